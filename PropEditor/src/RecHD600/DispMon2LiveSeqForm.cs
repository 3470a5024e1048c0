/*
 * Builds a dialog for editing a list of steps, each with a screen choice, a preset text and a
 * dwell-time choice, read from and written back to MainApp.PropRec under 169, 171 and 172. The
 * designer lays out one template row, panelStepList, which stays hidden. On load, the form reads
 * the step count, fills the template editors, then clones the row once per step, stacks the clones
 * vertically and records each clone's editors in m_controls. Changing a row's screen enables or
 * clears its preset box. Save validates every row first and writes all values only if every check
 * passes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public class DispMon2LiveSeqForm : CommonForm
    {
        /// <summary>
        /// 単語見出し
        /// </summary>
        protected enum WordIds : int
        {
            // ダミー 
            Dummy = 0,
            // タイトル 
            Title = 2254330,
            // ステップ 
            LabelStep = 2253003,
            // 画面 
            LabelScreen = 2253004,
            // プリセット 
            LabelPreset = 2253005,
            // 間隔 
            LabelDwellTime = 2253010,
            // 保存ボタン 
            ButtonSave = 3000003,
            // キャンセルボタン 
            ButtonCancel = 10200041,
        }

        /// <summary>
        /// One entry per step, indexed by step number, which is also the Tag of that row's screen
        /// combo; null until Load runs.
        /// </summary>
        private DispMonLiveControls[] m_controls;
        /// <summary>
        /// Number of steps, taken from the array length of 169, so one row is built per element.
        /// </summary>
        private int m_stepCount;

        /// <summary>リソースを破棄します。</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。</summary>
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
            this.panelLiveSequence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelLiveSequence.Controls.Add(this.panelStepList);
            this.panelLiveSequence.Controls.Add(this.panelTitle);
            this.panelLiveSequence.Location = new System.Drawing.Point(18, 20);
            this.panelLiveSequence.Name = "panelLiveSequence";
            this.panelLiveSequence.Size = new System.Drawing.Size(551, 517);
            this.panelLiveSequence.TabIndex = 0;
            // 
            // panelStepList
            // 
            this.panelStepList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelStepList.Controls.Add(this.panelPreset);
            this.panelStepList.Controls.Add(this.panelDwellTime);
            this.panelStepList.Controls.Add(this.panelScreen);
            this.panelStepList.Controls.Add(this.labelStepNo);
            this.panelStepList.Location = new System.Drawing.Point(2, 36);
            this.panelStepList.Name = "panelStepList";
            this.panelStepList.Size = new System.Drawing.Size(547, 29);
            this.panelStepList.TabIndex = 1;
            // 
            // panelPreset
            // 
            this.panelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPreset.Controls.Add(this.txtPreset);
            this.panelPreset.Location = new System.Drawing.Point(271, 1);
            this.panelPreset.Name = "panelPreset";
            this.panelPreset.Size = new System.Drawing.Size(138, 29);
            this.panelPreset.TabIndex = 2;
            // 
            // txtPreset
            // 
            this.txtPreset.EnableCopyPaste = true;
            this.txtPreset.LimitedMode = true;
            this.txtPreset.Location = new System.Drawing.Point(27, 4);
            this.txtPreset.Name = "txtPreset";
            this.txtPreset.Size = new System.Drawing.Size(76, 20);
            this.txtPreset.TabIndex = 0;
            this.txtPreset.ValidCharcters = "";
            // 
            // panelDwellTime
            // 
            this.panelDwellTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDwellTime.Controls.Add(this.comboDwellTime);
            this.panelDwellTime.Location = new System.Drawing.Point(411, 1);
            this.panelDwellTime.Name = "panelDwellTime";
            this.panelDwellTime.Size = new System.Drawing.Size(138, 29);
            this.panelDwellTime.TabIndex = 3;
            // 
            // comboDwellTime
            // 
            this.comboDwellTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDwellTime.FormattingEnabled = true;
            this.comboDwellTime.Location = new System.Drawing.Point(30, 4);
            this.comboDwellTime.Name = "comboDwellTime";
            this.comboDwellTime.Size = new System.Drawing.Size(76, 21);
            this.comboDwellTime.TabIndex = 0;
            // 
            // panelScreen
            // 
            this.panelScreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelScreen.Controls.Add(this.comboScreen);
            this.panelScreen.Location = new System.Drawing.Point(131, 1);
            this.panelScreen.Name = "panelScreen";
            this.panelScreen.Size = new System.Drawing.Size(138, 29);
            this.panelScreen.TabIndex = 1;
            // 
            // comboScreen
            // 
            this.comboScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboScreen.FormattingEnabled = true;
            this.comboScreen.Location = new System.Drawing.Point(11, 4);
            this.comboScreen.Name = "comboScreen";
            this.comboScreen.Size = new System.Drawing.Size(117, 21);
            this.comboScreen.TabIndex = 0;
            // 
            // labelStepNo
            // 
            this.labelStepNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelStepNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelStepNo.ForeColor = System.Drawing.Color.White;
            this.labelStepNo.Location = new System.Drawing.Point(0, 0);
            this.labelStepNo.Name = "labelStepNo";
            this.labelStepNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelStepNo.Size = new System.Drawing.Size(129, 29);
            this.labelStepNo.TabIndex = 0;
            this.labelStepNo.Text = "1";
            this.labelStepNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTitle.Controls.Add(this.labelPreset);
            this.panelTitle.Controls.Add(this.labelDwellTime);
            this.panelTitle.Controls.Add(this.labelScreen);
            this.panelTitle.Controls.Add(this.labelStep);
            this.panelTitle.Location = new System.Drawing.Point(2, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(546, 34);
            this.panelTitle.TabIndex = 0;
            // 
            // labelPreset
            // 
            this.labelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPreset.ForeColor = System.Drawing.Color.White;
            this.labelPreset.Location = new System.Drawing.Point(271, 0);
            this.labelPreset.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new System.Drawing.Size(138, 34);
            this.labelPreset.TabIndex = 2;
            this.labelPreset.Text = "プリセット";
            this.labelPreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDwellTime
            // 
            this.labelDwellTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelDwellTime.ForeColor = System.Drawing.Color.White;
            this.labelDwellTime.Location = new System.Drawing.Point(411, 0);
            this.labelDwellTime.Name = "labelDwellTime";
            this.labelDwellTime.Size = new System.Drawing.Size(138, 34);
            this.labelDwellTime.TabIndex = 3;
            this.labelDwellTime.Text = "間隔";
            this.labelDwellTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelScreen
            // 
            this.labelScreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelScreen.ForeColor = System.Drawing.Color.White;
            this.labelScreen.Location = new System.Drawing.Point(132, 0);
            this.labelScreen.Name = "labelScreen";
            this.labelScreen.Size = new System.Drawing.Size(138, 34);
            this.labelScreen.TabIndex = 1;
            this.labelScreen.Text = "画面";
            this.labelScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStep
            // 
            this.labelStep.AutoEllipsis = true;
            this.labelStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelStep.ForeColor = System.Drawing.Color.White;
            this.labelStep.Location = new System.Drawing.Point(0, 0);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(131, 34);
            this.labelStep.TabIndex = 0;
            this.labelStep.Text = "ステップ";
            this.labelStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(465, 552);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(370, 552);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // DispMon2LiveSeqForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(587, 589);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelLiveSequence);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DispMon2LiveSeqForm";
            this.Load += new System.EventHandler(this.DispMon2LiveSeqForm_Load);
            this.panelLiveSequence.ResumeLayout(false);
            this.panelStepList.ResumeLayout(false);
            this.panelPreset.ResumeLayout(false);
            this.panelPreset.PerformLayout();
            this.panelDwellTime.ResumeLayout(false);
            this.panelScreen.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelLiveSequence;
        private System.Windows.Forms.Panel panelStepList;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPreset;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelStepNo;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboScreen;
        private System.Windows.Forms.Panel panelTitle;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelPreset;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelScreen;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelStep;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelPreset;
        private System.Windows.Forms.Panel panelScreen;
        private System.Windows.Forms.Panel panelDwellTime;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboDwellTime;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelDwellTime;
        #endregion

        #region コンストラクタ
        public DispMon2LiveSeqForm()
        {
            InitializeComponent();

            // 見出し設定
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            labelStep.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelStep);
            labelScreen.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelScreen);
            labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            labelDwellTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelDwellTime);

            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);

            // The designer row is only a template for cloning; the visible rows are the clones
            // added in Load.
            panelStepList.Visible = false;
        }
        #endregion

        #region 各種メソッド
        private void DispMon2LiveSeqForm_Load(object sender, EventArgs e)
        {
            int error = 0;

            m_stepCount = 0;
            // A nonzero error aborts loading by throwing, so no rows are built.
            error = MainApp.PropRec.GetArrayLength(169, ref m_stepCount);
            if (0 != error) {
                throw new AdminConsoleException(-1);
            }
            m_controls = new DispMonLiveControls[m_stepCount];

            //コンボボックスの初期化処理：画面
            AddComboBoxItems(169, comboScreen);
            //コンボボックスの初期化処理：間隔
            AddComboBoxItems(172, comboDwellTime);
            //入力ボックスの初期化処理：プリセット
            CommonControl.SetTextProperty(171, txtPreset);

            // Rows are built in step order, so row i edits element i of 169, 171 and 172.
            for (int i = 0; i < m_stepCount; i++)
            {
                Panel panel = ClonePanel(panelStepList);
                // Each clone sits one pixel below the previous one: with the template at Y 36 and
                // height 29, step 0 lands at 36, step 1 at 66 and step 2 at 96.
                panel.Location = new Point(panelStepList.Location.X, i * (panelStepList.Height + 1) + panelStepList.Location.Y);
                LabelExt stepLabel = labelStepNo.Clone();
                stepLabel.Text = (i + 1).ToString();
                Panel panelScreen = ClonePanel(this.panelScreen);
                ComboBoxExt comboScreen = this.comboScreen.Clone();
                comboScreen.SelectedIndexChanged += new EventHandler(comboScreen_SelectedIndexChanged);
                // The handler reads this Tag back as the index into m_controls, so it must equal
                // the row's position.
                comboScreen.Tag = i;
                panelScreen.Controls.Add(comboScreen);
                Panel panelPreset = ClonePanel(this.panelPreset);
                TextBoxExt txtPreset = this.txtPreset.Clone();
                panelPreset.Controls.Add(txtPreset);
                Panel panelDwellTime = ClonePanel(this.panelDwellTime);
                ComboBoxExt comboDwellTime = this.comboDwellTime.Clone();
                panelDwellTime.Controls.Add(comboDwellTime);

                panel.Controls.Add(stepLabel);
                panel.Controls.Add(panelScreen);
                panel.Controls.Add(panelPreset);
                panel.Controls.Add(panelDwellTime);

                this.panelLiveSequence.Controls.Add(panel);

                // The row is registered before its default screen is applied, so a selection
                // change raised while the default is set finds the row and updates its preset box.
                m_controls[i] = new DispMonLiveControls(comboScreen, txtPreset, comboDwellTime);

                // プロパティからコントロールへ初期値を反映させます 
                SetComboBoxDefaultIndex(169, i, comboScreen);
                string preset = string.Empty;
                MainApp.PropRec.GetValue(171, i, ref preset);
                txtPreset.Text = preset;

                SetComboBoxDefaultIndex(172, i, comboDwellTime);
            }
        }

        /// <summary>
        /// Returns false after reporting the first invalid row, and true only when every row
        /// passes.
        /// </summary>
        private bool CheckProperties()
        {
            int error = 0;

            try {
                for (int i = 0; i < m_controls.Length; i++) {
                    // A screen whose internal value is 0 may not have a preset, so any text in
                    // that row's preset box is an error reported on the box.
                    if ((m_controls[i].ComboScreen.GetInternalVal() == 0)
                        && (!string.IsNullOrEmpty(m_controls[i].TxtPreset.Text))) {
                        // 選択した画面が無効の場合、プリセット値は入力できない
                        throw new AdminConsoleException(-1, m_controls[i].TxtPreset);
                    }
                    // 画面
                    error = MainApp.PropRec.CheckValue(169, m_controls[i].ComboScreen.GetInternalVal());
                    // The error code from PropRec is passed on unchanged, with the screen combo as
                    // the control to focus.
                    if (error != 0) {
                        // 不正データエラー時
                        throw new AdminConsoleException(error, m_controls[i].ComboScreen);
                    }
                    // プリセット
                    if (m_controls[i].TxtPreset.Enabled) {
                        // The preset is validated against the screen chosen in the same row.
                        // Disabled boxes are skipped because the screen handler has already
                        // emptied them.
                        error = MainApp.PropRec.CheckValue(171, m_controls[i].ComboScreen.GetInternalVal(), m_controls[i].TxtPreset.Text);
                        if (error != 0) {
                            // 不正データエラー時
                            throw new AdminConsoleException(error, m_controls[i].TxtPreset);
                        }
                    }
                }

            } catch (AdminConsoleException ex) {
                // エラーコントロールにフォーカスさせる
                CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                // CommonControl.Error receives the form, the failing control and the code, and the
                // check stops at that first failure.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does no validation of its own; btnSave_Click calls it only after CheckProperties
        /// succeeds.
        /// </summary>
        private void SaveProperties()
        {
            for (int i = 0; i < m_stepCount; i++) {
                MainApp.PropRec.SetValue(169, i, m_controls[i].ComboScreen.GetInternalVal());
                MainApp.PropRec.SetValue(171, i, m_controls[i].TxtPreset.Text);
                MainApp.PropRec.SetValue(172, i, m_controls[i].ComboDwellTime.GetInternalVal());
            }
        }
        #endregion

        #region イベントハンドラ
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The designer gives btnSave a DialogResult of OK, which would close the dialog.
            // Resetting it to None keeps the dialog open when validation fails.
            DialogResult = DialogResult.None;

            if (!CheckProperties()) return;

            SaveProperties();

            // Set again only after saving, so the dialog closes only once every value has been
            // written.
            DialogResult = DialogResult.OK;
        }

        private void comboScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exact type match: a sender of any other type, including a subclass, is ignored.
            if (typeof(ComboBoxExt) != sender.GetType()) return;

            ComboBoxExt comboScreen = (ComboBoxExt)sender;
            int index = ((int)comboScreen.Tag);

            // Guards against selection changes raised before Load has registered this row.
            if (m_controls[index] != null)
            {
                bool bEnabled = true;

                // Probes PropRec with the sample preset "1" for the newly chosen screen. If even
                // that is rejected, the row's preset box is cleared and disabled.
                int error = MainApp.PropRec.CheckValue(171, comboScreen.GetInternalVal(), "1");
                if (0 != error)
                {
                    bEnabled = false;
                    if (m_controls[index] != null)
                    {
                        m_controls[index].TxtPreset.Text = string.Empty;
                    }
                }
                // Re-enables the box whenever the probe passes, so switching back to a screen that
                // accepts the sample preset restores input.
                m_controls[index].TxtPreset.Enabled = bEnabled;
            }
        }
        #endregion
    }
}
