/*
 * Checks the action log writer: the file name it builds from an operation name and a start time,
 * and the tab-separated device rows it writes. Rows with a failing result come before successful
 * ones, and addresses are in numeric order within each group. The constructor loads the shared
 * wording so that the writer can use it, and Dispose removes the per-test folder if the writer
 * created it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Xunit;

namespace AdminConsole.Tests.AcFileIO
{
    /// <summary>Action log: its file name and its contents.</summary>
    [Collection("Launcher")]
    public class ActionLogTests : IDisposable
    {
        /// <summary>
        /// A fresh folder name for each test instance; it is never created here, so Save has to
        /// create it before it writes the log.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "h6-log-" + Guid.NewGuid().ToString("N"));

        public ActionLogTests() { FileIOWords.Load(); }
        /// <summary>
        /// The Exists check covers a test that fails before Save has created the folder.
        /// </summary>
        public void Dispose() { if (Directory.Exists(m_dir)) Directory.Delete(m_dir, true); }

        private static DeviceInfoBasic Dev(string ip, int result)
        {
            return new DeviceInfoBasic { IpAddress = IPAddress.Parse(ip), Result = result, ModelName = "ND400", Version = "1.0", SerialNo = "S" + ip };
        }

        [Fact]
        public void LogIsWrittenUnderItsNameGroupedByResultThenByAddress()
        {
            var start = new DateTime(2026, 3, 4, 5, 6, 7);
            // The name is operation + "_" + yyyyMMdd_HHmmss + ".log", so 2026-03-04 05:06:07 gives
            // Upload_20260304_050607.log.
            Assert.Equal("Upload_20260304_050607.log", AppLogFileCtrl.CreateLogFileName("Upload", start));

            var log = new AppLogFileCtrl();
            log.SetData(AppLogFileCtrl.eDataTypes.DtStart, start);
            log.SetData(AppLogFileCtrl.eDataTypes.DevInfos, new[] { Dev("10.77.0.5", 1), Dev("10.77.0.9", 196611000), Dev("10.77.0.30", 196611000) });
            // This predicate decides whether each row's result column reads OK or NG.
            log.SetCheckResultMethod(FileCtrl.IsSuccess);
            Assert.True(log.Save(AppLogFileCtrl.eLogFormat.Standard, "Upload", m_dir));

            string[] lines = File.ReadAllLines(Path.Combine(m_dir, "Upload_20260304_050607.log"), Encoding.Unicode);
            string[] devLines = lines.Where(l => l.StartsWith("ND400\t")).ToArray();
            // The NG row for .5 comes first, and .9 comes before .30, so the OK group is ordered
            // numerically and not as text.
            Assert.Equal(new[] { "10.77.0.5", "10.77.0.9", "10.77.0.30" }, devLines.Select(l => l.Split('\t')[1]).ToArray());
            // Field 5 of each device row holds the judged result.
            Assert.Equal(new[] { "NG", "OK", "OK" }, devLines.Select(l => l.Split('\t')[5]).ToArray());
            Assert.Contains(lines, l => l.StartsWith("[Hdr Date Time Start]\t2026/03/04 05:06:07"));
        }
    }
}
