/*
 * Runs one channel's exchange with a device as polled step handlers, each switching on the
 * sub-step s_md[c] and always returning 0, so the caller must keep calling the handler for the
 * current step. Sub-step 0 stops the channel's worker with Stop_Thrd and starts an HTTP GET or
 * POST, ICMP ping or FTP put; sub-step 1 polls CheckExe; later sub-steps wait on timers. Steps
 * hand over through ChangeModeNo or direct writes to mode[c] and s_md[c]: 7 reads items, 8 posts
 * the FTP server, 9 posts data, 10 moves to 12, 11 pings, 12 posts the display ID, 13 uploads by
 * FTP. Per-channel arrays hold timers, retries and the pause flag, and failures go to
 * SaCamStdafx2.ether_cam[c].error.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	public partial class UpDownLoadExe : IDisposable
	{
		#region NF30x判定

		//------------------------------------------------------
		//
		// s_md[c] と  retry_tim[c] はゼロに初期化してから
		// 呼んでください
		//
		//------------------------------------------------------
		int NF30x_d_GET_cgi_cam_evr(int c, int timeout)
		{
			#region 28.cgi へのGETでの paring_mode をチェック

			int i;
			string s;
			int rt;
			int x;
			x = this.s_md[c];

			switch (x)
			{
				case 0:

					Stop_Thrd(c);

					// パラーモード転送モードの初期値が 0 ならば、28.cgi の paring_mode をチェックはパスを余儀なくされる
					if (this.xUpDnMode == 0)
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP GET /cgi-bin/cam_evr は、ペアモードなので、パスして終了");

						ChangeModeNo(c, -1, 0);

						return (0);

					}//if(this.xUpDnMode==0)

					// The command is picked by cam_evr_no[c], the item being read; CAM_EVR_302_TBL
					// further down gives the index of the next item.
					string evrCmd = SaNF302cfg.CAM_EVR_302_CMD[this.cam_evr_no[c]];

					// Returning here leaves s_md[c] at 0 as far as this method goes, so the next
					// call tries to start the request again.
					if (start_Download_cgi(c, evrCmd) < 0)
					{
						return 0;

					}//if

					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET " + evrCmd);

					ChangeModeNo(c, 7, 1);

					// Only the first attempt for an item sets the deadline, so retries through
					// sub-step 2 share one budget; retry[c] is cleared when an item is read.
					if (this.retry[c] == 0)
					{
						this.timeout_timer[c] = timeout * 2;

					}//if

					// rx_timer starts from 0 here so the 606 wait below is measured from this
					// request.
					this.rx_timer[c] = 0;

					break;

				case 1:

					http_GET_xx httpGet;
					httpGet = this.tEthe_http_GET_xx[c];

					// GET
					rt = httpGet.CheckExe();

					// Result 0 means no answer yet. Nothing happens until rx_timer reaches 606.
					// Then the request fails with 7004/5003 if timeout_timer is 0, or else is
					// retried through sub-step 2 with retry_tim[c] at 0, which resends on the next
					// call.
					if (rt == 0)
					{
						// エラー
						if (this.rx_timer[c] < 606 /* 60.6 秒 */)
						{
						}
						else if (this.timeout_timer[c] == 0)
						{
							// エラー (1)
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ① エラー " + 0);

							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5003);

							Stop_Thrd(c);

							// Failures in this step still go on to step 8 instead of ending with
							// -1, as do the HTTP error branches below.
							ChangeModeNo(c, 8, 0);
						}
						else
						{
							// エラー (2)

							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ② エラー " + 0);

							this.retry[c]++;

							Stop_Thrd(c);

							ChangeModeNo(c, 7, 2);

							this.retry_tim[c] = 0;

						}//if

					}
					else if (rt == 1)
					{
						// データ送信OK

						s = string.Copy(httpGet.ssAckData());

						// The value is in the third cell marked class="CssTdLJ">; each search
						// starts one character past the previous hit.
						i = s.IndexOf("class=\"CssTdLJ\">", 0);

						// Every missing marker or rejected value follows this pattern: 7004/5025
						// and step 8 when timeout_timer is 0, else a retry with retry_tim[c] set
						// to 2 so that sub-step 2 waits before resending.
						if (i < 0)
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + s);

							if (this.timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ③ エラー ");

								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

								Stop_Thrd(c);

								ChangeModeNo(c, 8, 0);

							}
							else
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ④ エラー ");

								this.retry[c]++;

								Stop_Thrd(c);

								ChangeModeNo(c, 7, 2);

								this.retry_tim[c] = 2;

							}//if

							break;

						}//if( i < 0)

						i = s.IndexOf("class=\"CssTdLJ\">", (i + 1));

						if (i < 0)
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + s);

							if (this.timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑤ エラー ");

								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

								Stop_Thrd(c);

								ChangeModeNo(c, 8, 0);

							}
							else
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑥ エラー ");

								this.retry[c]++;

								Stop_Thrd(c);

								ChangeModeNo(c, 7, 2);

								this.retry_tim[c] = 2;

							}//if

							break;

						}//if

						i = s.IndexOf("class=\"CssTdLJ\">", (i + 1));

						// The third marker must also have a '<' after its text, otherwise the
						// length worked out below would be negative.
						if (i < 0 || s.IndexOf("<", i + 16) < 0)
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + s);

							if (this.timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑦ エラー ");

								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

								Stop_Thrd(c);

								ChangeModeNo(c, 8, 0);

							}
							else
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑧ エラー ");

								this.retry[c]++;

								Stop_Thrd(c);

								ChangeModeNo(c, 7, 2);

								this.retry_tim[c] = 2;

							}//if

							break;

						}//if

						// 16 is the length of the marker text, so i now points at the cell
						// content; for ...class="CssTdLJ">ABC</td>, the '<' is 3 past i and s
						// becomes "ABC".
						i = (i + 16);

						x = s.IndexOf("<", i);

						x -= i;

						s = s.Substring(i, x);

						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + s);

						// set_EEP_data_302 gets the item index and the extracted text; a false
						// result is handled like a parse failure.
						if (CamNF302Ext.set_EEP_data_302(c, this.cam_evr_no[c], s) == false)
						{
							if (this.timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑫ エラー ");

								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

								Stop_Thrd(c);

								ChangeModeNo(c, 8, 0);

							}
							else
							{
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑬ エラー ");

								this.retry[c]++;

								Stop_Thrd(c);

								ChangeModeNo(c, 7, 2);

								this.retry_tim[c] = 2;

							}//if

							break;

						}//if

						Stop_Thrd(c);

						// CAM_EVR_302_TBL maps the current item to the next one. A non-negative
						// value restarts sub-step 0 for that item with retries cleared, and a
						// negative value ends the list.
						this.cam_evr_no[c] = SaNF302cfg.CAM_EVR_302_TBL[this.cam_evr_no[c]];

						if (this.cam_evr_no[c] >= 0)
						{
							this.retry[c] = 0;

							ChangeModeNo(c, 7, 0);

							break;

						}
						else if (this.st_mode == 0)
						{
							// With st_mode 0 the list ends here: xUpDnMode 1 goes on to step 8,
							// and any other value ends with -1.
							if (this.xUpDnMode == 1)
							{
								ChangeModeNo(c, 8, 0);

								break;

							}
							else
							{
								ChangeModeNo(c, -1, 0);

								break;

							}//if

						}
						else
						{
							// Otherwise the upload data is loaded. A failure sets 7004/5007 and
							// ends with -1, and a success resets cam_evr_no[c] to 0 and starts
							// step 9.
							if (load_upload_data_SEPA(c) < 0)
							{
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5007);

								ChangeModeNo(c, -1, 0);

								break;

							}
							else
							{
								this.cam_evr_no[c] = 0;

								ChangeModeNo(c, 9, 0);

								this.retry[c] = 0;

								break;

							}//if

						}//if

					}
					else if (rt == 7)
					{
						// HTTPエラー
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑨ エラー " + 7);

						// Result 7 is an HTTP error, coded with the status from CheckHttpState.
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, this.tEthe_http_GET_xx[c].CheckHttpState());

						Stop_Thrd(c);

						ChangeModeNo(c, 8, 0);

					}
					else if (rt == 23)
					{
						// Result 23 only sets timer_pause[c] and leaves the sub-step as is, so the
						// same request is polled again; the same holds in every handler below.
						this.timer_pause[c] = true;

					}
					else
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑩ エラー " + rt);

						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, this.tEthe_http_GET_xx[c].CheckHttpState());

						Stop_Thrd(c);

						ChangeModeNo(c, 8, 0);

					}//if

					break;


				case 2:

					// Sub-step 2 waits until retry_tim[c] is 0, then returns to sub-step 0 to
					// resend the current item; with retry_tim at 0 that happens on the next call.
					if (this.retry_tim[c] == 0)
					{
						// リトライオーバ
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑪ エラー ");

						ChangeModeNo(c, 7, 0);
					}//if

					break;

			}//switch

			return (0);


			#endregion

		}//NF30x_d_GET_cgi_cam_evr

		#endregion //NF30x判定

		#region NF30x初期設定２

		//------------------------------------------------------
		//
		// s_md[c] と  retry_tim[c] はゼロに初期化してから
		// 呼んでください
		//
		//------------------------------------------------------
		int NF30x_d_cgi_set_server2(int c, int timeout)
		{
			int i;
			string str;

			int x = this.s_md[c];

			switch (x)
			{
				case 0:

					Stop_Thrd(c);

					str = "ftpserver=" + this.iFtpServer[c];

					// A failed start leaves the sub-step unchanged here, so the next call tries
					// again.
					if (start_http_POST_set_server(c, str) < 0)
					{
						return (0);

					}

					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + str);

					ChangeModeNo(c, 8, 1);

					this.timeout_timer[c] = timeout * 2;

					break;

				case 1:

					http_POST_x httpPost;
					httpPost = this.tEthe_http_POST_x[c];

					// POST
					i = httpPost.CheckExe();

					if (i == 0)
					{

						// The deadline can only expire while CheckEnd() returns 9000, giving
						// 7006/5003 and -1; any other value renews timeout_timer to twice the
						// timeout.
						if (httpPost.CheckEnd() == 9000)
						{
							if (this.timeout_timer[c] == 0)
							{
								// リトライオーバ
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " +
									"HTTP POST /cgi-bin/set_server  NF30x エラー NF30x_d_cgi_set_server2 ①");

								SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7006, 5003);

								Stop_Thrd(c);

								ChangeModeNo(c, -1, 0);
							}//if

						}
						else
						{
							this.timeout_timer[c] = timeout * 2;

						}//if

					}
					else if (i == 1)
					{
						// データ送信OK
						Stop_Thrd(c);

						// Success ends the sequence with -1, as does the error branch below.
						ChangeModeNo(c, -1, 0);

					}
					else if (i == 23)
					{
						this.timer_pause[c] = true;

					}
					else
					{
						// エラー
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " +
							"HTTP POST /cgi-bin/set_server  NF30x エラー NF30x_d_cgi_set_server2 ③");

						SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7006, this.tEthe_http_POST_x[c].CheckHttpState());

						Stop_Thrd(c);

						ChangeModeNo(c, -1, 0);

					}//if

					break;

			}//switch

			return (0);

		}//NF30x_d_cgi_set_server2

		#endregion //NF30x初期設定２

		#region NF30xデータ転送

		//------------------------------------------------------
		//
		// s_md[c] と  retry_tim[c] はゼロに初期化してから
		// 呼んでください
		//
		//  ctx_cam_evr1[c] : 完了メッセージ表示する時の内容を前回と比較
		//
		//------------------------------------------------------
		public static int NF30x_u_start_ready(int c, int timeout)
		{
			return (0);
		}

		int NF30x_u_PUT_cgi_cam_evr1(int c, int timeout)
		{
			int i;
			int x;

			x = this.s_md[c];

			switch (x)
			{
				case 0:

					Stop_Thrd(c);

					// パラーモード転送モードの初期値が 0 ならば、28.cgi の paring_mode をチェックはパスを余儀なくされる
					if (this.xUpDnMode == 0)
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "HTTP POST /cgi-bin/cgi_cam_evr1 は、ペアモードなのでパスして、FTPアップにジャンプ");

						// With xUpDnMode 0 this step skips straight to step 13, the FTP upload, by
						// writing mode[c] and s_md[c] directly, so steps 10 to 12 do not run.
						this.mode[c] = 13;
						this.s_md[c] = 0;

						break;

					}//if


					if (start_http_POST_cam_evr1(c) < 0)
					{
						return (0);

					}

					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "HTTP POST /cgi-bin/cgi_cam_evr1");

					ChangeModeNo(c, 9, 1);

					this.timeout_timer[c] = timeout * 2;

					// cnt_cam_evr1 holds the last CheckEnd() value seen, and ctx_cam_evr1 holds
					// the last block of 16 that was logged.
					this.cnt_cam_evr1[c] = 0;
					this.ctx_cam_evr1[c] = 0;

					break;

				case 1:

					http_POST_e1 httpPostE1;
					httpPostE1 = this.tEthe_http_POST_e1[c];

					// POST
					i = httpPostE1.CheckExe();

					if (i == 0)
					{

						// An unchanged CheckEnd() count lets the deadline expire, giving 7007/5003
						// and step 10. A changed count is stored and renews the deadline.
						if (httpPostE1.CheckEnd() == this.cnt_cam_evr1[c])
						{
							if (this.timeout_timer[c] == 0)
							{
								// リトライオーバ
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " +
									"HTTP POST /cgi-bin/cgi_cam_evr1 ① エラー ");

								SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7007, 5003);

								Stop_Thrd(c);

								ChangeModeNo(c, 10, 0);

								break;
							}//if

						}
						else
						{
							this.cnt_cam_evr1[c] = httpPostE1.CheckEnd();
							this.timeout_timer[c] = timeout * 2;

						}//if


						// データ送信OK
						x = this.cnt_cam_evr1[c];

						// Progress is logged once per 16 commands. With ctx at 0, counts 0 to 15
						// log nothing; a count of 16 gives 16 / 16 = 1, logs 17 finished and sets
						// ctx to 1.
						if ((x / 16) != this.ctx_cam_evr1[c])
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "HTTP POST /cgi-bin/cgi_cam_evr1 OK " + (x + 1) + "個のコマンドが終了");

							this.ctx_cam_evr1[c] = this.cnt_cam_evr1[c] / 16;

						}//if

					}
					else if (i == 1)
					{

						// データ送信OK
						Stop_Thrd(c);

						// Success and both error branches below all go on to step 10.
						ChangeModeNo(c, 10, 0);

					}
					else if (i == 14)
					{
						// エラー
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "HTTP POST /cgi-bin/cgi_cam_evr1 ② エラー ");

						SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7007, this.tEthe_http_POST_e1[c].CheckHttpState());

						Stop_Thrd(c);

						ChangeModeNo(c, 10, 0);
					}
					else if (i == 23)
					{
						this.timer_pause[c] = true;

					}
					else
					{
						// エラー
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "HTTP POST /cgi-bin/cgi_cam_evr1 ③ エラー ");

						SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7007, this.tEthe_http_POST_e1[c].CheckHttpState());

						Stop_Thrd(c);

						ChangeModeNo(c, 10, 0);

					}//if

					break;

			}//switch

			return (0);

		}//NF30x_u_PUT_cgi_cam_evr1

		#endregion //NF30xデータ転送

		#region NF30x終了処理

		//------------------------------------------------------
		//
		// s_md[c] と  retry_tim[c] はゼロに初期化してから
		// 呼んでください
		//
		//------------------------------------------------------
		int NF30x_u_cgi_initial_res(int c, int timeout)
		{
			int i;

			int x = this.s_md[c];

			switch (x)
			{
				case 0:

					Stop_Thrd(c);

					// Sub-step 0 starts no request and hands over straight to step 12 at sub-step
					// 0.
					this.mode[c] = 12;
					this.s_md[c] = 0;

					break;

				case 1:

					http_POST_x httpPost;
					httpPost = this.tEthe_http_POST_x[c];

					// POST
					i = httpPost.CheckExe();

					if (i == 0)
					{

						// As in step 8, a CheckEnd() of 9000 lets the deadline expire, giving
						// 7008/5003 and -1; other values renew it.
						if (httpPost.CheckEnd() == 9000)
						{
							if (this.timeout_timer[c] == 0)
							{
								// リトライオーバ
								SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "HTTP POST /cgi-bin/initial ① エラー ");

								SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7008, 5003);

								Stop_Thrd(c);

								ChangeModeNo(c, -1, 0);
							}//if
						}
						else
						{
							this.timeout_timer[c] = timeout * 2;
						}//if

					}
					else if (i == 1)
					{

						// データ送信OK
						this.timeout_timer[c] = (2 * 60) - 2;

						// The deadline was just set to (2 * 60) - 2 = 118, which sub-step 2 waits
						// out before the ping step.
						Stop_Thrd(c);

						ChangeModeNo(c, 10, (1 + 1));

					}
					else if (i == 23)
					{
						this.timer_pause[c] = true;

					}
					else
					{
						// エラー(NFデバイスは初期化送信を受けると、200msec以内にリセットする)
						this.timeout_timer[c] = (2 * 60) - 2;

						// Any other result is handled exactly like success: the same 118 wait in
						// sub-step 2.
						Stop_Thrd(c);

						ChangeModeNo(c, 10, (1 + 1));

					}//if

					break;


				case 2:

					// When the wait ends, step 11 uses ping to check that the device answers
					// again.
					if (this.timeout_timer[c] == 0)
					{
						Stop_Thrd(c);

						ChangeModeNo(c, 11, 0);
					}//if

					break;

			}//switch

			return (0);

		}//NF30x_u_cgi_initial_res

		#endregion //NF30x終了処理

		#region NF30x_PING

		int NF30x_u_wait_ping2(int c, int timeout)
		{
			int i;

			int x = this.s_md[c];

			switch (x)
			{
				case 0:

					Stop_Thrd(c);

					// PING
					if (start_icmp_ping(c, 5 /*5sec*/) < 0)
					{
						return (0);

					}

					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "PING 開始");

					// rx_timer restarts so that sub-step 1 waits until 10 before its first check;
					// retry[c] counts the replies received.
					this.rx_timer[c] = 0;

					ChangeModeNo(c, 11, 1);
					this.retry[c] = 0;

					this.timeout_timer[c] = timeout * 2;

					break;

				case 1:

					// Returning here, and in the final else below, skips the timeout check at the
					// end of the method, which only break reaches.
					if (this.rx_timer[c] < 10 /*10 sec*/ )
					{
						return (0);

					}//if


					icmp_ping_x pingFirst;
					pingFirst = this.tEthe_icmp_ping_x[c];

					i = pingFirst.CheckExe();

					// The first reply switches to a 1-second ping and moves to sub-step 2 with
					// retry[c] at 1.
					if (i == 1)
					{
						// データ送信OK

						Stop_Thrd(c);

						// PING
						if (start_icmp_ping(c, 1 /*1sec*/) < 0)
						{
							return (0);

						}

						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "PING 1個目受信完了");

						this.rx_timer[c] = 0;

						ChangeModeNo(c, 11, 2);
						this.retry[c] = 1;

						break;

					}
					else if (i == 13)
					{
						// エラー
						Stop_Thrd(c);

						// PING
						if (start_icmp_ping(c, 5 /*5sec*/) < 0)
						{
							return (0);

						}

						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "PING ５秒間隔で受信エラー １個目からやり直し");

						// Result 13 restarts the 5-second ping and resets the count to 0 while
						// staying in sub-step 1.
						this.rx_timer[c] = 0;

						this.retry[c] = 0;

						break;

					}
					else if (i == 23)
					{
						this.timer_pause[c] = true;

					}
					else
					{
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "PING ５秒送信中  まだ、待ち");

						return (0);

					}//if

					break;

				case 2:

					// Sub-step 2 checks once rx_timer reaches 2. Starting from 1, two more replies
					// reach 3: going from 1 to 2 restarts the ping, and going from 2 to 3 moves to
					// sub-step 3 with a deadline of 9 * 2 = 18.
					if (this.rx_timer[c] < 2 /* 2 sec */)
					{
						return (0);

					}//if

					icmp_ping_x pingNext;
					pingNext = this.tEthe_icmp_ping_x[c];

					i = pingNext.CheckExe();

					if (i == 1)
					{
						// データ送信OK
						this.retry[c]++;
						if (this.retry[c] >= 3) // 3回目の受信成功なら終了
						{
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "PING 3回受信完了");

							ChangeModeNo(c, 11, 1 + 2);
							this.timeout_timer[c] = 9 * 2;
							return (0);
						}

						Stop_Thrd(c);

						// PING
						if (start_icmp_ping(c, 1 /*1sec*/) < 0)
						{
							return (0);

						}

						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "PING " + this.retry[c] + "個目受信完了");

						this.rx_timer[c] = 0;

						break;

					}
					else if (i == 13)
					{
						// エラー
						Stop_Thrd(c);

						// PING
						if (start_icmp_ping(c, 5 /*5sec*/) < 0)
						{
							return (0);

						}

						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "PING １秒間隔で受信エラー １個目からやり直し");

						this.rx_timer[c] = 0;

						// A failure here drops back to sub-step 1 with a 5-second ping and
						// retry[c] at 0, so three replies are needed again.
						ChangeModeNo(c, 11, 1);
						this.retry[c] = 0;

						break;

					}
					else if (i == 23)
					{
						this.timer_pause[c] = true;
						break;

					}
					else
					{
						return (0);
					}//if

				case 3:	// もう3回受信できたらOK

					// Stop_Thrd is only called once this deadline ends, then step 12 starts.
					if (this.timeout_timer[c] == 0)
					{
						// リトライオーバ
						Stop_Thrd(c);

						ChangeModeNo(c, 12, 0);

					}//if

					return (0);

			}//switch

			// s_md[c] is read after the switch, so a move to sub-step 3 is exempt; any other path
			// that breaks out with timeout_timer at 0 ends with 7013/5003 and -1.
			if (s_md[c] != 3 && timeout_timer[c] == 0)
			{
				// リトライオーバ
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > " + "PING タイムアウトエラーで異常終了");

				SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7013, 5003);

				Stop_Thrd(c);

				ChangeModeNo(c, -1, 0);
			}

			return (0);

		}//NF30x_u_wait_ping2

		#endregion //NF30x_PING

		#region 最後の命令

		//------------------------------------------------------
		//
		// s_md[c] と  retry_tim[c] はゼロに初期化してから
		// 呼んでください
		//
		//------------------------------------------------------
		int NF30x_u_cgi_camid_display(int c, int timeout)
		{
			http_POST_x tEthe_http_POST;

			int i;

			int x1 = this.s_md[c];

			string s;

			switch (x1)
			{
				case 0:

					Stop_Thrd(c);

					s = CamNF302Ext.get_camid_display(c);

					if (start_http_POST_camid_display(c, s) < 0)
					{
						return (0);

					}

					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/camid_display?" + s);

					ChangeModeNo(c, 12, 1);

					// The first wait is a fixed 9 * 2 = 18, not based on the timeout argument.
					this.timeout_timer[c] = 9 * 2;

					break;

				case 1:

					tEthe_http_POST = this.tEthe_http_POST_x[c];

					// POST
					i = tEthe_http_POST.CheckExe();

					if (i == 0)
					{

						// The deadline can expire only while CheckEnd() returns 9000; other values
						// set it to 1 * 2 = 2.
						if (tEthe_http_POST.CheckEnd() == 9000)
						{
							if (this.timeout_timer[c] == 0)
							{
								int retryCount;
								// Retries continue while retry[c] is 10 or less. Starting from 0,
								// failures at counts 0 to 10 give 11 retries, and the next one
								// ends with 7012/5003.
								retryCount = this.retry[c];

								//（暫定解）Ethernetリセットのタイミングによっては、retryが30回以上繰り返される可能性があるためretry回数10回を上限とする
								if (retryCount > 10)
								{
									// リトライオーバ
									SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "HTTP POST /cgi-bin/camid_display ① エラー");

									SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7012, 5003);

									Stop_Thrd(c);

									ChangeModeNo(c, -1, 0);
								}
								else
								{
									// リトライ
									SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "HTTP POST /cgi-bin/camid_display ② エラー retry " + retryCount);

									this.retry[c]++;

									// Sub-step 2 waits out 4 * 2 = 8 before sub-step 0 resends.
									this.timeout_timer[c] = 4 * 2;

									Stop_Thrd(c);

									ChangeModeNo(c, 12, 2);
								}//if
							}//if
						}
						else
						{
							this.timeout_timer[c] = 1 * 2;
						}//if

					}
					else if (i == 1)
					{
						string ssDat = string.Copy(tEthe_http_POST.ssAckData());

						// データ送信OK
						Stop_Thrd(c);

						// Success goes on to step 13, the FTP upload.
						ChangeModeNo(c, 13, 0);

					}
					else if (i == 23)
					{
						this.timer_pause[c] = true;

					}
					else
					{
						int retryCount2;
						retryCount2 = this.retry[c];
						// A 403 status fails at once with no retry. Other failures retry through
						// sub-step 2 after a timer of 2 until the count passes 10.
						if (tEthe_http_POST_x[c].CheckHttpState() == 403)			// 403 ボードIDで認証（passwd）られていない
						{
							SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7012, tEthe_http_POST_x[c].CheckHttpState());

							Stop_Thrd(c);

							ChangeModeNo(c, -1, 0);
						}
						else if (retryCount2 > 10)
						{
							// エラー
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "エラー NF30x_u_cgi_camid_display ③");

							SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7012, this.tEthe_http_POST_x[c].CheckHttpState());

							Stop_Thrd(c);

							ChangeModeNo(c, -1, 0);
						}
						else
						{
							// リトライ
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + "HTTP POST /cgi-bin/camid_display ③ エラー retry " + retryCount2);

							this.retry[c]++;

							this.timeout_timer[c] = 1 * 2;

							Stop_Thrd(c);

							ChangeModeNo(c, 12, 2);
						}//if
					}//if

					break;

				case 2:

					// Once the wait ends, the request is resent by returning to sub-step 0.
					if (this.timeout_timer[c] == 0)
					{
						// リトライ
						ChangeModeNo(c, 12, 0);

					}//if

					break;

			}//switch

			return (0);

		}//NF30x_u_cgi_camid_display

		#endregion //最後の命令

		#region FTP PUT用

		//------------------------------------------------------
		//
		// s_md[c] と  retry_tim[c] はゼロに初期化してから
		// 呼んでください
		//
		//------------------------------------------------------
		int NF30x_u_FTP_upload(int c, int timeout)
		{
			int i;

			int x = this.s_md[c];

			switch (x)
			{
				case 0:

					Stop_Thrd(c);

					// set_FTP_file_302 is called for the channel before the upload starts; a
					// failed start leaves the sub-step at 0 for another try.
					set_FTP_file_302(c);

					if (start_ftp_Up(c) < 0)
					{
						return (0);

					}//if

					SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "FTP PUT \"nf302setup.dat\"");

					ChangeModeNo(c, 13, 1);
					this.timeout_timer[c] = timeout * 2;

					break;

				case 1:

					ftp_Up_Down ftp;
					ftp = this.tEthe_ftp_Up_Down[c];

					i = ftp.CheckExe();

					// Result 0 waits without renewing the deadline. When the deadline runs out the
					// step fails with 7001/5003 and, like the error branch below, goes to step 8.
					if (i == 0)
					{
						if (this.timeout_timer[c] == 0)
						{
							// リトライオーバ
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "FTP PUT \"nf302setup.dat\" ① エラー " + 0);

							SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7001, 5003);

							Stop_Thrd(c);

							ChangeModeNo(c, 8, 0);
						}//if

					}
					else if (i == 1)
					{
						// データ送信OK
						Stop_Thrd(c);

						// Success waits 7 * 4 = 28 in sub-step 2 before step 14.
						ChangeModeNo(c, 13, (1 + 1));
						this.timeout_timer[c] = 7 * 4;

					}
					else if (i == 23)
					{
						this.timer_pause[c] = true;

					}
					else
					{
						// エラー
						SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > " + "FTP PUT \"nf302setup.dat\" ② エラー " + i);

						// This error is coded with the FTP status from CheckStatusCode rather than
						// an HTTP state.
						SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7001, this.tEthe_ftp_Up_Down[c].CheckStatusCode());

						Stop_Thrd(c);

						ChangeModeNo(c, 8, 0);
					}//if

					break;

				case 2:

					if (this.timeout_timer[c] == 0)
					{
						ChangeModeNo(c, 14, 0);
					}//if

					break;

			}//switch


			return (0);

		}//NF30x_u_FTP_upload

		#endregion //FTP PUT用
	}
}
