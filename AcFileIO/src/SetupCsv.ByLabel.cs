/*
 * Saves and loads a camera's settings as CSV rows keyed by item name. Each Save_ method checks
 * that the camera in slot 256 exists, writes three header rows, then one row per item with the
 * name in column 1 and the value in column 2. The matching Load_ method finds each name with Row
 * and writes the value back to slot 256. Rows live in the shared cells table: line_num is the
 * current row, advanced before each write and moved by every successful lookup, and read_num
 * limits the lookup. Numeric items go through Num and Val, which take the first integer in the
 * text, while string items are copied as they are.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	using System;
	using Lorvolin.Bus.AdminConsole.AcDocument;

	public partial class SetupCsv
	{
		/// <summary>save_exec がファイルに書く列数(AcCommon.COLUMN_LIMIT)。cells の各行は列 0〜9 だけを見て書き、列 10 以降は書かない</summary>
		private static class AcCommon
		{
			/// <summary>
			/// Inside SetupCsv the name AcCommon resolves to this nested class before the AcCommon
			/// namespace, so AcCommon.COLUMN_LIMIT here is always 10.
			/// </summary>
			public const int COLUMN_LIMIT = 10;
		}
		/// <summary>f_Sv_Item: 動き検知範囲の行を書かない</summary>
		private const int kFUNCTION_OPTION_MOTION_DETECT = 4096;
		/// <summary>f_Sv_Item: ネットワーク(IP 手動設定)の行を書かない</summary>
		private const int kFUNCTION_OPTION_MANUAL_IP = 524288;

		/// <summary>見出し label の n 番目(0〜)の行(無ければ -1)。見つかった行は line_num に残す(ItemS と同じ)</summary>
		private int Row(string label, int n)
		{
			// Only the first read_num rows are searched, from the top, so an earlier row with a
			// duplicate label wins over a later one.
			for (int i = 0; i < read_num; i++)
			{
				// Column 1 must equal the label as a whole string, case included. Because of the
				// &&, n is decremented only on a match, so n counts matches to skip. Example: with
				// the label at rows 5, 9 and 12 and n = 1, row 5 takes n to 0, row 9 takes it to
				// -1, and 9 is returned.
				if (0 == String.Compare(label, cells[i, 1]) && 0 > --n)
				{
					// Because Row moves line_num, a lookup made between writes changes where the
					// next Inc_line_num row goes.
					line_num = i;
					return i;
				}
			}
			// line_num is left unchanged when nothing matches.
			return -1;
		}

		/// <summary>行 r の作業スロット(256)の値(列 2)</summary>
		private string Str(int r)
		{
			// An empty cell reads as an empty string, so callers never see null.
			return cells[r, 2] ?? string.Empty;
		}

		/// <summary>行 r の値に数値があるか</summary>
		private bool Num(int r)
		{
			// Num and Val use the same Digits scan, so when Num is true Val can parse the text,
			// unless the number is out of int range.
			return null != Digits(Str(r));
		}

		/// <summary>行 r の値の数値(文言の中の最初の整数)</summary>
		private int Val(int r)
		{
			// Call only after Num is true: with no digits, Digits returns null and int.Parse
			// throws, and a run of digits past the int range throws OverflowException. Example:
			// "12abc" gives 12.
			return int.Parse(Digits(Str(r)));
		}

		private static string Digits(string s)
		{
			int i = 0;
			// Skips everything up to the first digit, so text with no digit returns null.
			while (i < s.Length && !char.IsDigit(s[i])) { i++; }
			if (i == s.Length) { return null; }
			// A minus sign directly before the first digit is kept, so "abc -12x" gives "-12",
			// while "- 12" gives "12" and a plus sign is dropped.
			int st = (0 < i && '-' == s[i - 1]) ? i - 1 : i;
			// Only the first run of digits is taken, so "5a7" gives "5".
			while (i < s.Length && char.IsDigit(s[i])) { i++; }
			// st is at most one before the first digit, so the result always holds at least one
			// digit.
			return s.Substring(st, i - st);
		}

		/// <summary>先頭3行(CSV版数、機種名、版数)</summary>
		private void Save_Head(string camType, string camVersion)
		{
			// Each row is written at line_num after Inc_line_num advances it, so the header lands
			// right after the rows already written.
			Inc_line_num();
			cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_CSV_VER);
			cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000001);
			cells[line_num, 2] = sLd_ss(cells[line_num, 2], SaCamStrData.TXT_12000002);
			Inc_line_num();
			cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000004);
			// The label goes in both column 0 and column 1, and Row matches column 1, so these
			// header rows can be found by the same label.
			cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000004);
			cells[line_num, 2] = sLd_ss(cells[line_num, 2], camType);
			Inc_line_num();
			cells[line_num, 0] = sLd_ss(cells[line_num, 0], SaCamStrData.TXT_12000005);
			cells[line_num, 1] = sLd_ss(cells[line_num, 1], SaCamStrData.TXT_12000005);
			cells[line_num, 2] = sLd_ss(cells[line_num, 2], camVersion);
		}

		/// <summary>項目名を見出しにした一行</summary>
		private void Save_Item(string name, string value)
		{
			// Column 0 stays empty. The name goes in column 1, which Row searches, and the value
			// in column 2, which Str reads, so every row written here can be read back by the
			// Load_ methods.
			Inc_line_num();
			cells[line_num, 0] = sLd_ss(cells[line_num, 0], "");
			cells[line_num, 1] = sLd_ss(cells[line_num, 1], name);
			// Writing the same name twice adds a second row, and a lookup with n = 0 then loads
			// only the first.
			cells[line_num, 2] = sLd_ss(cells[line_num, 2], value);
		}

		/// <summary>作業スロット(256)の NP100 設定を一項目一行で書く。書いたカメラ数(0:無し)を返す</summary>
		private int Save_NP100(int cam_ver)
		{
			// With no camera in slot 256, no rows are written, not even the header, and 0 is
			// returned.
			if (!Cexist(256)) { return 0; }
			// The header takes its type and version text from slot 256, the same slot the items
			// come from.
			Save_Head(SaCamStdafx2.camType[256], SaCamStdafx2.camVersion[256]);
			// Convert.ToString gives plain digits, which Digits and Val read back as the same
			// number.
			Save_Item("Z_giSpeed_100", Convert.ToString(CamNP1000Ext.get_Z_giSpeed_100(256)));
			Save_Item("ucCrspSpeed_100", Convert.ToString(CamNP1000Ext.get_ucCrspSpeed_100(256)));
			return 1;
		}

		private void Load_NP100(int cam_ver)
		{
			int r;
			// A missing row, or one whose value has no digit, leaves the stored value unchanged.
			r = Row("Z_giSpeed_100", 0); if (r >= 0 && Num(r)) CamNP1000Ext.put_Z_giSpeed_100(256, Val(r));
			r = Row("ucCrspSpeed_100", 0); if (r >= 0 && Num(r)) CamNP1000Ext.put_ucCrspSpeed_100(256, Val(r));
		}

		/// <summary>作業スロット(256)の NS202 設定を一項目一行で書く。書いたカメラ数(0:無し)を返す</summary>
		private int Save_NS202(int cam_ver)
		{
			// Same guard as Save_NP100: without a camera in slot 256, nothing is written and 0 is
			// returned.
			if (!Cexist(256)) { return 0; }
			Save_Head(SaCamStdafx2.camType[256], SaCamStdafx2.camVersion[256]);
			// The items follow ordinal order of their names, capitals before lowercase, and each
			// name appears once. Load_NS202 finds rows by name, so the order does not affect
			// loading.
			Save_Item("AuthHost_ucAuthHost_202", Convert.ToString(CamNS202Ext.get_AuthHost_ucAuthHost_202(256)));
			// String items go in unchanged and are read back whole by Str, while numeric items
			// pass through Convert.ToString.
			Save_Item("FtpRsltion_sFilename_202", CamNS202Ext.get_FtpRsltion_sFilename_202(256));
			Save_Item("FtpServer_sPassword_202", CamNS202Ext.get_FtpServer_sPassword_202(256));
			Save_Item("FtpServer_sUserName_202", CamNS202Ext.get_FtpServer_sUserName_202(256));
			Save_Item("FtpServer_ucMode_202", Convert.ToString(CamNS202Ext.get_FtpServer_ucMode_202(256)));
			// Port numbers are written as numbers and read back through Val, so any text around
			// the digits in the cell is ignored on load.
			Save_Item("FtpServer_uhPortNum_202", Convert.ToString(CamNS202Ext.get_FtpServer_uhPortNum_202(256)));
			Save_Item("SrvMail_sPassword_202", CamNS202Ext.get_SrvMail_sPassword_202(256));
			Save_Item("SrvMail_sUserName_202", CamNS202Ext.get_SrvMail_sUserName_202(256));
			Save_Item("SrvMail_ucAuth_202", Convert.ToString(CamNS202Ext.get_SrvMail_ucAuth_202(256)));
			Save_Item("UserData_ucAuthUser_202", Convert.ToString(CamNS202Ext.get_UserData_ucAuthUser_202(256)));
			Save_Item("cAuxCloseName_202", CamNS202Ext.get_cAuxCloseName_202(256));
			Save_Item("cAuxName_202", CamNS202Ext.get_cAuxName_202(256));
			Save_Item("cAuxOpenName_202", CamNS202Ext.get_cAuxOpenName_202(256));
			Save_Item("cSdRecFileName_202", CamNS202Ext.get_cSdRecFileName_202(256));
			Save_Item("giSpeed_202", Convert.ToString(CamNS202Ext.get_giSpeed_202(256)));
			Save_Item("hSdRecInterval_202", Convert.ToString(CamNS202Ext.get_hSdRecInterval_202(256)));
			Save_Item("lMode_202", Convert.ToString(CamNS202Ext.get_lMode_202(256)));
			Save_Item("lTcIntl_202", Convert.ToString(CamNS202Ext.get_lTcIntl_202(256)));
			Save_Item("sAtDirectory_202", CamNS202Ext.get_sAtDirectory_202(256));
			Save_Item("sAtFilename_202", CamNS202Ext.get_sAtFilename_202(256));
			Save_Item("sCameraName_202", CamNS202Ext.get_sCameraName_202(256));
			Save_Item("sCommunity_202", CamNS202Ext.get_sCommunity_202(256));
			// Addresses are kept as text on both sides, so Load_NS202 copies the cell without the
			// digit check.
			Save_Item("sDefaultGateway_s_addr_202", CamNS202Ext.get_sDefaultGateway_s_addr_202(256));
			Save_Item("sDirectoryName_202", CamNS202Ext.get_sDirectoryName_202(256));
			Save_Item("sDistQuantCtrl_202", Convert.ToString(CamNS202Ext.get_sDistQuantCtrl_202(256)));
			Save_Item("sFtpServerAddress_202", CamNS202Ext.get_sFtpServerAddress_202(256));
			Save_Item("sHostName_202", CamNS202Ext.get_sHostName_202(256));
			Save_Item("sIpAddress_s_addr_202", CamNS202Ext.get_sIpAddress_s_addr_202(256));
			Save_Item("sMailSubject_202", CamNS202Ext.get_sMailSubject_202(256));
			Save_Item("sMailText_202", CamNS202Ext.get_sMailText_202(256));
			Save_Item("sMulticastAddr_s_addr_202", CamNS202Ext.get_sMulticastAddr_s_addr_202(256));
			Save_Item("sNtpServerAddress_202", CamNS202Ext.get_sNtpServerAddress_202(256));
			Save_Item("sPassword_202", CamNS202Ext.get_sPassword_202(256));
			Save_Item("sPopAddress_202", CamNS202Ext.get_sPopAddress_202(256));
			Save_Item("sPostAlarmGetInt_202", Convert.ToString(CamNS202Ext.get_sPostAlarmGetInt_202(256)));
			Save_Item("sPrimaryServer_s_addr_202", CamNS202Ext.get_sPrimaryServer_s_addr_202(256));
			Save_Item("sSecondServer_s_addr_202", CamNS202Ext.get_sSecondServer_s_addr_202(256));
			Save_Item("sSendPersonAddress_202", CamNS202Ext.get_sSendPersonAddress_202(256));
			Save_Item("sServerAccess_202", Convert.ToString(CamNS202Ext.get_sServerAccess_202(256)));
			Save_Item("sSmtpAddress_202", CamNS202Ext.get_sSmtpAddress_202(256));
			Save_Item("sSubnetMask_s_addr_202", CamNS202Ext.get_sSubnetMask_s_addr_202(256));
			Save_Item("sSyscontact_202", CamNS202Ext.get_sSyscontact_202(256));
			Save_Item("sSyslocation_202", CamNS202Ext.get_sSyslocation_202(256));
			Save_Item("sSysname_202", CamNS202Ext.get_sSysname_202(256));
			Save_Item("sUserName_202", CamNS202Ext.get_sUserName_202(256));
			Save_Item("tblHttpAlm_sPassword_202", CamNS202Ext.get_tblHttpAlm_sPassword_202(256));
			Save_Item("tblHttpAlm_sUrl_202", CamNS202Ext.get_tblHttpAlm_sUrl_202(256));
			Save_Item("tblHttpAlm_sUserName_202", CamNS202Ext.get_tblHttpAlm_sUserName_202(256));
			Save_Item("ucAlarmKind_202", Convert.ToString(CamNS202Ext.get_ucAlarmKind_202(256)));
			Save_Item("ucAlarmOut_202", Convert.ToString(CamNS202Ext.get_ucAlarmOut_202(256)));
			Save_Item("ucAlarmSend_202", Convert.ToString(CamNS202Ext.get_ucAlarmSend_202(256)));
			Save_Item("ucAlarm_202", Convert.ToString(CamNS202Ext.get_ucAlarm_202(256)));
			Save_Item("ucCharPosition_202", Convert.ToString(CamNS202Ext.get_ucCharPosition_202(256)));
			Save_Item("ucCommandAlarm_202", Convert.ToString(CamNS202Ext.get_ucCommandAlarm_202(256)));
			Save_Item("ucCrspSpeed_202", Convert.ToString(CamNS202Ext.get_ucCrspSpeed_202(256)));
			Save_Item("ucDhcp_202", Convert.ToString(CamNS202Ext.get_ucDhcp_202(256)));
			Save_Item("ucDisplayFormat_202", Convert.ToString(CamNS202Ext.get_ucDisplayFormat_202(256)));
			Save_Item("ucDns_202", Convert.ToString(CamNS202Ext.get_ucDns_202(256)));
			Save_Item("ucEasyIpLimit_202", Convert.ToString(CamNS202Ext.get_ucEasyIpLimit_202(256)));
			Save_Item("ucEventAlarm_202", Convert.ToString(CamNS202Ext.get_ucEventAlarm_202(256)));
			Save_Item("ucFilenameForm_202", Convert.ToString(CamNS202Ext.get_ucFilenameForm_202(256)));
			Save_Item("ucFrameratePriority_202", Convert.ToString(CamNS202Ext.get_ucFrameratePriority_202(256)));
			Save_Item("ucFramerate_202", Convert.ToString(CamNS202Ext.get_ucFramerate_202(256)));
			Save_Item("ucFtpResolution_202", Convert.ToString(CamNS202Ext.get_ucFtpResolution_202(256)));
			Save_Item("ucLed_202", Convert.ToString(CamNS202Ext.get_ucLed_202(256)));
			Save_Item("ucMailNoticeSet_202", Convert.ToString(CamNS202Ext.get_ucMailNoticeSet_202(256)));
			Save_Item("ucOrigAlarm_202", Convert.ToString(CamNS202Ext.get_ucOrigAlarm_202(256)));
			Save_Item("ucPictAttach_202", Convert.ToString(CamNS202Ext.get_ucPictAttach_202(256)));
			Save_Item("ucPluginDl_202", Convert.ToString(CamNS202Ext.get_ucPluginDl_202(256)));
			Save_Item("ucRegularSend_202", Convert.ToString(CamNS202Ext.get_ucRegularSend_202(256)));
			Save_Item("ucResolutionAlarm_202", Convert.ToString(CamNS202Ext.get_ucResolutionAlarm_202(256)));
			Save_Item("ucRtsp_202", Convert.ToString(CamNS202Ext.get_ucRtsp_202(256)));
			Save_Item("ucSdRecMode_202", Convert.ToString(CamNS202Ext.get_ucSdRecMode_202(256)));
			// Every numeric item, whatever its name prefix, is read back through Val as an int.
			Save_Item("ucSummerTime_202", Convert.ToString(CamNS202Ext.get_ucSummerTime_202(256)));
			Save_Item("ucTerminalAlarm_202", Convert.ToString(CamNS202Ext.get_ucTerminalAlarm_202(256)));
			Save_Item("ucTimeDisp_202", Convert.ToString(CamNS202Ext.get_ucTimeDisp_202(256)));
			Save_Item("ucTimeRegulation_202", Convert.ToString(CamNS202Ext.get_ucTimeRegulation_202(256)));
			Save_Item("ucTimeZone_202", Convert.ToString(CamNS202Ext.get_ucTimeZone_202(256)));
			Save_Item("ucTrmInInt_202", Convert.ToString(CamNS202Ext.get_ucTrmInInt_202(256)));
			Save_Item("ucUseDdns_202", Convert.ToString(CamNS202Ext.get_ucUseDdns_202(256)));
			Save_Item("ucVmdAlarm_202", Convert.ToString(CamNS202Ext.get_ucVmdAlarm_202(256)));
			Save_Item("ucVmdInfo_202", Convert.ToString(CamNS202Ext.get_ucVmdInfo_202(256)));
			Save_Item("uhEventPort_202", Convert.ToString(CamNS202Ext.get_uhEventPort_202(256)));
			Save_Item("uhFtppostNum_202", Convert.ToString(CamNS202Ext.get_uhFtppostNum_202(256)));
			Save_Item("uhFtpserver_202", Convert.ToString(CamNS202Ext.get_uhFtpserver_202(256)));
			Save_Item("uhJpegInterval_202", Convert.ToString(CamNS202Ext.get_uhJpegInterval_202(256)));
			Save_Item("uhJpegQuality_202", Convert.ToString(CamNS202Ext.get_uhJpegQuality_202(256)));
			Save_Item("uhJpegResolution_202", Convert.ToString(CamNS202Ext.get_uhJpegResolution_202(256)));
			Save_Item("uhMpegBandwidth_202", Convert.ToString(CamNS202Ext.get_uhMpegBandwidth_202(256)));
			Save_Item("uhMpegIvop_202", Convert.ToString(CamNS202Ext.get_uhMpegIvop_202(256)));
			Save_Item("uhMpegQuality_202", Convert.ToString(CamNS202Ext.get_uhMpegQuality_202(256)));
			Save_Item("uhMpegResolution_202", Convert.ToString(CamNS202Ext.get_uhMpegResolution_202(256)));
			Save_Item("uhMpegTransmit_202", Convert.ToString(CamNS202Ext.get_uhMpegTransmit_202(256)));
			Save_Item("uhMpegUnimulti_202", Convert.ToString(CamNS202Ext.get_uhMpegUnimulti_202(256)));
			Save_Item("uhMulticastPort_202", Convert.ToString(CamNS202Ext.get_uhMulticastPort_202(256)));
			Save_Item("uhMulticastTtl_202", Convert.ToString(CamNS202Ext.get_uhMulticastTtl_202(256)));
			Save_Item("uhNoticeRatio_202", Convert.ToString(CamNS202Ext.get_uhNoticeRatio_202(256)));
			Save_Item("uhRtspPort_202", Convert.ToString(CamNS202Ext.get_uhRtspPort_202(256)));
			Save_Item("uhSdRecNum_202", Convert.ToString(CamNS202Ext.get_uhSdRecNum_202(256)));
			Save_Item("uhSdcard_202", Convert.ToString(CamNS202Ext.get_uhSdcard_202(256)));
			Save_Item("uhVideoUnicastPort_202", Convert.ToString(CamNS202Ext.get_uhVideoUnicastPort_202(256)));
			Save_Item("ulHttpPortNo_202", Convert.ToString(CamNS202Ext.get_ulHttpPortNo_202(256)));
			Save_Item("ulPortNo_202", Convert.ToString(CamNS202Ext.get_ulPortNo_202(256)));
			Save_Item("usGetInterval_202", Convert.ToString(CamNS202Ext.get_usGetInterval_202(256)));
			Save_Item("usNoticePort_202", Convert.ToString(CamNS202Ext.get_usNoticePort_202(256)));
			Save_Item("usPortNo_202", Convert.ToString(CamNS202Ext.get_usPortNo_202(256)));
			Save_Item("usPulseRange_202", Convert.ToString(CamNS202Ext.get_usPulseRange_202(256)));
			Save_Item("usRetryNum_202", Convert.ToString(CamNS202Ext.get_usRetryNum_202(256)));
			// 1 stands for the single camera in slot 256.
			return 1;
		}

		private void Load_NS202(int cam_ver)
		{
			// Each of the 108 lookups scans all read rows, so rows may come in any order and rows
			// with other labels are ignored. The header rows are not checked here.
			int r;
			r = Row("AuthHost_ucAuthHost_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_AuthHost_ucAuthHost_202(256, Val(r));
			// A string row that is present but empty still writes an empty string, clearing the
			// stored value, whereas an empty numeric row is skipped.
			r = Row("FtpRsltion_sFilename_202", 0); if (r >= 0) CamNS202Ext.put_FtpRsltion_sFilename_202(256, Str(r));
			r = Row("FtpServer_sPassword_202", 0); if (r >= 0) CamNS202Ext.put_FtpServer_sPassword_202(256, Str(r));
			r = Row("FtpServer_sUserName_202", 0); if (r >= 0) CamNS202Ext.put_FtpServer_sUserName_202(256, Str(r));
			// Val takes the first integer in the cell, so a value written as "2 (x)" still loads
			// as 2.
			r = Row("FtpServer_ucMode_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_FtpServer_ucMode_202(256, Val(r));
			r = Row("FtpServer_uhPortNum_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_FtpServer_uhPortNum_202(256, Val(r));
			r = Row("SrvMail_sPassword_202", 0); if (r >= 0) CamNS202Ext.put_SrvMail_sPassword_202(256, Str(r));
			r = Row("SrvMail_sUserName_202", 0); if (r >= 0) CamNS202Ext.put_SrvMail_sUserName_202(256, Str(r));
			r = Row("SrvMail_ucAuth_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_SrvMail_ucAuth_202(256, Val(r));
			r = Row("UserData_ucAuthUser_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_UserData_ucAuthUser_202(256, Val(r));
			r = Row("cAuxCloseName_202", 0); if (r >= 0) CamNS202Ext.put_cAuxCloseName_202(256, Str(r));
			r = Row("cAuxName_202", 0); if (r >= 0) CamNS202Ext.put_cAuxName_202(256, Str(r));
			r = Row("cAuxOpenName_202", 0); if (r >= 0) CamNS202Ext.put_cAuxOpenName_202(256, Str(r));
			r = Row("cSdRecFileName_202", 0); if (r >= 0) CamNS202Ext.put_cSdRecFileName_202(256, Str(r));
			r = Row("giSpeed_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_giSpeed_202(256, Val(r));
			r = Row("hSdRecInterval_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_hSdRecInterval_202(256, Val(r));
			r = Row("lMode_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_lMode_202(256, Val(r));
			r = Row("lTcIntl_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_lTcIntl_202(256, Val(r));
			r = Row("sAtDirectory_202", 0); if (r >= 0) CamNS202Ext.put_sAtDirectory_202(256, Str(r));
			r = Row("sAtFilename_202", 0); if (r >= 0) CamNS202Ext.put_sAtFilename_202(256, Str(r));
			r = Row("sCameraName_202", 0); if (r >= 0) CamNS202Ext.put_sCameraName_202(256, Str(r));
			r = Row("sCommunity_202", 0); if (r >= 0) CamNS202Ext.put_sCommunity_202(256, Str(r));
			r = Row("sDefaultGateway_s_addr_202", 0); if (r >= 0) CamNS202Ext.put_sDefaultGateway_s_addr_202(256, Str(r));
			r = Row("sDirectoryName_202", 0); if (r >= 0) CamNS202Ext.put_sDirectoryName_202(256, Str(r));
			r = Row("sDistQuantCtrl_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_sDistQuantCtrl_202(256, Val(r));
			r = Row("sFtpServerAddress_202", 0); if (r >= 0) CamNS202Ext.put_sFtpServerAddress_202(256, Str(r));
			r = Row("sHostName_202", 0); if (r >= 0) CamNS202Ext.put_sHostName_202(256, Str(r));
			r = Row("sIpAddress_s_addr_202", 0); if (r >= 0) CamNS202Ext.put_sIpAddress_s_addr_202(256, Str(r));
			r = Row("sMailSubject_202", 0); if (r >= 0) CamNS202Ext.put_sMailSubject_202(256, Str(r));
			r = Row("sMailText_202", 0); if (r >= 0) CamNS202Ext.put_sMailText_202(256, Str(r));
			r = Row("sMulticastAddr_s_addr_202", 0); if (r >= 0) CamNS202Ext.put_sMulticastAddr_s_addr_202(256, Str(r));
			r = Row("sNtpServerAddress_202", 0); if (r >= 0) CamNS202Ext.put_sNtpServerAddress_202(256, Str(r));
			r = Row("sPassword_202", 0); if (r >= 0) CamNS202Ext.put_sPassword_202(256, Str(r));
			r = Row("sPopAddress_202", 0); if (r >= 0) CamNS202Ext.put_sPopAddress_202(256, Str(r));
			r = Row("sPostAlarmGetInt_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_sPostAlarmGetInt_202(256, Val(r));
			r = Row("sPrimaryServer_s_addr_202", 0); if (r >= 0) CamNS202Ext.put_sPrimaryServer_s_addr_202(256, Str(r));
			r = Row("sSecondServer_s_addr_202", 0); if (r >= 0) CamNS202Ext.put_sSecondServer_s_addr_202(256, Str(r));
			r = Row("sSendPersonAddress_202", 0); if (r >= 0) CamNS202Ext.put_sSendPersonAddress_202(256, Str(r));
			// sServerAccess_202 is loaded as a number, matching how Save_NS202 writes it.
			r = Row("sServerAccess_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_sServerAccess_202(256, Val(r));
			r = Row("sSmtpAddress_202", 0); if (r >= 0) CamNS202Ext.put_sSmtpAddress_202(256, Str(r));
			r = Row("sSubnetMask_s_addr_202", 0); if (r >= 0) CamNS202Ext.put_sSubnetMask_s_addr_202(256, Str(r));
			r = Row("sSyscontact_202", 0); if (r >= 0) CamNS202Ext.put_sSyscontact_202(256, Str(r));
			r = Row("sSyslocation_202", 0); if (r >= 0) CamNS202Ext.put_sSyslocation_202(256, Str(r));
			r = Row("sSysname_202", 0); if (r >= 0) CamNS202Ext.put_sSysname_202(256, Str(r));
			r = Row("sUserName_202", 0); if (r >= 0) CamNS202Ext.put_sUserName_202(256, Str(r));
			r = Row("tblHttpAlm_sPassword_202", 0); if (r >= 0) CamNS202Ext.put_tblHttpAlm_sPassword_202(256, Str(r));
			r = Row("tblHttpAlm_sUrl_202", 0); if (r >= 0) CamNS202Ext.put_tblHttpAlm_sUrl_202(256, Str(r));
			r = Row("tblHttpAlm_sUserName_202", 0); if (r >= 0) CamNS202Ext.put_tblHttpAlm_sUserName_202(256, Str(r));
			r = Row("ucAlarmKind_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucAlarmKind_202(256, Val(r));
			r = Row("ucAlarmOut_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucAlarmOut_202(256, Val(r));
			r = Row("ucAlarmSend_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucAlarmSend_202(256, Val(r));
			// Labels are compared as whole strings, so ucAlarm_202 does not match ucAlarmKind_202
			// or the other ucAlarm rows above it.
			r = Row("ucAlarm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucAlarm_202(256, Val(r));
			r = Row("ucCharPosition_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucCharPosition_202(256, Val(r));
			r = Row("ucCommandAlarm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucCommandAlarm_202(256, Val(r));
			r = Row("ucCrspSpeed_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucCrspSpeed_202(256, Val(r));
			r = Row("ucDhcp_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucDhcp_202(256, Val(r));
			r = Row("ucDisplayFormat_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucDisplayFormat_202(256, Val(r));
			r = Row("ucDns_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucDns_202(256, Val(r));
			r = Row("ucEasyIpLimit_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucEasyIpLimit_202(256, Val(r));
			r = Row("ucEventAlarm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucEventAlarm_202(256, Val(r));
			r = Row("ucFilenameForm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucFilenameForm_202(256, Val(r));
			r = Row("ucFrameratePriority_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucFrameratePriority_202(256, Val(r));
			r = Row("ucFramerate_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucFramerate_202(256, Val(r));
			r = Row("ucFtpResolution_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucFtpResolution_202(256, Val(r));
			r = Row("ucLed_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucLed_202(256, Val(r));
			r = Row("ucMailNoticeSet_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucMailNoticeSet_202(256, Val(r));
			r = Row("ucOrigAlarm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucOrigAlarm_202(256, Val(r));
			r = Row("ucPictAttach_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucPictAttach_202(256, Val(r));
			r = Row("ucPluginDl_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucPluginDl_202(256, Val(r));
			r = Row("ucRegularSend_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucRegularSend_202(256, Val(r));
			r = Row("ucResolutionAlarm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucResolutionAlarm_202(256, Val(r));
			r = Row("ucRtsp_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucRtsp_202(256, Val(r));
			r = Row("ucSdRecMode_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucSdRecMode_202(256, Val(r));
			r = Row("ucSummerTime_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucSummerTime_202(256, Val(r));
			r = Row("ucTerminalAlarm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucTerminalAlarm_202(256, Val(r));
			r = Row("ucTimeDisp_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucTimeDisp_202(256, Val(r));
			r = Row("ucTimeRegulation_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucTimeRegulation_202(256, Val(r));
			// A leading minus sign is kept, so "-5" loads as -5.
			r = Row("ucTimeZone_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucTimeZone_202(256, Val(r));
			r = Row("ucTrmInInt_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucTrmInInt_202(256, Val(r));
			r = Row("ucUseDdns_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucUseDdns_202(256, Val(r));
			r = Row("ucVmdAlarm_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucVmdAlarm_202(256, Val(r));
			r = Row("ucVmdInfo_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ucVmdInfo_202(256, Val(r));
			r = Row("uhEventPort_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhEventPort_202(256, Val(r));
			r = Row("uhFtppostNum_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhFtppostNum_202(256, Val(r));
			r = Row("uhFtpserver_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhFtpserver_202(256, Val(r));
			r = Row("uhJpegInterval_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhJpegInterval_202(256, Val(r));
			r = Row("uhJpegQuality_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhJpegQuality_202(256, Val(r));
			r = Row("uhJpegResolution_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhJpegResolution_202(256, Val(r));
			r = Row("uhMpegBandwidth_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMpegBandwidth_202(256, Val(r));
			r = Row("uhMpegIvop_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMpegIvop_202(256, Val(r));
			r = Row("uhMpegQuality_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMpegQuality_202(256, Val(r));
			r = Row("uhMpegResolution_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMpegResolution_202(256, Val(r));
			r = Row("uhMpegTransmit_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMpegTransmit_202(256, Val(r));
			r = Row("uhMpegUnimulti_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMpegUnimulti_202(256, Val(r));
			r = Row("uhMulticastPort_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMulticastPort_202(256, Val(r));
			r = Row("uhMulticastTtl_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhMulticastTtl_202(256, Val(r));
			r = Row("uhNoticeRatio_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhNoticeRatio_202(256, Val(r));
			r = Row("uhRtspPort_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhRtspPort_202(256, Val(r));
			r = Row("uhSdRecNum_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhSdRecNum_202(256, Val(r));
			r = Row("uhSdcard_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhSdcard_202(256, Val(r));
			r = Row("uhVideoUnicastPort_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_uhVideoUnicastPort_202(256, Val(r));
			r = Row("ulHttpPortNo_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ulHttpPortNo_202(256, Val(r));
			r = Row("ulPortNo_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_ulPortNo_202(256, Val(r));
			r = Row("usGetInterval_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_usGetInterval_202(256, Val(r));
			r = Row("usNoticePort_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_usNoticePort_202(256, Val(r));
			r = Row("usPortNo_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_usPortNo_202(256, Val(r));
			r = Row("usPulseRange_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_usPulseRange_202(256, Val(r));
			// After these lookups, line_num is left on the last row that any of them found.
			r = Row("usRetryNum_202", 0); if (r >= 0 && Num(r)) CamNS202Ext.put_usRetryNum_202(256, Val(r));
		}

		/// <summary>作業スロット(256)の NP502 設定を一項目一行で書く。書いたカメラ数(0:無し)を返す</summary>
		private int Save_NP502(int cam_ver)
		{
			// Without a camera in slot 256, the header and items are skipped and 0 is returned.
			if (!Cexist(256)) { return 0; }
			Save_Head(SaCamStdafx2.camType[256], SaCamStdafx2.camVersion[256]);
			Save_Item("giSpeed_502", Convert.ToString(CamNP502Ext.get_giSpeed_502(256)));
			Save_Item("ucCrspSpeed_502", Convert.ToString(CamNP502Ext.get_ucCrspSpeed_502(256)));
			return 1;
		}

		private void Load_NP502(int cam_ver)
		{
			int r;
			// Reads the same two names that Save_NP502 writes, skipping missing or digit-less
			// rows.
			r = Row("giSpeed_502", 0); if (r >= 0 && Num(r)) CamNP502Ext.put_giSpeed_502(256, Val(r));
			r = Row("ucCrspSpeed_502", 0); if (r >= 0 && Num(r)) CamNP502Ext.put_ucCrspSpeed_502(256, Val(r));
		}

		/// <summary>作業スロット(256)の NS950 設定を一項目一行で書く。書いたカメラ数(0:無し)を返す</summary>
		private int Save_NS950(int cam_ver)
		{
			if (!Cexist(256)) { return 0; }
			Save_Head(SaCamStdafx2.camType[256], SaCamStdafx2.camVersion[256]);
			Save_Item("giSpeed_950", Convert.ToString(CamNS950Ext.get_giSpeed_950(256)));
			// iBandWidth_950 is numeric like the other two, so all three go through
			// Convert.ToString here and through Val on load.
			Save_Item("iBandWidth_950", Convert.ToString(CamNS950Ext.get_iBandWidth_950(256)));
			Save_Item("ucCrspSpeed_950", Convert.ToString(CamNS950Ext.get_ucCrspSpeed_950(256)));
			return 1;
		}

		private void Load_NS950(int cam_ver)
		{
			int r;
			// A missing row leaves only that item unchanged, and the other rows still load.
			r = Row("giSpeed_950", 0); if (r >= 0 && Num(r)) CamNS950Ext.put_giSpeed_950(256, Val(r));
			r = Row("iBandWidth_950", 0); if (r >= 0 && Num(r)) CamNS950Ext.put_iBandWidth_950(256, Val(r));
			r = Row("ucCrspSpeed_950", 0); if (r >= 0 && Num(r)) CamNS950Ext.put_ucCrspSpeed_950(256, Val(r));
		}
	}
}
