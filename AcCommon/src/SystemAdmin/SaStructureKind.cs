/*
 * Declares integer-backed enumerations for device setting choices: switches, codecs, image
 * quality, bit rates, frame intervals, recording and live-video rates, buzzer durations, line
 * speeds and option categories. Most are zero-based and end in a count member whose auto-assigned
 * value equals the number of choices above it. The rate and buzzer enums pack several
 * model-specific blocks back to back, followed by a generic block. Extra count members give each
 * block's size and reuse values of real members. The types have no behavior, so their meaning
 * rests on numeric value and order, and inserting a member shifts every value after it.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
	/// <summary>
	/// Off is 0 and On is 1, so NoOfKinds becomes 2; inserting a member above NoOfKinds raises it
	/// by one, and the same holds for every enum here that ends in an auto-assigned count.
	/// </summary>
	public enum eSaOnOffKinds
	{
		Off = 0,
		On,
		
		NoOfKinds
	};

	public enum eSaEnableKinds
	{
		False = 0,
		True,

		NoOfKinds
	};

	public enum eSaManufacturerKinds
	{
		Lorvolin = 0,
		Axis,

		NoOfKinds
	};

	public enum eSaFileKinds
	{
		BIN = 0,
		CSV,

		NoOfKinds
	};

	/// <summary>
	/// On is 0 and Off is 1 here, the reverse of eSaOnOffKinds, so a numeric cast between the two
	/// swaps their meaning; NoOfKinds is 5 and includes Unknown as a kind.
	/// </summary>
	public enum eSaLiveAudioKinds
	{
		On = 0,
		Off,
		Recv,
		RecvSend,
		Unknown,

		NoOfKinds
	};

	public enum eSaMediaKinds
	{
		SD = 0,

		NoOfKinds
	};

	public enum eSaMicInputVolumeKinds
	{
		MIV_HIGH = 0,
		MIV_MIDDLE,
		MIV_LOW,
		MIV_LINE_HIGH,
		MIV_LINE_MIDDLE,
		MIV_LINE_LOW,

		NoOfKinds
	};

	public enum eSaMicInputIntervalKinds
	{
		MII_20_MSEC = 0,
		MII_40_MSEC,
		MII_80_MSEC,
		MII_160_MSEC,

		NoOfKinds
	};

	/// <summary>
	/// The six codecs plus IMGC_DIS_JPEG take 0 to 6, so NoOfKinds is 7; IMGC_UNKNOWN is set to -1
	/// so it stays outside the 0 to NoOfKinds-1 range and does not shift the count.
	/// </summary>
	public enum eSaImageCompressionKinds
	{
		IMGC_MJPEG = 0,
		IMGC_MPEG4,
		IMGC_MPEG4_1,
		IMGC_MPEG4_2,
		IMGC_H264_1,
		IMGC_H264_2,
		IMGC_DIS_JPEG,

		NoOfKinds,

		IMGC_UNKNOWN = -1,
	};

	public enum eSaMpegDeliveryTypes
	{
		Uni = 0,
		UniManual,
		Multi,

		NoOfKinds
	};

	/// <summary>
	/// Both values are written out, so reordering the members would not change them; NoOfKinds is
	/// still auto-assigned as 2.
	/// </summary>
	public enum eSaMpegDeliveryModes
	{
		CGI = 0,
		RTSP = 1,

		NoOfKinds
	};

	/// <summary>
	/// The MJPEG levels take 0 to 9 and the three MPEG4 priorities follow at 10 to 12, so MPEG4
	/// choice i has value 10 + i.
	/// </summary>
	public enum eSaImageQualityKinds
	{
		IMGQ_MJPEG_TOP_QUALITY = 0,
		IMGQ_MJPEG_HIGH_QUALITY,
		IMGQ_MJPEG_QUALITY_2,
		IMGQ_MJPEG_QUALITY_3,
		IMGQ_MJPEG_QUALITY_4,
		IMGQ_MJPEG_NORMAL_QUALITY,
		IMGQ_MJPEG_QUALITY_6,
		IMGQ_MJPEG_QUALITY_7,
		IMGQ_MJPEG_QUALITY_8,
		IMGQ_MJPEG_LOW_QUALITY,
		IMGQ_MPEG4_PRIORITY_MOTION,
		IMGQ_MPEG4_PRIORITY_NORMAL,
		IMGQ_MPEG4_PRIORITY_QUALITY,

		/// <summary>
		/// These counts are set by hand and share values with real members: 10 equals
		/// IMGQ_MPEG4_PRIORITY_MOTION and 3 equals IMGQ_MJPEG_QUALITY_3, so Enum.GetName or
		/// ToString on such a value may return either name.
		/// </summary>
		NO_OF_IMG_QUALITY_MJPEG_KINDS = 10,
		NO_OF_IMG_QUALITY_MPEG4_KINDS = 3,
	};

	/// <summary>
	/// Values follow declaration order, not rate order: MPEG4_ENA_MBR_32K is 17 and
	/// MPEG4_ENA_MBR_192K is 18, after the 8192K and unlimited entries, so sorting by value does
	/// not sort by bit rate.
	/// </summary>
	public enum eSaMpeg4MaxBitRateKinds
	{
		MPEG4_ENA_MBR_64K,
		MPEG4_ENA_MBR_128K,
		MPEG4_ENA_MBR_256K,
		MPEG4_ENA_MBR_384K,
		MPEG4_ENA_MBR_512K,
		MPEG4_ENA_MBR_768K,
		MPEG4_ENA_MBR_1024K,
		MPEG4_ENA_MBR_1536K,
		MPEG4_ENA_MBR_2048K,
		MPEG4_ENA_MBR_3072K,
		MPEG4_ENA_MBR_4096K,
		MPEG4_DIS_MBR_6144K, // これ以下の設定値はND100以下の機種が対象なので、項目を追加する場合は、必ず以下の行から後ろへ追加する事
		MPEG4_ENA_MBR_6144K,
		MPEG4_ENA_MBR_F4096,
		MPEG4_ENA_MBR_8192K,
		MPEG4_ENA_MBR_UnlimitPriorityFrameRate,
		MPEG4_ENA_MBR_Unlimit,
		MPEG4_ENA_MBR_32K,
		MPEG4_ENA_MBR_192K,


		/// <summary>
		/// Counts only the first block, 0 to 10 (64K through 4096K), and equals the value of
		/// MPEG4_DIS_MBR_6144K.
		/// </summary>
		NO_OF_ENABLED_MAX_BIT_RATE_KINDS = 11,
	};

	public enum eSaJpegInterval
	{
		JpegInterval0_1fps = 0,
		JpegInterval0_2fps,
		JpegInterval0_33fps,
		JpegInterval0_5fps,
		JpegInterval1fps,
		JpegInterval2fps,
		JpegInterval3fps,
		JpegInterval5fps,
		JpegInterval6fps,
		JpegInterval10fps,
		JpegInterval15fps,
		JpegInterval30fps,

		NoOfKinds,
	};

	public enum eSaPollIntervalKinds
	{
		NTP_INTERVAL_01H = 0,
		NTP_INTERVAL_02H,
		NTP_INTERVAL_06H,
		NTP_INTERVAL_12H,
		NTP_INTERVAL_24H,

		NoOfKinds,
	};


	public enum eSaMpegRefreshCycles
	{
		MpegRefreshCycle0_2 = 0,
		MpegRefreshCycle0_33,
		MpegRefreshCycle0_5,
		MpegRefreshCycle1,
		MpegRefreshCycle2,
		MpegRefreshCycle3,
		MpegRefreshCycle4,
		MpegRefreshCycle5,

		NoOfKinds,
	};

	/// <summary>
	/// The count is written by hand as 6 to match BPS_AUTO through BPS_1000FULL, so it does not
	/// follow an inserted member the way an auto-assigned count would.
	/// </summary>
	public enum eSaLineSpeedKinds
	{
		BPS_AUTO = 0,
		BPS_10HALF,
		BPS_10FULL,
		BPS_100HALF,
		BPS_100FULL,
		BPS_1000FULL,

		NO_OF_BPS_KINDS = 6,
	};






	/// <summary>
	/// NoOfKinds is 6 because IMGCS_Disable is declared as one of the choices.
	/// </summary>
	public enum eSaImageCaptureSizeKinds
	{
		IMGCS_QVGA = 0,		// 320x240
		IMGCS_VGA,			// 640x480
		IMGCS_1280x960,
		IMGCS_2048x1536,
		IMGCS_192x144,
		IMGCS_Disable,

		NoOfKinds
	};





	/// <summary>
	/// Blocks run in order: one unknown entry at 0, MJPEG at 1 to 12, MPEG4 at 13 to 15, JPEG at 16
	/// to 26, then the generic block from MSR_RATE_OFF at 27 up to MSR_RATE_NUM at 42.
	/// </summary>
	public enum eSaManualOrScheduleRecRateKinds 
	{
		MSR_RATE_UNKNOWN_OFF = 0,
		MSR_RATE_MJPEG_OFF,
		MSR_RATE_MJPEG_DOT_1,
		MSR_RATE_MJPEG_DOT_2,
		MSR_RATE_MJPEG_DOT_3,
		MSR_RATE_MJPEG_DOT_5,
		MSR_RATE_MJPEG_1,
		MSR_RATE_MJPEG_2,
		MSR_RATE_MJPEG_3,
		MSR_RATE_MJPEG_5,
		MSR_RATE_MJPEG_10,
		MSR_RATE_MJPEG_15,
		MSR_RATE_MJPEG_ALL,
		MSR_RATE_MPEG4_OFF,
		MSR_RATE_MPEG4_ALL,
		MSR_RATE_MPEG4_IFRAME,
		MSR_RATE_JPEG_OFF,
		MSR_RATE_JPEG_DOT_1,
		MSR_RATE_JPEG_DOT_2,
		MSR_RATE_JPEG_DOT_3,
		MSR_RATE_JPEG_DOT_5,
		MSR_RATE_JPEG_1,
		MSR_RATE_JPEG_2,
		MSR_RATE_JPEG_3,
		MSR_RATE_JPEG_5,
		MSR_RATE_JPEG_10,
		MSR_RATE_JPEG_15,
		MSR_RATE_OFF,
		MSR_RATE_H264_ALL,
		MSR_RATE_H264_IFRAME,
		MSR_RATE_DOT_1,
		MSR_RATE_DOT_2,
		MSR_RATE_DOT_3,
		MSR_RATE_DOT_5,
		MSR_RATE_1,
		MSR_RATE_2,
		MSR_RATE_3,
		MSR_RATE_5,
		MSR_RATE_10,
		MSR_RATE_15,
		MSR_RATE_ALL,
		MSR_RATE_IFRAME,
		MSR_RATE_NUM,


		/// <summary>
		/// A block starts at the sum of the counts before it; for example, JPEG starts at 1 + 12 +
		/// 3 = 16. The generic block has no count of its own. Each count also equals a real
		/// member's value, such as 12 for MSR_RATE_MJPEG_ALL.
		/// </summary>
		NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_UNKNOWN_KINDS = 1,
		NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_MJPEG_KINDS = 12,
		NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_MPEG4_KINDS = 3,
		NO_OF_MANUAL_OR_SCHEDULE_REC_RATE_JPEG_KINDS = 11,
	};

	/// <summary>
	/// After the unknown entry at 0 come three model blocks: the first at 1 to 26 (12 + 3 + 11),
	/// the second at 27 to 44 (8 + 3 + 7) and the third at 45 to 62 (8 + 3 + 7). The generic block
	/// then runs from PR_RATE_OFF at 63 to PR_RATE_NUM at 80.
	/// </summary>
	public enum eSaPostRecRateKinds 
	{
		PR_RATE_UNKNOWN_OFF = 0,

		PR_RATE_ND300_MJPEG_OFF,	//  ND300用
		PR_RATE_ND300_MJPEG_DOT_1,
		PR_RATE_ND300_MJPEG_DOT_2,
		PR_RATE_ND300_MJPEG_DOT_3,
		PR_RATE_ND300_MJPEG_DOT_5,
		PR_RATE_ND300_MJPEG_1,
		PR_RATE_ND300_MJPEG_2,
		PR_RATE_ND300_MJPEG_3,
		PR_RATE_ND300_MJPEG_5,
		PR_RATE_ND300_MJPEG_10,
		PR_RATE_ND300_MJPEG_15,
		PR_RATE_ND300_MJPEG_ALL,
		PR_RATE_ND300_MPEG4_OFF,
		PR_RATE_ND300_MPEG4_ALL,
		PR_RATE_ND300_MPEG4_IFRAME,
		PR_RATE_ND300_JPEG_OFF,
		PR_RATE_ND300_JPEG_DOT_1,
		PR_RATE_ND300_JPEG_DOT_2,
		PR_RATE_ND300_JPEG_DOT_3,
		PR_RATE_ND300_JPEG_DOT_5,
		PR_RATE_ND300_JPEG_1,
		PR_RATE_ND300_JPEG_2,
		PR_RATE_ND300_JPEG_3,
		PR_RATE_ND300_JPEG_5,
		PR_RATE_ND300_JPEG_10,
		PR_RATE_ND300_JPEG_15,

		PR_RATE_ND200_MJPEG_OFF,	//  ND200用
		PR_RATE_ND200_MJPEG_1,
		PR_RATE_ND200_MJPEG_2,
		PR_RATE_ND200_MJPEG_3,
		PR_RATE_ND200_MJPEG_5,
		PR_RATE_ND200_MJPEG_10,
		PR_RATE_ND200_MJPEG_15,
		PR_RATE_ND200_MJPEG_ALL,
		PR_RATE_ND200_MPEG4_OFF,
		PR_RATE_ND200_MPEG4_ALL,
		PR_RATE_ND200_MPEG4_IFRAME,
		PR_RATE_ND200_JPEG_OFF,
		PR_RATE_ND200_JPEG_1,
		PR_RATE_ND200_JPEG_2,
		PR_RATE_ND200_JPEG_3,
		PR_RATE_ND200_JPEG_5,
		PR_RATE_ND200_JPEG_10,
		PR_RATE_ND200_JPEG_15,

		PR_RATE_ND400_MJPEG_OFF,	//  ND400用
		PR_RATE_ND400_MJPEG_1,
		PR_RATE_ND400_MJPEG_2,
		PR_RATE_ND400_MJPEG_3,
		PR_RATE_ND400_MJPEG_5,
		PR_RATE_ND400_MJPEG_10,
		PR_RATE_ND400_MJPEG_15,
		PR_RATE_ND400_MJPEG_ALL,
		PR_RATE_ND400_MPEG4_OFF,
		PR_RATE_ND400_MPEG4_ALL,
		PR_RATE_ND400_MPEG4_IFRAME,
		PR_RATE_ND400_JPEG_OFF,
		PR_RATE_ND400_JPEG_1,
		PR_RATE_ND400_JPEG_2,
		PR_RATE_ND400_JPEG_3,
		PR_RATE_ND400_JPEG_5,
		PR_RATE_ND400_JPEG_10,
		PR_RATE_ND400_JPEG_15,

		PR_RATE_OFF,
		PR_RATE_MPEG4_ALL,
		PR_RATE_MPEG4_IFRAME,
		PR_RATE_H264_ALL,
		PR_RATE_H264_IFRAME,
		PR_RATE_DOT_1,
		PR_RATE_DOT_2,
		PR_RATE_DOT_3,
		PR_RATE_DOT_5,
		PR_RATE_1,
		PR_RATE_2,
		PR_RATE_3,
		PR_RATE_5,
		PR_RATE_10,
		PR_RATE_15,
		PR_RATE_ALL,
		PR_RATE_IFRAME,
		PR_RATE_NUM,

		/// <summary>
		/// The counts are listed in a different order from the blocks. To find a block's start, add
		/// the counts of the blocks declared above it. For example, the second model's MJPEG block
		/// starts at 1 + 12 + 3 + 11 = 27.
		/// </summary>
		NO_OF_POST_REC_RATE_UNKNOWN_KINDS = 1,
		NO_OF_POST_REC_RATE_ND200_MJPEG_KINDS = 8,
		NO_OF_POST_REC_RATE_ND200_MPEG4_KINDS = 3,
		NO_OF_POST_REC_RATE_ND200_JPEG_KINDS = 7,
		NO_OF_POST_REC_RATE_ND300_MJPEG_KINDS = 12,
		NO_OF_POST_REC_RATE_ND300_MPEG4_KINDS = 3,
		NO_OF_POST_REC_RATE_ND300_JPEG_KINDS = 11,
		NO_OF_POST_REC_RATE_ND400_MJPEG_KINDS = 8,
		NO_OF_POST_REC_RATE_ND400_MPEG4_KINDS = 3,
		NO_OF_POST_REC_RATE_ND400_JPEG_KINDS = 7,


	};

	/// <summary>
	/// This enum has no unknown entry at 0. The three model blocks take 0 to 5, 6 to 9 and 10 to
	/// 13. ESDR_RATE_NOT_SET comes after them at 14, the generic block runs from 15, and
	/// ESDR_RATE_NUM is 21.
	/// </summary>
	public enum eSaEmergencySDRecRateKinds
	{
		ESDR_RATE_ND300_MJPEG_OFF = 0,
		ESDR_RATE_ND300_MJPEG_DOT_1,
		ESDR_RATE_ND300_MJPEG_DOT_2,
		ESDR_RATE_ND300_MJPEG_DOT_3,
		ESDR_RATE_ND300_MJPEG_DOT_5,
		ESDR_RATE_ND300_MJPEG_1,	

		ESDR_RATE_ND200_MJPEG_OFF,
		ESDR_RATE_ND200_MJPEG_DOT_1,
		ESDR_RATE_ND200_MJPEG_DOT_5,
		ESDR_RATE_ND200_MJPEG_1,

		ESDR_RATE_ND400_MJPEG_OFF,
		ESDR_RATE_ND400_MJPEG_DOT_1,
		ESDR_RATE_ND400_MJPEG_DOT_5,
		ESDR_RATE_ND400_MJPEG_1,

		ESDR_RATE_NOT_SET,
		ESDR_RATE_OFF,
		ESDR_RATE_DOT_1,
		ESDR_RATE_DOT_2,
		ESDR_RATE_DOT_3,
		ESDR_RATE_DOT_5,
		ESDR_RATE_1,
		ESDR_RATE_NUM,

		NO_OF_EMERGENCY_SD_REC_RATE_NOT_SET_KINDS = 1,

		NO_OF_EMERGENCY_SD_REC_RATE_ND300_MJPEG_KINDS = 6,
		NO_OF_EMERGENCY_SD_REC_RATE_ND200_MJPEG_KINDS = 4,
		NO_OF_EMERGENCY_SD_REC_RATE_ND400_MJPEG_KINDS = 4,
	};

	/// <summary>
	/// Values up to 62 follow the same layout as eSaPostRecRateKinds: the unknown entry at 0, then
	/// model blocks at 1 to 26, 27 to 44 and 45 to 62. LV_RATE_OFF follows at 63.
	/// </summary>
	public enum eSaLiveVideoRateKinds
	{
		LV_RATE_UNKNOWN_OFF = 0,

		LV_RATE_ND300_MJPEG_OFF,	//  ND300用
		LV_RATE_ND300_MJPEG_DOT_1,
		LV_RATE_ND300_MJPEG_DOT_2,
		LV_RATE_ND300_MJPEG_DOT_3,
		LV_RATE_ND300_MJPEG_DOT_5,
		LV_RATE_ND300_MJPEG_1,
		LV_RATE_ND300_MJPEG_2,
		LV_RATE_ND300_MJPEG_3,
		LV_RATE_ND300_MJPEG_5,
		LV_RATE_ND300_MJPEG_10,
		LV_RATE_ND300_MJPEG_15,
		LV_RATE_ND300_MJPEG_ALL,
		LV_RATE_ND300_MPEG4_OFF,
		LV_RATE_ND300_MPEG4_ALL,
		LV_RATE_ND300_MPEG4_IFRAME,
		LV_RATE_ND300_JPEG_OFF,
		LV_RATE_ND300_JPEG_DOT_1,
		LV_RATE_ND300_JPEG_DOT_2,
		LV_RATE_ND300_JPEG_DOT_3,
		LV_RATE_ND300_JPEG_DOT_5,
		LV_RATE_ND300_JPEG_1,
		LV_RATE_ND300_JPEG_2,
		LV_RATE_ND300_JPEG_3,
		LV_RATE_ND300_JPEG_5,
		LV_RATE_ND300_JPEG_10,
		LV_RATE_ND300_JPEG_15,

		LV_RATE_ND200_MJPEG_OFF,	//  ND200用
		LV_RATE_ND200_MJPEG_1,
		LV_RATE_ND200_MJPEG_2,
		LV_RATE_ND200_MJPEG_3,
		LV_RATE_ND200_MJPEG_5,
		LV_RATE_ND200_MJPEG_10,
		LV_RATE_ND200_MJPEG_15,
		LV_RATE_ND200_MJPEG_ALL,
		LV_RATE_ND200_MPEG4_OFF,
		LV_RATE_ND200_MPEG4_ALL,
		LV_RATE_ND200_MPEG4_IFRAME,
		LV_RATE_ND200_JPEG_OFF,
		LV_RATE_ND200_JPEG_1,
		LV_RATE_ND200_JPEG_2,
		LV_RATE_ND200_JPEG_3,
		LV_RATE_ND200_JPEG_5,
		LV_RATE_ND200_JPEG_10,
		LV_RATE_ND200_JPEG_15,

		LV_RATE_ND400_MJPEG_OFF,	//  ND400用
		LV_RATE_ND400_MJPEG_1,
		LV_RATE_ND400_MJPEG_2,
		LV_RATE_ND400_MJPEG_3,
		LV_RATE_ND400_MJPEG_5,
		LV_RATE_ND400_MJPEG_10,
		LV_RATE_ND400_MJPEG_15,
		LV_RATE_ND400_MJPEG_ALL,
		LV_RATE_ND400_MPEG4_OFF,
		LV_RATE_ND400_MPEG4_ALL,
		LV_RATE_ND400_MPEG4_IFRAME,
		LV_RATE_ND400_JPEG_OFF,
		LV_RATE_ND400_JPEG_1,
		LV_RATE_ND400_JPEG_2,
		LV_RATE_ND400_JPEG_3,
		LV_RATE_ND400_JPEG_5,
		LV_RATE_ND400_JPEG_10,
		LV_RATE_ND400_JPEG_15,

		LV_RATE_OFF,
		LV_RATE_MPEG4_ALL,
		LV_RATE_MPEG4_IFRAME,
		/// <summary>
		/// This block has no H264 I-frame entry. LV_RATE_H264_ALL is 66 in both this enum and
		/// eSaPostRecRateKinds, but every later member here is one lower than its counterpart
		/// there. For example, LV_RATE_DOT_1 is 67 while PR_RATE_DOT_1 is 68, so numeric casts
		/// between the two enums go wrong from that point on.
		/// </summary>
		LV_RATE_H264_ALL,
		LV_RATE_DOT_1,
		LV_RATE_DOT_2,
		LV_RATE_DOT_3,
		LV_RATE_DOT_5,
		LV_RATE_1,
		LV_RATE_2,
		LV_RATE_3,
		LV_RATE_5,
		LV_RATE_10,
		LV_RATE_15,
		LV_RATE_ALL,
		LV_RATE_IFRAME,
		LV_RATE_NUM,

		NO_OF_LIVE_VIDEO_RATE_UNKNOWN_KINDS = 1,
		NO_OF_LIVE_VIDEO_RATE_ND200_MJPEG_KINDS = 8,
		NO_OF_LIVE_VIDEO_RATE_ND200_MPEG4_KINDS = 3,
		NO_OF_LIVE_VIDEO_RATE_ND200_JPEG_KINDS = 7,
		NO_OF_LIVE_VIDEO_RATE_ND300_MJPEG_KINDS = 12,
		NO_OF_LIVE_VIDEO_RATE_ND300_MPEG4_KINDS = 3,
		NO_OF_LIVE_VIDEO_RATE_ND300_JPEG_KINDS = 11,
	};

	/// <summary>
	/// The first model block runs from 0 to 39: OFF, 30 one-second steps, 40 and 50 seconds, 1 to 5
	/// minutes, EXT and REC. These 40 members match NO_OF_EVENT_BUZZER_ND300_KINDS.
	/// </summary>
	public enum eSaEventBuzzerKinds
	{
		EB_ND300_OFF = 0,
		EB_ND300_1_SEC,
		EB_ND300_2_SEC,
		EB_ND300_3_SEC,
		EB_ND300_4_SEC,
		EB_ND300_5_SEC,
		EB_ND300_6_SEC,
		EB_ND300_7_SEC,
		EB_ND300_8_SEC,
		EB_ND300_9_SEC,
		EB_ND300_10_SEC,
		EB_ND300_11_SEC,
		EB_ND300_12_SEC,
		EB_ND300_13_SEC,
		EB_ND300_14_SEC,
		EB_ND300_15_SEC,
		EB_ND300_16_SEC,
		EB_ND300_17_SEC,
		EB_ND300_18_SEC,
		EB_ND300_19_SEC,
		EB_ND300_20_SEC,
		EB_ND300_21_SEC,
		EB_ND300_22_SEC,
		EB_ND300_23_SEC,
		EB_ND300_24_SEC,
		EB_ND300_25_SEC,
		EB_ND300_26_SEC,
		EB_ND300_27_SEC,
		EB_ND300_28_SEC,
		EB_ND300_29_SEC,
		EB_ND300_30_SEC,
		EB_ND300_40_SEC,
		EB_ND300_50_SEC,
		EB_ND300_1_MIN,
		EB_ND300_2_MIN,
		EB_ND300_3_MIN,
		EB_ND300_4_MIN,
		EB_ND300_5_MIN,
		EB_ND300_EXT,
		EB_ND300_REC,

		/// <summary>
		/// This explicit 40 matches the next auto value only while the first block keeps exactly 40
		/// members. An insertion above it would give two members the same value.
		/// </summary>
		EB_ND200_OFF = 40,
		EB_ND200_2_SEC,
		EB_ND200_5_SEC,
		EB_ND200_10_SEC,
		EB_ND200_20_SEC,
		EB_ND200_30_SEC,
		EB_ND200_1_MIN,
		EB_ND200_EXT,
		EB_ND200_REC,

		EB_ND400_OFF = 49,
		EB_ND400_2_SEC,
		EB_ND400_5_SEC,
		EB_ND400_10_SEC,
		EB_ND400_20_SEC,
		EB_ND400_30_SEC,
		EB_ND400_1_MIN,
		EB_ND400_EXT,
		EB_ND400_REC,

		/// <summary>
		/// The generic block repeats the first block's layout shifted by 58, so each generic member
		/// equals its first-block counterpart plus 58. For example, EB_5_SEC is 5 + 58 = 63. The
		/// block ends at EB_REC = 97, and EB_NUM is 98.
		/// </summary>
		EB_OFF = 58,
		EB_1_SEC,
		EB_2_SEC,
		EB_3_SEC,
		EB_4_SEC,
		EB_5_SEC,
		EB_6_SEC,
		EB_7_SEC,
		EB_8_SEC,
		EB_9_SEC,
		EB_10_SEC,
		EB_11_SEC,
		EB_12_SEC,
		EB_13_SEC,
		EB_14_SEC,
		EB_15_SEC,
		EB_16_SEC,
		EB_17_SEC,
		EB_18_SEC,
		EB_19_SEC,
		EB_20_SEC,
		EB_21_SEC,
		EB_22_SEC,
		EB_23_SEC,
		EB_24_SEC,
		EB_25_SEC,
		EB_26_SEC,
		EB_27_SEC,
		EB_28_SEC,
		EB_29_SEC,
		EB_30_SEC,
		EB_40_SEC,
		EB_50_SEC,
		EB_1_MIN,
		EB_2_MIN,
		EB_3_MIN,
		EB_4_MIN,
		EB_5_MIN,
		EB_EXT,
		EB_REC,
		EB_NUM,

		/// <summary>
		/// The two smaller blocks have 9 members each, 40 to 48 and 49 to 57. That is why the
		/// second anchor is 49 and the generic block starts at 58.
		/// </summary>
		NO_OF_EVENT_BUZZER_ND200_KINDS = 9,
		NO_OF_EVENT_BUZZER_ND400_KINDS = 9,
		NO_OF_EVENT_BUZZER_ND300_KINDS = 40,
	};



	/// <summary>
	/// NO_OF_NET_COMMON_PROPERTIES is auto-assigned as 4.
	/// </summary>
	public enum eSaNetCommonProperties
	{
		DHCP = 0,
		SubnetMask,
		DefaultGateway,
		HttpPort,

		NO_OF_NET_COMMON_PROPERTIES,
	};


	/// <summary>
	/// Unlike most enums here, this one and eSaOptionsRecorder end without a count member. Their
	/// last values are 12 for OC_MEDIA_TYPE and 21 for ORScheduleTimeTableEvent.
	/// </summary>
	public enum eSaOptionsCommon
	{
		OC_DEVICE_TYPE = 0,
		OC_ENABLE,
		OC_ON_OFF,
		OC_LINE_SPEED,
		OC_NETWORK_COMMON,
		OC_NTP_POLL_INTERVAL,
		OC_TIME_ZONE,
		OC_TIME_FORMAT,
		OC_DATE_FORMAT,
		OC_SW_SUMMER_TIME,
		OC_AUTHORITY_LV,
		OC_FILE_TYPE,
		OC_MEDIA_TYPE
	};

	public enum eSaOptionsRecorder
	{
		OR_MODEL_NO = 0,
		OR_REGIST_CAMERA,
		OR_MANUFACTURER,
		OR_IMAGE_COMPRESSION,
		OR_EVENT_BUZZER,
		OR_DAY_OF_WEEK,
		OR_PROGRAM,
		OR_LIVE_VIDEO_RATE,
		OR_MANUAL_OR_SCHEDULE_RATE,
		OR_PRE_REC_RATE,
		OR_PRE_REC_TIME,
		OR_POST_REC_RATE,
		OR_POST_REC_TIME,
		OR_REC_VOICE,
		OR_SD_MEMORY_REC_RATE,
		OR_RECORD_TIME,
		OR_EMERGENCY_REC_RATE,
		OR_EMERGENCY_REC_VOICE,
		OR_EMERGENCY_SD_REC_RATE,
		ORLiveVoice,
		ORScheduleTimeTableAlarmMessage,
		ORScheduleTimeTableEvent,
	};

}
