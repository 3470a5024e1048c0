using System;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// Exception that carries a property editor error code.
    /// </summary>
    class PropEditorException : Exception
    {
        /// <summary>設定データの読み書きの失敗</summary>
        public enum ExceptID
        {
            PROP_ACCESS_ERROE = MainRetCode.ErrSystem,
        }

        /// <summary>設定データの取得の失敗</summary>
        public enum ErrType
        {
            ERR_PROP_REC_DATA_ACQUISITION = MainRetCode.ErrSystem,
        }

        /// <summary>アプリケーションの判定エラー</summary>
        public enum ApplErr
        {
            MaxNumInvalid = MainRetCode.Err,
            CamCountInvalid = MainRetCode.Err,
        }

        private int m_errorCode = 2;
        private string m_errorText = string.Empty;

        /// <summary>
        /// エラーコードプロパティ
        /// </summary>
        public int ErrorCode
        {
            get { return m_errorCode; }
        }

        /// <summary>
        /// エラーテキストプロパティ
        /// </summary>
        public string ErrorText
        {
            get { return m_errorText; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        public PropEditorException(int errCode) : base()
        {
            // The passed code always replaces the default of 2.
            m_errorCode = errCode;
            string errText = string.Empty;

            // Every code, including 6 and 11, maps to empty text.
            switch (errCode)
            {
            case 6:
            case 11:
            default:
                errText = string.Empty;
                break;
            }
        }
    }
}
