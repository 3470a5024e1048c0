/*
 * Declares the nested types of the recording-condition step control and has no behaviour of its
 * own. A parameterless void delegate type is declared. SelectParameta gives names to the
 * recording-condition parameters. Step3SelectParam is a mutable value type that carries the user's
 * picks for this step: retention days, priority, quality, rate, recording mode, two schedule time
 * slots, motion-detection pre/post times and resolution. eWordID maps each on-screen label, option
 * text and error message to a fixed numeric id.
 */
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace EasySetup
{
	/// <summary>
	/// 録画条件設定画面
	/// </summary>
	public partial class Step3Ctrl : CommonParts
	{
		//ＯＣＸ反映ディレイ用デリゲート
		private delegate void delegateSettingItemsToScreen();
		
		//録画条件選択パラメータ	
		private enum SelectParameta
		{
			/// <summary>
			/// Members have no explicit values, so they count up from zero: ModelCamera is 0,
			/// Resolution is 7 and RecRate is 13. Inserting or reordering a member shifts every
			/// later value, so any stored number or index based on them changes too.
			/// </summary>
			ModelCamera,
			MpegVideoEncodingFormat,
			ImageCompression,
			Mpeg4OnOff,
			H264OnOff,
			Mpeg42OnOff,
			H2642OnOff,
			Resolution,
			ImageCapMode,
			PriorityKinds,
			Quality,
			ImageSize,
			FrameRate,
			RecRate,
			BitRate,
			LimitedbandWidth,
			DefResolution,
			BandwidthFactor,	
			ImageCapacityFactor,
			CalKind,
			MaxResolution,
			VmdInfoSize,
			PreRecRate,	
			/// <summary>
			/// SelectParametaLength is 23, which is the number of members declared before it.
			/// LiveRate, ScheduleRecRate and PostRecRate come after it and take 24, 25 and 26.
			/// </summary>
			SelectParametaLength,
			LiveRate,	
			ScheduleRecRate,	
			PostRecRate	
		}

		//録画条件選択パラメータ	
		public struct Step3SelectParam
		{	
			/// <summary>
			/// In a default-initialised struct every field is zero or false and the array field is
			/// null. That makes this flag false until it is set.
			/// </summary>
			public	bool	_firstSetflag;				//最初にStep3に遷移かのフラグ
			public int _PreservDays;					//保存日数
			public int _Priority;						//優先条件 0：録画画質優先  1：動き容量優先 
			public int _Quarity;						//画質低・標準・高
			public int _RecordingRate;					//録画レート
			public int _RecMode;						//録画モードスケジュール録画・動き検出録画・録画無効 
			/// <summary>
			/// Each schedule slot keeps hour and minute in separate ints for its start and its end.
			/// Slot 1 from 8:30 to 17:00 is stored as 8, 30, 17 and 0. The struct itself does not
			/// check ranges or the order of the times.
			/// </summary>
			public int _ScheRecStartHour1;				//スケジュール録画時間1開始時
			public int _ScheRecStartMinute1;				//スケジュール録画時間1開始分
			public int _ScheRecEndHour1;				//スケジュール録画時間1終了時
			public int _ScheRecEndMinute1;				//スケジュール録画時間1終了分
			public int _ScheRecStartHour2;				//スケジュール録画時間2開始時	
			public int _ScheRecStartMinute2;				//スケジュール録画時間2開始分
			public int _ScheRecEndHour2;				//スケジュール録画時間2終了時	
			public int _ScheRecEndMinute2;				//スケジュール録画時間2終了分
			public int _VMDPreTime;						//動き検出録画の事前時間
			public int _VMDPostTime;						//動き検出録画の事後時間
			public int _ResolutionType;					//Maxか選択
			/// <summary>
			/// Step3SelectParam is a struct, so assigning it copies its fields. This array field is
			/// a reference, though, so two copies share the same array, and an element changed
			/// through one copy shows in the other.
			/// </summary>
			public int[] _CamResolution;					//該当カメラの解像度
		}
		
		//ワード情報リストＩＤ
		private enum eWordID
		{
			/// <summary>
			/// Every id is given explicitly. Reordering or inserting members therefore leaves the
			/// existing numbers unchanged. Screen labels fall in 8002–8052, option texts in
			/// 8200–8256, error texts in 8500–8526, and one message-box id is 8600.
			/// </summary>
			LBL_CHSET_HDDSET_TITLE	=	8002,				//画面 タイトル
			LBL_RECSET_TITLE			=	8003,				//画面 タイトル
			LBL_CHSET_HDDSET_EXT1		=	8004,				//画面 説明文
			LBL_CHSET_HDDSET_EXT2		=	8005,				//画面 説明文
			LBL_CHSET_HDDSET_EXT3		=	8051,				//画面 説明文
			/// <summary>
			/// 8051 and 8052 are listed between 8005 and 8006, out of numeric order. This has no
			/// effect because each value is written out.
			/// </summary>
			LBL_CHSET_HDDSET_EXT3_2 =   8052,
			LBL_CH  =   8006,
			LBL_IMAGECOMP	 =   8007,
			LBL_RESOLUTION   =   8008,
			LBL_RECRATE      =   8009,
			LBL_QUALITY      =   8010,
			LBL_HDD_CAPACITY =   8011,
			LBL_UNIT         =   8012,
			LBL_NEED_HDD_CAPACITY=   8013,
			LBL_REC_MODE     =   8014,
			LBL_TIME_TABLE   =   8015,
			LBL_BASE_SCHE_REC=   8016,
			LBL_BASE_VMD_REC =   8017,
			LBL_BASE_NONE_REC=   8018,
			LBL_PRESERVE_DAY =   8019,
			LBL_SELECT_PRESERVE_DAY=   8020,
			LBL_SELECT_PRESERVE_MONTH2=   8021,
			LBL_SELECT_PRESERVE_DAYE=   8022,
			LBL_RATE         =   8023,
			LBL_RATE_VAL     =   8024,
			LBL_RATE_1IPS    =   8025,
			LBL_RATE_2IPS    =   8026,
			LBL_RATE_3IPS    =   8027,
			LBL_RATE_5IPS    =   8028,
			LBL_RATE_30IPS   =   8029,
			LBL_QUALITY_SET  =   8030,
			LBL_LOW          =   8031,
			LBL_NORMAL       =   8032,
			LBL_HIGH         =   8033,
			LBL_PRIORITY     =   8034,
			LBL_PRIORITY_PRESERV=   8035,
			LBL_PRIORITY_MOVEMENT=   8036,
			LBL_RECMODE_SET  =   8037,
			LBL_SCHE_REC     =   8038,
			LBL_VMD_REC      =   8039,
			LBL_VMD_REC_PRE  =   8040,
			LBL_VMD_REC_POST =   8041,
			BTN_SETTING_DETAILS = 8042,
			BTN_SETTING_CLOSE =   8043,
			LBL_INPUTBITRATE_TITLE = 8044,
			LBL_INPUTBITRATE_MAX  = 8045,
			LBL_INPUTBITRATE_TOTAL   = 8046,
			LBL_INPUTBITRATE_UNIT   = 8047,
			LBL_RESOLUTION_SET  = 8050,
			/// <summary>
			/// The ids from here to 8256 run without gaps, one per option text.
			/// </summary>
			LBL_RECMODE_SCHEREC	= 8200,				//「スケジュール録画」
			LBL_RECMODE_VMDREC	= 8201,				//「動き検出録画」
			LBL_RECMODE_REC		= 8202,				//「録画無効」
			LBL_RECTIME_0SEC		= 8203,				//「0秒」
			LBL_RECTIME_5SEC		= 8204,				//「5秒」
			LBL_RECTIME_10SEC	= 8205,				//「10秒」
			LBL_RECTIME_20SEC	= 8206,				//「20秒」
			LBL_RECTIME_30SEC	= 8207,				//「30秒」
			LBL_RECTIME_1MIN		= 8208,				//「1分」
			LBL_RECTIME_3MIN		= 8209,				//「3分」
			LBL_RECTIME_5MIN		= 8210,				//「5分」
			LBL_RECTIME_10MIN	= 8211,				//「10分」
			LBL_MVEF_H264		= 8212,
			LBL_MVEF_MPEG4		= 8213,
			LBL_IMC_MJPEG		= 8214,
			LBL_IMC_MPEG4		= 8215,
			LBL_IMC_MPEG4ST1		= 8216,
			LBL_IMC_MPEG4ST2		= 8217,
			LBL_IMC_H264ST1		= 8218,
			LBL_IMC_H264ST2		= 8219,
			LBL_IMC_DIS_JPEG		= 8220,
			LBL_IMGCS_QVGA		= 8221,
			LBL_IMGCS_VGA		= 8222,
			LBL_IMGCS_SXVGA		= 8223,
			LBL_IMGCS_1280x960	= 8224,
			LBL_IMGCS_2048x1536	= 8225,
			LBL_IMGRR_OFF		= 8226,
			LBL_IMGRR_0_1IPS		= 8227,
			LBL_IMGRR_0_2IPS		= 8228,
			LBL_IMGRR_0_3IPS		= 8229,
			LBL_IMGRR_0_5IPS		= 8230,
			LBL_IMGRR_1IPS		= 8231,
			LBL_IMGRR_2IPS		= 8232,
			LBL_IMGRR_3IPS		= 8233,
			LBL_IMGRR_5IPS		= 8234,
			LBL_IMGRR_10IPS		= 8235,
			LBL_IMGRR_15IPS		= 8236,
			LBL_IMGRR_ALL		= 8237,
			LBL_IMGRR_IFRAME		= 8238,
			LBL_IMGRR_15OVER		= 8239,
			LBL_IMGQ_MJPEG_TOP_QUALITY	= 8240,
			LBL_IMGQ_MJPEG_HIGH_QUALITY	= 8241,
			LBL_IMGQ_MJPEG_QUALITY_2		= 8242,
			LBL_IMGQ_MJPEG_QUALITY_3		= 8243,
			LBL_IMGQ_MJPEG_QUALITY_4		= 8244,
			LBL_IMGQ_MJPEG_NORMAL_QUALITY	= 8245,
			LBL_IMGQ_MJPEG_QUALITY_6		= 8246,
			LBL_IMGQ_MJPEG_QUALITY_7		= 8247,
			LBL_IMGQ_MJPEG_QUALITY_8		= 8248,
			LBL_IMGQ_MJPEG_LOW_QUALITY	= 8249,
			LBL_IMGQ_MPEG4_PRIORITY_MOTION	= 8250,
			LBL_IMGQ_MPEG4_PRIORITY_NORMAL	= 8251,
			LBL_IMGQ_MPEG4_PRIORITY_QUALITY	= 8252,
			LBL_RESOLUTIONMODE_MAX	= 8253,
			LBL_RESOLUTIONMODE_SELECT= 8254,
			LBL_RESOLUTIONMODE_QVGA=8255,
			LBL_RESOLUTIONMODE_VGA= 8256,
			/// <summary>
			/// Most error ids come in pairs with the suffixes 1 and 2, and each pair uses two
			/// consecutive numbers, such as 8500 and 8501.
			/// </summary>
			LBL_ERRORCODE_HDDFALSE1	= 8500,		//HDDのフォーマットがされてないエラーメッセージ
			LBL_ERRORCODE_HDDFALSE2	= 8501,		//HDDのフォーマットがされてないエラーメッセージ
			LBL_ERRORCODE_HDDERROR1	= 8502,		//HDDが異常エラーメッセージ
			LBL_ERRORCODE_HDDERROR2	= 8503,		//HDDが異常エラーメッセージ
			LBL_ERRORCODE_RATEDOWN	= 8504,		//録画レート自動で下げますメッセージ
			LBL_ERRORCODE_PRESERVEDAYDOWN =  8505,		//保存期間自動で下げますメッセージ
			LBL_ERRORCODE_HDDCAPOVER_DAY1 = 8506, 		//容量オーバしてます保存日数変更をしてくださいメッセージ
			LBL_ERRORCODE_HDDCAPOVER_DAY2 = 8507,		//容量オーバしてます保存日数変更をしてくださいメッセージ
			LBL_ERRORCODE_HDDCAPOVER_RATE1=  8508,		//容量オーバしてます録画レート変更をしてくださいメッセージ
			LBL_ERRORCODE_HDDCAPOVER_RATE2=  8509,		//容量オーバしてます録画レート変更をしてくださいメッセージ
			LBL_ERRORCODE_CAMSETERROR1 =  8510, 		//カメラ設定異常メッセージ
			LBL_ERRORCODE_CAMSETERROR2 =  8511,		//カメラ設定異常メッセージ
			LBL_ERRORCODE_RECSETERROR1 =  8512,			//録画設定異常
			LBL_ERRORCODE_RECSETERROR2 =  8513,			//録画設定異常
			LBL_ERRORCODE_SCHTIMESTARTENDREV1 = 8514,	//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SCHTIMESTARTENDREV2 = 8515,	//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SCHTIME1TIME2REV1 = 8516,		//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SCHTIME1TIME2REV2 = 8517,		//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SCHTIME1TIME2DUP1 = 8518,		//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SCHTIME1TIME2DUP2 = 8519,		//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SCHTIME15THAN1 = 8520,		//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SCHTIME15THAN2 = 8521,		//スケジュール録画時間設定エラー
			LBL_ERRORCODE_SWITCHERROR1 = 8522,			//変更が反映出来ない場合に出力するError
			LBL_ERRORCODE_SWITCHERROR2 = 8523,			//変更が反映出来ない場合に出力するError
			LBL_ERRORCODE_INPUTBITRATEERROR1 = 8524,	//入力ビットレートエラー
			LBL_ERRORCODE_INPUTBITRATEERROR2 = 8525,	//入力ビットレートエラー
			/// <summary>
			/// 8526 is a single id with no partner numbered 1 or 2, unlike the paired error ids
			/// above it.
			/// </summary>
			LBT_ERRORCODE_QUALITYDOWN = 8526,
			/// <summary>
			/// The trailing comma after the last member is allowed by C#, so a new id can be
			/// appended below without editing this line.
			/// </summary>
			MESSAGEBOX_OPEMODE_NOTFOUND = 8600,
		}
	}
}
