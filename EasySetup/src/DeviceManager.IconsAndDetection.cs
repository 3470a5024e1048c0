/*
 * Builds lookup tables that map camera and recorder model numbers to icon bitmaps. Loads default
 * admin accounts and detection timing values from the XML settings into SharedInstance and member
 * fields. Downloads a camera's title through a DeviceCtrl, answers MAC-address lookups against the
 * detected switch, camera and MAC filter lists, and prepares detected cameras for initialization.
 * Each shared list or dictionary is locked on its own object while it is scanned or changed.
 * Failures are either turned into false or result codes, or logged and rethrown as
 * AdminConsoleException with a fixed code.
 */
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using Lorvolin.Bus.AdminConsole.AcDocument;
using EasySetup.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
namespace EasySetup
{
    public partial class DeviceManager
    {
        #region メソッド変数

        //===========================================
        #region 「カメラアイコン表示図取得」メソッド
        /// <summary>===========================================
        /// 概要：カメラアイコン表示図取得
        /// 　　　guidファイル(DefinitionOfCamera.xml)からアイコンを取得し
        /// 　　　カメラモデル毎にディクショナリーに登録する
        /// 引数：なし
        /// 返値：なし
        /// 参照資料：なし
        /// ===========================================</summary>
        /// 
        void makeCameraIconTblNG()
        {
            // The table is created anew on each call, so entries from an earlier call are
            // discarded. Keys are camera model indices and values are the off-state bitmaps taken
            // from the resources.
            m_cameraIconTblNG = new Dictionary<int, Bitmap>();
            
            // is_success is overwritten on every pass of the loop. It only decides whether the
            // current index gets an entry.
            bool is_success = false ; //ファイル有無
            
            
            //↓以下、アイコン紐付け
            int cost_modelCamera_minimum = 0;
            // The upper bound is exclusive, so indices 0 through 114 are queried. Any model index
            // of 115 or more never gets an icon, and lookups for it find no key.
            int cost_modelCamera_maxmum = 115;
            for (int i = cost_modelCamera_minimum; i < cost_modelCamera_maxmum; i++)
            {
                // The loop counter serves both as the XML query argument and as the dictionary
                // key, so each key equals the index it was queried with.
                int index = i;
                //カメラアイコン取得
                String strNameOfImage = string.Empty;//使用するアイコンファイル名
                // XMLファイルから取得
                is_success = EasySetupMain.XmlManager.pXmlfileGetIconFromCamera(
                    index, ref strNameOfImage);
                
                // When the XML lookup fails, the index gets no entry at all rather than a default
                // image. Readers of m_cameraIconTblNG must allow for missing keys.
                if (is_success == true)
                {
                    // The icon name read from XML picks the resource by exact, case-sensitive
                    // string match. A name that differs only in letter case falls through to
                    // default.
                    switch (strNameOfImage)
                    {
                        case "BoxType":
                            //--- Boxタイプ
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.CAM_NP244_NF284_NP1000_NG);
                            break;
                        case "DomeType":
                            //--- Domeタイプ
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.CAM_NS202_NW484_NG);
                            break;
                        case "BoxType_01":
                            //--- Boxタイプ_01
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.BoxType_01_off);
                            break;
                        case "BoxType_02":
                            //--- Boxタイプ_02
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.BoxType_02_off);
                            break;
                        case "BoxType_03":
                            //--- Boxタイプ_03
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.BoxType_03_off);
                            break;
                        case "DomeType_01":
                            //--- Domeタイプ_01
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.DomeType_01_off);
                            break;
                        // The XML name "DomeType_02" is mapped to the resource DomeType_02_2_off,
                        // so the name and the resource differ here.
                        case "DomeType_02":
                            //--- Domeタイプ_02_2
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.DomeType_02_2_off);
                            break;

                        case "DomeType_03":
                            //--- Domeタイプ_03
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.DomeType_03_off);
                            break;

                        case "DomeType_05":
                            //--- Domeタイプ_05_BBLC3101_3102_3110
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.DomeType_05_off);
                            break;
                            

                        case "DomeType_06":
                            //--- Domeタイプ_06_BBLC3105_3115
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.DomeType_06_off);
                            break;
                        case "DomeType_07":
                            //--- Domeタイプ_07_BBLC3150
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.DomeType_07_off);
                            break;

                        case "DomeType_08":
                            //--- Domeタイプ_08_BBLC3110MC
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.DomeType_08_off);
                            break;
                        case "EyeBallType_01":
                            //--- EyeBallタイプ_01_BBLC3710
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.EyeBallType_01_off);
                            break;
                        case "EyeBallType_02":
                            //--- EyeBallタイプ_02_BBLC3121
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.EyeBallType_02_off);
                            break;
                        case "EyeBallType_03":
                            //--- EyeBallタイプ_03_BBLC3125
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.EyeBallType_03_off);
                            break;
                        // "Unregistration" still receives an image, so these indices are present
                        // in the table, unlike indices with a failed lookup or an unknown name.
                        case "Unregistration":
                            //--- 非登録
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.Unregistration);
                            break;
                        case "CamServer":
                            //--- CamServer
                            m_cameraIconTblNG.Add(index, EasySetup.Properties.Resources.CamServer_off);
                            break;
                        // Any name not listed above leaves the index out of the table, just as a
                        // failed XML lookup does.
                        default:
                            break;
                    }
                }
            }

            
        }



        #endregion
        
        //===========================================
        #region 「レコーダーアイコン表示図取得」メソッド
        /// <summary>===========================================
        /// 概要：レコーダーアイコン表示図取得
        /// 　　　レコーダーモデル毎にアイコンをディクショナリーに登録する
        /// 引数：なし
        /// 返値：なし
        /// 参照資料：なし
        /// ===========================================</summary>
        /// 
        void makeRecorderIconTblNG()
        {
            // Unlike the camera table, this one does not use XML. It is filled with fixed entries
            // keyed by the ModelRecorder enum value cast to int.
            m_recorderIconTblNG = new Dictionary<int, Bitmap>();

            //↓以下、アイコン紐付け

            //アイコン取得
            //--- "BB-HNP20_黒" 
            m_recorderIconTblNG.Add((int)SystemAdmin.ModelRecorder.MR_ND200, EasySetup.Properties.Resources.REC_ND200_NG);
            //--- "BB-HNP30_黒"(Miri-REC 4CH用)＆ 32G対応Miri-REC
            m_recorderIconTblNG.Add((int)SystemAdmin.ModelRecorder.MR_ND300A, EasySetup.Properties.Resources.REC_ND300_NG);
            // MR_ND300A and MR_ND300 both resolve to the same REC_ND300_NG bitmap.
            m_recorderIconTblNG.Add((int)SystemAdmin.ModelRecorder.MR_ND300, EasySetup.Properties.Resources.REC_ND300_NG);
            //--- "BB-HNP40_黒"
            m_recorderIconTblNG.Add((int)SystemAdmin.ModelRecorder.MR_ND400, EasySetup.Properties.Resources.REC_ND400_NG);
            
        }
        #endregion

        /// <summary>
        /// Reads four default admin accounts and then five timing and retry values in a fixed
        /// order. It returns false at the first getter that reports failure. Values stored before a
        /// failure are kept. For example, if the recorder account read fails, the IPRO and BB
        /// camera accounts are already updated in SharedInstance while the recorder and switch
        /// accounts are not.
        /// </summary>
        public bool pubReadInitFileAndGetParameter()
        {
            // These two locals are reused as ref buffers for all four account reads. Each pair is
            // copied into SharedInstance before the next call overwrites them.
            String strNameOfDefaultAdminUsrID = string.Empty;//デフォルトユーザID
            String strNameOfDefaultAdminUsrPass = string.Empty;//デフォルトユーザーPW

            try
            {
                if (!EasySetupMain.XmlManager.GetDefaultAdminUserAccountForCameraIPRO(ref strNameOfDefaultAdminUsrID, ref strNameOfDefaultAdminUsrPass))
                {
                    return false;
                }

                SharedInstance.DefaultAdminUserNameCamIPRO = strNameOfDefaultAdminUsrID;
                SharedInstance.DefaultAdminPasswordCamIPRO = strNameOfDefaultAdminUsrPass;

                // The BB camera account is read separately from the IPRO camera account and stored
                // in its own SharedInstance properties.
                if (!EasySetupMain.XmlManager.GetDefaultAdminUserAccountForCameraBB(ref strNameOfDefaultAdminUsrID, ref strNameOfDefaultAdminUsrPass))
                {
                    return false;
                }

                SharedInstance.DefaultAdminUserNameCamBB = strNameOfDefaultAdminUsrID;
                SharedInstance.DefaultAdminPasswordCamBB = strNameOfDefaultAdminUsrPass;

                if (!EasySetupMain.XmlManager.GetDefaultAdminUserAccountForRecorder(ref strNameOfDefaultAdminUsrID, ref strNameOfDefaultAdminUsrPass))
                {
                    return false;
                }

                SharedInstance.DefaultAdminUserNameRec = strNameOfDefaultAdminUsrID;
                SharedInstance.DefaultAdminPasswordRec = strNameOfDefaultAdminUsrPass;

                // The switch account is stored in the MNO properties of SharedInstance.
                if (!EasySetupMain.XmlManager.GetDefaultAdminUserAccountForSwitch(ref strNameOfDefaultAdminUsrID, ref strNameOfDefaultAdminUsrPass))
                {
                    return false;
                }

                SharedInstance.DefaultAdminUserNameMNO = strNameOfDefaultAdminUsrID;
                SharedInstance.DefaultAdminPasswordMNO = strNameOfDefaultAdminUsrPass;

                //「マルチ電源装置検出時間(switchTime)」取得
                if (!EasySetupMain.XmlManager.GetNetworkSwitchDetectTime(ref m_switchdetectTime))
                {
                    // From here on, the getters write straight into member fields by ref. Each
                    // field holds its new value as soon as its getter returns, even if a later
                    // getter fails.
                    return false;
                }
                //「カメラ検出時間(detectTime)」取得 
                if (!EasySetupMain.XmlManager.GetNetworkDeviceDetectTime(ref m_detectTime))
                {
                    return false;
                }
                //「複数電源マルチ装置薄絵ネーション時間」
                if (!EasySetupMain.XmlManager.GetWaitTimePluralsSwitch(ref m_waitTimePluralsSwitch))
                {
                    return false;
                }
                //「カメラ起動待ち時間」
                if (!EasySetupMain.XmlManager.GetWaitTimeBootCamera(ref m_waitTimeBootCamera))
                {
                    return false;
                }

                //「起動待ちが行われるリトライ回数」
                if (!EasySetupMain.XmlManager.GetReTryCount(ref m_retryCount))
                {
                    // The retry count is the last value read. Reaching the end of the try block
                    // means all nine reads succeeded.
                    return false;
                }

        }
            catch (Exception e)
            {

                // Any exception is logged in full and turned into false. Callers therefore cannot
                // tell an exception from a getter that returned false.
                SharedInstance.AppLog.Write(e.ToString());
            return false;                
        }
             // This is only reached when no getter failed and nothing threw.
             return true;   
        }

        /// <summary>
        /// Creates a camera DeviceCtrl from a raw IP address and HTTP port, downloads its property
        /// set, and takes the value at property index 1 as the title. The returned value is the
        /// DeviceCtrl status code. cameraTitle is left unchanged on any failure. Only a creation
        /// failure is logged; a failed download returns its code silently.
        /// </summary>
        public Int32 prvtDownloadCameraTitle(Int32 modelNo, Int32 ipAddress, Int32 httpPort, ref String cameraTitle)
        {
            DeviceCtrl devCtrl = null;

            // devCtrl is local to this call and is not stored anywhere, so each call creates a new
            // control.
            Int32 result = DeviceCtrl.CreateInstance(SystemAdmin.eSaDeviceKinds.DevCamera, ipAddress, httpPort, DeviceCtrl.FindVersion.None, ref devCtrl);
            if (DeviceCtrl.IsSuccess(result) != true)
            {
                // modelNo is used only in this log line. It has no effect on which control is
                // created.
                String log = string.Format("[APP]prvtDownloadCameraTitle(失敗): modelNo:{0}", modelNo);
                SharedInstance.AppLog.Write(log);
                Trace.WriteLine(log);
                return result;
            }

            SADeviceProperty cameraAttr = null;
            result = devCtrl.DownloadProperty(ref cameraAttr);
            if (DeviceCtrl.IsSuccess(result) != true)
            {
                return result;
            }
            // The explicit cast requires the value at index 1 to be a String. This overload has no
            // try block, so any exception here goes straight to the caller.
            cameraTitle = (String)cameraAttr.GetValue(1);

            return result;
        }

        /// <summary>
        /// Follows the same steps as the IP/port overload, but builds the control from the detected
        /// camera record. The record must be castable to DetectedDeviceInfoCamera for creation and
        /// to BootpInfoDevice for the failure log.
        /// </summary>
        public Int32 prvtDownloadCameraTitle(MergeCameraInfo mergeCamerainfo, ref String cameraTitle)
        {
            DeviceCtrl devCtrl = null;

            Int32 result = DeviceCtrl.CreateInstance(SystemAdmin.eSaDeviceKinds.DevCamera, (DetectedDeviceInfoCamera)mergeCamerainfo, DeviceCtrl.FindVersion.None, ref devCtrl);
            if (DeviceCtrl.IsSuccess(result) != true)
            {
                String log = string.Format("[APP]prvtDownloadCameraTitle(失敗): Model:{0}, modelNo:{1}", ((BootpInfoDevice)mergeCamerainfo).ModelName, mergeCamerainfo.ModelNo);
                SharedInstance.AppLog.Write(log);
                Trace.WriteLine(log);
                return result;
            }

            SADeviceProperty cameraAttr = null;
            result = devCtrl.DownloadProperty(ref cameraAttr);
            if (DeviceCtrl.IsSuccess(result) != true)
            {
                return result;
            }
            // As in the other overloads, the title is written only after a successful download.
            cameraTitle = (String)cameraAttr.GetValue(1);

            return result;
        }

        /// <summary>
        /// Reuses a control the caller already holds, so no instance is created here. An
        /// AdminConsoleException from the download is logged and replaced by one carrying the
        /// download-property code, so the original code survives only in the log. Other exception
        /// types pass through unchanged.
        /// </summary>
        public Int32 prvtDownloadCameraTitle(DeviceCtrl camCtrl, ref String cameraTitle)
        {
            SADeviceProperty cameraAttr = null;
            // The initial 0 is overwritten by DownloadProperty before any return, so it is never
            // returned as is.
            Int32 result = 0;

            try
            {
                result = camCtrl.DownloadProperty(ref cameraAttr);
                if (DeviceCtrl.IsSuccess(result) != true)
                {
                    return result;
                }
                cameraTitle = (String)cameraAttr.GetValue(1);
            }
            catch (AdminConsoleException aEx)
            {
                SharedInstance.AppLog.Write(aEx.ToString());
                Trace.WriteLine(aEx.ToString());
                throw new AdminConsoleException((int)CAD.Code.PAS_ACM_NECESSARY_CES_DOWNLOAD_PROPERTY_NG);
            
            }
            
            return result;            
        }
        
        
        #endregion
        //--------------------------------------------------------------
        #region　マルチ電源装置IP存在チェック
        public Boolean IsExitstDetectSwitch(Byte[] macAddress)
        {
            try
            {
                // Locks the same list object that GetSwitchStatus locks. Returning from inside the
                // lock releases it.
                lock (m_listSwitchInfo)
                {
                    // 検出リストのMACアドレスから引数のMACアドレスを検索
                    foreach (MergeCameraInfo item in m_listSwitchInfo)
                    {
                        // Compares MACs with ConvertMAC.Compare against each entry in list order,
                        // and the first match ends the search.
                        if (ConvertMAC.Compare(macAddress, item.MacAddr))
                        {
                            return true;	// 検出済み
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception during the scan is logged and replaced by an AdminConsoleException
                // with the device-initialize code.
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((Int32)CAD.Code.PAS_ACM_DEVICECTRL_DEVICE_INITIALIZE_ERROR);
            }
            // False means no entry matched, which includes the case of an empty list.
            return false;
        }
        #endregion

        #region　カメラIP存在チェック
        /// <summary>
        /// Runs the same search as IsExitstDetectSwitch, but over the detected camera list and
        /// under that list's lock.
        /// </summary>
        public Boolean IsExitstDetectCamera(Byte[] macAddress)
        {
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    // 検出リストのMACアドレスから引数のMACアドレスを検索
                    foreach (MergeCameraInfo item in m_listMergeCameraInfo)
                    {
                        if (ConvertMAC.Compare(macAddress, item.MacAddr))
                        {
                            return true;	// 検出済み
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                // Uses a different error code from the switch search, so callers can tell from the
                // code which lookup failed.
                throw new AdminConsoleException((Int32)CAD.Code.BOOTP_PAS_ACM_DEVICECTRL_DIF_GET_IP_VOF_NG);
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Returns the ProcState of the first switch whose MAC matches. An unmatched MAC yields
        /// Undetected cast to Int32, so real states and this fallback share one int range.
        /// </summary>
        public int GetSwitchStatus(Byte[] macAddress)
        {
            try
            {
                lock (m_listSwitchInfo)
                {
                    // 検出リストのMACアドレスから引数のMACアドレスを検索
                    foreach (MergeCameraInfo item in m_listSwitchInfo)
                    {
                        if (ConvertMAC.Compare(macAddress, item.MacAddr))
                        {
                            return item.ProcState;	// ステータス
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((Int32)CAD.Code.PAS_ACM_DEVICECTRL_DEVICE_INITIALIZE_ERROR);
            }
            return (Int32)eStatusOfDetect.Undetected;
        }
        /// <summary>
        /// Applies the MAC filter to a camera. A null table gives false. An empty table gives true,
        /// so every camera passes when no filter entries exist. Otherwise the camera passes only if
        /// its colon-separated MAC string equals some entry's MacAddress.
        /// </summary>
        private Boolean prvtIsExistItemInMacInfoList(MergeCameraInfo mergeCameraInfo)
        {   //v3.7.2
            String detectingMacAddress = null;

            try
            {
                // Reads the table through EasySetupMain.deviceManager.ListMacTable and scans it
                // without a lock, unlike the recorder overload, which uses m_listMacTable under
                // lock.
                if (EasySetupMain.deviceManager.ListMacTable != null)
                {
                    if (EasySetupMain.deviceManager.ListMacTable.Count == 0)
                    {
                        return true;
                    }

                    // The match is an exact, case-sensitive string comparison. Entries count only
                    // if they were written with the same separator and letter case that
                    // ConvertMAC.ToString produces here.
                    detectingMacAddress = ConvertMAC.ToString(((InfoIpAddr)mergeCameraInfo).MacAddr, ":");
                    foreach (MacAddressInformation listMac in EasySetupMain.deviceManager.ListMacTable)
                    {
                        if (detectingMacAddress.Equals(listMac.MacAddress))
                        {
                            return true;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception is logged and rethrown with the no-response code, whatever its
                // real cause.
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException((Int32)CAD.Code.PAS_ACM_OMIT_CU_NO_RESPONSE_ERROR);
            }

            return false;
        }

        /// <summary>
        /// Applies the same null, empty and match rules to a recorder. The MAC string comes from
        /// GetRecMacAddress, and the scan holds the m_listMacTable lock.
        /// </summary>
        private Boolean prvtIsExistItemInMacInfoList(MergeRecorderInfo mergeRecorderInfo)
        {   //v3.7.2
            String detectingMacAddress = null;

            try
            {
                if (m_listMacTable != null)
                {
                    if (m_listMacTable.Count == 0)
                    {
                        return true;
                    }

                    // GetRecMacAddress runs before the lock is taken. A null result would make the
                    // Equals call throw, and the catch turns that into the no-response
                    // AdminConsoleException.
                    detectingMacAddress = GetRecMacAddress(mergeRecorderInfo);
                    lock (m_listMacTable)
                    {
                        foreach (MacAddressInformation listMac in m_listMacTable)
                        {
                            if (detectingMacAddress.Equals(listMac.MacAddress))
                            {
                                return true;
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException((Int32)CAD.Code.PAS_ACM_OMIT_CU_NO_RESPONSE_ERROR);
            }

            return false;
        }

        #region　カメラ初期化
        //--------------------------------------------------------------
        // カメラ初期化しマルチ電源経由で電源をOFFにする
        //--------------------------------------------------------------
        Boolean prvtInitCamera(MergeCameraInfo mergeCameraInfo)
        {
            // Creates a camera control from the detected record and asks DeviceCtrl to initialize
            // its properties. It returns false on either failure. Only creation failures are
            // logged with the model details.
            Int32 engineError;
            DeviceCtrl devCtrl;

            try
            {
                devCtrl = null;
                engineError = DeviceCtrl.CreateInstance(SystemAdmin.eSaDeviceKinds.DevCamera, (DetectedDeviceInfoCamera)mergeCameraInfo, DeviceCtrl.FindVersion.None, ref devCtrl);

                if (DeviceCtrl.IsSuccess(engineError) != true)
                {
                    String log = string.Format("[APP]prvtInitCamera(失敗): Model:{0}, modelNo:{1}", ((BootpInfoDevice)mergeCameraInfo).ModelName, mergeCameraInfo.ModelNo);
                    SharedInstance.AppLog.Write(log);
                    Trace.WriteLine(log);
                    return false;
                }
                // start_time is used only to trace the elapsed seconds of the initialization call.
                DateTime start_time = DateTime.Now;//所要時間を表示する為
                // InitialDeviceProperty takes an array of pairs, so this single camera is passed
                // as a batch of one with its property slot left null.
                DeviceCtrlAndProperty[] initialCamera = { new DeviceCtrlAndProperty(devCtrl, null) };
                engineError = DeviceCtrl.InitialDeviceProperty(initialCamera);
                if (DeviceCtrl.IsSuccess(engineError) != true)
                {
                    // This failure is logged without any device details and returns false without
                    // throwing.
                    SharedInstance.AppLog.Write("カメラのネットワーク情報以外の設定を初期化:失敗");
                    return false;
                }
                Trace.WriteLine( string.Format("【DEBUG】モデル:{0}, 所要時間:{1}s",((BootpInfoDevice)mergeCameraInfo).ModelName, (DateTime.Now - start_time).TotalSeconds));//所要時間を表示する為

            }
            catch (Exception e)
            {
                // Every exception is replaced by an AdminConsoleException with the initialize
                // code, including ones already of that type.
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException((Int32)CAD.Code.PAS_ACM_REC_CAM_CTRL_DEVICECTRL_INITIALIZE);
            }
            // True only after both creation and initialization have succeeded.
            return true;
        }


        /// <summary>
        /// Walks the detected cameras and, for each eligible one, builds a control and property
        /// pair. Each pair is appended to the caller's list, the control is recorded by MAC in
        /// m_dictionaryOfCamProp, and the camera is marked PowerInitializationInProgress. It
        /// returns false only on window close or cancel, and true otherwise even when no camera
        /// qualifies.
        /// </summary>
        private Boolean prvtPreparationOfInitCamera(ref List<DeviceCtrlAndProperty> devCtrlAndPropList)
        {
            DeviceCtrl devCtrl = null;
            SADeviceProperty camAttr = null;
            DeviceCtrlAndProperty devCtrlAdnProp = null;
            String strParam = null;
            try
            {
                    // The camera list stays locked for the whole pass. IsExitstDetectCamera and
                    // any other code locking this list wait until every camera has been handled.
                    lock (m_listMergeCameraInfo)
                    {
                        foreach (MergeCameraInfo mergeCameraInfo in m_listMergeCameraInfo)
                        {
                            // Close and cancel are checked at the start of each camera. Pairs
                            // added earlier stay in the caller's list, and those cameras keep
                            // their PowerInitializationInProgress state.
                            if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                            {
                                return false;
                            }
                            // The hash code tells apart entries of the same model in the trace
                            // output.
                            strParam = string.Format("[APP][カメラ初期化] Model={0}, HashCode={1}", ((BootpInfoDevice)mergeCameraInfo).ModelName, mergeCameraInfo.GetHashCode());
                            Trace.WriteLine(strParam);
                            /*
                             * カメラが対象外かどうか
                             * ステータスが異常かどうか
                             * 初期化済みかどうか
                             * ステータスが電源OFFかどうか
                             * 上記以外はカメラ初期化処理実行（状態 = 電源OFF）
                             */
                            //カメラ初期化対象外品番の場合
                            if (DeviceCtrl.IsSupportedModel(
                                (SystemAdmin.eSaDeviceKinds)mergeCameraInfo.DevType,
                                mergeCameraInfo.ModelNo) == false)
                            {
                                //カメラ初期化対象外品番です。
                                strParam = string.Format(
                                    "[APP][カメラ初期化] 対象外(未対応品番)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                    mergeCameraInfo.PortNo.ToString(),
                                    ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                    ((BootpInfoDevice)mergeCameraInfo).ModelName,
                                    mergeCameraInfo.Version,
                                    mergeCameraInfo.ProcState);
                                // The checks run in order and the first match wins. An unsupported
                                // model is reported as unsupported even if its state is also
                                // abnormal. The skip branches only log, except the
                                // already-initialized one.
                                SharedInstance.AppLog.Write(strParam);
                                Trace.WriteLine(strParam);
                            }
                            //カメラがステータス異常の場合
                            else if (mergeCameraInfo.ProcState ==
                                    (Int32)eStatusOfDetect.DetectedAbnormal)
                            {
                                strParam = string.Format(
                                    "[APP][カメラ初期化] 対象外(ステータス異常)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                    mergeCameraInfo.PortNo.ToString(),
                                    ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                    ((BootpInfoDevice)mergeCameraInfo).ModelName,
                                    mergeCameraInfo.Version,
                                    mergeCameraInfo.ProcState);
                                SharedInstance.AppLog.Write(strParam);
                                Trace.WriteLine(strParam);
                            }
                            //カメラが初期化済み、かつIPアドレス変更要の場合
                            else if (mergeCameraInfo.IsInitialized &&
                                     mergeCameraInfo.IsRequireIPChange)
                            {
                                strParam = string.Format(
                                    "[APP][カメラ初期化] 対象外(既に初期化済み)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                    mergeCameraInfo.PortNo.ToString(),
                                    ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                    ((BootpInfoDevice)mergeCameraInfo).ModelName,
                                    mergeCameraInfo.Version,
                                    mergeCameraInfo.ProcState);
                                SharedInstance.AppLog.Write(strParam);
                                Trace.WriteLine(strParam);

                                // A camera that is initialized and needs an IP change is set to
                                // NoDetected, and is the only skipped case whose state changes.
                                mergeCameraInfo.ProcState = (Int32)eStatusOfDetect.NoDetected;
                            }
                            //カメラがステータス「電源OFF」以外の場合
                            else if (mergeCameraInfo.ProcState !=
                                    (Int32)eStatusOfDetect.PowerOff)
                            {
                                strParam = string.Format(
                                    "[APP][カメラ初期化] 対象外(ステータス適応外)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                    mergeCameraInfo.PortNo.ToString(),
                                    ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                    ((BootpInfoDevice)mergeCameraInfo).ModelName,
                                    mergeCameraInfo.Version,
                                    mergeCameraInfo.ProcState);
                                // Any supported, non-abnormal camera whose state is not PowerOff
                                // ends here and is left untouched. Only PowerOff cameras go on to
                                // setup.
                                SharedInstance.AppLog.Write(strParam);
                                Trace.WriteLine(strParam);
                            }
                            else
                            {
                                //カメラ初期化処理実行（状態 = 電源OFF）
                                devCtrl = CreateCameraControl(mergeCameraInfo);
                                if (devCtrl == null)
                                {
                                    //通信インタンスの作成に失敗した場合、状態を「カメラ起動中」に戻す
                                    if (Lorvolin.Bus.AdminConsole.AcCamCtrl.CamCtrl.IsModelCameraBB(
                                        (SystemAdmin.ModelCamera)mergeCameraInfo.ModelNo))
                                    {
                                        // Only BB models are moved to PlatformFirst, which is a
                                        // DevicePowerState value stored in the same int field as
                                        // eStatusOfDetect values. Other models stay PowerOff and
                                        // remain eligible on a later pass.
                                        mergeCameraInfo.ProcState = (Int32)DeviceCtrl.DevicePowerState.PlatformFirst;
                                    }
                                    strParam = string.Format(
                                        "[APP][カメラ初期化] 対象外(通信インスタンス生成失敗)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                        mergeCameraInfo.PortNo.ToString(),
                                        ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                        ((BootpInfoDevice)mergeCameraInfo).ModelName,
                                        mergeCameraInfo.Version,
                                        mergeCameraInfo.ProcState);
                                    SharedInstance.AppLog.Write(strParam);
                                    Trace.WriteLine(strParam);
                                    // Skips to the next camera, so nothing is added to the list or
                                    // the dictionary for this one.
                                    continue;
                                }
                                camAttr = CreateCameraProperty(mergeCameraInfo, devCtrl);
                                if (camAttr == null)
                                {
                                    //属性インスタンスの作成に失敗した場合、状態を「カメラ起動中」に戻す
                                    if (Lorvolin.Bus.AdminConsole.AcCamCtrl.CamCtrl.IsModelCameraBB(
                                        (SystemAdmin.ModelCamera)mergeCameraInfo.ModelNo))
                                    {
                                        // Follows the same state rule as a failed control
                                        // creation. The control created just before is dropped
                                        // without being stored.
                                        mergeCameraInfo.ProcState = (Int32)DeviceCtrl.DevicePowerState.PlatformFirst;
                                    }
                                    strParam = string.Format(
                                        "[APP][カメラ初期化] 対象外(設定インスタンス生成失敗)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                        mergeCameraInfo.PortNo.ToString(),
                                        ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                        ((BootpInfoDevice)mergeCameraInfo).ModelName,
                                        mergeCameraInfo.Version,
                                        mergeCameraInfo.ProcState);
                                    SharedInstance.AppLog.Write(strParam);
                                    Trace.WriteLine(strParam);
                                    continue;
                                }
                                devCtrlAdnProp = new DeviceCtrlAndProperty(devCtrl, camAttr);
                                // The list belongs to the caller and is not cleared here, so
                                // passing the same list to a second call adds to it.
                                devCtrlAndPropList.Add(devCtrlAdnProp);
                                lock (m_dictionaryOfCamProp)
                                {
                                    // The dictionary is keyed by the colon-separated MAC and
                                    // guarded by its own lock. An existing entry is overwritten,
                                    // so each camera maps to its newest control.
                                    if (!m_dictionaryOfCamProp.ContainsKey(ConvertMAC.ToString(mergeCameraInfo.MacAddr, ":")))
                                    {
                                        m_dictionaryOfCamProp.Add(ConvertMAC.ToString(mergeCameraInfo.MacAddr, ":"), devCtrlAdnProp.DevControl);
                                    }
                                    else
                                    {
                                        m_dictionaryOfCamProp[ConvertMAC.ToString(mergeCameraInfo.MacAddr, ":")] = devCtrlAdnProp.DevControl;
                                    }
                                }
                                // The state is set after the pair and the dictionary entry are in
                                // place, so PowerInitializationInProgress marks only cameras that
                                // were fully queued.
                                mergeCameraInfo.ProcState = (Int32)eStatusOfDetect.PowerInitializationInProgress;

                                strParam = string.Format(
                                    "[APP][カメラ初期化] 対象：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                    mergeCameraInfo.PortNo.ToString(),
                                    ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                    ((BootpInfoDevice)mergeCameraInfo).ModelName,
                                    mergeCameraInfo.Version,
                                    mergeCameraInfo.ProcState);
                                SharedInstance.AppLog.Write(strParam);
                                Trace.WriteLine(strParam);
                            }
                        }
                    }
                
            }
            catch (Exception e)
            {
                // Any exception ends the whole pass. Pairs already appended stay in the caller's
                // list, and the exception is rethrown with the initialize code.
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((Int32)CAD.Code.PAS_ACM_REC_CAM_CTRL_DEVICECTRL_INITIALIZE);
            }
            // Reached after every camera has been examined without close, cancel or an exception.
            return true;
        }
        #endregion
    }
}
