/*
 * Scripts the device list of the property download tool as a ToolRun sequence, where each Expect
 * step acts on the next window that appears and ExpectMessage answers message boxes in order. The
 * static helpers List, Fill, When and Choose are also used by the job tests in this namespace.
 * Counts and texts are captured inside the steps and asserted after Run, and the test then deletes
 * its folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Xunit;
using DownloadForm = Lorvolin.Bus.AdminConsole.PropDownload.MainForm;

namespace AdminConsole.Tests.Tools
{
    /// <summary>The device list of a tool: add a range, edit, delete, refuse a bad address, save and open.</summary>
    [Collection("Launcher")]
    public class DeviceListTests
    {
        /// <summary>
        /// Reaches the list view through its private field, so every test that uses it depends on
        /// the name lstVwDevices.
        /// </summary>
        internal static ListView List(Form f) { return ToolRun.Field<ListView>(f, "lstVwDevices"); }

        /// <summary>Fills the device dialog and presses its save button.</summary>
        internal static void Fill(Form d, string from, string to, string user, string password = "12345")
        {
            ToolRun.Type(d, "txtIPv4From", from);
            ToolRun.Type(d, "txtIPv4To", to);
            ToolRun.Type(d, "txtHttpPortNo", "80");
            ToolRun.Type(d, "txtFtpPortNo", "21");
            ToolRun.Type(d, "txtUserName", user);
            ToolRun.Type(d, "txtPassword", password);
            // Calls the save handler, so the dialog's own validation runs and can raise the input
            // error box that the caller must then answer.
            ToolRun.Click(d, "btnSave_Click");
        }

        /// <summary>Runs then once the condition holds, polled on the UI thread (work done by a thread).</summary>
        internal static void When(Func<bool> condition, Action then)
        {
            // A Windows Forms timer raises Tick on the UI thread, so both condition and then may
            // touch controls.
            Timer timer = new Timer { Interval = 100 };
            DateTime limit = DateTime.Now.AddSeconds(60);
            timer.Tick += (s, e) =>
            {
                // Polling continues until the condition holds or 60 seconds pass. then runs in
                // either case, so on timeout the caller's asserts see whatever state was reached.
                if (!condition() && DateTime.Now < limit) return;
                timer.Stop();
                // The timer is stopped before then runs, so a slow then is not entered again by a
                // later tick.
                timer.Dispose();
                then();
            };
            timer.Start();
        }

        /// <summary>Chooses a device information file (or folder) in the open dialog of the list.</summary>
        internal static void Choose(Form s, SelectTargetDeviceInformationFileForm.FileTypes type, string path)
        {
            // The file type is set by its enum value through SetInternalVal, and the load handler
            // is then called with the typed path.
            ToolRun.Field<ComboBoxExt>(s, "cmbFileType").SetInternalVal((int)type);
            ToolRun.Type(s, "txtFolderOrFile", path);
            ToolRun.Click(s, "btnLoad_Click");
        }

        [Fact]
        public void AddEditDeleteRefuseSaveAndOpenAgain()
        {
            string dir = ToolRun.NewFolder();
            string file = Path.Combine(dir, "devices.txt");
            int added = 0, reopened = 0;
            string edited = null, firstAfterDelete = null;
            new ToolRun(typeof(DownloadForm))
                .Expect<DownloadForm>(f => ToolRun.Click(f, "btnAdd_Click"))
                .Expect<CmnDeviceInfoForm>(d => Fill(d, "10.77.0.300", "", "admin"))
                .ExpectMessage("Input error", DialogResult.OK)
                .Expect<CmnDeviceInfoForm>(d => Fill(d, "10.77.0.10", "10.77.0.12", "admin"))
                .Expect<DownloadForm>(f =>
                {
                    // The refused address added nothing, so all rows come from the range. Clearing
                    // row 0's selection leaves only row 1 selected, so Edit opens that row.
                    added = List(f).Items.Count;
                    List(f).Items[0].Selected = false;
                    List(f).Items[1].Selected = true;
                    ToolRun.Click(f, "btnEdt_Click");
                })
                .Expect<CmnDeviceInfoForm>(d => { ToolRun.Type(d, "txtUserName", "operator"); ToolRun.Click(d, "btnSave_Click"); })
                .Expect<DownloadForm>(f =>
                {
                    // Subitem 6 holds the user name, read here after the edit.
                    edited = List(f).Items[1].SubItems[6].Text;
                    // All selections are cleared, so Delete removes only row 0 and the former row
                    // 1 moves up.
                    foreach (ListViewItem i in List(f).Items) i.Selected = false;
                    List(f).Items[0].Selected = true;
                    ToolRun.Click(f, "btnDel_Click");
                })
                .ExpectMessage("Confirmation", DialogResult.Yes)
                .Expect<DownloadForm>(f =>
                {
                    // Subitem 1 holds the address, which is the middle address of the range after
                    // the delete.
                    firstAfterDelete = List(f).Items[0].SubItems[1].Text;
                    ToolRun.Click(f, "btnSaveDeviceInfoFile_Click");
                })
                .Expect(ToolRun.IsFileDialog, d => ToolRun.AnswerFileDialog(d, file))
                .Expect<DownloadForm>(f =>
                {
                    // The list is emptied before opening, so the reopened count comes only from
                    // the saved file.
                    List(f).Items.Clear();
                    ToolRun.Click(f, "btnOpenDeviceInfoFile_Click");
                })
                .Expect<SelectTargetDeviceInformationFileForm>(s => Choose(s, SelectTargetDeviceInformationFileForm.FileTypes.NetworkText, file))
                .Expect<DownloadForm>(f => When(() => 0 < List(f).Items.Count, () => { reopened = List(f).Items.Count; f.Close(); }))
                .Run();

            // The range from .10 to .12 gives three rows.
            Assert.Equal(3, added);
            Assert.Equal("operator", edited);
            Assert.Equal("10.77.0.11", firstAfterDelete);
            // Two rows come back: the three added, less the one deleted.
            Assert.Equal(2, reopened);
            Directory.Delete(dir, true);
        }
    }
}
