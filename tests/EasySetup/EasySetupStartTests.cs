using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EasySetup;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace AdminConsole.Tests.EasySetup
{
    /// <summary>
    /// A new site: a PoE switch, two cameras on ports 1 and 2, a camera on port 3 of a model the test's
    /// EasySetup.xml leaves out, and a recorder on port 4 with both ports outside the address plan (a recorder the plan
    /// has not yet given its addresses: getinfo at the plan's addresses does not find it before its IP change).
    /// </summary>
    public sealed class EasySetupNewSiteFixture : StandInNetwork
    {
        public EasySetupNewSiteFixture() : base("acstandin-easysetup-start",
                "[10.77.0.5]", "kind=switch", "model=SwitchM24PWR", "version=1.00", "mac=00:80:45:00:00:05", "user=admin", "password=12345", "telnetserver=1",
                "[10.77.0.2]", "kind=camera", "model=NS202", "version=2.10", "mac=00:80:45:00:00:02", "user=admin", "password=12345", "port=1",
                "[10.77.0.3]", "kind=camera", "model=NS202", "version=2.10", "mac=00:80:45:00:00:03", "user=admin", "password=12345", "port=2",
                "[10.77.0.6]", "kind=camera", "model=NF28X", "version=1.00", "mac=00:80:45:00:00:06", "user=admin", "password=12345", "port=3",
                "[10.77.0.4]", "kind=recorder", "model=NV200", "version=1.30", "mac=00:80:45:00:00:04", "user=admin", "password=12345",
                "camport=10.77.0.14", "camportmac=00:80:45:00:01:04", "port=4")
        {
            // In a network namespace made by unshare (not "ip netns exec"), /sys still shows another
            // namespace's NICs, and the link state of acpc0 is read from there: mount this one's.
            if (!Directory.Exists("/sys/class/net/acpc0"))
            {
                using (Process mount = Process.Start("mount", "-t sysfs sysfs /sys")) { mount.WaitForExit(); }
            }
        }
    }

    /// <summary>EasySetupMain.Main as the program starts, Forward and OK on Step0, then Step1's detection, Reload, Suspend and the next start.</summary>
    [Collection("EasySetup")]
    public class EasySetupRunTests : IClassFixture<EasySetupNewSiteFixture>
    {
        /// <summary>What EasySetup.exe.config's appSettings set for the stand-in's network (acpc0 is its NIC).</summary>
        private static readonly Dictionary<string, string> s_plan = new Dictionary<string, string>
        {
            { "NIC_NAME", "acpc0" }, { "PC_IP_ADDRESS_1", "10.77.0.20" }, { "PC_IP_ADDRESS_2", "10.77.1.20" }, { "DEFAULT_GATE_WAY", "10.77.0.1" },
            { "SWITCH_IP_ADDRESS", "10.77.0.30" }, { "CAM_IPv4_ADDRESS_START", "10.77.0.101" }, { "REC_IP_ADDRESS_1", "10.77.0.250" }, { "REC_IP_ADDRESS_2", "10.77.1.250" },
        };

        private static T WaitFor<T>(Func<T> get, int seconds) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            for (T value = get(); ; value = get())
            {
                if (null != value) { return value; }
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(300);
            }
        }

        private static string ReadLog(string path, long from)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.Seek(from, SeekOrigin.Begin);
                return new StreamReader(fs, Encoding.UTF8).ReadToEnd();
            }
        }

        /// <summary>EasySetupMain.Main on an STA thread, as the program starts; the main window once its Forward is open.</summary>
        private static MainWindow StartMain(out Thread ui)
        {
            EasySetupMain.mainWindow = null;
            ui = new Thread(() => typeof(EasySetupMain).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Forward is enabled from the designer until the Shown handler has made the steps and disabled it, so the
            // window counts as started once Step0 exists and Forward is enabled again.
            FieldInfo step0 = typeof(MainWindow).GetField("step0", BindingFlags.NonPublic | BindingFlags.Instance);
            return WaitFor(() => null != EasySetupMain.mainWindow && EasySetupMain.mainWindow.IsHandleCreated
                && (bool)EasySetupMain.mainWindow.Invoke((Func<bool>)(() => null != step0.GetValue(EasySetupMain.mainWindow)
                    && EasySetupMain.mainWindow.btnForward.Enabled)) ? EasySetupMain.mainWindow : null, 60);
        }

        private static void Click(MainWindow window, string handler, object button)
        {
            typeof(MainWindow).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { button, EventArgs.Empty });
        }

        [Fact]
        public void Step1_FromTheStart_SetsThePcAddress_ShowsTheSiteInTheTrees_AndReloadShowsItAgain_AndSuspendKeepsItForTheNextStart()
        {
            string xml = Path.Combine(SharedInstance.DataPath, "EasySetup.xml");
            string log = Path.Combine(SharedInstance.DataPath, "EasySetup" + DateTime.Now.ToString("_yyyyMMdd") + ".log");
            long logStart = File.Exists(log) ? new FileInfo(log).Length : 0;
            string shippedXml = File.ReadAllText(xml);
            Dictionary<FieldInfo, object> plan = new Dictionary<FieldInfo, object>();
            Thread ui = null;
            MainWindow window = null;
            // The state files go to Datas under the folder the program runs in.
            string datas = Path.Combine(Path.GetTempPath(), "EasySetupRun" + Guid.NewGuid().ToString("N"), "Datas");
            Directory.CreateDirectory(datas);
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetDirectoryName(datas);
            try
            {
                // EasySetup.xml as a site would set it: shorter waits, and the camera model of port 3 left out.
                File.WriteAllText(xml, shippedXml.Replace("<WaitTimeBootCamera>60<", "<WaitTimeBootCamera>5<")
                    .Replace("<DeviceDetectTime>30<", "<DeviceDetectTime>10<").Replace("<Camera>MC_NF28X,", "<Camera>"));
                foreach (KeyValuePair<string, string> setting in s_plan)
                {
                    FieldInfo field = typeof(DeviceManager).GetField(setting.Key);
                    plan[field] = field.GetValue(null);
                    field.SetValue(null, setting.Value);
                }
                window = StartMain(out ui);
                MainWindow w = window;
                w.BeginInvoke((Action)(() => Click(w, "btnForward_Click", w.btnForward)));
                Form confirm = WaitFor(() => (Form)w.Invoke((Func<Form>)(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ExclamationDlg))), 10);
                confirm.BeginInvoke((Action)(() => confirm.DialogResult = DialogResult.OK));
                string run = WaitFor(() => { string s = ReadLog(log, logStart); return s.Contains("[APP][threadStartSeq] END") ? s : null; }, 180);

                // The PC's one NIC got the address plan's PC address through the WMI stand-in.
                Assert.Contains("運用PCのIPアドレス変更の所要時間", run);
                Assert.DoesNotContain("結果:NG", run);
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().First(n => "acpc0" == n.Name);
                Assert.Contains("10.77.0.20", nic.GetIPProperties().UnicastAddresses.Select(a => a.Address.ToString()));

                // The switch, the cameras and the recorder got their addresses and show in the trees;
                // the camera of the left-out model shows with the unknown-device state.
                Assert.Equal("10.77.0.30", ConvertIp.ToString(EasySetupMain.deviceManager.ListSwitchInfo.Single().IpAddr));
                Assert.Equal(new[] { "10.77.0.101", "10.77.0.102", "10.77.0.6" },
                    EasySetupMain.deviceManager.ListMergeCameraInfo.OrderBy(c => c.PortNo).Select(c => ConvertIp.ToString(c.IpAddr)));
                Step1Ctrl step1 = (Step1Ctrl)typeof(MainWindow).GetField("step1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w);
                Func<string[]> rows = () => (string[])w.Invoke((Func<string[]>)(() => step1.ViewDeviceTree.Items.Cast<NetworkTreeNode>()
                    .Select(n => n.PortNo + " " + n.SubItems[1].Text + " " + (DeviceStates.Unknown == n.DeviceState ? "unknown" : "known")).OrderBy(r => r).ToArray()));
                string[] site = { "1 NS202 known", "2 NS202 known", "3 NF28X unknown", "4 NV200 known" };
                Assert.Equal(site, rows());
                Assert.Equal(1, (int)w.Invoke((Func<int>)(() => step1.ViewSwitchTree.Nodes.Count)));
                // The recorder's camera port was moved to the plan's camera-side address by BOOTP.
                Assert.Contains("[レコーダーIP変更] 成功: Port= 4, IP(Camera)=10.77.1.250, IP(PC)=10.77.0.250", run);
                Assert.Contains("[レコーダー初期化] 成功", run);
                // Step1 ends with Forward open and no error shown.
                Func<string> state = () => (string)w.Invoke((Func<string>)(() => w.btnForward.Enabled + " " + w.lblErrMsg_1.Text));
                for (int i = 0; i < 20 && "True " != state(); i++) { Thread.Sleep(500); }
                Assert.Equal("True ", state());

                // Reload on Step1 detects the site again, and the trees show it as before.
                long reloadStart = new FileInfo(log).Length;
                w.BeginInvoke((Action)(() => Click(w, "btnReload_Click", w.btnReload)));
                string reload = WaitFor(() => { string s = ReadLog(log, reloadStart); return s.Contains("MainWindow.threadReloadSeq() END") ? s : null; }, 180);
                Assert.Contains("[APP][pubDetectDevices][機器検出] 情報１：機器検出終了", reload);
                Assert.Contains("検出レコーダ：IPアドレス （カメラポート）=> [10.77.1.250]", reload);
                Assert.Equal(site, rows());
                Assert.Equal("10.77.0.30", ConvertIp.ToString(EasySetupMain.deviceManager.ListSwitchInfo.Single().IpAddr));

                // Suspend, answered Yes, writes the state files under Datas and closes the window.
                w.BeginInvoke((Action)(() => Click(w, "btnSuspend_Click", w.Controls.Find("btnSuspend", true)[0])));
                Form ask = WaitFor(() => (Form)w.Invoke((Func<Form>)(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != w && f.Modal))), 10);
                ask.BeginInvoke((Action)(() => ask.DialogResult = DialogResult.Yes));
                Assert.True(ui.Join(60000));
                window = null;
                foreach (string file in new[] { "SwitchComponent.csv", "CameraComponent.csv", "RecorderComponent.csv", "PCComponent.csv" })
                {
                    Assert.True(File.Exists(Path.Combine(datas, file)), file);
                }

                // The next start (a process of its own: no tool's mutex open) reads them back: Step0 says so,
                // and Forward restores the site into the lists and the trees before detecting again.
                foreach (FieldInfo mutex in typeof(EasySetupMain).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => typeof(Mutex) == f.FieldType))
                {
                    mutex.SetValue(null, null);
                }
                long nextStart = new FileInfo(log).Length;
                window = StartMain(out ui);
                MainWindow next = w = window;
                object step0 = typeof(MainWindow).GetField("step0", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(next);
                Control compFile = (Control)step0.GetType().GetField("lblCompFile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(step0);
                Assert.Equal(SharedInstance.WordingCtrl.GetWord(5606), (string)next.Invoke((Func<string>)(() => compFile.Text)));
                next.BeginInvoke((Action)(() => Click(next, "btnForward_Click", next.btnForward)));
                confirm = WaitFor(() => (Form)next.Invoke((Func<Form>)(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ExclamationDlg))), 10);
                confirm.BeginInvoke((Action)(() => confirm.DialogResult = DialogResult.OK));
                string restored = WaitFor(() => { string s = ReadLog(log, nextStart); return s.Contains("[APP][STEP1][時間計測：初期ダイアログ表示] 開始-全体") ? s : null; }, 60);
                Assert.Contains("[APP][threadStartSeq] 前回設定情報の扱い：読み込む(更新)", restored);
                step1 = (Step1Ctrl)typeof(MainWindow).GetField("step1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(next);
                Assert.Equal(site, rows());
                Assert.Equal(new[] { "10.77.0.101", "10.77.0.102", "10.77.0.6" },
                    EasySetupMain.deviceManager.ListMergeCameraInfo.OrderBy(c => c.PortNo).Select(c => ConvertIp.ToString(c.IpAddr)));
                Assert.Equal("10.77.0.30", ConvertIp.ToString(EasySetupMain.deviceManager.ListSwitchInfo.Single().IpAddr));
                WaitFor(() => { string s = ReadLog(log, nextStart); return s.Contains("[APP][threadStartSeq] END") ? s : null; }, 180);
            }
            finally
            {
                if (null != window)
                {
                    window.m_FormClosing = true;
                    window.Invoke((Action)Application.ExitThread);
                }
                if (null != ui) { ui.Join(30000); }
                foreach (KeyValuePair<FieldInfo, object> setting in plan) { setting.Key.SetValue(null, setting.Value); }
                File.WriteAllText(xml, shippedXml);
                // The other EasySetup tests make their own window and device manager.
                EasySetupMain.mainWindow = null;
                EasySetupMain.deviceManager = null;
                Environment.CurrentDirectory = cwd;
                Directory.Delete(Path.GetDirectoryName(datas), true);
            }
        }
    }
}
