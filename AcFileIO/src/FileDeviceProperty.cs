/*
 * Loads and saves device setting files by handing each file to a versioned handler subclass of
 * FileDeviceProperty, chosen from a static table keyed by file type, file format and version
 * string. The static constructor builds that table once. Load scans a folder for files with the
 * chosen extension and asks a CSV helper for each file's type and version. It then creates the
 * matching handler and merges the handler's rows into per-kind device arrays, and AdjustProperties
 * cross-checks recorders against the loaded encoders and cameras, marking duplicates unconnected
 * and correcting SD recording rates. Save walks the device kinds in a fixed order and passes each
 * array to the newest registered handler, while errors gather in FileErrorInformation lists and an
 * optional callback receives progress and a final Terminated report.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcDocument;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text.RegularExpressions;

    /// <summary>
    /// デバイス情報ファイルクラス(データの保存・読み込み共通クラス)
    /// </summary>
    public class FileDeviceProperty : FileCtrl
    {
        /// <summary>
        /// 戻り値: 成功
        /// </summary>
        private const int RET_SUCCEEDED = 0x0BB80BB8;

        /// <summary>
        /// 戻り値: フォルダが見つからない
        /// </summary>
        private const int RET_ERR_NOT_FOUND_FOLDER = 0x0BC60BCB;

        /// <summary>
        /// 戻り値: 設定ファイルが見つからない
        /// </summary>
        private const int RET_ERR_NOT_FOUND_PROPERTY_SETUP_FILE = 0x0BC60C07;

        /// <summary>
        /// 戻り値: 不明なエラー
        /// </summary>
        private const int RET_ERR_UNKNOWN = 0x0BC60BB9;

        /// <summary>
        /// 戻り値: 基底クラスの読み込み処理は呼び出せない
        /// </summary>
        private const int RET_LOAD_CAN_NOT_CALL_BASE_CLASS = 0x0BC60BCA;

        /// <summary>
        /// 戻り値: 基底クラスの保存処理は呼び出せない
        /// </summary>
        private const int RET_SAVE_CAN_NOT_CALL_BASE_CLASS = 0x0BC00BCA;

        /// <summary>
        /// 戻り値のエラー種別(ファイル読み込み)
        /// </summary>
        private const int ERR_CLASS_FILE_LOAD = 0x0BC60000;

        /// <summary>
        /// 処理状況通知
        /// </summary>
        /// <param name="status">処理進捗状況</param>
        /// <param name="progressPercent">処理進捗率</param>
        public delegate void DelegateCallbackProgressStatus(Status status, int progressPercent);

        /// <summary>
        /// 処理状況
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Load 処理中
            /// </summary>
            Loading,

            /// <summary>
            /// Save 処理中
            /// </summary>
            Saving,

            /// <summary>
            /// 処理完了
            /// </summary>
            Terminated
        }

        /// <summary>
        /// ファイル種類
        /// </summary>
        public enum FileTypes
        {
#pragma warning disable 1591
            /// <summary>
            /// Used for a file that the information lookup cannot classify; Load records
            /// ErrFormatNotSupportSetupFile for it. Being negative, it can never be used as an
            /// index into the handler table.
            /// </summary>
            Unknown = -1,

            /// <summary>
            /// The values 0 to 4 double as the first index of m_SupportedCtrlClassTypes, so
            /// CreateStaticVariables, CreateInstance and Save depend on them staying contiguous
            /// from zero.
            /// </summary>
            CSVCommon = 0,
            CSVRecorder = 1,
            CSVEncoder = 2,
            CSVDecoder = 3,
            CSVCamera = 4,

            /// <summary>
            /// CreateStaticVariables allocates exactly this many rows (5), so indexing the table
            /// with a type whose value is at or above this count throws.
            /// </summary>
            NoOfFileTypes = 5
#pragma warning restore 1591
        }

        /// <summary>
        /// ファイル種類
        /// </summary>
        public enum FileFormat
        {
            /// <summary>
            /// CSV
            /// </summary>
            CSV = 0,

            /// <summary>
            /// XML
            /// </summary>
            XML = 1,

            /// <summary>
            /// 種類数
            /// </summary>
            FormatKinds = 2,

            /// <summary>
            /// 全項目のCSV
            /// </summary>
            FIELD_COMPLETE = CSV,
        }

        /// <summary>
        /// デバイスコントロールクラスタイプテーブル
        /// </summary>
        private static Dictionary<string, System.Type>[][] m_SupportedCtrlClassTypes = null;

        /// <summary>
        /// 処理状況通知コールバック関数
        /// </summary>
        private DelegateCallbackProgressStatus m_callbackProgressStatus;

        /// <summary>
        /// プロパティファイル作成バージョン(AdminConsole)
        /// </summary>
        private string m_versionSystem;

        /// <summary>
        /// プロパティファイル作成バージョン
        /// </summary>
        private string m_versionFile;

        /// <summary>
        /// 記録装置文字列
        /// </summary>
        private static RecString s_recString = null;

        /// <summary>
        /// ファイル作成バージョン(AdminConsole)
        /// </summary>
        public string VersionSystem
        {
            get
            {
                return m_versionSystem;
            }

            set
            {
                this.m_versionSystem = value;
            }
        }

        /// <summary>
        /// ファイル作成バージョン
        /// </summary>
        public string VersionFile
        {
            get
            {
                return m_versionFile;
            }

            set
            {
                this.m_versionFile = value;
            }
        }

        /// <summary>
        /// 記録装置文字列(AdminConsoleApp用カメラ)
        /// </summary>
        public RecString RecorderString
        {
            get
            {
                // Created on first read and held in a static field, so every FileDeviceProperty
                // instance, handler subclasses included, returns the same RecString object.
                if (null == s_recString)
                {
                    s_recString = new RecString();
                }
                return s_recString;
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, so the handler table exists before any Load,
        /// Save or CreateInstance call indexes it.
        /// </summary>
        static FileDeviceProperty()
        {
            CreateStaticVariables();
        }

        /// <summary>
        /// デバイスコントロールクラスタイプテーブル生成
        /// </summary>
        /// <returns>成功/失敗</returns>
        public static bool CreateStaticVariables()
        {
            // Guard that makes repeat calls cheap. The table reference is assigned before any
            // handler is registered, so a later call returns true at once even if registration
            // threw during the first run.
            if (null != m_SupportedCtrlClassTypes)
            {
                return true;
            }

            int fileType, fileFormatKind;

            // Builds a NoOfFileTypes by FormatKinds grid (5 by 2) of empty dictionaries mapping a
            // version string to a handler type. Every valid type and format pair can then be
            // indexed without a null check.
            m_SupportedCtrlClassTypes = new Dictionary<string, Type>[(int)FileTypes.NoOfFileTypes][];
            for (fileType = 0; fileType < (int)FileTypes.NoOfFileTypes; fileType++)
            {
                m_SupportedCtrlClassTypes[fileType] = new Dictionary<string, Type>[(int)FileFormat.FormatKinds];
                for (fileFormatKind = 0; fileFormatKind < (int)FileFormat.FormatKinds; fileFormatKind++)
                {
                    m_SupportedCtrlClassTypes[fileType][fileFormatKind] = new Dictionary<string, Type>();
                }
            }

            // CSVファイル用デバイスコントロールクラスタイプ登録
            try
            {
                FileDeviceProperty fdp = new FileDeviceProperty();
                // Six handlers are registered, all for the CSV format, so the XML column of every
                // row stays empty and CreateInstance for XML returns ErrNotSupportFileFormat.
                // Recorders have two versions, 1.0 and 1.1; each other kind has one.
                AddDeviceCtrlClassTable(
                    FileTypes.CSVRecorder,
                    FileFormat.CSV,
                    typeof(FileDevicePropertyCsvRecorderV1),
                    "1.0");

                AddDeviceCtrlClassTable(
                    FileTypes.CSVRecorder,
                    FileFormat.CSV,
                    typeof(FileDevicePropertyCsvRecorderV11),
                    "1.1");

                AddDeviceCtrlClassTable(
                    FileTypes.CSVEncoder,
                    FileFormat.CSV,
                    typeof(FileDevicePropertyCsvEncoderV1),
                    "1.0");
                AddDeviceCtrlClassTable(
                    FileTypes.CSVDecoder,
                    FileFormat.CSV,
                    typeof(FileDevicePropertyCsvDecoderV1),
                    "1.0");
                AddDeviceCtrlClassTable(
                    FileTypes.CSVCamera,
                    FileFormat.CSV,
                    typeof(FileDevicePropertyCsvCameraV1),
                    "1.0");
                AddDeviceCtrlClassTable(
                    FileTypes.CSVCommon,
                    FileFormat.CSV,
                    typeof(FileDevicePropertyCsvCommonV1),
                    "1.0");
            }
            catch (Exception)
            {
                // An exception during registration is reported only through this false result; the
                // static constructor ignores the returned value.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 戻り値から0xFFFF0000を取得する。
        /// </summary>
        /// <param name="nRetCode">戻り値</param>
        /// <returns>0xFFFF0000</returns>
        public virtual int GetDllErrClass(int nRetCode)
        {
            // The unsigned cast makes the shift logical, so the sign bit is not copied into the
            // result; for example 0x0BC60BCB yields 0x0BC6, the upper half of the code.
            return (int)((uint)nRetCode >> 16);
        }

        /// <summary>
        /// 戻り値から0x00FFFFを取得する。
        /// </summary>
        /// <param name="nRetCode">戻り値</param>
        /// <returns>0x00FFFF</returns>
        public virtual int GetDllErrDetail(int nRetCode)
        {
            // Masks off the upper half, so 0x0BC60BCB gives 0x0BCB.
            return (nRetCode & 0xffff);
        }

        /// <summary>
        /// 戻り値に0x00FFFFが0x0BB8であることを確認する。（成功だったか）
        /// </summary>
        /// <param name="nRetCode">戻り値</param>
        /// <returns>成功/失敗=成功</returns>
        public virtual bool IsSuccess(int nRetCode)
        {
            // Only the low 16 bits are tested, so any code whose lower half is 0x0BB8 counts as
            // success whatever its upper half. RET_SUCCEEDED (0x0BB80BB8) passes, and
            // RET_ERR_UNKNOWN (0x0BC60BB9) fails because its lower half is 0x0BB9. Being virtual,
            // a handler may redefine it, which is why Load checks a handler's own result with
            // fcload.IsSuccess.
            return ((nRetCode & 0xffff) == 0x0BB8) ? true : false;
        }

        /// <summary>
        /// 制御データファイルフォルダから保存データをロードする(AdminConsole用)。
        /// </summary>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="folderName">フォルダパス</param>
        /// <param name="deviceInfos">制御データファイルから変換したデータ</param>
        /// <param name="errorInformationArray">エラー情報配列</param>
        /// <param name="iAdminConsoleExes">AdminConsole種類SYSTEM_ADMIN_EXE＆AdminConsole.exe：0体、AdminConsoleApp.exe：1体</param>
        /// <returns>ロード処理の結果</returns>
        public int Load(FileDeviceProperty.FileFormat fileFormat, string folderName, ref DeviceInfoBasic[] deviceInfos, ref FileErrorInformation[] errorInformationArray, int iAdminConsoleExes)
        {
            // Compared with the boolean returned by IsValidPCPort; when they are equal, the
            // recorder's second address entry supplies the network values.
            const bool ACCEPT_MATCH = true;

            int ret;
            SADeviceProperty commonProperty = null;
            SADeviceProperty[] recProperties = null;
            SADeviceProperty[] encProperties = null;
            SADeviceProperty[] decProperties = null;
            SADeviceProperty[] camProperties = null;

            // ファイルの読み出し
            ret = this.Load(
                fileFormat,
                folderName,
                ref commonProperty,
                ref recProperties,
                ref encProperties,
                ref decProperties,
                ref camProperties,
                ref errorInformationArray,
                iAdminConsoleExes);

            // ファイルの内容をDeviceInfoBasicからDeviceInfoListへ転写
            List<DeviceInfoBasic> deviceInfoList = new List<DeviceInfoBasic>();
            // Only device kinds are converted; commonProperty is filled by the inner Load but not
            // copied into the result. The order recorder, encoder, decoder, camera fixes the order
            // of the returned array.
            SADeviceProperty[][] devTable = new SADeviceProperty[4][];
            devTable[0] = recProperties;
            devTable[1] = encProperties;
            devTable[2] = decProperties;
            devTable[3] = camProperties;
            for (int i = 0; i < devTable.Length; i++)
            {
                SADeviceProperty[] devices = devTable[i];
                // A kind whose files were absent or unreadable stays null after the inner Load and
                // is skipped.
                if (null != devices)
                {
                    for (int j = 0; j < devices.Length; j++)
                    {
                        SADeviceProperty device = devices[j];
                        if (null != device)
                        {
                            // DeviceInfoBasicの生成
                            DeviceInfoBasic deviceInfo = new DeviceInfoBasic();
                            deviceInfo.DevType = (int)device.DeviceType;
                            deviceInfo.ModelNo = device.ModelNo;
                            deviceInfo.ModelName = device.ModelName;
                            int devIpAddr;
                            int httpPortNo;
                            byte[] mac;
                            if (SystemAdmin.eSaDeviceKinds.DevRecorder == device.DeviceType)
                            {
                                PropRecorder rec = (PropRecorder)device;
                                // Recorders keep two address entries; IsValidPCPort decides
                                // whether index 1 or index 0 supplies the IP address, HTTP port
                                // and MAC.
                                if (ACCEPT_MATCH == rec.IsValidPCPort())
                                {
                                    devIpAddr = rec.IpAddrInfo[1].IpAddr;
                                    httpPortNo = rec.IpAddrInfo[1].HttpPortNo;
                                    mac = rec.IpAddrInfo[1].MacAddr;
                                }
                                else
                                {
                                    devIpAddr = rec.IpAddrInfo[0].IpAddr;
                                    httpPortNo = rec.IpAddrInfo[0].HttpPortNo;
                                    mac = rec.IpAddrInfo[0].MacAddr;
                                }
                            }
                            else
                            {
                                InfoIpAddr ip;
                                // Cameras keep their address under the CAMIP property, while
                                // encoders and decoders keep it under IPADDR; both are read
                                // through GetValue and cast to InfoIpAddr.
                                if (SystemAdmin.eSaDeviceKinds.DevCamera == device.DeviceType)
                                {
                                    ip = (InfoIpAddr)device.GetValue((int)Device.ePropIdx.SA_PRP_CSIP_CAMIP);
                                }
                                else
                                {
                                    ip = (InfoIpAddr)device.GetValue((int)Device.ePropIdx.SA_PRP_CSIP_IPADDR);
                                }

                                // A device with no address value produces no DeviceInfoBasic, so
                                // the output array can be shorter than the number of loaded
                                // devices.
                                if (null == ip)
                                {
                                    continue;
                                }

                                devIpAddr = ip.IpAddr;
                                httpPortNo = ip.HttpPortNo;
                                mac = ip.MacAddr;
                            }

                            // ConvertIp turns the stored integer address into the byte array that
                            // the IPAddress constructor takes.
                            deviceInfo.IpAddress = new IPAddress(ConvertIp.ToByteArray(devIpAddr));
                            deviceInfo.MacAddr = mac;
                            deviceInfo.Version = device.Version;
                            deviceInfo.SerialNo = device.SerialNo;
                            deviceInfo.HttpPort = httpPortNo;
                            // The FTP port is not read from the files; every converted device gets
                            // port 21.
                            const int DEFAULT_FTP_PORT_NUM = 21;
                            deviceInfo.FtpPort = DEFAULT_FTP_PORT_NUM;
                            deviceInfo.UserName = device.LoginAdminUserName;
                            deviceInfo.Password = device.LoginAdminPassword;

                            deviceInfoList.Add(deviceInfo);
                        }
                    }
                }
            }

            // Assigned even when the inner Load failed, so a caller receives an empty array rather
            // than null when nothing was converted.
            deviceInfos = deviceInfoList.ToArray();

            // The inner Load's code is passed through unchanged; the conversion adds no code and
            // no error entry of its own.
            return ret;
        }

        /// <summary>
        /// 制御データファイルフォルダから保存データをロードする(AdminConsole用)。
        /// </summary>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="folderName">フォルダパス</param>
        /// <param name="deviceInfos">制御データファイルから変換したデータ</param>
        /// <param name="errorInformationArray">エラー情報配列</param>
        /// <returns>ロード処理の結果</returns>
        public int Load(FileDeviceProperty.FileFormat fileFormat, string folderName, ref DeviceInfoBasic[] deviceInfos, ref FileErrorInformation[] errorInformationArray)
        {
            // Passes 0 as the console kind, the value documented for the existing console
            // application.
            return this.Load(
                fileFormat,
                folderName,
                ref deviceInfos,
                ref errorInformationArray,
                0); // 0：既存のAdminConsoleアプリ
        }

        /// <summary>
        /// 制御データファイルフォルダから保存データをロードする(AdminConsole用)。
        /// </summary>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="folderName">フォルダパス</param>
        /// <param name="commonProperty">共通情報</param>
        /// <param name="recProperties">記録装置情報の配列</param>
        /// <param name="encProperties">エンコーダ機能を持つ装置の情報</param>
        /// <param name="decProperties">デコーダ機能を持つ装置の情報</param>
        /// <param name="camProperties">カメラ機能を持つ装置の情報</param>
        /// <param name="errorInformationArray">エラー情報配列</param>
        /// <param name="iAdminConsoleExes">AdminConsole種類（SYSTEM_ADMIN_EXE＆AdminConsole.exe：0体、AdminConsoleApp.exe：1体）</param>
        /// <returns>
        /// 成功時は成功コード
        /// フォルダやロードできるファイルがなかった時、読み込み・調整処理でエラーがあった時はエラーコード
        /// </returns>
        public int Load(
            FileDeviceProperty.FileFormat fileFormat,
            string folderName,
            ref SADeviceProperty commonProperty,
            ref SADeviceProperty[] recProperties,
            ref SADeviceProperty[] encProperties,
            ref SADeviceProperty[] decProperties,
            ref SADeviceProperty[] camProperties,
            ref FileErrorInformation[] errorInformationArray,
            int iAdminConsoleExes)
        {
            int ret = 0;
            string task;

            // A missing folder returns before the try block, so errorInformationArray is not
            // assigned and no Terminated progress report is sent.
            if (Directory.Exists(folderName) == false)
            {
                return RET_ERR_NOT_FOUND_FOLDER;
            }

            List<FileErrorInformation> errorList = new List<FileErrorInformation>();
            try
            {
                try
                {
                    task = string.Empty;

                    // CSVファイルの読み込み
                    if (FileFormat.CSV == fileFormat)
                    {
                        // Only the extension part of this pattern is used: the filter below takes
                        // Substring(1), which drops the asterisk and leaves ".CSV" or ".XML".
                        task = "*.CSV";
                    }
                    else
                    {
                        // FileFormat.XML
                        task = "*.XML";
                    }

                    string[] fileNames;
                    // The extension is compared without regard to case (the file system may match case).
                    fileNames = Array.FindAll(Directory.GetFiles(folderName), f => 0 == string.Compare(Path.GetExtension(f), task.Substring(1), true));
                    // Directory.GetFiles and Array.FindAll return arrays that are empty when
                    // nothing matches, so a folder without matching files reaches the zero-count
                    // branch below.
                    if (null != fileNames)
                    {
                        int fileNo = fileNames.Length;
                        if (0 < fileNo)
                        {
                            const int PERCENT_VALUE = 100;
                            // Integer division spreads 100 over the files. With 3 files each step
                            // is 33, so progress runs 33, 66, 99; with more than 100 files the
                            // step is 0. The finally block then reports 100 with Terminated.
                            int progressPercent = PERCENT_VALUE / fileNo;

                            // Declared once and passed by reference to GetFileInformation for
                            // every file, so it holds whatever the last lookup left in it.
                            FileInformation fileInfomation = null;

                            SADeviceProperty[] tableCommon = null;

                            int progress = 0;

                            FileDeviceProperty fcload = null;
                            FileErrorInformation[] errorInfoTable = null;

                            foreach (string fileName in fileNames)
                            {
                                // Progress advances for every file, but CallbackProgress is
                                // invoked only on the failure paths inside the loop.
                                progress += progressPercent;

                                // ファイルの種類を知る
                                if (this.GetFileInformation(
                                    fileFormat,
                                    fileName,
                                    ref fileInfomation) != true)
                                {
                                    // A file whose type and version cannot be read is recorded and
                                    // skipped. For the XML format GetFileInformation always
                                    // returns false, so every XML file ends up here.
                                    errorList.Add(new FileErrorInformation(fileName, eErrDetails.ErrGetFileInformation));
                                    this.CallbackProgress(Status.Loading, progress);
                                    continue;
                                }
                                else
                                {
                                    // A successful lookup that leaves the reference null skips the
                                    // file without recording an error.
                                    if (null == fileInfomation)
                                    {
                                        continue;
                                    }

                                    if (FileTypes.Unknown == fileInfomation.FileType)
                                    {
                                        errorList.Add(new FileErrorInformation(fileName, eErrDetails.ErrFormatNotSupportSetupFile));
                                        this.CallbackProgress(Status.Loading, progress);
                                        continue;
                                    }
                                }

                                // This overload chooses the handler whose registered version
                                // matches the version read from the file, not the newest one.
                                ret = this.CreateInstance(
                                    fileInfomation.FileType,
                                    fileFormat,
                                    fileInfomation.FileVersion,
                                    ref fcload);
                                if (this.IsSuccess(ret) != true)
                                {
                                    // The eErrDetails code returned by CreateInstance becomes this
                                    // file's error detail.
                                    errorList.Add(new FileErrorInformation(fileName, (eErrDetails)ret));
                                    this.CallbackProgress(Status.Loading, progress);
                                    continue;
                                }

                                // The per-file tables are cleared so that rows and errors from
                                // an earlier file are not merged twice.
                                errorInfoTable = null;
                                tableCommon = null;
                                // Dispatches to the handler's override of the per-file Load; the
                                // base version in this class only returns
                                // RET_LOAD_CAN_NOT_CALL_BASE_CLASS. The console kind is forwarded
                                // unchanged.
                                ret = fcload.Load(fileName, ref tableCommon, ref errorInfoTable, iAdminConsoleExes);
                                // On failure the handler's error entries are merged, but any rows
                                // it returned are still merged below, so a partly read file still
                                // contributes devices.
                                if (fcload.IsSuccess(ret) != true)
                                {
                                    this.MergeErrorInformation(errorList, errorInfoTable);
                                    this.CallbackProgress(Status.Loading, progress);
                                }

                                // Rows are routed by the file type found before loading, not by
                                // each row's own device type.
                                if (null != tableCommon)
                                {
                                    switch (fileInfomation.FileType)
                                    {
                                        case FileTypes.CSVCommon:
                                            // Only the first row of a common file is kept, and a
                                            // common file read later replaces one read earlier.
                                            if (tableCommon.Length >= 1)
                                            {
                                                commonProperty = tableCommon[0];
                                            }

                                            break;
                                        case FileTypes.CSVRecorder:
                                            // Several files of the same type are concatenated in
                                            // the order Directory.GetFiles returned them.
                                            this.MergeDevicePropertyTable(ref recProperties, tableCommon);
                                            break;

                                        case FileTypes.CSVEncoder:
                                            this.MergeDevicePropertyTable(ref encProperties, tableCommon);
                                            break;

                                        case FileTypes.CSVDecoder:
                                            this.MergeDevicePropertyTable(ref decProperties, tableCommon);
                                            break;

                                        case FileTypes.CSVCamera:
                                            this.MergeDevicePropertyTable(ref camProperties, tableCommon);
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }

                            // 何も読み込んでいなかったらエラーを返す
                            if (null == commonProperty
                                && null == recProperties
                                && null == encProperties
                                && null == decProperties
                                && null == camProperties)
                            {
                                // Reached when files were present but none yielded rows, for
                                // example when every file failed classification. The test reads
                                // the ref parameters themselves, so arrays that a caller passed in
                                // non-null also count as loaded.
                                errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrNotFoundPropertySetupFile));
                                ret = RET_ERR_NOT_FOUND_PROPERTY_SETUP_FILE;
                            }
                            else
                            {
                                // プロパティー調整処理
                                errorInfoTable = null;
                                // Adjustment changes the merged arrays in place: device states,
                                // channel registrations and recording rates. Decoders and common
                                // data are not passed. With recorders present AdjustProperties
                                // returns false and ret becomes RET_ERR_UNKNOWN, but the closing
                                // block below replaces it with RET_SUCCEEDED when no error was
                                // recorded anywhere.
                                if (this.AdjustProperties(recProperties, encProperties, camProperties, ref errorInfoTable, iAdminConsoleExes) != true)
                                {
                                    this.MergeErrorInformation(errorList, errorInfoTable);
                                    ret = RET_ERR_UNKNOWN;
                                }
                            }
                        }
                        else
                        {
                            // An empty folder returns here, so errorInformationArray is set
                            // explicitly because the shared tail below is skipped. The finally
                            // block still runs and reports Terminated first.
                            errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrNotFoundPropertySetupFile));
                            errorInformationArray = errorList.ToArray();
                            return RET_ERR_NOT_FOUND_PROPERTY_SETUP_FILE;
                        }
                    }
                    else
                    {
                        // A null file list is handled the same way as an empty folder.
                        errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrNotFoundPropertySetupFile));
                        errorInformationArray = errorList.ToArray();
                        return RET_ERR_NOT_FOUND_PROPERTY_SETUP_FILE;
                    }
                }
                catch (AdminConsoleException exception)
                {
                    this.WriteAppLog(exception.ToString());
                    // The exception's own code is ORed with 0x0BC60000, which keeps the
                    // exception's code as the lower half; IsSuccess then judges the result by that
                    // lower half alone.
                    ret = exception.ErrorCode | ERR_CLASS_FILE_LOAD;

                    errorList.Add(new FileErrorInformation(string.Empty, (eErrDetails)ret));
                }
                catch (Exception exception)
                {
                    this.WriteAppLog(exception.ToString());
                    // Unexpected exceptions are logged and recorded in errorList, so the code
                    // below reports them as an error.
                    ret = RET_ERR_UNKNOWN;

                    errorList.Add(new FileErrorInformation(string.Empty, (eErrDetails)ret));
                }
            }
            finally
            {
                // Runs on every path after the folder check, including the early returns above, so
                // a registered callback always finishes with Terminated and 100.
                if (null != m_callbackProgressStatus)
                {
                    m_callbackProgressStatus(Status.Terminated, 100);
                }
            }

            // The final code follows the error list, not ret alone. Any recorded error gives a
            // failure code, with RET_ERR_UNKNOWN replacing a code that still tests as success. No
            // recorded error yields RET_SUCCEEDED even if a step set a failure code, and
            // errorInformationArray is then left untouched.
            if (0 < errorList.Count)
            {
                errorInformationArray = errorList.ToArray();
                if (this.IsSuccess(ret))
                {
                    ret = RET_ERR_UNKNOWN;
                }
            }
            else
            {
                ret = RET_SUCCEEDED;
            }

            return ret;
        }

        /// <summary>
        /// 制御データファイル名をロードする(AdminConsole用)。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="deviceProperties">デバイス共通情報</param>
        /// <param name="loadErrors">読み込みエラー</param>
        /// <param name="iAdminConsoleExes">AdminConsole種類（SYSTEM_ADMIN_EXE＆AdminConsole.exe：0体、AdminConsoleApp.exe：1体）</param>
        /// <returns>読み込みエラー</returns>
        public virtual int Load(string fileName, ref SADeviceProperty[] deviceProperties, ref FileErrorInformation[] loadErrors, int iAdminConsoleExes)
        {
            // Placeholder that each registered handler overrides. Its lower half, 0x0BCA, makes
            // IsSuccess report failure if this base version is ever reached.
            return RET_LOAD_CAN_NOT_CALL_BASE_CLASS;
        }

        /// <summary>
        /// 制御データファイル名をロードする。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="deviceProperties">デバイス共通情報</param>
        /// <param name="loadErrors">読み込みエラー</param>
        /// <returns>読み込みエラー</returns>
        public virtual int Load(string fileName, ref SADeviceProperty[] deviceProperties, ref FileErrorInformation[] loadErrors)
        {
            // Same placeholder for the overload without a console kind; the folder Load in this
            // class calls the overload that takes the console kind instead.
            return RET_LOAD_CAN_NOT_CALL_BASE_CLASS;
        }

        /// <summary>
        /// デバイス設定情報を保存先フォルダに保存する。
        /// </summary>
        /// <param name="folderName">保存先フォルダ名</param>
        /// <param name="deviceProperties">デバイス設定情報</param>
        /// <param name="saveErrors">セーブ できなかったデータ</param>
        /// <returns>セーブ できなかったデータ</returns>
        public virtual int Save(string folderName, SADeviceProperty[] deviceProperties, ref FileErrorInformation[] saveErrors)
        {
            // Placeholder that handlers override; the folder-level Save dispatches here once per
            // device kind. Its lower half, 0x0BCA, makes IsSuccess report failure.
            return RET_SAVE_CAN_NOT_CALL_BASE_CLASS;
        }

        /// <summary>
        /// デバイス設定情報を種類ごとのファイルとして保存先フォルダに保存する。
        /// </summary>
        /// <param name="commonProperty">共通情報</param>
        /// <param name="recProperties">記録装置情報の配列</param>
        /// <param name="encProperties">エンコーダ機能を持つ装置の情報</param>
        /// <param name="decProperties">デコーダ機能を持つ装置の情報</param>
        /// <param name="camProperties">カメラ機能を持つ装置の情報</param>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="folderName">保存先フォルダ名</param>
        /// <param name="errorInformationArray">エラー情報配列</param>
        /// <returns>保存処理の結果</returns>
        public int Save(
            SADeviceProperty commonProperty,
            SADeviceProperty[] recProperties,
            SADeviceProperty[] encProperties,
            SADeviceProperty[] decProperties,
            SADeviceProperty[] camProperties,
            FileDeviceProperty.FileFormat fileFormat,
            string folderName,
            out FileErrorInformation[] errorInformationArray)
        {
            // Starts as success and is replaced only on failure, so when every input is null
            // nothing is written and RET_SUCCEEDED is returned.
            int ret = RET_SUCCEEDED;
            List<FileErrorInformation> errorList = new List<FileErrorInformation>();

            // fileTypes and devTable are parallel arrays: entry i of one goes with entry i of the
            // other, and the loop relies on their equal length of five.
            FileTypes[] fileTypes = { FileTypes.CSVCommon, FileTypes.CSVRecorder, FileTypes.CSVEncoder, FileTypes.CSVDecoder, FileTypes.CSVCamera };
            // The single common property is wrapped in a one-element array so it can go through
            // the same per-kind Save call; a null common property becomes a null entry and is
            // skipped.
            SADeviceProperty[][] devTable = {
                (null == commonProperty) ? null : new SADeviceProperty[] { commonProperty },
                recProperties, encProperties, decProperties, camProperties };

            for (int i = 0; i < fileTypes.Length; i++)
            {
                if (null == devTable[i])
                {
                    continue;
                }

                // 登録されている中で最新のバージョンのクラスで保存する
                FileDeviceProperty fcsave = null;
                // This overload picks the newest registered version, so files are written in the
                // latest registered format even if they were loaded through an older handler.
                int nRet = this.CreateInstance(fileTypes[i], fileFormat, ref fcsave);
                if (!this.IsSuccess(nRet))
                {
                    // The entry is labelled with the folder name because no file has been chosen
                    // yet; the loop then goes on to the next kind.
                    errorList.Add(new FileErrorInformation(folderName, (eErrDetails)nRet));
                    ret = RET_ERR_UNKNOWN;
                    continue;
                }

                FileErrorInformation[] errorInfoTable = null;
                nRet = fcsave.Save(folderName, devTable[i], ref errorInfoTable);
                if (!this.IsSuccess(nRet))
                {
                    this.MergeErrorInformation(errorList, errorInfoTable);
                    // The handler's own code is kept, so when several kinds fail, the last failing
                    // kind's code is returned; the error entries of every kind stay in the list.
                    ret = nRet;
                }
            }

            // Always assigned, as the out parameter requires; the array is empty when every kind
            // was saved.
            errorInformationArray = errorList.ToArray();
            return ret;
        }

        /// <summary>
        /// コールバック関数セットする。
        /// </summary>
        /// <param name="callback">コールバック関数</param>
        public void SetProgressCallback(FileDeviceProperty.DelegateCallbackProgressStatus callback)
        {
            // Replaces any earlier callback. Null turns progress reporting off, since both places
            // that report progress check for null.
            m_callbackProgressStatus = callback;
        }

        /// <summary>
        /// デバイスコントロールクラスタイプテーブルエレメント追加
        /// </summary>
        /// <param name="fileType">ファイル種別</param>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="ctlClsType">クラスタイプ</param>
        /// <param name="strVer">バージョン</param>
        protected static void AddDeviceCtrlClassTable(FileTypes fileType, FileFormat fileFormat, Type ctlClsType, string strVer)
        {
            // A version already present is ignored, so the first class registered under a version
            // string is kept and a duplicate registration does not throw.
            if ((null != m_SupportedCtrlClassTypes)
                && (null != m_SupportedCtrlClassTypes[(int)fileType])
                && (null != m_SupportedCtrlClassTypes[(int)fileType][(int)fileFormat])
                && !m_SupportedCtrlClassTypes[(int)fileType][(int)fileFormat].ContainsKey(strVer))
            {
                m_SupportedCtrlClassTypes[(int)fileType][(int)fileFormat].Add(strVer, ctlClsType);
            }
        }

        /// <summary>
        /// 指定されたタイプのインスタンスを生成する。
        /// </summary>
        /// <param name="fileType">ファイル種別</param>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="newFileCtrl">生成されたデバイス管理クラスへの参照をセットされて戻る。タイプがヒットしない場合は null の参照にセットされて戻る</param>
        /// <returns>インスタンス作成の成功/失敗</returns>
        /// <remarks>
        /// <para>登録されているファイルタイプの中で大きい（新しい）バージョンのデバイスコントロール用クラスオブジェクトが作成される</para>
        /// </remarks>
        protected int CreateInstance(FileTypes fileType, FileFormat fileFormat, ref FileDeviceProperty newFileCtrl)
        {
            // An out-of-range fileType or fileFormat, such as Unknown (-1), throws
            // IndexOutOfRangeException here, before the try block, so the exception reaches the
            // caller.
            Dictionary<string, System.Type> ctlTypes = m_SupportedCtrlClassTypes[(int)fileType][(int)fileFormat];
            IDictionaryEnumerator ie;

            int maxVersion = 0;
            int maxIdx = 0;
            Type ctlCls = null;
            string ky = null;
            string strHead = null;
            string strTail = null;
            int nHead;
            int nTail;
            Exception exception;
            VersionUpFile vup = new VersionUpFile();
            ie = null;
            exception = null;
            // Cleared first so that the caller sees null on every failure path.
            newFileCtrl = null;

            try
            {
                ky = null;
                strHead = null;
                strTail = null;

                ie = ctlTypes.GetEnumerator();
                while (ie.MoveNext())
                {
                    ky = (string)ie.Key;
                    // VersionUpFile splits each key into a head part and a tail part. Each '*'
                    // then becomes '9', so a wildcard ranks as high as possible for its digit
                    // count.
                    vup.SplitVersion(ky, ref strHead, ref strTail);
                    strHead = strHead.Replace("*", "9");
                    strTail = strTail.Replace("*", "9");

                    nHead = 0;
                    // Non-digit characters are removed and a failed parse leaves 0, so a malformed
                    // key ranks lowest instead of throwing.
                    int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(strHead), out nHead);
                    nTail = 0;
                    int.TryParse(DeviceInfoBasic.RemoveCharExceptForNumeric(strTail), out nTail);

                    // A key replaces the current pick when either its head or its tail beats the
                    // best so far. If SplitVersion yields heads 1 and tails 0 and 1 for the
                    // recorder keys 1.0 and 1.1, then in either enumeration order the 1.1 class is
                    // the one left chosen.
                    if ((maxVersion < nHead) || (maxIdx < nTail))
                    {
                        ctlCls = (Type)ie.Value;
                        maxVersion = nHead;
                        maxIdx = nTail;
                    }
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                SharedInstance.AppLog.Write("Failed CreateInstance..." + exception.ToString());
                // Any exception while scanning, such as a NullReferenceException from calling
                // Replace on a null part, is logged and reported as ErrCallException_FileCtrlNew.
                return (int)eErrDetails.ErrCallException_FileCtrlNew;
            }

            // An empty dictionary, as in every XML slot, leaves ctlCls null and yields
            // ErrNotSupportFileFormat.
            if (null == ctlCls)
            {
                return (int)eErrDetails.ErrNotSupportFileFormat;
            }
            else
            {
                // Activator.CreateInstance needs a public parameterless constructor on the
                // registered type, and the cast needs that type to derive from FileDeviceProperty.
                // Either failure throws outside the try block and reaches the caller.
                newFileCtrl = (FileDeviceProperty)Activator.CreateInstance(ctlCls);
                return (int)eErrDetails.ErrSuccess;
            }
        }

        /// <summary>
        /// 指定されたタイプのインスタンスを生成する。
        /// </summary>
        /// <param name="fileType">ファイル種別</param>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="fileVersion">ファイルバージョン</param>
        /// <param name="newFileCtrl">生成されたデバイス管理クラスへの参照をセットされて戻る。タイプがヒットしない場合は null の参照にセットされて戻る</param>
        /// <returns>インスタンス作成の成功/失敗</returns>
        /// <remarks>
        /// <para>登録されているファイルタイプ、バージョンに一致するデバイスコントロール用クラスオブジェクトが作成される</para>
        /// </remarks>
        protected int CreateInstance(FileTypes fileType, FileFormat fileFormat, string fileVersion, ref FileDeviceProperty newFileCtrl)
        {
            IDictionaryEnumerator ie;

            Type ctlCls;
            VersionUpFile vup;
            string ky;
            string strHeadVeri;
            string strHeadTest;
            string strTailVeri;
            string strTailTest;
            Exception exception;
            bool acceptMatch = true;
            strHeadVeri = null;
            strHeadTest = null;
            ctlCls = null;
            strTailVeri = null;
            strTailTest = null;
            ie = null;
            exception = null;
            newFileCtrl = null;

            // Indexed outside the try block, so an out-of-range file type throws to the caller.
            System.Collections.Generic.Dictionary<string, System.Type> supportCtrlClassTypeTable = m_SupportedCtrlClassTypes[(int)fileType][(int)fileFormat];

            strHeadTest = string.Empty;
            strTailTest = string.Empty;
            vup = new VersionUpFile();
            // The file's version is split once here; each registered key is split the same way
            // inside the loop and compared with these two parts.
            vup.SplitVersion(fileVersion, ref strHeadTest, ref strTailTest);

            ctlCls = null;

            try
            {
                strHeadVeri = null;
                strTailVeri = null;

                ky = null;

                ie = supportCtrlClassTypeTable.GetEnumerator();
                while (ie.MoveNext())
                {
                    ky = (string)ie.Key;
                    vup.SplitVersion(ky, ref strHeadVeri, ref strTailVeri);

                    // Heads must be equal as integers, so "01" matches "1". Convert.ToInt32 throws
                    // FormatException on non-numeric text, and the catch turns that into
                    // ErrCallException_FileCtrlNew.
                    if (Convert.ToInt32(strHeadTest) != Convert.ToInt32(strHeadVeri))
                    {
                        continue;
                    }

                    // The registered tail becomes a regular expression in which each '*' is one
                    // digit class, so "*" matches tail "3". Regex.IsMatch is not anchored, so the
                    // pattern may match anywhere in the file's tail, and "1" also matches "10".
                    // The first matching key in enumeration order is taken.
                    if (acceptMatch == Regex.IsMatch(strTailTest, strTailVeri.Replace("*", "[0-9]")))
                    {
                        ctlCls = (Type)ie.Value;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                exception = ex;
                SharedInstance.AppLog.Write("Failed CreateInstance..." + exception.ToString());
                return (int)eErrDetails.ErrCallException_FileCtrlNew;
            }

            if (null == ctlCls)
            {
                return (int)eErrDetails.ErrNotSupportFileFormat;
            }
            else
            {
                // Built under the same constructor and cast rules as in the newest-version
                // overload.
                newFileCtrl = (FileDeviceProperty)Activator.CreateInstance(ctlCls);
                return (int)eErrDetails.ErrSuccess;
            }
        }

        /// <summary>
        /// 指定されて設定情報ファイルが、どんなものであるか調べる。ファイルタイプとバージョンが調べられる
        /// </summary>
        /// <param name="fileFormat">ファイル形式</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileInformation">ファイル情報クラスへの参照をセットされて戻る。ファイルタイプとバージョンが調べられる</param>
        /// <returns>調べ終わったら true が戻る エラーなどが生じたときは false が戻る</returns>
        protected bool GetFileInformation(FileDeviceProperty.FileFormat fileFormat, string fileName, ref FileInformation fileInformation)
        {
            // Only CSV is classified, through a new FileDevicePropertyCSV helper; any other format
            // returns false and leaves fileInformation unchanged.
            if (FileFormat.CSV == fileFormat)
            {
                FileDevicePropertyCSV fileCSV = new FileDevicePropertyCSV();
                return fileCSV.GetFileInformation(fileName, ref fileInformation);
            }

            return false;
        }

        /// <summary>
        /// IPアドレスを表す文字列を符号無しの整数値に変換する。
        /// </summary>
        /// <param name="strIPv4Address">符号無しの整数値に変換するIPアドレスを表す文字列</param>
        /// <param name="ipv4Address">変換した値型のIPv4アドレスが返る</param>
        /// <returns>変換OK/NG</returns>
        protected bool ConvertIPv4AddressStringToInt(string strIPv4Address, ref int ipv4Address)
        {
            try
            {
                // 00.00.00.00形式でなければエラー
                if (FileCtrl.IP_FORMAT
                    != CheckParam.IpFormat(strIPv4Address))
                {
                    // Text that CheckParam does not report as IP_FORMAT is rejected before
                    // conversion, and ipv4Address keeps its incoming value.
                    return false;
                }

                // IPアドレスをintに変換
                ipv4Address = ConvertIp.ToInt(strIPv4Address);
            }
            catch (Exception exception)
            {
                // A conversion exception is logged and reported as false; ipv4Address keeps its
                // earlier value.
                this.WriteAppLog(exception.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// 進捗情報報告
        /// </summary>
        /// <param name="status">処理状況</param>
        /// <param name="progressPercent">進捗進行</param>
        protected void CallbackProgress(Status status, int progressPercent)
        {
            // The null check makes progress reporting optional; with no callback set, loading goes
            // on without reports.
            if (null != m_callbackProgressStatus)
            {
                m_callbackProgressStatus(status, progressPercent);
            }
        }

        /// <summary>
        /// エラー情報のマージ
        /// </summary>
        /// <param name="errorList">エラーリスト</param>
        /// <param name="errorArray">エラー配列</param>
        private void MergeErrorInformation(List<FileErrorInformation> errorList, FileErrorInformation[] errorArray)
        {
            // Null on either side does nothing. Load relies on this when a handler or
            // AdjustProperties fails without producing an error array.
            if ((null == errorList)
                || (null == errorArray))
            {
                return;
            }

            int index = 0;
            if (0 < errorArray.Length)
            {
                do
                {
                    FileErrorInformation err = errorArray[index];
                    // Null entries are dropped and the rest keep their order, so the target list
                    // holds only real error objects.
                    if (null != err)
                    {
                        errorList.Add(err);
                    }

                    index++;
                }
                while (index < errorArray.Length);
            }
        }

        /// <summary>
        /// デバイス情報テーブルのマージ
        /// </summary>
        /// <param name="baseTable">マージ先の下地(入力もできて、マージされたらこのテーブルに返ってくる)</param>
        /// <param name="additionalTable">付け足されるがわのテーブルを指定する</param>
        private void MergeDevicePropertyTable(ref SADeviceProperty[] baseTable, SADeviceProperty[] additionalTable)
        {
            // With no existing table, the additional array itself is adopted by reference. A later
            // merge builds a new array and leaves the adopted one as it was.
            if (null == baseTable)
            {
                if (null != additionalTable)
                {
                    baseTable = additionalTable;
                }

                return;
            }

            List<SADeviceProperty> deviceList = new List<SADeviceProperty>();

            int baseTableLength = baseTable.Length;
            int baseIndex = 0;
            if (0 < baseTableLength)
            {
                do
                {
                    deviceList.Add(baseTable[baseIndex]);

                    baseIndex++;
                }
                while (baseIndex < baseTableLength);
            }

            // additionalTable is read without a null check once baseTable exists; Load calls this
            // method only after testing tableCommon for null.
            int additionalTableLength = additionalTable.Length;
            int additionalIndex = 0;
            if (0 < additionalTableLength)
            {
                do
                {
                    deviceList.Add(additionalTable[additionalIndex]);

                    additionalIndex++;
                }
                while (additionalIndex < additionalTableLength);
            }

            // The result is the base rows followed by the additional rows, with null entries and
            // duplicates kept; for example 2 plus 3 rows give a new 5-element array.
            baseTable = deviceList.ToArray();
        }

        /// <summary>
        /// プロパティー調整処理。
        /// </summary>
        /// <param name="recProperties">録画機種のプロパティー</param>
        /// <param name="encProperties">エンコーダ機能を持つ機器プロパティー</param>
        /// <param name="camProperties">カメラ機能を持つ機器プロパティー</param>
        /// <param name="loadErrors">読み込みエラー</param>
        /// <param name="iAdminConsoleExes">AdminConsole種類（SYSTEM_ADMIN_EXE＆AdminConsole.exe：0体、AdminConsoleApp.exe：1体）</param>
        /// <returns>録画機がない場合は true が戻る。録画機がある場合は false が戻り、補正箇所があればエラー情報がセットされる</returns>
        /// <remarks>
        /// <para>1.重複IPアドレスを削除 </para>
        /// <para>2.エンコーダの圧縮がJPEGの場合、SD記録モードは２倍にできない</para>
        /// </remarks>
        private bool AdjustProperties(
            SADeviceProperty[] recProperties, SADeviceProperty[] encProperties, SADeviceProperty[] camProperties, ref FileErrorInformation[] loadErrors, int iAdminConsoleExes)
        {
            // Compared with IsValidPCPort results in the recorder loop, as in the folder Load.
            const bool ACCEPT_MATCH = true;

            // 戻り値
            bool flagResult = false;

            PropRecorder recorder;
            int numChList;
            int chNo;
            string strAddr = null;

            PropCamera encoder;
            Dictionary<string, SADeviceProperty> devTableIpPort = null;

            int loop;
            List<FileErrorInformation> errorList;
            PropCamera camera;
            Dictionary<string, SADeviceProperty> devTableIp = null;
            PropCamera wkCamera;
            int numProgram;
            int sdmemChRate;
            int numCmOffset;

            SADeviceProperty[] recTable = null;
            SADeviceProperty[] encTable = null;
            SADeviceProperty[] camTable = null;
            AlarmVmdArea vmd;
            SADeviceProperty camInfoFromIpPort;
            Point vmdTopLeft;
            Point vmdBottomRight;

            camera = null;
            recTable = null;
            vmd = null;
            encTable = null;
            recorder = null;
            wkCamera = null;

            errorList = null;
            Exception exception = null;
            // These locals refer to the caller's own arrays, so every state, registration and rate
            // change below lands on the objects Load returns.
            camTable = camProperties;
            encTable = encProperties;
            recTable = recProperties;

            // 録画機種のプロパティーinfo
            if ((null != recProperties) && (0 < recProperties.Length))
            {
                // Checks run only when there are recorders. With none, the method skips
                // everything, including duplicate detection for encoders and cameras, and returns
                // true.
                errorList = new List<FileErrorInformation>();
                try
                {
                    strAddr = string.Empty;

                    // devTableIp maps IP text plus model number to a device and is used to find
                    // the device registered on each recorder channel. devTableIpPort maps IP text
                    // plus MAC text plus model number and detects duplicates across encoders,
                    // cameras and recorders together. Keys are plain concatenations with no
                    // separator.
                    devTableIp = new Dictionary<string, SADeviceProperty>();

                    devTableIpPort = new Dictionary<string, SADeviceProperty>();

                    if (null != encProperties)
                    {
                        encTable = encProperties;

                        for (loop = 0; loop < encTable.Length; loop++)
                        {
                            // Each encoder entry is cast to PropCamera. An entry of another type
                            // throws InvalidCastException, and the outer catch turns it into a
                            // false result with no error entries.
                            encoder = (PropCamera)encTable[loop];

                            // 未接続は検査対象外
                            if (((int)SADeviceProperty.DeviceStates.SA_DEV_STATE_NO_CONNECT) == (int)encoder.DeviceStatus)
                            {
                                continue;
                            }

                            int modelNo;

                            // IPアドレス+MACアドレス+機種番号の生成
                            modelNo = encoder.ModelNo;
                            strAddr = ConvertIp.ToString(encoder.IpAddrInfo.IpAddr) + ConvertMAC.ToString(encoder.IpAddrInfo.MacAddr) + modelNo.ToString();

                            // The first device with a given key is kept. A later identical one is
                            // reported, marked unconnected and added to neither table, so recorder
                            // channels can only resolve to the first device.
                            if (!devTableIpPort.ContainsKey(strAddr))
                            {
                                devTableIpPort.Add(strAddr, (SADeviceProperty)encoder);

                                {
                                    modelNo = encoder.ModelNo;

                                    // IPアドレスの生成
                                    strAddr = ConvertIp.ToString(encoder.IpAddrInfo.IpAddr) + modelNo.ToString();

                                    // A device is added to devTableIp only after it passes the
                                    // duplicate test, and the first device with a given IP and
                                    // model keeps that slot.
                                    if (!devTableIp.ContainsKey(strAddr))
                                    {
                                        devTableIp.Add(strAddr, (SADeviceProperty)encoder);
                                    }
                                }
                            }
                            else
                            {
                                // 同じIPアドレスとMACアドレスをもつデバイス
                                errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrDuplicatedIPAddress, ConvertIp.ToString(encoder.IpAddrInfo.IpAddr)));
                                encoder.DeviceStatus = PropCamera.DeviceStates.SA_DEV_STATE_NO_CONNECT;
                            }
                        }
                    }

                    if (null != camProperties)
                    {
                        camTable = camProperties;

                        for (loop = 0; loop < camTable.Length; loop++)
                        {
                            camera = (PropCamera)camTable[loop];
                            if (((int)SADeviceProperty.DeviceStates.SA_DEV_STATE_NO_CONNECT) == (int)camera.DeviceStatus)
                            {
                                continue;
                            }

                            int modelNo;

                            // IPアドレス+MACアドレス+機種番号の生成
                            modelNo = camera.ModelNo;
                            strAddr = ConvertIp.ToString(camera.IpAddrInfo.IpAddr) + ConvertMAC.ToString(camera.IpAddrInfo.MacAddr) + modelNo.ToString();

                            if (!devTableIpPort.ContainsKey(strAddr))
                            {
                                devTableIpPort.Add(strAddr, (SADeviceProperty)camera);

                                {
                                    modelNo = camera.ModelNo;

                                    // IPアドレスの生成
                                    strAddr = ConvertIp.ToString(camera.IpAddrInfo.IpAddr) + modelNo.ToString();

                                    if (!devTableIp.ContainsKey(strAddr))
                                    {
                                        devTableIp.Add(strAddr, (SADeviceProperty)camera);
                                    }

                                    // Model numbers 3 and 4 are registered under both numbers, so
                                    // a recorder channel that names either model finds this
                                    // camera.
                                    if (3 == camera.ModelNo)
                                    {
                                        modelNo = 4;
                                        strAddr = ConvertIp.ToString(camera.IpAddrInfo.IpAddr) + modelNo.ToString();
                                        if (!devTableIp.ContainsKey(strAddr))
                                        {
                                            devTableIp.Add(strAddr, (SADeviceProperty)camera);
                                        }
                                    }
                                    else if (4 == camera.ModelNo)
                                    {
                                        modelNo = 3;
                                        strAddr = ConvertIp.ToString(camera.IpAddrInfo.IpAddr) + modelNo.ToString();
                                        if (!devTableIp.ContainsKey(strAddr))
                                        {
                                            devTableIp.Add(strAddr, (SADeviceProperty)camera);
                                        }
                                    }

                                    //////////////
                                    // VMDのデータを整形
                                    //////////////
                                    vmd = (AlarmVmdArea)((SADeviceProperty)camera).GetValue((int)DevCsipCamera.ePropIdx.SA_PRP_CSCAM_VMDPST_0);
                                    // Only the first VMD area property is checked. A rectangle
                                    // whose top-left lies right of or below its bottom-right gives
                                    // ErrFormatVmdArea but keeps its values; for example top-left
                                    // (10, 10) and bottom-right (5, 20) fails on X because 10
                                    // exceeds 5.
                                    if (null != vmd)
                                    {
                                        vmdTopLeft = vmd.PosTopLeft;
                                        vmdBottomRight = vmd.PosBottomRight;

                                        if ((vmdTopLeft.X <= vmdBottomRight.X) && (vmdTopLeft.Y <= vmdBottomRight.Y))
                                        {
                                            // 問題なし
                                        }
                                        else
                                        {
                                            // 不正な設定値
                                            // 処理継続、エラー情報を戻す
                                            errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrFormatVmdArea, ConvertIp.ToString(camera.IpAddrInfo.IpAddr)));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // 同じIPアドレスとMACアドレスをもつデバイス
                                errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrDuplicatedIPAddress, ConvertIp.ToString(camera.IpAddrInfo.IpAddr)));
                                camera.DeviceStatus = PropCamera.DeviceStates.SA_DEV_STATE_NO_CONNECT;
                            }
                        }
                    }

                    // numCmOffset is reset here and then set for each recorder by the model switch
                    // below.
                    loop = 0;
                    numCmOffset = 0;

                    // 記録機のプロパティーループ
                    encoder = null;

                    for (loop = 0; loop < recTable.Length; loop++)
                    {
                        recorder = (PropRecorder)recTable[loop];

                        // 未接続は検査対象外
                        if (((int)SADeviceProperty.DeviceStates.SA_DEV_STATE_NO_CONNECT) == (int)recorder.DeviceStatus)
                        {
                            continue;
                        }

                        // 重複IPアドレスを削除
                        {
                            // Uses the devTableIpPort already filled by encoders and cameras, so a
                            // recorder whose IP, MAC and model key matches either of them is
                            // flagged as a duplicate too.
                            if (ACCEPT_MATCH == recorder.IsValidPCPort())
                            {
                                int modelNo = recorder.ModelNo;
                                strAddr = ConvertIp.ToString(recorder.IpAddrInfo[1].IpAddr) + ConvertMAC.ToString(recorder.IpAddrInfo[1].MacAddr) + modelNo.ToString();
                                if (!devTableIpPort.ContainsKey(strAddr))
                                {
                                    devTableIpPort.Add(strAddr, (SADeviceProperty)recorder);
                                }
                                else
                                {
                                    // 同じIPアドレスとMACアドレスをもつデバイス
                                    errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrDuplicatedIPAddress, ConvertIp.ToString(recorder.IpAddrInfo[1].IpAddr)));
                                    // A duplicate recorder is marked unconnected and skipped
                                    // entirely, so none of its channels is adjusted.
                                    recorder.DeviceStatus = PropRecorder.DeviceStates.SA_DEV_STATE_NO_CONNECT;
                                    continue;
                                }
                            }

                            // The first address entry is checked only when its MAC is not empty
                            // and IsValidPCPort is also true, the same condition that selected
                            // entry 1 above.
                            if (!(recorder.IpAddrInfo[0]).IsEmptyMACAddress())
                            {
                                if (ACCEPT_MATCH == recorder.IsValidPCPort())
                                {
                                    int modelNo = recorder.ModelNo;
                                    strAddr = ConvertIp.ToString(recorder.IpAddrInfo[0].IpAddr) + ConvertMAC.ToString(recorder.IpAddrInfo[0].MacAddr) + modelNo.ToString();
                                    if (!devTableIpPort.ContainsKey(strAddr))
                                    {
                                        devTableIpPort.Add(strAddr, (SADeviceProperty)recorder);
                                    }
                                    else
                                    {
                                        // 同じIPアドレスとMACアドレスをもつデバイス
                                        errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrDuplicatedIPAddress, ConvertIp.ToString(recorder.IpAddrInfo[0].IpAddr)));
                                        recorder.DeviceStatus = PropCamera.DeviceStates.SA_DEV_STATE_NO_CONNECT;
                                        continue;
                                    }
                                }
                            }
                        }

                        //////////////
                        // SD記録モードの初期値を設定
                        //////////////
                        switch (recorder.ModelNo)
                        {
                            // Each model family sets two targets used later: sdmemChRate for
                            // schedule SD recording and numCmOffset for the emergency SD rate.
                            // Models not listed get the OFF rate and offset 14.
                            case (int)SystemAdmin.ModelRecorder.MODEL_DEF_WRITER_1:
                            case (int)SystemAdmin.ModelRecorder.MODEL_DEF_WRITER_2:
                                sdmemChRate = 0;
                                numCmOffset = 0;
                                break;

                            case (int)SystemAdmin.ModelRecorder.MODEL_DEF_WRITER_3:
                                sdmemChRate = (int)PropCamera.eBitRateSdMemoryRec.BIT_RATE_SD_MEM_RECMODE_5M;
                                numCmOffset = 6;
                                break;

                            case (int)SystemAdmin.ModelRecorder.MODEL_DEF_PRE_WRITER:
                                sdmemChRate = (int)PropCamera.eBitRateSdMemoryRec.BIT_RATE_SD_MEM_RECMODE_8M;
                                numCmOffset = 10;
                                break;

                            default:
                                sdmemChRate = (int)PropCamera.eBitRateSdMemoryRec.BIT_RATE_SD_MEM_RECMODE_OFF;
                                numCmOffset = 14;
                                break;
                        }

                        //////////////
                        // カメラ情報のデータを整形
                        //////////////
                        numChList = recorder.RegistCamera.Length;
                        wkCamera = null;
                        for (chNo = 0; chNo < numChList; chNo++)
                        {
                            // Every channel starts unregistered; only a channel matched to a
                            // loaded device below is set back to true.
                            recorder.RegistCamera[chNo].m_bRegistCamera = false;

                            // 記録機に接続されているカメラ（デコーダは未対応）の情報を、別にカメラ(又はエンコーダ)情報リストから取り込んでみる
                            // カメラとして接続
                            if (-1 >= recorder.RegistCamera[chNo].ModelNo)
                            {
                                // A model number of -1 or less leaves the channel with no camera
                                // and raises no error.
                                continue;
                            }

                            // Support depends on the console kind passed down from Load. An
                            // unsupported channel is reported with a one-based label, such as
                            // ChNo1 for index 0, and left unchanged.
                            if (!DeviceInfoBasic.IsSupportCameraOfAdminConsole((SystemAdmin.ModelCamera)recorder.RegistCamera[chNo].ModelNo, iAdminConsoleExes))
                            {
                                errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrNotSupportModel, string.Format("ChNo{0}", chNo + 1)));
                                continue;
                            }

                            int modelNo = recorder.RegistCamera[chNo].ModelNo;
                            strAddr = ConvertIp.ToString(recorder.RegistCamera[chNo].IpAddrInfo.IpAddr) + modelNo.ToString();
                            // The channel's IP text plus model number must match an encoder or
                            // camera that passed the duplicate checks above.
                            if (!devTableIp.ContainsKey(strAddr))
                            {
                                // カメラがない
                                int progNo;

                                // スケジュールプログラムの該当チャンネルの設定を解除する
                                numProgram = recorder.SchRecProgram.Length;
                                // With no matching device, all eight per-channel flags for this
                                // channel are cleared in every schedule program, and
                                // ErrRegistDeviceIpOkModelNothing is then reported.
                                for (progNo = 0; progNo < numProgram; progNo++)
                                {
                                    recorder.SchRecProgram[progNo].m_bLiveAudioCollection[chNo] = false;
                                    recorder.SchRecProgram[progNo].m_bRateEventPostRecCollection[chNo] = false;
                                    recorder.SchRecProgram[progNo].m_bRateLiveCollection[chNo] = false;
                                    recorder.SchRecProgram[progNo].m_bRateManualRecCollection[chNo] = false;
                                    recorder.SchRecProgram[progNo].m_bRateScheduleRecCollection[chNo] = false;
                                    recorder.SchRecProgram[progNo].m_bRateSdMemoryRecCollection[chNo] = false;
                                    recorder.SchRecProgram[progNo].m_bSoundRecCollection[chNo] = false;
                                    recorder.SchRecProgram[progNo].m_bTimeEventPostRecCollection[chNo] = false;
                                }

                                errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrRegistDeviceIpOkModelNothing, string.Format("ChNo{0}", chNo + 1)));
                            }
                            else
                            {
                                // IPアドレス、機種番号が一致するカメラを抽出して取り込む
                                camInfoFromIpPort = devTableIp[strAddr];

                                // A matched device already marked unconnected, for example by an
                                // earlier check, leaves the channel unregistered.
                                if (((int)SADeviceProperty.DeviceStates.SA_DEV_STATE_NO_CONNECT) == (int)camInfoFromIpPort.DeviceStatus)
                                {
                                    continue;
                                }

                                // The MAC comes from the matched device's SameSubnet entry and is
                                // cloned, so the channel does not share that byte array.
                                if (null != camInfoFromIpPort.SameSubnet.MacAddr)
                                {
                                    recorder.RegistCamera[chNo].IpAddrInfo.MacAddr = (byte[])camInfoFromIpPort.SameSubnet.MacAddr.Clone();
                                }

                                recorder.RegistCamera[chNo].ModelNo = camInfoFromIpPort.ModelNo;
                                recorder.RegistCamera[chNo].ModelName = camInfoFromIpPort.ModelName;
                                recorder.RegistCamera[chNo].m_bRegistCamera = true;
                                // Emergency recording is switched on for every channel that
                                // matched a connected device.
                                recorder.EmergencyRecRate[chNo].m_bEmergencyRecording = true;

                                // devTableIp holds encoders as well as cameras, and both kinds are
                                // cast to PropCamera here.
                                wkCamera = (PropCamera)devTableIp[strAddr];
                                if (null == wkCamera)
                                {
                                    continue;
                                }

                                recorder.RegistCamera[chNo].Title = wkCamera.Title;

                                // SDメモリカード記録条件のチェック
                                bool flagDuoSub = false;
                                // The SD checks run only when the channel's ImageCompression is 0
                                // and the device reports both the compression property and the
                                // output terminal property.
                                if (
                                    (0 == recorder.RegistCamera[chNo].ImageCompression)
                                    && (ACCEPT_MATCH == wkCamera.IsSupportProperty(
                                    (int)DevCsipCamera.ePropIdx.SA_PRP_CSCAM_IMGCOMPRESSION))
                                    && (ACCEPT_MATCH == wkCamera.IsSupportProperty(
                                    (int)DevCsipCamera.ePropIdx.SA_PRP_CSCAM_OUTPUTTERMINAL)))
                                {
                                    int val1;
                                    int val2;
                                    val1 = (int)((SADeviceProperty)wkCamera).GetValue((int)DevCsipCamera.ePropIdx.SA_PRP_CSCAM_IMGCOMPRESSION);
                                    val2 = (int)((SADeviceProperty)wkCamera).GetValue((int)DevCsipCamera.ePropIdx.SA_PRP_CSCAM_OUTPUTTERMINAL);
                                    // Only compression 1 together with output terminal 3 sets
                                    // flagDuoSub; any other pair skips both rate corrections.
                                    if ((1 == val1)
                                        && (3 == val2))
                                    {
                                        flagDuoSub = true;
                                    }

                                    // カメラの圧縮形式確認とスケジュール記録のSD記録モード確認
                                    // JPEGの場合、スケジュール記録のSD記録モード 「２倍」は禁止
                                    if (flagDuoSub)
                                    {
                                        int progNo;

                                        numProgram = recorder.SchRecProgram.Length;
                                        for (progNo = 0; progNo < numProgram; progNo++)
                                        {
                                            // スケジュール記録のSD記録モードチェック
                                            if (false == recorder.SchRecProgram[progNo].m_bRateSdMemoryRecCollection[chNo])
                                            {
                                                // A program without SD recording for this channel is
                                                // left alone.
                                                continue;
                                            }

                                            // 半分のビットレートと不一致
                                            if (sdmemChRate != recorder.SchRecProgram[progNo].RateSdMemoryRec[chNo])
                                            {
                                                // A mismatched rate is reported with one-based
                                                // labels, for example ProgID:2, ChNo3 for program
                                                // index 1 and channel index 2, and is then
                                                // overwritten with the model's sdmemChRate.
                                                errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrScheduleChangedSdMemoryRecRateToOff, string.Format("ProgID:{0}, ChNo{1}", progNo + 1, chNo + 1)));
                                                recorder.SchRecProgram[progNo].RateSdMemoryRec[chNo] = sdmemChRate;
                                            }
                                        }

                                        // 緊急起動設定のSD記録可能かチェック
                                        if (false == recorder.EmergencyRecRate[chNo].m_bEmergencyRecording)
                                        {
                                            continue;
                                        }

                                        if (
                                            (ACCEPT_MATCH == recorder.EmergencyRecRate[chNo].m_bEmergencyRecording)
                                            && (numCmOffset != recorder.EmergencyRecRate[chNo].SDMemoryRecRate))
                                        {
                                            // An emergency SD rate that differs from the model's
                                            // numCmOffset is reported and then set to that value.
                                            errorList.Add(new FileErrorInformation(string.Empty, eErrDetails.ErrEmergencyChangedSdMemoryRecRateToOff, string.Format("ChNo{0}", chNo + 1)));
                                            recorder.EmergencyRecRate[chNo].SDMemoryRecRate = numCmOffset;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Errors go back through loadErrors only when some were found; otherwise
                    // loadErrors keeps its incoming value.
                    if (0 < errorList.Count)
                    {
                        // flagResult stays false on this path whether or not errors were found,
                        // matching the documented result for tables that contain recorders.
                        flagResult = false;
                        loadErrors = errorList.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    // An exception drops the collected entries because loadErrors is not assigned,
                    // so Load sees only the false result.
                    exception = ex;
                    this.WriteAppLog(exception.ToString());
                    flagResult = false;
                }

                return flagResult;
            }

            // A null or empty recorder table means there is nothing to adjust.
            return true;
        }

        /// <summary>
        /// プロパティー調整処理。
        /// </summary>
        /// <param name="recProperties">録画機種のプロパティー</param>
        /// <param name="encProperties">エンコーダ機能を持つ機器プロパティー</param>
        /// <param name="camProperties">カメラ機能を持つ機器プロパティー</param>
        /// <param name="loadErrors">読み込みエラー</param>
        /// <returns>調整処理の結果</returns>
        private bool AdjustProperties(
            SADeviceProperty[] recProperties, SADeviceProperty[] encProperties, SADeviceProperty[] camProperties, ref FileErrorInformation[] loadErrors)
        {
            return this.AdjustProperties(
                recProperties,
                encProperties,
                camProperties,
                ref loadErrors,
                0); // 0: 既存のAdminConsoleアプリ
        }
    }
}
