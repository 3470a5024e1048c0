/*
 * Runs the NP24x camera settings transfer as a polled, per-channel state machine: each method
 * handles one step for channel c, branches on the sub-state s_md[c] (MOD_START, MOD_WAIT or
 * numbered waits) and picks the next step with ChangeModeNo. Steps run in this order: 2 reads
 * getinfo (version, model, MAC), 3 reads the network page, 4 turns on the camera's FTP server, 5
 * downloads the settings file, 6 restores the FTP server setting, 7 uploads the file, 8 pings
 * until the camera answers and 9 follows. All steps share the per-channel timeout_timer, rx_timer,
 * retry and timer_pause arrays and the tEthe_* transfer objects. Failures store a MakeDllRetCode
 * value in SaCamStdafx2.ether_cam[c].error and log a line through ssFileWrite. Every method
 * returns 0, so results travel only through this shared state.
 */
using System;
using System.IO;
using System.Windows.Forms;

using myHTTP;
using myFTP;
using myICMP;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// PTZカメラのコントロールＥＬＩＢです。
	/// </summary>
	public partial class UpDownLoadExe: IDisposable
	{

/**********************************/
/*	下位から呼ばれるルーチン	  */
/**********************************/
	int NP24x_d_cgi_getinfo_read(int c, int timeout)
	{
	string http_ptr;
	int p1, p2;
	http_GET_xx p;

		// Starts the getinfo GET, then polls it; a complete reply is checked for firmware version,
		// model name and MAC before moving to step 3, and a stalled request is resent at most
		// once.
		switch(s_md[c]) {
		case MOD_START:
			Stop_Thrd(c);
			if(start_DownloadCAMINF(c) < 0) {
				return(0);
			}
			string msg = mode[c] + ".  > " + "HTTP GET /cgi-bin/getinfo?FILE=1";
			SaCamStdafx2.ssFileWrite(c, msg);
			ChangeModeNo(c, 2, MOD_WAIT);
			// Only the first attempt arms the timer; the resend path zeroes it and leaves retry
			// above 0, so a second attempt runs with timeout_timer already at 0.
			if(retry[c] == 0) {
				//１回目のＧＥＴ命令の時は、２回成功して比較終了とみなす
				timeout_timer[c] = timeout * 2;
			}
			rx_timer[c]	= 0;
			// start_1st[c] is set on this call and on each wait poll whenever the GET object is
			// not reporting HTTP_BUSY.
			if(tEthe_http_GET_xx[c].CheckExe() != myHTTP.HTTP_ERR.HTTP_BUSY) {
				start_1st[c] = true;
			}
			break;
				
		case MOD_WAIT:
			if(tEthe_http_GET_xx[c].CheckExe() != myHTTP.HTTP_ERR.HTTP_BUSY) {
				start_1st[c] = true;
			}
			p =tEthe_http_GET_xx[c];
			switch(p.CheckExe()) {
			case myHTTP.HTTP_ERR.HTTP_OK:
				// HTTP_OK here means the request is still running without a full reply; nothing
				// happens until rx_timer reaches 606. At that point, on the first attempt with
				// timer still nonzero, a resend follows; on the second attempt the timer is 0, so
				// it fails with a soft timeout.
				if(rx_timer[c] < 606)
					break;
				if(timeout_timer[c] == 0) {
					msg = mode[c] + ".  > "+  "HTTP GET /cgi-bin/getinfo?FILE=1  NP24x エラー NP24x_d_cgi_getinfo_read ①";
					SaCamStdafx2.ssFileWrite(c, msg);
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONCHK_ERR, CamDefine.VBNS24X_ERR_SOFT_TIMEOUT);
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return(0);
				}

				msg = mode[c] + ".  > "+  "HTTP GET /cgi-bin/getinfo?FILE=1  NP24x ソフトタイムアウトエラー時の再送";
				SaCamStdafx2.ssFileWrite(c, msg);
				retry[c]++;
				Stop_Thrd(c);
				// Sub-state 2 with the timer at 0 goes straight back to MOD_START on the next poll
				// (see case 2 below).
				ChangeModeNo(c, 2, 2);
				timeout_timer[c] = 0;
				break;

			case myHTTP.HTTP_ERR.HTTP_FULL:
				// HTTP_FULL means the whole reply has arrived; the copied text feeds every check
				// below.
				http_ptr = string.Copy(p.ssAckData());
				int iRet = SaCamStdafx2.get_CAM_ETHE_VER(c, http_ptr, SaCamStdafx2.get_ModelNo(c));
				ver_chk[c] = NP24xVersionCheck(c);
				//調査の時はVerUp(CamDefine.MOD_DOWNLOAD)が0(Original)の時に他が0以外
				if(iRet == 0 && st_mode != CamDefine.MOD_DOWNLOAD && xUpDnMode == 1 && !ver_chk[c] && !CheckDatFile(c)) {
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
                        CamDefine.VB_VERSIONCHK_ERR, CamDefine.NPERR_FW_VERSION);
					ChangeModeNo(c, -1, 0);
					return(0);
				}
				sSaveFileName[c] = SetInfoFileName(c, http_ptr);
				Stop_Thrd(c);
				// The version-down and version-mismatch codes are tested after the file name is
				// saved and the thread stopped, so both are set even on these failures.
				if(iRet == CamDefine.ERR_VERCAM_VERDOWN) {
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
						CamDefine.VB_VERSIONCHK_ERR, CamDefine.NPERR_VERSION_UP);
					ChangeModeNo(c, -1, 0);
					return(0);
				} else if(iRet == CamDefine.ERR_VERCAM_VERSION) {
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
                        CamDefine.VB_VERSIONCHK_ERR, CamDefine.NPERR_VERSION_ERR);
					ChangeModeNo(c, -1, 0);
					return(0);
				}
				//─────────────────────────────
				//＊機種の確認
				p1 = http_ptr.IndexOf("NAME=", 0) + 5;
				p2 = http_ptr.IndexOf("\r\n", p1);
				if((p1 >= 0) && (p2 >= 0) && (p1 < p2)) {
					SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[c], http_ptr.Substring(p1, p2-p1), SaCamStdafx2.CAMTYPE_MAXLEN);
					http_ptr = SaCamStdafx2.get_Item_ss2(http_ptr, "MAC=");
					if(http_ptr == null) {
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
						CamDefine.VB_VERSIONCHK_ERR, CamDefine.NPERR_VERSION_ERR);
						ChangeModeNo(c, -1, 0);
						return(0);
					}
					// The MAC is read as fields 1 to 6 of the MAC= item, split on space or hyphen,
					// each parsed as hex; a field that is not valid hex makes Convert.ToByte
					// throw, and nothing in this method catches it.
					Byte [] ucMAC = new Byte [6];
					for(int i = 0; i < 6; i++) {
						ucMAC[i] = Convert.ToByte(SaCamStdafx2.get_Item_ss3(http_ptr, i+1, " -"), 16); 
					}
					CamNS244Ext.put_MAC_244(c, ucMAC);
					verup_before[c] = SaCamStdafx2.cmp_CAM_inf(SaCamStdafx2.now_cam_inf[c], SaCamStdafx2.new_cam_inf[c]);
					// Every comparison result, including the default, moves to step 3; the result
					// itself is kept only in verup_before[c].
					switch(verup_before[c]) {
					//①全て一致
					case CamDefine.NPCONFIG_ALL_MATCH:
						ChangeModeNo(c, 3, 0);
						break;
					//②機種のみ
					case CamDefine.NPCONFIG_TYPE_MATCH:
						ChangeModeNo(c, 3, 0);
						break;
					//③全て不一致
					case CamDefine.NPCONFIG_ALL_UNMATCH:
						ChangeModeNo(c, 3, 0);
						break;
					//④機種以外
					case 4:
						ChangeModeNo(c, 3, 0);
						break;
					//⑤カメラ側がＶＥＲ－ＵＰしてしまった
					case 5:
						ChangeModeNo(c, 3, 0);
						break;
					default:
						ChangeModeNo(c, 3, 0);
						break;
					}
					//─────────────────────────────
					break;
				}
				// Reached when the NAME= / CRLF check above fails; ends with a version error.
				msg = mode[c] + ".  > " +  "HTTP GET /cgi-bin/getinfo?FILE=1  NP24x エラー NP24x_d_cgi_getinfo_read " ;
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
					CamDefine.VB_VERSIONCHK_ERR, CamDefine.NPERR_VERSION_ERR);
				ChangeModeNo(c, -1, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_PRMERR:
				msg = mode[c] + ".  > " +  "HTTP GET /cgi-bin/getinfo?FILE=1  NP24x エラー NP24x_d_cgi_getinfo_read ②";
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
					CamDefine.VB_VERSIONCHK_ERR, tEthe_http_GET_xx[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_BUSY:
				timer_pause[c] = true;
				break;

			default:
				// A 403 reply is logged as Forbidden and ends without calling Stop_Thrd, unlike
				// the other default path.
				if(tEthe_http_GET_xx[c].CheckHttpState() == 403) {
					msg = mode[c] + ".  > " +  "HTTP GET /cgi-bin/getinfo?FILE=1  NP24x エラー NP24x_d_cgi_getinfo_read "+  "Forbidden";
					SaCamStdafx2.ssFileWrite(c, msg);
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
						CamDefine.VB_VERSIONCHK_ERR, tEthe_http_GET_xx[c].CheckHttpState());
					ChangeModeNo(c, -1, 0);
					break;
				}
				msg = mode[c] + ".  > " +  "HTTP GET /cgi-bin/getinfo?FILE=1  NP24x エラー NP24x_d_cgi_getinfo_read ③";
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(
					CamDefine.VB_VERSIONCHK_ERR, tEthe_http_GET_xx[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;
			}
			break;

		case 2:				//再度変えるリトライモード
			// Retry wait: once the timer is 0 the step starts again, with retry[c] already raised
			// by the resend path.
			if(timeout_timer[c] == 0) {
				ChangeModeNo(c, 2, MOD_START);
			}
			break;
		}

		return(0);
	}

	int NP24x_d_GET_setup_network(int c, int timeout)
	{
	string http_ptr;

		// Fetches the camera's network setup page and parses it with get_rx_network; success moves
		// to step 4.
		switch(s_md[c]) {
		case MOD_START:
			Stop_Thrd(c);
			if(this.start_setup_network(c) < 0) {
				return(0);
			}

			string msg = mode[c] + ".  > " +  "HTTP GET /admin/setup_network.html" ;
			SaCamStdafx2.ssFileWrite(c, msg);
			ChangeModeNo(c, 3, MOD_WAIT);
			timeout_timer[c] = timeout * 2;
			break;
			
		case MOD_WAIT:
			http_GET_xx hp_gt = tEthe_http_GET_xx[c];
			switch(hp_gt.CheckExe()) {
			case myHTTP.HTTP_ERR.HTTP_OK:
				// HTTP_OK only waits; the step fails once timeout_timer reaches 0 before a full
				// reply.
				if(timeout_timer[c] == 0) {
					msg = mode[c] + ".  > " +  "HTTP GET /admin/setup_network.html  NP24x エラー NP24x_d_GET_setup_network ①";
					SaCamStdafx2.ssFileWrite(c, msg);
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_SETUP_NW_ERR, CamDefine.VBNS24X_ERR_SOFT_TIMEOUT);
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return(0);
				}
				break;

			case myHTTP.HTTP_ERR.HTTP_FULL:
				http_ptr = string.Copy(hp_gt.ssAckData());
				// A return of 0 from get_rx_network is treated as a parse failure and reported
				// with NPERR_VERSION_ERR.
				if(this.get_rx_network(http_ptr, c) == 0) {
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_SETUP_NW_ERR, CamDefine.NPERR_VERSION_ERR);
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return(0);
				}
				// The parsed speed is stored only outside MOD_DOWNLOAD; Convert.ToUInt32 throws if
				// giSpeed[c] cannot be converted to an unsigned integer.
				if(st_mode != CamDefine.MOD_DOWNLOAD) {
					CamNS244Ext.put_giSpeed_244(c, (int)Convert.ToUInt32(giSpeed[c]));
				}
				Stop_Thrd(c);
				ChangeModeNo(c, 4, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_PRMERR:
				msg = mode[c] + ".  > " +  "HTTP GET /admin/setup_network.html  NP24x エラー NP24x_d_GET_setup_network ③";
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_SETUP_NW_ERR, tEthe_http_GET_xx[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_BUSY:
				timer_pause[c] = true;
				break;

			default:
				msg = mode[c] + ".  > " +  "HTTP GET /admin/setup_network.html  NP24x エラー NP24x_d_GET_setup_network ④";
				SaCamStdafx2.ssFileWrite(c, msg);
				http_GET_xx p = tEthe_http_GET_xx[c];
				// A 401 adds a second log line; the error code is still the HTTP state, as for
				// other failures.
				if(p.CheckHttpState() == 401) {
					msg = mode[c] + ".  > " +  "HTTP GET /admin/setup_network.html  NP24x エラー NP24x_d_GET_setup_network ⑤";
					SaCamStdafx2.ssFileWrite(c, msg);
				}
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_SETUP_NW_ERR, p.CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;
			}
			break;
		}

		return(0);
	}

	int NP24x_d_cgi_set_server1(int c, int timeout)
	{
	string str;
	string msg;

		// Turns on the camera FTP server before the download, or skips to step 5 when the stored
		// setting needs no change.
		switch(s_md[c]) {
		case MOD_START:
			Stop_Thrd(c);
			// The POST is skipped when iFtpServer[c] contains no '0' character; for example "1"
			// skips and "0" sends ftpserver=1.
			if(iFtpServer[c].IndexOf("0", 0) < 0) {
				msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server カメラのFTPが許可の時は必要無いのでパス";
				SaCamStdafx2.ssFileWrite(c, msg);
				mode[c] = 5;
				s_md[c] = MOD_START;
				break;
			}

			str = "ftpserver=1";
			if(start_http_POST_set_server(c, str) < 0) {
				return(0);
			}

			msg = mode[c] +  ".  > " +  "HTTP POST /cgi-bin/set_server?" + str;
			SaCamStdafx2.ssFileWrite(c, msg);
			ChangeModeNo(c, 4, MOD_WAIT);
			timeout_timer[c] = timeout * 2;
			break;
			
		case MOD_WAIT:
			http_POST_x p = tEthe_http_POST_x[c];
			switch(p.CheckExe()) {
			case myHTTP.HTTP_ERR.HTTP_OK:
				// While CheckEnd does not yet report HTTP_END the timer is re-armed, so the
				// timeout only runs out after sending has finished.
				if(p.CheckEnd() == myHTTP.HTTP_ERR.HTTP_END) {
					if(timeout_timer[c] == 0) {
						msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server  NP24x エラー NP24x_d_cgi_set_server1 ①";
						SaCamStdafx2.ssFileWrite(c, msg);
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_CAMETHSERVER_L_ERR, CamDefine.VBNS24X_ERR_SOFT_TIMEOUT);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return(0);
					}
				} else {
					timeout_timer[c] = timeout * 2;
				}
				break;

			case myHTTP.HTTP_ERR.HTTP_FULL:
				Stop_Thrd(c);
				ChangeModeNo(c, 5, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_PRMERR:
				msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server  NP24x エラー NP24x_d_cgi_set_server1 ③";
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_CAMETHSERVER_L_ERR, tEthe_http_POST_x[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_BUSY:
				timer_pause[c] = true;
				break;

			default:
				msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server  NP24x エラー NP24x_d_cgi_set_server1 ③";
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_CAMETHSERVER_L_ERR, tEthe_http_POST_x[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;
			}
			break;
		}

		return(0);
	}


	/*********************/
	/* ＦＴＰー＞コマンド */

	int NP24x_d_FTP_download(int c, int timeout)
	{
	string msg;

		// Downloads the settings file over FTP, copies it to the working name and picks the next
		// step from st_mode and xUpDnMode.
		switch(s_md[c]) {
		case MOD_START:
			Stop_Thrd(c);
			// When CheckDatFile finds a dat file, it is copied to the FTP name and the download is
			// skipped; the flow jumps straight to the upload in step 7.
			if(CheckDatFile(c)) {
				CopyDatToFTPname(c);
				msg = mode[c] + ".  > " +  "★[一括]＆[アップ]＆[*.dat]なので、FTPアップにいきなりジャンプ";
				SaCamStdafx2.ssFileWrite(c, msg);
				mode[c] = 7;
				s_md[c] = MOD_START;
				break;
			}

			if(start_ftp_Down(c) < 0) {
				return(0);
			}

			msg = mode[c] + ".  > " +  "FTP GET \"NP244setup.dat\" の開始";
			SaCamStdafx2.ssFileWrite(c, msg);
			ChangeModeNo(c, 5, MOD_WAIT);
			timeout_timer[c] = timeout * 2;
			break;
			
		case MOD_WAIT:
			switch(tEthe_ftp_Up_Down[c].CheckExe()) {
			case 0:
				// Download timeouts and errors go to step 6, not straight to the end, so the FTP
				// server setting is still restored.
				if(timeout_timer[c] == 0) {
					msg = mode[c] + ".  > " +  "FTP GET \"NP244setup.dat\" ① エラー" + " ,"
						+ System.Convert.ToString(0);
					SaCamStdafx2.ssFileWrite(c, msg);
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONCHK_DOWN_ERR, CamDefine.VBNS24X_ERR_SOFT_TIMEOUT);
					Stop_Thrd(c);
					ChangeModeNo(c, 6, 0);
				}
				break;

			case 1:
				Stop_Thrd(c);

				// The downloaded file under SetUpOLD_PC is copied over SetUpNEW_PC; File.Delete
				// does nothing for a missing file, but a failed copy goes to step 6 without
				// setting an error code.
				string sPath = FILEPATH[c]+SetUpOLD_PC[c];
				string dPath = FILEPATH[c]+SetUpNEW_PC[c];

				try {
					File.Delete(dPath);
					File.Copy(sPath, dPath, true);
				}
				catch(System.Exception) {
					ChangeModeNo(c, 6, 0);
					return(0);
				}
					

				// Download mode stops here: NPMODE_1 still runs step 6, any other mode ends. Other
				// modes load the upload data and go on to step 7.
				if(st_mode == CamDefine.MOD_DOWNLOAD) {
					if(xUpDnMode == CamDefine.NPMODE_1) {
						ChangeModeNo(c, 6, 0);
					} else {
						ChangeModeNo(c, -1, 0);
					}
				} else if(load_upload_data_SEPA(c) < 0) {
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONCHK_DOWN_ERR, 5007);
					ChangeModeNo(c, -1, 0);
				} else {
					ChangeModeNo(c, 7, 0);
				}
				break;

			case 3:
				msg = mode[c] + ".  > " +  "FTP GET \"NP244setup.dat\" ② エラー" + " ,{1}"
					+ System.Convert.ToString(3);
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONCHK_DOWN_ERR, tEthe_ftp_Up_Down[c].CheckStatusCode());
				Stop_Thrd(c);
				ChangeModeNo(c, 6, 0);
				break;

			case myFTP.FTP_ERR.FTP_BUSY:
				timer_pause[c] = true;
				break;

			default:
				msg = mode[c] + ".  > " +  "FTP GET \"NP244setup.dat\" ③ エラー" + " ,{1}"
					+ System.Convert.ToString(tEthe_ftp_Up_Down[c].CheckExe());
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONCHK_DOWN_ERR, tEthe_ftp_Up_Down[c].CheckStatusCode());
				Stop_Thrd(c);
				ChangeModeNo(c, 6, 0);
				break;
			}
			break;
		}

		return(0);
	}



	int NP24x_d_cgi_set_server2(int c, int timeout)
	{
	string str;
	string msg;

		// Writes back the original FTP server value after the download or a failed upload; when
		// step 4 skipped the change, this ends at once.
		switch(s_md[c]) {
		case MOD_START:
			Stop_Thrd(c);
			if(iFtpServer[c].IndexOf("0", 0) < 0) {
				msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server カメラのFTPが許可の時は必要無いのでパス";
				SaCamStdafx2.ssFileWrite(c, msg);
				ChangeModeNo(c, -1, 0);
				break;
			}

			// Sends the stored value unchanged; for example iFtpServer "0" gives "ftpserver=0".
			str = "ftpserver=" + iFtpServer[c];
			if(start_http_POST_set_server(c, str) < 0) {
				return(0);
			}

			msg = mode[c] +  ".  > " +  "HTTP POST /cgi-bin/set_server?" + str;
			SaCamStdafx2.ssFileWrite(c, msg);
			ChangeModeNo(c, 6, MOD_WAIT);
			timeout_timer[c] = timeout * 2;
			break;
			
		case MOD_WAIT:
			http_POST_x p = tEthe_http_POST_x[c];
			switch(p.CheckExe()) {
			case myHTTP.HTTP_ERR.HTTP_OK:
				if(p.CheckEnd() == myHTTP.HTTP_ERR.HTTP_END) {
					if(timeout_timer[c] == 0) {
						msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server ①";
						SaCamStdafx2.ssFileWrite(c, msg);
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_CAMETHSERVER_UNICAST_ERR, CamDefine.VBNS24X_ERR_SOFT_TIMEOUT);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return(0);
					}
				} else {
					timeout_timer[c] = timeout * 2;
				}
				break;

			// A full reply ends the sequence; no further step follows this one.
			case myHTTP.HTTP_ERR.HTTP_FULL:
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_PRMERR:
				msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server ②";
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_CAMETHSERVER_UNICAST_ERR, tEthe_http_POST_x[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;

			case myHTTP.HTTP_ERR.HTTP_BUSY:
				timer_pause[c] = true;
				break;

			default:
				msg = mode[c] + ".  > " +  "HTTP POST /cgi-bin/set_server ②";
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_CAMETHSERVER_UNICAST_ERR, tEthe_http_POST_x[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				break;
			}
			break;
		}

		return(0);
	}


	/// <summary>
	/// Does no work and always returns 0.
	/// </summary>
	public static int NP24x_u_start_ready(int c, int timeout)
	{

		return(0);
	}

	int NP24x_u_FTP_upload(int c, int timeout)
	{
	string msg;

		// Uploads the settings file over FTP; success waits a fixed time, then moves to the ping
		// step 8.
		switch(s_md[c]) {
		case MOD_START:
			Stop_Thrd(c);
			if(start_ftp_Up(c) < 0) {
				return(0);
			}

			msg = mode[c] + ".  > " +  "FTP PUT \"NP244setup.dat\"";
			SaCamStdafx2.ssFileWrite(c, msg);
			ChangeModeNo(c, 7, MOD_WAIT);
			timeout_timer[c] = timeout * 2;
			break;
			
		case MOD_WAIT:
			switch(tEthe_ftp_Up_Down[c].CheckExe()) {
			case 0:
				// Upload timeouts and errors go to step 6, so the FTP server setting is restored.
				if(timeout_timer[c] == 0) {
					msg = mode[c] + ".  > " +  "FTP PUT \"NP244setup.dat\" ① エラー" + " ,{1}"
						+ System.Convert.ToString(0);
					SaCamStdafx2.ssFileWrite(c, msg);
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONCHK_UPLOAD_ERR, CamDefine.VBNS24X_ERR_SOFT_TIMEOUT);
					Stop_Thrd(c);
					ChangeModeNo(c, 6, 0);
				}
				break;

			case 1:
				Stop_Thrd(c);
				// After the upload, sub-state 2 waits until the fixed count of 118 reaches 0, then
				// moves to step 8.
				ChangeModeNo(c, 7, 2);
				timeout_timer[c] = 118;
				break;

			case myFTP.FTP_ERR.FTP_BUSY:
				timer_pause[c] = true;
				break;

			default:
				msg = mode[c] + ".  > " +  "FTP PUT \"NP244setup.dat\" ② エラー" + " ,{1}"
					+ System.Convert.ToString(tEthe_ftp_Up_Down[c].CheckExe());
				SaCamStdafx2.ssFileWrite(c, msg);
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONCHK_UPLOAD_ERR, tEthe_ftp_Up_Down[c].CheckStatusCode());
				Stop_Thrd(c);
				ChangeModeNo(c, 6, 0);
				break;
			}
			break;

		case 2:				//再度変えるリトライモード
			if(timeout_timer[c] == 0) {
				ChangeModeNo(c, 8, 0);
			}
			break;
		}


		return(0);
	}

	//pingおっかけ送信
	int NP24x_u_wait_ping3(int c, int timeout)
	{
	int rt;
	string msg;

		// Pings the camera until three single pings in a row are answered; step 9 follows after a
		// short wait, and a timeout ends the sequence with a reload-timeout error.
		switch(s_md[c]) {
		case MOD_START:
			Stop_Thrd(c);
			// The first ping is started with 5 rather than 1, the same value used after every
			// receive error.
			if(start_icmp_ping(c, 5) < 0) {
				return(0);
			}

			msg = mode[c] + ".  > " +  "PING 開始";
			SaCamStdafx2.ssFileWrite(c, msg);
			rx_timer[c]	= 0;
			ChangeModeNo(c, 8, MOD_WAIT);
			retry[c] = 0;
			timeout_timer[c] = timeout * 2;
			break;
			
		case MOD_WAIT:				//５秒間隔で１回
			// Until rx_timer reaches 10 this returns early, before the overall timeout check at
			// the end of the method.
			if(rx_timer[c] < 10) {
				return(0);
			}
			rt = tEthe_icmp_ping_x[c].CheckExe();
			switch(rt) {
			// The first reply counts as retry 1, and single pings follow in sub-state 2.
			case myICMP.ICMP_ERR.ICMP_PI_OK:
				Stop_Thrd(c);
				if(start_icmp_ping(c, 1) < 0) {
					return(0);
				}

				msg = mode[c] + ".  > " +  "PING 1個目受信完了";
				SaCamStdafx2.ssFileWrite(c, msg);
				rx_timer[c]	= 0;
				ChangeModeNo(c, 8, 2);
				retry[c] = 1;
				break;

			// A receive error restarts with the count-5 ping, and the reply count goes back to 0.
			case myICMP.ICMP_ERR.ICMP_PI_BUSY_ERR:
				Stop_Thrd(c);
				if(start_icmp_ping(c, 5) < 0) {
					return(0);
				}

				msg = mode[c] + ".  > " +  "PING ５秒間隔で受信エラー １個目からやり直し";
				SaCamStdafx2.ssFileWrite(c, msg);
				rx_timer[c] = 0;
				retry[c] = 0;
				break;

			case myFTP.FTP_ERR.FTP_BUSY:
				timer_pause[c] = true;
				break;

			// Any other result is logged as still waiting and returns early, so the timeout check
			// at the end is not reached on this poll.
			default:
				msg = mode[c] + ".  > " +  "PING ５秒送信中  まだ、待ち";
				SaCamStdafx2.ssFileWrite(c, msg);
				return(0);
			}
			break;
		case 2:
			// Trace: MOD_WAIT reply gives retry 1, the next reply gives 2 and starts another ping,
			// the third gives 3 and moves to sub-state 3.
			if(rx_timer[c] < 2)
				return(0);
			rt = tEthe_icmp_ping_x[c].CheckExe();
			switch(rt) {
			case myICMP.ICMP_ERR.ICMP_PI_OK:
				retry[c]++;
				if(retry[c] >= 3) {

					msg = mode[c] + ".  > " +  "PING 3回受信完了";
					SaCamStdafx2.ssFileWrite(c, msg);

					ChangeModeNo(c, 8, 3);
					// 3 * 6 = 18 counts of settling time before step 9.
					timeout_timer[c] = 3 * 6;
					break;
				}
				Stop_Thrd(c);
				if(start_icmp_ping(c, 1) < 0) {
					return(0);
				}

				msg = mode[c] + ".  > " +  "PING " + retry[c] + "個目受信完了";
				SaCamStdafx2.ssFileWrite(c, msg);
				rx_timer[c]	= 0;
				break;

			case myICMP.ICMP_ERR.ICMP_PI_BUSY_ERR:
				Stop_Thrd(c);
				// An error during the single pings drops back to MOD_WAIT with a fresh count-5
				// ping and retry 0.
				if(start_icmp_ping(c, 5) < 0) {
					return(0);
				}

				msg = mode[c] + ".  > " +  "PING １秒間隔で受信エラー １個目からやり直し";
				SaCamStdafx2.ssFileWrite(c, msg);
				rx_timer[c] = 0;
				ChangeModeNo(c, 8, MOD_WAIT);
				retry[c] = 0;
				break;

			case myFTP.FTP_ERR.FTP_BUSY:
				timer_pause[c] = true;
				break;

			default:
				return(0);
			}
			break;
		// Sub-state 3 returns before the timeout check below, so it waits only on its own 18-count
		// timer.
		case 3:
			if(timeout_timer[c] == 0) {
				retry[c] = 0;
				Stop_Thrd(c);
				ChangeModeNo(c, 9, 0);
			}
			return(0);
		}


		// Only paths that break out of the switch reach this check; timeout_timer at 0 there ends
		// the sequence with VB_VERSIONUP_RELOAD_TIMEOUT_ERR.
		if(s_md[c] != 3 && timeout_timer[c] == 0) {
			msg = mode[c] + ".  > " +  "PING タイムアウトエラーで異常終了";
			SaCamStdafx2.ssFileWrite(c, msg);
			SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(CamDefine.VB_VERSIONUP_RELOAD_TIMEOUT_ERR, CamDefine.VBNS24X_ERR_SOFT_TIMEOUT);
			Stop_Thrd(c);
			ChangeModeNo(c, -1, 0);
		}
		return(0);
	}

	}
}
