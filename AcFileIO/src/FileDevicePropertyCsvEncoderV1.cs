/*
 * Defines the version-1 CSV layout for camera device settings and the code that turns each CSV
 * cell into an SADeviceProperty value and back. The constructor fills m_headerList with one
 * file-type keyword and m_bodyList with body keywords. Each keyword pairs a localized column name,
 * a common-setting flag and usually a property type ID with a load delegate (text to property) and
 * a save delegate (property to text through a ref string). Many plain columns share one
 * LoadPropertyString/SavePropertyString pair, which branches on PropertyType, while model,
 * version, serial, network and multicast columns get their own handlers. Loaders return an
 * eErrDetails code and change the device property only on the paths that return OK, except the
 * IPv4 address loader, which also marks DeviceStatus when parsing fails.
 */
using System;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;


namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	/// <summary>
	/// Camera CSV encoder whose column set is fixed in the constructor; the protected load/save
	/// methods below are the per-column behaviour the keywords point to.
	/// </summary>
	public class FileDevicePropertyCsvEncoderV1 : FileDevicePropertyCSV
	{
		/// <summary>
		/// Registration order here is the order entries are appended to m_headerList and
		/// m_bodyList; each GetWord call supplies the localized column name for one entry.
		/// </summary>
		public FileDevicePropertyCsvEncoderV1()
		{
			// One delegate pair is created once and reused by every column whose text converts
			// through GetStringToValue and GetValueToString with no extra handling; the per-type
			// checks for title, user name and password live inside LoadPropertyString.
			DelegateLoadProperty delegateLoadProperty;
			DelegateSaveProperty delegateSaveProperty;

			// The header entry uses the overload without a property type ID, since its loader
			// ignores the cell and its saver writes a constant.
			var nameFileType = SharedInstance.WordingCtrl.GetWord(50000000); // ファイル形式
			m_headerList.Add(
				new PropertyKeyword(
					nameFileType,
					false,
					new DelegateLoadProperty(this.LoadPropertyFileType),
					new DelegateSaveProperty(this.SavePropertyFileType)));

			delegateLoadProperty = new DelegateLoadProperty(this.LoadPropertyString);
			delegateSaveProperty = new DelegateSaveProperty(this.SavePropertyString);

			// The model column loads through LoadPropertyBasicModel, which rejects two model
			// values, but saves through the shared SavePropertyString, which prefers ModelName
			// when it is set.
			var nameModel = SharedInstance.WordingCtrl.GetWord(50001000); // 種類
			m_bodyList.Add(
				new PropertyKeyword(
					nameModel,   //propertyName
					true,  //isCommonSetting
					(int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_MODEL, //PropertyType
					new DelegateLoadProperty(this.LoadPropertyBasicModel),    //delegateLoadProperty
					delegateSaveProperty));//delegateSaveProperty			

			// Version and serial number bypass GetStringToValue and SetValue; their handlers copy
			// the raw string to and from the Version and SerialNo members.
			var nameVersion = SharedInstance.WordingCtrl.GetWord(50001001); // バージョン
			m_bodyList.Add(
				new PropertyKeyword(
					nameVersion,
					true,  //isCommonSetting
					(int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_VERSION, //PropertyType
					new DelegateLoadProperty(this.LoadPropertyBasicVersion),    //delegateLoadProperty
					new DelegateSaveProperty(this.SavePropertyBasicVersion)));//delegateSaveProperty

			var nameSerialNo = SharedInstance.WordingCtrl.GetWord(50001002); // シリアルナンバー
			m_bodyList.Add(
				new PropertyKeyword(
					nameSerialNo,
					true,  //isCommonSetting
					(int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_SERIALNO, //PropertyType
					new DelegateLoadProperty(this.LoadPropertyBasicSerialNo),    //delegateLoadProperty
					new DelegateSaveProperty(this.SavePropertyBasicSerialNo)));//delegateSaveProperty

			// Camera title uses the shared pair; LoadPropertyString adds an IsValidPropertyString
			// check for this type and reports ErrFormatCameraTitle on failure.
			var nameCameraTitle = SharedInstance.WordingCtrl.GetWord(50001003); // カメラタイトル
			m_bodyList.Add(
				new PropertyKeyword(
					nameCameraTitle,
					true,  //isCommonSetting
					(int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_CAMERATITLE, //PropertyType
					delegateLoadProperty,    //delegateLoadProperty
					delegateSaveProperty));//delegateSaveProperty

			// Registered without a property type ID, like the header entry, so its handlers do not
			// go through the type-keyed GetValue/SetValue calls.
			var nameCreateType = SharedInstance.WordingCtrl.GetWord(50001004); // 作成タイプ
			m_bodyList.Add(
				 new PropertyKeyword(
					nameCreateType,
					true,
					new DelegateLoadProperty(this.LoadPropertyCsvCreateType),
					new DelegateSaveProperty(this.SavePropertyCsvCreateType)));

			// The DHCP, IP address, subnet mask, gateway, HTTP port and MAC columns each read or
			// write one field of the InfoIpAddr object that GetValue returns for the column's type
			// ID.
			var nameDHCP = SharedInstance.WordingCtrl.GetWord(50001501); // DHCP
			m_bodyList.Add(
				new PropertyKeyword(
					nameDHCP,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_DHCP,
					new DelegateLoadProperty(this.LoadPropertyNetworkDHCP),
					new DelegateSaveProperty(this.SavePropertyNetworkDHCP)));

			var nameIpAddress = SharedInstance.WordingCtrl.GetWord(50001503); // IP アドレス
			m_bodyList.Add(
				new PropertyKeyword(
					nameIpAddress,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4,
					new DelegateLoadProperty(this.LoadPropertyNetworIPv4Address),
					new DelegateSaveProperty(this.SavePropertyNetworIPv4Address)));

			var nameSubnetMask = SharedInstance.WordingCtrl.GetWord(50001504); // サブネットマスク
			m_bodyList.Add(new PropertyKeyword(
					nameSubnetMask,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_SUBNETMASK,
					new DelegateLoadProperty(this.LoadPropertyNetworSubnetMask),
					new DelegateSaveProperty(this.SavePropertyNetworSubnetMask)));

			var nameDefaultGateway = SharedInstance.WordingCtrl.GetWord(50001505); // デフォルトゲートウェイ
			m_bodyList.Add(
				new PropertyKeyword(
					nameDefaultGateway,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_DEFAULTGATEWAY,
					new DelegateLoadProperty(this.LoadPropertyNetworDefaultGateway),
					new DelegateSaveProperty(this.SavePropertyNetworDefaultGateway)));

			var nameHttpPortNo = SharedInstance.WordingCtrl.GetWord(50001500); // HTTP ポート番号
			m_bodyList.Add(
				new PropertyKeyword(
					nameHttpPortNo,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_HTTPPORT,
					new DelegateLoadProperty(this.LoadPropertyNetworkHttpPortNo),
					new DelegateSaveProperty(this.SavePropertyNetworkHttpPortNo)));

			var nameMACAddress = SharedInstance.WordingCtrl.GetWord(50001502); // MACアドレス
			m_bodyList.Add(new PropertyKeyword(
					nameMACAddress,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_MACADDRESS,
					new DelegateLoadProperty(this.LoadPropertyNetworMACAddress),
					new DelegateSaveProperty(this.SavePropertyNetworMACAddress)));

			// RTSP ports 1 to 12, the UDP port and TTL all use the shared pair, so any parsing or
			// range rule for them comes only from GetStringToValue for that type ID.
			var nameRtspPortNo1 = SharedInstance.WordingCtrl.GetWord(50002001); // RTSP ポート番号 1
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo1,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_1,
					delegateLoadProperty,
					delegateSaveProperty));

			var nameRtspPortNo2 = SharedInstance.WordingCtrl.GetWord(50002002); // RTSP ポート番号 2
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo2,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_2,
					delegateLoadProperty,
					delegateSaveProperty));

			var nameRtspPortNo3 = SharedInstance.WordingCtrl.GetWord(50002003); // RTSP ポート番号 3
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo3,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_3,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo4 = SharedInstance.WordingCtrl.GetWord(50002516); // RTSP ポート番号 4
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo4,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_4,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo5 = SharedInstance.WordingCtrl.GetWord(50002517); // RTSP ポート番号 5
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo5,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_5,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo6 = SharedInstance.WordingCtrl.GetWord(50002518); // RTSP ポート番号 6
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo6,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_6,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo7 = SharedInstance.WordingCtrl.GetWord(50002519); // RTSP ポート番号 7
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo7,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_7,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo8 = SharedInstance.WordingCtrl.GetWord(50002522); // RTSP ポート番号 8
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo8,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_8,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo9 = SharedInstance.WordingCtrl.GetWord(50002523); // RTSP ポート番号 9
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo9,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_9,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo10 = SharedInstance.WordingCtrl.GetWord(50002524); // RTSP ポート番号 10
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo10,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_10,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo11 = SharedInstance.WordingCtrl.GetWord(50002525); // RTSP ポート番号 11
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo11,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_11,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameRtspPortNo12 = SharedInstance.WordingCtrl.GetWord(50002526); // RTSP ポート番号 12
			m_bodyList.Add(new PropertyKeyword(
					nameRtspPortNo12,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_PORT_12,
					delegateLoadProperty,
					delegateSaveProperty));


			// Multicast gets dedicated handlers because the stored value is a System.Net.IPAddress
			// and the column applies only where IsSupportProperty is true.
			var nameMulticastAddr = SharedInstance.WordingCtrl.GetWord(50002527); // マルチキャストアドレス
			m_bodyList.Add(new PropertyKeyword(
					nameMulticastAddr,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_MPEG4_MULTICAST_ADDR,
					new DelegateLoadProperty(this.LoadPropertyMpegMulticastAddr),
					new DelegateSaveProperty(this.SavePropertyMpegMulticastAddr)));

			var nameUdpPortNo = SharedInstance.WordingCtrl.GetWord(50002528); // UDP ポート番号
			m_bodyList.Add(new PropertyKeyword(
					nameUdpPortNo,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_UDP_PORT,
					delegateLoadProperty,
					delegateSaveProperty));

			var nameTtl = SharedInstance.WordingCtrl.GetWord(50002529); // TTL
			m_bodyList.Add(new PropertyKeyword(
					nameTtl,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_RTSP_TTL,
					delegateLoadProperty,
					delegateSaveProperty));

			// Alarm descriptions A1 to A5 use the shared pair with no extra validation in
			// LoadPropertyString.
			var nameAlarmDescriptionA1 = SharedInstance.WordingCtrl.GetWord(50003000);
			m_bodyList.Add(new PropertyKeyword(
					nameAlarmDescriptionA1,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A1,
					delegateLoadProperty,
					delegateSaveProperty));

			var nameAlarmDescriptionA2 = SharedInstance.WordingCtrl.GetWord(50003001);
			m_bodyList.Add(new PropertyKeyword(
					nameAlarmDescriptionA2,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A2,
					delegateLoadProperty,
					delegateSaveProperty));

			var nameAlarmDescriptionA3 = SharedInstance.WordingCtrl.GetWord(50003002);
			m_bodyList.Add(new PropertyKeyword(
					nameAlarmDescriptionA3,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A3,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameAlarmDescriptionA4 = SharedInstance.WordingCtrl.GetWord(50003003);
			m_bodyList.Add(new PropertyKeyword(
					nameAlarmDescriptionA4,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A4,
					delegateLoadProperty,
					delegateSaveProperty));
			var nameAlarmDescriptionA5 = SharedInstance.WordingCtrl.GetWord(50003500);
			m_bodyList.Add(new PropertyKeyword(
					nameAlarmDescriptionA5,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_ALARM_DESCRIPTION_A5,
					delegateLoadProperty,
					delegateSaveProperty));

			// User name and password use the shared pair; LoadPropertyString validates both and
			// maps a failure to ErrFormatUserName or ErrFormatPassword respectively.
			var nameHTTPUserName = SharedInstance.WordingCtrl.GetWord(50005000);
			m_bodyList.Add(new PropertyKeyword(
					nameHTTPUserName,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_HTTPUSERNAME,
					delegateLoadProperty,
					delegateSaveProperty));

			var nameHTTPPassword = SharedInstance.WordingCtrl.GetWord(50005001);
			m_bodyList.Add(new PropertyKeyword(
					nameHTTPPassword,
					true,
					(int)SADeviceProperty.ePropertyTypes.TYPE_HTTPPASSWORD,
					delegateLoadProperty,
					delegateSaveProperty));
		}

		/// <summary>
		/// Enum ToString yields the member name, so the result is "TYPE_CAMERA.csv".
		/// </summary>
		public override string GetCSVFileName()
		{
			return string.Format("{0}.csv", eSaDeviceKinds.TYPE_CAMERA.ToString());
		}

		#region property methods
 
		/// <summary>
		/// ファイル形式のプロパティローダ.<br />
		/// 特になにもしない
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected override eErrDetails LoadPropertyFileType(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// The cell text is not inspected, so any value in the file-type column is accepted.
			return eErrDetails.OK;
		}


		/// <summary>
		/// ファイル形式のプロパティセーバ.<br />
		/// V1 固定なので、そのまま書く
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected override void SavePropertyFileType(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			// Writes the enum member name, i.e. "CSVEncoder", regardless of the device property.
			propertyText = FileDeviceProperty.FileTypes.CSVEncoder.ToString();
		}

		/// <summary>
		/// 単純文字列型プロパティローダ.<br />
		/// マージ固有値文字列変換うんぬんは、何されても困るので、やらない。
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyString(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Flow: the placeholder cell returns OK untouched; otherwise the text is converted by
			// type, three types get an extra string check, and only then is the value stored with
			// SetValue.
			Object objValue = null;

			// This wording entry is also what SavePropertyMpegMulticastAddr writes for unsupported
			// devices, so reading it back leaves the existing value in place instead of
			// overwriting it.
			if (strValue == SharedInstance.WordingCtrl.GetWord(10000003))
			{
				// "-" の場合は何もしない。
				return eErrDetails.OK;
			}

			objValue = null;
			// A failed conversion returns ErrUnknown and leaves the property unchanged.
			int iResult = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, out objValue);
			if (!SADeviceProperty.IsSuccess(iResult))
			{
				return eErrDetails.ErrUnknown;
			}

			// The (String) casts assume GetStringToValue yields a string for user name, password
			// and camera title; every other type skips this block and is stored as converted.
			if ((int)SADeviceProperty.ePropertyTypes.TYPE_HTTPUSERNAME == propertyKeyword.PropertyType)
			{
				if (!deviceProperty.IsValidPropertyString(propertyKeyword.PropertyType, (String)objValue))
				{
					return eErrDetails.ErrFormatUserName;
				}
			}
			else if ((int)SADeviceProperty.ePropertyTypes.TYPE_HTTPPASSWORD == propertyKeyword.PropertyType)
			{
				if (!deviceProperty.IsValidPropertyString(propertyKeyword.PropertyType, (String)objValue))
				{
					return eErrDetails.ErrFormatPassword;
				}
			}
			else if ((int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_CAMERATITLE == propertyKeyword.PropertyType)
			{
				if (!deviceProperty.IsValidPropertyString(propertyKeyword.PropertyType, (String)objValue))
				{
					return eErrDetails.ErrFormatCameraTitle;
				}
			}

			// Reached only after conversion and any type-specific check passed, so a rejected
			// value never reaches the device property.
			deviceProperty.SetValue(propertyKeyword.PropertyType, objValue);
			return eErrDetails.OK;
		}

		/// <summary>
		/// 単純文字列型プロパティセーバ.<br />
		/// マージ固有値文字列変換うんぬんは、何されても困るので、やらない。
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyString(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			// A non-empty ModelName overrides the text that GetValueToString would give for the
			// stored model value; a null or empty ModelName falls back to GetValueToString, as do
			// all other types.
			if ((int)SADeviceProperty.ePropertyTypes.TYPE_BASIC_MODEL == propertyKeyword.PropertyType &&
				!string.IsNullOrEmpty(deviceProperty.ModelName))
			{
				// MainDBのモデル名設定があればそれを優先
				// ただし、あくまでDeviceは機種Noのみ管理の維持
				propertyText = deviceProperty.ModelName;
			}
			else
			{
				propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType);
			}
		}

		protected eErrDetails LoadPropertyBasicModel(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Same placeholder and conversion steps as LoadPropertyString, but a conversion
			// failure here reports ErrInvalidValue.
			Object objValue = null;

			if (strValue == SharedInstance.WordingCtrl.GetWord(10000003))
			{
				// "-" の場合は何もしない。
				return eErrDetails.OK;
			}

			objValue = null;
			int iResult = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, out objValue);
			if (!SADeviceProperty.IsSuccess(iResult))
			{
				return eErrDetails.ErrInvalidValue;
			}

			// The (int) unboxing requires GetStringToValue to return a boxed int for the model
			// type, otherwise InvalidCastException propagates from here; the two listed model
			// values are refused with ErrInvalidValue and the model stays unchanged.
			if ((int)PropCamera.eModel.BB_HCM255 == (int)objValue ||
				(int)PropCamera.eModel.BB_HCM735 == (int)objValue )
			{
				return eErrDetails.ErrInvalidValue;
			}

			deviceProperty.SetValue(propertyKeyword.PropertyType, objValue);
			return eErrDetails.OK;
		}

		/// <summary>
		/// バージョンのプロパティローダ.<br />
		/// 細い制御は、特に行わない。
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyBasicVersion(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Stored verbatim with no placeholder check, so an empty cell or the placeholder word
			// replaces the current Version.
			deviceProperty.Version = strValue;
			return eErrDetails.OK;
		}

		/// <summary>
		/// バージョンのプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyBasicVersion(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			propertyText = deviceProperty.Version;
		}

		/// <summary>
		/// シリアルナンバーのプロパティローダ.<br />
		/// 細い制御は、特に行わない。
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyBasicSerialNo(
			string strValue,
			PropertyKeyword propertyKeyword,
			SADeviceProperty deviceProperty)
		{
			// Stored verbatim like Version, so empty or placeholder text overwrites SerialNo.
			deviceProperty.SerialNo = strValue;
			return eErrDetails.OK;
		}

		/// <summary>
		/// シリアルナンバーのプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyBasicSerialNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			// The cast throws InvalidCastException when the instance is not a PropCamera, although
			// the matching loader accepts any SADeviceProperty.
			var propCamera = (PropCamera)deviceProperty;
			propertyText = propCamera.SerialNo;
		}

		/// <summary>
		/// HTTPポート番号のプロパティローダ.<br />
		/// 特に制御はしない
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyNetworkHttpPortNo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Unlike the other network loaders, a null device property throws here instead of
			// returning ErrBadParmeter, and the throw sits outside the try so it reaches the
			// caller.
			if (null == deviceProperty) { throw new ArgumentNullException("deviceProperty"); }
			eErrDetails eError;
			int iPortNo;
			InfoIpAddr infoIpAddr;

			try
			{
				// A null InfoIpAddr returns ErrBadParmeter; a stored value of another type makes
				// the cast throw, which the catch below turns into ErrFormatHttpPort.
				infoIpAddr = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
				if (null == infoIpAddr)
				{
					return eErrDetails.ErrBadParmeter;
				}

				// Convert.ToInt32 throws FormatException for empty text and OverflowException for
				// numbers outside the Int32 range; both are caught and reported as
				// ErrFormatHttpPort.
				iPortNo = Convert.ToInt32(DeviceInfoBasic.RemoveCharExceptForNumeric(strValue));

				// A return of 0 from ProtocolPortNum means the port passed the check against the
				// reserved HTTP ports; any other return leaves HttpPortNo unchanged and reports
				// ErrFormatHttpPort.
				if (0 == CheckParam.ProtocolPortNum(
						iPortNo,
						SaCommonDefine.GetReservedHttpPorts()))
				{
					infoIpAddr.HttpPortNo = iPortNo;
					eError = eErrDetails.OK;
				}
				else
				{
					eError = eErrDetails.ErrFormatHttpPort;
				}
			}
			catch (Exception ex)
			{
				// The full exception text is logged, but the caller only sees the port format
				// error code.
				this.WriteAppLog(ex.ToString());
				eError = eErrDetails.ErrFormatHttpPort;
			}

			return eError;
		}

		/// <summary>
		/// http ポート番号のプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyNetworkHttpPortNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			// Uses the fixed HTTP port type ID rather than propertyKeyword.PropertyType, and
			// formats the port as plain decimal, e.g. 80 becomes "80".
			InfoIpAddr deviceData = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_HTTPPORT);
			if (null == deviceData)
			{
				propertyText = string.Empty;
			}

			propertyText = string.Format("{0}", deviceData.HttpPortNo);
		}

		/// <summary>
		/// DHCP使用のプロパティローダ.<br />
		/// 特に制御はしない
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyNetworkDHCP(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Returns ErrBadParmeter when either the device property or its InfoIpAddr is null,
			// without changing anything.
			if (null == deviceProperty)
			{
				return eErrDetails.ErrBadParmeter;
			}

			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
			if (null == infoIpAddr)
			{
				return eErrDetails.ErrBadParmeter;
			}

			// The comparison ignores case; any other text, including an empty cell or the OFF
			// word, sets EnableDhcp to false and still returns OK.
			string strEnable = SharedInstance.WordingCtrl.GetWord(12610101); //ON
			if (0 == string.Compare(strEnable, strValue, true))
			{
				infoIpAddr.EnableDhcp = true;
			}
			else
			{
				infoIpAddr.EnableDhcp = false;
			}

			return eErrDetails.OK;
		}

		/// <summary>
		/// DHCP使用のプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyNetworkDHCP(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			// Writes the same ON wording entry the loader compares against, or the OFF entry
			// otherwise, so a saved file loads back to the same flag.
			Boolean onBool = true;

			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_DHCP);
			if (null == infoIpAddr)
			{
				propertyText = string.Empty;
			}

			if (onBool == infoIpAddr.EnableDhcp)
			{
				propertyText = SharedInstance.WordingCtrl.GetWord(12610101);//"ON";
			}
			else
			{
				propertyText = SharedInstance.WordingCtrl.GetWord(12610102);//"OFF";
			}
		}


		/// <summary>
		/// MACアドレスのプロパティローダ.<br />
		/// 特に制御はしない
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyNetworMACAddress(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Null device property or null InfoIpAddr returns ErrBadParmeter before the MAC text
			// is touched.
			if (null == deviceProperty)
			{
				return eErrDetails.ErrBadParmeter;
			}

			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
			if (null == infoIpAddr)
			{
				return eErrDetails.ErrBadParmeter;
			}

			// Whatever ConvertMAC.ToByteArry produces is stored and OK is returned; this loader
			// reports no format error of its own.
			infoIpAddr.MacAddr = ConvertMAC.ToByteArry(strValue);

			return eErrDetails.OK;
		}

		/// <summary>
		/// MACアドレスのプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyNetworMACAddress(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			// Reads the InfoIpAddr through the fixed MAC type ID, as the other savers in this
			// group use their fixed IDs.
			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_MACADDRESS);
			if (null == infoIpAddr)
			{
				propertyText = string.Empty;
			}
			// The byte array is rendered with "-" between the bytes.
			propertyText = ConvertMAC.ToString(infoIpAddr.MacAddr, "-");
		}

		/// <summary>
		/// IPv4アドレスのプロパティローダ.<br />
		/// 特に制御はしない
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyNetworIPv4Address(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Null device property or null InfoIpAddr returns ErrBadParmeter without changing
			// anything.
			if (null == deviceProperty)
			{
				return eErrDetails.ErrBadParmeter;
			}

			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
			if (null == infoIpAddr)
			{
				return eErrDetails.ErrBadParmeter;
			}

			eErrDetails eError = eErrDetails.OK;
			int iIP = 0;
			// On a parse failure this loader also sets DeviceStatus to DEVICE_STATE_NO_RESPONSE,
			// which the subnet and gateway loaders do not do; IpAddr keeps its previous value.
			if (!ConvertIPv4AddressStringToInt(strValue, out iIP))
			{
				deviceProperty.DeviceStatus = SADeviceProperty.DeviceStates.DEVICE_STATE_NO_RESPONSE;
				eError = eErrDetails.ErrFormatIPv4Address;
			}
			else
			{
				infoIpAddr.IpAddr = iIP;
			}

			return eError;
		}

		/// <summary>
		/// IPv4アドレスのプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyNetworIPv4Address(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_IPADDR_V4);
			if (null == infoIpAddr)
			{
				propertyText = string.Empty;
			}
			// The stored integer address is turned back into text by ConvertIp.ToString.
			propertyText = ConvertIp.ToString(infoIpAddr.IpAddr);
		}

		/// <summary>
		/// サブネットマスクのプロパティローダ.<br />
		/// 特に制御はしない
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyNetworSubnetMask(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Null device property or null InfoIpAddr returns ErrBadParmeter without changing
			// anything.
			if (null == deviceProperty)
			{
				return eErrDetails.ErrBadParmeter;
			}

			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
			if (null == infoIpAddr)
			{
				return eErrDetails.ErrBadParmeter;
			}

			eErrDetails eError = eErrDetails.OK;
			int iIP = 0;
			// Parsing uses the same helper as the IP address column and reports the same
			// ErrFormatIPv4Address code; SubnetIpAddr changes only on success.
			if (!ConvertIPv4AddressStringToInt(strValue, out iIP))
			{
				eError = eErrDetails.ErrFormatIPv4Address;
			}
			else
			{
				infoIpAddr.SubnetIpAddr = iIP;
			}

			return eError;
		}

		/// <summary>
		/// サブネットマスクのプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyNetworSubnetMask(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_SUBNETMASK);
			if (null == infoIpAddr)
			{
				propertyText = string.Empty;
			}
			// Same ConvertIp.ToString rendering as the IP address column.
			propertyText = ConvertIp.ToString(infoIpAddr.SubnetIpAddr);
		}

		/// <summary>
		/// デフォルトゲートウェイのプロパティローダ.<br />
		/// 特に制御はしない
		/// </summary>
		/// <param name="strValue">対応するプロパティ文字列</param>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">ロード先プロパティ情報</param>
		protected eErrDetails LoadPropertyNetworDefaultGateway(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
		{
			// Null device property or null InfoIpAddr returns ErrBadParmeter without changing
			// anything.
			if (null == deviceProperty)
			{
				return eErrDetails.ErrBadParmeter;
			}

			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);
			if (null == infoIpAddr)
			{
				return eErrDetails.ErrBadParmeter;
			}

			eErrDetails eError = eErrDetails.OK;
			int iIP = 0;
			// A parse failure reports ErrFormatIPv4Address and leaves GatewayIpAddr unchanged.
			if (!ConvertIPv4AddressStringToInt(strValue, out iIP))
			{
				eError = eErrDetails.ErrFormatIPv4Address;
			}
			else
			{
				infoIpAddr.GatewayIpAddr = iIP;
			}

			return eError;
		}

		/// <summary>
		/// デフォルトゲートウェイのプロパティセーバ.<br />
		/// 特別なことはしない
		/// </summary>
		/// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
		/// <param name="deviceProperty">セーブ元プロパティ情報</param>
		protected void SavePropertyNetworDefaultGateway(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
		{
			var infoIpAddr = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.ePropertyTypes.TYPE_NETWORK_DEFAULTGATEWAY);
			if (null == infoIpAddr)
			{
				propertyText = string.Empty;
			}
			// Same ConvertIp.ToString rendering as the IP address column.
			propertyText = ConvertIp.ToString(infoIpAddr.GatewayIpAddr);
		}

        /// <summary>
        /// マルチキャストアドレスのプロパティローダ.<br />
        /// 特に制御はしない
        /// </summary>
        /// <param name="strValue">対応するプロパティ文字列</param>
        /// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
        /// <param name="deviceProperty">ロード先プロパティ情報</param>
        protected eErrDetails LoadPropertyMpegMulticastAddr(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The cell is applied only when the device supports this property; otherwise the text
            // is ignored, and in both cases the method returns OK with no format error reported.
            var is_support_mpeg = true;     // for readability
            if (is_support_mpeg == deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
            {
                var i_mult = ConvertIp.ToInt(strValue);
                var ip_array = new byte[4];
                // The integer is split least significant byte first, e.g. 0x0403020A gives {0x0A,
                // 0x02, 0x03, 0x04}; the uint cast makes the top shift logical and each byte cast
                // keeps only the low 8 bits.
                ip_array[0] = (byte)i_mult;
                ip_array[1] = (byte)(i_mult >> 8);
                ip_array[2] = (byte)(i_mult >> 16);
                ip_array[3] = (byte)((uint)i_mult >> 24);
                // A 4-byte array makes an IPv4 IPAddress, which is stored as the property value in
                // place of an integer.
                var ipaddr = new System.Net.IPAddress(ip_array);
                deviceProperty.SetValue(propertyKeyword.PropertyType, ipaddr);
            }

            return eErrDetails.OK;
        }

        /// <summary>
        /// マルチキャストアドレスのプロパティセーバ.<br />
        /// 特別なことはしない
        /// </summary>
        /// <param name="propertyKeyword">プロパティ操作に必要な情報</param>
        /// <param name="deviceProperty">セーブ元プロパティ情報</param>
        protected void SavePropertyMpegMulticastAddr(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref String propertyText)
        {
            // An unsupported device writes the placeholder word, which the string and model
            // loaders treat as a cell to skip.
            if (!deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
            {
                propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                return;
            }

            // An empty cell is written when no value is stored; otherwise the stored IPAddress
            // bytes from GetAddressBytes are passed to ConvertIp.ToString.
            propertyText = string.Empty;
            var obj = deviceProperty.GetValue(propertyKeyword.PropertyType);
            if (null != obj)
            {
                propertyText = ConvertIp.ToString(((System.Net.IPAddress)obj).GetAddressBytes());
            }
        }
 
		#endregion

	}
}
