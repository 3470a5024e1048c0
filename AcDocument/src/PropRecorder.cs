/*
 * Data holders for a recorder's settings and the PropRecorder class that gathers them. The
 * constructor allocates every array at its fixed size from RecorderPropConstSet and fills each
 * slot with a fresh object, so any channel, program, day, summer time or user slot can be indexed
 * without a null check. The m_b flags mark entries that were set and so are to be uploaded.
 * Cameras are registered per channel from a PropCamera through an implicit conversion that copies
 * model, name, title and address. Day schedules can be sorted so that set time ranges come first,
 * in start order.
 */
using System;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>時間帯(開始 時:分 〜 終了 時:分)</summary>
    public class TimeRange
    {
        public int HourFrom { get; set; }
        public int MinFrom { get; set; }
        public int HourTo { get; set; }
        public int MinTo { get; set; }

        /// <summary>長さのない時間帯(未設定)か</summary>
        public bool IsEmpty()
        {
            // Equal start and end means zero length; for example 08:30–08:30 is empty, while
            // 08:30–09:00 is not.
            return HourFrom == HourTo && MinFrom == MinTo;
        }
    }

    /// <summary>スケジュールの時間帯1件</summary>
    public class ScheduleRecTime : TimeRange
    {
        /// <summary>使うプログラム番号</summary>
        public int ProgramID { get; set; }
        public bool AlarmMsg { get; set; }
        public bool Event { get; set; }
        public bool AlmProtocol { get; set; }
        /// <summary>時間帯を設定した(アップロード対象)</summary>
        public bool m_bTimeRange;
    }

    /// <summary>曜日ごとのスケジュール</summary>
    public class ScheduleRecDay
    {
        public ScheduleRecTime[] SchRecTime { get; private set; }

        public ScheduleRecDay()
        {
            // Every day gets SCHEDULE_TIMERANGE_MAX slots up front; unused slots stay all zero and
            // so count as empty.
            SchRecTime = new ScheduleRecTime[RecorderPropConstSet.SCHEDULE_TIMERANGE_MAX];
            for (int i = 0; i < SchRecTime.Length; i++)
            {
                SchRecTime[i] = new ScheduleRecTime();
            }
        }
    }

    /// <summary>スケジュール録画プログラム(チャンネルごとの値と、設定したかのフラグ)</summary>
    public class ScheduleRecProgram
    {
        /// <summary>
        /// Each array has one entry per recording channel, indexed by channel.
        /// </summary>
        public int[] RateLive = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] RateManualRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] RateScheduleRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] RateEventPreRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] RateEventPostRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] RateSdMemoryRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] TimeEventPreRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] TimeEventPostRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] SoundRec = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public int[] LiveAudio = new int[RecorderPropConstSet.RECORD_CHANNEL_NUM];

        /// <summary>
        /// Each flag marks that the value with the same name was set for that channel.
        /// </summary>
        public bool[] m_bRateLiveCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bRateManualRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bRateScheduleRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bRateEventPreRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bRateEventPostRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bRateSdMemoryRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bTimeEventPreRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bTimeEventPostRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bSoundRecCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
        public bool[] m_bLiveAudioCollection = new bool[RecorderPropConstSet.RECORD_CHANNEL_NUM];
    }

    /// <summary>サマータイム期間1件(PropEditorのSummerTimeとは別)</summary>
    public class SummerTimeRange
    {
        public int YearFrom { get; set; }
        public int MonthFrom { get; set; }
        public int DayFrom { get; set; }
        public int HourFrom { get; set; }
        public int MinFrom { get; set; }
        public int YearTo { get; set; }
        public int MonthTo { get; set; }
        public int DayTo { get; set; }
        public int HourTo { get; set; }
        public int MinTo { get; set; }
        /// <summary>期間を設定した(アップロード対象)</summary>
        public bool m_bSummertime;

        /// <summary>開始日が未設定か</summary>
        public bool IsEmpty()
        {
            // A zero in year, month or day counts as not set; the end date is not checked.
            return 0 == YearFrom || 0 == MonthFrom || 0 == DayFrom;
        }
    }

    /// <summary>登録ユーザー1件</summary>
    public class UserAccount
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public byte AccessLevel { get; set; }
        /// <summary>ユーザーを設定した(アップロード対象)</summary>
        public bool m_bUserAccount;

        public bool IsEmpty()
        {
            // A null or empty name means the slot is free; password and level are ignored.
            return string.IsNullOrEmpty(UserName);
        }
    }

    /// <summary>管理者アカウント</summary>
    public class AdminUserAccount
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    /// <summary>緊急録画のチャンネル設定</summary>
    public class EmergencyRecRateInfo
    {
        public int EmergencyRecRate { get; set; }
        public int SDMemoryRecRate { get; set; }
        public int SoundRec { get; set; }
        /// <summary>設定した(アップロード対象)</summary>
        public bool m_bEmergencyRecording;
    }

    /// <summary>記録機に登録したカメラ(チャンネル)</summary>
    public class RegistCameraInfo
    {
        /// <summary>
        /// Set by PropRecorder.RegistDevice when a camera is put on the channel.
        /// </summary>
        public bool m_bRegistCamera;
        /// <summary>カメラの機器プロパティ</summary>
        public SADeviceProperty DeviceProperty { get; set; }
        /// <summary>カメラ機種(未登録は負)</summary>
        public int ModelNo { get; set; } = (int)ModelCamera.MC_UNKNOWN;
        public string ModelName { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public int TimeZone { get; set; }
        /// <summary>eSaImageCompressionKinds の値</summary>
        public int ImageCompression { get; set; }
        public InfoIpAddr IpAddrInfo { get; set; } = new InfoIpAddr();

        /// <summary>カメラの機器プロパティからチャンネルの登録情報を作ります。</summary>
        public static implicit operator RegistCameraInfo(PropCamera camera)
        {
            // A null camera converts to null, which RegistDevice replaces with a blank entry.
            if (null == camera)
            {
                return null;
            }
            RegistCameraInfo info = new RegistCameraInfo();
            // The camera stays reachable as DeviceProperty, which GetRegistedDeviceProperty
            // returns.
            info.DeviceProperty = camera;
            info.ModelNo = camera.ModelNo;
            info.ModelName = camera.ModelName;
            // A null title becomes empty so Title keeps its non-null default.
            info.Title = camera.Title ?? string.Empty;
            // A missing address becomes a new InfoIpAddr, so IpAddrInfo is never null here.
            info.IpAddrInfo = (null != camera.IpAddrInfo) ? camera.IpAddrInfo.Clone() : new InfoIpAddr();
            return info;
        }
    }

    /// <summary>
    /// 記録機の機器プロパティ。録画・スケジュール・ユーザー等の設定を型付きのフィールドで持ちます。
    /// </summary>
    public partial class PropRecorder : SADeviceProperty
    {
        internal PropRecorder(SADevicePropertyTable.PropertySet set, int modelNo)
            : base(set, modelNo)
        {
            // Two entries, matching the LAN and PC port indexes named on IpAddrInfo.
            IpAddrInfo = new InfoIpAddr[] { new InfoIpAddr(), new InfoIpAddr() };
            // Every channel starts with a blank RegistCameraInfo and EmergencyRecRateInfo, never
            // null.
            RegistCamera = new RegistCameraInfo[RecorderPropConstSet.RECORD_CHANNEL_NUM];
            EmergencyRecRate = new EmergencyRecRateInfo[RecorderPropConstSet.RECORD_CHANNEL_NUM];
            for (int ch = 0; ch < RecorderPropConstSet.RECORD_CHANNEL_NUM; ch++)
            {
                RegistCamera[ch] = new RegistCameraInfo();
                EmergencyRecRate[ch] = new EmergencyRecRateInfo();
            }
            SchRecProgram = new ScheduleRecProgram[RecorderPropConstSet.SCH_RECORD_PROGRAM];
            for (int i = 0; i < SchRecProgram.Length; i++)
            {
                SchRecProgram[i] = new ScheduleRecProgram();
            }
            SchRecDay = new ScheduleRecDay[RecorderPropConstSet.SCHEDULE_WEEK_MAX];
            for (int i = 0; i < SchRecDay.Length; i++)
            {
                SchRecDay[i] = new ScheduleRecDay();
            }
            SummerTime = new SummerTimeRange[RecorderPropConstSet.SUMMER_TIME_MAX];
            for (int i = 0; i < SummerTime.Length; i++)
            {
                SummerTime[i] = new SummerTimeRange();
            }
            UserAcc = new UserAccount[RecorderPropConstSet.USER_ACCOUNT_MAX];
            for (int i = 0; i < UserAcc.Length; i++)
            {
                UserAcc[i] = new UserAccount();
            }
            AdminUserAcct = new AdminUserAccount();
            // Only the array is allocated; the host strings inside it stay null.
            ConnectASM100IpHosts = new string[RecorderPropConstSet.ASM100_HOST_MAX];
            NtpSvrIpAddr = string.Empty;
        }

        #region フィールド
        /// <summary>アドレス([ParamConst.LAN_PORT]=0, [ParamConst.PC_PORT]=1)</summary>
        public InfoIpAddr[] IpAddrInfo { get; private set; }
        public RegistCameraInfo[] RegistCamera { get; private set; }
        public ScheduleRecProgram[] SchRecProgram { get; private set; }
        public ScheduleRecDay[] SchRecDay { get; private set; }
        public SummerTimeRange[] SummerTime { get; private set; }
        public UserAccount[] UserAcc { get; private set; }
        public AdminUserAccount AdminUserAcct { get; private set; }
        public EmergencyRecRateInfo[] EmergencyRecRate { get; private set; }
        public string[] ConnectASM100IpHosts { get; private set; }

        public int EmergencyRecTime { get; set; }
        public int EventBuzzer { get; set; }
        public int LineSpeed { get; set; }
        public int TimeZone { get; set; }
        public int SummerTimeSwitch { get; set; }
        public int FmtViewDate { get; set; }
        public int FmtViewTime { get; set; }
        public int NtpPollingTime { get; set; }
        public string NtpSvrIpAddr { get; set; }
        public bool EnableSiteAlarm { get; set; }
        public DateTime SetClock { get; set; }

        /// <summary>記録機のファームバージョン</summary>
        public string RecVersion { get { return Version; } }
        #endregion

        /// <summary>PC側ポートにアドレスがあるか</summary>
        public bool IsValidPCPort()
        {
            // Bounds and null are checked before IpAddr is read; an address of zero means the PC
            // port is not set.
            return ParamConst.PC_PORT < IpAddrInfo.Length
                && null != IpAddrInfo[ParamConst.PC_PORT]
                && 0 != IpAddrInfo[ParamConst.PC_PORT].IpAddr;
        }

        /// <summary>チャンネルにカメラを登録します。</summary>
        public void RegistDevice(int channel, ModelCamera model, eSaImageCompressionKinds compression, PropCamera camera)
        {
            // The channel must index RegistCamera, otherwise ArgumentOutOfRangeException is
            // thrown.
            if (channel < 0 || channel >= RegistCamera.Length)
            {
                throw new ArgumentOutOfRangeException("channel");
            }
            // Uses the implicit conversion from PropCamera; a null camera gives null and is
            // replaced below.
            RegistCameraInfo info = camera;
            if (null == info)
            {
                info = new RegistCameraInfo();
            }
            // The model and compression passed in override the model taken from the camera.
            info.ModelNo = (int)model;
            info.ImageCompression = (int)compression;
            info.m_bRegistCamera = true;
            // The whole entry is replaced, so earlier data for the channel such as TimeZone is
            // dropped.
            RegistCamera[channel] = info;
        }

        /// <summary>チャンネルに登録したカメラの機器プロパティを返します(未登録のチャンネルは null)。</summary>
        public int GetRegistedDeviceProperty(int channel, ref SADeviceProperty deviceProperty)
        {
            // An out-of-range channel returns RET_BAD_PARAMETER and leaves deviceProperty
            // unchanged.
            if (channel < 0 || channel >= RegistCamera.Length)
            {
                return RET_BAD_PARAMETER;
            }
            // A channel without an entry gives null together with RET_OK.
            deviceProperty = (null == RegistCamera[channel]) ? null : RegistCamera[channel].DeviceProperty;
            return RET_OK;
        }

        /// <summary>曜日ごとの時間帯を、設定済みを先に開始時刻順に並べます。</summary>
        public void SortScheduleTimes()
        {
            foreach (ScheduleRecDay day in SchRecDay)
            {
                ScheduleRecTime[] times = day.SchRecTime;
                // Insertion sort, in place and per day; it is stable, so entries with equal keys
                // keep their order.
                for (int i = 1; i < times.Length; i++)
                {
                    ScheduleRecTime item = times[i];
                    int j = i - 1;
                    // Shifts earlier entries up while they sort after item; for example [empty,
                    // 09:00, 08:00] becomes [08:00, 09:00, empty].
                    while (0 <= j && 0 < CompareTimes(times[j], item))
                    {
                        times[j + 1] = times[j];
                        j--;
                    }
                    times[j + 1] = item;
                }
            }
        }

        private static int CompareTimes(ScheduleRecTime a, ScheduleRecTime b)
        {
            // Empty ranges sort after set ones whatever their times.
            if (a.IsEmpty() != b.IsEmpty())
            {
                return a.IsEmpty() ? 1 : -1;
            }
            if (a.IsEmpty())
            {
                // Two empty ranges compare equal, so the stable sort keeps their order.
                return 0;
            }
            // Key is minutes since midnight of the start, for example 08:30 gives 510; end times
            // are not compared.
            return (a.HourFrom * 60 + a.MinFrom).CompareTo(b.HourFrom * 60 + b.MinFrom);
        }
    }
}
