/*
 * Reads and updates the shared camera and recorder lists held by DeviceManager, and queries
 * devices for firmware versions and the IP easy-setup time. Most list methods lock the list object
 * itself, copy its entries into a local list, and then work on that copy. Because the entries are
 * shared objects, flag and state changes still reach the master list. The firmware checks query a
 * device with the default admin credentials, store the reported version in its info object, and
 * compare it against DeviceCtrl's support table. SetEasyIpSetUnLimited relies on that stored
 * Version through its CGI support helper and fetches the version only when none is stored yet.
 * Failures are written to AppLog and Trace and then rethrown as an AdminConsoleException, with a
 * different kind for each group of operations.
 */
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace EasySetup
{
    /// <summary>
    /// IP簡単機能を使用して、ネットワーク上のカメラ、レコーダを検索、設定する機能を提供します。
    /// </summary>
    public partial class DeviceManager
    {
        //
        // 状態
        //

        /// <summary>
        /// 各デバイスの再起動完了待ち状態を確認します。
        /// </summary>
        /// <returns>true=すべてのデバイスが再起動完了済み</returns>
        public bool IsDeviceStatesOK()
        {
            // カメラ情報を取得し確認
            lock (m_listMergeCameraInfo)
            {
                // A single camera or recorder that has not finished restarting makes the result
                // false. Empty lists give true.
                foreach (MergeCameraInfo info in m_listMergeCameraInfo)
                {
                    // ProcState is stored as an int, so the enum is cast for the comparison. Any
                    // other state, including ERROR, counts as still waiting, so one failed camera
                    // keeps this method returning false.
                    if (info.ProcState != (int)EasySetupMain.ProcState.RESTART_COMPLETE)
                    {
                        // 再起動完了待ちのデバイスがある
                        return false;
                    }
                }
            }

            // レコーダ情報を取得し確認
            lock (m_listMergeRecorderInfo)
            {
                // The camera lock is released before the recorder lock is taken, so no thread ever
                // holds both locks here. The two lists are therefore checked at slightly different
                // moments.
                foreach (MergeRecorderInfo info in m_listMergeRecorderInfo)
                {
                    // The recorder test is the same as the camera test: only RESTART_COMPLETE lets
                    // the scan continue.
                    if (info.ProcState != (int)EasySetupMain.ProcState.RESTART_COMPLETE)
                    {
                        // 再起動完了待ちのデバイスがある
                        return false;
                    }
                }
            }

            // Reached only when both lists are empty or when every entry in both reports
            // RESTART_COMPLETE.
            return true;
        }


        //
        // カメラ情報情報
        //

        /// <summary>
        /// 現在リストに保持している削除対象のカメラデバイスリストを取得します。
        /// </summary>
        public List<MergeCameraInfo> GetRemoveTargetOfCameraInfo2()
        {
            // list collects the result and tmpList is the snapshot. Both are new for each call, so
            // the caller owns the returned list but shares its element objects with the master
            // list.
            List<MergeCameraInfo> list = new List<MergeCameraInfo>();
            List<MergeCameraInfo> tmpList = new List<MergeCameraInfo>();

            try
            {
                // リストをコピー
                lock (m_listMergeCameraInfo)
                {
                    // The lock is held only for the copy, so filtering does not block other users
                    // of the list.
                    tmpList.AddRange(m_listMergeCameraInfo);
                }

                // Filtering sees only the snapshot. Entries added or removed after the copy are
                // not reflected in the result.
                foreach (MergeCameraInfo info in tmpList)
                {
                    if (info.IsRemoveTarget)
                    {
                        list.Add(info);
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Whatever the cause, the caller sees only EasySetupListCopyError. The original
                // exception text survives only in AppLog and Trace.
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListCopyError);
            }
            // Returns an empty list, not null, when nothing is flagged or the camera list is
            // empty.
            return list;
        }

        /// <summary>
        /// リスト内のカメラ情報の削除対象フラグを立てます。
        /// </summary>
        public void SetRemoveTargetFlagOfCameraInfo()
        {
            List<MergeCameraInfo> tmpList = new List<MergeCameraInfo>();

            try
            {
                lock (m_listMergeCameraInfo)
                {
                    tmpList.AddRange(m_listMergeCameraInfo);
                }

                // Each flag is set on the shared element objects, so the master list sees the
                // change.
                foreach (MergeCameraInfo info in m_listMergeCameraInfo)
                {
                    info.IsRemoveTarget = true;
                }
            }
            catch (Exception exception)
            {
                // Failures are logged and wrapped the same way as in the getter above, as
                // EasySetupListCopyError.
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListCopyError);
            }
        }


        //
        // レコーダ情報
        //

        /// <summary>
        /// 現在リストに保持している削除対象のレコーダデバイスリストを取得します。
        /// </summary>
        public List<MergeRecorderInfo> GetRemoveTargetOfRecorderInfo()
        {
            // Works like GetRemoveTargetOfCameraInfo2, but uses the recorder list and its own
            // lock.
            List<MergeRecorderInfo> list = new List<MergeRecorderInfo>();
            List<MergeRecorderInfo> tmpList = new List<MergeRecorderInfo>();

            try
            {
                // リストをコピー
                lock (m_listMergeRecorderInfo)
                {
                    tmpList.AddRange(m_listMergeRecorderInfo);
                }


                // Filters the snapshot, so recorders added after the copy are not returned even if
                // they are flagged.
                foreach (MergeRecorderInfo info in tmpList)
                {
                    if (info.IsRemoveTarget)
                    {
                        list.Add(info);
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListCopyError);
            }
            // Returns an empty list, not null, when no recorder is flagged.
            return list;
        }

        /// <summary>
        /// リスト内のレコーダ情報の削除対象フラグを立てます。
        /// </summary>
        public void SetRemoveTargetFlagOfRecorderInfo()
        {
            List<MergeRecorderInfo> tmpList = new List<MergeRecorderInfo>();

            try
            {
                lock (m_listMergeRecorderInfo)
                {
                    tmpList.AddRange(m_listMergeRecorderInfo);
                }

                // Every recorder in the snapshot is flagged. A recorder added after the copy keeps
                // whatever flag it already had.
                foreach (MergeRecorderInfo info in tmpList)
                {
                    info.IsRemoveTarget = true;
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListCopyError);
            }
        }


        //
        // --- 以下、機能実装系メソッド ---
        //

        /// <summary>
        /// サポート対象のファームウェアかを確認し、ファームバージョンを取得します。
        /// </summary>
        /// <param name="mergeCameraInfo">Mergeカメラ情報</param>
        /// <returns>true=サポート対象</returns>
        public bool CheckSupportedFirmVersionOfCamera(MergeCameraInfo mergeCameraInfo)
        {
            // Any exception in this method, including one from the device query, reaches the
            // caller as DeviceArgumentErrorWarning.
            try
            {
                // カメラ制御クラスを作成
                SACamControl camCtrl = new SACamControl();

                // 初期パスワードを設定
                string username = null;
                string password = null;
                // BB models and other cameras use different default admin credentials.
                if (CamCtrl.IsModelCameraBB((ModelCamera)mergeCameraInfo.ModelNo))
                {
                    username = SharedInstance.DefaultAdminUserNameCamBB;
                    password = SharedInstance.DefaultAdminPasswordCamBB;
                }
                else
                {
                    username = SharedInstance.DefaultAdminUserNameCamIPRO;
                    password = SharedInstance.DefaultAdminPasswordCamIPRO;
                }

                // IPアドレスが、0.0.0.0時の考慮している
                if (0 == mergeCameraInfo.IpAddr.CompareTo(ConvertIp.ToInt("0.0.0.0")))
                {
                    return false;
                }

                // サポートバージョンのチェック
                // LAN側IPアドレスはインストール時点に確定しているのでDeviceCtrl.GetInfoPlusModelNo()を使用
                int retryMax;
                int retryCount;
                int ret = -1;
                DeviceCtrl.StGetInfo getInfo = null;
                // The retry limit is read through XmlManager on every call. With a limit of 3 the
                // camera is asked at most three times, and because each attempt sleeps, a fully
                // failing check takes at least three seconds.
                EasySetupMain.XmlManager.GetReTryCount(out retryMax);
                // With a retry count of 0 the loop never runs, ret stays -1, and the method
                // returns false.
                for (retryCount = 0; retryCount < retryMax; retryCount++)
                {
                    // RESTリトライ中にフォームが終了された場合はステータスを問い合わせない
                    if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
                    {
                        // Closing or cancelling the form ends the check as unsupported, even
                        // partway through the retries. Nothing is written to mergeCameraInfo in
                        // that case.
                        return false;
                    }

                    // getInfo is cleared before each attempt, so a reply from an earlier attempt
                    // can never be read after a later failure.
                    getInfo = null;
                    // The stored ModelNo is passed along with the address, port and credentials,
                    // and the reply can carry a model name that replaces the stored one below.
                    ret = DeviceCtrl.GetInfoPlusModelNo(
                        eSaDeviceKinds.DevCamera,
                        mergeCameraInfo.IpAddr,
                        mergeCameraInfo.HttpPortNo,
                        username,
                        password,
                        out getInfo,
                        mergeCameraInfo.ModelNo);
                    // The one-second pause follows every attempt, including the successful one.
                    Thread.Sleep(1000);

                    // For example, if the first attempt fails and the second succeeds, one retry
                    // line is logged and the loop ends with ret holding the successful code.
                    if (DeviceCtrl.IsSuccess(ret))
                    {
                        // 成功
                        break;
                    }

                    // 失敗
                    string strLog = string.Format("[APP][カメラIP変更] ファームバージョン取得：リトライ IP:{0} Model:{1} count:{2}",
                        ConvertIp.ToString(mergeCameraInfo.IpAddr),
                        mergeCameraInfo.ModelName,
                        retryCount);
                    // retryCount is zero-based, so the first failed attempt is logged as count:0.
                    SharedInstance.AppLog.Write(strLog);
                    Trace.WriteLine(strLog);
                }

                // After all retries fail, getInfo is not used and the method returns false.
                if (!DeviceCtrl.IsSuccess(ret))
                {
                    // ret still holds the code from the last attempt. When the loop never ran, it
                    // holds its initial -1.
                    return false;
                }

                // The version is stored before the support test, so an unsupported camera still
                // carries its reported firmware afterwards.
                mergeCameraInfo.Version = getInfo.ver;
                // The model name is replaced only when the device reports a non-empty one.
                if (!string.IsNullOrEmpty(getInfo.name))
                {
                    // モデルは、取得できた場合は、取得結果のモデル名を設定
                    mergeCameraInfo.ModelName = getInfo.name;
                }

                // バージョンがサポートバージョン内か？
                if (DeviceCtrl.IsSupportedModel(eSaDeviceKinds.DevCamera, mergeCameraInfo.ModelNo, DeviceCtrl.FindVersion.ONLY, getInfo.ver))
                {
                    // サポートバージョン
                    return true;
                }

                // 非サポートバージョン
                return false;
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Failures here are reported as a warning kind, while SetEasyIpSetUnLimited uses
                // DeviceArgumentError.
                throw new AdminConsoleException(AdminConsoleException.Kind.DeviceArgumentErrorWarning);
            }
        }

        /// <summary>
        /// サポート対象のファームウェアかを確認し、ファームバージョンを取得します。
        /// </summary>
        /// <param name="mergeRecorderInfo">Mergeレコーダ情報</param>
        /// <returns>処理終了コード</returns>
        public int CheckSupportedFirmVersionOfRecorder(MergeRecorderInfo mergeRecorderInfo, ref bool isSurpportedVer)
        {
            try
            {
                // ARPリストをクリアする
                // クリアしないとARPリストにゴミが残っているとエコー確認に成功
                ProtocolARP.DeleteAllHosts();

                // レコーダ制御クラスを作成
                SARecControl recCtrl = new SARecControl();

                // The recorder port is chosen by model, and the address test and the query below
                // both use the chosen port.
                InfoIpAddr infoIpAddr = null;
                // This model is reached through its camera-side port, and all other recorders
                // through the PC-side port.
                switch (mergeRecorderInfo.ModelNo)
                {
                    case (int)ModelRecorder.BR_QIP3ch200GB:
                        infoIpAddr = mergeRecorderInfo.RecPortCamera;
                        break;
                    default:
                        infoIpAddr = mergeRecorderInfo.RecPortPC;
                        break;
                }

                // IPアドレスが、0.0.0.0時の考慮している
                if (0 == infoIpAddr.IpAddr.CompareTo(ConvertIp.ToInt("0.0.0.0")))
                {
                    // -1 means the recorder was not queried. In this case, and when the query
                    // fails, isSurpportedVer keeps the value the caller passed in.
                    return -1;
                }

                // サポートバージョンのチェック
                RecInfo recInfo = null;
                // Unlike the camera check, the recorder is asked only once, with no retry and no
                // pause. The query goes over communication_RF with the default recorder
                // credentials.
                int ret = recCtrl.GetInfo(
                    (int)SADevInfoHead.CommType.communication_RF,
                    infoIpAddr,
                    SharedInstance.DefaultAdminUserNameRec,
                    SharedInstance.DefaultAdminPasswordRec,
                    out recInfo);

                if (!DeviceCtrl.IsSuccess(ret))
                {
                    // A failed query leaves Version unchanged, so any value the caller stored
                    // earlier survives.
                    return -1;
                }

                // レコーダ情報のサポートファームウェアを確認し、フラグにセット
                if (DeviceCtrl.IsSupportedModel(eSaDeviceKinds.DevRecorder, mergeRecorderInfo.ModelNo, DeviceCtrl.FindVersion.ONLY, recInfo.SoftVersion))
                {
                    // Passing the supported-version table is necessary but not enough: QIP models
                    // must also have a major version of 2 or higher.
                    isSurpportedVer = true;

                    // QIPについて：Ver2未満はサポートしない
                    if (mergeRecorderInfo.ModelNo == (int)ModelRecorder.BR_QIP)
                    {
                        // For example, "1.20" splits into "1" and "20", giving check1 = 1, which
                        // clears the flag. "2.05" gives check1 = 2, so the flag stays set.
                        string[] versionListNumberValue = recInfo.SoftVersion.Split('.');

                        // The major number decides support, and a version without a '.' throws.
                        int check1 = int.Parse(versionListNumberValue[0]);
                        int.Parse(versionListNumberValue[1].Substring(0, 1));

                        if (check1 < 2)
                        {
                            isSurpportedVer = false;
                        }
                    }
                }
                else
                {
                    // Models or versions missing from the support table are marked unsupported
                    // without any parsing.
                    isSurpportedVer = false;
                }

                // The version is stored even when it is not supported, and isSurpportedVer carries
                // the verdict separately.
                mergeRecorderInfo.Version = recInfo.SoftVersion;

                // 0 means the device was queried, and the caller must read isSurpportedVer for the
                // result.
                return 0;
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Parsing failures in the QIP branch also end up as DeviceArgumentErrorWarning.
                throw new AdminConsoleException(AdminConsoleException.Kind.DeviceArgumentErrorWarning);
            }
        }

        /// <summary>
        /// IP簡単時間設定を「無制限」に設定する機能の実行。
        /// </summary>
        /// <returns>true=実行成功;false=実行失敗</returns>
        public bool SetEasyIpSetUnLimited()
        {
            // ログ用
            string strLog = null;
            // The snapshot lets the slow device calls below run without holding the camera list
            // lock.
            List<MergeCameraInfo> tmpList = new List<MergeCameraInfo>();

            try
            {
                strLog = string.Format(
                    "[APP][IP簡単時間変更] 開始");
                SharedInstance.AppLog.Write(strLog);
                Trace.WriteLine(strLog);

                // カメラクラスインスタンス
                CamCtrl camCtrl = null;

                // カメラの処理結果。
                int ret;

                // リストをコピー
                lock (m_listMergeCameraInfo)
                {
                    // The loop runs on a snapshot, but each element is shared, so state changes
                    // made below are visible in the master list.
                    tmpList.AddRange(m_listMergeCameraInfo);
                }

                // カメラ情報を取得し、処理を実施する
                foreach (MergeCameraInfo mergeCameraInfo in tmpList)
                {
                    // カメラが以下の条件のいずれかに当たる場合はIP簡単時間変更機能の実行対象外とする
                    // ・bbカメラ(IP簡単時間変更機能非対応カメラ)
                    // ・ステータス異常
                    // ・既に応答時間を「無制限」に変更済み
                    // ・ステータスが「対象」以外

                    if (CamCtrl.IsModelCameraBB((ModelCamera)mergeCameraInfo.ModelNo))
                    {
                        // bbカメラ
                        strLog = string.Format(
                            "[APP][IP簡単時間変更] 対象外(BBカメラ)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                            mergeCameraInfo.PortNo.ToString(),
                            ConvertIp.ToString(mergeCameraInfo.IpAddr),
                            mergeCameraInfo.ModelName,
                            mergeCameraInfo.Version,
                            mergeCameraInfo.ProcState);
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        // BB cameras are skipped without any change to their ProcState.
                        continue;
                    }
                    else if (mergeCameraInfo.ProcState == (int)EasySetupMain.ProcState.ERROR)
                    {
                        // ステータス異常
                        strLog = string.Format(
                            "[APP][IP簡単時間変更] 対象外(ステータス異常)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                            mergeCameraInfo.PortNo.ToString(),
                            ConvertIp.ToString(mergeCameraInfo.IpAddr),
                            mergeCameraInfo.ModelName,
                            mergeCameraInfo.Version,
                            mergeCameraInfo.ProcState);
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        // Cameras in ERROR stay in ERROR and are not retried here.
                        continue;
                    }
                    else if (mergeCameraInfo.IsExecEasyIpSet && mergeCameraInfo.IsRequireIPChange)
                    {
                        // 既に応答時間を「無制限」に変更済み
                        strLog = string.Format(
                            "[APP][IP簡単時間変更] 対象外(既に応答時間を「無制限」に変更済み)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                            mergeCameraInfo.PortNo.ToString(),
                            ConvertIp.ToString(mergeCameraInfo.IpAddr),
                            mergeCameraInfo.ModelName,
                            mergeCameraInfo.Version,
                            mergeCameraInfo.ProcState);
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        // カメラ情報のステータスを「対象外（ステータス以上）」にする
                        mergeCameraInfo.ProcState = (int)EasySetupMain.ProcState.ERROR_OVER;
                        // A camera matched here is also moved to ERROR_OVER, so on later calls it
                        // falls into the status branch below instead.
                        continue;
                    }
                    else if (mergeCameraInfo.ProcState != (int)EasySetupMain.ProcState.INITIALIZE_SUCCESS)
                    {
                        // ステータスが「対象」以外は処理しない
                        strLog = string.Format(
                            "[APP][IP簡単時間変更] 対象外(ステータス適応外)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                            mergeCameraInfo.PortNo.ToString(),
                            ConvertIp.ToString(mergeCameraInfo.IpAddr),
                            mergeCameraInfo.ModelName,
                            mergeCameraInfo.Version,
                            mergeCameraInfo.ProcState);
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        // Every state other than INITIALIZE_SUCCESS lands here. This includes
                        // ERROR_OVER, so a camera that succeeded once, or failed the firmware
                        // gate, is skipped on every later call.
                        continue;
                    }

                    // 以下の条件を満たす場合は処理を行う
                    // ・ステータスが「対象」
                    // ・非BBカメラ
                    // ・応答時間を「無制限」に変更されていない

                    // カメラがcgiのサポートバージョンではない場合はIP簡単機能の実行対象外とする
                    if (!prvtIsSupportedModelAndVersionOfEasyIpSetCGI(mergeCameraInfo))
                    {
                        // This check can query the camera for its version and can set ProcState to
                        // ERROR_OVER. A camera skipped here may therefore come back with changed
                        // state.
                        strLog = string.Format(
                            "[APP][IP簡単時間変更] 対象外(cgiのサポートバージョン外)：Port={0,2:D2}, IpAddress={1}, Model={2}, Ver={3}, State={4}",
                            mergeCameraInfo.PortNo.ToString(),
                            ConvertIp.ToString(mergeCameraInfo.IpAddr),
                            mergeCameraInfo.ModelName,
                            mergeCameraInfo.Version,
                            mergeCameraInfo.ProcState);
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                        continue;
                    }
                    else
                    {
                        // カメラ制御クラスを作成
                        camCtrl = CreateCameraControl(mergeCameraInfo);
                        // If no control object is returned, the camera is skipped and its state is
                        // left untouched.
                        if (camCtrl == null)
                        {
                            // カメラ制御クラスのインスタンス生成に失敗した場合はIP簡単時間変更機能の実行対象外とする
                            strLog = string.Format(
                                "[APP][IP簡単時間変更] 対象外(通信制御クラスのインスタンス生成に失敗)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                mergeCameraInfo.PortNo.ToString(),
                                ConvertIp.ToString(mergeCameraInfo.IpAddr),
                                mergeCameraInfo.ModelName,
                                mergeCameraInfo.Version,
                                mergeCameraInfo.ProcState);
                            SharedInstance.AppLog.Write(strLog);
                            Trace.WriteLine(strLog);
                            continue;
                        }
                    }

                    // IP簡単時間変更処理実行出来るカメラに対してIP簡単時間の変更処理を行う

                    strLog = string.Format(
                    "[APP][IP簡単時間変更] 対象：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                        mergeCameraInfo.PortNo.ToString(),
                        ConvertIp.ToString(mergeCameraInfo.IpAddr),
                        mergeCameraInfo.ModelName,
                        mergeCameraInfo.Version,
                        mergeCameraInfo.ProcState);
                    // Only cameras that passed every gate above reach this point, each still in
                    // INITIALIZE_SUCCESS.
                    SharedInstance.AppLog.Write(strLog);
                    Trace.WriteLine(strLog);

                    // IP簡単時間設定の変更を行う
                    ret = camCtrl.UploadNetworkIPEasyValidTime(DeviceManager.IPEasyValidTimeUnlimited);

                    // A failed upload is only logged. The method still returns true and the
                    // overall status is not affected.
                    if (!DeviceCtrl.IsSuccess(ret))
                    {
                        // 失敗
                        // CGI不正、CGIエラー時もエラーメッセージなしで、全体ステータスにも影響なし(ログは出力)
                        strLog = string.Format(
                            "[APP][IP簡単時間変更] 失敗：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                            mergeCameraInfo.PortNo.ToString(),
                            ConvertIp.ToString(mergeCameraInfo.IpAddr),
                            mergeCameraInfo.ModelName,
                            mergeCameraInfo.Version,
                            mergeCameraInfo.ProcState);
                        // After a failed upload the camera stays in INITIALIZE_SUCCESS with
                        // IsExecEasyIpSet unchanged, so a later call tries it again.
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                    }
                    else
                    {
                        // 成功
                        mergeCameraInfo.ProcState = (int)EasySetupMain.ProcState.ERROR_OVER;
                        // ERROR_OVER and IsExecEasyIpSet together keep this camera out of every
                        // later run of this method.
                        mergeCameraInfo.IsExecEasyIpSet = true;
                        strLog = string.Format(
                            "[APP][IP簡単時間変更] 成功：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                            mergeCameraInfo.PortNo.ToString(),
                            ConvertIp.ToString(mergeCameraInfo.IpAddr),
                            mergeCameraInfo.ModelName,
                            mergeCameraInfo.Version,
                            mergeCameraInfo.ProcState);
                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Cameras handled before the exception keep their new state. Only the cameras
                // after it in the snapshot are left unprocessed.
                throw new AdminConsoleException(AdminConsoleException.Kind.DeviceArgumentError);
            }

            strLog = string.Format(
                    "[APP][IP簡単時間変更] 終了");
            SharedInstance.AppLog.Write(strLog);
            Trace.WriteLine(strLog);

            // Every exception path throws, so a return always reports true.
            return true;
        }

        /// <summary>
        /// 機種・バージョンがIP簡単時間設定CGIに対応しているかチェック
        /// </summary>
        /// <returns>処理結果。</returns>
        private bool prvtIsSupportedModelAndVersionOfEasyIpSetCGI(MergeCameraInfo mergeCameraInfo)
        {
            // Returns true only when the model has no version gate or its firmware meets that
            // model's minimum. It may fetch and store the version, and on some rejections it sets
            // ERROR_OVER.
            try
            {
                // BB cameras are rejected here as well, so this helper turns them away whatever
                // its caller checked.
                if (CamCtrl.IsModelCameraBB((ModelCamera)mergeCameraInfo.ModelNo))
                {
                    // 404で返ってくるのでBBカメラは対象外。
                    return false;
                }
                // The version is fetched from the device only when none is cached yet. A failed
                // fetch counts as no CGI support.
                if (string.IsNullOrEmpty(mergeCameraInfo.Version) && !prvtGetSupportedFirmVersionOfCameraForEasyIpSet(mergeCameraInfo))
                {
                    // バージョン情報を取得できない場合はcgiをサポートしていない。
                    return false;
                }
                // From here on the stored Version is used, whether it was already present or was
                // just fetched by the helper.
                string strVersion = mergeCameraInfo.Version;
                string[] versionListNumberValue = strVersion.Split('.');
                // A version without a '.' throws here, and the catch below turns that into
                // DeviceArgumentError.
                int check1 = int.Parse(versionListNumberValue[0]);
                // Only the first character of the minor part is read. For example, "1.30" gives
                // check2 = 3 and "2.4a" gives check2 = 4.
                int check2 = int.Parse(versionListNumberValue[1].Substring(0, 1));

                // Minimum firmware per model: the four SW models need 1.3, WV_SC100 needs 1.5, and
                // MC_SC385 and WV_SC383 need 2.4.
                switch (mergeCameraInfo.ModelNo)
                {
                    case (int)ModelCamera.WV_SW132:
                    case (int)ModelCamera.MC_SW152:
                    case (int)ModelCamera.MC_SW316:
                    case (int)ModelCamera.MC_SW355:
                        // Firmware is compared only on its major number and the first digit of its
                        // minor part. For example, "1.30" gives check1=1 and check2=3, which
                        // passes this gate, while "1.2x" fails.
                        if ((check1 > 1) || (check1 == 1 && check2 >= 3))
                        {
                            return true;
                        }
                        else
                        {
                            // カメラ情報のステータスを「対象外（ファームが対象外）」にする
                            mergeCameraInfo.ProcState = (int)EasySetupMain.ProcState.ERROR_OVER;
                            // Setting ERROR_OVER makes SetEasyIpSetUnLimited skip this camera on
                            // later calls through its INITIALIZE_SUCCESS check.
                            return false;
                        }
                    case (int)ModelCamera.WV_SC100:
                        // For example, "1.49" gives check1 = 1 and check2 = 4 and is rejected,
                        // "1.50" passes, and "2.00" passes because check1 > 1.
                        if ((check1 > 1) || (check1 == 1 && check2 >= 5))
                        {
                            return true;
                        }
                        else
                        {
                            // カメラ情報のステータスを「対象外（ファームが対象外）」にする
                            mergeCameraInfo.ProcState = (int)EasySetupMain.ProcState.ERROR_OVER;
                            return false;
                        }
                    case (int)ModelCamera.MC_SC385:
                    case (int)ModelCamera.WV_SC383:
                        // For example, "2.39" is rejected, "2.40" passes, and "3.00" passes
                        // because check1 > 2.
                        if ((check1 > 2) || (check1 == 2 && check2 >= 4))
                        {
                            return true;
                        }
                        else
                        {
                            // カメラ情報のステータスを「対象外（ファームが対象外）」にする
                            mergeCameraInfo.ProcState = (int)EasySetupMain.ProcState.ERROR_OVER;
                            return false;
                        }
                    // These models are always rejected whatever their firmware, and marked
                    // ERROR_OVER so later runs skip them.
                    case (int)ModelCamera.WV_SC385H:
                    case (int)ModelCamera.MC_SC384:
                        // カメラ情報のステータスを「対象外（ファームが対象外）」にする
                        mergeCameraInfo.ProcState = (int)EasySetupMain.ProcState.ERROR_OVER;
                        return false;
                    // Models not listed here are treated as supporting the CGI without any version
                    // check.
                    default:
                        // The version string is still parsed for these models, so a version with
                        // no '.' throws even though no comparison is made.
                        return true;
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // The wrapped kind here is DeviceArgumentError, the same kind
                // SetEasyIpSetUnLimited throws, so the caller cannot tell which stage failed.
                throw new AdminConsoleException(AdminConsoleException.Kind.DeviceArgumentError);
            }
        }

        /// <summary>
        /// サポート対象のファームウェアかを確認し、ファームバージョンを取得します。
        /// </summary>
        /// <param name="mergeCameraInfo">Mergeカメラ情報</param>
        /// <returns>true=サポート対象</returns>
        private bool prvtGetSupportedFirmVersionOfCameraForEasyIpSet(MergeCameraInfo mergeCameraInfo)
        {
            // Unlike CheckSupportedFirmVersionOfCamera, this asks once with no retry. It always
            // uses the IPRO default credentials and passes the whole info object instead of an
            // address and port.
            try
            {
                // IPアドレスが、0.0.0.0時の考慮している
                if (0 == mergeCameraInfo.IpAddr.CompareTo(ConvertIp.ToInt("0.0.0.0")))
                {
                    // A false result here makes the CGI check report no support.
                    return false;
                }

                // 初期パスワードを設定
                string username = SharedInstance.DefaultAdminUserNameCamIPRO;
                string password = SharedInstance.DefaultAdminPasswordCamIPRO;

                // ファームバージョン取得
                SACamControl camCtrl = new SACamControl();
                CamInfo camInfo = null;
                // The query goes over communication_IP, while the recorder check uses
                // communication_RF.
                int ret = camCtrl.GetInfo(
                    (int)SADevInfoHead.CommType.communication_IP,
                     mergeCameraInfo,
                    username,
                    password,
                    out camInfo);
                if (!DeviceCtrl.IsSuccess(ret))
                {
                    // On failure Version stays empty, so the next CGI check queries the device
                    // again.
                    return false;
                }

                // Caching the version lets later checks skip the device query.
                mergeCameraInfo.Version = camInfo.Version;

                // true means only that the version was read. Whether it is supported is decided by
                // the caller's version comparison.
                return true;
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AdminConsoleException(AdminConsoleException.Kind.DeviceArgumentErrorWarning);
            }
        }

        /// <summary>
        /// リストに保持しているカメラ情報の最後尾ポート番号を取得します。
        /// </summary>
        public int GetLastPortNo()
        {
            List<int> listPortNo = new List<int>();

            try
            {
                // Only the port integers are read, so they are gathered directly under the lock
                // without copying the entries first.
                lock (m_listMergeCameraInfo)
                {
                    foreach (MergeCameraInfo info in m_listMergeCameraInfo)
                    {
                        listPortNo.Add(info.PortNo);
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListCopyError);
            }

            // The highest port number ends up last after the sort.
            listPortNo.Sort();
            // The camera list must hold at least one entry. On an empty list the index Count - 1
            // is -1 and the access throws ArgumentOutOfRangeException outside the try, so it is
            // not wrapped. With ports 4, 1 and 7, the sort gives 1, 4, 7 and 7 is returned.
            return listPortNo[listPortNo.Count - 1];
        }

        /// <summary>
        /// 本体初期化処理中デバイスが存在するかを問い合わせます。
        /// </summary>
        public bool IsExistCameraOfNowInitializeProcess()
        {
            // Works like the recorder variant below, but on the camera list and its own lock.
            List<MergeCameraInfo> tmpList = new List<MergeCameraInfo>();

            try
            {
                lock (m_listMergeCameraInfo)
                {
                    tmpList.AddRange(m_listMergeCameraInfo);
                }

                foreach (MergeCameraInfo info in tmpList)
                {
                    // Returns true as soon as any camera has not finished initialising. An empty
                    // list gives false.
                    if (!info.IsFinishedInitProcess)
                    {
                        // 処理中が存在する
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Failures here use EasySetupListRealtimeCheckError rather than the copy error
                // kind used by the other list methods.
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListRealtimeCheckError);
            }

            // 処理中のカメラが存在しない
            return false;
        }

        /// <summary>
        /// 本体初期化処理中デバイスが存在するかを問い合わせます。
        /// </summary>
        public bool IsExistRecorderOfNowInitializeProcess()
        {
            // Works like IsExistCameraOfNowInitializeProcess, but on the recorder list and its own
            // lock.
            List<MergeRecorderInfo> tmpList = new List<MergeRecorderInfo>();

            try
            {
                lock (m_listMergeRecorderInfo)
                {
                    tmpList.AddRange(m_listMergeRecorderInfo);
                }

                // The scan runs on the snapshot, so a recorder added after the copy is not
                // considered.
                foreach (MergeRecorderInfo info in tmpList)
                {
                    // Returns true as soon as any recorder has not finished initialising. An empty
                    // list gives false.
                    if (!info.IsFinishedInitProcess)
                    {
                        // 処理中が存在する
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Failures are wrapped the same way as in the camera variant, as
                // EasySetupListRealtimeCheckError.
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListRealtimeCheckError);
            }

            // 処理中のレコーダが存在しない
            return false;
        }

        /// <summary>
        /// 現在保持しているカメラリストの中から、ポート番号の欠番リストを返却。
        /// </summary>
        public List<int> GetBlankPortList()
        {
            // Port numbers are expected to start at 1, so a list whose lowest nonzero port is 3
            // reports 1 as blank.
            int tmpPortNo = 1;

            List<int> listPortNo = new List<int>();
            List<MergeCameraInfo> cameraInfoList = new List<MergeCameraInfo>();

            try
            {
                lock (m_listMergeCameraInfo)
                {
                    // Only the snapshot is sorted, so the master list keeps its own order.
                    cameraInfoList.AddRange(m_listMergeCameraInfo);
                }

                // カメラリスト情報をポート番号でソート
                SortCameraList sortCameraList = new SortCameraList();
                // The gap scan below depends on this ascending port order.
                cameraInfoList.Sort(sortCameraList);

                // 先頭から順に欠番を調べる
                foreach (MergeCameraInfo cameraInfo in cameraInfoList)
                {
                    // Only the first port of each gap is recorded, because tmpPortNo jumps to one
                    // past the current camera's port. Cameras with port 0 never add an entry, but
                    // they still reset the expected next port to 1.
                    if (cameraInfo.PortNo != 0 && cameraInfo.PortNo != tmpPortNo)
                    {
                        // For example, ports 1, 2, 5, 6 and 9 give 3 and then 7. Ports 4 and 8 are
                        // not listed because only the first port of each gap is added.
                        listPortNo.Add(tmpPortNo);
                    }
                    // A duplicate port gives no entry. After ports 1, 1 and 2, tmpPortNo is 2 when
                    // the second camera with port 1 arrives, so 2 is added as blank even though a
                    // later camera has it.
                    tmpPortNo = cameraInfo.PortNo;
                    tmpPortNo++;
                }
            }
            catch (Exception exception)
            {
                SharedInstance.AppLog.Write(exception.ToString());
                Trace.WriteLine(exception.ToString());
                // Any failure during the copy, sort or scan reaches the caller only as
                // EasySetupListBlankPortCheckError.
                throw new AdminConsoleException(AdminConsoleException.Kind.EasySetupListBlankPortCheckError);
            }

            // The entries are already ascending because the input was sorted. This sort keeps that
            // order guaranteed.
            listPortNo.Sort();
            // Returns an empty list when the ports run 1, 2, 3 and so on without a gap, or when
            // the camera list is empty.
            return listPortNo;
        }
    }
}
