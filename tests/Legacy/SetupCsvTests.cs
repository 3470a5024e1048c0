/*
 * Round-trips camera setup values through SetupCsv. Each test fills the static per-camera arrays
 * at index 256 with a model type, a version and a few settings, saves them with save_exec, blanks
 * them, then loads them with load_exec_type and checks that the values come back. The saver and
 * the loader share only the file path and those static arrays, so the blanking between the two
 * calls is what makes a passing read prove anything. The second test also overwrites the file with
 * unrelated text and expects the loader to answer -1 instead of 0.
 */
using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Xunit;

namespace AdminConsole.Tests.Legacy
{
    /// <summary>Legacy camera setup CSV: what a saver writes, its loader reads back into the work slot.</summary>
    [Collection("Legacy")]
    public class SetupCsvTests : IDisposable
    {
        /// <summary>
        /// A new file name per test instance keeps repeated or parallel runs from reading each
        /// other's file, and Dispose removes it.
        /// </summary>
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "h11-csv-" + Guid.NewGuid().ToString("N") + ".csv");

        public void Dispose() { if (File.Exists(m_file)) File.Delete(m_file); }

        [Fact]
        public void Np244SetupWrittenAsCsvIsReadBack()
        {
            // The type string matches the AcTag.sTP_NP244 tag that both SetupCsv instances below
            // are built with.
            SaCamStdafx2.camType[256] = "WV-NP244";
            SaCamStdafx2.camVersion[256] = "1.30";
            CamNS244Ext.put_sCameraName_244(256, "Gate 1");
            CamNS244Ext.put_ulPortNo_244(256, 123);
            CamNS244Ext.put_ucTimeZone_244(256, 14);
            CamNS244Ext.put_uhSdcard_244(256, 1);
            using (SetupCsv csv = new SetupCsv(m_file, AcTag.sTP_NP244, -1))
            {
                Assert.True(csv.save_exec());
            }

            // Each value is blanked before loading, so the asserts below can only pass if
            // load_exec_type wrote them back from the file.
            CamNS244Ext.put_sCameraName_244(256, "");
            CamNS244Ext.put_ulPortNo_244(256, 0);
            CamNS244Ext.put_ucTimeZone_244(256, 0);
            CamNS244Ext.put_uhSdcard_244(256, 0);
            using (SetupCsv csv = new SetupCsv(m_file, AcTag.sTP_NP244, -1))
            {
                Assert.Equal(0, csv.load_exec_type());
            }
            Assert.Equal("Gate 1", CamNS244Ext.get_sCameraName_244(256));
            Assert.Equal(123, CamNS244Ext.get_ulPortNo_244(256));
            Assert.Equal(14, CamNS244Ext.get_ucTimeZone_244(256));
            Assert.Equal(1, CamNS244Ext.get_uhSdcard_244(256));
        }

        [Fact]
        public void Ns202SetupWrittenAsCsvIsReadBackAndAnotherFileIsRefused()
        {
            SaCamStdafx2.camType[256] = "WV-NS202";
            SaCamStdafx2.camVersion[256] = "1.10";
            // A comma and double quotes inside the name check that text with CSV delimiter
            // characters survives the save and the load whole.
            CamNS202Ext.put_sCameraName_202(256, "Hall, \"east\"");
            CamNS202Ext.put_ucCrspSpeed_202(256, 4);
            using (SetupCsv csv = new SetupCsv(m_file, AcTag.sTP_NS202, -1))
            {
                Assert.True(csv.save_exec());
            }
            CamNS202Ext.put_sCameraName_202(256, "");
            CamNS202Ext.put_ucCrspSpeed_202(256, 0);
            using (SetupCsv csv = new SetupCsv(m_file, AcTag.sTP_NS202, -1))
            {
                Assert.Equal(0, csv.load_exec_type());
            }
            Assert.Equal("Hall, \"east\"", CamNS202Ext.get_sCameraName_202(256));
            Assert.Equal(4, CamNS202Ext.get_ucCrspSpeed_202(256));

            // The saved file is replaced by tab-separated UTF-16 text. load_exec_type must answer
            // -1 for it, where a good file gives 0.
            File.WriteAllText(m_file, "not\ta setup file\r\n", System.Text.Encoding.Unicode);
            using (SetupCsv csv = new SetupCsv(m_file, AcTag.sTP_NS202, -1))
            {
                Assert.Equal(-1, csv.load_exec_type());
            }
        }
    }
}
