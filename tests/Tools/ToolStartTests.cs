/*
 * Checks that each tool opens from the launcher's button and refuses to start alone. The
 * constructor keeps the config file as shipped and Dispose writes it back, so each theory case
 * leaves the file as it found it. The tool runs as a child process, so a watcher thread looks for
 * its window through xwininfo and then kills the child it finds in /proc.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AdminConsole.Tests.Core;
using Xunit;

namespace AdminConsole.Tests.Tools
{
    /// <summary>The three tools open when the launcher's button starts them and refuse to start alone.</summary>
    [Collection("Launcher")]
    public class ToolStartTests : IDisposable
    {
        /// <summary>
        /// Null when no config existed; Dispose then writes nothing, and the config written by the
        /// test stays in place.
        /// </summary>
        private readonly byte[] m_shippedConfig;

        public ToolStartTests()
        {
            m_shippedConfig = File.Exists(LauncherRun.ConfigPath) ? File.ReadAllBytes(LauncherRun.ConfigPath) : null;
        }

        public void Dispose()
        {
            if (null != m_shippedConfig) File.WriteAllBytes(LauncherRun.ConfigPath, m_shippedConfig);
        }

        /// <summary>Waits for a top-level window of that title (the tool runs as its own process).</summary>
        private static bool WindowShown(string title)
        {
            // Tries up to 120 times at 250 ms intervals, about 30 seconds. Each try lists the
            // whole window tree and looks for the title in quotes.
            for (int i = 0; i < 120; i++)
            {
                ProcessStartInfo psi = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process x = Process.Start(psi))
                {
                    string windows = x.StandardOutput.ReadToEnd();
                    x.WaitForExit();
                    if (windows.Contains("\"" + title + "\"")) return true;
                }
                Thread.Sleep(250);
            }
            return false;
        }

        /// <summary>Ends the tool process this test process started through the launcher.</summary>
        private static void EndChild(string exe)
        {
            int self = Process.GetCurrentProcess().Id;
            // Goes through the numeric entries of /proc, one per running process id.
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid)) continue;
                try
                {
                    string stat = File.ReadAllText(Path.Combine(dir, "stat"));
                    // The command name in stat may contain spaces, so parsing starts after the
                    // last ')'. For "...) S 1234 ...", the substring is "S 1234 ...", and field 1
                    // after the split is the parent id, 1234.
                    int parent = int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
                    // Only children of this test process whose command line contains the exe name
                    // are killed.
                    if (parent == self && File.ReadAllText(Path.Combine(dir, "cmdline")).Contains(exe))
                    {
                        Process.GetProcessById(pid).Kill();
                    }
                }
                catch (IOException) { }
                catch (ArgumentException) { }
            }
        }

        [Theory]
        [InlineData("btnUpload", "PropUpload.exe", typeof(Lorvolin.Bus.AdminConsole.PropUpload.MainForm), "Property Upload")]
        [InlineData("btnDownloadLog", "LogDownload.exe", typeof(Lorvolin.Bus.AdminConsole.LogDownload.MainForm), "Log Download")]
        [InlineData("btnDownload", "PropDownload.exe", typeof(Lorvolin.Bus.AdminConsole.PropDownload.MainForm), "Property Download")]
        public void OpensFromTheLaunchersButtonInItsLanguageAndRefusesAlone(string button, string exe, Type mainForm, string title)
        {
            // The config is written before the launcher starts, so the tool reads it and its
            // window should carry the case's title.
            LauncherRun.WriteConfig("<Language>1</Language><Log>0</Log><ExecutiveParallelCount><UploadProperty>5</UploadProperty>"
                + "<DownloadLog>5</DownloadLog><DownloadProperty>5</DownloadProperty></ExecutiveParallelCount>");
            bool shown = false;
            new LauncherRun()
                .Expect(f => f is Lorvolin.Bus.AdminConsole.MainConsole.MainForm, f =>
                {
                    // The watcher runs on its own thread because the click runs on the UI thread.
                    // Join returns once the window was found or time ran out, and the child has
                    // been ended.
                    Thread watch = new Thread(() => { shown = WindowShown(title); EndChild(exe); });
                    watch.Start();
                    LauncherRun.Click(f, button);
                    watch.Join();
                    f.Close();
                })
                .Run();
            Assert.True(shown);

            string message = null;
            // Started with fromLauncher false, the tool shows a message box instead of its main
            // form; the box's text is kept and the box is answered OK.
            new ToolRun(mainForm)
                .Expect(f => f.GetType().Name == "MessageBoxForm", f => { message = ToolRun.MessageText(f); f.DialogResult = DialogResult.OK; })
                .Run(fromLauncher: false);
            Assert.Equal("Start this tool from the main menu.", message);
        }
    }
}
