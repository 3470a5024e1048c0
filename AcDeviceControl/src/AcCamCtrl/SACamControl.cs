/*
 * Provides the camera-side device control: it identifies a camera through its getinfo CGI, reads
 * its serial number, takes snapshots, lists the logs to collect and uploads setup files. Most
 * methods use HTTP helpers from DeviceCtrl and return codes built by MakeDllRetCode, but GetInfo
 * and GetSdStatus use plain codes (0 for success, 2 for a bad IP address). UploadProperty opens
 * the camera's FTP port when it is closed and closes it again in its finally block.
 * CamCtrlHCMCommon adds the check for, and registration of, the default administrator on BB
 * cameras.
 */
using System;
using System.IO;
using System.Net;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    /// <summary>カメラの機種名と版数</summary>
    public class CamInfo
    {
        /// <summary>
        /// GetInfo fills these from the name and ver fields of the getinfo response.
        /// </summary>
        public string Model;
        public string Version;
    }

    /// <summary>
    /// カメラ制御の基底。AcDeviceManager が使うカメラの確認と、カメラのログ一覧・設定アップロードを持つ。
    /// </summary>
    public partial class SACamControl : DeviceCtrl
    {
        public override SystemAdmin.eSaDeviceKinds DeviceType { get { return SystemAdmin.eSaDeviceKinds.DevCamera; } }

        /// <summary>実行中の初期化・IPアドレス変更を中断させる(true)、中断を解く(false)</summary>
        public static void IsAbort(bool abort)
        {
            // This sets a shared static flag, so it affects every instance at once and stays set
            // until IsAbort(false) is called.
            m_IsAbort = abort;
        }

        public static bool IsModelCameraBB(SystemAdmin.ModelCamera model)
        {
            return DeviceInfoBasic.IsModelCameraBB(model);
        }

        /// <summary>BB カメラの世代(IsModelCameraBBNewOld の戻り値)</summary>
        public const int CAMERA_GENERATION_OLD = 1;
        public const int CAMERA_GENERATION_NEW = 2;

        /// <summary>BB カメラの世代: HCM 系は旧世代、TW310 以降は新世代、BB カメラでなければ 0</summary>
        public static int IsModelCameraBBNewOld(SystemAdmin.ModelCamera model)
        {
            if (!IsModelCameraBB(model)) { return 0; }
            // This relies on ModelCamera order: the HCM381 to HCM735 range gives
            // CAMERA_GENERATION_OLD, and the TW310 to VP101 range gives CAMERA_GENERATION_NEW.
            return (SystemAdmin.ModelCamera.MC_TW310 <= model) ? CAMERA_GENERATION_NEW : CAMERA_GENERATION_OLD;
        }

        /// <summary>IP 簡単設定の有効時間("20min" / "unlimited" など)をカメラに設定する</summary>
        public int UploadNetworkIPEasyValidTime(string validTime)
        {
            ProtocolHttp http = CreateHttpCtrl();
            int status;
            string body;
            // The result is judged only by HttpPost's return value; the status and body outputs
            // are not examined.
            int ret = http.HttpPost("/cgi-bin/set_easyip", "validtime=" + validTime, out status, out body);
            if (!http.IsSuccess(ret))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsCgiEasyIpSet, ret);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>カメラのログ: HTTP(getinfo・各ログ)、FTP(ログファイル)、Telnet(syslog)</summary>
        protected override void CreateLogInformation()
        {
            // The base entries are kept and the camera entries follow them, so the order is base
            // logs, HTTP logs, the FTP log file, then the Telnet syslog.
            base.CreateLogInformation();
            m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/getinfo?FILE=1", StdProtocolCommon.ResponseTypes.Text, "getinfo.txt", eErrClasses.ErrClsCgiGetinfo));
            // The error log is fetched page by page with {0} filled into both the URL and the file
            // name (errorlog0.txt, errorlog1.txt and so on). The range arguments are 0 and 10, and
            // CheckLogPage decides when to stop.
            m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Range1, "/cgi-bin/get_log?kind=error&page={0}", StdProtocolCommon.ResponseTypes.Text, "errorlog{0}.txt", 0, 10, CheckLogPage, eErrClasses.ErrClsDownloadLogError));
            m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/get_log?kind=access", StdProtocolCommon.ResponseTypes.Text, "accesslog.txt", eErrClasses.ErrClsDownloadLogAccess));
            m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/get_log?kind=event", StdProtocolCommon.ResponseTypes.Text, "eventlog.txt", eErrClasses.ErrClsDownloadLogEvent));
            m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/get_log?kind=network", StdProtocolCommon.ResponseTypes.Text, "netlog.txt", eErrClasses.ErrClsDownloadLogNet));
            m_LogInfoList.Add(new LogInfoFtp(LogInfoFtp.UnitTypes.File, ".", "log", "system.log", "log"));
            // The syslog is read by running cat over Telnet and waiting up to the default Telnet
            // response time.
            m_LogInfoList.Add(new LogInfoTelnet(ProtocolTelnet.OptionCharset.UTF8,
                new TelnetUnixCommandInformation[] { new TelnetUnixCommandInformation("cat /var/log/messages", (int)eMaxSize.DefaultTelnetCommandResponseWaitTime) },
                "syslog.txt"));
        }

        /// <summary>ページ毎のログ: 空のページで終わり</summary>
        private static LogInfoHttp.CGIResults CheckLogPage(ProtocolHttp http, WebResult webRes)
        {
            // An HTTP failure is reported as Error, and a good but empty page is EmptyContents,
            // which ends the paged log.
            if (!http.IsSuccess(webRes.StatusCode)) { return LogInfoHttp.CGIResults.Error; }
            if (string.IsNullOrEmpty(webRes.ResponseString)) { return LogInfoHttp.CGIResults.EmptyContents; }
            return LogInfoHttp.CGIResults.Ok;
        }

        private static IPAddress ToIPAddress(InfoIpAddr ipInfo)
        {
            // ConvertIp.ToByteArray turns the stored integer address into the byte form that the
            // IPAddress constructor takes.
            return new IPAddress(ConvertIp.ToByteArray(ipInfo.IpAddr));
        }

        /// <summary>管理者アカウントで SD 状態を読めるか。0:読めた 2:IPアドレス不正 その他:エラー</summary>
        public int GetSdStatus(int modelNo, InfoIpAddr ipInfo, string userName, string password, ref int sdStatus)
        {
            CamInfo camInfo = null;
            // The SD state is not read directly: a successful getinfo call with the given account
            // yields 0, and any failure yields 2. GetInfo's code is returned unchanged.
            int nRet = GetInfo(1, ipInfo, userName, password, ref camInfo);
            sdStatus = (0 == nRet) ? 0 : 2;
            return nRet;
        }

        /// <summary>カメラの機種名と版数。0:成功 2:IPアドレス不正 その他:エラー</summary>
        public int GetInfo(int devType, InfoIpAddr ipInfo, string userName, string password, ref CamInfo camInfo)
        {
            // A null ipInfo, or an address rejected by CheckParam.IpValid, returns 2 before any
            // network access.
            if (null == ipInfo || 0 != CheckParam.IpValid(ipInfo.IpAddr, 0, 0, 1)) { return 2; }
            StGetInfo info = null;
            int ret = GetInfo(ToIPAddress(ipInfo), ipInfo.HttpPortNo, userName, password, ref info);
            // On failure camInfo is left as passed; it is replaced only after the getinfo call
            // succeeds.
            if (!IsSuccess(ret)) { return ret; }
            camInfo = new CamInfo();
            camInfo.Model = info.name;
            camInfo.Version = info.ver;
            return 0;
        }

        public int GetSerialNo(int modelNo, string version, InfoIpAddr ipInfo, string userName, string password, ref string serialNo)
        {
            // A null ipInfo is rejected with a bad-parameter code; otherwise the DeviceCtrl
            // serial-number routine runs with the camera device kind.
            if (null == ipInfo) { return MakeDllRetCode((int)eErrClasses.ErrSerialNo, (int)eErrDetails.ErrBadParm); }
            return GetSerialNo(SystemAdmin.eSaDeviceKinds.DevCamera, modelNo, version, ToIPAddress(ipInfo), ipInfo.HttpPortNo, userName, password, ref serialNo);
        }

        /// <summary>カメラの静止画(JPEG)を取る。チャンネル付きは1台で複数画面の機種</summary>
        public static int GetSnapshotCameraImage(InfoIpAddr ipInfo, string userName, string password, int modelNo, int channel, SystemAdmin.eSaImageCaptureSizeKinds size, ref Bitmap bmp)
        {
            // This overload adds ch to the request; for example, IMGCS_VGA on channel 2 requests
            // "/cgi-bin/camera?resolution=640&ch=2".
            return GetSnapshot(ipInfo, userName, password, string.Format("/cgi-bin/camera?resolution={0}&ch={1}", CaptureWidth(size), channel), ref bmp);
        }

        public static int GetSnapshotCameraImage(InfoIpAddr ipInfo, string userName, string password, int modelNo, SystemAdmin.eSaImageCaptureSizeKinds size, ref Bitmap bmp)
        {
            return GetSnapshot(ipInfo, userName, password, string.Format("/cgi-bin/camera?resolution={0}", CaptureWidth(size)), ref bmp);
        }

        private static int CaptureWidth(SystemAdmin.eSaImageCaptureSizeKinds size)
        {
            switch (size)
            {
                // Any size that is not listed falls back to a width of 320.
                case SystemAdmin.eSaImageCaptureSizeKinds.IMGCS_VGA: return 640;
                case SystemAdmin.eSaImageCaptureSizeKinds.IMGCS_1280x960: return 1280;
                case SystemAdmin.eSaImageCaptureSizeKinds.IMGCS_2048x1536: return 2048;
                case SystemAdmin.eSaImageCaptureSizeKinds.IMGCS_192x144: return 192;
                default: return 320;
            }
        }

        private static int GetSnapshot(InfoIpAddr ipInfo, string userName, string password, string cgi, ref Bitmap bmp)
        {
            // A null ipInfo fails before any request is made.
            if (null == ipInfo) { return MakeDllRetCode((int)eErrClasses.ErrExecuteCGI, (int)eErrDetails.ErrBadParm); }
            ProtocolHttp http = CreateHttpCtrl(ToIPAddress(ipInfo), ipInfo.HttpPortNo, userName, password);
            WebResult res = http.HttpGet(cgi, StdProtocolCommon.ResponseTypes.Binary);
            if (!http.IsSuccess(res.StatusCode))
            {
                return MakeDllRetCode((int)eErrClasses.ErrExecuteCGI, res.StatusCode);
            }
            try
            {
                // A null response array makes MemoryStream throw ArgumentNullException, which is
                // an ArgumentException, so the catch below handles it too.
                using (MemoryStream ms = new MemoryStream(res.ResponseByteArray))
                {
                    // Data that is not a valid image makes the Bitmap constructor throw
                    // ArgumentException, which becomes an invalid-response-format code.
                    bmp = new Bitmap(ms);
                }
            }
            catch (ArgumentException)
            {
                return MakeDllRetCode((int)eErrClasses.ErrExecuteCGI, (int)eErrDetails.ErrInvalidResponseFormat);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>旧世代カメラの設定アップロード(UpDownLoadExe)に登録する</summary>
        public int UploadCameraProperty(int modelNo, int ipv4Addr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName)
        {
            // This only queues the job; nothing is sent until StartUploadCameraProperty runs.
            return UpDownLoadExe.QueueUpload(modelNo, ipv4Addr, httpPortNo, ftpPortNo, userName, password, uploadFileName);
        }

        public int StartUploadCameraProperty(DelegateCallbackChangedExecuteState callback)
        {
            // This hands this instance and the state-change callback to UpDownLoadExe, which then
            // processes the queued uploads.
            return UpDownLoadExe.StartUpload(this, callback);
        }

        /// <summary>
        /// 設定ファイルをカメラへ FTP で送る。FTP が不許可なら送る間だけ許可する。
        /// </summary>
        public override int UploadProperty(IPAddress iPAddr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName, ref StGetInfo getInfo)
        {
            // A null address is the only case that throws; every other failure comes back as a
            // return code.
            if (null == iPAddr) { throw new ArgumentNullException("iPAddr"); }
            ProtocolHttp http = CreateHttpCtrl(iPAddr, httpPortNo, userName, password);
            ProtocolFtpExt ftp = null;
            bool opened = false;
            int ret;
            try
            {
                CamNetworkInfo netInfo = new CamNetworkInfo();
                // The network settings are read first to learn whether FTP access is already
                // allowed.
                ret = netInfo.DownloadNetworkInfo(http);
                if (!IsSuccess(ret)) { return ret; }
                if (!netInfo.CanAccessFtp)
                {
                    ret = OpenPort(UriSchemes.Ftp, http, string.Empty);
                    if (!IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrClsCgiFtpOpenPort, ret); }
                    // This flag makes the finally block close only a port this method opened, so a
                    // camera that already allowed FTP is left unchanged.
                    opened = true;
                }
                ftp = new ProtocolFtpExt(iPAddr, userName, password);
                ret = ftp.Connect();
                if (!ftp.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrClsFtpConnect, ret); }
                // The file is stored on the camera under its bare file name, without the local
                // folder.
                ret = ftp.UploadFile(uploadFileName, Path.GetFileName(uploadFileName));
                if (!ftp.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrClsFtpPutSetupFile, ret); }
                ret = MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
            }
            catch (Exception e)
            {
                // Any exception is logged and reported as an upload communication error instead of
                // being thrown.
                WriteAppLog(e);
                ret = MakeDllRetCode((int)eErrClasses.ErrClsUpload, (int)eErrDetails.ErrCommError);
            }
            finally
            {
                // The FTP session is closed before the port is closed. ClosePort's result is
                // ignored, so ret still reflects the upload.
                if (null != ftp && ftp.IsConnected) { ftp.Disconnect(); }
                if (opened) { ClosePort(UriSchemes.Ftp, http, string.Empty); }
            }
            return ret;
        }
    }

    /// <summary>
    /// BB カメラ共通: 出荷状態のカメラへの管理者登録
    /// </summary>
    public class CamCtrlHCMCommon : CamCtrl
    {
        /// <summary>管理者の登録が要るか(既定の管理者で入れない=登録済み)</summary>
        public int CheckNeedRegistAdminUser(int ipv4Addr, int httpPortNo, string userName, string password, out bool needRegist)
        {
            // needRegist is set to false first, so it has a value even when the check request
            // fails.
            needRegist = false;
            ProtocolHttp http = CreateHttpCtrl(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), httpPortNo, userName, password);
            WebResult res = http.HttpGet("/cgi-bin/regist_user?mode=check", StdProtocolCommon.ResponseTypes.Text);
            if (!http.IsSuccess(res.StatusCode))
            {
                return MakeDllRetCode((int)eErrClasses.ErrCheckNeedRegistUser, res.StatusCode);
            }
            // Registration is needed only when the "need" keyword reads exactly "1"; any other
            // value means it is not needed.
            needRegist = "1" == GetKeywordString("need", res.ResponseString);
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>既定の管理者アカウントを登録する</summary>
        public int RegistAdminUserPass(int ipv4Addr, int httpPortNo)
        {
            // This is sent with an empty user name and password. The account to register comes
            // from the BB camera defaults in SharedInstance, which must be set beforehand.
            ProtocolHttp http = CreateHttpCtrl(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), httpPortNo, string.Empty, string.Empty);
            int status;
            string body;
            string parm = string.Format("user={0}&password={1}", SharedInstance.DefaultAdminUserNameCamBB, SharedInstance.DefaultAdminPasswordCamBB);
            int ret = http.HttpPost("/cgi-bin/regist_user", parm, out status, out body);
            // Only HttpPost's return value is checked; the status and body outputs are not
            // examined.
            if (!http.IsSuccess(ret))
            {
                return MakeDllRetCode((int)eErrClasses.ErrRegistDefaultAdminUserCameraBB, ret);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }
    }
}
