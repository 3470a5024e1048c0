/*
 * Plain data holder for one row of the recording-mode screen: a display flag, camera model and
 * compression choices, frame rates for live, manual, schedule, pre-event, post-event and SD
 * recording, the pre- and post-event times, and live and record audio flags. Every int starts at
 * -1 and every bool at false, so a row made with the parameterless constructor reads as unset
 * until each value is assigned. The twelve-argument constructor fills every field except the
 * display flag, which stays false until IsDisplay is set. No range checks or conversions are done
 * here; callers decide what each number means.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400 {
    /// <summary>
    /// 録画モード画面の一行分の情報を保持するクラス
    /// </summary>
    public class ProgramSetInfo {

		#region FIELD(S)

		
		/// <summary>
		/// Not among the constructor arguments, so it is only changed through IsDisplay.
		/// </summary>
		protected bool m_display		    = false;  // 表示 ON/OFF(チェックボックス)

		/// <summary>
		/// The starting value -1 lies outside the 0-based range of a combo-box selection index, so
		/// it cannot be mistaken for the first entry.
		/// </summary>
		protected int m_camModel			= -1;		// カメラモデル(コンボ)
		protected int m_camCompress			= -1;		// 圧縮方式(コンボ)

		protected int m_rateLive		    = -1;		// 記録コマ数ライブ
		/// <summary>
		/// Filled by the constructor's fifth argument, rateManual, which comes after audioLive
		/// rather than next to the other rates.
		/// </summary>
		protected int m_rateManual		    = -1;		// 記録コマ数手動(試験録画) 3.01追加　
		protected int m_rateSchedule		= -1;		// 記録コマ数スケジュール

		protected int m_rateEvtPre			= -1;		// 記録コマ数イベントプリ
		/// <summary>
		/// Each event time sits beside its rate field, and the constructor takes them in
		/// rate-then-time pairs: pre rate, pre time, post rate, post time.
		/// </summary>
		protected int m_timeEvtPre			= -1;		// プリイベント時間
		protected int m_rateEvtPost			= -1;		// 記録コマ数イベントポスト
		protected int m_timeEvtPost			= -1;		// ポストイベント時間

		protected bool m_audioLive		    = false;	// オーディオ:ライブ(チェックボックス)
		protected bool m_audioRec			= false;	// オーディオ:記録(チェックボックス)

		/// <summary>
		/// Last constructor argument; a row built with the parameterless constructor keeps -1 here
		/// until SdRate is set.
		/// </summary>
		protected int m_rateSd				= -1;	// 記録コマ数(SD映像)

		#endregion // FIELD(S)

		#region PROPERTY(S)

		public bool IsDisplay {
			get { return m_display; }
			set { m_display = value; }
		}

		public int CamModel {
			get { return m_camModel; }
			set { m_camModel = value; }
		}

		public int CamCompress {
			get { return m_camCompress; }
			set { m_camCompress = value; }
		}

        public int LiveRate {
            get { return m_rateLive; }
            set { m_rateLive = value; }
        }

        public bool LiveAudio {
            get { return m_audioLive; }
            set { m_audioLive = value; }
        }

		public int ManualRate {
			get { return m_rateManual; }
			set { m_rateManual = value; }
		}

        public int ScheduleRate {
            get { return m_rateSchedule; }
            set { m_rateSchedule = value; }
        }

		public int EvtPreRate {
			get { return m_rateEvtPre; }
			set { m_rateEvtPre = value; }
		}

		public int EvtPreTime {
			get { return m_timeEvtPre; }
			set { m_timeEvtPre = value; }
		}

        public int EvtPostRate {
            get { return m_rateEvtPost; }
            set { m_rateEvtPost = value; }
        }

        public int EvtPostTime {
            get { return m_timeEvtPost; }
            set { m_timeEvtPost = value; }
        }

        public bool AudioRec {
            get { return m_audioRec; }
            set { m_audioRec = value; }
        }

		public int SdRate {
			get { return m_rateSd; }
			set { m_rateSd = value; }
		}

		#endregion // PROPERTY

        #region .ctor

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// 利用者はこのメソッドを利用せず、次のメソッドを利用すること
        /// </summary>
        public ProgramSetInfo() {
        }

        /// <summary>
        /// クラスのコンストラクタ
        /// </summary>
        public ProgramSetInfo(int camModel,
            int camCompress,
            int rateLive,
            bool audioLive,
            int rateManual,
            int rateSchedule,
            int rateEvtPre,
            int timeEvtPre,
            int rateEvtPost,
            int timeEvtPost,
            bool audioRec,
			int rateSd) {
            // ---		
            m_camModel					= camModel;
            // The parameter order (model, compression, live rate, live audio, manual rate,
            // schedule rate, pre rate, pre time, post rate, post time, record audio, SD rate)
            // differs from the field order. Because every argument is an int or a bool, two
            // swapped neighbours still compile, so positional calls must follow this list exactly.
            m_camCompress				= camCompress;
            m_rateLive					= rateLive;
            m_audioLive					= audioLive;
			m_rateManual				= rateManual;
            m_rateSchedule				= rateSchedule;
            m_rateEvtPre				= rateEvtPre;
            m_timeEvtPre				= timeEvtPre;
            m_rateEvtPost				= rateEvtPost;
            m_timeEvtPost				= timeEvtPost;
            m_audioRec					= audioRec;
			m_rateSd					= rateSd;
        }
        #endregion // .ctor
    }
}
