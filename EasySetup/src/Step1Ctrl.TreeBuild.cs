/*
 * Builds the step 1 switch tree and device tree from the shared lists in
 * EasySetupMain.deviceManager, and turns real-time detection callbacks into tree refreshes. The
 * detection callback parses each detected camera or recorder into the manager's lists, then, once
 * at least one switch is known, posts the device type to the onAddTreeDetectDevice handler on the
 * UI thread. prvtAddItemsToDeviceTree chooses the Default pipeline when m_IsMnoSwitch is set and
 * the Another pipeline otherwise; a Recover pipeline re-registers everything. Each pipeline runs
 * its add or remove passes first, then the camera, recorder and PC update passes, and sorts the
 * tree last. Failures are written to the app log and rethrown as AdminConsoleException with a code
 * for each step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using System.Diagnostics;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    /// <summary>
    /// 手順１用コントロール
    /// </summary>
    public partial class Step1Ctrl : CommonParts
    {
        /// <summary>
        /// スイッチ情報をツリーに表示する
        /// </summary>
        private void prvtAddItemsToSwitchTree()
        {
            // Adds one node for each ListSwitchInfo entry whose MAC is not yet a key in
            // vwSwitchTree, so repeated calls do not duplicate switches. The node is titled with
            // the model name.
            TreeNode nd = null;
            string title = null;
            string modelName = null;
            string macAddress = null;

            try
            {
                // The tree control itself is the lock object, so callers that also lock
                // vwSwitchTree cannot add nodes at the same time.
                lock (vwSwitchTree)
                {
                    foreach (MergeCameraInfo info in EasySetupMain.deviceManager.ListSwitchInfo)
                    {
                        modelName = info.ModelName;
                        // The colon-separated MAC string is the node key, and ContainsKey below
                        // checks that same form.
                        macAddress = ConvertMAC.ToString(info.MacAddr, ":");
                        title = string.Format("{0}", modelName);

                        if (vwSwitchTree.ContainsKey(macAddress) == false)
                        {
                            nd = this.vwSwitchTree.AddNode(macAddress, title);
                            // Linear search of SwitchIconTblOK for the entry whose key equals
                            // ModelNo. It stops at the first match, and when no key matches the
                            // node keeps no image.
                            foreach (KeyValuePair<int, Bitmap> pair in EasySetupMain.deviceManager.SwitchIconTblOK)
                            {
                                if (info.ModelNo == pair.Key)
                                {
                                    Bitmap bmp = pair.Value;
                                    // The image is drawn 50 pixels narrower than the bitmap at
                                    // full height. For example, a 200×40 icon is set at 150×40.
                                    vwSwitchTree.SetNodeImage(nd, bmp, bmp.Width - 50, bmp.Height);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, including in the lookups above, is logged and replaced by code 48,
                // so the original exception is kept only in the log.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(48);
            }
        }

        /// <summary>
        /// スイッチ情報をツリーに表示する
        /// </summary>
        private void prvtAddItemsToSwitchTree(MNOControl mnoCtrl)
        {
            // Overload used after the switch challenge succeeds. Before building nodes it rewrites
            // ModelNo and ModelName on the shared ListSwitchInfo entries, so later readers of that
            // list see the changed values. Start and end are both written to trace and the app
            // log.
            TreeNode tn = null;
            string title = null;
            string modelName = null;
            string macAddress = null;
            string msg = null;

            msg = string.Format("[APP][prvtAddItemsToSwitchTree][ツリー登録] 情報１：開始 スイッチアイコンをツリーに登録");
            Trace.WriteLine(msg);
            AcCommon.SharedInstance.AppLog.Write(msg);

            try
            {
                lock (vwSwitchTree)
                {
                    foreach (MergeCameraInfo info in EasySetupMain.deviceManager.ListSwitchInfo)
                    {
                        // When mnoCtrl is non-null and its ModelNo equals
                        // INT_ERRORCODE_ERROR_PORT_CAMERA, the entry takes that model number and
                        // the name "M24HiPWR". A non-null mnoCtrl with any other ModelNo leaves
                        // the entry unchanged.
                        if (mnoCtrl != null)
                        {
                            if (mnoCtrl.ModelNo == INT_ERRORCODE_ERROR_PORT_CAMERA)
                            {
                                info.ModelNo = mnoCtrl.ModelNo;
                                info.ModelName = "M24HiPWR";
                            }
                        }
                        else
                        {
                            // With no control, the entry gets ModelNo -1, which then selects the
                            // -1 entry of the icon table.
                            info.ModelNo = -1;
                        }

                        if (info.MacAddr != null)
                        {
                            modelName = info.ModelName;
                            macAddress = ConvertMAC.ToString(info.MacAddr, ":");

                            // Keyed nodes are added only while the tree is empty. On an empty
                            // tree, the first entry with a MAC gets a node and every later entry
                            // sees Count != 0 and is skipped; if the tree already has nodes, none
                            // are added.
                            if (vwSwitchTree.Nodes.Count == 0)
                            {
                                title = string.Format("{0}", modelName);

                                if (vwSwitchTree.ContainsKey(macAddress) == false)
                                {
                                    tn = this.vwSwitchTree.AddNode(macAddress, title);
                                    // Unlike the first overload, this indexes the table directly
                                    // instead of searching it, so the entry's ModelNo (possibly -1
                                    // from above) must be a key of SwitchIconTblOK.
                                    Bitmap bmp = EasySetupMain.deviceManager.SwitchIconTblOK[info.ModelNo];
                                    vwSwitchTree.SetNodeImage(tn, bmp, bmp.Width - 50, bmp.Height);
                                }
                            }
                        }
                        else
                        {
                            // An entry without a MAC gets an unkeyed node with the -1 icon. This
                            // branch applies neither the empty-tree check nor the key check.
                            title = string.Format("{0}", modelName);
                            tn = this.vwSwitchTree.AddNode(title);
                            Bitmap bmp = EasySetupMain.deviceManager.SwitchIconTblOK[-1];
                            vwSwitchTree.SetNodeImage(tn, bmp, bmp.Width - 50, bmp.Height);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Same handling as the other overload: log, then code 48.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(48);
            }

            msg = string.Format("[APP][prvtAddItemsToSwitchTree][ツリー登録] 情報１：終了 スイッチアイコンをツリーに登録");
            Trace.WriteLine(msg);
            AcCommon.SharedInstance.AppLog.Write(msg);
        }

        /// <summary>
        /// データグリッドビューの更新
        /// </summary>
        private void prvtMakeTreeViewDefault()
        {
            try
            {
                // With an empty MAC table the tree is left exactly as it is, with no add, remove,
                // update or sort.
                if (EasySetupMain.deviceManager.ListMacTable.Count == 0)
                {
                    return;
                }

                //スイッチをリストから削除
                prvtRemoveSwitchInfo();

                //カメラレコーダリストのソート
                EasySetupMain.deviceManager.SortMergeCameraList();

                //Unknown情報をツリーにセットする
                prvtSetUnknownItemToTreeViewDefault();
                //カメラ情報をツリーにセットする
                prvtSetCameraItemToTreeViewDefault();
                //レコ情報をツリーにセットする
                prvtSetRecorderItemToTreeViewDefault();
                //PC情報をツリーにセットする
                prvtSetPCItemToTreeViewDefault();
                
                //カメラ情報の更新
                prvtUpdtCameraItemOfTreeView();
                //レコーダ情報の更新
                prvtUpdtRecorderItemOfTreeView();
                //パソコン情報の更新
                prvtUpdtPCItemOfTreeView();

                //ツリービューの状態を標準に設定
                prvtSortTrewViewList();
            }
            catch (System.Exception ex)
            {
                // Failures in any sub-step, including codes those sub-steps raise themselves,
                // surface here as code 46.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// ツリーにカメラ情報をセットする(テスト対応)
        /// </summary>
        private void prvtSetCameraItemToTreeViewDefault()
        {
            // Each call either removes or adds, never both. Pending remove targets take priority;
            // only when there are none are all cameras registered.
            NetworkTreeNode nd = null;

            try
            {
                List<MergeCameraInfo> listRemove = EasySetupMain.deviceManager.GetRemoveTargetOfCameraInfo();
                if (listRemove != null && listRemove.Count != 0)
                {
                    // While remove targets are pending and no comp file exists on a first
                    // detection, this call neither removes nor adds anything.
                    if (!EasySetupMain.IsExistCompFile && m_isFirstDetect)
                    {
                        return;
                    }

                    // Entries in Security or Normal ProcState are kept even when listed. Security
                    // is the state prvtDisplaySwitchInfoOfMNO sets during its challenge, so that
                    // device is not removed mid-connect.
                    lock (listRemove)
                    {
                        foreach (MergeCameraInfo mci in listRemove)
                        {
                            if (mci.ProcState != DeviceProcStates.Security && mci.ProcState != DeviceProcStates.Normal)
                            {
                                Trace.WriteLine("【DEBUG】削除対象：モデル名   => [" + mci.ModelName + "]");
                                Trace.WriteLine("【DEBUG】削除対象：MACアドレス => [" + ConvertMAC.ToString(mci.MacAddr, ":") + "]");
                                Trace.WriteLine("【DEBUG】削除対象：ポート番号 => [" + mci.PortNo + "]");
                                Trace.WriteLine("【DEBUG】削除対象：IPアドレス => [" + ConvertIp.ToString(mci.IpAddr) + "]");
                                Trace.WriteLine("【DEBUG】削除対象：DeviceState => [" + mci.ProcState + "]");

                                AcCommon.SharedInstance.AppLog.Write("削除対象：モデル名   => [" + mci.ModelName + "]");
                                AcCommon.SharedInstance.AppLog.Write("削除対象：MACアドレス => [" + ConvertMAC.ToString(mci.MacAddr, ":") + "]");
                                AcCommon.SharedInstance.AppLog.Write("削除対象：ポート番号 => [" + mci.PortNo + "]");
                                AcCommon.SharedInstance.AppLog.Write("削除対象：IPアドレス => [" + ConvertIp.ToString(mci.IpAddr) + "]");
                                AcCommon.SharedInstance.AppLog.Write("削除対象：DeviceState => [" + mci.ProcState + "]");

                                // The tree node is removed before the record leaves the device
                                // manager, so the node is looked up while the record is still
                                // registered.
                                prvtRemoveItemFromTreeView(mci);
                                EasySetupMain.deviceManager.RemoveCameraInfo(mci);
                            }
                        }       
                    }
                }
                else
                {
                    // Copies the list under its lock and registers from the copy, so the lock is
                    // not held during tree work and changes to the shared list cannot break the
                    // foreach.
                    List<MergeCameraInfo> listMci = new List<MergeCameraInfo>();

                    lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
                    {
                        listMci.AddRange(EasySetupMain.deviceManager.ListMergeCameraInfo);
                    }

                    foreach (MergeCameraInfo mci in listMci)
                    {
                        // The registration result is ignored here. nd is reused through ref for
                        // every camera.
                        prvtRegistNodeItem(mci, ref nd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(49);
            }
        }

        /// <summary>
        /// レコーダをツリーにセットする
        /// </summary>
        private void prvtSetRecorderItemToTreeViewDefault()
        {
            // SetLatestPortNoToRecorderList runs first so that registration uses current port
            // numbers.
            NetworkTreeNode nd = null;
            try
            {
                EasySetupMain.deviceManager.SetLatestPortNoToRecorderList();

                // Only a single recorder is removed per call. Removing it clears
                // m_isDetectRecorder, which the detection callback sets again when a recorder is
                // parsed.
                MergeRecorderInfo mri = EasySetupMain.deviceManager.GetRemoveTargetOfRecorder();
                if (mri != null)
                {
                    prvtRemoveItemFromTreeView(mri);

                    EasySetupMain.deviceManager.RemoveRecorderInfo(mri);

                    m_isDetectRecorder = false;
                }
                else
                {
                    // Same snapshot-under-lock pattern as the camera pass.
                    List<MergeRecorderInfo> listMri = new List<MergeRecorderInfo>();

                    lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                    {
                        listMri.AddRange(EasySetupMain.deviceManager.ListMergeRecorderInfo);
                    }

                    foreach (MergeRecorderInfo mri1 in listMri)
                    {
                        prvtRegistNodeItem(mri1, ref nd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and rethrown as code 50.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(50);
            }
        }

        /// <summary>
        /// PCをツリーにセットする
        /// </summary>
        private void prvtSetPCItemToTreeViewDefault()
        {
            try
            {
                // The local NIC is registered only after the port lookup over ListMacTable
                // succeeds; a false result skips the PC node for this refresh.
                if (prvtGetLatestPortNo(EasySetupMain.deviceManager.ListMacTable) == false)
                {
                    return;
                }

                if (prvtRegistNodeItem(EasySetupMain.deviceManager.LocalNicInfo) == false)
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(51);
            }
        }

        /// <summary>
        /// ツリーにアンノウン情報をセットする(テスト対応)
        /// </summary>
        private void prvtSetUnknownItemToTreeViewDefault()
        {
            // The unknown list is built on every call, even when the removal branch is taken and
            // the list goes unused.
            NetworkTreeNode nd = null;

            try
            {
                // CreateUnknownItemList builds the set of unknown entries from the manager's state
                // before any removals are handled.
                List<MacAddressInformation> listMai = EasySetupMain.deviceManager.CreateUnknownItemList();

                List<MacAddressInformation> listRemove = EasySetupMain.deviceManager.GetRemoveTargetOfUnknownItems();
                // As with cameras, pending removals take priority over adding. Unknown entries
                // have no ProcState filter, so every listed one is removed.
                if (listRemove != null && listRemove.Count != 0)
                {
                    lock (listRemove)
                    {
                        foreach (MacAddressInformation mai in listRemove)
                        {
                            Trace.WriteLine("【DEBUG】削除対象：MACアドレス => [" + mai.MacAddress + "]");
                            Trace.WriteLine("【DEBUG】削除対象：ポート番号 => [" + mai.PortNo + "]");

                            AcCommon.SharedInstance.AppLog.Write("削除対象：MACアドレス => [" + mai.MacAddress + "]");
                            AcCommon.SharedInstance.AppLog.Write("削除対象：ポート番号 => [" + mai.PortNo + "]");

                            prvtRemoveItemFromTreeView(mai);
                            EasySetupMain.deviceManager.RemoveUnknownItem(mai);
                        }
                    }
                }
                else
                {
                    lock (listMai)
                    {
                        foreach (MacAddressInformation mai in listMai)
                        {
                            // The first false from registration ends the whole pass, so the
                            // remaining unknown entries wait for the next refresh.
                            if (prvtRegistNodeItem(mai, ref nd) == false)
                            {
                                return;
                            }

                            // Each newly registered unknown node is marked Unknown, and step 1
                            // error message 12 is shown again for each one.
                            if (nd != null)
                            {
                                nd.DeviceState = DeviceStates.Unknown;
                                psetStep1errormessageToScreen(12);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and rethrown as code 52.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(52);
            }
        }

        /// <summary>
        /// データグリッドビューの更新(復旧)
        /// </summary>
        private void prvtMakeTreeViewRecover()
        {
            // Compared with Default, this pipeline has no empty-MAC-table return, no switch
            // removal, no camera sort and no unknown or removal pass. It only re-registers the
            // current lists and then updates and sorts.
            try
            {
                //カメラ情報ツリー表示
                prvtSetCameraItemToTreeViewRecover();
                //レコーダ情報ツリー表示
                prvtSetRecorderItemToTreeViewRecover();
                // PC情報ツリー表示
                prvtSetPCItemToTreeViewRecover();

                //カメラ情報の更新
                prvtUpdtCameraItemOfTreeView();
                //レコーダ情報の更新
                prvtUpdtRecorderItemOfTreeView();
                //パソコン情報の更新
                prvtUpdtPCItemOfTreeView();

                //ツリービューの状態を標準に設定
                prvtSortTrewViewList();
            }
            catch (System.Exception ex)
            {
                // Uses the same code 46 as the other pipelines.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// ツリーにカメラ情報をセットする(復旧)
        /// </summary>
        private void prvtSetCameraItemToTreeViewRecover()
        {
            NetworkTreeNode nd = null;

            try
            {
                // Iterates the manager's live list without the lock and copy the other camera
                // passes use. The normal icon is applied only when registration returns true.
                foreach (MergeCameraInfo mci in EasySetupMain.deviceManager.ListMergeCameraInfo)
                {
                    if (prvtRegistNodeItem(mci, ref nd))
                    {
                        prvtSetNormalCameraIcon(mci, nd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and rethrown as code 49.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(49);
            }
        }

        /// <summary>
        /// ツリーにレコーダ情報をセットする(復旧)
        /// </summary>
        private void prvtSetRecorderItemToTreeViewRecover()
        {
            NetworkTreeNode nd = null;
            try
            {
                foreach (MergeRecorderInfo mri in EasySetupMain.deviceManager.ListMergeRecorderInfo)
                {
                    // Outside MNO switch mode, every recorder's shared record gets PortNo 65
                    // before registration.
                    if (!EasySetupMain.mainWindow.m_IsMnoSwitch)
                    {
                        mri.PortNo = 65;
                    }

                    if (prvtRegistNodeItem(mri, ref nd))
                    {
                        // As with cameras, the normal icon is set only for recorders that
                        // registered.
                        prvtSetNormalRecorderIcon(mri, nd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(50);
            }
        }

        /// <summary>
        /// ツリーにPC情報をセットする(復旧)
        /// </summary>
        private void prvtSetPCItemToTreeViewRecover()
        {
            try
            {
                // Outside MNO switch mode, the local NIC's PortNo is overwritten with 66 before
                // registration.
                if (!EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    EasySetupMain.deviceManager.LocalNicInfo.PortNo = 66;
                }

                if (prvtRegistNodeItem(EasySetupMain.deviceManager.LocalNicInfo) == false)
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and rethrown as code 51.
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(51);
            }
        }

        /// <summary>
        /// データグリッドビューの更新
        /// </summary>
        private void prvtMakeTreeViewAnother()
        {
            // This pipeline is used when m_IsMnoSwitch is false. It skips the MAC-table check, the
            // camera sort and the unknown pass, and always rebuilds from the current lists.
            try
            {
                //スイッチをリストから削除
                prvtRemoveSwitchInfo();

                //カメラ情報ツリー表示
                prvtSetCameraItemToTreeViewAnother();
                //レコーダ情報ツリー表示
                prvtSetRecorderItemToTreeViewAnother();
                // PC情報ツリー表示
                prvtSetPCItemToTreeViewAnother();

                //カメラ情報の更新
                prvtUpdtCameraItemOfTreeView();
                //レコーダ情報の更新
                prvtUpdtRecorderItemOfTreeView();
                //パソコン情報の更新
                prvtUpdtPCItemOfTreeView();

                //ツリービューの状態を標準に設定
                prvtSortTrewViewList();
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// ツリーにカメラ情報をセットする(他機器接続対応)
        /// </summary>
        private void prvtSetCameraItemToTreeViewAnother()
        {
            NetworkTreeNode nd = null;
            // The snapshot list is created outside the try, and only the copy is iterated below.
            List<MergeCameraInfo> listMci = new List<MergeCameraInfo>();

            try
            {
                lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
                {
                    listMci.AddRange(EasySetupMain.deviceManager.ListMergeCameraInfo);
                }

                foreach (MergeCameraInfo mci in listMci)
                {
                    // The icon is set whatever registration returned, using nd as the registration
                    // call left it.
                    prvtRegistNodeItem(mci, ref nd);
                    prvtSetNormalCameraIcon(mci, nd);
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(49);
            }
        }

        /// <summary>
        /// ツリーにレコーダ情報をセットする(他機器接続対応)
        /// </summary>
        private void prvtSetRecorderItemToTreeViewAnother()
        {
            NetworkTreeNode nd = null;
            List<MergeRecorderInfo> listMri = new List<MergeRecorderInfo>();

            try
            {
                lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                {
                    listMri.AddRange(EasySetupMain.deviceManager.ListMergeRecorderInfo);
                }

                foreach (MergeRecorderInfo mri in listMri)
                {
                    // In this mode PortNo is always forced to 65, without the m_IsMnoSwitch check
                    // used by the Recover pass.
                    mri.PortNo = 65;
                    if (prvtRegistNodeItem(mri, ref nd))
                    {
                        prvtSetNormalRecorderIcon(mri, nd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(50);
            }
        }

        /// <summary>
        /// ツリーにPC情報をセットする(他機器接続対応)
        /// </summary>
        private void prvtSetPCItemToTreeViewAnother()
        {
            try
            {
                // The local NIC always gets PortNo 66 here, matching the fixed recorder port
                // above.
                EasySetupMain.deviceManager.LocalNicInfo.PortNo = 66;
                if (prvtRegistNodeItem(EasySetupMain.deviceManager.LocalNicInfo) == false)
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(51);
            }
        }

        /// <summary>
        /// 検出機器情報をツリーに表示する
        /// </summary>
        private void prvtAddItemsToDeviceTree()
        {
            try
            {
                // Nothing is drawn until m_isOKDisplayDevices is set.
                if (m_isOKDisplayDevices == false)
                {
                    return;
                }

                // The switch mode flag decides between the Default and Another pipelines.
                if (EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    prvtMakeTreeViewDefault();
                }
                else
                {
                    prvtMakeTreeViewAnother();
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// 検出関数リアルタイムコールバック関数　カメラ、レコーダ、スイッチ(ロック無＞ロック有)
        /// </summary>
        /// <param name="deviceType"></param>
        /// <param name="detectedDevice"></param>
        private void prvtCallbackRealtimeDetectDevice(SystemAdmin.eSaDeviceKinds deviceType, object detectedDevice)
        {
            try
            {
                // A closing or cancelled main window stops the callback before any list is
                // touched.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return;
                }

                if (deviceType == SystemAdmin.eSaDeviceKinds.DevRecorder)  // レコーダの場合
                {
                    // A recorder that fails to parse is dropped without a refresh. A parsed one
                    // sets m_isDetectRecorder, which the recorder removal pass clears.
                    if (prvtMakeListAndTableRecorderInfo(detectedDevice) == false)
                    {
                        return;
                    }

                    m_isDetectRecorder = true;
                }
                else if (deviceType == SystemAdmin.eSaDeviceKinds.DevCamera)  // カメラ場合
                {
                    // Device kinds other than recorder and camera skip parsing and go straight to
                    // the checks below.
                    if (prvtMakeListAndTableCameraInfo(detectedDevice) == false)
                    {
                        return;
                    }
                }

                // While m_isChangedSwitch is set, the lists are still updated but the tree is not
                // refreshed.
                if (m_isChangedSwitch)
                {
                    return;
                }

                // Re-checked after parsing, so a close or cancel requested while the lists were
                // being built still stops the refresh.
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    return;
                }

                // The tree is refreshed only once at least one switch is in ListSwitchInfo.
                if (EasySetupMain.deviceManager.ListSwitchInfo.Count != 0)
                {
                    prvtDisplayDeviceInfo(deviceType);
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                // Any failure in the callback is logged and rethrown with
                // INT_ERRORCODE_20MINUTES_OVER_CAMERA.
                throw new AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
            }
        }

        /// <summary>
        /// スイッチ情報の表示(MNO SY)
        /// </summary>
        private bool prvtDisplaySwitchInfoOfMNO(List<MergeCameraInfo> listSwitchInfo)
        {
            // Works only on listSwitchInfo[0], so the list must have at least one entry. Returns
            // false only when the challenge connect fails.
            MNOControl mnoCtrl = null;
            SADeviceProperty mnoSwitchDeviceProperty = null;

            try
            {
                // The thread lock is released in the finally block on every path, including both
                // early returns.
                pubLockThread();

                // A switch whose status is anything other than NonAccess is treated as already
                // handled, and the method returns true without changes.
                if (EasySetupMain.deviceManager.GetSwitchStatus(listSwitchInfo[0].MacAddr) != (uint)SwitchStatus.NonAccess)
                {
                    return true;
                }

                // Security marks the switch as in progress during the challenge. Both failure
                // paths reset it to Confirmed.
                listSwitchInfo[0].ProcState = DeviceProcStates.Security;

                if (prvtChallengeConnect(listSwitchInfo[0], ref mnoCtrl, ref mnoSwitchDeviceProperty) == false)
                {
                    listSwitchInfo[0].ProcState = DeviceProcStates.Confirmed;
                    return false;
                }

                // On success, the control and property are stored on the shared device manager for
                // other code to use.
                EasySetupMain.deviceManager.MnoSwitchControl = mnoCtrl;
                EasySetupMain.deviceManager.MnoSwitchProperty = mnoSwitchDeviceProperty;

                // The switch tree add is queued to the UI thread without waiting. The focus call
                // at 718 uses Invoke, so that call blocks until the UI thread has run it.
                delegateAddTreeSwitchItem del0 = new delegateAddTreeSwitchItem(prvtAddItemsToSwitchTree);
                this.BeginInvoke(del0, new object[] { mnoCtrl });

                //画像切替
                pubSelectGuidanceImageFromDetectSwitch(mnoCtrl);

                delegateSetFocusItemOfListSwitchInfo del1 = new delegateSetFocusItemOfListSwitchInfo(pubSetFocusItemOfListSwitchInfo);
                this.Invoke(del1, new object[] { mnoCtrl });
            }
            catch (System.Exception ex)
            {
                // The state is reset before logging, so a failed attempt does not leave the switch
                // in Security.
                listSwitchInfo[0].ProcState = DeviceProcStates.Confirmed;

                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
            }
            finally
            {
                pubUnLockThread();
            }

            return true;
        }

        /// <summary>
        /// 機器情報をツリーに表示する
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        private bool prvtDisplayDeviceInfo(SystemAdmin.eSaDeviceKinds deviceType)
        {
            try
            {
                // With no handler registered, nothing is posted and the method still returns true.
                if (onAddTreeDetectDevice != null)
                {
                    pubLockThread();

                    // Returns false without posting when the window is closing or cancelled.
                    if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                    {
                        return false;
                    }

                    delegateAddTreeDetectDevice del0 = new delegateAddTreeDetectDevice(onAddTreeDetectDevice);
                    // BeginInvoke posts the rebuild to the UI thread and returns without waiting,
                    // so the detection thread is not held by tree work.
                    this.BeginInvoke(del0, new object[] { deviceType });
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
            }
            finally
            {
                pubUnLockThread();
            }

            return true;
        }

        /// <summary>
        /// カメラリスト作成 ロック無→ロック有
        /// </summary>
        private bool prvtMakeListAndTableCameraInfo(object detectedDevice)
        {
            try
            {
                // ChangeModelNo maps the camera's model name to modelCode and modelNo. An unmapped
                // name returns false and records nothing. detectedDevice must be a
                // DetectedDeviceInfoCamera, or the cast fails and is rethrown with
                // INT_ERRORCODE_CONNECT_CAMERA_MORE_33.
                int modelCode = 0;
                int modelNo = 0;

                if (DeviceInfoBasic.ChangeModelNo(((DetectedDeviceInfoCamera)detectedDevice).ModelName, ref modelCode, ref modelNo) == false)
                {
                    return false;
                }

                // In non-MNO mode with display enabled, the Another list builder runs first for
                // every model code, and its failure stops the method.
                if (!EasySetupMain.mainWindow.m_IsMnoSwitch && m_isOKDisplayDevices)
                {
                    if (!prvtMakeListAndTableForCameraAnother(detectedDevice, modelCode, modelNo))
                            return false;
                }

                // modelCode 1 goes to the Default camera list only in MNO mode. Codes 4 and -1 go
                // to the switch list in either mode. For example, in non-MNO mode with display on,
                // a code 4 device passes through both the Another builder and the switch builder,
                // while a code 1 device passes only through the Another builder.
                if (1 == modelCode)
                {
                    if (EasySetupMain.mainWindow.m_IsMnoSwitch)
                    {
                        if (prvtMakeListAndTableForCameraDefault(detectedDevice, modelCode, modelNo) == false)
                        {
                            return false;
                        }
                    }
                }
                else if (4 == modelCode || -1 == modelCode)
                {
                    if (prvtMakeListAndTableForSwitch(detectedDevice, modelCode, modelNo) == false)
                    {
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                AcCommon.SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_CONNECT_CAMERA_MORE_33);
            }

            // Model codes other than 1, 4 and -1 also end here with true, having gone through the
            // Another builder only when it ran.
            return true;
        }
    }
}
