/*
 * Defines an exception that carries an integer error code and a text, plus error-id enums whose
 * values are taken from MainRetCode. The enum constructors cast their argument to int and chain to
 * the int constructor, so the int constructor is where every instance's code is set.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 編集画面が出すエラーの種類
    /// </summary>
    class ErrorMessageManager
    {
        public enum EdtErrorId
        {
            /// <summary>カメラ数が読めない</summary>
            CAMCOUNT = MainRetCode.Err,
        }
    }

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
        }

        /// <summary>
        /// Every constructor chains to the int constructor, which overwrites this starting value of
        /// 2.
        /// </summary>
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
        /// コンストラクタ（判定エラー・表示エラーの値で）
        /// </summary>
        public PropEditorException(ApplErr errCode) : this((int)errCode)
        {
        }

        /// <summary>
        /// Casts the edit-screen error id to its MainRetCode-based int and passes it on.
        /// </summary>
        public PropEditorException(ErrorMessageManager.EdtErrorId errCode) : this((int)errCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        public PropEditorException(int errCode) : base()
        {
            // The code is stored as given, with no range check.
            m_errorCode = errCode;
            string errText = string.Empty;

            // Every listed case falls through to default, so each code leads to an empty local
            // text.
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
