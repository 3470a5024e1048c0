/*
 * Prepares the process for the setup wizard's tests and checks its start-up, steps 1, 2 and 4, and
 * the state files step 1 writes. EasySetupStart.Init repeats, under a lock and only once per
 * process, what the wizard's Main sets up: the log, the words and a device manager loaded from
 * EasySetup.xml. Later calls only reset the language and the word table. EasySetupProcessState is
 * the fixture of the EasySetup collection: it saves the process-wide static state before the
 * collection's first test and restores it after the last. Tests that touch files work in temporary
 * or named folders and remove them in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using EasySetup;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Xunit;

namespace AdminConsole.Tests.EasySetup
{
    /// <summary>What EasySetupMain.Main sets up before the wizard runs: log, words, device manager.</summary>
    internal static class EasySetupStart
    {
        /// <summary>
        /// Keeps concurrent Init calls from building the log, words or device manager twice.
        /// </summary>
        private static readonly object s_lock = new object();
        /// <summary>
        /// The word table is loaded once and handed back to SharedInstance on every Init.
        /// </summary>
        private static WordingCtrl s_words;

        public static void Init()
        {
            lock (s_lock)
            {
                if (null == SharedInstance.AppLog)
                {
                    // The log goes to the temp folder, and only the first Init creates it.
                    SharedInstance.AppLog = new AppLogCtrl(Path.Combine(Path.GetTempPath(), "EasySetupTests.log"));
                }
                // EasySetup's own words, whatever another part's tests loaded before.
                SharedInstance.Language = WordingCtrl.LanguageType.ENG;
                if (null == s_words)
                {
                    WordingCtrl words = new WordingCtrl();
                    // A return of 0 counts as success, and both the common words and the wizard's
                    // words are read.
                    Assert.Equal(0, words.LoadFile((int)SharedInstance.Language,
                        new string[] { Path.Combine(SharedInstance.DataPath, "words_Common.csv"), Path.Combine(SharedInstance.DataPath, "words_EasySetup.csv") }));
                    s_words = words;
                }
                SharedInstance.WordingCtrl = s_words;
                // The device manager is built once and shared by every later test, so tests save
                // and restore whatever they change in it.
                if (null == EasySetupMain.deviceManager)
                {
                    EasySetupMain.deviceManager = new DeviceManager();
                    // The test fails here if EasySetup.xml cannot be read.
                    Assert.True(LoadEasySetupXml());
                    EasySetupMain.deviceManager.makeDeviceIconTbl();
                }
            }
        }

        /// <summary>
        /// Calls EasySetupMain's private static loader and passes on its result, so tests can
        /// reload the XML at will.
        /// </summary>
        public static bool LoadEasySetupXml()
        {
            MethodInfo load = typeof(EasySetupMain).GetMethod("prvtLoadEasySetupXMLFile", BindingFlags.NonPublic | BindingFlags.Static);
            return (bool)load.Invoke(null, null);
        }
    }

    /// <summary>
    /// EasySetup's start changes the whole process: SharedInstance's words, language, log and default
    /// accounts, and the models EasySetup.xml leaves out are removed from DeviceCtrl's and
    /// SADeviceProperty's model tables. The other parts' tests run in the same process, so all of it is
    /// given back as it was once EasySetup's tests are done.
    /// </summary>
    public sealed class EasySetupProcessState : IDisposable
    {
        /// <summary>
        /// Each writable public static property of SharedInstance, with its value when the fixture
        /// was made.
        /// </summary>
        private readonly Dictionary<PropertyInfo, object> m_shared = new Dictionary<PropertyInfo, object>();
        /// <summary>
        /// Each inner dictionary is copied, but the copy is shallow, so the per-model
        /// string-to-Type maps are shared with DeviceCtrl's own.
        /// </summary>
        private readonly Dictionary<int, Dictionary<string, Type>>[] m_ctrlModels;
        /// <summary>
        /// The live row list of SADevicePropertyTable, which is refilled in place rather than
        /// replaced.
        /// </summary>
        private readonly IList m_propertyRows;
        private readonly object[] m_propertyRowsSaved;

        public EasySetupProcessState()
        {
            foreach (PropertyInfo p in typeof(SharedInstance).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Read-only properties are skipped because Dispose could not set them back.
                if (p.CanWrite) { m_shared[p] = p.GetValue(null); }
            }
            // DeviceCtrl's static constructor fills the table.
            DeviceCtrl.IsSupportedModel(Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds.DevCamera, 0);
            Dictionary<int, Dictionary<string, Type>>[] ctrl = CtrlModels();
            // Copies keep EasySetup's removals from the live dictionaries out of the saved state.
            m_ctrlModels = Array.ConvertAll(ctrl, t => new Dictionary<int, Dictionary<string, Type>>(t));
            m_propertyRows = (IList)PropertyTable().GetField("s_rows", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            m_propertyRowsSaved = new object[m_propertyRows.Count];
            m_propertyRows.CopyTo(m_propertyRowsSaved, 0);
            // EasySetup starts in a process of its own, with the property definitions of every model
            // (another part's tests may have removed some).
            SetPropertyRows((IList)PropertyTable().GetMethod("CreateRows", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
        }

        public void Dispose()
        {
            // Each saved property value goes back through its setter.
            foreach (KeyValuePair<PropertyInfo, object> p in m_shared) { p.Key.SetValue(null, p.Value); }
            Dictionary<int, Dictionary<string, Type>>[] ctrl = CtrlModels();
            // Each live dictionary is cleared and refilled in place, so DeviceCtrl's field keeps
            // holding the same dictionary objects.
            for (int k = 0; k < ctrl.Length; k++)
            {
                ctrl[k].Clear();
                foreach (KeyValuePair<int, Dictionary<string, Type>> model in m_ctrlModels[k]) { ctrl[k].Add(model.Key, model.Value); }
            }
            SetPropertyRows(m_propertyRowsSaved);
        }

        private void SetPropertyRows(IEnumerable rows)
        {
            // The lock is taken on the list object itself while it is cleared and refilled.
            lock (m_propertyRows)
            {
                m_propertyRows.Clear();
                foreach (object row in rows) { m_propertyRows.Add(row); }
            }
        }

        private static Dictionary<int, Dictionary<string, Type>>[] CtrlModels()
        {
            // Reads DeviceCtrl's private static table of supported control classes by reflection.
            return (Dictionary<int, Dictionary<string, Type>>[])typeof(DeviceCtrl).GetField("m_SupportedCtrlClassTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        private static Type PropertyTable()
        {
            // SADevicePropertyTable is not reachable by type name, so it is looked up by name in
            // SADeviceProperty's assembly.
            return typeof(Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty).Assembly.GetType("Lorvolin.Bus.AdminConsole.AcDocument.SADevicePropertyTable");
        }
    }

    /// <summary>
    /// Classes marked with this collection never run in parallel with each other, and they share
    /// one EasySetupProcessState.
    /// </summary>
    [CollectionDefinition("EasySetup")]
    public class EasySetupCollection : ICollectionFixture<EasySetupProcessState>
    {
    }

    [Collection("EasySetup")]
    public class EasySetupStartTests
    {
        [Fact]
        public void Start_ReadsEasySetupXml_AndRefusesWhenItIsMissing()
        {
            EasySetupStart.Init();
            Assert.True(EasySetupStart.LoadEasySetupXml());
            // The loaded XML must set the recorder admin name and a DetectTime of 30.
            Assert.Equal("admin", SharedInstance.DefaultAdminUserNameRec);
            Assert.Equal(30, EasySetupMain.deviceManager.DetectTime);

            string xml = Path.Combine(SharedInstance.DataPath, "EasySetup.xml");
            // Moving the file away makes the load fail, and finally moves it back whatever the
            // assert does.
            File.Move(xml, xml + ".away");
            try
            {
                Assert.False(EasySetupStart.LoadEasySetupXml());
            }
            finally
            {
                // The failed load leaves an empty EasySetup.xml behind (XmlCtrl.Load creates it).
                File.Delete(xml);
                File.Move(xml + ".away", xml);
            }
        }

        [Fact]
        public void Start_CountsOnlyTheNicNamedInTheSetting()
        {
            EasySetupStart.Init();
            string saved = DeviceManager.NIC_NAME;
            try
            {
                // A name no interface has must give a count of zero.
                DeviceManager.NIC_NAME = "lo-none";
                Assert.Equal(0, new CommonParts().pubDetectNicInfo());
                DeviceManager.NIC_NAME = null;
                // With NIC_NAME null, one or more interfaces are counted exactly when the system
                // lists more than one.
                Assert.Equal(System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Length > 1 ? true : false,
                    new CommonParts().pubDetectNicInfo() >= 1);
            }
            finally
            {
                DeviceManager.NIC_NAME = saved;
            }
        }
    }

    [Collection("EasySetup")]
    public class EasySetupStep2Tests
    {
        [Fact]
        public void Step2_EmptyCameraTitleIsRefused()
        {
            EasySetupStart.Init();
            MergeCameraInfo camera = new MergeCameraInfo();
            camera.MacAddr = ConvertMAC.ToByteArry("00:80:45:00:00:02");
            camera.ModelName = "NS202";
            camera.PortNo = 1;
            camera.CameraTitle = string.Empty;
            List<MergeCameraInfo> saved = EasySetupMain.deviceManager.ListMergeCameraInfo;
            // The camera with the empty title is the only device, so the tree holds a single title
            // to check.
            EasySetupMain.deviceManager.ListMergeCameraInfo = new List<MergeCameraInfo> { camera };
            try
            {
                Step2Ctrl step2 = new Step2Ctrl();
                step2.pubMakeViewDeviceTree();
                Assert.False(step2.pCamTitleblankCheck());

                camera.CameraTitle = "Entrance";
                // The tree is rebuilt after the title change, before the check runs again.
                step2.pubMakeViewDeviceTree();
                Assert.True(step2.pCamTitleblankCheck());
                // Copies the tree's titles back into the camera list, and the title must come
                // through unchanged.
                step2.pubSetCameraTitleToList();
                Assert.Equal("Entrance", camera.CameraTitle);
            }
            finally
            {
                EasySetupMain.deviceManager.ListMergeCameraInfo = saved;
            }
        }
    }

    [Collection("EasySetup")]
    public class EasySetupStateFileTests
    {
        [Fact]
        public void StateFiles_AreWrittenUnderDatasAndReadBack()
        {
            EasySetupStart.Init();
            // A unique temp folder with a Datas subfolder becomes the working directory, and the
            // files land under Datas relative to it.
            string dir = Path.Combine(Path.GetTempPath(), "EasySetupState" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Datas"));
            string cwd = Environment.CurrentDirectory;
            // The current directory belongs to the whole process, so finally restores it before
            // deleting the folder.
            Environment.CurrentDirectory = dir;
            try
            {
                MergeCameraInfo sw = new MergeCameraInfo();
                sw.MacAddr = ConvertMAC.ToByteArry("00:80:45:00:00:30");
                sw.ModelName = "SwitchM24PWR";
                sw.IpAddr = ConvertIp.ToInt(System.Net.IPAddress.Parse("10.77.0.30"));
                MergeCameraInfo cam = new MergeCameraInfo();
                cam.MacAddr = ConvertMAC.ToByteArry("00:80:45:00:00:02");
                cam.ModelName = "NS202";
                cam.CameraTitle = "Entrance";
                cam.PortNo = 3;
                cam.IpAddr = ConvertIp.ToInt(System.Net.IPAddress.Parse("10.77.0.2"));
                LocalNicInfo nic = new LocalNicInfo();
                nic.MacAddr = ConvertMAC.ToByteArry("00:80:45:00:00:01");
                nic.IPv4Address = ConvertIp.ToInt(System.Net.IPAddress.Parse("10.77.0.1"));
                // Arguments in order: a list holding the switch, a list holding the camera, no
                // recorders, and the PC's NIC.
                Step1SaveLoad save = new Step1SaveLoad(new List<MergeCameraInfo> { sw }, new List<MergeCameraInfo> { cam }, new List<MergeRecorderInfo>(), nic);
                Assert.True(save.pubOutputDeviceComponent());
                Assert.True(File.Exists(Path.Combine(dir, "Datas", "CameraComponent.csv")));

                Step1SaveLoad load = new Step1SaveLoad();
                int err = 0;
                // Reading back by CAMERA must yield only the camera, not the switch, with its
                // title, port and address intact.
                List<MergeCameraInfo> cameras = load.pubGetCameraInfoFromFile(DEVICE_TYPE.CAMERA, ref err);
                Assert.NotNull(cameras);
                Assert.Single(cameras);
                Assert.Equal("Entrance", cameras[0].CameraTitle);
                Assert.Equal(3, cameras[0].PortNo);
                Assert.Equal("10.77.0.2", ConvertIp.ToString(cameras[0].IpAddr));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RecorderFile_ReadsBackEachRecorderWithItsCameraCount()
        {
            EasySetupStart.Init();
            string dir = Path.Combine(Path.GetTempPath(), "EasySetupState" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Datas"));
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                List<MergeRecorderInfo> recs = new List<MergeRecorderInfo>();
                foreach (int port in new[] { 4, 5 })
                {
                    MergeRecorderInfo rec = new MergeRecorderInfo();
                    rec.DevType = (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds.DevRecorder;
                    rec.ModelNo = (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelRecorder.MR_ND400;
                    // Port 4 gets 8 cameras and port 5 gets 16, so the read-back order and counts
                    // can be told apart.
                    rec.CameraCount = 4 == port ? 8 : 16;
                    rec.PortNo = port;
                    rec.RecPortCamera.MacAddr = ConvertMAC.ToByteArry("00:80:45:00:01:0" + port);
                    rec.RecPortPC.MacAddr = ConvertMAC.ToByteArry("00:80:45:00:02:0" + port);
                    recs.Add(rec);
                }
                List<MergeCameraInfo> none = new List<MergeCameraInfo>();
                // No switches or cameras and a blank NIC, so only the recorder entries matter
                // here.
                Assert.True(new Step1SaveLoad(none, none, recs, new LocalNicInfo()).pubOutputDeviceComponent());

                int err = 0;
                List<MergeRecorderInfo> read = new Step1SaveLoad().pubGetRecorderInfoFromFile(ref err);
                // err stays 0 on a good read.
                Assert.Equal(0, err);
                Assert.Equal(2, read.Count);
                Assert.Equal(new[] { 4, 5 }, read.ConvertAll(r => r.PortNo).ToArray());
                Assert.Equal(new[] { 8, 16 }, read.ConvertAll(r => r.CameraCount).ToArray());
                Assert.Equal(new[] { "00:80:45:00:02:04", "00:80:45:00:02:05" }, read.ConvertAll(r => ConvertMAC.ToString(r.RecPortPC.MacAddr, ":")).ToArray());
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }
    }
}

namespace AdminConsole.Tests.EasySetup
{
    using AdminConsole.Tests.AcProtocol;

    [Collection("EasySetup")]
    public class EasySetupStep1Tests : IClassFixture<StandInFixture>
    {
        [Fact]
        public void Step1_DetectsTheStandInCamerasAndRecorder()
        {
            EasySetupStart.Init();
            NetworkInterfaceInfo[] nics = null;
            Network.GetNetworkCardInfo(ref nics);
            // Array.Find returns null when no interface is named acpc0, and reading NicNo then
            // throws, failing the test.
            int nicNo = Array.Find(nics, n => "acpc0" == n.NicName).NicNo;
            List<string> found = new List<string>();
            CommonParts parts = new CommonParts();
            // Detection runs in the background and reports each device through the callback, which
            // is why the lock guards found.
            Assert.True(parts.pubRealTimeDetectDevices(nicNo, DeviceCtrl.DetectDeviceType.ALL, (kind, device) =>
            {
                DetectedDeviceInfoCamera camera = device as DetectedDeviceInfoCamera;
                DetectedDeviceInfoRecorder recorder = device as DetectedDeviceInfoRecorder;
                lock (found)
                {
                    // Cameras give their own MAC, while recorders give their PC port's MAC.
                    found.Add(ConvertMAC.ToString(null != camera ? camera.MacAddr : recorder.RecPortPC.MacAddr, ":"));
                }
            }));
            try
            {
                // Polls for up to 20 seconds and stops early once all three MACs are in.
                DateTime end = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < end)
                {
                    lock (found)
                    {
                        if (found.Contains(StandInFixture.MacA) && found.Contains(StandInFixture.MacB) && found.Contains(StandInFixture.MacRecorder))
                        {
                            break;
                        }
                    }
                    Thread.Sleep(200);
                }
            }
            finally
            {
                // Detection is stopped even when the wait throws.
                parts.pubStopDetectDevice();
            }
            Assert.Contains(StandInFixture.MacA, found);
            Assert.Contains(StandInFixture.MacB, found);
            Assert.Contains(StandInFixture.MacRecorder, found);
        }
    }
}

namespace AdminConsole.Tests.EasySetup
{
    [Collection("EasySetup")]
    public class EasySetupStep4Tests
    {
        [Fact]
        public void Step4_WritesTheDeviceBookmarkAndNetworkSwitchInfo()
        {
            EasySetupStart.Init();
            // Mono has no Favorites folder: the bookmarks go to <user profile>/Favorites/<word 1503>.
            string favorites = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Favorites", SharedInstance.WordingCtrl.GetWord(1503));
            string results = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), SharedInstance.WordingCtrl.GetWord(1505));
            try
            {
                // Writes a .url bookmark named after the title that points at the device's
                // address.
                new FavoriteManager().pubRegistDeviceURL("10.77.0.4", "Rec1");
                Assert.Contains("URL=http://10.77.0.4", File.ReadAllText(Path.Combine(favorites, "Rec1.url")));

                DeviceInfoBasic sw = new DeviceInfoBasic();
                sw.DevType = (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds.DevMNO;
                sw.ModelNo = (int)Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelMNO.SwitchM24PWR;
                sw.IpAddress = System.Net.IPAddress.Parse("10.77.0.30");
                sw.MacAddr = ConvertMAC.ToByteArry("00:80:45:00:00:30");
                // The switch info file lands somewhere below the results folder, so it is searched
                // for recursively and must appear exactly once.
                Assert.True(new DeviceFileManager((int)FileSaveLocation.ALLUSER).pubOutputSwitchInfo(new DeviceInfoBasic[] { sw }));
                string[] files = Directory.GetFiles(results, "NetworkSwitchInfo.txt", SearchOption.AllDirectories);
                Assert.Single(files);
                Assert.Contains("10.77.0.30", File.ReadAllText(files[0]));
            }
            finally
            {
                // Both folders are removed so that repeated runs start empty.
                if (Directory.Exists(favorites)) { Directory.Delete(favorites, true); }
                if (Directory.Exists(results)) { Directory.Delete(results, true); }
            }
        }
    }
}
