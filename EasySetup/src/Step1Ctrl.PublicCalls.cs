/*
 * These are the public entry points of the step-one controller, which finds switches, cameras and
 * recorders and shows them in the device tree. Data flows from the shared lists on
 * EasySetupMain.deviceManager into vwDeviceTree and into the member lists m_sListMergeCamera and
 * m_sListMergeRecorder. pubDetectDevices runs the main sequence: it opens a progress dialog,
 * starts real-time switch detection and polls the member flags m_isDetectedSwitch and
 * m_isChangedSwitch. It then takes either the MNO or the non-MNO switch path, detects cameras and
 * recorders, and always closes the dialog. The shared device lists are locked while they are
 * copied or enumerated. Each method that catches an exception writes it to the application log and
 * rethrows it as an AdminConsoleException with a fixed code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;

using System.Management;
using System.Net.NetworkInformation;

using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using MNOSwitch = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using EasySetup.Properties;
using Lorvolin.Bus.AdminConsole.AcFileIO;

#region ステップ１ イベント・メソッド制御クラス
namespace EasySetup
{
    /// <summary>
    /// ステップ１未使用イベント・メソッド制御クラス
    /// </summary>
    public partial class Step1Ctrl : CommonParts
    {
        #region イベント処理

        /// <summary>
        /// FDBのAG timeを設定する。
        /// </summary>
        /// <param name="agTimeFlg"></param>
        public void pubFdbAgTimeSet(bool agTimeFlg)
        {
            int retSetting = 0 ;
            // Only a first switch whose ModelNo is 2, 5 or 4 gets an AG time write. Any other
            // model is logged and the method returns without contacting the device. Index 0 is
            // read before the try block, so a failure here reaches the caller unwrapped.
            if (EasySetupMain.deviceManager.ListSwitchInfo[0].ModelNo != 2 
                && EasySetupMain.deviceManager.ListSwitchInfo[0].ModelNo != 5
                && EasySetupMain.deviceManager.ListSwitchInfo[0].ModelNo != 4)
            {
                // In this overload the flag text is passed as the trace category.
                Trace.WriteLine("[APP]■■■AG time設定しない■■■", agTimeFlg.ToString());
                return;
            }
            try
            {
                Trace.WriteLine("[APP]■■■AG time{0}■■■", agTimeFlg.ToString());

                int agNum;

                // True writes the detected value AgTimeDetect and false writes AgTimeDefault, so
                // pubFdbAgTimeSet(false) puts the default back on the switch.
                if (agTimeFlg)
                {
                    agNum = EasySetupMain.deviceManager.AgTimeDetect;
                }
                else
                {
                    agNum = EasySetupMain.deviceManager.AgTimeDefault;
                }

                // IpAddrは EasySetupMain.deviceManager.ListSwitchInfo[0] から
                retSetting = MNOSwitch.MNOControl.FdbAgTimeWrite(EasySetupMain.deviceManager.ListSwitchInfo[0].IpAddr, agNum);

                // A failed write is only logged, and the method still returns normally, so callers
                // cannot see the failure.
                if (!DeviceCtrl.IsSuccess(retSetting))
                {
                    SharedInstance.AppLog.Write("[NG] AG timeの設定失敗");
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                // Any exception, including one from the switch write, is logged to both outputs
                // and replaced by a new exception carrying only the code constant.
                throw new AdminConsoleException(INT_ERRORCODE_DETECT_MORE_DEVICES_65);

            }
        }

        /// <summary>
        /// ProgressFormのボタンのクリック通知を受け付ける
        /// </summary>
        /// <param name="res"></param>
        public void pubNoticeFromProgressFormCanceled(DialogResult res)
        {
            try
            {
                Trace.WriteLine("[APP]■■■キャンセルボタンクリック■■■");
                SharedInstance.AppLog.Write("[APP]■■■キャンセルボタンクリック■■■");
                // The DialogResult argument is not examined, so every notification is handled as a
                // suspend request.
                pubProcessOfProgressSusupendedBefore();

            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);

            }
        }

        /// <summary>
        /// 接続されているすべてのカメラ情報を削除する。(スイッチ交換した場合に呼出しされる)
        /// </summary>
        public void pubRemoveAllDataOfCameraInfoList()
        {
            try
            {
                // The snapshot is taken under the lock so that removing items from the tree
                // happens without holding the shared list's lock.
                List<MergeCameraInfo> slistCopy = new List<MergeCameraInfo>();
                lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
                {
                    slistCopy.AddRange(EasySetupMain.deviceManager.ListMergeCameraInfo);
                }
                foreach (MergeCameraInfo unit in slistCopy)
                {
                    prvtRemoveItemFromTreeView(unit);
                }
                // The shared list is cleared only after every tree item has been removed. If a
                // removal throws, the list keeps its entries.
                EasySetupMain.deviceManager.ListMergeCameraInfo.Clear();
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// 接続されているすべてのレコーダー情報を削除する。(スイッチ交換した場合に呼出しされる)
        /// </summary>
        public void pubRemoveAllDataOfRecorderInfoList()
        {
            try
            {
                // This follows the same snapshot, remove, then clear order as the camera version.
                List<MergeRecorderInfo> slistCopy = new List<MergeRecorderInfo>();
                lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                {
                    slistCopy.AddRange(EasySetupMain.deviceManager.ListMergeRecorderInfo);
                }
                foreach (MergeRecorderInfo unit in slistCopy)
                {
                    prvtRemoveItemFromTreeView(unit);
                }
                EasySetupMain.deviceManager.ListMergeRecorderInfo.Clear();
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// PCアイコンを非アクティブなアイコンイメージに変更
        /// </summary>
        public void pubNonRevitalizationPCIcon()
        {
            NetworkTreeNode node = null;
            try
            {
                // The MAC, joined with ":" separators, is the key of the PC node in vwDeviceTree.
                string strLocalMACKey = ConvertMAC.ToString(EasySetupMain.deviceManager.LocalNicInfo.MacAddr, ":");
                // When the link is up, the icon is left as it is.
                if (EasySetupMain.IsLinkUpOK)
                {
                    return;
                }
                // If the tree has no PC node yet, nothing is changed.
                if (vwDeviceTree.ContainsKey(strLocalMACKey))
                {
                    NetworkTreeNode target = vwDeviceTree.GetNode(strLocalMACKey);
                    // The node is removed and added again rather than edited. It comes back with
                    // the static name style, the local port number and the text "--", a tab, then
                    // wording 3000.
                    vwDeviceTree.RemoveNode(target);

                    // 表示文言
                    string strWording = SharedInstance.WordingCtrl.GetWord(3000); // リンクアップ待ち
                    // ターゲット文言
                    string dispWords = "--" + '\t' +  strWording;

                    node = vwDeviceTree.AddNode(strLocalMACKey, EasySetupMain.deviceManager.LocalNicInfo.PortNo.ToString(), dispWords, NetworkTreeView.NameStyle.Static);
                    node.Tag = EasySetupMain.deviceManager.LocalNicInfo;
                    // The re-added node is marked NG and gets the localpc_NG image at that
                    // bitmap's own size.
                    node.DeviceState = DeviceStates.NG;
                    Bitmap img = Resources.localpc_NG;
                    vwDeviceTree.SetNodeImage(node, img, img.Width, img.Height);
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// PCアイコンを登録し、IPアドレスを表示する。
        /// </summary>
        public void pubRegistAndUpdatePCIcon()
        {
            try
            {
                // The default PC item is set first, so the update that follows has a node to fill
                // with the IP address.
                prvtSetPCItemToTreeViewDefault();

                prvtUpdtPCItemOfTreeView();

            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// ステップ１のあらゆる状態チェック
        /// </summary>
        public void pubCheckStep1Status()
        {
            // The checks short-circuit in this order, and the first one that fails ends the call.
            // Message 0 at the end is shown only when every check passes, including the
            // m_isOKDisplayDevices gate.
            if (!prvtCheckDetectSwitchChange()) { return; }
            if (!prvtCheckAbortStatus()) { return; }
            if (!prvtCheckRetryInitSwitch()) { return; }
            if (!prvtCheckDetectSwitchCount(EasySetupMain.deviceManager.ListSwitchInfo)) { return; }
            if (!prvtCheckComponentStatus()) { return; }
            // This flag is cleared by pubRegistRecoveryDataToDeviceTree, so after a recovery the
            // remaining checks are skipped until the flag is set again.
            if (!m_isOKDisplayDevices) { return; }
            if (!prvtCheckRecCamCount()) { return; }
            if (!prvtCheckConnectCameraCount(EasySetupMain.deviceManager.ListMergeCameraInfo)) { return; }
            if (!prvtCheckCameraConnectPort()) { return; }
            if (!prvtCheckConnectRecorderCount(EasySetupMain.deviceManager.ListMergeRecorderInfo)) { return; }
            if (!prvtCheckIPAddress()) { return; }
            if (!prvtCheckDetectStatus()) { return; }
            psetStep1errormessageToScreen(0);
        }

        /// <summary>
        /// ソートリストにカメラ情報を追加
        /// </summary>
        public void pubAddToSortedListOfCamera()
        {
            try
            {
                string strCamMacAddr;
                lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
                {
                    foreach (MergeCameraInfo mergeCamInfo in EasySetupMain.deviceManager.ListMergeCameraInfo)
                    {
                        strCamMacAddr = ConvertMAC.ToString(mergeCamInfo.MacAddr, ":");
                        // Each camera is stored under its colon-separated MAC string, the same key
                        // format the tree uses.
                        m_sListMergeCamera.Add(strCamMacAddr, mergeCamInfo);
                    }
                }
            }
            catch (AdminConsoleException ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// ソートリストにレコーダー情報を追加
        /// </summary>
        public void pubAddToSortedListOfRecorder()
        {
            try
            {
                string strRecMacAddr;
                lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                {
                    foreach (MergeRecorderInfo mergeRecInfo in EasySetupMain.deviceManager.ListMergeRecorderInfo)
                    {
                        strRecMacAddr = null;
                        // Model 2 is keyed by the MAC of its camera-side port. Models 3, 5, 1025
                        // and 1027, and any model not listed, share the default branch and use the
                        // PC-side port MAC. For example, ModelNo 7 is keyed by RecPortPC.MacAddr.
                        switch (mergeRecInfo.ModelNo)
                        {
                            // 旧製品
                            case 2: strRecMacAddr = ConvertMAC.ToString(mergeRecInfo.RecPortCamera.MacAddr, ":"); break;
                            // Digaシリーズ、IPマスターシリーズ
                            case 3: case 5: case 1025: case 1027: default: strRecMacAddr = ConvertMAC.ToString(mergeRecInfo.RecPortPC.MacAddr, ":"); break;
                        }
                        m_sListMergeRecorder.Add(strRecMacAddr, mergeRecInfo);
                    }
                }
            }
            catch (AdminConsoleException ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }
        /// <summary>
        /// スイッチの追加、スイッチとカメラ、レコーダーとカメラの接続リカバリをし、
        /// ScreenTerminationRequestCtrlに使用していたメンバのステータスを戻す
        /// </summary>
        public void pubRegistRecoveryDataToDeviceTree()
        {
            try
            {
                // Invoke runs each delegate on the UI thread and waits for it. The switch items
                // therefore exist before the guidance image, the focus and the tree recovery are
                // applied.
                Invoke((delegateInvokeNoParam)prvtAddItemsToSwitchTree);
                Invoke((delegateSetSwitchItem)pubSelectGuidanceImageFromDetectSwitch, EasySetupMain.deviceManager.ListSwitchInfo);
                Invoke((delegateSetSwitchItem)pubSetFocusItemOfListSwitchInfo, EasySetupMain.deviceManager.ListSwitchInfo);
                Invoke((delegateInvokeNoParam)prvtMakeTreeViewRecover);
                // The flags are reset only after the tree has been rebuilt. m_isDetectRecorder
                // becomes true, the opposite of the value pubDetectDevices sets when it starts.
                m_isDetectedSwitch = false;
                m_isOKDisplayDevices = false;
                m_isDetectRecorder = true;
            }
            catch (AdminConsoleException ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// 機器を検出する(通信要求発行依頼はここ)
        /// </summary>
        /// <returns></returns>
        public bool pubDetectDevices()
        {
            bool isSuccess;
            string strMsg = null;
            string strLog = null;
            // These timestamps are used only for the elapsed-seconds log lines.
            DateTime dtStart = DateTime.Now;
            DateTime dtMiddle = DateTime.Now;
            DateTime dtEnd = DateTime.Now;

            string strInfoLog = string.Empty;
            string strInfoLog1 = string.Empty;
            string strInfoLog2 = string.Empty;
            try
            {

                strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：機器検出開始");
                SharedInstance.AppLog.Write(strLog);
                Trace.WriteLine(strLog);

                dtStart = DateTime.Now;


                strInfoLog = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 開始-スイッチ検出");
                SharedInstance.AppLog.Write(strInfoLog);

                // 初期状態のプログレスフォーム起動
                prvtWrapMethodOfShowProgressDialog(ProcessType.BootSeq);
                // Recorder detection is marked as not done before any detection starts.
                m_isDetectRecorder = false;

// リアルタイム(UDP)機器検出
isSuccess = pubRealTimeDetectDevices(EasySetupMain.deviceManager.LocalNicInfo.NicNo
                                                    , DeviceCtrl.DetectDeviceType.Switch
                                                    , prvtCallbackRealtimeDetectDevice);
                // On this and every later early return, the finally block still closes the
                // progress dialog.
                if (isSuccess == false)
                {
                    strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：自動検出の開始処理に失敗, false で復帰 => 「中断」でツール終了しかできない");
                    SharedInstance.AppLog.Write(strLog);
                    Trace.WriteLine(strLog);
                    return false;
                }

                DateTime dtTemp = DateTime.Now;

                // A CamRegistPoint of 0 waits for a switch. Any other value skips the wait, treats
                // the switch as detected and forces m_IsMnoSwitch to false, which sends control
                // down the non-MNO path.
                if (EasySetupMain.deviceManager.CamRegistPoint == 0)
                {
	                // スイッチ検出
	                while (true)
	                {
	                    // スイッチ交換した場合に、検出したスイッチ台数分ループする処理
	                    if (m_isChangedSwitch)
	                    {
	                        strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：スイッチ交換を検知, false で復帰 => 「中断」でツール終了しかできない");
	                        SharedInstance.AppLog.Write(strLog);
	                        Trace.WriteLine(strLog);
	                        return false;
	                    }
	                    if (m_isDetectedSwitch)
	                    {
	                        break;
	                    }
	                    // The loop polls every 300 ms. It returns false on a switch change, or
	                    // leaves when a switch is found or when SwtchDetectTime seconds have
	                    // passed. For example, with SwtchDetectTime set to 30 it sleeps about 100
	                    // times. On timeout m_isDetectedSwitch is still false, so the non-MNO
	                    // branch runs.
	                    Thread.Sleep(300);

	                    TimeSpan tsTemp = (DateTime.Now - dtTemp);
	                    if (tsTemp.TotalSeconds >= EasySetupMain.deviceManager.SwtchDetectTime)
	                    {
	                        break;
	                    }
	                }
                }
                else
                {
	                m_isDetectedSwitch = true;
                    // Clearing this flag makes the MNO branch unreachable on this run.
                    EasySetupMain.mainWindow.m_IsMnoSwitch = false;
                }

                // ２台目以後の初期化処理は１台目が出る前に行うため、1台目が出てからここに来る
                // 連続検索はdetectIntercalSecsに規定しているので、それ以上の時間が経過しているはず
                // よって'１台も無い'パターンはない
                if (m_isDetectedSwitch && EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    // PDN製スイッチを検知したら、成りすまし検出及び１台になるまでスリープ
                    prvtSleepTimerOfWaitForDetectPluralsSwitch();

                    // 複数台あると検知したら処理中止
                    if (EasySetupMain.deviceManager.ListSwitchInfo.Count > 1)
                    {
                        // More than one switch shows message 5 and starts a helper thread, then
                        // returns false. The tree is emptied through BeginInvoke, which does not
                        // wait for the removal to finish.
                        psetStep1errormessageToScreen(5);

                        // ツリービューのスイッチを全部削除する。対象は仮想スイッチ
                        BeginInvoke((delegateInvokeNoParam)pubRemoveAllTreeItem);

                        prvtCreateThreadProcessingInDetectPluralsSwitch();
                        strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：PDN製スイッチを複数台検知, false で復帰 => １台になった後、自動で処理が開始される");
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        return false;
                    }

                    // 以下、MNO品番のみ処理する箇所


                    //「検出処理の遅延」を挟んで「スイッチ交換の検知」を行う事で、
                    //振動によるリンクダウンをスイッチ交換と誤検知しても切り捨て処理を可能にする(2010/01/28)
                    if (m_isChangedSwitch)
                    {
                        // The switch-change flag is checked again after the wait for a single
                        // switch, so a change seen during that delay still stops detection.
                        strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：スイッチ交換を検知, false で復帰 => 「中断」でツール終了しかできない");
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        return false;
                    }
                    // This logs the switch-detection time, measured from dtStart.
                    strInfoLog = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 終了-スイッチ検出：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                    SharedInstance.AppLog.Write(strInfoLog);

                    // 初期化タイマー起動
                    dtMiddle = DateTime.Now;
                    strInfoLog1 = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 開始-スイッチ初期化");
                    SharedInstance.AppLog.Write(strInfoLog1);

                    // スイッチ初期設定開始
                    if (!prvtProcessOfMNO())
                    {
                        // If the MNO initial setup fails, message 25 is shown, a retry thread is
                        // started and false is returned. This is the only setup failure here that
                        // is followed by an automatic retry.
                        psetStep1errormessageToScreen(25);
                        prvtCreateThreadInitSwitchRetry();

                        strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：PDN製スイッチの初期処理に失敗, false で復帰 => 自動でリトライが行われる");
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);

                        return false;
                    }

                    // The wait for devices to reboot is done only when the completion file does
                    // not exist.
                    if (!EasySetupMain.IsExistCompFile)
                    {
                        prvtSleepTimerOfWaitForRebootDevices();
                    }
                    // MNOSwitchの設定後の再起動があるかをチェックする
                    prvtPostInitProcessOfMNO();
                }
                else
                {
                    // 検出したスイッチがMNO品番でなかった時又は
                    // スイッチの検出までされずfalseだった場合にスイッチ交換をした場合には
                    // m_isChangedSwitch = true ができず
                    // MNOチェックに回って、 MNOで無い場合の処理に流れて、 foreach GetInfo　に行ってしまう
                    if (EasySetupMain.IsExistCompFile && EasySetupMain.mainWindow.m_IsMnoSwitch)
                    {
                        //「検出処理の遅延」を挟んで「スイッチ交換の検知」を行う事で、
                        //振動によるリンクダウンをスイッチ交換と誤検知しても切り捨て処理を可能にする(2010/01/28)
                        m_isChangedSwitch = true;
                    }

                    // Control reaches this branch with m_IsMnoSwitch true only when no switch was
                    // detected, meaning the poll timed out. If the completion file exists in that
                    // case, the situation is treated as a switch change and returns false.
                    if (m_isChangedSwitch)
                    {
                        strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：スイッチ交換を検知, false で復帰 => 「中断」でツール終了しかできない");
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        return false;
                    }
                    strInfoLog = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 終了-スイッチ検出：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                    SharedInstance.AppLog.Write(strInfoLog);

                    // スイッチ設定開始
                    dtMiddle = DateTime.Now;
                    strInfoLog1 = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 開始-スイッチ初期化");
                    SharedInstance.AppLog.Write(strInfoLog1);
                    // A non-MNO setup failure returns false with no retry.
                    if (!prvtProcessOfNotMNO())
                    {
                        strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：非PDN製スイッチの初期処理に失敗, false で復帰 => 「中断」でツール終了しかできない");
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        return false;
                    }
                    // After non-MNO setup, the existing camera and recorder entries are flagged as
                    // removal targets before HelloDevice is called.
                    EasySetupMain.deviceManager.SetRemoveTargetFlagOfCameraInfo();
                    EasySetupMain.deviceManager.SetRemoveTargetFlagOfRecorderInfo();
                    DeviceCtrl.HelloDevice();
                }
                // The format string has no placeholders; the flag value is added by concatenation.
                strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：検出したスイッチはMNO品番か？ => [" + EasySetupMain.mainWindow.m_IsMnoSwitch + "]");
                SharedInstance.AppLog.Write(strLog);
                Trace.WriteLine(strLog);


                // dtMiddle was set just before switch setup in either branch, so this logs setup
                // time only.
                strInfoLog1 = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 終了-スイッチ初期化：所要時間 => {0}秒", (DateTime.Now - dtMiddle).TotalSeconds);
                SharedInstance.AppLog.Write(strInfoLog1);

                // 検出時間カウンタの初期化
                DateTime dtLast = DateTime.Now;

                // 機器を検出する
                strInfoLog1 = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 開始-カメラ/レコーダー検出");
                SharedInstance.AppLog.Write(strInfoLog1);
                // Wording 4016 becomes the progress text, and the suspend button is enabled for
                // the camera and recorder phase.
                strMsg = SharedInstance.WordingCtrl.GetWord(4016);
                EasySetupMain.mainWindow.SetProgressMsgText(strMsg);
                prvtSetPropertyOfBtnSuspend(true);
                strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：カメラ／レコーダーの検出開始");
                SharedInstance.AppLog.Write(strLog);
                Trace.WriteLine(strLog);

                // スイッチIPアドレスを指定してレコーダーのGetInfoXml を取得を開始
                if (!prvtStartDetectRecorderByGetInfo())
                {
                    // A false result from the recorder getinfo start ends detection with false.
                    strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：レコーダーの getinfo で false で復帰してきた => 画面クローズが走ってる");
                    SharedInstance.AppLog.Write(strLog);
                    Trace.WriteLine(strLog);
                    return false;
                }
                
                // Closing or cancelling the form is checked after each long step, so a close or
                // cancel during one of them ends detection with false.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return false;
                }


                // 検出を待つ
                prvtSleepProcOfWaitForDetectDevices();


                // This catches a close or cancel that happened during the detection wait.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return false;
                }

                // MNO 以外では 前回の取得データを 引き継がないので リストは クリアする処理を行う
                if (!EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    //成りすまし対策のために非MNO製スイッチならカメラ情報とレコーダー情報を削除
                    prvtDeleteItemFromCameraList();
                    // On a non-MNO switch, camera and recorder data from earlier runs is not
                    // carried over, so both lists are cleared after the wait.
                    prvtDeleteItemFromRecorderList();
                }

                // This catches a close or cancel that happened while the lists were being cleared.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return false;
                }
                
                
                // 検出時間の計算
                strInfoLog1 = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 終了-カメラ/レコーダー検出：所要時間 => {0}秒", (DateTime.Now - dtLast).TotalSeconds);
                // After this log line, the initial communication is handed over to the periodic
                // processing.
                SharedInstance.AppLog.Write(strInfoLog1);
               
                // 初回の全ての通信を定期処理で代替可能な通信に変更する
                prvtExecRegularProcessing();

            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                // Any exception is logged and rethrown as an AdminConsoleException with the code
                // constant, and the finally block still runs.
                throw new AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);

            }
            finally
            {
                // プログレスダイアログを閉じる
                prvtWrapMethodOfCloseProgressDialog();
                // The end-of-detection log is written on every exit, including early false returns
                // and exceptions.
                strLog = string.Format("[APP][pubDetectDevices][機器検出] 情報１：機器検出終了");
                SharedInstance.AppLog.Write(strLog);
                Trace.WriteLine(strLog);
            }
            // True is returned only when every step completed without an early return.
            return true;
        }
        #endregion
    }
}
#endregion
