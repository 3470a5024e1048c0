/*
 * Runs each device slot c through a chain of NS95x setup steps, with one small state machine per
 * step: three ping waits, an FTP upload of the setup file, an HTTP bandwidth post, a network speed
 * post sent only when the speed changed, and a final time step. Each step method reads its
 * sub-step from s_md[c], starts or polls one worker object held in a per-slot array, and hands
 * over by calling ChangeModeNo with the next mode number. Modes 12, 13, 14 and 16 to 19 are each
 * used by one method here as its own mode. Most of these methods set and test timeout_timer and
 * rx_timer but never count them down, so they only make progress across repeated calls. Stop_Thrd
 * tears down the slot's worker before a new one starts, and failures are logged with ssFileWrite
 * and stored in ether_cam[c].error through MakeDllRetCode.
 */
using System;
using System.Net.Sockets;
using System.Threading;

using Lorvolin.Bus.AdminConsole.AcDocument;


namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// アップロード　ダウンロードExe Server コマンド送受信クラス。
	/// </summary>
	public partial class UpDownLoadExe : System.IDisposable
	{
#region private

		/// <summary>
		/// First ping wait (mode 12): waits until the device answers three pings in a row, then
		/// moves to mode 13 after a pause. Step 0 starts a ping with argument 5. Step 1 waits for
		/// the first reply. Step 2 waits for two more replies with argument 1. Step 3 waits out
		/// timeout_timer before handing over. Like every int step method here, it returns 0 on
		/// every path, so callers see progress only in mode[c] and s_md[c].
		/// </summary>
		private int NS95x_u_wait_ping2(int c, int timeout)
		{
			int int32;
			int32 = this.s_md[c];
			if (int32 == 0)
			{
				// Any worker still held for this slot is torn down first, so the new ping worker
				// does not share tThrd[c] with it.
				this.Stop_Thrd(c);
				// If the start result is negative, mode and sub-step stay unchanged, so the next
				// call tries step 0 again.
				if (this.start_icmp_ping(c, 5) < 0)
				{
					return 0;
				}
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING 開始"));
				this.rx_timer[c] = 0;
				this.ChangeModeNo(c, 12, 1);
				this.retry[c] = 0;
				// The caller's timeout is doubled, for example 30 becomes 60 counts. The shared
				// check at wada fails the step when the timer reaches zero outside step 3.
				this.timeout_timer[c] = timeout << 1;
			}
			else
			{
				int int32_1;
				if (int32 != 1)
				{
					if (int32 != 2)
					{
						if (int32 != 3)
						{
							// Unknown sub-step values skip straight to the timeout check.
							goto wada;
						}
						// Step 3 only waits out the 18 counts set when the third reply arrived,
						// then starts mode 13 at sub-step 0.
						if (this.timeout_timer[c] == 0)
						{
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, 13, 0);
							return 0;
						}
					}
					else
					{
						// Step 2 polls only once rx_timer reaches 2. Earlier calls return without
						// reaching the timeout check.
						if (this.rx_timer[c] < 2)
						{
							return 0;
						}
						// A result of 1 counts a reply and 13 restarts the count. 23 sets
						// timer_pause. Any other value returns so the worker is polled again on a
						// later call.
						int32_1 = this.tEthe_icmp_ping_x[c].CheckExe();
						if (int32_1 == 1)
						{
							int[] numArray = this.retry;
							int num = c;
							numArray[num] = numArray[num] + 1;
							// retry enters step 2 at 1. The first reply here makes it 2 and
							// restarts the ping; the second makes it 3 and moves to step 3. That
							// is three replies in total.
							if (this.retry[c] >= 3)
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING 3回受信完了"));
								this.ChangeModeNo(c, 12, 3);
								// Sets 18 counts of settle time, which step 3 waits out before
								// handing over.
								this.timeout_timer[c] = 18;
								return 0;
							}
							else
							{
								this.Stop_Thrd(c);
								if (this.start_icmp_ping(c, 1) < 0)
								{
									return 0;
								}
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > PING "), this.retry[c]), "個目受信完了"));
								this.rx_timer[c] = 0;
								goto wada;
							}
						}
						else
						{
							// A failure during the quick pings drops back to step 1 with the
							// argument-5 ping and retry 0, so three new replies are needed.
							if (int32_1 == 13)
							{
								this.Stop_Thrd(c);
								if (this.start_icmp_ping(c, 5) < 0)
								{
									return 0;
								}
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING １秒間隔で受信エラー １個目からやり直し"));
								this.rx_timer[c] = 0;
								this.ChangeModeNo(c, 12, 1);
								this.retry[c] = 0;
								goto wada;
							}
							else
							{
								if (int32_1 == 23)
								{
									// timer_pause is set and the call falls through to the timeout
									// check. Nothing in these methods clears it.
									this.timer_pause[c] = true;
									goto wada;
								}
								else
								{
									return 0;
								}
							}
						}
					}
				}
				else
				{
					// Step 1 waits for rx_timer to reach 10 before polling the first, argument-5
					// ping.
					if (this.rx_timer[c] < 10)
					{
						return 0;
					}
					
					
					int32_1 = this.tEthe_icmp_ping_x[c].CheckExe();
					if (int32_1 == 1)
					{
						this.Stop_Thrd(c);
						if (this.start_icmp_ping(c, 1) < 0)
						{
							return 0;
						}
						global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > PING "), this.retry[c]), "個目受信完了"));
						this.rx_timer[c] = 0;
						// After the first reply the method switches to the argument-1 ping and
						// step 2, with retry set to 1 to count this reply.
						this.ChangeModeNo(c, 12, 2);
						this.retry[c] = 1;
						goto wada;
					}
					else
					{
						// Unlike step 2, this branch stays at step 1 and only resets the ping and
						// retry.
						if (int32_1 == 13)
						{
							this.Stop_Thrd(c);
							if (this.start_icmp_ping(c, 5) < 0)
							{
								return 0;
							}
							global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING ５秒間隔で受信エラー １個目からやり直し"));
							this.rx_timer[c] = 0;
							this.retry[c] = 0;
							goto wada;
						}
						else
						{
							if (int32_1 == 23)
							{
								this.timer_pause[c] = true;
								goto wada;
							}
							else
							{
								// While the first ping is still running, the method returns before
								// the timeout check, so timeout_timer is not tested on this path.
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING ５秒送信中  まだ、待ち"));
								return 0;
							}
						}
					}
				}
			}
			wada:
			;
			// Shared exit: any step other than 3 whose timeout_timer has reached zero ends with
			// error 7013/5003 and mode -1. Step 0 also reaches here right after setting the timer,
			// so a timeout of 0 fails on the first call.
			if (this.s_md[c] != 3 && this.timeout_timer[c] == 0)
			{
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING タイムアウトエラーで異常終了"));
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7013, 5003);
				this.Stop_Thrd(c);
				this.ChangeModeNo(c, -1, 0);
				return 0;
			}
			return 0;
		}

		/// <summary>
		/// FTP upload (mode 13): step 0 selects the file with set_FTP_file_950 and starts the
		/// upload worker. Step 1 polls the worker. Step 2 waits 28 counts and then moves to mode
		/// 14. Failures store code 7001 and switch to mode 8 instead of ending with -1.
		/// </summary>
		private int NS95x_u_FTP_upload(int c, int timeout)
		{
			int int32;
			int32 = this.s_md[c];
			if (int32 == 0)
			{
				this.Stop_Thrd(c);
				this.set_FTP_file_950(c);
				if (this.start_ftp_Up(c) < 0)
				{
					// If the worker could not be started, the sub-step stays 0 and the next call
					// tries again.
					return 0;
				}
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ". > FTP PUT \"ns950setup.dat\""));
				this.ChangeModeNo(c, 13, 1);
				this.timeout_timer[c] = timeout << 1;
			}
			else
			{
				// Sub-steps other than 1 and 2 do nothing and return.
				if (int32 != 1)
				{
					if (int32 == 2)
					{
						if (this.timeout_timer[c] == 0)
						{
							this.ChangeModeNo(c, 14, 0);
							return 0;
						}
					}
				}
				else
				{
					int num1 = this.tEthe_ftp_Up_Down[c].CheckExe();
					// A result of 0 keeps waiting until timeout_timer reaches zero, then fails
					// with status 5003.
					if (num1 == 0)
					{
						if (this.timeout_timer[c] != 0)
						{
							goto wada;
						}
						global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(this.mode[c], ". > FTP PUT \"ns950setup.dat\" ① エラー "), 0));
						global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7001, 5003);
						// Mode 8 is not negative, so ChangeModeNo does not stop the worker. The
						// explicit Stop_Thrd call here does that.
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, 8, 0);
						return 0;
					}
					else
					{
						if (num1 == 1)
						{
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, 13, 2);
							// After a successful upload, 28 counts pass in step 2 before the next
							// ping wait starts.
							this.timeout_timer[c] = 28;
							return 0;
						}
						else
						{
							if (num1 == 23)
							{
								this.timer_pause[c] = true;
								goto wada;
							}
							else
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(this.mode[c], ". > FTP PUT \"ns950setup.dat\" ② エラー "), num1));
								// The error carries the worker's CheckStatusCode result in place
								// of 5003.
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7001, this.tEthe_ftp_Up_Down[c].CheckStatusCode());
								this.Stop_Thrd(c);
								this.ChangeModeNo(c, 8, 0);
								return 0;
							}
						}
					}
				}
			}
			wada:
			;
			return 0;
		}

		/// <summary>
		/// Second ping wait (mode 14). It follows the same steps and reply codes as
		/// NS95x_u_wait_ping2, but moves on to mode 15 and stores 7014/5003 on timeout.
		/// </summary>
		private int NS95x_u_wait_ping3(int c, int timeout)
		{
			int int32;
			int32 = this.s_md[c];
			if (int32 == 0)
			{
				this.Stop_Thrd(c);
				if (this.start_icmp_ping(c, 5) < 0)
				{
					return 0;
				}
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING 開始"));
				this.rx_timer[c] = 0;
				this.ChangeModeNo(c, 14, 1);
				this.retry[c] = 0;
				this.timeout_timer[c] = timeout << 1;
			}
			else
			{
				int int32_1;
				if (int32 != 1)
				{
					if (int32 != 2)
					{
						if (int32 != 3)
						{
							goto wada;
						}
						if (this.timeout_timer[c] == 0)
						{
							this.Stop_Thrd(c);
							// retry is cleared before handing over, so the next mode starts its
							// own count at 0.
							this.retry[c] = 0;
							this.ChangeModeNo(c, 15, 0);
							return 0;
						}
					}
					else
					{
						if (this.rx_timer[c] < 2)
						{
							return 0;
						}
						// The reply codes match the first ping wait: 1 counts a reply, 13 restarts
						// at step 1, 23 pauses, and anything else polls again later.
						int32_1 = this.tEthe_icmp_ping_x[c].CheckExe();
						if (int32_1 == 1)
						{
							int[] numArray = this.retry;
							int num = c;
							numArray[num] = numArray[num] + 1;
							if (this.retry[c] >= 3)
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING 3回受信完了"));
								this.ChangeModeNo(c, 14, 3);
								this.timeout_timer[c] = 18;
								return 0;
							}
							else
							{
								this.Stop_Thrd(c);
								if (this.start_icmp_ping(c, 1) < 0)
								{
									return 0;
								}
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > PING "), this.retry[c]), "個目受信完了"));
								this.rx_timer[c] = 0;
								goto wada;
							}
						}
						else
						{
							if (int32_1 == 13)
							{
								this.Stop_Thrd(c);
								if (this.start_icmp_ping(c, 5) < 0)
								{
									return 0;
								}
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING １秒間隔で受信エラー １個目からやり直し"));
								this.rx_timer[c] = 0;
								this.ChangeModeNo(c, 14, 1);
								this.retry[c] = 0;
								goto wada;
							}
							else
							{
								if (int32_1 == 23)
								{
									this.timer_pause[c] = true;
									goto wada;
								}
								else
								{
									return 0;
								}
							}
						}
					}
				}
				else
				{
					if (this.rx_timer[c] < 10)
					{
						return 0;
					}
					
					
					int32_1 = this.tEthe_icmp_ping_x[c].CheckExe();
					if (int32_1 == 1)
					{
						this.Stop_Thrd(c);
						if (this.start_icmp_ping(c, 1) < 0)
						{
							return 0;
						}
						global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > PING "), this.retry[c]), "個目受信完了"));
						this.rx_timer[c] = 0;
						this.ChangeModeNo(c, 14, 2);
						this.retry[c] = 1;
						goto wada;
					}
					else
					{
						if (int32_1 == 13)
						{
							this.Stop_Thrd(c);
							if (this.start_icmp_ping(c, 5) < 0)
							{
								return 0;
							}
							global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING ５秒間隔で受信エラー １個目からやり直し"));
							this.rx_timer[c] = 0;
							this.retry[c] = 0;
							goto wada;
						}
						else
						{
							if (int32_1 == 23)
							{
								this.timer_pause[c] = true;
								goto wada;
							}
							else
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING ５秒送信中  まだ、待ち"));
								return 0;
							}
						}
					}
				}
			}
			wada:
			;
			// This timeout exit differs from the first ping wait only in code 7014.
			if (this.s_md[c] != 3 && this.timeout_timer[c] == 0)
			{
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING タイムアウトエラーで異常終了"));
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7014, 5003);
				this.Stop_Thrd(c);
				this.ChangeModeNo(c, -1, 0);
				return 0;
			}
			return 0;
		}

		/// <summary>
		/// Bandwidth setting (mode 16): step 0 posts a bandwidth body, step 1 polls the HTTP
		/// worker, step 2 backs off before posting again from step 0, and step 3 moves to mode 17.
		/// After retry passes 20, failures end the sequence with code 7009.
		/// </summary>
		private int NS95x_u_cgi_set_bandwidth(int c, int timeout)
		{
			int int32;
			int32 = this.s_md[c];
			if (int32 == 0)
			{
				this.Stop_Thrd(c);
				// The body is the literal "bandwidth=" followed by get_iBandWidth_950(c), joined
				// by String.Concat.
				string str11 = System.String.Concat("bandwidth=", global::Lorvolin.Bus.AdminConsole.AcDocument.CamNS950Ext.get_iBandWidth_950(c));
				if (this.start_http_POST_set_bandwidth(c, str11) < 0)
				{
					return 0;
				}
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > HTTP POST /cgi-bin/set_bandwidth"));
				this.ChangeModeNo(c, 16, 1);
				this.timeout_timer[c] = timeout << 1;
			}
			else
			{
				if (int32 != 1)
				{
					if (int32 != 2)
					{
						if (int32 != 3)
						{
							goto wada;
						}
						// Step 3 is reached only after success, with timeout_timer set to 0, so it
						// moves on at the next call.
						if (this.timeout_timer[c] == 0)
						{
							this.ChangeModeNo(c, 17, 0);
							return 0;
						}
					}
					else
					{
						// Step 2 is the back-off after a failure. Once the 8 counts run out, the
						// request is rebuilt at step 0. retry is not cleared there, so the count
						// carries across attempts.
						if (this.timeout_timer[c] != 0)
						{
							goto wada;
						}
						
						this.ChangeModeNo(c, 16, 0);
						return 0;
					}
				}
				else
				{
					http_POST_x c1 = this.tEthe_http_POST_x[c];
					int num1 = c1.CheckExe();
					if (num1 == 0)
					{
						// A result of 0 with CheckEnd 9000 is treated as a stalled request: it
						// waits for timeout_timer, then retries or fails. Any other CheckEnd value
						// resets the timer to timeout<<1, so the timer only runs down while
						// CheckEnd reports 9000.
						if (c1.CheckEnd() == 9000)
						{
							if (this.timeout_timer[c] != 0)
							{
								goto wada;
							}
							int int321 = this.retry[c];
							// The test comes before the increment. With retry starting at 0, the
							// attempts log retries 0 to 20, and the 22nd failure stores 7009/5003.
							if (int321 > 20)
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > エラー NS95x_u_cgi_set_bandwidth ①"));
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7009, 5003);
								this.Stop_Thrd(c);
								this.ChangeModeNo(c, -1, 0);
								return 0;
							}
							else
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(this.mode[c], ". > HTTP POST /cgi-bin/set_bandwidth  ③ エラー retry "), int321));
								int[] numArray1 = this.retry;
								int num2 = c;
								numArray1[num2] = numArray1[num2] + 1;
								this.timeout_timer[c] = 8;
								this.Stop_Thrd(c);
								this.ChangeModeNo(c, 16, 2);
								return 0;
							}
						}
						else
						{
							this.timeout_timer[c] = timeout << 1;
							goto wada;
						}
					}
					else
					{
						if (num1 != 1)
						{
							if (num1 == 23)
							{
								this.timer_pause[c] = true;
								goto wada;
							}
							else
							{
								// Other worker results share the same retry counter as the stall
								// path. Their final error carries CheckHttpState instead of 5003.
								int int322 = this.retry[c];
								if (int322 > 20)
								{
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > エラー NS95x_u_cgi_set_bandwidth ②"));
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7009, this.tEthe_http_POST_x[c].CheckHttpState());
									this.Stop_Thrd(c);
									this.ChangeModeNo(c, -1, 0);
									return 0;
								}
								else
								{
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(this.mode[c], ". > HTTP POST /cgi-bin/set_bandwidth  ④ エラー retry "), int322));
									int[] numArray2 = this.retry;
									int num3 = c;
									numArray2[num3] = numArray2[num3] + 1;
									this.timeout_timer[c] = 8;
									this.Stop_Thrd(c);
									this.ChangeModeNo(c, 16, 2);
									return 0;
								}
							}
						}
						else
						{
							// Success clears timeout_timer, so step 3 moves to mode 17 on its next
							// call.
							this.timeout_timer[c] = 0;
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, 16, 3);
							return 0;
						}
					}
				}
			}
			wada:
			;
			return 0;
		}

		/// <summary>
		/// Network speed (mode 17): sends "speed=" plus giSpeed[c] only when it differs from
		/// giSpeed_old[c]. Otherwise it jumps directly to mode 19 and skips the ping wait at mode
		/// 18. After a send, step 2 waits 28 counts and moves to mode 18. Failures store 7010 and
		/// end with -1, without retrying.
		/// </summary>
		private int NS95x_cgi_set_network(int c, int timeout)
		{
			int num1;
			http_POST_x c1;
			int int32 = this.s_md[c];
			if ((int32 == 0))
			{
				this.Stop_Thrd(c);

				// String.Compare returns 0 for two nulls too, so two unset speeds count as equal
				// and the post is skipped.
				if((String.Compare(giSpeed[c], giSpeed_old[c])) == 0)
				{
					global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, (System.String.Concat(this.mode[c], ".  > POST /cgi-bin/network 通信速度が同じなのでパスする")));
					global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, (System.String.Concat(System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > POST /cgi-bin/network 旧通信速度="), giSpeed_old[c]), " 新通信速度="), giSpeed[c])));
					
					this.retry[c] = 0;
					// mode and s_md are written directly rather than through ChangeModeNo, so
					// nothing is logged. Stop_Thrd has already run above.
					this.mode[c] = 19;
					this.s_md[c] = 0;
					return 0;
				} 
                              
				String str12;
                    str12 = (System.String.Concat("speed=", this.giSpeed[c]));

				if ((this.start_http_POST_network(c, str12) < 0))
				{
					return 0;
				}
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, (System.String.Concat(this.mode[c], ".  > POST /cgi-bin/network 通信速度が異なるので送信開始")));
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, (System.String.Concat(System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > POST /cgi-bin/network 旧通信速度="), giSpeed_old[c]), " 新通信速度="), giSpeed[c])));
				this.ChangeModeNo(c, 17, 1);
				this.timeout_timer[c] = (timeout << 1);
				return 0;
			}
			if ((int32 == 1))
			{
				c1 = this.tEthe_http_POST_x[c];
				num1 = c1.CheckExe();
				if ((num1 == 0))
				{
					// As in the bandwidth step, CheckEnd 9000 lets the timer run and any other
					// value resets it. Here, though, a timeout fails at once instead of retrying.
					if ((c1.CheckEnd() == 9000))
					{
						if ((this.timeout_timer[c] != 0))
						{
							goto wada;
						}
						global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(0x1B62, 0x138B); //7010, 5003
						this.Stop_Thrd(c);
						this.ChangeModeNo(c, -1, 0);
						return 0;
					}
					this.timeout_timer[c] = (timeout << 1);
					goto wada;
				}
				if ((num1 == 1))
				{
					
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, 17, 2);
					this.timeout_timer[c] = 28;
					return 0;
				}
				if ((num1 == 0x17))
				{
					this.timer_pause[c] = true;
					goto wada;
				}
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(0x1B62, c1.CheckHttpState()); //7010
				this.Stop_Thrd(c);
				this.ChangeModeNo(c, -1, 0);
				return 0;
			}
			// Other sub-steps, and step 2 before its timer runs out, return with no action.
			if (((int32 == 2) && (this.timeout_timer[c] == 0)))
			{
				this.Stop_Thrd(c);
				this.ChangeModeNo(c, 18, 0);
				return 0;
			}
			wada:
			return 0;
		} 

		/// <summary>
		/// Third ping wait (mode 18). It has the same flow as the other two, moves on to mode 19
		/// with retry cleared, and stores 7015/5003 on timeout.
		/// </summary>
		private int NS95x_wait_ping3(int c, int timeout)
		{
			int int32;
			int32 = this.s_md[c];
			if (int32 == 0)
			{
				this.Stop_Thrd(c);
				if (this.start_icmp_ping(c, 5) < 0)
				{
					return 0;
				}
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING 開始"));
				this.rx_timer[c] = 0;
				this.ChangeModeNo(c, 18, 1);
				this.retry[c] = 0;
				this.timeout_timer[c] = timeout << 1;
			}
			else
			{
				int int32_1;
				if (int32 != 1)
				{
					if (int32 != 2)
					{
						if (int32 != 3)
						{
							goto wada;
						}
						if (this.timeout_timer[c] == 0)
						{
							this.Stop_Thrd(c);
							this.retry[c] = 0;
							this.ChangeModeNo(c, 19, 0);
							return 0;
						}
					}
					else
					{
						if (this.rx_timer[c] < 2)
						{
							return 0;
						}
						int32_1 = this.tEthe_icmp_ping_x[c].CheckExe();
						if (int32_1 == 1)
						{
							int[] numArray = this.retry;
							int num = c;
							numArray[num] = numArray[num] + 1;
							if (this.retry[c] >= 3)
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING 3回受信完了"));
								this.ChangeModeNo(c, 18, 3);
								this.timeout_timer[c] = 18;
								return 0;
							}
							else
							{
								this.Stop_Thrd(c);
								if (this.start_icmp_ping(c, 1) < 0)
								{
									return 0;
								}
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > PING "), this.retry[c]), "個目受信完了"));
								this.rx_timer[c] = 0;
								goto wada;
							}
						}
						else
						{
							if (int32_1 == 13)
							{
								this.Stop_Thrd(c);
								if (this.start_icmp_ping(c, 5) < 0)
								{
									return 0;
								}
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING １秒間隔で受信エラー １個目からやり直し"));
								this.rx_timer[c] = 0;
								this.ChangeModeNo(c, 18, 1);
								this.retry[c] = 0;
								goto wada;
							}
							else
							{
								if (int32_1 == 23)
								{
									this.timer_pause[c] = true;
									goto wada;
								}
								else
								{
									return 0;
								}
							}
						}
					}
				}
				else
				{
					if (this.rx_timer[c] < 10)
					{
						return 0;
					}
					
					
					int32_1 = this.tEthe_icmp_ping_x[c].CheckExe();
					if (int32_1 == 1)
					{
						this.Stop_Thrd(c);
						if (this.start_icmp_ping(c, 1) < 0)
						{
							return 0;
						}
						global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(System.String.Concat(System.String.Concat(this.mode[c], ".  > PING "), this.retry[c]), "個目受信完了"));
						this.rx_timer[c] = 0;
						this.ChangeModeNo(c, 18, 2);
						this.retry[c] = 1;
						goto wada;
					}
					else
					{
						if (int32_1 == 13)
						{
							this.Stop_Thrd(c);
							if (this.start_icmp_ping(c, 5) < 0)
							{
								return 0;
							}
							global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING ５秒間隔で受信エラー １個目からやり直し"));
							this.rx_timer[c] = 0;
							this.retry[c] = 0;
							goto wada;
						}
						else
						{
							if (int32_1 == 23)
							{
								this.timer_pause[c] = true;
								goto wada;
							}
							else
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING ５秒送信中  まだ、待ち"));
								return 0;
							}
						}
					}
				}
			}
			wada:
			;
			// Shared timeout exit, as in the other ping waits.
			if (this.s_md[c] != 3 && this.timeout_timer[c] == 0)
			{
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > PING タイムアウトエラーで異常終了"));
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7015, 5003);
				this.Stop_Thrd(c);
				this.ChangeModeNo(c, -1, 0);
				return 0;
			}
			return 0;
		}

		/// <summary>
		/// Time step (mode 19): step 0 logs, clears retry and ends the sequence with mode -1
		/// without sending a request. Steps 1 and 2 poll an HTTP worker held in
		/// tEthe_http_POST_x[c] and retry through step 2, which returns to step 0.
		/// </summary>
		private int NS95x_cgi_set_time(int c, int timeout)
		{
			int int32;
			int32 = this.s_md[c];
			if (int32 == 0)
			{
				this.Stop_Thrd(c);
				global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > NS95x_cgi_set_time ■ＮＴＰチェックは行わずに正常終了■"));
				this.retry[c] = 0;
				this.ChangeModeNo(c, -1, 0);
			}
			else
			{
				if (int32 != 1)
				{
					if (int32 == 2)
					{
						if (this.timeout_timer[c] == 0)
						{
							// When the back-off timer expires, control goes back to step 0 of mode
							// 19.
							global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > NS95x_cgi_set_time 通信中の何らかの暫く待ったので再送開始"));
							this.ChangeModeNo(c, 19, 0);
							return 0;
						}
					}
				}
				else
				{
					http_POST_x c1 = this.tEthe_http_POST_x[c];
					int num1 = c1.CheckExe();
					if (num1 == 0)
					{
						if (c1.CheckEnd() == 9000)
						{
							if (this.timeout_timer[c] != 0)
							{
								goto wada;
							}
							else
							{
								// The stall path gives up once retry passes 10. Worker errors
								// below allow up to 20. Both use the same retry[c].
								if (this.retry[c] > 10)
								{
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > NS95x_cgi_set_time リトライ１０回でエラー終了"));
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, 5003);
									this.Stop_Thrd(c);
									this.ChangeModeNo(c, -1, 0);
									return 0;
								}
								else
								{
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > NS95x_cgi_set_time リトライ"));
									int[] numArray1 = this.retry;
									int num2 = c;
									numArray1[num2] = numArray1[num2] + 1;
									this.timeout_timer[c] = 8;
									this.Stop_Thrd(c);
									this.ChangeModeNo(c, 19, 2);
									return 0;
								}
							}
						}
						else
						{
							// A CheckEnd value other than 9000 sets the timer to 2, not to
							// timeout<<1 as the other HTTP steps do.
							this.timeout_timer[c] = 2;
							goto wada;
						}
					}
					else
					{
						if (num1 != 1)
						{
							if (num1 == 23)
							{
								this.timer_pause[c] = true;
								goto wada;
							}
							else
							{
								if ((this.retry[c]) > 20)
								{
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > NS95x_cgi_set_time 通信中の何らかのエラーで異常終了"));
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, this.tEthe_http_POST_x[c].CheckHttpState());
									this.Stop_Thrd(c);
									this.ChangeModeNo(c, -1, 0);
									return 0;
								}
								else
								{
									global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > NS95x_cgi_set_time 通信中の何らかのエラーで再送"));
									int[] numArray2 = this.retry;
									int num3 = c;
									numArray2[num3] = numArray2[num3] + 1;
									this.timeout_timer[c] = 2;
									this.Stop_Thrd(c);
									this.ChangeModeNo(c, 19, 2);
									return 0;
								}
							}
						}
						else
						{
							// Even on result 1 the reply is checked: if ssAckData contains "403
							// Forbidden", the step stores 7011 with CheckHttpState; otherwise the
							// sequence ends normally with retry 0.
							if (0 <= this.tEthe_http_POST_x[c].ssAckData().IndexOf("403 Forbidden", 0))
							{
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Concat(this.mode[c], ".  > NS95x_cgi_set_time 403 Forbidden"));
								global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[c].error = global::Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, this.tEthe_http_POST_x[c].CheckHttpState());
								this.Stop_Thrd(c);
								this.ChangeModeNo(c, -1, 0);
								return 0;
							}
							else
							{
								this.retry[c] = 0;
								this.Stop_Thrd(c);
								this.ChangeModeNo(c, -1, 0);
								return 0;
							}
						}
					}
				}
			}
			wada:
			;
			return 0;
		}
		/// <summary>
		///NS95xのバージョンチェック
		/// </summary>
		/// <returns>常設ボードならTrue、コンシューマボードならFalse</returns>
		private bool NS95xVersionCheck(int c)
		{
			bool blRet;

			// アップデート機能を使わない場合はコンシューマボードであっても正常終了
			if (xUpDnMode != 1)
			{
				blRet = true;
				return blRet;
			}

			// 対象のＮＳ９５ｘの製品バージョンが常設１PTかを判定
			int d = 0;

			// Linear search: d stops at the first table entry found inside camVersion[c], and ends
			// equal to the table length if none matches. With a 3-entry table, a match at entry 1
			// gives d=1 and true, while no match gives d=3 and false. An empty table leaves d=0
			// and returns false.
			if (d < SaCamStdafx2.NS950_VERSION_TBL.Length)
			{
				// String.IndexOf(string) is the culture-sensitive overload, so the substring test
				// follows the current culture's comparison rules.
				while (SaCamStdafx2.camVersion[c].IndexOf(SaCamStdafx2.NS950_VERSION_TBL[d]) < 0)
				{
					d++;
					if (d >= SaCamStdafx2.NS950_VERSION_TBL.Length)
					{
						break;
					}
				}
			}

			// 常設１ＰＴかどうか判定
			blRet = (d < SaCamStdafx2.NS950_VERSION_TBL.Length);

			// 常設１ＰＴかを戻す
			return blRet;
		}

#endregion

#region public
		/// <summary>
		/// タイマースレッドを止める。
		/// </summary>
		private void Stop_Thrd(int c)
		{
			//icmp_GET認証部 
			if (this.tEthe_icmp_ping_x[c] != null)
			{
				// Each worker is stopped before its thread is aborted, then disposed, and both its
				// slot and tThrd[c] are cleared, with end_net[c] set true. When no worker is set
				// for c the method does nothing, so the second call in an error path followed by
				// ChangeModeNo(-1) has no effect.
				this.tEthe_icmp_ping_x[c].Stop();
				this.tThrd[c].Abort();
				icmp_ping_x icmp_ping_x = this.tEthe_icmp_ping_x[c];
				if (icmp_ping_x != null)
				{
					icmp_ping_x.Dispose();
				}
				this.tEthe_icmp_ping_x[c] = null;
				this.tThrd[c] = null;
				this.end_net[c] = true;
			}
			//ftp_GET認証部 
			if (this.tEthe_ftp_Up_Down[c] != null)
			{
				// The same teardown is repeated for each worker kind in a fixed order.
				this.tEthe_ftp_Up_Down[c].Stop();
				this.tThrd[c].Abort();
				ftp_Up_Down ftp_Up_Down = this.tEthe_ftp_Up_Down[c];
				if (ftp_Up_Down != null)
				{
					ftp_Up_Down.Dispose();
				}
				this.tEthe_ftp_Up_Down[c] = null;
				this.tThrd[c] = null;
				this.end_net[c] = true;
			}
			//http_POST認証部 
			if (this.tEthe_http_POST_e2[c] != null)
			{
				this.tEthe_http_POST_e2[c].Stop();
				this.tThrd[c].Abort();
				http_POST_e2 http_POST_e2 = this.tEthe_http_POST_e2[c];
				if (http_POST_e2 != null)
				{
					http_POST_e2.Dispose();
				}
				this.tEthe_http_POST_e2[c] = null;
				this.tThrd[c] = null;
				this.end_net[c] = true;
			}
			//http_POST_e1認証部 
			if (this.tEthe_http_POST_e1[c] != null)
			{
				this.tEthe_http_POST_e1[c].Stop();
				this.tThrd[c].Abort();
				http_POST_e1 http_POST_e1 = this.tEthe_http_POST_e1[c];
				if (http_POST_e1 != null)
				{
					http_POST_e1.Dispose();
				}
				this.tEthe_http_POST_e1[c] = null;
				this.tThrd[c] = null;
				this.end_net[c] = true;
			}
			//http_POST認証部 
			if (this.tEthe_http_POST_x[c] != null)
			{
				this.tEthe_http_POST_x[c].Stop();
				this.tThrd[c].Abort();
				http_POST_x http_POST_x = this.tEthe_http_POST_x[c];
				if (http_POST_x != null)
				{
					http_POST_x.Dispose();
				}
				this.tEthe_http_POST_x[c] = null;
				this.tThrd[c] = null;
				this.end_net[c] = true;
			}

			//http_GET認証部 
			if (this.tEthe_http_GET_xx[c] != null)
			{
				this.tEthe_http_GET_xx[c].Stop();
				this.tThrd[c].Abort();
				http_GET_xx c1 = this.tEthe_http_GET_xx[c];
				if (c1 != null)
				{
					c1.Dispose();
				}
				this.tEthe_http_GET_xx[c] = null;
				this.tThrd[c] = null;
				this.end_net[c] = true;
				// Only this last block returns. The earlier blocks fall through, so each worker
				// kind is checked in turn.
				return;
			}
		}

		/// <summary>
		/// アップデート、カメラ状態に応じて派生画面処理を切り替える。
		/// </summary>
		private int ChangeModeNo(int c, int main_mode, int sub_mode)
		{
			// A negative main mode stops any worker, but only while the slot still had a
			// non-negative mode, so finishing an already finished slot does not stop it again.
			if ((main_mode <= -1) && (this.mode[c] > -1))
			{
				this.Stop_Thrd(c);
			}
			// "★Finish !!" is logged only on an actual change into a negative mode, so repeated
			// ChangeModeNo(c, -1, 0) calls log it once.
			if ((this.mode[c] != main_mode) || (this.s_md[c] != sub_mode))
			{
				if (main_mode < 0)
				{
					global::Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(c, System.String.Format(null, "★Finish !!", new object[0x0]));
				}
			}
			// Both fields are written on every call, even when unchanged. The return value is
			// always 0.
			this.mode[c] = main_mode;
			this.s_md[c] = sub_mode;
			return 0;
		}

		/// <summary>
		/// 走っているスレッド数
		/// </summary>
		public int thrd_counter_kannsi()
		{
			// Counts the slots 0 to kiki_num-1 whose tThrd entry is non-null. Stop_Thrd nulls the
			// entry, so this is the number of slots still holding a thread. For example, kiki_num
			// 3 with entries thread, null, thread gives 2.
			int num1;
			int num2;
			num1 = 0;
			num2 = 0;
			int num3 = this.kiki_num;
			// The test before the do-while stops a zero or negative kiki_num from reading
			// tThrd[0]; such values return 0.
			if ((num2 < num3))
			{
				System.Threading.Thread[] threadArray1 = this.tThrd;
				do
				{
					if ((threadArray1[num2] != null))
					{
						num1 = (num1 + 1);
					}
					num2 = (num2 + 1);
				}
				while ((num2 < num3));
			}
			return num1;
		}
		
#endregion
	}
}
