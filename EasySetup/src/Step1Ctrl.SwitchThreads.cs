/*
 * Runs the switch-initialisation stage of step 1 on worker threads. One path retries initialising
 * a single switch. The other first works out which of several detected switches the operating PC
 * is plugged into, then retries initialisation on that switch. Both loops sleep between attempts,
 * clear the local ARP table, and pick the volume-off sequence or the MNO initialisation by the
 * device manager's process mode; on success they go on to post-init work, recorder detection by
 * getinfo, the detection wait and regular processing. They share the m_isErrorInitSwitch,
 * m_isErrSwitchIPAddress and m_isLimitRetryInitSwitch flags with the rest of Step1Ctrl, and poll
 * the main window's closing and cancel flags so that closing the form stops them. Helper methods
 * check PC addresses with DNS and ping, compare subnets by masking, set a switch's address, and
 * remove switches other than the one the PC uses.
 */
#region Using Directives

using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

#endregion

namespace EasySetup
{
    /// <summary>
    ///     ステップ1の表示・制御を行うクラス
    /// </summary>
    public partial class Step1Ctrl : CommonParts
    {
        /// <summary>
        /// スイッチ初期化リトライ処理スレッド起動処理
        /// </summary>
        private void prvtCreateThreadInitSwitchRetry()
        {
            try
            {
                // A thread is created only when none exists or the previous one has finished. A
                // call made while the retry loop is still running does nothing.
                if (m_threadRetry == null || m_threadRetry.IsAlive == false)
                {
                    SharedInstance.AppLog.Write("Step1Ctrl.prvtCreateThreadInitSwitchRetry() スレッド生成(prvtThreadInitSwitchRetry)");
                    m_threadRetry = new Thread(new ThreadStart(prvtThreadInitSwitchRetry));
                    m_threadRetry.Start();
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                // Failure to create or start the thread is logged and passed to the caller as an
                // AdminConsoleException. The thread body, by contrast, reports its own errors on
                // screen.
                throw new AdminConsoleException(INT_ERRORCODE_DETECT_MORE_DEVICES_33);
            }
        }

        /// <summary>
        /// スイッチ初期化リトライスレッド処理
        /// </summary>
        private void prvtThreadInitSwitchRetry()
        {
            int retry = 0;

            try
            {
                SharedInstance.AppLog.Write("Step1Ctrl.prvtThreadInitSwitchRetry() START");

                // リトライ回数を初期化する
                retry = 0;

                // The loop runs at most RetryCount times and leaves with break on the first
                // successful initialisation. Afterwards, retry equals RetryCount only when every
                // attempt failed, which the limit check below relies on. With a RetryCount of 0
                // the body never runs and the limit error is shown at once.
                for (retry = 0; retry < EasySetupMain.deviceManager.RetryCount; retry++)
                {
                    // プロセスタスクが終了の場合応答なしにさせない対策
                    if (EasySetupMain.mainWindow.m_FormClosing == true || EasySetupMain.mainWindow.m_FormCancel == true)
                    {
                        // Returning here still runs the finally block, which closes the progress
                        // dialog and logs END.
                        return;
                    }

                    // ５秒タイマ
                    Thread.Sleep(5000);

                    // The flags are checked again after the five-second sleep, so a window closed
                    // or cancelled during the wait stops the thread before any further network
                    // work.
                    if (EasySetupMain.mainWindow.m_FormClosing == true || EasySetupMain.mainWindow.m_FormCancel == true)
                    {
                        return;
                    }

                    // リトライ時の誘導制御
                    SharedInstance.AppLog.Write("prvtThreadInitSwitchRetry");
                    // The progress dialog is shown at the start of each attempt and closed at the
                    // bottom of a failed one. It therefore stays open only after a success, for
                    // the stages that follow the loop.
                    prvtWrapMethodOfShowProgressDialog(ProcessType.RetrySeq);

                    // ローカルARPテーブルをクリアするコマンドを設定する(スイッチへのAddress指定強制通信対策)
                    ProtocolARP.DeleteAllHosts();

                    // スイッチの既定アドレス(192.168.1.253)でHTTP通信を行っているため、待ち時間を挿入
                    System.Threading.Thread.Sleep(5000);

                    // In Initial mode both volume-off steps must succeed, and the second runs only
                    // if the first did. In any other mode prvtProcessOfMNO alone decides success.
                    if (EasySetupMain.deviceManager.processmode == DeviceManager.eProcessMode.Initial)
                    {
                        // ボリュームオフ処理①、ボリュームオフ処理②
                        if (prvtProcessOfMNOvol1() == true && prvtProcessOfMNOvol2() == true)
                        {
                            // Clearing both error flags marks the switch as initialised for the
                            // rest of Step1Ctrl.
                            m_isErrorInitSwitch = false;
                            m_isErrSwitchIPAddress = false;

                            break;
                        }
                    }
                    else
                    {
                        // MNOSwitchクラスに対して初期化処理を行う
                        if (prvtProcessOfMNO() == true)
                        {
                            m_isErrorInitSwitch = false;
                            m_isErrSwitchIPAddress = false;

                            break;
                        }
                    }

                    // プログレスバーを非表示にする
                    prvtWrapMethodOfCloseProgressDialog();


                }
                // リトライ回数の上限まで繰り返した際のエラー判定
                if (retry == EasySetupMain.deviceManager.RetryCount)
                {
                    // スイッチ初期化のリトライ制限に達したことを記録するフラグを立てる
                    m_isLimitRetryInitSwitch = true;

                    // スイッチ初期化リトライ回数上限オーバーエラー通知
                    psetStep1errormessageToScreen(INT_ERRORCODE_ERROR_INIT_SWITCH_LIMIT);
                    // The thread ends here with the limit flag set and the error shown. The
                    // finally block still closes the progress dialog.
                    return;
                }

                // スイッチ初期化後の処理
                //（15秒間、処理停止。また、プログレスバーを進めつつ、Cancelで即時中断を許可）

                if (EasySetupMain.deviceManager.processmode != DeviceManager.eProcessMode.Initial)
                {
                    // 機器再起動タイマ処理
                    prvtSleepTimerOfWaitForRebootDevices();
                }

                // MNOSwitchクラスに対して初期化後の処理を行う
                prvtPostInitProcessOfMNO();

                // プログレスメッセージを次に進める
                string msg_no4016 = SharedInstance.WordingCtrl.GetWord(4016);
                EasySetupMain.mainWindow.SetProgressMsgText(msg_no4016);

                // After initialisation the remaining stages run once, in order: post-init,
                // recorder detection, the detection wait, then regular processing. The reboot wait
                // above them is skipped in Initial mode.
                SharedInstance.AppLog.Write("START Camera And Recorder Detect");

                // 【処理停止】ボタンを活性にする
                prvtSetPropertyOfBtnSuspend(true);

                // レコーダ検出開始
                if (prvtStartDetectRecorderByGetInfo() == false)
                {
                    // prvtStartDetectRecorderByGetInfo returns false only when the form is closing
                    // or cancelled, so this stops the thread without an error message. A recorder
                    // that is not found still returns true, and processing continues.
                    return;
                }

                // 15秒間、処理停止（15秒間は【処理停止】ボタンを押して、処理をキャンセルできる）
                // カメラ・レコーダ一次検出を行う
                prvtSleepProcOfWaitForDetectDevices();

                // 機器定常処理を行う(80秒間、処理停止。またプログレスバーを進めつつ、Cancelで即時中断を許可)
                if (EasySetupMain.deviceManager.processmode == DeviceManager.eProcessMode.Initial)
                {
                    prvtExecRegularProcessingToNonInitial();
                }
                else
                {
                    prvtExecRegularProcessing();
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                // Exceptions are reported to the screen from this worker thread, not rethrown. The finally
                // still closes the progress dialog.
                psetStep1errormessageToScreen(INT_ERRORCODE_REPETITION_IP_CAMERA);
            }
            finally
            {
                // プログレスバーを非表示にする
                prvtWrapMethodOfCloseProgressDialog();

				// The END entry is logged on every exit path, including the early returns for
				// closing, cancel and the retry limit.
				SharedInstance.AppLog.Write("Step1Ctrl.prvtThreadInitSwitchRetry() END");
			}
        }

        /// <summary>
        ///  機器定常処理(複数台スイッチ接続時)を行うスレッド起動処理
        /// </summary>
        private void prvtCreateThreadProcessingInDetectPluralsSwitch()
        {
            try
            {
                SharedInstance.AppLog.Write("Step1Ctrl.prvtCreateThreadProcessingInDetectSwitchesMore() スレッド生成(prvtThreadProcessingInDetectSwitchesMore)");
                // The thread is held in a local variable that shadows the m_threadRetry field.
                // Unlike prvtCreateThreadInitSwitchRetry, this method does not check for a running
                // thread, and it starts a new one on every call.
                Thread m_threadRetry = new Thread(new ThreadStart(prvtThreadProcessingInDetectPluralsSwitch));
                m_threadRetry.Start();
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_DETECT_MORE_DEVICES_65);
            }
        }

        /// <summary>
        ///  機器定常処理(複数台スイッチ接続時)を行います
        /// </summary>
        private void prvtThreadProcessingInDetectPluralsSwitch()
        {
            int retry = 0;

            try
            {
                SharedInstance.AppLog.Write("Step1Ctrl.prvtThreadProcessingInDetectSwitchesMore() START");

                // リトライ回数を初期化する
                retry = 0;

                // Same retry contract as prvtThreadInitSwitchRetry: break on success, and retry
                // equals RetryCount afterwards only if every attempt failed. Here the sleep comes
                // before the closing check, and each attempt rebuilds the switch MAC tables from
                // scratch.
                for (retry = 0; retry < EasySetupMain.deviceManager.RetryCount; retry++)
                {
                    // ５秒タイマ
                    System.Threading.Thread.Sleep(5000);

                    SharedInstance.AppLog.Write("ツール起動時にスイッチ複数台検出");


                    // プロセスタスクが終了の場合応答なしにさせない対策
                    if (EasySetupMain.mainWindow.m_FormClosing == true || EasySetupMain.mainWindow.m_FormCancel == true)
                    {
                        return;
                    }

                    // スイッチのMACアドレス収集
                    MergeCameraInfo mergeCameraInfo = new MergeCameraInfo();
                    // target starts as a new MNOControl and is replaced only if a parent switch is
                    // identified below. Otherwise prvtGetMacAddressInfo receives this fresh
                    // instance.
                    MNOControl target = new MNOControl();
                    // _portList has one slot per entry in ListSwitchInfo. n advances only for
                    // switches whose MNOControl instance was obtained, so the next switch reuses
                    // the slot filled for a switch with no instance, and trailing slots may stay
                    // null.
                    List<MacAddressInformation>[] _portList = new List<MacAddressInformation>[EasySetupMain.deviceManager.ListSwitchInfo.Count];
                    // _list and _Instance are both keyed by the switch MAC formatted with colons.
                    // Dictionary.Add throws on a repeated key, and the outer catch turns that into
                    // the on-screen error.
                    Dictionary<String, List<MacAddressInformation>> _list = new Dictionary<String, List<MacAddressInformation>>();
                    Dictionary<String, MNOControl> _Instance = new Dictionary<String, MNOControl>();
                    int n = 0;

                    // ListSwitchInfo is locked both while it is enumerated and while the parent
                    // switch is chosen. Other code that locks the same list waits until this step
                    // is done.
                    lock (EasySetupMain.deviceManager.ListSwitchInfo)
                    {
                        foreach (MergeCameraInfo data in EasySetupMain.deviceManager.ListSwitchInfo)
                        {
                            var instance = default(MNOControl);
                            var sADeviceProperty = default(SADeviceProperty);
                            var newDeviceCreate = new Boolean();

                            _portList[n] = new List<MacAddressInformation>();

                            // ローカルARPテーブルをクリアするコマンドを設定する(スイッチへのAddress指定強制通信対策)
                            ProtocolARP.DeleteAllHosts();

                            // スイッチInfoクラスよりカメラインスタンスを取得(必要に応じてカメラを生成)
                            pubCreateInstanceOfMNO(data, ref newDeviceCreate, ref instance, ref sADeviceProperty);

                            // MACアドレステーブル取得
                            if (instance != null)
                            {
                                // GetMacAddressTable fills _portList[n] through ref with this
                                // switch's MAC address entries and their port numbers. The same
                                // list is then stored under the switch MAC in _list.
                                EasySetupMain.deviceManager.GetMacAddressTable(instance, ref _portList[n]);
                                _list.Add(ConvertMAC.ToString(instance.MACAddress, ":"), _portList[n]);
                                _Instance.Add(ConvertMAC.ToString(instance.MACAddress, ":"), instance);
                                n++;
                            }
                        }

                        // 親スイッチを特定する
                        int iPORT = 0;

                        // 運用PCのポートを探す
                        foreach (List<MacAddressInformation> list in _portList)
                        {
                            // Finds the port on which the PC's own NIC MAC appears. Lists are
                            // scanned in switch order, and the first match with a nonzero port
                            // ends the search. If the PC MAC is in no table, iPORT stays 0, and
                            // the search below looks for entries on port 0. int.Parse throws on a
                            // port number that is not numeric, which ends the attempt in the outer
                            // catch.
                            if (list != null)
                            {
                                foreach (MacAddressInformation macAdd in list)
                                {
                                    // 運用PCのポートを見つける
                                    if (macAdd.MacAddress.Equals(ConvertMAC.ToString(EasySetupMain.deviceManager.LocalNicInfo.MacAddr, ":")))
                                    {
                                        iPORT = int.Parse(macAdd.PortNo);
                                        break;
                                    }
                                }
                                if (iPORT != 0)
                                {
                                    break;
                                }
                            }
                        }

                        // 親スイッチを特定し、ユニーク情報を収集する
                        int i = 0;
                        // Picks the parent switch. For each switch, in dictionary enumeration
                        // order, it counts the table entries on iPORT, and the first switch with
                        // exactly one such entry is chosen. For that switch, GetMergeSwitchInfo is
                        // called with its MAC as bytes and target becomes its MNOControl. For
                        // example, with iPORT 3, tables holding two entries and then one entry on
                        // port 3 select the second switch. The counter is reset only when a switch
                        // is not chosen.
                        foreach (KeyValuePair<string, List<MacAddressInformation>> item in _list)
                        {
                            List<MacAddressInformation> _portListsub = item.Value;
                            foreach (MacAddressInformation _portlist in _portListsub)
                            {
                                if (iPORT == int.Parse(_portlist.PortNo))
                                {
                                    i++;
                                }
                            }

                            if (i == 1)
                            {
                                EasySetupMain.deviceManager.GetMergeSwitchInfo(ConvertMAC.ToByteArry(item.Key));
                                target = _Instance[item.Key];
                                break;
                            }
                            i = 0;
                        }
                    }


                    // スイッチ情報取得
                    prvtGetMacAddressInfo(target);

                    // スイッチ検出結果からスイッチ以外を削除
                    prvtRemoveSwitchInfo();

                    // 複数台スイッチが挿入されていた場合、ウィンドウ通知
                    if (EasySetupMain.deviceManager.ListSwitchInfo.Count > 1)
                    {
                        // If more than one switch is still listed after the removal, the user is
                        // notified and no initialisation is tried. The loop goes on to the next
                        // attempt, so the notice can repeat until the retry limit is reached.
                        psetStep1errormessageToScreen(5);
                    }
                    else
                    {
                        // ローカルARPテーブルをクリアするコマンドを設定する(スイッチへのAddress指定強制通信対策)
                        ProtocolARP.DeleteAllHosts();

                        // リトライ時の誘導制御
                        prvtWrapMethodOfShowProgressDialog(ProcessType.SwitchMoreSeq);

                        // In Initial mode, a failure of either volume-off step skips to the next
                        // attempt with continue. Unlike the single-switch loop, this loop does not
                        // close the progress dialog between attempts; the finally block closes it.
                        if (EasySetupMain.deviceManager.processmode == DeviceManager.eProcessMode.Initial)
                        {
                            // ボリュームオフ処理①
                            if (prvtProcessOfMNOvol1() == false)
                            {
                                continue;
                            }

                            // ボリュームオフ処理②
                            if (prvtProcessOfMNOvol2() == false)
                            {
                                continue;
                            }
                            m_isErrorInitSwitch = false;
                            m_isErrSwitchIPAddress = false;

                            break;
                        }
                    else
                    {
                        // MNOSwitchクラスに対して初期化処理を行う
                        if (prvtProcessOfMNO() == true)
                        {
                            m_isErrorInitSwitch = false;
                            m_isErrSwitchIPAddress = false;

                            break;
                        }
                    }
                    }
                }
                // リトライ回数の上限まで繰り返した際のエラー判定
                if (retry == EasySetupMain.deviceManager.RetryCount)
                {
                    // スイッチ初期化のリトライ制限に達したことを記録するフラグを立てる
                    m_isLimitRetryInitSwitch = true;

                    // スイッチ初期化リトライ回数上限オーバーエラー通知
                    psetStep1errormessageToScreen(INT_ERRORCODE_ERROR_INIT_SWITCH_LIMIT);
                    
                    return;
                }

                // スイッチ初期化後の処理
                //（15秒間、処理停止。また、プログレスバーを進めつつ、Cancelで即時中断を許可）
                if (EasySetupMain.deviceManager.processmode != DeviceManager.eProcessMode.Initial)
                {
                    // 機器再起動タイマ処理
                    prvtSleepTimerOfWaitForRebootDevices();
                }

                // MNOSwitchクラスに対して初期化後の処理を行う
                prvtPostInitProcessOfMNO();

                // プログレスメッセージを次に進める
                string msg_no4016 = SharedInstance.WordingCtrl.GetWord(4016);
                EasySetupMain.mainWindow.SetProgressMsgText(msg_no4016);

                // The steps from here match the tail of prvtThreadInitSwitchRetry, including the
                // early stop when recorder detection reports a closing or cancelled form.
                SharedInstance.AppLog.Write("START Camera And Recorder Detect");

                // 【処理停止】ボタンを活性にする
                prvtSetPropertyOfBtnSuspend(true);

                // レコーダ検出開始
                if (prvtStartDetectRecorderByGetInfo() == false)
                {
                    return;
                }

                // 15秒間、処理停止（15秒間は【処理停止】ボタンを押して、処理をキャンセルできる）
                // カメラ・レコーダ一次検出を行う
                prvtSleepProcOfWaitForDetectDevices();

                // 機器定常処理を行う(80秒間、処理停止。またプログレスバーを進めつつ、Cancelで即時中断を許可)
                if (EasySetupMain.deviceManager.processmode == DeviceManager.eProcessMode.Initial)
                {
                    prvtExecRegularProcessingToNonInitial();
                }
                else
                {
                    prvtExecRegularProcessing();
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                // Any exception is reported on screen instead of leaving the worker thread. This
                // includes a repeated MAC key or a non-numeric port number from the switch tables.
                psetStep1errormessageToScreen(INT_ERRORCODE_REPETITION_IP_CAMERA);
            }
            finally
            {
                // プログレスバーを非表示にする
                prvtWrapMethodOfCloseProgressDialog();

                SharedInstance.AppLog.Write("Step1Ctrl.prvtThreadProcessingInDetectSwitchesMore() END");
            }
        }

        /// <summary>
        /// 検出デバイスから不要なデバイスを除去する
        /// </summary>
        private bool prvtRemoveSwitchInfo()
        {
            try
            {
                // GetRemoveTargetOfSwitchInfo supplies the switches to drop. Each one is written
                // to trace and to the app log before RemoveSwitchInfo removes it from the device
                // manager. The lock is held on this returned list during the loop.
                List<MergeCameraInfo> removeTargetList = EasySetupMain.deviceManager.GetRemoveTargetOfSwitchInfo();

                lock (removeTargetList)
                {
                    if (removeTargetList.Count != 0)
                    {
                        SharedInstance.AppLog.Write("運用PCに繋がれているスイッチ以外を削除");

                        foreach (MergeCameraInfo data in removeTargetList)
                        {
                            Trace.WriteLine("【DEBUG】削除対象：モデル名    => [" + data.ModelName + "]");
                            Trace.WriteLine("【DEBUG】削除対象：MACアドレス => [" + ConvertMAC.ToString(data.MacAddr, ":") + "]");
                            Trace.WriteLine("【DEBUG】削除対象：ポート番号  => [" + data.PortNo + "]");
                            Trace.WriteLine("【DEBUG】削除対象：IPアドレス  => [" + ConvertIp.ToString(data.IpAddr) + "]");
                            Trace.WriteLine("【DEBUG】削除対象：DeviceState => [" + data.ProcState + "]");

                            SharedInstance.AppLog.Write("削除対象：モデル名    => [" + data.ModelName + "]");
                            SharedInstance.AppLog.Write("削除対象：MACアドレス => [" + ConvertMAC.ToString(data.MacAddr, ":") + "]");
                            SharedInstance.AppLog.Write("削除対象：ポート番号  => [" + data.PortNo + "]");
                            SharedInstance.AppLog.Write("削除対象：IPアドレス  => [" + ConvertIp.ToString(data.IpAddr) + "]");
                            SharedInstance.AppLog.Write("削除対象：DeviceState => [" + data.ProcState + "]");

                            EasySetupMain.deviceManager.RemoveSwitchInfo(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_DETECT_MORE_DEVICES_65);
            }
            // Returns true whenever nothing was thrown, including when there was nothing to
            // remove. Failures are rethrown as an AdminConsoleException, and the caller in this
            // file ignores the return value.
            return true;
        }

        /// <summary>
        /// PCのIPアドレス妥当性チェック
        /// </summary>
        /// <param name="checkIPAddresses">チェック対象となるIPアドレス</param>
        /// <returns>正常：ＯＫ</returns>
        private EasySetupMain.eRetCode prvtCheckIPAddressPC(string[] checkIPAddresses)
        {
            // Returns OK when the array is empty or every address is one of this host's own
            // addresses. Only the first address the host does not own is tested further: it is
            // reported as already in use if it answers a ping, and as not matching otherwise.
            // Later addresses are not examined.
            EasySetupMain.eRetCode ret = EasySetupMain.eRetCode.OK;
            ProtocolIcmp protocolIcmp = new ProtocolIcmp();
            IPHostEntry ipAddress;
            try
            {
                // The host's addresses come from a DNS lookup of its own host name. They are
                // compared as strings with an ordinal comparison, so the input text must match the
                // IPAddress.ToString form exactly.
                ipAddress = Dns.GetHostEntry(Dns.GetHostName());

                foreach (string checkIpAddr in checkIPAddresses)
                {
                    bool checkFail = false;
                    foreach (IPAddress ipAddr in ipAddress.AddressList)
                    {
                        if (string.Compare(checkIpAddr, ipAddr.ToString(), StringComparison.Ordinal) == 0)
                        {
                            // checkFail set to true means the address belongs to this PC and needs
                            // no ping.
                            checkFail = true;
                            break;
                        }
                    }

                    if (!checkFail)
                    {
                        // Example: with addresses A and B, where A is the PC's own and B is not, A
                        // is skipped and B is pinged. A reply returns ErrAlreadyUserdIPAddress,
                        // and no reply gives ErrIsNotMatchIPAddress.
                        int reply = protocolIcmp.Ping(ConvertIp.ToInt(checkIpAddr));
                        if (protocolIcmp.IsSuccess(reply))
                        {
                            ret = EasySetupMain.eRetCode.ErrAlreadyUserdIPAddress;
                            return ret;
                        }
                        else
                        {
                            ret = EasySetupMain.eRetCode.ErrIsNotMatchIPAddress;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(78);
            }
            return ret;
        }

        /// <summary>
        /// スイッチのIPアドレスを「192.168.1.253」へ変更
        /// </summary>
        /// <param name="switchInfo">カメラ情報</param>
        /// <returns>true=正常終了 false=異常終了</returns>
        private bool prvtChangeSwitchIPAddress(MergeCameraInfo switchInfo)
        {
            try
            {
                Trace.WriteLine("【DEBUG】*****************************************");
                Trace.WriteLine("【DEBUG】開始：スイッチIPアドレス設定処理");
                Trace.WriteLine("【DEBUG】*****************************************");
                SharedInstance.AppLog.Write("開始：スイッチIPアドレス設定処理");

                // The MergeCameraInfo passed in is changed in place to the fixed switch address
                // before the upload. It keeps that address even when the upload fails.
                switchInfo.IpAddr = ConvertIp.ToInt(DeviceManager.SWITCH_IP_ADDRESS);
                // The upload goes out through the local NIC number. Its result sets
                // m_isErrSwitchIPAddress, true on failure and false on success; the method then
                // returns false, or logs the end and returns true.
                int iRet = MNOControl.UploadIPAddress(EasySetupMain.deviceManager.LocalNicInfo.NicNo, switchInfo);
                if (!MNOControl.IsSuccess(iRet))
                {
                    m_isErrSwitchIPAddress = true;
                    return false;
                }
                else
                {
                    m_isErrSwitchIPAddress = false;
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(1);
            }
            Trace.WriteLine("【DEBUG】*****************************************");
            Trace.WriteLine("【DEBUG】終了：スイッチIPアドレス設定処理");
            Trace.WriteLine("【DEBUG】*****************************************");
            SharedInstance.AppLog.Write("終了：スイッチIPアドレス設定処理");
            return true;
        }

        /// <summary>
        /// PCとスイッチに同じネットワーク帯のIPアドレスが存在するか調べる
        /// </summary>
        /// <param name="switchInfo">スイッチ情報</param>
        /// <returns>存在有効　true=正常　false=異常</returns>
        private bool prvtIsExistSameSubnetOfPC(MergeCameraInfo switchInfo)
        {
            /* 演算用 */
            int intSubnetOfPC = 0;
            int intSubnetOfSwitch = 0;

            bool ret = false;
            try
            {
                // Both addresses are ANDed with the PC's subnet mask and the network parts are
                // compared. With a mask that clears only the low byte, two addresses that differ
                // only in that byte give equal results and true. The PC NIC's mask is also applied
                // to the switch address.
                intSubnetOfPC = (EasySetupMain.deviceManager.LocalNicInfo.SubnetMask) & (EasySetupMain.deviceManager.LocalNicInfo.IPv4Address);
                intSubnetOfSwitch = (EasySetupMain.deviceManager.LocalNicInfo.SubnetMask) & switchInfo.IpAddr;
                if (intSubnetOfPC == intSubnetOfSwitch)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(79);
            }
            return ret;
        }

        /// <summary>
        ///  検出レコーダ情報の内カメラ情報からPCと同じネットワーク帯のIPアドレスが存在するか調べる
        /// </summary>
        /// <param name="mergeRecorderInfo">統合レコーダ情報</param>
        /// <returns>存在する場合はMACアドレス、存在しない場合はnull</returns>
        private string prvtIsExistSameSubnetOfPC(MergeRecorderInfo mergeRecorderInfo)
        {
            /* 演算用 */
            int intSubnetOfPC = 0;
            int intSubnetOfCamera = 0;
            int intSubnetOfRecorder = 0;
            string retMac = null;
            try
            {
                // The recorder's camera-side port is tested before its PC-side port. When both lie
                // in the PC's network, the camera-side MAC is returned; null means neither does.
                intSubnetOfPC = (EasySetupMain.deviceManager.LocalNicInfo.SubnetMask) &
                                (EasySetupMain.deviceManager.LocalNicInfo.IPv4Address);
                intSubnetOfCamera = (EasySetupMain.deviceManager.LocalNicInfo.SubnetMask) &
                                    (mergeRecorderInfo.RecPortCamera.IpAddr);
                intSubnetOfRecorder = (EasySetupMain.deviceManager.LocalNicInfo.SubnetMask) &
                                      (mergeRecorderInfo.RecPortPC.IpAddr);
                if (intSubnetOfPC == intSubnetOfCamera)
                {
                    retMac = ConvertMAC.ToString(mergeRecorderInfo.RecPortCamera.MacAddr);
                }
                else if (intSubnetOfPC == intSubnetOfRecorder)
                {
                    retMac = ConvertMAC.ToString(mergeRecorderInfo.RecPortPC.MacAddr);
                }
                else
                {
                    retMac = null;
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(79);
            }
            return retMac;
        }

        /// <summary>
        /// 一覧に新規検出したレコーダを追加
        /// </summary>
        /// <returns>true=正常終了 false=異常終了</returns>
        private bool prvtStartDetectRecorderByGetInfo()
        {
            try
            {
                SharedInstance.AppLog.Write("Step1Ctrl.prvtStartDetectRecorderByGetInfo() START");

                // プロセスタスクが終了の場合応答なしにさせない対策
                if (EasySetupMain.mainWindow.m_FormClosing == true || EasySetupMain.mainWindow.m_FormCancel == true)
                {
                    // Returning false tells the calling thread to stop. Every other path that does
                    // not throw returns true.
                    return false;
                }

                    // レコーダ情報がすでに取得されている場合には、何もしない
                    if (m_isDetectRecorder != true)
                    {
                        // レコーダ検出(getinfo)
                        if (prvtDetectRecorderByCGI() == false && m_isDetectRecorder != true)
                        {
                            // Reached only when getinfo detection returned false and
                            // m_isDetectRecorder is still unset afterwards. The flag is read again
                            // after the call, so a recorder flagged during it skips this branch.
                            Trace.WriteLine("【DEBUG】[getinfo]でレコーダが見つからない");
                            SharedInstance.AppLog.Write("[getinfo]でレコーダが見つからない");

                            // A missing recorder is not an error here: true lets the caller go on
                            // to the detection wait and regular processing.
                            return true;
                        }

                        // レコーダ、カメラが検出された場合
                        if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count > 0 && m_isDetectRecorder == true)
                        {
                                // The guidance picture takes its recorder model from the first
                                // entry of ListMergeRecorderInfo, cast to
                                // SystemAdmin.ModelRecorder. The whole block is skipped when
                                // m_isDetectRecorder was already set on entry.
                                m_picGuidanceSwitch.ModelNoRecorder = (SystemAdmin.ModelRecorder)EasySetupMain.deviceManager.ListMergeRecorderInfo[0].ModelNo;
                        }
                    }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and rethrown as an AdminConsoleException. Inside the
                // worker threads they reach the thread's catch, which shows the error on screen.
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(76);
            }
            finally
            {
                SharedInstance.AppLog.Write("Step1Ctrl.prvtStartDetectRecorderByGetInfo() END");
            }
            return true;
        }
    }
}
