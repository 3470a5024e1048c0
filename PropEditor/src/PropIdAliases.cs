// 設定ページが名前で指す項目 id と値。id は AcDocument/src/RecPropertiesAliases.txt（RecPropertiesTable.txt の id）から作る。

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// Every field in this file is a const, so its number is copied into each calling assembly when
    /// that assembly compiles; after a value here changes, callers must be rebuilt to see it. The
    /// four keys here run 420 through 423.
    /// </summary>
    public static class AcDbDefine
    {
        public static class ACDB_SETTING_KEY
        {
            public const int HD600_DISP_MULTI_CAM_PVW_CHECK_PRESET = 420;
            public const int HD600_DISP_NETWORK_LIVESEQ_DWELL_TIME = 421;
            public const int HD600_DISP_NETWORK_LIVESEQ_PRESET_NAME = 422;
            public const int HD600_DISP_NETWORK_LIVESEQ_SCREEN1 = 423;
        }
    }
    public static class AcDocConsts
    {
        public static class RecPropId
        {
            /// <summary>
            /// The four RecPropId values run 424 through 427, right after the AcDbDefine keys, so
            /// these two groups share no number.
            /// </summary>
            public const int EnableCameraToVideoloss = 424;
            public const int MonitorActionToVideoloss = 425;
            public const int VideoPresetToCameraMonitor = 426;
            public const int VideolossToCameraMonitor = 427;
        }
    }
    public static class AcErrorCode
    {
        /// <summary>
        /// ERR_DOCUMENT is 2, the same number as ErrorCode.Abort, ErrorCode.ERR_ID_PARAMETER and
        /// ErrorId.ProgramError, so a bare 2 cannot say which of these codes was meant.
        /// </summary>
        public const int ERR_DOCUMENT = 2;
    }
    public static class CommonMessageId
    {
        /// <summary>
        /// The message ids 12700031 and 12700039, with RecErr's 3011015 and PropMessageId.PropMsg's
        /// 3011016, are the only seven- and eight-digit values in the file. Every item id here is
        /// 507 or below.
        /// </summary>
        public const int AdminClientPasswordIncorrect = 12700039;
        public static class Caution
        {
            public const int ClientPasswordDifferent = 12700031;
        }
        public static class RecErr
        {
            public const int UsrAdminCostomerExists = 3011015;
        }
    }
    public static class ConstRec
    {
        public static class AlarmKind
        {
            /// <summary>
            /// AlarmKind uses the same 0/1 pair as FlagValue.Off and On, so a stored 0 or 1 only
            /// gains its meaning from the item it belongs to.
            /// </summary>
            public const int All = 0;
            public const int CasinoOnly = 1;
        }
        public static class FlagValue
        {
            public const int Off = 0;
            public const int On = 1;
        }
        public static class WordId
        {
            /// <summary>
            /// WordId holds ten consecutive ids, 428 through 437. Each *_SET_FLAG id directly
            /// follows the id whose name it extends: 431 then 432, and 434 then 435.
            /// </summary>
            public const int SYSTEM_OPE_MODE_WITH_CASINO = 428;
            public const int TRM_IP_ADDR = 429;
            public const int TRM_NO = 430;
            public const int TRM_OPE_ALM_DST = 431;
            public const int TRM_OPE_ALM_DST_SET_FLAG = 432;
            public const int TRM_OPE_OUT_TRM = 433;
            public const int TRM_OPE_TRG_CAM = 434;
            public const int TRM_OPE_TRG_CAM_SET_FLAG = 435;
            public const int TRM_PORT_NO = 436;
            public const int TRM_PRESET = 437;
        }
    }
    public static class DefValForSeq
    {
        /// <summary>
        /// SPOT is 0 and FOUR is 1, declared in the reverse of their numeric order.
        /// </summary>
        public const int FOUR = 1;
        public const int SPOT = 0;
    }
    public static class ErrorCode
    {
        /// <summary>
        /// Abort and ERR_ID_PARAMETER are both 2, and NoError and Ok are both 0. Comparing a result
        /// against either name of a pair gives the same answer.
        /// </summary>
        public const int Abort = 2;
        public const int ERR_ID_INVALID = 1;
        public const int ERR_ID_PARAMETER = 2;
        public const int NoError = 0;
        public const int Ok = 0;
    }
    public static class ErrorId
    {
        /// <summary>
        /// ProgramError is 2, equal to AcErrorCode.ERR_DOCUMENT and ErrorCode.Abort.
        /// </summary>
        public const int ProgramError = 2;
    }
    public static class IndexN
    {
        /// <summary>
        /// These ids fill 293–297: 293 rw_rb_ip_ddns_ena, 294 fqdn, 295 user, 296 interval, 297
        /// password. PropValue.rw_rb_ip_ddns_ena gives Off 0 and On 1 under the same name as 293.
        /// The numbers 294, 295 and 296 recur as AcEditor.PropRecId.DDNSUPDATE_HOST_NAME,
        /// DDNS_USER_NAME and DDNS_ACCESS_INTERVAL. 294 also recurs as
        /// PropRecND400.Id.TERAKOYA_UHOST_NM.
        /// </summary>
        public const int el_rb_ip_ddns_intvl = 296;
        public const int el_st_nm_ip_ddns_fqdn = 294;
        public const int el_st_nm_ip_ddns_pwd = 297;
        public const int el_st_nm_ip_ddns_user = 295;
        public const int rw_rb_ip_ddns_ena = 293;
    }
    public static class Prop2
    {
        public static class ItemId
        {
            /// <summary>
            /// Month 145, day 146 and daynum 148, with TableNum's 149, match
            /// Sc.Mac.rec_schedule_special_day_t's specialdate_month, specialdate_day, specialdate
            /// and enable_set one for one. The number 147 between them appears only as
            /// PropRecPropId.Id147.
            /// </summary>
            public const int RECORDER_SPECIALDAY_DAYNUM_INT = 148;
            public const int RECORDER_SPECIALDAY_DAY_INT = 146;
            public const int RECORDER_SPECIALDAY_MONTH_INT = 145;
            /// <summary>
            /// The five stream ids take the consecutive values 438–442 in the order their names
            /// sort.
            /// </summary>
            public const int RECORDER_STREAM_LARGECAPACITY_INT = 438;
            public const int RECORDER_STREAM_QUALITY_INT = 439;
            public const int RECORDER_STREAM_QVGA_RATE_INT = 440;
            public const int RECORDER_STREAM_RATE_INT = 441;
            public const int RECORDER_STREAM_RESOLUTION_INT = 442;
        }
        public static class TableNum
        {
            public const int RECORDER_SPECIALDAY_CONFIG = 149;
        }
    }
    public static class PropConditions
    {
        /// <summary>
        /// SUCCESS is 0, like PropError.E_OK, PropInfo.E_OK, ErrorCode.Ok,
        /// PropRecOpModeND400.RESULT_NORMAL and AcUtility.Define.PROP_NOERR. Testing a result
        /// against any of these names checks the same value.
        /// </summary>
        public const int SUCCESS = 0;
    }
    public static class PropData
    {
        /// <summary>
        /// IdInt32 mirrors PropIds. ClientLevel, ClientPriority and ClientStartMon equal Level,
        /// Priority and StartMonitor (361–363). PartitionArray equals CamPart (364), and CamNo
        /// equals UsrHostCamPartTbl (368). Either name yields the same number.
        /// </summary>
        public static class IdInt32
        {
            public const int CamNo = 368;
            public const int ClientLevel = 361;
            public const int ClientPriority = 362;
            public const int ClientStartMon = 363;
            public const int PartitionArray = 364;
        }
        public static class IdStringAry
        {
            public const int CorConfigName = 443;
            /// <summary>
            /// HostIP is 357 here and in PropIds. CorConfigName (443) and HostName (444) have no
            /// other alias in this file.
            /// </summary>
            public const int HostIP = 357;
            public const int HostName = 444;
        }
    }
    public static class PropDb
    {
        /// <summary>
        /// The mail and server ids run 230–234 (from, POP address, POP user, POP password, SMTP
        /// auth), then 237–242. Neither 235 nor 236 is used in this class.
        /// </summary>
        public const int SrvMail = 237;
        public const int SrvMailAlarm = 238;
        public const int SrvMailArray = 240;
        public const int SrvMailFrom = 230;
        public const int SrvMailWarning = 239;
        public const int SrvPopAddr = 231;
        public const int SrvPopPass = 233;
        public const int SrvPopUser = 232;
        public const int SrvSmtpAddr = 241;
        public const int SrvSmtpAuth = 234;
        public const int SrvSmtpPort = 242;
    }
    public static class PropError
    {
        public const int E_OK = 0;
    }
    public static class PropId
    {
        /// <summary>
        /// PPr_AdLanguage is 412 and the AdSrv ids take 413–415. The class lists them by name
        /// rather than in numeric order.
        /// </summary>
        public const int PPr_AdLanguage = 412;
        public const int PPr_AdSrvDisable_EndTime_Year = 414;
        public const int PPr_AdSrvHide_EndTime_Year = 415;
        public const int PPr_AdSrvTimeControl = 413;
    }
    public static class PropIdRec
    {
        /// <summary>
        /// The eight ids take 445–452 in the order their names sort.
        /// </summary>
        public const int DetVmd = 445;
        public const int OutVmd = 446;
        public const int RecCamType = 447;
        public const int RecMode = 448;
        public const int Vmd = 449;
        public const int VmdCam = 450;
        public const int VmdPreset = 451;
        public const int VmdSens = 452;
    }
    public static class PropIds
    {
        /// <summary>
        /// PropIds is sorted by name, not by number. The PRPID_SUMIN_* ids take 26–30 in the field
        /// order YEAR, MONTH, DAY, HOUR, MIN, and PRPID_SUMOUT_* repeat that order at 31–35. Each
        /// OUT id is therefore its IN id plus 5: PRPID_SUMIN_HOUR 29 + 5 = 34 = PRPID_SUMOUT_HOUR.
        /// PRPID_SUMTIME_IN, PRPID_SUMTIME_OUT and PRPID_SUMTIME follow at 36, 37 and 38.
        /// </summary>
        public const int CamPart = 364;
        public const int HostIP = 357;
        public const int Level = 361;
        public const int ModeSetNtpClient = 210;
        public const int PRPID_SUMIN_DAY = 28;
        public const int PRPID_SUMIN_HOUR = 29;
        public const int PRPID_SUMIN_MIN = 30;
        public const int PRPID_SUMIN_MONTH = 27;
        public const int PRPID_SUMIN_YEAR = 26;
        public const int PRPID_SUMOUT_DAY = 33;
        public const int PRPID_SUMOUT_HOUR = 34;
        public const int PRPID_SUMOUT_MIN = 35;
        public const int PRPID_SUMOUT_MONTH = 32;
        public const int PRPID_SUMOUT_YEAR = 31;
        public const int PRPID_SUMTIME = 38;
        public const int PRPID_SUMTIME_IN = 36;
        public const int PRPID_SUMTIME_OUT = 37;
        public const int Priority = 362;
        public const int ServerNtp = 211;
        public const int StartMonitor = 363;
        /// <summary>
        /// StatusMailNotice (453) is the only value in PropIds above 368. The rest lie in 26–38,
        /// 210–211 and 357–368.
        /// </summary>
        public const int StatusMailNotice = 453;
        public const int UsrHostCamPartTbl = 368;
        public const int UsrHostEnable = 360;
        public const int UsrHostTbl = 367;
    }
    public static class PropIndex
    {
        /// <summary>
        /// The plain and embedded channel title indexes are adjacent, 179 and 180.
        /// </summary>
        public const int RECORDER_DISP_CHANNEL_TITLE = 179;
        public const int RECORDER_DISP_CHANNEL_TITLE_EMBED = 180;
    }
    public static class PropInfo
    {
        public const int E_OK = 0;
    }
    public static class PropItemKind
    {
        /// <summary>
        /// The six SEQUENCE_* kinds take 454–459 in the order their names sort.
        /// </summary>
        public const int SEQUENCE_GROUND_1SEQ = 454;
        public const int SEQUENCE_GROUND_4SEQ = 455;
        public const int SEQUENCE_MODE = 456;
        public const int SEQUENCE_SCREEN_1SEQ = 457;
        public const int SEQUENCE_SCREEN_PRESET = 458;
        public const int SEQUENCE_STEP_1SEQ = 459;
    }
    public static class PropMessageId
    {
        public static class PropMsg
        {
            /// <summary>
            /// UsrAdminCostomerDecideOtherName is 3011016, one above
            /// CommonMessageId.RecErr.UsrAdminCostomerExists (3011015).
            /// </summary>
            public const int UsrAdminCostomerDecideOtherName = 3011016;
        }
    }
    public static class PropRec
    {
        public static class PropertyId
        {
            /// <summary>
            /// Each value here recurs in PropRecPropId: AUDIO_REALTIME 53 is Id53, COMPRESS 189 is
            /// Id189, MODEL 188 is Id188, RECRATE_REALTIME 52 is Id52, and SDBACKUPRATE_REALTIME 54
            /// is Id54. The numbers 188 and 189 also recur as
            /// Sc.Mac.rec_schedule_nw_cam_t.master_table and line.
            /// </summary>
            public const int AUDIO_REALTIME = 53;
            public const int COMPRESS = 189;
            public const int MODEL = 188;
            public const int RECRATE_REALTIME = 52;
            public const int SDBACKUPRATE_REALTIME = 54;
        }
    }
    public static class PropRecKind
    {
        /// <summary>
        /// SchPgRecRate, SchPgSignRecRate and SchPgTalarmRecRate equal PropertyKindRec.MR_RATE
        /// (131), SR_RATE (133) and ER_RATE (134). SchPgResolution (126) equals
        /// RecHD600.PropRecKind.SchPgResolution. The remaining kinds take 471–475.
        /// </summary>
        public const int SchPgCamera = 471;
        public const int SchPgKeepPeriod = 472;
        public const int SchPgRecRate = 131;
        public const int SchPgResolution = 126;
        public const int SchPgSignRecRate = 133;
        public const int SchPgSignedDay = 473;
        public const int SchPgTAlarmRecMode = 474;
        public const int SchPgTalarmRecRate = 134;
        public const int SysMaxRecordRate = 475;
    }
    public static class PropRecKindHD700
    {
        /// <summary>
        /// The two kinds continue at 476 and 477, right after PropRecKind.SysMaxRecordRate (475).
        /// </summary>
        public const int SchPgMaxRecRate = 476;
        public const int SchPgTalarmPeriod = 477;
    }
    public static class PropRecND400
    {
        public static class Id
        {
            /// <summary>
            /// These ids run 478–489 in the order their names sort, except TERAKOYA_UHOST_NM. That
            /// one reuses 294, the number of IndexN.el_st_nm_ip_ddns_fqdn and
            /// AcEditor.PropRecId.DDNSUPDATE_HOST_NAME.
            /// </summary>
            public const int DDNS_MODE = 478;
            public const int DDNS_STATUS = 479;
            public const int DDNS_TR069_EN = 480;
            public const int DDNS_TR069_RECORDER = 481;
            public const int DDNS_TR069_SERVICE = 482;
            public const int DDNS_UHOST_NM = 483;
            public const int DDNS_UINTERVAL = 484;
            public const int DDNS_VIEWNET_EN = 485;
            public const int DDNS_VIEWNET_INTERVAL = 486;
            public const int DDNS_VIEWNET_RECORDER = 487;
            public const int DDNS_VIEWNET_SERVICE = 488;
            public const int TERAKOYA_INTERVAL = 489;
            public const int TERAKOYA_UHOST_NM = 294;
        }
    }
    public static class PropRecOpModeND400
    {
        /// <summary>
        /// The INDEX_* ids fill 212–224 with no gap, though they are declared by name. The OP_*
        /// constants come in 0/1 pairs, and RESULT_NORMAL is 0.
        /// </summary>
        public const int INDEX_MANIPULATION_CMD = 223;
        public const int INDEX_SEND_FTP_ADDRESS = 213;
        public const int INDEX_SEND_FTP_CAMID = 224;
        public const int INDEX_SEND_FTP_FILE = 221;
        public const int INDEX_SEND_FTP_ID = 214;
        public const int INDEX_SEND_FTP_INTERVAL = 222;
        public const int INDEX_SEND_FTP_INTERVAL_UNIT = 220;
        public const int INDEX_SEND_FTP_MODE = 212;
        public const int INDEX_SEND_FTP_PASSWORD = 215;
        public const int INDEX_SEND_FTP_POSTTIME = 219;
        public const int INDEX_SEND_FTP_PRETIME = 218;
        public const int INDEX_SEND_FTP_SRVDIR = 216;
        public const int INDEX_SEND_FTP_SRVDIR_AL = 217;
        public const int OP_INTERVAL_UNIT_MINUTE = 1;
        public const int OP_INTERVAL_UNIT_SECOND = 0;
        public const int OP_MANIPULATION_OFF = 0;
        public const int OP_MANIPULATION_ON = 1;
        public const int OP_SEND_FILENAME_DATEBASE = 0;
        public const int OP_SEND_FILENAME_SERIALNUM = 1;
        public const int OP_SEND_TYPE_ACTIVE = 0;
        public const int OP_SEND_TYPE_PASSIVE = 1;
        public const int RESULT_NORMAL = 0;
    }
    public static class PropRecPropId
    {
        /// <summary>
        /// Each IdN holds the number N in its name. Id52–Id54, Id188 and Id189 repeat
        /// PropRec.PropertyId values. Id50 and Id55 have no other name in this file.
        /// </summary>
        public const int Id147 = 147;
        public const int Id188 = 188;
        public const int Id189 = 189;
        public const int Id50 = 50;
        public const int Id52 = 52;
        public const int Id53 = 53;
        public const int Id54 = 54;
        public const int Id55 = 55;
    }
    public static class PropRecSpec
    {
        public static class ArrGroup
        {
            /// <summary>
            /// ArrGroup and IDSNo mirror Utility.RecCtrl.PropAprm. The USR_ADM_* ids 334–339 equal
            /// the AU_USER_* ids, and the USR_* ids 346–353 equal the AL_USER_* ids. ArrGroup's
            /// 343, 345 and 352 equal AU_USER_ACTV, AL_USER_ACTV and AL_USER_CAMERA_TBL.
            /// USR_setFlag is 345 in ArrGroup but 353 in IDSNo, so the name must always be
            /// qualified by its nested class.
            /// </summary>
            public const int USR_ADM_adminName = 343;
            public const int USR_camTblId = 352;
            public const int USR_setFlag = 345;
        }
        public static class IDSNo
        {
            public const int USR_ADM_Level = 336;
            public const int USR_ADM_Priority = 337;
            public const int USR_ADM_StartMonitor = 338;
            public const int USR_ADM_adminName = 334;
            public const int USR_ADM_camTblId = 339;
            public const int USR_ADM_password = 335;
            public const int USR_Level = 348;
            public const int USR_Priority = 349;
            public const int USR_StartMonitor = 350;
            public const int USR_adminName = 346;
            public const int USR_camTblId = 351;
            public const int USR_password = 347;
            public const int USR_setFlag = 353;
        }
    }
    public static class PropTable
    {
        public static class DiskEndEvent
        {
            /// <summary>
            /// The nested class DiskEndEvent and the constant Id.DiskEndEvent (391) share a name in
            /// separate scopes. References must say which one they mean.
            /// </summary>
            public const int Continue = 0;
            public const int Stop = 1;
        }
        public static class Id
        {
            /// <summary>
            /// The disk ids are 390, 391, 394, 395, 398 and 400, not a consecutive run.
            /// </summary>
            public const int DiskDelAuto = 400;
            public const int DiskEndEvent = 391;
            public const int DiskHourMeter = 398;
            public const int DiskRestEvent = 395;
            public const int DiskRestNormal = 394;
            public const int DiskSize = 390;
        }
    }
    public static class PropValue
    {
        public static class rw_rb_ip_ddns_ena
        {
            public const int Off = 0;
            public const int On = 1;
        }
    }
    public static class PropertyKindRec
    {
        /// <summary>
        /// PropertyKindRec mixes three ranges: rate, quality and time ids in 130–138, the DHCP and
        /// DNS ids 252 and 272–275, and MAX_FILE_SIZE at 490.
        /// </summary>
        public const int DDNS_DOMAIN = 275;
        public const int DNS = 272;
        public const int DNS_IP_2ND = 274;
        public const int DNS_IP_PRIMARY = 273;
        public const int ER_POST_TIME = 138;
        public const int ER_PRE_TIME = 135;
        public const int ER_QUAL = 136;
        public const int ER_RATE = 134;
        public const int MAX_FILE_SIZE = 490;
        public const int MR_QUAL = 130;
        public const int MR_RATE = 131;
        public const int PC_DHCP = 252;
        public const int SR_QUAL = 132;
        public const int SR_RATE = 133;
    }
    public static class RecHD600PropSales
    {
        /// <summary>
        /// The Comp* ids fall within 104–124 but are declared by name. The numbers 114, 115, 120
        /// and 121 are unused in this class.
        /// </summary>
        public const int CompAlarmMail = 119;
        public const int CompAlarmMovement = 113;
        public const int CompAlmMsg = 117;
        public const int CompChkEndTime = 110;
        public const int CompChkStartTime = 109;
        public const int CompChkTimeZone = 111;
        public const int CompCopyOtherDay = 104;
        public const int CompEndHour = 107;
        public const int CompEndMinute = 108;
        public const int CompFtpAlarm = 116;
        public const int CompIdSetValChkDouble = 123;
        public const int CompMelbetecAlarmProtocol = 118;
        public const int CompPgSettings = 112;
        public const int CompStartHour = 105;
        public const int CompStartMinute = 106;
        public const int CompTimeTable = 124;
        public const int CompYoubi = 122;
        public static class DayType
        {
            /// <summary>
            /// HOLIDAY_ALL is 9 and WORKDAY_ALL is 10. The ZERO_CLEAR values below are both 0, and
            /// EXIST is 1.
            /// </summary>
            public const int HOLIDAY_ALL = 9;
            public const int WORKDAY_ALL = 10;
        }
        public static class ExistRemoveByonHasshin
        {
            public const int EXIST = 1;
        }
        public static class TimeHour
        {
            public const int ZERO_CLEAR = 0;
        }
        public static class TimeMinute
        {
            public const int ZERO_CLEAR = 0;
        }
    }
    public static class Sc
    {
        public static class Mac
        {
            public static class rec_schedule_nw_cam_t
            {
                /// <summary>
                /// The thirteen fields fill 186–198 with no gap, in an order unlike their
                /// declaration. Here 188 and 189 also match PropRec.PropertyId.MODEL and COMPRESS.
                /// </summary>
                public const int cam_maker = 186;
                public const int camera_title = 193;
                public const int chset_use = 197;
                public const int group_no = 192;
                public const int if_no = 198;
                public const int line = 189;
                public const int master_table = 188;
                public const int model_comp = 187;
                public const int password = 195;
                public const int time_use = 196;
                public const int url_data = 190;
                public const int url_port_no = 191;
                public const int user_name = 194;
            }
            public static class rec_schedule_special_day_t
            {
                public const int enable_set = 149;
                public const int specialdate = 148;
                public const int specialdate_day = 146;
                public const int specialdate_month = 145;
            }
        }
    }
    public static class SetProperty
    {
        public static class RecHD600
        {
            public static class PropId
            {
                /// <summary>
                /// The five ids take 493–497 in the order their names sort, and
                /// TypeRecAlarmRecCam.Invalid is 0.
                /// </summary>
                public const int ActionAlarm = 493;
                public const int RecAlarmCam = 494;
                public const int RecAlarmLinkAct = 495;
                public const int RecAlarmPreset = 496;
                public const int RecAlarmRecCam = 497;
            }
            public static class TypeRecAlarmRecCam
            {
                public const int Invalid = 0;
            }
        }
    }
    public static class idWord
    {
        /// <summary>
        /// The four word ids are consecutive, 504 through 507.
        /// </summary>
        public const int ID_CAM_TITLE_DISP_MONITOR = 504;
        public const int ID_DYNAMIC_DISP_LOGIN = 505;
        public const int ID_DYNAMIC_DISP_STATUS = 506;
        public const int ID_SEQ_MODE = 507;
    }
}

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public static class PropRecKind
    {
        /// <summary>
        /// Same name and value (126) as PropEditor.PropRecKind.SchPgResolution, but in its own
        /// namespace. A file that imports both namespaces must qualify PropRecKind or the reference
        /// is ambiguous.
        /// </summary>
        public const int SchPgResolution = 126;
    }
}

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// 録画機の表示言語の値（設定データの言語の選択肢: 0 日本語、1 英語）
    /// </summary>
    public enum LanguageType
    {
        /// <summary>
        /// The explicit values keep (int)LanguageType.English at 1 even if members are reordered.
        /// Casting any other int to LanguageType still compiles but matches no named member.
        /// </summary>
        Japanese = 0,
        English = 1,
    }
}

namespace Lorvolin.Bus.Utility
{
    public static class RecCtrl
    {
        public static class PropAprm
        {
            /// <summary>
            /// The AU_* ids sit in 334–339 plus 343, and the AL_* ids in 345–353. These are the
            /// same numbers used by PropEditor.PropRecSpec.IDSNo and ArrGroup.
            /// </summary>
            public const int AL_USER_ACTV = 345;
            public const int AL_USER_CAMERA = 351;
            public const int AL_USER_CAMERA_TBL = 352;
            public const int AL_USER_ENABLE = 353;
            public const int AL_USER_LEVEL = 348;
            public const int AL_USER_MONITOR = 350;
            public const int AL_USER_NAME = 346;
            public const int AL_USER_PRIORITY = 349;
            public const int AL_USER_PSWD = 347;
            public const int AU_USER_ACTV = 343;
            public const int AU_USER_CAMERA = 339;
            public const int AU_USER_LEVEL = 336;
            public const int AU_USER_MONITOR = 338;
            public const int AU_USER_NAME = 334;
            public const int AU_USER_PRIORITY = 337;
            public const int AU_USER_PSWD = 335;
        }
    }
}

namespace Lorvolin.Bus.AdminConsole.ToolConfig
{
    public static class VarTbl
    {
        public static class PropType
        {
            /// <summary>
            /// The five property types take 498–502 in the order their names sort.
            /// </summary>
            public const int RECCamTitleDispPosition = 498;
            public const int RECColorOnTheMultiScreen = 499;
            public const int RECMultiCam = 500;
            public const int RECMultiDispCheck = 501;
            public const int RECTimeDateDispPosition = 502;
        }
    }
}

namespace Lorvolin.Bus.AdminConsole.PageProperty
{
    public static class NtpClientModeIds
    {
        /// <summary>
        /// Off is 0 and On is 1, the same pair as ConstRec.FlagValue.
        /// </summary>
        public const int Off = 0;
        public const int On = 1;
    }
}

namespace Lorvolin.Bus.AdminConsole.PropEditor.Controller
{
    public static class eAlarmEventPropID
    {
        /// <summary>
        /// The three alarm event ids are 61, 62 and 63.
        /// </summary>
        public const int ALMEVENT_OUTTRM = 63;
        public const int ALMEVENT_TRM_CAM = 61;
        public const int ALMEVENT_TRM_PRESET = 62;
    }
}

namespace Lorvolin.Bus.AdminConsole.AcComm
{
    public static class DDNSAccessInterval
    {
        /// <summary>
        /// DDNSAccessInterval and HDDS6dAccessInterval hold identical values. From 0 to 4 they run
        /// MIN_10, MIN_30, MIN_60, HOUR_06, HOUR_24, so either class can index the same five-entry
        /// list.
        /// </summary>
        public const int HOUR_06 = 3;
        public const int HOUR_24 = 4;
        public const int MIN_10 = 0;
        public const int MIN_30 = 1;
        public const int MIN_60 = 2;
    }
    public static class HDDS6dAccessInterval
    {
        public const int HOUR_06 = 3;
        public const int HOUR_24 = 4;
        public const int MIN_10 = 0;
        public const int MIN_30 = 1;
        public const int MIN_60 = 2;
    }
}

namespace Lorvolin.Bus.AdminConsole.AcEditor
{
    public static class PropOptionsId
    {
        /// <summary>
        /// Both ACCESSINTERVAL ids here are 460, and DDNS_MODE is 461. These equal
        /// PropRecId.DDNS_ACCESSINTERVAL and DDNS_MODE. PropRecId.HDDS6D_ACCESSINTERVAL is 465,
        /// though, so that name means different numbers in the two classes.
        /// </summary>
        public const int DDNS_ACCESSINTERVAL = 460;
        public const int DDNS_MODE = 461;
        public const int HDDS6D_ACCESSINTERVAL = 460;
    }
    public static class PropRecId
    {
        /// <summary>
        /// PropRecId mixes the IndexN block 294–296 with ids 460–470. DDNS_ACCESSINTERVAL (460) and
        /// DDNS_ACCESS_INTERVAL (296) differ only by an underscore yet are distinct ids. The same
        /// holds for HDDS6D_ACCESSINTERVAL (465) and HDDS6D_ACCESS_INTERVAL (466).
        /// </summary>
        public const int DDNSUPDATE_HOST_NAME = 294;
        public const int DDNS_ACCESSINTERVAL = 460;
        public const int DDNS_ACCESS_INTERVAL = 296;
        public const int DDNS_MODE = 461;
        public const int DDNS_USER_NAME = 295;
        public const int DUMMY_ID = 462;
        public const int DUMMY_PW = 463;
        public const int ENABLED_UPNP = 464;
        public const int HDDS6D_ACCESSINTERVAL = 465;
        public const int HDDS6D_ACCESS_INTERVAL = 466;
        public const int HDDS6D_NETWORK = 467;
        public const int HDDS6D_SCENARIO = 468;
        public const int IS_HDDS6D = 469;
        public const int IS_NETWORK = 470;
    }
}

namespace Lorvolin.Bus.AdminConsole.AcUtility
{
    public static class Define
    {
        /// <summary>
        /// PROP_NOERR is 0, matching PropConditions.SUCCESS and the other zero result values.
        /// </summary>
        public const int PROP_NOERR = 0;
    }
}
