/*
 * Lists the special days stored in MainApp.PropRec's rec_schedule_special_day_t arrays and lets
 * them be added, edited and deleted. Each row's Tag holds its array slot, which the handlers use
 * to map a row back to PropRec. WriteListView shows a row for each slot whose enable_set is not
 * empty, updates the count label and disables Add when every slot is used. Add and Edit open
 * SchSpDayForm, write only the month, day and specialdate values that changed, set IsChanged,
 * rebuild the list and reselect the slot. Delete erases only enable_set.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	using System;
	using System.Text;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The page keeps only the slot count and the list rows; special-day values live in
	/// MainApp.PropRec by slot.
	/// </summary>
	public class PageRecSchSpDay : CommonPageSetup
	{
		/// <summary>
		/// 入力を設定するWordIdに一対一で対応。ListViewの列番
		/// </summary>
		protected enum ListViewColNo
		{
			/// <summary>
			/// Column indexes for the width lines in the constructor, which must follow the order
			/// of Columns.Add; No has no stored field and is computed from the slot.
			/// </summary>
			No = 0,			// 0 : No(マスターデータにはない)
			Date,			// 1 : スペシャルデー
			Mode,			// 2 : スペシャルモード
		}

		/// <summary>
		/// リストビューの列幅
		/// </summary>
		protected enum ListViewSize
		{
			Dummy = 0,  // Dummy

			No = 50,	// 0 : No
			Data = 130,	// 1 : スペシャルデー
			Model = 130,// 2 : スペシャルモード
		}

		/// <summary>
		/// ワード
		/// </summary>
		protected  enum WordIds
		{
			Dummy = 0, // Dummy

			SpDay = 2242001,		// スペシャルデー
			Add = 3000004,			// 追加
			Edit = 3000005,			// 編集
			Del = 3000006,			// 削除
			ListViewNo = 2212010,	// No
			ListViewNDate = 2242002,// スペシャルデー
			ListViewNMode = 2242003,// スペシャルモード
		};

		// ﾏｽﾀｰ配列の上限値（64）
		protected int m_nMaxDayCnt;

		private System.ComponentModel.IContainer components = null;
		private Panel panelSpDay;
		private Label labelSpDay;
		private Button btnAdd;
		/// <summary>
		/// MultiSelect stays on, so Delete can act on several rows while Edit needs exactly one.
		/// </summary>
		private ListView lstVwSetSpDay;
		private Button btnDel;
		private Button btnEdit;
		private Label labelListNum;

		/// <summary> 
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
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
			this.panelSpDay = new System.Windows.Forms.Panel();
			this.labelListNum = new System.Windows.Forms.Label();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.lstVwSetSpDay = new System.Windows.Forms.ListView();
			this.labelSpDay = new System.Windows.Forms.Label();
			this.panelSpDay.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSpDay
			// 
			this.panelSpDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelSpDay.Controls.Add(this.labelListNum);
			this.panelSpDay.Controls.Add(this.btnDel);
			this.panelSpDay.Controls.Add(this.btnEdit);
			this.panelSpDay.Controls.Add(this.btnAdd);
			this.panelSpDay.Controls.Add(this.lstVwSetSpDay);
			this.panelSpDay.Controls.Add(this.labelSpDay);
			this.panelSpDay.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.panelSpDay.Location = new System.Drawing.Point(18, 20);
			this.panelSpDay.Name = "panelSpDay";
			this.panelSpDay.Size = new System.Drawing.Size(675, 518);
			this.panelSpDay.TabIndex = 3;
			// 
			// labelListNum
			// 
			this.labelListNum.AutoSize = true;
			this.labelListNum.Location = new System.Drawing.Point(15, 499);
			this.labelListNum.Name = "labelListNum";
			this.labelListNum.Size = new System.Drawing.Size(43, 13);
			this.labelListNum.TabIndex = 13;
			this.labelListNum.Text = "0 / 64";
			// 
			// btnDel
			// 
			this.btnDel.BackColor = System.Drawing.SystemColors.Control;
			this.btnDel.Location = new System.Drawing.Point(589, 128);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(75, 23);
			this.btnDel.TabIndex = 12;
			this.btnDel.Text = "削除";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
			this.btnEdit.Location = new System.Drawing.Point(589, 83);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 11;
			this.btnEdit.Text = "編集";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdd.Location = new System.Drawing.Point(589, 40);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.Text = "追加";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// lstVwSetSpDay
			// 
			this.lstVwSetSpDay.FullRowSelect = true;
			this.lstVwSetSpDay.HideSelection = false;
			this.lstVwSetSpDay.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstVwSetSpDay.Location = new System.Drawing.Point(15, 40);
			this.lstVwSetSpDay.Name = "lstVwSetSpDay";
			this.lstVwSetSpDay.Size = new System.Drawing.Size(564, 456);
			this.lstVwSetSpDay.TabIndex = 9;
			this.lstVwSetSpDay.UseCompatibleStateImageBehavior = false;
			this.lstVwSetSpDay.View = System.Windows.Forms.View.Details;
			this.lstVwSetSpDay.SelectedIndexChanged += new System.EventHandler(this.lstVwSetSpDay_SelectedIndexChanged);
			// 
			// labelSpDay
			// 
			this.labelSpDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelSpDay.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSpDay.ForeColor = System.Drawing.Color.White;
			this.labelSpDay.Location = new System.Drawing.Point(0, 0);
			this.labelSpDay.Name = "labelSpDay";
			this.labelSpDay.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSpDay.Size = new System.Drawing.Size(675, 32);
			this.labelSpDay.TabIndex = 8;
			this.labelSpDay.Text = "スペシャルデー";
			this.labelSpDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecSchSpDay
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.Controls.Add(this.panelSpDay);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecSchSpDay";
			this.Load += new System.EventHandler(this.PageRecSchSpDay_Load);
			this.VisibleChanged += new System.EventHandler(this.PageRecSchSpDay_VisibleChanged);
			this.panelSpDay.ResumeLayout(false);
			this.panelSpDay.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		public PageRecSchSpDay()
		{
			this.InitializeComponent();

			// ラベル表記設定
			this.labelSpDay.Text = MainApp.WordCtrl.GetWord((int)WordIds.SpDay);	// スペシャルデー
			this.btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);			// 追加
			this.btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);		// 編集
			this.btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);			// 削除
			this.lstVwSetSpDay.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));	// No
			this.lstVwSetSpDay.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNDate));  // スペシャルデー
			this.lstVwSetSpDay.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNMode));  // スペシャルモード
			// The widths index Columns by ListViewColNo, so they depend on the header order above.
			this.lstVwSetSpDay.Columns[(int)ListViewColNo.No].Width = (int)ListViewSize.No;			// 50
			this.lstVwSetSpDay.Columns[(int)ListViewColNo.Date].Width = (int)ListViewSize.Data;		// 130
			this.lstVwSetSpDay.Columns[(int)ListViewColNo.Mode].Width = (int)ListViewSize.Model;		// 130

			// 編集・削除ボタンはリストビューが非選択は
			this.btnEdit.Enabled = false;
			// Both start disabled because no row is selected yet; SelectedIndexChanged turns them
			// on later.
			this.btnDel.Enabled = false;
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
		/// The slot from GetSmallestNum is given to the dialog, used for every write below, and
		/// then used to reselect the new row.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			// 新規追加するデータが設定されている番号
			// 0, 1, 2, ••• 63
			int setIndex = CommonControl.GetSmallestNum(Sc.Mac.rec_schedule_special_day_t.enable_set);

			// スペシャルデー設定画面へ
			SchSpDayForm spDayFrm = new SchSpDayForm();
			spDayFrm.SpecialIndex = setIndex;	// 新規追加なので番号も指定する
			// キャンセルされた場合
			if (System.Windows.Forms.DialogResult.Cancel == spDayFrm.ShowDialog())
			{
				spDayFrm.Dispose();	// スペシャルデー設定画面
				return;
			}

			// 読込み済みのプロパティ値と比較し、異なっていた場合に値を更新
			int nowVal = 0;
			// nowVal is shared by the three reads; each stored value is compared with the dialog
			// result and written, setting IsChanged, only if different.
			MainApp.PropRec.GetValue(Sc.Mac.rec_schedule_special_day_t.specialdate_month, setIndex, ref nowVal);
			if (spDayFrm.SpecialMonth != nowVal)
			{
				MainApp.PropRec.SetValue(
					Sc.Mac.rec_schedule_special_day_t.specialdate_month,
					setIndex,
					spDayFrm.SpecialMonth);

				// 読込み済みのプロパティ値が更新された
				MainApp.PropRec.IsChanged = true;
			}

			MainApp.PropRec.GetValue(Sc.Mac.rec_schedule_special_day_t.specialdate_day, setIndex, ref nowVal);
			if (spDayFrm.SpecialDay != nowVal)
			{
				MainApp.PropRec.SetValue(
					Sc.Mac.rec_schedule_special_day_t.specialdate_day,
					setIndex,
					spDayFrm.SpecialDay);

				// 読込み済みのプロパティ値が更新された
				MainApp.PropRec.IsChanged = true;
			}

			MainApp.PropRec.GetValue(Sc.Mac.rec_schedule_special_day_t.specialdate, setIndex, ref nowVal);
			if (spDayFrm.SpecialDate != nowVal)
			{
				MainApp.PropRec.SetValue(
					Sc.Mac.rec_schedule_special_day_t.specialdate,
					setIndex,
					spDayFrm.SpecialDate);

				// 読込み済みのプロパティ値が更新された
				MainApp.PropRec.IsChanged = true;
			}

			spDayFrm.Dispose();	// スペシャルデー設定画面

			// リストビューを更新
			this.WriteListView();

			// 追加したエントリーをハイライトにする
			this.SetLineHighlight(setIndex);
		}

		/// <summary>
		/// Works on the first selected row, whose Tag gives the PropRec slot.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			// 編集は以下の場合
			if (0 >= this.lstVwSetSpDay.SelectedItems.Count) return;

			// 選択されたアイテムを取得
			ListViewItem item = this.lstVwSetSpDay.SelectedItems[0];

			// 変更前の設定値を保存
			int tableNum = (int)item.Tag;
			SchSpDayForm spDayFrm = new SchSpDayForm();

			// 編集対象の設定値をセット
			spDayFrm.SpecialIndex = tableNum;
			// The old values are read before the dialog opens, and the same copies are compared
			// after it closes instead of being read again.
			int oldSpecialMonth = 0;
			MainApp.PropRec.GetValue(Sc.Mac.rec_schedule_special_day_t.specialdate_month, tableNum, ref oldSpecialMonth);
			spDayFrm.SpecialMonth = oldSpecialMonth;

			int oldSpecialDay = 0;
			MainApp.PropRec.GetValue(Sc.Mac.rec_schedule_special_day_t.specialdate_day, tableNum, ref oldSpecialDay);
			spDayFrm.SpecialDay = oldSpecialDay;

			int oldSpecialDate = 0;
			MainApp.PropRec.GetValue(Sc.Mac.rec_schedule_special_day_t.specialdate, tableNum, ref oldSpecialDate);
			spDayFrm.SpecialDate = oldSpecialDate;

			// 編集のためにスペシャルデー設定画面へ
			// キャンセルされた場合
			if (System.Windows.Forms.DialogResult.Cancel == spDayFrm.ShowDialog())
			{
				spDayFrm.Dispose();	// スペシャルデー設定画面
				return;
			}

			// 変更前のプロパティ値と比較し、異なっていた場合に値を更新

			// 設定月の比較
			if (spDayFrm.SpecialMonth != oldSpecialMonth)
			{
				MainApp.PropRec.SetValue(
					Sc.Mac.rec_schedule_special_day_t.specialdate_month,
					tableNum,
					spDayFrm.SpecialMonth);

				// 読込み済みのプロパティ値が更新された
				MainApp.PropRec.IsChanged = true;
			}

			// 設定日の比較
			if (spDayFrm.SpecialDay != oldSpecialDay)
			{
				MainApp.PropRec.SetValue(
					Sc.Mac.rec_schedule_special_day_t.specialdate_day,
					tableNum,
					spDayFrm.SpecialDay);

				// 読込み済みのプロパティ値が更新された
				MainApp.PropRec.IsChanged = true;
			}

			// スペシャルデーの比較
			if (spDayFrm.SpecialDate != oldSpecialDate)
			{
				MainApp.PropRec.SetValue(
					Sc.Mac.rec_schedule_special_day_t.specialdate,
					tableNum,
					spDayFrm.SpecialDate);

				// 読込み済みのプロパティ値が更新された
				MainApp.PropRec.IsChanged = true;
			}

			// 編集を終了
			spDayFrm.Dispose();	// スペシャルデー設定画面

			// リストビューを更新
			this.WriteListView();

			// 編集したエントリーをハイライトにする
			this.SetLineHighlight(tableNum);
		}

		/// <summary>
		/// A non-zero return from GetArrayLength throws, so the list is never built with an unknown
		/// slot count.
		/// </summary>
		private void PageRecSchSpDay_Load(object sender, EventArgs e)
		{
			// クライアント保持マスター配列数を引き出す
			int ret = MainApp.PropRec.GetArrayLength(
				Sc.Mac.rec_schedule_special_day_t.enable_set,
				ref this.m_nMaxDayCnt);
			// エラー
			if (0 != ret)
			{
				throw new PropEditorException(4);
			}

			// リストビューを初期設定
			this.WriteListView();
		}

		/// <summary>
		/// The list is rebuilt on every visibility change, on show and on hide, so it reflects
		/// PropRec whenever the page returns.
		/// </summary>
		private void PageRecSchSpDay_VisibleChanged(object sender, EventArgs e)
		{
			// リストビューを更新
			this.WriteListView();
		}

		/// <summary>
		/// For example, two selected rows enable Delete and disable Edit.
		/// </summary>
		private void lstVwSetSpDay_SelectedIndexChanged(object sender, EventArgs e)
		{
			// リストビューの選択数
			// 一つだけリストビューが選択されていたら -編集-を押せるようにする
			if (1 == ((ListView)sender).SelectedItems.Count)
			{
				this.btnEdit.Enabled = true;
			}
			else this.btnEdit.Enabled = false;

			// リストビューの選択数
			// 一つ以上リストビューが選択されていたら -削除-を押せるようにする
			if (0 < ((ListView)sender).SelectedItems.Count)
			{
				this.btnDel.Enabled = true;
			}
			else this.btnDel.Enabled = false;
		}

		/// <summary>
		/// リストビューに登録されている設定値を表示する
		/// </summary>
		private void WriteListView()
		{
			// 現状のリストビューをクリアーにする
			this.lstVwSetSpDay.Items.Clear();


			// Checks every slot from 0 to m_nMaxDayCnt - 1; only slots whose enable_set is not
			// empty get a row.
			for (int cnt = 0; cnt < this.m_nMaxDayCnt; cnt++)
			{
				// 登録なしの場合はリストビューに反映させない
				bool bEmptyCheck = true;
				MainApp.PropRec.IsEmpty(
					Sc.Mac.rec_schedule_special_day_t.enable_set,
					cnt,
					ref bEmptyCheck);
				// 登録ありの場合はリストビューに反映させる
				if (false == bEmptyCheck)
				{
					// Noと設定月日
					ListViewItem item = null;
					// "{00}" is format item 0 with no padding, so slot 4 shows "5".
					item = new ListViewItem(string.Format("{00}", (cnt + 1)));		// No（ナンバーをつける）
					// Each reader casts Tag back with (int), so it must stay a boxed int.
					item.Tag = (Object)cnt;		// Tag変数はリストビューから情報検索するときに使うために、登録されているテーブル配列番号を記録する
					this.lstVwSetSpDay.Items.Add(item);

					// 設定月日
					int tmpMonth = 0;
					MainApp.PropRec.GetValue(
						Sc.Mac.rec_schedule_special_day_t.specialdate_month,
						cnt,
						ref tmpMonth);
					int tmpDay = 0;
					MainApp.PropRec.GetValue(
						Sc.Mac.rec_schedule_special_day_t.specialdate_day,
						cnt,
						ref tmpDay);
					// Month and day are stored as codes and turned into text by GetString before
					// being joined as "month / day".
					item.SubItems.Add(string.Format(
						"{0:d} / {1:d}",
						MainApp.PropRec.GetString(Sc.Mac.rec_schedule_special_day_t.specialdate_month, tmpMonth),
						MainApp.PropRec.GetString(Sc.Mac.rec_schedule_special_day_t.specialdate_day, tmpDay)));

					// スペシャルモード
					int tmpDate = 0;
					MainApp.PropRec.GetValue(
						Sc.Mac.rec_schedule_special_day_t.specialdate,
						cnt,
						ref tmpDate);
					item.SubItems.Add(MainApp.PropRec.GetString(Sc.Mac.rec_schedule_special_day_t.specialdate, tmpDate));
				}// 登録ありの場合はリストビューに反映させる
			}

			// スペシャルデー： 現在の設定数 / 最大設定数 
			this.labelListNum.Text = string.Format(
				"{0:d} / {1:d}",
				this.lstVwSetSpDay.Items.Count,
				m_nMaxDayCnt);

			// 登録数が一杯の場合は [追加]を押せないようにする
			if (this.m_nMaxDayCnt == this.lstVwSetSpDay.Items.Count)
			{
				// For example, with 20 slots and 20 rows Add is disabled; one deletion enables it
				// again.
				this.btnAdd.Enabled = false;
			}
			else this.btnAdd.Enabled = true;
		}

		/// <summary>
		/// After confirmation, each selected row's slot loses only its enable_set. Month, day and
		/// specialdate stay in PropRec, and the row disappears because WriteListView skips slots
		/// with an empty enable_set.
		/// </summary>
		private void btnDel_Click(object sender, EventArgs e)
		{
			// 削除するものがない場合
			if (0 >= this.lstVwSetSpDay.SelectedItems.Count) return;

			// 削除しますか？メッセージ
			if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this)) return;

			// 選択されているリストアイテムに対応する配列を消去
			for (int cnt = this.lstVwSetSpDay.SelectedItems.Count; cnt > 0; cnt--)
			{
				// Selected rows are visited from last to first, and the list does not change until
				// WriteListView runs after the loop.
				ListViewItem item
					= this.lstVwSetSpDay.SelectedItems[cnt - 1];

				// 変更前の設定値を保存
				int tableNum = (int)item.Tag;

				//有効チェックだけ消去する
				MainApp.PropRec.Erase(
					Sc.Mac.rec_schedule_special_day_t.enable_set, tableNum);
				MainApp.PropRec.IsChanged = true;
			}

			// リストビューを更新
			this.WriteListView();
			// The rebuild removes all rows and the selection, so both buttons are turned off
			// explicitly.
			this.btnEdit.Enabled = false;
			this.btnDel.Enabled = false;
		}

		/// <summary>
		/// ListViewのハイライトを指定行につける
		/// </summary>
		/// <param name="tblNum">対象行</param>
		protected void SetLineHighlight(int tblNum)
		{
			// A linear scan by Tag. index stays -1 when no row holds the slot, for example when it
			// is not shown, and then nothing is selected.
			int index = -1;
			for (int cnt = 0; cnt < this.lstVwSetSpDay.Items.Count; cnt++)
			{
				// 見つかったら
				if (tblNum == (int)this.lstVwSetSpDay.Items[cnt].Tag)
				{
					index = cnt;
				}
			}
			if (-1 != index)
			{
				// Selecting from code raises SelectedIndexChanged, which sets Edit and Delete for
				// the new selection.
				this.lstVwSetSpDay.Items[index].Selected = true;
				this.lstVwSetSpDay.Items[index].Focused = true;
			}
		}
	}
}
