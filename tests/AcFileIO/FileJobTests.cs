/*
 * Exercises four file formats against files written into a per-test temporary folder.
 * DeviceInfoBasicCsv saves and loads a tab-separated device list and rejects rows with bad values.
 * XmlDoc writes settings by path and reads them back. VersionUpFile checks a firmware file name
 * and reads the version inside a .tgz, and DeviceFileFormat converts a recorder XML. The .tgz is
 * built here by WriteTgz, a minimal tar writer wrapped in gzip. The constructor creates the folder
 * and Dispose deletes it recursively.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Xunit;

namespace AdminConsole.Tests.AcFileIO
{
    /// <summary>Device lists, settings XML and firmware files, each on files the test writes.</summary>
    public class FileJobTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "h6-files-" + Guid.NewGuid().ToString("N"));

        public FileJobTests() { Directory.CreateDirectory(m_dir); }
        public void Dispose() { Directory.Delete(m_dir, true); }

        [Fact]
        public void DeviceListIsSavedAndLoadedBack()
        {
            // The fields the list round-trips, each given a distinct value so a swapped column
            // shows up.
            var dev = new DeviceInfoBasic
            {
                DevType = (int)SystemAdmin.eSaDeviceKinds.DevRecorder,
                ModelNo = (int)SystemAdmin.ModelRecorder.MR_ND400,
                IpAddress = IPAddress.Parse("10.77.0.21"),
                HttpPort = 8080,
                FtpPort = 21,
                UserName = "admin",
                Password = "pass1234",
                MacAddr = new byte[] { 0, 0x80, 0x45, 1, 2, 3 },
                Version = "2.10",
                SerialNo = "SN0001",
                TelnetPort = 23,
            };
            string file = Path.Combine(m_dir, "devices.txt");
            var csv = new DeviceInfoBasicCsv();
            // Two identical rows are saved, yet Assert.Single below expects one device back, so
            // the duplicate is dropped somewhere in the save and load.
            Assert.True(csv.IsSuccess(csv.Save(file, new[] { dev, dev })));

            DeviceInfoBasic[] loaded = null;
            Assert.True(csv.IsSuccess(csv.Load(file, ref loaded)));
            DeviceInfoBasic back = Assert.Single(loaded);
            Assert.Equal(dev.DevType, back.DevType);
            Assert.Equal(dev.ModelNo, back.ModelNo);
            Assert.Equal("10.77.0.21", back.IpAddress.ToString());
            Assert.Equal(8080, back.HttpPort);
            Assert.Equal("admin", back.UserName);
            Assert.Equal("pass1234", back.Password);
            Assert.Equal("SN0001", back.SerialNo);
        }

        [Fact]
        public void DeviceListLinesWithBadValuesAreRefused()
        {
            var csv = new DeviceInfoBasicCsv();
            DeviceInfoBasic[] loaded = null;
            foreach (string line in new[] { "ND400\t127.0.0.1\t80\t21\tadmin\tpass1234", "ND400\t10.77.0.21\t70000\t21\tadmin\tpass1234" })
            {
                string file = Path.Combine(m_dir, "bad.txt");
                // Rewritten for each case in UTF-16 with a CRLF ending.
                File.WriteAllText(file, line + "\r\n", Encoding.Unicode);
                int ret = csv.Load(file, ref loaded);
                Assert.False(csv.IsSuccess(ret));
                // GetDllErrDetail takes the detail out of the packed return value, and it must be
                // the invalid-value detail for both rows.
                Assert.Equal((int)eErrDetails.ErrInvalidValue, FileCtrl.GetDllErrDetail(ret));
            }
            // A missing file fails as well.
            Assert.False(csv.IsSuccess(csv.Load(Path.Combine(m_dir, "missing.txt"), ref loaded)));
        }

        [Fact]
        public void SettingsXmlIsCreatedWrittenAndReadBack()
        {
            string file = Path.Combine(m_dir, "settings.xml");
            var xml = new XmlDoc();
            // Load succeeds on a file that does not exist yet, and the set calls write through to
            // disk, since a second XmlDoc reads both values back.
            Assert.True(xml.Load(file));
            Assert.True(xml.SetText("Tool/Path", "c:/data"));
            Assert.True(xml.SetValue("Tool/Count", 7));

            var again = new XmlDoc();
            Assert.True(again.Load(file));
            string text = null;
            int value = 0;
            Assert.True(again.GetText("Tool/Path", ref text));
            Assert.Equal("c:/data", text);
            Assert.True(again.GetValue("Tool/Count", ref value));
            Assert.Equal(7, value);
            // A path with no node gives false.
            Assert.False(again.GetText("Tool/None", ref text));
        }

        [Fact]
        public void FirmwareFileNameIsCheckedAndItsVersionReadFromTheTgz()
        {
            // The name is split at the underscore into the model block and the type-with-extension
            // block asserted below.
            string file = Path.Combine(m_dir, "HD300_OS.tgz");
            // qnxver.txt holds the version on its second line; GetVersion must return it without
            // the leading V.
            WriteTgz(file, "qnxver.txt", "QNX\nV6.32\n");

            var vup = new VersionUpFile(file);
            ResultCheckFirmwareFileName result = null;
            Assert.True(vup.IsSuccess(vup.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.OS, ref result)));
            Assert.Equal(new[] { "HD300", "OS.tgz" }, result.FileNameBlocks);

            string version = null;
            Assert.True(vup.IsSuccess(vup.GetVersion(VersionUpFile.VersionUpFileType.OS, VersionUpFile.ModelRecorder.ModelHD300, ref version)));
            Assert.Equal("6.32", version);

            // An OS file must be a .tgz.
            var wrong = new VersionUpFile(Path.Combine(m_dir, "HD300_OS.img"));
            // The same name with .img fails the OS check.
            Assert.False(wrong.IsSuccess(wrong.CheckValidFormatVersionUpFile(VersionUpFile.VersionUpFileType.OS, ref result)));
        }

        [Fact]
        public void RecorderFileOfAnUnknownModelLeavesTheCallersRecorder()
        {
            string file = Path.Combine(m_dir, "rec.xml");
            // The model element names no model the converter knows.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><xml_data><setupdata><model>XX9</model></setupdata></xml_data>");
            var rec = new Lorvolin.Bus.AdminConsole.AcDocument.PropRecorder();
            var mine = rec;
            using (var dff = new DeviceFileFormat())
            {
                // The call returns 1 and leaves the ref untouched: rec still refers to the
                // caller's object.
                Assert.Equal(1, dff.ConvertFileRecSetup(file, ref rec));
            }
            Assert.Same(mine, rec);
        }

        /// <summary>A gzip'ed tar holding one regular file.</summary>
        private static void WriteTgz(string path, string name, string text)
        {
            byte[] body = Encoding.ASCII.GetBytes(text);
            // A 512-byte tar header: name at 0, mode at 100, size at 124, checksum at 148, type
            // flag at 156, all other bytes zero.
            byte[] header = new byte[512];
            Encoding.ASCII.GetBytes(name).CopyTo(header, 0);
            Encoding.ASCII.GetBytes("0000644\0").CopyTo(header, 100);
            // The size is written as 11 octal digits plus NUL; the 10-byte body "QNX\nV6.32\n"
            // gives 00000000012.
            Encoding.ASCII.GetBytes(Convert.ToString(body.Length, 8).PadLeft(11, '0') + "\0").CopyTo(header, 124);
            header[156] = (byte)'0';
            // While the sum is taken, the checksum field must count as eight spaces, as the tar
            // format requires.
            for (int i = 148; i < 156; i++) header[i] = (byte)' ';
            int sum = 0;
            foreach (byte b in header) sum += b;
            // The byte sum as six octal digits, a NUL and a space fills the eight checksum bytes.
            Encoding.ASCII.GetBytes(Convert.ToString(sum, 8).PadLeft(6, '0') + "\0 ").CopyTo(header, 148);

            // Disposing the GZipStream writes the gzip trailer and closes the file stream it owns.
            using (var gz = new GZipStream(File.Create(path), CompressionMode.Compress))
            {
                gz.Write(header, 0, header.Length);
                // The body is padded to whole 512-byte blocks, then followed by two zero blocks
                // (1024 bytes) that end the archive: 10 bytes become 512 + 1024 = 1536.
                byte[] padded = new byte[(body.Length + 511) / 512 * 512 + 1024];
                body.CopyTo(padded, 0);
                gz.Write(padded, 0, padded.Length);
            }
        }
    }
}
