using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using F = AdminConsole.Tests.Legacy.LegacyDevicesFixture;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>Legacy camera setup transfer (UpDownLoadExe) against an NS950 of the stand-in.</summary>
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
