/*
 * A settings page with four drop-down lists and a button. The constructor sets the label and
 * button captions from MainApp.WordCtrl. On Load, each list is filled and given a default through
 * CommonForm, keyed by an idWord value. SaveProperties writes each list's internal value back to
 * MainApp.PropRec under that same key. The button opens a separate modal dialog whose settings
 * this page does not save.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public class PageRecDispMonitor2 : CommonPageSetup
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelSequenceMethod;
        private System.Windows.Forms.Label labelStatusDisplay;
        private ComboBoxExt comboStatusDisplay;
        private System.Windows.Forms.Button btnLiveSequence;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelCameraTitleDisplay;
        private ComboBoxExt comboCameraTitleDisplay;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelLoginScreen;
        private ComboBoxExt comboLoginScreen;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelLiveSequence;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label labelSequenceTiming;
        private ComboBoxExt comboSequenceTiming;

        /// <summary>
        /// Caption ids passed to MainApp.WordCtrl.GetWord; only the ones cast in the constructor
        /// are looked up here.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,

            LabelStatusDisplay     = 2254430,
            LabelCameraTitleDisplay= 2254201,
            LabelAlarmDisplay      = 2254202,
            LabelLoginScreen       = 2254230,
            LabelSecretView        = 2254300,
            LabelLiveSequence      = 2254330,
            LabelSequenceTiming    = 2254400,

            ButtonSetup            = 3000009
        }

        /// <summary>
        /// InitializeComponent must run first because the label and button fields are null until it
        /// creates them; the designer captions are then replaced by the looked-up words.
        /// </summary>
        public PageRecDispMonitor2()
        {
            InitializeComponent();

            labelStatusDisplay.Text       = MainApp.WordCtrl.GetWord((int)WordIds.LabelStatusDisplay);
            labelCameraTitleDisplay.Text  = MainApp.WordCtrl.GetWord((int)WordIds.LabelCameraTitleDisplay);
            labelLoginScreen.Text         = MainApp.WordCtrl.GetWord((int)WordIds.LabelLoginScreen);
            labelLiveSequence.Text        = MainApp.WordCtrl.GetWord((int)WordIds.LabelLiveSequence);
            labelSequenceTiming.Text      = MainApp.WordCtrl.GetWord((int)WordIds.LabelSequenceTiming);
            btnLiveSequence.Text          = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSetup);
        }

        /// <summary>
        /// For each list, items are added before the default index is set, so the default picks
        /// from items already loaded. Each idWord key here must match the one used for the same
        /// list in SaveProperties.
        /// </summary>
        private void PageRecDispMonitor2_Load(object sender, EventArgs e)
        {
            CommonForm.AddComboBoxItems( (int)idWord.ID_DYNAMIC_DISP_STATUS, comboStatusDisplay );
            CommonForm.SetComboBoxDefaultIndex(  (int)idWord.ID_DYNAMIC_DISP_STATUS, comboStatusDisplay );

            CommonForm.AddComboBoxItems( (int)idWord.ID_CAM_TITLE_DISP_MONITOR, comboCameraTitleDisplay );
            CommonForm.SetComboBoxDefaultIndex(  (int)idWord.ID_CAM_TITLE_DISP_MONITOR, comboCameraTitleDisplay );

            CommonForm.AddComboBoxItems( (int)idWord.ID_DYNAMIC_DISP_LOGIN, comboLoginScreen );
            CommonForm.SetComboBoxDefaultIndex( (int)idWord.ID_DYNAMIC_DISP_LOGIN, comboLoginScreen );

            CommonForm.AddComboBoxItems( (int)idWord.ID_SEQ_MODE, comboSequenceTiming );
            CommonForm.SetComboBoxDefaultIndex(  (int)idWord.ID_SEQ_MODE, comboSequenceTiming );
        }

        /// <summary>
        /// Stores the four combo values and reports success unconditionally; nothing from SetValue
        /// is checked.
        /// </summary>
        public override bool SaveProperties()
        {
            MainApp.PropRec.SetValue( (int)idWord.ID_DYNAMIC_DISP_STATUS,   comboStatusDisplay.GetInternalVal() );
            MainApp.PropRec.SetValue( (int)idWord.ID_CAM_TITLE_DISP_MONITOR, comboCameraTitleDisplay.GetInternalVal() );
            MainApp.PropRec.SetValue( (int)idWord.ID_DYNAMIC_DISP_LOGIN,     comboLoginScreen.GetInternalVal());
            MainApp.PropRec.SetValue( (int)idWord.ID_SEQ_MODE,                 comboSequenceTiming.GetInternalVal() );

            return true;
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes; its result is ignored by this page.
        /// </summary>
        private void btnLiveSequence_Click(object sender, EventArgs e)
        {
            DispMon2LiveSeqForm dlg = new DispMon2LiveSeqForm();
            dlg.ShowDialog();
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, before the base class
        /// releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are 32 px panels at y = 20, 54, 88, 122 and 156, a step of 34 that leaves a 2 px
        /// gap. Each label is docked left at 280 px, and its control sits at x = 294.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSequenceMethod = new System.Windows.Forms.Panel();
            this.labelStatusDisplay = new System.Windows.Forms.Label();
            this.comboStatusDisplay = new ComboBoxExt();
            this.btnLiveSequence = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelCameraTitleDisplay = new System.Windows.Forms.Label();
            this.comboCameraTitleDisplay = new ComboBoxExt();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelLoginScreen = new System.Windows.Forms.Label();
            this.comboLoginScreen = new ComboBoxExt();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelLiveSequence = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelSequenceTiming = new System.Windows.Forms.Label();
            this.comboSequenceTiming = new ComboBoxExt();
            this.panelSequenceMethod.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            //
            // panelSequenceMethod
            //
            this.panelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSequenceMethod.Controls.Add(this.labelStatusDisplay);
            this.panelSequenceMethod.Controls.Add(this.comboStatusDisplay);
            this.panelSequenceMethod.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSequenceMethod.Location = new System.Drawing.Point(18, 20);
            this.panelSequenceMethod.Name = "panelSequenceMethod";
            this.panelSequenceMethod.Size = new System.Drawing.Size(675, 32);
            this.panelSequenceMethod.TabIndex = 0;
            //
            // labelStatusDisplay
            //
            this.labelStatusDisplay.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelStatusDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelStatusDisplay.ForeColor = System.Drawing.Color.White;
            this.labelStatusDisplay.Location = new System.Drawing.Point(0, 0);
            this.labelStatusDisplay.Name = "labelStatusDisplay";
            this.labelStatusDisplay.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelStatusDisplay.Size = new System.Drawing.Size(280, 32);
            this.labelStatusDisplay.TabIndex = 0;
            this.labelStatusDisplay.Text = "ステータスバー表示位置";
            this.labelStatusDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboStatusDisplay
            //
            this.comboStatusDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStatusDisplay.FormattingEnabled = true;
            this.comboStatusDisplay.Location = new System.Drawing.Point(294, 6);
            this.comboStatusDisplay.Name = "comboStatusDisplay";
            this.comboStatusDisplay.Size = new System.Drawing.Size(150, 21);
            this.comboStatusDisplay.TabIndex = 1;
            //
            // btnLiveSequence
            //
            this.btnLiveSequence.BackColor = System.Drawing.SystemColors.Control;
            this.btnLiveSequence.Location = new System.Drawing.Point(294, 4);
            this.btnLiveSequence.Name = "btnLiveSequence";
            this.btnLiveSequence.Size = new System.Drawing.Size(75, 23);
            this.btnLiveSequence.TabIndex = 1;
            this.btnLiveSequence.Text = "設定へ";
            this.btnLiveSequence.UseVisualStyleBackColor = true;
            this.btnLiveSequence.Click += new System.EventHandler(this.btnLiveSequence_Click);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel1.Controls.Add(this.labelCameraTitleDisplay);
            this.panel1.Controls.Add(this.comboCameraTitleDisplay);
            this.panel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel1.Location = new System.Drawing.Point(18, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 32);
            this.panel1.TabIndex = 1;
            //
            // labelCameraTitleDisplay
            //
            this.labelCameraTitleDisplay.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelCameraTitleDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCameraTitleDisplay.ForeColor = System.Drawing.Color.White;
            this.labelCameraTitleDisplay.Location = new System.Drawing.Point(0, 0);
            this.labelCameraTitleDisplay.Name = "labelCameraTitleDisplay";
            this.labelCameraTitleDisplay.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCameraTitleDisplay.Size = new System.Drawing.Size(280, 32);
            this.labelCameraTitleDisplay.TabIndex = 0;
            this.labelCameraTitleDisplay.Text = "カメラタイトル表示";
            this.labelCameraTitleDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboCameraTitleDisplay
            //
            this.comboCameraTitleDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCameraTitleDisplay.FormattingEnabled = true;
            this.comboCameraTitleDisplay.Location = new System.Drawing.Point(294, 6);
            this.comboCameraTitleDisplay.Name = "comboCameraTitleDisplay";
            this.comboCameraTitleDisplay.Size = new System.Drawing.Size(150, 21);
            this.comboCameraTitleDisplay.TabIndex = 1;
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel3.Controls.Add(this.labelLoginScreen);
            this.panel3.Controls.Add(this.comboLoginScreen);
            this.panel3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel3.Location = new System.Drawing.Point(18, 88);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(675, 32);
            this.panel3.TabIndex = 2;
            //
            // labelLoginScreen
            //
            this.labelLoginScreen.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelLoginScreen.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLoginScreen.ForeColor = System.Drawing.Color.White;
            this.labelLoginScreen.Location = new System.Drawing.Point(0, 0);
            this.labelLoginScreen.Name = "labelLoginScreen";
            this.labelLoginScreen.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLoginScreen.Size = new System.Drawing.Size(280, 32);
            this.labelLoginScreen.TabIndex = 0;
            this.labelLoginScreen.Text = "ログイン待機画面";
            this.labelLoginScreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboLoginScreen
            //
            this.comboLoginScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLoginScreen.FormattingEnabled = true;
            this.comboLoginScreen.Location = new System.Drawing.Point(294, 6);
            this.comboLoginScreen.Name = "comboLoginScreen";
            this.comboLoginScreen.Size = new System.Drawing.Size(150, 21);
            this.comboLoginScreen.TabIndex = 1;
            //
            // panel5
            //
            this.panel5.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel5.Controls.Add(this.labelLiveSequence);
            this.panel5.Controls.Add(this.btnLiveSequence);
            this.panel5.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel5.Location = new System.Drawing.Point(18, 122);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(675, 32);
            this.panel5.TabIndex = 3;
            //
            // labelLiveSequence
            //
            this.labelLiveSequence.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelLiveSequence.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLiveSequence.ForeColor = System.Drawing.Color.White;
            this.labelLiveSequence.Location = new System.Drawing.Point(0, 0);
            this.labelLiveSequence.Name = "labelLiveSequence";
            this.labelLiveSequence.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLiveSequence.Size = new System.Drawing.Size(280, 32);
            this.labelLiveSequence.TabIndex = 0;
            this.labelLiveSequence.Text = "ライブシーケンス";
            this.labelLiveSequence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panel6
            //
            this.panel6.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel6.Controls.Add(this.labelSequenceTiming);
            this.panel6.Controls.Add(this.comboSequenceTiming);
            this.panel6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel6.Location = new System.Drawing.Point(18, 156);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(675, 32);
            this.panel6.TabIndex = 4;
            //
            // labelSequenceTiming
            //
            this.labelSequenceTiming.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelSequenceTiming.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSequenceTiming.ForeColor = System.Drawing.Color.White;
            this.labelSequenceTiming.Location = new System.Drawing.Point(0, 0);
            this.labelSequenceTiming.Name = "labelSequenceTiming";
            this.labelSequenceTiming.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSequenceTiming.Size = new System.Drawing.Size(280, 32);
            this.labelSequenceTiming.TabIndex = 0;
            this.labelSequenceTiming.Text = "シーケンスタイミング";
            this.labelSequenceTiming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboSequenceTiming
            //
            this.comboSequenceTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSequenceTiming.FormattingEnabled = true;
            this.comboSequenceTiming.Location = new System.Drawing.Point(294, 6);
            this.comboSequenceTiming.Name = "comboSequenceTiming";
            this.comboSequenceTiming.Size = new System.Drawing.Size(150, 21);
            this.comboSequenceTiming.TabIndex = 1;
            //
            // PageRecDispMonitor2
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSequenceMethod);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecDispMonitor2";
            this.Load += new System.EventHandler(this.PageRecDispMonitor2_Load);
            this.panelSequenceMethod.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
