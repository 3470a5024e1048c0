/*
 * Shared enums for the file I/O layer, with no methods or state. WordID gives numeric identifiers
 * to setup items. eConvert and eRetCheckDeviceProperty are two-way results for conversions and
 * device-property checks. eErrClasses and eErrDetails carry coarse and detailed error codes in the
 * 3000 range, and eConnectType picks a recorder network port.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// Identifiers are grouped by setting area. Each area begins on a multiple of 500 above
    /// 50000000: Header at 50000000, Basic at 50001000, Network at 50001500, Jpeg at 50002000, Mpeg
    /// at 50002500, and so on up to EmergencyRec at 50007000. Items inside an area count up by one
    /// from that base.
    /// </summary>
    internal enum WordID
    {
        /// <summary>
        /// A new item belongs at the next free number in its own block, so it does not run into the
        /// base of the following block.
        /// </summary>
        HeaderFileType = 50000000,
        HeaderFileVersion = 50000001,
        HeaderAdminConsoleVersion = 50000002,
        BasicModel = 50001000,
        BasicVersion = 50001001,
        BasicSerialNo = 50001002,
        BasicCameraTitle = 50001003,
        BasicCreateType = 50001004,
        NetworkHttpPortNo = 50001500,
        NetworkDHCP = 50001501,
        NetworkMACaddress = 50001502,
        NetworkIPv4Address = 50001503,
        NetworkSubnetMask = 50001504,
        NetworkGateway = 50001505,
        NetworkLineSpeed = 50001506,
        NetworkEasyIPSetup = 50001507,
        NetworkDHCPCameraPort = 50001508,
        NetworkDHCPPCPort = 50001509,
        /// <summary>
        /// These port-specific Network entries continue the same block's numbering after
        /// NetworkEasyIPSetup rather than starting a block of their own.
        /// </summary>
        NetworkIPv4AddressCameraPort = 50001510,
        NetworkIPv4AddressPCPort = 50001511,
        NetworkSubnetMaskCameraPort = 50001512,
        NetworkSubnetMaskPCPort = 50001513,
        NetworkMACaddressCameraPort = 50001514,
        NetworkMACaddressPCPort = 50001515,
        JpegImageCaptureMode = 50002000,
        JpegUpdateImgSpeed = 50002001,
        JpegResolution = 50002002,
        JpegQuality = 50002003,
        MpegVideoEncodingFormat = 50002500,
        MpegRtspPortNo = 50002501,
        MpegSend = 50002502,
        MpegInternetMode = 50002503,
        MpegBandwidth = 50002504,
        MpegResolution = 50002505,
        MpegQuality = 50002506,
        MpegTransmissionPriority = 50002507,
        MpegFramerate = 50002508,
        MpegRefreshCycle = 50002509,
        MpegDeliveryType = 50002510,
        MpegUnicastImagePort = 50002511,
        MpegUnicastAudioPort = 50002512,
        MpegMulticastAddr = 50002513,
        MpegMulticastPort = 50002514,
        MpegMulticastTtl = 50002515,
        /// <summary>
        /// The MpegEncoder entries continue the Mpeg block's numbering, from 50002516, rather than
        /// starting a separate block.
        /// </summary>
        MpegEncoderSend = 50002516,
        MpegEncoderBandwidth = 50002517,
        MpegEncoderResolution = 50002518,
        MpegEncoderQuality = 50002519,
        MpegEncoderTransmissionPriority = 50002520,
        MpegEncoderFramerate = 50002521,
        MpegEncoderRefreshCycle = 50002522,
        MpegEncoderDeliveryType = 50002523,
        MpegEncoderMaxDeliveryClient = 50002524,
        MpegEncoderUnicastImagePort = 50002525,
        MpegEncoderUnicastAudioPort = 50002526,
        MpegEncoderMulticastAddr = 50002527,
        MpegEncoderMulticastPort = 50002528,
        MpegEncoderMulticastTtl = 50002529,
        AudioLive = 50003000,
        /// <summary>
        /// VoiceEnable has the same value as AudioLive, 50003000. Casting that number back to
        /// WordID or printing its name cannot tell which of the two was meant.
        /// </summary>
        VoiceEnable = 50003000,
        AudioBitRate = 50003001,
        AudioSens = 50003002,
        AudioInterval = 50003003,
        AlarmVmdEnableAlarm = 50003500,
        AlarmVmdAreaEnable = 50003501,
        AlarmVmdAreaRange = 50003502,
        AlarmVmdAreaDetectSensitive = 50003503,
        AlarmVmdEanbleAddInfo = 50003504,
        AlarmEnableNotice = 50003505,
        AlarmNoticePort = 50003506,
        AlarmNoticeRetryCount = 50003507,
        AlarmSetupDestinationAlarmTargetAlarmEnable = 50003508,
        AlarmSetupDestinationAlarmTargetDiagnosisEnable = 50003509,
        AlarmSetupDestinationAlarmTargetIPAddress = 50003510,
        /// <summary>
        /// AlarmASM100 takes the next free number after the destination entries, 50003511, and
        /// stays inside the 50003500 Alarm block.
        /// </summary>
        AlarmASM100 = 50003511,
        DateNTPServerAddress = 50004000,
        DateNTPServerPollingTime = 50004001,
        DateTimeZone = 50004002,
        DateDisplayFormatTime = 50004003,
        DateDisplayFormatDate = 50004004,
        DateSummerTimeType = 50004005,
        DateSummerTimeIN = 50004006,
        DateSummerTimeOUT = 50004007,
        UserLoginUserName = 50005000,
        UserLoginPassword = 50005001,
        UserRegistUserName = 50005002,
        UserRegistPassword = 50005003,
        UserRegistLevel = 50005004,
        UserNewAdministratorUserName = 50005005,
        UserNewAdministratorPassword = 50005006,
        NetworkCameraSetupChModel = 50006000,
        NetworkCameraSetupChCompression = 50006001,
        NetworkCameraSetupChIPAddress = 50006002,
        NetworkCameraSetupChHttpPort = 50006003,
        ScheduleEventBuzzer = 50006500,
        ScheduleProgrameChTime = 50006501,
        ScheduleProgrameChLiveVideo = 50006502,
        ScheduleProgrameChLiveVoice = 50006503,
        ScheduleProgrameChManualRec = 50006504,
        ScheduleProgrameChScheduleRec = 50006505,
        ScheduleProgrameChPostRec = 50006506,
        ScheduleProgrameChPostRecTime = 50006507,
        ScheduleProgrameChRecOnOff = 50006508,
        ScheduleProgrameChSdMemoryRec = 50006509,
        ScheduleProgrameChPreRec = 50006510,
        ScheduleProgrameChPreRecTime = 50006511,
        /// <summary>
        /// The V11 entries extend the Schedule block past 50006511, so they share the 50006500 base
        /// with the older schedule items.
        /// </summary>
        ScheduleProgrameChTimeV11 = 50006512,
        ScheduleProgrameChAlarmMsgV11 = 50006513,
        ScheduleProgrameChEventV11 = 50006514,
        EmergencyRecRecordingDuration = 50007000,
        EmergencyRecChRecordingRate = 50007001,
        EmergencyRecChAudioRecOnOff = 50007002,
        EmergencyRecChSdMemoryRec = 50007003,
        /// <summary>
        /// The weekly timetable entries use the 10000281 to 10000289 range, outside the 5000xxxx
        /// blocks. Their number gives no hint of an area base the way the others do.
        /// </summary>
        ProgramTimeTableWeekMon = 10000281,
        ProgramTimeTableWeekTue = 10000282,
        ProgramTimeTableWeekWed = 10000283,
        ProgramTimeTableWeekThu = 10000284,
        ProgramTimeTableWeekFri = 10000285,
        ProgramTimeTableWeekSat = 10000286,
        ProgramTimeTableWeekSun = 10000287,
        ProgramTimeTableWeekDaily = 10000288,
        ProgramTimeTableWeekExt = 10000289,
    }
    /// <summary>
    /// 戻り値することが可能な機能の戻り値
    /// </summary>
    public enum eConvert
    {
        /// <summary>
        /// OK is 0 and ERR is 1 implicitly. Reordering the members swaps the underlying numbers of
        /// the two results.
        /// </summary>
        OK,
        ERR
    }
    public enum eRetCheckDeviceProperty
    {
        /// <summary>
        /// Same two-value layout as eConvert, with OK as 0 and ERR as 1.
        /// </summary>
        OK,
        ERR
    }
    /// <summary>
    /// エラーの大項目格納用のenum
    /// </summary>
    public enum eErrClasses
    {
        /// <summary>
        /// Dummy is 0, which is also what a default-initialized eErrClasses holds. It lies outside
        /// the 3000 to 3019 range of the real codes.
        /// </summary>
        Dummy = 0,
        ErrLoadDevicePropertyFileCamera = 3019,
        ErrLoadDevicePropertyFileDecoder = 3018,
        ErrLoadDevicePropertyFileEncoder = 3017,
        ErrLoadDevicePropertyFileRecorder = 3016,
        ErrLoadDevicePropertyFileCommon = 3015,
        ErrLoadDevicePropertyFile = 3014,
        ErrSaveDevicePropertyFileCamera = 3013,
        ErrSaveDevicePropertyFileDecoder = 3012,
        ErrSaveDevicePropertyFileEncoder = 3011,
        ErrSaveDevicePropertyFileRecorder = 3010,
        ErrSaveDevicePropertyFileCommon = 3009,
        ErrSaveDevicePropertyFile = 3008,
        ErrFileFormat = 3007,
        ErrFileName = 3006,
        ErrVersionUpFileName = 3005,
        ErrFileSave = 3004,
        ErrFileLoad = 3003,
        CreateControlClassInstance = 3002,
        /// <summary>
        /// From OK at 3000 up to ErrLoadDevicePropertyFileCamera at 3019, each value in this enum
        /// is used exactly once.
        /// </summary>
        GZip = 3001,
        /// <summary>
        /// OK shares the number 3000 with eErrDetails.OK. Several other numbers also appear in both
        /// enums under unrelated names, for example 3007 is ErrFileFormat here but ErrPathTooLong
        /// in eErrDetails. A bare number therefore only makes sense together with the enum it came
        /// from.
        /// </summary>
        OK = 3000,
    };
    /// <summary>
    /// 記録装置のネットワークポート(IpAddrInfo の添字)
    /// </summary>
    internal enum eConnectType
    {
        /// <summary>
        /// The values 0 and 1 serve directly as positions. Renumbering them changes which address
        /// entry each name selects.
        /// </summary>
        MANAGEMENT = 0,
        DATA_COM = 1,
    };
    /// <summary>
    /// エラーの詳細項目格納用のenum
    /// </summary>
    public enum eErrDetails
    {
        /// <summary>
        /// Dummy is 0 and is outside the 3000 to 3084 range used by the real detail codes.
        /// </summary>
        Dummy = 0,
        /// <summary>
        /// The ErrFormat entries from 3040 to 3075 form an unbroken run, listed here from highest
        /// to lowest.
        /// </summary>
        ErrFormatVmdArea = 3075,
        ErrFormatDomain = 3074,
        ErrFormatMpegUnicastAudioPort = 3073,
        ErrFormatMpegUnicastImagePort = 3072,
        ErrFormatCameraTitle = 3071,
        ErrFormatPassword = 3070,
        ErrFormatUserName = 3069,
        ErrFormatSummerTimeOUT = 3068,
        ErrFormatSummerTimeIN = 3067,
        ErrFormatUnknownColumn = 3066,
        ErrFormatCreateType = 3065,
        ErrFormatEmergencyRecordEnableSDMemoryRecord = 3064,
        ErrFormatEmergencyRecordEnableRec = 3063,
        ErrFormatEmergencyRecordRecRate = 3062,
        ErrFormatEmergencyRecRecordingTime = 3061,
        ErrFormatScheduleProgramTimetableEvent = 3060,
        ErrFormatScheduleProgramTimetableAlarmMessage = 3059,
        ErrFormatScheduleProgramChSDMemoryRec = 3058,
        ErrFormatScheduleProgramChEnableRec = 3057,
        ErrFormatScheduleProgramChPostRecTime = 3056,
        ErrFormatScheduleProgramChPostRec = 3055,
        ErrFormatScheduleProgramChPreRecTime = 3054,
        ErrFormatScheduleProgramChPreRec = 3053,
        ErrFormatScheduleProgramChScheduleRec = 3052,
        ErrFormatScheduleProgramChManualRec = 3051,
        ErrFormatScheduleProgramChEnableLiveVideo = 3050,
        ErrFormatScheduleTimeTable = 3049,
        ErrFormatScheduleEventBuzzer = 3048,
        ErrFormatModel = 3047,
        ErrFormatImageCompression = 3046,
        ErrFormatMACAddress = 3045,
        ErrFormatHttpPort = 3044,
        ErrFormatIPv4Address = 3043,
        ErrFormatDHCP = 3042,
        ErrFormatUserLevel = 3041,
        ErrFormatAlarmVmdArea1Range = 3040,
        /// <summary>
        /// The codes after the ErrFormat run are not listed in numeric order. Their values must be
        /// checked by number, not by position in the list, before a new one is added.
        /// </summary>
        ErrNotFoundPropertySetupFile = 3079,
        ErrRegistDeviceIpOkModelNothing = 3078,
        ErrRegistDeviceModelOkIPNothing = 3077,
        ErrDuplicatedIPAddress = 3076,
        ErrNotFoundControlClass = 3037,
        ErrSecurity = 3009,
        ErrNotAvailable = 3029,
        ErrFileExtension = 3012,
        /// <summary>
        /// OK and ErrSuccess below are both 3000, so converting 3000 back to a name can yield
        /// either one.
        /// </summary>
        OK = 3000,
        ErrArgument = 3005,
        ErrBadParmeter = 3002,
        ErrCheckSum = 3027,
        ErrCheckVersion = 3028,
        ErrDirectoryNotFound = 3006,
        /// <summary>
        /// The two SdMemoryRecRateToOff codes, 3080 for schedule here and 3081 for emergency, sit
        /// next to each other by number even though they are apart in the list.
        /// </summary>
        ErrEmergencyChangedSdMemoryRecRateToOff = 3081,
        ErrFileCouldNotOpen = 3016,
        ErrFileFormat = 3014,
        ErrFileNotFound = 3021,
        ErrFileNameFormat = 3013,
        ErrFileOpen = 3023,
        ErrFileRead = 3024,
        ErrFileSize = 3026,
        ErrFileWrite = 3025,
        ErrFileWritePermit = 3022,
        ErrGetFileInformation = 3038,
        ErrInvalidValue = 3032,
        ErrIO = 3008,
        ErrMustDecodeGZip = 3010,
        ErrNotFoundVersionFile = 3033,
        ErrNotImplemented = 3018,
        ErrNotMatchTelevisionEncodingType = 3082,
        ErrNotSupport = 3030,
        ErrNotSupportModel = 3015,
        ErrNotSupportProperty = 3031,
        ErrFormatNotSupportSetupFile = 3039,
        ErrNotSupportVersinoFileFormat = 3034,
        ErrNotSupportVersionUpExtendUnit = 3035,
        ErrNotSupportVersionUpExtendUnitNotEnoughSystemVersion = 3036,
        ErrPathNotFound = 3019,
        ErrPathTooLong = 3007,
        ErrPathWritePermit = 3020,
        ErrScheduleChangedSdMemoryRecRateToOff = 3080,
        ErrSystem = 3017,
        ErrUnauthorizedAccess = 3003,
        ErrUnknown = 3001,
        ErrContainKanji = 3011,
        ErrArgumentNull = 3004,
        /// <summary>
        /// With this duplicate of OK counted, every number from 3000 to 3084 is used. 3000 is the
        /// only number that appears twice.
        /// </summary>
        ErrSuccess = 3000,
        ErrNotSupportFileFormat = 3083,
        /// <summary>
        /// 3084 is the highest detail code in use, so the next new code would go at 3085 to avoid
        /// reusing an existing number.
        /// </summary>
        ErrCallException_FileCtrlNew = 3084,
    };
}
