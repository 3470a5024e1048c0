using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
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
        private static void Start(Form f)
        {
            Delegate start = ToolRun.Field<Delegate>(f, "callBackPopupMenuOnStartDeviceApproach");
            start.DynamicInvoke(Enum.ToObject(start.Method.GetParameters()[0].ParameterType, 2));
        }

        /// <summary>The row's state image (1 OK, 2 NG), serial number and result text.</summary>
        private static string Result(Form f, int row)
        {
            ListViewItem item = D.List(f).Items[row];
            return item.ImageIndex + " " + item.SubItems[5].Text + " " + item.SubItems[10].Text;
        }

        [Fact]
        public void PropDownloadSavesPropertiesInATimestampFolderThatOpensAsADeviceList()
        {
            string dir = ToolRun.NewFolder();
            string[] saved = null;
            int opened = 0;
            string result = null;
            new ToolRun(typeof(DownloadForm))
                .Expect<DownloadForm>(f => { ToolRun.Type(f, "lblSavePath", dir); ToolRun.Click(f, "btnAdd_Click"); })
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, F.CameraA, F.Recorder, F.User))
                .Expect<DownloadForm>(Start)
                .ExpectMessage("Download completed", DialogResult.OK)
                .Expect<DownloadForm>(f =>
                {
                    result = Result(f, 0) + "|" + Result(f, 1) + "|" + Result(f, 2);
                    saved = Directory.GetDirectories(dir).SelectMany(Directory.GetFiles).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                    ToolRun.Click(f, "btnOpenDeviceInfoFile_Click");
                })
                .ExpectMessage("Confirmation", DialogResult.Yes)
                .Expect<SelectTargetDeviceInformationFileForm>(s => D.Choose(s, SelectTargetDeviceInformationFileForm.FileTypes.SystemAdminSetupCsvFile, Directory.GetDirectories(dir)[0]))
                .Expect<DownloadForm>(f => D.When(() => 2 == D.List(f).Items.Count, () => { opened = D.List(f).Items.Count; f.Close(); }))
                .Run();

            Assert.Equal("1 SN0002 |1 SN0003 |1 SN0004 ", result);
            Assert.Matches(@"^\d{8}_\d{6}$", Path.GetFileName(Assert.Single(Directory.GetDirectories(dir))));
            // Both cameras share the one CsvCamera.csv and load back from it.
            Assert.Equal(3, saved.Length);
            Assert.Equal(2, opened);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void PropUploadRefusesAWronglyNamedFileAndSendsTheFaceDataToTheRecorder()
        {
            string dir = ToolRun.NewFolder();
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
            DeviceCtrl.DownloadProperty(new TargetDeviceInfo[] { rec }, down, t => { });
            Assert.Equal("UPLOADED FACE", File.ReadAllText(Path.Combine(down, "NV200_10.77.0.4_1.30_face.bin")));
            Directory.Delete(dir, true);
            Directory.Delete(down, true);
        }

        private static Form Progress()
        {
            foreach (Form f in Application.OpenForms) if (f.Visible && f.GetType().Name.StartsWith("ProgressForm")) return f;
            return null;
        }

        [Fact]
        public void LogDownloadSavesEachDevicesLogsAndListsTheDevicesThatFail()
        {
            string dir = ToolRun.NewFolder();
            string errors = null, result = null;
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
                    errors = string.Join("|", ToolRun.Field<ListView>(e, "lstVwError").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    e.Close();
                })
                .Expect<LogForm>(f => { result = Result(f, 0) + "|" + Result(f, 1) + "|" + Result(f, 2).Substring(0, 2); Progress().Close(); })
                .ExpectMessage("Confirmation", DialogResult.No)
                .Expect<LogForm>(f => f.Close())
                .ExpectMessage("Confirmation", DialogResult.No)
                .Run();

            Assert.Equal("10.77.0.9|10.77.0.3", errors);
            Assert.Equal("1 SN0002 |2  The user name or password is not correct.|2 ", result);
            string folder = Assert.Single(Directory.GetDirectories(dir));
            Assert.Contains("boot ok", File.ReadAllText(Path.Combine(folder, "SP302_10.77.0.2_1.20", "FtpLogs", "log", "system.log")));
            Assert.Single(Directory.GetFiles(folder, "*.log"));
            Directory.Delete(dir, true);
        }
    }
}
