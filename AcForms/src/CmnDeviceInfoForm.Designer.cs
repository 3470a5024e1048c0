 namespace Lorvolin.Bus.AdminConsole.AcForms
{
	partial class CmnDeviceInfoForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.txtIPv4From = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lblIPv4From = new System.Windows.Forms.Label();
            this.txtHttpPortNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lblHttpPort = new System.Windows.Forms.Label();
            this.txtUserName = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtPassword = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtFtpPortNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lblFtpPort = new System.Windows.Forms.Label();
            this.txtIPv4To = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lblIPv4To = new System.Windows.Forms.Label();
            this.cmbModel = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblSeqNo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblRange = new System.Windows.Forms.Label();
            this.lblBackModel = new System.Windows.Forms.Label();
            this.lblBackIPv4AddrFrom = new System.Windows.Forms.Label();
            this.lblBackIPv4AddrTo = new System.Windows.Forms.Label();
            this.lblBackHttpPortNo = new System.Windows.Forms.Label();
            this.lblBackFtpPortNo = new System.Windows.Forms.Label();
            this.lblBackUserName = new System.Windows.Forms.Label();
            this.lblBackPassword = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtIPv4From
            // 
            this.txtIPv4From.EnableCopyPaste = true;
            this.txtIPv4From.LimitedMode = true;
            this.txtIPv4From.Location = new System.Drawing.Point(163, 47);
            this.txtIPv4From.MaxLength = 15;
            this.txtIPv4From.Name = "txtIPv4From";
            this.txtIPv4From.Size = new System.Drawing.Size(133, 20);
            this.txtIPv4From.TabIndex = 5;
            this.txtIPv4From.ValidCharcters = "";
            // 
            // lblIPv4From
            // 
            this.lblIPv4From.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblIPv4From.ForeColor = System.Drawing.Color.White;
            this.lblIPv4From.Location = new System.Drawing.Point(158, 10);
            this.lblIPv4From.Name = "lblIPv4From";
            this.lblIPv4From.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblIPv4From.Size = new System.Drawing.Size(144, 29);
            this.lblIPv4From.TabIndex = 3;
            this.lblIPv4From.Text = "IP address";
            this.lblIPv4From.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHttpPortNo
            // 
            this.txtHttpPortNo.EnableCopyPaste = true;
            this.txtHttpPortNo.LimitedMode = true;
            this.txtHttpPortNo.Location = new System.Drawing.Point(311, 130);
            this.txtHttpPortNo.MaxLength = 5;
            this.txtHttpPortNo.Name = "txtHttpPortNo";
            this.txtHttpPortNo.Size = new System.Drawing.Size(133, 20);
            this.txtHttpPortNo.TabIndex = 18;
            this.txtHttpPortNo.ValidCharcters = "";
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblHttpPort.ForeColor = System.Drawing.Color.White;
            this.lblHttpPort.Location = new System.Drawing.Point(305, 93);
            this.lblHttpPort.Name = "lblHttpPort";
            this.lblHttpPort.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblHttpPort.Size = new System.Drawing.Size(144, 29);
            this.lblHttpPort.TabIndex = 16;
            this.lblHttpPort.Text = "HTTP port";
            this.lblHttpPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUserName
            // 
            this.txtUserName.EnableCopyPaste = true;
            this.txtUserName.LimitedMode = true;
            this.txtUserName.Location = new System.Drawing.Point(16, 130);
            this.txtUserName.MaxLength = 14;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ShortcutsEnabled = false;
            this.txtUserName.Size = new System.Drawing.Size(133, 20);
            this.txtUserName.TabIndex = 12;
            this.txtUserName.ValidCharcters = "";
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(11, 93);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblUserName.Size = new System.Drawing.Size(144, 29);
            this.lblUserName.TabIndex = 10;
            this.lblUserName.Text = "User name";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.EnableCopyPaste = true;
            this.txtPassword.LimitedMode = true;
            this.txtPassword.Location = new System.Drawing.Point(163, 130);
            this.txtPassword.MaxLength = 8;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.ShortcutsEnabled = false;
            this.txtPassword.Size = new System.Drawing.Size(133, 20);
            this.txtPassword.TabIndex = 15;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.ValidCharcters = "";
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblPassword.ForeColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(158, 93);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPassword.Size = new System.Drawing.Size(144, 29);
            this.lblPassword.TabIndex = 13;
            this.lblPassword.Text = "Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFtpPortNo
            // 
            this.txtFtpPortNo.EnableCopyPaste = true;
            this.txtFtpPortNo.LimitedMode = true;
            this.txtFtpPortNo.Location = new System.Drawing.Point(457, 130);
            this.txtFtpPortNo.MaxLength = 5;
            this.txtFtpPortNo.Name = "txtFtpPortNo";
            this.txtFtpPortNo.Size = new System.Drawing.Size(133, 20);
            this.txtFtpPortNo.TabIndex = 21;
            this.txtFtpPortNo.ValidCharcters = "";
            // 
            // lblFtpPort
            // 
            this.lblFtpPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblFtpPort.ForeColor = System.Drawing.Color.White;
            this.lblFtpPort.Location = new System.Drawing.Point(452, 93);
            this.lblFtpPort.Name = "lblFtpPort";
            this.lblFtpPort.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblFtpPort.Size = new System.Drawing.Size(144, 29);
            this.lblFtpPort.TabIndex = 19;
            this.lblFtpPort.Text = "FTP port";
            this.lblFtpPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIPv4To
            // 
            this.txtIPv4To.EnableCopyPaste = true;
            this.txtIPv4To.LimitedMode = true;
            this.txtIPv4To.Location = new System.Drawing.Point(332, 47);
            this.txtIPv4To.MaxLength = 15;
            this.txtIPv4To.Name = "txtIPv4To";
            this.txtIPv4To.Size = new System.Drawing.Size(133, 20);
            this.txtIPv4To.TabIndex = 9;
            this.txtIPv4To.ValidCharcters = "";
            // 
            // lblIPv4To
            // 
            this.lblIPv4To.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblIPv4To.ForeColor = System.Drawing.Color.White;
            this.lblIPv4To.Location = new System.Drawing.Point(327, 10);
            this.lblIPv4To.Name = "lblIPv4To";
            this.lblIPv4To.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblIPv4To.Size = new System.Drawing.Size(144, 29);
            this.lblIPv4To.TabIndex = 7;
            this.lblIPv4To.Text = "IP address";
            this.lblIPv4To.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownHeight = 257;
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.IntegralHeight = false;
            this.cmbModel.Location = new System.Drawing.Point(16, 46);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(133, 22);
            this.cmbModel.TabIndex = 2;
            // 
            // lblModel
            // 
            this.lblModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblModel.ForeColor = System.Drawing.Color.White;
            this.lblModel.Location = new System.Drawing.Point(11, 10);
            this.lblModel.Name = "lblModel";
            this.lblModel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblModel.Size = new System.Drawing.Size(144, 29);
            this.lblModel.TabIndex = 0;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSeqNo
            // 
            this.lblSeqNo.ForeColor = System.Drawing.Color.White;
            this.lblSeqNo.Location = new System.Drawing.Point(10, 170);
            this.lblSeqNo.Name = "lblSeqNo";
            this.lblSeqNo.Size = new System.Drawing.Size(145, 20);
            this.lblSeqNo.TabIndex = 22;
            this.lblSeqNo.Text = "999";
            this.lblSeqNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSeqNo.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(517, 167);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSave.Location = new System.Drawing.Point(424, 167);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Set";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.ForeColor = System.Drawing.Color.White;
            this.lblRange.Location = new System.Drawing.Point(307, 49);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(19, 14);
            this.lblRange.TabIndex = 6;
            this.lblRange.Text = "～";
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackModel
            // 
            this.lblBackModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.lblBackModel.Location = new System.Drawing.Point(11, 40);
            this.lblBackModel.Name = "lblBackModel";
            this.lblBackModel.Size = new System.Drawing.Size(144, 34);
            this.lblBackModel.TabIndex = 1;
            // 
            // lblBackIPv4AddrFrom
            // 
            this.lblBackIPv4AddrFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.lblBackIPv4AddrFrom.Location = new System.Drawing.Point(158, 40);
            this.lblBackIPv4AddrFrom.Name = "lblBackIPv4AddrFrom";
            this.lblBackIPv4AddrFrom.Size = new System.Drawing.Size(144, 34);
            this.lblBackIPv4AddrFrom.TabIndex = 4;
            // 
            // lblBackIPv4AddrTo
            // 
            this.lblBackIPv4AddrTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.lblBackIPv4AddrTo.Location = new System.Drawing.Point(327, 40);
            this.lblBackIPv4AddrTo.Name = "lblBackIPv4AddrTo";
            this.lblBackIPv4AddrTo.Size = new System.Drawing.Size(144, 34);
            this.lblBackIPv4AddrTo.TabIndex = 8;
            // 
            // lblBackHttpPortNo
            // 
            this.lblBackHttpPortNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.lblBackHttpPortNo.Location = new System.Drawing.Point(305, 123);
            this.lblBackHttpPortNo.Name = "lblBackHttpPortNo";
            this.lblBackHttpPortNo.Size = new System.Drawing.Size(144, 34);
            this.lblBackHttpPortNo.TabIndex = 17;
            // 
            // lblBackFtpPortNo
            // 
            this.lblBackFtpPortNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.lblBackFtpPortNo.Location = new System.Drawing.Point(452, 123);
            this.lblBackFtpPortNo.Name = "lblBackFtpPortNo";
            this.lblBackFtpPortNo.Size = new System.Drawing.Size(144, 34);
            this.lblBackFtpPortNo.TabIndex = 20;
            // 
            // lblBackUserName
            // 
            this.lblBackUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.lblBackUserName.Location = new System.Drawing.Point(11, 123);
            this.lblBackUserName.Name = "lblBackUserName";
            this.lblBackUserName.Size = new System.Drawing.Size(144, 34);
            this.lblBackUserName.TabIndex = 11;
            // 
            // lblBackPassword
            // 
            this.lblBackPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.lblBackPassword.Location = new System.Drawing.Point(158, 123);
            this.lblBackPassword.Name = "lblBackPassword";
            this.lblBackPassword.Size = new System.Drawing.Size(144, 34);
            this.lblBackPassword.TabIndex = 14;
            // 
            // CmnDeviceInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(606, 201);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblIPv4To);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtIPv4To);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblBackIPv4AddrTo);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblFtpPort);
            this.Controls.Add(this.txtFtpPortNo);
            this.Controls.Add(this.lblHttpPort);
            this.Controls.Add(this.txtHttpPortNo);
            this.Controls.Add(this.lblIPv4From);
            this.Controls.Add(this.txtIPv4From);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.lblBackPassword);
            this.Controls.Add(this.lblBackUserName);
            this.Controls.Add(this.lblBackFtpPortNo);
            this.Controls.Add(this.lblBackHttpPortNo);
            this.Controls.Add(this.lblBackIPv4AddrFrom);
            this.Controls.Add(this.lblBackModel);
            this.Controls.Add(this.lblSeqNo);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmnDeviceInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device information";
            this.Load += new System.EventHandler(this.CmnDeviceInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		protected System.Windows.Forms.Label lblSeqNo;
		protected System.Windows.Forms.Label lblModel;
		protected ComboBoxExt cmbModel;
		protected System.Windows.Forms.Label lblIPv4From;
		protected TextBoxExt txtIPv4From;
        protected TextBoxExt txtHttpPortNo;
        protected System.Windows.Forms.Label lblHttpPort;
        protected TextBoxExt txtUserName;
        protected System.Windows.Forms.Label lblUserName;
        protected TextBoxExt txtPassword;
        protected System.Windows.Forms.Label lblPassword;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnSave;
        protected TextBoxExt txtFtpPortNo;
        protected System.Windows.Forms.Label lblFtpPort;
        protected TextBoxExt txtIPv4To;
        protected System.Windows.Forms.Label lblIPv4To;
        protected System.Windows.Forms.Label lblRange;
		protected System.Windows.Forms.Label lblBackModel;
		protected System.Windows.Forms.Label lblBackIPv4AddrTo;
		protected System.Windows.Forms.Label lblBackIPv4AddrFrom;
		protected System.Windows.Forms.Label lblBackHttpPortNo;
		protected System.Windows.Forms.Label lblBackFtpPortNo;
		protected System.Windows.Forms.Label lblBackUserName;
		protected System.Windows.Forms.Label lblBackPassword;
    }
}
