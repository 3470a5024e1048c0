/*
 * Drives a dialog that builds a list of up to 256 IPv4 devices, pings them and downloads their
 * properties into a folder named by the time of each run, under a chosen save directory. Devices
 * enter the list by hand through DeviceInfoForm, singly or as an address range, or from a
 * device-information CSV or property file read on a worker thread. m_IPv4ListItemHash mirrors the
 * list, keyed by address, so duplicates can be rejected. The start popup calls
 * OnStartDownloadProperty, which launches ThreadDownloadProperties; that thread drives the shared
 * progress form on MainApp.MainForm and receives per-device updates through
 * CallbackChangedExecuteState. Methods that touch controls from worker threads re-enter themselves
 * on the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDeviceManager;
using CmnDefine = Lorvolin.Bus.AdminConsole.AcForms.CmnDefine;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.PropDownload
{
	public partial class MainForm : CmnMainFormWithDeviceList
	{
		#region 定数定義
		/// <summary>
		/// Longest save-folder path, in characters, that btnBrowseFolder_Click accepts; a longer
		/// choice shows an error and re-opens the folder dialog.
		/// </summary>
		private const int MaxFolderLength = 180;
		#endregion	// #region 定数定義

		#region 列挙体定義
		/// <summary>
		/// Word IDs passed to CmnForm.GetWord for localized captions, column headers, messages and
		/// tooltips. Several names share one value, such as DEL_CONFIRM_TITLE and TitleConfirm, or
		/// WINTITLE_DOWNLOAD and Download, so either name fetches the same text.
		/// </summary>
		private enum eWordID : int
		{
			Dummy = 0,

			WINTITLE_DOWNLOAD	 = 10000053,	// "プロパティ ダウンロード"
			WINTITLE_DOWNLOAD2   = 10000063,	// "Multi Setup"

			LBLEXPLAIN_DOWNLOAD	 = 118121,		// "リストされた対象機器のプロパティをダウンロードします"
			LblExplainFileName   = 118124,		// "「機器情報ファイル」から機器情報を読み出す場合は、機器情報ファイルのファイル名が起動結果ログに表示されます"

			LblDesSavePath = 111108,
			
			// 機器一覧ビュー
			ListTitle        = 30000112,	// "機器情報の登録"
			ColDevNo         = 30000121,	// "機器Ｎｏ"
			ColDevIPAddr     = 10230003,	// "ｉｐ address"
			ColDevHttpPort   = 10230004,	// "ｈｔｔｐポート番号"
			ColDevFtpPort    = 10230015,	// "ｆｔｐポート番号"
			ColDevUserName   = 10230005,	// "user name"
			ColDevMacAddr = 30000124,   // "MACアドレス"
			ColDevVersion = 30000125,   // "Firmwareバージョン"
			ColDevModelName  = 30000122,	// "機器モデル"
			ColDevSerialNo = 30000116,  // "シリアルNo"
			ColDevResult     = 30000128,	// "実行結果"
			REG_NUM_OF_DEV = 30000120,  // "登録件数"

			ButtonBrowseFolder = 30000113,  // '参照'
			
			// ダイアログ画面		
			DEL_CONFIRM_TITLE = 10211010,   // "確認"
			DEL_CONFIRM_TEXT = 40000014,    // "追加登録機器を削除しますか。"
			TitleConfirm = 10211010,        // "確認"
			MsgConfirmSaveActionLog = 40000021, // "処理結果ログファイルを保存[yes]、または、保存せずに終了[no]してもよろしいですか。"
			OPEN_CONFIRM_TEXT   = 40000015,	// "対象機器一覧を破棄して一覧の内容を読み取りますか。"
			SAVE_CONFIRM_TEXT   = 40000016,	// "機器情報ファイルを上書き保存してもよろしいですか。\nYESで上書き保存を行います。NOで保存せずに終了します。"
			POPUP_FINISH_TITLE = 30000115,  // "機器プロパティ情報のダウンロード完了報告"
			POPUP_FINISH_MSG     = 30000114,// "機器プロパティ情報のダウンロードが完了しました。"

            PRGRSS_TITLE_DN_PROPERTY = 118015,  // "機器プロパティ情報のダウンロード"
            PRGRSS_MSG_DN_PROPERTY = 118014, //" 機器プロパティ情報のダウンロード中です。"
            PRGRSS_MSG_PING        = 40000401,  // "機器に対してPingチェック中です" 
			BARBAR = 10000002,
			FileTypes   = 70100301,		// "機器情報ファイル (*.csv)|*.csv|機器ネットワーク情報ファイル (*.xml)|*.xml|すべてのファイル (*.*)|*.*"
			FileDefaultExt = 70200000,	// "csv"
			FileFilterSaveActionLog = 70100308,     // "動作ログ CSVｆｉｌｅ(*.csv)|*.csv"

			OK = 10213004,   // "OK"
			NG = 10200047,  // "ＮＧ"
			DateTimeStart = 30000200,   // "開始"
			DateTimeFinish = 30000201,   // "終了"
			Download = 10000053,	// "プロパティ ダウンロード"
			TitleCompletedDownload = 118016,   // "プロパティのダウンロードが完了しました。"
			CompletedDownload = 118017,   // "配信を中止する場合は、装置システム情報を復旧させた後画面を終了してください。"
			DeviceListResult = 30000128,    // "実行結果"
			DeviceListModelName = 30000122,	// "機器モデル"
			DeviceListIPv4Addr = 10230003,	// "ｉｐ address"
			DeviceListMacAddr = 30000124,   // "MACアドレス"
			DeviceListVersion = 30000125,   // "Firmwareバージョン"
			DeviceListSerialNo = 30000116,  // "シリアルNo"
			DeviceListErrDetail = 10215002, // "エラー概要"

            ExeIPAddr = 30000129, // "IPv4アドレスをリストに登録"
			TipHelpBtnAdd = 305200,
			TipHelpBtnEdt = 305201,
			TipHelpBtnDel = 305202,
			TipHelpBtnOpenDeviceInfoFile = 305203,
			TipHelpBtnSaveDeviceInfoFile = 305204,
			TipHelpBtnBrowse = 305205,
			TipHelpBtnStart = 305206,
			TipHelpBtnClose = 305207,
		};

		/// <summary>
		/// エラーメッセージの Enum 値
		/// 値はリソース Word に対応付けられる
		/// </summary>
		private enum eErrMsg : int
		{
			Dummy = 0,
			ErrRepeatTitle = 40000000,		// "エラー確認で、修正してから実行してください。"
			ErrRepeatText = 40000001,		// "すでに同じIPアドレスが入力されています。"

			ErrMsgCreateFolder = 305208,    // "フォルダの作成に失敗しました。"
			ERR_MSG_TITLE = 10223041,       // "エラー"

			ERR_EXTENSION_TEXT = 40000005,	// "拡張子が [.csv] のファイルを指定してください。"
			ERR_FORMAT_TEXT = 40000006,		// "拡張子が [.csv] のファイルはCSV形式で記述してください。"
			ERR_SAVE_TEXT = 40000007,		// "この機器情報ファイルの保存場所へ保存する権限がありません"
			ERR_NON_COPE_TEXT = 40000008,   // "指定した機器情報ファイルの読み込みに失敗しました。\nエラー概要を参照して下さい。"

			ErrSaveActionLogFile = 40000020,	// "動作ログの保存に失敗しました。"
			ErrPathTooLong = 40000304,		// "{0}文字以内でフォルダを指定してください。"
			ErrMsgLoadDevInfoFile = 40000009,	// "指定した機器情報ファイルの読み込みに失敗しました。\nエラー概要を参照して下さい。"
			ErrMsgSaveDevInfoFile = 40000010,	// "機器情報ファイルの保存に失敗しました。"
			ErrDownload = 40000106,	// "通信エラーが発生しました [{0}] エラー概要を参照して下さい。"
			ErrUnauthorized = 40000109,
			ErrPopupTitle = 10223041,			// "エラー"
			ErrPopupMsgDownload = 123042,		// download中エラーが発生しました。エラー概要を参照して下さい

			ErrMsgAddIpNothing = 40000400,  // "機器が見つかりません。内容を確認して下さい。"
		};

		/// <summary>
		/// Download 処理結果
		/// </summary>
		private enum eDownloadResults : int
		{
			OK = 0,
			NG = 1,
		}

		/// <summary>
		/// 処理結果
		/// </summary>
		private enum eRets : int
		{
			/// <summary>
			/// SaveDeviceList returns these values; MainForm_FormClosing keeps the form open for
			/// anything other than OK.
			/// </summary>
			OK = 0,
			Canceled = 1,
			ErrSaveFile = 2,
		}

		/// <summary>
		/// ダウンロードスレッドのパラメータID
		/// CmnMainFormWithDeviceList.ThreadParameter クラスにセットする。
		/// </summary>
		private enum DownloadPropertyThreadParm : int
		{
			/// <summary>
			/// Slot indexes into the object array handed to ThreadDownloadProperties; Max sizes
			/// that array, so a new slot must be declared before Max.
			/// </summary>
			SaveLogFolder = 0,
			DeviceInfos,
			Max,
		}
		#endregion	// #region 列挙体定義

		#region デリゲート型定義

		/// <summary>
		/// Signature used to re-run AddDeviceInfomations on the UI thread through Invoke.
		/// </summary>
		private delegate void DelegateAddDeviceInfomations(DeviceInfoBasic[] devInfos);
		/// <summary>
		/// Used by ChangedDeviceInfoCount to marshal itself onto the UI thread.
		/// </summary>
		public delegate void DelegateChangedDeviceInfoCount(int currentDeviceCount);
		private delegate void ShowModalErrorInfoFormDelegate();

		#endregion	// #region デリゲート型定義

		#region メンバー変数：WordID を格納

		/// <summary>
		/// Localized caption for the count label, read once in the constructor and reused by every
		/// ChangedDeviceInfoCount call.
		/// </summary>
		private string m_strNumTitle;               // 一覧の件数表示用

		#endregion	// #region メンバー変数：WordID を格納

		#region メンバー変数：その他

		/// <summary>
		/// Container released in Dispose; Dispose checks it for null before releasing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion	// #region メンバー変数：その他

		/// <summary>
		/// Fills the form with localized texts, list columns and tooltips, sets the Desktop as the
		/// default save folder and sets up the shared member state. When the setup file's
		/// CamMaintenance value is "1", it then switches to the Multi Setup variant.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			this.Icon = global::PropDownload.Properties.Resources.Main;
			this.Text = CmnForm.GetWord((int)eWordID.WINTITLE_DOWNLOAD);       // "プロパティ ダウンロード";
			lblExplain.Text = CmnForm.GetWord((int)eWordID.LBLEXPLAIN_DOWNLOAD);

			lblExplainFileName.Text = CmnForm.GetWord((int)eWordID.LblExplainFileName);
			lblListTitle.Text = CmnForm.GetWord((int)eWordID.ListTitle);
			lblDesSavePath.Text = CmnForm.GetWord((int)eWordID.LblDesSavePath);

			// 対象機器一覧ビュー
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevNo), 110, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevIPAddr), 150, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevModelName), 125, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevMacAddr), 190, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevVersion), 125, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevSerialNo), 125, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevUserName), 190, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevHttpPort), 140, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevFtpPort), 140, HorizontalAlignment.Left);
			// This zero-width column is hidden but takes index 9, which puts the result column at
			// index 10; EditDeviceInfo depends on these positions (1 address, 2 model, 6 user, 7
			// HTTP, 8 FTP, 10 result) when it writes SubItems.
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevFtpPort), 0, HorizontalAlignment.Left);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordID.ColDevResult), 560, HorizontalAlignment.Left);

			m_strNumTitle = CmnForm.GetWord((int)eWordID.REG_NUM_OF_DEV);
			// Called with the still-empty list so the count label is filled in and
			// SettingModifyFlag starts out false.
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

            this.btnBrowseFolder.Text = CmnForm.GetWord((int)eWordID.ButtonBrowseFolder);
            
            base.SetToolTip(btnAdd, CmnForm.GetWord((int)eWordID.TipHelpBtnAdd));
            base.SetToolTip(btnEdt, CmnForm.GetWord((int)eWordID.TipHelpBtnEdt));
            base.SetToolTip(btnDel, CmnForm.GetWord((int)eWordID.TipHelpBtnDel));
            base.SetToolTip(btnOpenDeviceInfoFile, CmnForm.GetWord((int)eWordID.TipHelpBtnOpenDeviceInfoFile));
            base.SetToolTip(btnSaveDeviceInfoFile, CmnForm.GetWord((int)eWordID.TipHelpBtnSaveDeviceInfoFile));
            base.SetToolTip(btnBrowseFolder, CmnForm.GetWord((int)eWordID.TipHelpBtnBrowse));
            base.SetToolTip(btnStart, CmnForm.GetWord((int)eWordID.TipHelpBtnStart));
            base.SetToolTip(btnClose, CmnForm.GetWord((int)eWordID.TipHelpBtnClose));
			this.TipHelp.Active = true;

			// パラメータの設定
			// 保存フォルダはデスクトップにしておく
			lblSavePath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

			// Edit, delete, save and start need a selection or a populated list;
			// ChangedDeviceInfoCount and the selection handler enable them later.
			btnEdt.Enabled = false;
			btnDel.Enabled = false;
			btnSaveDeviceInfoFile.Enabled = false;
			btnStart.Enabled = false;

			// メンバー変数の設定
			lstVwDevices.SmallImageList = CreateCommonImageList();
			// Kept so that EditDeviceInfo can restore the normal text colour when it resets a
			// device's result.
			m_OkTextColor = lstVwDevices.ForeColor;
			// Maps the int form of each listed IPv4 address to its list item; add, edit, delete
			// and file load each update it along with lstVwDevices so repeated addresses can be
			// detected.
			m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();
			pictureBoxDesSavePath.BackgroundImage = GetImage(CmnMainForm.ImageType.FolderSave);
			// Registers OnStartDownloadProperty as the start-popup callback; it receives the
			// TargetDevice choice and resolves it to device infos.
			callBackPopupMenuOnStartDeviceApproach = new CallbackPopupMenuOnStart(OnStartDownloadProperty);
			//--------------------------------
            // Multi setup feature
            //--------------------------------
            String readValue = String.Empty;
            // Maintenance mode applies only when CamMaintenance reads exactly "1". In that mode
            // the title changes, the file open and save buttons are hidden and the embedded
            // multi-setup icon replaces the default icon. MainForm_FormClosing reads the same
            // setting to skip its save prompt.
            MainApp.SetupFile.GetText("CamMaintenance", ref readValue);
            if (readValue == "1")
            {
                // MenntenaceMode
                this.Text = CmnForm.GetWord((int)eWordID.WINTITLE_DOWNLOAD2);   
                btnOpenDeviceInfoFile.Visible = false;
                btnSaveDeviceInfoFile.Visible = false;

                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream iconStream = myAssembly.GetManifestResourceStream("PropDownload.images.multi-setup.ico");
                System.Drawing.Icon myIcon = new System.Drawing.Icon(iconStream);
                this.Icon = myIcon;
            }
		}

		/// <summary>
		/// After the base load, Start is enabled only if the list already holds items, and the
		/// success test for device results is bound to DeviceCtrl.IsSuccess.
		/// </summary>
		protected override void Form_Load(object sender, EventArgs e)
		{
			base.Form_Load(sender, e);

			bool bButtonActivate = true;
			if (this.lstVwDevices.Items.Count <= 0)
			{
				bButtonActivate = false;
			}

			btnStart.Enabled = bButtonActivate;
			m_isSucceededDeviceResult = new CmnMainForm.DelegateIsSucceededDeviceResult(AcRecCamCtrl.DeviceCtrl.IsSuccess);	

			// 現在のウィンドウをフォアグラウンドにもってくる(起動当初からちゃんと前面に出ないときがある)
			this.Activate();
		}

		#region Form のイベントハンドラ

		#region [追加登録] ボタン

		/// <summary>
		/// [追加登録] ボタンクリックイベントハンドラ
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		protected override void btnAdd_Click(object sender, System.EventArgs e)
		{
			int i;
			int nSeqNo = 1;
			int nBackupItemCount = lstVwDevices.Items.Count;
			
			// Finds the first gap in the sequence numbers shown in column 0, so a new device
			// reuses a number freed by a deletion. Example: rows numbered 1, 2, 4 stop at i = 2
			// because 3 differs from 4, giving nSeqNo 3. Convert.ToInt32 accepts the space-padded
			// text written by btnDel_Click.
			for (i = 0; i < nBackupItemCount; i++)
			{
				if ((i + 1) != Convert.ToInt32(lstVwDevices.Items[i].Text))
				{
				// 連番が抜けていた
					nSeqNo = i + 1;
					break;
				}
			}
			// True only when the loop ran to the end without a gap, so numbering continues after
			// the last row; rows 1, 2, 3 give 4.
			if (i >= nBackupItemCount)
			{
				nSeqNo = i + 1;
			}

		// DeviceInfoForm 生成
			DeviceInfoForm dlgDevInfoForm = new DeviceInfoForm(DeviceInfoForm.DeviceTypes.PropDownload, DeviceInfoForm.ShowStyle.Add);

			// The dialog is shown again, with the user's input kept, after each validation error,
			// until an entry adds at least one device or the user cancels.
			while (true)
			{
			// ダイアログ表示
				if (DialogResult.Cancel == dlgDevInfoForm.ShowDialog())
				{
				// キャンセルで抜けてきた
					dlgDevInfoForm.Dispose();

					return;	// 処理終了
				}

			// IPアドレスの大小チェック
				int ip_int_from = IPAddress.HostToNetworkOrder(dlgDevInfoForm.IPv4AddrFrom);
				int ip_int_to   = IPAddress.HostToNetworkOrder(dlgDevInfoForm.IPv4AddrTo);
				if ((ip_int_to == 0) && (m_IPv4ListItemHash.ContainsKey(dlgDevInfoForm.IPv4AddrFrom)))
				{
					this.ShowErrMsg((int)eErrMsg.ErrRepeatText, (int)eErrMsg.ErrRepeatTitle);	// "すでに同じIPアドレスが入力されています。"
					dlgDevInfoForm.FocusCtrl = 2;

					continue;
				}
				else if (ip_int_to == 0) ip_int_to = ip_int_from;

			// 入力されたIPが一つだったら繰り返し追加しない
				int nIpCnt = ip_int_to - ip_int_from;

			// 引き続き追加
				ListViewItem lvItem;
				var adds = new List<ListViewItem>();
				int nCurrentDeviceCount = lstVwDevices.Items.Count;
				DeviceInfoBasic devInfo = null;	// Tag用
				for (i = 0; i <= nIpCnt; i++)
				{
					int intIpAddr = IPAddress.HostToNetworkOrder(ip_int_from + i);

				// IPアドレスのチェック
					if ((m_IPv4ListItemHash.ContainsKey(intIpAddr)) || (CheckParam.IpValid(intIpAddr, 0, 0, 1) != 0)) continue;

					devInfo = new DeviceInfoBasic();
					devInfo.DevType = dlgDevInfoForm.DeviceType;
					devInfo.IpAddress = new IPAddress(ConvertIp.ToByteArray(intIpAddr));
					devInfo.HttpPort = dlgDevInfoForm.HttpPortNo;
					devInfo.FtpPort = dlgDevInfoForm.FtpPortNo;
					devInfo.UserName = dlgDevInfoForm.UserName;
					devInfo.Password = dlgDevInfoForm.Password;
					// Each added device takes the next sequence number, counting up from the gap
					// found above.
					lvItem = CreateListViewByDevInfo(nSeqNo++, devInfo);
					adds.Add(lvItem);
					m_IPv4ListItemHash.Add(intIpAddr, lvItem);

					// Stops once the list plus the pending additions reaches 256, the same limit
					// at which ChangedDeviceInfoCount disables Add.
					if (256 <= (nCurrentDeviceCount + adds.Count))
					{
						break;
					}

				}
				if (adds.Count > 0)
				{
					// The ItemChecked handler is detached during the bulk insert so that
					// eventListViewItemChecked does not run once for each new item, and it is
					// attached again afterwards.
					this.lstVwDevices.ItemChecked -= new ItemCheckedEventHandler(this.eventListViewItemChecked);

					lstVwDevices.Items.AddRange(adds.ToArray());

					this.lstVwDevices.ItemChecked += new ItemCheckedEventHandler(this.eventListViewItemChecked);
				}

			// 追加するものが無かった場合、エラーを出して、追加画面に戻る
				if (nCurrentDeviceCount == lstVwDevices.Items.Count)
				{
					this.ShowErrMsg((int)eErrMsg.ErrMsgAddIpNothing, (int)eErrMsg.ERR_MSG_TITLE);	// "機器が見つかりません。内容を確認して下さい。"

					dlgDevInfoForm.FocusCtrl = 2;
					continue;
				}

				break;
			}

			// Rows are sorted ascending by item text (the sequence number) and all selection is
			// cleared. The row at index nBackupItemCount is then selected and focused.
			lstVwDevices.Sorting = SortOrder.Ascending;
			lstVwDevices.Sort();
			for (int i_cnt = 0; i_cnt < lstVwDevices.Items.Count; i_cnt++)
			{
				lstVwDevices.Items[i_cnt].Selected = false;
			}
			lstVwDevices.Items[nBackupItemCount].Selected = true;
			lstVwDevices.Items[nBackupItemCount].Focused = true;

			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			dlgDevInfoForm.Dispose();

			base.btnAdd_Click(sender, e);	// SettingModified = true の設定のためコールする
		}

		/// <summary>
		/// [編集] ボタンクリックイベントハンドラ
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		protected override void btnEdt_Click(object sender, EventArgs e)
		{
			this.EditDeviceInfo();

			base.btnEdt_Click(sender, e);	// SettingModified = true の設定のためコールする
		}

		/// <summary>
		/// [削除] ボタンクリックイベントハンドラ
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		protected override void btnDel_Click(object sender, EventArgs e)
		{
            // 何も選択されていない場合は、処理なし
			if (0 >= lstVwDevices.SelectedItems.Count) return;

		// 真偽確認してみる
			// "追加登録機器を削除しますか。"
			if (DialogResult.No == this.ShowConfirmMsg((int)eWordID.DEL_CONFIRM_TEXT,
													 (int)eWordID.TitleConfirm,
													 MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1)) return;

			// Selected rows are removed from last to first so that the remaining SelectedItems
			// indexes stay valid while the collection shrinks; each address is also dropped from
			// m_IPv4ListItemHash.
			int nItemListCount = lstVwDevices.SelectedItems.Count;
			DeviceInfoBasic devInfo;
			for (int lp_cnt = nItemListCount; lp_cnt > 0; lp_cnt--)
			{
				ListViewItem lvItem = lstVwDevices.SelectedItems[lp_cnt - 1];
				devInfo = (DeviceInfoBasic) lvItem.Tag;
				if (m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(devInfo.IpAddress.GetAddressBytes())))
				{
					m_IPv4ListItemHash.Remove(ConvertIp.ToInt(devInfo.IpAddress.GetAddressBytes()));
				}
				lstVwDevices.Items.Remove(lvItem);
			}
			// The remaining rows are renumbered 1..n, right-aligned in three characters by
			// "{0,3:D}", so 7 becomes "  7" and the numbering has no gaps after a delete.
			for (int i = 0; i < lstVwDevices.Items.Count; i++)
			{
				ListViewItem lvItem = lstVwDevices.Items[i];
				lvItem.Text = string.Format("{0,3:D}", i + 1);
			}
			// After a delete the list holds fewer than 256 rows, so Add is enabled again. All
			// selected rows are gone, so Edit and Delete are disabled.
			btnAdd.Enabled = true;
			btnEdt.Enabled = false;
			btnDel.Enabled = false;

			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			base.btnDel_Click(sender, e);	// SettingModified = true の設定のためコールする
		}

		/// <summary>
		/// リストビューの SelectedIndexChanged イベントハンドラ
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		protected override void lstVwDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Edit needs exactly one selected row; Delete works on one or more.
			bool bEnable = true;
			bool nbEnable = false;

			if (0 >= ((ListView)(sender)).SelectedItems.Count)
			{
			// 選択された機器が無いので[E]と[D]をdisableにする
				btnEdt.Enabled = nbEnable;
				btnDel.Enabled = nbEnable;
			}
			else if (((ListView)(sender)).SelectedItems.Count == 1)
			{
			// １件だけ選択
				btnEdt.Enabled = bEnable;
				btnDel.Enabled = bEnable;
			}
			else
			{
			// 複数件選択
				btnEdt.Enabled = nbEnable;
				btnDel.Enabled = bEnable;
			}
		}
		#endregion

        #region イベントハンドラ：TB5000一括機能
      /// <summary>
      /// Resolves the chosen target set to device infos and creates a folder named by the current
      /// time (yyyyMMdd_HHmmss) under the save path. It then starts ThreadDownloadProperties with
      /// that folder and the devices. An empty target set does nothing.
      /// </summary>
      private void OnStartDownloadProperty(CmnMainFormWithDeviceList.TargetDevice typ)
		{
			this.TargetDeviceInfos = GetTargetDeviceInfoCollection(typ); 

			if (0 >= this.TargetDeviceInfos.Length){ return; }

            DateTime now = DateTime.Now;
            string strSaveLogFolder = Path.Combine(lblSavePath.Text, now.ToString("yyyyMMdd_HHmmss"));
            
            try
            {
            // CreateDirectory also creates missing parent folders. An access or IO failure shows
            // the error with the values of ErrMsgCreateFolder (305208) and ERR_MSG_TITLE
            // (10223041) and returns before any thread starts.
            System.IO.Directory.CreateDirectory(strSaveLogFolder);
            }
             catch (System.UnauthorizedAccessException)
             {
                 //'フォルダの作成に失敗しました'
                 ShowErrMsg(305208, 10223041);
                 return;
             }
             catch (System.IO.IOException)
             {
                 //'フォルダの作成に失敗しました'
                 ShowErrMsg(305208, 10223041);
                 return;
             }
			// 動作開始
			// スレットのパラメーターを作成
			btnStart.Enabled = false;
			// The array slots follow DownloadPropertyThreadParm, which ThreadDownloadProperties
			// uses to unpack them.
			object[] thParams = new object[(int)DownloadPropertyThreadParm.Max];

			thParams[(int)DownloadPropertyThreadParm.SaveLogFolder] = strSaveLogFolder;
			thParams[(int)DownloadPropertyThreadParm.DeviceInfos] = TargetDeviceInfos;
			
			// The download runs off the UI thread, so this handler returns at once; the thread
			// reports its progress through MainApp.MainForm.
			Thread thDownload = new Thread(new ParameterizedThreadStart(ThreadDownloadProperties));
			thDownload.Start(thParams);

			btnStart.Enabled = true;
		}
        #endregion

		/// <summary>
		/// プロパティダウンロードスレッド
		/// </summary>
		/// <param name="threadParameter">保存フォルダと対象機器情報</param>
		protected void ThreadDownloadProperties(Object threadParameter)
		{
			// Runs on the worker thread. It sets up the progress form, pings every target and
			// downloads properties from the devices that answered into strSaveLogFolder. On any
			// failure it writes a result log, and it ends by showing one closing message. A null
			// or empty device array returns before the progress form is touched.
			int ret;										// 戻値
			Object[] thParams = (Object[])threadParameter;
			string strSaveLogFolder = (string)thParams[(int)DownloadPropertyThreadParm.SaveLogFolder];
			TargetDeviceInfo[] devInfos = (TargetDeviceInfo[])thParams[(int)DownloadPropertyThreadParm.DeviceInfos];

			if (null == devInfos) return;
			int nTgtDevCnt = devInfos.Length;
			if (0 >= nTgtDevCnt) return;

			// エラー情報を消去しておく
			MainApp.ErrorInfo.Clear();

		// 進捗表示の現在位置を初期化しておく
			MainApp.MainForm.DisposeProgressForm();
			// 118015 and 118014 are the values of PRGRSS_TITLE_DN_PROPERTY and
			// PRGRSS_MSG_DN_PROPERTY. The bar uses a 0..10000 scale throughout, and the form's
			// device list gets six columns, from address to error detail.
			MainApp.MainForm.ShowProgressForm(CmnDefine.ProgressFormStyle.Extra2, 118015 /* BulkPropertyDownload */, 118014 /* Downloading */);
			MainApp.MainForm.SetProgressBarRange(0, 10000);
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList, 0, CmnForm.GetWord((int)eWordID.DeviceListIPv4Addr));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList, 1, CmnForm.GetWord((int)eWordID.DeviceListModelName));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList, 2, CmnForm.GetWord((int)eWordID.DeviceListMacAddr));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList, 3, CmnForm.GetWord((int)eWordID.DeviceListVersion));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList, 4, CmnForm.GetWord((int)eWordID.DeviceListSerialNo));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList, 5, CmnForm.GetWord((int)eWordID.DeviceListErrDetail));

			// Every target is listed on the progress form up front, and the form's device total is
			// set to the full target count.
			foreach (TargetDeviceInfo devInfo in devInfos)
			{
				AddDeviceOnProgressForm((SystemAdmin.eSaDeviceKinds)devInfo.DevType, devInfo.ModelNo, ConvertIp.ToInt(devInfo.IpAddress));
			}
			MainApp.MainForm.SetProgressMaxDeviceCount(nTgtDevCnt);

		// Barを後退させないため、まず処理開始時間を設定しておく
			m_dtTranStart = DateTime.Now;

            string fmtDatetimeStart = CmnForm.GetWord((int)eWordID.DateTimeStart);
            // The start label shows the DateTimeStart word formatted with the start time; the
            // finish label shows the BARBAR word until the run ends.
            string strDateTime = String.Format(fmtDatetimeStart, m_dtTranStart.ToString());
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DateTimeStart, strDateTime);

			string fmtDatetimeFinish = CmnForm.GetWord((int)eWordID.DateTimeFinish);
            strDateTime = String.Format(fmtDatetimeFinish, CmnForm.GetWord((int)eWordID.BARBAR));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DateTimeFinish, strDateTime);
			MainApp.MainForm.SetProgressBarRange(0, 10000);

			MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord((int)eWordID.PRGRSS_MSG_PING));
			if (null == MainApp.DevCtrl){ MainApp.DevCtrl = new DeviceControl(); }
			// PingDevices sets each device's Result. A device whose result is not a success is
			// marked NG on the list and on the progress form, recorded in ErrorInfo and dropped,
			// so only responding devices reach the download.
			MainApp.DevCtrl.PingDevices(devInfos);
			bool bPingErr = false;
			// 応答があったデバイスのみを対象にすませる
			var foundDevices = new List<TargetDeviceInfo>();
			AcCommon.SystemAdmin.DelegateIsSuccess isSuccess = AcRecCamCtrl.DeviceCtrl.IsSuccess;
			foreach (TargetDeviceInfo devInfo in devInfos)
			{
				if (!DeviceControl.IsSuccess(devInfo.Result))
				{
					ApplyResultToDeviceList(devInfo, 10, isSuccess);
					MainApp.MainForm.SetDeviceStateOnProgressForm(ProgressForm.DeviceStates.NG, devInfo, ChangeErrorText(devInfo.Result));
					bPingErr = true; 
					MainApp.ErrorInfo.Add(4, devInfo.Result, ConvertIp.ToInt(devInfo.IpAddress));
				}
				else
				{
					foundDevices.Add(devInfo);
				}
			}
			// From here devInfos and nTgtDevCnt cover only the responding devices; if none
			// answered, the download is skipped and only the ping failures are reported.
			devInfos = foundDevices.ToArray();
			nTgtDevCnt = devInfos.Length;

		// 初期化
			MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord((int)eWordID.PRGRSS_MSG_DN_PROPERTY));
			bool bOK = true;

		// デバイスリストが存在した場合
			if (0 < nTgtDevCnt)
			{
			// Step数計算
				base.ProgressBarEachIncrementPercent = 10000 / (nTgtDevCnt);
				// DownloadProperty is given CallbackChangedExecuteState for device updates; a
				// non-success return clears bOK.
				ret = AcRecCamCtrl.DeviceCtrl.DownloadProperty(devInfos, strSaveLogFolder, CallbackChangedExecuteState);

				if (!(AcRecCamCtrl.DeviceCtrl.IsSuccess(ret))) bOK = false;
			}

			//まずフォームを操作可能にする
			MainApp.MainForm.EnableProgressFromClose(true);

		// 終了時間を Bar に反映
			m_dtTranFinish = DateTime.Now;
			string fmtDatetimeFin = CmnForm.GetWord((int)eWordID.DateTimeFinish);

            strDateTime = String.Format(fmtDatetimeFin, m_dtTranFinish.ToString());
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DateTimeFinish, strDateTime);

			MainApp.MainForm.PlayProgressAnimation(false);
			MainApp.MainForm.SetProgressTitle(CmnForm.GetWord((int)eWordID.TitleCompletedDownload));
			MainApp.MainForm.SetProgressMsgText(CmnForm.GetWord((int)eWordID.CompletedDownload));

			// 動作結果ログ保存
			if ((false == bOK) || (0 < MainApp.ErrorInfo.GetCount()) || (true == bPingErr))
			{
				string strFileName = System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, AppLogFileCtrl.CreateLogFileName(CmnForm.GetWord((int)eWordID.Download), m_dtTranStart));
				if (!SaveResultLogFile(strFileName))
				{
					MainApp.MainForm.ShowErrMsg((int)eErrMsg.ErrSaveActionLogFile, (int)eErrMsg.ERR_MSG_TITLE);
				}
			}

			MainApp.MainForm.SetProgressBarPos(10000);

			// 終了
			MainApp.MainForm.EnableControl(CmnDefine.eControls.CloseBtn, true);

			// On full success the completion popup appears, and recorded errors open the modal
			// error list. The remaining case is a failed download call with nothing recorded in
			// ErrorInfo, which shows the generic download error.
			if (bOK && (0 >= MainApp.ErrorInfo.GetCount()) && (false == bPingErr))
			{
				// "機器プロパティ情報のダウンロードが完了しました。"
				MainApp.MainForm.ShowMsg(CmnForm.GetWord((int)eWordID.POPUP_FINISH_MSG),
						CmnForm.GetWord((int)eWordID.POPUP_FINISH_TITLE));
			}
			else if (0 < MainApp.ErrorInfo.GetCount())
			{
				this.ShowModalErrorInfoForm();
			}
			else
			{
				// "download中エラーが発生しました。エラー概要を参照して下さい"
				// "error has occurred during download. Please refer to an error summary"
				this.ShowErrMsg((int)eErrMsg.ErrPopupMsgDownload, (int)eErrMsg.ErrPopupTitle);
			}

			// After each run the flag is refreshed from CheckErrorTerminatedDevices.
			ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();
		}

		/// <summary>
		/// デバイス制御ライブラリに渡すための Callback からの呼び出しで、処理終了後に呼ばれる
		/// 
		/// </summary>
		/// <param name="devInf">処理対象の DeviceInfoBasic オブジェクト。処理結果等がセットされている</param>
		protected void CallbackChangedExecuteState(TargetDeviceInfo devInf)
		{
			// A null device is rejected with ArgumentNullException before any state is touched.
			if (null == devInf) throw new ArgumentNullException("devInf");

			// Every update is forwarded to CallbackChangedDeviceState. Only a Terminated device
			// has its result written to the list, with its SerialNo passed to
			// ApplyResultToDeviceList. If that device failed, it is also added to ErrorInfo, which
			// later decides whether the result log is saved and which closing message appears.
			CallbackChangedDeviceState(devInf);

			if (AcCommon.SystemAdmin.eProgressDeviceStates.Terminated == devInf.DeviceState)
			{
				ApplyResultToDeviceList(devInf, devInf.SerialNo, AcRecCamCtrl.DeviceCtrl.IsSuccess);
				// 失敗した機器はエラー情報画面に載せる
				if (!AcRecCamCtrl.DeviceCtrl.IsSuccess(devInf.Result))
				{
					MainApp.ErrorInfo.Add(4, devInf.Result, ConvertIp.ToInt(devInf.IpAddress));
				}
			}
		}

		/// <summary>
		/// ディレクトリ選択ボタンクリックイベントハンドラ
		/// 動作ログ保存先選択
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void btnBrowseFolder_Click(object sender, System.EventArgs e)
		{
			// The dialog opens on the current save path, which also serves as its description. It
			// is shown again with an error until the chosen path is at most MaxFolderLength (180)
			// characters long, and Cancel leaves the path unchanged.
			FolderBrowserDialog fbDlg = new FolderBrowserDialog();

			fbDlg.Description = lblSavePath.Text;
			fbDlg.SelectedPath = lblSavePath.Text;
			while (true)
			{
				if (DialogResult.Cancel == fbDlg.ShowDialog())
				{
					fbDlg.Dispose();

					return;
				}

				if (MaxFolderLength >= fbDlg.SelectedPath.Length) break;

				//エラー情報取得
				string fmt = CmnForm.GetWord((int) eErrMsg.ErrPathTooLong);
                // ErrPathTooLong is a format string whose {0} receives the limit, here 180.
                string strFmt = string.Format(fmt, MaxFolderLength);
				this.ShowErrMsg(strFmt, CmnForm.GetWord((int)eErrMsg.ERR_MSG_TITLE));
			}

			// フォルダが選択された
			lblSavePath.Text = fbDlg.SelectedPath;
			// ダイアログを破棄する
			fbDlg.Dispose();
		}

		///	OpenDeviceInfoFile ファイルメニューが選択されたイベントハンドラ
		/// \param sender	イベント送信元
		/// \param e		イベント パラメータ
		protected override void btnOpenDeviceInfoFile_Click(object sender, EventArgs e)
		{
			// Unsaved list edits are discarded only after the user confirms; No is the default
			// button here.
			if (this.SettingModifyFlag)
			{
				// "対象機器一覧を破棄して一覧の内容を読み取りますか。"
				if (DialogResult.No == this.ShowConfirmMsg((int) eWordID.OPEN_CONFIRM_TEXT, 
					(int)eWordID.TitleConfirm,
					MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2))
				{
					return;
				}
			}


			SelectTargetDeviceInformationFileForm dlg = new SelectTargetDeviceInformationFileForm();

			if (DialogResult.Cancel == dlg.ShowDialog()) return;

			// Slot 0 carries the file type and slot 1 the path, in the order that
			// ThreadOpenNetworkInformation unpacks them.
			object[] obParam = new object[2];				// Object(threadParameter) のパラメータはこれを使用すること
			obParam[0] = dlg.SelectedFileType;
			obParam[1] = dlg.SelectedFolderOrFileName;

			// ダイアログボックスに入力された対象機器ファイルを展開するスレッド起動
			Thread thAnalyzeImport = new Thread(ThreadOpenNetworkInformation);
			thAnalyzeImport.Start(obParam);
		}

		///	SaveDeviceInfo ファイルメニューが選択されたイベントハンドラ
		/// \param sender	イベント送信元
		/// \param e		イベント パラメータ
		protected override void btnSaveDeviceInfoFile_Click(object sender, EventArgs e)
		{
			base.btnSaveDeviceInfoFile_Click(sender, e);

			this.SaveDeviceList();
		}

  		#endregion

		#region 機器情報保存関連のコントロール

		/// <summary>
		/// 対象機器情報をファイルに保存
		/// </summary>
		/// <returns>処理の成否</returns>
		private eRets SaveDeviceList()
		{
			// Asks for a file name through the base save dialog with the FileTypes filter and the
			// FileDefaultExt extension. It then writes the Tag of every list row, in list order,
			// with DeviceInfoBasicCsv. Only a successful write clears SettingModifyFlag, and the
			// Canceled or ErrSaveFile results let MainForm_FormClosing keep the form open.
			string strFileName = string.Empty;
			DialogResult res = base.ShowFileSelectDialog(true, (int)eWordID.FileTypes, (int)eWordID.FileDefaultExt, ref strFileName);
			if (DialogResult.Cancel == res) return eRets.Canceled;

			int cnt = lstVwDevices.Items.Count;
			DeviceInfoBasic[] devInfos = new DeviceInfoBasic[cnt];
			for (int i = 0; i < cnt; i++)
			{
				devInfos[i] = (DeviceInfoBasic)lstVwDevices.Items[i].Tag;
			}

			DeviceInfoBasicCsv fileCtrl = new DeviceInfoBasicCsv();

			int ret = fileCtrl.Save(strFileName, devInfos);

			if (!(fileCtrl.IsSuccess(ret)))
			{
				this.ShowErrMsg((int)eErrMsg.ErrMsgSaveDevInfoFile, (int)eErrMsg.ERR_MSG_TITLE);
				return eRets.ErrSaveFile;

			}
			this.SettingModifyFlag = false;
			return eRets.OK;
		}

		#endregion

		/// <summary>
		/// 対象機器一覧ビューに入力された件数を更新する
		/// </summary>
		/// <param name="currentDeviceCount">現在の対象機器一覧ビューにリストされている機器数</param>
		public void ChangedDeviceInfoCount(int currentDeviceCount)
		{
			// When called off the UI thread, it re-invokes itself synchronously on the UI thread
			// and returns.
			if (this.InvokeRequired)
			{
				DelegateChangedDeviceInfoCount fpr = new DelegateChangedDeviceInfoCount(ChangedDeviceInfoCount);
				object[] oArg = { currentDeviceCount };
				this.Invoke(fpr, oArg);
				return;
			}

			// A non-empty list counts as modified and enables Start and Save. An empty list clears
			// the flag and disables Edit, Delete, Start and Save. AddDeviceInfomations clears the
			// flag again after calling this, because a freshly loaded list is unmodified.
			bool bEnable = false;
			if (0 < currentDeviceCount)
			{
				bEnable = true;
				SettingModifyFlag = true;
			}
			else
			{
				SettingModifyFlag = false;
				btnDel.Enabled = false;
				btnEdt.Enabled = false;
			}

			btnStart.Enabled = bEnable;
			btnSaveDeviceInfoFile.Enabled = bEnable;

			// Shows the caption, the current count and the fixed limit of 256, for example the
			// caption followed by "  3/ 256". The count comes from the list itself, not from the
			// argument.
			lblDevCnt.Text = String.Format("{0:s}  {1:d}/ {2:d}", m_strNumTitle, lstVwDevices.Items.Count, 256);

			// Add turns off at the 256 limit and back on for any non-empty list below it; with an
			// empty list its state is left as it was.
			if (lstVwDevices.Items.Count >= 256)
			{
				btnAdd.Enabled = false;
			}
			else if (0 < currentDeviceCount)
			{
				btnAdd.Enabled = true;
			}
		}

        /// <summary>
        /// エラー通知ダイアログを表示する
        /// </summary>
		public void ShowModalErrorInfoForm()
		{
			// ThreadDownloadProperties calls this from its worker thread, so it re-runs on the UI
			// thread; Invoke blocks that thread until the modal error list is closed.
			if (this.InvokeRequired)
			{
				this.Invoke(new ShowModalErrorInfoFormDelegate(ShowModalErrorInfoForm));
				return;
			}

			ErrInfoForm dlg = new ErrInfoForm(MainApp.ErrorInfo, CmnDefine.ErrorInformationFormStyle.Extra1, this);
			dlg.ShowDialog();

			dlg.Dispose();
		}

		#region フォームイベントハンドラ
		/// <summary>
		/// フォームクローズイベントハンドラ
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			//--------------------------------
			// 装置情報保存メッセージは、メンテナンスモードのときだけ非表示とする
			//--------------------------------
            String readValue2 = String.Empty;
            MainApp.SetupFile.GetText("CamMaintenance", ref readValue2);
            if (SettingModifyFlag && readValue2 != "1")
            {
				// Cancel, the default button, keeps the form open. Yes saves first and still keeps
				// the form open if the save is cancelled or fails. No closes without saving.
				DialogResult res = this.ShowConfirmMsg((int)eWordID.SAVE_CONFIRM_TEXT, (int)eWordID.TitleConfirm,
					MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
					
				if (DialogResult.Cancel == res)
				{
					e.Cancel = true;
				}
				else if (DialogResult.Yes == res)
				{
					eRets ret = SaveDeviceList();
					if (eRets.OK != ret)
					{
						e.Cancel = true;
					}
				}
			}
		}
		#endregion フォームイベントハンドラ

		#region 別スレッドで実行

		/// <summary>
		/// 引数に渡された対象機器情報を、対象機器ビューに複数追加する
		/// </summary>
		/// <param name="devInfos">対象機器情報</param>
		/// <remarks>
		/// デリゲートを噛まして UI スレッドに処理させる
		/// </remarks>
		private void AddDeviceInfomations(DeviceInfoBasic[] devInfos)
		{
			// Called from the file-loading thread; it re-invokes itself on the UI thread through
			// Invoke.
			if (this.InvokeRequired)
			{
				DelegateAddDeviceInfomations fpr = new DelegateAddDeviceInfomations(AddDeviceInfomations);
				object[] oArg = { devInfos };
				this.Invoke(fpr, oArg);
				return;
			}

			// The loaded set replaces the list and the address hash entirely.
			lstVwDevices.Items.Clear();
			m_IPv4ListItemHash.Clear();

			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			// 対象機器一覧ビューに描画
			this.lstVwDevices.ItemChecked -= new ItemCheckedEventHandler(this.eventListViewItemChecked);

			int seqno = 1;
			int nCount = devInfos.Length;
			ListViewItem lvItem;
			// At most the first 256 input entries are examined. Entries that are not IPv4, repeat
			// an address already added, or have DevType 0 with ModelNo 4 to 9 are skipped.
			// Sequence numbers count only the rows actually added, so they run 1..n without gaps.
			for (int lp_cnt = 0; (lp_cnt < nCount) && (lp_cnt < 256); lp_cnt++)
			{
				if (devInfos[lp_cnt].IpAddress.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork) continue;
				int intIpAddr = ConvertIp.ToInt(devInfos[lp_cnt].IpAddress.GetAddressBytes());
				if (m_IPv4ListItemHash.ContainsKey(intIpAddr)) continue;

				// 対象外の機種は登録しない
				if ((0 == devInfos[lp_cnt].DevType) && (4 <= devInfos[lp_cnt].ModelNo) && (9 >= devInfos[lp_cnt].ModelNo)) continue;

				lvItem = CreateListViewByDevInfo(seqno, devInfos[lp_cnt]);
				lstVwDevices.Items.Add(lvItem);
				m_IPv4ListItemHash.Add(intIpAddr, lvItem);
				seqno++;
			}

			this.lstVwDevices.ItemChecked += new ItemCheckedEventHandler(this.eventListViewItemChecked);

			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			lblSelDeviceCnt.Text = lstVwDevices.Items.Count.ToString();

			// Set after ChangedDeviceInfoCount, which marks a non-empty list as modified, so a
			// freshly loaded list counts as unchanged.
			SettingModifyFlag = false;

            base.btnOpenDeviceInfoFile_Click(this.btnOpenDeviceInfoFile, null);
		}

		/// <summary>
		/// 機器ネットワーク情報をEnumしたスレッドから呼ばれるコールバック関数
		/// </summary>
		/// <param name="progressPercent">進行状況</param>
		/// <remarks>
		/// 進行中の状態表示を反映してもらうためにコールバックした
		/// 今の設計だと、進行中の状態は、ファイル解析時の１つしかない
		/// </remarks>
		private void CallbackAnalyzeFile(FileDeviceProperty.Status stat, int progressPercent)
		{
			// Maps the loader's percentage to the 0..10000 bar scale: 45 percent gives 10000 * 45
			// / 100 = 4500. Multiplying before dividing keeps the integer result exact.
			int nBarPos = 10000 * progressPercent / 100;
			MainApp.MainForm.SetProgressBarPos(nBarPos);
		}
		#endregion 別スレッドで実行

		#region IDispose の実装

		/// <summary>
		/// 使用中のリソースを破棄する
		/// </summary>
		/// <param name="disposing">マネージ返却 アンマネージを区別</param>
		protected override void Dispose(bool disposing)
		{
			// Only a managed dispose releases components; the base form is disposed in both cases.
			if (disposing)
			{
				if (components != null) components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// 引数で指定されたエラーコードを、文字列に変換するメソッド
		/// </summary>
		/// <param name="nErrorCode">エラーコード</param>
		/// <returns>エラーコードの詳細文字列</returns>
		public override string ChangeErrorText(int nErrorCode)
		{
			// A code from the AcRecCamCtrl module maps to empty text on success. A detail code of
			// 401 maps to the ErrUnauthorized word, and any other code maps to the ErrDownload
			// format filled with the whole code.
			if (AcCommon.ReturnValue.IsErrorClass(ModuleTypes.AcRecCamCtrl, AcRecCamCtrl.DeviceCtrl.GetDllErrClass(nErrorCode)))
			{
				if (AcRecCamCtrl.DeviceCtrl.IsSuccess(nErrorCode)) return "";

				int nDetailErrorCode = AcRecCamCtrl.DeviceCtrl.GetDllErrDetail(nErrorCode);

				if (nDetailErrorCode == 401)
				{
					return CmnForm.GetWord((int)eErrMsg.ErrUnauthorized);
				}

				string fmt = CmnForm.GetWord((int)eErrMsg.ErrDownload);
				return string.Format(fmt, nErrorCode);
			}
			// A successful AcFileIO code also maps to empty text; every other code falls through
			// to the ErrDownload format, with the raw code in {0}.
			if (AcCommon.ReturnValue.IsErrorClass(ModuleTypes.AcFileIO, FileCtrl.GetDllErrClass(nErrorCode)) && FileCtrl.IsSuccess(nErrorCode)) return "";

			string sError = CmnForm.GetWord((int)eErrMsg.ErrDownload);
			return string.Format(sError, nErrorCode);
		}

		/// <summary>
		/// 対象機器リストの更新
		/// </summary>
		private void EditDeviceInfo()
		{
			// Works only when exactly one row is selected. The dialog is preloaded from the row's
			// TargetDeviceInfo Tag and titled with the number column's name plus the row number.
			if (1 != lstVwDevices.SelectedItems.Count) return;

			DeviceInfoForm dlgDevInfoForm = new DeviceInfoForm(DeviceInfoForm.DeviceTypes.PropDownload, DeviceInfoForm.ShowStyle.Edit);
			ListViewItem lvItem = lstVwDevices.SelectedItems[0];
			TargetDeviceInfo devInfo = (TargetDeviceInfo)lvItem.Tag;

			dlgDevInfoForm.Text = CmnForm.GetWord((int)eWordID.ColDevNo) + lvItem.Text;
			dlgDevInfoForm.SeqNo = Convert.ToInt32(lvItem.Text);
			dlgDevInfoForm.DeviceType = devInfo.DevType;
			dlgDevInfoForm.IPv4AddrFrom = ConvertIp.ToInt(devInfo.IpAddress.GetAddressBytes());
			dlgDevInfoForm.HttpPortNo = devInfo.HttpPort;
			dlgDevInfoForm.FtpPortNo = devInfo.FtpPort;
			dlgDevInfoForm.UserName = devInfo.UserName;
			dlgDevInfoForm.Password = devInfo.Password;

			// The dialog repeats until Cancel, an unchanged address, or a new address not yet in
			// the list.
			while (true)
			{
				if (DialogResult.Cancel == dlgDevInfoForm.ShowDialog())
				{
					dlgDevInfoForm.Dispose();

					return;	// 処理終了
				}

				// 編集できるのはIPアドレスより後の項目なのでIPアドレスが変更されていても無視してＯＫ
				if (ConvertIp.ToInt(devInfo.IpAddress.GetAddressBytes()) == dlgDevInfoForm.IPv4AddrFrom) break;

				// IPアドレス変更は許可されていないが、他の画面で変更された可能性があるので大事をとって
				// 値が変更されていたらチェックして存在しなければＯＫ（存在したらエラー表示）

					// 機器の重複チェック
				if (!(m_IPv4ListItemHash.ContainsKey(dlgDevInfoForm.IPv4AddrFrom))) break;

				//既に同じIPアドレスが入力されています。
				this.ShowErrMsg((int)eErrMsg.ErrRepeatText, (int)eErrMsg.ErrRepeatTitle);
				dlgDevInfoForm.FocusCtrl = 2;
			}
			// The hash entry is re-keyed to the possibly new address; for an unchanged address
			// this removes and re-adds the same key.
			m_IPv4ListItemHash.Remove(ConvertIp.ToInt(devInfo.IpAddress.GetAddressBytes()));

			m_IPv4ListItemHash.Add(dlgDevInfoForm.IPv4AddrFrom, lvItem);

			// If any field changed, the row's earlier result is cleared: the image, the result
			// text in column 10 and the text colour return to their defaults.
			if ((dlgDevInfoForm.DeviceType != devInfo.DevType) ||
                (dlgDevInfoForm.ModelNo != devInfo.ModelNo) ||
				(dlgDevInfoForm.IPv4AddrFrom != ConvertIp.ToInt(devInfo.IpAddress.GetAddressBytes())) ||
				(dlgDevInfoForm.HttpPortNo != devInfo.HttpPort) ||
				(dlgDevInfoForm.FtpPortNo != devInfo.FtpPort) ||
				(dlgDevInfoForm.UserName != devInfo.UserName) ||
				(dlgDevInfoForm.Password != devInfo.Password))
			{
				lvItem.ImageIndex = -1;	// 変更したらデフォルトに戻す
				lvItem.SubItems[10].Text = "";
				lvItem.ForeColor = m_OkTextColor;
			}

			devInfo.DevType = dlgDevInfoForm.DeviceType;
			devInfo.IpAddress = new IPAddress(ConvertIp.ToByteArray(dlgDevInfoForm.IPv4AddrFrom));
			devInfo.HttpPort = dlgDevInfoForm.HttpPortNo;
			devInfo.FtpPort = dlgDevInfoForm.FtpPortNo;
			devInfo.UserName = dlgDevInfoForm.UserName;
			devInfo.Password = dlgDevInfoForm.Password;
			// ModelNo is reset to -1 on every accepted edit, whether or not any field changed; the
			// row then shows the model name from the dialog.
			devInfo.ModelNo = -1;
			lvItem.SubItems[2].Text = dlgDevInfoForm.ModelName;
			lvItem.SubItems[1].Text = ConvertIp.ToString((int)dlgDevInfoForm.IPv4AddrFrom);
			lvItem.SubItems[7].Text = Convert.ToString((int)dlgDevInfoForm.HttpPortNo);
			lvItem.SubItems[8].Text = Convert.ToString((int)dlgDevInfoForm.FtpPortNo);
			lvItem.SubItems[6].Text = dlgDevInfoForm.UserName;

			dlgDevInfoForm.Dispose();
		}

		/// <summary>
		/// DoubleClick
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		protected override void lstVwDevices_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			base.lstVwDevices_MouseDoubleClick(sender, e);

			// Runs the same edit path as the Edit button, including the base Edit handler that
			// follows it there.
			this.EditDeviceInfo();

			base.btnEdt_Click(this.lstVwDevices, null);
		}

        /// <summary>
        /// 進捗画面が閉じれるかどうかを取得する
        /// </summary>
        /// <param name="res">進捗画面のResult</param>
        /// <returns></returns>
		public override bool ClosingProgressForm(DialogResult res)
		{
			// Any result other than Cancel asks whether to save the action log. Cancel, the
			// default, returns false; No returns true without a log. Yes lets the user pick a file
			// whose name is built from the Download word and the start time. A cancelled file
			// choice or a failed save returns false.
			if (DialogResult.Cancel != res)
			{
				// 中断処理
				DialogResult dlgConfirm = System.Windows.Forms.MessageBox.Show
				(
					MainApp.MainForm,
					CmnForm.GetWord((int)eWordID.MsgConfirmSaveActionLog),
					CmnForm.GetWord((int)eWordID.TitleConfirm),
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button3
				);

				switch (dlgConfirm)
				{
					case DialogResult.Cancel:
						return false;

					case DialogResult.No:
						break;

					case DialogResult.Yes:
					default:
						string fileName = AppLogFileCtrl.CreateLogFileName(CmnForm.GetWord((int)eWordID.Download), m_dtTranStart);

						// ユーザ指定ログ作成
						if (DialogResult.Cancel == this.SelectSaveActionLogFilename(CmnForm.GetWord((int)eWordID.FileFilterSaveActionLog), ref fileName)) return false;

						if (!SaveResultLogFile(fileName))
						{
							MainApp.MainForm.ShowErrMsg((int)eErrMsg.ErrSaveActionLogFile, (int)eErrMsg.ERR_MSG_TITLE);

							return false;
						}
						break;
				}
			}
			return true;
		}

        /// <summary>
        /// 対象機器情報ファイルを読み込むスレッド
        /// </summary>
        /// <param name="param">btnOpenDeviceInfoFile_Click()でセットされたパラメータ</param>
		private void ThreadOpenNetworkInformation(object param)
        {
            DeviceInfoBasic[] devInfos = null;

            // Any old progress form is disposed, a new one is shown with closing notices disabled,
            // and ErrorInfo is cleared before the file is read.
            try
            {
                // フィードバックウィンドウの作成
                if (m_ProgressForm != null)
                {
                    m_ProgressForm.Dispose();
                    m_ProgressForm = null;
                }

                MainApp.MainForm.ShowProgressForm(CmnDefine.ProgressFormStyle.Normal, 30001005, 30001006);
                MainApp.MainForm.SetProgressBarRange(0, 10000);
                MainApp.MainForm.EnableNoticeClosingForm(false);

                MainApp.ErrorInfo.Clear();

                object[] obParam = (Object[])param;

                SelectTargetDeviceInformationFileForm.FileTypes nSelectedFileType;
                nSelectedFileType = (SelectTargetDeviceInformationFileForm.FileTypes)obParam[0];
                string strSelectedFile = (string)obParam[1];

				int ret;

                // A NetworkText file is read as device-info CSV, and any failure aborts. Any other
                // type is parsed as a device property file, with its progress reported through
                // CallbackAnalyzeFile.
                if (nSelectedFileType == SelectTargetDeviceInformationFileForm.FileTypes.NetworkText)
                {
                    // 機器情報ファイルをロード
                    DeviceInfoBasicCsv fileCtrl = new DeviceInfoBasicCsv();

					ret = fileCtrl.Load(strSelectedFile, ref devInfos);
					if (!(fileCtrl.IsSuccess(ret)))
					{
						throw new AdminConsoleException(ret);
					}
                }
                else
                // デバイスプロパティファイルから対象機器情報を分析
                {
                    // ファイルから機器情報を取得
                    FileDeviceProperty fileCtrl = new FileDeviceProperty();
                    fileCtrl.SetProgressCallback(CallbackAnalyzeFile);

                    FileErrorInformation[] errs = null;

                    // A failed property-file load still continues if it produced devices. With no
                    // devices, it aborts only if an error other than DeviceInformationNotFound is
                    // present; otherwise it carries on without an error message.
                    ret = fileCtrl.Load(FileDeviceProperty.FileFormat.CSV, strSelectedFile, ref devInfos, ref errs, 3);
                    if (!fileCtrl.IsSuccess(ret))
                    {
                        // プロパティファイルに1件も条件を満たす要素が無かった場合は NG
                        if ((null == devInfos) || ((null != devInfos) && (0 == devInfos.Length)))
                        {
                            if (null != errs)
                            {
                                foreach (var err in errs)
                                {
                                    // 有効な要素が無いエラー以外は NG
                                    if ((int)FileCtrl.RetIF.FileCtrl_DeviceInformationNotFound != (int)err.ErrorCode)
                                    {
                                        throw new AdminConsoleException(ret);
                                    }
                                }
                            }
                        }
                    }
                }

                // A null result leaves the list untouched; a non-null array, even an empty one,
                // replaces the list through AddDeviceInfomations.
                if (devInfos != null)
                {
                    // リストにデータを追加
                    this.AddDeviceInfomations(devInfos);
                }
            }
            catch (AdminConsoleException ex)
            {
                // エラーメッセージ "指定した機器情報ファイルの読み込みに失敗しました。\nエラー概要を参照して下さい。"
                this.ShowErrMsg((int)eErrMsg.ErrMsgLoadDevInfoFile, (int)eErrMsg.ERR_MSG_TITLE);
            }
            catch (System.Exception ex)
            {
                // エラーメッセージ "指定した機器情報ファイルの読み込みに失敗しました。\nエラー概要を参照して下さい。"
                this.ShowErrMsg((int)eErrMsg.ErrMsgLoadDevInfoFile, (int)eErrMsg.ERR_MSG_TITLE);
            }
            finally
            {
                // On every path, including errors, the bar is filled and the progress form is
                // hidden.
                MainApp.MainForm.SetProgressBarPos(10000);
                MainApp.MainForm.HideProgressForm();
            }
        }
    }

}
