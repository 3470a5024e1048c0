using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Windows.Forms;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using F = AdminConsole.Tests.Legacy.LegacyDevicesFixture;
using UploadForm = Lorvolin.Bus.AdminConsole.PropUpload.MainForm;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>Legacy camera setup transfer (UpDownLoadExe) against an NS950, an NS202 and an NW484 of the stand-in.</summary>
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
        /// PropUpload (from its Main) sends a setup CSV to an NS202 of version 2.1x and one to an NW484: the engine reads
        /// each camera's EEPROM pages and writes them back with the settings page (page 1, from 0x1000) made from the
        /// camera's setup and the CSV, so the camera names of the CSVs stand there and the other pages stay as read; the
        /// rows and the action logs keep the cameras' details.
        /// </summary>
        [Fact]
        public void SetupCsvUploadedToAnNs202AndAnNw484ByPropUploadReachesTheirEepromAndKeepsTheCamerasDetails()
        {
            SaCamStdafx2.camType[256] = "NS202";
            SaCamStdafx2.camVersion[256] = "2.10";
            CamNS202Ext.put_sCameraName_202(256, "Lobby");
            Assert.Equal("1NS202 00-80-45-00-00-08 2.10 SN0008", UploadCsv(F.Ns202, AcTag.sTP_NS202));
            SaCamStdafx2.camType[256] = "NW484";
            CamNS202Ext.put_cCameraName_484(256, "Gate");
            Assert.Equal("1NW484 00-80-45-00-00-09 2.10 SN0009", UploadCsv(F.Nw484, AcTag.sTP_NS484));

            Assert.Equal(new[] { "01 02", "05 06", "07 08" }, new[] { 0, 2, 3 }.Select(n => Page(F.Ns202, n)));
            Assert.Contains("sCameraName\tLobby\r\n", Page(F.Ns202, 1));
            Assert.Equal(new[] { "11 12", "15 16", "17 18" }, new[] { 0, 2, 3 }.Select(n => Page(F.Nw484, n)));
            Assert.Contains("cCameraName\tGate\r\n", Page(F.Nw484, 1));
        }

        /// <summary>
        /// Saves the work slot as a setup CSV of the camera's family, uploads it with PropUpload and returns the camera's
        /// row (state, model, MAC, version, serial), which the saved action log also holds.
        /// </summary>
        private static string UploadCsv(string camera, int family)
        {
            string dir = Tools.ToolRun.NewFolder();
            string csv = Path.Combine(dir, SaCamStdafx2.camType[256] + "_" + camera + "_2.10.csv"), log = Path.Combine(dir, "action.log");
            using (SetupCsv c = new SetupCsv(csv, family, -1)) { Assert.True(c.save_exec()); }
            string row = null;
            new Tools.ToolRun(typeof(UploadForm))
                .Expect<UploadForm>(f => { f.Category = 2; Tools.ToolRun.Click(f, "btnBrowseFile_Click"); })
                .Expect(Tools.ToolRun.IsFileDialog, d => Tools.ToolRun.AnswerFileDialog(d, csv))
                .Expect<UploadForm>(f => Tools.ToolRun.Click(f, "btnAdd_Click"))
                .Expect<CmnDeviceInfoForm>(d => Tools.DeviceListTests.Fill(d, camera, "", F.User))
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

            Assert.Contains(row.Substring(1).Replace(' ', '\t'), File.ReadAllText(log));
            Directory.Delete(dir, true);
            return row;
        }

        /// <summary>The camera's EEPROM page n as the stand-in serves it (cam_evr), page 1 read as the text of its bytes.</summary>
        private static string Page(string camera, int n)
        {
            string html = new ProtocolHttp(IPAddress.Parse(camera), 80, F.User, F.Password)
                .HttpGet("/cgi-bin/cam_evr?PAGE=" + n, StdProtocolCommon.ResponseTypes.Text).ResponseString;
            string data = Regex.Matches(html, "CssTdLJ\">([^<]*)<")[2].Groups[1].Value;
            return (1 == n) ? Encoding.UTF8.GetString(data.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray()) : data;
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
