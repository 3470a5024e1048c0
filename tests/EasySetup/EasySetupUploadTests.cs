/*
 * Drives the EasySetup wizard from Step 1's device list through the Step 3 to Step 4 upload
 * without showing any window, then reads back what each device received. The test puts cameras
 * made by Found and Camera and a recorder made by Recorder into DeviceManager's shared lists. It
 * then builds the camera and recorder management tables in the wizard's order, sets Step 3's track
 * bars through reflection and calls Step3Ctrl's upload methods. It checks the recorder's CSV over
 * HTTP, the cameras' CSVs over FTP and the switch's running config over Telnet. The shared lists,
 * tables and titles are put back in finally, so the other tests in the EasySetup collection see
 * them as before.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using EasySetup;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace AdminConsole.Tests.EasySetup
{
    /// <summary>Forward from Step 3 to Step 4: the settings go to the recorder, the cameras and the switch of the stand-in.</summary>
    [Collection("EasySetup")]
    public class EasySetupUploadTests : IClassFixture<EasySetupSiteFixture>
    {
        /// <summary>A device as Step 1's detection lists it.</summary>
        private static DetectedDeviceInfoCamera Found(string ip, string mac, string model, string version)
        {
            // Stores the IP as an integer and the MAC as a byte array, the forms
            // DetectedDeviceInfoCamera keeps them in; the HTTP port is always 80.
            DetectedDeviceInfoCamera found = new DetectedDeviceInfoCamera();
            found.IpAddr = ConvertIp.ToInt(IPAddress.Parse(ip));
            found.MacAddr = ConvertMAC.ToByteArry(mac);
            found.ModelName = model;
            found.CamVersion = version;
            found.HttpPortNo = 80;
            return found;
        }

        /// <summary>
        /// Wraps the detected device in a MergeCameraInfo and derives DevType and ModelNo from the
        /// model name; port is the switch port the camera sits on.
        /// </summary>
        private static MergeCameraInfo Camera(string ip, string mac, int port, string model = "NS202", string version = "2.10")
        {
            MergeCameraInfo camera = new MergeCameraInfo(Found(ip, mac, model, version));
            int devType = -1, modelNo = -1;
            // ChangeModelNo returns false for a model name it does not know, so a wrong model name
            // fails the test here rather than later in the table build.
            Assert.True(DeviceInfoBasic.ChangeModelNo(model, ref devType, ref modelNo));
            camera.DevType = devType;
            camera.ModelNo = modelNo;
            camera.PortNo = port;
            return camera;
        }

        /// <summary>A recorder as Step 1's detection lists it (getinfo of the stand-in).</summary>
        private static MergeRecorderInfo Recorder(string ip, SystemAdmin.ModelRecorder model)
        {
            // Queries the device's getinfo over HTTP on port 80, so the recorder info holds what
            // the device itself reports; a failed query fails the test here.
            DeviceCtrl.StGetInfo info = null;
            Assert.True(DeviceCtrl.IsSuccess(DeviceCtrl.GetInfo(IPAddress.Parse(ip), 80, "admin", "12345", ref info)));
            MergeRecorderInfo recorder = new MergeRecorderInfo(info, (int)model);
            recorder.DevType = (int)SystemAdmin.eSaDeviceKinds.DevRecorder;
            recorder.ModelNo = (int)model;
            // The PC-side port address is set to the queried address; the cameras' alarm
            // destination is later checked against this same address.
            recorder.RecPortPC.IpAddr = ConvertIp.ToInt(IPAddress.Parse(ip));
            return recorder;
        }

        [Fact]
        public void Step4_UploadsTheRecorderTheCamerasAndTheSwitch_AndTheRecorderHoldsTheRecordingConditions()
        {
            // The NIC name must be set before pubDetectNicInfo, which must find exactly one
            // matching interface and return 1.
            EasySetupStart.Init();
            DeviceManager.NIC_NAME = "acpc0";
            Assert.Equal(1, new CommonParts().pubDetectNicInfo());
            // The main window is created once and reused by later tests; its private step1 field
            // is filled by reflection so it is not null when the wizard code reaches it.
            if (null == EasySetupMain.mainWindow)
            {
                EasySetupMain.mainWindow = new MainWindow();
                typeof(MainWindow).GetField("step1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(EasySetupMain.mainWindow, new Step1Ctrl());
            }
            DeviceManager devices = EasySetupMain.deviceManager;
            // The current lists are saved here and restored in finally, because DeviceManager is
            // shared by every test in the collection.
            List<MergeCameraInfo> savedCameras = devices.ListMergeCameraInfo;
            List<MergeRecorderInfo> savedRecorders = devices.ListMergeRecorderInfo;
            // One unique temp path; each download below overwrites it, and finally deletes it.
            string download = Path.Combine(Path.GetTempPath(), "RECORDER" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                // What Step 1 found: two cameras on switch ports 1 and 2, a BB camera (its administrator registered, as Step 1
                // does) on port 5, the recorder and the switch.
                Assert.True(DeviceCtrl.IsSuccess(new Lorvolin.Bus.AdminConsole.AcCamCtrl.CamCtrlHCMCommon().RegistAdminUserPass(ConvertIp.ToInt(IPAddress.Parse(EasySetupSiteFixture.CameraBB)), 80)));
                // Cameras A and B use the default model on ports 1 and 2; the third camera uses
                // model SW316 version 1.00 on port 5.
                devices.ListMergeCameraInfo = new List<MergeCameraInfo> { Camera(EasySetupSiteFixture.CameraA, EasySetupSiteFixture.MacA, 1), Camera(EasySetupSiteFixture.CameraB, EasySetupSiteFixture.MacB, 2),
                    Camera(EasySetupSiteFixture.CameraBB, EasySetupSiteFixture.MacBB, 5, "SW316", "1.00") };
                MergeRecorderInfo recorder = Recorder(EasySetupSiteFixture.Recorder, SystemAdmin.ModelRecorder.MR_NV200);
                devices.ListMergeRecorderInfo = new List<MergeRecorderInfo> { recorder };
                CommonParts parts = new CommonParts();
                bool isMno = false;
                MNOControl mno = null;
                SADeviceProperty mnoProperty = null;
                // pubCreateInstanceOfMNO returns 0 on success and hands back the switch control
                // and its property through the ref parameters; setting m_IsMnoSwitch makes the
                // upload include the switch.
                Assert.Equal(0, parts.pubCreateInstanceOfMNO(new MergeCameraInfo(Found(EasySetupSiteFixture.Switch, "00:80:45:00:00:05", "SwitchM24PWR", "1.00")), ref isMno, ref mno, ref mnoProperty));
                devices.MnoSwitchControl = mno;
                devices.MnoSwitchProperty = mnoProperty;
                EasySetupMain.mainWindow.m_IsMnoSwitch = true;

                // Forward Step 1 to 2 makes the camera table and Step 2's tree; Forward Step 2 to 3 (MainWindow.threadChangeScreenStep2toStep3)
                // takes the titles typed into the tree's boxes, registers the cameras to the recorder and fills the Step 3 screen.
                Assert.True(parts.pubMakeCameraManagementTable());
                Step2Ctrl step2 = new Step2Ctrl();
                step2.CreateControl();
                step2.pubMakeViewDeviceTree();
                // The tree is private, so it is read by reflection to reach the title boxes drawn
                // on it.
                NetworkTreeView tree = (NetworkTreeView)typeof(Step2Ctrl).GetField("vwDeviceTree", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(step2);
                // Finds the one title box whose Tag is the tree node for that MAC and sets its
                // text; Single fails the test if no box or more than one matches.
                Action<string, string> type = (mac, text) => tree.Controls.OfType<CameraTitleTextBox>().Single(box => tree.GetNode(mac) == box.Tag).Text = text;
                type(EasySetupSiteFixture.MacA, "Gate A");
                type(EasySetupSiteFixture.MacB, "Gate B");
                type(EasySetupSiteFixture.MacBB, "Gate C");
                step2.pubSetCameraTitleToList();
                devices.SetCameraInfoBeforeUpdate();
                Assert.True(parts.pubMakeRecorderManagementTable());
                devices.SetChnlToRecorderManagementTable();
                Step3Ctrl step3 = new Step3Ctrl();
                step3.CreateControl();
                // The recorder's property is passed by ref, and this same object is what the
                // uploaded file is later compared against.
                DeviceCtrlAndProperty table = devices.TableRecorderManager[recorder];
                PropRecorder recorderProperty = (PropRecorder)table.DevProperty;
                step3.pubMakeScreenComponentOfStep3(table.DevControl, ref recorderProperty);
                // The Rate box at 5 ips and the Quality box at Normal: the table shows them.
                Func<string, object> field = name => typeof(Step3Ctrl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(step3);
                ((TrackBar)field("trackBarImgQuarity")).Value = 1;
                ((TrackBar)field("trackBarRatio")).Value = 3;
                // The handler is invoked directly so the rate labels are refreshed from the new
                // track bar value before they are read.
                typeof(Step3Ctrl).GetMethod("trackBarRatioValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(step3, null);
                // Entry 1 of each label array is the one for the chosen setting; it must show the
                // localized word for the rate and quality picked above.
                Assert.Equal(CmnForm.GetWord(8234), ((Label[])field("lblRecRates"))[1].Text);
                Assert.Equal(CmnForm.GetWord(8251), ((Label[])field("lblQuarities"))[1].Text);

                // Forward Step 3 to 4 (MainWindow.prvtUpdtDeviceSettings).
                Assert.True(step3.pjudgeUpload());
                Assert.True(step3.pubPreProccessOfDisplayStep4());
                Assert.True(step3.pubUpdateDevices());

                // The recorder holds the recorder property file it got (its FTP is closed again; the stand-in also serves its files over HTTP).
                WebResult file = new ProtocolHttp(IPAddress.Parse(EasySetupSiteFixture.Recorder), 80, "admin", "12345").HttpGet("/setup/RECORDER.csv", StdProtocolCommon.ResponseTypes.Binary);
                File.WriteAllBytes(download, file.ResponseByteArray);
                SADeviceProperty[] loaded = null;
                FileErrorInformation[] errors = null;
                new FileDevicePropertyCsvRecorderV11().Load(download, ref loaded, ref errors, 0);
                // Exactly one property is expected; RegistCamera entry 1 must be camera B, the
                // second camera in the list.
                PropRecorder uploaded = (PropRecorder)Assert.Single(loaded);
                Assert.True(uploaded.RegistCamera[1].m_bRegistCamera);
                Assert.Equal(EasySetupSiteFixture.CameraB, ConvertIp.ToString(uploaded.RegistCamera[1].IpAddrInfo.IpAddr));
                // The schedule end hour and the program rate are compared with the property Step 3
                // built, so the file must carry the schedule as it was prepared.
                Assert.Equal(recorderProperty.SchRecDay[7].SchRecTime[0].HourTo, uploaded.SchRecDay[7].SchRecTime[0].HourTo);
                Assert.Equal(recorderProperty.SchRecProgram[0].RateScheduleRec[0], uploaded.SchRecProgram[0].RateScheduleRec[0]);

                // The cameras hold their new titles.
                string title = null;
                // Index 1 of the camera list is camera B, typed as "Gate B" above.
                Assert.True(DeviceCtrl.IsSuccess(devices.prvtDownloadCameraTitle(devices.ListMergeCameraInfo[1], ref title)));
                Assert.Equal("Gate B", title);

                // The cameras hold the camera property file they got by FTP, with the settings Step 3 prepared.
                ProtocolFtpExt ftp = new ProtocolFtpExt(IPAddress.Parse(EasySetupSiteFixture.CameraB), "admin", "12345");
                Assert.True(ftp.IsSuccess(ftp.Connect()));
                Assert.True(ftp.IsSuccess(ftp.DownloadFile("CsvCamera.csv", download)));
                ftp.Disconnect();
                new FileDevicePropertyCsvCameraV1().Load(download, ref loaded, ref errors, 0);
                SADeviceProperty camera = Assert.Single(loaded);
                Assert.Equal("Gate B", camera.GetValue(SADeviceProperty.eIndex.TITLE));
                // Track bar value 3 for the rate and 1 for the quality must arrive as 5 fps and
                // Normal in the camera's file.
                Assert.Equal((int)SystemAdmin.MpegFrameRateKinds.Rate5fps, Convert.ToInt32(camera.GetValue((int)SADeviceProperty.PropertyTypes.MpegFrameRate)));
                Assert.Equal((int)SystemAdmin.eSaImageQualityKinds.IMGQ_MPEG4_PRIORITY_NORMAL, Convert.ToInt32(camera.GetValue((int)SADeviceProperty.PropertyTypes.MpegImageQuality)));
                // pSetregisteredCameraToIPROCam: the first alarm destination is the recorder's PC port
                Assert.Equal(EasySetupSiteFixture.Recorder, ConvertIp.ToString(((AlarmNoticeInformation)camera.GetValue((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, 0)).IPAddress));

                // The BB camera holds what pSetregisteredCameraToBBCam set: the same rate, its own Normal quality, the same alarm destination.
                ftp = new ProtocolFtpExt(IPAddress.Parse(EasySetupSiteFixture.CameraBB), "admin", "12345");
                Assert.True(ftp.IsSuccess(ftp.Connect()));
                Assert.True(ftp.IsSuccess(ftp.DownloadFile("CsvCamera.csv", download)));
                ftp.Disconnect();
                new FileDevicePropertyCsvCameraV1().Load(download, ref loaded, ref errors, 0);
                camera = Assert.Single(loaded);
                Assert.Equal("Gate C", camera.GetValue(SADeviceProperty.eIndex.TITLE));
                // This camera's file is read through NetSda element IDs rather than PropertyTypes,
                // and its Normal quality is stored as the number 5.
                Assert.Equal((int)SystemAdmin.MpegFrameRateKinds.Rate5fps, Convert.ToInt32(camera.GetValue((int)NetSda.ElementEnum.STGV3_CAMERA_FPS)));
                Assert.Equal(5, Convert.ToInt32(camera.GetValue((int)NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY)));
                Assert.Equal(EasySetupSiteFixture.Recorder, ConvertIp.ToString(((AlarmNoticeInformation)camera.GetValue((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREG, 0)).IPAddress));

                // The switch holds the SNTP server (the recorder's PC port).
                ProtocolTelnet telnet = new ProtocolTelnet();
                // Telnet on port 23 with a 5000 ms timeout; the running config is read with a 3000
                // ms wait.
                Assert.True(telnet.IsSuccess(telnet.Connect(IPAddress.Parse(EasySetupSiteFixture.Switch), 23, 5000, "admin", "12345")));
                string config = null;
                telnet.SendCommand("show running-config", 3000, ref config);
                telnet.Disconnect();
                // The expected server and poll interval come from DeviceManager.REC_IP_ADDRESS_1
                // and devices.SntpPollInterval, so the check follows whatever those hold.
                Assert.Contains("sntp server " + DeviceManager.REC_IP_ADDRESS_1, config);
                Assert.Contains("sntp poll-interval " + devices.SntpPollInterval, config);
            }
            finally
            {
                // the other tests read the stand-in's own titles
                foreach (KeyValuePair<string, DeviceCtrlAndProperty> camera in devices.TableCameraManager)
                {
                    // Each camera gets its original title back by MAC, with any other MAC getting
                    // "Lobby", and pubUpdtCameraSettingInfo pushes the titles to the devices.
                    camera.Value.DevProperty.SetValue(SADeviceProperty.eIndex.TITLE, EasySetupSiteFixture.MacA == camera.Key ? "Entrance" : EasySetupSiteFixture.MacB == camera.Key ? "Parking" : "Lobby");
                }
                new CommonParts().pubUpdtCameraSettingInfo(devices.TableCameraManager);
                EasySetupMain.mainWindow.m_IsMnoSwitch = false;
                devices.ListMergeCameraInfo = savedCameras;
                devices.ListMergeRecorderInfo = savedRecorders;
                // Both tables are emptied so the next test builds its own.
                devices.TableCameraManager.Clear();
                devices.TableRecorderManager.Clear();
                File.Delete(download);
            }
        }

        /// <summary>The other recorder families EasySetup drives take the same upload as the NV200 family.</summary>
        [Fact]
        public void Step4_AnND400RecorderTakesTheUploadToo()
        {
            EasySetupStart.Init();
            DeviceManager devices = EasySetupMain.deviceManager;
            MergeRecorderInfo recorder = Recorder(EasySetupSiteFixture.BadRecorder, SystemAdmin.ModelRecorder.MR_ND400);
            // The control and property are made straight from DeviceManager instead of through the
            // wizard's tables, and are passed as a one-entry dictionary.
            DeviceCtrl control = devices.CreateRecorderControl(recorder);
            DeviceCtrlAndProperty table = new DeviceCtrlAndProperty(control, devices.CreateRecorderProperty(recorder, control));
            Assert.True(new CommonParts().pubUpdtRecorderSettingInfo(new Dictionary<MergeRecorderInfo, DeviceCtrlAndProperty> { { recorder, table } }));

            // Success is judged only by the recorder's CSV now being served over HTTP.
            ProtocolHttp http = new ProtocolHttp(IPAddress.Parse(EasySetupSiteFixture.BadRecorder), 80, "admin", "12345");
            Assert.True(http.IsSuccess(http.HttpGet("/setup/RECORDER.csv", StdProtocolCommon.ResponseTypes.Binary).StatusCode));
        }
    }
}
