/*
 * Keeps each older model family's settings as a name-to-value map per slot. Put stores items under
 * plain names or "name[i,j]" keys, and GetInt and GetStr read them back, giving 0 or an empty
 * string for missing items. Load and Save move a slot to and from a tab-separated text file,
 * escaping control characters and marking number-like strings with "#". Both also keep the model
 * name and version in SaCamStdafx2 in step with the file. Text also supplies the EEPROM page 1
 * contents that GetPage and GetBytes return, and Compose builds CGI request text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 旧カメラ機種の設定データ(tp_sysData)の置き場。機種ごとに一つ、スロット(カメラ番号、256は作業用)ごとに
    /// 項目名(配列の項目は "名前[i,j]")と値を持つ。ファイルは一行一項目の "名前\t値"(UTF-8)。
    /// </summary>
    internal sealed class LegacyCamStore
    {
        /// <summary>
        /// SaCamStdafx2 sizes its arrays from this too. Index 256 is the work slot, so valid
        /// indexes run from 0 to 257.
        /// </summary>
        public const int SLOT_NUM = 258;

        private readonly string m_family;
        /// <summary>
        /// Each slot keeps its own dictionary. Restore, Copy and Load replace a slot's dictionary,
        /// so a reference taken earlier no longer reaches the slot.
        /// </summary>
        private readonly Dictionary<string, object>[] m_slots = new Dictionary<string, object>[SLOT_NUM];

        public LegacyCamStore(string family)
        {
            // The family name is used only to label log messages from Load and Save.
            m_family = family;
            for (int i = 0; i < SLOT_NUM; i++)
            {
                m_slots[i] = new Dictionary<string, object>();
            }
        }

        private static string Key(string name, int[] idx)
        {
            // For example, Key("ip", {1,2}) gives "ip[1,2]". With no indexes it gives the plain
            // name, so Put(cam, name, value) and GetInt(cam, name) use the same key.
            return (0 == idx.Length) ? name : name + "[" + string.Join(",", idx) + "]";
        }

        public int GetInt(int cam, string name, params int[] idx)
        {
            object v;
            // A missing or null item reads as 0. A stored string is parsed, and anything that does
            // not parse also gives 0.
            if (!m_slots[cam].TryGetValue(Key(name, idx), out v) || null == v) { return 0; }
            if (v is int) { return (int)v; }
            int n;
            return int.TryParse(v.ToString(), out n) ? n : 0;
        }

        public string GetStr(int cam, string name, params int[] idx)
        {
            object v;
            if (!m_slots[cam].TryGetValue(Key(name, idx), out v) || null == v) { return string.Empty; }
            byte[] b = v as byte[];
            // A byte array is shown as dash-separated hex, for example "0A-FF". Other values use
            // their ToString.
            return (null != b) ? BitConverter.ToString(b) : v.ToString();
        }

        public void Put(int cam, string name, int value) { m_slots[cam][name] = value; }
        public void Put(int cam, string name, string value) { m_slots[cam][name] = value ?? string.Empty; }
        /// <summary>
        /// The array is cloned, so changing the caller's array later does not change the stored
        /// item. Null is stored as an empty array.
        /// </summary>
        public void Put(int cam, string name, byte[] value) { m_slots[cam][name] = (null == value) ? new byte[0] : (byte[])value.Clone(); }
        public void Put(int cam, string name, int i, int value) { m_slots[cam][Key(name, new int[] { i })] = value; }
        public void Put(int cam, string name, int i, string value) { m_slots[cam][Key(name, new int[] { i })] = value ?? string.Empty; }
        public void Put(int cam, string name, int i, int j, int value) { m_slots[cam][Key(name, new int[] { i, j })] = value; }
        public void Put(int cam, string name, int i, int j, string value) { m_slots[cam][Key(name, new int[] { i, j })] = value ?? string.Empty; }

        /// <summary>スロット cam の全項目の写し(機器プロパティの設定バッファ用)</summary>
        public Dictionary<string, object> Snapshot(int cam)
        {
            // This copies the dictionary, not the values, so a byte array in the copy is the same
            // object as the one in the slot.
            return new Dictionary<string, object>(m_slots[cam]);
        }

        /// <summary>設定バッファの項目をスロット cam に入れる(null なら空)</summary>
        public void Restore(int cam, Dictionary<string, object> items)
        {
            // Copying items means later changes to the caller's dictionary do not reach the slot.
            m_slots[cam] = (null == items) ? new Dictionary<string, object>() : new Dictionary<string, object>(items);
        }

        /// <summary>スロット from の全項目をスロット to へ写す</summary>
        public void Copy(int to, int from)
        {
            if (to == from) { return; }
            // Slot from is copied, not shared, so later Puts on either slot do not affect the
            // other.
            m_slots[to] = new Dictionary<string, object>(m_slots[from]);
        }

        /// <summary>項目エラーの印("err:"で始まる項目)を全スロットから消す</summary>
        public void ClearItemError()
        {
            foreach (Dictionary<string, object> slot in m_slots)
            {
                // The keys are collected first because removing entries while enumerating the
                // dictionary would throw.
                List<string> keys = new List<string>();
                foreach (string k in slot.Keys) { if (k.StartsWith("err:", StringComparison.Ordinal)) { keys.Add(k); } }
                foreach (string k in keys) { slot.Remove(k); }
            }
        }

        /// <summary>設定ファイルを読んでスロット cam に入れる。0:成功 -1:失敗</summary>
        public int Load(string path, int cam)
        {
            try
            {
                // The new items go into a fresh dictionary that replaces the slot only after the
                // whole file is read. A read failure leaves the slot as it was.
                Dictionary<string, object> slot = new Dictionary<string, object>();
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    int tab = line.IndexOf('\t');
                    // Lines with no tab, or with a tab first (an empty name), are skipped. A
                    // repeated name keeps the last line's value.
                    if (0 >= tab) { continue; }
                    string val = Unescape(line.Substring(tab + 1));
                    int n;
                    // A leading "#" marks a string and is removed. Otherwise text that parses as
                    // an int is stored as int. Everything else is stored as a string.
                    if (val.StartsWith("#", StringComparison.Ordinal)) { slot[line.Substring(0, tab)] = val.Substring(1); }
                    else if (int.TryParse(val, out n)) { slot[line.Substring(0, tab)] = n; }
                    else { slot[line.Substring(0, tab)] = val; }
                }
                m_slots[cam] = slot;
                string s;
                // These items also update the shared name and version tables for slot cam, so
                // get_ModelNo and Get_camVersion use what the file holds.
                if (slot.ContainsKey("camType")) { s = slot["camType"].ToString(); SaCamStdafx2.camType[cam] = s; }
                if (slot.ContainsKey("camVersion")) { s = slot["camVersion"].ToString(); SaCamStdafx2.camVersion[cam] = s; }
                return 0;
            }
            catch (Exception ex)
            {
                SaCamStdafx2.ssFileWrite(cam, m_family + " Load_tp_sysData " + path + " : " + ex.Message);
                return -1;
            }
        }

        /// <summary>スロット cam の設定データの文面(設定ファイルの中身: 一行一項目の "名前\t値")</summary>
        public string Text(int cam)
        {
            StringBuilder sb = new StringBuilder();
            // Ordinal sorting writes items in the same order every time. camType and camVersion
            // are taken from the shared tables, not from the slot.
            SortedDictionary<string, object> sorted = new SortedDictionary<string, object>(m_slots[cam], StringComparer.Ordinal);
            sorted["camType"] = SaCamStdafx2.camType[cam] ?? string.Empty;
            sorted["camVersion"] = SaCamStdafx2.camVersion[cam] ?? string.Empty;
            foreach (KeyValuePair<string, object> kv in sorted)
            {
                byte[] b = kv.Value as byte[];
                string v = (null != b) ? BitConverter.ToString(b) : Convert.ToString(kv.Value);
                // 数字だけの文字列は "#" を付けて数値と区別する
                if (kv.Value is string) { int n; if (int.TryParse(v, out n) || v.StartsWith("#", StringComparison.Ordinal)) { v = "#" + v; } }
                sb.Append(kv.Key).Append('\t').Append(Escape(v)).Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>スロット cam を設定ファイルに書く。0:成功 -1:失敗</summary>
        public int Save(string path, int cam)
        {
            try
            {
                // The file is written as UTF-8 with no byte-order mark.
                File.WriteAllText(path, Text(cam), new UTF8Encoding(false));
                return 0;
            }
            catch (Exception ex)
            {
                SaCamStdafx2.ssFileWrite(cam, m_family + " Save_tp_sysData " + path + " : " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Backslashes are doubled first, so the backslashes added for CR, LF and tab are not
        /// doubled again.
        /// </summary>
        private static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t"); }
        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                // A backslash followed by r, n or t becomes that control character. Before any
                // other character it is dropped and the character is kept, so "\\\\" becomes one
                // backslash. A lone backslash at the end of the text is kept.
                if ('\\' == s[i] && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append('r' == c ? '\r' : 'n' == c ? '\n' : 't' == c ? '\t' : c);
                }
                else { sb.Append(s[i]); }
            }
            return sb.ToString();
        }

        /// <summary>
        /// CGI 送信文(機能名 name の項目を "項目=値" で & 連結したもの)。項目名が "name." で始まるものが対象。
        /// </summary>
        public string Compose(int cam, string name)
        {
            StringBuilder sb = new StringBuilder();
            SortedDictionary<string, object> sorted = new SortedDictionary<string, object>(m_slots[cam], StringComparer.Ordinal);
            foreach (KeyValuePair<string, object> kv in sorted)
            {
                // Only keys that begin with name plus a dot are used, so "netx.a" does not match
                // name "net". The text after the prefix becomes the parameter name.
                if (!kv.Key.StartsWith(name + ".", StringComparison.Ordinal)) { continue; }
                if (0 < sb.Length) { sb.Append('&'); }
                // Values are percent-encoded. For example, items "net.ip" = "a b" and "net.port" =
                // 80 give "ip=a%20b&port=80", in ordinal key order.
                sb.Append(kv.Key.Substring(name.Length + 1)).Append('=').Append(Uri.EscapeDataString(Convert.ToString(kv.Value)));
            }
            return sb.ToString();
        }

        /// <summary>カメラから受けた EEPROM 頁(16 進をスペースで区切った文面)。設定データとは別に持つので、設定ファイルを読んでも残る</summary>
        private readonly string[,] m_eep = new string[SLOT_NUM, 4];
        /// <summary>GetBytes が次に返す、頁 1 の中の位置</summary>
        private readonly int[] m_next = new int[SLOT_NUM];

        /// <summary>カメラから受けた EEPROM 頁 block の文面(受けていなければ空)</summary>
        public string GetBlock(int cam, int block)
        {
            // A page that was never set reads as an empty string.
            return m_eep[cam, block] ?? string.Empty;
        }

        /// <summary>カメラから受けた EEPROM 頁 block の文面を持つ。true:受け付けた</summary>
        public bool SetBlock(int cam, int block, string text)
        {
            // Any text is stored, including null, and true is always returned.
            m_eep[cam, block] = text;
            return true;
        }

        /// <summary>書き込む EEPROM 頁 block の文面: 頁 1 (番地 0x1000〜)は設定データ(Text の UTF-8)、他の頁はカメラから受けたまま</summary>
        public string GetPage(int cam, int block)
        {
            // Page 1 is built from Text each time, so it always shows the current settings. For
            // example, bytes 0x0A and 0x41 become "0A 41".
            return (1 == block) ? BitConverter.ToString(Encoding.UTF8.GetBytes(Text(cam))).Replace('-', ' ') : GetBlock(cam, block);
        }

        /// <summary>
        /// 頁 1 の設定データを番地 addr (負なら前の続き)から n バイト、"番地(16進)=16進 16進 …" の書き込み文で。設定データの終わりの先は空
        /// </summary>
        public string GetBytes(int cam, int addr, int n)
        {
            // Text is rebuilt on every call, so a Put between calls changes the bytes that later
            // calls return.
            byte[] b = Encoding.UTF8.GetBytes(Text(cam));
            // For example, with 40 bytes of text, (0x1000,16) returns "1000=" and 16 bytes, and
            // (-1,16) then returns "1010=" and 16 more. The next call returns "1020=" and only 8
            // bytes, and the one after that returns an empty string.
            int at = (0 > addr) ? m_next[cam] : addr - 0x1000;
            n = Math.Min(n, b.Length - at);
            if (0 >= n) { return string.Empty; }
            // The offset moves on only when bytes are returned, so an empty result leaves the
            // continuation point unchanged.
            m_next[cam] = at + n;
            return (0x1000 + at).ToString("X4") + "=" + BitConverter.ToString(b, at, n).Replace('-', ' ');
        }
    }

    /// <summary>旧カメラ設定CSVの選択肢表(最も素朴な形: 値 n の文言は "n")</summary>
    internal static class LegacyTables
    {
        public const int SIZE = 256;

        public static string[] Texts()
        {
            string[] t = new string[SIZE];
            // Entry i is the decimal text of i, for i from 0 to 255.
            for (int i = 0; i < SIZE; i++) { t[i] = i.ToString(); }
            return t;
        }

        public static int[] Codes()
        {
            int[] v = new int[SIZE];
            // Entry i is i, so choice codes and indexes are the same number.
            for (int i = 0; i < SIZE; i++) { v[i] = i; }
            return v;
        }
    }

    /// <summary>旧カメラ設定CSVの見出し文言。TXT_&lt;id&gt; は文言ファイルの id の文言(無ければ id そのもの)。</summary>
    public static partial class SaCamStrData
    {
        /// <summary>CSV 版数欄の文言</summary>
        public const string TXT_CSV_VER = "CSV_VER";

        private static string Word(int id)
        {
            WordingCtrl w = SharedInstance.WordingCtrl;
            string s = null;
            if (null != w)
            {
                // A nonzero return from GetWord counts as no word, and so does an exception.
                try { if (0 != w.GetWord(id, ref s)) { s = null; } }
                catch (Exception) { s = null; }
            }
            // With no wording control, or no word found, the id itself is returned, for example
            // "105" for id 105.
            return string.IsNullOrEmpty(s) ? id.ToString() : s;
        }
    }
}
