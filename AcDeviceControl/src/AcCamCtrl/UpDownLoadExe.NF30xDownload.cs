/*
 * These methods run the per-camera steps of a setup download as polled state machines. Each takes
 * a camera index c, reads its sub-step from s_md[c], starts or polls one network job (ICMP ping,
 * HTTP GET or POST, FTP), and picks the next step with ChangeModeNo(c, mode, sub). Each method
 * uses its own mode number for its later sub-steps, so the chain is ping (2), getinfo (3),
 * setup_network (4), set_server (5) and FTP download (6), which ends in mode 7 or 8. They share
 * the per-camera arrays timeout_timer, rx_timer, retry and timer_pause, and a job status of 23
 * only sets timer_pause[c]. A failure writes a code into ether_cam[c].error through MakeDllRetCode
 * and usually moves to mode -1.
 */
namespace Lorvolin.Bus.AdminConsole.AcCamCtrl

{
	using System;

	using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
	using Lorvolin.Bus.AdminConsole.AcFileIO;
	using Lorvolin.Bus.AdminConsole.AcDocument;

	public partial class UpDownLoadExe : System.IDisposable
	{
		/// <summary>
		/// Sets the time over an HTTP POST job that some other step has already started; this
		/// method only polls it and never starts a request.
		/// </summary>
		private int NT3x4_cgi_set_time(int c, int timeout)
		{
			int sta;
			http_POST_x tmp_tEthe_http_POST_x;

			int md = this.s_md[c];
			// Sub-step 0 sends no request at all: it stops the worker, clears retry and ends the
			// sequence at once as a normal finish.
			if (md == 0)
			{
				Stop_Thrd(c);

				//パソコン上動作見えないログファイル作成
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > NT3x4_cgi_set_time ■ＮＴＰチェックは行わずに正常終了■");

				retry[c] = 0;
				// Mode -1 is used for success and failure alike; a failure is marked only by
				// ether_cam[c].error having been set first.
				ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。

				return 0;
			}
			else if (md == 1)
			{
				tmp_tEthe_http_POST_x = this.tEthe_http_POST_x[c];
				sta = tmp_tEthe_http_POST_x.CheckExe();
				if (sta == 0)
				{
					// Status 0 with CheckEnd 9000 is the stalled case: nothing happens until
					// timeout_timer reaches 0, and then the method either retries or gives up.
					if (tmp_tEthe_http_POST_x.CheckEnd() == 9000)
					{
						if (timeout_timer[c] != 0) return 0;

						// retry is tested before it is incremented, so starting from 0 the error
						// 7011/5003 comes after 11 retries.
						if (retry[c] > 10)
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > NT3x4_cgi_set_time リトライ１０回でエラー終了");
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, 5003);

							Stop_Thrd(c);
							ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
							return 0;
						}
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > NT3x4_cgi_set_time リトライ");
						retry[c]++;
						// Arms an 8-tick wait and hands off to mode 20 sub-step 2; the md == 2
						// branch below restarts mode 20 from sub-step 0 once the timer runs out.
						timeout_timer[c] = 8;
						Stop_Thrd(c);
						ChangeModeNo(c, 20, 2);					// NETCHK_MODE
						return 0;
					}

					// For any other CheckEnd value the timer is reloaded with 2 on every poll, so
					// the 9000 wait starts counting only after the job reports 9000.
					timeout_timer[c] = 2;
					return 0;
				}
				else if (sta == 1)
				{
					// A finished job can still carry a refusal in its body, so the reply text is
					// searched for "403 Forbidden" before the result is taken as success.
					if (string.Copy(tmp_tEthe_http_POST_x.ssAckData()).IndexOf("403 Forbidden", 0) >= 0)
					{
						//2010.05.17 時刻が来ても常駐アプリ停止中の場合 403 エラー対応
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > NT3x4_cgi_set_time 403 Forbidden");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}

					// Success clears retry, so a later run of this step starts counting again from
					// zero.
					retry[c] = 0;
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
				else if (sta == 23)
				{
					timer_pause[c] = true;
					return 0;
				}
				else
				{
					// Other statuses allow up to 20 retries, more than the 10 allowed in the 9000
					// case, and each retry waits 2 ticks.
					if (retry[c] > 20)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > NT3x4_cgi_set_time 通信中の何らかのエラーで異常終了");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > NT3x4_cgi_set_time 通信中の何らかのエラーで再送");
					retry[c]++;
					timeout_timer[c] = 2;
					Stop_Thrd(c);
					ChangeModeNo(c, 20, 2);					// NETCHK_MODE
					return 0;
				}
			}
			else if (md == 2)
			{
				// Waits for the timer armed by a retry branch before restarting mode 20 at
				// sub-step 0.
				if (timeout_timer[c] == 0)
				{
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > NT3x4_cgi_set_time 通信中の何らかの暫く待ったので再送開始");
					//タイムアウトで決めたセカンド待ちたあと再送する
					ChangeModeNo(c, 20, 0);					// NETCHK_MODE
					return 0;
				}
			}

			return 0;
		}


		//////////////////////////////////////////////////////////
		private int NF30x_d_wait_ping1(int c, int timeout)
		{
			// Waits for three ping replies in a row: first a 5-interval ping until one reply
			// arrives, then pings with arguments 1 and 2 until the count reaches 3, then a pause
			// of 18 ticks before mode 3.
			int mdm = this.s_md[c];
			if (mdm == 0)
			{
				//----------------------
				// 
				Stop_Thrd(c);
				// If the ping cannot be started, the sub-step stays at 0 and nothing else changes.
				if (start_icmp_ping(c, 5) < 0) return 0;

				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING 開始");
				rx_timer[c] = 0;
				ChangeModeNo(c, 2, 1);
				retry[c] = 0;
				// The overall deadline is twice the timeout argument, so 15 gives 30 timer ticks;
				// a timeout of 0 arms nothing, and the check at the end of the method then fails
				// the step at once.
				timeout_timer[c] = (timeout << 1);
			}
			else if (mdm == 1)
			{
				// 5秒毎に1回ping送信中に受信待ち
				// １回目は待つ
				if (rx_timer[c] < 10) return 0;
				// The job is only polled once rx_timer has reached 10 since the ping was started.
				int sta = tEthe_icmp_ping_x[c].CheckExe();
				// First reply: a new ping is started and retry is set to 1 so that this reply
				// counts toward the three.
				if (sta == 1)
				{
					Stop_Thrd(c);
					if (start_icmp_ping(c, 1) < 0) return 0;

					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING 1個目受信完了");
					rx_timer[c] = 0;
					ChangeModeNo(c, 2, 2);
					retry[c] = 1;

				}
				else if (sta == 13)
				{
					// レスポンス無し NG
					// もう一度 5秒毎
					Stop_Thrd(c);
					// No response: the 5-interval ping is restarted and the reply count goes back
					// to 0 without leaving sub-step 1.
					if (start_icmp_ping(c, 5) < 0) return 0;

					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING ５秒間隔で受信エラー １個目からやり直し");
					rx_timer[c] = 0;
					retry[c] = 0;

				}
				else if (sta == 23)
				{
					timer_pause[c] = true;
				}
				else
				{
					// Still waiting; this return skips the timeout check at the end, so a job that
					// keeps reporting this status is never timed out here.
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING ５秒送信中  まだ、待ち");
					return 0;
				}
			}
			else if (mdm == 2)
			{
				// 1秒毎に3回ping送信中に受信待ち 
				// 1回目受信完了後 
				if (rx_timer[c] < 2) return 0;
				// In sub-step 2 the job is polled once rx_timer reaches 2.
				int sta = tEthe_icmp_ping_x[c].CheckExe();
				if (sta == 1)
				{
					// 1回目以降

					//受信回数をカウント
					retry[c]++;

					//3回受信したら、終了
					if (retry[c] >= 3)
					{
						// Trace: retry is 1 after the first reply, 2 after the second (another
						// ping is started) and 3 after the third, which ends the pinging.
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING 3回受信完了");
						ChangeModeNo(c, 2, 3);
						timeout_timer[c] = 18; //15秒のタイムアウトだとタイムアウトするので、18秒に変更
						return 0;
					}


					Stop_Thrd(c);
					// Starts the next ping with argument 2 and resets rx_timer so the next poll
					// waits again.
					if (start_icmp_ping(c, 2) < 0) return 0;

					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING " + retry[c] + "個目受信完了");
					rx_timer[c] = 0;

				}
				else if (sta == 13)
				{
					// レスポンス無し NG
					// もう一度 5秒毎
					Stop_Thrd(c);
					// A missed reply in sub-step 2 drops back to sub-step 1 with a fresh
					// 5-interval ping and a count of 0, so three replies are needed again.
					if (start_icmp_ping(c, 5) < 0) return 0;

					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING １秒間隔で受信エラー １個目からやり直し");
					rx_timer[c] = 0;
					ChangeModeNo(c, 2, 1);
					retry[c] = 0;
				}
				else if (sta == 23)
				{
					//ポーズの可能性を追加
					timer_pause[c] = true;
				}
				else
				{
					// Like the waiting case in sub-step 1, this return skips the timeout check
					// below.
					return 0;
				}
			}
			else if (mdm == 3)
			{
				// 完了したらここに来るので
				if (timeout_timer[c] == 0)
				{
					// Once the 18-tick pause has run out, retry is cleared for the next step and
					// the sequence moves to the getinfo request (mode 3).
					Stop_Thrd(c);
					retry[c] = 0;
					ChangeModeNo(c, 3, 0);
				}
				return 0;
			}

			//パソコン上動作見えないログファイル作成
			if (s_md[c] != 3 && timeout_timer[c] == 0)
			{
				// Only branches that fall through reach this check: sub-step 0 and the reply,
				// no-response and pause cases of sub-steps 1 and 2; it fails the step with
				// 7013/5003 once timeout_timer is 0.
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > PING タイムアウトエラーで異常終了");
				
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7013, 5003);
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
			}

			return 0;
		}


		//////////////////////////////////////////////////////////
		private int NF30x_d_cgi_getinfo_read(int c, int timeout)
		{
			int tmp;
			int i;
			string tmp_str;
			http_GET_xx tmp_tEthe_http_GET_xx;

			//新アプリ機種のSSL⇔Non-SSLおよびSSL-SSLの切り替えにより追加
			int sta;
			int scp_inf1, cgi_ver;

			// Fetches the camera information, checks version and model, stores the model name and
			// MAC, and moves on to mode 4; a stalled job is retried through sub-step 2 until the
			// shared deadline runs out.
			int md = this.s_md[c];
			if (md == 0)
			{
				//新アプリ機種のSSL⇔Non-SSLおよびSSL-SSLの切り替えにより修正
				Stop_Thrd(c);
				// If the download cannot be started, the sub-step stays at 0.
				if (start_DownloadCAMINF(c) < 0) return 0;

				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1");
				ChangeModeNo(c, 3, 1);
				// The deadline is armed only when retry is 0, so restarts made through sub-step 2
				// keep the first deadline and do not extend it.
				if (retry[c] == 0) timeout_timer[c] = (timeout << 1);
				rx_timer[c] = 0;

				//新アプリ機種のSSL⇔Non-SSLおよびSSL-SSLの切り替えにより追加
				sta = tEthe_http_GET_xx[c].CheckExe();
				// start_1st[c] is set whenever the fresh job reports anything other than 23.
				if (sta != 23)      //plus_retryを使用しているアプリか
				{
					//通信正常？
					this.start_1st[c] = true;
				}

				return 0;
			}
			else if (md == 1)
			{
				//新アプリ機種のSSL⇔Non-SSLおよびSSL-SSLの切り替えにより追加
				sta = tEthe_http_GET_xx[c].CheckExe();
				if (sta != 23)      //plus_retryを使用しているアプリか
				{
					//通信正常？
					this.start_1st[c] = true;
				}

				tmp_tEthe_http_GET_xx = this.tEthe_http_GET_xx[c];
				// CheckExe is called a second time here; tmp, not sta, decides the branch below.
				tmp = tmp_tEthe_http_GET_xx.CheckExe();
				if (tmp == 0)
				{
					// While the job reports 0, nothing happens until rx_timer reaches 606.
					if (rx_timer[c] < ((6 * 100) + 6))
					{
						return 0;
					}

					// After that wait, a spent deadline is an error (7002/5003); otherwise the
					// request is restarted through sub-step 2 with retry incremented.
					if (timeout_timer[c] == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NF30x エラー NF30x_d_cgi_getinfo_read ①");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}
					else
					{
						retry[c]++;
						Stop_Thrd(c);
						ChangeModeNo(c, 3, 2);
						retry_tim[c] = 0;
						return 0;
					}
				}
				else if (tmp == 1)
				{
					string data;

					data = string.Copy(tmp_tEthe_http_GET_xx.ssAckData());

					// cgi_ver is read from the reply: 1 and 2 reject the camera below, and 0 lets
					// the .dat file check run.
					cgi_ver = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_CAM_ETHE_VER(c, data, Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_ModelNo(c));

					// ver_chk[c] is kept for NF30x_d_FTP_download, which ends at mode 8 instead of
					// 7 when it is false.
					ver_chk[c] = NF30xVersionCheck(c);

					// The .dat file is required only in this combination (cgi_ver 0, st_mode
					// nonzero, xUpDnMode 1, version check failed); a missing file ends with
					// 7002/5041 without stopping the worker first.
					if (cgi_ver == 0 && st_mode != 0 && xUpDnMode == 1 && (ver_chk[c] == false))
					{
						if (CheckDatFile(c) == false)
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5041);

							//2010.07.14 現在設定ＵＰ開始時に環境Ｄａｔファイル存在チェック追加によるエラーを返す。
							ChangeModeNo(c, -1, 0);
							return 0;
						}
					}

					// The save file name is derived from the reply before the version checks below
					// can reject the camera.
					sSaveFileName[c] = SetInfoFileName(c, data);


					Stop_Thrd(c);
					if (cgi_ver == 1)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5010);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}
					else if (cgi_ver == 2)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}

					// i points just past "NAME=" and scp_inf1 at the next CRLF; for "NAME=ABC\r\n"
					// at the start of the reply, i is 5 and scp_inf1 is 8, so the name "ABC" is
					// taken.
					i = data.IndexOf("NAME=", 0) + 5;
					scp_inf1 = data.IndexOf("\r\n", i);
					if ((i >= 0) && (scp_inf1 >= 0) && (i < scp_inf1))
					{
						// The name is copied into camType[c] with a limit of 50.
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssCharCopy(ref Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.camType[c], data.Substring(i, (scp_inf1 - i)), 50);

						//MACアドレスの登録
						tmp_str = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_Item_ss2(data, "MAC=");
						// A reply without a MAC entry is rejected with 7002/5009, the same code as
						// cgi_ver 2.
						if (tmp_str == null)
						{
							Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
							ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
							return 0;
						}
						byte[] mac;
						mac = new byte[6] { 0x0, 0x0, 0x0, 0x0, 0x0, 0x0 };

						int j = 0;
						do
						{
							// Each of the six fields, split on space or '-', is read as
							// hexadecimal, so "0A" becomes 10; Convert.ToByte throws for a field
							// that is not a hex value from 00 to FF.
							mac[j] = System.Convert.ToByte(Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.get_Item_ss3(tmp_str, j + 1, " -"), 16);
							j++;
						} while (j < 6);

						Lorvolin.Bus.AdminConsole.AcDocument.CamNF302Ext.put_MAC_302(c, mac);

						// The compare result is kept in verup_before[c], but every branch below
						// moves to mode 4 sub-step 0 whatever its value.
						verup_before[c] = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.cmp_CAM_inf(Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.now_cam_inf[c], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.new_cam_inf[c]);
						//SetupBeforeCheck
						sta = verup_before[c];
						if (sta == 5)
						{
							ChangeModeNo(c, 4, 0);
						}
						else if (sta == 3)
						{
							//タイプが一致
							ChangeModeNo(c, 4, 0);
						}
						else if (sta == 0)
						{
							ChangeModeNo(c, 4, 0);
						}
						else if (sta == 4)
						{
							ChangeModeNo(c, 4, 0);
						}
						else
						{
							ChangeModeNo(c, 4, 0);
						}
					}
					else
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}
					return 0;
				}
				else if (tmp == 7)
				{
					// Status 7 fails with the HTTP state as the detail code.
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, tmp_tEthe_http_GET_xx.CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
				else if (tmp == 23)
				{
					timer_pause[c] = true;
					return 0;
				}
				else if (tmp_tEthe_http_GET_xx.CheckHttpState() == 403)
				{
					// An HTTP 403 ends the step without calling Stop_Thrd, unlike the branches
					// around it.
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, tmp_tEthe_http_GET_xx.CheckHttpState());
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
				else
				{
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NF30x エラー NF30x_d_cgi_getinfo_read ②");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
			}
			else if (md == 2)
			{
				// Restarts the request at sub-step 0 once retry_tim reads 0; it was set to 0 when
				// this sub-step was entered.
				if (retry_tim[c] == 0)
				{
					ChangeModeNo(c, 3, 0);
				}
			}

			return 0;
		}


		//////////////////////////////////////////////////////////
		private int NF30x_d_GET_setup_network(int c, int timeout)
		{
			int sta;
			http_GET_xx tmp_tEthe_http_GET_xx;

			// Fetches the network settings page, parses it with get_rx_network, and moves to mode
			// 5; any failure records 7003 with a detail code and ends at mode -1.
			int md = this.s_md[c];
			if (md == 0)
			{
				Stop_Thrd(c);
				if (start_setup_network(c) < 0) return 0;

				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /admin/setup_network.html");
				ChangeModeNo(c, 4, 1);
				timeout_timer[c] = (timeout << 1);
				return 0;
			}
			else if (md == 1)
			{
				tmp_tEthe_http_GET_xx = this.tEthe_http_GET_xx[c];
				sta = tmp_tEthe_http_GET_xx.CheckExe();
				if (sta == 0)
				{
					if (timeout_timer[c] != 0) return 0;

					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /admin/setup_network.html  NF30x エラー NF30x_d_GET_setup_network ①");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, 5003);

					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
				else if (sta == 1)
				{
					string scp1;
					scp1 = string.Copy(tmp_tEthe_http_GET_xx.ssAckData());
					// A result of 0 from get_rx_network means the page could not be used, and the
					// step fails with 7003/5009.
					if (get_rx_network(scp1, c) == 0)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, 5009);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}

					//送受信速度値の保持
					if (st_mode != 0)
					{
						// When st_mode is nonzero, giSpeed[c] is converted to an unsigned value,
						// cast to int and stored through put_giSpeed_302.
						Lorvolin.Bus.AdminConsole.AcDocument.CamNF302Ext.put_giSpeed_302(c, (int)System.Convert.ToUInt32(this.giSpeed[c]));
					}
					Stop_Thrd(c);
					ChangeModeNo(c, 5, 0);
					return 0;
				}
				else if (sta == 7)
				{
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /admin/setup_network.html  NF30x エラー NF30x_d_GET_setup_network ③");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
				else if (sta == 23)
				{
					timer_pause[c] = true;
					return 0;
				}
				else
				{
					// A 401 and the other failures record the same code and differ only in the ⑤
					// or ④ log marker.
					if (tmp_tEthe_http_GET_xx.CheckHttpState() == 401)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /admin/setup_network.html  NF30x エラー NF30x_d_GET_setup_network ⑤");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP GET /admin/setup_network.html  NF30x エラー NF30x_d_GET_setup_network ④");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
			}

			return 0;
		}




		private int NF30x_d_cgi_set_server1(int c, int timeout)
		{
			int sta;
			http_POST_x tmp_tEthe_http_POST_x;
			string data;

			// Posts "ftpserver=1" to set_server and moves to the FTP download (mode 6) once the
			// POST finishes.
			int md = this.s_md[c];
			if (md == 0)
			{
				Stop_Thrd(c);
				data = "ftpserver=1";
				if (start_http_POST_set_server(c, data) < 0) return 0;

				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + data);
				ChangeModeNo(c, 5, 1);
				timeout_timer[c] = (timeout << 1);
				return 0;
			}
			else if (md == 1)
			{
				tmp_tEthe_http_POST_x = this.tEthe_http_POST_x[c];
				sta = tmp_tEthe_http_POST_x.CheckExe();
				if (sta == 0)
				{
					// A CheckEnd of 9000 means the POST is stalled, and it fails with 7005/5003
					// only after the deadline runs out.
					if (tmp_tEthe_http_POST_x.CheckEnd() == 9000)
					{
						if (timeout_timer[c] != 0) return 0;

						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP POST /cgi-bin/set_server  NF30x エラー NF30x_d_cgi_set_server1 ①");
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7005, 5003);

						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
						return 0;
					}
					// For any other CheckEnd value the deadline is reloaded on each poll, so it is
					// measured from the last such poll.
					timeout_timer[c] = (timeout << 1);
				}
				else if (sta == 1)
				{
					Stop_Thrd(c);
					// Both st_mode branches go to the same step.
					if (st_mode == 0)
					{
						ChangeModeNo(c, 6, 0);
					}
					else
					{
						ChangeModeNo(c, 6, 0);
					}
					return 0;
				}
				else if (sta == 23)
				{
					timer_pause[c] = true;
					return 0;
				}
				else
				{
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > HTTP POST /cgi-bin/set_server  NF30x エラー NF30x_d_cgi_set_server1 ③");
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7005, tEthe_http_POST_x[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);						//Appverif用エラー対応	−１が正常。
					return 0;
				}
			}
			return 0;
		}




		private int NF30x_d_FTP_download(int c, int timeout)
		{
			int tmp;
			string FileName_PC;

			// Downloads the camera's setup file by FTP, then copies the old PC file over the new
			// one and moves to mode 7, or to mode 8 on any failure; a .dat file that is already
			// present skips the download and goes straight to mode 13.
			int md = this.s_md[c];
			if (md == 0)
			{
				Stop_Thrd(c);
				set_FTP_file_302(c);

				//2010.05.14 「カメラの動きﾁｪｯｸ」にて、「一括設定」＋「アップ」＋ ＊.dat
				if (CheckDatFile(c) == true)
				{
					// With a .dat file present, it is copied to the FTP name and no download is
					// started.
					CopyDatToFTPname(c);
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > ★[一括]＆[アップ]＆[*.dat]なので、FTPアップにいきなりジャンプ");
					// mode and s_md are set directly here rather than through ChangeModeNo.
					mode[c] = 13;			//FTPアップ
					s_md[c] = 0;

					return 0; 
				}

				if (start_ftp_Down(c) < 0) return 0;

				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > FTP GET \"system.cfg\"");
				ChangeModeNo(c, 6, 1);
				timeout_timer[c] = (timeout << 1);
				return 0;
			}
			else if (md == 1)
			{
				// Unlike the earlier steps, every failure here ends at mode 8 instead of mode -1.
				tmp = tEthe_ftp_Up_Down[c].CheckExe();
				if (tmp == 0)
				{
					if (timeout_timer[c] != 0) return 0;
					//設定側から抜けたら他の動きをチェックするページにとべ
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > FTP GET \"nf302setup.dat\" ① エラー " + tmp);
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7000, 5003);

					Stop_Thrd(c);
					ChangeModeNo(c, 8, 0);
					return 0;
				}
				else if (tmp == 1)
				{

					//コピー先
					Stop_Thrd(c);

					string FileName_OLD_PC = FILEPATH[c] + SetUpOLD_PC[c];
					FileName_PC = FILEPATH[c] + SetUpNEW_PC[c];

					try
					{
						// File.Delete does not throw for a missing file; the copy then overwrites
						// the target with the old file.
						System.IO.File.Delete(FileName_PC);
						System.IO.File.Copy(FileName_OLD_PC, FileName_PC, true);
					}
					catch (System.Exception)
					{
						// A failed delete or copy goes to mode 8 without setting an error code.
						this.ChangeModeNo(c, 8, 0);
						return 0;
					}

					//2012.02.10 SD016584対応 バージョンチェック追加
					if (ver_chk[c]==false)
					{
						// ver_chk[c] comes from the getinfo step, so that step must run first in
						// the same sequence.
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > FTP GET の直後で非対応バージョン終了");
						ChangeModeNo(c, 8, 0);
					}
					else
					{
						// retry and cam_evr_no are cleared so that mode 7 starts from zero.
						retry[c] = 0;
						cam_evr_no[c] = 0;

						ChangeModeNo(c, 7, 0);
					}
					return 0;
				}
				else if (tmp == 3)
				{
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > FTP GET \"nf302setup.dat\" ② エラー " + 3);
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7000, tEthe_ftp_Up_Down[c].CheckStatusCode());
					Stop_Thrd(c);
					ChangeModeNo(c, 8, 0);
					return 0;
				}
				else if (tmp == 23)
				{
					timer_pause[c] = true;
					return 0;
				}
				else
				{
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, "" + mode[c] + ".  > FTP GET \"nf302setup.dat\" ③ エラー " + tmp);
					Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7000, tEthe_ftp_Up_Down[c].CheckStatusCode());
					Stop_Thrd(c);
					ChangeModeNo(c, 8, 0);
					return 0;
				}
			}

			return 0;
		}
	}
}
