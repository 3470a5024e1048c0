/*
 * Lists the recorder's special-day table in MainApp.PropRec and lets the user add, edit and delete
 * its entries. Load reads the table length into m_nMaxDayCnt, and WriteListView rebuilds the list
 * from every non-empty slot, storing each slot number in the row's Tag; Edit, Delete and
 * SetLineHighlight use that Tag to find the slot. Add and Edit open SchSpDayForm and write the
 * month, day and day-number items straight into PropRec, setting IsChanged only for values that
 * differ. After each change the list is rebuilt and the changed slot is reselected.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public class PageRecSchSpDay : CommonPageSetup
    {
        /// <summary>
        /// Word ids for the heading, the three button captions and the three column headers.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,						// ダミー。単語ID は 1～

            SpDay = 2242001,				// スペシャルデー
            Add = 3000004,				// 追加
            Edit = 3000005,				// 編集
            Del = 3000006,				// 削除

            ListViewNo = 2212010,			// No
            ListViewNDate = 2242002,		// 日付
            ListViewNMode = 2242003,		// モード
        }

        /// <summary>
        /// Column widths in pixels, applied in the constructor by ListViewColNo position.
        /// </summary>
        protected enum ListViewSize
        {
            Dummy = 0,
            No = 50,
            Data = 130,
            Model = 130,
        }

        /// <summary>
        /// Column positions; they must match the order of Columns.Add in the constructor and of the
        /// sub-items added in WriteListView.
        /// </summary>
        protected enum ListViewColNo
        {
            No = 0,
            Date = (1),
            Mode = (2),
        }

        /// <summary>
        /// Stays 0 until Load sets it, so an earlier WriteListView lists no rows and disables Add,
        /// because a count of 0 equals a maximum of 0.
        /// </summary>
        protected int m_nMaxDayCnt;				// 最大数

        //---------------------------------------------------------------------
        public PageRecSchSpDay()
        {
            // InitializeComponent must run first because the label, button and list fields stay
            // null until it creates them.
            InitializeComponent();

            labelSpDay.Text = MainApp.WordCtrl.GetWord((int)WordIds.SpDay);

            btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);

            // Listview ヘッダ
            lstVwSetSpDay.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));
            lstVwSetSpDay.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNDate));
            lstVwSetSpDay.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNMode));

            // Widths can only be set after the three columns exist, and they are indexed by
            // ListViewColNo.
            lstVwSetSpDay.Columns[(int)ListViewColNo.No].Width = (int)ListViewSize.No;
            lstVwSetSpDay.Columns[(int)ListViewColNo.Date].Width = (int)ListViewSize.Data;
            lstVwSetSpDay.Columns[(int)ListViewColNo.Mode].Width = (int)ListViewSize.Model;

            // No row is selected at start; lstVwSetSpDay_SelectedIndexChanged enables these
            // buttons once rows are selected.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }



        //---------------------------------------------------------------------
        public override bool SaveProperties()
        {
            // Always succeeds, because Add, Edit and Delete write to PropRec as soon as each
            // action is confirmed, leaving nothing to save here.
            return true;
        }

        //---------------------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // 追加可能な空きテーブル番号を取得
            int emptyTblNum = CommonControl.GetSmallestNum((int)Prop2.TableNum.RECORDER_SPECIALDAY_CONFIG);

            // The slot from GetSmallestNum is passed to the dialog as its index and, after OK,
            // receives the entered values.
            SchSpDayForm iForm = new SchSpDayForm();
            iForm.SpecialIndex = emptyTblNum;
            // Cancel leaves PropRec untouched; the dialog is disposed on both paths.
            if (DialogResult.Cancel == iForm.ShowDialog())
            {
                iForm.Dispose();
                return;
            }

            // valInt is reused for all three reads. Each read compares the slot's stored value
            // with the dialog's value and writes only on a difference, so IsChanged is set only by
            // a real change; for example, stored month 5 and chosen month 5 give no write.
            int valInt = 0;

            MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_MONTH_INT, emptyTblNum, ref valInt);
            if ((int)iForm.SpecialMonth != valInt)
            {
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_MONTH_INT, emptyTblNum, iForm.SpecialMonth);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAY_INT, emptyTblNum, ref valInt);
            if ((int)iForm.SpecialDay != valInt)
            {
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAY_INT, emptyTblNum, iForm.SpecialDay);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAYNUM_INT, emptyTblNum, ref valInt);
            if ((int)iForm.SpecialDate != valInt)
            {
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAYNUM_INT, emptyTblNum, iForm.SpecialDate);
                MainApp.PropRec.IsChanged = true;
            }

            iForm.Dispose();

            // The list is rebuilt before highlighting because SetLineHighlight searches the new
            // rows for the one whose Tag equals emptyTblNum.
            WriteListView();
            SetLineHighlight(emptyTblNum);
        }

        //---------------------------------------------------------------------
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected; with several selected, only the first is
            // edited.
            if (0 >= lstVwSetSpDay.SelectedItems.Count)
            {
                return;
            }

            ListViewItem selItem = lstVwSetSpDay.SelectedItems[0];
            // The Tag holds the table slot, not the list position, because empty slots are
            // skipped; for example, the second row may be slot 4.
            int selItemIndex = (int)selItem.Tag;


            SchSpDayForm iForm = new SchSpDayForm();
            iForm.SpecialIndex = selItemIndex;

            // The stored values are kept in refMonth, refDay and refDate so they can be compared
            // with the dialog's values after OK.
            int refMonth = 0;
            MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_MONTH_INT, selItemIndex, ref refMonth);
            iForm.SpecialMonth = refMonth;

            int refDay = 0;
            MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAY_INT, selItemIndex, ref refDay);
            iForm.SpecialDay = refDay;

            int refDate = 0;
            MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAYNUM_INT, selItemIndex, ref refDate);
            iForm.SpecialDate = refDate;


            if (DialogResult.Cancel == iForm.ShowDialog())
            {
                iForm.Dispose();
                return;
            }

            if ((int)iForm.SpecialMonth != refMonth)
            {
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_MONTH_INT, selItemIndex, iForm.SpecialMonth);
                MainApp.PropRec.IsChanged = true;
            }

            if ((int)iForm.SpecialDay != refDay)
            {
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAY_INT, selItemIndex, iForm.SpecialDay);
                MainApp.PropRec.IsChanged = true;
            }

            if ((int)iForm.SpecialDate != refDate)
            {
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAYNUM_INT, selItemIndex, iForm.SpecialDate);
                MainApp.PropRec.IsChanged = true;
            }

            iForm.Dispose();

            WriteListView();
            SetLineHighlight(selItemIndex);
        }

        //---------------------------------------------------------------------
        private void PageRecSchSpDay_Load(object sender, EventArgs e)
        {
            // 配列長取得
            int ret = MainApp.PropRec.GetArrayLength((int)Prop2.TableNum.RECORDER_SPECIALDAY_CONFIG, ref m_nMaxDayCnt);
            // A non-zero return code from GetArrayLength is raised as PropEditorException before
            // any list is drawn.
            if (0 != ret)
            {
                throw new PropEditorException(PropEditorException.ApplErr.MaxNumInvalid);
            }

            WriteListView();
        }

        //---------------------------------------------------------------------
        private void PageRecSchSpDay_VisibleChanged(object sender, EventArgs e)
        {
            // Rebuilt each time the page is shown or hidden, so the list matches PropRec after
            // changes made elsewhere.
            WriteListView();
        }

        //---------------------------------------------------------------------
        private void lstVwSetSpDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit needs exactly one selected row, while Delete accepts any number; with two rows
            // selected, Edit is off and Delete is on.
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
        
        //---------------------------------------------------------------------
        private void WriteListView()
        {
            // Clears the list and scans every slot from 0 to m_nMaxDayCnt - 1.
            lstVwSetSpDay.Items.Clear();

            for (int i = 0; i < m_nMaxDayCnt; i++)
            {
                // Starts as true, so a slot is listed only when IsEmpty reports it as not empty.
                bool valEmpty = true;

                MainApp.PropRec.IsEmpty((int)Prop2.TableNum.RECORDER_SPECIALDAY_CONFIG, i, ref valEmpty);
                if (false == valEmpty)
                {
                    ListViewItem lstVwItem = null;
                    // The first column shows the slot number plus one, so slot 0 appears as 1.
                    lstVwItem = new ListViewItem(String.Format(null, "{00}", (i + 1)));
                    // The slot number is stored in Tag for Edit, Delete and SetLineHighlight.
                    lstVwItem.Tag = i;
                    lstVwSetSpDay.Items.Add(lstVwItem);


                    int valMonth = 0;
                    MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_MONTH_INT, i, ref valMonth);
                    int valDay = 0;
                    MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAY_INT, i, ref valDay);
                    // Month and day are shown through PropRec.GetString for their stored values
                    // and joined as "month / day".
                    lstVwItem.SubItems.Add(String.Format(null, "{0:d} / {1:d}",
                        MainApp.PropRec.GetString((int)Prop2.ItemId.RECORDER_SPECIALDAY_MONTH_INT, valMonth),
                        MainApp.PropRec.GetString((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAY_INT, valDay)));


                    int valDayNum = 0;
                    MainApp.PropRec.GetValue((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAYNUM_INT, i, ref valDayNum);
                    // The mode column shows the string for the stored day-number value.
                    lstVwItem.SubItems.Add(MainApp.PropRec.GetString((int)Prop2.ItemId.RECORDER_SPECIALDAY_DAYNUM_INT, valDayNum));
                }
            }

            // Shows listed rows against capacity; for example, 3 entries in a 10-slot table give
            // "3 / 10".
            labelListNum.Text = String.Format(null, "{0:d} / {1:d}", lstVwSetSpDay.Items.Count, m_nMaxDayCnt);

            // Add is disabled once every slot is in use.
            if (m_nMaxDayCnt == lstVwSetSpDay.Items.Count)
            {
                btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
            }
        }

        //---------------------------------------------------------------------
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (0 >= lstVwSetSpDay.SelectedItems.Count)
            {
                return;
            }

            // 削除確認
            if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this))
            {
                return;
            }

            // Erases the slot of every selected row, counting i down from the selection count to 1
            // and reading index i - 1. The list is not rebuilt until the loop ends, so the
            // selection and its Tags stay as the user left them.
            for (int i = lstVwSetSpDay.SelectedItems.Count; 0 < i; i--)
            {
                ListViewItem lstVwItem = lstVwSetSpDay.SelectedItems[i - 1];
                int Index = (int)lstVwItem.Tag;

                // 削除
                MainApp.PropRec.Erase((int)Prop2.TableNum.RECORDER_SPECIALDAY_CONFIG, Index);
                MainApp.PropRec.IsChanged = true;
            }

            // The rebuilt list has no selection, so Edit and Delete are disabled to match.
            WriteListView();
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }
        
        //----------------------------------------------------------
        protected void SetLineHighlight(int tblNum)
        {
            // Stays -1 when no row carries the requested slot.
            int lastHlIdx = -1;					// 最後にハイライトした行

            // テーブル番号をキーに目的の行を取得する
            for (int i = 0; i < lstVwSetSpDay.Items.Count; i++)
            {
                // Each slot appears at most once per rebuild, so at most one row can match.
                if (tblNum == (int)lstVwSetSpDay.Items[i].Tag)
                {
                    lastHlIdx = i;
                }
            }

            // テーブル番号に対応する行が存在すればハイライトする
            if (-1 != lastHlIdx)
            {
                // The row is both selected and focused, so it shows as the current row; the
                // rebuild has already cleared any earlier selection.
                lstVwSetSpDay.Items[lastHlIdx].Selected = true;
                lstVwSetSpDay.Items[lastHlIdx].Focused = true;
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //---------------------------------------------------------------------
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------------------------------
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
            this.panelSpDay.TabIndex = 0;
            // 
            // labelListNum
            // 
            this.labelListNum.AutoSize = true;
            this.labelListNum.Location = new System.Drawing.Point(15, 499);
            this.labelListNum.Name = "labelListNum";
            this.labelListNum.Size = new System.Drawing.Size(43, 13);
            this.labelListNum.TabIndex = 5;
            this.labelListNum.Text = "0 / 64";
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.Location = new System.Drawing.Point(589, 128);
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
            this.btnEdit.Location = new System.Drawing.Point(589, 83);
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
            // lstVwSetSpDay
            // 
            this.lstVwSetSpDay.FullRowSelect = true;
            this.lstVwSetSpDay.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstVwSetSpDay.HideSelection = false;
            this.lstVwSetSpDay.Location = new System.Drawing.Point(15, 40);
            this.lstVwSetSpDay.Name = "lstVwSetSpDay";
            this.lstVwSetSpDay.Size = new System.Drawing.Size(564, 456);
            this.lstVwSetSpDay.TabIndex = 1;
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
            this.labelSpDay.TabIndex = 0;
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

        /// <summary>
        /// The list, the three buttons and the count label all sit on panelSpDay, under a heading
        /// label docked at its top.
        /// </summary>
        private Panel panelSpDay;
        private Label labelSpDay;
        private Button btnAdd;
        private ListView lstVwSetSpDay;
        private Button btnDel;
        private Button btnEdit;
        private Label labelListNum;
        #endregion
    }
}
