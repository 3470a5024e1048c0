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
        private int m_errorCode;
        #endregion

        /// <summary>PropUpload の起動エラー(LogDownload/PropDownload の eRET と同じ値)</summary>
        public const int ERR_PropUpload_RunIsOnlyParentProc = -999;
        public const int ERR_PropUpload_RunDublicated = -998;
        public const int ERR_PropUpload_NotEnoughSystemFile = -997;
        public const int ERR_PropUpload_ReadingWordFileFailed = -996;
        public const int ERR_PropUpload_XmlOpenFailed = -995;
        public const int ERR_PropUpload_WorkDirMakeFailed = -994;

        /// <summary>エラーコード</summary>
        public int ErrorCode
        {
            get { return m_errorCode; }
        }

        /// <summary>エラーになった入力項目(入力チェックのエラーのとき)</summary>
        [NonSerialized]
        private System.Windows.Forms.Control m_errorControl;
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
            Priority = priority;
            Category = category;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="message">エラーメッセージ</param>
        public AdminConsoleException(int errorCode, string message)
            : base(message)
        {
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
            m_errorCode = info.GetInt32("ErrorCode");
        }

        /// <summary>基底クラスの GetObjectData をオーバーライドします。</summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrorCode", m_errorCode);
        }
    }
}
