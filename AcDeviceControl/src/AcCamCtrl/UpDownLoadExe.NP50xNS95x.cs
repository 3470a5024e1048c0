/*
 * Runs the per-camera steps of a camera update as polled state machines, one handler per step,
 * each keyed by the channel index c. Every handler reads the sub-step in s_md[c]. Sub-step 0 calls
 * Stop_Thrd and a start_* helper, sub-step 1 polls the worker's CheckExe, and later sub-steps wait
 * on timers. On success a handler calls ChangeModeNo with the next mode and sub-step. On failure
 * it stores a MakeDllRetCode value in ether_cam[c].error and moves to mode -1. The NS95x handlers
 * chain modes 2→3→4→5→6, the NP50x handlers chain 23→24→25, and every handler returns 0.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcDocument;

using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
public partial class UpDownLoadExe : IDisposable {

	/// <summary>
	/// Sends the new link speed to the camera, or skips the POST when the speed is unchanged. It
	/// then waits a fixed time and hands over to the mode 24 ping check.
	/// </summary>
	private int NP50x_cgi_set_network(int c, int timeout)
	{
		int sts;

		// The sub-step is read once, so a ChangeModeNo call made inside a branch only takes effect
		// on the next call.
		int	ss_md = s_md[c];

		if (ss_md == 0) {
			Stop_Thrd(c);
			// string.Compare returns 0 only for equal text. For example, "100" against an old
			// "100" skips the POST and writes mode 25, sub-step 0 directly, the same pair the
			// other paths pass to ChangeModeNo.
			if (( string.Compare(giSpeed[c], giSpeed_old[c] ) == 0) ) {
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > POST /cgi-bin/network 通信速度が同じなのでパスする");
			retry[c]		= 0;
			mode[c]			= 25;
			s_md[c]		= 0;
				return 0;
			} else {
				// With giSpeed "100" the body is "speed=100".
				string sPOST_ss = "speed=" + giSpeed[c];
				// A negative start result returns before the mode change, so the sub-step stays at
				// 0.
				if (start_http_POST_network(c, sPOST_ss   ) < 0) {
					return  0;
				}
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > POST /cgi-bin/network 通信速度が異なるので送信開始");
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > POST /cgi-bin/network 旧通信速度=" + giSpeed_old[c] + " 新通信速度=" + giSpeed[c]);
				ChangeModeNo(c, 23, 1);
				// The deadline is twice the timeout argument. For example, timeout 15 gives 30;
				// the code treats 0 as expiry.
				timeout_timer[c] = (timeout << 1);
			}
		} else if (ss_md == 1) {
			http_POST_x O_HTTP_POST_x = tEthe_http_POST_x[c];
			
			sts = O_HTTP_POST_x.CheckExe();

			if (sts == 0) {
				// The deadline is refreshed whenever CheckEnd reports anything other than 9000, so
				// it can only run out while CheckEnd reports 9000.
				if ( O_HTTP_POST_x.CheckEnd() == 9000) {
					if (timeout_timer[c] == 0) {
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7010, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}		
				} else {
					timeout_timer[c] = (timeout << 1);
					}
			} else if (sts ==1) {
				// After a completed POST the step waits in sub-step 2 with the timer at 28, then
				// starts the ping check in mode 24.
				Stop_Thrd(c);
				ChangeModeNo(c, 23, 2);
				timeout_timer[c] = 28;
				return 0;
			} else if (sts == 23) {
				// Status 23 only sets timer_pause and leaves the sub-step unchanged, so the same
				// poll repeats on a later call.
				timer_pause[c]  = true ;
			} else {
			// Any other status ends with error 7010, using the worker's HTTP state as the detail
			// code.
			SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7010, O_HTTP_POST_x.CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
			}
		}else if (ss_md ==2) {
			if (timeout_timer[c] == 0) {
				Stop_Thrd(c);
				ChangeModeNo(c, 24 , 0);
				return 0;
			}
		}
		return 0;
	}

	/// <summary>
	/// Confirms the camera answers pings after the speed change. It needs three successful ping
	/// rounds before waiting 18 ticks and moving to mode 25.
	/// </summary>
	private int NP50x_wait_ping3(int c, int timeout)
	{
		int	ss_md = s_md[c];

		if (ss_md == 0)
		{
			Stop_Thrd(c);
			// The first ping uses argument 5 and later pings use 1. A receive error (status 13)
			// starts over with 5 and resets the reply count.
			if (start_icmp_ping(c, 5) < 0) {
				return 0;
			}
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING 開始");

			rx_timer[c] = 0;
			ChangeModeNo(c, 24, 1);
			retry[c] = 0;
			// This overall deadline, timeout×2, is checked at the bottom for sub-steps 0–2.
			timeout_timer[c] = timeout*2;

		} else if (ss_md == 1) {
			////////////////////////////////////SS_WAIT3///////////////////////////////
			//暫く待ってから、ICMPコマンド送信//
			if (rx_timer[c] < 10) {
				// Until rx_timer reaches 10 after a ping starts, this returns without polling.
				// That early return also skips the deadline check at the bottom.
				return 0;
			}
			//ICMPコマンド実行状態をチェック//
			int sts = tEthe_icmp_ping_x[c].CheckExe();
			if (sts == 1) {
				//ICMPコマンド受信終了である時、次のICMPコマンドを送信開始//
				Stop_Thrd(c);
				if (start_icmp_ping(c, 1) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING " + retry[c] + "個目受信完了");
				rx_timer[c] = 0;
				ChangeModeNo(c, 24, 2);
				// retry counts completed rounds, and the first round counts as 1.
				retry[c] = 1;
			
			} else if(sts == 13) {
				//ICMPコマンドが受信エラーならば、もう一度５秒から//
				Stop_Thrd(c);
				if (start_icmp_ping(c, 5) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING ５秒間隔で受信エラー １個目からやり直し");
				rx_timer[c] = 0;
				retry[c] = 0;
			} else if(sts == 23) {
				//コマンドActiveX状態チェック中に受信が来た時、停止すまで待機//
				timer_pause[c]  = true ;
			} else {
				//ICMPコマンド受信中だったら、しばらく待つ//
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING ５秒送信中  まだ、待ち");
				return 0;
			}
			/////////////////////////////SS_WAIT1End///////////////////////////////////

		} else if (ss_md == 2) {
		////////////////////////////////////SS_WAIT2///////////////////////////////
			//暫く待ってから、ICMPコマンド送信//
			if (rx_timer[c] < 2) {
				return 0;
			}
			int sts = tEthe_icmp_ping_x[c].CheckExe();
			if (sts == 1) {
				//ICMPコマンド受信終了である時、次のICMPコマンドを送信開始//
				retry[c]++;
				// Trace: sub-step 1 sets retry to 1. The next success makes it 2 and starts
				// another ping. The following success makes it 3, which meets the limit.
				if (retry[c] >= 3) {		// NP502の変更直後カメラと相性悪く１回では繋がらない時があるので3回
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING 3回受信完了");
					ChangeModeNo(c, 24, 3);
					// 9*2 gives 18 ticks of settling time in sub-step 3 before mode 25.
					timeout_timer[c] = 9*2;
					return 0;
				}
				Stop_Thrd(c);
				if (start_icmp_ping(c, 1) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING " + retry[c] + "個目受信完了");
				rx_timer[c] = 0;
			} else if (sts == 13) {
				// もう一度５秒から//
				Stop_Thrd(c);
				if (start_icmp_ping(c, 5) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING １秒間隔で受信エラー １個目からやり直し");
				rx_timer[c] = 0;
				ChangeModeNo(c, 24, 1);
				retry[c] = 0;
			} else if (sts == 23) {
				//コマンドActiveX状態チェック中に受信が来た時、停止すまで待機//
				timer_pause[c]  = true ;
			} else {
				return 0;
			}
		/////////////////////////////SS_WAIT2End///////////////////////////////////
		} else if (ss_md == 3) {
			if (timeout_timer[c] == 0) {
				retry[c] = 0;
				Stop_Thrd(c);
				ChangeModeNo(c, 25, 0);
				return 0;
			}
			return 0;
		}
		// s_md[c] is read again here, so a branch that just changed sub-step is judged by the new
		// value. Status 13 and 23 paths fall through to this check.
		if ((s_md[c] != 3) && (timeout_timer[c] == 0)) {
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING タイムアウトエラーで異常終了");
			SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7015, 5003);
			Stop_Thrd(c);
			ChangeModeNo(c, -1, 0);
		}
		return 0;
	}


	/// <summary>
	/// Sub-step 0 ends the step at mode -1 right away without sending a POST. Sub-steps 1 and 2
	/// poll and retry a POST held in tEthe_http_POST_x[c].
	/// </summary>
	private int NP50x_cgi_set_time(int c, int timeout)
	{
		int	ss_md = s_md[c];

		if (ss_md == 0) {
			Stop_Thrd(c);
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > NP50x_cgi_set_time ■ＮＴＰチェックは行わずに正常終了■");
			retry[c]		= 0;
			ChangeModeNo(c, -1, 0);
		} else if (ss_md == 1) {
			http_POST_x O_HTTP_POST_x = tEthe_http_POST_x[c];
			
			int sts = O_HTTP_POST_x.CheckExe();

			if (sts == 0) {
				if ( O_HTTP_POST_x.CheckEnd() == 9000) {
					// When the deadline expires while CheckEnd reports 9000, the step either fails
					// or schedules a resend.
					if (timeout_timer[c] == 0) {
						// retry starts at 0 and is incremented on each expiry, so the 12th expiry
						// (retry 11) fails with 7011/5003.
						if (retry[c] > 10) {
							SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > NP50x_cgi_set_time リトライ１０回でエラー終了");
							SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, 5003);
							Stop_Thrd(c);
							ChangeModeNo(c, -1, 0);
							return 0;
						}
						SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > NP50x_cgi_set_time リトライ");
						retry[c]++;
						// A resend first waits 8 ticks in sub-step 2.
						timeout_timer[c] = 8;
						Stop_Thrd(c);
						ChangeModeNo(c, 25, 2);
						return 0;
					}		
				} else {
					timeout_timer[c] = 2;
				}
			} else if (sts ==1) {
				// A finished reply is checked for the text "403 Forbidden". If found, the step
				// fails with the HTTP state; otherwise it ends at mode -1 with retry cleared.
				string str_post = string.Copy(O_HTTP_POST_x.ssAckData());
				if (str_post.IndexOf("403 Forbidden", 0) >= 0) {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > NP50x_cgi_set_time 403 Forbidden");
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, tEthe_http_POST_x[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return 0;
				}
				retry[c]		= 0;
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				return 0;
			} else if (sts == 23) {
				timer_pause[c]  = true ;
			} else {
				// Other statuses resend after 2 ticks and fail once retry exceeds 20. This counter
				// is shared with the expiry branch, so both kinds of retry add up.
				if (retry[c] > 20) {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > NP50x_cgi_set_time 通信中の何らかのエラーで異常終了");
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7011, tEthe_http_POST_x[c].CheckHttpState());

					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return 0;
				}

				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > NP50x_cgi_set_time 通信中の何らかのエラーで再送");
				retry[c]++;
				timeout_timer[c] = 2;
				Stop_Thrd(c);
				ChangeModeNo(c, 25, 2);
				return 0;
			}
		} else if (ss_md == 2) {
			// When the wait expires, the step returns to sub-step 0 of mode 25.
			if (timeout_timer[c] == 0) {
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > NP50x_cgi_set_time 通信中の何らかの暫く待ったので再送開始");
				ChangeModeNo(c, 25 , 0);
				return 0;
			}
		}
		return 0;
	}

	/// <summary>
	/// The bool result is marshalled as a single byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	private bool NP50xVersionCheck(int c)
	{
		// The version table is consulted only when xUpDnMode is 1; in any other mode the check
		// passes.
		if ( xUpDnMode != 1 ) {
			return true;
		}
		int		i = 0;
		if ( i < SaCamStdafx2.NP502_VERSION_TBL.Length ) {

			// Walks NP502_VERSION_TBL until an entry occurs inside camVersion[c]. On a match, i
			// stays below the table length.
			while( SaCamStdafx2.camVersion[c].IndexOf( SaCamStdafx2.NP502_VERSION_TBL[i] ) < 0 ) {
				i++;		// 見つかった場合は、i<であり抜ける
				if ( i >= SaCamStdafx2.NP502_VERSION_TBL.Length ) {
					break;		// 見つからない場合は抜ける
				}

			}
		}

		// i equals the length when no entry matched. An empty table also lands here, because i
		// starts at 0, so the result is false.
		if ( i >= SaCamStdafx2.NP502_VERSION_TBL.Length ) {
			return false;
		} else {
			return true;
		}
	}

	/// <summary>
	/// Does the same three-round ping check as NP50x_wait_ping3 but within modes 2→3. It uses
	/// argument 2 for the follow-up pings and error 7013 on timeout.
	/// </summary>
	private int NS95x_d_wait_ping1(int c, int timeout)
	{
		int	ss_md = s_md[c];


		if (ss_md == 0)
		{
			Stop_Thrd(c);
			if (start_icmp_ping(c, 5) < 0) {
				return 0;
			}
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING 開始");

			rx_timer[c] = 0;
			ChangeModeNo(c, 2, 1);
			retry[c] = 0;
			timeout_timer[c] = timeout*2;

		} else if (ss_md == 1) {
			////////////////////////////////////SS_WAIT3///////////////////////////////
			//暫く待ってから、ICMPコマンド送信//
			if (rx_timer[c] < 10) {
				return 0;
			}
			//ICMPコマンド実行状態をチェック//
			int sts = tEthe_icmp_ping_x[c].CheckExe();
			if (sts == 1) {
				//ICMPコマンド受信終了である時、次のICMPコマンドを送信開始//
				Stop_Thrd(c);
				if (start_icmp_ping(c, 1) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING 1個目受信完了");
				rx_timer[c] = 0;
				ChangeModeNo(c, 2, 2);
				retry[c] = 1;
			
			} else if(sts == 13) {
				//ICMPコマンドが受信エラーならば、もう一度５秒から//
				Stop_Thrd(c);
				if (start_icmp_ping(c, 5) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING ５秒間隔で受信エラー １個目からやり直し");
				rx_timer[c] = 0;
				retry[c] = 0;
			} else if(sts == 23) {
				//コマンドActiveX状態チェック中に受信が来た時、停止すまで待機//
				timer_pause[c]  = true ;
			} else {
				//ICMPコマンド受信中だったら、しばらく待つ//
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING ５秒送信中  まだ、待ち");
				return 0;
			}
			/////////////////////////////SS_WAIT1End///////////////////////////////////
		} else if (ss_md == 2) {
		////////////////////////////////////SS_WAIT2///////////////////////////////
			//暫く待ってから、ICMPコマンド送信//
			if (rx_timer[c] < 2) {
				return 0;
			}
			int sts = tEthe_icmp_ping_x[c].CheckExe();
			if (sts == 1) {
				//ICMPコマンド受信終了である時、次のICMPコマンドを送信開始//
				retry[c]++;
				if (retry[c] >= 3) {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING 3回受信完了");
					ChangeModeNo(c, 2, 3);
					timeout_timer[c] = 9*2;
					return 0;
				}
				Stop_Thrd(c);
				// Follow-up pings here use argument 2, where the NP50x version uses 1.
				if (start_icmp_ping(c, 2) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING " + retry[c] + "個目受信完了");
				rx_timer[c] = 0;
			} else if (sts == 13) {
				//ICMPコマンドが受信エラーならば、もう一度５秒から//
				Stop_Thrd(c);
				if (start_icmp_ping(c, 5) < 0) {
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING １秒間隔で受信エラー １個目からやり直し");
				rx_timer[c] = 0;
				ChangeModeNo(c, 2, 1);
				retry[c] = 0;
			} else if (sts == 23) {
				//コマンドActiveX状態チェック中に受信が来た時、停止すまで待機//
				timer_pause[c]  = true ;
			} else {
				return 0;
			}
		/////////////////////////////SS_WAIT2End///////////////////////////////////
		} else if (ss_md == 3) {
			// After the 18-tick settle, the step moves on to reading camera info in mode 3.
			if (timeout_timer[c] == 0) {
				retry[c] = 0;
				Stop_Thrd(c);
				ChangeModeNo(c, 3, 0);
				return 0;
			}
			return 0;
		}
		if ((s_md[c] != 3) && (timeout_timer[c] == 0)) {
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > PING タイムアウトエラーで異常終了");
			SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7013, 5003);
			Stop_Thrd(c);
			ChangeModeNo(c, -1, 0);
		}
		return 0;
	}


	/// <summary>
	/// Downloads the camera info and reads the version, model name and MAC from it. It can reject
	/// cameras without a DAT file, then moves to mode 4.
	/// </summary>
	private int NS95x_d_cgi_getinfo_read(int c, int timeout)
	{
		int				            rtn;
		http_GET_xx	      O_HTTP_GET_xx;
		int	ss_md = s_md[c];

		if (ss_md == 0) {
			Stop_Thrd(c);
			if (start_DownloadCAMINF(c) < 0) {
				return 0;
			}
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1");
			ChangeModeNo(c, 3, 1);
			// The deadline is set only on the first attempt, so the retries started from sub-step
			// 2 all share the original deadline.
			if (retry[c] == 0) {
				timeout_timer[c] = timeout << 1;
			}
			rx_timer[c] = 0;
			// start_1st is set whenever the worker is not reporting 23.
			if (tEthe_http_GET_xx[c].CheckExe() != 23) {
				start_1st[c] = true;
			}
		} else if (ss_md == 1) {
			if (tEthe_http_GET_xx[c].CheckExe() != 23) {
				start_1st[c] = true;
			}
			O_HTTP_GET_xx = tEthe_http_GET_xx[c];
			
			int sts = O_HTTP_GET_xx.CheckExe();

			if (sts == 0) {
				// While the request is pending, nothing happens until rx_timer reaches 606. After
				// that, an expired deadline fails with 7002/5003; otherwise the request is retried
				// through sub-step 2.
				if (rx_timer[c] >= 606) {
					//=====timeoutエラー終了====//
					if (timeout_timer[c] == 0) {
						SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NS95x エラー NS95x_d_cgi_getinfo_read ①");
						SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
					retry[c]++;
					Stop_Thrd(c);
					ChangeModeNo(c, 3, 2);
					retry_tim[c] = 0;
					return 0;
				} else {
					return 0;
				}
			} else if (sts ==1) {
				string str_get;
				str_get = string.Copy(O_HTTP_GET_xx.ssAckData());

				// rtn is 0, 1 or 2 in the branches below. Only 1 and 2 end the step, with detail
				// codes 5010 and 5009.
				rtn = SaCamStdafx2.get_CAM_ETHE_VER(c,  str_get, SaCamStdafx2.get_ModelNo(c));
				ver_chk[c] = NS95xVersionCheck(c);
				if (rtn == 0) {
					// The DAT-file test applies only when st_mode is nonzero, xUpDnMode is 1, the
					// read succeeded, and NS95xVersionCheck rejected the version. A failure here
					// sets 7002/5041 without calling Stop_Thrd.
					if (( st_mode != 0 ) && (xUpDnMode == 1) && ( ver_chk[c] == false ) ) {
						if ( CheckDatFile(c) == false ) {	// DATファイルの無いカメラは異常に倒す、NP502含んでいます。
							SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5041);
							ChangeModeNo(c, -1, 0);
							return 0;
					}
				}
				}

				// The save-file name is set from the reply before the rtn error checks.
				sSaveFileName[c] = SetInfoFileName(c , str_get);


				Stop_Thrd(c);
	              
				if (rtn ==1) {
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5010);
					ChangeModeNo(c, -1, 0);

					return 0;
				} else 	if (rtn ==2) {				// camtypeが見つからない
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
					ChangeModeNo(c, -1, 0);
					return 0;
				}

				// For a reply containing "NAME=AB\r\n", p points just past "NAME=", q points at
				// the CRLF, and "AB" is copied into camType[c] with a cap of 50.
				int p = str_get.IndexOf("NAME=", 0) + 5;
				int	q= str_get.IndexOf("\r\n", p);
				if ((p >= 0) && (q >= 0) && (p < q)) {
					SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[c], str_get.Substring(p, q - p), 50);
					// A reply without a MAC field ends with 7002/5009.
					string str_mac = SaCamStdafx2.get_Item_ss2(str_get, "MAC=");

					if (str_mac == null) {
						SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
						ChangeModeNo(c, -1, 0);
						return 0;
					}

					byte[]	mac = new byte[6];

				for (int i = 0; i < 6; i++) {
					// Each of fields 1–6 of the MAC text, split on space or dash, is parsed as
					// base 16. For example, "1A" becomes 26; Convert.ToByte throws on text that
					// isn't hex or is above FF.
					mac[i] = System.Convert.ToByte(SaCamStdafx2.get_Item_ss3(str_mac, i + 1, " -" ), 16);
				}
				CamNS950Ext.put_MAC_950(c,  mac);

				// verup_before records the comparison of current and new camera info before moving
				// on to mode 4.
				verup_before[c] = SaCamStdafx2.cmp_CAM_inf(SaCamStdafx2.now_cam_inf[c], SaCamStdafx2.new_cam_inf[c]);
				ChangeModeNo(c, 4, 0); 
				return 0;

			} else {
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, 5009);
					ChangeModeNo(c, -1, 0);
					return 0;
				}

			} else if (sts == 7) {
				// Status 7 ends the step with the worker's HTTP state as the detail code.
				SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, O_HTTP_GET_xx.CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
				return 0;
			} else if (sts == 23) {
				timer_pause[c] = true;
			} else {
				// An HTTP 403 ends the step without calling Stop_Thrd; other states log and stop
				// the worker.
				if (O_HTTP_GET_xx.CheckHttpState() == 403) {
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, O_HTTP_GET_xx.CheckHttpState());
					ChangeModeNo(c, -1, 0);
					return 0;
				} else {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NS95x エラー NS95x_d_cgi_getinfo_read ②");
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7002, tEthe_http_GET_xx[c].CheckHttpState( ));
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return 0;
				}
			}
		} else if (ss_md == 2) {
			// The retry restarts sub-step 0 once retry_tim is 0.
			if (retry_tim[c] == 0) {
				ChangeModeNo(c, 3, 0);
			}
		}
		return 0;
	}

	//======セットアップネットワーク情報読み取り======//
	private int NS95x_d_GET_setup_network(int c, int timeout)
	{
		// Reads the camera's network setup page to obtain the current speed, then moves to mode 5.
		int	http_rtn;

		int	ss_md = s_md[c];

		if (ss_md == 0) {
			Stop_Thrd(c);
			if (start_setup_network(c) < 0) {
				return 0;
			}
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html");
			ChangeModeNo(c, 4, 1);
			// The deadline is twice the timeout argument.
			timeout_timer[c] = timeout << 1;
		} else if (ss_md == 1) {
			http_GET_xx	O_HTTP_GET_xx = tEthe_http_GET_xx[c];
			
			int sts = O_HTTP_GET_xx.CheckExe();
			if (sts == 0) {
				if (timeout_timer[c] == 0) {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS95x エラー NS95x_d_GET_setup_network ①");
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, 5003);
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return 0;
				}
			} else if (sts == 1) {
				string str_get;
				str_get = string.Copy(O_HTTP_GET_xx.ssAckData());

				// get_rx_network returning 0 means the page could not be used, and the step fails
				// with 7003/5009.
				http_rtn = get_rx_network(str_get, c);
				if (http_rtn == 0) {
					SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, 5009);
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
					return 0;
				}
				if (st_mode != 0) {
	               // giSpeed[c] must be numeric text when st_mode is nonzero, because
	               // Convert.ToInt32 throws on anything else.
	               CamNS950Ext.put_giSpeed_950(c,  System.Convert.ToInt32(giSpeed[c]) );	
				}
               	
				Stop_Thrd(c);
				ChangeModeNo(c, 5, 0);
				return 0;
			} else if (sts ==7) {
	     		SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS95x エラー NS95x_d_GET_setup_network ③");
				SaCamStdafx2.ether_cam[c].error	= AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
				Stop_Thrd(c);
				ChangeModeNo(c, -1, 0);
			} else if (sts == 23) {
				timer_pause[c]  = true ;
			} else {
				// A 401 and any other failure state give the same 7003 code; only the log marker
				// differs.
				if (O_HTTP_GET_xx.CheckHttpState() == 401) {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS95x エラー NS95x_d_GET_setup_network ⑤");
					SaCamStdafx2.ether_cam[c].error	= AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
				} else {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET /admin/setup_network.html  NS95x エラー NS95x_d_GET_setup_network ④");
					SaCamStdafx2.ether_cam[c].error	= AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7003, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
				}
			}
		}
		return 0;
	}

	/// <summary>
	/// Posts "ftpserver=1" to the camera and, once the POST completes, moves to mode 6.
	/// </summary>
	private int NS95x_d_cgi_set_server1(int c, int timeout)
	{
		string		str_post;
		http_POST_x	O_HTTP_POST_x;

		int	ss_md = s_md[c];

		if (ss_md == 0) {
			Stop_Thrd(c);
			str_post = "ftpserver=1";
			if (start_http_POST_set_server(c,  (str_post) ) < 0) {
				return 0;
			}
			SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + str_post);
			ChangeModeNo(c, 5, 1);
			timeout_timer[c] = (timeout << 1);
		} else if (ss_md == 1) {
			O_HTTP_POST_x = tEthe_http_POST_x[c];
			
			int sts = O_HTTP_POST_x.CheckExe();
			if (sts == 0) {
				if (O_HTTP_POST_x.CheckEnd() == 9000) {
					if (timeout_timer[c] == 0) {
						SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS95x エラー NS95x_d_cgi_set_server1 ①");
						SaCamStdafx2.ether_cam[c].error = AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7005, 5003);
						Stop_Thrd(c);
						ChangeModeNo(c, -1, 0);
						return 0;
					}
				} else {
				// As in the speed POST, the deadline is refreshed unless CheckEnd reports 9000.
				timeout_timer[c] = (timeout << 1);
					}
			}
			else if (sts == 1) {
				// A completed POST moves on to mode 6, sub-step 0.
				Stop_Thrd(c);
					ChangeModeNo(c, 6, 0);
				return 0;
			} else if (sts == 23) {
				timer_pause[c]  = true;
			} else {
					SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS95x エラー NS95x_d_cgi_set_server1 ③");
					SaCamStdafx2.ether_cam[c].error	= AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(7005, O_HTTP_POST_x.CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, -1, 0);
			return 0;

			}
		}
		return 0;
	}
}
}
