/*
 * Defines the single exception type the AdminConsole tools throw, and it carries an integer error
 * code beside the message. The code can come straight from an int or from one of several numbered
 * enums (Kind, eERRCODE, AdminConsoleExceptionKind, AcException), whose first members fix the
 * ranges 700, 720, 600 and 620. Every enum constructor casts to int and chains to the int
 * constructor, so its message always reads "ErrorCode:=" followed by the number. Constructors that
 * take only a message use -1 as the code. The code survives serialization under the key
 * "ErrorCode", but the offending form control is NonSerialized and is lost after a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Lorvolin.Bus.AdminConsole.AcCommon.DeviceCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// AdminConsole 共通の例外クラスです。
    /// </summary>
    [Serializable]
    public class AdminConsoleException : Exception
    {
        #region 変数(メンバ)
        /// <summary>
        /// Every constructor sets this; -1 means no specific code was given, which is the case for
        /// the default, message-only and message-plus-inner constructors.
        /// </summary>
        private int m_errorCode;
        #endregion

        /// <summary>PropUpload の起動エラー(LogDownload/PropDownload の eRET と同じ値)</summary>
        public const int ERR_PropUpload_RunIsOnlyParentProc = -999;
        /// <summary>
        /// The PropUpload start-up codes count down one by one from -999, so a new code takes the
        /// next lower number.
        /// </summary>
        public const int ERR_PropUpload_RunDublicated = -998;
        public const int ERR_PropUpload_NotEnoughSystemFile = -997;
        public const int ERR_PropUpload_ReadingWordFileFailed = -996;
        public const int ERR_PropUpload_XmlOpenFailed = -995;
        public const int ERR_PropUpload_WorkDirMakeFailed = -994;

        /// <summary>EasySetup のエラー番号(機器の検出・再起動)</summary>
        public const int ERR_ADMINCONSOLE_FAILED_REBOOT_Switch = 680;
        /// <summary>
        /// The codes 681 to 690 follow the reboot error 680, and the Kind enum starts at 700, so
        /// this block can grow up to 699 without overlapping it.
        /// </summary>
        public const int APP_DETECTION_SERVICE_CREATE_INSTANCE = 681;
        public const int APP_DETECTION_SERVICE_CREATE_INSTANCE_RECORDER = 682;
        public const int APP_DETECTION_SERVICE_CHECK_MACLIST = 683;
        public const int APP_DETECTION_SERVICE_GET_RECMACADDRESS = 684;
        public const int APP_DETECTION_SERVICE_GET_REMOVECAMERALIST = 685;
        public const int APP_DETECTION_SERVICE_GET_REMOVERECORDERLIST = 686;
        public const int APP_DETECTION_SERVICE_GET_REMOVESWITCHLIST = 687;
        public const int APP_DETECTION_SERVICE_GET_REMOVEUNKNOWNLIST = 688;
        public const int APP_DETECTION_SERVICE_SORT_CAMERALIST = 689;
        public const int ADMINSCONSOLE_PLUGINS_CREATE_INSTANCE_FAILED = 690;
        /// <summary>EasySetup のエラー番号(機器一覧の処理)</summary>
        public enum Kind { EasySetupListCopyError = 700, DeviceArgumentError, DeviceArgumentErrorWarning, EasySetupListRealtimeCheckError, EasySetupListBlankPortCheckError }
        /// <summary>EasySetup のエラー番号(設定の完了)</summary>
        public enum eERRCODE { Unknown_Error = 720, RecordRegisterError }

        /// <summary>
        /// Each enum overload casts to int and goes through AdminConsoleException(int); for
        /// example, new AdminConsoleException(Kind.DeviceArgumentError) gets ErrorCode 701 and the
        /// message "ErrorCode:=701".
        /// </summary>
        public AdminConsoleException(Kind kind) : this((int)kind) { }
        public AdminConsoleException(eERRCODE code) : this((int)code) { }
        public AdminConsoleException(AdminConsoleExceptionKind kind) : this((int)kind) { }
        public AdminConsoleException(AcException code) : this((int)code) { }

        /// <summary>エラーコード</summary>
        public int ErrorCode
        {
            get { return m_errorCode; }
        }

        /// <summary>エラーになった入力項目(入力チェックのエラーのとき)</summary>
        [NonSerialized]
        private System.Windows.Forms.Control m_errorControl;
        /// <summary>
        /// This is null unless the (int, Control) constructor was used, and it is also null on an
        /// instance rebuilt by the deserialization constructor.
        /// </summary>
        public System.Windows.Forms.Control ErrorControl
        {
            get { return m_errorControl; }
        }

        /// <summary>入力チェックのエラー</summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="errorControl">エラーになった入力項目</param>
        public AdminConsoleException(int errorCode, System.Windows.Forms.Control errorControl)
            : this(errorCode)
        {
            // The chained int constructor has already set the code and message before this line
            // runs.
            m_errorControl = errorControl;
        }

        /// <summary>引数のないデフォルトコンストラクタ</summary>
        public AdminConsoleException()
            : base()
        {
            m_errorCode = -1;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="errorCode">エラーコード</param>
        public AdminConsoleException(int errorCode)
            : base("ErrorCode:=" + errorCode.ToString())
        {
            // The message is built from the code, so errorCode 683 gives "ErrorCode:=683".
            m_errorCode = errorCode;
        }

        /// <summary>エラーの重要度</summary>
        public ErrorPriority Priority { get; private set; }
        /// <summary>エラーの分類</summary>
        public ErrorCategory Category { get; private set; }

        /// <summary>重要度・分類付きのコンストラクタ</summary>
        /// <param name="priority">重要度</param>
        /// <param name="category">分類</param>
        /// <param name="errorCode">エラーコード</param>
        public AdminConsoleException(ErrorPriority priority, ErrorCategory category, int errorCode)
            : this(errorCode)
        {
            // Only this constructor sets Priority and Category; all others leave them at their
            // type defaults, and GetObjectData does not write them.
            Priority = priority;
            Category = category;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="message">エラーメッセージ</param>
        public AdminConsoleException(int errorCode, string message)
            : base(message)
        {
            // Unlike AdminConsoleException(int), this uses the given message as it is, and the
            // message does not include the code.
            m_errorCode = errorCode;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="message">エラーメッセージ</param>
        public AdminConsoleException(string message)
            : base(message)
        {
            m_errorCode = -1;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="err">現在の例外を発生させた例外</param>
        public AdminConsoleException(string message, Exception err)
            : base(message, err)
        {
            m_errorCode = -1;
        }

        /// <summary>デシリアライズ用のコンストラクタ</summary>
        protected AdminConsoleException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This reads the value that GetObjectData stored, so the key must match the one used
            // there, or GetInt32 throws a SerializationException.
            m_errorCode = info.GetInt32("ErrorCode");
        }

        /// <summary>基底クラスの GetObjectData をオーバーライドします。</summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The code is added after the base data so the deserialization constructor can restore
            // it; ErrorControl, Priority and Category are not written.
            info.AddValue("ErrorCode", m_errorCode);
        }
    }

    /// <summary>AdminConsoleException のエラー番号 (EasySetup)</summary>
    public enum AdminConsoleExceptionKind
    {
        /// <summary>
        /// Members after DevManager take consecutive numbers, so DevManagerIsDefaultTitle is 601
        /// and RecCtrlApiGetInfoErr is 605.
        /// </summary>
        DevManager = 600, DevManagerIsDefaultTitle, EtCmDateTimeErr, GetCameaListErr, GetRecorderListErr, RecCtrlApiGetInfoErr,
    }
    /// <summary>AdminConsoleException のエラー番号 (EasySetup の初期化前の準備)</summary>
    public enum AcException
    {
        /// <summary>
        /// The numbers run from 620 to 625 in declaration order: camera, recorder and switch, then
        /// the three _INFO members.
        /// </summary>
        EBUS_INITCM_PREPARATION_OF_CAMERA = 620, EBUS_INITCM_PREPARATION_OF_RECORDER, EBUS_INITCM_PREPARATION_OF_SWITCH,
        EBUS_INITCM_PREPARATION_OF_CAMERA_INFO, EBUS_INITCM_PREPARATION_OF_RECORDER_INFO, EBUS_INITCM_PREPARATION_OF_SWITCH_INFO,
    }
}
