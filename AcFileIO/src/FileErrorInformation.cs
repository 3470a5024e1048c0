/*
 * Holds one error found in a file: the file name, a row and column position, an eErrDetails code
 * and optional extra text. Values are set only by the six constructors and read through get-only
 * properties. Each constructor that omits the row or column stores 0 for it, and each one that
 * omits the text stores string.Empty.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 各ファイルが持つエラー情報クラス
    /// </summary>
    public class FileErrorInformation
    {
        /// <summary>
        /// 行の要素(列番号)
        /// </summary>
        public enum eFileElement
        {
            /// <summary>
            /// Column numbers start at 0 here. Since 0 is also the column stored when a constructor
            /// omits one, a ColNo of 0 reads the same as an error on the keyword column.
            /// </summary>
            KEYWORD = 0,
            VALUE = 1,
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        private string m_fileName;

        /// <summary>
        /// 行数
        /// </summary>
        private int m_rowNo;

        /// <summary>
        /// 列数
        /// </summary>
        private int m_colNo;

        /// <summary>
        /// エラーコード
        /// </summary>
        private eErrDetails m_errorCode;

        /// <summary>
        /// 追加エラーテキスト
        /// </summary>
        private string m_addtionalErrorText;

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get
            {
                return m_fileName;
            }
        }

        /// <summary>
        /// Is 0 when the instance was built by a constructor that takes no row number.
        /// </summary>
        public int RowNo
        {
            get
            {
                return m_rowNo;
            }
        }

        /// <summary>
        /// Is 0 when no column was passed, which matches KEYWORD's value.
        /// </summary>
        public int ColNo
        {
            get
            {
                return m_colNo;
            }
        }

        public eErrDetails ErrorCode
        {
            get
            {
                return m_errorCode;
            }
        }

        /// <summary>
        /// Holds string.Empty when a constructor without the text argument was used. Otherwise it
        /// holds exactly what the caller passed, null included.
        /// </summary>
        public string AddtionalErrorText
        {
            get
            {
                return m_addtionalErrorText;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象ファイル名</param>
        /// <param name="rowNo">エラーが発生した行</param>
        /// <param name="colNo">エラーが発生した列</param>
        /// <param name="errCode">エラーコード</param>
        /// <param name="addtionalErrorText">追加エラーテキスト</param>
        public FileErrorInformation(string fileName, int rowNo, int colNo, eErrDetails errCode, string addtionalErrorText)
        {
            // This is the full form: every argument is stored as given, with no range or null
            // checks on the file name, row or column.
            m_fileName = fileName;
            m_rowNo = rowNo;
            m_colNo = colNo;
            m_errorCode = errCode;
            m_addtionalErrorText = addtionalErrorText;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象ファイル名</param>
        /// <param name="rowNo">エラーが発生した行</param>
        /// <param name="colNo">エラーが発生した列</param>
        /// <param name="errCode">エラーコード</param>
        public FileErrorInformation(string fileName, int rowNo, int colNo, eErrDetails errCode)
        {
            m_fileName = fileName;
            m_rowNo = rowNo;
            m_colNo = colNo;
            m_errorCode = errCode;
            // An empty string rather than null is stored, so instances from this overload never
            // report null extra text.
            m_addtionalErrorText = string.Empty;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象ファイル名</param>
        /// <param name="rowNo">エラーが発生した行</param>
        /// <param name="errCode">エラーコード</param>
        /// <param name="addtionalErrorText">追加エラーテキスト</param>
        public FileErrorInformation(string fileName, int rowNo, eErrDetails errCode, string addtionalErrorText)
        {
            m_fileName = fileName;
            m_rowNo = rowNo;
            // The column falls back to 0, as in the other overloads that take only a row.
            m_colNo = 0;
            m_errorCode = errCode;
            m_addtionalErrorText = addtionalErrorText;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象ファイル名</param>
        /// <param name="rowNo">エラーが発生した行</param>
        /// <param name="errCode">エラーコード</param>
        public FileErrorInformation(string fileName, int rowNo, eErrDetails errCode)
        {
            m_fileName = fileName;
            m_rowNo = rowNo;
            m_colNo = 0;
            m_errorCode = errCode;
            m_addtionalErrorText = string.Empty;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象ファイル名</param>
        /// <param name="errCode">エラーコード</param>
        /// <param name="addtionalErrorText">追加エラーテキスト</param>
        public FileErrorInformation(string fileName, eErrDetails errCode, string addtionalErrorText)
        {
            m_fileName = fileName;
            // Both position fields are set to 0 when only the file name and code are known.
            // Readers therefore cannot tell a missing row from an error reported at row 0.
            m_rowNo = 0;
            m_colNo = 0;
            m_errorCode = errCode;
            m_addtionalErrorText = addtionalErrorText;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象ファイル名</param>
        /// <param name="errCode">エラーコード</param>
        public FileErrorInformation(string fileName, eErrDetails errCode)
        {
            m_fileName = fileName;
            m_rowNo = 0;
            m_colNo = 0;
            m_errorCode = errCode;
            // As in the other short overloads, the text defaults to string.Empty, so this instance
            // never holds null text.
            m_addtionalErrorText = string.Empty;
        }
    }
}
