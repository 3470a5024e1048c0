/*
 * Shared vocabulary for device properties in the admin document layer. It holds plain data classes
 * for alarm notice destinations and VMD rectangles, a descriptor that marks a property as single
 * or indexed and gives its area bounds, and enums whose members take their values from
 * SADeviceProperty.PropertyTypes and other system-admin enums, so both naming schemes give the
 * same integer. Static classes fix the recorder array sizes and the quick-setup constants, and
 * some of these are read from an enum's NoOfKinds member so they change when that enum does.
 * CommProcResult packs a class code into the high 16 bits and a detail code into the low 16 bits.
 */
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>アラーム通知先(カメラのアラーム通知先リストの1件)</summary>
    public class AlarmNoticeInformation
    {
        /// <summary>通知先IPアドレス(ConvertIpの整数形式)</summary>
        public int IPAddress { get; set; }
        /// <summary>
        /// The two switches are independent, so one destination can receive alarms, diagnosis
        /// notices, both, or neither. Both are false on a new instance until they are set.
        /// </summary>
        public bool EnableAlarm { get; set; }
        public bool EnableDiagnosis { get; set; }
    }

    /// <summary>VMD検出範囲</summary>
    public class AlarmVmdArea
    {
        /// <summary>
        /// The corners are stored exactly as given. Nothing here checks that PosTopLeft is above
        /// and left of PosBottomRight, or that either corner lies inside the
        /// DevicePropertyAttribute bounds.
        /// </summary>
        public Point PosTopLeft { get; set; }
        public Point PosBottomRight { get; set; }
    }

    /// <summary>プロパティの属性</summary>
    public class DevicePropertyAttribute
    {
        /// <summary>
        /// Single is 0, so a newly constructed DevicePropertyAttribute reports Single until
        /// Attribute is assigned.
        /// </summary>
        public enum Attributes
        {
            /// <summary>単一の値</summary>
            Single = 0,
            /// <summary>配列(インデックスで要素を指定)</summary>
            Arrangement,
        }

        public Attributes Attribute { get; set; }
        /// <summary>領域プロパティで取れる左上の最小座標</summary>
        public Point PosTopLeft { get; set; }
        /// <summary>領域プロパティで取れる右下の最大座標</summary>
        public Point PosBottomRight { get; set; }
    }

    /// <summary>レコーダ情報取得の通信種別</summary>
    public class SADevInfoHead
    {
        public enum CommType
        {
            communication_IP = 0,
            communication_RF,
        }
    }

    /// <summary>レコーダプロパティの配列の大きさ</summary>
    public static class RecorderPropConstSet
    {
        /// <summary>録画チャンネル数</summary>
        public const int RECORD_CHANNEL_NUM = 16;
        /// <summary>スケジュール録画のプログラム数</summary>
        public const int SCH_RECORD_PROGRAM = (int)eSaProgramKinds.NoOfKinds;
        /// <summary>タイムテーブル(曜日別の時間帯)の数。時間帯がプログラム番号を持つので1つ。</summary>
        public const int PRM_RECORD_PROGRAM_MAX = 1;
        /// <summary>曜日(月〜日、毎日、特別日)</summary>
        public const int SCHEDULE_WEEK_MAX = (int)eSaDayOfTheWeekKinds.NoOfKinds;
        /// <summary>1日の時間帯の数</summary>
        public const int SCHEDULE_TIMERANGE_MAX = 5;
        /// <summary>サマータイムの件数</summary>
        public const int SUMMER_TIME_MAX = 10;
        /// <summary>ユーザーの件数</summary>
        public const int USER_ACCOUNT_MAX = 32;
        /// <summary>ASM100接続先の件数</summary>
        public const int ASM100_HOST_MAX = 8;
    }

    /// <summary>簡単設定の定数</summary>
    public static class ParamConst
    {
        /// <summary>レコーダのPC側ポート(IpAddrInfoの添字)</summary>
        public const int PC_PORT = 1;
        /// <summary>レコーダのLAN(カメラ)側ポート(IpAddrInfoの添字)</summary>
        public const int LAN_PORT = 0;
        /// <summary>
        /// Each value is cast to int so it can be compared directly with integer property values,
        /// and it follows its source enum member if that member is renumbered.
        /// </summary>
        public const int ON = (int)eSaOnOffKinds.On;
        public const int CAMERA_MPEG4 = (int)MpegVideoEncodingFormat.MPEG4;
        public const int CAMERA_H264 = (int)MpegVideoEncodingFormat.H264;
        public const int CAMERA_IMAGECOMPRESSION_JPEG = (int)eSaImageCompressionKinds.IMGC_MJPEG;
        /// <summary>録画モード 0:スケジュール録画</summary>
        public const int REC_MODE_SCHEDULE = 0;
        /// <summary>アラーム番号の書式(2桁)</summary>
        public const string CAMERA_CHANNEL_FORMAT = "00";
    }

    /// <summary>BBカメラ(STGV3)のプロパティID</summary>
    public class NetSda
    {
        /// <summary>
        /// Members count up from 1000 with no gaps, so CAMERA_TITLE is 1001 and
        /// STGV3_CAMERA_LIMITEDBANDWIDTH is 1027. Inserting a member in the middle changes the
        /// value of every member after it.
        /// </summary>
        public enum ElementEnum
        {
            ACCAM_MODIFIER = 1000,
            CAMERA_TITLE,
            STGV3_CAMERA_CURRENTDATETIME,
            STGV3_CAMERA_ISTIMEADJUSTED,
            STGV3_CAMERA_NTPSERVERADDRESS,
            STGV3_CAMERA_TIMEZONE,
            STGV3_CAMERA_MAXIMAGESIZE,
            STGV3_CAMERA_VIDEOFORMAT,
            STGV3_CAMERA_MPEG4STREAM1,
            STGV3_CAMERA_MPEG4STREAM2,
            STGV3_CAMERA_RESOLUTION,
            STGV3_CAMERA_FPS,
            STGV3_CAMERA_BITRATE,
            STGV3_CAMERA_IMAGEQUALITY,
            STGV3_CAMERA_RESOLUTION_STREAM2,
            STGV3_CAMERA_FPS_STREAM2,
            STGV3_CAMERA_BITRATE_STREAM2,
            STGV3_CAMERA_IMAGEQUALITY_STREAM2,
            STGV3_CAMERA_JPEGIMAGESIZE,
            STGV3_CAMERA_JPEGIMAGEQUALITY,
            STGV3_CAMERA_ALARMREL,
            STGV3_CAMERA_ALARMREG,
            STGV3_CAMERA_ALARMENABLE,
            STGV3_CAMERA_ADVANCEDALARMTYPE,
            STGV3_CAMERA_HOSTNAME,
            STGV3_CAMERA_OLDALARMURLADDR,
            STGV3_CAMERA_LINESPEED,
            STGV3_CAMERA_LIMITEDBANDWIDTH,
        }
    }

    /// <summary>カメラのプロパティID(PropertyTypesと同じ値)</summary>
    public class DevCsipCamera
    {
        public enum ePropIdx
        {
            SA_PRP_CSCAM_IMGCOMPRESSION = 53,
            /// <summary>
            /// This value comes from PropertyTypes.AlarmVmdArea rather than a literal, so it
            /// follows any renumbering there, while its neighbours stay fixed at 53 and 72.
            /// </summary>
            SA_PRP_CSCAM_VMDPST_0 = SADeviceProperty.PropertyTypes.AlarmVmdArea,
            SA_PRP_CSCAM_OUTPUTTERMINAL = 72,
        }
    }

    /// <summary>機器のアドレスのプロパティID</summary>
    public class Device
    {
        public enum ePropIdx
        {
            /// <summary>カメラのアドレス</summary>
            SA_PRP_CSIP_CAMIP = SADeviceProperty.PropertyTypes.IpAddrInfo,
            /// <summary>エンコーダ・デコーダのアドレス</summary>
            SA_PRP_CSIP_IPADDR = SADeviceProperty.PropertyTypes.Network,
        }
    }

    /// <summary>録画機器の登録カメラに関するプロパティID</summary>
    public enum eNpDevicePropAbout
    {
        NPD_PROP_IMAGE_COMPRESSION = DevCsipCamera.ePropIdx.SA_PRP_CSCAM_IMGCOMPRESSION,
        NPD_PROP_REALTIME_AUDIO_ENABLE = SADeviceProperty.PropertyTypes.AudioMode,
    }

    /// <summary>共通設定CSVの処理結果((class &lt;&lt; 16) | detail、AcFileIOのクラスと詳細)</summary>
    public enum CommProcResult
    {
        /// <summary>
        /// To decode a value, value &gt;&gt; 16 gives the class and value &amp; 0xFFFF gives the
        /// detail. OK is 3000 * 65536 + 3000 = 196611000. Every detail below is under 65536, so it
        /// never spills into the class bits.
        /// </summary>
        OK = (3000 << 16) | 3000,
        ERR_DEVICE_PROPERTY_CREATEINSTANCE = (3015 << 16) | 3017,
        ERR_INFOR_INCORRECT = (3015 << 16) | 3014,
        ERR_READFILE_COMMON__LOADERROR_ITEM_EXIST = (3015 << 16) | 3001,
        WARN_READFILE_COMMON__NOT_EXSITS = (3015 << 16) | 3021,
        WARN_DEVLIST_COM__SCHEDULE_SETTING_FISLE_BROKEN = (3015 << 16) | 3024,
        /// <summary>
        /// Class 3009 groups the save-side results and 3015 the read-side ones above. Compare whole
        /// values, because the same detail appears under both classes (3001 is used by each).
        /// </summary>
        WARN_SAVEFILE_COMMON__FOLDER_NOT_EXIST = (3009 << 16) | 3006,
        WARN_SAVEFILE_COMMON__INPUT_DATA_INCORRECT = (3009 << 16) | 3004,
        ERR_SAVEFILE_COMMON__INFORAMTION_INCORRECT = (3009 << 16) | 3025,
        ERR_SAVEFILE_COMMON__WRITEFILE_NG = (3009 << 16) | 3001,
    }
}
