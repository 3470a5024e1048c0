/*
 * Maps a device's common settings to and from a tab-separated keyword/value text file: line speed,
 * NTP, time zone, display formats, daylight saving, the administrator account and 32 user slots.
 * The constructor fills the inherited header and body keyword lists with PropertyKeyword entries,
 * each pairing a keyword text from the wording table with a load delegate and a save delegate.
 * Load reads the file line by line, finds each first column with FindKeyword and passes the second
 * column to that entry's load delegate, which stores the parsed value into a PropRecorder. Save
 * walks the same lists in order, skips entries that IsSaveExcludeKeyword rejects, and turns each
 * remaining entry into one row. Scalar values are parsed and rendered through one shared
 * conversion object created in the constructor.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// CSV file operation (Common):V1 - Version1
    /// </summary>
    public partial class FileDevicePropertyCsvCommonV1 : FileDevicePropertyCSV
    {
        // CSV file property contents.
        private bool m_bSortScheduleProgram;
        /// <summary>
        /// Converter between text and typed values. The load and save helpers call its
        /// GetStringToValue and GetValueToString with a property type. Parsed values go into the
        /// property instance passed to each delegate, not into this object. Set once by the
        /// constructor.
        /// </summary>
        private SADeviceProperty m_workDeviceProperty;

        /// <summary>
        /// Builds the keyword tables that drive both Load and Save. Save writes rows in the order
        /// entries are added to m_bodyList, so inserting an entry here changes the file layout.
        /// Load finds entries by the first column through FindKeyword, so the keyword texts fetched
        /// here are also the texts a file must contain.
        /// </summary>
        public FileDevicePropertyCsvCommonV1()
        {
            string strWordText = String.Empty;

            m_workDeviceProperty = null;
            // The converter is created with the common device kind and 0.
            int err = SADeviceProperty.CreateInstance(
                        eSaDeviceKinds.SA_DEV_KIND_COMMON
                        , 0, ref m_workDeviceProperty);
            // If creation fails, the constructor throws, so no instance is left without a
            // converter.
            if (false == SADeviceProperty.IsSuccess(err))
            {
                throw new ArgumentNullException();
            }

            // Make the contents of reading
            // Make the contents of HEADER file type.
            strWordText = SharedInstance.WordingCtrl.GetWord(50000000); // [CSV Type]
            // The header list holds only the file-type entry, and Save writes it before any body
            // row. Its load delegate returns OK without reading the value.
            m_headerList.Add(
                new PropertyKeyword(strWordText, false
                                    , new DelegateLoadProperty(this.LoadPropertyFileType)
                                    , new DelegateSaveProperty(this.SavePropertyFileType)
                                ));

            // リンク速度(Reading:Not available)
            strWordText = SharedInstance.WordingCtrl.GetWord(50001506); // [Network Line Speed]
            // Each body entry carries the keyword text, a flag, a property type and the load/save
            // pair. The line-speed delegates pass their own fixed property type to the converter
            // rather than reading it from the entry.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true,
                                    (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_LINESPEED
                                    , new DelegateLoadProperty(this.LoadPropertyStringNetworkLineSpeed)
                                    , new DelegateSaveProperty(this.SavePropertyStringNetworkLineSpeed)
                                ));

            // NTPサーバ(査定:なし)
            strWordText = SharedInstance.WordingCtrl.GetWord(50004000); // [NTP Server]
            // The NTP server address differs from the other scalar settings. Its loader parses
            // through LoadPropertyString, which uses the property type stored on this entry. Its
            // saver writes the stored string without conversion.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true,
                                    (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_NTP_SVR
                                    , new DelegateLoadProperty(this.LoadPropertyStringDateNTPServerAddress)
                                    , new DelegateSaveProperty(this.SavePropertyStringDateNTPServerAddress)
                                ));
            // NTP取得間隔(Reading:なし)
            strWordText = SharedInstance.WordingCtrl.GetWord(50004001); // [NTP Polling Interval]
            // The NTP polling interval is converted with its own fixed type and stored as an int
            // on the recorder property.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true,
                                    (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_NTP_INTERVAL
                                    , new DelegateLoadProperty(this.LoadPropertyStringDateNTPServerPollingTime)
                                    , new DelegateSaveProperty(this.SavePropertyStringDateNTPServerPollingTime)
                                ));
            // 時間帯(Read:なし)
            strWordText = SharedInstance.WordingCtrl.GetWord(50004002); // [Time Zone]
            // The time zone is converted both ways by the converter and stored as an int.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true,
                                    (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_TIMEZONE
                                    , new DelegateLoadProperty(this.LoadPropertyStringDateTimeZone)
                                    , new DelegateSaveProperty(this.SavePropertyStringDateTimeZone)
                                ));
            // 時刻表示形式(Reading:なし)
            strWordText = SharedInstance.WordingCtrl.GetWord(50004003);
            // The time display format is stored as an int after conversion with its fixed property
            // type.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true,
                                    (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_TIME
                                    , new DelegateLoadProperty(this.LoadPropertyStringDateDisplayFormatTime)
                                    , new DelegateSaveProperty(this.SavePropertyStringDateDisplayFormatTime)
                                ));
            // 日付表示形式(Reading:なし)

            strWordText = SharedInstance.WordingCtrl.GetWord(50004004); // [Date Display Format]
            // The date display format is stored as an int after conversion with its fixed property
            // type.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true,
                                    (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_DATE
                                    , new DelegateLoadProperty(this.LoadPropertyStringDateDisplayFormatDate)
                                    , new DelegateSaveProperty(this.SavePropertyStringDateDisplayFormatDate)
                                ));
            // サマータイム(Reading:なし)
            strWordText = SharedInstance.WordingCtrl.GetWord(50004005); // [Daylight saving time]
            // This is the daylight-saving on/off switch. The ten start/end pairs built next are
            // written by their own save delegates only for periods whose own flag is set.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true,
                                    (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_SUMMER_SWITCH
                                    , new DelegateLoadProperty(this.LoadPropertyStringDateSummerTimeType)
                                    , new DelegateSaveProperty(this.SavePropertyStringDateSummerTimeType)
                                ));

            int intSeqNoIndex;
            int intNoLoop = 0;
            // intNoLoop is both the 1-based number formatted into the keyword text and the next
            // loop index. For index 0, the labels carry number 1 and the entries get SeqNo 0. The
            // loop ends after index 9, having added 20 entries, with the start entry before the
            // end entry for each period.
            for (intSeqNoIndex = 0; intSeqNoIndex < 10; intSeqNoIndex = intNoLoop)
            {
                // Computed first so the label number and the loop step stay one ahead of the
                // zero-based index.
                intNoLoop = (intSeqNoIndex + 1);

                // サマータイム:設定開始日時(Reading:なし)
                strWordText = String.Format(SharedInstance.WordingCtrl.GetWord(50004006) // [SummerTime({0}):Start Date and Time]
                                            , intNoLoop);
                // PropertyKeywordSummerTime keeps the zero-based index. IsSaveExcludeKeyword and
                // the summer-time save delegates use it to pick the period from prop.SummerTime.
                PropertyKeyword summerTimeKeyIN = new PropertyKeywordSummerTime(strWordText, true, intSeqNoIndex
                                                        , new DelegateLoadProperty(this.LoadPropertyDateSummerTimeListIN)
                                                        , new DelegateSaveProperty(this.SavePropertyDateSummerTimeListIN));
                m_bodyList.Add(summerTimeKeyIN);

                // サマータイム:Completion date of the setting(Reading:なし)
                strWordText = String.Format(SharedInstance.WordingCtrl.GetWord(50004007) // [SummerTime({0}):Complete Date and Time]
                                            , intNoLoop);
                // The end entry shares the index of the start entry just added. Both rows of a
                // period are therefore excluded or written together.
                PropertyKeyword summerTimeKeyOUT = new PropertyKeywordSummerTime(strWordText, true, intSeqNoIndex
                                                        , new DelegateLoadProperty(this.LoadPropertyDateSummerTimeListOUT)
                                                        , new DelegateSaveProperty(this.SavePropertyDateSummerTimeListOUT));
                m_bodyList.Add(summerTimeKeyOUT);
            }
            // 管理者:ユーザーＩＤ(Reading:なし)
            strWordText = SharedInstance.WordingCtrl.GetWord(50005005);
            // Administrator user ID. The property type given here is the same one the
            // daylight-saving switch uses. The administrator load and save delegates never read
            // it; they work on AdminUserAcct directly.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true
                                    , (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_SUMMER_SWITCH
                                    , new DelegateLoadProperty(this.LoadPropertyNewAdministratorUserName)
                                    , new DelegateSaveProperty(this.SavePropertyNewAdministratorUserName)));
            // 管理者:パスワード(Reading:なし)
            strWordText = SharedInstance.WordingCtrl.GetWord(50005006);
            // Administrator password. It is added after the user ID, so Save writes these two rows
            // in that order.
            m_bodyList.Add(
                new PropertyKeyword(strWordText, true
                                    , (int)SADeviceProperty.ePropertyType.DEV_COM_DAT_SUMMER_SWITCH
                                    , new DelegateLoadProperty(this.LoadPropertyNewAdministratorPassword)
                                    , new DelegateSaveProperty(this.SavePropertyNewAdministratorPassword)));

            int intreaLoop = 0;
            // Thirty-two user slots, each adding a user ID, a password and an access-level entry
            // in that order, 96 entries in all. intreaLoop is the 1-based number formatted into
            // the label and also the next index. Index 4 gives label number 5 and SeqNo 4.
            for (intSeqNoIndex = 0; intSeqNoIndex < 32; intSeqNoIndex = intreaLoop)
            {
                intreaLoop = (intSeqNoIndex + 1);

                // ユーザー{0}:ユーザーＩＤ(Reading:なし)
                strWordText = String.Format(SharedInstance.WordingCtrl.GetWord(50005002) // [User {0:d2}:User ID]
                                            , intreaLoop);
                // PropertyKeywordRegistUser carries the slot index used to reach prop.UserAcc.
                // Save's exclusion check drops all three rows of a slot whose account is empty.
                m_bodyList.Add(
                    new PropertyKeywordRegistUser(strWordText, true
                                                    , intSeqNoIndex
                                                    , new DelegateLoadProperty(this.LoadPropertyUserRegistUserName)
                                                    , new DelegateSaveProperty(this.SavePropertyUserRegistUserName)));
                // ユーザー{0}:パスワード(Reading:なし)
                strWordText = String.Format(SharedInstance.WordingCtrl.GetWord(50005003) // [User {0:d2}:Password]
                                                , intreaLoop);
                m_bodyList.Add(
                    new PropertyKeywordRegistUser(strWordText, true
                                                    , intSeqNoIndex
                                                    , new DelegateLoadProperty(this.LoadPropertyUserRegistPassword)
                                                    , new DelegateSaveProperty(this.SavePropertyUserRegistPassword)));
                // ユーザー{0}:アクセスレベル(Reading:なし)
                strWordText = String.Format(SharedInstance.WordingCtrl.GetWord(50005004) // [User {0:d2}:Access Level]
                                                , intreaLoop);
                // On load, the access-level text is matched against five wording entries. On save,
                // it is rendered back from the stored level byte.
                m_bodyList.Add(
                    new PropertyKeywordRegistUser(strWordText, true
                                                    , intSeqNoIndex
                                                    , new DelegateLoadProperty(this.LoadPropertyUserRegistAccessLevel)
                                                    , new DelegateSaveProperty(this.SavePropertyUserRegistAccessLevel)));
            }
        }

        /// <summary>
        /// Get file name of CSV.
        /// </summary>
        /// <returns>String of file name of CSV.</returns>
        public override string GetCSVFileName()
        {
            // Fixed file name DevCommon.csv, which Save combines with the target folder. Load
            // takes a full path instead and does not call this.
            return (string.Format("{0}.csv", "DevCommon"));
        }

        /// <summary>
        /// Get the configuration from the CSV file and store it in the device property
        /// </summary>
        /// <param name="fileName">The name of CSV file.</param>
        /// <param name="deviceProperties">[out]Device settings.</param>
        /// <param name="loadErrors">[out]Error information of file's reading/writing.</param>
        /// <returns>Processing result.</returns>
        public override int Load(string fileName, ref SADeviceProperty[] deviceProperties
                                                , ref FileErrorInformation[] loadErrors, int iAdminConsoleExes)
        {
            // Parses one settings file into a single new recorder property. Lines with an empty
            // keyword are skipped. Unknown keywords and rejected values are collected as per-line
            // errors and reading continues. A short line, a missing load delegate or an I/O
            // exception ends the read. FLAG_UDM is simply true and serves as the comparison
            // constant below.
            const bool FLAG_UDM = true; // Without translation of message

            int err = (int)CommProcResult.OK;

            List<FileErrorInformation> loadErrorList = new List<FileErrorInformation>();

            // Create device property class.
            SADeviceProperty deviceProperty = null;
            // The target is created with the DevRecorder kind and 3, and every load delegate casts
            // it to PropRecorder. If creation fails, the method returns before touching the file
            // and leaves both out parameters as passed.
            err = SADeviceProperty.CreateInstance(
                                        eSaDeviceKinds.DevRecorder
                                        , 3, ref deviceProperty);
            if (false == SADeviceProperty.IsSuccess(err))
            {
                return (int)CommProcResult.ERR_DEVICE_PROPERTY_CREATEINSTANCE;
            }

            // Read data from file.
            StreamReader reader = null;
            SADeviceProperty[] rtnDeviceProperties;

            eErrDetails eErrCD;
            bool rtnFind;

            try
            {
                // A missing file returns a warning. The finally block still runs, but with no
                // reader and no collected errors it changes nothing. The caller gets this code and
                // unchanged out parameters.
                if (false == File.Exists(fileName))
                {
                    return (int)CommProcResult.WARN_READFILE_COMMON__NOT_EXSITS;
                }

                // Opened as UTF-16 little-endian with byte-order-mark detection on, so a file that
                // starts with a different BOM is read in that encoding instead.
                reader = new StreamReader(File.OpenRead(fileName), System.Text.Encoding.Unicode, true);

                int lineCnt = 0;
                string csvLine;
                String[] lineColumn = null;
                PropertyKeyword propertyKey = null;

                // read file contents.
                while (false == reader.EndOfStream)
                {
                    // Counted before the skip checks. The number stored in each error is therefore
                    // the 1-based physical line, with blank lines included.
                    lineCnt += 1;
                    csvLine = reader.ReadLine();
                    lineColumn = SplitCsvColumns(csvLine);
                    // Any line with fewer than two columns aborts the whole load with the
                    // broken-file warning, and deviceProperties is not assigned. In C# the return
                    // value is fixed before finally runs. If errors were already collected,
                    // finally still fills loadErrors but cannot replace this warning code.
                    if (2 > lineColumn.Length)
                    {
                        return (int)CommProcResult.WARN_DEVLIST_COM__SCHEDULE_SETTING_FISLE_BROKEN;
                    }

                    // For grasping of the contents from the beginning saving
                    lineColumn[0] = lineColumn[0].Trim();

                    // Continue if Column1is empty
                    if (String.IsNullOrEmpty(lineColumn[0]) == FLAG_UDM)
                    {
                        // A line whose keyword is empty after trimming is skipped and produces no
                        // error.
                        continue;
                    }

                    // If an item is unknown, continue.
                    rtnFind = FindKeyword(lineColumn[0], ref propertyKey);
                    if (false == rtnFind)
                    {
                        // An unrecognised keyword becomes a KEYWORD error for this line and
                        // reading continues. Any such error later makes the overall result
                        // ERR_READFILE_COMMON__LOADERROR_ITEM_EXIST.
                        loadErrorList.Add(new FileErrorInformation(fileName, lineCnt
                                                                    , (int)FileErrorInformation.eFileElement.KEYWORD
                                                                    , eErrDetails.ErrFormatUnknownColumn));
                        continue;
                    }

                    if (null == propertyKey.LoadFunction)
                    {
                        // An entry without a load delegate leaves the loop through
                        // AdminConsoleException. The catch below sets ERR_INFOR_INCORRECT, and the
                        // rest of the file is not read.
                        throw new AdminConsoleException((int)CommProcResult.ERR_INFOR_INCORRECT);
                    }

                    string strTemp = lineColumn[1];
                    // Undoes the quote doubling that Save applies, so a stored value a""b comes
                    // back as a"b.
                    strTemp = strTemp.Replace("\"\"", "\"");
                    if (FLAG_UDM == propertyKey.AllowPropertyChagneFlag)
                    {
                        // Counterpart of the square-bracket wrapping Save adds for entries with
                        // the same flag. It runs after quotes are restored.
                        strTemp = RemoveCanChangeMark(strTemp);
                    }

                    // Load property of value.
                    try
                    {
                        // Store.
                        if (null != propertyKey.LoadFunction)
                        {
                            // A non-OK code from the delegate is recorded as a VALUE error
                            // carrying that code. The property keeps whatever the delegate had
                            // already written.
                            eErrCD = propertyKey.LoadFunction(strTemp, propertyKey, deviceProperty);
                            if (eErrDetails.OK != eErrCD)
                            {
                                loadErrorList.Add(new FileErrorInformation(fileName, lineCnt
                                                                            , (int)FileErrorInformation.eFileElement.VALUE
                                                                            , eErrCD));
                            }
                        }
                    }
                    catch (Exception excep)
                    {
                        // A throwing delegate is logged and recorded as ErrUnknown for this line,
                        // and reading continues. This covers the ArgumentNullException and
                        // ArgumentException guards inside the delegates.
                        WriteAppLog(excep.ToString());
                        loadErrorList.Add(new FileErrorInformation(fileName, lineCnt
                                                                            , (int)FileErrorInformation.eFileElement.VALUE
                                                                            , eErrDetails.ErrUnknown));
                    }
                }

                // Reached only when the whole file was read. The result is a one-element array
                // holding the filled property, even when some lines failed.
                rtnDeviceProperties = new SADeviceProperty[1];
                rtnDeviceProperties[0] = deviceProperty;
                deviceProperties = rtnDeviceProperties;
                err = (int)CommProcResult.OK;
            }
            catch (AdminConsoleException acExcep)
            {
                // Raised by the missing-delegate check; no property array is returned.
                WriteAppLog(acExcep.ToString());
                err = (int)CommProcResult.ERR_INFOR_INCORRECT;
            }
            catch (Exception excep)
            {
                // Any other failure, such as an I/O error while reading, also ends the read with
                // ERR_INFOR_INCORRECT and leaves deviceProperties unassigned.
                WriteAppLog(excep.ToString());
                err = (int)CommProcResult.ERR_INFOR_INCORRECT;
                // Continues processing.
            }
            finally
            {
                // Close reading file.
                if (null != reader)
                {
                    // Runs on every exit after the reader was opened, including the early
                    // broken-file return.
                    reader.Close();
                }

                // Collected line errors override the code, whether it was OK or
                // ERR_INFOR_INCORRECT. For example, a file with one unknown keyword still returns
                // a filled deviceProperties, one KEYWORD entry in loadErrors and
                // ERR_READFILE_COMMON__LOADERROR_ITEM_EXIST. With no collected errors, loadErrors
                // stays as the caller passed it.
                if (0 < loadErrorList.Count)
                {
                    loadErrors = loadErrorList.ToArray();
                    err = (int)CommProcResult.ERR_READFILE_COMMON__LOADERROR_ITEM_EXIST;
                }
            }

            return err;
        }

        /// <summary>
        /// Save the device property into the CSV file.
        /// </summary>
        /// <param name="folderName">The folder name.</param>
        /// <param name="deviceProperties">The device configuration.</param>
        /// <param name="saveErrors">[out]The save errors.</param>
        /// <returns>process result.</returns>
        public override int Save(string folderName, SADeviceProperty[] deviceProperties, ref FileErrorInformation[] saveErrors)
        {
            // Writes the first element of deviceProperties to DevCommon.csv in the given folder:
            // header rows first, then every body entry that is not excluded. Each row is the
            // keyword, a tab and the value, and rows are joined by CRLF. A failing entry is
            // recorded as an error but still produces a row. FLAG_UDM is just true, used for
            // comparisons.
            const bool FLAG_UDM = true;

            int err = (int)CommProcResult.OK;     // Processing result.

            PropertyKeyword keyword;
            string strText;
            List<string> rowTextList;

            strText = string.Empty;
            strText = string.Empty;
            keyword = null;
            string strKeyNValue = string.Empty;

            List<FileErrorInformation> saveErrorList = new List<FileErrorInformation>();

            try
            {
                // Confirm the exsistance of the folder.
                if (false == Directory.Exists(folderName))
                {
                    // Returns before producing any output if the folder does not exist.
                    return (int)CommProcResult.WARN_SAVEFILE_COMMON__FOLDER_NOT_EXIST;
                }

                // Check input param.
                if (null == deviceProperties)
                {
                    return (int)CommProcResult.WARN_SAVEFILE_COMMON__INPUT_DATA_INCORRECT;
                }
                if (deviceProperties.Length <= 0)
                {
                    // An empty array is not an error: nothing is written and OK is returned.
                    return (int)CommProcResult.OK;
                }

                // Set rows of header file
                rowTextList = new List<string>();
                strText = string.Empty;
                strText = string.Empty;
                keyword = null;
                strKeyNValue = string.Empty;

                // Header entries get a null property, which the only header delegate,
                // SavePropertyFileType, ignores. Header values skip the quote doubling and bracket
                // marking that body rows receive.
                int headersMax = m_headerList.Count;
                for (int headersIndex = 0; headersIndex < headersMax; headersIndex++)
                {
                    keyword = m_headerList[headersIndex];
                    if (null == keyword)
                    {
                        continue;
                    }

                    // Store the item.
                    keyword.SaveFunction(keyword, null, ref strText);

                    // Correction of the data text.
                    strText = AdjustDataTextForCSV(strText);
                    // Each row is the keyword text, a tab character and the adjusted value.
                    strKeyNValue = string.Format("{0}{1}{2}", keyword.Keyword, (char)'\t', strText);
                    rowTextList.Add(strKeyNValue);
                }

                // Set instance for outputting.
                SADeviceProperty prop = deviceProperties[0];

                // Set rows of body file
                int bodyMax = m_bodyList.Count;

                // Only deviceProperties[0] is written and further elements are ignored. Body rows
                // follow m_bodyList order.
                for (int bodyIndex = 0; bodyIndex < bodyMax; bodyIndex++)
                {
                    keyword = m_bodyList[bodyIndex];
                    if (null == keyword)
                    {
                        continue;
                    }

                    // Check whether this keyword be forcely saved.
                    if (FLAG_UDM == IsSaveExcludeKeyword(keyword, prop))
                    {
                        // Excluded entries produce no row at all. A file written from a property
                        // with empty summer-time periods or unused user slots simply lacks those
                        // keywords.
                        continue;
                    }

                    try
                    {
                        // Reset before each call because several delegates leave propertyText
                        // untouched on some paths. Examples are a summer-time period whose flag is
                        // off and a logged converter exception. Without the reset, the previous
                        // row's value would be written again.
                        strText = string.Empty;

                        // Store the item.
                        keyword.SaveFunction(keyword, prop, ref strText);
                    }
                    catch (Exception excep)
                    {
                        WriteAppLog(excep.ToString());
                        // A throwing delegate, such as one whose argument guard fires, is logged
                        // and recorded as ErrUnknown against the folder. The row is still added
                        // below, with the text left empty.
                        saveErrorList.Add(new FileErrorInformation(folderName, eErrDetails.ErrUnknown));
                    }

                    if (false == String.IsNullOrEmpty(strText))
                    {
                        // Doubles embedded quotes so that Load's replacement restores them; a"b is
                        // written as a""b.
                        strText = strText.Replace("\"", "\"\"");
                    }

                    if (FLAG_UDM == keyword.AllowPropertyChagneFlag)
                    {
                        // Flagged values are wrapped in square brackets after quote doubling, so
                        // 100 becomes [100]. Load applies RemoveCanChangeMark for the same flag.
                        strText = string.Format("[{0}]", strText);
                    }

                    // Correction of the data text.
                    strText = AdjustDataTextForCSV(strText);
                    strKeyNValue = string.Format("{0}{1}{2}", keyword.Keyword, (char)'\t', strText);
                    rowTextList.Add(strKeyNValue);
                }

                long rowMax = rowTextList.Count;
                StringBuilder builder = new StringBuilder();

                // Rows are joined with CRLF between them and no line break after the last. With
                // three rows, the text is r0, CRLF, r1, CRLF, r2.
                if (1 <= rowMax)
                {
                    builder.Append(rowTextList[0]);
                }
                for (int rowIndex = 1; rowIndex < rowMax; rowIndex++)
                {
                    builder.Append("\r\n" + rowTextList[rowIndex]);
                }
                strText = builder.ToString();

                // The whole text is written in one call to the folder path plus GetCSVFileName. A
                // false result is recorded as ErrFileWrite.
                if (false == this.SaveCsvFile(Path.Combine(folderName, GetCSVFileName()), strText))
                {
                    saveErrorList.Add(new FileErrorInformation(folderName, eErrDetails.ErrFileWrite));

                    err = (int)CommProcResult.ERR_SAVEFILE_COMMON__INFORAMTION_INCORRECT;
                }

                // The final code is settled in finally. If any error was collected, including a
                // failed write, and IsSuccess accepts the current code, the result becomes
                // ERR_SAVEFILE_COMMON__WRITEFILE_NG.
                err = (int)CommProcResult.OK;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
                // An exception outside the per-entry try ends the save without writing the file.
                // One example is an invalid cast in IsSaveExcludeKeyword.
                err = (int)CommProcResult.ERR_SAVEFILE_COMMON__WRITEFILE_NG;
            }
            finally
            {
                if (0 < saveErrorList.Count)
                {
                    // saveErrors is assigned only when something failed; otherwise the caller's
                    // array is left as passed.
                    saveErrors = saveErrorList.ToArray();

                    if (true == IsSuccess(err))
                    {
                        err = (int)CommProcResult.ERR_SAVEFILE_COMMON__WRITEFILE_NG;
                    }
                }
            }

            return err;
        }


        //---
        // Item Operation.

        /// <summary>
        /// Check whether this keyword is should be forcely saved.
        /// </summary>
        /// <param name="propertyKeyword">Keyword instance.</param>
        /// <param name="deviceProperty">Device property class. Can do it available without it.</param>
        /// <returns>True:Excluding the output target. False:Non-excluded.</returns>
        protected override bool IsSaveExcludeKeyword(PropertyKeyword propertyKeyword
                                                            , SADeviceProperty deviceProperty)
        {
            // Returns true to drop an entry from the output, and a null keyword or property also
            // drops it. Only summer-time and user entries are tested, matched by exact runtime
            // type, so a subclass of either counts as an ordinary entry and is kept.
            const bool FLAG_UDM = true;
            const bool FLAG_UNK = false;

            if ((null == propertyKeyword) || (null == (object)deviceProperty))
            {
                return FLAG_UDM;
            }

            // This cast is outside the try. A property that is not a PropRecorder throws
            // InvalidCastException to Save, whose outer catch aborts the whole save.
            PropRecorder prop = (PropRecorder)(object)deviceProperty;

            // Starts as true. If anything inside the try throws, for example on a null SummerTime
            // or UserAcc array, the exception is logged and the entry is excluded.
            bool isEmpty = FLAG_UDM;

            try
            {
                // No save when summertime information is empty.
                if (propertyKeyword.GetType() == typeof(PropertyKeywordSummerTime))
                {
                    PropertyKeywordSummerTime key = (PropertyKeywordSummerTime)propertyKeyword;
                    // An index past the periods array drops the entry. The constructor builds
                    // periods with indexes 0 to 9.
                    if (key.SeqNo >= prop.SummerTime.Length)
                    {
                        return FLAG_UDM;
                    }
                    // The start and end rows of a period consult the same IsEmpty result.
                    isEmpty = prop.SummerTime[key.SeqNo].IsEmpty(); // When it is empty, no save
                }
                // No save when the target user setting of the related item is empty.
                else if (propertyKeyword.GetType() == typeof(PropertyKeywordRegistUser))
                {
                    PropertyKeywordRegistUser key = (PropertyKeywordRegistUser)propertyKeyword;
                    if (key.SeqNo >= prop.UserAcc.Length)
                    {
                        // An index past UserAcc drops all three rows for that slot. The
                        // constructor builds slots 0 to 31.
                        return FLAG_UDM;
                    }
                    // The element is cast to UserAccount before IsEmpty. A different element type
                    // throws and, through the true default above, is excluded.
                    isEmpty = ((UserAccount)(prop.UserAcc[key.SeqNo])).IsEmpty(); // When it is empty, no save
                }
                else
                {
                    // Every other body entry is always written.
                    isEmpty = FLAG_UNK;
                }

            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return isEmpty;
        }


        /// <summary>
        /// Load a file pattern from the string text
        /// </summary>
        /// <param name="strValue">String variable (string-to-be-set)</param>
        /// <param name="propertyKeyword">Property Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected override eErrDetails LoadPropertyFileType(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {
            // In fact, no Load is executed because is read only.
            return eErrDetails.OK;
        }

        /// <summary>
        /// Create set character string from file pattern
        /// </summary>
        /// <param name="propertyKeyword">Property keyword</param>
        /// <param name="deviceProperty">Set value</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected override void SavePropertyFileType(PropertyKeyword propertyKeyword
                                                        , SADeviceProperty deviceProperty, ref string propertyText)
        {
            // The value row is the enum member name of CSVCommon. Load's file-type delegate
            // returns OK without checking it.
            propertyText = ((FileDeviceProperty.FileTypes)FileDeviceProperty.FileTypes.CSVCommon).ToString();
        }



        /// <summary>
        /// Load の小関数タイプの実装テンプレート
        ///  DelegateLoadProperty共通
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="propertyValue">[out]Converted value.</param>
        /// <returns>Result of processing</returns>
        // Load attribute from file format(String-Type)
        protected eErrDetails LoadPropertyString(string strValue, PropertyKeyword propertyKeyword, ref Object propertyValue)
        {
            // No change value
            if (strValue == SharedInstance.WordingCtrl.GetWord(10000003)) // [-]: No change
            {
                // The no-change word from the wording table counts as success without conversion.
                // propertyValue keeps whatever the caller passed, so nothing gets stored.
                return eErrDetails.OK;
            }

            // store
            propertyValue = null;

            int err;
            eErrDetails errCD;

            // Conversion uses the property type stored on the keyword entry. Any failure code
            // becomes ErrNotSupportProperty, and propertyValue holds whatever the converter left
            // in it.
            err = m_workDeviceProperty.GetStringToValue(propertyKeyword.PropertyType, strValue, ref propertyValue);
            if (true == SADeviceProperty.IsSuccess(err))
            {
                errCD = eErrDetails.OK;
            }
            else
            {
                errCD = eErrDetails.ErrNotSupportProperty;
            }

            return errCD;
        }

        // String conversion(String)
        // Create set character string from file format (given item: body)
        /// <summary>
        /// Save attribute in file type(String unit)
        /// </summary>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="propertyValue">Set value</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyString(PropertyKeyword propertyKeyword
                                            , Object propertyValue, ref string propertyText)
        {
            Exception exception = null;

            // Starts empty, so a converter exception, which is logged and swallowed, yields an
            // empty string rather than the caller's previous text.
            propertyText = string.Empty;

            try
            {
                propertyText = m_workDeviceProperty.GetValueToString(propertyKeyword.PropertyType, propertyValue);
            }
            catch (Exception excep)
            {
                exception = excep;
                WriteAppLog(exception.ToString());
            }

        }

        // LAN接続速度
        /// <summary>
        /// Load挙動:リンク速度(文字列形式)
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyStringNetworkLineSpeed(string strValue, PropertyKeyword propertyKeyword
                                                                        , SADeviceProperty deviceProperty)
        {
            // Thrown outside the try. When called from Load, the exception reaches Load's per-line
            // catch and is recorded as ErrUnknown.
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Stays at the enum's zero value unless conversion and storing succeed, and an
            // exception in the try returns this value.
            eErrDetails errCD = default(eErrDetails);
            Object valObject = null;

            try
            {
                int err;
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                valObject = null;
                // Converted with the fixed line-speed type. The no-change word gets no special
                // case here and is passed to the converter like any other text.
                err = m_workDeviceProperty.GetStringToValue((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_LINESPEED
                                                                    , strValue, ref valObject);
                if (false == SADeviceProperty.IsSuccess(err))
                {
                    return eErrDetails.ErrNotSupportProperty;
                }

                // Unboxing to int throws InvalidCastException if the converter produced another
                // type. That is caught below, the default code is returned and LineSpeed is
                // unchanged.
                prop.LineSpeed = (int)valObject;
                errCD = eErrDetails.OK;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        // String conversion
        /// <summary>
        /// Save挙動:リンク速度(文字列形式)
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyStringNetworkLineSpeed(PropertyKeyword propertyKeyword
                                                            , SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Thrown outside the try, so during Save it lands in the per-entry catch and the row
            // is written empty.
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // The stored int is turned back into text with the same property type used on
                // load. A converter exception is logged and leaves propertyText as Save reset it.
                propertyText = m_workDeviceProperty.GetValueToString((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_LINESPEED, prop.LineSpeed);
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:NTPサーバーアドレス
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyStringDateNTPServerAddress(string strValue, PropertyKeyword propertyKeyword
                                                                    , SADeviceProperty deviceProperty)
        {
            // Same guard as the other loaders; the exception propagates to the caller.
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails errCD;

            try
            {
                object valObject = null;

                valObject = null;
                // Parses through LoadPropertyString using this entry's own property type. A
                // failure code from it is returned unchanged.
                errCD = LoadPropertyString(strValue, propertyKeyword, ref valObject);
                if (eErrDetails.OK != errCD)
                {
                    return errCD;
                }

                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // Store only a value converted to a string.
                if (typeof(string) == valObject.GetType())
                {
                    // A converted value that is not a string is not stored, and the method still
                    // returns OK.
                    prop.NtpSvrIpAddr = (string)valObject;
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
                // Any exception in the try, such as from the cast to PropRecorder, yields
                // ErrUnknown instead of the zero default used by the other loaders.
                return eErrDetails.ErrUnknown;
            }

            return eErrDetails.OK;
        }

        // Keyword operation
        // String conversion
        /// <summary>
        /// Save挙動:NTPサーバーアドレス
        /// </summary>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyStringDateNTPServerAddress(PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // Written as stored without conversion, so the file holds the exact address text
                // last loaded or set.
                propertyText = prop.NtpSvrIpAddr;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:NTP取得間隔
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyStringDateNTPServerPollingTime(string strValue, PropertyKeyword propertyKeyword
                                                                        , SADeviceProperty deviceProperty)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails errCD = default(eErrDetails);
            Object valObject = null;

            try
            {
                int err;
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                valObject = null;
                // Uses the fixed NTP polling-interval type. Failure returns ErrNotSupportProperty
                // before anything is stored.
                err = m_workDeviceProperty.GetStringToValue((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_NTP_INTERVAL
                                                                    , strValue, ref valObject);
                if (false == SADeviceProperty.IsSuccess(err))
                {
                    return eErrDetails.ErrNotSupportProperty;
                }

                // Stored only after a successful conversion. An unboxing failure leaves
                // NtpPollingTime as it was and returns the zero default.
                prop.NtpPollingTime = (int)valObject;
                errCD = eErrDetails.OK;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:NTP取得間隔
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyStringDateNTPServerPollingTime(PropertyKeyword propertyKeyword
                                                                    , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // Rendered back with the same type, so a loaded value passes through the same
                // converter both ways.
                propertyText = m_workDeviceProperty.GetValueToString((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_NTP_INTERVAL, prop.NtpPollingTime);
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:時間帯(文字列形式)
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyStringDateTimeZone(string strValue, PropertyKeyword propertyKeyword
                                                                    , SADeviceProperty deviceProperty)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails errCD = default(eErrDetails);
            Object valObject = null;

            try
            {
                int err;
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                valObject = null;
                // Time-zone text is parsed with its fixed property type. The stored value is the
                // converted int, not the text.
                err = m_workDeviceProperty.GetStringToValue((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_TIMEZONE
                                                                , strValue, ref valObject);
                if (false == SADeviceProperty.IsSuccess(err))
                {
                    return eErrDetails.ErrNotSupportProperty;
                }

                // Assigned only when conversion succeeded and the result unboxes to int.
                prop.TimeZone = (int)valObject;
                errCD = eErrDetails.OK;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:時間帯(文字列形式)
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyStringDateTimeZone(PropertyKeyword propertyKeyword
                                                            , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // Rendered from the stored int with the time-zone type. During Save, an exception
                // leaves the row empty.
                propertyText = m_workDeviceProperty.GetValueToString((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_TIMEZONE, prop.TimeZone);
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:時刻表示形式(文字列形式)
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyStringDateDisplayFormatTime(string strValue, PropertyKeyword propertyKeyword
                                                                        , SADeviceProperty deviceProperty)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails errCD = default(eErrDetails);
            Object valObject = null;

            try
            {
                int err;
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                valObject = null;
                // Time display format text is parsed with its fixed type. A failed conversion
                // stores nothing and returns ErrNotSupportProperty.
                err = m_workDeviceProperty.GetStringToValue((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_TIME
                                                                , strValue, ref valObject);
                if (false == SADeviceProperty.IsSuccess(err))
                {
                    return eErrDetails.ErrNotSupportProperty;
                }

                // The unboxed int is kept on FmtViewTime, and any exception here returns the zero
                // default.
                prop.FmtViewTime = (int)valObject;
                errCD = eErrDetails.OK;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:時刻表示形式(文字列形式)
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyStringDateDisplayFormatTime(PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // Rendered from FmtViewTime using the same property type as the load.
                propertyText = m_workDeviceProperty.GetValueToString((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_TIME, prop.FmtViewTime);
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:日付表示形式(文字列形式)
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyStringDateDisplayFormatDate(string strValue, PropertyKeyword propertyKeyword
                                                                    , SADeviceProperty deviceProperty)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails errCD = default(eErrDetails);
            Object valObject = null;

            try
            {
                int err;
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                valObject = null;
                // Date display format follows the same conversion pattern as the time format, with
                // its own fixed type.
                err = m_workDeviceProperty.GetStringToValue((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_DATE
                                                                , strValue, ref valObject);
                if (false == SADeviceProperty.IsSuccess(err))
                {
                    return eErrDetails.ErrNotSupportProperty;
                }

                // The unboxed int is kept on FmtViewDate.
                prop.FmtViewDate = (int)valObject;
                errCD = eErrDetails.OK;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:日付表示形式(文字列形式)
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyStringDateDisplayFormatDate(PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // Rendered from FmtViewDate using the same property type as the load.
                propertyText = m_workDeviceProperty.GetValueToString((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_VIEW_DATE, prop.FmtViewDate);
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:サマータイム有効無効(文字列形式)
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyStringDateSummerTimeType(string strValue, PropertyKeyword propertyKeyword
                                                                    , SADeviceProperty deviceProperty)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            eErrDetails errCD = default(eErrDetails);
            Object valObject = null;

            try
            {
                int err;
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                valObject = null;
                // The daylight-saving switch is parsed with its fixed type. This value is separate
                // from the per-period flags that the period save delegates check.
                err = m_workDeviceProperty.GetStringToValue((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_SUMMER_SWITCH
                                                                    , strValue, ref valObject);
                if (false == SADeviceProperty.IsSuccess(err))
                {
                    return eErrDetails.ErrNotSupportProperty;
                }

                // The unboxed int is kept on SummerTimeSwitch.
                prop.SummerTimeSwitch = (int)valObject;
                errCD = eErrDetails.OK;
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:サマータイム有効無効(文字列形式)
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyStringDateSummerTimeType(PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // Rendered from SummerTimeSwitch using the same property type as the load.
                propertyText = m_workDeviceProperty.GetValueToString((int)SADeviceProperty.ePropertyType.DEV_COM_DAT_SUMMER_SWITCH, prop.SummerTimeSwitch);
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Save挙動:サマータイム:設定開始日時
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyDateSummerTimeListIN(PropertyKeyword propertyKeyword
                                                        , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // Exact type check, outside the try. During Save, a mismatch lands in the per-entry
            // catch as ErrUnknown and the row stays empty.
            if (typeof(PropertyKeywordSummerTime) != propertyKeyword.GetType())
            {
                throw new ArgumentException("class type not match. (propertyKeyword)");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                PropertyKeywordSummerTime summerKey =
                                        (PropertyKeywordSummerTime)(object)propertyKeyword;

                // Text is produced only when four conditions hold: the periods array exists, the
                // index is in range, the entry is non-null and its flag is set. Otherwise
                // propertyText is left as passed, which in Save is the reset empty string.
                if (null != prop.SummerTime
                    && summerKey.SeqNo < prop.SummerTime.Length
                    && (null != (object)prop.SummerTime[summerKey.SeqNo])
                    && true == prop.SummerTime[summerKey.SeqNo].m_bSummertime)
                {
                    // Every field is zero-padded: the year to four digits, and month, day, hour
                    // and minute to two. This gives the pattern yyyy/MM/dd HH:mm, built from the
                    // From fields.
                    propertyText = string.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}",
                            (object)prop.SummerTime[summerKey.SeqNo].YearFrom,
                            (object)prop.SummerTime[summerKey.SeqNo].MonthFrom,
                            (object)prop.SummerTime[summerKey.SeqNo].DayFrom,
                            (object)prop.SummerTime[summerKey.SeqNo].HourFrom,
                            (object)prop.SummerTime[summerKey.SeqNo].MinFrom
                        );
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Save挙動:サマータイム:Completion date of the setting
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyDateSummerTimeListOUT(PropertyKeyword propertyKeyword
                                                        , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordSummerTime) != propertyKeyword.GetType())
            {
                throw new ArgumentException("class type not match. (propertyKeyword)");
            }

            try
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                PropertyKeywordSummerTime summerKey =
                                        (PropertyKeywordSummerTime)(object)propertyKeyword;

                // Same four conditions as the start row, so a period's start and end rows are
                // either both filled or both empty.
                if (null != prop.SummerTime
                    && summerKey.SeqNo < prop.SummerTime.Length
                    && (null != (object)prop.SummerTime[summerKey.SeqNo])
                    && true == prop.SummerTime[summerKey.SeqNo].m_bSummertime)
                {
                    // Same pattern as the start row, built from the To fields.
                    propertyText = string.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}",
                            (object)prop.SummerTime[summerKey.SeqNo].YearTo,
                            (object)prop.SummerTime[summerKey.SeqNo].MonthTo,
                            (object)prop.SummerTime[summerKey.SeqNo].DayTo,
                            (object)prop.SummerTime[summerKey.SeqNo].HourTo,
                            (object)prop.SummerTime[summerKey.SeqNo].MinTo
                        );
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:管理者メニュー管理者:ユーザーＩＤ
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyNewAdministratorUserName(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The name is validated with CheckRegistUserName(strValue, false). A rejected name
            // returns ErrFormatUserName and AdminUserAcct keeps its previous name. The
            // administrator rows have no no-change shortcut.
            if (false ==
                SharedInstance.ChkParam.CheckRegistUserName(strValue, false))
            {
                return eErrDetails.ErrFormatUserName;
            }
            else
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;
                // There is no try block here. A null AdminUserAcct throws to Load's per-line catch
                // and is recorded as ErrUnknown.
                prop.AdminUserAcct.UserName = strValue;
            }

            return eErrDetails.OK;
        }

        /// <summary>
        /// Save挙動:管理者:ユーザーＩＤ
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyNewAdministratorUserName(PropertyKeyword propertyKeyword
                                                            , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            PropRecorder prop = (PropRecorder)(object)deviceProperty;

            // The stored name is written as is.
            propertyText = prop.AdminUserAcct.UserName;
        }

        /// <summary>
        /// Administrator password loader. A value rejected by CheckRegistPassword returns
        /// ErrFormatPassword and leaves the stored password unchanged; an accepted value replaces
        /// it. As with the user ID, nothing catches exceptions here.
        /// </summary>
        protected eErrDetails LoadPropertyNewAdministratorPassword(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (false ==
                SharedInstance.ChkParam.CheckRegistPassword(strValue))
            {
                return eErrDetails.ErrFormatPassword;
            }
            else
            {
                PropRecorder prop = (PropRecorder)(object)deviceProperty;
                prop.AdminUserAcct.Password = strValue;
            }

            return eErrDetails.OK;
        }

        /// <summary>
        /// Writes the stored administrator password text into the file unchanged. Save then applies
        /// only quote doubling, bracket marking and AdjustDataTextForCSV.
        /// </summary>
        protected void SavePropertyNewAdministratorPassword(PropertyKeyword propertyKeyword
                                                            , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            PropRecorder prop = (PropRecorder)(object)deviceProperty;

            propertyText = prop.AdminUserAcct.Password;
        }

        // ---ユーザー登録(User setting) - StartAccount, Password, AccessLevel

        /// <summary>
        /// Load挙動:ユーザー{0}:ユーザーID
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyUserRegistUserName(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {

            // This default is returned if the try throws. In that case the slot is left unchanged
            // and the caller sees the enum's zero value.
            eErrDetails errCD = default(eErrDetails);

            // No change value.
            if (strValue == SharedInstance.WordingCtrl.GetWord(10000003)) // [-]: No change
            {
                // Checked before the null guards, so a no-change value is accepted even with a
                // null keyword or property and leaves the slot untouched.
                return eErrDetails.OK;
            }

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                // Cast inside the try, so a keyword of another type is logged and the default code
                // returned.
                PropertyKeywordRegistUser userKeyword = (PropertyKeywordRegistUser)(object)propertyKeyword;

                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                if (userKeyword.SeqNo >= prop.UserAcc.Length)
                {
                    // Thrown inside the try and caught by this method's own catch. An out-of-range
                    // slot is logged and returns the zero default rather than a format code.
                    throw new ArgumentException("Out of range (userKeyword->SeqNo).");
                }

                if (false == SharedInstance.ChkParam.CheckRegistUserName(strValue, false))
                {
                    // A rejected name clears the slot's m_bUserAccount but keeps the old UserName.
                    // Rows apply in file order, so a valid ID sets the flag and a later rejected
                    // password or level clears it again. For example, a valid ID, a bad password
                    // and a valid level leave the slot flagged false.
                    prop.UserAcc[userKeyword.SeqNo].m_bUserAccount = false;
                    errCD = eErrDetails.ErrFormatUserName;
                }
                else
                {
                    prop.UserAcc[userKeyword.SeqNo].UserName = strValue;
                    // Only a valid user ID sets the flag to true; password and access-level rows
                    // can only clear it.
                    prop.UserAcc[userKeyword.SeqNo].m_bUserAccount = true;
                    errCD = eErrDetails.OK;
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:ユーザー{0}:ユーザーID
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyUserRegistUserName(PropertyKeyword propertyKeyword
                                                        , SADeviceProperty deviceProperty, ref string propertyText)
        {
            // These guards sit outside the try, so from Save they become ErrUnknown and an empty
            // row.
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The keyword must be exactly PropertyKeywordRegistUser; a subclass is rejected here.
            if (typeof(PropertyKeywordRegistUser) != propertyKeyword.GetType())
            {
                throw new ArgumentException("class type not match. (propertyKeyword)");
            }

            try
            {
                PropertyKeywordRegistUser userKeyword = (PropertyKeywordRegistUser)(object)propertyKeyword;

                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // When called from Save, an out-of-range slot never gets here because
                // IsSaveExcludeKeyword drops it first. A direct call writes the no-change word.
                if (userKeyword.SeqNo >= prop.UserAcc.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
                else
                {
                    propertyText = prop.UserAcc[userKeyword.SeqNo].UserName;
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:ユーザー{0}:パスワード
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyUserRegistPassword(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {
            // Same zero default and no-change shortcut as the user ID loader.
            eErrDetails errCD = default(eErrDetails);

            // No change value.
            if (strValue == SharedInstance.WordingCtrl.GetWord(10000003)) // [-]: No change
            {
                return eErrDetails.OK;
            }

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            try
            {
                PropertyKeywordRegistUser userKeyword = (PropertyKeywordRegistUser)(object)propertyKeyword;

                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                if (userKeyword.SeqNo >= prop.UserAcc.Length)
                {
                    // Caught by this method's own catch, as in the user ID loader.
                    throw new ArgumentException("Out of range (userKeyword->SeqNo).");
                }

                if (false == SharedInstance.ChkParam.CheckRegistPassword(strValue))
                {
                    // A rejected password clears the account flag and keeps the old password. An
                    // accepted one is stored but leaves the flag as it was.
                    prop.UserAcc[userKeyword.SeqNo].m_bUserAccount = false;
                    errCD = eErrDetails.ErrFormatPassword;
                }
                else
                {
                    prop.UserAcc[userKeyword.SeqNo].Password = strValue;
                    errCD = eErrDetails.OK;
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:ユーザー{0}:パスワード
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyUserRegistPassword(PropertyKeyword propertyKeyword
                                                        , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordRegistUser) != propertyKeyword.GetType())
            {
                throw new ArgumentException("class type not match. (propertyKeyword)");
            }

            try
            {
                PropertyKeywordRegistUser userKeyword = (PropertyKeywordRegistUser)(object)propertyKeyword;

                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                if (userKeyword.SeqNo >= prop.UserAcc.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
                else
                {
                    // The stored password text is written to the file as is.
                    propertyText = prop.UserAcc[userKeyword.SeqNo].Password;
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }

        /// <summary>
        /// Load挙動:ユーザー{0}:アクセスレベル各項目
        /// </summary>
        /// <param name="strValue">Line item: body</param>
        /// <param name="propertyKeyword">Keyword</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <returns>Result of processing</returns>
        protected eErrDetails LoadPropertyUserRegistAccessLevel(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {
            // No change value.
            if (strValue == SharedInstance.WordingCtrl.GetWord(10000003)) // [-]: No change
            {
                return eErrDetails.OK;
            }

            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // This starts as OK, unlike the other user loaders. Its catch returns
            // ErrFormatUserLevel, so an out-of-range slot or wrong keyword type reaches Load as a
            // value error.
            eErrDetails errCD = eErrDetails.OK;

            try
            {
                PropertyKeywordRegistUser userKeyword = (PropertyKeywordRegistUser)(object)propertyKeyword;

                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                if (userKeyword.SeqNo >= prop.UserAcc.Length)
                {
                    throw new ArgumentException("Out of range (userKeyword->SeqNo).");
                }

                // Case-insensitive comparison against five wording entries, each stored as a byte.
                // The first maps to the super-user kind and the next four to U1 through U4.
                if (0 == string.Compare(strValue, SharedInstance.WordingCtrl.GetWord(11230022), true))
                {
                    prop.UserAcc[userKeyword.SeqNo].AccessLevel = (byte)(int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_S_USER;
                }
                else if (0 == string.Compare(strValue, SharedInstance.WordingCtrl.GetWord(11230023), true))
                {
                    prop.UserAcc[userKeyword.SeqNo].AccessLevel = (byte)(int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U1;
                }
                else if (0 == string.Compare(strValue, SharedInstance.WordingCtrl.GetWord(11230024), true))
                {
                    prop.UserAcc[userKeyword.SeqNo].AccessLevel = (byte)(int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U2;
                }
                else if (0 == string.Compare(strValue, SharedInstance.WordingCtrl.GetWord(11230025), true))
                {
                    prop.UserAcc[userKeyword.SeqNo].AccessLevel = (byte)(int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U3;
                }
                else if (0 == string.Compare(strValue, SharedInstance.WordingCtrl.GetWord(11230026), true))
                {
                    prop.UserAcc[userKeyword.SeqNo].AccessLevel = (byte)(int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U4;
                }
                else
                {
                    // Any other text is a format error. It clears the account flag and leaves the
                    // previous level stored.
                    errCD = eErrDetails.ErrFormatUserLevel;
                    prop.UserAcc[userKeyword.SeqNo].m_bUserAccount = false;
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
                return eErrDetails.ErrFormatUserLevel;
            }

            return errCD;
        }

        /// <summary>
        /// Save挙動:ユーザー{0}:アクセスレベル各項目
        /// </summary>
        /// <param name="propertyKeyword">Property keyword.</param>
        /// <param name="deviceProperty">Device property class.</param>
        /// <param name="propertyText">[out]The text of property.</param>
        protected void SavePropertyUserRegistAccessLevel(PropertyKeyword propertyKeyword
                                                            , SADeviceProperty deviceProperty, ref string propertyText)
        {
            if (null == propertyKeyword)
            {
                throw new ArgumentNullException("propertyKeyword");
            }
            if (null == (object)deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            if (typeof(PropertyKeywordRegistUser) != propertyKeyword.GetType())
            {
                throw new ArgumentException("class type not match. (propertyKeyword)");
            }

            try
            {
                PropertyKeywordRegistUser userKeyword = (PropertyKeywordRegistUser)(object)propertyKeyword;

                PropRecorder prop = (PropRecorder)(object)deviceProperty;

                // As with the other user savers, Save never reaches this branch for an
                // out-of-range slot.
                if (userKeyword.SeqNo >= prop.UserAcc.Length)
                {
                    propertyText = SharedInstance.WordingCtrl.GetWord(10000003);
                }
                else
                {
                    // Maps the stored byte back to the same wording entries Load accepts, so a
                    // saved level loads back to the same constant.
                    switch (prop.UserAcc[userKeyword.SeqNo].AccessLevel)
                    {
                        case (int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U1:
                            propertyText = SharedInstance.WordingCtrl.GetWord(11230023);    // "User 1"
                            break;
                        case (int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U2:
                            propertyText = SharedInstance.WordingCtrl.GetWord(11230024);    // "User 2"
                            break;
                        case (int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U3:
                            propertyText = SharedInstance.WordingCtrl.GetWord(11230025);    // "User 3"
                            break;
                        case (int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_U4:
                            propertyText = SharedInstance.WordingCtrl.GetWord(11230026);    // "User 4"
                            break;
                        case (int)FileDevicePropertyCSV.eSA_CST_SYS_USR_KIND_COMMON.SA_CST_SYS_USER_KIND_S_USER:
                            propertyText = SharedInstance.WordingCtrl.GetWord(11230022);    // "Super User"
                            break;
                        default:
                            // An unrecognised stored level is written as the no-change word. Load
                            // accepts that word as OK without altering the slot.
                            propertyText = SharedInstance.WordingCtrl.GetWord(10000003);    // [-]: No change
                            break;
                    }
                }
            }
            catch (Exception excep)
            {
                WriteAppLog(excep.ToString());
            }
        }
    }
}
