using System;
using System.Windows.Forms;
using Xunit;

namespace AdminConsole.Tests.Tools
{
    /// <summary>The three tools open when started by the launcher and refuse to start alone.</summary>
    [Collection("Launcher")]
    public class ToolStartTests
    {
        [Theory]
        [InlineData(typeof(Lorvolin.Bus.AdminConsole.PropUpload.MainForm), "Property Upload")]
        [InlineData(typeof(Lorvolin.Bus.AdminConsole.LogDownload.MainForm), "Log Download")]
        [InlineData(typeof(Lorvolin.Bus.AdminConsole.PropDownload.MainForm), "Property Download")]
        public void OpensFromLauncherInEnglishAndRefusesAlone(Type mainForm, string title)
        {
            string shown = null;
            new ToolRun(mainForm)
                .Expect(f => f.GetType() == mainForm, f => { shown = f.Text; f.Close(); })
                .Run();
            Assert.Equal(title, shown);

            string message = null;
            new ToolRun(mainForm)
                .Expect(f => f.GetType().Name == "MessageBoxForm", f => { message = ToolRun.MessageText(f); f.DialogResult = DialogResult.OK; })
                .Run(fromLauncher: false);
            Assert.Equal("Start this tool from the main menu.", message);
        }
    }
}
