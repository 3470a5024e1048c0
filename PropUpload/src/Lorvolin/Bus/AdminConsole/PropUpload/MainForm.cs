/*
 * Lets an operator pick a property data file or folder by category, build a list of target
 * devices, and upload that data to the devices on a worker thread. Choosing a file in
 * btnBrowseFile_Click parses its name to set the model, version and device kind. Every later add,
 * load and upload is checked against these, and the path is stored in lblFileName, which the
 * upload reads back. Add, edit, delete and file load keep the list view and m_IPv4ListItemHash,
 * keyed by the IPv4 integer, in step, and each change calls ChangedDeviceInfoCount to refresh the
 * count label, the 256-row limit and the button states. Uploads and device-file loads run on
 * background threads that report through the shared progress form and MainApp.ErrorInfo, and
 * methods that touch controls from those threads marshal back with Invoke.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
namespace Lorvolin.Bus.AdminConsole.PropUpload
{
	/// <summary>
	/// Extends the shared device-list form and reuses its list view, buttons, progress helpers and
	/// result handling; most local button handlers call the matching base handler last.
	/// </summary>
	public class MainForm : Lorvolin.Bus.AdminConsole.AcForms.CmnMainFormWithDeviceList
	{
		/// <summary>対象機器の機器種別</summary>
		private Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds m_deviceType
			= Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds.DevUnknown;
		/// <summary>対象機器のモデルNo</summary>
		private int m_nModelNo = -1;

		/// <summary>登録件数更新デリゲート</summary>
		public delegate void ChangedDeviceInfoCountDelegate(int nCurDevCnt);
		/// <summary>対象機器リスト更新デリゲート</summary>
		private delegate void DelegateAddDeviceInfomations(Lorvolin.Bus.AdminConsole.AcCommon.DeviceInfoBasic[] devInfos);
		/// <summary>エラー情報画面表示デリゲート</summary>
		private delegate void ShowModalErrorInfoFormDelegate();

		#region 表示順序固定
		/// <summary>
		/// カテゴリ
		/// </summary>
		enum eCategory
		{
			/// <summary>
			/// These numbers are the internal values stored in cmbCategory and compared through
			/// Category; the order of the Add calls in the constructor sets the order shown in the
			/// drop-down.
			/// </summary>
			Recorder = 0,
			FaceData = 1,
			Camera,
			CameraLanguage,
			Encoder,
			EncoderControl,
			Decoder
		};
		#endregion
		
		#region 固定文言
		/// <summary>固定文言ID</summary>
		private enum eWordID
		{
			/// <summary>画面タイトル</summary>
			WIN_TITLE						= 10000054,
			/// <summary>画面タイトル(カメラメンテナンス)</summary>
			WIN_TITLE2						= 10000064,
			/// <summary>画面説明文言</summary>
			LBLEXPLAIN 						= 118150,
			/// <summary>画面説明文言2</summary>
			LBLEXPLAIN2						= 118160,
			/// <summary>アクションログ操作欄の説明</summary>
			LblLogExplain = 118151,
			///// <summary>機種</summary>
			LABEL_MODEL						= 30000122,
			///// <summary>バージョン</summary>
			LABEL_VERSION					= 30000125,
			///// <summary>ファイル名</summary>
			LABEL_FILE_NAME					= 10240008,
			/// <summary>カテゴリ</summary>
			LABEL_CATEGORY					= 306010,
			/// <summary>登録機器一覧</summary>
			LIST_TITLE						= 30000112,
			/// <summary>No.</summary>
			ColDevNo						= 30000121,
			/// <summary>IPアドレス</summary>
			ColDevIPAddr					= 10230003,
			/// <summary>HTTPポート番号</summary>
			ColDevHttpPort					= 10230004,
			/// <summary>ポート番号</summary>
			ColDevFtpPort					= 10230015,
			/// <summary>ユーザ名</summary>
			ColDevUserName					= 10230005,
			/// <summary>モデル名</summary>
			ColDevModelName					= 30000122,
			/// <summary>MACアドレス</summary>
			ColDevMacAddr					= 30000124,
			/// <summary>ﾊﾞｰｼﾞｮﾝ</summary>
			ColDevVersion					= 30000125,
			/// <summary>製造番号</summary>
			ColDevSerialNo					= 30000116,
			/// <summary>結果</summary>
			ColDevResult					= 30000128,
			/// <summary>登録件数 : {0}/ {1} 件</summary>
			REG_NUM_OF_DEV					= 30000120,
			/// <summary>参照</summary>
			BtnBrowseFolder					= 30000113,
			/// <summary>確認をしてください</summary>
			DEL_CONFIRM_TITLE				= 10211010,
			/// <summary>リストから削除してもよろしいですか？</summary>
			DEL_CONFIRM_TEXT				= 40000014,
			/// <summary>確認をしてください。</summary>
			TitleConfirm					= 10211010,
			/// <summary>作業ログ操作欄に表示している内容をテキストファイルに保存しますか？</summary>
			MsgConfirmSaveActionLog			= 40000021,
			/// <summary>画面内容を変更しています。
			///変更内容が破棄されますがよろしいですか？</summary>
			OPEN_CONFIRM_TEXT				= 40000015,
			/// <summary>閉じようとしています。
			///自動アップ中の機器一覧情報ファイルを保存してよろしいですか？</summary>
			SAVE_CONFIRM_TEXT				= 40000016,
			/// <summary>（形状ｘ・ｙ・ｚ）＋（テクスチャ画像）のアップロードをカメラモジュール本体の実行している</summary>
			CHKBXCAMUPLOAD					= 116100,
			/// <summary>プロパティデータアップロード</summary>
			PRGRSS_TITLE_UP_PROPERTY		= 116015,
			/// <summary>プロパティデータアップロード中...</summary>
			PRGRSS_MSG_UP_PROPERTY			= 116014,
			/// <summary>【状態】応答確認中</summary>
			PRGRSS_MSG_PING					= 40000401,
			/// <summary>ダウンロードが終了しました。</summary>
			POPUP_FINISH_MSG				= 30000114,
			/// <summary>確認</summary>
			POPUP_FINISH_TITLE				= 30000115,
			/// <summary>　</summary>
			BARBAR = 10000002,
			/// <summary>機器情報ファイル</summary>
			FileTypeTxt = 70100301,
			/// <summary>セットアップファイル(レコーダ)</summary>
			FileTypeRec = 70100306,
			/// <summary>セットアップファイル(カメラ)</summary>
			FileTypeCam = 70100305,
			/// <summary>セットアップファイル(バリデーション)</summary>
			FileTypeAll = 70100306,
			/// <summary>テキストファイル (*.txt)</summary>
			FileFilterSaveActionLog = 70100308,
			/// <summary>バッチファイル (*.bat)</summary>
			FileTypeFaceData = 70100309,
			/// <summary>*.txt</summary>
			FileDefaultExt = 70200000,
			/// <summary>レコーダ</summary>
			CategoryRecorder = 306000,
			/// <summary>カメラ(映像)</summary>
			CategoryCamera = 306001,
			/// <summary>エンコーダ</summary>
			CategoryEncoder = 306002,
			/// <summary>デコーダ</summary>
			CategoryDecoder = 306003,
			/// <summary>フェイスデータ</summary>
			CategoryFaceData = 306004,
			/// <summary>カメラ(メニュー表示リソース)</summary>
			CategoryCameraLanguage = 306005,
			/// <summary>エンコーダ(API)</summary>
			CategoryEncoderControl = 306006,
			/// <summary>ＯＫ</summary>
			OK = 10200040,
			/// <summary>ＮＧ</summary>
			NG = 10200047,
			/// <summary>{0} から開始駒割付を実施しています...</summary>
			DateTimeStart = 30000200,
			/// <summary>{0} で開始駒割付を実施しました...</summary>
			DateTimeFinish = 30000201,
			///// <summary>再起動を行いました。</summary>
			///// <remarks>[AC200]多言語</remarks>
			CompletedUploadTitle = 116016,
			///// <summary>再起動実行中にエラーが発生した機器はありません。</summary>
			///// <remarks>[AC200]多言語</remarks>
			CompletedUploadMessage = 116017,
			/// <summary>プロパティデータアップロード</summary>
			ActionLogKeyword = 116013,
			/// <summary>結果</summary>
			DeviceListResult = 30000128,
			/// <summary>モデル名</summary>
			DeviceListModelName = 30000122,
			/// <summary>IPv4アドレス</summary>
			DeviceListIPv4Addr = 10230003,
			/// <summary>MACアドレス</summary>
			DeviceListMacAddr = 30000124,
			/// <summary>版数</summary>
			DeviceListVersion = 30000125,
			/// <summary>製造番号</summary>
			DeviceListSerialNo = 30000116,
			/// <summary>エラー情報</summary>
			DeviceListErrDetail = 10215002,
			/// <summary> 登録済み機器一覧情報をファイルから設定</summary>
			ExeIPAddr = 30000129,
			/// <summary>
			///追加ボタン説明文言
			/// </summary>
			TipHelpBtnAdd = 305200,
			/// <summary>
			///変更ボタン説明文言
			/// </summary>
			TipHelpBtnEdt = 305201,
			/// <summary>
			///削除ボタン説明文言
			/// </summary>
			TipHelpBtnDel = 305202,
			/// <summary>
			///機器情報の登録から読込ボタン説明文言
			/// </summary>
			TipHelpBtnOpenDeviceInfoFile = 305203,
			/// <summary>
			///機器情報の登録から保存ボタン説明文言
			/// </summary>
			TipHelpBtnSaveDeviceInfoFile = 305204,
			/// <summary>
			///ファイル参照ボタン説明文言
			/// </summary>
			TipHelpBtnBrowse = 305205,
			/// <summary>
			///開始ボタン説明文言
			/// </summary>
			TipHelpBtnStart = 305206,
			/// <summary>
			///閉じるボタン説明文言
			/// </summary>
			TipHelpBtnClose = 305207,
		}
		#endregion

		#region エラーメッセージ
		/// <summary>エラーメッセージ</summary>
		private enum eErrMsg
		{
			/// <summary>エラーメッセージタイトル（既に登録されています）</summary>
			ErrRepeatTitle					= 40000000,
			/// <summary>エラーメッセージテキスト（既に登録されています）</summary>
			ErrRepeatText					= 40000001,

			/// <summary>エラーメッセージタイトル（アプリケーション名）</summary>
			ERR_MSG_TITLE  					= 10223041,
			/// <summary>エラーメッセージテキスト（拡張子エラー）</summary>
			ERR_EXTENSION_TEXT				= 40000005,
			/// <summary>エラーメッセージテキスト（対象機器の機測定フォーマットエラー）</summary>
			ERR_FORMAT_TEXT                 = 40000006,
			/// <summary>エラーメッセージテキスト（保存失敗）</summary>
			ERR_SAVE_TEXT                   = 40000007,
			/// <summary>エラーメッセージテキスト（対応していない機器）</summary>
			ERR_NON_COPE_TEXT               = 40000008,
			/// <summary>エラーメッセージテキスト(作業ログファイルの出力失敗)</summary>
			ErrSaveActionLogFile			= 40000020,
			/// <summary>機器情報ファイルをロードできませんでした。</summary>
			ErrMsgLoadDevInfoFile			= 40000009,
			/// <summary>機器情報ファイルをセーブできませんでした。</summary>
			ErrMsgSaveDevInfoFile			= 40000010,
			/// <summary>機器へのﾌﾟﾛﾊﾟﾃｨｰﾃﾞｰﾀの転送が正常に終了しませんでした。</summary>
			ErrUpload						= 40000106,
			/// <summary>ユーザ名、パスワードが正しくありません(401)</summary>
			ErrUnauthorized					= 40000109,
			/// <summary>ｶﾒﾗ本体のﾛｸﾞｲﾝ不可</summary>
			ErrND400LoginedAnotherUser		= 40000110,
			/// <summary>アプリケーション情報</summary>
			ErrPopupTitle					= 10223041,
			/// <summary>カメラ部への再起動要求の結果にｴﾗｰが含まれていますので、「出力情報」画面でご確認ください。</summary>
			ErrPopupMsgUpload				= 123042,
			/// <summary>機器情報ファイルから操作対象となる機器が取り込めませんでしたので、</summary>
			ErrMsgAddIpNothing				= 40000400,
			/// <summary>転送用ファイルが存在しません。</summary>
			ErrUploadFileNotFound			= 118152,
		};
		#endregion

		#region 転送ファイルの情報
		/// <summary>転送ファイルの情報のファイル名分割時の配列位置</summary>
		enum eFileNameParts
		{
			/// <summary>
			/// Positions in the terms array that CheckParam.IsSetupNameFormat fills from the chosen
			/// file name. ModelName is read when any part exists, FirmVer only when at least three
			/// exist, and FaceFile only for face data, which requires at least four.
			/// </summary>
			ModelName = 0,
			IPAddr,
			FirmVer,
			FaceFile,
			Max
		}
		#endregion

		#region 戻り値
		/// <summary>
		/// Return value of SaveDeviceList; MainForm_FormClosing cancels the close on anything other
		/// than OK, so both Canceled and ErrSaveFile keep the window open.
		/// </summary>
		enum eRets
		{
			OK = 0,
			Canceled = 1,
			ErrSaveFile = 2,
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblExplain;
		private System.Windows.Forms.CheckBox chkBxCamUpload;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblDeviceCnt;
		private System.Windows.Forms.Label slblDeviceList;
		private System.Windows.Forms.Label lblModel;
		private System.Windows.Forms.Label slblModel;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label slblVersion;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.Label slblFileName;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmbCategory;
		private System.Windows.Forms.Button btnBrowseFile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label slblCategory;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lblLogExplain;

		/// <summary>
		/// Localized prefix for the registered-count label, read in the constructor before the
		/// first ChangedDeviceInfoCount call, which formats it with the current count and the 256
		/// limit.
		/// </summary>
		string m_strNumTitle = string.Empty;

		/// <summary>選択されているカテゴリ</summary>
		public int Category
		{
			get
			{
				// Returns the internal value of the selected combo entry, one of the eCategory
				// numbers added in the constructor.
				return cmbCategory.GetInternalVal();
			}
			set
			{
				// Selects the entry with this internal value; the constructor uses it to default
				// to Recorder and, in camera maintenance mode, to force Camera.
				cmbCategory.SetInternalVal(value);
			}
		}

		/// <summary>対象機器の機器種別</summary>
		public int DeviceType
		{
			get
			{
				// Kind set by the last accepted file selection; it starts as DevUnknown, is copied
				// into each new DeviceInfoBasic and filters rows loaded from device files.
				return (int)m_deviceType;
			}
		}

		/// <summary>対象機器のモデルNo</summary>
		public int ModelNo
		{
			get
			{
				// Starts at -1 and is written through the ref argument of
				// DeviceInfoBasic.ChangeModelNo in btnBrowseFile_Click, before the
				// excluded-decoder check runs.
				return m_nModelNo;
			}
		}

		/// <summary>クラスのコンストラクタ</summary>
		public MainForm()
		{
			// Must run first, because every following line sets text or state on controls that it
			// creates.
			InitializeComponent();
			// 他のウインドウからAlt+Tabキーでアクティブにしたときに、アイコンが表示されないので、
			// 以下のアイコン設定処理を追記しました。
			this.Icon = global::PropUpload.Properties.Resources.Main;

			// Visible strings come from word IDs through CmnForm.GetWord, so the screen follows
			// the selected language.
			this.Text = AcForms.CmnForm.GetWord((int)eWordID.WIN_TITLE);
			lblExplain.Text = AcForms.CmnForm.GetWord((int)eWordID.LBLEXPLAIN);
			this.slblModel.Text = AcForms.CmnForm.GetWord((int)eWordID.LABEL_MODEL);
			this.slblVersion.Text = AcForms.CmnForm.GetWord((int)eWordID.LABEL_VERSION);
			this.slblFileName.Text = AcForms.CmnForm.GetWord((int)eWordID.LABEL_FILE_NAME);
			this.slblCategory.Text = AcForms.CmnForm.GetWord((int)eWordID.LABEL_CATEGORY);
			this.slblDeviceList.Text = AcForms.CmnForm.GetWord((int)eWordID.LIST_TITLE);
			// Column order fixes the SubItems indexes: 0 number, 1 IP, 2 model, 3 MAC, 4 version,
			// 5 serial, 6 user, 7 HTTP port, 8 FTP port, 9 zero-width, 10 result. EditDeviceInfo
			// writes 1, 6, 7, 8 and 10 by these positions.
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevNo					), 110);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevIPAddr					), 150);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevModelName				), 125);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevMacAddr				), 190);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevVersion				), 125);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevSerialNo				), 125);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevUserName				), 190);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevHttpPort				), 140);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevFtpPort				), 140);
			// Width 0 keeps this column present but hidden, which places the result column at
			// index 10.
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevFtpPort				), 0);
			this.lstVwDevices.Columns.Add(AcForms.CmnForm.GetWord((int)eWordID.ColDevResult					), 560);
			// Must be set before the next call, which formats the count label with it.
			this.m_strNumTitle = AcForms.CmnForm.GetWord((int)eWordID.REG_NUM_OF_DEV);
			// With the empty list this writes the 0/256 label, disables start, save, edit and
			// delete, and clears the modify flag.
			this.ChangedDeviceInfoCount( lstVwDevices.Items.Count );
			this.btnBrowseFile.Text = AcForms.CmnForm.GetWord((int)eWordID.BtnBrowseFolder);
			this.chkBxCamUpload.Text = AcForms.CmnForm.GetWord((int)eWordID.CHKBXCAMUPLOAD);
			this.lblLogExplain.Text = AcForms.CmnForm.GetWord((int)eWordID.LblLogExplain);
			// The three value labels show the placeholder word until a file is accepted;
			// btnBrowseFile_Click compares lblModel with this word to decide whether to enable
			// adding.
			this.lblFileName.Text = this.lblModel.Text = this.lblVersion.Text = AcForms.CmnForm.GetWord((int)eWordID.BARBAR);

			SetToolTip(this.btnBrowseFile, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnBrowse));
			SetToolTip(this.btnAdd, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnAdd));
			SetToolTip(this.btnEdt, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnEdt));
			SetToolTip(this.btnDel, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnDel));
			SetToolTip(this.btnOpenDeviceInfoFile, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnOpenDeviceInfoFile));
			SetToolTip(this.btnSaveDeviceInfoFile, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnSaveDeviceInfoFile));
			SetToolTip(this.btnStart, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnStart));
			SetToolTip(this.btnClose, AcForms.CmnForm.GetWord((int)eWordID.TipHelpBtnClose));
			this.TipHelp.Active = true;

			#region カテゴリ
			// Each entry pairs an eCategory value with its localized name; this call order is the
			// display order.
			this.cmbCategory.Add((int)eCategory.Recorder, AcForms.CmnForm.GetWord((int)eWordID.CategoryRecorder));
			this.cmbCategory.Add((int)eCategory.FaceData, AcForms.CmnForm.GetWord((int)eWordID.CategoryFaceData));
			this.cmbCategory.Add((int)eCategory.Camera, AcForms.CmnForm.GetWord((int)eWordID.CategoryCamera));
			this.cmbCategory.Add((int)eCategory.CameraLanguage, AcForms.CmnForm.GetWord((int)eWordID.CategoryCameraLanguage));
			this.cmbCategory.Add((int)eCategory.Encoder, AcForms.CmnForm.GetWord((int)eWordID.CategoryEncoder));
			this.cmbCategory.Add((int)eCategory.EncoderControl, AcForms.CmnForm.GetWord((int)eWordID.CategoryEncoderControl));
			this.cmbCategory.Add((int)eCategory.Decoder, AcForms.CmnForm.GetWord((int)eWordID.CategoryDecoder));
			//デフォルト
			this.Category = (int)eCategory.Recorder;
			#endregion

			// All list-editing and start buttons begin disabled; btnBrowseFile_Click enables add
			// and load once a file or folder passes its checks, and ChangedDeviceInfoCount handles
			// start and save.
			this.btnAdd.Enabled = false;
			this.btnEdt.Enabled = false;
			this.btnDel.Enabled = false;
			this.btnOpenDeviceInfoFile.Enabled = false;
			this.btnSaveDeviceInfoFile.Enabled = false;
			this.btnStart.Enabled = false;

			// Stores the list's normal text colour so that EditDeviceInfo can reset a row coloured
			// by an earlier result.
			m_OkTextColor = this.lstVwDevices.ForeColor;
			this.lstVwDevices.SmallImageList = CreateCommonImageList();
			// Maps the IPv4 integer to its row and is used to reject duplicates; add, edit, delete
			// and reload each update it together with lstVwDevices.Items.
			m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();
			// Connects the base form's start action to OnStartUploadProperty, which receives the
			// chosen target set.
			this.callBackPopupMenuOnStartDeviceApproach = OnStartUploadProperty;

			string configFileName = System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, "AdminConsoleConfig.xml");
			string prmStr = string.Empty;
			// A CamMaintenance setup value of "1" switches to a camera-only layout; any other
			// value, including an empty one, keeps the full screen.
			MainApp.SetupFile.GetText("CamMaintenance", ref prmStr);
			if(prmStr == "1")
			{
				//画面のタイトルを変更する
				this.Text = AcForms.CmnForm.GetWord((int)eWordID.WIN_TITLE2);

				//説明文言を変更する
				this.lblExplain.Text = AcForms.CmnForm.GetWord((int)eWordID.LBLEXPLAIN2);

				//カテゴリを変更する
				this.Category = (int)eCategory.Camera;

				//カテゴリを見えなくする
				this.cmbCategory.Visible = false;

				//フレームを移動
				this.panel7.Location = new System.Drawing.Point(10,(67-20));
				// With the category row hidden, the two frames and the button panel move up (83 to
				// 47, 240 to 204, 575 to 539) and the client size is reset to match.
				this.panel8.Location = new System.Drawing.Point(10,(224-20));

				//OKボタンの位置設定
				this.panel1.Location = new System.Drawing.Point(760,(559-20));

				//画面のサイズを変更
				this.ClientSize = new System.Drawing.Size(960,(623-20));

				//機器情報の登録のボタンを見えなくする
				this.btnOpenDeviceInfoFile.Visible = false;
				// Hidden in this mode; MainForm_FormClosing also skips its save prompt when the
				// same setting is "1".
				this.btnSaveDeviceInfoFile.Visible = false;
				
				//アイコン変更
				System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				// The name must match the embedded manifest resource name exactly, including its
				// namespace prefix.
				System.Drawing.Icon myIcon = new System.Drawing.Icon(myAssembly.GetManifestResourceStream("PropUpload.images.multi-setup.ico"));
				this.Icon = myIcon;
			}
		}

		/// <summary>
		/// 起動直後処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void Form_Load(object sender, EventArgs e)
		{
			// The base load runs first, then start is enabled only when the list already has rows.
			base.Form_Load(sender, e);

			///■ 開始ボタンの状態変更
			bool btnStatValStart = true;	// 
			if (0 >= lstVwDevices.Items.Count)
			{					// ■ 登録件数が 0 件
				btnStatValStart = false;				// 開始ボタンを使用不可
			}
			this.btnStart.Enabled = btnStatValStart;
			// Gives the base form AcRecCamCtrl.DeviceCtrl.IsSuccess as its test for device
			// results.
			m_isSucceededDeviceResult = AcRecCamCtrl.DeviceCtrl.IsSuccess;
			this.Activate();
		}

		/// <summary>
		/// 追加ボタンのClickイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnAdd_Click(object sender, EventArgs e)
		{
			// Finds the first free row number. Rows should read 1, 2, 3, ... in order, so the
			// first index i whose row text is not i+1 gives the number to use; for rows 1, 2, 4
			// the loop stops at i = 2 and numbering starts at 3.
			int nStartNo;
			int nCurrentSeqNo = 1;
			int nItemCount = lstVwDevices.Items.Count;
			for (nStartNo = 0; nStartNo < nItemCount; nStartNo++)
			{
				// Row text is right-aligned such as "  3"; Convert.ToInt32 accepts the leading
				// spaces.
				if (nStartNo + 1 != (Convert.ToInt32(lstVwDevices.Items[nStartNo].Text)))
				{
					nCurrentSeqNo = nStartNo + 1;
					break;
				}
			}
			// With no gap, for example rows 1 to 3, nStartNo ends at 3 and numbering starts at 4.
			if (nStartNo >= nItemCount)
			{
				nCurrentSeqNo = nStartNo + 1;
			}

			// 機器情報の登録画面を表示する
			DeviceInfoForm devInfForm = new DeviceInfoForm(AcForms.CmnDeviceInfoForm.DeviceTypes.RecCam);
			devInfForm.DeviceType = this.DeviceType;
			devInfForm.ModelNo = this.ModelNo;

			// Repeats so that a duplicate or empty result reopens the same dialog with the user's
			// input kept; only Cancel or at least one added row leaves the loop.
			while (true)
			{
				if (DialogResult.Cancel == devInfForm.ShowDialog())
				{
					devInfForm.Dispose();
					return;
				}
				// Both ends are byte-swapped with HostToNetworkOrder so that the range can be
				// stepped by adding 1; the same call, which undoes itself, turns each step back
				// into the form used by IPv4AddrFrom and the hash keys.
				int startIP = IPAddress.HostToNetworkOrder(devInfForm.IPv4AddrFrom);
				int endIP = IPAddress.HostToNetworkOrder(devInfForm.IPv4AddrTo);

				// An end of 0 means a single address. A single address already listed is reported
				// as a duplicate, but duplicates inside a range are skipped without a message.
				if (endIP == 0 && m_IPv4ListItemHash.ContainsKey(devInfForm.IPv4AddrFrom))
				{
					// 重複登録の場合、エラーメッセージを表示
					this.ShowErrMsg((int)eErrMsg.ErrRepeatText, (int)eErrMsg.ErrRepeatTitle);
					devInfForm.FocusCtrl = (int)AcForms.CmnDeviceInfoForm.ControlId.IP;
					continue;
				}
				if (endIP == 0)
				{
					endIP = startIP;
				}

				// The loop is inclusive, so ends whose swapped values differ by 2 give three
				// candidate addresses.
				int loopCount = endIP - startIP;
				int nTotalItemCount = lstVwDevices.Items.Count;
				List<ListViewItem> ltvMetaAddItems = new List<ListViewItem>();
				for (int i = 0; i <= loopCount; i++)
				{
					int handle = IPAddress.HostToNetworkOrder(startIP + i);
					// Skips addresses already listed and any address for which CheckParam.IpValid
					// returns nonzero.
					if (m_IPv4ListItemHash.ContainsKey(handle)
						|| (0 != CheckParam.IpValid(handle, 0, 0, 1)))
					{
						continue;
					}
					DeviceInfoBasic devInfo = new DeviceInfoBasic();
					devInfo.DevType = this.DeviceType;
					devInfo.ModelNo = this.ModelNo;
					devInfo.IpAddress = new IPAddress(ConvertIp.ToByteArray(handle));
					devInfo.HttpPort = devInfForm.HttpPortNo;
					devInfo.FtpPort = devInfForm.FtpPortNo;
					devInfo.UserName = devInfForm.UserName;
					devInfo.Password = devInfForm.Password;
					ListViewItem item = CreateListViewByDevInfo(nCurrentSeqNo++, devInfo);
					ltvMetaAddItems.Add(item);
					m_IPv4ListItemHash.Add(handle, item);

					// 最大登録件数ﾁｪｯｸ
					if (256 <= (nTotalItemCount + ltvMetaAddItems.Count))
					{
						break;	// 登録件数が 256 件以上にならないための制御
					}
				}
				if (0 < ltvMetaAddItems.Count)
				{
					// ItemChecked is detached during AddRange so that its handler does not run for
					// each inserted row, then attached again.
					lstVwDevices.ItemChecked -= eventListViewItemChecked;
					lstVwDevices.Items.AddRange(ltvMetaAddItems.ToArray());
					lstVwDevices.ItemChecked += eventListViewItemChecked;
				}
				// Compares with the count taken before the dialog. If every candidate was skipped,
				// the error is shown and the dialog reopens with the IP field focused.
				if (nItemCount != lstVwDevices.Items.Count)
				{
					break;
				}

				this.ShowErrMsg((int)eErrMsg.ErrMsgAddIpNothing, (int)eErrMsg.ERR_MSG_TITLE);
				devInfForm.FocusCtrl = (int)AcForms.CmnDeviceInfoForm.ControlId.IP;
			}
			// ListViewをソートする
			lstVwDevices.Sorting = SortOrder.Ascending;
			// Sorts by row text, the number column.
			lstVwDevices.Sort();
			// 選択をクリアし新規追加の物を選択状態にする
			for (int i = 0; i < lstVwDevices.Items.Count; i++)
			{
				lstVwDevices.Items[i].Selected = false;
			}
			// Selects the row at the old row count's index, which exists because at least one row
			// was added.
			lstVwDevices.Items[nItemCount].Selected = true;
			lstVwDevices.Items[nItemCount].Focused = true;

			// 機器登録件数表示更新
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			devInfForm.Dispose();
			// 作業ログに追記
			base.btnAdd_Click(sender, e);
		}


		/// <summary>
		/// 変更ボタンのClickイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnEdt_Click(object sender, EventArgs e)
		{
			// Edits only the first selected row; the base handler then writes the action log.
			EditDeviceInfo();
			// 作業ログに追記
			base.btnEdt_Click(sender, e);
		}

		/// <summary>
		/// 削除ボタン押下イベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnDel_Click(object sender, EventArgs e)
		{
			// Returns before asking when nothing is selected.
			if (0 >= (lstVwDevices.SelectedItems.Count))
			{
				return;
			}
			if (System.Windows.Forms.DialogResult.No
				== ShowConfirmMsg((int)eWordID.DEL_CONFIRM_TEXT, (int)eWordID.DEL_CONFIRM_TITLE,
								  MessageBoxButtons.YesNo,
								  MessageBoxDefaultButton.Button1))
			{
				return;
			}

			// Removes from the last selected row backwards, because SelectedItems shrinks as rows
			// leave the list and forward indexes would shift.
			int nSelIdx = lstVwDevices.SelectedItems.Count;
			DeviceInfoBasic selDevice = null;
			for (int i = nSelIdx; i > 0; i--)
			{
				ListViewItem delItem = lstVwDevices.SelectedItems[i - 1];
				selDevice = (DeviceInfoBasic)delItem.Tag;
				// Rebuilds the hash key from the row's tagged address, the same way
				// AddDeviceInfomations and EditDeviceInfo build it.
				if (m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(selDevice.IpAddress.GetAddressBytes())))
				{
					m_IPv4ListItemHash.Remove(ConvertIp.ToInt(selDevice.IpAddress.GetAddressBytes()));
				}
				lstVwDevices.Items.Remove(delItem);
			}
			// 見出し番号を再設定する
			for (int i = 0; i < lstVwDevices.Items.Count; i++)
			{
				ListViewItem delItem = lstVwDevices.Items[i];
				// Renumbers rows 1..n right-aligned to width 3, for example "  7", which
				// btnAdd_Click parses back in its gap search.
				delItem.Text = string.Format("{0,3:D}", (i + 1));
			}

			// ボタン使用不可
			this.btnAdd.Enabled = true;
			this.btnEdt.Enabled = false;
			this.btnDel.Enabled = false;

			// 機器登録件数表示更新
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			// 作業ログに追記
			base.btnDel_Click(sender, e);
		}

		/// <summary>
		/// リストの選択が変わったときのイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void lstVwDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// One selected row allows edit and delete; several allow only delete, since
			// EditDeviceInfo works on SelectedItems[0]; none allows neither.
			bool btnStatValDelete	= true;
			bool btnStatValDisble	= false;

			if (((ListView)sender).SelectedItems.Count <= 0)
			{
				this.btnEdt.Enabled = btnStatValDisble;
				this.btnDel.Enabled = btnStatValDisble;
			}
			else if (((ListView)sender).SelectedItems.Count == 1)
			{
				this.btnEdt.Enabled = btnStatValDelete;	// 変更ボタンを使用可能
				this.btnDel.Enabled = btnStatValDelete;	// 削除ボタンを使用可能
			}
			else
			{
				this.btnEdt.Enabled = btnStatValDisble;	// 変更ボタンを使用不可能
				this.btnDel.Enabled = btnStatValDelete;
			}
		}

		private void OnStartUploadProperty(CmnMainFormWithDeviceList.TargetDevice typ)
		{
			// Stores the chosen set in the base's TargetDeviceInfos and stops when it is empty.
			TargetDeviceInfos = base.GetTargetDeviceInfoCollection(typ);
			if(0 >= TargetDeviceInfos.Length)
			{
				return;
			}
			// lblFileName holds the path accepted in btnBrowseFile_Click, a folder for folder
			// categories and otherwise a file; if neither exists now, the upload is refused before
			// any thread starts.
			if((!Directory.Exists(lblFileName.Text)) && (!File.Exists(lblFileName.Text)) )
			{
				//===============================================================
				// 転送ファイルが存在しない
				//===============================================================
				MainApp.MainForm.ShowErrMsg((int)eErrMsg.ErrUploadFileNotFound, 
										   (int)eErrMsg.ErrPopupTitle);
				return;
			}

			this.btnStart.Enabled = false;

			// The upload runs on its own thread so the form keeps handling messages while the
			// progress form updates; Start returns at once, so the next line runs while the upload
			// continues.
			Thread thr = new Thread(new ParameterizedThreadStart(ThreadUploadProperties));
			thr.Start(TargetDeviceInfos);

			this.btnStart.Enabled = true;
		}

		/// <summary>プロパティデータ アップロード 実行</summary>
		/// <param name="parm">対象機器情報</param>
		protected void ThreadUploadProperties(object parm)
		{
			// Runs on the worker thread started by OnStartUploadProperty; screen work goes through
			// MainApp.MainForm progress helpers and ShowModalErrorInfoForm, which marshals itself.
			int nErrorCode = -1;

			// バレー処理
			AcCommon.TargetDeviceInfo[] targetDevInfos
				= (AcCommon.TargetDeviceInfo[])parm;
			// parm is cast directly, so anything other than a TargetDeviceInfo array throws; a
			// null or empty array returns before the progress form appears.
			if (null == targetDevInfos)
			{
				return;
			}
			int nTempCnt = targetDevInfos.Length;
			if (0 >= nTempCnt)
			{
				return;
			}
			// Keeps the full target set in m_devInfs before ping failures are filtered out.
			m_devInfs = targetDevInfos;
			#region スレッド処理
			// エラー情報をクリアする。
			MainApp.ErrorInfo.Clear();

			// プログレスフォームの状態をクリアする
			MainApp.MainForm.DisposeProgressForm();
			// プログレスフォームを表示する。
			MainApp.MainForm.ShowProgressForm(
				AcForms.CmnDefine.ProgressFormStyle.Extra2,
				(int)eWordID.PRGRSS_TITLE_UP_PROPERTY,
				(int)eWordID.PRGRSS_MSG_UP_PROPERTY);
			// The bar runs from 0 to 10000; the per-device increment set later is a share of this
			// range.
			MainApp.MainForm.SetProgressBarRange(0, 10000);

			// 対象機器をﾌﾟﾛｸﾞﾚｽﾌｫｰﾑの機器表示リストに配置する。
			MainApp.MainForm.SetProgressControlText(
				AcForms.CmnDefine.eControls.DeviceList,
				(int)ProgressFormExt.DeviceListColumn.IPv4Addr,
				AcForms.CmnForm.GetWord((int)eWordID.DeviceListIPv4Addr));
			MainApp.MainForm.SetProgressControlText(
				AcForms.CmnDefine.eControls.DeviceList,
				(int)ProgressFormExt.DeviceListColumn.ModelName,
				AcForms.CmnForm.GetWord((int)eWordID.DeviceListModelName));
			MainApp.MainForm.SetProgressControlText(
				AcForms.CmnDefine.eControls.DeviceList,
				(int)ProgressFormExt.DeviceListColumn.MacAddress,
				AcForms.CmnForm.GetWord((int)eWordID.DeviceListMacAddr));
			MainApp.MainForm.SetProgressControlText(
				AcForms.CmnDefine.eControls.DeviceList,
				(int)ProgressFormExt.DeviceListColumn.Version,
				AcForms.CmnForm.GetWord((int)eWordID.DeviceListVersion));
			MainApp.MainForm.SetProgressControlText(
				AcForms.CmnDefine.eControls.DeviceList,
				(int)ProgressFormExt.DeviceListColumn.SerialNo,
				AcForms.CmnForm.GetWord((int)eWordID.DeviceListSerialNo));
			MainApp.MainForm.SetProgressControlText(
				AcForms.CmnDefine.eControls.DeviceList,
				(int)ProgressFormExt.DeviceListColumn.ErrDetail,
				AcForms.CmnForm.GetWord((int)eWordID.DeviceListErrDetail));

			// Every target first appears in Wait state; ping failures switch to NG below, and the
			// rest are updated through CallbackChangedExecuteState.
			foreach (AcCommon.TargetDeviceInfo devInf in targetDevInfos)
			{
				base.AddDeviceOnProgressForm((AcCommon.SystemAdmin.eSaDeviceKinds)devInf.DevType,
											devInf.ModelNo,
											ConvertIp.ToInt(devInf.IpAddress),
											ProgressForm.DeviceStates.Wait);
			}
			MainApp.MainForm.SetProgressMaxDeviceCount(nTempCnt);

			// 作業開始時間を記録する
			m_dtTranStart = System.DateTime.Now;

			// 経過・完了時間
			MainApp.MainForm.SetProgressControlText(
					AcForms.CmnDefine.eControls.DateTimeStart,
					string.Format(AcForms.CmnForm.GetWord((int)eWordID.DateTimeStart), m_dtTranStart.ToString()));

			// 完了時間（未確定）
			MainApp.MainForm.SetProgressControlText(
					AcForms.CmnDefine.eControls.DateTimeFinish,
					string.Format(AcForms.CmnForm.GetWord((int)eWordID.DateTimeFinish),
								  AcForms.CmnForm.GetWord((int)eWordID.BARBAR)));

			// 進捗状況
			// ﾊﾞｰの幅をいったん0にしてからｾｯﾄする。
			MainApp.MainForm.SetProgressBarRange(0, 10000);
			MainApp.MainForm.SetProgressMsgText(AcForms.CmnApp.WordCtrl.GetWord((int)eWordID.PRGRSS_MSG_PING));

			// Creates the shared device controller on first use; later runs reuse it.
			if (null == MainApp.DevCtrl)
			{
				MainApp.DevCtrl = new AcDeviceManager.DeviceControl();
			}
			// Writes each device's Result into the same objects, which the loop below reads.
			MainApp.DevCtrl.PingDevices(targetDevInfos);
			//===============================================================
			//生存確認結果NGの場合
			//===============================================================
			bool ExistErrPingCommonNg = false;
			// Only devices whose ping succeeded go on to the upload. Each failure gets a list
			// result, an NG state with translated text, and an ErrorInfo entry.
			List<AcCommon.TargetDeviceInfo> lTgtDev = new List<AcCommon.TargetDeviceInfo>();
			AcCommon.SystemAdmin.DelegateIsSuccess isSuccessfulPingCommon = AcRecCamCtrl.DeviceCtrl.IsSuccess;
			foreach (AcCommon.TargetDeviceInfo devInf in targetDevInfos)
			{
				if (AcDeviceManager.DeviceControl.IsSuccess(devInf.Result))
				{
					lTgtDev.Add(devInf);
					continue;
				}
				//結果エラーをセット
				ApplyResultToDeviceList(devInf,
										10,
										isSuccessfulPingCommon);
				MainApp.MainForm.SetDeviceStateOnProgressForm(
					(AcCommon.SystemAdmin.eSaDeviceKinds)devInf.DevType,
					 devInf.ModelNo,
					 ConvertIp.ToInt(devInf.IpAddress),
					 ProgressForm.DeviceStates.NG,
					 ChangeErrorText(devInf.Result));
				ExistErrPingCommonNg = true;
				MainApp.ErrorInfo.Add(3, devInf.Result, ConvertIp.ToInt(devInf.IpAddress));
			}
			// From here targetDevInfos and nTempCnt cover only reachable devices; when none
			// remain, no upload runs and the error path ends the run.
			targetDevInfos = lTgtDev.ToArray();
			nTempCnt = targetDevInfos.Length;

			MainApp.MainForm.SetProgressMsgText(AcForms.CmnApp.WordCtrl.GetWord((int)eWordID.PRGRSS_MSG_UP_PROPERTY));
			bool isSuccess = true;
			// Each device's share of 10000 is truncated: three devices give 3333 each.
			if (0 < nTempCnt)
			{
				// 進捗状況描画差分を算出する。
				base.ProgressBarEachIncrementPercent = (int)(10000 / nTempCnt);

				// プロパティデータ転送処理を呼び出す。
				nErrorCode
					= AcRecCamCtrl.DeviceCtrl.UploadProperty(ModelNo, targetDevInfos, lblFileName.Text, CallbackChangedExecuteState, Category);
				// UploadProperty received the model number, the reachable devices, the path from
				// lblFileName and the category, and reported per-device progress through
				// CallbackChangedExecuteState; a failing overall code marks the run unsuccessful.
				if (AcRecCamCtrl.DeviceCtrl.IsSuccess(nErrorCode) == false)
				{
					isSuccess = false;
				}
			}
			// プログレスフォームの閉じるボタンを有効にする
			MainApp.MainForm.EnableProgressFromClose(true);

			// 作業終了時間を記録する
			m_dtTranFinish = System.DateTime.Now;

			// 経過・完了時間
			string dateTimeFinish = string.Format(AcForms.CmnForm.GetWord((int)eWordID.DateTimeFinish),
													m_dtTranFinish.ToString());
			// Replaces the unknown-time placeholder shown at the start with the real finish time.
			MainApp.MainForm.SetProgressControlText(
					AcForms.CmnDefine.eControls.DateTimeFinish,
					dateTimeFinish);

			// 動作中アイコン
			MainApp.MainForm.PlayProgressAnimation(false);

			// アップロード完了メッセージの設定
			MainApp.MainForm.SetProgressTitle(
				AcForms.CmnForm.GetWord((int)eWordID.CompletedUploadTitle));
			MainApp.MainForm.SetProgressMsgText(
				AcForms.CmnForm.GetWord((int)eWordID.CompletedUploadMessage));

			// 作業ログテキストを一時フォルダに保存する。
			if ((false == isSuccess) || (0 < MainApp.ErrorInfo.GetCount() || ExistErrPingCommonNg))
			{
				// A result log goes to the data folder only when something failed, named from the
				// action-log keyword and the start time; a failed save shows an error but does not
				// stop the run.
				string logFileName
					= System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, 
											 AcFileIO.AppLogFileCtrl.CreateLogFileName(
												AcForms.CmnForm.GetWord((int)eWordID.ActionLogKeyword),
												m_dtTranStart));
				if (false == this.SaveResultLogFile(logFileName))
				{
					MainApp.MainForm.ShowErrMsg((int)eErrMsg.ErrSaveActionLogFile, (int)eErrMsg.ERR_MSG_TITLE);
				}
			}
			// Forces the bar to the end, since truncated increments, for example 3 × 3333 = 9999,
			// need not reach 10000.
			MainApp.MainForm.SetProgressBarPos(10000);
			// プログレスフォームを閉じるボタンを有効に設定する。
			MainApp.MainForm.EnableControl(
				AcForms.CmnDefine.eControls.CloseBtn, true);
			//////////////////////////////////////////////////
			// それぞれに対応する終了メッセージの表示する
			//////////////////////////////////////////////////
			if (isSuccess && (0 >= MainApp.ErrorInfo.GetCount()) && (false == ExistErrPingCommonNg))
			{
				// The finish message appears only when the upload code succeeded, no error was
				// recorded and no ping failed; recorded errors open the error list, and anything
				// else shows the generic failure popup.
				MainApp.MainForm.ShowMsg(AcForms.CmnForm.GetWord((int)eWordID.POPUP_FINISH_MSG),
										 AcForms.CmnForm.GetWord((int)eWordID.POPUP_FINISH_TITLE));
			}
			else if (0 < MainApp.ErrorInfo.GetCount())
			{
				ShowModalErrorInfoForm();
			}
			else
			{
				this.ShowErrMsg((int)eErrMsg.ErrPopupMsgUpload, (int)eErrMsg.ErrPopupTitle);
			}
			// Recomputed after each run so that the base form knows whether any device ended in
			// error.
			this.ExistErrorTerminatedDevices = this.CheckErrorTerminatedDevices();
			#endregion スレッド処理
		}

		/// <summary>参照ボタン押下処理</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void btnBrowseFile_Click(object sender, System.EventArgs e)
		{
			// A new file clears the device list, so unsaved changes are confirmed first, with No
			// as the default button.
			if (true == SettingModifyFlag)
			{
				if (DialogResult.No == this.ShowConfirmMsg((int)eWordID.OPEN_CONFIRM_TEXT, (int)eWordID.DEL_CONFIRM_TITLE,
														   MessageBoxButtons.YesNo,
														   MessageBoxDefaultButton.Button2))
				{
					return;
				}
			}
			string filename = null;
			FolderBrowserDialog folderDialog;
			int wordID;
			// Encoder, CameraLanguage and EncoderControl take a folder; the other categories take
			// one file, with the dialog filter chosen by category.
			if (((int)eCategory.Encoder == this.Category) || ((int)eCategory.CameraLanguage == this.Category) || ((int)eCategory.EncoderControl == this.Category))
			{
				//===============================================================
				// エンコーダ、言語ﾘｿｰｽ、EncoderControlの場合、、フォルダ参照ダイアログを表示する
				//===============================================================
				folderDialog = new FolderBrowserDialog();
				folderDialog.Description = lblFileName.Text;
				folderDialog.SelectedPath = lblFileName.Text;	// 本当は初期フォルダ位置指定なので効いていない

				if (DialogResult.Cancel == folderDialog.ShowDialog())
				{
					return;
				}
				filename = folderDialog.SelectedPath;
			}
			else
			{
				// Only Decoder reaches the last branch, and FileTypeAll has the same word ID value
				// as FileTypeRec, so Decoder and Recorder show the same filter.
				if (this.Category == (int)eCategory.Recorder)
				{
					wordID = (int)eWordID.FileTypeRec;
				}
				else if ((int)eCategory.Camera == this.Category)
				{
					wordID = (int)eWordID.FileTypeCam;
				}
				else if ((int)eCategory.FaceData == this.Category)
				{
					wordID = (int)eWordID.FileTypeFaceData;
				}
				else
				{
					wordID = (int)eWordID.FileTypeAll;
				}

				if (DialogResult.Cancel == base.ShowFileSelectDialog(false,
																	wordID,
																	string.Empty,
																	ref filename))
				{
					return;
				}
			}
			// ListViewアイテムの初期化
			lstVwDevices.Items.Clear();
			// The list is emptied before validation, so a rejected file still leaves an empty
			// list; for file categories lblFileName is replaced only after all checks pass.
			m_IPv4ListItemHash.Clear();
			// リストアイテム数に関わる処理の更新
			ChangedDeviceInfoCount( lstVwDevices.Items.Count );

			if ((int)eCategory.EncoderControl == this.Category)
			{
				//===============================================================
				// EncoderControlの場合、、フォルダ内にIFﾌｧｲﾙがあるか確認。なければエラー
				//===============================================================
				string[] interfile = Directory.GetFiles(filename,"*.conf",SearchOption.AllDirectories);
				if (interfile.Length==0)
				{
					base.ShowErrMsg((int)eErrMsg.ErrUploadFileNotFound, (int)eErrMsg.ERR_MSG_TITLE);
					return;					
				}
				else
				{
					this.lblFileName.Text = System.IO.Path.GetDirectoryName(interfile[0]);
				}
				// No file name supplies model or version here, so both show the placeholder, and
				// add and load are enabled directly.
				this.lblModel.Text = this.lblVersion.Text = AcForms.CmnForm.GetWord((int)eWordID.BARBAR);
				this.btnAdd.Enabled = true;
				this.btnOpenDeviceInfoFile.Enabled = true;
				//===============================================================
				// 機器デバイスの機種を割り当てる / 判定する
				//===============================================================
				int kind = -1;
				// The model comes from a fixed name, not from the folder, and is still checked
				// against the excluded decoder models, as for files.
				if ((DeviceInfoBasic.ChangeModelNo("GXE500", ref kind, ref m_nModelNo) == false)
					|| ((kind == (int)AcCommon.SystemAdmin.eSaDeviceKinds.DevDecoder) &&
						((m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1971)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1971H265)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_19K)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972H265)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972V3)))
					)
				{
					this.ShowErrMsg((int)eErrMsg.ERR_NON_COPE_TEXT,(int)eErrMsg.ERR_MSG_TITLE);
					return;
				}
				m_deviceType = (AcCommon.SystemAdmin.eSaDeviceKinds)kind;
				return;
			}

			//===============================================================
			// 指定されたファイルの受入計測ﾌｫｰﾏｯﾄと対象機器名、ﾃﾞﾊﾞｲｽの機種、ﾊﾞｰｼﾞｮﾝｒのﾃﾞｰﾀの存在を判定する
			//===============================================================
			string[] terms = null;

			// IsSetupNameFormat splits the file name into terms; any return value other than 9 is
			// treated as a format error.
			if (9 != AcCommon.CheckParam.IsSetupNameFormat(filename,ref terms))
			{
				this.ShowErrMsg((int)eErrMsg.ERR_FORMAT_TEXT,(int)eErrMsg.ERR_MSG_TITLE);
				return;
			}
			int cntParam = terms.Length;

			// Face data needs a fourth part named exactly face whose extension, upper-cased, is
			// .BIN, so face.bin and face.BIN pass but Face.bin fails the case-sensitive name
			// check.
			if(Category == (int)eCategory.FaceData)
			{
				//フェイスデータ登録用のファイル
				if(cntParam < 4)
				{
					this.ShowErrMsg((int)eErrMsg.ERR_FORMAT_TEXT,(int)eErrMsg.ERR_MSG_TITLE);
					return;
				}
				var longFileName = string.Empty;
				longFileName= System.IO.Path.GetFileNameWithoutExtension(terms[(int)eFileNameParts.FaceFile]);
				if(longFileName != "face")
				{
					this.ShowErrMsg((int)eErrMsg.ERR_FORMAT_TEXT,(int)eErrMsg.ERR_MSG_TITLE);
					return;
				}
				string faceExtention = System.IO.Path.GetExtension(terms[(int)eFileNameParts.FaceFile]);
				faceExtention = faceExtention.ToUpper(CultureInfo.CurrentCulture);
				if(".BIN" != faceExtention)
				{
					this.ShowErrMsg((int)eErrMsg.ERR_FORMAT_TEXT,(int)eErrMsg.ERR_MSG_TITLE);
					return;
				}
			}
			//===============================================================
			// 選択ファイル名から機器種別を割り当てる / 判定する
			//===============================================================
			if (0 < cntParam)
			{
				int kind = -1;
				// The first part names the model; ChangeModelNo returns the kind and model number,
				// and the listed decoder models are rejected even when recognized.
				if ((DeviceInfoBasic.ChangeModelNo(terms[(int)eFileNameParts.ModelName], ref kind, ref m_nModelNo) == false)
					|| ((kind == (int)AcCommon.SystemAdmin.eSaDeviceKinds.DevDecoder) &&
						((m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1971)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1971H265)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_19K)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972H265)
						|| (m_nModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972V3)))
					)
				{
					this.ShowErrMsg((int)eErrMsg.ERR_NON_COPE_TEXT,(int)eErrMsg.ERR_MSG_TITLE);
					return;
				}
				// The kind and model label are stored only after both checks pass.
				m_deviceType = (AcCommon.SystemAdmin.eSaDeviceKinds)kind;
				lblModel.Text = terms[(int)eFileNameParts.ModelName];
			}
			else
			{
				this.ShowErrMsg((int)eErrMsg.ERR_NON_COPE_TEXT,(int)eErrMsg.ERR_MSG_TITLE);
				return;
			}

			//===============================================================
			// ファイル名にﾊﾞｰｼﾞｮﾝ情報が存在している場合バージョン情報に登録、なければバージョン情報の文字は初期文字
			//===============================================================
			if (2 < cntParam)
			{
				string verInfo = string.Empty;
				string[] arrStr ;
				// The version part may carry the file extension. When it splits into more than two
				// dot-separated pieces the last piece is dropped, so v1.00.bin becomes v1.00,
				// while 1.00 stays as it is.
				arrStr = terms[(int)eFileNameParts.FirmVer].Split('.');
				if(2< arrStr.Length)	// ファイル名の"."の数
				{
					verInfo = System.IO.Path.GetFileNameWithoutExtension(terms[(int)eFileNameParts.FirmVer]);
				}
				else
				{
					verInfo = terms[(int)eFileNameParts.FirmVer];
				}
				verInfo = verInfo.Trim();
				// Prefixes are tried in this order and only the first match is removed,
				// case-insensitively; longer ones come first, so ver1.00 becomes 1.00, not er1.00.
				string[] option = { "ver.", "v.", "ver", "v"};
				foreach (string str in option)
				{
					if (string.Compare(str, 0, verInfo, 0, str.Length, true) == 0)
					{ // 文字列の比較が一致した場合
						verInfo = verInfo.Substring(str.Length, verInfo.Length - str.Length);	// 比較に成功した文字以降を切り出す
						break;
					}
				}
				this.lblVersion.Text = verInfo;
			}

			// ファイルアクセス用にﾌｫﾙﾀﾞ/ﾌｧｲﾙ名を先頭に保存する。
			this.lblFileName.Text = filename;

			// Add and load are enabled once the model label differs from the placeholder word set
			// in the constructor.
			if (lblModel.Text != AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordID.BARBAR))
			{
				//===============================================================
				// バージョン情報や機器種別が取得できた場合は登録することができる
				//===============================================================
				this.btnAdd.Enabled = true;
				this.btnOpenDeviceInfoFile.Enabled = true;
			}
		}

		/// <summary>機器情報の開ボタン押下処理</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		protected override void btnOpenDeviceInfoFile_Click(object sender, System.EventArgs e)
		{
			// Loading replaces the list, so unsaved changes are confirmed first, as in
			// btnBrowseFile_Click.
			if (true == SettingModifyFlag)
			{
				// 編集を保存するかを問い合わせる。
				if (DialogResult.No == this.ShowConfirmMsg((int)eWordID.OPEN_CONFIRM_TEXT,(int)eWordID.DEL_CONFIRM_TITLE,
														   MessageBoxButtons.YesNo,
														   MessageBoxDefaultButton.Button2))
				{
					return;
				}
			}
			SelectTargetDeviceInformationFileForm SelectForm = new SelectTargetDeviceInformationFileForm();
			if (DialogResult.Cancel == SelectForm.ShowDialog())
			{
				return;
			}
			// Packed in a fixed order, file type then path, which ThreadOpenNetworkInformation
			// unpacks by index.
			object[] objParam = new object[]
			{
				SelectForm.SelectedFileType,
				SelectForm.SelectedFolderOrFileName,
			};

			//一時ファイルにロードする。
			Thread thr = new Thread(new ParameterizedThreadStart(ThreadOpenNetworkInformation));
			// Loading runs on its own thread; the rows arrive later through AddDeviceInfomations
			// on the UI thread.
			thr.Start(objParam);
		}
		
		/// <summary>機器情報の保存ボタン押下処理</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		protected override void btnSaveDeviceInfoFile_Click(object sender, EventArgs e)
		{
			// The base handler runs first, then the save dialog opens.
			base.btnSaveDeviceInfoFile_Click(sender, e);
			SaveDeviceList();
		}

		/// <summary>機器情報の保存処理</summary>
		/// <returns>処理結果</returns>
		private eRets SaveDeviceList()
		{
			// Saves every row in list order, not only checked ones, taking each row's Tag as its
			// DeviceInfoBasic.
			string filename = string.Empty;
			DialogResult result
				= this.ShowFileSelectDialog(
					true,
					(int)eWordID.FileTypeTxt,
					(int)eWordID.FileDefaultExt,
					ref filename);
			if (DialogResult.Cancel == result)
			{
				return eRets.Canceled;
			}
			DeviceInfoBasic[] devInfs = new DeviceInfoBasic[lstVwDevices.Items.Count];

			int listCount = lstVwDevices.Items.Count;
			// WorkingListから対象機器情報リストを生成する。
			for (int i = 0; i < listCount; ++i)
			{
				devInfs[i] = (DeviceInfoBasic)lstVwDevices.Items[i].Tag;
			}

			// 機器情報ファイルに保存する。
			DeviceInfoBasicCsv targetDevicesFile = new DeviceInfoBasicCsv();
			int fncRet = targetDevicesFile.Save(filename, devInfs);
			// On failure the modify flag stays set, so closing asks again.
			if (false == targetDevicesFile.IsSuccess(fncRet))
			{
				this.ShowErrMsg((int)eErrMsg.ErrMsgSaveDevInfoFile, (int)eErrMsg.ERR_MSG_TITLE);
				return eRets.ErrSaveFile;
			}
			this.SettingModifyFlag = false;
			return eRets.OK;
		}

		/// <summary>登録機器数を変更時表示更新処理</summary>
		/// <param name="nCurDevCnt">機器一覧に登録されている件数</param>
		public void ChangedDeviceInfoCount(int nCurDevCnt)
		{
			// Callable from any thread: off the UI thread it re-enters itself through Invoke and
			// returns, so the rest runs on the UI thread.
			if (this.InvokeRequired)
			{
				// デリゲートを使ってｺﾝﾄﾛｰﾙ呼び出しをUIスレッドで行う。
				ChangedDeviceInfoCountDelegate del
					= new ChangedDeviceInfoCountDelegate(ChangedDeviceInfoCount);
				this.Invoke(del, new object[] { nCurDevCnt });
				return;
			}
			bool btnStatValExec = false;

			// Any rows mark the screen as modified; AddDeviceInfomations clears the flag again
			// after a file load.
			if (0 < nCurDevCnt)
			{					// 0件以上の時
				btnStatValExec = true;
				this.SettingModifyFlag = true;
			}
			else
			{				// 0件の時
				this.SettingModifyFlag = false;
				this.btnDel.Enabled = false;
				this.btnEdt.Enabled = false;
			}
			this.btnStart.Enabled = btnStatValExec;
			this.btnSaveDeviceInfoFile.Enabled = btnStatValExec;
			// The label reads as the prefix, then for example "12/ 256"; 256 is the same limit
			// enforced in btnAdd_Click and AddDeviceInfomations.
			this.lblDeviceCnt.Text = string.Format("{0:s}  {1:d}/ {2:d}",
													this.m_strNumTitle,
													this.lstVwDevices.Items.Count,
													256);

			// 機器登録件数表示更新
			if (lstVwDevices.Items.Count >= 256)
			{	// 機器登録件数が最大入力台数に達した時
				// At 256 rows add is disabled; below that it is enabled only when the passed count
				// is above zero, so an empty list leaves add as it was.
				this.btnAdd.Enabled = false;					// ボタンを使用不可にする
			}
			else if (0 < nCurDevCnt)
			{
				// 台数が 1 台以上とれていれば、追加ボタンは使う
				this.btnAdd.Enabled = true;
			}

			// ダウンロードを行わない状態になったときにはPing失敗の機器はないようにする
			if (0 >= nCurDevCnt)
			{
				// An empty list clears the base's flag for devices that ended in error.
				this.ExistErrorTerminatedDevices = false;
			}
		}
		/// <summary>エラー情報画面 表示処理（上に表示されなくなる対応用）</summary>
		public void ShowModalErrorInfoForm()
		{
			// Called from the upload thread; Invoke runs the dialog modally on the UI thread with
			// this form as owner, and the worker waits until it closes.
			if (this.InvokeRequired)
			{
				// 別スレッドからの呼び出し時はUIスレッドで実行する。
				this.Invoke(new ShowModalErrorInfoFormDelegate(this.ShowModalErrorInfoForm));
				return;
			}
			ErrInfoForm errInfoForm
					= new ErrInfoForm(MainApp.ErrorInfo,
										AcForms.CmnDefine.ErrorInformationFormStyle.Extra1,
										this);
			// Shows the errors collected in MainApp.ErrorInfo during the run.
			errInfoForm.ShowDialog();
			errInfoForm.Dispose();
		}

		/// <summary>画面の「閉じる」ボタンがクリックされたときのイベント</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			string configFileName = System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, "AdminConsoleConfig.xml");

			DialogResult result;

			string prmStr = string.Empty;
			MainApp.SetupFile.GetText("CamMaintenance", ref prmStr);

			// Asks only when rows were changed and the form is not in camera maintenance mode.
			// Cancel, or Yes followed by a cancelled or failed save, keeps the form open; No
			// closes without saving.
			if (this.SettingModifyFlag && prmStr != "1")
			{
				result = this.ShowConfirmMsg((int)eWordID.SAVE_CONFIRM_TEXT,
										  (int)eWordID.DEL_CONFIRM_TITLE,
										  MessageBoxButtons.YesNoCancel,
										  MessageBoxDefaultButton.Button3);
				if (DialogResult.Cancel == result)
				{
					e.Cancel = true;
					return;
				}
				if (DialogResult.Yes == result && SaveDeviceList() != eRets.OK)
				{
					e.Cancel = true;
					return;
				}
			}
		}

		/// <summary>プロパティデータアップロード用処理結果報告の表示要求コールバック</summary>
		/// <param name="devInf">機器情報</param>
		protected void CallbackChangedExecuteState(AcCommon.TargetDeviceInfo devInf)
		{
			// Passed to UploadProperty as its per-device callback; a null device throws
			// ArgumentNullException instead of being ignored.
			if (null == devInf)
			{
				throw new ArgumentNullException("devInf");
			}
			AcCommon.InfoIpAddr infoIpAddr = new AcCommon.InfoIpAddr();
			infoIpAddr.IpAddr = ConvertIp.ToInt(devInf.IpAddress);
			infoIpAddr.HttpPortNo = devInf.HttpPort;
			infoIpAddr.MacAddr = devInf.MacAddr;
			//　機器の動作状態(ﾌﾟﾛｸﾞﾚｽﾌｫｰﾑ表示用)を設定する。
			base.CallbackChangedDeviceState(devInf);
			//状態が成功だったら状況をセットする
			if (AcCommon.SystemAdmin.eProgressDeviceStates.Terminated == devInf.DeviceState)
			{
				// Only the Terminated state writes the result into the device list and, on
				// failure, adds an ErrorInfo entry, which the final message in
				// ThreadUploadProperties then takes into account.
				base.ApplyResultToDeviceList(((AcCommon.DeviceInfoBasic)devInf),
											devInf.SerialNo,
											AcRecCamCtrl.DeviceCtrl.IsSuccess);
				// 失敗した機器はエラー情報画面に載せる
				if (!AcRecCamCtrl.DeviceCtrl.IsSuccess(devInf.Result))
				{
					MainApp.ErrorInfo.Add(3, devInf.Result, infoIpAddr.IpAddr);
				}
			}
		}

		/// <summary>機器情報ファイル操作用の処理結果の変換処理</summary>
		/// <param name="nErrorCode">機器情報ファイル操作用の処理結果</param>
		/// <returns>メッセージ表示用文字列</returns>
		public override string ChangeErrorText(int nErrorCode)
		{
			// Codes are classified by module first. Device-control codes give empty text on
			// success and their own texts for unauthorized and logged-in-by-another-user; file
			// codes give empty text on success; every other code falls through to the generic
			// upload error, with the code filled in.
			if (AcCommon.ReturnValue.IsErrorClass(AcCommon.ModuleTypes.AcRecCamCtrl,
												  AcRecCamCtrl.DeviceCtrl.GetDllErrClass(nErrorCode)))
			{
				//機器操作用のエラー
				if (AcRecCamCtrl.DeviceCtrl.IsSuccess(nErrorCode))
				{
					return string.Empty;
				}
				int errDetail = AcRecCamCtrl.DeviceCtrl.GetDllErrDetail(nErrorCode);
				if ((int)AcRecCamCtrl.DeviceCtrl.eErrDetail.Unauthorized == errDetail)
				{
					return AcForms.CmnForm.GetWord((int)eErrMsg.ErrUnauthorized);
				}
				else if ((int)AcRecCamCtrl.DeviceCtrl.eErrDetail.ND400LoginedAnotherUser == errDetail)
				{
					return AcForms.CmnForm.GetWord((int)eErrMsg.ErrND400LoginedAnotherUser);
				}
				return string.Format(
					AcForms.CmnForm.GetWord((int)eErrMsg.ErrUpload), nErrorCode);
			}
			else if (AcCommon.ReturnValue.IsErrorClass(
						AcCommon.ModuleTypes.AcFileIO,
						AcFileIO.FileCtrl.GetDllErrClass(nErrorCode)))
			{
				// ﾌｧｲﾙ操作用のｴﾗｰ
				if (AcFileIO.FileCtrl.IsSuccess(nErrorCode))
				{
					return string.Empty;
				}
			}
			return string.Format(
						AcForms.CmnForm.GetWord((int)eErrMsg.ErrUpload), nErrorCode);
		}

		/// <summary>選択されている機器を編集する</summary>
		private void EditDeviceInfo()
		{
			// Edits only the first selected row; the dialog starts with the row's stored values,
			// and its title appends the row number text.
			if (0 >= lstVwDevices.SelectedItems.Count)
			{
				return;
			}
			// 機器情報の登録画面の生成
			DeviceInfoForm devInfForm
				= new DeviceInfoForm(AcForms.CmnDeviceInfoForm.DeviceTypes.RecCam,
										AcForms.CmnDeviceInfoForm.ShowStyle.Edit);
			ListViewItem itm = lstVwDevices.SelectedItems[0];
			DeviceInfoBasic basicDevInfIn = (DeviceInfoBasic)itm.Tag;

			devInfForm.Text = AcForms.CmnForm.GetWord((int)eWordID.ColDevNo)
				+ itm.Text.ToString();
			devInfForm.SeqNo = Convert.ToInt32(itm.Text);
			devInfForm.DeviceType = basicDevInfIn.DevType;
			devInfForm.ModelNo = basicDevInfIn.ModelNo;
			devInfForm.IPv4AddrFrom = ConvertIp.ToInt(basicDevInfIn.IpAddress.GetAddressBytes());
			devInfForm.HttpPortNo = basicDevInfIn.HttpPort;
			devInfForm.FtpPortNo = basicDevInfIn.FtpPort;
			devInfForm.UserName = basicDevInfIn.UserName;
			devInfForm.Password = basicDevInfIn.Password;

			while (true)
			{
				// Accepts when the address is unchanged or not used by another row; otherwise it
				// shows the duplicate error and reopens the dialog.
				if (DialogResult.Cancel == devInfForm.ShowDialog())
				{
					devInfForm.Dispose();
					return;
				}
				if ((ConvertIp.ToInt(basicDevInfIn.IpAddress.GetAddressBytes()) == devInfForm.IPv4AddrFrom)
					|| (false == m_IPv4ListItemHash.ContainsKey(devInfForm.IPv4AddrFrom)))
				{
					break;
				}
				this.ShowErrMsg((int)eErrMsg.ErrRepeatText, (int)eErrMsg.ErrRepeatTitle);
				devInfForm.FocusCtrl = (int)AcForms.CmnDeviceInfoForm.ControlId.IP;
			}

			// Moves the hash entry to the new address; when the address is unchanged this removes
			// and re-adds the same key.
			m_IPv4ListItemHash.Remove(ConvertIp.ToInt(basicDevInfIn.IpAddress.GetAddressBytes()));
			m_IPv4ListItemHash.Add(devInfForm.IPv4AddrFrom, itm);

			// Any changed field clears the row's icon, result text and colour, so a result from an
			// earlier upload is not shown against the edited settings.
			if (devInfForm.DeviceType != basicDevInfIn.DevType
				|| devInfForm.ModelNo != basicDevInfIn.ModelNo
				|| devInfForm.IPv4AddrFrom != ConvertIp.ToInt(basicDevInfIn.IpAddress.GetAddressBytes())
				|| devInfForm.HttpPortNo != basicDevInfIn.HttpPort
				|| devInfForm.FtpPortNo != basicDevInfIn.FtpPort
				|| devInfForm.UserName != basicDevInfIn.UserName
				|| devInfForm.Password != basicDevInfIn.Password)
			{
		       itm.ImageIndex = -1;
               // 転送種別用の変数に""を設定
               itm.SubItems[10].Text = string.Empty;
               itm.ForeColor = this.m_OkTextColor;
			}
			// 変更された情報を反映する
			basicDevInfIn.DevType = devInfForm.DeviceType;
			// The Tag object is updated in place, so later saves and uploads read the new values
			// from the same row.
			basicDevInfIn.ModelNo = devInfForm.ModelNo;
			basicDevInfIn.IpAddress = new IPAddress(ConvertIp.ToByteArray(devInfForm.IPv4AddrFrom));
			basicDevInfIn.HttpPort = devInfForm.HttpPortNo;
			basicDevInfIn.FtpPort = devInfForm.FtpPortNo;
			basicDevInfIn.UserName = devInfForm.UserName;
			basicDevInfIn.Password = devInfForm.Password;

			// ListViewを編集する
			itm.SubItems[1].Text = ConvertIp.ToString(devInfForm.IPv4AddrFrom);
			// Only the IP, port and user columns are rewritten; the password has no visible
			// column.
			itm.SubItems[7].Text = devInfForm.HttpPortNo.ToString();
			itm.SubItems[8].Text = devInfForm.FtpPortNo.ToString();
			itm.SubItems[6].Text = devInfForm.UserName;

			devInfForm.Dispose();
		}

		/// <summary>リストビューアイテムをダブルクリックしたときの処理</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		protected override void lstVwDevices_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Works like the edit button: edit, then write the action log through the base edit
			// handler with the list as sender.
			base.lstVwDevices_MouseDoubleClick(sender, e);

			this.EditDeviceInfo();
			// 作業ログに追記
			base.btnEdt_Click(lstVwDevices, null);
		}

		/// <summary>プログレスフォームを閉じるボタンの動作を制御する。</summary>
		/// <param name="res">データ処理結果</param>
		/// <returns>処理成否が返ります。</returns>
		public override bool ClosingProgressForm(DialogResult res)
		{
			// A Cancel result closes without asking. Otherwise the user may save the action log:
			// Cancel keeps the progress form open, No closes it, and Yes asks for a file name
			// built from the keyword and run start time, closing only if the save succeeds.
			if (DialogResult.Cancel != res)
			{
				DialogResult dlgRslt = MessageBox.Show(
					MainApp.MainForm
					, AcForms.CmnForm.GetWord((int)eWordID.MsgConfirmSaveActionLog)
					, AcForms.CmnForm.GetWord((int)eWordID.TitleConfirm)
					, System.Windows.Forms.MessageBoxButtons.YesNoCancel
					, System.Windows.Forms.MessageBoxIcon.Question
					, System.Windows.Forms.MessageBoxDefaultButton.Button3
					, 0);
				if (DialogResult.Cancel == dlgRslt)
				{
					return false;
				}
				if (DialogResult.No == dlgRslt)
				{
					return true;
				}
				string filename
					= AcFileIO.AppLogFileCtrl.CreateLogFileName(
							AcForms.CmnForm.GetWord((int)eWordID.ActionLogKeyword),
							this.m_dtTranStart);

				if (DialogResult.Cancel == this.SelectSaveActionLogFilename(
						AcForms.CmnForm.GetWord((int)eWordID.FileFilterSaveActionLog),
						ref filename))
				{
					return false;
				}
				if (false == this.SaveResultLogFile(filename))
				{
					MainApp.MainForm.ShowErrMsg(
						(int)eErrMsg.ErrSaveActionLogFile, (int)eErrMsg.ERR_MSG_TITLE);
					return false;
				}
			}
			return true;
		}

		/// <summary>機器情報ファイルを読み込む処理を実行する。
		/// ※Topから使って終わる単純な読込処理なので、ｽﾚｯﾄﾞ生成時の薄具引数
		/// のﾊﾟﾗﾒｰﾀを固定型にしている。ﾊﾟﾗﾒｰﾀ拡張する場合は、ﾌﾟﾛｸﾞﾗﾑの再設計検討するこ。</summary>
		/// <param name="param">読み込み指示情報</param>
		private void ThreadOpenNetworkInformation(object param)
		{
			// Runs on the thread from btnOpenDeviceInfoFile_Click; every failure, typed or not,
			// shows the same load error, and the finally block fills and hides the progress form
			// in every case.
			AcCommon.DeviceInfoBasic[] devInfs = null;
			try
			{
				// ﾌﾟﾛｸﾞﾚｽﾌｫｰﾑを初期化
				if (null != m_ProgressForm)
				{
					// Disposes any leftover progress form before showing a new one.
					m_ProgressForm.Dispose();
					m_ProgressForm = null;
				}
				// プログレスフォームを表示する。
				MainApp.MainForm.ShowProgressForm(
					AcForms.CmnDefine.ProgressFormStyle.Normal,
					(int)AcCommon.SystemAdmin.eMessageID.DevFileLoadTitle,
					(int)AcCommon.SystemAdmin.eMessageID.DevFileLoadMsg);
				MainApp.MainForm.SetProgressBarRange(0, 10000);
				MainApp.MainForm.EnableNoticeClosingForm(false);

				// エラー情報をクリアする。
				MainApp.ErrorInfo.Clear();

				int fncRet;
				// Unpacks the array built in btnOpenDeviceInfoFile_Click; index 0 is the file type
				// and index 1 the path.
				object[] infoFile = (object[])param;
				SelectTargetDeviceInformationFileForm.FileTypes fileType
					= (SelectTargetDeviceInformationFileForm.FileTypes)infoFile[0];
				string filename = (string)infoFile[1];


				//===================================================================
				// ﾌｧｲﾙから機器情報をﾛｰﾄﾞする。
				//--------------------------------------------------------------------------------
				if (fileType == SelectTargetDeviceInformationFileForm.FileTypes.NetworkText)
				{
					// A network text file loads through DeviceInfoBasicCsv, and any non-success
					// code becomes an AdminConsoleException.
					DeviceInfoBasicCsv targetDevicesFile = new DeviceInfoBasicCsv();
					fncRet = targetDevicesFile.Load(filename, ref devInfs);
					if (false == targetDevicesFile.IsSuccess(fncRet))
					{
						throw new AcCommon.AdminConsoleException(fncRet);
					}
				}
				else
				{
					// ﾌﾟﾛﾊﾟﾃｨﾌｧｲﾙをﾛｰﾄﾞして対象機器情報部分が設定されている機器情報ﾃﾞｰﾀ配列を取得する。
					AcFileIO.FileDeviceProperty devPropFile = new AcFileIO.FileDeviceProperty();
					// コールバック関数を追加
					devPropFile.SetProgressCallback(CallbackAnalyzeFile);
					AcFileIO.FileErrorInformation[] errInfo = null;
					fncRet = devPropFile.Load(
											  AcFileIO.FileDeviceProperty.FileFormat.CSV,
											  filename,
											  ref devInfs,
											  ref errInfo,
											  5);
					// A property-file failure is tolerated when some devices loaded. With none
					// loaded it is fatal only if an error entry has a code other than
					// DeviceInformationNotFound, so a file whose only problem is missing device
					// entries loads as empty.
					if (false == devPropFile.IsSuccess(fncRet))
					{
						if ((devInfs == null)||(devInfs.Length == 0))
						{
							if (errInfo != null)
							{
								foreach (AcFileIO.FileErrorInformation fileErrorInformation in errInfo)
								{
									if ((int)AcFileIO.FileCtrl.RetIF.FileCtrl_DeviceInformationNotFound != (int)fileErrorInformation.ErrorCode)
									{
										throw new AcCommon.AdminConsoleException(fncRet);
									}
								}
							}
						}
					}
				}
				//===================================================================
				// 取り込まれた情報を一覧に表示する
				if(null != devInfs)
				{
					// An empty array still calls AddDeviceInfomations, which clears the list.
					AddDeviceInfomations(devInfs);
				}
			}
			catch(AcCommon.AdminConsoleException)
			{
				this.ShowErrMsg((int)eErrMsg.ErrMsgLoadDevInfoFile, (int)eErrMsg.ERR_MSG_TITLE);
			}
			catch(Exception)
			{
				this.ShowErrMsg((int)eErrMsg.ErrMsgLoadDevInfoFile, (int)eErrMsg.ERR_MSG_TITLE);
			}
			finally
			{
				// 進捗状況
				MainApp.MainForm.SetProgressBarPos(10000);
				MainApp.MainForm.HideProgressForm();
			}

		}

		/// <summary>対象機器リストの更新処理</summary>
		/// <param name="devInfos">機器情報ﾃﾞｰﾀ配列</param>
		private void AddDeviceInfomations(AcCommon.DeviceInfoBasic[] devInfos)
		{
			// Off the UI thread it re-enters itself through Invoke, so the loader thread waits
			// until the list is rebuilt.
			if (this.InvokeRequired)
			{
				// スレッド処理からの呼び出し時はUIスレッドで実行する。
				DelegateAddDeviceInfomations del
					= new DelegateAddDeviceInfomations(AddDeviceInfomations);
				this.Invoke(del, new object[] { devInfos });
				return;
			}
			//===============================================================
			// 選択済みの機器の情報をクリアする
			//===============================================================
			lstVwDevices.Items.Clear();
			// The hash is cleared together with the rows so that duplicate checks start fresh.
			m_IPv4ListItemHash.Clear();
			// リストアイテム数に関わる処理の更新
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			//===============================================================
			// ListItemに機器情報を表示する
			//===============================================================
			lstVwDevices.ItemChecked -= eventListViewItemChecked;
			ListViewItem itm = null;
			// The loop looks at no more than the first 256 entries of the file, counting skipped
			// ones, so a file of 300 entries whose first 256 are filtered out adds nothing.
			int wkTrgDevLen = devInfos.Length;

			// Rows are numbered from 1 in accepted order, so skipped entries leave no gaps.
			int addCnt = 1;
			//追加
			for (int i = 0; i < wkTrgDevLen && (i < 256); i++)
			{
				// IPv4以外は対応していない
				if ((System.Net.Sockets.AddressFamily.InterNetwork != devInfos[i].IpAddress.AddressFamily)
					|| (this.DeviceType != devInfos[i].DevType))
				{
					// Skips non-IPv4 addresses and kinds other than the selected one.
					continue;
				}

				// Firmware compatibility decides whether another model of the same kind may be
				// imported; without it the model must match exactly.
				bool isFriendFirmware = AcRecCamCtrl.DeviceCtrl.IsFriendFirmwareType((AcCommon.SystemAdmin.eSaDeviceKinds)this.DeviceType, this.ModelNo, devInfos[i].ModelNo);
				if (!isFriendFirmware
					&& ((this.DeviceType != devInfos[i].DevType) || (this.ModelNo != devInfos[i].ModelNo)))
				{
					//ファームでは同系統のインポートを許可しているが、ここだけ
					continue;
				}

				// When the selected kind is decoder and its model number is 10 or 11, the model
				// must match exactly even when compatible.
				if (isFriendFirmware
					&& (this.DeviceType == (int)AcCommon.SystemAdmin.eSaDeviceKinds.DevDecoder)
					&& ((this.ModelNo == 10) || (this.ModelNo == 11))
					&& (devInfos[i].ModelNo != this.ModelNo))
				{
					continue;
				}

				// 押されたボタンに対してその機器種別以外の情報が含まれないことのチェック
				if ((devInfos[i].DevType == (int)AcCommon.SystemAdmin.eSaDeviceKinds.DevDecoder)
					&& ((devInfos[i].ModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1971)
					|| (devInfos[i].ModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1971H265)
					|| (devInfos[i].ModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_19K)
					|| (devInfos[i].ModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972)
					|| (devInfos[i].ModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972H265)
					|| (devInfos[i].ModelNo == (int)DeviceInfoBasic.eModelNo.Decoder_1972V3)))
				{					
					// Excludes the listed decoder models, the same ones btnBrowseFile_Click
					// rejects.
					continue;
				}

				// Skips addresses already added earlier in this file.
				int handle = ConvertIp.ToInt(devInfos[i].IpAddress.GetAddressBytes());
				if (m_IPv4ListItemHash.ContainsKey(handle))
				{	// 既に登録されている機器は除外する
					continue;
				}

				itm = CreateListViewByDevInfo(addCnt, devInfos[i]);
				// itmをコレクションに追加する際は、下記メソッドを使用します。
				lstVwDevices.Items.Add(itm);
				m_IPv4ListItemHash.Add(handle, itm);
				addCnt++;
			}

			lstVwDevices.ItemChecked += eventListViewItemChecked;
			// 機器登録件数表示更新
			ChangedDeviceInfoCount(lstVwDevices.Items.Count);

			// Copies the row count into the selected-count label.
			lblSelDeviceCnt.Text = lstVwDevices.Items.Count.ToString();
			// Cleared after ChangedDeviceInfoCount set it, so freshly loaded rows do not trigger
			// the unsaved-changes prompt on close.
			this.SettingModifyFlag = false;

			// 機器情報群リストを取得したので、JPEG転送機器リストを元に更新処理する。
			base.btnOpenDeviceInfoFile_Click(this.btnOpenDeviceInfoFile, null);
		}

		/// <summary>プロパティファイルを読み込む失敗した時のコールバック関数</summary>
		/// <param name="stat">状況</param>
		/// <param name="progressPercent">ﾌﾟﾛｸﾞﾚｽ値[%]</param>
		private void CallbackAnalyzeFile(AcFileIO.FileDeviceProperty.Status stat, int progressPercent)
		{
			// Converts a percent to the 0..10000 range, multiplying first so integer division
			// keeps precision: 45 gives 450000 / 100 = 4500.
			int ctrlVal = 10000 * progressPercent / 100;
			MainApp.MainForm.SetProgressBarPos(ctrlVal);
		}

		/// <summary>
		/// 使用されているリソースに, すべてくリーンアップを実行します.
		/// </summary>
		/// <param name="disposing">マネージド リソースが破棄される場合 true, 
		/// 破棄されない場合は false です.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are disposed only on an explicit Dispose; the base then releases
			// its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです. 
		/// このメソッドの内容を, コード エディタで, 変更しないでください.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.lblModel = new System.Windows.Forms.Label();
			this.slblModel = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.slblVersion = new System.Windows.Forms.Label();
			this.btnBrowseFile = new System.Windows.Forms.Button();
			this.lblFileName = new System.Windows.Forms.Label();
			this.slblFileName = new System.Windows.Forms.Label();
			this.cmbCategory = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.label1 = new System.Windows.Forms.Label();
			this.slblCategory = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblExplain = new System.Windows.Forms.Label();
			this.chkBxCamUpload = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblDeviceCnt = new System.Windows.Forms.Label();
			this.slblDeviceList = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblLogExplain = new System.Windows.Forms.Label();
			System.Windows.Forms.Panel panel6 = new System.Windows.Forms.Panel();
			System.Windows.Forms.Panel panel3 = new System.Windows.Forms.Panel();
			System.Windows.Forms.Panel panel4 = new System.Windows.Forms.Panel();
			System.Windows.Forms.Panel panel5 = new System.Windows.Forms.Panel();
			panel6.SuspendLayout();
			panel3.SuspendLayout();
			panel4.SuspendLayout();
			panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstVwDevices
			// 
			this.lstVwDevices.Size = new System.Drawing.Size(833, 258);
			// 
			// chkBxSelAll
			// 
			this.chkBxSelAll.Location = new System.Drawing.Point(9, 269);
			this.chkBxSelAll.Size = new System.Drawing.Size(590, 18);
			// 
			// lblSelDeviceCnt
			// 
			this.lblSelDeviceCnt.Location = new System.Drawing.Point(676, 258);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(841, 10);
			// 
			// btnEdt
			// 
			this.btnEdt.Location = new System.Drawing.Point(841, 47);
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(841, 84);
			// 
			// btnOpenDeviceInfoFile
			// 
			this.btnOpenDeviceInfoFile.Location = new System.Drawing.Point(841, 197);
			// 
			// btnSaveDeviceInfoFile
			// 
			this.btnSaveDeviceInfoFile.Location = new System.Drawing.Point(841, 234);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(7, 4);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(94, 4);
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
			panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			panel6.Controls.Add(this.lblModel);
			panel6.Controls.Add(this.slblModel);
			panel6.Location = new System.Drawing.Point(3, 79);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(930, 34);
			panel6.TabIndex = 4;
			// 
			// lblModel
			// 
			this.lblModel.Location = new System.Drawing.Point(229, 4);
			this.lblModel.Name = "lblModel";
			this.lblModel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblModel.Size = new System.Drawing.Size(704, 26);
			this.lblModel.TabIndex = 1;
			this.lblModel.Text = "NS202";
			this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// slblModel
			// 
			this.slblModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
			this.slblModel.Dock = System.Windows.Forms.DockStyle.Left;
			this.slblModel.ForeColor = System.Drawing.Color.White;
			this.slblModel.Location = new System.Drawing.Point(0, 0);
			this.slblModel.Name = "slblModel";
			this.slblModel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.slblModel.Size = new System.Drawing.Size(226, 34);
			this.slblModel.TabIndex = 0;
			this.slblModel.Text = "品番";
			this.slblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel3
			// 
			panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			panel3.Controls.Add(this.lblVersion);
			panel3.Controls.Add(this.slblVersion);
			panel3.Location = new System.Drawing.Point(3, 116);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(930, 34);
			panel3.TabIndex = 4;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(229, 4);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblVersion.Size = new System.Drawing.Size(704, 26);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "V1.00";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// slblVersion
			// 
			this.slblVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
			this.slblVersion.Dock = System.Windows.Forms.DockStyle.Left;
			this.slblVersion.ForeColor = System.Drawing.Color.White;
			this.slblVersion.Location = new System.Drawing.Point(0, 0);
			this.slblVersion.Name = "slblVersion";
			this.slblVersion.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.slblVersion.Size = new System.Drawing.Size(226, 34);
			this.slblVersion.TabIndex = 0;
			this.slblVersion.Text = "バージョン";
			this.slblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			panel4.Controls.Add(this.btnBrowseFile);
			panel4.Controls.Add(this.lblFileName);
			panel4.Controls.Add(this.slblFileName);
			panel4.Location = new System.Drawing.Point(3, 42);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(930, 34);
			panel4.TabIndex = 4;
			// 
			// btnBrowseFile
			// 
			this.btnBrowseFile.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnBrowseFile.Location = new System.Drawing.Point(840, 6);
			this.btnBrowseFile.Name = "btnBrowseFile";
			this.btnBrowseFile.Size = new System.Drawing.Size(80, 23);
			this.btnBrowseFile.TabIndex = 2;
			this.btnBrowseFile.Text = "参照";
			this.btnBrowseFile.UseVisualStyleBackColor = true;
			this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
			// 
			// lblFileName
			// 
			this.lblFileName.AutoEllipsis = true;
			this.lblFileName.Location = new System.Drawing.Point(229, 8);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblFileName.Size = new System.Drawing.Size(606, 18);
			this.lblFileName.TabIndex = 1;
			this.lblFileName.Text = "c:\\ns202.csv";
			this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// slblFileName
			// 
			this.slblFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
			this.slblFileName.Dock = System.Windows.Forms.DockStyle.Left;
			this.slblFileName.ForeColor = System.Drawing.Color.White;
			this.slblFileName.Location = new System.Drawing.Point(0, 0);
			this.slblFileName.Name = "slblFileName";
			this.slblFileName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.slblFileName.Size = new System.Drawing.Size(226, 34);
			this.slblFileName.TabIndex = 0;
			this.slblFileName.Text = "ファイル名";
			this.slblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel5
			// 
			panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			panel5.Controls.Add(this.cmbCategory);
			panel5.Controls.Add(this.label1);
			panel5.Controls.Add(this.slblCategory);
			panel5.Location = new System.Drawing.Point(3, 5);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(930, 34);
			panel5.TabIndex = 4;
			// 
			// cmbCategory
			// 
			this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategory.FormattingEnabled = true;
			this.cmbCategory.Location = new System.Drawing.Point(234, 6);
			this.cmbCategory.Name = "cmbCategory";
			this.cmbCategory.Size = new System.Drawing.Size(182, 22);
			this.cmbCategory.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(226, 0);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.label1.Size = new System.Drawing.Size(704, 34);
			this.label1.TabIndex = 1;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// slblCategory
			// 
			this.slblCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
			this.slblCategory.Dock = System.Windows.Forms.DockStyle.Left;
			this.slblCategory.ForeColor = System.Drawing.Color.White;
			this.slblCategory.Location = new System.Drawing.Point(0, 0);
			this.slblCategory.Name = "slblCategory";
			this.slblCategory.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.slblCategory.Size = new System.Drawing.Size(226, 34);
			this.slblCategory.TabIndex = 2;
			this.slblCategory.Text = "カテゴリー";
			this.slblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.btnStart);
			this.panel1.Location = new System.Drawing.Point(760, 575);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(180, 33);
			this.panel1.TabIndex = 4;
			// 
			// lblExplain
			// 
			this.lblExplain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.lblExplain.ForeColor = System.Drawing.Color.White;
			this.lblExplain.Location = new System.Drawing.Point(12, 6);
			this.lblExplain.Name = "lblExplain";
			this.lblExplain.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblExplain.Size = new System.Drawing.Size(938, 81);
			this.lblExplain.TabIndex = 0;
			this.lblExplain.Text = "--画面の説明文";
			this.lblExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkBxCamUpload
			// 
			this.chkBxCamUpload.ForeColor = System.Drawing.Color.White;
			this.chkBxCamUpload.Location = new System.Drawing.Point(10, 568);
			this.chkBxCamUpload.Name = "chkBxCamUpload";
			this.chkBxCamUpload.Size = new System.Drawing.Size(140, 18);
			this.chkBxCamUpload.TabIndex = 3;
			this.chkBxCamUpload.Text = "カメラ部のデータをアップロードする場合、チェックボックス欄にチェックを入れてくださ" +
				"い。";
			this.chkBxCamUpload.UseVisualStyleBackColor = true;
			this.chkBxCamUpload.Visible = false;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			this.panel2.Controls.Add(this.chkBxSelAll);
			this.panel2.Controls.Add(this.btnSaveDeviceInfoFile);
			this.panel2.Controls.Add(this.btnOpenDeviceInfoFile);
			this.panel2.Controls.Add(this.btnDel);
			this.panel2.Controls.Add(this.btnEdt);
			this.panel2.Controls.Add(this.btnAdd);
			this.panel2.Controls.Add(this.lstVwDevices);
			this.panel2.Controls.Add(this.lblSelDeviceCnt);
			this.panel2.Controls.Add(this.lblDeviceCnt);
			this.panel2.Location = new System.Drawing.Point(3, 31);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(930, 296);
			this.panel2.TabIndex = 1;
			this.panel2.Controls.SetChildIndex(this.lblDeviceCnt, 0);
			this.panel2.Controls.SetChildIndex(this.lblSelDeviceCnt, 0);
			this.panel2.Controls.SetChildIndex(this.lstVwDevices, 0);
			this.panel2.Controls.SetChildIndex(this.btnAdd, 0);
			this.panel2.Controls.SetChildIndex(this.btnEdt, 0);
			this.panel2.Controls.SetChildIndex(this.btnDel, 0);
			this.panel2.Controls.SetChildIndex(this.btnOpenDeviceInfoFile, 0);
			this.panel2.Controls.SetChildIndex(this.btnSaveDeviceInfoFile, 0);
			this.panel2.Controls.SetChildIndex(this.chkBxSelAll, 0);
			// 
			// lblDeviceCnt
			// 
			this.lblDeviceCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(214)))), ((int)(((byte)(238)))));
			this.lblDeviceCnt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDeviceCnt.Location = new System.Drawing.Point(647, 275);
			this.lblDeviceCnt.Name = "lblDeviceCnt";
			this.lblDeviceCnt.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.lblDeviceCnt.Size = new System.Drawing.Size(184, 18);
			this.lblDeviceCnt.TabIndex = 6;
			this.lblDeviceCnt.Text = "登録件数  0/ 264";
			this.lblDeviceCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// slblDeviceList
			// 
			this.slblDeviceList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
			this.slblDeviceList.ForeColor = System.Drawing.Color.White;
			this.slblDeviceList.Location = new System.Drawing.Point(3, 0);
			this.slblDeviceList.Name = "slblDeviceList";
			this.slblDeviceList.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.slblDeviceList.Size = new System.Drawing.Size(930, 29);
			this.slblDeviceList.TabIndex = 0;
			this.slblDeviceList.Text = "機器情報の登録";
			this.slblDeviceList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(panel5);
			this.panel7.Controls.Add(panel4);
			this.panel7.Controls.Add(panel6);
			this.panel7.Controls.Add(panel3);
			this.panel7.Location = new System.Drawing.Point(10, 83);
			this.panel7.Margin = new System.Windows.Forms.Padding(0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(938, 154);
			this.panel7.TabIndex = 1;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.slblDeviceList);
			this.panel8.Controls.Add(this.panel2);
			this.panel8.Location = new System.Drawing.Point(10, 240);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(940, 331);
			this.panel8.TabIndex = 2;
			// 
			// lblLogExplain
			// 
			this.lblLogExplain.ForeColor = System.Drawing.Color.White;
			this.lblLogExplain.Location = new System.Drawing.Point(12, 571);
			this.lblLogExplain.Name = "lblLogExplain";
			this.lblLogExplain.Size = new System.Drawing.Size(744, 38);
			this.lblLogExplain.TabIndex = 5;
			this.lblLogExplain.Text = "label2";
			this.lblLogExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.ClientSize = new System.Drawing.Size(954, 611);
			this.Controls.Add(this.lblExplain);
			this.Controls.Add(this.lblLogExplain);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.chkBxCamUpload);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "UploadSetupFromFileForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			panel6.ResumeLayout(false);
			panel3.ResumeLayout(false);
			panel4.ResumeLayout(false);
			panel5.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
