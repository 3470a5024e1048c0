namespace EasySetup
{
    partial class PictureGuidanceSwitch
    {
        private void InitializeComponent()
        {
            this.lblNameSwitch = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblNamePC = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblNameRecorder = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblNameCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.picturePC = new System.Windows.Forms.PictureBox();
            this.pictureRecorder = new System.Windows.Forms.PictureBox();
            this.pictureCamera = new System.Windows.Forms.PictureBox();
            this.pictureSwitch = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picturePC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRecorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwitch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.FixedDraw = true;
            this.lblNameSwitch.ForeColor = System.Drawing.Color.White;
            this.lblNameSwitch.Location = new System.Drawing.Point(614, 54);
            this.lblNameSwitch.Name = "lblNameSwitch";
            this.lblNameSwitch.Size = new System.Drawing.Size(67, 15);
            this.lblNameSwitch.TabIndex = 3;
            this.lblNameSwitch.Text = "Switch";
            // 
            // lblNamePC
            // 
            this.lblNamePC.FixedDraw = true;
            this.lblNamePC.ForeColor = System.Drawing.Color.White;
            this.lblNamePC.Location = new System.Drawing.Point(520, 100);
            this.lblNamePC.Name = "lblNamePC";
            this.lblNamePC.Size = new System.Drawing.Size(59, 15);
            this.lblNamePC.TabIndex = 1;
            this.lblNamePC.Text = "PC";
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.FixedDraw = true;
            this.lblNameRecorder.ForeColor = System.Drawing.Color.White;
            this.lblNameRecorder.Location = new System.Drawing.Point(301, 12);
            this.lblNameRecorder.Name = "lblNameRecorder";
            this.lblNameRecorder.Size = new System.Drawing.Size(90, 15);
            this.lblNameRecorder.TabIndex = 0;
            this.lblNameRecorder.Text = "Recorder";
            // 
            // lblNameCamera
            // 
            this.lblNameCamera.BackColor = System.Drawing.Color.Black;
            this.lblNameCamera.FixedDraw = true;
            this.lblNameCamera.ForeColor = System.Drawing.Color.White;
            this.lblNameCamera.Location = new System.Drawing.Point(132, 100);
            this.lblNameCamera.Name = "lblNameCamera";
            this.lblNameCamera.Size = new System.Drawing.Size(73, 15);
            this.lblNameCamera.TabIndex = 2;
            this.lblNameCamera.Text = "Camera";
            // 
            // picturePC
            // 
            this.picturePC.BackColor = System.Drawing.Color.Gainsboro;
            this.picturePC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picturePC.Location = new System.Drawing.Point(482, 93);
            this.picturePC.Name = "picturePC";
            this.picturePC.Size = new System.Drawing.Size(32, 32);
            this.picturePC.TabIndex = 4;
            this.picturePC.TabStop = false;
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureRecorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureRecorder.Location = new System.Drawing.Point(235, 12);
            this.pictureRecorder.Name = "pictureRecorder";
            this.pictureRecorder.Size = new System.Drawing.Size(60, 20);
            this.pictureRecorder.TabIndex = 5;
            this.pictureRecorder.TabStop = false;
            // 
            // pictureCamera
            // 
            this.pictureCamera.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureCamera.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureCamera.Location = new System.Drawing.Point(90, 99);
            this.pictureCamera.Name = "pictureCamera";
            this.pictureCamera.Size = new System.Drawing.Size(36, 16);
            this.pictureCamera.TabIndex = 6;
            this.pictureCamera.TabStop = false;
            // 
            // pictureSwitch
            // 
            this.pictureSwitch.BackColor = System.Drawing.Color.Transparent;
            this.pictureSwitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureSwitch.Location = new System.Drawing.Point(211, 69);
            this.pictureSwitch.Name = "pictureSwitch";
            this.pictureSwitch.Size = new System.Drawing.Size(180, 24);
            this.pictureSwitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureSwitch.TabIndex = 7;
            this.pictureSwitch.TabStop = false;
            // 
            // PictureGuidanceSwitch
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lblNameSwitch);
            this.Controls.Add(this.lblNamePC);
            this.Controls.Add(this.lblNameRecorder);
            this.Controls.Add(this.lblNameCamera);
            this.Controls.Add(this.picturePC);
            this.Controls.Add(this.pictureRecorder);
            this.Controls.Add(this.pictureCamera);
            this.Controls.Add(this.pictureSwitch);
            this.Name = "PictureGuidanceSwitch";
            this.Size = new System.Drawing.Size(710, 135);
            ((System.ComponentModel.ISupportInitialize)(this.picturePC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRecorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.PictureBox pictureCamera;
        protected System.Windows.Forms.PictureBox picturePC;
        protected System.Windows.Forms.PictureBox pictureRecorder;
        protected System.Windows.Forms.PictureBox pictureSwitch;
        protected Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblNameRecorder;
        protected Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblNamePC;
        protected Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblNameCamera;
        protected Lorvolin.Bus.AdminConsole.AcForms.LabelExt lblNameSwitch;
    }
}
