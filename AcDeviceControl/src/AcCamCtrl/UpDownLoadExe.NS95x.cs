using System;
using System.IO;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    public partial class UpDownLoadExe : IDisposable
    {
		//NS95x「一括」ブロック
        //--------------------------------------------
        private int NS95x_d_FTP_download(int c, int timeout)
        {
            // Mode 6 handler: sub-step 0 prepares the FTP file names and starts the download, and
            // sub-step 1 polls it, leading to mode 7 on success and mode 8 on any failure.
            int ret;
            string fileName1;

            switch (s_md[c])
            {
                case 0:	//------------- ftp get system.cfg
                    this.Stop_Thrd(c);
                    this.set_FTP_file_950(c);
                  	// When CheckDatFile reports a .dat file for this camera, the download and
                  	// every EVR step are skipped and the run goes straight to FTP upload at mode
                  	// 13, sub-step 0.
                  	if (CheckDatFile(c)) { 
                    	CopyDatToFTPname(c); 
                        // 0.	> ★[一括]＆[アップ]＆[*.dat]なので、FTPアップにいきなりジャンプ
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > ★[一括]＆[アップ]＆[*.dat]なので、FTPアップにいきなりジャンプ");
                        // mode and s_md are written directly here, which has the same effect as
                        // ChangeModeNo(c, 13, 0).
                        this.mode[c] = 13;
                        this.s_md[c] = 0;
                        break;
                   	}

                   	// If the transfer cannot be started, s_md stays 0, so the start is attempted
                   	// again the next time this step runs.
                   	if (this.start_ftp_Down(c) < 0) break;
                    // 0.e	> ftp get  "system.cfg"
                  	SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"system.cfg\"");
                    
                    this.ChangeModeNo(c, 6, 1);
                    // The deadline is twice the timeout argument; for example, timeout 30 gives
                    // timeout_timer 60. Only its reaching zero is checked below.
                    this.timeout_timer[c] = timeout << 1;
                    break;

                case 1:
                    // CheckExe codes used here: 0 still running, 1 finished, 3 and any other
                    // unlisted value are errors, and 23 only sets the pause flag.
                    ret = this.tEthe_ftp_Up_Down[c].CheckExe();

                    if (ret == 0)
                    {
                        // A running transfer counts as failed only after timeout_timer has reached
                        // zero. Until then each poll does nothing.
                        if (this.timeout_timer[c] == 0)
                        {
                            // 1.	> ftp get ns950setup.dat ① エラー 0
                            SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"ns950setup.dat\" ① エラー " + 0);
                            SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, 5003);
                            this.Stop_Thrd(c);
                            // Failures move to mode 8, the FTP-server step, rather than ending the
                            // run, so that step still runs after a failed download.
                            this.ChangeModeNo(c, 8, 0);
                        }
                    }
                    else if (ret == 1)
                    {
                        this.Stop_Thrd(c);

                        // SetUpOLD_PC is the file just downloaded. It is copied over SetUpNEW_PC,
                        // with overwrite set, so both names hold the same content.
                        fileName1 = FILEPATH[c] + SetUpOLD_PC[c];
                        string fileName2 = FILEPATH[c] + SetUpNEW_PC[c];

                        try
                        {
                            File.Delete(fileName2);
                            File.Copy(fileName1, fileName2, true);
                        }
                        catch(Exception)
                        {
                            // A failed delete or copy leaves ether_cam[c].error unchanged and
                            // moves on to mode 8.
                            this.ChangeModeNo(c, 8, 0);
                            return 0;
                        }

                       	// The version check runs only after the copy, so an unsupported camera
                       	// still leaves both setup files written before the run moves to mode 8.
                       	if (!ver_chk[c]) {
                       		// 3.	> FTP GET の直後で非対応バージョン終了
                         	SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET の直後で非対応バージョン終了");
                       		this.ChangeModeNo(c, 8, 0);
                       		return 0;
                       	}

						//-----  ここまで来れば現在の設定が手に入ったので、CAMから EVR 取得する。
                        this.retry[c] = 0;
                        // Both counters must start at 0 for mode 7: cam_evr_no selects the first
                        // EVR command, and retry == 0 is what arms its timeout.
                        this.cam_evr_no[c] = 0;

                        this.ChangeModeNo(c, 7, 0);
                    }
                    else if (ret == 3)
                    {
                        // 4.	> ftp get ns950setup.dat ② エラー 3
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"ns950setup.dat\" ② エラー " + 3);
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, tEthe_ftp_Up_Down[c].CheckStatusCode());

                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                    else if (ret == 23)
                    {
                        // Code 23 only sets timer_pause for this camera and leaves the sub-step
                        // unchanged, so polling continues on the next call.
                        this.timer_pause[c] = true;
                    }
                    else
                    {
                        // 5.	> ftp get ns950setup.dat ③ エラー XX
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"ns950setup.dat\" ③ エラー " + ret);

                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, tEthe_ftp_Up_Down[c].CheckStatusCode());

                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                    break;

                default:
                    break;
            }

            return 0;
        }

		//*******************************************************#
        //	近未来録画ｶﾒﾗ受信ＥＶＲ応答
        //*******************************************************#
        private int NS95x_d_GET_cgi_cam_evr(int c, int timeout)
        {
			// 一括$$$$$$$$$$$$$$$$$$$$$$$$$$$
            int ret;
            // Mode 7 handler: reads EVR entry cam_evr_no[c] by HTTP GET, extracts one table cell
            // from the reply and stores it, looping until the table lookup returns a negative
            // number.
            int nStartIndex;
            string rstr;
        
            http_GET_xx tMy;

            switch (s_md[c])
            {
                case 0:
                    Stop_Thrd(c);
                    // With xUpDnMode 0 the whole EVR read is skipped and the run ends with mode
                    // -1.
                    if (xUpDnMode == 0) {
                        // . > HTTP GET /cgi-bin/cam_evr は、ペアモードなので、パスして終了
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP GET /cgi-bin/cam_evr は、ペアモードなので、パスして終了");
                        ChangeModeNo(c, -1, 0);
                        return 0;
                	}

					// The request text comes from the current EVR number, so each pass through
					// sub-step 0 fetches exactly one entry.
					string sz = CamNS950Ext.get_CAM_EVR_950_CMD(cam_evr_no[c]);
                  	if (start_Download_cgi(c, sz) < 0) break;
                    // x.c.	> HTTP GET /cgi-bin/cam_evr
                  	SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET " + sz);

                    this.ChangeModeNo(c, 7, 1);
                    // The deadline is armed only on the first attempt. Retries share it, so once
                    // it reaches zero any further failure is final instead of being retried.
                    if (this.retry[c] == 0)
                    {
						//通信タイムアウト時間のセット
                        this.timeout_timer[c] = timeout << 1;
                    }
                    // rx_timer restarts for every request. A reply is judged late only after
                    // rx_timer reaches 606 (100 * 6 + 6).
                    this.rx_timer[c] = 0;
                    break;

                case 1:
                    tMy = this.tEthe_http_GET_xx[c];
                    
					ret = tMy.CheckExe();
					if (ret == 0)
                    {
                        if (this.rx_timer[c] >= 100 * 6 + 6)
                        {
                            //	x.d.	> エラー0。d_GET_cgi_cam_evr。①
                            if (this.timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ① エラー " + 0);

                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5003);

                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, 8, 0);
                            }
                            else
                            {
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ② エラー " + 0);

                                this.retry[c]++;
                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, 7, 2);
                                // retry_tim 0 lets sub-step 2 return to sub-step 0 on the next
                                // call, while the parse-failure paths below set 2 to wait longer
                                // first.
                                this.retry_tim[c] = 0;
                            }
                        }
                    }
                    else if (ret == 1)
                    {

                        // The reply is searched three times for the marker class="CssTdLJ">, and
                        // only the cell after the third occurrence is used.
                        rstr = string.Copy(tMy.ssAckData());

                        nStartIndex = rstr.IndexOf("class=\"CssTdLJ\">", 0);
                        // Each missing marker is handled the same way: final error 7004/5025 to
                        // mode 8 once timeout_timer is zero, otherwise a retry through sub-step 2.
                        if (nStartIndex < 0)
                        {
                            // x.d.	> エラー。d_GET_cgi_cam_evr。③
                            SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + rstr);

                            if (this.timeout_timer[c] == 0)
                            {
                                this.Stop_Thrd(c);

                                // x.d.	> エラー。d_GET_cgi_cam_evr。③
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ③ エラー ");

                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

                                this.ChangeModeNo(c, 8, 0);
                            }
                            else
                            {
                                // x.d.	> エラー。d_GET_cgi_cam_evr。④
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ④ エラー ");

                                this.retry[c]++;
                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, 7, 2);
                                this.retry_tim[c] = 2;
                            }
                            break;
                        }

                        nStartIndex = rstr.IndexOf("class=\"CssTdLJ\">", nStartIndex + 1);
                        if (nStartIndex < 0)
                        {
                            // x.d.	> エラー。d_GET_cgi_cam_evr。⑤
                            SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + rstr);
                            if (this.timeout_timer[c] == 0)
                            {
                                // x.d.	> エラー。d_GET_cgi_cam_evr。⑤
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑤ エラー ");

                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, 8, 0);
                            }
                            else
                            {
                                // x.d.	> エラー。d_GET_cgi_cam_evr。⑥
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑥ エラー ");

                                this.retry[c]++;
                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, 7, 2);
                                this.retry_tim[c] = 2;
                            }
                            break;
                        }

                        nStartIndex = rstr.IndexOf("class=\"CssTdLJ\">", nStartIndex + 1);
                        // Also requires a '<' after the third marker's 16 characters. Without it
                        // the length worked out below would be negative and Substring would throw.
                        if (nStartIndex < 0 || rstr.IndexOf("<", nStartIndex + 16) < 0)
                        {
                            // x.d.	> エラー。d_GET_cgi_cam_evr。⑦
                            SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + rstr);
                            if (this.timeout_timer[c] == 0)
                            {
                                this.Stop_Thrd(c);
                                // x.d.	> エラー。d_GET_cgi_cam_evr。⑦
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑦ エラー ");

                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

                                this.ChangeModeNo(c, 8, 0);
                            }
                            else
                            {
                                // x.d.	> エラー。d_GET_cgi_cam_evr。⑧
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑧ エラー ");
                                this.retry[c]++;
                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, 7, 2);
                                this.retry_tim[c] = 2;
                            }
                            break;
                        }

                        // 16 is the length of class="CssTdLJ">. For a reply ending
                        // class="CssTdLJ">ON 00</td>, the start moves past the marker and len
                        // stops at '<', giving "ON 00".
                        nStartIndex = nStartIndex + 16;
                        int len = rstr.IndexOf("<", nStartIndex) - nStartIndex;
                        rstr = rstr.Substring(nStartIndex, len);

                        // x.d.	> ON 00 00 00 00 00 00
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + rstr);

                        // The extracted text is handed to set_EEP_data_950 under the current EVR
                        // number. If it is rejected, the same timeout-or-retry choice applies, and
                        // the logs mark the two outcomes ⑫ and ⑬.
                        if (!CamNS950Ext.set_EEP_data_950(c, cam_evr_no[c], rstr))
                        {
                            if (this.timeout_timer[c] == 0)
                            {
                                this.Stop_Thrd(c);
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑫ エラー ");

                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5025);

                                this.ChangeModeNo(c, 8, 0);
                            }
                            else
                            {
                                this.retry[c]++;
                                this.Stop_Thrd(c);
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑬ エラー ");
                                this.ChangeModeNo(c, 7, 2);
                                this.retry_tim[c] = 2;
                            }
                            break;
                        }

                        this.Stop_Thrd(c);
                        // get_CAM_EVR_950_TBL gives the next EVR number to read from the one just
                        // stored. A negative value means no entries remain.
                        this.cam_evr_no[c] = CamNS950Ext.get_CAM_EVR_950_TBL(c, cam_evr_no[c]);
 
                        if (this.cam_evr_no[c] >= 0) {
                            retry[c] = 0;
                            // The next entry starts with retry reset to 0, so it arms a fresh
                            // deadline in sub-step 0.
                            this.ChangeModeNo(c, 7, 0);

                        }
                        else {
                        	// When st_mode is 0 the EVR read is the last step: xUpDnMode 1
                        	// continues to mode 8, and any other value ends with mode -1.
                        	if (st_mode == 0) {
	                        	if (xUpDnMode == 1)
	                            	this.ChangeModeNo(c, 8, 0);
	                            else
	                            	this.ChangeModeNo(c, -1, 0);
                        		break;
                        	}

							// Otherwise the upload data is loaded before mode 9. If that fails,
							// error 7004/5007 is set and the run ends without uploading.
							if (load_upload_data_SEPA(c) < 0) {
								SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, 5007);
							 	this.ChangeModeNo(c, -1, 0);
							 	break;
							}

                            retry[c] = 0;
                            this.ChangeModeNo(c, 9, 0);	// 	950から変更する...
                        }
    
                    }
                    else if (ret == 7)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑨ エラー " + 7);

                        // Code 7 and any unlisted code take the HTTP state from the GET object as
                        // the error detail and move to mode 8 without a retry.
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, tMy.CheckHttpState());

                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                    else if (ret == 23)
                    {
                        this.timer_pause[c] = true;
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑩ エラー " + ret);

                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7004, tMy.CheckHttpState());

                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                    break;

                case 2:
                    // Sub-step 2 is the retry wait. It goes back to sub-step 0 only when retry_tim
                    // reaches zero, and sub-step 0 then sends the request for the same EVR number
                    // again.
                    if (this.retry_tim[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑪ エラー ");

                        this.ChangeModeNo(c, 7, 0);
                    }
                    break;

                default:
                    break;
            }

            return 0;
        }

		//*******************************************************#
        //	CAM_SET_SERVER
        //	FtpServer の登録
        //*******************************************************#
        private int NS95x_d_cgi_set_server2(int c, int timeout)
        {
            // Mode 8 handler: posts the stored FTP server value for this camera, ending the run
            // with mode -1 whether the post succeeds or fails.
            int ret;
            http_POST_x tHpost;

            switch (s_md[c])
            {
                case 0:
                    this.Stop_Thrd(c);

                    // The body is a single form field built from iFtpServer[c].
                    string strWritePost = "ftpserver=" + iFtpServer[c];
                    
                    if (this.start_http_POST_set_server(c, strWritePost) < 0)
                    {
                        break;
                    }

                 	SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + strWritePost);

					this.ChangeModeNo(c, 8, 1);
                    this.timeout_timer[c] = timeout << 1;
                    break;

                case 1:
                    tHpost = this.tEthe_http_POST_x[c];
                    ret = tHpost.CheckExe();

                    if (ret == 0)
                    {
                        // The timeout is judged only while CheckEnd reports 9000. Any other value
                        // refreshes the deadline in the else branch, so the wait is measured from
                        // the last change.
                        if (tHpost.CheckEnd() == 9000)
                        {
                            //timeoutチェック
                            if (this.timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS95x エラー NS95x_d_cgi_set_server2 ①");

                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7006, 5003);

                                this.Stop_Thrd(c);
                                // A timeout sets 7006/5003 and ends the run, since mode -1 follows
                                // on both success and failure.
                                this.ChangeModeNo(c, -1, 0);
                            }
                        }
                        else
                        {
                            this.timeout_timer[c] = timeout << 1;
                        }
                    }
                    else if (ret == 1)
                    {
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, -1, 0);
                    }
                    else if (ret == 23)
                    {
                        this.timer_pause[c] = true;
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS95x エラー NS95x_d_cgi_set_server2 ③");

                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7006, tEthe_http_POST_x[c].CheckHttpState());

                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, -1, 0);
                    }

                    break;
                
                default:
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Returns 0 for any input without using c or timeout.
        /// </summary>
        public static int NS95x_u_start_ready(int c, int timeout)
        {
            return 0;
        }

        private int NS95x_u_cgi_image_adjust(int c, int timeout)
        {
            // Mode 9 handler: posts the black-and-white setting from get_black_white_950 and
            // retries timeouts and most errors up to a retry limit before giving up.
            http_POST_x tHpost;
            int ret;

            switch (s_md[c])
            {
                case 0:
                    this.Stop_Thrd(c);
                    //	x.	> HTTP POST /cgi-bin/image_adjust
                    string pbw = CamNS950Ext.get_black_white_950(c);
                    if (this.start_http_POST_image_adjust(c, pbw) < 0) break;

                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/image_adjust?" + pbw);

                    this.ChangeModeNo(c, 9, 1);
                    // The deadline here is a fixed 18 and does not use the timeout argument.
                    this.timeout_timer[c] = 18;
                    break;

                case 1:
                    tHpost = this.tEthe_http_POST_x[c];
                    ret = tHpost.CheckExe();

                    if (ret == 0)
                    {
                        if (tHpost.CheckEnd() == 9000)
                        {
                            if (this.timeout_timer[c] == 0)
                            {
                                // retry must pass 10 before the failure is final. Starting from
                                // the 0 left by mode 7, failures at retry 0 to 10 are retried, so
                                // the twelfth failure ends the run.
                                if (this.retry[c] > 10)
                                {
                                    // 0.	> HTTP POST /cgi-bin/image_adjust ① エラー
                                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/image_adjust ① エラー");

                                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7018, 5003);

                                    this.Stop_Thrd(c);
                                    this.ChangeModeNo(c, -1, 0);
                                }
                                else
                                {
                                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/image_adjust ② エラー "
                                       	+ "retry " + this.retry[c]);

                                    this.retry[c]++;

                                    // A timeout retry waits 8 ticks in sub-step 2 before posting
                                    // again.
                                    this.timeout_timer[c] = 8;
                                    this.Stop_Thrd(c);
                                    
                                    this.ChangeModeNo(c, 9, 2);
                                }
                            }
                        }
                        else
                        {
                            // While CheckEnd is not 9000 the deadline is held at 2. The longer
                            // wait applies only once CheckEnd reports 9000.
                            this.timeout_timer[c] = 2;
                        }

                    }
                    else if (ret == 1)
                    {
                        String rstr = string.Copy(tHpost.ssAckData());

                        // cam_evr_no and retry are reset so that mode 10 starts from a clean
                        // state.
                        this.cam_evr_no[c] = 0;
                        this.Stop_Thrd(c);

                        this.ChangeModeNo(c, 10, 0);
                        retry[c] = 0;
                    }
                    else if (ret == 23)
                    {
                        this.timer_pause[c] = true;
                    }
                    else
                    {
                        // HTTP state 403 is treated as final with no retry, and the state becomes
                        // the error detail.
                        if (this.tEthe_http_POST_x[c].CheckHttpState() == 403)
                        {
                            SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7018, tHpost.CheckHttpState());
                            this.Stop_Thrd(c);
                            this.ChangeModeNo(c, -1, 0);
                        }
                        else
                        {
                            if (this.retry[c] > 10)
                            {
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > エラー NS95x_u_cgi_image_adjust ③");

                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7018, tEthe_http_POST_x[c].CheckHttpState());
                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, -1, 0);
                            }
                            else
                            {
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/image_adjust ③ エラー "
                                   + "retry " + this.retry[c]);

                                this.retry[c]++;

                                // Other errors retry after 2 ticks instead of 8, sharing the same
                                // retry counter and limit as timeouts.
                                this.timeout_timer[c] = 2;
                                this.Stop_Thrd(c);
                                this.ChangeModeNo(c, 9, 2);
                            }
                        }
                    }
                    break;
                case 2:
                    // Sub-step 2 only waits for timeout_timer to reach zero, then posts again from
                    // sub-step 0.
                    if (this.timeout_timer[c] == 0)
                    {
                        this.ChangeModeNo(c, 9, 0);
                    }
                    break;

                default:
                    break;
            }

            return 0;
        }

		//*******************************************************#
        //	近未来録画ｶﾒﾗ受信ＥＶＲ応答
        //*******************************************************#
        private int NS95x_u_PUT_cgi_cam_evr1(int c, int timeout) {

        	// 一括$$$$$$$$$$$$$$$$$$$$$$$$$$$
            int ret;
            
            // Mode 10 handler: runs the cam_evr1 post and tracks how many commands have completed.
            // Every outcome leads to mode 11 except the xUpDnMode 0 jump to mode 13.
            http_POST_e1 tHpost;
        
                     
            switch (s_md[c])
            {
                case 0:
                	Stop_Thrd(c);
                	if (xUpDnMode == 0) {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 は、ペアモードなのでパスして、FTPアップにジャンプ");
                        // With xUpDnMode 0 this post is skipped and the run jumps straight to FTP
                        // upload at mode 13.
                        mode[c] = 13;
                        s_md[c] = 0;
                        break;
                	}

                	if (this.start_http_POST_cam_evr1(c) < 0) break;

                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1");
                    this.ChangeModeNo(c, 10, 1);
                    
                    this.timeout_timer[c] = timeout << 1;

                    // cnt_cam_evr1 holds the last completed-command count seen, and ctx_cam_evr1
                    // holds that count divided by 16 at the last progress log.
                    this.cnt_cam_evr1[c] = 0;
                    this.ctx_cam_evr1[c] = 0;
                    break;

                case 1:
                    tHpost = this.tEthe_http_POST_e1[c];
                    ret = tHpost.CheckExe();

                    if (ret == 0)
                    {
                        // The deadline is an idle limit: it is reset every time CheckEnd reports a
                        // new count, so a long post fails only if progress stalls for the full
                        // period.
                        if (this.cnt_cam_evr1[c] == tHpost.CheckEnd())
                        {
                            //timeoutチェック
                            if (this.timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 ① エラー ");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7007, 5003);
                                this.Stop_Thrd(c);
                                // Even a timeout moves on to the restart step (mode 11) after
                                // recording 7007/5003.
                                this.ChangeModeNo(c, 11, 0);
                                break;
                            }
                        }
                        else
                        {
                            this.cnt_cam_evr1[c] = tHpost.CheckEnd();
                            this.timeout_timer[c] = timeout << 1;
                        }

                        // A progress line is written each time the count crosses a multiple of 16.
                        // For example, when the count goes from 15 to 16, 16 / 16 = 1 differs from
                        // 0, so "17" is logged and ctx becomes 1.
                        if ((this.cnt_cam_evr1[c] / 16) != this.ctx_cam_evr1[c])
                        {
                            SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 OK " + (this.cnt_cam_evr1[c] + 1) +
                                "個のコマンドが終了");
                            this.ctx_cam_evr1[c] = this.cnt_cam_evr1[c] / 16;
                        }

                    }
                    else if (ret == 1)
                    {
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 11, 0);
                    }
                    else if (ret == 14)
                    {
                        // Code 14 and unlisted codes both record the HTTP state and continue to
                        // mode 11. Only the log line differs.
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 ② エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7007,
                        	tEthe_http_POST_e1[c].CheckHttpState());
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 11, 0);
                    }
                    else if (ret == 23)
                    {
                        this.timer_pause[c] = true;
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 ③ エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7007, tEthe_http_POST_e1[c].CheckHttpState());
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 11, 0);
                    }

                    break;
                
                default:
                    break;
            }

            return 0;
        }

		/*******************************************************#
		 *	x.c.	> HTTP POST /cgi-bin/initial
		 *	Cgi Initial Command 応答
		 *******************************************************/
		private int NS95x_u_cgi_initial_res(int c, int timeout)
		{
			// 一括$$$$$$$$$$$$$$$$$$$$$$$$$$$
			int ret;
			// Mode 11 handler: sends cmd=restart, then waits a fixed time in sub-step 2 before
			// moving to mode 12.
			http_POST_x tHpost;

			switch (s_md[c]) {
			case 0:
				this.Stop_Thrd(c);
				string strWritePost = "cmd=restart";
				if (this.start_http_POST_initial(c, strWritePost) < 0)
					break;

				SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/initial?" + strWritePost);

				this.ChangeModeNo(c, 11, 1);

				this.timeout_timer[c] = timeout << 1;
				break;

			case 1:
				tHpost = this.tEthe_http_POST_x[c];
				ret = tHpost.CheckExe();

				if (ret == 0) {
					// As in mode 8, only a CheckEnd of 9000 lets the deadline run out. A timeout
					// records 7008/5003 and ends with mode -1.
					if (tHpost.CheckEnd() == 9000) {
						if (this.timeout_timer[c] == 0) {
							SaCamStdafx2.ssFileWrite(c, this.mode[c] + ". > HTTP POST /cgi-bin/initial ① エラー ");
							SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7008, 5003);
							this.Stop_Thrd(c);
							this.ChangeModeNo(c, -1, 0);
						}
					} else {
						this.timeout_timer[c] = timeout << 1;
					}
				} else if (ret == 1) {
					// Success and unlisted error codes are treated alike: both set a 118-tick wait
					// and go to sub-step 2 without recording an error.
					this.timeout_timer[c] = 118;
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, 11, 2);
				} else if (ret == 23) {
					this.timer_pause[c] = true;
				} else {
					this.timeout_timer[c] = 118;
					this.Stop_Thrd(c);
					this.ChangeModeNo(c, 11, 2);
				}
				break;

			case 2:
				if (this.timeout_timer[c] == 0) {
					this.Stop_Thrd(c);
					// Mode 12 is reached only after the 118-tick wait has run out.
					this.ChangeModeNo(c, 12, 0);
				}
				break;

			default:
				break;
			}

			return 0;
		}
		// 一括$$$$$$$$$$$$$$$$$$$$$$$$$$$
		
	} // End of UpDownLoadExe
} // End of namespace
