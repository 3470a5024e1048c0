// Stand-in for the cameras, recorders and switches: what one device holds, read from the device data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace DeviceStandIn
{
    /// <summary>
    /// One device the stand-in plays. The data file has one section per device, named by its address:
    /// <code>
    /// [10.77.0.2]
    /// kind=camera            ; camera | recorder | switch
    /// model=SP302
    /// version=1.00
    /// mac=00:80:45:00:00:02
    /// serial=SN0002
    /// user=admin            ; empty or left out: a BB camera as shipped, open until /cgi-bin/regist_user sets it
    /// password=12345
    /// title=Cam1
    /// ftpserver=1            ; port flags, changed by POST /cgi-bin/set_server
    /// telnetserver=1
    /// speed=0
    /// httpport=80
    /// mask=255.255.255.0
    /// gateway=10.77.0.1
    /// state=0                ; BOOTP device state (1 = maintenance mode)
    /// errinfo=0              ; BOOTP error bits (1 = 20 minutes over: refuses IP change)
    /// camport=10.77.0.20     ; recorder only: camera-side port address and MAC
    /// camportmac=00:80:45:00:01:02
    /// file./setup/current.dat=text with \n escapes   ; served over FTP, HTTP and Telnet (cat); an NV200 without
    ///                                                ; one gets a setup file holding its addresses (CgiRecorder)
    /// file./log/system.log=@/path/to/local/file        ; '@' reads the content from a local file
    /// </code>
    /// </summary>
    public class Device
    {
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Virtual files by absolute path ("/setup/current.dat").</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>(StringComparer.Ordinal);
        /// <summary>Recorder login sessions (UID) handed out by ulogin.cgi.</summary>
        public readonly HashSet<string> Sessions = new HashSet<string>();

        public IPAddress Address;
        public IPAddress CamPortAddress;

        public string Get(string key, string def = "")
        {
            string v;
            return Values.TryGetValue(key, out v) ? v : def;
        }

        public int GetInt(string key, int def)
        {
            int v;
            return int.TryParse(Get(key), out v) ? v : def;
        }

        public void Set(string key, string value)
        {
            lock (Values)
            {
                Values[key] = value;
            }
        }

        public string Kind { get { return Get("kind", "camera").ToLowerInvariant(); } }
        public string Model { get { return Get("model"); } }
        public string Version { get { return Get("version"); } }
        public string Mac { get { return Get("mac"); } }
        public int HttpPort { get { return GetInt("httpport", 80); } }
        public int PrefixLength { get { return MaskToPrefix(IPAddress.Parse(Get("mask", "255.255.255.0"))); } }

        public static byte[] ParseMac(string mac)
        {
            string[] parts = mac.Split(':', '-');
            byte[] b = new byte[6];
            for (int i = 0; i < 6 && i < parts.Length; i++)
            {
                b[i] = Convert.ToByte(parts[i], 16);
            }
            return b;
        }

        public static int MaskToPrefix(IPAddress mask)
        {
            int n = 0;
            foreach (byte b in mask.GetAddressBytes())
            {
                for (int i = 7; i >= 0; i--)
                {
                    if (0 != (b & (1 << i))) n++;
                }
            }
            return n;
        }

        /// <summary>Reads the data file.</summary>
        public static List<Device> Load(string path)
        {
            List<Device> list = new List<Device>();
            Device cur = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (0 == line.Length || line.StartsWith(";") || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    cur = new Device();
                    cur.Address = IPAddress.Parse(line.Substring(1, line.Length - 2).Trim());
                    list.Add(cur);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (null == cur || eq <= 0)
                {
                    continue;
                }
                string key = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                if (key.StartsWith("file.", StringComparison.OrdinalIgnoreCase))
                {
                    cur.Files[key.Substring(5)] = value.StartsWith("@")
                        ? File.ReadAllBytes(value.Substring(1))
                        : Encoding.UTF8.GetBytes(value.Replace("\\n", "\n"));
                }
                else
                {
                    cur.Values[key] = value;
                }
            }
            foreach (Device d in list)
            {
                if ("" != d.Get("camport"))
                {
                    d.CamPortAddress = IPAddress.Parse(d.Get("camport"));
                }
                if ("recorder" == d.Kind && "NV200" == d.Model && !d.Files.ContainsKey("/setup/current.dat"))
                {
                    d.Files["/setup/current.dat"] = CgiRecorder.Nv200Setup(d);
                }
            }
            return list;
        }
    }
}
