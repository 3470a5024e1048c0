/*
 * Maps a camera device's settings to and from the rows of a CSV file. The constructor builds an
 * ordered list of keywords. Each keyword pairs a localized label with a property type, a load
 * delegate (CSV text into SADeviceProperty) and a save delegate (property into CSV text). Most
 * rows use the shared LoadPropertyString/SavePropertyString pair; network, multicast,
 * motion-detection and alarm-destination rows get dedicated handlers. Loaders report an
 * eErrDetails code and skip the localized not-setting word, which savers also write for
 * unsupported properties. The six network rows all edit one InfoIpAddr object, and the
 * alarm-destination rows reach list elements by the keyword's SeqNo.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    using System;
    using System.Net;
    using System.Drawing;

    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
    using Lorvolin.Bus.AdminConsole.AcDocument;


    /// <summary>
    /// CSV形式ファイル(機器タイプCSVカメラバージョン1)
    /// </summary>
    public class FileDevicePropertyCsvCameraV1 : FileDevicePropertyCSV
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <exception cref="Lorvolin.Bus.AdminConsole.AcCommon.AdminConsoleException">例外が発生した場合スローされます。</exception>
        public FileDevicePropertyCsvCameraV1()
        {

            // These two label buffers are overwritten for every row. keyText is used for the
            // header row and for the alarm address label inside the loop; every other label goes
            // through bodyText.
            string keyText = string.Empty;
            string bodyText = string.Empty;

            // One instance of each shared delegate is built here and reused by every row that
            // needs only generic conversion. The rows with special parsing get their own delegate
            // instances instead.
            FileDevicePropertyCSV.DelegateSaveProperty savePropString = new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyString);
            FileDevicePropertyCSV.DelegateLoadProperty loadPropString = new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyString);
            // Holds each keyword built inside the alarm-destination loop until it is added to
            // m_bodyList.
            PropertyKeyword dummyPropertyKeyword = null;
            // Bounds the loop below, which adds three rows per alarm destination. With 8 passes
            // that is 24 rows, labelled 1 to 8 but indexed 0 to 7.
            int alarmTargetEnableMax = 8;
            int count;

            // [0]データ種別
            keyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_HEADER_DATA_TYPE);
            // The header list gets a single keyword with no property type. Its loader ignores the
            // cell and returns OK, and its saver writes the CSVCamera file type name.
            m_headerList.Add(
                new PropertyKeyword(keyText, false, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyFileType), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyFileType)));

            // [1]表示名
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_CAMERA_DEVICE_TITLE);
            // The display-name row is bound to ModelName. On save, SavePropertyString writes
            // deviceProperty.ModelName whenever it is non-empty, and uses the generic conversion
            // only otherwise.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.ModelName, loadPropString, savePropString));

            // [2]バージョン(読み込みのみ対象)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_CAMERA_DEVICE_VERSION);
            // Version is copied verbatim in both directions by its own handler pair, with no
            // conversion or validation.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Version, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyBasicVersion), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyBasicVersion)));

            // [3]シリアル番号(読み込みのみ対象)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_CAMERA_DEVICE_SERIAL);
            // Serial number uses its own pair. The saver casts the device to PropCamera, so this
            // row expects a camera property object.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.SerialNo, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyBasicSerialNo), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyBasicSerialNo)));

            // [4]設置エリア
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_SETUP_AREA);
            // The setup-area row writes CameraTitle. LoadPropertyString checks it with
            // IsValidPropertyString and returns ErrFormatCameraTitle on rejection.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.CameraTitle, loadPropString, savePropString));

            // [5]作成種別
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_OTHER_DEVICE_CREATE_TYPE);
            // This row is built without a property type, so its handlers cannot rely on
            // propertyKeyword.PropertyType.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyCsvCreateType), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyCsvCreateType)));

            // [6]DHCK設定(固定識別子)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_NETWORK_IP_SETTING_DHCP);
            // The DHCP, address, subnet, gateway, HTTP port and MAC rows all carry PropertyType
            // IpAddrInfo. Each of their handlers fetches the same InfoIpAddr object and reads or
            // writes exactly one of its fields.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.IpAddrInfo, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyNetworkDHCP), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyNetworkDHCP)));

            // [7]IPアドレス(固定識別子)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_NETWORK_IP_SETTING_ADDRESS);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.IpAddrInfo, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyNetworIPv4Address), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyNetworIPv4Address)));

            // [8]サブネットマスク(固定識別子)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_NETWORK_IP_SETTING_SUBNET_MASK);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.IpAddrInfo, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyNetworSubnetMask), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyNetworSubnetMask)));

            // [9]デフォルトゲートウェイ(固定識別子)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_NETWORK_IP_SETTING_DEFAULT_GATEWAY);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.IpAddrInfo, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyNetworDefaultGateway), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyNetworDefaultGateway)));

            // [10]HTTPポート番号(固定識別子)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_NETWORK_IP_SETTING_HTTP_PORT_NUMBER);
            // The HTTP port loader strips non-numeric characters and then checks the value against
            // SaCommonDefine.GetReservedHttpPorts() before storing it.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.IpAddrInfo, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyNetworkHttpPortNo), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyNetworkHttpPortNo)));

            // [11]MACアドレス(固定識別子)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_NETWORK_IP_SETTING_MAC_ADDRESS);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.IpAddrInfo, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyNetworMACAddress), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyNetworMACAddress)));

            // [12]IPアドレス (許可IPアドレス)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_SYSTEM_ALLOW_IP_ADDRESS);
            // The allowed IP address row goes through generic conversion, so its text format is
            // whatever GetStringToValue and GetValueToString use for AllowedIpAddress.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AllowedIpAddress, loadPropString, savePropString));

            // [13]全白エリアモード
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_CAMERA_CONFIG_WHOLE_WHITE_MASK);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.PerceptionAlarm, loadPropString, savePropString));

            // [14]オート照度補正ON/OFF
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_CAMERA_CONFIG_ILLUMINATION_CORRECT);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AutoIlluminationCorrect, loadPropString, savePropString));

            // [15]高速応答モードON/OFF
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_CAMERA_CONFIG_FAST_WITHDRAW);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.HighspeedResponse, loadPropString, savePropString));

            // [16]色補正ON/OFF
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_CAMERA_CONFIG_COLOR_CORRECT);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AutoColorCorrect, loadPropString, savePropString));

            // [17]撮像モード
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_IMAGE_CAPTURE_MODE);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.ImageCaptureMode, loadPropString, savePropString));

            // [18]音声モード
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_AUDIO_MODE);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AudioMode, loadPropString, savePropString));

            // インターネットモード(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_INTERNET_MODE), 1);
            // First stream block. Each label is formatted with 1, so the wording must contain a
            // {0} placeholder. With "{1}" instead, string.Format throws a FormatException and
            // construction fails.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegInternetMode, loadPropString, savePropString));

            // 撮像サイズ(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_CAPTURE_SIZE), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegCaptureSize, loadPropString, savePropString));

            // 配信優先モード(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_TRANSMISSION_PRIORITY), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegTransmissionPriority, loadPropString, savePropString));

            // フレームレート(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_FRAME_RATE), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegFrameRate, loadPropString, savePropString));

            // ビットレート(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_BIT_RATE), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegBitRate, loadPropString, savePropString));

            // 画質(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_IMAGE_QUALITY), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegImageQuality, loadPropString, savePropString));

            // リフレッシュ間隔(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_REFRESH_INTERVAL), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegRefreshInterval, loadPropString, savePropString));

            // 画像(動画)配信モード(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_DISTRIBUTION_MODE), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegVMode, loadPropString, savePropString));

            // 1クライアントあたりの最大ビットレート(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_MAX_BIT_RATE), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegMaxBitRate, loadPropString, savePropString));

            // ユニキャストポート番号(画像)(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_UNICAST_IMAGE_PORT), 1);
            // MpegVMultiPort is one of the two types LoadPropertyString forces to be even. An odd
            // value returns ErrFormatMpegUnicastImagePort.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegVMultiPort, loadPropString, savePropString));

            // ユニキャストポート番号(音声)(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_UNICAST_AUDIO_PORT), 1);
            // MpegAMultiPort gets the same even-value check and returns
            // ErrFormatMpegUnicastAudioPort when odd.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegAMultiPort, loadPropString, savePropString));

            // MPEG マルチキャストIPアドレス(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_MULTICAST_IP_ADDRESS), 1);
            // The multicast address uses dedicated handlers. They store an IPAddress object rather
            // than the generic converted value, and they write nothing when the property is
            // unsupported.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegVMultiaddr, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyMpegMulticastAddr), new FileDevicePropertyCSV.DelegateSaveProperty(SavePropertyMpegMulticastAddr)));

            // IPv4パケット格納時のTTL(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_PACKET_TTL), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.VmTtl, loadPropString, savePropString));

            // MPEG マルチキャストポート番号(可変要素番号1)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_MULTICAST_PORT_NUMBER), 1);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegVMcastPort, loadPropString, savePropString));

            // インターネットモード(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_INTERNET_MODE), 2);
            // Second stream block, formatted with 2, mapped to the Mpeg2* property types.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2InternetMode, loadPropString, savePropString));

            // 撮像サイズ(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_CAPTURE_SIZE), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2CaptureSize, loadPropString, savePropString));

            // 配信優先モード(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_TRANSMISSION_PRIORITY), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2TransmissionPriority, loadPropString, savePropString));

            // フレームレート(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_FRAME_RATE), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2FrameRate, loadPropString, savePropString));

            // ビットレート(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_BIT_RATE), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2BitRate, loadPropString, savePropString));

            // 画質(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_IMAGE_QUALITY), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2ImageQuality, loadPropString, savePropString));

            // リフレッシュ間隔(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_REFRESH_INTERVAL), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2RefreshInterval, loadPropString, savePropString));

            // 画像(動画)配信モード(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_DISTRIBUTION_MODE), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2VMode, loadPropString, savePropString));

            // 1クライアントあたりの最大ビットレート(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_MAX_BIT_RATE), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2MaxBitRate, loadPropString, savePropString));

            // ユニキャストポート番号(画像)(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_UNICAST_IMAGE_PORT), 2);
            // Mpeg2VMultiPort and Mpeg2AMultiPort are not in LoadPropertyString's even-value
            // check, so any value GetStringToValue accepts is stored.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2VMultiPort, loadPropString, savePropString));

            // ユニキャストポート番号(音声)(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_STREAM_UNICAST_AUDIO_PORT), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Mpeg2AMultiPort, loadPropString, savePropString));

            // MPEG マルチキャストIPアドレス(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_MULTICAST_IP_ADDRESS), 2);
            // In the second block the multicast address, TTL and port rows map to MpegAMultiaddr,
            // AmTtl and MpegAMcastPort, not to Mpeg2* types.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegAMultiaddr, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyMpegMulticastAddr), new FileDevicePropertyCSV.DelegateSaveProperty(SavePropertyMpegMulticastAddr)));

            // IPv4パケット格納時のTTL(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_PACKET_TTL), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AmTtl, loadPropString, savePropString));

            // MPEG マルチキャストポート番号(可変要素番号2)
            bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VIDEO_IMAGE_MULTICAST_PORT_NUMBER), 2);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.MpegAMcastPort, loadPropString, savePropString));

            // [55]参照画像記録間隔
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_REF_IMG_REC_INTERVAL);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.RefImgRec, loadPropString, savePropString));

            // [56]参照画像比較の周期3通信
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_REF_IMG_CYCLE);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.RefImgComp, loadPropString, savePropString));

            // [57]初期設定異動
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_INITIAL_SETTING_UPDATE);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.StreamChg, loadPropString, savePropString));

            // [58]送信可能時間帯
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_SEND_POSSIBLE_TIME);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.StrmSchedule, loadPropString, savePropString));

            // [59]注意映像の発生通知を行う(固定要素番号：0)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_ENABLE_ALARM_VMD);
            // The motion-detection enable row asks for the property attribute. Array-typed values
            // are read and written at index 0; scalar values are set directly.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AlarmEnableAlarmVmd, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyAlarmVmdEnableAlarm), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyAlarmVmdEnableAlarm)));

            // [60]エリア1
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VMD_AREA1);
            // Area 1 enable always reads and writes element 0 of its property.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AlarmEnableAlarmVmdArea1, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyAlarmVmdArea1Enable), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyAlarmVmdArea1Enable)));

            // [63]検知範囲(固定要素番号：0)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_POPUP_VMD_DETECTION_RANGE);
            // The detection range row is added before the sensitivity row. Its cell format is
            // "left,top-right,bottom", and the loader checks it against the attribute's bounds.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AlarmVmdArea, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyAlarmVmdArea1Range), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyAlarmVmdArea1Range)));

            // [61]検知感度1
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VMD_SENSITIVITY1);
            // The sensitivity loader falls back to a plain integer parse of the digits when
            // GetStringToValue rejects the text. The value is stored at index 0.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AlarmVmdSensitivity, new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyAlarmVmdArea1DetectSensitive), new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyAlarmVmdArea1DetectSensitive)));

            // [64]注意映像のLED点滅(固定要素番号：0)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_ALARM_SETUP_AMBER_LED_CHANGE_VMD);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AlarmLedBlinkVmd, loadPropString, savePropString));

            // [68]注意映像のアラーム出力
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_DISK_ALARM_OTHER_IMAGE);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AlarmExOutVmd, loadPropString, savePropString));

            // [69]注意映像のダイレクトリレー
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_VMD_DIRECT_RELAY);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AlarmDirectRelayVmd, loadPropString, savePropString));

            // [70]注意映像のオートグル(固定要素番号：0)
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_ALARM_SETUP_AUTO_GLOB_IMAGE);
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.AutoglobVmd, loadPropString, savePropString));

            // Each pass adds an enable row, a diagnosis row and an IP address row for one alarm
            // destination. All three rows share the same SeqNo, so they edit the same list
            // element. For example, count = 2 gives labels formatted with 3 and SeqNo 2.
            for (count = 0; count < alarmTargetEnableMax; count++)
            {

                // [71]アラーム先[*]を通知を使用する
                bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_MEDIA_ALARM_ENABLE), count + 1);
                // The keyword subclass carries count as its sequence number. The handlers check
                // that the keyword's runtime type is exactly
                // PropertyKeywordAlarmSetupDestinationAlarmTarget and throw ArgumentException
                // otherwise.
                dummyPropertyKeyword = new PropertyKeywordAlarmSetupDestinationAlarmTarget(bodyText, true, 
                    (int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, count,
                    new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyAlarmSetupDestinationAlarmTargetEnable),
                    new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyAlarmSetupDestinationAlarmTargetEnable));
                m_bodyList.Add(dummyPropertyKeyword);

                // [アラーム先[*]を診断を使用する
                bodyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_MEDIA_DIAGNOSIS_ENABLE), count + 1);
                // The diagnosis row reuses the same sequence number, so it edits the same
                // AlarmNoticeInformation element as the enable row above it.
                dummyPropertyKeyword = new PropertyKeywordAlarmSetupDestinationAlarmTarget(bodyText, true, 
                    (int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, count,
                    new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyAlarmSetupDestinationAlarmTargetDiagnosis),
                    new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyAlarmSetupDestinationAlarmTargetDiagnosis));
                m_bodyList.Add(dummyPropertyKeyword);

                // [アラーム先[*]へアラームを通知するIPアドレス]
                keyText = string.Format(SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_DEVICE_MEDIA_ALARM_ADDRESS), count + 1);
                // The address row stores the destination IP as an int through ConvertIp. A value
                // of zero is written as an empty cell.
                dummyPropertyKeyword = new PropertyKeywordAlarmSetupDestinationAlarmTarget(keyText, true, (int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, count,
                    new FileDevicePropertyCSV.DelegateLoadProperty(this.LoadPropertyAlarmSetupDestinationAlarmTargetIPAddress),
                    new FileDevicePropertyCSV.DelegateSaveProperty(this.SavePropertyAlarmSetupDestinationAlarmTargetIPAddress));
                m_bodyList.Add(dummyPropertyKeyword);
            }

            // [72]ユーザ名
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_FILEIO_SCESSIONCONTROL_USERINFO_USERNAME);
            // The user name is validated after conversion and returns ErrFormatUserName when
            // IsValidPropertyString rejects it.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.UserName, loadPropString, savePropString));

            // [73]パスワード
            bodyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_DEVICE_COMMUNICATION_SETUP_PASSWORD);
            // The password is validated the same way and returns ErrFormatPassword on rejection.
            m_bodyList.Add(
                new PropertyKeyword(bodyText, true, (int)SADeviceProperty.PropertyTypes.Password, loadPropString, savePropString));
        }


        /// <summary>
        /// CSVとして保存するファイル名を返します。
        /// </summary>
        /// <returns>CSV保存ファイル名</returns>
        public override string GetCSVFileName()
        {
            // *.csv名
            eSaDeviceKinds deviceKind = eSaDeviceKinds.CsvCamera;
            // The enum member name becomes the file name, so eSaDeviceKinds.CsvCamera yields
            // "CsvCamera.csv". Renaming that enum member changes the file name.
            return string.Format("{0}.csv", deviceKind.ToString());
        }
        /// <summary>
        /// データ種別、相手機器情報を読み取る
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// データ種別等は入力ファイル自身を制御するために使用されます。
        /// 当メソッドは引数を使用しません。そのまま戻り値に eErrDetails.OK が返却されます。
        /// </remarks>
        protected override eErrDetails LoadPropertyFileType(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // 常にOK を返却します。
            return eErrDetails.OK;
        }


        /// <summary>
        /// データ種別、相手機器情報を書き込む
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">データ種別を表示する文字列</param>
        /// <remarks>
        /// 当メソッドは引数を使用しません。そのままデータ種別を返却します。
        /// </remarks>
        protected override void SavePropertyFileType(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // データ種別を返却します。
            propertyText = FileDeviceProperty.FileTypes.CSVCamera.ToString();
        }

        /// <summary>
        /// CSVファイルに記載された値をプロパティに読み込む共通メソッド。
        /// </summary>
        /// <param name="strValue">CSVファイルに記載されていた値。</param>
        /// <param name="propertyKeyword">設定値に紐づくキーワードクラス。</param>
        /// <param name="deviceProperty">プロパティクラス。</param>
        /// <returns>エラー情報</returns>
        protected eErrDetails LoadPropertyString(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Receives the converted value. Its runtime type depends on the property type, which
            // the casts below rely on.
            object tempData = null;

            #region 引数チェック

            // A null device throws instead of returning a code, unlike the network loaders, which
            // return ErrBadParmeter.
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            #endregion

            #region 文字列をプロパティに登録

            // Exact, case-sensitive match against the localized not-setting word. Savers write
            // that same word for unsupported properties, so loading such a file back leaves those
            // properties untouched.
            if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
            {// 空欄なら何もしない。
                return eErrDetails.OK;
            }

            // Reset before the conversion call so that a stale value cannot be stored.
            tempData = null;

            // プロパティ値に変換チェック
            int ret = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, ref tempData);
            // GetStringToValue parses the text according to the property type. Any non-success
            // code is reported as ErrUnknown, with no more specific error.
            if (!SADeviceProperty.IsSuccess(ret))
            {
                // Returning here skips SetValue, so a cell that fails conversion leaves the
                // current property value as it was.
                return eErrDetails.ErrUnknown;
            }

            // ユーザ名チェック
            if (propertyKeyword.PropertyType == (int)SADeviceProperty.PropertyTypes.UserName)
            {
                // The converted value is cast to string for validation, so the UserName, Password
                // and CameraTitle conversions must yield strings.
                if (!deviceProperty.IsValidPropertyString(propertyKeyword.PropertyType, (string)tempData))
                {// 不正な値
                    // A rejected value is reported with a type-specific code and never stored.
                    return eErrDetails.ErrFormatUserName;
                }
			}
			else if (propertyKeyword.PropertyType == (int)SADeviceProperty.PropertyTypes.Password)
			{
				if (!deviceProperty.IsValidPropertyString(propertyKeyword.PropertyType, (string)tempData))
				{// 不正な値
					return eErrDetails.ErrFormatPassword;
				}
			}
			else if (propertyKeyword.PropertyType == (int)SADeviceProperty.PropertyTypes.CameraTitle)
			{
				if (!deviceProperty.IsValidPropertyString(propertyKeyword.PropertyType, (string)tempData))
				{// 不正な値
					return eErrDetails.ErrFormatCameraTitle;
				}
			}
			else if (propertyKeyword.PropertyType == (int)SADeviceProperty.PropertyTypes.MpegVMultiPort)
			{
				// 偶数値チェック
				int msValue = (int)tempData;

				// Unicast ports must be even. For example, 5000 % 2 is 0 and passes, while 5001 %
				// 2 is 1 and returns the error. The unboxing cast requires the converted value to
				// be a boxed int.
				if ((msValue % 2) != 0)
				{// 奇数値
					return eErrDetails.ErrFormatMpegUnicastImagePort;
				}
			}
			else if (propertyKeyword.PropertyType == (int)SADeviceProperty.PropertyTypes.MpegAMultiPort)
			{
				// 偶数値チェック
				int msValue = (int)tempData;

				// Same evenness rule for the audio unicast port. For example, 7002 passes and 7003
				// fails.
				if ((msValue % 2) != 0)
				{// 奇数値
					return eErrDetails.ErrFormatMpegUnicastAudioPort;
				}
            }

            // プロパティに値を登録
            deviceProperty.SetValue(propertyKeyword.PropertyType, tempData);

            #endregion

            // Reached only after conversion and all type-specific checks pass, so every rejection
            // path above leaves the property unchanged.
            return eErrDetails.OK;
        }

        /// <summary>
        /// プロパティの値をCSVファイルに書き込む共通メソッド。
        /// </summary>
        /// <param name="propertyKeyword">設定値に異物付くキーワードクラス。</param>
        /// <param name="deviceProperty">プロパティクラス。</param>
        /// <param name="propertyText">変換された文字列値。</param>
        protected void SavePropertyString(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // The ModelName row prefers the resolved model name stored on the device. If that name
            // is null or empty, it falls back to the generic string conversion like every other
            // row.
            if (((int)SADeviceProperty.PropertyTypes.ModelName == propertyKeyword.PropertyType) &&
                !string.IsNullOrEmpty(deviceProperty.ModelName))
            {
                // ModelName が PropCamera.ModelCodeMaster から名称取得できていた場合にはこっらを返却する。
                propertyText = deviceProperty.ModelName;
            }
            else
            {
                // プロパティから文字列を取得する。
                propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType);
            }
        }

        /// <summary>
        /// バージョン情報を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        protected eErrDetails LoadPropertyBasicVersion(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The raw cell text is stored without trimming or validation, and the result is always
            // OK.
            deviceProperty.Version = strValue;
            return eErrDetails.OK;
        }


        /// <summary>
        /// バージョン情報
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 当メソッドは引数を使用しません。そのままバージョン情報を返却します。
        /// </remarks>
        protected void SavePropertyBasicVersion(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // バージョンを返却します。
            propertyText = deviceProperty.Version;
        }


        /// <summary>
        /// シリアル番号を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        protected eErrDetails LoadPropertyBasicSerialNo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The raw cell text is stored as the serial number without checks, and the result is
            // always OK.
            deviceProperty.SerialNo = strValue;
            return eErrDetails.OK;
        }


        /// <summary>
        /// シリアル番号
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        protected void SavePropertyBasicSerialNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // シリアル番号を返却します。
            PropCamera deviceCamera = (PropCamera)deviceProperty;
            // The serial number is read through the PropCamera cast above. A device of any other
            // type makes that cast throw InvalidCastException.
            propertyText = deviceCamera.SerialNo;
        }


        /// <summary>
        /// HTTPポート番号を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスへポート値を読み込みます。
        /// </remarks>
        protected eErrDetails LoadPropertyNetworkHttpPortNo(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null device returns ErrBadParmeter instead of throwing.
            if (null == deviceProperty)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // Set on each path inside the try or catch and returned once at the end.
            eErrDetails errDetail;

            // The try covers the lookup, the numeric conversion and the port check, so any
            // exception from them becomes ErrFormatHttpPort.
            try
            {
                // IPアドレス情報の参照を取得します。
                InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);

                // The keyword's property type (IpAddrInfo) must resolve to an InfoIpAddr. A
                // missing object is reported as ErrSystem, while the other network loaders return
                // ErrBadParmeter here.
                if (null == ipAddrInfo)
                {
                    // Returns before touching the port, so the file's value is dropped.
                    return eErrDetails.ErrSystem;
                }

                // Non-numeric characters are removed before Convert.ToInt32. If the remaining text
                // is not a valid int, the conversion throws and the catch returns
                // ErrFormatHttpPort.
                int tmpPortNo = Convert.ToInt32(DeviceInfoBasic.RemoveCharExceptForNumeric(strValue));

                // ポート番号に不正がないか
                if (CheckParam.ProtocolPortNum(tmpPortNo, SaCommonDefine.GetReservedHttpPorts()) != (int)CheckParam.Results.OK)
                {
                    // Ports that CheckParam.ProtocolPortNum rejects, including those in the
                    // reserved HTTP list, are reported without changing HttpPortNo.
                    return eErrDetails.ErrFormatHttpPort;
                }

                // IPアドレス情報にポート番号を格納します。
                ipAddrInfo.HttpPortNo = tmpPortNo;

                // Success is recorded only after the port has been written into the shared
                // InfoIpAddr.
                errDetail = eErrDetails.OK;
            }
            catch (Exception ex)
            {
                // The full exception text is logged before it is turned into a format error code.
                WriteAppLog(ex.ToString());

                // Every exception in the block maps to ErrFormatHttpPort, so a missing object that
                // throws and unparsable text are reported the same way.
                errDetail = eErrDetails.ErrFormatHttpPort;
            }

            // The result is ErrSystem, ErrFormatHttpPort or OK, except that a null device returns
            // ErrBadParmeter earlier.
            return errDetail;
        }


        /// <summary>
        /// HTTPポート番号
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスからHTTPポートを収集して返却します。
        /// </remarks>
        protected void SavePropertyNetworkHttpPortNo(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.IpAddrInfo);

            if (null == ipAddrInfo)
            {
                // With no address object, an empty cell is written. On reload, that empty cell
                // would go to the port conversion in the loader above.
                propertyText = string.Empty;
                return;
            }

            // IPアドレス情報からポート番号を格納します。
            propertyText = string.Format(null, "{0}", ipAddrInfo.HttpPortNo);
        }

        /// <summary>
        /// DHCP有効値を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスへポート値を読み込みます。
        /// </remarks>
        protected eErrDetails LoadPropertyNetworkDHCP(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null device returns ErrBadParmeter, the same as a missing address object below.
            if (null == deviceProperty)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);

            // The shared InfoIpAddr is looked up through the keyword's property type, which every
            // network row sets to IpAddrInfo.
            if (null == ipAddrInfo)
            {
                return eErrDetails.ErrBadParmeter;
            }


            // DHCPの設定は有効の場合
            string dhcpValue = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_ENABLE);

            // Case-insensitive match against the localized DHCP-enabled word. Any other text,
            // including empty text and the not-setting word, turns DHCP off.
            if (0 == string.Compare(dhcpValue, strValue, true))
            {
                // Only the EnableDhcp flag on the shared address object changes. No SetValue call
                // follows.
                ipAddrInfo.EnableDhcp = true;
            }
            else
            {
                // There is no error path for unrecognized text: it simply means disabled.
                ipAddrInfo.EnableDhcp = false;
            }

            // Always OK once the address object was found.
            return eErrDetails.OK;
        }


        /// <summary>
        /// DHCP設定の値
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスからHTTPポートを収集して返却します。
        /// </remarks>
        protected void SavePropertyNetworkDHCP(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // The flag is compared against true, so the branch below is taken exactly when
            // EnableDhcp is true.
            bool bretVal = true;

            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.IpAddrInfo);

            // Without an address object the cell is left empty, and on reload an empty cell means
            // DHCP disabled.
            if (null == ipAddrInfo)
            {
                propertyText = string.Empty;
                return;
            }

            // The saver writes the enabled or disabled word, and the loader recognizes only the
            // enabled word, so a saved file loads back to the same flag.
            if (bretVal == ipAddrInfo.EnableDhcp)
            {
                // This is the same localized word the loader compares against, so the two must
                // stay in sync.
                propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_ENABLE);
            }
            else
            {
                // Any text other than the enabled word reads back as disabled, so this word only
                // needs to differ from it.
                propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_DISABLED);
            }
        }


        /// <summary>
        /// MACアドレスを読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスへポート値を読み込みます。
        /// </remarks>
        protected eErrDetails LoadPropertyNetworMACAddress(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null device returns ErrBadParmeter without throwing.
            if (null == deviceProperty)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);

            // A missing address object is also reported as ErrBadParmeter.
            if (null == ipAddrInfo)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // The text is converted with ConvertMAC.ToByteArry and stored as given. No length or
            // format check happens here, and the result is OK whatever the conversion returns.
            ipAddrInfo.MacAddr = ConvertMAC.ToByteArry(strValue);

            // Any exception from the conversion is not caught here and propagates to the caller.
            return eErrDetails.OK;
        }


        /// <summary>
        /// MACアドレス
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスからHTTPポートを収集して返却します。
        /// </remarks>
        protected void SavePropertyNetworMACAddress(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.IpAddrInfo);

            // With no address object the cell is left empty.
            if (null == ipAddrInfo)
            {
                propertyText = string.Empty;
                return;
            }

            // Bytes are joined with "-" as the separator. The loader must accept that same form
            // for a file to round-trip.
            propertyText = ConvertMAC.ToString(ipAddrInfo.MacAddr, "-");
        }

        /// <summary>
        /// IPアドレスを読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスへポート値を読み込みます。
        /// </remarks>
        protected eErrDetails LoadPropertyNetworIPv4Address(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null device returns ErrBadParmeter.
            if (null == deviceProperty)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);

            // A missing shared address object returns ErrBadParmeter without touching the device
            // status.
            if (null == ipAddrInfo)
            {
                return eErrDetails.ErrBadParmeter;
            }


            // Starts as OK and is changed only when parsing fails.
            eErrDetails errDetails = eErrDetails.OK;
            // Filled by the conversion helper on success, and stored only in that case.
            int ipValue = 0;

            // The conversion helper is inherited. A false result means the text is not accepted as
            // an IPv4 address.
            if (!ConvertIPv4AddressStringToInt(strValue, ref ipValue))
            {
                // Only this loader marks the device ConditionalOk on a bad address; the subnet and
                // gateway loaders only return the error code.
                deviceProperty.DeviceStatus = SADeviceProperty.DeviceStates.ConditionalOk;
                // The existing IpAddr stays unchanged when the text is rejected.
                errDetails = eErrDetails.ErrFormatIPv4Address;
            }
            else
            {
                // IPアドレス情報に格納します。
                ipAddrInfo.IpAddr = ipValue;
            }

            // The result is OK or ErrFormatIPv4Address once the address object was found.
            return errDetails;
        }


        /// <summary>
        /// IPアドレス
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスからIPアドレスを収集して返却します。
        /// </remarks>
        protected void SavePropertyNetworIPv4Address(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.IpAddrInfo);

            // With no address object the cell is left empty.
            if (null == ipAddrInfo)
            {
                propertyText = string.Empty;
                return;
            }


            // The int address is formatted by ConvertIp.ToString. The loader parses the text back
            // with ConvertIPv4AddressStringToInt.
            propertyText = ConvertIp.ToString(ipAddrInfo.IpAddr);
        }

        /// <summary>
        /// サブネットマスクを読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスへポート値を読み込みます。
        /// </remarks>
        protected eErrDetails LoadPropertyNetworSubnetMask(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null device returns ErrBadParmeter.
            if (null == deviceProperty)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);

            // A missing shared address object returns ErrBadParmeter.
            if (null == ipAddrInfo)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // Starts as OK and becomes ErrFormatIPv4Address only if the conversion below fails.
            eErrDetails errDetail = eErrDetails.OK;
            int nSubnetIPAddress = 0;
            // The same inherited IPv4 text conversion as the address row. It does not check that
            // the value is a valid mask.
            if (!ConvertIPv4AddressStringToInt(strValue, ref nSubnetIPAddress))
            {
                // Only the error code is set here; the device status is left as it is.
                errDetail = eErrDetails.ErrFormatIPv4Address;
            }
            else
            {
                // The subnet is written into the shared InfoIpAddr object in place.
                ipAddrInfo.SubnetIpAddr = nSubnetIPAddress;
            }
            // The result is OK or ErrFormatIPv4Address.
            return errDetail;
        }

        /// <summary>
        /// サブネットマスク
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスからIPアドレスを収集して返却します。
        /// </remarks>
        protected void SavePropertyNetworSubnetMask(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.IpAddrInfo);

            // With no address object the cell is left empty.
            if (null == ipAddrInfo)
            {
                propertyText = string.Empty;
                return;
            }


            // The subnet int is formatted the same way as the IP address, so one loader-side
            // conversion handles both.
            propertyText = ConvertIp.ToString(ipAddrInfo.SubnetIpAddr);
        }

        /// <summary>
        /// デフォルトゲートウェイを読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスへポート値を読み込みます。
        /// </remarks>
        protected eErrDetails LoadPropertyNetworDefaultGateway(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A null device returns ErrBadParmeter.
            if (null == deviceProperty)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue(propertyKeyword.PropertyType);

            // A missing shared address object returns ErrBadParmeter.
            if (null == ipAddrInfo)
            {
                return eErrDetails.ErrBadParmeter;
            }

            // Starts as OK and becomes the format error only if conversion fails.
            eErrDetails errDetail = eErrDetails.OK;
            int nGatewayIPAddress = 0;
            // The same inherited IPv4 text conversion is used for the gateway.
            if (!ConvertIPv4AddressStringToInt(strValue, ref nGatewayIPAddress))
            {
                // The existing gateway value stays as it was, and the device status is not
                // changed.
                errDetail = eErrDetails.ErrFormatIPv4Address;
            }
            else
            {
                // The gateway is written into the shared InfoIpAddr object in place.
                ipAddrInfo.GatewayIpAddr = nGatewayIPAddress;
            }

            // The result is OK or ErrFormatIPv4Address.
            return errDetail;
        }


        /// <summary>
        /// デフォルトゲートウェイ
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 双方向通信用IPアドレスから呼ばれます。
        /// IPアドレスを担う入出力クラスからIPアドレスを収集して返却します。
        /// </remarks>
        protected void SavePropertyNetworDefaultGateway(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // IPアドレス情報の参照を取得します。
            InfoIpAddr ipAddrInfo = (InfoIpAddr)deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.IpAddrInfo);

            // With no address object the cell is left empty.
            if (null == ipAddrInfo)
            {
                propertyText = string.Empty;
                return;
            }

            // The gateway int is formatted through ConvertIp.ToString, like the other address
            // fields.
            propertyText = ConvertIp.ToString(ipAddrInfo.GatewayIpAddr);
        }

        /// <summary>
        /// MPEGマルチキャストIPアドレスを読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：MpegVMultiaddr,MpegAMultiaddr
        /// </remarks>
        protected eErrDetails LoadPropertyMpegMulticastAddr(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A constant true compared with IsSupportProperty, so the branch runs only for
            // supported properties.
            const bool isSupportCheck = true;

            // For unsupported types the cell is ignored and OK is returned. This loader does not
            // check for the not-setting word and has no try/catch.
            if (isSupportCheck == deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
            {
                // プロパティに値を登録
                int tempIpAddr = ConvertIp.ToInt(strValue);
                // The int from ConvertIp.ToInt is split least-significant byte first. For example,
                // 0x0A0B0C0D gives addr = {0x0D, 0x0C, 0x0B, 0x0A}.
                byte[] addr = new byte[4];
                addr[0] = (byte)tempIpAddr;
                addr[1] = (byte)(tempIpAddr >> 8);
                addr[2] = (byte)(tempIpAddr >> 16);
                addr[3] = (byte)(tempIpAddr >> 24);

                // IPAddress takes the array in network order, so addr[0] (the low byte of the int)
                // becomes the first octet.
                IPAddress ipAddr = new IPAddress(addr);

                // An IPAddress object is stored, not an int. The saver casts the value back to
                // IPAddress.
                deviceProperty.SetValue(propertyKeyword.PropertyType, ipAddr);
            }


            // Always OK: conversion is not reported as an error here, and any exception
            // propagates.
            return eErrDetails.OK;
        }

        /// <summary>
        /// MPEGマルチキャストIPアドレス。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：MpegVMultiaddr,MpegAMultiaddr
        /// </remarks>
        protected void SavePropertyMpegMulticastAddr(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Unsupported types write the not-setting word. The shared loaders treat that word as
            // "leave unchanged".
            if (!deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
            {// 非サポートプロパティは非サポートの文字列で記載する。
                // Must match the word the loaders compare against exactly, because their
                // comparison is case-sensitive.
                propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING);
            }
            else
            {
                // Starts empty so that a null stored value produces an empty cell.
                propertyText = string.Empty;

                // プロパティから値を取得する。
                object tempData = deviceProperty.GetValue(propertyKeyword.PropertyType);
                // The stored value is cast to IPAddress, matching what the loader stores. Its
                // bytes are formatted with the byte[] overload of ConvertIp.ToString.
                if (null != tempData)
                {
                    // プロパティから文字列を取得する。
                    propertyText = ConvertIp.ToString(((IPAddress)tempData).GetAddressBytes());

                }
            }
        }


        /// <summary>
        /// 注意映像の発生通知を行うを読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：EnableAlarmVmd 
        /// </remarks>
        protected eErrDetails LoadPropertyAlarmVmdEnableAlarm(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Filled by GetPropertyAttribute. It decides whether the value lives in an array at
            // index 0 or as a scalar.
            DevicePropertyAttribute attr = null;
            // Receives the converted value before it is stored.
            object tempData = null;

            #region 引数チェック

            // A null device throws instead of returning an error code.
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            #endregion

            #region 文字列をプロパティに登録

            // Exact match with the not-setting word leaves the property unchanged and returns OK.
            if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
            {// 空欄なら何もしない。
                return eErrDetails.OK;
            }


            // Both outputs are reset before the calls that fill them.
            tempData = null;
            attr = null;

            // プロパティ属性を取得する。
            int ret = deviceProperty.GetPropertyAttribute(propertyKeyword.PropertyType, ref attr);
            // An attribute lookup failure is reported with the range error code
            // ErrFormatAlarmVmdArea1Range.
            if (!SADeviceProperty.IsSuccess(ret))
            {
                return eErrDetails.ErrFormatAlarmVmdArea1Range;
            }

            // プロパティ値に変換チェック
            ret = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, ref tempData);
            // Text that fails GetStringToValue is reported as ErrUnknown, and nothing is stored.
            if (!SADeviceProperty.IsSuccess(ret))
            {
                return eErrDetails.ErrUnknown;
            }

            // プロパティに値を登録
            if (DevicePropertyAttribute.Attributes.Arrangement == attr.Attribute)
            {// 配列にプロパティ格納かつ[0](インデックスから0を取得)。
                // For array-backed properties only element 0 is written, matching the saver's read
                // of index 0.
                deviceProperty.SetValue(propertyKeyword.PropertyType, 0, tempData);
            }
            else
            {
                // Scalar properties use the index-free SetValue overload.
                deviceProperty.SetValue(propertyKeyword.PropertyType, tempData);
            }
            #endregion

            // Reached only when both the attribute lookup and the conversion succeeded.
            return eErrDetails.OK;
        }

        /// <summary>
        /// 注意映像の発生通知を行うを書き出します。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：EnableAlarmVmd 
        /// </remarks>
        protected void SavePropertyAlarmVmdEnableAlarm(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Set by GetPropertyAttribute and used to pick between the indexed and scalar
            // GetValueToString overloads.
            DevicePropertyAttribute attr = null;

            #region 文字列変換

            // Unsupported types write the not-setting word, which the loader above skips.
            if (!deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
            {// 非サポートプロパティは非サポートの文字列で記載する。
                // This is the same localized word that LoadPropertyAlarmVmdEnableAlarm compares
                // against.
                propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING);
            }
            else
            {
                // プロパティ属性を取得する。
                int ret = deviceProperty.GetPropertyAttribute(propertyKeyword.PropertyType, ref attr);
                // No try/catch: an attribute failure throws AdminConsoleException with ErrSystem
                // to the caller, and no text is produced.
                if (!SADeviceProperty.IsSuccess(ret))
                {
                    // The exception carries the integer value of eErrDetails.ErrSystem.
                    throw new AdminConsoleException((int)eErrDetails.ErrSystem);
                }

                // Reset before the branch so a stale value is never written out.
                propertyText = string.Empty;
                if (DevicePropertyAttribute.Attributes.Arrangement == attr.Attribute)
                {// 配列含有物は要素番号を引数に取ります。
                    // Reads element 0, the same slot the loader writes.
                    propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType, 0);
                }
                else
                {
                    // Scalar properties use the index-free overload.
                    propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType);
                }
            }

            #endregion

        }

        /// <summary>
        /// エリア1を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：EnableAlarmVmdArea1
        /// </remarks>
        protected eErrDetails LoadPropertyAlarmVmdArea1Enable(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Holds first an SADeviceProperty result code and then an eErrDetails value. It is
            // cast to eErrDetails at the end, so only OK or ErrSystem reaches that cast.
            int errorKind = (int)eErrDetails.ErrSystem;
            // Receives the converted value for element 0.
            object tempData = null;

            // The try catches exceptions from conversion and storage, including those from a null
            // device, and turns them into ErrSystem.
            try
            {
                #region 文字列をプロパティに登録

                // Exact match with the not-setting word leaves the property unchanged.
                if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
                {// 空欄なら何もしない。
                    return eErrDetails.OK;
                }


                // Reset before the conversion.
                tempData = null;
                // Converts the text according to the property type. The code it returns is tested
                // below with SADeviceProperty.IsSuccess.
                errorKind = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, ref tempData);

                // プロパティ値に変換チェック
                if (!SADeviceProperty.IsSuccess(errorKind))
                {
                    // A failed conversion returns ErrUnknown directly rather than through
                    // errorKind.
                    return eErrDetails.ErrUnknown;
                }


                // Area 1 is element 0 of the array-typed property. The saver reads the same index.
                const int index = 0;    // 配列変数のインデックス
                // No attribute check is made here, so the property is assumed to be indexed.
                deviceProperty.SetValue(propertyKeyword.PropertyType, index, tempData);

                // Overwrites the SADeviceProperty code with OK before the cast at the end.
                errorKind = (int)eErrDetails.OK;

                #endregion
            }
            catch (Exception ex)
            {
                // The full exception text is logged.
                WriteAppLog(ex.ToString());

                // Any exception becomes ErrSystem.
                errorKind = (int)eErrDetails.ErrSystem;
            }
            // The returned value is OK or ErrSystem at this point.
            return (eErrDetails)(errorKind);
        }


        /// <summary>
        /// エリア1を書き出します。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：EnableAlarmVmdArea1 
        /// </remarks>
        protected void SavePropertyAlarmVmdArea1Enable(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Reads element 0 with no support check and no try/catch, so any failure propagates to
            // the caller.
            propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType, 0);
        }


        /// <summary>
        /// 検知範囲を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値。(例) "111,222-333,444")</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmVmdArea
        /// </remarks>
        protected eErrDetails LoadPropertyAlarmVmdArea1Range(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Assigned only on the success path and in the catch. Every other outcome returns
            // directly.
            int errorKind;

            // Supplies the allowed bounds, PosTopLeft and PosBottomRight, for the two corners.
            DevicePropertyAttribute attr = null;
            // Exceptions anywhere in parsing or lookup are logged and reported as ErrSystem.
            try
            {
                #region 文字列をプロパティに登録

                // Exact match with the not-setting word leaves the area unchanged.
                if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
                {// 空欄なら何もしない。
                    return eErrDetails.OK;
                }


                string[] valueText;
                string[] pointText;
                // The dash separates the two corners. It is split before the commas, so neither
                // coordinate can carry a minus sign.
                char[] splitKey = new char[] { '-' };

                // For example, "111,222-333,444" splits into "111,222" and "333,444". Parts after
                // the second are ignored.
                valueText = strValue.Split(splitKey);
                // Text without a dash yields a single part and is rejected.
                if (2 > valueText.Length)
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                int ret;

                // プロパティ属性を取得する。
                attr = null;
                // The attribute provides the allowed corner bounds. A lookup failure is reported
                // as a range format error.
                ret = deviceProperty.GetPropertyAttribute(propertyKeyword.PropertyType, ref attr);
                if (!SADeviceProperty.IsSuccess(ret))
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                // Declared here, but the indexed GetValue call below passes 0 directly.
                int index = 0;
                Point tempPoint;

                // AlarmVmdArea オブジェクトを取得する。
                object oTempData = deviceProperty.GetValue(propertyKeyword.PropertyType, 0);
                // A missing area object is reported as ErrSystem rather than as a format error.
                if (null == oTempData)
                {
                    return eErrDetails.ErrSystem;
                }

                // An exact type match is required; a subclass of AlarmVmdArea is also rejected.
                if (typeof(AlarmVmdArea) != oTempData.GetType())
                {
                    return eErrDetails.ErrSystem;
                }

                // AlarmVmdAreaオブジェクトを取得
                AlarmVmdArea alarmVmdArea = (AlarmVmdArea)oTempData;

                int left = 0;
                int top = 0;
                // A comma separates X and Y within each corner.
                char[] splitKeyPoint = new char[] { ',' };

                // 左上座標
                pointText = valueText[0].Split(splitKeyPoint);
                // A corner without a comma is rejected. For example, "111-333,444" fails here.
                if (2 > pointText.Length)
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                left = 0;
                // Non-numeric characters are stripped before TryParse. If parsing fails, TryParse
                // sets the out value to 0.
                int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(pointText[0]), out left);
                top = 0;
                int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(pointText[1]), out top);

                tempPoint = attr.PosTopLeft;
                // Each top-left coordinate must be at least the attribute's top-left bound. For
                // example, with a bound of (0,0), "111,222" passes.
                if (tempPoint.X > left)
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                tempPoint = attr.PosTopLeft;
                // The Y check mirrors the X check above, against PosTopLeft.Y.
                if (tempPoint.Y > top)
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                // The corner is held in a local and not stored until the bottom-right corner has
                // also passed.
                Point posTopLeft = new Point(left, top);

                // 右下座標
                pointText = valueText[1].Split(splitKeyPoint);
                // The second part must also hold two comma-separated numbers.
                if (2 > pointText.Length)
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                left = 0;
                // Same stripping and fallback to 0 as for the top-left corner.
                int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(pointText[0]), out left);
                top = 0;
                int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(pointText[1]), out top);

                tempPoint = attr.PosBottomRight;
                // Each bottom-right coordinate must not exceed the attribute's bottom-right bound.
                // For example, with a bound of (639,479), "333,444" passes and "333,500" fails.
                if (tempPoint.X < left)
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                tempPoint = attr.PosBottomRight;
                // The Y check mirrors the X check, against PosBottomRight.Y. The two corners are
                // only checked against their own bounds, not against each other.
                if (tempPoint.Y < top)
                {
                    return eErrDetails.ErrFormatAlarmVmdArea1Range;
                }

                Point posBottomRight = new Point(left, top);

                // プロパティに値を登録
                alarmVmdArea.PosBottomRight = posBottomRight;
                // Both corners are assigned only after every check has passed, so a rejected cell
                // leaves the existing area untouched. No SetValue call follows.
                alarmVmdArea.PosTopLeft = posTopLeft;

                // Success is recorded only once both corners have been written.
                errorKind = (int)eErrDetails.OK;

                #endregion
            }
            catch (Exception ex)
            {
                // The exception text is logged, and the result becomes ErrSystem.
                WriteAppLog(ex.ToString());

                errorKind = (int)eErrDetails.ErrSystem;
            }
            // The returned value is OK or ErrSystem here. Format failures returned earlier.
            return (eErrDetails)(errorKind);
        }


        /// <summary>
        /// 検知範囲を書き出します。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード。</param>
        /// <param name="deviceProperty">指定機器。</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmVmdArea 
        /// </remarks>
        protected void SavePropertyAlarmVmdArea1Range(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Receives element 0 of the AlarmVmdArea property.
            object oTempData = null;

            AlarmVmdArea alarmVmdArea = null;
            // Starts empty so that every early return without a value produces an empty cell.
            propertyText = string.Empty;	// 初期化対象

            try
            {
                #region 文字列変換

                // Unsupported types write the not-setting word, which the loader skips.
                if (!deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
                {// 非サポートプロパティは非サポートの文字列で記載する。
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING);
                    return;
                }

                // AlarmVmdAreaオブジェクトを取得
                int index = 0;
                // Reads through the fixed AlarmVmdArea type rather than the keyword's type, always
                // at element 0.
                oTempData = deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.AlarmVmdArea, 0);
                // A null element leaves the cell empty.
                if (null == oTempData)
                {
                    return;
                }

                if (typeof(AlarmVmdArea) != oTempData.GetType())
                {// オブジェクトが利用できるクラスではない場合。
                    // Any other stored type is written with its own ToString, which the loader's
                    // "l,t-r,b" parsing may not accept.
                    propertyText = oTempData.ToString();
                    return;
                }

                alarmVmdArea = (AlarmVmdArea)oTempData;

                // Five format arguments: two top-left coordinates, the dash, then two bottom-right
                // coordinates.
                object[] tempObjArray = new object[5];

                // 左上
                tempObjArray[0] = alarmVmdArea.PosTopLeft.X;
                tempObjArray[1] = alarmVmdArea.PosTopLeft.Y;
                // The dash goes in as an argument so the output matches the separator the loader
                // splits on.
                tempObjArray[2] = '-';

                // 右下
                tempObjArray[3] = alarmVmdArea.PosBottomRight.X;
                tempObjArray[4] = alarmVmdArea.PosBottomRight.Y;

                // For example, corners (111,222) and (333,444) give "111,222-333,444", the same
                // form the loader parses. Exceptions are swallowed by the empty catch below,
                // leaving whatever text had been set.
                propertyText = string.Format("{0},{1}{2}{3},{4}", tempObjArray);	// 左上X,左上Y-右下X,右下Y



                #endregion
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// 検知感度１を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmVmdSensitivity
        /// </remarks>
        protected eErrDetails LoadPropertyAlarmVmdArea1DetectSensitive(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Compared with TryParse's result, so the fallback branch runs when the integer parse
            // succeeds.
            bool isSuccess = true;
            // Holds the converted value, or the fallback integer.
            object tempData = null;

            #region 文字列をプロパティに登録

            // Exact match with the not-setting word leaves the sensitivity unchanged.
            if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
            {// 空欄なら何もしない。
                return eErrDetails.OK;
            }

            // Reset before the conversion.
            tempData = null;
            // プロパティ値に変換チェック
            int ret = deviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, ref tempData);
            // When GetStringToValue rejects the text, the digits-only form of the text gets a
            // second chance as a plain int.
            if (!SADeviceProperty.IsSuccess(ret))
            {
                int tValue = 0;
                // The fallback integer is not range-checked here before it is stored.
                if (isSuccess == int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(strValue), out tValue))
                {
                    tempData = tValue;
                }
                else
                {
                    // Only text that fails both parses is rejected, with ErrUnknown.
                    return eErrDetails.ErrUnknown;
                }
            }


            // プロパティに値を登録
            int index = 0; // 配列変数のインデックス
            // Element 0 is written, matching the saver. There is no try/catch, so exceptions
            // propagate.
            deviceProperty.SetValue(propertyKeyword.PropertyType, index, tempData);

            #endregion

            // OK is returned whether the value came from the property conversion or from the
            // integer fallback.
            return eErrDetails.OK;
        }

        /// <summary>
        /// 検知感度１を書き込みます。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmVmdSensitivity 
        /// </remarks>
        protected void SavePropertyAlarmVmdArea1DetectSensitive(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            #region 文字列変換

            // Reads element 0 with no support check or exception handling.
            propertyText = deviceProperty.GetValueToString(propertyKeyword.PropertyType, 0);

            #endregion

        }

        /// <summary>
        /// アラーム先[?]を通知を使用する.を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmNoticeInformationList.EnableAlarm 
        /// </remarks>
        protected eErrDetails LoadPropertyAlarmSetupDestinationAlarmTargetEnable(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            #region 引数チェック

            // A null keyword throws before any lookup.
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            // A null device throws.
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Compares runtime types exactly, so any other keyword type, including a subclass,
            // throws ArgumentException. These checks run outside the try block and reach the
            // caller.
            if (typeof(PropertyKeywordAlarmSetupDestinationAlarmTarget) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword type is not match.");
            }
            #endregion

            object tempData;
            AlarmNoticeInformation alarmInformation;
            // Set only inside the catch.
            eErrDetails errRet = eErrDetails.ErrUnknown;

            try
            {
                // Exact match with the not-setting word leaves the destination unchanged.
                if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
                {
                    // 空欄なら何もしない。
                    return eErrDetails.OK;
                }

                // The keyword's property type is AlarmNoticeInformationList. If that list is
                // unsupported, the cell is ignored and OK is returned.
                if (deviceProperty.IsSupportProperty(propertyKeyword.PropertyType) == false)
                {
                    return eErrDetails.OK;
                }

                // オブジェクト更新
                PropertyKeywordAlarmSetupDestinationAlarmTarget keyword = (PropertyKeywordAlarmSetupDestinationAlarmTarget)propertyKeyword;
                // SeqNo is the loop index from the constructor, 0 to 7, and selects which
                // destination in the list is edited.
                tempData = deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, keyword.SeqNo);
                if (null == tempData)
                {
                    // A missing list element is reported as ErrSystem.
                    return eErrDetails.ErrSystem;
                }

                if (typeof(AlarmNoticeInformation) != tempData.GetType())
                {
                    // Anything other than exactly AlarmNoticeInformation is reported as ErrSystem.
                    return eErrDetails.ErrSystem;
                }

                alarmInformation = (AlarmNoticeInformation)tempData;

                // Case-insensitive match with the localized enabled word, the same word the DHCP
                // row uses. Any other text disables the alarm.
                if (0 == string.Compare(strValue, SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_ENABLE), true))
                {
                    // 「有効」は有効と判定します。
                    alarmInformation.EnableAlarm = true;
                }
                else
                {
                    // 「無効」または未入力は無効と判定します。
                    alarmInformation.EnableAlarm = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions inside the try are logged and reported as ErrUnknown.
                WriteAppLog(ex.ToString());

                errRet = eErrDetails.ErrUnknown;
                return errRet;
            }
            // Reached once the flag on the list element has been set. The element is edited in
            // place, and no SetValue call follows.
            return eErrDetails.OK;
        }

        /// <summary>
        /// アラーム先[?]を通知を使用する.を書き出します。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmNoticeInformationList.EnableAlarm
        /// </remarks>
        protected void SavePropertyAlarmSetupDestinationAlarmTargetEnable(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            bool enable = true;	// ローカルスコープの場合はコードアンサリーチャブルの解消に使用

            object tempData = null;
            // Holds the caught exception only long enough to log it.
            Exception e = null;
            AlarmNoticeInformation alarmInformation = null;
            PropertyKeywordAlarmSetupDestinationAlarmTarget keyword = null;

            #region 引数チェック

            // Argument checks run before the try block, so these exceptions reach the caller.
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Requires the exact keyword type whose SeqNo is read below.
            if (typeof(PropertyKeywordAlarmSetupDestinationAlarmTarget) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword type is not match.");
            }
            #endregion
          
            // Reset before the try block so a null element or an exception leaves the cell empty.
            propertyText = string.Empty;
            try
            {
                #region 文字列変換

                // Unsupported lists write the not-setting word, which the loader skips.
                if (!deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
                {// 非サポートプロパティは非サポートの文字列で記載する。
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING);
                    return;
                }

                // AlarmNoticeInformationオブジェクトを取得
                keyword = (PropertyKeywordAlarmSetupDestinationAlarmTarget)propertyKeyword;
                // Reads the destination at SeqNo, the same element the loader edits.
                tempData = deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, keyword.SeqNo);
                if (null == tempData)
                {
                    // A null element leaves the cell empty.
                    return;
                }

                if (typeof(AlarmNoticeInformation) != tempData.GetType())
                {
                    // Any other stored type is written with its own ToString.
                    propertyText = tempData.ToString();
                    return;
                }

                alarmInformation = (AlarmNoticeInformation)tempData;

                // True writes the enabled word; false writes the disabled word. The loader maps
                // any text other than the enabled word to false, so the file round-trips.
                if (enable == alarmInformation.EnableAlarm)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_ENABLE);
                }
                else
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_DISABLED);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the cell keeps whatever text was last
                // assigned.
                e = ex;
                WriteAppLog(e.ToString());
            }
        }

        /// <summary>
        /// アラーム先[?]を診断を使用する.を読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmNoticeInformationList.EnableDiagnosis 
        /// </remarks>
        protected eErrDetails LoadPropertyAlarmSetupDestinationAlarmTargetDiagnosis(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {

            #region 引数チェック

            // Argument checks run before the try block and throw to the caller.
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The exact keyword type is required because SeqNo is read from it.
            if (typeof(PropertyKeywordAlarmSetupDestinationAlarmTarget) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword type is not match.");
            }
            #endregion

            object tempData;
            AlarmNoticeInformation alarmInformation;
            // Assigned only in the catch.
            eErrDetails errRet = eErrDetails.ErrUnknown;

            try
            {
                // Exact match with the not-setting word leaves the destination unchanged.
                if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
                {
                    // 空欄なら何もしない。
                    return eErrDetails.OK;
                }

                // An unsupported AlarmNoticeInformationList makes the cell ignored, and OK is
                // returned.
                if (deviceProperty.IsSupportProperty(propertyKeyword.PropertyType) == false)
                {
                    return eErrDetails.OK;
                }

                // オブジェクト更新
                PropertyKeywordAlarmSetupDestinationAlarmTarget keyword = (PropertyKeywordAlarmSetupDestinationAlarmTarget)propertyKeyword;
                // SeqNo selects the destination, the same element the enable and address rows of
                // that pass edit.
                tempData = deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, keyword.SeqNo);
                if (null == tempData)
                {
                    // A missing element is reported as ErrSystem.
                    return eErrDetails.ErrSystem;
                }

                if (typeof(AlarmNoticeInformation) != tempData.GetType())
                {
                    // Anything other than exactly AlarmNoticeInformation is reported as ErrSystem.
                    return eErrDetails.ErrSystem;
                }

                alarmInformation = (AlarmNoticeInformation)tempData;



                // Case-insensitive match with the localized enabled word. Every other value,
                // including empty text, turns diagnosis off.
                if (0 == string.Compare(strValue, SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_ENABLE), true))
                {
                    // 「有効」は有効と判定します。
                    alarmInformation.EnableDiagnosis = true;
                }
                else
                {
                    // 「無効」または未入力は無効と判定します。
                    alarmInformation.EnableDiagnosis = false;
                }

            }
            catch (Exception ex)
            {
                // Exceptions inside the try are logged and reported as ErrUnknown.
                WriteAppLog(ex.ToString());

                errRet = eErrDetails.ErrUnknown;
                return errRet;
            }
            // Reached once EnableDiagnosis has been set on the list element.
            return eErrDetails.OK;
        }


        /// <summary>
        /// アラーム先[?]を診断を使用するを書き出します。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmNoticeInformationList.EnableDiagnosis 
        /// </remarks>
        protected void SavePropertyAlarmSetupDestinationAlarmTargetDiagnosis(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            bool enable = true;	// ローカルスコープの場合はコードアンサリーチャブルの解消に使用

            object tempData = null;
            // Holds the caught exception only for logging.
            Exception e = null;
            AlarmNoticeInformation alarmInformation = null;
            PropertyKeywordAlarmSetupDestinationAlarmTarget keyword = null;

            #region 引数チェック

            // Argument checks run before the try block and throw to the caller.
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The exact keyword type is required for the SeqNo cast below.
            if (typeof(PropertyKeywordAlarmSetupDestinationAlarmTarget) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword type is not match.");
            }
            #endregion
          
            // Reset before the try block so that early returns and exceptions leave the cell
            // empty.
            propertyText = string.Empty;
            try
            {
                #region 文字列変換

                // Unsupported lists write the not-setting word.
                if (!deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
                {// 非サポートプロパティは非サポートの文字列で記載する。
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING);
                    return;
                }

                // AlarmNoticeInformationオブジェクトを取得
                keyword = (PropertyKeywordAlarmSetupDestinationAlarmTarget)propertyKeyword;
                // Reads the same SeqNo element the diagnosis loader edits.
                tempData = deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, keyword.SeqNo);
                if (null == tempData)
                {
                    // A null element leaves the cell empty.
                    return;
                }

                if (typeof(AlarmNoticeInformation) != tempData.GetType())
                {
                    // Any other stored type is written with its own ToString.
                    propertyText = tempData.ToString();
                    return;
                }

                alarmInformation = (AlarmNoticeInformation)tempData;

                // Writes the enabled or disabled word, mirroring the loader's enabled-word
                // comparison.
                if (enable == alarmInformation.EnableDiagnosis)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_ENABLE);
                }
                else
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_ADC_SYSTEM_DHCP_DISABLED);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, and the cell keeps its last assigned text.
                e = ex;
                WriteAppLog(e.ToString());
            }
        }

        /// <summary>
        /// アラーム先[?]の通知IPアドレスを読み込みます。
        /// </summary>
        /// <param name="strValue">入力値</param>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <returns>エラー種別。(入力値の異常や論理違反などがあった場合はエラー種別へ値が入る。)</returns>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmNoticeInformationList.IPAddress 
        /// </remarks>
        protected eErrDetails LoadPropertyAlarmSetupDestinationAlarmTargetIPAddress(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            #region 引数チェック

            // Argument checks run before the try block and throw to the caller.
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The exact keyword type is required for reading SeqNo.
            if (typeof(PropertyKeywordAlarmSetupDestinationAlarmTarget) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword type is not match.");
            }
            #endregion

            object tempData;
            // Holds the caught exception for logging.
            Exception e = null;

            try
            {
                // Exact match with the not-setting word leaves the address unchanged.
                if (strValue == SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING))
                {
                    // 空欄なら何もしない。
                    return eErrDetails.OK;
                }

                // An unsupported AlarmNoticeInformationList makes the cell ignored, and OK is
                // returned.
                if (deviceProperty.IsSupportProperty(propertyKeyword.PropertyType) == false)
                {
                    return eErrDetails.OK;
                }

                // オブジェクト更新
                PropertyKeywordAlarmSetupDestinationAlarmTarget keyword = (PropertyKeywordAlarmSetupDestinationAlarmTarget)propertyKeyword;
                // SeqNo selects which destination's address is replaced.
                tempData = deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, keyword.SeqNo);
                if (null == tempData)
                {
                    // A missing element is reported as ErrSystem.
                    return eErrDetails.ErrSystem;
                }

                if (typeof(AlarmNoticeInformation) != tempData.GetType())
                {
                    // Anything other than exactly AlarmNoticeInformation is reported as ErrSystem.
                    return eErrDetails.ErrSystem;
                }

                // After this cast, ordinary spaces are removed from the text before
                // ConvertIp.ToInt, so spaces between octets are tolerated. Tabs and other
                // whitespace are left in place.
                AlarmNoticeInformation alarmInformation = (AlarmNoticeInformation)tempData;

                // 半角スペースを削除
                strValue = strValue.Replace(" ", string.Empty);

                // プロパティに値を登録
                alarmInformation.IPAddress = ConvertIp.ToInt(strValue);
            }
            catch (Exception ex)
            {
                // Conversion exceptions are logged, and the address stays as it was.
                e = ex;
                WriteAppLog(e.ToString());

                // Any exception in the block becomes ErrUnknown.
                return eErrDetails.ErrUnknown;
            }

            // OK means the converted int was stored on the list element in place.
            return eErrDetails.OK;
        }

        /// <summary>
        /// アラーム先[?]へアラームを通知するIPアドレスを書き出します。
        /// </summary>
        /// <param name="propertyKeyword">指定キーワード</param>
        /// <param name="deviceProperty">指定機器</param>
        /// <param name="propertyText">変換した文字列というか文字列を返します。</param>
        /// <remarks>
        /// 入出力クラス対象キーワード：AlarmNoticeInformationList.IPAddress 
        /// </remarks>
        protected void SavePropertyAlarmSetupDestinationAlarmTargetIPAddress(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            object tempData = null;
            // Holds the caught exception for logging.
            Exception e = null;
            AlarmNoticeInformation alarmInformation = null;
            PropertyKeywordAlarmSetupDestinationAlarmTarget keyword = null;

            #region 引数チェック

            // Argument checks run before the try block and throw to the caller.
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }

            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The exact keyword type is required for the SeqNo cast.
            if (typeof(PropertyKeywordAlarmSetupDestinationAlarmTarget) != propertyKeyword.GetType())
            {
                throw new ArgumentException("propertyKeyword type is not match.");
            }
            #endregion
          
            // Reset before the try block, so a zero address, a null element or an exception
            // produces an empty cell.
            propertyText = string.Empty;
            try
            {
                #region 文字列変換

                // Unsupported lists write the not-setting word, which the loader skips.
                if (!deviceProperty.IsSupportProperty(propertyKeyword.PropertyType))
                {// 非サポートプロパティは非サポートの文字列で記載する。
                    propertyText = SharedInstance.WordingCtrl.GetWord(AdminConsoleMessageId.AC_SA_OUTSIDE_LIST_NOT_SETTING);
                    return;
                }

                // AlarmNoticeInformationオブジェクトを取得
                keyword = (PropertyKeywordAlarmSetupDestinationAlarmTarget)propertyKeyword;
                // Reads the destination at SeqNo, the element the address loader writes.
                tempData = deviceProperty.GetValue((int)SADeviceProperty.PropertyTypes.AlarmNoticeInformationList, keyword.SeqNo);
                if (null == tempData)
                {
                    // A null element leaves the cell empty.
                    return;
                }

                if (typeof(AlarmNoticeInformation) != tempData.GetType())
                {
                    // Any other stored type is written with its own ToString.
                    propertyText = tempData.ToString();
                    return;
                }

                alarmInformation = (AlarmNoticeInformation)tempData;

                // 出力対象は0以外の値。
                if (0 != (alarmInformation.IPAddress))
                {
                    // Reached only for a non-zero address, so an unset destination (0) is saved as
                    // an empty cell.
                    propertyText = ConvertIp.ToString(alarmInformation.IPAddress);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, and the cell keeps its last assigned text.
                e = ex;
                WriteAppLog(e.ToString());
            }
        }
    }
}
