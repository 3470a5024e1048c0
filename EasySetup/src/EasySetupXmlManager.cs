/*
 * Reads the EasySetup settings file from the application data folder and hands single settings to
 * callers: default device accounts, network timing values, supported model lists, initial device
 * property values, device time zone and icon names, and the process and camera-registration modes.
 * The class builds on XmlDoc. Constructing it fixes the file path, and Load must then be called
 * once; after that, every getter runs an XPath lookup under //xml_data/EasySetup against the
 * loaded document. Nearly every getter follows the same steps: find a section node, find a child,
 * read its text, convert it, and report success as a bool with the value in a ref argument.
 * Missing nodes give false, and most getters also catch exceptions, log them and return false.
 * Number settings fall back to fixed values when the text cannot be read, while the time zone and
 * icon lookups scan child elements by their text and return the name of the element that matched.
 */
using System;
using System.Text;
using System.Diagnostics;
using Lorvolin.Bus.AdminConsole.AcFileIO;             // Xmlファイル操作ライブラリ
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin; // レコメン共通ライブラリ

namespace EasySetup
{
    /// <summary>
    /// EasySetup用のXMLファイルの操作を行うクラス．本クラスはXmlDocクラスを継承しています．
    /// </summary>
    class EasySetupXmlManager : XmlDoc
    {
        //--------------------------------
        // 定数値

        // 定数値 : ファイル情報
        private readonly string FileNameXML = string.Empty;

        // 定数値 : Default管理者アカウントノード
        private const string DEFAULT_SYSTEMADMIN_USERNAME = "ADMIN";
        private const string DEFAULT_SYSTEMADMIN_PASSWORD = "12345";

        // 定数値 : ノードを区切る要素
        private const string NodeNameSeparator = "/";

        // 定数値 : XMLファイルのノード名 : ルート
        private const string NodeNameTop = "//xml_data/EasySetup";

        // 定数値 : XMLファイルのノード名 : Account関係
        private const string NodeNameAccount = "Account";

        // 定数値 : XMLファイルのノード名 : Network関係
        private const string NodeNameNetwork = "Network";
        /// <summary>
        /// Child element names read from the Network section. Each number getter below pairs one of
        /// these with its own fallback value, which is used when the text cannot be converted.
        /// </summary>
        private const string NodeNameSwitchDetectTime = "SwitchDetectTime";
        private const string NodeNameDeviceDetectTime = "DeviceDetectTime";
        private const string NodeNameDeviceCheckTime = "DeviceCheckTime";
        private const string NodeNameRebootIntervalTime = "RebootIntervalTime";
        /// <summary>
        /// SupportModels is looked up directly under //xml_data/EasySetup and not under Network,
        /// even though it is grouped with the Network names here.
        /// </summary>
        private const string NodeNameSupportModels = "SupportModels";
        private const string NodeNameSetIPAddressTime = "SetIPAddressTime";
        private const string NodeNameReTryCount = "ReTryCount";
        /// <summary>
        /// Process is a section of its own directly under //xml_data/EasySetup; the value itself
        /// sits in its ProcessMode child.
        /// </summary>
        private const string NodeNameProcess = "Process";
        /// <summary>
        /// Despite its name, this is the section element CamRegist; the value lives in the child
        /// named by StrNodeCamRegistPoint, giving //xml_data/EasySetup/CamRegist/CamRegistPoint.
        /// </summary>
        private const string NodeNameCamRegistPoint = "CamRegist";
        /// <summary>
        /// Both wait-time elements are children of the Network section, like the detect and check
        /// times above.
        /// </summary>
        private const string NodeNameWaitTimePluralsSwitch = "WaitTimePluralsSwitch";
        private const string NodeNameWaitTimeBootCamera = "WaitTimeBootCamera";

        // 定数値 : XMLファイルのノード名 : ユーザ名
        private const string StrNodeUserNameMNO = "DefaultSwitchUserName";
        /// <summary>
        /// User-name elements, one for each device kind, all looked up as children of the Account
        /// section.
        /// </summary>
        private const string StrNodeUserNameRecorder = "DefaultRecorderUserName";
        private const string StrNodeUserNameCameraiPRO = "DefaultCameraUserNameiPRO";
        private const string StrNodeUserNameCameraBB = "DefaultCameraUserNameBB";

        // 定数値 : XMLファイルのノード名 : パスワード
        private const string StrNodeUserPasswordMNO = "DefaultSwitchPassword";
        /// <summary>
        /// Password elements that sit beside the user names in the Account section. Their InnerText
        /// is handed back exactly as stored, with no conversion in this class.
        /// </summary>
        private const string StrNodeUserPasswordRecorder = "DefaultRecorderPassword";
        private const string StrNodeUserPasswordCameraiPRO = "DefaultCameraPasswordiPRO";
        private const string StrNodeUserPasswordCameraBB = "DefaultCameraPasswordBB";

        // 定数値 : XMLファイルのノード名 : モデル名
        private const string StrNodeModelMNO = "MNO";
        /// <summary>
        /// Device-kind element names, used both under SupportModels and under
        /// DeviceProperty/Initial, so they must match the element names in both places in the file.
        /// </summary>
        private const string StrNodeModelRecorder = "Recorder";
        private const string StrNodeModelCamera = "Camera";
        private const string StrNodeModelDecoder = "Decoder";
        private const string StrNodeModelEncoder = "Encoder";

        // 定数値 : XMLファイルのノード名 : デバイスプロパティ
        private const string StrNodeDeviceProperty = "DeviceProperty";
        /// <summary>
        /// Sits between DeviceProperty and the device-kind node, e.g.
        /// //xml_data/EasySetup/DeviceProperty/Initial/Recorder.
        /// </summary>
        private const string StrNodeInitial = "Initial";                    // 初期値ノード名

        /// <summary>
        /// Recorder model nodes under DeviceProperty/Initial/Recorder; the recorder time zone
        /// lookup picks one of these three from four accepted model numbers.
        /// </summary>
        private const string StrNodeRecorderND200 = "ND200";                // RecorderNode
        private const string StrNodeRecorderND300 = "ND300";                // RecorderNode
        private const string StrNodeRecorderND400 = "ND400";                // RecorderNode

        /// <summary>
        /// Camera group nodes, used both under DeviceProperty/Initial/Camera for time zones and
        /// under DeviceIcon/Camera for icons. Every camera model is mapped to one of these two.
        /// </summary>
        private const string StrNodeCameraIPRO = "IPROCam";                 // CameraNode
        private const string StrNodeCameraBB = "BBCam";                     // CameraNode

        /// <summary>
        /// Under DateTime, the TimeZone element holds template children whose element names must
        /// equal eSaTimeZoneKinds names for a lookup to succeed.
        /// </summary>
        private const string StrNodeDateTime = "DateTime";                  //　日時初期設定系
        private const string StrNodeDateTimeTimeZone = "TimeZone";          // タイムゾーンノード名

        // XMLファイルのノード名 : アイコン属性
        private const string StrNodeDeviceIcon = "DeviceIcon";              // 機器アイコンノード名
        /// <summary>
        /// Under IconType, each icon element lists in its text the camera model names that use that
        /// icon.
        /// </summary>
        private const string StrNodeIconType = "IconType";                  // アイコン種類

        /// <summary>
        /// Icon element names accepted by pGetXmlIconInfo; the matching element's name, not its
        /// text, is what the caller receives.
        /// </summary>
        private const string StrNodeIconBoxType = "BoxType";
        private const string StrNodeIconDomeType = "DomeType";

        /// <summary>
        /// Numbered box-type icon names, accepted on the same terms as the plain BoxType name.
        /// </summary>
        private const string StrNodeIconBoxType_01 = "BoxType_01";
        private const string StrNodeIconBoxType_02 = "BoxType_02";

        /// <summary>
        /// Numbered dome-type icon names; each one is checked by exact name in the icon search.
        /// </summary>
        private const string StrNodeIconDomeType_01 = "DomeType_01";
        private const string StrNodeIconDomeType_02 = "DomeType_02";
        private const string StrNodeIconDomeType_03 = "DomeType_03";
        private const string StrNodeIconDomeType_05 = "DomeType_05";
        private const string StrNodeIconDomeType_06 = "DomeType_06";
        private const string StrNodeIconDomeType_07 = "DomeType_07";
        private const string StrNodeIconDomeType_08 = "DomeType_08";

        /// <summary>
        /// Eyeball-type icon names, also checked by exact element name in the icon search.
        /// </summary>
        private const string StrNodeIconEyeBallType_01 = "EyeBallType_01";
        private const string StrNodeIconEyeBallType_02 = "EyeBallType_02";
        private const string StrNodeIconEyeBallType_03 = "EyeBallType_03";

        /// <summary>
        /// Unregistration is both an accepted icon element and the value returned when no icon
        /// element lists the model.
        /// </summary>
        private const string StrNodeIconUnregistration = "Unregistration";
        private const string StrNodeIconCamServer = "CamServer";

        // 定数値 : XMLファイルのノード名 : プロセスモード
        private const string StrNodeProcessMode = "ProcessMode";

        // 定数値 : XMLファイルのノード名 : カメラ登録箇所
        private const string StrNodeCamRegistPoint = "CamRegistPoint";

        //--------------------------------
        // メンバ変数

        // ファイル上の暗号キー
        private string m_strEncKey;

        //--------------------------------
        // public メソッド

        // コンストラクタ
        public EasySetupXmlManager()
        {
            // プロファイルフォルダのパスを作る
            FileNameXML = System.IO.Path.Combine(Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.
                                       DataPath, "EasySetup.xml");
        }

        // コンストラクタ : 暗号キーを設定する場合
        public EasySetupXmlManager(string strEnckey) : this()
        {
            // 暗号キーを保持しておく
            m_strEncKey = strEnckey;
        }

        // XML文章から指定情報を読むメソッド
        public bool Load()
        {
            // Must be called before any getter; every getter queries this loaded document and
            // returns false when its node is missing.
            return base.Load(FileNameXML);
        }

        /// <summary>
        /// String型からInt32型に変換
        /// </summary>
        int ConvertInt32(string strValue, int nDefaulValue)
        {
            // Convert.ToInt32 parses with the current culture's integer rules: surrounding white
            // space and a leading sign are allowed, so " 20 " gives 20 and "-1" gives -1. No range
            // check is made, so zero or negative numbers are returned as read.
            try
            {
                // Convert.ToInt32 gives 0 for a null string, so a null value yields 0 and not the
                // default.
                return Convert.ToInt32(strValue);
            }
            catch(FormatException)//例外 入力された文字列の形式が正しくありません
            {
                // Reached for text such as "abc", "1.5" or an empty element, which gives "" and
                // fails to parse.
                return nDefaulValue;
            }
            catch (Exception)//重大な問題
            {
                // Reached mainly on overflow; e.g. "3000000000" is beyond int range, so the
                // default is returned rather than a wrapped number.
                return nDefaulValue;
            }

        }

        // レコーダデフォルトユーザアカウント情報の取得のメソッド
        public bool GetDefaultAdminUserAccountForRecorder(ref string strUserName, ref string strPassword)
        {
            // Reads the recorder user name and password from the Account section at
            // //xml_data/EasySetup/Account; the local variable names mention Network, but the node
            // found is Account.
            try
            {
                // Accountノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameAccount;
                // The section is looked up again on every call. Nothing is cached between getters,
                // so each call reflects the document as last loaded.
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    // A missing Account section leaves both ref arguments exactly as the caller
                    // passed them.
                    return false;
                }

                // ユーザーアカウント情報を手に入れる
                System.Xml.XmlNode nUserAccountNode;
                nUserAccountNode = nNetworknode.SelectSingleNode(StrNodeUserNameRecorder);
                if (nUserAccountNode == null)
                {
                    return false;
                }
                // InnerText can be empty, and that empty value is returned as a success.
                strUserName = nUserAccountNode.InnerText;

                // ユーザーパスワード情報を手に入れる
                System.Xml.XmlNode nUserPasswordNode;
                nUserPasswordNode = nNetworknode.SelectSingleNode(StrNodeUserPasswordRecorder);
                // The user name has already been written by this point, so a false return here
                // leaves strUserName changed while strPassword keeps the caller's value.
                if (nUserPasswordNode == null)
                {
                    return false;
                }
                strPassword = nUserPasswordNode.InnerText;
            }
            catch (Exception ex)
            {
                // The full exception text is logged and turned into false; no exception leaves
                // this method.
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // カメラiPRO-SXデフォルトユーザアカウント情報の取得のメソッド
        public bool GetDefaultAdminUserAccountForCameraIPRO(ref string strUserName, ref string strPassword)
        {
            // Same steps as the recorder account getter, reading the elements named by
            // StrNodeUserNameCameraiPRO and StrNodeUserPasswordCameraiPRO.
            try
            {
                // Accountノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameAccount;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // ユーザーアカウント情報を手に入れる
                System.Xml.XmlNode nUserAccountNode;
                nUserAccountNode = nNetworknode.SelectSingleNode(StrNodeUserNameCameraiPRO);
                if (nUserAccountNode == null)
                {
                    return false;
                }
                strUserName = nUserAccountNode.InnerText;

                // ユーザーパスワード情報を手に入れる
                System.Xml.XmlNode nUserPasswordNode;
                nUserPasswordNode = nNetworknode.SelectSingleNode(StrNodeUserPasswordCameraiPRO);
                // As in the other account getters, a missing password element fails after the user
                // name has already been written.
                if (nUserPasswordNode == null)
                {
                    return false;
                }
                strPassword = nUserPasswordNode.InnerText;
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // カメラBBデフォルトユーザアカウント情報の取得のメソッド
        public bool GetDefaultAdminUserAccountForCameraBB(ref string strUserName, ref string strPassword)
        {
            // Same steps as the recorder account getter, reading the elements named by
            // StrNodeUserNameCameraBB and StrNodeUserPasswordCameraBB.
            try
            {
                // Accountノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameAccount;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // ユーザーアカウント情報を手に入れる
                System.Xml.XmlNode nUserAccountNode;
                nUserAccountNode = nNetworknode.SelectSingleNode(StrNodeUserNameCameraBB);
                if (nUserAccountNode == null)
                {
                    return false;
                }
                strUserName = nUserAccountNode.InnerText;

                // ユーザーパスワード情報を手に入れる
                System.Xml.XmlNode nUserPasswordNode;
                nUserPasswordNode = nNetworknode.SelectSingleNode(StrNodeUserPasswordCameraBB);
                if (nUserPasswordNode == null)
                {
                    return false;
                }
                strPassword = nUserPasswordNode.InnerText;
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // スイッチデフォルトユーザアカウント情報の取得のメソッド
        public bool GetDefaultAdminUserAccountForSwitch(ref string strUserName, ref string strPassword)
        {
            // Same steps again, for the switch elements named by StrNodeUserNameMNO and
            // StrNodeUserPasswordMNO.
            try
            {
                // Accountノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameAccount;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // ユーザーアカウント情報を手に入れる
                System.Xml.XmlNode nUserAccountNode;
                nUserAccountNode = nNetworknode.SelectSingleNode(StrNodeUserNameMNO);
                if (nUserAccountNode == null)
                {
                    return false;
                }
                strUserName = nUserAccountNode.InnerText;

                // ユーザーパスワード情報を手に入れる
                System.Xml.XmlNode nUserPasswordNode;
                nUserPasswordNode = nNetworknode.SelectSingleNode(StrNodeUserPasswordMNO);
                // A password element that is present but empty is still a success and returns an
                // empty password.
                if (nUserPasswordNode == null)
                {
                    return false;
                }
                strPassword = nUserPasswordNode.InnerText;
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // ネットワーク探索リトライ間隔時間の取得メソッド
        public bool GetNetworkRebootIntervalTime(ref int rebootIntervalTime)
        {
            // Returns the number as written in the Network section, with no unit conversion and no
            // range check; interpreting it is left to the caller.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkRebootIntervalTime;
                nNetworkRebootIntervalTime = nNetworknode.SelectSingleNode(NodeNameRebootIntervalTime);
                if (nNetworkRebootIntervalTime == null)
                {
                    // A missing element fails outright, while an element that is present but
                    // unreadable succeeds with the fallback, so true does not prove the file held
                    // a number; e.g. <RebootIntervalTime>abc</RebootIntervalTime> gives true and
                    // 15.
                    return false;
                }
                // 15 is used when the text is not a valid whole number.
                rebootIntervalTime = ConvertInt32(nNetworkRebootIntervalTime.InnerText, 15);
                                
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // スイッチ探索時間の取得メソッド
        public bool GetNetworkSwitchDetectTime(ref int switchDetectTime)
        {
            // Reads SwitchDetectTime from //xml_data/EasySetup/Network in the same way as the
            // reboot interval getter.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkSwitchDetectTime;
                nNetworkSwitchDetectTime = nNetworknode.SelectSingleNode(NodeNameSwitchDetectTime);
                if (nNetworkSwitchDetectTime == null)
                {
                    // On false, switchDetectTime keeps whatever value the caller passed in.
                    return false;
                }
                // 30 is used when the text is not a valid whole number.
                switchDetectTime = ConvertInt32(nNetworkSwitchDetectTime.InnerText, 30);
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // 機器探索時間の取得メソッド
        public bool GetNetworkDeviceDetectTime(ref int deviceDetectTime)
        {
            // Reads DeviceDetectTime from the Network section; the fallback matches the switch
            // detect time, but the two are read from separate elements.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkDeviceDetectTime;
                nNetworkDeviceDetectTime = nNetworknode.SelectSingleNode(NodeNameDeviceDetectTime);
                if (nNetworkDeviceDetectTime == null)
                {
                    return false;
                }
                // 30 is used when the text is not a valid whole number.
                deviceDetectTime = ConvertInt32(nNetworkDeviceDetectTime.InnerText, 30);
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // 機器応答確認時間の取得メソッド
        public bool GetNetworkDeviceCheckTime(ref int deviceCheckTime)
        {
            // Reads DeviceCheckTime from the Network section. Text such as " 7 " is accepted as 7
            // because white space is allowed.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkDeviceCheckTime;
                nNetworkDeviceCheckTime = nNetworknode.SelectSingleNode(NodeNameDeviceCheckTime);
                if (nNetworkDeviceCheckTime == null)
                {
                    return false;
                }
                // 15 is used when the text is not a valid whole number.
                deviceCheckTime = ConvertInt32(nNetworkDeviceCheckTime.InnerText, 15);
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        //　IPアドレス設定後の再起動所要時間の取得メソッド
        public bool GetNetworkSetIPAddressTime(ref int setIPAddressTime)
        {
            // Reads SetIPAddressTime from the Network section; an empty element gives true with
            // 10.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkSetIPAddressTime;
                nNetworkSetIPAddressTime = nNetworknode.SelectSingleNode(NodeNameSetIPAddressTime);
                if (nNetworkSetIPAddressTime == null)
                {
                    return false;
                }
                // 10 is used when the text is not a valid whole number.
                setIPAddressTime = ConvertInt32(nNetworkSetIPAddressTime.InnerText, 10);
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // 　 機器検出リトライ回数取得メソッド
        public bool GetReTryCount(ref int ReTryCount)
        {
            // Reads the retry count from the Network section. The value is not bounded, so 0 or a
            // negative number in the file is returned as it is.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkReTryCount;
                nNetworkReTryCount = nNetworknode.SelectSingleNode(NodeNameReTryCount);
                if (nNetworkReTryCount == null)
                {
                    return false;
                }
                // 10 is used when the text is not a valid whole number.
                ReTryCount = ConvertInt32(nNetworkReTryCount.InnerText, 10);
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // サポートモデルの取得メソッド
        public bool GetSupportModels(eSaDeviceKinds deviceType, ref string[] supportModels)
        {
            // Looks up //xml_data/EasySetup/SupportModels and then the child for the requested
            // device kind, e.g. DevCamera reads SupportModels/Camera.
            try
            {
                // SupportModelsノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator
                    + NodeNameSupportModels;
                System.Xml.XmlNode nSupportModelsNode = SelectSingleNode(strNetworkTopNode);
                if (nSupportModelsNode == null)
                {
                    // The ref array is left untouched on every failure before the model node is
                    // found.
                    return false;
                }
                
                // モデル情報を手に入れる
                string strModlTopNode = string.Empty;
                // A device kind not listed here leaves the node name empty, and the lookup below
                // then fails on the empty path.
                switch (deviceType)
                {
                    case eSaDeviceKinds.DevMNO:
                        {
                            strModlTopNode = StrNodeModelMNO;
                        } break;
                    case eSaDeviceKinds.DevRecorder:
                        {
                            strModlTopNode = StrNodeModelRecorder;
                        } break;
                    case eSaDeviceKinds.DevCamera:
                        {
                            strModlTopNode = StrNodeModelCamera;
                        } break;
                    case eSaDeviceKinds.DevDecoder:
                        {
                            strModlTopNode = StrNodeModelDecoder;
                        } break;
                    case eSaDeviceKinds.DevEncoder:
                        {
                            strModlTopNode = StrNodeModelEncoder;
                        } break;
                }
                
                // The query is relative to the SupportModels node, so only a direct child with the
                // device-kind name is found.
                System.Xml.XmlNode nModelNode = nSupportModelsNode.SelectSingleNode(strModlTopNode);
                if (nModelNode == null)
                {
                    return false;
                }
                // On success the array is null when the list is empty or only white space, so
                // callers must check for null rather than for length zero.
                supportModels = null;
                // InnerText joins the text of all descendants, so text inside any child elements
                // of the model node becomes part of the list as well.
                string modelsString = nModelNode.InnerText;
                modelsString = modelsString.Trim();
                if (!string.IsNullOrEmpty(modelsString))
                {
                    // Entries are split on commas and each one trimmed, e.g. " A, B ,C" gives "A",
                    // "B", "C"; an empty entry such as the one in "A,,B" is kept as an empty
                    // string.
                    supportModels = modelsString.Split(',');
                    // j holds the length once, and each entry is replaced in place by its trimmed
                    // form.
                    for (int i = 0, j = supportModels.Length; i < j; i++)
                    {
                        supportModels[i] = supportModels[i].Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception can come after supportModels was set to null, so a false return may
                // still have cleared the caller's array.
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // 初期値（機器リスト上への表示時）の取得メソッド
        public bool GetDefaultDevicePropertyValue(eSaDeviceKinds deviceType,
            int propertyType, ref int xmlValue)
        {
            // ノード取得
            string strDevice = string.Empty;
            // Unlike GetSupportModels, a device kind outside the five listed returns false before
            // the file is touched.
            switch (deviceType)
            {
                case eSaDeviceKinds.DevMNO:
                    {
                        strDevice = StrNodeModelMNO;
                    } break;
                case eSaDeviceKinds.DevRecorder:
                    {
                        strDevice = StrNodeModelRecorder;
                    } break;
                case eSaDeviceKinds.DevCamera:
                    {
                        strDevice = StrNodeModelCamera;
                    } break;
                case eSaDeviceKinds.DevDecoder:
                    {
                        strDevice = StrNodeModelDecoder;
                    } break;
                case eSaDeviceKinds.DevEncoder:
                    {
                        strDevice = StrNodeModelEncoder;
                    } break;
                default:
                    return false;
            }
            // E.g. DevRecorder gives //xml_data/EasySetup/DeviceProperty/Initial/Recorder, and
            // DevMNO gives the same path ending in MNO.
            string nodeTopPath = NodeNameTop + NodeNameSeparator + StrNodeDeviceProperty
                + NodeNameSeparator + StrNodeInitial + NodeNameSeparator + strDevice;
            // There is no try block in this method, so exceptions from the lookups or from
            // GetKeywordValue reach the caller instead of becoming false.
            System.Xml.XmlNode parentNode = SelectSingleNode(nodeTopPath);
            if (parentNode == null)
            {
                return false;
            }

            // パス作成
            string settingPropertyPath = string.Empty;
            // Only MNO has property values here; for every other kind the method returns true once
            // the device node exists and leaves xmlValue unchanged.
            if (eSaDeviceKinds.DevMNO == deviceType)   //MNO
            {
                // Only the numbers 2, 3 and 4 are accepted; any other number fails, even though
                // the MNO node exists.
                switch (propertyType)       // プロパティタイプ
                {
                    case 2:     // SNTP再取得間隔
                        {
                            // The full path from the document root is given even though the query
                            // runs on the device node; this works because XPath starting with "//"
                            // searches the whole document.
                            settingPropertyPath = nodeTopPath + NodeNameSeparator + "SNTP";
                            System.Xml.XmlNode node = parentNode.SelectSingleNode(settingPropertyPath);
                            if (node == null)
                            {
                                return false;
                            }
                            // The value is read as a keyword entry from the node text; a missing
                            // keyword is handled by GetKeywordValue.
                            xmlValue = GetKeywordValue("PollintervalTime", node.InnerText);
                        }
                        break;
                    case 3:     // AutoCreation検出時間
                        {
                            // Cases 3 and 4 both read a keyword named time, each from its own
                            // element, AG_Default or AG_Detect, under the MNO node.
                            settingPropertyPath = nodeTopPath + NodeNameSeparator + "AG_Default";
                            System.Xml.XmlNode node = parentNode.SelectSingleNode(settingPropertyPath);
                            if (node == null)
                            {
                                return false;
                            }
                            xmlValue = GetKeywordValue("time", node.InnerText);
                        }
                        break;
                    case 4:     // AutoDetection検出時間
                        {
                            settingPropertyPath = nodeTopPath + NodeNameSeparator + "AG_Detect";
                            System.Xml.XmlNode node = parentNode.SelectSingleNode(settingPropertyPath);
                            if (node == null)
                            {
                                return false;
                            }
                            xmlValue = GetKeywordValue("time", node.InnerText);
                        }
                        break;
                    default:
                        return false;
                }
            }
            // Reached on success for MNO and, for the other device kinds, as soon as their node
            // exists.
            return true;
        }

        // 複数スイッチ間でのSTPパケット受送間隔の取得メソッド
        public bool GetWaitTimePluralsSwitch(ref int waitTimePluralsSwitch)
        {
            // Reads WaitTimePluralsSwitch from the Network section; the local variable is named
            // after the reboot interval, but the element read is the one passed to
            // SelectSingleNode.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkRebootIntervalTime;
                nNetworkRebootIntervalTime = nNetworknode.SelectSingleNode(NodeNameWaitTimePluralsSwitch);
                if (nNetworkRebootIntervalTime == null)
                {
                    return false;
                }
                // 5 is used when the text is not a valid whole number.
                waitTimePluralsSwitch = ConvertInt32(nNetworkRebootIntervalTime.InnerText, 5);

            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        // カメラ再起動後からの所要時間の取得メソッド
        public bool GetWaitTimeBootCamera(ref int waitTimeBootCamera)
        {
            // Reads WaitTimeBootCamera from the Network section, with the largest fallback of the
            // Network getters.
            try
            {
                // Networkノードを手に入れる
                string strNetworkTopNode = NodeNameTop + NodeNameSeparator + NodeNameNetwork;
                System.Xml.XmlNode nNetworknode = SelectSingleNode(strNetworkTopNode);
                if (nNetworknode == null)
                {
                    return false;
                }

                // 設定値を手に入れる
                System.Xml.XmlNode nNetworkRebootIntervalTime;
                nNetworkRebootIntervalTime = nNetworknode.SelectSingleNode(NodeNameWaitTimeBootCamera);
                if (nNetworkRebootIntervalTime == null)
                {
                    return false;
                }
                // 90 is used when the text is not a valid whole number.
                waitTimeBootCamera = ConvertInt32(nNetworkRebootIntervalTime.InnerText, 90);

            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        //　レコーダのタイムゾーン取得メソッド
        public bool pXmlfileGetTimeZoneFromRecorder(int iModelRecorder , int iGmtHours , int iGmtMinutes , int iCultureID, ref int iGetParameta)
        {//レコーダタイムゾーン取得(Ret:成功/失敗)

            // Builds the recorder time zone path from the model number and hands the search to
            // pGetXmlTimeZoneInfo; iGetParameta is only written when that search succeeds.
            bool bGetXmlInfoStatus;
            string strModelPath = StrNodeModelRecorder;       //モデルパス "Recorder"
            string strModelDevice = string.Empty;             //機種名パス
            
            // Model numbers 0 and 1 share the ND300 node; any number outside 0 to 3 fails without
            // reading the file.
            switch (iModelRecorder)                             //機種名パス取得
            {
                case 2:     //ND200
                    strModelDevice = StrNodeRecorderND200;
                    break;
                case 0:     //ND300A
                case 1:       //ND300B
                    strModelDevice = StrNodeRecorderND300;
                    break;
                case 3:     //ND400
                    strModelDevice = StrNodeRecorderND400;
                    break;
                default:
                    return false;
            }
            
            // E.g. iModelRecorder 1 gives
            // //xml_data/EasySetup/DeviceProperty/Initial/Recorder/ND300/DateTime/TimeZone.
            string nodeTopPath = "//xml_data/" + "EasySetup";            //パス作成
            nodeTopPath = nodeTopPath + "/" + StrNodeDeviceProperty;
            nodeTopPath = nodeTopPath + "/" + StrNodeInitial;
            nodeTopPath = nodeTopPath + "/" + strModelPath;
            nodeTopPath = nodeTopPath + "/" + strModelDevice;
            nodeTopPath = nodeTopPath + "/" + StrNodeDateTime;
            nodeTopPath = nodeTopPath + "/" + StrNodeDateTimeTimeZone;

            bGetXmlInfoStatus = false;
            // The hour, minute and culture values are passed on unchanged; all matching and sign
            // handling is done in pGetXmlTimeZoneInfo.
            bGetXmlInfoStatus = pGetXmlTimeZoneInfo(                         //XML情報取得
                nodeTopPath ,
                iGmtHours ,
                iGmtMinutes ,
                iCultureID,
                ref iGetParameta );
            if (!bGetXmlInfoStatus) { return false; }

            return true;
        }

        //カメラのタイムゾーン取得メソッド
        public bool pXmlfileGetTimeZoneFromCamera(int iModelCamera , int iGmtHours , int iGmtMinutes , int iCultureID, ref int iGetParameta)
        {//カメラタイムゾーン取得(Ret:成功/失敗)

            // Picks the camera group node from the model number and then runs the same time zone
            // search as the recorder.
            bool bCameraDF = false;                       //BBノードか
            string strModelPath = StrNodeModelCamera;         //モデルパス "Camera"
            string strModelDevice = string.Empty;             //機種名パス

            // Cameras are split only into BB and iPRO groups, so every model that is not BB reads
            // the iPRO time zone table.
            bCameraDF = Lorvolin.Bus.AdminConsole.AcCamCtrl.CamCtrl.IsModelCameraBB(
                                (Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.ModelCamera)iModelCamera);
            // No check is made here that iModelCamera names a ModelCamera value; the cast number
            // goes straight to IsModelCameraBB, unlike the icon lookup, which checks first.
            if(bCameraDF)
            {//BBカメラ
                strModelDevice = StrNodeCameraBB;
            }
            else
            {//iPROカメラ
                strModelDevice = StrNodeCameraIPRO;
            }
            
            // E.g. a model that is not BB gives
            // //xml_data/EasySetup/DeviceProperty/Initial/Camera/IPROCam/DateTime/TimeZone.
            string nodeTopPath = "//xml_data/" + "EasySetup";     //パス作成
            nodeTopPath = nodeTopPath + "/" + StrNodeDeviceProperty;
            nodeTopPath = nodeTopPath + "/" + StrNodeInitial;
            nodeTopPath = nodeTopPath + "/" + strModelPath;
            nodeTopPath = nodeTopPath + "/" + strModelDevice;
            nodeTopPath = nodeTopPath + "/" + StrNodeDateTime;
            nodeTopPath = nodeTopPath + "/" + StrNodeDateTimeTimeZone;

            // bCameraDF is reused to hold the search result, because its BB value is no longer
            // needed once the path is built.
            bCameraDF = false;
            bCameraDF = pGetXmlTimeZoneInfo(                           //XML情報取得
                nodeTopPath,
                iGmtHours,
                iGmtMinutes,
                iCultureID,
                ref iGetParameta);
            if (!bCameraDF) { return false; }

            return true;
        }

        //タイムゾーン定義取得
        private bool pGetXmlTimeZoneInfo(string strSetParameta , int iGmtHours , int iGmtMinutes , int iCultureID, ref int iGetParameta)
        {//タイムゾーン定義取得(Ret:成功/失敗)

            // Searches the TimeZone elements for a child whose XML text holds the requested GMT
            // offset, and culture where given, then turns that child's element name into an
            // eSaTimeZoneKinds index.
            try
            {
                string strLogdata;
                // The inputs are logged before any search, so every call leaves a trace even when
                // it later fails.
                strLogdata = string.Format("[APP][タイムゾーン取得処理] GMT標準時差分(時間):{0} GMT標準時差分(分):{1} カルチャ識別子:{2}",
                                            iGmtHours , iGmtMinutes , iCultureID);
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(strLogdata);
                Trace.WriteLine(strLogdata);

                // Minutes are made positive because the sign is carried by the hour part; a -30
                // would otherwise format as ":-30" and never match.
                if (iGmtMinutes < 0){   //-30とか？？
                    iGmtMinutes = -iGmtMinutes;
                }

                // strGetNodeData stays empty until a match is found; being non-empty is the only
                // found flag used by both loops.
                string strGetNodeData = string.Empty;
                string strFlg = "CaltureCode";
                // GMT search text is built as an attribute literal, e.g. hours 9, minutes 0 gives
                // GMT="+9:00" and hours -5 gives GMT="-5:00"; the file must use exactly this form,
                // with no leading zero on the hour.
                string strSerchGmt = string.Format("GMT=\"{0:+#0;-##}:{1:d2}\"" , iGmtHours , iGmtMinutes);
                // Culture search text uses four lowercase hex digits, e.g. culture 1041 gives
                // CaltureCode="0x0411"; the attribute name is spelled as the file spells it.
                string strSerchCalture = string.Format("CaltureCode=\"0x{0:x4}\"" , iCultureID);

                System.Xml.XmlNode parentNode = null;
                // With a path starting with //, SelectNodes can return several TimeZone elements;
                // with none, the loop never runs and the method reports no data.
                System.Xml.XmlNodeList parentNodeLest = SelectNodes(strSetParameta);        //要素検索

                //サーチ
                for (int i = 0; i <= parentNodeLest.Count - 1; i++)                          //渡された親要素の要素数分
                {//配列取得

                    parentNode = null;                                                          //非null化
                    parentNode = parentNodeLest[i];                                             //次要素取得
                    // ChildNodes holds every direct child in document order, and the inner loop
                    // tests each one in turn.
                    System.Xml.XmlNodeList childList = parentNode.ChildNodes;

                    //templetパス:Timezoen/template_XXX
                    foreach (System.Xml.XmlNode n in childList)
                    {//templetパス配下取得

                        // Matching is a substring test on the whole element text, so the GMT text
                        // also matches inside longer values or child elements, and the first
                        // element in document order wins.
                        if (n.OuterXml.Contains(strSerchGmt))
                        {//対象GMT取得

                            // An element that carries a culture attribute is taken only when the
                            // culture also matches; an element without one is taken for any
                            // culture, so order in the file decides which applies.
                            if ( n.OuterXml.Contains(strFlg) )
                            {
                                // When the culture text is absent, the element is skipped and the
                                // search moves on to the next child, so a later element without a
                                // culture attribute can still match.
                                if (n.OuterXml.Contains(strSerchCalture))
                                {
                                    // Name is the element's tag, not its attributes or text; that
                                    // tag must be spelled exactly as an eSaTimeZoneKinds name.
                                    strGetNodeData = n.Name;                                 //データ取得、サーチ終了
                                    break;
                                }
                            }
                            else
                            {
                                // A GMT match without any culture attribute is taken whatever
                                // culture was requested.
                                strGetNodeData = n.Name;
                                break;
                            }
                        }
                    }
                    // Stops at the first parent that yielded a match, so later TimeZone nodes are
                    // only searched when earlier ones had none.
                    if (strGetNodeData != string.Empty)                                     //GMTあればサーチ終了
                    {
                        // The break in the inner loop only leaves the foreach, so this check is
                        // what stops the search across the remaining TimeZone elements.
                        break;
                    }
                }
                if (strGetNodeData != string.Empty)                                         //取得データ有り
                {

                    // The element name is turned into a time zone value by comparing it with the
                    // names of the first 75 values of eSaTimeZoneKinds; a name outside that range
                    // is reported as an invalid value.
                    for (int i = 0; i < 75; i++)
                    {//Enum内容検索ループ
                
                        // The comparison is exact and case-sensitive, and enum names are tried in
                        // value order from 0 upward.
                        if ( ((Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaTimeZoneKinds)i).ToString() == strGetNodeData )
                        {//一致項目有り

                            // The index is returned rather than the name so the caller can cast it
                            // back to eSaTimeZoneKinds.
                            iGetParameta = i;                                               //取得値をセット:Enum値として使用出来る様に一度値に変換してセットしている
                            return true;
                        }
                    }
                    // A matched element whose name is not among the first 75 eSaTimeZoneKinds
                    // names ends up here and fails, leaving iGetParameta unchanged.
                    Trace.WriteLine("[APP][タイムゾーン取得処理]：取得Enum値不正");
                    Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write("EasySetuoXmlManager.pGetXmlTimeZoneInfo：取得Enum値不正");
                    return false;
                }
                else
                {//取得データ無し
                    // No child carried the GMT text, or culture-tagged children carried the GMT
                    // text but a different culture.
                    Trace.WriteLine("[APP][タイムゾーン取得処理]：取得XMLパラメータ無し");
                    Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write("EasySetuoXmlManager.pGetXmlTimeZoneInfo：取得XMLパラメータ無し");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the node queries are logged and reported as false rather than
                // passed up.
                Trace.WriteLine("[APP][タイムゾーン取得処理]：XMLファイル取得失敗(例外)");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
        }

        //カメラアイコンタイプ取得メソッド
        public bool pXmlfileGetIconFromCamera(int iModelCamera, ref string strGetParameta)
        {//カメラアイコンタイプ取得(Ret:成功/失敗)

            // Finds the icon element name for a camera model: it resolves the model's enum name,
            // chooses the camera group node, and searches that group's IconType children.
            bool bGetXmlInfoStatus;
            bool bBodyTypeCamera;                                                //BBノードか
            string strProdectPath = StrNodeModelCamera;                //モデルパス "Camera"
            string strTagetCameraName = string.Empty;                 //機種名パス
            string strNodeDevice = string.Empty;                   //機種名パス

            // A number with no matching ModelCamera name fails here before any lookup, so unknown
            // models never reach the default icon.
            strTagetCameraName = Enum.GetName(typeof(ModelCamera), iModelCamera);
            // E.g. a number with no ModelCamera name gives null here and fails before
            // IsModelCameraBB is called.
            if (string.IsNullOrEmpty(strTagetCameraName)) { return false; }

            // The model is only split into the BB group or the other group, so icon entries must
            // sit under the matching group node to be found.
            bBodyTypeCamera = Lorvolin.Bus.AdminConsole.AcCamCtrl.CamCtrl.IsModelCameraBB(
                                                        (ModelCamera)iModelCamera);
            if (bBodyTypeCamera)
            {//BBカメラノード名
                strNodeDevice = StrNodeCameraBB;
            }
            else
            {//iPROカメラノード名
                strNodeDevice = StrNodeCameraIPRO;
            }

            string strSetParameta;                                                     //パス作成
            // E.g. a BB model gives //xml_data/EasySetup/DeviceIcon/Camera/BBCam/IconType.
            strSetParameta ="//xml_data/" + "EasySetup";
            strSetParameta = strSetParameta + "/" + StrNodeDeviceIcon;
            strSetParameta = strSetParameta + "/" + strProdectPath;
            strSetParameta = strSetParameta + "/" + strNodeDevice;
            strSetParameta = strSetParameta + "/" + StrNodeIconType;

            // strGetParameta is passed through as given, so its value on entry affects the search
            // as described in pGetXmlIconInfo.
            bGetXmlInfoStatus = pGetXmlIconInfo(                           //XML情報取得
                strSetParameta,
                strTagetCameraName,
                ref strGetParameta);
            if (!bGetXmlInfoStatus) { return false; }

            return true;
        }

        //アイコン定義取得
        private bool pGetXmlIconInfo(string strSetParameta, string strModelName, ref string strGetParameta)
        {//アイコン定義取得(Ret:成功/失敗)

            try
            {
                System.Xml.XmlNode parentNode = null;
                // Several IconType elements can match the path; each is searched in document order
                // until one yields a name.
                System.Xml.XmlNodeList parentNodeLest = SelectNodes(strSetParameta);        //要素検索

                //サーチ
                for (int i = 0; i <= parentNodeLest.Count - 1; i++)                          //渡された親要素の要素数分
                {//配列取得

                    parentNode = null;                                                          //非null化
                    parentNode = parentNodeLest[i];                                             //次要素取得
                    System.Xml.XmlNodeList childList = parentNode.ChildNodes;

                    // Each direct child is tested; only element names from the accepted list go on
                    // to the text check.
                    foreach (System.Xml.XmlNode n in childList)
                    {//IconType配下取得

                        // Only these icon element names are looked at; other children of IconType
                        // are skipped even when their text holds the model name.
                        if (   n.Name == StrNodeIconBoxType
                            || n.Name == StrNodeIconDomeType
                            || n.Name == StrNodeIconBoxType_01
                            || n.Name == StrNodeIconBoxType_02
                            || n.Name == StrNodeIconDomeType_01
                            || n.Name == StrNodeIconDomeType_02
                            || n.Name == StrNodeIconDomeType_03
                            || n.Name == StrNodeIconDomeType_06
                            || n.Name == StrNodeIconDomeType_07
                            || n.Name == StrNodeIconEyeBallType_01
                            || n.Name == StrNodeIconEyeBallType_02
                            || n.Name == StrNodeIconEyeBallType_03
                            || n.Name == StrNodeIconUnregistration
                            || n.Name == StrNodeIconCamServer
                            || n.Name == StrNodeIconDomeType_05
                            || n.Name == StrNodeIconDomeType_08
                            )
                        {//対象アイコン種類取得

                            // The model name is matched as a substring of the element text, so a
                            // short name can match an entry listing a longer name that contains
                            // it.
                            if (n.InnerText.Contains(strModelName))
                            {
                                // The element's tag is returned, e.g. DomeType_02, and not the
                                // model text that matched.
                                strGetParameta = n.Name;                                 //データ取得、サーチ終了
                                // This only leaves the inner foreach; the check after it ends the
                                // search over later IconType elements.
                                break;
                            }
                        }
                    }
                    // The out value is also the found flag, so the caller must pass string.Empty
                    // or any other text will end the search at once and be returned.
                    if ( strGetParameta != string.Empty )                                     //データあればサーチ終了
                    {
                        break;
                    }
                }
                // Reached after every IconType element was searched, or after the first one that
                // produced a name.
                if (strGetParameta != string.Empty)                                         //取得データ有り
                {
                    return true;
                }
                else
                {//取得データ無し
                    // A model with no icon entry is not an error: it gets the Unregistration icon
                    // and the method still returns true.
                    strGetParameta = StrNodeIconUnregistration;
                    // Trace output only; this case is not written to the application log.
                    Trace.WriteLine("EasySetuoXmlManager.pGetXmlIconInfo：定義無しエラー 品番名：" + strModelName);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EasySetuoXmlManager.pGetXmlIconInfo：XMLファイル取得失敗(例外)");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                // Only exceptions make this method fail; a missing path or a missing model still
                // returns true with the Unregistration icon.
                return false;
            }
        }

        //プロセスモード取得メソッド
        public bool pXmlfileGetProcessMode(ref int iGetParameta)
        {//プロセスモード取得(Ret:成功/失敗)

            // Reads //xml_data/EasySetup/Process/ProcessMode as text, then parses it into
            // iGetParameta; iGetParameta changes only when both steps succeed.
            bool bGetXmlInfoStatus;
            // Starts empty because pGetXmlProcessInfo writes it only on success; on failure this
            // method returns false before parsing.
            string strGetParameta = string.Empty;
            string strNodeProses = StrNodeProcessMode;                 //パス作成

            // The node lookup, the empty-text check and their logging are all done in
            // pGetXmlProcessInfo; this method only does the conversion.
            bGetXmlInfoStatus = pGetXmlProcessInfo(                          //XML情報取得
                strNodeProses,
                ref strGetParameta);
            if (!bGetXmlInfoStatus) { return false; }

            try
            {
                // Reads a whole number; text such as "1.0" or a value out of int range fails here
                // and returns false.
                iGetParameta = int.Parse(strGetParameta);
            }
            catch (Exception ex)
            {
                string strLogdata;
                strLogdata = "EasySetuoXmlManager.pXmlfileGetProcessMode：XMLファイル取得失敗(不正値)";
                Trace.WriteLine(strLogdata);
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(strLogdata);
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }

            return true;
        }

        //プロセスモード取得
        private bool pGetXmlProcessInfo(string strSetParameta, ref string strGetParameta)
        {//プロセスモード取得(Ret:成功/失敗)

            try
            {
                // The trailing slash lets the child name be appended directly, giving
                // //xml_data/EasySetup/Process/ProcessMode.
                string nodeTopPath = "//xml_data/" + "EasySetup" + "/" + NodeNameProcess + "/";   //親要素取得のためのパス
                string strLogdata = string.Empty;

                nodeTopPath = nodeTopPath + strSetParameta;                                 //＋取得親要素

                System.Xml.XmlNode parentNode;                                              //親要素取得
                parentNode = SelectSingleNode(nodeTopPath);                               //親要素取得

                // A missing element is logged together with the full path that was tried, to both
                // the trace and the application log.
                if (parentNode == null)
                {//親要素無し
                    strLogdata = "EasySetuoXmlManager.pGetXmlProcessInfo：指定ノード無し " + nodeTopPath;
                    Trace.WriteLine(strLogdata);
                    Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(strLogdata);
                    return false;
                }

                // An element that exists but is empty is treated as missing so int.Parse never
                // sees an empty string.
                if (parentNode.InnerText == string.Empty)
                {//親ノードデータ無し
                    strLogdata = "EasySetuoXmlManager.pGetXmlProcessInfo：指定先ノード値無し " + nodeTopPath;
                    Trace.WriteLine(strLogdata);
                    Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(strLogdata);
                    return false;
                }

                // Text made only of white space passes the empty check above and then fails
                // int.Parse in the caller, so it still returns false.
                strGetParameta = parentNode.InnerText;                                      //ファイルから値取得

                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EasySetuoXmlManager.pGetXmlProcessInfo：XMLファイル取得失敗(例外)");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }

        }

        //カメラ登録箇所異常取得メソッド
        public bool pXmlfileGetCamRegistPoint(ref int iGetParameta)
        {//カメラ登録箇所取得(Ret:成功/失敗)

            // Same two steps as the process mode getter, reading
            // //xml_data/EasySetup/CamRegist/CamRegistPoint and parsing it as an int.
            bool bGetXmlInfoStatus;
            string strGetParameta = string.Empty;
            string strNodeProses = StrNodeCamRegistPoint;                 //パス作成

            // The lookup and empty-text check are done in pGetXmlCamRegistPointInfo; this method
            // only parses the returned text.
            bGetXmlInfoStatus = pGetXmlCamRegistPointInfo(                          //XML情報取得
                strNodeProses,
                ref strGetParameta);
            if (!bGetXmlInfoStatus) { return false; }

            try
            {
                // Reads a whole number; text that is not a valid int fails here and returns false.
                iGetParameta = int.Parse(strGetParameta);
            }
            catch (Exception ex)
            {
                string strLogdata;
                strLogdata = "EasySetuoXmlManager.pXmlfileGetCamRegistPoint：XMLファイル取得失敗(不正値)";
                Trace.WriteLine(strLogdata);
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(strLogdata);
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }

            return true;
        }

        //カメラ登録箇所異常取得
        private bool pGetXmlCamRegistPointInfo(string strSetParameta, ref string strGetParameta)
        {//カメラ登録箇所取得(Ret:成功/失敗)

            try
            {
                // The section name comes from NodeNameCamRegistPoint and the child from the
                // parameter, so the path ends in CamRegist/CamRegistPoint.
                string nodeTopPath = "//xml_data/" + "EasySetup" + "/" + NodeNameCamRegistPoint + "/";   //親要素取得のためのパス
                string strLogdata = string.Empty;

                nodeTopPath = nodeTopPath + strSetParameta;                                 //＋取得親要素

                System.Xml.XmlNode parentNode;                                              //親要素取得
                parentNode = SelectSingleNode(nodeTopPath);                               //親要素取得

                // A missing element fails here and leaves strGetParameta as the caller passed it.
                if (parentNode == null)
                {//親要素無し
                    strLogdata = "EasySetuoXmlManager.pGetXmlCamRegistPointInfo：指定ノード無し " + nodeTopPath;
                    Trace.WriteLine(strLogdata);
                    Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(strLogdata);
                    return false;
                }

                // An element that exists but is empty is treated as missing so int.Parse never
                // sees an empty string.
                if (parentNode.InnerText == string.Empty)
                {//親ノードデータ無し
                    strLogdata = "EasySetuoXmlManager.pGetXmlCamRegistPointInfo：指定先ノード値無し " + nodeTopPath;
                    Trace.WriteLine(strLogdata);
                    Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(strLogdata);
                    return false;
                }

                // Text is returned unparsed, and int.Parse in the caller accepts surrounding white
                // space and a sign, e.g. " -1 " gives -1.
                strGetParameta = parentNode.InnerText;                                      //ファイルから値取得

                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EasySetuoXmlManager.pGetXmlProcessInfo：XMLファイル取得失敗(例外)");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }

        }

    }
}
