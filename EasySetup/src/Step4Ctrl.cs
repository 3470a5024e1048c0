/*
 * Shows the last setup page, with guidance labels and recorder pictures, and opens the recorder's
 * web page when the confirm button is clicked. It also offers two public operations that callers
 * run against the shared EasySetupMain.deviceManager: one registers browser favourites for the
 * merged cameras and recorders, and the other writes camera, recorder and switch files through
 * DeviceFileManager. Display texts are looked up by word ID at construction and replace the
 * designer's fixed strings and fonts. Exceptions caught in the click handler and in both public
 * operations become error codes. psetStep4errormessageToScreen turns each code into a two-line
 * message and raises onMessageEventOccured on the control's UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

namespace EasySetup
{
	/// <summary>
	/// Step4の処理のクラスです
	/// </summary>
	public class Step4Ctrl : CommonParts
	{
		#region メッセージエラー種別

		/// <summary>
		/// Code 0 and any value outside 1 to 4 fall into the default branch of
		/// psetStep4errormessageToScreen and produce an empty message.
		/// </summary>
		private const int INT_ERRORCODE_NONE = 0;
		/// <summary>
		/// ブラウザの追加エラー
		/// </summary>
		private const int INT_ERRORCODE_BROWSER = 1;
		/// <summary>
		/// Easy用ファイル出力エラー1
		/// </summary>
		private const int INT_ERRORCODE_FILE_OUT1 = 2;
		/// <summary>
		/// Easy用ファイル出力エラー2
		/// </summary>
		private const int INT_ERRORCODE_FILE_OUT2 = 3;
		/// <summary>
		/// お気に入りへの追加エラー
		/// </summary>
		private const int INT_ERRORCODE_FAVORITE = 4;

		#endregion
		
		#region イベントハンドラ

		/// <summary>イベントを追加するハンドラ
		/// </summary>
		CommonParts.MessageEventHandler messageEventHandler;

		/// <summary>
		/// エラーイベント発生時に外部に通知するイベント
		/// </summary>

		public event CommonParts.MessageEventHandler onMessageEventOccured
		{
			// Synchronized locks the instance while adding or removing, so subscriptions from
			// several threads do not lose each other's handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Combining delegates builds a new multicast delegate, so a handler added twice is
				// called twice.
				messageEventHandler += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Removing a handler that was never added leaves the delegate unchanged instead of
				// throwing.
				messageEventHandler -= value;
			}
		}

		#endregion

		#region 初期化処理

		/// <summary>
		/// Fonts are set before the texts so labels lay out with the shared font, and both override
		/// the designer values below.
		/// </summary>
		public Step4Ctrl()
		{
			// This must run first, because it creates the labels and the button that the next two
			// calls dereference; in any other order they would throw NullReferenceException.
			InitializeComponent();

			prvtSetDefaultFontAndProperty();

			// A failed word lookup is rethrown from here as AdminConsoleException, so the
			// constructor itself fails; the bool result is not used.
			prvtInitializeStr();

			// 終了してよいかを調べる。
			lockEvent = new System.Threading.AutoResetEvent(true);
		}

		/// <summary>
		/// 基本表示項目のフォント、プロパティ設定
		/// </summary>
		private void prvtSetDefaultFontAndProperty()
		{
			// Each control gets its own Font built from the shared face name and standard size,
			// replacing the designer's fixed 9 point font.
			lblND200.Font = new Font(AcCommon.SharedInstance.StdFontFaceName,AcCommon.SharedInstance.StdFontSize,FontStyle.Regular);
			lblND300.Font = new Font(AcCommon.SharedInstance.StdFontFaceName,AcCommon.SharedInstance.StdFontSize,FontStyle.Regular);
			lblND400.Font = new Font(AcCommon.SharedInstance.StdFontFaceName,AcCommon.SharedInstance.StdFontSize, FontStyle.Regular);
			// Guide lines use the standard size plus 3 points in bold, e.g. a standard size of 9
			// gives 12 point.
			this.lblGuid1.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize + 3f, FontStyle.Bold);
			this.lblGuid2.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize + 3f, FontStyle.Bold);
			this.lblGuid3.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize + 3f, FontStyle.Bold);
			this.lblGuid4.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize + 3f, FontStyle.Bold);
			this.lblGuid5.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize + 3f, FontStyle.Bold);
			this.lblGuid7.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize + 3f, FontStyle.Bold);
			this.lblGuid8.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize + 3f, FontStyle.Bold);
			// The confirm button uses the regular standard size, not the bold +3 size of the guide
			// labels.
			this.btnConfirm.Font = new Font(AcCommon.SharedInstance.StdFontFaceName,AcCommon.SharedInstance.StdFontSize,FontStyle.Regular);
			// The B labels under the second row of pictures get the same font as the first-row
			// labels.
			lblND200B.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize, FontStyle.Regular);
			lblND300B.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize, FontStyle.Regular);
			lblND400B.Font = new Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize, FontStyle.Regular);
		}

		/// <summary>
		/// 表示文字列設定
		/// </summary>
		/// <returns></returns>
		private bool prvtInitializeStr()
		{
			// Any exception from a lookup is written to the application log and replaced by an
			// Unknown_Error AdminConsoleException, so callers see one error type.
			try
			{
				// Label texts come from CmnForm.GetWord, while error messages come from
				// WordingCtrl.GetWord; both take the enum value cast to int.
				this.lblND200.Text = CmnForm.GetWord((int)eWordID.LblGuidImg01);
				this.lblND300.Text = CmnForm.GetWord((int)eWordID.LblGuidImg02);
				this.lblND400.Text = CmnForm.GetWord((int)eWordID.LblGuidImg03);
				this.lblGuid1.Text = CmnForm.GetWord((int)eWordID.LblGuidMsg01);
				this.lblGuid2.Text = CmnForm.GetWord((int)eWordID.LblGuidMsg02);
				this.lblGuid3.Text = CmnForm.GetWord((int)eWordID.LblGuidMsg03);
				this.lblGuid4.Text = CmnForm.GetWord((int)eWordID.LblGuidMsg04);
				// Label and word numbers do not match one to one: lblGuid5 shows the LblGuidMsg06
				// word, and lblGuid7 and lblGuid8 show Msg07 and Msg08.
				this.lblGuid5.Text = CmnForm.GetWord((int)eWordID.LblGuidMsg06);
				this.lblGuid7.Text = CmnForm.GetWord((int)eWordID.LblGuidMsg07);
				this.lblGuid8.Text = CmnForm.GetWord((int)eWordID.LblGuidMsg08);
				this.btnConfirm.Text = CmnForm.GetWord((int)eWordID.BtnText01);
				// The second-row labels reuse the three word IDs of the first row, so both rows
				// show identical captions.
				this.lblND200B.Text = CmnForm.GetWord((int)eWordID.LblGuidImg01);
				this.lblND300B.Text = CmnForm.GetWord((int)eWordID.LblGuidImg02);
				this.lblND400B.Text = CmnForm.GetWord((int)eWordID.LblGuidImg03);
			}
			catch (Exception ex)
			{
				AcCommon.SharedInstance.AppLog.Write(ex.ToString());
				throw new AdminConsoleException(AdminConsoleException.eERRCODE.Unknown_Error);
			}
			// The method only returns by this line or by throwing, so the result is true whenever
			// it returns.
			return true;
		}

		#endregion

		#region Enum

		/// <summary>
		/// 単語表示用ID
		/// </summary>
		private enum eWordID
		{
			/// <summary>
			/// The IDs run consecutively from 9002 to 9021 and are cast to int for the word
			/// lookups; changing a value changes which text is shown.
			/// </summary>
			LblGuidImg01 = 9002,		// 画像：撮影画像リンク文字1
			LblGuidImg02 = 9003,		// 画像：撮影画像リンク文字2
			LblGuidImg03 = 9004,		// 画像：撮影画像リンク文字3

			LblGuidMsg01 = 9005,		// ブラウザからライブ映像表示および録画映像が再生できることを確認してください
			LblGuidMsg02 = 9006,		// スケジュール録画の場合：スケジュールが有効な時間帯に確認してください
			LblGuidMsg03 = 9007,		// ・動作検知（VMD）録画の場合：カメラ画角内で動きを発生させてから確認してください
			LblGuidMsg04 = 9008,		// http://192.168.0.50  をお気に入りへ追加しました
			LblGuidMsg05 = 9009,		// 設定内容(CSV形式)をデスクトップに保存しました
			LblGuidMsg06 = 9010,		// 録画中にレコーダー前面の［録画］ランプが点灯中であることを確認してください
			LblGuidMsg07 = 9011,		// 設定するカメラを接続するHUBに接続されているPCで確認してください
			LblGuidMsg08 = 9012,		// デスクトップの”かんたん設定データ” フォルダ直下の “garsaVik_YYYYMMDD_hhmmss” フォルダに　設定内容（CSV形式）を保存しました。Excel等で読み込むことにより印刷できます。

			BtnText01 = 9013,			// 確認

			/// <summary>
			/// Each error code uses a pair of these IDs: the first gives the headline and the
			/// second the advice, joined by a newline.
			/// </summary>
			ErrorMsg01 = 9014,			// ブラウザが起動できませんでした。
			ErrorMsg02 = 9015,			// 前のウィンドウを閉じて再度起動をお試しください。
			ErrorFileOutput01 = 9016,	// かんたん設定用ファイルを出力できませんでした。
			ErrorFileOutput02 = 9017,	// 出力先フォルダのアクセス権限を確認し、Windowsログオンユーザへアクセス権限を付与してください。
			ErrorFileOutput03 = 9018,	// かんたん設定用ファイルを出力できませんでした。
			ErrorFileOutput04 = 9019,	// Windowsの”デスクトップ、ドキュメント”内のアイテムを作成する権限を確認し、ログオンユーザへ権限を付与してください。
			ErrorFavorite01 = 9020,		// お気に入りを登録できませんでした。
			ErrorFavorite02 = 9021,		// Internet Explorerの”お気に入り”の管理権限を確認し、ログオンユーザへ権限を付与してください。
		}

		#endregion

		#region メッセージ

		/// <summary>
		/// エラーメッセージを外部に通知する
		/// </summary>
		/// <param name="selectIndex">エラー種別</param>
		private void psetStep4errormessageToScreen(int selectIndex)
		{
			// The variable stays null unless a subscriber exists, because the switch below only
			// runs in that case.
			string strMessage = null;

			// With no subscriber nothing is reported and the message text is never built.
			if (messageEventHandler != null)
			{
				switch (selectIndex)
				{
					case INT_ERRORCODE_BROWSER:
						// For example, code 1 (INT_ERRORCODE_BROWSER) yields the ErrorMsg01 text,
						// a newline, then the ErrorMsg02 text.
						strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorMsg01);
						strMessage += Environment.NewLine;
						strMessage += AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorMsg02);
						break;
					case INT_ERRORCODE_FILE_OUT1:
						strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorFileOutput01);
						strMessage += Environment.NewLine;
						strMessage += AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorFileOutput02);
						break;
					case INT_ERRORCODE_FILE_OUT2:
						strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorFileOutput03);
						strMessage += Environment.NewLine;
						strMessage += AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorFileOutput04);
						break;
					case INT_ERRORCODE_FAVORITE:
						strMessage = AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorFavorite01);
						strMessage += Environment.NewLine;
						strMessage += AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.ErrorFavorite02);
						break;
					// Any unknown code sends an empty message rather than being dropped, so
					// subscribers still receive an event.
					case INT_ERRORCODE_NONE:
					default:
						strMessage = "";
						break;
				}

				// Marshals the notification onto this control's UI thread with Invoke, so this
				// method may be called from a worker thread but blocks until the handlers finish.
				// Invoke requires the control's handle to exist.
				CommonParts.MessageEventHandler handler = new CommonParts.MessageEventHandler(messageEventHandler.Invoke);
				// The wrapper is bound to the delegate instance held at this moment, so a handler
				// added or removed during the call does not change who receives this message.
				this.Invoke(handler, new object[] { new DetectEventMessage(1, strMessage) });
			}
		}

		#endregion

		#region Browser

		/// <summary>
		/// 確認ボタン押下時にブラウザでレコーダーを表示する
		/// </summary>
		private void btnConfirm_Click(object sender, EventArgs e)
		{
			// The click handler runs on the UI thread, so the error report in the catch below
			// calls its handlers there without waiting for another thread.
			try
			{
				// Process.Start with a URL opens it in the default browser; any failure, including
				// no registered handler, is reported as a browser error instead of propagating.
				Process.Start("http://" + DeviceManager.REC_IP_ADDRESS_1);
			}
			catch
			{
				// A bare catch also traps non-CLS exceptions; nothing is logged here, unlike the
				// other error paths.
				psetStep4errormessageToScreen(INT_ERRORCODE_BROWSER);
			}
		}

		/// <summary>
		/// お気に入りの登録URLをPCに登録する(PC上で実行)
		/// </summary>
		public void pubRegistDeviceURL()
		{
			// A new FavoriteManager is made on each call, and every device goes through the same
			// pubRegistDeviceURL(address, title) call.
			FavoriteManager CFavorite = new FavoriteManager();
			string strAddr = null;
			string strComment = null;

			// One try covers both loops, so the first failure stops registration of all remaining
			// cameras and recorders and raises a single FAVORITE message.
			try
			{
				foreach (MergeCameraInfo crntCamera in EasySetupMain.deviceManager.ListMergeCameraInfo)
				{
					// ConvertIp.ToString turns the stored IP value into the text address used for
					// the favourite.
					strAddr		= AcCommon.ConvertIp.ToString(crntCamera.IpAddr);
					// The favourite title is the port number, a dot, then the camera title, e.g.
					// port 3 and title "Gate" give "3.Gate".
					strComment	= crntCamera.PortNo + "." + crntCamera.CameraTitle;

					CFavorite.pubRegistDeviceURL(strAddr, strComment);
				}

				// Recorders are registered only after every camera has succeeded, because an
				// exception in the first loop skips this one.
				foreach (MergeRecorderInfo recInfo in EasySetupMain.deviceManager.ListMergeRecorderInfo)
				{
					int modelNo = recInfo.ModelNo;
					// For NO2_RECORDER models the favourite points at the camera-side port
					// address; every other model uses the PC-side port address.
					if (modelNo == (int)enumRecModelNo.NO2_RECORDER)
					{
						strAddr = AcCommon.ConvertIp.ToString(recInfo.RecPortCamera.IpAddr);
					}
					else
					{
						strAddr = AcCommon.ConvertIp.ToString(recInfo.RecPortPC.IpAddr);
					}

					// The PC-side model name is preferred; the camera-side name is used only when
					// the PC-side one is null or empty.
					if (!string.IsNullOrEmpty(recInfo.RecPortPC.ModelName))
					{
						strComment = recInfo.RecPortPC.ModelName;
					}
					else
					{
						strComment = recInfo.RecPortCamera.ModelName;
					}

					CFavorite.pubRegistDeviceURL(strAddr, strComment);
				}
			}
			catch (Exception ex)
			{
				// The exception goes to both the application log and Trace before the user
				// message, so the details are kept even when nobody subscribes.
				AcCommon.SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				psetStep4errormessageToScreen(INT_ERRORCODE_FAVORITE);
			}
		}

		#endregion

		#region かんたん設定用ファイル

		/// <summary>
		/// Writes device files to the all-users location first; any exception from either write
		/// falls back to writing both again on the desktop. A false return from a writer returns
		/// false at once with no fallback and no message.
		/// </summary>
		public bool pubOutputCoordinatedFileOfAdminConsole()
		{
			try
			{
				// The all-users location is tried first; an exception anywhere in this block,
				// including RecordRegisterError from prvtOutputDeviceInfo, switches to the desktop
				// path below.
				DeviceFileManager devMgr = new DeviceFileManager((int)FileSaveLocation.ALLUSER);

				//----- Camera、Recorderの情報を出力する -----
				if (!this.prvtOutputDeviceInfo(devMgr))
				{
					// A false result from a writer ends the method at once, with no desktop
					// attempt and no message to the user.
					return false;
				}

				//----- Switchの情報を出力する -----
				if (EasySetupMain.mainWindow.m_IsMnoSwitch)
				{
					if (!this.prvtOutputSwitchInfo(EasySetupMain.deviceManager.ListSwitchInfo, devMgr))
					{
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				// On the desktop path the switch file is written even when m_IsMnoSwitch is false,
				// unlike the first attempt. The error message FILE_OUT1 is only raised after both
				// desktop writes succeed, so the user learns the files landed somewhere other than
				// the first location.
				try
				{
					// The desktop manager is built fresh, so nothing written by the failed first
					// attempt is reused.
					DeviceFileManager crntDevMgr = new DeviceFileManager((int)FileSaveLocation.WINDOWS_DESKTOP);

					//----- Cameraの情報を出力する -----
					if (!this.prvtOutputDeviceInfo(crntDevMgr))
					{
						return false;
					}

					//----- Switchの情報を出力する -----
					if (!this.prvtOutputSwitchInfo( EasySetupMain.deviceManager.ListSwitchInfo, crntDevMgr))
					{
						return false;
					}

					// The message is sent before logging, and only after both desktop writes have
					// returned true.
					psetStep4errormessageToScreen(INT_ERRORCODE_FILE_OUT1);
					AcCommon.SharedInstance.AppLog.Write(ex.ToString());
					Trace.WriteLine(ex.ToString());

				}
				catch (Exception ex2)
				{
					// Reaching this catch means both locations failed; the method still returns
					// true afterwards.
					psetStep4errormessageToScreen(INT_ERRORCODE_FILE_OUT2);
					AcCommon.SharedInstance.AppLog.Write(ex2.ToString());
					Trace.WriteLine(ex.ToString());
				}
			}
			// True is returned after success, after a successful desktop fallback, and after a
			// failed fallback; only a writer's false result returns false.
			return true;
		}

		/// <summary>
		/// Cameraの情報を出力する
		/// </summary>
		/// <returns>True:正常、False:異常</returns>
		private bool prvtOutputDeviceInfo(DeviceFileManager devFileMngr)
		{
			// The dictionaries are read from the shared deviceManager, and their values are copied
			// into plain arrays for the writers.
			Dictionary<string, DeviceCtrlAndProperty> CamProperty = null;
			Dictionary<MergeRecorderInfo, DeviceCtrlAndProperty> RecProperty = null;
			SADeviceProperty[] SADevProperty = null;
			SADeviceProperty[] SARecDevProperty = null;

			int intcnt = 0;

			try
			{
				CamProperty = EasySetupMain.deviceManager.TableCameraManager;
				RecProperty = EasySetupMain.deviceManager.TableRecorderManager;

				// The array has exactly as many slots as the dictionary, so the counter never
				// passes the end; an empty table gives a zero-length array.
				SADevProperty = new SADeviceProperty[CamProperty.Count];
				foreach (KeyValuePair<string, DeviceCtrlAndProperty> crntCtl in CamProperty)
				{
					// Slots follow the dictionary's enumeration order, so file rows keep that
					// order rather than any sorted one.
					SADevProperty[intcnt] = crntCtl.Value.DevProperty;
					intcnt++;
				}

				// The counter must be reset so the recorder array is filled from index zero.
				intcnt = 0;
				SARecDevProperty = new SADeviceProperty[RecProperty.Count];
				foreach (KeyValuePair<MergeRecorderInfo, DeviceCtrlAndProperty> crntCtl in RecProperty)
				{
					SARecDevProperty[intcnt] = crntCtl.Value.DevProperty;
					intcnt++;
				}

				//----- Cameraの情報を出力する -----
				if (!devFileMngr.pubOutputCameraInfo(SADevProperty))
				{
					return false;
				}

				//----- Recorderの情報を出力する -----
				if (!devFileMngr.pubOutputRecorderInfo(SARecDevProperty))
				{
					return false;
				}
			}
			catch(Exception ex)
			{
				AcCommon.SharedInstance.AppLog.Write(ex.ToString());
				// Every exception, including a null table, becomes RecordRegisterError after
				// logging, which the caller treats as a reason to try the desktop.
				throw new AdminConsoleException(AdminConsoleException.eERRCODE.RecordRegisterError);
			}
			return true;
		}

		/// <summary>
		/// Switchの情報を出力する
		/// </summary>
		/// <param name="SwitchInfo">Switchの情報（List）</param>
		/// <param name="devFileMngr">出力先のファイル管理</param>
		/// <returns>True:正常、False:異常</returns>
		private bool prvtOutputSwitchInfo(List<MergeCameraInfo> SwitchInfo,  DeviceFileManager devFileMngr)
		{
			DeviceInfoBasic[] enableDevice = null;
			// One slot is reserved for each list entry; with an empty list, a zero-length array is
			// passed to the writer.
			enableDevice = new DeviceInfoBasic[SwitchInfo.Count];
			int dType = -1;     // 制限なし

			int modelNo = -1;   // 制限なし

			int count = 0;
			try
			{
				// Each element is cast to DetectedDeviceInfoCamera by foreach, so an element of
				// another type throws InvalidCastException, which is then swallowed below.
				foreach (DetectedDeviceInfoCamera detectCamera in SwitchInfo)
				{
					// dType and modelNo are shared across iterations; only dType from this call is
					// used, while ModelNo comes from the switch control.
					if (!DeviceInfoBasic.ChangeModelNo(detectCamera.ModelName, ref dType, ref modelNo))
					{
						return false;
					}

					enableDevice[count] = new DeviceInfoBasic();
					enableDevice[count].ModelNo = EasySetupMain.deviceManager.MnoSwitchControl.ModelNo;
					enableDevice[count].DevType = (int)dType;
					enableDevice[count].HttpPort = detectCamera.HttpPortNo;
					// IntIPv4AddrToByteArry converts the integer address into bytes for the
					// IPAddress(byte[]) constructor.
					enableDevice[count].IpAddress = new System.Net.IPAddress(Network.IntIPv4AddrToByteArry(detectCamera.IpAddr));
					enableDevice[count].MacAddr = detectCamera.MacAddr;
					// Model name and admin credentials are copied from MnoSwitchControl into every
					// entry, so all entries share them.
					enableDevice[count].ModelName = EasySetupMain.deviceManager.MnoSwitchControl.ModelName;
					enableDevice[count].UserName = EasySetupMain.deviceManager.MnoSwitchControl.AdminUserName;
					enableDevice[count].Password = EasySetupMain.deviceManager.MnoSwitchControl.AdminPassword;
					count++;
				}

				//----- Switchの情報を出力 -----
				if (!devFileMngr.pubOutputSwitchInfo(enableDevice))
				{
					return false;
				}
			}
			catch (AdminConsoleException ace)
			{
				AcCommon.SharedInstance.AppLog.Write(@ace.ToString());
			}
			catch (Exception ex)
			{
				AcCommon.SharedInstance.AppLog.Write(ex.ToString());
			}
			// Because both catches fall through, an exception here returns true, and the caller's
			// desktop fallback is not triggered by switch errors.
			return true;
		}

		#endregion

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The top row of pictures (pictBoxND200, 300, 400) sits above lblND200 to lblND400; the
		/// second row (pictureBox3, 1, 2) sits above the B labels.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		private LabelExt lblGuid1;
		private LabelExt lblGuid2;
		private LabelExt lblGuid3;
		private LabelExt lblGuid4;
		private LabelExt lblGuid5;
		private LabelExt lblGuid7;
		private LabelExt lblGuid8;
		private System.Windows.Forms.PictureBox pictBoxND300;
		private System.Windows.Forms.PictureBox pictBoxND400;
		private System.Windows.Forms.PictureBox pictBoxND200;
		private System.Windows.Forms.Label lblND200;
		private System.Windows.Forms.Label lblND400;
		private System.Windows.Forms.Label lblND300;
		private ButtonExt btnConfirm;
		private System.Windows.Forms.Label lblND400B;
		private System.Windows.Forms.Label lblND300B;
		private System.Windows.Forms.Label lblND200B;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so the field stays null and only
			// base.Dispose does work.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call must always run so the child controls and the window handle are
			// released, whether or not disposing is true.
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblND400B = new System.Windows.Forms.Label();
			this.lblND300B = new System.Windows.Forms.Label();
			this.lblND200B = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.btnConfirm = new ButtonExt();
			this.lblGuid4 = new LabelExt();
			this.lblND400 = new System.Windows.Forms.Label();
			this.lblND300 = new System.Windows.Forms.Label();
			this.lblND200 = new System.Windows.Forms.Label();
			this.pictBoxND300 = new System.Windows.Forms.PictureBox();
			this.pictBoxND400 = new System.Windows.Forms.PictureBox();
			this.lblGuid8 = new LabelExt();
			this.lblGuid7 = new LabelExt();
			this.lblGuid5 = new LabelExt();
			this.lblGuid3 = new LabelExt();
			this.lblGuid2 = new LabelExt();
			this.lblGuid1 = new LabelExt();
			this.pictBoxND200 = new System.Windows.Forms.PictureBox();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictBoxND300)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictBoxND400)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictBoxND200)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(42)))));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.lblND400B);
			this.panel2.Controls.Add(this.lblND300B);
			this.panel2.Controls.Add(this.lblND200B);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Controls.Add(this.pictureBox3);
			this.panel2.Controls.Add(this.btnConfirm);
			this.panel2.Controls.Add(this.lblGuid4);
			this.panel2.Controls.Add(this.lblND400);
			this.panel2.Controls.Add(this.lblND300);
			this.panel2.Controls.Add(this.lblND200);
			this.panel2.Controls.Add(this.pictBoxND300);
			this.panel2.Controls.Add(this.pictBoxND400);
			this.panel2.Controls.Add(this.lblGuid8);
			this.panel2.Controls.Add(this.lblGuid7);
			this.panel2.Controls.Add(this.lblGuid5);
			this.panel2.Controls.Add(this.lblGuid3);
			this.panel2.Controls.Add(this.lblGuid2);
			this.panel2.Controls.Add(this.lblGuid1);
			this.panel2.Controls.Add(this.pictBoxND200);
			this.panel2.Location = new System.Drawing.Point(83, 150);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(858, 515);
			this.panel2.TabIndex = 2;
			// 
			// lblND400B
			// 
			this.lblND400B.AutoSize = true;
			this.lblND400B.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			this.lblND400B.Location = new System.Drawing.Point(511, 392);
			this.lblND400B.Name = "lblND400B";
			this.lblND400B.Size = new System.Drawing.Size(75, 12);
			this.lblND400B.TabIndex = 34;
			this.lblND400B.Text = "ND400の場合";
			// 
			// lblND300B
			// 
			this.lblND300B.AutoSize = true;
			this.lblND300B.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			this.lblND300B.Location = new System.Drawing.Point(365, 392);
			this.lblND300B.Name = "lblND300B";
			this.lblND300B.Size = new System.Drawing.Size(75, 12);
			this.lblND300B.TabIndex = 33;
			this.lblND300B.Text = "ND300の場合";
			// 
			// lblND200B
			// 
			this.lblND200B.AutoSize = true;
			this.lblND200B.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			this.lblND200B.Location = new System.Drawing.Point(204, 392);
			this.lblND200B.Name = "lblND200B";
			this.lblND200B.Size = new System.Drawing.Size(75, 12);
			this.lblND200B.TabIndex = 32;
			this.lblND200B.Text = "ND200の場合";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::EasySetup.Properties.Resources.img_ND300_b;
			this.pictureBox1.Location = new System.Drawing.Point(342, 303);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(115, 86);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 31;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::EasySetup.Properties.Resources.img_ND400_b;
			this.pictureBox2.Location = new System.Drawing.Point(499, 303);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(115, 86);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 30;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::EasySetup.Properties.Resources.img_ND200_b;
			this.pictureBox3.Location = new System.Drawing.Point(186, 303);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(115, 86);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 29;
			this.pictureBox3.TabStop = false;
			// 
			// btnConfirm
			// 
			this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
			this.btnConfirm.BackgroundImage = global::EasySetup.Properties.Resources.btn_default_s;
			this.btnConfirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnConfirm.FixedDraw = false;
			this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnConfirm.ForeColor = System.Drawing.Color.White;
			this.btnConfirm.Location = new System.Drawing.Point(727, 224);
			this.btnConfirm.Margin = new System.Windows.Forms.Padding(0);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(60, 30);
			this.btnConfirm.TabIndex = 28;
			this.btnConfirm.Text = "確認";
			this.btnConfirm.UseVisualStyleBackColor = true;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// lblGuid4
			// 
			this.lblGuid4.FixedDraw = true;
			this.lblGuid4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblGuid4.ForeColor = System.Drawing.Color.White;
			this.lblGuid4.Location = new System.Drawing.Point(27, 235);
			this.lblGuid4.Name = "lblGuid4";
			this.lblGuid4.Size = new System.Drawing.Size(777, 19);
			this.lblGuid4.TabIndex = 0;
			this.lblGuid4.Text = "□ ウェブブラウザーからライブ映像表示および録画映像が再生できることを確認してください";
			// 
			// lblND400
			// 
			this.lblND400.AutoSize = true;
			this.lblND400.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			this.lblND400.Location = new System.Drawing.Point(511, 194);
			this.lblND400.Name = "lblND400";
			this.lblND400.Size = new System.Drawing.Size(75, 12);
			this.lblND400.TabIndex = 5;
			this.lblND400.Text = "ND400の場合";
			// 
			// lblND300
			// 
			this.lblND300.AutoSize = true;
			this.lblND300.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			this.lblND300.Location = new System.Drawing.Point(365, 194);
			this.lblND300.Name = "lblND300";
			this.lblND300.Size = new System.Drawing.Size(75, 12);
			this.lblND300.TabIndex = 4;
			this.lblND300.Text = "ND300の場合";
			// 
			// lblND200
			// 
			this.lblND200.AutoSize = true;
			this.lblND200.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			this.lblND200.Location = new System.Drawing.Point(204, 194);
			this.lblND200.Name = "lblND200";
			this.lblND200.Size = new System.Drawing.Size(75, 12);
			this.lblND200.TabIndex = 3;
			this.lblND200.Text = "ND200の場合";
			// 
			// pictBoxND300
			// 
			this.pictBoxND300.Image = global::EasySetup.Properties.Resources.img_ND300A;
			this.pictBoxND300.Location = new System.Drawing.Point(342, 105);
			this.pictBoxND300.Name = "pictBoxND300";
			this.pictBoxND300.Size = new System.Drawing.Size(115, 86);
			this.pictBoxND300.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBoxND300.TabIndex = 26;
			this.pictBoxND300.TabStop = false;
			// 
			// pictBoxND400
			// 
			this.pictBoxND400.Image = global::EasySetup.Properties.Resources.img_ND400;
			this.pictBoxND400.Location = new System.Drawing.Point(499, 105);
			this.pictBoxND400.Name = "pictBoxND400";
			this.pictBoxND400.Size = new System.Drawing.Size(115, 86);
			this.pictBoxND400.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBoxND400.TabIndex = 25;
			this.pictBoxND400.TabStop = false;
			// 
			// lblGuid8
			// 
			this.lblGuid8.FixedDraw = true;
			this.lblGuid8.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblGuid8.ForeColor = System.Drawing.Color.White;
			this.lblGuid8.Location = new System.Drawing.Point(53, 460);
			this.lblGuid8.Name = "lblGuid8";
			this.lblGuid8.Size = new System.Drawing.Size(818, 19);
			this.lblGuid8.TabIndex = 10;
			this.lblGuid8.Text = "設定内容（CSV形式）を保存しました。Excel等で読み込むことにより印刷できます。";
			// 
			// lblGuid7
			// 
			this.lblGuid7.FixedDraw = true;
			this.lblGuid7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblGuid7.ForeColor = System.Drawing.Color.White;
			this.lblGuid7.Location = new System.Drawing.Point(26, 435);
			this.lblGuid7.Name = "lblGuid7";
			this.lblGuid7.Size = new System.Drawing.Size(845, 19);
			this.lblGuid7.TabIndex = 9;
			this.lblGuid7.Text = "□ デスクトップの”かんたん設定データ” フォルダ直下の “garsaVik_YYYYMMDD_hhmmss” フォルダに";
			// 
			// lblGuid5
			// 
			this.lblGuid5.FixedDraw = true;
			this.lblGuid5.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblGuid5.ForeColor = System.Drawing.Color.White;
			this.lblGuid5.Location = new System.Drawing.Point(53, 261);
			this.lblGuid5.Name = "lblGuid5";
			this.lblGuid5.Size = new System.Drawing.Size(818, 22);
			this.lblGuid5.TabIndex = 8;
			this.lblGuid5.Text = "［最新画像］ボタンをクリックすると最新画像を再生します（初期設定：最新30秒前）";
			// 
			// lblGuid3
			// 
			this.lblGuid3.FixedDraw = true;
			this.lblGuid3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblGuid3.ForeColor = System.Drawing.Color.White;
			this.lblGuid3.Location = new System.Drawing.Point(60, 62);
			this.lblGuid3.Name = "lblGuid3";
			this.lblGuid3.Size = new System.Drawing.Size(811, 19);
			this.lblGuid3.TabIndex = 2;
			this.lblGuid3.Text = "・動作検知（VMD）録画の場合：カメラ画角内で動きを発生させてから確認してください";
			// 
			// lblGuid2
			// 
			this.lblGuid2.FixedDraw = true;
			this.lblGuid2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblGuid2.ForeColor = System.Drawing.Color.White;
			this.lblGuid2.Location = new System.Drawing.Point(60, 37);
			this.lblGuid2.Name = "lblGuid2";
			this.lblGuid2.Size = new System.Drawing.Size(811, 19);
			this.lblGuid2.TabIndex = 1;
			this.lblGuid2.Text = "・スケジュール録画の場合：スケジュールが有効な時間帯に確認してください";
			// 
			// lblGuid1
			// 
			this.lblGuid1.FixedDraw = true;
			this.lblGuid1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblGuid1.ForeColor = System.Drawing.Color.White;
			this.lblGuid1.Location = new System.Drawing.Point(27, 13);
			this.lblGuid1.Name = "lblGuid1";
			this.lblGuid1.Size = new System.Drawing.Size(844, 19);
			this.lblGuid1.TabIndex = 0;
			this.lblGuid1.Text = "□ 録画中にレコーダー前面の［録画］ランプが点灯中であることを確認してください";
			// 
			// pictBoxND200
			// 
			this.pictBoxND200.Image = global::EasySetup.Properties.Resources.img_ND200;
			this.pictBoxND200.Location = new System.Drawing.Point(186, 105);
			this.pictBoxND200.Name = "pictBoxND200";
			this.pictBoxND200.Size = new System.Drawing.Size(115, 86);
			this.pictBoxND200.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictBoxND200.TabIndex = 11;
			this.pictBoxND200.TabStop = false;
			// 
			// Step4Ctrl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.SystemColors.Info;
			this.Name = "Step4Ctrl";
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictBoxND300)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictBoxND400)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictBoxND200)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
