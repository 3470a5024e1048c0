/*
 * Declares the integer codes the admin console uses for its system-administration settings. These
 * cover record, post-record and pre-record times, pre-record and SD-memory rates, VMD alarm
 * options, time zones, program slots, summer time, time format, camera registration and voice bit
 * rate. It also declares a long-based set of bit values marking which recorder property is being
 * edited, and a VMD notice type. Most option enums place the ND300, ND200 and ND400 runs back to
 * back from zero, put a generic run above them, and hold NO_OF_* or NoOfKinds members giving run
 * sizes. Because those counts are ordinary members, they can share a number with an option member,
 * so a bare integer cannot tell the two apart. No methods appear here, so any index-to-value
 * mapping depends on the offsets and counts set out below.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{

    #region 設定済み・未設定分類

    /// <summary>
    /// 設定済み・未設定分類(共通)
    /// </summary>
    public enum eSaRecVoiceKinds :int {
        /// <summary>
        /// NoOfKinds equals the number of choices. On, Off and NotSet take 0 through 2, and no
        /// other member is 3, so the count never aliases a choice.
        /// </summary>
        NoOfKinds   =   3,      //件数
        Off         =   1,      //IF ZANV "Off" = 1 THEN
        /// <summary>
        /// On is 0 and Off is 1, which is the reverse of the usual true-is-1 rule. Converting a
        /// value to bool, or testing it for non-zero, would read On as false.
        /// </summary>
        On          =   0,      //IF ZANV "On" = 0 THEN
        NotSet      =   2,      //IF ZANV "NoSet" = 2 THEN
    }

    #endregion
    #region 改行抑止レコードモード：改行抑止時間(ND200)用ENUM/COMBOBOX
    
    /// <summary>
    /// 改行抑止レコードモード：改行抑止時間(ND200)用ENUM
    /// </summary>
    public enum eSaPostRecTimeKinds :int {
        /// <summary>
        /// Each count matches its run: ND400 covers 41 to 53 (13 values), ND200 covers 29 to 40
        /// (12) and ND300 covers 0 to 28 (29). A count can share a number with a time member, for
        /// example 13 is also PR_TIME_ND300_2_MIN. Two equal values cannot both be used as case
        /// labels in one switch.
        /// </summary>
        NO_OF_POST_REC_TIME_ND400_KINDS     = 13,       // 件数
        NO_OF_POST_REC_TIME_ND200_KINDS     = 12,       // 件数
        NO_OF_POST_REC_TIME_ND300_KINDS     = 29,       // 件数
        /// <summary>
        /// PR_TIME_NUM is one past the generic run, which goes from PR_TIME_1_SEC (54) to
        /// PR_TIME_CONTINUE (83). It therefore equals the number of distinct values 0 to 83, and it
        /// is an upper bound, not a choice.
        /// </summary>
        PR_TIME_NUM                         = 84,
        /// <summary>
        /// In every run the top two values are continue and manual, and below them the durations
        /// rise with the value. The generic run holds 28 durations, from 1 second to 60 minutes,
        /// including a 15-minute entry.
        /// </summary>
        PR_TIME_CONTINUE                    = 83,
        PR_TIME_MANUAL                      = 82,
        PR_TIME_60_MIN                      = 81,
        PR_TIME_50_MIN                      = 80,
        PR_TIME_40_MIN                      = 79,
        PR_TIME_30_MIN                      = 78,
        PR_TIME_20_MIN                      = 77,
        PR_TIME_15_MIN                      = 76,
        PR_TIME_10_MIN                      = 75,
        PR_TIME_9_MIN                       = 74,
        PR_TIME_8_MIN                       = 73,
        PR_TIME_7_MIN                       = 72,
        PR_TIME_6_MIN                       = 71,
        PR_TIME_5_MIN                       = 70,
        PR_TIME_4_MIN                       = 69,
        PR_TIME_3_MIN                       = 68,
        PR_TIME_2_MIN                       = 67,
        PR_TIME_1_MIN                       = 66,
        PR_TIME_30_SEC                      = 65,
        PR_TIME_20_SEC                      = 64,
        PR_TIME_10_SEC                      = 63,
        PR_TIME_9_SEC                       = 62,
        PR_TIME_8_SEC                       = 61,
        PR_TIME_7_SEC                       = 60,
        PR_TIME_6_SEC                       = 59,
        PR_TIME_5_SEC                       = 58,
        PR_TIME_4_SEC                       = 57,
        PR_TIME_3_SEC                       = 56,
        PR_TIME_2_SEC                       = 55,
        /// <summary>
        /// The generic run starts right after the ND400 run ends at 53, so a position within it is
        /// value - 54. For example, PR_TIME_10_SEC is 63 - 54 = 9.
        /// </summary>
        PR_TIME_1_SEC                       = 54,
        /// <summary>
        /// The ND400 run starts at 41, which is 29 + 12, the ND300 and ND200 counts added together.
        /// A position within it is value - 41, so PR_TIME_ND400_5_MIN (49) is position 8 of 13.
        /// </summary>
        PR_TIME_ND400_CONTINUE              = 53, // 継続
        PR_TIME_ND400_MANUAL                = 52, // 手動
        /// <summary>
        /// Compared with the ND200 run, ND400 adds a 15-minute entry above 10 minutes, giving 13
        /// members instead of 12.
        /// </summary>
        PR_TIME_ND400_15_MIN                = 51, // 15分
        PR_TIME_ND400_10_MIN                = 50, // 10分
        PR_TIME_ND400_5_MIN                 = 49, // 5分
        PR_TIME_ND400_3_MIN                 = 48, // 3分
        PR_TIME_ND400_2_MIN                 = 47, // 2分
        PR_TIME_ND400_1_MIN                 = 46, // 1分
        PR_TIME_ND400_30_SEC                = 45, // 30秒
        PR_TIME_ND400_20_SEC                = 44, // 20秒
        PR_TIME_ND400_10_SEC                = 43, // 10秒
        PR_TIME_ND400_5_SEC                 = 42, // 5秒
        PR_TIME_ND400_2_SEC                 = 41, // 2秒
        /// <summary>
        /// The ND200 run begins at 29, which equals NO_OF_POST_REC_TIME_ND300_KINDS, so value - 29
        /// gives a zero-based position. For example, PR_TIME_ND200_1_MIN (34) is position 5.
        /// </summary>
        PR_TIME_ND200_CONTINUE              = 40, // 継続
        PR_TIME_ND200_MANUAL                = 39, // 手動
        PR_TIME_ND200_10_MIN                = 38, // 10分
        PR_TIME_ND200_5_MIN                 = 37, // 5分
        PR_TIME_ND200_3_MIN                 = 36, // 3分
        PR_TIME_ND200_2_MIN                 = 35, // 2分
        PR_TIME_ND200_1_MIN                 = 34, // 1分
        PR_TIME_ND200_30_SEC                = 33, // 30秒
        PR_TIME_ND200_20_SEC                = 32, // 20秒
        PR_TIME_ND200_10_SEC                = 31, // 10秒
        PR_TIME_ND200_5_SEC                 = 30, // 5秒
        PR_TIME_ND200_2_SEC                 = 29, // 2秒
        /// <summary>
        /// The ND300 run starts at 0, so each value is already its zero-based position: 1 second is
        /// at 0 and CONTINUE is at 28, the last of 29.
        /// </summary>
        PR_TIME_ND300_CONTINUE              = 28, // 継続（N-DUG-C300_対応で追加）
        PR_TIME_ND300_MANUAL                = 27, // 手動（N-DUG-C300_対応で追加）
        PR_TIME_ND300_60_MIN                = 26, // 60分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_50_MIN                = 25, // 50分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_40_MIN                = 24, // 40分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_30_MIN                = 23, // 30分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_20_MIN                = 22, // 20分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_10_MIN                = 21, // 10分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_9_MIN                 = 20, // 9分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_8_MIN                 = 19, // 8分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_7_MIN                 = 18, // 7分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_6_MIN                 = 17, // 6分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_5_MIN                 = 16, // 5分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_4_MIN                 = 15, // 4分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_3_MIN                 = 14, // 3分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_2_MIN                 = 13, // 2分（N-DUG-C300_対応で追加）
        /// <summary>
        /// For minutes, ND300 lists every minute from 1 to 10 and then 20 to 60 in steps of ten. It
        /// has no 15-minute entry, unlike the ND400 and generic runs.
        /// </summary>
        PR_TIME_ND300_1_MIN                 = 12, // 1分（N-DUG-C300_対応で追加）
        PR_TIME_ND300_30_SEC                = 11, // 30秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_20_SEC                = 10, // 20秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_10_SEC                = 9,  // 10秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_9_SEC                 = 8,  // 9秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_8_SEC                 = 7,  // 8秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_7_SEC                 = 6,  // 7秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_6_SEC                 = 5,  // 6秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_5_SEC                 = 4,  // 5秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_4_SEC                 = 3,  // 4秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_3_SEC                 = 2,  // 3秒（N-DUG-C300_対応で追加）
        PR_TIME_ND300_2_SEC                 = 1,  // 2秒（N-DUG-C300_対応で追加）
        /// <summary>
        /// Zero is a real choice here (1 second), so default(eSaPostRecTimeKinds), or a field never
        /// assigned, reads as that duration and not as unset.
        /// </summary>
        PR_TIME_ND300_1_SEC                 = 0,  // 1秒（N-DUG-C300_対応で追加）
    };
    #endregion
    #region レコードモード：記録時間(ND200)用kENUM/COMBOBOX

    /// <summary>
    /// レコードモード：記録時間(ND200)用ENUM
    /// </summary>
    public enum eSaRecordTimeKinds :int {
        /// <summary>
        /// ND400 and ND200 both count 12 here. This ND400 run has 30 minutes, and it lacks the
        /// 15-minute and 2-minute entries found in the post-record ND400 run.
        /// </summary>
        NO_OF_RECORD_TIME_ND400_KINDS       = 12,       // 件数
        NO_OF_RECORD_TIME_ND200_KINDS       = 12,       // 件数
        NO_OF_RECORD_TIME_ND300_KINDS       = 29,       // 件数
        /// <summary>
        /// RT_NUM (82) is one past RT_CONTINUE (81). The generic run covers 53 to 81, one lower
        /// than in the post-record enum, because the ND400 run here has 12 members. Members with
        /// matching names therefore do not always share values across the time enums.
        /// </summary>
        RT_NUM                              = 82,
        RT_CONTINUE                         = 81,
        RT_MANUAL                           = 80,
        /// <summary>
        /// This generic run has no 15-minute entry. It holds 60, 50, 40, 30 and 20 minutes, then 10
        /// down to 1 minute, with 29 members in all.
        /// </summary>
        RT_60_MIN                           = 79,
        RT_50_MIN                           = 78,
        RT_40_MIN                           = 77,
        RT_30_MIN                           = 76,
        RT_20_MIN                           = 75,
        RT_10_MIN                           = 74,
        RT_9_MIN                            = 73,
        RT_8_MIN                            = 72,
        RT_7_MIN                            = 71,
        RT_6_MIN                            = 70,
        RT_5_MIN                            = 69,
        RT_4_MIN                            = 68,
        RT_3_MIN                            = 67,
        RT_2_MIN                            = 66,
        RT_1_MIN                            = 65,
        RT_30_SEC                           = 64,
        RT_20_SEC                           = 63,
        RT_10_SEC                           = 62,
        RT_9_SEC                            = 61,
        RT_8_SEC                            = 60,
        RT_7_SEC                            = 59,
        RT_6_SEC                            = 58,
        RT_5_SEC                            = 57,
        RT_4_SEC                            = 56,
        RT_3_SEC                            = 55,
        RT_2_SEC                            = 54,
        RT_1_SEC                            = 53,
        /// <summary>
        /// A position within ND400 is value - 41, as in the other time enums. For example,
        /// RT_ND400_30_MIN (50) is position 9 of 12.
        /// </summary>
        RT_ND400_CONTINUE                   = 52, // 継続（N-DUG-C300_対応でND300対象）
        RT_ND400_MANUAL                     = 51, // 手動（N-DUG-C300_対応でND300対象）
        RT_ND400_30_MIN                     = 50, // 30分（N-DUG-C300_対応でND300対象）
        RT_ND400_10_MIN                     = 49, // 10分（N-DUG-C300_対応でND300対象）
        RT_ND400_5_MIN                      = 48, // 5分（N-DUG-C300_対応でND300対象）
        RT_ND400_3_MIN                      = 47, // 3分（N-DUG-C300_対応でND300対象）
        RT_ND400_1_MIN                      = 46, // 1分（N-DUG-C300_対応でND300対象）
        RT_ND400_30_SEC                     = 45, // 30秒（N-DUG-C300_対応でND300対象）
        RT_ND400_20_SEC                     = 44, // 20秒（N-DUG-C300_対応でND300対象）
        RT_ND400_10_SEC                     = 43, // 10秒（N-DUG-C300_対応でND300対象）
        RT_ND400_5_SEC                      = 42, // 5秒（N-DUG-C300_対応でND300対象）
        RT_ND400_2_SEC                      = 41, // 2秒（N-DUG-C300_対応でND300対象）
        /// <summary>
        /// ND200 holds the same twelve choices as ND400, shifted down by 12. For every pair,
        /// RT_ND200 value + 12 equals the RT_ND400 value, for example CONTINUE 40 + 12 = 52.
        /// </summary>
        RT_ND200_CONTINUE                   = 40, // 継続
        RT_ND200_MANUAL                     = 39, // 手動
        RT_ND200_30_MIN                     = 38, // 30分
        RT_ND200_10_MIN                     = 37, // 10分
        RT_ND200_5_MIN                      = 36, // 5分
        RT_ND200_3_MIN                      = 35, // 3分
        RT_ND200_1_MIN                      = 34, // 1分
        RT_ND200_30_SEC                     = 33, // 30秒
        RT_ND200_20_SEC                     = 32, // 20秒
        RT_ND200_10_SEC                     = 31, // 10秒
        RT_ND200_5_SEC                      = 30, // 5秒
        RT_ND200_2_SEC                      = 29, // 2秒
        /// <summary>
        /// ND300 takes 0 to 28, matching NO_OF_RECORD_TIME_ND300_KINDS. Each duration has the same
        /// value as its ND300 counterpart in the post-record and pre-record enums, for example 60
        /// minutes is 26 in all three.
        /// </summary>
        RT_ND300_CONTINUE                   = 28, // 継続（N-DUG-C300_対応で追加）
        RT_ND300_MANUAL                     = 27, // 手動（N-DUG-C300_対応で追加）
        RT_ND300_60_MIN                     = 26, // 60分（N-DUG-C300_対応で追加）
        RT_ND300_50_MIN                     = 25, // 50分（N-DUG-C300_対応で追加）
        RT_ND300_40_MIN                     = 24, // 40分（N-DUG-C300_対応で追加）
        RT_ND300_30_MIN                     = 23, // 30分（N-DUG-C300_対応で追加）
        RT_ND300_20_MIN                     = 22, // 20分（N-DUG-C300_対応で追加）
        RT_ND300_10_MIN                     = 21, // 10分（N-DUG-C300_対応で追加）
        RT_ND300_9_MIN                      = 20, // 9分（N-DUG-C300_対応で追加）
        RT_ND300_8_MIN                      = 19, // 8分（N-DUG-C300_対応で追加）
        RT_ND300_7_MIN                      = 18, // 7分（N-DUG-C300_対応で追加）
        RT_ND300_6_MIN                      = 17, // 6分（N-DUG-C300_対応で追加）
        RT_ND300_5_MIN                      = 16, // 5分（N-DUG-C300_対応で追加）
        RT_ND300_4_MIN                      = 15, // 4分（N-DUG-C300_対応で追加）
        RT_ND300_3_MIN                      = 14, // 3分（N-DUG-C300_対応で追加）
        RT_ND300_2_MIN                      = 13, // 2分（N-DUG-C300_対応で追加）
        RT_ND300_1_MIN                      = 12, // 1分（N-DUG-C300_対応で追加）
        RT_ND300_30_SEC                     = 11, // 30秒（N-DUG-C300_対応で追加）
        RT_ND300_20_SEC                     = 10, // 20秒（N-DUG-C300_対応で追加）
        RT_ND300_10_SEC                     = 9,  // 10秒（N-DUG-C300_対応で追加）
        RT_ND300_9_SEC                      = 8,  // 9秒（N-DUG-C300_対応で追加）
        RT_ND300_8_SEC                      = 7,  // 8秒（N-DUG-C300_対応で追加）
        RT_ND300_7_SEC                      = 6,  // 7秒（N-DUG-C300_対応で追加）
        RT_ND300_6_SEC                      = 5,  // 6秒（N-DUG-C300_対応で追加）
        RT_ND300_5_SEC                      = 4,  // 5秒（N-DUG-C300_対応で追加）
        RT_ND300_4_SEC                      = 3,  // 4秒（N-DUG-C300_対応で追加）
        RT_ND300_3_SEC                      = 2,  // 3秒（N-DUG-C300_対応で追加）
        RT_ND300_2_SEC                      = 1,  // 2秒（N-DUG-C300_対応で追加）
        /// <summary>
        /// As in the other time enums, 0 is a real duration and also the default value, not a
        /// not-set marker.
        /// </summary>
        RT_ND300_1_SEC                      = 0,  // 1秒（N-DUG-C300_対応で追加）
    };
    #endregion

    #region 事前録画モード：録画レート(ND200)用ENUM/COMBOBOX

    /// <summary>
    /// レコード共通・・・録画データの画質レート
    /// </summary>
    public enum eSaPreRecRateKinds :int {
        /// <summary>
        /// The ND400 MJPEG members are declared in two places. OFF and rates 1 to 10 take 45 to 50,
        /// and MJPEG_15 and MJPEG_ALL are declared near the end as 51 and 52. Together they form
        /// the unbroken run 45 to 52 that NO_OF_PRE_REC_RATE_ND400_MJPEG_KINDS (8) counts.
        /// </summary>
        PRE_RATE_ND400_MJPEG_10        = 50,
        PRE_RATE_ND400_MJPEG_5         = 49,
        PRE_RATE_ND400_MJPEG_3         = 48,
        PRE_RATE_ND400_MJPEG_2         = 47,
        PRE_RATE_ND400_MJPEG_1         = 46,
        /// <summary>
        /// Every codec run has its OFF entry at the lowest value, so OFF can serve as the run's
        /// base. For example, a position in the ND400 MJPEG run is value - 45.
        /// </summary>
        PRE_RATE_ND400_MJPEG_OFF       = 45, // "オフ"
        /// <summary>
        /// ND200 JPEG covers 38 to 44 (7 members): OFF, then rates 1, 2, 3, 5, 10 and 15 rising
        /// with the value.
        /// </summary>
        PRE_RATE_ND200_JPEG_15         = 44,
        PRE_RATE_ND200_JPEG_10         = 43,
        PRE_RATE_ND200_JPEG_5          = 42,
        PRE_RATE_ND200_JPEG_3          = 41,
        PRE_RATE_ND200_JPEG_2          = 40,
        PRE_RATE_ND200_JPEG_1          = 39,
        PRE_RATE_ND200_JPEG_OFF        = 38, // "オフ"
        /// <summary>
        /// Each MPEG4 run holds three entries, OFF, ALL and IFRAME, in that order going up.
        /// </summary>
        PRE_RATE_ND200_MPEG4_IFRAME    = 37,
        PRE_RATE_ND200_MPEG4_ALL       = 36,
        PRE_RATE_ND200_MPEG4_OFF       = 35, // "オフ"
        /// <summary>
        /// ND200 MJPEG has an ALL entry above its numeric rates, giving 27 to 34 (8 members). The
        /// JPEG run has no ALL entry.
        /// </summary>
        PRE_RATE_ND200_MJPEG_ALL       = 34,
        PRE_RATE_ND200_MJPEG_15        = 33,
        PRE_RATE_ND200_MJPEG_10        = 32,
        PRE_RATE_ND200_MJPEG_5         = 31,
        PRE_RATE_ND200_MJPEG_3         = 30,
        PRE_RATE_ND200_MJPEG_2         = 29,
        PRE_RATE_ND200_MJPEG_1         = 28,
        PRE_RATE_ND200_MJPEG_OFF       = 27, // "オフ"
        /// <summary>
        /// ND300 JPEG extends the ND200 list downward with DOT_5, DOT_3, DOT_2 and DOT_1, so its
        /// run from 16 to 26 has 11 members.
        /// </summary>
        PRE_RATE_ND300_JPEG_15         = 26,
        PRE_RATE_ND300_JPEG_10         = 25,
        PRE_RATE_ND300_JPEG_5          = 24,
        PRE_RATE_ND300_JPEG_3          = 23,
        PRE_RATE_ND300_JPEG_2          = 22,
        PRE_RATE_ND300_JPEG_1          = 21,
        PRE_RATE_ND300_JPEG_DOT_5      = 20,
        PRE_RATE_ND300_JPEG_DOT_3      = 19,
        PRE_RATE_ND300_JPEG_DOT_2      = 18,
        PRE_RATE_ND300_JPEG_DOT_1      = 17,
        PRE_RATE_ND300_JPEG_OFF        = 16, // "オフ"
        PRE_RATE_ND300_MPEG4_IFRAME    = 15,
        PRE_RATE_ND300_MPEG4_ALL       = 14,
        PRE_RATE_ND300_MPEG4_OFF       = 13, // "オフ"
        /// <summary>
        /// ND300 MJPEG covers 1 to 12: OFF, four DOT rates, six integer rates and ALL, rising in
        /// that order.
        /// </summary>
        PRE_RATE_ND300_MJPEG_ALL       = 12,
        PRE_RATE_ND300_MJPEG_15        = 11,
        PRE_RATE_ND300_MJPEG_10        = 10,
        PRE_RATE_ND300_MJPEG_5         = 9,
        PRE_RATE_ND300_MJPEG_3         = 8,
        PRE_RATE_ND300_MJPEG_2         = 7,
        PRE_RATE_ND300_MJPEG_1         = 6,
        PRE_RATE_ND300_MJPEG_DOT_5     = 5,
        PRE_RATE_ND300_MJPEG_DOT_3     = 4,
        PRE_RATE_ND300_MJPEG_DOT_2     = 3,
        PRE_RATE_ND300_MJPEG_DOT_1     = 2,
        PRE_RATE_ND300_MJPEG_OFF       = 1, // "オフ"
        /// <summary>
        /// PRE_RATE_UNKNOWN_OFF is the only member of a one-entry run at 0, matching
        /// NO_OF_POST_REC_RATE_UNKNOWN_KINDS. It is also the enum's default value.
        /// </summary>
        PRE_RATE_UNKNOWN_OFF           = 0, // "オフ"
        /// <summary>
        /// The counts reuse small numbers already taken by ND300 members: 7 is also
        /// PRE_RATE_ND300_MJPEG_2, and 3 is also PRE_RATE_ND300_MJPEG_DOT_2. Enum.GetName or
        /// ToString on such a value may return either name, and the two cannot both be used as case
        /// labels.
        /// </summary>
        NO_OF_PRE_REC_RATE_ND200_JPEG_KINDS  = 7,   // 件数
        NO_OF_PRE_REC_RATE_ND200_MPEG4_KINDS = 3,   // 件数
        NO_OF_PRE_REC_RATE_ND200_MJPEG_KINDS = 8,    // 件数
        NO_OF_PRE_REC_RATE_ND300_JPEG_KINDS  = 11,   // 件数
        NO_OF_PRE_REC_RATE_ND300_MPEG4_KINDS = 3,    // 件数
        NO_OF_PRE_REC_RATE_ND300_MJPEG_KINDS = 12,   // 件数
        NO_OF_PRE_REC_RATE_ND400_JPEG_KINDS = 7,    // 件数
        NO_OF_PRE_REC_RATE_ND400_MPEG4_KINDS = 3,   // 件数
        NO_OF_PRE_REC_RATE_ND400_MJPEG_KINDS = 8,    // 件数
        NO_OF_POST_REC_RATE_UNKNOWN_KINDS = 1,      // 件数

        /// <summary>
        /// The generic block sits above all the device runs, covering 63 to 79, and PRE_RATE_NUM
        /// (80) is one past its top. It holds OFF, the MPEG4 and H264 pairs, the DOT rates, the
        /// integer rates, ALL and IFRAME, and it is not split by codec.
        /// </summary>
        PRE_RATE_NUM = 80,
        PRE_RATE_IFRAME = 79,
        PRE_RATE_ALL = 78,
        PRE_RATE_15 = 77,
        PRE_RATE_10 = 76,
        PRE_RATE_5 = 75,
        PRE_RATE_3 = 74,
        PRE_RATE_2 = 73,
        PRE_RATE_1 = 72,
        PRE_RATE_DOT_5 = 71,
        PRE_RATE_DOT_3 = 70,
        PRE_RATE_DOT_2 = 69,
        PRE_RATE_DOT_1 = 68,
        /// <summary>
        /// H264 entries exist only in the generic block; none of the ND200, ND300 or ND400 runs has
        /// one.
        /// </summary>
        PRE_RATE_H264_IFRAME = 67,
        PRE_RATE_H264_ALL = 66,
        PRE_RATE_MPEG4_IFRAME = 65,
        PRE_RATE_MPEG4_ALL = 64,
        PRE_RATE_OFF = 63, // "オフ"
        /// <summary>
        /// ND400 JPEG (56 to 62) and MPEG4 (53 to 55) are declared after the generic block,
        /// although their values lie below it. A position in the JPEG run is value - 56, so
        /// PRE_RATE_ND400_JPEG_5 (60) is position 4.
        /// </summary>
        PRE_RATE_ND400_JPEG_15 = 62,
        PRE_RATE_ND400_JPEG_10 = 61,
        PRE_RATE_ND400_JPEG_5 = 60,
        PRE_RATE_ND400_JPEG_3 = 59,
        PRE_RATE_ND400_JPEG_2 = 58,
        PRE_RATE_ND400_JPEG_1 = 57,
        PRE_RATE_ND400_JPEG_OFF = 56, // "オフ"
        PRE_RATE_ND400_MPEG4_IFRAME = 55,
        PRE_RATE_ND400_MPEG4_ALL = 54,
        PRE_RATE_ND400_MPEG4_OFF = 53, // "オフ"
        /// <summary>
        /// These two members complete the ND400 MJPEG run whose lower part is declared at the top
        /// of the enum.
        /// </summary>
        PRE_RATE_ND400_MJPEG_ALL = 52,
        PRE_RATE_ND400_MJPEG_15 = 51,
    };
    #endregion
    #region 事前録画モード：記録時間(ND200)用ENUM/COMBOBOX

    /// <summary>
    /// 事前録画モード：記録時間(ND200)用ENUM
    /// </summary>
    public enum eSaPreRecTimeKinds :int {
        /// <summary>
        /// The counts and ranges match eSaPostRecTimeKinds: ND400 covers 41 to 53, ND200 covers 29
        /// to 40 and ND300 covers 0 to 28. Each ND-specific member also has the same number as its
        /// post-record counterpart.
        /// </summary>
        NO_OF_PRE_REC_TIME_ND400_KINDS = 13,    // 件数
        NO_OF_PRE_REC_TIME_ND200_KINDS = 12,    // 件数
        NO_OF_PRE_REC_TIME_ND300_KINDS = 29,    // 件数
        /// <summary>
        /// This generic run covers 54 to 82 and has no 15-minute entry, so PRE_TIME_NUM is 83 while
        /// PR_TIME_NUM is 84. Values match the post-record enum from 1 second through 10 minutes,
        /// then differ by one from 20 minutes up. For example, PR_TIME_20_MIN is 77 but
        /// PRE_TIME_20_MIN is 76.
        /// </summary>
        PRE_TIME_NUM = 83,
        PRE_TIME_CONTINUE = 82,
        PRE_TIME_MANUAL = 81,
        PRE_TIME_60_MIN = 80,
        PRE_TIME_50_MIN = 79,
        PRE_TIME_40_MIN = 78,
        PRE_TIME_30_MIN = 77,
        PRE_TIME_20_MIN = 76,
        PRE_TIME_10_MIN = 75,
        PRE_TIME_9_MIN = 74,
        PRE_TIME_8_MIN = 73,
        PRE_TIME_7_MIN = 72,
        PRE_TIME_6_MIN = 71,
        PRE_TIME_5_MIN = 70,
        PRE_TIME_4_MIN = 69,
        PRE_TIME_3_MIN = 68,
        PRE_TIME_2_MIN = 67,
        PRE_TIME_1_MIN = 66,
        PRE_TIME_30_SEC = 65,
        PRE_TIME_20_SEC = 64,
        PRE_TIME_10_SEC = 63,
        PRE_TIME_9_SEC = 62,
        PRE_TIME_8_SEC = 61,
        PRE_TIME_7_SEC = 60,
        PRE_TIME_6_SEC = 59,
        PRE_TIME_5_SEC = 58,
        PRE_TIME_4_SEC = 57,
        PRE_TIME_3_SEC = 56,
        PRE_TIME_2_SEC = 55,
        PRE_TIME_1_SEC = 54,
        /// <summary>
        /// A position within ND400 is value - 41. PRE_TIME_ND400_MANUAL (52) is position 11, just
        /// below CONTINUE at position 12, the last of 13.
        /// </summary>
        PRE_TIME_ND400_CONTINUE    = 53,
        PRE_TIME_ND400_MANUAL      = 52,
        PRE_TIME_ND400_15_MIN      = 51,
        PRE_TIME_ND400_10_MIN      = 50,
        PRE_TIME_ND400_5_MIN       = 49,
        PRE_TIME_ND400_3_MIN       = 48,
        PRE_TIME_ND400_2_MIN       = 47,
        PRE_TIME_ND400_1_MIN       = 46,
        PRE_TIME_ND400_30_SEC      = 45,
        PRE_TIME_ND400_20_SEC      = 44,
        PRE_TIME_ND400_10_SEC      = 43,
        PRE_TIME_ND400_5_SEC       = 42,
        PRE_TIME_ND400_2_SEC       = 41,
        /// <summary>
        /// The ND200 run starts at 29, the ND300 count, so PRE_TIME_ND200_2_SEC is position 0 and
        /// PRE_TIME_ND200_CONTINUE is position 11.
        /// </summary>
        PRE_TIME_ND200_CONTINUE    = 40,
        PRE_TIME_ND200_MANUAL      = 39,
        PRE_TIME_ND200_10_MIN      = 38,
        PRE_TIME_ND200_5_MIN       = 37,
        PRE_TIME_ND200_3_MIN       = 36,
        PRE_TIME_ND200_2_MIN       = 35,
        PRE_TIME_ND200_1_MIN       = 34,
        PRE_TIME_ND200_30_SEC      = 33,
        PRE_TIME_ND200_20_SEC      = 32,
        PRE_TIME_ND200_10_SEC      = 31,
        PRE_TIME_ND200_5_SEC       = 30,
        PRE_TIME_ND200_2_SEC       = 29,
        /// <summary>
        /// ND300 values double as positions 0 to 28. The run holds 1 to 10, 20 and 30 seconds, 1 to
        /// 10 and then 20 to 60 minutes, manual and continue.
        /// </summary>
        PRE_TIME_ND300_CONTINUE    = 28,
        PRE_TIME_ND300_MANUAL      = 27,
        PRE_TIME_ND300_60_MIN      = 26,
        PRE_TIME_ND300_50_MIN      = 25,
        PRE_TIME_ND300_40_MIN      = 24,
        PRE_TIME_ND300_30_MIN      = 23,
        PRE_TIME_ND300_20_MIN      = 22,
        PRE_TIME_ND300_10_MIN      = 21,
        PRE_TIME_ND300_9_MIN       = 20,
        PRE_TIME_ND300_8_MIN       = 19,
        PRE_TIME_ND300_7_MIN       = 18,
        PRE_TIME_ND300_6_MIN       = 17,
        PRE_TIME_ND300_5_MIN       = 16,
        PRE_TIME_ND300_4_MIN       = 15,
        PRE_TIME_ND300_3_MIN       = 14,
        PRE_TIME_ND300_2_MIN       = 13,
        PRE_TIME_ND300_1_MIN       = 12,
        PRE_TIME_ND300_30_SEC      = 11,
        PRE_TIME_ND300_20_SEC      = 10,
        PRE_TIME_ND300_10_SEC      = 9,
        PRE_TIME_ND300_9_SEC       = 8,
        PRE_TIME_ND300_8_SEC       = 7,
        PRE_TIME_ND300_7_SEC       = 6,
        PRE_TIME_ND300_6_SEC       = 5,
        PRE_TIME_ND300_5_SEC       = 4,
        PRE_TIME_ND300_4_SEC       = 3,
        PRE_TIME_ND300_3_SEC       = 2,
        PRE_TIME_ND300_2_SEC       = 1,
        /// <summary>
        /// The default value 0 is the 1-second choice of the ND300 run.
        /// </summary>
        PRE_TIME_ND300_1_SEC       = 0,
	};
    #endregion
    #region SDカードメモリ録画レート(ND200)用ENUM/COMBOBOX

    /// <summary>
    /// SDカードメモリ録画レート(ND200)用ENUM
    /// </summary>
    public enum eSaSDMemoryRecRateKinds :int{
        /// <summary>
        /// The SD-memory runs are ND300 MJPEG 0 to 9 (10 members), ND200 MJPEG 10 to 13 (4), ND400
        /// MJPEG 14 to 17 (4), and NOT_SET alone at 18 (1). Each count matches its run.
        /// </summary>
        NO_OF_SD_MEMORY_REC_RATE_NOT_SET_KINDS = 1,                            // 件数
        /// <summary>
        /// The counts share numbers with rate members: 4 is also SDR_RATE_ND300_MJPEG_DOT_ZERO_5,
        /// 10 is SDR_RATE_ND200_MJPEG_OFF, and 1 is SDR_RATE_ND300_MJPEG_DOT_ZERO_1. A raw number
        /// therefore cannot tell a count from a rate.
        /// </summary>
        NO_OF_SD_MEMORY_REC_RATE_ND400_MJPEG_KINDS = 4,                        // 件数
        NO_OF_SD_MEMORY_REC_RATE_ND200_MJPEG_KINDS = 4,                        // 件数
        NO_OF_SD_MEMORY_REC_RATE_ND300_MJPEG_KINDS = 10,                        // 件数

        /// <summary>
        /// SDR_RATE_NUM (29) is one past the generic run 19 to 28. That run holds OFF, four
        /// DOT_ZERO rates, four DOT rates and rate 1.
        /// </summary>
        SDR_RATE_NUM = 29,
        SDR_RATE_1 = 28,
        SDR_RATE_DOT_5 = 27,
        SDR_RATE_DOT_3 = 26,
        SDR_RATE_DOT_2 = 25,
        SDR_RATE_DOT_1 = 24,
        SDR_RATE_DOT_ZERO_5 = 23,
        SDR_RATE_DOT_ZERO_3 = 22,
        SDR_RATE_DOT_ZERO_2 = 21,
        SDR_RATE_DOT_ZERO_1 = 20,
        SDR_RATE_OFF = 19, // "オフ"
        /// <summary>
        /// NOT_SET sits between the device runs and the generic run, and unlike OFF it is separate
        /// from every rate choice. As the only member of its run, its position is value - 18 = 0.
        /// </summary>
        SDR_RATE_NOT_SET = 18, 
        /// <summary>
        /// The ND400 and ND200 runs offer the same four choices (OFF, DOT_1, DOT_5 and 1). Each
        /// ND400 value is the ND200 value plus 4, for example 17 = 13 + 4.
        /// </summary>
        SDR_RATE_ND400_MJPEG_1 = 17,
        SDR_RATE_ND400_MJPEG_DOT_5 = 16,
        SDR_RATE_ND400_MJPEG_DOT_1 = 15,
        SDR_RATE_ND400_MJPEG_OFF = 14, // "オフ"
        /// <summary>
        /// A position in the ND200 run is value - 10, the ND300 count. For example,
        /// SDR_RATE_ND200_MJPEG_DOT_5 (12) is position 2.
        /// </summary>
        SDR_RATE_ND200_MJPEG_1 = 13,
        SDR_RATE_ND200_MJPEG_DOT_5 = 12,
        SDR_RATE_ND200_MJPEG_DOT_1 = 11,
        SDR_RATE_ND200_MJPEG_OFF = 10, // "オフ"
        /// <summary>
        /// The ND300 run holds every rate of the generic run in the same order, shifted down by 19,
        /// so the generic value is the ND300 value + 19. For example, SDR_RATE_ND300_MJPEG_DOT_1
        /// (5) matches SDR_RATE_DOT_1 (24).
        /// </summary>
        SDR_RATE_ND300_MJPEG_1 = 9,
        SDR_RATE_ND300_MJPEG_DOT_5 = 8,
        SDR_RATE_ND300_MJPEG_DOT_3 = 7,
        SDR_RATE_ND300_MJPEG_DOT_2 = 6,
        SDR_RATE_ND300_MJPEG_DOT_1 = 5,
        SDR_RATE_ND300_MJPEG_DOT_ZERO_5 = 4,
        SDR_RATE_ND300_MJPEG_DOT_ZERO_3 = 3,
        SDR_RATE_ND300_MJPEG_DOT_ZERO_2 = 2,
        SDR_RATE_ND300_MJPEG_DOT_ZERO_1 = 1,
        /// <summary>
        /// Because OFF is 0, it is the default value of this enum.
        /// </summary>
        SDR_RATE_ND300_MJPEG_OFF = 0, // "オフ"
	};
    #endregion
    #region VMDアラーム記録レート(ND200)用ENUM/COMBOBOX

    /// <summary>
    /// VMDアラーム記録レート(ND200)用ENUM
    /// </summary>
    public enum eSaVmdAlarmRecordingRateKinds :int {
        /// <summary>
        /// NoOfKinds (2) equals the two choices, Off (0) and IFrame (1), and Off is the default
        /// value.
        /// </summary>
        NoOfKinds = 2,                 // 件数
        IFrame = 1,                    // Ｉフレームのみ
        Off = 0,                       // 記録しない（オフ）
    }
    #endregion　
    #region タイムゾーンコンボボックス設定用ENUM

    /// <summary>
    /// タイムゾーンコンボボックス設定用ENUM
    /// SA_Data〜.cpp内、新規追加された物に「(19.2.3.Rev23.0.0)」付与
    /// </summary>
    public enum eSaTimeZoneKinds :int {
        /// <summary>
        /// NO_OF_TIME_ZONE_KINDS (75) matches the run 0 to 74, so every zone value is a valid index
        /// into an array of that length.
        /// </summary>
        NO_OF_TIME_ZONE_KINDS = 75,
        /// <summary>
        /// Values rise with the UTC offset, from -12:00 at 0 to +13:00 at 74, and zones sharing an
        /// offset sit next to each other. Inserting a zone in the middle would shift every value
        /// above it.
        /// </summary>
        GMT_P_1300_NUKUALOFA = 74,
        GMT_P_1200_FIJI_KAMCHATKA_MARSHALL = 73,
        GMT_P_1200_AUCKLAND_WELLINGTON = 72,
        GMT_P_1100_MAGADAN_SOLOMON_NEW_CALEDONIA = 71,
        GMT_P_1000_HOBART = 70,
        GMT_P_1000_BRISBANE = 69,
        GMT_P_1000_GUAM_PORT_MORESBY = 68,
        GMT_P_1000_CANBERRA_MELBOURNE_SYDNEY = 67,
        GMT_P_1000_VLADIVOSTOK = 66, // (19.2.3.Rev23.0.0)
        GMT_P_0930_DARWIN = 65,
        GMT_P_0930_ADELAIDE = 64, 
        /// <summary>
        /// Zones with equal offsets still get distinct numbers: the three +09:00 zones take 61 to
        /// 63. Equal values mean the same entry, not merely the same offset.
        /// </summary>
        GMT_P_0900_TOKYO = 63,
        GMT_P_0900_YAKUTSK = 62, // (19.2.3.Rev23.0.0)
        GMT_P_0900_SEOUL = 61,
        GMT_P_0800_BEIJING_CHONGQING_HONG_KONG_SAR_URUMQI = 60,
        GMT_P_0800_TAIPEI = 59,             // (16.0.3.0.Rev.19.0.0.3.810)
        GMT_P_0800_PERTH = 58,
        GMT_P_0800_KUALA_LUMPUR_SINGAPORE = 57,
        GMT_P_0800_IRKUTSK_ULAAN_BATAAR = 56,
        GMT_P_0700_BANGKOK_HANOI_JAKARTA = 55,
        GMT_P_0700_KRASNOYARSK = 54, // (19.2.3.Rev23.0.0)
        /// <summary>
        /// Half-hour and quarter-hour offsets sit between the whole-hour groups in offset order,
        /// for example +06:30 at 53, +05:45 at 49 and +05:30 at 48.
        /// </summary>
        GMT_P_0630_RANGOON = 53,
        GMT_P_0600_SRI_JAYAWARDENEPURA = 52,
        GMT_P_0600_ALMATY_NOVOSIBIRSK = 51,
        GMT_P_0600_ASTANA_DHAKA = 50,
        GMT_P_0545_KATHMANDU = 49,
        GMT_P_0530_CALCUTTA_CHENNAI_MUMBAI_NEW_DELHI = 48,
        GMT_P_0500_EKATERINBURG = 47, // (19.2.3.Rev23.0.0)
        GMT_P_0500_ISLAMABAD_KARACHI_TASHKENT = 46,
        GMT_P_0430_KABUL = 45,
        GMT_P_0400_BAKU_TBILISI_YEREVAN = 44,
        GMT_P_0400_ABU_DHABI_MUSCAT = 43,
        GMT_P_0330_TEHRAN = 42,
        GMT_P_0300_MOSCOW_ST_PETERSBURG_VOLGOGRAD = 41, // (19.2.3.Rev23.0.0)
        GMT_P_0300_BAGHDAD = 40,
        GMT_P_0300_NAIROBI = 39,
        GMT_P_0300_KUWAIT_RIYADH = 38,
        GMT_P_0200_HELSINKI_RIGA_TALLINN = 37,
        GMT_P_0200_BUCHAREST = 36, // (19.2.3.Rev23.0.0)  
        GMT_P_0200_HARARE_PRETORIA = 35,
        GMT_P_0200_CAIRO = 34,
        GMT_P_0200_JERUSALEM = 33,
        GMT_P_0200_ATHENS_ISTANBUL_MINSK = 32, // (19.2.3.Rev23.0.0)
        GMT_P_0100_WEST_CENTRAL_AFRICA = 31,
        GMT_P_0100_BELGRADE_BRATISLAVA_BUDAPEST_LJUBLJANA_PRAGUE = 30,
        GMT_P_0100_BRUSSELS_COPENHAGEN_MADRID_PARIS = 29,
        GMT_P_0100_SARAJEVO_SKOPJE_SOFIJA_VILNIUS_WARSAW_ZAGREB = 28,
        GMT_P_0100_AMSTERDAM_BERLIN_BERN_ROME_STOCKHOLM_VIENNA = 27,
        /// <summary>
        /// The two zero-offset entries take 25 and 26. They separate the negative offsets (0 to 24)
        /// from the positive offsets (27 to 74).
        /// </summary>
        GMT_GREENWICH_DUBLIN_EDINBURGH_LISBON_LONDON = 26,
        GMT_CASABLANCA_MONROVIA = 25,
        GMT_M_0100_CAPE_VERDE = 24, // (19.2.3.Rev23.0.0)
        GMT_M_0100_AZORES = 23,
        GMT_M_0200_MID_ATLANTIC = 22,
        GMT_M_0300_BRASILIA = 21,
        GMT_M_0300_BUENOS_AIRES_GEORGETOWN = 20,
        GMT_M_0300_GREENLAND = 19,
        GMT_M_0330_NEWFOUNDLAND = 18, // (16.0.3.2.Rev.19.0.0.4.789.1ed017f)
        GMT_M_0400_ATLANTIC_CANADA = 17,
        GMT_M_0400_SANTIAGO = 16, // (19.2.3.Rev23.0.0) 
        GMT_M_0400_CARACAS_LAPAZ = 15,
        /// <summary>
        /// Caracas appears twice, at -04:00 (15) and at -04:30 (14). These are separate entries
        /// with distinct values.
        /// </summary>
        GMT_M_0430_CARACAS = 14, // (16.0.3.2.Rev.19.0.0.4.866.dedfixes) 
        GMT_M_0500_EASTERN_US_CANADA = 13, // (19.2.3.Rev23.0.0) 
        GMT_M_0500_BOGOTA_LIMA_QUITO = 12,
        GMT_M_0500_INDIANA = 11,
        GMT_M_0600_CENTRAL_TIME_US_CANADA = 10,
        GMT_M_0600_CENTRAL_AMERICA = 9,
        GMT_M_0600_MEXICO_CITY = 8,
        GMT_M_0600_SASKATCHEWAN = 7,
        GMT_M_0700_MOUNTAIN_US_CANADA = 6,
        GMT_M_0700_ARIZONA = 5,
        GMT_M_0800_PACIFIC_US_CANADA_TIJUANA  = 4,
        GMT_M_0900_ALASKA = 3, // (19.2.3.Rev23.0.0) 
        GMT_M_1000_HAWAII = 2,
        GMT_M_1100_MIDWAY_SAMOA = 1,
        /// <summary>
        /// The lowest offset, -12:00, is 0 and is therefore this enum's default value.
        /// </summary>
        GMT_M_1200_ENIWETOK_KWAJALEIN = 0,
    };
    #endregion
    #region プログラム振り分け設定用ENUM

    /// <summary>
    /// プログラム振り分け設定用ENUM
    /// </summary>
    public enum eSaProgramKinds :int {
        /// <summary>
        /// NoOfKinds (8) matches PROGRAM1 to PROGRAM8 at 0 to 7, so the program number is the value
        /// plus 1. For example, PROGRAM5 is 4.
        /// </summary>
        NoOfKinds   =   8,
        PROGRAM8    =   7,          // プログラム８
        PROGRAM7    =   6,          // プログラム７
        PROGRAM6    =   5,          // プログラム６
        PROGRAM5    =   4,          // プログラム５
        PROGRAM4    =   3,          // プログラム４
        PROGRAM3    =   2,          // プログラム３
        PROGRAM2    =   1,          // プログラム２
        /// <summary>
        /// PROGRAM1 at 0 is the default value.
        /// </summary>
        PROGRAM1    =   0,          // プログラム１
    }
    #endregion
    #region サマータイム設定(スイッチ)用ENUM

    /// <summary>
    /// サマータイム設定(スイッチ)用ENUM
    /// </summary>
    public enum eSaSummerTimeSwitchKinds :int {
        /// <summary>
        /// There are two choices, Out (0) and Auto (1), and NoOfKinds is 2. Out is the default
        /// value.
        /// </summary>
        NoOfKinds = 2,                      // 件数
        Auto = 1,                           // 自動
        Out = 0                             // インジケータに赤線が入った状態
    }
    #endregion
    #region 時刻表示形式設定用ENUM

    /// <summary>
    /// 時刻表示形式設定用ENUM
    /// </summary>
    public enum eSaTimeFormatKinds :int {
        /// <summary>
        /// There are three choices: 12-hour format at 0, 24-hour format at 1 and off at 2.
        /// NoOfKinds (3) is one past the highest.
        /// </summary>
        NoOfKinds   =   3,          // 件数
        FmtOff      =   2,          // オフ
        Fmt24h      =   1,          // 24時間表示
        Fmt12h      =   0,          // 12時間表示
    }
    #endregion
    #region カメラ登録用のプログラム振り分け用ENUM

    /// <summary>
    /// カメラ登録用のプログラム振り分け用ENUM
    /// </summary>
    public enum eSaRecRegCamKinds :int {
        /// <summary>
        /// Enabled cameras take 0 to 6 (7 members) and disabled cameras take 7 to 20 (14 members).
        /// A value below 7 means registering as a recording camera, and 7 or more means not
        /// registering. The two count members, 14 and 7, share their numbers with disabled-camera
        /// members.
        /// </summary>
        NO_OF_SA_DISABLED_REC_REG_CAMERA_KINDS = 14, // 記録カメラとして登録しないカメラの件数
        NO_OF_SA_ENABLED_REC_REG_CAMERA_KINDS = 7, // 記録カメラとして登録するカメラの件数
        /// <summary>
        /// A position among the disabled kinds is value - 7, so the top entry (20) is position 13
        /// of 14.
        /// </summary>
        RRC_DIS_AXIS23XD = 20, // AXIS FD... 記録カメラ登録しない
        RRC_DIS_AXIS210 = 19, // AXIS 210... 記録カメラ登録しない
        /// <summary>
        /// The four channel entries take 15 to 18 in channel order, so channel n is 14 + n.
        /// </summary>
        RRC_DIS_AXIS241Q_4 = 18, // AXIS 241Q_対向用チャンネル4.. 記録カメラ登録しない
        RRC_DIS_AXIS241Q_3 = 17, // AXIS 241Q_対向用チャンネル3.. 記録カメラ登録しない
        RRC_DIS_AXIS241Q_2 = 16, // AXIS 241Q_対向用チャンネル2.. 記録カメラ登録しない
        RRC_DIS_AXIS241Q_1 = 15, // AXIS 241Q_対向用チャンネル1.. 記録カメラ登録しない
        RRC_DIS_AXIS241S = 14, // AXIS 241S.. 記録カメラ登録しない
        RRC_DIS_HCE481 = 13, // N-DUG-C100 HcE481.. 記録カメラ登録しない
        RRC_DIS_HCM381 = 12, // N-DUG-C100 HcM381.. 記録カメラ登録しない
        RRC_DIS_NW47X = 11, // N-DUG-C100 NW470(HN-W07TE).. 記録カメラ登録しない
        RRC_DIS_NS32X = 10, // N-DUG-C100 NS32X.. 記録カメラ登録しない
        RRC_DIS_NP472 = 9, // N-DUG-C100 NP472.. 記録カメラ登録しない
        RRC_DIS_NW210 = 8, // N-DUG-C100 NW210.. 記録カメラ登録しない
        RRC_DIS_NW100 = 7, // N-DUG-C100 NW100.. 記録カメラ登録しない
        /// <summary>
        /// Enabled entries start at 0, so each value is also its position among the seven enabled
        /// kinds.
        /// </summary>
        RRC_ENA_NT304 = 6, // N-DUG-C100 NT304.. 記録カメラ登録する
        RRC_ENA_NW484 = 5, // N-DUG-C100 NW484.. 記録カメラ登録する
        RRC_ENA_NS202A = 4, // N-DUG-C100 NS202A.. 記録カメラ登録する
        RRC_ENA_NS202 = 3, // N-DUG-C100 NS202.. 記録カメラ登録する
        RRC_ENA_NP100X = 2, // N-DUG-C100 NP100X.. 記録カメラ登録する
        RRC_ENA_NP24X = 1, // N-DUG-C100 NP24X.. 記録カメラ登録する
        RRC_ENA_NF28X = 0, // N-DUG-C100 NF28X.. 記録カメラ登録する
    };

    #endregion
    /// <summary>
    ///  設定値保持用ENUM
    /// </summary>
    public enum eSaPropertyRecorderKinds : long
    {
        /// <summary>
        /// 無効ビット
        /// </summary>
        Dummy = 0x00000000,
        /// <summary>
        /// 編集対象（全体）
        /// </summary>
        PP_ALL = 0xFFFFFFFF,
        /// <summary>
        /// 編集対象：(サイトアラーム)サイトアラーム通信ポート番号
        /// </summary>
        PP_SITE_ALARM_PORT_NUM = 0x01000000,
        /// <summary>
        /// 編集対象：(サイトアラーム)サイトアラーム有効設定
        /// </summary>
        PP_ENABLE_SITE_ALARM = 0x00800001,
        /// <summary>
        /// 編集対象：アラーム通知リトライ回数
        /// </summary>
        PP_ALARM_RETRY_CNT = 0x00400000,
        /// <summary>
        /// 編集対象：アラーム通信ポート番号
        /// </summary>
        PP_ALARM_PORT_NUM = 0x00200000,
        /// <summary>
        /// 編集対象：録画入／切の録画が「オン」に設定
        /// </summary>
        PP_ENABLE_RECORDING = 0x00100000,
        /// <summary>
        /// 編集対象：レコードモード
        /// </summary>
        PP_RECORD_TYPE = 0x00080000,
        /// <summary>
        /// 編集対象：ユーザー認証一括設定
        /// </summary>
        PP_ENABLE_USER_AUTH = 0x00040000,
        /// <summary>
        /// 編集対象：（管理者設定）ネットワークタイムサーバー
        /// </summary>
        PP_ENABLE_NTP = 0x00020000,
        /// <summary>
        /// 編集対象：（基本設定）録画プログラム
        /// </summary>
        PP_REC_PROGRAM = 0x00000001,
        /// <summary>
        /// 編集対象：ASM-100のIPアドレス
        /// </summary>
        PP_CONNECT_ASM100_IP = 0x00010000,
        /// <summary>
        /// 編集対象：スケジュール記録の曜日
        /// </summary>
        PP_SCHEDULE_REC_DAY = 0x00008000,
        /// <summary>
        /// 編集対象：記録カメラの登録
        /// </summary>
        PP_REGIST_CAMERA = 0x00004000,
        /// <summary>
        /// 編集対象：緊急記録の記録時間
        /// </summary>
        PP_EMERGENCY_REC_TIME = 0x00002000,
        /// <summary>
        /// 編集対象：イベントブザー機能
        /// </summary>
        PP_EVENT_BUZZER = 0x00001000,
        /// <summary>
        /// 編集対象：(管理者設定)FTPポート番号
        /// </summary>
        PP_FTP_PORT_NO = 0x00000800,
        /// <summary>
        /// 編集対象：(基本設定)ユーザーアカウント
        /// </summary>
        PP_USER_ACCOUNT = 0x00000400,
        /// <summary>
        /// 編集対象：(基本設定)管理ユーザーアカウント
        /// </summary>
        PP_ADMIN_USER_ACCOUNT = 0x00000200,
        /// <summary>
        /// 編集対象：サマータイム設定（時刻設定)
        /// </summary>
        PP_SUMMER_TIME = 0x00000100,
        /// <summary>
        /// 編集対象：サマータイム設定（スイッチ)
        /// </summary>
        PP_SUMMER_TIME_SWITCH = 0x00000080,
        /// <summary>
        /// 編集対象：（基本設定）地域切替
        /// </summary>
        PP_TIME_ZONE = 0x00000040,
        /// <summary>
        /// 編集対象：（基本設定）時刻表示形式
        /// </summary>
        PP_FMT_VIEW_TIME = 0x00000020,
        /// <summary>
        /// 編集対象：（基本設定）日付表示形式
        /// </summary>
        PP_FMT_VIEW_DATE = 0x00000010,
        /// <summary>
        /// 編集対象：ネットワークタイムサーバーのポーリング時間設定（年月日設定)
        /// </summary>
        PP_NTP_POLLING_TIME = 0x00000008,
        /// <summary>
        /// 編集対象：ネットワークタイムサーバーのIPアドレス
        /// </summary>
        PP_NTP_SERVER_IP_ADDR = 0x00000004,
        /// <summary>
        /// 編集対象：回線速度
        /// </summary>
        PP_LINE_SPEED = 0x00000002
    };
    #region VMD記録時の記録録画レート用ENUM/COMBOBOX

    /// <summary>
    /// VMD記録時の記録録画レート用ENUM
    /// </summary>
    public enum eSaVmdAlarmTypeKinds :int {
        /// <summary>
        /// Members here are declared in rising order, Detect at 0 then Mask at 1. NoOfKinds (2)
        /// matches the two choices, and Detect is the default value.
        /// </summary>
        NoOfKinds = 2,                 // 件数
        Detect = 0,                    // 記録時間中に発生した動きの箇所を全て記録する
        Mask = 1,                      // 動体部分に黒いマスクをかけて記録する
	};
    #endregion

    #region 音声ビットレート設定用ENUM

	/// <summary>
    /// 音声ビットレート設定用無名ENUM
    /// </summary>
    public enum eSaVoiceBitRateKinds :int {
        /// <summary>
        /// There are two bit rates. 16K at 0 is the default value, and NoOfKinds (2) is one past
        /// 32K.
        /// </summary>
        NoOfKinds   =   2,
        VOICE_BR_32K    =   1,      // IF selectedIndex == 1
        VOICE_BR_16K    =   0,      // IF selectedIndex == 0
    }
    #endregion

    /// <summary>
    /// VMD通知用の通知種別を表すENUM
    /// </summary>
    public enum eVmdNoticeTypes :int
    {
        /// <summary>
        /// Http
        /// </summary>
        Http = 1,

        /// <summary>
        /// Mail
        /// </summary>
        Mail = 2,

        /// <summary>
        /// なし
        /// </summary>
        None = 0
    };
}
