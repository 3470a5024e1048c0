using Xunit;

namespace AdminConsole.Tests.AcProtocol
{
    /// <summary>
    /// Writes the device data file and runs stubs/netns.sh up (namespace "acdev", PC side 10.77.0.1,
    /// the device stand-in inside); runs stubs/netns.sh down at the end. "up" removes what an earlier
    /// run left, so the fixture can run again. Needs root (CI runs as root).
    /// </summary>
    public sealed class StandInFixture : StandInNetwork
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

        public StandInFixture() : base("acstandin-tests",
                "[" + CameraA + "]", "kind=camera", "model=WV-S1131", "version=1.00", "mac=" + MacA, "serial=SN0002",
                "user=" + User, "password=" + Password, "title=Entrance", "ftpserver=1", "telnetserver=1",
                "file./log/system.log=boot ok\\nnetwork up",
                "[" + CameraB + "]", "kind=camera", "model=WV-S2131", "version=2.10", "mac=" + MacB, "serial=SN0003",
                "user=" + User, "password=" + Password, "title=Parking",
                "[" + Recorder + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=" + MacRecorder,
                "user=" + User, "password=" + Password, "camport=10.77.0.14", "camportmac=00:80:45:00:01:04")
        {
        }
    }

    [CollectionDefinition("DeviceStandIn")]
    public class DeviceStandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
