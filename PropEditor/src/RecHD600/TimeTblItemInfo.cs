/*
 * Holds references to the form controls that make up one entry of the time-band table: a base
 * panel, a period label, a time panel with four combo boxes for start and end hour and minute, and
 * six panel-and-combo pairs for program, event mode, FTP alarm, alarm message, the m_panelPanaAlm
 * alarm and alarm mail. Those controls line up with the value fields of TimeTableSetInfo. The
 * class only stores references. It creates, lays out and reads no control, so the code that fills
 * it decides what each member points to.
 */
#region Using Directives
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcForms;

#endregion Using Directives

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 時間帯テーブル設定情報の画面要素を持つクラス
    /// </summary>
    public class TimeTblItemInfo
    {
        /// <summary>全体を選択するパネル</summary>
        protected Panel m_panelBase = null;
        /// <summary>時間帯ラベル</summary>
        protected LabelExt m_labelPeriod = null;

        /// <summary>時間のパネル</summary>
        protected Panel m_panelTime = null;
        /// <summary>時間の開始時のコンボボックス</summary>
        protected ComboBoxExt m_comboTimeStartHour = null;
        /// <summary>時間の開始分のコンボボックス</summary>
        protected ComboBoxExt m_comboTimeStartMinute = null;
        /// <summary>時間の終了時のコンボボックス</summary>
        protected ComboBoxExt m_comboTimeEndHour = null;
        /// <summary>時間の終了分のコンボボックス</summary>
        protected ComboBoxExt m_comboTimeEndMinute = null;

        /// <summary>番組のパネル</summary>
        protected Panel m_panelPgm = null;
        /// <summary>番組のコンボボックス</summary>
        protected ComboBoxExt m_comboPgm = null;

        /// <summary>イベントモードのパネル</summary>
        protected Panel m_panelEvent = null;
        /// <summary>イベントモードのコンボボックス</summary>
        protected ComboBoxExt m_comboEvent = null;

        /// <summary>FTP送信警報のパネル</summary>
        protected Panel m_panelFtpAlm = null;
        /// <summary>FTP送信警報のコンボボックス</summary>
        protected ComboBoxExt m_comboFtpAlm = null;

        /// <summary>警報メッセージのパネル</summary>
        protected Panel m_panelAlmMsg = null;
        /// <summary>警報メッセージのコンボボックス</summary>
        protected ComboBoxExt m_comboAlmMsg = null;

        /// <summary>パナライン警報のパネル</summary>
        protected Panel m_panelPanaAlm = null;
        /// <summary>パナライン警報のコンボボックス</summary>
        protected ComboBoxExt m_comboPanaAlm = null;

        /// <summary>警報メールのパネル</summary>
        protected Panel m_panelAlmMail = null;
        /// <summary>警報メールのコンボボックス</summary>
        protected ComboBoxExt m_comboAlmMail = null;

        #region プロパティ

        /// <summary>全体を選択するパネル</summary>
        public Panel PanelBase
        {
            // All members start as null and are set only through the constructor or these setters,
            // so callers must handle missing controls.
            get { return m_panelBase; }
            // Assigning replaces only the reference kept here. The control itself, and its place
            // in any form, stay untouched.
            set { m_panelBase = value; }
        }

        /// <summary>時間帯ラベル</summary>
        public LabelExt LabelPeriod
        {
            // The period label is the only LabelExt member. Every other member is a Panel or a
            // ComboBoxExt.
            get { return m_labelPeriod; }
            set { m_labelPeriod = value; }
        }

        /// <summary>時間のパネル</summary>
        public Panel PanelTime
        {
            // The time panel is the one panel paired with four combos rather than a single one.
            get { return m_panelTime; }
            set { m_panelTime = value; }
        }
        /// <summary>時間の開始時のコンボボックス</summary>
        public ComboBoxExt ComboTimeStartHour
        {
            // Start hour and start minute are separate combos, so a start time is two selections,
            // just as StartHour and StartMinute are two ints in TimeTableSetInfo.
            get { return m_comboTimeStartHour; }
            set { m_comboTimeStartHour = value; }
        }
        /// <summary>時間の開始分のコンボボックス</summary>
        public ComboBoxExt ComboTimeStartMinute
        {
            get { return m_comboTimeStartMinute; }
            set { m_comboTimeStartMinute = value; }
        }
        /// <summary>時間の終了時のコンボボックス</summary>
        public ComboBoxExt ComboTimeEndHour
        {
            // The end hour has its own combo because its documented range in TimeTableSetInfo runs
            // to 24, one more than the start hour's.
            get { return m_comboTimeEndHour; }
            set { m_comboTimeEndHour = value; }
        }
        /// <summary>時間の終了分のコンボボックス</summary>
        public ComboBoxExt ComboTimeEndMinute
        {
            // When the end hour is 24, the only documented end minute is 0, so 24:00 marks the end
            // of the day.
            get { return m_comboTimeEndMinute; }
            set { m_comboTimeEndMinute = value; }
        }

        /// <summary>番組のパネル</summary>
        public Panel PanelPgm
        {
            // The program panel starts the run of panel-and-combo pairs that follows the time
            // controls.
            get { return m_panelPgm; }
            set { m_panelPgm = value; }
        }
        /// <summary>番組のコンボボックス</summary>
        public ComboBoxExt ComboPgm
        {
            get { return m_comboPgm; }
            set { m_comboPgm = value; }
        }

        /// <summary>イベントモードのパネル</summary>
        public Panel PanelEvent
        {
            get { return m_panelEvent; }
            set { m_panelEvent = value; }
        }
        /// <summary>イベントモードのコンボボックス</summary>
        public ComboBoxExt ComboEvent
        {
            // Event mode is a bool in TimeTableSetInfo, but it is edited here through a combo box
            // rather than a check box.
            get { return m_comboEvent; }
            set { m_comboEvent = value; }
        }

        /// <summary>FTP送信警報のパネル</summary>
        public Panel PanelFtpAlm
        {
            // The FTP alarm, alarm message, m_panelPanaAlm alarm and alarm mail entries all follow
            // the same pattern: one bool in TimeTableSetInfo, one panel and one combo here.
            get { return m_panelFtpAlm; }
            set { m_panelFtpAlm = value; }
        }
        /// <summary>FTP送信警報のコンボボックス</summary>
        public ComboBoxExt ComboFtpAlm
        {
            get { return m_comboFtpAlm; }
            set { m_comboFtpAlm = value; }
        }

        /// <summary>警報メッセージのパネル</summary>
        public Panel PanelAlmMsg
        {
            get { return m_panelAlmMsg; }
            set { m_panelAlmMsg = value; }
        }
        /// <summary>警報メッセージのコンボボックス</summary>
        public ComboBoxExt ComboAlmMsg
        {
            get { return m_comboAlmMsg; }
            set { m_comboAlmMsg = value; }
        }

        /// <summary>パナライン警報のパネル</summary>
        public Panel PanelPanaAlm
        {
            get { return m_panelPanaAlm; }
            set { m_panelPanaAlm = value; }
        }
        /// <summary>パナライン警報のコンボボックス</summary>
        public ComboBoxExt ComboMelbetecAlm
        {
            // The property name differs from its field: it gets and sets m_comboPanaAlm, the combo
            // that sits beside PanelPanaAlm.
            get { return m_comboPanaAlm; }
            set { m_comboPanaAlm = value; }
        }

        /// <summary>警報メールのパネル</summary>
        public Panel PanelAlmMail
        {
            get { return m_panelAlmMail; }
            set { m_panelAlmMail = value; }
        }
        /// <summary>警報メールのコンボボックス</summary>
        public ComboBoxExt ComboAlmMail
        {
            // The alarm mail combo is the last member, matching the last parameter, cbAlmMail, in
            // the constructor.
            get { return m_comboAlmMail; }
            set { m_comboAlmMail = value; }
        }
        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// 時間帯テーブル設定情報の画面要素を初期化して返却する
        /// </summary>
        public TimeTblItemInfo()
        {
        }

        /// <summary>
        /// 時間帯テーブル設定情報の画面要素を初期化して返却する
        /// </summary>
        /// <param name="pnBase">全体のパネル</param>
        /// <param name="lbPeriod">ラベル</param>
        /// <param name="pnTime">時間のパネル</param>
        /// <param name="cbStartHour">時間開始・時のコンボ</param>
        /// <param name="cbStartMinute">時間開始・分のコンボ</param>
        /// <param name="cbEndHour">時間終了・時のコンボ</param>
        /// <param name="cbEndMinute">時間終了・分のコンボ</param>
        /// <param name="pnPgm">番組のパネル</param>
        /// <param name="cbPgm">番組のコンボボックス</param>
        /// <param name="pnEveMode">イベントモードのパネル</param>
        /// <param name="cbEveMode">イベントモードのコンボボックス</param>
        /// <param name="pnFtpAlm">FTP送信警報のパネル</param>
        /// <param name="cbFtpAlm">FTP送信警報のコンボボックス</param>
        /// <param name="pnAlmMsg">警報メッセージのパネル</param>
        /// <param name="cbAlmMsg">警報メッセージのコンボボックス</param>
        /// <param name="pnPanaAlm">パナライン警報のパネル</param>
        /// <param name="cbPanaAlm">パナライン警報のコンボボックス</param>
        /// <param name="pnAlmMail">警報メールのパネル</param>
        /// <param name="cbAlmMail">警報メールのコンボボックス</param>
        public TimeTblItemInfo(
            Panel pnBase, 
            LabelExt lbPeriod, 
            Panel pnTime, 
            ComboBoxExt cbStartHour, 
            ComboBoxExt cbStartMinute, 
            ComboBoxExt cbEndHour, 
            ComboBoxExt cbEndMinute, 
            Panel pnPgm,
            ComboBoxExt cbPgm, 
            Panel pnEveMode,
            ComboBoxExt cbEveMode, 
            Panel pnFtpAlm,
            ComboBoxExt cbFtpAlm,
            Panel pnAlmMsg, 
            ComboBoxExt cbAlmMsg,
            Panel pnPanaAlm,
            ComboBoxExt cbPanaAlm, 
            Panel pnAlmMail, 
            ComboBoxExt cbAlmMail)
        {
            // Every value is stored straight into its field with no null or range check.
            this.m_panelBase = pnBase;
            // This one goes through its property setter, which stores it in the same field as a
            // direct assignment.
            this.LabelPeriod = lbPeriod;
            // Each remaining parameter lands in the field of the same role, in the same order as
            // the parameter list.
            this.m_panelTime = pnTime;
            this.m_comboTimeStartHour = cbStartHour;
            this.m_comboTimeStartMinute = cbStartMinute;
            this.m_comboTimeEndHour = cbEndHour;
            this.m_comboTimeEndMinute = cbEndMinute;
            // From here on, each pair is passed panel first and combo second, and stored the same
            // way.
            this.m_panelPgm = pnPgm;
            this.m_comboPgm = cbPgm;
            // pnEveMode and cbEveMode are stored in m_panelEvent and m_comboEvent, the fields
            // behind PanelEvent and ComboEvent.
            this.m_panelEvent = pnEveMode;
            this.m_comboEvent = cbEveMode;
            this.m_panelFtpAlm = pnFtpAlm;
            this.m_comboFtpAlm = cbFtpAlm;
            this.m_panelAlmMsg = pnAlmMsg;
            this.m_comboAlmMsg = cbAlmMsg;
            this.m_panelPanaAlm = pnPanaAlm;
            // cbPanaAlm ends up in m_comboPanaAlm, so callers read it back through
            // ComboMelbetecAlm rather than a property named after the parameter.
            this.m_comboPanaAlm = cbPanaAlm;
            this.m_panelAlmMail = pnAlmMail;
            // After the last assignment, nothing touches the controls: no event is hooked and no
            // value is read, so each control keeps whatever state it had when passed in.
            this.m_comboAlmMail = cbAlmMail;
        }

        #endregion コンストラクタ
    }
}
