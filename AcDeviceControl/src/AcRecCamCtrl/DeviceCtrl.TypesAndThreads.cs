/*
 * Holds the shared static state, nested types and thread entry points that DeviceCtrl uses to run
 * device operations on worker threads and to parse device info replies. Results travel as one int,
 * with an error class from eErrClasses in the upper 16 bits and a detail from eErrDetails in the
 * lower 16. Success is tested by masking with 0xffff0000 and comparing against eErrClasses.OK
 * shifted left 16. Each thread function receives a DeviceCtrlAndProperty, calls the per-device
 * routine and, once the parameter has been accepted, writes the code back to Result in its finally
 * block; ThreadInitialDeviceProperty and ThreadInitialIpSetDevice also hold the ExecutiveParallel
 * lock around that call. The completion callback updates the shared request counter and error flag
 * under the RequestAsync lock, then forwards the state to the registered client delegate.
 */
namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    #region using
    using System;
    using System.Text;
    using System.Threading;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcFileIO;
    using Lorvolin.Bus.AdminConsole.AcDocument;
    using Lorvolin.Bus.AdminConsole.AcProtocol;
    using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
    //SwingNg対応23-038-(1)追加start
    //SwingNg対応23-038-(1)追加end
    //SwingNg対応23-089-(1)20141110追加start
    //SwingNg対応23-089-(1)20141110追加end
    #endregion

    public partial class DeviceCtrl
    {
        #region field

        #region first-order

        /// <summary>
        /// Version thresholds held as text; being public static and not readonly, they can be
        /// reassigned from anywhere at runtime.
        /// </summary>
        public static string ND300SystemVersionCanVersionUpExtendUnit = "4.50";
        public static string HD300SystemVersionCanVersionUpExtendUnit = "3.35";
        // CHG-S 2013/06/25 改善#366 対応 No.17
        public static bool m_IsHelloAbort = false;
        // CHG-E 2013/06/25 改善#366 対応 No.17
        #endregion

        #region protected

        protected static int m_ExecutiveParallelCount = 5;
        /// <summary>
        /// Sticky failure flag: CallbackChangedExecuteStateDownUploadProperties sets it when any
        /// terminated download or upload reports a non-OK error class, and nothing in this file
        /// clears it.
        /// </summary>
        protected static bool m_bOnDownUploadError = false;
        /// <summary>
        /// Same value as eMaxSize.DefaultTimeoutUpdateFirmSend.
        /// </summary>
        protected static int m_TimeoutSendVersionUpFile = 1200000;
        #endregion

        #region private

        /// <summary>
        /// Starts null, so any reader must handle the case where nothing has filled it yet.
        /// </summary>
        private static Dictionary<int, Dictionary<string, Type>>[] m_SupportedCtrlClassTypes = null;

        /// <summary>
        /// Starts null; keyed by device kind, each entry maps an int to a list of ints.
        /// </summary>
        private static Dictionary<SystemAdmin.eSaDeviceKinds, Dictionary<int, List<int>>> m_FriendFirmwareTypes = null;


        // CHG-S 2013/06/25 改善#366 対応 No.3
        private static DelegateCallbackChangedExecuteState m_delegateCallbackChangedExecuteState = null;
        /// <summary>
        /// Count of outstanding asynchronous requests; the completion callback decrements it under
        /// the RequestAsync lock each time a device reaches Terminated, and prints it when called
        /// with null.
        /// </summary>
        private static int m_RequestAsyncCnt = 0;

        private static object[] m_LockObject = null;
        // CHG-E 2013/06/25 改善#366 対応 No.3
        private static bool m_bCancel = false;

        /// <summary>
        /// Starts null, like the realtime-detect callback stored next to it.
        /// </summary>
        private static ProtocolBootP s_protocolBootP = null;
        //SwingNg対応23-038-(7)追加start
        private static ProtocolBootP.DelegateCallbackRealtimeDetectDevice s_callbackRealtimeDetectDevice = null;
        //SwingNg対応23-038-(7)追加end
        #endregion


        #endregion

        #region type definition

        public class StGetInfo
        {
            /// <summary>
            /// Filled from the MAC= item by AnalyzeGetInfoIPRO; AnalyzeGetInfoBB leaves it as the
            /// empty string.
            /// </summary>
            public string mac;
            public string ver;
            public string name;
            /// <summary>
            /// Unlike the other three fields, the constructor does not set this, so it stays null
            /// unless AnalyzeGetInfoIPRO finds a SerialNumber= item.
            /// </summary>
            public string serialNo;

            public StGetInfo()
            {
                mac = string.Empty;
                ver = string.Empty;
                name = string.Empty;
            }
        }

        /// <summary>
        /// Callback that builds CGI request texts for a device property into the list passed by ref
        /// and returns an int status.
        /// </summary>
        public delegate int CreateCGITextsDelegate(SADeviceProperty deviceProperty, ref List<CGIText> strCGITexts);

        /// <summary>
        /// Signature shared by m_delegateCallbackChangedExecuteState and
        /// CallbackChangedExecuteStateDownUploadProperties, which forwards each state change to the
        /// stored delegate.
        /// </summary>
        public delegate void DelegateCallbackChangedExecuteState(TargetDeviceInfo deviceInfo);

        /// <summary>
        /// Recorder and Camera take single bits and ALL equals their bitwise OR (1 | 2 = 3). Switch
        /// uses the next bit, 4, and is not included in ALL. IpCamera is an alias of Camera.
        /// </summary>
        public enum DetectDeviceType
        {
            Recorder = 1,
            Camera = 2,
            ALL = 3,
            IpCamera = Camera,
            Switch = 4
        }

        /// <summary>
        /// Yes is an alias of IsMatch, so the two names compare equal and ToString may return
        /// either.
        /// </summary>
        public enum FindVersion
        {
            IsMatch = 0,
            IsMatchOrLater = 1,
            None = 2,
            ONLY = 3,
            Yes = IsMatch
        }

        public enum HttpMethods
        {
            Get = 0,
            Post = 1
        }

        /// <summary>
        /// Kinds passed as the first argument of Lock; Max equals the number of kinds listed before
        /// it.
        /// </summary>
        public enum LockKids
        {
            RequestAsync = 0,
            ExecutiveParallel = 1,
            FieldMember = 2,
            Max = 3
        }

        /// <summary>
        /// Scheme stored by DeviceLogInfo; Max equals the number of schemes before it.
        /// </summary>
        public enum UriSchemes
        {
            Http = 0,
            Ftp = 1,
            Telnet = 2,
            Max = 3
        }

        /// <summary>
        /// Mixes CGI kinds with two timeout values; the two timeouts share 600000 and are therefore
        /// the same enum value.
        /// </summary>
        protected enum eCGIKinds
        {
            OpenPortFtp = 0,
            ClosePortFtp = 1,
            CamCgiOpenClosePortFtp = 2,
            CamCgiOpenClosePortTelnet = 3,
            TimeoutRecorderSendFirmware = 600000,
            TimeoutCameraSendFirmware = 600000
        }

        protected enum eCategory
        {
            Recorder = 0,
            FaceData = 1,
            Camera = 2,
            CameraLanguage = 3,
            Encoder = 4,
            EncoderControl = 5,
            Decoder = 6,
            Max = 7
        }

        /// <summary>
        /// Error class placed in the upper 16 bits of result codes. OK and ErrClsSuccess are both
        /// 5000, and Dummy (0) is the starting value before any result is known. The largest class,
        /// 9001, shifted left 16 gives 589889536, which still fits in a positive int.
        /// </summary>
        public enum eErrClasses
        {
            Dummy = 0,
            OK = 5000,
            ErrClsSuccess = 5000,
            ErrSystem = 5001,
            ErrClsCreateInstance = 5002,
            ErrNotSupportedModel = 5003,
            ErrNotSupportedVer = 5004,
            ErrClsUpdateFirm = 5005,
            ErrClsUpload = 5006,
            ErrClsDownload = 5007,
            ErrClsDownloadLog = 5008,
            ErrClsFtpConnect = 5009,
            ErrClsFtpGetFile = 5010,
            ErrClsCgiFtpOpenPort = 5011,
            ErrClsCgiFtpClosePort = 5012,
            ErrClsFtpChangeDir = 5013,
            ErrCurrentVersionForSystem = 5014,
            ErrCurrentVersionForOS = 5015,
            ErrCurrentVersionForExtend = 5016,
            ErrDecideDevice = 5017,
            ErrSerialNo = 5018,
            ErrGetInfo = 5019,
            ErrWaitForReboot = 5020,
            ErrClsCgiTelnetOpenPort = 5021,
            ErrClsCgiTelnetClosePort = 5022,
            ErrTelnetCommand = 5023,
            ErrExecuteCGI = 5024,
            ErrCgiUpdateFirmwareKillSystem = 5025,
            ErrUpdateFirmOS = 5026,
            ErrUpdateFirmExt = 5027,
            ErrLoadConfigXML = 5028,
            ErrBootPDetectDevice = 5029,
            ErrBootpChangeIPAddress = 5030,
            ErrChangeIPAddressByExchangeSetupFile = 5031,
            ErrReboot = 5032,
            ErrPing = 5033,
            ErrTelnetConnect = 5034,
            ErrTelnetConfigText = 5035,
            ErrInitialDeviceProperty = 5036,
            ErrNowDateTime = 5037,
            ErrInitialDetectDevice = 5038,
            ErrInitialIpSetDevice = 5039,
            ErrClsXmlGetFile = 6000,
            ErrClsHttpCgiStart = 6001,
            ErrClsHttpCgiUlogin = 6002,
            ErrClsHttpCgiDayTimeSetup = 6003,
            ErrClsHttpCgiUlogout = 6004,
            ErrClsXmlPutFile = 6005,
            ErrClsNtpServer = 6006,
            ErrClsMergeSetupFile = 6007,
            ErrClsSaveFileRecProp = 6008,
            ErrClsCgiSetup = 6009,
            ErrClsCgiSaveLoad = 6010,
            ErrClsConvertPropRec = 6011,
            ErrClsLoadSetupFile = 6012,
            ErrClsCgiGetinfo = 6013,
            ErrClsCgiCamNetwork = 6014,
            ErrClsDownloadLogError = 6015,
            ErrClsDownloadLogAccess = 6016,
            ErrClsDownloadLogEvent = 6017,
            ErrClsDownloadLogNet = 6018,
            ErrCgiNwSetup = 6019,
            ErrClsDownloadFaceAlarmLog = 6020,
            ErrClsDownloadRecordedTime = 6021,
            ErrClsDownloadStreamID = 6022,
            ErrClsDownloadStatistics = 6023,
            ErrClsDownloadFaceExport = 6024,
            ErrClsFtpGetSystemCfg = 7000,
            ErrClsFtpPutSetupDat = 7001,
            ErrClsHttpCgiGetInfo = 7002,
            ErrClsHttpCgiGetNetwork = 7003,
            ErrClsHttpCgiGetCamEvr = 7004,
            ErrClsHttpCgiSetServerOpen = 7005,
            ErrClsHttpCgiSetServerClose = 7006,
            ErrClsHttpCgiSetCamEvr = 7007,
            ErrClsHttpCgiCmdReset = 7008,
            ErrClsHttpCgiSetBandWidth = 7009,
            ErrClsHttpCgiSetNetwork = 7010,
            ErrClsHttpCgiSetTime = 7011,
            ErrClsHttpCgiSetBasic = 7012,
            ErrClsIcmpPingAfterCmdReset = 7013,
            ErrClsIcmpPingAfterFtpUpload = 7014,
            ErrClsIcmpPingAfterSetupNetwork = 7015,
            ErrClsHttpCgiGetSmtp = 7016,
            ErrClsHttpCgiSetSmtp = 7017,
            ErrClsHttpCgiImageAdjust = 7018,
            ErrClsHttpCgiRegUser = 7019,
            ErrClsCgiLineSpeed = 7020,
            ErrClsCgiAlm = 7021,
            ErrClsCgiAlmNotice = 7022,
            ErrClsCgiTitle = 7023,
            ErrClsCgiImageCommon = 7024,
            ErrClsCgiJpeg = 7025,
            ErrClsCgiMpegRtsp = 7026,
            ErrClsCgiMpeg = 7027,
            ErrClsCgiMpeg2 = 7028,
            ErrClsCgiAudio = 7029,
            ErrClsCgiVmdAlarm = 7030,
            ErrClsCgiVmdArea = 7031,
            ErrClsCgiVmdPlay = 7032,
            ErrClsCgiSD = 7033,
            ErrClsCgiNTP = 7034,
            ErrClsCgiDate = 7035,
            ErrClsCgiUser = 7036,
            ErrTimeoutWaitRestart = 7037,
            ErrClsCgiUpdateFirmChkGetInfo = 7038,
            ErrClsCgiUpdateFirmInitial = 7039,
            ErrClsCgiCamera = 7040,
            ErrClsCgiSdCard = 7041,
            ErrClsCgiSerialinfo = 7042,
            ErrClsDownUpload = 7043,
            ErrClsRecLogin = 7044,
            ErrClsRecLogout = 7045,
            ErrClsFtpPutSetupFile = 7046,
            ErrClsCgiSetupNetwork = 7047,
            ErrClsDownloadLogGetSyslog = 7048,
            ErrClsDownloadLogSyslog = 7049,
            ErrClsDownloadLogNwLog = 7050,
            ErrClsDownloadLogGetLogFile = 7051,
            ErrClsCgiEasyIpSet = 7052,
            ErrClsCgiImageCaptureMode = 7053,
            ErrClsHttpCgiGetSetdata = 7054,
            ErrClsHttpCgiPrivacymode = 7055,
            ErrClsHttpCgiBackFocus = 7056,
            ErrClsHttpCgiSetVmdArea = 7057,
            ErrCheckNeedRegistUser = 7058,
            ErrRegistDefaultAdminUserCameraBB = 7059,
            ErrDateTimeFormat = 8000,
            ErrSwitchSummerTime = 8001,
            ErrRegistUser = 8002,
            ErrNetworkLineSpeed = 8003,
            ErrGetInfo3 = 8004,
            ErrPostGetinfo = 8005,
            ErrMnoDownloadMacAddressList = 9000,
            ErrExecuteTelnetCLICommand = 9001
        }

        /// <summary>
        /// Detail placed in the lower 16 bits. OK and ErrNone share 5000, so a full success code is
        /// (5000 &lt;&lt; 16) | 5000 = 327685000. Every value stays below 65536, so a detail never
        /// spills into the class bits.
        /// </summary>
        public enum eErrDetails
        {
            Dummy = 0,
            OK = 5000,
            ErrNone = 5000,
            ErrBadParm = 5001,
            ErrUnknown = 5002,
            ErrTimeout = 5003,
            ErrTimeoutReboot = 5004,
            ErrCommError = 5005,
            ErrFileError = 5006,
            ErrCsvFileLoadError = 5007,
            ErrCsvFileSaveError = 5008,
            ErrInvalidResponseFormat = 5009,
            ErrGetInfoDiffModel = 5010,
            ErrCgiNotSupport = 5011,
            ErrNotSupportModel = 5012,
            ErrNotSupportVer = 5013,
            ErrDeviceMax = 5014,
            ErrChangedModel = 5015,
            ErrNotMatchModel = 5016,
            ErrNotImplemented = 5017,
            ErrInit = 5018,
            ErrNotChangedFirmVer = 5019,
            ErrSameFirmwareVersion = 5020,
            ErrLoginedAnotherUser = 5021,
            ErrNoPermit = 5022,
            ErrMaxRetry = 5023,
            ErrFailed = 5024,
            ErrNotSupportedHtmlFomat = 5025,
            ErrCreateDirectory = 5026,
            ErrCreateHttpContents = 5027,
            ErrFileNotFound = 5028,
            ErrVersionUpFileNotFoundForSystem = 5029,
            ErrVersionUpFileNotFoundForOS = 5030,
            ErrVersionUpFileNotFoundForExtend = 5031,
            ErrVersionUpNotSupport = 5032,
            ErrVersionUpNotSupportSystem = 5033,
            ErrVersionUpNotSupportOS = 5034,
            ErrVersionUpNotSupportExend = 5035,
            ErrVersionUpInvalidFileFormatForSystem = 5036,
            ErrVersionUpInvalidFileFormatForOS = 5037,
            ErrVersionUpInvalidFileFormatForExtend = 5038,
            ErrVersionUpExtendSystemVersionUpFileLowerVersion = 5039,
            ErrVersionUpExtendUnitNotFound = 5040,
            ErrVersionUpload = 5041,
            ErrCreateHttpRequest = 5042,
            ErrNotSupport = 5043,
            ErrKeywordNotFoundInHttpResponseText = 5044,
            ErrCouldNotReadAdminXml = 5045,
            ErrContentsAccountEncrypt = 5046,
            ErrCreateUploadCgiParameter = 5047,
            ErrInvalidFormatAdminXml = 5048,
            ErrSystem = 5049,
            ErrDeviceIssueJpegImageCaptureMode3M = 5050,
            ErrFileInfo = 5051,
            ErrInvalidUploadFile = 5052,
            ErrDeviceNotFound = 5053,
            ErrWaitForReboot = 5054,
            ErrXmlInfoNotFound = 5055,
            ErrXmlFormat = 5056,
            ErrTelnetCLICommandFormat = 5057,
            ErrDownloadCurrentPropertyFile = 5058,
            ErrUploadCurrentPropertyFile = 5059,
            ErrEncodeCharsetFileName = 5060,
            ErrAbort = 5061,
            ErrOperationModeNotFound = 5062,
            ErrNtpSetting = 5063
        }

        /// <summary>
        /// Several members share a value (for example the group at 15000), and the zero retry
        /// counts and intervals equal Dummy, so these names are aliases and ToString may return any
        /// of them.
        /// </summary>
        public enum eMaxSize
        {
            Dummy = 0,
            DefaultTimeout = 15000,
            DefaultRetryInterval = 15000,
            TimeoutFirstGetinfo = 15000,
            RetryCntRecGetInfo = 0,
            RetryCntCamGetInfo = 0,
            RetryCntDecGetInfo = 0,
            RetryCntRecGetLogsByHttp = 3,
            RetryCntCamGetLogsByHttp = 3,
            RetryCntDecGetLogsByHttp = 3,
            RetryIntervalRecGetInfo = 0,
            RetryIntervalCamGetInfo = 0,
            RetryIntervalDecGetInfo = 0,
            RetryIntervalRecGetLogsByHttp = 3000,
            RetryIntervalCamGetLogsByHttp = 3000,
            RetryIntervalDecGetLogsByHttp = 3000,
            TimeoutGetinfo = 15000,
            RetryCntGetinfo = 2,
            RetryIntervalGetinfo = 1000,
            RetryCntConnectFtp = 2,
            RetryIntervalConnectFtp = 5000,
            FtpSendTimeout = 5000,
            FtpRecvTimeout = 5000,
            /// <summary>
            /// Together with eMinSize.ExecutiveParallelCount this bounds the parallel count to the
            /// range 1 to 16; DefaultExecutiveParallelCount is 5, the same value
            /// m_ExecutiveParallelCount starts with.
            /// </summary>
            ExecutiveParallelCount = 16,
            HttpSendTimeout = 15000,
            HttpRecvTimeout = 15000,
            DefaultTimeoutUpdateFirmSend = 1200000,
            DefaultExecutiveParallelCount = 5,
            TimeoutConnectTelnet = 15000,
            DefaultWaitRebootTimeRecorder = 7200000,
            DefaultWaitRebootTimeDecoder = 600000,
            DefaultWaitRebootTimeCamera = 600000,
            DecoderDefaultUploadTimeout = 45000,
            DefaultCheckRebootPollingTimeRecorder = 60000,
            DefaultCheckRebootPollingTimeDecoder = 30000,
            DefaultCheckRebootPollingTimeCamera = 30000,
            DefaultTelnetCommandResponseWaitTime = 5000,
            MaximumTelnetWaitTime = 60000,
            MaxTelnetScreenSizeWidthChars = 240,
            MaxTelnetScreenSizeHeightChars = 24,
            TelnetTimeoutConnect = 5000,
            WaitRebootTimeIPROCameraAfterInitialDevice = 270000,
            WaitRebootTimeBBCameraAfterInitialDevice = 180000,
            PollingTimeRebootCameraAfterInitialDevice = 5000,
            /// <summary>
            /// Used as the attempt limit of the retry loop in ThreadInitialDeviceProperty.
            /// </summary>
            RetryCountStartDetectAfterInitialMnoSwitch = 10,
            RandStrLen = 6
        }

        public enum eMinSize
        {
            Dummy = 0,
            PingPollingTime = 500,
            ExecutiveParallelCount = 1
        }

        /// <summary>
        /// Values are not in declaration order: ErrTimeoutWaitRestart (11) and ErrNotChangedFirmVer
        /// (12) sit before the members numbered 6 to 10.
        /// </summary>
        protected enum eRETs
        {
            OK = 0,
            ErrUnknown = 1,
            ErrSystem = 2,
            ErrNotImplemented = 3,
            ErrNotSupportedModel = 4,
            ErrNotSupportedVer = 5,
            ErrTimeoutWaitRestart = 11,
            ErrNotChangedFirmVer = 12,
            ErrNotSupportedParam = 6,
            ErrCgiGetInfo = 7,
            ErrGetInfoFormat = 8,
            ErrBadParam = 9,
            ErrBadParamCamera = 10,
            ErrNwbasesetupNwbase = 13,
            ErrNwbasesetupNwbaseNotSupportResponseFormat = 14,
            ErrSetDataFormat = 15,
            ErrNotSupportHtmlText = 16,
            ErrCanNotSetupJpegCaptureMode = 17
        }

        /// <summary>
        /// Positions for the download-log thread's parameters; as in the other eThreadParm enums,
        /// Max equals the number of positions before it.
        /// </summary>
        protected enum eThreadParmDownloadLog
        {
            DeviceInfo = 0,
            SavePath = 1,
            Getinfo = 2,
            Callback = 3,
            Max = 4
        }

        protected enum eThreadParmDownloadProperty
        {
            DeviceInfo = 0,
            Getinfo = 1,
            SavePath = 2,
            Max = 3
        }

        protected enum eThreadParmGetinfo
        {
            DeviceInfo = 0,
            Getinfo = 1,
            Max = 2
        }

        protected enum eThreadParmUploadProperty
        {
            DeviceInfo = 0,
            Getinfo = 1,
            UploadFileName = 2,
            Max = 3
        }

        protected enum eThreadParmVersionUp
        {
            DeviceInfo = 0,
            VersionUpFileNameSystem = 1,
            VersionUpFileNameOS = 2,
            VersionUpFileNameExtend = 3,
            Max = 4
        }

        protected enum eValueKinds
        {
            eValIPv4 = 0,
            eValNumeric = 1,
            eValString = 2
        }
        #endregion

        #region methodimpl

        #region member

        //SwingNg対応23-038-(1)追加start

        //
        /// <summary>
        /// Thread function of the device-configuration process.
        /// このメソッドをデリゲートにスレッドを作成して、機器初期化本体を呼び出す
        /// （同時実行数管理をする）ので、処理本体を伴っている機器だけが実装する。
        /// </summary>
        /// <param name="threadParm">parameter of thread.</param>
        /// <returns>OK: return no error. else: error</returns>
        private void ThreadInitialDeviceProperty(object threadParm)
        {
            // Starts at Dummy, whose upper 16 bits are zero, so this starting value never tests as
            // success.
            int nRet = (int)eErrClasses.Dummy;
            // The parameter checks run before the try block, so a bad argument throws out of the
            // thread without taking the lock or writing Result.
            if (null == threadParm)
            {
                throw (new ArgumentException("threadParm"));
            }
            // The exact type is required: an instance of a subclass of DeviceCtrlAndProperty fails
            // this comparison.
            if (typeof(DeviceCtrlAndProperty) != threadParm.GetType())
            {
                throw (new ArgumentException(
                    "ThreadInitialDeviceProperty: bad parameter. Argument is not match."
                ));
            }
            DeviceCtrlAndProperty threadData = null;
            try
            {
                threadData = (DeviceCtrlAndProperty)threadParm;
                // Taken inside the try, so the finally block releases it on both success and
                // exception.
                Lock(LockKids.ExecutiveParallel, true);

                // At most 10 attempts. The loop exits on the first result whose class is OK;
                // otherwise nRet keeps the last attempt's code.
                for (int i = 0; i < (int)eMaxSize.RetryCountStartDetectAfterInitialMnoSwitch; i++)
                {
                    byte[] macAddress = threadData.DevControl.m_MACAddress;
                    nRet = threadData.DevControl.InitialDeviceProperty(macAddress);
                    // Masks off the detail and compares only the class. For example, 327685000 &
                    // 0xffff0000 gives 327680000, which is 5000 << 16, so the loop stops.
                    if (((int)eErrClasses.OK << 16) == (nRet & unchecked((int)0xffff0000)))
                    {
                        // 下記の機種によっては、初期化中でもプロトコルでDetectDeviceが出来るため
                        // 失敗しても再度リトライする対応を行った。（2014/05/21）
                        break;
                    }

                    // A one-second pause follows every failed attempt, including the tenth, so ten
                    // failures add about ten seconds of sleeping on top of the attempts.
                    Thread.Sleep(1000);
                    System.Diagnostics.Debug.WriteLine(String.Format("ThreadInitialDeviceProperty：リトライ count:{0}", i));
                }
            }
            catch (Exception e)
            {
                WriteAppLog(e);
                // Any exception replaces nRet with class ErrClsUpload and detail ErrUnknown.
                nRet = ((int)eErrClasses.ErrClsUpload << 16) | (int)eErrDetails.ErrUnknown;
            }
            finally
            {
                // Released before Result is written, so the caller sees the result only after the
                // lock is free.
                Lock(LockKids.ExecutiveParallel, false);
                if (null != threadData)
                {
                    threadData.Result = nRet;
                }
            }
        }

        //
        /// <summary>
        /// Thread function of the device-configuration process.
        /// このメソッドをデリゲートにスレッドを作成して、機器初期化本体を呼び出す
        /// （同時実行数管理をする）ので、処理本体を伴っている機器だけが実装する。
        /// </summary>
        /// <param name="threadParm">parameter of thread.</param>
        /// <returns>OK: return no error. else: error</returns>
        private void ThreadInitialDetectDevice(object threadParm)
        {
            int nRet = (int)eErrClasses.Dummy;
            if (null == threadParm)
            {
                // As in ThreadInitialDeviceProperty, bad arguments throw before the try and leave
                // Result untouched.
                throw (new ArgumentException("threadParm"));
            }
            if (typeof(DeviceCtrlAndProperty) != threadParm.GetType())
            {
                throw (new ArgumentException(
                    "ThreadInitialDeviceProperty: bad parameter. Argument is not match."
                ));
            }
            DeviceCtrlAndProperty threadData = null;
            try
            {
                threadData = (DeviceCtrlAndProperty)threadParm;
                byte[] macAddress = threadData.DevControl.m_MACAddress;
                // A single attempt, with no retry loop and no ExecutiveParallel lock.
                nRet = threadData.DevControl.InitialDetectDevice(macAddress);
            }
            catch (Exception e)
            {
                WriteAppLog(e);
                nRet = ((int)eErrClasses.ErrClsUpload << 16) | (int)eErrDetails.ErrUnknown;
            }
            finally
            {
                // A fresh BootpCamera is created in the finally block, on success and on failure,
                // only to call pubClearRecvPacket before Result is written.
                ProtocolCommon prot = new BootpCamera();
                prot.pubClearRecvPacket();

                if (null != threadData)
                {
                    threadData.Result = nRet;
                }
            }
        }
        //ADD-S 2012/12/13 TH_Autoatsu_ケース３_BB IP化対応
        //
        /// <summary>
        /// Thread function of the device-configuration process.
        /// このメソッドをデリゲートにスレッドを作成して、機器初期化本体を呼び出す
        /// （同時実行数管理をする）ので、処理本体を伴っている機器だけが実装する。
        /// </summary>
        /// <param name="threadParm">parameter of thread.</param>
        /// <returns>OK: return no error. else: error</returns>
        private void ThreadInitialIpSetDevice(object threadParm)
        {
            int nRet = (int)eErrClasses.Dummy;
            if (null == threadParm)
            {
                throw (new ArgumentException("threadParm"));
            }
            if (typeof(DeviceCtrlAndProperty) != threadParm.GetType())
            {
                throw (new ArgumentException(
                    "ThreadInitialDeviceProperty: bad parameter. Argument is not match."
                ));
            }
            DeviceCtrlAndProperty threadData = null;
            try
            {
                threadData = (DeviceCtrlAndProperty)threadParm;
                // Same lock handling as ThreadInitialDeviceProperty, but with one call and no
                // retry.
                Lock(LockKids.ExecutiveParallel, true);

                byte[] macAddress = threadData.DevControl.m_MACAddress;
                nRet = threadData.DevControl.InitialIpSetDevice(macAddress);
            }
            catch (Exception e)
            {
                WriteAppLog(e);
                nRet = ((int)eErrClasses.ErrClsUpload << 16) | (int)eErrDetails.ErrUnknown;
            }
            finally
            {
                Lock(LockKids.ExecutiveParallel, false);
                if (null != threadData)
                {
                    threadData.Result = nRet;
                }
            }
        }
        //ADD-E 2012/12/13 TH_Autoatsu_ケース３_BB IP化対応

        // CHG-S 2013/06/25 改善#366 対応 No.17
        /// <summary>
        /// helloスレッド関数
        /// </summary>
        /// <param name="threadParm"></param>
        private static void ThreadInitialDeviceHello(object threadParm)
        {
            // Static thread body: after a 90-second quiet period it runs for up to a further 180
            // seconds, measured from the end of that wait.
            try
            {
                // 「機器初期化」起動後の90秒間は何もしない（約1分放置で機器が再起動するので無通信時間を確保）
                Thread.Sleep(90000);
                // Timing starts here, after the initial sleep, so the thread runs for roughly 270
                // seconds in total when not aborted.
                DateTime dateStart = DateTime.Now;
                TimeSpan timeSpan = new TimeSpan();
                do
                {
                    // While realtime detection is active, one HelloDeviceCam call is made every 10
                    // seconds; otherwise the loop polls every 500 milliseconds.
                    if (true == IsRealtimeDeviceDetecting)
                    {
                        HelloDeviceCam();

                        System.Diagnostics.Debug.WriteLine("【Helloスレッド】Lookup CAM送信");
                        Thread.Sleep(10000);
                    }
                    else
                    {
                        Thread.Sleep(500);
                    }
                    // Checked after each sleep, so an abort can take up to 10 seconds to be
                    // noticed.
                    if (true == m_IsHelloAbort)
                    {
                        break;
                    }
                    // The loop condition is tested after the body, so the last pass may start just
                    // before the 180000 ms mark and end after it.
                    timeSpan = DateTime.Now - dateStart;
                } while (timeSpan.TotalMilliseconds <= 180000); // 180秒経過したら終了させる
            }
            catch (System.Exception)
            {
                // Exceptions are swallowed and reported only through debug output.
                System.Diagnostics.Debug.WriteLine("【Helloスレッド】エラー発生");
            }
            finally
            {
                System.Diagnostics.Debug.WriteLine("【初期化中】Helloスレッド完了");
            }
        }
        // CHG-E 2013/06/25 改善#366 対応 No.17

        //
        /// <summary>
        /// 非同期で進行する機器操作処理が終了した際のコールバック関数で、クライアントへ通知する。
        /// コールグラフとSA/SDの詳細機能設計書で記憶に関する処理を反映。
        /// </summary>
        /// <param name="deviceInfo">処理対象の機器と処理結果などの情報。</param>
        private void CallbackChangedExecuteStateDownUploadProperties(TargetDeviceInfo deviceInfo)
        {
            System.Exception exceptionThread = null;

            // A null deviceInfo only prints the counter and returns, without taking the lock or
            // calling the client delegate.
            if (null == (object)deviceInfo)
            {
                int n = m_RequestAsyncCnt;
                System.Diagnostics.Debug.WriteLine("CallbackChangedExecuteStateDownUploadProperties" + n.ToString());
                return;
            }

            try
            {
                // Counter, error flag and client notification all run under the RequestAsync lock,
                // so the client delegate executes while that lock is held.
                Lock(LockKids.RequestAsync, true);

                // ダウンロードとアップロード「個別」で失敗したらフラグを立てる
                if (SystemAdmin.eProgressDeviceStates.Terminated == deviceInfo.DeviceState)
                {
                    // Only the Terminated state changes the counter; other states are forwarded
                    // without touching it.
                    m_RequestAsyncCnt--;

                    int nTmp = deviceInfo.Result;
                    // Same class test as the thread functions: any class other than 5000 sets the
                    // flag, and the detail is ignored.
                    if (((int)eErrClasses.OK << 16) != (nTmp & unchecked((int)0xffff0000)))
                    {
                        m_bOnDownUploadError = true;
                    }
                }

                // If no client delegate is stored this throws, and the catch logs it like any
                // other callback failure.
                m_delegateCallbackChangedExecuteState(deviceInfo);
                // The lock is released in the finally block, even if the callback throws and the
                // catch logs the exception.
            }
            catch (System.Exception ex)
            {
                exceptionThread = ex;
                SharedInstance.AppLog.Write(exceptionThread.ToString());
            }
            finally
            {
                // Released in finally, so an exception from the client delegate cannot leave
                // RequestAsync locked.
                Lock(LockKids.RequestAsync, false);
            }
        }

        private static void CallbackRealtimeDetectDevice(
            SystemAdmin.eSaDeviceKinds deviceType, object detectedDevice
        )
        {
            // Static pass-through to the stored delegate; it throws if none has been stored.
            s_callbackRealtimeDetectDevice(deviceType, detectedDevice);
        }
        //SwingNg対応23-038-(1)追加end

        /// <summary>
        /// 法人機：CGIのgetinfoの結果を解析する処理
        /// </summary>
        /// <param name="getInfoHttpResponseText"></param>
        /// <param name="getInfo"></param>
        /// <returns></returns>
        private int AnalyzeGetInfoIPRO(string getInfoHttpResponseText, ref StGetInfo getInfo)
        {

            //▼UPDATE対応_No.108(2012/10/25)
            Trace.WriteLine(getInfoHttpResponseText);
            //▲UPDATE対応_No.108(2012/10/25)
            if (true == string.IsNullOrEmpty(getInfoHttpResponseText))
            {
                // An empty or null response returns ErrGetInfo with ErrBadParm, (5019 << 16) |
                // 5001 = 328930185, before getInfo is touched.
                return ((int)eErrClasses.ErrGetInfo << 16) | (int)eErrDetails.ErrBadParm;
            }
            int nRet = (int)eErrDetails.Dummy;
            string strTmp = string.Empty;
            int intTmp;

            //
            try
            {
                // getInfo is replaced with a new instance before parsing, so on an early return
                // the caller gets a partly filled object.
                getInfo = new StGetInfo();
                #region get MAC Address
                //MAC
                strTmp = SaRecStdAfx3.get_Item_ss2(getInfoHttpResponseText, "MAC=");
                // MAC, version and name are mandatory: a missing one returns ErrClsHttpCgiGetInfo
                // with ErrInvalidResponseFormat.
                if (true == string.IsNullOrEmpty((string)strTmp))
                {
                    nRet = ((int)eErrClasses.ErrClsHttpCgiGetInfo << 16) | (int)eErrDetails.ErrInvalidResponseFormat;
                    return nRet;
                }
                // Cuts the value at the first '<', so "00:11<br>" becomes "00:11". A '<' at index
                // 0 is left in place because only a positive index triggers Remove, and the MAC is
                // not trimmed.
                intTmp = strTmp.IndexOf("<", 0);
                if (intTmp > 0)
                {
                    strTmp = strTmp.Remove(intTmp);
                }
                getInfo.mac = strTmp;
                #endregion

                // 2013/10/29 _ADD_S ND300向けssver対応
                #region get Version
                //ver
                strTmp = SaRecStdAfx3.get_Item_ss2(getInfoHttpResponseText, "VERSION_MAIN=");
                // VERSION_MAIN= is preferred and VERSION= is the fallback; parsing fails only when
                // both are absent.
                if (true == string.IsNullOrEmpty((string)strTmp))
                {
                    strTmp = SaRecStdAfx3.get_Item_ss2(getInfoHttpResponseText, "VERSION=");
                    if (true == string.IsNullOrEmpty((string)strTmp))
                    {
                        nRet = ((int)eErrClasses.ErrClsHttpCgiGetInfo << 16) | (int)eErrDetails.ErrInvalidResponseFormat;
                        return nRet;
                    }
                }
                intTmp = strTmp.IndexOf("<", 0);
                if (intTmp > 0)
                {
                    strTmp = strTmp.Remove(intTmp);
                }
                getInfo.ver = SaRecStdAfx3.DispConvCamVer(strTmp);

                if (strTmp.Equals("5.00"))
                {
                    getInfo.ver = "5.001.000.000";
                }
                else
                {
                    getInfo.ver = SaRecStdAfx3.DispConvCamVer(strTmp);
                }
                #endregion
                // 2013/10/29 _ADD_E ND300向けssver対応

                #region get Model Name
                //name
                strTmp = SaRecStdAfx3.get_Item_ss2(getInfoHttpResponseText, "NAME=");
                if (true == string.IsNullOrEmpty((string)strTmp))
                {
                    nRet = ((int)eErrClasses.ErrClsHttpCgiGetInfo << 16) | (int)eErrDetails.ErrInvalidResponseFormat;
                    return nRet;
                }
                intTmp = strTmp.IndexOf("<", 0);
                if (intTmp > 0)
                {
                    strTmp = strTmp.Remove(intTmp);
                }
                // Unlike the MAC and version, the name is trimmed of surrounding whitespace.
                strTmp = strTmp.Trim();
                getInfo.name = strTmp;
                #endregion
                //ADD-S 2014/05/12 改善#628 TFS No.9
                #region get serialNumber
                //serialNumber
                strTmp = SaRecStdAfx3.get_Item_ss2(getInfoHttpResponseText, "SerialNumber=");
                // The serial number is optional: when it is absent no error is raised and serialNo
                // keeps its null default.
                if (false == string.IsNullOrEmpty(strTmp))
                {
                    intTmp = strTmp.IndexOf("<", 0);
                    if (intTmp > 0)
                    {
                        strTmp = strTmp.Remove(intTmp);
                    }
                    strTmp = strTmp.Trim();
                    getInfo.serialNo = strTmp;
                }
                #endregion
                //ADD-E 2014/05/12 改善#628 TFS No.9

                nRet = ((int)eErrClasses.OK << 16) | (int)eErrDetails.OK;
            }
            catch (System.Exception e)
            {
                // Any exception during parsing is logged and produces ErrGetInfo with ErrUnknown.
                WriteAppLog(e);
                nRet = ((int)eErrClasses.ErrGetInfo << 16) | (int)eErrDetails.ErrUnknown;
            }

            return nRet;
        }

        /// <summary>
        /// 旧機種法人機：CGIのgetinfoの結果を解析する処理
        /// </summary>
        /// <param name="getInfoHttpResponseText"></param>
        /// <param name="getInfo"></param>
        /// <returns></returns>
        private int AnalyzeGetInfoBB(string getInfoHttpResponseText, ref StGetInfo getInfo)
        {
            // Same empty-input rule and code as AnalyzeGetInfoIPRO.
            if (true == string.IsNullOrEmpty(getInfoHttpResponseText))
            {
                return ((int)eErrClasses.ErrGetInfo << 16) | (int)eErrDetails.ErrBadParm;
            }

            //
            int nRet = (int)eErrDetails.Dummy;
            try
            {
                // Only name and version are filled, from the ModelName: and AplFirm: keywords; mac
                // stays empty and serialNo stays null.
                getInfo = new StGetInfo();
                //name
                getInfo.name = GetKeywordString("ModelName:", getInfoHttpResponseText);

                //ver
                getInfo.ver = GetKeywordString("AplFirm:", getInfoHttpResponseText);

                // The result is OK whatever GetKeywordString returns; only an exception changes
                // it.
                nRet = ((int)eErrClasses.OK << 16) | (int)eErrDetails.OK;
            }
            catch (System.Exception e)
            {
                WriteAppLog(e);
                nRet = ((int)eErrClasses.ErrGetInfo << 16) | (int)eErrDetails.ErrUnknown;
            }
            //
            return nRet;

        }
        #endregion

        #endregion
    }
}
