/*
 * Collects machine details once into a shared static array and writes a tab-separated application
 * log that combines them with per-run values and a list of device results. Callers store run
 * values with SetData (start and finish times, the executing PC's address, a data file path and a
 * DeviceInfoBasic array). They may also register a success test and an error-text converter before
 * calling Save. The public Save builds the file name from the keyword and the stored start time.
 * The protected Save then calls Init, writes the PC block, the run block, a blank line and a
 * header row, and lists a sorted copy of the devices, ordered by this object's own Compare.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Reflection;
using System.Diagnostics;

using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    // アプリケーションログファイル
    public class AppLogFileCtrl : FileCtrl, System.Collections.IComparer
    {
        // 共通定義
        public enum eCommonLogData : int
        {
            MachineName = 0,                         // マシン名
            ProcessorName,                           // プロセッサ名
            ProcessorCount,                          // プロセッサ数（論理プロセッサ数）
            TotalPhysicalMemory,                     // 物理メモリ（TotalVisibleMemorySize　WMIの戻り値）
            UserDomainName,                          // ユーザードメイン名（ログオン時のユーザー ドメイン名）
            UserName,                                // ユーザー名
            VersionOS,                               // OSバージョン情報
            VersionDotNETFramework,                  // .NET Framework バージョン情報
            VersionAdminConsole,                     // ヘルパーバージョン
            /// <summary>
            /// Max is not logged; it sizes the static array and bounds the header loop in Save, so
            /// a new item must go before it and get a matching header there.
            /// </summary>
            Max                                      // 定義最大数
        }

        // containerのデータタイプ識別子
        public enum eDataTypes : int
        {
            /// <summary>
            /// These numbers only serve as dictionary keys in m_Datas, so their order in the
            /// declaration does not matter.
            /// </summary>
            PCIPAddr = 0,                            // PCのIPアドレス
            DataPathFileName = 3,                    // データ保存パス＋ファイル名
            DtFinish = 2,                            // 終了日時
            DtStart = 1,                             // 開始日時
            DevInfos = 4                             // デバイス情報
        }

        /// <summary>
        /// Stays null until Init runs; Save calls Init before reading it.
        /// </summary>
        public static string[] PcInfo
        {
            get
            {
                return m_commonLogDataArry;
            }
        }

        /// <summary>
        /// Holds at most one value per key; DtStart must hold a DateTime because the public Save
        /// casts it, and DevInfos must hold a DeviceInfoBasic array because the protected Save
        /// casts it.
        /// </summary>
        private Dictionary<eDataTypes, object> m_Datas;
        /// <summary>
        /// When null, Compare skips the success grouping and Save falls back to IsSuccess for the
        /// OK/NG column.
        /// </summary>
        private SystemAdmin.DelegateIsSuccess m_IsSuccess;
        /// <summary>
        /// When null, a failed device's detail column shows its Result in hexadecimal instead.
        /// </summary>
        private SystemAdmin.DelegateChangeErrText m_ChangeErrText;

        // 工場リセット後のログ保存用
        protected static string LogFileForm = "{0:s}_{1:d}{2:d2}{3:d2}_{4:d2}{5:d2}{6:d2}.log";

        //  共通ログデータ
        private static string[] m_commonLogDataArry = null;

        //---------------------------------------------------------------------
        // 初期化
        //---------------------------------------------------------------------
        static public bool Init()
        {
            Boolean bRet = true;

            // The queries run only on the first call; later calls return at once and keep the
            // values gathered then.
            if (null != m_commonLogDataArry)
            {   // すでに初期化されている。
                return bRet;
            }
            // 初期化する
            m_commonLogDataArry = new string[(int)eCommonLogData.Max];

            // マシン名
            try
            {
                // Each item is read in its own try block, so one failing source leaves "--" in its
                // slot and the remaining items are still collected.
                m_commonLogDataArry[(int)eCommonLogData.MachineName] = Environment.MachineName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.MachineName] = "--";
            }

            // プロセッサ名
            try
            {
                // Only the first Win32_Processor instance is used; if the query yields none, the
                // slot stays null.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        ManagementObject mo = (ManagementObject)enumerator.Current;
                        m_commonLogDataArry[(int)eCommonLogData.ProcessorName] = (string)mo["Name"];
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.ProcessorName] = "--";
            }

            // プロセッサ数
            try
            {
                m_commonLogDataArry[(int)eCommonLogData.ProcessorCount] = Environment.ProcessorCount.ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.ProcessorCount] = "--";
            }

            // 物理メモリ
            try
            {
                // Stores TotalVisibleMemorySize from the first operating system instance as the
                // raw number text, with no unit conversion.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM CIM_OperatingSystem");
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        ManagementObject mo = (ManagementObject)enumerator.Current;
                        m_commonLogDataArry[(int)eCommonLogData.TotalPhysicalMemory] = mo["TotalVisibleMemorySize"].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.TotalPhysicalMemory] = "--";
            }

            // ユーザードメイン名
            try
            {
                m_commonLogDataArry[(int)eCommonLogData.UserDomainName] = Environment.UserDomainName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.UserDomainName] = "--";
            }

            // ユーザー名
            try
            {
                m_commonLogDataArry[(int)eCommonLogData.UserName] = Environment.UserName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.UserName] = "--";
            }

            // OSバージョン
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
                {
                    if (enumerator.MoveNext())
                    {
                        ManagementObject mo = (ManagementObject)enumerator.Current;
                        // Produces the Caption, then "SP" with the major and minor service pack
                        // numbers joined by a dot, then the Locale; major 1 and minor 0 give
                        // SP1.0.
                        m_commonLogDataArry[(int)eCommonLogData.VersionOS] = String.Format("{0} SP{1}.{2} {3}",
                            mo["Caption"], mo["ServicePackMajorVersion"], mo["ServicePackMinorVersion"], mo["Locale"]);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.VersionOS] = "--";
            }

            // .NET Framework バージョン
            try
            {
                m_commonLogDataArry[(int)eCommonLogData.VersionDotNETFramework] = Environment.Version.ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.VersionDotNETFramework] = "--";
            }

            // ヘルパーバージョン
            try
            {
                // Reports the version of the assembly that contains this class.
                m_commonLogDataArry[(int)eCommonLogData.VersionAdminConsole] = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                m_commonLogDataArry[(int)eCommonLogData.VersionAdminConsole] = "--";
            }

            // 念の前後空白文字除去
            int maxCnt = m_commonLogDataArry.Length;
            // Null slots, such as a WMI query with no result, are skipped here, so PcInfo can
            // still hold nulls, which Save writes as empty text after the tab.
            for (int i = 0; i < maxCnt; ++i)
            {
                string strTemp = m_commonLogDataArry[i];
                if (false == (String.IsNullOrEmpty(strTemp)))
                {
                    m_commonLogDataArry[i] = strTemp.Trim();
                }
            }

            // Returns true in every case, even when items fell back to "--".
            return true;
        }


        //---------------------------------------------------------------------
        // IComparerメソッド
        //---------------------------------------------------------------------
        virtual public int Compare(object item1, object item2)
        {
            Boolean bGroup2 = true;
            int nRet = 0;

            try
            {
                // Null items, or items whose cast to DeviceInfoBasic fails inside the try, compare
                // as equal (0).
                if ((null != item1) && (null != item2))
                {
                    DeviceInfoBasic src = (DeviceInfoBasic)item1;
                    DeviceInfoBasic dst = (DeviceInfoBasic)item2;
                    Boolean isSrcSucceeded = false;
                    Boolean isDstSucceeded = false;
                    // Grouping by success only happens when a success test is registered; without
                    // it the order is by IP address alone.
                    if (null != m_IsSuccess)
                    {   // 結果2分グループできる
                        isSrcSucceeded = m_IsSuccess(src.Result);
                        isDstSucceeded = m_IsSuccess(dst.Result);

                        if (isSrcSucceeded != isDstSucceeded)
                        {   // 結果が異なっている
                            int iWk = 1;
                            // With bGroup2 true, a succeeded src against a failed dst returns 1,
                            // and a failed src against a succeeded dst returns -1, so failed
                            // devices sort ahead of succeeded ones.
                            if (bGroup2 != isSrcSucceeded)
                            {
                                iWk *= -1;
                            }
                            nRet = iWk;

                            return nRet;
                        }
                    }
                    // ここまできたら成功失敗どちらかがそろっているか、成功失敗で2分類はできない。IpAddressで比較する
                    UInt32 srcIp = (UInt32)ConvertIp.ToInt(src.IpAddress);
                    // The value from ConvertIp.ToInt goes through HostToNetworkOrder, which
                    // reverses the bytes on a little-endian host, and is then compared as
                    // unsigned, so values with the high bit set order above the others rather than
                    // below.
                    srcIp = (UInt32)System.Net.IPAddress.HostToNetworkOrder((Int32)srcIp);
                    UInt32 dstIp = (UInt32)ConvertIp.ToInt(dst.IpAddress);
                    dstIp = (UInt32)System.Net.IPAddress.HostToNetworkOrder((Int32)dstIp);

                    nRet = srcIp.CompareTo(dstIp);

                    return nRet;
                }
            }
            catch (Exception e)
            {
                // An exception yields 0, so the pair counts as equal and Array.Sort carries on.
                Debug.WriteLine(e.ToString());

                // 例外が発生しても、正常終了で返す
            }

            return nRet;
        }
        //---------------------------------------------------------------------
        // 運用ファイル保存
        //---------------------------------------------------------------------
        // キャッシュに入っているデータを使用して　保存
        public void SetData(eDataTypes dtTyp, object dat)
        {
            // Setting an existing key replaces its value, so each data type holds at most one
            // value.
            if (m_Datas.ContainsKey(dtTyp))
            {    // すでに登録されている
                m_Datas[dtTyp] = dat;

                return;
            }
            // 未登録のため追加
            m_Datas.Add(dtTyp, dat);

            return;
        }

        // グループデリゲートメソッドを設定
        public void SetCheckResultMethod(SystemAdmin.DelegateIsSuccess isSuccess)
        {
            // Replacing or clearing this delegate changes both the sort order in Compare and the
            // OK/NG column for later saves.
            m_IsSuccess = isSuccess;

            return;
        }

        // 単語取得デリゲートメソッドを設定
        public void SetChangeErrTextMethod(SystemAdmin.DelegateChangeErrText changeErrText)
        {
            // Takes a device Result and returns the text written in the detail column of failed
            // devices.
            m_ChangeErrText = changeErrText;

            return;
        }

        //---------------------------------------------------------------------
        // アプリケーションログ保存
        //---------------------------------------------------------------------
        // 保存
        public bool Save(eLogFormat fmt, String strKeyword, String strLogPath)
        {
            Boolean bRet = true;

            // A missing directory is created first; an IOException there is ignored so the file
            // open later decides, while any other failure returns false without writing.
            if (false == Directory.Exists(strLogPath))
            {   //　存在しない
                try
                {
                    Directory.CreateDirectory(strLogPath);

                }
                catch (IOException) { }
                catch (Exception) { return false; }
            }

            DateTime? dtWk;
            dtWk = null;
            // Without a stored start time, CreateLogFileName uses the current time for the name.
            if (true == m_Datas.ContainsKey(eDataTypes.DtStart))
            {
                dtWk = (DateTime)m_Datas[eDataTypes.DtStart];
            }

            String strFileName = Path.Combine(strLogPath, CreateLogFileName(strKeyword, dtWk));

            // fmt is handed on unchanged to the protected overload.
            return Save(fmt, strFileName);
        }

        //---------------------------------------------------------------------
        // 書き込み処理
        //---------------------------------------------------------------------
        // 1行のテキスト出力
        protected bool FileWriteLine(StreamWriter logFile, String strText)
        {
            // Failure is reported only through the return value; Save does not check it, so one
            // failed line does not stop the rest of the file.
            if (null == logFile)
            {
                return false;
            }

            try
            {
                logFile.WriteLine(strText);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        //---------------------------------------------------------------------
        // ソート処理
        //---------------------------------------------------------------------
        //ソート
        protected void SortDeviceInfos(DeviceInfoBasic[] devInfos)
        {
            // Sorts in place with this object as the IComparer, so the order depends on the
            // delegate set by SetCheckResultMethod at sort time.
            Array.Sort(devInfos, this);

            return;
        }

        // ログフォーマット用
        public enum eLogFormat : int
        {
            Standard = 0,
            Extra1 = 1,
            Extra2 = 2,
            Extra3 = 3
        }

        // アプリケーションログフォーマット用識別子、単語辞書とキーが合っています。
        protected enum eWordIDs : int
        {
            /// <summary>
            /// These numbers are keys handed to SharedInstance.WordingCtrl.GetWord, which supplies
            /// the header and result text.
            /// </summary>
            DataResultNG = 30000118,               // [失敗]
            DataResultOK = 30000117,               // [成功]
            HdrAdminConsoleVersion = 30000138,     // [ヘルパーバージョン]
            HdrDotNetFrameworkVersion = 30000137,  // [.NET Frameworkバージョン]
            HdrOSVersion = 30000136,               // [OSバージョン]
            HdrUserName = 30000135,                // [ログオンユーザー]   / ユーザー名
            HdrDomainName = 30000134,              // [ユーザードメイン名] / ユーザードメイン名（ログオン時のユーザー ドメイン名）
            HdrTotalPhysicalMemory = 30000133,     // [物理メモリ]         / TotalVisibleMemorySize
            HdrCPUCount = 30000132,                // [プロセッサ数]
            HdrCPUName = 30000131,                 // [プロセッサ名]       / CPU名
            HdrMachineName = 30000130,             // [マシン名]
            HdrErrDetail = 10215002,               // [詳細コード]         / 詳細
            HdrSerialNo = 30000116,                // [シリアルNO]
            HdrPreVersion = 30000139,              // [旧ソフトウェアバージョン]
            HdrVersion = 30000125,                 // [ソフトウェアバージョン]
            HdrMacAddr = 30000124,                 // [MACアドレス]
            HdrIPv4Addr = 10230003,                // [IPv4アドレス]
            HdrModelName = 30000122,               // [型番]
            HdrResult = 30000128,                  // [結果]
            HdrDateTimeFinish = 30000127,          // [最終日時]           / 終了時刻
            HdrDateTimeStart = 30000126,           // [開始日時]           / 開始時刻
            HdrFileName = 20200052,                // [ファイル名]
            HdrExecuteIPAddr = 30000129,           // [実行IP]             / 実行端末のIPアドレス
            Dummy = 0
        }

        //===== ファイル名作成・書き込み
        public AppLogFileCtrl()
        {
            // The dictionary must exist before SetData or Save, which both use it without a null
            // check.
            m_Datas = new Dictionary<eDataTypes, object>();
        }

        // ログファイル名 "{キーワード}_{yyyyMMdd}_{HHmmss}.log" (時刻の指定がなければ現在時刻)
        public static string CreateLogFileName(string strKeyword, DateTime? dt)
        {
            // The format pads month, day, hour, minute and second to two digits and leaves the
            // year unpadded, so month 4, day 3 gives 0403 and 9:05:07 gives 090507; the keyword is
            // inserted as given.
            DateTime dtWk = dt ?? DateTime.Now;

            return string.Format(LogFileForm, strKeyword, dtWk.Year, dtWk.Month, dtWk.Day, dtWk.Hour, dtWk.Minute, dtWk.Second);
        }

        // 保存(PC情報、続いて成功したものから順にIPアドレス順のデバイス情報)
        protected virtual bool Save(eLogFormat fmt, String strFileName)
        {
            // Fills PcInfo if no earlier call did, so the PC block below can read it.
            Init();

            try
            {
                // Opening with append false overwrites an existing file of the same name;
                // Encoding.Unicode writes UTF-16 little-endian text with a byte order mark.
                using (StreamWriter logFile = new StreamWriter(strFileName, false, Encoding.Unicode))
                {
                    // PC情報
                    eWordIDs[] pcHeaders = {
                        eWordIDs.HdrMachineName, eWordIDs.HdrCPUName, eWordIDs.HdrCPUCount,
                        eWordIDs.HdrTotalPhysicalMemory, eWordIDs.HdrDomainName, eWordIDs.HdrUserName,
                        eWordIDs.HdrOSVersion, eWordIDs.HdrDotNetFrameworkVersion, eWordIDs.HdrAdminConsoleVersion };
                    // pcHeaders must list headers in eCommonLogData order; the loop runs Max
                    // times, pairing each header with the matching PcInfo slot, and a header list
                    // shorter than Max throws into the catch below so the save returns false.
                    for (int i = 0; i < (int)eCommonLogData.Max; i++)
                    {
                        FileWriteLine(logFile, GetWord(pcHeaders[i]) + "\t" + PcInfo[i]);
                    }

                    // 実行情報
                    FileWriteLine(logFile, GetWord(eWordIDs.HdrExecuteIPAddr) + "\t" + GetDataText(eDataTypes.PCIPAddr));
                    // A run value with nothing stored still produces its header followed by a tab
                    // and empty text.
                    FileWriteLine(logFile, GetWord(eWordIDs.HdrDateTimeStart) + "\t" + GetDataText(eDataTypes.DtStart));
                    FileWriteLine(logFile, GetWord(eWordIDs.HdrDateTimeFinish) + "\t" + GetDataText(eDataTypes.DtFinish));
                    FileWriteLine(logFile, GetWord(eWordIDs.HdrFileName) + "\t" + GetDataText(eDataTypes.DataPathFileName));
                    FileWriteLine(logFile, string.Empty);

                    // デバイス情報
                    FileWriteLine(logFile, string.Join("\t", new string[] {
                        GetWord(eWordIDs.HdrModelName), GetWord(eWordIDs.HdrIPv4Addr), GetWord(eWordIDs.HdrMacAddr),
                        GetWord(eWordIDs.HdrVersion), GetWord(eWordIDs.HdrSerialNo), GetWord(eWordIDs.HdrResult),
                        GetWord(eWordIDs.HdrErrDetail) }));

                    object devs;
                    // Without a DevInfos entry only the device header row is written.
                    if (m_Datas.TryGetValue(eDataTypes.DevInfos, out devs) && null != devs)
                    {
                        // Sorting a clone leaves the array stored through SetData in its original
                        // order.
                        DeviceInfoBasic[] devInfos = (DeviceInfoBasic[])((DeviceInfoBasic[])devs).Clone();
                        SortDeviceInfos(devInfos);
                        foreach (DeviceInfoBasic dev in devInfos)
                        {
                            // The registered test decides OK or NG; without one the IsSuccess
                            // fallback is used, while the sort then orders by IP address only.
                            bool isSucceeded = (null != m_IsSuccess) ? m_IsSuccess(dev.Result) : IsSuccess(dev.Result);
                            string strDetail = string.Empty;
                            if (!isSucceeded)
                            {
                                // The fallback prints Result as eight upper-case hex digits, so
                                // 255 becomes 0x000000FF.
                                strDetail = (null != m_ChangeErrText) ? m_ChangeErrText(dev.Result) : string.Format("0x{0:X8}", dev.Result);
                            }
                            // A null IP or MAC becomes an empty column; a MAC prints as
                            // hyphen-separated hex pairs through BitConverter.ToString.
                            FileWriteLine(logFile, string.Join("\t", new string[] {
                                dev.ModelName,
                                (null != dev.IpAddress) ? dev.IpAddress.ToString() : string.Empty,
                                (null != dev.MacAddr) ? BitConverter.ToString(dev.MacAddr) : string.Empty,
                                dev.Version, dev.SerialNo,
                                GetWord(isSucceeded ? eWordIDs.DataResultOK : eWordIDs.DataResultNG),
                                strDetail }));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while opening or writing is passed to WriteAppLog and reported as
                // false.
                WriteAppLog(e.ToString());
                return false;
            }

            return true;
        }

        private static string GetWord(eWordIDs id)
        {
            // Casts the word ID to int and asks SharedInstance.WordingCtrl for its text.
            return SharedInstance.WordingCtrl.GetWord((int)id);
        }

        private string GetDataText(eDataTypes dtTyp)
        {
            object dat;
            if (!m_Datas.TryGetValue(dtTyp, out dat) || null == dat)
            {
                return string.Empty;
            }
            if (dat is DateTime)
            {
                // The slash in this custom format is the culture's date separator, so the output
                // can differ from "/" under some cultures.
                return ((DateTime)dat).ToString("yyyy/MM/dd HH:mm:ss");
            }
            // Any other stored value, such as the IP address or path, is written through its
            // ToString.
            return dat.ToString();
        }
    }
}
