/*
 * Sends single HTTP requests to a device through HttpWebRequest, with host, port, Basic
 * credentials, timeouts and the retry policy held in settable properties. The public HttpGet and
 * HttpPost overloads choose the method, content type and body bytes, assembling multipart bodies
 * in memory. All of them go through Execute, which repeats ExecuteOnce while it reports no
 * response. ExecuteOnce fills a WebResult with the HTTP status, including error statuses, plus
 * headers, the raw body and, for text requests, a decoded string. Network failures become
 * RESULT_TIMEOUT or RESULT_COMM_ERROR in StatusCode rather than exceptions.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// 機器との HTTP 通信(GET / POST / マルチパート POST / HEAD、Basic 認証)を行います。
    /// 戻り値は HTTP ステータス。応答が無いときは RESULT_TIMEOUT / RESULT_COMM_ERROR。
    /// </summary>
    public class ProtocolHttp : StdProtocolCommon
    {
        /// <summary>マルチパートの部品の種類</summary>
        public enum ContentType
        {
            Text,
            File
        }

        /// <summary>部品の暗号化方式</summary>
        public enum EncryptType
        {
            None
        }

        private const int DEFAULT_TIMEOUT = 15000;

        public string HostAddress { get; set; }
        public int PortNo { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>接続・要求送信のタイムアウト[ms]</summary>
        public int TimeoutSend { get; set; }
        /// <summary>応答受信のタイムアウト[ms]</summary>
        public int TimeoutRecv { get; set; }
        /// <summary>応答が無いときの再試行回数(0 は 1 回だけ)</summary>
        public int RetryCnt { get; set; }
        /// <summary>再試行の間隔[ms]</summary>
        public int RetryInterval { get; set; }

        /// <summary>
        /// Defaults are port 80 and 15000 ms for both timeouts. RetryCnt and RetryInterval stay 0,
        /// which means one attempt with no wait, and UserName stays null, which means no
        /// Authorization header.
        /// </summary>
        public ProtocolHttp()
        {
            HostAddress = string.Empty;
            PortNo = 80;
            TimeoutSend = DEFAULT_TIMEOUT;
            TimeoutRecv = DEFAULT_TIMEOUT;
        }

        public ProtocolHttp(IPAddress ipAddr, int portNo, string userName, string password)
            : this()
        {
            HostAddress = ipAddr.ToString();
            PortNo = portNo;
            UserName = userName;
            Password = password;
        }

        public ProtocolHttp(int ipv4Addr, int portNo, string userName, string password)
            : this(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), portNo, userName, password)
        {
        }

        /// <summary>
        /// Uses port 80 with no credentials, so requests carry no Authorization header.
        /// </summary>
        public ProtocolHttp(int ipv4Addr)
            : this(ipv4Addr, 80, null, null)
        {
        }

        /// <summary>GET(または HEAD)を行い、応答をまとめて返します。</summary>
        public WebResult HttpGet(string path, ResponseTypes responseType)
        {
            // HEAD is used only when responseType is HEAD, and ExecuteOnce then skips reading a
            // body.
            return Execute(ResponseTypes.HEAD == responseType ? "HEAD" : "GET", path, null, null, responseType);
        }

        /// <summary>GET を行い、本文をテキストで返します。</summary>
        public int HttpGet(string path, ref int status, ref string body)
        {
            // The status goes both into the ref argument and the return value. body is null when
            // no response arrived or the response was application/octet-stream.
            WebResult res = Execute("GET", path, null, null, ResponseTypes.Text);
            status = res.StatusCode;
            body = res.ResponseString;
            return res.StatusCode;
        }

        /// <summary>GET を行い、本文をバイト列で返します。</summary>
        /// <param name="status">応答のステータス</param>
        /// <param name="data">本文</param>
        /// <param name="text">Set-Cookie ヘッダ</param>
        /// <param name="head">応答ヘッダ全体</param>
        public int HttpGet(string path, ref int status, ref byte[] data, ref string text, ref string head)
        {
            WebResult res = Execute("GET", path, null, null, ResponseTypes.Binary);
            status = res.StatusCode;
            // Nulls are replaced with an empty array and empty strings, so callers get usable
            // values even when no response arrived. text is null-replaced because a response
            // without Set-Cookie leaves Cookie null.
            data = res.ResponseByteArray ?? new byte[0];
            text = res.Cookie ?? string.Empty;
            head = res.Header ?? string.Empty;
            return res.StatusCode;
        }

        /// <summary>本文を POST します。</summary>
        /// <param name="count">受信したバイト数</param>
        public int HttpPost(string path, string contentType, string body, ref int count, ref string recv)
        {
            byte[] data = Encoding.UTF8.GetBytes(body ?? string.Empty);
            // A null or empty contentType falls back to form-urlencoded, and a null body is sent
            // as zero bytes. count is the raw byte length before any decoding.
            WebResult res = Execute("POST", path, string.IsNullOrEmpty(contentType) ? "application/x-www-form-urlencoded" : contentType, data, ResponseTypes.Text);
            count = null == res.ResponseByteArray ? 0 : res.ResponseByteArray.Length;
            recv = res.ResponseString;
            return res.StatusCode;
        }

        /// <summary>フォーム形式の本文を POST します。</summary>
        public int HttpPost(string path, string body, out int status, out string recv)
        {
            int count = 0;
            recv = null;
            status = HttpPost(path, null, body, ref count, ref recv);
            return status;
        }

        /// <summary>multipart/form-data で POST します。</summary>
        public WebResult HttpPost(string path, ReadOnlyCollection<HttpContent> contents, ResponseTypes responseType)
        {
            // Each call builds a new boundary of "----" followed by 24 characters from
            // CreateRandString. Part contents are not scanned for it.
            string boundary = "----" + CreateRandString(24);
            MemoryStream ms = new MemoryStream();
            foreach (HttpContent content in contents)
            {
                StringBuilder head = new StringBuilder();
                // Each part is "--B\r\n", then Content-Disposition (plus Content-Type for files),
                // a blank line, the data and "\r\n". The body ends with "--B--\r\n".
                head.Append("--").Append(boundary).Append("\r\n");
                if (ContentType.File == content.Type)
                {
                    // For a File part, Value is a local path. Only its file name is sent, and the
                    // whole file is read into memory; a missing file throws out of this method,
                    // outside Execute's error mapping.
                    head.AppendFormat("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n", content.Name, Path.GetFileName(content.Value));
                    head.Append("Content-Type: application/octet-stream\r\n\r\n");
                }
                else
                {
                    head.AppendFormat("Content-Disposition: form-data; name=\"{0}\"\r\n\r\n", content.Name);
                }
                Write(ms, Encoding.UTF8.GetBytes(head.ToString()));
                Write(ms, ContentType.File == content.Type ? File.ReadAllBytes(content.Value) : Encoding.UTF8.GetBytes(content.Value ?? string.Empty));
                Write(ms, Encoding.ASCII.GetBytes("\r\n"));
            }
            Write(ms, Encoding.ASCII.GetBytes("--" + boundary + "--\r\n"));
            return Execute("POST", path, "multipart/form-data; boundary=" + boundary, ms.ToArray(), responseType);
        }

        private static void Write(Stream s, byte[] data)
        {
            s.Write(data, 0, data.Length);
        }

        /// <summary>要求を送り、応答が無いときは RetryCnt 回まで RetryInterval おきに再試行します。</summary>
        private WebResult Execute(string method, string path, string contentType, byte[] body, ResponseTypes responseType)
        {
            WebResult res = null;
            // With RetryCnt 2, i runs 0, 1, 2: three attempts, with a sleep only before the second
            // and third. Any real HTTP status, including 404 or 500, ends the loop.
            for (int i = 0; i <= RetryCnt; i++)
            {
                if (0 < i && 0 < RetryInterval)
                {
                    Thread.Sleep(RetryInterval);
                }
                res = ExecuteOnce(method, path, contentType, body, responseType);
                if (RESULT_TIMEOUT != res.StatusCode && RESULT_COMM_ERROR != res.StatusCode)
                {
                    break;
                }
            }
            return res;
        }

        private WebResult ExecuteOnce(string method, string path, string contentType, byte[] body, ResponseTypes responseType)
        {
            WebResult res = new WebResult();
            HttpWebResponse response = null;
            try
            {
                string url = string.Format("http://{0}:{1}/{2}", HostAddress, PortNo, (path ?? string.Empty).TrimStart('/'));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                // Timeout covers connecting and waiting for the response, and ReadWriteTimeout
                // covers body stream reads and writes. Zero or negative settings fall back to
                // 15000 ms.
                request.Timeout = 0 < TimeoutSend ? TimeoutSend : DEFAULT_TIMEOUT;
                request.ReadWriteTimeout = 0 < TimeoutRecv ? TimeoutRecv : DEFAULT_TIMEOUT;
                // Each request uses a new connection, and the system proxy is bypassed so requests
                // go straight to the device.
                request.KeepAlive = false;
                request.Proxy = null;
                if (!string.IsNullOrEmpty(UserName))
                {
                    // The header is sent on the first request rather than after a 401 challenge,
                    // as Base64 of the UTF-8 text "user:password".
                    request.Headers[HttpRequestHeader.Authorization] = "Basic " +
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + (Password ?? string.Empty)));
                }
                if (null != body)
                {
                    request.ContentType = contentType;
                    // ContentLength is fixed before the stream is opened, so exactly body.Length
                    // bytes must be written.
                    request.ContentLength = body.Length;
                    using (Stream s = request.GetRequestStream())
                    {
                        s.Write(body, 0, body.Length);
                    }
                }
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException e)
                {
                    // HttpWebRequest throws for 4xx and 5xx statuses. Its attached response is
                    // used so that the status is still returned. With no response, such as a
                    // refused connection, the exception goes on to the outer catch.
                    response = e.Response as HttpWebResponse;
                    if (null == response)
                    {
                        throw;
                    }
                }
                res.StatusCode = (int)response.StatusCode;
                // "text/html; charset=UTF-8" is stored as "text/html", which lets the octet-stream
                // comparison below match exactly.
                res.ContentType = (response.ContentType ?? string.Empty).Split(';')[0].Trim();
                res.Header = response.Headers.ToString();
                res.Cookie = response.Headers[HttpResponseHeader.SetCookie];
                if (ResponseTypes.HEAD != responseType)
                {
                    MemoryStream ms = new MemoryStream();
                    using (Stream s = response.GetResponseStream())
                    {
                        s.CopyTo(ms);
                    }
                    res.ResponseByteArray = ms.ToArray();
                    // Text is decoded only for ResponseTypes.Text when the type is not
                    // application/octet-stream; otherwise ResponseString stays null and only the
                    // bytes are kept.
                    if (ResponseTypes.Text == responseType && "application/octet-stream" != res.ContentType)
                    {
                        res.ResponseString = GetEncoding(response.CharacterSet).GetString(res.ResponseByteArray);
                    }
                }
            }
            catch (WebException e)
            {
                // Only WebExceptionStatus.Timeout counts as a timeout. Refusals, name failures and
                // similar errors become RESULT_COMM_ERROR, which Execute also retries.
                res.StatusCode = (WebExceptionStatus.Timeout == e.Status) ? RESULT_TIMEOUT : RESULT_COMM_ERROR;
            }
            catch (IOException)
            {
                // An IOException while writing the body or reading the response is reported as a
                // timeout, overwriting any status already set.
                res.StatusCode = RESULT_TIMEOUT;
            }
            finally
            {
                if (null != response)
                {
                    // The response is closed on every path, including after errors, so the
                    // connection is released before a retry.
                    response.Close();
                }
            }
            return res;
        }

        /// <summary>
        /// Maps the response charset to an Encoding. An empty, unknown or unsupported charset falls
        /// back to UTF-8 instead of throwing.
        /// </summary>
        private static Encoding GetEncoding(string charset)
        {
            try
            {
                if (!string.IsNullOrEmpty(charset))
                {
                    return Encoding.GetEncoding(charset);
                }
            }
            catch (ArgumentException)
            {
            }
            catch (NotSupportedException)
            {
            }
            return Encoding.UTF8;
        }
    }

    /// <summary>HTTP 応答の内容です。</summary>
    public class WebResult
    {
        /// <summary>HTTP ステータス(応答が無いときは RESULT_TIMEOUT / RESULT_COMM_ERROR)</summary>
        public int StatusCode { get; set; }
        /// <summary>テキスト応答の本文</summary>
        public string ResponseString { get; set; }
        /// <summary>本文のバイト列</summary>
        public byte[] ResponseByteArray { get; set; }
        /// <summary>応答の Content-Type(パラメータ無し)</summary>
        public string ContentType { get; set; }
        /// <summary>
        /// Header and Cookie are filled on every response but reach callers only through the
        /// byte-array HttpGet overload.
        /// </summary>
        internal string Header { get; set; }
        internal string Cookie { get; set; }
    }

    /// <summary>マルチパート POST の部品です。</summary>
    public class HttpContent
    {
        public ProtocolHttp.ContentType Type { get; private set; }
        public string Name { get; private set; }
        /// <summary>テキストの値、またはファイルのパス</summary>
        public string Value { get; private set; }
        public ProtocolHttp.EncryptType Encrypt { get; private set; }

        public HttpContent(ProtocolHttp.ContentType type, string name, string value, ProtocolHttp.EncryptType encrypt)
        {
            Type = type;
            Name = name;
            Value = value;
            Encrypt = encrypt;
        }
    }
}
