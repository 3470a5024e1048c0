/*
 * Implements recorder control on top of DeviceCtrl: recorder info and its camera list through HTTP
 * CGIs, address setup through BOOTP, HDD values from hddinfo, and moving setup files. Every
 * settings transfer follows the same order: log in to get a UID, open the FTP port through
 * ftpserver.cgi, transfer over FTP, close the port and log out, with the cleanup done in finally
 * blocks. The legacy per-recorder upload is only forwarded to the RecUpDown queue. The NV200
 * subclass reuses Login and Logout to fetch HTTP logs whose CGI paths need the UID.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
    /// <summary>レコーダの機種名・版数・アドレス</summary>
    public class RecInfo
    {
        public string Model;
        public string SoftVersion;
        public string m_strRecModel;
        public InfoIpAddr m_RecIpAddr;
    }

    /// <summary>レコーダに登録されたカメラ</summary>
    public class RegistCameraInfo
    {
        public int IPv4Address;
        public string ModelName;
        public int HttpPortNo;
        public string UserName;
        public string Password;
        public string CameraTitle;
    }

    /// <summary>レコーダとその登録カメラの構成</summary>
    public class RecorderStructure
    {
        public RecInfo RecInfo = new RecInfo();
        public List<RegistCameraInfo> RegistCamInfo = new List<RegistCameraInfo>();
    }

    /// <summary>
    /// レコーダ制御の基底。AcDeviceManager が使うレコーダの確認と構成の取得、ログイン(UID)と FTP での設定ファイルの受け渡しを持つ。
    /// </summary>
    public class SARecControl : DeviceCtrl
    {
        public override SystemAdmin.eSaDeviceKinds DeviceType { get { return SystemAdmin.eSaDeviceKinds.DevRecorder; } }

        /// <summary>
        /// The integer address stored in InfoIpAddr is turned into bytes by ConvertIp and wrapped
        /// as an IPAddress.
        /// </summary>
        private static IPAddress ToIPAddress(InfoIpAddr ipInfo)
        {
            return new IPAddress(ConvertIp.ToByteArray(ipInfo.IpAddr));
        }

        /// <summary>レコーダの機種名と版数。2:IPアドレス不正</summary>
        public int GetInfo(int devType, InfoIpAddr ipInfo, string userName, string password, ref RecInfo recInfo)
        {
            // This returns the plain value 2 rather than a code built by MakeDllRetCode.
            if (null == ipInfo || 0 != CheckParam.IpValid(ipInfo.IpAddr, 0, 0, 1)) { return 2; }
            StGetInfo info = null;
            int ret = GetInfo(ToIPAddress(ipInfo), ipInfo.HttpPortNo, userName, password, ref info);
            // On failure the caller's recInfo is left as it was.
            if (!IsSuccess(ret)) { return ret; }
            recInfo = new RecInfo();
            recInfo.Model = info.name;
            recInfo.SoftVersion = info.ver;
            // Model and m_strRecModel both take info.name.
            recInfo.m_strRecModel = info.name;
            recInfo.m_RecIpAddr = new InfoIpAddr(ipInfo);
            return ret;
        }

        /// <summary>
        /// レコーダと登録カメラの一覧。cameralist.cgi は1行1台 "CAMn=IPアドレス,ポート,機種名,ユーザ,パスワード,タイトル"
        /// </summary>
        public int DownloadRecorderStructure(int modelNo, InfoIpAddr ipInfo, string userName, string password, ref RecorderStructure structure)
        {
            RecInfo recInfo = null;
            // GetInfo runs first, so a bad address or an unreachable recorder stops the method
            // before cameralist.cgi is asked.
            int ret = GetInfo(0, ipInfo, userName, password, ref recInfo);
            if (!IsSuccess(ret)) { return ret; }
            ProtocolHttp http = CreateHttpCtrl(ToIPAddress(ipInfo), ipInfo.HttpPortNo, userName, password);
            WebResult res = http.HttpGet("/cgi-bin/cameralist.cgi", StdProtocolCommon.ResponseTypes.Text);
            if (!http.IsSuccess(res.StatusCode))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsDownload, res.StatusCode);
            }
            structure = new RecorderStructure();
            structure.RecInfo = recInfo;
            // Splitting on both CR and LF and dropping empty entries accepts both CRLF and LF line
            // ends.
            foreach (string line in (res.ResponseString ?? string.Empty).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = line.IndexOf('=');
                // Lines that do not start with CAM or have no '=' are skipped; the number after
                // CAM is not read, so cameras keep the order of the response.
                if (!line.StartsWith("CAM") || 0 > eq) { continue; }
                string[] f = line.Substring(eq + 1).Split(',');
                // A line with fewer than six fields fails the whole call, but structure has
                // already been assigned and keeps the cameras parsed so far. Fields past the sixth
                // are ignored, so a title containing a comma is cut at that comma.
                if (6 > f.Length) { return MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrInvalidResponseFormat); }
                RegistCameraInfo cam = new RegistCameraInfo();
                cam.IPv4Address = ConvertIp.ToInt(f[0].Trim());
                // Convert.ToInt32 throws on a port that is not a number, and that exception leaves
                // this method.
                cam.HttpPortNo = Convert.ToInt32(f[1].Trim());
                cam.ModelName = f[2].Trim();
                cam.UserName = f[3].Trim();
                cam.Password = f[4].Trim();
                cam.CameraTitle = f[5].Trim();
                structure.RegistCamInfo.Add(cam);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>
        /// BOOTP でレコーダの各ポートに IP アドレスを設定し、結果が出るまで待つ
        /// </summary>
        public int UploadIPAddress(InfoIpAddr[] ports)
        {
            if (null == ports) { throw new ArgumentNullException("ports"); }
            BootpRecorder bootp = new BootpRecorder(SharedInstance.UseNicNo);
            bootp.ChangeIP(Array.ConvertAll(ports, p => new BootpInfoDevice(p)));
            int result = BootpResultCode.OK;
            using (System.Threading.ManualResetEvent finished = new System.Threading.ManualResetEvent(false))
            {
                // The callback runs once per device; any failing code overwrites result, so the
                // last failure is kept, and a null mac marks the end and releases the wait.
                int ret = bootp.StartChangeIP((int)eMaxSize.DefaultTimeout, (r, mac) =>
                {
                    if (!bootp.IsSuccess(r)) { result = r; }
                    if (null == mac) { finished.Set(); }
                });
                // If the change never starts, the method returns without waiting on the event.
                if (!bootp.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrBootpChangeIPAddress, ret); }
                // WaitOne has no timeout, so the method returns only after the callback has been
                // called with a null mac.
                finished.WaitOne();
            }
            if (!bootp.IsSuccess(result)) { return MakeDllRetCode((int)eErrClasses.ErrBootpChangeIPAddress, result); }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>旧世代レコーダの設定アップロード(RecUpDown)に登録する</summary>
        public int UploadRecorderProperty(int modelNo, int ipv4Addr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName)
        {
            // Nothing is sent here; recorders build up until StartUploadRecorderProperty runs the
            // batch.
            return RecUpDown.QueueUpload(modelNo, ipv4Addr, httpPortNo, ftpPortNo, userName, password, uploadFileName);
        }

        public int StartUploadRecorderProperty(DelegateCallbackChangedExecuteState callback)
        {
            return RecUpDown.StartUpload(this, callback);
        }

        /// <summary>再起動(送った設定を反映する): initial CGI に cmd=restart を送る</summary>
        public override int Reboot()
        {
            ProtocolHttp http = CreateHttpCtrl();
            int status;
            string recv;
            // Only the transport result ret decides success; status and recv are not checked.
            int ret = http.HttpPost("/cgi-bin/initial", "cmd=restart", out status, out recv);
            if (!http.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrReboot, ret); }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>
        /// HDD の情報(EasySetup の録画条件、どの世代のレコーダも): ID 2〜7 は容量等の整数、ID 20 は運用モード。
        /// レコーダは /cgi-bin/hddinfo に "ID=値" の行で答える
        /// </summary>
        public override int DownloadProperty(IPAddress iPAddr, int httpPort, string userName, string password, ref SADeviceProperty deviceProperty)
        {
            SADeviceProperty prop = null;
            // The property object is made from the latest format known for ModelNo and Version;
            // without one the model is reported as not supported.
            if (!SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(SystemAdmin.eSaDeviceKinds.DevRecorder, ModelNo, SADeviceProperty.FindVersion.Latest, Version, ref prop)))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrNotSupportModel);
            }
            ProtocolHttp http = CreateHttpCtrl(iPAddr, httpPort, userName, password);
            WebResult res = http.HttpGet("/cgi-bin/hddinfo", StdProtocolCommon.ResponseTypes.Text);
            if (!http.IsSuccess(res.StatusCode))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsDownload, res.StatusCode);
            }
            foreach (string line in (res.ResponseString ?? string.Empty).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = line.IndexOf('=');
                int id, value;
                // A line that starts with '=' (pos 0) or whose ID is not an integer is skipped.
                if (0 >= pos || !int.TryParse(line.Substring(0, pos), out id)) { continue; }
                string text = line.Substring(pos + 1).Trim();
                // ID 20 is always stored as text; any other ID is stored as an int when it parses.
                // For example "3=500" gives int 500, "20=1" gives the string "1", and "4=abc"
                // gives the string "abc".
                prop.SetValue(id, (20 == id || !int.TryParse(text, out value)) ? (object)text : value);
            }
            deviceProperty = prop;
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        protected string SetupFolerName { get { return "setup"; } }

        /// <summary>start.cgi の鍵で ulogin.cgi にログインし UID を得る</summary>
        protected int Login(int ipv4Addr, int httpPortNo, string userName, string password, ref string uid)
        {
            ProtocolHttp http = CreateHttpCtrl(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), httpPortNo, userName, password);
            WebResult res = http.HttpGet("/cgi-bin/start.cgi", StdProtocolCommon.ResponseTypes.Text);
            if (!http.IsSuccess(res.StatusCode)) { return MakeDllRetCode((int)eErrClasses.ErrClsHttpCgiStart, res.StatusCode); }
            // The key found after "var strKey" in start.cgi goes into ulogin.cgi together with
            // TEMP, a new random string of RandStrLen characters on each call.
            string key = GetKeywordString("var strKey", res.ResponseString);
            res = http.HttpGet(string.Format("/cgi-bin/ulogin.cgi?USER={0}&PASS={1}&KEY={2}&TEMP={3}",
                Uri.EscapeDataString(userName), Uri.EscapeDataString(password), Uri.EscapeDataString(key), StdProtocolCommon.CreateRandString((int)eMaxSize.RandStrLen)),
                StdProtocolCommon.ResponseTypes.Text);
            if (!http.IsSuccess(res.StatusCode)) { return MakeDllRetCode((int)eErrClasses.ErrClsHttpCgiUlogin, res.StatusCode); }
            // "LOGINED" anywhere in the reply is treated as another user already logged in, and
            // this is checked before the UID is read.
            if (0 <= (res.ResponseString ?? string.Empty).IndexOf("LOGINED", StringComparison.Ordinal))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsHttpCgiUlogin, (int)eErrDetails.ErrLoginedAnotherUser);
            }
            uid = GetKeywordString("UID", res.ResponseString);
            if (string.IsNullOrEmpty(uid)) { return MakeDllRetCode((int)eErrClasses.ErrClsHttpCgiUlogin, (int)eErrDetails.ErrInvalidResponseFormat); }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        protected int Logout(int ipv4Addr, int httpPortNo, string uid)
        {
            // A null or empty UID returns OK without a request, so callers may call Logout after a
            // Login that failed.
            if (string.IsNullOrEmpty(uid)) { return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK); }
            // The HTTP control uses the m_strAdminUserName and m_strAdminPassword fields, not the
            // credentials given to Login.
            ProtocolHttp http = CreateHttpCtrl(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), httpPortNo, m_strAdminUserName, m_strAdminPassword);
            WebResult res = http.HttpGet("/cgi-bin/logout.cgi?UID=" + uid, StdProtocolCommon.ResponseTypes.Text);
            if (!http.IsSuccess(res.StatusCode)) { return MakeDllRetCode((int)eErrClasses.ErrClsHttpCgiUlogout, res.StatusCode); }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>
        /// EasySetup の設定(DeviceCtrl.UploadProperty(DeviceCtrlAndProperty[])、どの世代のレコーダも): 機器プロパティファイル(CSV)に書き、
        /// ログインして FTP で設定フォルダへ送る。レコーダは再起動(Reboot)で反映する
        /// </summary>
        public override int UploadProperty(SADeviceProperty deviceProperty, string strAdminUser, string strAdminPass)
        {
            // The lambda receives the paths to send and does the whole login, FTP and cleanup
            // sequence for them.
            return UploadPropertyFiles(new SADeviceProperty[] { deviceProperty }, null, paths =>
            {
                string uid = null;
                try
                {
                    int ret = Login(IPv4Addr, m_nHttpPortNo, strAdminUser, strAdminPass, ref uid);
                    // The FTP port is opened through the CGI only after the login has given a UID.
                    if (IsSuccess(ret)) { ret = OpenPort(UriSchemes.Ftp, CreateHttpCtrl(), uid); }
                    if (!IsSuccess(ret)) { return ret; }
                    ProtocolFtpExt ftp = new ProtocolFtpExt(m_IPAddress, m_nFtpPortNo, strAdminUser, strAdminPass);
                    ret = ftp.Connect();
                    if (!ftp.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrClsFtpConnect, ret); }
                    foreach (string file in paths)
                    {
                        // Each file goes to setup/<its file name>; the first failure ends the loop
                        // and the remaining files are not sent.
                        ret = ftp.UploadFile(file, SetupFolerName + "/" + Path.GetFileName(file));
                        if (!ftp.IsSuccess(ret)) { break; }
                    }
                    ftp.Disconnect();
                    return ftp.IsSuccess(ret) ? MakeDllRetCode(DLL_RET_OK, DLL_RET_OK) : MakeDllRetCode((int)eErrClasses.ErrClsFtpPutSetupFile, ret);
                }
                finally
                {
                    // The finally block runs on every return, including the early ones: it closes
                    // the port only if it is marked open, then logs out, which does nothing when
                    // no UID was obtained.
                    if (m_OpenedPortStateArry[(int)UriSchemes.Ftp]) { ClosePort(UriSchemes.Ftp, CreateHttpCtrl(), uid); }
                    Logout(IPv4Addr, m_nHttpPortNo, uid);
                }
            });
        }

        protected string CurSetupFileName { get { return "current.dat"; } }

        protected override void CreateCgiNameTable()
        {
            base.CreateCgiNameTable();
            // Both entries take the UID through {0} and differ only in FTP=1 (open) and FTP=0
            // (close).
            m_CgiNameTable[(int)eCGIKinds.OpenPortFtp] = "/cgi-bin/ftpserver.cgi?UID={0}&FTP=1";
            m_CgiNameTable[(int)eCGIKinds.ClosePortFtp] = "/cgi-bin/ftpserver.cgi?UID={0}&FTP=0";
        }

        /// <summary>
        /// 設定ファイルを受ける(PropDownload、旧エンジンの ND400 スレッド): ログインして FTP ポートを開き、設定フォルダの
        /// CurSetupFileName を保存先へ受け、ポートを閉じてログアウトする
        /// </summary>
        public override int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName)
        {
            // Only the address is set here; the port and credentials must already be set, as
            // ND400threadDownloadProperty does through RecControl.
            m_IPAddress = ipAddr;
            return SetupFileByFtp(Path.Combine(strWinSavePath, strWinSaveFileName), false);
        }

        /// <summary>設定ファイルを送る(PropUpload: HD600/HD700 のスレッド、旧エンジンの ND400 スレッド)。送ったファイルがレコーダの設定になる</summary>
        public override int UploadProperty(IPAddress iPAddr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName, ref StGetInfo getInfo)
        {
            // The address, HTTP port and credentials are stored in the fields that SetupFileByFtp,
            // Login and Logout read.
            m_IPAddress = iPAddr;
            m_nHttpPortNo = httpPortNo;
            m_strAdminUserName = userName;
            m_strAdminPassword = password;
            return SetupFileByFtp(uploadFileName, true);
        }

        private int SetupFileByFtp(string file, bool upload)
        {
            string uid = null;
            // If the login or the port opening fails, the method logs out and returns that error;
            // on success UploadProperties does the transfer and the cleanup.
            int ret = Login(IPv4Addr, m_nHttpPortNo, m_strAdminUserName, m_strAdminPassword, ref uid);
            if (IsSuccess(ret)) { ret = OpenPort(UriSchemes.Ftp, CreateHttpCtrl(), uid); }
            if (!IsSuccess(ret))
            {
                Logout(IPv4Addr, m_nHttpPortNo, uid);
                return ret;
            }
            return UploadProperties(m_IPAddress, uid, file, true, upload);
        }

        /// <summary>
        /// 結合済みの設定ファイルを FTP で送り(ポートは DownloadSetupFile で開いたまま)、ポートを閉じてログアウトする。
        /// upload が false なら設定ファイルを setupFile へ受ける
        /// </summary>
        protected int UploadProperties(IPAddress ipAddr, string uid, string setupFile, bool closePort, bool upload = true)
        {
            // The HTTP control is made before the try because the finally block needs it for
            // ClosePort.
            ProtocolHttp http = CreateHttpCtrl();
            ProtocolFtpExt ftp = CreateFtpExtCtrl();
            int ret;
            try
            {
                ret = ftp.Connect();
                if (!ftp.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrClsFtpConnect, ret); }
                // Both directions work inside the setup folder.
                ret = ftp.ChangeDirectory(SetupFolerName);
                if (!ftp.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrClsFtpChangeDir, ret); }
                // The recorder side is always named current.dat: an upload sends setupFile under
                // that name, a download saves it to setupFile.
                ret = upload ? ftp.UploadFile(setupFile, CurSetupFileName) : ftp.DownloadFile(CurSetupFileName, setupFile);
                // The error class follows the direction: ErrClsFtpPutSetupFile for an upload,
                // ErrClsDownload for a download.
                if (!ftp.IsSuccess(ret)) { return MakeDllRetCode(upload ? (int)eErrClasses.ErrClsFtpPutSetupFile : (int)eErrClasses.ErrClsDownload, ret); }
                // OK is set only after the transfer works; an early return keeps its own code
                // because the finally block does not change the return value.
                ret = MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
            }
            finally
            {
                if (ftp.IsConnected) { ftp.Disconnect(); }
                // The port is closed only when the caller asks and it is marked open, but the
                // logout always runs.
                if (closePort && m_OpenedPortStateArry[(int)UriSchemes.Ftp])
                {
                    ClosePort(UriSchemes.Ftp, http, uid);
                }
                Logout(IPv4Addr, m_nHttpPortNo, uid);
            }
            return ret;
        }
    }

    /// <summary>
    /// NV200 V1.2x: UID 付きのログ取得
    /// </summary>
    public class RecCtrlNV200v12x : SARecControl
    {
        /// <summary>
        /// Factory methods that derived classes can override to choose the property and data-file
        /// types.
        /// </summary>
        protected virtual RecProperties CreateRecorderProperty()
        {
            return new RecPropertiesNd4V10x();
        }

        protected virtual DataFileCtrl CreateDataFileControl()
        {
            return new DataFileNv2V12x();
        }

        /// <summary>ログイン中の UID を CGI に埋めて HTTP のログを保存する</summary>
        public override int DownloadLog(IPAddress iPAddr, int nHttpPortNo, int nFtpPortNo, int telnetPortNo, string strUserName, string strPassword, string strSaveRootPath, ref StGetInfo getInfo)
        {
            m_IPAddress = iPAddr;
            m_nHttpPortNo = nHttpPortNo;
            m_strAdminUserName = strUserName;
            m_strAdminPassword = strPassword;
            string uid = null;
            // The login happens before the try, so a failed login returns without a Logout call.
            int ret = Login(IPv4Addr, nHttpPortNo, strUserName, strPassword, ref uid);
            if (!IsSuccess(ret)) { return ret; }
            try
            {
                ProtocolHttp http = CreateHttpCtrl();
                http.RetryCnt = (int)eMaxSize.RetryCntRecGetLogsByHttp;
                http.RetryInterval = (int)eMaxSize.RetryIntervalRecGetLogsByHttp;
                // Logs go under root / folder built from getInfo.name, the address and getInfo.ver
                // / HTTP log folder, so getInfo must not be null.
                string folder = Path.Combine(Path.Combine(strSaveRootPath, CreateSaveLogFolderName(getInfo.name, iPAddr, getInfo.ver)), LogSaveRootFolder(UriSchemes.Http));
                Directory.CreateDirectory(folder);
                FileCtrl fileCtrl = new FileCtrl();
                foreach (DeviceLogInfo log in m_LogInfoList)
                {
                    LogInfoHttp logHttp = log as LogInfoHttp;
                    // Only HTTP log entries are fetched here; other kinds in m_LogInfoList are
                    // skipped.
                    if (null == logHttp) { continue; }
                    // CGIText takes the UID through {0}, so these requests work only while this
                    // login is active.
                    WebResult res = http.HttpGet(string.Format(logHttp.CGIText, uid), logHttp.CGIResponseType);
                    if (!http.IsSuccess(res.StatusCode)) { return MakeDllRetCode((int)logHttp.ErrorClass, res.StatusCode); }
                    string path = Path.Combine(folder, logHttp.SaveFileName);
                    // Bytes are saved only when a byte array came back and there is no text;
                    // otherwise the text is saved, or an empty file if it is null.
                    int fileRet = (null != res.ResponseByteArray && string.IsNullOrEmpty(res.ResponseString))
                        ? fileCtrl.Save(res.ResponseByteArray, path) : fileCtrl.Save(res.ResponseString ?? string.Empty, path);
                    // The first failed fetch or save ends the loop; the finally block still logs
                    // out.
                    if (!FileCtrl.IsSuccess(fileRet)) { return MakeDllRetCode((int)logHttp.ErrorClass, FileCtrl.GetDllErrDetail(fileRet)); }
                }
                return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
            }
            finally
            {
                Logout(IPv4Addr, nHttpPortNo, uid);
            }
        }
    }
}
