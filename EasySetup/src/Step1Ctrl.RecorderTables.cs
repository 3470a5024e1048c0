/*
 * Builds the list of detected recorders. Each detection result is merged into the control's
 * dictionary m_sListMergeRecorder, keyed by a MAC string, and the shared list
 * deviceManager.ListMergeRecorderInfo is then rebuilt from that dictionary. One overload of
 * prvtMakeListAndTableRecorderInfo takes a DetectedDeviceInfoRecorder object; the other takes a
 * DeviceCtrl.StGetInfo plus optional camera-port and PC-port IP strings. When m_IsMnoSwitch is
 * set, a recorder is accepted only if it matches an entry in deviceManager.ListMacTable, so
 * prvtGetMacAddressInfo, which pings the switch and recorder addresses and then loads that table,
 * has to run first. Unexpected exceptions are logged and rethrown as AdminConsoleException.
 */
using EasySetup.Properties;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    public partial class Step1Ctrl : CommonParts
    {
        #region プライベートメソッド

        /// <summary>
        /// 検出したレコーダー機処理
        /// </summary>
        /// <param name="detectedDevice">検出機器</param>
        /// <returns>成否</returns>
        private bool prvtMakeListAndTableRecorderInfo(object detectedDevice)
        {
            // The cast sits outside the try, so an object of another type raises
            // InvalidCastException directly instead of the wrapped AdminConsoleException.
            DetectedDeviceInfoRecorder oDetectedDeviceInfoRecorder = (DetectedDeviceInfoRecorder)detectedDevice;
            MergeRecorderInfo oInfoRec = null;

            try
            {
                // ChangeModelNo fills these by ref from the model name: nDevice is later cast to
                // eSaDeviceKinds, and ikind becomes ModelNo, which decides which port's MAC is
                // used as the dictionary key.
                int nDevice = 0;
                int ikind = 0;
                // 機種名から機器の種類分類を判定
                if (!DeviceInfoBasic.ChangeModelNo(oDetectedDeviceInfoRecorder.RecPortPC.ModelName, ref nDevice, ref ikind))
                {
                    // An unrecognised model name returns false before any shared state or the
                    // m_isConnectRecCameraPort flag is touched.
                    return false;
                }

                // 通信機におけるレコーダー検索対象外判定
                if (!DeviceCtrl.IsSupportedModel((SystemAdmin.eSaDeviceKinds)nDevice, ikind))
                {
                    return false;
                }

                // In switch mode an empty ListMacTable skips merging entirely, so oInfoRec stays
                // null and control falls to the null check below. A failed merge against a
                // non-empty table returns false right away instead, without setting the flag.
                if (EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    if (EasySetupMain.deviceManager.ListMacTable.Count > 0)
                    {
                        oInfoRec = prvtMergeRecorderInfo(oDetectedDeviceInfoRecorder, EasySetupMain.deviceManager.ListMacTable);
                        if (oInfoRec == null)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Outside switch mode the recorder is merged without any MAC table, and a null
                    // result returns false before the flag check.
                    oInfoRec = prvtMergeRecorderInfo(oDetectedDeviceInfoRecorder);
                    if (oInfoRec == null)
                    {
                        return false;
                    }
                }

                // This branch is reached only in switch mode with an empty MAC table. It is the
                // only path in this overload that sets m_isConnectRecCameraPort to true.
                if (oInfoRec == null)
                {
                    // カメラポートと通信不可「TRUE」
                    m_isConnectRecCameraPort = true;

                    return false;
                }

                // The classification is stamped onto the merged record before the key is chosen,
                // because the key selection reads ModelNo.
                m_isConnectRecCameraPort = false;
                oInfoRec.DevType = nDevice;
                oInfoRec.ModelNo = ikind;

                // Holding this lock keeps the pruning, the carry-over of old state and the
                // re-insert as one step for concurrent callers. Both overloads take this lock
                // first and the ListMergeRecorderInfo lock second.
                lock (m_sListMergeRecorder)
                {
                    // 検出済みレコーダ情報リストにレコーダβ情報を追加する。
                    string strkey = null;
                    // For Recorder_DO_NOT_USE the key is the camera-port MAC; every other model
                    // uses the PC-port MAC, joined with ":". The same rule is used everywhere, so
                    // one recorder maps to one entry.
                    switch (oInfoRec.ModelNo)
                    {
                        case (int)SystemAdmin.ModelRecorder.Recorder_DO_NOT_USE:
                            strkey = ConvertMAC.ToString(((InfoIpAddr)oInfoRec.RecPortCamera).MacAddr, ":");
                            break;
                        default:
                            strkey = ConvertMAC.ToString(((InfoIpAddr)oInfoRec.RecPortPC).MacAddr, ":");
                            break;
                    }

                    // When m_isDetectRecorder is false, every entry except the current key is
                    // dropped, leaving at most this recorder. Keys are gathered into alKey first
                    // because removing from a Dictionary while enumerating it throws. Example:
                    // entries {A, B} with strkey B give alKey [A], so A leaves the tree view and
                    // the dictionary and B stays for the carry-over below.
                    if (!m_isDetectRecorder)
                    {
                        // 検出済みレコーダー情報リストから不要な情報を退避する。
                        ArrayList alKey = new ArrayList();
                        foreach (KeyValuePair<string, MergeRecorderInfo> kvp in m_sListMergeRecorder)
                        {
                            if (!strkey.Equals(kvp.Key))
                            {
                                alKey.Add(kvp.Key);
                            }
                        }

                        //検出済みレコーダー情報リストから不要な情報を削除する。
                        foreach (string key in alKey)
                        {
                            MergeRecorderInfo infoRecorderRemove = m_sListMergeRecorder[key];
                            delegateRemoveRecorderItem d = new delegateRemoveRecorderItem(prvtRemoveItemFromTreeView);
                            // BeginInvoke queues the tree-view removal on the control's UI thread
                            // and returns at once. The record object is handed over, so the
                            // removal still has it after it leaves the dictionary.
                            this.BeginInvoke(d, new object[] { infoRecorderRemove });
                            m_sListMergeRecorder.Remove(key);
                        }
                    }

                    //以前検出リストあげたレコーダの場合の検出情報を引き継ぎ処理
                    if (m_sListMergeRecorder.ContainsKey(strkey))
                    {
                        // The freshly built record inherits the previous entry's progress flags,
                        // so detecting the same recorder again does not reset its setup state.
                        // IsRemoved is forced to false when m_isReloadedNotMNO is set and
                        // inherited otherwise.
                        oInfoRec.IsNewFace = m_sListMergeRecorder[strkey].IsNewFace;
                        oInfoRec.IsFinishedInitProcess = m_sListMergeRecorder[strkey].IsFinishedInitProcess;
                        oInfoRec.ProcState = m_sListMergeRecorder[strkey].ProcState;
                        oInfoRec.IsRequireIPChange = m_sListMergeRecorder[strkey].IsRequireIPChange;
                        oInfoRec.IsInitialized = m_sListMergeRecorder[strkey].IsInitialized;
                        if (m_isReloadedNotMNO)
                        {
                            oInfoRec.IsRemoved = false;
                        }
                        else
                        {
                            oInfoRec.IsRemoved = m_sListMergeRecorder[strkey].IsRemoved;
                        }

                        // IPアドレスチェック
                        if (oInfoRec.ProcState == (int)eDeviceState.UnDefine)
                        {
                            // This runs only for an inherited state of UnDefine. The key port's IP
                            // is compared with REC_IP_ADDRESS_1, and any mismatch marks the record
                            // as needing an IP change with state InitAfterIpChange. Example: a
                            // non-Recorder_DO_NOT_USE model whose PC-port IP differs from
                            // REC_IP_ADDRESS_1 gets flagged, while all other states are kept as
                            // inherited.
                            bool bWorkIpAdrChnge = false;
                            int workIP = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1);

                            switch (oInfoRec.ModelNo)
                            {
                                case (int)SystemAdmin.ModelRecorder.Recorder_DO_NOT_USE:
                                    if (((InfoIpAddr)oInfoRec.RecPortCamera).IpAddr != workIP)
                                    {
                                        bWorkIpAdrChnge = true;
                                    }
                                    break;
                                default:
                                    if (((InfoIpAddr)oInfoRec.RecPortPC).IpAddr != workIP)
                                    {
                                        bWorkIpAdrChnge = true;
                                    }
                                    break;
                            }
                            // IPアドレスがREC_IP_ADDRESS_1でない場合
                            if (bWorkIpAdrChnge)
                            {
                                // IPアドレスの変更が必要
                                oInfoRec.IsRequireIPChange = true;
                                // 結果を「初期化後、IP変更が必要」に差し替える。
                                oInfoRec.ProcState = (int)eDeviceState.InitAfterIpChange;
                            }
                        }

                        // The old entry must go before the Add that follows, because
                        // Dictionary.Add throws ArgumentException on a duplicate key.
                        m_sListMergeRecorder.Remove(strkey);
                    }

                    //検出済みレコーダ情報リストに追加
                    m_sListMergeRecorder.Add(strkey, oInfoRec);

                    // The shared list is rebuilt from the whole dictionary through
                    // GetListOfMergeRecorderInfo, not patched, so it always mirrors the dictionary
                    // contents, including the entries pruned above.
                    lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                    {
                        // 発見したレコーダー情報を登録する。
                        List<MergeRecorderInfo> ListWork = EasySetupMain.deviceManager.GetListOfMergeRecorderInfo(m_sListMergeRecorder);
                        EasySetupMain.deviceManager.ListMergeRecorderInfo.Clear();
                        EasySetupMain.deviceManager.ListMergeRecorderInfo.AddRange(ListWork);
                    }
                }

                // Writes the count and, for each merged recorder, its model, port, both MACs, both
                // IPs and state to the trace and to the application log.
                Trace.WriteLine("【DEBUG】<DetectDevices>");
                Trace.WriteLine("【DEBUG】検出レコーダ：件数                       => [" + EasySetupMain.deviceManager.ListMergeRecorderInfo.Count + "]");
                SharedInstance.AppLog.Write("検出レコーダ：件数                       => [" + EasySetupMain.deviceManager.ListMergeRecorderInfo.Count + "]");

                lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                {
                    // The list is enumerated under its lock so that a rebuild in the other
                    // overload cannot change it during the loop. Each port is cast to InfoIpAddr
                    // to read MAC and IP.
                    foreach (MergeRecorderInfo infoRecorder in EasySetupMain.deviceManager.ListMergeRecorderInfo)
                    {
                        Trace.WriteLine("【DEBUG】検出レコーダ：モデル名                   => [" + infoRecorder.RecPortPC.ModelName + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：ポート番号                 => [" + infoRecorder.PortNo + "]");
                        Trace.WriteLine("【DEBUG】-----------------------------------------");
                        Trace.WriteLine("【DEBUG】検出レコーダ：MACアドレス（カメラポート）=> [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).MacAddr, ":") + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：IPアドレス （カメラポート）=> [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).IpAddr) + "]");
                        Trace.WriteLine("【DEBUG】-----------------------------------------");
                        Trace.WriteLine("【DEBUG】検出レコーダ：MACアドレス（PCポート）    => [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortPC).MacAddr, ":") + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：IPアドレス （PCポート）    => [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortPC).IpAddr) + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：DeviceState => [" + infoRecorder.ProcState + "]");

                        SharedInstance.AppLog.Write("検出レコーダ：モデル名                   => [" + infoRecorder.RecPortPC.ModelName + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：ポート番号                 => [" + infoRecorder.PortNo + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：MACアドレス（カメラポート）=> [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).MacAddr, ":") + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：IPアドレス （カメラポート）=> [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).IpAddr) + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：MACアドレス（PCポート）    => [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortPC).MacAddr, ":") + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：IPアドレス （PCポート）    => [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortPC).IpAddr) + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：DeviceState => [" + infoRecorder.ProcState + "]");
                    }

                    Trace.WriteLine("【DEBUG】</DetectDevices>");
                }
            }
            catch (Exception e)
            {
                // Any exception inside the try is logged in full and replaced by an
                // AdminConsoleException carrying INT_ERRORCODE_CONNECT_CAMERA_MORE_65, and the
                // original is not attached. The ordinary failures above return false instead of
                // throwing.
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());

                // 処理途中のあらゆるエラー
                throw new AdminConsoleException(INT_ERRORCODE_CONNECT_CAMERA_MORE_65); ;
            }

            // True means the recorder was stored in both the dictionary and the shared list.
            return true;
        }

        /// <summary>
        /// MACアドレス情報を取得します。
        /// </summary>
        /// <param name="mnoCtrl"></param>
        /// <returns></returns>
        private bool prvtGetMacAddressInfo(MNOControl mnoCtrl)
        {
            List<MacAddressInformation> infoMac = null;
            int workIP, iLastError;
            ProtocolIcmp oProtIcmp;
            // The same value i is passed as the second argument of every Ping call in this method.
            int i = 3000;

            try
            {

                oProtIcmp = new ProtocolIcmp();

                // The switch has to answer first. If it does not, the method returns false without
                // showing an error message or changing ListMacTable.
                iLastError = oProtIcmp.Ping(ConvertIp.ToInt(DeviceManager.SWITCH_IP_ADDRESS), i);
                if (!oProtIcmp.IsSuccess(iLastError))
                {
                    return false;
                }

                // スイッチにアクセス可能になるまで
                // レコーダーのDefaultIPにアクセスすることで、MacAddressを更新する
                // ※スイッチはMacAddress学習を行わないとアクセスできないため
                workIP = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_2);
                // iLastError is overwritten here and never tested, so an unreachable recorder
                // address does not stop the table fetch. These pings matter only for their effect
                // on the switch.
                iLastError = oProtIcmp.Ping(workIP, i);

                // レコーダのIPがREC_IP_ADDRESS_1でも更新されるように追加
                workIP = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1);
                iLastError = oProtIcmp.Ping(workIP, i);

                // スイッチからMacAddressTableを取得
                if (!EasySetupMain.deviceManager.GetMacAddressTable(mnoCtrl, ref infoMac))
                {
                    // A failed table fetch shows INT_ERRORCODE_ERROR_GET_SWITCH_INFO on screen and
                    // returns false, leaving the previous ListMacTable untouched.
                    psetStep1errormessageToScreen(INT_ERRORCODE_ERROR_GET_SWITCH_INFO);
                    return false;
                }

                // 画面終了・キャンセル時は処理を中断する
                if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                {
                    // Checked after the network steps and before the shared table is replaced, so
                    // closing or cancelling the window keeps the old table.
                    return false;
                }

                // Clear and AddRange run under the list's lock so that other code locking it sees
                // either the old table or the new one. The switch-mode matching in both overloads
                // reads this list.
                lock (EasySetupMain.deviceManager.ListMacTable)
                {
                    // 取得したMacAddressTableをﾌﾟﾛｼﾞｪｸﾄの保存領域に登録する。
                    EasySetupMain.deviceManager.ListMacTable.Clear();
                    EasySetupMain.deviceManager.ListMacTable.AddRange(infoMac);
                }

                Trace.WriteLine("【DEBUG】MACアドレステーブル情報取得成功, MACアドレステーブル件数 => [" + infoMac.Count + "]");
                SharedInstance.AppLog.Write("MACアドレステーブル情報取得成功, MACアドレステーブル件数 => [" + infoMac.Count + "]");

                // Each entry is logged with its port padded by the D2 format; for example, port 5
                // is written as "05".
                foreach (MacAddressInformation info in infoMac)
                {
                    string strLog = string.Format("【DEBUG】Port={0,2:D2}, MacAddress={1}", info.PortNo, info.MacAddress);
                    Trace.WriteLine(strLog);
                    SharedInstance.AppLog.Write(strLog);
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and replaced with AdminConsoleException(69), without the
                // original attached.
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());

                // 処理途中のあらゆるエラー
                throw new AdminConsoleException(69); ;
            }

            return true;
        }

        /// <summary>
        /// 検出したレコーダ機処理
        /// </summary>
        /// <param name="getInfoData">検出情報</param>
        /// <param name="camPortIP">カメラポート</param>
        /// <param name="pcPortIP">ＰＣポート</param>
        /// <returns>成否</returns>
        private bool prvtMakeListAndTableRecorderInfo(DeviceCtrl.StGetInfo getInfoData, string camPortIP, string pcPortIP)
        {
            MergeRecorderInfo oInfoRec = null;

            try
            {
                // Classification and the support check match the other overload: the model name
                // here comes from getInfoData.name.
                int nDevice = 0;
                int ikind = 0;

                // 機種名から機器の種類分類を判定
                if (!DeviceInfoBasic.ChangeModelNo(getInfoData.name, ref nDevice, ref ikind))
                {
                    return false;
                }

                // 通信機におけるレコーダー検索対象外判定
                if (!DeviceCtrl.IsSupportedModel((SystemAdmin.eSaDeviceKinds)nDevice, ikind))
                {
                    return false;
                }

                // 対象外のレコーダを検出した場合
                if (!SADeviceProperty.IsNwdrModel((SystemAdmin.ModelRecorder)ikind))
                {
                    // A supported model that is not an NWDR model shows message 12 on screen and
                    // returns false before any merge.
                    psetStep1errormessageToScreen(12);
                    return false;
                }
                // In switch mode the detected MAC has '-' replaced by ':' and is compared as an
                // exact, case-sensitive string with each table entry. The first match builds the
                // record together with that entry. Example: "00-1A-..." is compared as "00:1A-..."
                // with every '-' turned to ':'. No match leaves oInfoRec null.
                if (EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    foreach (MacAddressInformation wkInfo in EasySetupMain.deviceManager.ListMacTable)
                    {
                        string work = getInfoData.mac.Replace('-', ':');
                        if (work.Equals(wkInfo.MacAddress))
                        {
                            oInfoRec = new MergeRecorderInfo(getInfoData, wkInfo, ikind);
                            if (oInfoRec == null)
                            {
                                return false;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // Outside switch mode the record is built from the detection data and model
                    // number alone, with no switch port information.
                    oInfoRec = new MergeRecorderInfo(getInfoData, ikind);
                    if (oInfoRec == null)
                    {
                        return false;
                    }
                }

                // Here null means switch mode with no matching MAC, which includes an empty table.
                // The flag is set just as in the other overload.
                if (oInfoRec == null)
                {
                    // カメラポートと通信不可「TRUE」
                    m_isConnectRecCameraPort = true;

                    return false;
                }

                m_isConnectRecCameraPort = false;
                oInfoRec.DevType = nDevice;
                oInfoRec.ModelNo = ikind;
                // A non-empty IP string overrides the port IP that the constructor set, while null
                // or empty keeps it. This happens before the IP check below, so that check
                // compares the overridden camera or PC address.
                if (!string.IsNullOrEmpty(camPortIP))
                {
                    ((InfoIpAddr)oInfoRec.RecPortCamera).IpAddr = ConvertIp.ToInt(camPortIP);
                }

                if (!string.IsNullOrEmpty(pcPortIP))
                {
                    ((InfoIpAddr)oInfoRec.RecPortPC).IpAddr = ConvertIp.ToInt(pcPortIP);
                }

                // From here the locking, key choice, pruning and carry-over follow the same rules
                // as the other overload.
                lock (m_sListMergeRecorder)
                {
                    // 検出済みレコーダ情報リストにレコーダβ情報を追加する。
                    string strkey = null;
                    switch (oInfoRec.ModelNo)
                    {
                        case (int)SystemAdmin.ModelRecorder.Recorder_DO_NOT_USE:
                            strkey = ConvertMAC.ToString(((InfoIpAddr)oInfoRec.RecPortCamera).MacAddr, ":");
                            break;
                        default:
                            strkey = ConvertMAC.ToString(((InfoIpAddr)oInfoRec.RecPortPC).MacAddr, ":");
                            break;
                    }

                    // Entries other than the current key are pruned only when m_isDetectRecorder
                    // is false; each pruned entry is removed from the tree view through
                    // BeginInvoke.
                    if (!m_isDetectRecorder)
                    {
                        // 検出済みレコーダー情報リストから不要な情報を退避する。
                        ArrayList alKey = new ArrayList();
                        foreach (KeyValuePair<string, MergeRecorderInfo> kvp in m_sListMergeRecorder)
                        {
                            if (!strkey.Equals(kvp.Key))
                            {
                                alKey.Add(kvp.Key);
                            }
                        }

                        //検出済みレコーダー情報リストから不要な情報を削除する。
                        foreach (string key in alKey)
                        {
                            MergeRecorderInfo infoRecorderRemove = m_sListMergeRecorder[key];
                            delegateRemoveRecorderItem d = new delegateRemoveRecorderItem(prvtRemoveItemFromTreeView);
                            this.BeginInvoke(d, new object[] { infoRecorderRemove });
                            m_sListMergeRecorder.Remove(key);
                        }
                    }

                    //以前検出リストあげたレコーダの場合の検出情報を引き継ぎ処理
                    if (m_sListMergeRecorder.ContainsKey(strkey))
                    {
                        // Previous progress flags are inherited so that re-detection keeps setup
                        // progress. IsRemoved is cleared when m_isReloadedNotMNO is set and
                        // inherited otherwise.
                        oInfoRec.IsNewFace = m_sListMergeRecorder[strkey].IsNewFace;
                        oInfoRec.IsFinishedInitProcess = m_sListMergeRecorder[strkey].IsFinishedInitProcess;
                        oInfoRec.ProcState = m_sListMergeRecorder[strkey].ProcState;
                        oInfoRec.IsRequireIPChange = m_sListMergeRecorder[strkey].IsRequireIPChange;
                        oInfoRec.IsInitialized = m_sListMergeRecorder[strkey].IsInitialized;
                        if (m_isReloadedNotMNO)
                        {
                            oInfoRec.IsRemoved = false;
                        }
                        else
                        {
                            oInfoRec.IsRemoved = m_sListMergeRecorder[strkey].IsRemoved;
                        }

                        // IPアドレスチェック
                        if (oInfoRec.ProcState == (int)eDeviceState.UnDefine)
                        {
                            // An inherited UnDefine state whose key-port IP differs from
                            // REC_IP_ADDRESS_1 becomes InitAfterIpChange, with IsRequireIPChange
                            // set.
                            bool bWorkIpAdrChnge = false;
                            int workIP = ConvertIp.ToInt(DeviceManager.REC_IP_ADDRESS_1);

                            switch (oInfoRec.ModelNo)
                            {
                                case (int)SystemAdmin.ModelRecorder.Recorder_DO_NOT_USE:
                                    if (((InfoIpAddr)oInfoRec.RecPortCamera).IpAddr != workIP)
                                    {
                                        bWorkIpAdrChnge = true;
                                    }
                                    break;
                                default:
                                    if (((InfoIpAddr)oInfoRec.RecPortPC).IpAddr != workIP)
                                    {
                                        bWorkIpAdrChnge = true;
                                    }
                                    break;
                            }
                            // IPアドレスがREC_IP_ADDRESS_1でない場合
                            if (bWorkIpAdrChnge)
                            {
                                // IPアドレスの変更が必要
                                oInfoRec.IsRequireIPChange = true;
                                // 結果を「初期化後、IP変更が必要」に差し替える。
                                oInfoRec.ProcState = (int)eDeviceState.InitAfterIpChange;
                            }
                        }

                        // Removing the old entry here also means a record dropped by the IsRemoved
                        // check below no longer has any entry at all.
                        m_sListMergeRecorder.Remove(strkey);
                    }

                    // Unlike the other overload, a recorder whose carried IsRemoved is true is not
                    // re-added and the shared list is not rebuilt, yet the call still reports
                    // success. Example: with m_isReloadedNotMNO false and the old entry marked
                    // removed, the recorder disappears from the dictionary and true is returned.
                    if (oInfoRec.IsRemoved)
                    {
                        return true;
                    }

                    //検出済みレコーダ情報リストに追加
                    m_sListMergeRecorder.Add(strkey, oInfoRec);

                    // The shared list is rebuilt from the dictionary under its own lock, nested
                    // inside the dictionary lock in the same order as the other overload.
                    lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                    {
                        // 発見したレコーダー情報を登録する。
                        List<MergeRecorderInfo> ListWork = EasySetupMain.deviceManager.GetListOfMergeRecorderInfo(m_sListMergeRecorder);
                        EasySetupMain.deviceManager.ListMergeRecorderInfo.Clear();
                        EasySetupMain.deviceManager.ListMergeRecorderInfo.AddRange(ListWork);
                    }
                }

                // This logging block is wrapped in <getinfo> markers in both the trace and the
                // application log, which tells it apart from the DetectDevices output of the other
                // overload.
                Trace.WriteLine("【DEBUG】<getinfo>");
                Trace.WriteLine("【DEBUG】検出レコーダ：件数                       => [" + EasySetupMain.deviceManager.ListMergeRecorderInfo.Count + "]");

                SharedInstance.AppLog.Write("<getinfo>");
                SharedInstance.AppLog.Write("検出レコーダ：件数                       => [" + EasySetupMain.deviceManager.ListMergeRecorderInfo.Count + "]");

                lock (EasySetupMain.deviceManager.ListMergeRecorderInfo)
                {
                    foreach (MergeRecorderInfo infoRecorder in EasySetupMain.deviceManager.ListMergeRecorderInfo)
                    {
                        Trace.WriteLine("【DEBUG】検出レコーダ：モデル名                   => [" + infoRecorder.RecPortPC.ModelName + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：ポート番号                 => [" + infoRecorder.PortNo + "]");
                        Trace.WriteLine("【DEBUG】-----------------------------------------");
                        Trace.WriteLine("【DEBUG】検出レコーダ：MACアドレス（カメラポート）=> [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).MacAddr, ":") + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：IPアドレス （カメラポート）=> [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).IpAddr) + "]");
                        Trace.WriteLine("【DEBUG】-----------------------------------------");
                        Trace.WriteLine("【DEBUG】検出レコーダ：MACアドレス（PCポート）    => [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortPC).MacAddr, ":") + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：IPアドレス （PCポート）    => [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortPC).IpAddr) + "]");
                        Trace.WriteLine("【DEBUG】検出レコーダ：DeviceState => [" + infoRecorder.ProcState + "]");

                        SharedInstance.AppLog.Write("検出レコーダ：モデル名                   => [" + infoRecorder.RecPortPC.ModelName + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：ポート番号                 => [" + infoRecorder.PortNo + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：MACアドレス（カメラポート）=> [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).MacAddr, ":") + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：IPアドレス （カメラポート）=> [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortCamera).IpAddr) + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：MACアドレス（PCポート）    => [" + ConvertMAC.ToString(((InfoIpAddr)infoRecorder.RecPortPC).MacAddr, ":") + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：IPアドレス （PCポート）    => [" + ConvertIp.ToString(((InfoIpAddr)infoRecorder.RecPortPC).IpAddr) + "]");
                        SharedInstance.AppLog.Write("検出レコーダ：DeviceState => [" + infoRecorder.ProcState + "]");
                    }
                    SharedInstance.AppLog.Write("</getinfo>");
                    Trace.WriteLine("【DEBUG】</getinfo>");
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and rethrown with INT_ERRORCODE_CONNECT_CAMERA_MORE_65,
                // the same code as the other overload.
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());

                // 処理途中のあらゆるエラー
                throw new AdminConsoleException(INT_ERRORCODE_CONNECT_CAMERA_MORE_65); ;
            }

            if (oInfoRec == null)
            {
                return false;
            }

            // True covers both a recorder that was stored and one that was dropped because it was
            // marked removed.
            return true;
        }

        #endregion
    }
}
