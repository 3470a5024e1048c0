/*
 * Converts device setup files through DeviceFileFormat and back. One test writes a camera CSV from
 * the shared static camera slot, reads it into a PropCamera and writes it out again. The other
 * saves a recorder's XML setup and reads it back. Each test gets two unique temp files, which
 * Dispose deletes.
 */
using System;
using System.IO;
using System.Xml;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Xunit;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>Legacy setup files to and from the camera and recorder properties (DeviceFileFormat).</summary>
    [Collection("Legacy")]
    public class DeviceFileFormatTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "h12-dff-" + Guid.NewGuid().ToString("N") + ".csv");
        private readonly string m_file2 = Path.Combine(Path.GetTempPath(), "h12-dff-" + Guid.NewGuid().ToString("N") + ".csv");

        public void Dispose()
        {
            if (File.Exists(m_file)) File.Delete(m_file);
            if (File.Exists(m_file2)) File.Delete(m_file2);
        }

        [Fact]
        public void CameraSetupCsvReadIntoAPropertyIsWrittenBackWithItsSettings()
        {
            // Fills index 256 of the static camera arrays, the slot the save and the later load go
            // through, as the final read of index 256 shows.
            SaCamStdafx2.camType[256] = "WV-NP244";
            SaCamStdafx2.camVersion[256] = "1.30";
            CamNS244Ext.put_sCameraName_244(256, "Gate 2");
            using (SetupCsv csv = new SetupCsv(m_file, AcTag.sTP_NP244, -1))
            {
                Assert.True(csv.save_exec());
            }

            PropCamera cam = null;
            using (DeviceFileFormat dff = new DeviceFileFormat())
            {
                // 0 means success; the property takes its model, type, version and source path
                // from the file.
                Assert.Equal(0, dff.ConvertFileCamSetup(m_file, ref cam));
                Assert.Equal(AcTag.sTP_NP244, cam.ModelNo);
                Assert.Equal("WV-NP244", cam.camType);
                Assert.Equal("1.30", cam.Version);
                Assert.Equal(m_file, cam.csvFile);

                // The work slot is used by others in between; the property keeps its own settings.
                CamNS244Ext.put_sCameraName_244(256, "");
                cam.IpAddrInfo = new InfoIpAddr(ConvertIp.ToInt(System.Net.IPAddress.Parse("10.77.0.9")));
                Assert.Equal(0, dff.ConvertCamSetupFile(cam, m_file2));

                // With f_change set, writing back to the source file returns 1 rather than 0.
                cam.f_change = true;
                Assert.Equal(1, dff.ConvertCamSetupFile(cam, m_file));
            }
            using (SetupCsv csv = new SetupCsv(m_file2, AcTag.sTP_NP244, -1))
            {
                // Loading the second file puts its values into slot 256, so the name read there
                // shows the property kept its own settings.
                Assert.Equal(0, csv.load_exec_type());
            }
            Assert.Equal("Gate 2", CamNS244Ext.get_sCameraName_244(256));
        }

        [Fact]
        public void RecorderSetupIsSavedWithItsPasswordEncodedAndReadBackDecoded()
        {
            XmlDocument doc = new XmlDocument();
            // A small setup document holding only the model, three software version digits and the
            // admin account.
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><xml_data><setupdata><model>WJ-ND300</model>"
                + "<maintenance><nd300info><softversion1>2</softversion1><softversion2>1</softversion2><softversion3>0</softversion3></nd300info></maintenance>"
                + "<usermng><adminedit><user>admin</user><pass>secret</pass></adminedit></usermng></setupdata></xml_data>");
            PropRecorder rec = new PropRecorder();
            rec.AH.SetupInf = doc;
            PropRecorder back = null;
            using (DeviceFileFormat dff = new DeviceFileFormat())
            {
                Assert.Equal(0, dff.ConvertRecSetupFile(rec, m_file));
                // The password must not appear in plain text in the saved file, yet it comes back
                // decoded.
                Assert.DoesNotContain("secret", File.ReadAllText(m_file));
                Assert.Equal(0, dff.ConvertFileRecSetup(m_file, ref back));
            }
            Assert.Equal(PropCom.enumModel300, back.ModelNo);
            // The version is built from the three digits: 2, 1 and 0 give "2.10".
            Assert.Equal("2.10", back.Version);
            Assert.Equal("admin", back.AdminUserAcct.UserName);
            Assert.Equal("secret", back.AdminUserAcct.Password);
        }
    }
}
