/*
 * Lists the network cameras stored in MainApp.PropRec's rec_schedule_nw_cam_t arrays and lets them
 * be changed through CamRegistForm. On Load the page reads the slot count, and WritNWCamList
 * builds one row for each slot that has a camera, then shows "rows / slot count". The Edit handler
 * opens the dialog and compares each returned entry with the PropRec slot of the same index. It
 * writes only the fields that differ, sets the shared IsChanged flag and rebuilds the list. Values
 * reach PropRec as soon as the dialog is accepted, so SaveProperties has nothing left to save and
 * returns true.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	using System;
	using System.Text;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The page keeps only the slot count and the list rows; every camera value is read from and
	/// written to MainApp.PropRec by slot index.
	/// </summary>
	public class PageRecCamRegist : CommonPageSetup
	{
		/// <summary>
		/// 入力を設定するWordIdに一対一で対応。ListViewの列番
		/// </summary>
		protected enum ColNo
		{
			/// <summary>
			/// Column indexes used to set widths in the constructor, so they must follow the order
			/// in which the constructor adds the column headers.
			/// </summary>
			SeqNo			= 0,    // 0: No
			Manufacturer	= 1,    // 1: メーカー
			Model			= 2,	// 2：モデル
			Compression		= 3,    // 3: 圧縮方式
			Address			= 4,    // 4: アドレス
			Port			= 5,    // 5: ポート
			Group			= 6,    // 6: グループ
			Title			= 7,    // 7: カメラタイトル
			User			= 8,    // 8: ユーザー名
			TimeZone		= 9,    // 9: タイムゾーン
		}

		/// <summary>
		/// リストビューの列幅
		/// </summary>
		protected enum ListViewSize
		{
			Dummy = 0,	// Dummy

			ChNo        = 60,	// 0:チャンネル No	
			Manufacturer= 90,	// 1:メーカー	
			Model       = 100,	// 2:モデル	
			Compression = 100,	// 3:圧縮方式	
			Address		= 115,  // 4:アドレス	
			Port        = 100,	// 5:ポート	
			Group       = 65,	// 6:グループ	
			Title       = 100,	// 7:カメラタイトル	
			User        = 80,   // 8:ユーザー名	
			TimeZone    = 80,   // 9:タイムゾーン
		}

		/// <summary>
		/// ワード
		/// </summary>
		protected enum WordIds
		{
			Dummy = 0, // Dummy

			/// <summary>
			/// Ids passed to MainApp.WordCtrl.GetWord to fetch the label, button and header texts.
			/// </summary>
			CamList				= 2251001,  // ネットワークカメラ登録
			Edit                = 3000005,  // 編集
			ListChNo			= 11310004, // ｎｏ
			ListManufacturer	= 2251003,  // メーカー
			LisModel			= 2251004,  // モデル
			LisCompression		= 2251011,	// 圧縮方式
			LisAddress			= 2251005,  // アドレス
			LisPort				= 2251006,  // ポート
			LisGroup			= 2251007,  // グループ
			LisTitle			= 2251008,  // カメラタイトル
			LisUser				= 2251009,  // ユーザー名
			LisTimeZone			= 11120005, // タイムゾーン
		};

		// 保持設定値数
		protected int m_nMaxNWCamCnt;

		private System.ComponentModel.IContainer components = null;
		private Panel panelCam;
		private Button btnEdit;
		/// <summary>
		/// Details view with MultiSelect off, so at most one row is selected; WritNWCamList clears
		/// and refills it.
		/// </summary>
		private ListView lstVwSetCam;
		private Label labelCamList;
		private Label labelListNum;

		public PageRecCamRegist()
		{
			// The controls must exist before the texts, headers and widths below are set on them.
			this.InitializeComponent();

			// ラベル表記設定
			this.labelCamList.Text	= MainApp.WordCtrl.GetWord((int)WordIds.CamList);	// ネットワークカメラ登録
			this.btnEdit.Text		= MainApp.WordCtrl.GetWord((int)WordIds.Edit);		// 編集
			// Headers are added in ColNo order, and the width lines below index Columns by ColNo,
			// so adding, removing or reordering a header needs the same change in ColNo.
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListChNo));	// チャンネル No
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListManufacturer));  // メーカー
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisModel));  // ﾓﾃﾞﾙ
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisCompression));  // 圧縮方式
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisAddress));  // アドレス
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisPort));  // ポート
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisGroup));  // グループ
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisTitle));  // カメラタイトル
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisUser));  // ユーザー名
			this.lstVwSetCam.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.LisTimeZone));  // タイムゾーン

			this.lstVwSetCam.Columns[(int)ColNo.SeqNo].Width			= (int)ListViewSize.ChNo;    // 0: No
			this.lstVwSetCam.Columns[(int)ColNo.Manufacturer].Width = (int)ListViewSize.Manufacturer;    // 1: メーカー
			this.lstVwSetCam.Columns[(int)ColNo.Model].Width			= (int)ListViewSize.Model;	// 2：モデル
			this.lstVwSetCam.Columns[(int)ColNo.Compression].Width	= (int)ListViewSize.Compression;    // 3: 圧縮方式
			this.lstVwSetCam.Columns[(int)ColNo.Address].Width		= (int)ListViewSize.Address;    // 4: アドレス
			this.lstVwSetCam.Columns[(int)ColNo.Port].Width			= (int)ListViewSize.Port;    // 5: ポート
			this.lstVwSetCam.Columns[(int)ColNo.Group].Width			= (int)ListViewSize.Group;    // 6: グループ
			this.lstVwSetCam.Columns[(int)ColNo.Title].Width			= (int)ListViewSize.Title;    // 7: カメラタイトル
			this.lstVwSetCam.Columns[(int)ColNo.User].Width			= (int)ListViewSize.User;    // 8: ユーザー名
			this.lstVwSetCam.Columns[(int)ColNo.TimeZone].Width		= (int)ListViewSize.TimeZone;    // 9: タイムゾーン
		}

		/// <summary>
		/// 適用ボタンを折ったときの設定保存。
		/// </summary>
		/// <returns>true:設定値エラーなし false:設定値エラーあり</returns>
		public override bool SaveProperties()
		{
			// 追加・編集・削除画面で登録・更新・削除を行う
			return true;
		}

		/// <summary>
		/// The selected row is not read here; the dialog returns entries in RegistCamInfos, and
		/// entry cnt is merged into PropRec slot cnt.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			CamRegistForm camRegistFrm = new CamRegistForm();
			// On cancel the form is disposed and PropRec is left as it was.
			if (DialogResult.Cancel == camRegistFrm.ShowDialog())
			{
				camRegistFrm.Dispose();
				return;
			}

			//プロパティ値と比較し、異なっていた場合に値を更新する
			bool isChanged = MainApp.PropRec.IsChanged;

			// nNowVal and strNowVal keep the stored model and address past their updates, so
			// AdjustRegCamSetting can get old and new values together.
			int nNowVal;
			string strNowVal = string.Empty;
			int nItemCnt = camRegistFrm.RegistCamInfos.Length;
			// The loop bound comes from the dialog's array, not from m_nMaxNWCamCnt, and cnt is
			// used directly as the PropRec slot.
			for (int cnt = 0; cnt < nItemCnt; cnt++)
			{
				//設定済みのモデルと対応連番を取得する
				nNowVal = 0;
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.model_comp,
					cnt,
					ref nNowVal);
				//モデルが異なる場合とカメラの登録が有りの時
				if (0 <= camRegistFrm.RegistCamInfos[cnt].ModelComp
					&& 0 != nNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].ModelComp))
				{
					// Reached only when the entry has a camera (ModelComp 0 or more) and its model
					// differs. For example, stored 5 and dialog 7 writes 7, then writes if_no
					// computed from 7 by ConvertCamIfNo. A negative ModelComp leaves both fields
					// as stored.
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.model_comp,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].ModelComp);

					//J系カメラの場合は連番号を"4"Kカメラの場合は連番号を"0"にして設定する
					int nSeqNo = MainApp.PropRec.ConvertCamIfNo(
						camRegistFrm.RegistCamInfos[cnt].ModelComp);
					// Keeps if_no in step with model_comp; WritNWCamList decides whether a slot is
					// shown by testing if_no.
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.if_no, cnt, nSeqNo);

					isChanged = true;
				}

				//アドレス(IP)が異なる場合
				strNowVal = null;
				// strNowVal is cleared and then filled with the stored address, and it keeps this
				// old value after the SetValue below.
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.url_data,
					cnt,
					ref strNowVal);
				if (0 != strNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].Addr))
				{
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.url_data,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].Addr);
					isChanged = true;
				}

				// 1ch、カメラ登録有りの時、後処理を行う
				//接続先が変更時にチャンネル情報を初期化する
				if(0 <= camRegistFrm.RegistCamInfos[cnt].ModelComp)
				{
					// This must run before nNowVal is reused for the port. It gets the new model
					// and address plus the old model (nNowVal) and the old address (strNowVal).
					// Entries without a camera skip it.
					MainApp.PropRec.AdjustRegCamSetting(
						cnt, camRegistFrm.RegistCamInfos[cnt].ModelComp,
						camRegistFrm.RegistCamInfos[cnt].Addr,
						nNowVal, strNowVal);
				}

				//ポートが異なる場合
				nNowVal = 0;
				// Each remaining field follows the same pattern: read the stored value, compare it
				// with the dialog entry, and write it and mark a change only if they differ.
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.url_port_no,
					cnt,
					ref nNowVal);
				if (0 != nNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].PortNo))
				{
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.url_port_no,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].PortNo);
					isChanged = true;
				}

				//グループが異なる場合
				nNowVal = 0;
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.group_no,
					cnt,
					ref nNowVal);
				if (0 != nNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].Group))
				{
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.group_no,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].Group);
					isChanged = true;
				}

				//カメラタイトルが異なる場合
				strNowVal = null;
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.camera_title,
					cnt,
					ref strNowVal);
				if (0 != strNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].CamTitle))
				{
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.camera_title,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].CamTitle);
					isChanged = true;
				}

				//ユーザー名が異なる場合
				strNowVal = null;
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.user_name,
					cnt,
					ref strNowVal);
				if (0 != strNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].User))
				{
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.user_name,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].User);
					isChanged = true;
				}

				//パスワードが異なる場合
				strNowVal = null;
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.password,
					cnt,
					ref strNowVal);
				// The password is stored here but WritNWCamList never shows it.
				if (0 != strNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].Pass))
				{
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.password,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].Pass);
					isChanged = true;
				}

				//時刻補正が異なる場合
				nNowVal = 0;
				MainApp.PropRec.GetValue(
					Sc.Mac.rec_schedule_nw_cam_t.time_use,
					cnt,
					ref nNowVal);
				// The dialog's TimeZone is stored under time_use, the field WritNWCamList turns
				// into text for the time zone column.
				if (0 != nNowVal.CompareTo(camRegistFrm.RegistCamInfos[cnt].TimeZone))
				{
					MainApp.PropRec.SetValue(
						Sc.Mac.rec_schedule_nw_cam_t.time_use,
						cnt,
						camRegistFrm.RegistCamInfos[cnt].TimeZone);
					isChanged = true;
				}
			}

			// isChanged started from the current IsChanged, so an edit with no differences leaves
			// the flag as it was; this method never clears it. The list is then rebuilt from the
			// values just written.
			MainApp.PropRec.IsChanged = isChanged;

			// 終了
			camRegistFrm.Dispose();	// 画面

			// リストビューを更新
			this.WritNWCamList();
		}

		/// <summary>
		/// Reads the slot count from the chset_use array length before the first rebuild. Until
		/// then m_nMaxNWCamCnt is 0 and WritNWCamList shows no rows.
		/// </summary>
		private void PageRecCamRegist_Load(object sender, EventArgs e)
		{
			//カメラの最大数を取得する
			MainApp.PropRec.GetArrayLength(
				Sc.Mac.rec_schedule_nw_cam_t.chset_use, ref this.m_nMaxNWCamCnt);

			//ネットワークカメラ登録一覧を表示する
			this.WritNWCamList();
		}

		/// <summary>
		/// Edit is enabled when exactly one row is selected and disabled when none is.
		/// </summary>
		private void lstVwSetCam_SelectedIndexChanged(object sender, EventArgs e)
		{
			// リストビューの選択数
			// 一つだけリストビューが選択されていたら -編集-を押せるようにする
			if (1 == ((ListView)sender).SelectedItems.Count)
			{
				this.btnEdit.Enabled = true;
			}
			else this.btnEdit.Enabled = false;
		}
		/// <summary>
		/// リストビューにネットワークカメラ登録リストを表示する
		/// </summary>
		private void WritNWCamList()
		{
			// 現状のリストビューをクリアーにする
			this.lstVwSetCam.Items.Clear();

			bool		IsEmpty = false;
			int			itemData;
			string		strData;
			ListViewItem
						item;
			int			nCamNo;

			// Checks every slot from 0 to m_nMaxNWCamCnt - 1. A slot gets a row only if its if_no
			// is not empty and its master_table value maps to a non-empty string. Afterwards the
			// label reads, for example, "3 / 16" for three rows out of sixteen slots.
			for (int nIndex = 0; nIndex < this.m_nMaxNWCamCnt; nIndex++)
			{
				MainApp.PropRec.IsEmpty(
					Sc.Mac.rec_schedule_nw_cam_t.if_no,
					nIndex,
					ref IsEmpty);

				//カメラが空欄の時は表示を行わない
				if (false == IsEmpty)
				{
					strData = string.Empty;
					itemData = 0;
					// master_table is read here only for the visibility check, and it is read
					// again below for the model column.
					MainApp.PropRec.GetValue(
						Sc.Mac.rec_schedule_nw_cam_t.master_table,
						nIndex,
						ref itemData);
					strData = MainApp.PropRec.GetString(
						Sc.Mac.rec_schedule_nw_cam_t.master_table,
						itemData);

					//メーカー名が空欄の時は表示を行わない
					if (false == string.IsNullOrEmpty(strData))
					{
						// NO
						nCamNo = nIndex + 1;
						// The No column shows slot + 1, so slot 0 shows "1", and hidden slots
						// leave gaps such as 1, 2, 5.
						item = new ListViewItem(nCamNo.ToString());
						this.lstVwSetCam.Items.Add(item);

						// メーカー
						itemData = 0;
						// Sub-items must be added in ColNo order, because ListView places them in
						// columns by position. Coded values (maker, model, compression, group,
						// time zone) become text through GetString; address, port, title and user
						// are shown as stored.
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.cam_maker,
							nIndex,
							ref itemData);
						item.SubItems.Add(MainApp.PropRec.GetString(
							Sc.Mac.rec_schedule_nw_cam_t.cam_maker, itemData));

						// モデル
						itemData = 0;
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.master_table,
							nIndex,
							ref itemData);
						item.SubItems.Add(MainApp.PropRec.GetString(
							Sc.Mac.rec_schedule_nw_cam_t.master_table, itemData));

						// 圧縮方式
						itemData = 0;
						// The compression column is filled from the line field.
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.line,
							nIndex,
							ref itemData);
						item.SubItems.Add(MainApp.PropRec.GetString(
							Sc.Mac.rec_schedule_nw_cam_t.line, itemData));

						// アドレス(IP)
						strData = null;
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.url_data,
							nIndex,
							ref strData);
						item.SubItems.Add(strData);

						// ポート
						itemData = 0;
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.url_port_no,
							nIndex,
							ref itemData);
						item.SubItems.Add(itemData.ToString());

						// グループ
						itemData = 0;
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.group_no,
							nIndex,
							ref itemData);
						item.SubItems.Add(MainApp.PropRec.GetString(
							Sc.Mac.rec_schedule_nw_cam_t.group_no, itemData));

						// カメラタイトル
						strData = null;
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.camera_title,
							nIndex,
							ref strData);
						item.SubItems.Add(strData);

						// ユーザー名
						strData = null;
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.user_name,
							nIndex,
							ref strData);
						item.SubItems.Add(strData);

						// タイムゾーン
						itemData = 0;
						MainApp.PropRec.GetValue(
							Sc.Mac.rec_schedule_nw_cam_t.time_use,
							nIndex,
							ref itemData);
						item.SubItems.Add(MainApp.PropRec.GetString(
							Sc.Mac.rec_schedule_nw_cam_t.time_use, itemData));
					}//メーカー名が空欄の時は表示を行わない
				}//カメラが空欄の時は表示を行わない
			}
			// ネットワークカメラ登録： 現在の対応カメラ数 / 保持可能 
			   this.labelListNum.Text = string.Format(
					"{0:d} / {1:d}",
					this.lstVwSetCam.Items.Count,
					this.m_nMaxNWCamCnt);
		}

		/// <summary> 
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose; the base disposal
			// always runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panelCam = new System.Windows.Forms.Panel();
			this.labelListNum = new System.Windows.Forms.Label();
			this.btnEdit = new System.Windows.Forms.Button();
			this.lstVwSetCam = new System.Windows.Forms.ListView();
			this.labelCamList = new System.Windows.Forms.Label();
			this.panelCam.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelCam
			// 
			this.panelCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelCam.Controls.Add(this.labelListNum);
			this.panelCam.Controls.Add(this.btnEdit);
			this.panelCam.Controls.Add(this.lstVwSetCam);
			this.panelCam.Controls.Add(this.labelCamList);
			this.panelCam.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.panelCam.Location = new System.Drawing.Point(18, 20);
			this.panelCam.Name = "panelCam";
			this.panelCam.Size = new System.Drawing.Size(675, 522);
			this.panelCam.TabIndex = 4;
			// 
			// labelListNum
			// 
			this.labelListNum.AutoSize = true;
			this.labelListNum.Location = new System.Drawing.Point(15, 486);
			this.labelListNum.Name = "labelListNum";
			this.labelListNum.Size = new System.Drawing.Size(43, 13);
			this.labelListNum.TabIndex = 14;
			this.labelListNum.Text = "0 / 64";
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
			this.btnEdit.Location = new System.Drawing.Point(585, 491);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 11;
			this.btnEdit.Text = "編集";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// lstVwSetCam
			// 
			this.lstVwSetCam.FullRowSelect = true;
			this.lstVwSetCam.HideSelection = false;
			this.lstVwSetCam.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstVwSetCam.Location = new System.Drawing.Point(15, 40);
			this.lstVwSetCam.MultiSelect = false;
			this.lstVwSetCam.Name = "lstVwSetCam";
			this.lstVwSetCam.Size = new System.Drawing.Size(645, 443);
			this.lstVwSetCam.TabIndex = 9;
			this.lstVwSetCam.UseCompatibleStateImageBehavior = false;
			this.lstVwSetCam.View = System.Windows.Forms.View.Details;
			this.lstVwSetCam.SelectedIndexChanged += new System.EventHandler(this.lstVwSetCam_SelectedIndexChanged);
			// 
			// labelCamList
			// 
			this.labelCamList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelCamList.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelCamList.ForeColor = System.Drawing.Color.White;
			this.labelCamList.Location = new System.Drawing.Point(0, 0);
			this.labelCamList.Name = "labelCamList";
			this.labelCamList.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelCamList.Size = new System.Drawing.Size(675, 32);
			this.labelCamList.TabIndex = 8;
			this.labelCamList.Text = "ネットワークカメラ登録";
			this.labelCamList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecCamRegist
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.Controls.Add(this.panelCam);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecCamRegist";
			this.Load += new System.EventHandler(this.PageRecCamRegist_Load);
			this.panelCam.ResumeLayout(false);
			this.panelCam.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
