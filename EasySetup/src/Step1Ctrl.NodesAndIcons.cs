/*
 * Keeps the step-one device tree in line with the device manager's merged camera and recorder
 * lists. The delete methods drop devices that left monitoring: they queue tree removal on the UI
 * thread, remove the device from the manager and flag its entry in m_sListMergeCamera or
 * m_sListMergeRecorder as IsRemoved. The camera delete path also records the detached port, MAC
 * and last port in fields, and prvtCheckDetectCameraForNotMNO reads them to choose a new camera's
 * port, so it must run after the delete pass to offer the freed port. The prvtRegistNodeItem
 * overloads add tree nodes keyed by colon-separated MAC, and the icon methods choose node images
 * by ModelNo.
 */
namespace EasySetup
{
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcProtocol;
    using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Step1Ctrl : CommonParts
    {
        /// <summary>
        /// カメラのリストから無いものを取り除く
        /// </summary>
        private void prvtDeleteItemFromCameraList()
        {
            // Every exception, including KeyNotFoundException from the dictionary indexer below,
            // is logged and replaced by AdminConsoleException(46). Callers therefore see one
            // exception type.
            try
            {
                // With no merged cameras there is nothing to compare, so the method returns before
                // it asks the manager for remove targets.
                if (EasySetupMain.deviceManager.ListMergeCameraInfo.Count == 0)
                {
                    //　リストに何もないときは処理抜ける
                    return;
                }

                // While the main window is closing or cancelled, no tree removal is queued and no
                // camera data is changed.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return;
                }

                // By De Morgan this returns only when the completion file is absent and this is
                // the first detection. Every other case goes on to the removal pass.
                if (!(EasySetupMain.IsExistCompFile || !this.m_isFirstDetect))
                {
                    //　初回かつ収集情報フォルダなしはアップデート不要
                    return;
                }

                // The lock is taken on the returned list object for the whole loop. It only holds
                // off other code that locks that same object.
                var tmpDelCameraList = EasySetupMain.deviceManager.GetRemoveTargetOfCameraInfo2();
                lock (tmpDelCameraList)
                {
                    // Targets in ProcState 6 or 9 are skipped. Every other target is treated as a
                    // detached camera.
                    foreach (var mergeInfo in tmpDelCameraList)
                    {
                        // 電源オフを除いて監視対象から外れた物を削除
                        if ((mergeInfo.ProcState != 6) && (mergeInfo.ProcState != 9))
                        {
                            // 取り外されたカメラとして退避 
                            this.m_isDetachedCamera = true;
                            // The detached port, MAC and last port are stored as strings, and
                            // prvtCheckDetectCameraForNotMNO parses them back with int.Parse. If
                            // one pass removes several cameras, each overwrites these fields, so
                            // only the last one's values remain.
                            this.m_detachedPortStr = mergeInfo.PortNo.ToString();
                            this.m_detachedMacAddr = ConvertMAC.ToString(mergeInfo.MacAddr, ":");
                            // The last port number is read before RemoveCameraInfo runs for this
                            // camera.
                            this.m_lastPortStr = EasySetupMain.deviceManager.GetLastPortNo().ToString();

                            // The trace output and the application log carry the same five fields
                            // for each removed device.
                            System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：モデル名    => [" + mergeInfo.ModelName + "]");
                            System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：MACアドレス => [" + this.m_detachedMacAddr + "]");
                            System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：ポート番号  => [" + m_detachedPortStr + "]"); 
                            System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：IPアドレス  => [" + ConvertIp.ToString(mergeInfo.IpAddr) + "]");
                            System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：DeviceState => [" + mergeInfo.ProcState + "]");

                            SharedInstance.AppLog.Write("削除対象：モデル名    => [" + mergeInfo.ModelName + "]");
                            SharedInstance.AppLog.Write("削除対象：MACアドレス => [" + this.m_detachedMacAddr + "]");
                            SharedInstance.AppLog.Write("削除対象：ポート番号  => [" + m_detachedPortStr + "]");
                            SharedInstance.AppLog.Write("削除対象：IPアドレス  => [" + ConvertIp.ToString(mergeInfo.IpAddr) + "]");
                            SharedInstance.AppLog.Write("削除対象：DeviceState => [" + mergeInfo.ProcState + "]");

                            // 監視対象から除いた機器を削除
                            delegateRemoveCameraItem delegateRemove = this.prvtRemoveItemFromTreeView;

                            // --EasySetupMain.mainWindow.vwDeviceTree.Nodes
                            this.BeginInvoke(delegateRemove, new object[] { mergeInfo });

                            // Data removal happens here, at once, on the calling thread. The tree
                            // removal queued by BeginInvoke runs later on the UI thread with the
                            // same mergeInfo object.
                            EasySetupMain.deviceManager.RemoveCameraInfo(mergeInfo);

                            // --m_sListMergeCamera
                            lock (this.m_sListMergeCamera)
                            {
                                // The key uses the same colon-separated MAC format as the tree
                                // keys. If no entry exists for this MAC, the indexer throws and
                                // the outer catch rethrows it as AdminConsoleException(46).
                                this.m_sListMergeCamera[ConvertMAC.ToString(mergeInfo.MacAddr, ":")].IsRemoved = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                // The original exception survives only in the two log lines above, because the new
                // exception carries no inner exception.
                throw new AdminConsoleException(46);
            }

        }

        /// <summary>
        /// レコーダのリストから無いものを取り除く
        /// </summary>
        private void prvtDeleteItemFromRecorderList()
        {
            try
            {
                // "Less than one" is the same check as the zero test in the camera version.
                if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count < 1)
                {
                    //　リストに何もないときは処理抜ける
                    return;
                }

                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return;
                }

                if (!(EasySetupMain.IsExistCompFile || !this.m_isFirstDetect))
                {
                    //　初回かつ収集情報フォルダなしはアップデート不要
                    return;
                }

                // Unlike the camera path, this list is walked without a lock.
                var tmpDelRecorderList = EasySetupMain.deviceManager.GetRemoveTargetOfRecorderInfo();
                // Declared outside the loop and reassigned on each pass before it is logged.
                String modleName;
                foreach (var mergeInfo in tmpDelRecorderList)
                {
                    // 電源オフを除いて監視対象から外れた物を削除
                    if ((mergeInfo.ProcState != 6) && (mergeInfo.ProcState != 9))
                    {
                        // Set in both branches below, so it is always assigned before logging.
                        string ipAddr;

                        //レコーダーがカメラか判定
                        if (mergeInfo.ModelNo == 2)
                        {
                            // ModelNo 2 takes the model, MAC and IP from RecPortCamera, and any
                            // other value takes them from RecPortPC. The same choice is made again
                            // for the dictionary key below and in the recorder overload of
                            // prvtRegistNodeItem, so the three must stay in step.
                            modleName = mergeInfo.RecPortCamera.ModelName;
                            // This writes the same m_detachedMacAddr field the camera path uses.
                            // m_isDetachedCamera is not set here, so removing a recorder never
                            // triggers port reuse for the next camera.
                            this.m_detachedMacAddr = ConvertMAC.ToString(mergeInfo.RecPortCamera.MacAddr, ":");
                            ipAddr = (ConvertIp.ToString(mergeInfo.RecPortCamera.IpAddr));
                        }
                        else
                        {
                            modleName = mergeInfo.RecPortPC.ModelName;
                            this.m_detachedMacAddr = ConvertMAC.ToString(mergeInfo.RecPortPC.MacAddr, ":");
                            ipAddr = ConvertIp.ToString(mergeInfo.RecPortPC.IpAddr);
                        }

                        System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：モデル名    => [" + modleName + "]");
                        System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：MACアドレス => [" + this.m_detachedMacAddr + "]");
                        // The recorder's port is logged straight from mergeInfo and is not stored
                        // in m_detachedPortStr.
                        System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：ポート番号  => [" + mergeInfo.PortNo + "]");
                        System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：IPアドレス  => [" + ipAddr + "]");
                        System.Diagnostics.Trace.WriteLine("【DEBUG】削除対象：DeviceState => [" + mergeInfo.ProcState + "]");

                        SharedInstance.AppLog.Write("削除対象：モデル名    => [" + modleName + "]");
                        SharedInstance.AppLog.Write("削除対象：MACアドレス => [" + this.m_detachedMacAddr + "]");
                        SharedInstance.AppLog.Write("削除対象：ポート番号  => [" + mergeInfo.PortNo + "]");
                        SharedInstance.AppLog.Write("削除対象：IPアドレス  => [" + ipAddr + "]");
                        SharedInstance.AppLog.Write("削除対象：DeviceState => [" + mergeInfo.ProcState + "]");

                        // 監視対象から除いた機器を削除
                        delegateRemoveRecorderItem delegateRemove = this.prvtRemoveItemFromTreeView;

                        // --EasySetupMain.mainWindow.vwDeviceTree.Nodes
                        this.BeginInvoke(delegateRemove, new object[] { mergeInfo });

                        // As in the camera path, the manager drops the recorder before the queued
                        // tree removal has run.
                        EasySetupMain.deviceManager.RemoveRecorderInfo(mergeInfo);

                        // --m_sListMergeRecorder
                        lock (this.m_sListMergeRecorder)
                        {
                            // The MAC key is rebuilt inside the lock with the same ModelNo rule
                            // used above.
                            String macAddrTmp = null;
                            //レコーダーがカメラ
                            if (mergeInfo.ModelNo == 2)
                            {
                                macAddrTmp = ConvertMAC.ToString(mergeInfo.RecPortCamera.MacAddr, ":");
                            }

                            //レコーダーがデコーダー
                            else
                            {
                                macAddrTmp = ConvertMAC.ToString(mergeInfo.RecPortPC.MacAddr, ":");
                            }
                            // The indexer throws if the MAC has no entry, and the outer catch
                            // turns that into AdminConsoleException(46).
                            this.m_sListMergeRecorder[macAddrTmp].IsRemoved = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        ///  対応PDN製スイッチ以外の場合：
        ///  - 初めて検出した場合は空きポートまたは最後のポート番号＋１をつける
        ///  - 取り外しが発生していた場合は、取り外された番号を再度つける
        /// </summary>
        private void prvtCheckDetectCameraForNotMNO(MergeCameraInfo mergeCameraInfo)
        {
            // Kept outside the try so every branch can log through the same variable.
            string logString = null;
            try
            {
                // Paired with pubUnLockThread in the finally block, so the lock is released on
                // every exit, including the rethrow.
                this.pubLockThread();

                // The port and IP the camera arrived with are kept, because the title and
                // IP-change checks at the end compare them with the values assigned here.
                int portNo = mergeCameraInfo.PortNo;

                int ipAddr = mergeCameraInfo.IpAddr;

                // This branch uses the detached-camera fields left by
                // prvtDeleteItemFromCameraList.
                if (this.m_isDetachedCamera)
                {
                    int maxChannel = 0;

                    // When an MNO switch is flagged and CamRegistPoint is zero, the cap is 16
                    // channels whatever recorders exist.
                    if ((EasySetupMain.deviceManager.CamRegistPoint == 00) && (EasySetupMain.mainWindow.m_IsMnoSwitch))
                    {
                        maxChannel = 16;
                    }
                    else
                    {
                        // With exactly one recorder, its ModelNo sets the cap: 0 or 1 gives 32, 2
                        // gives 16, 3 gives 64 and any other value gives 16. With no recorders, or
                        // with several, the cap is 16.
                        if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count == 1)
                        {
                            switch (EasySetupMain.deviceManager.ListMergeRecorderInfo[0].ModelNo)
                            {
                                case 0x00:
                                case 0x01:
                                    maxChannel = 0x20;
                                    break;

                                case 0x02:
                                    maxChannel = 0x10;
                                    break;

                                case 0x03:
                                    maxChannel = 0x40;
                                    break;

                                default:
                                    maxChannel = 0x10;
                                    break;
                            }
                        }
                        else
                        {
                            maxChannel = 0x10;
                        }
                    }

                    //最終ポート番号＋１が
                    if ((int.Parse(this.m_lastPortStr) + 1) > maxChannel)
                    {
                        // int.Parse throws FormatException if the field holds no number, and that
                        // ends in AdminConsoleException(46).
                        mergeCameraInfo.PortNo = int.Parse(this.m_detachedPortStr);

                        logString = "[対応PDN製スイッチ以外] 次のCHが17番となる為、前回のポートに強制割り当て";
                        SharedInstance.AppLog.Write(logString);
                        System.Diagnostics.Trace.WriteLine(logString);
                    }
                    else
                    {
                        logString = "[対応PDN製スイッチ以外] カメラの取り外しを検知";
                        SharedInstance.AppLog.Write(logString);
                        System.Diagnostics.Trace.WriteLine(logString);

                        string msg = SharedInstance.WordingCtrl.GetWord(6002);
                        // Invoke is synchronous: it shows the Yes/No box on the UI thread, owned
                        // by the main window, and blocks this thread until the user answers. The
                        // pubLockThread lock stays held during the wait.
                        DialogResult result = (DialogResult)this.Invoke(new delegateMessageBox(MessageBox.Show), new object[] { EasySetupMain.mainWindow, msg, SharedInstance.WordingCtrl.GetWord(1500), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0 });

                        // -----------------------------------------------------------
                        // "はい" の場合：前回接続されていた機器のPort番号を再度つける
                        // -----------------------------------------------------------
                        if (result == DialogResult.Yes)
                        {
                            //　ポート番号を再度割り当てる
                            mergeCameraInfo.PortNo = int.Parse(this.m_detachedPortStr);

                            // 対応PDN製スイッチ以外の場合：検出したカメラを取り外された番号に再度つける
                            logString = string.Format("[対応PDN製スイッチ以外] 検出したカメラ = {0} を取り外された Ch = {1} に割り当て", mergeCameraInfo.ModelName, this.m_detachedPortStr);
                            SharedInstance.AppLog.Write(logString);
                            System.Diagnostics.Trace.WriteLine(logString);
                        }

                        // --------------------------------------
                        // "いいえ" の場合：新規ポートに振り分け
                        // --------------------------------------
                        else
                        {
                            // 前回最後のポート番号＋１をつける
                            mergeCameraInfo.PortNo = int.Parse(this.m_lastPortStr) + 1;
                            // The new channel means a new IP, so the camera is flagged for IP
                            // change and set to state 9. For example, m_lastPortStr "5" gives port
                            // 6.
                            mergeCameraInfo.IsRequireIPChange = true;
                            mergeCameraInfo.ProcState = 9;

                            // 対応PDN製スイッチ以外の場合：検出した CH = {0} のカメラ = {1} を新しいCh = {2} に割り当て
                            logString = string.Format("[対応PDN製スイッチ以外] 検出した CH = {0} のカメラ = {1} を新しいCh = {2} に割り当て", portNo, mergeCameraInfo.ModelName, int.Parse(this.m_lastPortStr) + 1);
                            SharedInstance.AppLog.Write(logString);
                            System.Diagnostics.Trace.WriteLine(logString);
                        }
                    }
                    // The flag is cleared after either branch, so the next camera found takes the
                    // blank-port or last-port path unless another removal sets the flag again.
                    this.m_isDetachedCamera = false;

                }
                else
                {
                    // With no pending detach, the camera fills a gap in the port list or goes
                    // after the last port.
                    List<int> blankPortNo = EasySetupMain.deviceManager.GetBlankPortList();

                    if (blankPortNo.Count != 0)
                    {
                        // 対応PDN製スイッチ以外の場合：検出した CH = {0} のカメラ = {1} をポートに空きがあるので空きポートの一番若い番号 = {2} をふる
                        mergeCameraInfo.PortNo = blankPortNo[0];
                        // The first element of the blank list is used, and the log text calls it
                        // the lowest free number. For example, blanks [3, 7] give port 3.
                        logString = string.Format("[対応PDN製スイッチ以外] 検出した CH = {0} のカメラ = {1} をポートに空きがあるので空きポートの一番若い番号 = {2} をふる", portNo, mergeCameraInfo.ModelName, mergeCameraInfo.PortNo);
                        SharedInstance.AppLog.Write(logString);
                        System.Diagnostics.Trace.WriteLine(logString);
                    }
                    else
                    {
                        // With no blanks and a last port of 8, the camera gets 9.
                        int tmpLastPortNo = EasySetupMain.deviceManager.GetLastPortNo() + 1;
                        mergeCameraInfo.PortNo = tmpLastPortNo;

                        // 対応PDN製スイッチ以外の場合：検出した CH = {0} のカメラ = {1} をポートに空きが無いので新規に追加 => 既存ポートの最後＋１ = {2}
                        logString = string.Format("[対応PDN製スイッチ以外] 検出した CH = {0} のカメラ = {1} をポートに空きが無いので新規に追加 => 既存ポートの最後＋１ = {2}", portNo, mergeCameraInfo.ModelName, mergeCameraInfo.PortNo);
                        SharedInstance.AppLog.Write(logString);
                        System.Diagnostics.Trace.WriteLine(logString);
                    }
                }

                // The title is checked against the port the camera arrived with and reset for the
                // assigned port, so a default title follows the channel number.
                if (EasySetupMain.deviceManager.IsDefaultCameraTitle(mergeCameraInfo, portNo))
                {
                    EasySetupMain.deviceManager.SetDefaultCameraTitle(mergeCameraInfo, mergeCameraInfo.PortNo);
                }

                // IPアドレスが変わった正常状態のカメラ
                if (mergeCameraInfo.ProcState == 0)
                {
                    // This applies only to cameras still in state 0. A camera that arrived on port
                    // 3 and was given port 5 is flagged for IP change and set to state 9. A camera
                    // already set to state 9 in the "No" branch is not logged again.
                    if ((mergeCameraInfo.PortNo != portNo) || (mergeCameraInfo.IpAddr != ipAddr))
                    {
                        mergeCameraInfo.IsRequireIPChange = true;
                        mergeCameraInfo.ProcState = 9;

                        // The IP is written here as its raw int value, not through ConvertIp.
                        logString = string.Format("[対応PDN製スイッチ以外] 検出した CH = {0} のカメラ = {1} のIPアドレス = {2} を変える必要がある, 変更後CH = {3}", portNo, mergeCameraInfo.ModelName, mergeCameraInfo.IpAddr, mergeCameraInfo.PortNo);
                        SharedInstance.AppLog.Write(logString);
                        System.Diagnostics.Trace.WriteLine(logString);
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                // Unlike the node-registration methods, this method reports failure by throwing,
                // not by returning false.
                throw new AdminConsoleException(46);
            }
            finally
            {
                this.pubUnLockThread();
            }
        }

        /// <summary>
        /// 表示部にカメラのノードを登録する
        /// <param name="mergeCameraInfo">カメラ情報</param>
        /// <param name="addedNode">返し値：追加したデバイスの情報</param>
        /// <returns>true：成功、false：失敗</returns>
        /// </summary>
        private bool prvtRegistNodeItem(MergeCameraInfo mergeCameraInfo, ref NetworkTreeNode addedNode)
        {
            string modelName = null;
            string portNo = null;
            string keyMac = null;
            try
            {
                // The colon-separated MAC is the node key. It has the same format the delete
                // methods use for the m_sListMergeCamera keys.
                keyMac = ConvertMAC.ToString(mergeCameraInfo.MacAddr, ":");

                // An existing node returns true without assigning addedNode, so the caller's
                // reference keeps its earlier value.
                if (this.vwDeviceTree.ContainsKey(keyMac))
                {
                    //　すでに登録済みの場合はなにもせず戻る
                    return true;
                }

                modelName = mergeCameraInfo.ModelName;
                portNo = mergeCameraInfo.PortNo.ToString();

                // An empty title is filled with the default for the current port before the node
                // text is built.
                if (string.IsNullOrEmpty(mergeCameraInfo.CameraTitle))
                {
                    EasySetupMain.deviceManager.SetDefaultCameraTitle(mergeCameraInfo, mergeCameraInfo.PortNo);
                }

                System.Diagnostics.Trace.WriteLine("【DEBUG】[STEP1] リスト初回登録時のカメラタイトル => [" + mergeCameraInfo.CameraTitle + "]");
                SharedInstance.AppLog.Write("[STEP1] リスト初回登録時のカメラタイトル => [" + mergeCameraInfo.CameraTitle + "]");

                // 初回時で同一機器と判定出来ない場合は、設定ファイルを引き継がない
                if ((!EasySetupMain.IsExistCompFile) && (!EasySetupMain.deviceManager.IsSameMacInfo(mergeCameraInfo)))
                {
                    /* アップデートダイアログを出すための判定フラグ */
                    mergeCameraInfo.IsFinishedInitProcess = false;
                }

                // The tab separates the model column from the title column in the node text.
                string addedMsg = modelName + "\t" + mergeCameraInfo.CameraTitle;

                addedNode = this.vwDeviceTree.AddNode(keyMac, portNo, addedMsg, NetworkTreeView.NameStyle.Static);
                // The node's Tag holds the camera info object itself, so later tree work can reach
                // the data from the node.
                addedNode.Tag = mergeCameraInfo;
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                // Failure is reported as false, and addedNode may be left unassigned.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 表示部にレコーダーのノードを登録する
        /// <param name="mergeRecorderInfo">レコーダー情報</param>
        /// <param name="addedNode">返し値：追加したデバイスの情報</param>
        /// <returns>true：成功、false：失敗</returns>
        /// </summary>
        private bool prvtRegistNodeItem(MergeRecorderInfo mergeRecorderInfo, ref NetworkTreeNode addedNode)
        {
            string addedMsg = null;
            string modelName = null;
            string portNo = null;
            string keyMac = null;
            try
            {
                //レコーダーがカメラか判定
                if (mergeRecorderInfo.ModelNo == 2)
                {
                    // The key follows the same ModelNo rule as the recorder delete path, so the
                    // node can be matched by that MAC.
                    keyMac = ConvertMAC.ToString(mergeRecorderInfo.RecPortCamera.MacAddr, ":");
                }

                //レコーダーがデコーダー
                else
                {
                    keyMac = ConvertMAC.ToString(mergeRecorderInfo.RecPortPC.MacAddr, ":");
                }

                // The display name prefers RecPortPC's model whenever it is non-empty, whatever
                // the ModelNo, so it can come from a different port than the MAC key.
                if (!string.IsNullOrEmpty(mergeRecorderInfo.RecPortPC.ModelName))
                {
                    modelName = mergeRecorderInfo.RecPortPC.ModelName;
                }
                else
                {
                    modelName = mergeRecorderInfo.RecPortCamera.ModelName;
                }

                portNo = mergeRecorderInfo.PortNo.ToString();

                // The duplicate check runs after the key and name are built, and returns true
                // without touching addedNode.
                if (this.vwDeviceTree.ContainsKey(keyMac))
                {
                    //　すでに登録済みの場合はなにもせず戻る
                    return true;
                }

                // 初回時で同一機器と判定出来ない場合は、設定ファイルを引き継がない
                if ((!EasySetupMain.IsExistCompFile) && (!EasySetupMain.deviceManager.IsSameMacInfo(mergeRecorderInfo)))
                {
                    /* アップデートダイアログを出すための判定フラグ */
                    mergeRecorderInfo.IsFinishedInitProcess = false;
                }

                // Recorders have no title, so "--" fills the title column.
                addedMsg = modelName + "\t" + "--";

                addedNode = this.vwDeviceTree.AddNode(keyMac, portNo, addedMsg, NetworkTreeView.NameStyle.Static);
                addedNode.Tag = mergeRecorderInfo;
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// マシンのNICの登録を行う
        /// <param name="localNicInfo">LocalNicInfoの情報</param>
        /// <returns>true：成功、false：失敗</returns>
        /// </summary>
        private bool prvtRegistNodeItem(LocalNicInfo localNicInfo)
        {
            NetworkTreeNode deviceNode = null;
            string deviceName = null;
            string macAddr = null;
            try
            {
                // Port 0 is skipped and reported as false, not as success.
                if (localNicInfo.PortNo == 0)
                {
                    //　マシンのNIC情報はポート0番でセットずみなのでここにくることはないがあればスルー
                    return false;
                }

                // Without a link-up on the machine's NIC, no node is added and false is returned.
                if (!EasySetupMain.IsLinkUpOK)
                {
                    /* 仮想PC以外でマシンのNICにケーブルが繋がれていなければ動作させない */
                    return false;
                }

                macAddr = ConvertMAC.ToString(localNicInfo.MacAddr, ":");

                // An existing node is removed and added again, so its text, state and image come
                // from the current localNicInfo.
                if (this.vwDeviceTree.ContainsKey(macAddr))
                {
                    //　すでに存在しているときは登録削除登録の動作をおこなう
                    NetworkTreeNode deleteNode = this.vwDeviceTree.GetNode(macAddr);
                    this.vwDeviceTree.RemoveNode(deleteNode);
                }

                // 端末NICはカメラではないので、モデル名はなしの表示
                string name = SharedInstance.WordingCtrl.GetWord(3000);
                // A char is concatenated here, which gives the same tab-separated two-column text
                // as the string tabs elsewhere.
                deviceName = "--" + '\t' + name;
                deviceNode = this.vwDeviceTree.AddNode(macAddr,
                       localNicInfo.PortNo.ToString(),
                       deviceName,
                       NetworkTreeView.NameStyle.Static);
                deviceNode.Tag = localNicInfo;
                // Only this overload copies ProcState into the node's DeviceState.
                deviceNode.DeviceState = localNicInfo.ProcState;

                // The local PC image is set directly, not through the model-number icon tables.
                Bitmap bitmap = EasySetup.Properties.Resources.localpc ;
                this.vwDeviceTree.SetNodeImage(deviceNode, bitmap, bitmap.Width, bitmap.Height);
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// MNOスイッチ情報登録する
        /// <param name="macAddressInformation">mac 情報</param>
        /// <param name="addedNode">返し値：追加したデバイスの情報</param>
        /// <returns>true：成功、false：失敗</returns>
        /// </summary>
        private bool prvtRegistNodeItem(MacAddressInformation macAddressInformation, ref NetworkTreeNode addedNode)
        {
            string addedMsg = null;
            string modelName = "--";
            string portNo = "--";
            try
            {
                // Any node already under this MAC is dropped first, so the new one replaces it.
                if (this.vwDeviceTree.ContainsKey(macAddressInformation.MacAddress))
                {
                    this.vwDeviceTree.RemoveNodeByKey(macAddressInformation.MacAddress);
                }
                modelName = "--";
                portNo = macAddressInformation.PortNo.ToString();
                // The log reuses the camera-title wording but always writes "--".
                Trace.WriteLine("【DEBUG】[STEP1] リスト初回登録時のカメラタイトル => [" + modelName + "]");
                SharedInstance.AppLog.Write("[STEP1] リスト初回登録時のカメラタイトル => [" + modelName + "]");

                // Both columns show "--" because the switch entry carries no model or title.
                addedMsg = modelName + "\t" + modelName;

                addedNode = this.vwDeviceTree.AddNode(macAddressInformation.MacAddress, portNo, addedMsg, NetworkTreeView.NameStyle.Static);
                addedNode.Tag = macAddressInformation;
                // The local NIC's port is compared as text with the entry's port. On a match, the
                // node just added is removed again, yet the method still returns true and
                // addedNode still refers to that node.
                if (EasySetupMain.deviceManager.LocalNicInfo.PortNo.ToString() == macAddressInformation.PortNo)
                {
                    if (this.vwDeviceTree.ContainsKey(macAddressInformation.MacAddress))
                    {
                        this.vwDeviceTree.RemoveNodeByKey(macAddressInformation.MacAddress);
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                return false;
            }

            return true;
        }

        // <summary>
        // カメラの通常アイコン配置
        // </summary>
        private bool prvtSetNormalCameraIcon(MergeCameraInfo mergeCameraInfo, NetworkTreeNode targetNode)
        {
            try
            {
                // A null node returns false before the table is searched.
                if (targetNode == null)
                {
                    return false;
                }

                // The table is scanned in order for the camera's ModelNo. With no match the image
                // is left unchanged and true is still returned.
                foreach (KeyValuePair<int, Bitmap> pair in EasySetupMain.deviceManager.CameraIconTblOK)
                {
                    if (mergeCameraInfo.ModelNo == pair.Key)
                    {
                        Bitmap bitmap = pair.Value;
                        this.vwDeviceTree.SetNodeImage(targetNode, bitmap, bitmap.Width, bitmap.Height);
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                return false;
            }

            return true;
        }



        // <summary>
        // カメラの異常アイコン配置
        // </summary>
        private bool prvtSetErrorCameraIcon(MergeCameraInfo mergeCameraInfo, NetworkTreeNode targetNode)
        {
            try
            {
                if (targetNode == null)
                {
                    return false;
                }

                // Same scan as the normal icon, but over the NG table, so a ModelNo missing here
                // keeps its current image.
                foreach (KeyValuePair<int, Bitmap> pair in EasySetupMain.deviceManager.CameraIconTblNG)
                {
                    if (mergeCameraInfo.ModelNo == pair.Key)
                    {
                        Bitmap bitmap = pair.Value;
                        this.vwDeviceTree.SetNodeImage(targetNode, bitmap, bitmap.Width, bitmap.Height);
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                return false;
            }

            return true;
        }

        // <summary>
        // レコーダーの通常アイコン配置
        // </summary>
        private bool prvtSetNormalRecorderIcon(MergeRecorderInfo mergeRecorderInfo, NetworkTreeNode targetNode)
        {
            try
            {
                if (targetNode == null)
                {
                    return false;
                }

                // Recorders are matched on their own ModelNo in the recorder OK table. With no
                // match the image is unchanged and true is returned.
                foreach (KeyValuePair<int, Bitmap> pair in EasySetupMain.deviceManager.RecorderIconTblOK)
                {
                    if (mergeRecorderInfo.ModelNo == pair.Key)
                    {
                        Bitmap bitmap = pair.Value;
                        this.vwDeviceTree.SetNodeImage(targetNode, bitmap, bitmap.Width, bitmap.Height);
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                return false;
            }
            return true;
        }


        // <summary>
        // レコーダーの異常アイコン配置
        // </summary>
        private bool prvtSetErrorRecorderIcon(MergeRecorderInfo mergeRecorderInfo, NetworkTreeNode targetNode)
        {
            try
            {
                if (targetNode == null)
                {
                    return false;
                }

                // The error-icon lookup for recorders uses the NG table with the same
                // first-match-then-break rule.
                foreach (KeyValuePair<int, Bitmap> pair in EasySetupMain.deviceManager.RecorderIconTblNG)
                {
                    if (mergeRecorderInfo.ModelNo == pair.Key)
                    {
                        Bitmap bitmap = pair.Value;
                        this.vwDeviceTree.SetNodeImage(targetNode, bitmap, bitmap.Width, bitmap.Height);
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                System.Diagnostics.Trace.WriteLine(exception.ToString());
                return false;
            }

            return true;
        }
    }
}
