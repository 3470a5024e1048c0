using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    // アプリケーションログファイル(ファイル名作成・書き込み)
    public partial class AppLogFileCtrl
    {
        public AppLogFileCtrl()
        {
            m_Datas = new Dictionary<eDataTypes, object>();
        }

        // ログファイル名 "{キーワード}_{yyyyMMdd}_{HHmmss}.log" (時刻の指定がなければ現在時刻)
        public static string CreateLogFileName(string strKeyword, DateTime? dt)
        {
            DateTime dtWk = dt ?? DateTime.Now;

            return string.Format(LogFileForm, strKeyword, dtWk.Year, dtWk.Month, dtWk.Day, dtWk.Hour, dtWk.Minute, dtWk.Second);
        }

        // 保存(PC情報、続いて成功したものから順にIPアドレス順のデバイス情報)
        protected virtual bool Save(eLogFormat fmt, String strFileName)
        {
            Init();

            try
            {
                using (StreamWriter logFile = new StreamWriter(strFileName, false, Encoding.Unicode))
                {
                    // PC情報
                    eWordIDs[] pcHeaders = {
                        eWordIDs.HdrMachineName, eWordIDs.HdrCPUName, eWordIDs.HdrCPUCount,
                        eWordIDs.HdrTotalPhysicalMemory, eWordIDs.HdrDomainName, eWordIDs.HdrUserName,
                        eWordIDs.HdrOSVersion, eWordIDs.HdrDotNetFrameworkVersion, eWordIDs.HdrAdminConsoleVersion };
                    for (int i = 0; i < (int)eCommonLogData.Max; i++)
                    {
                        FileWriteLine(logFile, GetWord(pcHeaders[i]) + "\t" + PcInfo[i]);
                    }

                    // 実行情報
                    FileWriteLine(logFile, GetWord(eWordIDs.HdrExecuteIPAddr) + "\t" + GetDataText(eDataTypes.PCIPAddr));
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
                    if (m_Datas.TryGetValue(eDataTypes.DevInfos, out devs) && null != devs)
                    {
                        DeviceInfoBasic[] devInfos = (DeviceInfoBasic[])((DeviceInfoBasic[])devs).Clone();
                        SortDeviceInfos(devInfos);
                        foreach (DeviceInfoBasic dev in devInfos)
                        {
                            bool isSucceeded = (null != m_IsSuccess) ? m_IsSuccess(dev.Result) : IsSuccess(dev.Result);
                            string strDetail = string.Empty;
                            if (!isSucceeded)
                            {
                                strDetail = (null != m_ChangeErrText) ? m_ChangeErrText(dev.Result) : string.Format("0x{0:X8}", dev.Result);
                            }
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
                WriteAppLog(e.ToString());
                return false;
            }

            return true;
        }

        private static string GetWord(eWordIDs id)
        {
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
                return ((DateTime)dat).ToString("yyyy/MM/dd HH:mm:ss");
            }
            return dat.ToString();
        }
    }
}
