/*
 * Builds and refreshes the device tree shown in the first setup step. It pings the recorder, reads
 * its info over HTTP, matches detected cameras and recorders to a switch's MAC table, and sets
 * each tree node's state and icon from the device's detection state. The detection method stores
 * its result through prvtMakeListAndTableRecorderInfo and then posts node creation to the UI
 * thread with BeginInvoke. The update methods walk vwDeviceTree.Nodes, look up each node's tagged
 * object in EasySetupMain.deviceManager, and pass the current record to the icon setters. The icon
 * setters call per-model port checks that use only the first entry of ListSwitchInfo. Failures are
 * logged to SharedInstance.AppLog and rethrown as AdminConsoleException with a code for each
 * method.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcProtocol = Lorvolin.Bus.AdminConsole.AcProtocol;
using AcRecCamCtrl = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
	/// <summary>
	/// ＜FUNC名称＞	トップパネルの機能[デバイス情報検索]制御クラス
    /// ＜詳細記述＞	連結容量検査で使用する処理
	/// </summary>
	public partial class Step1Ctrl
    {
        //********************************************************************/
        //  メソッド実装
        //********************************************************************/
        #region "メソッド [private]"

        /// <summary>
        /// ＜詳細記述＞	CGI経由でのレコーダ情報取得と表示サポート。
        /// </summary>
        /// <remarks>
        ///  検査状態有無の判定が別途必要。
        /// </remarks>
        private bool prvtDetectRecorderByCGI()
        {
            // Starts as the error code. If RetryCount is zero or less, neither retry loop runs,
            // and the IsSuccess check after the loop returns false.
            int result = DeviceCtrl.RESULT_ERROR;

            // 情報取得用
            DeviceCtrl.StGetInfo stGetInfo = null;

            // IPアドレス変換
            int ipAddress = 0;

            // One ICMP helper serves both probes. The 3000 ms timeout applies to each ping
            // separately, so a recorder that answers on neither address can cost about six seconds
            // before the method returns false.
            ProtocolIcmp icmpProtocol = new ProtocolIcmp();
            int timeOut = 3000;
            int pingResult = 0;

            try      // メインtry
            {
                // システム終了確認
                if (EasySetupMain.mainWindow.m_FormClosing
                        || EasySetupMain.mainWindow.m_FormCancel)
                {
                    // Closing or cancelling at entry is reported as true, not false. The finally
                    // block still runs on this path, so pubUnLockThread is called here before
                    // pubLockThread has been reached.
                    return true;
                }

                // Both stay null until a getinfo call succeeds. optionIP is set only when the
                // device name lacks the checked model string, so it reaches
                // prvtMakeListAndTableRecorderInfo as null otherwise.
                string recorderIP = null;
                string optionIP = null;

                Trace.WriteLine("【DEBUG】[getinfo]の前に ping 実行 <= 対象[" + DeviceManager.REC_IP_ADDRESS_2 + "]");
                SharedInstance.AppLog.Write("[getinfo]の前に ping 実行 <= 対象[" + DeviceManager.REC_IP_ADDRESS_2 + "]");
                // REC_IP_ADDRESS_2 is probed first. REC_IP_ADDRESS_1 is pinged only in the else
                // branch, when this ping fails.
                pingResult = icmpProtocol.Ping(ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_2), timeOut);
                if (icmpProtocol.IsSuccess(pingResult))
                {
                    Trace.WriteLine("【DEBUG】[getinfo]実行");
                    SharedInstance.AppLog.Write("[getinfo]実行");

                    ipAddress = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_2);
                    // Every attempt sleeps one second after GetInfo, success included. With
                    // RetryCount 3 and three failures, the loop spends at least three seconds
                    // sleeping before the failure check below.
                    for (int iErrCount = 0; iErrCount < EasySetupMain.deviceManager.RetryCount; iErrCount++)
                    {
                        result = DeviceCtrl.GetInfo(
                                eSaDeviceKinds.DevRecorder, ipAddress, DeviceManager.DEFAULT_HTTP_PORT,
                                SharedInstance.DefaultAdminUserNameRec, SharedInstance.DefaultAdminPasswordRec,
                                ref stGetInfo);
                        Thread.Sleep(1000);
                        if (DeviceCtrl.IsSuccess(result))
                        {
                            break;
                        }
                        else
                        {
                            //システム終了確認
                            if (EasySetupMain.mainWindow.m_FormClosing
                                    || EasySetupMain.mainWindow.m_FormCancel)
                            {
                                // A close or cancel during retries returns false, unlike the check
                                // at entry, which returns true.
                                return false;
                            }

                            // The counter is zero-based and padded to two digits. The first failed
                            // attempt logs 00 and the third logs 02.
                            string stlogMessage = string.Format(
                                        "[レコーダー情報取得] getinfo：試行回数 {0,2:D2}回目",
                                        iErrCount
                                    );
                            SharedInstance.AppLog.Write(stlogMessage);
                            Trace.WriteLine(stlogMessage);
                        }
                    }
                    // Reached when every attempt failed, and also when RetryCount is not positive.
                    // stGetInfo is read below only after a successful call.
                    if (DeviceCtrl.IsSuccess(result) == false)
                    {
                        return false;
                    }
                    // This is a case-sensitive substring test on the reported name. In this branch
                    // both outcomes set recorderIP to REC_IP_ADDRESS_1. Only the non-matching
                    // outcome also records REC_IP_ADDRESS_2 as optionIP.
                    if (stGetInfo.name.Contains("ND200"))
                    {
                        // ND200 = 有
                        recorderIP = DeviceManager.REC_IP_ADDRESS_1;
                    }
                    else
                    {
                        // ND200 != 有
                        recorderIP = DeviceManager.REC_IP_ADDRESS_1;

                        // save ip address information.
                        optionIP = DeviceManager.REC_IP_ADDRESS_2;
                    }
                }
                else
                {
                    Trace.WriteLine("【DEBUG】[getinfo]の前に ping 実行 <= 対象[" + DeviceManager.REC_IP_ADDRESS_1 + "]");
                    SharedInstance.AppLog.Write("[getinfo]の前に ping 実行 <= 対象[" + DeviceManager.REC_IP_ADDRESS_1 + "]");
                    // This is the fallback probe of the first address. The retry loop that follows
                    // mirrors the one above, including the one-second sleep and the close/cancel
                    // check.
                    pingResult = icmpProtocol.Ping(ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1), timeOut);
                    if (icmpProtocol.IsSuccess(pingResult))
                    {
                        ipAddress = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1);
                        for (int iErrCount = 0; iErrCount < EasySetupMain.deviceManager.RetryCount; iErrCount++)
                        {
                            result = DeviceCtrl.GetInfo(
                                    eSaDeviceKinds.DevRecorder, ipAddress, DeviceManager.DEFAULT_HTTP_PORT,
                                    SharedInstance.DefaultAdminUserNameRec, SharedInstance.DefaultAdminPasswordRec,
                                    ref stGetInfo);
                            Thread.Sleep(1000);
                            if (DeviceCtrl.IsSuccess(result))
                            {
                                break;
                            }
                            else
                            {
                                //システム終了確認
                                if (EasySetupMain.mainWindow.m_FormClosing
                                        || EasySetupMain.mainWindow.m_FormCancel)
                                {
                                    return false;
                                }

                                string stlogMessage = string.Format(
                                            "[レコーダー情報取得] getinfo：試行回数 {0,2:D2}回目",
                                            iErrCount
                                        );
                                SharedInstance.AppLog.Write(stlogMessage);
                                Trace.WriteLine(stlogMessage);
                            }
                        }
                        if (DeviceCtrl.IsSuccess(result) == false)
                        {
                            return false;
                        }
                        // Here a non-matching name makes REC_IP_ADDRESS_2 the recorder address and
                        // REC_IP_ADDRESS_1 the option address. A matching name uses
                        // REC_IP_ADDRESS_1 alone.
                        if (stGetInfo.name.Contains("ND200"))
                        {
                            // ND200 = 有
                            recorderIP = DeviceManager.REC_IP_ADDRESS_1;
                        }
                        else
                        {
                            // ND200 != 有
                            recorderIP = DeviceManager.REC_IP_ADDRESS_2;

                            // save ip address information.
                            optionIP = DeviceManager.REC_IP_ADDRESS_1;
                        }
                    }
                    else
                    {
                        // no connect to recorder.
                        Trace.WriteLine("【DEBUG】[getinfo] 192.168.0.250 に ping が通らなかったので復帰");
                        SharedInstance.AppLog.Write("[getinfo] 192.168.0.250 に ping が通らなかったので復帰");
                        // Neither address answered ping, so no getinfo is attempted. The device
                        // lists are not touched, and m_isDetectRecorder keeps its previous value.
                        return false;
                    }
                }

                // List,Tableへのデータ格納
                if (prvtMakeListAndTableRecorderInfo(stGetInfo, recorderIP, optionIP) == false)
                {
                    // Storing into the list and table failed, so no tree node is requested and
                    // m_isDetectRecorder is not set.
                    return false;
                }

                // ビューデバイスを作成する。
                if (onAddTreeDetectDevice != null)
                {
                    // The lock is taken before the delegate is queued. BeginInvoke does not wait,
                    // so the finally block can release the lock before the UI thread runs
                    // onAddTreeDetectDevice.
                    pubLockThread();
                    delegateAddTreeDetectDevice invokeDeleg = new delegateAddTreeDetectDevice(onAddTreeDetectDevice);
                    // The device kind is the only argument handed to the tree callback.
                    object[] parameter = { eSaDeviceKinds.DevRecorder };

                    // スレッド処理はメインスレッドで
                    this.BeginInvoke(invokeDeleg, parameter);
                }

                // 検査状態判定用
                m_isDetectRecorder = true;

            }   // メインtry
            catch (Exception e)
            {
                // Any exception from the ping, getinfo, the storing step or the invoke is logged
                // in full. It is then replaced by code 76, so the original exception type never
                // reaches the caller.
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());

                throw new AdminConsoleException(76);
            }
            finally
            {
                // Runs on every exit path, including the early returns that happen before
                // pubLockThread.
                pubUnLockThread();
            }

            // True means the recorder was read and stored, or that detection was skipped because
            // the form was closing or cancelled at entry.
            return true;
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     カメラ検出情報のマージ処理（MACアドレスでのマージ処理）</summary>
        /// <param name="camInfo">
        ///     カメラ検出情報）</param>
        /// <param name="listMacTbl">
        ///     ＭＡＣテーブル）</param>
        /// <returns>
        ///     キャストした検出デバイス情報クラス, カメラ情報</returns>
        ///-------------------------------------------------------------------
        private MergeCameraInfo prvtMergeCameraInfo
        (
            DetectedDeviceInfoCamera camInfo,
            List<AcRecCamCtrl.MNOSwitch.MacAddressInformation> listMacTbl
        )
        {
            // Stays null when the table is empty or no entry matches, so callers get null rather
            // than an exception.
            MergeCameraInfo retMergeCameraInfo = null;
            try
            {
                string sMacAddress;
                foreach (AcRecCamCtrl.MNOSwitch.MacAddressInformation macInfo in listMacTbl)
                {
                    // The camera MAC is rendered with colon separators and compared by ordinal
                    // string equality. A table entry that differs in letter case or separator does
                    // not match. The same string is rebuilt on every pass.
                    sMacAddress = ConvertMAC.ToString(camInfo.MacAddr, ":");
                    if (sMacAddress.Equals(macInfo.MacAddress))
                    {
                        // The first matching entry wins, and any later duplicate of the same MAC
                        // in the table is ignored.
                        retMergeCameraInfo = new MergeCameraInfo(camInfo, macInfo);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                // Formatting or construction errors are logged and rethrown as code 74, the same
                // code as the overload below.
                throw new AdminConsoleException(74);
            }
            return retMergeCameraInfo;
        }
        /// <summary>
        /// カメラ検出一覧のマージ処理
        /// </summary>
        /// <param name="camInfo">DHCP応答JBIBAKOデータ(カメラ)</param>
        /// <returns>カメラ検出一覧</returns>
        private MergeCameraInfo prvtMergeCameraInfo(DetectedDeviceInfoCamera camInfo)
        {
            MergeCameraInfo retMergeCameraInfo = null;
            try
            {
                // Used when there is no MAC table to match against. The camera is wrapped without
                // any MacAddressInformation entry.
                retMergeCameraInfo = new MergeCameraInfo(camInfo);
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                // Uses the same code 74 as the table-based overload, so the log entry is needed to
                // tell them apart.
                throw new AdminConsoleException(74);
            }
            return retMergeCameraInfo;
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     レコーダ検出情報のマージ処理（MACアドレスでのマージ処理）</summary>
        /// <param name="recInfo">
        ///     レコーダ検出情報）</param>
        /// <param name="listMacTbl">
        ///     ＭＡＣテーブル）</param>
        /// <returns>
        ///     キャストした検出デバイス情報クラス, レコーダ情報</returns>
        ///-------------------------------------------------------------------
        private MergeRecorderInfo prvtMergeRecorderInfo
        (
            DetectedDeviceInfoRecorder recInfo,
            List<AcRecCamCtrl.MNOSwitch.MacAddressInformation> listMacTbl
        )
        {
            MergeRecorderInfo retMergeRecInfo = null;
            // Set when the camera-facing port matched, which makes the search by the PC-facing MAC
            // unnecessary.
            bool bMergeRecIpCamera = false;
            try
            {
                string sMacAddress;
                //MACコネクタもしくはNIC②のMACアドレスでマージ処理
                //MACコネクタ
                foreach (AcRecCamCtrl.MNOSwitch.MacAddressInformation macInfo in listMacTbl)
                {
                    // The camera-facing port's MAC is tried against the whole table first. Only if
                    // nothing matches is RecPortPC's MAC tried in the second loop.
                    sMacAddress = ConvertMAC.ToString(recInfo.RecPortCamera.MacAddr, ":");
                    if (sMacAddress.Equals(macInfo.MacAddress))
                    {
                        retMergeRecInfo = new MergeRecorderInfo(recInfo, macInfo);
                        bMergeRecIpCamera = true;
                        break;
                    }
                }

                if (!bMergeRecIpCamera)
                {
                    //NIC②
                    foreach (AcRecCamCtrl.MNOSwitch.MacAddressInformation macInfo in listMacTbl)
                    {
                        sMacAddress = ConvertMAC.ToString(recInfo.RecPortPC.MacAddr, ":");
                        if (sMacAddress.Equals(macInfo.MacAddress))
                        {
                            // This fallback lets a recorder seen only through its PC-facing NIC
                            // still merge. If neither MAC is in the table, the result stays null.
                            retMergeRecInfo = new MergeRecorderInfo(recInfo, macInfo);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                // Recorder merge failures use code 75, shared with the overload below.
                throw new AdminConsoleException(75);
            }
            return retMergeRecInfo;
        }
        /// <summary>
        /// レコーダ検出一覧のマージ処理
        /// </summary>
        /// <param name="recInfo">DHCP応答JBIBAKOデータ(レコーダ)</param>
        /// <returns>レコーダ検出一覧</returns>
        private MergeRecorderInfo prvtMergeRecorderInfo(DetectedDeviceInfoRecorder recInfo)
        {
            MergeRecorderInfo retMergeRecInfo = null;
            try
            {
                // Wraps the recorder without a table entry, for the case where no MAC table is
                // available.
                retMergeRecInfo = new MergeRecorderInfo(recInfo);
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(75);
            }
            return retMergeRecInfo;
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     カメラ情報を削除</summary>
        /// <param name="mergeCameraInfo">
        ///     マージカメラ情報クラス）</param>
        /// <returns>
        ///     なし</returns>
        ///-------------------------------------------------------------------
        private void prvtRemoveItemFromTreeView(MergeCameraInfo mergeCameraInfo)
        {
            string sMacAddress = null;
            try
            {
                // The node key is the colon-separated MAC string, the same form used for MAC
                // matching in this file.
                sMacAddress = ConvertMAC.ToString(mergeCameraInfo.MacAddr, ":");
                vwDeviceTree.RemoveNodeByKey(sMacAddress);
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                // All three removal overloads report failures with code 45.
                throw new AdminConsoleException(45);
            }
        }

        /// <summary>
        /// スイッチ情報を削除
        /// </summary>
        private void prvtRemoveSwitchItemFromTreeView()
        {
            try
            {
                // Locks on the view object itself, so code that locks the same object never sees a
                // partly cleared tree.
                lock (vwSwitchTree)
                {
                    //カメラ
                    List<TreeNode> removeNodes = new List<TreeNode>();
                    // Nodes are first copied to a separate list, so removal does not change the
                    // collection while it is being enumerated.
                    foreach (TreeNode node in vwSwitchTree.Nodes)
                    {
                        removeNodes.Add(node);
                    }
                    foreach (TreeNode macNode in removeNodes)
                    {
                        // Every top-level node is removed, and nothing is kept.
                        vwSwitchTree.RemoveNode(macNode);
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(45);
            }
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     レコーダ情報を削除</summary>
        /// <param name="mergeRecorderInfo">
        ///     マージレコーダ情報クラス）</param>
        /// <returns>
        ///     なし</returns>
        ///-------------------------------------------------------------------
        private void prvtRemoveItemFromTreeView(MergeRecorderInfo mergeRecorderInfo)
        {
            string sMacAddress = null;
            try
            {
                // A recorder has both a camera-side and a PC-side MAC, so the key comes from the
                // manager's GetRecMacAddress instead of a direct conversion.
                sMacAddress = EasySetupMain.deviceManager.GetRecMacAddress(mergeRecorderInfo);
                vwDeviceTree.RemoveNodeByKey(sMacAddress);
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(45);
            }
        }

        /// <summary>
        /// MACアドレス情報を削除
        /// </summary>
        /// <param name="macAddressInformation"></param>
        private void prvtRemoveItemFromTreeView(AcRecCamCtrl.MNOSwitch.MacAddressInformation macAddressInformation)
        {
            try
            {
                // The table's MAC string is used as the key exactly as stored, without
                // reformatting.
                vwDeviceTree.RemoveNodeByKey(macAddressInformation.MacAddress);
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(45);
            }
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     自機のスイッチポート番号を取得する</summary>
        /// <param name="ListMacTable">
        ///     MACアドレスのリスト</param>
        /// <returns>
        ///     取得したポート情報</returns>
        ///-------------------------------------------------------------------
        private bool prvtGetLatestPortNo(List<AcRecCamCtrl.MNOSwitch.MacAddressInformation> ListMacTable)
        {
            try
            {
                // Looks for the entry whose MAC equals this PC's NIC MAC. If none matches, the
                // method returns true and LocalNicInfo.PortNo keeps its previous value.
                foreach (AcRecCamCtrl.MNOSwitch.MacAddressInformation Element in ListMacTable)
                {
                    //自機MACがあるか
                    if (Element.MacAddress.Equals(ConvertMAC.ToString(EasySetupMain.deviceManager.LocalNicInfo.MacAddr, ":")))
                    {
                        //LocalNicInfoにポート番号を設定する
                        EasySetupMain.deviceManager.LocalNicInfo.PortNo = int.Parse(Element.PortNo);
                        // A parsed port of 0 counts as a failed lookup and returns false. The 0
                        // stays stored in PortNo. A non-numeric PortNo makes int.Parse throw,
                        // which surfaces as code 80.
                        if (EasySetupMain.deviceManager.LocalNicInfo.PortNo == 0)
                        {
                            //ポート番号取得エラー
                            return false;
                        }
                        // Stops at the first match, so later duplicates of the local MAC are
                        // ignored.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(80);
            }
            return true;
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     ビュー上のリストをIPでソートする</summary>
        /// <remarks>
        /// </remarks>
        ///-------------------------------------------------------------------
        private void prvtSortTrewViewList()
        {
            try
            {
                // The sorter is assigned only after the tree reports a change. Clearing the flag
                // makes repeated calls do nothing until the next modification.
                if (ViewDeviceTree.IsModified)
                {
                    ViewDeviceTree.ListViewItemSorter = new NodeSorter();
                    ViewDeviceTree.IsModified = false;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// カメラのポートを確認
        /// </summary>
        /// <param name="listSwitchInfo"></param>
        /// <param name="cameraInfo"></param>
        /// <returns></returns>
        private bool prvtCheckCameraConnectPort(MergeCameraInfo listSwitchInfo, MergeCameraInfo cameraInfo)
        {
            // Decides whether the camera's port lies in the camera range for the switch model. The
            // model comes from the switch entry, and the port comes from the camera.
            bool ret = false;

            // スイッチ毎に判定処理
            switch (listSwitchInfo.ModelNo)
            {
                case (int)eModelNoSwitchHub.SH_FD908S:
                    // For this model the upper bound is the constant
                    // INT_ERRORCODE_NOT_DETECT_DEVICES. A port of 0 or below always fails.
                    if (1 <= cameraInfo.PortNo && INT_ERRORCODE_NOT_DETECT_DEVICES >= cameraInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_FX1208NS:
                    // Same lower bound of 1, with INT_ERRORCODE_REPETITION_IP_CAMERA as the upper
                    // bound.
                    if (1 <= cameraInfo.PortNo && INT_ERRORCODE_REPETITION_IP_CAMERA >= cameraInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_HUB08EPWR:
                case (int)eModelNoSwitchHub.SW_HUB08FPWR:
                    // These two models accept camera ports 1 to 7. The sibling checks put the PC
                    // on 8 and the recorder on 9, so a camera on port 8 returns false.
                    if (1 <= cameraInfo.PortNo && 7 >= cameraInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_DP006HE:
                    // Ports 1 to 3 are cameras. The sibling checks expect the PC on 4 and the
                    // recorder on 5.
                    if (1 <= cameraInfo.PortNo && 3 >= cameraInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_FX804HE:
                    // Same layout as the previous model: cameras on 1 to 3, PC on 4, recorder on
                    // 5.
                    if (1 <= cameraInfo.PortNo && 3 >= cameraInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_VL009PWR:
                case (int)eModelNoSwitchHub.SH_SW026PWR:
                case (int)eModelNoSwitchHub.SH_SW24PWR:
                case (int)eModelNoSwitchHub.SH_VL026PWR:
                    // These four models accept cameras on 1 to 16. The PC and recorder are
                    // expected on 24 and 25, except one model that uses 22 and 23.
                    if (1 <= cameraInfo.PortNo && 16 >= cameraInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                default:
                    // Models not listed pass every port, so an unrecognised switch never produces
                    // a camera port error.
                    ret = true;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 自機やレコーダのポート確認
        /// </summary>
        /// <returns></returns>
        private bool prvtCheckCameraConnectPort()
        {
            try
            {
                // If the manager's IsConnect1stPort check fails, the INT_ERROR_CONNECT_1ST_PORT
                // message is shown here, and the caller only sees false.
                if (EasySetupMain.deviceManager.IsConnect1stPort() == false)
                {
                    psetStep1errormessageToScreen(INT_ERROR_CONNECT_1ST_PORT);
                    return false;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                // Exceptions from the manager's check are logged and rethrown as code 86.
                throw new AdminConsoleException(86);
            }
            return true;
        }

        /// <summary>
        /// レコーダのポートを確認
        /// </summary>
        /// <param name="switchInfo"></param>
        /// <param name="recorderInfo"></param>
        /// <returns></returns>
        private bool prvtCheckRecorderConnectPort(MergeCameraInfo switchInfo, MergeRecorderInfo recorderInfo)
        {
            // Each model expects the recorder on exactly one port, one above the PC port in
            // prvtCheckPCConnectPort. For example, a recorder on port 24 of a model expecting 25
            // returns false.
            bool ret = false;

            // スイッチ毎に判定処理
            switch (switchInfo.ModelNo)
            {
                case (int)eModelNoSwitchHub.SH_FD908S:
                    // Recorder on 13, next to the PC port 12.
                    if (13 == recorderInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_FX1208NS:
                    // Recorder on 17, next to the PC port 16.
                    if (17 == recorderInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_VL009PWR:
                case (int)eModelNoSwitchHub.SH_SW026PWR:
                case (int)eModelNoSwitchHub.SH_VL026PWR:
                    // Three of the 16-camera models place the recorder on 25. The fourth model of
                    // that group is handled further down with port 23.
                    if (25 == recorderInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_HUB08EPWR:
                case (int)eModelNoSwitchHub.SW_HUB08FPWR:
                    // Recorder on 9, after camera ports 1 to 7 and the PC on 8.
                    if (9 == recorderInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_DP006HE:
                    if (5 == recorderInfo.PortNo)
                    {
                        // Recorder on 5, after cameras 1 to 3 and the PC on 4.
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_FX804HE:
                    if (5 == recorderInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_SW24PWR:
                    // For this model the recorder is on 23, paired with the PC on 22.
                    if (23 == recorderInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                default:
                    // Unlisted models accept any recorder port.
                    ret = true;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 自機やPCのポートを確認
        /// </summary>
        /// <param name="switchInfo"></param>
        /// <param name="localPcInfo"></param>
        /// <returns></returns>
        private bool prvtCheckPCConnectPort(MergeCameraInfo switchInfo, LocalNicInfo localPcInfo)
        {
            // Mirrors the recorder check using LocalNicInfo.PortNo, which prvtGetLatestPortNo
            // fills from the MAC table. A PortNo left at its earlier value is checked as it
            // stands.
            bool ret = false;

            // スイッチ毎に判定処理
            switch (switchInfo.ModelNo)
            {
                case (int)eModelNoSwitchHub.SH_FD908S:
                    // PC on 12, one below the recorder's 13.
                    if (12 == localPcInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_FX1208NS:
                    if (16 == localPcInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_VL009PWR:
                case (int)eModelNoSwitchHub.SH_SW026PWR:
                case (int)eModelNoSwitchHub.SH_VL026PWR:
                    // PC on 24 for the three models whose recorder is on 25.
                    if (24 == localPcInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_HUB08EPWR:
                case (int)eModelNoSwitchHub.SW_HUB08FPWR:
                    // PC on 8, between camera ports 1 to 7 and the recorder on 9.
                    if (8 == localPcInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_DP006HE:
                    if (4 == localPcInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SW_FX804HE:
                    if (4 == localPcInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                case (int)eModelNoSwitchHub.SH_SW24PWR:
                    // PC on 22 for this model, paired with the recorder on 23.
                    if (22 == localPcInfo.PortNo)
                    {
                        ret = true;
                    }
                    break;

                default:
                    // Unlisted models accept any PC port.
                    ret = true;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// カメラのアイコン表示処理
        /// </summary>
        /// <param name="targetNode">ビューツリーのアイテムデータ</param>
        /// <param name="mergeCameraInfo">マージカメラ情報クラス</param>
        /// <returns>ステータス</returns>
        public bool prvtSetCameraIcon(NetworkTreeNode targetNode, MergeCameraInfo mergeCameraInfo)
        {
            try
            {
                // The port check comes first and uses only ListSwitchInfo[0]. With no switch
                // detected this branch is skipped, and the later state checks alone decide the
                // node state.
                if (EasySetupMain.deviceManager.ListSwitchInfo.Count > 0 && prvtCheckCameraConnectPort(EasySetupMain.deviceManager.ListSwitchInfo[0], mergeCameraInfo) != true)
                {
                    //マージカメラ情報クラスの検出状態が ポートエラー だった場合
                    mergeCameraInfo.ProcState = 1;
                    // A port error overwrites ProcState with 1 on the record passed in. That value
                    // is what the next refresh reads, and the camera is drawn with the error icon.
                    targetNode.DeviceState = DeviceStates.NG;

                    //未知デバイスとして描画
                    prvtSetErrorCameraIcon(mergeCameraInfo, targetNode);
                }
                else if ((AcRecCamCtrl.DeviceCtrl.IsSupportedModel(
                            (AcCommon.SystemAdmin.eSaDeviceKinds)mergeCameraInfo.DevType, mergeCameraInfo.ModelNo) == false)
                            || mergeCameraInfo.DeviceState == (int)AcProtocol.eBootpInfoDeviceState.MaintenanceMode)
                {
                    //対応モデル以外（メンテナンスモード中も含む）
                    mergeCameraInfo.ProcState = 3;
                    // Unsupported models and devices in maintenance mode get ProcState 3 and the
                    // Unknown state. Unlike the port-error case, they are drawn with the normal
                    // icon.
                    targetNode.DeviceState = DeviceStates.Unknown;

                    //未知デバイスとして描画
                    prvtSetNormalCameraIcon(mergeCameraInfo, targetNode);
                }
                else if (mergeCameraInfo.ProcState == INT_ERRORCODE_DETECT_MORE_DEVICES)
                {
                    //マージカメラ情報クラスの検出状態が 多重エラー だった場合
                    targetNode.DeviceState = DeviceStates.FirmError;

                    //通常の描画
                    prvtSetNormalCameraIcon(mergeCameraInfo, targetNode);
                }
                else if (mergeCameraInfo.ProcState == 12)
                {
                    //マージカメラ情報クラスの検出状態が モデル違いエラー だった場合
                    //モデル違いエラー
                    targetNode.DeviceState = DeviceStates.ModelError;

                    //通常の描画
                    prvtSetNormalCameraIcon(mergeCameraInfo, targetNode);

                }
                else
                {
                    // Only ProcState 0 counts as complete. Any other value not caught above, such
                    // as 1 or 9, shows as Detecting.
                    if (mergeCameraInfo.ProcState == 0)
                    {
                        //マージカメラ情報クラスの検出状態が完了だった場合
                        targetNode.DeviceState = DeviceStates.OK;
                    }
                    else
                    {
                        targetNode.DeviceState = DeviceStates.Detecting;
                    }

                    //通常の描画
                    prvtSetNormalCameraIcon(mergeCameraInfo, targetNode);
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(81);
            }
            // Returns true whenever no exception occurs, so callers learn nothing from the return
            // value. Failures surface as code 81.
            return true;
        }

        /// <summary>
        /// レコーダのアイコン表示処理
        /// </summary>
        /// <param name="targetNode">ビューツリーのアイテムデータ</param>
        /// <param name="mergeRecorderInfo">マージカメラ情報クラス</param>
        /// <returns>ステータス</returns>
        private bool prvtSetRecorderIcon(NetworkTreeNode targetNode, MergeRecorderInfo mergeRecorderInfo)
        {
            try
            {
                if (EasySetupMain.deviceManager.ListSwitchInfo.Count > 0 && prvtCheckRecorderConnectPort(EasySetupMain.deviceManager.ListSwitchInfo[0], mergeRecorderInfo) != true)
                {
                    //マージレコーダ情報クラスの検出状態が ポートエラー だった場合
                    mergeRecorderInfo.ProcState = 1;
                    // A port error forces ProcState to 1 and draws the error icon instead of the
                    // normal one.
                    targetNode.DeviceState = DeviceStates.NG;

                    //未知デバイスとして描画
                    prvtSetErrorRecorderIcon(mergeRecorderInfo, targetNode);
                }
                else if (mergeRecorderInfo.ProcState == INT_ERRORCODE_DETECT_MORE_DEVICES)
                {
                    //マージレコーダ情報クラスの検出状態が 多重エラー だった場合
                    targetNode.DeviceState = DeviceStates.FirmError;

                    //通常の描画
                    prvtSetNormalRecorderIcon(mergeRecorderInfo, targetNode);
                }
                else
                {
                    if (mergeRecorderInfo.ProcState == 0)
                    {
                        //マージレコーダ情報クラスの検出状態が完了だった場合
                        targetNode.DeviceState = DeviceStates.OK;
                    }
                    else
                    {
                        // A record left at 1, for example by an earlier port error, is rewritten
                        // to 4 on the next call where the port check passes and the state is not
                        // the multiple-detection code.
                        if (mergeRecorderInfo.ProcState == 1)
                        {
                            //初期状態（0004）
                            mergeRecorderInfo.ProcState = 4;
                        }

                        targetNode.DeviceState = DeviceStates.Detecting;
                    }

                    //通常の描画
                    prvtSetNormalRecorderIcon(mergeRecorderInfo, targetNode);
                }

                // After every decision this logs both recorder IPs, the model enum name, ProcState
                // and the node state as an integer, so each refresh leaves a trace.
                string strLog = "[APP] レコーダーアイコンセット：IP(Camera)={0}, IP(PC)={1}, Model={2}, State={3}, NodeState={4}";
                string log = string.Format(strLog,
                        ConvertIp.ToString(mergeRecorderInfo.RecPortCamera.IpAddr),
                        ConvertIp.ToString(mergeRecorderInfo.RecPortPC.IpAddr),
                        ((SystemAdmin.ModelRecorder)mergeRecorderInfo.ModelNo).ToString(),
                        mergeRecorderInfo.ProcState,
                        (int)targetNode.DeviceState);
                SharedInstance.AppLog.Write(log);

                // 検出結果からレコーダーのモデル名を設定
                if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count != 0)
                {
                    // The guidance picture takes its model from the first merged recorder in the
                    // manager, not necessarily from this node's recorder. It is skipped when that
                    // list is empty.
                    m_picGuidanceSwitch.ModelNoRecorder = (SystemAdmin.ModelRecorder)
                            EasySetupMain.deviceManager.ListMergeRecorderInfo[0].ModelNo;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                // Failures, including in the log formatting, are rethrown as code 82.
                throw new AdminConsoleException(82);
            }
            return true;
        }

        /// <summary>
        /// PCのアイコン表示処理
        /// </summary>
        /// <param name="targetNode">ビューツリーのアイテムデータ</param>
        /// <param name="localNicInfo">マージカメラ情報クラス</param>
        /// <returns>ステータス</returns>
        private bool prvtSetPCIcon(NetworkTreeNode targetNode, LocalNicInfo localNicInfo)
        {
            Bitmap imgIcon = null;
            try
            {
                // When a switch is known but IsLinkUpOK is false, the PC is marked NG and the port
                // error message is shown, whatever the port check returns.
                if (EasySetupMain.deviceManager.ListSwitchInfo.Count > 0 && (EasySetupMain.IsLinkUpOK == false))
                {
                    prvtCheckPCConnectPort(EasySetupMain.deviceManager.ListSwitchInfo[0], localNicInfo);
                    //自機情報クラスの検出状態が ポートエラー だった場合
                    localNicInfo.ProcState = DeviceStates.NG;
                    targetNode.DeviceState = DeviceStates.NG;

                    // The NG bitmap is used only on this link-down path.
                    imgIcon = EasySetup.Properties.Resources.localpc_NG;

                    //メッセージを表示
                    psetStep1errormessageToScreen(INT_ERRORCODE_ERROR_PORT_PC);
                }
                else
                {
                    // As with cameras and recorders, with no switch detected the port test is
                    // skipped.
                    if (EasySetupMain.deviceManager.ListSwitchInfo.Count > 0 && prvtCheckPCConnectPort(EasySetupMain.deviceManager.ListSwitchInfo[0], localNicInfo) != true)
                    {
                        //自機情報クラスの検出状態が ポートエラー だった場合
                        localNicInfo.ProcState = DeviceStates.NG;
                        targetNode.DeviceState = DeviceStates.NG;
                    }
                    else
                    {
                        localNicInfo.ProcState = DeviceStates.OK;
                        targetNode.DeviceState = DeviceStates.OK;
                    }

                    // In this branch the normal bitmap is used both for OK and for a port
                    // mismatch, so only DeviceState tells them apart.
                    imgIcon = EasySetup.Properties.Resources.localpc;
                }
                // Both branches assign imgIcon, and the node image is set at the bitmap's own
                // width and height.
                vwDeviceTree.SetNodeImage(targetNode, imgIcon, imgIcon.Width, imgIcon.Height);
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                // Failures are rethrown as code 83.
                throw new AdminConsoleException(83);
            }
            return true;
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     カメラ情報の更新</summary>
        /// <remarks>
        ///     DHCPProcess中にビューツリーアイテム状態を更新する。</remarks>
        ///-------------------------------------------------------------------
        private void prvtUpdtCameraItemOfTreeView()
        {
            try
            {
                // Suspends redraw while every top-level node is visited and updated, and resumes
                // it after the loop.
                vwDeviceTree.BeginUpdate();

                MergeCameraInfo treeViewMergeCameraInfo;
                MergeCameraInfo listMergeCameraInfo;
                // Nodes are classified by whether the Tag's ToString contains a class name, which
                // by default is the tag's type name. A node with a null Tag throws, and the whole
                // refresh reports code 47.
                foreach (NetworkTreeNode Value in vwDeviceTree.Nodes)
                {
                    //カメラの画像が添付されているノードだった場合
                    if (Value.Tag.ToString().Contains("MergeCameraInfo"))
                    {
                        //ネットソースビュー上のマージカメラ情報クラスを取得
                        treeViewMergeCameraInfo = (MergeCameraInfo)Value.Tag;

                        //管理情報で持っているビュー上の情報を取得
                        listMergeCameraInfo = EasySetupMain.deviceManager.GetMergeCameraInfo(treeViewMergeCameraInfo.MacAddr);

                        // The node's tag serves only as a MAC key. Current data comes from the
                        // manager, and nodes whose MAC is no longer managed are left unchanged.
                        if (listMergeCameraInfo != null)
                        {
                            // The port is stored on the node as text and parsed back below, so
                            // SetDefaultCameraTitle receives the same number as
                            // listMergeCameraInfo.PortNo.
                            Value.PortNo = listMergeCameraInfo.PortNo.ToString();
                            if (string.IsNullOrEmpty(listMergeCameraInfo.CameraTitle))
                            {
                                //カメラ名称を取得しなかった場合は、デフォルトのカメラ名称を設定する
                                EasySetupMain.deviceManager.SetDefaultCameraTitle(
                                        listMergeCameraInfo, int.Parse(Value.PortNo));
                            }

                            // The displayed name is rebuilt only for states 0, 3, 9, 12 and the
                            // multiple-detection code. Other states, such as 1 or 4, keep the
                            // previous name, while the icon still updates.
                            if (listMergeCameraInfo.ProcState == 0
                                || listMergeCameraInfo.ProcState == 3
                                || listMergeCameraInfo.ProcState == INT_ERRORCODE_DETECT_MORE_DEVICES
                                || listMergeCameraInfo.ProcState == 12
                                    || listMergeCameraInfo.ProcState == 9)
                            {
                                //ModelNameTitleを更新
                                Value.Name = listMergeCameraInfo.ModelName + '\t' + listMergeCameraInfo.CameraTitle;
                            }

                            // The icon setter receives the record returned by GetMergeCameraInfo,
                            // so its ProcState changes land on that record.
                            prvtSetCameraIcon(Value, listMergeCameraInfo);
                        }
                    }
                }
                vwDeviceTree.EndUpdate();
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(47);
            }
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     レコーダ情報の更新</summary>
        /// <remarks>
        ///     DHCPProcess中にビューツリーアイテム状態を更新する。</remarks>
        ///-------------------------------------------------------------------
        private void prvtUpdtRecorderItemOfTreeView()
        {
            try
            {
                vwDeviceTree.BeginUpdate();

                MergeRecorderInfo treeViewMergRecorderInfo;
                MergeRecorderInfo listMergRecorderInfo;
                foreach (NetworkTreeNode Value in vwDeviceTree.Nodes)
                {
                    //レコーダの画像が添付されているノードだった場合
                    if (Value.Tag.ToString().Contains("MergeRecorderInfo"))
                    {
                        //ネットソースビュー上のマージレコーダ情報クラスを取得
                        treeViewMergRecorderInfo = (MergeRecorderInfo)Value.Tag;

                        //管理情報で持っているビュー上の情報を取得
                        listMergRecorderInfo = EasySetupMain.deviceManager.GetMergeRecorderInfo(treeViewMergRecorderInfo.RecPortPC.MacAddr);
                        // The lookup tries the PC-side MAC first and falls back to the camera-side
                        // MAC. This is the reverse of the order prvtMergeRecorderInfo uses against
                        // the MAC table.
                        if (listMergRecorderInfo == null)
                        {
                            listMergRecorderInfo = EasySetupMain.deviceManager.GetMergeRecorderInfo(treeViewMergRecorderInfo.RecPortCamera.MacAddr);
                        }

                        if (listMergRecorderInfo != null)
                        {
                            // Port text is refreshed before the icon so the node shows the same
                            // port the recorder port check uses.
                            Value.PortNo = listMergRecorderInfo.PortNo.ToString();
                            prvtSetRecorderIcon(Value, listMergRecorderInfo);
                        }
                    }
                }
                vwDeviceTree.EndUpdate();
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(47);
            }
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     PC情報の更新</summary>
        /// <remarks>
        ///     DHCPProcess中にビューツリーアイテム状態を更新する。</remarks>
        ///-------------------------------------------------------------------
        private void prvtUpdtPCItemOfTreeView()
        {
            try
            {
                vwDeviceTree.BeginUpdate();
                LocalNicInfo treeViewMergLocalNicInfo;
                foreach (NetworkTreeNode Value in vwDeviceTree.Nodes)
                {
                    if (Value.Tag.ToString().Contains("LocalNicInfo"))
                    {
                        //ネットソースビュー上のマージレコーダ情報クラスを取得
                        treeViewMergLocalNicInfo = (LocalNicInfo)Value.Tag;

                        // The manager's LocalNicInfo is the source of truth here. The tagged copy
                        // is used only to find its node by MAC.
                        String sMacAddress_1 =
                            ConvertMAC.ToString(EasySetupMain.deviceManager.LocalNicInfo.MacAddr, ":");
                        String sMacAddress_2 =
                            ConvertMAC.ToString(treeViewMergLocalNicInfo.MacAddr, ":");
                        // Only the first node with a matching MAC is updated, and the walk then
                        // stops.
                        if (sMacAddress_2.Equals(sMacAddress_1))
                        {
                            Value.PortNo = EasySetupMain.deviceManager.LocalNicInfo.PortNo.ToString();
                            prvtSetPCIcon(Value, EasySetupMain.deviceManager.LocalNicInfo);
                            break;
                        }
                    }
                }
                vwDeviceTree.EndUpdate();
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                // All three refresh methods report failures with code 47.
                throw new AdminConsoleException(47);
            }
        }
        #endregion
    }
}
