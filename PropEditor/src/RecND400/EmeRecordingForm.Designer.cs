namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    partial class EmeRecordingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Panel paneRecRate;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboRecRate;
        private System.Windows.Forms.Label labelRecRate;
        private System.Windows.Forms.Panel panelAudio;
        private System.Windows.Forms.Label labelAudio;
        private System.Windows.Forms.Panel panelSdRec;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboSdRec;
        private System.Windows.Forms.Label labelSdRec;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioAudioOff;
        private System.Windows.Forms.RadioButton radioAudioOn;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.paneRecRate = new System.Windows.Forms.Panel();
            this.comboRecRate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelRecRate = new System.Windows.Forms.Label();
            this.panelAudio = new System.Windows.Forms.Panel();
            this.radioAudioOff = new System.Windows.Forms.RadioButton();
            this.radioAudioOn = new System.Windows.Forms.RadioButton();
            this.labelAudio = new System.Windows.Forms.Label();
            this.panelSdRec = new System.Windows.Forms.Panel();
            this.comboSdRec = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelSdRec = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.paneRecRate.SuspendLayout();
            this.panelAudio.SuspendLayout();
            this.panelSdRec.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneRecRate
            // 
            this.paneRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.paneRecRate.Controls.Add(this.comboRecRate);
            this.paneRecRate.Controls.Add(this.labelRecRate);
            this.paneRecRate.Location = new System.Drawing.Point(18, 20);
            this.paneRecRate.Name = "paneRecRate";
            this.paneRecRate.Size = new System.Drawing.Size(553, 32);
            this.paneRecRate.TabIndex = 38;
            // 
            // comboRecRate
            // 
            this.comboRecRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRecRate.FormattingEnabled = true;
            this.comboRecRate.Location = new System.Drawing.Point(266, 6);
            this.comboRecRate.Name = "comboRecRate";
            this.comboRecRate.Size = new System.Drawing.Size(211, 21);
            this.comboRecRate.TabIndex = 15;
            this.comboRecRate.SelectedIndexChanged += new System.EventHandler(this.comboRecRate_SelectedIndexChanged);
            // 
            // labelRecRate
            // 
            this.labelRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRecRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRecRate.ForeColor = System.Drawing.Color.White;
            this.labelRecRate.Location = new System.Drawing.Point(0, 0);
            this.labelRecRate.Name = "labelRecRate";
            this.labelRecRate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelRecRate.Size = new System.Drawing.Size(251, 32);
            this.labelRecRate.TabIndex = 7;
            this.labelRecRate.Text = "\u9332\u753B\u30EC\u30FC\u30C8";
            this.labelRecRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelAudio
            // 
            this.panelAudio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAudio.Controls.Add(this.radioAudioOff);
            this.panelAudio.Controls.Add(this.radioAudioOn);
            this.panelAudio.Controls.Add(this.labelAudio);
            this.panelAudio.Location = new System.Drawing.Point(18, 54);
            this.panelAudio.Name = "panelAudio";
            this.panelAudio.Size = new System.Drawing.Size(553, 32);
            this.panelAudio.TabIndex = 39;
            // 
            // radioAudioOff
            // 
            this.radioAudioOff.AutoSize = true;
            this.radioAudioOff.Location = new System.Drawing.Point(374, 8);
            this.radioAudioOff.Name = "radioAudioOff";
            this.radioAudioOff.Size = new System.Drawing.Size(42, 17);
            this.radioAudioOff.TabIndex = 9;
            this.radioAudioOff.Text = "Off";
            this.radioAudioOff.UseVisualStyleBackColor = true;
            this.radioAudioOff.CheckedChanged += new System.EventHandler(this.radioAudioOff_CheckedChanged);
            // 
            // radioAudioOn
            // 
            this.radioAudioOn.AutoSize = true;
            this.radioAudioOn.Checked = true;
            this.radioAudioOn.Location = new System.Drawing.Point(266, 8);
            this.radioAudioOn.Name = "radioAudioOn";
            this.radioAudioOn.Size = new System.Drawing.Size(41, 17);
            this.radioAudioOn.TabIndex = 8;
            this.radioAudioOn.TabStop = true;
            this.radioAudioOn.Text = "On";
            this.radioAudioOn.UseVisualStyleBackColor = true;
            this.radioAudioOn.CheckedChanged += new System.EventHandler(this.radioAudioOn_CheckedChanged);
            // 
            // labelAudio
            // 
            this.labelAudio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelAudio.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAudio.ForeColor = System.Drawing.Color.White;
            this.labelAudio.Location = new System.Drawing.Point(0, 0);
            this.labelAudio.Name = "labelAudio";
            this.labelAudio.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAudio.Size = new System.Drawing.Size(251, 32);
            this.labelAudio.TabIndex = 7;
            this.labelAudio.Text = "\u97F3\u58F0";
            this.labelAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSdRec
            // 
            this.panelSdRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSdRec.Controls.Add(this.comboSdRec);
            this.panelSdRec.Controls.Add(this.labelSdRec);
            this.panelSdRec.Location = new System.Drawing.Point(18, 88);
            this.panelSdRec.Name = "panelSdRec";
            this.panelSdRec.Size = new System.Drawing.Size(553, 32);
            this.panelSdRec.TabIndex = 40;
            // 
            // comboSdRec
            // 
            this.comboSdRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSdRec.FormattingEnabled = true;
            this.comboSdRec.Location = new System.Drawing.Point(266, 6);
            this.comboSdRec.Name = "comboSdRec";
            this.comboSdRec.Size = new System.Drawing.Size(211, 21);
            this.comboSdRec.TabIndex = 15;
            this.comboSdRec.SelectedIndexChanged += new System.EventHandler(this.comboSdRec_SelectedIndexChanged);
            // 
            // labelSdRec
            // 
            this.labelSdRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSdRec.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSdRec.ForeColor = System.Drawing.Color.White;
            this.labelSdRec.Location = new System.Drawing.Point(0, 0);
            this.labelSdRec.Name = "labelSdRec";
            this.labelSdRec.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSdRec.Size = new System.Drawing.Size(251, 32);
            this.labelSdRec.TabIndex = 7;
            this.labelSdRec.Text = "SD\u30E1\u30E2\u30EA\u30FC\u30D0\u30C3\u30AF\u30A2\u30C3\u30D7";
            this.labelSdRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(389, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 41;
            this.btnSave.Text = "\u8A2D\u5B9A\u4FDD\u5B58";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(484, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "\u30AD\u30E3\u30F3\u30BB\u30EB";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EmeRecordingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(591, 159);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelSdRec);
            this.Controls.Add(this.panelAudio);
            this.Controls.Add(this.paneRecRate);
            this.Font = new System.Drawing.Font("\uFF2D\uFF33 \uFF30\u30B4\u30B7\u30C3\u30AF", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EmeRecordingForm";
            this.Load += new System.EventHandler(this.EmeRecordingForm_Load);
            this.paneRecRate.ResumeLayout(false);
            this.panelAudio.ResumeLayout(false);
            this.panelAudio.PerformLayout();
            this.panelSdRec.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
