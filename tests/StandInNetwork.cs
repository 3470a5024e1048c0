using System;
using System.Diagnostics;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace AdminConsole.Tests
{
    /// <summary>
    /// Writes a device data file and runs stubs/netns.sh up (namespace "acdev", PC side 10.77.0.1, the device
    /// stand-in inside); runs stubs/netns.sh down at the end. "up" removes what an earlier run left, so a fixture
    /// can run again. Needs root (CI runs as root).
    /// </summary>
    public abstract class StandInNetwork : IDisposable
    {
        private readonly string m_script;
        private readonly string m_run;

        /// <param name="runName">folder under the temp path for the data file, the pid and the log</param>
        /// <param name="devices">the lines of the data file, one INI section per device address</param>
        protected StandInNetwork(string runName, params string[] devices)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(StandInNetwork).Assembly.CodeBase).LocalPath);
            string root = dir, exe = null;
            while (null != root && !File.Exists(Path.Combine(root, "stubs", "netns.sh")))
            {
                if (null == exe && File.Exists(Path.Combine(root, "DeviceStandIn.exe")))
                {
                    exe = Path.Combine(root, "DeviceStandIn.exe");
                }
                root = Path.GetDirectoryName(root);
            }
            if (null == root || null == exe)
            {
                throw new InvalidOperationException("stubs/netns.sh or DeviceStandIn.exe not found above " + dir);
            }
            m_script = Path.Combine(root, "stubs", "netns.sh");
            m_run = Path.Combine(Path.GetTempPath(), runName);
            Directory.CreateDirectory(m_run);
            if (null == SharedInstance.AppLog)
            {
                SharedInstance.AppLog = new AppLogCtrl(Path.Combine(m_run, "applog.txt"));
            }
            string data = Path.Combine(m_run, "devices.ini");
            File.WriteAllText(data, string.Join("\n", devices) + "\n");
            Run("up " + data, exe);
        }

        public void Dispose()
        {
            Run("down", null);
        }

        private void Run(string args, string exe)
        {
            ProcessStartInfo psi = new ProcessStartInfo("bash", m_script + " " + args);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            psi.EnvironmentVariables["STANDIN_RUN"] = m_run;
            if (null != exe)
            {
                psi.EnvironmentVariables["STANDIN_EXE"] = exe;
            }
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (0 != p.ExitCode)
                {
                    throw new InvalidOperationException("netns.sh " + args + " failed: " + err);
                }
            }
        }
    }
}
