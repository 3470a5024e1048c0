/*
 * Defines the device network the DeviceControl tests run against as a StandInNetwork built from
 * one settings section per address, and registers it as the one shared fixture of the
 * DeviceControlStandIn collection.
 */
using Xunit;

namespace AdminConsole.Tests.DeviceControl
{
    /// <summary>
    /// Starts the device stand-in (stubs/netns.sh up, namespace "acdev", PC side 10.77.0.1) with two
    /// cameras and a recorder whose model names the suite's model tables know; stops it at the end.
    /// </summary>
    public sealed class DevicesFixture : StandInNetwork
    {
        public const string CameraA = "10.77.0.2";
        public const string CameraB = "10.77.0.3";
        public const string Recorder = "10.77.0.4";
        /// <summary>The camera whose address the change-IP job moves.</summary>
        public const string CameraC = "10.77.0.5";
        /// <summary>
        /// The change-IP test finds this camera again by this MAC after it moves, so it must match
        /// the mac= setting below.
        /// </summary>
        public const string MacC = "00:80:45:00:00:05";
        /// <summary>Two more NV200s, whose setup files the stand-in makes (each holding its own addresses).</summary>
        public const string Nv200A = "10.77.0.16";
        public const string Nv200B = "10.77.0.17";
        /// <summary>
        /// Every device in the settings gets these credentials, and Target in the job tests uses
        /// them as its defaults.
        /// </summary>
        public const string User = "admin";
        public const string Password = "12345";

        /// <summary>
        /// Each device begins with its address in brackets, followed by key=value settings;
        /// file.&lt;path&gt; places a file with that content on the device. The \\n pairs are
        /// backslash-n text, which shows up as a real line break in the downloaded log. Camera B
        /// and the recorder have ftpserver=0, which the log and upload tests depend on.
        /// </summary>
        public DevicesFixture() : base("acstandin-devctl",
                "[" + CameraA + "]", "kind=camera", "model=SP302", "version=1.20", "mac=00:80:45:00:00:02", "serial=SN0002",
                "user=" + User, "password=" + Password, "title=Entrance", "ftpserver=1", "telnetserver=1",
                "file./log/system.log=boot ok\\nnetwork up", "file./var/log/messages=kernel: eth0 up",
                "file./log/error.log=e1\\ne2\\ne3\\ne4\\ne5\\ne6\\ne7\\ne8\\ne9\\ne10\\ne11\\ne12", "file./log/access.log=a1",
                "file./log/event.log=v1", "file./log/network.log=n1",
                "[" + CameraB + "]", "kind=camera", "model=SP302", "version=2.10", "mac=00:80:45:00:00:03", "serial=SN0003",
                "user=" + User, "password=" + Password, "title=Parking", "ftpserver=0", "telnetserver=1",
                "file./log/system.log=boot ok", "file./var/log/messages=kernel: eth0 up",
                "[" + Recorder + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=00:80:45:00:00:04", "serial=SN0004",
                "user=" + User, "password=" + Password, "ftpserver=0",
                "file./setup/current.dat=REC SETUP", "file./face/face.bin=FACEDATA",
                "file./log/facealarmlog.csv=1,face alarm", "file./log/statistics.csv=ch1,3",
                "[" + CameraC + "]", "kind=camera", "model=SP302", "version=1.20", "mac=" + MacC, "serial=SN0005",
                "user=" + User, "password=" + Password, "mask=255.255.255.0", "gateway=10.77.0.1",
                "[" + Nv200A + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=00:80:45:00:00:16", "serial=SN0016", "user=" + User, "password=" + Password,
                "[" + Nv200B + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=00:80:45:00:00:17", "serial=SN0017", "user=" + User, "password=" + Password)
        {
        }
    }

    /// <summary>
    /// Binds the collection name used by [Collection] to DevicesFixture, so xUnit creates one
    /// fixture for all of the collection's tests and disposes of it after the last one.
    /// </summary>
    [CollectionDefinition("DeviceControlStandIn")]
    public class DeviceControlStandInCollection : ICollectionFixture<DevicesFixture>
    {
    }
}
