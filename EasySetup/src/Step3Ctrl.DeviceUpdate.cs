/*
 * Pushes the Step3 device configuration out to the switch, recorder and cameras in a fixed order,
 * and keeps the Step3 input-error state. pubUpdateDevices runs these steps in turn: switch info,
 * recorder settings, a first camera pass, switch settings, a camera NTP pass, then the recorder
 * reset. When a step fails, it shows a screen error and throws AdminConsoleException, which is
 * caught so the method returns false. The progress form is hidden in finally whatever the outcome,
 * and the elapsed times are logged. psetErrflag stores an error kind in _bSetErr, pjudgeUpload
 * compares that kind with Kind2Err, and pjudgeErr reruns the schedule and link-down checks before
 * refreshing the forward button.
 */
#region using
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
#endregion

namespace EasySetup
{
	/// <summary>
	/// Step3 内部処理、IF
	/// </summary>
	public partial class Step3Ctrl : CommonParts
	{
		#region 機器情報登録／更新
		/// <summary>
		/// 機器情報登録／更新
		/// </summary>
		/// <returns>true:成功　false:失敗</returns>
		public bool pubUpdateDevices()
		{
			// Holds the wording text for the progress form, which changes between the camera phase
			// and the switch phase.
			string waitingMessage = null;

			// One timestamp seeds both timers, so the total-time log in finally has a start value
			// even if the first step throws before the timers are reset.
			DateTime tempStartTime = DateTime.Now;

			// スイッチとレコーダの設定アップロードのトータル時間計測のための開始時間。
			DateTime tempSwitchRecStartTime = tempStartTime;

			// スイッチとレコーダの設定アップロードだけの経過時間計測のための開始時間。
			DateTime tempSwitchRecOnlyStartTime = tempStartTime;

			// ログ用に格納する文字列。
			string strTemp = string.Empty;
			string strTemp2 = string.Empty;

			// Each failing step posts a screen message and then throws; both catch blocks only log
			// and return false, so callers get a bool and the error number appears only in the
			// log.
			try
			{
				SharedInstance.AppLog.Write("pubUpdateDevices:スイッチへのアップロード設定：【開始】");
				// Runs before the progress form is shown; its failure reuses ERROR_STEP3_5, the
				// same code as the later switch settings upload.
				if (!pubSetSwitchInfo())
				{
					// スイッチへの設定変更要求に失敗しました。処理を終了してください。
					psetStep3errormessageToScreen((int) Step3DefaultErrorValue.SwitchChangeRequest);
					throw new AdminConsoleException((int) ErrorNumber.ERROR_STEP3_5);
				}
				else
				{
					SharedInstance.AppLog.Write("pubUpdateDevices:スイッチへのアップロード設定：【成功】");
				}

				// The total timer restarts here, so the logged total leaves out the time taken by
				// pubSetSwitchInfo.
				tempSwitchRecStartTime = DateTime.Now;
				strTemp = string.Format("[APP][STEP3][時間計測：設定アップロード表示] 開始-全体");
				SharedInstance.AppLog.Write(strTemp);

				// This per-phase timer is reset before each phase, and both the success path and
				// the failure path of that phase log the time elapsed since then.
				tempSwitchRecOnlyStartTime = DateTime.Now;
				strTemp = string.Format(
				             "[APP][STEP3][時間計測：設定アップロード表示] 開始-レコーダー設定アップロード");
				SharedInstance.AppLog.Write(strTemp);

				// 設定アップロード中はプログレスフォームを表示する
				EasySetupMain.mainWindow.ShowProgressForm(Lorvolin.Bus.AdminConsole.AcForms.CmnDefine.ProgressFormStyle.Marquee, 
				                               1500,
				                               (int)WordingPatternStep03.WP4010);

				SharedInstance.AppLog.Write("pubUpdateDevices:レコーダ情報の設定アップロード：【開始】");
				if (!pubUpdtRecorderSettingInfo(EasySetupMain.deviceManager.TableRecorderManager))
				{
					// レコーダーへの設定変更要求に失敗しました。処理を終了してください。
					psetStep3errormessageToScreen((int) Step3DefaultErrorValue.RecorderChangeRequest);

					strTemp = string.Format(
					             "[APP][STEP3][時間計測：設定アップロード表示] 終了-レコーダー設定アップロード：所要時間 => {0}秒",
					             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
					SharedInstance.AppLog.Write(strTemp);

					throw new AdminConsoleException((int) ErrorNumber.ERROR_STEP3_4);
				}
				else
				{
					SharedInstance.AppLog.Write("pubUpdateDevices:レコーダ情報の設定アップロード：【成功】");
				}

				strTemp = string.Format(
				             "[APP][STEP3][時間計測：設定アップロード表示] 終了-レコーダー設定アップロード：所要時間 => {0}秒",
				             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
				SharedInstance.AppLog.Write(strTemp);

				tempSwitchRecOnlyStartTime = DateTime.Now;
				strTemp = string.Format(
				             "[APP][STEP3][時間計測：設定アップロード表示] 開始-カメラ設定アップロード");
				SharedInstance.AppLog.Write(strTemp);
				
				// プログレスメッセージを変更する。
				waitingMessage = (string) SharedInstance.WordingCtrl.GetWord((int) WordingPatternStep03.WP4009);
				EasySetupMain.mainWindow.SetProgressMsgText(waitingMessage);

				SharedInstance.AppLog.Write("pubUpdateDevices:カメラ情報の設定アップロード：【開始】");
				
				// Both camera passes call pubUpdtCameraSettingInfo with the same table; only this
				// flag (false here, true before the NTP pass) tells them apart.
				ChangeCameraUploadTargetFlag(false);
				
				if (!pubUpdtCameraSettingInfo(EasySetupMain.deviceManager.TableCameraManager))
				{
					// カメラへの設定変更要求に失敗しました。処理を終了してください。
					psetStep3errormessageToScreen((int) Step3DefaultErrorValue.CameraChangeRequest);

					strTemp = string.Format(
					             "[APP][STEP3][時間計測：設定アップロード表示] 終了-カメラ設定アップロード：所要時間 => {0}秒",
					             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
					SharedInstance.AppLog.Write(strTemp);
					
					throw new AdminConsoleException((int) ErrorNumber.ERROR_STEP3_3);
				}
				else
				{
					SharedInstance.AppLog.Write("pubUpdateDevices:カメラ情報の設定アップロード：【成功】");
				}

				strTemp = string.Format(
				             "[APP][STEP3][時間計測：設定アップロード表示] 終了-カメラ設定アップロード：所要時間 => {0}秒",
				             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
				SharedInstance.AppLog.Write(strTemp);
			
				// プログレスメッセージを変更する。
				waitingMessage = (string) SharedInstance.WordingCtrl.GetWord((int) WordingPatternStep03.WP4047);
				EasySetupMain.mainWindow.SetProgressMsgText(waitingMessage);

				tempSwitchRecOnlyStartTime = DateTime.Now;
				strTemp = string.Format(
				             "[APP][STEP3][時間計測：設定アップロード表示] 開始-スイッチ設定アップロード");
				SharedInstance.AppLog.Write(strTemp);

				// NTP設定⇒カメラ登録の順で処理しないと誤動作の可能性があるので
				// スイッチに関しては最後にまとめて要求を出す
				SharedInstance.AppLog.Write("pubUpdateDevices:スイッチへの設定アップロード：【開始】");
				// If this step fails, the log lines before the exception tell it apart from the
				// switch-info failure, since both throw ERROR_STEP3_5.
				if (!pubUpdtMnoSwitchSettingInfo(EasySetupMain.deviceManager.MnoSwitchControl,
				                                 EasySetupMain.deviceManager.MnoSwitchProperty))
				{
					// スイッチへの設定変更要求に失敗しました。処理を終了してください。
					psetStep3errormessageToScreen((int) Step3DefaultErrorValue.SwitchChangeRequest);

					strTemp = string.Format(
					             "[APP][STEP3][時間計測：設定アップロード表示] 終了-スイッチ設定アップロード：所要時間 => {0}秒",
					             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
					SharedInstance.AppLog.Write(strTemp);

					throw new AdminConsoleException((int) ErrorNumber.ERROR_STEP3_5);
				}
				else
				{
					SharedInstance.AppLog.Write("pubUpdateDevices:スイッチへの設定アップロード：【成功】");
				}

				strTemp = string.Format(
				             "[APP][STEP3][時間計測：設定アップロード表示] 終了-スイッチ設定アップロード：所要時間 => {0}秒",
				             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
				SharedInstance.AppLog.Write(strTemp);

				// The timer is not reset again before the recorder reset, so the time logged under
				// the NTP label covers the NTP camera pass and the recorder reset together.
				tempSwitchRecOnlyStartTime = DateTime.Now;
				strTemp = string.Format("[APP][STEP3][時間計測：設定アップロード表示] 開始-カメラ設定(NTP)アップロード");
				SharedInstance.AppLog.Write(strTemp);

				strTemp = (string) SharedInstance.WordingCtrl
				                               .GetWord((int)WordingPatternStep03.WP4056);
				EasySetupMain.mainWindow.SetProgressMsgText(strTemp);

				SharedInstance.AppLog.Write("pubUpdateDevices:カメラ情報(NTP)の設定アップロード：【開始】");
				
				ChangeCameraUploadTargetFlag(true);
				
				if (!pubUpdtCameraSettingInfo(EasySetupMain.deviceManager.TableCameraManager))
				{
					// カメラへの設定変更要求に失敗しました。処理を終了してください。
					psetStep3errormessageToScreen((int) Step3DefaultErrorValue.CameraChangeRequest);

					strTemp = string.Format(
					             "[APP][STEP3][時間計測：設定アップロード表示] 終了-カメラ設定(NTP)アップロード：所要時間 => {0}秒",
					             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
					SharedInstance.AppLog.Write(strTemp);

					throw new AdminConsoleException((int) ErrorNumber.ERROR_STEP3_3);
				}
				else
				{
					SharedInstance.AppLog.Write("pubUpdateDevices:カメラ情報(NTP)の設定アップロード：【成功】");
				}

				// レコーダを再起動する
				if (!pubUpdtRecorderReset(EasySetupMain.deviceManager.TableRecorderManager))
				{
					// レコーダーへの設定変更要求に失敗しました。処理を終了してください。
					psetStep3errormessageToScreen((int) Step3DefaultErrorValue.RecorderChangeRequest);

					// A reset failure is reported as a recorder error (ERROR_STEP3_4), but its
					// timing line still carries the NTP camera label.
					strTemp = string.Format(
					             "[APP][STEP3][時間計測：設定アップロード表示] 終了-カメラ設定(NTP)アップロード：所要時間 => {0}秒",
					             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
					SharedInstance.AppLog.Write(strTemp);

					throw new AdminConsoleException((int) ErrorNumber.ERROR_STEP3_4);
				}
				else
				{
					SharedInstance.AppLog.Write("pubUpdateDevices:レコーダ再起動：【成功】");
				}

				strTemp = string.Format(
				             "[APP][STEP3][時間計測：設定アップロード表示] 終了-カメラ設定(NTP)アップロード：所要時間 => {0}秒",
				             (DateTime.Now - tempSwitchRecOnlyStartTime).TotalSeconds);
				SharedInstance.AppLog.Write(strTemp);
			}

			catch (AdminConsoleException e)
			{
				// Step failures land here after their screen message has already been set, so only
				// the log entry is added.
				SharedInstance.AppLog.Write(e.ToString());

				return false;
			}
			catch (Exception e)
			{
				// Any other exception, such as one from the progress form or the wording lookup,
				// also returns false, but no Step3 screen message is posted for it.
				SharedInstance.AppLog.Write(e.ToString());

				return false;
			}
			finally
			{
				// プログレスバーが非表示でなければ、
				// なにかのエラーが発生した場合に対応して非表示処理を入れる。
				EasySetupMain.mainWindow.HideProgressForm();
				
				// If pubSetSwitchInfo failed, the start time is still the one taken at entry, so
				// the total covers only that first step.
				strTemp = string.Format(
					"[APP][STEP3][時間計測：設定アップロード表示] 終了-全体：所要時間 => {0}秒",
					(DateTime.Now - tempSwitchRecStartTime).TotalSeconds);

				SharedInstance.AppLog.Write(strTemp);
			}

			// Reached only when all six steps have succeeded.
			return true;
		}
		#endregion

		#region 関数：Step3引出しフラグ取得
		/// <summary>
		/// Step3 引出しパラメータを取得処理
		/// </summary>
		/// <returns>true:引出し許可　false:許可取消</returns>
		public bool pGetfirstSetflagOfStep3()
		{
			try
			{
				// Any exception while reading the flag is logged and treated as false, meaning no
				// permission.
				return stStep3SelectParam._firstSetflag;
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write("Step3Ctrl.pGetfirstSetflagOfStep3：" + e.ToString());
				return false;
			}
		}
		#endregion

		#region 動作確認状態の判定を行う

		/// <summary>
		/// 動作確認状態を判定する。
		/// </summary>
		/// <returns>true:データ送信を許可する　false:データ送信を許可しない</returns>
		public bool pjudgeUpload()
		{
			// The check is numeric, so the order of the PfvalerErrData values decides which stored
			// kinds still allow upload; an unknown index never changes _bSetErr, so its start
			// value decides.
			if (_bSetErr < (int)PfvalerErrData.Kind2Err)
			{
				if (p != null)
				{
					// When upload is allowed and p is set, the screen message is reset to the
					// no-error state.
					psetStep3errormessageToScreen((int)PfvalerErrData.Non_ErrCheck);
				}
				return (true);
			}
			return (false);
		}
		#endregion

		#region エラーフラグ（入力値エラーを呼び出し先のフォームに伝える）
		/// <summary>
		/// エラーフラグを設定する
		/// </summary>
		/// <param name="isetIndex">エラー番号</param>
		public void psetErrflag(int isetIndex)
		{
			// An index that matches no case leaves _bSetErr unchanged, so the previous error kind
			// stays in force.
			switch (isetIndex)
			{
				case (int)PfvalerErrData.Non_ErrCheck:  // エラーなし
					_bSetErr = (int)PfvalerErrData.Non_ErrCheck;
					break;
				case (int)PfvalerErrData.Kind1Err:      // 記録数と録画時間との乖離チェックエラー
					_bSetErr = (int)PfvalerErrData.Kind1Err;
					break;
				case (int)PfvalerErrData.Kind2Err:      // その他、一般的なエラーチェック
					_bSetErr = (int)PfvalerErrData.Kind2Err;
					break;
				case (int)PfvalerErrData.IPAddresErr:    // IPアドレスもしくはマスク情報がエラー
					_bSetErr = (int)PfvalerErrData.IPAddresErr;
					break;
				case (int)PfvalerErrData.TimeOutErr:    // 定期通信失敗により、通信処理を中断
					_bSetErr = (int)PfvalerErrData.TimeOutErr;
					break;
			}
		}
		/// <summary>
		/// エラーフラグを取得する
		/// </summary>
		/// <returns>エラー番号</returns>
		public int pgetErrflag()
		{
			// Returns the last kind accepted by psetErrflag.
			return (_bSetErr);
		}
		#endregion

		#region 入力値エラー判定処理
		/// <summary>
		/// 入力値エラー判定処理
		/// </summary>
		public void pjudgeErr()
		{
			// まず最初にスケジュールの大項目をチェックする。
			scheduleTimeValueChanged(null, EventArgs.Empty);
			
			// リンクダウン中でないかチェックする。
			pjudgeErrOnLinkDown();

			// The forward button is refreshed last, after both the schedule check and the
			// link-down check have had a chance to post their messages.
			pButtonForwordEnabled();
		}

		/// <summary>
		/// リンクダウンかどうかチェックする。
		/// </summary>
		private void pjudgeErrOnLinkDown()
		{
			// リンクダウン中の場合には、レコーダの情報はHDD容量が読めないため、0が入っている。
			if (_HDDCapacity == 0)
			{
				// データ整合性エラー
				psetStep3errormessageToScreen((int)Step3DefaultErrorValue.LinkDown);
			}

		}
		#endregion
	}
}
