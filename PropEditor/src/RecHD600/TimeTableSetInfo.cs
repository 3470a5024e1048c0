/*
 * A mutable record for one entry of a time-band table: start and end time as hour and minute, a
 * program number, and five on/off flags. It stores values only and checks nothing. The parameter
 * notes give the ranges (start hour 0 to 23, end hour up to 24 with minute 0), so a band ending at
 * midnight such as 22:00 to 24:00 is passed as 22, 0, 24, 0, but the code does not enforce these
 * ranges. An object made with the parameterless constructor reads -1 for each time part and for
 * Program, and false for every flag, until its properties are set.
 */
#region Using Directives

using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcForms;

#endregion Using Directives

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 時間帯テーブル設定情報
    /// </summary>
    public class TimeTableSetInfo
    {
        /// <summary>時間の開始時情報</summary>
        protected int m_startHour = -1;
        /// <summary>時間の開始分情報</summary>
        protected int m_startMinute = -1;
        /// <summary>時間の終了時情報</summary>
        protected int m_endHour = -1;
        /// <summary>時間の終了分情報</summary>
        protected int m_endMinute = -1;
        /// <summary>番組の情報</summary>
        protected int m_program = -1;
        /// <summary>イベントモードの情報</summary>
        protected bool m_event = false;
        /// <summary>FTP送信警報の情報</summary>
        protected bool m_ftpAlarm = false;
        /// <summary>警報メッセージの情報</summary>
        protected bool m_alarmMsg = false;
        /// <summary>パナライン警報の情報</summary>
        protected bool m_panaAlarm = false;
        /// <summary>警報メールの情報</summary>
        protected bool m_alarmMail = false;

        #region プロパティ
        /// <summary>時間の開始時情報</summary>
        public int StartHour
        {
            get { return m_startHour; }
            set { m_startHour = value; }
        }
        /// <summary>時間の開始分情報</summary>
        public int StartMinute
        {
            get { return m_startMinute; }
            set { m_startMinute = value; }
        }
        /// <summary>時間の終了時情報</summary>
        public int EndHour
        {
            get { return m_endHour; }
            set { m_endHour = value; }
        }
        /// <summary>時間の終了分情報</summary>
        public int EndMinute
        {
            get { return m_endMinute; }
            set { m_endMinute = value; }
        }
        /// <summary>番組の情報</summary>
        public int Program
        {
            get { return m_program; }
            set { m_program = value; }
        }
        /// <summary>イベントモードの情報</summary>
        public bool Event
        {
            get { return m_event; }
            set { m_event = value; }
        }
        /// <summary>FTP送信警報の情報</summary>
        public bool FtpAlarm
        {
            get { return m_ftpAlarm; }
            set { m_ftpAlarm = value; }
        }
        /// <summary>警報メッセージの情報</summary>
        public bool AlarmMsg
        {
            get { return m_alarmMsg; }
            set { m_alarmMsg = value; }
        }
        /// <summary>パナライン警報の情報</summary>
        public bool MelbetecAlarm
        {
            // MelbetecAlarm reads and writes m_panaAlarm, the same field that the constructor's
            // panaAlarm parameter sets.
            get { return m_panaAlarm; }
            set { m_panaAlarm = value; }
        }
        /// <summary>警報メールの情報</summary>
        public bool AlarmMail
        {
            get { return m_alarmMail; }
            set { m_alarmMail = value; }
        }
        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// 時間帯テーブル設定情報を初期化して返却する
        /// </summary>
        public TimeTableSetInfo()
        {
        }

        /// <summary>
        /// 時間帯テーブル設定情報を初期化して返却する
        /// </summary>
        /// <param name="startHour">スタート時(0～23)</param>
        /// <param name="startMinute">スタート分(0～59)</param>
        /// <param name="endHour">終了時(0～24)</param>
        /// <param name="endMinute">終了分(0～59か、終了時が24のとき0)</param>
        /// <param name="programId">プログラムID</param>
        /// <param name="eventMode">イベントモード</param>
        /// <param name="ftpAlarm">FTP送信警報</param>
        /// <param name="alarmMsg">警報メッセージ</param>
        /// <param name="panaAlarm">パナライン警報</param>
        /// <param name="alarmMail">警報メール</param>
        public TimeTableSetInfo(
            int startHour, int startMinute, 
            int endHour, int endMinute, 
            int programId, 
            bool eventMode, 
            bool ftpAlarm, 
            bool alarmMsg, 
            bool panaAlarm, 
            bool alarmMail)
        {
            // Each argument is copied straight into its field with no range check, so out-of-range
            // values such as hour 25 or minute -5 are stored exactly as given.
            this.m_startHour = startHour;
            this.m_startMinute = startMinute;
            this.m_endHour = endHour;
            this.m_endMinute = endMinute;
            // programId is stored in m_program and exposed through Program, and eventMode below is
            // exposed through Event.
            this.m_program = programId;
            this.m_event = eventMode;
            this.m_ftpAlarm = ftpAlarm;
            this.m_alarmMsg = alarmMsg;
            this.m_panaAlarm = panaAlarm;
            this.m_alarmMail = alarmMail;
        }

        #endregion コンストラクタ
    }
}
