/*
 * Drives the property editor through three steps in order: the first picks menu 6 and presses the
 * static route button on the first setup page, the second fills row 1 of the dialog and saves, and
 * the third reads items 260, 261 and 262 at index 1 and closes the main form. The results leave
 * the steps through captured locals and are asserted only after Run returns.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Lorvolin.Bus.AdminConsole.PropEditor.RecND400;
using Xunit;

namespace AdminConsole.Tests.PropEditor
{
    /// <summary>ND400 Network > Basic opens the static route dialog, whose typed rows (items 260-262) are written on Save.</summary>
    public class StaticRouteTests
    {
        [Fact]
        public void StaticRouteDialogWritesItsRowsOnSave()
        {
            // Each of these stays null if its step never ran, so a skipped step fails the asserts
            // below.
            byte[] dest = null, mask = null, gateway = null;
            bool changed = false;
            new EditorRun()
                .Expect<MainForm>(f =>
                {
                    Assert.True(f.ChangeSelectMenu(6));
                    TabControl tabs = EditorRun.Field<TabControl>(EditorRun.Field<SetupMain>(f, "m_setupConsole"), "m_tabSetup");
                    Control page = tabs.TabPages[0].Controls[0];
                    Assert.IsType<PageRecNetBasicV12x>(page);
                    // Posted with BeginInvoke, so the click runs later on the UI thread after this
                    // step has returned, and the next Expect meets the dialog that the handler
                    // opens.
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnStaticRootSet_Click", page, EventArgs.Empty)));
                })
                .Expect<StaticRootForm>(d =>
                {
                    TextBoxExt[,] rows = EditorRun.Field<TextBoxExt[,]>(d, "m_txtIp");
                    // Only the destination goes through the keyboard path with Type, so its input
                    // filter is exercised; the mask and gateway are set through Text directly.
                    Type(rows[1, 0], "10.77.0.0");
                    rows[1, 1].Text = "255.255.255.0";
                    rows[1, 2].Text = "10.77.0.1";
                    EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    MainApp.PropRec.GetValue(260, 1, ref dest);
                    MainApp.PropRec.GetValue(261, 1, ref mask);
                    MainApp.PropRec.GetValue(262, 1, ref gateway);
                    changed = MainApp.PropRec.IsChanged;
                    // The flag is cleared after its value is captured, so the flag does not carry
                    // over once the test has read it.
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            Assert.Equal(new byte[] { 10, 77, 0, 0 }, dest);
            Assert.Equal(new byte[] { 255, 255, 255, 0 }, mask);
            Assert.Equal(new byte[] { 10, 77, 0, 1 }, gateway);
            Assert.True(changed);
        }

        /// <summary>Sends each character to the box as the keyboard does (WM_CHAR), through its input filter.</summary>
        private static void Type(TextBoxExt box, string text)
        {
            System.Reflection.MethodInfo wndProc = typeof(TextBoxExt).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The box is emptied first, so each character is appended to an empty box; each is
            // passed as wParam with the box's handle.
            box.Text = string.Empty;
            foreach (char ch in text)
            {
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero) });
            }
        }
    }
}
