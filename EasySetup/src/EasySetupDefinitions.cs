/*
 * Defines the named constants that EasySetup code uses instead of bare numbers: screen numbers,
 * switch and recorder model numbers, error and message codes, -1 sentinels for unset values,
 * recorder firmware versions and process-state codes. Most model, codec and error values come from
 * SystemAdmin.ModelMNO, ModelRecorder, ParamConst and AdminConsoleError rather than literals, so
 * they follow any change there. The state classes hold int constants cast from DeviceStates, so
 * they compare directly with the int ProcState of merged camera and recorder records. Many names
 * share one value, so converting such a value to text cannot tell which name was meant. The
 * assembly attribute lets AdminConsole.Tests reach internal members.
 */
using System;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("AdminConsole.Tests")]

namespace EasySetup
{
    // Value holders the EasySetup sources name. Process states follow the DeviceStates ordinals
    // (OK=0, NG=1, UnConnect=2, Unknown=3, Detecting=4, IpModified=5, Initializing=6,
    // Initialized=7, TitleGet=8, RequireIPChange=9, EasyIpSetUnLimited=10, FirmError=11,
    // ModelError=12), because MergeCameraInfo/MergeRecorderInfo.ProcState holds them as int.

    /// <summary>画面番号・スイッチ機種番号</summary>
    public enum DATA_ENUM
    {
        /// <summary>
        /// SCREEN0 to SCREEN4 number the screens from 0. INT_NUM_ZERO also has the value 0, so a
        /// DATA_ENUM holding 0 equals both SCREEN0 and INT_NUM_ZERO.
        /// </summary>
        SCREEN0 = 0,
        SCREEN1 = 1,
        SCREEN2 = 2,
        SCREEN3 = 3,
        SCREEN4 = 4,
        INT_NUM_ZERO = 0,
        // MNO (管理型) スイッチの機種番号 = ModelMNO
        SC_GEZ25GV = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24PWR,
        /// <summary>
        /// Each SC_ member takes its number from ModelMNO, so a switch model number compares
        /// directly with these members. EnmSwitchModel gives the same ModelMNO values other names,
        /// for example SC_GK250 and NS140HP are both SwitchM12PWR.
        /// </summary>
        SC_GEZ40GV = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24HiPWR,
        SC_GES24 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24GPWR_PLUS,
        SC_GEZ25GVN = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24DCPWR,
        SC_GK250 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM12PWR,
        SC_GK250N = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM16PWR,
        SC_GK40 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM8ePWR,
        SC_GK40N = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM8esPWR,
        SC_GE250 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM5ePWR,
        SC_GH400 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM5eGPWR_PLUS,
    }

    /// <summary>アプリケーションエラー (AdminConsoleException.ErrorCode)</summary>
    public enum AppErrID
    {
        /// <summary>
        /// Members after DEFAULT count up by one: LINK_DOWN = 1, IP_SET = 5, NONCOMPFILE_DELETE =
        /// 10. Inserting a member in the middle renumbers every later error code.
        /// </summary>
        DEFAULT = 0,
        LINK_DOWN,
        APP_UNKNOWN_ERROR,
        COMPFILE,
        COMPFILE_READ,
        IP_SET,
        NONCONNECT,
        STEP3ERR,
        DEVICE_UPDATE_ERROR,
        CONPONENT_COMBINE,
        NONCOMPFILE_DELETE,
    }

    /// <summary>
    /// 0 means success and 1 means failure, the same as the first two DeviceStates ordinals.
    /// </summary>
    public enum RetErr { OK = 0, NG = 1 }

    /// <summary>
    /// Box number 1 tells DetectEventMessage that the event belongs to EasySetup.
    /// </summary>
    public static class Screeninfo
    {
        /// <summary>DetectEventMessage のボックス番号 (EasySetup)</summary>
        public const int SetBoxNo_EasySetup = 1;
    }

    /// <summary>Step3 の値チェック結果 (_bSetErr)</summary>
    public enum PfvalerErrData { Non_ErrCheck = 0, Kind1Err = 1, Kind2Err = 2, IPAddresErr = 3, TimeOutErr = 4 }

    /// <summary>Step3 のメッセージ番号 (psetStep3errormessageToScreen の INT_ERRORCODE_*)</summary>
    public enum Step3DefaultErrorValue { SwitchChangeRequest = 14, RecorderChangeRequest = 14, CameraChangeRequest = 14, LinkDown = 8 }

    /// <summary>
    /// Values 303 to 305 follow the pattern step number times 100 plus the error index.
    /// </summary>
    public enum ErrorNumber { ERROR_STEP3_3 = 303, ERROR_STEP3_4 = 304, ERROR_STEP3_5 = 305 }

    /// <summary>Step3 の文言番号</summary>
    public enum WordingPatternStep03 { WP4009 = 4009, WP4010 = 4010, WP4047 = 4047, WP4056 = 4056 }

    /// <summary>
    /// Value 8 is the same number as Step3DefaultErrorValue.LinkDown, so the two can only be told
    /// apart by their enum type.
    /// </summary>
    public enum UserErrorConstant { ERROR_STEP3_CAMERA_PROPERTY = 8 }

    /// <summary>
    /// Both members take their values from the ParamConst camera codec constants, so they compare
    /// directly with codec values stored in the document.
    /// </summary>
    public enum EasySetUpResource { MPEG4 = Lorvolin.Bus.AdminConsole.AcDocument.ParamConst.CAMERA_MPEG4, H264 = Lorvolin.Bus.AdminConsole.AcDocument.ParamConst.CAMERA_H264 }

    public static class Common
    {
        /// <summary>
        /// Recorder enum members take ModelRecorder numbers. ModelListRecorder and EnmRecorder
        /// reuse the same numbers.
        /// </summary>
        public enum eENUM_MODEL_RECODER
        {
            ENUM_WJ_ND300 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND300,
            ENUM_WJ_ND300_D = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND300A,
            ENUM_WJ_ND200 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND200,
            ENUM_WJ_ND400 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND400,
        }
        /// <summary>
        /// The cast to int is needed because ElementEnum is a different enum type. The VMD function
        /// number is the same as the camera alarm-enable element number.
        /// </summary>
        public enum enAPP_FUNC { APP_FUNC_MOTION_VMD = (int)Lorvolin.Bus.AdminConsole.AcDocument.NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE }
        /// <summary>
        /// ENUM_NOTFOUND = -1 lies outside the 0 (JPEG) and 1 (MPEG) range, so it marks a camera
        /// whose compression method could not be found.
        /// </summary>
        public enum eENUM_CAMERA_COMPRESSION_METHOD { ENUM_NOTFOUND = -1, ENUM_JPEG = 0, ENUM_MPEG = 1 }
        /// <summary>
        /// 0 schedule, 1 continuous, 2 motion.
        /// </summary>
        public enum eENUM_RECORDING_MODE { ENUM_SCHEDULE = 0, ENUM_CONTINUOUS = 1, ENUM_MOTION = 2 }
    }

    // 未定義値 (Step3 の初期化)
    public enum moScheTime { NOT_DEF = -1 }
    /// <summary>
    /// Each mo* enum has only the -1 member, used when Step3 values are first set. A real setting
    /// is never -1, so -1 means the value has not been chosen yet.
    /// </summary>
    public enum moRecRate { NOT_DEF = -1 }
    public enum moPrevRecTime { NOT_DEF = -1 }
    public enum moPJFrameRate { NOT_DEFINE = -1 }
    public enum moTimeZone { NOT_DEFINE = -1 }
    public enum moResolution { NOT_DEFINE = -1 }
    public enum moRecStatus { NOT_DEFINE = -1 }
    public enum moRateKind { NOT_DEFINE = -1 }
    public enum moQualityKind { NOT_DEFINE = -1 }
    public enum moPriorityKinds { NOT_DEFINE = -1 }
    public enum moPJQuality { NOT_DEFINE = -1 }
    public enum moPJImageSize { NOT_DEFINE = -1 }
    public enum moPJBitRate { NOT_DEFINE = -1 }
    public enum moImageCapMode { NOT_DEFINE = -1 }
    public enum moCamStatus { NOT_DEFINE = -1 }

    // Step3 のカメラ情報 (CamInfo) の未定義値
    public enum mpegVideoEncodingFormat { NOT_DEFINE = -1 }
    /// <summary>
    /// Same -1 "not defined" sentinel, used for CamInfo codec and compression fields before the
    /// camera is read.
    /// </summary>
    public enum iImageCompression { NOT_DEFINE = -1 }
    public enum iMpeg4OnOff { NOT_DEFINE = -1 }
    public enum iH264OnOff { NOT_DEFINE = -1 }
    public enum iMpeg42OnOff { NOT_DEFINE = -1 }
    public enum iH2642OnOff { NOT_DEFINE = -1 }
    /// <summary>カメラのタイムゾーン (未取得)</summary>
    public enum iTimeZone { GET_NOT_YET = -1 }

    /// <summary>優先条件 0：録画画質優先 1：保存日数優先</summary>
    public enum priority { priorityquarity = 0, prioritydays = 1 }

    /// <summary>
    /// ND350 maps to MR_ND300A, the same value as eENUM_MODEL_RECODER.ENUM_WJ_ND300_D and
    /// EnmRecorder.REC_ND300_OK2.
    /// </summary>
    public enum ModelListRecorder
    {
        ND300 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND300,
        ND350 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND300A,
        ND400 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND400,
    }

    /// <summary>スイッチ機種 (アイコンテーブルのキー = ModelMNO)</summary>
    public enum EnmSwitchModel
    {
        /// <summary>
        /// UNKNOWN takes ModelMNO.Unknown, so a switch whose model did not match any entry still
        /// has a member to look up.
        /// </summary>
        NS140HP = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM12PWR,
        NS203HP = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM16PWR,
        NS284HP = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24PWR,
        NS484HP = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24HiPWR,
        UNKNOWN = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.Unknown,
        VMSWHB30 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM8ePWR,
        VMSWHB21 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM5ePWR,
        VMSWHB21G = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM5eGPWR_PLUS,
        PNQWP3024 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24DCPWR,
        VMSWHB31 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM8esPWR,
        VMSWHB24G = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24GPWR_PLUS,
    }

    /// <summary>スイッチングハブ (非MNO) の機種番号 = ModelMNO</summary>
    public enum eModelNoSwitchHub
    {
        /// <summary>
        /// These non-managed hub numbers are also ModelMNO values, so they share one number space
        /// with EnmSwitchModel and DATA_ENUM.
        /// </summary>
        SH_FD908S = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM8eG,
        SH_FX1208NS = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM12G,
        SW_HUB08EPWR = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM8eGPWR_PLUS,
        SW_HUB08FPWR = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM5eX,
        SW_DP006HE = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM12X,
        SW_FX804HE = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM12eX,
        SH_VL009PWR = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM12GL3,
        SH_SW026PWR = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24X,
        SH_SW24PWR = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24sG,
        SH_VL026PWR = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24L3X,
    }

    /// <summary>レコーダ機種 (アイコン/カメラ機種テーブルのキー = ModelRecorder)</summary>
    public enum EnmRecorder
    {
        /// <summary>
        /// The _OK members carry the ModelRecorder numbers.
        /// </summary>
        REC_ND200_OK = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND200,
        REC_ND300_OK = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND300,
        REC_ND300_OK2 = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND300A,
        REC_ND400_OK = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND400,
        /// <summary>
        /// NA_ members are aliases: NA_REC_ND300 equals REC_ND300_OK, so both names hit the same
        /// table entry.
        /// </summary>
        NA_REC_ND200 = REC_ND200_OK,
        NA_REC_ND300 = REC_ND300_OK,
        NA_REC_ND300_NOCLIP = REC_ND300_OK2,
        NA_REC_ND400 = REC_ND400_OK,
    }

    /// <summary>レコーダのファームバージョン (値 = メジャー*10 + マイナー)</summary>
    public enum EnmNDVersion
    {
        /// <summary>
        /// Each later name counts up by one, so NDND200v20 through NDND200v39 are 20 to 39. For
        /// example, firmware 2.3 encodes as 2*10+3 = 23 = NDND200v23.
        /// </summary>
        NDND200v20 = 20, NDND200v21, NDND200v22, NDND200v23, NDND200v24, NDND200v25, NDND200v26, NDND200v27, NDND200v28, NDND200v29,
        NDND200v30, NDND200v31, NDND200v32, NDND200v33, NDND200v34, NDND200v35, NDND200v36, NDND200v37, NDND200v38, NDND200v39,
        /// <summary>
        /// Restarts at 43, so NDND300v43 through NDND300v52 are 43 to 52.
        /// </summary>
        NDND300v43 = 43, NDND300v44, NDND300v45, NDND300v46, NDND300v47, NDND300v48, NDND300v49, NDND300v50, NDND300v51, NDND300v52,
        /// <summary>
        /// NDND400v10 to v29 are 10 to 29, which overlaps NDND200v20 to v29. The value 25 matches
        /// both NDND200v25 and NDND400v25, so the recorder model must be known before a version
        /// value means anything.
        /// </summary>
        NDND400v10 = 10, NDND400v11, NDND400v12, NDND400v13, NDND400v14, NDND400v15, NDND400v16, NDND400v17, NDND400v18, NDND400v19,
        NDND400v20 = 20, NDND400v21, NDND400v22, NDND400v23, NDND400v24, NDND400v25, NDND400v26, NDND400v27, NDND400v28, NDND400v29,
        /// <summary>
        /// NDND400v30 = 30 also equals NDND200v30.
        /// </summary>
        NDND400v30 = 30,
    }

    // ProcState (int) に入る状態。値は DeviceStates の序数。
    public static class DeviceProcStates
    {
        /// <summary>
        /// Normal is 0 (DeviceStates.OK).
        /// </summary>
        public const int Normal = (int)DeviceStates.OK;
        // 接続を確かめたスイッチは初期化中 (ApplicationStatus.DuringInitialize) として InitListOfSwitchInfo に渡る
        public const int Security = (int)DeviceStates.Initializing;
        /// <summary>
        /// Confirmed is 7, the same as ApplicationStatus.FinishInitialize,
        /// ProcState.DetailImageVerify and DeviceProcState.InitializedSwitch. A test on any of
        /// these names matches the same state.
        /// </summary>
        public const int Confirmed = (int)DeviceStates.Initialized;
    }
    public static class eDeviceState
    {
        /// <summary>
        /// UnDefine is 4 (Detecting) and InitAfterIpChange is 5 (IpModified).
        /// </summary>
        public const int UnDefine = (int)DeviceStates.Detecting;
        public const int InitAfterIpChange = (int)DeviceStates.IpModified;
    }
    public static class ApplicationStatus
    {
        /// <summary>
        /// ConfigurationSyncFail is 1, the same as eStatusOfDetect.DetectedAbnormal.
        /// </summary>
        public const int ConfigurationSyncFail = (int)DeviceStates.NG;
        /// <summary>
        /// FinishIpModify is 5, shared with eDeviceState.InitAfterIpChange and
        /// eStatusOfDetect.PowerOff. DuringInitialize is 6, shared with DeviceProcStates.Security.
        /// </summary>
        public const int FinishIpModify = (int)DeviceStates.IpModified;
        public const int DuringInitialize = (int)DeviceStates.Initializing;
        public const int FinishInitialize = (int)DeviceStates.Initialized;
    }
    public static class eStatusOfDetect
    {
        public const int DetectedAbnormal = (int)DeviceStates.NG;
        /// <summary>
        /// NoDetected is 2 (UnConnect) and Undetected is 3 (Unknown).
        /// </summary>
        public const int NoDetected = (int)DeviceStates.UnConnect;
        // IP アドレスを変えて再起動したカメラ (CAM_CHG_NW_OK): InitListOfCameraInfo の初期化対象
        public const int PowerOff = (int)DeviceStates.IpModified;
        public const int Undetected = (int)DeviceStates.Unknown;
        /// <summary>
        /// Value 6, so a camera still powering up and a switch being initialised carry the same
        /// ProcState.
        /// </summary>
        public const int PowerInitializationInProgress = (int)DeviceStates.Initializing;
    }
    public static class ProcState
    {
        public const int DetailImageVerify = (int)DeviceStates.Initialized;
        /// <summary>
        /// Done is 8 (TitleGet), the highest state that these classes name.
        /// </summary>
        public const int Done = (int)DeviceStates.TitleGet;
    }

    // 検出したばかりのスイッチ (MergeCameraInfo の状態 CAM_DETECTED)
    public enum SwitchStatus : uint { NonAccess = (uint)DeviceStates.CAM_DETECTED }

    /// <summary>
    /// Device type numbers: 0 switch, 1 camera, 2 recorder.
    /// </summary>
    public static class ConstData
    {
        public enum DEV_TYPE { SWITCH = 0, CAMERA = 1, RECORDER = 2 }
    }

    /// <summary>
    /// Auto takes its number from eSaLineSpeedKinds.BPS_AUTO.
    /// </summary>
    public enum LineSpeedKinds { Auto = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaLineSpeedKinds.BPS_AUTO }

    public enum enumRecModelNo { NO2_RECORDER = 1 }

    /// <summary>DeviceFileManager の保存先</summary>
    public enum FileSaveLocation { ALLUSER = 0, WINDOWS_DESKTOP = 1 }

    /// <summary>
    /// Success values are 0 and 1 and an error is -1, so a result below zero means failure.
    /// </summary>
    public enum AdminConsoleError { SUCCESS = 0, SUCCESS_NON_PROCESS = 1, ERROR = -1 }

    public static class CAD
    {
        public enum Code
        {
            /// <summary>
            /// Codes count up from 640: DEVICE_INITIALIZE_ERROR = 641 through
            /// REC_CAM_CTRL_DEVICECTRL_INITIALIZE = 644.
            /// </summary>
            PAS_ACM_NECESSARY_CES_DOWNLOAD_PROPERTY_NG = 640, PAS_ACM_DEVICECTRL_DEVICE_INITIALIZE_ERROR, BOOTP_PAS_ACM_DEVICECTRL_DIF_GET_IP_VOF_NG,
            PAS_ACM_OMIT_CU_NO_RESPONSE_ERROR, PAS_ACM_REC_CAM_CTRL_DEVICECTRL_INITIALIZE,
        }
    }
    /// <summary>
    /// 660 is the camera test-log error and 661 the recorder one.
    /// </summary>
    public enum ErrorCode { MSG_SA_TESTLOG_WRITE_CAMERA_ERROR = 660, MSG_SA_TESTLOG_WRITE_RECORDER_ERROR }

    public partial class DeviceManager
    {
        /// <summary>EasySetup.xml Process/ProcessMode (0=機器初期化なし、1=初期化)</summary>
        public enum PROCESS_TYPE { NON_INITIALIZE = 0, INITIALIZE = 1 }
        /// <summary>
        /// Initial is 0, the NON_INITIALIZE process mode read from ProcessMode.
        /// </summary>
        public static class eProcessMode
        {
            // 機器を初期化しないモード (Step1Ctrl のリトライは Initial で ToNonInitial の処理をとる)
            public const int Initial = (int)PROCESS_TYPE.NON_INITIALIZE;
        }
        /// <summary>InitListOfSwitchInfo の結果 (0:初期化させた 1:初期化させていない -1:エラー)</summary>
        public enum ProcResult
        {
            /// <summary>
            /// The results reuse AdminConsoleError values: 0 means initialised, 1 means already
            /// done and nothing was processed, -1 means error. An int result can be cast to either
            /// enum.
            /// </summary>
            DisableInitSwitch = AdminConsoleError.SUCCESS,
            AlreadyInitSwitch = AdminConsoleError.SUCCESS_NON_PROCESS,
            ErrorToInitSwitch = AdminConsoleError.ERROR,
        }
        /// <summary>
        /// InitializedSwitch is DeviceStates.Initialized (7).
        /// </summary>
        public enum DeviceProcState { InitializedSwitch = DeviceStates.Initialized }
    }
}

namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>カメラの画像更新速度 (カメラプロパティ 18)</summary>
    public enum eSaImgreloadCappedKinds { Normal = 0 }

    /// <summary>カメラの配信画像の圧縮方式 (0:JPEG 1:MPEG4 2:H.264)</summary>
    public enum eSaImgcompressionTypeKinds { Jpeg = 0, Mpeg4 = 1, H264 = 2 }

    /// <summary>アラーム通知先の番号 (STGV3_CAMERA_ALARMREG の添字)</summary>
    public enum eAlarmNoticeInformationNumber { HS_EVENT_1 = 0 }

    /// <summary>カメラのアラーム通知方式 (STGV3_CAMERA_ADVANCEDALARMTYPE)</summary>
    public enum eSaCamAlarmNoticeKinds { SA_CAM_ALARM_NOTICE_KINDS_OPTION = 1 }
}
