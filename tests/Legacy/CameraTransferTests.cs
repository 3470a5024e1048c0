using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Windows.Forms;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using F = AdminConsole.Tests.Legacy.LegacyDevicesFixture;
using UploadForm = Lorvolin.Bus.AdminConsole.PropUpload.MainForm;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>Legacy camera setup transfer (UpDownLoadExe) against an NS950 and an NS202 of the stand-in.</summary>
    [Collection("LegacyStandIn")]
    public class CameraTransferTests
    {
        private readonly LegacyDevicesFixture m_devices;

        public CameraTransferTests(LegacyDevicesFixture devices) { m_devices = devices; }

        /// <summary>Uploads the file as PropUpload does (DeviceCtrl.UploadProperty, which hands legacy cameras to the engine).</summary>
        private static TargetDeviceInfo Upload(string file)
        {
            TargetDeviceInfo done = null;
            int ret = DeviceCtrl.UploadProperty((int)SystemAdmin.ModelCamera.MC_NS950, new TargetDeviceInfo[] { Target(F.Password) }, file,
                d => { if (SystemAdmin.eProgressDeviceStates.Terminated == d.DeviceState) { done = d; } }, 2);
            Assert.NotNull(done);
            Assert.True(DeviceCtrl.IsSuccess(ret), "upload " + ret + ", camera " + done.Result);
            return done;
        }

        /// <summary>Queues the camera on the engine directly (SACamControl) and waits for its result.</summary>
        private static TargetDeviceInfo UploadToEngine(string file, string password)
        {
            SACamControl cam = new SACamControl();
            int ret = cam.UploadCameraProperty((int)SystemAdmin.ModelCamera.MC_NS950, ConvertIp.ToInt(IPAddress.Parse(F.Camera)), 80, 21, F.User, password, file);
            Assert.True(DeviceCtrl.IsSuccess(ret));
            TargetDeviceInfo done = null;
            using (ManualResetEvent ev = new ManualResetEvent(false))
            {
                ret = cam.StartUploadCameraProperty(t => { done = t; ev.Set(); });
                Assert.True(DeviceCtrl.IsSuccess(ret));
                Assert.True(ev.WaitOne(180 * 1000));
            }
            return done;
        }

        private static TargetDeviceInfo Target(string password)
        {
            TargetDeviceInfo t = new TargetDeviceInfo();
            t.DevType = (int)SystemAdmin.eSaDeviceKinds.DevCamera;
            t.ModelNo = (int)SystemAdmin.ModelCamera.MC_NS950;
            t.IpAddress = IPAddress.Parse(F.Camera);
            t.HttpPort = 80;
            t.FtpPort = 21;
            t.UserName = F.User;
            t.Password = password;
            return t;
        }

        /// <summary>Downloads the camera's setup file with the engine in download mode (no EEPROM read).</summary>
        private static byte[] Download(out int result)
        {
            using (UpDownLoadExe udl = new UpDownLoadExe(new SACamControl(), null, 0, 0))
            {
                udl.SetTarget(0, Target(F.Password), null);
                DateTime end = DateTime.Now.AddSeconds(180);
                while (udl.CheckCommStatus(0) >= 0 && DateTime.Now < end)
                {
                    Thread.Sleep(200);
                }
                Assert.True(udl.CheckCommStatus(0) < 0, "download still running");
                result = UpDownLoadExe.CheckCommErrors(0);
                return File.ReadAllBytes(udl.GetSetupFile(0));
            }
        }

        [Fact]
        public void SetupFileUploadedToANs950IsDownloadedBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "h12-ns950-" + Guid.NewGuid().ToString("N") + ".dat");
            byte[] setup = Encoding.ASCII.GetBytes("NS950 setup uploaded " + Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(file, setup);

            TargetDeviceInfo done = Upload(file);

            Assert.True(DeviceCtrl.IsSuccess(done.Result), "result " + done.Result);
            int result;
            byte[] back = Download(out result);
            Assert.True(DeviceCtrl.IsSuccess(result), "result " + result);
            Assert.Equal(setup, back);
            File.Delete(file);
        }

        /// <summary>
        /// PropUpload (from its Main) sends a setup CSV to an NS202 of version 2.1x: the engine reads the camera's four
        /// EEPROM pages, posts pages 0 to 2 and ends well; the row and the action log keep the camera's details.
        /// </summary>
        [Fact]
        public void SetupCsvUploadedToAnNs202ByPropUploadKeepsTheCamerasDetails()
        {
            string dir = Tools.ToolRun.NewFolder();
            string csv = Path.Combine(dir, "NS202_" + F.Ns202 + "_2.10.csv"), log = Path.Combine(dir, "action.log");
            SaCamStdafx2.camType[256] = "NS202";
            SaCamStdafx2.camVersion[256] = "2.10";
            CamNS202Ext.put_sCameraName_202(256, "Lobby");
            using (SetupCsv c = new SetupCsv(csv, AcTag.sTP_NS202, -1)) { Assert.True(c.save_exec()); }
            string row = null;
            new Tools.ToolRun(typeof(UploadForm))
                .Expect<UploadForm>(f => { f.Category = 2; Tools.ToolRun.Click(f, "btnBrowseFile_Click"); })
                .Expect(Tools.ToolRun.IsFileDialog, d => Tools.ToolRun.AnswerFileDialog(d, csv))
                .Expect<UploadForm>(f => Tools.ToolRun.Click(f, "btnAdd_Click"))
                .Expect<CmnDeviceInfoForm>(d => Tools.DeviceListTests.Fill(d, F.Ns202, "", F.User))
                .Expect<UploadForm>(Tools.ToolJobTests.Start)
                .ExpectMessage("Notice", DialogResult.OK)
                .Expect<UploadForm>(f =>
                {
                    ListViewItem i = Tools.DeviceListTests.List(f).Items[0];
                    row = i.ImageIndex + string.Join(" ", new[] { 2, 3, 4, 5 }.Select(n => i.SubItems[n].Text));
                    Tools.ToolJobTests.Progress().Close();
                })
                .ExpectMessage("Confirmation", DialogResult.Yes)
                .Expect(Tools.ToolRun.IsFileDialog, d => Tools.ToolRun.AnswerFileDialog(d, log))
                .Expect<UploadForm>(f => f.Close())
                .ExpectMessage("Confirmation", DialogResult.No)
                .Run();

            Assert.Equal("1NS202 00-80-45-00-00-08 2.10 SN0008", row);
            Assert.Contains("NS202\t00-80-45-00-00-08\t2.10\tSN0008", File.ReadAllText(log));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void WrongPasswordEndsTheEnginesRunWithAnError()
        {
            string file = Path.Combine(Path.GetTempPath(), "h12-ns950-" + Guid.NewGuid().ToString("N") + ".dat");
            File.WriteAllText(file, "NS950 setup");

            TargetDeviceInfo done = UploadToEngine(file, "wrong");

            Assert.False(DeviceCtrl.IsSuccess(done.Result));
            File.Delete(file);
        }
    }
}
