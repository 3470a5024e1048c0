/*
 * Saves, reloads and archives the Step3 recording settings as a tab-separated Unicode text file
 * under the Datas folder. It also holds the arithmetic that turns per-camera image sizes or
 * bitrates, daily recording hours and retention days into a required disk capacity, or a capacity
 * back into a day count. prvtOutputRecInfo writes a header line and one data line from the object
 * given to Step3Load. pubGetRecInfoFromFile reads that layout back, checking only the first header
 * cell, and MoveCompFile moves the file into a Stored subfolder. The calculation helpers share the
 * caminfo array, the recinfo record and the _SettingCamNum bound, and they return their results
 * through ref parameters.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.CompilerServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {
        /// <summary>
        /// Builds the control in a fixed order: designer components, the camera resolution array,
        /// control setup and wording, the lock event, item defaults, event handlers, default
        /// values, and finally the XML file creation step.
        /// </summary>
        public Step3Ctrl()
        {
            // Creates the designer controls, which every later setup call in this constructor
            // works on.
            InitializeComponent();

            // Gives the working parameter set room for 64 per-camera resolution values, matching
            // the 64-entry loops used when the file is written and read.
            stStep3SelectParam._CamResolution = new int[64];

            pSetControl();
            //ウィジットの名前を設定
            pSetControlWordProperty();
            // Created in the signalled state, so the first wait on this AutoResetEvent passes at
            // once. Each successful wait then resets it until the next Set call.
            lockEvent = new System.Threading.AutoResetEvent(true);

            // Runs after the lock event exists and before the handlers are attached, so item
            // initialisation cannot trigger a handler.
            prvtInitiItemSetting();

            // Handlers are attached before the default values are applied, so the default
            // assignments in pSetDefaultInfo run with the handlers already in place.
            pSetEventHandler();

            pSetDefaultInfo();

            //recinfo_xmlファイル作成
            pXmlFileCreate();
        }

        /// <summary>
        /// Step3画面情報の設定
        /// </summary>
        public void Step3Load(Step3SelectParam listRecInfo)
        {
            // Keeps a reference to the caller's parameter set. prvtOutputRecInfo writes whatever
            // this field holds, so Step3Load must be called with the values to save before any
            // output is made.
            m_listRecInfo = listRecInfo;
        }

        #region 【Step3情報出力】

        /// <summary>
        /// 再度前へ戻った場合は、ファイルにStep3の設定情報を出力する
        /// </summary>
        /// <returns></returns>
        public bool pubOutputRecInfoComponent()
        {
            // Returns false only when prvtOutputRecInfo reports a failure. An exception that
            // escapes it is logged here and still ends in true.
            try
            {
                if (!prvtOutputRecInfo())
                {
                    return false;
                }
             }
             catch (Exception ex)
             {
                 Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
             }
            return true;
        }

        /// <summary>
        /// RecInfoファイルのヘッダーを出力する
        /// </summary>
        /// <param name="writer"></param>
        private void prvtOutputHeaderOfRecInfo(StreamWriter writer)
        {
            //初期フラグ
            writer.Write(SharedInstance.WordingCtrl.GetWord(1567) + m_Delimiter);            
            //映像保存日数
            writer.Write(SharedInstance.WordingCtrl.GetWord(1568) + m_Delimiter);
            //撮り逃し優先度
            writer.Write(SharedInstance.WordingCtrl.GetWord(1569) + m_Delimiter);
            //映像画質(品位)
            writer.Write(SharedInstance.WordingCtrl.GetWord(1570) + m_Delimiter);
            //録画のレート(最大コマ数)
            writer.Write(SharedInstance.WordingCtrl.GetWord(1571) + m_Delimiter);
            //録画モード
            writer.Write(SharedInstance.WordingCtrl.GetWord(1572) + m_Delimiter);
            //スケジュール録画設定時間　開始時( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1573) + m_Delimiter);
            //スケジュール録画設定時間　開始分( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1574) + m_Delimiter);
            //スケジュール録画設定時間　終了時( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1575) + m_Delimiter);
            //スケジュール録画設定時間　終了分( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1576) + m_Delimiter);
            //スケジュール録画設定時間　開始時( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1577) + m_Delimiter);
            //スケジュール録画設定時間　開始分( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1578) + m_Delimiter);
            //スケジュール録画設定時間　終了時( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1579) + m_Delimiter);
            //スケジュール録画設定時間　終了分( )
            writer.Write(SharedInstance.WordingCtrl.GetWord(1580) + m_Delimiter);
            //モーション録画前後に録画する時間
            writer.Write(SharedInstance.WordingCtrl.GetWord(1581) + m_Delimiter);
            //モーション録画前後に録画する時間
            writer.Write(SharedInstance.WordingCtrl.GetWord(1582) + m_Delimiter);
            //画質
            writer.Write(SharedInstance.WordingCtrl.GetWord(1596) + m_Delimiter);
            //CAM1～16画質
            writer.Write(SharedInstance.WordingCtrl.GetWord(1597) + m_Delimiter);
            // These repeated calls write further per-camera column labels. Each label is followed
            // by the delimiter, except the last one, which ends the header line.
            writer.Write(SharedInstance.WordingCtrl.GetWord(1598) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1599) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1600) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1601) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1602) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1603) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1604) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1605) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1606) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1607) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1608) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1609) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1610) + m_Delimiter);
            writer.Write(SharedInstance.WordingCtrl.GetWord(1611) + m_Delimiter);
            writer.WriteLine(SharedInstance.WordingCtrl.GetWord(1612));
        }

        /// <summary>
        /// RecInfoファイルを出力する
        /// </summary>
        /// <returns></returns>
        private bool prvtOutputRecInfo()
        {
            // Writes the whole file again on every call. The path is built from the relative Datas
            // folder, so it resolves against the process working directory.
            string strFileName = null;
            Step3SelectParam objRecInfo;
            System.IO.StreamWriter writer = null;

            try
            {
                strFileName = m_outDir + m_recinfoFile;
                objRecInfo = m_listRecInfo;

                // The false append flag truncates any existing file. UTF-16 encoding is used here,
                // and the reader opens the file with the same encoding.
                writer = new System.IO.StreamWriter(strFileName, false, System.Text.Encoding.Unicode);
                prvtOutputHeaderOfRecInfo(writer);

                // The scalar fields go out in the same order the reader parses them, indices 0 to
                // 16. Reordering either side shifts every later column.
                writer.Write(objRecInfo._firstSetflag.ToString() + m_Delimiter);
                writer.Write(objRecInfo._PreservDays.ToString() + m_Delimiter);
                writer.Write(objRecInfo._Priority.ToString() + m_Delimiter);
                writer.Write(objRecInfo._Quarity.ToString() + m_Delimiter);
                writer.Write(objRecInfo._RecordingRate.ToString() + m_Delimiter);
                writer.Write(objRecInfo._RecMode.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecStartHour1.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecStartMinute1.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecEndHour1.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecEndMinute1.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecStartHour2.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecStartMinute2.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecEndHour2.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ScheRecEndMinute2.ToString() + m_Delimiter);
                writer.Write(objRecInfo._VMDPreTime.ToString() + m_Delimiter);
                writer.Write(objRecInfo._VMDPostTime.ToString() + m_Delimiter);
                writer.Write(objRecInfo._ResolutionType.ToString() + m_Delimiter);
                // Writes the 64 camera resolutions as columns 17 to 80. Each value keeps its
                // trailing tab and no newline follows, so the data line ends with a delimiter.
                // Splitting that line yields an empty 82nd element, which the reader ignores.
                for (int i = 0; i < 64; i++)
                {
                    writer.Write(objRecInfo._CamResolution[i].ToString() + m_Delimiter);
                }
            }
            catch(Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            finally
            {
                // The writer is closed in finally, so the file handle is released even when a
                // write throws and the catch returns false.
                if (null != writer)
                {
                    writer.Close();
                }
            }           
            // A caught write failure returns false from the catch, so callers can tell whether
            // the file was written.
            return true;
        }

        #endregion
        
        #region 【Step3の設定ファイル存在チェック、取得】

        /// <summary>
        /// Step3ファイルの存在チェック
        /// </summary>            
        /// <returns></returns>
        public bool pubCheckRecInfoComponentFiles()
        {
            // Only checks whether the file exists. It does not open the file or check its
            // contents.
            string strFileName = null;

            try
            {
                strFileName = m_outDir + m_recinfoFile;

                // A missing file returns false. If building the path or the existence check
                // throws, the exception is logged and the method falls through to true.
                if (!System.IO.File.Exists(strFileName))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// Step3情報ファイルから設定情報を取得し、return用の構造体に格納する
        /// </summary>
        /// <returns></returns>
        public Step3SelectParam pubGetRecInfoFromFile(ref int errType, ref bool bSetflag)
        {

            // Reads the saved settings back. The result is signalled three ways: errType reports
            // why reading stopped, bSetflag carries the saved first-setting flag, and the returned
            // object holds whatever was parsed.
            string fileName = null;
            Step3SelectParam stSelectParam = new Step3SelectParam();
            System.IO.StreamReader sr = null;

            // errType starts at 0 and stays 0 on a successful read. It also stays 0 when parsing
            // throws, so callers must also check bSetflag.
            errType = 0;
            // Allocated before the existence check, so even the missing-file result has a 64-entry
            // array to fill with -1.
            stSelectParam._CamResolution = new int[64];

            try
            {
                fileName = m_outDir + m_recinfoFile;

                if (!System.IO.File.Exists(fileName))
                {
                    // A missing file is reported with the code INT_ERRORCODE_INPUTBITRATEERROR.
                    // Every field is set to -1 so callers can tell it apart from a read that
                    // produced real values.
                    errType = INT_ERRORCODE_INPUTBITRATEERROR;

                    stSelectParam._firstSetflag = false;
                    stSelectParam._PreservDays = -1;
                    stSelectParam._Priority = -1;
                    stSelectParam._Quarity = -1;
                    stSelectParam._RecordingRate = -1;
                    stSelectParam._RecMode = -1;
                    stSelectParam._ScheRecStartHour1 = -1;
                    stSelectParam._ScheRecStartMinute1 = -1;
                    stSelectParam._ScheRecEndHour1 = -1;
                    stSelectParam._ScheRecEndMinute1 = -1;
                    stSelectParam._ScheRecStartHour2 = -1;
                    stSelectParam._ScheRecStartMinute2 = -1;
                    stSelectParam._ScheRecEndHour2 = -1;
                    stSelectParam._ScheRecEndMinute2 = -1;
                    stSelectParam._VMDPreTime = -1;
                    stSelectParam._VMDPostTime = -1;
                    stSelectParam._ResolutionType = -1;
                    for ( int i = 0 ; i < 64 ; i ++ )
                    {
                        stSelectParam._CamResolution[i]= -1;
                    }
                    bSetflag = false;

                    return stSelectParam;
                }

                // Opened as UTF-16 to match the encoding used by prvtOutputRecInfo.
                sr = new System.IO.StreamReader(fileName, System.Text.Encoding.Unicode);
                string str = sr.ReadLine();
                int lineCount = 0;
                string[] element;
                while (str != null)
                {
                    element = str.Split(m_Delimiter);
                    if (lineCount == 0)
                    {
                        // Only the first header cell is compared, against the same wording entry
                        // prvtOutputRecInfo writes first. A header written under a different
                        // wording language fails this test.
                        string header = SharedInstance.WordingCtrl.GetWord(1567);
                        if (!header.Equals(element[0]))
                        {
                            // On a header mismatch, reading stops with error code 16. The object
                            // is returned with its default field values and a zeroed resolution
                            // array.
                            errType = 16;                            
                            bSetflag = false;
                            return stSelectParam;
                        }
                        str = sr.ReadLine();
                        lineCount++;
                    }
                    else
                    {
                        // bool.Parse accepts the True or False text that ToString produced on
                        // output. Any other text throws, which is caught below.
                        stSelectParam._firstSetflag = bool.Parse(element[0]);

                        stSelectParam._PreservDays = int.Parse(element[1]);
                        stSelectParam._Priority = int.Parse(element[2]);
                        stSelectParam._Quarity = int.Parse(element[3]);                        
                        stSelectParam._RecordingRate = int.Parse(element[4]);
                        stSelectParam._RecMode = int.Parse(element[5]);

                        stSelectParam._ScheRecStartHour1 = int.Parse(element[6]);
                        stSelectParam._ScheRecStartMinute1 = int.Parse(element[7]);
                        stSelectParam._ScheRecEndHour1 = int.Parse(element[8]);
                        stSelectParam._ScheRecEndMinute1 = int.Parse(element[9]);

                        stSelectParam._ScheRecStartHour2 = int.Parse(element[10]);
                        stSelectParam._ScheRecStartMinute2 = int.Parse(element[11]);
                        stSelectParam._ScheRecEndHour2 = int.Parse(element[12]);
                        stSelectParam._ScheRecEndMinute2 = int.Parse(element[13]);

                        stSelectParam._VMDPreTime = int.Parse(element[14]);
                        stSelectParam._VMDPostTime = int.Parse(element[15]);

                        stSelectParam._ResolutionType = int.Parse(element[16]);
                        int cnt;
                        int line;
                        // Camera values start at column 17, right after the 17 scalar fields. A
                        // row with fewer than 81 columns throws IndexOutOfRangeException on the
                        // first missing column.
                        for ( cnt = 0, line = 17 ; cnt < 64 ; cnt ++, line++ )
                        {
                            stSelectParam._CamResolution[cnt] = int.Parse(element[line]);
                        }
                        str = sr.ReadLine();
                        lineCount++;
                    }
                }
                // Only reached when every line parsed. bSetflag then mirrors the saved flag, so a
                // file holding only a header yields the default value false.
                bSetflag = stSelectParam._firstSetflag;
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                // After a parse or I/O failure, the returned object keeps any fields parsed before
                // the failing column, and the rest stay at their defaults. bSetflag false is the
                // only sign of the failure.
                bSetflag = false;
            }
            finally
            {
                if (null != sr)
                {
                    sr.Close();
                }
            }
            return stSelectParam;
        }

        #endregion

        #region 【一時ファイルの格納処理】

        /// <summary>
        /// 中間ファイルの格納
        /// </summary>
        /// <returns></returns>
        public bool MoveCompFile()
        {
            // Retries the move until prvtMoveCompFile succeeds. When every attempt fails, the
            // counter check ends the loop after the twelfth call, once lRetry_Count has reached
            // 11.
            bool moveFlag = false;
            int lRetry_Count = 0;
            string strFileName = null;
            System.IO.FileInfo file = null;

            try
            {
                strFileName = m_outDir + m_recinfoFile;
                file = new System.IO.FileInfo(strFileName);

                while (!moveFlag)
                {
                    // The FileInfo is created once outside the loop, so every attempt works from
                    // the same object.
                    moveFlag = prvtMoveCompFile(file); //成功すればtrueが返ってくる。		

                    //リトライ処理
                    //10回リトライしたら終了（リトライの根拠は無い）
                    if (lRetry_Count > 10)
                        break;

                    lRetry_Count++;
                }
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
            // True is returned whether or not any attempt succeeded. Only an exception thrown
            // outside prvtMoveCompFile leads to false.
            return true;
        }

        /// <summary>
        ///  一時ファイルの格納、実処理
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        private bool prvtMoveCompFile(System.IO.FileInfo fileInfo)
        {
            string strDir = null;

            try
            {
                // The target is the Stored subfolder inside Datas. It is created on first use, so
                // the move does not depend on it existing beforehand.
                strDir = m_outDir + m_storedDir;

                if (!System.IO.Directory.Exists(strDir))
                {
                    System.IO.Directory.CreateDirectory(strDir);
                }

                // An older archived copy is deleted first because FileInfo.MoveTo does not
                // overwrite an existing destination file and would throw.
                if (System.IO.File.Exists(strDir + fileInfo.Name))
                {
                    System.IO.File.Delete(strDir + fileInfo.Name);
                }

                if (System.IO.File.Exists(fileInfo.Name))
                    return true;

                // On success, the FileInfo object then points at the new location inside the
                // Stored folder.
                fileInfo.MoveTo(strDir + fileInfo.Name);
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
            return true;
        }

        #endregion

        #region 【計算処理】

        #region 【必要HDD容量の計算処理】
        /// <summary>
        /// 必要HDD容量算出（Jpegのみ、モーションのみ、Jpeg＋モーション）
        /// </summary>
        /// <param name="ltotalImageSize">カメラ映像容量計</param>
        /// <param name="lRecordingRate">録画レート</param>
        /// <param name="dRecordingTime">モードによる録画時間(0<x<=24)</param>
        /// <param name="lPreservDays">映像保存日数</param>
        /// <param name="controlvalue">換算値</param>
        /// <param name="lNeedHDDCapacity">必要HDD容量</param>
        /// <returns></returns>
        private bool pCalculationNeedHDDCapacityFromJPEG(double ltotalImageSize, double lRecordingRate, double dRecordingTime, int lPreservDays, double controlvalue, ref double lNeedHDDCapacity)
        {
            // Computes size times rate times 3600 times the daily hours times the days, then
            // divides by controlvalue times one million. For example, 100, 10, 24 hours, 7 days
            // and a controlvalue of 1 give 604,800,000 / 1,000,000 = 604.8.
            double tmpdouble1 = 0;
            double tmpdouble2 = 0;
            
            try
            {
                lNeedHDDCapacity = 0;

                tmpdouble1 = ltotalImageSize * lRecordingRate * (60 * 60) * dRecordingTime * lPreservDays;

                tmpdouble2 = controlvalue * 1000 * 1000;

                // Double division does not throw. A zero controlvalue gives Infinity or NaN
                // instead of reaching the catch, so the false return is not a guard against that
                // case.
                lNeedHDDCapacity = tmpdouble1 / tmpdouble2;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Step3CtrlCalculation.pCalculationNeedHDDCapacityFromJPEG：例外");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 必要HDD容量算出：Mpegモード
        /// </summary>
        /// <param name="dtotalbitrate">カメラビットレート計</param>
        /// <param name="lRecordingTime">モードによる録画時間(0<x<=24)</param>
        /// <param name="lPreservDays">映像保存日数</param>
        /// <param name="controlvalue">換算値</param>
        /// <param name="lNeedHDDCapacity">必要HDD容量</param>
        /// <returns></returns>
        private bool pCalculationNeedHDDCapacityFromMPEG(double dtotalbitrate, double lRecordingTime, int lPreservDays, double controlvalue, ref double lNeedHDDCapacity)
        {
            double tmpdouble1 = 0;
            double tmpdouble2 = 0;
            try
            {
                lNeedHDDCapacity = 0;

                // Same shape as the JPEG formula, but without a separate frame-rate factor. For
                // example, a total of 500, 24 hours and 30 days with a controlvalue of 1 give 500
                // × 3600 × 24 × 30 / 1,000,000 = 1296.
                tmpdouble1 = dtotalbitrate * (60 * 60) * lRecordingTime * lPreservDays;

                tmpdouble2 = controlvalue * 1000 * 1000;

                lNeedHDDCapacity = tmpdouble1 / tmpdouble2;

            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Step3CtrlCalculation.pCalculationNeedHDDCapacityFromJPEG：例外");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 必要HDD容量算出：(ImageSize + 入力ビットレート)　
        /// </summary>
        /// <param name="ltotalImageSize">カメラ映像容量計</param>
        /// <param name="dtotalbitrate">入力ビットレート計</param>
        /// <param name="lRecordingTime">モードによる録画時間(0<x<=24)</param>
        /// <param name="lPreservDays">映像保存日数</param>
        /// <param name="controlvalue">換算値</param>
        /// <param name="lNeedHDDCapacity">必要HDD容量</param>
        /// <returns></returns>
        private bool pCalculationNeedHDDCapacityCommon(double ltotalImageSize, double dtotalbitrate, double lRecordingTime, int lPreservDays, double controlvalue, ref double lNeedHDDCapacity)
        {
            double tmpdouble1 = 0;
            double tmpdouble2 = 0;
            try
            {
                lNeedHDDCapacity = 0;

                // Adds the image total and the bitrate total before scaling, so mixed setups are
                // charged for both streams over the same daily hours and days.
                tmpdouble1 = (ltotalImageSize + dtotalbitrate) * (60 * 60) * lRecordingTime * lPreservDays;

                tmpdouble2 = controlvalue * 1000 * 1000;

                lNeedHDDCapacity = tmpdouble1 / tmpdouble2;
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Step3CtrlCalculation.pCalculationNeedHDDCapacityCommon：例外");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }

            return true;
        }

        #endregion

        #region 【映像保存(保存期間)】
        /// <summary>
        /// 映像保存日数算出（Jpegのみ)
        /// </summary>
        /// <param name="lNeedHDDCapacity">必要HDD容量</param>
        /// <param name="ltotalImageSize">カメラ映像容量計</param>
        /// <param name="lRecordingTime">モードによる録画時間(0<x<=24)</param>
        /// <param name="controlvalue">換算値</param>
        /// <param name="lPreservDays">映像保存日数</param>
        /// <returns></returns>
        private bool pCalculationPreservDaysFromJPEG(double lNeedHDDCapacity, double ltotalImageSize, double lRecordingTime, double controlvalue, ref int lPreservDays)
        {
            double tmpdouble1 = 0;
            double tmpdouble2 = 0;
            try
            {
                lPreservDays = 0;

                // Inverts the capacity formula: capacity times controlvalue times one million,
                // divided by the per-day amount. For example, 500 with controlvalue 1 gives
                // 500,000,000. Divided by a total of 1000 at 24 hours (86,400,000), that is 5.79,
                // and the int cast truncates it to 5 days.
                tmpdouble1 = lNeedHDDCapacity * controlvalue * 1000 * 1000;

                tmpdouble2 = ltotalImageSize * (60 * 60) * lRecordingTime;

                // The cast drops the fraction rather than rounding, so a partial day never counts.
                // A zero divisor makes the quotient non-finite before the cast.
                lPreservDays = (int)(tmpdouble1 / tmpdouble2);
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Step3CtrlCalculation.pCalculationPreservDaysFromJPEG：例外");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 映像保存日数算出（Mpegのみ）
        /// </summary>
        /// <param name="lNeedHDDCapacity">必要HDD容量</param>
        /// <param name="ltotalbitrate">カメラビットレート計</param>
        /// <param name="lRecordingTime">モードによる録画時間(0<x<=24)</param>
        /// <param name="controlvalue">換算値</param>
        /// <param name="lPreservDays">映像保存日数</param>
        /// <returns></returns>
        private bool pCalculationPreservDaysFroMPEG(double lNeedHDDCapacity, double ltotalbitrate, double lRecordingTime, double controlvalue, ref int lPreservDays)
        {
            try
            {
                double tmpdouble1 = 0;
                double tmpdouble2 = 0;

                lPreservDays = 0;

                tmpdouble1 = lNeedHDDCapacity * controlvalue * 1000 * 1000;

                // Mirrors the JPEG day count but uses the bitrate total as the per-second amount.
                // The result is again truncated toward zero.
                tmpdouble2 = ltotalbitrate * (60 * 60) * lRecordingTime;

                lPreservDays = (int)(tmpdouble1 / tmpdouble2);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Step3CtrlCalculation.pCalculationPreservDaysFromJPEG：例外");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }            
            return true;
        }

        /// <summary>
        /// 映像保存日数算出（Jpeg＋Mpeg）
        /// </summary>
        /// <param name="lNeedHDDCapacity">必要HDD容量</param>
        /// <param name="ltotalImageSize">カメラ映像容量計</param>
        /// <param name="ltotalbitrate">カメラビットレート計</param>
        /// <param name="lRecordingTime">モードによる録画時間(0<x<=24)</param>
        /// <param name="controlvalue">換算値</param>
        /// <param name="lPreservDays">映像保存日数</param>
        /// <returns></returns>
        private bool pCalculationPreservDaysCommon(double lNeedHDDCapacity, double ltotalImageSize, double ltotalbitrate, double lRecordingTime, double controlvalue, ref int lPreservDays)
        {
            try
            {
                double tmpdouble1 = 0;
                double tmpdouble2 = 0;

                lPreservDays = 0;

                tmpdouble1 = lNeedHDDCapacity * controlvalue * 1000 * 1000;

                // Divides by the combined image and bitrate totals, matching
                // pCalculationNeedHDDCapacityCommon, so the two functions invert each other apart
                // from the truncation.
                tmpdouble2 = (ltotalImageSize + ltotalbitrate) * (60 * 60) * lRecordingTime;

                lPreservDays = (int)(tmpdouble1 / tmpdouble2);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Step3CtrlCalculation.pCalculationPreservDaysCommon：例外");
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                return false;
            }
            return true;
        }
        #endregion

        #region 【モードによる録画時間】
        /// <summary>
        /// 録画モードによる１日あたりの確保すべき時間を算出
        /// </summary>
        /// <param name="lRecMode">録画モード(0:スケジュール録画,1:連続録画,2:モーション録画)</param>
        /// <param name="dScheduleTime">タイマースケジュール録画時間</param>
        /// <param name="dVMDPreTime">VMD前確保録画時間</param>
        /// <param name="dVMDPostTime">VMD後確保録画時間</param>
        /// <returns></returns>
        private bool pCalculationRecordingTimeofday(int lRecMode, double dScheduleTime, double dVMDPreTime, double dVMDPostTime, ref double dRecordingTime)
        {
            // The result starts at 0, so a mode value outside the three cases leaves 0 hours. The
            // method returns true in every case.
            dRecordingTime = 0;
            
            switch(lRecMode)
            {
                //スケジュール録画
                case (int)Common.eENUM_RECORDING_MODE.ENUM_SCHEDULE:
                    dRecordingTime = dScheduleTime;
                    break;

                //連続録画
                case (int)Common.eENUM_RECORDING_MODE.ENUM_CONTINUOUS:
                    // Converts the pre plus post seconds into hours, then scales by D_IMGRR_10IPS
                    // and by 24. For example, pre and post times adding up to 360 seconds give 0.1
                    // × D_IMGRR_10IPS × 24. Anything above 24 is capped, since a day has at most
                    // 24 recording hours.
                    dRecordingTime = ((double)(dVMDPreTime + dVMDPostTime) / (60 * 60)) * D_IMGRR_10IPS * 24;
                    if (dRecordingTime > 24)
                    {
                        dRecordingTime = 24;
                    }
                    break;

                //モーション録画
                case (int)Common.eENUM_RECORDING_MODE.ENUM_MOTION:
                    // Adds the scheduled hours to the motion padding, scaled by _VMDTime instead
                    // of by 24. The sum is capped at 24 in the same way as the continuous case.
                    dRecordingTime = dScheduleTime + (((double)(dVMDPreTime + dVMDPostTime) / (60 * 60)) * D_IMGRR_10IPS * _VMDTime);
                    if (dRecordingTime > 24)
                    {
                        dRecordingTime = 24;
                    }
                    break;
            }

            return true;
        }

        #endregion

        #region 【ビットレート】
        /// <summary>
        /// カメラ入力ビットレートの算出
        /// </summary>
        /// <param name="dInputbitRateSn">入力レート合計(kbps)</param>
        /// <param name="dInputbitRateMax">最大入力レート</param>
        /// <returns></returns>
        private bool pCalculationInputBitrate(ref double dInputbitRateSn, ref double dInputbitRateMax)
        {
            // Sums an input bitrate over the active cameras and picks the maximum allowed for the
            // recorder model. It always returns true, and both results come back through the ref
            // parameters.
            double cambitrate = 0;
            double recrate = 0;
            double resolution = 0;
            double bandwidth = 0;

            dInputbitRateSn = 0;

            // _SettingCamNum must not exceed the 64 entries of caminfo, or the indexing throws. An
            // entry whose iModelCamera is -1 counts as an empty slot and is skipped.
            for (int us = 0; us < _SettingCamNum; us++)
            {
                if (caminfo[us].iModelCamera != -1)
                {
                    cambitrate = 0;
                    recrate = 0;
                    resolution = 0;
                    bandwidth = 0;

                    // The stored indices are turned into numbers through lookup tables 14 and 17.
                    // When a lookup fails or a value is not positive, that camera adds nothing.
                    if (pGetIndexToDoubleParam(caminfo[us].iBitRate, 14, ref resolution))
                    {
                        cambitrate = resolution;
                        if (pGetIndexToDoubleParam(caminfo[us].iBandwidthFactor, 17, ref bandwidth))
                        {
                            recrate = bandwidth;
                            if (cambitrate > 0 && recrate > 0)
                            {
                                // Scaling by 1000 and then dividing again leaves the plain sum Sn
                                // + cambitrate × recrate. For example, Sn 0, cambitrate 2 and
                                // recrate 0.5 give (0 + 1,000,000 / 1000) / 1000 = 1.
                                dInputbitRateSn = dInputbitRateSn * 1000 + ((1000 * cambitrate * 1000 * recrate) / 1000);
                                dInputbitRateSn = dInputbitRateSn / 1000;

                                //2013追加機能
                                //モーションVMD録画に対応している機種かどうか(04:WJ-ND400)
                                if( (int)Common.eENUM_MODEL_RECODER.ENUM_WJ_ND400 == Step3recProperty.ModelNo )
                                {
                                    SADeviceProperty tmpCam = null;
                                    // Only on the ND400 recorder model, a camera whose registered
                                    // device property reports motion VMD support adds its stored
                                    // VMD data size on top of its bitrate.
                                    Step3recProperty.GetRegistedDeviceProperty(us , ref tmpCam);
                                    if (tmpCam.IsSupportProperty((int)Common.enAPP_FUNC.APP_FUNC_MOTION_VMD))
                                    {
                                        //Step2で取得したVMD面積情報からデータサイズを取得する。
                                        dInputbitRateSn = dInputbitRateSn + caminfo[us].iVmdInfoSize;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // For a recorder model not listed here, dInputbitRateMax keeps whatever value the
            // caller passed in.
            switch (recinfo.iModelRecorder)
            {
                case (int)Common.eENUM_MODEL_RECODER.ENUM_WJ_ND200:                    
                    dInputbitRateMax = BITRATE_MAX_ND200;
                    break;
                case (int)Common.eENUM_MODEL_RECODER.ENUM_WJ_ND300_D:
                case (int)Common.eENUM_MODEL_RECODER.ENUM_WJ_ND300:                    
                    dInputbitRateMax = BITRATE_MAX_ND300;
                    break;
                case (int)Common.eENUM_MODEL_RECODER.ENUM_WJ_ND400:                    
                    dInputbitRateMax = BITRATE_MAX_ND400;
                    break;
            }

            return true;
        }
        #endregion

        #region 【カメラ映像容量総計取得】
        /// <summary>
        /// カメラ映像容量総計を算出(JPEG)
        /// </summary>
        /// <param name="dImageSizeSn">カメラ映像容量総計</param>
        /// <returns></returns>
        private bool pCalculationImageStorageCapacityFromJPEG(ref double dImageSizeSn)
        {
            // Adds up image size × capacity factor × frame rate over the active JPEG cameras.
            // Cameras with any other compression kind, or with a failed lookup, contribute
            // nothing.
            double tmpimgsize = 0;
            double ratio = 0;
            double rate = 0;
            int index = 0;
            double resolution = 0;
            double frame = 0;

            dImageSizeSn = 0;

            for (int us = 0; us < _SettingCamNum; us++)
            {
                if (caminfo[us].iModelCamera != -1)
                {
                    tmpimgsize = 0;
                    ratio = 0;
                    rate = 0;
                    index = 0;
                    resolution = 0;
                    frame = 0;
                    if (caminfo[us].iCalKind != (int)Common.eENUM_CAMERA_COMPRESSION_METHOD.ENUM_NOTFOUND)
                    {
                        if (caminfo[us].iCalKind == (int)Common.eENUM_CAMERA_COMPRESSION_METHOD.ENUM_JPEG)
                        {
                            // The image size comes from integer table 11, the capacity factor from
                            // table 18 and the frame rate from table 13. All three must be found
                            // and positive before a camera is counted.
                            if (pGetIndexToIntegerParam(caminfo[us].iImageSize, 11, ref index))
                            {
                                tmpimgsize = (double)index;
                                if (pGetIndexToDoubleParam(caminfo[us].iImageCapacityFactor, 18, ref resolution))
                                {
                                    ratio = (double)resolution;
                                    if (pGetIndexToDoubleParam(caminfo[us].iRecRate, 13, ref frame))
                                    {
                                        rate = frame;
                                        if (tmpimgsize > 0 && ratio > 0 && rate > 0)
                                        {
                                            // For example, size 50, factor 1.2 and rate 5 add 300
                                            // to the total. ND400 cameras that support motion VMD
                                            // then add their stored VMD data size as well.
                                            dImageSizeSn = dImageSizeSn + (tmpimgsize * ratio * rate);

                                            //2013追加機能
                                            //モーションVMD録画に対応している機種かどうか(04:WJ-ND400)
                                            if ((int)Common.eENUM_MODEL_RECODER.ENUM_WJ_ND400 == Step3recProperty.ModelNo)
                                            {
                                                SADeviceProperty tmpCam = null;
                                                Step3recProperty.GetRegistedDeviceProperty(us, ref tmpCam);
                                                if (tmpCam.IsSupportProperty((int)Common.enAPP_FUNC.APP_FUNC_MOTION_VMD))
                                                {
                                                    //Step2で取得したVMD面積情報からデータサイズを取得する。
                                                    dImageSizeSn = dImageSizeSn + caminfo[us].iVmdInfoSize;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// カメラ映像容量総計を算出(MPEG)
        /// </summary>
        /// <param name="dbitrateSn">カメラ映像容量総計</param>
        /// <returns></returns>
        private bool pCalculationImageStorageCapacityFromMPEG(ref double dbitrateSn)
        {
            // Adds up bitrate × capacity factor / 8 over the active MPEG cameras. The tmpimgsize
            // variable is reset on each pass but never used in the sum.
            double tmpimgsize = 0;
            double ratio = 0;
            double rate = 0;
            double bitrate = 0;
            double resolution = 0;

            dbitrateSn = 0;

            for (int us = 0; us < _SettingCamNum; us++)
            {
                if (caminfo[us].iModelCamera != -1)
                {
                    tmpimgsize = 0;
                    ratio = 0;
                    rate = 0;
                    bitrate = 0;
                    resolution = 0;

                    if (caminfo[us].iCalKind != (int)Common.eENUM_CAMERA_COMPRESSION_METHOD.ENUM_NOTFOUND)
                    {
                        if (caminfo[us].iCalKind == (int)Common.eENUM_CAMERA_COMPRESSION_METHOD.ENUM_MPEG)
                        {

                            // The bitrate comes from table 14 and the factor from table 18. Both
                            // must be positive, otherwise the camera is skipped.
                            if (pGetIndexToDoubleParam(caminfo[us].iBitRate, 14, ref resolution))
                            {
                                bitrate = resolution;
                                if (pGetIndexToDoubleParam(caminfo[us].iImageCapacityFactor, 18, ref rate))
                                {
                                    ratio = rate;
                                    {
                                        if (bitrate > 0 && ratio > 0)
                                        {
                                            // For example, bitrate 4000 with factor 1 adds 4000 /
                                            // 8 = 500.
                                            dbitrateSn = dbitrateSn + ((bitrate * ratio) / 8);

                                            //2013追加機能
                                            //モーションVMD録画に対応している機種かどうか(04:WJ-ND400)
                                            if ((int)Common.eENUM_MODEL_RECODER.ENUM_WJ_ND400 == Step3recProperty.ModelNo)
                                            {
                                                SADeviceProperty tmpCam = null;
                                                Step3recProperty.GetRegistedDeviceProperty(us, ref tmpCam);
                                                if (tmpCam.IsSupportProperty((int)Common.enAPP_FUNC.APP_FUNC_MOTION_VMD))
                                                {
                                                    //Step2で取得したVMD面積情報からデータサイズを取得する。
                                                    dbitrateSn = dbitrateSn + caminfo[us].iVmdInfoSize;
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        #endregion

        #region 【小数点の第１位を切り上げる】
        /// <summary>
        /// 小数点以下の第１のみ切上げ
        /// </summary>
        /// <param name="dValue">切り上げする前の値</param>
        /// <param name="iDigits">切り上げする位置である数値</param>
        /// <returns>切り上げした後の値</returns>
        private double ToRoundUp(double dValue, int iDigits)
        {
            // First truncates dValue × D_IMGRR_10IPS^iDigits to an int to find any leftover
            // fraction at that position. If one exists, it adds one unit of that position. The int
            // cast limits dValue × iRound to the int range.
            double iRound = Math.Pow(D_IMGRR_10IPS, iDigits);
            int iValue = (int)(dValue * iRound);  //一時的に累乗して、int型にキャストすることで小数点以下を消す                        
            double iRemainder = (dValue * iRound) - iValue;

            //切上は余剰があるかないか;
            if (iRemainder > 0)
            {
                dValue = dValue + (1 / iRound);
            }

            // The final step floors dValue × D_IMGRR_10IPS + 0.9. A fraction in the first scaled
            // place below 0.1 is therefore dropped, while anything at 0.1 or above goes up to the
            // next unit.
            return Math.Floor(dValue * D_IMGRR_10IPS + 0.9) / D_IMGRR_10IPS;
        }

        #endregion


        #endregion

        #region 【画面構成】

        //メッセージイベント
        public event CommonParts.MessageEventHandler onMessageEventOccured
        {
            // The Synchronized attribute makes add and remove take a lock on the instance, so
            // subscriptions from different threads do not race on the backing delegate p.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { p += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { p -= value; }
        }

        #endregion//画面構成

        #region--【定数】--

        //出力先のファイル格納場所
        String m_outDir = "Datas" + System.IO.Path.DirectorySeparatorChar;
        //Componentファイル名
        String m_recinfoFile = "RecInfoComponent.csv";
        //区切り文字
        Char m_Delimiter = '\t';
        //退避用格納場所
        String m_storedDir = "Stored" + System.IO.Path.DirectorySeparatorChar;

        #endregion

        /// <summary>
        /// Shows or hides the detail panel directly. The getter reflects the panel's own Visible
        /// state.
        /// </summary>
        public bool IsVisiblePanelDetail
        {
            set { this.pnl_Detail.Visible = value; }
            get { return this.pnl_Detail.Visible; }
        }

        #region --変数

        //設定情報の構造体をデフォルト化
        private CommonParts.RecInfo recinfo = new RecInfo();


        //カメラの構造体
        private CommonParts.CamInfo[] caminfo = new CamInfo[64];
        #endregion //変数

        #region 【Step3】

        /// <summary>
        /// Step3情報コンポーネントの生成
        /// </summary>
        /// <param name="recProperty"></param>
        /// <returns></returns>
        public bool pubMakeScreenComponentOfStep3(DeviceCtrl recCtrl, ref Lorvolin.Bus.AdminConsole.AcDocument.PropRecorder recProperty)
        {
            // Always returns true. Any exception raised while building the screen is logged rather
            // than reported to the caller.
            try
            {
                //エラーチェック変数初期化
                _bSetErr = 0;

                //レコーダー情報、カメラ情報の設定
                pSetDefaultInfoToRecInfo();
                // Both records are reset to defaults before the recorder settings are copied in.
                // Values from an earlier recorder therefore cannot survive into this one.
                pSetDefaultInfoToCamInfo();

                pConversionRecorderSettingInfoToRecordset(recCtrl, ref recProperty);

                // The disk capacity is computed before the day count, because
                // pCalculationPreservDays runs next in this sequence.
                pCalculationRecorderHDDCapacity();

                //録画可能日数を算出
                pCalculationPreservDays();

                //recinfoから各パラメータ読み込み                         
                this.Invoke(new delegateSettingItemsToScreen(pSetRecorderSettingItemsToScreen));


                //コンボボックスのカメラ解像度の選択内容を反映させる
                if (!this.isResolution)
                {
                    // Set once the screen has been filled, so resolution selections from the combo
                    // boxes are applied from then on.
                    this.isResolution = true;
                }
            }
            catch (Exception ex)
            {
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write(ex.ToString());
            }
            return true;
        }

        #endregion
        #region 【pubPreProccessOfDisplayStep4】

        /// <summary>
        /// 2011 add [Step4へ進める前に行う大量のzip展開、時差反映処理]
        /// </summary>
        /// <returns></returns>
        public bool pubPreProccessOfDisplayStep4()
        {

            //--カメラ情報へのタイムゾーン反映実行
            pTimeZoneInfoSettingToRecorderCam();

            //--レコーダー情報の設定
            if (false == this.pSetrecProperty())
            {
                // Each step depends on the previous one. The time zone change is applied before
                // the recorder and camera settings are built, and the first failure stops the
                // sequence with false.
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write("pubPreProccessOfDisplayStep4:レコーダー情報の設定：【失敗】");
                return false;
            }
            Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write("pubPreProccessOfDisplayStep4:レコーダー情報の設定：【成功】");

            //--カメラ情報の設定
            if (false == this.pSetregisteredCamera())
            {
                // Camera settings are built only after the recorder settings have succeeded.
                Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write("pubPreProccessOfDisplayStep4:カメラ情報の設定：【失敗】");
                return false;
            }
            Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.AppLog.Write("pubPreProccessOfDisplayStep4:カメラ情報の設定：【成功】");

            return true;
        }

        #endregion





    }
}
