/*
 * Checks that Step1's getinfo detection, reached through the private prvtDetectRecorderByCGI, adds
 * exactly one recorder at the plan's first recorder address, and that DeviceManager can build a
 * recorder control for it. The test repoints DeviceManager's static REC_IP_ADDRESS_1 and
 * REC_IP_ADDRESS_2 and swaps in a new shared recorder list. The finally block restores all three,
 * so later tests in the EasySetup collection see the old plan.
 */
using System.Collections.Generic;
using System.Reflection;
using EasySetup;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace AdminConsole.Tests.EasySetup
{
    /// <summary>A recorder whose PC port already sits at the address plan's REC_IP_ADDRESS_1 (the test puts REC_IP_ADDRESS_2 on a host that is not there).</summary>
    public sealed class EasySetupRecorderAtPlanFixture : StandInNetwork
    {
        public const string Recorder = "10.77.0.250";

        /// <summary>
        /// The bracketed address opens one device section, and the key=value lines after it give
        /// that device's kind, model, version, MAC and account.
        /// </summary>
        public EasySetupRecorderAtPlanFixture() : base("acstandin-easysetup-getinfo",
                "[" + Recorder + "]", "kind=recorder", "model=NV200", "version=1.30", "mac=00:80:45:00:00:04", "user=admin", "password=12345")
        {
        }
    }

    /// <summary>Step 1 finds the recorder by getinfo (prvtDetectRecorderByCGI) rather than by BOOTP.</summary>
    [Collection("EasySetup")]
    public class EasySetupRecorderGetInfoTests : IClassFixture<EasySetupRecorderAtPlanFixture>
    {
        [Fact]
        public void Step1_TheRecorderFoundByGetInfo_GetsItsRecorderControl()
        {
            EasySetupStart.Init();
            // Only the first test in the process builds the shared window. Its step1 field is
            // private, so it is filled through reflection.
            if (null == EasySetupMain.mainWindow)
            {
                EasySetupMain.mainWindow = new MainWindow();
                typeof(MainWindow).GetField("step1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(EasySetupMain.mainWindow, new Step1Ctrl());
            }
            DeviceManager devices = EasySetupMain.deviceManager;
            string rec1 = DeviceManager.REC_IP_ADDRESS_1, rec2 = DeviceManager.REC_IP_ADDRESS_2;
            List<MergeRecorderInfo> saved = devices.ListMergeRecorderInfo;
            try
            {
                DeviceManager.REC_IP_ADDRESS_1 = EasySetupRecorderAtPlanFixture.Recorder;
                DeviceManager.REC_IP_ADDRESS_2 = "10.77.0.251";
                // The list starts empty, so Assert.Single below sees only what this detection
                // added.
                devices.ListMergeRecorderInfo = new List<MergeRecorderInfo>();
                MethodInfo detect = typeof(Step1Ctrl).GetMethod("prvtDetectRecorderByCGI", BindingFlags.NonPublic | BindingFlags.Instance);
                Step1Ctrl step1 = new Step1Ctrl();
                // CreateControl forces the control's handle to exist before the private detection
                // runs on it.
                step1.CreateControl();
                Assert.True((bool)detect.Invoke(step1, null));

                MergeRecorderInfo recorder = Assert.Single(devices.ListMergeRecorderInfo);
                Assert.Equal(EasySetupRecorderAtPlanFixture.Recorder, ConvertIp.ToString(recorder.RecPortPC.IpAddr));
                Assert.NotNull(devices.CreateRecorderControl(recorder));
            }
            finally
            {
                DeviceManager.REC_IP_ADDRESS_1 = rec1;
                DeviceManager.REC_IP_ADDRESS_2 = rec2;
                devices.ListMergeRecorderInfo = saved;
            }
        }
    }
}
