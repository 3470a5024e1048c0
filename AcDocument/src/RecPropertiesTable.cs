/*
 * The definition table is read from an embedded resource once, lazily and under a lock, and each
 * non-comment line is parsed into a Def; Select then picks the rows that apply to a model. A Def
 * holds the parsed type, dimensions, value sets, display texts and extra settings. Coerce turns
 * incoming values into the stored type, and CheckPlain builds on it to check option sets, the
 * float range or the string rules and returns an error code. ValueSet keeps single values and
 * stepped ranges unexpanded, so Contains tests membership without building lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダー設定項目の定義表（RecPropertiesTable.txt、タブ区切り、埋め込みリソース）。
    /// 列: id, models, name, type, dims, values, default, texts, text, extra
    /// </summary>
    public static class RecPropertiesTable
    {
        /// <summary>
        /// Load matches the manifest name by suffix, so a name prefixed with a namespace still
        /// matches.
        /// </summary>
        private const string ResourceName = "RecPropertiesTable.txt";
        /// <summary>
        /// This stays null until the first Rows access; after that the list and its Def objects are
        /// shared by every Select result.
        /// </summary>
        private static List<Def> s_rows;
        private static readonly object s_lock = new object();

        /// <summary>値の集合（個別の値と範囲）。範囲は必要になるまで展開しない。</summary>
        public class ValueSet
        {
            /// <summary>
            /// Each part is {lo, hi, step}; a single value is stored as {v, v, 1}.
            /// </summary>
            private readonly List<int[]> m_parts = new List<int[]>();

            public void Add(int v) { m_parts.Add(new int[] { v, v, 1 }); }
            /// <summary>
            /// A step below 1 is clamped to 1, so Contains never divides by zero and ToArray always
            /// advances.
            /// </summary>
            public void Add(int lo, int hi, int step) { m_parts.Add(new int[] { lo, hi, Math.Max(step, 1) }); }
            public int Count { get { return m_parts.Count; } }
            /// <summary>
            /// This throws on an empty set, so callers check Count first, as ParseDefault does.
            /// </summary>
            public int First { get { return m_parts[0][0]; } }

            public bool Contains(int v)
            {
                foreach (int[] p in m_parts)
                {
                    // For the part {20, 40, 5}, 35 matches because (35-20)%5 is 0, while 33 fails
                    // because 13%5 is 3.
                    if (v >= p[0] && v <= p[1] && (v - p[0]) % p[2] == 0) return true;
                }
                return false;
            }

            public int[] ToArray()
            {
                List<int> list = new List<int>();
                foreach (int[] p in m_parts)
                {
                    // The counter is a long so that adding the step past a hi of int.MaxValue
                    // cannot wrap round and loop forever; every range is fully expanded.
                    for (long v = p[0]; v <= p[1]; v += p[2]) list.Add((int)v);
                }
                return list.ToArray();
            }
        }

        /// <summary>1 行分の定義</summary>
        public class Def
        {
            public int Id;
            public string[] Models;
            public string Name;
            public string Type;     // int, bool, str, ip, float, group, chk
            /// <summary>
            /// Empty means a scalar item; "4x16" in the dims column gives {4, 16}, and Count gives
            /// 64.
            /// </summary>
            public int[] Dims = new int[0];
            public object Default;
            /// <summary>
            /// Min and Max keep these extremes unless the plain values list has a range, and only
            /// the float check reads them.
            /// </summary>
            public int Min = int.MinValue;
            public int Max = int.MaxValue;
            public string Rule;     // chk 行・規則つき項目の規則名
            public string StrRule;  // 文字列の形式（ip, host, mail。末尾 ? は空を許す）
            private ValueSet m_options;
            private readonly Dictionary<string, ValueSet> m_keyed = new Dictionary<string, ValueSet>();
            private readonly Dictionary<int, string> m_texts = new Dictionary<int, string>();
            private string m_textFmt;
            /// <summary>
            /// This is shared by every user of the Def; TextRule hands out copies.
            /// </summary>
            private TextProperty m_text = new TextProperty();
            private ValueSet m_members;
            private readonly Dictionary<string, string> m_extra = new Dictionary<string, string>();

            public bool HasValue { get { return Type != "group" && Type != "chk"; } }

            public int Count
            {
                get
                {
                    int n = 1;
                    foreach (int d in Dims) n *= d;
                    return n;
                }
            }

            /// <summary>グループ行は構成項目、それ以外は自分</summary>
            public int[] MembersOrSelf { get { return (m_members != null) ? m_members.ToArray() : new int[] { Id }; } }

            #region 読み込み
            /// <summary>
            /// The caller must supply at least ten columns. In the values column, "key:list" fills
            /// the keyed sets, a plain spec becomes StrRule for str items, and any other plain spec
            /// replaces m_options. A malformed number throws, which aborts the whole load.
            /// </summary>
            internal static Def Parse(string[] c)
            {
                Def d = new Def();
                d.Id = int.Parse(c[0], CultureInfo.InvariantCulture);
                d.Models = c[1].Split(',');
                d.Name = c[2];
                d.Type = c[3];
                if (c[4].Length > 0) d.Dims = Array.ConvertAll(c[4].Split('x'), s => int.Parse(s, CultureInfo.InvariantCulture));
                foreach (string spec in c[5].Split(';'))
                {
                    string s = spec.Trim();
                    if (s.Length == 0) continue;
                    int colon = s.IndexOf(':');
                    if (colon >= 0)
                    {
                        // Keyed lists pass no owner, so they never set Min or Max.
                        d.m_keyed[s.Substring(0, colon)] = ParseList(s.Substring(colon + 1), null);
                    }
                    else if (d.Type == "str")
                    {
                        d.StrRule = s;
                    }
                    else
                    {
                        d.m_options = ParseList(s, d);
                    }
                }
                // Pieces without '=' are skipped, so an empty column adds nothing; "0=Off|fmt=D2"
                // gives a label for 0 and a format for every other value.
                foreach (string t in c[7].Split('|'))
                {
                    int eq = t.IndexOf('=');
                    if (eq < 0) continue;
                    string k = t.Substring(0, eq);
                    if (k == "fmt") d.m_textFmt = t.Substring(eq + 1);
                    else d.m_texts[int.Parse(k, CultureInfo.InvariantCulture)] = t.Substring(eq + 1);
                }
                // Unknown keys are ignored; "pwd" and "nocopy" are flags that need no value.
                foreach (string t in c[8].Split(','))
                {
                    string[] kv = t.Split(new char[] { '=' }, 2);
                    switch (kv[0])
                    {
                        case "len": d.m_text.MaxLen = int.Parse(kv[1], CultureInfo.InvariantCulture); break;
                        case "mode": d.m_text.PattenMode = int.Parse(kv[1], CultureInfo.InvariantCulture); break;
                        case "chars": d.m_text.PattenChar = kv[1]; break;
                        case "pwd": d.m_text.UseSystemPassChar = true; break;
                        case "nocopy": d.m_text.PermitCopyPaste = false; break;
                    }
                }
                // Splitting at the first '=' only keeps any later '=' in the value; Extra parses
                // the commas and colons inside it later.
                foreach (string t in c[9].Split(';'))
                {
                    string[] kv = t.Split(new char[] { '=' }, 2);
                    if (kv.Length == 2) d.m_extra[kv[0]] = kv[1];
                }
                string rule;
                if (d.m_extra.TryGetValue("rule", out rule)) d.Rule = rule;
                string members;
                if (d.m_extra.TryGetValue("members", out members)) d.m_members = ParseList(members, null);
                // The default comes last because an int default without text falls back to the
                // first option, which needs m_options already parsed.
                d.Default = d.ParseDefault(c[6]);
                return d;
            }

            // "0,5..10,20..40+5" の形の値の並び。最初の範囲を Min/Max にする。
            private static ValueSet ParseList(string s, Def rangeOwner)
            {
                ValueSet set = new ValueSet();
                foreach (string part in s.Split(','))
                {
                    string p = part.Trim();
                    if (p.Length == 0) continue;
                    int dots = p.IndexOf("..", StringComparison.Ordinal);
                    if (dots < 0)
                    {
                        set.Add(int.Parse(p, CultureInfo.InvariantCulture));
                        continue;
                    }
                    int step = 1;
                    string hiText = p.Substring(dots + 2);
                    // The step follows '+' in the upper bound.
                    int plus = hiText.IndexOf('+');
                    if (plus >= 0)
                    {
                        step = int.Parse(hiText.Substring(plus + 1), CultureInfo.InvariantCulture);
                        hiText = hiText.Substring(0, plus);
                    }
                    int lo = int.Parse(p.Substring(0, dots), CultureInfo.InvariantCulture);
                    int hi = int.Parse(hiText, CultureInfo.InvariantCulture);
                    if (rangeOwner != null && rangeOwner.Min == int.MinValue)
                    {
                        rangeOwner.Min = lo;
                        rangeOwner.Max = hi;
                    }
                    set.Add(lo, hi, step);
                }
                return set;
            }

            /// <summary>
            /// For an empty int default this takes the lower end of the first option part, or 0
            /// when there are no options. For bool, only "1" and "true" count as true. An empty ip
            /// becomes four zero bytes, and group, chk and other types give null.
            /// </summary>
            private object ParseDefault(string s)
            {
                switch (Type)
                {
                    case "int":
                        if (s.Length > 0) return int.Parse(s, CultureInfo.InvariantCulture);
                        return (m_options != null && m_options.Count > 0) ? m_options.First : 0;
                    case "bool": return s == "1" || s == "true";
                    case "str": return s;
                    case "float": return (s.Length > 0) ? float.Parse(s, CultureInfo.InvariantCulture) : 0f;
                    case "ip": return ParseIp(s.Length > 0 ? s : "0.0.0.0");
                }
                return null;
            }

            private static byte[] ParseIp(string s)
            {
                string[] parts = s.Split('.');
                if (parts.Length != 4) return null;
                byte[] ip = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out ip[i])) return null;
                }
                return ip;
            }
            #endregion

            #region 値
            /// <summary>格納する型に合わせた値。合わなければ null。</summary>
            public object Coerce(object v)
            {
                // Enums are turned into int first, so an enum value passed to a bool item is
                // tested as an int against zero.
                if (v is Enum) v = Convert.ToInt32(v);
                switch (Type)
                {
                    case "int":
                        if (v is bool) return (bool)v ? 1 : 0;
                        // Only integer types up to 16 bits, plus int, are accepted; long, uint and
                        // double give null.
                        if (v is int || v is short || v is ushort || v is byte || v is sbyte) return Convert.ToInt32(v);
                        // 数値の入力欄は文字列のまま検査・設定される
                        int n;
                        if (v is string && int.TryParse((string)v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) return n;
                        return null;
                    case "bool":
                        if (v is bool) return v;
                        if (v is int) return (int)v != 0;
                        return null;
                    case "str":
                        // For str items null becomes an empty string, and a value that is not a
                        // string becomes null.
                        if (v == null) return string.Empty;
                        return v as string;
                    case "float":
                        if (v is float) return v;
                        if (v is int || v is double) return Convert.ToSingle(v);
                        return null;
                    case "ip":
                        byte[] b = v as byte[];
                        // The array is cloned so that the stored value does not share the caller's
                        // array; a length other than four gives null.
                        if (b != null) return (b.Length == 4) ? b.Clone() : null;
                        string s = v as string;
                        return (s != null) ? ParseIp(s) : null;
                }
                return null;
            }

            /// <summary>選択肢。keys は依存値（解像度など）。</summary>
            public int[] Options(int[] keys)
            {
                ValueSet set = OptionSet(keys);
                if (set != null) return set.ToArray();
                if (Type == "bool") return new int[] { 0, 1 };
                return null;
            }

            private ValueSet OptionSet(int[] keys)
            {
                ValueSet set;
                if (keys.Length == 2 && m_keyed.TryGetValue(keys[0] + "/" + keys[1], out set)) return set;
                if (keys.Length == 2 && m_keyed.TryGetValue("*/" + keys[1], out set)) return set;
                if (keys.Length >= 1 && m_keyed.TryGetValue(keys[0].ToString(CultureInfo.InvariantCulture), out set)) return set;
                return m_options;
            }

            /// <summary>単純な項目の検査（型・選択肢・範囲・文字数・文字種・形式）</summary>
            public int CheckPlain(int[] keys, object value)
            {
                // Group and chk rows hold no value, which matches HasValue being false, so they
                // always pass.
                if (Type == "group" || Type == "chk") return RecProperties.ErrNone;
                object v = Coerce(value);
                // A value Coerce rejects gives ErrIpAddress for ip items and ErrType for every
                // other type.
                if (v == null) return (Type == "ip") ? RecProperties.ErrIpAddress : RecProperties.ErrType;
                switch (Type)
                {
                    case "int":
                        {
                            // 依存値で選択肢が決まる項目だけ keys を見る。それ以外の keys は添字。
                            ValueSet opts = (m_keyed.Count > 0) ? OptionSet(keys) : m_options;
                            // When both keyed and plain sets are missing, opts is null and any int
                            // passes.
                            if (opts != null && !opts.Contains((int)v)) return RecProperties.ErrRange;
                            return RecProperties.ErrNone;
                        }
                    case "float":
                        // The bounds come only from the first range of the plain list; without a
                        // range they stay at the int extremes, so almost any float passes.
                        return ((float)v >= Min && (float)v <= Max) ? RecProperties.ErrNone : RecProperties.ErrRange;
                    case "str":
                        return CheckString((string)v);
                }
                // Bool and ip values that pass Coerce need no further check.
                return RecProperties.ErrNone;
            }

            /// <summary>
            /// Length is checked first, then each character, then the format rule. An empty string
            /// passes the first two and is then decided by the rule: "host?" accepts it, while
            /// "host" gives ErrRange.
            /// </summary>
            private int CheckString(string s)
            {
                if (s.Length > m_text.MaxLen) return RecProperties.ErrLength;
                foreach (char ch in s)
                {
                    if (!IsValidChar(ch)) return RecProperties.ErrChar;
                }
                if (StrRule == null) return RecProperties.ErrNone;
                bool allowEmpty = StrRule.EndsWith("?", StringComparison.Ordinal);
                string rule = StrRule.TrimEnd('?');
                if (s.Length == 0) return allowEmpty ? RecProperties.ErrNone : RecProperties.ErrRange;
                switch (rule)
                {
                    case "ip":
                        return (CheckParam.IpFormat(s) == (int)CheckParam.ChkRet.RetFormatV4) ? RecProperties.ErrNone : RecProperties.ErrIpAddress;
                    case "host":
                        int f = CheckParam.IpFormat(s);
                        return (f == (int)CheckParam.ChkRet.RetFormatV4 || f == (int)CheckParam.ChkRet.RetFormatHost) ? RecProperties.ErrNone : RecProperties.ErrIpAddress;
                    case "mail":
                        return (CheckParam.MailAddrFormat(s) == (int)CheckParam.ChkRet.RetFormatMail) ? RecProperties.ErrNone : RecProperties.ErrRange;
                }
                return RecProperties.ErrNone;
            }

            // TextBoxExt.InputModes と同じ区分: 1 英字, 2 数字, 4 半角カナ, 8 その他（全角など）
            private bool IsValidChar(char ch)
            {
                int mode = m_text.PattenMode;
                if (m_text.PattenChar.IndexOf(ch) >= 0) return true;
                if (ch < 0x20 || ch == 0x7F) return false;
                if ((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z')) return (mode & 0x01) != 0;
                if (ch >= '0' && ch <= '9') return (mode & 0x02) != 0;
                if (ch >= 0xFF61 && ch <= 0xFF9F) return (mode & 0x04) != 0;
                if (ch < 0x80) return (mode & 0x0F) == 0x0F;
                return (mode & 0x08) != 0;
            }

            /// <summary>
            /// With "0=Off" and fmt "D2", 0 gives "Off" and 7 gives "07"; with neither, the
            /// invariant digits are returned.
            /// </summary>
            public string Text(int value)
            {
                string s;
                if (m_texts.TryGetValue(value, out s)) return s;
                if (m_textFmt != null) return value.ToString(m_textFmt, CultureInfo.InvariantCulture);
                return value.ToString(CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// This returns a fresh copy, because the Def is shared and a caller changing the rule
            /// would otherwise change it for everyone.
            /// </summary>
            public TextProperty TextRule()
            {
                TextProperty t = new TextProperty();
                t.LimitedMode = m_text.LimitedMode;
                t.MaxLen = m_text.MaxLen;
                t.PattenMode = m_text.PattenMode;
                t.PattenChar = m_text.PattenChar;
                t.UseSystemPassChar = m_text.UseSystemPassChar;
                t.PermitCopyPaste = m_text.PermitCopyPaste;
                return t;
            }

            /// <summary>extra 列の "名前=キー:値,キー:値" から値を引く。名前=値 だけなら値。</summary>
            public int Extra(string name, int key, int notFound)
            {
                string s;
                if (!m_extra.TryGetValue(name, out s)) return notFound;
                foreach (string kv in s.Split(','))
                {
                    string[] p = kv.Split(':');
                    if (p.Length == 1) return int.Parse(p[0], CultureInfo.InvariantCulture);
                    if (int.Parse(p[0], CultureInfo.InvariantCulture) == key) return int.Parse(p[1], CultureInfo.InvariantCulture);
                }
                return notFound;
            }
            #endregion
        }

        private static List<Def> Rows
        {
            get
            {
                // The lock makes concurrent first callers load only once; later reads still take
                // the lock.
                lock (s_lock)
                {
                    if (s_rows == null) s_rows = Load();
                    return s_rows;
                }
            }
        }

        private static List<Def> Load()
        {
            List<Def> rows = new List<Def>();
            Assembly asm = typeof(RecPropertiesTable).Assembly;
            // The first resource name ending in the table name is used.
            string name = Array.Find(asm.GetManifestResourceNames(), n => n.EndsWith(ResourceName, StringComparison.Ordinal));
            using (Stream st = asm.GetManifestResourceStream(name))
            using (StreamReader rd = new StreamReader(st))
            {
                string line;
                while ((line = rd.ReadLine()) != null)
                {
                    // Blank lines and lines starting with '#' are skipped; rows keep file order,
                    // which Select uses to break ties.
                    if (line.Length == 0 || line[0] == '#') continue;
                    string[] c = line.Split('\t');
                    // Short rows are padded to ten columns and the new nulls become empty strings,
                    // so Parse can index c[0] to c[9] safely; columns beyond ten are ignored.
                    if (c.Length < 10) Array.Resize(ref c, 10);
                    for (int i = 0; i < c.Length; i++) c[i] = (c[i] ?? string.Empty).Trim();
                    rows.Add(Def.Parse(c));
                }
            }
            return rows;
        }

        /// <summary>
        /// 機種キーに合う定義を選ぶ。同じ id が複数行あれば、先頭に近いキーに合う行。"*" は全機種。
        /// </summary>
        public static Dictionary<int, Def> Select(string[] modelKeys)
        {
            Dictionary<int, Def> defs = new Dictionary<int, Def>();
            Dictionary<int, int> rank = new Dictionary<int, int>();
            foreach (Def d in Rows)
            {
                int r = int.MaxValue;
                foreach (string m in d.Models)
                {
                    // "*" ranks as modelKeys.Length, below every explicit key, and a row matching
                    // no key keeps int.MaxValue and is skipped.
                    int k = (m == "*") ? modelKeys.Length : Array.IndexOf(modelKeys, m);
                    if (k >= 0 && k < r) r = k;
                }
                int old;
                // A row replaces an earlier one only with a strictly better rank. With keys
                // {"HD600v10x", "HD600", "HD"}, an "HD" row for id 5 at rank 2 is replaced by a
                // later "HD600v10x" row at rank 0, and a later "*" row at rank 3 is ignored.
                if (r == int.MaxValue || (rank.TryGetValue(d.Id, out old) && old <= r)) continue;
                rank[d.Id] = r;
                defs[d.Id] = d;
            }
            return defs;
        }
    }
}
