/*
 * Builds the export table for cameras of one model. For each setting, Save_NF284 reads every
 * camera slot through the CamNF284Ext getters, turns the value into display text with the
 * SaSetupCsv202, SaSetupCsv244 and SaSetupCsv302 tables, and writes it into the shared cells
 * array. Rows are opened one at a time by Inc_line_num, so the first three rows, which FileCheck
 * later compares, land on rows 0 to 2 only when line_num is -1 on entry. Some row groups depend on
 * the highest camera version found or on f_Sv_Item option bits.
 */
#region using

using Lorvolin.Bus.AdminConsole.AcDocument;
using System;
using System.Text;
using System.Diagnostics;

#endregion using

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public partial class SetupCsv : IDisposable
    {
        /// <summary>
        /// Fills one table row per setting and one column per camera slot from
        /// DEFVIEW_CAMERRNO_START up to MAX_CAM_NUM. Returns the number of slots for which Cexist
        /// is true. Returns 0 when no slot qualifies, and also when any step throws.
        /// </summary>
        private int Save_NF284(int cam_ver)
        {
                // i walks camera slots and l holds the column of the current slot. j and k serve
                // as lookup positions or group numbers, depending on the row.
                int i, j, k, l, wCount, nCamModel;
                string wStr = null;
                int nModel;
                // Built once and reused by the day-list rows, which clear it for each camera.
                StringBuilder wBuf = new StringBuilder();
                try
                {
                    // Snapshot ether_cam before any reads. Both normal returns copy it back, so
                    // the caller sees the array as it was before the export.
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        //バックアップ
                        ether_cam_bakup[i] = SaCamStdafx2.ether_cam[i];
                    }
                    //設定有カメラ数算出
                    wCount = 0;
                    // Count the cameras first, so an export with no cameras leaves the table
                    // untouched.
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Cexist is called again for every cell below rather than cached. It reads
                        // ether_cam and cam_type, so neither may change while the table is built,
                        // or a camera could appear in some rows and not in others.
                        if (Cexist(i))
                        {
                            wCount++;
                        }
                    }
                    // With no cameras, no row is written and line_num is not advanced. The
                    // snapshot is restored here because this return skips the restore at the end
                    // of the method.
                    if (wCount == 0)
                    {
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            SaCamStdafx2.ether_cam[i] = ether_cam_bakup[i];
                        }
                        return wCount;
                    }

                    //書込みデータヘッダー
                    nCamModel = 0;
                    // nCamModel becomes the highest Get_camVersion among existing cameras. The
                    // optional row groups below test nCamModel, so a row appears when at least one
                    // camera reaches the level. Cameras below that level still get a cell in it.
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // Worked example: existing cameras at R110 and R130 give nCamModel =
                            // R130, so both the R110-gated and the R130-gated rows are written,
                            // and the R110 camera gets a cell in the R130 rows too.
                            if (nCamModel < (int)SaCamStdafx2.Get_camVersion(i))
                            {
                                nCamModel = (int)SaCamStdafx2.Get_camVersion(i);
                            }
                            // Debug output only. It is stripped from release builds and has no
                            // effect on the table.
                            System.Diagnostics.Debug.WriteLine(String.Format("SaCamStdafx2::Get_camVersion({0})={1}"
                						, Convert.ToString(i), Convert.ToString(SaCamStdafx2.Get_camVersion(i))));
                        }
                    }

                    // Each row begins with Inc_line_num, so every cells[line_num, ...] write
                    // below lands on the row just opened. Skipping the call would overwrite the
                    // previous row.
                    Inc_line_num();

                    // Column 0 holds the group heading and column 1 the item label. Only the first
                    // row of a group gets a heading; the following rows pass "" in column 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_CSV_VER);
                    // sLd_ss ignores its first argument and returns the text itself, with null
                    // turned into "". Passing the current cell in these calls has no effect on the
                    // result.
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000001);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // Column for a camera slot is its offset from DEFVIEW_CAMERRNO_START
                            // plus SaColumShift. For example, slot START maps to column
                            // SaColumShift and slot START+2 to SaColumShift+2. Every row uses this
                            // same mapping, so a camera keeps one column down the whole table.
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            // Header row 0 gives every existing camera the same fixed text.
                            // Nothing is read from the camera for this row.
                            cells[line_num, l] = sLd_ss(cells[line_num, l], SaCamStrData.TXT_12000002);
                        }
                        else
                        {
                            // A slot without a camera still gets its cell written as "", so no
                            // value left from an earlier use of cells shows through.
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    // This runs after the camera loop, so column 3 ends up null even if the loop
                    // wrote to it.
                    cells[line_num, 3] = null;


                    // Header row 1 has TXT_12000004 in both label columns, as FileCheck expects,
                    // and each camera's type string in its column.
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000004);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000004);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            // The type text comes from the model-specific getter for the slot.
                            cells[line_num, l] = sLd_ss(cells[line_num, l], CamNF284Ext.get_camType_284(i));
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //カメラバージョン情報
                    Inc_line_num();
                    // Header row 2 repeats TXT_12000005 in both label columns and lists each
                    // camera's version text. Together with rows 0 and 1, these are the three rows
                    // FileCheck compares when the table is read back.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000005);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000005);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], CamNF284Ext.Get_camVersion_284(i));
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //カメラ名
                    Inc_line_num();
                    // First settings group. TXT_12010000 heads the group in column 0, and the
                    // camera name is copied as stored, with no table lookup.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12010000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13010100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], CamNF284Ext.get_sCameraName_284(i));
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // 時刻表示
                    Inc_line_num();
                    // Row labels in column 1 come from SaCamStrData. The time display value
                    // indexes UCTIMEDISP_TBL from 0, so valid stored values run from 0 to
                    // UCTIMEDISP_TBL.Length - 1.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13010200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // The stored value is used directly as an index into the text table. A
                            // value outside the table raises an exception, which the catch turns
                            // into a return of 0.
                            wStr = SaSetupCsv202.UCTIMEDISP_TBL[(CamNF284Ext.get_ucTimeDisp_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //表示書式
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // Here the stored values start at 1. A 0 is treated as 1, so index
                            // nModel - 1 is never negative. For example, 0 or 1 gives entry 0, and
                            // 3 gives entry 2.
                            nModel = (int)(CamNF284Ext.get_ucDisplayFormat_284(i));
                            if (nModel == 0)
                            {
                                nModel = 1;
                            }
                            // With the 0-as-1 rule, valid stored values run from 0 to
                            // UCDISPLAYFORMAT_TBL.Length. The largest of them selects the last
                            // entry. A value above that range throws, and the export returns 0.
                            wStr = SaSetupCsv202.UCDISPLAYFORMAT_TBL[(nModel - 1)];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //サマータイム
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // Direct 0-based index, like the time display row. Valid values are 0
                            // to UCSUMMERTIME_TBL.Length - 1.
                            wStr = SaSetupCsv202.UCSUMMERTIME_TBL[(CamNF284Ext.get_ucSummerTime_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //ステータスLED表示
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // The LED value is a 0-based index into UCLED_TBL and is read only for
                            // existing cameras.
                            wStr = SaSetupCsv202.UCLED_TBL[(CamNF284Ext.get_ucLed_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //時刻合わせ方法
                    Inc_line_num();
                    // Opens the time regulation group. TXT_12020000 heads it in column 0 of this
                    // row only.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12020000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCTIMEREGULATION_TBL. Empty slots never call this
                            // getter, because the lookup sits inside the Cexist branch.
                            wStr = SaSetupCsv202.UCTIMEREGULATION_TBL[(CamNF284Ext.get_ucTimeRegulation_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //SNTP サーバアドレス
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The value is fetched for every slot before the Cexist check. Only
                        // existing cameras show it.
                        wStr = CamNF284Ext.get_sNtpServerAddress_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            // The server address is written as the getter returns it. A null
                            // becomes "" through sLd_ss.
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //ＳＮＴＰポート番号
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The port is written as decimal text, for example 123 gives "123".
                        // Convert.ToString runs for empty slots as well. If the getter throws for
                        // an empty slot, the catch ends the whole export with 0.
                        wStr = Convert.ToString((CamNF284Ext.get_ulPortNo_284(i)));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //NTP指定インターバル（分）
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The template is fetched again for each slot, because Replace returns a
                        // new string and leaves TXT_12020401 itself unchanged. For example, a
                        // template such as "#n min" with an interval of 60 gives "60 min".
                        wStr = SaCamStrData.TXT_12020401;
                        // "#n" in the text template is replaced with the number. A template
                        // without "#n" is written unchanged.
                        wStr = wStr.Replace("#n", Convert.ToString(CamNF284Ext.get_usGetInterval_284(i)));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //時間帯
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            nModel = (int)(CamNF284Ext.get_ucTimeZone_284(i));
                            if (nModel == 0)
                            {
                                nModel = 1;
                            }
                            // Same 0-as-1 rule as the display format row. The text comes from
                            // CB112_2_S_TBL rather than a SaSetupCsv202 table.
                            wStr = SaCamStdafx2.CB112_2_S_TBL[nModel - 1];
                            // The time zone text is chosen per camera, so cameras in different
                            // zones show different entries of CB112_2_S_TBL in the same row.
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //画面サイズ
                    Inc_line_num();
                    // Opens the screen size group. The uhSdcard value indexes UHSDCARD_TBL from 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12030000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.UHSDCARD_TBL[(CamNF284Ext.get_uhSdcard_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //低照度時画面サイズ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Threshold lookup. j stops at the first entry of UHNOTICERATIO_VAL that
                        // is greater than or equal to the stored value. For example, with entries
                        // {10, 20, 40}, a value of 15 picks entry 1 and a value of 40 picks entry
                        // 2.
                        for (j = 0; j < (int)SaSetupCsv202.UHNOTICERATIO_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_uhNoticeRatio_284(i) <= SaSetupCsv202.UHNOTICERATIO_VAL[j])
                            {
                                break;
                            }
                        }
                        // A value above every threshold leaves j equal to the VAL length, which is
                        // then mapped to the last text entry. The fallback is taken from the TBL
                        // length, so it relies on TBL holding at least as many entries as VAL.
                        if (j >= SaSetupCsv202.UHNOTICERATIO_VAL.Length)
                        {
                            j = SaSetupCsv202.UHNOTICERATIO_TBL.Length -1;
                        }
                        // A stored value at or below the first threshold selects entry 0. This
                        // includes 0 and any negative value after the int cast.
                        wStr = SaSetupCsv202.UHNOTICERATIO_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;


                    //JPEG指定インターバル（秒）
                    Inc_line_num();
                    // Opens the JPEG group, headed by TXT_12110000.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12110000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Same threshold lookup as the low light row. Values above the last
                        // threshold show the last interval text.
                        for (j = 0; j < (int)SaSetupCsv202.UHJPEGINTERVAL_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_uhJpegInterval_284(i) <= SaSetupCsv202.UHJPEGINTERVAL_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.UHJPEGINTERVAL_VAL.Length)
                        {
                            // Example: with thresholds {1, 5, 30}, a stored 7 picks entry 2, a
                            // stored 5 picks entry 1, and a stored 60 falls back to the last text
                            // entry.
                            j = SaSetupCsv202.UHJPEGINTERVAL_TBL.Length - 1;
                        }
                        wStr = SaSetupCsv202.UHJPEGINTERVAL_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //JPEG送信サイズ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // Same 0-as-1 rule, so index nModel - 1 is never negative.
                            nModel = (int)(CamNF284Ext.get_uhJpegResolution_284(i));
                            if (nModel == 0)
                            {
                                nModel = 1;
                            }
                            // With the 0-as-1 rule, valid stored resolutions run from 0 to
                            // UHJPEGRESOLUTION_TBL.Length.
                            wStr = SaSetupCsv202.UHJPEGRESOLUTION_TBL[nModel - 1];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //JPEG送信品質
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // JPEG quality indexes UHJPEGQUALITY_TBL directly from 0, unlike the
                            // resolution row above, which counts from 1.
                            wStr = SaSetupCsv202.UHJPEGQUALITY_TBL[(CamNF284Ext.get_uhJpegQuality_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //MPEG-4送信形式
                    Inc_line_num();
                    // Opens the MPEG-4 group. The transmit form is a 0-based index into
                    // UHMPEGTRANSMIT_TBL.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12120000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.UHMPEGTRANSMIT_TBL[(CamNF284Ext.get_uhMpegTransmit_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // RTSP rows are written only if some camera reaches R110. The inner test
                    // repeats the same condition, so the port row always follows the use row.
                    if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R110)
                    {
                        // RTSP使用設定
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003160);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // The RTSP use value indexes UHMPEGTRANSMIT_TBL, the same table as
                                // the transmit form row. Valid values are therefore 0 to that
                                // table's Length - 1.
                                wStr = SaSetupCsv202.UHMPEGTRANSMIT_TBL[(CamNF284Ext.get_ucRtsp_284(i))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        // RTSPポート番号
                        if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R110)
                        {
                            Inc_line_num();
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003170);
                            for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                            {
                                // The RTSP port is written as decimal text. It is fetched for
                                // every slot before the Cexist test.
                                wStr = Convert.ToString(CamNF284Ext.get_uhRtspPort_284(i));
                                if (Cexist(i))
                                {
                                    // SaCamDefine supplies the column constants in this row. The
                                    // result must match the SaCamStdafx mapping used elsewhere, or
                                    // this row would shift against the others.
                                    l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                    cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                                }
                                else
                                {
                                    l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                    cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                                }
                            }
                            cells[line_num, 3] = null;
                        }
                    }

                    //データ種別
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // The table is chosen per camera from that camera's own version, not
                            // from nCamModel. Cameras of different levels in one export each get
                            // their own wording. Both branches apply the 0-as-1 rule.
                            if (SaCamStdafx2.Get_camVersion(i) < (int)StreamControlDefine.CAM_MODEL.R110)
                            {
                                nModel = (int)(CamNF284Ext.get_uhMpegBandwidth_284(i));
                                if (nModel == 0)
                                {
                                    nModel = 1;
                                }
                                // For example, a stored bandwidth of 3 shows
                                // UHMPEGBANDWIDTH_TBL[2] for a camera below R110, and
                                // UHMPEGBANDWIDTH_302_TBL[2] for one at R110 or later.
                                wStr = SaSetupCsv202.UHMPEGBANDWIDTH_TBL[nModel - 1];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                nModel = (int)(CamNF284Ext.get_uhMpegBandwidth_284(i));
                                if (nModel == 0)
                                {
                                    nModel = 1;
                                }
                                wStr = SaSetupCsv302.UHMPEGBANDWIDTH_302_TBL[nModel - 1];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //MPEG-4送信サイズ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            nModel = (int)(CamNF284Ext.get_uhMpegResolution_284(i));
                            if (nModel == 0)
                            {
                                nModel = 1;
                            }
                            // MPEG-4 resolution is 1-based, so a stored 0 or 1 both show entry 0,
                            // and 4 shows entry 3.
                            wStr = SaSetupCsv202.UHMPEGRESOLUTION_TBL[nModel - 1];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //MPEG-4送信品質
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            nModel = (int)(CamNF284Ext.get_uhMpegQuality_284(i));
                            if (nModel == 0)
                            {
                                nModel = 1;
                            }
                            // MPEG-4 quality is 1-based here, unlike JPEG quality, which indexes
                            // from 0.
                            wStr = SaSetupCsv202.UHMPEGQUALITY_TBL[nModel - 1];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //圧縮方式
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The Ivop text table is chosen per camera by version. This runs for every
                        // slot, including empty ones, before the Cexist check.
                        if (SaCamStdafx2.Get_camVersion(i) < (int)StreamControlDefine.CAM_MODEL.R110)
                        {
                            // Exact-match lookup. A stored value found in no VAL entry falls back
                            // to entry 0, not to the last one.
                            for (j = 0; j < (int)SaSetupCsv202.UHMPEGIVOP_TBL.Length; j++)
                            {
                                if ((int)(CamNF284Ext.get_uhMpegIvop_284(i)) == SaSetupCsv202.UHMPEGIVOP_VAL[j])
                                {
                                    break;
                                }
                            }
                            if (j >= SaSetupCsv202.UHMPEGIVOP_TBL.Length)
                            {
                                j = 0;
                            }
                            // Example: with UHMPEGIVOP_VAL {30, 60}, a stored 60 shows entry 1 and
                            // a stored 45 shows entry 0. The loop is bounded by
                            // UHMPEGIVOP_TBL.Length while it reads UHMPEGIVOP_VAL, so VAL needs at
                            // least as many entries as TBL.
                            wStr = SaSetupCsv202.UHMPEGIVOP_TBL[j];
                        }
                        else
                        {
                            for (j = 0; j < (int)SaSetupCsv202.UHMPEGIVOP_202_TBL.Length; j++)
                            {
                                if ((int)(CamNF284Ext.get_uhMpegIvop_284(i)) == SaSetupCsv202.UHMPEGIVOP_202_VAL[j])
                                {
                                    break;
                                }
                            }
                            if (j >= SaSetupCsv202.UHMPEGIVOP_202_TBL.Length)
                            {
                                j = 0;
                            }
                            // The R110-and-later branch uses the _202 VAL and TBL pair, with the
                            // same exact match and the same fallback to entry 0.
                            wStr = SaSetupCsv202.UHMPEGIVOP_202_TBL[j];
                        }
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //送信方式
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120600);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // nModel is assigned here but the match below calls the getter again.
                        nModel = (int)(CamNF284Ext.get_uhMpegUnimulti_284(i));
                        for (j = 0; j < (int)SaSetupCsv202.UHMPEGUNIMULTI_VAL.Length; j++)
                        {
                            if ((int)(CamNF284Ext.get_uhMpegUnimulti_284(i)) == SaSetupCsv202.UHMPEGUNIMULTI_VAL[j])
                            {
                                break;
                            }
                        }
                        // The not-found test uses MAX_kSENDMODE instead of the VAL length. The
                        // fallback to entry 0 relies on that constant being no larger than
                        // UHMPEGUNIMULTI_VAL.Length.
                        if (j >= SaCamStdafx.MAX_kSENDMODE)
                        {
                            j = 0;
                        }
                        // The text is computed for every slot, but only existing cameras show it.
                        wStr = SaSetupCsv202.UHMPEGUNIMULTI_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // 仮想ＭＰＥＧ４ポート番号
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120700);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The video unicast port is decimal text, with the column taken from the
                        // SaCamDefine constants, like the RTSP port row.
                        wStr = Convert.ToString(CamNF284Ext.get_uhVideoUnicastPort_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // 仮想音声ポート番号
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120800);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The audio unicast port follows the same form and column rule as the
                        // video port row above.
                        wStr = Convert.ToString(CamNF284Ext.get_uhAudioUnicastPort_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;
                    // マルチキャストアドレス（本体）
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120900);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The multicast address string is copied as returned, for every slot
                        // before the Cexist test.
                        wStr = CamNF284Ext.get_sMulticastAddr_s_addr_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // マルチキャストポート番号
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12121000);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The multicast port is decimal text.
                        wStr = Convert.ToString(CamNF284Ext.get_uhMulticastPort_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // マルチキャストTTL
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12121100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The multicast TTL is decimal text, for example 16 gives "16".
                        wStr = Convert.ToString(CamNF284Ext.get_uhMulticastTtl_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;
                
// 画像優先度
                    if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R140)
                    {
                        // The frame rate priority row and the frame rate limit row exist only when
                        // some camera reaches R140. Both sit inside this single test, so they
                        // appear together or not at all.
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004250);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                for (j = 0; j < SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length; j++)
                                {
                                    // Exact match, with entry 0 as the fallback. The loop is
                                    // bounded by UCFRAMERATEPRIORITY_TBL.Length and reads the VAL
                                    // array, so VAL must have at least that many entries.
                                    if ((int)(CamNF284Ext.get_ucFrameratePriority_284(i)) == SaSetupCsv202.UCFRAMERATEPRIORITY_VAL[j])
                                    {
                                        break;
                                    }
                                }
                                if (j >= SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length)
                                {
                                    j = 0;
                                }
                                wStr = SaSetupCsv202.UCFRAMERATEPRIORITY_TBL[j];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //フレームレート制限
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004260);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                for (j = 0; j < SaSetupCsv202.UCFRAMERATE_TBL.Length; j++)
                                {
                                    // Same exact match with entry-0 fallback for the frame rate
                                    // limit. UCFRAMERATE_VAL must be at least as long as
                                    // UCFRAMERATE_TBL.
                                    if ((int)(CamNF284Ext.get_ucFramerate_284(i)) == SaSetupCsv202.UCFRAMERATE_VAL[j])
                                    {
                                        break;
                                    }
                                }
                                if (j >= SaSetupCsv202.UCFRAMERATE_TBL.Length)
                                {
                                    j = 0;
                                }
                                wStr = SaSetupCsv202.UCFRAMERATE_TBL[j];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                    }
//輝度
                    Inc_line_num();
                    // Opens the image quality group. The brightness to B gain rows take their
                    // tables from SaSetupCsv244 rather than SaSetupCsv202.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_13910000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Exact-match lookup, with entry 0 as the fallback when the brightness
                        // value is not listed.
                        for (j = 0; j < (int)SaSetupCsv244.HBRIGHT_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_hBright_284(i) == SaSetupCsv244.HBRIGHT_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv244.HBRIGHT_VAL.Length)
                        {
                            j = 0;
                        }
                        // The brightness text is worked out for every slot, and only the Cexist
                        // branch writes it.
                        wStr = SaSetupCsv244.HBRIGHT_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //ホワイトバランス
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv244.UCWHITEBALANCE_VAL.Length; j++)
                        {
                            // White balance uses an exact match in UCWHITEBALANCE_VAL and shows
                            // entry 0 when the value is not listed.
                            if ((int)CamNF284Ext.get_ucWhiteBalance_284(i) == SaSetupCsv244.UCWHITEBALANCE_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv244.UCWHITEBALANCE_VAL.Length)
                        {
                            j = 0;
                        }
                        wStr = SaSetupCsv244.UCWHITEBALANCE_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //シャープネス
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv244.HSHARPNESS_VAL.Length; j++)
                        {
                            // Sharpness uses the same exact match, with entry 0 of HSHARPNESS_TBL
                            // for unlisted values.
                            if ((int)CamNF284Ext.get_hSharpness_284(i) == SaSetupCsv244.HSHARPNESS_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv244.HSHARPNESS_VAL.Length)
                        {
                            j = 0;
                        }
                        wStr = SaSetupCsv244.HSHARPNESS_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //明るさ優先
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv244.UCSIGHTCHECK_VAL.Length; j++)
                        {
                            // The sight check value is matched exactly in UCSIGHTCHECK_VAL. If it
                            // is unlisted, entry 0 is shown.
                            if ((int)CamNF284Ext.get_ucSightCheck_284(i) == SaSetupCsv244.UCSIGHTCHECK_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv244.UCSIGHTCHECK_VAL.Length)
                        {
                            j = 0;
                        }
                        wStr = SaSetupCsv244.UCSIGHTCHECK_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //スローシャッター
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv244.UCSLOWSHUTTER_VAL.Length; j++)
                        {
                            // Slow shutter uses an exact match in UCSLOWSHUTTER_VAL, with entry 0
                            // as the fallback.
                            if ((int)CamNF284Ext.get_ucSlowShutter_284(i) == SaSetupCsv244.UCSLOWSHUTTER_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv244.UCSLOWSHUTTER_VAL.Length)
                        {
                            j = 0;
                        }
                        wStr = SaSetupCsv244.UCSLOWSHUTTER_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //強力逆光補正
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910600);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv244.UCBLC_VAL.Length; j++)
                        {
                            // Backlight compensation uses an exact match in UCBLC_VAL, with entry
                            // 0 as the fallback.
                            if ((int)CamNF284Ext.get_ucBlc_284(i) == SaSetupCsv244.UCBLC_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv244.UCBLC_VAL.Length)
                        {
                            j = 0;
                        }
                        wStr = SaSetupCsv244.UCBLC_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //Ｒゲイン
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910800);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Gains are written as plain numbers with no text lookup.
                        wStr = Convert.ToString(CamNF284Ext.get_ucRgain_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //Ｂゲイン
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13910900);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // B gain is written as a plain number, in the same form as R gain.
                        wStr = Convert.ToString(CamNF284Ext.get_ucBgain_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }

                    //音声入力方式
                    Inc_line_num();
                    // Opens the audio group. Voice use is a 0-based index into UCUSEVOICE_244_TBL.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12140000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15000200);
                    
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv244.UCUSEVOICE_244_TBL[(CamNF284Ext.get_ucUseVoice_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;


                    //モード２送信レート
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Threshold lookup. A value above every threshold falls back to entry 1,
                        // not to the last entry.
                        for (j = 0; j < (int)SaSetupCsv202.UCAUDIOBITRATE_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_ucAudioBitrate_284(i) <= SaSetupCsv202.UCAUDIOBITRATE_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.UCAUDIOBITRATE_VAL.Length)
                        {
                            // For example, with thresholds {16, 32}, a stored 64 shows entry 1,
                            // the same text as a stored 32.
                            j = 1;
                        }
                        wStr = SaSetupCsv202.UCAUDIOBITRATE_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //マイク入力感度
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13140300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCMIKESENSITIVITY_TBL, read only for existing
                            // cameras.
                            wStr = SaSetupCsv202.UCMIKESENSITIVITY_TBL[(CamNF284Ext.get_ucMikeSensitivity_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //音声送信インターバル
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13140400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv202.UCSENDINTERVAL_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_ucSendInterval_284(i) <= SaSetupCsv202.UCSENDINTERVAL_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.UCSENDINTERVAL_VAL.Length)
                        {
                            // Threshold lookup. Intervals above the last threshold show the last
                            // text of UCSENDINTERVAL_TBL.
                            j = SaSetupCsv202.UCSENDINTERVAL_TBL.Length - 1;
                        }
                        wStr = SaSetupCsv202.UCSENDINTERVAL_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //スピーカ出力音量
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12140800);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // The lookup runs only for existing cameras. An unmatched level shows
                            // entry 0.
                            for (j = 0; j < (int)SaSetupCsv202.UCAUDIOLEVEL_VAL.Length; j++)
                            {
                                if ((int)CamNF284Ext.get_ucAudioLevel_284(i) == SaSetupCsv202.UCAUDIOLEVEL_VAL[j])
                                {
                                    break;
                                }
                            }
                            if (j >= SaSetupCsv202.UCAUDIOLEVEL_VAL.Length)
                            {
                                j = 0;
                            }
                            wStr = SaSetupCsv202.UCAUDIOLEVEL_TBL[j];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;


                    //マルチキャスト送信元アドレス
                    for (i = 0; i < SaCamStdafx.kCAM_MULTIADDR_MAX; i++)
                    {
                        // Each address number i adds two rows, address then name. For example,
                        // with kCAM_MULTIADDR_MAX of 2 the rows read address 1, name 1, address 2,
                        // name 2.
                        Inc_line_num();
                        if (i == 0)
                        {
                            // Only the first address row carries the group heading.
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12210000);
                        }
                        else
                        {
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        }
                        wStr = SaCamStrData.TXT_12210100;
                        // Labels count from 1, while i counts from 0.
                        wStr = wStr.Replace("#n", Convert.ToString(i + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        // In this block l is the camera slot and j the column, the reverse of the
                        // rest of the method. Both are reassigned before use, so the outer i is
                        // not disturbed.
                        for (l = SaCamStdafx.DEFVIEW_CAMERRNO_START; l < SaCamStdafx.MAX_CAM_NUM; l++)
                        {
                            // The getter takes the slot and the address number. It is called for
                            // every slot before the Cexist test.
                            wStr = CamNF284Ext.get_sMultiAddr_284(l, i);
                            if (Cexist(l))
                            {
                                j = (l - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, j] = sLd_ss(cells[line_num, j], wStr);
                            }
                            else
                            {
                                j = (l - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, j] = sLd_ss(cells[line_num, j], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13210200;
                        wStr = wStr.Replace("#n", Convert.ToString(i + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (l = SaCamStdafx.DEFVIEW_CAMERRNO_START; l < SaCamStdafx.MAX_CAM_NUM; l++)
                        {
                            // The name row for the same address number, built in the same way.
                            wStr = CamNF284Ext.get_sMultiName_284(l, i);
                            if (Cexist(l))
                            {
                                j = (l - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, j] = sLd_ss(cells[line_num, j], wStr);
                            }
                            else
                            {
                                j = (l - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, j] = sLd_ss(cells[line_num, j], "");
                            }
                        }
                        cells[line_num, 3] = null;

                    }

                    //警報通知
                    Inc_line_num();
                    // Opens the alarm group, headed by TXT_12310000.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12310000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13310100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv244.UCTERMINALALARM_244_VAL.Length; j++)
                        {
                            // Threshold lookup. An out-of-range value falls back to entry 1.
                            if ((int)CamNF284Ext.get_ucTerminalAlarm_284(i) <= SaSetupCsv244.UCTERMINALALARM_244_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv244.UCTERMINALALARM_244_VAL.Length)
                        {
                            // A value above every threshold shows the same text as the second
                            // range, not the last one.
                            j = 1;
                        }
                        wStr = SaSetupCsv244.UCTERMINALALARM_244_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //動き検知警報
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCVMDALARM_TBL.
                            wStr = SaSetupCsv202.UCVMDALARM_TBL[(CamNF284Ext.get_ucVmdAlarm_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //端子入力警報
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCCOMMANDALARM_TBL.
                            wStr = SaSetupCsv202.UCCOMMANDALARM_TBL[(CamNF284Ext.get_ucCommandAlarm_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //通知先ポートNo.
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310600);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The notification port is written as decimal text.
                        wStr = Convert.ToString(CamNF284Ext.get_usPortNo_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;
                    //電話通知
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCALARMSEND_TBL.
                            wStr = SaSetupCsv202.UCALARMSEND_TBL[(CamNF284Ext.get_ucAlarmSend_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //電話通知宛先
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The directory string is copied as returned. The dial file row below does
                        // the same.
                        wStr = CamNF284Ext.get_sAtDirectory_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //ダイヤルファイル
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sAtFilename_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //FTPリトライ回数
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Exact comparison against each VAL entry. A value not listed shows the
                        // last text entry.
                        for (j = 0; j < SaSetupCsv202.SPOSTALARMGETINT_VAL.Length; j++)
                        {
                            if (CamNF284Ext.get_sPostAlarmGetInt_284(i) == SaSetupCsv202.SPOSTALARMGETINT_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.SPOSTALARMGETINT_VAL.Length)
                        {
                            // Example: with SPOSTALARMGETINT_VAL {1, 3, 5}, a stored 3 shows entry
                            // 1 and a stored 4 shows the last entry of SPOSTALARMGETINT_TBL.
                            j = SaSetupCsv202.SPOSTALARMGETINT_TBL.Length - 1;
                        }
                        wStr = SaSetupCsv202.SPOSTALARMGETINT_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //画像添付最大サイズ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv202.UHFTPPOSTNUM_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_uhFtppostNum_284(i) <= SaSetupCsv202.UHFTPPOSTNUM_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.UHFTPPOSTNUM_VAL.Length)
                        {
                            j = SaSetupCsv202.UHFTPPOSTNUM_TBL.Length - 1;
                        }
                        // Threshold lookup. Sizes above the last threshold show the last text of
                        // UHFTPPOSTNUM_TBL.
                        wStr = SaSetupCsv202.UHFTPPOSTNUM_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //画像添付
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330600);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            nModel = (int)(CamNF284Ext.get_ucResolutionAlarm_284(i));
                            if (nModel == 0)
                            {
                                nModel = 1;
                            }
                            // The 0-as-1 rule again. Valid stored values are 0 to
                            // UCRESOLUTIONALARM_TBL.Length.
                            wStr = SaSetupCsv202.UCRESOLUTIONALARM_TBL[nModel - 1];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;
                    //メール通知
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCALARMOUT_TBL.
                            wStr = SaSetupCsv202.UCALARMOUT_TBL[(CamNF284Ext.get_ucAlarmOut_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //メール通知種別
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCALARMKIND_TBL.
                            wStr = SaSetupCsv202.UCALARMKIND_TBL[(CamNF284Ext.get_ucAlarmKind_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //メール通知方法
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCALARM_TBL.
                            wStr = SaSetupCsv202.UCALARM_TBL[(CamNF284Ext.get_ucAlarm_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //動き検知
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13340400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = SaCamStrData.TXT_12340401;
                        // The pulse range number replaces "#n" in TXT_12340401. The template is
                        // fetched again for each slot.
                        wStr = wStr.Replace("#n", Convert.ToString(CamNF284Ext.get_usPulseRange_284(i)));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // The motion area rows are written only when the
                    // kFUNCTION_OPTION_MOTION_DETECT bit is clear in f_Sv_Item.
                    if ((SaCamStdafx2.f_Sv_Item & kFUNCTION_OPTION_MOTION_DETECT) == 0)
                    {
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13350300;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // Areas 0 to 3 each produce a rectangle row and a state row. Each
                            // state is indexed directly into its own VMDAREA_RECT_TBL1 to TBL4.
                            wStr = CamNF284Ext.get_VmdArea_rect_284(i, 0);
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                // The whole motion area block takes its columns from the
                                // SaCamDefine constants.
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13350400;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The area 0 state is read and looked up for empty slots as well. Its
                            // value must therefore be a valid index into VMDAREA_RECT_TBL1 for
                            // every slot, or the export ends with 0.
                            wStr = SaSetupCsv202.VMDAREA_RECT_TBL1[(CamNF284Ext.get_ucState_284(i, 0))];
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13350500;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_VmdArea_rect_284(i, 1);
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13350600;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The area 1 state indexes VMDAREA_RECT_TBL2, also for every slot.
                            wStr = SaSetupCsv202.VMDAREA_RECT_TBL2[CamNF284Ext.get_ucState_284(i, 1)];
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13350700;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_VmdArea_rect_284(i, 2);
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13350800;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The area 2 state indexes VMDAREA_RECT_TBL3, also for every slot.
                            wStr = SaSetupCsv202.VMDAREA_RECT_TBL3[CamNF284Ext.get_ucState_284(i, 2)];
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13350900;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_VmdArea_rect_284(i, 3);
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13351000;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The area 3 state indexes VMDAREA_RECT_TBL4, also for every slot.
                            wStr = SaSetupCsv202.VMDAREA_RECT_TBL4[CamNF284Ext.get_ucState_284(i, 3)];
                            if (Cexist(i))
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamDefine.DEFVIEW_CAMERRNO_START) + SaCamDefine.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_13351100;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);

                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // Sensitivity wording depends on each camera's own version. R130 and
                            // later use an exact match with entry 5 as the fallback. Older cameras
                            // use a threshold match with entry 2 as the fallback.
                            if (SaCamStdafx2.Get_camVersion(i) >= (int)StreamControlDefine.CAM_MODEL.R130)
                            {
                                for (j = 0; j < (int)SaSetupCsv202.UCVMDSENSITIVITY_VALA.Length; j++)
                                {
                                    if ((int)CamNF284Ext.get_ucVmdSensitivity_284(i) == SaSetupCsv202.UCVMDSENSITIVITY_VALA[j])
                                    {
                                        break;
                                    }
                                }
                                if (j >= SaSetupCsv202.UCVMDSENSITIVITY_VALA.Length)
                                {
                                    // A value not in VALA shows TBLA[5], so TBLA needs at least
                                    // six entries.
                                    j = 5;
                                }
                                wStr = SaSetupCsv202.UCVMDSENSITIVITY_TBLA[j];
                            }
                            else
                            {
                                for (j = 0; j < (int)SaSetupCsv202.UCVMDSENSITIVITY_VAL1.Length; j++)
                                {
                                    if ((int)CamNF284Ext.get_ucVmdSensitivity_284(i) <= SaSetupCsv202.UCVMDSENSITIVITY_VAL1[j])
                                    {
                                        break;
                                    }
                                }
                                if (j >= SaSetupCsv202.UCVMDSENSITIVITY_VAL1.Length)
                                {
                                    // The fallback to TBL1[2] needs at least three entries in
                                    // UCVMDSENSITIVITY_TBL1.
                                    j = 2;
                                }
                                wStr = SaSetupCsv202.UCVMDSENSITIVITY_TBL1[j];
                            }
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        // This row appears only when some camera reaches R130 and the motion
                        // detect bit is clear. A value of 0 uses the fixed TXT_15004011 text. Any
                        // other value is put into TXT_15004012 through "#n".
                        if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R130)
                        {
                            Inc_line_num();
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                            cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004010);
                            for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                            {
                                if (CamNF284Ext.get_ucTrmInInt_284(i) == 0)
                                {
                                    wStr = SaCamStrData.TXT_15004011;
                                }
                                else
                                {
                                    wStr = SaCamStrData.TXT_15004012;
                                    // For example, a stored 5 gives TXT_15004012 with "#n"
                                    // replaced by "5".
                                    wStr = wStr.Replace("#n", Convert.ToString(CamNF284Ext.get_ucTrmInInt_284(i)));
                                }
                                if (Cexist(i))
                                {
                                    l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                    cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                                }
                                else
                                {
                                    l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                    cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                                }
                            }
                            cells[line_num, 3] = null;
                        }
                    }

                    //画像添付
                    Inc_line_num();
                    // Opens the mail notice group. The setting indexes UCMAILNOTICESET_TBL from 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12360000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.UCMAILNOTICESET_TBL[(CamNF284Ext.get_ucMailNoticeSet_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //通知
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // 0-based index into UCPICTATTACH_TBL.
                            wStr = SaSetupCsv202.UCPICTATTACH_TBL[(CamNF284Ext.get_ucPictAttach_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // MAX_ML groups of three rows: setting, diagnosis and address, each numbered j
                    // + 1.
                    for (j = 0; j < SaCamStdafx.MAX_ML; j++)
                    {
                        // Example: with MAX_ML of 2, the six rows read setting 1, diagnosis 1,
                        // address 1, setting 2, diagnosis 2, address 2.
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12360300;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // The per-mail setting is a 0-based index into UCMLSET_TBL, taken
                                // for slot i and mail j.
                                wStr = SaSetupCsv202.UCMLSET_TBL[(CamNF284Ext.get_ucMlSet_284(i, j))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12360400;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // The diagnosis value for mail j indexes UCMAILDIAGNOSIS_TBL from
                                // 0.
                                wStr = SaSetupCsv202.UCMAILDIAGNOSIS_TBL[(CamNF284Ext.get_ucMailDiagnosis_284(i, j))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12360500;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The address for mail j is copied as returned, for every slot.
                            wStr = CamNF284Ext.get_sMailNotice_284(i, j);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                    }

                    //メールタイトル
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360600);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            // The subject is copied as stored. The body row below does the same.
                            cells[line_num, l] = sLd_ss(cells[line_num, l], (CamNF284Ext.get_sMailSubject_284(i)));
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //メール本文
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360700);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], (CamNF284Ext.get_sMailText_284(i)));
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //送信先種別
                    Inc_line_num();
                    // Opens the destination group. The alarm origin indexes UCORIGALARM_TBL from
                    // 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12370000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.UCORIGALARM_TBL[(CamNF284Ext.get_ucOrigAlarm_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //送信先ポート番号
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The destination port is written as decimal text.
                        wStr = Convert.ToString(CamNF284Ext.get_usNoticePort_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //送信タイムアウト
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        for (j = 0; j < (int)SaSetupCsv202.USRETRYNUM_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_usRetryNum_284(i) <= SaSetupCsv202.USRETRYNUM_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.USRETRYNUM_VAL.Length)
                        {
                            j = SaSetupCsv202.USRETRYNUM_TBL.Length - 1;
                        }
                        // Threshold lookup. Values above the last threshold show the last text of
                        // USRETRYNUM_TBL.
                        wStr = SaSetupCsv202.USRETRYNUM_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // MAX_IP groups of three rows: setting, diagnosis and address.
                    for (j = 0; j < SaCamStdafx.MAX_IP; j++)
                    {
                        // The same three-row layout as the mail groups, repeated MAX_IP times and
                        // numbered j + 1.
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12370400;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // The per-address setting is a 0-based index into UCADDSET_TBL.
                                wStr = SaSetupCsv202.UCADDSET_TBL[(CamNF284Ext.get_ucAddSet_284(i, j))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12370500;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // The diagnosis value indexes UCIPDIAGNOSIS_TBL from 0.
                                wStr = SaSetupCsv202.UCIPDIAGNOSIS_TBL[(CamNF284Ext.get_ucIpDiagnosis_284(i, j))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12370600;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The address for entry j is copied as returned.
                            wStr = CamNF284Ext.get_sNoticeAddress_284(i, j);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                    }

                    //ユーザー認証-ユーザーデータ
                    Inc_line_num();
                    // Opens the user authentication group. The on or off value indexes
                    // USERDATA_UCAUTHUSER_TBL from 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12410000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12410100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.USERDATA_UCAUTHUSER_TBL[CamNF284Ext.get_UserData_ucAuthUser_284(i)];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // MAX_USER groups of name, password and access level rows. k is used for the
                    // lookup so that j keeps the user index.
                    for (j = 0; j < SaCamStdafx.MAX_USER; j++)
                    {
                        //ユーザー名
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12410200;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The user name for user j, copied as stored.
                            wStr = CamNF284Ext.get_UserData_sUserName_284(i, j);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //ユーザーパスワード
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12410300;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The password for user j is copied into the table as stored.
                            wStr = CamNF284Ext.get_UserData_sPassword_284(i, j);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //権限レベル
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12410400;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // Threshold lookup. A value above every threshold shows the last
                            // access level text.
                            for (k = 0; k < (int)SaSetupCsv202.USERDATA_UCACCESSLEVEL_VAL.Length; k++)
                            {
                                if ((int)CamNF284Ext.get_UserData_ucAccessLevel_284(i, j) <= SaSetupCsv202.USERDATA_UCACCESSLEVEL_VAL[k])
                                {
                                    break;
                                }
                            }
                            if (k >= SaSetupCsv202.USERDATA_UCACCESSLEVEL_VAL.Length)
                            {
                                k = SaSetupCsv202.USERDATA_UCACCESSLEVEL_TBL.Length - 1;
                            }
                            // For example, with USERDATA_UCACCESSLEVEL_VAL {1, 2, 3}, a stored 2
                            // shows entry 1 and a stored 9 shows the last entry.
                            wStr = SaSetupCsv202.USERDATA_UCACCESSLEVEL_TBL[k];
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                    }

                    //ユーザー認証-許可ホストデータ
                    Inc_line_num();
                    // Opens the allowed host group. The host check setting indexes
                    // AUTHHOST_UCAUTHHOST_TBL from 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12420000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12420100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.AUTHHOST_UCAUTHHOST_TBL[CamNF284Ext.get_AuthHost_ucAuthHost_284(i)];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;


                    // MAX_ALLOWHOST groups of host address and access level rows, with the same
                    // threshold lookup as users.
                    for (j = 0; j < SaCamStdafx.MAX_ALLOWHOST; j++)
                    {
                        //許可ホストアドレス
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12420200;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The host address for entry j, copied as returned.
                            wStr = CamNF284Ext.get_AuthHost_sHostAddress_284(i, j);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //権限レベル
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12420300;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            for (k = 0; k < (int)SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_VAL.Length; k++)
                            {
                                if ((int)CamNF284Ext.get_AuthHost_ucAccessLevel_284(i, j) <= SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_VAL[k])
                                {
                                    break;
                                }
                            }
                            if (k >= SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_VAL.Length)
                            {
                                k = SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_TBL.Length - 1;
                            }
                            // Threshold lookup with last-entry fallback, using the AUTHHOST pair
                            // instead of the user pair.
                            wStr = SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_TBL[k];
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                    }

                    // This row appears only when some camera reaches R110.
                    if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R110)
                    {
                        // Carries its own heading TXT_15002300. It looks up ucVmdInfo in
                        // AUTHHOST_UCAUTHHOST_TBL, the same table as the allowed host row, so
                        // valid values are 0 to that table's Length - 1.
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_15002300);
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003150);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                wStr = SaSetupCsv202.AUTHHOST_UCAUTHHOST_TBL[CamNF284Ext.get_ucVmdInfo_284(i)];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                    }

                    //サーバメール送信設定
                    Inc_line_num();
                    // Opens the server mail group. The SMTP address is copied as returned.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12510000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sSmtpAddress_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－POP3サーバアドレス
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The POP3 address is copied as returned.
                        wStr = CamNF284Ext.get_sPopAddress_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－SMTP-AUTH 設定
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // The SMTP auth setting indexes SRVMAIL_UCAUTH_TBL from 0.
                            wStr = SaSetupCsv202.SRVMAIL_UCAUTH_TBL[(CamNF284Ext.get_SrvMail_ucAuth_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ＳＭＴＰ認証ユーザ名
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The SMTP user name is copied as returned. The password row below does
                        // the same.
                        wStr = CamNF284Ext.get_SrvMail_sUserName_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ＳＭＴＰ認証パスワード
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_SrvMail_sPassword_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－送信先アドレス
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510600);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The sender address is copied as returned.
                        wStr = CamNF284Ext.get_sSendPersonAddress_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //FTPサーバ設定
                    Inc_line_num();
                    // Opens the FTP server group. The server address is copied as returned.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12520000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sFtpServerAddress_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ユーザ名
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The FTP user name is copied as stored. The password row below does the
                        // same.
                        wStr = CamNF284Ext.get_FtpServer_sUserName_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－パスワード
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_FtpServer_sPassword_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ポート番号
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The FTP port is written as decimal text.
                        wStr = Convert.ToString(CamNF284Ext.get_FtpServer_uhPortNum_284(i));
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ファイル送信方式
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // The transfer mode indexes FTPSERVER_UCMODE_TBL from 0.
                            wStr = SaSetupCsv202.FTPSERVER_UCMODE_TBL[(CamNF284Ext.get_FtpServer_ucMode_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //ネットワーク設定
                    if ((SaCamStdafx2.f_Sv_Item & kFUNCTION_OPTION_MANUAL_IP) == 0)
                    {
                        // The DHCP, address, mask, gateway, HTTP port, DNS and response speed rows
                        // are written only when the kFUNCTION_OPTION_MANUAL_IP bit is clear. This
                        // first row then carries the network heading.
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12610000);
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610100);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // 0-based index into UCDHCP_TBL.
                                wStr = SaSetupCsv202.UCDHCP_TBL[(CamNF284Ext.get_ucDhcp_284(i))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－ＩＰアドレス
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610200);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The IP address string is copied as returned. The mask and gateway
                            // rows below do the same.
                            wStr = CamNF284Ext.get_sIpAddress_s_addr_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－サブネットマスク
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610300);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_sSubnetMask_s_addr_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－ＩＰデフォルトゲートウェイ
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610400);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_sDefaultGateway_s_addr_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－ＨＴＴＰポート番号
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610500);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The HTTP port is written as decimal text.
                            wStr = Convert.ToString(CamNF284Ext.get_ulHttpPortNo_284(i));
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－DNS設定
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610600);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // Threshold lookup. Values above the last entry show the last text.
                            for (j = 0; j < (int)SaSetupCsv202.UCDNS_VAL.Length; j++)
                            {
                                if ((int)CamNF284Ext.get_ucDns_284(i) <= SaSetupCsv202.UCDNS_VAL[j])
                                {
                                    break;
                                }
                            }
                            if (j >= SaSetupCsv202.UCDNS_VAL.Length)
                            {
                                j = SaSetupCsv202.UCDNS_TBL.Length - 1;
                            }
                            // For example, with UCDNS_VAL {0, 1}, a stored 1 shows entry 1 and a
                            // stored 2 shows the last entry.
                            wStr = SaSetupCsv202.UCDNS_TBL[j];
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－プライマリDNSサーバアドレス
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610700);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The primary DNS address is copied as returned. The secondary row
                            // below does the same.
                            wStr = CamNF284Ext.get_sPrimaryServer_s_addr_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－セカンダリDNSサーバアドレス
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610800);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_sSecondServer_s_addr_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－最小認証時間
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610900);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // 0-based index into UCCRSPSPEED_TBL.
                                wStr = SaSetupCsv202.UCCRSPSPEED_TBL[(CamNF284Ext.get_ucCrspSpeed_284(i))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                    }

                    //－ＩＰＶ６設定
                    {
                        Inc_line_num();
                        // When the network block above was skipped because the bit is set, this
                        // row carries the network heading instead. Either way, the heading appears
                        // once.
                        if ((SaCamStdafx2.f_Sv_Item & kFUNCTION_OPTION_MANUAL_IP) != 0)
                        {
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12610000);
                        }
                        else
                        {
                            cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        }
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12611000);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // The IPv6 row indexes UHFTPSERVER_TBL from 0 with the uhFtpserver
                                // value.
                                wStr = SaSetupCsv202.UHFTPSERVER_TBL[(CamNF284Ext.get_uhFtpserver_284(i))];
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        // EasyIPsetting utilization limit
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_13611100);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // Threshold lookup with last-entry fallback.
                            for (j = 0; j < (int)SaSetupCsv202.SDISTQUANTCTRL_VAL.Length; j++)
                            {
                                if ((int)CamNF284Ext.get_sDistQuantCtrl_284(i) <= SaSetupCsv202.SDISTQUANTCTRL_VAL[j])
                                {
                                    break;
                                }
                            }
                            if (j >= SaSetupCsv202.SDISTQUANTCTRL_VAL.Length)
                            {
                                j = SaSetupCsv202.SDISTQUANTCTRL_TBL.Length - 1;
                            }
                            // Values above the last threshold show the last text of
                            // SDISTQUANTCTRL_TBL.
                            wStr = SaSetupCsv202.SDISTQUANTCTRL_TBL[j];
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                    }

                    //－ＥｂｓｙＩＰｓｅｔｕｐ制限
                    if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R130)
                    {
                        // Written only when some camera reaches R130. It follows the IPv6 rows,
                        // with no heading in column 0.
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004110);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
 
                            for (j = 0; j < (int)SaSetupCsv202.UCEASYIPLIMIT_VAL.Length; j++)
                            {
                                if ((int)CamNF284Ext.get_ucEasyIpLimit_284(i) <= SaSetupCsv202.UCEASYIPLIMIT_VAL[j])
                                {
                                    break;
                                }
                            }
                            if (j >= SaSetupCsv202.UCEASYIPLIMIT_VAL.Length)
                            {
                                j = SaSetupCsv202.UCEASYIPLIMIT_TBL.Length - 1;
                            }
                            // Threshold lookup. Values above the last threshold show the last text
                            // of UCEASYIPLIMIT_TBL.
                            wStr = SaSetupCsv202.UCEASYIPLIMIT_TBL[j];
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                    }

                    //ＤＤＮＳサービス設定
                    Inc_line_num();
                    // Opens the DDNS group. The use setting indexes UCUSEDDNS_TBL from 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12620000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.UCUSEDDNS_TBL[(CamNF284Ext.get_ucUseDdns_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ホスト名
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The host name is copied as returned. The user name and password rows
                        // below do the same.
                        wStr = CamNF284Ext.get_sHostName_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ユーザ名
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sUserName_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－パスワード
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sPassword_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－サーバ使用
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Threshold lookup with last-entry fallback.
                        for (j = 0; j < (int)SaSetupCsv202.SSERVERACCESS_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_sServerAccess_284(i) <= SaSetupCsv202.SSERVERACCESS_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.SSERVERACCESS_VAL.Length)
                        {
                            j = SaSetupCsv202.SSERVERACCESS_TBL.Length - 1;
                        }
                        // For example, with SSERVERACCESS_VAL {0, 1}, a stored 5 shows the last
                        // text of SSERVERACCESS_TBL.
                        wStr = SaSetupCsv202.SSERVERACCESS_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //SNMP設定
                    Inc_line_num();
                    // Opens the SNMP group. The community string is copied as returned.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12630000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sCommunity_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ＳＹＳＮＡＭＥ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The system name is copied as returned. The location and contact rows
                        // below do the same.
                        wStr = CamNF284Ext.get_sSysname_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ＳＹＳＬＯＣＡＴＩＯＮ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sSyslocation_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ＳＹＳＣＯＮＴＡＣＴ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        wStr = CamNF284Ext.get_sSyscontact_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //FTPクライアント設定
                    Inc_line_num();
                    // Opens the FTP client group. The regular send setting indexes
                    // UCREGULARSEND_TBL from 0.
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12640000);
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640100);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            wStr = SaSetupCsv202.UCREGULARSEND_TBL[(CamNF284Ext.get_ucRegularSend_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ディレクトリ名
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640200);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The directory name is copied as returned.
                        wStr = CamNF284Ext.get_sDirectoryName_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－ファイル名
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640300);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // The file name is copied as returned.
                        wStr = CamNF284Ext.get_FtpRsltion_sFilename_284(i);
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－命名規則
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640400);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // The naming rule indexes UCFILENAMEFORM_TBL from 0.
                            wStr = SaSetupCsv202.UCFILENAMEFORM_TBL[(CamNF284Ext.get_ucFilenameForm_284(i))];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－送信間隔（５分　～　１日）
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640500);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // Threshold lookup. Intervals above the last entry show the last text.
                        for (j = 0; j < (int)SaSetupCsv202.LTCINTL_VAL.Length; j++)
                        {
                            if ((int)CamNF284Ext.get_lTcIntl_284(i) <= SaSetupCsv202.LTCINTL_VAL[j])
                            {
                                break;
                            }
                        }
                        if (j >= SaSetupCsv202.LTCINTL_VAL.Length)
                        {
                            j = SaSetupCsv202.LTCINTL_TBL.Length - 1;
                        }
                        // For example, with LTCINTL_VAL {5, 10, 1440}, a stored 7 shows entry 1
                        // and a stored 2000 shows the last entry.
                        wStr = SaSetupCsv202.LTCINTL_TBL[j];
                        if (Cexist(i))
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    //－画像サイズ
                    Inc_line_num();
                    cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                    cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640600);
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        if (Cexist(i))
                        {
                            // Same 0-as-1 rule as the other resolution rows.
                            nModel = (int)(CamNF284Ext.get_ucFtpResolution_284(i));
                            if (nModel == 0)
                            {
                                nModel = 1;
                            }
                            // Valid stored sizes run from 0 to UCFTPRESOLUTION_TBL.Length.
                            wStr = SaSetupCsv202.UCFTPRESOLUTION_TBL[nModel - 1];
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                        }
                        else
                        {
                            l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                            cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                        }
                    }
                    cells[line_num, 3] = null;

                    // CYCL_MAX schedule entries. Each produces start, end, days and time mode
                    // rows, numbered j + 1.
                    for (j = 0; j < SaCamStdafx.CYCL_MAX; j++)
                    {
                        //－日時（開始）
                        Inc_line_num();
                        // For example, with CYCL_MAX of 3 this loop adds twelve rows, labelled 1
                        // to 3.
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12640700;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The start time string for schedule j is copied as returned. The end
                            // row below does the same.
                            wStr = CamNF284Ext.get_Ftp_Time_start_284(i, j);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－日時（終了）
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12640800;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_Ftp_Time_end_284(i, j);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－日
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12640900;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // Clear the buffer for each camera so days do not carry over between
                            // columns.
                            wBuf.Length = 0;
                            for (k = 0; k < (int)SaSetupCsv202.FTP_TIME_UCDAY_VAL.Length; k++)
                            {
                                // ucDay is a bit mask. Every VAL bit that is set adds its day
                                // text, joined by commas. For example, bits for the first and
                                // third entries give "TBL[0],TBL[2]". No bits set gives "".
                                if ((int)(CamNF284Ext.get_Ftp_Time_ucDay_284(i, j) & SaSetupCsv202.FTP_TIME_UCDAY_VAL[k]) != 0)
                                {
                                    if (wBuf.Length != 0)
                                    {
                                        wBuf.Append(",");
                                    }
                                    wBuf.Append(SaSetupCsv202.FTP_TIME_UCDAY_TBL[k]);
                                }
                            }
                            // ToString copies the joined text, so clearing wBuf for the next
                            // camera does not change the value already written to the cell.
                            wStr = wBuf.ToString();
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //－時間
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12641000;
                        wStr = wStr.Replace("#n", Convert.ToString(j + 1));
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // k is used for the lookup so that j keeps the schedule index.
                            for (k = 0; k < (int)SaSetupCsv202.UCTIMEMODE_VAL.Length; k++)
                            {
                                if ((int)CamNF284Ext.get_ucTimeMode_284(i, j) <= SaSetupCsv202.UCTIMEMODE_VAL[k])
                                {
                                    break;
                                }
                            }
                            if (k >= SaSetupCsv202.UCTIMEMODE_VAL.Length)
                            {
                                // Values above the last threshold show the last text of
                                // UCTIMEMODE_TBL.
                                k = SaSetupCsv202.UCTIMEMODE_TBL.Length - 1;
                            }
                            wStr = SaSetupCsv202.UCTIMEMODE_TBL[k];
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                    }
                    //モード２送信レート
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        // This scan checks every slot, not only those where Cexist is true.
                        if (CamNF284Ext.get_lMode_284(i) != (int)SaCamDefine.SM_NULL)
                        {
                            // Stops at the first slot whose main mode is set, leaving i below
                            // MAX_CAM_NUM.
                            break;
                        }
                        // In an export that reaches R130, a slot whose main mode is unset still
                        // stops the scan if any of its SM_MAX_MODE2 extra modes is set. After the
                        // inner loop, j below SM_MAX_MODE2 means such an entry was found.
                        if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R130)
                        {
                            for (j = 0; j < SaCamDefine.SM_MAX_MODE2; j++)
                            {
                                if (CamNF284Ext.get_lMode2_284(i, j) != (int)SaCamDefine.SM_NULL)
                                {
                                    break;
                                }
                            }
                            if (j < SaCamDefine.SM_MAX_MODE2)
                            {
                                break;
                            }
                        }
                    }
                    // The HTTP alarm rows are written only if the scan found a slot with a mode
                    // set.
                    if (i < SaCamStdafx.MAX_CAM_NUM)
                    {
                        // Opens the HTTP alarm group. The mode row is followed by the URL, user
                        // and password rows.
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12691000);
                        wStr = SaCamStrData.TXT_12691100;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            if (Cexist(i))
                            {
                                // The mode is written as its raw number.
                                wStr = Convert.ToString((CamNF284Ext.get_lMode_284(i)));
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //ＵＲＬ
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12691110;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            // The alarm URL is copied as returned. The user name and password rows
                            // below do the same.
                            wStr = CamNF284Ext.get_tblHttpAlm_sUrl_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //ユーザー名
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12691200;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_tblHttpAlm_sUserName_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;

                        //パスワード
                        Inc_line_num();
                        cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                        wStr = SaCamStrData.TXT_12691300;
                        cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                        for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                        {
                            wStr = CamNF284Ext.get_tblHttpAlm_sPassword_284(i);
                            if (Cexist(i))
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                            }
                            else
                            {
                                l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                            }
                        }
                        cells[line_num, 3] = null;
                        if (nCamModel >= (int)StreamControlDefine.CAM_MODEL.R130)
                        {
                            // Additional HTTP alarm sets are numbered from 2, because set 1 is the
                            // block just written. j = 0 is labelled 2.
                            for (j = 0; j < SaCamDefine.SM_MAX_MODE2; j++)
                            {
                                // Each extra set adds mode, URL, user and password rows. For
                                // example, with SM_MAX_MODE2 of 2, the label numbers run 2, 2, 2,
                                // 2, 3, 3, 3, 3.
                                Inc_line_num();
                                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                                wStr = SaCamStrData.TXT_15004200;
                                wStr = wStr.Replace("#n", Convert.ToString(j + 2));
                                cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                                for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                                {
                                    if (Cexist(i))
                                    {
                                        // The extra mode is written as its raw number, like the
                                        // first mode.
                                        wStr = Convert.ToString((CamNF284Ext.get_lMode2_284(i, j)));
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                                    }
                                    else
                                    {
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                                    }
                                }
                                cells[line_num, 3] = null;

                                //ＵＲＬ２
                                Inc_line_num();
                                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                                wStr = SaCamStrData.TXT_15004210;
                                wStr = wStr.Replace("#n", Convert.ToString(j + 2));
                                cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                                for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                                {
                                    // The URL for extra set j is copied as returned. The user and
                                    // password rows below do the same.
                                    wStr = CamNF284Ext.get_tblHttpAlm_sUrl2_284(i, j);
                                    if (Cexist(i))
                                    {
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                                    }
                                    else
                                    {
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                                    }
                                }
                                cells[line_num, 3] = null;

                                //ユーザー名２
                                Inc_line_num();
                                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                                wStr = SaCamStrData.TXT_15004220;
                                wStr = wStr.Replace("#n", Convert.ToString(j + 2));
                                cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                                for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                                {
                                    wStr = CamNF284Ext.get_tblHttpAlm_sUserName2_284(i, j);
                                    if (Cexist(i))
                                    {
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                                    }
                                    else
                                    {
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                                    }
                                }
                                cells[line_num, 3] = null;

                                //パスワード２
                                Inc_line_num();
                                cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
                                wStr = SaCamStrData.TXT_15004230;
                                wStr = wStr.Replace("#n", Convert.ToString(j + 2));
                                cells[line_num, 1] = sLd_ss(cells[line_num, 1], wStr);
                                for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                                {
                                    wStr = CamNF284Ext.get_tblHttpAlm_sPassword2_284(i, j);
                                    if (Cexist(i))
                                    {
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], wStr);
                                    }
                                    else
                                    {
                                        l = (i - SaCamStdafx.DEFVIEW_CAMERRNO_START) + SaCamStdafx.SaColumShift;
                                        cells[line_num, l] = sLd_ss(cells[line_num, l], "");
                                    }
                                }
                                cells[line_num, 3] = null;
                            }
                        }
                    }

                    // Put back the ether_cam snapshot taken at the start.
                    for (i = SaCamStdafx.DEFVIEW_CAMERRNO_START; i < SaCamStdafx.MAX_CAM_NUM; i++)
                    {
                        SaCamStdafx2.ether_cam[i] = ether_cam_bakup[i];
                    }

                    // wCount is the number of existing slots counted at the start, not the number
                    // of rows written.
                    return (wCount);


                }
                catch (Exception e1)
                {
                    // Log the item label of the row being built when the failure happened,
                    // together with the exception message. The function then reports 0 cameras, as
                    // if nothing was exported. Rows written before the failure remain in cells.
                    SaCamStdafx2.ssFileWrite(-1, cells[line_num, 1] + " " + e1.Message);

                    // The ether_cam snapshot is not copied back on this path.
                    return (0);


                }
        }



    }
}
