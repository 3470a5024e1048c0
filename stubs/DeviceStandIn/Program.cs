// Stand-in for the cameras, recorders and switches the admin tools talk to. It is not a rebuild of
// any device: it answers, for each device listed in a small data file, what the suite sends:
// HTTP with basic auth (Cgi*.cs), FTP for setup and log files, Telnet for log commands, BOOTP
// detection and IP change, and NTP. Ping is answered by the kernel. It runs inside the network
// namespace that stubs/netns.sh makes, so every device address (10.77.0.x) is local to it and
// each server listens on all addresses and picks the device by the address a request came to.
//
// Usage: mono DeviceStandIn.exe <device data file> [interface for IP changes]
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        public static List<Device> Devices = new List<Device>();
        /// <summary>Interface the device addresses sit on (for IP changes).</summary>
        public static string Interface = "acdev0";

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe <device data file> [interface]");
                return 2;
            }
            Devices = Device.Load(args[0]);
            if (1 < args.Length)
            {
                Interface = args[1];
            }
            HashSet<int> httpPorts = new HashSet<int>();
            foreach (Device d in Devices)
            {
                httpPorts.Add(d.HttpPort);
            }
            foreach (int port in httpPorts)
            {
                HttpServer.Start(port);
            }
            FtpServer.Start(21);
            TelnetServer.Start(23);
            BootpServer.Start();
            NtpServer.Start();
            Console.WriteLine("DeviceStandIn ready: {0} devices", Devices.Count);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>The device that owns an address (either of a recorder's two ports).</summary>
        public static Device Find(IPAddress addr)
        {
            lock (Devices)
            {
                foreach (Device d in Devices)
                {
                    if (addr.Equals(d.Address) || addr.Equals(d.CamPortAddress))
                    {
                        return d;
                    }
                }
            }
            return null;
        }

        public static Device Find(EndPoint local)
        {
            IPAddress a = ((IPEndPoint)local).Address;
            return Find(a.IsIPv4MappedToIPv6 ? a.MapToIPv4() : a);
        }

        /// <summary>Runs a thread that accepts connections on all addresses and hands each to handler.</summary>
        public static void Listen(int port, Action<System.Net.Sockets.TcpClient> handler)
        {
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(IPAddress.Any, port);
            listener.Server.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, true);
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    System.Net.Sockets.TcpClient c = listener.AcceptTcpClient();
                    Thread w = new Thread(() =>
                    {
                        try
                        {
                            handler(c);
                        }
                        catch (Exception e)
                        {
                            Console.Error.WriteLine("port {0}: {1}", port, e.Message);
                        }
                        finally
                        {
                            c.Close();
                        }
                    });
                    w.IsBackground = true;
                    w.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
