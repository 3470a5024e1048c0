/*
 * Keeps camera and recorder port numbers, recorder channel registrations and per-device processing
 * states in step for the devices held in DeviceManager's shared merge lists, and checks those
 * devices against a MAC address table downloaded from an MNO switch. SetPortNo numbers cameras in
 * list order, and SetListReplaceCameraPort can close gaps when ports run past a limit set by the
 * recorder model. Port numbers are then written to recorders as zero-based channels, or read back
 * from the MAC table by colon-formatted MAC string. IP-change target lists are chosen by
 * ProcState, and the ProofOf methods later mark finished devices and reset their state to 0. Most
 * methods lock the shared collection they walk, and each catch logs the error and rethrows it as
 * an AdminConsoleException with its own code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    /// <summary>
    /// Manager各種
    /// </summary>
    public partial class DeviceManager
    {
        /// <summary>
        /// カメラリストの中から１番ポート番号が小さな１件分のカメラ情報を取得します。
        /// <value>
        /// 取得できたカメラ情報。取得できない場合は、null。
        /// </value>
        /// </summary>
        public MergeCameraInfo GetMinPortNoCameraInfo()
        {
            // Works on a copy, so sorting with SortCameraList leaves the order of the shared list
            // unchanged; SetPortNo and IsSequentiallyConnectFrom1stPort read that order. The copy
            // holds the same camera objects, not clones.
            List<MergeCameraInfo> tempList = new List<MergeCameraInfo>();
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    if (m_listMergeCameraInfo != null)
                    {
                        tempList.AddRange(m_listMergeCameraInfo);
                        SortCameraList camSort = new SortCameraList();
                        tempList.Sort(camSort);
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                // Any failure is logged in full and replaced by AdminConsoleException code 46.
                // Only the exception's text survives, in the log.
                throw new AdminConsoleException(46);
            }
            // Returns the first element after the sort, or null when the list held no cameras.
            return tempList.Count > 0 ? tempList[0] : null;
        }

        /// <summary>
        /// カメラリストの中ポート番号を登録します。
        /// </summary>
        public void SetPortNo()
        {
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    // Ports are handed out as 1, 2, 3 and so on in the order the cameras sit in
                    // the shared list. Three cameras therefore end on ports 1, 2 and 3, whatever
                    // numbers they held before.
                    int port = 1;
                    foreach (MergeCameraInfo camInfo in m_listMergeCameraInfo)
                    {
                        SharedInstance.AppLog.Write("DeviceManager.SetPortNo() Model=" + camInfo.ModelName + ", Port=" + port);
                        // The title check is made against the old PortNo before it is overwritten.
                        // A title that still equals the default for the old port is regenerated
                        // for the new port; any other title is kept.
                        if (IsDefaultCameraTitle(camInfo, camInfo.PortNo))
                        {
                            SetDefaultCameraTitle(camInfo, port);
                        }
                        camInfo.PortNo = port;
                        port++;
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(46);
            }
        }

        /// <summary>
        /// レコーダーリストに最新のポート番号情報をセット
        /// </summary>
        public void SetLatestPortNoToRecorderList()
        {
            // MAC情報の取得
            String strMacAddr = null;
            try
            {
                // Holds the recorder list lock for the whole pass and takes the MAC table lock
                // inside it once per recorder.
                lock (m_listMergeRecorderInfo)
                {
                    foreach (MergeRecorderInfo recInfo in m_listMergeRecorderInfo)
                    {
                        int modelNo = recInfo.ModelNo;
                        // Recorders with ModelNo 2 are looked up by the MAC of their camera-side
                        // port, and all others by their PC-side port. The MAC is formatted with
                        // colons before it is compared as a string with the table entries.
                        if (modelNo == 2)
                        {
                            strMacAddr = ConvertMAC.ToString(recInfo.RecPortCamera.MacAddr, ":");
                        }
                        else
                        {
                            strMacAddr = ConvertMAC.ToString(recInfo.RecPortPC.MacAddr, ":");
                        }

                        // MAC アドレス テーブルより検索
                        lock (m_listMacTable)
                        {
                            // The first table entry whose MAC string equals the recorder's sets
                            // its PortNo. With no match, the recorder keeps its previous PortNo.
                            foreach (MacAddressInformation macInfo in m_listMacTable)
                            {
                                if (macInfo.MacAddress.Equals(strMacAddr))
                                {
                                    // The table holds the port as text. A value that Int32.Parse
                                    // rejects aborts the remaining recorders and surfaces as code
                                    // 80.
                                    recInfo.PortNo = Int32.Parse(macInfo.PortNo);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(80);
            }
        }

        /// <summary>
        /// レコーダー管理テーブルにチャンネルをセットする
        /// </summary>
        public void SetChnlToRecorderManagementTable()
        {
            SADeviceProperty prpCamera = null;
            SADeviceProperty prpRecorder = null;
            // Start time for the elapsed-seconds log line in the finally block, which is written
            // on success and on failure alike.
            DateTime start = DateTime.Now;
            try
            {
                String strMacAddr;
                lock (m_listMergeCameraInfo)
                {
                    foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                    {
                        strMacAddr = ConvertMAC.ToString(mergeCamInfo.MacAddr, ":");

                        // A camera whose colon-formatted MAC is not a key in the camera manager
                        // table gets no channel on any recorder.
                        if (m_TableCameraManager.ContainsKey(strMacAddr))
                        {
                            prpCamera = m_TableCameraManager[strMacAddr].DevProperty;

                            lock (m_TableRecorderManager)
                            {
                                // Each matched camera is registered on every recorder in the
                                // table, not just one. With two recorders and three matched
                                // cameras, RegistDevice runs six times.
                                foreach (KeyValuePair<MergeRecorderInfo, DeviceCtrlAndProperty> kvp in m_TableRecorderManager)
                                {
                                    prpRecorder = kvp.Value.DevProperty;

                                    // The stored properties are cast to PropRecorder and
                                    // PropCamera. A property of another type throws
                                    // InvalidCastException, which ends up as code 9.
                                    PropRecorder prpWriter = (PropRecorder)prpRecorder;
                                    // The channel index is PortNo - 1, so port 1 becomes channel 0
                                    // and port 16 becomes channel 15. The compression kind is
                                    // always passed as IMGC_UNKNOWN.
                                    prpWriter.RegistDevice(
                                        mergeCamInfo.PortNo - 1,            // オフセットなので-1
                                        (SystemAdmin.ModelCamera)prpCamera.ModelNo,
                                        SystemAdmin.eSaImageCompressionKinds.IMGC_UNKNOWN,
                                        (PropCamera)prpCamera);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(9);
            }
            finally
            {
                SharedInstance.AppLog.Write(string.Format("[APP][SetChnlToRecorderManagementTable][レコーダーChnl登録] 情報１：所要時間 => {0}秒", (DateTime.Now - start).TotalSeconds));
            }
        }

        /// <summary>
        /// 更新前にカメラ情報をセットする
        /// </summary>
        public void SetCameraInfoBeforeUpdate()
        {
            SADeviceProperty prpCamera = null;
            String keyMac = null;
            String strMsg = null;
            try
            {
                // Takes the camera manager table lock first and then, for each entry, the merge
                // camera list lock inside it.
                lock (m_TableCameraManager)
                {
                    foreach (KeyValuePair<String, DeviceCtrlAndProperty> kvp in m_TableCameraManager)
                    {
                        keyMac = kvp.Key;
                        prpCamera = kvp.Value.DevProperty;

                        lock (m_listMergeCameraInfo)
                        {
                            foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                            {
                                // Pairs each managed camera with the merge entry that has the same
                                // colon-formatted MAC. Only the first match is used, and a managed
                                // camera with no match is left unchanged.
                                if (ConvertMAC.ToString(mergeCamInfo.MacAddr, ":").Equals(keyMac))
                                {
                                    // Each value written with SetValue is also flagged in
                                    // UploadTargetFlag at the same index. Index 1 receives the
                                    // camera title.
                                    prpCamera.UploadTargetFlag[1] = true;
                                    prpCamera.SetValue(1, mergeCamInfo.CameraTitle);

                                    strMsg = string.Format("[APP][SetCameraInfoBeforeUpdate][カメラタイトルセット] 情報１：設定値管理情報にセットされたタイトル => [{0}]", mergeCamInfo.CameraTitle);
                                    Trace.WriteLine(strMsg);
                                    SharedInstance.AppLog.Write(strMsg);

                                    prpCamera.UploadTargetFlag[17] = true;
                                    // Index 17 receives 1 when IsDateTimeOn is true and 2 when it
                                    // is false.
                                    prpCamera.SetValue(17, mergeCamInfo.IsDateTimeOn ? 1 : 2);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(10);
            }
        }

        /// <summary>
        /// 対象外カメラリストを削除(未初期化含む)
        /// </summary>
        public List<MergeCameraInfo> GetListOfRemovesUnknownNumbers()
        {
            // The shared camera list itself is not changed; supported cameras are copied into this
            // new list.
            List<MergeCameraInfo> tempList = new List<MergeCameraInfo>();
            String strMsg = null;
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                    {
                        // DevType and ModelNo are checked with DeviceCtrl.IsSupportedModel. A
                        // camera it rejects is logged with its port, IP, model, version and state,
                        // and left out.
                        if (!DeviceCtrl.IsSupportedModel((SystemAdmin.eSaDeviceKinds)mergeCamInfo.DevType, mergeCamInfo.ModelNo))
                        {
                            strMsg = string.Format("[APP][カメラIP変更] 対象外(未対応品番)：Port={0,2:D2}, IP={1}, " +
                                                                                "Model={2}, Ver={3}, State={4}",
                                mergeCamInfo.PortNo.ToString(),
                                ConvertIp.ToString(mergeCamInfo.IpAddr),
                                mergeCamInfo.ModelName,
                                mergeCamInfo.Version,
                                mergeCamInfo.ProcState);
                            SharedInstance.AppLog.Write(strMsg);
                            continue;
                        }
                        tempList.Add(mergeCamInfo);

                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(1);
            }
            // Empty when the shared list is empty or no camera in it is supported.
            return tempList;
        }

        /// <summary>
        /// 対象カメラリストを削除
        /// </summary>
        /// <param name="listCameraInfo">製品一覧</param>
        /// <param name="listTargetCameraInfo">対象カメラリスト</param>
        /// <param name="listNotTargetCameraInfo">対象外カメラリスト</param>
        public void GetListOfRemovesInitializedCameras(List<MergeCameraInfo> listCameraInfo, ref List<MergeCameraInfo> listTargetCameraInfo, ref List<MergeCameraInfo> listNotTargetCameraInfo)
        {
            // Both ref lists are replaced with new empty lists, so whatever the caller passed in
            // is discarded. Every input camera lands in exactly one of the two lists.
            listTargetCameraInfo = new List<MergeCameraInfo>();
            listNotTargetCameraInfo = new List<MergeCameraInfo>();

            string strMsg = null;

            try
            {
                int mergeCamIpAddr;
                // Locks the caller's list, not the shared one. The camera objects are changed in
                // place, so any other list that holds them sees the new IpAddr and ProcState.
                lock (listCameraInfo)
                {
                    foreach (MergeCameraInfo mergeCamInfo in listCameraInfo)
                    {
                        // The target IP is the integer form of CAM_IPv4_ADDRESS_START plus PortNo
                        // - 1 shifted into the top byte. Port 1 adds 0, and port 3 adds 2 << 24 =
                        // 33554432.
                        mergeCamIpAddr = ConvertIp.ToInt(CAM_IPv4_ADDRESS_START) + ((mergeCamInfo.PortNo - 1) << 24);

                        // A camera in state 0 is a target only when its IP differs from the port's
                        // target IP. States 5, 6, 7, 8 and 10 are never targets, and any other
                        // state always is.
                        switch (mergeCamInfo.ProcState)
                        {
                            case 0:
                                if (mergeCamInfo.IpAddr == mergeCamIpAddr)
                                {
                                    strMsg = string.Format("[APP][カメラIP変更] 対象外：Port={0,2:D2}, IP={1}, " +
                                                                                "Model={2}, Ver={3}, State={4}",
                                        mergeCamInfo.PortNo.ToString(),
                                        ConvertIp.ToString(mergeCamInfo.IpAddr),
                                        mergeCamInfo.ModelName,
                                        mergeCamInfo.Version,
                                        mergeCamInfo.ProcState);
                                    SharedInstance.AppLog.Write(strMsg);
                                    Trace.WriteLine(strMsg);
                                    listNotTargetCameraInfo.Add(mergeCamInfo);
                                }
                                else
                                {
                                    strMsg = string.Format("[APP][カメラIP変更] 対象：Port={0,2:D2}, IP={1}, " +
                                                                                "Model={2}, Ver={3}, State={4}",
                                        mergeCamInfo.PortNo.ToString(),
                                        ConvertIp.ToString(mergeCamInfo.IpAddr),
                                        mergeCamInfo.ModelName,
                                        mergeCamInfo.Version,
                                        mergeCamInfo.ProcState);
                                    SharedInstance.AppLog.Write(strMsg);
                                    Trace.WriteLine(strMsg);
                                    // A state-0 camera chosen here is moved to ProcState 9 and
                                    // given the target IP.
                                    mergeCamInfo.ProcState = 9;
                                    mergeCamInfo.IpAddr = mergeCamIpAddr;
                                    listTargetCameraInfo.Add(mergeCamInfo);
                                }
                                break;

                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 10:
                                // A non-target camera keeps its IP and its state.
                                strMsg = string.Format("[APP][カメラIP変更] 対象外：Port={0,2:D2}, IP={1}, " +
                                                                                "Model={2}, Ver={3}, State={4}",
                                    mergeCamInfo.PortNo.ToString(),
                                     ConvertIp.ToString(mergeCamInfo.IpAddr),
                                    mergeCamInfo.ModelName,
                                    mergeCamInfo.Version,
                                    mergeCamInfo.ProcState);
                                SharedInstance.AppLog.Write(strMsg);
                                Trace.WriteLine(strMsg);
                                listNotTargetCameraInfo.Add(mergeCamInfo);
                                break;

                            default:
                                strMsg = string.Format("[APP][カメラIP変更] 対象：Port={0,2:D2}, IP={1}, " +
                                                                                "Model={2}, Ver={3}, State={4}",
                                    mergeCamInfo.PortNo.ToString(),
                                    ConvertIp.ToString(mergeCamInfo.IpAddr),
                                    mergeCamInfo.ModelName,
                                    mergeCamInfo.Version,
                                    mergeCamInfo.ProcState);
                                SharedInstance.AppLog.Write(strMsg);
                                Trace.WriteLine(strMsg);
                                // Unlike the state-0 branch, ProcState is left as it is here and
                                // only IpAddr is rewritten.
                                mergeCamInfo.IpAddr = mergeCamIpAddr;
                                listTargetCameraInfo.Add(mergeCamInfo);
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(1);
            }
        }

        /// <summary>
        /// 対象カメラリストのポート番号を詰めてセット
        /// </summary>
        public void SetListReplaceCameraPort()
        {
            String strMsg = null;
            try
            {
                // MNOの場合なにもしない case17571
                if (EasySetupMain.deviceManager.CamRegistPoint == 0 && EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    // Skips only when CamRegistPoint is 0 and the MNO switch flag is set together;
                    // either condition alone still runs the compaction.
                    return;
                }

                // MaxCnt is the highest port a camera may hold. With exactly one recorder, its
                // ModelNo selects 32 for models 0 or 1, 16 for model 2 and 64 for model 3. Any
                // other model, no recorder at all, or several recorders give 16.
                int MaxCnt;
                //レコーダーが１台の場合
                if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count == 1)
                {
                    // case 18230の対応
                    switch (EasySetupMain.deviceManager.ListMergeRecorderInfo[0].ModelNo)
                    {
                        case 0:
                        case 1:
                            MaxCnt = 32;
                            break;
                        case 2:
                            MaxCnt = 16;
                            break;
                        case 3:
                            MaxCnt = 64;
                            break;

                        default:
                            MaxCnt = 16;
                            break;
                    }
                }
                else
                {
                    MaxCnt = 16;
                }

                lock (m_listMergeCameraInfo)
                {
                    // When there are more cameras than MaxCnt, for example 20 with MaxCnt 16,
                    // every port is left unchanged.
                    if (m_listMergeCameraInfo.Count <= MaxCnt)
                    {
                        bool IsOverPort = false;
                        // Compaction runs only when at least one camera sits above MaxCnt. When
                        // every port is within range, the list stays as it is even if it has gaps.
                        foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                        {
                            if (mergeCamInfo.PortNo > MaxCnt)
                            {
                                IsOverPort = true;
                                break;
                            }
                        }
                        if (!IsOverPort)
                        {
                            //ポート循環がない場合は何もしない。
                            return;
                        }

                        // 空きポートのあるリストを抽出
                        List<int> BlankList = GetBlankPortList();
                        //空きポートがなければ、何もしない。
                        if (BlankList.Count != 0)
                        {
                            // Each free port moves every camera above it down by one. Subtracting
                            // i makes up for the shifts already made by earlier free ports when
                            // the list is ascending. With free ports 2 and 5 and cameras on 1, 3,
                            // 4, 6 and 7, the first pass gives 1, 2, 3, 5, 6. The second pass uses
                            // 5 - 1 = 4 and gives 1, 2, 3, 4, 5.
                            for (int i = 0; i < BlankList.Count; i++)
                            {
                                //ポートのカウントにあわせるために、配列の数をマイナスしておく
                                int EsBlankPort = BlankList[i] - i;
                                foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                                {
                                    int CurrPort = mergeCamInfo.PortNo;
                                    //注目ポートより後のポートなら、現ポートから１づつ引いていく
                                    if (CurrPort > EsBlankPort)
                                    {
                                        // PortNo is lowered first, but the title check is passed
                                        // the old port in CurrPort. A title that was the default
                                        // for the old port is therefore regenerated for the new
                                        // one.
                                        mergeCamInfo.PortNo = CurrPort - 1;
                                        if (IsDefaultCameraTitle(mergeCamInfo, CurrPort))
                                        {
                                            SetDefaultCameraTitle(mergeCamInfo, mergeCamInfo.PortNo);
                                        }
                                        strMsg = string.Format("[APP][カメラ再配置IP変更] 対象：Port={0,2:D2}, IP={1}, " +
                                                                                    "Model={2}, Ver={3}, State={4}",
                                            mergeCamInfo.PortNo.ToString(),
                                            ConvertIp.ToString(mergeCamInfo.IpAddr),
                                            mergeCamInfo.ModelName,
                                            mergeCamInfo.Version,
                                            mergeCamInfo.ProcState);
                                        // Each moved camera is logged with its new port.
                                        SharedInstance.AppLog.Write(strMsg);
                                        Trace.WriteLine(strMsg);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(1);
            }
        }

        /// <summary>
        /// 対象IP変更レコーダーリストを削除
        /// </summary>
        public List<MergeRecorderInfo> GetListOfTargetUpdtIpRecorderInfo(List<MergeRecorderInfo> tempRecorderList)
        {
            // Returns a new list of recorders whose ProcState is not 0, 5, 6 or 7. The input list
            // is neither locked nor changed, and a null input ends as code 2.
            List<MergeRecorderInfo> tempRecList = new List<MergeRecorderInfo>();
            try
            {
                foreach (MergeRecorderInfo mergeRecInfo in tempRecorderList)
                {
                    switch (mergeRecInfo.ProcState)
                    {
                        case 0:
                        case 5:
                        case 6:
                        case 7:
                            break;

                        default:
                            tempRecList.Add(mergeRecInfo);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(2);
            }
            return tempRecList;
        }

        /// <summary>
        /// 初期化処理終了証明
        /// </summary>
        public void ProofOfInitProcessEnded()
        {
            String strMsg;
            try
            {
                // The camera pass comes first, so the recorder pass below sees
                // IsFinishedInitProcess already set for cameras finished in this call.
                lock (m_listMergeCameraInfo)
                {
                    foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                    {
                        // Models accepted by CamCtrl.IsModelCameraBB count as finished at
                        // ProcState 7 or 0, and all other models at 10 or 0. A finished camera
                        // gets its new-face and IP-change flags cleared and its state reset to 0;
                        // other states are left untouched.
                        if (!CamCtrl.IsModelCameraBB((SystemAdmin.ModelCamera)mergeCamInfo.ModelNo))
                        {
                            if ((mergeCamInfo.ProcState == 10) ||
                                (mergeCamInfo.ProcState == 0))
                            {
                                mergeCamInfo.IsFinishedInitProcess = true;
                                mergeCamInfo.IsNewFace = false;
                                mergeCamInfo.IsRequireIPChange = false;
                                mergeCamInfo.ProcState = 0;
                            }
                        }
                        else
                        {
                            if ((mergeCamInfo.ProcState == 7) ||
                                (mergeCamInfo.ProcState == 0))
                            {
                                mergeCamInfo.IsFinishedInitProcess = true;
                                mergeCamInfo.IsNewFace = false;
                                mergeCamInfo.IsRequireIPChange = false;
                                mergeCamInfo.ProcState = 0;
                            }
                        }
                    }
                }

                lock (m_listMergeRecorderInfo)
                {
                    foreach (MergeRecorderInfo mergeRecInfo in m_listMergeRecorderInfo)
                    {
                        // Recorders count as finished at ProcState 7 or 0 and are reset the same
                        // way as cameras.
                        if ((mergeRecInfo.ProcState == 7) ||
                            (mergeRecInfo.ProcState == 0))
                        {
                            mergeRecInfo.IsFinishedInitProcess = true;
                            mergeRecInfo.IsNewFace = false;
                            mergeRecInfo.IsRequireIPChange = false;
                            mergeRecInfo.ProcState = 0;
                            
                            // With a known version, every finished camera is checked against this
                            // recorder's model and version. A camera it does not support is set to
                            // ProcState 12. With several recorders, a rejection by any one of them
                            // is enough, since nothing here sets the state back.
                            if (!String.IsNullOrEmpty(mergeRecInfo.Version))
                            {
                                foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                                {
                                    if (!mergeCamInfo.IsFinishedInitProcess)
                                    {
                                        continue;
                                    }
                                    if (!CheckSupportedCameraModelOfRecorder(
                                        mergeRecInfo.ModelNo,
                                        mergeRecInfo.Version,
                                        mergeCamInfo.ModelNo))
                                    {
                                        mergeCamInfo.ProcState = 12;
                                    }
                                }
                            }
                            else
                            {
                                // A null or empty version skips the camera check for this recorder
                                // and logs that instead.
                                strMsg = string.Format("[APP][ProofOfInitProcessEnded] バージョン不明の為カメラ品番チェックなし");
                                SharedInstance.AppLog.Write(strMsg);
                                Trace.WriteLine(strMsg);
                            }
                        }
                    }
                }

            }
            catch (AdminConsoleException e)
            {
                // Only AdminConsoleException is caught here, so any other exception leaves the
                // method as thrown. A caught one is replaced by code 84.
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(84);
            }
        }

        /// <summary>
        /// 初期化処理終了証明(スイッチ用)
        /// </summary>
        public void ProofOfInitProcessSwitchEnded()
        {
            try
            {
                lock (m_listSwitchInfo)
                {
                    // Switch entries are kept as MergeCameraInfo. Those at ProcState 7 or 0 are
                    // marked finished and reset to 0, while IsNewFace and IsRequireIPChange stay
                    // as they were.
                    foreach (MergeCameraInfo mergeCamInfo in m_listSwitchInfo)
                    {
                        if ((mergeCamInfo.ProcState == 7) ||
                            (mergeCamInfo.ProcState == 0))
                        {
                            mergeCamInfo.IsFinishedInitProcess = true;
                            mergeCamInfo.ProcState = 0;
                        }
                    }
                }
            }
            catch (AdminConsoleException e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(84);
            }
        }

        /// <summary>
        /// MNO-SW上で繋がってるか調べる(カメラ)
        /// </summary>
        /// <param name="mergeCameraInfo">カメラ情報</param>
        public Boolean IsSameMacInfo(MergeCameraInfo mergeCameraInfo)
        {
            try
            {
                // Without the MNO switch flag, every camera counts as connected and the MAC table
                // is not read.
                if (!EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    return true;
                }

                lock (m_listMacTable)
                {
                    foreach (MacAddressInformation macInfo in m_listMacTable)
                    {
                        // A match needs a single table entry that carries both the camera's
                        // colon-formatted MAC and its PortNo as formatted by ConvertIp.ToString.
                        // The right MAC on a different port does not count.
                        if ((macInfo.MacAddress.Equals(ConvertMAC.ToString(mergeCameraInfo.MacAddr, ":"))) && (macInfo.PortNo.Equals(ConvertIp.ToString(mergeCameraInfo.PortNo))))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (AdminConsoleException e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(77);
            }

            // Also reached when the MAC table is empty.
            return false;
        }

        /// <summary>
        /// MNO-SW上で繋がってるか調べる(レコーダー)
        /// </summary>
        /// <param name="mergeRecorderInfo">レコーダー情報</param>
        public Boolean IsSameMacInfo(MergeRecorderInfo mergeRecorderInfo)
        {
            try
            {
                if (!EasySetupMain.mainWindow.m_IsMnoSwitch)
                {
                    return true;
                }

                lock (m_listMacTable)
                {
                    foreach (MacAddressInformation macInfo in m_listMacTable)
                    {
                        // Either the camera-side or the PC-side port MAC may match, but that same
                        // entry must also carry the recorder's PortNo.
                        if ((macInfo.MacAddress.Equals(ConvertMAC.ToString(mergeRecorderInfo.RecPortCamera.MacAddr, ":"))) || (macInfo.MacAddress.Equals(ConvertMAC.ToString(mergeRecorderInfo.RecPortPC.MacAddr, ":"))))
                        {
                            if ((macInfo.PortNo.Equals(ConvertIp.ToString(mergeRecorderInfo.PortNo))))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (AdminConsoleException e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(77);
            }

            return false;
        }

        /// <summary>
        /// MACアドレスレスポンスを返す
        /// </summary>
        /// <param name="mnoCtrl">MNO SW制御</param>
        /// <param name="macList">MAC アドレス テーブル格納用</param>
        public Boolean GetMacAddressTable(MNOControl mnoCtrl, ref List<MacAddressInformation> macList)
        {
            try
            {
                // A null controller returns false without contacting the switch.
                if (mnoCtrl == null)
                {
                    return false;
                }

                // macList is passed by ref, so the download can fill or replace the caller's list.
                // A success code that comes with a null or empty list is still reported as false.
                int result = mnoCtrl.DownloadShowMacAddressList(ref macList);
                if (!MNOControl.IsSuccess(result))
                {
                    return false;
                }
                if (macList == null || macList.Count == 0)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(69);
            }

            // True only when the download succeeded and returned at least one entry.
            return true;
        }

        /// <summary>
        /// サムネイルの取得エラーが発生しているか
        /// </summary>
        public Boolean IsExistErrorItemOfTumbnail()
        {
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    foreach (MergeCameraInfo mergeCamInfo in m_listMergeCameraInfo)
                    {
                        // Returns true at the first camera whose ThumbnailResult
                        // DeviceCtrl.IsSuccess rejects. An empty list gives false.
                        if (!DeviceCtrl.IsSuccess(mergeCamInfo.ThumbnailResult))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(41);
            }
            return false;
        }

        /// <summary>
        /// カメラリストの中に1ポート目のデバイスがつながっているか判断します。
        /// </summary>
        /// <value>
        /// ・ true : 繋がっている
        /// ・ false : 繋がっていない
        /// </value>
        public Boolean IsConnect1stPort()
        {
            int portNo = 1;
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    foreach (MergeCameraInfo camInfo in m_listMergeCameraInfo)
                    {
                        // Looks for a camera on port 1 anywhere in the list, in any position. An
                        // empty list gives false.
                        if (camInfo.PortNo == portNo)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(86);
            }
            // ポート1にデバイスがつながっていない
            return false;
        }

        /// <summary>
        /// カメラリストがポート１から順番につながっているかどうか判断します
        /// </summary>
        /// <value>
        /// ・ true : ポート１から順番につながっている
        /// ・ false : ポート１から順番につながっていない
        /// </value>
        public Boolean IsSequentiallyConnectFrom1stPort()
        {
            int portNo = 1;
            try
            {
                lock (m_listMergeCameraInfo)
                {
                    // Compares by list position, so the list must hold ports 1, 2, 3 and so on in
                    // that order. [1, 2, 4] fails at the third entry, and [2, 1] fails at once
                    // even though no port is missing. An empty list gives true.
                    foreach (MergeCameraInfo camInfo in m_listMergeCameraInfo)
                    {
                        if (camInfo.PortNo != portNo)
                        {
                            return false;
                        }
                        portNo++;
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException(86);
            }

            // カメラ情報が１ポートから順にパブリックリストに入っている
            return true;
        }
    }
}
