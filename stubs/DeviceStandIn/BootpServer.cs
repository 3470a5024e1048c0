// Stand-in for the cameras, recorders and switches: the devices' BOOTP side (RFC 951 packets,
// RFC 1048 vendor area). A PC broadcast to port 68 with command 1 (discover) makes every device
// announce itself to port 67 (command 3); command 2 with a device's MAC in chaddr gives it the
// address in yiaddr, which this process then moves on the interface with "ip addr", and the
// device answers with command 4 and result 200. A device with errinfo bit 1 (20 minutes after
// power-on passed) ignores IP changes. Also a small NTP server (UDP 123) for the recorder clock check.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public static class BootpServer
    {
        const byte CMD_DISCOVER = 1, CMD_SETIP = 2, CMD_ANNOUNCE = 3, CMD_SETIP_RESULT = 4;
        const byte OPT_SUBNET = 1, OPT_ROUTER = 3, OPT_KIND = 128, OPT_MODEL = 129, OPT_VERSION = 130,
            OPT_HTTPPORT = 131, OPT_STATE = 132, OPT_ERRINFO = 133, OPT_COMMAND = 134, OPT_RESULT = 135, OPT_SECOND_PORT = 136;

        static UdpClient s_udp;

        public static void Start()
        {
            s_udp = new UdpClient(AddressFamily.InterNetwork);
            s_udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            s_udp.Client.Bind(new IPEndPoint(IPAddress.Any, 68));
            s_udp.EnableBroadcast = true;
            Thread t = new Thread(Loop);
            t.IsBackground = true;
            t.Start();
        }

        static void Loop()
        {
            while (true)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = s_udp.Receive(ref from);
                    if (data.Length < 240 || 2 != data[0] || 99 != data[236] || 130 != data[237] || 83 != data[238] || 99 != data[239])
                    {
                        continue;
                    }
                    Dictionary<byte, byte[]> opts = Options(data);
                    byte[] cmd;
                    if (!opts.TryGetValue(OPT_COMMAND, out cmd))
                    {
                        continue;
                    }
                    if (CMD_DISCOVER == cmd[0])
                    {
                        foreach (Device d in Program.Devices.ToArray())
                        {
                            Send(Announce(d, CMD_ANNOUNCE, Device.ParseMac(d.Mac), d.Address, 0, data));
                        }
                    }
                    else if (CMD_SETIP == cmd[0])
                    {
                        SetIp(data, opts);
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("bootp: " + e.Message);
                }
            }
        }

        static void SetIp(byte[] data, Dictionary<byte, byte[]> opts)
        {
            byte[] mac = Slice(data, 28, 6);
            IPAddress newIp = new IPAddress(Slice(data, 16, 4));
            foreach (Device d in Program.Devices.ToArray())
            {
                bool camPort = null != d.CamPortAddress && SameMac(mac, Device.ParseMac(d.Get("camportmac")));
                if (!camPort && !SameMac(mac, Device.ParseMac(d.Mac)))
                {
                    continue;
                }
                if (0 != (d.GetInt("errinfo", 0) & 1))
                {
                    return;
                }
                IPAddress old = camPort ? d.CamPortAddress : d.Address;
                byte[] v;
                if (opts.TryGetValue(OPT_SUBNET, out v) && !new IPAddress(v).Equals(IPAddress.Any))
                {
                    d.Set("mask", new IPAddress(v).ToString());
                }
                if (opts.TryGetValue(OPT_ROUTER, out v))
                {
                    d.Set("gateway", new IPAddress(v).ToString());
                }
                int result = 200;
                if (!old.Equals(newIp))
                {
                    if (0 != Ip("addr add " + newIp + "/" + d.PrefixLength + " dev " + Program.Interface) ||
                        0 != Ip("addr del " + old + "/" + d.PrefixLength + " dev " + Program.Interface))
                    {
                        result = 500;
                    }
                    else
                    {
                        if (camPort)
                        {
                            d.CamPortAddress = newIp;
                        }
                        else
                        {
                            d.Address = newIp;
                        }
                        NtpServer.Listen(newIp);
                    }
                }
                Send(Announce(d, CMD_SETIP_RESULT, mac, newIp, result, data));
                return;
            }
        }

        static int Ip(string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("ip", args) { UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>A BOOTREQUEST from the device: its identity in chaddr/ciaddr and the vendor options.</summary>
        static byte[] Announce(Device d, byte command, byte[] mac, IPAddress ip, int result, byte[] request)
        {
            List<byte> b = new List<byte>();
            b.AddRange(new byte[] { 1, 1, 6, 0 });
            b.AddRange(Slice(request, 4, 4));
            b.AddRange(new byte[4]);
            b.AddRange(ip.GetAddressBytes());
            b.AddRange(new byte[12]);
            b.AddRange(mac);
            b.AddRange(new byte[10 + 64 + 128]);
            b.AddRange(new byte[] { 99, 130, 83, 99 });
            int kind = "recorder" == d.Kind ? 0 : "switch" == d.Kind ? 4 : 1;
            Opt(b, OPT_COMMAND, new byte[] { command });
            Opt(b, OPT_KIND, new byte[] { (byte)kind });
            Opt(b, OPT_MODEL, Encoding.ASCII.GetBytes(d.Model));
            Opt(b, OPT_VERSION, Encoding.ASCII.GetBytes(d.Version));
            Opt(b, OPT_SUBNET, IPAddress.Parse(d.Get("mask", "255.255.255.0")).GetAddressBytes());
            Opt(b, OPT_ROUTER, IPAddress.Parse(d.Get("gateway", "0.0.0.0")).GetAddressBytes());
            Opt(b, OPT_HTTPPORT, new byte[] { (byte)(d.HttpPort >> 8), (byte)d.HttpPort });
            Opt(b, OPT_STATE, new byte[] { (byte)d.GetInt("state", 0) });
            Opt(b, OPT_ERRINFO, BigEndian(d.GetInt("errinfo", 0)));
            Opt(b, OPT_RESULT, BigEndian(result));
            if (null != d.CamPortAddress)
            {
                List<byte> sp = new List<byte>(Device.ParseMac(d.Get("camportmac")));
                sp.AddRange(d.CamPortAddress.GetAddressBytes());
                sp.AddRange(IPAddress.Parse(d.Get("mask", "255.255.255.0")).GetAddressBytes());
                Opt(b, OPT_SECOND_PORT, sp.ToArray());
            }
            b.Add(255);
            while (b.Count < 300) b.Add(0);
            return b.ToArray();
        }

        static void Send(byte[] packet)
        {
            s_udp.Send(packet, packet.Length, new IPEndPoint(IPAddress.Broadcast, 67));
        }

        static Dictionary<byte, byte[]> Options(byte[] data)
        {
            Dictionary<byte, byte[]> opts = new Dictionary<byte, byte[]>();
            int i = 240;
            while (i + 1 < data.Length && 255 != data[i])
            {
                if (0 == data[i]) { i++; continue; }
                opts[data[i]] = Slice(data, i + 2, Math.Min(data[i + 1], data.Length - i - 2));
                i += 2 + data[i + 1];
            }
            return opts;
        }

        static void Opt(List<byte> b, byte opt, byte[] v)
        {
            b.Add(opt);
            b.Add((byte)v.Length);
            b.AddRange(v);
        }

        static byte[] BigEndian(int v)
        {
            return new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        static byte[] Slice(byte[] d, int start, int len)
        {
            byte[] r = new byte[len];
            Array.Copy(d, start, r, 0, len);
            return r;
        }

        static bool SameMac(byte[] a, byte[] b)
        {
            for (int i = 0; i < 6; i++) if (a[i] != b[i]) return false;
            return true;
        }
    }

    /// <summary>
    /// Answers NTP client requests (mode 3) with the current time, stratum 2, synchronised. One
    /// socket per device address, so each reply leaves from the address the request went to.
    /// </summary>
    public static class NtpServer
    {
        public static void Start()
        {
            foreach (Device d in Program.Devices)
            {
                Listen(d.Address);
                if (null != d.CamPortAddress)
                {
                    Listen(d.CamPortAddress);
                }
            }
        }

        /// <summary>Answers on one address (also called for the new address after an IP change).</summary>
        public static void Listen(IPAddress address)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(address, 123));
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] req = udp.Receive(ref from);
                    if (req.Length < 48 || 3 != (req[0] & 7)) continue;
                    byte[] res = new byte[48];
                    res[0] = 0x1C;  // LI=0, VN=3, Mode=4(server)
                    res[1] = 2;
                    res[2] = req[2];
                    res[3] = 0xEC;
                    // Root delay, root dispersion and reference ID (bytes 4 to 15) stay zero,
                    // whereas RFC 5905 has a stratum 2 server put its upstream source's address in
                    // the reference ID.
                    Array.Copy(req, 40, res, 24, 8);
                    // Only whole seconds are set. The fraction half of each 64-bit NTP timestamp
                    // stays zero, whereas a standard NTP server fills it, so replies can lag the
                    // true time by up to a second.
                    ulong secs = (ulong)(DateTime.UtcNow - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                    foreach (int at in new int[] { 16, 32, 40 })  // reference, receive and transmit times
                    {
                        res[at] = (byte)(secs >> 24); res[at + 1] = (byte)(secs >> 16); res[at + 2] = (byte)(secs >> 8); res[at + 3] = (byte)secs;
                    }
                    udp.Send(res, res.Length, from);
                }
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
