// Stand-in for the cameras, recorders and switches: a small HTTP/1.0 server with basic auth.
// CGI handlers are static methods marked [Cgi("/path")] in any file of this project (see CgiCamera.cs),
// so another CGI is added by adding a file with such a method.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace DeviceStandIn
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CgiAttribute : Attribute
    {
        public readonly string Path;
        public CgiAttribute(string path) { Path = path; }
    }

    public class HttpRequest
    {
        public string Method;
        public string Path;
        public Dictionary<string, string> Query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];

        public string BodyText { get { return Encoding.UTF8.GetString(Body); } }

        /// <summary>Form fields of an urlencoded body.</summary>
        public Dictionary<string, string> Form()
        {
            return HttpServer.ParseQuery(BodyText);
        }

        /// <summary>Parts of a multipart/form-data body, by field name.</summary>
        public Dictionary<string, byte[]> Multipart()
        {
            Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
            string ct;
            Headers.TryGetValue("Content-Type", out ct);
            int bi = null == ct ? -1 : ct.IndexOf("boundary=", StringComparison.Ordinal);
            if (bi < 0)
            {
                return parts;
            }
            string boundary = "--" + ct.Substring(bi + 9).Trim('"');
            string body = Encoding.GetEncoding(28591).GetString(Body);
            foreach (string part in body.Split(new string[] { boundary }, StringSplitOptions.None))
            {
                int headEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                int ni = part.IndexOf("name=\"", StringComparison.Ordinal);
                if (headEnd < 0 || ni < 0 || ni > headEnd)
                {
                    continue;
                }
                string name = part.Substring(ni + 6, part.IndexOf('"', ni + 6) - ni - 6);
                string value = part.Substring(headEnd + 4);
                if (value.EndsWith("\r\n"))
                {
                    value = value.Substring(0, value.Length - 2);
                }
                parts[name] = Encoding.GetEncoding(28591).GetBytes(value);
            }
            return parts;
        }
    }

    public class HttpReply
    {
        public int Status = 200;
        public string ContentType = "text/plain";
        public byte[] Body = new byte[0];

        public static HttpReply Text(string text, int status = 200)
        {
            return new HttpReply { Status = status, Body = Encoding.UTF8.GetBytes(text) };
        }

        public static HttpReply Binary(byte[] data)
        {
            return new HttpReply { ContentType = "application/octet-stream", Body = data };
        }
    }

    public static class HttpServer
    {
        private static readonly Dictionary<string, MethodInfo> s_cgi = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);

        public static void Start(int port)
        {
            lock (s_cgi)
            {
                if (0 == s_cgi.Count)
                {
                    foreach (Type t in typeof(HttpServer).Assembly.GetTypes())
                    {
                        foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                        {
                            foreach (CgiAttribute a in m.GetCustomAttributes(typeof(CgiAttribute), false))
                            {
                                s_cgi[a.Path] = m;
                            }
                        }
                    }
                }
            }
            Program.Listen(port, Serve);
        }

        private static void Serve(TcpClient client)
        {
            NetworkStream s = client.GetStream();
            HttpRequest req = Read(s);
            if (null == req)
            {
                return;
            }
            Device d = Program.Find(client.Client.LocalEndPoint);
            HttpReply reply;
            if (null == d)
            {
                reply = HttpReply.Text("no device here", 404);
            }
            else if (!Authorized(d, req))
            {
                reply = HttpReply.Text("401 Unauthorized", 401);
            }
            else
            {
                reply = Dispatch(d, req);
            }
            Write(s, req, reply);
        }

        /// <summary>Basic auth with the device's account; a device with no "user" (a BB camera as shipped) is open.</summary>
        private static bool Authorized(Device d, HttpRequest req)
        {
            string auth;
            if ("" == d.Get("user"))
            {
                return true;
            }
            if (!req.Headers.TryGetValue("Authorization", out auth) || !auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim()));
            return pair == d.Get("user") + ":" + d.Get("password");
        }

        /// <summary>A [Cgi] handler for the path, else a file of the device with that path, else 404.</summary>
        private static HttpReply Dispatch(Device d, HttpRequest req)
        {
            MethodInfo m;
            if (s_cgi.TryGetValue(req.Path, out m))
            {
                return (HttpReply)m.Invoke(null, new object[] { d, req });
            }
            byte[] data;
            lock (d.Files)
            {
                if (d.Files.TryGetValue(req.Path, out data))
                {
                    return req.Path.EndsWith(".bin") || req.Path.EndsWith(".dat") ? HttpReply.Binary(data) : new HttpReply { Body = data };
                }
            }
            return HttpReply.Text("404 Not Found", 404);
        }

        private static HttpRequest Read(Stream s)
        {
            string line = ReadLine(s);
            if (string.IsNullOrEmpty(line))
            {
                return null;
            }
            string[] parts = line.Split(' ');
            HttpRequest req = new HttpRequest();
            req.Method = parts[0];
            string target = 1 < parts.Length ? parts[1] : "/";
            int q = target.IndexOf('?');
            req.Path = Uri.UnescapeDataString(0 <= q ? target.Substring(0, q) : target);
            if (0 <= q)
            {
                req.Query = ParseQuery(target.Substring(q + 1));
            }
            while (!string.IsNullOrEmpty(line = ReadLine(s)))
            {
                int c = line.IndexOf(':');
                if (0 < c)
                {
                    req.Headers[line.Substring(0, c).Trim()] = line.Substring(c + 1).Trim();
                }
            }
            string len;
            if (req.Headers.TryGetValue("Content-Length", out len))
            {
                req.Body = new byte[int.Parse(len)];
                int got = 0;
                while (got < req.Body.Length)
                {
                    int n = s.Read(req.Body, got, req.Body.Length - got);
                    if (0 == n) break;
                    got += n;
                }
            }
            return req;
        }

        private static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while (-1 != (b = s.ReadByte()) && '\n' != b)
            {
                if ('\r' != b) sb.Append((char)b);
            }
            return (-1 == b && 0 == sb.Length) ? null : sb.ToString();
        }

        private static void Write(Stream s, HttpRequest req, HttpReply reply)
        {
            StringBuilder head = new StringBuilder();
            head.AppendFormat("HTTP/1.0 {0} {1}\r\n", reply.Status, 200 == reply.Status ? "OK" : 401 == reply.Status ? "Unauthorized" : "Error");
            if (401 == reply.Status)
            {
                head.Append("WWW-Authenticate: Basic realm=\"device\"\r\n");
            }
            head.AppendFormat("Content-Type: {0}\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n", reply.ContentType, reply.Body.Length);
            byte[] h = Encoding.ASCII.GetBytes(head.ToString());
            s.Write(h, 0, h.Length);
            if ("HEAD" != req.Method)
            {
                s.Write(reply.Body, 0, reply.Body.Length);
            }
            s.Flush();
        }

        public static Dictionary<string, string> ParseQuery(string q)
        {
            Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string kv in q.Split('&'))
            {
                if (0 == kv.Length) continue;
                int e = kv.IndexOf('=');
                string k = Uri.UnescapeDataString((0 <= e ? kv.Substring(0, e) : kv).Replace('+', ' '));
                d[k] = 0 <= e ? Uri.UnescapeDataString(kv.Substring(e + 1).Replace('+', ' ')) : string.Empty;
            }
            return d;
        }
    }
}
