/*
 * Runs the tools' own jobs against the devices named in DevicesFixture: property download, upload
 * of a face file and of an edited setup, and log download. Each test builds its device list with
 * the DeviceListTests helpers, starts the job through the Start menu's callback, reads each row
 * through Result and closes the progress window itself. The upload tests then read the data back
 * from the devices through DeviceCtrl or ProtocolHttp, so they check the device side as well as
 * the tool's report. Each test makes its own folders and deletes them at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Xunit;
using D = AdminConsole.Tests.Tools.DeviceListTests;
using F = AdminConsole.Tests.DeviceControl.DevicesFixture;
using DownloadForm = Lorvolin.Bus.AdminConsole.PropDownload.MainForm;
using LogForm = Lorvolin.Bus.AdminConsole.LogDownload.MainForm;
using UploadForm = Lorvolin.Bus.AdminConsole.PropUpload.MainForm;

namespace AdminConsole.Tests.Tools
{
    /// <summary>The tools' own jobs against the device stand-in (10.77.0.x in its network namespace).</summary>
    [Collection("DeviceControlStandIn")]
    public class ToolJobTests
    {
        /// <summary>Starts the job on the checked devices, as the Start button's menu does.</summary>
        internal static void Start(Form f)
        {
            // The callback comes from a private field. Its first parameter's enum type is taken by
            // reflection and 2 is passed as that enum, so the test needs no reference to the enum
            // type.
            Delegate start = ToolRun.Field<Delegate>(f, "callBackPopupMenuOnStartDeviceApproach");
            start.DynamicInvoke(Enum.ToObject(start.Method.GetParameters()[0].ParameterType, 2));
        }

        /// <summary>The row's state image (1 OK, 2 NG), serial number and result text.</summary>
        private static string Result(Form f, int row)
        {
            ListViewItem item = D.List(f).Items[row];
            // Subitem 5 holds the serial number and subitem 10 the result text. An empty result
            // leaves a trailing space, as the expected strings show.
            return item.ImageIndex + " " + item.SubItems[5].Text + " " + item.SubItems[10].Text;
        }

        [Fact]
        public void PropDownloadSavesPropertiesInATimestampFolderThatOpensAsADeviceList()
        {
            string dir = ToolRun.NewFolder();
            string[] saved = null;
            int opened = 0;
            string result = null;
            // The list file sits in its own folder, so dir holds only the folder that the job
            // writes.
            string list = Path.Combine(ToolRun.NewFolder(), "devices.txt");
            new ToolRun(typeof(DownloadForm))
                .Expect<DownloadForm>(f => { ToolRun.Type(f, "lblSavePath", dir); ToolRun.Click(f, "btnAdd_Click"); })
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, F.CameraA, F.Recorder, F.User))
                .Expect<DownloadForm>(Start)
                .ExpectMessage("Download completed", DialogResult.OK)
                .Expect<DownloadForm>(f =>
                {
                    // The rows are read after the completion box has been answered, when all three
                    // have finished.
                    result = Result(f, 0) + "|" + Result(f, 1) + "|" + Result(f, 2);
                    // Collects the file names from every result folder, sorted so that the result
                    // does not depend on directory order.
                    saved = Directory.GetDirectories(dir).SelectMany(Directory.GetFiles).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                    ToolRun.Click(f, "btnSaveDeviceInfoFile_Click");
                })
                .Expect(ToolRun.IsFileDialog, d => ToolRun.AnswerFileDialog(d, list))
                .Expect<DownloadForm>(f => ToolRun.Click(f, "btnOpenDeviceInfoFile_Click"))
                .Expect<SelectTargetDeviceInformationFileForm>(s => D.Choose(s, SelectTargetDeviceInformationFileForm.FileTypes.SystemAdminSetupCsvFile, Directory.GetDirectories(dir)[0]))
                .Expect<DownloadForm>(f => D.When(() => 2 == D.List(f).Items.Count, () => { opened = D.List(f).Items.Count; f.Close(); }))
                .Run();

            // Every row shows image 1 with serials SN0002 to SN0004 and no result text.
            Assert.Equal("1 SN0002 |1 SN0003 |1 SN0004 ", result);
            // Exactly one result folder exists, named with eight digits, an underscore and six
            // digits.
            Assert.Matches(@"^\d{8}_\d{6}$", Path.GetFileName(Assert.Single(Directory.GetDirectories(dir))));
            // Both cameras share the one CsvCamera.csv and load back from it.
            Assert.Equal(3, saved.Length);
            Assert.Equal(2, opened);
            // The list saved after the run names the model of each device added by hand.
            Assert.Equal(new[] { "SP302", "SP302", "NV200" }, File.ReadAllLines(list).Select(l => l.Split('\t')[0]));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void PropUploadRefusesAWronglyNamedFileAndSendsTheFaceDataToTheRecorder()
        {
            string dir = ToolRun.NewFolder();
            // The first name is refused. The second name carries the model the form shows once
            // that file is chosen.
            string wrong = Path.Combine(dir, "face.bin");
            string face = Path.Combine(dir, "NV200_10.77.0.4_1.30_face.bin");
            File.WriteAllText(wrong, "X");
            File.WriteAllText(face, "UPLOADED FACE");
            string log = Path.Combine(dir, "action.log");
            string refusal = null, model = null, result = null;
            new ToolRun(typeof(UploadForm))
                .Expect<UploadForm>(f => { f.Category = 1; ToolRun.Click(f, "btnBrowseFile_Click"); })
                .Expect(ToolRun.IsFileDialog, d => ToolRun.AnswerFileDialog(d, wrong))
                .Expect(f => f.GetType().Name == "MessageBoxForm", f => { refusal = ToolRun.MessageText(f); f.DialogResult = DialogResult.OK; })
                .Expect<UploadForm>(f => ToolRun.Click(f, "btnBrowseFile_Click"))
                .Expect(ToolRun.IsFileDialog, d => ToolRun.AnswerFileDialog(d, face))
                .Expect<UploadForm>(f => { model = ToolRun.Field<Label>(f, "lblModel").Text; ToolRun.Click(f, "btnAdd_Click"); })
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, F.Recorder, "", F.User))
                .Expect<UploadForm>(Start)
                .ExpectMessage("Notice", DialogResult.OK)
                .Expect<UploadForm>(f => { result = Result(f, 0); Progress().Close(); })
                .ExpectMessage("Confirmation", DialogResult.Yes)
                .Expect(ToolRun.IsFileDialog, d => ToolRun.AnswerFileDialog(d, log))
                .Expect<UploadForm>(f => f.Close())
                .ExpectMessage("Confirmation", DialogResult.No)
                .Run();

            Assert.Equal("The file name is not in the expected format.", refusal);
            Assert.Equal("NV200", model);
            Assert.Equal("1 SN0004 ", result);
            Assert.Contains("10.77.0.4", File.ReadAllText(log));
            // The recorder now hands back the uploaded face data.
            TargetDeviceInfo rec = new TargetDeviceInfo { IpAddress = IPAddress.Parse(F.Recorder), HttpPort = 80, FtpPort = 21, UserName = F.User, Password = F.Password };
            string down = ToolRun.NewFolder();
            // Downloads from the recorder with a callback that does nothing, and reads the face
            // file back under the name it was uploaded with.
            DeviceCtrl.DownloadProperty(new TargetDeviceInfo[] { rec }, down, t => { });
            Assert.Equal("UPLOADED FACE", File.ReadAllText(Path.Combine(down, "NV200_10.77.0.4_1.30_face.bin")));
            Directory.Delete(dir, true);
            Directory.Delete(down, true);
        }

        [Fact]
        public void PropUploadMergesAnEditedNv200SetupIntoEachRecorderWhichKeepsItsOwnAddresses()
        {
            // Edited from the first recorder's setup (layout of DataFileNv200): system and schedule blocks, and
            // another address in the IPv4 block, which the merge leaves to each recorder.
            byte[] setup = Nv200Setup(F.Nv200A);
            // The two marker bytes must reach both recorders, and the address written at 4112 must
            // reach neither.
            setup[8] = 0x5A;
            setup[8992] = 0xA5;
            IPAddress.Parse("10.77.0.99").GetAddressBytes().CopyTo(setup, 4112);
            // The file is named after the first recorder, but the list covers both recorders, so
            // the second recorder takes a setup that is not its own.
            string file = Path.Combine(ToolRun.NewFolder(), "NV200_" + F.Nv200A + "_1.30.dat");
            File.WriteAllBytes(file, setup);
            string result = null;
            new ToolRun(typeof(UploadForm))
                .Expect<UploadForm>(f => ToolRun.Click(f, "btnBrowseFile_Click"))
                .Expect(ToolRun.IsFileDialog, d => ToolRun.AnswerFileDialog(d, file))
                .Expect<UploadForm>(f => ToolRun.Click(f, "btnAdd_Click"))
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, F.Nv200A, F.Nv200B, F.User))
                .Expect<UploadForm>(Start)
                .ExpectMessage("Notice", DialogResult.OK)
                .Expect<UploadForm>(f => { result = Result(f, 0) + "|" + Result(f, 1); Progress().Close(); })
                .ExpectMessage("Confirmation", DialogResult.No)
                .Expect<UploadForm>(f => f.Close())
                .ExpectMessage("Confirmation", DialogResult.No)
                .Run();

            Assert.Equal("1 SN0016 |1 SN0017 ", result);
            foreach (string rec in new[] { F.Nv200A, F.Nv200B })
            {
                byte[] now = Nv200Setup(rec);
                // Both marker bytes reached this recorder.
                Assert.Equal(new byte[] { 0x5A, 0xA5 }, new[] { now[8], now[8992] });
                // The four bytes at 4112 still hold this recorder's own address, not the one
                // written in the file.
                Assert.Equal(IPAddress.Parse(rec).GetAddressBytes(), now.Skip(4112).Take(4).ToArray());
            }
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        private static byte[] Nv200Setup(string recorder)
        {
            // Fetches the current setup over HTTP as raw bytes, using the fixture's credentials.
            return new ProtocolHttp(IPAddress.Parse(recorder), 80, F.User, F.Password).HttpGet("/setup/current.dat", StdProtocolCommon.ResponseTypes.Binary).ResponseByteArray;
        }

        internal static Form Progress()
        {
            // Returns the first visible form whose type name starts with ProgressForm, or null
            // when none is shown; callers close it directly.
            foreach (Form f in Application.OpenForms) if (f.Visible && f.GetType().Name.StartsWith("ProgressForm")) return f;
            return null;
        }

        [Fact]
        public void LogDownloadSavesEachDevicesLogsAndListsTheDevicesThatFail()
        {
            string dir = ToolRun.NewFolder();
            string errors = null, result = null;
            // Three devices are added after one refusal: a camera with the right credentials, a
            // camera with a wrong password, and an address with no device on it.
            new ToolRun(typeof(LogForm))
                .Expect<LogForm>(f => { ToolRun.Type(f, "lblSavePath", dir); ToolRun.Click(f, "btnAdd_Click"); })
                // The telnet port box is filled, but a bad address is still refused.
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, "10.77.0.256", "", F.User))
                .ExpectMessage("Input error", DialogResult.OK)
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, F.CameraA, "", F.User))
                .Expect<LogForm>(f => ToolRun.Click(f, "btnAdd_Click"))
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, F.CameraB, "", F.User, "wrong"))
                .Expect<LogForm>(f => ToolRun.Click(f, "btnAdd_Click"))
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, "10.77.0.9", "", F.User))
                .Expect<LogForm>(Start)
                .Expect<CmnErrInfoForm>(e =>
                {
                    // Subitem 1 holds the address. The device that does not answer comes first,
                    // then the camera with the wrong password.
                    errors = string.Join("|", ToolRun.Field<ListView>(e, "lstVwError").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    // Closing the error form lets the run go on to the rows' results.
                    e.Close();
                })
                .Expect<LogForm>(f => { result = Result(f, 0) + "|" + Result(f, 1) + "|" + Result(f, 2).Substring(0, 2); Progress().Close(); })
                .ExpectMessage("Confirmation", DialogResult.No)
                .Expect<LogForm>(f => f.Close())
                .ExpectMessage("Confirmation", DialogResult.No)
                .Run();

            Assert.Equal("10.77.0.9|10.77.0.3", errors);
            // Row 0 succeeds and row 1 shows NG with the credential message. Row 2 is cut to two
            // characters, so only its NG image is compared.
            Assert.Equal("1 SN0002 |2  The user name or password is not correct.|2 ", result);
            string folder = Assert.Single(Directory.GetDirectories(dir));
            // Each device's logs go to a model_address_version folder under FtpLogs/log inside the
            // run folder.
            Assert.Contains("boot ok", File.ReadAllText(Path.Combine(folder, "SP302_10.77.0.2_1.20", "FtpLogs", "log", "system.log")));
            // One log file is written at the top level of the run folder.
            Assert.Single(Directory.GetFiles(folder, "*.log"));
            Directory.Delete(dir, true);
        }
    }
}
