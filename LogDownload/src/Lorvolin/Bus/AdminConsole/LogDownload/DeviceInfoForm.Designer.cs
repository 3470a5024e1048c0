using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    partial class DeviceInfoForm
    {
        private System.Windows.Forms.Label lblTelnetPort;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtTelnetPortNo;

        private void InitializeComponent()
        {
            this.lblTelnetPort = new System.Windows.Forms.Label();
            this.txtTelnetPortNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            System.Windows.Forms.Label lblBackTelnetPortNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSeqNo
            // 
            this.lblSeqNo.Font = new System.Drawing.Font("Arial", 8F);
            this.lblSeqNo.TabIndex = 25;
            // 
            // lblModel
            // 
            this.lblModel.Font = new System.Drawing.Font("Arial", 8F);
            this.lblModel.Location = new System.Drawing.Point(576, 9);
            this.lblModel.Visible = false;
            // 
            // cmbModel
            // 
            this.cmbModel.Font = new System.Drawing.Font("Arial", 8F);
            this.cmbModel.Location = new System.Drawing.Point(581, 46);
            this.cmbModel.Size = new System.Drawing.Size(133, 22);
            this.cmbModel.Visible = false;
            // 
            // lblIPv4From
            // 
            this.lblIPv4From.Font = new System.Drawing.Font("Arial", 8F);
            this.lblIPv4From.Location = new System.Drawing.Point(11, 9);
            // 
            // txtIPv4From
            // 
            this.txtIPv4From.Font = new System.Drawing.Font("Arial", 8F);
            this.txtIPv4From.Location = new System.Drawing.Point(16, 46);
            // 
            // txtHttpPortNo
            // 
            this.txtHttpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8F);
            this.btnCancel.Location = new System.Drawing.Point(663, 169);
            this.btnCancel.TabIndex = 28;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 8F);
            this.btnSave.Location = new System.Drawing.Point(570, 169);
            this.btnSave.TabIndex = 26;
            // 
            // txtFtpPortNo
            // 
            this.txtFtpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblFtpPort
            // 
            this.lblFtpPort.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtIPv4To
            // 
            this.txtIPv4To.Font = new System.Drawing.Font("Arial", 8F);
            this.txtIPv4To.Location = new System.Drawing.Point(185, 46);
            // 
            // lblIPv4To
            // 
            this.lblIPv4To.Font = new System.Drawing.Font("Arial", 8F);
            this.lblIPv4To.Location = new System.Drawing.Point(180, 9);
            // 
            // lblRange
            // 
            this.lblRange.Font = new System.Drawing.Font("Arial", 8F);
            this.lblRange.Location = new System.Drawing.Point(160, 48);
            // 
            // lblBackModel
            // 
            this.lblBackModel.Enabled = false;
            this.lblBackModel.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBackModel.Location = new System.Drawing.Point(576, 40);
            this.lblBackModel.Visible = false;
            // 
            // lblBackIPv4AddrTo
            // 
            this.lblBackIPv4AddrTo.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBackIPv4AddrTo.Location = new System.Drawing.Point(180, 39);
            // 
            // lblBackIPv4AddrFrom
            // 
            this.lblBackIPv4AddrFrom.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBackIPv4AddrFrom.Location = new System.Drawing.Point(11, 39);
            // 
            // lblBackHttpPortNo
            // 
            this.lblBackHttpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackFtpPortNo
            // 
            this.lblBackFtpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackUserName
            // 
            this.lblBackUserName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackPassword
            // 
            this.lblBackPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackTelnetPortNo
            // 
            lblBackTelnetPortNo.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
            lblBackTelnetPortNo.Location = new System.Drawing.Point(599, 123);
            lblBackTelnetPortNo.Name = "lblBackTelnetPortNo";
            lblBackTelnetPortNo.Size = new System.Drawing.Size(144, 34);
            lblBackTelnetPortNo.TabIndex = 23;
            // 
            // lblTelnetPort
            // 
            this.lblTelnetPort.BackColor = System.Drawing.Color.FromArgb(32, 68, 98);
            this.lblTelnetPort.ForeColor = System.Drawing.Color.White;
            this.lblTelnetPort.Location = new System.Drawing.Point(599, 93);
            this.lblTelnetPort.Name = "lblTelnetPort";
            this.lblTelnetPort.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTelnetPort.Size = new System.Drawing.Size(144, 29);
            this.lblTelnetPort.TabIndex = 22;
            this.lblTelnetPort.Text = "TELNETポート番号";
            this.lblTelnetPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTelnetPortNo
            // 
            this.txtTelnetPortNo.EnableCopyPaste = true;
            this.txtTelnetPortNo.LimitedMode = true;
            this.txtTelnetPortNo.Location = new System.Drawing.Point(604, 130);
            this.txtTelnetPortNo.Name = "txtTelnetPortNo";
            this.txtTelnetPortNo.Size = new System.Drawing.Size(133, 20);
            this.txtTelnetPortNo.TabIndex = 24;
            this.txtTelnetPortNo.ValidCharcters = "";
            // 
            // DeviceInfoForm
            // 
            this.ClientSize = new System.Drawing.Size(752, 204);
            this.Controls.Add(this.txtTelnetPortNo);
            this.Controls.Add(this.lblTelnetPort);
            this.Controls.Add(lblBackTelnetPortNo);
            this.Name = "DeviceInfoForm";
            this.Controls.SetChildIndex(this.lblBackIPv4AddrTo, 0);
            this.Controls.SetChildIndex(this.lblBackIPv4AddrFrom, 0);
            this.Controls.SetChildIndex(this.txtIPv4To, 0);
            this.Controls.SetChildIndex(this.lblRange, 0);
            this.Controls.SetChildIndex(this.txtIPv4From, 0);
            this.Controls.SetChildIndex(this.lblIPv4To, 0);
            this.Controls.SetChildIndex(this.lblIPv4From, 0);
            this.Controls.SetChildIndex(this.lblBackModel, 0);
            this.Controls.SetChildIndex(this.cmbModel, 0);
            this.Controls.SetChildIndex(this.lblModel, 0);
            this.Controls.SetChildIndex(lblBackTelnetPortNo, 0);
            this.Controls.SetChildIndex(this.lblTelnetPort, 0);
            this.Controls.SetChildIndex(this.txtTelnetPortNo, 0);
            this.Controls.SetChildIndex(this.lblFtpPort, 0);
            this.Controls.SetChildIndex(this.lblBackFtpPortNo, 0);
            this.Controls.SetChildIndex(this.txtFtpPortNo, 0);
            this.Controls.SetChildIndex(this.lblSeqNo, 0);
            this.Controls.SetChildIndex(this.lblBackHttpPortNo, 0);
            this.Controls.SetChildIndex(this.lblBackUserName, 0);
            this.Controls.SetChildIndex(this.lblBackPassword, 0);
            this.Controls.SetChildIndex(this.txtHttpPortNo, 0);
            this.Controls.SetChildIndex(this.lblHttpPort, 0);
            this.Controls.SetChildIndex(this.txtUserName, 0);
            this.Controls.SetChildIndex(this.lblUserName, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
