/*
 * Holds the static table of device property definitions and picks one by device kind, model number
 * and firmware version. Small factory helpers build PropertyDefinition objects. These are grouped
 * into shared arrays, merged into PropertySet objects keyed by id, and tied to models through
 * ModelRow entries. At type initialisation CreateRows expands the hand-written ModelTable into
 * s_rows, adding default rows for every camera, encoder, recorder and MNO model. FindPropertySet
 * filters s_rows under a lock, sorts by starting version and returns the set in force for a
 * version or the newest one, while each definition converts, formats, parses and validates values
 * of its kind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// 機器プロパティの定義表。機器種別・機種・ファームバージョンごとに、持てるプロパティIDと値の型・範囲・選択肢を決めます。
    /// </summary>
    internal static class SADevicePropertyTable
    {
        #region 定義の型
        /// <summary>
        /// Decides how a definition's value is stored, defaulted, converted and parsed. Integer,
        /// Option and Model values are held as int, Boolean as bool, and the remaining kinds as the
        /// object types noted beside them. Any is returned unchanged by ConvertIn and takes the
        /// generic text paths.
        /// </summary>
        internal enum ValueKinds
        {
            Integer,        // Min..Max
            Option,         // 選択肢
            Boolean,        // 有効/無効
            Text,           // 文字列(MaxLength, TextRule)
            IpInfo,         // InfoIpAddr
            IpAddress,      // System.Net.IPAddress
            DateTime,
            Model,          // 機種番号(表示は機種名)
            AlarmNotice,    // AlarmNoticeInformation
            VmdArea,        // AlarmVmdArea (Max, Max2 = 右下の最大座標)
            Any,            // 型を問わない
        }

        /// <summary>
        /// Ties a definition to the device's model number, version, serial number or login name and
        /// password. It is set only through Bind, and stays None otherwise because Def leaves the
        /// field at its default.
        /// </summary>
        internal enum Bindings { None, ModelNo, Version, SerialNo, LoginAdminUserName, LoginAdminPassword }

        /// <summary>
        /// Chooses the per-character check in IsValidText. Length is checked separately against
        /// MinLength and Max, whatever the rule.
        /// </summary>
        internal enum TextRules
        {
            /// <summary>制御文字以外</summary>
            Printable,
            /// <summary>空白・制御文字以外のASCII(ユーザー名・パスワード)</summary>
            Account,
            /// <summary>英数字と . - (ホスト名・IPアドレス)</summary>
            Host,
        }

        /// <summary>
        /// One entry of the table, filled by the Def family of helpers and the chained Array,
        /// SameAs and Bind calls. Instances are shared: the elements of CameraBasic appear in the
        /// JPEG, MPEG and H.264 camera sets, so changing a field on one changes it for every set
        /// that includes it.
        /// </summary>
        internal sealed class PropertyDefinition
        {
            /// <summary>
            /// Key under which PropertySet indexes the definition; if one set receives two
            /// definitions with the same Id, only the last one added is kept.
            /// </summary>
            public int Id;
            /// <summary>
            /// Equal to Id unless SameAs redirects it. For example, every encoder network entry,
            /// including the IpAddrInfo id, carries TYPE_NETWORK_IPADDR_V4 here.
            /// </summary>
            public int StoreId;
            public ValueKinds Kind;
            /// <summary>
            /// Lower bound for Integer values, and also the value CreateDefaultItem returns for
            /// them.
            /// </summary>
            public int Min;
            /// <summary>
            /// Upper bound for Integer values, but it is reused as the maximum text length for Text
            /// (set by the Text helper) and as the maximum X coordinate for VmdArea (set by Area).
            /// </summary>
            public int Max;
            /// <summary>
            /// Read only by VmdArea parsing, as the largest Y coordinate a corner may have.
            /// </summary>
            public int Max2;
            /// <summary>
            /// Assigned only by Opt; the Option branches of CreateDefaultItem, IsValidValue,
            /// ValueToText and TextToValue dereference it, so Option definitions must come from
            /// Opt.
            /// </summary>
            public OptionSet Options;
            public int Count;           // 0: 単一値, n: 配列の要素数
            /// <summary>
            /// Shortest text IsValidText accepts; 0 allows an empty string, while the user-name and
            /// password entries use 1 so an empty value fails.
            /// </summary>
            public int MinLength;
            public TextRules TextRule;
            public Bindings Binding;
            /// <summary>
            /// Device kind whose model names are used when a Model value is checked, shown or
            /// parsed. Def starts it at DevCamera, and the PropertySet constructor may overwrite
            /// it.
            /// </summary>
            public eSaDeviceKinds ModelKind;

            /// <summary>
            /// Number of values the property holds. Count 0 and Count 1 both give 1 here, but only
            /// Count 1 makes CreateDefault return a one-element array.
            /// </summary>
            public int ItemCount { get { return (0 < Count) ? Count : 1; } }

            /// <summary>
            /// True for exactly the kinds that ConvertIn returns as int. Boolean is excluded
            /// because its value is held as bool, even though IsValidValue accepts 0 and 1 for it.
            /// </summary>
            public bool IsIntegerValued
            {
                get { return ValueKinds.Integer == Kind || ValueKinds.Option == Kind || ValueKinds.Model == Kind; }
            }

            /// <summary>配列にする</summary>
            public PropertyDefinition Array(int count) { Count = count; return this; }

            /// <summary>別IDと同じ値を読み書きする</summary>
            public PropertyDefinition SameAs(int storeId) { StoreId = storeId; return this; }

            /// <summary>
            /// Returns this so the call can be chained after Def, Text and the other helpers inside
            /// the array initialisers.
            /// </summary>
            public PropertyDefinition Bind(Bindings binding) { Binding = binding; return this; }

            /// <summary>
            /// MemberwiseClone is a shallow copy, so the clone shares the same OptionSet instance
            /// as the source. Both Id and StoreId become the new id, which drops any SameAs
            /// redirection the source had.
            /// </summary>
            public PropertyDefinition Copy(int id)
            {
                PropertyDefinition def = (PropertyDefinition)MemberwiseClone();
                def.Id = id;
                def.StoreId = id;
                return def;
            }

            /// <summary>
            /// Arrays get a fresh default per element, so mutable items such as InfoIpAddr or
            /// AlarmVmdArea are never shared between slots. For example, the VmdArea definition
            /// with Count 4 yields an object[] of four separate AlarmVmdArea instances.
            /// </summary>
            public object CreateDefault()
            {
                if (0 < Count)
                {
                    object[] items = new object[Count];
                    for (int i = 0; i < Count; i++)
                    {
                        items[i] = CreateDefaultItem();
                    }
                    return items;
                }
                return CreateDefaultItem();
            }

            /// <summary>
            /// IpAddress, DateTime, Model and Any have no case here and default to null, so callers
            /// must allow a null item for those kinds.
            /// </summary>
            private object CreateDefaultItem()
            {
                switch (Kind)
                {
                    // An Integer defaults to its lower bound rather than zero; a port definition
                    // built with PORT_FROM therefore starts at PORT_FROM.
                    case ValueKinds.Integer: return Min;
                    // An Option defaults to the first entry of its option set's Values.
                    case ValueKinds.Option: return Options.Values[0];
                    case ValueKinds.Boolean: return false;
                    case ValueKinds.Text: return string.Empty;
                    case ValueKinds.IpInfo: return new InfoIpAddr();
                    case ValueKinds.AlarmNotice: return new AlarmNoticeInformation();
                    case ValueKinds.VmdArea: return new AlarmVmdArea();
                    default: return null;
                }
            }

            /// <summary>設定値をこの定義の型にします(列挙値はint)。合わない型は例外。</summary>
            public object ConvertIn(object value)
            {
                // Enums are reduced to int first, so an enum constant can be passed for the
                // Integer, Option and Model kinds. For Boolean the int path below then turns any
                // nonzero enum value into true.
                if (value is Enum)
                {
                    value = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                }
                switch (Kind)
                {
                    case ValueKinds.Integer:
                    case ValueKinds.Option:
                    case ValueKinds.Model:
                        // Only these integral types are accepted. A long or uint outside the int
                        // range makes Convert.ToInt32 throw OverflowException instead of the
                        // ArgumentException below. No range or option check happens here; that is
                        // left to IsValidValue.
                        if (value is int || value is short || value is byte || value is long || value is uint || value is ushort)
                        {
                            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                        }
                        break;
                    case ValueKinds.Boolean:
                        if (value is bool) return value;
                        // Any nonzero int becomes true, so 2 is read as true even though
                        // IsValidValue would reject 2 for a Boolean.
                        if (value is int) return 0 != (int)value;
                        break;
                    case ValueKinds.Text:
                        // Null text is normalised to an empty string, which matches what
                        // CreateDefaultItem gives for Text.
                        if (null == value || value is string) return value ?? string.Empty;
                        break;
                    case ValueKinds.IpInfo:
                        if (value is InfoIpAddr) return value;
                        break;
                    case ValueKinds.IpAddress:
                        // IpAddress accepts null, unlike IpInfo, AlarmNotice and VmdArea, which
                        // reject it and fall through to the exception.
                        if (null == value || value is IPAddress) return value;
                        break;
                    case ValueKinds.DateTime:
                        if (value is DateTime) return value;
                        break;
                    case ValueKinds.AlarmNotice:
                        if (value is AlarmNoticeInformation) return value;
                        break;
                    case ValueKinds.VmdArea:
                        if (value is AlarmVmdArea) return value;
                        break;
                    case ValueKinds.Any:
                        // Any returns whatever it was given, including null, without a type check.
                        return value;
                }
                // Reached by every case that breaks without returning, and by kinds with no case.
                // The message names the id and the rejected type; for example, a string passed to
                // the LineSpeed option with id 8 gives "property 8 does not take String".
                throw new ArgumentException(string.Format("property {0} does not take {1}", Id, (null == value) ? "null" : value.GetType().Name));
            }

            /// <summary>
            /// Checks an int against the definition; owner is not consulted. Every kind other than
            /// these four returns false, so text, address and area values must be checked through
            /// IsValidText or the TextToValue parsers.
            /// </summary>
            public bool IsValidValue(int value, SADeviceProperty owner)
            {
                switch (Kind)
                {
                    case ValueKinds.Integer: return Min <= value && value <= Max;
                    case ValueKinds.Option: return 0 <= Options.IndexOf(value);
                    case ValueKinds.Boolean: return 0 == value || 1 == value;
                    // A model number counts as valid only when a non-empty name exists for it
                    // under ModelKind.
                    case ValueKinds.Model: return 0 != SharedInstance.GetModelName(ModelKind, value).Length;
                    default: return false;
                }
            }

            /// <summary>
            /// Produces display text for a stored value. DateTime uses DATE_FORMAT and VmdArea uses
            /// the "x,y-x,y" form, so both can be read back by TextToValue. Integer, Text and Any
            /// fall to the invariant Convert.ToString at the end.
            /// </summary>
            public string ValueToText(object value, SADeviceProperty owner)
            {
                if (null == value)
                {
                    return string.Empty;
                }
                switch (Kind)
                {
                    // The cast requires a boxed int, which is what ConvertIn and TextToValue store
                    // for Option; any other boxed type throws InvalidCastException here.
                    case ValueKinds.Option: return Options.GetText((int)value);
                    // true is looked up as 1 and false as 0 in BoolOptions, giving "On" and "Off".
                    case ValueKinds.Boolean: return BoolOptions.GetText(((bool)value) ? 1 : 0);
                    case ValueKinds.IpInfo: return ConvertIp.ToString(((InfoIpAddr)value).IpAddr);
                    case ValueKinds.IpAddress: return ((IPAddress)value).ToString();
                    case ValueKinds.DateTime: return ((DateTime)value).ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
                    case ValueKinds.AlarmNotice: return ConvertIp.ToString(((AlarmNoticeInformation)value).IPAddress);
                    case ValueKinds.VmdArea:
                        AlarmVmdArea area = (AlarmVmdArea)value;
                        // For an area whose corners are (10,20) and (300,200), this gives
                        // "10,20-300,200".
                        return string.Format(CultureInfo.InvariantCulture, "{0},{1}-{2},{3}",
                            area.PosTopLeft.X, area.PosTopLeft.Y, area.PosBottomRight.X, area.PosBottomRight.Y);
                    case ValueKinds.Model:
                        string name = SharedInstance.GetModelName(ModelKind, (int)value);
                        // When ModelKind has no name for the number, the plain number is shown
                        // instead, for example "57" for model number 57.
                        return (0 != name.Length) ? name : ((int)value).ToString(CultureInfo.InvariantCulture);
                    default: return Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Returns false and leaves value null when the text does not fit the kind. Integer
            /// ranges and area bounds are enforced here, but text length and allowed characters are
            /// not; those are checked by IsValidText.
            /// </summary>
            public bool TextToValue(string text, SADeviceProperty owner, out object value)
            {
                value = null;
                // Every case parses the trimmed copy, except Text and the default case, which
                // store the caller's original string with any surrounding spaces.
                string trimmed = text.Trim();
                int number;
                switch (Kind)
                {
                    case ValueKinds.Integer:
                        // With Int(18, 0, 3), the text " 2 " gives 2 and true, while "4" or "-1"
                        // gives false.
                        if (int.TryParse(trimmed, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) && Min <= number && number <= Max)
                        {
                            value = number;
                            return true;
                        }
                        return false;
                    case ValueKinds.Option:
                        // The trimmed text is looked up among the option texts, and the matching
                        // int value is stored.
                        if (Options.TryGetValue(trimmed, out number))
                        {
                            value = number;
                            return true;
                        }
                        return false;
                    case ValueKinds.Boolean:
                        // BoolOptions pairs "On" with 1 and "Off" with 0, so "On" gives true and
                        // "Off" gives false.
                        if (BoolOptions.TryGetValue(trimmed, out number))
                        {
                            value = (1 == number);
                            return true;
                        }
                        return false;
                    case ValueKinds.Text:
                        value = text;
                        return true;
                    case ValueKinds.IpInfo:
                    case ValueKinds.IpAddress:
                    case ValueKinds.AlarmNotice:
                        IPAddress address;
                        // All three address kinds share the strict dotted-quad parser and differ
                        // only in the object they build from the result.
                        if (!TryParseIPv4(trimmed, out address))
                        {
                            return false;
                        }
                        if (ValueKinds.IpAddress == Kind)
                        {
                            value = address;
                        }
                        else if (ValueKinds.IpInfo == Kind)
                        {
                            // IpInfo stores the address as the int produced by ConvertIp.ToInt,
                            // the same conversion ValueToText reverses with ConvertIp.ToString.
                            value = new InfoIpAddr(ConvertIp.ToInt(address));
                        }
                        else
                        {
                            // Only the IPAddress member of the new notice is set; all other
                            // members keep their constructor defaults.
                            AlarmNoticeInformation notice = new AlarmNoticeInformation();
                            notice.IPAddress = ConvertIp.ToInt(address);
                            value = notice;
                        }
                        return true;
                    case ValueKinds.DateTime:
                        DateTime time;
                        // The text must match DATE_FORMAT exactly: 24-hour time, two-digit fields
                        // and the literal separators. Any other layout is rejected.
                        if (DateTime.TryParseExact(trimmed, DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                        {
                            value = time;
                            return true;
                        }
                        return false;
                    case ValueKinds.VmdArea:
                        return TryParseArea(trimmed, out value);
                    case ValueKinds.Model:
                        // A model is first looked up by name through ChangeModelNo for ModelKind;
                        // a negative result is treated as no match.
                        number = DeviceInfoBasic.ChangeModelNo(ModelKind, trimmed);
                        int modelNo;
                        // If the name lookup fails, a plain number is accepted only when
                        // IsValidValue confirms that a name exists for it. The text of a known
                        // model number therefore gives that number back.
                        if (0 > number && int.TryParse(trimmed, NumberStyles.Integer, CultureInfo.InvariantCulture, out modelNo)
                            && IsValidValue(modelNo, owner))
                        {
                            number = modelNo;
                        }
                        if (0 > number)
                        {
                            return false;
                        }
                        value = number;
                        return true;
                    default:
                        // Any, and any kind without its own case, keeps the raw untrimmed text.
                        value = text;
                        return true;
                }
            }

            /// <summary>文字列プロパティの長さと使える文字</summary>
            public bool IsValidText(string text)
            {
                // Max holds the length limit stored by the Text helper. CameraTitle, built with
                // Text(..., 0, 20, ...), accepts 0 to 20 characters; an empty string passes the
                // character loop, so only MinLength can reject it.
                if (text.Length < MinLength || text.Length > Max)
                {
                    return false;
                }
                foreach (char c in text)
                {
                    switch (TextRule)
                    {
                        case TextRules.Printable:
                            if (char.IsControl(c)) return false;
                            break;
                        case TextRules.Account:
                            // Account allows only the characters from '!' to '~', so spaces,
                            // control characters and any non-ASCII character fail.
                            if (c <= ' ' || c > '~') return false;
                            break;
                        case TextRules.Host:
                            // Host allows only ASCII letters, digits, '.' and '-'; underscores,
                            // spaces and non-ASCII letters fail.
                            if (!((c >= '0' && c <= '9') || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || c == '.' || c == '-')) return false;
                            break;
                    }
                }
                return true;
            }

            private static bool TryParseIPv4(string text, out IPAddress address)
            {
                address = null;
                string[] parts = text.Split('.');
                byte[] bytes = new byte[4];
                if (4 != parts.Length)
                {
                    return false;
                }
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out bytes[i]))
                    {
                        return false;
                    }
                }
                // A four-byte array makes an IPv4 address, with the bytes in the order they were
                // written.
                address = new IPAddress(bytes);
                return true;
            }

            /// <summary>
            /// Reads "x1,y1-x2,y2" as the top-left and bottom-right corners. Because '-' is the
            /// corner separator, text with a minus sign splits into the wrong number of parts and
            /// fails before the range check.
            /// </summary>
            private bool TryParseArea(string text, out object value)
            {
                value = null;
                string[] corners = text.Split('-');
                if (2 != corners.Length)
                {
                    return false;
                }
                Point[] points = new Point[2];
                for (int i = 0; i < 2; i++)
                {
                    string[] xy = corners[i].Split(',');
                    int x, y;
                    // Each X must lie in 0..Max and each Y in 0..Max2. With Area(..., 639, 479),
                    // "0,0-639,479" passes, while "0,0-640,10" fails on X.
                    if (2 != xy.Length || !int.TryParse(xy[0].Trim(), out x) || !int.TryParse(xy[1].Trim(), out y)
                        || x < 0 || y < 0 || x > Max || y > Max2)
                    {
                        return false;
                    }
                    points[i] = new Point(x, y);
                }
                // The corners must be ordered, but equal coordinates are allowed, so a single
                // point such as "5,5-5,5" is accepted while "100,50-80,60" fails because 100
                // exceeds 80.
                if (points[0].X > points[1].X || points[0].Y > points[1].Y)
                {
                    return false;
                }
                AlarmVmdArea area = new AlarmVmdArea();
                area.PosTopLeft = points[0];
                area.PosBottomRight = points[1];
                value = area;
                return true;
            }
        }

        /// <summary>
        /// Named collection of definitions for one device kind, built once from one or more arrays
        /// and then looked up by property id.
        /// </summary>
        internal sealed class PropertySet
        {
            public readonly string Name;
            public readonly eSaDeviceKinds Kind;
            public readonly PropertyDefinition[] Definitions;
            /// <summary>
            /// Largest Id seen in the parts; it stays 0 when no definition has a positive id.
            /// </summary>
            public readonly int MaxId;
            private readonly Dictionary<int, PropertyDefinition> m_byId = new Dictionary<int, PropertyDefinition>();

            public PropertySet(string name, eSaDeviceKinds kind, params PropertyDefinition[][] parts)
            {
                Name = name;
                Kind = kind;
                foreach (PropertyDefinition[] part in parts)
                {
                    foreach (PropertyDefinition def in part)
                    {
                        // Model definitions in sets for kinds other than recorder and camera are
                        // switched to the set's own kind, except that an encoder uses camera model
                        // names. The definition objects themselves are modified, and recorder and
                        // camera sets keep the DevCamera value that Def set.
                        if (Kind != eSaDeviceKinds.DevRecorder && Kind != eSaDeviceKinds.DevCamera && ValueKinds.Model == def.Kind)
                        {
                            def.ModelKind = (eSaDeviceKinds.DevEncoder == Kind) ? eSaDeviceKinds.DevCamera : Kind;
                        }
                        // Assignment through the indexer, rather than Add, lets a later part
                        // replace an earlier definition with the same id instead of throwing. The
                        // trailing one-element arrays of the MPEG and H.264 camera sets depend on
                        // this.
                        m_byId[def.Id] = def;
                        MaxId = Math.Max(MaxId, def.Id);
                    }
                }
                // Built from the dictionary, so each id appears once with the definition that won
                // any override.
                Definitions = new List<PropertyDefinition>(m_byId.Values).ToArray();
            }

            /// <summary>
            /// Returns null for an id the set does not define, rather than throwing.
            /// </summary>
            public PropertyDefinition Find(int id)
            {
                PropertyDefinition def;
                return m_byId.TryGetValue(id, out def) ? def : null;
            }
        }

        /// <summary>機種の行: この機種はバージョンFromVersion以降このプロパティ定義を使う</summary>
        internal sealed class ModelRow
        {
            public eSaDeviceKinds Kind;
            public int ModelNo;
            /// <summary>
            /// Compared with CompareVersion, so the row applies from this version until the next
            /// higher FromVersion among rows with the same kind and model.
            /// </summary>
            public string FromVersion;
            public PropertySet Set;

            public ModelRow(eSaDeviceKinds kind, int modelNo, string fromVersion, PropertySet set)
            {
                Kind = kind;
                ModelNo = modelNo;
                FromVersion = fromVersion;
                Set = set;
            }
        }
        #endregion

        /// <summary>
        /// Shared by ValueToText and TextToValue so that DateTime values round-trip. Because both
        /// use the invariant culture, the '/' and ':' separators stay exactly as written.
        /// </summary>
        private const string DATE_FORMAT = "yyyy/MM/dd HH:mm:ss";

        #region 定義の部品
        /// <summary>
        /// Base factory used by every helper. Id and StoreId start equal, and ModelKind starts at
        /// DevCamera; everything else keeps its default, giving a single value (Count 0), Binding
        /// None and TextRule Printable.
        /// </summary>
        private static PropertyDefinition Def(int id, ValueKinds kind)
        {
            PropertyDefinition def = new PropertyDefinition();
            def.Id = id;
            def.StoreId = id;
            def.Kind = kind;
            def.ModelKind = eSaDeviceKinds.DevCamera;
            return def;
        }
        private static PropertyDefinition Int(int id, int min, int max) { PropertyDefinition d = Def(id, ValueKinds.Integer); d.Min = min; d.Max = max; return d; }
        private static PropertyDefinition Opt(int id, OptionSet options) { PropertyDefinition d = Def(id, ValueKinds.Option); d.Options = options; return d; }
        private static PropertyDefinition Bool(int id) { return Def(id, ValueKinds.Boolean); }
        /// <summary>
        /// The maximum length goes into Max, which IsValidText reads as the length limit.
        /// </summary>
        private static PropertyDefinition Text(int id, int minLength, int maxLength, TextRules rule) { PropertyDefinition d = Def(id, ValueKinds.Text); d.MinLength = minLength; d.Max = maxLength; d.TextRule = rule; return d; }
        /// <summary>
        /// The two bounds go into Max and Max2, which TryParseArea uses for X and Y.
        /// </summary>
        private static PropertyDefinition Area(int id, int maxX, int maxY) { PropertyDefinition d = Def(id, ValueKinds.VmdArea); d.Max = maxX; d.Max2 = maxY; return d; }

        /// <summary>
        /// Concatenates the parts in argument order. The order matters, because PropertySet keeps
        /// the last definition for each id.
        /// </summary>
        private static PropertyDefinition[] Join(params PropertyDefinition[][] parts)
        {
            List<PropertyDefinition> all = new List<PropertyDefinition>();
            foreach (PropertyDefinition[] part in parts) all.AddRange(part);
            return all.ToArray();
        }

        /// <summary>同じ定義を別IDで(ストリーム2など)</summary>
        private static PropertyDefinition[] Renumber(PropertyDefinition[] defs, params int[] ids)
        {
            // Pairs definitions with ids by position, so ids must be at least as long as defs or
            // the indexing throws IndexOutOfRangeException. The source definitions are unchanged
            // because each one is copied.
            PropertyDefinition[] result = new PropertyDefinition[defs.Length];
            for (int i = 0; i < defs.Length; i++) result[i] = defs[i].Copy(ids[i]);
            return result;
        }
        #endregion

        #region 選択肢
        /// <summary>
        /// Option set for the Boolean kind, pairing value 1 with "On" and 0 with "Off". It is
        /// internal so other classes can use the same texts.
        /// </summary>
        internal static readonly OptionSet BoolOptions = new OptionSet(new int[] { 1, 0 }, new string[] { "On", "Off" });
        /// <summary>
        /// Each option set is built once at type initialisation and shared by every definition that
        /// uses it, so a set must be declared before the definition arrays that refer to it.
        /// </summary>
        private static readonly OptionSet OnOff = OptionSet.FromEnum(typeof(eSaOnOffKinds));
        private static readonly OptionSet LineSpeed = OptionSet.FromEnum(typeof(eSaLineSpeedKinds));
        private static readonly OptionSet TimeZone = OptionSet.FromEnum(typeof(eSaTimeZoneKinds));
        private static readonly OptionSet TimeAdjust = OptionSet.FromEnum(typeof(eSaCamTimeAdjustKinds));
        private static readonly OptionSet PollInterval = OptionSet.FromEnum(typeof(eSaPollIntervalKinds));
        private static readonly OptionSet TimeFormat = OptionSet.FromEnum(typeof(eSaTimeFormatKinds));
        private static readonly OptionSet DateFormat = OptionSet.FromEnum(typeof(eSaDateFormatKinds));
        private static readonly OptionSet SummerSwitch = OptionSet.FromEnum(typeof(eSaSummerTimeSwitchKinds));
        private static readonly OptionSet CaptureSize = OptionSet.FromEnum(typeof(eSaImageCaptureSizeKinds));
        private static readonly OptionSet ImageQuality = OptionSet.FromEnum(typeof(eSaImageQualityKinds));
        private static readonly OptionSet CaptureMode = OptionSet.FromEnum(typeof(JpegImageCaptureMode));
        private static readonly OptionSet VideoFormatMpeg4 = OptionSet.FromEnum(typeof(MpegVideoEncodingFormat), (int)MpegVideoEncodingFormat.MPEG4);
        private static readonly OptionSet VideoFormatH264 = OptionSet.FromEnum(typeof(MpegVideoEncodingFormat), (int)MpegVideoEncodingFormat.H264, (int)MpegVideoEncodingFormat.MPEG4);
        private static readonly OptionSet BitRate = OptionSet.FromEnum(typeof(eSaMpeg4MaxBitRateKinds));
        private static readonly OptionSet Priority = OptionSet.FromEnum(typeof(MpegTransmissionPriorityKinds));
        private static readonly OptionSet FrameRate = OptionSet.FromEnum(typeof(MpegFrameRateKinds));
        private static readonly OptionSet RefreshCycle = OptionSet.FromEnum(typeof(eSaMpegRefreshCycles));
        private static readonly OptionSet DeliveryType = OptionSet.FromEnum(typeof(eSaMpegDeliveryTypes));
        private static readonly OptionSet Compression = OptionSet.FromEnum(typeof(eSaImageCompressionKinds));
        private static readonly OptionSet Bandwidth = OptionSet.FromEnum(typeof(eNetworkBandwidthKinds));
        private static readonly OptionSet LiveAudio = OptionSet.FromEnum(typeof(eSaLiveAudioKinds));
        #endregion

        #region プロパティ定義
        /// <summary>
        /// Range shared by every unicast and multicast stream port definition, for both streams.
        /// </summary>
        private const int PORT_FROM = (int)eMpegUnicastImagePorts.MpegUnicastImagePortRangeFrom;
        private const int PORT_TO = (int)eMpegUnicastImagePorts.MpegUnicastImagePortRangeTo;
        private const int TTL_FROM = (int)eMpegMulticastTtl.MpegMulticastTtlRangeFrom;
        private const int TTL_TO = (int)eMpegMulticastTtl.MpegMulticastTtlRangeTo;
        /// <summary>
        /// Shared by the per-area enable flag, area and sensitivity arrays, so each holds one
        /// element per detection area and the three stay the same length.
        /// </summary>
        private const int VMD_AREA_COUNT = 4;
        /// <summary>
        /// Used by both camera tables and by the SameAs alias in CameraStgv3, so ids that share a
        /// stored value also agree on the array length.
        /// </summary>
        private const int ALARM_NOTICE_COUNT = 8;

        /// <summary>カメラ(JPEG): すべてのカメラが持つプロパティ</summary>
        private static readonly PropertyDefinition[] CameraBasic =
        {
            Def((int)SADeviceProperty.PropertyTypes.ModelName, ValueKinds.Model).Bind(Bindings.ModelNo),
            Text((int)SADeviceProperty.PropertyTypes.CameraTitle, 0, 20, TextRules.Printable),
            Text((int)SADeviceProperty.PropertyTypes.Version, 0, 32, TextRules.Printable).Bind(Bindings.Version),
            Text((int)SADeviceProperty.PropertyTypes.SerialNo, 0, 32, TextRules.Printable).Bind(Bindings.SerialNo),
            Bool(4),                                                        // FTP応答診断
            Def((int)SADeviceProperty.PropertyTypes.IpAddrInfo, ValueKinds.IpInfo),
            Def((int)SADeviceProperty.PropertyTypes.Network, ValueKinds.Any),   // 検出時のネットワーク情報(EasySetup)
            Text((int)SADeviceProperty.PropertyTypes.AllowedIpAddress, 0, 15, TextRules.Host),
            Opt(8, LineSpeed),                                              // 通信速度
            Text((int)SADeviceProperty.PropertyTypes.UserName, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminUserName),
            Def(10, ValueKinds.DateTime),                                   // 時刻
            Opt(11, TimeZone),                                              // タイムゾーン
            Opt(12, TimeAdjust),                                            // 時刻調整
            Text(13, 0, 128, TextRules.Host),                               // NTPサーバアドレス
            Text((int)SADeviceProperty.PropertyTypes.Password, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminPassword),
            Opt((int)SADeviceProperty.PropertyTypes.PerceptionAlarm, OnOff),
            Opt((int)SADeviceProperty.PropertyTypes.AutoIlluminationCorrect, OnOff),
            Int(17, 1, 2),                                                  // 日付時刻表示 1:On 2:Off
            Int(18, 0, 3),                                                  // 画像更新速度
            Opt(19, CaptureSize),                                           // JPEG解像度
            Opt(20, ImageQuality),                                          // JPEG画質
            Opt((int)SADeviceProperty.PropertyTypes.ImageCaptureMode, CaptureMode),
            Opt((int)SADeviceProperty.PropertyTypes.HighspeedResponse, OnOff),
            Opt((int)SADeviceProperty.PropertyTypes.AutoColorCorrect, OnOff),
            Int((int)SADeviceProperty.PropertyTypes.RefImgRec, 0, 60),
            Int((int)SADeviceProperty.PropertyTypes.RefImgComp, 0, 60),
            Opt((int)SADeviceProperty.PropertyTypes.StreamChg, OnOff),
            Opt((int)SADeviceProperty.PropertyTypes.StrmSchedule, OnOff),
        };

        /// <summary>MPEGストリーム(1)の設定。ストリーム2は同じ定義を別IDで持つ。</summary>
        private static readonly PropertyDefinition[] Stream1 =
        {
            Opt((int)SADeviceProperty.PropertyTypes.MpegInternetMode, OnOff),
            Opt((int)SADeviceProperty.PropertyTypes.MpegCaptureSize, CaptureSize),
            Opt((int)SADeviceProperty.PropertyTypes.MpegTransmissionPriority, Priority),
            Opt((int)SADeviceProperty.PropertyTypes.MpegFrameRate, FrameRate),
            Opt((int)SADeviceProperty.PropertyTypes.MpegBitRate, BitRate),
            Opt((int)SADeviceProperty.PropertyTypes.MpegImageQuality, ImageQuality),
            Opt((int)SADeviceProperty.PropertyTypes.MpegRefreshInterval, RefreshCycle),
            Opt((int)SADeviceProperty.PropertyTypes.MpegVMode, DeliveryType),
            Opt((int)SADeviceProperty.PropertyTypes.MpegMaxBitRate, BitRate),
            Int((int)SADeviceProperty.PropertyTypes.MpegVMultiPort, PORT_FROM, PORT_TO),
            Int((int)SADeviceProperty.PropertyTypes.MpegAMultiPort, PORT_FROM, PORT_TO),
        };

        /// <summary>MPEGカメラ: 基本 + ストリーム1 + マルチキャスト + 音声 + VMD/アラーム</summary>
        private static readonly PropertyDefinition[] CameraMpegPart =
        {
            Opt(23, OnOff),                                                 // ストリーム(1)配信
            Def((int)SADeviceProperty.PropertyTypes.MpegVMultiaddr, ValueKinds.IpAddress),
            Int((int)SADeviceProperty.PropertyTypes.VmTtl, TTL_FROM, TTL_TO),
            Int((int)SADeviceProperty.PropertyTypes.MpegVMcastPort, PORT_FROM, PORT_TO),
            Def((int)SADeviceProperty.PropertyTypes.MpegAMultiaddr, ValueKinds.IpAddress),
            Opt(53, Compression),                                           // 画像圧縮方式
            Int((int)SADeviceProperty.PropertyTypes.AmTtl, TTL_FROM, TTL_TO),
            Int((int)SADeviceProperty.PropertyTypes.MpegAMcastPort, PORT_FROM, PORT_TO),
            Opt((int)SADeviceProperty.PropertyTypes.AudioMode, LiveAudio),
            Bool((int)SADeviceProperty.PropertyTypes.AlarmEnableAlarmVmd),
            Bool((int)SADeviceProperty.PropertyTypes.AlarmEnableAlarmVmdArea1).Array(VMD_AREA_COUNT),
            Area((int)SADeviceProperty.PropertyTypes.AlarmVmdArea, 639, 479).Array(VMD_AREA_COUNT),
            Int((int)SADeviceProperty.PropertyTypes.AlarmVmdSensitivity, (int)eSaDetectSensitiveKinds.SENSITIVE_Max, (int)eSaDetectSensitiveKinds.SENSITIVE_5_LOW).Array(VMD_AREA_COUNT),
            Opt((int)SADeviceProperty.PropertyTypes.AlarmLedBlinkVmd, OnOff),
            Opt((int)SADeviceProperty.PropertyTypes.AlarmExOutVmd, OnOff),
            Opt((int)SADeviceProperty.PropertyTypes.AlarmDirectRelayVmd, OnOff),
            Opt((int)SADeviceProperty.PropertyTypes.AutoglobVmd, OnOff),
            Bool(68),                                                       // アラーム通知
            Def((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, ValueKinds.AlarmNotice).Array(ALARM_NOTICE_COUNT),
            Int((int)DevCsipCamera.ePropIdx.SA_PRP_CSCAM_OUTPUTTERMINAL, 0, 3),
        };

        /// <summary>H.264カメラで増えるもの: ストリーム2、VMD動作検知情報付加</summary>
        private static readonly PropertyDefinition[] CameraH264Part = Join(
            new PropertyDefinition[]
            {
                Opt(39, OnOff),                                             // ストリーム(2)配信
                Bool((int)SADeviceProperty.PropertyType.P_0100_N_POST),     // VMD動作検知情報付加
            },
            Renumber(Stream1,
                (int)SADeviceProperty.PropertyTypes.Mpeg2InternetMode, (int)SADeviceProperty.PropertyTypes.Mpeg2CaptureSize,
                (int)SADeviceProperty.PropertyTypes.Mpeg2TransmissionPriority, (int)SADeviceProperty.PropertyTypes.Mpeg2FrameRate,
                (int)SADeviceProperty.PropertyTypes.Mpeg2BitRate, (int)SADeviceProperty.PropertyTypes.Mpeg2ImageQuality,
                (int)SADeviceProperty.PropertyTypes.Mpeg2RefreshInterval, (int)SADeviceProperty.PropertyTypes.Mpeg2VMode,
                (int)SADeviceProperty.PropertyTypes.Mpeg2MaxBitRate, (int)SADeviceProperty.PropertyTypes.Mpeg2VMultiPort,
                (int)SADeviceProperty.PropertyTypes.Mpeg2AMultiPort));

        /// <summary>BBカメラ(STGV3の項目)</summary>
        private static readonly PropertyDefinition[] CameraStgv3 =
        {
            Def((int)SADeviceProperty.PropertyTypes.ModelName, ValueKinds.Model).Bind(Bindings.ModelNo),
            Def((int)NetSda.ElementEnum.ACCAM_MODIFIER, ValueKinds.Model).Bind(Bindings.ModelNo),
            Text((int)SADeviceProperty.PropertyTypes.CameraTitle, 0, 20, TextRules.Printable),
            Text((int)NetSda.ElementEnum.CAMERA_TITLE, 0, 20, TextRules.Printable).SameAs((int)SADeviceProperty.PropertyTypes.CameraTitle),
            Text((int)SADeviceProperty.PropertyTypes.Version, 0, 32, TextRules.Printable).Bind(Bindings.Version),
            Text((int)SADeviceProperty.PropertyTypes.SerialNo, 0, 32, TextRules.Printable).Bind(Bindings.SerialNo),
            Def((int)SADeviceProperty.PropertyTypes.IpAddrInfo, ValueKinds.IpInfo),
            Text((int)SADeviceProperty.PropertyTypes.UserName, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminUserName),
            Text((int)SADeviceProperty.PropertyTypes.Password, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminPassword),
            Def((int)NetSda.ElementEnum.STGV3_CAMERA_CURRENTDATETIME, ValueKinds.DateTime),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_ISTIMEADJUSTED, TimeAdjust),
            Text((int)NetSda.ElementEnum.STGV3_CAMERA_NTPSERVERADDRESS, 0, 128, TextRules.Host),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_TIMEZONE, TimeZone),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_MAXIMAGESIZE, CaptureSize),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_VIDEOFORMAT, VideoFormatH264),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1, OnOff),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2, OnOff),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION, CaptureSize),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_FPS, FrameRate),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_BITRATE, BitRate),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY, ImageQuality),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION_STREAM2, CaptureSize),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_FPS_STREAM2, FrameRate),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_BITRATE_STREAM2, BitRate),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY_STREAM2, ImageQuality),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGESIZE, CaptureSize),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGEQUALITY, ImageQuality),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_LINESPEED, LineSpeed),
            Opt((int)NetSda.ElementEnum.STGV3_CAMERA_LIMITEDBANDWIDTH, Bandwidth),
            Text((int)NetSda.ElementEnum.STGV3_CAMERA_HOSTNAME, 0, 64, TextRules.Host),
            Bool((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE),
            Int((int)NetSda.ElementEnum.STGV3_CAMERA_ADVANCEDALARMTYPE, 0, 9),
            Def((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREG, ValueKinds.AlarmNotice).Array(ALARM_NOTICE_COUNT),
            Bool((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREL),
            Text((int)NetSda.ElementEnum.STGV3_CAMERA_OLDALARMURLADDR, 0, 128, TextRules.Printable),
            Int(17, 1, 2),                                                  // 日付時刻表示 1:On 2:Off
            // カメラ CSV の列の項目: 同じ意味の STGV3 の値を読み書きする
            Opt((int)SADeviceProperty.PropertyTypes.MpegCaptureSize, CaptureSize).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION),
            Opt((int)SADeviceProperty.PropertyTypes.MpegFrameRate, FrameRate).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_FPS),
            Opt((int)SADeviceProperty.PropertyTypes.MpegBitRate, BitRate).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_BITRATE),
            Opt((int)SADeviceProperty.PropertyTypes.MpegImageQuality, ImageQuality).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY),
            Opt((int)SADeviceProperty.PropertyTypes.Mpeg2CaptureSize, CaptureSize).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION_STREAM2),
            Opt((int)SADeviceProperty.PropertyTypes.Mpeg2FrameRate, FrameRate).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_FPS_STREAM2),
            Opt((int)SADeviceProperty.PropertyTypes.Mpeg2BitRate, BitRate).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_BITRATE_STREAM2),
            Opt((int)SADeviceProperty.PropertyTypes.Mpeg2ImageQuality, ImageQuality).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY_STREAM2),
            Bool((int)SADeviceProperty.PropertyTypes.AlarmEnableAlarmVmd).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE),
            Def((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, ValueKinds.AlarmNotice).Array(ALARM_NOTICE_COUNT).SameAs((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREG),
        };

        /// <summary>エンコーダ: ネットワーク6項目は同じInfoIpAddrを指す</summary>
        private static readonly PropertyDefinition[] Encoder =
        {
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_MODEL, ValueKinds.Model).Bind(Bindings.ModelNo),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_CAMERATITLE, 0, 20, TextRules.Printable),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_VERSION, 0, 32, TextRules.Printable).Bind(Bindings.Version),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_SERIALNO, 0, 32, TextRules.Printable).Bind(Bindings.SerialNo),
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4, ValueKinds.IpInfo),
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_DHCP, ValueKinds.IpInfo).SameAs((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4),
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_SUBNETMASK, ValueKinds.IpInfo).SameAs((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4),
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_DEFAULTGATEWAY, ValueKinds.IpInfo).SameAs((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4),
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_HTTPPORT, ValueKinds.IpInfo).SameAs((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4),
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_MACADDRESS, ValueKinds.IpInfo).SameAs((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4),
            Def((int)Device.ePropIdx.SA_PRP_CSIP_IPADDR, ValueKinds.IpInfo).SameAs((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4),
            Def((int)SADeviceProperty.PropertyTypes.IpAddrInfo, ValueKinds.IpInfo).SameAs((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_1, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_2, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_3, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_4, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_5, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_6, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_7, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_8, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_9, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_10, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_11, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_12, (int)eMpegRtspPortNo.MpegRtspPortNoRangeFrom, (int)eMpegRtspPortNo.MpegRtspPortNoRangeTo),
            Def((int)SADeviceProperty.ePropertyTypes.TYPE_MPEG4_MULTICAST_ADDR, ValueKinds.IpAddress),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_UDP_PORT, (int)eMpegMulticastPorts.MpegMulticastPortRangeFrom, (int)eMpegMulticastPorts.MpegMulticastPortRangeTo),
            Int((int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_TTL, TTL_FROM, TTL_TO),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A1, 0, 20, TextRules.Printable),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A2, 0, 20, TextRules.Printable),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A3, 0, 20, TextRules.Printable),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A4, 0, 20, TextRules.Printable),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A5, 0, 20, TextRules.Printable),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_HTTPUSERNAME, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminUserName),
            Text((int)SADeviceProperty.ePropertyTypes.TYPE_HTTPPASSWORD, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminPassword),
        };

        /// <summary>デコーダ</summary>
        private static readonly PropertyDefinition[] Decoder =
        {
            Def((int)DeviceInfoBasic.ePropertyTypeBasic.MODEL_NAME, ValueKinds.Model).Bind(Bindings.ModelNo),
            Text((int)SADeviceProperty.PropertyTypes.Version, 0, 32, TextRules.Printable).Bind(Bindings.Version),
            Text((int)SADeviceProperty.PropertyTypes.SerialNo, 0, 32, TextRules.Printable).Bind(Bindings.SerialNo),
            Def((int)SADeviceProperty.PropertyTypes.Network, ValueKinds.IpInfo),
            Text((int)SADeviceProperty.PropertyTypes.UserName, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminUserName),
            Text((int)SADeviceProperty.PropertyTypes.Password, 1, 32, TextRules.Account).Bind(Bindings.LoginAdminPassword),
        };

        /// <summary>PoEスイッチ(MNO): 1 レコーダIP、2 SNTP取得間隔、4 レコーダ接続ポート(カメラ側/PC側)、6 カメラ情報</summary>
        private static readonly PropertyDefinition[] Mno =
        {
            Def(1, ValueKinds.Any),
            Def(2, ValueKinds.Any),
            Def(4, ValueKinds.Any).Array(2),
            Def(6, ValueKinds.Any),
        };

        /// <summary>レコーダ: 登録カメラの画像圧縮方式の文字列変換</summary>
        private static readonly PropertyDefinition[] Recorder =
        {
            Opt((int)eNpDevicePropAbout.NPD_PROP_IMAGE_COMPRESSION, Compression),
            // HDD の情報(EasySetup の録画条件、DownloadProperty で取る): 2〜7 容量等, 20 運用モード
            Def(2, ValueKinds.Any), Def(3, ValueKinds.Any), Def(4, ValueKinds.Any), Def(5, ValueKinds.Any),
            Def(6, ValueKinds.Any), Def(7, ValueKinds.Any), Def(20, ValueKinds.Any),
        };

        /// <summary>共通設定(値の文字列変換だけに使う)</summary>
        private static readonly PropertyDefinition[] Common =
        {
            Opt((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_LINESPEED, LineSpeed),
            Text((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_NTP_SVR, 0, 128, TextRules.Host),
            Opt((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_NTP_INTERVAL, PollInterval),
            Opt((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_TIMEZONE, TimeZone),
            Opt((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_TIME, TimeFormat),
            Opt((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_DATE, DateFormat),
            Opt((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_SUMMER_SWITCH, SummerSwitch),
        };
        #endregion

        #region プロパティ定義の組
        /// <summary>
        /// JPEG-only cameras get CameraBasic alone, with no stream, multicast or alarm entries.
        /// </summary>
        private static readonly PropertySet SetCameraJpeg = new PropertySet("CameraJpeg", eSaDeviceKinds.DevCamera, CameraBasic);
        /// <summary>
        /// Parts are merged in order. The trailing one-element array defines id 22 with the MPEG-4
        /// option set, and would replace any id 22 coming from the earlier parts.
        /// </summary>
        private static readonly PropertySet SetCameraMpeg = new PropertySet("CameraMpeg", eSaDeviceKinds.DevCamera, CameraBasic, Stream1, CameraMpegPart,
            new PropertyDefinition[] { Opt(22, VideoFormatMpeg4) });
        /// <summary>
        /// Adds CameraH264Part on top of the MPEG parts. Its trailing entry gives id 22 the H.264
        /// option set, so the video-format choices differ from SetCameraMpeg.
        /// </summary>
        private static readonly PropertySet SetCameraH264 = new PropertySet("CameraH264", eSaDeviceKinds.DevCamera, CameraBasic, Stream1, CameraMpegPart, CameraH264Part,
            new PropertyDefinition[] { Opt(22, VideoFormatH264) });
        /// <summary>
        /// Assigned by CreateRows to every camera model that IsModelCameraBB reports and that has
        /// no row in ModelTable.
        /// </summary>
        private static readonly PropertySet SetCameraBB = new PropertySet("CameraBB", eSaDeviceKinds.DevCamera, CameraStgv3);
        /// <summary>
        /// Because this set's kind is DevEncoder, the constructor gives its Model definition camera
        /// model names.
        /// </summary>
        private static readonly PropertySet SetEncoder = new PropertySet("Encoder", eSaDeviceKinds.DevEncoder, Encoder);
        private static readonly PropertySet SetDecoder = new PropertySet("Decoder", eSaDeviceKinds.DevDecoder, Decoder);
        /// <summary>
        /// Every MNO entry is Any, so values pass through ConvertIn unchanged and are shown with
        /// the generic text conversion.
        /// </summary>
        private static readonly PropertySet SetMno = new PropertySet("MNO", eSaDeviceKinds.DevMNO, Mno);
        private static readonly PropertySet SetRecorder = new PropertySet("Recorder", eSaDeviceKinds.DevRecorder, Recorder);
        /// <summary>
        /// Reached through the single ModelTable row with kind SA_DEV_KIND_COMMON and model 0,
        /// valid from "0.00".
        /// </summary>
        private static readonly PropertySet SetCommon = new PropertySet("Common", eSaDeviceKinds.SA_DEV_KIND_COMMON, Common);
        #endregion

        #region 機種表
        /// <summary>ネットワークディスクレコーダ(ND系とNV200)</summary>
        private static readonly ModelRecorder[] NwdrModels =
        {
            ModelRecorder.MR_ND300, ModelRecorder.MR_ND300A, ModelRecorder.MR_ND200, ModelRecorder.MR_ND400, ModelRecorder.MR_NV200,
        };

        /// <summary>ビデオエンコーダ(カメラ機種番号で表すもの)</summary>
        private static readonly ModelCamera[] EncoderModels =
        {
            ModelCamera.MC_HCE481, ModelCamera.MC_HCE48x,
            ModelCamera.MC_GXE500_1, ModelCamera.MC_GXE500_2, ModelCamera.MC_GXE500_3, ModelCamera.MC_GXE500_4, ModelCamera.MC_GXE500,
        };
        /// <summary>
        /// 機種ごとの行(種別, 機種, このバージョンから, 定義)。表にないカメラはMPEG(1.00〜)/H.264(1.40〜)、
        /// BBカメラはCameraBB。
        /// </summary>
        private static readonly ModelRow[] ModelTable =
        {
            new ModelRow(eSaDeviceKinds.DevCamera, (int)ModelCamera.MC_NF28X, "1.00", SetCameraJpeg),
            new ModelRow(eSaDeviceKinds.DevCamera, (int)ModelCamera.MC_NP24X, "1.20", SetCameraJpeg),
            new ModelRow(eSaDeviceKinds.DevCamera, (int)ModelCamera.MC_NP100X, "1.20", SetCameraJpeg),
            new ModelRow(eSaDeviceKinds.DevCamera, (int)ModelCamera.MC_NS202, "1.00", SetCameraMpeg),
            new ModelRow(eSaDeviceKinds.DevCamera, (int)ModelCamera.MC_NS202A, "2.00", SetCameraMpeg),
            new ModelRow(eSaDeviceKinds.DevCamera, (int)ModelCamera.MC_NW484, "1.00", SetCameraMpeg),
            new ModelRow(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND300, "4.60", SetRecorder),
            new ModelRow(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND300A, "4.60", SetRecorder),
            new ModelRow(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND200, "2.20", SetRecorder),
            new ModelRow(eSaDeviceKinds.DevRecorder, (int)ModelRecorder.MR_ND400, "1.10", SetRecorder),
            new ModelRow(eSaDeviceKinds.DevDecoder, (int)ModelDecoder.GXD400, "1.00", SetDecoder),
            new ModelRow(eSaDeviceKinds.SA_DEV_KIND_COMMON, 0, "0.00", SetCommon),
        };

        /// <summary>
        /// Static field initialisers run in textual order, so this must stay below ModelTable,
        /// EncoderModels and all the Set fields; placed earlier, CreateRows would read them as
        /// null. The list is shared across callers and guarded by lock(s_rows).
        /// </summary>
        private static readonly List<ModelRow> s_rows = CreateRows();

        private static List<ModelRow> CreateRows()
        {
            // ModelTable is copied into a new list, so RemoveModel alters only s_rows and never
            // the declared array.
            List<ModelRow> rows = new List<ModelRow>(ModelTable);
            // Camera model numbers run from 0 up to, but not including, NoOfCameraModels.
            for (int model = 0; model < (int)ModelCamera.NoOfCameraModels; model++)
            {
                // Models listed in ModelTable keep only their listed rows; default rows are added
                // only when no camera row exists.
                if (!HasRow(rows, eSaDeviceKinds.DevCamera, model))
                {
                    if (DeviceInfoBasic.IsModelCameraBB((ModelCamera)model))
                    {
                        // A BB camera gets one row from "1.00", so every version resolves to
                        // SetCameraBB.
                        rows.Add(new ModelRow(eSaDeviceKinds.DevCamera, model, "1.00", SetCameraBB));
                    }
                    else
                    {
                        // Other cameras get two rows. Versions below 1.40 resolve to
                        // SetCameraMpeg; "1.40", "1.4" or later resolve to SetCameraH264, and
                        // FindVersion.Latest returns the H.264 set.
                        rows.Add(new ModelRow(eSaDeviceKinds.DevCamera, model, "1.00", SetCameraMpeg));
                        rows.Add(new ModelRow(eSaDeviceKinds.DevCamera, model, "1.40", SetCameraH264));
                    }
                }
                // Encoder rows use kind DevEncoder and are added independently of the camera
                // check, so a model number can have both camera and encoder rows.
                if (IsEncoderModel((ModelCamera)model))
                {
                    rows.Add(new ModelRow(eSaDeviceKinds.DevEncoder, model, "1.00", SetEncoder));
                }
            }
            for (int model = 0; model < (int)ModelRecorder.NoOfRecorderModels; model++)
            {
                // Recorders without a ModelTable row, such as NV200, get SetRecorder from "1.00".
                if (!HasRow(rows, eSaDeviceKinds.DevRecorder, model))
                {
                    rows.Add(new ModelRow(eSaDeviceKinds.DevRecorder, model, "1.00", SetRecorder));
                }
            }
            for (int model = 0; model < (int)ModelMNO.NoOfMnoCount; model++)
            {
                // ModelTable has no MNO rows, so every MNO model gets exactly one row, added
                // unconditionally.
                rows.Add(new ModelRow(eSaDeviceKinds.DevMNO, model, "1.00", SetMno));
            }
            return rows;
        }

        /// <summary>
        /// Exact match on kind and model number, scanning every row.
        /// </summary>
        private static bool HasRow(List<ModelRow> rows, eSaDeviceKinds kind, int model)
        {
            return rows.Exists(r => r.Kind == kind && r.ModelNo == model);
        }

        #endregion

        #region 検索
        /// <summary>
        /// Checks membership in the NwdrModels array only; s_rows is not consulted, so RemoveModel
        /// has no effect on the result.
        /// </summary>
        internal static bool IsNwdrModel(ModelRecorder model)
        {
            return 0 <= System.Array.IndexOf(NwdrModels, model);
        }

        /// <summary>
        /// Called by CreateRows during type initialisation, which is one reason EncoderModels must
        /// be declared above s_rows.
        /// </summary>
        internal static bool IsEncoderModel(ModelCamera model)
        {
            return 0 <= System.Array.IndexOf(EncoderModels, model);
        }

        /// <summary>
        /// Locks s_rows so the check cannot run while RemoveModel is changing the list.
        /// </summary>
        internal static bool HasModel(eSaDeviceKinds kind, int modelNo)
        {
            lock (s_rows)
            {
                return HasRow(s_rows, kind, modelNo);
            }
        }

        /// <summary>カメラ機種の最新定義(表にない機種は最新のカメラ定義)</summary>
        internal static PropertySet FindLatestCameraSet(int modelNo)
        {
            // Asks for the newest set, ignoring the version string.
            PropertySet set = null;
            if (!SADeviceProperty.IsSuccess(FindPropertySet(eSaDeviceKinds.DevCamera, modelNo, SADeviceProperty.FindVersion.Latest, null, ref set)))
            {
                // When the camera model has no rows, for example after RemoveModel, the H.264
                // camera set is returned instead of null.
                set = SetCameraH264;
            }
            return set;
        }

        /// <summary>
        /// Removes every row for the kind and model. Because s_rows is built only once, the model
        /// stays unsupported for the life of the process, and FindPropertySet then returns
        /// RET_NOT_SUPPORT_MODEL for it.
        /// </summary>
        internal static void RemoveModel(eSaDeviceKinds kind, int modelNo)
        {
            lock (s_rows)
            {
                s_rows.RemoveAll(r => r.Kind == kind && r.ModelNo == modelNo);
            }
        }

        /// <summary>種別・機種・バージョンから定義を選びます。</summary>
        internal static int FindPropertySet(eSaDeviceKinds kind, int modelNo, SADeviceProperty.FindVersion findVersion, string version, ref PropertySet set)
        {
            // The matching rows are copied under the lock, so the sort and search below work on a
            // private list and never touch s_rows.
            List<ModelRow> rows;
            lock (s_rows)
            {
                rows = s_rows.FindAll(r => r.Kind == kind && r.ModelNo == modelNo);
            }
            if (0 == rows.Count)
            {
                // No row for this kind and model; set is left unchanged.
                return SADeviceProperty.RET_NOT_SUPPORT_MODEL;
            }
            // Sorted from the oldest FromVersion to the newest, so the last row is the newest and
            // the loop below ends on the newest row whose start is not after the version.
            rows.Sort((a, b) => CompareVersion(a.FromVersion, b.FromVersion));

            if (SADeviceProperty.FindVersion.Latest == findVersion)
            {
                // Latest ignores the version string entirely.
                set = rows[rows.Count - 1].Set;
                return SADeviceProperty.RET_OK;
            }

            ModelRow found = null;
            // For a non-BB camera with rows at 1.00 and 1.40, "V1.38" matches only the 1.00 row
            // and gives SetCameraMpeg, while "1.4" also matches 1.40 and gives SetCameraH264.
            if (IsVersion(version))
            {
                foreach (ModelRow row in rows)
                {
                    if (0 <= CompareVersion(version, row.FromVersion))
                    {
                        found = row;
                    }
                }
            }
            if (null == found)
            {
                // FindVersion.Yes makes an unparsable version, or one older than every row, an
                // error.
                if (SADeviceProperty.FindVersion.Yes == findVersion)
                {
                    return SADeviceProperty.RET_NOT_SUPPORT_VERSION;
                }
                // Any other mode falls back to the oldest row, so an unknown or missing version
                // gets the earliest definition.
                found = rows[0];
            }
            set = found.Set;
            return SADeviceProperty.RET_OK;
        }

        /// <summary>バージョン文字列か("V1.40", "1.40.02" など)</summary>
        internal static bool IsVersion(string version)
        {
            // Null, empty, "V", "abc" and "1..2" are not versions, while "V1.40" and "1.40.02"
            // are.
            return 0 < ParseVersion(version).Length;
        }

        /// <summary>数字の並びとして比べます(1.4 と 1.40 は同じ)</summary>
        internal static int CompareVersion(string a, string b)
        {
            // Missing trailing parts count as 0, so "1.4" and "1.40.0" compare equal, and "2" is
            // greater than "1.99". An unparsable string gives an empty array and therefore
            // compares equal to "0.00".
            int[] va = ParseVersion(a);
            int[] vb = ParseVersion(b);
            for (int i = 0; i < Math.Max(va.Length, vb.Length); i++)
            {
                int x = (i < va.Length) ? va[i] : 0;
                int y = (i < vb.Length) ? vb[i] : 0;
                if (x != y)
                {
                    return x.CompareTo(y);
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the numeric parts, or an empty array when the text is empty or any part is not a
        /// plain number.
        /// </summary>
        private static int[] ParseVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                // Null and empty strings give no parts, which IsVersion reads as not a version.
                return new int[0];
            }
            // 先頭の数字と . だけを見る("V1.40(E)" は 1.40)
            string text = version.Trim().TrimStart('V', 'v');
            int length = 0;
            // Stops at the first character that is neither a digit nor '.', so any suffix after
            // the numbers is ignored.
            while (length < text.Length && (char.IsDigit(text[length]) || '.' == text[length]))
            {
                length++;
            }
            // A trailing dot is dropped, so "1.40." reads as "1.40". An empty part, as in "1..2"
            // or ".5", fails the parse below and rejects the whole string.
            string[] parts = text.Substring(0, length).TrimEnd('.').Split('.');
            List<int> numbers = new List<int>();
            for (int i = 0; i < parts.Length; i++)
            {
                int n;
                // NumberStyles.None rejects signs and spaces within a part.
                if (!int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out n))
                {
                    return new int[0];
                }
                // 小数点以下は桁をそろえて比べる(1.4 = 1.40)
                if (1 == i && 1 == parts[i].Length)
                {
                    // Only a one-digit second part is scaled. "1.4.5" becomes 1, 40, 5, while
                    // "1.40.02" becomes 1, 40, 2, because its later parts keep their plain values.
                    n *= 10;
                }
                numbers.Add(n);
            }
            return numbers.ToArray();
        }
        #endregion
    }
}
