/*
 * Part of DeviceManager that builds device controls and property objects and matches its camera,
 * switch, recorder and unsupported-device lists against the MAC table read from a switch. The
 * factories return null on a failed result code and turn any exception into an
 * AdminConsoleException with a code per device kind. The matching methods lock each shared list
 * while reading it and compare MAC strings in colon form. Picking targets and removing them are
 * separate steps: the Get methods only choose entries, and the Remove methods delete one given
 * entry under the same lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using AcProtocol = Lorvolin.Bus.AdminConsole.AcProtocol;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcCamCtrl = Lorvolin.Bus.AdminConsole.AcCamCtrl;
using AcRecCtrl = Lorvolin.Bus.AdminConsole.AcRecCtrl;
using AcRecCamCtrl = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using AcDocument = Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;

namespace EasySetup
{
    public partial class DeviceManager
    {
        #region ファクトリ

        /// <summary>
        /// スイッチのプロパティ＝スイッチ管理情報生成
        /// </summary>
        /// <param name="switchInfo"></param>
        /// <param name="switchControl"></param>
        /// <returns></returns>
        public AcDocument.SADeviceProperty CreateSwitchProperty(MergeCameraInfo switchInfo, AcRecCamCtrl.DeviceCtrl switchControl)
        {
            // Builds the management object for a switch from the model number the open control
            // reports. On failure the control's connection is closed and null is returned, so the
            // caller must not use or close that control again.
            AcDocument.SADeviceProperty saSwitchProperty = null;

            try
            {
                // The model number comes from switchControl, not from switchInfo. switchInfo is
                // used only for the failure log.
                int result = AcDocument.SADeviceProperty.CreateInstance(AcCommon.SystemAdmin.eSaDeviceKinds.DevMNO, switchControl.ModelNo, ref saSwitchProperty);
                // On a failed code, null is returned even if CreateInstance assigned something to
                // the ref argument.
                if (AcDocument.SADeviceProperty.IsSuccess(result) == false)
                {
                    string logText = string.Format("[APP]CreateSwitchProperty(失敗): " +
                        "Model:{0}, modelNo:{1}", switchInfo.ModelName, switchInfo.ModelNo);
                    AcCommon.SharedInstance.AppLog.Write(logText);
                    System.Diagnostics.Trace.WriteLine(logText);
                    switchControl.CloseConnection();
                    return null;
                }
            }
            catch (Exception exception)
            {
                // Any exception, including one thrown by CloseConnection on the failure path, is
                // logged in full and replaced by AdminConsoleException, so its original type never
                // reaches the caller.
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ADMINSCONSOLE_PLUGINS_CREATE_INSTANCE_FAILED);
            }

            // On success the control stays open, and closing it remains the caller's job.
            return saSwitchProperty;
        }

        /// <summary>
        /// カメラコントロールの生成
        /// </summary>
        /// <param name="mergeCameraInfo"></param>
        /// <returns></returns>
        public AcCamCtrl.CamCtrl CreateCameraControl(MergeCameraInfo mergeCameraInfo)
        {
            // Declared outside the try so the return statement after the catch can use it.
            AcRecCamCtrl.DeviceCtrl camCtrl = null;
            try
            {
                // Logged before the attempt, so every try appears in the log even when creation
                // succeeds.
                string logText = string.Format("[APP]CreateCameraControl: " +
                    "Model:{0}, modelNo:{1}", mergeCameraInfo.ModelName, mergeCameraInfo.ModelNo);
                AcCommon.SharedInstance.AppLog.Write(logText);
                System.Diagnostics.Trace.WriteLine(logText);

                string userName = null;
                string password = null;
                // The model number picks which pair of default credentials is sent. A model that
                // is not in the first family always gets the second pair.
                bool isCamBB = AcCamCtrl.CamCtrl.IsModelCameraBB((AcCommon.SystemAdmin.ModelCamera)mergeCameraInfo.ModelNo);
                if (isCamBB == true)
                {
                    userName = AcCommon.SharedInstance.DefaultAdminUserNameCamBB;
                    password = AcCommon.SharedInstance.DefaultAdminPasswordCamBB;
                }
                else
                {
                    userName = AcCommon.SharedInstance.DefaultAdminUserNameCamIPRO;
                    password = AcCommon.SharedInstance.DefaultAdminPasswordCamIPRO;
                }

                // FindVersion.Yes makes the control read the device version. CreateCameraProperty
                // reads that Version later, so this control must come from here or carry a version
                // in some other way.
                int result = AcRecCamCtrl.DeviceCtrl.CreateInstance(AcCommon.SystemAdmin.eSaDeviceKinds.DevCamera,
                    mergeCameraInfo, userName, password, AcRecCamCtrl.DeviceCtrl.FindVersion.Yes, out camCtrl);
                if (AcRecCamCtrl.DeviceCtrl.IsSuccess(result) == false)
                {
                    logText = string.Format("[APP]CreateCameraControl(失敗): " +
                        "Model:{0}, modelNo:{1}", mergeCameraInfo.ModelName, mergeCameraInfo.ModelNo);
                    AcCommon.SharedInstance.AppLog.Write(logText);
                    System.Diagnostics.Trace.WriteLine(logText);
                    // On failure no connection is closed here, unlike the property factories
                    // below.
                    return null;
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                // The same code is used by CreateCameraProperty, so the code alone does not show
                // which of the two steps failed.
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_CREATE_INSTANCE);
            }

            // The "as" cast yields null rather than throwing if the instance is not a CamCtrl.
            return camCtrl as AcCamCtrl.CamCtrl;
        }

        /// <summary>
        /// カメラのプロパティ＝カメラ管理情報を生成
        /// </summary>
        /// <param name="mergeCameraInfo"></param>
        /// <param name="cameraControl"></param>
        /// <returns></returns>
        public AcDocument.SADeviceProperty CreateCameraProperty(MergeCameraInfo mergeCameraInfo, AcRecCamCtrl.DeviceCtrl cameraControl)
        {
            AcDocument.SADeviceProperty saCameraProperty = null;

            try
            {
                // cameraControl.Version must already be filled in, so the control must have been
                // created with FindVersion.Yes.
                int result = AcDocument.SADeviceProperty.CreateInstance(AcCommon.SystemAdmin.eSaDeviceKinds.DevCamera, mergeCameraInfo.ModelNo,
                AcDocument.SADeviceProperty.FindVersion.Yes, cameraControl.Version, ref saCameraProperty);

                // A failure closes cameraControl before returning null, so the caller's control is
                // no longer connected.
                if (AcDocument.SADeviceProperty.IsSuccess(result) == false)
                {
                    string logText = string.Format("[APP]CreateCameraProperty(失敗): " +
                        "Model:{0}, modelNo:{1}", mergeCameraInfo.ModelName, mergeCameraInfo.ModelNo);
                    AcCommon.SharedInstance.AppLog.Write(logText);
                    System.Diagnostics.Trace.WriteLine(logText);
                    cameraControl.CloseConnection();
                    return null;
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                // Same code as CreateCameraControl. The log line written just before is what tells
                // the two apart.
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_CREATE_INSTANCE);
            }

            return saCameraProperty;
        }

        /// <summary>
        /// レコーダ制御を生成
        /// </summary>
        /// <param name="detectRecorderInfo"></param>
        /// <returns></returns>
        public AcRecCtrl.SARecControl CreateRecorderControl(MergeRecorderInfo detectRecorderInfo)
        {
            AcRecCamCtrl.DeviceCtrl recorderControl = null;

            try
            {
                // Unlike the camera path, no user name or password is passed here, and the model
                // number is passed as its own argument. FindVersion.Yes supplies the Version that
                // CreateRecorderProperty reads later.
                int result = AcRecCamCtrl.DeviceCtrl.CreateInstance2(AcCommon.SystemAdmin.eSaDeviceKinds.DevRecorder,
                    detectRecorderInfo, AcRecCamCtrl.DeviceCtrl.FindVersion.Yes, detectRecorderInfo.ModelNo, out recorderControl);
                if (AcRecCamCtrl.DeviceCtrl.IsSuccess(result) == false)
                {
                    string logText = string.Format("[APP]CreateRecorderControl(失敗): " +
                        "modelNo:{0}", detectRecorderInfo.ModelNo);
                    AcCommon.SharedInstance.AppLog.Write(logText);
                    System.Diagnostics.Trace.WriteLine(logText);
                    // A failure here closes nothing, matching CreateCameraControl.
                    return null;
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_CREATE_INSTANCE_RECORDER);
            }

            // Null is also returned when the created control is not an SARecControl.
            return recorderControl as AcRecCtrl.SARecControl;
        }

        /// <summary>
        /// レコーダのプロパティ=レコーダ管理情報生成
        /// </summary>
        /// <param name="mergeRecorderInfo"></param>
        /// <param name="recorderControl"></param>
        /// <returns></returns>
        public AcDocument.SADeviceProperty CreateRecorderProperty(MergeRecorderInfo mergeRecorderInfo, AcRecCamCtrl.DeviceCtrl recorderControl)
        {
            AcDocument.SADeviceProperty saRecorderProperty = null;

            try
            {
                // recorderControl.Version must already be filled in, which CreateRecorderControl
                // arranges through FindVersion.Yes.
                int result = AcDocument.SADeviceProperty.CreateInstance(AcCommon.SystemAdmin.eSaDeviceKinds.DevRecorder, mergeRecorderInfo.ModelNo,
                AcDocument.SADeviceProperty.FindVersion.Yes, recorderControl.Version, ref saRecorderProperty);

                if (AcDocument.SADeviceProperty.IsSuccess(result) == false)
                {
                    string logText = string.Format("[APP]CreateRecorderProperty(失敗): " +
                        "modelNo:{0}", mergeRecorderInfo.ModelNo);
                    AcCommon.SharedInstance.AppLog.Write(logText);
                    System.Diagnostics.Trace.WriteLine(logText);
                    // The recorder control is closed on failure, so the caller must not go on
                    // using it.
                    recorderControl.CloseConnection();
                    return null;
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_CREATE_INSTANCE_RECORDER);
            }

            return saRecorderProperty;
        }

        #endregion


        /// <summary>
        /// カメラのカメラタイトルを取得する
        /// </summary>
        public bool GetCameraTitle()
        {
            // One variable serves every camera in the loop. It is copied into a camera only after
            // a successful download.
            string cameraTitle = null;

            try
            {
                // The camera list stays locked for the whole pass, including the network
                // downloads, so other camera-list operations wait until this pass finishes.
                lock (m_listMergeCameraInfo)
                {
                    foreach (var mergeCameraInfo in m_listMergeCameraInfo)
                    {
                        // 終了ボタン押下チェック
                        if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                        {
                            // Cancelling returns true, the same as a full pass, and cameras after
                            // this one are left unprocessed.
                            return true;
                        }

                        // 未対応機器の場合は無視
                        if (DeviceCtrl.IsSupportedModel((AcCommon.SystemAdmin.eSaDeviceKinds)mergeCameraInfo.DevType, mergeCameraInfo.ModelNo) == false)
                        {
                            continue;
                        }

                        // 取得完了＆要変更IP状態はスキップ
                        if (mergeCameraInfo.IsTitleGet == true && mergeCameraInfo.IsRequireIPChange == true)
                        {
                            // A camera whose title was already fetched but which needs an IP
                            // change is marked Done without a second download.
                            mergeCameraInfo.ProcState = ProcState.Done;
                            continue;
                        }

                        // 画像詳細情報取得状態以外はスキップ
                        if (mergeCameraInfo.ProcState != ProcState.DetailImageVerify)
                        {
                            // Only cameras in DetailImageVerify are downloaded. Every other state
                            // is left as it is.
                            continue;
                        }

                        // カメラタイトルのダウンロードを実行する
                        int result = 0;
                        // With no cached controls the title is downloaded straight from the camera
                        // info. Once the cache holds anything, only cameras whose colon-separated
                        // MAC is a key in it are handled, and the rest are skipped this pass.
                        if (m_dictionaryOfCamProp.Count == 0)
                        {
                            result = prvtDownloadCameraTitle(mergeCameraInfo, ref cameraTitle);
                        }
                        else
                        {
                            if (m_dictionaryOfCamProp.ContainsKey(AcCommon.ConvertMAC.ToString(mergeCameraInfo.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON)) == false)
                            {
                                continue;
                            }

                            // The same colon-form MAC string from the check above is the
                            // dictionary key.
                            DeviceCtrl camCtrl = m_dictionaryOfCamProp[AcCommon.ConvertMAC.ToString(mergeCameraInfo.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON)];
                            result = prvtDownloadCameraTitle(camCtrl, ref cameraTitle);
                        }

                        // On a non-success result the title, state and IsTitleGet flag are left
                        // untouched.
                        if (DeviceCtrl.IsSuccess(result) == true)
                        {
                            // Setting Done here means a later pass skips this camera at one of the
                            // two checks above, so each title is downloaded only once.
                            mergeCameraInfo.CameraTitle = cameraTitle;
                            mergeCameraInfo.ProcState = ProcState.Done;
                            mergeCameraInfo.IsTitleGet = true;
                            Trace.WriteLine("【DEBUG】取得したカメラタイトル           => [" + cameraTitle + "]");
                            Trace.WriteLine("【DEBUG】メンバにセットしたカメラタイトル => [" + mergeCameraInfo.CameraTitle + "]");
                            AcCommon.SharedInstance.AppLog.Write("Download CameraTite          => [" + cameraTitle + "]");
                            AcCommon.SharedInstance.AppLog.Write("Set CameraTite To CameraList => [" + mergeCameraInfo.CameraTitle + "]");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Unlike the other methods, this rethrows with the numeric code 60.
                throw new AcCommon.AdminConsoleException(60);
            }

            // Always true. Failures reach the caller only as the exception below.
            return true;
        }

        /// <summary>
        /// カメラ情報から削除対象を取得する
        /// </summary>
        /// <returns></returns>
        public List<MergeCameraInfo> GetRemoveTargetOfCameraInfo()
        {
            // Cameras missing from the MAC table are collected here. Nothing is removed; the
            // caller passes each entry to RemoveCameraInfo.
            List<MergeCameraInfo> removeCameraInfoList = new List<MergeCameraInfo>();

            try
            {
                lock (m_listMergeCameraInfo)
                {
                    foreach (var cameraInfo in m_listMergeCameraInfo)
                    {
                        // The camera is passed where a MacAddressInformation is expected, so the
                        // match uses its MacAddress string, not the MacAddr bytes used elsewhere
                        // in this file.
                        if (prvtIsExistItemInMacInfoList(cameraInfo) == false)
                        {
                            removeCameraInfoList.Add(cameraInfo);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVECAMERALIST);
            }

            // Empty when every camera is in the table, and also when the table is empty, because
            // the existence check then returns true for all.
            return removeCameraInfoList;
        }

        /// <summary>
        /// スイッチ情報から削除対象を取得する
        /// </summary>
        /// <returns></returns>
        public List<MergeCameraInfo> GetRemoveTargetOfSwitchInfo()
        {
            List<MergeCameraInfo> removeSwitchInfo = new List<MergeCameraInfo>();

            try
            {
                lock (m_listSwitchInfo)
                {
                    foreach (var switchInfo in m_listSwitchInfo)
                    {
                        // Same rule as for cameras: an empty table keeps every switch, and a null
                        // table makes every switch a target.
                        if (prvtIsExistItemInMacInfoList(switchInfo) == false)
                        {
                            removeSwitchInfo.Add(switchInfo);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVESWITCHLIST);
            }

            return removeSwitchInfo;
        }

        /// <summary>
        /// スイッチの情報を取得
        /// </summary>
        /// <returns></returns>
        public MergeCameraInfo GetRemoveTargetOfSwitchInfo(byte[] macAddress)
        {
            // Returns the first switch whose MacAddr matches macAddress byte for byte via
            // ConvertMAC.Compare, without consulting the MAC table. Returns null when none
            // matches.
            try
            {
                lock (m_listSwitchInfo)
                {
                    foreach (var switchInfo in m_listSwitchInfo)
                    {
                        if (AcCommon.ConvertMAC.Compare(switchInfo.MacAddr, macAddress) == true)
                        {
                            return switchInfo;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVESWITCHLIST);
            }

            return null;
        }

        #region 未対応機器の項目

        /// <summary>
        /// 未対応機器リスト
        /// </summary>
        public List<MacAddressInformation> ListUnknownItems { get => m_listUnknownItems; set => m_listUnknownItems = value; }

        /// <summary>
        /// 未対応機器リストを作成する
        /// </summary>
        public List<MacAddressInformation> CreateUnknownItemList()
        {
            // Holds only the entries found by this call, while m_listUnknownItems below
            // accumulates across calls.
            List<MacAddressInformation> unknownListBuff = new List<MacAddressInformation>();

            bool isUnknown = false;
            // Reused for each colon-form MAC string being compared against the current table
            // entry.
            string listMacAddress = null;

            try
            {
                // Locks are taken in this order: MAC table, then camera list, switch list,
                // recorder list and local NIC. Other code that locks several of these should keep
                // the same order.
                lock (m_listMacTable)
                {
                    // スイッチからリストを取得
                    foreach (var switchListFromMacListInfo in m_listMacTable)
                    {
                        // Despite its name, isUnknown is set to true when a match is found. A
                        // match means the entry is a known device and is skipped.
                        isUnknown = false;

                        //----------------------------------------
                        //     カメラリストとの整合性チェック
                        //----------------------------------------
                        lock (m_listMergeCameraInfo)
                        {
                            foreach (var cameraListInfo in m_listMergeCameraInfo)
                            {
                                listMacAddress = AcCommon.ConvertMAC.ToString(cameraListInfo.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);

                                // The table entry's MacAddress must match the colon-form string
                                // exactly, because string.Equals compares ordinally and is
                                // case-sensitive.
                                if (switchListFromMacListInfo.MacAddress.Equals(listMacAddress) == true)
                                {
                                    // A hit leads to the continue below, which moves on to the
                                    // next table entry. Leaving the lock block with continue
                                    // releases the lock.
                                    isUnknown = true;
                                    break;
                                }
                            }

                            // 一致していないか？
                            if (isUnknown == true) { continue; }
                        }

                        //----------------------------------------
                        //      スイッチリストとの整合性チェック
                        //----------------------------------------
                        lock (m_listSwitchInfo)
                        {
                            foreach (var switchListInfo in m_listSwitchInfo)
                            {
                                listMacAddress = AcCommon.ConvertMAC.ToString(switchListInfo.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                                // Same exact string comparison as for cameras, against the switch
                                // list.
                                if (switchListFromMacListInfo.MacAddress.Equals(listMacAddress) == true)
                                {
                                    isUnknown = true;
                                    break;
                                }
                            }

                            // 一致していないか？
                            if (isUnknown == true) { continue; }
                        }

                        //----------------------------------------
                        //      レコーダリストとの整合性チェック
                        //----------------------------------------
                        lock (m_listMergeRecorderInfo)
                        {
                            foreach (var recListInfo in m_listMergeRecorderInfo)
                            {
                                // The ET_R2TH5000 is matched by its camera-side port MAC. Every
                                // other recorder model is matched by its PC-side port MAC.
                                // GetRecMacAddress and GetRemoveTargetOfUnknownItems use the same
                                // rule.
                                switch ((AcCommon.SystemAdmin.ModelRecorder)recListInfo.ModelNo)
                                {
                                    case AcCommon.SystemAdmin.ModelRecorder.ET_R2TH5000:
                                        {
                                            // For ET_R2TH5000 the table entry must match the
                                            // camera-side port MAC to count as this recorder.
                                            listMacAddress = AcCommon.ConvertMAC.ToString(recListInfo.RecPortCamera.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                                        }
                                        break;

                                    default:
                                        {
                                            listMacAddress = AcCommon.ConvertMAC.ToString(recListInfo.RecPortPC.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                                        }
                                        break;
                                }

                                if (switchListFromMacListInfo.MacAddress.Equals(listMacAddress) == true)
                                {
                                    isUnknown = true;
                                    break;
                                }
                            }

                            // 一致していないか？
                            if (isUnknown == true) { continue; }
                        }

                        //----------------------------------
                        //      ローカル端末の整合性チェック
                        //----------------------------------
                        lock (this.LocalNicInfo)
                        {
                            // The local NIC object itself serves as the lock here.
                            listMacAddress = AcCommon.ConvertMAC.ToString(this.LocalNicInfo.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                            // The entry for this PC's own NIC is never reported as an unsupported
                            // device.
                            if (switchListFromMacListInfo.MacAddress.Equals(listMacAddress) == true)
                            {
                                // This continue also moves to the next table entry and releases
                                // the NIC lock.
                                continue;
                            }
                        }

                        //------------------------------------
                        //    カメラ情報、スイッチ情報、レコーダ情報がいずれも0件でない場合
                        //------------------------------------
                        if (m_listMergeCameraInfo.Count != 0 &&
                            m_listSwitchInfo.Count != 0 &&
                            m_listMergeRecorderInfo.Count != 0)
                        {
                            // An entry that matched nothing is recorded only when the camera,
                            // switch and recorder lists are all non-empty. For example, with 5
                            // cameras, 1 switch and 0 recorders, no unknown items are reported.
                            Trace.WriteLine("【DEBUG】未対応機器：MACアドレス => [" + switchListFromMacListInfo.MacAddress + "]");
                            Trace.WriteLine("【DEBUG】未対応機器：ポート番号 => [" + switchListFromMacListInfo.PortNo + "]");
                            AcCommon.SharedInstance.AppLog.Write("未対応機器：MACアドレス => [" + switchListFromMacListInfo.MacAddress + "]");
                            AcCommon.SharedInstance.AppLog.Write("未対応機器：ポート番号 => [" + switchListFromMacListInfo.PortNo + "]");

                            // スイッチから受信したMACと、端末が持っているMACを比較
                            unknownListBuff.Add(switchListFromMacListInfo);
                            // No duplicate check is made, so running this again on the same table
                            // appends the same entries to m_listUnknownItems again.
                            lock (m_listUnknownItems)
                            {
                                m_listUnknownItems.Add(switchListFromMacListInfo);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Shares its code with the camera-removal lookup, so the log text is what
                // identifies this step.
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVECAMERALIST);
            }

            // Entries that match a camera, switch, recorder or the local NIC never appear here.
            return unknownListBuff;
        }

        /// <summary>
        /// 端末が持つMacテーブルに存在するかどうか
        /// </summary>
        /// <param name="macAddressInformation"></param>
        /// <returns></returns>
        private bool prvtIsExistItemInMacInfoList(MacAddressInformation macAddressInformation)
        {
            try
            {
                // A null table skips the whole check and falls through to false, so every entry
                // passed in then counts as missing.
                if (m_listMacTable != null)
                {
                    // Without this check, an empty table would make every device a removal target.
                    if (m_listMacTable.Count == 0)
                    {
                        return true;
                    }

                    // The table is read without taking its own lock. The callers in this file hold
                    // their own list locks while calling this.
                    foreach (var macInfo in m_listMacTable)
                    {
                        // Exact ordinal string match, so the item's MacAddress must use the same
                        // format as the table entries.
                        if (macAddressInformation.MacAddress.Equals(macInfo.MacAddress) == true)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_CHECK_MACLIST);
            }

            return false;
        }

        /// <summary>
        /// 未対応機器の削除対象を取得する
        /// </summary>
        /// <returns></returns>
        public List<MacAddressInformation> GetRemoveTargetOfUnknownItems()
        {
            // One item can be added several times: once if it is missing from the table and once
            // per matching camera, switch, recorder or the local NIC. For example, an item missing
            // from the table that also matches a camera appears twice.
            List<MacAddressInformation> removeUnknownItems = new List<MacAddressInformation>();
            // Reused for each colon-form MAC string compared against the current unknown item.
            string listMacAddress = null;

            try
            {
                //-----------------------------------------------------
                // 未対応機器リストがMacテーブルに存在しているかを選別し、
                // 取ってきた未対応機器リストをリストに格納する。
                // 調査する過程で、カメラリストがMacテーブルどちらかに対応しているかを
                // 調べていき、不一致かどうかをチェックしていく。
                //---------------------------------------------------
                lock (m_listUnknownItems)
                {
                    // These checks do not stop at the first hit, so every list is scanned for
                    // every item.
                    foreach (var unknownListInfo in m_listUnknownItems)
                    {
                        //----------------------------------------
                        //      Macテーブル：．値が整合しているかどうか
                        //----------------------------------------
                        if (prvtIsExistItemInMacInfoList(unknownListInfo) == false)
                        {
                            // Macテーブル<->未対応機器の不一致を登録
                            removeUnknownItems.Add(unknownListInfo);
                        }

                        //----------------------------------------
                        //     カメラリストとの整合性チェック
                        //----------------------------------------
                        lock (m_listMergeCameraInfo)
                        {
                            foreach (var mergeCamera in m_listMergeCameraInfo)
                            {
                                listMacAddress = AcCommon.ConvertMAC.ToString(mergeCamera.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);

                                // An unknown item that matches a camera is picked because that
                                // device is now held in the camera list.
                                if (unknownListInfo.MacAddress.Equals(listMacAddress) == true)
                                {
                                    //未対応リストとカメラリストに情報が存在する場合はカメラリストに移動するため、リスト要素の削除
                                    removeUnknownItems.Add(unknownListInfo);
                                }
                            }
                        }

                        //----------------------------------------
                        //      スイッチリストとの整合性チェック
                        //----------------------------------------
                        lock (m_listSwitchInfo)
                        {
                            foreach (var switchInfo in m_listSwitchInfo)
                            {
                                listMacAddress = AcCommon.ConvertMAC.ToString(switchInfo.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);

                                // An unknown item that matches a switch is picked because that
                                // device is now held in the switch list.
                                if (unknownListInfo.MacAddress.Equals(listMacAddress) == true)
                                {
                                    //未対応リストとスイッチリストに情報が存在する場合はスイッチリストに移動するため、リスト要素の削除
                                    removeUnknownItems.Add(unknownListInfo);
                                }
                            }
                        }

                        //----------------------------------------
                        //      レコーダリストとの整合性チェック
                        //----------------------------------------
                        lock (m_listMergeRecorderInfo)
                        {
                            foreach (var recListInfo in m_listMergeRecorderInfo)
                            {
                                // The recorder port is chosen by the same model rule as in
                                // CreateUnknownItemList.
                                switch ((AcCommon.SystemAdmin.ModelRecorder)recListInfo.ModelNo)
                                {
                                    case AcCommon.SystemAdmin.ModelRecorder.ET_R2TH5000:
                                        {
                                            listMacAddress = AcCommon.ConvertMAC.ToString(recListInfo.RecPortCamera.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                                        }
                                        break;

                                    default:
                                        {
                                            listMacAddress = AcCommon.ConvertMAC.ToString(recListInfo.RecPortPC.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                                        }
                                        break;
                                }

                                if (unknownListInfo.MacAddress.Equals(listMacAddress) == true)
                                {
                                    //未対応リストとレコーダリストに情報が存在する場合はレコーダリストに移動するため、リスト要素の削除
                                    removeUnknownItems.Add(unknownListInfo);
                                }
                            }
                        }

                        //----------------------------------
                        //      ローカル端末の整合性チェック
                        //----------------------------------
                        lock (this.LocalNicInfo)
                        {
                            listMacAddress = AcCommon.ConvertMAC.ToString(this.LocalNicInfo.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                            // The PC's own NIC is never kept as an unknown item.
                            if (unknownListInfo.MacAddress.Equals(listMacAddress) == true)
                            {
                                removeUnknownItems.Add(unknownListInfo);
                            }
                        }

                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Same code as RemoveUnknownItem, so the log text is needed to tell the two apart.
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVEUNKNOWNLIST);
            }

            // The list may contain duplicates, which RemoveUnknownItem tolerates.
            return removeUnknownItems;
        }

        /// <summary>
        /// 未対応機器削除
        /// </summary>
        /// <param name="macAddressInformation"></param>
        /// <returns></returns>
        public bool RemoveUnknownItem(MacAddressInformation macAddressInformation)
        {
            try
            {
                lock (m_listUnknownItems)
                {
                    // List.Remove deletes only the first equal entry and does nothing when none is
                    // found. A duplicate target removed a second time therefore changes nothing.
                    m_listUnknownItems.Remove(macAddressInformation);
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVEUNKNOWNLIST);
            }

            // Always true, whether or not anything was removed.
            return true;
        }

        #endregion



        /// <summary>
        /// レコーダ情報から削除対象を取得する
        /// </summary>
        /// <returns></returns>
        public MergeRecorderInfo GetRemoveTargetOfRecorder()
        {
            try
            {
                lock (m_listMergeRecorderInfo)
                {
                    // Returns only the first recorder missing from the MAC table, or null when all
                    // are present or the table is empty.
                    foreach (var recorderInfo in m_listMergeRecorderInfo)
                    {
                        if (prvtIsExistItemInMacInfoList(recorderInfo) == false)
                        {
                            return recorderInfo;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                // Unlike the camera and switch lookups, this only writes to the application log,
                // not to Trace.
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVERECORDERLIST);
            }

            return null;
        }

        /// <summary>
        /// 指定したカメラ情報を削除する
        /// </summary>
        /// <param name="mergeCameraInfo"></param>
        /// <returns></returns>
        public bool RemoveCameraInfo(MergeCameraInfo mergeCameraInfo)
        {
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    // Returns true whether or not the entry was in the list.
                    m_listMergeCameraInfo.Remove(mergeCameraInfo);
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVECAMERALIST);
            }

            return true;
        }

        /// <summary>
        /// 指定したスイッチ情報を削除する
        /// </summary>
        /// <param name="switchInfo"></param>
        /// <returns></returns>
        public bool RemoveSwitchInfo(MergeCameraInfo switchInfo)
        {
            try
            {
                lock (m_listSwitchInfo)
                {
                    // Removal uses the list's equality check on the given object, and a missing
                    // entry is ignored.
                    m_listSwitchInfo.Remove(switchInfo);
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVESWITCHLIST);
            }

            return true;
        }

        /// <summary>
        /// 指定したレコーダ情報を削除する
        /// </summary>
        /// <param name="mergeRecorderInfo"></param>
        /// <returns></returns>
        public bool RemoveRecorderInfo(MergeRecorderInfo mergeRecorderInfo)
        {
            try
            {
                lock (m_listMergeRecorderInfo)
                {
                    // Any failure is reported with the same code as RemoveCameraInfo.
                    m_listMergeRecorderInfo.Remove(mergeRecorderInfo);
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_REMOVECAMERALIST);
            }

            return true;
        }

        /// <summary>
        /// レコーダのカメラ側Macアドレス取得
        /// </summary>
        /// <param name="mergeRecorderInfo"></param>
        /// <returns></returns>
        public string GetRecMacAddress(MergeRecorderInfo mergeRecorderInfo)
        {
            try
            {
                // A null recorder gives null, and no exception is raised.
                if (mergeRecorderInfo == null)
                {
                    return null;
                }

                switch ((AcCommon.SystemAdmin.ModelRecorder)mergeRecorderInfo.ModelNo)
                {
                    // Same port rule as the list matching: the camera-side port MAC for
                    // ET_R2TH5000, the PC-side port MAC for every other model.
                    case AcCommon.SystemAdmin.ModelRecorder.ET_R2TH5000:
                        {
                            return AcCommon.ConvertMAC.ToString(mergeRecorderInfo.RecPortCamera.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
                        }
                }

                return AcCommon.ConvertMAC.ToString(mergeRecorderInfo.RecPortPC.MacAddr, AcCommon.ConvertMAC.SEPARATOR_COLON);
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_GET_RECMACADDRESS);
            }
        }

        /// <summary>
        /// カメラリストをカメラタイトルでソートする
        /// </summary>
        public void SortMergeCameraList()
        {
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    if (m_listMergeCameraInfo != null)
                    {
                        // The order is whatever SortCameraList defines. List.Sort is not stable,
                        // so cameras that compare equal may change places.
                        SortCameraList compareFunction = new SortCameraList();
                        m_listMergeCameraInfo.Sort(compareFunction);
                    }
                }
            }
            catch (Exception exception)
            {
                AcCommon.SharedInstance.AppLog.Write(exception.ToString());
                throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.APP_DETECTION_SERVICE_SORT_CAMERALIST);
            }
        }
    }
}
