/*
 * Runs DeviceCtrl's multi-device jobs and the device-manager helpers against the devices
 * DevicesFixture brings up. Each test checks both every device's Result and the files or device
 * settings left behind. Target builds the TargetDeviceInfo each job consumes, NewFolder gives each
 * job a fresh output folder, and Progress collects the per-device callbacks the jobs raise. The
 * job tests set the static ExecutiveParallelCount right before running, because that value is
 * process-wide. As members of the DeviceControlStandIn collection, these tests share one fixture
 * and run one after another, so device state one test changes, such as a moved address or an
 * uploaded file, is still there for the later ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using DevCtrl = Lorvolin.Bus.AdminConsole.AcDeviceManager.DeviceControl;
using F = AdminConsole.Tests.DeviceControl.DevicesFixture;

namespace AdminConsole.Tests.DeviceControl
{
    /// <summary>The device jobs against the stand-in in its network namespace.</summary>
    [Collection("DeviceControlStandIn")]
    public class DeviceJobTests
    {
        /// <summary>
        /// Model number the tables use for the fixture's SP302 cameras; UpdateFirmware's camera
        /// list is also indexed by it.
        /// </summary>
        private const int SP302 = 45;

        /// <summary>
        /// Fills in everything a job reads from a target: the address, the HTTP, FTP and Telnet
        /// ports, the credentials, the device kind and the model number. The password defaults to
        /// the fixture's, so a test passes one only to make the login fail.
        /// </summary>
        private static TargetDeviceInfo Target(string ip, SystemAdmin.eSaDeviceKinds kind, int model, string password = F.Password)
        {
            TargetDeviceInfo t = new TargetDeviceInfo();
            t.IpAddress = IPAddress.Parse(ip);
            t.HttpPort = 80;
            t.FtpPort = 21;
            t.TelnetPort = 23;
            t.UserName = F.User;
            t.Password = password;
            t.DevType = (int)kind;
            t.ModelNo = model;
            return t;
        }

        private static string NewFolder()
        {
            // A GUID in the name keeps the folders of separate tests and runs apart, so file
            // checks see only this job's output.
            string dir = Path.Combine(Path.GetTempPath(), "devctl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Records the callbacks and the most devices seen running at once.</summary>
        private class Progress
        {
            public readonly List<string> Events = new List<string>();
            /// <summary>
            /// Running rises on each Run callback and falls on each Terminated one, and MaxRunning
            /// keeps its peak; with a parallel count of 1 that peak must stay 1.
            /// </summary>
            public int Running, MaxRunning;

            public void Callback(TargetDeviceInfo t)
            {
                // If callbacks arrive from several worker threads at once, the lock keeps both
                // counters and the event list consistent.
                lock (this)
                {
                    if (SystemAdmin.eProgressDeviceStates.Run == t.DeviceState) { Running++; }
                    if (SystemAdmin.eProgressDeviceStates.Terminated == t.DeviceState) { Running--; }
                    MaxRunning = Math.Max(MaxRunning, Running);
                    Events.Add(t.IpAddress + ":" + t.DeviceState);
                }
            }
        }

        [Fact]
        public void GetInfoReadsCameraAndRecorderAndAWrongPasswordGives401()
        {
            DeviceCtrl.StGetInfo info = null;
            // The name, version, MAC and serial come straight from the fixture's settings for
            // CameraA.
            Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.GetInfo(IPAddress.Parse(F.CameraA), 80, F.User, F.Password, ref info)));
            Assert.Equal("SP302", info.name);
            Assert.Equal("1.20", info.ver);
            Assert.Equal("00:80:45:00:00:02", info.mac);
            Assert.Equal("SN0002", info.serialNo);

            RecInfo rec = null;
            // The recorder goes through SARecControl.GetInfo, which takes the address as an int
            // together with the port and returns a RecInfo.
            Assert.True(DeviceCtrl.IsSuccess(new SARecControl().GetInfo(0, new InfoIpAddr(ConvertIp.ToInt(F.Recorder), 80), F.User, F.Password, ref rec)));
            Assert.Equal("NV200", rec.Model);
            Assert.Equal("1.30", rec.SoftVersion);

            // The device answers a wrong password with 401, which comes back as the detail part of
            // a failing code.
            int ret = DeviceCtrl.GetInfo(IPAddress.Parse(F.CameraA), 80, F.User, "wrong", ref info);
            Assert.False(DeviceCtrl.IsSuccess(ret));
            Assert.Equal((int)DeviceCtrl.eErrDetail.Unauthorized, DeviceCtrl.GetDllErrDetail(ret));
        }

        [Fact]
        public void PingDevicesMarksLiveDeadAndRefusedAddresses()
        {
            TargetDeviceInfo live = Target(F.CameraA, SystemAdmin.eSaDeviceKinds.DevCamera, SP302);
            // No device in the fixture has this address, so the ping gets no answer.
            TargetDeviceInfo dead = Target("10.77.0.250", SystemAdmin.eSaDeviceKinds.DevCamera, SP302);
            // This address fails differently from silence; the test only requires its Result code
            // to differ from the dead one's.
            TargetDeviceInfo refused = Target("10.77.0.255", SystemAdmin.eSaDeviceKinds.DevCamera, SP302);
            // PingDevices writes each target's outcome into that target's own Result.
            new DevCtrl().PingDevices(new TargetDeviceInfo[] { live, dead, refused });
            Assert.True(DevCtrl.IsSuccess(live.Result));
            Assert.False(DevCtrl.IsSuccess(dead.Result));
            Assert.False(DevCtrl.IsSuccess(refused.Result));
            Assert.NotEqual(dead.Result, refused.Result);
        }

        [Fact]
        public void DownloadLogRunsOneDeviceAtATimeAndSavesHttpFtpTelnetAndRecorderLogs()
        {
            string root = NewFolder();
            // Allows one device at a time, which the Progress peak of 1 confirms below.
            DeviceCtrl.ExecutiveParallelCount = 1;
            TargetDeviceInfo a = Target(F.CameraA, SystemAdmin.eSaDeviceKinds.DevCamera, SP302);
            TargetDeviceInfo b = Target(F.CameraB, SystemAdmin.eSaDeviceKinds.DevCamera, SP302);
            // Same camera as a but with a wrong password, so this target fails with 401 while a
            // succeeds.
            TargetDeviceInfo bad = Target(F.CameraA, SystemAdmin.eSaDeviceKinds.DevCamera, SP302, "wrong");
            TargetDeviceInfo rec = Target(F.Recorder, SystemAdmin.eSaDeviceKinds.DevRecorder, (int)SystemAdmin.ModelRecorder.MR_NV200);
            Progress p = new Progress();

            int ret = DeviceCtrl.DownloadLog(new TargetDeviceInfo[] { a, b, bad, rec }, root, p.Callback);

            // One failed device makes the job's overall code a failure, even though the other
            // three succeed.
            Assert.False(DeviceCtrl.IsSuccess(ret));
            Assert.True(DeviceCtrl.IsSuccess(a.Result), a.Result.ToString());
            Assert.True(DeviceCtrl.IsSuccess(b.Result), b.Result.ToString());
            Assert.Equal((int)DeviceCtrl.eErrDetail.Unauthorized, DeviceCtrl.GetDllErrDetail(bad.Result));
            Assert.True(DeviceCtrl.IsSuccess(rec.Result), rec.Result.ToString());
            // Eight callbacks for four devices; the failed device reports too.
            Assert.Equal(8, p.Events.Count);
            Assert.Equal(1, p.MaxRunning);

            // Each device's logs go under a folder named model_address_version, built from what
            // the device reports. a and bad share this folder's address, but only a could log in.
            string dirA = Path.Combine(root, "SP302_10.77.0.2_1.20");
            Assert.Contains("MAC=00:80:45:00:00:02", File.ReadAllText(Path.Combine(dirA, "HttpLogs", "getinfo.txt")));
            // The twelve-line error.log is split across two files; the second starts at e11, so
            // the first holds the first ten lines.
            Assert.StartsWith("e1\n", File.ReadAllText(Path.Combine(dirA, "HttpLogs", "errorlog1.txt")));
            Assert.StartsWith("e11\n", File.ReadAllText(Path.Combine(dirA, "HttpLogs", "errorlog2.txt")));
            // The FTP copy keeps the device path log/system.log under FtpLogs, and the Telnet
            // syslog.txt holds the device's /var/log/messages.
            Assert.Equal("boot ok\nnetwork up", File.ReadAllText(Path.Combine(dirA, "FtpLogs", "log", "system.log")));
            Assert.Contains("kernel: eth0 up", File.ReadAllText(Path.Combine(dirA, "TelnetLogs", "syslog.txt")));

            // The recorder's logs come only over HTTP. facealarmlog.csv keeps its name, while the
            // statistics file gets a prefix, so the test matches *_statistics.csv and expects
            // exactly one file.
            string recLogs = Path.Combine(root, "NV200_10.77.0.4_1.30", "HttpLogs");
            Assert.Equal("1,face alarm", File.ReadAllText(Path.Combine(recLogs, "facealarmlog.csv")));
            Assert.Equal("ch1,3", File.ReadAllText(Assert.Single(Directory.GetFiles(recLogs, "*_statistics.csv"))));

            // Camera B had its FTP server off: it was opened for the log and closed again.
            Assert.Equal("boot ok", File.ReadAllText(Path.Combine(root, "SP302_10.77.0.3_2.10", "FtpLogs", "log", "system.log")));
            // Checked on the device itself rather than through the job: its network setup page
            // must report iFtpServer as 0 again.
            WebResult net = new ProtocolHttp(IPAddress.Parse(F.CameraB), 80, F.User, F.Password).HttpGet("/admin/setup_network.html", StdProtocolCommon.ResponseTypes.Text);
            Assert.Contains("var iFtpServer = 0;", net.ResponseString);
        }

        [Fact]
        public void DownloadPropertySavesTheRecorderSetupFileAndFaceDataAndTheCameraTitle()
        {
            // The words the property CSV is written with, as PropDownload loads them at its start.
            WordingCtrl words = new WordingCtrl();
            // The English wording must load as OK from the data path before it is handed on.
            Assert.Equal((int)WordingCtrl.eRET.OK, words.LoadFile((int)WordingCtrl.LanguageType.ENG, new[] { Path.Combine(SharedInstance.DataPath, "words_Common.csv") }));
            // The wording is installed globally, in SharedInstance and in SADeviceProperty's
            // static data; both stay set for any test that runs later.
            SharedInstance.WordingCtrl = words;
            Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty.CreateStaticVariableData(words);
            string folder = NewFolder();
            // With a parallel count of 2, the two devices may run at the same time; the Progress
            // peak is not checked here.
            DeviceCtrl.ExecutiveParallelCount = 2;
            TargetDeviceInfo rec = Target(F.Recorder, SystemAdmin.eSaDeviceKinds.DevRecorder, (int)SystemAdmin.ModelRecorder.MR_NV200);
            TargetDeviceInfo cam = Target(F.CameraA, SystemAdmin.eSaDeviceKinds.DevCamera, SP302);
            Progress p = new Progress();

            int ret = DeviceCtrl.DownloadProperty(new TargetDeviceInfo[] { rec, cam }, folder, p.Callback);

            Assert.True(DeviceCtrl.IsSuccess(ret), rec.Result + " " + cam.Result);
            // Entrance is CameraA's title in the fixture, so some CSV in the folder must carry it.
            Assert.Contains(Directory.GetFiles(folder, "*.csv"), f => File.ReadAllText(f).Contains("Entrance"));
            // The job writes the serial number it read from the recorder back into the target.
            Assert.Equal("SN0004", rec.SerialNo);
            Assert.Equal(SystemAdmin.eProgressDeviceStates.Terminated, rec.DeviceState);
            // The recorder's setup is saved as model_address_version.dat holding the device's
            // current setup, and its face data is saved next to it with a _face.bin ending.
            Assert.Equal("REC SETUP", File.ReadAllText(Path.Combine(folder, "NV200_10.77.0.4_1.30.dat")));
            Assert.True(File.Exists(Path.Combine(folder, "NV200_10.77.0.4_1.30_face.bin")));
        }

        [Fact]
        public void UploadPropertySendsTheCameraFileByFtpAndTheFaceFileToTheRecorder()
        {
            string folder = NewFolder();
            string camFile = Path.Combine(folder, "cam_setup.dat");
            File.WriteAllText(camFile, "TITLE=Lobby");
            Progress p = new Progress();
            TargetDeviceInfo cam = Target(F.CameraB, SystemAdmin.eSaDeviceKinds.DevCamera, SP302);

            // The camera's property file is sent by FTP under its own file name, cam_setup.dat.
            int ret = DeviceCtrl.UploadProperty(SP302, new TargetDeviceInfo[] { cam }, camFile, p.Callback, 2);

            Assert.True(DeviceCtrl.IsSuccess(ret), cam.Result.ToString());
            string back = Path.Combine(folder, "back.dat");
            ProtocolHttp http = new ProtocolHttp(IPAddress.Parse(F.CameraB), 80, F.User, F.Password);
            // Camera B keeps its FTP server off, so the test switches it on through set_server to
            // read the file back and switches it off again afterwards.
            http.HttpPost("/cgi-bin/set_server", "ftpserver=1", out int status, out string body);
            ProtocolFtpExt ftp = new ProtocolFtpExt(IPAddress.Parse(F.CameraB), F.User, F.Password);
            Assert.True(ftp.IsSuccess(ftp.Connect()));
            Assert.True(ftp.IsSuccess(ftp.DownloadFile("cam_setup.dat", back)));
            ftp.Disconnect();
            http.HttpPost("/cgi-bin/set_server", "ftpserver=0", out status, out body);
            // The text on the camera must equal what was uploaded.
            Assert.Equal("TITLE=Lobby", File.ReadAllText(back));

            string faceFile = Path.Combine(folder, "NV200_1_2_face.bin");
            File.WriteAllText(faceFile, "NEWFACE");
            TargetDeviceInfo rec = Target(F.Recorder, SystemAdmin.eSaDeviceKinds.DevRecorder, (int)SystemAdmin.ModelRecorder.MR_NV200);
            // The face file goes to the recorder; the round trip is checked by downloading the
            // recorder's property into a fresh folder.
            ret = DeviceCtrl.UploadProperty((int)SystemAdmin.ModelRecorder.MR_NV200, new TargetDeviceInfo[] { rec }, faceFile, p.Callback, 1);
            Assert.True(DeviceCtrl.IsSuccess(ret), rec.Result.ToString());
            string down = NewFolder();
            DeviceCtrl.DownloadProperty(new TargetDeviceInfo[] { rec }, down, p.Callback);
            // The downloaded face file now holds the uploaded content instead of the fixture's
            // original face data.
            Assert.Equal("NEWFACE", File.ReadAllText(Path.Combine(down, "NV200_10.77.0.4_1.30_face.bin")));
        }

        [Fact]
        public void ChangeIPMovesACameraByBootpAndWaitsForItsAnswer()
        {
            NetworkInterfaceInfo[] nics = null;
            Assert.True(Network.IsSuccess(Network.GetNetworkCardInfo(ref nics)));
            // Picks the NIC holding the PC-side address, so the change-IP job runs on the card
            // that faces the devices.
            int nic = Array.FindIndex(nics, n => ConvertIp.ToInt("10.77.0.1") == n.IPv4Address);
            DevCtrl dc = new DevCtrl(nics[nic].NicNo);
            // The detection times are set first; the calls then run in this order: InitChangeIP,
            // RequestCamChangeIP, StartChangeIP.
            dc.DetectDeviceTime = new int[] { 10000, 10000, 0, 0, 0 };
            dc.InitChangeIP();
            // The request names the camera only by MacC and gives it a new address, mask and
            // gateway; the camera's current address is never given.
            InfoIpAddr newIp = new InfoIpAddr(ConvertIp.ToInt("10.77.0.35"));
            newIp.SubnetIpAddr = ConvertIp.ToInt("255.255.255.0");
            newIp.GatewayIpAddr = ConvertIp.ToInt("10.77.0.1");
            newIp.MacAddr = ConvertMAC.ToByteArry(F.MacC);
            dc.RequestCamChangeIP(newIp);

            // With no callback, StartChangeIP has finished by the time it returns, since the state
            // and progress checks right after rely on it.
            Assert.True(dc.StartChangeIP(null));

            // The async state is kept per camera, keyed by its MAC written with dashes.
            Assert.Equal(DevCtrl.AsynchronousState.Ok, dc.GetAsyncState(ConvertMAC.ToString(newIp.MacAddr, "-")));
            Assert.Equal(100, dc.GetAsyncCurrentProgressPercent(Lorvolin.Bus.AdminConsole.AcDeviceManager.CmnDefine.eTaskTypes.CHANGE_IP));
            DeviceCtrl.StGetInfo info = null;
            // GetInfo at the new address must reach the camera whose MAC is MacC, which shows the
            // same device moved.
            Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.GetInfo(IPAddress.Parse("10.77.0.35"), 80, F.User, F.Password, ref info)));
            Assert.Equal(F.MacC, info.mac);
        }

        [Fact]
        public void OpeningOrClosingTheFtpPortFailsWhenTheCameraRefusesThePost()
        {
            CamCtrlNP24x cam = new CamCtrlNP24x();
            ProtocolHttp http = new ProtocolHttp(IPAddress.Parse(F.CameraB), 80, F.User, "wrong");
            // With a wrong password the camera refuses the setup post, and both OpenPort and
            // ClosePort must report that as a failure.
            Assert.False(DeviceCtrl.IsSuccess(cam.OpenPort(DeviceCtrl.UriSchemes.Ftp, http, string.Empty)));
            Assert.False(DeviceCtrl.IsSuccess(cam.ClosePort(DeviceCtrl.UriSchemes.Ftp, http, string.Empty)));
        }

        [Fact]
        public void UpdateFirmwareGivesADeviceWhoseFirmwareFileIsGoneAFailure()
        {
            string missing = Path.Combine(Path.GetTempPath(), "firm-" + Guid.NewGuid().ToString("N") + ".img");
            // The camera firmware list is indexed by model number, so it gets SP302+1 null slots
            // and only the SP302 slot is filled.
            System.Collections.ArrayList cams = new System.Collections.ArrayList(new object[SP302 + 1]);
            // The path is a fresh temp file name that was never created.
            cams[SP302] = new FirmVerUpInfo { m_fullPath = missing };
            TargetDeviceInfo target = Target(F.CameraA, SystemAdmin.eSaDeviceKinds.DevCamera, SP302);

            // The other two lists are empty and the callback ignores progress, so only the camera
            // entry matters here.
            DeviceCtrl.UpdateFirmware(cams, new System.Collections.ArrayList(), new System.Collections.ArrayList(), new[] { target }, d => { });

            // The failure lands in the target's Result, under the firmware-update class with the
            // file-not-found detail.
            Assert.Equal(DeviceCtrl.MakeDllRetCode((int)DeviceCtrl.eErrClasses.ErrClsUpdateFirm, (int)DeviceCtrl.eErrDetails.ErrVersionUpFileNotFoundForSystem), target.Result);
        }

        [Fact]
        public void SnapshotOfACameraIsAnImageOfTheAskedSize()
        {
            Bitmap bmp = null;
            // VGA asks for a 640 by 480 image, and the returned Bitmap is checked for exactly that
            // size.
            int ret = SACamControl.GetSnapshotCameraImage(new InfoIpAddr(ConvertIp.ToInt(F.CameraA), 80), F.User, F.Password, SP302,
                SystemAdmin.eSaImageCaptureSizeKinds.IMGCS_VGA, ref bmp);
            Assert.True(DeviceCtrl.IsSuccess(ret));
            Assert.Equal(640, bmp.Width);
            Assert.Equal(480, bmp.Height);
        }
    }
}
