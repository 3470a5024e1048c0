/*
 * Carries a wording lookup failure as an exception derived from AdminConsoleException, adding the
 * word ID that failed and an error message. Each constructor forwards to a base constructor and
 * sets both fields. It uses -1 for the ID and an empty string for the message when they are not
 * supplied. WordingCtrl.GetWord(int) throws the error-code and word-ID form.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Exceptionクラスの派生クラスです。
    /// </summary>
    [Serializable]
    public class WordingException : AdminConsoleException
    {
        #region 変数(メンバ)
        /// <summary>
        /// Kept apart from Exception.Message: the constructor taking an error code and a message
        /// stores the text only here and passes just the code to the base class.
        /// </summary>
        private string m_errMsg;
        private int m_wordId;
        #endregion

        #region プロパティ(外部公開)
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorMessage
        {
            get { return m_errMsg; }
        }

        /// <summary>
        /// 例外を引き起こした単語ID
        /// </summary>
        public int WordId
        {
            get { return m_wordId; }
        }
        #endregion

        /// <summary>デシリアライズ用のコンストラクタ</summary>
        /// <param name="info">シリアライズ化されたオブジェクトデータをもつSerializationInfo</param>
        /// <param name="context">転送元についての文脈情報をもつStreamingContext内蔵リソース</param>
        protected WordingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            // Neither field is written by GetObjectData, so a deserialized instance always has
            // WordId -1 and an empty ErrorMessage.
            m_wordId = -1;
            m_errMsg = string.Empty;
		}

        /// <summary>標準コンストラクタ</summary>
        /// <param name="message">この例外の原因を記述したエラーメッセージ</param>
        /// <param name="err">非NULL の場合、現在の例外を発生させた例外。System.Exception.InnerException プロパティは、innerException の値と同じになります</param>
        public WordingException(string message, Exception err)
            :base(message, err)
        {
            m_wordId = -1;
            m_errMsg = message;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="message">この例外の原因を記述したエラーメッセージ</param>
        public WordingException(string message)
            : base(message)
        {
            m_wordId = -1;
            m_errMsg = message;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="wordId">単語ＩＤ</param>
        public WordingException(int errorCode, int wordId) : base(errorCode)
        {
            // The only constructor that records a word ID; all others leave WordId at -1.
            m_wordId = wordId;
            m_errMsg = string.Empty;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="strErrMsg">エラーメッセージ</param>
        public WordingException(int errorCode, string strErrMsg)
            : base(errorCode)
        {
            m_wordId = -1;
            m_errMsg = strErrMsg;
        }

        /// <summary>標準コンストラクタ</summary>
        /// <param name="errorCode">エラーコード</param>
        public WordingException(int errorCode)
            : base(errorCode)
        {
            m_wordId = -1;
            m_errMsg = string.Empty;
        }

        /// <summary>引数のないデフォルトコンストラクタ</summary>
        public WordingException()
            : base(-1)
        {
            // Passes -1 as the error code, matching the -1 used here for an absent word ID.
            m_wordId = -1;
            m_errMsg = string.Empty;
        }

        /// <summary>基底クラスの GetObjectData をオーバーライドします。</summary>
        /// <param name="info"> オブジェクトに関するデータを保持する SerializationInfo。</param>
        /// <param name="context">転送に関するコンテキスト情報を含む StreamingContext。</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
