/*
 * Drives the EasySetup wizard's steps through its own classes against the site
 * EasySetupSiteFixture brings up, and checks what each step leaves on the devices or on disk.
 * Every step test first calls StartOnAcPc0, which sets the process-wide EasySetup state: the NIC,
 * the main window and the abort flag. DetectCameras and SupportedCameras build the camera lists
 * that the steps read from the device manager. Tests that swap ListMergeCameraInfo or other static
 * settings put them back in finally blocks, because the device manager is shared by every test in
 * the process. The suspend test round-trips Step 3's recording conditions through the file
 * Step3Ctrl writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using EasySetup;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace AdminConsole.Tests.EasySetup
{
    /// <summary>
    /// The stand-in site for the wizard: a PoE switch (Telnet CLI, MAC table by port), two cameras of
    /// supported models on ports 1 and 2, a camera of an unsupported model on port 3, a BB camera on port 5 and a recorder on
    /// port 4 (it reports its disk sizes), a recorder reporting a zero disk size.
    /// </summary>
    public sealed class EasySetupSiteFixture : StandInNetwork
    {
        /// <summary>
        /// The switch whose MAC table maps each camera's MAC to the port set by its port= line
        /// below.
        /// </summary>
        public const string Switch = "10.77.0.5";
        public const string CameraA = "10.77.0.2", CameraB = "10.77.0.3", CameraX = "10.77.0.6", CameraBB = "10.77.0.8", Recorder = "10.77.0.4", BadRecorder = "10.77.0.7";
        /// <summary>
        /// After Step 1 changes the cameras' addresses, the tests find each camera again by these
        /// MACs.
        /// </summary>
        public const string MacA = "00:80:45:00:00:02", MacB = "00:80:45:00:00:03", MacX = "00:80:45:00:00:06", MacBB = "00:80:45:00:00:08";

        /// <summary>
        /// Each section starts with a device's address in brackets; port= is the switch port its
        /// MAC appears on in the switch's table.
        /// </summary>
        public EasySetupSiteFixture() : base("acstandin-easysetup",
                "[" + Switch + "]", "kind=switch", "model=SwitchM24PWR", "version=1.00", "mac=00:80:45:00:00:05", "user=admin", "password=12345", "telnetserver=1",
                "[" + CameraA + "]", "kind=camera", "model=NS202", "version=2.10", "mac=" + MacA, "user=admin", "password=12345", "title=Entrance", "port=1",
                "[" + CameraB + "]", "kind=camera", "model=NS202", "version=2.10", "mac=" + MacB, "user=admin", "password=12345", "title=Parking", "port=2",
                "[" + CameraX + "]", "kind=camera", "model=VP101", "version=1.00", "mac=" + MacX, "user=admin", "password=12345", "port=3",
                // a BB camera as shipped: no administrator until Step 1 registers one
                "[" + CameraBB + "]", "kind=camera", "model=SW316", "version=1.00", "mac=" + MacBB, "title=Lobby", "port=5",
                "[" + Recorder + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=00:80:45:00:00:04", "user=admin", "password=12345",
                "camport=10.77.0.14", "camportmac=00:80:45:00:01:04", "port=4", "hdd.2=450", "hdd.3=1000", "hdd.4=900", "hdd.5=2", "hdd.6=0", "hdd.7=600", "hdd.20=SINGLE",
                "[" + BadRecorder + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=00:80:45:00:00:07", "user=admin", "password=12345",
                "camport=10.77.0.17", "camportmac=00:80:45:00:01:07", "hdd.3=1000", "hdd.4=0", "hdd.5=2")
        {
        }
    }

    /// <summary>Step 1 to 4 of the wizard against the device stand-in, through EasySetup's own classes.</summary>
    [Collection("EasySetup")]
    public class EasySetupFlowTests : IClassFixture<EasySetupSiteFixture>
    {
        /// <summary>The PC side as EasySetup sees it: the one NIC acpc0 (NIC_NAME) and the main window.</summary>
        private static void StartOnAcPc0()
        {
            // Every flow test starts here, so EasySetup is set up the same way whichever test ran
            // before.
            EasySetupStart.Init();
            // as in a new EasySetup process: a suspend test before this one leaves the camera control aborted
            Lorvolin.Bus.AdminConsole.AcCamCtrl.SACamControl.IsAbort(false);
            DeviceManager.NIC_NAME = "acpc0";
            // With the NIC name set to acpc0, detection must return 1; later calls take the NIC
            // number from deviceManager.LocalNicInfo.
            Assert.Equal(1, new CommonParts().pubDetectNicInfo());
            // The main window is made only once per process, and later tests reuse the one already
            // set.
            if (null == EasySetupMain.mainWindow)
            {
                EasySetupMain.mainWindow = new MainWindow();
                // InitializeEasySetup (MainWindow_Shown) makes the step screens.
                typeof(MainWindow).GetField("step1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(EasySetupMain.mainWindow, new Step1Ctrl());
            }
        }

        private static List<DetectedDeviceInfoCamera> DetectCameras(int count)
        {
            List<DetectedDeviceInfoCamera> found = new List<DetectedDeviceInfoCamera>();
            CommonParts parts = new CommonParts();
            // Detection runs in the background and calls back once per device; the lock keeps
            // found consistent between this callback and the polling loop below.
            Assert.True(parts.pubRealTimeDetectDevices(EasySetupMain.deviceManager.LocalNicInfo.NicNo, DeviceCtrl.DetectDeviceType.Camera, (kind, device) =>
            {
                lock (found) { if (device is DetectedDeviceInfoCamera) { found.Add((DetectedDeviceInfoCamera)device); } }
            }));
            try
            {
                // Polls every 200 ms for up to 20 seconds and stops as soon as count cameras are
                // in. On timeout the short list is returned, and the caller's count check fails.
                DateTime end = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < end) { lock (found) { if (count <= found.Count) { break; } } Thread.Sleep(200); }
            }
            finally
            {
                // Detection is stopped in finally, so a failing wait does not leave it running
                // into the next test.
                parts.pubStopDetectDevice();
            }
            return found;
        }

        [Fact]
        public void Step1_CamerasGetTheirSwitchPortAddress_AndAnUnsupportedModelIsLeftOut()
        {
            StartOnAcPc0();
            // A model that EasySetup.xml's SupportModels leaves out is removed like this at start.
            DeviceCtrl.RemoveModel(Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds.DevCamera, (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelCamera.MC_VP101);
            MNOControl mno;
            // The switch control is created from the switch's address, and GetMacAddressTable then
            // reads its MAC-to-port table.
            Assert.True(MNOControl.IsSuccess(MNOControl.CreateInstance(ConvertIp.ToInt(IPAddress.Parse(EasySetupSiteFixture.Switch)), out mno)));
            List<MacAddressInformation> table = null;
            Assert.True(EasySetupMain.deviceManager.GetMacAddressTable(mno, ref table));

            List<MergeCameraInfo> cameras = new List<MergeCameraInfo>();
            foreach (DetectedDeviceInfoCamera found in DetectCameras(4))
            {
                // The table holds MACs written with colons, so the detected MAC is formatted the
                // same way before matching.
                MacAddressInformation port = table.Find(m => m.MacAddress == ConvertMAC.ToString(found.MacAddr, ":"));
                int devType = -1, modelNo = -1;
                // A camera is kept only if the switch knows its port, its model name maps to a
                // model number, and that number is of the camera kind.
                if (null == port || !DeviceInfoBasic.ChangeModelNo(found.ModelName, ref devType, ref modelNo)
                    || (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds.DevCamera != devType) { continue; }
                MergeCameraInfo camera = new MergeCameraInfo(found, port);
                camera.DevType = devType;
                camera.ModelNo = modelNo;
                cameras.Add(camera);
            }
            // Four cameras pass: A, B, the VP101 camera and the BB camera. VP101 is not dropped
            // here; the address update leaves it out later.
            Assert.Equal(4, cameras.Count);
            string start = DeviceManager.CAM_IPv4_ADDRESS_START;
            List<MergeCameraInfo> saved = EasySetupMain.deviceManager.ListMergeCameraInfo;
            // Addresses are handed out from .101 upward, so A on port 1 gets .101 and B on port 2
            // gets .102.
            DeviceManager.CAM_IPv4_ADDRESS_START = "10.77.0.101";
            EasySetupMain.deviceManager.ListMergeCameraInfo = cameras;
            try
            {
                // pubUpdtIPAddressOfCamera reads the swapped list and start address from the
                // device manager; both are restored in finally even if it fails.
                Assert.True(new CommonParts().pubUpdtIPAddressOfCamera(EasySetupMain.deviceManager.LocalNicInfo.NicNo));
            }
            finally
            {
                DeviceManager.CAM_IPv4_ADDRESS_START = start;
                EasySetupMain.deviceManager.ListMergeCameraInfo = saved;
            }
            // A second detection reads each camera's address after the update, as MAC=address
            // strings.
            List<string> now = DetectCameras(4).ConvertAll(c => ConvertMAC.ToString(c.MacAddr, ":") + "=" + ConvertIp.ToString(c.IpAddr));
            Assert.Contains(EasySetupSiteFixture.MacA + "=10.77.0.101", now);
            Assert.Contains(EasySetupSiteFixture.MacB + "=10.77.0.102", now);
            // The VP101 camera keeps its old address, because its model was removed from the
            // table.
            Assert.Contains(EasySetupSiteFixture.MacX + "=" + EasySetupSiteFixture.CameraX, now);
            // the BB camera is readdressed too, and now has the administrator EasySetup registered
            string bb = now.Single(c => c.StartsWith(EasySetupSiteFixture.MacBB)).Split('=')[1];
            // Only the prefix of the BB camera's new address is checked, not its exact value.
            Assert.StartsWith("10.77.0.1", bb);
            WebResult check = new ProtocolHttp(IPAddress.Parse(bb), 80, "admin", "12345").HttpGet("/cgi-bin/regist_user?mode=check", StdProtocolCommon.ResponseTypes.Text);
            // need=0 is the camera's answer to the check once no further registration is needed.
            Assert.Equal("need=0", check.ResponseString.Trim());
        }

        private static List<MergeCameraInfo> SupportedCameras()
        {
            List<MergeCameraInfo> cameras = new List<MergeCameraInfo>();
            foreach (DetectedDeviceInfoCamera found in DetectCameras(4))
            {
                int devType = -1, modelNo = -1;
                string mac = ConvertMAC.ToString(found.MacAddr, ":");
                // Only cameras A and B are taken. This list is built without the switch table, so
                // the port number comes from the MAC instead.
                if ((EasySetupSiteFixture.MacA != mac && EasySetupSiteFixture.MacB != mac) || !DeviceInfoBasic.ChangeModelNo(found.ModelName, ref devType, ref modelNo)) { continue; }
                MergeCameraInfo camera = new MergeCameraInfo(found);
                camera.DevType = devType;
                camera.ModelNo = modelNo;
                camera.PortNo = EasySetupSiteFixture.MacA == mac ? 1 : 2;
                cameras.Add(camera);
            }
            // Sorted by port so that index 0 is camera A, whose title Step 2 expects to read as
            // Entrance.
            cameras.Sort((a, b) => a.PortNo - b.PortNo);
            return cameras;
        }

        [Fact]
        public void Step2_ShowsEachCamerasSnapshot_AndItsTitleFromTheCamera()
        {
            StartOnAcPc0();
            List<MergeCameraInfo> saved = EasySetupMain.deviceManager.ListMergeCameraInfo;
            EasySetupMain.deviceManager.ListMergeCameraInfo = SupportedCameras();
            try
            {
                Assert.Equal(2, EasySetupMain.deviceManager.ListMergeCameraInfo.Count);
                string title = null;
                // prvtDownloadCameraTitle reads the title from the camera itself; for camera A
                // that is Entrance.
                Assert.True(DeviceCtrl.IsSuccess(EasySetupMain.deviceManager.prvtDownloadCameraTitle(EasySetupMain.deviceManager.ListMergeCameraInfo[0], ref title)));
                Assert.Equal("Entrance", title);

                Step2Ctrl step2 = new Step2Ctrl();
                // Fills the screen from the swapped camera list: one thumbnail box per camera, and
                // none marked as an error.
                step2.pubGetCameraInfoAndSetToScreen();
                Assert.False(EasySetupMain.deviceManager.IsExistErrorItemOfTumbnail());
                List<PictureBoxThumbnail> boxes = new List<PictureBoxThumbnail>(step2.ThumbnailBoxes);
                Assert.Equal(2, boxes.Count);
                // Thumbnails are loaded as images 320 pixels wide.
                Assert.Equal(320, boxes[0].Image.Width);
            }
            finally
            {
                EasySetupMain.deviceManager.ListMergeCameraInfo = saved;
            }
        }

        private static double Step3HddCapacity(string recorderIp)
        {
            DeviceCtrl.StGetInfo info = null;
            Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.GetInfo(IPAddress.Parse(recorderIp), 80, "admin", "12345", ref info)));
            MergeRecorderInfo recorder = new MergeRecorderInfo(info, (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_NV200);
            // as Step1's recorder detection by CGI fills it in
            recorder.DevType = (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds.DevRecorder;
            recorder.ModelNo = (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_NV200;
            recorder.RecPortPC.IpAddr = ConvertIp.ToInt(IPAddress.Parse(recorderIp));
            recorder.RecPortPC.CamVersion = info.ver;
            // CreateRecorderControl must return a control for the NV200; the property object is
            // then made from the same entry and control.
            SARecControl rec = EasySetupMain.deviceManager.CreateRecorderControl(recorder);
            Assert.NotNull(rec);
            PropRecorder prop = (PropRecorder)EasySetupMain.deviceManager.CreateRecorderProperty(recorder, rec);
            Step3Ctrl step3 = new Step3Ctrl();
            // CreateControl must run before pubMakeScreenComponentOfStep3, which builds the screen
            // and takes the disk size from the recorder.
            step3.CreateControl();
            step3.pubMakeScreenComponentOfStep3(rec, ref prop);
            // _HDDCapacity is private, so it is read by reflection once the screen is built.
            return (double)typeof(Step3Ctrl).GetField("_HDDCapacity", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(step3);
        }

        [Fact]
        public void Step3_TakesTheDiskSizeTheRecorderReports_AndRefusesANonPositiveOne()
        {
            StartOnAcPc0();
            // Step 3 keeps 900 from the good recorder's report, while the bad recorder's report
            // leaves the capacity at 0.
            Assert.Equal(900.0, Step3HddCapacity(EasySetupSiteFixture.Recorder));
            Assert.Equal(0.0, Step3HddCapacity(EasySetupSiteFixture.BadRecorder));
        }

        [Fact]
        public void Step4_WritesTheAdminConsoleFiles()
        {
            StartOnAcPc0();
            List<MergeCameraInfo> saved = EasySetupMain.deviceManager.ListMergeCameraInfo;
            EasySetupMain.deviceManager.ListMergeCameraInfo = SupportedCameras();
            // The output folder is on the Desktop and named by a wording entry, so the test finds
            // it, and later deletes it, by that same word.
            string results = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), SharedInstance.WordingCtrl.GetWord(1505));
            try
            {
                // The camera management table is built first, and Step 4 writes the AdminConsole
                // files after it.
                Assert.True(new CommonParts().pubMakeCameraManagementTable());
                Assert.True(new Step4Ctrl().pubOutputCoordinatedFileOfAdminConsole());
                Assert.NotEmpty(Directory.GetFiles(results, "*", SearchOption.AllDirectories));
            }
            finally
            {
                EasySetupMain.deviceManager.ListMergeCameraInfo = saved;
                // Clears the management table too, so the next test starts without this test's
                // cameras.
                EasySetupMain.deviceManager.TableCameraManager.Clear();
                if (Directory.Exists(results)) { Directory.Delete(results, true); }
            }
        }
    }
}

namespace AdminConsole.Tests.EasySetup
{
    /// <summary>
    /// Shares the EasySetup collection with the flow tests, so it never runs in parallel with them
    /// while it changes the process's current directory.
    /// </summary>
    [Collection("EasySetup")]
    public class EasySetupSuspendTests
    {
        [Fact]
        public void Suspend_KeepsTheRecordingConditions_ForTheNextStart()
        {
            EasySetupStart.Init();
            // A fresh folder with a Datas subfolder becomes the current directory, so the rec-info
            // file is written and read there and removed afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "EasySetupRecInfo" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Datas"));
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                // what MainWindow's suspend does once Step3 has been shown
                Step3Ctrl step3 = new Step3Ctrl();
                Step3Ctrl.Step3SelectParam conditions = step3.stStep3SelectParam;
                conditions._firstSetflag = true;
                // 64 resolution slots with only slot 1 set, to 3; that slot is checked after the
                // round trip.
                conditions._CamResolution = new int[64];
                conditions._CamResolution[1] = 3;
                conditions._PreservDays = 12;
                conditions._RecMode = 1;
                conditions._ScheRecStartHour1 = 8;
                conditions._ScheRecEndHour1 = 18;
                // The conditions are handed to Step3Load before they are written.
                step3.Step3Load(conditions);
                // pubOutputRecInfoComponent writes the loaded conditions, and a new Step3Ctrl then
                // reads them back from the file.
                Assert.True(step3.pubOutputRecInfoComponent());

                int err = 0;
                bool recInfoErr = false;
                Step3Ctrl.Step3SelectParam back = new Step3Ctrl().pubGetRecInfoFromFile(ref err, ref recInfoErr);
                // err must be 0, and every field set above must come back unchanged.
                Assert.Equal(0, err);
                Assert.Equal(12, back._PreservDays);
                Assert.Equal(1, back._RecMode);
                Assert.Equal(8, back._ScheRecStartHour1);
                Assert.Equal(18, back._ScheRecEndHour1);
                Assert.Equal(3, back._CamResolution[1]);
            }
            finally
            {
                // Restores the working directory first, then removes the folder along with
                // everything written into it.
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }
    }
}
