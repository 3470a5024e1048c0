/*
 * Defines the numeric codes shared across the setup tool: wizard screen steps, message-text codes,
 * CSV header codes, device and port identifiers, and detection and processing status values. Each
 * enum is pure data with no behaviour. The numbers still matter, because several enums mix
 * explicit and implicit values and some members are aliases that share a value with another
 * member.
 */
using System;

namespace EasySetup
{
  public enum SCREEN_ID
  {
    STEP_0 = 0,
    STEP_1,
    STEP_2,
    STEP_3,
    STEP_4,
  }

  /// <summary>
  /// Every member has an explicit number, and declaration order is not numeric order: DIALOG_TITLE
  /// (1500) sits between 1006 and 1007, and 4046 to 4048 sit among the 4010s and 4030s. A new code
  /// therefore needs its own unused explicit value, since reusing one gives two names the same
  /// code.
  /// </summary>
  public enum MESSAGE_CODE
  {
    TOOL_NAME = 1000,

    NIC_NOT_DETECTED = 1001,
    NIC_MORE_DETECTED = 1002,
    RUNNING_ADMIN_CONSOLE = 1004,
    CONFIRM_CHANGE_SETTING = 1005,
    NOTIFY_NEW_SETTING = 1006,
    // for EasySetSnc

    DIALOG_TITLE = 1500,
    ErrorXmlFormat = 1007,

    StartDialog01 = 1008,
    StartDialog02 = 1009,
    StartDialog03 = 1010,
    StartDialog04 = 1011,
    StartDialog05 = 1012,
    StartDialog06 = 1013,
    VerifyConfigurationChanges = 1014,
    Finish = 1015,
    Cancel = 1016,

    FAVORITE_FOLDER = 1503,

    OPERATE_PC = 3000,
    EDIT_CAMERA_TITLE = 3001,

    ERROR_COMPOSITION_1 = 4001,
    ERROR_COMPOSITION_2 = 4002,
    DETECT_NOT_NWDR = 4003,
    CAMERA_TITLE_EMPTY = 4004,

    WAIT = 4005,
    SET_CAMERA_IP = 4006,
    SET_RECORDER_IP = 4007,
    GET_THUMBNAIL = 4008,
    UPLOAD_CAMERA_DATA = 4009,
    UPLOAD_RECORDER_DATA = 4010,
    // AzWv3.8b　リリース後②
    ProgressMsgUploadPropertyMNO = 4047, // AzWv3.8b 準備遅延対応(ST028)
    ProgressMsgAdvancePreparation = 4048,
    // AzWv3.8b　リリース後②
    GET_RECORDER_DATA = 4011,

    CHANGE_PC_IP = 4012,
    DETECT_SWITCH = 4013,
    CHANGE_SWITCH_IP = 4014,
    REBOOT_SWITCH = 4015,

    DETECT_CAMERA_RECORDER = 4016,
    DETECT_MISSING_AND_ADD = 4017,
    GET_THUMBNAIL_FAILED = 4018,
    CONFIRM_POWER_OR_CONNECTION = 4019,

    ERROR_SET_CAMERA_IP = 4020,
    ERROR_SET_RECORDER_IP = 4021,
    RETRY_CONNECT_COMPLETE = 4022,
    ERROR_GET_CAMERA_INFO = 4023,
    ERROR_GET_RECORDER_INFO = 4024,
    ERROR_GET_THUMBNAIL = 4025,

    ERROR_PC_STATUS = 4026,
    ERROR_SWITCH_STATUS = 4027,

    USING_IPADDRESS = 4028,
    REVIEW_OTHER_ADDRESS = 4029,
    SUCCESS_SET_PC_IP = 4030,
    ERROR_SET_PC_IP = 4031,

    NOT_DETECT_SWITCH = 4032,
    ERROR_SET_SWITCH_IP = 4033,
    ERROR_REBOOT_SWITCH = 4034,

    ERROR_RECORDER_UPDATE = 4035,
    ERROR_CAMERA_UPDATE = 4036,
    // AzWv3.8b　リリース後①
    ErrorUploadMnoSwicth = 4046,
    // AzWv3.8b　リリース後①
    SWITCH_NOT_CONNECT = 4037,
    SWITCH_COUNT_OVER = 4038,
    CAMERA_NOT_CONNECT = 4039,
    CAMERA_COUNT_OVER = 4040,
    RECORDER_NOT_CONNECT = 4041,
    RECORDER_COUNT_OVER = 4042,
    SWITCH_NOT_DETECT = 4043,

    CLICK_UPLOAD_BTN = 4044,
    MAC_INFO_NOT_GET = 4045,

    ExecInitDevicesProcess = 4049,
    ErrorConnectSwitch = 4050,
    ErrorGuidSwitch = 4051,
    ConfirmingMessagePreUpload = 4052,
    ExecInitSwithProcess = 4053,
    ExecChangeIPDevicesProcess = 4054,
    ERROR_NTP_SETTING = 4055,
    UPLOAD_CAMERA_DATA_NTP = 4056,

    EXCLAMATION_LBL_EXT1 = 4057,
    EXCLAMATION_LBL_EXT2 = 4058,
    EXCLAMATION_LBL_EXT3 = 4059,
    EXCLAMATION_BTN_OK = 4060,
    EXCLAMATION_BTN_CANCEL = 4061,
	
    // AzWv3.9 対象カメラ追加対応(ST206 Start)(間欠録画非対応対応)
    SUSPEND = 4062,
    // AzWv3.9 対象カメラ追加対応(ST206 End)(間欠録画非対応対応)
  }

  /// <summary>
  /// Only NG is negative. OK is 0, and NoItem (1) and Suspend (2) are both positive, so a non-zero
  /// result is not by itself an error.
  /// </summary>
  public enum DeviceProcErrorCode
  {
    NG = -1,
    OK = 0,
    NoItem = 1,
    // AzWv3.9 対象カメラ追加対応(ST206 Start)(間欠録画非対応対応)
    Suspend = 2,
    // AzWv3.9 対象カメラ追加対応(ST206 End)(間欠録画非対応対応)
  }

  enum Infos
  {
    /// <summary>
    /// 機器情報一覧
    /// </summary>
    DeviceProperty = 0,

    /// <summary>
    /// 機器制御一覧
    /// </summary>
    DeviceControl,

    /// <summary>
    /// Max takes the next implicit value, 2, which equals the number of entries before it; new
    /// entries belong above Max to keep that true.
    /// </summary>
    Max,
  }

  /// <summary>
  /// CSV保存のヘッダコードを定義
  /// </summary>
  public enum CSV_HEAD_CODE
  {
    DEVICE = 1550,
    MODEL_NO = 1551,
    MODEL_NAME = 1552,
    CAMERA_TITLE = 1553,
    MAC_ADDRESS = 1554,
    PORT_NO = 1555,

    HTTP_PORT = 1556,
    IP_V4_ADDRESS = 1557,
    SUBNET_MASK = 1558,
    GATEWAY = 1559,
    DHCP_USE = 1560,
    IP_V6_USE = 1561,
    IP_V6_AUTO = 1562,
    IP_V6_ADDRESS = 1563,
    RESULT_IP_CHANGE = 1564,

    PORT_TYPE = 1565,
    CAMERA_COUNT = 1566,
    FIRSTSETFLAG = 1567,
    PRESERVDAYS = 1568,
    PRIORITY = 1569,
    QUARITY = 1570,
    RECORDING_RATE = 1571,
    REC_MODE = 1572,
    SCHEREC_STARTHOUR1 = 1573,
    SCHEREC_STARTMINUTE1 = 1574,
    SCHEREC_ENDHOUR1 = 1575,
    SCHEREC_ENDMINUTE1 = 1576,
    SCHEREC_STARTHOUR2 = 1577,
    SCHEREC_STARTMINUTE2 = 1578,
    SCHEREC_ENDHOUR2 = 1579,
    SCHEREC_ENDMINUTE2 = 1580,
    VMD_PRETIME = 1581,
    VMD_POSTTIME = 1582,

    PC_GATEWAY_ADDRESS = 1583,
    PC_IPV4_ADDRESS = 1584,
    PC_MAC_ADDR = 1585,
    PC_NIC_NAME = 1586,
    PC_NIC_NO = 1587,
    PC_SUBNET_MASK = 1588,
    PC_PORT_NO = 1589,

    /// <summary>
    /// DeviceStates is 1591 and the next four names count up implicitly to 1595, which is why
    /// RESOLUTION_TYPE is set to 1596; inserting a name in this run would make it collide with
    /// 1596.
    /// </summary>
    DeviceStates = 1591,
    IsNewFace,
    IsDefaultTitle,
    IsFinishedInitProcess,
    IsInitialized,
    RESOLUTION_TYPE = 1596,
    /// <summary>
    /// CAM1 to CAM16 run implicitly from 1597 to 1612, and the explicit 1612 on CAM16 matches
    /// fifteen steps from 1597, so adding a name inside the run would give two members the value
    /// 1612.
    /// </summary>
    CAM1_RESOLUTION = 1597,
    CAM2_RESOLUTION,
    CAM3_RESOLUTION,
    CAM4_RESOLUTION,
    CAM5_RESOLUTION,
    CAM6_RESOLUTION,
    CAM7_RESOLUTION,
    CAM8_RESOLUTION,
    CAM9_RESOLUTION,
    CAM10_RESOLUTION,
    CAM11_RESOLUTION,
    CAM12_RESOLUTION,
    CAM13_RESOLUTION,
    CAM14_RESOLUTION,
    CAM15_RESOLUTION,
    CAM16_RESOLUTION = 1612,

    DisplayTimeAndDate = 1613,
    VERSION = 1614,

  }


  public enum BAR_RANGE
  {
    STANDARD = 100000
  }

  public enum ErrorStatus
  {
    Exception = -1,
    Normal = 0
  }

  public enum DETECT_STATUS
  {
    STOPPED = 0,
    STARTED = 1,
    DETECTING = 2,
  }

  /// <summary>
  /// PORT_00 to PORT_24 count 0 to 24 without gaps, so casting an integer in that range yields the
  /// matching name; PORT_32 and PORT_64 stand alone, and 25 to 31 have no name.
  /// </summary>
  public enum PortNo
  {
    PORT_00 = 0,
    PORT_01,
    PORT_02,
    PORT_03,
    PORT_04,
    PORT_05,
    PORT_06,
    PORT_07,
    PORT_08,
    PORT_09,
    PORT_10,
    PORT_11,
    PORT_12,
    PORT_13,
    PORT_14,
    PORT_15,
    PORT_16,
    PORT_17,
    PORT_18,
    PORT_19,
    PORT_20,
    PORT_21,
    PORT_22,
    PORT_23,

    PORT_24,

    PORT_32 = 32,
    PORT_64 = 64,
  }

  public enum DEVICE_TYPE
  {
    SWITCH = 0,
    CAMERA = 1,
    RECORDER = 2,
    SWITCH_SP = 3,
  }

  public enum EVENT_TYPE
  {
    EVENT_AUTO = 1,
    EVENT_LATEST,
  }

  /// <summary>
  /// OK to NoOfCount count 0 to 13, and every name after NoOfCount is an alias with the value of an
  /// existing state, for example Processing and CAM_DETECTED both equal Detecting (4). A switch
  /// therefore cannot list an alias and its target as separate cases, and ToString on such a value
  /// may return either name.
  /// </summary>
  public enum DeviceStates
  {
    OK,
    NG,
    UnConnect,
    Unknown,
    Detecting,
    // ここから設定可能な機器
    IpModified,
    Initializing,
    Initialized,
    TitleGet,
    RequireIPChange,
    EasyIpSetUnLimited,
    FirmError,
    ModelError,
    NoOfCount,
    // 処理状態 (MergeCameraInfo/MergeRecorderInfo.ProcState) の名前
    CAM_DETECTED = Detecting,
    CAM_CHG_IPv4_NG = NG,
    CAM_CHG_NW_OK = IpModified,
    PROC_SUCCESS = Initialized,
    CAM_VERMISMATCH = FirmError,
    CAM_MDLMISMATCH = ModelError,
    // NetworkTreeView の状態表示の名前
    Processing = Detecting,
    Error = NG,
    Maintenance = Unknown,
    OtherMaint = UnConnect,
    Remote = UnConnect,
    WarmUp = Initializing,
    DiagMode = RequireIPChange,
    MaxDeviceStates = NoOfCount,
  }
}
