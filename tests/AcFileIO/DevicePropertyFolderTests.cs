/*
 * Round-trips device properties through a temporary folder with FileDeviceProperty. A camera group
 * is saved and loaded back as a flat device list. A recorder is saved and loaded back as grouped
 * properties with its common settings. A further test checks the codes a folder load returns for
 * bad folders and files. Each test instance gets its own folder: the constructor creates it after
 * loading the file-IO words, and Dispose deletes it. The Launcher collection keeps xUnit from
 * running these tests in parallel with others of that collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Xunit;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace AdminConsole.Tests.AcFileIO
{
    /// <summary>Device-property CSV folders: groups saved into a folder and loaded back into devices.</summary>
    [Collection("Launcher")]
    public class DevicePropertyFolderTests : IDisposable
    {
        /// <summary>
        /// Whole return values as Load gives them, compared exactly; wherever only success matters
        /// the tests use IsSuccess instead.
        /// </summary>
        private const int RET_SUCCEEDED = 0x0BB80BB8;
        private const int RET_ERR_NOT_FOUND_FOLDER = 0x0BC60BCB;
        private const int RET_ERR_NOT_FOUND_PROPERTY_SETUP_FILE = 0x0BC60C07;

        /// <summary>
        /// A new GUID in format N (32 hex digits, no dashes) names the folder, and xUnit builds a
        /// new instance per test, so no two tests share files.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "h6-csv-" + Guid.NewGuid().ToString("N"));

        public DevicePropertyFolderTests()
        {
            // Runs in every instance before any save or load, so FileDeviceProperty always works
            // with the file-IO words loaded.
            FileIOWords.Load();
            Directory.CreateDirectory(m_dir);
        }

        /// <summary>
        /// Recursive, so whatever files the test wrote go with the folder.
        /// </summary>
        public void Dispose() { Directory.Delete(m_dir, true); }

        [Fact]
        public void CameraGroupIsSavedToAFolderAndLoadedBackAsDevices()
        {
            // The address, HTTP port and login set here are what the flat DeviceInfoBasic load is
            // checked against below.
            var cam = new PropCamera((int)SystemAdmin.ModelCamera.MC_HCM735);
            InfoIpAddr ip = new InfoIpAddr();
            ip.IpAddr = ConvertIp.ToInt("10.77.0.31");
            ip.HttpPortNo = 8031;
            cam.IpAddrInfo = ip;
            cam.SetValue((int)SADeviceProperty.PropertyTypes.UserName, "admin");
            cam.SetValue((int)SADeviceProperty.PropertyTypes.Password, "pass1234");

            var fdp = new FileDeviceProperty();
            FileErrorInformation[] saveErrors;
            // The camera sits in the fifth array slot, the cams position of the grouped Load;
            // every other group is null, so exactly one file, CsvCamera.csv, must appear.
            int ret = fdp.Save(null, null, null, null, new SADeviceProperty[] { cam },
                FileDeviceProperty.FileFormat.FIELD_COMPLETE, m_dir, out saveErrors);
            Assert.True(fdp.IsSuccess(ret), "save " + ret.ToString("X8"));
            Assert.Equal(new[] { "CsvCamera.csv" }, Directory.GetFiles(m_dir).Select(Path.GetFileName).ToArray());

            DeviceInfoBasic[] devices = null;
            FileErrorInformation[] loadErrors = null;
            ret = fdp.Load(FileDeviceProperty.FileFormat.CSV, m_dir, ref devices, ref loadErrors, 0);
            // The failure message lists each error as file:row:column:code:text, with a null error
            // array shown as empty.
            Assert.True(fdp.IsSuccess(ret), "load " + ret.ToString("X8") + string.Join(";", (loadErrors ?? new FileErrorInformation[0]).Select(e => e.FileName + ":" + e.RowNo + ":" + e.ColNo + ":" + e.ErrorCode + ":" + e.AddtionalErrorText)));
            // Assert.Single also fails on a null array, so a successful load must have filled
            // devices with exactly one entry.
            DeviceInfoBasic dev = Assert.Single(devices);
            Assert.Equal((int)SystemAdmin.eSaDeviceKinds.DevCamera, dev.DevType);
            Assert.Equal("10.77.0.31", dev.IpAddress.ToString());
            Assert.Equal(8031, dev.HttpPort);
        }

        [Fact]
        public void RecorderAndCommonSettingsAreSavedAndLoadedBackAsGroups()
        {
            var rec = RecorderCsvFileTests.NewRecorder();
            rec.AdminUserAcct.UserName = "admin2";
            rec.AdminUserAcct.Password = "pass5678";
            rec.SummerTime[0].YearFrom = 2026; rec.SummerTime[0].MonthFrom = 3; rec.SummerTime[0].DayFrom = 29; rec.SummerTime[0].HourFrom = 2;
            rec.SummerTime[0].YearTo = 2026; rec.SummerTime[0].MonthTo = 10; rec.SummerTime[0].DayTo = 25; rec.SummerTime[0].HourTo = 3;
            rec.SummerTime[0].m_bSummertime = true;

            var fdp = new FileDeviceProperty();
            FileErrorInformation[] errors;
            // The recorder is passed both as the common-settings argument and as the only
            // recorder, so the load must give it back in both places.
            Assert.True(fdp.IsSuccess(fdp.Save(rec, new SADeviceProperty[] { rec }, null, null, null, FileDeviceProperty.FileFormat.CSV, m_dir, out errors)));
            // The recorder file is named by the device kind's enum name, as the recorder expects it.
            Assert.Contains("RECORDER.csv", Directory.GetFiles(m_dir).Select(Path.GetFileName));

            SADeviceProperty common = null;
            SADeviceProperty[] recs = null, encs = null, decs = null, cams = null;
            errors = null;
            // The grouped overload fills each ref by device kind: the address comes back through
            // recs, the account and summer time through common.
            int ret = fdp.Load(FileDeviceProperty.FileFormat.CSV, m_dir, ref common, ref recs, ref encs, ref decs, ref cams, ref errors, 0);
            Assert.True(fdp.IsSuccess(ret), "load " + ret.ToString("X8"));
            Assert.Equal(ConvertIp.ToInt("10.77.0.40"), ((PropRecorder)Assert.Single(recs)).IpAddrInfo[0].IpAddr);
            var back = (PropRecorder)common;
            Assert.Equal("admin2", back.AdminUserAcct.UserName);
            Assert.True(back.SummerTime[0].m_bSummertime);
            // Start year, month, day and hour, then end month, day and hour, compared as one array
            // so a mismatch shows every field at once.
            Assert.Equal(new[] { 2026, 3, 29, 2, 10, 25, 3 }, new[] { back.SummerTime[0].YearFrom, back.SummerTime[0].MonthFrom, back.SummerTime[0].DayFrom,
                back.SummerTime[0].HourFrom, back.SummerTime[0].MonthTo, back.SummerTime[0].DayTo, back.SummerTime[0].HourTo });
        }

        [Fact]
        public void FolderErrorsHaveTheirCodes()
        {
            var fdp = new FileDeviceProperty();
            DeviceInfoBasic[] devices = null;
            FileErrorInformation[] errors = null;

            // A folder that does not exist gives the folder code before any file is looked at.
            Assert.Equal(RET_ERR_NOT_FOUND_FOLDER, fdp.Load(FileDeviceProperty.FileFormat.CSV, Path.Combine(m_dir, "none"), ref devices, ref errors, 0));

            // The existing but empty folder gives the setup-file code and exactly one error entry,
            // holding FileCtrl's device-information-not-found code.
            Assert.Equal(RET_ERR_NOT_FOUND_PROPERTY_SETUP_FILE, fdp.Load(FileDeviceProperty.FileFormat.CSV, m_dir, ref devices, ref errors, 0));
            Assert.Equal((int)FileCtrl.RetIF.FileCtrl_DeviceInformationNotFound, (int)Assert.Single(errors).ErrorCode);

            // A file is found whatever the case of its extension; one of no known type is refused.
            File.WriteAllText(Path.Combine(m_dir, "OTHER.CSV"), "[File Version]\t1.0\r\n[File Type]\tCSVUnknown\r\n", Encoding.Unicode);
            // Reset so the check below sees only this load's entries.
            errors = null;
            Assert.NotEqual(RET_SUCCEEDED, fdp.Load(FileDeviceProperty.FileFormat.CSV, m_dir, ref devices, ref errors, 0));
            Assert.Contains(errors, e => e.ErrorCode == eErrDetails.ErrFormatNotSupportSetupFile);
        }

        [Fact]
        public void CommonFileValueErrorsAreReportedByRowAndColumn()
        {
            // Tab-separated rows in UTF-16: the version and type rows, then a summer-time start
            // with month 13 on row 3 and an unknown key on row 4.
            File.WriteAllText(Path.Combine(m_dir, "DevCommon.csv"),
                "[File Version]\t1.0\r\n[File Type]\tCSVCommon\r\n" +
                "[SummerTime(1):Start Date and Time]\t[2026/13/01 00:00]\r\n[No Such Item]\t[1]\r\n", Encoding.Unicode);
            var fdp = new FileDeviceProperty();
            SADeviceProperty common = null;
            SADeviceProperty[] recs = null, encs = null, decs = null, cams = null;
            FileErrorInformation[] errors = null;
            Assert.False(fdp.IsSuccess(fdp.Load(FileDeviceProperty.FileFormat.CSV, m_dir, ref common, ref recs, ref encs, ref decs, ref cams, ref errors, 0)));
            // Errors come in file order as row:column:code; column 1 of row 3 is the bad value
            // cell, column 0 of row 4 the unknown key cell.
            Assert.Equal(new[] { "3:1:ErrFormatSummerTimeIN", "4:0:ErrFormatUnknownColumn" },
                errors.Select(e => e.RowNo + ":" + e.ColNo + ":" + e.ErrorCode).ToArray());
        }
    }
}
