/*
 * Shared constants for the system admin side. Two delegate types let callers plug in a converter
 * from return code to error text and a success test. The enums give numeric codes for device model
 * lists, device kinds, recorder-camera-compression combinations, sensitivity scales, supported
 * firmware versions, emergency recording rates and setting ranges. Most enums number a run of
 * entries from 0 and end it with a count member, so loops and list boxes can use 0 to count-1;
 * members placed after the count or set to -1 fall outside those loops. Several enums give the
 * same number to different members, so an int cast can match more than one name.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
	/// <summary>
	/// 戻り値コードからエラー文字列を取得するデリゲート
	/// </summary>
	public delegate string DelegateChangeErrText(int nRetCode);

	/// <summary>
	/// 戻り値コードの成否を判定するデリゲート
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public delegate bool DelegateIsSuccess(int nRetCode);

	#region Listboxに登録する機器機種リスト
	//------------------------------------------------------------
	//	Listboxに登録する機器機種リスト
	//------------------------------------------------------------
	/// <summary>
	/// カメラ機種定義
	/// </summary>
	public enum ModelCamera
	{
		/// <summary>
		/// Unknown
		/// </summary>
		MC_UNKNOWN		= -1,
		/// <summary>
		/// NF281
		/// </summary>
		MC_NF28X		= 0,//MC_NF280
		/// <summary>
		/// NP24X
		/// </summary>
		MC_NP24X,       //MC_NP240
		/// <summary>
		/// NP100X
		/// </summary>
		MC_NP100X,      //MC_NP1000
		/// <summary>
		/// NS202
		/// </summary>
		MC_NS202,       //MC_NS202
		/// <summary>
		/// NS202A
		/// </summary>
		MC_NS202A,      //MC_NS202A
		/// <summary>
		/// NW484
		/// </summary>
		MC_NW484,       //MC_NW484
		/// <summary>
		/// NS950
		/// </summary>
		MC_NS950,       //MC_NS950
		/// <summary>
		/// NW960
		/// </summary>
		MC_NW960,       //MC_NW960
		/// <summary>
		/// NF302
		/// </summary>
		MC_NF302,       //MC_NF302
		/// <summary>
		/// NP304
		/// </summary>
		MC_NP304,       //MC_NP304
		/// <summary>
		/// NP502
		/// </summary>
		MC_NP502,       //MC_NP502
		/// <summary>
		/// NW502S
		/// </summary>
		MC_NW502S,      //MC_NW502S
		/// <summary>
		/// NT304_1
		/// </summary>
		MC_NT304_1,     //MC_NT3041
		/// <summary>
		/// NT304_2
		/// </summary>
		MC_NT304_2,     //MC_NT3042
		/// <summary>
		/// NT304_3
		/// </summary>
		MC_NT304_3,     //MC_NT3043
		/// <summary>
		/// NT304
		/// </summary>
		MC_NT304_4,     //MC_NT3044
		/// <summary>
		/// NT304
		/// </summary>
		MC_NT304,       //MC_NT3041
		/// <summary>
		/// NT314_1
		/// </summary>
		MC_NT314_1,     //MC_NT314_1
		/// <summary>
		/// NT314_2
		/// </summary>
		MC_NT314_2,     //MC_NT314_2
		/// <summary>
		/// NT314_3
		/// </summary>
		MC_NT314_3,     //MC_NT314_3
		/// <summary>
		/// NT314
		/// </summary>
		MC_NT314_4,     //MC_NT314_4
		/// <summary>
		/// NT314
		/// </summary>
		MC_NT314,       //MC_NT314
		/// <summary>
		/// BB-HCM381
		/// </summary>
		MC_HCM381,      //MC_HCM_381
		/// <summary>
		/// BB-HCM3xx
		/// </summary>
		MC_HCM3xx,      //MC_HCM_3XX
		/// <summary>
		/// BB-HCM580
		/// </summary>
		MC_HCM580,      //MC_HCM_580
		/// <summary>
		/// BB-HCM581
		/// </summary>
		MC_HCM581,      //MC_HCM_581
		/// <summary>
		/// BB-HCM5xx
		/// </summary>
		MC_HCM5xx,      //MC_HCM_5XX
		/// <summary>
		/// BB-HCM701
		/// </summary>
		MC_HCM701,      //MC_HCM701
		/// <summary>
		/// BB-HCM705
		/// </summary>
		MC_HCM705,      //MC_HCM705
		/// <summary>
		/// BB-HCM715
		/// </summary>
		MC_HCM715,      //MC_HCM715
		/// <summary>
		/// BB-HCM735
		/// </summary>
		MC_HCM735,      //MC_HCM735
		/// <summary>
		/// HCM7xx
		/// </summary>
		MC_HCM7xx,      //MC_HCM7XX
		/// <summary>
		/// NW100
		/// </summary>
		MC_NW100,       //MC_NW100
		/// <summary>
		/// NW210
		/// </summary>
		MC_NW210,       //MC_NW210
		/// <summary>
		/// NP472
		/// </summary>
		MC_NP472,       //MC_NP472
		/// <summary>
		/// NS32X
		/// </summary>
		MC_NS32X,       //MC_NS32X
		/// <summary>
		/// NW47X
		/// </summary>
		MC_NW47X,       //MC_NW47X
		/// <summary>
		/// HCE481
		/// </summary>
		MC_HCE481,      //MC_HCE481
		/// <summary>
		/// Axis241S
		/// </summary>
		MC_AXIS241S,    //MC_AXIS241S
		/// <summary>
		/// Axis241Q_1
		/// </summary>
		MC_AXIS241Q_1,  //MC_AXIS241Q1
		/// <summary>
		/// Axis241Q_2
		/// </summary>
		MC_AXIS241Q_2,  //MC_AXIS241Q2
		/// <summary>
		/// Axis241Q_3
		/// </summary>
		MC_AXIS241Q_3,  //MC_AXIS241Q3
		/// <summary>
		/// Axis241Q_4
		/// </summary>
		MC_AXIS241Q_4,  //MC_AXIS241Q4
		/// <summary>
		/// Axis210
		/// </summary>
		MC_AXIS210,     //MC_AXIS210
		/// <summary>
		/// Axis23XD
		/// </summary>
		MC_AXIS23XD,    //MC_AXIS23XD
		/// <summary>
		/// NW302
		/// </summary>
		MC_SP302,       //MC_SP302
		/// <summary>
		/// NW304
		/// </summary>
		MC_SP304,       //MC_SP304
		/// <summary>
		/// NW305
		/// </summary>
		MC_SP305,       //MC_SP304
		/// <summary>
		/// NW306
		/// </summary>
		MC_SP306,       //MC_SP306
		/// <summary>
		/// NW332
		/// </summary>
		MC_SF332,       //MC_SF332
		/// <summary>
		/// NW334
		/// </summary>
		MC_SF334,       //MC_SF334
		/// <summary>
		/// NW335
		/// </summary>
		MC_SF335,       //MC_SF335
		/// <summary>
		/// NW336
		/// </summary>
		MC_SF336,       //MC_SF336
		/// <summary>
		/// NW102
		/// </summary>
		MC_SP102,       //MC_SP102
		/// <summary>
		/// NW105
		/// </summary>
		MC_SP105,       //MC_SP105
		/// <summary>
		/// NW384
		/// </summary>
		MC_SC384,       //MC_SC384
		/// <summary>
		/// NW385
		/// </summary>
		MC_SC385,       //MC_SC385
		/// <summary>
		/// NW395
		/// </summary>
		MC_SW395,       //MC_SW395
		/// <summary>
		/// NW355
		/// </summary>
		MC_SW355,       //MC_SW355
		/// <summary>
		/// NW352
		/// </summary>
		MC_SW352,       //MC_SW352
		/// <summary>
		/// NF346
		/// </summary>
		MC_SF346,       //MC_SF346
		/// <summary>
		/// NF342
		/// </summary>
		MC_SF342,       //MC_SF342
		/// <summary>
		/// NM10X
		/// </summary>
		MC_HCM10x,      //MC_HCM10X
		/// <summary>
		/// NM11X
		/// </summary>
		MC_HCM11x,      //MC_HCM11X
		/// <summary>
		/// NM33X
		/// </summary>
		MC_HCM33x,      //MC_HCM33X
		/// <summary>
		/// NM37X
		/// </summary>
		MC_HCM37x,      //MC_HCM37X
		/// <summary>
		/// NM38X
		/// </summary>
		MC_HCM38x,      //MC_HCM38X
		/// <summary>
		/// NM48X
		/// </summary>
		MC_HCE48x,      //MC_HCE48X
		/// <summary>
		/// NM51X
		/// </summary>
		MC_HCM51x,      //MC_HCM51X
		/// <summary>
		/// NM52X
		/// </summary>
		MC_HCM52x,      //MC_HCM52X
		/// <summary>
		/// NM53X
		/// </summary>
		MC_HCM53x,      //MC_HCM53X
		/// <summary>
		/// NM54X
		/// </summary>
		MC_HCM54x,      //MC_HCM54X
		/// <summary>
		/// NM58X
		/// </summary>
		MC_HCM58x,      //MC_HCM58X
		/// <summary>
		/// NC10X
		/// </summary>
		MC_C10x,        //MC_C10X
		/// <summary>
		/// NC11X
		/// </summary>
		MC_C11x,        //MC_C11X
		/// <summary>
		/// NC12X
		/// </summary>
		MC_C12x,        //MC_C12X
		/// <summary>
		/// NC13X
		/// </summary>
		MC_C13x,        //MC_C13X
		/// <summary>
		/// NC14X
		/// </summary>
		MC_C14x,        //MC_C14X
		/// <summary>
		/// NC16X
		/// </summary>
		MC_C16x,        //MC_C16X
		/// <summary>
		/// NF21X
		/// </summary>
		MC_C21x,        //MC_C21X
		/// <summary>
		/// NF23X
		/// </summary>
		MC_C23x,        //MC_C23X
		/// <summary>
		/// HCS30X
		/// </summary>
		MC_HCS30x,      //MC_HCS30x
		/// <summary>
		/// GXE50
		/// </summary>
		MC_GXE500_1,    //MC_GXE500_1
		/// <summary>
		/// GXE500_2
		/// </summary>
		MC_GXE500_2,    //MC_GXE500_2
		/// <summary>
		/// GXE500_3
		/// </summary>
		MC_GXE500_3,    //MC_GXE500_3
		/// <summary>
		/// GXE500_4
		/// </summary>
		MC_GXE500_4,    //MC_GXE500_4
		/// <summary>
		/// ND4
		/// </summary>
		MC_GXE500,      //MC_GXE500
		/// <summary>
		/// BB-TW310
		/// </summary>
		MC_TW310,       //MC_TW310
		/// <summary>
		/// BB-SF132
		/// </summary>
		MC_SF132,       //MC_SF132
		/// <summary>
		/// BB-SF135
		/// </summary>
		MC_SF135,       //MC_SF135
		/// <summary>
		/// BB-SW152
		/// </summary>
		MC_SW152,       //MC_SW152
		/// <summary>
		/// BB-SW155
		/// </summary>
		MC_SW155,       //MC_SW155
		/// <summary>
		/// BB-SW396
		/// </summary>
		MC_SW396,       //MC_SW396
		/// <summary>
		/// BB-SC386
		/// </summary>
		MC_SC386,  //MC_SC386
		/// <summary>
		/// BB-SW316L
		/// </summary>
		MC_SW316L,  //MC_SW316L
		/// <summary>
		/// BB-SW316
		/// </summary>
		MC_SW316,  //MC_SW316
		/// <summary>
		/// BB-SW314
		/// </summary>
		MC_SW314,  //MC_SW314
		/// <summary>
		/// ND4X_1（誤植のふりがあったため補足）
		/// </summary>
		MC_SP508,  //MC_ND4X_1
		/// <summary>
		/// ND4X_2（誤植のふりがあったため補足）
		/// </summary>
		MC_SP509,  //MC_ND4X_2
		/// <summary>
		/// BB-SW558
		/// </summary>
		MC_SW558,  //MC_SW558
		/// <summary>
		/// BB-SW559
		/// </summary>
		MC_SW559,  //MC_SW559
		/// <summary>
		/// BB-SF548
		/// </summary>
		MC_SF548,  //MC_SF548
		/// <summary>
		/// BB-SF549
		/// </summary>
		MC_SF549,  //MC_SF549
		/// <summary>
		/// BB-SF538
		/// </summary>
		MC_SF538,  //MC_SF538
		/// <summary>
		/// BB-SF539
		/// </summary>
		MC_SF539,  //MC_SF539
		/// <summary>
		/// BB-SW174W
		/// </summary>
		MC_SW174W,  //MC_SW174W
		/// <summary>
		/// BB-SW175
		/// </summary>
		MC_SW175,  //MC_SW175
		/// <summary>
		/// BB-SW172
		/// </summary>
		MC_SW172,  //MC_SW172
		/// <summary>
		/// BB-ST165
		/// </summary>
		MC_ST165,  //MC_ST165
		/// <summary>
		/// BB-ST162
		/// </summary>
		MC_ST162,  //MC_ST162
		/// <summary>
		/// BB-VT164W
		/// </summary>
		MC_VT164W,  //MC_VT164W
		/// <summary>
		/// BB-VT164
		/// </summary>
		MC_VT164,  //MC_VT164
		/// <summary>
		/// BB-VP104W
		/// </summary>
		MC_VP104W,  //MC_VP104W
		/// <summary>
		/// BB-VP104
		/// </summary>
		MC_VP104,  //MC_VP104
		/// <summary>
		/// BB-VP101
		/// </summary>
		MC_VP101,  //MC_VP101
		/// <summary>
		/// 種類定義の数
		/// </summary>
		NoOfCameraModels,
		/// <summary>
		/// EasySetup が名指しする機種(種類定義の数に含めない)
		/// </summary>
		WV_SW132, WV_SC100, WV_SC383, WV_SC385H,
		/// <summary>
		/// These keep counting after NoOfCameraModels (which equals MC_VP101 + 1), so WV_SW132 is
		/// NoOfCameraModels + 1 and TailsLightsCamera is NoOfCameraModels + 8. A loop up to the
		/// count never reaches them, and inserting a model before NoOfCameraModels shifts every one
		/// of them.
		/// </summary>
		NQ201, NS202_NW484_OK, NSF202_NWF484_OK, TailsLightsCamera
	}

	/// <summary>
	/// デコーダ機種定義
	/// </summary>
	public enum ModelDecoder
	{
		/// <summary>
		/// GXD400
		/// </summary>
		GXD400 = 0,     //MD_GXD400
		/// <summary>
		/// 種類定義の数
		/// </summary>
		NoOfDecoderModels,
		/// <summary>
		/// 不明
		/// </summary>
		Unknown = -1   //MD_UNKNOWN
	}

	/// <summary>
	/// レコーダ機種定義
	/// </summary>
	public enum ModelRecorder
	{
		/// <summary>
		/// ND300
		/// </summary>
		MR_ND300 = 0,   //MR_ND300 1 = 1
		/// <summary>
		/// ND300A
		/// </summary>
		MR_ND300A,      //MR_ND300A
		/// <summary>
		/// ND200
		/// </summary>
		MR_ND200,       //MR_ND200
		/// <summary>
		/// ND400
		/// </summary>
		MR_ND400,       //MR_ND400
		/// <summary>
		/// ND3xx
		/// </summary>
		MR_HD3xx,       //MR_ND3XX
		/// <summary>
		/// HD316
		/// </summary>
		MR_HD316,       //MR_HD316
		/// <summary>
		/// HD316A
		/// </summary>
		MR_HD316A, // MR_HD316A
		/// <summary>
		/// HD350
		/// </summary>
		MR_HD350,  // MR_HD350
		/// <summary>
		/// HD309
		/// </summary>
		MR_HD309,  // MR_HD309
		/// <summary>
		/// HD309A
		/// </summary>
		MR_HD309A,	// MR_HD309A
		/// <summary>
		/// HD616
		/// </summary>
		MR_HD616,  // MR_HD616
		/// <summary>
		/// HD716
		/// </summary>
		MR_HD716,	// MR_HD716
		/// <summary>
		/// NV200
		/// </summary>
		MR_NV200,	// MR_NV200
		/// <summary>
		/// 种类定义の数
		/// </summary>
		NoOfRecorderModels,
		/// <summary>
		/// HDR/NDR
		/// </summary>
		MR_HDRorNDR,
		/// <summary>
		/// HDR-X16/NDR-X16
		/// </summary>
		MR_HD616Or716,
		/// <summary>
		/// EasySetup・データ入出力が名指しする機種(種類定義の数に含めない)
		/// </summary>
		ND370, BR_QIP, BR_QIP3ch200GB, ET_R2TH5000, Recorder_DO_NOT_USE, XMCR001RP, XMCR001RD,
		MODEL_DEF_WRITER_1, MODEL_DEF_WRITER_2, MODEL_DEF_WRITER_3, MODEL_DEF_PRE_WRITER,
		/// <summary>
		/// 不明
		/// </summary>
		MR_UNKNOWN = -1 // MR_UNKNOWN
	}

	/// <summary>
	/// ME（MNO）機種定義
	/// </summary>
	public enum ModelMNO
	{
		/// <summary>
		/// Any
		/// </summary>
		Any = 0,			// BSC_MODEL_ANY
		/// <summary>
		/// SWITCH-M5eX
		/// </summary>
		SwitchM5eX,			// BSC_MODEL_SWITCH_M5EX
		/// <summary>
		/// SWITCH-M5ePWR
		/// </summary>
		SwitchM5ePWR,		// BSC_MODEL_SWITCH_M5EPWR
		/// <summary>
		/// SWITCH-M5eGPWR_PLUS
		/// </summary>
		SwitchM5eGPWR_PLUS,	// BSC_MODEL_SWITCH_M5EGPWR_PLUS
		/// <summary>
		/// SWITCH-M8esPWR
		/// </summary>
		SwitchM8esPWR,		// BSC_MODEL_SWITCH_M8ESPWR
		/// <summary>
		/// SWITCH-M8ePWR
		/// </summary>
		SwitchM8ePWR,		// BSC_MODEL_SWITCH_M8EPWR
		/// <summary>
		/// SWITCH-M8eGPWR_PLUS
		/// </summary>
		SwitchM8eGPWR_PLUS,	// BSC_MODEL_SWITCH_M8EGPWR_PLUS
		/// <summary>
		/// SWITCH-M8eG
		/// </summary>
		SwitchM8eG,			// BSC_MODEL_SWITCH_M8EG
		/// <summary>
		/// SWITCH-M12X
		/// </summary>
		SwitchM12X,			// BSC_MODEL_SWITCH_M12X
		/// <summary>
		/// SWITCH-M12PWR
		/// </summary>
		SwitchM12PWR,		// BSC_MODEL_SWITCH_M12PWR
		/// <summary>
		/// SWITCH-M12GL3
		/// </summary>
		SwitchM12GL3,		// BSC_MODEL_SWITCH_M12GL3
		/// <summary>
		/// SWITCH-M12G
		/// </summary>
		SwitchM12G,			// BSC_MODEL_SWITCH_M12G
		/// <summary>
		/// SWITCH-M12eX
		/// </summary>
		SwitchM12eX,		// BSC_MODEL_SWITCH_M12EX
		/// <summary>
		/// SWITCH-M12eGPWR_PLUS
		/// </summary>
		SwitchM12eGPWR_PLUS,// BSC_MODEL_SWITCH_M12EGPWR_PLUS
		/// <summary>
		/// SWITCH-M16PWR
		/// </summary>
		SwitchM16PWR,		// BSC_MODEL_SWITCH_M16PWR
		/// <summary>
		/// SWITCH-M16eG
		/// </summary>
		SwitchM16eG,		// BSC_MODEL_SWITCH_M16EG
		/// <summary>
		/// SWITCH-M24X
		/// </summary>
		SwitchM24X,			// BSC_MODEL_SWITCH_M24X
		/// <summary>
		/// SWITCH-M24sG
		/// </summary>
		SwitchM24sG,		// BSC_MODEL_SWITCH_M24SG
		/// <summary>
		/// SWITCH-M24PWR
		/// </summary>
		SwitchM24PWR,		// BSC_MODEL_SWITCH_M24PWR
		/// <summary>
		/// SWITCH-M24L3X
		/// </summary>
		SwitchM24L3X,		// BSC_MODEL_SWITCH_M24L3X
		/// <summary>
		/// SWITCH-M24HiPWR
		/// </summary>
		SwitchM24HiPWR,		// BSC_MODEL_SWITCH_M24HIPWR
		/// <summary>
		/// SWITCH-M24GPWR_PLUS
		/// </summary>
		SwitchM24GPWR_PLUS,	// BSC_MODEL_SWITCH_M24GPWR_PLUS
		/// <summary>
		/// SWITCH-M24G
		/// </summary>
		SwitchM24G,			// BSC_MODEL_SWITCH_M24G
		/// <summary>
		/// SWITCH-M24eG
		/// </summary>
		SwitchM24eG,		// BSC_MODEL_SWITCH_M24EG
		/// <summary>
		/// SWITCH-M24DCPWR
		/// </summary>
		SwitchM24DCPWR,		// BSC_MODEL_SWITCH_M24DCPWR
		/// <summary>
		/// SWITCH-M48eG
		/// </summary>
		SwitchM48eG,		// BSC_MODEL_SWITCH_M48EG
		/// <summary>
		/// 種類定義の数
		/// </summary>
		NoOfMnoCount,
		/// <summary>
		/// EasySetup のスイッチ情報表・誘導画像が名指しする機種(種類定義の数に含めない)
		/// </summary>
		BB_SW_M8eP, BB_SW_M24P, BB_SW_M12P, BB_SW_M8P, BB_SW_M24DCP,
		/// <summary>
		/// Any is 0 and the switches run 1 to 25, so NoOfMnoCount is 26 and includes Any. The
		/// members after it continue from 27 (BB_SW_M8eP) to 37 (EasySettingMainWindow), so adding
		/// a switch model before the count renumbers all of them.
		/// </summary>
		DS_SW_M16P, DS_SW_M24PHi, DS_SW_M12PHi, DS_SW_M24DC, DS_SW_M8eP, EasySettingMainWindow,
		/// <summary>
		/// 不明
		/// </summary>
		Unknown = -1
	}
	/// <summary>
	/// 機種タイプの定義
	/// </summary>
	public enum eSaDeviceKinds 
	{ 
        /// <summary>
        /// レコーダ
        /// </summary>
        DevRecorder = 0, 
        /// <summary>
        /// カメラ
        /// </summary>
        DevCamera, 
        /// <summary>
        /// エンコーダ
        /// </summary>
        DevEncoder,
        /// <summary>
        /// デコーダ
        /// </summary>
        DevDecoder,
        /// <summary>
        /// MNO
        /// </summary>
        DevMNO,
        /// <summary>
        /// 種類定義の数
        /// </summary>
        NO_OF_DEVICE_KINDS, // マルチカメラを意味してはいけない
        /// <summary>
        /// I/Oユニット(種類定義の数に含めない)
        /// </summary>
        IOU1 = NO_OF_DEVICE_KINDS + 1,
        /// <summary>
        /// IOU1 is set to NO_OF_DEVICE_KINDS + 1, which is 6, so value 5 belongs only to the count
        /// and these two continue at 7 and 8; a loop up to NO_OF_DEVICE_KINDS covers just
        /// DevRecorder to DevMNO.
        /// </summary>
        USBIva, USBMax, // 拡張ユニット(USB機器)
        /// <summary>
        /// SA_DEV_KIND_COMMON is 9 and, like every member after the count, is skipped by loops
        /// bounded by NO_OF_DEVICE_KINDS.
        /// </summary>
        SA_DEV_KIND_COMMON, // 記録機共通設定(機器ではない)
        /// <summary>
        /// Values 10 to 13. Enum.ToString yields the member name, so renaming one of these changes
        /// the text it produces even though its number stays the same; none of them collides with
        /// DevRecorder to DevMNO, which stop at 4.
        /// </summary>
        CsvCamera, SA_CONTROLLER, TYPE_CAMERA, RECORDER, // 設定CSVのファイル名(ToString())用。機器の種別(DevRecorder 等)とは別の値
        /// <summary>
        /// eSaDeviceKindsMirror is 14; a member added after it continues from 15 unless given a
        /// value.
        /// </summary>
        eSaDeviceKindsMirror, // ミラー(カメラのファームを使う)
		/// <summary>
		/// 不明
		/// </summary>
        DevUnknown = -1 }	// 未サポート

	/// <summary>
	/// レコーダ・カメラ・圧縮方式の組み合わせ定義
	/// </summary>
	public enum eSaCameraAndCompressionKinds
	{
		/// <summary>
		/// ND300 with MELBETEC: explicit values 0 to 28, 29 entries counting NONE, matching
		/// NO_OF_CAMERA_AND_COMPRESSION_ND300_MELBETEC_KINDS. Each block starts where the previous
		/// one ends: 0 + 29 = 29, 29 + 6 = 35, 35 + 31 = 66, 66 + 8 = 74.
		/// </summary>
		CAC_ND300_MELBETEC_NONE = 0,
		/// <summary>
		/// A camera with both codecs takes two adjacent values, MJPEG first; in this block MJPEG
		/// lands on odd numbers up to 17 and MPEG4 on even ones.
		/// </summary>
		CAC_ND300_MELBETEC_NF282_MJPEG = 1,
		CAC_ND300_MELBETEC_NF282_MPEG4 = 2,
		/// <summary>
		/// NP24X follows at 3 and 4; within a paired run, a model's MPEG4 value is its MJPEG value
		/// plus 1.
		/// </summary>
		CAC_ND300_MELBETEC_NP24X_MJPEG = 3,
		CAC_ND300_MELBETEC_NP24X_MPEG4 = 4,
		/// <summary>
		/// NP100X at 5 and 6, then NS202 at 7 and 8; 6 is also
		/// NO_OF_CAMERA_AND_COMPRESSION_ND300_AXIS_KINDS and 8 is also
		/// NO_OF_CAMERA_AND_COMPRESSION_ND200_AXIS_KINDS, so those counts compare equal to these
		/// entries.
		/// </summary>
		CAC_ND300_MELBETEC_NP100X_MJPEG = 5,
		CAC_ND300_MELBETEC_NP100X_MPEG4 = 6,
		CAC_ND300_MELBETEC_NS202_MJPEG = 7,
		CAC_ND300_MELBETEC_NS202_MPEG4 = 8,
		CAC_ND300_MELBETEC_NW484_MJPEG = 9,
		CAC_ND300_MELBETEC_NW484_MPEG4 = 10,
		/// <summary>
		/// The four NT304_n entries take 11 to 18, an MJPEG and an MPEG4 value for each n.
		/// </summary>
		CAC_ND300_MELBETEC_NT304_1_MJPEG = 11,
		CAC_ND300_MELBETEC_NT304_1_MPEG4 = 12,
		CAC_ND300_MELBETEC_NT304_2_MJPEG = 13,
		CAC_ND300_MELBETEC_NT304_2_MPEG4 = 14,
		CAC_ND300_MELBETEC_NT304_3_MJPEG = 15,
		CAC_ND300_MELBETEC_NT304_3_MPEG4 = 16,
		CAC_ND300_MELBETEC_NT304_4_MJPEG = 17,
		CAC_ND300_MELBETEC_NT304_4_MPEG4 = 18,
		/// <summary>
		/// NM100 has only a JPEG entry and NM210F only an MJPEG entry, one value each, so the
		/// strict pairing stops here.
		/// </summary>
		CAC_ND300_MELBETEC_NM100_JPEG = 19,
		CAC_ND300_MELBETEC_NM210F_MJPEG = 20,
		/// <summary>
		/// Where JPEG and MJPEG both exist, JPEG takes the lower value of the pair, as with 21 and
		/// 22.
		/// </summary>
		CAC_ND300_MELBETEC_NP472_JPEG = 21,
		CAC_ND300_MELBETEC_NP472_MJPEG = 22,
		/// <summary>
		/// NS32X and NW47X follow the same JPEG-then-MJPEG order at 23–24 and 25–26.
		/// </summary>
		CAC_ND300_MELBETEC_NS32X_JPEG = 23,
		CAC_ND300_MELBETEC_NS32X_MJPEG = 24,
		CAC_ND300_MELBETEC_NW47X_JPEG = 25,
		CAC_ND300_MELBETEC_NW47X_MJPEG = 26,
		/// <summary>
		/// HCM381 and HCE481 have a single MJPEG entry each, closing this block at 28.
		/// </summary>
		CAC_ND300_MELBETEC_HCM381_MJPEG = 27,
		CAC_ND300_MELBETEC_HCE481_MJPEG = 28,
		/// <summary>
		/// ND300 with AXIS: 29 to 34, six entries with NONE, matching
		/// NO_OF_CAMERA_AND_COMPRESSION_ND300_AXIS_KINDS = 6. Since the count members share this
		/// enum, 29 is also NO_OF_CAMERA_AND_COMPRESSION_ND300_MELBETEC_KINDS and the two compare
		/// equal.
		/// </summary>
		CAC_ND300_AXIS_NONE = 29,
		CAC_ND300_AXIS_241S_MJPEG = 30,
		/// <summary>
		/// 241Q_1 to 241Q_4 run 31 to 34, so 241Q_k is 30 + k (241Q_3 is 33), all MJPEG only; 31 is
		/// also the value of NO_OF_CAMERA_AND_COMPRESSION_ND200_MELBETEC_KINDS.
		/// </summary>
		CAC_ND300_AXIS_241Q_1_MJPEG = 31,
		CAC_ND300_AXIS_241Q_2_MJPEG = 32,
		CAC_ND300_AXIS_241Q_3_MJPEG = 33,
		CAC_ND300_AXIS_241Q_4_MJPEG = 34,
		/// <summary>
		/// ND200 with MELBETEC: 35 to 65, 31 entries. Models appear in another order than in the
		/// ND300 block, so offsets from the block start differ: NF282_MJPEG is 1 - 0 = 1 there but
		/// 44 - 35 = 9 here, and one block's offsets cannot be reused for the other.
		/// </summary>
		CAC_ND200_MELBETEC_NONE = 35,
		/// <summary>
		/// Here MJPEG starts on an even number (36), the reverse of the ND300 block, so the parity
		/// of a value says nothing about the codec.
		/// </summary>
		CAC_ND200_MELBETEC_NT304_1_MJPEG = 36,
		CAC_ND200_MELBETEC_NT304_1_MPEG4 = 37,
		CAC_ND200_MELBETEC_NT304_2_MJPEG = 38,
		CAC_ND200_MELBETEC_NT304_2_MPEG4 = 39,
		CAC_ND200_MELBETEC_NT304_3_MJPEG = 40,
		CAC_ND200_MELBETEC_NT304_3_MPEG4 = 41,
		/// <summary>
		/// NT304_4_MPEG4 at 43 ends the NT304 run that began at 36, eight values as in the ND300
		/// block.
		/// </summary>
		CAC_ND200_MELBETEC_NT304_4_MJPEG = 42,
		CAC_ND200_MELBETEC_NT304_4_MPEG4 = 43,
		/// <summary>
		/// NF282 follows the NT304 entries in this block, at 44 and 45, while in the ND300 block it
		/// comes first at 1 and 2.
		/// </summary>
		CAC_ND200_MELBETEC_NF282_MJPEG = 44,
		CAC_ND200_MELBETEC_NF282_MPEG4 = 45,
		/// <summary>
		/// NM100 JPEG and NM210F MJPEG come right after NF282 here (46, 47), whereas in the ND300
		/// block they sit after NT304 at 19 and 20.
		/// </summary>
		CAC_ND200_MELBETEC_NM100_JPEG = 46,
		CAC_ND200_MELBETEC_NM210F_MJPEG = 47,
		/// <summary>
		/// NP100X and NP24X are swapped relative to ND300: NP100X comes first here (48, 49) and
		/// NP24X after it (50, 51).
		/// </summary>
		CAC_ND200_MELBETEC_NP100X_MJPEG = 48,
		CAC_ND200_MELBETEC_NP100X_MPEG4 = 49,
		CAC_ND200_MELBETEC_NP24X_MJPEG = 50,
		CAC_ND200_MELBETEC_NP24X_MPEG4 = 51,
		CAC_ND200_MELBETEC_NP472_JPEG = 52,
		CAC_ND200_MELBETEC_NP472_MJPEG = 53,
		CAC_ND200_MELBETEC_NS202_MJPEG = 54,
		CAC_ND200_MELBETEC_NS202_MPEG4 = 55,
		/// <summary>
		/// NS202A exists only in this block, at 56 and 57; these two extra entries are why this
		/// block counts 31 against 29 for ND300.
		/// </summary>
		CAC_ND200_MELBETEC_NS202A_MJPEG = 56,
		CAC_ND200_MELBETEC_NS202A_MPEG4 = 57,
		/// <summary>
		/// NS32X and NW47X keep JPEG before MJPEG here too, at 58–59 and 60–61.
		/// </summary>
		CAC_ND200_MELBETEC_NS32X_JPEG = 58,
		CAC_ND200_MELBETEC_NS32X_MJPEG = 59,
		CAC_ND200_MELBETEC_NW47X_JPEG = 60,
		CAC_ND200_MELBETEC_NW47X_MJPEG = 61,
		/// <summary>
		/// NW484 comes after NW47X here (62, 63), while in the ND300 block it comes right after
		/// NS202.
		/// </summary>
		CAC_ND200_MELBETEC_NW484_MJPEG = 62,
		CAC_ND200_MELBETEC_NW484_MPEG4 = 63,
		/// <summary>
		/// As in the ND300 block, the last two entries are single MJPEG values, ending the block at
		/// 65.
		/// </summary>
		CAC_ND200_MELBETEC_HCM381_MJPEG = 64,
		CAC_ND200_MELBETEC_HCE481_MJPEG = 65,
		/// <summary>
		/// ND200 with AXIS: 66 to 73, eight entries with NONE, matching
		/// NO_OF_CAMERA_AND_COMPRESSION_ND200_AXIS_KINDS = 8.
		/// </summary>
		CAC_ND200_AXIS_NONE = 66,
		/// <summary>
		/// 241S and the 241Q_n entries keep the order of the ND300 AXIS block, so their offsets
		/// from the block start match: 67 - 66 = 1 here and 30 - 29 = 1 there.
		/// </summary>
		CAC_ND200_AXIS_241S_MJPEG = 67,
		/// <summary>
		/// The 241Q_n entries run 68 to 71, so 241Q_k is 67 + k.
		/// </summary>
		CAC_ND200_AXIS_241Q_1_MJPEG = 68,
		CAC_ND200_AXIS_241Q_2_MJPEG = 69,
		CAC_ND200_AXIS_241Q_3_MJPEG = 70,
		CAC_ND200_AXIS_241Q_4_MJPEG = 71,
		/// <summary>
		/// The 210 and 23XD entries, 72 and 73, have no ND300 counterpart, which makes this block 8
		/// long against 6.
		/// </summary>
		CAC_ND200_AXIS_210_MJPEG = 72,
		/// <summary>
		/// 73 is the largest combination value; a new entry after it would start at 74, the sum of
		/// all four counts.
		/// </summary>
		CAC_ND200_AXIS_23XD_MJPEG = 73,
		/// <summary>
		/// ND300の組み合わせ数
		/// </summary>
		NO_OF_CAMERA_AND_COMPRESSION_ND300_MELBETEC_KINDS = 29,
		/// <summary>
		/// ND300（Axis）の組み合わせ数
		/// </summary>
		NO_OF_CAMERA_AND_COMPRESSION_ND300_AXIS_KINDS = 6,
		/// <summary>
		/// ND200の組み合わせ数
		/// </summary>
		NO_OF_CAMERA_AND_COMPRESSION_ND200_MELBETEC_KINDS = 31,
		/// <summary>
		/// ND200（Axis）の組み合わせ数
		/// </summary>
		NO_OF_CAMERA_AND_COMPRESSION_ND200_AXIS_KINDS = 8
	}

	/// <summary>
	/// 検知感度定義
	/// </summary>
	public enum eSaDetectSensitiveKinds
	{
		/// <summary>
		/// 不明
		/// </summary>
		SENSITIVE_UNKNOWN = -1,
		/// <summary>
		/// SENSITIVE_Max is 0 and the scale runs to SENSITIVE_5_LOW at 5, so a smaller value means
		/// a higher sensitivity; NO_OF_DETECT_SENSITIVE_KINDS is 6 because it counts the 0 entry
		/// too.
		/// </summary>
		SENSITIVE_Max = 0,
		SENSITIVE_1 = 1,
		SENSITIVE_2 = 2,
		/// <summary>
		/// Only 3, 4 and 5 carry a HIGH, MID or LOW tag; 0 to 2 sit on the higher side of HIGH on
		/// the same scale.
		/// </summary>
		SENSITIVE_3_HIGH = 3,
		SENSITIVE_4_MID = 4,
		/// <summary>
		/// The named scale ends at 5 and 6 is taken by the count, so a valid value on this scale is
		/// 0 to 5.
		/// </summary>
		SENSITIVE_5_LOW = 5,
		/// <summary>
		/// 種類定義の数
		/// </summary>
		NO_OF_DETECT_SENSITIVE_KINDS = 6,
		/// <summary>
		/// A second, 15-step scale reuses 0 to 14 in the same enum, so 0 to 5 each name both a
		/// SENSITIVE_ entry and a SensitiveNP502 entry, and 6 is both NO_OF_DETECT_SENSITIVE_KINDS
		/// and SensitiveNP502_9; which scale a value belongs to must come from context.
		/// </summary>
		SensitiveNP502_15High = 0,
		SensitiveNP502_14 = 1,
		SensitiveNP502_13 = 2,
		/// <summary>
		/// Values 3, 4 and 5 here are SensitiveNP502_12, _11 and _10, while the same numbers are
		/// SENSITIVE_3_HIGH, _4_MID and _5_LOW on the first scale; the middle of this scale is at
		/// 7, not 4.
		/// </summary>
		SensitiveNP502_12 = 3,
		SensitiveNP502_11 = 4,
		SensitiveNP502_10 = 5,
		SensitiveNP502_9 = 6,
		/// <summary>
		/// The number in each name is 15 minus the value: SensitiveNP502_8Mid is 7, and 15 - 7 = 8;
		/// as on the first scale, a smaller value is a higher sensitivity.
		/// </summary>
		SensitiveNP502_8Mid = 7,
		SensitiveNP502_7 = 8,
		SensitiveNP502_6 = 9,
		/// <summary>
		/// SensitiveNP502_5 is 10, and the low end, 1Low, is the largest value at 14.
		/// </summary>
		SensitiveNP502_5 = 10,
		SensitiveNP502_4 = 11,
		SensitiveNP502_3 = 12,
		SensitiveNP502_2 = 13,
		/// <summary>
		/// This scale has no count member; its 15 entries end at 14.
		/// </summary>
		SensitiveNP502_1Low = 14
	}

	//------------------------------------------------------------
	//	Listboxに登録する機器機種リスト
	//------------------------------------------------------------
	#endregion

	#region サポートバージョン
	//-----------------------------------------------------
	//	カメラサポートバージョン一覧
	//-----------------------------------------------------
	public enum eCameraSupportedVersions
	{
		/// <summary>
		/// NF28X
		/// </summary>
		VER_SUPPORT_CAM_NF28X_MAJOR													= 1,	//MAJOR
		/// <summary>
		/// NF28X-1.0
		/// </summary>
		VER_SUPPORT_CAM_NF28X_MINOR													= 0,	//MINOR
		/// <summary>
		/// NP24X
		/// </summary>
		VER_SUPPORT_CAM_NP24X_MAJOR													= 1,	//MAJOR
		/// <summary>
		/// NP24X-1.1
		/// </summary>
		VER_SUPPORT_CAM_NP24X_MINOR													= 2,	//MINOR
		/// <summary>
		/// NP10X
		/// </summary>
		VER_SUPPORT_CAM_NP100X_MAJOR												= 1,	//MAJOR
		/// <summary>
		/// NP10X-1.0
		/// </summary>
		VER_SUPPORT_CAM_NP100X_MINOR												= 2,	//MINOR
		/// <summary>
		/// NS202
		/// </summary>
		VER_SUPPORT_CAM_NS202_MAJOR													= 1,	//MAJOR
		/// <summary>
		/// NS202
		/// </summary>
		VER_SUPPORT_CAM_NS202_MINOR1												= 0,	//MINOR
		/// <summary>
		/// NS202-1.3
		/// </summary>
		VER_SUPPORT_CAM_NS202_MINOR2												= 1,	//MINOR
		/// <summary>
		/// NS202A
		/// </summary>
		VER_SUPPORT_CAM_NS202A_MAJOR												= 2,	//MAJOR
		/// <summary>
		/// NS202A
		/// </summary>
		VER_SUPPORT_CAM_NS202A_MINOR												= 0,	//MINOR
		/// <summary>
		/// NW484
		/// </summary>
		VER_SUPPORT_CAM_NW484_MAJOR													= 1,	//MAJOR
		/// <summary>
		/// NW484
		/// </summary>
		VER_SUPPORT_CAM_NW484_MINOR													= 0,	//MINOR
		/// <summary>
		/// NT304
		/// </summary>
		VER_SUPPORT_CAM_NT304_MAJOR													= 1,	//MAJOR
		/// <summary>
		/// NT304-1.0
		/// </summary>
		VER_SUPPORT_CAM_NT304_MINOR1												= 0,	//MINOR
		/// <summary>
		/// NT304-2.0
		/// </summary>
		VER_SUPPORT_CAM_NT304_MINOR2												= 1  	//MINOR
	};

	//-----------------------------------------------------
	//	レコーダサポートバージョン一覧
	//-----------------------------------------------------
	public enum eRecorderSupportedVersions
	{
		/// <summary>
		/// Dummy
		/// </summary>
		Dummy																		= 0,
		/// <summary>
		/// ND200
		/// </summary>
		VER_SUPPORT_ND2_MAJOR														= 2,	//MAJOR
		/// <summary>
		/// ND200
		/// </summary>
		VER_SUPPORT_ND2_MINOR														= 20,	//MINOR
		/// <summary>
		/// ND3xx
		/// </summary>
		VER_SUPPORT_ND3_MAJOR														= 4,	//MAJOR
		/// <summary>
		/// ND3xx
		/// </summary>
		VER_SUPPORT_ND3_MINOR														= 60,	//MINOR
		/// <summary>
		/// ND4
		/// </summary>
		VER_SUPPORT_ND4_MAJOR														= 1,	//MAJOR
		/// <summary>
		/// ND4
		/// </summary>
		VER_SUPPORT_ND4_MINOR														= 10,	//MINOR
		/// <summary>
		/// Voice Rec.
		/// </summary>
		VER_VOICE_REC																= 2		// Voice Rec. Supported from this version
	}

	#endregion

	#region 診断情報出力モジュールコードの定義
	//-----------------------------------------------------
	//	診断情報出力モジュールコードの定義
	//-----------------------------------------------------
	public enum eSaEmergencyRecRateKinds { 
		/// <summary>
		/// Off
		/// </summary>
		ER_RATE_UNKNOWN_OFF										= 0,		// unknown
		/// <summary>
		/// Off
		/// </summary>
		ER_RATE_MJPEG_OFF										= 1,		// v1,2 stream
		/// <summary>
		/// 1p/s
		/// </summary>
		ER_RATE_MJPEG_1					      					= 2,		// v1,2 stream
		/// <summary>
		/// 2p/s
		/// </summary>
		ER_RATE_MJPEG_2					      					= 3,		// v1,2,3,4 stream
		/// <summary>
		/// 3p/s
		/// </summary>
		ER_RATE_MJPEG_3					      					= 4,		// v1,2,3,4 stream
		/// <summary>
        /// 5p/s
        /// </summary>
		ER_RATE_MJPEG_5					      					= 5,		// v1,2,3,4 stream
		/// <summary>
        /// 10p/s
        /// </summary>
		ER_RATE_MJPEG_10				      					= 6,		// v1,2,3,4 stream
		/// <summary>
        /// 15p/s
        /// </summary>
		ER_RATE_MJPEG_15				      					= 7,		// v1,2,3,4 stream
		/// <summary>
        /// ?? p/s
        /// </summary>
		ER_RATE_MJPEG_ALL				      					= 8,		// v1,2 stream
		/// <summary>
        /// Off
        /// </summary>
		ER_RATE_MPEG4_OFF				      					= 9,		// v3,4,5,... stream
		/// <summary>
        /// ?? p/s
        /// </summary>
		ER_RATE_MPEG4_ALL				      					= 10,		// v3,4 stream
		/// <summary>
        /// i Frame
        /// </summary>
		ER_RATE_MPEG4_IFRAME			      					= 11,		// v3,4 stream
		/// <summary>
        /// Off
        /// </summary>
		ER_RATE_JPEG_OFF				      					= 12,	// ? stream
		/// <summary>
        /// 1p/s
        /// </summary>
		ER_RATE_JPEG_1					      					= 13,	// ? stream
		/// <summary>
        /// 2p/s
        /// </summary>
		ER_RATE_JPEG_2					      					= 14,	// ? stream
		/// <summary>
        /// 3p/s
        /// </summary>
		ER_RATE_JPEG_3					      					= 15,	// ? stream
		/// <summary>
        /// 5p/s
        /// </summary>
		ER_RATE_JPEG_5					      					= 16,	// ? stream
		/// <summary>
        /// 10p/s
        /// </summary>
		ER_RATE_JPEG_10					      					= 17,	// ? stream
		/// <summary>
        /// 15p/s
        /// </summary>
		ER_RATE_JPEG_15					      					= 18,	// ? stream
		/// <summary>
        /// Off
        /// </summary>
		ER_RATE_OFF						      					= 19,		// ? stream
		/// <summary>
        /// ?? p/s
        /// </summary>
		ER_RATE_H264_ALL				      					= 20,		// v6 stream
		/// <summary>
        /// i Frame
        /// </summary>
		ER_RATE_H264_IFRAME				      					= 21,		// v6 stream
		/// <summary>
        /// 1 p/s
        /// </summary>
		ER_RATE_1						      					= 22,		// v5 stream
		/// <summary>
        /// 2 p/s
        /// </summary>
		ER_RATE_2						      					= 23,		// v5 stream
		/// <summary>
        /// 3 p/s
        /// </summary>
		ER_RATE_3						      					= 24,		// v5 stream
		/// <summary>
        /// 5 p/s
        /// </summary>
		ER_RATE_5						      					= 25,		// v5 stream
		/// <summary>
        /// 10 p/s
        /// </summary>
		ER_RATE_10						      					= 26,		// v5 stream
		/// <summary>
        /// 15 p/s
        /// </summary>
		ER_RATE_15						      					= 27,		// v5 stream
		/// <summary>
        /// 30 p/s
        /// </summary>
		ER_RATE_ALL						      					= 28,		// v5 stream
		/// <summary>
        /// i Frame
        /// </summary>
		ER_RATE_IFRAME					      					= 29,		// v5 stream
		/// <summary>
        /// 不明
        /// </summary>
		ER_RATE_NUM						      					= 30,
		/// <summary>
		/// 不明時の種類の定義数
		/// </summary>
		NO_OF_EMERGENCY_REC_RATE_UNKNOWN_KINDS					= 1,
		/// <summary>
		/// MJPEGの種類の定義数
		/// </summary>
		NO_OF_EMERGENCY_REC_RATE_MJPEG_KINDS					= 8,
		/// <summary>
		/// MPEG4の種類の定義数
		/// </summary>
		NO_OF_EMERGENCY_REC_RATE_MPEG4_KINDS					= 3,
		/// <summary>
		/// JPEGの種類の定義数
		/// </summary>
		NO_OF_EMERGENCY_REC_RATE_JPEG_KINDS						= 7
	};
	//    
	//-----------------------------------------------------
	/// <summary>
	/// 緊急時記録間隔モード定義
	/// </summary>
	public enum eSaEmergencyRecVoiceKinds { 
		/// <summary>
		/// オン
		/// </summary>
		On			= 0,
		/// <summary>
		/// オフ
		/// </summary>
		Off			= 1 ,
		/// <summary>
		/// 未設定
		/// </summary>
		NotSet		= 2 ,
		/// <summary>
		/// 種類の定義数
		/// </summary>
		NoOfKinds				}
	//-----------------------------------------------------
	#endregion

	#region 共通部品他で使用するEnum
	//-----------------------------------------------------
	//	共通部品他で使用するEnum
	//-----------------------------------------------------
	/// <summary>
	/// 異常終了タイプの定義
	/// </summary>
	public enum eSaAbortKinds		    {	NoOfKinds = 2,
											/// <summary>
											/// NoOfKinds is declared first but every value is
											/// explicit, so declaration order has no effect: UPLOAD
											/// 0, DOWNLOAD 1, count 2.
											/// </summary>
											UPLOAD = 0,
											DOWNLOAD = 1
											};
	/// <summary>
	/// 処理状態
	/// </summary>
	public enum eProgressDeviceStates		    {
												/// <summary>
												/// 待ち
												/// </summary>
												Wait = 0,
												/// <summary>
												/// 実行中
												/// </summary>
												Run = 1,
												/// <summary>
												/// 終了
												/// </summary>
												Terminated = 2,
											};
	/// <summary>
	/// 共通の文言ID(機器情報ファイル読み込み中のプログレス表示)
	/// </summary>
	public enum eMessageID					{
												/// <summary>
												/// 読み込み中の表題
												/// </summary>
												DevFileLoadTitle = 30001005,
												/// <summary>
												/// 読み込み中の注釈
												/// </summary>
												DevFileLoadMsg = 30001006,
											};
	/// <summary>
	/// 時刻調整タイプ
	/// </summary>
	public enum eSaCamTimeAdjustKinds     {	/// <summary>
												/// マニュアル
												/// </summary>
												Manual	= 0,
												/// <summary>
												/// NTP
												/// </summary>
												NTP		= 1,
												/// <summary>
												/// 種類の定義数
												/// </summary>
												NoOfKinds = 2}
	//-----------------------------------------------------
	//	辞書で使うdefines
	//-----------------------------------------------------
	/// <summary>
	/// 曜日定義
	/// </summary>
	public enum eSaDayOfTheWeekKinds         {	NoOfKinds = 9 ,
											/// <summary>
											/// MON starts at 0, whereas System.DayOfWeek puts
											/// Sunday at 0 and Monday at 1, so a DayOfWeek value
											/// cannot be cast to this enum directly.
											/// </summary>
											MON = 0,
											TUE = 1,
											WED = 2,
											THU = 3,
											FRI = 4,
											SAT = 5,
											/// <summary>
											/// SUN is 6, the last of the seven days.
											/// </summary>
											SUN = 6,
											/// <summary>
											/// Daily and Ext extend the seven days to 9 kinds, the
											/// value of NoOfKinds.
											/// </summary>
											Daily = 7,
											Ext = 8};
	//-----------------------------------------------------
	//	コンボボックスで使用するEnum
	//-----------------------------------------------------
	/// <summary>
	/// パスワードの定義
	/// </summary>
	public enum eSaAccessAuthorityKinds { 		Level1 = 0,
												/// <summary>
												/// Four levels 0 to 3 and Admin at 4 make NoOfKinds
												/// 5, so Admin counts as one of the kinds.
												/// </summary>
												Level2 = 1,
												Level3 = 2,
												Level4 = 3,
												/// <summary>
												/// Admin has the highest value, 4, and the levels
												/// from Level1 upward follow the numbers.
												/// </summary>
												Admin = 4,
												NoOfKinds = 5}
	/// <summary>
	/// 日付表示形式
	/// </summary>
	public enum eSaDateFormatKinds        {		YY_MM_DD = 0,
												/// <summary>
												/// Three formats numbered 0 to 2, the index range
												/// below NoOfKinds 3.
												/// </summary>
												MMM_DD_YY = 1,
												DD_MMM_YY = 2,
												NoOfKinds = 3}
	/// <summary>
	/// 国コードタイプ
	/// </summary>
	public enum CountryDestinationTypes { P = 0, G = 1, J = 2, None = -1}
	/// <summary>
	/// 映像信号方式
	/// </summary>
	public enum TelevisionEncodingTypes { NTSC = 1, PAL = 2}
	#endregion

	#region 機器のデータ型
	//-----------------------------------------------------
	//	記録の画質フレームレート
	//-----------------------------------------------------
	/// <summary>
	/// 伝送優先定義
	/// </summary>
	public enum MpegTransmissionPriorityKinds { ConstantBitRate = 0 , FrameRate = 1}
	//-----------------------------------------------------
	//	緊急時記録の画質フレームレート
	//-----------------------------------------------------
	/// <summary>
	/// フレームレート定義
	/// </summary>
	public enum MpegFrameRateKinds { Rate1fps = 0, Rate3fps = 1, Rate5fps = 2, Rate7dot5fps = 3, Rate10fps = 4,
		/// <summary>
		/// Values are list indexes, not frame rates: Rate7dot5fps is 3 and Rate30fps is 7, so a
		/// rate has to be looked up by member rather than read from the number; there is no count
		/// member, and the eight entries run 0 to 7.
		/// </summary>
		Rate15fps = 5, Rate20fps = 6, Rate30fps = 7}
	//-----------------------------------------------------
	//	ネットワーク細項目
	//-----------------------------------------------------
	/// <summary>
	/// 帯域制限の定義
	/// </summary>
	public enum eNetworkBandwidthKinds { Bps0_1M = 0, Bps0_2M = 1, Bps0_3M = 2, Bps0_5M = 3, Bps1M = 4, Bps2M = 5, Bps3M = 6, BpsUnlimit = 7}
	//-----------------------------------------------------
	//	SDメモリ空き容量警告通知タイミング
	//-----------------------------------------------------
	/// <summary>
	/// 空き容量のタイプ定義
	/// </summary>
	public enum SDMemoryNoticeFreeCapacity { Percent2 = 0 , Percent5 = 1, Percent10 = 2, Percent20 = 3, Percent50 = 4}
	//-----------------------------------------------------
	//	IP簡単接続セキュリティタイム
	//-----------------------------------------------------
	/// <summary>
	/// IPEasyValidTime
	/// </summary>
	public enum IPEasyValidTime { IPEVT20Minutes = 0 , IPEVTUnlimited = 1}
	//-----------------------------------------------------
	//	MPEGマルチキャストポート範囲
	//-----------------------------------------------------
	//-----------------------------------------------------
	//	MPEGマルチキャストTTL
	//-----------------------------------------------------
	//-----------------------------------------------------
	//	MPEG最大配信クライアント数
	//-----------------------------------------------------
	/// <summary>
	/// クライアント定義
	/// </summary>
	public enum eMpegMaxDeliveryClientCount					{ 
		/// <summary>
		/// 値未上書時をダミーとして定義
		/// </summary>			
		Dummy = 0, 
		/// <summary>
		/// 最小
		/// </summary>
		MaxDeliveryClientCountFrom = 1, 
		/// <summary>
		/// 最大
		/// </summary>
		MaxDeliveryClientCountTo = 8
		}
	//-----------------------------------------------------
	//	MPEG マルチキャストポート
	//-----------------------------------------------------
	//-----------------------------------------------------
	//	MPEGユニキャスト（映像）ポート範囲
	//-----------------------------------------------------
	//-----------------------------------------------------
	//	MPEGユニキャスト（音声）ポート範囲
	//-----------------------------------------------------
	/// <summary>
	/// 値未上書時をダミーとして定義
	/// </summary>
	public enum eMpegMulticastPorts												{ 			
		/// <summary>
		/// 値未上書時をダミーとして定義
		/// </summary>			
		Dummy = 0, 
		/// <summary>
		/// 最小
		/// </summary>
		MpegMulticastPortRangeFrom = 1024, 
		/// <summary>
		/// 最大
		/// </summary>
		MpegMulticastPortRangeTo = 50000
		}
	/// <summary>
	/// 値未上書時をダミーとして定義
	/// </summary>
	public enum eMpegUnicastImagePorts												{ 			
		/// <summary>
		/// 値未上書時をダミーとして定義
		/// </summary>			
		Dummy = 0, 
		/// <summary>
		/// 設定可能な値の最小
		/// </summary>
		MpegUnicastImagePortRangeFrom = 1024, 
		/// <summary>
		/// 設定可能な値の最大
		/// </summary>
		MpegUnicastImagePortRangeTo = 50000
		}
	/// <summary>
	/// 値未上書時をダミーとして定義
	/// </summary>
	public enum eMpegUnicastAudioPorts												{ 			
		/// <summary>
		/// 値未上書時をダミーとして定義
		/// </summary>			
		Dummy = 0, 
		/// <summary>
		/// 設定可能な値の最小
		/// </summary>
		MpegUnicastAudioPortRangeFrom = 1024, 
		/// <summary>
		/// 設定可能な値の最大
		/// </summary>
		MpegUnicastAudioPortRangeTo = 50000
		}
	/// <summary>
	/// 値未上書時をダミーとして定義
	/// </summary>
	public enum eMpegMulticastTtl 												{ 			
		/// <summary>
		/// 値未上書時をダミーとして定義
		/// </summary>			
		Dummy = 0, 
		/// <summary>
		/// 設定可能な値の最小
		/// </summary>
		MpegMulticastTtlRangeFrom = 1, 
		/// <summary>
		/// 設定可能な値の最大
		/// </summary>
		MpegMulticastTtlRangeTo = 254
		}

	/// <summary>
	/// 値未上書時をダミーとして定義
	/// </summary>
	public enum eMpegRtspPortNo 												{ 			
		/// <summary>
		/// 値未上書時をダミーとして定義
		/// </summary>
		Dummy = 0, 
		/// <summary>
		/// 設定可能な値の最小
		/// </summary>
		MpegRtspPortNoRangeFrom = 1, 
		/// <summary>
		/// 設定可能な値の最大
		/// </summary>
		MpegRtspPortNoRangeTo = 65535
		}
	//-----------------------------------------------------
	//	MPEGの画質
	//-----------------------------------------------------
	/// <summary>
	/// 送信エンコード型
	/// </summary>
	public enum MpegVideoEncodingFormat					{ 	Unknown = -1, 
		/// <summary>
		/// MPEG4
		/// </summary>
		MPEG4 = 1, 
		/// <summary>
		/// H264
		/// </summary>
		H264 = 0
		}
	/// <summary>
	/// Jpeg撮影モード
	/// </summary>
	public enum JpegImageCaptureMode					{ 	/// <summary>
		/// 1.3M
		/// </summary>
		MegaPixel_1_3M = 0, 
		/// <summary>
		/// 3M
		/// </summary>
		MegaPixel_3M = 1
		}
	#endregion
}
