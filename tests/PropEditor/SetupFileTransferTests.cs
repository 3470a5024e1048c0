/*
 * Runs three programs end to end against the recorders of Nd400RecordersFixture. PropDownload
 * fetches a recorder's setup file into a temporary folder, PropEditor opens it, changes two values
 * and saves it elsewhere, and PropUpload sends the saved file back. The test then downloads again
 * with DeviceCtrl.DownloadProperty and requires the recorder to return exactly the uploaded bytes,
 * which differ from the first download. ToolRun drives the two tools and EditorRun drives the
 * editor, each through handlers queued for the windows and message boxes in the order they appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.PropEditor;
using AdminConsole.Tests.Tools;
using Xunit;
using D = AdminConsole.Tests.Tools.DeviceListTests;
using DownloadForm = Lorvolin.Bus.AdminConsole.PropDownload.MainForm;
using UploadForm = Lorvolin.Bus.AdminConsole.PropUpload.MainForm;

namespace AdminConsole.Tests.PropEditor
{
    /// <summary>An ND400 and an HD600 (model name HD616) recorder, each holding the editor's default file as its setup file.</summary>
    public sealed class Nd400RecordersFixture : StandInNetwork
    {
        /// <summary>
        /// Two recorder entries, each serving the editor's default file for its model as its
        /// current setup file. The HD600 entry reports the model name HD616.
        /// </summary>
        public Nd400RecordersFixture() : base("acstandin-setupfile",
                "[10.77.0.6]", "kind=recorder", "model=ND400", "version=3.10", "mac=00:80:45:00:00:06", "serial=SN0006", "user=admin", "password=12345", "ftpserver=0",
                "file./setup/current.dat=@" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "P_RecND400v31x.bin"),
                "[10.77.0.7]", "kind=recorder", "model=HD616", "version=2.20", "mac=00:80:45:00:00:07", "serial=SN0007", "user=admin", "password=12345", "ftpserver=0",
                "file./setup/current.dat=@" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "P_RecHD600v22x.bin"))
        {
        }
    }

    /// <summary>Download / Upload of the editor's own recorder families, each program from its start.</summary>
    public class SetupFileTransferTests : IClassFixture<Nd400RecordersFixture>
    {
        /// <summary>PropDownload saves the recorder's setup file, PropEditor opens it, edits two values and saves, PropUpload sends it back.</summary>
        [Theory]
        [InlineData("10.77.0.6", "ND400_10.77.0.6_3.10.bin", 245, -1, 8081, 21, -1, 12)]   // ND400 (proxy port, 12H): the old engine's ND400 thread
        [InlineData("10.77.0.7", "HD616_10.77.0.7_2.20.bin", 126, 1, 2, 126, 2, 1)]        // HD600 (programs' resolution): the control's own thread
        public void DownloadedSetupFileOpensInTheEditorAndGoesBackEdited(string ip, string name, int id1, int i1, int v1, int id2, int i2, int v2)
        {
            string down = ToolRun.NewFolder(), edit = ToolRun.NewFolder();
            string saved = null, result = null;
            // After the download completes, the progress window and the form are closed, and two
            // Confirmation boxes are answered No.
            new ToolRun(typeof(DownloadForm))
                .Expect<DownloadForm>(f => { ToolRun.Type(f, "lblSavePath", down); ToolRun.Click(f, "btnAdd_Click"); })
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, ip, "", "admin"))
                .Expect<DownloadForm>(Start)
                .ExpectMessage("Download completed", DialogResult.OK)
                .Expect<DownloadForm>(f => { Progress().Close(); f.Close(); })
                .ExpectMessage("Confirmation", DialogResult.No)
                .ExpectMessage("Confirmation", DialogResult.No)
                .Run();
            // The download must create exactly one subfolder in down, holding the file under the
            // expected name.
            string file = Path.Combine(Assert.Single(Directory.GetDirectories(down)), name);

            new EditorRun()
                .Expect<MainForm>(f => EditorRun.Later(f, "MenuOpen_Click"))
                .Expect(d => d.GetType().Name == "DialogForm", d => ChooseFile(d, file))
                .Expect<MainForm>(f =>
                {
                    // A negative index means the item has no array index, so the SetValue overload
                    // without an index is used. Both calls must return 0.
                    Assert.Equal(0, i1 < 0 ? MainApp.PropRec.SetValue(id1, v1) : MainApp.PropRec.SetValue(id1, i1, v1));
                    Assert.Equal(0, i2 < 0 ? MainApp.PropRec.SetValue(id2, v2) : MainApp.PropRec.SetValue(id2, i2, v2));
                    EditorRun.Later(f, "MenuSave_Click");
                })
                .Expect<SaveDialogForm>(d =>
                {
                    EditorRun.Field<TextBox>(d, "txtFolder").Text = edit;
                    saved = d.SaveFileName;
                    EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f => f.Close())
                .Run();

            // The same upload sequence: choose the file, add the recorder, start, confirm Notice,
            // then close as for the download.
            new ToolRun(typeof(UploadForm))
                .Expect<UploadForm>(f => ToolRun.Click(f, "btnBrowseFile_Click"))
                .Expect(ToolRun.IsFileDialog, d => ToolRun.AnswerFileDialog(d, saved))
                .Expect<UploadForm>(f => ToolRun.Click(f, "btnAdd_Click"))
                .Expect<CmnDeviceInfoForm>(d => D.Fill(d, ip, "", "admin"))
                .Expect<UploadForm>(Start)
                .ExpectMessage("Notice", DialogResult.OK)
                .Expect<UploadForm>(f => { result = D.List(f).Items[0].ImageIndex.ToString(); Progress().Close(); f.Close(); })
                .ExpectMessage("Confirmation", DialogResult.No)
                .ExpectMessage("Confirmation", DialogResult.No)
                .Run();

            // After the Notice box, the first row of the upload list must show image index 1.
            Assert.Equal("1", result);
            // The recorder now hands back the edited file.
            TargetDeviceInfo rec = new TargetDeviceInfo { IpAddress = IPAddress.Parse(ip), HttpPort = 80, FtpPort = 21, UserName = "admin", Password = "12345" };
            // A direct download into a third folder, without the tool's window.
            string again = ToolRun.NewFolder();
            DeviceCtrl.DownloadProperty(new TargetDeviceInfo[] { rec }, again, t => { });
            // Equal to the uploaded file and different from the first download: the recorder now
            // holds the edited setup.
            Assert.Equal(File.ReadAllBytes(saved), File.ReadAllBytes(Path.Combine(again, name)));
            Assert.NotEqual(File.ReadAllBytes(file), File.ReadAllBytes(saved));
            foreach (string dir in new[] { down, edit, again }) Directory.Delete(dir, true);
        }

        private static void Start(Form f)
        {
            // The tool's start action is a private delegate field. Enum.ToObject turns 2 into the
            // delegate's own enum parameter type, since DynamicInvoke needs an argument of that
            // exact type.
            Delegate start = ToolRun.Field<Delegate>(f, "callBackPopupMenuOnStartDeviceApproach");
            start.DynamicInvoke(Enum.ToObject(start.Method.GetParameters()[0].ParameterType, 2));
        }

        private static Form Progress()
        {
            // The progress window is found by its type name among the open, visible forms.
            return Application.OpenForms.Cast<Form>().First(f => f.Visible && f.GetType().Name.StartsWith("ProgressForm"));
        }

        private static void ChooseFile(Form dialog, string path)
        {
            // Same as the editor tests: the path goes into the dialog's editable drop-down combo
            // box, and the accept button opens it.
            ComboBox box = EditorRun.All<ComboBox>(dialog).First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
            box.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }
    }
}
