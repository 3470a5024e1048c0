/*
 * Shared base control for the setup screens: it turns device-library calls into step methods that
 * return a bool or a numeric code. Most methods work on the process-wide
 * EasySetupMain.deviceManager and check flags on EasySetupMain.mainWindow, so their results depend
 * on that shared state as well as on their parameters. The two table builders fill
 * deviceManager.TableCameraManager and TableRecorderManager with DeviceCtrlAndProperty values, the
 * same type the upload and reset methods send through DeviceCtrl. Detection is started and stopped
 * here, and deviceManager.IsStartDetect records whether it is running. Unexpected exceptions are
 * written to AppLog, then either rethrown as AdminConsoleException with a numeric code or
 * swallowed with a false result, depending on the method.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using System.Management;
using System.Diagnostics;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcCamCtrl = Lorvolin.Bus.AdminConsole.AcCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    /// <summary>
    /// A 1024x768 UserControl. Apart from lockEvent and the designer container, it keeps no
    /// instance state; every device and window value lives in EasySetupMain.
    /// </summary>
    public class CommonParts : UserControl
    {
        /// <summary>
        /// Groups a recorder model number and time zone with five schedule time tables and three
        /// recording programs, each held inline as a value-type field.
        /// </summary>
        public struct RecInfo
        {
            public int iModelRecorder;
            public int iTimeZone;
            public RecScheduleRecTimeTables stEveryTime1;
            public RecScheduleRecTimeTables stEveryTime2;
            public RecScheduleRecTimeTables stEveryTime3;
            public RecScheduleRecTimeTables stEveryTime4;
            public RecScheduleRecTimeTables stEveryTime5;
            public RecScheduleRecProgram stProgram1;
            public RecScheduleRecProgram stProgram2;
            public RecScheduleRecProgram stProgram3;
        }
        /// <summary>
        /// One schedule slot: a start and end time split into hour and minute ints, plus two int
        /// settings, iScheRecProgram and iScheRecMelbetecAlarm.
        /// </summary>
        public struct RecScheduleRecTimeTables
        {
            public int iScheRecStartHour;
            public int iScheRecStartMinute;
            public int iScheRecEndHour;
            public int iScheRecEndMinute;
            public int iScheRecProgram;
            public int iScheRecMelbetecAlarm;
        }
        /// <summary>
        /// Recording rates and pre/post recording times for one program. The unit of each int is
        /// not fixed by the code in this control.
        /// </summary>
        public struct RecScheduleRecProgram
        {
            public int iLiveRecRate;
            public int iScheRecRate;
            public int iVMDRecPreRecRate;
            public int iVMDRecPreRecTime;
            public int iVMDRecPostRecRate;
            public int iVMDRecPostRecTime;
        }

        /// <summary>
        /// Flat set of int camera settings covering codec switches, resolution, rates, bandwidth
        /// and capacity factors. Nothing in this control reads or writes it.
        /// </summary>
        public struct CamInfo
        {
            public int iModelCamera;
            public int icamQualityKind;
            public int icamRateKind;
            public int iMpegVideoEncodingFormat;

            public int iImageCompression;
            public int iMpeg4OnOff;
            public int iH264OnOff;

            public int iMpeg42OnOff;
            public int iH2642OnOff;

            public int iResolution;
            public int iImageCapMode;
            public int iPriorityKinds;

            public int iQuality;
            public int iImageSize;
            public int iFrameRate;
            public int iRecRate;
            public int iPreRecRate;
            public int iBitRate;
            public int iTimeZone;
            public int iLimitedbandWidth;
            public int iBandwidthFactor;
            public int iImageCapacityFactor;

            public int iCalKind;
            /// <summary>
            /// 最大解像度
            /// </summary>
            public int iMaxResolution;
            /// <summary>
            /// VMD情報通知サイズ(Zファイル)
            /// </summary>
            public int iVmdInfoSize;
        }

        /// <summary>
        /// AutoResetEvent behind pubLockThread and pubUnLockThread. Each Set lets exactly one
        /// waiting WaitOne through and then resets by itself.
        /// </summary>
        protected AutoResetEvent lockEvent;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the designer layout first, so the font update reaches the finished control tree.
        /// </summary>
        public CommonParts()
        {
            InitializeComponent();
            // Passes this control to CmnForm.UpdateFontAll with the shared standard font face and
            // size from AcCommon.SharedInstance.
            CmnForm.UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize);
        }

        /// <summary>
        /// MNOスイッチのインスタンス生成
        /// </summary>
        /// <param name="isMNO">true:MNOスイッチを検出した、false:MNOスイッチを検出していない</param>
        /// <param name="mnoCtrl">MNOスイッチ通信設定値管理クラス</param>
        /// <param name="mnoProperty">MNOスイッチの設定値管理クラス</param>
        /// <returns>エラーコード</returns>
        public int pubCreateInstanceOfMNO(ref bool isMNO, ref MNOControl mnoCtrl, ref SADeviceProperty mnoProperty)
        {
            // Result code: 0 on success, 24 or 25 when the switch control cannot be created, 27
            // when its property object cannot be created.
            int wCC = 0;

            // This overload always targets the fixed switch address
            // DeviceManager.SWITCH_IP_ADDRESS, converted to an int for CreateInstance.
            string keiyakuDevIP = DeviceManager.SWITCH_IP_ADDRESS;
            int res = MNOControl.CreateInstance(ConvertIp.ToInt(keiyakuDevIP), out mnoCtrl);

            if (!MNOControl.IsSuccess(res))
            {
                // Splits the failure on the DLL error detail: NOT_LOGON gives 24, any other detail
                // gives 25. In both cases isMNO is cleared and mnoProperty is left untouched.
                if ((int)DeviceCtrl.eErrDetail.NOT_LOGON == DeviceCtrl.GetDllErrDetail(res))
                {
                    wCC = 24;
                }
                else
                {
                    wCC = 25;
                }
                isMNO = false;
                return wCC;
            }

            // Cleared before CreateInstance so a failed creation cannot leave an older object in
            // the caller's reference.
            mnoProperty = null;
            // The property object is chosen by the model number the live switch reported. On
            // failure 27 is returned and isMNO is not written, so it keeps the value the caller
            // passed in.
            res = SADeviceProperty.CreateInstance(SystemAdmin.eSaDeviceKinds.DevMNO, mnoCtrl.ModelNo, ref mnoProperty);
            if (!SADeviceProperty.IsSuccess(res))
            {
                wCC = 27;
                return wCC;
            }

            // isMNO ends up true only when both creations succeeded and mnoCtrl is non-null.
            if (null == mnoCtrl)
            {
                isMNO = false;
            }
            else
            {
                isMNO = true;
            }

            return wCC;
        }
        /// <summary>
        /// MNOスイッチのインスタンス生成
        /// </summary>
        /// <param name="isMNO">true:MNOスイッチを検出した、false:MNOスイッチを検出していない</param>
        /// <param name="mnoCtrl">MNOスイッチ通信設定値管理クラス</param>
        /// <param name="mnoProperty">MNOスイッチの設定値管理クラス</param>
        /// <returns>エラーコード</returns>
        public int pubCreateInstanceOfMNO(MergeCameraInfo mnoInfo, ref bool isMNO, ref MNOControl mnoCtrl, ref SADeviceProperty mnoProperty)
        {            
            // Same codes and flow as the address-based overload. The difference is that the switch
            // comes from a detected-device record, and that record is updated on success.
            int wCC = 0;
            // A null record is rejected before any library call, so the error is an exception and
            // not a result code.
            if (mnoInfo == null) { throw new ArgumentNullException("mnoInfo"); }
            int res = MNOControl.CreateInstance(mnoInfo, out mnoCtrl);

            if (!MNOControl.IsSuccess(res))
            {
                if ((int)DeviceCtrl.eErrDetail.NOT_LOGON == DeviceCtrl.GetDllErrDetail(res))
                {
                    wCC = 24;
                }
                else
                {
                    wCC = 25;
                }
                isMNO = false;
                return wCC;
            }

            mnoProperty = null;
            // Reads mnoCtrl.ModelNo from the instance just created, so the property class matches
            // the hardware found at mnoInfo.
            res = SADeviceProperty.CreateInstance(SystemAdmin.eSaDeviceKinds.DevMNO, mnoCtrl.ModelNo, ref mnoProperty);
            if (!SADeviceProperty.IsSuccess(res))
            {
                wCC = 27;
                return wCC;
            }

            if (null == mnoCtrl)
            {
                isMNO = false;
            }
            else
            {
                // On success mnoInfo is changed in place, so the caller's detected-device record
                // now carries the live model number.
                isMNO = true;
                //実機検出情報の機種情報を設定しておく
                mnoInfo.ModelNo = mnoCtrl.ModelNo;
            }

            return wCC;
        }

        /// <summary>
        /// NIC情報の取得
        /// </summary>
        public int pubDetectNicInfo()
        {
            // Returns how many adapters matched DeviceManager.NIC_NAME; 0 means the library call
            // failed or nothing matched.
            int res = 0;

            try
            {
                NetworkInterfaceInfo[] pNetIntInfo = null;
                res = Network.GetNetworkCardInfo(ref pNetIntInfo);
                if (Network.IsSuccess(res) == false)
                {
                    // A failed adapter query is reported as 0 matches and does not throw.
                    return 0;
                }
                // The success code is not a count: counting starts from zero.
                res = 0;

                foreach (NetworkInterfaceInfo tmp_nwInfo in pNetIntInfo)
                {
                    // A null NIC_NAME accepts every adapter. Each match overwrites LocalNicInfo,
                    // so the last one wins: with NIC_NAME null and three adapters the method
                    // returns 3 and LocalNicInfo holds the third adapter's values. Null entries in
                    // the array are skipped.
                    if (tmp_nwInfo != null && (null == DeviceManager.NIC_NAME || DeviceManager.NIC_NAME == tmp_nwInfo.NicName))
                    {
                        EasySetupMain.deviceManager.LocalNicInfo.GatewayAddress = tmp_nwInfo.GatewayAddress;
                        EasySetupMain.deviceManager.LocalNicInfo.IPv4Address = tmp_nwInfo.IPv4Address;
                        EasySetupMain.deviceManager.LocalNicInfo.MacAddr = tmp_nwInfo.MacAddr;
                        EasySetupMain.deviceManager.LocalNicInfo.NicName = tmp_nwInfo.NicName;
                        EasySetupMain.deviceManager.LocalNicInfo.NicNo = tmp_nwInfo.NicNo;
                        EasySetupMain.deviceManager.LocalNicInfo.SubnetMask = tmp_nwInfo.SubnetMask;
                        res++;
                    }
                }
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                // Any exception, including one raised while copying the adapter fields, is logged
                // and replaced by AdminConsoleException(39).
                throw new AdminConsoleException(39);
            }

            return res;
        }

        /// <summary>
        /// MNOスイッチのリブート
        /// </summary>
        /// <param name="targetMNOSwitch">対象になるスイッチ情報</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubRebootNetworkSwitch(DetectedDeviceInfoCamera targetMNOSwitch)
        {
            // Builds a fresh switch control from the detected record for this one call only. It
            // returns false on a creation or reboot failure and throws only on an exception.
            try
            {
                MNOControl mnoCtrl = null;
                //MNOスイッチの通信設定値管理クラスのインスタンス生成
                int res = MNOControl.CreateInstance(targetMNOSwitch, out mnoCtrl);

                if (!MNOControl.IsSuccess(res))
                {
                    return false;
                }

                // Checked with DeviceCtrl.IsSuccess, not MNOControl.IsSuccess as used for the
                // creation result just above.
                res = mnoCtrl.Reboot();

                if (!DeviceCtrl.IsSuccess(res))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                // A library exception becomes the named reboot-switch error code, so callers can
                // tell it apart from a plain false result.
                throw new AdminConsoleException(AdminConsoleException.ERR_ADMINCONSOLE_FAILED_REBOOT_Switch);
            }
            return true;
        }

        /// <summary>
        /// カメラのIPアドレスを更新
        /// </summary>
        /// <param name="nicNo">NIC番号</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubUpdtIPAddressOfCamera(int nicNo)
        {
            // All three lists are filled by deviceManager calls below; this method never builds
            // them itself.
            List<MergeCameraInfo> listRemoveTemp = null;
            List<MergeCameraInfo> listRemoveUninitializedCamera = null;
            List<MergeCameraInfo> listRemoveInitializedCamera = null;

            try
            {
                // With no merged cameras the method returns true at once, before any logging.
                if (EasySetupMain.deviceManager.ListMergeCameraInfo.Count == 0)
                {
                    return true;
                }

                Trace.WriteLine("【DEBUG】開始：カメラへのIPアドレス設定");
                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラIP変更] 開始"));

                // These deviceManager calls all change its shared camera state. listRemoveTemp
                // from the call below is the input of the initialized/uninitialized split, so that
                // call must stay ahead of the split.
                EasySetupMain.deviceManager.SetListReplaceCameraPort();

                //未登録機器のポートIPアドレスを削除
                listRemoveTemp = EasySetupMain.deviceManager.GetListOfRemovesUnknownNumbers();

                //スキャンした情報から運用PCのIPアドレスを取り除いて新しい値に入れ替える
                EasySetupMain.deviceManager.SetIPAddressInMergeCameraInfo();
                //手動で初期化できていないカメラをリストに詰め替える

                EasySetupMain.deviceManager.GetListOfRemovesInitializedCameras(listRemoveTemp                                                            
                                                             , out listRemoveInitializedCamera
                                                             , out listRemoveUninitializedCamera);

                //初回アクセスになる場合に備えて事前にプログレスバーを表示しておく
                if (EasySetupMain.mainWindow.pubIsFirstDetectToStep1() == true)
                {
                    // processmode 0 shows message 4054, any other mode shows 4049. The same block
                    // appears in the recorder method.
                    if (EasySetupMain.deviceManager.processmode == 0)
                    {
                        string MsgText = AcCommon.SharedInstance.WordingCtrl.GetWord(4054); //"装置の検索待機中です"
                        EasySetupMain.mainWindow.SetProgressMsgText(MsgText);
                    }
                    else
                    {
                        string MsgText = AcCommon.SharedInstance.WordingCtrl.GetWord(4049); //"機器の初期化中です
                        EasySetupMain.mainWindow.SetProgressMsgText(MsgText);
                    }
                }

                // The upload runs only when at least one camera counts as initialized. The
                // uninitialized list goes only to the result step below.
                if (listRemoveInitializedCamera.Count > 0)
                {
                    AcCamCtrl.CamCtrl.UploadIPAddress(nicNo, 0, listRemoveInitializedCamera.ToArray());
                }

                // Result 2 returns true straight away and skips the closing log lines. Result -1
                // logs and returns false. Any other value falls through to the closing log and
                // returns true.
                int resCameraUpdtIPAddress = EasySetupMain.deviceManager.ReflectResultOfUpdtCameraIPAddress(listRemoveInitializedCamera
                                                                                                            , listRemoveUninitializedCamera);

                if (resCameraUpdtIPAddress == 2)
                {
                    return true;
                }
                else if (resCameraUpdtIPAddress == -1)
                {
                    AcCommon.SharedInstance.AppLog.Write(String.Format("Failed: Change IPAddress for camera. ErrCode:0x{0:X}", resCameraUpdtIPAddress));
                    string msg = string.Format("[APP][カメラIP変更] 処理結果：失敗 => IPアドレスの割り振りに失敗した機器が１つ以上います");
                    AcCommon.SharedInstance.AppLog.Write(msg);                    
                    System.Diagnostics.Trace.WriteLine(msg);
                    return false;
                }
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write("Failed: Change IPAddress for camera. " + ex.ToString());
                // Every exception in this method, including any from the progress text update, is
                // logged and replaced by AdminConsoleException(1).
                throw new AdminConsoleException(1);
            }
            Trace.WriteLine("【DEBUG】終了：カメラへのIPアドレス設定");
            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラIP変更] 終了"));
            return true;
        }

        /// <summary>
        /// レコーダのIPアドレスを更新
        /// </summary>
        /// <param name="nicNo">NIC番号</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubUpdtIPAddressOfRecorder(int nicNo)
        {
            // Reused as the buffer for each formatted log line. They all share one layout: port,
            // camera-side IP, PC-side IP, model, version and state.
            string strScanLog = null;
            int res = 0;

            try
            {
                // This return is inside the try, so the finally block still writes the closing log
                // line even though no starting line was written.
                if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count == 0)
                {
                    return true;
                }

                //SDK処理中にListを更新することになる場合
                List<MergeRecorderInfo> tmplist = new List<MergeRecorderInfo>(EasySetupMain.deviceManager.ListMergeRecorderInfo);

                Trace.WriteLine("【DEBUG】開始：レコーダーへのIPアドレス設定");
                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][レコーダーIP変更] 開始"));

                // A closing or cancelled main window ends the step with true and nothing uploaded.
                if(EasySetupMain.mainWindow.m_FormClosing == true || EasySetupMain.mainWindow.m_FormCancel == true)
                {
                    return true;
                }

                //初回アクセスになる場合に備えて事前にプログレスバーを表示しておく
                if (EasySetupMain.mainWindow.pubIsFirstDetectToStep1() == true)
                {
                    if (EasySetupMain.deviceManager.processmode == 0)
                    {
                        string MsgText = AcCommon.SharedInstance.WordingCtrl.GetWord(4054); //"装置の検索待機中です"
                        EasySetupMain.mainWindow.SetProgressMsgText(MsgText);
                    }
                    else
                    {
                        string MsgText = AcCommon.SharedInstance.WordingCtrl.GetWord(4049); //"機器の初期化中です
                        EasySetupMain.mainWindow.SetProgressMsgText(MsgText);
                    }
                }

                SARecControl recCtrl = null;

                // Only the first recorder in the snapshot gets a control and new addresses. The
                // loop at the end still re-checks the firmware of every recorder.
                recCtrl = EasySetupMain.deviceManager.CreateRecorderControl(tmplist[0]);
                if (null == recCtrl)
                {
                    // No control could be made. The firmware check decides whether the first
                    // recorder is marked with state 11 and logged, but false is returned either
                    // way and the loop below is skipped.
                    bool checkFirm = false;
                    EasySetupMain.deviceManager.CheckSupportedFirmVersionOfRecorder(tmplist[0], out checkFirm);
                    if (checkFirm == false)
                    {
                        tmplist[0].ProcState = 11; //ファームバージョンエラー

                        strScanLog = string.Format("[APP][レコーダーIP変更] ファームバージョンエラー: Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}", tmplist[0].PortNo.ToString()
                                                                            , ConvertIp.ToString(tmplist[0].RecPortCamera.IpAddr)
                                                                            , ConvertIp.ToString(tmplist[0].RecPortPC.IpAddr)
                                                                            , (AcCommon.SystemAdmin.ModelRecorder)(tmplist[0].ModelNo)
                                                                            , tmplist[0].Version
                                                                            , tmplist[0].ProcState);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);                        
                        System.Diagnostics.Trace.WriteLine(strScanLog);
                    }
                    return false;
                }

                //レコーダーのIPアドレスと運用PCのIPアドレス更新
                List<InfoIpAddr> tmpList = new List<InfoIpAddr>();
                // Model 2 changes only the camera-side port, to REC_IP_ADDRESS_1. Every other
                // model gets REC_IP_ADDRESS_2 on the camera side and REC_IP_ADDRESS_1 on the PC
                // side. Each uses SUBNET_MASK_1 with DHCP off.
                switch (tmplist[0].ModelNo)
                {
                    case 2:
                        //レコーダーのIPアドレスを変更
                        if (tmplist[0].RecPortCamera.IpAddr != ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1))
                        {
                            tmplist[0].RecPortCamera.IpAddr = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1);
                            tmplist[0].RecPortCamera.SubnetIpAddr = ConvertIp.ToInt(DeviceManager.SUBNET_MASK_1);
                            tmplist[0].RecPortCamera.EnableDhcp = false;
                            tmpList.Add(tmplist[0].RecPortCamera);
                        }
                        break;

                    default:
                        // If either port differs, both ports are rewritten and queued together.
                        // The upload below then always carries the camera and PC ports as a pair.
                        if (tmplist[0].RecPortCamera.IpAddr != ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_2) || tmplist[0].RecPortPC.IpAddr != ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1))
                        {
                            tmplist[0].RecPortCamera.IpAddr = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_2);
                            tmplist[0].RecPortCamera.SubnetIpAddr = ConvertIp.ToInt(DeviceManager.SUBNET_MASK_1);
                            tmplist[0].RecPortCamera.EnableDhcp = false;
                            tmpList.Add(tmplist[0].RecPortCamera);

                            tmplist[0].RecPortPC.IpAddr = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1);
                            tmplist[0].RecPortPC.SubnetIpAddr = ConvertIp.ToInt(DeviceManager.SUBNET_MASK_1);
                            tmplist[0].RecPortPC.EnableDhcp = false;
                            tmpList.Add(tmplist[0].RecPortPC);
                        }
                        break;
                }

                // The address fields were already changed above, so this log shows the target
                // addresses and not the addresses before the change.
                if (tmpList.Count > 0)
                {
                    strScanLog = string.Format("[APP][レコーダーIP変更] 対象: Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",  tmplist[0].PortNo.ToString()
                                                                        , ConvertIp.ToString(tmplist[0].RecPortCamera.IpAddr)
                                                                        , ConvertIp.ToString(tmplist[0].RecPortPC.IpAddr)
                                                                        , (AcCommon.SystemAdmin.ModelRecorder)(tmplist[0].ModelNo)
                                                                        , tmplist[0].Version
                                                                        , tmplist[0].ProcState);
                    AcCommon.SharedInstance.AppLog.Write(strScanLog);                            
                    System.Diagnostics.Trace.WriteLine(strScanLog);

                    // One upload carries every queued port. A failure here returns false before
                    // any recorder state is updated.
                    res = recCtrl.UploadIPAddress(tmpList.ToArray());
                    if (!DeviceCtrl.IsSuccess(res))
                    {
                        strScanLog = string.Format("[APP][レコーダーIP変更] 失敗: Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}"
                                                                            , tmplist[0].PortNo.ToString()
                                                                            , ConvertIp.ToString(tmplist[0].RecPortCamera.IpAddr)
                                                                            , ConvertIp.ToString(tmplist[0].RecPortPC.IpAddr)
                                                                            , (AcCommon.SystemAdmin.ModelRecorder)(tmplist[0].ModelNo)
                                                                            , tmplist[0].Version
                                                                            , tmplist[0].ProcState);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);                                
                        System.Diagnostics.Trace.WriteLine(strScanLog);
                        return false;
                    }

                    strScanLog = string.Format("[APP][レコーダーIP変更] 成功: Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}"
                                                                        , tmplist[0].PortNo.ToString()
                                                                        , ConvertIp.ToString(tmplist[0].RecPortCamera.IpAddr)
                                                                        , ConvertIp.ToString(tmplist[0].RecPortPC.IpAddr)
                                                                        , (AcCommon.SystemAdmin.ModelRecorder)(tmplist[0].ModelNo)
                                                                        , tmplist[0].Version
                                                                        , tmplist[0].ProcState);
                    AcCommon.SharedInstance.AppLog.Write(strScanLog);                            
                    System.Diagnostics.Trace.WriteLine(strScanLog);
                }
                else
                {
                    // Nothing needed changing. The run still goes on to the firmware and state
                    // pass below.
                    strScanLog = string.Format("[APP][レコーダーIP変更] 対象外: Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}"
                                                                        , tmplist[0].PortNo.ToString()
                                                                        , ConvertIp.ToString(tmplist[0].RecPortCamera.IpAddr)
                                                                        , ConvertIp.ToString(tmplist[0].RecPortPC.IpAddr)
                                                                        , (AcCommon.SystemAdmin.ModelRecorder)(tmplist[0].ModelNo)
                                                                        , tmplist[0].Version
                                                                        , tmplist[0].ProcState);
                    AcCommon.SharedInstance.AppLog.Write(strScanLog);                            
                    System.Diagnostics.Trace.WriteLine(strScanLog);
                }

                // Walks the whole snapshot. The MergeRecorderInfo objects are the same ones held
                // in deviceManager.ListMergeRecorderInfo, so these state changes show up there
                // too.
                foreach (MergeRecorderInfo tmpMerge in tmplist)
                {
                    // State 11 is cleared to 4 before the firmware is checked again, so a recorder
                    // that now passes goes 11 to 4 to 5. One that still fails is set back to 11.
                    if (tmpMerge.ProcState == 11)
                    {
                        //Ping OKの場合
                        tmpMerge.ProcState = 4;
                    }

                    bool checkFirm = false;
                    EasySetupMain.deviceManager.CheckSupportedFirmVersionOfRecorder(tmpMerge, out checkFirm);
                    if (checkFirm == false)
                    {
                        tmpMerge.ProcState = 11; //ファームバージョンエラー

                        strScanLog = string.Format("[APP][レコーダーIP変更] ファームバージョンエラー: Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}"
                                                                            , tmpMerge.PortNo.ToString()
                                                                            , ConvertIp.ToString(tmpMerge.RecPortCamera.IpAddr)
                                                                            , ConvertIp.ToString(tmpMerge.RecPortPC.IpAddr)
                                                                            , (AcCommon.SystemAdmin.ModelRecorder)(tmpMerge.ModelNo)
                                                                            , tmpMerge.Version
                                                                            , tmpMerge.ProcState);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);                       
                        System.Diagnostics.Trace.WriteLine(strScanLog);
                    }
                    else
                    {
                        //成功
                        if (tmpMerge.ProcState == 4 || tmpMerge.ProcState == 9)
                        {
                            tmpMerge.ProcState = 5;
                        }

                        strScanLog = string.Format("[APP][レコーダーIP変更] 完了: Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}"
                                                                        , tmpMerge.PortNo.ToString()
                                                                        , ConvertIp.ToString(tmpMerge.RecPortCamera.IpAddr)
                                                                        , ConvertIp.ToString(tmpMerge.RecPortPC.IpAddr)
                                                                        , (AcCommon.SystemAdmin.ModelRecorder)(tmpMerge.ModelNo)
                                                                        , tmpMerge.Version
                                                                        , tmpMerge.ProcState);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);                        
                        System.Diagnostics.Trace.WriteLine(strScanLog);
                    }
                }

            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                // Any exception is logged and replaced by AdminConsoleException(2). The finally
                // block writes the closing log line on every path out of the try.
                throw new AdminConsoleException(2);
            }
            finally
            {
                Trace.WriteLine("【DEBUG】終了：レコーダーへのIPアドレス設定");
                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][レコーダーIP変更] 終了"));
            }

            return true;
        }

        /// <summary>
        /// カメラの設定情報を反映
        /// </summary>
        /// <param name="tableCameraManager">カメラ設定値管理テーブル</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubUpdtCameraSettingInfo(Dictionary<string,DeviceCtrlAndProperty> tableCameraManager)
        {
            // Sends the values of the camera table in one batch upload. It returns false on a
            // failed status or on any exception and never throws.
            int res;
            List<DeviceCtrlAndProperty> list = new List<DeviceCtrlAndProperty>();

            try
            {
                // Only the values are sent. The MAC-string keys added by
                // pubMakeCameraManagementTable play no part in the upload.
                foreach (KeyValuePair<string, DeviceCtrlAndProperty> pair in tableCameraManager)
                {
                    DeviceCtrlAndProperty tempDevice = pair.Value;
                    lock (list)
                    {
                        list.Add(tempDevice);
                    }
                }
                // Cameras go through UploadPropertyForEasySetting, while recorders in
                // pubUpdtRecorderSettingInfo go through UploadProperty.
                res = DeviceCtrl.UploadPropertyForEasySetting(list.ToArray());

                if (!DeviceCtrl.IsSuccess(res))
                {
                    String logStr = String.Format("Error : Upload to camera. ErrCode:0x{0:X2}", res);
                    AcCommon.SharedInstance.AppLog.Write(logStr);
                    System.Diagnostics.Trace.WriteLine(logStr);
                    return false;
                }
            }
            catch (Exception ex)
            {
                string logStr = "Error : Upload to camera." + ex.ToString();
                AcCommon.SharedInstance.AppLog.Write(logStr);
                System.Diagnostics.Trace.WriteLine(logStr);
                return false;
            }

            return true;
        }

        /// <summary>
        /// ネットワークスイッチの設定情報を反映
        /// </summary>
        /// <param name="mnoControl">通信設定値管理クラス</param>
        /// <param name="mnoProperty">設定値管理クラス</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubUpdtMnoSwitchSettingInfo(MNOControl mnoControl, SADeviceProperty mnoProperty)
        {
            // Returns true when no MNO switch was detected or the upload succeeded, and false on
            // any failure.
            bool ret = false;
            string tmpLog;
            int res;

            try
            {
                // MNOスイッチを検出した場合のみ
                if (EasySetupMain.mainWindow.m_IsMnoSwitch == false)
                {
                    return true;
                }

                //設定値を反映
                res = mnoControl.UploadProperty(mnoProperty);
                if (!DeviceCtrl.IsSuccess(res))
                {
                    // Raised here so it lands in the AdminConsoleException handler below. That
                    // handler logs the code and returns false instead of passing the exception on.
                    throw (new AdminConsoleException(4));
                }

                ret = true;
            }
            catch(AdminConsoleException acEx)
            {
                tmpLog = "Error : Upload to camera. Code:0x{0}";
                // Logs the error code as its EasySetupMain.ERROR_TYPE name, not as a number.
                String logStr = String.Format(tmpLog, ((EasySetupMain.ERROR_TYPE)acEx.ErrorCode).ToString());
                AcCommon.SharedInstance.AppLog.Write(logStr);
                ret = false;

            }
            catch (Exception ex)
            {
                tmpLog = "Error : Upload to camera." + ex.ToString();
                AcCommon.SharedInstance.AppLog.Write(tmpLog);
                System.Diagnostics.Trace.WriteLine(tmpLog);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Switchの情報を取得してまとめておく
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubSetSwitchInfo()
        {
            // Changes only the in-memory MnoSwitchProperty of deviceManager; nothing is sent to
            // the switch by this method.
            try
            {
                // MNOスイッチを検出した場合のみ
                if (EasySetupMain.mainWindow.m_IsMnoSwitch == false)
                {
                    return true;
                }

                // Key 1 gets the fixed recorder address REC_IP_ADDRESS_1, and key 2 gets
                // deviceManager's SntpPollInterval.
                EasySetupMain.deviceManager.MnoSwitchProperty.SetValue(1, DeviceManager.REC_IP_ADDRESS_1);
                EasySetupMain.deviceManager.MnoSwitchProperty.SetValue(2, EasySetupMain.deviceManager.SntpPollInterval);

                return true;
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write("pubSetSwitchInfo：スイッチ項目の設定失敗：" + ex.ToString());
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// レコーダーの設定情報を反映
        /// </summary>
        /// <param name="tableRecorderManager">レコーダー設定値管理テーブル</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubUpdtRecorderSettingInfo(Dictionary<MergeRecorderInfo, DeviceCtrlAndProperty> tableRecorderManager)
        {
            // Same batch pattern as the camera upload, but over the recorder table, whose keys are
            // MergeRecorderInfo objects. Failures return false and are never thrown.
            int res;
            List<DeviceCtrlAndProperty> list = new List<DeviceCtrlAndProperty>();

            try
            {
                foreach (KeyValuePair<MergeRecorderInfo, DeviceCtrlAndProperty> pair in tableRecorderManager)
                {
                    DeviceCtrlAndProperty tempDevice = pair.Value;
                    lock (list)
                    {
                        list.Add(tempDevice);
                    }
                }
                res = DeviceCtrl.UploadProperty(list.ToArray());

                if (!DeviceCtrl.IsSuccess(res))
                {
                    String logStr = String.Format("Error : Upload to recorder. ErrCode:0x{0:X2}", res);
                    AcCommon.SharedInstance.AppLog.Write(logStr);
                    System.Diagnostics.Trace.WriteLine(logStr);
                    return false;
                }
            }
            catch (Exception ex)
            {
                string logStr = "Error : Upload to recorder." + ex.ToString();
                AcCommon.SharedInstance.AppLog.Write(logStr);
                System.Diagnostics.Trace.WriteLine(logStr);
                return false;
            }

            return true;
        }

        /// <summary>
        /// レコーダーのリセット
        /// </summary>
        /// <param name="tableRecorderManager">レコーダー設定値管理テーブル</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubUpdtRecorderReset(Dictionary<MergeRecorderInfo, DeviceCtrlAndProperty> tableRecorderManager)
        {
            // Same gathering as the recorder upload, but calls DeviceCtrl.RebootProperty on all
            // table values in one batch.
            int res;
            List<DeviceCtrlAndProperty> list = new List<DeviceCtrlAndProperty>();

            try
            {
                foreach (KeyValuePair<MergeRecorderInfo, DeviceCtrlAndProperty> pair in tableRecorderManager)
                {
                    DeviceCtrlAndProperty tempDevice = pair.Value;
                    lock (list)
                    {
                        list.Add(tempDevice);
                    }
                }
                res = DeviceCtrl.RebootProperty(list.ToArray());

                if (!DeviceCtrl.IsSuccess(res))
                {
                    String logStr = String.Format("Error : Upload to recorder. ErrCode:0x{0:X2}", res);
                    AcCommon.SharedInstance.AppLog.Write(logStr);
                    System.Diagnostics.Trace.WriteLine(logStr);
                    return false;
                }
            }
            catch (Exception ex)
            {
                string logStr = "Error : Upload to recorder." + ex.ToString();
                AcCommon.SharedInstance.AppLog.Write(logStr);
                System.Diagnostics.Trace.WriteLine(logStr);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 本製品との通信に必要な設定をする（IPアドレス/サブネットマスク/デフォルトゲートウェイを設定する）
        /// </summary>
        /// <returns>WMIの戻り値（0または1:成功）。対象のNICが見つからない場合は999。</returns>
        public uint pubSetLocalIPAddress(LocalNicInfo localNicInfo, string[] locaPCIPv4Address, string[] localPCSubnetMask, string defaultGateWay)
        {
            // 999 is the result when no IP-enabled adapter matches the MAC; it is logged as NG.
            uint result = 999;
            
            DateTime dt = System.DateTime.Now;

            try
            {
                string sql = "";
                // Only adapters with IP enabled are queried, so a matching adapter that is
                // disabled is never changed.
                sql = "SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled=TRUE";
                ManagementObjectSearcher st = new ManagementObjectSearcher(sql);
                ManagementObjectCollection mob = st.Get();
                foreach (ManagementObject mo in mob)
                {
                    
                    string str2 = mo.Properties["MACAddress"].Value.ToString();
                    // The stored NIC MAC is formatted with ':' separators for a plain string
                    // compare against the WMI MACAddress value, so both sides must use the same
                    // separator and letter case to match.
                    string str1 = ConvertMAC.ToString(localNicInfo.MacAddr, ":");
                    
                    if (str2.Equals(str1))
                    {
                        //IPアドレス/サブネットマスクを変更
                        object[] vA1 = { locaPCIPv4Address, localPCSubnetMask };
                        // The address and mask arrays are parallel: each address pairs with the
                        // mask at the same index. A result other than 0 or 1 stops before the
                        // gateway is touched.
                        result = (uint)mo.InvokeMethod("EnableStatic", vA1);
                        if (result != 0 && result != 1)
                        {
                            break;
                        }

                        //デフォルトゲートウェイを変更
                        string[] strA1 = { defaultGateWay };
                        // The one metric in bA1 goes with the one gateway in strA1.
                        short[] bA1 = { 1 };
                        object[] vA2 = { strA1, bA1 };
                        // Reached only when EnableStatic succeeded, so the value returned and
                        // logged then reflects the gateway call. The metric array has one entry
                        // per gateway, so it must stay the same length as strA1.
                        result = (uint)mo.InvokeMethod("SetGateways", vA2);
                        break;
                    }
                }
                
                // Runs whether or not an adapter matched, so every call costs at least two seconds
                // before the PC's ARP table is cleared.
                Thread.Sleep(2000);

                //運用PCのARPテーブルを空に初期化
                ProtocolARP.DeleteAllHosts();
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                // A WMI or ARP exception becomes AdminConsoleException(3). The finally block still
                // logs the time taken and the result as it stood then.
                throw new AdminConsoleException(3);
            }
            finally
            {
                // Elapsed time is measured from dt, taken before the WMI query, so the two-second
                // wait is included.
                Trace.WriteLine(string.Format("【所要時間】運用PCのIPアドレス変更の所要時間: {0}秒 結果:{1}", (System.DateTime.Now - dt).TotalSeconds, (result == 0 || 1 == result) ? "OK" : "NG" ));
                AcCommon.SharedInstance.AppLog.Write(string.Format("【所要時間】運用PCのIPアドレス変更の所要時間: {0}秒 結果:{1}", (System.DateTime.Now - dt).TotalSeconds, (result == 0 || 1 == result) ? "OK" : "NG"));
            }

            return result;
        }

        /// <summary>
        /// リアルタイム自動検出を開始
        /// </summary>
        /// <param name="nicNo">NIC番号</param>
        /// <param name="deviceType">検出デバイス情報</param>
        /// <param name="callbackDetectDevice">リアルタイム自動検出に関するコールバック</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubRealTimeDetectDevices(int nicNo, DeviceCtrl.DetectDeviceType deviceType, Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolBootP.DelegateCallbackRealtimeDetectDevice callbackDetectDevice)
        {
            try
            {
                // The passed delegate's Invoke is handed over as the callback, so detection events
                // reach the caller's handler.
                int res = DeviceCtrl.StartDetectDevices(nicNo, deviceType, callbackDetectDevice.Invoke);
                if (!DeviceCtrl.IsSuccess(res))
                {
                    int retCode = DeviceCtrl.GetDllErrDetail(res);
                    // Only error detail 2015 gets an extra log line. Every failure, that one
                    // included, returns false and leaves IsStartDetect unchanged.
                    if (2015 == retCode)
                    {
                        Trace.WriteLine("【DEBUG】他のアプリと競合している => ErrorCode : " + ((int)retCode).ToString());
                        AcCommon.SharedInstance.AppLog.Write("【DEBUG】他のアプリと競合している => ErrorCode : " + ((int)retCode).ToString());
                    }
                    return false;
                }
                // IsStartDetect is set only after a successful start. pubStopDetectDevice is what
                // clears it.
                EasySetupMain.deviceManager.IsStartDetect = true;
            }
            catch(Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(34);
            }
            return true;
        }

        /// <summary>
        /// リアルタイム自動検出を停止
        /// </summary>
        public void pubStopDetectDevice()
        {
            DateTime startTime = DateTime.Now;
            string strScanLog = null;

            try
            {
                strScanLog = string.Format("[APP][pubStopDetectDevice][機器検出停止] 情報１：自動検出の実行状況 => ★ 停止 ★");
                Trace.WriteLine(strScanLog);
                AcCommon.SharedInstance.AppLog.Write(strScanLog);

                // Detection is stopped before the flags are cleared. IsStopShowMacThread is set to
                // true along with IsStartDetect going false.
                DeviceCtrl.StopDetectDevice();
                EasySetupMain.deviceManager.IsStartDetect = false;
                EasySetupMain.deviceManager.IsStopShowMacThread = true;

                strScanLog = string.Format("[APP][pubStopDetectDevice][機器検出停止] 情報１：機器検出停止が完了した");
                Trace.WriteLine(strScanLog);
                AcCommon.SharedInstance.AppLog.Write(strScanLog);
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                // A stop failure becomes AdminConsoleException(40). The finally block still logs
                // the time taken.
                throw new AdminConsoleException(40);
            }
            finally
            {
                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][pubStopDetectDevice][機器検出停止] 情報１：所要時間 => {0}秒", (DateTime.Now - startTime).TotalSeconds));
            }
        }

        /// <summary>
        /// Blocks until another thread calls pubUnLockThread. Because the event resets itself, each
        /// unlock lets only one waiting caller through.
        /// </summary>
        public void pubLockThread()
        {
            lockEvent.WaitOne();
        }

        /// <summary>
        /// Signals lockEvent. If no thread is waiting, the next pubLockThread call returns at once.
        /// </summary>
        public void pubUnLockThread()
        {
            lockEvent.Set();
        }

        /// <summary>
        /// カメラ設定値管理テーブルを作成
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubMakeCameraManagementTable()
        {
            // Rebuilds the camera table from scratch. It returns false only when every camera
            // failed, and throws AdminConsoleException(64) on an exception.
            DateTime startTime = DateTime.Now;
            string strScanLog = null;
            int excError = 0;

            try
            {
                strScanLog = string.Format("[APP][pubMakeCameraManagementTable][カメラ設定値管理テーブル作成] 情報１：START");
                Trace.WriteLine(strScanLog);
                AcCommon.SharedInstance.AppLog.Write(strScanLog);

                // The table is cleared before the loop, so a failed rebuild leaves only the
                // cameras added before the failure.
                EasySetupMain.deviceManager.TableCameraManager.Clear();

                foreach (MergeCameraInfo info in EasySetupMain.deviceManager.ListMergeCameraInfo)
                {
                    DeviceCtrl dev = EasySetupMain.deviceManager.CreateCameraControl(info);

                    // A camera whose control or property cannot be created is counted and skipped,
                    // and the remaining cameras are still processed.
                    if (null == dev)
                    {
                        strScanLog = string.Format("[APP][pubMakeCameraManagementTable][カメラ設定値管理テーブル作成] 情報１：カメラの通信制御クラスのインスタンス生成に失敗");
                        Trace.WriteLine(strScanLog);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);
                        excError++;
                        continue;
                    }

                    SADeviceProperty devProperty = EasySetupMain.deviceManager.CreateCameraProperty(info, dev);
                    if (null == devProperty)
                    {
                        strScanLog = string.Format("[APP][pubMakeCameraManagementTable][カメラ設定値管理テーブル作成] 情報１：カメラの設定値管理クラスのインスタンス生成に失敗");
                        Trace.WriteLine(strScanLog);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);
                        excError++;
                        continue;
                    }

                    DeviceCtrlAndProperty tempValues = new DeviceCtrlAndProperty(dev, devProperty);
                    // Copies the merged camera record into the property's IpAddrInfo slot so it
                    // goes out with the upload.
                    tempValues.DevProperty.SetValue((int)SADeviceProperty.PropertyTypes.IpAddrInfo, info);
                    string tempName = ConvertMAC.ToString(info.MacAddr, ":");
                    // Keyed by the colon-separated MAC. Dictionary.Add throws on a repeated MAC,
                    // and the catch turns that into AdminConsoleException(64).
                    EasySetupMain.deviceManager.TableCameraManager.Add(tempName, tempValues);
                }
                // An empty list also returns false, because 0 failures equals 0 cameras. With 3
                // cameras and 1 failure the method returns true, and the table holds the other 2.
                if (EasySetupMain.deviceManager.ListMergeCameraInfo.Count == excError) return false;
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(64);
            }
            finally
            {
                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][pubMakeCameraManagementTable][カメラ設定値管理テーブル作成] 情報１：所要時間 => {0}秒", (DateTime.Now - startTime).TotalSeconds));
                strScanLog = string.Format("[APP][pubMakeCameraManagementTable][カメラ設定値管理テーブル作成] 情報１：END");
                Trace.WriteLine(strScanLog);
                AcCommon.SharedInstance.AppLog.Write(strScanLog);
            }
            return true;
        }

        /// <summary>
        /// レコーダー設定値管理テーブルを作成
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        public bool pubMakeRecorderManagementTable()
        {
            // Same rebuild pattern as the camera table, but keyed by the MergeRecorderInfo object
            // itself. On an exception it throws AdminConsoleException(68).
            DateTime startTime = DateTime.Now;
            string strScanLog = null;
            int excError = 0;

            try
            {
                strScanLog = string.Format("[APP][pubMakeRecorderManagementTable][レコーダー設定値管理テーブル作成] 情報１：START");
                Trace.WriteLine(strScanLog);
                AcCommon.SharedInstance.AppLog.Write(strScanLog);

                EasySetupMain.deviceManager.TableRecorderManager.Clear();

                foreach (MergeRecorderInfo info in EasySetupMain.deviceManager.ListMergeRecorderInfo)
                {
                    DeviceCtrl dev = EasySetupMain.deviceManager.CreateRecorderControl(info);

                    // A failed control or property creation is counted and skipped, just as in the
                    // camera table builder.
                    if (null == dev)
                    {
                        strScanLog = string.Format("[APP][pubMakeRecorderManagementTable][レコーダー設定値管理テーブル作成] 情報１：レコーダーの設定値管理クラスのインスタンス生成に失敗");
                        Trace.WriteLine(strScanLog);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);
                        excError++;
                        continue;
                    }

                    SADeviceProperty devProperty = EasySetupMain.deviceManager.CreateRecorderProperty(info, dev);
                    if (null == devProperty)
                    {
                        strScanLog = string.Format("[APP][pubMakeRecorderManagementTable][レコーダー設定値管理テーブル作成] 情報１：レコーダーの通信制御クラスのインスタンス生成に失敗");
                        Trace.WriteLine(strScanLog);
                        AcCommon.SharedInstance.AppLog.Write(strScanLog);
                        excError++;
                        continue;
                    }

                    // Slot 0 of IpAddrInfo takes the camera-side port and slot 1 the PC-side port,
                    // the two ports set by pubUpdtIPAddressOfRecorder.
                    DeviceCtrlAndProperty tempValues = new DeviceCtrlAndProperty(dev, devProperty);
                    ((PropRecorder)tempValues.DevProperty).IpAddrInfo[0] = info.RecPortCamera;
                    ((PropRecorder)tempValues.DevProperty).IpAddrInfo[1] = info.RecPortPC;
                    // Adding the same MergeRecorderInfo twice throws, and the catch turns that
                    // into AdminConsoleException(68).
                    EasySetupMain.deviceManager.TableRecorderManager.Add(info, tempValues);
                }
                // As with cameras, an empty recorder list returns false, because 0 equals 0
                // failures.
                if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count == excError) return false;
            }
            catch (Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(68);
            }
            finally
            {
                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][pubMakeRecorderManagementTable][レコーダー設定値管理テーブル作成] 情報１：所要時間 => {0}秒", (DateTime.Now - startTime).TotalSeconds));
                strScanLog = string.Format("[APP][pubMakeRecorderManagementTable][レコーダー設定値管理テーブル作成] 情報１：END");
                Trace.WriteLine(strScanLog);
                AcCommon.SharedInstance.AppLog.Write(strScanLog);
            }
            return true;
        }

        /// <summary>
        /// Private holder for a single bool result, so a result can be handed around as a
        /// reference.
        /// </summary>
        private class RetCode
        {
            public bool m_retCode;
        }
        //重複注意
        public delegate void MessageEventHandler(DetectEventMessage dem);

        /// <summary>
        /// Standard disposal: the designer container is disposed only on an explicit Dispose, and
        /// the base class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: font-based autoscaling, the ControlText system colour as background,
        /// and a fixed 1024x768 size, applied inside one suspend/resume pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // CommonParts
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Name = "CommonParts";
            this.Size = new System.Drawing.Size(1024, 768);
            this.ResumeLayout(false);
        }
    }
}
