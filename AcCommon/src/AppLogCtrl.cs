/*
 * Appends timestamped text lines to a log file and serialises writes through a named mutex, so
 * every process that opens the same log name shares one lock. The constructor picks the file path
 * and derives the mutex name from it. Write(string) takes the mutex, appends one line and then
 * releases it. The byte-buffer overloads first turn raw memory into hex text with CreateDumpText.
 * Dispose releases the mutex handle, so Write belongs before it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// アプリケーションログのクラス
    /// </summary>
    public class AppLogCtrl : IDisposable
    {
        /// <summary>
        /// ログ出力を有効にするかどうかを取得、あるいは設定します。
        /// </summary>
        public bool EnableLogging
        {
            // The U1 marshalling makes the flag cross to native callers as a single byte rather
            // than a four-byte Win32 BOOL; the same attribute recurs on the bool-returning methods
            // below.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bLogging; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_bLogging = value; }
        }

        /// <summary>
        /// ログファイル名を取得、あるいは設定します。
        /// </summary>
        public string LogFileName
        {
            get { return m_strLogFileName; }
            set { m_strLogFileName = value; }
        }

        #region 変数(メンバ)
        bool m_bLogging;
        /// <summary>
        /// The mutex name is fixed from this path in the constructor, so assigning LogFileName
        /// later changes the target file but not the lock used.
        /// </summary>
        string m_strLogFileName; // パス名＋ファイル名
        Mutex m_LogWriteMutex;
        #endregion

        /// <summary>標準コンストラクタ</summary>
        /// <param name="strLogFileName">ログファイル名</param>
        public AppLogCtrl(string strLogFileName)
        {
            if (true == string.IsNullOrEmpty(strLogFileName))
            {
                m_strLogFileName =
                    SharedInstance.DataPath + "\\AdminConsoleAction.log";
            }
            else
            {
                m_strLogFileName = strLogFileName;
            }

            // 名前付き同期オブジェクトを使ってログファイル排他
            int iLsS = m_strLogFileName.LastIndexOf('\\');
            int iDotS = m_strLogFileName.LastIndexOf('.');
            string nameMutex;
            // The mutex name is the text between the last backslash and the last dot, dot
            // included: for C:\Logs\Action.log it is "Action.". Paths with no backslash, with no
            // dot, or with the last dot inside a directory name use the fixed fallback name, so
            // those logs share one lock.
            if (0 <= iLsS && 0 <= iDotS && iLsS < iDotS)
            {
                nameMutex = m_strLogFileName.Substring(iLsS + 1, iDotS - iLsS);
            }
            else
            {
                nameMutex = "ADMINCONSOLE_APPLOG_WRITE_MUTEX";
            }
            // 名前付きの場合、デフォルトでMutexアクセス許可が与えられるので.NETフレームワークのセキュリティ
            // は大丈夫なことに注意
            m_LogWriteMutex = new Mutex(false, nameMutex);
        }

        /// <summary>テキストファイルに出力</summary>
        /// <param name="keyword">指定元</param>
        /// <param name="buf">対象データ</param>
        /// <param name="bufLength">対象データバイト数</param>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Write(string keyword, byte* buf, int bufLength)
        {
            // dump 情報の取得
            return this.Write(keyword + CreateDumpText(buf, bufLength));
        }


        /// <summary>ログファイルを出力する</summary>
        /// <param name="strLogText">出力文字列</param>
        /// <returns>true:成功 false:失敗</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Write(string strLogText)
        {
            bool bRetCode = false;

            // 別プロセスで開かれていたらblock
            m_LogWriteMutex.WaitOne();

            try
            {
                // ログファイルを開く
                StreamWriter wrtrLog =
                    File.AppendText(m_strLogFileName);

                // ログ出力
                string strDateText = DateTime.Now.ToString();
                wrtrLog.WriteLine(strDateText + " " + strLogText);

                wrtrLog.Close();

                bRetCode = true;        // 成功
            }
            catch (UnauthorizedAccessException e)
            {
                // Access denial returns false like any other failure; both handlers only trace the
                // exception text.
                Trace.WriteLine(e.ToString());
            }
            catch (Exception e)
            {
                // 出力を停止させる
                bRetCode = false;

                Trace.WriteLine(e.ToString());
            }
            finally
            {
                m_LogWriteMutex.ReleaseMutex();
            }

            return bRetCode;
        }

        /// <summary>ログファイルに出力</summary>
        /// <param name="keyword">指定元</param>
        /// <param name="buf">対象データ</param>
        /// <param name="bufLength">対象データバイト数</param>
        unsafe public void WriteDebugWindow(string keyword, byte* buf, int bufLength)
        {
            Debug.WriteLine(CreateDumpText(buf, bufLength));
        }

        /// <summary>16 バイト列に整形したデータを格納した文字列</summary>
        /// <param name="buf">対象データ</param>
        /// <param name="bufLength">対象データバイト数</param>
        unsafe public string CreateDumpText(byte* buf, int bufLength)
        {
            string dumpText = string.Empty;

            // A zero or negative length returns an empty string without reading buf.
            if (0 < bufLength)
            {
                // デバッグ用に出力

                byte* send = buf + 1; // 2 バイト目へのポインタ設定
                // One output line per 16 bytes, rounded up: bufLength 20 gives (19 >> 4) + 1 = 2
                // lines, the first with 16 bytes and the second with 4.
                uint count = (uint)(((uint)(bufLength - 1) >> 4) + (uint)1);		// シフト演算で　分割数を求める
                while (0 < count)
                {
                    // ポインタデータの開始(最初のデータは-1する必要がある)
                    int lineLength = Math.Min(16, bufLength - (int)((send - 1) - buf));
                    for (int i = 0; i < lineLength; i++)
                    {
                        // Bytes print as two lowercase hex digits, one space apart, with three
                        // spaces before the ninth byte so the line splits into two groups of
                        // eight.
                        dumpText = dumpText +
                            string.Format((0 == i) ? "{0:x2}" : ((8 == i) ? "   {0:x2}" : " {0:x2}"), *((byte*)send - 1 + i));
                    }
                    dumpText = dumpText + "\r\n";
                    // Each line prints up to 16 bytes; the last line prints only the bytes that
                    // remain in the buffer.
                    send += 16;

                    count--;
                }
            }

            return dumpText;
        }

        #region IDisposable メンバ
        /// <summary>デストラクタ</summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bIsDisypose)
        {
            if (true == bIsDisypose)
            {

                if (null != m_LogWriteMutex)
                {
                    m_LogWriteMutex.Dispose();
                }

            }
        }

        /// <summary>破棄する</summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this); // デストラクタ処理を抑制
        }
        #endregion
    }
}
