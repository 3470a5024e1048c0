/*
 * Runs the switch part of the first setup step and the camera and recorder initialization that
 * follows it, sharing state through EasySetupMain.deviceManager (ListSwitchInfo, MnoSwitchControl,
 * MnoSwitchProperty) and the main window flag m_IsMnoSwitch. For a non-MNO switch the switch list
 * is trimmed or given a single placeholder entry, and the tree view is refreshed on the UI thread.
 * For an MNO switch it shows the switch and stops detection, then creates and stores a control
 * instance when none exists, then initializes or reboots the switch. Failed initialization is
 * handled by rebooting and recreating the instance. After that come the common post-processing and
 * the camera/recorder sequences, which stop at every cancel check. Most methods log a caught
 * exception and rethrow it as an AdminConsoleException with a method-specific code.
 */
using System;
using System.Collections.Generic;
using Diag = System.Diagnostics;
using AcCo = Lorvolin.Bus.AdminConsole.AcCommon;
using IO = System.IO;

using AcCoShLg = Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance;
using AcDo = Lorvolin.Bus.AdminConsole.AcDocument;
using AcFr = Lorvolin.Bus.AdminConsole.AcForms;
using AcPr = Lorvolin.Bus.AdminConsole.AcProtocol;
using AcRCC = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace EasySetup
{
	/// <summary>
	/// Step1(本体接続)制御クラス
	/// </summary>
	public partial class Step1Ctrl : CommonParts
	{
		#region プロセス実行（MNO以外）

		/// <summary>
		/// MNO以外の初期化処理
		/// </summary>
		/// <returns></returns>
		private bool prvtProcessOfNotMNO()
		{
			// Everything that touches ListSwitchInfo runs inside one lock on that list, and the
			// Invoke calls that redraw the tree run after it is released. The method either
			// returns true or throws, never false.
			string logMessage = null;
			// Any exception in this method is logged and replaced by an AdminConsoleException
			// carrying INT_ERRORCODE_20MINUTES_OVER_CAMERA, so the original exception type is not
			// seen by callers.
			try
			{
				// スイッチ情報リストをロック
				lock (EasySetupMain.deviceManager.ListSwitchInfo)
				{
					//論理退避したデータ又は、論理復元したデータが存在する場合
					if (EasySetupMain.IsExistCompFile && !m_isDetectedSwitch)
					{
						// スイッチ情報リストをクリア
						EasySetupMain.deviceManager.ListSwitchInfo.Clear();
						// 旧スイッチ情報の画面表示を削除（モデル名称表示をクリア）
						Invoke(new delegateInvokeNoParam(prvtRemoveSwitchItemFromTreeView));
						// ログ出力
						logMessage = string.Format("[APP][prvtProcessOfNotMNO][スイッチ情報クリア] 情報１：前回構成復元で「M5ePWR/M8ePWR → 非PDN製スイッチに交換された」のでスイッチ情報を一旦クリア");
						// The same message goes to both the trace output and the application log,
						// as in every other logging step of this file.
						Diag.Trace.WriteLine(logMessage);
						AcCoShLg.AppLog.Write(logMessage);
					}

					//スイッチ状態を初期化済みにする
					foreach (MergeCameraInfo switchInfo in EasySetupMain.deviceManager.ListSwitchInfo)
					{
						// Because of the break, only the first entry in the list is marked as
						// initialized. An empty list skips the loop, and the count check below
						// then adds an entry. With two entries, only index 0 changes.
						switchInfo.ProcState = (int)DeviceManager.DeviceProcState.InitializedSwitch;
						switchInfo.IsFinishedInitProcess = true;
						break;
					}
					
					// スイッチ情報リストのデータが存在しない（0件）場合
					if (EasySetupMain.deviceManager.ListSwitchInfo.Count == 0)
					{
						//スイッチ情報を新規に作成
						MergeCameraInfo tmpSwitchInfo = new MergeCameraInfo();

						// The placeholder entry gets ModelNo -1 and a display name from wording
						// 6090. It is created in the same initialized state that the loop above
						// gives an existing first entry, so the list never leaves this block
						// empty.
						tmpSwitchInfo.IsNewFace = false;
						tmpSwitchInfo.ModelName = AcFr.CmnForm.GetWord(6090);
						tmpSwitchInfo.ModelNo = -1;
						tmpSwitchInfo.ProcState = (int)DeviceManager.DeviceProcState.InitializedSwitch;
						tmpSwitchInfo.IsFinishedInitProcess = true;

						//スイッチ情報を作成しリストに格納
						EasySetupMain.deviceManager.ListSwitchInfo.Add(tmpSwitchInfo);

						// ログ出力
						logMessage = string.Format("[APP][prvtProcessOfNotMNO][スイッチ情報生成] 情報１：スイッチ情報リストにデータが存在しない（0件）ので、スイッチ情報を生成しリストに追加");
						// This branch runs only when the list was empty. After it, the list holds
						// exactly one entry.
						Diag.Trace.WriteLine(logMessage);
						AcCoShLg.AppLog.Write(logMessage);
					}

					//前回構成復元で、非PDN → PDNに交換された場合
					if (EasySetupMain.IsExistCompFile && EasySetupMain.deviceManager.ListSwitchInfo.Count > 1)
					{
						//スイッチ情報リストのダミー情報以外のデータを削除
						EasySetupMain.deviceManager.DeleteOldSwitchInfo(this.m_DetectSwitchInfo);
						// 旧スイッチ情報の画面表示を削除（モデル名称表示をクリア）
						Invoke(new delegateInvokeNoParam(prvtRemoveSwitchItemFromTreeView));

						// ログ出力
						logMessage = string.Format("[APP][prvtProcessOfNotMNO][スイッチ情報クリア] 情報２：前回構成復元で「非PDN製スイッチ → M5ePWR/M8ePWR に交換された」ので前回構成分のスイッチ情報をクリア");
						// The branch above runs only when a comparison file exists and the list
						// still holds more than one entry. It asks DeleteOldSwitchInfo to prune
						// the list relative to m_DetectSwitchInfo, then clears the tree display
						// for the switch.
						Diag.Trace.WriteLine(logMessage);
						AcCoShLg.AppLog.Write(logMessage);
					}
				}

				// フレーム情報に含まれるデバイス情報を抽出し、情報リストに格納します
				// 上記ロックの解除を待つとメモリリークを起こしてしまうのでここで直接呼ぶ
				Invoke(new delegateAddTreeSwitchItem(prvtAddItemsToSwitchTree), (MergeCameraInfo)null);

				// 本体のディスク名情報を取得し「本体構成画像(定義ファイル)データ」で更新
				pubSelectGuidanceImageFromDetectSwitch(null);	// カメラ/レコーダーを含めてチェック

				// スイッチの初期設定済でダミー以外のスイッチ状態に更新した後（通常スイッチ選択）
				Invoke(new delegateSetFocusItemOfListSwitchInfo(pubSetFocusItemOfListSwitchInfo),(MergeCameraInfo)null);

				//MNOスイッチフラグをfalseに設定
				EasySetupMain.mainWindow.m_IsMnoSwitch = false;

				// Setting this flag means that on a later call the first clearing branch is
				// skipped, because that branch requires m_isDetectedSwitch to be false.
				m_isDetectedSwitch = true;

				//機器情報表示がOKであり、
				//カメラ/レコーダー情報の表示が済んだらツリーにスイッチ情報を追加する
				m_isOKDisplayDevices = true;
			}
			catch (Exception e)
			{
				// The trace and the log keep the full original exception, because only the error
				// code survives the rethrow.
				AcCoShLg.AppLog.Write(e.ToString());
				Diag.Trace.WriteLine(e.ToString());
				throw new AcCo.AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
			}
			// Reached only on the normal path. Every failure in this method leaves by the throw
			// above.
			return true;
		}

		#endregion

		#region プロセス実行（MNO用）

		/// <summary>
		/// MNO用の初期化処理
		/// </summary>
		/// <returns></returns>
		private bool prvtProcessOfMNO()
		{
			// MNO sequence: show the switch, stop detection, require m_IsMnoSwitch, write the
			// flash, create a control instance if none is stored, then initialize the switch and
			// act on the result. A failure to display, a non-MNO switch, or a failed instance
			// creation returns false.
			int				intExecRet		= 0;
			string			logMessage		= null;

			// Index 0 of ListSwitchInfo is used throughout. An empty list raises an out-of-range
			// exception, which the catch below turns into an AdminConsoleException.
			try
			{
				//運用PCに繋がれているスイッチの画面表示を行う
				if (!prvtDisplaySwitchInfoOfMNO(EasySetupMain.deviceManager.ListSwitchInfo)) 
				{
					// The log text names this method so that the caller's false result can be
					// traced to the display step.
					logMessage = string.Format("[prvtProcessOfMNO] 運用PCに繋がれているスイッチの画面表示に失敗");
					AcCoShLg.AppLog.Write(logMessage);
					Diag.Trace.WriteLine(logMessage);
					return false;
				}

				//MNO版スイッチの場合はフラッシュ設定画面を表示し定義ファイル定義を更新を促す
				pubStopDetectDevice();

				// This flag is also written in this file, by prvtCreateMNOInstance (set from the
				// created instance) and by prvtProcessOfNotMNO (cleared).
				if (!EasySetupMain.mainWindow.m_IsMnoSwitch) 
				{
					logMessage = string.Format("[prvtProcessOfMNO] 検出スイッチがPDN製スイッチではないので false で復帰");
					AcCoShLg.AppLog.Write(logMessage);
					Diag.Trace.WriteLine(logMessage);
					return false;
				}

// This line is written only to the trace output, not to the application log.
Diag.Trace.WriteLine("【DEBUG】スイッチのフラッシュ書き込み");
				// スイッチのフラッシュ書き込み作業を実施
				intExecRet = AcRCC.MNOSwitch.MNOControl.FlashWrite(
					EasySetupMain.deviceManager.ListSwitchInfo[0].IpAddr);

				// A failed flash write is only logged. The sequence continues to instance creation
				// and initialization anyway.
				if (!AcRCC.DeviceCtrl.IsSuccess(intExecRet))
				{
					AcCoShLg.AppLog.Write("[NG] スイッチのフラッシュ書き込み失敗");
				}

				// MNOインスタンス生成
				//ネットワーク再起動後にスイッチ追加検出しなくなったので非初期状態の値を使って生成
				if (EasySetupMain.deviceManager.MnoSwitchControl == null)
				{
					// The temporaries are copied into deviceManager only after a Success result,
					// so a failed creation leaves MnoSwitchControl null and the next call retries.
					AcDo.SADeviceProperty	tmpMnoProperty	= null;
					AcRCC.MNOSwitch.MNOControl	tmpMnoControl	= null;
					bool tmpIsMNO = false;

					intExecRet = pubCreateInstanceOfMNO(
								EasySetupMain.deviceManager.ListSwitchInfo[0],
								ref tmpIsMNO,
								ref tmpMnoControl,
								ref tmpMnoProperty);

					// Any non-Success code, including codes that prvtChallengeConnect tolerates,
					// counts as a failure here.
					if (intExecRet != (int)AcRCC.DeviceCtrl.ErrorCode.Success)
					{
						//エラーが発生した場合はダイアログ表示
						logMessage = string.Format("[prvtProcessOfMNO] スイッチインスタンスが null 時の pubCreateInstanceOfMNO 実行に失敗");
						AcCoShLg.AppLog.Write(logMessage);
						Diag.Trace.WriteLine(logMessage);
						return false;
					}

					// ExCoMNOSW用インスタンスを保存
					EasySetupMain.deviceManager.MnoSwitchControl = tmpMnoControl;
					// The stored control and property instances are the ones that
					// prvtErrorSequenceOfInitSwitch later passes to the reboot helper.
					EasySetupMain.deviceManager.MnoSwitchProperty = tmpMnoProperty;
				}

				// スイッチの設定（初期化）
				// 処理結果：0  -> 初期化させた
				// 処理結果：1  -> 初期化させていない
				// 処理結果：-1 -> エラー発生
				intExecRet = EasySetupMain.deviceManager.InitListOfSwitchInfo();

				// Any result other than the three listed cases falls out of the switch and the
				// method returns true. DisableInitSwitch rebuilds the instance, AlreadyInitSwitch
				// returns at once, and ErrorToInitSwitch runs the reboot-based recovery.
				switch (intExecRet)
				{
					// スイッチ初期化成功
					case (int)DeviceManager.ProcResult.DisableInitSwitch:
						// スイッチ初期化を促した
						if (!prvtCreateMNOInstance(EasySetupMain.deviceManager.ListSwitchInfo[0]))
						{
							//エラーが発生した場合はダイアログ表示
							logMessage = string.Format("[prvtProcessOfMNO] スイッチ初期化後の pubCreateInstanceOfMNO 実行に失敗");
							AcCoShLg.AppLog.Write(logMessage);
							Diag.Trace.WriteLine(logMessage);
							return false;
						}
						// After a successful rebuild, control leaves the switch and reaches the
						// final return true.
						break;

					// Returning here gives the same result as the final return, and it skips
					// nothing that follows.
					case (int)DeviceManager.ProcResult.AlreadyInitSwitch:
						// スイッチ初期化済
						return true;

					// A recovery that itself fails is reported as false. A recovery that succeeds
					// continues to return true.
					case (int)DeviceManager.ProcResult.ErrorToInitSwitch:
						// スイッチ初期化失敗
						if (!prvtErrorSequenceOfInitSwitch())
						{
							//エラーが発生した場合はダイアログ表示
							logMessage = string.Format("[prvtProcessOfMNO] スイッチ初期化失敗時の prvtErrorSequenceOfInitSwitch 実行に失敗");
							AcCoShLg.AppLog.Write(logMessage);
							Diag.Trace.WriteLine(logMessage);
							return false;
						}
						break;
				}
			}
			catch (Exception e)
			{
				AcCoShLg.AppLog.Write(e.ToString());
				Diag.Trace.WriteLine(e.ToString());
				throw new AcCo.AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
			}
			return true;
		}

		/// <summary>
		/// バージョン１：データバスを使って情報取得
		/// MNO用の初期化処理
		/// </summary>
		/// <returns></returns>
		private bool prvtProcessOfMNOvol1()
		{
			// Version 1 keeps only the first half of prvtProcessOfMNO (display, stop detection,
			// MNO check and instance creation), with no flash write and no switch initialization.
			int intExecRet = 0;
			string logMessage = null;

			try
			{
				//運用PCに繋がれているスイッチの画面表示を行う
				if (!prvtDisplaySwitchInfoOfMNO(EasySetupMain.deviceManager.ListSwitchInfo))
				{
					// The log tag still reads prvtProcessOfMNO, so entries from both versions
					// share one prefix in the log.
					logMessage = string.Format("[prvtProcessOfMNO] 運用PCに繋がれているスイッチの画面表示に失敗");
					AcCoShLg.AppLog.Write(logMessage);
					Diag.Trace.WriteLine(logMessage);
					return false;
				}

				//MNO版スイッチの場合はフラッシュ設定画面を表示し定義ファイル定義を更新を促す
				pubStopDetectDevice();

				// A non-MNO switch ends version 1 with false before any instance is created.
				if (!EasySetupMain.mainWindow.m_IsMnoSwitch)
				{
					logMessage = string.Format("[prvtProcessOfMNO] 検出スイッチがPDN製スイッチではないので false で復帰");
					AcCoShLg.AppLog.Write(logMessage);
					Diag.Trace.WriteLine(logMessage);
					return false;
				}


				//MNOインスタンス生成
				if (EasySetupMain.deviceManager.MnoSwitchControl == null)
				{
					// The instance is created only when none is stored, so repeated calls reuse
					// the existing control and property.
					AcDo.SADeviceProperty tmpMnoProperty = null;
					AcRCC.MNOSwitch.MNOControl tmpMnoControl = null;
					bool tmpIsMNO = false;

					intExecRet = pubCreateInstanceOfMNO(
								EasySetupMain.deviceManager.ListSwitchInfo[0],
								ref tmpIsMNO,
								ref tmpMnoControl,
								ref tmpMnoProperty);

					// A failed creation returns false and leaves deviceManager unchanged.
					if (intExecRet != (int)AcRCC.DeviceCtrl.ErrorCode.Success)
					{
						//エラーが発生した場合はダイアログ表示
						logMessage = string.Format("[prvtProcessOfMNO] スイッチインスタンスが null 時の pubCreateInstanceOfMNO 実行に失敗");
						AcCoShLg.AppLog.Write(logMessage);
						Diag.Trace.WriteLine(logMessage);
						return false;
					}

					// ExCoMNOSW用インスタンスを保存
					EasySetupMain.deviceManager.MnoSwitchControl = tmpMnoControl;
					// From here on, both version 2 and the recovery helpers read these stored
					// instances.
					EasySetupMain.deviceManager.MnoSwitchProperty = tmpMnoProperty;
				}
			}
			catch (Exception e)
			{
				AcCoShLg.AppLog.Write(e.ToString());
				Diag.Trace.WriteLine(e.ToString());
				throw new AcCo.AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
			}

			// Reached when an instance already existed or was just created and stored.
			return true;
		}

		/// <summary>
		/// バージョン2：データバスなしで情報取得
		/// MNO用の再起動処理
		/// </summary>
		/// <returns></returns>
		private bool prvtProcessOfMNOvol2()
		{
			// Version 2 carries out the initialization half of prvtProcessOfMNO, but through
			// InitListOfSwitchInfoToNonInitial. An error result leads to
			// prvtErrorSequenceOfInitSwitchToReboot, which does not run initialization again.
			int intExecRet = 0;
			string logMessage = null;

			try
			{
				// スイッチの設定（初期化）
				// 処理結果：0  -> 初期化させた
				// 処理結果：1  -> 初期化させていない
				// 処理結果：-1 -> エラー発生
				intExecRet = EasySetupMain.deviceManager.InitListOfSwitchInfoToNonInitial();

				// As in prvtProcessOfMNO, an unlisted result code falls through to return true.
				switch (intExecRet)
				{
					// スイッチ再起動成功
				case (int)DeviceManager.ProcResult.DisableInitSwitch:
						// スイッチの再起動を促した
						if (!prvtCreateMNOInstance(EasySetupMain.deviceManager.ListSwitchInfo[0]))
						{
							//エラーが発生した場合はダイアログ表示
							logMessage = string.Format("[prvtProcessOfMNO] スイッチ再起動後の pubCreateInstanceOfMNO 実行に失敗");
							// A failed instance rebuild after DisableInitSwitch returns false and
							// keeps the previously stored instances.
							AcCoShLg.AppLog.Write(logMessage);
							Diag.Trace.WriteLine(logMessage);
							return false;
						}
						break;

					case (int)DeviceManager.ProcResult.AlreadyInitSwitch:
						// スイッチ再起動済
						return true;

					// Only this case runs the reboot recovery. Its success continues to return
					// true.
					case (int)DeviceManager.ProcResult.ErrorToInitSwitch:
						// スイッチ再起動失敗
							if (!prvtErrorSequenceOfInitSwitchToReboot())
						{
							//エラーが発生した場合はダイアログ表示
							logMessage = string.Format("[prvtProcessOfMNO] スイッチ再起動失敗時の prvtErrorSequenceOfInitSwitch 実行に失敗");
							// Failure of the recovery is logged under the older helper's name, but
							// it comes from prvtErrorSequenceOfInitSwitchToReboot.
							AcCoShLg.AppLog.Write(logMessage);
							Diag.Trace.WriteLine(logMessage);
							return false;
						}
						break;
				}
			}
			catch (Exception e)
			{
				AcCoShLg.AppLog.Write(e.ToString());
				Diag.Trace.WriteLine(e.ToString());
				throw new AcCo.AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
			}
			// Returned after DisableInitSwitch with a rebuilt instance, after a successful
			// recovery, or for any unlisted result.
			return true;
		}
		
		#endregion
		
		#region プロセス実行（共通の後処理）
		
		/// <summary>
		/// 共通の後処理
		/// </summary>
		/// <returns></returns>
		private bool prvtPostInitProcessOfMNO()
		{
			// Common post-processing: mark switch initialization as ended, set the display flag,
			// set the time on cameras and recorders, refresh MAC addresses through the stored
			// switch control, then start real-time detection and record the link state. A failure
			// to start detection returns false without logging.
			try
			{
				//初期処理（カメラ/レコーダー）が終了したことを設定する
				EasySetupMain.deviceManager.ProofOfInitProcessSwitchEnded();
				// This flag is set before detection starts, so the tree may be filled as soon as
				// detection callbacks arrive.
				m_isOKDisplayDevices = true;
				
				// カメラ,レコーダーの時刻設定
				pubFdbAgTimeSet(true);

				//2012/07/20 チャレンジコネクト（スイッチが（パソコンと）同一サブネットにない場合）対応：機器未検出のチェックを
				//          　　　             表示処理から分離し、取得のタイミングも１つ前の処理に移動 Start╋━━━
				//最新MACアドレスリストの取得＆リストの更新（UI）
				prvtGetMacAddressInfo(EasySetupMain.deviceManager.MnoSwitchControl);
				//2012/07/20 チャレンジコネクト（スイッチが（パソコンと）同一サブネットにない場合）対応：機器未検出のチェックを
				//          　      　           表示処理から分離し、取得のタイミングも１つ前の処理に移動   End ╋━━━

				//CTスキャンで機器情報表示処理の前に検出を開始し（机上動作確認同様に表示）、カメラ/レコーダー情報の表示が済んだ→ツリーに登録する。
				if (!pubRealTimeDetectDevices(EasySetupMain.deviceManager.LocalNicInfo.NicNo,
											 (AcRCC.DeviceCtrl.DetectDeviceType.IpCamera | AcRCC.DeviceCtrl.DetectDeviceType.Recorder),
											 prvtCallbackRealtimeDetectDevice))
				{
					//エラーが発生した場合はダイアログ表示
					return false;
				}
				// This message is written only after real-time detection has started successfully.
				// Detection runs on the local NIC for IP cameras and recorders combined, and
				// reports through prvtCallbackRealtimeDetectDevice.
				Diag.Trace.WriteLine("Step1Ctrl.prvtPostInitProcessOfMNO() StartDetectDevices()");
				AcCoShLg.AppLog.Write("Step1Ctrl.prvtPostInitProcessOfMNO() StartDetectDevices()");

				//2012/07/29 Challenge Connectのリンクアップ確認 Start ╋━━
				EasySetupMain.IsLinkUpOK = AcPr.Network.IsLinkup();
				// The link-up result is stored in EasySetupMain.IsLinkUpOK for later steps and
				// logged as a boolean.
				string strLinkup = string.Format("【運用Pリンクアップ確認-3】運用PCはリンクアップしているか？ => {0}", EasySetupMain.IsLinkUpOK);
				Diag.Trace.WriteLine(strLinkup);
				AcCoShLg.AppLog.Write(strLinkup);
				//2012/07/29 Challenge Connectのリンクアップ確認 End   ╋━━
			}
			catch (Exception e)
			{
				AcCoShLg.AppLog.Write(e.ToString());
				Diag.Trace.WriteLine(e.ToString());
				throw new AcCo.AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
			}

			// Returned once detection has started. The link-up result does not affect the return
			// value.
			return true;
		}
		
		#endregion
		
		#region エラー時の対処

        /// <summary>
        /// スイッチ初期化失敗エラーの対処（再起動スイッチ版）
        /// </summary>
        /// <returns>true - 対処成功 / false - 対処失敗</returns>
        private bool prvtErrorSequenceOfInitSwitch()
        {
            // Recovery for a failed initialization: reboot the switch, recreate and store the MNO
            // instance, then run InitListOfSwitchInfo again. Only a second ErrorToInitSwitch
            // result counts as failure.
            try
            {
                // スイッチの再起動を行う
                //「なんらかの事情で、既初期化スイッチを検出してしまった場合」を想定
                if (!prvtExecRebootSwitch(
                    EasySetupMain.deviceManager.ListSwitchInfo[0],
                    EasySetupMain.deviceManager.MnoSwitchControl,
                    EasySetupMain.deviceManager.MnoSwitchProperty))
                {
                    // A failed reboot stops the recovery before any new instance is created.
                    return false;
                }

                // MNOインスタンス生成
                if (!prvtCreateMNOInstance(EasySetupMain.deviceManager.ListSwitchInfo[0]))
                {
                    // prvtCreateMNOInstance stores the new instances in deviceManager itself, so
                    // they are replaced only on success.
                    return false;
                }

                // スイッチの設定（初期化）
                int result = EasySetupMain.deviceManager.InitListOfSwitchInfo();

                // 処理結果：0  -> 初期化させた
                // 処理結果：1  -> 初期化させていない
                // 処理結果：-1 -> エラー発生
                if (result == (int)DeviceManager.ProcResult.ErrorToInitSwitch)
                {
                    // Both DisableInitSwitch and AlreadyInitSwitch on this second attempt count as
                    // success, with no further instance rebuild.
                    return false;
                }
            }
            catch (Exception e)
            {
                AcCoShLg.AppLog.Write(e.ToString());
                Diag.Trace.WriteLine(e.ToString());
                // Exceptions here carry INT_ERRORCODE_REPETITION_IP_CAMERA, a different code from
                // the one used by the calling sequences.
                throw new AcCo.AdminConsoleException(INT_ERRORCODE_REPETITION_IP_CAMERA);
            }

            // Reached after a reboot, a rebuild and a non-error initialization result.
            return true;
        }

        /// <summary>
        /// スイッチ初期化失敗エラーの対処（再起動スイッチ版）
        /// </summary>
        /// <returns>true - 対処成功 / false - 対処失敗</returns>
        private bool prvtErrorSequenceOfInitSwitchToReboot()
        {
            // This is the same as prvtErrorSequenceOfInitSwitch, except that it ends after the
            // instance is rebuilt and does not call the initialization again.
            try
            {
                // スイッチの再起動を行う
                //「なんらかの事情で、既初期化スイッチを検出してしまった場合」を想定
                if (!prvtExecRebootSwitch(
                    EasySetupMain.deviceManager.ListSwitchInfo[0],
                    EasySetupMain.deviceManager.MnoSwitchControl,
                    EasySetupMain.deviceManager.MnoSwitchProperty))
                {
                    // A failed reboot returns false, and any stored instances remain as they were.
                    return false;
                }

                // MNOインスタンス生成
                if (!prvtCreateMNOInstance(EasySetupMain.deviceManager.ListSwitchInfo[0]))
                {
                    // Success here means that new control and property instances are now stored in
                    // deviceManager.
                    return false;
                }
            }
            catch (Exception e)
            {
                AcCoShLg.AppLog.Write(e.ToString());
                Diag.Trace.WriteLine(e.ToString());
                // Uses the same exception code as the non-reboot recovery.
                throw new AcCo.AdminConsoleException(INT_ERRORCODE_REPETITION_IP_CAMERA);
            }

            // Reached after the reboot and the instance rebuild both succeed.
            return true;
        }
		#endregion
		
		#region カメラの情報をツリーに反映
		
		/// <summary>
		/// カメラの情報をツリーに反映（常設情報を更新）
		/// </summary>
		private void prvtUpdateTreeViewCameraTitle()
		{
			//カメラ情報のコピー
			List<MergeCameraInfo> tmpListMergeCameraInfo = new List<MergeCameraInfo>();
			// The lock is held only while the ledger list is copied, so tree updates run without
			// blocking other users of ListMergeCameraInfo. Each node is found by the camera MAC
			// text joined with colons. Its name becomes the model name, a tab, then the camera
			// title. Cameras with no node are skipped.
			try
			{
				// 台帳管理リストをロック
				lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
				{
					//カメラ情報のコピー
					tmpListMergeCameraInfo.AddRange(
						EasySetupMain.deviceManager.ListMergeCameraInfo);
				}

				//カメラ情報をループして検索
				foreach(MergeCameraInfo cameraInfo in tmpListMergeCameraInfo)
				{
					// ツリーの指定ノードを取得
					NetworkTreeNode treeNode =
						this.vwDeviceTree.GetNode(AcCo.ConvertMAC.ToString(cameraInfo.MacAddr, ":"));

					// ノードが存在する場合
					if (treeNode != null)
					{
						// モデル名とカメラタイトルを表示名に設定
						treeNode.Name = string.Concat(cameraInfo.ModelName, '\t', cameraInfo.CameraTitle);
					}
				}
			}
			catch (AcCo.AdminConsoleException ace)
			{
				// Only AdminConsoleException is caught and rethrown with code 84. Any other
				// exception type passes up unchanged.
				AcCoShLg.AppLog.Write(ace.ToString());
				Diag.Trace.WriteLine(ace.ToString());
				throw new AcCo.AdminConsoleException(84);
			}
		}
		
		#endregion

		#region プロセス実行メイン
		
		/// <summary>
		/// メイン処理
		/// </summary>
		private void prvtExecRegularProcessing()
		{
			// Main camera/recorder sequence. It stops detection, then leaves silently on a cancel
			// or closing request or when Is20MinutesOverCamera is true. Otherwise it updates
			// camera addresses, re-initializes cameras, lifts the EasyIP limit, updates recorder
			// addresses, re-initializes recorders and marks initialization as ended. A cancel
			// check follows every step.
			DateTime localTime = DateTime.Now;
			string logMessage = String.Empty;

			try
			{
				string logMsg = string.Format("[START] ■■ 検出機器に対する初期処理開始, CurrentThread.ManagedThreadId : {0} ■■",
										Thread.CurrentThread.ManagedThreadId);
				AcCoShLg.AppLog.Write(logMsg);

				// 初期ダイアログ表示中のデータ取得を停止
				pubStopDetectDevice();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					// Returning here skips every later step, including ProofOfInitProcessEnded, so
					// an early return leaves initialization unmarked.
					return;
				}

				//機器情報リスト(台帳管理リスト)に20分超過対策カメラが混在する場合はログを出力して復帰
				//＝20分超過対策カメラが検出されたら以降の全ての初期化・メニューダイアログ表示等を終了する
				//＝20分超過対策カメラの検出条件は、機器情報リストのうち、ModelNoが -1 以外で、
				//　かつ、IgnoreModelNo > 0 のカメラ（アドレス衝突等で表示候補のカメラとなるので）
				//　EasySetupメニューダイアログは20分が超えるタイミングで使えなくなる
				if (EasySetupMain.deviceManager.Is20MinutesOverCamera())
				{
					// This check stops the sequence before any address is changed.
					string tmpLogMessage =
						string.Format(
							"[APP]" +
							"20分超過カメラ検出");
					AcCoShLg.AppLog.Write(tmpLogMessage);

					return;
				}

				//時間計測
				localTime = DateTime.Now;
				// localTime is set again just before this log line, so the elapsed time reported
				// at the end covers only the camera and recorder steps.
				logMessage =
					string.Format(
						"[APP]" +
						"[STEP1][時間計測：初期ダイアログ/更新ボタン表示] 開始-カメラ/レコーダー初期化"
						);
				AcCoShLg.AppLog.Write(logMessage);

				//カメラIPアドレスの更新を行う（カメラアドレス設定）
				if (!pubUpdtIPAddressOfCamera(EasySetupMain.deviceManager.LocalNicInfo.NicNo))
				{
					// カメラ初期IPアドレスの更新のエラー（致命的なエラー）
					//エラー画面を表示する
					//【Error】に従ってエラー画面を表示
					m_isErrCamIPAddress = true;
				}
				else
				{
					// Each address update records its result in a flag rather than stopping, so a
					// camera address failure still lets the recorder steps run.
					m_isErrCamIPAddress = false;
				}

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//初期化が終了していないカメラの再初期化
				EasySetupMain.deviceManager.InitListOfCameraInfo();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//未知リストのカメラを増設モード：EasyIP上限無し状態に変更する
				EasySetupMain.deviceManager.SetEasyIpSetUnLimited();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//レコーダーIPアドレスの更新を行う（レコーダーアドレス設定）
				if (!pubUpdtIPAddressOfRecorder(EasySetupMain.deviceManager.LocalNicInfo.NicNo))
				{
					// レコーダー初期IPアドレスの更新のエラー（致命的なエラー）
					//エラー画面を表示する
					//【Error】に従ってエラー画面を表示
					m_isErrRecIPAddress = true;
				}
				else
				{
					// m_isErrRecIPAddress is written on both paths, so a stale value from an
					// earlier run never remains.
					m_isErrRecIPAddress = false;
				}

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//初期化が終了していないレコーダーの再初期化
				EasySetupMain.deviceManager.InitListOfRecorderInfo();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//初期処理（カメラ/レコーダー）が終了したことを設定する
				//（以降は温度などの常設情報を取得しない）
				EasySetupMain.deviceManager.ProofOfInitProcessEnded();

				// The elapsed time is the current time minus localTime. For example, a start 12.5
				// seconds earlier is logged as 12.5.
				logMessage =
					string.Format(
						"[APP]" +
						"[STEP1][時間計測：初期ダイアログ/更新ボタン表示] 終了-カメラ/レコーダー初期化：所要時間 => {0}秒", (DateTime.Now - localTime).TotalSeconds
						);
				AcCoShLg.AppLog.Write(logMessage);

				string logMsg1 = string.Format("[E N D] ■■ 検出機器に対する初期処理終了, CurrentThread.ManagedThreadId : {0} ■■",
										Thread.CurrentThread.ManagedThreadId);
				AcCoShLg.AppLog.Write(logMsg1);
			}
			catch (AcCo.AdminConsoleException ace)
			{
				AcCoShLg.AppLog.Write(ace.ToString());
				Diag.Trace.WriteLine(ace.ToString());
				// As in the tree update, only AdminConsoleException is converted to code 84.
				throw new AcCo.AdminConsoleException(84);
			}
		}

		/// <summary>
		/// メイン処理（スイッチ再起動版）
		/// </summary>
		private void prvtExecRegularProcessingToNonInitial()
		{
			// Same sequence as prvtExecRegularProcessing, but it uses the NonInitial camera and
			// recorder initializers. localTime is reset again before camera initialization and
			// before the recorder address update.
			DateTime localTime = DateTime.Now;
			string logMessage = String.Empty;

			try
			{
				string logMsg = string.Format("[START] ■■ 検出機器に対する初期処理開始, CurrentThread.ManagedThreadId : {0} ■■",
										Thread.CurrentThread.ManagedThreadId);
				AcCoShLg.AppLog.Write(logMsg);

				// 初期ダイアログ表示中のデータ取得を停止
				pubStopDetectDevice();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//機器情報リスト(台帳管理リスト)に20分超過対策カメラが混在する場合はログを出力して復帰
				//＝20分超過対策カメラが検出されたら以降の全ての初期化・メニューダイアログ表示等を終了する
				//＝20分超過対策カメラの検出条件は、機器情報リストのうち、ModelNoが -1 以外で、
				//　かつ、IgnoreModelNo > 0 のカメラ（アドレス衝突等で表示候補のカメラとなるので）
				//　EasySetupメニューダイアログは20分が超えるタイミングで使えなくなる
				if (EasySetupMain.deviceManager.Is20MinutesOverCamera())
				{
					string tmpLogMessage =
						string.Format(
							"[APP]" +
							"20分超過カメラ検出");
					AcCoShLg.AppLog.Write(tmpLogMessage);

					return;
				}

				//時間計測
				localTime = DateTime.Now;
				logMessage =
					string.Format(
						"[APP]" +
						"[STEP1][時間計測：初期ダイアログ/更新ボタン表示] 開始-カメラ/レコーダー初期化"
						);
				AcCoShLg.AppLog.Write(logMessage);

				//カメラIPアドレスの更新を行う（カメラアドレス設定）
				if (!pubUpdtIPAddressOfCamera(EasySetupMain.deviceManager.LocalNicInfo.NicNo))
				{
					// カメラ初期IPアドレスの更新のエラー（致命的なエラー）
					//エラー画面を表示する
					//【Error】に従ってエラー画面を表示
					m_isErrCamIPAddress = true;
				}
				else
				{
					m_isErrCamIPAddress = false;
				}

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				// Resetting here discards the time spent on the camera address update from the
				// final measurement.
				localTime = DateTime.Now;

				//初期化が終了していないカメラの再初期化
				EasySetupMain.deviceManager.InitListOfCameraInfoToNonInitial();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//未知リストのカメラを増設モード：EasyIP上限無し状態に変更する
				EasySetupMain.deviceManager.SetEasyIpSetUnLimited();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				// This is the last reset, so the final log covers only the recorder address
				// update, recorder initialization and the end marking.
				localTime = DateTime.Now;

				//レコーダーIPアドレスの更新を行う（レコーダーアドレス設定）
				if (!pubUpdtIPAddressOfRecorder(EasySetupMain.deviceManager.LocalNicInfo.NicNo))
				{
					// レコーダー初期IPアドレスの更新のエラー（致命的なエラー）
					//エラー画面を表示する
					//【Error】に従ってエラー画面を表示
					m_isErrRecIPAddress = true;
				}
				else
				{
					m_isErrRecIPAddress = false;
				}

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//初期化が終了していないレコーダーの再初期化
				EasySetupMain.deviceManager.InitListOfRecorderInfoToNonInitial();

				// ダイアログがキャンセルされた or ダイアログを閉じる場合
				if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
				{
					return;
				}

				//初期処理（カメラ/レコーダー）が終了したことを設定する
				//（以降は温度などの常設情報を取得しない）
				EasySetupMain.deviceManager.ProofOfInitProcessEnded();

				// Because of the reset at 779, the reported seconds are usually smaller than in
				// prvtExecRegularProcessing for the same devices.
				logMessage =
					string.Format(
						"[APP]" +
						"[STEP1][時間計測：初期ダイアログ/更新ボタン表示] 終了-カメラ/レコーダー初期化：所要時間 => {0}秒", (DateTime.Now - localTime).TotalSeconds
						);
				AcCoShLg.AppLog.Write(logMessage);


				string logMsg1 = string.Format("[E N D] ■■ 検出機器に対する初期処理終了, CurrentThread.ManagedThreadId : {0} ■■",
										Thread.CurrentThread.ManagedThreadId);
				AcCoShLg.AppLog.Write(logMsg1);
			}
			catch (AcCo.AdminConsoleException ace)
			{
				AcCoShLg.AppLog.Write(ace.ToString());
				Diag.Trace.WriteLine(ace.ToString());
				// Other exception types escape unconverted, as in the non-reboot version.
				throw new AcCo.AdminConsoleException(84);
			}
		}
		#endregion

		#region Lan接続チャレンジ連携

		/// <summary>
		/// スイッチがPCと同一サブネットにない場合はスイッチIPアドレス変更を行い、MNOインスタンスを生成する
		/// </summary>
		/// <param name="SwitchInfo">検出スイッチ情報</param>
		/// <param name="mnoCtrl">スイッチ制御用インスタンス</param>
		/// <param name="mnoProperty">スイッチ取得性インスタンス</param>
		/// <returns>True - 成功 / False - 失敗</returns>
		private bool prvtChallengeConnect(MergeCameraInfo SwitchInfo, ref AcRCC.MNOSwitch.MNOControl mnoCtrl, ref AcDo.SADeviceProperty mnoProperty)
		{
			// Challenge connect: creates MNO instances through the ref parameters, so the caller
			// receives mnoCtrl and mnoProperty. On the same-subnet path, result 25 triggers an
			// address change and a second creation attempt. The other path always changes the
			// address first.
			bool isFirstConnect = false; //使用済みか
			string logMessage = null;
			int result = 0;

			try
			{
				//■スイッチが（パソコンと）同一サブネットにない場合に対応したチャレンジコネクト処理（スイッチ合わせこみ運用）
				//--------------------本体から検出したスイッチがPCと同一サブネットにいるか調べる---------------------
				if (prvtIsExistSameSubnetOfPC(SwitchInfo))
				{
					//現行処理通り
					Diag.Trace.WriteLine("【DEBUG】検出したスイッチがPCと同一サブネットにいる");
					// On this path creation may return Success or 25. Any other code returns false
					// at once.
					AcCoShLg.AppLog.Write("【DEBUG】検出したスイッチがPCと同一サブネットにいる");
					//MNOインスタンス生成：向きに関係なく、初回検出時は情報取得を行う
					result = pubCreateInstanceOfMNO(SwitchInfo, ref isFirstConnect, ref mnoCtrl, ref mnoProperty);

					//MNOインスタンス生成以上
					if (result != (int)AcRCC.DeviceCtrl.ErrorCode.Success && result != 25)
					{
						return false;
					}

					if (result == 25)	//termio.dsに設定されているEasyIPに該当するネットワークアドレスがない
					{
						//IPアドレスを更新する
                        logMessage = AcCoShLg.WordingCtrl.GetWord(4014);
                        // Wording 4014 is shown as progress text before each address change in
                        // this file.
                        EasySetupMain.mainWindow.SetProgressMsgText(logMessage);
						// A failed address change returns false. In that case mnoCtrl and
						// mnoProperty hold whatever the first creation attempt left in them.
						if (!prvtChangeSwitchIPAddress(SwitchInfo))
						{
							return false;
						}

						//MNOインスタンス生成：新しいIPアドレスで生成し直す
						result = pubCreateInstanceOfMNO(SwitchInfo, ref isFirstConnect, ref mnoCtrl, ref mnoProperty);
						// The retry accepts only Success. A second 25 counts as failure.
						if (result != (int)AcRCC.DeviceCtrl.ErrorCode.Success)
						{
							return false;
						}
					}
				}
				else
				{
					//スイッチがPCと同一サブネットにいなくて（Eリングに触れていなくて）も
					//termio.dsにEリングを設定していた場合は更新不要にする方法（ネットワークアドレスチェック）試行
					Diag.Trace.WriteLine("【DEBUG】検出したスイッチがPCと同一サブネットにいない");
					// When the switch is not in the PC's subnet, the address is changed first,
					// whatever creation would have returned.
					AcCoShLg.AppLog.Write("【DEBUG】検出したスイッチがPCと同一サブネットにいない");
					//スイッチのIPアドレスを更新する
                    logMessage = AcCoShLg.WordingCtrl.GetWord(4014);
                    EasySetupMain.mainWindow.SetProgressMsgText(logMessage);
					if (!prvtChangeSwitchIPAddress(SwitchInfo))
					{
						return false;
					}

					//MNOインスタンス生成：向きに関係なく、初回検出時は情報取得を行う
					result = pubCreateInstanceOfMNO(SwitchInfo, ref isFirstConnect, ref mnoCtrl, ref mnoProperty);

					//MNOインスタンス生成以上
					if (result != (int)AcRCC.DeviceCtrl.ErrorCode.Success)
					{
						// Here code 25 is not tolerated, unlike on the same-subnet path.
						return false;
					}
				}
			}
			catch (Exception e)
			{
				// The exception is written to the application log only, not to the trace, and is
				// rethrown with code 72.
				AcCoShLg.AppLog.Write(e.ToString());
				throw new AcCo.AdminConsoleException(72);
			}

			return true;
		}
		
		#endregion
		
		#region スイッチの再起動

		/// <summary>
		/// スイッチの再起動
		/// </summary>
		/// <param name="SwitchInfo">スイッチ情報</param>
		/// <param name="mnoCtrl">スイッチ制御用インスタンス</param>
		/// <param name="mnoProperty">スイッチ取得性インスタンス</param>
		/// <returns>True - 成功 / False - 失敗</returns>
		private bool prvtExecRebootSwitch(MergeCameraInfo SwitchInfo, AcRCC.MNOSwitch.MNOControl mnoCtrl, AcDo.SADeviceProperty mnoProperty) 
		{
			// Shows wording 4015 as progress and reboots the switch at ListSwitchInfo[0] through
			// pubRebootNetworkSwitch. An exception is logged and rethrown with code 71.
			string logMessage = null;
			try
			{
				logMessage = AcCoShLg.WordingCtrl.GetWord(4015);
				EasySetupMain.mainWindow.SetProgressMsgText(logMessage);

				AcCoShLg.AppLog.Write("[START] ExecRebootSwitch");

				// The reboot target is taken from the shared list, not from the SwitchInfo
				// argument.
				if (!pubRebootNetworkSwitch(EasySetupMain.deviceManager.ListSwitchInfo[0]))
				{
					return false;
				}
				
				// The END entry is written only after a successful reboot. A false result or an
				// exception leaves only the START entry.
				AcCoShLg.AppLog.Write("[END] ExecRebootSwitch");
			}
			catch(Exception e)
			{
				AcCoShLg.AppLog.Write(e.ToString());
				throw new AcCo.AdminConsoleException(71);
			}
			return true;
		}

		/// <summary>
		/// MNOインスタンス生成
		/// </summary>
		/// <returns></returns>
		private bool prvtCreateMNOInstance(MergeCameraInfo SwitchInfo)
		{
			// Pings the switch at the fixed DeviceManager.SWITCH_IP_ADDRESS with a 3000 timeout.
			// If the ping fails, it changes the switch address and then creates the MNO instance.
			// On success it stores the control, the property and m_IsMnoSwitch. Exceptions are
			// rethrown with code 73.
			AcRCC.MNOSwitch.MNOControl      mnoCtrl    = null;
			AcDo.SADeviceProperty    mnoProperty = null;
			int intExecRet = 0;
			bool isFirstConnect = false;     //使用済みか

			//スイッチがPCと同一サブネットにいなくて通信できない場合に対応したチャレンジコネクト処理（スイッチ合わせこみ運用）
			int timeOut = 3000; //スイッチがPCと同一サブネットにいなくて通信できない場合はtimeoutが発生し無応答となる
			int intStatus;
			string logMessage = null;
			AcPr.ProtocolIcmp protIcmp = new AcPr.ProtocolIcmp();
			
			try
			{
				// The START and END entries bracket the whole method, including the instance
				// creation.
				AcCoShLg.AppLog.Write("[START] ChangeSwitchIPAddress");

				//スイッチの接続確認用に、スイッチのネットワークアドレスにスイッチ固定IPでPingを実行
				intStatus = protIcmp.Ping(AcCo.ConvertIp.ToInt(DeviceManager.SWITCH_IP_ADDRESS), timeOut);

				//スイッチが（PCと）同一サブネットにいない場合は
				if (!protIcmp.IsSuccess(intStatus))
				{
                    // Only a failed ping leads to the address change. A successful ping goes
                    // straight to instance creation.
                    logMessage = AcCoShLg.WordingCtrl.GetWord(4014);
                    EasySetupMain.mainWindow.SetProgressMsgText(logMessage);

					//スイッチのIPアドレスを変更
					if (!prvtChangeSwitchIPAddress(SwitchInfo))
					{
						return false;
					}
				}

				//MNOインスタンス生成
				intExecRet = pubCreateInstanceOfMNO(SwitchInfo,
													ref isFirstConnect,
													ref mnoCtrl,
													ref mnoProperty);
				// On failure nothing is stored, so the previous MnoSwitchControl and
				// MnoSwitchProperty stay in place.
				if (intExecRet != (int)AcRCC.DeviceCtrl.ErrorCode.Success)
				{
					return false;
				}
				
				// ExCoMNOSW用インスタンスを保存
				EasySetupMain.deviceManager.MnoSwitchControl = mnoCtrl;
				EasySetupMain.deviceManager.MnoSwitchProperty = mnoProperty;
				// m_IsMnoSwitch takes the flag filled in by pubCreateInstanceOfMNO. This is the
				// flag that prvtProcessOfMNO and prvtProcessOfMNOvol1 test after display.
				EasySetupMain.mainWindow.m_IsMnoSwitch = isFirstConnect;
			}
			catch (Exception e)
			{
				AcCoShLg.AppLog.Write(e.ToString());
				throw new AcCo.AdminConsoleException(73);
			}
			finally
			{
				// The finally block writes END on every exit, including a return of false and a
				// thrown exception.
				AcCoShLg.AppLog.Write("[END] ChangeSwitchIPAddress");
			}

			// Reached only after the instances and the flag have been stored.
			return true;
		}
		#endregion
	}
}
