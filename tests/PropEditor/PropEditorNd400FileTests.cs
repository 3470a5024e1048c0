/*
 * Saves an ND400 v3.1x file after changing two page values, opens it again and checks that both
 * come back. It then builds a file with the same header and a single out-of-range record, and
 * checks that Open refuses it and keeps the values already loaded. Everything runs in one
 * EditorRun: the window handlers post menu clicks through Later, and values are read from
 * MainApp.PropRec into locals that are asserted after Run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Xunit;

namespace AdminConsole.Tests.PropEditor
{
    /// <summary>Save and Open of an ND400 file (records of the values that differ from the defaults) through the editor.</summary>
    public class PropEditorNd400FileTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "h20-pe-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The bad file goes into its own subfolder so it can carry exactly the saved file's name.
        /// </summary>
        public PropEditorNd400FileTests() { Directory.CreateDirectory(Path.Combine(m_dir, "bad")); }
        public void Dispose() { Directory.Delete(m_dir, true); }

        private static TabControl Tabs(MainForm f)
        {
            return EditorRun.Field<TabControl>(EditorRun.Field<SetupMain>(f, "m_setupConsole"), "m_tabSetup");
        }

        [Fact]
        public void SavedPageValueOpensAgainAndABadRecordIsRefused()
        {
            string saved = null;
            string bad = null;
            int reread = 0;
            int kept = 0;
            bool recording = false;
            new EditorRun()
                .Expect<MainForm>(f =>
                {
                    // ND400 V3.1x, Basic: Recording On (item 9, a field of the base page that the V3.x page shows)
                    EditorRun.Field<RadioButton>(Tabs(f).TabPages[0].Controls[0], "radioRecOn").Checked = true;
                    // Server > Proxy: the port (item 245)
                    Assert.True(f.ChangeSelectMenu(5));
                    // Tab 3 of menu 5 is the proxy page with the port box.
                    Tabs(f).SelectedIndex = 3;
                    EditorRun.Field<TextBoxExt>(Tabs(f).TabPages[3].Controls[0], "txtPortNum").Text = "8081";
                    // Posted, so the save dialog opens after this handler has returned.
                    EditorRun.Later(f, "MenuSave_Click");
                })
                .Expect<SaveDialogForm>(d =>
                {
                    EditorRun.Field<TextBox>(d, "txtFolder").Text = m_dir;
                    // The proposed name is kept, so the same file can be reopened and its name
                    // reused for the bad file.
                    saved = d.SaveFileName;
                    EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f => EditorRun.Later(f, "MenuOpen_Click"))
                .Expect(d => d.GetType().Name == "DialogForm", d => ChooseFile(d, saved))
                .Expect<MainForm>(f =>
                {
                    MainApp.PropRec.GetValue(245, ref reread);
                    MainApp.PropRec.GetValue(9, ref recording);
                    // The same header, and one record: item 245[0], int, 70000 (out of range), then the end.
                    byte[] image = File.ReadAllBytes(saved);
                    // The first 8 bytes are kept as the header, and every byte after them is
                    // zeroed.
                    Array.Clear(image, 8, image.Length - 8);
                    // The record is 13 bytes: item 245 in 4 bytes, index 0 in 4 bytes, type byte
                    // 1, and the value 70000 in 4 bytes. All numbers are in the machine's byte
                    // order. It is copied to offset 8, and the zeros after it remain.
                    byte[] record = BitConverter.GetBytes(245).Concat(BitConverter.GetBytes(0)).Concat(new byte[] { 1 })
                        .Concat(BitConverter.GetBytes(70000)).ToArray();
                    Array.Copy(record, 0, image, 8, record.Length);
                    bad = Path.Combine(m_dir, "bad", Path.GetFileName(saved));
                    File.WriteAllBytes(bad, image);
                    EditorRun.Later(f, "MenuOpen_Click");
                })
                .Expect(d => d.GetType().Name == "DialogForm", d => ChooseFile(d, bad))
                .ExpectMessage("Error", DialogResult.OK)
                .Expect<MainForm>(f =>
                {
                    // The value is still 8081 after the refused Open, so the failed load left the
                    // values from the previous Open in place.
                    MainApp.PropRec.GetValue(245, ref kept);
                    f.Close();
                })
                .Run();
            Assert.Equal(8081, reread);
            Assert.True(recording);
            Assert.Equal(8081, kept);
        }

        /// <summary>Types a path into Mono's file dialog and presses its default button.</summary>
        private static void ChooseFile(Form dialog, string path)
        {
            ComboBox name = EditorRun.All<ComboBox>(dialog).First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }
    }
}
