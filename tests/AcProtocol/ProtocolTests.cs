/*
 * Checks the protocol classes end to end against live devices at the fixture's addresses, using
 * HTTP, ICMP, FTP, Telnet and BOOTP. Each test builds a protocol object, talks to camera A or to
 * the network behind the PC-side interface, and checks numeric result codes rather than
 * exceptions: HTTP-like 200 and 401, FTP replies, or BootpResultCode values. The DeviceStandIn
 * collection keeps these tests from running in parallel with other classes in it. That matters
 * because the BOOTP tests move camera B to a new address and realtime detection is tracked by a
 * static flag. PcNic finds the interface every BOOTP call needs, and NewAddress builds the
 * address-change records.
 */
using System;
using System.IO;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Xunit;

namespace AdminConsole.Tests.AcProtocol
{
    /// <summary>The protocol layer against the device stand-in in its network namespace.</summary>
    [Collection("DeviceStandIn")]
    public class ProtocolTests
    {
        /// <summary>
        /// Parsed once for the constructors that take an IPAddress; the other calls take the int
        /// form produced by ConvertIp.ToInt.
        /// </summary>
        private static readonly IPAddress A = IPAddress.Parse(StandInFixture.CameraA);

        [Fact]
        public void HttpGetWithTheRightPasswordGetsTheDeviceInfoAndAWrongOneGets401()
        {
            // The overload with a ResponseTypes argument returns a WebResult holding the status
            // and the body text, and the body is checked for KEY=value lines.
            WebResult ok = new ProtocolHttp(A, 80, StandInFixture.User, StandInFixture.Password).HttpGet("/cgi-bin/getinfo?FILE=1", StdProtocolCommon.ResponseTypes.Text);
            Assert.Equal(200, ok.StatusCode);
            Assert.Contains("MAC=" + StandInFixture.MacA, ok.ResponseString);
            Assert.Contains("NAME=WV-S1131", ok.ResponseString);

            ProtocolHttp bad = new ProtocolHttp(A, 80, StandInFixture.User, "wrong");
            int status = 0;
            string body = null;
            // The ref overload returns the status and also writes it into status, so IsSuccess is
            // tested on the same 401 the wrong password produced.
            Assert.Equal(401, bad.HttpGet("/cgi-bin/getinfo", ref status, ref body));
            Assert.False(bad.IsSuccess(status));
        }

        [Fact]
        public void PingMarksTheLiveAddress200AndTheDeadOneNot()
        {
            PingData[] pings = { new PingData(ConvertIp.ToInt(StandInFixture.CameraA)), new PingData(ConvertIp.ToInt("10.77.0.250")) };
            // The array is passed by ref and each entry's Result is filled in place, with 200
            // marking a reply.
            new ProtocolIcmp().Ping(ref pings, 1000);
            Assert.Equal(200, pings[0].Result);
            Assert.NotEqual(200, pings[1].Result);
        }

        [Fact]
        public void FtpDownloadsALogFileAndReports550ForAMissingFolder()
        {
            // GetTempFileName creates an empty file, so the download writes over an existing path;
            // the finally deletes it either way.
            string local = Path.GetTempFileName();
            ProtocolFtpExt ftp = new ProtocolFtpExt(A, StandInFixture.User, StandInFixture.Password);
            try
            {
                // FTP reply codes: 230 logged in, 550 no such directory, 250 directory changed,
                // 226 transfer complete.
                Assert.Equal(230, ftp.Connect());
                Assert.Equal(550, ftp.ChangeDirectory("nolog"));
                Assert.Equal(250, ftp.ChangeDirectory("log"));
                Assert.Equal(226, ftp.DownloadFile("system.log", local));
                // The exact comparison, bare \n included, means the file must arrive without any
                // line-end conversion.
                Assert.Equal("boot ok\nnetwork up", File.ReadAllText(local));
            }
            finally
            {
                ftp.Disconnect();
                File.Delete(local);
            }
            Assert.False(ftp.IsConnected);
        }

        [Fact]
        public void TelnetRunsALogCommandAfterLoginAndRefusesAWrongPassword()
        {
            ProtocolTelnet telnet = new ProtocolTelnet();
            // Connect also logs in with the given account and returns 200 only when both steps
            // succeed.
            Assert.Equal(200, telnet.Connect(A, 23, 5000, StandInFixture.User, StandInFixture.Password));
            telnet.SetOption(ProtocolTelnet.OptionTelnet.SetWindowSize, new System.Drawing.Size(240, 24));
            string response = null;
            Assert.Equal(200, telnet.SendCommand("cat /log/system.log", 100, ref response));
            Assert.Contains("network up", response);
            telnet.Disconnect();

            // A fresh object is used because the first was disconnected; the wrong password yields
            // RESULT_LOGIN_FAILED instead of 200.
            Assert.Equal(ProtocolTelnet.RESULT_LOGIN_FAILED, new ProtocolTelnet().Connect(A, 23, 5000, StandInFixture.User, "wrong"));
        }

        [Fact]
        public void BootpDetectsTheTwoCamerasButNotTheRecorder()
        {
            DetectedDeviceInfoCamera[] found = null;
            // Only cameras are returned in found, so the recorder on the same network must not be
            // counted among the two.
            Assert.Equal(BootpResultCode.OK, new BootpCamera().DetectDevices(PcNic(), 2000, ref found));
            Assert.Equal(2, found.Length);
            // Replies arrive in any order, so they are sorted by their colon-separated MAC text;
            // the asserts below assume MacA sorts before MacB.
            Array.Sort(found, (x, y) => string.CompareOrdinal(ConvertMAC.ToString(x.MacAddr, ":"), ConvertMAC.ToString(y.MacAddr, ":")));
            Assert.Equal(StandInFixture.MacA, ConvertMAC.ToString(found[0].MacAddr, ":"));
            Assert.Equal(ConvertIp.ToInt(StandInFixture.CameraA), found[0].IpAddr);
            Assert.Equal(StandInFixture.MacB, ConvertMAC.ToString(found[1].MacAddr, ":"));
            Assert.Equal("WV-S2131", found[1].ModelName);
        }

        [Fact]
        public void BootpIpChangeIsTakenByTheCameraAndTimesOutForAnUnknownMac()
        {
            DetectedDeviceInfoCamera b = NewAddress(StandInFixture.MacB, "10.77.0.33");
            DetectedDeviceInfoCamera nobody = NewAddress("00:80:45:99:99:99", "10.77.0.34");
            // The call as a whole returns OK, while each record gets its own
            // ResultChangeIPAddress: OK for camera B, ErrTimeout for the MAC no device answers
            // within 3000.
            Assert.Equal(BootpResultCode.OK, new BootpCamera().UploadIPAddress(PcNic(), 3000, new DetectedDeviceInfoCamera[] { b, nobody }));
            Assert.Equal(BootpResultCode.OK, b.ResultChangeIPAddress);
            Assert.Equal(BootpResultCode.ErrTimeout, nobody.ResultChangeIPAddress);

            // Camera B must answer HTTP at its new address and stop answering ping at the old one.
            WebResult info = new ProtocolHttp(ConvertIp.ToInt("10.77.0.33"), 80, StandInFixture.User, StandInFixture.Password).HttpGet("/cgi-bin/getinfo", StdProtocolCommon.ResponseTypes.Text);
            Assert.Contains("MAC=" + StandInFixture.MacB, info.ResponseString);
            Assert.NotEqual(200, new ProtocolIcmp().Ping(ConvertIp.ToInt(StandInFixture.CameraB), 1000));
        }

        [Fact]
        public void RealtimeDetectionOfRecordersReportsTheRecorderWithItsCameraPortOnly()
        {
            var seen = new System.Collections.Concurrent.ConcurrentQueue<object>();
            ProtocolBootP bootp = new ProtocolBootP();
            // The callback may run off the test thread, so a concurrent queue collects each
            // reported device.
            Assert.Equal(BootpResultCode.OK, bootp.StartRealtimeDetectDevice(PcNic(), 1, (kind, device) => seen.Enqueue(device)));
            Assert.True(ProtocolBootP.IsRealtimeDeviceDetecting);
            // Listens for two seconds; the static IsRealtimeDeviceDetecting flag reflects the
            // state whichever instance started it.
            System.Threading.Thread.Sleep(2000);
            bootp.StopRealtimeDetectDevice();
            Assert.False(ProtocolBootP.IsRealtimeDeviceDetecting);

            // Exactly one report is allowed and it must be a recorder record, so the cameras are
            // left out and the recorder's PC port and camera port share one entry.
            DetectedDeviceInfoRecorder rec = Assert.IsType<DetectedDeviceInfoRecorder>(Assert.Single(seen));
            Assert.Equal(StandInFixture.MacRecorder, ConvertMAC.ToString(rec.RecPortPC.MacAddr, ":"));
            Assert.Equal("NV200", rec.RecPortPC.ModelName);
            Assert.Equal("00:80:45:00:01:04", ConvertMAC.ToString(rec.RecPortCamera.MacAddr, ":"));
        }

        [Fact]
        public void RecorderIpChangeRunsInTheBackgroundAndReportsItsMacThenTheEnd()
        {
            var results = new System.Collections.Concurrent.BlockingCollection<Tuple<int, byte[]>>();
            // BootpRecorder is tied to the PC NIC at construction; ChangeIP only records the
            // requests, and ChackChangeIpRequest stays false until the background run has ended.
            BootpRecorder bootp = new BootpRecorder(PcNic());
            // Both records address the recorder, one per port MAC; NewAddress's
            // DetectedDeviceInfoCamera is accepted where BootpInfoDevice is expected.
            bootp.ChangeIP(new BootpInfoDevice[] { NewAddress(StandInFixture.MacRecorder, "10.77.0.44"), NewAddress("00:80:45:00:01:04", "10.77.0.45") });
            Assert.False(bootp.ChackChangeIpRequest());
            // StartChangeIP returns OK at once; the first callback carries the recorder's MAC and
            // the second a null MAC that marks the end.
            Assert.Equal(BootpResultCode.OK, bootp.StartChangeIP(5000, (result, mac) => results.Add(Tuple.Create(result, mac))));

            Tuple<int, byte[]> first, last;
            // Each TryTake waits up to 10000 ms, so a missing callback fails the test instead of
            // hanging it.
            Assert.True(results.TryTake(out first, 10000));
            Assert.True(results.TryTake(out last, 10000));
            Assert.Equal(BootpResultCode.OK, first.Item1);
            Assert.Equal(StandInFixture.MacRecorder, ConvertMAC.ToString(first.Item2, ":"));
            Assert.Null(last.Item2);
            Assert.True(bootp.ChackChangeIpRequest());
            // The camera-port address answers ping, so the second record was applied even though
            // its MAC was never reported.
            Assert.Equal(200, new ProtocolIcmp().Ping(ConvertIp.ToInt("10.77.0.45"), 1000));
        }

        /// <summary>
        /// Builds one address-change request: the given MAC and new IP, a /24 mask, and the PC's
        /// address as gateway.
        /// </summary>
        private static DetectedDeviceInfoCamera NewAddress(string mac, string ip)
        {
            DetectedDeviceInfoCamera d = new DetectedDeviceInfoCamera();
            d.MacAddr = ConvertMAC.ToByteArry(mac);
            d.IpAddr = ConvertIp.ToInt(ip);
            d.SubnetIpAddr = ConvertIp.ToInt("255.255.255.0");
            d.GatewayIpAddr = ConvertIp.ToInt(StandInFixture.PcIp);
            return d;
        }

        /// <summary>The NIC number of the PC side of the veth pair.</summary>
        private static int PcNic()
        {
            NetworkInterfaceInfo[] nics = null;
            // GetNetworkCardInfo fills nics and returns 200 on success.
            Assert.Equal(200, Network.GetNetworkCardInfo(ref nics));
            // Compared as an int IPv4 address; the first interface holding the fixture's PC
            // address is used.
            NetworkInterfaceInfo nic = Array.Find(nics, n => n.IPv4Address == ConvertIp.ToInt(StandInFixture.PcIp));
            Assert.NotNull(nic);
            return nic.NicNo;
        }
    }
}
