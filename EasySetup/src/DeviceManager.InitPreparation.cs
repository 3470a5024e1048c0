/*
 * Prepares the merged camera, recorder and switch lists for the initialization step, and looks up
 * entries in those lists by MAC address. Each preparation method locks its list, walks it once and
 * sorts every device by model support, its flags and its ProcState. A device is then logged as
 * skipped, moved straight to FinishInitialize, or, for recorders and switches, given a
 * control-and-property pair that goes into the caller's list and into a MAC-keyed dictionary. The
 * "ToNonInitial" methods use the same selection but finish the chosen devices at once, without
 * building control objects. Any exception is logged and rethrown as AdminConsoleException with a
 * device-specific code, so callers see true, false after a close or cancel, or that exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using EasySetup.Properties;                                  // --> SQE_FAIL_15 ルール追加
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
    public partial class DeviceManager
    {
        #region カメラ設定初期化準備

        // --> SQE_NW_01 修正 ここから --------------------------
        private bool prvtPreparationOfInitCameraToNonInitial()
        {
            // Reused for every message in the loop. Each branch overwrites it just before writing
            // it to both the application log and the trace output.
            string logString = null;

            // The try covers the whole walk, so an exception on any camera ends it and is rethrown
            // as the camera preparation error. An early return of false leaves the try normally
            // and never reaches the catch.
            try
            {
                // --> SQE_NETWORK_07 修正 ここから --------------------------
                lock (m_listMergeCameraInfo)  // --> SQE_SRC_05 修正
                {
                    // The lock is held for the whole walk, so other code that locks this same list
                    // waits until every camera has been classified and its state changed.
                    foreach (MergeCameraInfo cameraInfo in m_listMergeCameraInfo)
                    {
                        // The closing and cancel flags are checked before each camera. Returning
                        // false partway through leaves the cameras already handled in their new
                        // states and the rest unchanged.
                        if ((EasySetupMain.mainWindow.m_FormClosing == true) || (EasySetupMain.mainWindow.m_FormCancel == true)) return false;     // 終了検査

                        // The hash code in this trace line tells apart camera objects that share a
                        // model name.
                        logString = string.Format("[APP][カメラ初期化] Model={0}, HashCode={1}", cameraInfo.ModelName, cameraInfo.GetHashCode());
                        Trace.WriteLine(logString);

                        // 対象外(未対応機種)をログ出力
                        if (DeviceCtrl.IsSupportedModel((SystemAdmin.eSaDeviceKinds)cameraInfo.DevType, cameraInfo.ModelNo) != true)
                        {
                            // Branch order decides the outcome. Model support is tested first, so
                            // an unsupported camera is only logged and keeps its ProcState and
                            // IsInitialized even when it sits in FinishIpModify. PortNo is passed
                            // as a string, so only the width 2 of the format item applies: port 5
                            // prints as a space followed by 5.
                            logString = string.Format(
                                "[APP][カメラ初期化] 対象外(未対応品番)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                cameraInfo.PortNo.ToString(),
                                ConvertIp.ToString(cameraInfo.IpAddr),
                                cameraInfo.ModelName,
                                cameraInfo.Version, 
                                cameraInfo.ProcState
                            );
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        else
                        //--> SQE_FAIL_15 修正 ここから--------------------
                        // ステータスエラー時の処理
                        if (cameraInfo.ProcState == ApplicationStatus.ConfigurationSyncFail)
                        {
                            #region コンフィグ同期エラー時の処理は、カメラ初期化の対象外です。

                            // ConfigurationSyncFail is tested before the initialized-and-IP-change
                            // test. A camera in that state therefore stays in it, even when its
                            // flags would otherwise have sent it to FinishInitialize below.
                            logString = string.Format(
                                "[APP][カメラ初期化] 対象外(ステータス異常)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                cameraInfo.PortNo.ToString(),
                                ConvertIp.ToString(cameraInfo.IpAddr),
                                cameraInfo.ModelName,
                                cameraInfo.Version,
                                cameraInfo.ProcState
                            );
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);

                            #endregion
                        }
                        else
                        // 初期化の対象外(初期化済み、かつIP変更必要あり)をログ出力
                        if ((cameraInfo.IsInitialized == true) && (cameraInfo.IsRequireIPChange == true))
                        //--> SQE_FAIL_15 修正 ここまで--------------------
                        {
                            // This message is built before ProcState is assigned, so it records
                            // the state the camera had on entry. IsInitialized is already true
                            // here and is left alone.
                            logString = string.Format(
                                "[APP][カメラ初期化] 対象外(既に初期化済み)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                cameraInfo.PortNo.ToString(),
                                ConvertIp.ToString(cameraInfo.IpAddr),
                                cameraInfo.ModelName,
                                cameraInfo.Version,
                                cameraInfo.ProcState
                                );
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);

                            // ステータスを初期化終了に変更
                            cameraInfo.ProcState = ApplicationStatus.FinishInitialize;
                        }
                        else if (cameraInfo.ProcState != ApplicationStatus.FinishIpModify)
                        {
                            // 対象ステータス以外をログ出力
                            logString = string.Format(
                                "[APP][カメラ初期化] 対象外(ステータス適応外)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                cameraInfo.PortNo.ToString(),
                                ConvertIp.ToString(cameraInfo.IpAddr),
                                cameraInfo.ModelName,
                                cameraInfo.Version,
                                cameraInfo.ProcState
                                );
                            // Every state except FinishIpModify ends here with nothing changed.
                            // Only FinishIpModify reaches the selection branch below.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        else
                        {
                            // 対象をログ出力
                            logString = string.Format(
                                "[APP][カメラ初期化] 対象：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                cameraInfo.PortNo.ToString(),
                                ConvertIp.ToString(cameraInfo.IpAddr),
                                cameraInfo.ModelName,
                                cameraInfo.Version,
                                cameraInfo.ProcState
                                );
                            // A camera gets here only when it is supported, not in
                            // ConfigurationSyncFail, not both initialized and needing an IP
                            // change, and in FinishIpModify. For cameras no control object is
                            // created: selection alone sets IsInitialized and FinishInitialize.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);

                            // 初期化済みフラグを立てる
                            cameraInfo.IsInitialized = true;

                            //　ステータスを初期化終了に変更
                            cameraInfo.ProcState = ApplicationStatus.FinishInitialize;

                            // 初期化成功をログ出力
                            logString = string.Format(
                                "[APP][カメラ初期化] 成功：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
                                cameraInfo.PortNo.ToString(),
                                ConvertIp.ToString(cameraInfo.IpAddr),
                                cameraInfo.ModelName,
                                cameraInfo.Version,
                                cameraInfo.ProcState
                                );
                            // Built after the state change, so this success line shows
                            // FinishInitialize, while the target line just above it shows
                            // FinishIpModify.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        // <-- SQE_FAIL_15 修正 ここまで --------------------------
                    }
                }
                // <-- SQE_NETWORK_07 修正 ここまで --------------------------
            }
            catch (Exception ex)
            {
                // The original exception is written to both outputs here, because only the error
                // code is passed to the new exception. The log lines are where its stack trace is
                // kept.
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_CAMERA);    // Except: 初期化前の準備に失敗しました(カメラ)
            }
            // True means every camera was visited, not that any was selected. An empty list, or
            // one with no eligible camera, still returns true.
            return true;
        }

        #endregion

        #region レコーダー設定初期化準備

        // --> SQE_NW_01 修正 ここから --------------------------
        private bool prvtPreparationOfInitiRecorder(ref List<DeviceCtrlAndProperty> devCtrlAndPropList)
        {
            // These three are declared once and reassigned for each selected recorder. The
            // caller's list and the dictionary keep their own references, so reassigning them does
            // not affect recorders already added.
            DeviceCtrl devControl = null;                       // デバイス制御用インスタンス
            SADeviceProperty devProperty = null;                // デバイス情報用インスタンス
            DeviceCtrlAndProperty devCtrlAndCroperty = null;    // デバイス制御用インスタンスとデバイス情報用インスタンス

            string logString = null;                            // 出力文字列

            // An exception anywhere in the walk, including from CreateRecorderControl,
            // CreateRecorderProperty or GetRecMacAddress, becomes the recorder preparation error.
            // Pairs added to the caller's list before the failure remain there.
            try
            {
                // --> SQE_NETWORK_07 修正 ここから --------------------------
                lock (m_listMergeRecorderInfo) // --> SQE_SRC_05 修正
                {
                    // devCtrlAndPropList is only appended to, never cleared. Entries the caller
                    // put in before this call stay ahead of the recorders added here.
                    foreach (MergeRecorderInfo recInfo in m_listMergeRecorderInfo)
                    {
                        // Returning false partway through leaves recorders already added in
                        // devCtrlAndPropList and in the dictionary. Those earlier recorders stay
                        // in DuringInitialize.
                        if ((EasySetupMain.mainWindow.m_FormClosing == true) || (EasySetupMain.mainWindow.m_FormCancel == true)) return false;     // 終了検査
                        // 対象外(未対応機種)をログ出力
                        if (DeviceCtrl.IsSupportedModel((SystemAdmin.eSaDeviceKinds)recInfo.DevType, recInfo.ModelNo) != true)
                        {
                            // The model name is printed by casting ModelNo to ModelRecorder, so a
                            // number outside that enum prints as a plain number.
                            logString = string.Format(
                                "[APP][レコーダー初期化] 対象外(未対応品番)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                                );
                            // An unsupported recorder gets no control object, and its ProcState
                            // and flags are left unchanged.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        // 初期化の対象外(初期化済み、かつIP変更必要あり)をログ出力
                        else if (recInfo.IsInitialized == true && recInfo.IsRequireIPChange == true)
                        {
                            // ステータスを初期化終了に変更
                            recInfo.ProcState = ApplicationStatus.FinishInitialize;

                            // 初期化の対象外(初期化済み、かつIP変更必要あり)をログ出力
                            logString = string.Format(
                                "[APP][レコーダー初期化] 対象外(初期化済み&IP変更必要あり)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                                );
                            // Unlike the camera branch, ProcState is set before this message is
                            // built, so the line shows FinishInitialize. No control object is
                            // created for such a recorder, and IsInitialized stays true.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        else if (recInfo.ProcState != ApplicationStatus.FinishIpModify )
                        {
                            logString = string.Format(
                                "[APP][レコーダー初期化] 対象外(IP変更済み以外)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                            );
                            // Any state other than FinishIpModify is logged and left alone. A
                            // recorder already put into DuringInitialize by an earlier call is
                            // therefore skipped, so it is not given a second pair unless its state
                            // returns to FinishIpModify.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        else
                        {
                            // レコーダーのアドミニ通信インスタンス生成
                            devControl = CreateRecorderControl(recInfo);
                            // A null control object only logs and skips this recorder. The loop
                            // carries on with the next recorder, and the method still returns
                            // true.
                            if (null == devControl)
                            {
                                logString = string.Format(
                                    "[APP][レコーダー初期化] 対象外(通信インスタンス生成失敗)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                    recInfo.PortNo.ToString(),
                                    ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                    ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                    ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                    recInfo.Version,
                                    recInfo.ProcState
                                );
                                SharedInstance.AppLog.Write(logString);
                                Trace.WriteLine(logString);
                            }
                            else
                            {
                                // コントローラー設定用インスタンス生成
                                devProperty = CreateRecorderProperty(recInfo, devControl);
                                // A null property object also only skips this recorder. The
                                // control object just created is not added to the list or to the
                                // dictionary.
                                if (null == devProperty)
                                {
                                    logString = string.Format(
                                        "[APP][レコーダー初期化] 対象外(設定インスタンス生成失敗)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                        recInfo.PortNo.ToString(),
                                        ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                        ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                        ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                        recInfo.Version,
                                        recInfo.ProcState
                                    );
                                    SharedInstance.AppLog.Write(logString);
                                    Trace.WriteLine(logString);
                                }
                                else
                                {
                                    // 通信インスタンスと設定インスタンスのマージ
                                    devCtrlAndCroperty = new DeviceCtrlAndProperty(
                                        devControl,
                                        devProperty
                                        );
                                    // The control-and-property pair is added only when both
                                    // objects were created. A failure at either step leaves the
                                    // recorder in FinishIpModify and adds nothing to the list.
                                    devCtrlAndPropList.Add(devCtrlAndCroperty);

                                    // レコーダー管理リストに追加
                                    lock (m_dictionaryOfRecProp)  // --> SQE_SRC_05 修正
                                    {
                                        // The key is whatever GetRecMacAddress returns for this
                                        // recorder. The recorder list lock is still held at this
                                        // point, so this method always takes the list lock first
                                        // and the dictionary lock second.
                                        string macKey = GetRecMacAddress(recInfo);
                                        if (m_dictionaryOfRecProp.ContainsKey(macKey) == false)
                                        {
                                            // The MAC string is the dictionary key, so one
                                            // recorder keeps exactly one control entry. A second
                                            // preparation pass replaces the older control object
                                            // instead of adding a duplicate.
                                            m_dictionaryOfRecProp.Add(macKey, devCtrlAndCroperty.DevControl);
                                        }
                                        else
                                        {
                                            m_dictionaryOfRecProp[macKey] = devCtrlAndCroperty.DevControl;
                                        }
                                    }

                                    // ステータスを初期化中に変更
                                    recInfo.ProcState = ApplicationStatus.DuringInitialize;

                                    // 対象をログ出力
                                    logString = string.Format(
                                        "[APP][レコーダー初期化] 対象：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                        recInfo.PortNo.ToString(),
                                        ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                        ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                        ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                        recInfo.Version,
                                        recInfo.ProcState
                                    );
                                    // The state changes before this message is built, so the line
                                    // shows DuringInitialize. Unlike the camera and non-initial
                                    // paths, IsInitialized is not set here: this method only moves
                                    // the recorder into DuringInitialize.
                                    SharedInstance.AppLog.Write(logString);
                                    Trace.WriteLine(logString);
                                }
                            }
                        }
                    }
                }
                // <-- SQE_NETWORK_07 修正 ここまで --------------------------
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_RECORDER);    // Except: 初期化前の準備に失敗しました(レコーダ)
            }
            // True even when every recorder was skipped or failed to get its objects. The number
            // of pairs added to devCtrlAndPropList is the only sign of how many were prepared.
            return true;
        }

        // --> SQE_NW_01 ルール追加 ここから --------------------------
        private bool prvtPreparationOfInitiRecorderToNonInitial()
        {
            string logString = null;

            // Walks the recorder list with the same branch order as
            // prvtPreparationOfInitiRecorder. The recorders it selects are finished at once: no
            // control or property object is created, nothing is added to a list, and the
            // dictionary is not touched.
            try
            {
                // --> SQE_NETWORK_07 修正 ここから --------------------------
                lock (m_listMergeRecorderInfo)  // --> SQE_SRC_05 修正
                {
                    foreach (MergeRecorderInfo recInfo in m_listMergeRecorderInfo)
                    {
                        // Same abort rule as the other loops. Recorders before this point keep
                        // their new states, and the rest are untouched.
                        if ((EasySetupMain.mainWindow.m_FormClosing == true) || (EasySetupMain.mainWindow.m_FormCancel == true)) return false;     // 終了検査
                        // 対象外(未対応機種)をログ出力
                        if (DeviceCtrl.IsSupportedModel((SystemAdmin.eSaDeviceKinds)recInfo.DevType, recInfo.ModelNo) != true)
                        {
                            logString = string.Format(
                                "[APP][レコーダー初期化] 対象外(未対応品番)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                            );
                            // An unsupported recorder keeps its state and flags, exactly as in the
                            // preparation method that builds control objects.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        // 初期化の対象外(初期化済み、かつIP変更必要あり)をログ出力
                        else if ((recInfo.IsInitialized == true) && (recInfo.IsRequireIPChange == true))
                        {
                            // ステータスを初期化終了に変更
                            recInfo.ProcState = ApplicationStatus.FinishInitialize;

                            // 初期化の対象外(初期化済み、かつIP変更必要あり)をログ出力
                            logString = string.Format(
                                "[APP][レコーダー初期化] 対象外(初期化済み&IP変更必要あり)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                                );
                            // ProcState was assigned before the message was built, so this line
                            // shows FinishInitialize rather than the state on entry.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        else if (recInfo.ProcState != ApplicationStatus.FinishIpModify)
                        {
                            logString = string.Format(
                                "[APP][レコーダー初期化] 対象外(IP変更済み以外)：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                            );
                            // Only FinishIpModify goes on to the selection branch. Every other
                            // state, DuringInitialize included, is logged and left unchanged.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                        else
                        {
                            // 対象をログ出力
                            logString = string.Format(
                                "[APP][レコーダー初期化] 対象：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                            );
                            // A selected recorder moves from FinishIpModify to FinishInitialize
                            // with IsInitialized set, the same end state as the camera path. A
                            // later call never selects it again: either the
                            // initialized-and-IP-change branch catches it, or its state is no
                            // longer FinishIpModify.
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);

                            // 初期化済みフラグを立てる
                            recInfo.IsInitialized = true;

                            // ステータスを終了初期化に変更
                            recInfo.ProcState = ApplicationStatus.FinishInitialize;  // 終了初期化
 
                            // 初期化成功をログ出力
                            logString = string.Format(
                                "[APP][レコーダー初期化] 成功：Port={0,2:D2}, IP(Camera)={1}, IP(PC)={2}, Model={3}, Ver={4}, State={5}",
                                recInfo.PortNo.ToString(),
                                ConvertIp.ToString(recInfo.RecPortCamera.IpAddr),
                                ConvertIp.ToString(recInfo.RecPortPC.IpAddr),
                                ((SystemAdmin.ModelRecorder)recInfo.ModelNo).ToString(),
                                recInfo.Version,
                                recInfo.ProcState
                                );
                            SharedInstance.AppLog.Write(logString);
                            Trace.WriteLine(logString);
                        }
                    }
                }
                // <-- SQE_NETWORK_07 修正 ここまで --------------------------
            }
            catch (Exception ex)
            {
                // This is the same error code that prvtPreparationOfInitiRecorder uses, so the
                // code alone does not tell which recorder method failed. The logged exception text
                // shows it.
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_RECORDER);    // Except: 初期化前の準備に失敗しました(レコーダ)
            }
            // As with the other walks, true only says that the loop finished without a close or
            // cancel request.
            return true;
        }
        // <-- SQE_NW_01 ルール追加 ここまで --------------------------

        private bool prvtPreparationOfInitiSwitch(ref List<DeviceCtrlAndProperty> devCtrlAndPropList)
        {
            // Reused for each selected switch. The caller's list and the switch dictionary keep
            // their own references to the objects built from them.
            DeviceCtrl devControl = null;                       // デバイス制御用インスタンス
            SADeviceProperty devProperty = null;                // デバイス情報用インスタンス
            DeviceCtrlAndProperty devCtrlAndCroperty = null;    // デバイス制御用インスタンスとデバイス情報用インスタンス

            // This walk does not check m_FormClosing or m_FormCancel. It always visits every
            // switch, and returns true or throws the switch preparation error.
            try
            {
                // --> SQE_NETWORK_07 修正 ここから --------------------------
                lock (m_listSwitchInfo)  // --> SQE_SRC_05 修正
                {
                    // Switches are selected only by IsNewFace together with DuringInitialize.
                    // Model support and FinishIpModify play no part here, and switches that don't
                    // match are passed over without any log line.
                    foreach (MergeCameraInfo socInfo in m_listSwitchInfo)
                    {
                        // --> SQE_NW_01 ルール追加 ここから --------------------------
                        if( (socInfo.IsNewFace == true) && (socInfo.ProcState == ApplicationStatus.DuringInitialize))    // 新顔かつ初期化中
                        // <-- SQE_NW_01 ルール追加 ここまで --------------------------
                        {
                            // スイッチのアドミニ通信インスタンス生成
                            devControl = CreateSwitchControl(socInfo);
                            // A null control object, or a null property object below, skips the
                            // switch without a log line. Nothing is added and its flags stay set,
                            // so a later call tries that switch again.
                            if (null != devControl)
                            {
                                // コントローラー設定用インスタンス生成
                                devProperty = CreateSwitchProperty(socInfo, devControl);
                                if (null != devProperty)
                                {
                                    // --> SQE_NW_01 修正 ここから --------------------------
                                    // 通信インスタンスと設定インスタンスのマージ
                                    devCtrlAndCroperty = new DeviceCtrlAndProperty(
                                        devControl,
                                        devProperty
                                        );
                                    // The pair goes into the caller's list before the dictionary
                                    // is updated. If the dictionary step throws, the pair is
                                    // already in the list when the error propagates.
                                    devCtrlAndPropList.Add(devCtrlAndCroperty);

                                    // スイッチ管理リストに追加
                                    lock (m_dictionaryOfSWProp)  // --> SQE_SRC_05 修正
                                    {
                                        // The key is the colon-separated MAC string. It is rebuilt
                                        // on each of the three lines below, so all three must use
                                        // the same separator to hit the same entry.
                                        if (m_dictionaryOfSWProp.ContainsKey(ConvertMAC.ToString(socInfo.MacAddr, ":")) == false)
                                        {
                                            m_dictionaryOfSWProp.Add(ConvertMAC.ToString(socInfo.MacAddr, ":"), devCtrlAndCroperty.DevControl);
                                        }
                                        else
                                        {
                                            m_dictionaryOfSWProp[ConvertMAC.ToString(socInfo.MacAddr, ":")] = devCtrlAndCroperty.DevControl;
                                        }
                                    }
                                    // <-- SQE_NW_01 修正 ここまで --------------------------
                                }
                            }
                        }
                    }
                }
                // <-- SQE_NETWORK_07 修正 ここまで --------------------------
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_SWITCH);    // Except: 初期化前の準備に失敗しました(スイッチ)
            }
            // Unlike the recorder method, this one leaves IsNewFace and ProcState unchanged.
            // Calling it twice adds a second pair for the same switch to the list and replaces
            // that switch's dictionary entry.
            return true;
        }

        // --> SQE_NW_01 ルール追加 ここから --------------------------
        private bool prvtPreparationOfInitiSwitchToNonInitial()
        {
            // Runs the same selection as prvtPreparationOfInitiSwitch, with no close or cancel
            // check, so it always covers every matching switch.
            try
            {
                // --> SQE_NETWORK_07 修正 ここから --------------------------
                lock (m_listSwitchInfo)  // --> SQE_SRC_05 修正
                {
                    foreach (MergeCameraInfo socInfo in m_listSwitchInfo)
                    {
                        // This uses the same new-and-initializing test as the switch preparation.
                        // Here it marks those switches done, without building any control objects.
                        if ((socInfo.IsNewFace == true) && (socInfo.ProcState == ApplicationStatus.DuringInitialize))    // 新顔かつ初期化中
                        {
                            // 初期化済みに設定
                            socInfo.IsNewFace = false;  // 新顔
                            // Once IsNewFace is cleared, a later pass of either switch preparation
                            // method skips this switch.
                            socInfo.IsInitialized = true;   // 初期化済み
                            // All three fields change together, so the switch leaves the
                            // new-and-initializing selection and ends in the same finished state
                            // as cameras and recorders.
                            socInfo.ProcState = ApplicationStatus.FinishInitialize; // 初期化終了
                        }
                    }
                }
                // <-- SQE_NETWORK_07 修正 ここまで --------------------------
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_SWITCH);    // Except: 初期化前の準備に失敗しました(スイッチ)
            }
            // Returns true whenever no exception occurred, whether or not any switch matched.
            return true;
        }
        // <-- SQE_NW_01 ルール追加 ここまで --------------------------

        /// <summary>
        /// --> SQE_NW_01 ルール追加
        /// レコーダー管理情報(m_ListMergeRecorderInfo)から、ディクショナリのキー用にMACｱﾄﾞﾚｽを文字列で取得する。
        /// </summary>
        /// <param name="mergeRecorderInfo"></param>
        /// <returns>ディクショナリのキー用にMACｱﾄﾞﾚｽの文字列</returns>
        private string prvtGetMacAddressOfKey(MergeRecorderInfo mergeRecorderInfo)
        {
            // Stays null only when the argument is null. Otherwise a switch branch assigns it.
            string retStr = null;

            // A null argument returns null instead of throwing.
            if (null == mergeRecorderInfo) return null;

            // The port is chosen by ModelNo alone. With ModelNo 2 the key comes from
            // RecPortCamera.MacAddr; with any other value, such as 1 or 3, it comes from
            // RecPortPC.MacAddr.
            switch (mergeRecorderInfo.ModelNo)
            {
                // Only recorders whose ModelNo is 2 are keyed by the MAC of their camera-side
                // port. Every other model is keyed by the MAC of its PC-side port. Callers
                // building dictionary keys must use the same rule, or lookups will miss.
                case 2:
                    // Uses the same ":" separator as the switch dictionary keys built in
                    // prvtPreparationOfInitiSwitch.
                    retStr = ConvertMAC.ToString(mergeRecorderInfo.RecPortCamera.MacAddr, ":");
                    break;
                default:
                    retStr = ConvertMAC.ToString(mergeRecorderInfo.RecPortPC.MacAddr, ":");
                    break;
            }

            return retStr;
        }
        #endregion

        #region 情報取得
        /// <summary>
        /// カメラリストからアドレスの情報を取得
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        public MergeCameraInfo GetMergeCameraInfo(byte[] macAddress)
        {
            // Any exception raised while the list is searched is logged and replaced with the
            // camera-info error code, so callers get that error rather than null.
            try
            {
                // --> SQE_NETWORK_07 修正 ここから --------------------------
                lock (m_listMergeCameraInfo)  // --> SQE_SRC_05 修正
                {
                    // Matching stops at the first hit in list order. If two cameras share a MAC,
                    // the later one is never returned.
                    foreach (MergeCameraInfo info in m_listMergeCameraInfo)
                    {
                        // Returns the first camera whose MAC matches. If none match, the method
                        // falls through to return null after the lock is released.
                        if (ConvertMAC.Compare(info.MacAddr, macAddress) == true)
                        {
                            // Returning from inside the lock still releases it as the method
                            // exits.
                            return info;
                        }
                    }
                }
                // <-- SQE_NETWORK_07 修正 ここまで --------------------------
            }
            catch (Exception e)
            {
                // Unlike the preparation methods, the lookups write the exception only to the
                // application log, not to the trace output.
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_CAMERA_INFO);    // Exception: 初期化前の準備に失敗しました(カメラ情報取得用)
            }

            // null means no camera matched. Exceptions are not turned into null.
            return null;
        }
        /// <summary>
        /// レコーダーリストからアドレスの情報を取得
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        public MergeRecorderInfo GetMergeRecorderInfo(byte[] macAddress)
        {
            // Only this lookup converts the MAC to a string first. A null or empty result returns
            // null without locking or searching the list.
            try
            {
                // A MAC that converts to null or an empty string skips the search and returns
                // null.
                if (string.IsNullOrEmpty(ConvertMAC.ToString(macAddress)) == false)
                {
                    // --> SQE_NETWORK_07 修正 ここから --------------------------
                    lock (m_listMergeRecorderInfo)  // --> SQE_SRC_05 修正
                    {
                        // Both ports of each recorder are checked before moving on to the next
                        // one, so list order wins over port side. For example, if recorder A's
                        // camera MAC equals recorder B's PC MAC and A comes first, A is returned.
                        foreach (MergeRecorderInfo info in m_listMergeRecorderInfo)
                        {
                            // PC Mac
                            if (ConvertMAC.Compare(info.RecPortPC.MacAddr, macAddress) == true)
                            {
                                return info;
                            }
                            // カメラ Mac
                            if (ConvertMAC.Compare(info.RecPortCamera.MacAddr, macAddress) == true)
                            {
                                return info;
                            }
                        }
                    }
                    // <-- SQE_NETWORK_07 修正 ここまで --------------------------
                }
            }
            catch (Exception e)
            {
                // Failures become the recorder-info error code, so an exception is never reported
                // as a missing recorder.
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_RECORDER_INFO);    // Exception: 初期化前の準備に失敗しました(レコーダー情報取得用)
            }

            // null means no recorder matched, or the MAC was empty.
            return null;
        }
        /// <summary>
        /// スイッチリストからアドレスの情報を取得
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        public MergeCameraInfo GetMergeSwitchInfo(byte[] macAddress)
        {
            // Searches the switch list under its own lock, the same lock the switch preparation
            // methods take.
            try
            {
                // --> SQE_NETWORK_07 修正 ここから --------------------------
                lock (m_listSwitchInfo)  // --> SQE_SRC_05 修正
                {
                    // Returns the first switch with a matching MAC in list order. Later switches
                    // with the same MAC are never returned.
                    foreach (MergeCameraInfo info in m_listSwitchInfo)
                    {
                        // Switch entries are stored as MergeCameraInfo, so they are matched on the
                        // same MacAddr field as cameras.
                        if (ConvertMAC.Compare(info.MacAddr, macAddress) == true)
                        {
                            return info;
                        }
                    }
                }
                // <-- SQE_NETWORK_07 修正 ここまで --------------------------
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(AcException.EBUS_INITCM_PREPARATION_OF_SWITCH_INFO);    // Exception: 初期化前の準備に失敗しました(スイッチ情報取得用)
            }

            // null means no switch matched.
            return null;
        }
        #endregion
    }
}
