/*
 * Builds an in-memory dictionary from integer word IDs to display strings, read from tab-separated
 * UTF-16 files whose header row names one column per language. LoadFile finds the header column
 * for the requested language, parses every data row and unescapes its text with AdjustWording. It
 * adds the result to a table shared across calls, so several files accumulate into one table.
 * GetWord reads from that table and reports eRET status codes, while LastOsError holds the message
 * of the latest caught exception. A row that fails its checks empties the whole table, entries
 * from earlier files included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

// AdminConsole 共通・基底クラス
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// AdminConsole 文言検索
    /// </summary>
    public class WordingCtrl
    {
        #region 定数
        // TSV(Productivity ファイル)のカラム位置(0 base)
        private enum Column
        {       //   0       1
            /// <summary>
            /// Column 0 holds the word ID; language names are searched from column 1 onward, so a
            /// header entry in column 0 never matches a language.
            /// </summary>
            WordId,
            WordText
        }

        /// <summary>
        /// 戻り値
        /// </summary>
        public enum eRET
        {
            /// <summary>
            /// LoadFile and GetWord return these values cast to int; OK is 0, the success code
            /// named in their documentation.
            /// </summary>
            OK,
            ERR,
            ErrBadParm,
            ERR_BAD_PARAM_LANG,
            ERR_FILE,
            ERR_WORD_NOT_FOUND, //! 指定ワードIDがファイル内で見つからず
            ERR_BEFORE_CALL_LOADFILE_METHOD,   // LoadFile()メソッドをコールする前に呼ばれた
            ERR_INVALID_FORMAT_WORD_ID // ワードIDのフォーマットが不正
        };

        /// <summary>
        /// 言語指定
        /// </summary>
        public enum LanguageType
        {
            /// <summary> 0: 未設定 or 日本語 </summary>
            JPN = 0,
            /// <summary> 1: 英語 </summary>
            ENG,
            /// <summary> 2: フランス語 </summary>
            FRA,
            /// <summary> 3: イタリア語 </summary>
            ITA,
            /// <summary> 4: ドイツ語 </summary>
            DEU,
            /// <summary> 5: スペイン語 </summary>
            ESP,
            /// <summary> 6: ロシア語 </summary>
            RUS,
            /// <summary> 7: 中国語 </summary>
            CHN,

            /// <summary> 8: 言語の種類 の 最大値 </summary>
            LANG_MAX = (CHN + 1),
            // 暫定でC_LANGID_JAPANESEを未設定時の初期値にする
            UNKNOWN = JPN,
        }

        /// <summary>
        /// ワードＩＤのサイズ
        /// </summary>
        private enum MaxSize
        {
            // ワードＩＤの最大長
            MaxWordIdLen = 9,   // 0 から始まる９桁

            MemoryExpand = 2048,

            Dummy = 0
        };

        // 内部で使用する日本語と英語の指定値
        private string[] m_HdrLangArry = { "Japanese", "English", "French", "Italian", "German", "Spanish", "Russian", "Chinese" };
        #endregion

        #region 変数(メンバ)
        /// <summary>
        /// Cleared at the start of each GetWord(int, ref StringBuilder) call and by Clear; LoadFile
        /// sets it only on failure, so after a successful load it may still hold an older message.
        /// </summary>
        private string m_strLastOsError;
        /// <summary>
        /// Indexes m_HdrLangArry, so its values follow LanguageType order; it stays UNKNOWN, which
        /// equals JPN, until a load finishes.
        /// </summary>
        private int m_nLanguage; //[English] {Japanese, English, French, Italian, German, Spanish, Russian, Chinese}
        /// <summary>
        /// Keys are boxed int word IDs and values are the unescaped strings; lookups must pass an
        /// int for ContainsKey to match.
        /// </summary>
        private Hashtable m_WordTable;
        #endregion

        #region プロパティ(外部公開)
        /// <summary>
        /// 読み込まれている言語を返します。
        /// </summary>
        public int Language
        {
            get { return m_nLanguage; }
        }

        /// <summary>
        /// .NET FrameWorkクラスのｴﾗｰﾒｯｾｰｼﾞを返します。
        /// </summary>
        public string LastOsError
        {
            get { return m_strLastOsError; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>コンストラクタ</summary>
        public WordingCtrl()
        {
            m_WordTable = new Hashtable();
            m_strLastOsError = string.Empty; // 初期化
            m_WordTable.Clear();
            m_nLanguage = (int)LanguageType.UNKNOWN;
        }
        #endregion

        #region メソッド(外部公開)
        /// <summary>
        /// 指定された言語の辞書ファイルを配列で一括読み込む。
        /// <para>[備　考] LoadFile() を呼び出す前に 呼び出し元が [Productivity Ini Utility Tool] を使用しファイルを作成する。</para>
        /// </summary>
        /// <param name="nLanguage">言語</param>
        /// <param name="pstrFiles">フルパス指定のファイルパス</param>
        /// 実行パスからの相対パス : "\\ini\\wordingpad\\productivity-***.tsv"
        /// <returns>戻り値  0 : 成功
        /// <para>０以外 : 失敗</para>
        /// <para>失敗した場合はLastOsError()で詳細を確認して下さい</para>
        /// </returns>
        public int LoadFile(int nLanguage, string[] pstrFiles)
        {
            // A null array is rejected; an empty array loads nothing and returns OK.
            if (null == pstrFiles)
            {
                return (int)eRET.ErrBadParm;
            }

            // 複数のファイル名指定で起動された。
            for (int i = 0; i < pstrFiles.Length; i++)
            {
                string strPath = pstrFiles[i];

                // Productivity をロードする
                int iResult = LoadFile(nLanguage, strPath);
                // Loading stops at the first failing file; words added by earlier files stay in
                // the table unless the failure came from a row check that cleared it.
                if ((int)eRET.OK != iResult)
                {
                    return iResult;
                }   // あと数回ループする
            }

            return (int)eRET.OK;    // 正常
        }

        /// <summary>
        /// 指定ファイルから単語辞書テーブルを作成する
        /// </summary>
        /// <param name="nLanguage">言語 LanguageType を参照のこと</param>
        /// <param name="pstrPathFile">フルパス指定のファイルパス</param>
        /// <para>[備　考] LoadFile() を呼び出す前に 呼び出し元が [Productivity Ini Utility Tool] を使用しファイルを作成する。</para>
        /// 実行パスからの相対パス : "\\ini\\wordingpad\\productivity-***.tsv"
        /// <returns>戻り値  0 : 成功
        /// <para>０以外 : 失敗</para>
        /// <para>失敗した場合はLastOsError()で詳細を確認して下さい</para>
        /// </returns>
        public int LoadFile(int nLanguage, string pstrPathFile)
        {
            int iRet = (int)eRET.OK;
            int nLangColumn = 0;
            string[] strLines = null;
            List<string> lineList = new List<string>();
            FileStream fsFile = null;
            StreamReader srFile = null;

            try
            {
                // ファイルを開く(Unicode)
                fsFile = new FileStream(pstrPathFile, FileMode.Open, FileAccess.Read);
                srFile = new StreamReader(fsFile);
                // A fresh StreamReader reports its default UTF-8 encoding until it reads, so this
                // test replaces it with a reader over the same stream that decodes UTF-16.
                if (Encoding.Unicode != srFile.CurrentEncoding)
                {
                    srFile = new StreamReader(fsFile, Encoding.Unicode);
                }

                // ヘッダ行から指定言語のカラム位置を求める
                string strHeader = srFile.ReadLine();
                // A file with no lines yields a null header, and the resulting exception is caught
                // below as ERR_FILE.
                string[] strHeaders = strHeader.Split(new char[] { '\t' });
                int nColumn = (int)Column.WordText;
                // Example: header "ID<tab>Japanese<tab>English" with nLanguage 1 looks for
                // "English", skips column 1 and stops at column 2. The match is case-sensitive. An
                // nLanguage outside 0 to 7 throws on the array index and ends as ERR_FILE, unless
                // the header has only one column, in which case the loop never runs.
                while (nColumn < strHeaders.Length && 0 != string.Compare(m_HdrLangArry[nLanguage], strHeaders[nColumn]))
                {
                    nColumn++;
                }
                if (nColumn == strHeaders.Length)
                {
                    // This return runs inside the try, so the finally block still closes both
                    // readers.
                    return (int)eRET.ERR_BAD_PARAM_LANG;
                }
                nLangColumn = nColumn;

                // 残りの行を読み込む
                while (0 <= srFile.Peek())
                {
                    lineList.Add(srFile.ReadLine());
                }
                strLines = lineList.ToArray();
            }
            catch (ArgumentOutOfRangeException eO)
            {
                // Both handlers log the full exception when the shared log exists, keep its
                // message in LastOsError and map every read failure to ERR_FILE.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(eO.ToString());
                }
                m_strLastOsError = eO.Message;
                iRet = (int)eRET.ERR_FILE;
            }
            catch (Exception e)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(e.ToString());
                }
                m_strLastOsError = e.Message;
                iRet = (int)eRET.ERR_FILE;
            }
            finally
            {
                if (null != srFile)
                {
                    srFile.Close();
                }
                if (null != fsFile)
                {
                    fsFile.Close();
                }
            }

            if ((int)eRET.OK != iRet)
            {
                return iRet;
            }

            // 単語テーブルに登録する
            for (int i = 0; i < strLines.Length; i++)
            {
                string[] strColumns = strLines[i].Split(new char[] { '\t' });
                // Rows whose first column is empty, blank lines among them, are skipped without
                // error.
                if (true != string.IsNullOrEmpty(strColumns[(int)Column.WordId]))
                {
                    if (true != IsValidWordId(strColumns[(int)Column.WordId]))
                    {
                        // Clear empties the table, words from earlier LoadFile calls included, so
                        // one bad ID leaves nothing to look up.
                        iRet = (int)eRET.ERR_INVALID_FORMAT_WORD_ID;
                        Clear();
                        break;
                    }

                    // A row with fewer columns than the language column empties the table
                    // and ends the load as ERR_FILE.
                    if (nLangColumn >= strColumns.Length)
                    {
                        iRet = (int)eRET.ERR_FILE;
                        Clear();
                        break;
                    }
                    string strWord = strColumns[nLangColumn];
                    AdjustWording(ref strWord);

                    // IsValidWordId has already parsed this same text, so the conversion cannot
                    // fail here.
                    int nWordId = Convert.ToInt32(strColumns[(int)Column.WordId]);
                    // On a duplicate ID the first entry wins, whether it came from this file or an
                    // earlier one; the later text only goes to debug output.
                    if (true == m_WordTable.ContainsKey(nWordId))
                    {
                        Debug.WriteLine(string.Format("Duplicated word id: {0}", strColumns[(int)Column.WordId]));
                    }
                    else
                    {
                        m_WordTable.Add(nWordId, strWord);
                    }
                }
            }

            // Runs after the row loop whatever its outcome, so a load that stopped on a bad row
            // still records nLanguage even though the table is then empty.
            m_nLanguage = nLanguage;
            return iRet;
        }

        /// <summary>
        /// 指定ファイルから単語辞書テーブルを作成する
        /// </summary>
        /// <param name="nLanguage">言語 LanguageType を参照のこと</param>
        /// <param name="pstrPath">パス</param>
        /// <param name="pstrFile">日本語 または 英語のプロダクティビティファイル 
        ///   “productivity-E.tsv”または“productivity-J.tsv”</param>
        /// <para>[備　考] LoadFile() を呼び出す前に 呼び出し元が [Productivity Ini Utility Tool] を使用しファイルを作成する。</para>
        /// <returns>戻り値  0 : 成功
        /// <para>０以外 : 失敗</para>
        /// <para>失敗した場合はLastOsError()で詳細を確認して下さい</para>
        /// </returns>
        public int LoadFile(int nLanguage, string pstrPath, string pstrFile)
        {
            // The parts are joined with a forward slash, which Windows file APIs accept beside
            // backslashes: "C:\ini" and "productivity-E.tsv" become "C:\ini/productivity-E.tsv".
            return LoadFile(nLanguage, pstrPath + "/" + pstrFile);
        }

        /// <summary>
        /// ワードＩＤの単語文字列を返す
        /// </summary> 
        /// <param name="nWordId">単語ID</param>
        /// <returns>単語</returns>
        /// <exception cref="WordingException">LastOsError()で詳細を確認して下さい</exception>
        public string GetWord(int nWordId)
        {
            string strWord;
            StringBuilder pstrWord = null;
            // Any non-OK status, an empty table included, is thrown as ERR_WORD_NOT_FOUND with the
            // requested ID; the actual status code is not carried in the exception.
            int iRet = this.GetWord(nWordId, ref pstrWord);
            if ((int)eRET.OK == iRet)
            {
                strWord = pstrWord.ToString();
            }
            else
            {
                throw new WordingException((int)WordingCtrl.eRET.ERR_WORD_NOT_FOUND, nWordId);
            }

            return strWord;
        }

        /// <summary>
        /// ワードＩＤの単語文字列を返す
        /// c++から参照できない為に追加した
        /// </summary> 
        /// <param name="nWordId">単語ID</param>
        /// <param name="pstrWord">単語</param>
        /// <returns>0 : 成功　0 以外 : 失敗</returns>
        /// <exception cref="WordingException">LastOsError()で詳細を確認して下さい</exception>
        public int GetWord(int nWordId, ref string pstrWord)
        {
            StringBuilder strWord = null;

            int iRet = this.GetWord(nWordId, ref strWord);
            // On failure pstrWord keeps whatever value the caller passed in.
            if ((int)eRET.OK != iRet)
            {
                return iRet;
            }
            pstrWord = strWord.ToString();

            return (int)eRET.OK;
        }

        /// <summary>ワードＩＤの単語文字列を返す</summary> 
        /// <param name="nWordId">単語ID</param>
        /// <param name="pstrWord">単語</param>
        /// <returns>0 : 成功　0 以外 : 失敗</returns>
        /// <exception cref="WordingException">LastOsError()で詳細を確認して下さい</exception>
        public int GetWord(int nWordId, ref StringBuilder pstrWord)
        {
            int iRet = (int)eRET.OK;
            Exception err = null;
            ArgumentOutOfRangeException argEx = null;

            string strSingleWord = null;
            m_strLastOsError = string.Empty;

            try
            {
                // An empty table is read as no file loaded, which also covers loads whose files
                // had no data rows or ended in Clear.
                if (0 == m_WordTable.Count)
                {
                    return (int)eRET.ERR_BEFORE_CALL_LOADFILE_METHOD;
                }

                if (false == m_WordTable.ContainsKey(nWordId))
                {
                    return (int)eRET.ERR_WORD_NOT_FOUND;
                }

                strSingleWord = (string)(m_WordTable[nWordId]);
                // A new StringBuilder is returned on every call, so a caller editing it does not
                // change the stored word.
                pstrWord = new StringBuilder(strSingleWord);
            }
            catch (ArgumentOutOfRangeException eO)
            {
                // Any exception from the lookup is logged when the shared log exists, kept in
                // LastOsError and returned as ERR.
                argEx = eO;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(argEx.ToString());
                }
                m_strLastOsError = argEx.Message;
                iRet = (int)eRET.ERR;
            }
            catch (Exception e)
            {
                err = e;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(err.ToString());
                }
                m_strLastOsError = err.Message;
                iRet = (int)eRET.ERR;
            }

            return iRet;
        }

        /// <summary>メモリ上の単語テーブルをクリアする</summary>
        protected void Clear()
        {
            // Protected, so only this class, including its LoadFile, and derived classes can empty
            // the table.
            m_strLastOsError = string.Empty; // 初期化
            m_WordTable.Clear();
            m_nLanguage = (int)LanguageType.UNKNOWN;
        }
        #endregion

        #region メソッド(外部非公開)
        /// <summary>ワードＩＤのフォーマットが正しいかどうか確認する</summary>
        /// <param name="strWordId">ワードＩＤ</param>
        /// <returns>TRUE : OK  FALSE : 不正</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsValidWordId(string strWordId)
        {
            if (true == string.IsNullOrEmpty(strWordId))
            {
                return false;
            }

            // The nine-character cap keeps every accepted value within int range; the largest is
            // 999999999.
            if ((int)MaxSize.MaxWordIdLen < strWordId.Length)
            {
                return false;
            }

            bool exce = false;
            int wordId = -1;
            try
            {
                // Convert.ToInt32 accepts surrounding white space and a sign, so " 12" parses, and
                // "-5" parses but is rejected by the positive check below.
                wordId = Convert.ToInt32(strWordId);
            }
            catch (ArgumentNullException e)
            {
                exce = true;
                m_strLastOsError = e.Message;
            }
            catch (FormatException e)
            {
                exce = true;
                m_strLastOsError = e.Message;
            }
            catch (OverflowException e)
            {
                exce = true;
                m_strLastOsError = e.Message;
            }

            if (true == exce)
            {
                return false;
            }

            // wordId <= 0 は不正
            return (0 < wordId);
        }

        /// <summary>ワードの変換処理 (&quot;&quot; を &quot; に、\n を改行に、\t をタブに変換する)</summary>
        /// <param name="strWord">変換対象ワード、引数使用の為、参照渡し</param>
        protected static void AdjustWording(ref string strWord)
        {
            if (true != string.IsNullOrEmpty(strWord))
            {
                StringBuilder strResult = new StringBuilder();
                int nDistinationIndex = 0;
                int nNextDistinationIndex = ((nDistinationIndex + 1));
                // Walks the string one character at a time with nNextDistinationIndex always one
                // ahead; a matched two-character escape advances both one extra step so its second
                // character is not read again.
                if (nDistinationIndex < strWord.Length)
                {
                    do
                    {
                        // Example: the field "Say ""hi""\n", outer quotes included, becomes Say
                        // "hi" followed by CR LF. Doubled quotes collapse to one, the backslash-n
                        // pair becomes CR LF, and each lone quote is dropped.
                        if ((nNextDistinationIndex < strWord.Length) && ('"' == strWord[nDistinationIndex]) && ('"' == strWord[nNextDistinationIndex]))
                        {
                            // dbl quotation
                            strResult.Append("\"");
                            nDistinationIndex++;
                            nNextDistinationIndex++;
                        }
                        else if ('"' != strWord[nDistinationIndex])
                        {
                            // A backslash not followed by n or t, including one at the very end,
                            // is copied unchanged.
                            if ((nNextDistinationIndex < strWord.Length) && (('\\') == strWord[nDistinationIndex]) && (('n') == strWord[nNextDistinationIndex]))
                            {
                                strResult.Append("\r\n");
                                nDistinationIndex++;
                                nNextDistinationIndex++;
                            }
                            else if ((nNextDistinationIndex < strWord.Length) && (('\\') == strWord[nDistinationIndex]) && (('t') == strWord[nNextDistinationIndex]))
                            {
                                strResult.Append("\t");
                                nDistinationIndex++;
                                nNextDistinationIndex++;
                            }
                            else
                            {
                                // バイトデータを切り出しているんじゃなく、\r\n の\の文字との比較なので、Appendする文字は１文字こっちのままじゃなくちゃいけない気がするよー
                                strResult.Append(strWord[nDistinationIndex]);
                            }
                        }
                        nDistinationIndex++;
                        nNextDistinationIndex++;
                    } while (nDistinationIndex < strWord.Length);
                }
                strWord = strResult.ToString();
            }
        }
        #endregion
    }
}
