/*
 * Holds state and helpers for the legacy recorders. A static table of up to 256 recorder entries
 * keeps what was asked for and each recorder's result. SaRecStdAfx3 writes logs, formats numbers,
 * pulls values out of login responses and builds the hex login string. PropRecCom reads and edits
 * setup XML through "<a><b>" paths that it turns into XPath. It also converts setup files between
 * UTF-16 and UTF-8 and stamps a byte-sum checksum into the file. PropCom names the model numbers,
 * the work slot and the recorder XML models.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>旧レコーダ1台分の状態</summary>
    public struct S_ETH_REC_INF
    {
        /// <summary>処理対象</summary>
        public bool check;
        /// <summary>機種 0,1:ND300系 2:ND200系 3:ND400系</summary>
        public int rec_inf;
        /// <summary>結果コード(DeviceCtrl.MakeDllRetCode)</summary>
        public int error;
        /// <summary>指定の XMLFileVersion(空なら照合しない)</summary>
        public string version;
    }

    /// <summary>旧レコーダの共通表と文字列処理</summary>
    public static class SaRecStdAfx3
    {
        /// <summary>
        /// Size of m_ether_rec, so valid recorder indices are 0 to 255.
        /// </summary>
        public const int MAX_NUM = 256;

        /// <summary>
        /// Elements are structs, so they must be changed in place (m_ether_rec[i].error = …); a
        /// copy taken into a local variable changes only the copy. New entries have check false,
        /// rec_inf 0, error 0 and version null rather than "".
        /// </summary>
        public static S_ETH_REC_INF[] m_ether_rec = new S_ETH_REC_INF[MAX_NUM];

        /// <summary>
        /// Random is not thread-safe, so every use goes through the lock in GetTempParam.
        /// </summary>
        private static readonly Random s_random = new Random();

        /// <summary>レコーダ c の処理記録(DataPath/DllLog/rec&lt;c&gt;.log)</summary>
        public static void ssFileWrite(int c, string s)
        {
            // The log name carries the recorder index, so recorder 3 writes to "rec3".
            SaCamStdafx2.ssFileWrite("rec" + c, s);
        }

        /// <summary>レコーダ処理全体の記録(DataPath/DllLog/rec.log)</summary>
        public static void ssFileWrite(string s)
        {
            SaCamStdafx2.ssFileWrite("rec", s);
        }

        /// <summary>2桁の0詰め</summary>
        public static string __z_box2(int n)
        {
            // 5 gives "05", 123 stays "123", and -3 gives "-03".
            return n.ToString("00");
        }

        public static string __hex_box(int n)
        {
            // Eight uppercase hex digits, e.g. 255 gives "000000FF"; a negative value shows its
            // two's complement, so -1 gives "FFFFFFFF".
            return n.ToString("X8");
        }

        public static bool ssNULL(string s)
        {
            // A string of only spaces is not counted as empty.
            return string.IsNullOrEmpty(s);
        }

        /// <summary>本文中の key の後ろ、その行の終わりまでの文字列(見つからなければ空)</summary>
        public static string get_Item_ss2(string text, string key)
        {
            return SaCamStdafx2.get_Item_ss2(text, key);
        }

        /// <summary>表示用の版数(前後の空白・引用符を除いたもの)</summary>
        public static string DispConvCamVer(string version)
        {
            // Trim('"') strips every leading and trailing quote after the spaces, so " \"1.20\" "
            // gives "1.20", but spaces inside the quotes stay.
            return (version ?? string.Empty).Trim().Trim('"');
        }

        /// <summary>
        /// 「key = "値";」の値(引用符の中)。key が無ければ null
        /// </summary>
        public static string get_Item_ss(string text, string key)
        {
            // Matching is ordinal and case-sensitive, and only the first occurrence of key is
            // used.
            if (string.IsNullOrEmpty(text)) { return null; }
            int pos = text.IndexOf(key, StringComparison.Ordinal);
            if (0 > pos) { return null; }
            // Takes the first quote after the key even if it is on a later line, e.g. `var strUID
            // = "abc";` gives key at 0, quotes at 13 and 17, result "abc"; adjacent quotes give
            // "".
            int q1 = text.IndexOf('"', pos + key.Length);
            if (0 > q1) { return null; }
            int q2 = text.IndexOf('"', q1 + 1);
            if (0 > q2) { return null; }
            return text.Substring(q1 + 1, q2 - q1 - 1);
        }

        /// <summary>ログイン応答の UID(「var strUID = "..."」または「UID=...」)。無ければ null</summary>
        public static string getUID(string text)
        {
            string uid = get_Item_ss(text, "var strUID");
            // Falls back when the quoted form is missing or empty.
            if (ssNULL(uid))
            {
                uid = SaCamStdafx2.get_Item_ss2(text, "UID=").Trim();
            }
            // A UID that is empty after trimming comes back as null, so callers only need to test
            // for null.
            return ssNULL(uid) ? null : uid;
        }

        /// <summary>
        /// ログイン用の暗号化: 文字列の UTF-8 の各バイトと key の UTF-8 の各バイト(循環)の排他的論理和を16進で並べる
        /// </summary>
        public static string LoginEncryption(string key, string s)
        {
            byte[] k = Encoding.UTF8.GetBytes(key ?? string.Empty);
            byte[] b = Encoding.UTF8.GetBytes(s ?? string.Empty);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < b.Length; i++)
            {
                // The key repeats byte by byte: key "k" (0x6B) and text "A" (0x41) give 0x2A,
                // written "2A". An empty key XORs with 0, giving plain hex of the text's bytes;
                // the output is always two hex digits per UTF-8 byte.
                sb.Append(((byte)(b[i] ^ ((0 < k.Length) ? k[i % k.Length] : 0))).ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>キャッシュ避けの一時値</summary>
        public static string GetTempParam()
        {
            lock (s_random)
            {
                // Result lies from 0 to 2147483646, because the upper bound is exclusive.
                return s_random.Next(0, int.MaxValue).ToString();
            }
        }
    }

    /// <summary>旧レコーダ(ND200/ND300系)の設定 XML の処理</summary>
    public static partial class PropRecCom
    {
        /// <summary>チェックサムの要素</summary>
        private const string SUM_PATH = "<xml_data><checksum>";

        private static string ToXPath(string path)
        {
            // "<xml_data><checksum>" becomes "xml_data/checksum"; the path starts at the document,
            // so its first name must be the root element, and names are not escaped.
            return path.Replace("><", "/").Trim('<', '>');
        }

        public static XmlNode Xml_get_Node(XmlDocument doc, string path)
        {
            // SelectSingleNode returns only the first match.
            return (null == doc) ? null : doc.SelectSingleNode(ToXPath(path));
        }

        /// <summary>要素の文字列(無ければ空)</summary>
        public static string Xml_get_Element(XmlDocument doc, string path)
        {
            XmlNode n = Xml_get_Node(doc, path);
            // A missing element and an empty one both give "", so use Xml_get_Node to tell them
            // apart.
            return (null == n) ? string.Empty : n.InnerText;
        }

        /// <summary>doc の path の要素を node に置き換える(node は doc に取り込み済み)</summary>
        public static void Xml_cng_Node(XmlDocument doc, string path, XmlNode node)
        {
            XmlNode old = Xml_get_Node(doc, path);
            if (null != old && null != old.ParentNode)
            {
                // ReplaceChild throws if node belongs to another document, so it must come from
                // this doc or from doc.ImportNode; if path is not found nothing changes and no
                // error is reported.
                old.ParentNode.ReplaceChild(node, old);
            }
        }

        /// <summary>XMLFileVersion(xml_data/xmlfileversion)</summary>
        public static string get_XMLFileVersion(XmlDocument doc)
        {
            return Xml_get_Element(doc, "<xml_data><xmlfileversion>");
        }

        /// <summary>ファイルを UTF-16 にする(既に UTF-16 ならそのまま)。0:成功 -1:失敗</summary>
        public static int FileTransrationToUTF16(string path)
        {
            // Inside PropRecCom the bare name Convert means the method below, which is why
            // System.Convert must be written in full elsewhere in this class.
            return Convert(path, Encoding.Unicode, "utf-16");
        }

        /// <summary>ファイルを機器の文字コード(UTF-8)に戻す。0:成功 -1:失敗</summary>
        public static int FileTransrationFromUTF16(string path)
        {
            return Convert(path, new UTF8Encoding(false), "utf-8");
        }

        private static int Convert(string path, Encoding to, string name)
        {
            try
            {
                string text;
                // UTF-8 is only the fallback: BOM detection is on, so a UTF-16 file with a BOM is
                // read correctly too, which lets the same reader serve both directions.
                using (StreamReader r = new StreamReader(path, Encoding.UTF8, true))
                {
                    text = r.ReadToEnd();
                }
                // p + 10 skips `encoding="`, so e is the closing quote of the declared name;
                // `encoding="utf-8"` then becomes `encoding="utf-16"`, or the reverse.
                int p = text.IndexOf("encoding=\"", StringComparison.Ordinal);
                int e = (0 > p) ? -1 : text.IndexOf('"', p + 10);
                // The name is replaced only if that quote comes before the first "?>", so a file
                // with no XML declaration is re-encoded but its text is left unchanged.
                if (0 <= e && text.IndexOf("?>", StringComparison.Ordinal) > e)
                {
                    text = text.Substring(0, p + 10) + name + text.Substring(e);
                }
                // Encoding.Unicode writes a BOM, while UTF8Encoding(false) writes none.
                File.WriteAllText(path, text, to);
                return 0;
            }
            catch (Exception ex)
            {
                // Errors are logged to the shared "rec" log and reported only through the -1
                // result.
                SaRecStdAfx3.ssFileWrite(path + " : " + ex.Message);
                return -1;
            }
        }

        /// <summary>チェックサム要素を空にする</summary>
        public static XmlDocument Xml_sum_clr(XmlDocument doc)
        {
            // Returns the same document so the call can be chained; a document without the element
            // is returned unchanged.
            XmlNode n = Xml_get_Node(doc, SUM_PATH);
            if (null != n) { n.InnerText = string.Empty; }
            return doc;
        }

        /// <summary>
        /// ファイルのチェックサム要素に、その要素を空にしたファイルのバイトの和(16進8桁)を入れる。0:成功 -1:失敗
        /// </summary>
        public static int Xml_sum_set(string path)
        {
            try
            {
                // Decodes as UTF-8, so this must run on the UTF-8 form of the file; on the UTF-16
                // form "<checksum>" is not found and the result is -1.
                byte[] b = File.ReadAllBytes(path);
                string text = Encoding.UTF8.GetString(b);
                const string open = "<checksum>", close = "</checksum>";
                int p = text.IndexOf(open, StringComparison.Ordinal);
                // The closing tag is searched from the opening tag on, so only the first checksum
                // element is used.
                int e = (0 > p) ? -1 : text.IndexOf(close, p, StringComparison.Ordinal);
                // Returns without writing anything when the element is missing or not closed.
                if (0 > e) { return -1; }
                text = text.Substring(0, p + open.Length) + text.Substring(e);
                uint sum = 0;
                // Sums the bytes of the text with the element emptied, so any old value does not
                // count; uint addition wraps past 0xFFFFFFFF. A checker must empty the element the
                // same way before summing.
                foreach (byte x in Encoding.UTF8.GetBytes(text)) { sum += x; }
                // A sum of 0x1234 is written as "00001234".
                text = text.Insert(p + open.Length, sum.ToString("X8"));
                File.WriteAllText(path, text, new UTF8Encoding(false));
                return 0;
            }
            catch (Exception ex)
            {
                SaRecStdAfx3.ssFileWrite(path + " : " + ex.Message);
                return -1;
            }
        }

        /// <summary>反映前後の設定 XML の記録(デバッグ出力)</summary>
        public static void ND_DEBUG_ON(XmlDocument doc)
        {
            // Debug.WriteLine is compiled only into DEBUG builds, and only the file version is
            // shown.
            Debug.WriteLine("ND setup (source): " + ((null == doc) ? "" : get_XMLFileVersion(doc)));
        }

        public static void ND_DEBUG_OF(XmlDocument doc)
        {
            // Pair of ND_DEBUG_ON, used for the merged document.
            Debug.WriteLine("ND setup (merged): " + ((null == doc) ? "" : get_XMLFileVersion(doc)));
        }
    }

    /// <summary>旧カメラ設定ファイル変換の機種番号(AcTag.sTP_* と同じ値)と作業スロット</summary>
    public static class PropCom
    {
        /// <summary>
        /// These are consts, so callers compile the value in; if an AcTag value changes, code that
        /// uses these must be rebuilt.
        /// </summary>
        public const int enumDevModelWj200 = AcTag.sTP_NF282;
        public const int enumDevModel244 = AcTag.sTP_NP244;
        public const int enumDevModel100 = AcTag.sTP_NP1000;
        public const int enumDevModel202 = AcTag.sTP_NS202;
        public const int enumDevModel950H = AcTag.sTP_NSE202;
        public const int enumDevModelWx500 = AcTag.sTP_NS484;
        public const int enumDevModel950 = AcTag.sTP_NS950;
        public const int enumDevModelWx502 = AcTag.sTP_NW960;
        public const int enumDevModel948 = AcTag.sTP_NF302;
        public const int enumDevModel948H = AcTag.sTP_NP302;
        public const int enumDevModel502 = AcTag.sTP_NP502;
        public const int enumDevModel502H = AcTag.sTP_NP502FA;
        /// <summary>作業スロット</summary>
        public const int enumSTYPE_PTR = 256;
        /// <summary>NP502 の退避スロット</summary>
        public const int enumSTYPE_502 = 257;
        /// <summary>レコーダ設定 XML の機種</summary>
        public const int enumModel300 = 0;
        /// <summary>
        /// 0 to 2 use the same numbers as rec_inf in S_ETH_REC_INF; PropRecorder.GetAll sends only
        /// 2 to the nd200info branch.
        /// </summary>
        public const int enumModel300A = 1;
        public const int enumModel200 = 2;
    }
}
