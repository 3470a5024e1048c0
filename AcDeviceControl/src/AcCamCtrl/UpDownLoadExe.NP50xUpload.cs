/*                                                                          *
 *      UpDownLoadExe.cs                                                    *
 *          PANPro NP50x 遠隔設定ダウンロード／アップロード                 *
 *                                                                          */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	public partial class UpDownLoadExe : IDisposable
	{
#region "DWLD モード"	//GET /cgi-bin/cam_evr

		////////////////////////////////////////////////////////////////////////////////////
		//NP50x_d_GET_cgi_cam_evr
		//GET /cgi-bin/cam_evr (cam_evr_no)
		//	リターン
		//	0:OK　それ以外:エラー
		private int NP50x_d_GET_cgi_cam_evr(int c, int timeout)
		{
			int			i;
			string		st;
			int			ret;
			string		s1;

			// Each call runs one tick of this step for channel c, chosen by the sub-mode s_md[c]:
			// 0 starts the GET, 1 polls it, 2 waits before a retry. Every path returns 0, and
			// outcomes are reported through ChangeModeNo and ether_cam[c].error.
			switch (s_md[c])
			{
			case 0:
				Stop_Thrd(c);
				// In download mode the step sends nothing and jumps straight to a_END, so the
				// register pages are read only when xUpDnMode is not 0.
				if (xUpDnMode==0)//0=ﾀﾞｳﾝﾛｰﾄﾞ　1=アップﾛｰﾄﾞ
				{
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ". > HTTP GET /cgi-bin/cam_evr は、ペアモードなので、パスして終了");
					ChangeModeNo(c, (int)UpDownMode.a_END, 0);
					return 0;
				}
				// cam_evr_no[c] indexes both CAM_EVR_502_CMD, which gives the request for the
				// current page, and CAM_EVR_502_TBL, which gives the index of the next page.
				s1 = SaNP502cfg.CAM_EVR_502_CMD[cam_evr_no[c]];

				// If the request cannot be started, this method leaves the mode unchanged, so
				// sub-mode 0 tries again on the next call.
				if (start_Download_cgi(c, s1) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP GET " + s1);
				ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr, 1);
				// The deadline is set only on the first attempt, so one budget covers all retries
				// of a page. For example, timeout 5 gives timeout_timer 10, and retries do not
				// refill it. When the next page starts, retry is reset to 0, which gives that page
				// a fresh deadline.
				if (retry[c] == 0)
				{
					timeout_timer[c] = timeout * 2;
				}
				// rx_timer is zeroed here and checked against 606 in sub-mode 1 to decide when a
				// silent request counts as failed.
				rx_timer[c] = 0;
				break;
			case 1:
				http_GET_xx tEthe = tEthe_http_GET_xx[c];
				ret = tEthe.CheckExe();
				switch (ret)
				{
				case 0:
					if (rx_timer[c] >= 606)
					{
						// With the overall deadline used up, the error is recorded and control
						// goes to d_cgi_set_server2 rather than a_END, so the ftpserver post is
						// still sent and that step ends the chain.
						if (timeout_timer[c] == 0)
						{
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ① エラー " + 0);
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5003);
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
							return 0;
						}
						// While the deadline has time left, a silent request is retried: retry_tim
						// is set to 0, so sub-mode 2 restarts the GET on its very next call.
						SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ② エラー " + 0);
						retry[c]++;
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr,2);
						retry_tim[c] = 0;
						return 0;
					}
					break;
				case 1:
					{
						// The value is taken from the third element marked class="CssTdLJ" in the
						// reply. A reply with fewer than three markers, or with no '<' after the
						// third one, counts as a bad reply and goes to retry or error like the
						// other failures.
						st = string.Copy(tEthe.ssAckData());
						i = st.IndexOf("class=\"CssTdLJ\">",0);
						if (i < 0)
						{
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > " + st);
							if (timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ③ エラー " );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ④ エラー " );
							retry[c]++;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr,2);
							// Unlike the silent-timeout path, a bad reply waits until retry_tim[c]
							// reads 0 before sub-mode 2 resends.
							retry_tim[c] = 2;
							return 0;
						}
						i = st.IndexOf("class=\"CssTdLJ\">",i+1);
						if (i < 0)
						{
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > " + st);
							if (timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑤ エラー " );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑥ エラー " );
							retry[c]++;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr,2);
							retry_tim[c] = 2;
							return 0;
						}
						i = st.IndexOf("class=\"CssTdLJ\">",i+1);
						if (i < 0 || st.IndexOf("<", i + 16) < 0)
						{
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > " + st);
							if (timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑦ エラー " );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑧ エラー " );
							retry[c]++;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr,2);
							retry_tim[c] = 2;
							return 0;
						}
						// The marker text class="CssTdLJ"> is 16 characters long, so the value
						// starts right after it and runs to the next '<'. For example, the tail
						// class="CssTdLJ">1,2,3</td> yields "1,2,3".
						i = i + 16;
						int len = st.IndexOf("<", i) - i;
						st = st.Substring(i, len);

						SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > " + st);
						// The page text is passed to set_EEP_data_502 with its page index. A false
						// return is handled like a bad reply: retry if time remains, otherwise
						// record error 5025 and go to set_server2.
						if (CamNP502Ext.set_EEP_data_502(c, cam_evr_no[c], st) == false)
						{
							if (timeout_timer[c] == 0)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑫ エラー " );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑬ エラー " );
							retry[c]++;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr,2);
							retry_tim[c] = 2;
							return 0;
						}
						//ＥＥＰ書込み完了
						Stop_Thrd(c);
						//可変長レジストリ一覧完了チェック
						cam_evr_no[c] = SaNP502cfg.CAM_EVR_502_TBL[cam_evr_no[c]];
						// A negative entry in CAM_EVR_502_TBL ends the page list. Any other value
						// loops back to sub-mode 0 with retry cleared to fetch that page.
						if (cam_evr_no[c] >= 0)
						{
							//可変長レジストリ一覧で次のページがあるなら　ダウンロード処理
							retry[c] = 0;
							ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr, 0);
							return 0;
						}
						// After the last page, a plain download ends at a_END. When xUpDnMode is 1
						// it ends through d_cgi_set_server2 instead.
						if (st_mode == (int)UpDownMode.a_DOWNLOAD)
						{
							if (xUpDnMode == 1)
							{//0=ﾀﾞｳﾝﾛｰﾄﾞ　1=アップﾛｰﾄﾞ
								ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
								return 0;
							}
							ChangeModeNo(c, (int)UpDownMode.a_END, 0);
							return 0;	//完了
						}
						//アップロード処理なら、設定を送信する
						if (load_upload_data_SEPA(c) < 0)
						{
							// In upload mode the saved settings are loaded next. If loading fails,
							// the chain ends at a_END without sending the ftpserver post.
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5007);
							ChangeModeNo(c, (int)UpDownMode.a_END, 0);
							return 0;
						}
						// The upload chain runs set_basic, then two image_adjust posts, then
						// privacymode, then u_END. retry is cleared here so set_basic starts with
						// its full retry count.
						ChangeModeNo(c, (int)UpDownMode.u_cgi_set_basic, 0);
						retry[c] = 0;
						break;
					}
				case 7://可変長レジストリ読み込み失敗
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑨ エラー " + 7);
					// For transfer failures, the second error code comes from the HTTP state of
					// the GET object rather than a fixed number.
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
					break;
				case 23://エーラー１０秒経過
					// Result 23 only sets timer_pause[c]. The step stays in sub-mode 1 and polls
					// again on the next call.
					timer_pause[c] = true;
					break;
				default:
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑩ エラー " + ret);
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, tEthe_http_GET_xx[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 0);
					break;
				}
				break;
			case 2://httpリトライ
				// Sub-mode 2 does nothing until retry_tim[c] reads 0, then returns to sub-mode 0
				// to resend the same page.
				if (retry_tim[c] == 0)
				{
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > d_GET_cgi_cam_evr ⑪ エラー "  );
					ChangeModeNo(c, (int)UpDownMode.d_GET_cgi_cam_evr, 0);
					return 0;
				}
				break;
			}
			return 0;
		}
#endregion

#region "設定一覧を送信する　ダウンロードモードでも使用する"
		////////////////////////////////////////////////////////////////////////////////////
		//NP50x_d_cgi_set_server2
		//POST /cgi-bin/set_server
		//	リターン
		//	0:OK　それ以外:エラー
		private int NP50x_d_cgi_set_server2(int c, int timeout)
		{
			int		ret;

			string	st;
			http_POST_x tEthe = null;
			switch (s_md[c])
			{
			case 0:
				Stop_Thrd(c);

				// The only field posted is ftpserver, taken from iFtpServer[c] for this channel.
				// Both the download path and the error paths of the page reads end here.
				st = "ftpserver=" + iFtpServer[c];
				if (start_http_POST_set_server(c, st) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/set_server?"+st);

				ChangeModeNo(c, (int)UpDownMode.d_cgi_set_server2, 1);
				// Unlike the page reads, this step has no retry; one deadline of timeout * 2
				// covers the whole post.
				timeout_timer[c] = timeout * 2;
				break;
			case 1:
				////////////////////////////////////////////////
				tEthe = tEthe_http_POST_x[c];
				ret = tEthe.CheckExe();
				switch (ret)
				{
				case 0:
					// The deadline counts down only while CheckEnd reports 9000. Any other value
					// refills it to timeout * 2, so the error fires only after a continuous 9000
					// period outlasts it.
					if (tEthe.CheckEnd() == 9000)
					{
						if (timeout_timer[c] == 0)
						{
							SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NP50x エラー NP50x_d_cgi_set_server2 ①" );
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7006, 5003);
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.a_END, 0);
							return 0;
						}

						break;
					}
					timeout_timer[c] = timeout * 2;
					break;
				case 1:
						// Any completed post ends the chain at a_END; the reply body is not
						// examined.
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);//a-END
						break;
				case 23://エーラー１０秒経過
					timer_pause[c] = true;
					break;
				default:
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/set_server  NP50x エラー NP50x_d_cgi_set_server2 ③" );
					SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7006, tEthe_http_POST_x[c].CheckHttpState());
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.a_END, 0);//a-END
					break;
				}
				break;
			}
			return 0;
		}
#endregion

#region "アップロード モード"
		////////////////////////////////////////////////////////////////////////////////////
		//NP50x_u_start_ready
		//	リターン
		//	0:OK　それ以外:エラー
		public static int NP50x_u_start_ready(int c, int timeout)
		{
			// Returns 0 without doing anything, and neither argument is read.
			return 0;
		}

#endregion


#region "アップロード カメラから完了通知(POST /cgi-bin/cgi_xml_alm)を受けて実行する"
		////////////////////////////////////////////////////////////////////////////////////
		//NP50x_u_cgi_set_basic
		//cgi_set_basic
		//	リターン
		//	0:OK　それ以外:エラー
		private int NP50x_u_cgi_set_basic(int c, int timeout)
		{
			int ret;
			http_POST_x tEthe = null;
			switch (s_md[c])
			{
			case 0:
				Stop_Thrd(c);
				// get_set_basic builds the post body from the settings loaded for channel c. The
				// first deadline is fixed at 18, whatever timeout is passed in.
				string st = CamNP502Ext.get_set_basic(c);
				if (start_http_POST_cgi_set_basic(c, st) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_set_basic?"+st );
				ChangeModeNo(c, (int)UpDownMode.u_cgi_set_basic, 1);
				timeout_timer[c] = 18;

				break;
			case 1:
				////////////////////////////////////////////////
				tEthe = tEthe_http_POST_x[c];
				ret = tEthe.CheckExe();
				switch (ret)
				{
				case 0:
					// While CheckEnd reports anything other than 9000, timeout_timer is held at 2.
					// Once 9000 is seen, the remaining count runs down, and expiry leads to a
					// retry.
					if (tEthe.CheckEnd() == 9000)
					{
						if (timeout_timer[c] == 0)
						{
							// retry is tested before it is incremented, so a step entered with
							// retry 0 allows 11 retries, 12 posts in all, before giving up. On the
							// 12th failure retry is 11, which is greater than 10.
							if (retry[c] > 10)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_set_basic ① エラー" );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7012, 5003);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.a_END, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_set_basic ② エラー retry " + retry[c]);
							retry[c]++;
							// The same timeout_timer doubles as the wait before resending: 8 after
							// a timeout, 2 after a failed transfer. Sub-mode 2 resends when it
							// reaches 0.
							timeout_timer[c] = 8;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.u_cgi_set_basic, 2);
							break;
						}
						break;
					}
					timeout_timer[c] = 2;
					break;
				case 1:
					st = string.Copy(tEthe.ssAckData());
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.u_cgi_image_adjust, 0);
					// retry is cleared, and image_adjust starts again from the first of its two
					// posts.
					retry[c] = 0;
					image_adjust_2nd.Remove(c);
					break;
				case 23://エーラー１０秒経過
					timer_pause[c] = true;
					break;
				default:
					// An HTTP 403 is not retried and ends the chain at once, with the status as
					// the error code.
					if (tEthe.CheckHttpState() == 403)
					{//cgi_set_basic 送信キー違反は エラー
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7012, tEthe.CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						break;
					}
					if (retry[c] > 10)
					{

						SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > エラー NP50x_u_cgi_cgi_set_basic ③" );
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7012, tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_set_basic ③ エラー retry " + retry[c]);
					retry[c]++;
					timeout_timer[c] = 2;
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.u_cgi_set_basic, 2);
					break;
				}
				break;
			case 2://httpリトライ待ち
				// The resend goes back to sub-mode 0, which rebuilds the body from get_set_basic
				// and restarts the deadline at 18.
				if (timeout_timer[c] == 0)
				{
					ChangeModeNo(c, (int)UpDownMode.u_cgi_set_basic, 0);
					return 0;
				}
				break;
			}
			return 0;
		}
#endregion

#region "アップロード カメラから完了通知(POST /cgi-bin/cgi_xml_alm)を受けて実行する"
		////////////////////////////////////////////////////////////////////////////////////
		//NP50x_u_cgi_xml_alm
		//POST /cgi-bin/cgi_xml_alm (xml_alm)
		//	リターン
		//	0:OK　それ以外:エラー
		private int NP50x_u_cgi_xml_alm(int c, int timeout)
		{
			bool hot = true;

			int ret;
			http_POST_x tEthe = null;
			switch (s_md[c])
			{
			case 0:
				Stop_Thrd(c);
				string st = CamNP502Ext.get_xml_alm(c);
				// hot is always true, so this test is true when get_xml_alm returns null or empty.
				// In that case nothing is sent: the step logs, clears retry and moves to
				// u_cgi_xml_alm_END without setting an error code.
				if (hot == string.IsNullOrEmpty(st))
				{//送信データNG
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_xml_alm ④ エラー" );
					ChangeModeNo(c, (int)UpDownMode.u_cgi_xml_alm_END, 0);
					retry[c] = 0;
					break;
				}
				if (start_http_POST_cgi_xml_alm(c, st) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_xml_alm?"+st );
				ChangeModeNo(c, (int)UpDownMode.u_cgi_xml_alm, 1);
				// The timing and retry rules are the same as for set_basic: start at 18, hold at 2
				// until CheckEnd reports 9000, wait 8 or 2 before a resend, and allow at most 11
				// retries.
				timeout_timer[c] = 18;

				break;
			case 1:
				////////////////////////////////////////////////
				tEthe = tEthe_http_POST_x[c];
				ret = tEthe.CheckExe();
				switch (ret)
				{
				case 0:
					if (tEthe.CheckEnd() == 9000)
					{
						if (timeout_timer[c] == 0)
						{
							if (retry[c] > 10)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_xml_alm ① エラー" );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7012, 5003);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.a_END, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_xml_alm ② エラー retry " + retry[c]);
							retry[c]++;
							timeout_timer[c] = 8;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.u_cgi_xml_alm, 2);
							break;
						}
						break;
					}
					timeout_timer[c] = 2;
					break;
				case 1:
					st = string.Copy(tEthe.ssAckData());
					Stop_Thrd(c);
					// A completed post goes to u_cgi_xml_alm_END with retry cleared; the reply
					// text is copied but not checked.
					ChangeModeNo(c, (int)UpDownMode.u_cgi_xml_alm_END, 0);
					retry[c] = 0;
					break;
				case 23://エーラー１０秒経過
					timer_pause[c] = true;
					break;
				default:
					// A 403 ends the chain immediately with error 7012 and the status, and is not
					// retried.
					if (tEthe.CheckHttpState() == 403)
					{//NP50x のキー組み合わせ誤り　xml_alm が③のリトライでも送信キー違反になる場合は エラー
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7012, tEthe.CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						break;
					}
					if (retry[c] > 10)
					{

						SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > エラー NP50x_u_cgi_cgi_xml_alm ③" );
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7012, tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/cgi_xml_alm ③ エラー retry " + retry[c]);
					retry[c]++;
					timeout_timer[c] = 2;
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.u_cgi_xml_alm, 2);
					break;
				}
				break;
			case 2://httpリトライ待ち
				if (timeout_timer[c] == 0)
				{
					ChangeModeNo(c, (int)UpDownMode.u_cgi_xml_alm, 0);
					return 0;
				}
				break;
			}
			return 0;
		}

#endregion

#region "アップロード"		//POST /cgi-bin/image_adjust

		/// <summary>
		/// Holds each channel whose first image_adjust post has succeeded. An entry is removed
		/// after the second post, and by set_basic's success path, so every upload chain starts
		/// with the first post. On error paths the entry is left in place.
		/// </summary>
		private readonly HashSet<int> image_adjust_2nd = new HashSet<int>();

		////////////////////////////////////////////////////////////////////////////////////
		//NP50x_u_cgi_image_adjust
		//POST /cgi-bin/image_adjust
		//	リターン
		//	0:OK　それ以外:エラー
		private int NP50x_u_cgi_image_adjust(int c, int timeout)
		{
			int ret;
			string st;
			http_POST_x tEthe = null;
			switch (s_md[c])
			{
			case 0:
				Stop_Thrd(c);
				// image_adjust_2nd selects the post: get_image_adjust1 until the first post
				// has succeeded, then get_image_adjust2.
				switch (image_adjust_2nd.Contains(c) ? 1 : 0)
				{
					case 0:
						st = CamNP502Ext.get_image_adjust1(c);
						break;
					case 1:
						st = CamNP502Ext.get_image_adjust2(c);
						break;
					default:
						st = CamNP502Ext.get_image_adjust1(c);
						break;
				};

				// A resend from sub-mode 2 comes back here and picks its body again from
				// image_adjust_2nd, so a retry of the second post resends get_image_adjust2.
				if (start_http_POST_image_adjust(c, st) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/image_adjust?"+st);
				ChangeModeNo(c, (int)UpDownMode.u_cgi_image_adjust, 1);
				timeout_timer[c] = 18;

				break;
			case 1:
				////////////////////////////////////////////////
				tEthe = tEthe_http_POST_x[c];
				ret = tEthe.CheckExe();
				switch (ret)
				{
				case 0:
					if (tEthe.CheckEnd() == 9000)
					{
						if (timeout_timer[c] == 0)
						{
							if (retry[c] > 10)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/image_adjust ① エラー" );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7018, 5003);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.a_END, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/image_adjust ② エラー retry " + retry[c]);
							retry[c]++;
							timeout_timer[c] = 8;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.u_cgi_image_adjust, 2);
							break;
						}
						break;
					}
					// While CheckEnd is not 9000, the deadline is held at 2. Expiry after 9000
					// retries with an 8 wait, up to 11 retries.
					timeout_timer[c] = 2;
					break;
				case 1:
					st = string.Copy(tEthe.ssAckData());
					Stop_Thrd(c);
					// After the first post succeeds, image_adjust_2nd is set and the step waits 2
					// before sending the second post. Only after the second post does the chain
					// move on to privacymode.
					if (!image_adjust_2nd.Contains(c))
					{//まだ第一送信
						image_adjust_2nd.Add(c);
						retry[c] = 0;
						timeout_timer[c] = 2;
						ChangeModeNo(c, (int)UpDownMode.u_cgi_image_adjust,2);
						break;//戻る
					}
					// Reaching this line means the second post succeeded. The channel's entry is
					// removed and retry is cleared for privacymode.
					ChangeModeNo(c, (int)UpDownMode.u_cgi_privacymode, 0);
					retry[c] = 0;
					image_adjust_2nd.Remove(c);
					break;
				case 23://エーラー１０秒経過
					timer_pause[c] = true;
					break;
				default:
					// A 403 on either image_adjust post ends the chain with error 7018 and the
					// status, without retrying.
					if (tEthe.CheckHttpState() == 403)
					{//image_adjust 送信キー違反は エラー
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7018, tEthe.CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						break;
					}
					if (retry[c] > 10)
					{
						SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > エラー NP50x_u_cgi_image_adjust ③" );
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7018, tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/image_adjust ③ エラー retry " + retry[c]);
					retry[c]++;
					timeout_timer[c] = 2;
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.u_cgi_image_adjust, 2);
					break;
				}
				break;
			case 2://httpリトライ待ち
				if (timeout_timer[c] == 0)
				{
					ChangeModeNo(c, (int)UpDownMode.u_cgi_image_adjust, 0);
					return 0;
				}
				break;
			}
			return 0;
		}


#endregion


		////////////////////////////////////////////////////////////////////////////////////
		//NP50x_u_cgi_privacymode
		//POST /cgi-bin/privacymode
		//	リターン
		//	0:OK　それ以外:エラー
		private int NP50x_u_cgi_privacymode(int c, int timeout)
		{
			int ret;
			http_POST_x tEthe = null;
			switch (s_md[c])
			{
			case 0:
				Stop_Thrd(c);
				// privacymode is the last post of the upload chain. It uses the same 18 / 2 / 8
				// timer pattern and the 11-retry limit as the earlier posts, with error code 7055.
				string st = CamNP502Ext.get_privacymode(c);
				if (start_http_POST_privacymode(c, st) < 0)
				{
					return 0;
				}
				SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/privacymode?"+st );
				ChangeModeNo(c, (int)UpDownMode.u_cgi_privacymode, 1);
				timeout_timer[c] = 18;

				break;
			case 1:
				////////////////////////////////////////////////
				tEthe = tEthe_http_POST_x[c];
				ret = tEthe.CheckExe();
				switch (ret)
				{
				case 0:

					if (tEthe.CheckEnd() == 9000)
					{
						if (timeout_timer[c] == 0)
						{
							if (retry[c] > 10)
							{
								SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/privacymode ① エラー" );
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7055, 5003);
								Stop_Thrd(c);
								ChangeModeNo(c, (int)UpDownMode.a_END, 0);
								return 0;
							}
							SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/privacymode ② エラー retry " + retry[c]);
							retry[c]++;
							timeout_timer[c] = 8;
							Stop_Thrd(c);
							ChangeModeNo(c, (int)UpDownMode.u_cgi_privacymode, 2);
							break;
						}
						break;
					}
					timeout_timer[c] = 2;
					break;
				case 1:
					st = string.Copy(tEthe.ssAckData());
					Stop_Thrd(c);
					// Success moves to u_END, which is the normal finish of an upload.
					ChangeModeNo(c, (int)UpDownMode.u_END, 0);
					retry[c] = 0;
					break;
				case 23://エーラー１０秒経過
					timer_pause[c] = true;
					break;
				default:
					if (tEthe.CheckHttpState() == 403)
					{//privacymode 送信キー違反は エラー
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7055, tEthe.CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						break;
					}

					// Failures other than 403 are resent through sub-mode 2 after a 2-count wait.
					// Once retry exceeds 10, the chain ends at a_END with the HTTP state as the
					// error code.
					if (retry[c] > 10)
					{

						SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > エラー NP50x_u_cgi_privacymode ③" );
						SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7055, tEthe_http_POST_x[c].CheckHttpState());
						Stop_Thrd(c);
						ChangeModeNo(c, (int)UpDownMode.a_END, 0);
						return 0;
					}
					SaCamStdafx2.ssFileWrite(c, mode[c]+ ".  > HTTP POST /cgi-bin/privacymode ③ エラー retry " + retry[c]);
					retry[c]++;
					timeout_timer[c] = 2;
					Stop_Thrd(c);
					ChangeModeNo(c, (int)UpDownMode.u_cgi_privacymode, 2);
					break;
				}
				break;
			case 2://httpリトライ待ち
				if (timeout_timer[c] == 0)
				{
					ChangeModeNo(c, (int)UpDownMode.u_cgi_privacymode, 0);
					return 0;
				}
				break;
			}
			return 0;
		}
	}
}
