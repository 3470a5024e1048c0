/*
 * Runs a per-channel chain of camera steps: read device info over HTTP, read the network page,
 * post a set_server change, fetch system.cfg over FTP, walk a table of CGI pages, then post
 * set_server again. Each method is called repeatedly for channel c and branches on the sub-state
 * s_md[c]: 0 calls Stop_Thrd and starts a request, 1 polls CheckExe on the channel's HTTP or FTP
 * object, and 2 waits for retry_tim[c] to reach 0 before restarting. Steps hand over through
 * ChangeModeNo(c, step, sub), with 3 to 8 matching the methods in file order and -1 finishing.
 * Every method returns 0.
 */
namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System;

public partial class UpDownLoadExe : IDisposable
{
    /// <summary>
    /// Step 3 fetches /cgi-bin/getinfo?FILE=1 and works through the reply in order: the version
    /// check, the save file name, the NAME= value copied into camType[c], and the six MAC= bytes
    /// passed to put_MAC_304. It then moves on to step 4. A reply that is still missing once
    /// rx_timer reaches 0x25e is retried, but only while timeout_timer[c] is nonzero.
    /// </summary>
    private int NT3x4_d_cgi_getinfo_read(int c, int timeout)
    {
        string str;
        int str2;
        int num4;
        http_GET_xx on;
        // num is the sub-state: 0 starts the request, 1 polls it, 2 waits before a retry. Any
        // other value does nothing.
        int num = this.s_md[c];
        if (num == 0)
        {
            this.Stop_Thrd(c);
            // If start_DownloadCAMINF returns a negative value, the sub-state stays 0, so the next
            // call tries again.
            if (this.start_DownloadCAMINF(c) >= 0)
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1");
                this.ChangeModeNo(c, 3, 1);
                if (this.retry[c] == 0)
                {
                    // The deadline is armed only on the first try, so all retries share it. The
                    // value is doubled, e.g. a timeout of 300 gives 600.
                    this.timeout_timer[c] = (int) (((long)timeout) << 1);
                }
                // rx_timer restarts on every try; the 0x25e check in sub-state 1 compares against
                // it.
                this.rx_timer[c] = 0;
                // HTTP_STATE_STATE_REV (0x17) from CheckExe is the paused state; it sets timer_pause and is
                // treated as neither success nor failure. start_1st is set only when the request is not in
                // that state.
                if (this.tEthe_http_GET_xx[c].CheckExe() != AcProtocol.DefineValue.HTTP_STATE_STATE_REV)
                {
                    this.start_1st[c] = true;
                }
            }
            return 0;
        }
        if (num == 1)
        {
            if (this.tEthe_http_GET_xx[c].CheckExe() != AcProtocol.DefineValue.HTTP_STATE_STATE_REV)
            {
                this.start_1st[c] = true;
            }
            on = this.tEthe_http_GET_xx[c];
            int num2 = on.CheckExe();
            if (num2 == 0)
            {
                // While the request is still pending, nothing happens until rx_timer reaches 0x25e
                // (606). From then on, an expired timeout_timer ends the step and a live one
                // triggers a retry.
                if (this.rx_timer[c] >= 0x25e)
                {
                    if (this.timeout_timer[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NT3x4 エラー NT3x4_d_cgi_getinfo_read ①");
                        // The first MakeDllRetCode argument is this method's own value, used in
                        // all its errors. The second, 0x138b, marks an expired deadline here and
                        // in the other steps.
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, 0x138b);
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, -1, 0);
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1 ソフトタイムアウトエラー時の再送");
                        // A nonzero retry[c] stops the restart from re-arming timeout_timer.
                        // Setting retry_tim to 0 lets sub-state 2 restart on its next call.
                        int[] numArray = this.retry;
                        numArray[c]++;
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 3, 2);
                        this.retry_tim[c] = 0;
                    }
                }
            }
            else if (num2 == 1)
            {
                str = string.Copy(on.ssAckData());
                // The version check result reuses startIndex. A result of 1 or 2 is an error; any
                // other value goes on to the NAME= parse, which overwrites startIndex.
                int startIndex = SaCamStdafx2.get_CAM_ETHE_VER(c, str, SaCamStdafx2.get_ModelNo(c));
                this.ver_chk[c] = true;
                // ver_chk and the save file name are set before the version result is checked, so
                // they keep their new values even when the step then fails.
                this.sSaveFileName[c] = this.SetInfoFileNameNT304(c, str);
                this.Stop_Thrd(c);
                if (startIndex == 1)
                {
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, 0x1392);
                    this.ChangeModeNo(c, -1, 0);
                }
                else if (startIndex == 2)
                {
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, 0x1391);
                    this.ChangeModeNo(c, -1, 0);
                }
                else
                {
                    // Example: a reply "NAME=XY\r\n" at index 0 gives startIndex 5 and str2 7, so
                    // "XY" is copied, with 50 passed as the copy size.
                    startIndex = str.IndexOf("NAME=", 0) + 5;
                    str2 = str.IndexOf("\r\n", startIndex);
                    if ((startIndex >= 0) && ((str2 >= 0) && (startIndex < str2)))
                    {
                        SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[c], str.Substring(startIndex, str2 - startIndex), 50);
                        // A null from get_Item_ss2 means there is no MAC= value. It fails with
                        // 0x1391, the same code as an unreadable NAME= value.
                        string str3 = SaCamStdafx2.get_Item_ss2(str, "MAC=");
                        if (str3 == null)
                        {
                            SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, 0x1391);
                            this.ChangeModeNo(c, -1, 0);
                        }
                        else
                        {
                            byte[] mAC = new byte[6];
                            num4 = 0;
                            do
                            {
                                // Field num4+1 of the MAC value, fetched with " -" passed to
                                // get_Item_ss3, is parsed as base 16, e.g. "1A" gives 26.
                                // Convert.ToByte throws on a field that is not hex or is above FF,
                                // and nothing here catches it.
                                mAC[num4] = Convert.ToByte(SaCamStdafx2.get_Item_ss3(str3, num4 + 1, " -"), 0x10);
                                num4++;
                            }
                            while (num4 < 6);
                            CamNT304Ext.put_MAC_304(c, mAC);
                            // cmp_CAM_inf compares the current and new camera info, and the result
                            // is kept in verup_before. Every case below, the default included,
                            // moves on to step 4.
                            this.verup_before[c] = SaCamStdafx2.cmp_CAM_inf(SaCamStdafx2.now_cam_inf[c], SaCamStdafx2.new_cam_inf[c]);
                            switch (this.verup_before[c])
                            {
                                case 5:
                                    this.ChangeModeNo(c, 4, 0);
                                    break;

                                case 3:
                                    this.ChangeModeNo(c, 4, 0);
                                    break;

                                case 0:
                                    this.ChangeModeNo(c, 4, 0);
                                    break;

                                case 4:
                                    this.ChangeModeNo(c, 4, 0);
                                    break;

                                default:
                                    this.ChangeModeNo(c, 4, 0);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, 0x1391);
                        this.ChangeModeNo(c, -1, 0);
                    }
                }
            }
            else if (num2 == 7)
            {
                // For CheckExe result 7, the value from CheckHttpState becomes the second part of
                // the error code.
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, on.CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, -1, 0);
            }
            else if (num2 == 0x17)
            {
                // The sub-state stays at 1, so the next call polls the same request again.
                this.timer_pause[c] = true;
            }
            else if (on.CheckHttpState() == 0x193)
            {
                // HTTP status 0x193 (403 Forbidden) gives the same result as the final else, only
                // without the log line.
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, on.CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, -1, 0);
            }
            else
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NT3x4 エラー NT3x4_d_cgi_getinfo_read ②");
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5a, this.tEthe_http_GET_xx[c].CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, -1, 0);
            }
        }
        else if ((num == 2) && (this.retry_tim[c] == 0))
        {
            // Once retry_tim[c] is 0, the step goes back to sub-state 0 and resends. Because
            // retry[c] is nonzero by now, the deadline is not re-armed.
            SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /cgi-bin/getinfo?FILE=1  NT3x4_d_cgi_getinfo_read() の 再送");
            this.ChangeModeNo(c, 3, 0);
        }
        return 0;
    }

    /// <summary>
    /// Step 4 fetches /admin/setup_network.html and passes the page to get_rx_network. When st_mode
    /// is nonzero, it also passes giSpeed[c] to put_giSpeed_304, then moves to step 5. This step
    /// never retries: a time-out and every failure end with -1.
    /// </summary>
    private int NT3x4_d_GET_setup_network(int c, int timeout)
    {
        int num2;
        http_GET_xx on;
        int num = this.s_md[c];
        if (num == 0)
        {
            this.Stop_Thrd(c);
            if (this.start_setup_network(c) >= 0)
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html");
                this.ChangeModeNo(c, 4, 1);
                // Unlike steps 3 and 7, this step arms the deadline on every start, since it never
                // retries.
                this.timeout_timer[c] = (int) (((long)timeout) << 1);
            }
            return 0;
        }
        if (num != 1)
        {
            return 0;
        }
        on = this.tEthe_http_GET_xx[c];
        switch ((num2 = on.CheckExe()))
        {
            case 0:
                // A pending request is timed out by timeout_timer alone; this step does not check
                // rx_timer.
                if (this.timeout_timer[c] == 0)
                {
                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NT3x4 エラー NT3x4_d_GET_setup_network ①");
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5b, 0x138b);
                    this.Stop_Thrd(c);
                    this.ChangeModeNo(c, -1, 0);
                }
                break;

            case 1:
            {
                string str = string.Copy(on.ssAckData());
                // A return of 0 from get_rx_network counts as an unreadable page and fails with
                // 0x1391.
                if (this.get_rx_network(str, c) == 0)
                {
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5b, 0x1391);
                    this.Stop_Thrd(c);
                    this.ChangeModeNo(c, -1, 0);
                }
                else
                {
                    if (this.st_mode != 0)
                    {
                        // giSpeed[c] goes through Convert.ToUInt32 with a null format provider and
                        // is then cast to int for put_giSpeed_304.
                        CamNT304Ext.put_giSpeed_304(c, (int) Convert.ToUInt32(this.giSpeed[c], null));
                    }
                    this.Stop_Thrd(c);
                    this.ChangeModeNo(c, 5, 0);
                }
                break;
            }
            case 7:
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NT3x4 エラー NT3x4_d_GET_setup_network ③");
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5b, on.CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, -1, 0);
                break;

            case 0x17:
                this.timer_pause[c] = true;
                break;

            default:
                // HTTP status 0x191 (401 Unauthorized) gets its own log line. The error code is
                // built the same way as for any other state.
                if (on.CheckHttpState() == 0x191)
                {
                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NT3x4 エラー Unauthorized");
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5b, on.CheckHttpState());
                    this.Stop_Thrd(c);
                    this.ChangeModeNo(c, -1, 0);
                }
                else
                {
                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET /admin/setup_network.html  NT3x4 エラー NT3x4_d_GET_setup_network ④");
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5b, on.CheckHttpState());
                    this.Stop_Thrd(c);
                    this.ChangeModeNo(c, -1, 0);
                }
                break;
        }
        return 0;
    }

    /// <summary>
    /// Step 5 posts ftpserver=1 to /cgi-bin/set_server. On success it goes on to the FTP download,
    /// step 6. The exception is st_mode nonzero with xUpDnMode 1: then it loads data with
    /// load_upload_data_SEPA_NT304 and moves straight to step 11, or to -1 with 0x138f if that load
    /// fails.
    /// </summary>
    private int NT3x4_d_cgi_set_server1(int c, int timeout)
    {
        int num2;
        http_POST_x n;
        string str;
        int num = this.s_md[c];
        if (num == 0)
        {
            this.Stop_Thrd(c);
            str = "ftpserver=1";
            if (this.start_http_POST_set_server(c, str) >= 0)
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + str);
                this.ChangeModeNo(c, 5, 1);
                this.timeout_timer[c] = (int) (((long)timeout) << 1);
            }
            return 0;
        }
        if (num != 1)
        {
            return 0;
        }
        n = this.tEthe_http_POST_x[c];
        switch ((num2 = n.CheckExe()))
        {
            case 0:
                // The deadline only counts while CheckEnd returns 0x2328. Any other value re-arms
                // timeout_timer on each poll, so the time-out cannot fire until CheckEnd reports
                // 0x2328.
                if (n.CheckEnd() == 0x2328)
                {
                    if (this.timeout_timer[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server  NT3x4 エラー NT3x4_d_cgi_set_server1 ①");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5d, 0x138b);
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, -1, 0);
                    }
                }
                else
                {
                    this.timeout_timer[c] = (int) (((long)timeout) << 1);
                }
                break;

            case 1:
                this.Stop_Thrd(c);
                if (this.st_mode == 0)
                {
                    this.ChangeModeNo(c, 6, 0);
                }
                else if (this.xUpDnMode != 1)
                {
                    this.ChangeModeNo(c, 6, 0);
                }
                else if (this.load_upload_data_SEPA_NT304(c) < 0)
                {
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5d, 0x138f);
                    this.ChangeModeNo(c, -1, 0);
                }
                else
                {
                    this.ChangeModeNo(c, 11, 0);
                }
                break;

            case 0x17:
                this.timer_pause[c] = true;
                break;

            default:
                // Every other CheckExe value, 7 included, ends the step, with the HTTP state as
                // the error detail.
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server  NT3x4 エラー NT3x4_d_cgi_set_server1 ③");
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5d, this.tEthe_http_POST_x[c].CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, -1, 0);
                break;
        }
        return 0;
    }

    /// <summary>
    /// Step 6 fetches system.cfg over FTP through start_ftp_Down_NT304. Failures go to step 8
    /// rather than -1, so the second set_server post still runs. Success moves to step 7, finishes,
    /// or loads upload data and moves to step 11, depending on st_mode and xUpDnMode.
    /// </summary>
    private int NT3x4_d_FTP_download(int c, int timeout)
    {
        int num2;
        ftp_Up_Down down;
        int[] numArray;
        int num = this.s_md[c];
        if (num == 0)
        {
            this.Stop_Thrd(c);
            if (this.start_ftp_Down_NT304(c) >= 0)
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"system.cfg\"");
                this.ChangeModeNo(c, 6, 1);
                this.timeout_timer[c] = (int) (((long)timeout) << 1);
                // nt304_ct[c] holds the last counter read from the transfer object. Zeroing it
                // here means the first nonzero count is treated as progress.
                this.nt304_ct[c] = 0;
            }
            return 0;
        }
        if (num != 1)
        {
            return 0;
        }
        down = this.tEthe_ftp_Up_Down[c];
        switch ((num2 = down.CheckExe()))
        {
            case 0:
                if (this.timeout_timer[c] == 0)
                {
                    // An expired deadline records 0x138b but still continues to step 8.
                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"system.cfg\" ① エラー " + 0);
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b58, 0x138b);
                    this.Stop_Thrd(c);
                    this.ChangeModeNo(c, 8, 0);
                }
                else
                {
                    numArray = this.nt304_ct;
                    // Each change in get_nt304_ct re-arms the deadline to a fixed 200, not to
                    // timeout << 1. Example: stored 0, then reads of 3 and 3 re-arm only once, on
                    // the first 3.
                    if (numArray[c] != down.get_nt304_ct())
                    {
                        numArray[c] = down.get_nt304_ct();
                        this.timeout_timer[c] = 200;
                    }
                }
                break;

            case 1:
                this.Stop_Thrd(c);
                // Clearing retry lets step 7's first request arm its own timeout_timer.
                this.retry[c] = 0;
                if (this.st_mode == 0)
                {
                    // With st_mode 0, only xUpDnMode 1 continues to step 7. Any other value
                    // finishes with -1 right here, without running step 8.
                    if (this.xUpDnMode == 1)
                    {
                        this.ChangeModeNo(c, 7, 0);
                        return 0;
                    }
                    this.ChangeModeNo(c, -1, 0);
                    return 0;
                }
                if (this.load_upload_data_SEPA(c) < 0)
                {
                    SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b58, 0x138f);
                    this.ChangeModeNo(c, -1, 0);
                    return 0;
                }
                this.ChangeModeNo(c, 11, 0);
                return 0;

            case 3:
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"system.cfg\" ② エラー " + 3);
                // FTP failures carry the code from CheckStatusCode, not an HTTP state.
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b58, this.tEthe_ftp_Up_Down[c].CheckStatusCode());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, 8, 0);
                break;

            case 0x17:
                this.timer_pause[c] = true;
                break;

            default:
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > FTP GET \"system.cfg\" ③ エラー " + num2);
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b58, this.tEthe_ftp_Up_Down[c].CheckStatusCode());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, 8, 0);
                break;
        }
        return 0;
    }

    /// <summary>
    /// Step 7 walks a chain of CGI pages. cam_evr_no[c] indexes CAM_EVR_CMD for the page to fetch
    /// and CAM_EVR_TBL for the next index. Each reply must hold a third class="CssTdLJ"&gt; cell,
    /// whose text is logged, and a negative next index ends the chain.
    /// </summary>
    private int NT3x4_d_GET_cgi_cam_evr(int c, int timeout)
    {
        int num2;
        string str;
        int startIndex;
        int[] numArray;
        int[] numArray2;
        int[] numArray3;
        int[] numArray4;
        int num = this.s_md[c];
        if (num == 0)
        {
            this.Stop_Thrd(c);
            string pathAndQuery = SaNS202cfg.CAM_EVR_CMD[this.cam_evr_no[c]];
            if (this.start_Download_cgi(c, pathAndQuery) >= 0)
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP GET " + pathAndQuery);
                this.ChangeModeNo(c, 7, 1);
                if (this.retry[c] == 0)
                {
                    // The deadline is armed only when retry is 0. A successful page clears retry,
                    // so each new page gets a fresh deadline while the retries of one page share
                    // it.
                    this.timeout_timer[c] = (int) (((long)timeout) << 1);
                }
                this.rx_timer[c] = 0;
            }
            return 0;
        }
        if (num != 1)
        {
            if ((num == 2) && (this.retry_tim[c] == 0))
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑪ エラー ");
                this.ChangeModeNo(c, 7, 0);
            }
            return 0;
        }
        http_GET_xx on = this.tEthe_http_GET_xx[c];
        switch ((num2 = on.CheckExe()))
        {
            case 0:
                // Same rx_timer and deadline rule as step 3, except that an expired deadline goes
                // to step 8 instead of -1.
                if (this.rx_timer[c] >= 0x25e)
                {
                    if (this.timeout_timer[c] != 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ② エラー 0");
                        numArray = this.retry;
                        numArray[c]++;
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 7, 2);
                        this.retry_tim[c] = 0;
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ① エラー 0");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5c, 0x138b);
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                }
                break;

            case 1:
                str = string.Copy(on.ssAckData());
                // The reply needs three class="CssTdLJ"> markers, and each search starts one
                // character past the previous hit. A missing marker is retried while the deadline
                // lasts, with retry_tim set to 2 rather than 0, so sub-state 2 holds off until
                // retry_tim[c] is 0 again.
                startIndex = str.IndexOf("class=\"CssTdLJ\">", 0);
                if (startIndex < 0)
                {
                    if (this.timeout_timer[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ③ エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5c, 0x138b);
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ④ エラー ");
                        numArray2 = this.retry;
                        numArray2[c]++;
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 7, 2);
                        this.retry_tim[c] = 2;
                    }
                    break;
                }
                startIndex = str.IndexOf("class=\"CssTdLJ\">", startIndex + 1);
                if (startIndex < 0)
                {
                    if (this.timeout_timer[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑤ エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5c, 0x138b);
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑥ エラー ");
                        numArray3 = this.retry;
                        numArray3[c]++;
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 7, 2);
                        this.retry_tim[c] = 2;
                    }
                    break;
                }
                startIndex = str.IndexOf("class=\"CssTdLJ\">", startIndex + 1);
                // The third hit also needs a '<' somewhere after the 16-character marker, so the
                // Substring below gets a length of zero or more.
                if (startIndex < 0 || str.IndexOf("<", startIndex + 0x10) < 0)
                {
                    if (this.timeout_timer[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑦ エラー ");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5c, 0x138b);
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 8, 0);
                    }
                    else
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑧ エラー ");
                        numArray4 = this.retry;
                        numArray4[c]++;
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, 7, 2);
                        this.retry_tim[c] = 2;
                    }
                    break;
                }
                // 0x10 is the length of class="CssTdLJ">. Example: class="CssTdLJ">ABC</td> yields
                // "ABC".
                startIndex += 0x10;
                int length = str.IndexOf("<", startIndex) - startIndex;
                str = str.Substring(startIndex, length);
                this.Stop_Thrd(c);
                // CAM_EVR_TBL maps the current command index to the next one. A negative entry
                // marks the end of the chain.
                this.cam_evr_no[c] = SaNS202cfg.CAM_EVR_TBL[this.cam_evr_no[c]];
                // For a further page, retry is reset and step 7 restarts in sub-state 0 with the
                // new index. When the chain is done, a nonzero st_mode loads upload data and moves
                // to step 11. Otherwise xUpDnMode 1 goes to step 8, and any other value finishes.
                if (this.cam_evr_no[c] >= 0)
                {
                    SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > " + str);
                    this.retry[c] = 0;
                    this.ChangeModeNo(c, 7, 0);
                }
                else if (this.st_mode != 0)
                {
                    if (this.load_upload_data_SEPA(c) < 0)
                    {
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5c, 0x138f);
                        this.ChangeModeNo(c, -1, 0);
                    }
                    else
                    {
                        this.ChangeModeNo(c, 11, 0);
                    }
                }
                else if (this.xUpDnMode == 1)
                {
                    this.ChangeModeNo(c, 8, 0);
                }
                else
                {
                    this.ChangeModeNo(c, -1, 0);
                }
                break;

            case 7:
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑨ エラー " + 7);
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5c, on.CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, 8, 0);
                break;

            case 0x17:
                this.timer_pause[c] = true;
                break;

            default:
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > d_GET_cgi_cam_evr ⑩ エラー " + num2);
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5c, on.CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, 8, 0);
                break;
        }
        return 0;
    }

    /// <summary>
    /// Step 8 posts ftpserver set to iFtpServer[c] to /cgi-bin/set_server and finishes with -1
    /// whether it succeeds or fails. Its time-out follows the CheckEnd rule of step 5.
    /// </summary>
    private int NT3x4_d_cgi_set_server2(int c, int timeout)
    {
        int num2;
        http_POST_x n;
        string str;
        int num = this.s_md[c];
        if (num == 0)
        {
            this.Stop_Thrd(c);
            str = "ftpserver=" + this.iFtpServer[c];
            if (this.start_http_POST_set_server(c, str) >= 0)
            {
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server?" + str);
                this.ChangeModeNo(c, 8, 1);
                this.timeout_timer[c] = (int) (((long)timeout) << 1);
            }
            return 0;
        }
        if (num != 1)
        {
            return 0;
        }
        n = this.tEthe_http_POST_x[c];
        switch ((num2 = n.CheckExe()))
        {
            case 0:
                if (n.CheckEnd() == 0x2328)
                {
                    if (this.timeout_timer[c] == 0)
                    {
                        SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server  NT3x4 エラー NT3x4_d_cgi_set_server2 ①");
                        SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5e, 0x138b);
                        this.Stop_Thrd(c);
                        this.ChangeModeNo(c, -1, 0);
                    }
                }
                else
                {
                    this.timeout_timer[c] = (int) (((long)timeout) << 1);
                }
                break;

            case 1:
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, -1, 0);
                break;

            case 0x17:
                this.timer_pause[c] = true;
                break;

            default:
                SaCamStdafx2.ssFileWrite(c, this.mode[c] + ".  > HTTP POST /cgi-bin/set_server  NT3x4 エラー NT3x4_d_cgi_set_server2 ③");
                SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(0x1b5e, this.tEthe_http_POST_x[c].CheckHttpState());
                this.Stop_Thrd(c);
                this.ChangeModeNo(c, -1, 0);
                break;
        }
        return 0;
    }

    /// <summary>
    /// Returns 0 at once; c and timeout are not used.
    /// </summary>
    public static int NT3x4_u_start_ready(int c, int timeout)
    {
        return 0;
    }
}
}
