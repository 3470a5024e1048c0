// Stand-in for the cameras, recorders and switches: the device's FTP server (passive mode) over
// its virtual files, for setup and log files. A camera with ftpserver=0 refuses connections.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DeviceStandIn
{
    public static class FtpServer
    {
        public static void Start(int port)
        {
            Program.Listen(port, Serve);
        }

        private static void Serve(TcpClient client)
        {
            NetworkStream s = client.GetStream();
            StreamReader reader = new StreamReader(s, Encoding.UTF8);
            Device d = Program.Find(client.Client.LocalEndPoint);
            if (null == d || "0" == d.Get("ftpserver"))
            {
                Reply(s, "421 Service not available");
                return;
            }
            IPAddress local = ((IPEndPoint)client.Client.LocalEndPoint).Address;
            Reply(s, "220 " + d.Model + " FTP server ready");
            string user = null, cwd = "/";
            bool loggedIn = false;
            TcpListener pasv = null;
            string line;
            while (null != (line = reader.ReadLine()))
            {
                int sp = line.IndexOf(' ');
                string cmd = (0 <= sp ? line.Substring(0, sp) : line).ToUpperInvariant();
                string arg = 0 <= sp ? line.Substring(sp + 1) : string.Empty;
                if (!loggedIn && "USER" != cmd && "PASS" != cmd && "QUIT" != cmd)
                {
                    Reply(s, "530 Not logged in");
                    continue;
                }
                switch (cmd)
                {
                    case "USER": user = arg; Reply(s, "331 Password required"); break;
                    case "PASS":
                        loggedIn = user == d.Get("user") && arg == d.Get("password");
                        Reply(s, loggedIn ? "230 Logged in" : "530 Login incorrect");
                        break;
                    case "SYST": Reply(s, "215 UNIX Type: L8"); break;
                    // TYPE is only acknowledged. Transfers always send the stored bytes unchanged,
                    // whereas a standard FTP server converts line ends in ASCII type.
                    case "TYPE": Reply(s, "200 Type set"); break;
                    case "NOOP": Reply(s, "200 OK"); break;
                    case "PWD": Reply(s, "257 \"" + cwd + "\""); break;
                    case "CWD":
                        string dir = Resolve(cwd, arg);
                        if ("/" == dir || Entries(d, dir).Count > 0)
                        {
                            cwd = dir;
                            Reply(s, "250 Directory changed");
                        }
                        else
                        {
                            Reply(s, "550 No such directory");
                        }
                        break;
                    case "PASV":
                        pasv = new TcpListener(local, 0);
                        pasv.Start();
                        int p = ((IPEndPoint)pasv.LocalEndpoint).Port;
                        byte[] a = local.GetAddressBytes();
                        Reply(s, string.Format("227 Entering Passive Mode ({0},{1},{2},{3},{4},{5})", a[0], a[1], a[2], a[3], p >> 8, p & 255));
                        break;
                    case "RETR":
                        byte[] data;
                        lock (d.Files)
                        {
                            d.Files.TryGetValue(Resolve(cwd, arg), out data);
                        }
                        if (null == data)
                        {
                            Reply(s, "550 File not found");
                            break;
                        }
                        Transfer(s, ref pasv, ds => ds.Write(data, 0, data.Length));
                        break;
                    case "NLST":
                    case "LIST":
                        string listing = string.Join("\r\n", Entries(d, Resolve(cwd, arg)).ToArray());
                        Transfer(s, ref pasv, ds => { byte[] b = Encoding.UTF8.GetBytes(0 < listing.Length ? listing + "\r\n" : ""); ds.Write(b, 0, b.Length); });
                        break;
                    case "STOR":
                        string path = Resolve(cwd, arg);
                        MemoryStream ms = new MemoryStream();
                        Transfer(s, ref pasv, ds => ds.CopyTo(ms));
                        lock (d.Files)
                        {
                            d.Files[path] = ms.ToArray();
                        }
                        break;
                    case "QUIT": Reply(s, "221 Bye"); return;
                    // Every command missing from this switch gets 502, including PORT, MODE and
                    // STRU from the RFC 959 minimum set. So only passive transfers work here,
                    // unlike a server that meets that minimum.
                    default: Reply(s, "502 Command not implemented"); break;
                }
            }
        }

        private static void Transfer(NetworkStream s, ref TcpListener pasv, Action<NetworkStream> work)
        {
            if (null == pasv)
            {
                Reply(s, "425 Use PASV first");
                return;
            }
            Reply(s, "150 Opening data connection");
            using (TcpClient data = pasv.AcceptTcpClient())
            {
                work(data.GetStream());
            }
            pasv.Stop();
            pasv = null;
            Reply(s, "226 Transfer complete");
        }

        /// <summary>Names directly under a directory (files and sub-directories).</summary>
        private static List<string> Entries(Device d, string dir)
        {
            string prefix = dir.TrimEnd('/') + "/";
            List<string> names = new List<string>();
            lock (d.Files)
            {
                foreach (string path in d.Files.Keys)
                {
                    if (path.StartsWith(prefix, StringComparison.Ordinal))
                    {
                        string name = path.Substring(prefix.Length).Split('/')[0];
                        if (!names.Contains(name)) names.Add(name);
                    }
                }
            }
            return names;
        }

        private static string Resolve(string cwd, string arg)
        {
            if (string.IsNullOrEmpty(arg) || "." == arg) return cwd;
            string path = arg.StartsWith("/") ? arg : cwd.TrimEnd('/') + "/" + arg;
            List<string> parts = new List<string>();
            foreach (string p in path.Split('/'))
            {
                if ("" == p || "." == p) continue;
                if (".." == p) { if (0 < parts.Count) parts.RemoveAt(parts.Count - 1); continue; }
                parts.Add(p);
            }
            return "/" + string.Join("/", parts.ToArray());
        }

        internal static void Reply(Stream s, string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text + "\r\n");
            s.Write(b, 0, b.Length);
        }

        internal static string ResolvePath(string cwd, string arg)
        {
            return Resolve(cwd, arg);
        }

        internal static List<string> List(Device d, string dir)
        {
            return Entries(d, dir);
        }
    }
}
