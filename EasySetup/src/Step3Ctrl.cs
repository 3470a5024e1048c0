/*
 * Declares the constants, shared state and Windows Forms controls of Step3Ctrl, a partial class
 * deriving from CommonParts. The values cover recording priority, quality level, recording-rate
 * steps, recording mode, error and message codes, bit-rate and disk-capacity coefficients, and
 * pieces of XML paths. The numeric codes form small index sets, such as rate steps 0 to 4 and
 * quality levels 0 to 2, and these pair by value with matching string and kind constants, so
 * changing one number means checking its partners. The mutable state holds log fields for
 * capacity, preservation days, schedule time and camera counts, plus running totals for image size
 * and bit rate and several bool and int flags, all starting at zero, false or null. The control
 * fields come in per-channel groups for channels 1 to 32, in a first and a second set; they have
 * no initializer, so they stay null until assigned, and the six control arrays start as nine null
 * entries.
 */
using System.Windows.Forms;
using System.Xml;
using System.Management;

using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {
        #region ***** Privateフィールド *****

        // ==================== 入力画質設定 ====================
        // 優先事項
        private const int INT_PRIORITY_QUARITY = 0;
        /// <summary>
        /// Priority has exactly two values, 0 and 1. Any other int held as a priority matches
        /// neither constant.
        /// </summary>
        private const int INT_PRIORITY_REC = 1;

        // 画質レベル
        private const int INT_QUALITY_LOW = 0;
        /// <summary>
        /// Quality levels run 0 to 2 from low to high, the same numbers as I_CAMQUALITYKIND_LOW,
        /// _NORMAL and _HIGH further down. A value from either set can therefore be compared with
        /// the other without conversion.
        /// </summary>
        private const int INT_QUALITY_NORMAL = 1;
        private const int INT_QUALITY_HIGH = 2;

        // 最大/最小録画レート
        private const int MIN_REC_RATE = 1;
        /// <summary>
        /// The bounds 1 and 30 equal the lowest and highest rate texts, STR_REC_RATE_1 and
        /// STR_REC_RATE_30. Only 1, 2, 3, 5 and 30 have a step constant of their own, so rates such
        /// as 4 or 10 lie inside these bounds but match no step.
        /// </summary>
        private const int MAX_REC_RATE = 30;

        /// <summary>
        /// These are step positions, not rates: positions run 0 to 4 while the rates are 1, 2, 3, 5
        /// and 30. So INT_REC_RATE_5 is 3 and INT_REC_RATE_30 is 4. The I_CAMRATEKIND constants
        /// hold the same five numbers, and each position pairs with the STR_REC_RATE string that
        /// has the same suffix.
        /// </summary>
        private const int INT_REC_RATE_1 = 0;
        private const int INT_REC_RATE_2 = 1;
        private const int INT_REC_RATE_3 = 2;
        /// <summary>
        /// Worked pairing: position 3 belongs to STR_REC_RATE_5, whose text is "5", and to
        /// I_CAMRATEKIND_5, which is also 3.
        /// </summary>
        private const int INT_REC_RATE_5 = 3;
        private const int INT_REC_RATE_30 = 4;

        // 録画モード
        private const int INT_RECMODE_SCE = 0;
        /// <summary>
        /// Recording modes are 0, 1 and 2 with no gaps. INT_RECMODE_SHARED (2) is a value of its
        /// own and not the bitwise OR of 0 and 1, which would be 1, so these modes cannot be
        /// combined or tested as bit flags.
        /// </summary>
        private const int INT_RECMODE_VMD = 1;
        private const int INT_RECMODE_SHARED = 2;

        // 管理領域係数
        private const double MANAGE_COEFFICIENT_ND200 = 0.8;
        /// <summary>
        /// ND200 and ND300 share 0.8 while ND400 uses 0.94. Because these are double constants, any
        /// product with them is computed in floating point; for example, 500 × 0.8 gives 400.0.
        /// </summary>
        private const double MANAGE_COEFFICIENT_ND300 = 0.8;
        private const double MANAGE_COEFFICIENT_ND400 = 0.94;

        /// <summary>
        /// Each step's text is its rate in plain digits. int.Parse of STR_REC_RATE_30 yields 30,
        /// which equals MAX_REC_RATE, and int.Parse of STR_REC_RATE_1 yields 1, which equals
        /// MIN_REC_RATE.
        /// </summary>
        private const string STR_REC_RATE_1 = "1";
        private const string STR_REC_RATE_2 = "2";
        private const string STR_REC_RATE_3 = "3";
        private const string STR_REC_RATE_5 = "5";
        private const string STR_REC_RATE_30 = "30";

        // 最大CH数
        private const int INT_CAM_MAX = 64;

        // エラーコード
        private const int INT_ERRORCODE_NONE = 0; 
        /// <summary>
        /// Codes 1 to 15 are distinct and rise by one, with 0 meaning no error. The two aliases at
        /// the end reuse 2 instead of taking new numbers.
        /// </summary>
        private const int INT_ERRORCODE_HDDFALSE = 1;                           // RAIDモード
        private const int INT_ERRORCODE_HDDERROR = 2;                           // HDD容量エラー
        private const int INT_ERRORCODE_RATEDOWN = 3;                           // レートダウン
        private const int INT_ERRORCODE_PRESERVEDAYDOWN = 4;                    // 保存期間を短くする
        private const int INT_ERRORCODE_QUALITYDOWN = 5;                        // 画質下げる
        private const int INT_ERRORCODE_HDDCAPOVER_DAY = 6;                     // ディスク容量超えたエラー(保存期間計算済み)
        private const int INT_ERRORCODE_HDDCAPOVER_RATE = 7;                    // ディスク容量超えたエラー(録画レート計算済み)
        private const int INT_ERRORCODE_CAMSETERROR = 8;                        // カメラ設定エラー
        private const int INT_ERRORCODE_RECSETERROR = 9;                        // 二系統録画エラー                 
        private const int INT_ERRORCODE_SCHTIMESTARTENDREV = 10;                // START、ENDを反転
        private const int INT_ERRORCODE_SCHTIME1TIME2REV = 11;                  // 録画時間1 ＞ 録画時間2の入力エラー
        private const int INT_ERRORCODE_SCHTIME1TIME2DUP = 12;                  // 録画時間1と録画時間2の重複エラー
        private const int INT_ERRORCODE_SCHTIME15THAN = 13;                     // 録画時間1に設定数15超えたエラー 
        private const int INT_ERRORCODE_SWITCHERROR = 14;                       // CAM変更                 
        private const int INT_ERRORCODE_INPUTBITRATEERROR = 15;                 // 入力ビットレートエラー 
        /// <summary>
        /// Equal to INT_ERRORCODE_HDDERROR, so a failure to read the disk capacity and a plain
        /// capacity error carry the same code, 2, and no comparison of codes can tell them apart.
        /// </summary>
        private const int INT_ERRORCODE_CAPHDDCENTER = INT_ERRORCODE_HDDERROR;            // HDD容量取得失敗
        /// <summary>
        /// Also 2, through the same alias, so three names now map to one number. A switch over
        /// error codes can use only one of them as a case label, because C# rejects duplicate case
        /// values.
        /// </summary>
        private const int INT_ERRORCODE_SCHTIMEENDSATTING = INT_ERRORCODE_HDDERROR;       // HDD容量不正値

        /// <summary>エラーフラグ (psetErrflag/pgetErrflag の値)</summary>
        public enum ErrSet { FlgOn = PfvalerErrData.Kind2Err, PcLinkDown = PfvalerErrData.TimeOutErr }
        /// <summary>メッセージ番号 (psetStep3errormessageToScreen)</summary>
        public enum errmsg_code { MSGNO_118 = INT_ERRORCODE_CAMSETERROR }

        // 接続エラーのメッセージ表示
        private const int INT_SETERROR_NONEMESSAGE = 0;     // エラーメッセージなし
        /// <summary>
        /// 0 means show no message, and 1 to 4 each name one condition. This numbering is separate
        /// from the INT_ERRORCODE set, so INT_SETERROR_HDDERR and INT_ERRORCODE_PRESERVEDAYDOWN
        /// both equal 4 though they belong to different sets.
        /// </summary>
        private const int INT_SETERROR_NONE = 1;            // Canvasの画質下限相当がみつからない
        private const int INT_SETERROR_LOW = 2;             // Canvasの画質下限がみつからない
        private const int INT_SETERROR_HIGH = 3;            // Canvasの画質上限がみつからない
        private const int INT_SETERROR_HDDERR = 4;          // RAID系が変わって使用不可

        // トラックバーの値が選ばれて従属変化に渡された時に使うためのフラグ
        private const int INT_SELECT_NONE = 0;
        /// <summary>
        /// Values 1 to 3 each name one slider as the selected source: preservation days, rate or
        /// quality. 0 means none. They are consecutive numbers, not bit flags, so an int holding
        /// one of them records a single selection at a time.
        /// </summary>
        private const int INT_SELECT_PRESERVEDAY = 1;
        private const int INT_SELECT_RATE = 2;
        private const int INT_SELECT_QUALITY = 3;

        /// <summary>
        /// Same type as the public stStep3SelectParam. With no initializer it is null until
        /// assigned, and reading a member through it before then throws NullReferenceException.
        /// </summary>
        private Step3SelectParam m_listRecInfo;

        //メッセージ用イベントハンドラ
        private CommonParts.MessageEventHandler p;

        // 解像度が変更された
        public bool isResolution = false;

        #region ＪＰＥＧ係数

        /// <summary>
        /// Both JPEG coefficients are 1.15, so the camera kind makes no difference for JPEG. Only
        /// the MPEG pair below differs.
        /// </summary>
        private const double BITRATE_COEFFICIENT_JPEG_IPORCAM = 1.15;
        private const double BITRATE_COEFFICIENT_JPEG_BBCAM = 1.15;

        private const double BITRATE_COEFFICIENT_MPEG_IPROCAM = 1.00;
        /// <summary>
        /// 1000 multiplied by this constant gives 1300.0, whereas the IPRO MPEG constant above,
        /// 1.00, leaves 1000 at 1000.0.
        /// </summary>
        private const double BITRATE_COEFFICIENT_MPEG_BBCAM = 1.30;

        /// <summary>
        /// The ND300 limit is 1.5625 times the ND200 limit, and the ND400 limit is four times it
        /// (131072 / 32768 = 4). The hex literals are ints converted implicitly to double, so the
        /// stored values are exact.
        /// </summary>
        private const double BITRATE_MAX_ND200 = 0x008000; //32768
        private const double BITRATE_MAX_ND300 = 0x00C800; //51200
        private const double BITRATE_MAX_ND400 = 0x020000; //131072

        /// <summary>
        /// The ISC values match the bit-rate coefficients for MPEG (1.00 and 1.30) but not for
        /// JPEG, where ISC is 1.00 against 1.15. The two coefficient sets therefore give different
        /// results for JPEG input.
        /// </summary>
        private const double ISC_JPEG_IPROCAM = 1.00;
        private const double ISC_JPEG_BBCAM = 1.00;
        private const double ISC_MPEG_IPROCAM = 1.00;
        private const double ISC_MPEG_BBCAM = 1.30;

        #endregion
        #region 運用モード

        /// <summary>
        /// The ND200 single mode and the ND300/ND400 single mode hold the same text, "SINGLE", so a
        /// mode string alone cannot show which model family it came from. Only "MIRROR", "RAID5"
        /// and "RAID6" belong to one family each.
        /// </summary>
        private const string STR_OPERATINMODE_ND200_SINGLE = "SINGLE";
        private const string STR_OPERATINMODE_ND200_MIRROR = "MIRROR";
        private const string STR_OPERATINMODE_ND300_ND400_SINGLE = "SINGLE";
        private const string STR_OPERATINMODE_ND300_ND400_RAID5 = "RAID5";
        private const string STR_OPERATINMODE_ND300_ND400_RAID6 = "RAID6";

        #endregion
        #region VRECから渡されるタグ一覧
        /// <summary>
        /// A bare file name with no directory part. As a public const it is compiled into every
        /// assembly that refers to it, so changing it requires rebuilding those assemblies too.
        /// </summary>
        public const string StrXmlFileName = "EasySetupCamRecInfo.xml";

        // 主ノード
        public const string StrDefMainNode = "xml_data/";

        // 入力画質
        public const string StrDefImageQuality = "ImageQuality/";
        // 優先
        public const string StrDefLow = "Low/";
        /// <summary>
        /// The node pieces each end in "/" so they join by plain concatenation: StrDefMainNode +
        /// StrDefImageQuality + StrDefNormal gives "xml_data/ImageQuality/Normal/". A further name
        /// must still be appended, because an XPath expression ending in "/" is not a valid path by
        /// itself.
        /// </summary>
        public const string StrDefNormal = "Normal/";
        public const string StrDefHigh = "High/";

        // 録画レート毎の相当レートによる変化値
        public const string StrDefRecRate1 = "RecRate1/";
        /// <summary>
        /// The five rate nodes follow the same steps, 1, 2, 3, 5 and 30, as STR_REC_RATE. Like the
        /// other node pieces they end in "/"; for example, StrDefMainNode + StrDefRecRate5 gives
        /// "xml_data/RecRate5/".
        /// </summary>
        public const string StrDefRecRate2 = "RecRate2/";
        public const string StrDefRecRate3 = "RecRate3/";
        public const string StrDefRecRate5 = "RecRate5/";
        public const string StrDefRecRate30 = "RecRate30/";

        // CH毎の情報
        public const string StrDefCamModel = "CamModel";

        // 録画情報
        public const string StrDefRecInfo = "RecInfo";

        /// <summary>
        /// These names, like StrDefCamModel and StrDefRecInfo, have neither a trailing "/" nor a
        /// leading "@". They can therefore end a path as element names, whereas the "@" names below
        /// select attributes.
        /// </summary>
        public const string StrResolutionQVGA = "ResolutionQVGA";
        public const string StrResolutionVGA = "ResolutionVGA";
        public const string StrResolutionSXVGA = "ResolutionSXVGA";
        public const string StrResolution2048x1536 = "Resolution2048x1536";

        // Model情報
        public const string StrDefModelCamera = "@ModelCamera";         // カメラのモデル名

        // レートコントロールカテゴリ
        public const string StrDefEncordingFormat = "@MpegVideoEncodingFormat";
        /// <summary>
        /// In XPath a leading "@" selects an attribute, so these constants read attribute values on
        /// the element a path reaches, not child elements. XPath names are case-sensitive, so each
        /// text must match the attribute name in the XML exactly, letter for letter.
        /// </summary>
        public const string StrDefImagecompression = "@ImageCompression";
        public const string StrDefMpeg4OnOff = "@Mpeg4OnOff";
        public const string StrDefH264OnOff = "@H264OnOff";
        public const string StrDefMpeg42OnOff = "@Mpeg42OnOff";
        public const string StrDefH2642OnOff = "@H2642OnOff";
        public const string StrDefResolution = "@Resolution";
        public const string StrDefImageCapMode = "@ImageCapMode";

        // 優先種類
        public const string StrDefPrioritykinds = "@PriorityKinds";

        // 画質
        public const string StrDefQuality = "@Quality";

        // イメージサイズ
        public const string StrDefImageSize = "@ImageSize";
        /// <summary>
        /// Frame rate, recording rate and pre-recording rate are three separate attributes.
        /// Selecting one yields its text as a string, which must be parsed before it can take part
        /// in rate arithmetic.
        /// </summary>
        public const string StrDefFramerate = "@FrameRate";
        public const string StrDefRecRate = "@RecRate";
        public const string StrDefPreRecRate = "@PreRecRate";

        public const string StrDefBitrate = "@BitRate";

        /// <summary>
        /// Like the other "@" names, this one reads a single attribute value. The result is
        /// null-able text from the XML rather than a number.
        /// </summary>
        public const string StrDefLimitedbandWidth = "@LimitedBandWidth";

        // 一時保存
        public const string StrDefDefResolution = "@DefResolution";

        // フラグ
        public const string StrDefBandwidthFactor = "@BandwidthFactor";

        public const string StrDefImageCapacityFactor = "@ImageCapacityFactor";
        public const string StrDefCalKind = "@CalKind";

        // 最大Resolution
        public const string StrDefMaxResolution = "@MaxResolution";

        // VMD録画サイズ
        public const string StrDefVmdInfoSize = "@VmdInfoSize";

        #endregion

        #region カメラ画質・レート種別とイメージ容量

        // 画質種別
        private const int I_CAMQUALITYKIND_LOW = 0;
        /// <summary>
        /// Camera quality kinds 0 to 2 have the same values as INT_QUALITY_LOW to INT_QUALITY_HIGH
        /// above.
        /// </summary>
        private const int I_CAMQUALITYKIND_NORMAL = 1;
        private const int I_CAMQUALITYKIND_HIGH = 2;

        // レート種別
        private const int I_CAMRATEKIND_1 = 0;
        /// <summary>
        /// Rate kinds 0 to 4 repeat INT_REC_RATE_1 to INT_REC_RATE_30 exactly. This includes the
        /// step from the 5 rate (3) straight to the 30 rate (4).
        /// </summary>
        private const int I_CAMRATEKIND_2 = 1;
        private const int I_CAMRATEKIND_3 = 2;
        private const int I_CAMRATEKIND_5 = 3;
        private const int I_CAMRATEKIND_30 = 4;

        // イメージ容量(GB)
        private const int I_IMS_24GB = 24;
        /// <summary>
        /// Declared out of numeric order. Sorted, the twelve sizes are 8, 14, 16, 24, 28, 32, 40,
        /// 48, 56, 64, 80 and 128 GB. They are ints, so dividing an int by one of them truncates;
        /// for example, 100 / 32 is 3.
        /// </summary>
        private const int I_IMS_32GB = 32;
        private const int I_IMS_48GB = 48;
        private const int I_IMS_28GB = 28;
        private const int I_IMS_40GB = 40;
        private const int I_IMS_56GB = 56;
        private const int I_IMS_64GB = 64;
        private const int I_IMS_80GB = 80;
        private const int I_IMS_128GB = 128;
        private const int I_IMS_8GB = 8;
        private const int I_IMS_14GB = 14;
        private const int I_IMS_16GB = 16;

        #endregion

        #region Y800からSDKに渡される値

        // 最大画像レート
        private const int I_JPEGIMBR_192K = 192;             //Image rate    Low
        /// <summary>
        /// The int values here equal the number in their names, so I_JPEGIMBR_256K is 256. They are
        /// declared in no numeric order, and several values share the same trailing resolution
        /// note, so pick a constant by name rather than by its place in the list.
        /// </summary>
        private const int I_JPEGIMBR_256K = 256;             //Image rate    Normal(QVGA)
        private const int I_JPEGIMBR_384K = 384;             //Image rate    High(QVGA)
        private const int I_JPEGIMBR_512K = 512;             //Image rate    High(VGA)
        private const int I_JPEGIMBR_576K = 576;             //Image rate    Normal(VGA)
        private const int I_JPEGIMBR_768K = 768;             //Image rate    High(1.3M)
        private const int I_JPEGIMBR_1152K = 1152;           //Image rate    High(2M)
        private const int I_JPEGIMBR_224K = 224;             //Image rate    Normal(1.3M)
        private const int I_JPEGIMBR_320K = 320;             //Image rate    Normal(2M)
        private const int I_JPEGIMBR_448K = 448;             //Image rate    Low(1.3M)
        private const int I_JPEGIMBR_640K = 640;             //Image rate    Low(2M)
        private const int I_JPEGIMBR_672K = 672;             //Image rate    Low(VGA)
        private const int I_JPEGIMBR_896K = 896;             //Image rate    Normal
        private const int I_JPEGIMBR_960K = 960;             //Image rate    Normal(VGA)
        private const int I_JPEGIMBR_1024K = 1024;           //Image rate    High
        private const int I_JPEGIMBR_1120K = 1120;           //Image rate    Normal(1.3M)
        private const int I_JPEGIMBR_1280K = 1280;           //Image rate    Normal(2M)
        private const int I_JPEGIMBR_1344K = 1344;           //Image rate    Low(1.3M)
        private const int I_JPEGIMBR_1600K = 1600;           //Image rate    Low(2M)
        /// <summary>
        /// 1536 is declared after 1600, and both carry a Low note. Only the trailing note, not the
        /// name or the value, links each number to a quality level.
        /// </summary>
        private const int I_JPEGIMBR_1536K = 1536;           //Image rate    Low
        private const int I_JPEGIMBR_1920K = 1920;           //Image rate    VBRhigh
        private const int I_JPEGIMBR_2048K = 2048;           //Image rate    VBRnormal
        private const int I_JPEGIMBR_2240K = 2240;           //Image rate    VBRlow
        private const int I_JPEGIMBR_3072K = 3072;           //Image rate    VBRhigh
        private const int I_JPEGIMBR_6720K = 6720;           //Image rate    VBRhigh
        private const int I_JPEGIMBR_9600K = 9600;           //Image rate    VBRhigh
        private const int I_JPEGIMBR_13440K = 13440;         //Image rate    VBRhigh
        private const int I_JPEGIMBR_3360K = 3360;           //Image rate    VBRnormal
        private const int I_JPEGIMBR_4800K = 4800;           //Image rate    VBRnormal
        /// <summary>
        /// These four are double, unlike the ints around them, so their fractions (782.61, 869.57,
        /// 1304.3, 1739.1) are kept. Any expression that mixes one of them with an int constant is
        /// evaluated as double. Their names write the decimal point as "_".
        /// </summary>
        private const double I_JPEGIMBR_782_61K = 782.61;   //Image rate    Low
        private const double I_JPEGIMBR_869_57K = 869.57;   //Image rate    Normal
        private const double I_JPEGIMBR_1304_3K = 1304.3;   //Image rate    Normal(QVGA)
        private const double I_JPEGIMBR_1739_1K = 1739.1;   //Image rate    High(QVGA)
        /// <summary>
        /// 1913 is an int, so unlike the four doubles just above it carries no fractional part.
        /// </summary>
        private const int I_JPEGIMBR_1913K = 1913;           //Image rate    High
        /// <summary>
        /// 64 and 128 here equal I_IMBR_64K and I_IMBR_128K below, so either name yields the same
        /// number.
        /// </summary>
        private const int I_JPEGIMBR_64K = 64;               //VMD rate      Low
        private const int I_JPEGIMBR_112K = 112;             //VMD rate      Normal(1.3M)
        private const int I_JPEGIMBR_128K = 128;             //VMD rate      Normal(QVGA)
        private const int I_JPEGIMBR_336K = 336;             //VMD rate      Low(2M)
        private const int I_JPEGIMBR_560K = 560;             //VMD rate      Low(1.3M)
        #endregion
        #region トラックバーの値とSDKに渡される値

        // 画像レート
        private const int I_IMBR_64K = 64 * 1;                         //1 / 10      image/s
        /// <summary>
        /// Each image rate is 64 times a multiplier; for example, 64 * 24 = 1536 for I_IMBR_1536K.
        /// The multipliers grow 1, 2, 4, 6, 8, 12, 16, 24, 32, 48, 64, 96. The products are
        /// compile-time constants, so no multiplication happens at run time.
        /// </summary>
        private const int I_IMBR_128K = 64 * 2;                        //1 / 5       image/s
        private const int I_IMBR_256K = 64 * 4;                        //1 / 2.5     image/s
        private const int I_IMBR_384K = 64 * 6;                        //1 / 1.7     image/s
        private const int I_IMBR_512K = 64 * 8;                        //1 / 1.25    image/s
        private const int I_IMBR_768K = 64 * 12;                       //1 / 0.85    image/s
        private const int I_IMBR_1024K = 64 * 16;                      //1 / 0.625   image/s
        private const int I_IMBR_1536K = 64 * 24;                      //1 / 0.42    image/s
        private const int I_IMBR_2048K = 64 * 32;                      //1 / 0.3     image/s
        private const int I_IMBR_3072K = 64 * 48;                      //1 / 0.21    image/s
        private const int I_IMBR_4096K = 64 * 64;                      //1 / 0.15625 image/s
        private const int I_IMBR_6144K = 64 * 96;                      //1 / 0.104   image/s
        /// <summary>
        /// Written as 128 * 64 instead of 64 * 128, but the value is the same, 8192, which is twice
        /// I_IMBR_4096K.
        /// </summary>
        private const int I_IMBR_8192K = 128 * 64;                     //1 / 0.078   image/s

        /// <summary>
        /// 1 / 10.0 divides in floating point and gives 0.1; written as 1 / 10, it would be integer
        /// division and give 0. The same holds for 1 / 5.0 below, which gives 0.2.
        /// </summary>
        private const double D_IMGRR_0_1IPS = 1 / 10.0;                 //0.1
        private const double D_IMGRR_0_2IPS = 1 / 5.0;                  //0.2
        private const double D_IMGRR_0_3IPS = 0.3;                      //0.3
        private const double D_IMGRR_0_5IPS = 0.5;                      //0.5
        private const double D_IMGRR_1IPS = 1.0;                        //1
        /// <summary>
        /// 1 * 2 is an int constant expression, 2, converted to 2.0 when assigned to the double
        /// constant. The same applies to the 3, 5, 10 and 15 entries.
        /// </summary>
        private const double D_IMGRR_2IPS = 1 * 2;                      //2
        private const double D_IMGRR_3IPS = 1 * 3;                      //3
        private const double D_IMGRR_5IPS = 1 * 5;                      //5
        private const double D_IMGRR_10IPS = 1 * 10;                    //10
        private const double D_IMGRR_15IPS = 1 * 15;                    //15

        /// <summary>
        /// These hold the same three values as the BITRATE_COEFFICIENT constants above (1.00, 1.15,
        /// 1.30), under names that spell out the number.
        /// </summary>
        private const double D_BIT_COEFFICIENT_1_00 = 1.0;              //1.0
        private const double D_BIT_COEFFICIENT_1_15 = 1.15;             //1.15
        private const double D_BIT_COEFFICIENT_1_30 = 1.30;             //1.30

        /// <summary>
        /// These repeat the same three values again, so D_ISC_1_15 equals D_BIT_COEFFICIENT_1_15.
        /// The ISC_JPEG and ISC_MPEG constants above use only 1.00 and 1.30, never 1.15.
        /// </summary>
        private const double D_ISC_1_00 = 1.00;                         //1.00
        private const double D_ISC_1_15 = 1.15;                         //1.15
        private const double D_ISC_1_30 = 1.30;                         //1.30

        #endregion
        #region **クラス宣言

        // Step3での出力値クラス
        public Step3SelectParam stStep3SelectParam; 

        #region 設定ログ用
        // 解像度 満杯
        private int _in_first_sizeWidthCapacity = 0;
        // 平均イメージサイズ
        private double _do_first_sizeWidthCapacity = 0.0;
        // ディスク総容量
        private double _HDDCapacity = 0.0;
        // 通常録画の容量
        private int _NormalLVSize = 0;
        // イベント録画の容量
        private int _EventLVSize = 0;
        // 管理領域係数
        private double _ManageCoefficient = 0.0;
        // 必要なディスク容量
        private double _NeedHDDCapacity = 0.0;
        // 保存期間
        private int _PreservDaysMax = 0;
        /// <summary>
        /// Both preservation-day bounds are ints starting at 0. A fractional day count can only be
        /// stored here through an explicit cast, which drops the fraction; for example, (int)12.9
        /// is 12.
        /// </summary>
        private int _PreservDaysMin = 0;
        // タイムスケジュールの通常録画時間の取得
        private double _ScheduleTime = 0.0;
        // CH当りのタイムスケジュールの通常録画時間の取得
        private double _VMDTime = 0.0;
        // Cam数の確認（数えるのみ）
        private int _CamNum = 0;
        // 最後接続成功したCAM数
        private int _SettingCamNum = 0;
        #endregion

        #region 画像容量計算用カメラ情報
        /// <summary>
        /// Both totals start at 0. _TotalImageSize is an int while _TotalBitRate is a double, so
        /// only the bit-rate total keeps fractions. Nothing here resets them, so a running sum
        /// keeps growing until one is set back to 0.
        /// </summary>
        private int _TotalImageSize = 0;
        private double _TotalBitRate = 0.0;
        #endregion
        #endregion

        #region Privateフィールド
        // ==================== 設定フラグ ====================
        // 設定完了フラグ
        private bool _bSetting;

        // 設定失敗フラグ
        private int _bSetErr;
        #endregion
        #region 導入形態記録クラス
        /// <summary>
        /// Neither this field nor Step3recProperty has an initializer, so both are null until
        /// assigned. Any member access before then throws NullReferenceException.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl Step3recCtrl;
        private Lorvolin.Bus.AdminConsole.AcDocument.PropRecorder Step3recProperty;
        #endregion
        #endregion

        #region CH用フォームラベル配列
                
        // CH用名称ラベル、入力画像ラベル、記録レートラベル、記録画質ラベルの表示用
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] lblCHs = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] 
        {
            null,
            null,null,null,null,null,null,null,null,
        };

        /// <summary>
        /// Like lblCHs, this array holds nine LabelExt slots, the first on a line of its own and
        /// then eight, all null. The array itself exists from construction, but each slot must be
        /// filled before the label in it is used.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] lblImageComps = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] 
        {
            null,
            null,null,null,null,null,null,null,null,
        };

        /// <summary>
        /// Same shape as the two arrays above: nine null slots. Its length is fixed at 9, so an
        /// index of 9 or more throws IndexOutOfRangeException.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] lblRecRates = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] 
        {
            null,
            null,null,null,null,null,null,null,null,
        };

        /// <summary>
        /// Nine null slots again. The named labels lblQuarity1 to lblQuarity8 are not in this array
        /// until they are assigned into it.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] lblQuarities = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt[] 
        {
            null,
            null,null,null,null,null,null,null,null,
        };

        #endregion

        #region タイムスケジュール用枠やパネル

        // パネル
         private Panel[] pnlScheRecTimes = new Panel[]
         {
             null,
             null,null,null,null,null,null,null,null,
         };

        #endregion

        #region コンボボックス配列
         // 解像度のコンボボックスの表示用
        private ComboBox[] cbocboResolutions = new ComboBox[] 
        {
            null,
            null,null,null,null,null,null,null,null,
        };

        // 詳細設定の表示、非表示用フラグ
        private bool isDetailVisible = false;
        #endregion
        #region イメージサイズ用
        // MAX入力ビットレート
        private double _MaxInputbitRate = 0;
        // トータル入力ビットレート
        private double _TotalInputbitRate = 0;
        #endregion

        /// <summary>
        /// Starts false, like isResolution and isDetailVisible. Unlike those two, it is declared
        /// without an access modifier comment and is private.
        /// </summary>
        private bool anFirstStep = false;

        /// <summary>
        /// 画質レンジ用
        /// </summary>
        XmlDocument xmlr = new XmlDocument();

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region このクラスで使うコントロール一覧

        #region レートコントロールのパネル一覧
        /// <summary>
        /// The controls declared from here on have no initializer, so each is null until it is
        /// created and assigned. Reading a property of one before then throws
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnl_Easy;
        private System.Windows.Forms.Panel pnlRecSetEasy;
        #endregion

        #region 容量パネル一覧
        /// <summary>
        /// The preservation-day and quality slider frames are plain Panels. lblSelectPreservDay
        /// sits between them in the declaration, but declaration order has no effect on layout.
        /// </summary>
        private System.Windows.Forms.Panel pnltrackbarPreservDay;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSelectPreservDay;
        private System.Windows.Forms.Panel pnltrackbarQuality;
        #endregion

        #region 詳細設定パネル一覧
        /// <summary>
        /// The detail-area controls include one recording-mode ComboBox and one ratio TextBox. A
        /// TextBox yields a string, so a ratio typed there must be parsed before use as a number.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Detail;
        private System.Windows.Forms.Panel panel13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecModeSet;
        private System.Windows.Forms.ComboBox cmbRecordingMode;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRate;
        private System.Windows.Forms.Panel pnltrackbarRate;
        private System.Windows.Forms.TextBox txtRatio;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRateVal;
        private System.Windows.Forms.Panel panel5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblChSetHDDSetExt1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblChSetHDDSetTitle;
        #endregion

        #region レートトラックバー一覧
        /// <summary>
        /// lblHigh and lblLow are labels only. They hold text and no range values of their own.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblHigh;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblLow;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQualitySet;
        private System.Windows.Forms.TrackBar trackBarRatio;//選択したトラックバー
        #endregion 
       
        #region イメージ容量を明記したラベルの枠一覧（左勝ち）

         #region レベル名ラベル一覧
        /// <summary>
        /// The preservation-day and VMD labels are display-only LabelExt fields with no link in
        /// code to the day-bound ints above.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblPreserveDay;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblVMDRec;
        #endregion

        #region 該当時間ピッカー一覧
        /// <summary>
        /// Pre- and post-recording times are ComboBoxes, so a chosen time arrives as an item or
        /// text, not a TimeSpan, and must be converted before any time arithmetic.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPostRecordingTime;
        private System.Windows.Forms.ComboBox cmbPreRecordingTime;
        #endregion

        // ====    VMD録画    ====
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblVMDRecPost;
        /// <summary>
        /// The pre- and post-recording labels pair with the two ComboBoxes above only by name;
        /// nothing in a declaration binds a label to a control.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblVMDRecPre;
        #endregion

        #region タイムスケジュール用

        // ============  タイムスケジュールBAR  ============
        // -----  その他
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblScheExt2;
        /// <summary>
        /// Three LabelExt fields for the time schedule, each null until created.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblScheRec;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblScheExt1;

        // ============  入力画質設定  ============
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblPriority;
        /// <summary>
        /// TrackBar.Value is an int clamped between the control's Minimum and Maximum. The three
        /// quality levels, 0 to 2, are ints of the same kind.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarImgQuarity;

        #region ****  時間選択ピッカー  ****
        /// <summary>
        /// The schedule uses separate hour and minute ComboBoxes, with suffix 1 and suffix 2
        /// forming two start/end sets. Combining an hour of 8 and a minute of 30 into minutes gives
        /// 8 * 60 + 30 = 510, the form in which two times can be compared.
        /// </summary>
        private System.Windows.Forms.ComboBox cboStartTimeHour1;
        private System.Windows.Forms.ComboBox cboStartTimeMinute1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblColum1;
        private System.Windows.Forms.ComboBox cboEndTimeMinute1;
        private System.Windows.Forms.ComboBox cboEndTimeHour1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblColum2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblColum4;
        /// <summary>
        /// The suffix-2 end minute and hour follow here, and the suffix-2 start pickers come after
        /// lblColum3, so the second set is declared end first.
        /// </summary>
        private System.Windows.Forms.ComboBox cboEndTimeMinute2;
        private System.Windows.Forms.ComboBox cboEndTimeHour2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblColum3;
        private System.Windows.Forms.ComboBox cboStartTimeMinute2;
        private System.Windows.Forms.ComboBox cboStartTimeHour2;
        #endregion

        /// <summary>
        /// A third LabelExt of the lblChSetHDDSetExt family, declared apart from the first one in
        /// the detail region.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblChSetHDDSetExt2;
        #endregion

        #region CH1~8枠
        /// <summary>
        /// The channel 1 to 8 table: header labels for name, image, resolution, quality and rate,
        /// then per-channel labels. The per-channel labels are declared in no numeric order, for
        /// example lblImageComp7 before lblImageComp6.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPCH;

        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp1_8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH1_8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblResolution1_8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity1_8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate1_8;

        // CH1~8、イメージ容量
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp2;
        /// <summary>
        /// Each channel 1 to 8 has three value labels here: ImageComp, RecRate and Quarity. That
        /// makes 8 × 3 = 24 fields.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp7;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity7;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate7;
        #endregion

        #region CH1~8枠
        /// <summary>
        /// The second set for channels 1 to 8, declared from 8 down to 1. Again there are three
        /// value labels per channel, 24 in all.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPSecndCH;

        // CH1~8、イメージ容量
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp8;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity7;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate7;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp7;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp1;
        #endregion

        #region CH9~16枠
        /// <summary>
        /// Header labels for the channel 9 to 16 table share the names of the 1 to 8 headers, with
        /// the suffix 9_16.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity9_16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate9_16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblResolution9_16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp9_16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH9_16;

        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecSetTitle;
        /// <summary>
        /// The capacity boxes are TextBoxes holding text, while _HDDCapacity and _NeedHDDCapacity
        /// are doubles. Moving a value between them needs a conversion each way.
        /// </summary>
        private System.Windows.Forms.TextBox txtHDDCapacity;
        private System.Windows.Forms.TextBox txtNeedHDDCapacity;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblNeedHDDCapacity;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblUnit2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblUnit1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblHDDCapacity;
        #endregion

        #region 詳細設定タイムスケジュールの枠

        /// <summary>
        /// tableLayoutPanel1 and lblRecMode belong to the detail time-schedule frame. They have no
        /// per-channel counterpart.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecMode;

        // ===== タイムスケジュールパネル用 =====
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblTimeTable;
        /// <summary>
        /// pnlTimeSchedule is a single Panel, separate from the nine-slot pnlScheRecTimes array.
        /// </summary>
        private System.Windows.Forms.Panel pnlTimeSchedule;

        // 色パネル
        private System.Windows.Forms.Panel pnlBaseScheRec;
        /// <summary>
        /// The colour legend is three label and panel pairs: scheduled recording, no recording and
        /// VMD recording. Each pair is declared as two independent fields.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblBaseScheRec;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblBaseNoneRec;
        private System.Windows.Forms.Panel pnlBaseNoneRec;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblBaseVMDRec;
        private System.Windows.Forms.Panel pnlBaseVMDRec;

        // 時間区分ラベル
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblTime24;
        /// <summary>
        /// Five hour labels at 0, 6, 12, 18 and 24 split a day into four six-hour spans, since 24 /
        /// 4 = 6. Both ends of the day have their own label.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblTime18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblTime12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblTime6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblTime0;

        /// <summary>
        /// A third TrackBar, besides trackBarRatio and trackBarImgQuarity. Its Value is an int
        /// within the control's Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarPreservSpan;

        // トラックバーの枠のレートランク用のラベル
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRate1ips;
        /// <summary>
        /// Five rate labels for 1, 2, 3, 5 and 30 ips, matching the five STR_REC_RATE steps. They
        /// are declared in the order 1, 2, 30, 5, 3.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRate2ips;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRate30ips;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRate5ips;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRate3ips;

        // 標準のラベル
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblNormal;

        #region ***** パネラー *****
        // 時間帯パネル
        private System.Windows.Forms.Panel pnlALL;
        /// <summary>
        /// Five numbered time panels plus pnlALL. They are ordinary Panel fields, null until
        /// created.
        /// </summary>
        private System.Windows.Forms.Panel pnlTime5;
        private System.Windows.Forms.Panel pnlTime4;
        private System.Windows.Forms.Panel pnlTime3;
        private System.Windows.Forms.Panel pnlTime2;
        private System.Windows.Forms.Panel pnlTime1;

        // 保存期間：月数選択ラベル
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSelectPreservMonth2;
        /// <summary>
        /// Two month labels and a set label for the preservation period. Each holds display text
        /// only.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSelectPreservMonth1;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSelectPreservMonthSet;
        #endregion
        #region ========== TABLELAYOUT部品 ==========
        // ====== メイン ======
        // 名前用
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH1;
        /// <summary>
        /// lblCH1 to lblCH8 are named fields, while the lblCHs array holds its own null slots. The
        /// array refers to these labels only after each is assigned into it.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH7;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH8;

        // ====== セカンド ======
        // 名前用
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH1;
        /// <summary>
        /// Second-set name labels for channels 1 to 8, parallel to lblCH1 to lblCH8.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH2;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH4;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH5;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH6;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH7;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH8;
        #endregion

        #endregion

        // ===== 録画モード設定 =====
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSetRecMode;
        // 設定ボタン
        private ButtonExt btnSetting;

        /// <summary>
        /// 保存期間入力用コントロール
        /// </summary>
        public System.Windows.Forms.NumericUpDown nuPreserveDay;

        #region 入力ビットレート合計、入力ビットレート平均、MAX入力ビットレート平均枠全体

        // ===== 入力ビットレート合計、入力ビットレート平均、MAX入力ビットレート平均 =====

        // タイトル
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblInputBitrateTitle;

         //単位
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblUnit4;
        /// <summary>
        /// Unit labels for the input bit-rate boxes. They hold text only.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblUnit3;
        // MAX
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblInputBitrateMax;
        /// <summary>
        /// The input bit-rate total shows in a TextBox as text, whereas _TotalInputbitRate is a
        /// double.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblInputBitrateTotal;
        private System.Windows.Forms.TextBox txtInputBitrateTotal;

        #endregion

        #region その他枠
        /// <summary>
        /// txtInputBitrateMax holds text while _MaxInputbitRate is a double, so showing or reading
        /// the value needs a conversion.
        /// </summary>
        private System.Windows.Forms.TextBox txtInputBitrateMax;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSelectPreservDayE;
        /// <summary>
        /// The minimum and maximum preservation-day labels show text. The bounds _PreservDaysMin
        /// and _PreservDaysMax are ints.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblPreserveDayMin;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblPreserveDayMax;
        // 入力画質ラジオボタン
        private RadioButtonExt rbPriorityImgQuarity;
        /// <summary>
        /// Two RadioButtonExt options for priority, matching the two priority values 0 and 1 in
        /// count.
        /// </summary>
        private RadioButtonExt rbPriorityMovement;
        /// <summary>
        /// cboResolution1 to 3 are declared here, and 4 to 8 further down outside any region. Only
        /// the names group them.
        /// </summary>
        private System.Windows.Forms.ComboBox cboResolution1;
        private System.Windows.Forms.ComboBox cboResolution2;
        private System.Windows.Forms.ComboBox cboResolution3;
        #endregion

        #region セカンド
        /// <summary>
        /// Second-set resolution ComboBoxes for channels 1 to 8, declared from 8 down to 1.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSecondResolution8;
        private System.Windows.Forms.ComboBox cboSecondResolution7;
        private System.Windows.Forms.ComboBox cboSecondResolution6;
        private System.Windows.Forms.ComboBox cboSecondResolution5;
        private System.Windows.Forms.ComboBox cboSecondResolution4;
        private System.Windows.Forms.ComboBox cboSecondResolution3;
        private System.Windows.Forms.ComboBox cboSecondResolution2;
        private System.Windows.Forms.ComboBox cboSecondResolution1;
        #endregion

        /// <summary>
        /// The remaining first-set resolution ComboBoxes, 4 to 8, completing the eight started by
        /// cboResolution1 to 3.
        /// </summary>
        private System.Windows.Forms.ComboBox cboResolution4;
        private System.Windows.Forms.ComboBox cboResolution5;
        private System.Windows.Forms.ComboBox cboResolution6;
        private System.Windows.Forms.ComboBox cboResolution7;
        private System.Windows.Forms.ComboBox cboResolution8;

        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblResolution;
        /// <summary>
        /// One ComboBox for the resolution type, separate from the per-channel resolution boxes and
        /// from the cbocboResolutions array.
        /// </summary>
        private System.Windows.Forms.ComboBox cboResolutionType;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblChSetHDDSetExt3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblChSetHDDSetExt3_2;


        #region 解像度名を明記したラベルの枠一覧（右勝ち）


        #region 画像拡大用の枠

        /// <summary>
        /// tblLPCH1_8 and pnlCHFirst frame the first-set channel tables. They are distinct fields
        /// from tblLPCH declared earlier.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPCH1_8;
        private System.Windows.Forms.Panel pnlCHFirst;

        #endregion        

        #region CH9~16

        /// <summary>
        /// The channel 9 to 16 table holds eight channels, each with CH, Quarity, RecRate and
        /// ImageComp labels and one resolution ComboBox: 8 × 4 = 32 labels plus 8 ComboBoxes.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPCH9_16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp16;
        private System.Windows.Forms.ComboBox cboResolution9;
        private System.Windows.Forms.ComboBox cboResolution10;
        private System.Windows.Forms.ComboBox cboResolution11;
        private System.Windows.Forms.ComboBox cboResolution12;
        private System.Windows.Forms.ComboBox cboResolution13;
        /// <summary>
        /// The resolution ComboBoxes for channels 13 to 16 are declared as 13, 16, 15, 14;
        /// declaration order does not affect behaviour.
        /// </summary>
        private System.Windows.Forms.ComboBox cboResolution16;
        private System.Windows.Forms.ComboBox cboResolution15;
        private System.Windows.Forms.ComboBox cboResolution14;
        #endregion 


        #region CH25~32

        /// <summary>
        /// The channel 25 to 32 table has the same shape as 9 to 16: four labels per channel and
        /// one ComboBox, 32 labels and 8 ComboBoxes.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPCH25_32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp32;
        private System.Windows.Forms.ComboBox cboResolution25;
        private System.Windows.Forms.ComboBox cboResolution26;
        private System.Windows.Forms.ComboBox cboResolution27;
        private System.Windows.Forms.ComboBox cboResolution28;
        private System.Windows.Forms.ComboBox cboResolution29;
        private System.Windows.Forms.ComboBox cboResolution32;
        private System.Windows.Forms.ComboBox cboResolution31;
        private System.Windows.Forms.ComboBox cboResolution30;
        #endregion
        #region CH17~24
        /// <summary>
        /// The channel 17 to 24 table has the same shape again. Together with the 1 to 8, 9 to 16
        /// and 25 to 32 tables, the first set covers channels 1 to 32.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPCH17_24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblQuarity18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblCH23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblRecRate17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblImageComp24;
        private System.Windows.Forms.ComboBox cboResolution17;
        private System.Windows.Forms.ComboBox cboResolution18;
        private System.Windows.Forms.ComboBox cboResolution19;
        private System.Windows.Forms.ComboBox cboResolution20;
        private System.Windows.Forms.ComboBox cboResolution21;
        private System.Windows.Forms.ComboBox cboResolution24;
        private System.Windows.Forms.ComboBox cboResolution23;
        private System.Windows.Forms.ComboBox cboResolution22;
        #endregion
        #endregion
        #region 解像度名を明記したラベルの枠一覧（左勝ち）


        #region 画像拡大用の枠
        /// <summary>
        /// The frame for the second-set channel tables, parallel to pnlCHFirst.
        /// </summary>
        private System.Windows.Forms.Panel pnlCHSecond;
        #endregion

        #region CH25~32
        /// <summary>
        /// Second-set channel 25 to 32 table, mirroring the first-set table with "Second" in every
        /// name: 32 labels and 8 ComboBoxes.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPSecndCH25_32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH32;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp29;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp27;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate26;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp28;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp30;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp31;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate25;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp32;
        private System.Windows.Forms.ComboBox cboSecondResolution25;
        private System.Windows.Forms.ComboBox cboSecondResolution26;
        private System.Windows.Forms.ComboBox cboSecondResolution27;
        private System.Windows.Forms.ComboBox cboSecondResolution28;
        private System.Windows.Forms.ComboBox cboSecondResolution29;
        private System.Windows.Forms.ComboBox cboSecondResolution32;
        private System.Windows.Forms.ComboBox cboSecondResolution31;
        private System.Windows.Forms.ComboBox cboSecondResolution30;
        #endregion

        #region Second CH17~24
        /// <summary>
        /// Second-set channel 17 to 24 table, with the same shape and the same out-of-order
        /// declaration of its ComboBoxes (21, 24, 23, 22).
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPSecndCH17_24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH24;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp21;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp19;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate18;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp20;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp22;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp23;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate17;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp24;
        private System.Windows.Forms.ComboBox cboSecondResolution17;
        private System.Windows.Forms.ComboBox cboSecondResolution18;
        private System.Windows.Forms.ComboBox cboSecondResolution19;
        private System.Windows.Forms.ComboBox cboSecondResolution20;
        private System.Windows.Forms.ComboBox cboSecondResolution21;
        private System.Windows.Forms.ComboBox cboSecondResolution24;
        private System.Windows.Forms.ComboBox cboSecondResolution23;
        private System.Windows.Forms.ComboBox cboSecondResolution22;
        #endregion
        #region Second CH9~16
        /// <summary>
        /// Second-set channel 9 to 16 table. With the other second-set tables it covers channels 1
        /// to 32, matching the first set.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPSecndCH9_16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH16;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondQuarity10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondCH15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp13;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp11;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate10;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp12;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp14;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp15;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondRecRate9;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblSecondImageComp16;
        private System.Windows.Forms.ComboBox cboSecondResolution9;
        private System.Windows.Forms.ComboBox cboSecondResolution10;
        private System.Windows.Forms.ComboBox cboSecondResolution11;
        private System.Windows.Forms.ComboBox cboSecondResolution12;
        private System.Windows.Forms.ComboBox cboSecondResolution13;
        private System.Windows.Forms.ComboBox cboSecondResolution16;
        private System.Windows.Forms.ComboBox cboSecondResolution15;
        private System.Windows.Forms.ComboBox cboSecondResolution14;
        #endregion

        #region Second CH1~8
        /// <summary>
        /// The second-set channel 1 to 8 table. The labels and ComboBoxes for these channels are
        /// the lblSecond and cboSecondResolution fields numbered 1 to 8 declared earlier, not
        /// fields in this region.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblLPSecndCH1_8;
        #endregion

        #endregion
        #endregion
    }
}
