/*
 * Exercises four helpers of the shared library through their public calls. WordingCtrl loads
 * tab-separated word files into a table keyed by ID. XmlCtrl reads and writes text at
 * slash-separated element paths in a file. CryptographyCtrl turns a string into hex under a key
 * and back, and CheckParam checks addresses, user names and passwords. The classes stand alone;
 * only WordingCtrlTests holds state, a temporary folder made in its constructor and deleted with
 * its contents in Dispose, so each test gets a fresh one.
 */
using System;
using System.IO;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace AdminConsole.Tests.Core
{
    /// <summary>WordingCtrl's words file format and its error codes.</summary>
    public class WordingCtrlTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps test instances from sharing word files, since xUnit
        /// makes a new instance for each test.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "h1-words-" + Guid.NewGuid().ToString("N"));

        public WordingCtrlTests() { Directory.CreateDirectory(m_dir); }
        public void Dispose() { Directory.Delete(m_dir, true); }

        private string Write(string name, string text)
        {
            string path = Path.Combine(m_dir, name);
            // The words files are written as UTF-16 (Encoding.Unicode); the full path is returned
            // so it can go straight to LoadFile.
            File.WriteAllText(path, text, Encoding.Unicode);
            return path;
        }

        [Fact]
        public void LoadsTheLanguageColumnWithEscapesAndFirstIdWinsAcrossFiles()
        {
            // File a has a Japanese and an English column. The English value of ID 100 holds the
            // escapes \n and \t and doubled quotes, which the assertion below expects as CRLF, a
            // tab and one quote. The row with an empty ID is expected to be left out.
            string a = Write("a.csv", "ID\tJapanese\tEnglish\r\n100\tあ\tline1\\nline2\\t\"\"q\"\"\r\n\tskipped\tskipped\r\n");
            // File b repeats ID 100 with another value; the assertion on GetWord(100) expects the
            // value from file a to be kept. ID 200 appears only in b and is added.
            string b = Write("b.csv", "ID\tEnglish\r\n100\tsecond\r\n200\ttwo\r\n");
            WordingCtrl words = new WordingCtrl();

            // The English column is found in both files although it is the third column in a and
            // the second in b.
            Assert.Equal((int)WordingCtrl.eRET.OK, words.LoadFile((int)WordingCtrl.LanguageType.ENG, new[] { a, b }));
            Assert.Equal("line1\r\nline2\t\"q\"", words.GetWord(100));
            Assert.Equal("two", words.GetWord(200));
        }

        [Fact]
        public void ErrorCodes()
        {
            WordingCtrl words = new WordingCtrl();
            // Before any successful load, the ref overload returns an error code rather than
            // throwing.
            Assert.Equal((int)WordingCtrl.eRET.ERR_BEFORE_CALL_LOADFILE_METHOD, words.GetWord(1, ref Dummy));
            Assert.Equal((int)WordingCtrl.eRET.ERR_FILE, words.LoadFile(1, Path.Combine(m_dir, "missing.csv")));
            // The file has no column for the requested language (FRA), so loading it fails with
            // ERR_BAD_PARAM_LANG.
            Assert.Equal((int)WordingCtrl.eRET.ERR_BAD_PARAM_LANG, words.LoadFile((int)WordingCtrl.LanguageType.FRA, Write("l.csv", "ID\tJapanese\tEnglish\r\n1\ta\tb\r\n")));

            Assert.Equal((int)WordingCtrl.eRET.OK, words.LoadFile(1, Write("ok.csv", "ID\tEnglish\r\n1\tone\r\n")));
            // For an unknown ID the ref overload returns the code, while the one-argument overload
            // throws a WordingException carrying both the code and the ID asked for.
            Assert.Equal((int)WordingCtrl.eRET.ERR_WORD_NOT_FOUND, words.GetWord(2, ref Dummy));
            WordingException missing = Assert.Throws<WordingException>(() => words.GetWord(2));
            Assert.Equal((int)WordingCtrl.eRET.ERR_WORD_NOT_FOUND, missing.ErrorCode);
            Assert.Equal(2, missing.WordId);

            // A bad ID empties the table, words of earlier files included.
            Assert.Equal((int)WordingCtrl.eRET.ERR_INVALID_FORMAT_WORD_ID, words.LoadFile(1, Write("bad.csv", "ID\tEnglish\r\nx1\tbad\r\n")));
            Assert.Equal((int)WordingCtrl.eRET.ERR_BEFORE_CALL_LOADFILE_METHOD, words.GetWord(1, ref Dummy));
        }

        /// <summary>
        /// Only receives the ref output of GetWord; its value is never asserted.
        /// </summary>
        private static string Dummy;
    }

    public class XmlCtrlTests
    {
        [Fact]
        public void LoadCreatesTheFileAndSetCreatesPathsAndSaves()
        {
            // The file does not exist yet, and Load is expected to create it and return true.
            string path = Path.Combine(Path.GetTempPath(), "h1-xml-" + Guid.NewGuid().ToString("N") + ".xml");
            XmlCtrl xml = new XmlCtrl();
            Assert.True(xml.Load(path));
            string value = null;
            Assert.False(xml.GetXmlText("A/B", ref value));

            // SetXmlText creates the missing elements A and B and saves. A second XmlCtrl then
            // reads the value back from disk, which shows the save happened.
            Assert.True(xml.SetXmlText("A/B", "v1"));
            XmlCtrl again = new XmlCtrl();
            Assert.True(again.Load(path));
            Assert.True(again.GetXmlText("A/B", ref value));
            Assert.Equal("v1", value);
            // A holds an element rather than text, so reading it as text fails.
            Assert.False(again.GetXmlText("A", ref value));
            File.Delete(path);
        }
    }

    public class CryptographyCtrlTests
    {
        [Fact]
        public void EncodeDecodeRoundTripWithTheKnownValue()
        {
            // The expected hex fixes the exact output for this key and input.
            string hex = CryptographyCtrl.Encode("YOUR_ENCRYPTION_KEY", "12345");
            Assert.Equal("62452035e3820f52554c746ba8550fac", hex);
            string plain = null;
            Assert.True(CryptographyCtrl.TDesToString(hex, "YOUR_ENCRYPTION_KEY", ref plain));
            Assert.Equal("12345", plain);
            // Decoding with a different key returns false rather than giving back a wrong string.
            Assert.False(CryptographyCtrl.TDesToString(hex, "OTHER_KEY", ref plain));
        }
    }

    public class CheckParamTests
    {
        [Theory]
        [InlineData("192.168.0.1", CheckParam.ChkRet.RetFormatV4)]
        [InlineData("192.168.0.256", CheckParam.ChkRet.RetFormatOther)]
        [InlineData("fe80::1", CheckParam.ChkRet.RetFormatV6)]
        [InlineData("camera-1.local", CheckParam.ChkRet.RetFormatHost)]
        [InlineData("a b", CheckParam.ChkRet.RetFormatOther)]
        public void IpFormat(string address, CheckParam.ChkRet expected)
        {
            // IpFormat returns an int, so the expected enum is cast before comparing. An octet of
            // 256 is not IPv4, and a space makes the text neither a host name nor an address.
            Assert.Equal((int)expected, CheckParam.IpFormat(address));
        }

        [Fact]
        public void IpValidRejectsZeroAndLoopback()
        {
            // IpValid returns flags: the IpAddress bit together with the reason, RetAll0 for an
            // address of all zeros and RetLoopBack for the IPv6 loopback.
            Assert.Equal((int)(CheckParam.ChkIpRet.IpAddress | CheckParam.ChkIpRet.RetAll0), CheckParam.IpValid(0, 0, 0, (int)CheckParam.ChkIpFlags.Ip));
            Assert.Equal((int)(CheckParam.ChkIpRet.IpAddress | CheckParam.ChkIpRet.RetLoopBack), CheckParam.IpValid("::1", 0, 0, 0));
        }

        [Fact]
        public void RegistUserNameLengthCharactersAndReservedNames()
        {
            CheckParam check = new CheckParam();
            // Five upper-case letters pass. Four letters fail, and so does an underscore. "nd400"
            // passes only when the second argument is true. The nine-digit password is refused.
            Assert.True(check.CheckRegistUserName("ADMIN"));
            Assert.False(check.CheckRegistUserName("ADMN"));
            Assert.False(check.CheckRegistUserName("ADMIN_1"));
            Assert.False(check.CheckRegistUserName("nd400", false));
            Assert.True(check.CheckRegistUserName("nd400", true));
            Assert.False(check.CheckRegistPassword("123456789"));
        }

        [Theory]
        [InlineData("Admin12", true)]
        [InlineData("!#$%&'()*+,-./:;<=>?@[]^_`{|}~", true)]
        [InlineData("ad min", false)]
        [InlineData("管理者", false)]
        public void DeviceAccessUserNameAndPasswordTakeOnlyLettersDigitsAndThePermittedSymbols(string text, bool expected)
        {
            // The same text goes to both checks, and they must agree. Letters, digits and the
            // listed ASCII symbols pass; a space or non-ASCII letters fail.
            CheckParam check = new CheckParam();
            Assert.Equal(expected, check.CheckDeviceAccessUserName(text));
            Assert.Equal(expected, check.CheckDeviceAccessPassword(text));
        }
    }
}
