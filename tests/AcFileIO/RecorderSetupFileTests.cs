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
    /// <summary>Recorder setup files (.bin): check, load, save unchanged, merge.</summary>
    public class RecorderSetupFileTests : IDisposable
    {
        private const int Bin = (int)DataFileCtrl.FileType.Bin;
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "h6-bin-" + Guid.NewGuid().ToString("N"));

        public RecorderSetupFileTests() { Directory.CreateDirectory(m_dir); }
        public void Dispose() { Directory.Delete(m_dir, true); }

        private string WriteSetup(string name, int size, ushort version, byte fill)
        {
            byte[] data = new byte[size];
            for (int i = 8; i < size; i++)
            {
                data[i] = (byte)((i % 7 == 0) ? fill : 0);
            }
            data[4] = (byte)(version >> 8);
            data[5] = (byte)version;
            string path = Path.Combine(m_dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void SizeAndVersionWordsDecideValidity()
        {
            var hd600 = new DataFileCtrlHd600v10x();
            Assert.True(hd600.IsValidSetupFile(Bin, WriteSetup("ok.bin", 25040, 0xFFFE, 0)));
            Assert.False(hd600.IsValidSetupFile(Bin, WriteSetup("ver.bin", 25040, 0xFFFD, 0)));
            Assert.False(hd600.IsValidSetupFile(Bin, WriteSetup("size.bin", 25041, 0xFFFE, 0)));
            Assert.True(new DataFileCtrlHd600v22x().IsValidSetupFile(Bin, WriteSetup("v22.bin", 27380, 0xFFFD, 0)));
            Assert.True(new DataFileNd4V31x().IsValidSetupFile(Bin, WriteSetup("nd4.bin", 96160, 0xFFFB, 0)));
            Assert.False(new DataFileNd4V10x().IsValidSetupFile(Bin, Path.Combine(m_dir, "missing.bin")));
        }

        [Fact]
        public void ScheduleBlockIsMappedAndTheRestOfTheFileSavedAsRead()
        {
            // Schedule block at 1024: camera records from +864, 260 bytes each; task slots from +4, 16 bytes each.
            const int cam1 = 1024 + 864 + 260;
            string src = WriteSetup("src.bin", 25040, 0xFFFE, 0);
            byte[] data = File.ReadAllBytes(src);
            data[cam1] = 2;            // resolution (126)
            data[cam1 + 4 + 13] = 1;   // task 0 post quality (139)
            File.WriteAllBytes(src, data);
            var prop = new RecPropertiesHd600v10x();
            prop.InitFuncs(true);
            Assert.True(new DataFileCtrlHd600v10x().Load(Bin, src, prop));
            int value = -1;
            prop.GetValue(126, 1, ref value);
            Assert.Equal(2, value);
            prop.GetValue(139, 1, 0, ref value);
            Assert.Equal(1, value);

            string out1 = Path.Combine(m_dir, "out1.bin");
            Assert.True(new DataFileCtrlHd600v10x().Save(Bin, out1, prop));
            byte[] a = File.ReadAllBytes(src);
            byte[] b = File.ReadAllBytes(out1);
            Assert.Equal(a.Length, b.Length);
            b[6] = a[6];
            b[7] = a[7];
            Assert.Equal(a, b);

            // An edited value goes to its place in the file.
            prop.SetValue(126, 1, 1);
            string out3 = Path.Combine(m_dir, "out3.bin");
            Assert.True(new DataFileCtrlHd600v10x().Save(Bin, out3, prop));
            Assert.Equal(1, File.ReadAllBytes(out3)[cam1]);

            // A record that no file was loaded into has nothing to save.
            var fresh = new RecPropertiesHd600v10x();
            fresh.InitFuncs(true);
            Assert.False(new DataFileCtrlHd600v10x().Save(Bin, Path.Combine(m_dir, "out2.bin"), fresh));
        }

        [Fact]
        public void MergeCopiesTheSourceOverTheBaseForAllSections()
        {
            // The NV200 upload path: the downloaded file is the base and is overwritten.
            string baseFile = WriteSetup("base.bin", 35144, 0xFFFC, 1);
            string copyFile = WriteSetup("copy.bin", 35144, 0xFFFC, 2);
            var nv2 = new DataFileNv2V13x();
            Assert.Equal(3000, nv2.Merge(Bin, baseFile, copyFile, 0x51F7FFFC) & 0xFFFF);
            byte[] merged = File.ReadAllBytes(baseFile);
            byte[] copy = File.ReadAllBytes(copyFile);
            Assert.Equal(0xFF, merged[4]);
            Assert.Equal(0xFC, merged[5]);
            Assert.Equal(copy[7 * 100], merged[7 * 100]);
            Assert.True(nv2.IsValidSetupFile(Bin, baseFile));

            // An invalid source is refused and the base stays as it was.
            string bad = WriteSetup("bad.bin", 100, 0xFFFC, 3);
            Assert.Equal(3026, nv2.Merge(Bin, baseFile, bad, 0x51F7FFFC));
            Assert.Equal(merged, File.ReadAllBytes(baseFile));
            Assert.NotEqual(3000, nv2.Merge(Bin, baseFile, Path.Combine(m_dir, "none.bin"), 0x51F7FFFC));
        }
    }

    /// <summary>
    /// Recorder setup CSVs (RECORDER.csv): written by EasySetup and the device control, read back by the tools
    /// (PropUpload, LogDownload, PropDownload) through FileDeviceProperty.Load of the folder.
    /// </summary>
    [Collection("Launcher")]
    public class RecorderCsvFileTests : IDisposable
    {
        private const string RecorderFile = "RECORDER.csv";
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "rec-csv-" + Guid.NewGuid().ToString("N"));

        public RecorderCsvFileTests()
        {
            FileIOWords.Load();
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose() { Directory.Delete(m_dir, true); }

        /// <summary>An ND400 at 10.77.0.40 with its login.</summary>
        internal static PropRecorder NewRecorder()
        {
            SADeviceProperty prop = null;
            Assert.True(SADeviceProperty.IsSuccess(SADeviceProperty.CreateInstance(SystemAdmin.eSaDeviceKinds.DevRecorder, (int)SystemAdmin.ModelRecorder.MR_ND400, ref prop)));
            var rec = (PropRecorder)prop;
            rec.IpAddrInfo[0].IpAddr = ConvertIp.ToInt("10.77.0.40");
            rec.LoginAdminUserName = "admin";
            rec.LoginAdminPassword = "pass1234";
            return rec;
        }

        private static void SetRange(ScheduleRecTime slot, int hourFrom, int hourTo, int program)
        {
            slot.HourFrom = hourFrom;
            slot.MinFrom = 0;
            slot.HourTo = hourTo;
            slot.MinTo = 0;
            slot.ProgramID = program;
            slot.m_bTimeRange = true;
        }

        /// <summary>The day's ranges as "program:from-to", in time order.</summary>
        private static string[] Ranges(PropRecorder rec, int week)
        {
            return rec.SchRecDay[week].SchRecTime.Where(t => !t.IsEmpty()).OrderBy(t => t.HourFrom * 60 + t.MinFrom)
                .Select(t => string.Format("{0}:{1:d2}:{2:d2}-{3:d2}:{4:d2}", t.ProgramID, t.HourFrom, t.MinFrom, t.HourTo, t.MinTo)).ToArray();
        }

        /// <summary>Writes the recorder with the version 1.0 writer and returns the file.</summary>
        private static string SaveV1(PropRecorder rec, string dir)
        {
            Directory.CreateDirectory(dir);
            FileErrorInformation[] errors = null;
            var v1 = new FileDevicePropertyCsvRecorderV1();
            Assert.True(v1.IsSuccess(v1.Save(dir, new SADeviceProperty[] { rec }, ref errors)));
            string file = Path.Combine(dir, RecorderFile);
            Assert.Equal("1.0", Row(file, "[File Version]"));
            return file;
        }

        private static string Row(string file, string key)
        {
            string line = File.ReadAllLines(file).Single(l => l.StartsWith(key + "\t", StringComparison.Ordinal));
            return line.Substring(key.Length + 1);
        }

        /// <summary>Sets the value of a row, adding the row where the writer left it out.</summary>
        private static void SetRow(string file, string key, string value)
        {
            var lines = File.ReadAllLines(file).ToList();
            int i = lines.FindIndex(l => l.StartsWith(key + "\t", StringComparison.Ordinal));
            if (0 > i)
            {
                lines.Add(key + "\t" + value);
            }
            else
            {
                lines[i] = key + "\t" + value;
            }
            File.WriteAllLines(file, lines, Encoding.Unicode);
        }

        /// <summary>Loads the folder as the tools do, with the fix-ups across the files.</summary>
        private static int LoadFolder(string dir, out SADeviceProperty[] recs, out FileErrorInformation[] errors)
        {
            SADeviceProperty common = null;
            SADeviceProperty[] encs = null, decs = null, cams = null;
            recs = null;
            errors = null;
            return new FileDeviceProperty().Load(FileDeviceProperty.FileFormat.CSV, dir, ref common, ref recs, ref encs, ref decs, ref cams, ref errors, 0);
        }

        private static string Describe(FileErrorInformation[] errors)
        {
            return string.Join("; ", (errors ?? new FileErrorInformation[0]).Select(e => Path.GetFileName(e.FileName) + ":" + e.RowNo + ":" + e.ErrorCode + ":" + e.AddtionalErrorText));
        }

        [Fact]
        public void ProgramsSharingAWeekdayKeepTheirOwnRangesThroughAVersion1File()
        {
            // The weekday's slots are shared: program 1 has the morning, program 2 the afternoon.
            PropRecorder rec = NewRecorder();
            SetRange(rec.SchRecDay[0].SchRecTime[0], 9, 12, 0);
            SetRange(rec.SchRecDay[0].SchRecTime[1], 13, 17, 1);
            string file = SaveV1(rec, m_dir);
            Assert.Equal("[09:00-12:00]", Row(file, "[Program 1 Daily:Time]"));
            Assert.Equal("[13:00-17:00]", Row(file, "[Program 2 Daily:Time]"));

            // Read back, program 2's row does not overwrite program 1's range.
            SADeviceProperty[] recs;
            FileErrorInformation[] errors;
            int ret = LoadFolder(m_dir, out recs, out errors);
            Assert.True(new FileDeviceProperty().IsSuccess(ret), ret.ToString("X8") + " " + Describe(errors));
            var back = (PropRecorder)Assert.Single(recs);
            Assert.Equal(new[] { "0:09:00-12:00", "1:13:00-17:00" }, Ranges(back, 0));

            // And saved again, each program's row holds its own range as before.
            string again = SaveV1(back, Path.Combine(m_dir, "again"));
            Assert.Equal("[09:00-12:00]", Row(again, "[Program 1 Daily:Time]"));
            Assert.Equal("[13:00-17:00]", Row(again, "[Program 2 Daily:Time]"));
        }

        [Fact]
        public void ChannelsWithAnAddressButNoModelOrAModelButNoAddressAreReported()
        {
            PropRecorder rec = NewRecorder();
            string file = SaveV1(rec, m_dir);
            // Channel 2 has an address but no model; channel 3 a model but no address.
            SetRow(file, "[Network Camera Setup Ch IPAddress 2]", "[10.77.0.60]");
            SetRow(file, "[Network Camera Setup Ch Model 3]", "[HCM735]");

            SADeviceProperty[] recs;
            FileErrorInformation[] errors;
            int ret = LoadFolder(m_dir, out recs, out errors);
            Assert.False(new FileDeviceProperty().IsSuccess(ret));
            Assert.NotNull(errors);
            Assert.Contains(errors, e => e.FileName == file && e.ErrorCode == eErrDetails.ErrRegistDeviceIpOkModelNothing);
            Assert.Contains(errors, e => e.FileName == file && e.ErrorCode == eErrDetails.ErrRegistDeviceModelOkIPNothing);
            // The recorder is still read, for the tools that go on with what was loaded.
            Assert.Single(recs);
        }
    }
}
