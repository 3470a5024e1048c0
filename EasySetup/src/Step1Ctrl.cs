/*
 * Defines the first setup step as a partial CommonParts control. Its constructor builds the
 * designer controls, creates empty camera and recorder sorted lists, and applies fonts and
 * strings. It then creates an AutoResetEvent in the signaled state, so the first wait on it passes
 * at once, and subscribes its own handler to a private device-add event. Next it gathers the
 * switch information labels into an 11 by 4 grid, tags the first label of each row with a switch
 * model value, and hides the init-mode indicators. Integer constants give error codes, set-error
 * levels and per-model switch port numbers, while fields hold detection flags, the last port and
 * detached-camera details.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading;
using System.Resources;
using System.Management;
using Lorvolin.Bus.AdminConsole.AcDocument;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    /// <summary>
    /// Class Name: Step1Ctrl.cs
    /// </summary>
    public partial class Step1Ctrl : CommonParts
    {
        #region Constant Numbers
        // Error Code
        private const int INT_ERRORCODE_NONE = 0;
        /// <summary>
        /// Each nonzero code names one failure and codes are told apart only by value, so any new
        /// code needs a value not yet taken; INT_ERRORCODE_NONE at 0 is the no-error result.
        /// </summary>
        private const int INT_ERRORCODE_ERROR_COLLECT_INFO = 1;
        private const int INT_ERRORCODE_ERROR_SET_SWITCH_IP = 2;
        private const int INT_ERRORCODE_ERROR_SET_CAMERA_IP = 3;
        private const int INT_ERRORCODE_ERROR_SET_RECORDER_IP = 4;
        private const int INT_ERRORCODE_CONNECT_SWITCH_MORE = 5;
        private const int INT_ERRORCODE_NOT_CONNECT_CAMERA = 6;
        private const int INT_ERRORCODE_CONNECT_CAMERA_MORE = 7;
        private const int INT_ERRORCODE_NOT_CONNECT_RECORDER = 8;
        private const int INT_ERRORCODE_CONNECT_RECORDER_MORE = 9;
        private const int INT_ERRORCODE_NOT_DETECT_DEVICES = 10;
        private const int INT_ERRORCODE_DETECT_MORE_DEVICES = 11;
        private const int INT_ERRORCODE_DETECT_UNMATCH_DEVICES = 12;
        private const int INT_ERRORCODE_REPETITION_IP_SWITCH = 13;
        private const int INT_ERRORCODE_REPETITION_IP_CAMERA = 14;
        private const int INT_ERRORCODE_REPETITION_IP_RECORDER = 15;
        private const int INT_ERRORCODE_REPETITION_IP_PC = 16;
        private const int INT_ERRORCODE_ERROR_REBOOT_SWITCH = 17;
        private const int INT_ERRORCODE_ERROR_GET_SWITCH_INFO = 18;
        private const int INT_ERRORCODE_ERROR_PORT_PC = 19;
        private const int INT_ERRORCODE_ERROR_PORT_CAMERA = 20;
        private const int INT_ERRORCODE_ERROR_PORT_RECORDER = 21;
        private const int INT_ERRORCODE_SWITCH_NOT_CONNECT = 23;
        private const int INT_ERRORCODE_DETECTING = 24;
        private const int INT_ERRORCODE_SWITCH_INIT = 25;
        private const int INT_DETECT_SWITCH_CHANGE = 26;
        private const int INT_ERROR_CONNECT_1ST_PORT = 27;
        private const int INT_ERROR_CONNECT_CAMPORT = 28;
        private const int INT_ERRORCODE_ABORT = 29;
        /// <summary>
        /// This code takes 22, which falls numerically between the port codes and the
        /// switch-not-connected code even though it is declared after 29, so check the whole set
        /// before choosing a value.
        /// </summary>
        private const int INT_ERRORCODE_ERROR_SET_PC_IP = 22;
        private const int INT_ERRORCODE_ERROR_INIT_SWITCH_LIMIT = 31;
        private const int INT_ERRORCODE_DETECT_UNMATCH_DEVICES_FW = 32;
        private const int INT_ERRORCODE_UNSUPPORTED_CAMERA_OF_RECORDER = 33;
        private const int INT_ERRORCODE_20MINUTES_OVER_CAMERA = 34;
        private const int INT_ERRORCODE_DETECT_MORE_DEVICES_33 = 35;
        private const int INT_ERRORCODE_DETECT_MORE_DEVICES_65 = 36;
        private const int INT_ERRORCODE_CONNECT_CAMERA_MORE_33 = 37;
        private const int INT_ERRORCODE_CONNECT_CAMERA_MORE_65 = 38;

        // DS-M6MX05B Switch
        private const int INT_SETERROR_NONEMESSAGE = 0;
        /// <summary>
        /// These levels start at INT_SETERROR_NONEMESSAGE, which equals 0, the default value of the
        /// int field _bSetErr.
        /// </summary>
        private const int INT_SETERROR_ERROR = 1;
        private const int INT_SETERROR_ERROR2 = 2;

        // Number of switch port that connect with the target device types
        private const int RecPortOfM12PWR = 13;
        /// <summary>
        /// Each recorder port is one above the PC port for the same model below: M12PWR gives PC
        /// port 12 and recorder port 13, and M24GPWR_PLUS gives 22 and 23.
        /// </summary>
        private const int RecPortOfM16PWR = 17;
        private const int RecPortOfM24PWR = 25;
        /// <summary>
        /// M24HiPWR shares port 25 with M24PWR, and both M5e variants use 5, so a port number alone
        /// does not identify a model.
        /// </summary>
        private const int RecPortOfM24HiPWR = 25;
        private const int RecPortOfM8ePWR = 9;
        private const int RecPortOfM5ePWR = 5;
        private const int RecPortOfM5eGPWR_PLUS = 5;
        private const int RecPortOfM24GPWR_PLUS = 23;

        /// <summary>
        /// Each PC port is the matching recorder port minus one, so editing one side of a pair
        /// without the other breaks that spacing.
        /// </summary>
        private const int PcPortOfM12PWR = 12;
        private const int PcPortOfM16PWR = 16;
        private const int PcPortOfM24PWR = 24;
        private const int PcPortOfM24HiPWR = 24;
        private const int PcPortOfM8ePWR = 8;
        private const int PcPortOfM5ePWR = 4;
        private const int PcPortOfM5eGPWR_PLUS = 4;
        private const int PcPortOfM24GPWR_PLUS = 22;
        #endregion

        #region Properties & Field
        public NetworkTreeView ViewDeviceTree
        {
            // The setter replaces the field only, so later reads of this property and of
            // vwDeviceTree both return the new tree.
            get { return this.vwDeviceTree; }
            set { this.vwDeviceTree = value; }
        }
        public TreeViewExt ViewSwitchTree
        {
            get { return this.vwSwitchTree; }
            set { this.vwSwitchTree = value; }
        }
        public bool IsChangedSwitch
        {
            // Read-only to callers; the backing field starts false and, being private, can change
            // only inside this class.
            get { return this.m_isChangedSwitch; }
        }

        // AutoScanStart是否実行中
        private bool m_isDetectedSwitch;

        // 現在表示中または表示可能なデバイススキャン完了状態
        private bool m_isOKDisplayDevices;

        // Camera Port Controlの接続完了間ﾌﾗｸﾞ
        private bool m_isConnectRecCameraPort;

        /// <summary>
        /// Starts false by default, like the other bool flags here that have no initializer.
        /// </summary>
        private bool m_isLimitRetryInitSwitch;

        /// <summary>
        /// Both lists are created empty in the constructor; a SortedList keeps entries ordered by
        /// string key and throws on Add of a key already present.
        /// </summary>
        private SortedList<string, MergeCameraInfo> m_sListMergeCamera;  // スイッチ情報保持用リスト
        private SortedList<string, MergeRecorderInfo> m_sListMergeRecorder;  // スイッチ情報保持用リスト


        /// <summary>
        /// Starts null, since neither an initializer nor the constructor assigns it.
        /// </summary>
        private MergeCameraInfo m_DetectSwitchInfo;
        private bool m_isDetectRecorder;


        /// <summary>
        /// Rows stand for switch models and columns for the SW, Cam, Rec and PC labels; the
        /// constructor fills every cell of the 11 by 4 grid.
        /// </summary>
        private Label[,] m_switchInfoPanels;    // スイッチ情報を表示するパネルのコレクション
        /// <summary>
        /// These counts size the grid once in the constructor, so they must stay at least 11 and 4
        /// to cover the fixed indexes filled there; changing them later does not resize the array.
        /// </summary>
        private int m_switchInfoTableRowCount = 11;
        private int m_switchInfoTableColumnCount = 4;

        //! @brief 自動スキャンリトライ用スレッド
        private Thread m_threadRetry = null;

        //! @brief　スイッチ情報表示パネルの画像変更通知
        private PictureGuidanceSwitch m_picGuidanceSwitch;

        /// <summary>
        /// A named mutex is visible system-wide, so every instance of this control, in this or
        /// another process, contends for the same lock; it is created unowned, so construction does
        /// not acquire it.
        /// </summary>
        protected Mutex DataLockMutex = new Mutex(false, "STEP1CTRL_DATA_LOCK_MUTEX");
        private int _bSetErr;
        private bool m_isErrSwitchIPAddress = false;
        private bool m_isErrCamIPAddress = false;
        private bool m_isErrRecIPAddress = false;
        private bool m_isErrPCIPAddress = false;
        private bool m_isChangedSwitch = false;
        private string m_lastPortStr = "0";
        private bool m_isErrorInitSwitch = false;
        private bool m_isFirstDetect = false;
        private bool m_isReloadedNotMNO = false;
        /// <summary>
        /// These detached-camera fields have no initializer, so they start as false and null.
        /// </summary>
        private bool m_isDetachedCamera;
        private string m_detachedPortStr;
        private string m_detachedMacAddr;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private PictureBox pictBoxNotes;
        private Panel pnlListView;
        private TreeViewExt vwSwitchTree;
        private NetworkTreeView vwDeviceTree;
        private Panel pnlGuidance;
        private LabelExt lblGuid7;
        private LabelExt lblGuid6;
        private LabelExt lblGuid5;
        private LabelExt lblGuid2;
        private LabelExt lblGuid1;
        private TableLayoutPanel tblSwitchInfo;
        /// <summary>
        /// The model labels that follow are the cells the constructor places into the switch
        /// information grid, named by role prefix and model suffix.
        /// </summary>
        private LabelExt lblPCM24DCPWR;
        private LabelExt lblRecM24DCPWR;
        private LabelExt lblCamM24DCPWR;
        private LabelExt lblSWM24DCPWR;
        private LabelExt lblPCM24HiPWR;
        private LabelExt lblRecM24HiPWR;
        private LabelExt lblCamM24HiPWR;
        private LabelExt lblSWM24HiPWR;
        private LabelExt lblPCM24PWR;
        private LabelExt lblRecM24PWR;
        private LabelExt lblCamM24PWR;
        private LabelExt lblSWM24PWR;
        private LabelExt lblPCM16PWR;
        private LabelExt lblRecM16PWR;
        private LabelExt lblCamM16PWR;
        private LabelExt lblSWM16PWR;
        private LabelExt lblPCM12PWR;
        private LabelExt lblRecM12PWR;
        private LabelExt lblCamM12PWR;
        private LabelExt lblSWM12PWR;
        private Panel pnlGuidanceImage;
        private LabelExt lblNotes1;
        private LabelExt lblNotes2;
        private LabelExt lblNotes3;
        private LabelExt lblNotes4;
        private LabelExt lblHelpMsg3;
        private LabelExt lblHelpMsg2;
        private LabelExt lblHelpMsg1;
        /// <summary>
        /// The init-mode label and its picture are both hidden at the end of the constructor.
        /// </summary>
        private LabelExt lblInitMode;
        private PictureBox pictureBoxInitMode;
        private LabelExt lblCamM5ePWR;
        private LabelExt lblRecM5ePWR;
        private LabelExt lblPCM5ePWR;
        private LabelExt lblCamM8ePWR;
        private LabelExt lblSWM8ePWR;
        private LabelExt lblRecM8ePWR;
        private LabelExt lblSWM5ePWR;
        private LabelExt lblPCM8ePWR;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelExt lblPCTableHead;
        private LabelExt lblSWTableHead;
        private LabelExt lblRecTableHead;
        private LabelExt lblCameTableHead;
        private LabelExt lblPCM5eGPWR_PLUS;
        private LabelExt lblRecM5eGPWR_PLUS;
        private LabelExt lblCamM5eGPWR_PLUS;
        private LabelExt lblSWM5eGPWR_PLUS;
        private LabelExt lblCamUnknown;
        private LabelExt lblSWUnknown;
        private LabelExt lblPCUnknown;
        private LabelExt lblRecUnknown;
        private LabelExt lblHelpMsg4;
        private LabelExt lblPCM8esPWR;
        private LabelExt lblRecM8esPWR;
        private LabelExt lblCamM8esPWR;
        private LabelExt lblSWM8esPWR;
        private LabelExt lblRecM24GPWR_PLUS;
        private LabelExt lblCamM24GPWR_PLUS;
        private LabelExt lblSWM24GPWR_PLUS;
        private LabelExt lblPCM24GPWR_PLUS;
        #endregion


        #region Events
        /// <summary>
        /// Private, so only this class can raise it; the constructor subscribes
        /// Step1Ctrl_onAddTreeDetectDevice as its handler.
        /// </summary>
        private event delegateAddTreeDetectDevice onAddTreeDetectDevice;
        /// <summary>
        /// Holds null until a caller subscribes, so raising it needs a null check.
        /// </summary>
        public event MessageEventHandler onMessageEventOccured;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Step1Ctrl()
        {
            // Must run first, because it creates the labels the grid below reads; a missing label
            // would put null in the grid and make the Tag assignments throw.
            InitializeComponent();

            // インスタンス初期化
            this.m_sListMergeCamera = new SortedList<string, MergeCameraInfo>();
            // Both lists exist before the helper calls that follow, so those helpers never find
            // them null.
            this.m_sListMergeRecorder = new SortedList<string, MergeRecorderInfo>();

            this.prvtSetDefaultFontAndProperty();

            // 文字列の初期化
            this.prvtInitializeStr();

            // イベント排他用AutoResetEventの初期化
            this.lockEvent = new AutoResetEvent(true);

            // The handler is subscribed once per instance, so each raise of the event runs it one
            // time.
            this.onAddTreeDetectDevice += new delegateAddTreeDetectDevice(Step1Ctrl_onAddTreeDetectDevice);

            // スイッチ情報を表示するパネルのコレクション生成
            this.m_switchInfoPanels = new Label[this.m_switchInfoTableRowCount, this.m_switchInfoTableColumnCount];
            // Rows 0 to 9 each hold one switch model's four labels, and row 10 holds the
            // unknown-model labels; column 0 is the switch label, followed by camera, recorder and
            // PC.
            this.m_switchInfoPanels[0, 0] = this.lblSWM5ePWR;
            this.m_switchInfoPanels[0, 1] = this.lblCamM5ePWR;
            this.m_switchInfoPanels[0, 2] = this.lblRecM5ePWR;
            this.m_switchInfoPanels[0, 3] = this.lblPCM5ePWR;

            this.m_switchInfoPanels[1, 0] = this.lblSWM5eGPWR_PLUS;
            this.m_switchInfoPanels[1, 1] = this.lblCamM5eGPWR_PLUS;
            this.m_switchInfoPanels[1, 2] = this.lblRecM5eGPWR_PLUS;
            this.m_switchInfoPanels[1, 3] = this.lblPCM5eGPWR_PLUS;

            this.m_switchInfoPanels[2, 0] = this.lblSWM8ePWR;
            this.m_switchInfoPanels[2, 1] = this.lblCamM8ePWR;
            this.m_switchInfoPanels[2, 2] = this.lblRecM8ePWR;
            this.m_switchInfoPanels[2, 3] = this.lblPCM8ePWR;

            this.m_switchInfoPanels[3, 0] = this.lblSWM8esPWR;
            this.m_switchInfoPanels[3, 1] = this.lblCamM8esPWR;
            this.m_switchInfoPanels[3, 2] = this.lblRecM8esPWR;
            this.m_switchInfoPanels[3, 3] = this.lblPCM8esPWR;

            this.m_switchInfoPanels[4, 0] = this.lblSWM12PWR;
            this.m_switchInfoPanels[4, 1] = this.lblCamM12PWR;
            this.m_switchInfoPanels[4, 2] = this.lblRecM12PWR;
            this.m_switchInfoPanels[4, 3] = this.lblPCM12PWR;

            this.m_switchInfoPanels[5, 0] = this.lblSWM16PWR;
            this.m_switchInfoPanels[5, 1] = this.lblCamM16PWR;
            this.m_switchInfoPanels[5, 2] = this.lblRecM16PWR;
            this.m_switchInfoPanels[5, 3] = this.lblPCM16PWR;

            this.m_switchInfoPanels[6, 0] = this.lblSWM24PWR;
            this.m_switchInfoPanels[6, 1] = this.lblCamM24PWR;
            this.m_switchInfoPanels[6, 2] = this.lblRecM24PWR;
            this.m_switchInfoPanels[6, 3] = this.lblPCM24PWR;

            this.m_switchInfoPanels[7, 0] = this.lblSWM24HiPWR;
            this.m_switchInfoPanels[7, 1] = this.lblCamM24HiPWR;
            this.m_switchInfoPanels[7, 2] = this.lblRecM24HiPWR;
            this.m_switchInfoPanels[7, 3] = this.lblPCM24HiPWR;

            this.m_switchInfoPanels[8, 0] = this.lblSWM24DCPWR;
            this.m_switchInfoPanels[8, 1] = this.lblCamM24DCPWR;
            this.m_switchInfoPanels[8, 2] = this.lblRecM24DCPWR;
            this.m_switchInfoPanels[8, 3] = this.lblPCM24DCPWR;

            this.m_switchInfoPanels[9, 0] = this.lblSWM24GPWR_PLUS;
            this.m_switchInfoPanels[9, 1] = this.lblCamM24GPWR_PLUS;
            this.m_switchInfoPanels[9, 2] = this.lblRecM24GPWR_PLUS;
            this.m_switchInfoPanels[9, 3] = this.lblPCM24GPWR_PLUS;

            this.m_switchInfoPanels[10, 0] = this.lblSWUnknown;
            this.m_switchInfoPanels[10, 1] = this.lblCamUnknown;
            this.m_switchInfoPanels[10, 2] = this.lblRecUnknown;
            this.m_switchInfoPanels[10, 3] = this.lblPCUnknown;

            // Only column 0 of each row receives a Tag here, the ModelMNO value for that row, with
            // Unknown on the last row; this Tag is set apart from the label's name, so the two
            // need not agree.
            this.m_switchInfoPanels[0, 0].Tag = SystemAdmin.ModelMNO.BB_SW_M8eP;
            this.m_switchInfoPanels[1, 0].Tag = SystemAdmin.ModelMNO.BB_SW_M24P;
            this.m_switchInfoPanels[2, 0].Tag = SystemAdmin.ModelMNO.BB_SW_M12P;
            this.m_switchInfoPanels[3, 0].Tag = SystemAdmin.ModelMNO.BB_SW_M8P;
            this.m_switchInfoPanels[4, 0].Tag = SystemAdmin.ModelMNO.BB_SW_M24DCP;
            this.m_switchInfoPanels[5, 0].Tag = SystemAdmin.ModelMNO.DS_SW_M16P;
            this.m_switchInfoPanels[6, 0].Tag = SystemAdmin.ModelMNO.DS_SW_M24PHi;
            this.m_switchInfoPanels[7, 0].Tag = SystemAdmin.ModelMNO.DS_SW_M12PHi;
            this.m_switchInfoPanels[8, 0].Tag = SystemAdmin.ModelMNO.DS_SW_M24DC;
            this.m_switchInfoPanels[9, 0].Tag = SystemAdmin.ModelMNO.DS_SW_M8eP;
            this.m_switchInfoPanels[10, 0].Tag = SystemAdmin.ModelMNO.Unknown;

            // 初期化モード表示は非表示にしておく
            this.lblInitMode.Visible = false;
            // The picture is hidden along with the label, so the whole indicator starts hidden.
            this.pictureBoxInitMode.Visible = false;


        }
        #endregion
    }
}
