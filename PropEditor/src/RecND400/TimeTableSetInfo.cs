/*
 * Data holder for one timetable row: start and end hour and minute, the recording-mode number, and
 * six on/off flags for pre/post event, FTP send, network alarm, alarm message, alarm code and
 * alarm mail. Times and the mode start at -1 and the flags at false, and the eleven-argument
 * constructor sets every field. Nothing here checks ranges or whether the end comes after the
 * start, so a row from 23:00 to 01:00 is stored just as given.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400 {
    /// <summary>
    /// タイムテーブルの一行分の情報を保持するクラス
    /// </summary>
    public class TimeTableSetInfo {
		
		#region FIELD(S)

		/// <summary>
		/// Hours and minutes are kept as separate ints rather than one time value, so a period is
		/// read back as four numbers.
		/// </summary>
		protected int m_startHour		= -1;	// 開始時
		protected int m_startMinute		= -1;	// 開始分
		protected int m_endHour			= -1;	// 終了時
		protected int m_endMinute		= -1;	// 終了分
		/// <summary>
		/// Set from the constructor argument programId and exposed as Program.
		/// </summary>
		protected int m_program			= -1;	// 録画モード
		protected bool m_event			= false;// プリ/ポスト
		protected bool m_ftpSend		= false;	 // FTP送信
		protected bool m_ftpAlarm		= false;	 // ネットワークアラーム
		protected bool m_alarmMsg		= false;	 // アラームメッセージ
		/// <summary>
		/// Exposed through the MelbetecAlarm property and filled from the constructor argument
		/// panaAlarm, so the field, the property and the argument all carry different names for one
		/// flag.
		/// </summary>
		protected bool m_panaAlarm		= false;	 // アラームコード
		protected bool m_alarmMail		= false;	 // アラームメール

		#endregion // FIELD(S)

		#region PROPERTY(S)

        public int StartHour {
            get { return m_startHour; }
            set { this.m_startHour = value; }
        }

        public int StartMinute {
            get { return m_startMinute; }
            set { this.m_startMinute = value; }
        }

        public int EndHour {
            get { return m_endHour; }
            set { this.m_endHour = value; }
        }

        public int EndMinute {
            get { return m_endMinute; }
            set { this.m_endMinute = value; }
        }

        public int Program {
            get { return m_program; }
            set { this.m_program = value; }
        }

        public bool Event {
            get { return m_event; }
            set { this.m_event = value; }
        }

        public bool FtpSend {
            get { return m_ftpSend; }
            set { this.m_ftpSend = value; }
        }

        public bool FtpAlarm {
            get { return m_ftpAlarm; }
            set { this.m_ftpAlarm = value; }
        }

        public bool AlarmMsg {
            get { return m_alarmMsg; }
            set { this.m_alarmMsg = value; }
        }

        /// <summary>
        /// Reads and writes m_panaAlarm, the alarm-code flag.
        /// </summary>
        public bool MelbetecAlarm {
            get { return m_panaAlarm; }
            set { this.m_panaAlarm = value; }
        }

        public bool AlarmMail {
            get { return m_alarmMail; }
            set { this.m_alarmMail = value; }
        }

        #endregion // PROPERTY(S)

        #region .ctor
        
		/// <summary>
		/// クラスのデフォルトコンストラクタ
		/// 利用者はこのメソッドを利用せず、次のメソッドを利用すること
		/// </summary>
		public TimeTableSetInfo() {
		}

		/// <summary>
		/// クラスのコンストラクタ
		/// </summary>
		public  TimeTableSetInfo(int startHour,
			int startMinute,
			int endHour,
			int endMinute,
			int programId,
			bool eventMode,
            bool ftpSend,
            bool ftpAlarm,
            bool alarmMsg,
            bool panaAlarm,
            bool alarmMail) {
			// ---
			m_startHour    = startHour;
			// Assignments follow the parameter order: four time values, the mode, then the six
			// flags in field order.
			m_startMinute  = startMinute;
			m_endHour      = endHour;
			m_endMinute    = endMinute;
			m_program	   = programId;
			m_event		   = eventMode;
			m_ftpSend	   = ftpSend;
			m_ftpAlarm	   = ftpAlarm;
			m_alarmMsg     = alarmMsg;
			m_panaAlarm	   = panaAlarm;
			m_alarmMail    = alarmMail;

		}

		#endregion // .ctor
		
    }
}
