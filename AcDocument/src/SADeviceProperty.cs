/*
 * Holds one device's settings as values keyed by property ID. The allowed IDs, defaults, types and
 * ranges come from a property set chosen by device kind, model and firmware version.
 * CreateInstance looks up that set and builds a PropRecorder, a PropCamera or the base class
 * depending on the set's kind; the constructor then stores one default per storage slot. Reads and
 * writes go through the set's definition for the ID. Some IDs are bound to the ModelNo, Version,
 * SerialNo and login properties instead of the store, array IDs hold an object[], and incoming
 * values pass through the definition's conversion. Results are reported as packed return codes
 * that are tested with IsSuccess.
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
    /// 機器プロパティ。プロパティIDで値を持つ。持てるIDと値の範囲は機器種別・機種・ファームバージョンで決まる
    /// (SADevicePropertyTable)。
    /// </summary>
    public class SADeviceProperty
    {
        #region 列挙
        /// <summary>機器の状態</summary>
        public enum DeviceStates
        {
            Normal = 0,
            InvalidDevice,
            IpAddressError,
            BadParameter,
            ModelError,
            VersionError,
            Unknown,
            ConditionalOk,
            SA_DEV_STATE_NO_CONNECT,
            DATA_INVALID,
            BAD_PROPERTY,
            DEVICE_STATE_NO_RESPONSE,
        }

        /// <summary>作成種別(名前がCSVに書かれる)</summary>
        public enum CreateTypes
        {
            /// <summary>
            /// These names are what gets written, so renaming a member changes the written text.
            /// </summary>
            UserEdit = 0,
            Downloaded,
            UserSimpleSpecialSave,
        }

        /// <summary>CreateInstanceでのバージョンの選び方</summary>
        public enum FindVersion
        {
            /// <summary>機器が返したバージョン。対応最低バージョン未満は失敗。</summary>
            Yes = 0,
            /// <summary>ファイルに書かれたバージョン。合う定義がなければ最も古い定義。</summary>
            File,
            /// <summary>最新の定義。</summary>
            Latest,
        }

        /// <summary>ModelNoと比べる機種番号</summary>
        public enum Model
        {
            /// <summary>
            /// Aliases the recorder model MR_NV200 so that ModelNo can be compared with it after an
            /// int cast.
            /// </summary>
            ModelVlog = ModelRecorder.MR_NV200,
        }

        /// <summary>カメラ(とデコーダ)のプロパティID</summary>
        public enum PropertyTypes
        {
            ModelName = 0,
            CameraTitle = 1,
            Version = 2,
            SerialNo = 3,
            IpAddrInfo = 5,
            Network = 6,
            AllowedIpAddress = 7,
            UserName = 9,
            Password = 14,
            PerceptionAlarm = 15,
            AutoIlluminationCorrect = 16,
            ImageCaptureMode = 21,
            HighspeedResponse = 24,
            AutoColorCorrect = 25,
            MpegBitRate = 26,
            MpegCaptureSize = 27,
            MpegImageQuality = 28,
            MpegTransmissionPriority = 29,
            MpegFrameRate = 30,
            MpegRefreshInterval = 31,
            MpegInternetMode = 32,
            MpegVMode = 33,
            MpegMaxBitRate = 34,
            MpegVMultiPort = 35,
            MpegAMultiPort = 36,
            MpegVMultiaddr = 37,
            VmTtl = 38,
            MpegVMcastPort = 40,
            Mpeg2InternetMode = 41,
            Mpeg2CaptureSize = 42,
            Mpeg2TransmissionPriority = 43,
            Mpeg2FrameRate = 44,
            Mpeg2BitRate = 45,
            Mpeg2ImageQuality = 46,
            Mpeg2RefreshInterval = 47,
            Mpeg2VMode = 48,
            Mpeg2MaxBitRate = 49,
            Mpeg2VMultiPort = 50,
            Mpeg2AMultiPort = 51,
            MpegAMultiaddr = 52,
            AmTtl = 54,
            MpegAMcastPort = 55,
            RefImgRec = 56,
            RefImgComp = 57,
            AudioMode = 58,
            AlarmEnableAlarmVmd = 59,
            AlarmEnableAlarmVmdArea1 = 60,
            AlarmVmdArea = 61,
            AlarmVmdSensitivity = 62,
            AlarmLedBlinkVmd = 63,
            AlarmExOutVmd = 65,
            AlarmDirectRelayVmd = 66,
            AutoglobVmd = 67,
            StreamChg = 69,
            StrmSchedule = 70,
            AlarmNoticeInformationList = 71,
        }

        /// <summary>PropertyTypesの別名(VMD動作検知情報付加)</summary>
        public enum PropertyType
        {
            /// <summary>
            /// Its value 64 fills the gap between AlarmLedBlinkVmd (63) and AlarmExOutVmd (65) in
            /// PropertyTypes.
            /// </summary>
            P_0100_N_POST = 64,
        }

        /// <summary>PropertyTypesの別名</summary>
        public enum eIndex
        {
            /// <summary>
            /// These aliases share their numeric values with PropertyTypes, so either name finds
            /// the same definition.
            /// </summary>
            IPADDR = PropertyTypes.IpAddrInfo,
            TITLE = PropertyTypes.CameraTitle,
        }

        /// <summary>エンコーダのプロパティID</summary>
        public enum ePropertyTypes
        {
            TYPE_BASIC_MODEL = 0,
            TYPE_BASIC_CAMERATITLE = 1,
            TYPE_BASIC_VERSION = 2,
            TYPE_BASIC_SERIALNO = 3,
            TYPE_NETWORK_IPADDR_DHCP = 100,
            /// <summary>
            /// Members without explicit values count up from the last one: IPADDR_V4 is 101 through
            /// MACADDRESS 105, the RTSP ports are 110 to 121, the alarm descriptions are 140 to
            /// 144, and HTTPPASSWORD is 151.
            /// </summary>
            TYPE_NETWORK_IPADDR_V4,
            TYPE_NETWORK_SUBNETMASK,
            TYPE_NETWORK_DEFAULTGATEWAY,
            TYPE_NETWORK_HTTPPORT,
            TYPE_NETWORK_MACADDRESS,
            TYPE_RTSP_PORT_1 = 110,
            TYPE_RTSP_PORT_2,
            TYPE_RTSP_PORT_3,
            TYPE_RTSP_PORT_4,
            TYPE_RTSP_PORT_5,
            TYPE_RTSP_PORT_6,
            TYPE_RTSP_PORT_7,
            TYPE_RTSP_PORT_8,
            TYPE_RTSP_PORT_9,
            TYPE_RTSP_PORT_10,
            TYPE_RTSP_PORT_11,
            TYPE_RTSP_PORT_12,
            TYPE_MPEG4_MULTICAST_ADDR = 130,
            TYPE_RTSP_UDP_PORT,
            TYPE_RTSP_TTL,
            TYPE_ALARM_DESCRIPTION_A1 = 140,
            TYPE_ALARM_DESCRIPTION_A2,
            TYPE_ALARM_DESCRIPTION_A3,
            TYPE_ALARM_DESCRIPTION_A4,
            TYPE_ALARM_DESCRIPTION_A5,
            TYPE_HTTPUSERNAME = 150,
            TYPE_HTTPPASSWORD,
        }

        /// <summary>共通設定(レコーダ共通CSV)のプロパティID</summary>
        public enum ePropertyType
        {
            DEV_COM_DAT_LINESPEED = 0,
            DEV_COM_DAT_NTP_SVR,
            DEV_COM_DAT_NTP_INTERVAL,
            DEV_COM_DAT_TIMEZONE,
            DEV_COM_DAT_VIEW_TIME,
            DEV_COM_DAT_VIEW_DATE,
            DEV_COM_DAT_SUMMER_SWITCH,
        }
        #endregion

        #region 戻り値
        /// <summary>
        /// The success class is the AcDocument base of the error-range enum, and the error class is
        /// that base plus one.
        /// </summary>
        private const int RET_CLASS_OK = (int)eRetValErrClassRange.AcDocument;
        private const int RET_CLASS_ERR = (int)eRetValErrClassRange.AcDocument + 1;

        /// <summary>
        /// The class goes in the upper 16 bits and the detail in the lower; the detail must fit in
        /// 16 bits to leave the class intact.
        /// </summary>
        internal static int MakeDllRetCode(int nRetClass, int nRetDetail)
        {
            return ((nRetClass << 16) | nRetDetail);
        }

        /// <summary>
        /// RET_OK uses the success class for both halves. The error codes use the error class with
        /// details from the base plus 1 to the base plus 5, so with base B, RET_INVALID_VALUE is
        /// ((B+1) &lt;&lt; 16) | (B+5).
        /// </summary>
        internal static readonly int RET_OK = MakeDllRetCode(RET_CLASS_OK, RET_CLASS_OK);
        internal static readonly int RET_BAD_PARAMETER = MakeDllRetCode(RET_CLASS_ERR, RET_CLASS_OK + 1);
        internal static readonly int RET_NOT_SUPPORT_MODEL = MakeDllRetCode(RET_CLASS_ERR, RET_CLASS_OK + 2);
        internal static readonly int RET_NOT_SUPPORT_VERSION = MakeDllRetCode(RET_CLASS_ERR, RET_CLASS_OK + 3);
        internal static readonly int RET_NOT_SUPPORT_PROPERTY = MakeDllRetCode(RET_CLASS_ERR, RET_CLASS_OK + 4);
        internal static readonly int RET_INVALID_VALUE = MakeDllRetCode(RET_CLASS_ERR, RET_CLASS_OK + 5);

        /// <summary>成否。上位16bitがAcDocumentのクラス(19000)なら成功。</summary>
        public static bool IsSuccess(int nRetCode)
        {
            // The cast to uint makes the shift bring in zeros, so a negative code still yields a
            // 16-bit class. Only the class is compared, so any detail with the success class
            // counts as success.
            return RET_CLASS_OK == (int)((uint)nRetCode >> 16);
        }
        #endregion

        #region 静的: 生成・機種
        /// <summary>最新の定義で機器プロパティを作成します。</summary>
        public static int CreateInstance(eSaDeviceKinds deviceKind, int modelNo, ref SADeviceProperty deviceProperty)
        {
            // The version is null, so Version keeps the empty string set by the constructor.
            return CreateInstance(deviceKind, modelNo, FindVersion.Latest, null, ref deviceProperty);
        }

        /// <summary>機種とバージョンに合う定義で機器プロパティを作成します。</summary>
        public static int CreateInstance(eSaDeviceKinds deviceKind, int modelNo, FindVersion findVersion, string version, ref SADeviceProperty deviceProperty)
        {
            SADevicePropertyTable.PropertySet set = null;
            // A failing lookup code is passed back unchanged, and deviceProperty is left
            // untouched.
            int ret = SADevicePropertyTable.FindPropertySet(deviceKind, modelNo, findVersion, version, ref set);
            if (!IsSuccess(ret))
            {
                return ret;
            }

            SADeviceProperty prop;
            // The class is chosen by the set's kind, not by the deviceKind argument. Cameras and
            // encoders share PropCamera, and any other kind gets the base class.
            switch (set.Kind)
            {
                case eSaDeviceKinds.DevRecorder: prop = new PropRecorder(set, modelNo); break;
                case eSaDeviceKinds.DevCamera:
                case eSaDeviceKinds.DevEncoder: prop = new PropCamera(set, modelNo); break;
                default: prop = new SADeviceProperty(set, modelNo); break;
            }
            // Version is overwritten only when one is given; otherwise it stays empty.
            if (!string.IsNullOrEmpty(version))
            {
                prop.Version = version;
            }
            deviceProperty = prop;
            return RET_OK;
        }

        /// <summary>機種を作成対象から外します。</summary>
        public static void RemoveModel(eSaDeviceKinds deviceKind, int modelNo)
        {
            SADevicePropertyTable.RemoveModel(deviceKind, modelNo);
        }

        /// <summary>ネットワークディスクレコーダの機種か(作成対象から外された機種は偽)</summary>
        public static bool IsNwdrModel(ModelRecorder model)
        {
            // A recorder model counts only if it is an NWDR model and the table still has it, so
            // RemoveModel makes it stop counting.
            return SADevicePropertyTable.IsNwdrModel(model)
                && SADevicePropertyTable.HasModel(eSaDeviceKinds.DevRecorder, (int)model);
        }

        /// <summary>ビデオエンコーダの機種か</summary>
        public static bool IsEncoderModel(ModelCamera model)
        {
            return SADevicePropertyTable.IsEncoderModel(model);
        }

        /// <summary>
        /// 文言から選択肢の表示文字列を作ります。WordingCtrlの読込後に呼びます。
        /// </summary>
        public static void CreateStaticVariableData(WordingCtrl wordingCtrl)
        {
            // The option display texts are built from the loaded wording, which is why this must
            // run after WordingCtrl has been read.
            OptionText.Create(wordingCtrl);
        }
        #endregion

        #region 内部データ
        /// <summary>
        /// Fixed at construction; every support check, conversion and range rule goes through this
        /// set.
        /// </summary>
        private readonly SADevicePropertyTable.PropertySet m_set;
        /// <summary>
        /// Keyed by StoreId, not by property ID, so definitions that share a StoreId share one
        /// slot. An array property stores an object[].
        /// </summary>
        private readonly Dictionary<int, object> m_values = new Dictionary<int, object>();
        /// <summary>
        /// Indexed directly by property ID.
        /// </summary>
        private bool[] m_uploadTargetFlag;
        #endregion

        #region コンストラクタ
        internal SADeviceProperty(SADevicePropertyTable.PropertySet set, int modelNo)
        {
            m_set = set;
            ModelNo = modelNo;
            DeviceStatus = DeviceStates.Normal;
            CreateType = CreateTypes.UserEdit;
            ModelName = string.Empty;
            Version = string.Empty;
            SerialNo = string.Empty;
            LoginAdminUserName = string.Empty;
            LoginAdminPassword = string.Empty;
            SameSubnet = new InfoIpAddr();
            // Sized MaxId + 1, so every ID from 0 to MaxId, including gaps in the numbering, is a
            // valid index.
            m_uploadTargetFlag = new bool[set.MaxId + 1];
            foreach (SADevicePropertyTable.PropertyDefinition def in set.Definitions)
            {
                // The first definition for a StoreId supplies the default; later definitions
                // sharing that slot do not reset it.
                if (!m_values.ContainsKey(def.StoreId))
                {
                    m_values[def.StoreId] = def.CreateDefault();
                }
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Reflects the set's kind, which is also what CreateInstance used to pick the class.
        /// </summary>
        public eSaDeviceKinds DeviceType { get { return m_set.Kind; } }
        public DeviceStates DeviceStatus { get; set; }
        public int ModelNo { get; set; }
        public string ModelName { get; set; }
        public string Version { get; set; }
        public string SerialNo { get; set; }
        public string LoginAdminUserName { get; set; }
        public string LoginAdminPassword { get; set; }
        public InfoIpAddr SameSubnet { get; set; }
        public int SeqNo { get; set; }
        public CreateTypes CreateType { get; set; }

        /// <summary>アップロード対象フラグ(プロパティIDで引く)</summary>
        public bool[] UploadTargetFlag { get { return m_uploadTargetFlag; } }
        #endregion

        #region 値の取得・設定
        /// <summary>プロパティIDがこの機器で使えるか</summary>
        public bool IsSupportProperty(int propertyId)
        {
            // Support means only that the set has a definition for the ID; no value is checked.
            return null != m_set.Find(propertyId);
        }

        public bool IsSupportProperty(Enum propertyId)
        {
            // Convert.ToInt32 takes the enum's numeric value, so any of the ID enums above works;
            // for example, eIndex.IPADDR gives 5.
            return IsSupportProperty(Convert.ToInt32(propertyId, CultureInfo.InvariantCulture));
        }

        /// <summary>値を返します(配列プロパティは要素0)。非対応IDはnull。</summary>
        public object GetValue(int propertyId)
        {
            return GetValue(propertyId, 0);
        }

        public object GetValue(Enum propertyId)
        {
            return GetValue(Convert.ToInt32(propertyId, CultureInfo.InvariantCulture));
        }

        /// <summary>配列プロパティの要素を返します。非対応ID・範囲外はnull。</summary>
        public object GetValue(int propertyId, int index)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            // ItemCount is the element count (1 for a non-array), so a non-array accepts only
            // index 0.
            if (null == def || index < 0 || index >= def.ItemCount)
            {
                return null;
            }
            // Bound IDs read the live properties and never the store, so setting the property
            // directly and calling SetValue change the same data.
            switch (def.Binding)
            {
                case SADevicePropertyTable.Bindings.ModelNo: return ModelNo;
                case SADevicePropertyTable.Bindings.Version: return Version;
                case SADevicePropertyTable.Bindings.SerialNo: return SerialNo;
                case SADevicePropertyTable.Bindings.LoginAdminUserName: return LoginAdminUserName;
                case SADevicePropertyTable.Bindings.LoginAdminPassword: return LoginAdminPassword;
            }
            object stored = m_values[def.StoreId];
            // Count > 0 marks an array, whose slot holds an object[].
            return (0 < def.Count) ? ((object[])stored)[index] : stored;
        }

        /// <summary>値を設定します。非対応IDや型の合わない値は例外。</summary>
        public void SetValue(int propertyId, object value)
        {
            SetValue(propertyId, 0, value);
        }

        public void SetValue(Enum propertyId, object value)
        {
            SetValue(Convert.ToInt32(propertyId, CultureInfo.InvariantCulture), value);
        }

        public void SetValue(int propertyId, int index, object value)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            // Unlike the text conversions, which return codes, this method throws for an
            // unsupported ID.
            if (null == def)
            {
                throw new ArgumentException("property is not supported: " + propertyId);
            }
            if (index < 0 || index >= def.ItemCount)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            // The value is converted before anything is stored; an exception from ConvertIn or
            // from the casts below leaves the earlier value in place.
            object converted = def.ConvertIn(value);
            switch (def.Binding)
            {
                // A definition bound to ModelNo must convert to int, and the string-bound ones to
                // string, or the cast throws.
                case SADevicePropertyTable.Bindings.ModelNo: ModelNo = (int)converted; return;
                case SADevicePropertyTable.Bindings.Version: Version = (string)converted; return;
                case SADevicePropertyTable.Bindings.SerialNo: SerialNo = (string)converted; return;
                case SADevicePropertyTable.Bindings.LoginAdminUserName: LoginAdminUserName = (string)converted; return;
                case SADevicePropertyTable.Bindings.LoginAdminPassword: LoginAdminPassword = (string)converted; return;
            }
            if (0 < def.Count)
            {
                ((object[])m_values[def.StoreId])[index] = converted;
            }
            else
            {
                m_values[def.StoreId] = converted;
            }
        }

        /// <summary>値が範囲内(選択肢内)か</summary>
        public bool IsValidPropertyValue(int propertyId, int value)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            // Returns false for an unsupported ID. This instance is passed along to the
            // definition's check.
            return (null != def) && def.IsValidValue(value, this);
        }

        public bool IsValidPropertyValue(Enum propertyId, int value)
        {
            return IsValidPropertyValue(Convert.ToInt32(propertyId, CultureInfo.InvariantCulture), value);
        }

        /// <summary>文字列が値として正しいか(文字列プロパティは長さ・使える文字)</summary>
        public bool IsValidPropertyString(int propertyId, string text)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            if (null == def || null == text)
            {
                return false;
            }
            // A text property is checked by its length and character rules; other kinds are
            // parsed, and the parsed value is discarded.
            if (SADevicePropertyTable.ValueKinds.Text == def.Kind)
            {
                return def.IsValidText(text);
            }
            object value;
            return def.TextToValue(text, this, out value);
        }

        /// <summary>配列の要素数(配列でなければ1、非対応は0)</summary>
        public int GetMaximumPropertyItemCount(int propertyId)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            // 0 for an unsupported ID keeps it apart from a single value, which reports 1.
            return (null == def) ? 0 : def.ItemCount;
        }

        public int GetMaximumPropertyItemCount(Enum propertyId)
        {
            return GetMaximumPropertyItemCount(Convert.ToInt32(propertyId, CultureInfo.InvariantCulture));
        }

        /// <summary>プロパティの属性(配列か、VMD領域の範囲)</summary>
        public int GetPropertyAttribute(int propertyId, ref DevicePropertyAttribute attribute)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            if (null == def)
            {
                return RET_NOT_SUPPORT_PROPERTY;
            }
            // A new attribute object replaces the caller's only on success; on failure the
            // caller's object is untouched.
            attribute = new DevicePropertyAttribute();
            attribute.Attribute = (0 < def.Count) ? DevicePropertyAttribute.Attributes.Arrangement : DevicePropertyAttribute.Attributes.Single;
            if (SADevicePropertyTable.ValueKinds.VmdArea == def.Kind)
            {
                attribute.PosTopLeft = new Point(0, 0);
                // The VMD area range runs from (0, 0) to the definition's Max and Max2.
                attribute.PosBottomRight = new Point(def.Max, def.Max2);
            }
            return RET_OK;
        }
        #endregion

        #region 文字列変換
        /// <summary>値の表示文字列(配列は要素0)。非対応IDは「設定なし」の文言。</summary>
        public string GetValueToString(int propertyId)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            if (null == def)
            {
                // An unsupported ID gives the placeholder text instead of an error.
                return OptionText.NotSetText;
            }
            // For an array property, GetValue returns element 0.
            return def.ValueToText(GetValue(propertyId), this);
        }

        /// <summary>
        /// 配列プロパティは要素indexの表示文字列。配列でないプロパティでは、int引数を変換する値として扱います
        /// (共通設定のようにプロパティの外にある値を文字列にする使い方)。
        /// </summary>
        public string GetValueToString(int propertyId, int index)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            if (null == def)
            {
                return OptionText.NotSetText;
            }
            // The index is used as the value only for a non-array, unbound, integer-valued
            // definition. For example, index 3 for a common setting converts the number 3, not the
            // stored value. In every other case an out-of-range index makes GetValue return null,
            // which is then passed to ValueToText.
            if (0 == def.Count && SADevicePropertyTable.Bindings.None == def.Binding && def.IsIntegerValued)
            {
                return def.ValueToText(index, this);
            }
            return def.ValueToText(GetValue(propertyId, index), this);
        }

        /// <summary>指定値の表示文字列</summary>
        public string GetValueToString(int propertyId, object value)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            if (null == def)
            {
                return OptionText.NotSetText;
            }
            // ConvertIn runs first, so a value of the wrong type fails here just as it does in
            // SetValue.
            return def.ValueToText(def.ConvertIn(value), this);
        }

        /// <summary>文字列を値に変換します(数値の範囲・選択肢を確認。文字列の規則はIsValidPropertyString)。</summary>
        public int GetStringToValue(int propertyId, string text, ref object value)
        {
            SADevicePropertyTable.PropertyDefinition def = m_set.Find(propertyId);
            if (null == def)
            {
                return RET_NOT_SUPPORT_PROPERTY;
            }
            // Support is checked before the null test, so an unsupported ID with null text reports
            // not-supported.
            if (null == text)
            {
                return RET_BAD_PARAMETER;
            }
            object result;
            if (!def.TextToValue(text, this, out result))
            {
                return RET_INVALID_VALUE;
            }
            // value is assigned only on success; every failure leaves the caller's value
            // unchanged.
            value = result;
            return RET_OK;
        }
        #endregion
    }
}
