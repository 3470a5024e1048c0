/*
 * Reads and writes a recorder's settings as rows of a CSV property file. The constructor fills
 * m_headerList and m_bodyList with PropertyKeyword entries. Each entry pairs a label from
 * SharedInstance.WordingCtrl with one load delegate and one save delegate. Indexed keyword
 * subclasses carry a camera channel, program, weekday or sequence number, and the handler uses
 * that number as an array index. Load handlers parse one cell into the PropRecorder cast from the
 * SADeviceProperty and return an eErrDetails code; save handlers read the same field back into the
 * cell text. The Load override runs the base load, then checks each camera entry's model and IP
 * address against each other.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NRデバイスプロパティファイルクラス(CSV形式）
    /// </summary>
    public class FileDevicePropertyCsvRecorderV1 : FileDevicePropertyCSV
    {
        //--------------------------------------------------------------------------
        // フィールド
        //--------------------------------------------------------------------------
        protected bool m_bSortScheduleProgram;  ///< プログラムソート判定
        // プログラム曜日ワードID
        protected int[] m_weekWordIdArry =
         {
             10000281,		///< 毎日
             10000282,		///< 日曜日
             10000283,		///< 月曜日
             10000284,		///< 火曜日
             10000285,		///< 水曜日
             10000286,		///< 木曜日
             10000287,		///< 金曜日
             10000288,		///< 土曜日
             10000289		///< 例外
         };

        
        //--------------------------------------------------------------------------
        // コンストラクタ・デストラクタ
        //--------------------------------------------------------------------------
        /// <summary>コンストラクタ</summary>
        public FileDevicePropertyCsvRecorderV1()
        {
            // Builds the keyword table once per instance. The header list gets the file-type
            // keyword. The body list then gets, in order: 4 basic keywords, 10 network keywords,
            // 256 camera keywords (4 per channel for 64 channels), whatever
            // CreateScheduleKeywordTable adds, 193 emergency-recording keywords, 4
            // alarm-notification keywords and 2 login keywords.
            string strKey = string.Empty;
            /////////////////////
            // ファイルタイプ

            string word;
            // The file-type keyword is the only entry placed in m_headerList. Every other keyword
            // goes to m_bodyList.
            word = SharedInstance.WordingCtrl.GetWord(50000000);
            // The load side of the file type accepts any text and leaves the device untouched. The
            // save side always writes the FileTypes.CSVRecorder name.
            m_headerList.Add(new PropertyKeyword(word, false, new DelegateLoadProperty(LoadPropertyFileType), new DelegateSaveProperty(SavePropertyFileType)));

            DelegateLoadProperty _delLoadProp = new DelegateLoadProperty(LoadPropertyString);	// 文字列読み込み処理
            DelegateSaveProperty _delSaveProp = new DelegateSaveProperty(SavePropertyString);	// 文字列保存処理


            /////////////////////
            // 基本項目

            // 機種名
            strKey = SharedInstance.WordingCtrl.GetWord(50001000);
            // The basic keywords bind fixed labels to handlers for the model name, version, serial
            // number and CSV creator. None of them carries an index.
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyBasicModel), new DelegateSaveProperty(SavePropertyBasicModel)));

            // バージョン
            strKey = SharedInstance.WordingCtrl.GetWord(50001001);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyBasicVersion), new DelegateSaveProperty(SavePropertyBasicVersion)));

            // シリアル番号
            strKey = SharedInstance.WordingCtrl.GetWord(50001002);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyBasicSerialNo), new DelegateSaveProperty(SavePropertyBasicSerialNo)));

            // CSVファイル作成元
            strKey = SharedInstance.WordingCtrl.GetWord(50001004);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyCsvCreateType), new DelegateSaveProperty(SavePropertyCsvCreateType)));



            /////////////////////
            // ネットワーク
            // Cam-Port側項目
            // Cam-Port側DHCP設定
            strKey = SharedInstance.WordingCtrl.GetWord(50001508);
            // The four Cam-Port keywords all read and write the IpAddrInfo entry at index
            // eConnectType.MANAGEMENT of the PropRecorder.
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworkDHCPCamPort), new DelegateSaveProperty(SavePropertyNetworkDHCPCamPort)));

            // Cam-Port側IPアドレス
            strKey = SharedInstance.WordingCtrl.GetWord(50001510);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworIPv4AddressCamPort), new DelegateSaveProperty(SavePropertyNetworIPv4AddressCamPort)));

            // Cam-Port側サブネットマスク
            strKey = SharedInstance.WordingCtrl.GetWord(50001512);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworSubnetMaskCamPort), new DelegateSaveProperty(SavePropertyNetworSubnetMaskCamPort)));

            // Cam-Port側MACアドレス
            strKey = SharedInstance.WordingCtrl.GetWord(50001514);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworMACAddressCamPort), new DelegateSaveProperty(SavePropertyNetworMACAddressCamPort)));


            // PCポート側項目
            // PC-Port側DHCP設定
            strKey = SharedInstance.WordingCtrl.GetWord(50001509);
            // The four PC-Port keywords use the IpAddrInfo entry at eConnectType.DATA_COM. Their
            // handlers do nothing on load, and write word 10000003 on save, when IsValidPCPort
            // reports false.
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworkDHCPPCPort), new DelegateSaveProperty(SavePropertyNetworkDHCPPCPort)));

            // PC-Port側IPアドレス
            strKey = SharedInstance.WordingCtrl.GetWord(50001511);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworIPv4AddressPCPort), new DelegateSaveProperty(SavePropertyNetworIPv4AddressPCPort)));

            // PC-Port側サブネットマスク
            strKey = SharedInstance.WordingCtrl.GetWord(50001513);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworSubnetMaskPCPort), new DelegateSaveProperty(SavePropertyNetworSubnetMaskPCPort)));

            // PC-Port側MACアドレス
            strKey = SharedInstance.WordingCtrl.GetWord(50001515);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworMACAddressPCPort), new DelegateSaveProperty(SavePropertyNetworMACAddressPCPort)));


            // 共通項目
            // デフォルトゲートウェイ
            strKey = SharedInstance.WordingCtrl.GetWord(50001505);
            // Gateway and HTTP port are single rows. On load the value is copied into both the
            // MANAGEMENT and DATA_COM entries, while on save it is read from SameSubnet.
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworDefaultGateway), new DelegateSaveProperty(SavePropertyNetworDefaultGateway)));

            // HTTPポート番号
            strKey = SharedInstance.WordingCtrl.GetWord(50001500);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyNetworkHttpPortNo), new DelegateSaveProperty(SavePropertyNetworkHttpPortNo)));


            /////////////////////
            // カメラ設定
            for (int i = 0; i < 64; i++)
            {
                // i is the zero-based channel index handed to the keyword; iChannel is only used
                // to format the label. For i = 0 the label shows 1, and for i = 63 it shows 64.
                // Handlers later compare i against RegistCamera.Length, so channels beyond a
                // recorder's camera count are ignored.
                int iChannel = i + 1;
                PropertyKeyword _propertyKeyword;

                // 機種名
                _propertyKeyword = new PropertyKeywordSetupNetworkCamera(string.Format(SharedInstance.WordingCtrl.GetWord(50006000), iChannel), true, i, new DelegateLoadProperty(LoadPropertySetupNetworkCameraModel), new DelegateSaveProperty(SavePropertySetupNetworkCameraModel));
                m_bodyList.Add(_propertyKeyword);

                // 画像圧縮タイプ
                _propertyKeyword = new PropertyKeywordSetupNetworkCamera(string.Format(SharedInstance.WordingCtrl.GetWord(50006001), iChannel), true, i, new DelegateLoadProperty(LoadPropertySetupNetworkCameraCompression), new DelegateSaveProperty(SavePropertySetupNetworkCameraCompression));
                m_bodyList.Add(_propertyKeyword);

                // IPアドレス
                _propertyKeyword = new PropertyKeywordSetupNetworkCamera(string.Format(SharedInstance.WordingCtrl.GetWord(50006002), iChannel), true, i, new DelegateLoadProperty(LoadPropertySetupNetworkCameraIPv4Address), new DelegateSaveProperty(SavePropertySetupNetworkCameraIPv4Address));
                // Within each channel the model keyword is added before the IP keyword. The IP
                // loader decides registration from ModelNo, so it relies on the model having been
                // read first.
                m_bodyList.Add(_propertyKeyword);

                // HTTPポート番号
                strKey = string.Format(SharedInstance.WordingCtrl.GetWord(50006003), iChannel);
                _propertyKeyword = new PropertyKeywordSetupNetworkCamera(strKey, true, i, new DelegateLoadProperty(LoadPropertySetupNetworkCameraHttpPort), new DelegateSaveProperty(SavePropertySetupNetworkCameraHttpPort));
                m_bodyList.Add(_propertyKeyword);
            } // 64回






            //// スケジュール関連ファイル
            //---> V1 スケジュール
            CreateScheduleKeywordTable();
            //<--- V1 スケジュール

            // 緊急録画項目
            strKey = word = SharedInstance.WordingCtrl.GetWord(50007000);
            // One recorder-wide emergency recording time row comes first, followed by three rows
            // per channel for 64 channels: 192 channel rows in all.
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyEmergencyRecRecordingTime), new DelegateSaveProperty(SavePropertyEmergencyRecRecordingTime)));
            for (int i = 0; i < 64; i++)
            {
                // iCh is only for the label; the zero-based i becomes the keyword's ChNo. Loaders
                // compare that ChNo with the length of EmergencyRecRate.
                int iCh = i + 1;
                PropertyKeyword _propertyKeyword;

                // 録画記録画質
                word = string.Format(SharedInstance.WordingCtrl.GetWord(50007001), iCh);
                // PropertyKeywordEmergencyRecord carries the channel index. The save handlers
                // check for this exact keyword type and throw ArgumentException for any other.
                _propertyKeyword = new PropertyKeywordEmergencyRecord(word, true, i, new DelegateLoadProperty(LoadPropertyEmergencyRecordRecRate), new DelegateSaveProperty(SavePropertyEmergencyRecordRecRate));
                m_bodyList.Add(_propertyKeyword);

                // 音声記録
                word = string.Format(SharedInstance.WordingCtrl.GetWord(50007002), iCh);
                _propertyKeyword = new PropertyKeywordEmergencyRecord(word, true, i, new DelegateLoadProperty(LoadPropertyEmergencyRecordEnableRec), new DelegateSaveProperty(SavePropertyEmergencyRecordEnableRec));
                m_bodyList.Add(_propertyKeyword);


                // SDメモリー記録
                strKey = string.Format(SharedInstance.WordingCtrl.GetWord(50007003), iCh);
                _propertyKeyword = new PropertyKeywordEmergencyRecord(strKey, true, i, new DelegateLoadProperty(LoadPropertyEmergencyRecordEnableSDMemoryRecord), new DelegateSaveProperty(SavePropertyEmergencyRecordEnableSDMemoryRecord));
                m_bodyList.Add(_propertyKeyword);

            } // 64回


            // アラーム通知設定
            for (int i = 0; i < 4; i++)
            {
                // There are four sequence rows with SeqNo 0 to 3. Their handlers ignore any SeqNo
                // that is not below the length of ConnectASM100IpHosts.
                int iSeq = i + 1;
                PropertyKeyword _propertyKeyword;

                // アドレス
                strKey = string.Format(SharedInstance.WordingCtrl.GetWord(50003511), iSeq);
                // Each alarm row holds one host text. The loader checks it with CheckDomain rather
                // than parsing it as an IPv4 address.
                _propertyKeyword = new PropertyKeywordNoticeASM100(strKey, true, i, new DelegateLoadProperty(LoadPropertyAlarmASM100), new DelegateSaveProperty(SavePropertyAlarmASM100));
                m_bodyList.Add(_propertyKeyword);

            } // 4回

            // ユーザ管理
            strKey = SharedInstance.WordingCtrl.GetWord(50005000);
            // The login user name and password rows are added last. They are validated by
            // SharedInstance.ChkParam on load and written back unchanged on save.
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyUserLoginUserName), new DelegateSaveProperty(SavePropertyUserLoginUserName)));

            strKey = SharedInstance.WordingCtrl.GetWord(50005001);
            m_bodyList.Add(new PropertyKeyword(strKey, true, new DelegateLoadProperty(LoadPropertyUserLoginPassword), new DelegateSaveProperty(SavePropertyUserLoginPassword)));

            // The table is complete at this point. Nothing in the constructor reads a device; all
            // values come later through the delegates.
            return;}
        

        /// <summary>入力ファイル名取得</summary>
        /// <returns>入力ファイル名</returns>
        public override string GetCSVFileName()
        {
            // Returns the device-kind enum name with a .csv extension. For RECORDER, enum ToString
            // gives the member name, so the result is RECORDER.csv.
            return string.Format("{0}.csv", SystemAdmin.eSaDeviceKinds.RECORDER.ToString());
        }

        /// <summary>デバイスプロパティファイルを読み込む</summary>
        /// <param name="fileName">入力file名</param>
        /// <param name="deviceProperties">読み込んだデータ</param>
        /// <param name="loadErrors">エラー一覧</param>
        /// <returns>エラー詳細Code</returns>
        public override int Load(string fileName, ref SADeviceProperty[] deviceProperties, ref FileErrorInformation[] loadErrors, int iAdminConsoleExes)
        {
            // Runs the base load first, then adds checks that need the whole device. Each camera's
            // ModelNo and IpAddr come from separate rows, so they can only be compared after all
            // rows are read.
            int errorValue;
            // The base call fills deviceProperties and loadErrors and returns the first result
            // code. That code is kept unless this method finds further errors.
            errorValue = base.Load(fileName, ref deviceProperties, ref loadErrors, iAdminConsoleExes);

            List<FileErrorInformation> _errorList = new List<FileErrorInformation>();
            // The foreach casts each element to PropRecorder, so an element of another
            // SADeviceProperty type throws InvalidCastException here.
            foreach (PropRecorder _propRecorder in deviceProperties)
            {
                // Every entry of RegistCamera is checked, including channels whose rows were
                // empty. An entry left untouched passes only if its ModelNo < 0 and its IpAddr ==
                // 0, or its ModelNo >= 0 and its IpAddr != 0.
                for (int _chNo = 0; _chNo < _propRecorder.RegistCamera.Length; _chNo++)
                {
                    RegistCameraInfo _registCamera = _propRecorder.RegistCamera[_chNo];

                    // 機種名はない、IPアドレスはある
                    if (0 > _registCamera.ModelNo && 0 != _registCamera.IpAddrInfo.IpAddr)
                    {
                        // A negative ModelNo means no model was set, and a nonzero IpAddr means an
                        // address was read. Example: ModelNo = -1 with IpAddr set adds
                        // ErrRegistDeviceIpOkModelNothing. One error is added per offending
                        // channel, with no channel number attached.
                        _errorList.Add(new FileErrorInformation(fileName, eErrDetails.ErrRegistDeviceIpOkModelNothing));
                    }
                    // 機種名はある、IPアドレスはない
                    if (0 <= _registCamera.ModelNo && 0 == _registCamera.IpAddrInfo.IpAddr)
                    {
                        // The opposite mismatch: a model with address 0. A channel with a model
                        // and no IP row ends up here.
                        _errorList.Add(new FileErrorInformation(fileName, eErrDetails.ErrRegistDeviceModelOkIPNothing));
                    }
                } // カメラ登録リストでLOOP
            } // デバイスプロパティでLOOP

            // When no cross-check fails, loadErrors and the base result pass through unchanged.
            if (0 < _errorList.Count)
            {
                if (null != loadErrors)
                {
                    // Errors from the base load are inserted before the new ones, so the merged
                    // array lists row errors first, then camera mismatches in channel order.
                    _errorList.InsertRange(0, loadErrors);
                }
                // loadErrors is replaced by a new array even when the base call left it null.
                loadErrors = _errorList.ToArray();
                // As in the base load, collected errors make the result an error code, since the
                // caller reads loadErrors only for a failed load.
                errorValue = 197528505;
            }

            // The return is the base code, or the fixed code set above when any camera mismatch
            // was found.
            return errorValue;
        }

        /// <summary>ファイルタイプ：読込み処理</summary>
        protected override eErrDetails LoadPropertyFileType(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The file-type cell is accepted as is; what it contains has no effect on the loaded
            // device.
            return eErrDetails.OK;
        }

        /// <summary>ファイルタイプ：保存処理</summary>
        protected override void SavePropertyFileType(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes the enum member name, so the saved cell always identifies the CSV recorder
            // file type, whatever the device holds.
            propertyText = FileDeviceProperty.FileTypes.CSVRecorder.ToString();

            return;
        }


        /// <summary>文字列形式：読込み処理</summary>
        /// <param name="strValue"> プロパティのデータ値</param>
        /// <param name="propertyKeyword"> プロパティキーワード</param>
        /// <param name="deviceProperty"> NPデバイスプロパティ</param>
        protected eErrDetails LoadPropertyString(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Generic loader, keyed by propertyKeyword.PropertyType. The constructor creates
            // delegates for it but registers none of them.
            object objValue = null;

            // A cell equal to word 10000003 is accepted without changing the device. This matches
            // the text that save handlers write for values they do not output.
            if (strValue == SharedInstance.WordingCtrl.GetWord(10000003))
            {
                return eErrDetails.OK;;
            }

            objValue = null;
            // The device converts the text for the given property type. Any failure code from
            // IsSuccess becomes ErrUnknown, and the value is not stored.
            int functionRtn = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, out objValue);
            if (!SADeviceProperty.IsSuccess(functionRtn))
            {
                return eErrDetails.ErrUnknown;
            }

             // Only reached on a successful conversion, so SetValue always receives the object
             // produced by GetStringToValue.
             deviceProperty.SetValue(propertyKeyword.PropertyType, objValue);

            return eErrDetails.OK;
        }


        /// <summary>文字列形式：保存処理</summary>
        /// <param name="propertyKeyword"> プロパティキーワード</param>
        /// <param name="deviceProperty"> NPデバイスプロパティ</param>
        /// <param name="propertyText"> 追加するデータ値</param>
        protected void SavePropertyString(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes the device's own text form of the property, the counterpart of
            // LoadPropertyString.
            propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType);
        }

        /// <summary>基本項目機種名：読込み処理</summary>
        protected eErrDetails LoadPropertyBasicModel(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Unlike most loaders here, a null device returns ErrBadParmeter instead of throwing
            // ArgumentNullException.
            if (null == deviceProperty)
            {
                return eErrDetails.ErrBadParmeter;
            }

            ((PropRecorder)deviceProperty).ModelName = strValue;
            
            return eErrDetails.OK;
        }

        /// <summary>基本項目機種名：保存処理</summary>
        protected void SavePropertyBasicModel(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The cast throws InvalidCastException when the device is not a PropRecorder. No try
            // block surrounds it.
            PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

            // A stored model name wins. An empty or null name falls back to the name that
            // SharedInstance.GetModelName derives from DevRecorder and ModelNo.
            if (!string.IsNullOrEmpty(deviceProperty.ModelName))
            {
                propertyText = deviceProperty.ModelName;
            }
            else
            {
                propertyText = SharedInstance.GetModelName(SystemAdmin.eSaDeviceKinds.DevRecorder, _propertyRecorder.ModelNo);
            }
            return;
        }

        /// <summary>基本項目バージョン：読込み処理</summary>
        protected eErrDetails LoadPropertyBasicVersion(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The version cell is stored verbatim, untrimmed and unchecked; an empty cell stores
            // an empty string.
            deviceProperty.Version = strValue;
            return eErrDetails.OK;
        }

        /// <summary>基本項目バージョン：保存処理</summary>
        protected void SavePropertyBasicVersion(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes Version exactly as held, so a loaded value saves back unchanged.
            propertyText = deviceProperty.Version;
            return;
        }


        /// <summary>基本項目シリアル番号：読込み処理</summary>
        protected eErrDetails LoadPropertyBasicSerialNo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The serial number is stored verbatim, with no format check.
            deviceProperty.SerialNo = strValue;
            return eErrDetails.OK;
        }

        /// <summary>基本項目シリアル番号：保存処理</summary>
        protected void SavePropertyBasicSerialNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes SerialNo exactly as held, the counterpart of the loader above.
            propertyText = deviceProperty.SerialNo;
        }


        /// <summary>ネットワーク項目：http用ポート番号：読込み処理</summary>
        protected eErrDetails LoadPropertyNetworkHttpPortNo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails _result;
            try
            {
                // The cell goes through DeviceInfoBasic.RemoveCharExceptForNumeric before
                // Convert.ToInt32. Text that Convert cannot parse throws, which the catch turns
                // into ErrFormatHttpPort.
                int _httpPortNo = Convert.ToInt32(DeviceInfoBasic.RemoveCharExceptForNumeric(strValue));
                // CheckParam.ProtocolPortNum returns 0 to accept the port; the reserved HTTP port
                // list is passed so that it can refuse those ports. A nonzero result leaves both
                // entries unchanged.
                if (0 == CheckParam.ProtocolPortNum(_httpPortNo, SystemAdmin.SaCommonDefine.GetReservedHttpPorts()))
                {
                    PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                    // The same port goes into the MANAGEMENT and DATA_COM entries, since the file
                    // has one HTTP port row for the whole recorder.
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].HttpPortNo = _httpPortNo;
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].HttpPortNo = _httpPortNo;
                    _result = eErrDetails.OK;
                }
                else
                {
                    _result = eErrDetails.ErrFormatHttpPort;
                }
            }
            catch (Exception _ex)
            {
                // Parse and cast failures are logged and reported as ErrFormatHttpPort rather than
                // thrown, so loading continues with the next row.
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatHttpPort;
            }

            return _result;
        }

        /// <summary>ネットワーク項目：http用ポート番号：保存処理</summary>
        protected void SavePropertyNetworkHttpPortNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // The saved port is taken from SameSubnet, not from either IpAddrInfo entry that
                // the loader wrote.
                propertyText = string.Format("{0}", _propertyRecorder.SameSubnet.HttpPortNo);
            }
            catch (Exception _ex)
            {
                // Save failures are only logged; propertyText then keeps whatever the caller
                // passed in.
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>Cam側: DHCP設定読込み処理</summary>
        protected eErrDetails LoadPropertyNetworkDHCPCamPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails _result;

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                // The cell is compared with word 12610101, case-sensitively (ignoreCase false).
                // Only an exact match enables DHCP.
                string _dhcpEnable = SharedInstance.WordingCtrl.GetWord(12610101);
                if (0 == string.Compare(_dhcpEnable, strValue, false))
                {
                    // DHCP is enabled on the MANAGEMENT entry. The DATA_COM entry is handled by
                    // the PC-Port row.
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].EnableDhcp = true;
                }
                else
                {
                    // Any other text, including an empty cell or a different letter case, turns
                    // DHCP off. It is not treated as a format error.
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].EnableDhcp = false;
                }
                _result = eErrDetails.OK; ;

            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                // The comparison itself does not throw on any string. The catch mainly covers a
                // failed PropRecorder cast or array access.
                _result = eErrDetails.ErrFormatDHCP;
            }

            return _result;
        }

        /// <summary>Cam側: DHCP設定保存処理</summary>
        protected void SavePropertyNetworkDHCPCamPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // bTrue is a local alias for true, used in the comparisons below; the same pattern
            // appears in later handlers.
            bool bTrue = true;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (bTrue == _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].EnableDhcp)
                {
                    // The enabled state is written as word 12610101 and the disabled state as word
                    // 12610102. The loader only recognises 12610101, so a saved file loads back to
                    // the same state.
                    propertyText = SharedInstance.WordingCtrl.GetWord(12610101);
                }
                else
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(12610102);
                }
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }


        /// <summary>PC側: DHCP設定読込み処理</summary>
        protected eErrDetails LoadPropertyNetworkDHCPPCPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails _result;

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // When the recorder has no valid PC port, the row is accepted without reading it,
                // so any text passes.
                if (!_propertyRecorder.IsValidPCPort())
                {
                    return eErrDetails.OK;
                }

                string _dhcpEnable = SharedInstance.WordingCtrl.GetWord(12610101);
                // The same exact, case-sensitive match as on the Cam-Port side, here applied to
                // the DATA_COM entry.
                if (0 == string.Compare(_dhcpEnable, strValue, false))
                {
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].EnableDhcp = true;
                }
                else
                {
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].EnableDhcp = false;
                }
                _result = eErrDetails.OK; ;

            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                // Reported as ErrFormatDHCP after logging, so a bad row does not stop the load.
                _result = eErrDetails.ErrFormatDHCP;
            }

            return _result;
        }

        /// <summary>PC側: DHCP設定保存処理</summary>
        protected void SavePropertyNetworkDHCPPCPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            bool bTrue = true;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // Whether the DATA_COM values are written depends on IsValidPCPort.
                if (bTrue == _propertyRecorder.IsValidPCPort())
                {
                    if (bTrue == _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].EnableDhcp)
                    {
                        propertyText = SharedInstance.WordingCtrl.GetWord(12610101);
                    }
                    else
                    {
                        propertyText = SharedInstance.WordingCtrl.GetWord(12610102);
                    }
                } // Valid Port
                else
                {
                    // Without a valid PC port the cell gets word 10000003. The PC-Port loaders
                    // skip the row in that case, so the word is never parsed back.
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                } // Invalid Port
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }


        /// <summary>Cam側: IPv4Address読込み処理</summary>
        protected eErrDetails LoadPropertyNetworIPv4AddressCamPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            eErrDetails _result;
            Exception _threw = null;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                strValue = strValue.Replace(" ", string.Empty);	// IPアドレスの記入欄の空白は無効と判断する

                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                int _ipAddress = 0;
                // ConvertIPv4AddressStringToInt (from the base class) reports success through its
                // return value. The parsed int is used only on success.
                if (!ConvertIPv4AddressStringToInt(strValue, out _ipAddress))
                {
                    // An unparsable address also marks the whole device DATA_INVALID, besides
                    // returning the error code.
                    deviceProperty.DeviceStatus = SADeviceProperty.DeviceStates.DATA_INVALID;
                    _result = eErrDetails.ErrFormatIPv4Address;
                }
                else
                {
                    _result = eErrDetails.OK;
                    // The address is stored as an int in the MANAGEMENT entry; the save side turns
                    // it back to text with ConvertIp.ToString.
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].IpAddr = _ipAddress;
                }
            }
            catch (Exception _ex)
            {
                _threw = _ex;
                this.WriteAppLog(_threw.ToString());
                _result = eErrDetails.ErrFormatIPv4Address;
            }

            return _result;
        }

        /// <summary>Cam側: IPv4Address保存処理</summary>
        protected void SavePropertyNetworIPv4AddressCamPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // Writes the MANAGEMENT address as text. Conversion failures are caught and
                // logged, leaving propertyText as passed.
                propertyText = ConvertIp.ToString(_propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].IpAddr);
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }
            return;
        }

        /// <summary>PC側: IPv4Address読込み処理</summary>
        protected eErrDetails LoadPropertyNetworIPv4AddressPCPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            eErrDetails _result;
            Exception _threw = null;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // The validity check comes before any parsing, so with no valid PC port even a
                // malformed address returns OK.
                if (!_propertyRecorder.IsValidPCPort())
                {
                    return eErrDetails.OK;
                }

                strValue = strValue.Replace(" ", string.Empty);	// IPアドレスの記入欄の空白は無効と判断する


                int _ipAddress = 0;
                if (!ConvertIPv4AddressStringToInt(strValue, out _ipAddress))
                {
                    // As on the Cam-Port side, a bad PC-Port address marks the device
                    // DATA_INVALID.
                    deviceProperty.DeviceStatus = SADeviceProperty.DeviceStates.DATA_INVALID;
                    _result = eErrDetails.ErrFormatIPv4Address;
                }
                else
                {
                    _result = eErrDetails.OK;
                    // On success only the DATA_COM entry receives the address.
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].IpAddr = _ipAddress;
                }
            }
            catch (Exception _ex)
            {
                _threw = _ex;
                this.WriteAppLog(_threw.ToString());
                _result = eErrDetails.ErrFormatIPv4Address;
            }

            return _result;
        }

        /// <summary>PC側: IPv4Address保存処理</summary>
        protected void SavePropertyNetworIPv4AddressPCPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            bool bTrue = true;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (bTrue == _propertyRecorder.IsValidPCPort())
                {
                    // Writes the DATA_COM address, or word 10000003 when the PC port is not valid.
                    propertyText = ConvertIp.ToString(_propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].IpAddr);
                } // Valid port
                else
                {
                    // Invalid port
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }



        /// <summary>Cam側: サブネットマスク読込み処理</summary>
        protected eErrDetails LoadPropertyNetworSubnetMaskCamPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            eErrDetails _result;
            PropRecorder _propertyRecorder = null;
            Exception _threw = null;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                strValue = strValue.Replace(" ", string.Empty);	// IPアドレスの記入欄の空白は無効と判断する

                _propertyRecorder = (PropRecorder)deviceProperty;
                strValue = strValue.Replace(" ", string.Empty);	// IPアドレスの記入欄の空白は無効と判断する
                int _ipAddress = 0;
                // A bad subnet mask returns ErrFormatIPv4Address but, unlike the address loaders,
                // leaves DeviceStatus unchanged.
                if (!ConvertIPv4AddressStringToInt(strValue, out _ipAddress))
                {
                    _result = eErrDetails.ErrFormatIPv4Address;
                }
                else
                {
                    _result = eErrDetails.OK;
                    // The mask is parsed with the same IPv4 routine as addresses and stored as an
                    // int in SubnetIpAddr.
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].SubnetIpAddr = _ipAddress;
                }
            }
            catch (Exception _ex)
            {
                _threw = _ex;
                this.WriteAppLog(_threw.ToString());
                _result = eErrDetails.ErrFormatIPv4Address;
            }
            return _result;
        }

        /// <summary>Cam側: サブネットマスク保存処理</summary>
        protected void SavePropertyNetworSubnetMaskCamPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // Writes the MANAGEMENT mask in the same dotted text form used for addresses.
                propertyText = ConvertIp.ToString(_propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].SubnetIpAddr);
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }

        /// <summary>PC側: サブネットマスク読込み処理</summary>
        protected eErrDetails LoadPropertyNetworSubnetMaskPCPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            eErrDetails _result;
            PropRecorder _propertyRecorder = null;
            Exception _threw = null;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                strValue = strValue.Replace(" ", string.Empty);	// IPアドレスの記入欄の空白は無効と判断する

                _propertyRecorder = (PropRecorder)deviceProperty;
                // With no valid PC port the row returns OK before parsing, so the DATA_COM mask
                // stays as it was.
                if (!_propertyRecorder.IsValidPCPort())
                {
                    return eErrDetails.OK;
                }

                strValue = strValue.Replace(" ", string.Empty);	// IPアドレスの記入欄の空白は無効と判断する
                int _ipAddress = 0;
                if (!ConvertIPv4AddressStringToInt(strValue, out _ipAddress))
                {
                    _result = eErrDetails.ErrFormatIPv4Address;
                }
                else
                {
                    _result = eErrDetails.OK;
                    // On success only the DATA_COM mask is written.
                    _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].SubnetIpAddr = _ipAddress;
                }
            }
            catch (Exception _ex)
            {
                _threw = _ex;
                this.WriteAppLog(_threw.ToString());
                _result = eErrDetails.ErrFormatIPv4Address;
            }
            return _result;
        }

        /// <summary>PC側: サブネットマスク保存処理</summary>
        protected void SavePropertyNetworSubnetMaskPCPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            bool bTrue = true;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (bTrue == _propertyRecorder.IsValidPCPort())
                {
                    // Writes the DATA_COM mask, or word 10000003 when the PC port is not valid.
                    propertyText = ConvertIp.ToString(_propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].SubnetIpAddr);
                } // Valid port
                else
                {
                    // Invalid port
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }


        /// <summary>Cam側: MACアドレス読込み処理</summary>
        protected eErrDetails LoadPropertyNetworMACAddressCamPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            eErrDetails _result;
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // ConvertMAC.ToByteArry turns the cell into the byte array stored in MacAddr. A
                // conversion exception is caught and logged.
                _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].MacAddr = ConvertMAC.ToByteArry(strValue);
                _result = eErrDetails.OK;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return eErrDetails.OK;
        }

        /// <summary>Cam側: MACアドレス保存処理</summary>
        protected void SavePropertyNetworMACAddressCamPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // Bytes are joined with "-" when saved.
                propertyText = ConvertMAC.ToString(_propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].MacAddr, "-");
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }

        /// <summary>PC側: MACアドレス読込み処理</summary>
        protected eErrDetails LoadPropertyNetworMACAddressPCPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            eErrDetails _result;
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // Without a valid PC port the MAC row is not read.
                if (!_propertyRecorder.IsValidPCPort())
                {
                    return eErrDetails.OK;
                }

                // The DATA_COM MAC is replaced with the parsed byte array.
                _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].MacAddr = ConvertMAC.ToByteArry(strValue);
                _result = eErrDetails.OK;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return eErrDetails.OK;
        }

        /// <summary>PC側: MACアドレス保存処理</summary>
        protected void SavePropertyNetworMACAddressPCPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            bool bTrue = true;

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (bTrue == _propertyRecorder.IsValidPCPort())
                {
                    // Writes the DATA_COM MAC with "-" separators, or word 10000003 when the PC
                    // port is not valid.
                    propertyText = ConvertMAC.ToString(_propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].MacAddr, "-");
                } // Valid port
                else
                {
                    // Invalid port
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }

        /// <summary>デフォルトゲートウェイ：読込み処理</summary>
        protected eErrDetails LoadPropertyNetworDefaultGateway(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Spaces are removed as for addresses. There is no try block, so a failed cast or a
            // null cell throws to the caller.
            strValue = strValue.Replace(" ", string.Empty);	// IPアドレスの記入欄の空白は無効と判断する

            eErrDetails _result;
            int _ipAddress = 0;
            PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
            _result = eErrDetails.OK;
            // _result starts as OK and only changes when parsing fails; in that case neither entry
            // is updated.
            if (!ConvertIPv4AddressStringToInt(strValue, out _ipAddress))
            {
                _result = eErrDetails.ErrFormatIPv4Address;
            }
            else
            {
                // One gateway row sets both connection entries to the same gateway.
                _propertyRecorder.IpAddrInfo[(int)eConnectType.MANAGEMENT].GatewayIpAddr = _ipAddress;
                _propertyRecorder.IpAddrInfo[(int)eConnectType.DATA_COM].GatewayIpAddr = _ipAddress;
            }

            return _result;
        }

        /// <summary>デフォルトゲートウェイ：保存処理</summary>
        protected void SavePropertyNetworDefaultGateway(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
            // The saved gateway comes from SameSubnet, not from the IpAddrInfo entries the loader
            // wrote.
            propertyText = ConvertIp.ToString(_propertyRecorder.SameSubnet.GatewayIpAddr);

            return;
        }




        /// <summary>カメラ設定：機種名：読込み処理</summary>
        protected eErrDetails LoadPropertySetupNetworkCameraModel(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The check compares exact runtime types, so even a subclass of
            // PropertyKeywordSetupNetworkCamera is refused with AdminConsoleException(3017).
            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }

            // Surrounding whitespace is trimmed first, so a blank cell counts as empty.
            strValue = strValue.Trim();

            // An empty cell leaves ModelNo as it was. The Load cross-check then treats such a
            // channel by that existing value.
            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            try
            {
                PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                // Channels at or beyond the recorder's RegistCamera length are skipped with OK;
                // the table always has 64 channels.
                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                string strModelName = strValue;
                int _productKind = -1;
                int _modelNo = -1;
                // ChangeModelNo resolves the model text into a product kind and a model number. An
                // unknown name returns ErrFormatModel and stores nothing.
                if (!DeviceInfoBasic.ChangeModelNo(strModelName, ref _productKind, ref _modelNo))
                {
                    return eErrDetails.ErrFormatModel;
                }

                // Only the model number is kept; the product kind is discarded.
                _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].ModelNo = _modelNo;

                return eErrDetails.OK;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());

                // Any unexpected exception is logged and reported as ErrUnknown.
                return eErrDetails.ErrUnknown;
            }
        }

        /// <summary>カメラ設定：機種名：保存処理</summary>
        protected void SavePropertySetupNetworkCameraModel(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }


            try
            {
                PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length)
                {
                    // Rows for channels the recorder does not have are written as word 10000003.
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                    return;
                }

                // For an unregistered camera nothing is assigned, so propertyText keeps the
                // caller's value.
                if (bTrue != _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].m_bRegistCamera)
                {
                    return;
                }

                if (null != _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].DeviceProperty)
                {
                    SADeviceProperty _cam = _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].DeviceProperty;
                    // A camera device with a non-empty ModelName that is not an encoder model
                    // writes its own ModelName.
                    if (bTrue != string.IsNullOrEmpty(_cam.ModelName) && bTrue != SADeviceProperty.IsEncoderModel((SystemAdmin.ModelCamera)_cam.ModelNo))
                    {
                        propertyText = _cam.ModelName;
                    }
                    else
                    {
                        // An encoder model or an empty name falls back to GetModelName for
                        // DevEncoder with the entry's ModelNo.
                        propertyText = SharedInstance.GetModelName(SystemAdmin.eSaDeviceKinds.DevEncoder, _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].ModelNo);
                    }
                }
                else
                {
                    // With no attached device property the same fallback name from ModelNo is
                    // written.
                    propertyText = SharedInstance.GetModelName(SystemAdmin.eSaDeviceKinds.DevEncoder, _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].ModelNo);
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }


        /// <summary>カメラ設定：「画像圧縮タイプ：」：読込み処理</summary>
        protected eErrDetails LoadPropertySetupNetworkCameraCompression(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;
            PropRecorder _propertyRecorder;
            object objValue = null;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }

            // The cell is trimmed, and an empty compression cell leaves the stored value
            // untouched.
            strValue = strValue.Trim();

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            try
            {
                PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                // Channels beyond RegistCamera are skipped with OK.
                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                objValue = null;
                // The recorder's own device property converts the text using the image-compression
                // property ID, so the same text mapping is used as in
                // SavePropertySetupNetworkCameraCompression.
                int functionRtn = deviceProperty.GetStringToValue((int)eNpDevicePropAbout.NPD_PROP_IMAGE_COMPRESSION, strValue, out objValue);
                if (!SADeviceProperty.IsSuccess(functionRtn))
                {
                    // Unrecognised text returns ErrFormatImageCompression and stores nothing.
                    return eErrDetails.ErrFormatImageCompression;
                }

                // The value is stored only when the conversion yields a boxed int. Other result
                // types return OK without storing.
                if (typeof(int) == objValue.GetType())
                {
                    _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].ImageCompression = (int)objValue;
                }

                return eErrDetails.OK;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());

                return eErrDetails.ErrUnknown;
            }
        }

        /// <summary>カメラ設定：「画像圧縮タイプ……：」：保存処理</summary>
        protected void SavePropertySetupNetworkCameraCompression(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }

            try
            {
                PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                    return;
                }

                if (bTrue != _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].m_bRegistCamera)
                {
                    return;
                }

                // The camera's stored int is boxed and turned into text by the recorder's
                // GetValueToString for the same property ID.
                propertyText = deviceProperty.GetValueToString((int)eNpDevicePropAbout.NPD_PROP_IMAGE_COMPRESSION, (object)_propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].ImageCompression);
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }



        /// <summary>カメラ設定：カメラIP：読込み処理</summary>
        protected eErrDetails LoadPropertySetupNetworkCameraIPv4Address(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;
            PropRecorder _propertyRecorder = null;
            eErrDetails _result;
            PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = null;
            Exception _threw = null;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }

            // All spaces are removed before the empty check, so a cell of only spaces is skipped.
            strValue = strValue.Replace(" ", string.Empty);
            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            try
            {
                _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                // Channels beyond RegistCamera are skipped with OK.
                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }
                strValue = strValue.Trim();
                // ConvertIp.ToInt parses the address. If it throws, the catch returns ErrUnknown
                // and the registration flag is not touched.
                _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].IpAddrInfo.IpAddr = ConvertIp.ToInt(strValue);
                // 機種が設定されているカメラは登録扱いにする
                if (0 <= _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].ModelNo)
                {
                    // A channel counts as registered only when a model was already set (ModelNo >=
                    // 0). Example: model read first with ModelNo = 3, then the IP row sets
                    // m_bRegistCamera true; with ModelNo still -1 it is set false.
                    _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].m_bRegistCamera = bTrue;
                }
                else
                {
                    _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].m_bRegistCamera = false;
                }
                // The address is stored even when the channel ends up unregistered. That is the
                // case the Load cross-check reports.
                _result = eErrDetails.OK;

            }
            catch (Exception _ex)
            {
                _threw = _ex;
                this.WriteAppLog(_threw.ToString());
                _result = eErrDetails.ErrUnknown;
            }

            return _result;
        }

        /// <summary>カメラ設定「カメラIP：」：保存処理</summary>
        protected void SavePropertySetupNetworkCameraIPv4Address(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }

            try
            {
                PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                    return;
                }

                if (bTrue != _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].m_bRegistCamera)
                {
                    return;
                }

                // Registered cameras save their int address in dotted text form.
                propertyText = ConvertIp.ToString(_propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].IpAddrInfo.IpAddr);
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }


        /// <summary>カメラ設定：HTTPポート：読込み処理</summary>
        protected eErrDetails LoadPropertySetupNetworkCameraHttpPort(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;
            PropRecorder _propertyRecorder = null;
            eErrDetails _result;
            PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = null;
            Exception _threw = null;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }

            // Spaces are removed and a blank cell is skipped, as for the camera IP.
            strValue = strValue.Replace(" ", string.Empty);
            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            try
            {
                _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                strValue = DeviceInfoBasic.RemoveCharExceptForNumeric(strValue);
                // The port is stored without the range check that the recorder's own HTTP port
                // gets. Text Convert.ToInt32 cannot parse ends in the catch as ErrUnknown.
                _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].IpAddrInfo.HttpPortNo = Convert.ToInt32(strValue);

                _result = eErrDetails.OK;

            }
            catch (Exception _ex)
            {
                _threw = _ex;
                this.WriteAppLog(_threw.ToString());
                _result = eErrDetails.ErrUnknown;
            }

            return _result;
        }

        /// <summary>カメラ設定「カメラHTTPポート：」：保存処理</summary>
        protected void SavePropertySetupNetworkCameraHttpPort(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSetupNetworkCamera) != propertyKeyword.GetType())
            {
                throw new AdminConsoleException(3017);
            }

            try
            {
                PropertyKeywordSetupNetworkCamera _propertyKeywordSetupNetworkCamera = (PropertyKeywordSetupNetworkCamera)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                if (_propertyKeywordSetupNetworkCamera.ChNo >= _propertyRecorder.RegistCamera.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                    return;
                }

                if (bTrue != _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].m_bRegistCamera)
                {
                    return;
                }

                // The port is written as a plain decimal number.
                int _httpPortNo = _propertyRecorder.RegistCamera[_propertyKeywordSetupNetworkCamera.ChNo].IpAddrInfo.HttpPortNo;
                propertyText = _httpPortNo.ToString();
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }

        //---> V1 スケジュール
        //-------------------------------------------------------
        //  関数名 : スケジュール録画キーワード作成
        //-------------------------------------------------------
        /// <summary>スケジュール録画キーワード作成</summary>
        protected virtual void CreateScheduleKeywordTable()
        {
            // Adds the schedule keywords in the middle of the body list. Being virtual, an
            // override runs inside the base constructor, before the derived constructor's body has
            // run.
            string word;
            // 「スケジュール録画。」:「動体検知ブザー」

            word = SharedInstance.WordingCtrl.GetWord(50006500);
            // One recorder-wide event-buzzer row comes before the program rows.
            m_bodyList.Add(new PropertyKeyword(word, true, new DelegateLoadProperty(LoadPropertyEventBuzzer), new DelegateSaveProperty(SavePropertyEventBuzzer)));



            // プログラム表関連
            for (int i = 0; i < 8; i++)
            {
                // There are 8 programs, each with one time-table row per entry of
                // m_weekWordIdArry: 72 rows. Example: i = 2 and j = 1 formats the label with 3 and
                // the word for m_weekWordIdArry[1]. i becomes the keyword's ProgramNo and j its
                // Week.
                for (int j = 0; j < m_weekWordIdArry.Length; j++)
                {
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006501), (i + 1), SharedInstance.WordingCtrl.GetWord(m_weekWordIdArry[j]));
                    PropertyKeyword _propertyKeyword;
                    // PropertyKeywordProgramTimeTable carries the program and week indices. The
                    // time-table handlers use Week to pick a SchRecDay entry and ProgramNo to tag
                    // its slots.
                    _propertyKeyword = new PropertyKeywordProgramTimeTable(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramTimeTable), new DelegateSaveProperty(SavePropertyScheduleProgramTimeTable));
                    m_bodyList.Add(_propertyKeyword);
                }
            }

            // プログラム・CH別項目
            for (int i = 0; i < 8; i++)
            {
                // There are 8 programs × 64 channels × 8 settings: 4096 rows. The labels show i +
                // 1 and j + 1, while the keywords keep the zero-based indices.
                for (int j = 0; j < 64; j++)
                {
                    PropertyKeyword _propertyKeyword;

                    // 「スケジュール情報。プログラムリスト。(P1-(CH1)：ライブ映像登録 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006502), i + 1, j + 1);
                    // PropertyKeywordProgramCH stores ProgramNo and ChNo. Its handlers skip
                    // indices beyond SchRecProgram or RegistCamera.
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChEnableLiveVideo), new DelegateSaveProperty(SavePropertyScheduleProgramChEnableLiveVideo));
                    m_bodyList.Add(_propertyKeyword);

                    // 「スケジュール情報。プログラムリスト。(P1-(CH1)：ライブ音声登録 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006503), i + 1, j + 1);
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChEnableLiveVoice), new DelegateSaveProperty(SavePropertyScheduleProgramChEnableLiveVoice));
                    m_bodyList.Add(_propertyKeyword);

                    // 「スケジュールプログラム。(P1-(CH1)：手動記録画質設定 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006504), i + 1, j + 1);
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChManualRec), new DelegateSaveProperty(SavePropertyScheduleProgramChManualRec));
                    m_bodyList.Add(_propertyKeyword);

                    // 「スケジュールプログラム。(P1-(CH1)：予約記録画質 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006505), i + 1, j + 1);
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChScheduleRec), new DelegateSaveProperty(SavePropertyScheduleProgramChScheduleRec));
                    m_bodyList.Add(_propertyKeyword);

                    // 「スケジュールプログラム。(P1-(CH1)：イベント連動記録画質 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006506), i + 1, j + 1);
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChPostRec), new DelegateSaveProperty(SavePropertyScheduleProgramChPostRec));
                    m_bodyList.Add(_propertyKeyword);

                    // 「スケジュールプログラム。(P1-(CH1)：イベント連動記録時間 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006507), i + 1, j + 1);
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChPostRecTime), new DelegateSaveProperty(SavePropertyScheduleProgramChPostRecTime));
                    m_bodyList.Add(_propertyKeyword);

                    // 「スケジュールプログラム。(P1-(CH1)：録音 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006508), i + 1, j + 1);
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChEnableRec),  new DelegateSaveProperty(SavePropertyScheduleProgramChEnableRec));
                    m_bodyList.Add(_propertyKeyword);

                    // 「スケジュールプログラム。(P1-(CH1)：SDメモリー記録頻度 )」
                    word = string.Format(SharedInstance.WordingCtrl.GetWord(50006509), i + 1, j + 1);
                    _propertyKeyword = new PropertyKeywordProgramCH(word, true, i, j, new DelegateLoadProperty(LoadPropertyScheduleProgramChSDMemoryRec), new DelegateSaveProperty(SavePropertyScheduleProgramChSDMemoryRec));
                    m_bodyList.Add(_propertyKeyword);
                }
            }


            // All schedule rows are now in m_bodyList, ahead of the emergency rows added next.
            return;
        }


        //-------------------------------------------------------
        // NRスケジュール情報ファイルのプロパティ処理
        //-------------------------------------------------------
        /// <summary>「スケジュール録画。」:「動体検知ブザー」：読込み処理</summary>
        protected eErrDetails LoadPropertyEventBuzzer(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails _result;
            // The cast sits outside the try block, so a device that is not a PropRecorder throws
            // instead of returning an error code.
            PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

            strValue = strValue.Trim();

            try
            {
                int functionRtn;
                int number = 0;


                // RecorderString converts the text for the recorder's ModelNo and the event-buzzer
                // option; a failure code returns ErrFormatScheduleEventBuzzer before anything is
                // stored.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EVENT_BUZZER, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    return eErrDetails.ErrFormatScheduleEventBuzzer;
                }

                // Only a successful conversion changes EventBuzzer.
                _propertyRecorder.EventBuzzer = number;
                _result = eErrDetails.OK;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatScheduleEventBuzzer;
            }

            return _result;
        }

        /// <summary>「スケジュール録画。」:「動体検知ブザー」：保存処理</summary>
        protected void SavePropertyEventBuzzer(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
            // Saves with the same model and option as the loader, so the written text maps back to
            // the stored number.
            propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EVENT_BUZZER, _propertyRecorder.EventBuzzer);

            return;
        }

        /// <summary> 「スケジュールプログラム。プログラムＳｔｅｐ。毎日」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramTimeTable(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Exact type match is required; other keyword types throw ArgumentException, which is
            // not caught here.
            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword is not match.");
            }

            eErrDetails _result;
            try
            {
                PropertyKeywordProgramTimeTable _propertyKeywordProgramTimeTable = (PropertyKeywordProgramTimeTable)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                // _cnt is the number of time slots for this weekday. All programs share these
                // slots.
                int _cnt = _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime.Length;
                // The cell holds time ranges separated by '/'. Example: "08:00-12:00/13:00-17:30"
                // gives 2 pieces.
                string[] _array = strValue.Split('/');
                // 配列数超過
                if (_array.Length >= _cnt)
                {
                    // Pieces must be fewer than the slot count; with N slots at most N - 1 pieces
                    // pass. The check counts empty pieces, so a trailing '/' also uses up a piece.
                    return eErrDetails.ErrFormatScheduleTimeTable;
                }

                // The weekday's slots are shared by all programs, each slot tagged with its program,
                // so each range goes into the next empty slot, after those that earlier rows of
                // other programs filled on this day. An empty piece, such as between "//", is skipped.
                for (int _i = 0; _i < _cnt && _i < _array.Length; _i++)
                {
                    // Each piece is trimmed, and an empty piece uses no slot.
                    _array[_i] = _array[_i].Trim();
                    if (bTrue == string.IsNullOrEmpty(_array[_i]))
                    {
                        continue;
                    }

                    // A piece must contain '-'. With more than one '-', only the first two parts
                    // are used, so "08:00-12:00-13:00" reads as 08:00 to 12:00.
                    string[] _rigonSplit = _array[_i].Split('-');
                    // 分割ミス
                    if (2 > _rigonSplit.Length)
                    {
                        throw new AdminConsoleException(3049);
                    }

                    // Each side must contain ':'. A missing part throws
                    // AdminConsoleException(3049), which the catch below turns into the result
                    // code.
                    string[] _timeSplitFrom = _rigonSplit[0].Split(':');
                    // 分割ミス
                    if (2 > _timeSplitFrom.Length)
                    {
                        throw new AdminConsoleException(3049);
                    }

                    // FROM（時・分）
                    // 文字数超過
                    _timeSplitFrom[0] = DeviceInfoBasic.RemoveCharExceptForNumeric(_timeSplitFrom[0]);
                    // The hour is stripped of non-digits before its length check, while the
                    // minutes are checked first and stripped after. So "08:00 " with a trailing
                    // space fails on the minutes.
                    if (2 < _timeSplitFrom[0].Length || 2 < _timeSplitFrom[1].Length)
                    {
                        throw new AdminConsoleException(3049);
                    }
                    _timeSplitFrom[1] = DeviceInfoBasic.RemoveCharExceptForNumeric(_timeSplitFrom[1]);

                    // FROM時刻（時・分）
                    int _fromHour = Convert.ToInt32(_timeSplitFrom[0]);
                    // Convert.ToInt32 on a part left empty after stripping throws, and the general
                    // catch returns ErrFormatScheduleTimeTable.
                    int _fromMin = Convert.ToInt32(_timeSplitFrom[1]);
                    // 時・分範囲超過
                    if (24 < _fromHour || 59 < _fromMin)
                    {
                        // Hours above 24 or minutes above 59 are refused.
                        throw new AdminConsoleException(3049);
                    }
                    // 時の範囲外か判定
                    if ((24 == _fromHour) && (0 < _fromMin))
                    {
                        // 24 is allowed only as 24:00. Example: 24:30 throws.
                        throw new AdminConsoleException(3049);
                    }
                    // TO（時・分）
                    string[] _timeSplitTo = _rigonSplit[1].Split(':');
                    // 分割ミス
                    if (2 > _timeSplitTo.Length)
                    {
                        // The end side is split on ':' and must have two parts, like the start
                        // side.
                        throw new AdminConsoleException(3049);
                    }

                    // 文字数超過
                    _timeSplitTo[0] = DeviceInfoBasic.RemoveCharExceptForNumeric(_timeSplitTo[0]);
                    if (2 < _timeSplitTo[0].Length || 2 < _timeSplitTo[1].Length)
                    {
                        // Same length rule as for the start time, with the hour stripped first.
                        throw new AdminConsoleException(3049);
                    }
                    _timeSplitTo[1] = DeviceInfoBasic.RemoveCharExceptForNumeric(_timeSplitTo[1]);

                    // TO時刻（時・分）
                    int _toHour = Convert.ToInt32(_timeSplitTo[0]);
                    int _toMin = Convert.ToInt32(_timeSplitTo[1]);
                    // 時・分範囲超過
                    if (24 < _toHour || 59 < _toMin)
                    {
                        // The end time obeys the same 0–24 hour and 0–59 minute bounds.
                        throw new AdminConsoleException(3049);
                    }
                    // 時の範囲外か判定
                    if ((24 == _toHour) && (0 < _toMin))
                    {
                        // As for the start, 24 is allowed only with 0 minutes.
                        throw new AdminConsoleException(3049);
                    }

                    // 終了時刻00:00はＮＧと判定
                    if (24 != _toHour && (0 == _toHour && 0 == _toMin))
                    {
                        // An end of 00:00 is refused; midnight at the end of the day must be
                        // written 24:00.
                        throw new AdminConsoleException(3049);
                    }

                    // The date is arbitrary and only lets the two times be compared. Example:
                    // 22:00-24:00 compares 1 Jan 22:00 with 2 Jan 00:00.
                    DateTime _beforTime = new DateTime(2000, 1, 1, _fromHour, _fromMin, 0);
                    DateTime _afterTime;
                    // 24:00の記録はAM00:00の時刻として比較する
                    if (24 == _toHour)
                    {
                        // 24:00 becomes 00:00 of the next day, so it sorts after every time on the
                        // first day.
                        _afterTime = new DateTime(2000, 1, 2, 0, 0, 0);
                    }
                    else
                    {
                        _afterTime = new DateTime(2000, 1, 1, _toHour, _toMin, 0);
                    }
                    // タイムレンジ設定
                    if (0 != CheckParam.TimeRange(_beforTime, _afterTime, 15))
                    {
                        // CheckParam.TimeRange receives both times and 15; any nonzero result
                        // refuses the range.
                        throw new AdminConsoleException(3049);
                    }

                    // A range with no empty slot left on this day is refused like a bad range.
                    int _slot = Array.FindIndex(_propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime, t => t.IsEmpty());
                    // The first slot whose IsEmpty() is true receives the range. When every slot
                    // is taken, the row fails with 3049.
                    if (0 > _slot)
                    {
                        throw new AdminConsoleException(3049);
                    }

                    // The slot is tagged with this row's program, which lets
                    // SavePropertyScheduleProgramTimeTable write each program's ranges back to its
                    // own row.
                    _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime[_slot].ProgramID = _propertyKeywordProgramTimeTable.ProgramNo;

                    _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime[_slot].HourFrom = _fromHour;	// 開始 時
                    _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime[_slot].MinFrom = _fromMin;	// 開始 分
                    _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime[_slot].HourTo = _toHour;		// 終了 時
                    _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime[_slot].MinTo = _toMin;		// 終了 分
                    // m_bTimeRange is set alongside the hours and minutes of the range.
                    _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime[_slot].m_bTimeRange = true;

                    // The length of m_bLiveAudioCollection is used as the channel count for all
                    // eight flag arrays of this program.
                    int _cntCh = _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bLiveAudioCollection.Length;
                    for (int _j = 0; _j < _cntCh; _j++)
                    {
                        // Every stored range sets all eight per-channel flags of this program to
                        // true on every channel, not just one setting.
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bLiveAudioCollection[_j] = bTrue;
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bRateEventPostRecCollection[_j] = bTrue;
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bRateLiveCollection[_j] = bTrue;
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bRateManualRecCollection[_j] = bTrue;
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bRateScheduleRecCollection[_j] = bTrue;
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bRateSdMemoryRecCollection[_j] = bTrue;
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bSoundRecCollection[_j] = bTrue;
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramTimeTable.ProgramNo].m_bTimeEventPostRecCollection[_j] = bTrue;
                    }
                }
                _result = eErrDetails.OK;
            }
            catch (AdminConsoleException _ex)
            {
                this.WriteAppLog(_ex.ToString());
                // The AdminConsoleException's ErrorCode is cast directly to eErrDetails, so a 3049
                // throw is returned as (eErrDetails)3049.
                _result = (eErrDetails)_ex.ErrorCode;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                // Other failures, such as a failed Convert.ToInt32 or a failed cast, are logged
                // and return ErrFormatScheduleTimeTable.
                _result = eErrDetails.ErrFormatScheduleTimeTable;
            }

            return _result;
        }

        /// <summary> 「スケジュールプログラム。プログラムＳｔｅｐ。毎日」：保存処理</summary>
        protected void SavePropertyScheduleProgramTimeTable(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword is not match.");
            }


            PropertyKeywordProgramTimeTable _propertyKeywordProgramTimeTable = (PropertyKeywordProgramTimeTable)propertyKeyword;
            PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

            // スケジュール時刻をソートする
            _propertyRecorder.SortScheduleTimes();

            // bFirst keeps the '/' separator from appearing before the first range.
            bool bFirst = bTrue;

            // Walks every slot of this weekday and keeps only the non-empty ones tagged with this
            // row's program. SortScheduleTimes runs first, so the ranges come out in sorted order.
            int _cntWeek = _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime.Length;
            StringBuilder _sb = new StringBuilder();

            for (int _i = 0; _i < _cntWeek; _i++)
            {
                ScheduleRecTime _scheduleRecTime = _propertyRecorder.SchRecDay[_propertyKeywordProgramTimeTable.Week].SchRecTime[_i];

                // タイムテーブルが空、またはプログラムコードでない場合
                if (bTrue == _scheduleRecTime.IsEmpty() || _scheduleRecTime.ProgramID != _propertyKeywordProgramTimeTable.ProgramNo)
                {
                    // Empty slots and slots of other programs are skipped.
                    continue;
                }

                // 複数のタイムテーブルがあったら、区切り文字を挿入する
                if (bTrue == bFirst)
                {
                    bFirst = false;
                }
                else
                {
                    // A '/' goes between ranges, matching the separator the loader splits on.
                    _sb.Append("/");
                }

                // Each range is written with two-digit fields. Example: 9, 0, 17, 30 gives
                // "09:00-17:30", and an end hour of 24 gives "24:00", which the loader accepts.
                _sb.Append(string.Format("{0:d2}:{1:d2}-{2:d2}:{3:d2}",
                                         _scheduleRecTime.HourFrom,
                                         _scheduleRecTime.MinFrom,
                                         _scheduleRecTime.HourTo,
                                         _scheduleRecTime.MinTo
                                        ));
            }


            // A program with no ranges on this day writes an empty string.
            propertyText = _sb.ToString();

            return;
        }





        /// <summary> 「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。ライブ映像登録」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChEnableLiveVideo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;
            PropRecorder _propertyRecorder;
            PropertyKeywordProgramCH _propertyKeywordProgramCH; ;
            eErrDetails _result;
            Exception _threw = null;
            int functionRtn;
            int number;
            string strRateTest = null;
            _threw = null;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // An empty cell leaves the live-video rate unchanged.
            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            try
            {
                _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                // Program and channel indices beyond the recorder's arrays are skipped with OK.
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                strRateTest = string.Empty;
                number = 0;
                // The text is converted for the recorder's ModelNo and the live-video-rate option.
                // A failure returns the live-video format error without storing.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_LIVE_VIDEO_RATE, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatScheduleProgramChEnableLiveVideo;
                }
                else
                {
                    // The number goes into RateLive at [ChNo] of this program.
                    _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateLive[_propertyKeywordProgramCH.ChNo] = number;
                    _result = eErrDetails.OK;
                }
            }
            catch (Exception _ex)
            {
                _threw = _ex;
                this.WriteAppLog(_threw.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChEnableLiveVideo;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。ライブ映像登録」：保存処理</summary>
        protected void SavePropertyScheduleProgramChEnableLiveVideo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                // Unregistered channels write nothing, leaving propertyText as passed.
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                // Converts the stored RateLive back to text with the same model and option used on
                // load.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_LIVE_VIDEO_RATE, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateLive[_propertyKeywordProgramCH.ChNo]);
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary> 「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。ライブ音声登録」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChEnableLiveVoice(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                // 「対応していない」
                if (strValue == SharedInstance.WordingCtrl.GetWord(10000003))
                {
                    // Word 10000003 is read as LiveAudio Off. That is the same word the save side
                    // writes when live voice is unsupported, so such a file loads back as Off.
                    _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].LiveAudio[_propertyKeywordProgramCH.ChNo] = (int)SystemAdmin.eSaLiveAudioKinds.Off;
                    _result = eErrDetails.OK;
                }
                else
                {
                    int functionRtn;
                    int number;

                    RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                    number = 0;
                    // Any other text is converted with the ORLiveVoice option for the recorder's
                    // ModelNo.
                    functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.ORLiveVoice, strValue, out number);
                    if (!RecorderString.IsSuccess(functionRtn))
                    {
                        _result = eErrDetails.ErrFormatScheduleProgramChEnableLiveVideo;
                    }
                    else
                    {
                        // On success the number goes into LiveAudio at [ChNo] of this program.
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].LiveAudio[_propertyKeywordProgramCH.ChNo] = number;
                        _result = eErrDetails.OK;
                    }
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChEnableLiveVideo;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。ライブ音声登録」：保存処理</summary>
        protected void SavePropertyScheduleProgramChEnableLiveVoice(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }


            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }


                // The channel's attached device property is queried below for support of the
                // real-time audio property.
                SADeviceProperty _cam = _propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].DeviceProperty;	// 表示機器はカメラ（RECの場合）
                // ----------------------------------------------------------------------------------------------------------------
                // リアルタイムオーディオ対応の有無の判定
                // 録画機向け
                // ----------------------------------------------------------------------------------------------------------------
                if (bTrue == CheckModelVersion.IsValidLiveVoiceOfRecorder(_propertyRecorder.ModelNo, _propertyRecorder.RecVersion)
                    &&
                    bTrue == _cam.IsSupportProperty((int)eNpDevicePropAbout.NPD_PROP_REALTIME_AUDIO_ENABLE)
                   )
                {
                    // The stored value is written only when the recorder's model and RecVersion
                    // pass IsValidLiveVoiceOfRecorder and the camera supports
                    // NPD_PROP_REALTIME_AUDIO_ENABLE.
                    propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.ORLiveVoice, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].LiveAudio[_propertyKeywordProgramCH.ChNo]);
                }
                else
                {
                    // Otherwise word 10000003 is written, which the loader maps to Off.
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。手動記録画質」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChManualRec(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            PropRecorder _propertyRecorder;
            PropertyKeywordProgramCH _propertyKeywordProgramCH;


            try
            {
                _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                int functionRtn;
                int number;

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                number = 0;
                // The conversion also gets the channel's ImageCompression, read from RegistCamera.
                // In the keyword table the camera rows are added before the schedule rows.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_MANUAL_OR_SCHEDULE_RATE, (SystemAdmin.eSaImageCompressionKinds)_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].ImageCompression, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatScheduleProgramChManualRec;
                }
                else
                {
                    // On success the number goes into RateManualRec at [ChNo] of this program.
                    _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateManualRec[_propertyKeywordProgramCH.ChNo] = number;
                    _result = eErrDetails.OK;
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChManualRec;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。手動記録画質」：保存処理</summary>
        protected void SavePropertyScheduleProgramChManualRec(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }


            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }

                // On save the value is turned into text without the compression kind, using only
                // the model and option.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_MANUAL_OR_SCHEDULE_RATE, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateManualRec[_propertyKeywordProgramCH.ChNo]);
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。予約記録画質」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChScheduleRec(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }


                int functionRtn;
                int number;

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                number = 0;
                // Schedule-recording rates share the OR_MANUAL_OR_SCHEDULE_RATE option and the
                // compression argument with manual recording, but are stored separately.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_MANUAL_OR_SCHEDULE_RATE, (SystemAdmin.eSaImageCompressionKinds)_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].ImageCompression, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatScheduleProgramChScheduleRec;
                }
                else
                {
                    // The number goes into RateScheduleRec, keeping it apart from RateManualRec.
                    _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateScheduleRec[_propertyKeywordProgramCH.ChNo] = number;
                    _result = eErrDetails.OK;
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChScheduleRec;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。予約記録画質」：保存処理</summary>
        protected void SavePropertyScheduleProgramChScheduleRec(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }

                // Written with the shared option, which is the same conversion the manual-rate
                // save uses.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_MANUAL_OR_SCHEDULE_RATE, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateScheduleRec[_propertyKeywordProgramCH.ChNo]);
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。イベント連動記録画質」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChPostRec(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }


                int functionRtn;
                int number;

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                number = 0;
                // Event-linked recording rates use OR_POST_REC_RATE together with the channel's
                // compression kind.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_POST_REC_RATE, (SystemAdmin.eSaImageCompressionKinds)_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].ImageCompression, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatScheduleProgramChPostRec;
                }
                else
                {
                    // On success the number is stored in RateEventPostRec.
                    _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateEventPostRec[_propertyKeywordProgramCH.ChNo] = number;
                    _result = eErrDetails.OK;
                }

            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChPostRec;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。イベント連動記録画質」：保存処理</summary>
        protected void SavePropertyScheduleProgramChPostRec(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }

                // The save side again omits the compression kind.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_POST_REC_RATE, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateEventPostRec[_propertyKeywordProgramCH.ChNo]);
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。イベント連動記録時間」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChPostRecTime(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                int functionRtn;
                int number;

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                number = 0;
                // The event-linked recording time uses OR_POST_REC_TIME and does not depend on
                // compression.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_POST_REC_TIME, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatScheduleProgramChPostRecTime;
                }
                else
                {
                    // On success the number is stored in TimeEventPostRec at [ChNo] of this
                    // program.
                    _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].TimeEventPostRec[_propertyKeywordProgramCH.ChNo] = number;
                    _result = eErrDetails.OK;
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChPostRecTime;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。イベント連動記録時間」：保存処理</summary>
        protected void SavePropertyScheduleProgramChPostRecTime(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }


            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }

                // Saves TimeEventPostRec with the same model and option as the loader.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_POST_REC_TIME, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].TimeEventPostRec[_propertyKeywordProgramCH.ChNo]);
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。録音」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChEnableRec(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            PropRecorder _propertyRecorder;
            PropertyKeywordProgramCH _propertyKeywordProgramCH;


            try
            {
                _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }

                int functionRtn;
                int number;

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                number = 0;
                // Sound recording is converted with OR_REC_VOICE for the recorder's ModelNo.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_REC_VOICE, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatScheduleProgramChEnableRec;
                }
                else
                {
                    // On success the number goes into SoundRec at [ChNo] of this program.
                    _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].SoundRec[_propertyKeywordProgramCH.ChNo] = number;
                    _result = eErrDetails.OK;
                }

            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChEnableRec;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。録音」：保存処理</summary>
        protected void SavePropertyScheduleProgramChEnableRec(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }


            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }

                // Saves SoundRec for registered channels only.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_REC_VOICE, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].SoundRec[_propertyKeywordProgramCH.ChNo]);
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。ＳＤメモリー記録画質」：読込み処理</summary>
        protected eErrDetails LoadPropertyScheduleProgramChSDMemoryRec(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            PropRecorder _propertyRecorder;
            PropertyKeywordProgramCH _propertyKeywordProgramCH;
            _propertyRecorder = null;
            _propertyKeywordProgramCH = null;

            int _functionRtn;
            int _number;
            try
            {
                _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return eErrDetails.OK; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return eErrDetails.OK; }


                // Builds the text that the emergency SD-rate option gives for the value 14, for
                // comparison with the cell.
                string _string = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_SD_REC_RATE, 14);

                _number = 0;
                // A cell equal to that text, ignoring case, returns OK. Any other text goes
                // through the SD-memory-rate conversion.
                if (0 == string.Compare(_string, strValue, true))
                {
                    _number = 14;
                    _result = eErrDetails.OK;
                }
                else
                {
                    RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                    // Uses the OR_SD_MEMORY_REC_RATE option, which differs from the emergency
                    // option used for the comparison above.
                    _functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_SD_MEMORY_REC_RATE, strValue, out _number);
                    if (!RecorderString.IsSuccess(_functionRtn))
                    {
                        _result = eErrDetails.ErrFormatScheduleProgramChSDMemoryRec;
                    }
                    else
                    {
                        // Only a successful conversion writes RateSdMemoryRec at [ChNo] of this
                        // program.
                        _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateSdMemoryRec[_propertyKeywordProgramCH.ChNo] = (int)_number;
                        _result = eErrDetails.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
                _result = eErrDetails.ErrFormatScheduleProgramChSDMemoryRec;
            }

            return _result;
        }

        /// <summary>「スケジュールプログラム。プログラムＳｔｅｐ。ＣＨ１。ＳＤメモリー記録画質」：保存処理</summary>
        protected void SavePropertyScheduleProgramChSDMemoryRec(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }


            try
            {
                PropertyKeywordProgramCH _propertyKeywordProgramCH = (PropertyKeywordProgramCH)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordProgramCH.ProgramNo >= _propertyRecorder.SchRecProgram.Length) { return; }
                if (_propertyKeywordProgramCH.ChNo >= _propertyRecorder.RegistCamera.Length) { return; }
                if (!_propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].m_bRegistCamera) { return; }

                // A channel whose ImageCompression is 0 writes its stored SD-memory rate.
                if (0 == _propertyRecorder.RegistCamera[_propertyKeywordProgramCH.ChNo].ImageCompression)
                {
                    propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_SD_MEMORY_REC_RATE, _propertyRecorder.SchRecProgram[_propertyKeywordProgramCH.ProgramNo].RateSdMemoryRec[_propertyKeywordProgramCH.ChNo]);
                }
                else
                {
                    // Any other compression writes the emergency SD text for value 14. The loader
                    // recognises that text through its comparison branch.
                    propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_SD_REC_RATE, 14);
                }
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
            }

            return;
        }

        /// <summary>「緊急録画設定。記録時間」：読込み処理</summary>
        protected eErrDetails LoadPropertyEmergencyRecRecordingTime(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            PropRecorder _propertyRecorder;
            try
            {
                _propertyRecorder = (PropRecorder)deviceProperty;


                int functionRtn;
                int number = 0;


                // The emergency recording time is converted with OR_RECORD_TIME for the recorder's
                // ModelNo; a failure returns before storing.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_RECORD_TIME, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    return eErrDetails.ErrFormatEmergencyRecRecordingTime;
                }

                // This is a single recorder-wide value, not one per channel.
                _propertyRecorder.EmergencyRecTime = number;
                _result = eErrDetails.OK;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatEmergencyRecRecordingTime;
            }

            return _result;
        }

        /// <summary>「緊急録画設定。記録時間」：保存処理</summary>
        protected void SavePropertyEmergencyRecRecordingTime(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
            // Saves EmergencyRecTime with the same model and option as the loader.
            propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_RECORD_TIME, _propertyRecorder.EmergencyRecTime);

            return;
        }

        /// <summary>「緊急録画設定。（ＣＨ１）。録画記録画質」：読込み処理</summary>
        protected eErrDetails LoadPropertyEmergencyRecordRecRate(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            eErrDetails _result;
            PropRecorder _propertyRecorder;
            PropertyKeywordEmergencyRecord _propertyKeywordEmergencyRecord;

            try
            {
                _propertyKeywordEmergencyRecord = (PropertyKeywordEmergencyRecord)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                // ChNo is checked only against EmergencyRecRate.Length, while the conversion below
                // also reads RegistCamera[ChNo]; an index outside that array ends in the catch.
                if (_propertyKeywordEmergencyRecord.ChNo >= _propertyRecorder.EmergencyRecRate.Length) { return eErrDetails.OK; }

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                int number = 0;
                // The emergency rate conversion also gets the channel's compression kind, like the
                // schedule rates.
                int functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_REC_RATE, (SystemAdmin.eSaImageCompressionKinds)_propertyRecorder.RegistCamera[_propertyKeywordEmergencyRecord.ChNo].ImageCompression, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatEmergencyRecordRecRate;
                }
                else
                {
                    // The result is stored in the channel's EmergencyRecRate entry.
                    _propertyRecorder.EmergencyRecRate[_propertyKeywordEmergencyRecord.ChNo].EmergencyRecRate = number;
                    _result = eErrDetails.OK;
                }
            }
            catch (Exception ex)
            {
                this.WriteAppLog(ex.ToString());
                _result = eErrDetails.ErrFormatEmergencyRecordRecRate;
            }

            return _result;
        }

        /// <summary>「緊急録画設定。（ＣＨ１）。録画記録画質」：保存処理</summary>
        protected void SavePropertyEmergencyRecordRecRate(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordEmergencyRecord) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword is not match.");
            }

            try
            {
                PropertyKeywordEmergencyRecord _propertyKeywordEmergencyRecord = (PropertyKeywordEmergencyRecord)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                // Channels beyond EmergencyRecRate write word 10000003.
                if (_propertyKeywordEmergencyRecord.ChNo >= _propertyRecorder.EmergencyRecRate.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                    return;
                }

                // Unregistered cameras write nothing, leaving propertyText as passed.
                if (bTrue != _propertyRecorder.RegistCamera[_propertyKeywordEmergencyRecord.ChNo].m_bRegistCamera)
                {
                    return;
                }

                // The rate is written back without the compression kind.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_REC_RATE, _propertyRecorder.EmergencyRecRate[_propertyKeywordEmergencyRecord.ChNo].EmergencyRecRate);
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「緊急録画設定。（ＣＨ１）。音声記録」：読込み処理</summary>
        protected eErrDetails LoadPropertyEmergencyRecordEnableRec(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails _result;
            PropRecorder _propertyRecorder;
            PropertyKeywordEmergencyRecord _propertyKeywordEmergencyRecord;

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            try
            {
                _propertyKeywordEmergencyRecord = (PropertyKeywordEmergencyRecord)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                // Channels beyond EmergencyRecRate are skipped with OK.
                if (_propertyKeywordEmergencyRecord.ChNo >= _propertyRecorder.EmergencyRecRate.Length) { return eErrDetails.OK; }


                int functionRtn;
                int number;

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                number = 0;
                // Emergency sound recording is converted with OR_EMERGENCY_REC_VOICE for the
                // recorder's ModelNo.
                functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_REC_VOICE, strValue, out number);
                if (!RecorderString.IsSuccess(functionRtn))
                {
                    _result = eErrDetails.ErrFormatEmergencyRecordEnableRec;
                }
                else
                {
                    // On success the number goes into the channel's SoundRec inside
                    // EmergencyRecRate, separate from the schedule SoundRec.
                    _propertyRecorder.EmergencyRecRate[_propertyKeywordEmergencyRecord.ChNo].SoundRec = number;
                    _result = eErrDetails.OK;
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatEmergencyRecordEnableRec;
            }

            return _result;
        }

        /// <summary>「緊急録画設定。（ＣＨ１）。音声記録」：保存処理</summary>
        protected void SavePropertyEmergencyRecordEnableRec(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordEmergencyRecord) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword is not match.");
            }

            try
            {
                PropertyKeywordEmergencyRecord _propertyKeywordEmergencyRecord = (PropertyKeywordEmergencyRecord)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                if (_propertyKeywordEmergencyRecord.ChNo >= _propertyRecorder.EmergencyRecRate.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                    return;
                }

                if (bTrue != _propertyRecorder.RegistCamera[_propertyKeywordEmergencyRecord.ChNo].m_bRegistCamera)
                {
                    return;
                }

                // Saves the emergency SoundRec for registered channels only.
                propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_REC_VOICE, _propertyRecorder.EmergencyRecRate[_propertyKeywordEmergencyRecord.ChNo].SoundRec);
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「緊急録画設定。（ＣＨ１）。ＳＤメモリー記録画質」：読込み処理</summary>
        protected eErrDetails LoadPropertyEmergencyRecordEnableSDMemoryRecord(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            const bool bTrue = true;

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (bTrue == string.IsNullOrEmpty(strValue))
            {
                return eErrDetails.OK;
            }

            PropRecorder _propertyRecorder;
            PropertyKeywordEmergencyRecord _propertyKeywordEmergencyRecord;
            eErrDetails _result;

            try
            {
                _propertyKeywordEmergencyRecord = (PropertyKeywordEmergencyRecord)propertyKeyword;
                _propertyRecorder = (PropRecorder)deviceProperty;
                if (_propertyKeywordEmergencyRecord.ChNo >= _propertyRecorder.EmergencyRecRate.Length) { return eErrDetails.OK; }

                RecorderOptionControl _RecorderOptCtrl = new RecorderOptionControl();
                int _number = 0;
                // Any text, including the value-14 text, goes through the emergency SD-rate
                // conversion, so no special case is needed here.
                int _functionRtn = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_SD_REC_RATE, strValue, out _number);
                if (!RecorderString.IsSuccess(_functionRtn))
                {
                    _result = eErrDetails.ErrFormatEmergencyRecordEnableSDMemoryRecord;
                }
                else
                {
                    // On success the number is stored as the channel's SDMemoryRecRate.
                    _propertyRecorder.EmergencyRecRate[_propertyKeywordEmergencyRecord.ChNo].SDMemoryRecRate = _number;
                    _result = eErrDetails.OK;
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                _result = eErrDetails.ErrFormatEmergencyRecordEnableSDMemoryRecord;
            }
            return _result;
        }

        /// <summary>「緊急録画設定。（ＣＨ１）。ＳＤメモリー記録画質」：保存処理</summary>
        protected void SavePropertyEmergencyRecordEnableSDMemoryRecord(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordEmergencyRecord) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword is not match.");
            }

            try
            {
                PropertyKeywordEmergencyRecord _propertyKeywordEmergencyRecord = (PropertyKeywordEmergencyRecord)propertyKeyword;
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;

                // Both arrays are bounds-checked before indexing. A channel outside either one
                // writes word 10000003.
                if (_propertyKeywordEmergencyRecord.ChNo < _propertyRecorder.EmergencyRecRate.Length && _propertyKeywordEmergencyRecord.ChNo < _propertyRecorder.RegistCamera.Length)
                {
                    if (true != _propertyRecorder.RegistCamera[_propertyKeywordEmergencyRecord.ChNo].m_bRegistCamera)
                    {
                        return;
                    }

                    // As with the schedule SD rate, compression 0 writes the stored value.
                    if (0 == _propertyRecorder.RegistCamera[_propertyKeywordEmergencyRecord.ChNo].ImageCompression)
                    {
                        propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_SD_REC_RATE, _propertyRecorder.EmergencyRecRate[_propertyKeywordEmergencyRecord.ChNo].SDMemoryRecRate);
                    }
                    else
                    {
                        // Any nonzero compression writes the text for value 14 instead of the
                        // stored rate.
                        propertyText = RecorderString.GetString((SystemAdmin.ModelRecorder)_propertyRecorder.ModelNo, SystemAdmin.eSaOptionsRecorder.OR_EMERGENCY_SD_REC_RATE, 14);
                    }
                }
                else
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }

        /// <summary>「アラーム通知設定」：「IPアドレス」：読込み処理</summary>
        protected eErrDetails LoadPropertyAlarmASM100(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordNoticeASM100) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword is not match.");
            }

            eErrDetails result;
            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                PropertyKeywordNoticeASM100 _propertyKeywordNoticeASM100 = (PropertyKeywordNoticeASM100)propertyKeyword;
                // Sequence numbers beyond ConnectASM100IpHosts are skipped with OK, so recorders
                // with fewer hosts ignore the extra rows.
                if (_propertyKeywordNoticeASM100.SeqNo >= _propertyRecorder.ConnectASM100IpHosts.Length)
                {
                    return eErrDetails.OK;
                }

                // CheckDomain must accept the text, or ErrFormatDomain is returned and nothing is
                // stored.
                if (!SharedInstance.ChkParam.CheckDomain(strValue))
                {
                    return eErrDetails.ErrFormatDomain;
                }

                // The host is stored as text, exactly as given.
                _propertyRecorder.ConnectASM100IpHosts[_propertyKeywordNoticeASM100.SeqNo] = strValue;
                result = eErrDetails.OK;
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
                // An unexpected exception is logged and reported as ErrFormatIPv4Address.
                result = eErrDetails.ErrFormatIPv4Address;
            }
            return result;
        }

        /// <summary> 「アラーム通知設定。送信先。１」：「IPアドレス」：保存処理</summary>
        protected void SavePropertyAlarmASM100(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordNoticeASM100) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword is not match.");
            }

            try
            {
                PropRecorder _propertyRecorder = (PropRecorder)deviceProperty;
                PropertyKeywordNoticeASM100 _propertyKeywordNoticeASM100 = (PropertyKeywordNoticeASM100)propertyKeyword;
                if (_propertyKeywordNoticeASM100.SeqNo >= _propertyRecorder.ConnectASM100IpHosts.Length)
                {
                    return;
                }

                // Saves the stored host text for this sequence number unchanged.
                propertyText = _propertyRecorder.ConnectASM100IpHosts[_propertyKeywordNoticeASM100.SeqNo];
            }
            catch (Exception _ex)
            {
                this.WriteAppLog(_ex.ToString());
            }

            return;
        }


        /// <summary>「ログインユーザー名」：読込み処理</summary>
        protected eErrDetails LoadPropertyUserLoginUserName(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // CheckDeviceAccessUserName must accept the name, or ErrFormatUserName is returned and
            // the stored name is kept.
            if (!SharedInstance.ChkParam.CheckDeviceAccessUserName(strValue))
            {
                return eErrDetails.ErrFormatUserName;
            }
            // The user name is set on the SADeviceProperty itself, so this works for any device
            // type, not just a PropRecorder.
            deviceProperty.LoginAdminUserName = strValue;
            return eErrDetails.OK;
        }

        /// <summary>「ログインユーザー名」：保存処理</summary>
        protected void SavePropertyUserLoginUserName(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Writes LoginAdminUserName as held.
            propertyText = deviceProperty.LoginAdminUserName;
        }

        /// <summary>「ログインパスワード」：読込み処理</summary>
        protected eErrDetails LoadPropertyUserLoginPassword(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // CheckDeviceAccessPassword must accept the text, or ErrFormatPassword is returned and
            // the stored password is kept.
            if (!SharedInstance.ChkParam.CheckDeviceAccessPassword(strValue))
            {
                return eErrDetails.ErrFormatPassword;
            }
            // The password is set on the SADeviceProperty itself, as the cell text.
            deviceProperty.LoginAdminPassword = strValue;
            return eErrDetails.OK;
        }

        /// <summary>「ログインパスワード」：保存処理</summary>
        protected void SavePropertyUserLoginPassword(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Writes LoginAdminPassword as held, so the value read by the loader is written back
            // out as the same text.
            propertyText = deviceProperty.LoginAdminPassword;
        }

    }
}
