/*
 * Shows and edits emergency-recording settings: a recording-time combo and a list with one row per
 * non-empty slot of the Id55 property array. The constructor localizes the labels and builds six
 * list columns. The Load handler fills the time combo, reads the array length into m_nMaxDeviceCnt
 * and then calls WriteRecordingRate, which depends on that count. Selecting a single row enables
 * Edit, and btnEdit_Click opens EmeRecordingForm for that row's array index. It then writes back
 * changed rate, audio and SD values, sets IsChanged and redraws the list. SaveProperties validates
 * and stores the recording time.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// 緊急時録画ページクラスです。
    /// </summary>
    public class PageRecEmeRecording : CommonPageSetup
    {
        #region enum 定義
        /// <summary>
        /// 文言ID列挙体
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// Keys passed to MainApp.WordCtrl.GetWord for label, button and column header text;
            /// RecRate and ListViewRate share a value, so the section label and the rate column get
            /// the same word.
            /// </summary>
            Dummy = 0,
            RecTime = 2221001,
            RecRate = 2221002,
            Edit = 3000005,
            ListViewNo = 2212010,
            ListViewModel = 2221005,
            ListViewCompress = 2221006,
            ListViewRate = 2221002,
            ListViewAudio = 2221003,
            ListViewSd = 2221004,
        }

        /// <summary>
        /// リストビュー列番号列挙体
        /// </summary>
        protected enum ListViewColNo
        {
            /// <summary>
            /// Column positions in the list; these must follow the order in which the constructor
            /// adds the headers, because widths are assigned by these indexes.
            /// </summary>
            No = 0,
            /// <summary>
            /// 機種
            /// </summary>
            Model,
            Compress,
            Rate,
            Audio,
            Sd
        }

        /// <summary>
        /// リストビューサイズ
        /// </summary>
        protected enum ListViewSize
        {
            Dummy = 0,
            /// <summary>
            /// Column widths in pixels, each applied to the column of the same name in
            /// ListViewColNo.
            /// </summary>
            No = 50,
            /// <summary>
            /// 機種
            /// </summary>
            Model = 130,
            Compress = 130,
            Rate = 105,
            Audio = 72,
            Sd = 150
        }
        #endregion

        /// <summary>
        /// 最大台数
        /// </summary>
        protected int m_nMaxDeviceCnt;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelRecTime;
        private System.Windows.Forms.Label labelRecTime;
        private ComboBoxExt comboRecTime;
        private System.Windows.Forms.Label labelRecRate;
        private System.Windows.Forms.Panel panelRecRate;
        private System.Windows.Forms.Button btnEdit;
        /// <summary>
        /// Lists one row per non-empty array slot; each row's Tag holds that slot's array index,
        /// which btnEdit_Click reads back.
        /// </summary>
        private System.Windows.Forms.ListView lstVwSetRecRate;
        private System.Windows.Forms.Label labelListNum;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public PageRecEmeRecording()
        {
            InitializeComponent();
            //ラベルの設定
            this.labelRecTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecTime);
            this.labelRecRate.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecRate);
            //ボタンの設定
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            //リストビューの設定
            lstVwSetRecRate.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));
            lstVwSetRecRate.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewModel));
            lstVwSetRecRate.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewCompress));
            lstVwSetRecRate.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewRate));
            lstVwSetRecRate.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewAudio));
            lstVwSetRecRate.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewSd));
            // 各リストビューカラムのサイズ設定
            lstVwSetRecRate.Columns[(int)ListViewColNo.No].Width = (int)ListViewSize.No;
            lstVwSetRecRate.Columns[(int)ListViewColNo.Model].Width = (int)ListViewSize.Model;
            lstVwSetRecRate.Columns[(int)ListViewColNo.Compress].Width = (int)ListViewSize.Compress;
            lstVwSetRecRate.Columns[(int)ListViewColNo.Rate].Width = (int)ListViewSize.Rate;
            lstVwSetRecRate.Columns[(int)ListViewColNo.Audio].Width = (int)ListViewSize.Audio;
            lstVwSetRecRate.Columns[(int)ListViewColNo.Sd].Width = (int)ListViewSize.Sd;

            return;
        }

        #region イベント
        /// <summary>
        /// ページ ロード時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発生元であるオブジェクトを格納します。</param>
        /// <param name="e">イベント データを格納します。</param>
        private void PageRecEmeRecording_Load(object sender, EventArgs e)
        {
            int[] listOptVal = null;
            int propId = 0;

            //録画時間リストボックスの設定
            propId = (int)PropRecPropId.Id50;
            // The option list supplies every internal value the combo may hold, each shown with
            // the display string GetString returns for it.
            MainApp.PropRec.GetOption(propId, out listOptVal);
            foreach (int val in listOptVal)
            {
                comboRecTime.Add(val, MainApp.PropRec.GetString(propId, val));
            }

            //録画時間リストボックスの表示
            int val1 = 0;
            // Runs after the items are added so the stored value has an entry to select.
            MainApp.PropRec.GetValue(propId, out val1);
            comboRecTime.SetInternalVal(val1);

            /* 配列ｘ要素
            プロパティID 55プロパティ配列の要素数の取得 */
            int err = 0;
            // Must run before WriteRecordingRate: the field starts at zero, and with zero the list
            // loop adds no rows. Any result other than E_OK throws instead of drawing the list.
            err = MainApp.PropRec.GetArrayLength((int)PropRecPropId.Id55, out m_nMaxDeviceCnt);
            if (err != (int)PropError.E_OK)
            {
                //予期せぬエラーです。
                throw new PropEditorException(4);
            }

            WriteRecordingRate();
            // The list was just rebuilt with no selection, so Edit starts disabled until
            // lstVwSetRecRate_SelectedIndexChanged sees exactly one selected row.
            btnEdit.Enabled = false;
            return;
        }

        /// <summary>
        /// 編集ボタンクリック時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発生元であるオブジェクトを格納します。</param>
        /// <param name="e">イベント データを格納します。</param>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // Guards against a click with nothing selected; MultiSelect is off, so otherwise
            // exactly one row is selected.
            if (0 >= lstVwSetRecRate.SelectedItems.Count)
            {
                return;
            }

            ListViewItem lvItem = lstVwSetRecRate.SelectedItems[0];
            // The position is kept only to reselect the row after the redraw; the Tag, not this
            // position, is the array index, because empty slots get no row. With slots 0 and 3
            // filled, the second row has index 1 but Tag 3.
            int listViewIdx = lstVwSetRecRate.SelectedItems[0].Index;

            // 行情報を取得する。
            int propDevice = (int)lvItem.Tag;

            // 機種情報を取得する。
            int Model = 0;
            // Model and compression are read only to show in the dialog; this handler never writes
            // them back.
            MainApp.PropRec.GetValue((int)PropRecPropId.Id188, propDevice, out Model);

            // 圧縮情報を取得する。
            int Compress = 0;
            MainApp.PropRec.GetValue((int)PropRecPropId.Id189, propDevice, out Compress);

            // 録画レート情報を取得する。
            int recRate = 0;
            MainApp.PropRec.GetValue((int)PropRecPropId.Id52, propDevice, out recRate);

            // 録画音声情報を取得する。
            bool recAudio = false;
            MainApp.PropRec.GetValue((int)PropRecPropId.Id53, propDevice, out recAudio);

            // SDﾒﾓﾘｰ情報を取得する。
            int sdMemory = 0;
            MainApp.PropRec.GetValue((int)PropRecPropId.Id54, propDevice, out sdMemory);

            EmeRecordingForm eRecForm = new EmeRecordingForm();
            eRecForm.SelectNo = propDevice;
            eRecForm.Model = Model;
            eRecForm.Compress = Compress;
            eRecForm.RecRate = recRate;
            eRecForm.RecAudio = recAudio;
            eRecForm.SdMemory = sdMemory;
            // Cancel discards everything: the dialog is disposed and no property is written. Any
            // other result applies the edits below.
            if (DialogResult.Cancel == eRecForm.ShowDialog())
            {
                eRecForm.Dispose();
                return;
            }
            // 録画レート 
            int newRate = eRecForm.RecRate;
            // Each value is written only when it differs, so IsChanged stays untouched if the
            // dialog returns the same values.
            if (newRate != recRate)
            {
                MainApp.PropRec.SetValue((int)PropRecPropId.Id52, propDevice, newRate);
                MainApp.PropRec.IsChanged = true;
            }
            // 録画音声 
            bool newAudio = eRecForm.RecAudio;
            if (newAudio != recAudio)
            {
                MainApp.PropRec.SetValue((int)PropRecPropId.Id53, propDevice, newAudio);
                MainApp.PropRec.IsChanged = true;
            }
            // SDメモリ
            int newSd = eRecForm.SdMemory;
            if (newSd != sdMemory)
            {
                MainApp.PropRec.SetValue((int)PropRecPropId.Id54, propDevice, newSd);
                MainApp.PropRec.IsChanged = true;
            }
            eRecForm.Dispose();
            // Redraws every row from the properties so the edited values show, then reselects by
            // position, which assumes the rebuilt list still has a row at listViewIdx.
            WriteRecordingRate();
            lstVwSetRecRate.Items[listViewIdx].Selected = true;
            lstVwSetRecRate.Items[listViewIdx].Focused = true;
        }

        /// <summary>
        /// リストビュー選択変更時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発生元であるオブジェクトを格納します。</param>
        /// <param name="e">イベント データを格納します。</param>
        private void lstVwSetRecRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit is enabled only for exactly one selected row; zero selections, such as after a
            // list rebuild, disable it.
            if (1 == ((ListView)sender).SelectedItems.Count)
            {
                btnEdit.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = false;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 録画プロパティ：録画レートをリストビューに描画します。
        /// </summary>
        protected void WriteRecordingRate()
        {
            // Clearing first makes each call a full redraw from the property store, which
            // btnEdit_Click relies on after an edit.
            lstVwSetRecRate.Items.Clear();

            /* プレビュー ※プロパティの値を変更するとプレビューを変更する。 */
            ListViewItem lvItem = null;
            bool EmptyCheck = false;

            for (int i = 0; i < m_nMaxDeviceCnt; i++)
            {
                EmptyCheck = true;

                // IsEmpty reports whether array slot i of Id55 holds an entry; only non-empty
                // slots get a row.
                MainApp.PropRec.IsEmpty((int)PropRecPropId.Id55, i, out EmptyCheck);

                if (EmptyCheck == false)
                {
                    // The number column is one-based: slot 0 shows as 1. With slots 0 and 3 filled
                    // out of 64, the rows read 1 and 4 and the count label reads 2 / 64.
                    lvItem = new ListViewItem(string.Format(null, "{0}", (i + 1)));
                    lvItem.Tag = i;                     // 行に該当プロパティの配列indexを保管しておく。
                    lstVwSetRecRate.Items.Add(lvItem);

                    // 機種情報を取得する。
                    int Model = 0;
                    MainApp.PropRec.GetValue((int)PropRecPropId.Id188, i, out Model);
                    // Sub-items follow the number column in ListViewColNo order, each converted to
                    // text by GetString for the same property id.
                    lvItem.SubItems.Add(MainApp.PropRec.GetString((int)PropRecPropId.Id188, Model));

                    // 圧縮方法情報を取得する。
                    int Compress = 0;
                    MainApp.PropRec.GetValue((int)PropRecPropId.Id189, i, out Compress);
                    lvItem.SubItems.Add(MainApp.PropRec.GetString((int)PropRecPropId.Id189, Compress));

                    // 録画レート情報を取得する。
                    int recRate = 0;
                    MainApp.PropRec.GetValue((int)PropRecPropId.Id52, i, out recRate);
                    lvItem.SubItems.Add(MainApp.PropRec.GetString((int)PropRecPropId.Id52, recRate));

                    // 録画音声情報を取得する。
                    bool recAudio = true;
                    MainApp.PropRec.GetValue((int)PropRecPropId.Id53, i, out recAudio);
                    // The bool becomes index 1 for true and 0 for false so GetString can map it to
                    // text like the int-valued properties.
                    int tmpIdx = (recAudio == true) ? 1 : 0;
                    lvItem.SubItems.Add(MainApp.PropRec.GetString((int)PropRecPropId.Id53, tmpIdx));

                    // SDﾒﾓﾘｰ情報を取得する。    
                    int sdMemory = 0;
                    MainApp.PropRec.GetValue((int)PropRecPropId.Id54, i, out sdMemory);
                    lvItem.SubItems.Add(MainApp.PropRec.GetString((int)PropRecPropId.Id54, sdMemory));
                }
            }

            // Shows how many rows were added out of the array length m_nMaxDeviceCnt.
            labelListNum.Text = string.Format(null, "{0:d} / {1:d}", lstVwSetRecRate.Items.Count, m_nMaxDeviceCnt);

            return;
        }

        /// <summary>
        /// プロパティ保存処理を行います。
        /// </summary>
        public override bool SaveProperties()
        {
            // The combo's internal value is validated before anything is stored; on failure the
            // error is reported against comboRecTime and false is returned, leaving the property
            // unchanged.
            int timeVal = comboRecTime.GetInternalVal();
            int err = 0;
            err = MainApp.PropRec.CheckValue((int)PropRecPropId.Id50, timeVal);
            if(err != (int)PropError.E_OK)
            {
                CommonControl.Error(this, comboRecTime, err);
                return false;
            }
            //プロパティに格納されている値を取得します
            int friVal=0;
            // The stored value is compared with the selection so an unchanged time neither writes
            // nor sets IsChanged; stored 10 and selected 10 returns true with no write.
            err = MainApp.PropRec.GetValue((int)PropRecPropId.Id50, out friVal);
            //現在選択されている値と一致しないかをチェックします。
            if (timeVal != friVal)
            {
                //値を格納します
                MainApp.PropRec.SetValue((int)PropRecPropId.Id50, timeVal);
                //更新フラグをセット
                MainApp.PropRec.IsChanged = true;
            }
            return true;
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード 

        /// <summary> 
        /// Dispose
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on explicit disposal, then the base
            // class releases the rest.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelRecTime = new System.Windows.Forms.Panel();
            this.labelRecTime = new System.Windows.Forms.Label();
            this.comboRecTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelRecRate = new System.Windows.Forms.Label();
            this.panelRecRate = new System.Windows.Forms.Panel();
            this.labelListNum = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lstVwSetRecRate = new System.Windows.Forms.ListView();
            this.panelRecTime.SuspendLayout();
            this.panelRecRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRecTime
            // 
            this.panelRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelRecTime.Controls.Add(this.labelRecTime);
            this.panelRecTime.Controls.Add(this.comboRecTime);
            this.panelRecTime.Location = new System.Drawing.Point(18, 20);
            this.panelRecTime.Name = "panelRecTime";
            this.panelRecTime.Size = new System.Drawing.Size(675, 32);
            this.panelRecTime.TabIndex = 28;
            // 
            // labelRecTime
            // 
            this.labelRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRecTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRecTime.ForeColor = System.Drawing.Color.White;
            this.labelRecTime.Location = new System.Drawing.Point(0, 0);
            this.labelRecTime.Name = "labelRecTime";
            this.labelRecTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelRecTime.Size = new System.Drawing.Size(280, 32);
            this.labelRecTime.TabIndex = 0;
            this.labelRecTime.Text = "録画時間";
            this.labelRecTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboRecTime
            // 
            this.comboRecTime.DropDownHeight = 195;
            this.comboRecTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRecTime.FormattingEnabled = true;
            this.comboRecTime.IntegralHeight = false;
            this.comboRecTime.Location = new System.Drawing.Point(295, 6);
            this.comboRecTime.Name = "comboRecTime";
            this.comboRecTime.Size = new System.Drawing.Size(130, 21);
            this.comboRecTime.TabIndex = 2;
            // 
            // labelRecRate
            // 
            this.labelRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRecRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelRecRate.ForeColor = System.Drawing.Color.White;
            this.labelRecRate.Location = new System.Drawing.Point(0, 0);
            this.labelRecRate.Name = "labelRecRate";
            this.labelRecRate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelRecRate.Size = new System.Drawing.Size(675, 32);
            this.labelRecRate.TabIndex = 0;
            this.labelRecRate.Text = "録画レート";
            this.labelRecRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRecRate
            // 
            this.panelRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelRecRate.Controls.Add(this.labelRecRate);
            this.panelRecRate.Controls.Add(this.labelListNum);
            this.panelRecRate.Controls.Add(this.btnEdit);
            this.panelRecRate.Controls.Add(this.lstVwSetRecRate);
            this.panelRecRate.Location = new System.Drawing.Point(18, 54);
            this.panelRecRate.Name = "panelRecRate";
            this.panelRecRate.Size = new System.Drawing.Size(675, 447);
            this.panelRecRate.TabIndex = 29;
            // 
            // labelListNum
            // 
            this.labelListNum.AutoSize = true;
            this.labelListNum.Location = new System.Drawing.Point(15, 411);
            this.labelListNum.Name = "labelListNum";
            this.labelListNum.Size = new System.Drawing.Size(43, 13);
            this.labelListNum.TabIndex = 31;
            this.labelListNum.Text = "0 / 64";
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Location = new System.Drawing.Point(585, 416);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 30;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lstVwSetRecRate
            // 
            this.lstVwSetRecRate.FullRowSelect = true;
            this.lstVwSetRecRate.HideSelection = false;
            this.lstVwSetRecRate.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstVwSetRecRate.Location = new System.Drawing.Point(15, 40);
            this.lstVwSetRecRate.MultiSelect = false;
            this.lstVwSetRecRate.Name = "lstVwSetRecRate";
            this.lstVwSetRecRate.Size = new System.Drawing.Size(645, 368);
            this.lstVwSetRecRate.TabIndex = 0;
            this.lstVwSetRecRate.UseCompatibleStateImageBehavior = false;
            this.lstVwSetRecRate.View = System.Windows.Forms.View.Details;
            this.lstVwSetRecRate.SelectedIndexChanged += new System.EventHandler(this.lstVwSetRecRate_SelectedIndexChanged);
            // 
            // PageRecEmeRecording
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelRecTime);
            this.Controls.Add(this.panelRecRate);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecEmeRecording";
            this.Load += new System.EventHandler(this.PageRecEmeRecording_Load);
            this.panelRecTime.ResumeLayout(false);
            this.panelRecRate.ResumeLayout(false);
            this.panelRecRate.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
