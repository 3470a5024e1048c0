/*
 * Reads and writes tab-separated device property files in which each row starts with a keyword and
 * holds one value column per device. The constructor registers two header keywords, and each
 * keyword pairs a load delegate with a save delegate. Load finds the device-ID and name title rows
 * and creates one SADeviceProperty per ID column. It then passes each later row's cells to the
 * load delegate of the keyword that FindKeyword matches for that row. Save writes the header
 * keywords and then the body keywords, asking IsSaveExcludeKeyword whether a row can be dropped,
 * and writes the text as UTF-16 with a byte order mark that Load's reader detects. Values of
 * keywords whose change flag is set are wrapped in square brackets, quotes are doubled on save,
 * and Load reverses both steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;



namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// CSVファイル入出力クラス
    /// </summary>
    public class FileDevicePropertyCSV : FileDeviceProperty
    {
        /// <summary>
        /// キーワードのDelegate
        /// </summary>
        public delegate eErrDetails DelegateLoadProperty(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty);
        /// <summary>
        /// A save delegate reports its text through the ref parameter. Save presets that text
        /// (empty for body cells, the previous header value for header lines), so a delegate that
        /// assigns nothing leaves the preset text in place.
        /// </summary>
        public delegate void DelegateSaveProperty(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText);

        /// <summary>
        /// ユーザーのアクセスレベル
        /// </summary>
        public enum eSA_CST_SYS_USR_KIND_COMMON
        {
            SA_CST_SYS_USER_KIND_S_USER = 0,
            SA_CST_SYS_USER_KIND_U1 = 1,
            SA_CST_SYS_USER_KIND_U2 = 2,
            SA_CST_SYS_USER_KIND_U3 = 3,
            SA_CST_SYS_USER_KIND_U4 = 4,
        }

        /// <summary>
        /// IPv4アドレス文字列をintに変換する(結果を out で受け取る読み込み処理の形。変換は基底の ref の形)
        /// </summary>
        protected bool ConvertIPv4AddressStringToInt(string strIPv4Address, out int ipv4Address)
        {
            // An out parameter must be assigned before it can be passed by ref, so it starts at 0.
            // The base ref overload then does the conversion and its return value is passed
            // through; if that overload writes nothing, the result stays 0.
            ipv4Address = 0;
            return ConvertIPv4AddressStringToInt(strIPv4Address, ref ipv4Address);
        }

        #region メンバ変数
        /// <summary>
        /// キーワードリスト(共通部分) 
        /// </summary>
        protected List<PropertyKeyword> m_headerList;

        /// <summary>
        /// キーワードリスト(デバイス別部分)
        /// </summary>
        protected List<PropertyKeyword> m_bodyList;

        
        #endregion メンバ変数

        #region 静的メンバ変数
        /// <summary>
        /// 存在する全てのデバイスプロパティのハッシュ
        /// </summary> 
        static protected Dictionary<string, SADeviceProperty> m_allDevicePropertyHash = new Dictionary<string, SADeviceProperty>();
        #endregion 静的メンバ変数

        #region メンバ関数 Public
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileDevicePropertyCSV()
        {
            //キーワードリストの配置
            this.m_headerList = new List<PropertyKeyword>();

            //キーワードリストの配置
            this.m_bodyList = new List<PropertyKeyword>();

            string csvVer;

            //AdminConsoleバージョン
            string adminConsoleVerText = AcCommon.SharedInstance.WordingCtrl.GetWord(50000002);
            // Header keywords are written first by Save, with a null device, and are searched
            // before the body list by FindKeyword. Their label text is looked up by wording ID.
            this.m_headerList.Add(
                new PropertyKeyword(adminConsoleVerText, false,
                    new DelegateLoadProperty(LoadPropertyAdminConsoleVersion),
                    new DelegateSaveProperty(SavePropertyAdminConsoleVersion)));

            //ファイルバージョン
            csvVer = AcCommon.SharedInstance.WordingCtrl.GetWord(50000001);
            // Registered second, so on save the file-version line follows the console-version
            // line. GetFileInformation reads its version value from a row matched with this same
            // wording ID.
            this.m_headerList.Add(
                new PropertyKeyword(csvVer, false,
                    new DelegateLoadProperty(LoadPropertyCsvFileVersion),
                    new DelegateSaveProperty(SavePropertyCsvFileVersion)));
        }

        /// <summary>
        /// デバイスプロパティ複数のロード小関数
        /// </summary>
        /// <param name="fileName">ファイルネーム</param>
        /// <param name="deviceProperties">設定内容格納領域</param>
        /// <param name="loadErrors">読込エラー情報</param>
        /// <returns>成否</returns>
        public override int Load(string fileName, ref SADeviceProperty[] deviceProperties, ref FileErrorInformation[] loadErrors, int iAdminConsoleExes)
        {
            // ret becomes the success code only when the whole try block completes, and the
            // finally block replaces it if any error was collected. An exception caught below
            // leaves ret at its last assigned value.
            int ret = 0;

            List<FileErrorInformation> fileErrorInformationList = new List<FileErrorInformation>();
            StreamReader srCsvFile = null;
            string[] columnText = null;

            string lineText;
            string strValue = null;

            int i;
            List<SADeviceProperty> deviceList = null;

            //エラー情報
            int lineNoTitle = 0;
            int lineNo;

            try
            {
                // A missing file returns at once. deviceProperties and loadErrors keep the
                // caller's values, because the filtering after the finally block is not reached.
                if (File.Exists(fileName) == false)
                {
                    return 197528525;
                }

                // The true argument lets a byte order mark override Encoding.Unicode, so files
                // written by SaveCsvFile (UTF-16 little-endian, starting FF FE) are read with the
                // right encoding.
                srCsvFile = new StreamReader(File.OpenRead(fileName), Encoding.Unicode, true);

                //見出し部分の確認
                string deviceText = AcCommon.SharedInstance.WordingCtrl.GetWord(50001000);
                string nameText = AcCommon.SharedInstance.WordingCtrl.GetWord(50001001);
                bool bHeadFoundDevice = false;
                bool bHeadFoundName = false;

                // Brackets are stripped from each title cell. The name at index i pairs with the
                // ID at index i, and an ID without a matching name is allowed.
                List<string> nameList = new List<string>();
                List<string> deviceIdList = new List<string>();

                lineNoTitle = 0;
                lineNo = 0;

                // First pass: scans until both title rows have been seen, in either order. Lines
                // consumed here, including any keyword rows that come before the title rows, are
                // never passed to a load function.
                while (srCsvFile.EndOfStream == false)
                {
                    lineText = srCsvFile.ReadLine();
                    lineNo++;
                    columnText = SplitCsvColumns(lineText);
                    if (columnText.Length < 1)
                    {
                        continue;
                    }
                    // Column 0 only has to contain the wording text, ignoring case. Because the
                    // device check comes first, a label containing both texts counts as the
                    // device-ID row. Example: a device-ID row whose other cells are '[M1]' and
                    // 'M2' adds 'M1' and 'M2' to deviceIdList.
                    if (0 <= columnText[0].IndexOf(deviceText, StringComparison.CurrentCultureIgnoreCase))
                    {
                        for (int col = 1; col < columnText.Length; col++)
                        {
                            deviceIdList.Add(RemoveCanChangeMark(columnText[col]));
                        }
                        lineNoTitle = lineNo;
                        bHeadFoundDevice = true;
                        if (bHeadFoundName == true)
                        {
                            break;
                        }
                    }
                    else if (0 <= columnText[0].IndexOf(nameText, StringComparison.CurrentCultureIgnoreCase))
                    {
                        for (int col = 1; col < columnText.Length; col++)
                        {
                            nameList.Add(RemoveCanChangeMark(columnText[col]));
                        }
                        bHeadFoundName = true;
                        if (bHeadFoundDevice == true)
                        {
                            break;
                        }
                    }
                    else
                    {
                        //見出しでない行は無視
                    }
                }

                // With no device-ID row this is 0. The first pass then read to the end of the
                // file, so the second pass has nothing to read and Load returns an empty array
                // with the success code.
                int nDeviceIDCount = deviceIdList.Count;

                SADeviceProperty deviceProperty = null;

                deviceList = new List<SADeviceProperty>();
                int modelNo = 0;
                int deviceKind = 0;

                // deviceList gets exactly one entry per ID column, with null for failures, so
                // deviceList[i] always pairs with value column i + 1.
                for (i = 0; i < nDeviceIDCount; i++)
                {
                    // An ID that ChangeModelNo cannot convert is reported at the title line with
                    // column index i and kept as a null slot.
                    if (DeviceInfoBasic.ChangeModelNo(deviceIdList[i], ref modelNo, ref deviceKind) == false)
                    {
                        fileErrorInformationList.Add(new FileErrorInformation(fileName, lineNoTitle, i, eErrDetails.ErrFormatNotSupportSetupFile));
                        deviceList.Add(null);
                        continue;
                    }
                    else
                    {
                        // An unsupported model is only reported here. The device is still created
                        // and loaded, and it is dropped by the filter after the finally block.
                        if (!DeviceInfoBasic.IsSupportCameraOfAdminConsole((AcCommon.SystemAdmin.ModelCamera)deviceKind, iAdminConsoleExes))
                        {
                            fileErrorInformationList.Add(new FileErrorInformation(fileName, lineNoTitle, i, eErrDetails.ErrNotSupportModel));
                        }

                        //デバイスプロパティの取得
                        if (i < nameList.Count && 0 != modelNo)
                        {
                            // 簡易保存用処理
                            ret = SADeviceProperty.CreateInstance((eSaDeviceKinds)modelNo, deviceKind, SADeviceProperty.FindVersion.File,
                                                                nameList[i], ref deviceProperty);
                        }
                        else
                        {
                            // Without a matching name cell, or when the model number is 0, the
                            // instance is created from model and kind alone instead of through the
                            // FindVersion.File lookup by name.
                            ret = SADeviceProperty.CreateInstance((eSaDeviceKinds)modelNo, deviceKind, ref deviceProperty);
                        }

                        // The code returned by CreateInstance is cast directly to eErrDetails for
                        // the error entry.
                        if (SADeviceProperty.IsSuccess(ret) == false)
                        {
                            fileErrorInformationList.Add(new FileErrorInformation(fileName, lineNoTitle, i, (eErrDetails)ret));
                            // A failed device is kept as a null entry, so later devices stay aligned
                            // with their value columns, which are read by deviceList index + 1.
                            deviceList.Add(null);
                            continue;
                        }
                        // ModelName keeps the ID text with its brackets removed. The final filter
                        // converts it again with ChangeModelNo.
                        deviceProperty.ModelName = deviceIdList[i];
                        deviceList.Add(deviceProperty);
                    }
                }

                int found_i = m_bodyList.Count;
                int arrSetGrpLen;

                // Counts every ID column, including null slots.
                arrSetGrpLen = deviceList.Count;

                eErrDetails eRet;

                bool bResult = false;

                PropertyKeyword propertyKeyword = null;

                int deviceNO = 0;

                // Second pass: every remaining line is a keyword row. lineNo keeps counting from
                // the first pass, so reported line numbers match the file.
                while (srCsvFile.EndOfStream == false)
                {
                    lineNo++;
                    lineText = srCsvFile.ReadLine();

                    columnText = SplitCsvColumns(lineText);
                    if (columnText.Length <= 0)
                    {
                        continue;
                    }
                    // Rows with an empty first column are skipped without an error entry. This
                    // includes blank lines, which split into a single empty column.
                    if (string.IsNullOrEmpty(columnText[0]) == true)
                    {
                        continue;
                    }

                    //プロパティ別情報１: キーワードの検索
                    bResult = FindKeyword(columnText[0], ref propertyKeyword);
                    // An unknown keyword is reported with column 1, the keyword column, and the
                    // whole row is skipped.
                    if (bResult == false)
                    {
                        fileErrorInformationList.Add(new FileErrorInformation(fileName, lineNo, 1, eErrDetails.ErrFormatUnknownColumn));
                        continue;
                    }

                    //プロパティ値の取得
                    strValue = string.Empty;

                    // Each device takes its value from column deviceNO + 1. Null slots, devices
                    // whose status is Unknown, rows too short to reach the column and empty cells
                    // are all skipped, so an empty cell leaves that property as it was.
                    for (deviceNO = 0; deviceNO < arrSetGrpLen; deviceNO++)
                    {
                        if (null == deviceList[deviceNO])
                        { continue; }

                        if (SADeviceProperty.DeviceStates.Unknown == deviceList[deviceNO].DeviceStatus)
                        { continue; }

                        if (deviceNO + 1 >= columnText.Length)
                        {
                            continue;
                        }

                        if (true == string.IsNullOrEmpty(columnText[deviceNO + 1]))
                        {
                            continue;
                        }

                        strValue = columnText[deviceNO + 1];
                        // Undoes the quote doubling applied by Save, after SplitCsvColumns has
                        // trimmed the outer quotes. Example: the saved cell "[a""b,c]" becomes
                        // [a""b,c] after splitting, [a"b,c] here, and a"b,c once the brackets are
                        // removed.
                        strValue = strValue.Replace("\"\"", "\"");

                        //プロパティ別情報２: プロパティの内容変更可能かどうか
                        if (propertyKeyword.AllowPropertyChagneFlag == true)
                        {
                            strValue = RemoveCanChangeMark(strValue);
                        }

                        // 通常の解析テキスト読み込み            
                        try
                        {
                            // A keyword without a load function is accepted silently for every
                            // device.
                            if (null == propertyKeyword.LoadFunction)
                            {
                                continue;
                            }
                            eRet = propertyKeyword.LoadFunction(strValue, propertyKeyword, deviceList[deviceNO]);
                            if (eErrDetails.OK != eRet)
                            {
                                // Cell errors carry deviceNO + 2, which is the column number when
                                // the keyword column counts as 1.
                                fileErrorInformationList.Add(new FileErrorInformation(fileName, lineNo, deviceNO + 2, eRet));
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception from one device's load function is logged and recorded
                            // as ErrUnknown, and the loop moves on to the next device.
                            WriteAppLog(ex.ToString());
                            fileErrorInformationList.Add(new FileErrorInformation(fileName, lineNo, deviceNO + 2, eErrDetails.ErrUnknown));
                        }
                    }
                }

                // Reached only when both passes finish. The finally block can still replace this
                // code if any error was collected.
                ret = 196611000;
            }
            catch (AdminConsoleException ex)
            {
                // An exception here ends both passes early. Devices created so far are still
                // filtered and returned below; if deviceList was not yet created, deviceProperties
                // becomes null.
                WriteAppLog(ex.ToString());
            }
            catch (Exception ex)
            {
                WriteAppLog(ex.ToString());
            }
            finally
            {
                if (null != srCsvFile)
                {
                    srCsvFile.Close();
                }

                // Any collected error, even one for a single cell, replaces the return code with
                // the one used when errors were collected. The loaded devices are still returned.
                if (fileErrorInformationList.Count > 0)
                {
                    loadErrors = fileErrorInformationList.ToArray();
                    ret = 197528505;
                }
            }
            int i2;
            int deviceCount2;
            int modelNo2 = 0;
            int deviceKind2 = 0;
            // Final filter: keeps only non-null devices whose ModelName still converts and whose
            // camera kind is supported for iAdminConsoleExes, so the returned indexes no longer
            // match file columns. Example: for IDs A, B, C where B failed creation and C is
            // unsupported, the result is a one-element array holding A.
            if (null != deviceList)
            {
                List<SADeviceProperty> deviceList2 = new List<SADeviceProperty>();
                deviceCount2 = deviceList.Count;
                for (i2 = 0; i2 < deviceCount2; i2++)
                {
                    if (null != deviceList[i2] && DeviceInfoBasic.ChangeModelNo(deviceList[i2].ModelName, ref modelNo2, ref deviceKind2))
                    {
                        if (DeviceInfoBasic.IsSupportCameraOfAdminConsole((ModelCamera)deviceKind2, iAdminConsoleExes))
                        {
                            deviceList2.Add(deviceList[i2]);
                        }
                    }
                }
                deviceProperties = deviceList2.ToArray();
            }
            else
            {
                deviceProperties = null;
            }
            return ret;
        }

        /// <summary>
        /// デバイスプロパティ複数のセーブ
        /// </summary>
        /// <param name="folderName">フォルダ名</param>
        /// <param name="deviceProperties">設定内容格納領域</param>
        /// <param name="saveErrors">保存エラー情報</param>
        /// <returns>成否</returns>
        public override int Save(string folderName, SADeviceProperty[] deviceProperties, ref FileErrorInformation[] saveErrors)
        {
            int ret = 0;
            
            int i;
            string strValue = null;

            // デバイスプロパティ１つ分の設定保存
            string deviceText = null;
            PropertyKeyword propertyKeyword = null;
            string wholeLineText = null;
            List<string> wholeSaveTextList = null;

            // 各コラムの値の取得
            string[] columnTextList = null;

            // 設定内容格納領域へのポインタ
            SADeviceProperty deviceProperty = null;

            List<FileErrorInformation> fileErrorInformationList = new List<FileErrorInformation>();

            bool[] saveFlag = null;
            int deviceNo;

            try
            {
                // A missing folder or a null array returns before anything is written, and
                // saveErrors is left untouched.
                if (!Directory.Exists(folderName))
                {
                    return 197462987;
                }
                if (deviceProperties is null)
                {
                    return 197462969;
                }

                int arrSetGrpLen = deviceProperties.Length;

                // An empty array still continues. Only the header lines are written, because every
                // body row is dropped when there are no devices.
                if (0 >= arrSetGrpLen)
                {
                    ret = 196611000;
                }
                int deviceCount = arrSetGrpLen;

                //有効なデバイスプロパティのカウントし、表示順序付け
                int cnt = 0;
                // Numbers the non-null devices 1, 2, ... in array order, writing SeqNo into the
                // caller's objects. For [A, null, B], A gets 1 and B gets 2.
                for (i = 0; i < deviceCount; i++)
                {
                    if (null == deviceProperties[i])
                    {
                        continue;
                    }
                    cnt++;
                    deviceProperties[i].SeqNo = cnt;
                }

                // csvテキスト。連結した文字列。返却用
                strValue = string.Empty;

                deviceText = string.Empty;
                propertyKeyword = null;
                wholeLineText = string.Empty;
                wholeSaveTextList = new List<string>();

                // 情報１
                int headerCount = m_headerList.Count;

                //バージョン情報
                for (int hi = 0; hi < headerCount; hi++)
                {
                    propertyKeyword = m_headerList[hi];

                    if (null == propertyKeyword)
                    {
                        continue;
                    }

                    //デバイスIDは空文字列で固定。プロパティからの取り出しはしない。
                    propertyKeyword.SaveFunction(propertyKeyword, null, ref deviceText);
                    // Header values only get comma quoting. Unlike body values, their quotes are
                    // not doubled and they are never wrapped in brackets.
                    deviceText = AdjustDataTextForCSV(deviceText);

                    // Each header line holds just the keyword and one value. On load, therefore,
                    // only the first device's column can supply it.
                    wholeLineText = propertyKeyword.Keyword + '\t' + deviceText;

                    wholeSaveTextList.Add(wholeLineText);
                }


                // 情報２
                int deviceTypeCount = m_bodyList.Count;
                columnTextList = null;

                propertyKeyword = null;
                deviceProperty = null;

                //ファイルに出力するデバイスプロパティの抽出

                for (int deviceTypeNo = 0; deviceTypeNo < deviceTypeCount; deviceTypeNo++)
                {

                    propertyKeyword = m_bodyList[deviceTypeNo];

                    if (null == propertyKeyword)
                    {
                        continue;
                    }

                    // saveFlag[n] is true when IsSaveExcludeKeyword excludes this keyword for
                    // device n. Null entries leave false, which forces the row to be written.
                    saveFlag= new bool[deviceCount];

                    for (deviceNo = 0; deviceNo < deviceCount; deviceNo++)
                    {
                        if ( null == deviceProperties[deviceNo] )
                        {
                            continue;
                        }
                        saveFlag[deviceNo] = IsSaveExcludeKeyword(propertyKeyword, (deviceProperties[deviceNo]));
                    }

                    // bAllfalse stays true only when every flag is true, meaning every device
                    // excludes the keyword, and then the row is dropped. With zero devices the
                    // array is empty, so every body row is dropped.
                    bool bAllfalse = true;
                    bool[] allfalse = saveFlag;
                    for (int j = 0; j < allfalse.Length; j++)
                    {
                        if (allfalse[j] == false)
                        {
                            bAllfalse = false;
                            break;
                        }
                    }
                    if (bAllfalse == true)
                    {
                        continue;
                    }

                    // カラムごとの値を取得
                    columnTextList = new string[deviceCount];
                    // A kept row gets a cell for every device, including excluded and null ones,
                    // so column n + 1 always belongs to array entry n.
                    for (deviceNo = 0; deviceNo < deviceCount; deviceNo++)
                    {
                        // Reset for each device, so a save function that writes nothing leaves an
                        // empty cell rather than the previous device's text.
                        strValue = string.Empty;
                        deviceProperty = deviceProperties[deviceNo];

                        try
                        {
                            // Save functions are called even for null entries. Any exception is
                            // logged and recorded as ErrUnknown, and the row is still written.
                            propertyKeyword.SaveFunction(propertyKeyword, deviceProperty, ref strValue);
                        }
                        catch (Exception ex)
                        {
                            WriteAppLog(ex.ToString());
                            fileErrorInformationList.Add(new FileErrorInformation(folderName, eErrDetails.ErrUnknown));
                        }
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            // Quotes are doubled before bracket wrapping and before comma-quoting
                            // in AdjustDataTextForCSV. SplitCsvColumns only trims the outer quotes
                            // on load; Load undoes this doubling for each value.
                            strValue = strValue.Replace("\"", "\"\"");
                        }

                        // Bracket wrapping applies even to an empty value, giving []. On load that
                        // cell is not empty, so the load function receives an empty string instead
                        // of the cell being skipped.
                        if (propertyKeyword.AllowPropertyChagneFlag == true)
                        {
                            //プロパティ別情報２: プロパティの内容変更可能かどうか
                            strValue = string.Format("[{0}]", strValue);
                        }
                        // Example for a changeable keyword: x,y becomes [x,y], then "[x,y]"
                        // because it contains a comma.
                        strValue = AdjustDataTextForCSV(strValue);
                        columnTextList[deviceNo] = strValue;
                    }

                    // Cells are joined with tabs and the keyword is put first, giving keyword,
                    // cell0, cell1 and so on, separated by tabs.
                    wholeLineText = string.Empty;
                    if (1 <= deviceCount)
                    {
                        wholeLineText = columnTextList[0];
                    }
                    for (int j = 1; j < deviceCount; j++)
                    {
                        wholeLineText += '\t' + columnTextList[j];
                    }

                    wholeLineText = propertyKeyword.Keyword + '\t' + wholeLineText;

                    wholeSaveTextList.Add(wholeLineText);
                }

                //ファイルの作成
                int cntLine;
                // Lines are joined with CR LF and there is no trailing line break.
                cntLine = wholeSaveTextList.Count;
                StringBuilder sbTextLine = new StringBuilder();
                if (1 <= cntLine)
                {
                    sbTextLine.Append(wholeSaveTextList[0]);
                }
                for (int j = 1; j < cntLine; j++)
                {
                    sbTextLine.Append("\r\n" + wholeSaveTextList[j]);
                }
                strValue = sbTextLine.ToString();
                //ファイルへの出力
                if (SaveCsvFile(Path.Combine(folderName, GetCSVFileName()), strValue) == false)
                {
                    //出力エラー
                    fileErrorInformationList.Add(new FileErrorInformation(folderName, eErrDetails.ErrFileWrite));
                    // A write failure produces both a file-write error entry and its own return
                    // code.
                    ret = 197135313;
                }
                else
                {
                    //OK
                    ret = 196611000;
                }
            }
            catch (Exception ex)
            {
                WriteAppLog(ex.ToString());
                fileErrorInformationList.Add(new FileErrorInformation(folderName, eErrDetails.ErrUnknown));
                // Any other exception is logged and recorded, and it gets the same code that the
                // finally block uses when errors were collected.
                ret = 197135289;
            }
            finally
            {
                // Collected errors, such as one from a single save function, override a success
                // code even though the file has already been written.
                if (fileErrorInformationList.Count > 0)
                {
                    saveErrors = fileErrorInformationList.ToArray();
                    if (this.IsSuccess(ret) == true)
                    {
                        ret = 197135289;
                    }
                }
            }
            return ret;

        }

        #endregion メンバ関数 Public

        #region メンバ関数仮想 Public

        /// <summary>
        /// Name of the file Save writes inside folderName. The method is virtual so a derived class
        /// can supply its own name; Load takes a full path and does not use it.
        /// </summary>
        public virtual string GetCSVFileName()
        {
            return "temp.csv";
        }

        /// <summary>
        /// ファイル情報取得小関数
        /// </summary>
        /// <param name="fileName">ファイルネーム</param>
        /// <param name="fileInformation">ファイル情報格納領域</param>
        /// <returns>成否</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFileInformation(string fileName, ref FileInformation fileInformation)
        {
            StreamReader srCsvFile = null;
            bool bResult = true;
            bool bHeadFoundFileType = false;
            bool bHeadFoundSysVer = false;

            string strTargetForFileHead = null;
            string[] strColumns = null;

            //CSVの型
            FileDeviceProperty.FileTypes eRet = FileDeviceProperty.FileTypes.Unknown;
            string strAdminVer = string.Empty;;

            string strValue = null;

            string fileTypeName =  null;

            strColumns = null;

            string lineText = null;

            try
            {
                // Opened the same way as in Load. A missing or unreadable file throws, which is
                // logged, and the method returns false with a FileInformation holding Unknown and
                // an empty version.
                srCsvFile = new StreamReader(File.OpenRead(fileName), Encoding.Unicode, true);

                //見出し部分の確認
                strTargetForFileHead = AcCommon.SharedInstance.WordingCtrl.GetWord(50000000);
                // Same wording ID that the constructor uses for the file-version header keyword,
                // so the version reported here comes from the line SavePropertyCsvFileVersion
                // writes.
                string nameTextFileType = AcCommon.SharedInstance.WordingCtrl.GetWord(50000001);

                bHeadFoundSysVer = false;
                bHeadFoundFileType = false;

                strColumns = null;

                fileTypeName = AcCommon.SharedInstance.WordingCtrl.GetWord(50000000);

                // Stops as soon as both the file-type row and the version row have been seen. Rows
                // with fewer than two columns are ignored, and only column 1 is read.
                while (srCsvFile.EndOfStream == false)
                {
                    lineText = srCsvFile.ReadLine();
                    strColumns = SplitCsvColumns(lineText);
                    if (2 > strColumns.Length)
                    {
                        continue;
                    }
                    if (0 <= strColumns[0].IndexOf(strTargetForFileHead, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strValue = strColumns[1];
                        // CR, LF and tab characters are removed from the value before it is
                        // compared.
                        strValue = strValue.Replace("\r", string.Empty);
                        strValue = strValue.Replace("\n", string.Empty);
                        strValue = strValue.Replace("\t", string.Empty);
                        // The type is matched against each FileTypes name exactly, case included.
                        // Any other text, or no type row at all, leaves Unknown.
                        if ((FileDeviceProperty.FileTypes.CSVRecorder).ToString() == strValue)
                        {
                            eRet = FileDeviceProperty.FileTypes.CSVRecorder;
                        }
                        else if ((FileDeviceProperty.FileTypes.CSVEncoder).ToString() == strValue)
                        {
                            eRet = FileDeviceProperty.FileTypes.CSVEncoder;
                        }
                        else if ((FileDeviceProperty.FileTypes.CSVDecoder).ToString() == strValue)
                        {
                            eRet = FileDeviceProperty.FileTypes.CSVDecoder;
                        }
                        else if ((FileDeviceProperty.FileTypes.CSVCamera).ToString() == strValue)
                        {
                            eRet = FileDeviceProperty.FileTypes.CSVCamera;
                        }
                        else if ((FileDeviceProperty.FileTypes.CSVCommon).ToString() == strValue)
                        {
                            eRet = FileDeviceProperty.FileTypes.CSVCommon;
                        }
                        else
                        {
                            eRet = FileDeviceProperty.FileTypes.Unknown;
                        }
                        bHeadFoundFileType = true;
                        if (bHeadFoundSysVer == true)
                        {
                            break;
                        }
                    }
                    else if (0 <= strColumns[0].IndexOf(nameTextFileType, StringComparison.CurrentCultureIgnoreCase))
                    {
                        strAdminVer = strColumns[1];
                        strAdminVer = strAdminVer.Replace("\r", string.Empty);
                        strAdminVer = strAdminVer.Replace("\n", string.Empty);
                        strAdminVer = strAdminVer.Replace("\t", string.Empty);
                        bHeadFoundSysVer = true;
                        if (bHeadFoundFileType == true)
                        {
                            break;
                        }
                    }
                    else
                    {
                        //見出しでない行は無視
                    }
                }

                bResult = true;
            }
            catch (Exception ex)
            {
                WriteAppLog(ex.ToString());
                bResult = false;
            }
            finally
            {
                // fileInformation is replaced in the finally block, so the caller receives it even
                // when reading failed.
                if (null != srCsvFile)
                {
                    srCsvFile.Close();
                }

                //ファイル情報のセット
                fileInformation = new FileInformation(fileName, eRet, strAdminVer);

            }
            return bResult;
        }

        #endregion メンバ関数仮想 Public

        #region メンバ関数 Protected

        /// <summary>
        /// デバイスプロパティの追加
        /// </summary>
        /// <param name="strDeviceID">デバイスID</param>
        /// <param name="deviceProperty">デバイスプロパティ</param>
        /// <returns>成否</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool AddDeviceProperty(string strDeviceID, SADeviceProperty deviceProperty)
        {
            bool bResult = false;
            // The dictionary is static, so its entries are shared by every instance. An ID already
            // present is not replaced, and the call returns false.
            if (m_allDevicePropertyHash.ContainsKey(strDeviceID) == false)
            {
                m_allDevicePropertyHash.Add(strDeviceID, deviceProperty);
                bResult = true;
            }
            return bResult;
        }




        /// <summary>
        /// キーワードリストの検索
        /// </summary>
        /// <param name="keywordText">検索単語</param>
        /// <param name="foundPropertyKeyword">見つかったキーワード情報</param>
        /// <returns>成否</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool FindKeyword(string keywordText, ref PropertyKeyword foundPropertyKeyword)
        {
            // Callers get null through the ref parameter when nothing matches.
            foundPropertyKeyword = null;

            PropertyKeyword tempPropertyKeyword;

            int i;

#region 共通キーワードリスト
            // Header keywords are searched before body keywords and the first case-insensitive
            // match wins, so a body keyword with the same text as a header keyword is never
            // returned.
            var headerList = m_headerList;
            if (null != headerList)
            {
                int cnt = headerList.Count;
                for (i = 0; i < cnt; i++)
                {
                    tempPropertyKeyword = m_headerList[i];
                    if (null == tempPropertyKeyword)
                    {
                        continue;
                    }
                    if (0 == string.Compare(tempPropertyKeyword.Keyword, keywordText, true))
                    {
                        foundPropertyKeyword = tempPropertyKeyword;
                        return true;
                    }
                }
            }
#endregion

#region デバイス個別設定キーワードリスト
            var bodyList = m_bodyList;

            // A null body list ends the search after the header list.
            if (null == bodyList)
            {
                return false;
            }
            int j;
            int deviceTypeCount = bodyList.Count;

            for (j = 0; j < deviceTypeCount; j++)
            {
                tempPropertyKeyword = m_bodyList[j];
                if (null == tempPropertyKeyword)
                {
                    continue;
                }
                if (0 == string.Compare(tempPropertyKeyword.Keyword, keywordText, true))
                {
                    foundPropertyKeyword = tempPropertyKeyword;
                    return true;
                }
            }
#endregion

            return false;
        }


        /// <summary>
        /// CSVのカラムの分割
        /// </summary>
        /// <param name="lineText">分割するテキスト</param>
        /// <returns>分割結果</returns>
        protected string[] SplitCsvColumns(string lineText)
        {
            //見出し部分の確認
            string[] retText;
            int lineLength;

            // Columns are separated by tabs only, so a comma inside a cell is data. An empty line
            // yields one empty column.
            retText = lineText.Split(new Char[] { '\t' });
            lineLength = retText.Length;

            string onlyText = string.Empty;

            string tempText;
            for (int i = 0; i < lineLength; i++)
            {
                tempText = retText[i];
                if (string.IsNullOrEmpty(tempText) == false)
                {
                    // Only a cell that both starts and ends with a quote is unquoted, and Trim
                    // removes every leading and trailing quote, not just one at each end. Inner
                    // doubled quotes are left for Load to collapse.
                    if ('"' == tempText[0] && '"' == tempText[tempText.Length - 1])
                    {
                        retText[i] = tempText.Trim('"');
                    }
                }
            }

            return retText;
        }

        /// <summary>
        /// 付加的な囲い文字「[ ]」を削除して返す
        /// </summary>
        /// <param name="columnText">削除するテキスト</param>
        /// <returns>削除結果</returns>
        protected string RemoveCanChangeMark(string columnText)
        {
            // Null or empty input returns an empty string. Only one outer pair is removed: [x]
            // gives x, [[x]] gives [x], [] gives an empty string, and [x is returned unchanged.
            if ((string.IsNullOrEmpty(columnText) == false) && (0 < columnText.Length))
            {
                if (columnText[0] == '[' && columnText[columnText.Length - 1] == ']')
                {
                    columnText = columnText.Substring(1, columnText.Length - 2);
                }
                return columnText;
            }
            return string.Empty;
        }

        /// <summary>
        /// 指定された 機器解釈/デバイスプロパティ に対して保存しないキーワード
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual bool IsSaveExcludeKeyword(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // A true result excludes the keyword for this device. A null keyword or device returns
            // true, and any device type other than recorder falls through with false, so those
            // devices save every keyword.
            if (null != propertyKeyword && null != (object)deviceProperty)
            {
                PropRecorder deviceProp;
                bool bResult = false;

                try
                {
                    //タイプ別
                    switch (deviceProperty.DeviceType)
                    {
                        //*********************************************** レコーダー
                        case eSaDeviceKinds.DevRecorder:
                            deviceProp = (PropRecorder)(object)deviceProperty;
                            //*********************** ネットワークカメラ登録
                            PropertyKeywordProgramCH programCH;
                            PropertyKeywordEmergencyRecord emergencyRecord;
                            PropertyKeywordProgramTimeTable programTimeTable;
                            // Keyword types are compared with GetType equality, so only the exact
                            // class matches and derived keyword classes fall through to false.
                            if (typeof(PropertyKeywordSetupNetworkCamera) == propertyKeyword.GetType())
                            {
                                PropertyKeywordSetupNetworkCamera keyword = (PropertyKeywordSetupNetworkCamera)(object)propertyKeyword;
                                // A camera-setup keyword is excluded when its channel is outside
                                // RegistCamera or no camera is registered on that channel.
                                if (keyword.ChNo >= deviceProp.RegistCamera.Length)
                                {
                                    return true;
                                }
                                else if (!deviceProp.RegistCamera[keyword.ChNo].m_bRegistCamera)
                                {
                                    return true;
                                }
                            }
                            else if (typeof(PropertyKeywordProgramTimeTable) == propertyKeyword.GetType())
                            {
                                programTimeTable = (PropertyKeywordProgramTimeTable)(object)propertyKeyword;
                                // A timetable keyword is excluded when its program has no
                                // non-empty time slot in its weekday's entry.
                                if (!IsExistScheduleTime(deviceProp.SchRecDay, programTimeTable.ProgramNo, programTimeTable.Week))
                                {
                                    return true;
                                }
                            }
                            else if (typeof(PropertyKeywordProgramCH) == propertyKeyword.GetType())
                            {
                                programCH = (PropertyKeywordProgramCH)(object)propertyKeyword;
                                // A program-channel keyword is excluded when its program has no
                                // slot in any of the first nine day entries. Otherwise the same
                                // channel rule as for camera setup decides.
                                if (!IsExistScheduleTime(deviceProp.SchRecDay, programCH.ProgramNo))
                                {
                                    return true;
                                }
                                if (programCH.ChNo >= deviceProp.RegistCamera.Length)
                                {
                                    bResult = true;
                                }
                                else
                                {
                                    bResult = !deviceProp.RegistCamera[programCH.ChNo].m_bRegistCamera;
                                }
                            }
                            else if (typeof(PropertyKeywordEmergencyRecord) == propertyKeyword.GetType())
                            {
                                emergencyRecord = (PropertyKeywordEmergencyRecord)(object)propertyKeyword;
                                // Same channel rule as for camera setup.
                                if (emergencyRecord.ChNo >= deviceProp.RegistCamera.Length)
                                {
                                    bResult = true;
                                }
                                else
                                {
                                    bResult = !deviceProp.RegistCamera[emergencyRecord.ChNo].m_bRegistCamera;
                                }
                            }
                            break;
                    }

                }
                catch (Exception ex)
                {
                    // An exception, for example from an index outside SchRecDay, is logged and the
                    // keyword is kept by returning false.
                    WriteAppLog(ex.ToString());
                }
                return bResult;
            }
            return true;
        }


        /// <summary>
        /// ファイルタイプのセット
        /// </summary>
        /// <param name="strValue">ファイルタイプ名</param>
        /// <param name="propertyKeyword">該当するキーワード情報</param>
        /// <param name="deviceProperty">当該デバイスとのデバイスプロパティ</param>
        /// <returns>正常:OK,　異常:エラー情報</returns>
        protected virtual eErrDetails LoadPropertyFileType(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The default does nothing and reports OK, and a derived class may override it.
            return eErrDetails.OK;
        }

        /// <summary>
        /// ファイルタイプのプロパティを返す
        /// </summary>
        /// <param name="propertyKeyword">該当するキーワード情報</param>
        /// <param name="deviceProperty">当該デバイスとのデバイスプロパティ</param>
        /// <param name="propertyText">ファイルタイプとのプロパティの文字列</param>
        protected virtual void SavePropertyFileType(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
        }


        /// <summary>
        /// ファイルタイプのセット
        /// </summary>
        /// <param name="strValue">デバイスID</param>
        /// <param name="propertyKeyword">該当するキーワード情報</param>
        /// <param name="deviceProperty">当該デバイスとのデバイスプロパティ</param>
        /// <returns>正常:OK,　異常:エラー情報</returns>
        protected virtual eErrDetails LoadPropertyDeviceID(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Same no-op default for device IDs; nothing is stored.
            return eErrDetails.OK;
        }


        /// <summary>
        /// ファイルタイプのプロパティを返す
        /// </summary>
        /// <param name="propertyKeyword">該当するキーワード情報</param>
        /// <param name="deviceProperty">当該デバイスとのデバイスプロパティ</param>
        /// <param name="propertyText">ファイルタイプとのプロパティの文字列</param>
        protected virtual void SavePropertyDeviceID(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
        }


        /// <summary>
        /// AdminConsoleバージョンをキーワードに格納
        /// </summary>
        protected virtual eErrDetails LoadPropertyAdminConsoleVersion(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Header rows reach this through Load's per-device loop, and deviceProperty is
            // ignored. With files written by Save, only the first device's column exists on that
            // row, so its cell is the value stored.
            VersionSystem = strValue;
            return eErrDetails.OK;
        }

        /// <summary>
        /// AdminConsoleバージョンをキーワードから取出
        /// </summary>
        protected virtual void SavePropertyAdminConsoleVersion(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            string exeVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            propertyText = exeVersion;
        }

        /// <summary>
        /// CSVシステムバージョンをキーワードに格納
        /// </summary>
        protected virtual eErrDetails LoadPropertyCsvFileVersion(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            VersionFile = strValue;
            return eErrDetails.OK;
        }

        /// <summary>
        /// CSVシステムバージョンをキーワードを出力
        /// </summary>
        protected virtual void SavePropertyCsvFileVersion(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // The written file version is a fixed text and does not depend on VersionFile.
            propertyText = "1.0";
            return;
        }

        /// <summary>
        /// 作成方法
        /// </summary>
        protected virtual eErrDetails LoadPropertyCsvCreateType(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Load never passes a null device here, because it skips null slots before calling
            // load functions.
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails eRet;

            try
            {
                string strUserEdit = SADeviceProperty.CreateTypes.UserEdit.ToString();
                // Only the text UserEdit, in any case, selects UserEdit. Any other value,
                // including unknown text, gives UserSimpleSpecialSave, so a create type other than
                // these two does not survive a save and load.
                if (0 == string.Compare(strUserEdit, strValue, true))
                {
                    deviceProperty.CreateType = SADeviceProperty.CreateTypes.UserEdit;
                }
                else
                {
                    deviceProperty.CreateType = SADeviceProperty.CreateTypes.UserSimpleSpecialSave;
                }

                eRet = eErrDetails.OK;
            }
            catch (Exception ex)
            {
		        WriteAppLog(ex.ToString());
                eRet = eErrDetails.ErrFormatCreateType;
            }
            return eRet;
        }

        /// <summary>
        /// 作成方法
        /// </summary>
        protected virtual void SavePropertyCsvCreateType(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Save calls save functions for null entries too, so this exception is caught there
            // and recorded as an unknown error.
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                // Writes the enum name, which is the form LoadPropertyCsvCreateType compares
                // against.
                string strType = deviceProperty.CreateType.ToString();
                propertyText = strType;
            }
            catch (Exception ex)
            {
		        WriteAppLog(ex.ToString());
            }
            return;
        }

        /// <summary>
        /// ファイル出力用の"文字列"の変換
        /// </summary>
        /// <param name="propertyText">変換前テキスト</param>
        /// <returns>変換後テキスト</returns>
        protected string AdjustDataTextForCSV(string propertyText)
        {
            // Null or empty text gives an empty cell.
            if (true == string.IsNullOrEmpty(propertyText))
            {
                return string.Empty;
            }

            string ret = string.Empty;

            // Only a comma triggers quoting, and quotes inside the text are not doubled here; Save
            // does that beforehand for body values. Example: x,y becomes "x,y", while x"y is
            // returned as it is.
            if (0 <= propertyText.IndexOf(",", StringComparison.CurrentCultureIgnoreCase))
            {
                ret = string.Format("\"{0}\"", propertyText);
            }
            else
            {
                ret = propertyText;
            }
            return ret;
        }


        /// <summary>
        /// csvファイルに保存
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="wholeCsvText">保存内容</param>
        /// <returns>成否</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool SaveCsvFile(string fileName, string wholeCsvText)
        {
            BinaryWriter binaryWriter;
            bool ret = false;
            try
            {
                // File.Create overwrites any existing file of that name.
                binaryWriter = new BinaryWriter(File.Create(fileName));

                // FF FE is the UTF-16 little-endian byte order mark. It matches the
                // Encoding.Unicode bytes written next and is detected by Load's reader.
                byte[] unicodePrefix = new byte[2];
                unicodePrefix[0] = 0xFF;
                unicodePrefix[1] = 0xFE;
                binaryWriter.Write(unicodePrefix);

                byte[] saveText = Encoding.Unicode.GetBytes(wholeCsvText);
                binaryWriter.Write(saveText);
                binaryWriter.Close();
                ret = true;
            }
            catch (Exception ex)
            {
                // On failure the exception is logged and false is returned, and Save then records
                // a file-write error.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
            }
            return ret;
        }


        /// <summary>
        ///   該当するスケジュール情報が存在するかチェック
        /// </summary>
        /// <param name="shceduleRecDays">記録スケジュール情報</param>
        /// <param name="programNo">番組番号</param>
        /// <param name="weekNo">曜日番号</param>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsExistScheduleTime(ScheduleRecDay[] shceduleRecDays, int programNo, int weekNo)
        {
            // A null schedule counts as having no slot.
            if (null == shceduleRecDays)
            {
                return false;
            }

            int i;
            bool ret = false;

            // weekNo indexes the array directly. A value outside it throws, and
            // IsSaveExcludeKeyword catches that.
            int timeCount = shceduleRecDays[weekNo].SchRecTime.Length;
            for (i = 0; i < timeCount; i++)
            {
                // Empty time ranges are skipped even if they carry the program ID, and the first
                // non-empty match ends the search.
                if (true == ((TimeRange)shceduleRecDays[weekNo].SchRecTime[i]).IsEmpty())
                {
                    continue;
                }

                if (programNo == shceduleRecDays[weekNo].SchRecTime[i].ProgramID)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Same check across day entries 0 to 8, whatever the weekday. The array needs at least
        /// nine entries, and the outer break after the inner one lets the first match end both
        /// loops.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsExistScheduleTime(ScheduleRecDay[] shceduleRecDays, int programNo)
        {
            if (null == shceduleRecDays)
            {
                return false;
            }

            int i;
            bool ret = false;

            for (i = 0; i < 9; i++)
            {
                int timeCount = shceduleRecDays[i].SchRecTime.Length;
                for (int j = 0; j < timeCount; j++)
                {
                    if (true == ((TimeRange)shceduleRecDays[i].SchRecTime[j]).IsEmpty())
                    {
                        continue;
                    }

                    if (programNo == shceduleRecDays[i].SchRecTime[j].ProgramID)
                    {
                        ret = true;
                        break;
                    }
                }
                if( ret == true )
                {
                    break;
                }
            }
            return ret;
        }
        #endregion メンバ関数 Protected
    }
}
