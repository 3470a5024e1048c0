/*
 * Tests SARecControl's recorder upload against the recorder at F.Recorder, and the NTP flag check.
 * RecorderSetup fetches the recorder's current XML setup over HTTP with Basic authentication.
 * Upload starts the asynchronous upload and blocks on a ManualResetEvent until the callback hands
 * back the TargetDeviceInfo. The tests change the fetched XML, upload it, then fetch the setup
 * again to see the change.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using F = AdminConsole.Tests.Legacy.LegacyDevicesFixture;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>Legacy recorder upload (RecUpDown) against an ND300 of the stand-in.</summary>
    [Collection("LegacyStandIn")]
    public class RecUpDownTests
    {
        private readonly LegacyDevicesFixture m_devices;

        public RecUpDownTests(LegacyDevicesFixture devices) { m_devices = devices; }

        private static string RecorderSetup()
        {
            WebClient wc = new WebClient();
            wc.Credentials = new NetworkCredential(F.User, F.Password);
            // The header is set up front so the first request already carries Basic credentials;
            // Credentials alone are sent only after a challenge.
            wc.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(F.User + ":" + F.Password));
            return Encoding.UTF8.GetString(wc.DownloadData("http://" + F.Recorder + "/cgi-bin/adn_xml_download.cgi"));
        }

        private static TargetDeviceInfo Upload(string file, string password)
        {
            SARecControl rec = new SARecControl();
            // This first call must succeed before the upload is started; the final result comes
            // later through the callback.
            int ret = rec.UploadRecorderProperty((int)SystemAdmin.ModelRecorder.MR_ND300, ConvertIp.ToInt(IPAddress.Parse(F.Recorder)), 80, 21, F.User, password, file);
            Assert.True(DeviceCtrl.IsSuccess(ret));
            TargetDeviceInfo done = null;
            using (ManualResetEvent ev = new ManualResetEvent(false))
            {
                // The callback stores the result and sets the event; the event is disposed only
                // after the wait returns.
                ret = rec.StartUploadRecorderProperty(t => { done = t; ev.Set(); });
                Assert.True(DeviceCtrl.IsSuccess(ret));
                // 120 * 1000 ms is two minutes; a missing callback fails the test instead of
                // hanging.
                Assert.True(ev.WaitOne(120 * 1000));
            }
            return done;
        }

        [Fact]
        public void Nd300SetupIsMergedIntoTheRecordersSetupAndUploadedWithTheClockSet()
        {
            string file = Path.Combine(Path.GetTempPath(), "h11-nd300-" + Guid.NewGuid().ToString("N") + ".xml");
            // As a downloaded setup is kept on the PC: UTF-16.
            string setup = RecorderSetup().Replace("encoding=\"utf-8\"", "encoding=\"utf-16\"");
            // Two values are changed so the fetched-again setup can show they were applied; the
            // file is written as UTF-16 to match the rewritten declaration.
            File.WriteAllText(file, setup.Replace("<linespeed>0</linespeed>", "<linespeed>3</linespeed>").Replace("<buz>0</buz>", "<buz>1</buz>"), Encoding.Unicode);

            TargetDeviceInfo done = Upload(file, F.Password);

            Assert.True(DeviceCtrl.IsSuccess(done.Result), "result " + done.Result);
            Assert.Equal("WJ-ND300 2.10 SN0006", done.ModelName + " " + done.Version + " " + done.SerialNo);
            string after = RecorderSetup();
            Assert.Contains("<linespeed>3</linespeed>", after);
            Assert.Contains("<buz>1</buz>", after);
            // After the upload the setup must hold an 8-digit upper-case hex checksum.
            Assert.Matches("<checksum>[0-9A-F]{8}</checksum>", after);
            File.Delete(file);
        }

        [Fact]
        public void NtpCheckReadsTheRecordersNtpServerAndFlagsAHostWithoutOne()
        {
            getNTPflags ntp = new getNTPflags(0, F.Recorder);
            ntp.Start();
            // For the recorder, which has an NTP server, CheckExe returns 1 and the flags are 0.
            Assert.Equal(1, ntp.CheckExe());
            Assert.Equal(0, ntp.get_flags());

            // No NTP server on the PC side: the flags keep both LI bits set (alarm, the engine retries).
            ntp = new getNTPflags(0, "10.77.0.1");
            ntp.Start();
            // Only the top two bits are compared; the rest of the flags are not checked.
            Assert.Equal(unchecked((int)0xC0000000), ntp.get_flags() & unchecked((int)0xC0000000));
        }

        [Fact]
        public void WrongPasswordEndsTheUploadWithAnError()
        {
            string file = Path.Combine(Path.GetTempPath(), "h11-nd300-" + Guid.NewGuid().ToString("N") + ".xml");
            // The setup is uploaded unchanged, so only the wrong password can fail it; the
            // callback still arrives and carries a failing result.
            File.WriteAllText(file, RecorderSetup().Replace("encoding=\"utf-8\"", "encoding=\"utf-16\""), Encoding.Unicode);

            TargetDeviceInfo done = Upload(file, "wrong");

            Assert.False(DeviceCtrl.IsSuccess(done.Result));
            File.Delete(file);
        }
    }
}
