/*
 * Edits one day's time table in a modal dialog. Load fills the header combos and the template
 * row's combos from option lists, clones that row once per table line, and reads the stored values
 * for the day in ModeIndex into both the row controls and TimeTblBase. The copy button reloads
 * only the controls from another day, and changing a row's end hour rebuilds that row's minute
 * list. Save reads every row back and checks each value, each row and then all rows through
 * PropRec.CheckValue. Only when all checks pass does it fill TimeTblSetting and close with OK, so
 * ModeIndex must be set before the form loads.
 */
using System;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System.Windows.Forms;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// Edits one day's schedule. Each row holds a period with start and end time, a program and six
    /// on/off settings. Rows are built at load time by cloning the hidden template row.
    /// </summary>
    public class SchTimeTblForm : CommonForm
    {

        #region ControlIDs ------------------------------------------------------
        /// <summary>
        /// Numeric IDs for the display words; they are looked up through WordCtrl.GetWord, and the
        /// designer texts are replaced in the constructor.
        /// </summary>
        protected enum WordIds:int
        {
            /// <summary>
            /// Dummy is not passed to GetWord anywhere in this form; every other member is passed
            /// once in the constructor.
            /// </summary>
            Dummy = 0,
            CopyOtherDay = 2241010,
            PgSetting = 2241011,
            Period = 2241012,
            StartTime = 2241013,
            EndTime = 2241014,
            Program = 2241015,
            AlarmMovement = 2241016,
            FtpSendTimer = 2241017,
            FtpSendAlarm = 2241018,
            AlarmMessage = 2241019,
            MelbetecAlarmProtocol = 2241020,
            AlarmMail = 2241021,
            /// <summary>
            /// The four button words use a separate number range from the column titles but go
            /// through the same GetWord lookup.
            /// </summary>
            Copy = 3000007,
            PgDisplay = 3000008,
            Save = 3000003,
            Cancel = 10200041
        };
        #endregion --------------------------------------------------------------
        #region Controls... -----------------------------------------------------
        /// <summary>
        /// Dispose releases this container only when it is non-null; the child controls are
        /// released through the base Dispose call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelCopyOtherDay;
        private ComboBoxExt comboCopyOtherDay;
        private System.Windows.Forms.Label labelCopyOtherDay;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Panel panelPgSetting;
        private System.Windows.Forms.Button btnPgDisplay;
        private System.Windows.Forms.Label labelPgSetting;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private ComboBoxExt comboPgSet;
        private System.Windows.Forms.Panel panelTitleSchTimeTbl;
        private System.Windows.Forms.Label labelTitlePeriod;
        private System.Windows.Forms.Label labelTitlePg;
        private System.Windows.Forms.Label labelTitleEvent;
        private System.Windows.Forms.Label labelTitleFtpSendTimer;
        private System.Windows.Forms.Label labelTitleMelbetecAlarmProtocol;
        private System.Windows.Forms.Label labelTitleAlarmMessage;
        private System.Windows.Forms.Label labelTitleFtpSendAlarm;
        private System.Windows.Forms.Label labelTitleAlarmMail;
        /// <summary>
        /// Template row: its label, cell panels and combos are the clone sources for every
        /// generated row, so layout changes made here carry over to all rows.
        /// </summary>
        private System.Windows.Forms.Panel panelSchTimeTbl;
        private System.Windows.Forms.Panel panelMelbetecAlarmProtocol;
        private System.Windows.Forms.Panel panelPg;
        private System.Windows.Forms.Panel panelTime;
        private System.Windows.Forms.Panel panelAlarmProtocol;
        private System.Windows.Forms.Panel panelFtpSendAlarm;
        private System.Windows.Forms.Panel panelEvent;
        private System.Windows.Forms.Panel panelFtpSendTimer;
        /// <summary>
        /// The template combos get their option lists in Load before the row loop clones them, so
        /// each clone is taken from an already filled template.
        /// </summary>
        private ComboBoxExt comboStartHour;
        private System.Windows.Forms.Panel panelAlarmMail;
        private ComboBoxExt comboPg;
        private ComboBoxExt comboEndHour;
        private ComboBoxExt comboEndMinute;
        private ComboBoxExt comboStartMinute;
        private ComboBoxExt comboEvent;
        private ComboBoxExt comboMelbetecAlarmProtocol;
        private ComboBoxExt comboAlarmMessage;
        private ComboBoxExt comboFtpSendAlarm;
        private ComboBoxExt comboFtpSendTimer;
        private ComboBoxExt comboAlarmMail;
        private System.Windows.Forms.Label labelTitleEndTime;
        private System.Windows.Forms.Label labelTitleStartTime;
        /// <summary>
        /// Template period label; every generated row gets its own copy, whose text Load overwrites
        /// with the 1-based row number.
        /// </summary>
        private LabelExt labelPeriodNo;
        #endregion --------------------------------------------------------------
        #region Flags... ---------------------------------------------------------
        /// <summary>
        /// 最大行数
        /// </summary>
        protected int m_nMaxLineCnt;

        /// <summary>
        /// モードインデックス
        /// </summary>
        protected int m_modeIndex;

        /// <summary>
        /// 時間と設定のコントロールを配列に格納
        /// </summary>
        protected TimeTblItemInfo[] m_timeTblCtrls;

        /// <summary>
        /// 時間と設定のベースのコントロールを配列に格納
        /// </summary>
        protected TimeTableSetInfo[] m_timeTblBase;

        /// <summary>
        /// 時間と設定のコントロールを配列に格納
        /// </summary>
        protected TimeTableSetInfo[] m_timeTblSetting;

        /// <summary>
        /// Mode Index
        /// </summary>
        public int ModeIndex
        {
            // Load reads this value to choose the day passed to GetValueSchMode, the copy list
            // variant and the title, so it must be set before the form is shown.
            get
            {
                return (m_modeIndex);
            }
            // Changing the mode after Load has run affects nothing already on screen; only a later
            // Load would read the new value.
            set
            {
                m_modeIndex = value;
            }
        }

        /// <summary>
        /// Time Table Base
        /// </summary>
        public TimeTableSetInfo[] TimeTblBase
        {
            // Null until Load has run; afterwards it holds one entry per row with the raw values
            // read for ModeIndex.
            get
            {
                return (m_timeTblBase);
            }
        }

        /// <summary>
        /// Time Table Setting
        /// </summary>
        public TimeTableSetInfo[] TimeTblSetting
        {
            // Null until Save is clicked; each click replaces the array before checking. After a
            // failed check it holds a fresh array in which only the rows already checked are
            // filled.
            get
            {
                return (m_timeTblSetting);
            }
        }
        #endregion ---------------------------------------------------------------
        #region Constructors etc... ----------------------------------------------
        /// <summary>
        /// InitializeComponent must run before the lookups below, because they write into the
        /// labels and buttons it creates.
        /// </summary>
        public SchTimeTblForm()
        {
            InitializeComponent();
            labelCopyOtherDay.Text = MainApp.WordCtrl.GetWord((int)WordIds.CopyOtherDay);
            labelPgSetting.Text = MainApp.WordCtrl.GetWord((int)WordIds.PgSetting);
            labelTitlePeriod.Text = MainApp.WordCtrl.GetWord((int)WordIds.Period);
            labelTitleStartTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.StartTime);
            labelTitleEndTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.EndTime);
            labelTitlePg.Text = MainApp.WordCtrl.GetWord((int)WordIds.Program);
            labelTitleEvent.Text = MainApp.WordCtrl.GetWord((int)WordIds.AlarmMovement);
            labelTitleFtpSendTimer.Text = MainApp.WordCtrl.GetWord((int)WordIds.FtpSendTimer);
            labelTitleFtpSendAlarm.Text = MainApp.WordCtrl.GetWord((int)WordIds.FtpSendAlarm);
            labelTitleAlarmMessage.Text = MainApp.WordCtrl.GetWord((int)WordIds.AlarmMessage);
            labelTitleMelbetecAlarmProtocol.Text = MainApp.WordCtrl.GetWord((int)WordIds.MelbetecAlarmProtocol);
            labelTitleAlarmMail.Text = MainApp.WordCtrl.GetWord((int)WordIds.AlarmMail);
            btnCopy.Text = MainApp.WordCtrl.GetWord((int)WordIds.Copy);
            btnPgDisplay.Text = MainApp.WordCtrl.GetWord((int)WordIds.PgDisplay);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
            // The template row is hidden but stays alive; the per-row controls are cloned from its
            // controls and copy its layout.
            panelSchTimeTbl.Visible = false; // デザイン用コントロールを不可視状態にする（変数を共有する為、表示はする）
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag separates a call from Dispose() from a finalizer call; managed
            // members such as the container are touched only in the first case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form's child controls, including the row panels that Load
            // adds to this.Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCopyOtherDay = new System.Windows.Forms.Panel();
            this.btnCopy = new System.Windows.Forms.Button();
            this.comboCopyOtherDay = new ComboBoxExt();
            this.labelCopyOtherDay = new System.Windows.Forms.Label();
            this.panelPgSetting = new System.Windows.Forms.Panel();
            this.btnPgDisplay = new System.Windows.Forms.Button();
            this.comboPgSet = new ComboBoxExt();
            this.labelPgSetting = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelTitleSchTimeTbl = new System.Windows.Forms.Panel();
            this.labelTitleAlarmMail = new System.Windows.Forms.Label();
            this.labelTitleMelbetecAlarmProtocol = new System.Windows.Forms.Label();
            this.labelTitleAlarmMessage = new System.Windows.Forms.Label();
            this.labelTitleFtpSendTimer = new System.Windows.Forms.Label();
            this.labelTitleEvent = new System.Windows.Forms.Label();
            this.labelTitleFtpSendAlarm = new System.Windows.Forms.Label();
            this.labelTitlePg = new System.Windows.Forms.Label();
            this.labelTitleEndTime = new System.Windows.Forms.Label();
            this.labelTitlePeriod = new System.Windows.Forms.Label();
            this.labelTitleStartTime = new System.Windows.Forms.Label();
            this.panelSchTimeTbl = new System.Windows.Forms.Panel();
            this.panelAlarmMail = new System.Windows.Forms.Panel();
            this.comboAlarmMail = new ComboBoxExt();
            this.labelPeriodNo = new LabelExt();
            this.panelMelbetecAlarmProtocol = new System.Windows.Forms.Panel();
            this.comboMelbetecAlarmProtocol = new ComboBoxExt();
            this.panelPg = new System.Windows.Forms.Panel();
            this.comboPg = new ComboBoxExt();
            this.panelTime = new System.Windows.Forms.Panel();
            this.comboEndHour = new ComboBoxExt();
            this.comboEndMinute = new ComboBoxExt();
            this.comboStartMinute = new ComboBoxExt();
            this.comboStartHour = new ComboBoxExt();
            this.panelAlarmProtocol = new System.Windows.Forms.Panel();
            this.comboAlarmMessage = new ComboBoxExt();
            this.panelFtpSendAlarm = new System.Windows.Forms.Panel();
            this.comboFtpSendAlarm = new ComboBoxExt();
            this.panelEvent = new System.Windows.Forms.Panel();
            this.comboEvent = new ComboBoxExt();
            this.panelFtpSendTimer = new System.Windows.Forms.Panel();
            this.comboFtpSendTimer = new ComboBoxExt();
            this.panelCopyOtherDay.SuspendLayout();
            this.panelPgSetting.SuspendLayout();
            this.panelTitleSchTimeTbl.SuspendLayout();
            this.panelSchTimeTbl.SuspendLayout();
            this.panelAlarmMail.SuspendLayout();
            this.panelMelbetecAlarmProtocol.SuspendLayout();
            this.panelPg.SuspendLayout();
            this.panelTime.SuspendLayout();
            this.panelAlarmProtocol.SuspendLayout();
            this.panelFtpSendAlarm.SuspendLayout();
            this.panelEvent.SuspendLayout();
            this.panelFtpSendTimer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCopyOtherDay
            // 
            this.panelCopyOtherDay.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelCopyOtherDay.Controls.Add(this.btnCopy);
            this.panelCopyOtherDay.Controls.Add(this.comboCopyOtherDay);
            this.panelCopyOtherDay.Controls.Add(this.labelCopyOtherDay);
            this.panelCopyOtherDay.Location = new System.Drawing.Point(10, 20);
            this.panelCopyOtherDay.Name = "panelCopyOtherDay";
            this.panelCopyOtherDay.Size = new System.Drawing.Size(975, 32);
            this.panelCopyOtherDay.TabIndex = 1;
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopy.Location = new System.Drawing.Point(878, 5);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "コピー";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // comboCopyOtherDay
            // 
            this.comboCopyOtherDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCopyOtherDay.FormattingEnabled = true;
            this.comboCopyOtherDay.Location = new System.Drawing.Point(295, 6);
            this.comboCopyOtherDay.Name = "comboCopyOtherDay";
            this.comboCopyOtherDay.Size = new System.Drawing.Size(284, 21);
            this.comboCopyOtherDay.TabIndex = 1;
            // 
            // labelCopyOtherDay
            // 
            this.labelCopyOtherDay.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelCopyOtherDay.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCopyOtherDay.ForeColor = System.Drawing.Color.White;
            this.labelCopyOtherDay.Location = new System.Drawing.Point(0, 0);
            this.labelCopyOtherDay.Name = "labelCopyOtherDay";
            this.labelCopyOtherDay.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCopyOtherDay.Size = new System.Drawing.Size(280, 32);
            this.labelCopyOtherDay.TabIndex = 7;
            this.labelCopyOtherDay.Text = "他曜日の設定をコピー";
            this.labelCopyOtherDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPgSetting
            // 
            this.panelPgSetting.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPgSetting.Controls.Add(this.btnPgDisplay);
            this.panelPgSetting.Controls.Add(this.comboPgSet);
            this.panelPgSetting.Controls.Add(this.labelPgSetting);
            this.panelPgSetting.Location = new System.Drawing.Point(10, 54);
            this.panelPgSetting.Name = "panelPgSetting";
            this.panelPgSetting.Size = new System.Drawing.Size(975, 32);
            this.panelPgSetting.TabIndex = 2;
            // 
            // btnPgDisplay
            // 
            this.btnPgDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.btnPgDisplay.Location = new System.Drawing.Point(878, 5);
            this.btnPgDisplay.Name = "btnPgDisplay";
            this.btnPgDisplay.Size = new System.Drawing.Size(75, 23);
            this.btnPgDisplay.TabIndex = 16;
            this.btnPgDisplay.Text = "表示";
            this.btnPgDisplay.UseVisualStyleBackColor = true;
            this.btnPgDisplay.Click += new System.EventHandler(this.btnPgDisplay_Click);
            // 
            // comboPgSet
            // 
            this.comboPgSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPgSet.FormattingEnabled = true;
            this.comboPgSet.Location = new System.Drawing.Point(295, 6);
            this.comboPgSet.Name = "comboPgSet";
            this.comboPgSet.Size = new System.Drawing.Size(284, 21);
            this.comboPgSet.TabIndex = 1;
            // 
            // labelPgSetting
            // 
            this.labelPgSetting.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPgSetting.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPgSetting.ForeColor = System.Drawing.Color.White;
            this.labelPgSetting.Location = new System.Drawing.Point(0, 0);
            this.labelPgSetting.Name = "labelPgSetting";
            this.labelPgSetting.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPgSetting.Size = new System.Drawing.Size(280, 32);
            this.labelPgSetting.TabIndex = 7;
            this.labelPgSetting.Text = "プログラム設定";
            this.labelPgSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(799, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(898, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelTitleSchTimeTbl
            // 
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleAlarmMail);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleMelbetecAlarmProtocol);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleAlarmMessage);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleFtpSendTimer);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleEvent);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleFtpSendAlarm);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitlePg);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleEndTime);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitlePeriod);
            this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleStartTime);
            this.panelTitleSchTimeTbl.Location = new System.Drawing.Point(10, 98);
            this.panelTitleSchTimeTbl.Name = "panelTitleSchTimeTbl";
            this.panelTitleSchTimeTbl.Size = new System.Drawing.Size(975, 32);
            this.panelTitleSchTimeTbl.TabIndex = 3;
            // 
            // labelTitleAlarmMail
            // 
            this.labelTitleAlarmMail.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleAlarmMail.ForeColor = System.Drawing.Color.White;
            this.labelTitleAlarmMail.Location = new System.Drawing.Point(877, 0);
            this.labelTitleAlarmMail.Name = "labelTitleAlarmMail";
            this.labelTitleAlarmMail.Size = new System.Drawing.Size(98, 32);
            this.labelTitleAlarmMail.TabIndex = 17;
            this.labelTitleAlarmMail.Text = "アラームメール";
            this.labelTitleAlarmMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleMelbetecAlarmProtocol
            // 
            this.labelTitleMelbetecAlarmProtocol.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleMelbetecAlarmProtocol.ForeColor = System.Drawing.Color.White;
            this.labelTitleMelbetecAlarmProtocol.Location = new System.Drawing.Point(778, 0);
            this.labelTitleMelbetecAlarmProtocol.Name = "labelTitleMelbetecAlarmProtocol";
            this.labelTitleMelbetecAlarmProtocol.Size = new System.Drawing.Size(98, 32);
            this.labelTitleMelbetecAlarmProtocol.TabIndex = 17;
            this.labelTitleMelbetecAlarmProtocol.Text = "独自アラーム通知";
            this.labelTitleMelbetecAlarmProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleAlarmMessage
            // 
            this.labelTitleAlarmMessage.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleAlarmMessage.ForeColor = System.Drawing.Color.White;
            this.labelTitleAlarmMessage.Location = new System.Drawing.Point(679, 0);
            this.labelTitleAlarmMessage.Name = "labelTitleAlarmMessage";
            this.labelTitleAlarmMessage.Size = new System.Drawing.Size(98, 32);
            this.labelTitleAlarmMessage.TabIndex = 17;
            this.labelTitleAlarmMessage.Text = "アラームメッセージ";
            this.labelTitleAlarmMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleFtpSendTimer
            // 
            this.labelTitleFtpSendTimer.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleFtpSendTimer.ForeColor = System.Drawing.Color.White;
            this.labelTitleFtpSendTimer.Location = new System.Drawing.Point(481, 0);
            this.labelTitleFtpSendTimer.Name = "labelTitleFtpSendTimer";
            this.labelTitleFtpSendTimer.Size = new System.Drawing.Size(98, 32);
            this.labelTitleFtpSendTimer.TabIndex = 47;
            this.labelTitleFtpSendTimer.Text = "FTP定期送信";
            this.labelTitleFtpSendTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleEvent
            // 
            this.labelTitleEvent.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleEvent.ForeColor = System.Drawing.Color.White;
            this.labelTitleEvent.Location = new System.Drawing.Point(382, 0);
            this.labelTitleEvent.Name = "labelTitleEvent";
            this.labelTitleEvent.Size = new System.Drawing.Size(98, 32);
            this.labelTitleEvent.TabIndex = 47;
            this.labelTitleEvent.Text = "イベント";
            this.labelTitleEvent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleFtpSendAlarm
            // 
            this.labelTitleFtpSendAlarm.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleFtpSendAlarm.ForeColor = System.Drawing.Color.White;
            this.labelTitleFtpSendAlarm.Location = new System.Drawing.Point(580, 0);
            this.labelTitleFtpSendAlarm.Name = "labelTitleFtpSendAlarm";
            this.labelTitleFtpSendAlarm.Size = new System.Drawing.Size(98, 32);
            this.labelTitleFtpSendAlarm.TabIndex = 17;
            this.labelTitleFtpSendAlarm.Text = "FTPアラーム送信";
            this.labelTitleFtpSendAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitlePg
            // 
            this.labelTitlePg.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitlePg.ForeColor = System.Drawing.Color.White;
            this.labelTitlePg.Location = new System.Drawing.Point(283, 0);
            this.labelTitlePg.Name = "labelTitlePg";
            this.labelTitlePg.Size = new System.Drawing.Size(98, 32);
            this.labelTitlePg.TabIndex = 47;
            this.labelTitlePg.Text = "プログラム";
            this.labelTitlePg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleEndTime
            // 
            this.labelTitleEndTime.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleEndTime.ForeColor = System.Drawing.Color.White;
            this.labelTitleEndTime.Location = new System.Drawing.Point(171, 0);
            this.labelTitleEndTime.Name = "labelTitleEndTime";
            this.labelTitleEndTime.Size = new System.Drawing.Size(111, 32);
            this.labelTitleEndTime.TabIndex = 47;
            this.labelTitleEndTime.Text = "終了時刻";
            this.labelTitleEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitlePeriod
            // 
            this.labelTitlePeriod.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitlePeriod.ForeColor = System.Drawing.Color.White;
            this.labelTitlePeriod.Location = new System.Drawing.Point(0, 0);
            this.labelTitlePeriod.Name = "labelTitlePeriod";
            this.labelTitlePeriod.Size = new System.Drawing.Size(58, 32);
            this.labelTitlePeriod.TabIndex = 47;
            this.labelTitlePeriod.Text = "時間帯";
            this.labelTitlePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitleStartTime
            // 
            this.labelTitleStartTime.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTitleStartTime.ForeColor = System.Drawing.Color.White;
            this.labelTitleStartTime.Location = new System.Drawing.Point(60, 0);
            this.labelTitleStartTime.Name = "labelTitleStartTime";
            this.labelTitleStartTime.Size = new System.Drawing.Size(111, 32);
            this.labelTitleStartTime.TabIndex = 47;
            this.labelTitleStartTime.Text = "開始時刻";
            this.labelTitleStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSchTimeTbl
            // 
            this.panelSchTimeTbl.Controls.Add(this.panelAlarmMail);
            this.panelSchTimeTbl.Controls.Add(this.labelPeriodNo);
            this.panelSchTimeTbl.Controls.Add(this.panelMelbetecAlarmProtocol);
            this.panelSchTimeTbl.Controls.Add(this.panelPg);
            this.panelSchTimeTbl.Controls.Add(this.panelTime);
            this.panelSchTimeTbl.Controls.Add(this.panelAlarmProtocol);
            this.panelSchTimeTbl.Controls.Add(this.panelFtpSendAlarm);
            this.panelSchTimeTbl.Controls.Add(this.panelEvent);
            this.panelSchTimeTbl.Controls.Add(this.panelFtpSendTimer);
            this.panelSchTimeTbl.Location = new System.Drawing.Point(10, 132);
            this.panelSchTimeTbl.Name = "panelSchTimeTbl";
            this.panelSchTimeTbl.Size = new System.Drawing.Size(975, 32);
            this.panelSchTimeTbl.TabIndex = 4;
            // 
            // panelAlarmMail
            // 
            this.panelAlarmMail.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelAlarmMail.Controls.Add(this.comboAlarmMail);
            this.panelAlarmMail.Location = new System.Drawing.Point(877, 0);
            this.panelAlarmMail.Name = "panelAlarmMail";
            this.panelAlarmMail.Size = new System.Drawing.Size(98, 32);
            this.panelAlarmMail.TabIndex = 2;
            // 
            // comboAlarmMail
            // 
            this.comboAlarmMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAlarmMail.FormattingEnabled = true;
            this.comboAlarmMail.Location = new System.Drawing.Point(6, 6);
            this.comboAlarmMail.Name = "comboAlarmMail";
            this.comboAlarmMail.Size = new System.Drawing.Size(86, 21);
            this.comboAlarmMail.TabIndex = 1;
            // 
            // labelPeriodNo
            // 
            this.labelPeriodNo.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPeriodNo.ForeColor = System.Drawing.Color.White;
            this.labelPeriodNo.Location = new System.Drawing.Point(0, 0);
            this.labelPeriodNo.Name = "labelPeriodNo";
            this.labelPeriodNo.Size = new System.Drawing.Size(58, 32);
            this.labelPeriodNo.TabIndex = 47;
            this.labelPeriodNo.Text = "1";
            this.labelPeriodNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMelbetecAlarmProtocol
            // 
            this.panelMelbetecAlarmProtocol.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelMelbetecAlarmProtocol.Controls.Add(this.comboMelbetecAlarmProtocol);
            this.panelMelbetecAlarmProtocol.Location = new System.Drawing.Point(778, 0);
            this.panelMelbetecAlarmProtocol.Name = "panelMelbetecAlarmProtocol";
            this.panelMelbetecAlarmProtocol.Size = new System.Drawing.Size(98, 32);
            this.panelMelbetecAlarmProtocol.TabIndex = 2;
            // 
            // comboMelbetecAlarmProtocol
            // 
            this.comboMelbetecAlarmProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMelbetecAlarmProtocol.FormattingEnabled = true;
            this.comboMelbetecAlarmProtocol.Location = new System.Drawing.Point(6, 6);
            this.comboMelbetecAlarmProtocol.Name = "comboMelbetecAlarmProtocol";
            this.comboMelbetecAlarmProtocol.Size = new System.Drawing.Size(86, 21);
            this.comboMelbetecAlarmProtocol.TabIndex = 1;
            // 
            // panelPg
            // 
            this.panelPg.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPg.Controls.Add(this.comboPg);
            this.panelPg.Location = new System.Drawing.Point(283, 0);
            this.panelPg.Name = "panelPg";
            this.panelPg.Size = new System.Drawing.Size(98, 32);
            this.panelPg.TabIndex = 2;
            // 
            // comboPg
            // 
            this.comboPg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPg.FormattingEnabled = true;
            this.comboPg.Location = new System.Drawing.Point(6, 6);
            this.comboPg.Name = "comboPg";
            this.comboPg.Size = new System.Drawing.Size(86, 21);
            this.comboPg.TabIndex = 1;
            // 
            // panelTime
            // 
            this.panelTime.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelTime.Controls.Add(this.comboEndHour);
            this.panelTime.Controls.Add(this.comboEndMinute);
            this.panelTime.Controls.Add(this.comboStartMinute);
            this.panelTime.Controls.Add(this.comboStartHour);
            this.panelTime.Location = new System.Drawing.Point(60, 0);
            this.panelTime.Name = "panelTime";
            this.panelTime.Size = new System.Drawing.Size(222, 32);
            this.panelTime.TabIndex = 2;
            // 
            // comboEndHour
            // 
            this.comboEndHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEndHour.FormattingEnabled = true;
            this.comboEndHour.Location = new System.Drawing.Point(119, 6);
            this.comboEndHour.Name = "comboEndHour";
            this.comboEndHour.Size = new System.Drawing.Size(45, 21);
            this.comboEndHour.TabIndex = 1;
            this.comboEndHour.SelectedIndexChanged += new System.EventHandler(this.comboEndHour_SelectedIndexChanged);
            // 
            // comboEndMinute
            // 
            this.comboEndMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEndMinute.FormattingEnabled = true;
            this.comboEndMinute.Location = new System.Drawing.Point(170, 6);
            this.comboEndMinute.Name = "comboEndMinute";
            this.comboEndMinute.Size = new System.Drawing.Size(45, 21);
            this.comboEndMinute.TabIndex = 1;
            // 
            // comboStartMinute
            // 
            this.comboStartMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStartMinute.FormattingEnabled = true;
            this.comboStartMinute.Location = new System.Drawing.Point(58, 6);
            this.comboStartMinute.Name = "comboStartMinute";
            this.comboStartMinute.Size = new System.Drawing.Size(45, 21);
            this.comboStartMinute.TabIndex = 1;
            // 
            // comboStartHour
            // 
            this.comboStartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStartHour.FormattingEnabled = true;
            this.comboStartHour.Location = new System.Drawing.Point(8, 6);
            this.comboStartHour.Name = "comboStartHour";
            this.comboStartHour.Size = new System.Drawing.Size(45, 21);
            this.comboStartHour.TabIndex = 1;
            // 
            // panelAlarmProtocol
            // 
            this.panelAlarmProtocol.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelAlarmProtocol.Controls.Add(this.comboAlarmMessage);
            this.panelAlarmProtocol.Location = new System.Drawing.Point(679, 0);
            this.panelAlarmProtocol.Name = "panelAlarmProtocol";
            this.panelAlarmProtocol.Size = new System.Drawing.Size(98, 32);
            this.panelAlarmProtocol.TabIndex = 2;
            // 
            // comboAlarmMessage
            // 
            this.comboAlarmMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAlarmMessage.FormattingEnabled = true;
            this.comboAlarmMessage.Location = new System.Drawing.Point(6, 6);
            this.comboAlarmMessage.Name = "comboAlarmMessage";
            this.comboAlarmMessage.Size = new System.Drawing.Size(86, 21);
            this.comboAlarmMessage.TabIndex = 1;
            // 
            // panelFtpSendAlarm
            // 
            this.panelFtpSendAlarm.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelFtpSendAlarm.Controls.Add(this.comboFtpSendAlarm);
            this.panelFtpSendAlarm.Location = new System.Drawing.Point(580, 0);
            this.panelFtpSendAlarm.Name = "panelFtpSendAlarm";
            this.panelFtpSendAlarm.Size = new System.Drawing.Size(98, 32);
            this.panelFtpSendAlarm.TabIndex = 2;
            // 
            // comboFtpSendAlarm
            // 
            this.comboFtpSendAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFtpSendAlarm.FormattingEnabled = true;
            this.comboFtpSendAlarm.Location = new System.Drawing.Point(6, 6);
            this.comboFtpSendAlarm.Name = "comboFtpSendAlarm";
            this.comboFtpSendAlarm.Size = new System.Drawing.Size(86, 21);
            this.comboFtpSendAlarm.TabIndex = 1;
            // 
            // panelEvent
            // 
            this.panelEvent.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelEvent.Controls.Add(this.comboEvent);
            this.panelEvent.Location = new System.Drawing.Point(382, 0);
            this.panelEvent.Name = "panelEvent";
            this.panelEvent.Size = new System.Drawing.Size(98, 32);
            this.panelEvent.TabIndex = 2;
            // 
            // comboEvent
            // 
            this.comboEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEvent.FormattingEnabled = true;
            this.comboEvent.Location = new System.Drawing.Point(6, 6);
            this.comboEvent.Name = "comboEvent";
            this.comboEvent.Size = new System.Drawing.Size(86, 21);
            this.comboEvent.TabIndex = 1;
            // 
            // panelFtpSendTimer
            // 
            this.panelFtpSendTimer.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelFtpSendTimer.Controls.Add(this.comboFtpSendTimer);
            this.panelFtpSendTimer.Location = new System.Drawing.Point(481, 0);
            this.panelFtpSendTimer.Name = "panelFtpSendTimer";
            this.panelFtpSendTimer.Size = new System.Drawing.Size(98, 32);
            this.panelFtpSendTimer.TabIndex = 2;
            // 
            // comboFtpSendTimer
            // 
            this.comboFtpSendTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFtpSendTimer.FormattingEnabled = true;
            this.comboFtpSendTimer.Location = new System.Drawing.Point(6, 6);
            this.comboFtpSendTimer.Name = "comboFtpSendTimer";
            this.comboFtpSendTimer.Size = new System.Drawing.Size(86, 21);
            this.comboFtpSendTimer.TabIndex = 1;
            // 
            // SchTimeTblForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.ClientSize = new System.Drawing.Size(994, 392);
            this.Controls.Add(this.panelSchTimeTbl);
            this.Controls.Add(this.panelTitleSchTimeTbl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelPgSetting);
            this.Controls.Add(this.panelCopyOtherDay);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SchTimeTblForm";
            this.Load += new System.EventHandler(this.SchTimeTblForm_Load);
            this.panelCopyOtherDay.ResumeLayout(false);
            this.panelPgSetting.ResumeLayout(false);
            this.panelTitleSchTimeTbl.ResumeLayout(false);
            this.panelSchTimeTbl.ResumeLayout(false);
            this.panelAlarmMail.ResumeLayout(false);
            this.panelMelbetecAlarmProtocol.ResumeLayout(false);
            this.panelPg.ResumeLayout(false);
            this.panelTime.ResumeLayout(false);
            this.panelAlarmProtocol.ResumeLayout(false);
            this.panelFtpSendAlarm.ResumeLayout(false);
            this.panelEvent.ResumeLayout(false);
            this.panelFtpSendTimer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion ---------------------------------------------------------------
        #region Form control... --------------------------------------------------
        /// <summary>
        /// Form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SchTimeTblForm_Load(object sender, EventArgs e)
        {
            // Only the header panel gets the smaller font for Arabic, so the column titles fit the
            // fixed 98-pixel cells.
            if ("Arabic" == SharedInstance.Language.ToString())
            {
                CmnForm.UpdateFontAll(this.panelTitleSchTimeTbl, SharedInstance.StdFontFaceName, 6.5F);
            }

            // One array is reused for every option read below; each GetOption call hands it over
            // by ref, and each loop reads its Length afresh.
            int[] dispIntMaster = null;
            int optionNo = 0;

            // コンボボックスの初期化
            optionNo = 104;
            // Option 104 is queried with the 1-based mode, so the copy-from list can depend on the
            // day being edited.
            MainApp.PropRec.GetOption(optionNo, m_modeIndex + 1, ref dispIntMaster);
            // Each entry pairs an option value with its display string from GetString for the same
            // option, so GetInternalVal and SetInternalVal work with these values, not with list
            // positions.
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboCopyOtherDay.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }
            // The first entry is preselected; an empty option list throws here.
            comboCopyOtherDay.SetInternalVal(dispIntMaster[0]);

            // Option 112 is read here for the header program combo and again further down for the
            // template program combo, so both show the same program list.
            optionNo = 112;
            // This overload takes no mode argument, unlike the call for option 104, so the program
            // list is the same for every day.
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboPgSet.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }
            // Only the two header combos get a preselection in Load; the row combos take their
            // values from GetValueSchMode afterwards.
            comboPgSet.SetInternalVal(dispIntMaster[0]);

            // The end-minute combo gets no list here; comboEndHour_SelectedIndexChanged fills it
            // once an end hour is selected.
            optionNo = 105;
            // Start hour and start minute lists are fixed; only the end minute list depends on
            // another choice.
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboStartHour.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            optionNo = 106;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboStartMinute.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            // The end hour list comes from option 107, which Save later uses to check the end
            // hour.
            optionNo = 107;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboEndHour.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            optionNo = 112;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboPg.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            // Each of the six on/off columns has its own option list. Save turns their values into
            // bools with ConvertIntToBool, and GetValueSchMode turns stored bools back into 0 or
            // 1.
            optionNo = 113;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboEvent.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            optionNo = 115;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboFtpSendTimer.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            optionNo = 116;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboFtpSendAlarm.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            optionNo = 117;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboAlarmMessage.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            optionNo = 118;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboMelbetecAlarmProtocol.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }

            optionNo = 119;
            MainApp.PropRec.GetOption(optionNo, ref dispIntMaster);
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                // All template lists are complete from here on, which the row cloning below relies
                // on.
                comboAlarmMail.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }


            // 時間系入力フォームのコントロールを動的に作成

            // 最大行数（取得）
            int err = 0;
            // The count is written into m_nMaxLineCnt by ref; the return value is an error code,
            // where 0 means success.
            err = MainApp.PropRec.GetArrayLength(124, ref m_nMaxLineCnt);
            // Any non-zero code aborts Load, so the arrays below are never built with an unknown
            // size.
            if (err != 0)
            {
                // Without a row count no rows can be built, so loading stops here.
                throw (new PropEditorException(4));
            }

            // The row count comes from the length of array option 124; every per-row array in this
            // form uses this count.
            m_timeTblCtrls = new TimeTblItemInfo[m_nMaxLineCnt];

            // Each pass builds one complete row: a fresh row panel, a copy of the number label,
            // eight cell panels and eleven cloned combos.
            for (int i = 0; i < m_nMaxLineCnt; i++)
            {
                // The row panel itself is a new Panel rather than a clone; only its position, size
                // and border come from the template.
                Panel panelLine = new Panel();
                // Rows are stacked under the hidden template row, starting at its position, with a
                // 2-pixel gap. Example: with a height of 32, row 2 sits at Y = 132 + 64 + 4 = 200.
                panelLine.Location = new System.Drawing.Point(panelSchTimeTbl.Location.X, panelSchTimeTbl.Location.Y + panelSchTimeTbl.Height * (i)+ 2 * i);
                // Every row has the template's size, so the stacking formula above stays valid as
                // long as all rows share one height.
                panelLine.Size = panelSchTimeTbl.Size;
                panelLine.BorderStyle = panelSchTimeTbl.BorderStyle;
                // Every row gets the template's TabIndex value of 4.
                panelLine.TabIndex = 4;

                // Locals for one row: the time cell holds four combos, and each of the other seven
                // cell panels holds one combo.
                LabelExt labelCtrl;
                ComboBoxExt comboCtrl1;
                ComboBoxExt comboCtrl2;
                ComboBoxExt comboCtrl3;
                ComboBoxExt comboCtrl4;
                Panel panelCtrl1;
                ComboBoxExt comboCtrl5;
                Panel panelCtrl2;
                ComboBoxExt comboCtrl6;
                Panel panelCtrl3;
                ComboBoxExt comboCtrl7;
                Panel panelCtrl4;
                ComboBoxExt comboCtrl8;
                Panel panelCtrl5;
                ComboBoxExt comboCtrl9;
                Panel panelCtrl6;
                ComboBoxExt comboCtrl10;
                Panel panelCtrl7;
                ComboBoxExt comboCtrl11;
                Panel panelCtrl8;

                labelCtrl = new LabelExt();
                // The instance created just above is replaced by the clone; only the clone is
                // used.
                labelCtrl = this.labelPeriodNo.Clone();

                // Each combo clone gets its items and layout from the matching template combo; the
                // freshly constructed instance is discarded.
                comboCtrl1 = new ComboBoxExt();
                comboCtrl1 = comboStartHour.Clone();

                comboCtrl2 = new ComboBoxExt();
                comboCtrl2 = comboStartMinute.Clone();

                comboCtrl3 = new ComboBoxExt();
                comboCtrl3 = comboEndHour.Clone();
                // Clone is not shown to copy event handlers, so each row's end-hour combo gets the
                // handler attached again.
                comboCtrl3.SelectedIndexChanged += new EventHandler(comboEndHour_SelectedIndexChanged);

                comboCtrl4 = new ComboBoxExt();
                comboCtrl4 = comboEndMinute.Clone();

                // Cell panels are built by hand from the template panel's location, size, border
                // and color instead of being cloned, and then the cloned combos are placed inside
                // them.
                panelCtrl1 = new Panel();
                panelCtrl1.Location = this.panelTime.Location;
                panelCtrl1.Size = this.panelTime.Size;
                panelCtrl1.BorderStyle = this.panelTime.BorderStyle;
                panelCtrl1.BackColor = this.panelTime.BackColor;
                // Start hour, start minute, end hour and end minute all share the single time
                // cell, matching the template time panel.
                panelCtrl1.Controls.Add(comboCtrl1);
                panelCtrl1.Controls.Add(comboCtrl2);
                panelCtrl1.Controls.Add(comboCtrl3);
                panelCtrl1.Controls.Add(comboCtrl4);

                // Program cell: the clone of comboPg carries the option 112 list.
                comboCtrl5 = new ComboBoxExt();
                comboCtrl5 = comboPg.Clone();

                panelCtrl2 = new Panel();
                panelCtrl2.Location = this.panelPg.Location;
                panelCtrl2.Size = this.panelPg.Size;
                panelCtrl2.BorderStyle = this.panelPg.BorderStyle;
                panelCtrl2.BackColor = this.panelPg.BackColor;
                panelCtrl2.Controls.Add(comboCtrl5);

                // The event cell and the five cells after it follow the same pattern: clone the
                // template combo, then wrap it in a panel that copies the template panel.
                comboCtrl6 = new ComboBoxExt();
                comboCtrl6 = comboEvent.Clone();

                panelCtrl3 = new Panel();
                panelCtrl3.Location = this.panelEvent.Location;
                panelCtrl3.Size = this.panelEvent.Size;
                panelCtrl3.BorderStyle = this.panelEvent.BorderStyle;
                panelCtrl3.BackColor = this.panelEvent.BackColor;
                panelCtrl3.Controls.Add(comboCtrl6);

                comboCtrl7 = new ComboBoxExt();
                comboCtrl7 = comboFtpSendTimer.Clone();

                panelCtrl4 = new Panel();
                panelCtrl4.Location = this.panelFtpSendTimer.Location;
                panelCtrl4.Size = this.panelFtpSendTimer.Size;
                panelCtrl4.BorderStyle = this.panelFtpSendTimer.BorderStyle;
                panelCtrl4.BackColor = this.panelFtpSendTimer.BackColor;
                panelCtrl4.Controls.Add(comboCtrl7);

                comboCtrl8 = new ComboBoxExt();
                comboCtrl8 = comboFtpSendAlarm.Clone();

                panelCtrl5 = new Panel();
                panelCtrl5.Location = this.panelFtpSendAlarm.Location;
                panelCtrl5.Size = this.panelFtpSendAlarm.Size;
                panelCtrl5.BorderStyle = this.panelFtpSendAlarm.BorderStyle;
                panelCtrl5.BackColor = this.panelFtpSendAlarm.BackColor;
                panelCtrl5.Controls.Add(comboCtrl8);

                comboCtrl9 = new ComboBoxExt();
                comboCtrl9 = comboAlarmMessage.Clone();

                panelCtrl6 = new Panel();
                panelCtrl6.Location = this.panelAlarmProtocol.Location;
                panelCtrl6.Size = this.panelAlarmProtocol.Size;
                panelCtrl6.BorderStyle = this.panelAlarmProtocol.BorderStyle;
                panelCtrl6.BackColor = this.panelAlarmProtocol.BackColor;
                panelCtrl6.Controls.Add(comboCtrl9);

                comboCtrl10 = new ComboBoxExt();
                comboCtrl10 = comboMelbetecAlarmProtocol.Clone();

                panelCtrl7 = new Panel();
                panelCtrl7.Location = this.panelMelbetecAlarmProtocol.Location;
                panelCtrl7.Size = this.panelMelbetecAlarmProtocol.Size;
                panelCtrl7.BorderStyle = this.panelMelbetecAlarmProtocol.BorderStyle;
                panelCtrl7.BackColor = this.panelMelbetecAlarmProtocol.BackColor;
                panelCtrl7.Controls.Add(comboCtrl10);

                comboCtrl11 = new ComboBoxExt();
                comboCtrl11 = comboAlarmMail.Clone();

                panelCtrl8 = new Panel();
                panelCtrl8.Location = this.panelAlarmMail.Location;
                panelCtrl8.Size = this.panelAlarmMail.Size;
                panelCtrl8.BorderStyle = this.panelAlarmMail.BorderStyle;
                panelCtrl8.BackColor = this.panelAlarmMail.BackColor;
                panelCtrl8.Controls.Add(comboCtrl11);

                // The number label goes straight onto the row panel, without a cell panel, as in
                // the template.
                panelLine.Controls.Add(labelCtrl);
                panelLine.Controls.Add(panelCtrl1);
                panelLine.Controls.Add(panelCtrl2);
                panelLine.Controls.Add(panelCtrl3);
                panelLine.Controls.Add(panelCtrl4);
                panelLine.Controls.Add(panelCtrl5);
                panelLine.Controls.Add(panelCtrl6);
                panelLine.Controls.Add(panelCtrl7);
                panelLine.Controls.Add(panelCtrl8);

                // Rows go onto the form, not into the hidden template panel, so they are visible
                // while the template stays hidden.
                this.Controls.Add(panelLine);

                // The row index is stored so comboEndHour_SelectedIndexChanged can find this row's
                // minute combo.
                comboCtrl3.Tag = i;

                // Arguments follow the column order: row panel, number label, then each cell panel
                // followed by its combos; a new column would have to be inserted at the matching
                // position.
                m_timeTblCtrls[i] = new TimeTblItemInfo(
                    panelLine,
                    labelCtrl,
                    panelCtrl1,
                    comboCtrl1,
                    comboCtrl2,
                    comboCtrl3,
                    comboCtrl4,
                    panelCtrl2,
                    comboCtrl5,
                    panelCtrl3,
                    comboCtrl6,
                    panelCtrl4,
                    comboCtrl7,
                    panelCtrl5,
                    comboCtrl8,
                    panelCtrl6,
                    comboCtrl9,
                    panelCtrl7,
                    comboCtrl10,
                    panelCtrl8,
                    comboCtrl11);
            }

            // 内部管理用の配列の作成
            m_timeTblBase = new TimeTableSetInfo[m_nMaxLineCnt];
            // Each entry is created before GetValueSchMode runs, because that method writes into
            // fields of existing entries and would fail on a null slot.
            for (int i = 0; i < m_timeTblBase.Length; i++)
            {
                m_timeTblBase[i] = new TimeTableSetInfo();
            }

            // 内部管理用の配列の初期化
            this.GetValueSchMode(m_modeIndex, m_timeTblBase);

            // 時間枠のNOを設定（ベースのコントロールを使用）
            for (int i = 0; i < m_timeTblCtrls.Length; i++)
            {
                // Row numbers are 1-based for display. Example: the row at index 0 shows 1, and
                // the row at index 5 shows 6.
                int ID;
                ID = i + 1;
                // This replaces whatever text the clone took over from the template label.
                m_timeTblCtrls[i].LabelPeriod.Text = ID.ToString();
            }

            // Option 122 is looked up with the 1-based mode, the same offset used for option 104.
            this.Text = MainApp.PropRec.GetString(122, m_modeIndex + 1); // タイトル見出し文字列を設定
        }
        /// <summary>
        /// コピーボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The combo holds day values starting at 1, while GetValueSchMode takes a 0-based day
            // index, hence the minus one. Passing null refreshes only the controls, so
            // m_timeTblBase keeps the values of the day that was first loaded.
            this.GetValueSchMode(this.comboCopyOtherDay.GetInternalVal() - 1, null);
        }

        /// <summary>
        /// PG表示ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPgDisplay_Click(object sender, EventArgs e)
        {
            // The program list dialog is modal. SaveRecordingRate is called after it closes,
            // whatever the result, and the form is disposed afterwards.
            SchProgramListForm schProgramListForm = new SchProgramListForm();
            // The program to display comes from the header program combo, not from any row's
            // program column.
            schProgramListForm.ProgramId = this.comboPgSet.GetInternalVal();
            // ShowDialog blocks until the list form closes, so SaveRecordingRate always runs after
            // the user has finished with it.
            schProgramListForm.ShowDialog();
            schProgramListForm.SaveRecordingRate();
            // The dialog is disposed here, because a form shown with ShowDialog is not disposed
            // when it closes.
            schProgramListForm.Dispose();
        }

        /// <summary>
        /// 終了時（時間：時）変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEndHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt comboExtSelfFilter;
            // The sender is whichever end hour combo changed, a generated row's combo or the
            // template's, since both have this handler.
            comboExtSelfFilter = (ComboBoxExt)sender;
            int periodNo;
            // The Tag holds the row index set while the rows were built; the designer template
            // combo also carries this handler but has no Tag, so the unboxing cast only works for
            // the generated row combos.
            periodNo = (int)comboExtSelfFilter.Tag;
            ComboBoxExt comboExtMinuteFilter;
            int preVal;
            // Each row keeps its own end-minute combo, so the row index from the Tag picks the
            // matching one in m_timeTblCtrls.
            comboExtMinuteFilter = this.m_timeTblCtrls[periodNo].ComboTimeEndMinute;
            // The current minute is read before Clear empties the list, so it can be restored
            // afterwards.
            preVal = comboExtMinuteFilter.GetInternalVal();

            // 分の選択肢は変更時に更新する
            comboExtMinuteFilter.Clear();
            // A fresh local array is used here, independent of the one in Load.
            int[] dispIntMaster = null;
            int optionNo = 0;
            optionNo = 108;
            // Option 108 is queried with the selected end hour, so the minute choices depend on
            // the hour.
            MainApp.PropRec.GetOption(optionNo, comboExtSelfFilter.GetInternalVal(), ref dispIntMaster);
            // The new list is built from option 108 for this hour, so the choices can differ from
            // hour to hour.
            for (int i = 0; i < dispIntMaster.Length; i++)
            {
                comboExtMinuteFilter.Add(dispIntMaster[i], MainApp.PropRec.GetString(optionNo, dispIntMaster[i]));
            }
            // Choosing end hour 24 forces the minute to the second entry of the new minute list
            // instead of keeping the old minute; for any other hour the previous minute is
            // restored, and if it is not in the new list the combo keeps whatever SetInternalVal
            // leaves.
            if (24 == comboExtSelfFilter.GetInternalVal())
            {
                // This index needs at least two minute options for hour 24, or it throws
                // IndexOutOfRangeException.
                comboExtMinuteFilter.SetInternalVal(dispIntMaster[1]);
            }
            else
            {
                // SetInternalVal is given the minute that was selected before the list was
                // rebuilt.
                comboExtMinuteFilter.SetInternalVal(preVal);
            }
        }

        /// <summary>
        /// 設定保存ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // err holds the result of each check, and 0 means the value passed.
            int err;
            // prop carries one converted flag at a time from its combo to its check and then to
            // the setting entry.
            bool prop;
            int convToInt;

            // プロパティ格納用変数
            this.m_timeTblSetting = new TimeTableSetInfo[m_nMaxLineCnt];
            // Entries are created up front so the loop below can assign fields row by row.
            for (int i = 0; i < m_timeTblSetting.Length; i++)
            {
                this.m_timeTblSetting[i] = new TimeTableSetInfo();
            }

            // checkTime holds the start time for checks 109 and then the end time for check 110
            // within the same row.
            TimeIO checkTime = new TimeIO();
            // checkTimeTable collects one row's four time values and is overwritten on the next
            // row.
            TimeTable checkTimeTable = new TimeTable();
            // Slots stay null until their row passes every time check and receives its copy.
            TimeTable[] timeTables = new TimeTable[m_nMaxLineCnt];

            // プロパティ取得
            for (int i = 0; i < m_nMaxLineCnt; i++)
            {
                // The byte casts assume the combo values fit in 0..255.
                checkTimeTable.StartHour = (byte)this.m_timeTblCtrls[i].ComboTimeStartHour.GetInternalVal();
                checkTimeTable.StartMin = (byte)this.m_timeTblCtrls[i].ComboTimeStartMinute.GetInternalVal(); 
                checkTimeTable.StopHour = (byte)this.m_timeTblCtrls[i].ComboTimeEndHour.GetInternalVal();
                checkTimeTable.StopMin = (byte)this.m_timeTblCtrls[i].ComboTimeEndMinute.GetInternalVal();

                // Each check returns 0 on success; on a non-zero code the error is shown against
                // the offending control and Save returns, so later rows are not checked and the
                // dialog stays open.
                err = MainApp.PropRec.CheckValue(105, (int)checkTimeTable.StartHour);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboTimeStartHour, err);
                    return;
                }

                // タイムテーブルの開始時間チェック
                // 開始時間（時）を時間チェック用変数に格納
                checkTime.TimeHour = (int)checkTimeTable.StartHour;

                // The start minute is checked on its own first; check 109 below then covers the
                // pair.
                err = MainApp.PropRec.CheckValue(106, (int)checkTimeTable.StartMin);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboTimeStartMinute, err);
                    return;
                }

                // 開始時間（分）を時間チェック用変数に格納
                checkTime.TimeMinute = (int)checkTimeTable.StartMin;

                // Options 109 and 110 check the combined hour and minute in checkTime, so its hour
                // and minute must both be set before each call.
                err = MainApp.PropRec.CheckValue(109, checkTime);
                if (err != 0)
                {
                    // A failure of the combined start-time check is reported at the start hour
                    // combo.
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboTimeStartHour, err);
                    return;
                }

                // End hour checks follow the same order as the start: the single value first, then
                // the pair.
                err = MainApp.PropRec.CheckValue(107, (int)checkTimeTable.StopHour);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboTimeEndHour, err);
                    return;
                }


                // タイムテーブルの終了時間チェック
                // 終了時間（時）を時間チェック用変数に格納
                checkTime.TimeHour = (int)checkTimeTable.StopHour;

                // The end minute is checked against the end hour, in line with the hour-dependent
                // minute list.
                err = MainApp.PropRec.CheckValue(108, (int)checkTimeTable.StopHour, (int)checkTimeTable.StopMin);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboTimeEndMinute, err);
                    return;
                }

                // 終了時間（分）を時間チェック用変数に格納
                checkTime.TimeMinute = (int)checkTimeTable.StopMin;

                err = MainApp.PropRec.CheckValue(110, checkTime);
                if (err != 0)
                {
                    // A failure of the combined end-time check is reported at the end hour combo.
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboTimeEndHour, err);
                    return;
                }

                // Option 111 checks the whole start/stop set of the row after each part has passed
                // on its own.
                err = MainApp.PropRec.CheckValue(111, checkTimeTable);
                if (err != 0)
                {
                    // A failure of the whole-row time check is reported at the start hour combo of
                    // that row.
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboTimeStartHour, err);
                    return;
                }
                // checkTimeTable is reused for every row, so each row gets its own copy here;
                // storing the shared object would leave every entry holding the last row.
                timeTables[i] = new TimeTable();
                timeTables[i].op_Assign(checkTimeTable);

                // プログラム
                err = MainApp.PropRec.CheckValue(112, this.m_timeTblCtrls[i].ComboPgm.GetInternalVal());
                // Program values are checked against option 112, the same option whose list fills
                // the program combos.
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboPgm, err);
                    return;
                }

                // The program is stored as the combo's int value, with no bool conversion.
                m_timeTblSetting[i].Program = this.m_timeTblCtrls[i].ComboPgm.GetInternalVal();

                // イベント設定
                convToInt = this.m_timeTblCtrls[i].ComboEvent.GetInternalVal();
                // Example: a combo value of 1 gives true, and 0 gives false.
                prop = this.ConvertIntToBool(convToInt);
                // Each flag column is checked with its bool value under the option number that
                // filled its combo.
                err = MainApp.PropRec.CheckValue(113, prop);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboEvent, err);
                    return;
                }

                // Each flag is stored only after its own check passes.
                m_timeTblSetting[i].Event = prop;

                // FTP定期送信設定
                convToInt = this.m_timeTblCtrls[i].ComboFtpSend.GetInternalVal();
                prop = this.ConvertIntToBool(convToInt);
                err = MainApp.PropRec.CheckValue(115, prop);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboFtpSend, err);
                    return;
                }

                // FTP send flag, stored under the same rule as the event flag.
                m_timeTblSetting[i].FtpSend = prop;
                // FTPアラーム送信設定
                convToInt = this.m_timeTblCtrls[i].ComboFtpAlm.GetInternalVal();
                prop = this.ConvertIntToBool(convToInt);
                err = MainApp.PropRec.CheckValue(116, prop);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboFtpAlm, err);
                    return;
                }

                // FTP alarm flag, stored only after check 116 passes.
                m_timeTblSetting[i].FtpAlarm = prop;

                // アラームメッセージ
                convToInt = this.m_timeTblCtrls[i].ComboAlmMsg.GetInternalVal();
                prop = this.ConvertIntToBool(convToInt);
                err = MainApp.PropRec.CheckValue(117, prop);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboAlmMsg, err);
                    return;
                }

                // Alarm message flag, stored only after check 117 passes.
                m_timeTblSetting[i].AlarmMsg = prop;

                // 独自アラーム通知
                convToInt = this.m_timeTblCtrls[i].ComboMelbetecAlm.GetInternalVal();
                prop = this.ConvertIntToBool(convToInt);

                err = MainApp.PropRec.CheckValue(118, prop);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboMelbetecAlm, err);
                    return;
                }

                // Flag from the option 118 column, stored only after its check passes.
                m_timeTblSetting[i].MelbetecAlarm = prop;

                // アラームメール
                convToInt = this.m_timeTblCtrls[i].ComboAlmMail.GetInternalVal();
                prop = this.ConvertIntToBool(convToInt);
                err = MainApp.PropRec.CheckValue(119, prop);
                if (err != 0)
                {
                    CommonControl.Error(this, this.m_timeTblCtrls[i].ComboAlmMail, err);
                    return;
                }

                // Last flag of the row; after it, every non-time field of this row's setting is
                // filled.
                m_timeTblSetting[i].AlarmMail = prop;
            }

            // This last check takes every row at once, so rules across rows run only after each
            // row has passed its own checks. Any error is shown at the first row's start hour.
            err = MainApp.PropRec.CheckValue(123, timeTables);
            if (err != 0)
            {
                CommonControl.Error(this, this.m_timeTblCtrls[0].ComboTimeStartHour, err);
                return;
            }
            // Times are copied in only after the cross-row check passes, so m_timeTblSetting never
            // holds times that failed it.
            for (int i = 0; i < m_nMaxLineCnt; i++)
            {
                // The byte values from the TimeTable copies are stored in the setting entries.
                m_timeTblSetting[i].StartHour = timeTables[i].StartHour;
                m_timeTblSetting[i].StartMinute = timeTables[i].StartMin;
                m_timeTblSetting[i].EndHour = timeTables[i].StopHour;
                m_timeTblSetting[i].EndMinute = timeTables[i].StopMin;
            }
            // Setting DialogResult closes the modal dialog; the caller reads TimeTblSetting only
            // after OK. Any failed check returns earlier, so the dialog stays open and the result
            // stays unset.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel runs no checks and does not touch m_timeTblSetting.
            DialogResult = DialogResult.Cancel;
        }
        #endregion ---------------------------------------------------------------
        #region internal processing... --------------------------------------------
        /// <summary>
        /// 指定の曜日の値をフォームに表示する
        /// </summary>
        /// <param name="dayIndex">0 インデックス</param>
        /// <param name="valueMem">フォーム表示値をこの図に格納する</param>
        protected void GetValueSchMode(int dayIndex, TimeTableSetInfo[] valueMem)
        {
            // dayIndex is 0-based, and the loop covers all m_nMaxLineCnt rows, so it must run only
            // after the rows are built.
            for (int i = 0; i < this.m_nMaxLineCnt; i++)
            {
                // 開始終時（時）
                int valueInt1 = 0;
                // GetValue takes the option number, the day index and the row index. The local
                // starts at 0 and is passed by ref, so it stays 0 unless GetValue writes it.
                MainApp.PropRec.GetValue(105, dayIndex, i, ref valueInt1);
                // SetInternalVal selects the entry whose value matches the stored value.
                this.m_timeTblCtrls[i].ComboTimeStartHour.SetInternalVal(valueInt1);

                // 開始終時（分）
                int valueInt2 = 0;
                MainApp.PropRec.GetValue(106, dayIndex, i, ref valueInt2);
                this.m_timeTblCtrls[i].ComboTimeStartMinute.SetInternalVal(valueInt2);

                // 終了時（時）
                int valueInt3 = 0;
                MainApp.PropRec.GetValue(107, dayIndex, i, ref valueInt3);
                // Setting the end hour raises SelectedIndexChanged, which rebuilds the minute
                // list, so the end minute has to be set after the end hour.
                this.m_timeTblCtrls[i].ComboTimeEndHour.SetInternalVal(valueInt3);

                // 終了時（分）
                int valueInt4 = 0;
                MainApp.PropRec.GetValue(108, dayIndex, i, ref valueInt4);
                // For end hour 24 the handler has already selected the second list entry; this
                // call then sets the stored minute.
                this.m_timeTblCtrls[i].ComboTimeEndMinute.SetInternalVal(valueInt4);

                // プログラム
                int valueInt5 = 0;
                MainApp.PropRec.GetValue(112, dayIndex, i, ref valueInt5);
                // The stored program value selects from the option 112 list cloned from comboPg.
                this.m_timeTblCtrls[i].ComboPgm.SetInternalVal(valueInt5);

                // イベント設定
                bool valueInt6 = false;
                // Flag options are read through the bool overload of GetValue, unlike the int time
                // and program values above.
                MainApp.PropRec.GetValue(113, dayIndex, i, ref valueInt6);
                // Stored flags become combo values: false is 0 and true is 1. ConvertIntToBool
                // maps them back on save.
                this.m_timeTblCtrls[i].ComboEvent.SetInternalVal(Convert.ToInt32(valueInt6));

                // FTP定期送信
                bool valueInt7 = false;
                MainApp.PropRec.GetValue(115, dayIndex, i, ref valueInt7);
                this.m_timeTblCtrls[i].ComboFtpSend.SetInternalVal(Convert.ToInt32(valueInt7));

                // FTPアラーム送信
                bool valueInt8 = false;
                MainApp.PropRec.GetValue(116, dayIndex, i, ref valueInt8);
                this.m_timeTblCtrls[i].ComboFtpAlm.SetInternalVal(Convert.ToInt32(valueInt8));

                // アラームメッセージ
                bool valueInt9 = false;
                MainApp.PropRec.GetValue(117, dayIndex, i, ref valueInt9);
                this.m_timeTblCtrls[i].ComboAlmMsg.SetInternalVal(Convert.ToInt32(valueInt9));

                // 独自アラーム通知
                bool valueInt10 = false;
                MainApp.PropRec.GetValue(118, dayIndex, i, ref valueInt10);
                this.m_timeTblCtrls[i].ComboMelbetecAlm.SetInternalVal(Convert.ToInt32(valueInt10));

                // アラームメール
                bool valueInt11 = false;
                MainApp.PropRec.GetValue(119, dayIndex, i, ref valueInt11);
                // After the last flag, all eleven columns of this row show the stored values.
                this.m_timeTblCtrls[i].ComboAlmMail.SetInternalVal(Convert.ToInt32(valueInt11));

                // With null only the controls change, which is how the copy button uses this
                // method.
                if (valueMem != null)
                {
                    // valueMem receives the raw values read, not what the combos ended up showing,
                    // so a stored value missing from a combo's list is still kept here.
                    valueMem[i].StartHour = valueInt1;
                    valueMem[i].StartMinute = valueInt2;
                    valueMem[i].EndHour = valueInt3;
                    valueMem[i].EndMinute = valueInt4;
                    valueMem[i].Program = valueInt5;
                    valueMem[i].Event = valueInt6;
                    valueMem[i].FtpSend = valueInt7;
                    valueMem[i].FtpAlarm = valueInt8;
                    valueMem[i].AlarmMsg = valueInt9;
                    valueMem[i].MelbetecAlarm = valueInt10;
                    valueMem[i].AlarmMail = valueInt11;
                }

            }
        }

        /// <summary>
        /// intをboolに変換する
        /// </summary>
        /// <param name="valueInt"></param>
        /// <returns></returns>
        protected bool ConvertIntToBool(int valueInt)
        {
            // Save calls this for each of the six flag columns; GetValueSchMode produces 0 or 1
            // through Convert.ToInt32.
            bool retVal = false;
            // Only 1 maps to true; 0 and any other value map to false.
            if (1 == valueInt)
            {
                retVal = true;
            }
            // The result feeds both the flag's check and, once the check passes, its setting
            // field.
            return retVal;
        }
        #endregion ---------------------------------------------------------------
    }
}
