/*
 * Holds the per-slot state shared by the older camera models, and the string helpers that read
 * that state. Arrays indexed by slot keep connection info, model name and version text, and they
 * are sized by LegacyCamStore.SLOT_NUM so they line up with the store's slots. get_CAM_ETHE_VER
 * fills camType and camVersion from a getinfo reply. Get_camVersion and get_ModelNo then turn
 * those same entries into a version number and a model number. The other classes are constant
 * tables: model numbers, CSV column offsets, and each model's EEPROM page requests with their
 * next-page chains. ssFileWrite appends timestamped lines to one log file per camera.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>旧カメラ1台分の接続情報(値で写すので構造体)</summary>
    public struct S_ETH_CAM_INF
    {
        /// <summary>カメラ接続識別(チェック終了)</summary>
        public bool check;
        /// <summary>カメラ機種(AcTag.sTP_*)</summary>
        public int cam_inf;
        /// <summary>結果コード(上位16bit 5000 で正常)</summary>
        public int error;
        public int http_port;
        public int ftpPort;
        public string ip_addr;
        /// <summary>ログインID</summary>
        public string addr;
        public string pass;
        /// <summary>
        /// Every slot gets a four-element array from the static constructor. A default-constructed
        /// struct leaves this field null.
        /// </summary>
        public int[] nt304;
    }

    /// <summary>旧カメラの共通表と文字列処理</summary>
    public static class SaCamStdafx2
    {
        public const int CAMTYPE_MAXLEN = 50;
        /// <summary>
        /// This is 258, so index 256 is the work slot, and every array here has one entry per store
        /// slot.
        /// </summary>
        public const int SLOT_NUM = LegacyCamStore.SLOT_NUM;

        /// <summary>
        /// This is an array of structs, so ether_cam[i].field = x changes the stored element.
        /// Copying an element into a local and changing the local leaves the array as it was.
        /// </summary>
        public static S_ETH_CAM_INF[] ether_cam = new S_ETH_CAM_INF[SLOT_NUM];
        /// <summary>
        /// Each entry starts as an empty string rather than null. The setters here cut the text to
        /// CAMTYPE_MAXLEN characters.
        /// </summary>
        public static string[] camType = NewStrings();
        public static string[] camVersion = NewStrings();
        /// <summary>版数変更前と後の機器情報(getinfo の応答)</summary>
        public static string[] now_cam_inf = NewStrings();
        /// <summary>
        /// get_CAM_ETHE_VER saves the old camVersion entry in now_cam_inf and the new one in
        /// new_cam_inf, so cmp_CAM_inf can compare the two after an update.
        /// </summary>
        public static string[] new_cam_inf = NewStrings();
        /// <summary>保存対象項目のビット</summary>
        public static int f_Sv_Item;
        /// <summary>アップロード対象項目のビット(-1:全部)</summary>
        public static int f_Up_Item;

        /// <summary>時差の表(値 1 〜)</summary>
        public static readonly string[] CB112_2_S_TBL = LegacyTables.Texts();
        /// <summary>設定ファイルを受け付ける版数(camVersion に含まれる文字列)</summary>
        public static readonly string[] NF284_VERSION_TBL = { "1.", "2." };
        /// <summary>
        /// Each table below holds the same two prefixes as NF284_VERSION_TBL.
        /// </summary>
        public static readonly string[] NP244_VERSION_TBL = { "1.", "2." };
        public static readonly string[] NP502_VERSION_TBL = { "1.", "2." };
        public static readonly string[] NS950_VERSION_TBL = { "1.", "2." };
        public static readonly string[] NS202_VERSION_TBL = { "1.", "2." };
        public static readonly string[] NW484_VERSION_TBL = { "1.", "2." };
        public static readonly string[] NF302_VERSION_TBL = { "1.", "2." };
        public static readonly string[] NP1000_VERSION_TBL = { "1.", "2." };

        /// <summary>
        /// The keys are AcTag.sST_* tags. A later put_SaStrLength with the same tag replaces the
        /// earlier text.
        /// </summary>
        private static readonly Dictionary<int, string> s_strLength = new Dictionary<int, string>();
        /// <summary>
        /// Serialises the file appends in ssFileWrite, so lines written from several threads of
        /// this process do not interleave.
        /// </summary>
        private static readonly object s_logLock = new object();

        /// <summary>
        /// Replaces the null references in the default struct values with empty strings and a
        /// four-element nt304 array, so callers can read any slot without checking for null.
        /// </summary>
        static SaCamStdafx2()
        {
            for (int i = 0; i < SLOT_NUM; i++)
            {
                ether_cam[i].nt304 = new int[4];
                ether_cam[i].ip_addr = string.Empty;
                ether_cam[i].addr = string.Empty;
                ether_cam[i].pass = string.Empty;
            }
        }

        /// <summary>
        /// Used by the field initialisers to give every slot an empty string.
        /// </summary>
        private static string[] NewStrings()
        {
            string[] s = new string[SLOT_NUM];
            for (int i = 0; i < SLOT_NUM; i++) { s[i] = string.Empty; }
            return s;
        }

        /// <summary>版数の数値(1.20 → 120)</summary>
        public static int Get_camVersion(int c)
        {
            // A null entry counts as empty. With no digits before the dot, TryParse fails and the
            // method returns 0.
            string v = camVersion[c] ?? string.Empty;
            int p = v.IndexOf('.');
            int major, minor = 0;
            // The major part is the text before the first dot, or the whole text if there is no
            // dot. Only its trailing digits are kept, so "V1" gives 1.
            string digits = (0 > p) ? v : v.Substring(0, p);
            if (!int.TryParse(RemoveNonDigit(digits, true), out major)) { return 0; }
            if (0 <= p)
            {
                // Only the leading digits after the dot are kept. One digit is padded to two and
                // longer runs are cut to two. For example, "V1.2" gives 1*100+20 = 120, "1.234"
                // gives 123, and "12" gives 1200.
                string m = RemoveNonDigit(v.Substring(p + 1), false);
                if (1 == m.Length) { m += "0"; }
                if (2 < m.Length) { m = m.Substring(0, 2); }
                int.TryParse(m, out minor);
            }
            return major * 100 + minor;
        }

        /// <summary>
        /// If tail is true, collects the unbroken run of digits at the end of s. Otherwise it
        /// collects the run at the start. Both stop at the first non-digit, so "a1b2" gives "2"
        /// from the tail and "" from the start.
        /// </summary>
        private static string RemoveNonDigit(string s, bool tail)
        {
            StringBuilder sb = new StringBuilder();
            if (tail)
            {
                for (int i = s.Length - 1; i >= 0 && char.IsDigit(s[i]); i--) { sb.Insert(0, s[i]); }
            }
            else
            {
                for (int i = 0; i < s.Length && char.IsDigit(s[i]); i++) { sb.Append(s[i]); }
            }
            return sb.ToString();
        }

        /// <summary>機種名から機種番号(AcTag.sTP_*)。該当なしは -1</summary>
        public static int get_ModelNo(int c)
        {
            // The name is checked for each four-character substring in the listed order, and the
            // first match wins. A name containing none of them gives -1.
            string p = camType[c] ?? string.Empty;
            if (p.IndexOf("NP24", 0) >= 0) return AcTag.sTP_NP244;
            if (p.IndexOf("NP10", 0) >= 0) return AcTag.sTP_NP1000;
            if (p.IndexOf("NS20", 0) >= 0) return AcTag.sTP_NS202;
            if (p.IndexOf("NF28", 0) >= 0) return AcTag.sTP_NF282;
            if (p.IndexOf("NF30", 0) >= 0) return AcTag.sTP_NF302;
            if (p.IndexOf("NP30", 0) >= 0) return AcTag.sTP_NP302;
            if (p.IndexOf("NP50", 0) >= 0) return AcTag.sTP_NP502;
            if (p.IndexOf("NW50", 0) >= 0) return AcTag.sTP_NP502FA;
            if (p.IndexOf("NS95", 0) >= 0) return AcTag.sTP_NS950;
            if (p.IndexOf("NW96", 0) >= 0) return AcTag.sTP_NW960;
            if (p.IndexOf("NW48", 0) >= 0) return AcTag.sTP_NS484;
            if (p.IndexOf("NT30", 0) >= 0) return AcTag.sTP_NT304;
            if (p.IndexOf("NT31", 0) >= 0) return AcTag.sTP_NT304A;
            return -1;
        }

        /// <summary>
        /// getinfo の応答から機種名(NAME=)と版数(VERSION=)をスロット c に取る。
        /// 0:取得し機種が一致 1:機種不一致 -1:応答に無い
        /// </summary>
        public static int get_CAM_ETHE_VER(int c, string text, int model)
        {
            // Each key takes the rest of its line from the first place the key occurs. A reply
            // with no VERSION= text changes nothing and returns -1.
            string name = get_Item_ss2(text, "NAME=");
            string ver = get_Item_ss2(text, "VERSION=");
            if (ssNULL(ver)) { return -1; }
            // The old version is saved before it is overwritten. The new text is cut to
            // CAMTYPE_MAXLEN characters, and that cut text is also what new_cam_inf receives.
            now_cam_inf[c] = camVersion[c] ?? string.Empty;
            ssCharCopy(ref camVersion[c], ver, CAMTYPE_MAXLEN);
            new_cam_inf[c] = camVersion[c];
            // With no NAME= value the earlier model name stays. A negative model skips the model
            // check and always returns 0.
            if (!ssNULL(name)) { ssCharCopy(ref camType[c], name, CAMTYPE_MAXLEN); }
            return (0 > model || get_ModelNo(c) == model) ? 0 : 1;
        }

        /// <summary>機器情報の比較。0:同じ 1:新しい方が上 -1:新しい方が下</summary>
        public static int cmp_CAM_inf(string now, string next)
        {
            // The comparison is ordinal, character by character, not numeric. So "1.10" ranks
            // below "1.9", because '1' sorts before '9'. Null counts as empty.
            return Math.Sign(string.CompareOrdinal(next ?? string.Empty, now ?? string.Empty));
        }

        /// <summary>本文中の key の後ろ、その行の終わりまでの文字列(見つからなければ空)</summary>
        public static string get_Item_ss2(string text, string key)
        {
            // Only the first occurrence of key is used. The value ends at the first CR or LF, or
            // at the end of text if neither follows.
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(key)) { return string.Empty; }
            int pos = text.IndexOf(key, StringComparison.Ordinal);
            if (0 > pos) { return string.Empty; }
            pos += key.Length;
            int end = text.IndexOfAny(new char[] { '\r', '\n' }, pos);
            return (0 > end) ? text.Substring(pos) : text.Substring(pos, end - pos);
        }

        /// <summary>区切り文字 seps で分けた n 番目(1〜)の語(無ければ空)</summary>
        public static string get_Item_ss3(string text, int n, string seps)
        {
            // Empty pieces are dropped, so runs of separators count as one. For example, "a,,b"
            // split on "," gives "b" for n=2. An n below 1 or past the last piece gives an empty
            // string.
            string[] items = (text ?? string.Empty).Split(seps.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            return (1 <= n && n <= items.Length) ? items[n - 1] : string.Empty;
        }

        public static void ssCharCopy(ref string des, string src)
        {
            des = src ?? string.Empty;
        }

        /// <summary>
        /// Null becomes an empty string. A longer text is cut to max characters, and a shorter one
        /// is kept whole.
        /// </summary>
        public static void ssCharCopy(ref string des, string src, int max)
        {
            src = src ?? string.Empty;
            des = (src.Length > max) ? src.Substring(0, max) : src;
        }

        public static bool ssNULL(string s)
        {
            return string.IsNullOrEmpty(s);
        }

        /// <summary>数字だけの文字列か</summary>
        public static bool CheckStringNum(string s)
        {
            if (string.IsNullOrEmpty(s)) { return false; }
            foreach (char ch in s) { if (ch < '0' || ch > '9') { return false; } }
            return true;
        }

        /// <summary>
        /// Casting to byte keeps the bit pattern, so -1 gives "FF" and 127 gives "7F". The result
        /// is always two uppercase hex digits.
        /// </summary>
        public static string __hex_box(sbyte b)
        {
            return ((byte)b).ToString("X2");
        }

        /// <summary>CSV 見出しの保持文字列(AcTag.sST_*)</summary>
        public static void put_SaStrLength(int tag, string s)
        {
            // Null is stored as an empty string, so get_SaStrLength never returns null.
            s_strLength[tag] = s ?? string.Empty;
        }

        public static string get_SaStrLength(int tag)
        {
            string s;
            return s_strLength.TryGetValue(tag, out s) ? s : string.Empty;
        }

        /// <summary>作業スロット(256)の機種名</summary>
        public static void set_ss_camType(int slot, string s)
        {
            // Slot maps an index outside 0 to 257 to the work slot 256, so these setters never
            // index out of range.
            ssCharCopy(ref camType[Slot(slot)], s, CAMTYPE_MAXLEN);
        }

        public static void set_ss_camVersion(int slot, string s)
        {
            ssCharCopy(ref camVersion[Slot(slot)], s, CAMTYPE_MAXLEN);
        }

        private static int Slot(int slot)
        {
            // For example, Slot(300) and Slot(-1) both give 256.
            return (0 <= slot && slot < SLOT_NUM) ? slot : 256;
        }

        /// <summary>カメラ c の処理記録を DataPath/DllLog/cam&lt;c&gt;.log に追記する</summary>
        public static void ssFileWrite(int c, string s)
        {
            // The file name comes from the camera number, for example cam3.log.
            ssFileWrite("cam" + c, s);
        }

        internal static void ssFileWrite(string name, string s)
        {
            // The debug output is always written. The file write is skipped when DataPath is
            // empty.
            Debug.WriteLine(name + ": " + s);
            string dir = SharedInstance.DataPath;
            if (string.IsNullOrEmpty(dir)) { return; }
            try
            {
                // The folder is created inside the lock on every call, so the first write works
                // even if DllLog does not exist yet.
                lock (s_logLock)
                {
                    dir = Path.Combine(dir, "DllLog");
                    Directory.CreateDirectory(dir);
                    // Each line gets a local timestamp with milliseconds before the message.
                    File.AppendAllText(Path.Combine(dir, name + ".log"), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff ") + s + Environment.NewLine);
                }
            }
            catch (Exception) { }
        }
    }

    /// <summary>旧カメラ設定CSVの定数</summary>
    public static class SaCamStdafx
    {
        /// <summary>エラー表示カメラ番号の開始(CSVの列 = スロット - DEFVIEW_CAMERRNO_START + SaColumShift)</summary>
        public const int DEFVIEW_CAMERRNO_START = 256;
        /// <summary>
        /// For example, the work slot 256 gives column 256 - 256 + 2 = 2.
        /// </summary>
        public const int SaColumShift = 2;
        public const int MAX_CAM_NUM = 256;
        public const int CYCL_MAX = 8;
        public const int MAX_ALLOWHOST = 8;
        public const int MAX_IP = 8;
        public const int MAX_ML = 4;
        public const int MAX_USER = 8;
        public const int MAX_kSENDMODE = 4;
        public const int kCAM_MULTIADDR_MAX = 4;
    }

    /// <summary><see cref="SaCamStdafx"/> と同じ定数と、スケジュール動作の定数</summary>
    public static class SaCamDefine
    {
        /// <summary>
        /// These just repeat the SaCamStdafx values, so changing them there changes them here too.
        /// </summary>
        public const int DEFVIEW_CAMERRNO_START = SaCamStdafx.DEFVIEW_CAMERRNO_START;
        public const int SaColumShift = SaCamStdafx.SaColumShift;
        public const int SM_NULL = 0;
        public const int SM_MAX_MODE2 = 3;
    }

    /// <summary>旧カメラの機種番号(AcTag.sTP_*)、接続数、CSV見出しの保持番号</summary>
    public static class AcTag
    {
        /// <summary>
        /// A negative number, so it can never match a model number from get_ModelNo, which are 0 or
        /// above, or its -1 for no match.
        /// </summary>
        public const int sTP_COMMON = -2;
        public const int sTP_NF282 = 0;
        public const int sTP_NP244 = 1;
        public const int sTP_NP1000 = 2;
        public const int sTP_NS202 = 3;
        public const int sTP_NSE202 = 4;
        public const int sTP_NS484 = 5;
        public const int sTP_NS950 = 6;
        public const int sTP_NW960 = 7;
        public const int sTP_NF302 = 8;
        public const int sTP_NP302 = 9;
        public const int sTP_NP502 = 10;
        public const int sTP_NP502FA = 11;
        public const int sTP_NT304 = 12;
        public const int sTP_NT304A = 13;
        public const int sTP_NT304A_ZNZ = 14;
        public const int sTP_NT304A_SGA = 15;
        public const int CAM_TYPE_NF302 = sTP_NF302;
        /// <summary>CSV で扱うスロット(作業スロット 256)</summary>
        public const int sCA_SN_MAX = 256;
        public const int sST_OYADATE = 0;
        public const int sST_OYAVERSION = 1;
        public const int sST_OYAID = 2;
        public const int sST_OYANAME = 3;
        public const int sST_OYATEL = 4;
        public const int sST_OYATELA = 5;
        public const int sST_OYATELB = 6;
        public const int sST_OYATELC = 7;
        public const int sST_OYATELD = 8;
    }

    /// <summary>カメラ版数の区切り(Get_camVersion の値)</summary>
    public static class StreamControlDefine
    {
        /// <summary>
        /// Each value is on the same scale as Get_camVersion, so R130 stands for version 1.30.
        /// </summary>
        public enum CAM_MODEL
        {
            R110 = 110,
            R130 = 130,
            R140 = 140,
        }
    }

    /// <summary>
    /// NS20x/NW48x の EEPROM 頁: CMD[n] が頁 n の要求、TBL[n] が次の頁(読み込みは負で終わり)。
    /// NS20x の書き込み(http_POST_e1)は頁 3 に来たところで終わるので、頁 3 は読むだけの頁
    /// </summary>
    public static class SaNS202cfg
    {
        public static readonly string[] CAM_EVR_CMD = { "/cgi-bin/cam_evr?PAGE=0", "/cgi-bin/cam_evr?PAGE=1", "/cgi-bin/cam_evr?PAGE=2", "/cgi-bin/cam_evr?PAGE=3" };
        /// <summary>
        /// The read chain starts at page 0: 0 to 1 to 2 to 3, and the -1 at index 3 stops it, so
        /// all four CMD entries are requested once.
        /// </summary>
        public static readonly int[] CAM_EVR_TBL = { 1, 2, 3, -1 };
        public static readonly string[] CAM_EVR_CMD_484 = { "/cgi-bin/cam_evr?PAGE=0", "/cgi-bin/cam_evr?PAGE=1", "/cgi-bin/cam_evr?PAGE=2", "/cgi-bin/cam_evr?PAGE=3" };
        /// <summary>
        /// This has the same pages and chain as the NS20x tables.
        /// </summary>
        public static readonly int[] CAM_EVR_TBL_484 = { 1, 2, 3, -1 };
    }

    /// <summary>NF30x の EEPROM 頁: SaNS202cfg の NS20x と同じ形(読み込みは負で終わり、書き込みは頁 3 で終わる)</summary>
    public static class SaNF302cfg
    {
        public static readonly string[] CAM_EVR_302_CMD = { "/cgi-bin/cam_evr?PAGE=0", "/cgi-bin/cam_evr?PAGE=1", "/cgi-bin/cam_evr?PAGE=2", "/cgi-bin/cam_evr?PAGE=3" };
        /// <summary>
        /// This has the same chain as CAM_EVR_TBL: pages 0 to 3, ending at -1.
        /// </summary>
        public static readonly int[] CAM_EVR_302_TBL = { 1, 2, 3, -1 };
    }

    /// <summary>
    /// This model has a single EEPROM page. Its only chain entry is -1, so the read stops after
    /// page 0.
    /// </summary>
    public static class SaNP502cfg
    {
        public static readonly string[] CAM_EVR_502_CMD = { "/cgi-bin/cam_evr?PAGE=0" };
        public static readonly int[] CAM_EVR_502_TBL = { -1 };
    }
}
