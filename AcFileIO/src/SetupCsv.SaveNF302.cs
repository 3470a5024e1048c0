/*
 * Fills the cells grid with one row per setting of the single camera numbered 256, turning each
 * value read through CamNF302Ext into display text. Each row begins with a call to Inc_line_num,
 * after which every write targets cells at line_num. Item labels come from SaCamStrData constants,
 * and values become text either directly, as decimal numbers, or through lookup tables in
 * SaSetupCsv302, SaSetupCsv202, SaSetupCsv950 and SaCamStdafx2. Which rows appear depends on the
 * camera version read at the start, on bits of SaCamStdafx2.f_Sv_Item, and on whether any HTTP
 * alarm mode is non-zero. Cexist decides whether the camera column gets the real value or "". Any
 * exception stops the fill, logs the current row's label and makes the method return 0.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;
using System;
using System.Diagnostics;
using System.Text;
using Lorvolin.Bus.AdminConsole;
#pragma warning disable 0168, 0219
#pragma warning disable 0219

namespace Lorvolin.Bus.AdminConsole.AcFileIO {
	 public partial class SetupCsv : IDisposable {
    /// <summary>
    /// Writes one setup-sheet row per camera setting and returns the count of cameras whose column
    /// was filled, 0 or 1 here, or 0 after an exception.
    /// </summary>
    private int Save_NF302(int cam_ver) {
        // These scratch variables are shared by every block below. n is normally the camera number
        // 256, but it is an entry index inside the multicast-address loop. i is a table or entry
        // index. type and val hold raw values in some blocks and table indexes in others. l2 is
        // the target column until the end, where it becomes the camera count. Because each block
        // reuses them, every block sets them again before it reads them, and no value is meant to
        // carry from one block to the next.
        int n;
	
        // sLine holds the text for the next cell. Many blocks fill it before the Cexist check.
        // When the camera is absent, that text is still built, then discarded, and "" is written
        // in its place.
        string sLine = null;
		int i, type, intvl, val, i_MaxVer;
		// sBuf is created once, just before the first row, and is shared by the FTP and SD weekday
		// rows. Each of those rows empties it before it builds its comma-separated list, so no
		// text from one slot leaks into the next.
		System.Text.StringBuilder sBuf;
        // l2 starts at 0 and is set to n - 254 before every camera write. At the end it is reset
        // and counts existing cameras, and that count becomes the return value.
        int l2 = 0;

        // Every row follows one pattern: Inc_line_num moves to the next row, column 0 holds the
        // group heading or "", column 1 the item label, column 2 the camera's value, and column 3
        // is cleared to null.
        try {
            // i_MaxVer drives every version gate below, at 110, 130 and 140, so it must be set
            // before any row is written. Because it starts at 0, an absent camera fails every gate
            // and the sheet leaves out all version-dependent rows.
            i_MaxVer = 0;
            // The camera loop runs only for n = 256, so i_MaxVer is that camera's version, or 0
            // when Cexist(256) is false.
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The version is read once for the comparison and again for the assignment.
                    // The result is the largest version among the cameras in the loop, which with
                    // one camera is that camera's version. For example, a version of 120 passes
                    // the 110 gates but not the 130 or 140 gates.
                    if (i_MaxVer < SaCamStdafx2.Get_camVersion(n)) {
                        i_MaxVer = SaCamStdafx2.Get_camVersion(n);
                    }
                    // Debug.WriteLine calls are dropped when DEBUG is not defined, and the
                    // Get_camVersion call inside the argument is dropped with them, so this trace
                    // never changes the sheet.
                    System.Diagnostics.Debug.WriteLine(string.Format("SaCamStdafx2::Get_camVersion({0})={1}", Convert.ToString(n), Convert.ToString(SaCamStdafx2.Get_camVersion(n))));
                }
            }
            // This flag is always true, so every block it guards is always written.
            Boolean multicast_addr_IPv6_exist = true;

            //=======================================================
            // Kind:1 見出し行表示
            //=======================================================
            sBuf = new System.Text.StringBuilder();
            // The first row carries the sheet version in column 0 and a header caption in column
            // 2.
            Inc_line_num();
            // Every write in this method passes the cell's current content to sLd_ss together with
            // the new text, and stores what sLd_ss returns back into the same cell.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_CSV_VER);
            // Column 1 of this first row gets TXT_12000001, in the same place where every later
            // row puts its item label.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000001);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The value column is n - 254, so camera 256 writes to column 2.
                    l2 = n - 254;
                    // The header row puts its caption in the camera's column only when the camera
                    // exists. Otherwise the else branch writes "" there, so the row shape stays
                    // the same either way.
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], SaCamStrData.TXT_12000002);
                } else {
                    l2 = n - 254;
                    // When the camera is absent its column gets "" so the row keeps its width.
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            // Column 3 is cleared on every row so that no value from an earlier use of cells is
            // left there.
            cells[line_num, 3] = null;

            //カメラタイプ
            Inc_line_num();
            // The camera-type row uses the same constant for its group heading in column 0 and for
            // its item label in column 1. The camera-version row that follows does the same with
            // its own constant.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000004);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000004);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    // Type, version and camera name are passed to sLd_ss exactly as CamNF302Ext
                    // returns them, with no lookup table, so there is no range check for these
                    // rows.
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_camType_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //カメラバージョン
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000005);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000005);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_camVersion_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //カメラ名
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12010000);
            // The name row starts a new group with its own heading. The rows up to the SD card
            // block belong to this group, and each of them leaves column 0 as "".
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_sCameraName_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //時刻表示
            Inc_line_num();
            // From here on, a row that continues the current group sets column 0 to "", and only a
            // row that starts a new group writes a heading there. A group is therefore the run of
            // rows from one heading up to the next.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010200);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The camera value indexes the table directly, so a value past the table's end
                    // throws and ends the save through the catch below.
                    sLine = SaSetupCsv302.UCTIMEDISP_302_TBL[CamNF302Ext.get_ucTimeDisp_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //タイトル表示形式
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010300);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // type holds the raw display-format value; the lines after it turn 0 into 1
                    // before the table index is taken.
                    type = CamNF302Ext.get_ucDisplayFormat_302(n);
                    // A stored 0 is shown as the first table entry; values start at 1, so table
                    // index = value - 1 (value 3 gives index 2).
                    if (type == 0) {
                        type = 1;
                    }
                    sLine = SaSetupCsv202.UCDISPLAYFORMAT_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //サマータイム
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010400);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // Like the time-display row, the summer-time value is used directly as an
                    // index into its 302 table. Valid values run from 0 to the table length minus
                    // 1.
                    sLine = SaSetupCsv302.UCSUMMERTIME_302_TBL[CamNF302Ext.get_ucSummerTime_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //インジケーション
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            // The indication row is one of many on/off rows. Its label comes from SaCamStrData,
            // and its value goes through ON_OFF_302_TBL.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12130200);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // ON_OFF_302_TBL is indexed by the raw setting, so a stored 0 selects its
                    // first entry and a stored 1 its second. The many on/off rows below follow the
                    // same rule, and any larger value throws into the catch.
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucIndication_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //カメラ名
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12130100);
            for (n = 256; n < 257; n++) {
                // The value is read before the existence check; only the write depends on Cexist.
                sLine = CamNF302Ext.get_cCameraName_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //カメラ名表示位置
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010600);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // Character position uses the same 1-based mapping as the display-format row:
                    // stored values 0 and 1 both give UCCHARPOSITION_TBL[0], and a stored 3 gives
                    // entry 2.
                    type = CamNF302Ext.get_ucCharPosition_302(n);
                    if (type == 0) {
                        type = 1;
                    }
                    sLine = SaSetupCsv202.UCCHARPOSITION_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //カメラ文字サイズ
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15001900);
            for (n = 256; n < 257; n++) {
                // Takes the first threshold that is at least the camera value, so the thresholds
                // must be in ascending order. If the value is above every threshold, the last
                // entry is used (index 2).
                for (i = 0; i < 3; i++) {
                    if (CamNF302Ext.get_ucCharSize_302(n) <= SaSetupCsv302.UCCHARSIZE_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 2;
                // The threshold search runs before the Cexist check, so sLine is built even when
                // the camera is absent, and "" replaces it below.
                sLine = SaSetupCsv302.UCCHARSIZE_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            // This row and the next leave column 3 as it was, unlike the other rows.
            Inc_line_num();

            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            // This row also has no heading. Its value indexes ON_OFF_302_TBL by the result of
            // get_ucBrightDisp_302, so only values inside that table are accepted.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15001800);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucBrightDisp_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            // This call opens the row read through get_ucLed_302. The comment naming that row
            // comes after the call, but the row starts here.
            Inc_line_num();
			
            //照明制御
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010500);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // UCLED_TBL belongs to SaSetupCsv202, so this row's labels and its valid range
                    // come from that class's table rather than from a 302 table.
                    sLine = SaSetupCsv202.UCLED_TBL[CamNF302Ext.get_ucLed_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //イベント：アラーム検出
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            // The event-alarm row indexes UCEVENTALARM_302_TBL directly with the raw value, so a
            // stored 0 gives its first entry.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010700);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.UCEVENTALARM_302_TBL[CamNF302Ext.get_ucEventAlarm_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //受信ポート番号
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010800);
            for (n = 256; n < 257; n++) {
                // Port numbers need no table. Convert.ToString turns the number into decimal text,
                // so any value the getter returns can be written. The text is built even when the
                // camera is absent.
                sLine = Convert.ToString(CamNF302Ext.get_uhEventPort_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //プラグインダウンロード
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010900);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The plugin-download setting is another direct index, this time into the 202
                    // table UCPLUGINDL_TBL.
                    sLine = SaSetupCsv202.UCPLUGINDL_TBL[CamNF302Ext.get_ucPluginDl_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //SDカード
            Inc_line_num();
            // The SD group starts here with its own heading in column 0. It covers the values from
            // get_uhSdcard_302 through get_ucSdRecResolution_302, and every later row up to the
            // JPEG block leaves column 0 as "".
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12030000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The uhSdcard value is used directly as the index into UHSDCARD_TBL.
                    sLine = SaSetupCsv202.UHSDCARD_TBL[CamNF302Ext.get_uhSdcard_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //通知レート
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030200);
            for (n = 256; n < 257; n++) {
                // Same ascending-threshold mapping: with five steps, a value above the last step
                // is shown with entry 4.
                for (i = 0; i < 5; i++) {
                    if (CamNF302Ext.get_uhNoticeRatio_302(n) <= SaSetupCsv202.UHNOTICERATIO_VAL[i]) {
                        break;
                    }
                }
                if (i >= 5)
                    i = 4;
                // With the ascending search above, a value equal to a step picks that step. For
                // instance, if the steps began 1, 5, 10, a ratio of 5 would stop at i = 1 and a
                // ratio of 6 at i = 2.
                sLine = SaSetupCsv202.UHNOTICERATIO_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //記録モード
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030300);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The recording mode follows the 1-based convention: a stored 2 gives
                    // UCSDRECMODE_TBL[1], and both 0 and 1 give entry 0. A stored value beyond the
                    // table length throws and ends the save.
                    type = CamNF302Ext.get_ucSdRecMode_302(n);
                    if (type == 0) {
                        type = 1;
                    }
                    sLine = SaSetupCsv202.UCSDRECMODE_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //録画パターン
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030400);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The recording pattern uses the same 1-based rule on UCSDRECPTN_TBL: 0 and 1
                    // give entry 0, and n gives entry n - 1.
                    type = CamNF302Ext.get_ucSdRecPtn_302(n);
                    if (type == 0) {
                        type = 1;
                    }
                    sLine = SaSetupCsv202.UCSDRECPTN_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //録画ファイル名
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030500);
            for (n = 256; n < 257; n++) {
                // The file name is read before the Cexist check and written as returned, with no
                // lookup.
                sLine = CamNF302Ext.get_cSdRecFileName_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //記録間隔
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030600);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 5; i++) {
                    // Exact match only; an unlisted interval falls back to the last entry, index
                    // 4.
                    if (CamNF302Ext.get_hSdRecInterval_302(n) == SaSetupCsv302.HSDRECINTERVAL_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 5)
                    i = 4;
                // Because this search tests for equality, HSDRECINTERVAL_302_VAL need not be
                // sorted. It only has to line up index by index with HSDRECINTERVAL_302_TBL, and
                // both need at least five entries.
                sLine = SaSetupCsv302.HSDRECINTERVAL_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //録画画像最大枚数
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030700);
            for (n = 256; n < 257; n++) {
                // string.Concat with one string argument gives that text, or an empty string when
                // the argument is null, so the Replace call that follows always works on a string.
                sLine = string.Concat(SaCamStrData.TXT_12030701);
                // The "#n" placeholder in the label text is replaced by the number, so the
                // template must contain "#n".
                sLine = sLine.Replace("#n", Convert.ToString(CamNF302Ext.get_uhSdRecNum_302(n)));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //記録画像解像度
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            // The SD recording resolution row defines the pattern that the JPEG, MPEG, alarm,
            // system and FTP resolution rows copy later in this method.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030800);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 3; i++) {
                    // Resolution rows share the SD-record resolution tables; an unmatched value is
                    // shown as the last entry, index 2.
                    if (CamNF302Ext.get_ucSdRecResolution_302(n) == SaSetupCsv302.UCSDRECRESOLUTION_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 2;
                sLine = SaSetupCsv302.UCSDRECRESOLUTION_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

             // 旧仕様との差分吸収 ADD START 
             if (multicast_addr_IPv6_exist) 
			 {
                // This block adds six rows in three pairs: a switch read through ON_OFF_302_TBL,
                // then a directory-name string. The pairs come from get_ucAlmLog_302A and
                // get_sAlmDirName_302A, get_ucLocalLog_302A and get_sLocalDirName_302A, and
                // get_ucFtpLog_302A and get_sFtpDirName_302A. Only the first row carries a group
                // heading.
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_14011000);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14011100);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucAlmLog_302A(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //アラームログサブディレクトリ抑制
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14011200);
                for (n = 256; n < 257; n++) {
                    // The directory names are read before the Cexist check, like the other string
                    // rows, so the getter also runs when the camera is absent.
                    sLine = CamNF302Ext.get_sAlmDirName_302A(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14011300);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucLocalLog_302A(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ローカルログサブディレクトリ抑制
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14011400);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sLocalDirName_302A(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14011500);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucFtpLog_302A(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //FTPログサブディレクトリ修正
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14011600);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sFtpDirName_302A(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
           }
            // 旧仕様との差分吸収 ADD END

            //JPEG送信レート
            Inc_line_num();
            // The JPEG group starts here. Its interval search uses the 202 interval tables, which
            // the system-application JPEG interval row further down uses as well.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12110000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110100);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 12; i++) {
                    // Twelve ascending steps; an interval above all of them maps to index 11.
                    if (CamNF302Ext.get_uhJpegInterval_302(n) <= SaSetupCsv202.UHJPEGINTERVAL_VAL[i]) {
                        break;
                    }
                }
                if (i >= 12)
                    i = 11;
                sLine = SaSetupCsv202.UHJPEGINTERVAL_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //JPEG解像度
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110200);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 3; i++) {
                    // The value compared here comes from get_uhJpegResolution_302, yet it is
                    // matched against the same UCSDRECRESOLUTION_302_VAL entries as the SD row.
                    // Changing those three values therefore changes every resolution row at once.
                    if (CamNF302Ext.get_uhJpegResolution_302(n) == SaSetupCsv302.UCSDRECRESOLUTION_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 2;
                sLine = SaSetupCsv302.UCSDRECRESOLUTION_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //JPEG送信品質
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110300);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The JPEG quality is used directly as the index, so 0 is a valid value here
                    // and picks the first UHJPEGQUALITY_TBL entry. The MPEG quality row further
                    // down subtracts 1 instead.
                    sLine = SaSetupCsv202.UHJPEGQUALITY_TBL[CamNF302Ext.get_uhJpegQuality_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //MPEG送信
            Inc_line_num();
            // The MPEG group starts here. The transmit switch indexes ON_OFF_302_TBL by its raw
            // value.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12120000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_uhMpegTransmit_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;
            // The RTSP rows appear only for camera version 110 or higher, so the row count of the
            // sheet depends on the version.
            if (i_MaxVer >= 110) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003160);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucRtsp_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
             }
             if (i_MaxVer >= 110) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003170);
                for (n = 256; n < 257; n++) {
                    // This is a separate test of the same version condition. The RTSP port is
                    // written as a plain decimal number, so the two blocks together add two rows
                    // for version 110 or higher and none below it.
                    sLine = Convert.ToString(CamNF302Ext.get_uhRtspPort_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            //MPEG帯域
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120200);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // Bandwidth values are 1-based: 0 and 1 both show UHMPEGBANDWIDTH_302_TBL[0],
                    // and a stored 3 shows entry 2.
                    type = CamNF302Ext.get_uhMpegBandwidth_302(n);
                    if (type == 0) {
                        type = 1;
                    }
                    sLine = SaSetupCsv302.UHMPEGBANDWIDTH_302_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //MPEG解像度
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120300);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 3; i++) {
                    if (CamNF302Ext.get_uhMpegResolution_302(n) == SaSetupCsv302.UCSDRECRESOLUTION_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 2;
                sLine = SaSetupCsv302.UCSDRECRESOLUTION_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //MPEG品質
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120400);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The MPEG quality is 1-based and reads the 202 table UHMPEGQUALITY_TBL, while
                    // the JPEG quality uses its value directly as the index.
                    type = CamNF302Ext.get_uhMpegQuality_302(n);
                    if (type == 0) {
                        type = 1;
                    }
                    sLine = SaSetupCsv202.UHMPEGQUALITY_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //MPEG Iフレーム発生間隔
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120500);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 8; i++) {
                    // This val assignment is not used; the comparison reads the camera value
                    // again.
                    val = CamNF302Ext.get_uhMpegIvop_302(n);

                    if (CamNF302Ext.get_uhMpegIvop_302(n) == SaSetupCsv302.UHMPEGIVOP_302_VAL[i]) {
                        break;
                    }
                }
                // An unmatched value falls back to the first entry, index 0, not the last.
                if (i >= 8)
                    i = 0;
                sLine = SaSetupCsv302.UHMPEGIVOP_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //MPEG通信モード
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120600);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 3; i++) {
                    // This is an exact match with a fallback to entry 0, as in the I-frame row.
                    // The getter runs once in the assignment and again in the comparison on each
                    // pass.
                    val = CamNF302Ext.get_uhMpegUnimulti_302(n);

                    if (CamNF302Ext.get_uhMpegUnimulti_302(n) == SaSetupCsv202.UHMPEGUNIMULTI_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 0;
                sLine = SaSetupCsv202.UHMPEGUNIMULTI_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //映像送信用ポート番号
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120700);
            for (n = 256; n < 257; n++) {
                // The video and audio unicast ports, the multicast port and the TTL below are all
                // plain numbers turned into text with Convert.ToString, and they need no table.
                sLine = Convert.ToString(CamNF302Ext.get_uhVideoUnicastPort_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //音声送信用ポート番号
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120800);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_uhAudioUnicastPort_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

             //マルチキャストアドレス(IPv6)
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120900);
            for (n = 256; n < 257; n++) {
                // The IPv6 multicast address is written as the string the getter returns, and it
                // is fetched before the Cexist check.
                sLine = CamNF302Ext.get_sMulticastAddr_IPv6_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //マルチキャストポート番号
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12121000);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_uhMulticastPort_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // マルチキャストTTL
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003001);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_uhMulticastTtl_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // The frame-rate rows need version 140 or higher. The loop bound is the TBL length
            // while the compare uses VAL, so VAL must be at least as long as TBL.
            if (i_MaxVer >= 140) {
                // フレームレート優先設定
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004250);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The loop runs over the label table's length, and when no value matches
                        // it falls back to entry 0. The values are compared for equality, so their
                        // order does not matter.
                        for (i = 0; i < SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length; ++i) {
                            if (CamNF302Ext.get_ucFrameratePriority_302(n) == SaSetupCsv202.UCFRAMERATEPRIORITY_VAL[i])
                                break;
                        }

                        if (i >= SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length)
                            i = 0;

                        sLine = SaSetupCsv202.UCFRAMERATEPRIORITY_TBL[i];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                // フレームレート
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004260);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The frame-rate row repeats that search with the UCFRAMERATE tables. For
                        // instance, if the stored rate equalled UCFRAMERATE_VAL[3], the cell would
                        // show UCFRAMERATE_TBL[3], and a rate found in none of them shows entry 0.
                        for (i = 0; i < SaSetupCsv202.UCFRAMERATE_TBL.Length; ++i) {
                            if (CamNF302Ext.get_ucFramerate_302(n) == SaSetupCsv202.UCFRAMERATE_VAL[i])
                                break;
                        }

                        if (i >= SaSetupCsv202.UCFRAMERATE_TBL.Length)
                            i = 0;

                        sLine = SaSetupCsv202.UCFRAMERATE_TBL[i];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            // Bit 8388608 of f_Sv_Item controls this section; when the bit is set, all
            // image-adjust rows are left out.
            if ((SaCamStdafx2.f_Sv_Item & 8388608) == 0) {
                //暗部黒つぶれ補正
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12660000);
                // The labels in this block go through string.Concat before they are written to
                // column 1, which gives the constant's text, or "" when it is null.
                sLine = string.Concat(SaCamStrData.TXT_15001600);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The on/off settings in this block, from get_ucDarkRevise_302 and
                        // get_ucBlc_302, index ON_OFF_302_TBL with their raw values.
                        // get_ucAlcElc_302, get_ucAgc_302 and get_ucSlowShutter_302 index their
                        // own 302 tables the same way, so any value past a table's end throws into
                        // the catch.
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucDarkRevise_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15001400);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.UCALCELC_302_TBL[CamNF302Ext.get_ucAlcElc_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
                // BLC
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15001300);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucBlc_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                // マスク表示
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15003021);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // string.Concat turns whatever get_ucMask_302 returns into text, so the cell
                    // shows that value's own string form and no table is used.
                    sLine = string.Concat(CamNF302Ext.get_ucMask_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //AGC
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12660400);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The AGC value is a direct index into UCAGC_302_TBL, so a stored 0 shows
                        // the first label.
                        sLine = SaSetupCsv302.UCAGC_302_TBL[CamNF302Ext.get_ucAgc_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //スローシャッター
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15001100);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The debug trace casts the value to sbyte only for hex display; the table
                        // lookup uses the unconverted value.
                        Debug.WriteLine(string.Format("■CamNF302Ext::get_ucSlowShutter_302{0})  =  {1}", Convert.ToString(n), SaCamStdafx2.__hex_box((sbyte)CamNF302Ext.get_ucSlowShutter_302(n))));
                        // The slow-shutter lookup uses the getter's value unchanged, whatever the
                        // trace above printed.
                        sLine = SaSetupCsv302.UCSLOWSHUTTER_302_TBL[CamNF302Ext.get_ucSlowShutter_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                // オートホワイトバランス
                if (multicast_addr_IPv6_exist) {
                    // This row is always written, because the flag is true. It maps the value from
                    // get_WH_BL_Chg_302A by an exact match over two entries, and an unmatched
                    // value is shown as WH_BL_302_TBL[0].
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    sLine = string.Concat(SaCamStrData.TXT_14028010);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                        for (i = 0; i < 2; i++) {
                            val = CamNF302Ext.get_WH_BL_Chg_302A(n);

                            if (CamNF302Ext.get_WH_BL_Chg_302A(n) == SaSetupCsv302.WH_BL_302_VAL[i]) {
                                break;
                            }
                        }
                        if (i >= 2)
                            i = 0;
                        sLine = SaSetupCsv302.WH_BL_302_TBL[i];
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;
                }

                //ホワイドバランス
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12660700);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // White balance is 1-based: stored values 0 and 1 both give
                        // UCWHITEBAL_302_TBL[0], and 2 gives entry 1.
                        type = CamNF302Ext.get_ucWhiteBal_302(n);
                        if (type == 0) {
                            type = 1;
                        }
                        sLine = SaSetupCsv302.UCWHITEBAL_302_TBL[type - 1];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //Gain赤
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12660800);
                for (n = 256; n < 257; n++) {
                    // The seven numeric rows that follow, from get_uhRVol_302 through
                    // get_uhPedesta_302, all write their numbers as plain decimal text, so this
                    // method puts no range limit on them.
                    sLine = Convert.ToString(CamNF302Ext.get_uhRVol_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //Gain赤(AWBバランス)
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12700020);
                for (n = 256; n < 257; n++) {
                    sLine = Convert.ToString(CamNF302Ext.get_uhWbRVol_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //Gain青
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12660900);
                for (n = 256; n < 257; n++) {
                    sLine = Convert.ToString(CamNF302Ext.get_uhBVol_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //Gain青(AWBバランス)
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12700021);
                for (n = 256; n < 257; n++) {
                    sLine = Convert.ToString(CamNF302Ext.get_uhWbBVol_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //色設定
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12661100);
                for (n = 256; n < 257; n++) {
                    sLine = Convert.ToString(CamNF302Ext.get_uhChroma_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //絞り開放位置
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12661200);
                for (n = 256; n < 257; n++) {
                    sLine = Convert.ToString(CamNF302Ext.get_uhAp_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ペデスタル
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12661300);
                for (n = 256; n < 257; n++) {
                    sLine = Convert.ToString(CamNF302Ext.get_uhPedesta_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                // Eight preset positions, each adding two rows whose labels take the position
                // number i + 1 (1 to 8).
                for (i = 0; i < 8; i++) {
                    Inc_line_num();
                    // Only the first preset row carries the group heading. The other fifteen rows
                    // written by this loop leave column 0 as "".
                    if (i == 0) {
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12690000);
                    } else {
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    }
                    sLine = string.Concat(SaCamStrData.TXT_15001700);
                    // For example, on the third pass i = 2, so "#n" in TXT_15001700 becomes "3".
                    sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                        // val is reused as the table index; a mode above all three steps shows
                        // entry 2.
                        for (val = 0; val < 3; val++) {
                            if (CamNF302Ext.get_pmode1_23_302(n, i) <= SaSetupCsv302.PMODE1_23_302_VAL[val]) {
                                break;
                            }
                        }
                        if (val >= 3)
                            val = 2;
                        // Each of the eight presets is read on its own with get_pmode1_23_302(n,
                        // i), and all of them use the shared PMODE1_23_302 tables.
                        sLine = SaSetupCsv302.PMODE1_23_302_TBL[val];
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    sLine = string.Concat(SaCamStrData.TXT_12690200);
                    sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                         // The position value for preset i is written as the text form of what
                         // get_pzxy_302 returns.
                         sLine = string.Concat(CamNF302Ext.get_pzxy_302(n, i));
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;
                }
            }

            //音声送信
            Inc_line_num();
            // The audio group starts here. Its first value indexes UCUSEVOICE_302_TBL directly.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12140000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.UCUSEVOICE_302_TBL[CamNF302Ext.get_ucUseVoice_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //音声レート
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140200);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 2; i++) {
                    if (CamNF302Ext.get_ucAudioBitrate_302(n) <= SaSetupCsv202.UCAUDIOBITRATE_VAL[i]) {
                        break;
                    }
                }
                if (i >= 2)
                    i = 1;
                // There are two steps, with the last as the fallback. A bitrate at or below
                // UCAUDIOBITRATE_VAL[0] shows entry 0, and anything larger shows entry 1.
                sLine = SaSetupCsv202.UCAUDIOBITRATE_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //マイク感度
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140300);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The microphone and speaker sensitivities both index their 202 tables
                    // directly with the raw value.
                    sLine = SaSetupCsv202.UCMIKESENSITIVITY_TBL[CamNF302Ext.get_ucMikeSensitivity_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //送信間隔
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140400);
            for (n = 256; n < 257; n++) {
                // Debug.WriteLine and the getter call inside it are dropped in builds without
                // DEBUG. string.Concat only assembles the trace text.
                Debug.WriteLine(string.Concat("CamNF302Ext::get_ucSendInterval_302" + "(", Convert.ToString(n) + ")  ", Convert.ToString(CamNF302Ext.get_ucSendInterval_302(n))));
                // The loop bound and the clamp use the 202 value table while the label comes from
                // the 302 table, so both tables must have the same length.
                for (i = 0; i < SaSetupCsv202.UCSENDINTERVAL_VAL.Length; ++i) {
                    if (CamNF302Ext.get_ucSendInterval_302(n) <= SaSetupCsv202.UCSENDINTERVAL_VAL[i])
                        break;
                }
                if (i >= SaSetupCsv202.UCSENDINTERVAL_VAL.Length)
                    i = SaSetupCsv202.UCSENDINTERVAL_VAL.Length - 1;
                sLine = SaSetupCsv302.UCSENDINTERVAL_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //スピーカー再生
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140500);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv202.UCSPEAKERSENSITIVITY_TBL[CamNF302Ext.get_ucSpeakerSensitivity_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //送信間隔
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140600);
            for (n = 256; n < 257; n++) {
                // This row pairs the tables the same way as the send-interval row: the loop bound
                // and the clamp come from the 202 value table, and the label comes from
                // UCVOICEOUTINTERVAL_302_TBL.
                for (i = 0; i < SaSetupCsv202.UCVOICEOUTINTERVAL_VAL.Length; ++i) {
                    if (CamNF302Ext.get_ucVoiceOutInterval_302(n) <= SaSetupCsv202.UCVOICEOUTINTERVAL_VAL[i])
                        break;
                }
                if (i >= SaSetupCsv202.UCVOICEOUTINTERVAL_VAL.Length)
                    i = SaSetupCsv202.UCVOICEOUTINTERVAL_VAL.Length - 1;
                sLine = SaSetupCsv302.UCVOICEOUTINTERVAL_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //音声出力用ポート番号
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140700);
            for (n = 256; n < 257; n++) {
                // The voice-out port is written as a decimal number.
                sLine = Convert.ToString(CamNF302Ext.get_uhVoiceOutPort_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //入力レベル
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140800);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    for (i = 0; i < 3; i++) {
                        // The input-level search runs only when the camera exists. An unmatched
                        // level falls back to entry 0, not to the last entry.
                        if (CamNF302Ext.get_ucAudioLevel_302(n) == SaSetupCsv202.UCAUDIOLEVEL_VAL[i]) {
                            break;
                        }
                    }
                    if (i >= 3)
                        i = 0;
                    sLine = SaSetupCsv202.UCAUDIOLEVEL_TBL[i];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // Two groups of eight entries give addresses numbered i * 8 + n + 1, that is 1 to 16.
            // Here n is the entry index and l2 is the camera, so the camera column is kept in
            // intvl.
            for (i = 0; i < 2; i++) {
                for (n = 0; n < 8; n++) {
                    Inc_line_num();
                    // Only the very first of these 32 rows, where i = 0 and n = 0, gets the group
                    // heading.
                    if (i == 0 && n == 0) {
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12210000);
                    } else {
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    }
                    sLine = string.Concat(SaCamStrData.TXT_12210100);
                    // A worked label number: i = 1 and n = 2 give 1 * 8 + 2 + 1 = 11, so the
                    // second group's third entry is labelled 11.
                    sLine = sLine.Replace("#n", Convert.ToString(i * 8 + n + 1));
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (l2 = 256; l2 < 257; l2++) {
                        // The address here, and the name in the next row, come from
                        // get_sMultiAddr_302 and get_sMultiName_302, called with the camera, the
                        // group index and the entry index.
                        sLine = CamNF302Ext.get_sMultiAddr_302(l2, i, n);
                        if (Cexist(l2) == true) {
                            intvl = l2 - 254;
                            cells[line_num, intvl] = sLd_ss(cells[line_num, intvl], sLine);
                        } else {
                            intvl = l2 - 254;
                            cells[line_num, intvl] = sLd_ss(cells[line_num, intvl], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    sLine = string.Concat(SaCamStrData.TXT_12210200);
                    sLine = sLine.Replace("#n", Convert.ToString(i * 8 + n + 1));
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1],sLine);
                    for (l2 = 256; l2 < 257; l2++) {
                        sLine = CamNF302Ext.get_sMultiName_302(l2, i, n);
                        if (Cexist(l2) == true) {
                            intvl = l2 - 254;
                            cells[line_num, intvl] = sLd_ss(cells[line_num, intvl], sLine);
                        } else {
                            intvl = l2 - 254;
                            cells[line_num, intvl] = sLd_ss(cells[line_num, intvl], "");
                        }
                    }
                    cells[line_num, 3] = null;
                } // For n
            } // For i
            // After the loops, n is 8 and i is 2. The terminal-alarm block below sets n back to
            // 256 before it uses it, so the reuse does not reach the camera column.
            Inc_line_num();

            //端子アラーム
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12310000);
            // The alarm group starts here with its heading.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13310100);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 2; i++) {
                    // The terminal-alarm value is mapped by two ascending steps. A value above
                    // both is clamped to entry 1.
                    if (CamNF302Ext.get_ucTerminalAlarm_302(n) <= SaSetupCsv302.UCTERMINALALARM_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 2)
                    i = 1;
                sLine = SaSetupCsv302.UCTERMINALALARM_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //CCVersion 1.10（映像解析アラーム）反映
            if (i_MaxVer >= 110) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310400);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // VMD alarm values are 1-based: a stored 0 is shown as
                        // UCVMDALARM_302_TBL[0], the same label as a stored 1.
                        type = CamNF302Ext.get_ucVmdAlarm_302(n);
                        if (type == 0) {
                            type = 1;
                        }
                        sLine = SaSetupCsv302.UCVMDALARM_302_TBL[type - 1];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        // This trace runs only in DEBUG builds and comes after the cell has been
                        // written.
                        Debug.WriteLine("□□VMDアラーム [アラーム設定] get_ucVmdAlarm_302(n) = " + CamNF302Ext.get_ucVmdAlarm_302(n));
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            //コマンドアラーム
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310500);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The command-alarm switch uses the shared on/off table. The row after it
                    // writes the port as a decimal number.
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucCommandAlarm_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310600);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_usPortNo_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //アラーム送信
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucAlarmSend_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //AT送信用ディレクトリ
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330200);
            for (n = 256; n < 257; n++) {
                // The directory and file name in this row and the next are the getters' strings,
                // read before the Cexist check.
                sLine = CamNF302Ext.get_sAtDirectory_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //AT送信用ファイル名
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330300);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sAtFilename_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // 画像更新速度
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330400);
            for (n = 256; n < 257; n++) {
                Debug.WriteLine("画像更新速度 [アラーム画像設定] get_sPostAlarmGetInt(n) = " + CamNF302Ext.get_sPostAlarmGetInt_302(n));
                // Matches against the 302 values but reads the label from the 202 table, so those
                // two tables must line up index by index.
                for (i = 0; i < SaSetupCsv302.SPOSTALARMGETINT_302_VAL.Length; ++i) {
                    if (CamNF302Ext.get_sPostAlarmGetInt_302(n) == SaSetupCsv302.SPOSTALARMGETINT_302_VAL[i])
                        break;
                }
                // An unmatched value falls back to entry 0, the first label. The loop bound comes
                // from the 302 value table.
                if (i >= SaSetupCsv302.SPOSTALARMGETINT_302_VAL.Length)
                    i = 0;
                sLine = SaSetupCsv202.SPOSTALARMGETINT_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // 画像枚数
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330500);
            for (n = 256; n < 257; n++) {
                Debug.WriteLine("画像枚数 [アラーム画像設定] get_uhFtppostNum_302(n) = " + CamNF302Ext.get_uhFtppostNum_302(n));
                // The image count is matched exactly against UHFTPPOSTNUM_302_VAL. An unlisted
                // count shows entry 0.
                for (i = 0; i < SaSetupCsv302.UHFTPPOSTNUM_302_VAL.Length; ++i) {
                    if (CamNF302Ext.get_uhFtppostNum_302(n) == SaSetupCsv302.UHFTPPOSTNUM_302_VAL[i])
                        break;
                }
                if (i >= SaSetupCsv302.UHFTPPOSTNUM_302_VAL.Length)
                    i = 0;
                sLine = SaSetupCsv302.UHFTPPOSTNUM_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //画像解像度
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330600);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 3; i++) {
                    // This is the alarm image resolution, matched against the shared SD resolution
                    // values.
                    if (CamNF302Ext.get_ucResolutionAlarm_302(n) == SaSetupCsv302.UCSDRECRESOLUTION_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 2;
                sLine = SaSetupCsv302.UCSDRECRESOLUTION_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002101);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // val holds the raw switch value and is used as the ON_OFF_302_TBL index, so 0
                    // picks the first entry.
                    val = CamNF302Ext.get_ucAlarmImageControl_302(n);
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[val];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002102);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    val = CamNF302Ext.get_uhAlarmImageQuality_302(n);
                    // The alarm image quality shares UHJPEGQUALITY_TBL with the JPEG quality row
                    // and uses the same direct index, so 0 is a valid value here too.
                    sLine = SaSetupCsv202.UHJPEGQUALITY_TBL[val];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003031);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucAlarmOut_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003041);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The alarm kind reads a 202 table, and the next row reads UCALARM_302_TBL.
                    // Both use the raw value as the index.
                    sLine = SaSetupCsv202.UCALARMKIND_TBL[CamNF302Ext.get_ucAlarmKind_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003051);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.UCALARM_302_TBL[CamNF302Ext.get_ucAlarm_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003061);
            for (n = 256; n < 257; n++) {
                sLine = string.Concat(SaCamStrData.TXT_12340401);
                // The pulse range is put into the "#n" slot of TXT_12340401. For example, a range
                // of 5 replaces "#n" with "5".
                sLine = sLine.Replace("#n", Convert.ToString(CamNF302Ext.get_usPulseRange_302(n)));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340500);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    // This name and the two after it are written exactly as returned, and they are
                    // fetched only when the camera exists.
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_cAuxName_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002591);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_cAuxOpenName_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002592);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_cAuxCloseName_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;
            // This row is written only for version 130 or higher.
            if (i_MaxVer >= 130) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004010);
                for (n = 256; n < 257; n++) {
                    // A value of 0 is shown as the first on/off entry; any other value is put into
                    // the "#n" template.
                    if (CamNF302Ext.get_ucTrmInInt_302(n) == 0) {
                        sLine = string.Concat(SaSetupCsv302.ON_OFF_302_TBL[0]);
                    } else {
                        sLine = string.Concat(SaCamStrData.TXT_15004012);
                        // When the value is not 0, the number replaces "#n" in TXT_15004012. For
                        // example, 10 puts "10" in the template.
                        sLine = sLine.Replace("#n", Convert.ToString(CamNF302Ext.get_ucTrmInInt_302(n)));
                    }

                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }
            
            //移動物体検知エリア設定
            if ((SaCamStdafx2.f_Sv_Item & 4096) == 0) {
                //移動物体検知エリア  1
                Inc_line_num();
                // Bit 4096 of f_Sv_Item gates this block the same way 8388608 gated the image
                // rows: when the bit is set, every VMD area row through the sensitivity row is
                // left out.
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12350000);
                sLine = string.Concat(SaCamStrData.TXT_15002201);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // The block writes four areas, numbered 0 to 3, and each area has three rows.
                    // The first row is the rectangle text from get_VmdArea_rect_302(n, k). The
                    // second is the state, looked up in VMDAREA_RECT_TBL1 to TBL4 for areas 0 to
                    // 3. The third is the threshold. One sensitivity row closes the block, so it
                    // has 13 rows in all.
                    sLine = CamNF302Ext.get_VmdArea_rect_302(n, 0);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
                // This call starts the state row for area 0, even though it sits before that row's
                // comment.
                Inc_line_num();

                //ポジションNo.1	状態1
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002202);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    Debug.WriteLine("□□状態  1(白) [ポジションNo.nVMDエリア]=" + CamNF302Ext.get_ucState_302(n, 0));
                    // The state is used directly as the index into VMDAREA_RECT_TBL1, so it must
                    // stay within that table.
                    sLine = SaSetupCsv202.VMDAREA_RECT_TBL1[CamNF302Ext.get_ucState_302(n, 0)];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	感度レベル1
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002203);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // Threshold values start at 1; a stored 0 is shown as the first table entry.
                    sLine = SaSetupCsv302.UCTHRESHOLD_302_TBL[Math.Max(CamNF302Ext.get_ucThreshold_302(n, 0), 1) - 1];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002204);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_VmdArea_rect_302(n, 1);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	状態2
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002205);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // The trace prints the state of area 0, but the row reads the state of area 1.
                    Debug.WriteLine("□□状態  2(青) [ポジションNo.nVMDエリア]=" + CamNF302Ext.get_ucState_302(n, 0));
                    sLine = SaSetupCsv202.VMDAREA_RECT_TBL2[CamNF302Ext.get_ucState_302(n, 1)];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	感度レベル2
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002206);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // A worked threshold mapping: a stored 0 or 1 both become index 0, and a
                    // stored 4 becomes index 3.
                    sLine = SaSetupCsv302.UCTHRESHOLD_302_TBL[Math.Max(CamNF302Ext.get_ucThreshold_302(n, 1), 1) - 1];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002207);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // This is area index 2. The rows for areas 1 to 3 differ from area 0 only in
                    // that index and in their label constant and state table.
                    sLine = CamNF302Ext.get_VmdArea_rect_302(n, 2);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");

                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	状態3
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002208);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    Debug.WriteLine("□□状態  3(緑) [ポジションNo.nVMDエリア]=" + CamNF302Ext.get_ucState_302(n, 0));
                    sLine = SaSetupCsv202.VMDAREA_RECT_TBL3[CamNF302Ext.get_ucState_302(n, 2)];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	感度レベル3
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002209);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = SaSetupCsv302.UCTHRESHOLD_302_TBL[Math.Max(CamNF302Ext.get_ucThreshold_302(n, 2), 1) - 1];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002210);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_VmdArea_rect_302(n, 3);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	状態4
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002211);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    Debug.WriteLine("□□状態  4(赤) [ポジションNo.nVMDエリア]=" + CamNF302Ext.get_ucState_302(n, 0));
                    sLine = SaSetupCsv202.VMDAREA_RECT_TBL4[CamNF302Ext.get_ucState_302(n, 3)];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	感度レベル4
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002212);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // The last threshold row reads area 3 with the same Math.Max clamp.
                    sLine = SaSetupCsv302.UCTHRESHOLD_302_TBL[Math.Max(CamNF302Ext.get_ucThreshold_302(n, 3), 1) - 1];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                //ポジションNo.1	エリア設定
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_15002213);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // With the flag always true, exact matching against the A tables is used; an
                    // unmatched value is shown as entry 14.
                    if (multicast_addr_IPv6_exist) {
                        for (i = 0; i < 15; i++) {
                            if (CamNF302Ext.get_ucVmdSensitivity_302(n) == SaSetupCsv302.UCVMDSENSITIVITY_302_VALA[i]) {
                                break;
                            }
                        }
                        if (i >= 15)
                            i = 14;
                        // TBLA and VALA are both indexed up to 14, so each needs at least 15
                        // entries.
                        sLine = SaSetupCsv302.UCVMDSENSITIVITY_302_TBLA[i];
                    } else {
                        for (i = 0; i < 15; i++) {
                            if (CamNF302Ext.get_ucVmdSensitivity_302(n) <= SaSetupCsv302.UCVMDSENSITIVITY_302_VAL1[i]) {
                                break;
                            }
                        }
                        if (i >= 15)
                            i = 14;
                        sLine = SaSetupCsv302.UCVMDSENSITIVITY_302_TBL1[i];
                    }
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            Inc_line_num();
            // The mail-notice group starts here. It has a global switch and a picture-attach
            // switch, then four destination blocks, then the subject and the body.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12360000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucMailNoticeSet_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360200);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucPictAttach_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // Four mail destinations, three rows each, with labels numbered 1 to 4.
            for (i = 0; i < 4; i++) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12360300);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // Each destination's switch and diagnosis flag are read with the
                        // destination index i, so the getters are called with 0 to 3.
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucMlSet_302(n, i)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12360400);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucMailDiagnosis_302(n, i)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12360500);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // The destination string is read before the Cexist check and written as
                    // returned.
                    sLine = CamNF302Ext.get_sMailNotice_302(n, i);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360600);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    // The subject and body are written exactly as returned.
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_sMailSubject_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360700);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], CamNF302Ext.get_sMailText_302(n));
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //オリジナルアラーム送信
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12370000);
            // The original-alarm group starts with its switch. It then writes the notice port as a
            // decimal number and the retry count.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucOrigAlarm_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370200);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_usNoticePort_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370300);
            for (n = 256; n < 257; n++) {
                // The retry count is looked up in the 950 tables with the same ascending clamp as
                // the others.
                for (i = 0; i < SaSetupCsv950.USRETRYNUM_950_VAL.Length; ++i) {
                    if (CamNF302Ext.get_usRetryNum_302(n) <= SaSetupCsv950.USRETRYNUM_950_VAL[i])
                        break;
                }
                if (i >= SaSetupCsv950.USRETRYNUM_950_VAL.Length)
                    i = SaSetupCsv950.USRETRYNUM_950_VAL.Length - 1;
                // Suppose the steps were 0, 1, 2: a retry count of 7 would pass all three and be
                // clamped to index 2, the last label.
                sLine = SaSetupCsv950.USRETRYNUM_950_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // There are eight notice destinations with three rows each (a switch, a diagnosis
            // switch and an address), 24 rows in all, numbered 1 to 8 in their labels.
            for (i = 0; i < 8; i++) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12370400);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucAddSet_302(n, i)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12370500);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The diagnosis switch for destination i uses the shared on/off table.
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucIpDiagnosis_302(n, i)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12370600);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sNoticeAddress_302(n, i);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            //ユーザー認証設定
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12410000);
            // The user-authentication group starts with the global switch, read through
            // ON_OFF_302_TBL.
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12410100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_UserData_ucAuthUser_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // Twenty user slots, each adding name, password and access-level rows; the password is
            // written to the sheet as stored.
            for (i = 0; i < 20; i++) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12410200);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_UserData_sUserName_302(n, i);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12410300);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_UserData_sPassword_302(n, i);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12410400);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // val serves as the table index here. An access level above the third step
                    // shows USERDATA_UCACCESSLEVEL_TBL[2].
                    for (val = 0; val < 3; val++) {
                        if (CamNF302Ext.get_UserData_ucAccessLevel_302(n, i) <= SaSetupCsv202.USERDATA_UCACCESSLEVEL_VAL[val]) {
                            break;
                        }
                    }
                    if (val >= 3)
                        val = 2;
                    sLine = SaSetupCsv202.USERDATA_UCACCESSLEVEL_TBL[val];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            //ホスト認証設定
            Inc_line_num();
            // Host authentication follows the same pattern as the user block: a switch, then 20
            // hosts with an address row and an access-level row each, 40 rows in all.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12420000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12420100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_AuthHost_ucAuthHost_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            for (i = 0; i < 20; i++) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12420200);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1],sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_AuthHost_sHostAddress_302(n, i);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12420300);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1],sLine);
                for (n = 256; n < 257; n++) {
                    // This is the same three-step search as the user access level, run on the
                    // AUTHHOST tables.
                    for (val = 0; val < 3; val++) {
                        if (CamNF302Ext.get_AuthHost_ucAccessLevel_302(n, i) <= SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_VAL[val]) {
                            break;
                        }
                    }
                    if (val >= 3)
                        val = 2;
                    sLine = SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_TBL[val];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            //システムアプリケーション設定
            Inc_line_num();
            // The system-application group starts here. The priority switch is read into val and
            // used as the on/off index.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_15002300);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002301);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    val = CamNF302Ext.get_System_ucPriority_302(n);
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[val];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002302);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_System_sIpv4Addr_s_addr_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;
			
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002303);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_SystemPriIpAddr_IPv6_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;
			
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002304);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The kind is 1-based like the other type rows: stored values 0 and 1 both
                    // give SYSTEM_UCKIND_302_TBL[0].
                    type = CamNF302Ext.get_System_ucKind_302(n);
                    if (type == 0) {
                        type = 1;
                    }
                    sLine = SaSetupCsv302.SYSTEM_UCKIND_302_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002305);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 12; i++) {
                    // The system JPEG interval uses the same twelve-step 202 tables as the JPEG
                    // send-rate row, so equal values give equal text in both cells.
                    if (CamNF302Ext.get_System_uhJpegInterval_302(n) <= SaSetupCsv202.UHJPEGINTERVAL_VAL[i]) {
                        break;
                    }
                }
                if (i >= 12)
                    i = 11;
                sLine = SaSetupCsv202.UHJPEGINTERVAL_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002306);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 3; i++) {
                    if (CamNF302Ext.get_System_uhJpegResolution_302(n) == SaSetupCsv302.UCSDRECRESOLUTION_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 2;
                sLine = SaSetupCsv302.UCSDRECRESOLUTION_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // The VMD-info switch needs version 110, and the switch after it needs version 130. A
            // version-120 camera therefore gets the first row but not the second.
            if (i_MaxVer >= 110) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003150);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucVmdInfo_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }
            if (i_MaxVer >= 130) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004240);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucVmdinfoSw_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            //SMTPサーバー詳細情報
            Inc_line_num();
            // The SMTP group writes the server address, the port number, the POP address, the
            // authentication mode, the user name, the password and the sender address. All of them
            // are strings or decimal numbers except the mode.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12510000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510100);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sSmtpAddress_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;


            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002401);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_Smtp_usPortNo_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510200);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sPopAddress_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;


            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510300);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The authentication mode indexes SRVMAIL_UCAUTH_TBL directly with the raw
                    // value.
                    sLine = SaSetupCsv202.SRVMAIL_UCAUTH_TBL[CamNF302Ext.get_SrvMail_ucAuth_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;


            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510400);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_SrvMail_sUserName_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510500);
            for (n = 256; n < 257; n++) {
                // The password is written as returned, like the user and HTTP alarm passwords
                // elsewhere in the sheet.
                sLine = CamNF302Ext.get_SrvMail_sPassword_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510600);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sSendPersonAddress_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //FTPサーバー詳細情報
            Inc_line_num();
            // The FTP server group writes the address, the user name, the password and the port,
            // then the mode, which it looks up directly in FTPSERVER_UCMODE_TBL.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12520000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520100);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sFtpServerAddress_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520200);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_FtpServer_sUserName_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520300);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_FtpServer_sPassword_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520400);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_FtpServer_uhPortNum_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520500);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The mode value is used directly as the index into FTPSERVER_UCMODE_TBL.
                    sLine = SaSetupCsv202.FTPSERVER_UCMODE_TBL[CamNF302Ext.get_FtpServer_ucMode_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;


            //NTPサーバー情報
            Inc_line_num();
            // The NTP group writes the time-regulation mode by direct index, then the server
            // address, the port as a number, the interval template and the time zone.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12020000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv202.UCTIMEREGULATION_TBL[CamNF302Ext.get_ucTimeRegulation_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020200);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sNtpServerAddress_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020300);
            for (n = 256; n < 257; n++) {
                sLine = Convert.ToString(CamNF302Ext.get_ulPortNo_302(n));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020400);
            for (n = 256; n < 257; n++) {
                sLine = string.Concat(SaCamStrData.TXT_15003101);
                // The interval replaces "#n" in TXT_15003101. For example, an interval of 60 gives
                // that text with "60" in place of "#n".
                sLine = sLine.Replace("#n", Convert.ToString(CamNF302Ext.get_usGetInterval_302(n)));
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020500);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    type = CamNF302Ext.get_ucTimeZone_302(n);
                    if (type == 0) {
                        type = 1;
                    }
                    // Time zone values start at 1 and index the shared zone table at value - 1,
                    // with 0 treated as 1.
                    sLine = SaCamStdafx2.CB112_2_S_TBL[type - 1];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //ネットワーク情報
            if ((SaCamStdafx2.f_Sv_Item & 524288) == 0) {
                // This block runs only when the 524288 bit of f_Sv_Item is clear. When the bit is
                // set, all the network rows are left out, and the FTP-server row after them takes
                // over the group heading.
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12610000);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610100);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The DHCP switch is a raw index into ON_OFF_302_TBL.
                        sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucDhcp_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610200);
                for (n = 256; n < 257; n++) {
                    // The IPv4 address, subnet mask and gateway rows write the getters' strings as
                    // returned.
                    sLine = CamNF302Ext.get_sIpAddress_s_addr_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;


                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610300);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sSubnetMask_s_addr_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;


                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610400);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sDefaultGateway_s_addr_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

		// IPv6自動設定
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002402);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        val = CamNF302Ext.get_ucIPv6Auto_302(n);
                        // This row uses the OFF/ON table, which is in the opposite order to the
                        // ON/OFF table used elsewhere.
                        sLine = SaSetupCsv302.OFF_ON_302_TBL[val];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
				
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15002403);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sIp6Address_IPv6_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610600);
                for (n = 256; n < 257; n++) {
                    // The DNS setting is mapped by two ascending steps. A value above both shows
                    // UCDNS_TBL[1].
                    for (i = 0; i < 2; ++i) {
                        if (CamNF302Ext.get_ucDns_302(n) <= SaSetupCsv202.UCDNS_VAL[i])
                            break;
                    }
                    if (i >= 2)
                        i = 1;
                    sLine = SaSetupCsv202.UCDNS_TBL[i];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610700);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sPrimaryServer_s_addr_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;


                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610800);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_sSecondServer_s_addr_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610500);
                for (n = 256; n < 257; n++) {
                    // The HTTP port is written as a decimal number.
                    sLine = Convert.ToString(CamNF302Ext.get_ulHttpPortNo_302(n));
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610900);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // ucCrspSpeed indexes UCCRSPSPEED_TBL directly.
                        sLine = SaSetupCsv202.UCCRSPSPEED_TBL[CamNF302Ext.get_ucCrspSpeed_302(n)];
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            } 
        
            Inc_line_num();
            // This test mirrors the network gate above. When the 524288 bit is set, the network
            // rows were skipped, so this row carries TXT_12610000 in column 0 instead of "". When
            // the bit is clear, the DHCP row has already written that heading. For example, with
            // the bit set, the sheet goes straight from the time-zone row to this row, and this
            // row now opens the group.
            if ((SaCamStdafx2.f_Sv_Item & 524288) != 0) {
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12610000);
            } else {
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            }

            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12611000);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The FTP-server value is used directly as the index into UHFTPSERVER_TBL.
                    sLine = SaSetupCsv202.UHFTPSERVER_TBL[CamNF302Ext.get_uhFtpserver_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12611100);
            for (n = 256; n < 257; n++) {
                // There are eight ascending steps. A value above all of them falls back to entry
                // 7.
                for (i = 0; i < 8; ++i) {
                    if (CamNF302Ext.get_sDistQuantCtrl_302(n) <= SaSetupCsv202.SDISTQUANTCTRL_VAL[i])
                        break;
                }
                if (i >= 8)
                    i = 7;
                sLine = SaSetupCsv202.SDISTQUANTCTRL_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // Version 130 or higher adds this row. It uses two ascending steps and falls back to
            // entry 1.
            if (i_MaxVer >= 130) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004110);
                for (n = 256; n < 257; n++) {
                    for (i = 0; i < 2; ++i) {
                        if (CamNF302Ext.get_ucEasyIpLimit_302(n) <= SaSetupCsv202.UCEASYIPLIMIT_VAL[i])
                            break;
                    }
                    if (i >= 2)
                        i = 1;
                    sLine = SaSetupCsv202.UCEASYIPLIMIT_TBL[i];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }
            //DDNS制御
            Inc_line_num();
            // The DDNS group writes the switch, the host name, the user, the password and the
            // server access.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12620000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucUseDdns_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620200);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sHostName_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620300);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sUserName_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620400);
            for (n = 256; n < 257; n++) {
                // The DDNS password is written as returned.
                sLine = CamNF302Ext.get_sPassword_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620500);
            for (n = 256; n < 257; n++) {
                // The bounds come from the 202 value table and the labels from the 302 table.
                // SSERVERACCESS_VAL and SSERVERACCESS_302_TBL therefore both need at least six
                // entries, and they must line up index by index.
                for (i = 0; i < 6; i++) {
                    if (CamNF302Ext.get_sServerAccess_302(n) <= SaSetupCsv202.SSERVERACCESS_VAL[i]) {
                        break;
                    }
                }
                if (i >= 6)
                    i = 5;
                sLine = SaSetupCsv302.SSERVERACCESS_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            //SNMP制御
            Inc_line_num();
            // The SNMP group writes the community, the system name, the location and the contact,
            // all as the getters' strings.
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12630000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630100);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sCommunity_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630200);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sSysname_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630300);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sSyslocation_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630400);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sSyscontact_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // A new group begins with the regular-send switch. It is followed by the directory,
            // the file name, the file-name form, the interval, the resolution and three time
            // slots.
            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12640000);
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640100);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    sLine = SaSetupCsv302.ON_OFF_302_TBL[CamNF302Ext.get_ucRegularSend_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640200);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_sDirectoryName_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640300);
            for (n = 256; n < 257; n++) {
                sLine = CamNF302Ext.get_FtpRsltion_sFilename_302(n);
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640400);
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    // The file-name form indexes UCFILENAMEFORM_TBL directly.
                    sLine = SaSetupCsv202.UCFILENAMEFORM_TBL[CamNF302Ext.get_ucFilenameForm_302(n)];
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640500);
            for (n = 256; n < 257; n++) {
                // This is an exact match, with the loop bound taken from the value table and a
                // fallback to entry 0.
                for (i = 0; i < SaSetupCsv302.LTCINTL_302_VAL.Length; ++i) {
                    if (CamNF302Ext.get_lTcIntl_302(n) == SaSetupCsv302.LTCINTL_302_VAL[i])
                        break;
                }
                if (i >= SaSetupCsv302.LTCINTL_302_VAL.Length)
                    i = 0;
                sLine = SaSetupCsv302.LTCINTL_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            Inc_line_num();
            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640600);
            for (n = 256; n < 257; n++) {
                for (i = 0; i < 3; i++) {
                    // This is the FTP resolution, the last row that uses the shared SD resolution
                    // tables.
                    if (CamNF302Ext.get_ucFtpResolution_302(n) == SaSetupCsv302.UCSDRECRESOLUTION_302_VAL[i]) {
                        break;
                    }
                }
                if (i >= 3)
                    i = 2;
                sLine = SaSetupCsv302.UCSDRECRESOLUTION_302_TBL[i];
                if (Cexist(n) == true) {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                } else {
                    l2 = n - 254;
                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                }
            }
            cells[line_num, 3] = null;

            // Three FTP time slots; each adds start, end, weekday and mode rows.
            for (i = 0; i < 3; i++) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12640700);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // The start and end times for slot i are the getters' strings.
                    sLine = CamNF302Ext.get_Ftp_Time_start_302(n, i);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12640800);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_Ftp_Time_end_302(n, i);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12640900);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    // The buffer is reset for each camera, and then gets one name for each weekday
                    // bit set in the value, joined with commas (bits for the first and third days
                    // give "day1,day3").
                    sBuf.Length = 0;
                    for (type = 0; type < 7; type++) {
                        // The day value is read again on each of the seven passes and tested with
                        // the bit for that weekday from FTP_TIME_UCDAY_VAL.
                        if ((CamNF302Ext.get_Ftp_Time_ucDay_302(n, i) & SaSetupCsv202.FTP_TIME_UCDAY_VAL[type]) != 0) {
                            if (sBuf.Length != 0) {
                                sBuf.Append(",");
                            }
                            sBuf.Append(SaSetupCsv202.FTP_TIME_UCDAY_TBL[type]);
                        }
                    }
                    sLine = sBuf.ToString();
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12641000);
                sLine = sLine.Replace("#n", Convert.ToString(i + 1));
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    for (type = 0; type < 2; type++) {
                        // type is reused as the index here. A mode above both steps shows
                        // UCTIMEMODE_TBL[1].
                        if (CamNF302Ext.get_ucTimeMode_302(n, i) <= SaSetupCsv202.UCTIMEMODE_VAL[type]) {
                            break;
                        }
                    }
                    if (type >= 2)
                        type = 1;
                    sLine = SaSetupCsv202.UCTIMEMODE_TBL[type];
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;
            }

            // A break leaves n below 257 to mean some HTTP alarm mode is non-zero; if all are
            // zero, n ends at 257 and the HTTP alarm rows are skipped.
            for (n = 256; n < 257; n++) {
                // This test does not consult Cexist, so the stored modes of an absent camera can
                // still make these rows appear, with "" in the camera column.
                if (CamNF302Ext.get_lMode_302(n) != 0)
                    break;
                // The second mode set counts only from version 130 on; i < 7 means a non-zero
                // entry was found.
                if (i_MaxVer >= 130) {
                    for (i = 0; i < 7; i++) {
                        if (CamNF302Ext.get_lMode2_302(n, i) != 0) {
                            break;
                        }
                    }
                    if (i < 7)
                        break;
                }
            }
            // When these rows are written, they hold the mode number, URL, user name and password
            // of the first entry. The seven extra entries follow only for version 130 or higher,
            // which adds 28 more rows.
            if (n < 257) {
                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12691000);
                sLine = string.Concat(SaCamStrData.TXT_12691100);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    if (Cexist(n) == true) {
                        // The mode is written as a decimal number, not through a table.
                        sLine = Convert.ToString(CamNF302Ext.get_lMode_302(n));
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12691110);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_tblHttpAlm_sUrl_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12691200);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_tblHttpAlm_sUserName_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                Inc_line_num();
                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                sLine = string.Concat(SaCamStrData.TXT_12691300);
                cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                for (n = 256; n < 257; n++) {
                    sLine = CamNF302Ext.get_tblHttpAlm_sPassword_302(n);
                    if (Cexist(n) == true) {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                    } else {
                        l2 = n - 254;
                        cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                    }
                }
                cells[line_num, 3] = null;

                if (i_MaxVer >= 130) {
                    // Each extra entry i (0 to 6) adds four rows: the mode as a number, then the
                    // URL, the user name and the password from the second-set getters.
                    for (i = 0; i < 7; i++) {
                            Inc_line_num();
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                            sLine = string.Concat(SaCamStrData.TXT_15004200);
                            // Extra HTTP alarm entries are numbered from 2, since the first one
                            // uses the rows above.
                            sLine = sLine.Replace("#n", Convert.ToString(i + 2));
                            cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                            for (n = 256; n < 257; n++) {
                                if (Cexist(n) == true) {
                                    // Each extra entry's mode is written only for an existing
                                    // camera, and it is turned into text with Convert.ToString.
                                    sLine = Convert.ToString(CamNF302Ext.get_lMode2_302(n, i));
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                                } else {
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                                }
                            }
                            cells[line_num, 3] = null;

                            Inc_line_num();
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                            sLine = string.Concat(SaCamStrData.TXT_15004210);
                            sLine = sLine.Replace("#n", Convert.ToString(i + 2));
                            cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                            for (n = 256; n < 257; n++) {
                                sLine = CamNF302Ext.get_tblHttpAlm_sUrl2_302(n, i);
                                if (Cexist(n) == true) {
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                                } else {
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                                }
                            }
                            cells[line_num, 3] = null;

                            Inc_line_num();
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                            sLine = string.Concat(SaCamStrData.TXT_15004220);
                            sLine = sLine.Replace("#n", Convert.ToString(i + 2));
                            cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                            for (n = 256; n < 257; n++) {
                                sLine = CamNF302Ext.get_tblHttpAlm_sUserName2_302(n, i);
                                if (Cexist(n) == true) {
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                                } else {
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                                }
                            }
                            cells[line_num, 3] = null;

                            Inc_line_num();
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                            sLine = string.Concat(SaCamStrData.TXT_15004230);
                            sLine = sLine.Replace("#n", Convert.ToString(i + 2));
                            cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                            for (n = 256; n < 257; n++) {
                                sLine = CamNF302Ext.get_tblHttpAlm_sPassword2_302(n, i);
                                if (Cexist(n) == true) {
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                                } else {
                                    l2 = n - 254;
                                    cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                                }
                            }
                            cells[line_num, 3] = null;
                        
                    }
                }
            }

            if (multicast_addr_IPv6_exist) {
                // Five SD schedule slots, each with its own label constants for kind, start, end,
                // day and mode.
                for (i = 0; i < 5; i++) {
                    Inc_line_num();
                    // The five slots choose their labels by i. i = 0 uses the TXT_14022xxx
                    // constants and writes the group heading, i = 1 to 3 use 14023xxx to 14025xxx,
                    // and i = 4 falls through to 14026xxx. For example, for i = 2 the kind row
                    // uses TXT_14024100.
                    if (i == 0) {
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_14021000);
                        sLine = string.Concat(SaCamStrData.TXT_14022100);
                    } else {
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        if (i == 1) {
                            sLine = string.Concat(SaCamStrData.TXT_14023100);
                        } else {
                            if (i == 2) {
                                sLine = string.Concat(SaCamStrData.TXT_14024100);
                            } else {
                                if (i == 3) {
                                    sLine = string.Concat(SaCamStrData.TXT_14025100);
                                } else {
                                    sLine = string.Concat(SaCamStrData.TXT_14026100);
                                }
                            }
                        }
                    }

                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                        // type is reused to hold the kind read for slot i.
                        type = CamNF302Ext.get_sFuncKind_302A(n, i);

                        // Kinds outside 1 to 3, including 0, use the same default label.
                        if (type == 0) {
                            sLine = string.Concat(SaCamStrData.TXT_15001001);
                        } else {
                            if (type == 1) {
                                sLine = string.Concat(SaCamStrData.TXT_14022102);
                            } else {
                                if (type == 2) {
                                    sLine = string.Concat(SaCamStrData.TXT_14022103);
                                } else {
                                    if (type == 3) {
                                        sLine = string.Concat(SaCamStrData.TXT_14022104);
                                    } else {
                                        sLine = string.Concat(SaCamStrData.TXT_15001001);
                                    }
                                }
                            }
                        }
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

                    // The start-time label follows the same five-way choice, and the value is the
                    // slot's start string.
                    if (i == 0) {
                        sLine = string.Concat(SaCamStrData.TXT_14022200);
                    } else {

                        if (i == 1) {
                            sLine = string.Concat(SaCamStrData.TXT_14023200);
                        } else {

                            if (i == 2) {
                                sLine = string.Concat(SaCamStrData.TXT_14024200);
                            } else {

                                if (i == 3) {
                                    sLine = string.Concat(SaCamStrData.TXT_14025200);
                                } else {
                                    sLine = string.Concat(SaCamStrData.TXT_14026200);
                                }
                            }
                        }
                    }


                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                        sLine = CamNF302Ext.get_SD_Time_start_302A(n, i);
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        // The end-time label follows the same five-way choice, and the value is
                        // the slot's end string.
                        if (i == 0) {
                            sLine = string.Concat(SaCamStrData.TXT_14022300);
                        } else {
                            if (i == 1) {
                                sLine = string.Concat(SaCamStrData.TXT_14023300);
                            } else {
                                if (i == 2) {
                                    sLine = string.Concat(SaCamStrData.TXT_14024300);
                                } else {
                                    if (i == 3) {
                                        sLine = string.Concat(SaCamStrData.TXT_14025300);
                                    } else {
                                        sLine = string.Concat(SaCamStrData.TXT_14026300);
                                    }
                                }
                            }
                        }
                    
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                        sLine = CamNF302Ext.get_SD_Time_end_302A(n, i);
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    if (i == 0) {
                        sLine = string.Concat(SaCamStrData.TXT_14022400);
                    } else {
                        if (i == 1) {
                            sLine = string.Concat(SaCamStrData.TXT_14023400);
                        } else {
                            if (i == 2) {
                                sLine = string.Concat(SaCamStrData.TXT_14024400);
                            } else {
                                if (i == 3) {
                                    sLine = string.Concat(SaCamStrData.TXT_14025400);
                                } else {
                                    sLine = string.Concat(SaCamStrData.TXT_14026400);
                                }
                            }
                        }
                    }
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                        // This is the same weekday join as in the FTP slots, but with the
                        // SD_TIME_UCDAY tables. A day value with none of the bits set gives an
                        // empty list.
                        sBuf.Length = 0;
                        for (type = 0; type < 7; type++) {
                            if ((CamNF302Ext.get_SD_Time_ucDay_302A(n, i) & SaSetupCsv202.SD_TIME_UCDAY_VAL[type]) != 0) {
                                if (sBuf.Length != 0) {
                                    sBuf.Append(",");
                                }
                                sBuf.Append(SaSetupCsv202.SD_TIME_UCDAY_TBL[type]);
                            }
                        }
                        sLine = sBuf.ToString();
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    if (i == 0) {
                        sLine = string.Concat(SaCamStrData.TXT_14022500);
                    } else {
                        if (i == 1) {
                            sLine = string.Concat(SaCamStrData.TXT_14023500);
                        } else {
                            if (i == 2) {
                                sLine = string.Concat(SaCamStrData.TXT_14024500);
                            } else {
                                if (i == 3) {
                                    sLine = string.Concat(SaCamStrData.TXT_14025500);
                                } else {
                                    sLine = string.Concat(SaCamStrData.TXT_14026500);
                                }
                            }
                        }
                    }
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], sLine);
                    for (n = 256; n < 257; n++) {
                        // There are two ascending steps, with a fallback to entry 1, using the SD
                        // time-mode tables.
                        for (type = 0; type < 2; type++) {
                            if (CamNF302Ext.get_SD_TimeMode_302A(n, i) <= SaSetupCsv202.SD_TIMEMODE_VAL[type]) {
                                break;
                            }
                        }
                        if (type >= 2)
                            type = 1;
                        sLine = SaSetupCsv202.SD_TIMEMODE_TBL[type];
                        if (Cexist(n) == true) {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], sLine);
                        } else {
                            l2 = n - 254;
                            cells[line_num, l2] = sLd_ss(cells[line_num, l2], "");
                        }
                    }
                    cells[line_num, 3] = null;
                }
            }

            // l2 is reused to count the existing cameras for the return value.
            l2 = 0;
            // With only camera 256 in range, the count is 1 when that camera exists and 0
            // otherwise.
            for (n = 256; n < 257; n++) {
                if (Cexist(n) == true) {
                    l2++;
                }
            }
            // Reaching this return means every row was written without an exception.
            return l2;
        } catch (Exception ex) {
            // On any exception the label of the current row is logged with the message, and the
            // method returns 0 as if no camera was written.
            SaCamStdafx2.ssFileWrite(-1, cells[line_num, 1] + " " + ex.Message);
        }
        // This line is reached only after the catch. A failure therefore returns 0 even when the
        // camera exists, and the rows written before the failure stay in cells.
        return 0;
    }
	}
}
