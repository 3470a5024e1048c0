/*
 * Runs the download-side exchange with an NP50x camera as a set of polled step machines, one per
 * camera index c. Each method reads its step from s_md[c]: step 0 starts a request, and step 1
 * polls it until it ends. The stages run in order: getinfo (mode 3), setup_network (4), set_server
 * (5), FTP download (6) and setdata (7), then hand over to mode 8. Failures store a code in
 * ether_cam[c].error and go to mode -1; the FTP stage goes to mode 9 instead. The stages share
 * per-camera arrays such as timeout_timer, retry and ver_chk, so they must run in this order.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	public partial class UpDownLoadExe : IDisposable
	{
		/// <summary>
		/// Reads the getinfo reply, checks the firmware version, stores the camera name and MAC,
		/// then moves to mode 4. When the reply is slow it retries from step 0 through step 2.
		/// </summary>
		private int NP50x_d_cgi_getinfo_read(int c, int timeout)
		{
			int step = s_md[c];
			if (step == 0)
			{
				Stop_Thrd(c);
				if (start_DownloadCAMINF(c) < 0)
				{
					return 0;
				}
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1");
				ChangeModeNo(c, 3, 1);
				if (retry[c] == 0)
				{
					// The timeout is doubled and set only on the first attempt; for example,
					// timeout 30 becomes 60. Retries do not reset it, so every retry draws on the
					// same budget.
					timeout_timer[c] = timeout << 1;
				}
				rx_timer[c] = 0;
				if (tEthe_http_GET_xx[c].CheckExe() != 23)
				{
					start_1st[c] = true;
				}
				return 0;
			}
			if (step == 1)
			{
				if (tEthe_http_GET_xx[c].CheckExe() != 23)
				{
					start_1st[c] = true;
				}
				http_GET_xx httpGet = tEthe_http_GET_xx[c];
				int result = httpGet.CheckExe();
				// CheckExe results: 0 is still pending, 1 is a reply, and 7 carries an HTTP state.
				// 23 only sets timer_pause, and the same step is polled again on the next call.
				if (result != 0)
				{
					if (result == 1)
					{
						string ackData = String.Copy(Convert.ToString(httpGet.ssAckData()));
						int verResult = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_CAM_ETHE_VER(c, ackData, Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_ModelNo(c));
						ver_chk[c] = NP50xVersionCheck(c);
						// Rejects the camera (5041) only when all five conditions hold: the
						// version parsed as 0, st_mode is set, xUpDnMode is 1, the version check
						// failed and no .dat file is present.
						if (verResult == 0 && st_mode != 0 && xUpDnMode == 1 && !ver_chk[c] && !CheckDatFile(c))
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5041);
							ChangeModeNo(c, -1, 0);
							return 0;
						}
						sSaveFileName[c] = SetInfoFileName(c, ackData);
						Stop_Thrd(c);
						// A verResult of 1 reports 5010 and a verResult of 2 reports 5009; any
						// other value goes on to the NAME and MAC parsing.
						if (verResult == 1)
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5010);
							ChangeModeNo(c, -1, 0);
							return 0;
						}
						if (verResult == 2)
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5009);
							ChangeModeNo(c, -1, 0);
							return 0;
						}
						// The name runs from just after "NAME=" to the next CRLF. For
						// "NAME=ABC\r\n" at index 0, nameStart becomes 5 and nameEnd 8, so "ABC"
						// is copied into camType[c], at most 50 characters.
						int nameStart = ackData.IndexOf("NAME=", 0);
						int nameEnd = -1;
						if (0 <= nameStart)
						{
							nameStart += 5;
							nameEnd = ackData.IndexOf("\r\n", nameStart);
						}
						if (0 <= nameStart && 0 <= nameEnd && nameStart < nameEnd)
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssCharCopy(ref Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.camType[c], ackData.Substring(nameStart, nameEnd - nameStart), 50);
							string macText = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_Item_ss2(ackData, "MAC=");
							if (macText == null)
							{
								Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5009);
								ChangeModeNo(c, -1, 0);
								return 0;
							}
							byte[] mac = new byte[6];
							int i = 0;
							// Reads six fields, separated by space or dash, each as base-16 text;
							// a field "1A" becomes 26. A field that is not hex or is above FF
							// makes Convert.ToByte throw, and nothing here catches it.
							do
							{
								mac[i] = Convert.ToByte(Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_Item_ss3(macText, i + 1, " -"), 16);
								i++;
							}
							while (i < 6);
							CamNP502Ext.put_MAC_502(c, mac);
							// The comparison result is kept in verup_before[c] for later stages.
							// Every case of the switch, including default, moves to mode 4 at step
							// 0.
							verup_before[c] = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.cmp_CAM_inf(Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.now_cam_inf[c], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.new_cam_inf[c]);
							switch (verup_before[c])
							{
							case 5:
								ChangeModeNo(c, 4, 0);
								return 0;
							case 3:
								ChangeModeNo(c, 4, 0);
								return 0;
							case 0:
								ChangeModeNo(c, 4, 0);
								return 0;
							case 4:
								ChangeModeNo(c, 4, 0);
								return 0;
							default:
								ChangeModeNo(c, 4, 0);
								return 0;
							}
						}
						// Reached when NAME= is missing, has no CRLF after it, or has an empty
						// value.
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5009);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					if (result == 7)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, httpGet.CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					if (result == 23)
					{
						timer_pause[c] = true;
						return 0;
					}
					// A 403 state records that status and ends the stage, but writes no log and
					// does not call Stop_Thrd.
					if (httpGet.CheckHttpState() == 403)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, httpGet.CheckHttpState());
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NP50x エラー NP50x_d_cgi_getinfo_read ②");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
				}
				else
				{
					// Until rx_timer[c] reaches 606, a pending request is neither timed out nor
					// retried.
					if (rx_timer[c] < 606)
					{
						return 0;
					}
					if (timeout_timer[c] == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NP50x エラー NP50x_d_cgi_getinfo_read ①");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					// Counts the retry and moves to step 2 with retry_tim cleared; step 2 then
					// restarts the request at step 0.
					retry[c]++;
					Stop_Thrd(c);
					ChangeModeNo(c, 3, 2);
					retry_tim[c] = 0;
				}
				return 0;
			}
			if (step == 2 && retry_tim[c] == 0)
			{
				ChangeModeNo(c, 3, 0);
			}
			return 0;
		}

		/// <summary>
		/// Fetches setup_network.html and parses it with get_rx_network; on success it moves to
		/// mode 5. Failures are reported under stage code 7003.
		/// </summary>
		private int NP50x_d_GET_setup_network(int c, int timeout)
		{
			int step = s_md[c];
			if (step == 0)
			{
				Stop_Thrd(c);
				if (start_setup_network(c) < 0)
				{
					return 0;
				}
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html");
				ChangeModeNo(c, 4, 1);
				// Unlike getinfo, this stage resets the doubled timeout on every entry to step 0.
				timeout_timer[c] = timeout << 1;
				return 0;
			}
			if (step == 1)
			{
				http_GET_xx httpGet = tEthe_http_GET_xx[c];
				int result = httpGet.CheckExe();
				if (result == 0)
				{
					if (timeout_timer[c] == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NP50x エラー NP50x_d_GET_setup_network ①");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
					}
				}
				else if (result == 1)
				{
					string ackData = String.Copy(Convert.ToString(httpGet.ssAckData()));
					// A zero return from get_rx_network means the page could not be parsed and is
					// reported as 5009.
					if (get_rx_network(ackData, c) == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, 5009);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					// With st_mode set, the parsed giSpeed[c] is pushed to the camera record
					// before moving on.
					if (st_mode != 0)
					{
						CamNP502Ext.put_giSpeed_502(c, (int)Convert.ToUInt32(giSpeed[c]));
					}
					Stop_Thrd(c);
					ChangeModeNo(c, 5, 0);
				}
				else
				{
					if (result == 7)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NP50x エラー NP50x_d_GET_setup_network ③");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					if (result == 23)
					{
						timer_pause[c] = true;
						return 0;
					}
					if (httpGet.CheckHttpState() == 401)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NP50x エラー NP50x_d_GET_setup_network ⑤");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NP50x エラー NP50x_d_GET_setup_network ④");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
				}
			}
			return 0;
		}

		/// <summary>
		/// Posts ftpserver=1 to set_server and moves to mode 6 on success. Failures are reported
		/// under stage code 7005.
		/// </summary>
		private int NP50x_d_cgi_set_server1(int c, int timeout)
		{
			int step = s_md[c];
			if (step == 0)
			{
				Stop_Thrd(c);
				string query = "ftpserver=1";
				if (start_http_POST_set_server(c, query) < 0)
				{
					return 0;
				}
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + query);
				ChangeModeNo(c, 5, 1);
				timeout_timer[c] = timeout << 1;
				return 0;
			}
			if (step == 1)
			{
				http_POST_x httpPost = tEthe_http_POST_x[c];
				int result = httpPost.CheckExe();
				if (result == 0)
				{
					// The timeout counts down only while CheckEnd reports 9000. Any other end
					// state re-arms timeout_timer, so the countdown restarts from the full doubled
					// value.
					if (httpPost.CheckEnd() == 9000)
					{
						if (timeout_timer[c] == 0)
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NP50x エラー NP50x_d_cgi_set_server1 ①");
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7005, 5003);
							Stop_Thrd(c);
							ChangeModeNo(c, -1, 0);
						}
					}
					else
					{
						timeout_timer[c] = timeout << 1;
					}
				}
				else if (result == 1)
				{
					Stop_Thrd(c);
					// Both branches lead to mode 6 at step 0, so st_mode does not change the next
					// stage.
					if (st_mode == 0)
					{
						ChangeModeNo(c, 6, 0);
					}
					else
					{
						ChangeModeNo(c, 6, 0);
					}
				}
				else if (result == 23)
				{
					timer_pause[c] = true;
				}
				else
				{
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NP50x エラー NP50x_d_cgi_set_server1 ③");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7005, tEthe_http_POST_x[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
				}
			}
			return 0;
		}

		/// <summary>
		/// Downloads the setup file by FTP, copies it to the new-file name and moves to mode 7.
		/// Failures go to mode 9 rather than -1 and use stage code 7000.
		/// </summary>
		private int NP50x_d_FTP_download(int c, int timeout)
		{
			int step = s_md[c];
			if (step == 0)
			{
				Stop_Thrd(c);
				set_FTP_file_502(c);
				// When a .dat file applies, the download is skipped. The file is copied to the FTP
				// name, and mode 18 and step 0 are set directly without calling ChangeModeNo.
				if (CheckDatFile(c))
				{
					CopyDatToFTPname(c);
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > ★[一括]＆[アップ]＆[*.dat]なので、FTPアップにいきなりジャンプ");
					mode[c] = 18;
					s_md[c] = 0;
					return 0;
				}
				if (start_ftp_Down(c) < 0)
				{
					return 0;
				}
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"system.cfg\"");
				ChangeModeNo(c, 6, 1);
				timeout_timer[c] = timeout << 1;
				return 0;
			}
			if (step == 1)
			{
				int result = tEthe_ftp_Up_Down[c].CheckExe();
				switch (result)
				{
				// Case 0 means still pending; the stage fails with 5003 only once timeout_timer[c]
				// reaches zero.
				case 0:
					if (timeout_timer[c] == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"np502setup.dat\" ① エラー " + 0);
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, 9, 0);
					}
					return 0;
				case 1:
				{
					Stop_Thrd(c);
					string oldPath = FILEPATH[c] + SetUpOLD_PC[c];
					string newPath = FILEPATH[c] + SetUpNEW_PC[c];
					try
					{
						// Deleting first and then copying with overwrite leaves newPath as a copy
						// of oldPath. File.Delete does not throw when the file is absent, but any
						// other IO failure goes to mode 9 without setting an error code.
						System.IO.File.Delete(newPath);
						System.IO.File.Copy(oldPath, newPath, true);
					}
					catch (Exception)
					{
						ChangeModeNo(c, 9, 0);
						return 0;
					}
					// A failed version check from getinfo still lets the download finish, but the
					// stage then ends in mode 9 instead of going on to setdata.
					if (!ver_chk[c])
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET の直後で非対応バージョン終了");
						ChangeModeNo(c, 9, 0);
					}
					else
					{
						// retry is cleared so the next stage starts with a fresh count.
						retry[c] = 0;
						ChangeModeNo(c, 7, 0);
					}
					return 0;
				}
				case 3:
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"np502setup.dat\" ② エラー " + 3);
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, tEthe_ftp_Up_Down[c].CheckStatusCode());
					Stop_Thrd(c);
					ChangeModeNo(c, 9, 0);
					return 0;
				case 23:
					timer_pause[c] = true;
					return 0;
				}
				// Reached for any result other than 0, 1, 3 and 23. The detail code comes from the
				// FTP status.
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > FTP GET \"np502setup.dat\" ③ エラー " + result);
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, tEthe_ftp_Up_Down[c].CheckStatusCode());
				Stop_Thrd(c);
				ChangeModeNo(c, 9, 0);
			}
			return 0;
		}

		/// <summary>
		/// Fetches cgi-bin/setdata and parses it with get_rx_setdata_502; on success it moves to
		/// mode 8. Failures are reported under stage code 7054.
		/// </summary>
		private int NP50x_d_GET_setdata(int c, int timeout)
		{
			int step = s_md[c];
			if (step == 0)
			{
				Stop_Thrd(c);
				if (start_http_GET_cgi_setdata(c) < 0)
				{
					return 0;
				}
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/setdata");
				ChangeModeNo(c, 7, 1);
				timeout_timer[c] = timeout << 1;
				return 0;
			}
			if (step == 1)
			{
				http_GET_xx httpGet = tEthe_http_GET_xx[c];
				int result = httpGet.CheckExe();
				if (result == 0)
				{
					if (timeout_timer[c] == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/setdata  NP50x エラー NP50x_d_GET_setdata ①");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7054, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
					}
				}
				else if (result == 1)
				{
					string ackData = String.Copy(Convert.ToString(httpGet.ssAckData()));
					// Debug.WriteLine is compiled only into debug builds, so release builds do not
					// print the reply.
					System.Diagnostics.Debug.WriteLine("★★★" + ackData);
					// A zero return means the reply could not be parsed and is reported as 5009.
					if (get_rx_setdata_502(ackData, c) == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7054, 5009);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					if (st_mode != 0)
					{
						CamNP502Ext.put_giSpeed_502(c, (int)Convert.ToUInt32(giSpeed[c]));
					}
					Stop_Thrd(c);
					// retry and cam_evr_no are cleared here because mode 8 starts its own counting
					// from zero.
					retry[c] = 0;
					cam_evr_no[c] = 0;
					ChangeModeNo(c, 8, 0);
				}
				else
				{
					if (result == 7)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/setdata  NP50x エラー NP50x_d_GET_setdata ③");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7054, tEthe_http_GET_xx[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					if (result == 23)
					{
						timer_pause[c] = true;
						return 0;
					}
					// A 401 state gets its own log line; apart from that it ends the same way as
					// the other error states.
					if (httpGet.CheckHttpState() == 401)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/setdata  NP50x エラー NP50x_d_GET_setdata ⑤");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7054, tEthe_http_GET_xx[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/setdata  NP50x エラー NP50x_d_GET_setdata ④");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7054, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
				}
			}
			return 0;
		}
	}
}
