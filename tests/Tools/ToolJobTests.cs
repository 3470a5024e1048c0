using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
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

        private static string Result(Form f, int row) { return D.List(f).Items[row].SubItems[10].Text; }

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
                .Expect(e => true, e => { var l = ToolRun.Field<ListView>(e, "lstVwError"); foreach (ListViewItem i in l.Items) Console.WriteLine("ERRROW " + string.Join(" | ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))); e.Close(); })
                .Expect<DownloadForm>(f =>
                {
                    result = Result(f, 0) + "|" + Result(f, 2);
                    saved = Directory.GetDirectories(dir).SelectMany(Directory.GetFiles).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                    ToolRun.Click(f, "btnOpenDeviceInfoFile_Click");
                })
                .ExpectMessage("Confirmation", DialogResult.Yes)
                .Expect<SelectTargetDeviceInformationFileForm>(s => D.Choose(s, SelectTargetDeviceInformationFileForm.FileTypes.SystemAdminSetupCsvFile, Directory.GetDirectories(dir)[0]))
                .Expect<DownloadForm>(f => D.When(() => 2 == D.List(f).Items.Count, () => { opened = D.List(f).Items.Count; f.Close(); }))
                .Run();

            Assert.Equal("OK|OK", result);
            Assert.Equal(3, saved.Length);
            Assert.Equal(2, opened);
            Directory.Delete(dir, true);
        }
    }
}
