/*
 * Prepares the PC-side network settings for detected cameras and recorders, then runs
 * initialization or reboot of cameras, recorders and switches and records each device's outcome.
 * The initialization methods first fill a list of control/property pairs through a matching
 * preparation helper, then lock a dictionary that maps MAC strings to DeviceCtrl objects while
 * they drive the devices. Each result is written back to the merged device info found by that MAC,
 * as IsInitialized, ProcState and, for switches, IsNewFace. The ToNonInitial variants run only
 * their preparation helper. Caught exceptions are logged and rethrown as AdminConsoleException
 * with a code per device type; camera and recorder methods return bool, switch methods return
 * AdminConsoleError codes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Media;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    public partial class DeviceManager
    {
        #region ========== パブリック・メソッド（カメラに関する処理） ==========

        /// <summary>
        /// DHCP要求に対して払い出す「IPアドレス」を算出し、「stMainCmdIp02Req」の「固定IPアドレス」にセットする処理
        /// </summary>
        /// <returns></returns>
        public bool SetIPAddressInMergeCameraInfo()
        {
            string strLog = null;

            try
            {
                // Counts loop passes so that m_listMergeCameraInfo[index] is always the same entry
                // as info; it is used only to read PortNo for the planned address.
                int index = 0;

                // The list stays locked for the whole pass, so other code that locks the same list
                // waits until every entry has its subnet and gateway fields set.
                lock (m_listMergeCameraInfo)
                {
                    foreach (MergeCameraInfo info in m_listMergeCameraInfo)
                    {
                        // Logs the address as detected, before any field of the entry is changed.
                        strLog = string.Format("IP-Address（検出時点） => {0}, {1}", info.ModelName, ConvertIp.ToString(info.IpAddr));
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);

                        // DHCP要求された場合に、カメラに払い出す「IPアドレス」、「サブネットマスク」、「Gatewayアドレス」をセットする。
                        info.EnableDhcp = false;
                        // Every camera gets the same subnet mask as the local network adapter.
                        info.SubnetIpAddr = EasySetupMain.deviceManager.LocalNicInfo.SubnetMask;

                        // A gateway of 0 means the local adapter has none, so one is derived from
                        // the camera start address instead.
                        if (EasySetupMain.deviceManager.LocalNicInfo.GatewayAddress == 0)
                        {                            
                            // Masking with 0xffffff keeps the low three bytes of the start
                            // address's int form, and adding 0x1000000 sets the top byte to 1; for
                            // example an int of 0x05030201 becomes 0x01030201.
                            info.GatewayIpAddr = (ConvertIp.ToInt(CAM_IPv4_ADDRESS_START) & 0xffffff) + 0x1000000;
                        }
                        else
                        {
                            info.GatewayIpAddr = EasySetupMain.deviceManager.LocalNicInfo.GatewayAddress;
                        }

                        // The planned address adds (PortNo - 1) to the top byte of the start
                        // address: port 1 keeps the start address unchanged and port 3 adds
                        // 0x02000000. This value is only written to the log here; info.IpAddr is
                        // not assigned in this method.
                        strLog = string.Format("IP-Address（設定予定） => {0}, {1}", 
                                                info.ModelName, 
                                                ConvertIp.ToString(ConvertIp.ToInt(CAM_IPv4_ADDRESS_START) + ((m_listMergeCameraInfo[index].PortNo - 1) << 24)));
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        // Must advance once per pass, or m_listMergeCameraInfo[index] would stop
                        // matching info.
                        index++;
                    }
                }

            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());

                // Any failure, including one inside ConvertIp or the logging calls, leaves the
                // method through this exception with code 1.
                throw new AdminConsoleException(1); 
            }

            // Returns true whenever no exception occurred; this method never returns false.
            return true;
        }

        #endregion


        #region ========== パブリック・メソッド（レコーダーに関する処理） ==========

        /// <summary>
     /// DHCP要求に対して払い出す「IPアドレス」を算出し、「stRecCmdIp02Req」の「固定IPアドレス」にセットする処理
     /// </summary>
     /// <returns></returns>
        public bool SetIPAddressInMergeRecorderInfo()
        {
            try
            {                
                // The recorder list stays locked while the port settings are written.
                lock (m_listMergeRecorderInfo)
                {
                    // Both branches of the loop body end in break, so only the first recorder in
                    // the list is configured; later entries keep their current addresses.
                    foreach (MergeRecorderInfo info in m_listMergeRecorderInfo)
                    {
                        // レコーダ1 - ポート1がRJ45端子の場合
                        if( info.ModelNo == 2)
                        {
                            // For ModelNo 2, only the camera-side port is set: DHCP is switched
                            // off and it gets REC_IP_ADDRESS_1. The PC-side port is left as it is.
                            info.RecPortCamera.EnableDhcp = false;
                            info.RecPortCamera.IpAddr = ConvertIp.ToInt(REC_IP_ADDRESS_1);
                            break;
                        }

                        // レコーダ2以降はPCカメラを分けます。（DR-832）
                        {
                            // For any other model, the PC-side port gets REC_IP_ADDRESS_1 with
                            // DHCP off, and the camera-side port gets REC_IP_ADDRESS_2; the camera
                            // port's EnableDhcp is not changed here.
                            info.RecPortPC.EnableDhcp = false;
                            info.RecPortPC.IpAddr = ConvertIp.ToInt(REC_IP_ADDRESS_1);

                            info.RecPortCamera.IpAddr = ConvertIp.ToInt(REC_IP_ADDRESS_2);
                            break;
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                // Code 2 marks a failure while setting recorder addresses.
                throw new AdminConsoleException(2); 
            }

            return true;
        }

        #endregion


        #region ========== パブリック・メソッド（コンポーネントのリストを更新する処理） ==========

        /// <summary>
        /// 「カメラ」リストの更新する処理
        /// </summary>
        /// <returns>処理の成功、失敗</returns>
        public bool InitListOfCameraInfo()
        {
            // Filled by prvtPreparationOfInitCamera through ref; each entry pairs a DeviceCtrl
            // with a Result that is read after the batch calls.
            List<DeviceCtrlAndProperty> initPropertyList = new List<DeviceCtrlAndProperty>();
            string strLog = null;

            try
            {
                Trace.WriteLine("【DEBUG】開始：カメラ初期化処理");
                SharedInstance.AppLog.Write("[APP][カメラ初期化] 開始");
                #region ① 内部リストの作成
                // カメラ用の「device_prop」を作成する。
                if (prvtPreparationOfInitCamera(ref initPropertyList) == false)
                {
                    // A failed preparation returns false before the lock is taken or any device is
                    // contacted.
                    return false;
                }

                //「初期化対象リスト」が０件ならば処理終了
                if (initPropertyList.Count == 0)
                {
                    // No devices to initialize counts as success, so the caller gets true.
                    Trace.WriteLine("【DEBUG】終了：カメラ初期化処理 <= 初期化対象機器が「０件」");
                    SharedInstance.AppLog.Write("[APP][カメラ初期化] 終了(初期化対象機器が「０件」)");
                    return true;
                }
                #endregion

                #region ② 初期化中のリストを確認
                // 初期化中のリストを確認
                lock (m_dictionaryOfCamProp)
                {
                    // The progress text is changed only when pubIsFirstDetectToStep1 reports true;
                    // otherwise the current message stays.
                    if (EasySetupMain.mainWindow.pubIsFirstDetectToStep1())
                    {
                        string strMsg = SharedInstance.WordingCtrl.GetWord(4049); // プログレスバー下に表示するメッセージ=カメラ、レコーダーのネットワークの初期化を行っています...
                        EasySetupMain.mainWindow.SetProgressMsgText(strMsg);
                    }

                    // フォーム状態確認
                    // 完了状態になっていない場合、処理キャンセル
                    if ((EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel) == true)
                    {
                        // Closing or cancelling the form is checked before each of the three
                        // device stages. A false return leaves the effects of stages already run,
                        // and no ProcState is updated.
                        return false;
                    }

                    // Runs three batch stages in order on all cameras: property setup, detection,
                    // then IP setting. Ret is overwritten by each stage, so the final success
                    // check sees only the InitialIpSetDevice code, while each device's own outcome
                    // comes from its Result.
                    int Ret = DeviceCtrl.InitialDeviceProperty(initPropertyList.ToArray());
                    // フォーム状態確認
                    // 完了状態になっていない場合、処理キャンセル
                    if ((EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel) == true)
                    {
                        return false;
                    }

                    // Second stage; its return code is replaced by the next stage's code and is
                    // not checked on its own.
                    Ret = DeviceCtrl.InitialDetectDevice(initPropertyList.ToArray());
                    // フォーム状態確認
                    // 完了状態になっていない場合、処理キャンセル
                    if ((EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel) == true)
                    {
                        return false;
                    }

                    // Last stage; this code decides whether the method returns false after the
                    // states are written.
                    Ret = DeviceCtrl.InitialIpSetDevice(initPropertyList.ToArray());
                    // フォーム状態確認
                    // 完了状態になっていない場合、処理キャンセル
                    if ((EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel) == true)
                    {
                        return false;
                    }

                    // Maps each result back to its camera: the dictionary value is compared with
                    // == against the control, and the matching key, a MAC string, is converted to
                    // bytes to look up the merged info.
                    foreach (DeviceCtrlAndProperty initProperty in initPropertyList)
                    {
                        foreach (KeyValuePair<string, DeviceCtrl> pair in m_dictionaryOfCamProp)
                        {
                            if (initProperty.DevControl == pair.Value)
                            {
                                // 対応するコンポーネント情報を参照
                                MergeCameraInfo cameraInfo = this.GetMergeCameraInfo(ConvertMAC.ToByteArry(pair.Key));
                                // The break is reached only when info is found, so a matching
                                // control without merged info keeps the dictionary scan going.
                                if (cameraInfo != null)
                                {
                                    // カメラ初期化成功
                                    if (DeviceCtrl.IsSuccess(initProperty.Result) == true)
                                    {
                                        // 初期化完了状態に変更する。
                                        cameraInfo.IsInitialized = true;
                                        // ProcState 7 marks a completed initialization; the
                                        // recorder and switch paths use the same value on success.
                                        cameraInfo.ProcState = 7;

                                        strLog = string.Format("[APP][カメラ初期化] 成功：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                            cameraInfo.PortNo.ToString(),
                                            ConvertIp.ToString(cameraInfo.IpAddr),
                                            cameraInfo.ModelName,
                                            cameraInfo.Version,
                                            cameraInfo.ProcState);
                                        SharedInstance.AppLog.Write(strLog);
                                        Trace.WriteLine(strLog);
                                    }

                                    // カメラ初期化失敗(ATW系独特の処理になるので別の判定とする。)
                                    else
                                    {
                                        // Failures are split by model: BB models get ProcState 4
                                        // and all other models get 5.
                                        bool bRet = CamCtrl.IsModelCameraBB((SystemAdmin.ModelCamera)initProperty.DevControl.ModelNo);
                                        // BB
                                        if (bRet == true)
                                        {                                            
                                            cameraInfo.ProcState = 4;                       // BBタイプ(Port、IP)成功・初期化失敗

                                            strLog = string.Format("[APP][カメラ初期化] 失敗：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                                cameraInfo.PortNo.ToString(),
                                                ConvertIp.ToString(cameraInfo.IpAddr),
                                                cameraInfo.ModelName,
                                                cameraInfo.Version,
                                                cameraInfo.ProcState);
                                            SharedInstance.AppLog.Write(strLog);
                                            Trace.WriteLine(strLog);
                                        }
                                        // ATW
                                        else
                                        {
                                            cameraInfo.ProcState = 5;                       // ATWタイプ(Port)成功・初期化失敗

                                            strLog = string.Format("[APP][カメラ初期化] 失敗：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                                cameraInfo.PortNo.ToString(),
                                                ConvertIp.ToString(cameraInfo.IpAddr),
                                                cameraInfo.ModelName,
                                                cameraInfo.Version,
                                                cameraInfo.ProcState);
                                            SharedInstance.AppLog.Write(strLog);
                                            Trace.WriteLine(strLog);

                                        }

                                    }

                                    // ループを抜ける
                                    break;
                                }
                            }
                        }
                    }

                    // カメラ初期化失敗
                    if (DeviceCtrl.IsSuccess(Ret) == false)
                    {
                        // Every per-device state has already been written at this point, so a
                        // false return still leaves successful cameras marked as initialized.
                        strLog = string.Format("[APP][カメラ初期化]失敗");
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);

                        return false;
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                // Code 12 is shared with the ToNonInitial camera variant.
                throw new AdminConsoleException(12); 
            }

            Trace.WriteLine("【DEBUG】終了：カメラ初期化処理");
            SharedInstance.AppLog.Write("[APP][カメラ初期化] 終了");
            // Reached only when the form was not cancelled and the final batch stage succeeded.
            return true;
        }

        /// <summary>
        /// 固定IPの反映を行わない「カメラ」リストの更新する処理
        /// </summary>
        /// <returns>処理の成功、失敗</returns>
        public bool InitListOfCameraInfoToNonInitial()
        {
            // Runs only prvtPreparationOfInitCameraToNonInitial; no list is built, no lock is
            // taken and no device is contacted.
            try
            {
                Trace.WriteLine("【DEBUG】開始：カメラリスト更新処理");
                SharedInstance.AppLog.Write("[APP][カメラ初期化] 開始");
                #region ① 内部リストの作成
                // カメラ用の「device_prop」を作成する。
                if (prvtPreparationOfInitCameraToNonInitial() == false)
                {
                    // Returns false exactly when the preparation helper reports failure.
                    return false;
                }
                #endregion

            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                // Uses the same code 12 as the full camera initialization, so the exception alone
                // does not tell which of the two failed.
                throw new AdminConsoleException(12); 
            }

            Trace.WriteLine("【DEBUG】終了：カメラリスト更新処理");
            SharedInstance.AppLog.Write("[APP][カメラ初期化] 終了");
            return true;
        }



        /// <summary>
        /// 「レコーダー」リストの更新する処理
        /// </summary>
        /// <returns>処理の成功、失敗</returns>
        public bool InitListOfRecorderInfo()
        {
            // イレギュラー時にこの変数の値が変わる。
            List<DeviceCtrlAndProperty> initPropertyList = new List<DeviceCtrlAndProperty>();
            // Set when any recorder fails. It is checked only after the loop, so every recorder
            // gets its state before false is returned.
            bool bIrregularFlag = false;
            string strLog = null;

            try
            {
                Trace.WriteLine("【DEBUG】開始：レコーダー初期化処理");
                SharedInstance.AppLog.Write("[APP][レコーダー初期化] 開始");
                #region ① 内部リストの作成
                // レコーダー用の「device_prop」を作成する。
                if (prvtPreparationOfInitiRecorder(ref initPropertyList) == false)
                {
                    // A failed preparation returns false before the recorder dictionary is locked.
                    return false;
                }

                //「初期化対象リスト」が０件ならば処理終了
                if (initPropertyList.Count == 0)
                {
                    Trace.WriteLine("【DEBUG】終了：レコーダー初期化処理 <= 初期化対象機器が「０件」");
                    SharedInstance.AppLog.Write("[APP][レコーダー初期化] 終了(初期化対象機器が「０件」)");
                    // An empty target list ends with true and leaves all recorder states
                    // unchanged.
                    return true;
                }
                #endregion


                #region ② 初期化中のリストを確認
                // 初期化中のリストを確認
                lock (m_dictionaryOfRecProp)
                {
                    // Same first-detection progress message as the camera path.
                    if (EasySetupMain.mainWindow.pubIsFirstDetectToStep1())
                    {
                        string strMsg = SharedInstance.WordingCtrl.GetWord(4049); // プログレスバー下に表示するメッセージ=カメラ、レコーダーのネットワークの初期化を行っています...
                        EasySetupMain.mainWindow.SetProgressMsgText(strMsg);
                    }

                    // Unlike the camera path, recorders are initialized one at a time through each
                    // control's own InitialDeviceProperty, and there are no form-cancel checks
                    // between them.
                    foreach (DeviceCtrlAndProperty initProperty in initPropertyList)
                    {
                        // レコーダー初期化成功
                        if (DeviceCtrl.IsSuccess(initProperty.DevControl.InitialDeviceProperty()))
                        {
                            foreach (KeyValuePair<string, DeviceCtrl> pair in m_dictionaryOfRecProp)
                            {
                                // Here the break follows the first matching control even when no
                                // merged info is found, unlike the camera loop.
                                if (initProperty.DevControl == pair.Value) 
                                {
                                    // 対応するコンポーネント情報を参照
                                    MergeRecorderInfo recorderInfo = this.GetMergeRecorderInfo(ConvertMAC.ToByteArry(pair.Key));
                                    if (recorderInfo != null)
                                    {
                                        // 初期化完了状態に変更する。
                                        recorderInfo.IsInitialized = true;
                                        // Success marks the recorder initialized with ProcState 7.
                                        recorderInfo.ProcState = 7;                         // BBタイプ(Port、IP)成功・初期化成功

                                        strLog = string.Format("[APP][レコーダー初期化] 成功：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                            recorderInfo.PortNo.ToString(),
                                            ConvertIp.ToString(recorderInfo.RecPortCamera.IpAddr),
                                            ConvertIp.ToString(recorderInfo.RecPortPC.IpAddr),
                                            ((SystemAdmin.ModelRecorder)recorderInfo.ModelNo).ToString(),
                                            recorderInfo.Version,
                                            recorderInfo.ProcState);
                                        SharedInstance.AppLog.Write(strLog);
                                        Trace.WriteLine(strLog);
                                    }

                                    // ループを抜ける
                                    break;
                                }
                            }

                            // 継続
                            continue;
                        }

                        // レコーダー初期化失敗
                        else
                        {
                            // 対応するプロパティを参照
                            foreach (KeyValuePair<string, DeviceCtrl> pair in m_dictionaryOfRecProp)
                            {
                                // Same lookup as the success path: match the control, then find
                                // the merged info by the key's MAC bytes.
                                if (initProperty.DevControl == pair.Value)
                                {
                                    // 対応するコンポーネント情報を参照
                                    MergeRecorderInfo recorderInfo = this.GetMergeRecorderInfo(ConvertMAC.ToByteArry(pair.Key));
                                    if (recorderInfo != null)
                                    {
                                        // A failed recorder gets ProcState 5, and IsInitialized is
                                        // left as it was.
                                        recorderInfo.ProcState = 5;                         // BBタイプ(Port、IP)成功・初期化失敗

                                        strLog = string.Format("[APP][レコーダー初期化] 失敗：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                            recorderInfo.PortNo.ToString(),
                                            ConvertIp.ToString(recorderInfo.RecPortCamera.IpAddr),
                                            ConvertIp.ToString(recorderInfo.RecPortPC.IpAddr),
                                            ((SystemAdmin.ModelRecorder)recorderInfo.ModelNo).ToString(),
                                            recorderInfo.Version,
                                            recorderInfo.ProcState);
                                        SharedInstance.AppLog.Write(strLog);
                                        Trace.WriteLine(strLog);
                                    }

                                    // ループを抜ける
                                    break;
                                }
                            }
                                
                            // イレギュラーフラグをセットする
                            bIrregularFlag = true;
                        }
                    }

                    // イレギュラー終了
                    if (bIrregularFlag == true)
                    {
                        // For example, with three recorders where only the second fails, the first
                        // and third get ProcState 7, the second gets 5, and the method returns
                        // false.
                        return false;
                    }

                }
                #endregion
            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                // Code 13 is shared with the ToNonInitial recorder variant.
                throw new AdminConsoleException(13); 
            }

            Trace.WriteLine("【DEBUG】終了：レコーダー初期化処理");
            SharedInstance.AppLog.Write("[APP][レコーダー初期化] 終了");
            return true;
        }

        /// <summary>
        /// 固定IPの反映を行わない「レコーダー」リストの更新する処理
        /// </summary>
        /// <returns>処理の成功、失敗</returns>
        public bool InitListOfRecorderInfoToNonInitial()
        {
            try
            {
                Trace.WriteLine("【DEBUG】開始：レコーダーリスト更新処理");
                SharedInstance.AppLog.Write("[APP][レコーダー初期化] 開始");
                #region ① 内部リストの作成
                // レコーダー用の「device_prop」を作成する。
                if (prvtPreparationOfInitiRecorderToNonInitial() == false)
                {
                    return false;
                }
                #endregion
            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                throw new AdminConsoleException(13); 
            }

            Trace.WriteLine("【DEBUG】終了：レコーダーリスト更新処理");
            SharedInstance.AppLog.Write("[APP][レコーダー初期化] 終了");
            return true;
        }



        /// <summary>
        /// 「スイッチ」リストの更新する処理
        /// </summary>
        /// <returns>処理の成功、失敗</returns>
        public int InitListOfSwitchInfo()
        {
            // スイッチ用
            List<DeviceCtrlAndProperty> initPropertyList = new List<DeviceCtrlAndProperty>();
            // Overwritten by each switch's call, so after the loop it holds only the last switch's
            // result.
            int retCode = (int)AdminConsoleError.SUCCESS;

            try
            {
                Trace.WriteLine("【DEBUG】開始：スイッチ初期化処理");
                SharedInstance.AppLog.Write("[START] => スイッチ初期化処理");
                #region ① 内部リストの作成
                // スイッチ用の「device_prop」を作成する。
                if (prvtPreparationOfInitiSwitch(ref initPropertyList) == false)
                {
                    // A failed preparation returns ERROR without locking the switch dictionary.
                    return (int)AdminConsoleError.ERROR;
                }

                //「初期化対象リスト」が０件ならば処理終了
                if (initPropertyList.Count == 0)
                {
                    Trace.WriteLine("【DEBUG】終了：スイッチ初期化処理 <= 初期化対象機器が「０件」");
                    SharedInstance.AppLog.Write("[E N D] => スイッチ初期化処理 <= 初期化対象機器が「０件」");
                    // SUCCESS_NON_PROCESS lets the caller tell "no switches to handle" apart from
                    // a completed initialization.
                    return (int)AdminConsoleError.SUCCESS_NON_PROCESS;
                }
                #endregion


                #region ② 初期化中のリストを確認
                // 初期化中のリストを確認
                lock (m_dictionaryOfSWProp)
                {
                    // This message is always shown; unlike the camera and recorder paths, there is
                    // no first-detection check.
                    string strMsg = SharedInstance.WordingCtrl.GetWord(4053); // プログレスバー下に表示するメッセージ=お使いのARシリーズの傾きやぶれを補正する処理を実行しています...
                    EasySetupMain.mainWindow.SetProgressMsgText(strMsg);

                    SharedInstance.AppLog.Write("[START] InitListOfSwitchInfo");
                    foreach (DeviceCtrlAndProperty initProperty in initPropertyList)
                    {
                        // スイッチ初期化成功
                        retCode = initProperty.DevControl.InitialDeviceProperty();
                        // Each switch is initialized separately, and its state is written right
                        // after its own call returns.
                        if (DeviceCtrl.IsSuccess(retCode))
                        {
                            foreach (KeyValuePair<string, DeviceCtrl> pair in m_dictionaryOfSWProp)
                            {
                                if (initProperty.DevControl == pair.Value)
                                {
                                    // 対応するコンポーネント情報を参照
                                    MergeCameraInfo info = this.GetMergeSwitchInfo(ConvertMAC.ToByteArry(pair.Key));
                                    // The break is inside the null check, so a matching control
                                    // without merged info keeps the scan going.
                                    if (info != null)
                                    {
                                        // 初期化完了状態に変更する。
                                        info.IsNewFace = false;
                                        info.IsInitialized = true;
                                        // Success clears IsNewFace, sets IsInitialized and gives
                                        // ProcState 7.
                                        info.ProcState = 7;                         // ATWタイプ(Port)成功・初期化成功
                                        break;
                                    }
                                }
                            }

                            continue;
                        }

                        // スイッチ初期化失敗
                        else
                        {
                            // 対応するプロパティを参照
                            foreach (KeyValuePair<string, DeviceCtrl> pair in m_dictionaryOfSWProp)
                            {
                                if (initProperty.DevControl == pair.Value)
                                {
                                    // 対応するコンポーネント情報を参照
                                    MergeCameraInfo info = this.GetMergeSwitchInfo(ConvertMAC.ToByteArry(pair.Key));
                                    if (info != null)
                                    {
                                        // スイッチ出荷時初期化状態に変更する。
                                        info.IsNewFace = true;
                                        info.IsInitialized = false;
                                        // Failure puts the switch back in the new-device state:
                                        // IsNewFace true, IsInitialized false, ProcState 6.
                                        info.ProcState = 6;                         // ATWタイプ(Port)成功・初期化失敗
                                        break;
                                    }
                                }
                            }
                        }

                    }
                    SharedInstance.AppLog.Write("[END] InitListOfSwitchInfo");

                    // スイッチ初期化失敗
                    if (DeviceCtrl.IsSuccess(retCode) == false)
                    {
                        // Only the last switch's code is checked. For example, if the first of two
                        // switches fails and the second succeeds, the first keeps ProcState 6 but
                        // the method returns SUCCESS.
                        return (int)AdminConsoleError.ERROR;
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                // Code 14 is shared by all three switch methods.
                throw new AdminConsoleException(14); 
            }

            Trace.WriteLine("【DEBUG】終了：スイッチ初期化処理");
            SharedInstance.AppLog.Write("[E N D] => スイッチ初期化処理");
            return (int)AdminConsoleError.SUCCESS;
        }

        /// <summary>
        /// 固定IPの反映を行わない「スイッチ」リストの更新する処理
        /// </summary>
        /// <returns>処理の成功、失敗</returns>
        public int InitListOfSwitchInfoToNonInitial()
        {
            try
            {
                Trace.WriteLine("【DEBUG】開始：スイッチリスト更新処理");
                SharedInstance.AppLog.Write("[START] => スイッチリスト更新処理");
                #region ① 内部リストの作成
                // スイッチ用の「device_prop」を作成する。
                if (prvtPreparationOfInitiSwitchToNonInitial() == false)
                {
                    // Thin wrapper: ERROR when the preparation helper fails, SUCCESS otherwise; no
                    // switch is contacted.
                    return (int)AdminConsoleError.ERROR;
                }
                #endregion
            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                throw new AdminConsoleException(14); 
            }

            Trace.WriteLine("【DEBUG】終了：スイッチリスト更新処理");
            SharedInstance.AppLog.Write("[E N D] => スイッチリスト更新処理");
            return (int)AdminConsoleError.SUCCESS;
        }

        /// <summary>
        /// 「スイッチ」の再起動処理
        /// </summary>
        /// <returns>処理の結果コード</returns>
        public int InitListOfSwitchInfoToReboot()
        {
            // スイッチ用
            List<DeviceCtrlAndProperty> initPropertyList = new List<DeviceCtrlAndProperty>();
            // As in InitListOfSwitchInfo, the final check sees only the last switch's Reboot
            // result.
            int retCode = (int)AdminConsoleError.SUCCESS;

            try
            {
                Trace.WriteLine("【DEBUG】開始：スイッチ再起動処理");
                SharedInstance.AppLog.Write("[START] => スイッチ再起動処理");
                #region ① 内部リストの作成
                // スイッチ用の「device_prop」を作成する。
                if (prvtPreparationOfInitiSwitch(ref initPropertyList) == false)
                {
                    // Uses the same preparation helper as InitListOfSwitchInfo, so the same set of
                    // switches is rebooted.
                    return (int)AdminConsoleError.ERROR;
                }

                //「初期化対象リスト」が０件ならば処理終了
                if (initPropertyList.Count == 0)
                {
                    Trace.WriteLine("【DEBUG】終了：スイッチ再起動処理 <= 初期化対象機器が「０件」");
                    SharedInstance.AppLog.Write("[E N D] => スイッチ再起動処理 <= 初期化対象機器が「０件」");
                    return (int)AdminConsoleError.SUCCESS_NON_PROCESS;
                }
                #endregion


                #region ② 初期化中のリストを確認
                // 初期化中のリストを確認
                lock (m_dictionaryOfSWProp)
                {
                    // Message 4015 replaces the progress text for the duration of the reboots.
                    string strMsg = SharedInstance.WordingCtrl.GetWord(4015); // プログレスバー下に表示するメッセージ=お使いのARシリーズを起動しています...
                    EasySetupMain.mainWindow.SetProgressMsgText(strMsg);

                    SharedInstance.AppLog.Write("[START] InitListOfSwitchInfo");
                    foreach (DeviceCtrlAndProperty initProperty in initPropertyList)
                    {
                        // スイッチ再起動成功
                        retCode = initProperty.DevControl.Reboot();
                        // A successful reboot writes the same state as a successful
                        // initialization: IsNewFace false, IsInitialized true, ProcState 7.
                        if (DeviceCtrl.IsSuccess(retCode))
                        {
                            foreach (KeyValuePair<string, DeviceCtrl> pair in m_dictionaryOfSWProp)
                            {
                                if (initProperty.DevControl == pair.Value)
                                {
                                    // 対応するコンポーネント情報を参照
                                    MergeCameraInfo info = this.GetMergeSwitchInfo(ConvertMAC.ToByteArry(pair.Key));
                                    if (info != null)
                                    {
                                        // 初期化完了状態に変更する。
                                        info.IsNewFace = false;
                                        info.IsInitialized = true;
                                        info.ProcState = 7;                         // ATWタイプ(Port)成功・初期化成功
                                        break;
                                    }
                                }
                            }

                            continue;
                        }

                        // スイッチ再起動失敗
                        else
                        {
                            // 対応するプロパティを参照
                            foreach (KeyValuePair<string, DeviceCtrl> pair in m_dictionaryOfSWProp)
                            {
                                if (initProperty.DevControl == pair.Value)
                                {
                                    // 対応するコンポーネント情報を参照
                                    MergeCameraInfo info = this.GetMergeSwitchInfo(ConvertMAC.ToByteArry(pair.Key));
                                    if (info != null)
                                    {
                                        // A failed reboot gives the same state as a failed
                                        // initialization: IsNewFace true, IsInitialized false,
                                        // ProcState 6.
                                        info.IsNewFace = true;
                                        info.IsInitialized = false;
                                        info.ProcState = 6;                         // ATWタイプ(Port)成功・初期化失敗
                                        break;
                                    }
                                }
                            }
                        }

                    }
                    SharedInstance.AppLog.Write("[END] InitListOfSwitchInfo");

                    // スイッチ再起動失敗
                    if (DeviceCtrl.IsSuccess(retCode) == false)
                    {
                        // As in the initialization path, a failure of an earlier switch is not
                        // reflected in the return value when the last one succeeds.
                        return (int)AdminConsoleError.ERROR;
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());
                Trace.WriteLine(exc.ToString());

                throw new AdminConsoleException(14); 
            }

            Trace.WriteLine("【DEBUG】終了：スイッチ再起動処理");
            SharedInstance.AppLog.Write("[E N D] => スイッチ再起動処理");
            return (int)AdminConsoleError.SUCCESS;
        }




        /// <summary>
        /// IP再設定対象機器のためのスイッチ制御クラスを生成する処理
        /// </summary>
        /// <param name="switchInfo">スイッチ制御クラスを生成する対象となるスイッチ情報</param>
        /// <returns>スイッチ制御クラスのインスタンス</returns>
        public MNOControl CreateSwitchControl(MergeCameraInfo switchInfo)
        {
            int Ret;
            // Stays null unless CreateInstance reports success.
            MNOControl ctrl = null;

            try
            {
                // The switch info is cast to DetectedDeviceInfoCamera for CreateInstance, which
                // returns a status code and hands the control back through out.
                Ret = MNOControl.CreateInstance((DetectedDeviceInfoCamera)switchInfo, out ctrl);
                if (MNOControl.IsSuccess(Ret) == false)
                {
                    string strLog = string.Format("[APP]CreateSwitchControl(失敗): Model:{0}, modelNo:{1}", ((DetectedDeviceInfoCamera)switchInfo).ModelName, ((DetectedDeviceInfoCamera)switchInfo).ModelNo);
                    SharedInstance.AppLog.Write(strLog);
                    Trace.WriteLine(strLog);
                    // A failure code returns null instead of throwing, so callers must check for
                    // null; only exceptions become AdminConsoleException with code 85.
                    return null;
                }
            }
            catch (Exception exc)
            {
                SharedInstance.AppLog.Write(exc.ToString());

                throw new AdminConsoleException(85);                
            }

            // Returned only after CreateInstance reported success.
            return ctrl;
        }

        #endregion
    }
}
