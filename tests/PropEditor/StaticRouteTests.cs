using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Lorvolin.Bus.AdminConsole.PropEditor.RecND400;
using Xunit;

namespace AdminConsole.Tests.PropEditor
{
    /// <summary>ND400 Network > Basic opens the static route dialog, which writes its rows (items 260-262) on Save.</summary>
    public class StaticRouteTests
    {
        [Fact]
        public void StaticRouteDialogWritesItsRowsOnSave()
        {
            byte[] dest = null, mask = null, gateway = null;
            bool changed = false;
            new EditorRun()
                .Expect<MainForm>(f =>
                {
                    Assert.True(f.ChangeSelectMenu(6));
                    TabControl tabs = EditorRun.Field<TabControl>(EditorRun.Field<SetupMain>(f, "m_setupConsole"), "m_tabSetup");
                    Control page = tabs.TabPages[0].Controls[0];
                    Assert.IsType<PageRecNetBasicV12x>(page);
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnStaticRootSet_Click", page, EventArgs.Empty)));
                })
                .Expect<StaticRootForm>(d =>
                {
                    TextBoxExt[,] rows = EditorRun.Field<TextBoxExt[,]>(d, "m_txtIp");
                    rows[1, 0].Text = "10.77.0.0";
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
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            Assert.Equal(new byte[] { 10, 77, 0, 0 }, dest);
            Assert.Equal(new byte[] { 255, 255, 255, 0 }, mask);
            Assert.Equal(new byte[] { 10, 77, 0, 1 }, gateway);
            Assert.True(changed);
        }
    }
}
