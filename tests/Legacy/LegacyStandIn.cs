using Xunit;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>
    /// Starts the device stand-in (stubs/netns.sh up, namespace "acdev", PC side 10.77.0.1) with a recorder
    /// of the ND300 family and cameras of the NS950, NS202 and NW484 families; stops it at the end.
    /// </summary>
    public sealed class LegacyDevicesFixture : StandInNetwork
    {
        public const string Recorder = "10.77.0.6";
        /// <summary>A camera of the NS950 family (legacy camera engine)</summary>
        public const string Camera = "10.77.0.7";
        /// <summary>A camera of the NS202 family (version 2.1x): setup file and four EEPROM pages</summary>
        public const string Ns202 = "10.77.0.8";
        /// <summary>A camera of the NW484 family: setup file and four EEPROM pages</summary>
        public const string Nw484 = "10.77.0.9";
        public const string User = "admin";
        public const string Password = "12345";

        public LegacyDevicesFixture() : base("acstandin-legacy",
                "[" + Recorder + "]", "kind=recorder", "model=WJ-ND300", "version=2.10", "mac=00:80:45:00:00:06", "serial=SN0006",
                "user=" + User, "password=" + Password,
                "[" + Camera + "]", "kind=camera", "model=NS950", "version=1.00", "mac=00-80-45-00-00-07", "serial=SN0007",
                "user=" + User, "password=" + Password, "ftpserver=0", "speed=0", "file./ns950setup.dat=NS950 setup v1",
                "[" + Ns202 + "]", "kind=camera", "model=NS202", "version=2.10", "mac=00-80-45-00-00-08", "serial=SN0008",
                "user=" + User, "password=" + Password, "ftpserver=1", "speed=0", "file./ns202setup.dat=sCameraName\tHall",
                "evr0=01 02", "evr1=03 04", "evr2=05 06", "evr3=07 08",
                "[" + Nw484 + "]", "kind=camera", "model=NW484", "version=2.10", "mac=00-80-45-00-00-09", "serial=SN0009",
                "user=" + User, "password=" + Password, "ftpserver=1", "speed=0", "file./ns202setup.dat=cCameraName\tHall",
                "evr0=11 12", "evr1=13 14", "evr2=15 16", "evr3=17 18")
        {
        }
    }

    [CollectionDefinition("LegacyStandIn")]
    public class LegacyStandInCollection : ICollectionFixture<LegacyDevicesFixture>
    {
    }
}
