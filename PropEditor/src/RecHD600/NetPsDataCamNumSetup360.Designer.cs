namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	partial class NetPsDataCamNumSetup
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.panelCamList = new System.Windows.Forms.Panel();
            this.panelCamera = new System.Windows.Forms.Panel();
            this.panelCameraNo = new System.Windows.Forms.Panel();
            this.txtCameraNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelCameraPort = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelCameraNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelCamList.SuspendLayout();
            this.panelCamera.SuspendLayout();
            this.panelCameraNo.SuspendLayout();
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
            this.panelCamera.Controls.Add(this.panelCameraNo);
            this.panelCamera.Controls.Add(this.labelCameraPort);
            this.panelCamera.Location = new System.Drawing.Point(2, 36);
            this.panelCamera.Name = "panelCamera";
            this.panelCamera.Size = new System.Drawing.Size(395, 29);
            this.panelCamera.TabIndex = 1;
            // 
            // panelCameraNo
            // 
            this.panelCameraNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelCameraNo.Controls.Add(this.txtCameraNo);
            this.panelCameraNo.Location = new System.Drawing.Point(133, 1);
            this.panelCameraNo.Name = "panelCameraNo";
            this.panelCameraNo.Size = new System.Drawing.Size(263, 29);
            this.panelCameraNo.TabIndex = 1;
            // 
            // txtCameraNo
            // 
            this.txtCameraNo.EnableCopyPaste = true;
            this.txtCameraNo.LimitedMode = true;
            this.txtCameraNo.Location = new System.Drawing.Point(90, 5);
            this.txtCameraNo.Name = "txtCameraNo";
            this.txtCameraNo.Size = new System.Drawing.Size(76, 20);
            this.txtCameraNo.TabIndex = 0;
            this.txtCameraNo.ValidCharcters = "";
            // 
            // labelCameraPort
            // 
            this.labelCameraPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCameraPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCameraPort.ForeColor = System.Drawing.Color.White;
            this.labelCameraPort.Location = new System.Drawing.Point(0, 0);
            this.labelCameraPort.Name = "labelCameraPort";
            this.labelCameraPort.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCameraPort.Size = new System.Drawing.Size(131, 29);
            this.labelCameraPort.TabIndex = 0;
            this.labelCameraPort.Text = "1";
            this.labelCameraPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTitle.Controls.Add(this.labelCameraNo);
            this.panelTitle.Controls.Add(this.labelCamera);
            this.panelTitle.Location = new System.Drawing.Point(2, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(396, 34);
            this.panelTitle.TabIndex = 0;
            // 
            // labelCameraNo
            // 
            this.labelCameraNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCameraNo.ForeColor = System.Drawing.Color.White;
            this.labelCameraNo.Location = new System.Drawing.Point(133, 0);
            this.labelCameraNo.Margin = new System.Windows.Forms.Padding(0);
            this.labelCameraNo.Name = "labelCameraNo";
            this.labelCameraNo.Size = new System.Drawing.Size(262, 34);
            this.labelCameraNo.TabIndex = 1;
            this.labelCameraNo.Text = "カメラ番号";
            this.labelCameraNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.labelCamera.Text = "CAM PORT";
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
            // NetPsDataCamNumSetup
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
            this.Name = "NetPsDataCamNumSetup";
            this.Load += new System.EventHandler(this.NetPsDataCamNumSetup_Load);
            this.panelCamList.ResumeLayout(false);
            this.panelCamera.ResumeLayout(false);
            this.panelCameraNo.ResumeLayout(false);
            this.panelCameraNo.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelCamList;
		private System.Windows.Forms.Panel panelCamera;
		private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtCameraNo;
		private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCameraPort;
		private System.Windows.Forms.Panel panelTitle;
		private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCameraNo;
		private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCamera;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelCameraNo;
	}
}
