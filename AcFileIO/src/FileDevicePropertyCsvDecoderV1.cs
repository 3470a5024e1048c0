/*
 * Builds the CSV field table for a controller device and supplies the handlers that turn CSV cell
 * text into device settings and back. The constructor appends one entry to the header list and the
 * rest to the body list, in the order written here. Each entry pairs a label taken from the
 * wording table with a required flag, an optional property type and a load/save delegate pair. A
 * load delegate receives one cell's text, the entry it was registered with and the target
 * SADeviceProperty, stores the parsed value and returns an eErrDetails code; a save delegate does
 * the reverse through a ref string. The six network entries all carry PropertyTypes.Network, so
 * each of their handlers fetches the value stored under that type, casts it to InfoIpAddr and
 * reads or edits one field of it.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// FileDevicePropertyCsvDecoderV1 CSVファイル読み出し
    /// </summary>
    public class FileDevicePropertyCsvDecoderV1 : FileDevicePropertyCSV
    {
        //================================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileDevicePropertyCsvDecoderV1()
        {
            // Reused for every label below; each entry receives the string returned by GetWord for
            // its id, so labels follow the active wording table rather than fixed text.
            string strMessage = String.Empty;

            DelegateLoadProperty delegateLoadMethod;
            DelegateSaveProperty delegateSaveMethod;

            // SADeviceProperty.ProperyTypeにはデバイス固有のプロパティがある為、
            // プロパティ毎に、コンストラクタ内で、読み出し/書き込み関数の登録（委譲）を行う

            //=============================================================================
            // Model Name
            //=============================================================================
            // MainとBody両方にモデル名を記入する場合、どちらかしか読み出さないので以下の文言をMainとBodyで別に定義する必要がある
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50000000);
            // Header entry built without a property type; its handlers ignore the cell text on
            // load and write the file type name on save.
            m_headerList.Add(new PropertyKeyword(
               strMessage
               , true
               , new DelegateLoadProperty(this.LoadPropertyFileType)
               , new DelegateSaveProperty(this.SavePropertyFileType)));
            // One delegate pair shared by the model name, user name and password entries;
            // LoadPropertyString and SavePropertyString tell these apart by the PropertyType of
            // the keyword they are passed.
            delegateLoadMethod = new DelegateLoadProperty(this.LoadPropertyString);
            delegateSaveMethod = new DelegateSaveProperty(this.SavePropertyString);

            //=============================================================================
            // Device Information 機器基本情報
            //=============================================================================
            // Body
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001000);//"モデル名"
            // Model name entry; its property type is DeviceInfoBasic.ePropertyTypeBasic.MODEL_NAME
            // rather than an SADeviceProperty.PropertyTypes value, and SavePropertyString checks
            // for exactly this type.
            m_bodyList.Add(new PropertyKeyword(
                strMessage //必須
                , true     //必須
                , (int)DeviceInfoBasic.ePropertyTypeBasic.MODEL_NAME //値情報(引数の値を返す)
                , delegateLoadMethod
                , delegateSaveMethod));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001001);//"ファームバージョン"
            // Firmware version entry, registered without a property type because its handlers read
            // and write deviceProperty.Version directly.
            m_bodyList.Add(new PropertyKeyword(
                strMessage //必須
                , true     //必須
                , new DelegateLoadProperty(this.LoadPropertyBasicVersion)
                , new DelegateSaveProperty(this.SavePropertyBasicVersion)));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001002);//"機器シリアルNo"
            // Serial number entry; like the version, its handlers use deviceProperty.SerialNo
            // directly, so no property type is passed.
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , new DelegateLoadProperty(this.LoadPropertyBasicSerialNo)
                , new DelegateSaveProperty(this.SavePropertyBasicSerialNo)));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001004);//"CSV作成"
            // Registered with its own load/save pair and no property type, like the version and
            // serial entries.
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , new DelegateLoadProperty(this.LoadPropertyCsvCreateType)
                , new DelegateSaveProperty(this.SavePropertyCsvCreateType)));
            
            //=============================================================================
            // Network Configuration ネットワーク設定
            //=============================================================================
            // Body
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001501);//"DHCPを使用する"
            // First of six network entries that share PropertyTypes.Network; each handler pulls
            // the InfoIpAddr stored under that type and touches only its own field (EnableDhcp
            // here).
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.Network //プロパティ情報
                , new DelegateLoadProperty(this.LoadPropertyNetworkDHCP)
                , new DelegateSaveProperty(this.SavePropertyNetworkDHCP)));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001503);//"IPv4アドレス:"
            // Handled by ConvertIPv4AddressStringToInt on load and ConvertIp.ToString on save, the
            // same pair used by the subnet mask and gateway entries.
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.Network //プロパティ情報
                , new DelegateLoadProperty(this.LoadPropertyNetworIPv4Address) 
                , new DelegateSaveProperty(this.SavePropertyNetworIPv4Address)));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001504);//"サブネットマスク:"
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.Network //プロパティ情報
                , new DelegateLoadProperty(this.LoadPropertyNetworSubnetMask) 
                , new DelegateSaveProperty(this.SavePropertyNetworSubnetMask)));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001505);//"デフォルトゲートウェイ:"
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.Network //プロパティ情報
                , new DelegateLoadProperty(this.LoadPropertyNetworDefaultGateway) 
                , new DelegateSaveProperty(this.SavePropertyNetworDefaultGateway)));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001500);//"Web PORT:"
            // The port handler strips the text with DeviceInfoBasic.RemoveCharExceptForNumeric
            // before converting it, and checks it against the reserved HTTP port list.
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.Network //プロパティ情報
                , new DelegateLoadProperty(this.LoadPropertyNetworkHttpPortNo) 
                , new DelegateSaveProperty(this.SavePropertyNetworkHttpPortNo)));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50001502);//"MACアドレス:"
            // The MAC handler parses text through ConvertMAC.ToByteArry and writes it back with
            // "-" as the separator.
            m_bodyList.Add(new PropertyKeyword(
                 strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.Network //プロパティ情報
                , new DelegateLoadProperty(this.LoadPropertyNetworMACAddress) 
                , new DelegateSaveProperty(this.SavePropertyNetworMACAddress)));

            //=============================================================================
            // Access Manager 認証
            //=============================================================================
            // Body
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50005000);//"認証を使用する"
            // Uses the shared string pair; LoadPropertyString runs CheckDeviceAccessUserName on
            // the parsed value before storing it.
            m_bodyList.Add(new PropertyKeyword(
                  strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.UserName //プロパティ情報
                , delegateLoadMethod
                , delegateSaveMethod));
            strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(50005001);//"認証とデバイスアクセスで使用するパスワード"
            // Also uses the shared string pair; the password only reaches SetValue after
            // CheckDeviceAccessPassword accepts it.
            m_bodyList.Add(new PropertyKeyword(
                  strMessage //必須
                , true     //必須
                , (int)SADeviceProperty.PropertyTypes.Password //プロパティ情報
                , delegateLoadMethod
                , delegateSaveMethod));       
     }
        //--------------------------------------------------------------------------------  
        #region Overrideメソッド
        /// ************************************************************
        /// <summary>
        /// CSVファイル名の返却
        /// </summary>
        /// <returns>CSVファイル名</returns>
        /// <remarks></remarks>
        /// ************************************************************
        public override string GetCSVFileName()
        {
            // Enum ToString yields the member name, so the result is "SA_CONTROLLER.csv".
            return string.Format("{0}.csv", eSaDeviceKinds.SA_CONTROLLER.ToString());
        }
        #endregion
        //--------------------------------------------------------------------------------  
        #region ローカル関数
        /// ************************************************************
        /// <summary>
        /// Main Read:FileType 値
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected override eErrDetails LoadPropertyFileType(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The header cell's text is not parsed or stored; any value, including empty, is
            // accepted.
            return eErrDetails.OK;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:FileType 値
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected override void SavePropertyFileType(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes the name of the CSVDecoder member of FileDeviceProperty.FileTypes as the
            // header cell text.
            propertyText = FileDeviceProperty.FileTypes.CSVDecoder.ToString();
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// String Read
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks>
        /// 主に文字列を扱うプロパティで登録する
        /// </remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyString(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Receives the typed value produced by GetStringToValue; it is passed to SetValue only
            // after every check below succeeds.
            object correctValue = null;

            // プロパティのアクセスキーを元に、デバイスプロパティに格納する
            // PropertyTypesの種類毎に個別に格納する事

            if (strValue == AcCommon.SharedInstance.WordingCtrl.GetWord(10000003))
            {
                // A cell equal to the wording entry 10000003 is skipped: nothing is parsed or
                // stored, so the device keeps whatever value it already had for this property.
                return eErrDetails.OK;
            }

            int ret = 0;

            correctValue = null;
            // Parsing is left to the device property, which converts the text according to the
            // keyword's property type and reports the result through a status code checked with
            // SADeviceProperty.IsSuccess.
            ret = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, ref correctValue);

            // 値が正しく取れていない場合はエラー
            if (!SADeviceProperty.IsSuccess(ret))
            {
                 // Any parse failure maps to ErrUnknown, whatever the property type, and the
                 // stored value stays unchanged.
                 return eErrDetails.ErrUnknown;
            }
            else
            {
                // Only the user name and password get an extra format check; the model name goes
                // straight to SetValue once parsing succeeds.
                if ((int)SADeviceProperty.PropertyTypes.UserName == propertyKeyword.PropertyType)
                {
                    // The cast assumes GetStringToValue yields a string for the UserName type; on
                    // rejection the function returns before SetValue, leaving the old user name in
                    // place.
                    if (AcCommon.SharedInstance.ChkParam.CheckDeviceAccessUserName((string)correctValue) == false)
                    {
                        return eErrDetails.ErrFormatUserName;
                    }
                }
                else if ((int)SADeviceProperty.PropertyTypes.Password == propertyKeyword.PropertyType)
                {
                    // Same pattern for the password; a rejected value is reported as
                    // ErrFormatPassword and is not stored.
                    if (AcCommon.SharedInstance.ChkParam.CheckDeviceAccessPassword((string)correctValue) == false)
                    {
                        return eErrDetails.ErrFormatPassword;
                    }
                }
            }

            // デバイスプロパティに格納する
            deviceProperty.SetValue(propertyKeyword.PropertyType, correctValue);

            // Reached only after a successful parse and, for the user name and password, a passed
            // format check.
            return eErrDetails.OK;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// String Save
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks>
        /// 主に文字列を扱うプロパティで登録する
        /// </remarks>
        /// ************************************************************
        protected void SavePropertyString(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // For the model name, a non-empty ModelName property wins; for example, ModelName "X"
            // writes "X", while a null or empty ModelName falls back to the generic conversion
            // below.
            if (((int)DeviceInfoBasic.ePropertyTypeBasic.MODEL_NAME == propertyKeyword.PropertyType) && !(string.IsNullOrEmpty(deviceProperty.ModelName)))
            {
                propertyText = deviceProperty.ModelName;
            }
            else
            {
                // Used for the user name, the password, and the model name when ModelName is
                // empty; the conversion is chosen by the keyword's property type.
                propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType);
            }
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:ファームバージョン
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyBasicVersion(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Stored as given with no validation, so the call always returns OK; a null
            // deviceProperty raises NullReferenceException here.
            deviceProperty.Version = strValue;

            return eErrDetails.OK;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:ファームバージョン
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyBasicVersion(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes the stored version text unchanged, so a round trip through Load and Save
            // keeps it exactly.
            propertyText = deviceProperty.Version;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:機器シリアルNo
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyBasicSerialNo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // As with the version, the text is stored unchecked and the result is always OK.
            deviceProperty.SerialNo = strValue;

            return eErrDetails.OK;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:機器シリアルNo
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyBasicSerialNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes the stored serial number unchanged.
            propertyText = deviceProperty.SerialNo;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:Web PORT
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyNetworkHttpPortNo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Unlike the other handlers' error codes, a null target here throws
            // ArgumentNullException, which escapes the try block below because the check comes
            // first.
            if (deviceProperty == null)
            {
                throw new ArgumentNullException("deviceProperty");
            }
            try
            {
                // An object of another type under this property type makes the cast throw; the
                // exception is caught below and reported as ErrFormatHttpPort.
                InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
                if (item == null)
                {
                    return eErrDetails.ErrSystem;
                }

                // Convert.ToInt32 throws FormatException when the remaining text is not a number
                // and OverflowException when it exceeds the int range, and a null string converts
                // to 0; both exceptions end in the catch block.
                int portNum = Convert.ToInt32(DeviceInfoBasic.RemoveCharExceptForNumeric(strValue));
                // ProtocolPortNum returns 0 when the port is accepted against the reserved HTTP
                // port list; any other result rejects it without changing HttpPortNo.
                if (CheckParam.ProtocolPortNum(portNum, SaCommonDefine.GetReservedHttpPorts()) == 0)
                {
                    item.HttpPortNo = portNum;
                    return eErrDetails.OK;
                }
                else
                {
                    return eErrDetails.ErrFormatHttpPort;
                }
            }
            catch (Exception e)
            {
                //例外は全てすべてログに出力してエラーを返す
                WriteAppLog(e.ToString());

                // Every exception is logged with its full text and reported as a port format
                // error, so callers cannot tell a bad cast from a bad number.
                return eErrDetails.ErrFormatHttpPort;
            }
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:Web PORT
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyNetworkHttpPortNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // When no InfoIpAddr is stored under this type, the cell is written empty instead of
            // throwing.
            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                //値を取得できなかった場合は空白を出力
                propertyText = "";
                return;
            }

            // A null format provider means the current culture formats the integer, for example
            // 8080 becomes "8080".
            propertyText = string.Format(null, "{0}", item.HttpPortNo);
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:DHCP
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyNetworkDHCP(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null target throws before the try block, so this exception is not logged or
            // converted to an error code.
            if (deviceProperty == null)
            {
                throw new ArgumentNullException("deviceProperty");
            }
            try
            {
                // A null value reports ErrSystem; a value of another type makes the cast throw,
                // which is caught and reported as ErrFormatDHCP.
                InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
                if (item == null)
                {
                    return eErrDetails.ErrSystem;
                }
                string strSource;
                strSource = AcCommon.SharedInstance.WordingCtrl.GetWord(12610101);
                // Case-sensitive comparison against the same wording entry that
                // SavePropertyNetworkDHCP writes for true; any other text, including empty or a
                // different case, sets DHCP off rather than reporting an error.
                if ((string.Compare(strSource, strValue, false) == 0))
                {
                    item.EnableDhcp = true;
                }
                else
                {
                    item.EnableDhcp = false;
                }

                // Reached for any text once the InfoIpAddr is found, so this handler rejects no
                // cell value.
                return eErrDetails.OK;
            }
            catch (Exception e)
            {
                // 例外は全てログに出力してエラーを返す
                WriteAppLog(e.ToString());
                // Only an exception, such as a failed cast, reaches this error code.
                return eErrDetails.ErrFormatDHCP;
            }
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:DHCP
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyNetworkDHCP(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Constant compared with EnableDhcp; true selects the enabled wording, false the
            // disabled one.
            const bool target = true;

            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                //値を取得できなかった場合は空白を出力
                propertyText = "";
                return;
            }
            // The enabled word written here is the exact string LoadPropertyNetworkDHCP compares
            // against, so a saved file loads back with the same setting.
            if ((target == item.EnableDhcp))
            {
                //有効を書き込む
                propertyText = AcCommon.SharedInstance.WordingCtrl.GetWord(12610101);//"有効"
            }
            else
            {
                //無効を書き込む
                propertyText = AcCommon.SharedInstance.WordingCtrl.GetWord(12610102);//"無効"
            }
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:MACアドレス
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyNetworMACAddress(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null target returns an error code here instead of throwing as the port and DHCP
            // loaders do.
            if (deviceProperty == null)
            {
                return eErrDetails.ErrBadParmeter;
            }

            try
            {
                // A null value returns ErrBadParmeter; a failed cast throws and is caught below as
                // ErrFormatMACAddress.
                InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
                if (item == null)
                {
                    return eErrDetails.ErrBadParmeter;
                }
                // MacAddr is replaced only if ToByteArry returns; if it throws, the previous
                // address stays and the error is logged.
                item.MacAddr = ConvertMAC.ToByteArry(strValue);

                return eErrDetails.OK;
            }
            catch (Exception e)
            {
                // 例外は全てログに出力してエラーを返す
                WriteAppLog(e.ToString());
                // Every exception, including one raised while parsing the MAC text, is logged and
                // reported as a MAC format error.
                return eErrDetails.ErrFormatMACAddress;
            }
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:MACアドレス
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyNetworMACAddress(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // A missing network value writes an empty cell.
            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                //値を取得できなかった場合は空白を出力
                propertyText = "";
                return;
            }

            // Written with "-" between bytes, the separator passed to ConvertMAC.ToString.
            propertyText = ConvertMAC.ToString(item.MacAddr, "-");
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:IPv4アドレス
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyNetworIPv4Address(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null target returns an error code instead of throwing.
            if (deviceProperty == null)
            {
                return eErrDetails.ErrBadParmeter;
            }
            eErrDetails perDetails;

            // No try block here, so a value of another type under this property type lets
            // InvalidCastException propagate to the caller.
            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                return eErrDetails.ErrBadParmeter;
            }

            perDetails = eErrDetails.OK;

            int IpAddr = 0;
            // A text that ConvertIPv4AddressStringToInt rejects leaves IpAddr unchanged.
            if (!ConvertIPv4AddressStringToInt(strValue, ref IpAddr))
            {
                // 不正な値のフラグを立て処理続行
                deviceProperty.DeviceStatus = SADeviceProperty.DeviceStates.BAD_PROPERTY;
                // Besides the error code, the whole device is flagged BAD_PROPERTY, and the
                // function returns normally so the other cells can still be read.
                perDetails = eErrDetails.ErrFormatIPv4Address;
            }
            else
            {
                // Stores the integer produced by ConvertIPv4AddressStringToInt;
                // SavePropertyNetworIPv4Address turns it back into text through
                // ConvertIp.ToString.
                item.IpAddr = IpAddr;
            }

            // Either OK or ErrFormatIPv4Address, the only two outcomes once the InfoIpAddr is
            // found.
            return perDetails;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:IPv4アドレス
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyNetworIPv4Address(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // A missing network value writes an empty cell instead of an address.
            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                //値を取得できなかった場合は空白を出力
                propertyText = "";
                return;
            }
            // Formats the stored integer address with ConvertIp.ToString, the inverse used for the
            // subnet mask and gateway as well.
            propertyText = ConvertIp.ToString(item.IpAddr);
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:サブネットマスク
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyNetworSubnetMask(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null target returns ErrBadParmeter; as in the IPv4 loader, a failed cast is not
            // caught here.
            if (deviceProperty == null)
            {
                return eErrDetails.ErrBadParmeter;
            }
            eErrDetails perDetails;
            perDetails = eErrDetails.OK;
            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                return eErrDetails.ErrBadParmeter;
            }

            int mask = 0;
            // Uses the same IPv4 parser as the address, so the mask is checked only as a dotted
            // address; a rejected text sets ErrFormatIPv4Address but, unlike the address loader,
            // leaves DeviceStatus as it was.
            if (!ConvertIPv4AddressStringToInt(strValue, ref mask))
            {
                //不正な値のフラグを立て処理続行
                perDetails = eErrDetails.ErrFormatIPv4Address;
            }
            else
            {
                // SubnetIpAddr changes only when parsing succeeds.
                item.SubnetIpAddr = mask;
            }

            // Returns the shared IPv4 format code on failure, so callers cannot tell from the code
            // alone whether the address, mask or gateway was rejected.
            return perDetails;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:サブネットマスク
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyNetworSubnetMask(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // A missing network value writes an empty cell.
            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                //値を取得できなかった場合は空白を出力
                propertyText = "";
                return;
            }

            // Formats the mask with the same converter as the address.
            propertyText = ConvertIp.ToString(item.SubnetIpAddr);
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Read:デフォルトゲートウェイ
        /// </summary>
        /// <param name="strValue">プロパティ値</param>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <returns>エラー詳細コード</returns>
        /// <remarks></remarks>
        /// ************************************************************
        protected eErrDetails LoadPropertyNetworDefaultGateway(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Returns an error code for a null target rather than throwing.
            if (deviceProperty == null)
            {
                return eErrDetails.ErrBadParmeter;
            }

            eErrDetails perDetails;
            perDetails = eErrDetails.OK;

            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                return eErrDetails.ErrBadParmeter;
            }

            int gw = 0;
            // Parsed with the same IPv4 converter; a rejected gateway returns ErrFormatIPv4Address
            // without changing DeviceStatus.
            if (!ConvertIPv4AddressStringToInt(strValue, ref gw))
            {
                //不正な値のフラグを立て処理続行
                perDetails = eErrDetails.ErrFormatIPv4Address;
            }
            else
            {
                // GatewayIpAddr is updated only on a successful parse, so a bad cell keeps the
                // previous gateway.
                item.GatewayIpAddr = gw;
            }

            // OK after a successful parse, otherwise the IPv4 format error.
            return perDetails;
        }
        //--------------------------------------------------------------------------------  
        /// ************************************************************
        /// <summary>
        /// Main Save:デフォルトゲートウェイ
        /// </summary>
        /// <param name="propertyKeyword">プロパティキーワード</param>
        /// <param name="deviceProperty">読み込むデバイスプロパティ</param>
        /// <param name="strValue">プロパティ値</param>
        /// <remarks></remarks>
        /// ************************************************************
        protected void SavePropertyNetworDefaultGateway(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // A missing network value writes an empty cell instead of throwing.
            InfoIpAddr item = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (item == null)
            {
                //値を取得できなかった場合は空白を出力
                propertyText = "";
                return;
            }

            // Formats the gateway with ConvertIp.ToString, matching the address and mask cells.
            propertyText = ConvertIp.ToString(item.GatewayIpAddr);
        }
        #endregion
    }
}
