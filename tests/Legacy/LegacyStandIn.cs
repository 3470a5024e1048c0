using System;
using System.Diagnostics;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>
    /// Starts the device stand-in (stubs/netns.sh up, namespace "acdev", PC side 10.77.0.1) with a recorder
    /// of the ND300 family and a camera of the NS950 family; stops it at the end.
    /// </summary>
    public sealed class LegacyDevicesFixture : IDisposable
    {
        public const string Recorder = "10.77.0.6";
        /// <summary>A camera of the NS950 family (legacy camera engine)</summary>
        public const string Camera = "10.77.0.7";
        public const string User = "admin";
        public const string Password = "12345";

        private readonly string m_script;
        private readonly string m_run = Path.Combine(Path.GetTempPath(), "acstandin-legacy");

        public LegacyDevicesFixture()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(LegacyDevicesFixture).Assembly.CodeBase).LocalPath);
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
            Directory.CreateDirectory(m_run);
            if (null == SharedInstance.AppLog)
            {
                SharedInstance.AppLog = new AppLogCtrl(Path.Combine(m_run, "applog.txt"));
            }
            string data = Path.Combine(m_run, "devices.ini");
            File.WriteAllText(data, string.Join("\n", new string[] {
                "[" + Recorder + "]", "kind=recorder", "model=WJ-ND300", "version=2.10", "mac=00:80:45:00:00:06", "serial=SN0006",
                "user=" + User, "password=" + Password,
                "[" + Camera + "]", "kind=camera", "model=NS950", "version=1.00", "mac=00-80-45-00-00-07", "serial=SN0007",
                "user=" + User, "password=" + Password, "ftpserver=0", "speed=0", "file./ns950setup.dat=NS950 setup v1", "" }));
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

    [CollectionDefinition("LegacyStandIn")]
    public class LegacyStandInCollection : ICollectionFixture<LegacyDevicesFixture>
    {
    }
}
