using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EasySetup;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace AdminConsole.Tests.EasySetup
{
    /// <summary>Two cameras on switch ports 1 and 2 and an ND400 recorder on port 4 reporting its disk sizes (GB).</summary>
    public sealed class EasySetupStepSiteFixture : StandInNetwork
    {
        /// <summary>
        /// These addresses and MACs match the fixture's device entries, and the tests look up tree
        /// nodes by these MACs.
        /// </summary>
        public const string CameraA = "10.77.0.2", CameraB = "10.77.0.3", Recorder = "10.77.0.4";
        public const string MacA = "00:80:45:00:00:02", MacB = "00:80:45:00:00:03";
        /// <summary>
        /// Passed to the recorder as hdd.4; Step3 is expected to report exactly this figure as
        /// HDDCapacity.
        /// </summary>
        public const int DiskSize = 900;

        public EasySetupStepSiteFixture() : base("acstandin-easysetupsteps",
                "[" + CameraA + "]", "kind=camera", "model=NS202", "version=2.10", "mac=" + MacA, "user=admin", "password=12345", "title=Entrance", "port=1",
                "[" + CameraB + "]", "kind=camera", "model=NS202", "version=2.10", "mac=" + MacB, "user=admin", "password=12345", "title=Parking", "port=2",
                "[" + Recorder + "]", "kind=recorder", "model=ND400", "version=1.30", "mac=00:80:45:00:00:04", "user=admin", "password=12345",
                "camport=10.77.0.14", "camportmac=00:80:45:00:01:04", "port=4",
                "hdd.2=450", "hdd.3=1000", "hdd.4=" + DiskSize, "hdd.5=2", "hdd.6=0", "hdd.7=600", "hdd.20=SINGLE")
        {
        }
    }

    /// <summary>Steps 2 and 3 of the wizard and its Back and Reload buttons, through MainWindow's own handlers.</summary>
    [Collection("EasySetup")]
    public class EasySetupStepTests : IClassFixture<EasySetupStepSiteFixture>, IDisposable
    {
        /// <summary>
        /// The step controls, screen number and handlers are private instance members of
        /// MainWindow, so they are reached only through these flags.
        /// </summary>
        private const BindingFlags Inner = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly List<MergeCameraInfo> m_cameras;
        private readonly List<MergeRecorderInfo> m_recorders;
        private readonly MainWindow m_window;

        /// <summary>
        /// MainWindow as InitializeEasySetup leaves it (step screens made, their messages wired) with the
        /// site's cameras and recorder in the device lists, as Step1 leaves them.
        /// </summary>
        public EasySetupStepTests()
        {
            EasySetupStart.Init();
            DeviceManager.NIC_NAME = "acpc0";
            Assert.Equal(1, new CommonParts().pubDetectNicInfo());
            EasySetupMain.IsLinkUpOK = true;
            // The window is a static of EasySetupMain and is made once. Later test instances reuse
            // it, along with its handle.
            if (null == EasySetupMain.mainWindow)
            {
                EasySetupMain.mainWindow = new MainWindow();
            }
            m_window = EasySetupMain.mainWindow;
            // the handlers Invoke onto the window: it needs its handle
            Assert.NotEqual(IntPtr.Zero, m_window.Handle);
            // New step controls for every test, so no step state carries over from an earlier
            // test.
            Step1Ctrl step1 = new Step1Ctrl();
            Step2Ctrl step2 = new Step2Ctrl();
            Step3Ctrl step3 = new Step3Ctrl();
            Set("step1", step1);
            Set("step2", step2);
            Set("step3", step3);
            // ScreenTransition is looked up by name and made with nonPublic set to true, because
            // the test cannot name the type or call its constructor directly.
            Set("screenTransition", Activator.CreateInstance(typeof(MainWindow).Assembly.GetType("EasySetup.ScreenTransition"), true));
            // Hooks each step's message event to the window's private handler by name, as
            // InitializeEasySetup does, so messages the step raises reach the window.
            step2.onMessageEventOccured += (CommonParts.MessageEventHandler)Delegate.CreateDelegate(typeof(CommonParts.MessageEventHandler), m_window, "step2_onMessageEventOccured");
            step3.onMessageEventOccured += (CommonParts.MessageEventHandler)Delegate.CreateDelegate(typeof(CommonParts.MessageEventHandler), m_window, "step3_onMessageEventOccured");
            // Gives each step control its handle before the handlers use the control.
            step1.CreateControl();
            step2.CreateControl();
            step3.CreateControl();

            DeviceManager devices = EasySetupMain.deviceManager;
            // The current lists are kept here so that Dispose can restore them after the test
            // replaces them.
            m_cameras = devices.ListMergeCameraInfo;
            m_recorders = devices.ListMergeRecorderInfo;
            devices.ListMergeCameraInfo = new List<MergeCameraInfo>
            {
                Camera(EasySetupStepSiteFixture.CameraA, EasySetupStepSiteFixture.MacA, 1, "Entrance"),
                Camera(EasySetupStepSiteFixture.CameraB, EasySetupStepSiteFixture.MacB, 2, "Parking"),
            };
            // The recorder is built from a live getinfo reply, so the fixture must be up before
            // this runs.
            devices.ListMergeRecorderInfo = new List<MergeRecorderInfo> { Recorder(EasySetupStepSiteFixture.Recorder) };
        }

        public void Dispose()
        {
            EasySetupMain.deviceManager.ListMergeCameraInfo = m_cameras;
            EasySetupMain.deviceManager.ListMergeRecorderInfo = m_recorders;
            // The tables are cleared so each test starts with empty ones; the reload test counts
            // entries in the camera table.
            EasySetupMain.deviceManager.TableCameraManager.Clear();
            EasySetupMain.deviceManager.TableRecorderManager.Clear();
        }

        private void Set(string field, object value)
        {
            typeof(MainWindow).GetField(field, Inner).SetValue(m_window, value);
        }

        private T Get<T>(object target, string field)
        {
            // Public is added so public fields, such as those on Step3, are found as well. The
            // lookup uses the runtime type of target.
            return (T)target.GetType().GetField(field, Inner | BindingFlags.Public).GetValue(target);
        }

        private object Call(string method)
        {
            // Runs a parameterless private method of the window on this thread and returns its
            // result boxed.
            return typeof(MainWindow).GetMethod(method, Inner).Invoke(m_window, null);
        }

        private Step2Ctrl Step2 { get { return Get<Step2Ctrl>(m_window, "step2"); } }
        private Step3Ctrl Step3 { get { return Get<Step3Ctrl>(m_window, "step3"); } }
        /// <summary>
        /// The wizard's screen number, which is 1, 2 or 3 in these tests.
        /// </summary>
        private int Screen { get { return Get<int>(m_window, "current_screenid"); } }

        /// <summary>A camera as Step1's BOOTP detection and switch port table give it.</summary>
        private static MergeCameraInfo Camera(string ip, string mac, int port, string title)
        {
            // Only the fields the steps read are filled in. ModelNo is MC_NS202, which matches the
            // CamModel entries that KBytesPerSecond looks up.
            MergeCameraInfo camera = new MergeCameraInfo();
            camera.IpAddr = ConvertIp.ToInt(IPAddress.Parse(ip));
            camera.MacAddr = ConvertMAC.ToByteArry(mac);
            camera.ModelName = "NS202";
            camera.CamVersion = "2.10";
            camera.HttpPortNo = 80;
            camera.DevType = (int)SystemAdmin.eSaDeviceKinds.DevCamera;
            camera.ModelNo = (int)SystemAdmin.ModelCamera.MC_NS202;
            camera.PortNo = port;
            camera.CameraTitle = title;
            return camera;
        }

        /// <summary>The recorder as Step1's detection by CGI gives it.</summary>
        private static MergeRecorderInfo Recorder(string ip)
        {
            DeviceCtrl.StGetInfo info = null;
            Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.GetInfo(IPAddress.Parse(ip), 80, "admin", "12345", ref info)));
            MergeRecorderInfo recorder = new MergeRecorderInfo(info, (int)SystemAdmin.ModelRecorder.MR_ND400);
            recorder.DevType = (int)SystemAdmin.eSaDeviceKinds.DevRecorder;
            recorder.ModelNo = (int)SystemAdmin.ModelRecorder.MR_ND400;
            // The PC-side port gets the recorder's address and its getinfo version. Setting
            // CamVersion to null is how a later test stands in for a recorder that never
            // connected.
            recorder.RecPortPC.IpAddr = ConvertIp.ToInt(IPAddress.Parse(ip));
            recorder.RecPortPC.CamVersion = info.ver;
            recorder.PortNo = 4;
            return recorder;
        }

        /// <summary>Runs the window's messages (the handlers' threads Invoke onto it) until done.</summary>
        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            // DoEvents runs the Invoke calls queued by the handlers' threads on this thread, which
            // owns the window. The wait gives up after 30 seconds, and the final assert reports a
            // timeout.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>Step1 → Step2 as threadChangeScreenStep1toStep2 does it: the screen, the tables, the thumbnails.</summary>
        private void ToStep2()
        {
            // Both calls run on the test thread, one after the other. The second fills the camera
            // table and the thumbnails.
            Call("showStep2Screen");
            Call("threadGetAndSetCameraInfo");
            Assert.Equal(2, Screen);
        }

        /// <summary>Step2 → Step3 by the Forward button.</summary>
        private void ToStep3()
        {
            // Calls the click handler directly. Its work continues on worker threads, which is why
            // the Pump below is needed.
            typeof(MainWindow).GetMethod("btnForward_Click", Inner).Invoke(m_window, new object[] { null, EventArgs.Empty });
            // Step3 counts as ready when the screen is 3, the disk size has been read and the
            // progress form has closed.
            Pump(() => 3 == Screen && 0 < Step3.HDDCapacity && null == m_window.ProgressFormObj);
        }

        private void Back()
        {
            // Runs on the test thread; when Back shows message boxes, the caller's timer answers
            // them.
            typeof(MainWindow).GetMethod("btnBack_Click", Inner).Invoke(m_window, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// What the two NS202 cameras record per second (kB) at the quality, rate and resolution given, from
        /// EasySetupCamRecInfo.xml: MPEG bit rate (kbps) times the capacity factor, over 8 bits.
        /// </summary>
        private static double KBytesPerSecond(string quality, string rate, string resolution)
        {
            // Step3's lists: bit rate by index (kbps) and the capacity factor by index
            int[] kbps = { 64, 128, 256, 384, 512, 768, 1024, 1536, 2048, 3072, 4096, 6144, 6144, 4096, 8192 };
            // ImageCapacityFactor in the XML is an index into this array, just as BitRate is an
            // index into kbps.
            double[] factor = { 1, 1.15, 1.3 };
            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(SharedInstance.DataPath, "EasySetupCamRecInfo.xml"));
            // The path is quality, then rate, then the NS202 model, then resolution, then RecInfo.
            XmlElement info = (XmlElement)xml.SelectSingleNode(string.Format("xml_data/ImageQuality/{0}/{1}/CamModel[@ModelCamera='MC_NS202']/{2}/RecInfo", quality, rate, resolution));
            // Example: BitRate index 4 with factor index 1 gives 2 × 512 × 1.15 / 8 = 147.2 kB/s
            // for the two cameras together.
            return 2 * kbps[int.Parse(info.GetAttribute("BitRate"))] * factor[int.Parse(info.GetAttribute("ImageCapacityFactor"))] / 8;
        }

        [Fact]
        public void Step3_RetentionDaysAreWhatTheDiskSizeAndTheCamerasRatesGive_AndAScheduleEndingBeforeItStartsIsRefused()
        {
            ToStep2();
            ToStep3();
            Step3Ctrl step3 = Step3;
            Assert.Equal(EasySetupStepSiteFixture.DiskSize, step3.HDDCapacity);
            // First visit: normal quality, 3 ips, VGA, schedule recording 0:00-24:00. The days the disk
            // holds: the disk (GB, less ND400's management area of 6 %) over a day's recording.
            double day = KBytesPerSecond("Normal", "RecRate3", "ResolutionVGA") * 3600 * 24;
            // Example: 900 GB × 0.94 = 846 GB, which is 846,000,000 kB. At 147.2 kB/s a day is
            // 12,718,080 kB, so the floor gives 66 days.
            Assert.Equal((int)Math.Floor(EasySetupStepSiteFixture.DiskSize * 0.94 * 1000 * 1000 / day), step3.stStep3SelectParam._PreservDays);
            // The shortest offered: every camera at high quality, 30 ips, the default resolution (QVGA).
            double most = KBytesPerSecond("High", "RecRate30", "ResolutionQVGA") * 3600 * 24;
            // PreservDaysMin comes from the highest-rate settings offered, so it is the smallest
            // day count.
            Assert.Equal((int)Math.Floor(EasySetupStepSiteFixture.DiskSize * 0.94 * 1000 * 1000 / most), step3.PreservDaysMin);
            Assert.True(step3.pjudgeUpload());
            // Each camera's own resolution counts (both at SXVGA now).
            foreach (ComboBox resolution in Get<ComboBox[]>(step3, "cbocboResolutions").Take(2))
            {
                // Changing a selection recomputes _PreservDays straight away, without pressing
                // Forward.
                resolution.SelectedItem = CmnForm.GetWord(8223);
            }
            int allDay = (int)Math.Floor(EasySetupStepSiteFixture.DiskSize * 0.94 * 1000 * 1000 / (KBytesPerSecond("Normal", "RecRate3", "ResolutionSXVGA") * 3600 * 24));
            Assert.Equal(allDay, step3.stStep3SelectParam._PreservDays);
            // Recording on motion alone keeps the pictures longer; motion besides the all-day schedule does not.
            ComboBox mode = Get<ComboBox>(step3, "cmbRecordingMode");
            mode.SelectedIndex = 1;
            Assert.True(allDay < step3.stStep3SelectParam._PreservDays);
            mode.SelectedIndex = 2;
            Assert.Equal(allDay, step3.stStep3SelectParam._PreservDays);

            ComboBox startHour = Get<ComboBox>(step3, "cboStartTimeHour1");
            ComboBox endHour = Get<ComboBox>(step3, "cboEndTimeHour1");
            // Start index 20 after end index 8 makes the schedule end before it starts.
            // pjudgeUpload then fails, Forward is disabled and an error message is shown. Setting
            // the start to index 6 makes the schedule valid again.
            startHour.SelectedIndex = 20;
            endHour.SelectedIndex = 8;
            Assert.False(step3.pjudgeUpload());
            Assert.False(m_window.btnForward.Enabled);
            Assert.NotEqual(string.Empty, m_window.lblErrMsg_1.Text);
            startHour.SelectedIndex = 6;
            Assert.True(step3.pjudgeUpload());
        }

        [Fact]
        public void Forward_AtStep3_StaysDisabledWhileTheUpdateThreadRuns_AndIsEnabledAgainWhenItEnds()
        {
            ToStep2();
            ToStep3();
            Assert.True(m_window.btnForward.Enabled);
            bool asked = false;
            // A WinForms timer ticks on this thread inside the message loops run by Pump and by
            // the modal box. It treats a form whose type is declared inside MessageBox as the box
            // and answers it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (typeof(MessageBox) == f.GetType().DeclaringType) { asked = true; f.DialogResult = DialogResult.No; break; }
                    }
                };
                // The click starts the update thread and returns. Forward is checked at once,
                // before the timer can answer anything.
                typeof(MainWindow).GetMethod("btnForward_Click", Inner).Invoke(m_window, new object[] { null, EventArgs.Empty });
                // the update thread runs on: a second click now would start a second update
                Assert.False(m_window.btnForward.Enabled);
                timer.Start();
                // declining the thread's confirmation ends it on Step3
                Pump(() => asked && m_window.btnForward.Enabled);
            }
            Assert.Equal(3, Screen);
        }

        [Fact]
        public void Back_FromStep3_ShowsStep2WithItsTitlesAndSnapshots_AndForwardAgainKeepsTheRetentionDays()
        {
            ToStep2();
            // vwDeviceTree is Step2's tree, and its nodes are looked up by MAC.
            NetworkTreeView tree = Get<NetworkTreeView>(Step2, "vwDeviceTree");
            NetworkTreeNode node = tree.GetNode(EasySetupStepSiteFixture.MacA);
            // typed into the camera's title box
            tree.Controls.OfType<CameraTitleTextBox>().Single(box => node == box.Tag).Text = "Gate";
            ToStep3();
            // Setting the spinner changes _PreservDays directly; the next visit to Step3 must keep
            // this value rather than recompute it.
            Get<NumericUpDown>(Step3, "nuPreserveDay").Value = Step3.PreservDaysMin + 1;
            int days = Step3.stStep3SelectParam._PreservDays;
            Assert.Equal(Step3.PreservDaysMin + 1, days);

            Back();
            Assert.Equal(2, Screen);
            // Back puts the Step2 control back among the window's controls.
            Assert.Contains(Step2, m_window.Controls.Cast<Control>());
            Assert.Equal("Gate", tree.GetNode(EasySetupStepSiteFixture.MacA).Title);
            Assert.All(Step2.ThumbnailBoxes, box => Assert.NotNull(box.Image));

            ToStep3();
            Assert.Equal(days, Step3.stStep3SelectParam._PreservDays);
        }

        [Fact]
        public void Step2_ShowsACameraWhoseSnapshotArrivedAsOk_AndOneWhoseSnapshotFailedAsNg()
        {
            // a third camera at an address where no device answers
            EasySetupMain.deviceManager.ListMergeCameraInfo.Add(Camera("10.77.0.9", "00:80:45:00:00:09", 3, "Gone"));
            ToStep2();
            NetworkTreeView tree = Get<NetworkTreeView>(Step2, "vwDeviceTree");
            Assert.Equal(DeviceStates.OK, tree.GetNode(EasySetupStepSiteFixture.MacA).DeviceState);
            Assert.Equal(DeviceStates.OK, tree.GetNode(EasySetupStepSiteFixture.MacB).DeviceState);
            Assert.Equal(DeviceStates.NG, tree.GetNode("00:80:45:00:00:09").DeviceState);
        }

        [Fact]
        public void Back_FromStep2ToStep1_DropsARecorderThatDidNotConnect_AndKeepsTheCameras()
        {
            // A recorder that never answered getinfo: no version, so no control for it.
            EasySetupMain.deviceManager.ListMergeRecorderInfo[0].RecPortPC.CamVersion = null;
            ToStep2();
            // Step2 records that the recorder could not be reached.
            Assert.True(Step2.IsErrorConnectRecorder);

            // Back shows its box modally on this thread. The timer, ticking inside that box's
            // message loop, closes it and counts it.
            int boxes = 0;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (typeof(MessageBox) == f.GetType().DeclaringType) { boxes++; f.Close(); break; }
                    }
                };
                timer.Start();
                Back();
            }
            Assert.Equal(1, boxes);
            Assert.Equal(1, Screen);
            // The recorder that never connected is dropped, while both cameras stay in the list.
            Assert.Empty(EasySetupMain.deviceManager.ListMergeRecorderInfo);
            Assert.Equal(2, EasySetupMain.deviceManager.ListMergeCameraInfo.Count);
        }

        [Fact]
        public void Reload_AtStep2_FetchesTheCamerasSnapshotsAgain()
        {
            ToStep2();
            // as after a fetch that failed
            foreach (MergeCameraInfo camera in EasySetupMain.deviceManager.ListMergeCameraInfo) { camera.ThumbnailResult = -1; }
            // With every camera's result at -1, the check reports false.
            Assert.False((bool)Call("prvtCheckGetThumnail"));

            typeof(MainWindow).GetMethod("btnReload_Click", Inner).Invoke(m_window, new object[] { null, EventArgs.Empty });
            // m_reloadSeq is the reload thread; the wait ends once it exists and has finished.
            Pump(() => null != m_window.m_reloadSeq && !m_window.m_reloadSeq.IsAlive);
            Assert.True((bool)Call("prvtCheckGetThumnail"));
            Assert.All(Step2.ThumbnailBoxes, box => Assert.NotNull(box.Image));
            // After the reload the camera table holds two entries, matching the two cameras in the
            // list.
            Assert.Equal(2, EasySetupMain.deviceManager.TableCameraManager.Count);
        }
    }
}
