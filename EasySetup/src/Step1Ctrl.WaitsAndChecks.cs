/*
 * Supplies Step1Ctrl with its progress dialog and suspend handling, cancellable waits, view reset
 * and switch highlighting, re-detection without device initialization, the PC address setup and a
 * chain of status checks. Waits poll the main window's m_FormClosing and m_FormCancel flags every
 * 100 ms, so the suspend pre-handler, which sets m_FormCancel, cuts short any running wait. Each
 * check puts exactly one error code on screen through psetStep1errormessageToScreen and returns
 * false, so callers can chain the checks and stop at the first failure.
 * pubDetectDevicesToNonInitial runs camera detection, switch handling, recorder detection and
 * regular processing in that order, and closes the progress dialog in a finally block on every
 * exit path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;

namespace EasySetup
{
    /// <summary>
    /// Step1Ctrl : 進捗ダイアログ、待ち時間、状態チェック、再検出、運用PCのIPアドレス設定
    /// </summary>
    public partial class Step1Ctrl
    {
        #region 進捗ダイアログ・中断ボタン
        /// <summary>処理種別ごとの進捗メッセージの文言番号</summary>
        private static readonly int[] s_progressWordOfProcessType = { 4013, 4014, 4015 };

        private void prvtWrapMethodOfShowProgressDialog(ProcessType processType)
        {
            // The array is indexed by the ProcessType's integer value, so only values 0 to 2 have
            // a message word, and any other value throws IndexOutOfRangeException.
            EasySetupMain.mainWindow.ShowProgressForm(CmnDefine.ProgressFormStyle.Marquee, 1500, s_progressWordOfProcessType[(int)processType]);
        }

        private void prvtWrapMethodOfCloseProgressDialog()
        {
            EasySetupMain.mainWindow.HideProgressForm();
        }

        private delegate void delegateSetBool(bool value);
        private void prvtSetPropertyOfBtnSuspend(bool enabled)
        {
            // Controls may only be touched on the thread that created them, so a worker-thread
            // call re-invokes this method synchronously with the same value and returns, and the
            // second pass does the work.
            if (EasySetupMain.mainWindow.InvokeRequired)
            {
                EasySetupMain.mainWindow.Invoke(new delegateSetBool(prvtSetPropertyOfBtnSuspend), enabled);
                return;
            }
            // Find searches child controls recursively and only the first match is changed;
            // indexing [0] throws when no control named btnSuspend exists.
            EasySetupMain.mainWindow.Controls.Find("btnSuspend", true)[0].Enabled = enabled;
        }

        /// <summary>進捗ダイアログで中断された時の前処理（検出を止める）</summary>
        public void pubProcessOfProgressSusupendedBefore()
        {
            // The flag is set before detection stops, so any running prvtSleepSeconds loop returns
            // within about 100 ms and later flag checks see the cancel.
            EasySetupMain.mainWindow.m_FormCancel = true;
            pubStopDetectDevice();
        }

        /// <summary>進捗ダイアログで中断された後の処理（ダイアログを閉じ、中止を表示する）</summary>
        public void pubProcessOfProgressSusupendedAfter()
        {
            prvtWrapMethodOfCloseProgressDialog();
            psetStep1errormessageToScreen(INT_ERRORCODE_ABORT);
        }
        #endregion

        #region 待ち時間
        /// <summary>終了・中断を見ながら秒数だけ待つ</summary>
        private void prvtSleepSeconds(int seconds)
        {
            // The deadline is wall-clock time, and a zero or negative seconds value returns at
            // once without sleeping.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                // The flags are checked before each 100 ms sleep, and the caller is not told
                // whether the wait ran out or was interrupted, so it must check the flags itself,
                // as pubDetectDevicesToNonInitial does after its last wait.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return;
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>機器検出の待ち (EasySetup.xml DeviceDetectTime)</summary>
        private void prvtSleepProcOfWaitForDetectDevices()
        {
            prvtSleepSeconds(EasySetupMain.deviceManager.DetectTime);
        }

        /// <summary>機器再起動の待ち (EasySetup.xml WaitTimeBootCamera)</summary>
        private void prvtSleepTimerOfWaitForRebootDevices()
        {
            prvtSleepSeconds(EasySetupMain.deviceManager.WaitTimeBootCamera);
        }

        /// <summary>複数スイッチ検出の待ち (EasySetup.xml WaitTimePluralsSwitch)</summary>
        private void prvtSleepTimerOfWaitForDetectPluralsSwitch()
        {
            prvtSleepSeconds(EasySetupMain.deviceManager.WaitTimePluralsSwitch);
        }
        #endregion

        #region 画面表示
        /// <summary>Step1 の表示を初期状態にする</summary>
        public void pubInitTypeView()
        {
            pubRemoveAllTreeItem();
            // 機器を初期化する処理モードの時は初期化モードを表示する
            bool initial = EasySetupMain.deviceManager.processmode == (int)DeviceManager.PROCESS_TYPE.INITIALIZE;
            this.lblInitMode.Visible = initial;
            this.pictureBoxInitMode.Visible = initial;
            // Any resets the guidance picture to the generic image before a new detection chooses
            // a model.
            ShowGuidanceImage(ModelMNO.Any);
        }

        /// <summary>ツリーの項目をすべて消す</summary>
        public void pubRemoveAllTreeItem()
        {
            // The nodes are copied into a list first, because removing them while enumerating the
            // live Nodes collection would invalidate the enumerator.
            foreach (TreeNode node in new List<TreeNode>(System.Linq.Enumerable.Cast<TreeNode>(this.vwSwitchTree.Nodes)))
            {
                this.vwSwitchTree.RemoveNode(node);
            }
            // prvtNodes yields lazily from the live Items collection, so the copy is needed here
            // for the same reason.
            foreach (NetworkTreeNode node in new List<NetworkTreeNode>(prvtNodes()))
            {
                this.vwDeviceTree.RemoveNode(node);
            }
        }

        private IEnumerable<NetworkTreeNode> prvtNodes()
        {
            foreach (ListViewItem item in this.vwDeviceTree.Items)
            {
                // Every item is cast to NetworkTreeNode, and an item of any other type throws
                // InvalidCastException.
                yield return (NetworkTreeNode)item;
            }
        }

        /// <summary>検出したスイッチの機種のガイダンス画像を表示する（スイッチなしは不明）</summary>
        public void pubSelectGuidanceImageFromDetectSwitch(List<MergeCameraInfo> listSwitchInfo)
        {
            ModelMNO model = ModelMNO.Any;
            // Only exactly one detected switch picks a model; null, empty or several switches (for
            // example two) fall back to Any.
            if (null != listSwitchInfo && 1 == listSwitchInfo.Count)
            {
                model = (ModelMNO)listSwitchInfo[0].ModelNo;
            }
            ShowGuidanceImage(model);
        }

        /// <summary>スイッチ制御の機種の画像（型は object なので、null の呼び出しはリストの形が受ける）</summary>
        public void pubSelectGuidanceImageFromDetectSwitch(object mnoCtrl)
        {
            // The as cast gives null for any object that is not an MNOControl, so every such
            // object, and null itself, shows Any.
            MNOControl ctrl = mnoCtrl as MNOControl;
            ShowGuidanceImage(null == ctrl ? ModelMNO.Any : (ModelMNO)ctrl.ModelNo);
        }

        /// <summary>スイッチ情報の表で検出したスイッチの行を強調する</summary>
        public void pubSetFocusItemOfListSwitchInfo(List<MergeCameraInfo> listSwitchInfo)
        {
            // Unlike the guidance image, the fallback here is Unknown, which prvtSetFocusRow
            // matches against row tags and otherwise sends to the last row.
            int modelNo = (null != listSwitchInfo && 1 == listSwitchInfo.Count) ? listSwitchInfo[0].ModelNo : (int)ModelMNO.Unknown;
            prvtSetFocusRow(modelNo);
        }

        public void pubSetFocusItemOfListSwitchInfo(MNOControl mnoCtrl)
        {
            prvtSetFocusRow(null == mnoCtrl ? (int)ModelMNO.Unknown : mnoCtrl.ModelNo);
        }

        private void prvtSetFocusRow(int modelNo)
        {
            int focusRow = m_switchInfoTableRowCount - 1;   // 最後の行は不明なスイッチ
            for (int row = 0; row < m_switchInfoTableRowCount; row++)
            {
                // Rows whose first panel has no Tag are skipped, and a later matching row
                // overwrites an earlier one. For example, with 5 rows and a match on row 2, row 2
                // is highlighted; with no match, row 4 is highlighted.
                if (null != m_switchInfoPanels[row, 0].Tag && (int)(ModelMNO)m_switchInfoPanels[row, 0].Tag == modelNo)
                {
                    focusRow = row;
                }
            }
            for (int row = 0; row < m_switchInfoTableRowCount; row++)
            {
                for (int col = 0; col < m_switchInfoTableColumnCount; col++)
                {
                    // Every other panel is set to Transparent, so exactly one row stays
                    // highlighted after repeated calls.
                    m_switchInfoPanels[row, col].BackColor = (row == focusRow) ? Color.FromArgb(255, 193, 101) : Color.Transparent;
                }
            }
        }

        /// <summary>日時表示の設定（Step1 には日時設定ボタンがないので何もしない）</summary>
        public void pubDateSet()
        {
        }
        #endregion

        #region 再検出
        /// <summary>機器を初期化しない処理モードの検出</summary>
        public void pubDetectDevicesToNonInitial()
        {
            // The dialog is shown before the try, so the finally block closes it after every early
            // return below.
            prvtWrapMethodOfShowProgressDialog(ProcessType.BootSeq);
            try
            {
                m_isDetectRecorder = false;
                // Camera detection runs on the local NIC with a realtime callback; on failure the
                // method returns and no switch or recorder handling is done.
                if (!pubRealTimeDetectDevices(EasySetupMain.deviceManager.LocalNicInfo.NicNo, DeviceCtrl.DetectDeviceType.Camera, prvtCallbackRealtimeDetectDevice))
                {
                    return;
                }
                // This wait runs before the switch branch so that every switch has time to report,
                // and a cancel during it is only noticed at the flag check further down.
                prvtSleepTimerOfWaitForDetectPluralsSwitch();
                if (EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    if (!prvtProcessOfMNOvol1())
                    {
                        psetStep1errormessageToScreen(INT_ERRORCODE_SWITCH_INIT);
                        // After a failed switch initialization a retry thread is started and
                        // detection stops here; pubWaitForWorkerThread can later join that thread.
                        prvtCreateThreadInitSwitchRetry();
                        return;
                    }
                    prvtPostInitProcessOfMNO();
                }
                else if (!prvtProcessOfNotMNO())
                {
                    return;
                }
                if (!prvtStartDetectRecorderByGetInfo())
                {
                    return;
                }
                prvtSleepProcOfWaitForDetectDevices();
                // The preceding wait does not report a cancel, so the flags are read here to keep
                // regular processing from running after a cancel or while the form closes.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return;
                }
                prvtExecRegularProcessingToNonInitial();
            }
            finally
            {
                prvtWrapMethodOfCloseProgressDialog();
            }
        }

        /// <summary>更新ボタン：MNO スイッチのある構成を検出しなおす</summary>
        public void pubDetectDevicesReloadMNO()
        {
            // The flag is cleared before pubDetectDevices so that pubIsFirstDetect reports false
            // during a reload.
            m_isFirstDetect = false;
            pubDetectDevices();
        }

        /// <summary>更新ボタン：MNO スイッチのない構成を検出しなおす</summary>
        public void pubDetectDevicesReloadNotMNO()
        {
            m_isFirstDetect = false;
            // Compared with the MNO reload, this also marks the reload as a no-switch
            // configuration before detecting.
            m_isReloadedNotMNO = true;
            pubDetectDevices();
        }

        /// <summary>最初の検出か</summary>
        public bool pubIsFirstDetect()
        {
            return m_isFirstDetect;
        }

        /// <summary>作業スレッド（スイッチ再初期化・複数スイッチ待ち）の終了を待つ</summary>
        public void pubWaitForWorkerThread()
        {
            // m_threadRetry is read once into a local, so a concurrent reassignment cannot split
            // the checks from the join.
            Thread worker = m_threadRetry;
            // Joining the current thread would never finish, so a call from the worker itself is
            // skipped.
            if (null != worker && worker.IsAlive && Thread.CurrentThread != worker)
            {
                // The timeout is DetectTime in milliseconds plus 10 seconds; DetectTime 20 gives
                // 30000 ms. Join's result is ignored, so this method can return while the worker
                // is still running.
                worker.Join(EasySetupMain.deviceManager.DetectTime * 1000 + 10000);
            }
        }
        #endregion

        #region 運用PCのIPアドレス
        /// <summary>
        /// 運用PCのNICに本製品と通信するアドレス（PC_IP_ADDRESS_1/2、DEFAULT_GATE_WAY）を設定する
        /// </summary>
        /// <returns>true:成功</returns>
        public bool pubSetLocalPcIPAddress()
        {
            string[] addresses = { DeviceManager.PC_IP_ADDRESS_1, DeviceManager.PC_IP_ADDRESS_2 };
            string[] masks = { DeviceManager.SUBNET_MASK_1, DeviceManager.SUBNET_MASK_2 };
            uint result = pubSetLocalIPAddress(EasySetupMain.deviceManager.LocalNicInfo, addresses, masks, DeviceManager.DEFAULT_GATE_WAY);
            // Only results 0 and 1 count as success, and any other value fails.
            bool ok = (0 == result || 1 == result);
            // prvtCheckIPAddress reads this flag and reports it only when the switch, camera and
            // recorder address flags are all clear.
            m_isErrPCIPAddress = !ok;
            if (ok)
            {
                // Only the first address and mask are copied into the cached NIC info; the second
                // pair is applied to the NIC but not recorded here.
                EasySetupMain.deviceManager.LocalNicInfo.IPv4Address = ConvertIp.ToInt(System.Net.IPAddress.Parse(DeviceManager.PC_IP_ADDRESS_1));
                EasySetupMain.deviceManager.LocalNicInfo.SubnetMask = ConvertIp.ToInt(System.Net.IPAddress.Parse(DeviceManager.SUBNET_MASK_1));
            }
            return ok;
        }
        #endregion

        #region 状態チェック
        /// <summary>Step1 から先へ進めるか（状態チェックをして結果を表示する）</summary>
        public bool pubCheckStep1Component()
        {
            // The code is reset first, so the result reflects only errors recorded in _bSetErr
            // during this check rather than any return value of pubCheckStep1Status.
            _bSetErr = INT_ERRORCODE_NONE;
            pubCheckStep1Status();
            return INT_ERRORCODE_NONE == _bSetErr;
        }

        /// <summary>中断されたか</summary>
        public bool prvtCheckAbortStatus()
        {
            // Besides returning false on a cancel, this check stops detection and shows the abort
            // message, so calling it has side effects.
            if (EasySetupMain.mainWindow.m_FormCancel)
            {
                pubStopDetectDevice();
                psetStep1errormessageToScreen(INT_ERRORCODE_ABORT);
                return false;
            }
            return true;
        }

        private bool prvtCheckDetectSwitchChange()
        {
            if (m_isChangedSwitch)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_DETECT_UNMATCH_DEVICES);
                return false;
            }
            return true;
        }

        private bool prvtCheckRetryInitSwitch()
        {
            // The retry-limit flag is tested first, so its message wins when both flags are set.
            if (m_isLimitRetryInitSwitch)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_ERROR_INIT_SWITCH_LIMIT);
                return false;
            }
            if (m_isErrorInitSwitch)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_SWITCH_INIT);
                return false;
            }
            return true;
        }

        private bool prvtCheckDetectSwitchCount(List<MergeCameraInfo> listSwitchInfo)
        {
            // The check applies only in MNO-switch mode, where more than one switch fails, and a
            // null list throws.
            if (EasySetupMain.mainWindow.m_IsMnoSwitch && listSwitchInfo.Count > 1)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_CONNECT_SWITCH_MORE);
                return false;
            }
            return true;
        }

        private bool prvtCheckComponentStatus()
        {
            // A camera or recorder still being initialized blocks progress with the detecting
            // message.
            if (EasySetupMain.deviceManager.IsExistCameraOfNowInitializeProcess()
                || EasySetupMain.deviceManager.IsExistRecorderOfNowInitializeProcess())
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_DETECTING);
                return false;
            }
            return true;
        }

        private bool prvtCheckRecCamCount()
        {
            // This fails only when neither a camera nor a recorder was detected; either one alone
            // passes.
            if (0 == EasySetupMain.deviceManager.ListMergeCameraInfo.Count && 0 == EasySetupMain.deviceManager.ListMergeRecorderInfo.Count)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_NOT_DETECT_DEVICES);
                return false;
            }
            return true;
        }

        private bool prvtCheckConnectCameraCount(List<MergeCameraInfo> listCameraInfo)
        {
            if (0 == listCameraInfo.Count)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_NOT_CONNECT_CAMERA);
                return false;
            }
            return true;
        }

        private bool prvtCheckConnectRecorderCount(List<MergeRecorderInfo> listRecorderInfo)
        {
            // Exactly one recorder is required: zero and more than one each have their own error.
            if (0 == listRecorderInfo.Count)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_NOT_CONNECT_RECORDER);
                return false;
            }
            if (listRecorderInfo.Count > 1)
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_CONNECT_RECORDER_MORE);
                return false;
            }
            return true;
        }

        private bool prvtCheckIPAddress()
        {
            // When several flags are set, the priority is switch, then camera, then recorder, then
            // PC, and only the first matching error is shown.
            int code = m_isErrSwitchIPAddress ? INT_ERRORCODE_ERROR_SET_SWITCH_IP
                     : m_isErrCamIPAddress ? INT_ERRORCODE_ERROR_SET_CAMERA_IP
                     : m_isErrRecIPAddress ? INT_ERRORCODE_ERROR_SET_RECORDER_IP
                     : m_isErrPCIPAddress ? INT_ERRORCODE_ERROR_SET_PC_IP
                     : INT_ERRORCODE_NONE;
            if (INT_ERRORCODE_NONE != code)
            {
                psetStep1errormessageToScreen(code);
                return false;
            }
            return true;
        }

        private bool prvtCheckDetectStatus()
        {
            // The checks run in order (model mismatch, then camera or recorder firmware, then the
            // camera 20-minute condition), and only the first failure is shown.
            if (EasySetupMain.deviceManager.IsExistModelErrorCamera())
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_DETECT_UNMATCH_DEVICES);
                return false;
            }
            if (EasySetupMain.deviceManager.IsExistFirmVersionErrorCamera() || EasySetupMain.deviceManager.IsExistFirmVersionErrorRecorder())
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_DETECT_UNMATCH_DEVICES_FW);
                return false;
            }
            if (EasySetupMain.deviceManager.Is20MinutesOverCamera())
            {
                psetStep1errormessageToScreen(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
                return false;
            }
            return true;
        }
        #endregion
    }
}
