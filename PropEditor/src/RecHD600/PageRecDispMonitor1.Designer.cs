namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecDispMonitor1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelSequenceMethod = new System.Windows.Forms.Panel();
            this.labelTimeDateDisplay = new System.Windows.Forms.Label();
            this.comboTimeDateDisplay = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.btnLiveSequence = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelCameraTitleDisplay = new System.Windows.Forms.Label();
            this.comboCameraTitleDisplay = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelAlarmDisplay = new System.Windows.Forms.Label();
            this.comboAlarmDisplay = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelLoginScreen = new System.Windows.Forms.Label();
            this.comboLoginScreen = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelSecretView = new System.Windows.Forms.Label();
            this.comboSecretView = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelLiveSequence = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelSequenceTiming = new System.Windows.Forms.Label();
            this.comboSequenceTiming = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelSequenceMethod.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSequenceMethod
            // 
            this.panelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSequenceMethod.Controls.Add(this.labelTimeDateDisplay);
            this.panelSequenceMethod.Controls.Add(this.comboTimeDateDisplay);
            this.panelSequenceMethod.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSequenceMethod.Location = new System.Drawing.Point(18, 20);
            this.panelSequenceMethod.Name = "panelSequenceMethod";
            this.panelSequenceMethod.Size = new System.Drawing.Size(675, 32);
            this.panelSequenceMethod.TabIndex = 0;
            // 
            // labelTimeDateDisplay
            // 
            this.labelTimeDateDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTimeDateDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTimeDateDisplay.ForeColor = System.Drawing.Color.White;
            this.labelTimeDateDisplay.Location = new System.Drawing.Point(0, 0);
            this.labelTimeDateDisplay.Name = "labelTimeDateDisplay";
            this.labelTimeDateDisplay.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTimeDateDisplay.Size = new System.Drawing.Size(280, 32);
            this.labelTimeDateDisplay.TabIndex = 0;
            this.labelTimeDateDisplay.Text = "時刻表示";
            this.labelTimeDateDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTimeDateDisplay
            // 
            this.comboTimeDateDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTimeDateDisplay.FormattingEnabled = true;
            this.comboTimeDateDisplay.Location = new System.Drawing.Point(294, 6);
            this.comboTimeDateDisplay.Name = "comboTimeDateDisplay";
            this.comboTimeDateDisplay.Size = new System.Drawing.Size(150, 21);
            this.comboTimeDateDisplay.TabIndex = 1;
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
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
            this.labelCameraTitleDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel2.Controls.Add(this.labelAlarmDisplay);
            this.panel2.Controls.Add(this.comboAlarmDisplay);
            this.panel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel2.Location = new System.Drawing.Point(18, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(675, 32);
            this.panel2.TabIndex = 2;
            // 
            // labelAlarmDisplay
            // 
            this.labelAlarmDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelAlarmDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAlarmDisplay.ForeColor = System.Drawing.Color.White;
            this.labelAlarmDisplay.Location = new System.Drawing.Point(0, 0);
            this.labelAlarmDisplay.Name = "labelAlarmDisplay";
            this.labelAlarmDisplay.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAlarmDisplay.Size = new System.Drawing.Size(280, 32);
            this.labelAlarmDisplay.TabIndex = 0;
            this.labelAlarmDisplay.Text = "アラーム表示";
            this.labelAlarmDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboAlarmDisplay
            // 
            this.comboAlarmDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAlarmDisplay.FormattingEnabled = true;
            this.comboAlarmDisplay.Location = new System.Drawing.Point(294, 6);
            this.comboAlarmDisplay.Name = "comboAlarmDisplay";
            this.comboAlarmDisplay.Size = new System.Drawing.Size(150, 21);
            this.comboAlarmDisplay.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel3.Controls.Add(this.labelLoginScreen);
            this.panel3.Controls.Add(this.comboLoginScreen);
            this.panel3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel3.Location = new System.Drawing.Point(18, 122);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(675, 32);
            this.panel3.TabIndex = 3;
            // 
            // labelLoginScreen
            // 
            this.labelLoginScreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel4.Controls.Add(this.labelSecretView);
            this.panel4.Controls.Add(this.comboSecretView);
            this.panel4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel4.Location = new System.Drawing.Point(18, 156);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(675, 32);
            this.panel4.TabIndex = 4;
            // 
            // labelSecretView
            // 
            this.labelSecretView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSecretView.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSecretView.ForeColor = System.Drawing.Color.White;
            this.labelSecretView.Location = new System.Drawing.Point(0, 0);
            this.labelSecretView.Name = "labelSecretView";
            this.labelSecretView.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSecretView.Size = new System.Drawing.Size(280, 32);
            this.labelSecretView.TabIndex = 0;
            this.labelSecretView.Text = "シークレットビュー";
            this.labelSecretView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboSecretView
            // 
            this.comboSecretView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSecretView.FormattingEnabled = true;
            this.comboSecretView.Location = new System.Drawing.Point(294, 6);
            this.comboSecretView.Name = "comboSecretView";
            this.comboSecretView.Size = new System.Drawing.Size(150, 21);
            this.comboSecretView.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel5.Controls.Add(this.labelLiveSequence);
            this.panel5.Controls.Add(this.btnLiveSequence);
            this.panel5.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel5.Location = new System.Drawing.Point(18, 190);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(675, 32);
            this.panel5.TabIndex = 5;
            // 
            // labelLiveSequence
            // 
            this.labelLiveSequence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel6.Controls.Add(this.labelSequenceTiming);
            this.panel6.Controls.Add(this.comboSequenceTiming);
            this.panel6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel6.Location = new System.Drawing.Point(18, 224);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(675, 32);
            this.panel6.TabIndex = 6;
            // 
            // labelSequenceTiming
            // 
            this.labelSequenceTiming.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
            // PageRecDispMonitor1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSequenceMethod);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecDispMonitor1";
            this.Load += new System.EventHandler(this.PageRecDispMonitor1_Load);
            this.panelSequenceMethod.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelSequenceMethod;
        private System.Windows.Forms.Label labelTimeDateDisplay;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboTimeDateDisplay;
        private System.Windows.Forms.Button btnLiveSequence;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelCameraTitleDisplay;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboCameraTitleDisplay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelAlarmDisplay;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAlarmDisplay;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelLoginScreen;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboLoginScreen;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelSecretView;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboSecretView;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelLiveSequence;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label labelSequenceTiming;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboSequenceTiming;
    }
}
