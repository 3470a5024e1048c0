// Stand-in for the cameras, recorders and switches: what the PoE switch (MNO) answers EasySetup over
// Telnet, and the recorder's HDD figures (GET /cgi-bin/hddinfo). The switch's CLI commands: "show mac address-table" lists the switch itself (port 0) and every other device of the data
// file that has a "port=N" key (a recorder with its PC-side MAC: its camera port is on a network of its own), "mac address-table aging-time N"
// keeps N as the switch's "agingtime", "sntp server IP" / "sntp poll-interval N" keep the SNTP
// settings, "show running-config" prints those three, "copy running-config startup-config" and
// "reload" are taken.
using System;
using System.Collections.Generic;
using System.Text;

namespace DeviceStandIn
{
    public static class CgiEasySetup
    {
        /// <summary>The reply of a switch to one CLI line; null when the device is no switch or the command is unknown.</summary>
        public static string SwitchCli(Device d, string line)
        {
            if ("switch" != d.Kind)
            {
                return null;
            }
            string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (line == "show mac address-table")
            {
                StringBuilder sb = new StringBuilder("Mac Address Table\nMAC Address         Port\n");
                lock (Program.Devices)
                {
                    foreach (Device other in Program.Devices)
                    {
                        // the switch's own MAC (its CPU) is learned on port 0
                        string port = other == d ? "0" : other.Get("port");
                        if (port.Length == 0) continue;
                        sb.AppendFormat("{0}    {1}\n", other.Mac, port);
                    }
                }
                return sb.ToString();
            }
            if (4 == words.Length && "mac address-table aging-time" == string.Join(" ", words, 0, 3))
            {
                int seconds;
                if (!int.TryParse(words[3], out seconds)) return "% Invalid input\n";
                d.Set("agingtime", seconds.ToString());
                return "\n";
            }
            if (3 == words.Length && "sntp" == words[0] && ("server" == words[1] || "poll-interval" == words[1]))
            {
                d.Set("sntp" + words[1], words[2]);
                return "\n";
            }
            if (line == "show running-config")
            {
                return string.Format("mac address-table aging-time {0}\nsntp server {1}\nsntp poll-interval {2}\n",
                    d.Get("agingtime", "300"), d.Get("sntpserver"), d.Get("sntppoll-interval"));
            }
            if (line == "copy running-config startup-config" || line == "reload")
            {
                return "OK\n";
            }
            return null;
        }
    }
}

namespace DeviceStandIn
{
    /// <summary>The recorder's HDD figures for EasySetup's recording conditions, from its "hdd.N" keys.</summary>
    public static class CgiEasySetupRecorder
    {
        /// <summary>One "N=value" line per "hdd.N" key of the device (2..7 sizes, 20 the operation mode).</summary>
        [Cgi("/cgi-bin/hddinfo")]
        static HttpReply HddInfo(Device d, HttpRequest r)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in d.Values)
            {
                if (kv.Key.StartsWith("hdd.", StringComparison.OrdinalIgnoreCase))
                {
                    sb.AppendFormat("{0}={1}\r\n", kv.Key.Substring(4), kv.Value);
                }
            }
            return HttpReply.Text(sb.ToString());
        }
    }
}
