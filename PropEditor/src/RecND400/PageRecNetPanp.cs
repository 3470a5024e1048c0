/*
 * Edits a port number (property 302), a retry count (303) and a list of addresses (304 values
 * stored in array 305) held in MainApp.PropRec. Load copies the stored values into the controls
 * and builds the list. Add and Edit open a NetPanpForm dialog, and Delete erases entries; all
 * three write straight into the record, then rebuild the list through WriteToAdrList and reselect
 * the touched slot with SetLineHighlight. The port and retry values are written back only in
 * SaveProperties, after both pass CheckValue. Every write that changes something sets
 * PropRec.IsChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    #region PageRecNetPanp クラス ----------------------------------------

    /// <summary>
    /// 外部受信モード TCP/IP画面
    /// </summary>
    public class PageRecNetPanp : CommonPageSetup
    {
        #region 定数/変数

        // ListViewの列No
        protected enum ColNo : int
        {
            /// <summary>
            /// The constructor adds the columns in this order, so SeqNo must stay 0 and Address 1
            /// for the width lookups and for the order of SubItems in WriteToAdrList.
            /// </summary>
            SeqNo = 0,
            Address = 1
        }

        // ListViewの列幅
        protected enum ListViewSize : int
        {
            /// <summary>
            /// Pixel widths given to the two columns in the constructor, keyed by the same names as
            /// ColNo.
            /// </summary>
            Dummy = 0,
            SeqNo = 70,
            Address = 210,
        }

        // 動的ラベルの文言ID
        protected enum WordIds : int
        {
            Dummy = 0,
            /// <summary>
            /// IDs passed to MainApp.WordCtrl.GetWord in the constructor; the returned words
            /// replace the designer's fixed texts.
            /// </summary>
            PortNum = 2274001,
            RetryTimes = 2274002,
            ToAdr = 2274003,
            Add = 3000004,
            Edit = 3000005,
            Del = 3000006,
            ListNo = 2212010,
            ListAdr = 2251005
        }

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelPortNum;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPortNum;
        private System.Windows.Forms.Label labelPortNum;
        private System.Windows.Forms.Panel panelRetryTimes;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboRetryTimes;
        private System.Windows.Forms.Label labelRetryTimes;
        private System.Windows.Forms.Panel panelToAdr;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView lstVwToAdr;
        private System.Windows.Forms.Label labelToAdr;
        private System.Windows.Forms.Label labelListNum;

        /// <summary>
        /// Length of array 305, read once on Load; it bounds the slot loop in WriteToAdrList, is
        /// the capacity shown in labelListNum and decides when Add is disabled. It stays 0 until
        /// Load runs.
        /// </summary>
        private int m_cntNetAddress = 0;

        #endregion

        #region リソース破棄
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: owned components are freed only on an explicit Dispose,
            // then the base class cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPortNum = new System.Windows.Forms.Panel();
            this.txtPortNum = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelPortNum = new System.Windows.Forms.Label();
            this.panelRetryTimes = new System.Windows.Forms.Panel();
            this.comboRetryTimes = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelRetryTimes = new System.Windows.Forms.Label();
            this.panelToAdr = new System.Windows.Forms.Panel();
            this.labelListNum = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstVwToAdr = new System.Windows.Forms.ListView();
            this.labelToAdr = new System.Windows.Forms.Label();
            this.panelPortNum.SuspendLayout();
            this.panelRetryTimes.SuspendLayout();
            this.panelToAdr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPortNum
            // 
            this.panelPortNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPortNum.Controls.Add(this.txtPortNum);
            this.panelPortNum.Controls.Add(this.labelPortNum);
            this.panelPortNum.Location = new System.Drawing.Point(18, 20);
            this.panelPortNum.Name = "panelPortNum";
            this.panelPortNum.Size = new System.Drawing.Size(675, 32);
            this.panelPortNum.TabIndex = 6;
            // 
            // txtPortNum
            // 
            this.txtPortNum.EnableCopyPaste = true;
            this.txtPortNum.LimitedMode = true;
            this.txtPortNum.Location = new System.Drawing.Point(295, 6);
            this.txtPortNum.Name = "txtPortNum";
            this.txtPortNum.Size = new System.Drawing.Size(130, 20);
            this.txtPortNum.TabIndex = 4;
            // 
            // labelPortNum
            // 
            this.labelPortNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPortNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPortNum.ForeColor = System.Drawing.Color.White;
            this.labelPortNum.Location = new System.Drawing.Point(0, 0);
            this.labelPortNum.Name = "labelPortNum";
            this.labelPortNum.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPortNum.Size = new System.Drawing.Size(280, 32);
            this.labelPortNum.TabIndex = 12;
            this.labelPortNum.Text = "ポート番号";
            this.labelPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRetryTimes
            // 
            this.panelRetryTimes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelRetryTimes.Controls.Add(this.comboRetryTimes);
            this.panelRetryTimes.Controls.Add(this.labelRetryTimes);
            this.panelRetryTimes.Location = new System.Drawing.Point(18, 54);
            this.panelRetryTimes.Name = "panelRetryTimes";
            this.panelRetryTimes.Size = new System.Drawing.Size(675, 32);
            this.panelRetryTimes.TabIndex = 11;
            // 
            // comboRetryTimes
            // 
            this.comboRetryTimes.DropDownHeight = 465;
            this.comboRetryTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRetryTimes.FormattingEnabled = true;
            this.comboRetryTimes.IntegralHeight = false;
            this.comboRetryTimes.Location = new System.Drawing.Point(295, 6);
            this.comboRetryTimes.Name = "comboRetryTimes";
            this.comboRetryTimes.Size = new System.Drawing.Size(130, 21);
            this.comboRetryTimes.TabIndex = 13;
            // 
            // labelRetryTimes
            // 
            this.labelRetryTimes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRetryTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRetryTimes.ForeColor = System.Drawing.Color.White;
            this.labelRetryTimes.Location = new System.Drawing.Point(0, 0);
            this.labelRetryTimes.Name = "labelRetryTimes";
            this.labelRetryTimes.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelRetryTimes.Size = new System.Drawing.Size(280, 32);
            this.labelRetryTimes.TabIndex = 12;
            this.labelRetryTimes.Text = "リトライ回数";
            this.labelRetryTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelToAdr
            // 
            this.panelToAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelToAdr.Controls.Add(this.labelListNum);
            this.panelToAdr.Controls.Add(this.btnDel);
            this.panelToAdr.Controls.Add(this.btnEdit);
            this.panelToAdr.Controls.Add(this.btnAdd);
            this.panelToAdr.Controls.Add(this.lstVwToAdr);
            this.panelToAdr.Controls.Add(this.labelToAdr);
            this.panelToAdr.Location = new System.Drawing.Point(18, 88);
            this.panelToAdr.Name = "panelToAdr";
            this.panelToAdr.Size = new System.Drawing.Size(675, 281);
            this.panelToAdr.TabIndex = 12;
            // 
            // labelListNum
            // 
            this.labelListNum.AutoSize = true;
            this.labelListNum.Location = new System.Drawing.Point(15, 261);
            this.labelListNum.Name = "labelListNum";
            this.labelListNum.Size = new System.Drawing.Size(43, 13);
            this.labelListNum.TabIndex = 32;
            this.labelListNum.Text = "0 / 64";
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.Location = new System.Drawing.Point(589, 154);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Location = new System.Drawing.Point(589, 97);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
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
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstVwToAdr
            // 
            this.lstVwToAdr.FullRowSelect = true;
            this.lstVwToAdr.HideSelection = false;
            this.lstVwToAdr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstVwToAdr.Location = new System.Drawing.Point(15, 40);
            this.lstVwToAdr.Name = "lstVwToAdr";
            this.lstVwToAdr.Size = new System.Drawing.Size(564, 218);
            this.lstVwToAdr.TabIndex = 1;
            this.lstVwToAdr.UseCompatibleStateImageBehavior = false;
            this.lstVwToAdr.View = System.Windows.Forms.View.Details;
            this.lstVwToAdr.SelectedIndexChanged += new System.EventHandler(this.lstVwToAdr_SelectedIndexChanged);
            // 
            // labelToAdr
            // 
            this.labelToAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelToAdr.ForeColor = System.Drawing.Color.White;
            this.labelToAdr.Location = new System.Drawing.Point(0, 0);
            this.labelToAdr.Name = "labelToAdr";
            this.labelToAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelToAdr.Size = new System.Drawing.Size(675, 32);
            this.labelToAdr.TabIndex = 12;
            this.labelToAdr.Text = "送信先メールアドレス";
            this.labelToAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecNetPanp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelToAdr);
            this.Controls.Add(this.panelRetryTimes);
            this.Controls.Add(this.panelPortNum);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecNetPanp";
            this.Load += new System.EventHandler(this.PageRecNetPanp_Load);
            this.panelPortNum.ResumeLayout(false);
            this.panelPortNum.PerformLayout();
            this.panelRetryTimes.ResumeLayout(false);
            this.panelToAdr.ResumeLayout(false);
            this.panelToAdr.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// InitializeComponent must run first so that the labels, buttons and list view exist
        /// before their texts are replaced. The columns must be added before their widths are set
        /// by index, since Columns[1] does not exist until the second Add.
        /// </summary>
        public PageRecNetPanp()
        {
            InitializeComponent();

            // GUIの初期化

            // ラベルの文言設定
            labelPortNum.Text = MainApp.WordCtrl.GetWord((int)WordIds.PortNum);
            labelRetryTimes.Text = MainApp.WordCtrl.GetWord((int)WordIds.RetryTimes);
            labelToAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.ToAdr);

            btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);

            // 一覧のラベルを設定する
            lstVwToAdr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListNo));
            lstVwToAdr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListAdr));

            // 各列の幅を設定する
            lstVwToAdr.Columns[(int)ColNo.SeqNo].Width = (int)ListViewSize.SeqNo;
            lstVwToAdr.Columns[(int)ColNo.Address].Width = (int)ListViewSize.Address;
        }
        #endregion

        #region イベントハンドラ
        #region 画面が表示される直前に実行される
        /// <summary>
        /// Fills every control from the record each time the page loads: port, then the retry
        /// choices and current value, then the address list.
        /// </summary>
        private void PageRecNetPanp_Load(object sender, System.EventArgs e)
        {
            int wlValue = 0;
            // Filled by GetOption with the retry values allowed for property 303; the loop takes
            // its bound from this array's Length.
            int[] wlValues = null;

            // ポート番号
            CommonControl.SetTextProperty(302, txtPortNum);
            int pinNum = 0;
            // Shows the stored port value. The text is only checked against the record when the
            // page is saved.
            MainApp.PropRec.GetValue(302, ref pinNum);
            txtPortNum.Text = pinNum.ToString();

            // リトライ回数
            MainApp.PropRec.GetOption(303, ref wlValues);

            // The retry combo lists only the values that the record offers for property 303, each
            // with its display string.
            for (int i = 0; i < wlValues.Length; i++)
            {
                int wlInt = wlValues[i];
                comboRetryTimes.Add(wlInt,
                    MainApp.PropRec.GetString(303, wlInt));
            }
            // The stored retry count is applied only after the combo has been filled with the
            // offered values.
            MainApp.PropRec.GetValue(303, ref wlValue);
            comboRetryTimes.SetInternalVal(wlValue);

            // 送信先IPアドレス
            // リストから配列数を取得する
            MainApp.PropRec.GetArrayLength(305, ref m_cntNetAddress);

            // 配列数ぶんリストを表示する
            WriteToAdrList();

            // Nothing is selected right after loading, so the row buttons start disabled.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }
        #endregion

        #region 追加ボタンクリック
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click and disposed on both the cancel path and the
            // accept path.
            NetPanpForm frmNetPanpForm = new NetPanpForm();

            // 未使用となっている最小の配列要素番号を取得
            int smallNo = CommonControl.GetSmallestNum(305);
            // The dialog is given the lowest unused slot of array 305, and the same slot receives
            // the address below.
            frmNetPanpForm.Index = smallNo;

            // 外部受信モード IPアドレス設定ダイアログを表示
            if (DialogResult.Cancel == frmNetPanpForm.ShowDialog())
            {
                // キャンセルボタンが押された
                frmNetPanpForm.Dispose();
                return;
            }
            // プロパティレコードに登録を行う
            string wlValue = null;
            // Reads what the slot already holds, so the comparison below can skip a write that
            // would change nothing.
            MainApp.PropRec.GetValue(304, smallNo, ref wlValue);
            // IsChanged is set only when the address actually differs from what the slot already
            // holds.
            if (frmNetPanpForm.Address != wlValue)
            {
                MainApp.PropRec.SetValue(304,
                    smallNo, frmNetPanpForm.Address);
                MainApp.PropRec.IsChanged = true;
            }
            frmNetPanpForm.Dispose();
            // 画面の表示を修正する
            WriteToAdrList();
            // Highlights the row by its array index, since the rebuilt list may have moved it to
            // another row.
            SetLineHighlight(smallNo);
        }
        #endregion

        #region 編集ボタンクリック
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Guards against a click with nothing selected; the button is normally disabled in
            // that state.
            if (0 >= lstVwToAdr.SelectedItems.Count)
            {
                return;
            }

            // 現在の選択行を取得する
            ListViewItem item = lstVwToAdr.SelectedItems[0];
            // Tag is the zero-based array index that WriteToAdrList stored, so it addresses the
            // record slot directly.
            int num = (int)item.Tag;

            NetPanpForm frmNetPanpForm = new NetPanpForm();

            // 番号と現在のアドレスを表示する
            frmNetPanpForm.Index = num;
            string wlValue = null;
            MainApp.PropRec.GetValue(304, num, ref wlValue);
            // Prefills the dialog with the current address so the user edits the existing value.
            frmNetPanpForm.Address = wlValue;

            // 外部受信モード IPアドレス設定ダイアログを表示
            if (DialogResult.Cancel == frmNetPanpForm.ShowDialog())
            {
                // キャンセルボタンが押された
                frmNetPanpForm.Dispose();
                return;
            }
            // Like Add, IsChanged is set only when the address actually differs from the old one.
            if (frmNetPanpForm.Address != wlValue)
            {
                MainApp.PropRec.SetValue(304,
                    num, frmNetPanpForm.Address);
                MainApp.PropRec.IsChanged = true;
            }
            frmNetPanpForm.Dispose();
            // 画面の表示を修正する
            WriteToAdrList();
            SetLineHighlight(num);
        }
        #endregion

        #region リスト選択変更時の処理
        /// <summary>
        /// Keeps the buttons in step with the selection; SetLineHighlight selecting a row after Add
        /// or Edit also passes through here.
        /// </summary>
        private void lstVwToAdr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit needs exactly one selected row. Delete works on one or more rows.
            if (1 == ((ListView)sender).SelectedItems.Count)
            {
                btnEdit.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = false;
            }

            if (0 < ((ListView)sender).SelectedItems.Count)
            {
                btnDel.Enabled = true;
            }
            else
            {
                btnDel.Enabled = false;
            }
        }
        #endregion

        #region 削除ボタンクリック
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (0 >= lstVwToAdr.SelectedItems.Count)
            {
                return;
            }

            // Nothing is erased unless the user confirms; answering No leaves the record and the
            // list unchanged.
            if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this))
            {
                // 「いいえ」が押された場合、処理中止
                return;
            }

            // 全ての選択項目に対して繰り返し処理
            ListViewItem item;
            int num;
            // The count is taken once before the loop, and the loop counts it down to 1; for three
            // selected rows it reads items 2, 1, then 0.
            int sltcnt = lstVwToAdr.SelectedItems.Count;
            for (; 0 < sltcnt; sltcnt--)
            {
                // Walks the selection from the last item back to the first. The list is only
                // rebuilt after the loop, so every selected item and its Tag stay valid while the
                // entries are erased.
                item = lstVwToAdr.SelectedItems[sltcnt - 1];
                // Tag holds the zero-based array index in property 305, not the row position. Row
                // 3 on screen can be index 7 when earlier slots are empty.
                num = (int)item.Tag;

                // 削除
                MainApp.PropRec.Erase(305, num);
                // Set on each erase; every pass of the loop removes one entry, so the record has
                // changed whenever the loop runs.
                MainApp.PropRec.IsChanged = true;
            }

            WriteToAdrList();

            // The list was rebuilt and has no selection, so the row buttons are turned off again.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }
        #endregion
        #endregion

        #region ListViewへのデータ表示

        /// <summary>
        /// 一覧を表示する
        /// </summary>
        protected void WriteToAdrList()
        {
            // リストビューをクリアする
            lstVwToAdr.Items.Clear();
            // The list is cleared first, so every call rebuilds it completely from the record and
            // drops any selection.
            ListViewItem item = null;
            // Walks every slot of the 305 array, not just the used ones. Empty slots are skipped,
            // so shown rows can have gaps in their numbering, for example 1, 2, 5.
            for (int i = 0; i < m_cntNetAddress; i++)
            {
                // 構造体が未登録なら飛ばす
                bool blnt = true;
                // blnt is set to true before IsEmpty fills it by reference.
                MainApp.PropRec.IsEmpty(305, i, ref blnt);
                if (blnt)
                {
                    continue;
                }

                // 一列目に配列添え字を表示する
                item = new ListViewItem(string.Format("{0}", (i + 1)));
                // The zero-based index is kept in Tag because the first column shows i + 1. The
                // edit, delete and highlight code read Tag and never the row position.
                item.Tag = i;
                // The item is added to the list before its address sub-item is attached.
                lstVwToAdr.Items.Add(item);

                // アドレスを書き込む
                string wlInpuString = null;
                MainApp.PropRec.GetValue(304, i, ref wlInpuString);

                // The address becomes the second sub-item, which matches ColNo.Address.
                item.SubItems.Add(wlInpuString);
            }

            // Shows used slots against capacity. For example, 3 filled entries in a 64-slot array
            // gives "3 / 64".
            labelListNum.Text = string.Format("{0:d} / {1:d}", lstVwToAdr.Items.Count, m_cntNetAddress);

            // リストの上限に達しているかどうかの判定
            if (m_cntNetAddress == lstVwToAdr.Items.Count)
            {
                // Add is turned off once the shown rows equal the capacity, for example 64 of 64.
                // With an array length of 0, the empty list also gives 0 == 0, so Add stays
                // disabled.
                btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
            }
        }

        #endregion

        #region データを更新した場所を反転表示する
        /// <summary>
        /// Finds the row whose Tag equals the given array index, then selects and focuses it.
        /// Because HideSelection is false, the row stays visibly marked even when the list does not
        /// have focus.
        /// </summary>
        protected void SetLineHighlight(int tblNum)
        {
            int i;
            // -1 means that no row carries the given index.
            int lNum = -1;
            for (i = 0; i < lstVwToAdr.Items.Count; i++)
            {
                // Does not stop at the first match. The last row whose Tag equals tblNum wins, and
                // if no row matches, nothing gets selected.
                if (tblNum == (int)lstVwToAdr.Items[i].Tag)
                {
                    lNum = i;
                }
            }

            if (-1 != lNum)
            {
                // Selecting the row raises SelectedIndexChanged, which enables Edit and Delete
                // again after the rebuild cleared them.
                lstVwToAdr.Items[lNum].Selected = true;
                lstVwToAdr.Items[lNum].Focused = true;
            }
        }
        #endregion

        #region プロパティを保存する

        /// <summary>
        /// プロパティを保存する
        /// </summary>
        public override bool SaveProperties()
        {
            // Both checks run before any write, so if the retry value fails, the port is not saved
            // either. A nonzero code reports the error against the matching control, and false is
            // returned.
            int rtn = 0;
            // ポート番号
            rtn = MainApp.PropRec.CheckValue(302, txtPortNum.Text);
            if (rtn != 0)
            {
                // Shows the error for the port field with the code from CheckValue and stops the
                // save.
                CommonControl.Error(this, txtPortNum, rtn);
                return false;
            }
            // リトライ回数
            rtn = MainApp.PropRec.CheckValue(303,
                comboRetryTimes.GetInternalVal());
            if (rtn != 0)
            {
                CommonControl.Error(this, comboRetryTimes, rtn);
                return false;
            }

            int wlValue = 0;
            // Loads the stored port so that an unchanged value does not set IsChanged.
            MainApp.PropRec.GetValue(302, ref wlValue);
            // Parse runs only after CheckValue for 302 has returned 0 for this text.
            if (int.Parse(txtPortNum.Text) != wlValue)
            {
                MainApp.PropRec.SetValue(302,
                    int.Parse(txtPortNum.Text));
                MainApp.PropRec.IsChanged = true;
            }

            // Reuses wlValue; GetValue overwrites it with the stored retry count.
            MainApp.PropRec.GetValue(303, ref wlValue);
            if (comboRetryTimes.GetInternalVal() != wlValue)
            {
                MainApp.PropRec.SetValue(303,
                    comboRetryTimes.GetInternalVal());
                MainApp.PropRec.IsChanged = true;
            }

            // Reached only when both values passed their checks; the list entries were already
            // written by Add, Edit and Delete.
            return true;
        }
        #endregion
    }
    #endregion
    
}
