/*
 * Runs a Telnet session with a device. Connect opens the socket and steps through the login,
 * password and shell prompts. SendCommand sends one line and collects the output up to the next
 * prompt, and Disconnect closes the socket. Every read goes through ReadUntil, which strips Telnet
 * command bytes, answers them through Negotiate, decodes the rest with the current encoding and
 * appends it to the shared m_recv buffer. Callers clear m_recv before each step, so the stop test
 * sees only the reply to that step. Window size and charset set through SetOption stay on the
 * instance and are used by later reads and negotiations.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// 機器の Telnet サーバにログインしてコマンドを実行します。成功は 200、
    /// ログイン失敗は 401、応答が無いときは RESULT_TIMEOUT / RESULT_COMM_ERROR。
    /// </summary>
    public class ProtocolTelnet : StdProtocolCommon
    {
        /// <summary>SetOption で設定する項目</summary>
        public enum OptionTelnet
        {
            /// <summary>端末の大きさ(System.Drawing.Size、NAWS)</summary>
            SetWindowSize,
            /// <summary>応答の文字コード(OptionCharset)</summary>
            Charset
        }

        /// <summary>応答の文字コード</summary>
        public enum OptionCharset
        {
            /// <summary>
            /// ASCII is the starting encoding before SetOption is called. It is also what
            /// ToEncoding returns for any value it does not map or that the runtime cannot provide.
            /// </summary>
            ASCII,
            UTF8,
            EUCJP,
            ShiftJIS
        }

        /// <summary>
        /// Connect returns this after the password whenever the shell prompt does not appear. That
        /// covers both a device that sends another login prompt and one that stays silent until the
        /// timeout.
        /// </summary>
        public const int RESULT_LOGIN_FAILED = 401;

        /// <summary>
        /// Standard Telnet command bytes. IAC (255) starts every command, and ReadUntil removes the
        /// whole command from the collected text.
        /// </summary>
        private const byte IAC = 255, DONT = 254, DO = 253, WONT = 252, WILL = 251, SB = 250, SE = 240;
        /// <summary>
        /// Echo and suppress-go-ahead are the only options the server may switch on: a WILL for
        /// either is answered with DO. Window size is the only option this side offers.
        /// </summary>
        private const byte OPT_ECHO = 1, OPT_SGA = 3, OPT_NAWS = 31;
        /// <summary>
        /// Lower bound in ms for the prompt wait in SendCommand, so a zero or short waitMs still
        /// allows 10 s for output.
        /// </summary>
        private const int PROMPT_TIMEOUT = 10000;

        private TcpClient m_client;
        /// <summary>
        /// Non-null only between a successful connect and Disconnect. SendCommand uses it as its
        /// "connected" test.
        /// </summary>
        private NetworkStream m_stream;
        private Encoding m_encoding = Encoding.ASCII;
        /// <summary>
        /// Size.Empty means no size has been set, and in that case a DO for window size gets no
        /// reply at all.
        /// </summary>
        private Size m_windowSize = Size.Empty;
        /// <summary>
        /// Set once the server has sent DO for window size while a size was known. After that,
        /// SetOption sends new sizes at once. Disconnect does not clear it.
        /// </summary>
        private bool m_nawsAccepted;
        /// <summary>
        /// Decoded text of the current step. ReadUntil only appends to it, so every caller clears
        /// it before sending.
        /// </summary>
        private readonly StringBuilder m_recv = new StringBuilder();

        /// <summary>接続してログインします。</summary>
        public int Connect(IPAddress ipAddr, int portNo, int timeoutMs, string userName, string password)
        {
            try
            {
                m_client = new TcpClient();
                // The wait handle bounds the connect time by timeoutMs. On timeout, Disconnect
                // closes the client that is still connecting.
                IAsyncResult ar = m_client.BeginConnect(ipAddr, portNo, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(timeoutMs))
                {
                    Disconnect();
                    return RESULT_TIMEOUT;
                }
                // EndConnect throws any connect error, for example a refused connection, and
                // ToResult maps it to RESULT_COMM_ERROR.
                m_client.EndConnect(ar);
                m_stream = m_client.GetStream();
                // The same timeoutMs applies to the connect and to each of the three prompt waits.
                // For example, 5000 ms can add up to about 20 s in total.
                if (!ReadUntil(t => t.TrimEnd().EndsWith("login:", StringComparison.OrdinalIgnoreCase), timeoutMs))
                {
                    Disconnect();
                    return RESULT_TIMEOUT;
                }
                // Clearing here keeps the earlier "login:" text from satisfying the later stop
                // tests, one of which also accepts "login:".
                m_recv.Length = 0;
                Send(userName + "\r\n");
                if (!ReadUntil(t => t.TrimEnd().EndsWith("assword:", StringComparison.OrdinalIgnoreCase), timeoutMs))
                {
                    Disconnect();
                    return RESULT_TIMEOUT;
                }
                m_recv.Length = 0;
                Send(password + "\r\n");
                // The read stops on either a shell prompt or a fresh login prompt, and then the
                // whole buffer must look like a prompt. For example, "Login incorrect\r\nlogin: "
                // stops the read but fails IsPrompt, so the result is 401.
                if (!ReadUntil(t => IsPrompt(t) || t.TrimEnd().EndsWith("login:", StringComparison.OrdinalIgnoreCase), timeoutMs)
                    || !IsPrompt(m_recv.ToString()))
                {
                    Disconnect();
                    return RESULT_LOGIN_FAILED;
                }
                m_recv.Length = 0;
                return RESULT_OK;
            }
            catch (Exception e)
            {
                // Any exception from connecting, sending or reading closes the connection before
                // it is mapped to a result code.
                Disconnect();
                return ToResult(e);
            }
        }

        /// <summary>オプションを設定します。</summary>
        public int SetOption(OptionTelnet option, object value)
        {
            try
            {
                // Any option other than SetWindowSize is treated as Charset. The value must then
                // be an OptionCharset, or the cast throws and ToResult returns RESULT_COMM_ERROR.
                if (OptionTelnet.SetWindowSize == option)
                {
                    m_windowSize = (Size)value;
                    if (null != m_stream)
                    {
                        // The offer is sent on every call while connected, even if the server has
                        // already accepted it.
                        Write(new byte[] { IAC, WILL, OPT_NAWS });
                        if (m_nawsAccepted)
                        {
                            // If the server has not yet sent DO, the size goes out later from
                            // Negotiate when that DO arrives.
                            SendWindowSize();
                        }
                    }
                }
                else
                {
                    // Only later sends and reads use the new encoding. Text already in m_recv is
                    // not converted.
                    m_encoding = ToEncoding((OptionCharset)value);
                }
                return RESULT_OK;
            }
            catch (Exception e)
            {
                return ToResult(e);
            }
        }

        /// <summary>コマンドを送り、プロンプトが戻るまでの出力を返します。</summary>
        /// <param name="waitMs">コマンド送信後に待つ時間[ms]</param>
        public int SendCommand(string command, int waitMs, ref string response)
        {
            if (null == m_stream)
            {
                return RESULT_COMM_ERROR;
            }
            try
            {
                m_recv.Length = 0;
                // The command is encoded with the current m_encoding, the same encoding used to
                // decode the reply.
                Send(command + "\r\n");
                if (0 < waitMs)
                {
                    // The sleep comes before reading, and the prompt timeout starts after it. For
                    // example, waitMs 3000 can take up to 3 s plus 10 s.
                    Thread.Sleep(waitMs);
                }
                if (!ReadUntil(IsPrompt, Math.Max(waitMs, PROMPT_TIMEOUT)))
                {
                    // On timeout, response is left as the caller passed it.
                    return RESULT_TIMEOUT;
                }
                string text = m_recv.ToString();
                int last = text.LastIndexOf('\n');
                // The text from the last line break on (the prompt line) is dropped. For example,
                // "show ver\r\nV1.0\r\nsw# " becomes "show ver\r\nV1.0\r\n". Text with no line
                // break gives an empty string.
                response = 0 <= last ? text.Substring(0, last + 1) : string.Empty;
                if (response.StartsWith(command, StringComparison.Ordinal))
                {
                    // The echoed command is removed with a case-sensitive match, together with the
                    // line break after it, so the example gives "V1.0\r\n". Output from a device
                    // that does not echo is kept whole.
                    response = response.Substring(command.Length).TrimStart('\r', '\n');
                }
                return RESULT_OK;
            }
            catch (Exception e)
            {
                return ToResult(e);
            }
        }

        /// <summary>切断します。</summary>
        public void Disconnect()
        {
            // Calling this again only clears m_stream again. Encoding and window size are kept for
            // the next Connect.
            if (null != m_client)
            {
                m_client.Close();
                m_client = null;
            }
            m_stream = null;
        }

        private static bool IsPrompt(string text)
        {
            // Only trailing spaces are trimmed, so text that ends in a line break does not count
            // as a prompt. Any output whose last visible character is $, # or > does count.
            string t = text.TrimEnd(' ');
            return t.EndsWith("$") || t.EndsWith("#") || t.EndsWith(">");
        }

        private void Send(string text)
        {
            Write(m_encoding.GetBytes(text));
        }

        private void Write(byte[] data)
        {
            m_stream.Write(data, 0, data.Length);
        }

        private void SendWindowSize()
        {
            // NAWS sends width and height as two big-endian bytes each. For example, 80x24 gives
            // 0,80,0,24 and width 300 gives 1,44.
            Write(new byte[] { IAC, SB, OPT_NAWS, (byte)(m_windowSize.Width >> 8), (byte)m_windowSize.Width,
                (byte)(m_windowSize.Height >> 8), (byte)m_windowSize.Height, IAC, SE });
        }

        /// <summary>条件を満たすまで受信します(Telnet のネゴシエーションはここで応答)。</summary>
        private bool ReadUntil(Func<string, bool> done, int timeoutMs)
        {
            // The deadline is fixed once here, so the total wait stays within timeoutMs however
            // many chunks arrive.
            DateTime limit = DateTime.Now.AddMilliseconds(timeoutMs);
            byte[] buf = new byte[4096];
            MemoryStream text = new MemoryStream();
            while (!done(m_recv.ToString()))
            {
                int left = (int)(limit - DateTime.Now).TotalMilliseconds;
                // Poll waits in slices of at most 200 ms (the argument is in microseconds). After
                // each slice the loop checks the deadline and the stop test again.
                if (left <= 0 || !m_client.Client.Poll(Math.Min(left, 200) * 1000, SelectMode.SelectRead))
                {
                    if (left <= 0)
                    {
                        return false;
                    }
                    continue;
                }
                // Read is reached only after Poll has reported data or a closed connection, so it
                // does not wait past the deadline.
                int n = m_stream.Read(buf, 0, buf.Length);
                if (0 == n)
                {
                    // n is 0 when the peer closed the connection. The last test on the text
                    // received so far decides the result.
                    return done(m_recv.ToString());
                }
                text.SetLength(0);
                for (int i = 0; i < n; i++)
                {
                    // IAC goes to Negotiate only when another byte follows in this chunk. A lone
                    // IAC as the last byte of a read is kept as data.
                    if (IAC == buf[i] && i + 1 < n)
                    {
                        i = Negotiate(buf, i, n);
                        continue;
                    }
                    text.WriteByte(buf[i]);
                }
                // Each chunk is decoded on its own before it is appended.
                m_recv.Append(m_encoding.GetString(text.ToArray()));
            }
            return true;
        }

        /// <summary>IAC で始まるコマンドに応答し、その最後の位置を返します。</summary>
        private int Negotiate(byte[] buf, int i, int n)
        {
            // A second IAC here (an escaped 255) matches none of the cases below, so both bytes
            // are skipped.
            byte cmd = buf[i + 1];
            if (SB == cmd)
            {
                // For subnegotiation the scan runs to the closing IAC SE and returns the index of
                // SE. If SE is not in this chunk, it returns n and the rest of the chunk is
                // dropped.
                int j = i + 2;
                while (j + 1 < n && !(IAC == buf[j] && SE == buf[j + 1]))
                {
                    j++;
                }
                return j + 1;
            }
            if ((DO == cmd || DONT == cmd || WILL == cmd || WONT == cmd) && i + 2 < n)
            {
                byte opt = buf[i + 2];
                if (DO == cmd)
                {
                    // DO for window size is answered with the size only if one was set. Without a
                    // size there is no reply.
                    if (OPT_NAWS == opt && !m_windowSize.IsEmpty)
                    {
                        m_nawsAccepted = true;
                        SendWindowSize();
                    }
                    else if (OPT_NAWS != opt)
                    {
                        // Any other option the server asks this side to use is refused with WONT.
                        Write(new byte[] { IAC, WONT, opt });
                    }
                }
                else if (WILL == cmd)
                {
                    // The server may enable echo and suppress-go-ahead. Every other WILL is
                    // answered with DONT. DONT and WONT get no reply.
                    Write(new byte[] { IAC, (OPT_ECHO == opt || OPT_SGA == opt) ? DO : DONT, opt });
                }
                // The returned index points at the option byte, so the caller's i++ moves past the
                // whole three-byte command.
                return i + 2;
            }
            // Two-byte commands, and three-byte ones whose option byte is not in this chunk, skip
            // only the command byte.
            return i + 1;
        }

        private static Encoding ToEncoding(OptionCharset charset)
        {
            try
            {
                switch (charset)
                {
                    case OptionCharset.UTF8: return Encoding.UTF8;
                    // If the runtime cannot provide this code page, the ArgumentException or
                    // NotSupportedException is caught below and ASCII is used.
                    case OptionCharset.EUCJP: return Encoding.GetEncoding("euc-jp");
                    case OptionCharset.ShiftJIS: return Encoding.GetEncoding("shift_jis");
                }
            }
            catch (ArgumentException)
            {
            }
            catch (NotSupportedException)
            {
            }
            return Encoding.ASCII;
        }

        private static int ToResult(Exception e)
        {
            // NetworkStream reports socket errors as IOException with the SocketException inside,
            // so both levels are checked.
            SocketException se = (e as SocketException) ?? (e.InnerException as SocketException);
            // Only a socket timeout maps to RESULT_TIMEOUT. Every other exception, including cast
            // errors from SetOption, gives RESULT_COMM_ERROR.
            return (null != se && SocketError.TimedOut == se.SocketErrorCode) ? RESULT_TIMEOUT : RESULT_COMM_ERROR;
        }
    }
}
