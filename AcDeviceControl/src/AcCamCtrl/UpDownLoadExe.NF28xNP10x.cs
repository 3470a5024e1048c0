/*
 * Runs one step at a time of a per-camera state machine for NF28x and NP10x cameras, keyed by
 * camera index c and branching on sub-mode s_md[c]. Sub-mode 0 starts a request, 1 polls its
 * worker through CheckExe, and 2 waits for timeout_timer[c] to reach zero before resending or
 * moving on. Handlers advance with ChangeModeNo(c, mode, sub), where mode -1 ends the run, and
 * failures are stored in ether_cam[c].error through MakeDllRetCode. The NP10x handlers chain
 * getinfo (mode 2), setup_network (3), set_server0 (5), FTP download (6), set_server1 (7) and FTP
 * upload (8), then mode 9. Most FTP failures go to mode 7, so the saved ftpserver value is posted
 * back before the run ends.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	public partial class UpDownLoadExe
	{
		/// <summary>
		/// Polls a time-setting POST in mode 13. It uses two retry limits on the shared retry[c]
		/// counter: more than 10 for an expired wait after CheckEnd reports 9000, and more than 20
		/// for transport errors.
		/// </summary>
		private int NF28x_cgi_set_time(int c, int timeout)
		{

			int iRet;
			http_POST_x http_POST_xx;
			int s_md_tmp = this.s_md[c];
			// Sub-mode 0 ends at once with retry[c] cleared and no request made.
			if (s_md_tmp == 0)
			{
				this.Stop_Thrd(c);
				SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time ■ＮＴＰチェックは行わずに正常終了■");
				this.retry[c] = 0;
				this.ChangeModeNo(c, -1, 0);
			}
			else if (s_md_tmp == 1)
			{
				http_POST_xx = this.tEthe_http_POST_x[c];
				iRet = http_POST_xx.CheckExe();
				// Results below 2 include negative values. Those values fall through to the
				// resend-or-fail branches below, just as results of 2 and above do.
				if (iRet < 2)
				{
					if (iRet == 0)
					{
						// Until CheckEnd reports 9000, the short timer is re-armed to 2 on each
						// poll, so the wait only counts down after 9000 is seen.
						if (http_POST_xx.CheckEnd() != 9000)
						{
							this.timeout_timer[c] = 2;
						}
						else if (this.timeout_timer[c] != 0)
						{
						}
						else if (this.retry[c] > 10)
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time リトライ１０回でエラー終了");
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7011, 5003);
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, -1, 0);
						}
						else
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time リトライ");
							this.retry[c] = this.retry[c] + 1;
							// Sub-mode 2 waits for this timer to reach 0, then restarts mode 13 at
							// sub-mode 0.
							this.timeout_timer[c] = 8;
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, 13, 2);
						}
					}
					else if (iRet == 1)
					{
						// A successful transfer still counts as a failure when the reply body
						// contains "403 Forbidden". The HTTP state is kept as the detail code.
						if (string.Copy(http_POST_xx.ssAckData()).IndexOf("403 Forbidden", 0) >= 0)
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time 403 Forbidden");
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7011, this.tEthe_http_POST_x[c].CheckHttpState());
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, -1, 0);
							return 0;
						}
						this.retry[c] = 0;
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
					}
					else if (iRet != 23 & this.retry[c] <= 20)
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time 通信中の何らかのエラーで再送");
						this.retry[c] = this.retry[c] + 1;
						this.timeout_timer[c] = 2;
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, 13, 2);
						return 0;
					}
					else if (iRet != 23)
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time 通信中の何らかのエラーで異常終了");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7011, this.tEthe_http_POST_x[c].CheckHttpState());
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
						return 0;
					}
					else
					{
						this.timer_pause[c] = true;
					}
				}
				else if (iRet == 23)
				{
					this.timer_pause[c] = true;
				}
				else if (this.retry[c] <= 20)
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time 通信中の何らかのエラーで再送");
					this.retry[c] = this.retry[c] + 1;
					this.timeout_timer[c] = 2;
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, 13, 2);
				}
				else
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time 通信中の何らかのエラーで異常終了");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7011, this.tEthe_http_POST_x[c].CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
				}
			}
			else if (s_md_tmp == 2 && this.timeout_timer[c] == 0)
			{
				SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > NF28x_cgi_set_time 通信中の何らかの暫く待ったので再送開始");
				this.ChangeModeNo(c, 13, 0);
			}
			return 0;
		}

		/// <summary>
		/// Returns true without checking when xUpDnMode is not 1. Otherwise it returns true only if
		/// some NF284_VERSION_TBL entry occurs as a substring of camVersion[c]. An empty table
		/// gives false.
		/// </summary>
		private bool NF28xVersionCheck(int c)
		{
			if (this.xUpDnMode != 1)
			{
				return true;
			}
			int i = 0;
			int NF284_VERSION_TBL_Length = SaCamStdafx2.NF284_VERSION_TBL.Length;
			if (0 < NF284_VERSION_TBL_Length)
			{
				do
				{
					string str = SaCamStdafx2.camVersion[c].Substring(0, SaCamStdafx2.camVersion[c].Length);
					if (str.IndexOf(SaCamStdafx2.NF284_VERSION_TBL[i]) >= 0)
					{
						break;
					}
					i++;
				}
				while (i < NF284_VERSION_TBL_Length);
			}
			// i stops at the first match. It reaches the table length only when nothing matched.
			return i < SaCamStdafx2.NF284_VERSION_TBL.Length;
		}

		/// <summary>
		/// Does no work and always reports 0.
		/// </summary>
		public static int NP10x_start_ready(int c, int timeout)
		{
			return 0;
		}

		/// <summary>
		/// Reads the camera info page in mode 2, then parses its version, NAME and MAC before
		/// moving on to mode 3.
		/// </summary>
		private int NP10x_cgi_getinfo_read(int c, int timeout)
		{
			
			string ss;
			int i;
			int s;
			http_GET_xx http_GET_xx;
			int port;
			byte ibt;
			int ct;
			int ctmp;

			int s_md_tmp = this.s_md[c];
			if (s_md_tmp == 0)
			{
				this.Stop_Thrd(c);
				if (this.start_DownloadCAMINF(c) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1");
				this.ChangeModeNo(c, 2, 1);
				if (this.retry[c] == 0)
				{
					// The timeout is armed only on the first attempt, so a resend does not get a
					// fresh budget. A timeout of 30 gives 60.
					this.timeout_timer[c] = timeout << 1;
				}
				// rx_timer is cleared on every start. The poll below compares it with 606.
				this.rx_timer[c] = 0;
				if (this.tEthe_http_GET_xx[c].CheckExe() != 23)
				{
					this.start_1st[c] = true;
				}
			}
			else if (s_md_tmp == 1)
			{
				if (this.tEthe_http_GET_xx[c].CheckExe() != 23)
				{
					this.start_1st[c] = true;
				}
				http_GET_xx = this.tEthe_http_GET_xx[c];
				// Result 0 means the request is still running, 1 means done with reply data, and 7
				// means send failure. 23 only pauses the timer.
				int iRet = http_GET_xx.CheckExe();
				if (iRet == 0)
				{
					// Nothing happens until rx_timer reaches 606. At that point a nonzero
					// timeout_timer allows one soft resend.
					if (this.rx_timer[c] < 606)
					{
					}
					else if (this.timeout_timer[c] != 0)
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1 ソフトタイムアウトエラー時の再送");
						this.retry[c] = this.retry[c] + 1;
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, 2, 2);
						// Zeroing the timer makes sub-mode 2 restart at once. Because retry[c] is
						// now nonzero, the restart does not re-arm it, so the next time 606 is
						// reached this branch fails with 7002/5003.
						this.timeout_timer[c] = 0;
						return 0;
					}
					else
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NP10x エラー NP10x_cgi_getinfo_read ①");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5003);
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
					}
				}
				else if (iRet == 1)
				{
					ss = string.Copy(http_GET_xx.ssAckData());
					ct = SaCamStdafx2.get_CAM_ETHE_VER(c, ss, SaCamStdafx2.get_ModelNo(c));
					this.ver_chk[c] = this.NP10xVersionCheck(c);
					// Fails with 5041 only when ct is 0, st_mode is set, xUpDnMode is 1, the
					// version check failed and no dat file exists.
					if (ct == 0 && this.st_mode != 0 && this.xUpDnMode == 1 && !this.ver_chk[c] && !this.CheckDatFile(c))
					{
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5041);
						this.ChangeModeNo(c, -1, 0);
						return 0;
					}
					this.sSaveFileName[c] = this.SetInfoFileName(c, ss);
					this.Stop_Thrd(c);
					// A version result of 1 maps to 5010 and 2 maps to 5009. Only 0 goes on to
					// NAME parsing.
					if (ct == 1)
					{
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5010);
						this.ChangeModeNo(c, -1, 0);
						return 0;
					}
					if (ct == 2)
					{
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5009);
						this.ChangeModeNo(c, -1, 0);
						return 0;
					}
					// NAME is the text after "NAME=" up to the next CRLF. camType keeps at most 50
					// characters of it.
					i = ss.IndexOf("NAME=", 0) + 5;
					port = ss.IndexOf("\r\n", i);
					if (i >= 0 && port >= 0 && i < port)
					{
						SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[c], ss.Substring(i, port - i), 50);
						string sMac = SaCamStdafx2.get_Item_ss2(ss, "MAC=");
						if (sMac == null)
						{
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5009);
							this.ChangeModeNo(c, -1, 0);
							return 0;
						}
						byte[] mAC = new byte[6];
						i = 0;
						// Takes fields 1 through 6 of the MAC text, split on space or hyphen, and
						// parses each as hex. For example, "0A" becomes 10. A field that is not
						// valid hex makes Convert.ToByte throw.
						do
						{
							s = i + 1;
							ibt = Convert.ToByte(SaCamStdafx2.get_Item_ss3(sMac, s, " -"), 16);
							mAC[i] = ibt;
							i = s;
						}
						while (i <= 5);
						CamNP1000Ext.put_Z_MAC_100(c, mAC);
						// The comparison result is stored in verup_before[c], but every branch
						// below goes to mode 3 sub-mode 0.
						this.verup_before[c] = SaCamStdafx2.cmp_CAM_inf(SaCamStdafx2.now_cam_inf[c], SaCamStdafx2.new_cam_inf[c]);
						ctmp = this.verup_before[c];
						if (ctmp == 5)
						{
							this.ChangeModeNo(c, 3, 0);
						}
						else if (ctmp == 3)
						{
							this.ChangeModeNo(c, 3, 0);
						}
						else if (ctmp == 0)
						{
							this.ChangeModeNo(c, 3, 0);
						}
						else if (ctmp == 4)
						{
							this.ChangeModeNo(c, 3, 0);
						}
						else
						{
							this.ChangeModeNo(c, 3, 0);
						}
					}
					else
					{
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5009);
						this.ChangeModeNo(c, -1, 0);
						return 0;
					}
				}
				else if (iRet == 7)
				{
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, http_GET_xx.CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
					return 0;
				}
				else if (iRet == 23)
				{
					this.timer_pause[c] = true;
				}
				else if (http_GET_xx.CheckHttpState() == 403)
				{
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, http_GET_xx.CheckHttpState());
					this.ChangeModeNo(c, -1, 0);
					return 0;
				}
				else
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NP10x エラー NP10x_cgi_getinfo_read ②");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, this.tEthe_http_GET_xx[c].CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
					return 0;
				}
			}
			else if (s_md_tmp == 2 && this.timeout_timer[c] == 0)
			{
				this.ChangeModeNo(c, 2, 0);
			}
			return 0;
		}

		/// <summary>
		/// Fetches the network setup page in mode 3. On a parsed reply it moves to mode 4.
		/// </summary>
		private int NP10x_GET_setup_network(int c, int timeout)
		{
			
			http_GET_xx http_GET_xx;

			int s_md_tmp = this.s_md[c];
			
			if (s_md_tmp == 0)
			{
				this.Stop_Thrd(c);
				if (this.start_setup_network(c) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html");
				this.ChangeModeNo(c, 3, 1);
				this.timeout_timer[c] = timeout << 1;
			}
			else
			{
				// Sub-modes other than 0 and 1 do nothing in this step.
				if (s_md_tmp != 1)
				{
					return 0;
				}
				http_GET_xx = this.tEthe_http_GET_xx[c];
				int iRet = http_GET_xx.CheckExe();
				if (iRet == 0)
				{
					if (this.timeout_timer[c] != 0)
					{
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NP10x エラー NP10x_GET_setup_network タイムアウト if(timeout_timer[c] == 0)");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, 5003);
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
					return 0;
				}
				else if (iRet == 1)
				{
					string sAckBuf = string.Copy(http_GET_xx.ssAckData());
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html 正常に受信有り");
					// A result of 0 from get_rx_network means the page could not be parsed, which
					// fails with 7003/5009.
					if (this.get_rx_network(sAckBuf, c) == 0)
					{
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, 5009);
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
						return 0;
					}
					if (this.st_mode != 0)
					{
						// giSpeed[c] must hold a decimal number. Convert.ToUInt32 throws on
						// anything else.
						CamNP1000Ext.put_Z_giSpeed_100(c, (int)Convert.ToUInt32(this.giSpeed[c], null));
					}
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, 4, 0);
					return 0;
				}
				else if (iRet == 7)
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NP10x エラー NP10x_GET_setup_network (int)SaCamStdafx2::eCamStart::E_START_HttpSendRequestEx");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, this.tEthe_http_GET_xx[c].CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
					return 0;
				}
				else if (iRet == 23)
				{
					this.timer_pause[c] = true;
				}
				else if (http_GET_xx.CheckHttpState() == 401)
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NP10x エラー NP10x_GET_setup_network Unauthorized");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, this.tEthe_http_GET_xx[c].CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
					return 0;
				}
				else
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NP10x エラー NP10x_GET_setup_network 通信中の何らかのエラー");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, this.tEthe_http_GET_xx[c].CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
					return 0;
				}
			}
			return 0;
		}

		/// <summary>
		/// Enables the camera FTP server in mode 5 before the download.
		/// </summary>
		private int NP10x_cgi_set_server0(int c, int timeout)
		{

			int iRet;
			http_POST_x http_POST_xx;
			string ss;

			int s_md_tmp = this.s_md[c];
			if (s_md_tmp == 0)
			{
				this.Stop_Thrd(c);
				// When iFtpServer[c] contains no "0", FTP is already allowed. The step sets mode 6
				// and sub-mode 0 directly, with no POST.
				if (this.iFtpServer[c].IndexOf("0", 0) < 0)
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server カメラのFTPが許可の時は必要無いのでパス");
					this.mode[c] = 6;
					this.s_md[c] = 0;
				}
				else
				{
					ss = "ftpserver=1";
					if (this.start_http_POST_set_server(c, ss) < 0)
					{
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + ss);
					this.ChangeModeNo(c, 5, 1);
					this.timeout_timer[c] = timeout << 1;
				}
			}
			else if (s_md_tmp == 1)
			{
				http_POST_xx = this.tEthe_http_POST_x[c];
				iRet = http_POST_xx.CheckExe();
				if (iRet < 2)
				{
					if (iRet == 0)
					{
						// The timeout only counts after CheckEnd reports 9000. Until then each
						// poll re-arms it to twice the timeout.
						if (http_POST_xx.CheckEnd() == 9000)
						{
							if (this.timeout_timer[c] != 0)
							{
							}
							else
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server ①");
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7005, 5003);
								this.Stop_Thrd(c);
								this.ChangeModeNo(c, -1, 0);
							}
						}
						else
						{
							this.timeout_timer[c] = timeout << 1;
						}
					}
					else if (iRet == 1)
					{
						// On success it moves to FTP download in mode 6.
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, 6, 0);
					}
					else
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server ②");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7005, this.tEthe_http_POST_x[c].CheckHttpState());
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
					}
				}
				else if (iRet == 23)
				{
					this.timer_pause[c] = true;
				}
				else
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server ②");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7005, this.tEthe_http_POST_x[c].CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
				}
			}
			return 0;
		}

		/// <summary>
		/// Downloads the camera settings file over FTP in mode 6. It then uploads in mode 8,
		/// restores the server setting in mode 7, or ends, depending on st_mode and xUpDnMode.
		/// </summary>
		private int NP10x_FTP_download(int c, int timeout)
		{

			int iRet;

			int s_md_tmp = this.s_md[c];
			if (s_md_tmp == 0)
			{
				this.Stop_Thrd(c);
				// When a dat file already exists, it is copied to the FTP upload name and the
				// download is skipped by jumping straight to mode 8.
				if (this.CheckDatFile(c))
				{
					this.CopyDatToFTPname(c);
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > ★[一括]＆[アップ]＆[*.dat]なので、FTPアップにいきなりジャンプ");
					this.mode[c] = 8;
					this.s_md[c] = 0;
				}
				else if (this.start_ftp_Down(c) >= 0)
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"system.cfg\"");
					this.ChangeModeNo(c, 6, 1);
					this.timeout_timer[c] = timeout << 1;
				}
			}
			else if (s_md_tmp == 1)
			{
				iRet = this.tEthe_ftp_Up_Down[c].CheckExe();
				if (iRet == 0)
				{
					if (this.timeout_timer[c] != 0)
					{
					}
					else
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"NP10xsetup.dat\" ① タイムアウトエラー if(timeout_timer[c] == 0)");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, 5003);
						this.Stop_Thrd(c);
						// The error is recorded, yet the run goes to mode 7 so the FTP server
						// setting is posted back first.
						this.ChangeModeNo(c, 7, 0);
					}
				}
				else if (iRet == 1)
				{
					this.Stop_Thrd(c);
					if (this.st_mode != 0)
					{
						// If the upload data cannot be loaded, the run ends with 7000/5007 and
						// mode 7 is skipped.
						if (this.load_upload_data_SEPA(c) < 0)
						{
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, 5007);
							this.ChangeModeNo(c, -1, 0);
							return 0;
						}
						this.ChangeModeNo(c, 8, 0);
					}
					else if (this.xUpDnMode == 1)
					{
						this.ChangeModeNo(c, 7, 0);
					}
					else
					{
						this.ChangeModeNo(c, -1, 0);
					}
				}
				else if (iRet == 3)
				{
					// A result of 3 takes its detail code from the FTP status code, not an HTTP
					// state.
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"NP10xsetup.dat\" エラー (int)SaCamStdafx2::eCamStart::E_START_InternetConnect");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, this.tEthe_ftp_Up_Down[c].CheckStatusCode());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, 7, 0);
				}
				else if (iRet == 23)
				{
					this.timer_pause[c] = true;
				}
				else
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"NP10xsetup.dat\" 通信中の何らかのエラー");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, this.tEthe_ftp_Up_Down[c].CheckStatusCode());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, 7, 0);
				}
			}
			return 0;
		}

		/// <summary>
		/// Posts the saved iFtpServer[c] value back in mode 7. Both success and failure then end
		/// the run.
		/// </summary>
		private int NP10x_cgi_set_server1(int c, int timeout)
		{

			int iRet;
			http_POST_x http_POST_xx;
			string ss;

			int s_md_tmp = this.s_md[c];
			if (s_md_tmp == 0)
			{
				this.Stop_Thrd(c);
				// The skip rule matches set_server0. When no "0" is present, nothing was changed,
				// so it ends without a POST.
				if (this.iFtpServer[c].IndexOf("0", 0) < 0)
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server カメラのFTPが許可の時は必要無いのでパス");
					this.ChangeModeNo(c, -1, 0);
				}
				else
				{
					ss = "ftpserver=" + this.iFtpServer[c];
					if (this.start_http_POST_set_server(c, ss) < 0)
					{
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + ss);
					this.ChangeModeNo(c, 7, 1);
					this.timeout_timer[c] = timeout << 1;
				}
			}
			else if (s_md_tmp == 1)
			{
				http_POST_xx = this.tEthe_http_POST_x[c];
				iRet = http_POST_xx.CheckExe();
				if (iRet < 2)
				{
					if (iRet == 0)
					{
						if (http_POST_xx.CheckEnd() == 9000)
						{
							if (this.timeout_timer[c] != 0)
							{
							}
							else
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server タイムアウト if(timeout_timer[c] == 0)");
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7006, 5003);
								this.Stop_Thrd(c);
								this.ChangeModeNo(c, -1, 0);
							}
						}
						else
						{
							this.timeout_timer[c] = timeout << 1;
						}
					}
					else if (iRet == 1)
					{
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
					}
					else
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server 通信中の何らかのエラー");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7006, this.tEthe_http_POST_x[c].CheckHttpState());
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
					}
				}
				else if (iRet == 23)
				{
					this.timer_pause[c] = true;
				}
				else
				{
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server 通信中の何らかのエラー");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7006, this.tEthe_http_POST_x[c].CheckHttpState());
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, -1, 0);
				}
			}
			return 0;
		}

		/// <summary>
		/// Uploads the settings file over FTP in mode 8. After success it waits before moving to
		/// mode 9.
		/// </summary>
		private int NP10x_FTP_upload(int c, int timeout)
		{

			int iRet;

			int s_md_tmp = this.s_md[c];
			if (s_md_tmp == 0)
			{
				this.Stop_Thrd(c);
				if (this.start_ftp_Up(c) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP PUT \"NP1000setup.dat\"");
				this.ChangeModeNo(c, 8, 1);
				this.timeout_timer[c] = timeout << 1;
			}
			else if (s_md_tmp == 1)
			{
				iRet = this.tEthe_ftp_Up_Down[c].CheckExe();
				if (iRet == 0)
				{
					if (this.timeout_timer[c] != 0)
					{
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP PUT \"NP1000setup.dat\" タイムアウト if(timeout_timer[c] == 0)");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7001, 5003);
					this.Stop_Thrd(c);
					// Failed uploads go to mode 7 so the FTP server setting is restored. The error
					// code is left in place.
					this.ChangeModeNo(c, 7, 0);
				}
				else
				{
					if (iRet == 1)
					{
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, 8, 2);
						// After a successful upload, sub-mode 2 holds the step until this timer of
						// 118 counts down to zero, then it moves to mode 9.
						this.timeout_timer[c] = 118;
						return 0;
					}
					switch (iRet)
					{
						case 23:
							this.timer_pause[c] = true;
							return 0;
						default:
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP PUT \"NP1000setup.dat\" 通信中の何らかのエラー");
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7001, this.tEthe_ftp_Up_Down[c].CheckStatusCode());
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, 7, 0);
							return 0;
					}
				}
			}
			else if (s_md_tmp == 2 && this.timeout_timer[c] == 0)
			{
				this.ChangeModeNo(c, 9, 0);
			}
			return 0;
		}
	}
}
