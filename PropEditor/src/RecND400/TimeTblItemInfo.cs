/*
 * Bundles the controls of one timetable-screen row: a base panel with the period label, a time
 * panel with four combo boxes for start and end hour and minute, and seven panel and combo pairs
 * for recording mode, pre/post event, FTP send, network alarm, alarm message, alarm code and alarm
 * mail. The class only stores the references handed to its 21-argument constructor or set through
 * its properties; it creates, lays out and reads none of them. Its combo boxes match
 * TimeTableSetInfo's fields one to one, from start hour through alarm mail.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400 {
    /// <summary>
    /// タイムテーブル画面の一行分の情報を保持するクラス
    /// </summary>
    public class TimeTblItemInfo {

        #region FIELD(S)

        protected Panel m_panelBase							= null;		// 期間・録画モード・イベントモードパネル
        protected LabelExt m_labelPeriod					= null;		// 期間ラベル
        /// <summary>
        /// Holds the four hour and minute combo boxes below.
        /// </summary>
        protected Panel m_panelTime							= null;		// 時刻パネル
        /// <summary>
        /// Start and end each take two boxes, matching the separate hour and minute ints in
        /// TimeTableSetInfo.
        /// </summary>
        protected ComboBoxExt m_comboTimeStartHour			= null;		// 開始時コンボボックス
        protected ComboBoxExt m_comboTimeStartMinute		= null;		// 開始分コンボボックス
        protected ComboBoxExt m_comboTimeEndHour			= null;		// 終了時コンボボックス
        protected ComboBoxExt m_comboTimeEndMinute			= null;		// 終了分コンボボックス
        protected Panel m_panelPgm							= null;		// 録画モードパネル
        /// <summary>
        /// Selects the recording mode used for this period, which TimeTableSetInfo keeps as the
        /// Program number.
        /// </summary>
        protected ComboBoxExt m_comboPgm					= null;		// 録画モードコンボボックス
        protected Panel m_panelEvent							= null;		// プリ/ポストパネル
        /// <summary>
        /// Each on/off setting of the row, from here through alarm mail, is chosen with a combo box
        /// rather than a check box.
        /// </summary>
        protected ComboBoxExt m_comboEvent					= null;		// プリ/ポストコンボボックス
        protected Panel m_panelFtpSend						= null;		// FTP送信パネル
        protected ComboBoxExt m_comboFtpSend					= null;		// FTP送信コンボボックス
        protected Panel m_panelFtpAlm						= null;		// ネットワークアラームパネル
        protected ComboBoxExt m_comboFtpAlm					= null;		// ネットワークアラームコンボボックス
        protected Panel m_panelAlmMsg						= null;		// アラームメッセージパネル
        protected ComboBoxExt m_comboAlmMsg					= null;		// アラームメッセージコンボボックス
        /// <summary>
        /// Exposed as PanelPanaAlm, while its paired combo is exposed as ComboMelbetecAlm.
        /// </summary>
        protected Panel m_panelPanaAlm						= null;		// アラームコードパネル
        protected ComboBoxExt m_comboPanaAlm					= null;		// アラームコードコンボボックス
        protected Panel m_panelAlmMail						= null;		// アラームメールパネル
        protected ComboBoxExt m_comboAlmMail					= null;		// アラームメールコンボボックス

        #endregion // FIELD(S)

        #region PROPERTY(S)

        /// <summary>
        /// Every property here is a bare get and set on its field, with no checks or events.
        /// </summary>
        public System.Windows.Forms.Panel PanelBase {
            get { return m_panelBase; }
            set { this.m_panelBase = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.LabelExt LabelPeriod {
            get { return m_labelPeriod; }
            set { this.m_labelPeriod = value; }
        }

        public System.Windows.Forms.Panel PanelTime {
            get { return m_panelTime; }
            set { this.m_panelTime = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboTimeStartHour {
            get { return m_comboTimeStartHour; }
            set { this.m_comboTimeStartHour = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboTimeStartMinute {
            get { return m_comboTimeStartMinute; }
            set { this.m_comboTimeStartMinute = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboTimeEndHour {
            get { return m_comboTimeEndHour; }
            set { this.m_comboTimeEndHour = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboTimeEndMinute {
            get { return m_comboTimeEndMinute; }
            set { this.m_comboTimeEndMinute = value; }
        }

        public System.Windows.Forms.Panel PanelPgm {
            get { return m_panelPgm; }
            set { this.m_panelPgm = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboPgm {
            get { return m_comboPgm; }
            set { this.m_comboPgm = value; }
        }

        public System.Windows.Forms.Panel PanelEvent {
            get { return m_panelEvent; }
            set { this.m_panelEvent = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboEvent {
            get { return m_comboEvent; }
            set { this.m_comboEvent = value; }
        }

        public System.Windows.Forms.Panel PanelFtpSend {
            get { return m_panelFtpSend; }
            set { this.m_panelFtpSend = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboFtpSend {
            get { return m_comboFtpSend; }
            set { this.m_comboFtpSend = value; }
        }

        public System.Windows.Forms.Panel PanelFtpAlm {
            get { return m_panelFtpAlm; }
            set { this.m_panelFtpAlm = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboFtpAlm {
            get { return m_comboFtpAlm; }
            set { this.m_comboFtpAlm = value; }
        }


        public System.Windows.Forms.Panel PanelAlmMsg {
            get { return m_panelAlmMsg; }
            set { this.m_panelAlmMsg = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboAlmMsg {
            get { return m_comboAlmMsg; }
            set { this.m_comboAlmMsg = value; }
        }

        public System.Windows.Forms.Panel PanelPanaAlm {
            get { return m_panelPanaAlm; }
            set { this.m_panelPanaAlm = value; }
        }

        /// <summary>
        /// Returns m_comboPanaAlm, the combo passed in as cbPanaAlm, even though the property name
        /// differs.
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboMelbetecAlm {
            get { return m_comboPanaAlm; }
            set { this.m_comboPanaAlm = value; }
        }

        public System.Windows.Forms.Panel PanelAlmMail {
            get { return m_panelAlmMail; }
            set { this.m_panelAlmMail = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt ComboAlmMail {
            get { return m_comboAlmMail; }
            set { this.m_comboAlmMail = value; }
        }

        #endregion // PROPERTY(S)

        #region .ctor

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// 利用者はこのメソッドを利用せず、次のメソッドを利用すること
        /// </summary>
        public TimeTblItemInfo() {
        }

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// パネル・ラベル・コンボボックス等を関連付ける
        /// </summary>
        public TimeTblItemInfo(System.Windows.Forms.Panel pnBase,
         Lorvolin.Bus.AdminConsole.AcForms.LabelExt lbPeriod,
         System.Windows.Forms.Panel pnTime,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbStartHour,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbStartMinute,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbEndHour,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbEndMinute,
         System.Windows.Forms.Panel pnPgm,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbPgm,
         System.Windows.Forms.Panel pnEveMode,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbEveMode,
         System.Windows.Forms.Panel pnFtpSend,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbFtpSend,
         System.Windows.Forms.Panel pnFtpAlm,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbFtpAlm,
         System.Windows.Forms.Panel pnAlmMsg,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbAlmMsg,
         System.Windows.Forms.Panel pnPanaAlm,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbPanaAlm,
         System.Windows.Forms.Panel pnAlmMail,
         Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cbAlmMail) {
		// ---		
			m_panelBase				= pnBase;
			// Set through the LabelPeriod property rather than the field; since that setter only
			// stores the value, the result is the same.
			LabelPeriod				= lbPeriod;
			m_panelTime 			= pnTime;
			m_comboTimeStartHour    = cbStartHour;
		    m_comboTimeStartMinute  = cbStartMinute;
			m_comboTimeEndHour      = cbEndHour;       
			m_comboTimeEndMinute    = cbEndMinute;     
			m_panelPgm     			= pnPgm;            
			m_comboPgm             	= cbPgm;            
			// The pnEveMode and cbEveMode arguments land in m_panelEvent and m_comboEvent, which
			// are read through PanelEvent and ComboEvent.
			m_panelEvent      		= pnEveMode;         
			m_comboEvent      		= cbEveMode;        
			m_panelFtpSend         	= pnFtpSend;        
			m_comboFtpSend         	= cbFtpSend;
			m_panelFtpAlm          	= pnFtpAlm;
			m_comboFtpAlm          	= cbFtpAlm;
            // Each panel argument is followed by its combo, and all the Panel and ComboBoxExt
            // arguments share their types, so two swapped neighbours compile silently and simply
            // attach the wrong controls to the row.
            m_panelAlmMsg           = pnAlmMsg;
			m_comboAlmMsg           = cbAlmMsg;
			m_panelPanaAlm          = pnPanaAlm;
			m_comboPanaAlm          = cbPanaAlm;
			m_panelAlmMail          = pnAlmMail;
			// No argument is checked for null, so any missing control stays null until it is set
			// through its property.
			m_comboAlmMail          = cbAlmMail;
		}

		#endregion // .ctor

    }
}
