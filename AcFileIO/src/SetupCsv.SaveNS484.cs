/*
 * Exports the settings of one camera slot into the shared cells table, one row at a time, as part
 * of the SetupCsv class. Save_NS484 reads each setting through the CamNS202Ext getters. It turns
 * numeric codes into display text using the SaSetupCsv202, SaSetupCsv302 and SaSetupCsv484 tables
 * and the SaCamStrData labels, and stores each text through sLd_ss at the row given by line_num.
 * Each row begins with Inc_line_num, so every write for a row has to come after that call. Whole
 * sections are kept or left out depending on the highest firmware version found (dt) and on bits
 * of SaCamStdafx2.f_Sv_Item. The method returns the number of connected slots, or 0 after logging
 * an exception.
 */
using System;
using System.Text;
using System.Diagnostics;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	/// <summary>
	/// csv出力クラス
	/// </summary>
	public partial class SetupCsv
	{
		/// <summary>
		/// NS484用
		/// </summary>
		private Int32 Save_NS484(Int32 cam_ver)
		{
			// Exports the settings of the camera in slot 256 as rows of cells and returns how
			// many cameras are connected (0 or 1). Every row has the same layout: column 0 holds
			// the section title (set only on a section's first row, empty on later rows), column 1
			// holds the item label, column 2 holds the camera's value, and column 3 is set to null
			// to end the row. If any step throws, the error is logged and 0 is returned, even
			// though rows written before the failure stay in cells. The cam_ver parameter is not
			// read here; version checks use dt and Get_camVersion instead.
			Int32 cpos;
			// i and j are loop counters for the repeated groups (presets, mail, notice targets,
			// users, hosts, schedules, zones) and also hold search results for some lookups. No
			// row that assigns i as a search result runs inside a loop over i, so the two uses
			// never collide.
			Int32	i;
			// j numbers the presets and the privacy zones; in both loops it is passed 0-based to
			// the getters and shown as j + 1 in the labels.
			Int32	j;
			Int32 ii;
			// kk and ll hold the index found by the value searches. If a search loop never breaks,
			// the index ends equal to the loop bound, and each row clamps it or resets it to 0
			// before it indexes a text table.
			Int32 kk;
			Int32 ll;
			// dt must be filled before any version-gated row is written. The version scan is the
			// first step of the try block for that reason.
			Int32 dt;
			// s first holds the label template for a row and is then overwritten with the slot's
			// value text, so nothing in s carries from one row to the next.
			string	s;
			// sb builds the comma-separated weekday list for each time schedule. It is the only
			// value in the export that is put together from several parts.
			StringBuilder sb = new StringBuilder();
			// cnt is only counted at the end of the try block, so it stays 0 unless every row was
			// written.
			Int32 cnt = 0;

			// Every table lookup below indexes an array with a code read from the camera. A code
			// outside a table's range throws. The catch at the end then stops the export, so later
			// rows are never written and the caller gets 0.
			try
			{
				// 接続カメラの最大バージョン取得
				dt = 0;
				// dt becomes the highest firmware version among connected slots. It stays 0 when
				// no camera is connected, so every version-gated block below is skipped in that
				// case. The range 256..257 covers only slot 256; each later loop over cpos uses
				// the same range, so each row gets exactly one value column.
				for (cpos = 256; cpos < 257; cpos++)
				{
					// Cexist is the same test that chooses between the value and an empty string
					// on every row below, so dt and the row contents agree on whether the slot is
					// connected.
					if (Cexist(cpos))
					{
						// Rows that depend on firmware (RTSP, frame rate, terminal input, mail/FTP
						// extras, HTTP forwarding slots 2 to 8) are included or left out by
						// comparing against dt. This keeps the set of rows the same as long as the
						// same camera stays connected.
						if(dt < SaCamStdafx2.Get_camVersion(cpos))
						{
							// Because only one slot is scanned, dt ends equal to that slot's
							// version when the version is above 0. A version of 0 or below fails
							// the comparison and leaves dt at 0.
							dt = SaCamStdafx2.Get_camVersion(cpos);
						}
						// This is only debug output; it calls Get_camVersion again, so it reads
						// the same version that dt was compared against.
						Debug.WriteLine(string.Format("SaCamStdafx2::Get_camVersion({0})={1}", Convert.ToString(cpos), Convert.ToString(SaCamStdafx2.Get_camVersion(cpos))));

					}
				}

				// csv出力
				Inc_line_num();
				// Header row: CSV version label, then a marker in column 2 only when the slot is
				// connected. Column index cpos - 254 maps slot 256 to column 2, just after the two
				// label columns.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_CSV_VER);
				// Column 1 of this header row holds its own label, TXT_12000001, instead of
				// repeating column 0. The next two rows are different: they repeat the same string
				// in both columns.
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000001);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// A connected slot gets the marker text; an empty slot gets an empty
						// string, so the column is always written and the row width never changes.
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], SaCamStrData.TXT_12000002);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				// Setting column 3 to null marks the end of the row for slot 256. Every row below
				// ends the same way.
				cells[line_num, 3] = null;


				// Camera-type row. TXT_12000004 fills both column 0 and column 1, so this one-row
				// block carries its own title.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000004);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000004);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// Camera type text comes straight from the extension class; it is not
						// looked up in a table.
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], CamNS202Ext.get_camType_202(cpos));
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;



				// Version row. Like the type row, it uses TXT_12000005 in both label columns. Its
				// value comes from CamNS202Ext.Get_camVersion_202, which is a separate call from
				// SaCamStdafx2.Get_camVersion, the call used to compute dt.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000005);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000005);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], CamNS202Ext.Get_camVersion_202(cpos));
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// TXT_12010000 opens the basic information section. The camera name is its first
				// item, and the section runs through the plugin download row with column 0 left
				// empty.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12010000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// The camera name is copied as returned, with no conversion.
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], CamNS202Ext.get_sCameraName_202(cpos));
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Time display row. The stored code indexes UCTIMEDISP_TBL with no offset, so code
				// 0 shows entry 0 and code 2 shows entry 2.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 西暦年月日以外の時刻表示：csvファイル内の「時刻表示」を参照
						s = SaSetupCsv202.UCTIMEDISP_TBL[CamNS202Ext.get_ucTimeDisp_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Display-format row. Unlike the time display row above, this table is read
				// through a 1-based code.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 時刻表示以外の表示形式：csvファイル内の「表示形式」を参照
						i = CamNS202Ext.get_ucDisplayFormat_202(cpos);
						// The display-format code is 1-based in its table. Zero is treated as 1,
						// so code 0 and code 1 both show entry 0, and code 3 shows entry 2.
						if (i == 0)
						{
							i = 1;
						}
						// Only 0 gets special handling. A code larger than the table's length
						// still indexes past its end here, and the exception then ends the export
						// through the catch block.
						s = SaSetupCsv202.UCDISPLAYFORMAT_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Summer time row. UCSUMMERTIME_TBL is indexed by the raw code, so entry 0
				// corresponds to code 0. This differs from the 1-based display-format table two
				// rows up.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// サマータイムの設定：csvファイル内の「サマータイム」を参照
						s = SaSetupCsv202.UCSUMMERTIME_TBL[CamNS202Ext.get_ucSummerTime_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Lamp row. The code indexes UCLED_TBL directly from 0, the same as the summer
				// time row.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// ランプ：csvファイル内の「ランプ」を参照
						s = SaSetupCsv202.UCLED_TBL[CamNS202Ext.get_ucLed_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Name-position row. It is another 1-based lookup, so it needs the same zero guard
				// before subtracting 1.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// カメラ名の表示ポジション：csvファイル内の「カメラ名の表示ポジション」を参照
						i = CamNS202Ext.get_ucCharPosition_202(cpos);
						// The character-position code is 1-based, the same as the display format:
						// 0 is raised to 1 before subtracting 1, so 0 and 1 both map to the first
						// entry.
						if (i == 0)
						{
							i = 1;
						}
						s = SaSetupCsv202.UCCHARPOSITION_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Event alarm row. The ucEventAlarm code indexes UCEVENTALARM_TBL from 0, with no
				// search or adjustment.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010700);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// イベントアラーム：csvファイル内の「イベントアラーム」を参照
						s = SaSetupCsv202.UCEVENTALARM_TBL[CamNS202Ext.get_ucEventAlarm_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Event port row. The number is turned into plain digits by Convert.ToString; for
				// example, a port of 8000 becomes the text 8000.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010800);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// The port number is read even when the slot is not connected; only the write
					// below depends on Cexist. So the getter must tolerate an empty slot.
					s = Convert.ToString(CamNS202Ext.get_uhEventPort_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Plugin download row. A direct 0-based lookup in UCPLUGINDL_TBL, done only for a
				// connected slot.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12010900);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// カメラプラグインダウンロード：csvファイル内の「カメラプラグインダウンロード」を参照
						s = SaSetupCsv202.UCPLUGINDL_TBL[CamNS202Ext.get_ucPluginDl_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [2]基本情報（NTPサーバ）
				Inc_line_num();
				// TXT_12020000 opens the time server section. Its first row maps the
				// time-regulation code through UCTIMEREGULATION_TBL, indexed from 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12020000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// タイムサーバ調整：csvファイル内の「タイムサーバ調整」を参照
						s = SaSetupCsv202.UCTIMEREGULATION_TBL[CamNS202Ext.get_ucTimeRegulation_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// The NTP server address is read before the connection check and written
					// unchanged when connected.
					s = CamNS202Ext.get_sNtpServerAddress_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						// セットされているままを出力
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Server port row. ulPortNo is converted to digits before the connection test, so
				// the getter runs for an empty slot too, and there its text is discarded.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = Convert.ToString(CamNS202Ext.get_ulPortNo_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// TXT_12020401 is a template; "#n" is replaced with the fetch interval. For
					// example, an interval of 10 turns "#n" into "10".
					s = SaCamStrData.TXT_12020401;
					s = s.Replace("#n", Convert.ToString(CamNS202Ext.get_usGetInterval_202(cpos)));
					// The template is filled before this test, so the interval getter is called
					// even for an empty slot; only the stored text differs between the two
					// branches.
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Time-zone row. Its text comes from SaCamStdafx2.CB112_2_S_TBL, the one table in
				// this method that belongs to SaCamStdafx2 rather than to a SaSetupCsv class.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12020500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// タイムゾーン：csvファイル内の「タイムゾーン」を参照
						i = CamNS202Ext.get_ucTimeZone_202(cpos);
						// The time-zone code is 1-based in CB112_2_S_TBL: 0 is raised to 1, so
						// both 0 and 1 show the first zone.
						if (i == 0)
						{
							i = 1;
						}
						s = SaCamStdafx2.CB112_2_S_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [3]基本情報（SDカード）
				Inc_line_num();
				// TXT_12030000 opens the SD card section. Its first row maps uhSdcard directly
				// into UHSDCARD_TBL from index 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12030000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// SDカードの空き容量通知設定：csvファイル内の「SDカードの空き容量通知設定」を参照
						s = SaSetupCsv202.UHSDCARD_TBL[CamNS202Ext.get_uhSdcard_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// 空き容量通知比率：csvファイル内の「uhNoticeRatio」を参照
					for (ll = 0; ll < 5; ll++)
					{
						// Threshold search. It picks the first index whose bound in
						// UHNOTICERATIO_VAL is at least the stored ratio, which assumes that table
						// is sorted in ascending order. For example, with bounds {10,20,30,40,50}
						// a value of 25 picks index 2. A value above every bound leaves ll at 5,
						// which is clamped to 4 below so it shows the last entry.
						if (CamNS202Ext.get_uhNoticeRatio_202(cpos) <= SaSetupCsv202.UHNOTICERATIO_VAL[ll])
						{
							break;
						}
					}
					// Without this clamp, a ratio above every bound would index the text table at
					// 5, one past the last bound that was searched.
					if (ll >= 5)
					{
						ll = 4;
					}
					// The ratio search and this lookup run before the connection test, so they
					// happen for an empty slot as well; that slot still gets an empty cell.
					s = SaSetupCsv202.UHNOTICERATIO_TBL[ll];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// SD recording-mode row. It is a 1-based lookup like the display format, read only
				// when the slot is connected.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// SDカード記録：csvファイル内の「SDカード記録」を参照
						i = CamNS202Ext.get_ucSdRecMode_202(cpos);
						// SD recording-mode code is 1-based; 0 is treated as 1.
						if (i == 0)
						{
							i = 1;
						}
						s = SaSetupCsv202.UCSDRECMODE_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// Record file name row. The string is fetched before the connection test and
				// stored unchanged when the slot is connected.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// 記録ファイル名(識別ID)：csvファイル内の「記録ファイル名(識別ID)」を参照
					s = CamNS202Ext.get_cSdRecFileName_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// SDカード記録インターバル：csvファイル内の「hSdRecInterval」を参照
					for (ll = 0; ll < 5; ll++)
					{
						// This is an exact match rather than a threshold. An interval not found in
						// HSDRECINTERVAL_VAL falls through to index 4, the last of the five
						// entries.
						if (CamNS202Ext.get_hSdRecInterval_202(cpos) == SaSetupCsv202.HSDRECINTERVAL_VAL[ll])
						{
							break;
						}
					}
					if (ll >= 5)
					{
						ll = 4;
					}
					// The fallback is the last text entry. An interval that the value table does
					// not list is shown as entry 4's text, not as an empty cell.
					s = SaSetupCsv202.HSDRECINTERVAL_TBL[ll];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Maximum record count row. Like the fetch interval, the number is placed into a
				// text template through #n, before the connection test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12030700);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// SDカード記録最大件数：csvファイル内の「uhSdRecNum」を参照
					s = SaCamStrData.TXT_12030701;
					// "#n" in the template is replaced with the maximum SD record count, as
					// digits.
					s = s.Replace("#n", Convert.ToString(CamNS202Ext.get_uhSdRecNum_202(cpos)));

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [4]基本情報（JPEG）
				Inc_line_num();
				// TXT_12110000 opens the JPEG section. Its first row maps the send interval
				// through a threshold search rather than a direct index.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12110000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// JPEG送信周期：csvファイル内の「uhJpegInterval」を参照
					for (ll = 0; ll < 12; ll++)
					{
						// Threshold search over 12 ascending bounds. The first bound at or above
						// the JPEG interval wins, and a value above all of them is clamped to
						// index 11.
						if (CamNS202Ext.get_uhJpegInterval_202(cpos) <= SaSetupCsv202.UHJPEGINTERVAL_VAL[ll])
						{
							break;
						}
					}
					// The bound of 12 is fixed in code, so UHJPEGINTERVAL_VAL needs at least 12
					// entries and UHJPEGINTERVAL_TBL needs at least 12 texts. A clamped 11 reads
					// the last of them.
					if (ll >= 12)
					{
						ll = 11;
					}
					s = SaSetupCsv202.UHJPEGINTERVAL_TBL[ll];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// JPEG resolution row. A 1-based code, guarded against 0 before it indexes
				// UHJPEGRESOLUTION_TBL.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// JPEG解像度：csvファイル内の「JPEG解像度」を参照
						i = CamNS202Ext.get_uhJpegResolution_202(cpos);
						// JPEG resolution code is 1-based; 0 is treated as 1.
						if (i == 0)
						{
							i = 1;
						}
						s = SaSetupCsv202.UHJPEGRESOLUTION_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// JPEG quality row. Its code is read only when the slot is connected, so an empty
				// slot never touches UHJPEGQUALITY_TBL.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12110300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// JPEG quality code used directly as a 0-based index.
						s = SaSetupCsv202.UHJPEGQUALITY_TBL[CamNS202Ext.get_uhJpegQuality_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [5]基本情報（MPEG-4）
				Inc_line_num();
				// TXT_12120000 opens the MPEG section. Its first row is the transmit setting, and
				// the RTSP rows, when present, come right after it.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12120000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// MPEG transmit code used directly as a 0-based index.
						s = SaSetupCsv202.UHMPEGTRANSMIT_TBL[CamNS202Ext.get_uhMpegTransmit_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// The RTSP rows appear only when the newest connected camera is at or above
				// CAM_110_VERSION. The inner check at the next level tests the same condition, so
				// the RTSP port row always appears together with the RTSP row.
				if (dt >= SaSetupCsv202.CAM_110_VERSION)
				{
					// The RTSP rows sit between the MPEG transmit row and the bandwidth row.
					// Turning the version gate on or off therefore moves every later row down or
					// up by two.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003160);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// The RTSP code is looked up in UHMPEGTRANSMIT_TBL.
							s = SaSetupCsv202.UHMPEGTRANSMIT_TBL[CamNS202Ext.get_ucRtsp_202(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
					if (dt >= SaSetupCsv202.CAM_110_VERSION)
					{
						Inc_line_num();
						cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
						cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003170);
						for (cpos = 256; cpos < 257; cpos++)
						{
							// The RTSP port is read before the connection check.
							s = Convert.ToString(CamNS202Ext.get_uhRtspPort_202(cpos));
							if (Cexist(cpos))
							{	// 接続されている
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
							}
							else
							{	// 空白
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
							}
						}
						cells[line_num, 3] = null;

					}
				}

				// Bandwidth row. The table is chosen by this slot's own Get_camVersion, not by dt.
				// Below CAM_110_VERSION the SaSetupCsv202 table is used; otherwise
				// UHMPEGBANDWIDTH_302_TBL from SaSetupCsv302 is used. Both branches raise code 0
				// to 1, so code 0 and code 1 show the first entry of whichever table applies.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// MPEG-4帯域：csvファイル内の「uhMpegBandwidth」を参照
						if(SaCamStdafx2.Get_camVersion(cpos) < SaSetupCsv202.CAM_110_VERSION)
						{
							i = CamNS202Ext.get_uhMpegBandwidth_202(cpos);
							if (i == 0)
							{
								i = 1;
							}
							s = SaSetupCsv202.UHMPEGBANDWIDTH_TBL[i - 1];
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{
							i = CamNS202Ext.get_uhMpegBandwidth_202(cpos);
							if (i == 0)
							{
								i = 1;
							}
							// Code 4 picks entry 3 of the 302 table here, just as it would pick
							// entry 3 of the 202 table in the other branch; only the table
							// changes.
							s = SaSetupCsv302.UHMPEGBANDWIDTH_302_TBL[i - 1];
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// MPEG resolution row. The code is 1-based and is read only for a connected slot.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// MPEG-4解像度：csvファイル内の「MPEG-4解像度」を参照
						i = CamNS202Ext.get_uhMpegResolution_202(cpos);
						// MPEG resolution code is 1-based; 0 is treated as 1.
						if (i == 0)
						{
							i = 1;
						}
						s = SaSetupCsv202.UHMPEGRESOLUTION_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// MPEG quality row. It uses the same 1-based rule as resolution.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// MPEG-4画質：csvファイル内の「MPEG-4画質」を参照
						i = CamNS202Ext.get_uhMpegQuality_202(cpos);
						// MPEG quality code is 1-based; 0 is treated as 1.
						if (i == 0)
						{
							i = 1;
						}
						s = SaSetupCsv202.UHMPEGQUALITY_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// The I/P ratio tables also depend on this camera's own version. The search is
					// an exact match over the table's full length; a value that is not listed
					// shows entry 0, not the last entry.
					if(SaCamStdafx2.Get_camVersion(cpos) < SaSetupCsv202.CAM_110_VERSION)
					{
						// MPEG-4 I・P比率：csvファイル内の「uhMpegIvop 」を参照
						for (kk = 0; kk < SaSetupCsv202.UHMPEGIVOP_TBL.Length; kk++)
						{
							if (CamNS202Ext.get_uhMpegIvop_202(cpos) == SaSetupCsv202.UHMPEGIVOP_VAL[kk])
							{
								break;
							}
						}
						// The loop runs over the length of the text table but compares against
						// UHMPEGIVOP_VAL, so the value table has to be at least as long as the
						// text table. The 202 branch below has the same rule.
						if (kk >= SaSetupCsv202.UHMPEGIVOP_TBL.Length)
						{
							kk = 0;
						}
						s = SaSetupCsv202.UHMPEGIVOP_TBL[kk];
					}
					else
					{
						// MPEG-4 I・P比率：csvファイル内の「uhMpegIvop 」を参照
						for (kk = 0; kk < SaSetupCsv202.UHMPEGIVOP_202_TBL.Length; kk++)
						{
							if (CamNS202Ext.get_uhMpegIvop_202(cpos) == SaSetupCsv202.UHMPEGIVOP_202_VAL[kk])
							{
								break;
							}
						}
						if (kk >= SaSetupCsv202.UHMPEGIVOP_202_TBL.Length)
						{
							kk = 0;
						}
						s = SaSetupCsv202.UHMPEGIVOP_202_TBL[kk];
					}

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Unicast/multicast row. The three-way search runs before the connection test, so
				// the getter is called for an empty slot as well.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// MPEG-4ユニキャスト・マルチキャスト
					for (kk = 0; kk < 3; kk++)
					{
						// Unicast/multicast uses an exact match over three values. Anything not
						// listed shows entry 0.
						if (CamNS202Ext.get_uhMpegUnimulti_202(cpos) == SaSetupCsv202.UHMPEGUNIMULTI_VAL[kk])
						{
							break;
						}
					}
					// kk reaching 3 means no match, so it is reset to 0. An unlisted mode
					// therefore reads the same as the first listed one.
					if (kk >= 3)
					{
						kk = 0;
					}
					s = SaSetupCsv202.UHMPEGUNIMULTI_TBL[kk];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Video unicast port row. The port is written as digits; for example, 5000 becomes
				// 5000.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120700);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = Convert.ToString(CamNS202Ext.get_uhVideoUnicastPort_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Multicast address row. The text comes from the _s_addr getter and is written as
				// returned when the slot is connected.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12120900);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// The multicast address is copied as a string, read before the connection
					// check.
					s = CamNS202Ext.get_sMulticastAddr_s_addr_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Multicast port row. The value is converted to digits before the connection test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12121000);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = Convert.ToString(CamNS202Ext.get_uhMulticastPort_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Multicast TTL row. It is written as a plain number, for example 16 becomes 16,
				// with no table lookup.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12121100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = Convert.ToString(CamNS202Ext.get_uhMulticastTtl_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// The frame-rate priority and frame-rate rows appear only when dt reaches
				// CAM_140_VERSION.
				if (dt >= SaSetupCsv202.CAM_140_VERSION)
				{
					// NS484対応 20160105 START
					Inc_line_num();
					// Frame-rate priority row. When the CAM_140_VERSION gate fails, this row and
					// the next one are left out, and the camera-name section follows the TTL row
					// directly.
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004250);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							//	フレームレート優先設定
							for (ll = 0; ll < SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length; ll++)
							{
								// Exact match over UCFRAMERATEPRIORITY_VAL. An unknown value shows
								// entry 0. The loop bound is the length of the text table, so the
								// value table must be at least as long.
								if (CamNS202Ext.get_ucFrameratePriority_202(cpos) == SaSetupCsv202.UCFRAMERATEPRIORITY_VAL[ll])
								{
									break;
								}
							}
							if (ll >= SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length)
							{
								ll = 0;
							}
							s = SaSetupCsv202.UCFRAMERATEPRIORITY_TBL[ll];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004260);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							//	フレームレート
							for (ll = 0; ll < SaSetupCsv202.UCFRAMERATE_TBL.Length; ll++)
							{
								// Exact match over UCFRAMERATE_VAL, with the same fallback to
								// entry 0 and the same length rule.
								if (CamNS202Ext.get_ucFramerate_202(cpos) == SaSetupCsv202.UCFRAMERATE_VAL[ll])
								{
									break;
								}
							}
							if (ll >= SaSetupCsv202.UCFRAMERATE_TBL.Length)
							{
								ll = 0;
							}
							s = SaSetupCsv202.UCFRAMERATE_TBL[ll];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
					// NS484対応 20160105 END
				}

// [7]カメラ名設定
				Inc_line_num();
				// TXT_12130000 opens the camera name section. The name is read before Cexist, but
				// the show/hide code on the next row is read only for a connected slot.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12130000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12130100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// Column 1's section title comes from the 202 strings, while the name itself
					// comes from the 484 getter.
					s = CamNS202Ext.get_cCameraName_484(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Show/hide row. The code comes from a 484 getter but indexes the 202 text table
				// UCINDICATION_TBL, starting at 0.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12130200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// カメラ名の表示/非表示：csvファイル内の「カメラ名の表示/非表示」を参照
						s = SaSetupCsv202.UCINDICATION_TBL[CamNS202Ext.get_ucIndication_484(cpos)];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


// [8]レンズ設定
				Inc_line_num();
				// Column 0 stays empty, so the lens rows appear under the camera name title. The
				// turnover code indexes SaSetupCsv484.UCTURNOVER_484_TBL from 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14028400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 反転表示：csvファイル内の「反転表示」を参照
						s = SaSetupCsv484.UCTURNOVER_484_TBL[CamNS202Ext.get_ucTurnOver_484(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Stabilizer row. It is the last row before the presets, and it has no search and
				// no zero guard.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14028110);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// The stabilizer code is used directly as an index into the 484 table.
						s = SaSetupCsv484.UCSTBLZR_TBL[CamNS202Ext.get_ucStblzr_484(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [9]プリセット設定
				for (i = 0; i < 1; i++)
				{
					// Eight presets in one group. The section title goes only on the very first
					// row (i == 0 and j == 0); every other preset row leaves column 0 empty.
					for (j = 0; j < 8; j++)
					{
						Inc_line_num();
						// Only the very first preset row gets a section title. The else branch
						// still writes an empty string, so column 0 is always set.
						if (i == 0 && j == 0)
						{
							cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12210000);
						}
						else
						{
							cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
						}

						// プリセット名*；箇所名
						s = SaCamStrData.TXT_12210100;
						// Presets are numbered from 1 across groups as i * 8 + j + 1. For example,
						// i = 0 and j = 3 gives preset 4.
						s = s.Replace("#n", Convert.ToString((i * 8 + j + 1)));
						// The label is built from TXT_12210100 by replacing #n. A template without
						// #n would give the same label on all eight rows, because Replace leaves
						// the text unchanged when the pattern is absent.
						cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
						for (cpos = 256; cpos < 257; cpos++)
						{
							// Each preset writes two rows, the location and then the name, read
							// with the same (i, j).
							s = CamNS202Ext.get_sMultiAddr_202(cpos, i, j);
							if (Cexist(cpos))
							{	// 接続されている
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
							}
							else
							{	// 空白
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
							}
						}
						cells[line_num, 3] = null;

						// Second row of the pair. It keeps column 0 empty on every pass, because
						// only the location row of the first preset carries the title.
						Inc_line_num();
						cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

						// プリセット名*；名称
						s = SaCamStrData.TXT_12210200;
						s = s.Replace("#n", Convert.ToString((i * 8 + j + 1)));
						cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
						for (cpos = 256; cpos < 257; cpos++)
						{
							s = CamNS202Ext.get_sMultiName_202(cpos, i, j);
							if (Cexist(cpos))
							{	// 接続されている
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
							}
							else
							{	// 空白
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
							}
						}
						cells[line_num, 3] = null;
					}
				}
// [10]拡張情報
				Inc_line_num();
				// TXT_12310000 opens the extended information section. The FTP/AT and alarm rows
				// that follow leave column 0 empty, so they appear under this title until the next
				// titled row.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12310000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15000300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// ターミナルアラーム：csvファイル内の「ucTerminalAlarm」を参照
					for (i = 0; i < 2; i++)
					{
						// Threshold search over two bounds. A value above both shows index 1 from
						// the 484 text table, even though the bounds come from the 202 table.
						if (CamNS202Ext.get_ucTerminalAlarm_202(cpos) <= SaSetupCsv202.UCTERMINALALARM_VAL[i])
						{
							break;
						}
					}
					if (i >= 2)
					{
						i = 1;
					}
					s = SaSetupCsv484.UCTERMINALALARM_484_TBL[i];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Scene alarm row. The bounds and the texts both come from SaSetupCsv484, and the
				// search runs before the connection test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14028420);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// シーンアラーム：csvファイル内の「SceneAlarm」を参照
					for (i = 0; i < 4; i++)
					{
						// Threshold search over four bounds. Unlike most searches here, a value
						// above every bound shows entry 0, not the last entry.
						if (CamNS202Ext.get_SceneAlarm_484(cpos) <= SaSetupCsv484.SCENEALARM_484_VAL[i])
						{
							break;
						}
					}
					if (i >= 4)
					{
						i = 0;
					}
					s = SaSetupCsv484.SCENEALARM_484_TBL[i];
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;



				// VMD alarm row. The code indexes UCVMDALARM_TBL directly from 0.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// VMDアラーム：csvファイル内の「VMDアラーム」を参照
						s = SaSetupCsv202.UCVMDALARM_TBL[CamNS202Ext.get_ucVmdAlarm_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Command alarm row. It is a direct 0-based lookup in UCCOMMANDALARM_TBL, made
				// only for a connected slot.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// コマンドアラーム：csvファイル内の「コマンドアラーム」を参照
						s = SaSetupCsv202.UCCOMMANDALARM_TBL[CamNS202Ext.get_ucCommandAlarm_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// Port number row for the extended settings. The value is written as digits and
				// read before the connection test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12310600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = Convert.ToString(CamNS202Ext.get_usPortNo_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [11]FTP/AT設定
				Inc_line_num();
				// FTP/AT rows start here with column 0 empty. The AT communication code indexes
				// UCALARMSEND_TBL from 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// AT通信：csvファイル内の「AT通信」を参照
						// ucAlarmSend
						s = SaSetupCsv202.UCALARMSEND_TBL[CamNS202Ext.get_ucAlarmSend_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// AT directory row. The string is fetched before Cexist and written unchanged when
				// the slot is connected.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sAtDirectory_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// AT file name row. It follows the same read-first pattern as the directory.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sAtFilename_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Post-alarm image interval row. The five-value exact search runs before the
				// connection test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// 投稿ALM画像取得：csvファイル内の「sPostAlarmGetInt」を参照
					for (kk = 0; kk < 5; kk++)
					{
						// Exact match over five values. An unlisted interval shows the last entry,
						// index 4.
						if (CamNS202Ext.get_sPostAlarmGetInt_202(cpos) == SaSetupCsv202.SPOSTALARMGETINT_VAL[kk])
						{
							break;
						}
					}
					if (kk >= 5)
					{
						kk = 4;
					}
					// After the fallback, kk is 0 to 4, so this index always lands on one of the
					// five listed texts.
					s = SaSetupCsv202.SPOSTALARMGETINT_TBL[kk];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Alarm image FTP resend count row. It uses a twelve-bound threshold search like
				// the JPEG interval.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// アラーム画像FTP再送回数：csvファイル内の「uhFtppostNum」を参照
					for (kk = 0; kk < 12; kk++)
					{
						// Threshold search over 12 bounds. A retry count above all of them is
						// clamped to index 11.
						if (CamNS202Ext.get_uhFtppostNum_202(cpos) <= SaSetupCsv202.UHFTPPOSTNUM_VAL[kk])
						{
							break;
						}
					}
					if (kk >= 12)
					{
						kk = 11;
					}
					s = SaSetupCsv202.UHFTPPOSTNUM_TBL[kk];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Resolution alarm row. It is a 1-based lookup, guarded against 0.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12330600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 解像度アラーム：csvファイル内の「解像度アラーム」を参照
						i = CamNS202Ext.get_ucResolutionAlarm_202(cpos);
						// Resolution-alarm code is 1-based; 0 is treated as 1.
						if (i == 0)
						{
							i = 1;
						}
						s = SaSetupCsv202.UCRESOLUTIONALARM_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [12]アラーム設定
				Inc_line_num();
				// The alarm rows have no title of their own either. The alarm output code comes
				// from a 202 getter and indexes the 484 table UCALARMOUT_484_TBL.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14028410);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// アラーム出力：csvファイル内の「アラーム出力」を参照
						s = SaSetupCsv484.UCALARMOUT_484_TBL[CamNS202Ext.get_ucAlarmOut_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Monitor output row. The ucAlarmKind code indexes UCALARMKIND_TBL from 0.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// モニタ出力：csvファイル内の「モニタ出力」を参照
						s = SaSetupCsv202.UCALARMKIND_TBL[CamNS202Ext.get_ucAlarmKind_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// External alarm row. It is a direct lookup in UCALARM_TBL, read only for a
				// connected slot.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 外部アラーム：csvファイル内の「外部アラーム」を参照
						s = SaSetupCsv202.UCALARM_TBL[CamNS202Ext.get_ucAlarm_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Pulse range row. The number is placed into TXT_12340401 before the connection
				// test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = SaCamStrData.TXT_12340401;
					// "#n" is replaced with the pulse range value.
					s = s.Replace("#n", Convert.ToString(CamNS202Ext.get_usPulseRange_202(cpos)));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// AUX name row. The AUX name, open name and close name rows read their strings
				// only inside the connected branch.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// AUX names are read only when the slot is connected, unlike the address
						// rows, which read first.
						s = CamNS202Ext.get_cAuxName_202(cpos);
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// AUX open-name row. The text is written exactly as the getter returns it.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						s = CamNS202Ext.get_cAuxOpenName_202(cpos);
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// AUX close-name row. It is the last row before the version-gated terminal input
				// row.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12340700);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						s = CamNS202Ext.get_cAuxCloseName_202(cpos);
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// The terminal input row appears only when dt reaches CAM_130_VERSION.
				if (dt >= SaSetupCsv202.CAM_130_VERSION)
				{
					// When the CAM_130_VERSION gate fails, the VMD block, or the mail section if
					// that block is also left out, follows the AUX close-name row directly.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004010);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// A value of 0 uses a fixed text with no number. Any other value is placed
						// into the "#n" template; for example, 5 becomes "5".
						if (CamNS202Ext.get_ucTrmInInt_202(cpos) == 0)
						{
							s = SaCamStrData.TXT_15004011;
						}
						else
						{
							s = SaCamStrData.TXT_15004012;
							s = s.Replace("#n", Convert.ToString(CamNS202Ext.get_ucTrmInInt_202(cpos)));
						}

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [13]基本情報（VMD）の各ｴﾘｱ設定
				if ((SaCamStdafx2.f_Sv_Item & 4096) == 0)
				{
					// ii stays at -1, so ii + 1 always addresses area set 0. The four area pairs
					// below differ only in their third argument, 0 to 3.
					ii = -1;
					// The VMD block is written only when bit 4096 of SaCamStdafx2.f_Sv_Item is
					// clear. With that bit set, all nine VMD rows, including the section title,
					// are left out.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12350000);

					// ｴﾘｱ-A-A～
					s = SaCamStrData.TXT_14028510;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// Each area writes two rows: first the rectangle text, then its state,
						// looked up in the matching VMDAREA_RECT_TBL1..4.
						s = CamNS202Ext.get_VmdArea_rect_202(cpos, ii + 1, 0);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;




					// Area state row. It pairs with the rectangle row above through the same third
					// argument, 0.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ｴﾘｱ-A-A～
					s = SaCamStrData.TXT_14028520;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);

					for (cpos = 256; cpos < 257; cpos++)
					{
						// The state code indexes VMDAREA_RECT_TBL1 directly and is read before the
						// connection check, so an out-of-range state throws even for an empty
						// slot.
						s = SaSetupCsv202.VMDAREA_RECT_TBL1[CamNS202Ext.get_ucState_202(cpos, ii + 1, 0)];
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Second area: third argument 1. Its rectangle text is written as returned.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ｴﾘｱ-B-C～
					s = SaCamStrData.TXT_14028530;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);


					for (cpos = 256; cpos < 257; cpos++)
					{
						// The rectangle string is read before the connection test, like the first
						// area's.
						s = CamNS202Ext.get_VmdArea_rect_202(cpos, ii + 1, 1);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ｴﾘｱ-B-C～
					s = SaCamStrData.TXT_14028540;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// Area index 1 uses VMDAREA_RECT_TBL2. Each area index 0 to 3 pairs in
						// order with VMDAREA_RECT_TBL1 to VMDAREA_RECT_TBL4.
						s = SaSetupCsv202.VMDAREA_RECT_TBL2[CamNS202Ext.get_ucState_202(cpos, ii + 1, 1)];
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Third area: third argument 2. The pattern is again a rectangle row and then
					// a state row.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ｴﾘｱ-C-E～
					s = SaCamStrData.TXT_14028550;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_VmdArea_rect_202(cpos, ii + 1, 2);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;




					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ｴﾘｱ-C-E～
					s = SaCamStrData.TXT_14028560;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// The state for area index 2 is looked up in VMDAREA_RECT_TBL3 before
						// Cexist is checked.
						s = SaSetupCsv202.VMDAREA_RECT_TBL3[CamNS202Ext.get_ucState_202(cpos, ii + 1, 2)];
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Fourth area: third argument 3. It is the last rectangle and state pair
					// before the sensitivity row.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ｴﾘｱ-D-G～
					s = SaCamStrData.TXT_14028570;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_VmdArea_rect_202(cpos, ii + 1, 3);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ｴﾘｱ-D-G～
					s = SaCamStrData.TXT_14028580;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// The state for area index 3 indexes VMDAREA_RECT_TBL4, the last of the
						// four state tables.
						s = SaSetupCsv202.VMDAREA_RECT_TBL4[CamNS202Ext.get_ucState_202(cpos, ii + 1, 3)];
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;



					// Sensitivity row. It is the ninth and last VMD row, and its getter takes only
					// the area set, ii + 1, with no area index.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// 感度*
					s = SaCamStrData.TXT_14028590;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// Sensitivity depends on this camera's own version. At or above
						// CAM_130_VERSION it uses an exact match over six values, and an unknown
						// value shows the last entry. Older cameras use a threshold search over
						// three bounds, and a value above all of them is clamped to index 2.
						if(SaCamStdafx2.Get_camVersion(cpos) >= SaSetupCsv202.CAM_130_VERSION)
						{
							// VMD感度：csvファイル内の「VMD感度」を参照
							for (kk = 0; kk < 6; kk++)
							{
								if (CamNS202Ext.get_ucVmdSensitivity_202(cpos, ii + 1) == SaSetupCsv202.UCVMDSENSITIVITY_VALA[kk])
								{
									break;
								}
							}
							if (kk >= 6)
							{
								// 5 is the sixth and last entry of the six-value table, so an
								// unknown sensitivity on a newer camera reads as that last entry.
								kk = 5;
							}
							s = SaSetupCsv202.UCVMDSENSITIVITY_TBLA[kk];
						}
						else
						{
							// VMD感度：csvファイル内の「VMD感度」を参照
							for (kk = 0; kk < 3; kk++)
							{
								if (CamNS202Ext.get_ucVmdSensitivity_202(cpos, ii + 1) <= SaSetupCsv202.UCVMDSENSITIVITY_VAL1[kk])
								{
									break;
								}
							}
							if (kk >= 3)
							{
								kk = 2;
							}
							s = SaSetupCsv202.UCVMDSENSITIVITY_TBL1[kk];

						}
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [14]自動メール送信
				Inc_line_num();
				// TXT_12360000 opens the automatic mail section. Its first row maps
				// ucMailNoticeSet directly through UCMAILNOTICESET_TBL.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12360000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// メール送信：csvファイル内の「メール送信」を参照
						s = SaSetupCsv202.UCMAILNOTICESET_TBL[CamNS202Ext.get_ucMailNoticeSet_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Picture-attachment row. It is a direct 0-based lookup in UCPICTATTACH_TBL.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// ﾒｰﾙ画像添付：csvファイル内の「ﾒｰﾙ画像添付」を参照
						s = SaSetupCsv202.UCPICTATTACH_TBL[CamNS202Ext.get_ucPictAttach_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// Four mail destinations, each writing three rows: condition, content, and
				// address. Labels are numbered from 1 through "#n".
				for (i = 0; i < 4; i++)
				{
					// The getters take the 0-based destination index i, while the labels show i +
					// 1, so index 2 is labelled 3. With four destinations and three rows each, the
					// loop adds twelve rows.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// メール#*送信条件*
					s = SaCamStrData.TXT_12360300;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// 送信条件：csvファイル内の「ucMlSet」を参照
							s = SaSetupCsv202.UCMLSET_TBL[CamNS202Ext.get_ucMlSet_202(cpos, i)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Mail content row. The diagnosis code for destination i indexes
					// UCMAILDIAGNOSIS_TBL from 0.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// メール#*内容*
					s = SaCamStrData.TXT_12360400;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// メール#ｎ内容：csvファイル内の「ﾒｰﾙ#ｎ内容」を参照
							s = SaSetupCsv202.UCMAILDIAGNOSIS_TBL[CamNS202Ext.get_ucMailDiagnosis_202(cpos, i)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Destination address row. The address is fetched before the connection test
					// and written unchanged.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// 送信先メール#*
					s = SaCamStrData.TXT_12360500;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_sMailNotice_202(cpos, i);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}

				// Mail subject row. The subject and the body text are read only inside the
				// connected branch.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						s = CamNS202Ext.get_sMailSubject_202(cpos);
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Mail body row. It is the last row of the mail section.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12360700);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						s = CamNS202Ext.get_sMailText_202(cpos);
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

// [15]通知設定
				Inc_line_num();
				// TXT_12370000 opens the notification section. The ucOrigAlarm code indexes
				// UCORIGALARM_TBL from 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12370000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 通知：csvファイル内の「通知」を参照
						s = SaSetupCsv202.UCORIGALARM_TBL[CamNS202Ext.get_ucOrigAlarm_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;




				// Notice port row. The value is written as digits and read before the connection
				// test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = Convert.ToString(CamNS202Ext.get_usNoticePort_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Call retry row. Its thirty-bound search is the longest in this method.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12370300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// コール最大試行回数：csvファイル内の「USRETRYNUM」を参照
					for (kk = 0; kk < 30; kk++)
					{
						// Threshold search over 30 bounds for the retry count. A count above all
						// of them is clamped to index 29.
						if (CamNS202Ext.get_usRetryNum_202(cpos) <= SaSetupCsv202.USRETRYNUM_VAL[kk])
						{
							break;
						}
					}
					if (kk >= 30)
					{
						kk = 29;
					}
					s = SaSetupCsv202.USRETRYNUM_TBL[kk];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Eight notification targets, each writing three rows: enable setting, RJ45
				// diagnosis, and address.
				for (i = 0; i < 8; i++)
				{
					// Eight notification targets at three rows each add 24 rows. Labels run from 1
					// to 8 while the getters receive 0 to 7.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// 通知先#n
					s = SaCamStrData.TXT_12370400;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// 通知先#n：csvファイル内の「通知先#n」を参照
							s = SaSetupCsv202.UCADDSET_TBL[CamNS202Ext.get_ucAddSet_202(cpos, i)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// RJ45 diagnosis row for target i. The code indexes UCIPDIAGNOSIS_TBL
					// directly.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// 通知先#*RJ45
					s = SaCamStrData.TXT_12370500;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// 通知先RJ45#n：csvファイル内の「通知先RJ45#n」を参照
							s = SaSetupCsv202.UCIPDIAGNOSIS_TBL[CamNS202Ext.get_ucIpDiagnosis_202(cpos, i)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
					// Target address row. The address is fetched before Cexist and written as
					// returned.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// 通知先#n
					s = SaCamStrData.TXT_12370600;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_sNoticeAddress_202(cpos, i);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [16]ユーザ認証
				Inc_line_num();
				// TXT_12410000 opens user authentication. The auth-user code indexes
				// USERDATA_UCAUTHUSER_TBL from 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12410000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12410100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 認証対象ユーザ：csvファイル内の「認証対象ユーザ」を参照
						s = SaSetupCsv202.USERDATA_UCAUTHUSER_TBL[CamNS202Ext.get_UserData_ucAuthUser_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Sixteen user entries, each writing three rows: name, password, and access level.
				// Passwords are written to the table as returned by the getter.
				for (i = 0; i < 16; i++)
				{
					// Sixteen users at three rows each add 48 rows. User index i is 0 to 15, shown
					// as 1 to 16.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ユーザ名#*
					s = SaCamStrData.TXT_12410200;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_UserData_sUserName_202(cpos, i);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Password row for user i. The value is fetched before the connection test,
					// like the user name.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// パスワード#*
					s = SaCamStrData.TXT_12410300;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_UserData_sPassword_202(cpos, i);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Access-level row. The three-bound search runs for an empty slot too, but its
					// result is stored only for a connected one.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// アクセス権#*
					s = SaCamStrData.TXT_12410400;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// アクセス権：csvファイル内の「アクセス権」を参照
						for (kk = 0; kk < 3; kk++)
						{
							// Threshold search over three access-level bounds. A level above all
							// of them shows index 2.
							if (CamNS202Ext.get_UserData_ucAccessLevel_202(cpos, i) <= SaSetupCsv202.USERDATA_UCACCESSLEVEL_VAL[kk])
							{
								break;
							}
						}
						if (kk >= 3)
						{
							kk = 2;
						}
						s = SaSetupCsv202.USERDATA_UCACCESSLEVEL_TBL[kk];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [17]ホスト認証
				Inc_line_num();
				// TXT_12420000 opens host authentication. The auth-host code indexes
				// AUTHHOST_UCAUTHHOST_TBL from 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12420000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12420100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 認証対象ホスト：csvファイル内の「認証対象ホスト」を参照
						s = SaSetupCsv202.AUTHHOST_UCAUTHHOST_TBL[CamNS202Ext.get_AuthHost_ucAuthHost_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Eight host entries, each writing two rows: address and access level.
				for (i = 0; i < 8; i++)
				{
					// Eight hosts at two rows each add 16 rows, labelled 1 to 8.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// ホストアドレス#*
					s = SaCamStrData.TXT_12420200;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_AuthHost_sHostAddress_202(cpos, i);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Host access-level row. It follows the same three-bound threshold rule as the
					// user access level.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// アクセス権#*
					s = SaCamStrData.TXT_12420300;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// アクセス権：csvファイル内の「アクセス権」を参照
						for (kk = 0; kk < 3; kk++)
						{
							// Threshold search over three bounds, with a value above all of them
							// clamped to index 2.
							if (CamNS202Ext.get_AuthHost_ucAccessLevel_202(cpos, i) <= SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_VAL[kk])
							{
								break;
							}
						}
						if (kk >= 3)
						{
							kk = 2;
						}
						s = SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_TBL[kk];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}

				// [Cam.1.1.0対応]20110624 START
				if (dt >= SaSetupCsv202.CAM_110_VERSION)
				{
					// With dt at CAM_110_VERSION or above, a one-row section titled TXT_15002300
					// is added. Its ucVmdInfo code is shown through AUTHHOST_UCAUTHHOST_TBL,
					// indexed from 0.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_15002300);
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15003150);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// [Cam.1.1.0対応]20110624
							s = SaSetupCsv202.AUTHHOST_UCAUTHHOST_TBL[CamNS202Ext.get_ucVmdInfo_202(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
				// [Cam.1.1.0対応]20110624 END
// [18]SMTPサーバ
				Inc_line_num();
				// TXT_12510000 opens the SMTP server section. The SMTP and POP addresses are both
				// read before the connection test.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12510000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sSmtpAddress_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// POP address row. The string is written unchanged.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sPopAddress_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// SMTP authentication row. The code indexes SRVMAIL_UCAUTH_TBL directly.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// ユーザ認証：csvファイル内の「ユーザ認証」を参照
						s = SaSetupCsv202.SRVMAIL_UCAUTH_TBL[CamNS202Ext.get_SrvMail_ucAuth_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// SMTP user name row. It is fetched before Cexist.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_SrvMail_sUserName_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// SMTP password row. It is written as the getter returns it.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_SrvMail_sPassword_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Sender address row. It is the last row of the SMTP section.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12510600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sSendPersonAddress_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [19]FTPサーバ
				Inc_line_num();
				// TXT_12520000 opens the FTP server section. Its first row is the server address,
				// read before the connection test.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12520000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sFtpServerAddress_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// FTP user name row.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_FtpServer_sUserName_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// FTP password row. It is fetched and written like the user name.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_FtpServer_sPassword_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// FTP port row. The value is written as digits.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = Convert.ToString(CamNS202Ext.get_FtpServer_uhPortNum_202(cpos));
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// FTP mode row. The code indexes FTPSERVER_UCMODE_TBL from 0.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12520500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// FTPモード：csvファイル内の「FTPモード」を参照
						s = SaSetupCsv202.FTPSERVER_UCMODE_TBL[CamNS202Ext.get_FtpServer_ucMode_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [20]IP設定
				if ((SaCamStdafx2.f_Sv_Item & 524288) == 0)
				{
					// The IP block is written only when bit 524288 of f_Sv_Item is clear; with
					// that bit set, all nine IP rows are left out. The first row maps ucDhcp
					// directly through UCDHCP_TBL.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12610000);
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610100);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// DHCP：csvファイル内の「DHCP」を参照
							s = SaSetupCsv202.UCDHCP_TBL[CamNS202Ext.get_ucDhcp_202(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// IP address row. The address text is read before the connection test.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610200);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_sIpAddress_s_addr_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Subnet mask row.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610300);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_sSubnetMask_s_addr_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610400);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_sDefaultGateway_s_addr_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// HTTP port row. The value is written as digits.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610500);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = Convert.ToString(CamNS202Ext.get_ulHttpPortNo_202(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// DNS row. It is a two-bound threshold search, clamped to index 1.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610600);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// DNS：csvファイル内の「ucDns」を参照
						for (kk = 0; kk < 2; kk++)
						{
							// Threshold search over two bounds for DNS. A value above both is
							// clamped to index 1.
							if (CamNS202Ext.get_ucDns_202(cpos) <= SaSetupCsv202.UCDNS_VAL[kk])
							{
								break;
							}
						}
						if (kk >= 2)
						{
							kk = 1;
						}
						s = SaSetupCsv202.UCDNS_TBL[kk];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
					// Primary DNS server row. The address is written as returned.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610700);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_sPrimaryServer_s_addr_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610800);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_sSecondServer_s_addr_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Cross-cable row. The code indexes UCCRSPSPEED_TBL directly and is the last
					// row of the IP block.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12610900);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// クロスケーブル：csvファイル内の「クロスケーブル」を参照
							s = SaSetupCsv202.UCCRSPSPEED_TBL[CamNS202Ext.get_ucCrspSpeed_202(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [21]FTP機能
				Inc_line_num();
				// When the IP section is suppressed by bit 524288, the FTP-function row carries
				// the section title TXT_12610000 instead. That way the section heading still
				// appears once. When the IP block was written, the title is left empty so it is
				// not repeated.
				if ((SaCamStdafx2.f_Sv_Item & 524288) != 0)
				{
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12610000);	// 項目名称
				}
				else
				{
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				}
				// FTP function row. The code indexes UHFTPSERVER_TBL from 0 and is read only when
				// the slot is connected.
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12611000);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// FTP機能：csvファイル内の「FTP機能」を参照
						s = SaSetupCsv202.UHFTPSERVER_TBL[CamNS202Ext.get_uhFtpserver_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Disk free-space threshold row. It is searched over eight bounds.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12611100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// ディスク空き容量閾値：csvファイル内の「SDISTQUANTCTRL」を参照
					for (i = 0; i < 8; i++)
					{
						// Threshold search over eight bounds for the disk free-space limit. A
						// value above all of them is clamped to index 7.
						if (CamNS202Ext.get_sDistQuantCtrl_202(cpos) <= SaSetupCsv202.SDISTQUANTCTRL_VAL[i])
						{
							break;
						}
					}
					if (i >= 8)
					{
						i = 7;
					}
					s = SaSetupCsv202.SDISTQUANTCTRL_TBL[i];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;



				// [Cam.1.3.0対応]20120810 START
				if (dt >= SaSetupCsv202.CAM_130_VERSION)
				{
					// This row appears only if dt reaches CAM_130_VERSION. Otherwise the DDNS
					// section follows the disk threshold row.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_15004110);
					for (cpos = 256; cpos < 257; cpos++)
					{
						for (kk = 0; kk < 2; kk++)
						{
							// Threshold search over two bounds, with a value above both clamped to
							// index 1.
							if (CamNS202Ext.get_ucEasyIpLimit_202(cpos) <= SaSetupCsv202.UCEASYIPLIMIT_VAL[kk])
							{
								break;
							}
						}
						if (kk >= 2)
						{
							kk = 1;
						}
						s = SaSetupCsv202.UCEASYIPLIMIT_TBL[kk];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [22]DDNS機能
				Inc_line_num();
				// TXT_12620000 opens the DDNS section. The ucUseDdns code indexes UCUSEDDNS_TBL
				// from 0.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12620000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// DDNS機能：csvファイル内の「DDNS機能」を参照
						s = SaSetupCsv202.UCUSEDDNS_TBL[CamNS202Ext.get_ucUseDdns_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// DDNS host name row. It is fetched before the connection test.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sHostName_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// DDNS user name row.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sUserName_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// DDNS password row. It is written as returned.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sPassword_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;



				// DDNS server row. Its six-bound threshold search runs before Cexist.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12620500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// サーバ：csvファイル内の「sServerAccess」を参照
					for (kk = 0; kk < 6; kk++)
					{
						// Threshold search over six bounds for server access. A value above all of
						// them is clamped to index 5.
						if (CamNS202Ext.get_sServerAccess_202(cpos) <= SaSetupCsv202.SSERVERACCESS_VAL[kk])
						{
							break;
						}
					}
					if (kk >= 6)
					{
						kk = 5;
					}
					s = SaSetupCsv202.SSERVERACCESS_TBL[kk];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [23]SNMP
				Inc_line_num();
				// TXT_12630000 opens the SNMP section. All four of its rows are plain strings
				// fetched before the connection test.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12630000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sCommunity_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// SNMP system name row.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sSysname_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sSyslocation_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12630400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sSyscontact_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
// [24]SNTPサーバ
				Inc_line_num();
				// TXT_12640000 opens this section. Its first row is a direct lookup of
				// ucRegularSend.
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12640000);
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640100);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// Regular-send code used directly as a 0-based index.
						s = SaSetupCsv202.UCREGULARSEND_TBL[CamNS202Ext.get_ucRegularSend_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// Directory name row. The string is written unchanged.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640200);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_sDirectoryName_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// File name row. The string is read from the FtpRsltion getter.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640300);
				for (cpos = 256; cpos < 257; cpos++)
				{
					s = CamNS202Ext.get_FtpRsltion_sFilename_202(cpos);
					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;


				// File-name format row. The code indexes UCFILENAMEFORM_TBL from 0.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640400);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// ﾌｧｲﾙ名指定方法：csvファイル内の「ﾌｧｲﾙ名指定方法」を参照
						s = SaSetupCsv202.UCFILENAMEFORM_TBL[CamNS202Ext.get_ucFilenameForm_202(cpos)];

						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;



				// Inquiry period row. It is searched over 28 bounds and clamped to 27.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640500);
				for (cpos = 256; cpos < 257; cpos++)
				{
					// 問い合わせ周期：csvファイル内の「問い合わせ周期」を参照
					for (kk = 0; kk < 28; kk++)
					{
						// Threshold search over 28 bounds for the inquiry period. A value above
						// all of them is clamped to index 27.
						if (CamNS202Ext.get_lTcIntl_202(cpos) <= SaSetupCsv202.LTCINTL_VAL[kk])
						{
							break;
						}
					}
					if (kk >= 28)
					{
						kk = 27;
					}
					s = SaSetupCsv202.LTCINTL_TBL[kk];

					if (Cexist(cpos))
					{	// 接続されている
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;

				// Resolution row. It is a 1-based lookup with the zero guard.
				Inc_line_num();
				cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
				cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12640600);
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{	// 接続されている
						// 解像度：csvファイル内の「解像度」を参照
						i = CamNS202Ext.get_ucFtpResolution_202(cpos);
						// FTP resolution code is 1-based; 0 is treated as 1.
						if (i == 0)
						{
							i = 1;
						}
						s = SaSetupCsv202.UCFTPRESOLUTION_TBL[i - 1];
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
					}
					else
					{	// 空白
						cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
					}
				}
				cells[line_num, 3] = null;
				// Three time schedules, each writing four rows: start, end, weekdays, and mode.
				for (i = 0; i < 3; i++)
				{
					// The schedule index i is 0-based for the getters, while the labels show 1 to
					// 3. With four rows per schedule, the loop adds twelve rows.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// #n時刻設定：開始時刻
					s = SaCamStrData.TXT_12640700;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_Ftp_Time_start_202(cpos, i);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// End-time row for schedule i. It follows the same read-first pattern as the
					// start time.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// #n時刻設定：終了時刻
					s = SaCamStrData.TXT_12640800;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_Ftp_Time_end_202(cpos, i);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Weekday row. It is the only row whose value is built from several table
					// entries.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// #n時刻設定：曜日
					s = SaCamStrData.TXT_12640900;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// The shared StringBuilder is cleared so that the days from the previous
						// schedule do not carry over.
						sb.Length = 0;
						for (kk = 0; kk < 7; kk++)
						{
							// The weekday value is a bit mask. Each of the seven
							// FTP_TIME_UCDAY_VAL bits that is set adds its day name, in table
							// order and separated by commas. For example, bits for entries 0 and 2
							// give "entry0,entry2". When no bit is set, the cell is an empty
							// string.
							if ((CamNS202Ext.get_Ftp_Time_ucDay_202(cpos, i) & SaSetupCsv202.FTP_TIME_UCDAY_VAL[kk]) != 0)
							{
								// The comma is added only after the first day. A single day
								// therefore has no separator, and three days give two commas.
								if (sb.Length > 0)
								{
									sb.Append(",");
								}

								sb.Append(SaSetupCsv202.FTP_TIME_UCDAY_TBL[kk]);
							}
						}

						// The text is taken from sb before the connection test, so the same string
						// is built whether or not the slot is connected.
						s = sb.ToString();
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Time-mode row for schedule i. It is a two-bound search.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");

					// #n時刻設定：
					s = SaCamStrData.TXT_12641000;
					s = s.Replace("#n", Convert.ToString(i + 1));
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// csvファイル内の「ucTimeMode」を参照
						for (kk = 0; kk < 2; kk++)
						{
							// Threshold search over two bounds for the time mode, with a value
							// above both clamped to index 1.
							if (CamNS202Ext.get_ucTimeMode_202(cpos, i) <= SaSetupCsv202.UCTIMEMODE_VAL[kk])
							{
								break;
							}
						}
						if (kk >= 2)
						{
							kk = 1;
						}
						s = SaSetupCsv202.UCTIMEMODE_TBL[kk];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [25]画質・カメラ設定（NS484用）
				if ((SaCamStdafx2.f_Sv_Item & 8388608) == 0)
				{	// NS484用
					// Image and camera settings, privacy zones, zoom and focus are written only
					// when bit 8388608 of f_Sv_Item is clear. That single test covers every
					// section up to the HTTP forwarding rows. The first row maps ucSd3 directly.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12660000);
					s = SaCamStrData.TXT_12660100;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// SD3 code used directly as a 0-based index.
							s = SaSetupCsv202.UCSD3_TBL[CamNS202Ext.get_ucSd3_484(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Mask row. The value comes from a 484 getter and is written through ToString.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12660200;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// The mask value is written as its ToString() text.
						s = CamNS202Ext.get_ucMask_484(cpos).ToString();
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Shutter row. The two exact matches are tried before the bit test, so a value
					// equal to UCSHUTTER_VAL[0] or UCSHUTTER_VAL[1] never reaches the AND with
					// UCSHUTTER_VAL[2].
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12660300;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// シャッター：csvファイル内の「シャッター」を参照
							if (CamNS202Ext.get_ucShutter_484(cpos) == SaSetupCsv202.UCSHUTTER_VAL[0])
							{
								i = 0;
							}
							else if (CamNS202Ext.get_ucShutter_484(cpos) == SaSetupCsv202.UCSHUTTER_VAL[1])
							{
								i = 1;
							}
							else if ((CamNS202Ext.get_ucShutter_484(cpos) & SaSetupCsv202.UCSHUTTER_VAL[2]) != 0)
							{
								i = 2;
							}
							else
							{
								// A value that matches neither exact value and shares no bit with
								// UCSHUTTER_VAL[2] falls back to entry 0.
								i = 0;
							}
							s = SaSetupCsv202.UCSHUTTER_TBL[i];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;



					// AGC row. The 484 getter's code indexes the 202 table UCAGC_TBL directly.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12660400;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// AGC：csvファイル内の「AGC」を参照
							s = SaSetupCsv202.UCAGC_TBL[CamNS202Ext.get_ucAgc_484(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// High-sensitivity row. It is a seven-bound threshold search, with i reused as
					// its result.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12660600;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// 高感度撮影：csvファイル内の「高感度撮影」を参照
						for (i = 0; i < 7; i++)
						{
							// Threshold search over seven bounds for sensitivity up, with a value
							// above all of them clamped to index 6.
							if (CamNS202Ext.get_ucSensUp_484(cpos) <= SaSetupCsv202.UCSENSUP_VAL[i])
							{
								break;
							}
						}
						if (i >= 7)
						{
							i = 6;
						}
						s = SaSetupCsv202.UCSENSUP_TBL[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// White-level change row. The four-value exact search runs before the
					// connection test.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_14028120;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// 白レベル変化：csvファイル内の「WH_BL_VAL2」を参照
						for (i = 0; i < 4; i++)
						{
							// Exact match over four values for the white-level change. An unknown
							// value shows entry 0.
							if (CamNS202Ext.get_WH_BL_Chg_484(cpos) == SaSetupCsv484.WH_BL_VAL2[i])
							{
								break;
							}
						}
						if (i >= 4)
						{
							i = 0;
						}
						s = SaSetupCsv484.WH_BL_TBL2[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Level 1 row. It is one of two rows that share LEVEL484_VAL and LEVEL484_TBL.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_14028130;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// レベル１：csvファイル内の「LEVEL484_VAL」を参照
						for (i = 0; i < 2; i++)
						{
							// Exact match over two values. An unknown level shows entry 0; level 2
							// below uses the same tables.
							if (CamNS202Ext.get_level_auto1_484(cpos) == SaSetupCsv484.LEVEL484_VAL[i])
							{
								break;
							}
						}
						if (i >= 2)
						{
							i = 0;
						}
						s = SaSetupCsv484.LEVEL484_TBL[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Level 2 row. It repeats the level 1 lookup using get_level_auto2_484.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_14028131;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// レベル２：csvファイル内の「LEVEL484_VAL」を参照
						for (i = 0; i < 2; i++)
						{
							if (CamNS202Ext.get_level_auto2_484(cpos) == SaSetupCsv484.LEVEL484_VAL[i])
							{
								break;
							}
						}
						if (i >= 2)
						{
							i = 0;
						}
						s = SaSetupCsv484.LEVEL484_TBL[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Change time 1 row. It shares CHGTIM484_VAL and CHGTIM484_TBL with change
					// time 2.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_14028140;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// レベル１：csvファイル内の「CHGTIM484_VAL」を参照
						for (i = 0; i < 4; i++)
						{
							// Exact match over four change-time values. An unknown value shows
							// entry 0; auto 2 below uses the same tables.
							if (CamNS202Ext.get_chgtim_auto1_484(cpos) == SaSetupCsv484.CHGTIM484_VAL[i])
							{
								break;
							}
						}
						if (i >= 4)
						{
							i = 0;
						}
						s = SaSetupCsv484.CHGTIM484_TBL[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Change time 2 row. It repeats the same search using get_chgtim_auto2_484.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_14028141;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// レベル２：csvファイル内の「CHGTIM484_VAL」を参照
						for (i = 0; i < 4; i++)
						{
							if (CamNS202Ext.get_chgtim_auto2_484(cpos) == SaSetupCsv484.CHGTIM484_VAL[i])
							{
								break;
							}
						}
						if (i >= 4)
						{
							i = 0;
						}
						s = SaSetupCsv484.CHGTIM484_TBL[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// White balance row. The code indexes UCWHITEBAL_TBL from 0, only for a
					// connected slot.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12660700;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// ﾎﾜｲﾄﾊﾞﾗﾝｽ：csvファイル内の「ﾎﾜｲﾄﾊﾞﾗﾝｽ」を参照
							s = SaSetupCsv202.UCWHITEBAL_TBL[CamNS202Ext.get_ucWhiteBal_484(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12660800);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// The gain values on this and the next three rows are written as numbers,
						// with no table lookup.
						s = Convert.ToString(CamNS202Ext.get_uhRVol_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// White balance R gain row. It is written as digits; for example, 128 becomes
					// 128.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12700020);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = Convert.ToString(CamNS202Ext.get_uhWbRVol_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12660900);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = Convert.ToString(CamNS202Ext.get_uhBVol_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12700021);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = Convert.ToString(CamNS202Ext.get_uhWbBVol_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// DNR row. It is a direct lookup in UCDNR_TBL.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12661000;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// DNR：csvファイル内の「DNR」を参照
							s = SaSetupCsv202.UCDNR_TBL[CamNS202Ext.get_ucDnr_484(cpos)];

							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Chroma row. The value is written as a number.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12661100);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = Convert.ToString(CamNS202Ext.get_uhChroma_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Aperture row. It is a plain number, read before the connection test.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12661200);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = Convert.ToString(CamNS202Ext.get_uhAp_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Pedestal row. It is the last row of the image settings.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12661300);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = Convert.ToString(CamNS202Ext.get_uhPedesta_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
// [26]プライバシーゾーン設定（NS484用）
					Inc_line_num();
					// TXT_12690000 opens the privacy zone section. Its mode row is searched over
					// eight bounds.
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12690000);
					s = SaCamStrData.TXT_12690100;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// プライバシーゾーンモード：csvファイル内の「PMODE1_23」を参照
						for (i = 0; i < 8; i++)
						{
							// Threshold search over eight bounds for the privacy mode, with a
							// value above all of them clamped to index 7.
							if (CamNS202Ext.get_pmode1_23_484(cpos) <= SaSetupCsv202.PMODE1_23_VAL[i])
							{
								break;
							}
						}
						if (i >= 8)
						{
							i = 7;
						}
						s = SaSetupCsv202.PMODE1_23_TBL[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// bZoneAst row. The string from the 484 getter is written as returned.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12690110);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_bZoneAst_484(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
					// Eight privacy zones, each writing two rows: position and size, with labels
					// numbered from 1.
					for (j = 0; j < 8; j++)
					{
						// Eight zones at two rows each add 16 rows. Zone index j is 0 to 7, shown
						// as 1 to 8, and the position is written through ToString.
						Inc_line_num();
						cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
						s = SaCamStrData.TXT_12690200;
						s = s.Replace("#n", Convert.ToString(j + 1));
						cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
						for (cpos = 256; cpos < 257; cpos++)
						{
							s = CamNS202Ext.get_pzxy_484(cpos, j).ToString();
							if (Cexist(cpos))
							{	// 接続されている
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
							}
							else
							{	// 空白
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
							}
						}
						cells[line_num, 3] = null;


						// Size row for zone j. It is labelled from TXT_14028150 with the same j +
						// 1 number.
						Inc_line_num();
						cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
						s = SaCamStrData.TXT_14028150;
						s = s.Replace("#n", Convert.ToString(j + 1));
						cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
						for (cpos = 256; cpos < 257; cpos++)
						{
							// csvファイル内の「サイズ*」を参照
							s = CamNS202Ext.get_size_484(cpos, j).ToString();
							if (Cexist(cpos))
							{	// 接続されている
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
							}
							else
							{	// 空白
								cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
							}
						}
						cells[line_num, 3] = null;
					}
// [27]ズーム設定（NS484用）
					Inc_line_num();
					// TXT_14028200 opens the zoom section. The electronic zoom value is written as
					// digits.
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_14028200);
					s = SaCamStrData.TXT_14028210;
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// 電子ズーム
						s = Convert.ToString(CamNS202Ext.get_elez_m_484(cpos));
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;


					// Zoom centre row. The string is written as returned.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14028220);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_elez_cen_484(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
// [28]フォーカス設定（NS484用）
					Inc_line_num();
					// TXT_14028300 opens the focus section. The AF mode uses a three-value exact
					// search.
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_14028300);
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14028310);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// AF動作モード：csvファイル内の「AF動作モード」を参照
						for (i = 0; i < 3; i++)
						{
							// Exact match over three AF modes. An unknown mode shows entry 0.
							if (CamNS202Ext.get_AFMode_484(cpos) == SaSetupCsv484.AFMODE484_VAL[i])
							{
								break;
							}
						}
						if (i >= 3)
						{
							i = 0;
						}
						s = SaSetupCsv484.AFMODE484_TBL[i];

						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_14028320);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// Debug output of the raw TempSw code before it is used as an index.
						System.Diagnostics.Debug.WriteLine("get_TempSw_484(" + cpos + ")=" + CamNS202Ext.get_TempSw_484(cpos));
						// TempSw code used directly as a 0-based index into the 484 table.
						s = SaSetupCsv484.TEMPSW_TBL[CamNS202Ext.get_TempSw_484(cpos)];
						// The TempSw lookup happens before Cexist, so it runs for an empty slot
						// too.
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
				}
// [29]HTTPアラーム転送設定
				for (cpos = 256; cpos < 257; cpos++)
				{
					// The scan breaks as soon as it finds a nonzero lMode, which leaves cpos at
					// 256. If nothing is found, the loop ends with cpos at 257 and the HTTP
					// section is skipped. lMode is read without a connection check.
					if (CamNS202Ext.get_lMode_202(cpos) != 0)
					{
						break;
					}
					// The seven extra destinations are checked only when dt reaches
					// CAM_130_VERSION. Below that version, a zero lMode alone decides whether the
					// section is written.
					if (dt >= SaSetupCsv202.CAM_130_VERSION)
					{
						// ユーザー＃マッチ
						for (i = 0; i < 7; i++)
						{
							if (CamNS202Ext.get_lMode2_484(cpos, i) != 0)
							{
								break;
							}
						}
						// i below 7 means a nonzero extra mode was found, so the outer break keeps
						// cpos at 256.
						if (i < 7)
						{
							break;
						}
					}
				}

				// This test relies on cpos keeping its value after the scan above.
				if (cpos < 257)
				{
					// Destination 1 writes four rows: mode, URL, user name and password.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12691000);	// 項目名称
					s = SaCamStrData.TXT_12691100; // 転送先#1
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						if (Cexist(cpos))
						{	// 接続されている
							// lMode
							s = Convert.ToString(CamNS202Ext.get_lMode_202(cpos));

							// The mode is written as digits. It can show 0 here when only an extra
							// destination caused the section to be written.
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// URL row for destination 1. It is fetched before the connection test.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12691110; // お客様指定の文字列#1
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						// The URL, user name and password for destination 1 are written as
						// returned by the getters.
						s = CamNS202Ext.get_tblHttpAlm_sUrl_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// User name row for destination 1.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12691200; // ユーザ名格納
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_tblHttpAlm_sUserName_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;

					// Password row for destination 1.
					Inc_line_num();
					cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
					s = SaCamStrData.TXT_12691300; // パスワード格納
					cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
					for (cpos = 256; cpos < 257; cpos++)
					{
						s = CamNS202Ext.get_tblHttpAlm_sPassword_202(cpos);
						if (Cexist(cpos))
						{	// 接続されている
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
						}
						else
						{	// 空白
							cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
						}
					}
					cells[line_num, 3] = null;
					// The extra destinations are numbered from 2 ("#n" = i + 2), because
					// destination 1 is written above. For example, i = 0 is labelled 2 and i = 6
					// is labelled 8.
					if (dt >= SaSetupCsv202.CAM_130_VERSION)
					{
						// ユーザー＃指定
						for (i = 0; i < 7; i++)
						{
							// Seven extra destinations at four rows each add 28 rows. They appear
							// only on the same version gate that the scan used.
							Inc_line_num();
							cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
							s = SaCamStrData.TXT_15004200; // 転送先
							s = s.Replace("#n", Convert.ToString(i + 2));
							cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
							for (cpos = 256; cpos < 257; cpos++)
							{
								if (Cexist(cpos))
								{	// 接続されている
									// lMode
									s = Convert.ToString(CamNS202Ext.get_lMode2_484(cpos, i));

									// The extra mode is written as digits, including 0 for
									// destinations that are not in use.
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
								}
								else
								{	// 空白
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
								}
							}
							cells[line_num, 3] = null;

							// URL row for extra destination i.
							Inc_line_num();
							cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
							s = SaCamStrData.TXT_15004210; // お客様指定の文字列
							s = s.Replace("#n", Convert.ToString(i + 2));
							cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
							for (cpos = 256; cpos < 257; cpos++)
							{
								s = CamNS202Ext.get_tblHttpAlm_sUrl2_484(cpos, i);
								if (Cexist(cpos))
								{	// 接続されている
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
								}
								else
								{	// 空白
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
								}
							}
							cells[line_num, 3] = null;

							// User name row for extra destination i.
							Inc_line_num();
							cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
							s = SaCamStrData.TXT_15004220; // ユーザ名格納
							s = s.Replace("#n", Convert.ToString(i + 2));
							cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
							for (cpos = 256; cpos < 257; cpos++)
							{
								s = CamNS202Ext.get_tblHttpAlm_sUserName2_484(cpos, i);
								if (Cexist(cpos))
								{	// 接続されている
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
								}
								else
								{	// 空白
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
								}
							}
							cells[line_num, 3] = null;

							// Password row for extra destination i. It is the last row of the
							// export.
							Inc_line_num();
							cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
							s = SaCamStrData.TXT_15004230; // パスワード格納
							s = s.Replace("#n", Convert.ToString(i + 2));
							cells[line_num, 1] = sLd_ss(cells[line_num, 1], s);
							for (cpos = 256; cpos < 257; cpos++)
							{
								s = CamNS202Ext.get_tblHttpAlm_sPassword2_484(cpos, i);
								if (Cexist(cpos))
								{	// 接続されている
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], s);
								}
								else
								{	// 空白
									cells[line_num, (cpos - 254)] = sLd_ss(cells[line_num, (cpos - 254)], "");
								}
							}
							cells[line_num, 3] = null;
						}
					}
				}

				// 接続されているカメラ数
				cnt = 0;
				// Counts connected slots again so the caller gets 1 when slot 256 is connected and
				// 0 otherwise.
				for (cpos = 256; cpos < 257; cpos++)
				{
					if (Cexist(cpos))
					{
						cnt++;
					}
				}
			}
			catch (Exception ex)
			{
				// The log text uses the label from column 1 of the row being built, so the message
				// shows which item failed. Returning 0 tells the caller nothing was exported.
				SaCamStdafx2.ssFileWrite(-1, cells[line_num, 1] + " " + ex.Message);
				// line_num stays where it was when the exception was thrown, and nothing already
				// stored is removed; only this return value signals the failure.
				return 0;
			}
			// Reached only when every row was written without an exception, so cnt is 1 for a
			// connected slot and 0 for an empty one.
			return (cnt);
		}
	}
}
