/*
 * Pins down the static rules of DeviceCtrl that every device job depends on, with no device
 * involved. It covers how a result code packs an error class and a detail, how version strings are
 * split into numbers, the range check on the shared parallel count, and how CreateInstance and
 * IsSupportedModel pick from the model table by model number and version pattern. Each test calls
 * the static members directly and reads the results back, so none of them needs a fixture or a
 * call order.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace AdminConsole.Tests.DeviceControl
{
    /// <summary>The rules the device jobs rest on: result codes, versions, the model table.</summary>
    public class DeviceCtrlRulesTests
    {
        [Fact]
        public void ResultCodesPackClassAndDetailAndOnlyClass5000IsSuccess()
        {
            // A failing code built from class 7002 and detail 401; both parts must come back
            // unchanged from GetDllErrClass and GetDllErrDetail.
            int unauthorized = DeviceCtrl.MakeDllRetCode(7002, 401);
            Assert.Equal(7002, DeviceCtrl.GetDllErrClass(unauthorized));
            Assert.Equal(401, DeviceCtrl.GetDllErrDetail(unauthorized));
            Assert.False(DeviceCtrl.IsSuccess(unauthorized));
            // The packed OK code is pinned as a literal, so any change in how MakeDllRetCode packs
            // class and detail breaks this line first.
            Assert.Equal(327685000, DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK));
            Assert.True(DeviceCtrl.IsSuccess(327685000));
            // Success is decided by the class alone: class 5000 with detail 5011 still counts as
            // success.
            Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.MakeDllRetCode(5000, 5011)));
            // A whole code given as detail keeps only its detail under the new class.
            Assert.Equal(DeviceCtrl.MakeDllRetCode(5011, 401), DeviceCtrl.MakeDllRetCode(5011, unauthorized));
        }

        [Fact]
        public void SplitVersionReadsTheNumbersAndRefusesText()
        {
            int main = -1, sub = -1;
            Assert.True(DeviceCtrl.SplitVersion("1.23", ref main, ref sub));
            Assert.Equal(1, main);
            Assert.Equal(23, sub);
            Assert.False(DeviceCtrl.SplitVersion("abc", ref main, ref sub));
            Assert.False(DeviceCtrl.SplitVersion(string.Empty, ref main, ref sub));
            // Both refused strings left main at 1 from the first call, so a failed split does not
            // overwrite its outputs.
            Assert.Equal(1, main);
            int branch = -1, revision = -1;
            Assert.True(DeviceCtrl.SplitVersionMno("1.0.5.7", ref branch, ref revision));
            Assert.Equal(5, branch);
            Assert.Equal(7, revision);
        }

        [Fact]
        public void ExecutiveParallelCountCanBeSetFirstAndRefusesOutOfRange()
        {
            // ExecutiveParallelCount is static and shared by every test in the process, which is
            // why the job tests set it again before each run.
            DeviceCtrl.ExecutiveParallelCount = 3;
            Assert.Equal(3, DeviceCtrl.ExecutiveParallelCount);
            // 17 is outside the allowed range; the throw leaves the earlier value 3 in place.
            Assert.Throws<ArgumentException>(() => DeviceCtrl.ExecutiveParallelCount = 17);
            Assert.Equal(3, DeviceCtrl.ExecutiveParallelCount);
        }

        [Fact]
        public void CreateInstancePicksTheControlClassByModelAndVersionPattern()
        {
            int nv200 = (int)SystemAdmin.ModelRecorder.MR_NV200;
            DeviceCtrl dev = null;
            // With IsMatch the version is matched against each control class's pattern: 1.30 picks
            // the 1.3x class, and below 1.25 picks the 1.2x class.
            Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.CreateInstance(SystemAdmin.eSaDeviceKinds.DevRecorder, nv200, DeviceCtrl.FindVersion.IsMatch, "1.30", ref dev)));
            Assert.IsType<RecCtrlNV200v13x>(dev);
            DeviceCtrl.CreateInstance(SystemAdmin.eSaDeviceKinds.DevRecorder, nv200, DeviceCtrl.FindVersion.IsMatch, "1.25", ref dev);
            Assert.IsType<RecCtrlNV200v12x>(dev);
            // A version that no narrower pattern matches, such as 9.99, falls to the 1.4x class.
            DeviceCtrl.CreateInstance(SystemAdmin.eSaDeviceKinds.DevRecorder, nv200, DeviceCtrl.FindVersion.IsMatch, "9.99", ref dev);
            Assert.IsType<RecCtrlNV200v14x>(dev);
            Assert.Equal(SystemAdmin.eSaDeviceKinds.DevRecorder, dev.DeviceType);

            // Model 99 is not in the table, so the code fails with ErrNotSupportModel as its
            // detail and dev is set back to null.
            int ret = DeviceCtrl.CreateInstance(SystemAdmin.eSaDeviceKinds.DevRecorder, 99, DeviceCtrl.FindVersion.IsMatch, "1.00", ref dev);
            Assert.False(DeviceCtrl.IsSuccess(ret));
            Assert.Null(dev);
            Assert.Equal((int)DeviceCtrl.eErrDetails.ErrNotSupportModel, DeviceCtrl.GetDllErrDetail(ret));

            // Camera 45 has "0.*" ... "3.*" and the catch-all "*.*": ONLY refuses what only the catch-all matches.
            Assert.True(DeviceCtrl.IsSupportedModel(SystemAdmin.eSaDeviceKinds.DevCamera, 45, DeviceCtrl.FindVersion.ONLY, "2.10"));
            // With ONLY, 7.00 matches nothing but the catch-all and is refused, while Yes accepts
            // that same catch-all match.
            Assert.False(DeviceCtrl.IsSupportedModel(SystemAdmin.eSaDeviceKinds.DevCamera, 45, DeviceCtrl.FindVersion.ONLY, "7.00"));
            Assert.True(DeviceCtrl.IsSupportedModel(SystemAdmin.eSaDeviceKinds.DevCamera, 45, DeviceCtrl.FindVersion.Yes, "7.00"));
        }
    }
}
