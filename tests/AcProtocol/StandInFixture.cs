using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AdminConsole.Tests.AcProtocol
{
    /// <summary>
    /// Writes the device data file and runs stubs/netns.sh up (namespace "acdev", PC side 10.77.0.1,
    /// the device stand-in inside); runs stubs/netns.sh down at the end. "up" removes what an earlier
    /// run left, so the fixture can run again. Needs root (CI runs as root).
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public const string PcIp = "10.77.0.1";
        public const string CameraA = "10.77.0.2";
        public const string CameraB = "10.77.0.3";
        public const string Recorder = "10.77.0.4";
        public const string MacA = "00:80:45:00:00:02";
        public const string MacB = "00:80:45:00:00:03";
        public const string MacRecorder = "00:80:45:00:00:04";
        public const string User = "admin";
        public const string Password = "12345";

        private readonly string m_script;
        private readonly string m_run = Path.Combine(Path.GetTempPath(), "acstandin-tests");

        public StandInFixture()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(StandInFixture).Assembly.CodeBase).LocalPath);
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
            string data = Path.Combine(m_run, "devices.ini");
            File.WriteAllText(data, string.Join("\n", new string[] {
                "[" + CameraA + "]", "kind=camera", "model=WV-S1131", "version=1.00", "mac=" + MacA, "serial=SN0002",
                "user=" + User, "password=" + Password, "title=Entrance", "ftpserver=1", "telnetserver=1",
                "file./log/system.log=boot ok\\nnetwork up",
                "[" + CameraB + "]", "kind=camera", "model=WV-S2131", "version=2.10", "mac=" + MacB, "serial=SN0003",
                "user=" + User, "password=" + Password, "title=Parking",
                "[" + Recorder + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=" + MacRecorder,
                "user=" + User, "password=" + Password, "camport=10.77.0.14", "camportmac=00:80:45:00:01:04", "" }));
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

    [CollectionDefinition("DeviceStandIn")]
    public class DeviceStandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
