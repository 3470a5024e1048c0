/*
 * Checks the device property sets that SADeviceProperty.CreateInstance builds from a device kind,
 * a model number and a version or version rule. The tests write and read values by numeric id and
 * check that several ids of one family return the same object. They also check range and string
 * validation and convert values to and from texts. Some of the state is static and shared by every
 * later instance in the process. RemoveModel changes which models CreateInstance accepts, and
 * CreateStaticVariableData installs the option words. So the test that loads words resets them in
 * a finally block, and the models removed here appear in no other test of this class.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace AdminConsole.Tests.AcDocument
{
    public class SADevicePropertyTests
    {
        /// <summary>
        /// Fails the test with the returned code in the message when IsSuccess rejects the
        /// factory's result. Each test therefore starts from a ready instance, which comes back
        /// through the ref argument.
        /// </summary>
        private static SADeviceProperty Create(eSaDeviceKinds kind, ModelCamera model, SADeviceProperty.FindVersion how, string version)
        {
            SADeviceProperty prop = null;
            int ret = SADeviceProperty.CreateInstance(kind, (int)model, how, version, ref prop);
            Assert.True(SADeviceProperty.IsSuccess(ret), "CreateInstance failed: " + ret);
            return prop;
        }

        /// <summary>
        /// The same model is created twice with FindVersion.Yes, once from a bare '1.20' and once
        /// from a text with a prefix and suffix, 'V1.40.03(E)'. Both are expected to be accepted,
        /// and only the newer one supports id 39.
        /// </summary>
        [Fact]
        public void CreateInstance_PicksThePropertySetOfModelAndVersion()
        {
            // 1.20 is before H.264 (stream 2, id 39); 1.40 and later have it.
            SADeviceProperty older = Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_SP302, SADeviceProperty.FindVersion.Yes, "1.20");
            SADeviceProperty newer = Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_SP302, SADeviceProperty.FindVersion.Yes, "V1.40.03(E)");

            Assert.IsType<PropCamera>(older);
            Assert.Equal((int)ModelCamera.MC_SP302, older.ModelNo);
            Assert.Equal("1.20", older.Version);
            Assert.False(older.IsSupportProperty(39));
            Assert.True(newer.IsSupportProperty(39));
            // Only a lower bound on the flag array's length is checked, so a property set that
            // gains more flags still passes.
            Assert.True(newer.UploadTargetFlag.Length > 71);
            // JPEG-only model has no MPEG compression property at all.
            Assert.False(Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_NF28X, SADeviceProperty.FindVersion.Latest, null).IsSupportProperty(53));
        }

        /// <summary>
        /// Two refusals come first: model number 9999 through the overload without a version rule,
        /// then version '1.02' of MR_ND400 under FindVersion.Yes. FindVersion.File then accepts
        /// version text that holds no number at all.
        /// </summary>
        [Fact]
        public void CreateInstance_RefusesUnknownModelAndTooOldVersion_ButFileVersionFallsBack()
        {
            SADeviceProperty prop = null;
            Assert.False(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(eSaDeviceKinds.DevCamera, 9999, ref prop)));
            Assert.False(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND400, SADeviceProperty.FindVersion.Yes, "1.02", ref prop)));
            // prop started as null and both calls failed, so this shows that neither failed call
            // stored an instance in it.
            Assert.Null(prop);
            // A file may carry any text in its version row: the oldest definition is used.
            Assert.True(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND400, SADeviceProperty.FindVersion.File, "簡易保存", ref prop)));
            Assert.IsType<PropRecorder>(prop);
        }

        /// <summary>
        /// RemoveModel is static, so it affects every later CreateInstance in the process. The
        /// model that was just created successfully is refused afterwards, and a removed model no
        /// longer counts for IsNwdrModel.
        /// </summary>
        [Fact]
        public void RemoveModel_TakesEffect()
        {
            SADeviceProperty prop = null;
            Assert.True(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_HD716, ref prop)));
            SADeviceProperty.RemoveModel(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_HD716);
            Assert.False(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_HD716, ref prop)));
            // MR_ND400 is not removed, so it is still expected to count as an NWDR model.
            Assert.True(SADeviceProperty.IsNwdrModel(ModelRecorder.MR_ND400));
            SADeviceProperty.RemoveModel(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_NV200);
            Assert.False(SADeviceProperty.IsNwdrModel(ModelRecorder.MR_NV200));
        }

        /// <summary>
        /// IsValidPropertyValue is expected to accept a real time zone but refuse the enum's count
        /// member NO_OF_TIME_ZONE_KINDS for id 11. It is also expected to refuse 80 for
        /// MpegVMultiPort.
        /// </summary>
        [Fact]
        public void SetAndGet_CheckRangesAndShareAliasedEntries()
        {
            PropCamera camera = (PropCamera)Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_SP302, SADeviceProperty.FindVersion.Latest, null);

            Assert.True(camera.IsValidPropertyValue(11, (int)eSaTimeZoneKinds.GMT_P_0900_TOKYO));
            Assert.False(camera.IsValidPropertyValue(11, (int)eSaTimeZoneKinds.NO_OF_TIME_ZONE_KINDS));
            Assert.False(camera.IsValidPropertyValue(SADeviceProperty.PropertyTypes.MpegVMultiPort, 80));
            // The enum goes in as is, and the (int) unboxing cast only requires GetValue to return
            // a boxed int or a boxed enum whose underlying type is int.
            camera.SetValue(8, eSaLineSpeedKinds.BPS_100FULL);
            Assert.Equal((int)eSaLineSpeedKinds.BPS_100FULL, (int)camera.GetValue(8));

            // The camera address: one entry, three names.
            camera.SetValue(SADeviceProperty.eIndex.IPADDR, new InfoIpAddr(ConvertIp.ToInt("10.77.0.21")));
            Assert.Same(camera.IpAddrInfo, camera.GetValue((int)Device.ePropIdx.SA_PRP_CSIP_CAMIP));
            Assert.Equal("10.77.0.21", ConvertIp.ToString(camera.IpAddrInfo.IpAddr));
            // Writing the ModelName id is expected to change ModelNo as well.
            camera.SetValue((int)SADeviceProperty.PropertyTypes.ModelName, (int)ModelCamera.MC_SP305);
            Assert.Equal((int)ModelCamera.MC_SP305, camera.ModelNo);

            // Array properties: element objects are kept and changed in place.
            Assert.Equal(8, camera.GetMaximumPropertyItemCount(71));
            ((AlarmNoticeInformation)camera.GetValue(71, 3)).EnableAlarm = true;
            // The flag was set on the element object fetched by the line above, and a second fetch
            // sees it, so GetValue with an element index hands out the stored object itself.
            Assert.True(((AlarmNoticeInformation)camera.GetValue(71, 3)).EnableAlarm);
            // With 8 elements the indices run from 0 to 7, so index 8 is expected to give null
            // rather than throw.
            Assert.Null(camera.GetValue(71, 8));
        }

        /// <summary>
        /// Each block writes through one id and reads through its aliases, whose numbers come from
        /// different enums, to show they share one entry.
        /// </summary>
        [Fact]
        public void EachIdFamily_ReadsBackWhatItsAliasesWrite()
        {
            // Encoder: the six network columns and the generic address id are one InfoIpAddr.
            SADeviceProperty encoder = Create(eSaDeviceKinds.DevEncoder, ModelCamera.MC_GXE500, SADeviceProperty.FindVersion.Latest, null);
            ((InfoIpAddr)encoder.GetValue((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_HTTPPORT)).HttpPortNo = 8080;
            // The port was written only on the object fetched by the HTTP-port id. Reading 8080
            // back through SA_PRP_CSIP_IPADDR and through IpAddrInfo therefore shows all three are
            // one instance.
            Assert.Equal(8080, ((InfoIpAddr)encoder.GetValue((int)Device.ePropIdx.SA_PRP_CSIP_IPADDR)).HttpPortNo);
            Assert.Equal(8080, ((PropCamera)encoder).IpAddrInfo.HttpPortNo);

            // BB camera (STGV3 ids): its title id and the camera title are one entry.
            PropCamera bb = (PropCamera)Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_SW155, SADeviceProperty.FindVersion.Latest, null);
            // An id from the NetSda element enum is expected to write the same Title that
            // PropCamera exposes.
            bb.SetValue(NetSda.ElementEnum.CAMERA_TITLE, "hall");
            Assert.Equal("hall", bb.Title);
            Assert.Equal(8, bb.GetMaximumPropertyItemCount(NetSda.ElementEnum.STGV3_CAMERA_ALARMREG));
            Assert.False(bb.IsSupportProperty(53));

            // Switch: values of any type under literal ids.
            SADeviceProperty mno = Create(eSaDeviceKinds.DevMNO, (ModelCamera)(int)ModelMNO.SwitchM5eX, SADeviceProperty.FindVersion.Latest, null);
            // Element 1 of id 4 is expected to take a string and return that same string.
            mno.SetValue(4, 1, "port 2");
            Assert.Equal("port 2", mno.GetValue(4, 1));
        }

        /// <summary>
        /// The user name and password are one pair seen from two sides. A write through a property
        /// id must read back through LoginAdmin*, and the reverse holds as well, for the camera ids
        /// and for the encoder's TYPE_HTTPUSERNAME.
        /// </summary>
        [Fact]
        public void LoginAccount_IsTheUserNameAndPasswordThatDeviceCsvFilesCarry()
        {
            // The camera CSV reads/writes the ids; device control logs in with LoginAdmin*.
            SADeviceProperty camera = Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_SP302, SADeviceProperty.FindVersion.Latest, null);
            camera.SetValue(SADeviceProperty.PropertyTypes.UserName, "admin");
            camera.LoginAdminPassword = "pass1234";
            Assert.Equal("admin", camera.LoginAdminUserName);
            Assert.Equal("pass1234", camera.GetValue(SADeviceProperty.PropertyTypes.Password));

            SADeviceProperty encoder = Create(eSaDeviceKinds.DevEncoder, ModelCamera.MC_GXE500, SADeviceProperty.FindVersion.Latest, null);
            encoder.SetValue(SADeviceProperty.ePropertyTypes.TYPE_HTTPUSERNAME, "enc");
            Assert.Equal("enc", encoder.LoginAdminUserName);
        }

        /// <summary>
        /// Version 1.00 is older than the 1.20 that already lacks id 39. The test expects a refusal
        /// in three forms: GetStringToValue returns a failure code, GetValue returns null and
        /// SetValue throws.
        /// </summary>
        [Fact]
        public void UnsupportedPropertyOrBadValue_IsRefused()
        {
            SADeviceProperty camera = Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_SP302, SADeviceProperty.FindVersion.Yes, "1.00");
            object value = null;

            Assert.False(SADeviceProperty.IsSuccess(camera.GetStringToValue(39, "On", ref value)));
            Assert.Null(camera.GetValue(39));
            Assert.Throws<ArgumentException>(() => camera.SetValue(39, 1));
            // ArgumentException is expected for a supported id too when the value has the wrong
            // type, here a string for id 10.
            Assert.Throws<ArgumentException>(() => camera.SetValue(10, "not a time"));
            // '255' parses as a number but is expected to be out of range for VmTtl.
            Assert.False(SADeviceProperty.IsSuccess(camera.GetStringToValue((int)SADeviceProperty.PropertyTypes.VmTtl, "255", ref value)));
            Assert.False(camera.IsValidPropertyString((int)SADeviceProperty.PropertyTypes.UserName, "has space"));
            // A 21-character title is refused; the test only shows that 21 is too long, not where
            // the limit lies.
            Assert.False(camera.IsValidPropertyString((int)SADeviceProperty.PropertyTypes.CameraTitle, new string('x', 21)));
        }

        /// <summary>
        /// Option texts come from a word file installed as static wording for every instance.
        /// Without it, the Enable and Disable texts below would not be produced.
        /// </summary>
        [Fact]
        public void ValueAndText_RoundTripWithOptionTextsFromWords()
        {
            // A new GUID in the name keeps repeated or parallel runs from sharing the file.
            string file = Path.Combine(Path.GetTempPath(), "h4-words-" + Guid.NewGuid().ToString("N") + ".tsv");
            // The file is tab-separated with a header row and is written as UTF-16 through
            // Encoding.Unicode.
            File.WriteAllText(file, "ID\tJapanese\tEnglish\n12610101\t有効\tEnable\n12610102\t無効\tDisable\n10000003\t-\t-\n", Encoding.Unicode);
            WordingCtrl words = new WordingCtrl();
            // LoadFile is expected to return 0 with the English column chosen, so English texts
            // are used below.
            Assert.Equal(0, words.LoadFile((int)WordingCtrl.LanguageType.ENG, file));
            SADeviceProperty.CreateStaticVariableData(words);
            try
            {
                SADeviceProperty camera = Create(eSaDeviceKinds.DevCamera, ModelCamera.MC_SP302, SADeviceProperty.FindVersion.Latest, null);
                camera.SetValue(60, 1, true);
                // 'Enable' is read after true is stored in element 1, and the next call is
                // expected to give 'Disable'. Both texts exist only in the loaded file.
                Assert.Equal("Enable", camera.GetValueToString(60, 1));
                Assert.Equal("Disable", camera.GetValueToString(60, 0));

                object value = null;
                // Parsing ignores case: 'disable' matches the word 'Disable' and gives the bool
                // false, not an int.
                Assert.True(SADeviceProperty.IsSuccess(camera.GetStringToValue(60, "disable", ref value)));
                Assert.Equal(false, value);
                // The text made from BPS_10HALF is fed straight back, so this round trip holds
                // whatever that text turns out to be.
                Assert.True(SADeviceProperty.IsSuccess(camera.GetStringToValue(8, camera.GetValueToString(8, (object)(int)eSaLineSpeedKinds.BPS_10HALF), ref value)));
                Assert.Equal((int)eSaLineSpeedKinds.BPS_10HALF, value);
                // An id with no property gives '-' rather than failing.
                Assert.Equal("-", camera.GetValueToString(9999));
                camera.SetValue((int)SADeviceProperty.PropertyTypes.VmTtl, 64);
                // VmTtl has no option words, so its text is expected to be the plain number.
                Assert.Equal("64", camera.GetValueToString((int)SADeviceProperty.PropertyTypes.VmTtl));

                camera.SetValue(61, 0, Area(1, 2, 300, 200));
                // An area is written as 'left,top-right,bottom', so corners (1,2) and (300,200)
                // give '1,2-300,200'.
                Assert.Equal("1,2-300,200", camera.GetValueToString(61, 0));
                // The same format with a right edge of 700 is refused, so parsing is expected to
                // check the area's range as well.
                Assert.False(SADeviceProperty.IsSuccess(camera.GetStringToValue(61, "1,2-700,200", ref value)));
            }
            finally
            {
                // The words are static, so they are reset even when an assert fails; otherwise
                // they would stay in effect for tests that run later.
                SADeviceProperty.CreateStaticVariableData(null);
                File.Delete(file);
            }
        }

        /// <summary>
        /// The common settings are created with model 0. A time zone is turned into text and parsed
        /// back without any value being stored first.
        /// </summary>
        [Fact]
        public void CommonSettings_ConvertValuesThatLiveOutsideTheStore()
        {
            SADeviceProperty common = null;
            Assert.True(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(eSaDeviceKinds.SA_DEV_KIND_COMMON, 0, ref common)));
            string text = common.GetValueToString((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_TIMEZONE, (int)eSaTimeZoneKinds.GMT_P_0900_TOKYO);
            object value = null;
            Assert.True(SADeviceProperty.IsSuccess(common.GetStringToValue((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_TIMEZONE, text, ref value)));
            Assert.Equal((int)eSaTimeZoneKinds.GMT_P_0900_TOKYO, value);
        }

        /// <summary>
        /// Slot 2 first reports success with null, meaning no camera is registered. After
        /// RegistDevice it returns the very PropCamera passed in, and RegistCamera[2] is expected
        /// to take that camera's title and the given compression.
        /// </summary>
        [Fact]
        public void Recorder_RegistersCamerasAndSortsScheduleTimes()
        {
            SADeviceProperty prop = null;
            Assert.True(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND400, ref prop)));
            PropRecorder recorder = (PropRecorder)prop;
            PropCamera camera = new PropCamera((int)ModelCamera.MC_SP302);
            camera.Title = "gate";

            SADeviceProperty registered = null;
            Assert.True(SADeviceProperty.IsSuccess(recorder.GetRegistedDeviceProperty(2, ref registered)));
            Assert.Null(registered);
            recorder.RegistDevice(2, ModelCamera.MC_SP302, eSaImageCompressionKinds.IMGC_H264_1, camera);
            Assert.True(SADeviceProperty.IsSuccess(recorder.GetRegistedDeviceProperty(2, ref registered)));
            Assert.Same(camera, registered);
            Assert.Equal("gate", recorder.RegistCamera[2].Title);
            Assert.Equal((int)eSaImageCompressionKinds.IMGC_H264_1, recorder.RegistCamera[2].ImageCompression);

            // The PC port starts invalid and becomes valid once its IpAddrInfo entry, indexed by
            // ParamConst.PC_PORT, gets an address set in place.
            Assert.False(recorder.IsValidPCPort());
            recorder.IpAddrInfo[ParamConst.PC_PORT].IpAddr = ConvertIp.ToInt("10.77.0.30");
            Assert.True(recorder.IsValidPCPort());

            // Day 7 gets 18-22 in slot 0 and 8-12 in slot 3. After SortScheduleTimes the same
            // objects are expected in slots 0 and 1 in time order, with slot 2 empty, so empty
            // slots end up behind filled ones.
            ScheduleRecTime late = recorder.SchRecDay[7].SchRecTime[0];
            late.HourFrom = 18; late.HourTo = 22;
            ScheduleRecTime early = recorder.SchRecDay[7].SchRecTime[3];
            early.HourFrom = 8; early.HourTo = 12;
            recorder.SortScheduleTimes();
            Assert.Same(early, recorder.SchRecDay[7].SchRecTime[0]);
            Assert.Same(late, recorder.SchRecDay[7].SchRecTime[1]);
            Assert.True(recorder.SchRecDay[7].SchRecTime[2].IsEmpty());
        }

        [Fact]
        public void RecString_ChoosesTheRecorderFamilyAndCompression()
        {
            RecString recString = new RecString();
            int value;
            string text = recString.GetString(ModelRecorder.MR_ND400, eSaOptionsRecorder.OR_LIVE_VIDEO_RATE, (int)eSaLiveVideoRateKinds.LV_RATE_ND400_MJPEG_5);
            Assert.True(recString.IsSuccess(recString.GetStringToValue(ModelRecorder.MR_ND400, eSaOptionsRecorder.OR_LIVE_VIDEO_RATE, eSaImageCompressionKinds.IMGC_MJPEG, text, out value)));
            Assert.Equal((int)eSaLiveVideoRateKinds.LV_RATE_ND400_MJPEG_5, value);
            // This call leaves out the compression, so it goes through the other overload, and an
            // unknown text must fail there too.
            Assert.False(recString.IsSuccess(recString.GetStringToValue(ModelRecorder.MR_ND400, eSaOptionsRecorder.OR_LIVE_VIDEO_RATE, "no such rate", out value)));
        }

        /// <summary>
        /// Builds an area from its top-left and bottom-right corners as System.Drawing points,
        /// which the text form above writes as 'left,top-right,bottom'.
        /// </summary>
        private static AlarmVmdArea Area(int left, int top, int right, int bottom)
        {
            AlarmVmdArea area = new AlarmVmdArea();
            area.PosTopLeft = new System.Drawing.Point(left, top);
            area.PosBottomRight = new System.Drawing.Point(right, bottom);
            return area;
        }
    }
}
