/*
 * Advances one channel c through download steps for two device families, one sub-step per call:
 * each method reads the sub-step from s_md[c], starts or polls an HTTP POST, HTTP GET or ICMP ping
 * worker, and moves on with ChangeModeNo(c, step, sub-step). The NP24x chain runs step 10
 * (bandwidth), 11 (network speed), 12 (ping wait) and 13 (time); the NF28x chain runs step 2 (info
 * read), then 3 (network page), then 4. Per-channel arrays carry the shared state: timeout_timer
 * and rx_timer are waited on until they reach set values, retry counts resends, and timer_pause is
 * raised while a worker reports code 23. Every finishing path passes step -1, and failures first
 * store a MakeDllRetCode result in ether_cam[c].error. The int step methods all return 0, so
 * callers learn the outcome only from these arrays.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	///***************************************************************************************
	/// <summary>
	/// UpDownLoadExe : Download/Upload 実行制御クラス
	/// </summary>
	///***************************************************************************************
	public partial class UpDownLoadExe : IDisposable
	{
		//------------------------------------------------------------
		// NP24x DownLoad
		//------------------------------------------------------------
		///***********************************************************************************
		/// <summary>
		/// NP24x_u_cgi_set_bandwidth : /cgi-bin/set_bandwidth コマンド実行
		/// </summary>
		///***********************************************************************************
		private int NP24x_u_cgi_set_bandwidth(
			int 	c,
			int 	timeout
		){
			int 	i,m;
			http_POST_x cPost;
			string sPar;
			m = s_md[c];

			switch(m) {
				case 0:
					Stop_Thrd(c);
					sPar = "bandwidth=" + CamNS244Ext.get_iBandWidth_244(c);
					// If the request cannot start, s_md stays 0, so the next call tries again.
					if(start_http_POST_set_bandwidth(c,sPar) < 0) return 0;
					SaCamStdafx2.ssFileWrite(c,mode[c]+". > HTTP POST /cgi-bin/set_bandwidth");
					ChangeModeNo(c,10,1);
					timeout_timer[c]	= timeout * 2;
					break;

				case 1:
					cPost = tEthe_http_POST_x[c];
					// CheckExe codes used here: 0 still running (CheckEnd tells whether it has
					// timed out), 1 finished with a reply, 23 communication in progress, and any
					// other value is a failure.
					m = cPost.CheckExe();
					if(m == 0) {
						i = cPost.CheckEnd();
						if(i == 9000) {	// Timeout error
							if(timeout_timer[c] != 0) break;
							m = retry[c];
							// retry is not reset in this step, so the limit counts from whatever
							// value it holds on entry. Starting from 0, failures 1 to 21 resend
							// and the 22nd ends with error code 5003.
							if(m > 20) {
								SaCamStdafx2.ssFileWrite(c,mode[c]+". > HTTP POST /cgi-bin/set_bandwidth ① エラー");
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7009,5003);
								Stop_Thrd(c);
								ChangeModeNo(c,-1,0);
								break;
							}
							SaCamStdafx2.ssFileWrite(c,mode[c]+". > HTTP POST /cgi-bin/set_bandwidth ② エラー retry{1}"+Convert.ToString(m+1));
							retry[c]++;
							// A resend waits 8 timer units in sub-step 2 before sub-step 0 posts
							// again.
							timeout_timer[c]	= 8;
							Stop_Thrd(c);
							ChangeModeNo(c,10,2);
							break;
						} else {
							timeout_timer[c]	= 2;
						}
						break;
					}
					if(m == 1) {
						string.Copy(cPost.ssAckData());
						Stop_Thrd(c);
						timeout_timer[c] = 0;
						ChangeModeNo(c,10,3);
						break;
					} else if(m == 23) {
						timer_pause[c] = true;
						break;	// 通信中はログしない
					}
					// A 403 answer fails at once without using a retry; other failures share the
					// same limit of 20 as the timeout path.
					if(cPost.CheckHttpState() == 403) {
						SaCamStdafx2.ssFileWrite(c,mode[c]+". > HTTP POST /cgi-bin/set_bandwidth  Forbidden");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7009,tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c,-1,0);
						break;
					}
					m = retry[c];
					if(m > 20) {
						SaCamStdafx2.ssFileWrite(c,mode[c]+". > HTTP POST /cgi-bin/set_bandwidth  ③");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7009,tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c,-1,0);
						break;
					}
					SaCamStdafx2.ssFileWrite(c,mode[c]+". > HTTP POST /cgi-bin/set_bandwidth  ④ エラー retry{1}"+Convert.ToString(m+1));
					retry[c]++;
					timeout_timer[c]	= 8;
					Stop_Thrd(c);
					ChangeModeNo(c,10,2);
					break;

				// wait
				case 2:
					if(timeout_timer[c] == 0) ChangeModeNo(c,10,0);
					break;

				case 3:
					if(timeout_timer[c] == 0) ChangeModeNo(c,11,0);
					break;
			}
			return 0;
		}

		///***********************************************************************************
		/// <summary>
		/// NP24x_cgi_set_network : /cgi-bin/network コマンド実行
		/// </summary>
		///***********************************************************************************
		private int NP24x_cgi_set_network(
			int 	c,
			int 	timeout
		){
			int 	m;
			http_POST_x cPost;
			string	sPar;

			m = s_md[c];

			switch(m) {
				case 0:
					Stop_Thrd(c);
					// When the stored speed equals the previous one, nothing is posted. The step
					// and sub-step are set directly to 13/0, skipping the ping wait of step 12,
					// and retry is cleared for step 13.
					if(string.Compare(giSpeed[c],giSpeed_old[c]) == 0) {
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > POST /cgi-bin/network 通信速度が同じなのでパスする");
						retry[c] = 0;
						mode[c] = 13;
						s_md[c] = 0;
						break;
					}
					sPar = "speed=" + giSpeed[c];
					if(start_http_POST_network(c,sPar) < 0) break;
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > POST /cgi-bin/network");
					ChangeModeNo(c,11,1);
					timeout_timer[c]	= timeout * 2;
					break;

				case 1:
					cPost	= tEthe_http_POST_x[c];
					m = cPost.CheckExe();
					if(m == 0) {
						// Unlike step 10, a timeout or any failure code here ends the sequence
						// with no resend. While the worker has not timed out, timeout_timer is
						// re-armed to the full timeout * 2.
						if(cPost.CheckEnd() == 9000) {	// Timeout error
							if(timeout_timer[c] != 0) break;
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7010,5003);
							Stop_Thrd(c);
							ChangeModeNo(c,-1,0);
							break;
						} else {
							timeout_timer[c]	= timeout * 2;
						}
						break;
					} else if(m == 1) {
						Stop_Thrd(c);
						ChangeModeNo(c,11,2);
						timeout_timer[c] = 14 * 2;
						break;
					} else if(m == 23) {
						timer_pause[c] = true;
						break;	// 通信中はログしない
					}
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7010,cPost.CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c,-1,0);
					break;

				// wait
				case 2:
					if(timeout_timer[c] == 0) {
						Stop_Thrd(c);
						ChangeModeNo(c,12,0);
					}
					break;
			}
			return 0;
		}

		///***********************************************************************************
		/// <summary>
		/// NP24x_wait_ping3 : 待つ。装置側の処理停止現象への対応
		/// </summary>
		///***********************************************************************************
		private int NP24x_wait_ping3(
			int 	c,
			int 	timeout
		){
			int m = s_md[c];
			int 	m1;

			switch(m) {
				case 0:
					Stop_Thrd(c);
					if(start_icmp_ping(c,5) < 0) return 0;
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > PING 開始");
					rx_timer[c]			= 0;
					ChangeModeNo(c,12,1);
					retry[c] = 0;
					// This timer is set once here and not re-armed on restarts, so it bounds the
					// whole ping phase checked at the end of the method.
					timeout_timer[c] = timeout * 2;
					break;
				case 1:	// 5個目
					// rx_timer is cleared whenever a ping is started, so the worker is only polled
					// after 10 units for a 5-ping run and 2 units for a single ping.
					if(rx_timer[c] < 10) return 0;
					m1 = tEthe_icmp_ping_x[c].CheckExe();
					if(m1 == 1) {
						Stop_Thrd(c);
						if(start_icmp_ping(c,1) < 0) return 0;
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > PING 1個目受信完了");
						rx_timer[c]			= 0;
						ChangeModeNo(c,12,2);
						// retry counts completed runs: this run is 1, so two more single-ping
						// successes raise it to 2 and then 3, which meets the limit of 3 in
						// sub-step 2.
						retry[c]			= 1;
						break;
					} else if(m1 == 13) {
						Stop_Thrd(c);
						if(start_icmp_ping(c,5) < 0) return 0;
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > PING ５秒間隔で受信エラー １個目からやり直し");
						rx_timer[c]			= 0;
						retry[c] = 0;
						break;
					} else if(m1 == 23) {
						timer_pause[c] = true;
						break;	// 通信中はログしない
					}
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > PING ５秒送信中  まだ、待ち");
					// Returning here skips the timeout check at the end; only paths that leave the
					// switch with break reach it.
					return 0;
				case 2:
					if(rx_timer[c] < 2) return 0;
					m1 = tEthe_icmp_ping_x[c].CheckExe();
					if(m1 == 1) {
						retry[c]++;
						if(retry[c] >= 3) {
							SaCamStdafx2.ssFileWrite(c,mode[c]+".  > PING 3回受信完了");
							ChangeModeNo(c,12,3);
							timeout_timer[c] = 9 * 2;
							return 0;
						}
						Stop_Thrd(c);
						if(start_icmp_ping(c,1) < 0) return 0;
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > PING "+retry[c]+"個目受信完了");
						rx_timer[c]			= 0;
						break;
					} else if(m1 == 13) {
						Stop_Thrd(c);
						if(start_icmp_ping(c,5) < 0) return 0;
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > PING １秒間隔で受信エラー １個目からやり直し");
						rx_timer[c]			= 0;
						ChangeModeNo(c,12,1);
						retry[c] = 0;
						break;
					} else if(m1 == 23) {
						timer_pause[c] = true;
						break;	// 通信中はログしない
					}
					return 0;			// まだ、待ち
				case 3:
					if(timeout_timer[c] == 0) {
						retry[c] = 0;
						Stop_Thrd(c);
						ChangeModeNo(c,13,0);
					}
					return 0;
			}
			// Sub-step 3 always returns inside the switch, so this check applies to sub-steps 0 to
			// 2. Once timeout_timer is 0 the phase fails with code 5003.
			if(s_md[c] != 3) {
				if(timeout_timer[c] == 0) {
					SaCamStdafx2.ssFileWrite(c,mode[c] + ".  > PING タイムアウトエラーで異常終了");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7015,5003);
					Stop_Thrd(c);
					ChangeModeNo(c,-1,0);
				}
			}
			return 0;
		}

		///***********************************************************************************
		/// <summary>
		/// NP24x_cgi_set_time : /cgi-bin/date コマンド実行
		/// </summary>
		///***********************************************************************************
		private int NP24x_cgi_set_time(
			int 	c,
			int 	timeout
		){
			int 	m;
			http_POST_x cPost;

			m = s_md[c];
			switch(m) {
				case 0:
					Stop_Thrd(c);
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > NP24x_cgi_set_time ■ＮＴＰチェックは行わずに正常終了■");
					retry[c] = 0;
					ChangeModeNo(c,-1,0);
					break;

				case 1:
					cPost	= tEthe_http_POST_x[c];
					m = cPost.CheckExe();
					if(m == 0) {
						if(cPost.CheckEnd() == 9000) {	// Timeout error
							if(timeout_timer[c] != 0) break;
							if(retry[c] > 10) {
								SaCamStdafx2.ssFileWrite(c,mode[c]+".  > NP24x_cgi_set_time リトライ１０回でエラー終了");
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7011,5003);
								Stop_Thrd(c);
								ChangeModeNo(c,-1,0);
								break;
							}
							SaCamStdafx2.ssFileWrite(c,mode[c]+".  > NP24x_cgi_set_time リトライ");
							retry[c]++;
							timeout_timer[c]	= 8;
							Stop_Thrd(c);
							ChangeModeNo(c,13,2);
							break;
						} else {
							timeout_timer[c]	= 2;
						}
						break;
					} else if(m == 1) {
						string s1 = string.Copy(cPost.ssAckData());
						Stop_Thrd(c);
						if(s1.IndexOf("403 Forbidden",0) >= 0) {
							SaCamStdafx2.ssFileWrite(c,mode[c]+".  > NP24x_cgi_set_time 403 Forbidden");
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7011,tEthe_http_POST_x[c].CheckHttpState());
							ChangeModeNo(c,-1,0);
							break;
						}
						retry[c] = 0;
						ChangeModeNo(c,-1,0);
						break;
					} else if(m == 23) {
						timer_pause[c] = true;
						break;	// 通信中はログしない
					}
					if(retry[c] > 20) {
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > NP24x_cgi_set_time 通信中の何らかのエラーで異常終了");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7011,tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c,-1,0);
						break;
					}
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > NP24x_cgi_set_time 通信中の何らかのエラーで再送");
					retry[c]++;
					timeout_timer[c] = 2;
					Stop_Thrd(c);
					ChangeModeNo(c,13,2);
					break;

				// wait
				case 2:
					if(timeout_timer[c] == 0) {
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > NP24x_cgi_set_time 通信中の何らかの暫く待ったので再送開始");
						ChangeModeNo(c,13,0);
					}
					break;
			}
			return 0;
		}

		//------------------------------------------------------------
		// NP24x Version Check
		//------------------------------------------------------------
		///***********************************************************************************
		/// <summary>
		/// NP24xVersionCheck : 
		/// </summary>
		///***********************************************************************************
		private bool NP24xVersionCheck(
			int 	c
		){
			if(xUpDnMode != 1) return true;
			int i = 0;
			if(0 < SaCamStdafx2.NP244_VERSION_TBL.Length) {
				while(SaCamStdafx2.camVersion[c].IndexOf(SaCamStdafx2.NP244_VERSION_TBL[i]) < 0) {
					i++;
					if(i >= SaCamStdafx2.NP244_VERSION_TBL.Length) break;
				}
			}
			return(i < SaCamStdafx2.NP244_VERSION_TBL.Length);
		}
		//------------------------------------------------------------
		// NF28x DownLoad
		//------------------------------------------------------------
		///***********************************************************************************
		/// <summary>
		/// NF28x_d_cgi_getinfo_read
		/// </summary>
		///***********************************************************************************
		private int NF28x_d_cgi_getinfo_read(
			int 	c,
			int 	timeout
		){
			int 	m,i,j,k;
			http_GET_xx cGet;
			string s1,s2;
			m = s_md[c];

			switch(m) {
				case 0:
					Stop_Thrd(c);
					if(start_DownloadCAMINF(c) < 0) break;
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /cgi-bin/getinfo?FILE=1");
					ChangeModeNo(c,2,1);
					// The deadline is only set when retry is 0, so resends through sub-step 2 all
					// share one overall timeout.
					if(retry[c] == 0) {
						timeout_timer[c] = timeout * 2;
					}
					rx_timer[c] = 0;
					if(tEthe_http_GET_xx[c].CheckExe() != 23) {
						start_1st[c]		= true;
					}
					break;

				case 1:
					if(tEthe_http_GET_xx[c].CheckExe() != 23) {
						start_1st[c]		= true;
					}
					cGet = tEthe_http_GET_xx[c];
					m = cGet.CheckExe();
					if(m == 0) {
						// A running request is left alone until rx_timer reaches 606. After that,
						// each poll either fails because timeout_timer is 0, or resends with no
						// extra delay, since sub-step 2 sees a zero timer at once.
						if(rx_timer[c] < 30 * 20 + 6) break;
						if(timeout_timer[c] == 0) {
							SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /cgi-bin/getinfo?FILE=1  NF28x エラー NF28x_d_cgi_getinfo_read ①");
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,5003);
							Stop_Thrd(c);
							ChangeModeNo(c,-1,0);
							break;
						}
						retry[c]++;
						Stop_Thrd(c);
						ChangeModeNo(c,2,2);
						timeout_timer[c] = 0;
						break;
					} else if(m == 1) {
						s1	= string.Copy(cGet.ssAckData());
						k = SaCamStdafx2.get_CAM_ETHE_VER(c,s1,SaCamStdafx2.get_ModelNo(c));
						ver_chk[c] = NF28xVersionCheck(c);			// バージョンチェック
						// For a version result of 0 with st_mode set and xUpDnMode 1, the download
						// is refused with 5041 only when both the NF28x version table and the
						// data-file check fail.
						if(k == 0 && st_mode != 0 && xUpDnMode == 1 && !ver_chk[c] && !CheckDatFile(c)) {
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,5041);
								ChangeModeNo(c,-1,0);
							break;
						}
						// The save file name is taken from the reply before the k==1 and k==2
						// rejections, so it is set even on those paths.
						sSaveFileName[c] = SetInfoFileName(c,s1);
						Stop_Thrd(c);

						if(k == 1) {
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,5010);
							ChangeModeNo(c,-1,0);
							break;
						} else if(k == 2) {
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,5009);
							ChangeModeNo(c,-1,0);
							break;
						}
						// The model name runs from just after "NAME=" up to the next CRLF. For
						// example, "NAME=X\r\n" at index 0 gives m = 5, i = 6 and a one-character
						// substring; ssCharCopy is given a limit of 50.
						m = s1.IndexOf("NAME=",0);
						if(m >= 0) m += 5;
						i = (m >= 0) ? s1.IndexOf("\r\n",m) : -1;
						if(m >= 0 && i >= 0 && m < i) {
							SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[c],s1.Substring(m,i-m),50);
							s1	= SaCamStdafx2.get_Item_ss2(s1,"MAC=");
							if(s1 == null) {
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,5009);
								ChangeModeNo(c,-1,0);
								break;
							}
							byte[] b	= new byte[6];
							for(m=0;m<6;m++){
								// Each of the six MAC fields, split on space or '-', is parsed as
								// hex, so "1A" becomes 0x1A. Convert.ToByte throws FormatException
								// for a non-hex field.
								b[m]	= Convert.ToByte(SaCamStdafx2.get_Item_ss3(s1,m+1," -"),16);
							}
							CamNF284Ext.put_MAC_284(c,b);
							verup_before[c] = SaCamStdafx2.cmp_CAM_inf(SaCamStdafx2.now_cam_inf[c],SaCamStdafx2.new_cam_inf[c]);
							j	= verup_before[c];
							// The comparison result is kept in verup_before[c] for later steps.
							// Every value, including those not listed, leads to step 3 sub-step 0.
							if(j == 5) {						// 全てアップデートあり
								ChangeModeNo(c,3,0);
								break;
							} else if(j == 3) {					// 旧デバイスバージョンなし
								ChangeModeNo(c,3,0);
								break;
							} else if(j == 0) {					// 旧アップデートバージョンなし
								ChangeModeNo(c,3,0);
								break;
							} else if(j == 4) {					// アップデートなし
								ChangeModeNo(c,3,0);
								break;
							}
							ChangeModeNo(c,3,0);
							break;
						} else {
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,5009);
							ChangeModeNo(c,-1,0);
							break;
						}
					} else if(m == 7) {
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,cGet.CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c,-1,0);
						break;
					} else if(m == 23) {
						timer_pause[c] = true;
						break;	// 通信中はログしない
					}
					// The 403 path sets the error without calling Stop_Thrd, unlike the fallback
					// failure below.
					if(cGet.CheckHttpState() == 403) {
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,cGet.CheckHttpState());
						ChangeModeNo(c,-1,0);
						break;
					}
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /cgi-bin/getinfo?FILE=1  NF28x エラー NF28x_d_cgi_getinfo_read ②");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7002,tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c,-1,0);
					break;

				// wait
				case 2:
					if(timeout_timer[c] == 0) {
						ChangeModeNo(c,2,0);
					}
					break;
			}
			return 0;
		}

		///***********************************************************************************
		/// <summary>
		/// NF28x_d_GET_setup_network
		/// </summary>
		///***********************************************************************************
		private int NF28x_d_GET_setup_network(
			int 	c,
			int 	timeout
		){
			int 	m;
			http_GET_xx cGet;

			m = s_md[c];

			switch(m) {
				case 0:
					Stop_Thrd(c);
					if(start_setup_network(c) < 0) break;
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /admin/setup_network.html");
					ChangeModeNo(c,3,1);
					timeout_timer[c] = timeout * 2;
					break;

				case 1:
					cGet = tEthe_http_GET_xx[c];
					m = cGet.CheckExe();
					if(m == 0) {
						if(timeout_timer[c] != 0) break;
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /admin/setup_network.html  NF28x エラー NF28x_d_GET_setup_network ①");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003,5003);
						Stop_Thrd(c);
						ChangeModeNo(c,-1,0);
						break;
					} else if(m == 1) {
						string s1 = string.Copy(cGet.ssAckData());
						if(get_rx_network(s1,c) == 0) {
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003,5009);
							Stop_Thrd(c);
							ChangeModeNo(c,-1,0);
							break;
						}
						// giSpeed[c] must hold an unsigned decimal number here; Convert.ToUInt32
						// throws on other text before the value is stored as an int.
						if(st_mode != 0) CamNF284Ext.put_giSpeed_284(c,(int)Convert.ToUInt32(giSpeed[c]));
						Stop_Thrd(c);
						ChangeModeNo(c,4,0);
						break;
					} else if(m == 7) {
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /admin/setup_network.html  NF28x エラー NF28x_d_GET_setup_network ③");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003,tEthe_http_GET_xx[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c,-1,0);
						break;
					} else if(m == 23) {
						timer_pause[c] = true;
						break;	// 通信中はログしない
					}
					// A 401 answer is logged separately, but it gets the same error handling as
					// the fallback failure below.
					if(cGet.CheckHttpState() == 401) {
						SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /admin/setup_network.html  NF28x エラー NF28x_d_GET_setup_network ⑤");
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003,tEthe_http_GET_xx[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c,-1,0);
						break;
					}
					SaCamStdafx2.ssFileWrite(c,mode[c]+".  > HTTP GET /admin/setup_network.html  NF28x エラー NF28x_d_GET_setup_network ④");
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7003,tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c,-1,0);
					break;
			}
			return 0;
		}
	}
}
