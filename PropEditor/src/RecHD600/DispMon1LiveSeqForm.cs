/*
 * A dialog for editing a list of live-sequence steps, each with a screen choice, a preset text and
 * a dwell time, read from and written to MainApp.PropRec under the keys 161, 163 and 164. The
 * designer builds one hidden template row. On Load, the array length of key 161 sets the row
 * count, and the template is cloned once per step, stacked downward, filled with stored values and
 * recorded in m_controls. Changing a row's screen combo enables or clears that row's preset box.
 * Save validates every row first and writes only when all rows pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public class DispMon1LiveSeqForm : CommonForm
    {
        #region コンポーネント定義
        /// <summary>
        /// Stays null unless something assigns it, so Dispose disposes it only when it is non-null.
        /// </summary>
        private IContainer components = null;
        private Panel panelLiveSequence;
        private Panel panelStepList;
        private TextBoxExt txtPreset;
        private LabelExt labelStepNo;
        private ComboBoxExt comboScreen;
        private Panel panelTitle;
        private LabelExt labelPreset;
        private LabelExt labelScreen;
        private LabelExt labelStep;
        private Button btnCancel;
        private Button btnSave;
        private Panel panelPreset;
        private Panel panelScreen;
        private Panel panelDwellTime;
        private ComboBoxExt comboDwellTime;
        private LabelExt labelDwellTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The template row panelStepList lines up its cells with the header panelTitle: step
        /// number, then screen at x 131, preset at 271 and dwell time at 411.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelLiveSequence = new System.Windows.Forms.Panel();
            this.panelStepList = new System.Windows.Forms.Panel();
            this.panelPreset = new System.Windows.Forms.Panel();
            this.txtPreset = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.panelDwellTime = new System.Windows.Forms.Panel();
            this.comboDwellTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelScreen = new System.Windows.Forms.Panel();
            this.comboScreen = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelStepNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelPreset = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelDwellTime = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelScreen = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelStep = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelLiveSequence.SuspendLayout();
            this.panelStepList.SuspendLayout();
            this.panelPreset.SuspendLayout();
            this.panelDwellTime.SuspendLayout();
            this.panelScreen.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLiveSequence
            // 
            this.panelLiveSequence.BackColor = Color.FromArgb(54, 83, 120);
            this.panelLiveSequence.Controls.Add(this.panelStepList);
            this.panelLiveSequence.Controls.Add(this.panelTitle);
            this.panelLiveSequence.Location = new Point(18, 20);
            this.panelLiveSequence.Name = "panelLiveSequence";
            this.panelLiveSequence.Size = new Size(551, 517);
            this.panelLiveSequence.TabIndex = 0;
            // 
            // panelStepList
            // 
            this.panelStepList.BackColor = Color.FromArgb(54, 83, 120);
            this.panelStepList.Controls.Add(this.panelPreset);
            this.panelStepList.Controls.Add(this.panelDwellTime);
            this.panelStepList.Controls.Add(this.panelScreen);
            this.panelStepList.Controls.Add(this.labelStepNo);
            this.panelStepList.Location = new Point(2, 36);
            this.panelStepList.Name = "panelStepList";
            this.panelStepList.Size = new Size(547, 29);
            this.panelStepList.TabIndex = 1;
            // 
            // panelPreset
            // 
            this.panelPreset.BackColor = Color.FromArgb(196, 213, 233);
            this.panelPreset.Controls.Add(this.txtPreset);
            this.panelPreset.Location = new Point(271, 1);
            this.panelPreset.Name = "panelPreset";
            this.panelPreset.Size = new Size(138, 29);
            this.panelPreset.TabIndex = 2;
            // 
            // txtPreset
            // 
            this.txtPreset.EnableCopyPaste = true;
            this.txtPreset.LimitedMode = true;
            this.txtPreset.Location = new Point(27, 4);
            this.txtPreset.Name = "txtPreset";
            this.txtPreset.Size = new Size(76, 20);
            this.txtPreset.TabIndex = 0;
            this.txtPreset.ValidCharcters = "";
            // 
            // panelDwellTime
            // 
            this.panelDwellTime.BackColor = Color.FromArgb(196, 213, 233);
            this.panelDwellTime.Controls.Add(this.comboDwellTime);
            this.panelDwellTime.Location = new Point(411, 1);
            this.panelDwellTime.Name = "panelDwellTime";
            this.panelDwellTime.Size = new Size(138, 29);
            this.panelDwellTime.TabIndex = 3;
            // 
            // comboDwellTime
            // 
            this.comboDwellTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboDwellTime.FormattingEnabled = true;
            this.comboDwellTime.Location = new Point(30, 4);
            this.comboDwellTime.Name = "comboDwellTime";
            this.comboDwellTime.Size = new Size(76, 21);
            this.comboDwellTime.TabIndex = 0;
            // 
            // panelScreen
            // 
            this.panelScreen.BackColor = Color.FromArgb(196, 213, 233);
            this.panelScreen.Controls.Add(this.comboScreen);
            this.panelScreen.Location = new Point(131, 1);
            this.panelScreen.Name = "panelScreen";
            this.panelScreen.Size = new Size(138, 29);
            this.panelScreen.TabIndex = 1;
            // 
            // comboScreen
            // 
            this.comboScreen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboScreen.FormattingEnabled = true;
            this.comboScreen.Location = new Point(11, 4);
            this.comboScreen.Name = "comboScreen";
            this.comboScreen.Size = new Size(117, 21);
            this.comboScreen.TabIndex = 0;
            // 
            // labelStepNo
            // 
            this.labelStepNo.BackColor = Color.FromArgb(35, 63, 96);
            this.labelStepNo.Dock = DockStyle.Left;
            this.labelStepNo.ForeColor = Color.White;
            this.labelStepNo.Location = new Point(0, 0);
            this.labelStepNo.Name = "labelStepNo";
            this.labelStepNo.Padding = new Padding(5, 0, 5, 0);
            this.labelStepNo.Size = new Size(129, 29);
            this.labelStepNo.TabIndex = 0;
            this.labelStepNo.Text = "1";
            this.labelStepNo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(54, 83, 120);
            this.panelTitle.Controls.Add(this.labelPreset);
            this.panelTitle.Controls.Add(this.labelDwellTime);
            this.panelTitle.Controls.Add(this.labelScreen);
            this.panelTitle.Controls.Add(this.labelStep);
            this.panelTitle.Location = new Point(2, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(546, 34);
            this.panelTitle.TabIndex = 0;
            // 
            // labelPreset
            // 
            this.labelPreset.BackColor = Color.FromArgb(35, 63, 96);
            this.labelPreset.ForeColor = Color.White;
            this.labelPreset.Location = new Point(271, 0);
            this.labelPreset.Margin = new Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new Size(138, 34);
            this.labelPreset.TabIndex = 2;
            this.labelPreset.Text = "プリセット";
            this.labelPreset.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelDwellTime
            // 
            this.labelDwellTime.BackColor = Color.FromArgb(35, 63, 96);
            this.labelDwellTime.ForeColor = Color.White;
            this.labelDwellTime.Location = new Point(411, 0);
            this.labelDwellTime.Name = "labelDwellTime";
            this.labelDwellTime.Size = new Size(138, 34);
            this.labelDwellTime.TabIndex = 3;
            this.labelDwellTime.Text = "間隔";
            this.labelDwellTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelScreen
            // 
            this.labelScreen.BackColor = Color.FromArgb(35, 63, 96);
            this.labelScreen.ForeColor = Color.White;
            this.labelScreen.Location = new Point(132, 0);
            this.labelScreen.Name = "labelScreen";
            this.labelScreen.Size = new Size(138, 34);
            this.labelScreen.TabIndex = 1;
            this.labelScreen.Text = "画面";
            this.labelScreen.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelStep
            // 
            this.labelStep.AutoEllipsis = true;
            this.labelStep.BackColor = Color.FromArgb(35, 63, 96);
            this.labelStep.Dock = DockStyle.Left;
            this.labelStep.ForeColor = Color.White;
            this.labelStep.Location = new Point(0, 0);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new Size(131, 34);
            this.labelStep.TabIndex = 0;
            this.labelStep.Text = "ステップ";
            this.labelStep.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(465, 552);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.DialogResult = DialogResult.OK;
            this.btnSave.Location = new Point(370, 552);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // DispMon1LiveSeqForm
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(54, 83, 120);
            this.ClientSize = new Size(587, 589);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelLiveSequence);
            this.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DispMon1LiveSeqForm";
            this.Load += new EventHandler(this.DispMon1LiveSeqForm_Load);
            this.panelLiveSequence.ResumeLayout(false);
            this.panelStepList.ResumeLayout(false);
            this.panelPreset.ResumeLayout(false);
            this.panelPreset.PerformLayout();
            this.panelDwellTime.ResumeLayout(false);
            this.panelScreen.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// Designer texts are replaced by words looked up through WordCtrl. The template row is
        /// hidden so that only its clones are visible.
        /// </summary>
        public DispMon1LiveSeqForm()
        {
            //コンポーネント初期化
            this.InitializeComponent();

            //タイトル設定
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            this.labelStep.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelStep);
            this.labelScreen.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelScreen);
            this.labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            this.labelDwellTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelDwellTime);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);

            //粒のステップ部を非表示
            this.panelStepList.Visible = false;
        }
        #endregion

        private void DispMon1LiveSeqForm_Load(object sender, EventArgs e)
        {
            this.m_stepCount = 0;
            // A nonzero result aborts loading with an exception. If the count is zero, no rows are
            // built, and CheckProperties and SaveProperties loop over nothing.
            int result = MainApp.PropRec.GetArrayLength(161, ref this.m_stepCount);
            if (result != 0)
                throw new AdminConsoleException(-1);

            this.m_controls = new DispMonLiveControls[this.m_stepCount];

            // 各コンボボックスに値を初期表示
            CommonForm.AddComboBoxItems(161, this.comboScreen);
            CommonForm.AddComboBoxItems(164, this.comboDwellTime);
            CommonControl.SetTextProperty(163, this.txtPreset);

            for (int i = 0; i < this.m_stepCount; i++ )
            {
                // Each row sits one pixel below the previous one: Y = i * (29 + 1) + 36, so row 2
                // lands at 96. Row 0 shares the hidden template's position.
                Panel panel = this.ClonePanel(this.panelStepList);
                panel.Location = new System.Drawing.Point(this.panelStepList.Location.X, 
                                                                  i * (this.panelStepList.Height + 1) + this.panelStepList.Location.Y);

                LabelExt labelStepNo = this.labelStepNo.Clone();
                labelStepNo.Text = (i + 1).ToString();

                Panel panelScreen = this.ClonePanel(this.panelScreen);
                ComboBoxExt comboScreen = this.comboScreen.Clone();
                comboScreen.SelectedIndexChanged += new EventHandler(this.comboScreen_SelectedIndexChanged);
                // The handler casts Tag back to int to find this row in m_controls.
                comboScreen.Tag = i;
                panelScreen.Controls.Add(comboScreen);

                Panel panelPreset = this.ClonePanel(this.panelPreset);
                TextBoxExt txtPreset = this.txtPreset.Clone();
                panelPreset.Controls.Add(txtPreset);

                Panel panelDwellTime = this.ClonePanel(this.panelDwellTime);
                ComboBoxExt comboDwellTime = this.comboDwellTime.Clone();
                panelDwellTime.Controls.Add(comboDwellTime);

                panel.Controls.Add(labelStepNo);
                panel.Controls.Add(panelScreen);
                panel.Controls.Add(panelPreset);
                panel.Controls.Add(panelDwellTime);

                this.panelLiveSequence.Controls.Add(panel);

                // The entry is stored before the default index is set, so any SelectedIndexChanged
                // raised by that call finds a non-null entry and sets the preset box's enabled
                // state. The stored preset is assigned afterward, so a clear done by the handler
                // does not erase the loaded value.
                this.m_controls[i] = new DispMonLiveControls(comboScreen, txtPreset, comboDwellTime);

                CommonForm.SetComboBoxDefaultIndex(161, i, comboScreen);

                string preset = string.Empty;
                // The return code of GetValue is ignored, so preset stays empty if nothing is
                // read.
                MainApp.PropRec.GetValue(163, (int)i, ref preset);
                txtPreset.Text = preset;

                CommonForm.SetComboBoxDefaultIndex(164, i, comboDwellTime);
            }
        }

        /// <summary>
        /// 各プロパティ値の整合性チェックを行う
        /// </summary>
        /// <returns>チェック結果(true:正常、false:異常)</returns>
        private bool CheckProperties()
        {
            int result = 0;
            int i = 0;

            try
            {
                for (i = 0; i < m_controls.Length; i++)
                {
                    // A screen value of 0 with a non-empty preset is rejected with code -1, and
                    // the preset box is reported as the faulty control.
                    if ((m_controls[i].ComboScreen.GetInternalVal() == 0) && !String.IsNullOrEmpty(this.m_controls[i].TxtPreset.Text))
                        throw new AdminConsoleException(-1, this.m_controls[i].TxtPreset);

                    result = MainApp.PropRec.CheckValue(161, m_controls[i].ComboScreen.GetInternalVal());
                    if (result != 0)
                        throw new AdminConsoleException(result, m_controls[i].ComboScreen);


                    // A disabled preset box is skipped here; the screen handler has already
                    // emptied it.
                    if (m_controls[i].TxtPreset.Enabled)
                    {
                        result = MainApp.PropRec.CheckValue(163, m_controls[i].ComboScreen.GetInternalVal(), m_controls[i].TxtPreset.Text);
                        if (result != 0)
                            throw new AdminConsoleException(result, m_controls[i].TxtPreset);
                    }
                }
            }
            catch (AdminConsoleException acex)
            {
                // エラー処理
                CommonControl.Error(this, acex.ErrorControl, acex.ErrorCode);
                // Validation stops at the first failing row, after the error has been shown
                // against the offending control.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 各プロパティの設定を保存する
        /// </summary>
        private void SaveProperties()
        {
            // All three values are written for every row, and return codes are not checked. A
            // disabled preset is saved as its (empty) text.
            for (int i = 0; i < this.m_stepCount; i++)
            {
                // プロパティモジュールに保存
                MainApp.PropRec.SetValue(161, (int)i, m_controls[i].ComboScreen.GetInternalVal());
                MainApp.PropRec.SetValue(163, (int)i, m_controls[i].TxtPreset.Text);
                MainApp.PropRec.SetValue(164, (int)i, m_controls[i].ComboDwellTime.GetInternalVal());
            }
        }
        #region 各ボタンのイベント動作
        /// <summary>
        /// 「設定保存」ボタン押下時のイベント
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // btnSave's designer DialogResult is OK, so clearing it keeps the dialog open when
            // validation fails. OK is restored only after saving.
            this.DialogResult = DialogResult.None;

            //チェック
            if (!CheckProperties())
                return;

            //各プロパティを保存する
            SaveProperties();

            this.DialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// スクリーンコンボボックスが変更されたときのイベント
        /// </summary>
        private void comboScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An exact type comparison, so a subclass of ComboBoxExt is ignored too.
            if (typeof(ComboBoxExt) != sender.GetType()) // 子パネルではなかったら
                return;

            ComboBoxExt combo = (ComboBoxExt)sender;
            int i = (int)combo.Tag;

            if (this.m_controls[i] != null)
            {
                bool enabled = true;

                // Probes key 163 with the text "1" for the chosen screen value. If PropRec rejects
                // it, the preset box is disabled and emptied, so CheckProperties will not fail on
                // a preset this screen cannot take.
                int res = MainApp.PropRec.CheckValue(163, combo.GetInternalVal(), "1");
                if (res != 0)
                {
                    enabled = false;
                    if (this.m_controls[i] != null)
                        this.m_controls[i].TxtPreset.Text = String.Empty;   // 入力エラーが出ないように、あえて消す
                }

                this.m_controls[i].TxtPreset.Enabled = enabled;
            }
        }
        #region member
        /// <summary>
        /// One entry per visible row, indexed the same way as each screen combo's Tag.
        /// </summary>
        private DispMonLiveControls[] m_controls;
        private int m_stepCount;

        /// <summary>
        /// 語順表示用ID
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// Each value is passed to WordCtrl.GetWord to fetch a display text.
            /// </summary>
            Dummy = 0,      //Dummy
            Title = 2254330,
            LabelStep = 2253003,
            LabelScreen = 2253004,
            LabelPreset = 2253005,
            LabelDwellTime = 2253010,
            ButtonSave = 3000003, // 設定保存
            ButtonCancel = 10200041, // キャンセル
        }
        #endregion
    }
}
