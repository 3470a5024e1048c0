/*
 * Results are 32-bit codes with the error class in the high 16 bits and the detail in the low 16.
 * A static table maps device kind, model number and version pattern to a per-model controller
 * class. Factory methods look a class up there, create it by reflection and fill in its address
 * and account, often after a getinfo CGI query. Batch calls start one thread per device: tool
 * batches are throttled by the ExecutiveParallel semaphore and report state through a static
 * callback, while setup batches run everything at once. Static flags, callback and detector are
 * shared by all instances.
 */
namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    #region using
    using System;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcFileIO;
    using Lorvolin.Bus.AdminConsole.AcDocument;
    using Lorvolin.Bus.AdminConsole.AcProtocol;
    using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
    #endregion

    /// <summary>CamCtrl の戻り値クラス(呼び出した機能)</summary>
    public enum DllCallingInfo
    {
        /// <summary>
        /// Each member reuses an error-class value, so it is compared with what GetDllErrClass
        /// returns, not with the detail.
        /// </summary>
        DLLFNU_GET_DEVICE_INFO = (int)DeviceCtrl.eErrClasses.ErrClsDownload,
        DLLFNU_GET_DEVICE_LOG = (int)DeviceCtrl.eErrClasses.ErrClsDownloadLog
    }

    /// <summary>CamCtrl の戻り値詳細</summary>
    public enum ErrState
    {
        InvalidArgumrnt = (int)DeviceCtrl.eErrDetails.ErrBadParm,
        ExceptionErr = (int)DeviceCtrl.eErrDetails.ErrUnknown
    }


    /// <summary>
    /// DeviceCtrl: the result-code rules, the model table, the batch calls the tools and EasySetup use
    /// and the worker threads they start.
    /// </summary>
    public partial class DeviceCtrl
    {
        #region constants and enums the callers use
        /// <summary>成功を表すクラス/詳細コード</summary>
        public const int DLL_RET_OK = (int)eErrClasses.OK;
        /// <summary>未設定の戻り値</summary>
        public const int DLL_RET_INVALID_VALUE = -1;
        /// <summary>DLL内部エラー</summary>
        public const int DLL_RET_DLLERR = ((int)eErrClasses.ErrSystem << 16) | (int)eErrDetails.ErrUnknown;
        /// <summary>処理結果エラー(未設定)</summary>
        public const int RESULT_ERROR = -1;
        /// <summary>スイッチのプレ版ブランチ番号</summary>
        public const int PRE_CAMERA_BRANCHVERSION = 0;
        /// <summary>スイッチのプレ版コンフィグリビジョン番号</summary>
        public const int PRE_CONFIG_REVISIONVERSION = 0;

        /// <summary>EasySetup のスイッチ制御生成(CommonParts.pubCreateInstanceOfMNO)の結果: 0 が成功</summary>
        public enum ErrorCode { Success = 0 }

        /// <summary>CamCtrl の戻り値クラス</summary>
        public enum DllErrMain
        {
            /// <summary>
            /// DeviceProp and DeviceInitial share one class value, so a returned code cannot tell
            /// them apart.
            /// </summary>
            CamProp = (int)eErrClasses.OK,
            DeviceProp = (int)eErrClasses.ErrInitialDeviceProperty,
            DeviceInitial = (int)eErrClasses.ErrInitialDeviceProperty,
            DeviceDetect = (int)eErrClasses.ErrBootPDetectDevice,
            DeviceSettingList = (int)eErrClasses.ErrBootpChangeIPAddress,
            RegistAdminUser = (int)eErrClasses.ErrRegistDefaultAdminUserCameraBB
        }

        /// <summary>CamCtrl の戻り値詳細</summary>
        public enum DllErrDetail
        {
            Success = (int)eErrDetails.OK,
            Incomplete = (int)eErrDetails.ErrFailed,
            UserCancel = (int)eErrDetails.ErrAbort,
            WaitForReboot = (int)eErrDetails.ErrWaitForReboot,
            UpLoad = (int)eErrDetails.ErrVersionUpload,
            /// <summary>
            /// These four members take their values from eErrClasses, not eErrDetails.
            /// </summary>
            ErrFunctionOpenPortFtp = (int)eErrClasses.ErrClsCgiFtpOpenPort,
            ErrFunctionClosePortFtp = (int)eErrClasses.ErrClsCgiFtpClosePort,
            ErrFunctionOpenPortTelnet = (int)eErrClasses.ErrClsCgiTelnetOpenPort,
            ErrFunctionClosePortTelnet = (int)eErrClasses.ErrClsCgiTelnetClosePort
        }

        /// <summary>アプリが判定する詳細コード</summary>
        public enum eErrDetail
        {
            /// <summary>
            /// 401 is the HTTP status that GetInfo passes through as the detail when the CGI is
            /// refused, so a failed getinfo detail can be compared with this member.
            /// </summary>
            Unauthorized = 401,
            ND400LoginedAnotherUser = (int)eErrDetails.ErrLoginedAnotherUser,
            NOT_LOGON = (int)eErrDetails.ErrNoPermit
        }

        public enum EnumDetectState { Finish = 0 }

        public enum DevicePowerState { PlatformFirst = 0 }

        /// <summary>
        /// Its value is the index of the ExecutiveParallel slot in the lock table, not a thread
        /// count.
        /// </summary>
        protected enum eCameraUpload { PARALLEL_COUNT = (int)LockKids.ExecutiveParallel }

        /// <summary>TargetDeviceInfo.DevType の値</summary>
        protected enum eProgressDeviceTypes
        {
            RECORDER = (int)SystemAdmin.eSaDeviceKinds.DevRecorder,
            CAMERA = (int)SystemAdmin.eSaDeviceKinds.DevCamera,
            /// <summary>
            /// Mirror progress rows use the encoder device kind.
            /// </summary>
            MIRROR = (int)SystemAdmin.eSaDeviceKinds.DevEncoder
        }

        /// <summary>機種の制御クラスで設定をアップロードするレコーダ</summary>
        protected enum eRecorderModelNo
        {
            VAL_751 = (int)SystemAdmin.ModelRecorder.MR_HD616,
            VAL_752 = (int)SystemAdmin.ModelRecorder.MR_HD716,
            VAL_753 = (int)SystemAdmin.ModelRecorder.MR_NV200
        }

        /// <summary>CSV で設定するカメラ(AcCommon の機種表に無い機種番号)</summary>
        protected enum eCameraModelNo
        {
            /// <summary>
            /// Numbered past NoOfCameraModels so these CSV-only models never collide with a model
            /// number of the shared table.
            /// </summary>
            Monitor_Other = (int)SystemAdmin.ModelCamera.NoOfCameraModels + 1,
            HCL500 = (int)SystemAdmin.ModelCamera.NoOfCameraModels + 2
        }
        #endregion

        #region fields
        /// <summary>
        /// Static, so one abort request ends the WaitForReboot loop of every instance at once.
        /// </summary>
        protected static bool m_IsAbort = false;
        protected static BootpCamera s_bootpCamera = null;
        protected bool m_IsExecOpenFtpPort = false;
        protected Dictionary<int, string> m_CgiParameterNameTable;
        protected List<CGIText> m_UploadCgiSequence;
        /// <summary>この一括ダウンロードで取得したカメラ(共有の CsvCamera.csv に全台をまとめて書く)</summary>
        private readonly List<SADeviceProperty> m_downloadedCameras = new List<SADeviceProperty>();
        #endregion

        /// <summary>最初の使用の前に静的な初期化(Init)を行う</summary>
        static DeviceCtrl()
        {
            // Runs once before any static member or instance is used, so Init has set things up
            // with the default parallel count before the first factory or batch call.
            Init((int)eMaxSize.DefaultExecutiveParallelCount);
        }

        #region result codes
        public static bool IsSuccess(int ret)
        {
            // Only the class half is tested; the detail bits are masked off, so any code whose
            // high 16 bits equal the OK class counts as success whatever its detail.
            return ((int)eErrClasses.OK << 16) == (ret & unchecked((int)0xffff0000));
        }

        public static int MakeDllRetCode(int errClass, int errDetail)
        {
            // Example: class 3 and detail 5 give 0x00030005. The detail is cut to 16 bits, so an
            // HTTP status such as 401 fits intact.
            return (errClass << 16) | (errDetail & 0xffff);
        }

        public static int GetDllErrClass(int ret)
        {
            // Masking after the arithmetic shift keeps the result within 0..0xFFFF even for a
            // negative code; -1 gives class 0xFFFF.
            return (ret >> 16) & 0xffff;
        }

        public static int GetDllErrDetail(int ret)
        {
            return ret & 0xffff;
        }
        #endregion

        #region locks
        /// <summary>共有資源のロック(http_POST_e1/e2 は this.Lock で呼ぶ)</summary>
        protected void Lock(LockKids kind, bool acquire)
        {
            LockShared(kind, acquire);
        }

        /// <summary>共有資源のロック(static な処理から)</summary>
        protected static void LockShared(LockKids kind, bool acquire)
        {
            // A slot holds either a Semaphore, as RunParallel installs for the parallel limit, or
            // a plain object used with Monitor; the slot's type decides how it is locked.
            object obj = m_LockObject[(int)kind];
            Semaphore sem = obj as Semaphore;
            if (null != sem)
            {
                if (acquire) { sem.WaitOne(); return; }
                // A release on a full semaphore is swallowed, so an extra release from a finally
                // block does not throw.
                try { sem.Release(); } catch (SemaphoreFullException) { }
                return;
            }
            if (acquire) { Monitor.Enter(obj); return; }
            // Likewise, exiting a monitor the thread does not hold is ignored instead of throwing.
            try { Monitor.Exit(obj); } catch (SynchronizationLockException) { }
        }
        #endregion

        #region model table
        private static void CreateStaticVariables()
        {
            // Each table is created only while still null, so repeated calls keep the
            // registrations already made.
            if (null == m_SupportedCtrlClassTypes)
            {
                // One dictionary per device kind, indexed by the kind's integer value; each maps a
                // model number to its version-pattern-to-class table.
                m_SupportedCtrlClassTypes = new Dictionary<int, Dictionary<string, Type>>[(int)SystemAdmin.eSaDeviceKinds.NO_OF_DEVICE_KINDS];
                for (int i = 0; i < m_SupportedCtrlClassTypes.Length; i++)
                {
                    m_SupportedCtrlClassTypes[i] = new Dictionary<int, Dictionary<string, Type>>();
                }
            }
            if (null == m_FriendFirmwareTypes)
            {
                m_FriendFirmwareTypes = new Dictionary<SystemAdmin.eSaDeviceKinds, Dictionary<int, List<int>>>();
            }
            if (null == m_xmlDeviceInformation)
            {
                m_xmlDeviceInformation = new Dictionary<SystemAdmin.eSaDeviceKinds, XmlDeviceInfomation[]>();
            }
        }

        private static void AddDeviceCtrlClassTable(int deviceKind, int modelNo, Type ctrlType, string versionPattern)
        {
            Dictionary<int, Dictionary<string, Type>> table = m_SupportedCtrlClassTypes[deviceKind];
            if (!table.ContainsKey(modelNo))
            {
                table[modelNo] = new Dictionary<string, Type>();
            }
            // Registering the same pattern again for a model replaces the earlier class.
            table[modelNo][versionPattern] = ctrlType;
        }

        /// <summary>版数パターン("1.2*", "*.*")に版数が合うか</summary>
        private static bool IsMatchVersion(string pattern, string version)
        {
            // Escape turns '.' into "\." and '*' into "\*", and only the latter is widened to
            // ".*". So "1.2*" becomes ^1\.2.*$, which matches "1.2" and "1.23" but not "11.2".
            string regex = "^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$";
            // A null version is matched as empty, which fails "*.*" because that pattern still
            // needs a literal dot.
            return Regex.IsMatch(version ?? string.Empty, regex);
        }

        /// <summary>機種・版数から制御クラスを探す。見つからない場合は null</summary>
        private static Type FindCtrlClassType(SystemAdmin.eSaDeviceKinds kind, int modelNo, FindVersion findVersion, string version)
        {
            int k = (int)kind;
            // A kind outside the table's range counts as unsupported rather than throwing.
            if (0 > k || m_SupportedCtrlClassTypes.Length <= k) { return null; }
            Dictionary<string, Type> patterns;
            if (!m_SupportedCtrlClassTypes[k].TryGetValue(modelNo, out patterns)) { return null; }
            Type last = null;
            // With None no version is checked, and the loop ends holding the class of the last
            // entry enumerated, which is returned. Otherwise the first matching pattern wins.
            foreach (KeyValuePair<string, Type> p in patterns)
            {
                last = p.Value;
                if (FindVersion.None == findVersion) { continue; }
                // ONLY skips the catch-all "*.*" entry, so only a model-specific pattern can
                // match.
                if (FindVersion.ONLY == findVersion && "*.*" == p.Key) { continue; }
                if (IsMatchVersion(p.Key, version)) { return p.Value; }
            }
            // When a version check was asked for and nothing matched, null is returned even though
            // the model itself is registered.
            return (FindVersion.None == findVersion) ? last : null;
        }

        public static bool IsSupportedModel(SystemAdmin.eSaDeviceKinds kind, int modelNo)
        {
            // Versions are ignored here, so this only asks whether any controller is registered
            // for the model.
            return null != FindCtrlClassType(kind, modelNo, FindVersion.None, null);
        }

        public static bool IsSupportedModel(SystemAdmin.eSaDeviceKinds kind, int modelNo, FindVersion findVersion, string version)
        {
            return null != FindCtrlClassType(kind, modelNo, findVersion, version);
        }

        public static void RemoveModel(SystemAdmin.eSaDeviceKinds kind, int modelNo)
        {
            int k = (int)kind;
            if (0 > k || m_SupportedCtrlClassTypes.Length <= k) { return; }
            // Drops every version pattern of the model at once; Remove ignores an unknown model.
            m_SupportedCtrlClassTypes[k].Remove(modelNo);
        }

        public static int CreateInstance(SystemAdmin.eSaDeviceKinds kind, int modelNo, ref DeviceCtrl deviceCtrl)
        {
            return CreateInstance(kind, modelNo, FindVersion.None, null, ref deviceCtrl);
        }

        public static int CreateInstance(SystemAdmin.eSaDeviceKinds kind, int modelNo, FindVersion findVersion, string version, ref DeviceCtrl deviceCtrl)
        {
            deviceCtrl = null;
            // The first lookup ignores the version, so an unknown model gives ErrNotSupportModel
            // here and a known model with an unmatched version gives ErrNotSupportVer below.
            Type t = FindCtrlClassType(kind, modelNo, FindVersion.None, null);
            if (null == t)
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsCreateInstance, (int)eErrDetails.ErrNotSupportModel);
            }
            t = FindCtrlClassType(kind, modelNo, findVersion, version);
            if (null == t)
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsCreateInstance, (int)eErrDetails.ErrNotSupportVer);
            }
            // Activator needs a public parameterless constructor on every registered class. The
            // new controller holds only its model number and version until the caller sets its
            // address and account.
            deviceCtrl = (DeviceCtrl)Activator.CreateInstance(t);
            deviceCtrl.m_nModelNo = modelNo;
            // A null version is stored as empty.
            deviceCtrl.m_version = version ?? string.Empty;
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>機器に getinfo で問い合わせ、その機種の制御クラスを作る</summary>
        public static int CreateInstance(SystemAdmin.eSaDeviceKinds kind, int ipv4Addr, int httpPortNo, FindVersion findVersion, ref DeviceCtrl deviceCtrl)
        {
            StGetInfo info = null;
            // The model is not known yet, so -1 is passed; for cameras this picks the non-BB
            // default account for this first query.
            int ret = GetInfo(kind, ipv4Addr, httpPortNo, DefaultUserName(kind, -1), DefaultPassword(kind, -1), ref info);
            if (!IsSuccess(ret)) { return ret; }
            int devType = -1, modelNo = -1;
            // The device kind comes from the reported model name and may differ from the kind
            // passed in; that passed kind still picks the default account below.
            if (!DeviceInfoBasic.ChangeModelNo(info.name, ref devType, ref modelNo))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsCreateInstance, (int)eErrDetails.ErrNotSupportModel);
            }
            ret = CreateInstance((SystemAdmin.eSaDeviceKinds)devType, modelNo, findVersion, info.ver, ref deviceCtrl);
            if (IsSuccess(ret))
            {
                deviceCtrl.IPv4Addr = ipv4Addr;
                deviceCtrl.m_nHttpPortNo = httpPortNo;
                deviceCtrl.m_modelName = info.name;
                // Address, name, MAC and account are copied only on success; on failure deviceCtrl
                // stays null.
                deviceCtrl.m_MACAddress = ConvertMAC.ToByteArry(info.mac);
                deviceCtrl.m_strAdminUserName = DefaultUserName(kind, modelNo);
                deviceCtrl.m_strAdminPassword = DefaultPassword(kind, modelNo);
            }
            return ret;
        }

        /// <summary>BOOTP で検出したカメラの制御クラスを作る</summary>
        public static int CreateInstance(SystemAdmin.eSaDeviceKinds kind, DetectedDeviceInfoCamera detected, FindVersion findVersion, ref DeviceCtrl deviceCtrl)
        {
            // No network query happens here; everything comes from the BOOTP reply.
            if (null == detected) { throw new ArgumentNullException("detected"); }
            int devType = -1, modelNo = -1;
            if (!DeviceInfoBasic.ChangeModelNo(detected.ModelName, ref devType, ref modelNo))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsCreateInstance, (int)eErrDetails.ErrNotSupportModel);
            }
            int ret = CreateInstance((SystemAdmin.eSaDeviceKinds)devType, modelNo, findVersion, detected.CamVersion, ref deviceCtrl);
            if (IsSuccess(ret))
            {
                deviceCtrl.IPv4Addr = detected.IpAddr;
                deviceCtrl.m_nHttpPortNo = detected.HttpPortNo;
                deviceCtrl.m_modelName = detected.ModelName;
                deviceCtrl.m_MACAddress = detected.MacAddr;
                deviceCtrl.m_strAdminUserName = DefaultUserName(kind, modelNo);
                deviceCtrl.m_strAdminPassword = DefaultPassword(kind, modelNo);
            }
            return ret;
        }

        /// <summary>BOOTP で検出したレコーダの制御クラスを、機種番号と PC 側ポートの版数で作る</summary>
        public static int CreateInstance2(SystemAdmin.eSaDeviceKinds kind, DetectedDeviceInfoRecorder detected, FindVersion findVersion, int modelNo, out DeviceCtrl deviceCtrl)
        {
            deviceCtrl = null;
            // The model number comes from the caller, not from the detected name, and the version
            // comes from the recorder's PC-side port.
            if (null == detected || null == detected.RecPortPC) { throw new ArgumentNullException("detected"); }
            BootpInfoDevice pc = detected.RecPortPC;
            int ret = CreateInstance(kind, modelNo, findVersion, pc.CamVersion, ref deviceCtrl);
            if (IsSuccess(ret))
            {
                deviceCtrl.IPv4Addr = pc.IpAddr;
                deviceCtrl.m_nHttpPortNo = pc.HttpPortNo;
                deviceCtrl.m_modelName = pc.ModelName;
                deviceCtrl.m_MACAddress = pc.MacAddr;
                // Recorders always get the recorder default account, whatever kind was passed.
                deviceCtrl.m_strAdminUserName = SharedInstance.DefaultAdminUserNameRec;
                deviceCtrl.m_strAdminPassword = SharedInstance.DefaultAdminPasswordRec;
            }
            return ret;
        }

        /// <summary>BOOTP で検出したカメラの制御クラスを、指定のアカウントで作る</summary>
        public static int CreateInstance(SystemAdmin.eSaDeviceKinds kind, DetectedDeviceInfoCamera detected, string userName, string password, FindVersion findVersion, out DeviceCtrl deviceCtrl)
        {
            deviceCtrl = null;
            // The explicit account replaces the defaults only after creation succeeded.
            int ret = CreateInstance(kind, detected, findVersion, ref deviceCtrl);
            if (IsSuccess(ret))
            {
                deviceCtrl.m_strAdminUserName = userName;
                deviceCtrl.m_strAdminPassword = password;
            }
            return ret;
        }

        private static string DefaultUserName(SystemAdmin.eSaDeviceKinds kind, int modelNo)
        {
            if (SystemAdmin.eSaDeviceKinds.DevRecorder == kind) { return SharedInstance.DefaultAdminUserNameRec; }
            if (SystemAdmin.eSaDeviceKinds.DevMNO == kind) { return SharedInstance.DefaultAdminUserNameMNO; }
            // A model number below zero means the model is still unknown: the BB test is skipped
            // and the non-BB camera account is used. Kinds other than recorder, MNO and camera
            // also get that account.
            if (SystemAdmin.eSaDeviceKinds.DevCamera == kind && 0 <= modelNo && DeviceInfoBasic.IsModelCameraBB((SystemAdmin.ModelCamera)modelNo))
            {
                return SharedInstance.DefaultAdminUserNameCamBB;
            }
            return SharedInstance.DefaultAdminUserNameCamIPRO;
        }

        private static string DefaultPassword(SystemAdmin.eSaDeviceKinds kind, int modelNo)
        {
            // Branches the same way as DefaultUserName, so a user name and password always come
            // from the same pair.
            if (SystemAdmin.eSaDeviceKinds.DevRecorder == kind) { return SharedInstance.DefaultAdminPasswordRec; }
            if (SystemAdmin.eSaDeviceKinds.DevMNO == kind) { return SharedInstance.DefaultAdminPasswordMNO; }
            if (SystemAdmin.eSaDeviceKinds.DevCamera == kind && 0 <= modelNo && DeviceInfoBasic.IsModelCameraBB((SystemAdmin.ModelCamera)modelNo))
            {
                return SharedInstance.DefaultAdminPasswordCamBB;
            }
            return SharedInstance.DefaultAdminPasswordCamIPRO;
        }
        #endregion

        #region versions
        /// <summary>"1.23" → 1, 23</summary>
        public static bool SplitVersion(string version, ref int mainVersion, ref int subVersion)
        {
            if (string.IsNullOrEmpty(version)) { return false; }
            // Extra parts are ignored, so "1.23.4" gives 1 and 23. A single part or a non-numeric
            // part returns false and leaves both ref values untouched.
            string[] parts = version.Trim().Split('.');
            if (2 > parts.Length) { return false; }
            int m, s;
            if (!int.TryParse(parts[0], out m) || !int.TryParse(parts[1], out s)) { return false; }
            mainVersion = m;
            subVersion = s;
            return true;
        }

        /// <summary>スイッチの版数 "x.y.branch.revision" からブランチ番号とリビジョン番号を取り出す</summary>
        public static bool SplitVersionMno(string version, ref int branchVersion, ref int revisionVersion)
        {
            if (string.IsNullOrEmpty(version)) { return false; }
            string[] parts = version.Trim().Split('.');
            if (2 > parts.Length) { return false; }
            int b, r;
            if (!int.TryParse(parts[parts.Length - 2], out b) || !int.TryParse(parts[parts.Length - 1], out r)) { return false; }
            branchVersion = b;
            revisionVersion = r;
            return true;
        }
        #endregion

        #region getinfo
        /// <summary>HTTP 制御クラスを作る(タイムアウト・リトライは既定値)</summary>
        public static ProtocolHttp CreateHttpCtrl(IPAddress ipAddr, int httpPortNo, string userName, string password)
        {
            ProtocolHttp http = new ProtocolHttp(ipAddr, httpPortNo, userName, password);
            // These are the defaults; GetInfo overwrites them with its own timeout and retry
            // settings.
            http.TimeoutSend = (int)eMaxSize.HttpSendTimeout;
            http.TimeoutRecv = (int)eMaxSize.HttpRecvTimeout;
            return http;
        }

        protected ProtocolHttp CreateHttpCtrl()
        {
            return CreateHttpCtrl(m_IPAddress, m_nHttpPortNo, m_strAdminUserName, m_strAdminPassword);
        }

        protected ProtocolFtpExt CreateFtpExtCtrl()
        {
            return new ProtocolFtpExt(m_IPAddress, m_strAdminUserName, m_strAdminPassword);
        }

        /// <summary>
        /// 機器プロパティファイル(AcFileIO の CSV)を一時フォルダに書き、書いたファイルを send で機器へ送る(EasySetup の設定
        /// アップロード)。フォルダは最後に消す
        /// </summary>
        protected int UploadPropertyFiles(SADeviceProperty[] recorders, SADeviceProperty[] cameras, Func<string[], int> send)
        {
            // The random suffix keeps folders apart when several uploads to the same address run
            // at once.
            string folder = Path.Combine(SharedInstance.DataPath, ConvertIp.ToString(IPv4Addr) + StdProtocolCommon.CreateRandString(12));
            try
            {
                Directory.CreateDirectory(folder);
                FileDeviceProperty files = new FileDeviceProperty();
                FileErrorInformation[] errors;
                // Only recorders and cameras are written, as CSV. If saving fails, send is never
                // called.
                if (!files.IsSuccess(files.Save(null, recorders, null, null, cameras, FileDeviceProperty.FileFormat.CSV, folder, out errors)))
                {
                    return MakeDllRetCode((int)eErrClasses.ErrClsUpload, (int)eErrDetails.ErrUnknown);
                }
                // send receives every file the save produced, and its code is returned unchanged.
                return send(Directory.GetFiles(folder));
            }
            finally
            {
                // Runs on every path, including a failed save or a send that throws, so no
                // temporary folder is left behind.
                if (Directory.Exists(folder)) { Directory.Delete(folder, true); }
            }
        }

        /// <summary>getinfo CGI で機種名・版数・MAC・シリアル番号を得る</summary>
        public static int GetInfo(IPAddress ipAddr, int httpPortNo, string userName, string password, ref StGetInfo getInfo)
        {
            if (null == ipAddr) { return MakeDllRetCode((int)eErrClasses.ErrGetInfo, (int)eErrDetails.ErrBadParm); }
            // A plain DeviceCtrl is created only for its CGI name table, its reply parsers and its
            // logging.
            DeviceCtrl dev = new DeviceCtrl();
            try
            {
                ProtocolHttp http = CreateHttpCtrl(ipAddr, httpPortNo, userName, password);
                http.TimeoutSend = (int)eMaxSize.TimeoutGetinfo;
                http.TimeoutRecv = (int)eMaxSize.TimeoutGetinfo;
                http.RetryCnt = (int)eMaxSize.RetryCntGetinfo;
                http.RetryInterval = (int)eMaxSize.RetryIntervalGetinfo;
                // Uses the GetInfo entry of that table with the getinfo-specific timeouts and
                // retries set just above.
                WebResult res = http.HttpGet(dev.m_CgiNameTable[(int)eCgiNames.GetInfo], StdProtocolCommon.ResponseTypes.Text);
                if (!http.IsSuccess(res.StatusCode))
                {
                    // The HTTP status becomes the detail; a refused login, for example, gives
                    // detail 401 under ErrClsHttpCgiGetInfo.
                    return MakeDllRetCode((int)eErrClasses.ErrClsHttpCgiGetInfo, res.StatusCode);
                }
                string text = res.ResponseString ?? string.Empty;
                // A reply containing "MAC=" is parsed with the IPRO parser, and anything else with
                // the BB parser.
                if (0 <= text.IndexOf("MAC=", StringComparison.Ordinal))
                {
                    return dev.AnalyzeGetInfoIPRO(text, ref getInfo);
                }
                return dev.AnalyzeGetInfoBB(text, ref getInfo);
            }
            catch (Exception e)
            {
                dev.WriteAppLog(e);
                // Any exception, including a timeout after the retries, is logged and reported as
                // a communication error.
                return MakeDllRetCode((int)eErrClasses.ErrGetInfo, (int)eErrDetails.ErrCommError);
            }
        }

        public static int GetInfo(SystemAdmin.eSaDeviceKinds kind, int ipv4Addr, int httpPortNo, string userName, string password, ref StGetInfo getInfo)
        {
            // kind is not used. The packed int address is turned into an IPAddress and passed to
            // the main overload.
            return GetInfo(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), httpPortNo, userName, password, ref getInfo);
        }

        /// <summary>getinfo の結果が指定機種であるかも確かめる</summary>
        public static int GetInfoPlusModelNo(SystemAdmin.eSaDeviceKinds kind, int ipv4Addr, int httpPortNo, string userName, string password, out StGetInfo getInfo, int modelNo)
        {
            getInfo = null;
            int ret = GetInfo(kind, ipv4Addr, httpPortNo, userName, password, ref getInfo);
            if (!IsSuccess(ret)) { return ret; }
            int devType = -1, infoModel = -1;
            // A name that maps to no model also fails with ErrGetInfoDiffModel.
            if (!DeviceInfoBasic.ChangeModelNo(getInfo.name, ref devType, ref infoModel) || infoModel != modelNo)
            {
                return MakeDllRetCode((int)eErrClasses.ErrGetInfo, (int)eErrDetails.ErrGetInfoDiffModel);
            }
            return ret;
        }

        /// <summary>対象機器すべての getinfo を並行して行う。失敗した機器の要素は null</summary>
        public static int GetInfo(TargetDeviceInfo[] targets, ref StGetInfo[] getInfos)
        {
            getInfos = new StGetInfo[targets.Length];
            // A ref parameter cannot be captured by a lambda, so the threads write through this
            // local alias of the same array.
            StGetInfo[] results = getInfos;
            Thread[] threads = new Thread[targets.Length];
            int ret = MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
            int[] rets = new int[targets.Length];
            for (int i = 0; i < targets.Length; i++)
            {
                // The index and target are copied per iteration so each thread keeps its own
                // values.
                int n = i;
                TargetDeviceInfo t = targets[i];
                // A null target gets no thread, and its result slot stays null.
                if (null == t) { continue; }
                threads[i] = new Thread(() =>
                {
                    StGetInfo gi = null;
                    rets[n] = GetInfo(t.IpAddress, t.HttpPort, t.UserName, t.Password, ref gi);
                    // A failed device leaves null in its slot rather than a partly filled result.
                    results[n] = IsSuccess(rets[n]) ? gi : null;
                });
                threads[i].Start();
            }
            for (int i = 0; i < threads.Length; i++)
            {
                if (null == threads[i]) { continue; }
                threads[i].Join();
                // Each failure is written to its own target's Result. The code returned is the
                // failure with the highest index, because later failures overwrite earlier ones.
                if (!IsSuccess(rets[i])) { targets[i].Result = rets[i]; ret = rets[i]; }
            }
            return ret;
        }

        public virtual int GetSerialNo(SystemAdmin.eSaDeviceKinds kind, int modelNo, string version, IPAddress ipAddr, int httpPortNo, string userName, string password, ref string serialNo)
        {
            StGetInfo info = null;
            int ret = GetInfo(ipAddr, httpPortNo, userName, password, ref info);
            // Keeps the getinfo detail but moves it under the ErrSerialNo class.
            if (!IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrSerialNo, GetDllErrDetail(ret)); }
            // A successful getinfo with an empty serial number is reported as ErrCgiNotSupport.
            if (string.IsNullOrEmpty(info.serialNo))
            {
                return MakeDllRetCode((int)eErrClasses.ErrSerialNo, (int)eErrDetails.ErrCgiNotSupport);
            }
            serialNo = info.serialNo;
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>再起動の完了を getinfo の応答で待つ</summary>
        protected int WaitForReboot(IPAddress ipAddr, int httpPortNo, string userName, string password, int waitTimeMilliSec, int pollingTimeMilliSec)
        {
            DateTime start = DateTime.Now;
            // A do-while loop, so at least one probe is made even when waitTimeMilliSec is zero.
            // The total wait can exceed the limit by one getinfo round plus one polling sleep.
            do
            {
                // m_IsAbort is static, so an abort set for any device also ends this wait.
                if (m_IsAbort)
                {
                    return MakeDllRetCode((int)eErrClasses.ErrWaitForReboot, (int)eErrDetails.ErrAbort);
                }
                StGetInfo info = null;
                if (IsSuccess(GetInfo(ipAddr, httpPortNo, userName, password, ref info)))
                {
                    return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
                }
                Thread.Sleep(pollingTimeMilliSec);
            } while ((DateTime.Now - start).TotalMilliseconds < waitTimeMilliSec);
            return MakeDllRetCode((int)eErrClasses.ErrWaitForReboot, (int)eErrDetails.ErrTimeoutReboot);
        }
        #endregion

        #region tables made by the constructor
        /// <summary>CGI 名テーブルのキー</summary>
        protected enum eCgiNames { GetInfo = -1 }

        protected virtual void CreateCgiNameTable()
        {
            m_CgiNameTable = new Dictionary<int, string>();
            m_CgiNameTable[(int)eCgiNames.GetInfo] = "/cgi-bin/getinfo?FILE=1";
            // FTP and telnet use the same CGI path; the parameter-name table tells them apart.
            m_CgiNameTable[(int)eCGIKinds.CamCgiOpenClosePortFtp] = "/cgi-bin/set_server";
            m_CgiNameTable[(int)eCGIKinds.CamCgiOpenClosePortTelnet] = "/cgi-bin/set_server";
        }

        protected virtual void CreateCgiParameterNameTable()
        {
            m_CgiParameterNameTable = new Dictionary<int, string>();
            m_CgiParameterNameTable[(int)eCGIKinds.CamCgiOpenClosePortFtp] = "ftpserver";
            m_CgiParameterNameTable[(int)eCGIKinds.CamCgiOpenClosePortTelnet] = "telnetserver";
        }

        protected virtual void CreateUploadCgiSequence()
        {
            m_UploadCgiSequence = new List<CGIText>();
        }

        protected virtual void CreateDeviceValTable()
        {
            // Empties the existing table rather than creating a new one.
            m_DeviceValTable.Clear();
        }

        protected virtual void CreateLogInformation()
        {
            m_LogInfoList = new List<DeviceLogInfo>();
        }

        /// <summary>CGI 名とパラメータ(名=値)を組み立てる</summary>
        protected CGIText CreateCGIText(eCGIKinds kind, int value)
        {
            string name, parm;
            // No CGI name for the kind gives null, and a name without a parameter name gives empty
            // parameters. Example: CamCgiOpenClosePortFtp with 1 gives /cgi-bin/set_server with
            // ftpserver=1.
            if (!m_CgiNameTable.TryGetValue((int)kind, out name)) { return null; }
            if (!m_CgiParameterNameTable.TryGetValue((int)kind, out parm)) { return new CGIText((int)kind, name, string.Empty); }
            return new CGIText((int)kind, name, parm + "=" + value.ToString());
        }

        /// <summary>初期化後の最初の通信に備え、HTTP 制御クラスを一度作っておく</summary>
        protected void ExecuteDummyCGI()
        {
            // The controller points at the loopback address, not at the device, but uses the
            // device's port and account.
            m_HttpCtrl = CreateHttpCtrl(IPAddress.Loopback, m_nHttpPortNo, m_strAdminUserName, m_strAdminPassword);
        }
        #endregion

        #region helpers
        protected void WriteAppLog(Exception e)
        {
            Debug.WriteLine(e.ToString());
            // Always written to debug output; written to the application log only when one is set.
            if (null != SharedInstance.AppLog)
            {
                SharedInstance.AppLog.Write(e.ToString());
            }
        }

        /// <summary>"key = value;" の形の行から値を取り出す(引用符・';' は除く)</summary>
        protected string GetKeywordString(string key, string text)
        {
            if (string.IsNullOrEmpty(text)) { return string.Empty; }
            // The key is found at its first ordinal occurrence anywhere in the text, not only at a
            // line start, and the value runs to the end of that line. Example: key ver in ver =
            // "1.20"; gives 1.20.
            int pos = text.IndexOf(key, StringComparison.Ordinal);
            if (0 > pos) { return string.Empty; }
            pos += key.Length;
            int end = text.IndexOfAny(new char[] { '\r', '\n' }, pos);
            string val = (0 > end) ? text.Substring(pos) : text.Substring(pos, end - pos);
            val = val.Trim();
            if (val.StartsWith("=")) { val = val.Substring(1).Trim(); }
            // The ';' is trimmed before the quotes, so a value like "x"; loses both. Empty text or
            // a missing key gives an empty string.
            return val.TrimEnd(';').Trim().Trim('"');
        }

        protected string LogSaveRootFolder(UriSchemes scheme)
        {
            // One root folder per URI scheme, indexed by the scheme's value.
            return m_LogSaveRootFolderArry[(int)scheme];
        }

        /// <summary>ログ保存フォルダ名: 機種名_IPアドレス_版数</summary>
        protected string CreateSaveLogFolderName(string modelName, IPAddress ipAddr, string version)
        {
            string name = string.Format("{0}_{1}_{2}", modelName, ConvertIp.ToString(ipAddr.GetAddressBytes()), version);
            // Characters that are invalid in file names are replaced with '_', so the result can
            // serve as a folder or file name.
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }

        protected void RemoveFile(string path)
        {
            try { if (File.Exists(path)) { File.Delete(path); } }
            catch (Exception e) { WriteAppLog(e); }
        }

        /// <summary>旧エンジン(UpDownLoadExe)で扱うカメラか</summary>
        protected static bool DownloadType(int devType, int modelNo, string version)
        {
            // devType is not used: the lookup is always for cameras with version matching. The
            // "Latest" suffix is stripped, so a class named CamCtrlNS202Latest counts as
            // CamCtrlNS202.
            Type t = FindCtrlClassType(SystemAdmin.eSaDeviceKinds.DevCamera, modelNo, FindVersion.IsMatch, version);
            return null != t && Array.IndexOf(s_legacyCameraClassNames, t.Name.Replace("Latest", string.Empty)) >= 0;
        }

        private static readonly string[] s_legacyCameraClassNames = new string[] {
            "CamCtrlNF28x", "CamCtrlNS202", "CamCtrlNS202A", "CamCtrlNW484", "CamCtrlNP24x", "CamCtrlNP100x",
            "CamCtrlNT304", "CamCtrlNT314", "CamCtrlNP304", "CamCtrlNF302", "CamCtrlNP502", "CamCtrlNS950" };

        /// <summary>状態変化をアプリに通知する(通知中に例外が出てもロックは解く)</summary>
        protected static void NotifyChangedExecuteState(TargetDeviceInfo target)
        {
            // The RequestAsync lock serializes callbacks from all worker threads, so the
            // application sees one state change at a time.
            LockShared(LockKids.RequestAsync, true);
            try
            {
                if (null != m_delegateCallbackChangedExecuteState) { m_delegateCallbackChangedExecuteState(target); }
            }
            finally
            {
                LockShared(LockKids.RequestAsync, false);
            }
        }
        #endregion

        #region virtuals the per-model classes implement
        /// <summary>機器の設定を初期化する(EasySetup のスイッチ・レコーダー初期化、カメラと同じ初期化 CGI)</summary>
        public virtual int InitialDeviceProperty(byte[] macAddress)
        {
            ProtocolHttp http = CreateHttpCtrl();
            // Only the status of a HEAD request is checked; a failing status becomes the detail
            // under ErrInitialDeviceProperty.
            WebResult res = http.HttpGet("/cgi-bin/initial?cmd=data", StdProtocolCommon.ResponseTypes.HEAD);
            if (!http.IsSuccess(res.StatusCode))
            {
                return MakeDllRetCode((int)eErrClasses.ErrInitialDeviceProperty, res.StatusCode);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        public int InitialDeviceProperty()
        {
            // Uses the MAC stored by the factory methods.
            return InitialDeviceProperty(m_MACAddress);
        }

        public virtual int InitialDetectDevice(byte[] macAddress)
        {
            return MakeDllRetCode((int)eErrClasses.ErrInitialDetectDevice, (int)eErrDetails.ErrNotSupport);
        }

        public virtual int InitialIpSetDevice(byte[] macAddress)
        {
            return MakeDllRetCode((int)eErrClasses.ErrInitialIpSetDevice, (int)eErrDetails.ErrNotSupport);
        }

        /// <summary>この機器との HTTP 制御を手放す</summary>
        public virtual void CloseConnection()
        {
            // Only drops the reference; no request is sent.
            m_HttpCtrl = null;
        }

        public virtual int Reboot()
        {
            return MakeDllRetCode((int)eErrClasses.ErrReboot, (int)eErrDetails.ErrNotSupport);
        }

        /// <summary>ポートを開く CGI を送る(CGI の無い機器は何もしない)</summary>
        public virtual int OpenPort(UriSchemes typ, ProtocolHttp http, string uid)
        {
            return SendPortCgi(typ, http, uid, true);
        }

        public virtual int ClosePort(UriSchemes typ, ProtocolHttp http, string uid)
        {
            return SendPortCgi(typ, http, uid, false);
        }

        private int SendPortCgi(UriSchemes typ, ProtocolHttp http, string uid, bool open)
        {
            string name;
            // Only FTP is handled. Another scheme, or a controller with no open or close CGI
            // registered, succeeds without sending anything.
            eCGIKinds kind = open ? eCGIKinds.OpenPortFtp : eCGIKinds.ClosePortFtp;
            if (UriSchemes.Ftp != typ || !m_CgiNameTable.TryGetValue((int)kind, out name))
            {
                return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
            }
            // The CGI name is a format string whose {0} receives uid.
            WebResult res = http.HttpGet(string.Format(name, uid), StdProtocolCommon.ResponseTypes.Text);
            if (!http.IsSuccess(res.StatusCode))
            {
                return MakeDllRetCode(open ? (int)eErrClasses.ErrClsCgiFtpOpenPort : (int)eErrClasses.ErrClsCgiFtpClosePort, res.StatusCode);
            }
            // The open state per scheme is recorded only after the device accepted the request.
            m_OpenedPortStateArry[(int)typ] = open;
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        public virtual int DownloadProperty(IPAddress iPAddr, int httpPort, string userName, string password, ref SADeviceProperty deviceProperty)
        {
            return MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrNotSupport);
        }

        public virtual int DownloadProperty(ref SADeviceProperty deviceProperty)
        {
            // Uses the address, port and account stored in this controller.
            return DownloadProperty(m_IPAddress, m_nHttpPortNo, m_strAdminUserName, m_strAdminPassword, ref deviceProperty);
        }

        public virtual int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName)
        {
            return MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrNotImplemented);
        }

        public virtual int DownloadLog(IPAddress iPAddr, int nHttpPortNo, int nFtpPortNo, int telnetPortNo, string strUserName, string strPassword, string strSaveRootPath, ref StGetInfo getInfo)
        {
            return MakeDllRetCode((int)eErrClasses.ErrClsDownloadLog, (int)eErrDetails.ErrNotSupport);
        }
        #endregion

        #region batch calls (tools)
        /// <summary>
        /// 対象機器のログを保存先フォルダにダウンロードする。同時に動くのは ExecutiveParallelCount 台まで。
        /// 機器ごとに開始・終了をコールバックで通知する。
        /// </summary>
        public static int DownloadLog(TargetDeviceInfo[] targetDevInfoCollection, string saveRootPath, DelegateCallbackChangedExecuteState callback)
        {
            // The callback is required because every worker reports its progress through it.
            if (null == targetDevInfoCollection || null == callback || string.IsNullOrEmpty(saveRootPath))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsDownloadLog, (int)eErrDetails.ErrBadParm);
            }
            // This instance only supplies the worker method; each device's work runs on the
            // controller that PrepareDevice creates.
            DeviceCtrl devCont = new DeviceCtrl();
            return RunParallel(targetDevInfoCollection, saveRootPath, callback, devCont.ThreadDownloadLog, (int)eErrClasses.ErrClsDownloadLog);
        }

        /// <summary>
        /// 対象機器の設定を保存先フォルダにダウンロードする。同時に動くのは ExecutiveParallelCount 台まで。
        /// </summary>
        public static int DownloadProperty(TargetDeviceInfo[] targetDevInfoCollection, string savePath, DelegateCallbackChangedExecuteState callback)
        {
            if (null == targetDevInfoCollection || null == callback || string.IsNullOrEmpty(savePath))
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrBadParm);
            }
            DeviceCtrl devCont = new DeviceCtrl();
            return RunParallel(targetDevInfoCollection, savePath, callback, devCont.ThreadDownloadProperty, (int)eErrClasses.ErrClsDownload);
        }

        private static int RunParallel(TargetDeviceInfo[] targets, string path, DelegateCallbackChangedExecuteState callback, ParameterizedThreadStart worker, int errClass)
        {
            // An empty list fails with ErrDeviceNotFound and a missing folder with
            // ErrFileNotFound, both before any thread starts.
            if (0 >= targets.Length) { return MakeDllRetCode(errClass, (int)eErrDetails.ErrDeviceNotFound); }
            if (!Directory.Exists(path)) { return MakeDllRetCode(errClass, (int)eErrDetails.ErrFileNotFound); }
            // The error flag and callback are static, so any batch running at the same time shares
            // them.
            m_bOnDownUploadError = false;
            m_delegateCallbackChangedExecuteState = callback;
            // The semaphore starts at zero, so every worker blocks in Lock until all threads have
            // started and the release below opens at most ExecutiveParallelCount slots.
            m_LockObject[(int)LockKids.ExecutiveParallel] = new Semaphore(0, m_ExecutiveParallelCount);
            List<Thread> list = new List<Thread>();
            foreach (TargetDeviceInfo target in targets)
            {
                if (null == target) { continue; }
                Thread thread = new Thread(worker);
                thread.Start(new object[] { target, path });
                list.Add(thread);
            }
            // Example: 10 targets with a parallel count of 4 release 4 slots. Each worker frees
            // its slot in its finally block, which lets a waiting worker start.
            if (0 < list.Count)
            {
                (m_LockObject[(int)LockKids.ExecutiveParallel] as Semaphore).Release(Math.Min(list.Count, m_ExecutiveParallelCount));
            }
            foreach (Thread thread in list) { thread.Join(); }
            // Each device's own code stays in its target's Result; the batch code only says
            // whether any device failed.
            return m_bOnDownUploadError ? MakeDllRetCode(errClass, (int)eErrDetails.ErrUnknown) : MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>getinfo で機器を確かめ、その機種の制御クラスを作る(ワーカースレッド用)</summary>
        private static int PrepareDevice(TargetDeviceInfo target, int errClass, ref StGetInfo info, ref DeviceCtrl dev)
        {
            // Queries with the target's own account and rewraps a failing detail under the
            // caller's class.
            int ret = GetInfo(target.IpAddress, target.HttpPort, target.UserName, target.Password, ref info);
            if (!IsSuccess(ret)) { return MakeDllRetCode(errClass, GetDllErrDetail(ret)); }
            // Target fields are filled before the model check, so the application sees name,
            // version and MAC even when the model is unsupported.
            target.ModelName = info.name;
            target.Version = info.ver;
            target.SerialNo = info.serialNo;
            target.MacAddr = ConvertMAC.ToByteArry(info.mac);
            int devType = -1, modelNo = -1;
            if (!DeviceInfoBasic.ChangeModelNo(info.name, ref devType, ref modelNo))
            {
                return MakeDllRetCode(errClass, (int)eErrDetails.ErrNotSupportModel);
            }
            target.DevType = devType;
            target.ModelNo = modelNo;
            // Version matching is required here, so a known model with an unregistered version
            // fails with ErrNotSupportVer.
            ret = CreateInstance((SystemAdmin.eSaDeviceKinds)devType, modelNo, FindVersion.IsMatch, info.ver, ref dev);
            if (!IsSuccess(ret)) { return MakeDllRetCode(errClass, GetDllErrDetail(ret)); }
            // The controller gets the target's ports and account instead of the defaults used by
            // the other factory paths.
            dev.m_IPAddress = target.IpAddress;
            dev.m_nHttpPortNo = target.HttpPort;
            dev.m_nFtpPortNo = target.FtpPort;
            dev.m_strAdminUserName = target.UserName;
            dev.m_strAdminPassword = target.Password;
            dev.m_modelName = info.name;
            return ret;
        }

        private void ThreadDownloadLog(object threadParm)
        {
            object[] parm = (object[])threadParm;
            TargetDeviceInfo target = (TargetDeviceInfo)parm[(int)eThreadParmDownloadLog.DeviceInfo];
            string savePath = (string)parm[(int)eThreadParmDownloadLog.SavePath];
            // Preset to a failure, so an exception before any result still reports this device as
            // failed.
            int ret = MakeDllRetCode((int)eErrClasses.ErrClsDownloadLog, (int)eErrDetails.ErrUnknown);
            try
            {
                // Blocks until RunParallel opens a slot, so the Run state is reported only once
                // the device really starts.
                Lock(LockKids.ExecutiveParallel, true);
                target.DeviceState = SystemAdmin.eProgressDeviceStates.Run;
                NotifyChangedExecuteState(target);
                StGetInfo info = null;
                DeviceCtrl dev = null;
                ret = PrepareDevice(target, (int)eErrClasses.ErrClsDownloadLog, ref info, ref dev);
                if (IsSuccess(ret))
                {
                    ret = dev.DownloadLog(target.IpAddress, target.HttpPort, target.FtpPort, target.TelnetPort, target.UserName, target.Password, savePath, ref info);
                }
            }
            catch (Exception e)
            {
                WriteAppLog(e);
            }
            finally
            {
                // The result is reported before the slot is freed, and both happen even after an
                // exception.
                FinishDevice(target, ret);
                Lock(LockKids.ExecutiveParallel, false);
            }
        }

        private void ThreadDownloadProperty(object threadParm)
        {
            object[] parm = (object[])threadParm;
            TargetDeviceInfo target = (TargetDeviceInfo)parm[0];
            string savePath = (string)parm[1];
            int ret = MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrUnknown);
            try
            {
                Lock(LockKids.ExecutiveParallel, true);
                target.DeviceState = SystemAdmin.eProgressDeviceStates.Run;
                NotifyChangedExecuteState(target);
                StGetInfo info = null;
                DeviceCtrl dev = null;
                ret = PrepareDevice(target, (int)eErrClasses.ErrClsDownload, ref info, ref dev);
                if (IsSuccess(ret))
                {
                    // Cameras are read as properties and collected into the CSV; other kinds
                    // download their own setup file.
                    if (SystemAdmin.eSaDeviceKinds.DevCamera == dev.DeviceType)
                    {
                        SADeviceProperty prop = null;
                        ret = dev.DownloadProperty(target.IpAddress, target.HttpPort, target.UserName, target.Password, ref prop);
                        if (IsSuccess(ret))
                        {
                            prop.SerialNo = info.serialNo;
                            FileErrorInformation[] errs = null;
                            int fileRet;
                            // The shared lock serializes the camera threads, since they all add to
                            // the same list and rewrite the same file.
                            SharedInstance.Lock(true);
                            try
                            {
                                m_downloadedCameras.Add(prop);
                                // Each save writes every camera collected so far in this batch, so
                                // the file always holds all cameras finished up to then.
                                fileRet = new FileDeviceProperty().Save(null, null, null, null, m_downloadedCameras.ToArray(),
                                    FileDeviceProperty.FileFormat.CSV, savePath, out errs);
                            }
                            finally
                            {
                                SharedInstance.Lock(false);
                            }
                            // A camera counts as failed when the file write fails, even though its
                            // download succeeded.
                            if (!FileCtrl.IsSuccess(fileRet))
                            {
                                ret = MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrFileError);
                            }
                        }
                    }
                    else
                    {
                        // NV200 の設定ファイルは .dat、ND400 世代(HD600/HD700 も)は PropEditor が開く .bin
                        ret = dev.DownloadSetupFile(target.IpAddress, savePath, dev.CreateSaveLogFolderName(info.name, target.IpAddress, info.ver)
                            + ((int)SystemAdmin.ModelRecorder.MR_NV200 == dev.ModelNo ? ".dat" : ".bin"));
                    }
                }
            }
            catch (Exception e)
            {
                WriteAppLog(e);
            }
            finally
            {
                FinishDevice(target, ret);
                Lock(LockKids.ExecutiveParallel, false);
            }
        }

        private static void FinishDevice(TargetDeviceInfo target, int ret)
        {
            // Sets the result and the Terminated state before notifying, and raises the batch
            // error flag on any failure.
            target.Result = ret;
            target.DeviceState = SystemAdmin.eProgressDeviceStates.Terminated;
            if (!IsSuccess(ret)) { m_bOnDownUploadError = true; }
            NotifyChangedExecuteState(target);
        }

        /// <summary>レコーダ(ND400系)・ミラー: 機種の制御クラスで設定ファイルをアップロード</summary>
        private void ThreadUploadSetupFile(object threadParm)
        {
            object[] parm = (object[])threadParm;
            TargetDeviceInfo target = (TargetDeviceInfo)parm[(int)eThreadParmUploadProperty.DeviceInfo];
            // The getinfo passed in is replaced by PrepareDevice's fresh query before the upload.
            StGetInfo info = (StGetInfo)parm[(int)eThreadParmUploadProperty.Getinfo];
            string file = (string)parm[(int)eThreadParmUploadProperty.UploadFileName];
            int ret = MakeDllRetCode((int)eErrClasses.ErrClsUpload, (int)eErrDetails.ErrUnknown);
            try
            {
                Lock(LockKids.ExecutiveParallel, true);
                target.DeviceState = SystemAdmin.eProgressDeviceStates.Run;
                NotifyChangedExecuteState(target);
                DeviceCtrl dev = null;
                ret = PrepareDevice(target, (int)eErrClasses.ErrClsUpload, ref info, ref dev);
                if (IsSuccess(ret))
                {
                    // The category set on the batch instance is handed to the per-model
                    // controller.
                    dev.m_nCategory = m_nCategory;
                    ret = dev.UploadProperty(target.IpAddress, target.HttpPort, target.FtpPort, target.UserName, target.Password, file, ref info);
                }
            }
            catch (Exception e)
            {
                WriteAppLog(e);
            }
            finally
            {
                FinishDevice(target, ret);
                Lock(LockKids.ExecutiveParallel, false);
            }
        }

        /// <summary>カメラ: 機種の制御クラスで設定ファイルをアップロード</summary>
        private void ThreadUploadCameraProperty(object threadParm)
        {
            // Cameras take the same path; the per-model controller decides how its file is sent.
            ThreadUploadSetupFile(threadParm);
        }

        /// <summary>UploadProperty(DeviceCtrlAndProperty[]) の1台分</summary>
        private void ThreadUploadProperty(object threadParm)
        {
            DeviceCtrlAndProperty data = (DeviceCtrlAndProperty)threadParm;
            int ret = MakeDllRetCode((int)eErrClasses.ErrClsUpload, (int)eErrDetails.ErrUnknown);
            try
            {
                // No semaphore is used here. These items all run at once, and only Result is set,
                // with no progress callbacks.
                ret = data.DevControl.UploadProperty(data.DevProperty);
            }
            catch (Exception e)
            {
                WriteAppLog(e);
            }
            finally
            {
                // Result is always written, so RunEach sees the preset failure code when
                // UploadProperty throws.
                data.Result = ret;
            }
        }

        /// <summary>UpdateFirmware の1台分(param: 対象, システム/OS/拡張ファイル)</summary>
        private void ThreadUpdateFirmware(object threadParm)
        {
            object[] parm = (object[])threadParm;
            TargetDeviceInfo target = (TargetDeviceInfo)parm[(int)eThreadParmVersionUp.DeviceInfo];
            int ret = MakeDllRetCode((int)eErrClasses.ErrClsUpdateFirm, (int)eErrDetails.ErrUnknown);
            try
            {
                Lock(LockKids.ExecutiveParallel, true);
                target.DeviceState = SystemAdmin.eProgressDeviceStates.Run;
                NotifyChangedExecuteState(target);
                StGetInfo info = null;
                DeviceCtrl dev = null;
                ret = PrepareDevice(target, (int)eErrClasses.ErrClsUpdateFirm, ref info, ref dev);
                // parm[0] is the target. Each further non-empty file path is sent in order, and
                // the loop stops at the first failure.
                for (int i = 1; IsSuccess(ret) && i < parm.Length; i++)
                {
                    string file = parm[i] as string;
                    if (string.IsNullOrEmpty(file)) { continue; }
                    ret = dev.UpdateFirmware((SystemAdmin.eSaDeviceKinds)target.DevType, target.ModelNo, target.IpAddress, target.HttpPort, target.UserName, target.Password, file, ref info);
                }
            }
            catch (Exception e)
            {
                WriteAppLog(e);
            }
            finally
            {
                FinishDevice(target, ret);
                Lock(LockKids.ExecutiveParallel, false);
            }
        }
        #endregion

        #region batch calls (EasySetup)
        private static int RunEach(DeviceCtrlAndProperty[] items, ParameterizedThreadStart worker, int errClass)
        {
            if (null == items) { throw new ArgumentNullException("items"); }
            List<Thread> list = new List<Thread>();
            foreach (DeviceCtrlAndProperty item in items)
            {
                // A null item or null controller throws AdminConsoleException carrying ErrBadParm
                // instead of returning a code.
                if (null == item || null == item.DevControl) { throw new AdminConsoleException(MakeDllRetCode(errClass, (int)eErrDetails.ErrBadParm)); }
                Thread thread = new Thread(worker);
                thread.Start(item);
                list.Add(thread);
            }
            // Every item runs at the same time; there is no parallel limit on this path.
            foreach (Thread thread in list) { thread.Join(); }
            foreach (DeviceCtrlAndProperty item in items)
            {
                // Returns ErrUnknown under the batch class if any item failed; each item's own
                // code stays in its Result.
                if (!IsSuccess(item.Result)) { return MakeDllRetCode(errClass, (int)eErrDetails.ErrUnknown); }
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        public static int InitialDeviceProperty(DeviceCtrlAndProperty[] items)
        {
            // A new DeviceCtrl only supplies the worker method; each item runs on its own
            // DevControl.
            return RunEach(items, new DeviceCtrl().ThreadInitialDeviceProperty, (int)eErrClasses.ErrInitialDeviceProperty);
        }

        public static int InitialDetectDevice(DeviceCtrlAndProperty[] items)
        {
            return RunEach(items, new DeviceCtrl().ThreadInitialDetectDevice, (int)eErrClasses.ErrInitialDetectDevice);
        }

        public static int InitialIpSetDevice(DeviceCtrlAndProperty[] items)
        {
            return RunEach(items, new DeviceCtrl().ThreadInitialIpSetDevice, (int)eErrClasses.ErrInitialIpSetDevice);
        }

        public static int UploadPropertyForEasySetting(DeviceCtrlAndProperty[] items)
        {
            return RunEach(items, new DeviceCtrl().ThreadUploadProperty, (int)eErrClasses.ErrClsUpload);
        }

        public static int RebootProperty(DeviceCtrlAndProperty[] items)
        {
            // The reboot worker is inline and stores Reboot's code directly in the item.
            return RunEach(items, p => { DeviceCtrlAndProperty d = (DeviceCtrlAndProperty)p; d.Result = d.DevControl.Reboot(); }, (int)eErrClasses.ErrReboot);
        }
        #endregion

        #region detection (BOOTP)
        public static int StartDetectDevices(int nicNo, DetectDeviceType deviceType, ProtocolBootP.DelegateCallbackRealtimeDetectDevice callback)
        {
            // The callback and detector are static, so a second start replaces the first.
            s_callbackRealtimeDetectDevice = callback;
            s_protocolBootP = new ProtocolBootP();
            int ret = s_protocolBootP.StartRealtimeDetectDevice(nicNo, (int)deviceType, CallbackRealtimeDetectDevice);
            if (!s_protocolBootP.IsSuccess(ret))
            {
                // The detector's own return code becomes the detail.
                return MakeDllRetCode((int)eErrClasses.ErrBootPDetectDevice, ret);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        public static void StopDetectDevice()
        {
            // Sets the flag that ends the hello thread before stopping BOOTP. Called before any
            // start, it only sets the flag.
            m_IsHelloAbort = true;
            if (null != s_protocolBootP)
            {
                s_protocolBootP.StopRealtimeDetectDevice();
            }
        }

        /// <summary>検出中のカメラに問い合わせを送り続けるスレッドを始める</summary>
        public static void HelloDevice()
        {
            // The flag is cleared first, so a thread started after StopDetectDevice keeps running.
            m_IsHelloAbort = false;
            Thread thread = new Thread(ThreadInitialDeviceHello);
            // A background thread, so it does not keep the process alive.
            thread.IsBackground = true;
            thread.Start();
        }

        private static void HelloDeviceCam()
        {
            // Does nothing if detection was never started.
            if (null != s_protocolBootP)
            {
                s_protocolBootP.SendDiscover();
            }
        }
        #endregion
    }
}
