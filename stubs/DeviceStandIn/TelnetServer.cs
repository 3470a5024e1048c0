// Stand-in for the cameras, recorders and switches: the device's Telnet login and a few shell
// commands over its virtual files (cat, ls, uname, exit), for the log commands.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace DeviceStandIn
{
    public static class TelnetServer
    {
        const byte IAC = 255, DO = 253, SB = 250, SE = 240, OPT_NAWS = 31;

        public static void Start(int port)
        {
            Program.Listen(port, Serve);
        }

        private static void Serve(TcpClient client)
        {
            NetworkStream s = client.GetStream();
            Device d = Program.Find(client.Client.LocalEndPoint);
            if (null == d || "0" == d.Get("telnetserver"))
            {
                return;
            }
            s.Write(new byte[] { IAC, DO, OPT_NAWS }, 0, 3);
            while (true)
            {
                Send(s, d.Model + " login: ");
                string user = ReadLine(s);
                Send(s, "Password: ");
                string pass = ReadLine(s);
                if (null == user || null == pass)
                {
                    return;
                }
                if (user == d.Get("user") && pass == d.Get("password"))
                {
                    break;
                }
                Send(s, "\r\nLogin incorrect\r\n");
            }
            Send(s, "\r\n$ ");
            string line;
            while (null != (line = ReadLine(s)))
            {
                string[] words = line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string output = string.Empty;
                if (0 == words.Length)
                {
                }
                else if ("exit" == words[0])
                {
                    return;
                }
                else if ("cat" == words[0] && 1 < words.Length)
                {
                    byte[] data;
                    lock (d.Files)
                    {
                        d.Files.TryGetValue(FtpServer.ResolvePath("/", words[1]), out data);
                    }
                    output = null == data ? "cat: " + words[1] + ": No such file or directory\n" : Encoding.UTF8.GetString(data);
                }
                else if ("ls" == words[0])
                {
                    output = string.Join("\n", FtpServer.List(d, 1 < words.Length ? FtpServer.ResolvePath("/", words[1]) : "/").ToArray()) + "\n";
                }
                else if ("uname" == words[0])
                {
                    output = string.Format("Linux {0} {1}\n", d.Model, d.Version);
                }
                else
                {
                    output = CgiEasySetup.SwitchCli(d, line.Trim()) ?? "sh: " + words[0] + ": not found\n";
                }
                if (0 < output.Length && !output.EndsWith("\n")) output += "\n";
                Send(s, output.Replace("\r\n", "\n").Replace("\n", "\r\n") + "$ ");
            }
        }

        private static void Send(Stream s, string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            s.Write(b, 0, b.Length);
        }

        /// <summary>Reads one line, skipping Telnet option negotiation.</summary>
        private static string ReadLine(Stream s)
        {
            MemoryStream line = new MemoryStream();
            int b;
            while (-1 != (b = s.ReadByte()))
            {
                if (IAC == b)
                {
                    int cmd = s.ReadByte();
                    if (SB == cmd)
                    {
                        int prev = 0, c;
                        while (-1 != (c = s.ReadByte()) && !(IAC == prev && SE == c)) prev = c;
                    }
                    else if (cmd >= 251 && cmd <= 254)
                    {
                        s.ReadByte();
                    }
                    continue;
                }
                if ('\n' == b) return Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r', '\0');
                line.WriteByte((byte)b);
            }
            return null;
        }
    }
}
