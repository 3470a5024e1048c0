/*
 * Drives one FTP control connection to a device in passive mode. Connect opens the socket, waits
 * for the 220 greeting, logs in with USER/PASS and switches to binary type, and Disconnect sends
 * QUIT and drops the socket. Every operation writes one command line through Command and reads the
 * numeric reply through ReadReply. Both share m_stream and m_reader, so calls on one instance must
 * not overlap. File transfers go through Transfer, which opens a fresh data socket for each PASV,
 * runs the command and then reads the final reply. Exceptions become RESULT_TIMEOUT or
 * RESULT_COMM_ERROR through ToResult, and every other outcome is the raw FTP reply code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// 機器の FTP サーバとのセッション(パッシブモード)です。戻り値は FTP の応答コード、
    /// 応答が無いときは RESULT_TIMEOUT / RESULT_COMM_ERROR。
    /// </summary>
    public class ProtocolFtpExt : StdProtocolCommon
    {
        /// <summary>
        /// Timeout in milliseconds for the connect wait and for the send and receive timeouts of
        /// both the control socket and each data socket.
        /// </summary>
        private const int TIMEOUT = 15000;
        private readonly IPAddress m_ipAddr;
        private readonly int m_portNo;
        private readonly string m_userName;
        private readonly string m_password;
        private TcpClient m_client;
        private StreamReader m_reader;
        private NetworkStream m_stream;

        public ProtocolFtpExt(IPAddress ipAddr, string userName, string password)
            : this(ipAddr, 21, userName, password)
        {
        }

        public ProtocolFtpExt(IPAddress ipAddr, int portNo, string userName, string password)
        {
            m_ipAddr = ipAddr;
            m_portNo = portNo;
            m_userName = userName;
            m_password = password;
        }

        /// <summary>接続中か</summary>
        public bool IsConnected
        {
            get { return null != m_client && m_client.Connected; }
        }

        /// <summary>接続してログインします(成功は 230)。</summary>
        public int Connect()
        {
            try
            {
                m_client = new TcpClient();
                IAsyncResult ar = m_client.BeginConnect(m_ipAddr, m_portNo, null, null);
                // TcpClient.Connect has no timeout argument, so BeginConnect plus WaitOne lets the
                // attempt be abandoned after TIMEOUT. EndConnect then rethrows a failed connect,
                // such as a refusal, into the catch below.
                if (!ar.AsyncWaitHandle.WaitOne(TIMEOUT))
                {
                    Disconnect();
                    return RESULT_TIMEOUT;
                }
                m_client.EndConnect(ar);
                m_client.ReceiveTimeout = TIMEOUT;
                m_client.SendTimeout = TIMEOUT;
                m_stream = m_client.GetStream();
                // Replies are read line by line through this reader, while commands are written as
                // raw bytes straight to m_stream, so no writer buffering sits between them.
                m_reader = new StreamReader(m_stream, Encoding.UTF8);
                int code = ReadReply();
                if (220 != code)
                {
                    Disconnect();
                    return code;
                }
                code = Command("USER " + m_userName);
                // 331 means a password is required. If USER alone already returns 230, PASS is
                // skipped, and code holds whichever reply came last.
                if (331 == code)
                {
                    code = Command("PASS " + m_password);
                }
                if (!IsSuccess(code))
                {
                    Disconnect();
                    return code;
                }
                // On success this returns the login reply (230 or similar), not the TYPE reply.
                // Binary type keeps file bytes unchanged across the transfer.
                return Command("TYPE I") == 200 ? code : RESULT_COMM_ERROR;
            }
            catch (Exception e)
            {
                Disconnect();
                return ToResult(e);
            }
        }

        /// <summary>作業ディレクトリを変えます(成功は 250、無ければ 550)。</summary>
        public int ChangeDirectory(string path)
        {
            return Command("CWD " + path);
        }

        /// <summary>ファイルを取得します(成功は 226)。</summary>
        public int DownloadFile(string remotePath, string localPath)
        {
            try
            {
                // The whole file is buffered in memory, and the local file is written only after a
                // success code, so a failed transfer leaves any existing local file as it was.
                MemoryStream ms = new MemoryStream();
                int code = Transfer("RETR " + remotePath, ms, null);
                if (IsSuccess(code))
                {
                    File.WriteAllBytes(localPath, ms.ToArray());
                }
                return code;
            }
            catch (Exception e)
            {
                return ToResult(e);
            }
        }

        /// <summary>フォルダ直下のファイルを全て取得します(成功は 226)。</summary>
        public int DownloadFolder(string remoteFolder, string localFolder)
        {
            try
            {
                MemoryStream list = new MemoryStream();
                // The NLST listing is collected in memory and then split on CR and LF with blank
                // entries dropped, so both CRLF and LF line endings work.
                int code = Transfer("NLST " + remoteFolder, list, null);
                if (!IsSuccess(code))
                {
                    return code;
                }
                Directory.CreateDirectory(localFolder);
                foreach (string line in Encoding.UTF8.GetString(list.ToArray()).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A listing line "logs/a.txt" becomes "a.txt", and a remoteFolder of "logs/"
                    // then gives "logs/a.txt". The loop stops at the first failing file, and files
                    // already written stay. An empty listing returns the NLST code itself.
                    string name = line.Substring(line.LastIndexOf('/') + 1);
                    code = DownloadFile(remoteFolder.TrimEnd('/') + "/" + name, Path.Combine(localFolder, name));
                    if (!IsSuccess(code))
                    {
                        return code;
                    }
                }
                return code;
            }
            catch (Exception e)
            {
                return ToResult(e);
            }
        }

        /// <summary>ファイルを送ります(成功は 226)。</summary>
        public int UploadFile(string localPath, string remotePath)
        {
            try
            {
                using (FileStream fs = new FileStream(localPath, FileMode.Open, FileAccess.Read))
                {
                    // The local file stays open for the whole upload and is closed by the using
                    // block only after Transfer has read the final reply.
                    return Transfer("STOR " + remotePath, null, fs);
                }
            }
            catch (Exception e)
            {
                return ToResult(e);
            }
        }

        /// <summary>ログアウトして切断します。</summary>
        public void Disconnect()
        {
            try
            {
                // QUIT is sent only while connected, and any error from it is ignored so the
                // socket is always closed. A second call finds m_client null and only clears the
                // fields.
                if (IsConnected)
                {
                    Command("QUIT");
                }
            }
            catch (Exception)
            {
            }
            if (null != m_client)
            {
                m_client.Close();
                m_client = null;
            }
            m_reader = null;
            m_stream = null;
        }

        /// <summary>PASV でデータ接続を開き、コマンドを送ってデータを受け取る/送ります。</summary>
        private int Transfer(string command, Stream recvTo, Stream sendFrom)
        {
            if (!IsConnected)
            {
                return RESULT_COMM_ERROR;
            }
            string text;
            int code = Command("PASV", out text);
            if (227 != code)
            {
                return code;
            }
            // A reply such as "227 Entering Passive Mode (10,0,0,5,19,137)" gives port 19*256+137
            // = 5001. The first four groups are ignored, and the data socket always connects to
            // m_ipAddr.
            Match m = Regex.Match(text, @"(\d+),(\d+),(\d+),(\d+),(\d+),(\d+)");
            if (!m.Success)
            {
                return RESULT_COMM_ERROR;
            }
            int port = int.Parse(m.Groups[5].Value) * 256 + int.Parse(m.Groups[6].Value);
            using (TcpClient data = new TcpClient())
            {
                data.ReceiveTimeout = TIMEOUT;
                data.SendTimeout = TIMEOUT;
                // The data socket is connected before the command is sent. The command must answer
                // 150 or 125; any other code is returned at once and the using block closes the
                // data socket.
                data.Connect(m_ipAddr, port);
                code = Command(command);
                if (150 != code && 125 != code)
                {
                    return code;
                }
                // The direction is chosen by recvTo being non-null; callers pass exactly one of
                // recvTo and sendFrom.
                using (NetworkStream ds = data.GetStream())
                {
                    if (null != recvTo)
                    {
                        ds.CopyTo(recvTo);
                    }
                    else
                    {
                        sendFrom.CopyTo(ds);
                    }
                }
            }
            // The final reply is read only after the data stream and socket are disposed. For
            // STOR, the closed data connection marks the end of the file, and only then does the
            // server send 226.
            return ReadReply();
        }

        private int Command(string command)
        {
            string text;
            return Command(command, out text);
        }

        private int Command(string command, out string text)
        {
            text = string.Empty;
            // A null stream means Connect never succeeded or Disconnect has run, so every command
            // fails fast with RESULT_COMM_ERROR.
            if (null == m_stream)
            {
                return RESULT_COMM_ERROR;
            }
            try
            {
                byte[] b = Encoding.UTF8.GetBytes(command + "\r\n");
                m_stream.Write(b, 0, b.Length);
                return ReadReply(out text);
            }
            catch (Exception e)
            {
                return ToResult(e);
            }
        }

        private int ReadReply()
        {
            string text;
            return ReadReply(out text);
        }

        /// <summary>応答を読みます(複数行応答は "nnn " の行まで)。</summary>
        private int ReadReply(out string text)
        {
            text = m_reader.ReadLine();
            if (null == text || text.Length < 3)
            {
                return RESULT_COMM_ERROR;
            }
            string code = text.Substring(0, 3);
            // The code is the first three characters. "nnn-" opens a multi-line reply, whose lines
            // are skipped up to the line starting "nnn ". Only the first line is returned in text,
            // which is where PASV puts its address. End of stream gives RESULT_COMM_ERROR.
            if (3 < text.Length && '-' == text[3])
            {
                string line;
                do
                {
                    line = m_reader.ReadLine();
                    if (null == line)
                    {
                        return RESULT_COMM_ERROR;
                    }
                } while (!line.StartsWith(code + " ", StringComparison.Ordinal));
            }
            int n;
            return int.TryParse(code, out n) ? n : RESULT_COMM_ERROR;
        }

        private static int ToResult(Exception e)
        {
            // NetworkStream reports socket errors wrapped in an IOException, so the inner
            // exception is checked too. Only SocketError.TimedOut maps to RESULT_TIMEOUT.
            SocketException se = (e as SocketException) ?? (e.InnerException as SocketException);
            if (null != se && SocketError.TimedOut == se.SocketErrorCode)
            {
                return RESULT_TIMEOUT;
            }
            return RESULT_COMM_ERROR;
        }
    }
}
