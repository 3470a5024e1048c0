/*
 * Runs the log download tool's main window. The user builds a list of up to 256 target devices by
 * adding IP ranges, editing, deleting, or loading a device-information or settings file, and picks
 * a save folder. Starting a download makes a time-named subfolder and passes the folder, the
 * target devices and the start time to a worker thread. The worker pings each device, downloads
 * logs from those that answered, and reports per-device state to a progress window through
 * CallbackChangedExecuteState. m_IPv4ListItemHash mirrors the list keyed by integer address and
 * must change with every add, edit, removal or clear, or duplicate checks go wrong. Count changes
 * go through ChangedDeviceInfoCount, which sets the button states, the counter label and the
 * unsaved-changes flag read by the open and close prompts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcDeviceManager;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using CmnDefine = Lorvolin.Bus.AdminConsole.AcForms.CmnDefine;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
	/// <summary>
	/// The list view, the add/edit/delete/open/save/start/close buttons, m_IPv4ListItemHash and the
	/// progress-window helpers used here are not declared in this class, so they come from
	/// CmnMainFormWithDeviceList. This class overrides its handlers to add the download-specific
	/// steps.
	/// </summary>
	public class MainForm : CmnMainFormWithDeviceList
	{
		// ログFolder名のDefault
		private const string DefaultLogFolder = "DeviceLogs";
		// Folderの最大文字数制限
		private const int MaxFolderLength = 180;

		// Delegates
		private delegate void DelegateAddDeviceInfomations(DeviceInfoBasic[] devInfos);
		/// <summary>
		/// Lets ChangedDeviceInfoCount re-invoke itself on the UI thread when a worker thread calls
		/// it.
		/// </summary>
		public delegate void DelegateChangedDeviceInfoCount(int currentDeviceCount);
		private delegate void DelegateShowModalErrorInfoForm();

		// Enums
		/// <summary>起動処理の終了コード(ThreadParamに入れて使用するので戻り値を定義)</summary>
		private enum eDnLogResults
		{
			OK,
			NG,
		}
		/// <summary>管理用スレッドのパラメータ</summary>
		private enum eDnLogThreadParm
		{
			/// <summary>
			/// Each member is the index of one slot in the object array passed to
			/// ThreadLogDownload, and Max is that array's length. A new slot must therefore be
			/// declared before Max.
			/// </summary>
			SaveLogFolder,			// Devicelogフォルダ格納用フォルダ絶対パス名
			DeviceInfos,			// （対象機器の情報）
			StartTime,				// 設定開始時刻
			Max,
		}
		// 言語ファイルのエントリー番号
		private enum eErrMsg					// Text
		{
			Dummy,
			/// <summary>
			/// The values are entry numbers in the language file, looked up through CmnForm.GetWord
			/// or ShowErrMsg. They must match those entries and do not follow any sequence.
			/// </summary>
			ErrRepeatTitle = 40000000,				// (Caution)
			ErrRepeatText = 40000001,				// IPアドレスの範囲が既存の対象機器と重複しています。
			ErrMsgCreateFolder = 305208,			// 保存フォルダの作成エラー
			ErrMsgAddIpNothing = 40000400,			// 追加対象IPアドレスがありません
			ErrMsgLoadDevInfoFile = 40000009,		// 「{0}」の読み込み中にエラーが発生しました
			ErrMsgSaveDevInfoFile = 40000010,		// 対象機器情報の保存中にエラーが発生しました
			ErrLogDownload = 40000106,				// ログでエラーが発生しました。
			ErrUnauthorized = 40000109,				// サーバーにアクセスするための認証が失敗しました。
			ErrSaveActionLogFile = 40000020,		// アクションログの保存中にエラーが発生しました。
			ErrPathTooLong = 40000304,				// 保存先パスの長さ制限エラー（{0}:最大文字数）
			ErrPopupTitle = 10223041,
			ErrMsgLogDownload = 123042,				// ログのダウンロード中にエラーが発生しました。
		}
		/// <summary>実行状態</summary>
		private enum eExeState
		{
			/// <summary>
			/// DeletingTargetDevices is set only while btnDel_Click removes items. During that time
			/// lstVwDevices_SelectedIndexChanged ignores the selection events that each removal
			/// raises.
			/// </summary>
			Ready,							// 準備完了
			DeletingTargetDevices,			// 対象機器の削除処理中
			LogDownloading,					// ログダウンロード処理中
		}
		/// <summary>関数の処理結果</summary>
		private enum eRets
		{
			/// <summary>
			/// Returned by SaveDeviceList. MainForm_FormClosing keeps the window open on any value
			/// other than OK.
			/// </summary>
			OK,
			Canceled,						// 「キャンセル」で中断
			ErrSaveFile,					// ファイルのセーブエラー
		}
		/// <summary>言語ファイルのエントリー番号</summary>
		private enum eWordId					// Text
		{
			/// <summary>
			/// Several names share one entry number, for example WindowTitle, Download and
			/// AppLogFileNameKeyword. C# treats these as aliases, and each role shows the same
			/// text.
			/// </summary>
			Dummy,
			WindowTitle = 10000056,					// "ログダウンロード設定"
			LabelExplainDownload = 118121,			// "端末のログをダウンロードします。"
			LabelExplainSavePath = 118124,			// ログファイルの保存先パスを記入してください。
			LabelDesSavePath = 111108,				// "保存PATH"
			ListTitle = 30000112,					// "端末登録"
			ColDevNo = 30000121,					// "No."
			ColDevModel = 30000122,					// "型番"
			ColDevIPAddr = 10230003,				// "IPアドレス"
			ColDevHttpPort = 10230004,				// "HTTPポート"
			ColDevFtpPort = 10230015,				// "FTPポート"
			ColDevTelnetPort = 10240005,			// "TELNETポート"
			ColDevUserName = 10230005,				// "ユーザー名"
			ColDevModelName = 30000122,				// "型番"
			ColDevMacAddr = 30000124,				// "MACアドレス"
			ColDevVersion = 30000125,				// "バージョン"
			ColDevSerialNo = 30000116,				// "シリアルNo"
			ColDevResult = 30000128,				// "処理結果"
			RegNumOfDev = 30000120,					// "対象機器数"
			ButtonBrowseFolder = 30000113,			// "{参照}"
			DelConfirmTitle = 10211010,				// "(確認)"
			DelConfirmText = 40000014,				// "選択した機器の登録情報が削除されます。\r\nよろしいですか？"
			TitleConfirm = 10211010,				// (確認)
			MsgConfirmSaveActionLog = 40000021,		// アクションログを保存しますがよろしいですか？
			OpenConfirmText = 40000015,							// 保存されていない情報が失われます。\r\n対象機器情報を開きますか?
			SaveConfirmText = 40000016,							// 保存されていない情報が失われます。\r\nログダウンロードツールを終了してもよろしいですか?
			PopupFinishTitle = 30000115,						// (通知)
			PopupFinishMsg = 30000114,							// ログのダウンロードを終了しました。
			PrgrssTitleDnProperty = 118015,						// "実行結果"
			PrgrssMsgDnProperty = 118014,						// "ログダウンロード設定"
			PrgrssMsgPing = 40000401,                       // "PINGコマンドを発行しています。"
			Barbar = 10000002,									// "..."
			FileTypes = 70100301,
			FileDefaultExt = 70200000,
			FileFilterSaveActionLog = 70100308,						// 'アクションログ(*.csv)|*.csv'
			OK = 10200040,										// 成功
			NG = 10200047,										// 失敗
			DateTimeStart = 30000200,							// アクションログ処理開始日時 :  {0}
			DateTimeFinish = 30000201,							// アクションログ処理終了日時 :  {0}
			Download = 10000056,
			TitleCompletedDownload = 118016,					// "完了"
			CompletedDownload = 118017,							// "ログのダウンロードが完了しました。"
			AppLogFileNameKeyword = 10000056,
			DeviceListModelName = 30000122,						// 型番
			DeviceListIPv4Addr = 10230003,						// IPアドレス
			DeviceListMacAddr = 30000124,						// MACアドレス
			DeviceListVersion = 30000125,						// バージョン
			DeviceListSerialNo = 30000116,						// シリアルNo
			DeviceListErrDetail = 10215002,						// "処理結果の詳細"
			ExeIPAddr = 30000129,								// 端末IPアドレス
			TipHelpBtnAdd = 305200,
			TipHelpBtnEdt = 305201,
			TipHelpBtnDel = 305202,
			TipHelpBtnOpenDeviceInfoFile = 305203,
			TipHelpBtnSaveDeviceInfoFile = 305204,
			TipHelpBtnBrowse = 305205,
			TipHelpBtnStart = 305206,
			TipHelpBtnClose = 305207,
		}

		// Members
		private string m_strNumTitle;
		/// <summary>
		/// Set when a device file is opened or saved. SaveDeviceList uses it as the starting folder
		/// of its save dialog and then replaces it with the chosen file's folder.
		/// </summary>
		private string m_strDevFileFolder;							// 開いた機器情報CSVファイルのフォルダ
		private eExeState m_eExeState;								// 実行状態

		// Controls
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblExplain;
		private System.Windows.Forms.Button btnBrowseFolder;
		private System.Windows.Forms.Label lblSavePath;
		private System.Windows.Forms.Label lblDesSavePath;
		private System.Windows.Forms.Label lblExplainSavePath;
		private System.Windows.Forms.Label lblListTitle;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblDevCnt;
		private System.Windows.Forms.PictureBox pictureBoxDesSavePath;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MainForm() : base()
		{
			// Must run first, because every following line sets properties on controls that
			// InitializeComponent creates.
			InitializeComponent();

			//	デバイスリストのチェックボックスを表示する
			lstVwDevices.CheckBoxes = true;
			// アイコンのセット
			this.Icon = global::LogDownload.Properties.Resources.Main;
			// ウインドウのタイトル名取得
			Text = CmnForm.GetWord((int)eWordId.WindowTitle);
			lblExplain.Text = CmnForm.GetWord((int)eWordId.LabelExplainDownload);
			lblExplainSavePath.Text = CmnForm.GetWord((int)eWordId.LabelExplainSavePath);
			lblListTitle.Text = CmnForm.GetWord((int)eWordId.ListTitle);
			lblDesSavePath.Text = CmnForm.GetWord((int)eWordId.LabelDesSavePath);
			// デバイス一覧表示
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevNo), 110);
			// The order in which columns are added fixes the SubItems indexes used elsewhere: 0
			// number, 1 IP address, 2 model, 3 MAC, 4 version, 5 serial, 6 user name, 7 HTTP, 8
			// FTP, 9 Telnet, 10 result. EditDeviceInfo and the ping-failure path in
			// ThreadLogDownload write to these indexes directly.
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevIPAddr), 150);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevModel), 125);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevMacAddr), 190);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevVersion), 125);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevSerialNo), 125);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevUserName), 140);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevHttpPort), 140);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevFtpPort), 140);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevTelnetPort), 155);
			lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordId.ColDevResult), 560);
			// 機器情報ファイル読み込みボタンの名称
			btnBrowseFolder.Text = CmnForm.GetWord((int)eWordId.ButtonBrowseFolder);
			// 機器情報数表示ラベルの文言(位置計算用)
			m_strNumTitle = CmnForm.GetWord((int)eWordId.RegNumOfDev);
			// デバイス数ラベルの設定
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);
			// 保存先を表示
			lblSavePath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			// ボタンのヘルプ
			SetToolTip(btnAdd, CmnForm.GetWord((int)eWordId.TipHelpBtnAdd));
			SetToolTip(btnEdt, CmnForm.GetWord((int)eWordId.TipHelpBtnEdt));
			SetToolTip(btnDel, CmnForm.GetWord((int)eWordId.TipHelpBtnDel));
			SetToolTip(btnOpenDeviceInfoFile, CmnForm.GetWord((int)eWordId.TipHelpBtnOpenDeviceInfoFile));
			SetToolTip(btnSaveDeviceInfoFile, CmnForm.GetWord((int)eWordId.TipHelpBtnSaveDeviceInfoFile));
			SetToolTip(btnBrowseFolder, CmnForm.GetWord((int)eWordId.TipHelpBtnBrowse));			
			SetToolTip(btnStart, CmnForm.GetWord((int)eWordId.TipHelpBtnStart));
			SetToolTip(btnClose, CmnForm.GetWord((int)eWordId.TipHelpBtnClose));			
			// ツールチップを有効にする
			base.TipHelp.Active = true;
			// ボタンコントロールの制御
			btnEdt.Enabled = false;
			// Edit and delete stay off until lstVwDevices_SelectedIndexChanged sees a selection.
			// Save and start stay off until ChangedDeviceInfoCount sees at least one device.
			btnDel.Enabled = false;
			btnSaveDeviceInfoFile.Enabled = false;
			btnStart.Enabled = false;
			// デバイス一覧アイコンのセット
			lstVwDevices.SmallImageList = CreateCommonImageList();
			// テキスト色情報保存
			m_OkTextColor = lstVwDevices.ForeColor;
			// IPアドレスによるアクセススピードアップ用に参照用HASHコレクションを初期化する
			m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();

			// 背景色、背景画像
			pictureBoxDesSavePath.BackgroundImage = GetImage(CmnMainForm.ImageType.FolderSave);
			
			// ポップアップメニューの「開始」で呼ばれる処理を登録する
			callBackPopupMenuOnStartDeviceApproach = OnStartDownloadLog;

		}
		
		/// <summary>
		/// ファームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void Form_Load(Object sender, EventArgs e)
		{
			// The base load runs first. The start button is then set from the current list count.
			base.Form_Load(sender, e);

			// ステータスの確認
			bool ok = true;
			if (0 >= lstVwDevices.Items.Count)
			{
				ok = false;
			}

			// ボタンコントロールの制御
			btnStart.Enabled = ok;

			// デバイス結果の成否判定関数を登録する
			m_isSucceededDeviceResult = new CmnMainForm.DelegateIsSucceededDeviceResult(DeviceCtrl.IsSuccess);

			// メインフォーム表示後、アクティブにして最前面表示します。
			this.Activate();
		}
		
		// "追加"ボタンのClickイベント定義
		protected override void btnAdd_Click(object sender, EventArgs e)
		{
			// リストの最大表示位置を計算する(デバイス一覧表示用)
			int iPos = 1;
			// Finds the lowest unused 1-based number in column 0, whose text must parse as an
			// integer. For items numbered 1, 2, 4 the check fails at n = 2 because 3 ≠ 4, so iPos
			// = 3. For items 1, 2, 3 the loop ends with n = 3 and the check below sets iPos = 4.
			// iPosMax keeps the old count for the selection made after sorting.
			int iPosMax = lstVwDevices.Items.Count;
			int n;
			int nFrom;
			for (n = 0; n < iPosMax; n++)
			{
				nFrom = Convert.ToInt32(lstVwDevices.Items[n].Text);
				if ((n + 1) != nFrom)
				{
					iPos = n + 1;
					break;
				}
			}
			if ( n >= iPosMax )
			{
				iPos = n + 1;
			}

			// 対象機器情報の入力に使用する画面を準備
			DeviceInfoForm frmDeviceInput = new DeviceInfoForm(DeviceInfoForm.DeviceTypes.Debug | DeviceInfoForm.DeviceTypes.DebugTH205, DeviceInfoForm.ShowStyle.Add);
			// 入力を要求して、一つずつ追加する
			int nTo;
			// The dialog is shown again after each rejected entry, keeping what the user typed.
			// Only Cancel leaves the method early, and that path also disposes the dialog.
			while (true)
			{
				if (DialogResult.Cancel == frmDeviceInput.ShowDialog())
				{
					frmDeviceInput.Dispose();
					return;
				}
				// ホストオーダーに変換した数値を用いてAddRangeによる以後の追加を行う
				nFrom = System.Net.IPAddress.HostToNetworkOrder(frmDeviceInput.IPv4AddrFrom);
				// HostToNetworkOrder swaps the byte order of both ends. The loop below adds n to
				// the swapped start and swaps each result back, so the range is walked in swapped
				// form while hash keys stay in the form's own representation. An end value of 0
				// means a single address was entered.
				nTo = System.Net.IPAddress.HostToNetworkOrder(frmDeviceInput.IPv4AddrTo);

				// For a single address already in the list, show the duplicate error and put focus
				// on the form's control 2 before asking again. Inside a range, listed addresses
				// are skipped silently instead.
				if ((0 == nTo) && (true == m_IPv4ListItemHash.ContainsKey(frmDeviceInput.IPv4AddrFrom)))
				{
					// HashMapにFromアドレスが存在する→範囲に重複がある
					ShowErrMsg((int)eErrMsg.ErrRepeatText, (int)eErrMsg.ErrRepeatTitle);
					frmDeviceInput.FocusCtrl = 2;
					continue;
				}

				if (0 == nTo)
				{
					// 範囲指定してない場合は同じアドレスを指定する
					nTo = nFrom;
				}

				// 範囲から到達可能機器を検索し、リストにまとめる
				int Dif = nTo - nFrom;
				// OldCount lets the code tell afterwards whether anything was added. When the
				// swapped ends differ by 2, the loop tries n = 0, 1, 2, which is three addresses.
				int OldCount = lstVwDevices.Items.Count;
				List<ListViewItem> lstItem = new List<ListViewItem>();
				TargetDeviceInfo devInf = null;
				for (n = 0; n <= Dif; n++)
				{
					int nFrom2 = System.Net.IPAddress.HostToNetworkOrder(nFrom + n);
					// An address is taken only if it is not already a hash key and
					// CheckParam.IpValid returns 0 for it.
					if ((false == m_IPv4ListItemHash.ContainsKey(nFrom2)) && (CheckParam.IpValid(nFrom2, 0, 0, 1) == 0))
					{
						devInf = new TargetDeviceInfo();		// PINGで判別するので暫定設定
						devInf.DevType = frmDeviceInput.DeviceType;			// 機器タイプ
						devInf.ModelNo = -1;									// モデルNo(未確定)
						devInf.ModelName = string.Empty;						// 型式
						devInf.IpAddress = new IPAddress(ConvertIp.ToByteArray(nFrom2));	// IPアドレス
						devInf.HttpPort = frmDeviceInput.HttpPortNo;			// HTTPポート番号
						devInf.FtpPort = frmDeviceInput.FtpPortNo;			// FTPポート番号
						devInf.TelnetPort = frmDeviceInput.TelnetPortNo;		// TELNETポート番号
						devInf.UserName = frmDeviceInput.UserName;			// ユーザー名
						devInf.Password = frmDeviceInput.Password;	// パスワード
						// Numbers continue upward from the gap found above, one per added device.
						ListViewItem item = CreateListViewByDevInfo(iPos++, devInf);
						lstItem.Add(item);
						// The key goes in at once, so later addresses in this range and later
						// dialog entries are checked against this item too.
						m_IPv4ListItemHash.Add(nFrom2, item);
						// Stops when the list plus this batch reaches 256 devices, the limit also
						// shown by ChangedDeviceInfoCount.
						if (256 <= OldCount + lstItem.Count)
						{
							break;
						}
					}
				}
				if (0 < lstItem.Count)
				{
					// The ItemChecked handler is detached so that AddRange does not raise it once
					// per new item. It is attached again right after.
					lstVwDevices.ItemChecked -= this.eventListViewItemChecked;
					lstVwDevices.Items.AddRange(lstItem.ToArray());
					lstVwDevices.ItemChecked += this.eventListViewItemChecked;
				}
				// 重複データだけだった場合はエラー通知
				if (OldCount == lstVwDevices.Items.Count)
				{
					// Nothing new was added, because every address was listed or invalid. Report
					// it and show the dialog again.
					ShowErrMsg((int)eErrMsg.ErrMsgAddIpNothing, (int)eErrMsg.ErrPopupTitle);
					frmDeviceInput.FocusCtrl = 2;
					continue;
				}
				break;
			}
			// IPアドレスでの昇順ソート
			lstVwDevices.Sorting = SortOrder.Ascending;
			lstVwDevices.Sort();
			for (n = 0; n < lstVwDevices.Items.Count; n++)
			{
				lstVwDevices.Items[n].Selected = false;
			}
			// After sorting, all selections are cleared and the item at the old count's index is
			// selected and focused.
			lstVwDevices.Items[iPosMax].Selected = true;
			lstVwDevices.Items[iPosMax].Focused = true;
			// カウントの表示を更新
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);
			// 機器情報入力画面を破棄する
			frmDeviceInput.Dispose();

			// The base handler runs only after the list and the counter are updated.
			base.btnAdd_Click(sender, e);
		}

		// "編集"ボタンのClickイベント定義
		protected override void btnEdt_Click(object sender, EventArgs e)
		{
			// 機器情報の編集
			EditDeviceInfo();

			base.btnEdt_Click(sender, e);
		}

		// "削除"ボタンのClickイベント定義
		protected override void btnDel_Click(object sender, EventArgs e)
		{
			// リスト内の選択項目が0なら実行しない
			if ( lstVwDevices.SelectedItems.Count <= 0 )
			{
				return;
			}
			// 削除の確認
			if ( DialogResult.No == ShowConfirmMsg((int)eWordId.DelConfirmText
				, (int)eWordId.DelConfirmTitle, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) )
			{
				return;
			}
			// この間、更新不可とする
			m_eExeState = eExeState.DeletingTargetDevices;

			// リストから選択の逆順で削除する
			int Count = lstVwDevices.SelectedItems.Count;
			int iPos;
			TargetDeviceInfo devInf = null;
			// Walks SelectedItems from last to first. Each Remove also drops the item from the
			// live SelectedItems collection, so going backwards keeps the remaining indexes valid.
			for ( int x = Count; x > 0; x-- )
			{
				ListViewItem item = lstVwDevices.SelectedItems[x - 1];
				devInf = (TargetDeviceInfo)item.Tag;

				// The key is built with ConvertIp.ToInt from the address bytes, the same way
				// AddDeviceInfomations and EditDeviceInfo build theirs, so the matching entry is
				// found.
				iPos = ConvertIp.ToInt(devInf.IpAddress.GetAddressBytes());
				if ( true == m_IPv4ListItemHash.ContainsKey(iPos) )
				{
					m_IPv4ListItemHash.Remove(iPos);
				}
				lstVwDevices.Items.Remove(item);
			}

			// ビューの更新
			for ( int x = 0; x < lstVwDevices.Items.Count; x++ )
			{
				ListViewItem item = lstVwDevices.Items[x];
				// Renumbers the remaining items 1..N, right-aligned to width 3 (7 becomes "  7").
				// The next gap search in btnAdd_Click then finds no holes.
				item.Text = String.Format("{0,3:D}", x+1);
			}
			// ボタンは"削除完了"を確認してから活性化する。
			btnAdd.Enabled = true;
			// Nothing is selected after the removal, so edit and delete are turned off until the
			// user selects again.
			btnEdt.Enabled = false;
			btnDel.Enabled = false;
			// 更新を解除
			m_eExeState = eExeState.Ready;
			// 件数の表示を更新する
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			base.btnDel_Click(sender, e);
		}

		// "リスト内の選択の変更"イベント定義
		protected override void lstVwDevices_SelectedIndexChanged(object sender, EventArgs e)
		{
			// この間、更新不可とする
			if (eExeState.DeletingTargetDevices == m_eExeState)
			{
				return;
			}

			// No selection turns both buttons off, exactly one turns both on, and several allow
			// only delete, since editing works on a single item.
			bool bEnabled = true;
			bool bdisabled = false;

			// 編集削除ボタンを変更する
			int _selcount = ((ListView)sender).SelectedItems.Count;
			if ( _selcount <= 0 )
			{
				// 無選択
				btnEdt.Enabled = bdisabled;
				btnDel.Enabled = bdisabled;
			}
			else if ( _selcount == 1 )
			{
				// 単一選択
				btnEdt.Enabled = bEnabled;
				btnDel.Enabled = bEnabled;
			}
			else
			{
				// 複数選択
				btnEdt.Enabled = bdisabled;
				btnDel.Enabled = bEnabled;
			}
		}

		/// <summary>
		/// 選択されたデバイス群に対して、ログダウンロードを開始する
		/// ・保存先に日時フォルダを作成する
		/// ・ログダウンロード処理をスレッドで起動する
		/// </summary>
		/// <param name="typ"></param>
		private void OnStartDownloadLog(TargetDevice typ)
		{
			// The base helper fills TargetDeviceInfos for the requested target. When it is empty,
			// the method returns before any folder is made.
			this.TargetDeviceInfos = this.GetTargetDeviceInfoCollection(typ);
			if (0 >= TargetDeviceInfos.Length)
			{
				// 処理対象機器がなかった場合
				return;
			}

			// 保存場所を用意する
			// その日時ディレクトリを作る
			DateTime dtTranStart = DateTime.Now;
			// One folder per run, named from the start time to the second. CreateDirectory does
			// not fail when the folder already exists, so two starts in the same second share it.
			string savePath = Path.Combine(lblSavePath.Text, dtTranStart.ToString("yyyyMMdd_HHmmss"));
			try
			{
				Directory.CreateDirectory(savePath);
			}
			catch (UnauthorizedAccessException)
			{
				ShowErrMsg((int)eErrMsg.ErrMsgCreateFolder, (int)eErrMsg.ErrPopupTitle);
				return;
			}
			catch (IOException)
			{
				ShowErrMsg((int)eErrMsg.ErrMsgCreateFolder, (int)eErrMsg.ErrPopupTitle);
				return;
			}

			// スレッドで起動する
			object[] threadParam = new object[(int)eDnLogThreadParm.Max];
			threadParam[((int)eDnLogThreadParm.SaveLogFolder)] = savePath;
			threadParam[((int)eDnLogThreadParm.DeviceInfos)] = this.TargetDeviceInfos;
			threadParam[((int)eDnLogThreadParm.StartTime)] = dtTranStart;

			// マルチスレッドを起動する
			Thread threadToLaunch = new Thread(ThreadLogDownload);
			// The worker thread owns the rest of the run. The form is disabled right after so the
			// list and buttons cannot change while the worker reads TargetDeviceInfos.
			threadToLaunch.Start(threadParam);

			// コントロールを無効化し、モーダルウィンドウ状態にします。
			this.Enabled = false;
		}

		/// <summary>
		/// ログダウンロード処理【スレッドでの処理】
		/// </summary>
		/// <param name="threadParameter"></param>
		protected void ThreadLogDownload(Object threadParameter)
		{
			// Stays -1 when no device passes the ping and DownloadLog is never called.
			int nRet = -1;

			object[] param = (object[])threadParameter;
			string strLogRootPath = (string)param[(int)eDnLogThreadParm.SaveLogFolder];
			TargetDeviceInfo[] TargetInfos = (TargetDeviceInfo[])param[(int)eDnLogThreadParm.DeviceInfos];
			// Kept in a field because ClosingProgressForm and the result-log file names use the
			// start time after this method ends.
			m_dtTranStart = (DateTime)param[(int)eDnLogThreadParm.StartTime];

			// Both early exits leave the form disabled and show no progress window.
			if (TargetInfos == null)
			{
				// 使わないはずだが。
				return;
			}
			int TargetCount = TargetInfos.Length;
			if (0 >= TargetCount)
			{
				// 使わないはずだが。
				return;
			}

			// エラー情報をクリアする
			MainApp.ErrorInfo.Clear();

			// 残っているプログレスウィンドウを破棄する
			MainApp.MainForm.DisposeProgressForm();

			// ログダウンロード結果画面をモードレスで表示
			MainApp.MainForm.ShowProgressForm(CmnDefine.ProgressFormStyle.Extra2,
				(int)eWordId.PrgrssTitleDnProperty, (int)eWordId.PrgrssMsgDnProperty);
			// プログレスバーの初期化
			MainApp.MainForm.SetProgressBarRange(0, 10000);
			// ヘッダー【端末IPアドレス、【結果】、【処理結果メッセージ】
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList
				, 0	// "IPアドレス"
				, CmnForm.GetWord((int)eWordId.ColDevIPAddr));
			// Columns 0 to 5 of the progress window's device list get headers here.
			// AddDeviceOnProgressForm and SetDeviceStateOnProgressForm fill the rows.
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList
				, 1	// "型番"
				, CmnForm.GetWord((int)eWordId.ColDevModel));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList
				, 2	// "Macアドレス"
				, CmnForm.GetWord((int)eWordId.ColDevMacAddr));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList
				, 3	// "バージョン"
				, CmnForm.GetWord((int)eWordId.ColDevVersion));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList
				, 4	// "シリアルNo"
				, CmnForm.GetWord((int)eWordId.ColDevSerialNo));
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DeviceList
				, 5	 // "処理内容"
				, CmnForm.GetWord((int)eWordId.DeviceListErrDetail)); //処理結果の詳細


			// プログレスウィンドウに対象機器を登録する
			foreach (TargetDeviceInfo devinf3 in TargetInfos)
			{
				// Every target gets a row before pinging, so the rows of devices that fail the
				// ping can still be marked NG.
				AddDeviceOnProgressForm((SystemAdmin.eSaDeviceKinds)devinf3.DevType, devinf3.ModelNo, ConvertIp.ToInt(devinf3.IpAddress));
			}
			MainApp.MainForm.SetProgressMaxDeviceCount(TargetCount);

			// ===========================================================================
			// Phase1-1 起動時間の表示
			// ===========================================================================
			// 開始日時の表示
			string strSeq = CmnForm.GetWord((int)eWordId.DateTimeStart);
			// The language entry is a format string whose {0} receives the start time. The finish
			// line shows the Barbar placeholder until the finish time replaces it.
			string strDate = String.Format(strSeq, m_dtTranStart.ToString());
			MainApp.MainForm.SetProgressControlText(CmnDefine.eControls.DateTimeStart, strDate);
			// 終了日時は未確定として表示
			strSeq = CmnForm.GetWord((int)eWordId.DateTimeFinish);
			string strMsg = String.Format(strSeq
				, CmnForm.GetWord((int)eWordId.Barbar));
			SetProgressControlText(CmnDefine.eControls.DateTimeFinish, strMsg);
			SetProgressBarRange(0, 10000);

			// ===========================================================================
			// Phase1-5 レポート情報の準備が終わったので、PINGの実行へ
			// ===========================================================================
			MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord((int)eWordId.PrgrssMsgPing));
			// =====================================================================
			if (null == MainApp.DevCtrl)
			{
				// The device controller is created on first use and kept on MainApp for later
				// runs.
				MainApp.DevCtrl = new DeviceControl();
			}
			// After this call each device's Result holds its ping outcome, which the loop below
			// reads.
			MainApp.DevCtrl.PingDevices(TargetInfos);

			// ===========================================================================
			// Phase2-1 PING結果を判定 →プロパティの抽出可能IPアドレスを再構築する
			// ===========================================================================
			bool isSomeErrorPing = false;
			List<TargetDeviceInfo> filteredDevices = new List<TargetDeviceInfo>();
			SystemAdmin.DelegateIsSuccess isSuccess = new SystemAdmin.DelegateIsSuccess(DeviceCtrl.IsSuccess);

			foreach (TargetDeviceInfo devinf in TargetInfos)
			{
				// Devices that answered go on to the download. Each failed one gets its result
				// text in list column 10, an NG row in the progress window, and an entry of
				// category 2 in ErrorInfo.
				if (DeviceControl.IsSuccess(devinf.Result))
				{
					filteredDevices.Add(devinf);
				}
				else
				{
					base.ApplyResultToDeviceList(devinf,
							10, // 処理結果
							isSuccess);
					MainApp.MainForm.SetDeviceStateOnProgressForm(ProgressForm.DeviceStates.NG, devinf,
						this.ChangeErrorText(devinf.Result));
					isSomeErrorPing = true;
					MainApp.ErrorInfo.Add(2, devinf.Result, ConvertIp.ToInt(devinf.IpAddress));
				}
			}
			// ping後の機器リストを、以後の処理対象リストとする
			TargetInfos = filteredDevices.ToArray();
			// From here on only the devices that answered the ping are processed.
			TargetCount = TargetInfos.Length;

			MainApp.MainForm.SetProgressMsgText(CmnApp.WordCtrl.GetWord(
				(int)eWordId.PrgrssMsgDnProperty));		// ログダウンロード

			// Stays true when no device passes the ping. The ping failures alone then decide the
			// outcome.
			bool isSuccessExe = true;
			// ===========================================================================
			// Phase2-2 ログダウンロードの実行
			// ===========================================================================
			if (0 < TargetCount)
			{
				// 1台あたりのプログレスバー増分
				base.ProgressBarEachIncrementPercent = (int)(10000f / TargetCount);
				// The bar runs to 10000, so each device adds 10000 / count, truncated: 4 devices
				// give 2500 each, 3 give 3333. DownloadLog reports each device's progress through
				// CallbackChangedExecuteState.
				nRet = DeviceCtrl.DownloadLog(TargetInfos, strLogRootPath,
					CallbackChangedExecuteState);
				if (DeviceCtrl.IsSuccess(nRet) == false)
				{
					// ログダウンロードでエラーが発生した
					isSuccessExe = false;
				}
			}


			// プログレスウィンドウを閉じられるようにする
			this.EnableProgressFromClose(true);
			// ===========================================================================
			// Phase2-4 処理完了時刻の表示
			// ===========================================================================
			m_dtTranFinish = DateTime.Now;
			// Replaces the Barbar placeholder with the actual finish time.
			strSeq = CmnForm.GetWord((int)eWordId.DateTimeFinish);
			strDate = String.Format(strSeq, m_dtTranFinish.ToString());
			SetProgressControlText(CmnDefine.eControls.DateTimeFinish, strDate);

			//============================================================================
			// Phase2-5 アニメーション停止
			//============================================================================
			base.PlayProgressAnimation(false);

			// ===========================================================================
			// Phase2-6 モードレスウィンドウに完了ダイアログを表示する
			// ===========================================================================
			SetProgressTitle(CmnForm.GetWord(118016));	// "完了ﾀﾞｲｱﾛｸﾞ"
			// The title and message use the numeric entries of TitleCompletedDownload and
			// CompletedDownload directly.
			SetProgressMsgText(CmnForm.GetWord(118017));		// "ログダウンロードが完了しました。"

			// アクションログの保存
			if (false == isSuccessExe || isSomeErrorPing)
			{
				// １つのデバイスに対する操作が失敗した
				if (false == SaveResultLogFile(Path.Combine(SharedInstance.DataPath,
					AppLogFileCtrl.CreateLogFileName(CmnForm.GetWord((int)eWordId.AppLogFileNameKeyword), m_dtTranStart))))
				{
					// ローカルログ保存エラー
					MainApp.MainForm.ShowErrMsg((int)eErrMsg.ErrSaveActionLogFile, (int)eErrMsg.ErrPopupTitle);
				}
			}
			// When any ping or download failed, a copy of the result log is also written under
			// SharedInstance.DataPath, and only that copy's failure shows an error. The copy here
			// always goes into the run folder under the same time-based name.
			SaveResultLogFile(Path.Combine(strLogRootPath,
				AppLogFileCtrl.CreateLogFileName(CmnForm.GetWord((int)eWordId.AppLogFileNameKeyword), m_dtTranStart)));

			// 進捗ウィンドウの進捗バーを100%にする
			SetProgressBarPos(10000);
			// 状態【ステータス】に関わらず、[OK]ボタンは抑制しない
			EnableControl(CmnDefine.eControls.CloseBtn, true);

			// ===========================================================================
			// Phase2-7 完了ポップアップの表示
			// ===========================================================================
			if ((isSuccessExe == true) && (isSomeErrorPing == false))
			{
				// 正常終了
				base.ShowMsg(CmnForm.GetWord((int)eWordId.PopupFinishMsg)	// "ログのダウンロードを終了しました。"
					, CmnForm.GetWord((int)eWordId.PopupFinishTitle));		// "(通知)"
			}

			else if (0 < MainApp.ErrorInfo.GetCount())
			{
				// エラー情報があればそれを表示する
				ShowModalErrorInfoForm();
			}

			else
			{
				// それ以外の異常終了
				base.ShowErrMsg((int)eErrMsg.ErrMsgLogDownload, (int)eErrMsg.ErrPopupTitle);
			}

			// Runs after the closing popup: a notice when nothing failed, the modal error list
			// when ErrorInfo has entries, or a generic error otherwise. The error list is shown
			// through Invoke, so this line waits until the user closes it.
			ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();
		}

		/// <summary>
		/// 任意の状況(自分自身のスレッド以外も含む)から、通知を行う
		/// </summary>
		/// <param name="devInf">機器情報</param>
		protected void CallbackChangedExecuteState(TargetDeviceInfo devInf)
		{
			// DownloadLog calls this once per device state change, possibly from threads other
			// than the form's.
			if (devInf == null)
			{
				throw new ArgumentNullException("devInf");
			}

			// The progress window is updated first. The device list and error list are touched
			// only once the device reaches Terminated.
			this.CallbackChangedDeviceState(devInf);
			// On Terminated the serial number is written into the list with DeviceCtrl.IsSuccess
			// as the success test. A failed result is also recorded in ErrorInfo with category 2,
			// the same category the ping failures use.
			if (SystemAdmin.eProgressDeviceStates.Terminated == devInf.DeviceState)
			{
				// 成功した機器の結果をデバイスリストに反映する
				ApplyResultToDeviceList(devInf
					, devInf.SerialNo,				// ｼﾘｱﾙNo
					new SystemAdmin.DelegateIsSuccess(DeviceCtrl.IsSuccess));
				// 失敗した機器はエラー情報画面に載せる
				if (!DeviceCtrl.IsSuccess(devInf.Result))
				{
					MainApp.ErrorInfo.Add(2, devInf.Result, ConvertIp.ToInt(devInf.IpAddress));
				}
			}
		}

		/// <summary>
		/// ログの保存先フォルダの選択
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBrowseFolder_Click(object sender, EventArgs e)
		{
			// フォルダブラウザダイアログを表示
			FolderBrowserDialog fc = new FolderBrowserDialog();
			// The dialog opens at the current save path, which is the desktop until the user
			// chooses another folder.
			fc.Description		= lblSavePath.Text;
			fc.SelectedPath		= lblSavePath.Text;
			// 180文字以下のPathを選択するまで繰り返す
			while (true)
			{
				// Loops until Cancel or a path of at most MaxFolderLength characters. A
				// 181-character choice shows the error, reopens the dialog, and leaves lblSavePath
				// unchanged.
				if (DialogResult.Cancel == fc.ShowDialog())
				{
					fc.Dispose();
					return;
				}
				else if (fc.SelectedPath.Length <= MaxFolderLength)
				{
					break;
				}
				string sFormat = CmnForm.GetWord((int)eErrMsg.ErrPathTooLong);
				string strErrMSg = String.Format(sFormat, MaxFolderLength);
				ShowErrMsg(strErrMSg, CmnForm.GetWord((int)eErrMsg.ErrPopupTitle));
			}
			// 選択されたフォルダ名を記録する
			lblSavePath.Text = fc.SelectedPath;
			// Dialogを破棄する
			fc.Dispose();
		}

		// "ﾌｧｲﾙｵｰﾌﾟﾝ"ボタンのClickイベントを定義
		protected override void btnOpenDeviceInfoFile_Click(object sender, EventArgs e)
		{
			// 設定が保存されていなかったら保存の確認を行う
			if (true == SettingModifyFlag)
			{
				// Button2, which is No, is the default, so pressing Enter keeps the unsaved list.
				if ( DialogResult.No == ShowConfirmMsg((int)eWordId.OpenConfirmText
					, (int)eWordId.TitleConfirm, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) )
				{
					return;
				}
			}
			// 「都度機器情報が書かれたCSVファイル選択ｳｨﾝﾄﾞｳ」を開く
			SelectTargetDeviceInformationFileForm frmSelDevInfFile = new SelectTargetDeviceInformationFileForm();

			// ｷｬﾝｾﾙ押下時は処理抜け
			if (DialogResult.Cancel == frmSelDevInfFile.ShowDialog())
			{
				return;
			}
			// Remembered so the later save dialog starts in the folder the file came from.
			m_strDevFileFolder = Path.GetDirectoryName(frmSelDevInfFile.SelectedFolderOrFileName);

			// スレッドで起動する
			Object[] threadParam = new Object[2];
			// Slot 0 is the file type and slot 1 is the path. ThreadOpenNetworkInformation reads
			// them in that order.
			threadParam[0] = frmSelDevInfFile.SelectedFileType;
			threadParam[1] = frmSelDevInfFile.SelectedFolderOrFileName;

			// マルチスレッドを起動する
			Thread threadToLaunch = new Thread(ThreadOpenNetworkInformation);
			threadToLaunch.Start(threadParam);
		}

		/// <summary>
		/// デバイス情報の保存【ユーザー】
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnSaveDeviceInfoFile_Click(object sender, EventArgs e)
		{
			base.btnSaveDeviceInfoFile_Click(sender, e);

			// デバイスリストの保存を行う
			SaveDeviceList();
		}

		/// <summary>
		/// デバイスリストの保存【実処理】
		/// </summary>
		/// <returns></returns>
		private eRets SaveDeviceList()
		{
			string strSaveFolder = m_strDevFileFolder;
			// strSaveFolder goes in as the last-used folder and comes back as the full path of the
			// chosen file. Cancel leaves everything unchanged.
			DialogResult result = base.ShowFileSelectDialog(/*isSaveFile*/true,
				(int)eWordId.FileTypes,
				(int)eWordId.FileDefaultExt,
				ref strSaveFolder);
			if (DialogResult.Cancel == result)
			{
				return eRets.Canceled;
			}

			// フォルダのみを取り出して運用する
			m_strDevFileFolder = Path.GetDirectoryName(strSaveFolder);

			int Count = lstVwDevices.Items.Count;

			// Builds the array in list order, so the saved file follows the current display order.
			DeviceInfoBasic[] DevInfos = new DeviceInfoBasic[Count];
			int n;
			for (n = 0; n < Count; n++)
			{
				DevInfos[n] = (DeviceInfoBasic)lstVwDevices.Items[n].Tag;
			}
			DeviceInfoBasicCsv output = new DeviceInfoBasicCsv();
			// Only output.IsSuccess decides failure. On failure the unsaved flag stays set, so the
			// close prompt still asks.
			int nRet = output.Save(strSaveFolder, DevInfos);
			if (!output.IsSuccess(nRet))
			{
				ShowErrMsg((int)eErrMsg.ErrMsgSaveDevInfoFile,
					(int)eErrMsg.ErrPopupTitle);
				return eRets.ErrSaveFile;
			}

			// フラグをクリアにしておく
			SettingModifyFlag = false;

			// The unsaved flag is cleared only after a successful save.
			return eRets.OK;
		}

		/// <summary>
		/// 対象機器数の変更通知
		/// </summary>
		/// <param name="currentDeviceCount"></param>
		public void ChangedDeviceInfoCount(int currentDeviceCount)
		{
			// セットされたデバイス数でボタンを切り替える。
			bool validStart;

			// InvokeRequiredプロパティを調べる
			if (this.InvokeRequired)
			{
				// 呼出元スレッドでない場合は、Invokeを使用する
				this.Invoke(new DelegateChangedDeviceInfoCount(this.ChangedDeviceInfoCount), new object[] { currentDeviceCount });
				// Invoke blocks the calling thread until the UI thread has run this method with
				// the same count.
				return;
			}

			// 「開始」ボタンの活性条件
			validStart = false;
			// Any non-empty count marks the settings as modified, which is why
			// AddDeviceInfomations clears the flag after calling this. A count of 0 clears the
			// flag and turns off start, save, edit and delete.
			if (0 < currentDeviceCount)
			{
				validStart = true;
				// 設定が変更された状態のフラグ
				SettingModifyFlag = true;
			}
			else
			{
				SettingModifyFlag = false;
				// 「編集・削除」ボタンは抑制する(デバイスリストのIndexChangedで抑制しているときがある)
				btnDel.Enabled = false;		// 削除も同時に非活性としないといけない
				btnEdt.Enabled = false;
			}

			// 処理開始ボタンの活性条件
			btnStart.Enabled = validStart;
			// 対象機器情報保存ボタン(保存はすぐ可能。)
			btnSaveDeviceInfoFile.Enabled = validStart;

			// カウントの表示
			// "対象機器数  {0}/ {1}"
			lblDevCnt.Text = string.Format("{0:s}  {1:d}/ {2:d}", m_strNumTitle, lstVwDevices.Items.Count, 256);
			
			// 上限に達したら追加ボタンを抑制する
			if (lstVwDevices.Items.Count >= 256)
			{
				// 件数に追加できる状態でない場合
				btnAdd.Enabled = false;
			}
			else if (0 < currentDeviceCount)
			{
				// At 256 or more items, add is disabled. Below that it is re-enabled only when the
				// count is positive, so at 0 it keeps its current state. The label shows the
				// list's own count, for example "title  3/ 256", not the argument.
				btnAdd.Enabled = true;
			}
		}

		/// <summary>
		/// ログ処理エラー情報画面を後続のコントロールを抑制するモーダル形式で表示する
		/// </summary>
		public void ShowModalErrorInfoForm()
		{
			// InvokeRequiredプロパティを調べる
			if (this.InvokeRequired)
			{
				// 呼出元スレッドでない場合は、Invokeを使用する
				this.Invoke(new DelegateShowModalErrorInfoForm(this.ShowModalErrorInfoForm), new object[] { });
				// Invoke blocks the worker thread until the modal error form is closed.
				return;
			}

			// エラー情報を表示する。
			ErrInfoForm f = new ErrInfoForm(MainApp.ErrorInfo, CmnDefine.ErrorInformationFormStyle.Extra1, this);
			// The form is shown modal over this window and disposed as soon as it closes.
			f.ShowDialog();
			f.Dispose();
		}

		// ウィンドウクローズ前のユーザー確認ダイアログ表示(設定が保存されていない場合)
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{		
			// フラグが建ってたら保存の確認を行う
			if (true == SettingModifyFlag)
			{
				// Button3, which is Cancel, is the default. Cancel keeps the window open. Yes
				// saves first and keeps the window open if the save is cancelled or fails. No
				// closes without saving.
				DialogResult res = ShowConfirmMsg((int)eWordId.SaveConfirmText
					, (int)eWordId.TitleConfirm, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
				if ( DialogResult.Cancel == res )
				{
					e.Cancel = true;
					return;
				}
				// "はい"を選択して、ファイル保存ダイアログ表示
				if ( DialogResult.Yes == res && eRets.OK != SaveDeviceList() )
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// エラーコードから表示メッセージを置き換える言語処理
		/// </summary>
		/// <param name="nErrorCode"></param>
		/// <returns></returns>
		public override string ChangeErrorText(int nErrorCode)
		{
			// エラー内容に対応したテキスト取得処理
			if (ReturnValue.IsErrorClass(ModuleTypes.AcRecCamCtrl, DeviceCtrl.GetDllErrClass(nErrorCode)))
			{
				// 処理に成功した場合は表示しない
				if (DeviceCtrl.IsSuccess(nErrorCode))
				{
					// For codes from the AcRecCamCtrl module, a success code yields empty text, so
					// nothing shows in the result column.
					return "";
				}

				int nDllDetail = DeviceCtrl.GetDllErrDetail(nErrorCode);
				// These four detail values are the ones mapped to the authentication message.
				// Every other detail falls through to the generic message with the full code
				// substituted.
				if ((401 == nDllDetail) || (530 == nDllDetail) || (532 == nDllDetail) || (2044 == nDllDetail))
				{
					// 認証エラー
					// 一部プロダクトは401で認証エラーを返すのでここで対応する
					return CmnForm.GetWord((int)eErrMsg.ErrUnauthorized);
				}
				else
				{
					return string.Format(CmnForm.GetWord((int)eErrMsg.ErrLogDownload), nErrorCode);
				}
			}
			else if (ReturnValue.IsErrorClass(ModuleTypes.AcFileIO, FileCtrl.GetDllErrClass(nErrorCode)))
			{
				if (FileCtrl.IsSuccess(nErrorCode))
				{
					return "";
				}
				// Codes from the AcFileIO module and codes from any other module get the same
				// generic message with the code substituted.
				return string.Format(CmnForm.GetWord((int)eErrMsg.ErrLogDownload), nErrorCode);
			}
			return string.Format(CmnForm.GetWord((int)eErrMsg.ErrLogDownload), nErrorCode);
		}

		/// <summary>
		/// デバイスリストでデバイスを編集する
		/// </summary>
		private void EditDeviceInfo()
		{
			// Editing needs exactly one selected item. The double-click path may call this with a
			// different selection count, and the method then does nothing.
			if ( 1 != lstVwDevices.SelectedItems.Count )
			{
				return;
			}

			// 対象機器情報の入力(編集)に使用する画面を準備する
			DeviceInfoForm frmDeviceInput = new DeviceInfoForm(DeviceInfoForm.DeviceTypes.Debug | DeviceInfoForm.DeviceTypes.DebugTH205, DeviceInfoForm.ShowStyle.Edit);
			ListViewItem item = lstVwDevices.SelectedItems[0];
			DeviceInfoBasic devInf = (DeviceInfoBasic)item.Tag;

			// 編集
			frmDeviceInput.Text = CmnForm.GetWord((int)eWordId.ColDevNo) + item.Text.ToString();	// No X の編集
			frmDeviceInput.SeqNo = Convert.ToInt32(item.Text);			// No
			frmDeviceInput.DeviceType = devInf.DevType;				// 機器タイプ
			frmDeviceInput.ModelNo = devInf.ModelNo;				// モデルNo
			// The address is given to the form in ConvertIp.ToInt form, the same representation as
			// the hash keys, so the duplicate test below compares like with like.
			frmDeviceInput.IPv4AddrFrom = ConvertIp.ToInt(devInf.IpAddress.GetAddressBytes());		//(iStart) IPアドレス開始
			frmDeviceInput.HttpPortNo = devInf.HttpPort;			// HTTPポート番号
			frmDeviceInput.FtpPortNo = devInf.FtpPort;				// FTPポート番号
			frmDeviceInput.TelnetPortNo = devInf.TelnetPort;		// TELNETポート番号
			frmDeviceInput.UserName = devInf.UserName;				// ユーザー名
			frmDeviceInput.Password = devInf.Password;				// パスワード
			// The edit is accepted when the address is unchanged or not yet listed. Otherwise the
			// duplicate error is shown, focus moves to control 2, and the dialog opens again.
			while (true)
			{
				if (DialogResult.Cancel == frmDeviceInput.ShowDialog())
				{
					frmDeviceInput.Dispose();
					return;
				}
				// 自IPの編集は除外する
				if ( (ConvertIp.ToInt(devInf.IpAddress.GetAddressBytes()) == frmDeviceInput.IPv4AddrFrom)
					|| (false == m_IPv4ListItemHash.ContainsKey(frmDeviceInput.IPv4AddrFrom)) )
				{
					break;
				}
				// 重複チェック（エラー）
				ShowErrMsg((int)eErrMsg.ErrRepeatText, (int)eErrMsg.ErrRepeatTitle);
				frmDeviceInput.FocusCtrl = 2;
			}
			// The old key is removed before the new one is added, so an unchanged address is
			// re-added without a duplicate-key exception.
			m_IPv4ListItemHash.Remove(ConvertIp.ToInt(devInf.IpAddress.GetAddressBytes()));
			m_IPv4ListItemHash.Add(frmDeviceInput.IPv4AddrFrom, item);
			// 編集結果が現在の情報と違う場合
			if ( (frmDeviceInput.DeviceType != devInf.DevType)
				|| (frmDeviceInput.IPv4AddrFrom != ConvertIp.ToInt(devInf.IpAddress.GetAddressBytes()))
				|| (frmDeviceInput.HttpPortNo != devInf.HttpPort)
				|| (frmDeviceInput.FtpPortNo != devInf.FtpPort)
				|| (frmDeviceInput.TelnetPortNo != devInf.TelnetPort)
				|| (frmDeviceInput.UserName != devInf.UserName)
				|| (frmDeviceInput.Password != devInf.Password) )
			{
				// 接続確認を動作していないことにする。
				item.ImageIndex = -1;
				// Resultは空にしておく。
				item.SubItems[10].Text = string.Empty;
				// テキスト色戻す
				item.ForeColor = m_OkTextColor;
			}
			// TargetDeviceInfo再代入
			devInf.DevType = frmDeviceInput.DeviceType;
			// When any connection field changed, the code above has already cleared the icon,
			// result column 10 and text colour. The stored info is then overwritten either way,
			// and the model number is reset to -1 even when nothing changed.
			devInf.ModelName = string.Empty;
			devInf.IpAddress = new IPAddress(ConvertIp.ToByteArray(frmDeviceInput.IPv4AddrFrom));		// TargetDeviceInfo、ListViewの最後のIP
			devInf.HttpPort = frmDeviceInput.HttpPortNo;
			devInf.FtpPort = frmDeviceInput.FtpPortNo;
			devInf.TelnetPort = frmDeviceInput.TelnetPortNo;
			devInf.UserName = frmDeviceInput.UserName;
			devInf.Password = frmDeviceInput.Password;
			devInf.ModelNo = -1;					// 検出不能
			// ListViewItem再代入
			item.SubItems[2].Text = frmDeviceInput.ModelName;											// 型番
			// These SubItems indexes follow the column order set in the constructor.
			item.SubItems[1].Text = ConvertIp.ToString(frmDeviceInput.IPv4AddrFrom);					// IPアドレス
			item.SubItems[7].Text = Convert.ToString(frmDeviceInput.HttpPortNo);						// HTTPポート
			item.SubItems[8].Text = Convert.ToString(frmDeviceInput.FtpPortNo);							// FTPポート
			item.SubItems[9].Text = Convert.ToString(frmDeviceInput.TelnetPortNo);						// TELNETポート
			item.SubItems[6].Text = frmDeviceInput.UserName;											// ユーザー名

			// 機器情報入力画面を破棄する
			frmDeviceInput.Dispose();
		}

		/// <summary>
		/// デバイスリストのダブルクリックで機器情報を編集する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void lstVwDevices_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			base.lstVwDevices_MouseDoubleClick(sender, e);

			// 選択中の機器情報をユーザーに編集させる
			EditDeviceInfo();
			// After the edit, the base edit handler runs with the list as sender and null event
			// arguments.
			base.btnEdt_Click(lstVwDevices, null);
		}

		/// <summary>
		/// プログレスウィンドウ閉鎖前のユーザー確認ダイアログ表示（アクションログの保存確認）
		/// </summary>
		/// <returns>閉じてよければtrue、中止ならfalse</returns>
		public override bool ClosingProgressForm(DialogResult res)
		{
			// A Cancel result closes without asking. Otherwise Yes saves the action log and blocks
			// the close if the file dialog is cancelled or the save fails, and No closes without
			// saving.
			if (DialogResult.Cancel != res)
			{
				// メッセージボックスを表示する
				DialogResult dlgRes = MessageBox.Show(
					MainApp.MainForm,
					CmnForm.GetWord((int)eWordId.MsgConfirmSaveActionLog),	// アクションログを保存しますがよろしいですか?
					CmnForm.GetWord((int)eWordId.TitleConfirm),	// '(確認)'
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button3, 0);
				if (DialogResult.Cancel == dlgRes)
				{
					return false; // Cancel 中止
				}
				else if (DialogResult.No == dlgRes)
				{
					return true; // OK
				}

				// The default name comes from the keyword entry and the run's start time. The
				// dialog returns the chosen path through the same variable.
				string strFileName = AppLogFileCtrl.CreateLogFileName(CmnForm.GetWord((int)eWordId.AppLogFileNameKeyword), m_dtTranStart);
				if (DialogResult.Cancel == base.SelectSaveActionLogFilename(
					CmnForm.GetWord((int)eWordId.FileFilterSaveActionLog), ref strFileName))
				{
					// 保存が取り消されたので、Closingを抑制する
					return false; // Cancel 中止
				}
				if (false == SaveResultLogFile(strFileName))
				{
					MainApp.MainForm.ShowErrMsg((int)eErrMsg.ErrSaveActionLogFile,
						(int)eErrMsg.ErrPopupTitle);
					return false; // Cancel 中止
				}
			}
			return true; // OK
		}

		/// <summary>
		/// ログダウンロード機器リストの読み込み【スレッドでの処理】
		/// </summary>
		/// <param name="param"></param>
		private void ThreadOpenNetworkInformation(object param)
		{
			DeviceInfoBasic[] devInfoBasics = null;

			// Every failure inside the block ends in the same load-error message. The finally
			// block then fills the bar and hides the progress window, whether or not loading
			// succeeded.
			try
			{
				// プログレスウィンドウインスタンスが残っていたら破棄する。
				if (null != m_ProgressForm)
				{
					// A leftover progress window from an earlier run is disposed before a new one
					// is shown.
					m_ProgressForm.Dispose();
					m_ProgressForm = null;
				}
				// プログレスウィンドウ表示
				MainApp.MainForm.ShowProgressForm(CmnDefine.ProgressFormStyle.Normal,
					30001005/* 読み込み中の表題文字列ID */,
					30001006 /* 注釈文字列ID */);
				// プログレスバーの初期化
				MainApp.MainForm.SetProgressBarRange(0, 10000);
				// プログレス中にフォームを終了できないようにしておく。
				MainApp.MainForm.EnableNoticeClosingForm(false);
				MainApp.ErrorInfo.Clear();

				int nRet;
				Object[] threadParam = (Object[])param;
				// The slots are read in the order btnOpenDeviceInfoFile_Click wrote them: type
				// first, then path.
				SelectTargetDeviceInformationFileForm.FileTypes eType = (SelectTargetDeviceInformationFileForm.FileTypes)threadParam[0];
				string strFolder = (string)threadParam[1];
				// ファイルを探し解析し、情報を取得する
				if (eType == SelectTargetDeviceInformationFileForm.FileTypes.NetworkText)
				{
					// A device-information text file either loads completely or throws. Its
					// failure code is carried in AdminConsoleException.
					DeviceInfoBasicCsv op = new DeviceInfoBasicCsv();
					nRet = op.Load(strFolder, ref devInfoBasics);
					// ロード呼び出しで失敗していたらの扱い。	
					if (!op.IsSuccess(nRet))
					{
						throw new AdminConsoleException(nRet);
					}
				}
				// 設定ツールファイルの場合
				else
				{
					// Settings files report parsing progress through CallbackAnalyzeFile, which
					// moves the bar.
					FileDeviceProperty fileDeviceProp = new FileDeviceProperty();
					// コールバックを有効にする
					fileDeviceProp.SetProgressCallback(CallbackAnalyzeFile);

					FileErrorInformation[] fileErrorOut = null;
					nRet = fileDeviceProp.Load(FileDeviceProperty.FileFormat.CSV, strFolder, ref devInfoBasics,
						ref fileErrorOut, 2);

					// A failed settings load is still accepted when some devices came back. It
					// throws only when none came back and an error other than
					// DeviceInformationNotFound was reported. With zero devices and only NotFound
					// errors, the empty result passes on and the list is cleared.
					if (!fileDeviceProp.IsSuccess(nRet))
					{
						// 情報が1件も読み込まれていなかったなら失敗
						if (null == devInfoBasics || (null != devInfoBasics && 0 == devInfoBasics.Length))
						{
							// エラーファイル情報のうち、「読込成功した情報がない」エラー以外が見つかったらならスロー
							if (null != fileErrorOut)
							{
								foreach (FileErrorInformation econtent in fileErrorOut)
								{
									if ((int)FileCtrl.RetIF.FileCtrl_DeviceInformationNotFound != (int)econtent.ErrorCode)
									{
										throw new AdminConsoleException(nRet);
									}
								}
							}
						}
					}
				}

				// 情報が取れていたらリストに反映を実行
				if (null != devInfoBasics)
				{
					// A null result leaves the current list as it is. An empty array replaces it
					// with an empty list.
					AddDeviceInfomations(devInfoBasics);
				}
			}
			catch (AdminConsoleException)
			{
				// Both catches show the same message, so load errors and unexpected exceptions
				// look the same to the user.
				ShowErrMsg((int)eErrMsg.ErrMsgLoadDevInfoFile,
					(int)eErrMsg.ErrPopupTitle);
			}
			catch (Exception)
			{
				ShowErrMsg((int)eErrMsg.ErrMsgLoadDevInfoFile,
					(int)eErrMsg.ErrPopupTitle);
			}
			finally
			{
				// プログレスバーを100%にする
				MainApp.MainForm.SetProgressBarPos(10000);

				// プログレスウィンドウ閉鎖
				MainApp.MainForm.HideProgressForm();
			}
		}

		/// <summary>
		/// 機器情報一覧の更新
		/// </summary>
		/// <param name="devInfos"></param>
		private void AddDeviceInfomations(DeviceInfoBasic[] devInfos)
		{
			// InvokeRequiredプロパティを調べる
			if (this.InvokeRequired)
			{
				// 呼出元スレッドでない場合は、Invokeを使用する
				Object[] threadParam7 = new Object[1];
				// Invoke blocks the loader thread until the list has been rebuilt on the UI
				// thread.
				threadParam7[0] = devInfos;
				this.Invoke(new DelegateAddDeviceInfomations(this.AddDeviceInfomations), threadParam7);
				return;
			}

			// 表示分を一旦クリアする（このままだと、呼び出し回数分だけ追加されてしまう）
			lstVwDevices.Items.Clear();		// リストの全項目を削除
			// 参照用HASHコレクションをクリアする
			m_IPv4ListItemHash.Clear();		// リストのHASHコレクションを初期化
			// "デバイスが0件であることを通知する"
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);
			// リスト追加中はイベントを起動したくない
			lstVwDevices.ItemChecked -= this.eventListViewItemChecked;

			// 追加
			int iPos = 1;
			ListViewItem item = null;
			int iMaxLoop, i;

			// Looks at no more than the first 256 entries, skips non-IPv4 addresses and
			// duplicates, and numbers what it adds consecutively from 1. For example, three
			// entries whose second repeats the first give items 1 and 2.
			iMaxLoop = (devInfos).Length;
			for (i = 0; i < (iMaxLoop) && (i < 256); i++)
			{
				if (AddressFamily.InterNetwork == devInfos[i].IpAddress.AddressFamily)
				{
					int iPosInt = ConvertIp.ToInt(devInfos[i].IpAddress.GetAddressBytes());
					if (false == m_IPv4ListItemHash.ContainsKey(iPosInt))
					{
						item = CreateListViewByDevInfo(iPos, devInfos[i]);
						lstVwDevices.Items.Add(item);
						m_IPv4ListItemHash.Add(iPosInt, item);
						iPos++;
					} // 追加したものを参照用HASHコレクションに取り込む
				}
			}
			// After the handler is attached again, the count refresh marks the list modified, so
			// the flag is reset to treat freshly loaded data as saved.
			lstVwDevices.ItemChecked += this.eventListViewItemChecked;

			// デバイスでの機器情報の件数を更新する
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);
			// 設定が保存された状態へ戻す
			SettingModifyFlag = false;

			// 読み込み完了後の基底クラスの処理を呼び出す
			base.btnOpenDeviceInfoFile_Click(btnOpenDeviceInfoFile, null);
		}

		/// <summary>
		/// デバイスプロパティ抽出【ファイル解析コールバック】
		/// </summary>
		/// <param name="stat"></param>
		/// <param name="progressPercent"></param>
		private void CallbackAnalyzeFile(FileDeviceProperty.Status stat, int progressPercent)
		{
			// Converts a percentage to the bar's 0 to 10000 scale, for example 37 becomes 3700.
			// Multiplying before dividing keeps integer precision.
			int progressLocal = 10000 * progressPercent / 100;

			MainApp.MainForm.SetProgressBarPos(progressLocal); // x[%]
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container when one exists, then lets the base class
			// release the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 画面レイアウトの初期化
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.pictureBoxDesSavePath = new System.Windows.Forms.PictureBox();
			this.btnBrowseFolder = new System.Windows.Forms.Button();
			this.lblSavePath = new System.Windows.Forms.Label();
			this.lblDesSavePath = new System.Windows.Forms.Label();
			this.lblExplainSavePath = new System.Windows.Forms.Label();
			this.lblListTitle = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblExplain = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblDevCnt = new System.Windows.Forms.Label();
			System.Windows.Forms.Panel panel6 = new System.Windows.Forms.Panel();
			panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDesSavePath)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstVwDevices
			// 
			this.lstVwDevices.Size = new System.Drawing.Size(837, 263);
			// 
			// chkBxSelAll
			// 
			this.chkBxSelAll.Size = new System.Drawing.Size(594, 18);
			// 
			// lblSelDeviceCnt
			// 
			this.lblSelDeviceCnt.Location = new System.Drawing.Point(680, 265);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(859, 12);
			// 
			// btnEdt
			// 
			this.btnEdt.Location = new System.Drawing.Point(859, 49);
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(859, 86);
			// 
			// btnOpenDeviceInfoFile
			// 
			this.btnOpenDeviceInfoFile.Location = new System.Drawing.Point(859, 203);
			// 
			// btnSaveDeviceInfoFile
			// 
			this.btnSaveDeviceInfoFile.Location = new System.Drawing.Point(859, 240);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(3, 5);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(100, 5);
			// 
			// m_DeviceImageList
			// 
			this.m_DeviceImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_DeviceImageList.ImageStream")));
			this.m_DeviceImageList.Images.SetKeyName(0, "");
			this.m_DeviceImageList.Images.SetKeyName(1, "");
			this.m_DeviceImageList.Images.SetKeyName(2, "");
			this.m_DeviceImageList.Images.SetKeyName(3, "");
			this.m_DeviceImageList.Images.SetKeyName(4, "");
			// 
			// panel6
			// 
			panel6.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
			panel6.Controls.Add(this.pictureBoxDesSavePath);
			panel6.Controls.Add(this.btnBrowseFolder);
			panel6.Controls.Add(this.lblSavePath);
			panel6.Controls.Add(this.lblDesSavePath);
			panel6.Location = new System.Drawing.Point(3, 403);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(948, 33);
			panel6.TabIndex = 3;
			// 
			// pictureBoxDesSavePath
			// 
			this.pictureBoxDesSavePath.BackColor = System.Drawing.Color.FromArgb(32, 68, 98);
			this.pictureBoxDesSavePath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBoxDesSavePath.Location = new System.Drawing.Point(4, 10);
			this.pictureBoxDesSavePath.Name = "pictureBoxDesSavePath";
			this.pictureBoxDesSavePath.Size = new System.Drawing.Size(12, 12);
			this.pictureBoxDesSavePath.TabIndex = 3;
			this.pictureBoxDesSavePath.TabStop = false;
			// 
			// btnBrowseFolder
			// 
			this.btnBrowseFolder.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnBrowseFolder.Location = new System.Drawing.Point(859, 5);
			this.btnBrowseFolder.Name = "btnBrowseFolder";
			this.btnBrowseFolder.Size = new System.Drawing.Size(80, 23);
			this.btnBrowseFolder.TabIndex = 2;
			this.btnBrowseFolder.Text = "Browse";
			this.btnBrowseFolder.UseVisualStyleBackColor = true;
			this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
			// 
			// lblSavePath
			// 
			this.lblSavePath.AutoEllipsis = true;
			this.lblSavePath.Location = new System.Drawing.Point(201, 7);
			this.lblSavePath.Name = "lblSavePath";
			this.lblSavePath.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblSavePath.Size = new System.Drawing.Size(645, 18);
			this.lblSavePath.TabIndex = 1;
			this.lblSavePath.Text = "c:\\temp";
			this.lblSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDesSavePath
			// 
			this.lblDesSavePath.BackColor = System.Drawing.Color.FromArgb(32, 68, 98);
			this.lblDesSavePath.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblDesSavePath.ForeColor = System.Drawing.Color.White;
			this.lblDesSavePath.Location = new System.Drawing.Point(0, 0);
			this.lblDesSavePath.Name = "lblDesSavePath";
			this.lblDesSavePath.Padding = new System.Windows.Forms.Padding(20, 0, 5, 0);
			this.lblDesSavePath.Size = new System.Drawing.Size(201, 33);
			this.lblDesSavePath.TabIndex = 0;
			this.lblDesSavePath.Text = "Save directory";
			this.lblDesSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblExplainSavePath
			// 
			this.lblExplainSavePath.ForeColor = System.Drawing.Color.White;
			this.lblExplainSavePath.Location = new System.Drawing.Point(9, 445);
			this.lblExplainSavePath.Name = "lblExplainSavePath";
			this.lblExplainSavePath.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblExplainSavePath.Size = new System.Drawing.Size(743, 38);
			this.lblExplainSavePath.TabIndex = 4;
			this.lblExplainSavePath.Text = "label1";
			this.lblExplainSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblListTitle
			// 
			this.lblListTitle.BackColor = System.Drawing.Color.FromArgb(32, 68, 98);
			this.lblListTitle.ForeColor = System.Drawing.Color.White;
			this.lblListTitle.Location = new System.Drawing.Point(3, 65);
			this.lblListTitle.Name = "lblListTitle";
			this.lblListTitle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblListTitle.Size = new System.Drawing.Size(948, 29);
			this.lblListTitle.TabIndex = 1;
			this.lblListTitle.Text = "Device registration";
			this.lblListTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.btnStart);
			this.panel1.Location = new System.Drawing.Point(765, 449);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(186, 34);
			this.panel1.TabIndex = 5;
			// 
			// lblExplain
			// 
			this.lblExplain.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
			this.lblExplain.ForeColor = System.Drawing.Color.White;
			this.lblExplain.Location = new System.Drawing.Point(9, 7);
			this.lblExplain.Name = "lblExplain";
			this.lblExplain.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblExplain.Size = new System.Drawing.Size(936, 52);
			this.lblExplain.TabIndex = 0;
			this.lblExplain.Text = "Explain text...";
			this.lblExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
			this.panel2.Controls.Add(this.lblSelDeviceCnt);
			this.panel2.Controls.Add(this.chkBxSelAll);
			this.panel2.Controls.Add(this.btnSaveDeviceInfoFile);
			this.panel2.Controls.Add(this.btnOpenDeviceInfoFile);
			this.panel2.Controls.Add(this.btnDel);
			this.panel2.Controls.Add(this.btnEdt);
			this.panel2.Controls.Add(this.btnAdd);
			this.panel2.Controls.Add(this.lstVwDevices);
			this.panel2.Controls.Add(this.lblDevCnt);
			this.panel2.Location = new System.Drawing.Point(3, 95);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(948, 302);
			this.panel2.TabIndex = 2;
			this.panel2.Controls.SetChildIndex(this.lblDevCnt, 0);
			this.panel2.Controls.SetChildIndex(this.lstVwDevices, 0);
			this.panel2.Controls.SetChildIndex(this.btnAdd, 0);
			this.panel2.Controls.SetChildIndex(this.btnEdt, 0);
			this.panel2.Controls.SetChildIndex(this.btnDel, 0);
			this.panel2.Controls.SetChildIndex(this.btnOpenDeviceInfoFile, 0);
			this.panel2.Controls.SetChildIndex(this.btnSaveDeviceInfoFile, 0);
			this.panel2.Controls.SetChildIndex(this.chkBxSelAll, 0);
			this.panel2.Controls.SetChildIndex(this.lblSelDeviceCnt, 0);
			// 
			// lblDevCnt
			// 
			this.lblDevCnt.BackColor = System.Drawing.Color.FromArgb(197, 214, 238);
			this.lblDevCnt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDevCnt.Location = new System.Drawing.Point(662, 283);
			this.lblDevCnt.Name = "lblDevCnt";
			this.lblDevCnt.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.lblDevCnt.Size = new System.Drawing.Size(174, 18);
			this.lblDevCnt.TabIndex = 6;
			this.lblDevCnt.Text = "Number of device: 0 / 256";
			this.lblDevCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(954, 492);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblExplainSavePath);
			this.Controls.Add(this.lblListTitle);
			this.Controls.Add(this.lblExplain);
			this.Controls.Add(panel6);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDesSavePath)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
