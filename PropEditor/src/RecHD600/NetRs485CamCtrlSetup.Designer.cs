namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class NetRs485CamCtrlSetup
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelCamList = new System.Windows.Forms.Panel();
            this.panelCamera = new System.Windows.Forms.Panel();
            this.panelCtrlTarget = new System.Windows.Forms.Panel();
            this.comboCtrlTarget = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelCameraNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelCtrlTarget = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelCamList.SuspendLayout();
            this.panelCamera.SuspendLayout();
            this.panelCtrlTarget.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCamList
            // 
            this.panelCamList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelCamList.Controls.Add(this.panelCamera);
            this.panelCamList.Controls.Add(this.panelTitle);
            this.panelCamList.Location = new System.Drawing.Point(18, 20);
            this.panelCamList.Name = "panelCamList";
            this.panelCamList.Size = new System.Drawing.Size(399, 517);
            this.panelCamList.TabIndex = 0;
            // 
            // panelCamera
            // 
            this.panelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelCamera.Controls.Add(this.panelCtrlTarget);
            this.panelCamera.Controls.Add(this.labelCameraNo);
            this.panelCamera.Location = new System.Drawing.Point(2, 36);
            this.panelCamera.Name = "panelCamera";
            this.panelCamera.Size = new System.Drawing.Size(395, 29);
            this.panelCamera.TabIndex = 1;
            // 
            // panelCtrlTarget
            // 
            this.panelCtrlTarget.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelCtrlTarget.Controls.Add(this.comboCtrlTarget);
            this.panelCtrlTarget.Location = new System.Drawing.Point(133, 1);
            this.panelCtrlTarget.Name = "panelCtrlTarget";
            this.panelCtrlTarget.Size = new System.Drawing.Size(263, 29);
            this.panelCtrlTarget.TabIndex = 1;
            // 
            // comboCtrlTarget
            // 
            this.comboCtrlTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCtrlTarget.FormattingEnabled = true;
            this.comboCtrlTarget.Location = new System.Drawing.Point(53, 4);
            this.comboCtrlTarget.Name = "comboCtrlTarget";
            this.comboCtrlTarget.Size = new System.Drawing.Size(159, 21);
            this.comboCtrlTarget.TabIndex = 0;
            // 
            // labelCameraNo
            // 
            this.labelCameraNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCameraNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCameraNo.ForeColor = System.Drawing.Color.White;
            this.labelCameraNo.Location = new System.Drawing.Point(0, 0);
            this.labelCameraNo.Name = "labelCameraNo";
            this.labelCameraNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCameraNo.Size = new System.Drawing.Size(131, 29);
            this.labelCameraNo.TabIndex = 0;
            this.labelCameraNo.Text = "1";
            this.labelCameraNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTitle.Controls.Add(this.labelCtrlTarget);
            this.panelTitle.Controls.Add(this.labelCamera);
            this.panelTitle.Location = new System.Drawing.Point(2, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(396, 34);
            this.panelTitle.TabIndex = 0;
            // 
            // labelCtrlTarget
            // 
            this.labelCtrlTarget.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCtrlTarget.ForeColor = System.Drawing.Color.White;
            this.labelCtrlTarget.Location = new System.Drawing.Point(133, 0);
            this.labelCtrlTarget.Margin = new System.Windows.Forms.Padding(0);
            this.labelCtrlTarget.Name = "labelCtrlTarget";
            this.labelCtrlTarget.Size = new System.Drawing.Size(262, 34);
            this.labelCtrlTarget.TabIndex = 1;
            this.labelCtrlTarget.Text = "制御対象";
            this.labelCtrlTarget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCamera.ForeColor = System.Drawing.Color.White;
            this.labelCamera.Location = new System.Drawing.Point(0, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(131, 34);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 551);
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
            this.btnSave.Location = new System.Drawing.Point(235, 551);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // NetRs485CamCtrlSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(432, 592);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelCamList);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NetRs485CamCtrlSetup";
            this.Load += new System.EventHandler(this.NetRs485CamCtrlSetup_Load);
            this.panelCamList.ResumeLayout(false);
            this.panelCamera.ResumeLayout(false);
            this.panelCtrlTarget.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCamList;
        private System.Windows.Forms.Panel panelCamera;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCameraNo;
        private System.Windows.Forms.Panel panelTitle;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCtrlTarget;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCamera;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelCtrlTarget;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboCtrlTarget;
    }
}
