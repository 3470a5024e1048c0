/*
 * Stores a recorder's settings as arrays of values keyed by item number, with shapes, defaults,
 * choices and check rules taken from the definitions that RecPropertiesTable.Select returns for
 * ModelKeys. Each item's multi-dimensional value is kept flat: Slot turns up to two indexes into a
 * position, and Get and Set read and write there, with Set coercing the value through the
 * definition. CheckValue validates without storing, either through the definition's plain check or
 * through a named rule for dates, time rows and audio or SD combinations, whose allowances come
 * from virtual methods that derived classes can override. Failures return a nonzero code and are
 * also kept in ErrCode.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダー設定（PropEditor・設定ファイル）のプロパティモデル。
    /// 値は番号 id と 0～2 個の添字で指定する。項目の定義は RecPropertiesTable.txt から読み、
    /// 機種・バージョンごとの違いは派生クラスの ModelKeys で選ぶ。戻り値 0 が正常。
    /// </summary>
    public class RecProperties
    {
        #region 定数・列挙
        // 戻り値
        public const int ErrNone = 0;
        public const int ErrId = 1;         // 定義のない項目
        public const int ErrIndex = 2;      // 添字が範囲外
        public const int ErrType = 3;       // 値の型が違う
        public const int ErrRange = 4;      // 範囲外・選択肢にない値
        public const int ErrLength = 5;     // 文字数超過
        public const int ErrChar = 6;       // 使えない文字
        public const int ErrOrder = 7;      // 時刻の前後・重なり
        public const int ErrNotSettable = 8; // 組み合わせ不可
        public const int ErrIpAddress = 18; // アドレス形式エラー（CommonControl.Error が専用表示）

        /// <summary>ユーザー設定の項目（ND4 ページが名前で指す）</summary>
        public enum PropRecKind
        {
            infOperatorName = 334,
            UsrUserName = 346,
            UsrPassword = 347,
            UsrUserAuth = 348,
            UsrUserPriority = 349,
            UsrUserStartUpMonitor = 350,
            boardCam = 351,
            UsrUserCamTbl = 352,
        }

        /// <summary>スケジュール録画プログラムの項目（HD600/HD700、添字は [プログラム][カメラ]）</summary>
        public enum ItemIds
        {
            ManQuality = 130,
            ManRate = 131,
            SchQuality = 132,
            SchRate = 133,
            EventRate = 134,
            EventPreTime = 135,
            EventQuality = 136,
            EventPostTime = 138,
        }

        /// <summary>登録カメラの機種（項目 188 の値）</summary>
        public enum RecRegstCam
        {
            None = 0,
        }
        #endregion

        #region メンバ
        /// <summary>
        /// Definitions for the current ModelKeys, reloaded by InitFuncs.
        /// </summary>
        private Dictionary<int, RecPropertiesTable.Def> m_defs;
        /// <summary>
        /// Per item, a flat array of Def.Count values; items without HasValue have no entry.
        /// </summary>
        private Dictionary<int, object[]> m_values;

        public bool IsChanged { get; set; }
        /// <summary>
        /// Every failure sets it through Fail; a successful call leaves it as it was, and only
        /// InitFuncs clears it.
        /// </summary>
        public int ErrCode { get; protected set; }

        /// <summary>表の models 列と照合する機種キー。先頭ほど優先する。</summary>
        protected virtual string[] ModelKeys { get { return new string[] { "ND4" }; } }

        /// <summary>GetIpAddr が返すレコーダーアドレスの項目</summary>
        protected virtual int IpAddrId { get { return 257; } }
        #endregion

        public RecProperties()
        {
            // The virtual ModelKeys is read from this base constructor, so a derived override runs
            // before the derived constructor body.
            InitFuncs(true);
        }

        /// <summary>
        /// 定義表を読み込む。initValues が true なら全項目を既定値にする。
        /// </summary>
        public void InitFuncs(bool initValues)
        {
            // Definitions are always reloaded; existing values are kept unless initValues is true
            // or no values exist yet.
            m_defs = RecPropertiesTable.Select(ModelKeys);
            if (initValues || m_values == null)
            {
                m_values = new Dictionary<int, object[]>();
                foreach (RecPropertiesTable.Def def in m_defs.Values)
                {
                    if (!def.HasValue) continue;
                    object[] arr = new object[def.Count];
                    // Each slot gets its own copy of a byte[] default, so editing one slot never
                    // changes the default or other slots.
                    for (int i = 0; i < arr.Length; i++) arr[i] = CloneValue(def.Default);
                    m_values[def.Id] = arr;
                }
            }
            // Clears the error code.
            ErrCode = ErrNone;
        }

        /// <summary>作業用の複製。ダイアログで編集し、OK 時に値を戻す。</summary>
        public RecProperties Copy()
        {
            // MemberwiseClone shares m_defs and copies IsChanged and ErrCode; only the value
            // arrays are rebuilt.
            RecProperties copy = (RecProperties)MemberwiseClone();
            copy.m_values = new Dictionary<int, object[]>();
            foreach (KeyValuePair<int, object[]> kv in m_values)
            {
                object[] arr = new object[kv.Value.Length];
                // byte[] values are cloned; any other value is copied as the same reference.
                for (int i = 0; i < arr.Length; i++) arr[i] = CloneValue(kv.Value[i]);
                copy.m_values[kv.Key] = arr;
            }
            return copy;
        }

        /// <summary>レコーダーの IP アドレス文字列（保存ファイル名に使う）</summary>
        public string GetIpAddr()
        {
            byte[] ip = null;
            // A missing item or a null value gives an empty string; otherwise each byte is written
            // in decimal and joined by dots.
            if (GetValue(IpAddrId, ref ip) != ErrNone || ip == null) return string.Empty;
            return string.Join(".", Array.ConvertAll(ip, b => b.ToString()));
        }

        #region 取得・設定の共通処理
        private static object CloneValue(object v)
        {
            byte[] b = v as byte[];
            // Only byte[] is cloned; any other value is returned as the same reference.
            return (b != null) ? b.Clone() : v;
        }

        private int Slot(int id, int[] idx, out RecPropertiesTable.Def def, out object[] arr, out int pos)
        {
            arr = null;
            pos = 0;
            // Fails with ErrId when the item is undefined, holds no value, or has no value array.
            if (!m_defs.TryGetValue(id, out def) || !def.HasValue || !m_values.TryGetValue(id, out arr))
                return Fail(ErrId);
            // 添字は先頭の次元から。省略した次元は 0。
            if (idx.Length > def.Dims.Length) return Fail(ErrIndex);
            // Row-major flattening, pos = pos * size + index for each dimension; for example dims
            // {4,8} and idx {2,3} give 2*8+3 = 19, and idx {2} gives 16, the start of row 2.
            for (int d = 0; d < def.Dims.Length; d++)
            {
                int i = (d < idx.Length) ? idx[d] : 0;
                // Every index, including an omitted one read as 0, must lie within its dimension.
                if (i < 0 || i >= def.Dims[d]) return Fail(ErrIndex);
                pos = pos * def.Dims[d] + i;
            }
            return ErrNone;
        }

        /// <summary>
        /// Records the code in ErrCode and passes it back so callers can write return Fail(x).
        /// </summary>
        private int Fail(int err)
        {
            ErrCode = err;
            return err;
        }

        private int Get<T>(int id, int[] idx, ref T value)
        {
            RecPropertiesTable.Def def;
            object[] arr;
            int pos;
            int ret = Slot(id, idx, out def, out arr, out pos);
            if (ret != ErrNone) return ret;
            object v = arr[pos];
            // An exact type match is returned first, with a byte[] cloned on the way out.
            if (v is T)
            {
                value = (T)CloneValue(v);
                return ErrNone;
            }
            // int と bool は相互に読める（コンボの値が 0/1 の項目）
            if (typeof(T) == typeof(int) && v is bool) { value = (T)(object)((bool)v ? 1 : 0); return ErrNone; }
            if (typeof(T) == typeof(bool) && v is int) { value = (T)(object)((int)v != 0); return ErrNone; }
            // Any other non-null value that is not a byte[] reads as a string via
            // Convert.ToString; for example int 5 gives "5".
            if (typeof(T) == typeof(string) && v != null && !(v is byte[])) { value = (T)(object)Convert.ToString(v); return ErrNone; }
            return Fail(ErrType);
        }

        private int Set(int id, int[] idx, object value)
        {
            RecPropertiesTable.Def def;
            object[] arr;
            int pos;
            int ret = Slot(id, idx, out def, out arr, out pos);
            if (ret != ErrNone) return ret;
            // Coerce decides the stored form, and null from it means the type is not accepted and
            // nothing is stored; no range or choice check happens here, that is CheckValue's job.
            object v = def.Coerce(value);
            if (v == null) return Fail(ErrType);
            arr[pos] = v;
            return ErrNone;
        }
        #endregion

        #region GetValue
        /// <summary>
        /// The overloads only build the index array; indexes left out are read as 0 by Slot.
        /// </summary>
        public int GetValue(int id, ref int value) { return Get(id, new int[0], ref value); }
        public int GetValue(int id, int i, ref int value) { return Get(id, new int[] { i }, ref value); }
        public int GetValue(int id, int i, int j, ref int value) { return Get(id, new int[] { i, j }, ref value); }
        public int GetValue(int id, ref bool value) { return Get(id, new int[0], ref value); }
        public int GetValue(int id, int i, ref bool value) { return Get(id, new int[] { i }, ref value); }
        public int GetValue(int id, int i, int j, ref bool value) { return Get(id, new int[] { i, j }, ref value); }
        public int GetValue(int id, ref string value) { return Get(id, new int[0], ref value); }
        public int GetValue(int id, int i, ref string value) { return Get(id, new int[] { i }, ref value); }
        public int GetValue(int id, int i, int j, ref string value) { return Get(id, new int[] { i, j }, ref value); }
        public int GetValue(int id, ref byte[] value) { return Get(id, new int[0], ref value); }
        public int GetValue(int id, int i, ref byte[] value) { return Get(id, new int[] { i }, ref value); }
        public int GetValue(int id, int i, int j, ref byte[] value) { return Get(id, new int[] { i, j }, ref value); }
        public int GetValue(int id, ref float value) { return Get(id, new int[0], ref value); }
        public int GetValue(int id, int i, ref float value) { return Get(id, new int[] { i }, ref value); }
        #endregion

        #region SetValue
        /// <summary>
        /// Set stores the value without any range or choice check.
        /// </summary>
        public int SetValue(int id, int value) { return Set(id, new int[0], value); }
        public int SetValue(int id, int i, int value) { return Set(id, new int[] { i }, value); }
        public int SetValue(int id, int i, int j, int value) { return Set(id, new int[] { i, j }, value); }
        public int SetValue(int id, bool value) { return Set(id, new int[0], value); }
        public int SetValue(int id, int i, bool value) { return Set(id, new int[] { i }, value); }
        public int SetValue(int id, int i, int j, bool value) { return Set(id, new int[] { i, j }, value); }
        public int SetValue(int id, string value) { return Set(id, new int[0], value); }
        public int SetValue(int id, int i, string value) { return Set(id, new int[] { i }, value); }
        public int SetValue(int id, int i, int j, string value) { return Set(id, new int[] { i, j }, value); }
        public int SetValue(int id, byte[] value) { return Set(id, new int[0], value); }
        public int SetValue(int id, int i, byte[] value) { return Set(id, new int[] { i }, value); }
        public int SetValue(int id, int i, int j, byte[] value) { return Set(id, new int[] { i, j }, value); }
        public int SetValue(int id, float value) { return Set(id, new int[0], value); }
        public int SetValue(int id, int i, float value) { return Set(id, new int[] { i }, value); }
        #endregion

        #region CheckValue
        // 添字の位置の引数は、選択肢が値に依存する項目（解像度ごとのレートなど）ではその依存値。
        public int CheckValue(int id, object value) { return Check(id, new int[0], value); }
        public int CheckValue(int id, int a, object value) { return Check(id, new int[] { a }, value); }
        public int CheckValue(int id, int a, int b, object value) { return Check(id, new int[] { a, b }, value); }
        public int CheckValue(int id, int value) { return Check(id, new int[0], value); }
        public int CheckValue(int id, int a, int value) { return Check(id, new int[] { a }, value); }
        public int CheckValue(int id, int a, int b, int value) { return Check(id, new int[] { a, b }, value); }
        public int CheckValue(int id, bool value) { return Check(id, new int[0], value); }
        public int CheckValue(int id, int a, bool value) { return Check(id, new int[] { a }, value); }
        public int CheckValue(int id, string value) { return Check(id, new int[0], value); }
        public int CheckValue(int id, int a, string value) { return Check(id, new int[] { a }, value); }
        public int CheckValue(int id, int a, int b, string value) { return Check(id, new int[] { a, b }, value); }

        /// <summary>
        /// keys go to the definition as dependency values, not positions, and nothing is stored.
        /// </summary>
        private int Check(int id, int[] keys, object value)
        {
            RecPropertiesTable.Def def;
            if (!m_defs.TryGetValue(id, out def)) return Fail(ErrId);
            // Enums become their int value so enum arguments match int choices.
            if (value is Enum) value = Convert.ToInt32(value);
            // A definition with a Rule goes through CheckRule; any other uses the plain check.
            int ret = (def.Rule != null) ? CheckRule(def, keys, value) : def.CheckPlain(keys, value);
            return (ret == ErrNone) ? ErrNone : Fail(ret);
        }

        // 複合値・組み合わせの規則
        private int CheckRule(RecPropertiesTable.Def def, int[] keys, object value)
        {
            switch (def.Rule)
            {
                case "date":
                    {
                        DateAndTime t = value as DateAndTime;
                        if (t == null) return ErrType;
                        // Year runs from SharedInstance.SummerTimeMinYear to the item's Max, and
                        // the day is checked against the real month length, so 2/29 passes only in
                        // leap years.
                        if (t.TimeYear < SharedInstance.SummerTimeMinYear || t.TimeYear > def.Max) return ErrRange;
                        if (t.TimeMonth < 1 || t.TimeMonth > 12) return ErrRange;
                        if (t.TimeDay < 1 || t.TimeDay > DateTime.DaysInMonth(t.TimeYear, t.TimeMonth)) return ErrRange;
                        if (t.TimeHour > 23 || t.TimeMinute > 59) return ErrRange;
                        return ErrNone;
                    }
                case "summer":
                    {
                        SummerTime s = value as SummerTime;
                        if (s == null || s.SummerIn == null || s.SummerOut == null) return ErrType;
                        // Start must be strictly before end, compared by Minutes.
                        return (Minutes(s.SummerIn) < Minutes(s.SummerOut)) ? ErrNone : ErrOrder;
                    }
                case "dateio":
                    {
                        DateIO d = value as DateIO;
                        if (d == null) return ErrType;
                        if (d.TimeMonth < 1 || d.TimeMonth > 12) return ErrRange;
                        // 年を問わない日付なので閏年の 2/29 を許す
                        return (d.TimeDay >= 1 && d.TimeDay <= DateTime.DaysInMonth(2000, d.TimeMonth)) ? ErrNone : ErrRange;
                    }
                case "time":
                    {
                        TimeIO t = value as TimeIO;
                        if (t == null) return ErrType;
                        if (t.TimeHour < 0 || t.TimeMinute < 0 || t.TimeMinute > 59) return ErrRange;
                        // Time is packed as hhmm for comparison with Min and Max, for example 7:05
                        // gives 705; hours above 23 are limited only by Max.
                        int hhmm = t.TimeHour * 100 + t.TimeMinute;
                        return (hhmm >= def.Min && hhmm <= def.Max) ? ErrNone : ErrRange;
                    }
                case "timetable":
                    {
                        TimeTable t = value as TimeTable;
                        if (t == null) return ErrType;
                        // A row of 00:00–00:00 is unused and always valid.
                        if (IsEmptyRow(t)) return ErrNone;
                        // Start must be strictly before stop, so a row cannot cross midnight.
                        return (Start(t) < Stop(t)) ? ErrNone : ErrOrder;
                    }
                case "timerows":
                    {
                        TimeTable[] rows = value as TimeTable[];
                        if (rows == null) return ErrType;
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (rows[i] == null || IsEmptyRow(rows[i])) continue;
                            for (int k = i + 1; k < rows.Length; k++)
                            {
                                if (rows[k] == null || IsEmptyRow(rows[k])) continue;
                                // Two rows overlap when each starts before the other stops; rows
                                // that only touch, such as 08:00–09:00 and 09:00–10:00, pass.
                                if (Start(rows[i]) < Stop(rows[k]) && Start(rows[k]) < Stop(rows[i])) return ErrOrder;
                            }
                        }
                        return ErrNone;
                    }
                case "liveaudio":
                    {
                        SchRecIO s = value as SchRecIO;
                        // A plain value that is not a SchRecIO falls back to the plain check.
                        if (s == null) return def.CheckPlain(keys, value);
                        // Live audio turned on needs IsSettableLiveAudio to allow it; the model is
                        // passed as 0.
                        return (!s.LiveAudio || IsSettableLiveAudio(0, s.LiveRate, s.SDMemRate) == ErrNone) ? ErrNone : ErrNotSettable;
                    }
                case "progaudio":
                    {
                        SchRecIO s = value as SchRecIO;
                        if (s == null) return def.CheckPlain(keys, value);
                        return (!s.Audio || IsSettableProgramAudio(0, s) == ErrNone) ? ErrNone : ErrNotSettable;
                    }
                case "progsd":
                    {
                        SchRecIO s = value as SchRecIO;
                        if (s == null) return def.CheckPlain(keys, value);
                        // A nonzero SD rate needs the combination allowed, and then the rate
                        // itself is checked as a plain value with no keys.
                        if (s.SDMemRate != 0 && IsSettableProgramSd(0, 0, s.LiveAudio, s.Audio) != ErrNone) return ErrNotSettable;
                        return def.CheckPlain(new int[0], s.SDMemRate);
                    }
                case "emeaudio":
                    {
                        EmeRecIO s = value as EmeRecIO;
                        if (s == null) return def.CheckPlain(keys, value);
                        return (!s.Audio || IsSettableEmeAudio(0, s.RecRate, s.SDMemRate) == ErrNone) ? ErrNone : ErrNotSettable;
                    }
                case "emesd":
                    {
                        EmeRecIO s = value as EmeRecIO;
                        if (s == null) return def.CheckPlain(keys, value);
                        if (s.SDMemRate != 0 && IsSettableEmeSd(0, 0, s.RecRate, s.Audio) != ErrNone) return ErrNotSettable;
                        return def.CheckPlain(new int[0], s.SDMemRate);
                    }
            }
            // Rule names not listed above use the plain check.
            return def.CheckPlain(keys, value);
        }

        private static long Minutes(DateAndTime t)
        {
            // Orders date-times by a mixed-radix count with 31-day months, which keeps order
            // without giving real minutes; for example one day later is 1440 larger.
            return ((((long)t.TimeYear * 12 + t.TimeMonth) * 31 + t.TimeDay) * 24 + t.TimeHour) * 60 + t.TimeMinute;
        }
        private static int Start(TimeTable t) { return t.StartHour * 60 + t.StartMin; }
        private static int Stop(TimeTable t) { return t.StopHour * 60 + t.StopMin; }
        /// <summary>
        /// Start and stop both 0 mark an unused row.
        /// </summary>
        private static bool IsEmptyRow(TimeTable t) { return Start(t) == 0 && Stop(t) == 0; }
        #endregion

        #region 選択肢・文字列・配列
        public int GetOption(int id, ref int[] options) { return Option(id, new int[0], ref options); }
        public int GetOption(int id, int a, ref int[] options) { return Option(id, new int[] { a }, ref options); }
        public int GetOption(int id, int a, int b, ref int[] options) { return Option(id, new int[] { a, b }, ref options); }

        private int Option(int id, int[] keys, ref int[] options)
        {
            RecPropertiesTable.Def def;
            if (!m_defs.TryGetValue(id, out def)) return Fail(ErrId);
            // Null from Options means no list for these keys and is reported as ErrRange.
            int[] opts = def.Options(keys);
            if (opts == null) return Fail(ErrRange);
            // Returned as a copy so callers cannot change the definition's list.
            options = (int[])opts.Clone();
            return ErrNone;
        }

        /// <summary>値の表示文字列。選択肢の文言がなければ数値そのもの。</summary>
        public string GetString(int id, int value)
        {
            RecPropertiesTable.Def def;
            if (!m_defs.TryGetValue(id, out def))
            {
                // An unknown item sets ErrCode and returns an empty string.
                Fail(ErrId);
                return string.Empty;
            }
            return def.Text(value);
        }

        public string GetString(int id, bool value)
        {
            // true maps to choice 1 and false to choice 0.
            return GetString(id, value ? 1 : 0);
        }

        /// <summary>配列の件数（最後の次元の大きさ）</summary>
        public int GetArrayLength(int id, ref int length)
        {
            RecPropertiesTable.Def def;
            // An item with no dimensions counts as undefined here.
            if (!m_defs.TryGetValue(id, out def) || def.Dims.Length == 0) return Fail(ErrId);
            length = def.Dims[def.Dims.Length - 1];
            return ErrNone;
        }

        public int IsEmpty(int id, int i, ref bool empty) { return Empty(id, new int[] { i }, ref empty); }
        public int IsEmpty(int id, int i, int j, ref bool empty) { return Empty(id, new int[] { i, j }, ref empty); }

        // 行は、グループのすべての項目が既定値のとき空
        private int Empty(int id, int[] idx, ref bool empty)
        {
            RecPropertiesTable.Def def;
            if (!m_defs.TryGetValue(id, out def)) return Fail(ErrId);
            bool all = true;
            // MembersOrSelf lets one id stand for a group whose rows are judged together.
            foreach (int member in def.MembersOrSelf)
            {
                RecPropertiesTable.Def mdef;
                object[] arr;
                int pos;
                int ret = Slot(member, idx, out mdef, out arr, out pos);
                if (ret != ErrNone) return ret;
                // 添字を省いた次元は行内の全要素を見る
                int width = 1;
                // width is the product of the dimensions after those given; for example dims {4,8}
                // with one index checks the 8 values from pos.
                for (int d = idx.Length; d < mdef.Dims.Length; d++) width *= mdef.Dims[d];
                for (int k = 0; k < width; k++)
                {
                    // Equals covers boxed values and SameBytes covers byte[] contents, since
                    // arrays compare by reference.
                    if (!Equals(arr[pos + k], mdef.Default) && !SameBytes(arr[pos + k], mdef.Default)) all = false;
                }
            }
            empty = all;
            return ErrNone;
        }

        /// <summary>行を既定値（空）に戻す</summary>
        public int Erase(int id, int i)
        {
            RecPropertiesTable.Def def;
            if (!m_defs.TryGetValue(id, out def)) return Fail(ErrId);
            foreach (int member in def.MembersOrSelf)
            {
                RecPropertiesTable.Def mdef;
                object[] arr;
                int pos;
                // Only the first index is given, so pos is the start of row i.
                int ret = Slot(member, new int[] { i }, out mdef, out arr, out pos);
                if (ret != ErrNone) return ret;
                // 2 次元の項目は行内の全要素を戻す
                int width = 1;
                // For example dims {4,8} resets 8 values from the start of the row.
                for (int d = 1; d < mdef.Dims.Length; d++) width *= mdef.Dims[d];
                for (int k = 0; k < width; k++) arr[pos + k] = CloneValue(mdef.Default);
            }
            return ErrNone;
        }

        private static bool SameBytes(object a, object b)
        {
            byte[] x = a as byte[], y = b as byte[];
            // Values that are not byte arrays, or arrays of different length, never match.
            if (x == null || y == null || x.Length != y.Length) return false;
            for (int i = 0; i < x.Length; i++) if (x[i] != y[i]) return false;
            return true;
        }

        public int GetTextProperty(int id, ref TextProperty textProperty)
        {
            RecPropertiesTable.Def def;
            if (!m_defs.TryGetValue(id, out def)) return Fail(ErrId);
            // Text limits come straight from the definition.
            textProperty = def.TextRule();
            return ErrNone;
        }
        #endregion

        #region 設定ファイルとの受け渡し
        /// <summary>既定値と異なる値を項目番号順に渡す（項目番号, 平らな添字, 値）</summary>
        public void GetChangedValues(Action<int, int, object> take)
        {
            // Sorted so the output runs in item-number order whatever the dictionary order.
            List<int> ids = new List<int>(m_values.Keys);
            ids.Sort();
            foreach (int id in ids)
            {
                object def = m_defs[id].Default;
                object[] arr = m_values[id];
                // i is the flat position built by Slot, so SetValueAt can take it back unchanged.
                for (int i = 0; i < arr.Length; i++)
                {
                    // Values equal to the default are skipped, so only changes are passed on.
                    if (!Equals(arr[i], def) && !SameBytes(arr[i], def)) take(id, i, CloneValue(arr[i]));
                }
            }
        }

        /// <summary>平らな添字で値を検査して設定する（設定ファイルの読み込み用）</summary>
        public int SetValueAt(int id, int index, object value)
        {
            RecPropertiesTable.Def def;
            object[] arr;
            if (!m_defs.TryGetValue(id, out def) || !def.HasValue || !m_values.TryGetValue(id, out arr)) return Fail(ErrId);
            // index is a flat position such as GetChangedValues produces.
            if (index < 0 || index >= arr.Length) return Fail(ErrIndex);
            // Checked without keys, so value-dependent choices use their keyless form.
            int ret = Check(id, new int[0], value);
            if (ret != ErrNone) return ret;
            // Stores the coerced form of the value.
            arr[index] = def.Coerce(value);
            return ErrNone;
        }
        #endregion

        #region 機種ごとの判定（ND4 カメラ登録・録画設定）
        // カメラ機種と圧縮方式の組番号 = 機種 * 16 + 圧縮。組み合わせがなければ負。
        public virtual int ConvertCamModelCompress(int model, int compress)
        {
            // 0 and 0 mean no camera and map to 0.
            if (model == 0 && compress == 0) return 0;
            int[] comps = null;
            // The compression must be among item 189's choices for this model, otherwise -ErrRange
            // (-4) is returned.
            if (GetOption(189, model, ref comps) != ErrNone || Array.IndexOf(comps, compress) < 0) return -ErrRange;
            // For example model 3 with compression 2 gives 50; decoding uses /16 and %16, so the
            // compression must stay below 16.
            return model * 16 + compress;
        }

        // 組番号から接続の連番号（機種ごとの値は表の 188 の extra "ifno"）
        public virtual int ConvertCamIfNo(int modelComp)
        {
            RecPropertiesTable.Def def;
            // Zero or negative numbers, or a missing item 188, give 0.
            if (modelComp <= 0 || !m_defs.TryGetValue(188, out def)) return 0;
            // Reads the extra "ifno" for the model part, defaulting to 0.
            return def.Extra("ifno", modelComp / 16, 0);
        }

        // メーカー・機種・圧縮方式（登録一覧と登録画面が読む）を組番号に合わせ、
        // 接続先（機種・アドレス）が変わったチャンネルの設定を既定値に戻す
        public virtual void AdjustRegCamSetting(int ch, int modelComp, string addr, int nowVal, string nowStr)
        {
            int[] makers = null, models = null;
            GetOption(186, ref makers);
            // Item 186 for the channel is set to a maker whose model list contains this model; if
            // several do, the last one wins.
            foreach (int maker in makers)
            {
                GetOption(188, 0, maker, ref models);
                if (Array.IndexOf(models, modelComp / 16) >= 0) SetValue(186, ch, maker);
            }
            // Model and compression are split back out of the combined number.
            SetValue(188, ch, modelComp / 16);
            SetValue(189, ch, modelComp % 16);
            // The same combination and the same address leave the other channel settings as they
            // are.
            if (modelComp == nowVal && string.Equals(addr, nowStr)) return;
            foreach (RecPropertiesTable.Def def in m_defs.Values)
            {
                // An item's extra "chinit" names its channel dimension; the default -1 means the
                // item is not reset.
                int dim = def.Extra("chinit", 0, -1);
                // Skips items without values, an invalid dimension, or a channel outside that
                // dimension.
                if (dim < 0 || !def.HasValue || dim >= def.Dims.Length || ch >= def.Dims[dim]) continue;
                object[] arr = m_values[def.Id];
                int outer = 1, inner = 1;
                // outer is the product of dimensions before the channel dimension and inner the
                // product after it; for example dims {2,16,3}, dim 1 and ch 5 reset positions
                // (o*16+5)*3+k for o 0–1 and k 0–2.
                for (int d = 0; d < dim; d++) outer *= def.Dims[d];
                for (int d = dim + 1; d < def.Dims.Length; d++) inner *= def.Dims[d];
                for (int o = 0; o < outer; o++)
                    for (int k = 0; k < inner; k++)
                        arr[(o * def.Dims[dim] + ch) * inner + k] = CloneValue(def.Default);
            }
        }

        // カメラ機種が登録済みならポート番号を設定できる
        public virtual bool IsSettableCamNetPort(RecRegstCam model)
        {
            // Any registered model other than None allows it.
            return model != RecRegstCam.None;
        }

        // ライブ音声はライブのレートが 0（停止）でないとき
        public virtual int IsSettableLiveAudio(int model, int liveRate, int sdRate)
        {
            // model and sdRate are not used by this base rule.
            return (liveRate != 0) ? ErrNone : ErrNotSettable;
        }

        // 録音は録画レートのいずれかが 0 でないとき
        public virtual int IsSettableProgramAudio(int model, SchRecIO rates)
        {
            if (rates == null) return ErrType;
            // Any nonzero manual, schedule, event-pre or event-post rate counts as recording; the
            // live rate does not.
            bool rec = rates.ManualRate != 0 || rates.ScheduleRate != 0 || rates.EventPreRate != 0 || rates.EventPostRate != 0;
            return rec ? ErrNone : ErrNotSettable;
        }

        // SD 記録は音声（ライブ・録音）を使わないとき
        public virtual int IsSettableProgramSd(int model, int compress, bool audioLive, bool audio)
        {
            // Either audio flag blocks SD recording.
            return (audioLive || audio) ? ErrNotSettable : ErrNone;
        }

        // 緊急録画の録音は録画レートが 0 でないとき
        public virtual int IsSettableEmeAudio(int model, int recRate, int sdRate)
        {
            return (recRate != 0) ? ErrNone : ErrNotSettable;
        }

        // 緊急録画の SD 記録は録画中で録音しないとき
        public virtual int IsSettableEmeSd(int model, int compress, int recRate, bool audio)
        {
            // Needs a nonzero recording rate and no audio.
            return (recRate != 0 && !audio) ? ErrNone : ErrNotSettable;
        }
        #endregion
    }
}
