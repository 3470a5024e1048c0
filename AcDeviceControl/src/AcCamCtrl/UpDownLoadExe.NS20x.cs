/*
 * Runs HTTP exchanges with NS20x-type units for channel c as step machines that a caller invokes
 * again and again. Each method switches on s_md[c]: step 0 starts a request, step 1 polls the
 * request object's CheckExe status, and step 2, where present, waits for a per-channel counter to
 * reach 0. State shared across calls lives in per-channel arrays (timeout_timer, retry, retry_tim,
 * cam_evr_no and the cnt/ctx counters), and each outcome is passed to ChangeModeNo as the next
 * mode and step. Failures store a code from DeviceCtrl.MakeDllRetCode in
 * SaCamStdafx2.ether_cam[c].error. The download method walks a table-linked chain of cam_evr GETs,
 * and the POST methods send the server, image adjust, two cam_evr blocks and an initial command;
 * the NS484 model uses its own tables, sends reset rather than restart, and skips the second
 * cam_evr POST.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    public partial class UpDownLoadExe : IDisposable
    {
        #region  NS202
        /// <summary>
        /// Reads one cam_evr entry per pass. Step 0 sends the GET chosen by cam_evr_no[c]. Step 1
        /// takes the text after the third CssTdLJ cell marker, stores it through CamNS202Ext, and
        /// follows the model's CAM_EVR_TBL to the next entry; a negative entry ends the chain.
        /// Recoverable failures increment retry[c] and go to step 2, while unrecoverable ones store
        /// an error and go to E_2. Every path returns 0.
        /// </summary>
        private int NS20x_d_GET_cgi_cam_evr(int c, int timeout)
        {
            int idx;
            int pos;
            string rcvstr;
            int stat;
            string cmd;

            // s_md[c] is the step within the current mode: 0 starts the GET, 1 polls it, and 2
            // waits before starting it again.
            switch (s_md[c])
            {
                case 0:
                    // Stop_Thrd is called before each new request and on every exit from the
                    // polling step.
                    Stop_Thrd(c);
                    // When xUpDnMode is 0, the log marks this as pair mode: no GET is sent and the
                    // channel goes straight to Idle.
                    if (xUpDnMode == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP GET /cgi-bin/cam_evr は、ペアモードなので、パスして終了");
                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                        return (0);
                    }
                    // The same model test later picks CAM_EVR_TBL_484 or CAM_EVR_TBL, so a given
                    // model uses the same cam_evr_no[c] index with its own command table and its
                    // own next-entry table.
                    if (SaCamStdafx2.get_ModelNo(c) == (int)NwType.NS484)
                    {
                        cmd = SaNS202cfg.CAM_EVR_CMD_484[cam_evr_no[c]];
                    }
                    else
                    {
                        cmd = SaNS202cfg.CAM_EVR_CMD[cam_evr_no[c]];
                    }
                    // If the GET cannot be started, nothing here changes the step, so the next
                    // call runs step 0 again.
                    if (start_Download_cgi(c, cmd) < 0)
                    {
                        return (0);
                    }

                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP GET " + cmd);
                    // Step 1, passed here, is the polling case below.
                    ChangeModeNo(c, (int)EtherModeNo.D_2, 1);
                    // The budget is armed only on the first attempt, so retries keep counting down
                    // the same timeout_timer[c]. Once it reaches 0, the next failure is final
                    // instead of another retry. Example: a timeout of 5 gives a budget of 10 (5 <<
                    // 1) that has to cover the first GET and all its retries.
                    if (retry[c] == 0)
                    {
                        timeout_timer[c] = timeout << 1;
                    }
                    // rx_timer[c] restarts at zero for each attempt. The no-response check in step
                    // 1 does nothing until it reaches 606.
                    rx_timer[c] = 0;
                    return (0);

                case 1:
                    // Status 0 means still running, 1 means a reply arrived, 23 sets the pause
                    // flag, and 7 and every unlisted value are fatal.
                    http_GET_xx xx = tEthe_http_GET_xx[c];
                    stat = xx.CheckExe();
                    if (stat == 0)
                    {
                        // Below 606 nothing is judged. At or above it, a zero timeout_timer[c]
                        // makes the missing reply fatal; otherwise this attempt is dropped and
                        // retried.
                        if (rx_timer[c] >= 600 + 6)
                        {
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ① エラー " + stat);
                                // The error code pairs the GETDATA command kind with a no-response
                                // status, and the channel moves to E_2 step 0.
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_NO_RES);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                return (0);
                            }
                            else
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ② エラー " + stat);
                                retry[c]++;
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.D_2, 2);
                                // retry_tim[c] is set to 0 here, so step 2 restarts the GET on its
                                // next call with no delay. The reply-format retries below set it
                                // to 2 and therefore wait until it is back to 0.
                                retry_tim[c] = 0;
                                return (0);
                            }
                        }
                    }
                    else if (stat == 1)
                    {
                        // The reply must hold at least three class="CssTdLJ"> markers, and only
                        // the text after the third one, up to the next '<', is used. Each search
                        // starts one past the previous hit so that the same marker is not counted
                        // twice.
                        rcvstr = String.Copy(xx.ssAckData());
                        pos = rcvstr.IndexOf("class=\"CssTdLJ\">");
                        if (pos < 0)
                        {
                            // Each missing marker logs the whole reply. It then fails for good
                            // with E_ETHER_RESDATA_ERR if the budget is spent, or schedules a
                            // delayed retry otherwise.
                            SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > " + rcvstr);
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ③ エラー ");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_RESDATA_ERR);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                return (0);
                            }
                            else
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ④ エラー ");
                                retry[c]++;
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.D_2, 2);
                                retry_tim[c] = 2;
                                return (0);
                            }
                        }
                        pos = rcvstr.IndexOf("class=\"CssTdLJ\">", pos + 1);
                        if (pos < 0)
                        {
                            SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > " + rcvstr);
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑤ エラー ");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_RESDATA_ERR);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                return (0);
                            }
                            else
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑥ エラー ");
                                retry[c]++;
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.D_2, 2);
                                retry_tim[c] = 2;
                                return (0);
                            }
                        }
                        pos = rcvstr.IndexOf("class=\"CssTdLJ\">", pos + 1);
                        // The second test ensures a '<' follows the value, so the length computed
                        // below cannot be negative.
                        if (pos < 0 || rcvstr.IndexOf("<", pos + 16) < 0)
                        {
                            SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > " + rcvstr);
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑦ エラー ");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_RESDATA_ERR);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                return (0);
                            }
                            else
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑧ エラー ");
                                retry[c]++;
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.D_2, 2);
                                retry_tim[c] = 2;
                                return (0);
                            }
                        }
                        // 16 is the length of the marker text, so pos now points at the value's
                        // first character. Example: for a tail of class="CssTdLJ">1A2B</td> the
                        // value read is 1A2B.
                        pos += 16;
                        idx = rcvstr.IndexOf("<", pos) - pos;
                        rcvstr = rcvstr.Substring(pos, idx);
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > " + rcvstr);
                        // set_EEP_data_484 and set_EEP_data_202 take the entry index and the
                        // extracted text. A false result is handled exactly like a malformed
                        // reply: fatal once the budget is spent, otherwise a delayed retry of the
                        // same entry.
                        if (SaCamStdafx2.get_ModelNo(c) == (int)NwType.NS484)
                        {
                            if (!CamNS202Ext.set_EEP_data_484(c, cam_evr_no[c], rcvstr))
                            {
                                if (timeout_timer[c] == 0)
                                {
                                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑫ エラー ");
                                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_RESDATA_ERR);
                                    Stop_Thrd(c);
                                    ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                    return (0);
                                }
                                else
                                {
                                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑬ エラー ");
                                    retry[c]++;
                                    Stop_Thrd(c);
                                    ChangeModeNo(c, (int)EtherModeNo.D_2, 2);
                                    retry_tim[c] = 2;
                                    return (0);
                                }
                            }
                            else
                            {
                                Stop_Thrd(c);
                                // The table maps the entry just stored to the next entry to fetch,
                                // and a negative value means the chain is complete.
                                cam_evr_no[c] = SaNS202cfg.CAM_EVR_TBL_484[cam_evr_no[c]];
                                if (cam_evr_no[c] >= 0)
                                {
                                    // Clearing retry[c] makes step 0 re-arm timeout_timer[c], so
                                    // each entry starts with a fresh budget.
                                    retry[c] = 0;
                                    ChangeModeNo(c, (int)EtherModeNo.D_2, 0);
                                    return (0);
                                }
                                else
                                {
                                    // With st_mode 0 the chain ends here: xUpDnMode 1 moves to E_2
                                    // and any other value moves to Idle. With any other st_mode,
                                    // load_upload_data_SEPA turns the downloaded data into upload
                                    // data.
                                    if (st_mode == 0)
                                    {
                                        if (xUpDnMode == 1)
                                        {
                                            ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                            return (0);
                                        }
                                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                                        return (0);
                                    }
                                    if (load_upload_data_SEPA(c) < 0)
                                    {
                                        // A failure from load_upload_data_SEPA stores the
                                        // upload-data error and sends the channel to Idle, not to
                                        // E_2.
                                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_UPLOAD_DATA_ERR);
                                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                                        return (0);
                                    }
                                    retry[c] = 0;
                                    // U_4 is the mode NS20x_u_cgi_image_adjust uses for its own
                                    // steps, so NS484 sends the image adjust POST first. That POST
                                    // starts counting its retry limit from the retry[c] cleared
                                    // here.
                                    ChangeModeNo(c, (int)EtherModeNo.U_4, 0);
                                    return (0);
                                }
                            }
                        }
                        else
                        {
                            // This branch mirrors the NS484 one, using the other model's store
                            // call and next-entry table.
                            if (!CamNS202Ext.set_EEP_data_202(c, cam_evr_no[c], rcvstr))
                            {
                                if (timeout_timer[c] == 0)
                                {
                                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑫ エラー ");
                                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_RESDATA_ERR);
                                    Stop_Thrd(c);
                                    ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                    return (0);
                                }
                                else
                                {
                                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑬ エラー ");
                                    retry[c]++;
                                    Stop_Thrd(c);
                                    ChangeModeNo(c, (int)EtherModeNo.D_2, 2);
                                    retry_tim[c] = 2;
                                    return (0);
                                }
                            }
                            else
                            {
                                Stop_Thrd(c);
                                cam_evr_no[c] = SaNS202cfg.CAM_EVR_TBL[cam_evr_no[c]];
                                if (cam_evr_no[c] >= 0)
                                {
                                    retry[c] = 0;
                                    ChangeModeNo(c, (int)EtherModeNo.D_2, 0);
                                    return (0);
                                }
                                else
                                {
                                    if (st_mode == 0)
                                    {
                                        if (xUpDnMode == 1)
                                        {
                                            ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                                            return (0);
                                        }
                                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                                        return (0);
                                    }
                                    if (load_upload_data_SEPA(c) < 0)
                                    {
                                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_UPLOAD_DATA_ERR);
                                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                                        return (0);
                                    }
                                    // Unlike the NS484 path, this goes straight to U_3_2 with
                                    // cam_evr_no[c] at 0 and retry[c] cleared, the same state a
                                    // successful image adjust leaves behind.
                                    cam_evr_no[c] = 0;
                                    ChangeModeNo(c, (int)EtherModeNo.U_3_2, 0);
                                    retry[c] = 0;
                                    return (0);
                                }
                            }
                        }
                    }
                    else if (stat == 7)
                    {
                        // Status 7 is fatal without retry, and the stored code carries
                        // CheckHttpState() instead of a fixed status.
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑨ エラー " + stat);
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, tEthe_http_GET_xx[c].CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                        return (0);
                    }
                    else if (stat == 23)
                    {
                        // Status 23 only sets timer_pause[c]. The step stays at 1 and polling goes
                        // on with the next call.
                        timer_pause[c] = true;
                    }
                    else
                    {
                        // Every status not handled above is fatal in the same way as status 7.
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑩ エラー " + stat);
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_GETDATA, tEthe_http_GET_xx[c].CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.E_2, 0);
                        return (0);
                    }
                    break;

                case 2:
                    // Step 2 waits until retry_tim[c] is 0 and then returns to step 0 of D_2.
                    // Because cam_evr_no[c] is unchanged on the retry paths, the same entry is
                    // requested again.
                    if (retry_tim[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > d_GET_cgi_cam_evr ⑪ エラー ");
                        ChangeModeNo(c, (int)EtherModeNo.D_2, 0);
                        return (0);
                    }
                    break;
            }

            return (0);
        }
        #endregion

        #region  NS202 IPアドレス設定 
        /// <summary>
        /// Sends the FTP server setting for channel c as a single POST with no retry. Success and
        /// failure both return to Idle, and they differ only in whether ether_cam[c].error was set.
        /// </summary>
        private int NS20x_d_cgi_set_server2(int c, int timeout)
        {
            int stat;
            string sendstr;
            http_POST_x xx;

            switch (s_md[c])
            {
                case 0:
                    Stop_Thrd(c);

                    // The form body is built from iFtpServer[c] for this channel.
                    sendstr = "ftpserver=" + iFtpServer[c];
                    if (start_http_POST_set_server(c, sendstr) < 0)
                    {
                        return (0);
                    }
                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + sendstr);
                    // Step 1 is the polling case below.
                    ChangeModeNo(c, (int)EtherModeNo.D_3, 1);
                    // The budget is armed on every start here, because this method never retries.
                    timeout_timer[c] = timeout << 1;
                    return (0);

                case 1:
                    xx = tEthe_http_POST_x[c];
                    stat = xx.CheckExe();
                    if (stat == 0)
                    {
                        // While the request runs, a CheckEnd value of 9000 leaves timeout_timer[c]
                        // counting toward the no-response error. Any other value resets it to the
                        // full budget, so the error comes only after a whole budget passes with
                        // CheckEnd at 9000.
                        if (xx.CheckEnd() == 9000)
                        {
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS20x エラー " + "NS20x_d_cgi_set_server2 ①");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_SETSERVER, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_NO_RES);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                                return (0);
                            }
                        }
                        else
                        {
                            timeout_timer[c] = timeout << 1;
                        }
                    }
                    else if (stat == 1)
                    {
                        // Status 1 is success; no reply content is read.
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                        return (0);
                    }
                    else if (stat == 23)
                    {
                        timer_pause[c] = true;
                    }
                    else
                    {
                        // Every status other than 0, 1 and 23 ends the request with the HTTP state
                        // as the error code.
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/set_server  NS20x エラー " + "NS20x_d_cgi_set_server2 ③");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_SETSERVER, tEthe_http_POST_x[c].CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                        return (0);
                    }
                    break;
            }

            return (0);
        }
        #endregion

        #region  NS20x アップロード開始許可
        /// <summary>
        /// Returns 0 without touching any channel state. Because it is static, it cannot read the
        /// instance arrays the other steps share.
        /// </summary>
        public static int NS20x_u_start_ready(int c, int timeout)
        {
            return (0);
        }
        #endregion

        #region  NS20xイメージ調整
        /// <summary>
        /// Posts the image adjust settings and retries on timeouts and on most failures, up to 11
        /// retries counted in retry[c]. On success it resets cam_evr_no[c] and moves to U_3_2.
        /// </summary>
        private int NS20x_u_cgi_image_adjust(int c, int timeout)
        {
            int stat;
            http_POST_x xx;
            string sendstr;

            switch (s_md[c])
            {
                case 0:
                    Stop_Thrd(c);

                    // The body comes entirely from CamNS202Ext.get_black_white for this channel.
                    sendstr = CamNS202Ext.get_black_white(c);
                    if (start_http_POST_image_adjust(c, sendstr) < 0)
                    {
                        return (0);
                    }
                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/image_adjust?" + sendstr);
                    ChangeModeNo(c, (int)EtherModeNo.U_4, 1);
                    // The budget is a fixed 18, independent of the timeout argument. Every retry
                    // passes through step 0 again, so each attempt gets 18.
                    timeout_timer[c] = 18;
                    return (0);

                case 1:
                    xx = tEthe_http_POST_x[c];
                    stat = xx.CheckExe();
                    if (stat == 0)
                    {
                        // A CheckEnd value of 9000 lets the budget run down. Any other value sets
                        // it to 2, not back to 18, so once the value changes the request has a
                        // much shorter budget left.
                        if (xx.CheckEnd() == 9000)
                        {
                            if (timeout_timer[c] == 0)
                            {
                                // The test comes before the increment, so retry[c] values 0
                                // through 10 all retry: that is 11 retries and 12 attempts before
                                // the error at 11.
                                if (retry[c] <= 10)
                                {
                                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/image_adjust ② エラー retry " + retry[c]);
                                    retry[c]++;
                                    // Step 2 waits for this 8 to reach 0 before going back to step
                                    // 0.
                                    timeout_timer[c] = 8;
                                    Stop_Thrd(c);
                                    ChangeModeNo(c, (int)EtherModeNo.U_4, 2);
                                    return (0);
                                }
                                else
                                {
                                    SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/image_adjust ① エラー");
                                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_IMAGEADJUST, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_NO_RES);
                                    Stop_Thrd(c);
                                    ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                                    return (0);
                                }
                            }
                        }
                        else
                        {
                            timeout_timer[c] = 2;
                        }
                    }
                    else if (stat == 1)
                    {
                        string rcvstr;
                        rcvstr = String.Copy(xx.ssAckData());
                        // U_3_2 is entered with cam_evr_no[c] at 0 and retry[c] cleared, the same
                        // state the non-NS484 download path sets.
                        cam_evr_no[c] = 0;
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.U_3_2, 0);
                        retry[c] = 0;
                        return (0);
                    }
                    else if (stat == 23)
                    {
                        timer_pause[c] = true;
                    }
                    else if (xx.CheckHttpState() == SaDefine.HTTP_403)
                    {
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_IMAGEADJUST, xx.CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                        return (0);
                    }
                    else
                    {
                        // Other failures retry after a wait of 2 in step 2. They share the same
                        // 11-retry limit as timeouts, since both paths increment retry[c].
                        if (retry[c] <= 10)
                        {
                            SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > HTTP POST /cgi-bin/image_adjust ③ エラー retry " + retry[c]);
                            retry[c]++;
                            timeout_timer[c] = 2;
                            Stop_Thrd(c);
                            ChangeModeNo(c, (int)EtherModeNo.U_4, 2);
                            return (0);
                        }
                        else
                        {
                            SaCamStdafx2.ssFileWrite(c, mode[c] + ".  > エラー NS20x_u_cgi_image_adjust ③");
                            SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_IMAGEADJUST, tEthe_http_POST_x[c].CheckHttpState());
                            Stop_Thrd(c);
                            ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                            return (0);
                        }
                    }
                    break;

                case 2:
                    // Waits for the value set by the retry path (8 or 2) to reach 0, then restarts
                    // at step 0, which arms 18 again.
                    if (timeout_timer[c] == 0)
                    {
                        ChangeModeNo(c, (int)EtherModeNo.U_4, 0);
                        return (0);
                    }
                    break;
            }

            return (0);
        }
        #endregion

        #region  NS202アップロードCAMSTAT1
        /// <summary>
        /// Posts the first cam_evr block and treats CheckEnd as a progress count, re-arming the
        /// timeout whenever the count moves. Success and failure both move on to U_5_2 step 0, with
        /// failures recorded in ether_cam[c].error.
        /// </summary>
        private int NS20x_u_PUT_cgi_cam_evr1(int c, int timeout)
        {
            int stat;
            int pos;
            http_POST_e1 xx;

            switch (s_md[c])
            {
                case 0:
                    Stop_Thrd(c);
                    // In pair mode (xUpDnMode 0) the POST is skipped by writing mode[c] and
                    // s_md[c] directly to D_5 step 0, without going through ChangeModeNo.
                    if (xUpDnMode == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 は、ペアモードなのでパスして、FTPアップにジャンプ");
                        mode[c] = (int)EtherModeNo.D_5;
                        s_md[c] = 0;
                        return (0);
                    }
                    if (start_http_POST_cam_evr1(c) < 0)
                    {
                        return (0);
                    }
                    SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1");
                    ChangeModeNo(c, (int)EtherModeNo.U_5_1, 1);
                    timeout_timer[c] = timeout << 1;
                    // cnt_cam_evr1[c] holds the last CheckEnd value seen, and ctx_cam_evr1[c]
                    // holds the last logged block of 16. Both start at 0 for each POST.
                    cnt_cam_evr1[c] = 0;
                    ctx_cam_evr1[c] = 0;
                    return (0);

                case 1:
                    xx = tEthe_http_POST_e1[c];
                    stat = xx.CheckExe();
                    if (stat == 0)
                    {
                        // An unchanged count means no progress, and only then does a zero timer
                        // count as no response. A changed count is stored and the full budget is
                        // re-armed.
                        if (cnt_cam_evr1[c] == xx.CheckEnd())
                        {
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 ① エラー ");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_PUTDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_NO_RES);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.U_5_2, 0);
                                return (0);
                            }
                        }
                        else
                        {
                            cnt_cam_evr1[c] = xx.CheckEnd();
                            timeout_timer[c] = timeout << 1;
                        }

                        // A progress line is logged each time the count enters a new block of 16.
                        // Example: a jump from 3 to 17 gives 17 / 16 = 1, which differs from the
                        // stored 0, so it logs 18 commands done and stores 1.
                        pos = cnt_cam_evr1[c];
                        if ((pos / 16) != ctx_cam_evr1[c])
                        {
                            SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 OK " + (pos + 1) + "個のコマンドが終了");
                            ctx_cam_evr1[c] = cnt_cam_evr1[c] / 16;
                        }
                    }
                    else if (stat == 1)
                    {
                        // Status 1 is success, and the next mode is the same U_5_2 used for
                        // failures.
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.U_5_2, 0);
                        return (0);
                    }
                    else if (stat == 14)
                    {
                        // Status 14 and unlisted statuses are handled alike apart from the log
                        // label.
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 ② エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_PUTDATA, tEthe_http_POST_e1[c].CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.U_5_2, 0);
                        return (0);
                    }
                    else if (stat == 23)
                    {
                        timer_pause[c] = true;
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr1 ③ エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_PUTDATA, tEthe_http_POST_e1[c].CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.U_5_2, 0);
                        return (0);
                    }
                    break;
            }

            return (0);
        }
        #endregion

        #region  NS202アップロードCAMSTAT2
        /// <summary>
        /// Runs the same progress-watching POST for the second block and ends at B_1_3 in every
        /// case. The NS484 model skips it entirely.
        /// </summary>
        private int NS20x_u_PUT_cgi_cam_evr2(int c, int timeout)
        {
            int stat;
            int pos;
            http_POST_e2 xx;

            switch (s_md[c])
            {
                case 0:
                    Stop_Thrd(c);
                    // NS484 skips this POST by writing mode[c] and s_md[c] straight to U_6_1 step
                    // 0.
                    if (SaCamStdafx2.get_ModelNo(c) == (int)NwType.NS484)
                    {
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr2 は、NW484なのでパスして、POST /cgi-bin/image_adjust?black_white=xx にジャンプ");
                        mode[c] = (int)EtherModeNo.U_6_1;
                        s_md[c] = 0;
                        return (0);
                    }
                    if (start_http_POST_cam_evr2(c) < 0)
                    {
                        return (0);
                    }
                    SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr2");
                    // B_1_2 with step 1 is the polling case below.
                    ChangeModeNo(c, (int)EtherModeNo.B_1_2, 1);
                    timeout_timer[c] = timeout << 1;
                    cnt_cam_evr2[c] = 0;
                    ctx_cam_evr2[c] = 0;
                    return (0);

                case 1:
                    xx = tEthe_http_POST_e2[c];
                    stat = xx.CheckExe();
                    if (stat == 0)
                    {
                        if (cnt_cam_evr2[c] == xx.CheckEnd())
                        {
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr2 ① エラー ");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_PUTDATA, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_NO_RES);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.B_1_3, 0);
                                return (0);
                            }
                        }
                        else
                        {
                            cnt_cam_evr2[c] = xx.CheckEnd();
                            timeout_timer[c] = timeout << 1;
                        }

                        // Uses the same block-of-16 logging as the first block, but reports the
                        // count as bytes and without the +1.
                        pos = cnt_cam_evr2[c];
                        if ((pos / 16) != ctx_cam_evr2[c])
                        {
                            SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr2 OK " + pos + "bytes");
                            ctx_cam_evr2[c] = cnt_cam_evr2[c] / 16;
                        }
                    }
                    else if (stat == 1)
                    {
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.B_1_3, 0);
                        return (0);
                    }
                    else if (stat == 14)
                    {
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr2 ② エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_PUTDATA, tEthe_http_POST_e2[c].CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.B_1_3, 0);
                        return (0);
                    }
                    else if (stat == 23)
                    {
                        timer_pause[c] = true;
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/cgi_cam_evr2 ③ エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_PUTDATA, tEthe_http_POST_e2[c].CheckHttpState());
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.B_1_3, 0);
                        return (0);
                    }
                    break;
            }

            return (0);
        }
        #endregion

        #region  NS202関連
        /// <summary>
        /// Sends an initial command (reset for NS484, restart otherwise). Whether the POST succeeds
        /// or fails, it then waits a fixed 118 in step 2 before moving to B_3; only a stall with no
        /// progress stores an error and goes to Idle.
        /// </summary>
        private int NS20x_u_cgi_initial_res(int c, int timeout)
        {
            int stat;
            http_POST_x xx;
            string sendstr;

            switch (s_md[c])
            {
                case 0:
                    Stop_Thrd(c);

                    if (SaCamStdafx2.get_ModelNo(c) == (int)NwType.NS484)
                    {
                        sendstr = "cmd=reset";
                    }
                    else
                    {
                        sendstr = "cmd=restart";
                    }

                    if (start_http_POST_initial(c, sendstr) < 0)
                    {
                        return (0);
                    }
                    SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/initial?" + sendstr);
                    // B_2_2 with step 1 is the polling case below.
                    ChangeModeNo(c, (int)EtherModeNo.B_2_2, 1);
                    timeout_timer[c] = timeout << 1;
                    return (0);

                case 1:
                    xx = tEthe_http_POST_x[c];
                    stat = xx.CheckExe();
                    if (stat == 0)
                    {
                        // The same 9000 no-progress rule as in the server setting applies here.
                        if (xx.CheckEnd() == 9000)
                        {
                            if (timeout_timer[c] == 0)
                            {
                                SaCamStdafx2.ssFileWrite(c, mode[c] + ". > HTTP POST /cgi-bin/initial ① エラー ");
                                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode((int)AcDll.CommandKind.ACDLL_INITIAL, (int)AcCamCtrl.DeviceCtrlStat.E_ETHER_NO_RES);
                                Stop_Thrd(c);
                                ChangeModeNo(c, (int)EtherModeNo.Idle, 0);
                                return (0);
                            }
                        }
                        else
                        {
                            timeout_timer[c] = timeout << 1;
                        }
                    }
                    else if (stat == 1)
                    {
                        // After success, a fixed wait of 118 replaces the timeout budget, and step
                        // 2 holds the channel until it reaches 0.
                        timeout_timer[c] = 118;
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.B_2_2, 2);
                        return (0);
                    }
                    else if (stat == 23)
                    {
                        timer_pause[c] = true;
                    }
                    else
                    {
                        // Failures other than a stall or status 23 store no error code, and the
                        // flow continues exactly as it does after success.
                        timeout_timer[c] = 118;
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.B_2_2, 2);
                        return (0);
                    }
                    break;

                case 2:
                    // When the wait expires, the channel moves on to B_3 step 0.
                    if (timeout_timer[c] == 0)
                    {
                        Stop_Thrd(c);
                        ChangeModeNo(c, (int)EtherModeNo.B_3, 0);
                        return (0);
                    }
                    break;
            }

            return (0);
        }
        #endregion

    }
}
