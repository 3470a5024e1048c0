/*
 * Adapts the shared device information dialog for this tool. Each constructor sets the main icon,
 * then InitializeComponent restyles the inherited controls in 8-point Arial, moves them, renumbers
 * their tab order, hides the model label and combo box, and sizes the window to 598 by 202. When
 * the setup file's CamMaintenance entry reads "1", the icon is then replaced by the embedded
 * multi-setup icon. The inherited Load handler is overridden with an empty body.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.PropDownload;
using System.Reflection;

namespace Lorvolin.Bus.AdminConsole.PropDownload
{
    /// <summary>
    /// デバイス情報設定フォーム
    /// </summary>
    public class DeviceInfoForm : CmnDeviceInfoForm
    {
        public DeviceInfoForm()
            : base()
        {
            // The icon is set before InitializeComponent so the maintenance icon chosen there can
            // replace it; swapping the order would always show the main icon.
            this.Icon = global::PropDownload.Properties.Resources.Main;
            InitializeComponent();
        }

        public DeviceInfoForm(DeviceTypes supportDevType, ShowStyle showStyle)
            : base(supportDevType, showStyle)
        {
            this.Icon = global::PropDownload.Properties.Resources.Main;
            InitializeComponent();
        }

        /// <summary>
        /// Opens in ShowStyle.Add when no style is given; otherwise the same as the two-argument
        /// constructor.
        /// </summary>
        public DeviceInfoForm(DeviceTypes supportDevType)
            : base(supportDevType, ShowStyle.Add)
        {
            this.Icon = global::PropDownload.Properties.Resources.Main;
            InitializeComponent();
        }

        /// <summary>
        /// Overriding without calling the base keeps the base Load handler's body from running for
        /// this form.
        /// </summary>
        protected override void CmnDeviceInfoForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repositions and resizes the base controls and hides the model label and combo box.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.lblSeqNo.Font = new Font("Arial", 8F);
            this.lblSeqNo.TabIndex = 19;

            this.lblModel.Font = new Font("Arial", 8F);
            this.lblModel.Location = new System.Drawing.Point(486, 10);
            this.lblModel.Size = new System.Drawing.Size(75, 10);
            this.lblModel.Visible = false;
            this.cmbModel.Font = new Font("Arial", 8F);
            this.cmbModel.Location = new System.Drawing.Point(491, 46);
            this.cmbModel.Size = new System.Drawing.Size(64, 22);
            this.cmbModel.Visible = false;

            this.lblIPv4From.Font = new Font("Arial", 8F);
            this.lblIPv4From.Location = new System.Drawing.Point(5, 10);
            this.lblIPv4From.TabIndex = 0;
            this.txtIPv4From.Font = new Font("Arial", 8F);
            this.txtIPv4From.Location = new System.Drawing.Point(12, 47);
            this.txtIPv4From.TabIndex = 2;
            this.txtHttpPortNo.Font = new Font("Arial", 8F);
            this.txtHttpPortNo.Location = new System.Drawing.Point(307, 130);
            this.txtHttpPortNo.TabIndex = 15;
            this.lblHttpPort.Font = new Font("Arial", 8F);
            this.lblHttpPort.Location = new System.Drawing.Point(301, 93);
            this.lblHttpPort.TabIndex = 13;
            this.txtUserName.Font = new Font("Arial", 8F);
            this.txtUserName.Location = new System.Drawing.Point(10, 130);
            this.txtUserName.TabIndex = 9;
            this.lblUserName.Font = new Font("Arial", 8F);
            this.lblUserName.Location = new System.Drawing.Point(5, 93);
            this.lblUserName.TabIndex = 7;
            this.txtPassword.Font = new Font("Arial", 8F);
            this.txtPassword.Location = new System.Drawing.Point(158, 130);
            this.txtPassword.TabIndex = 12;
            this.lblPassword.Font = new Font("Arial", 8F);
            this.lblPassword.Location = new System.Drawing.Point(153, 93);
            this.lblPassword.TabIndex = 10;

            this.btnCancel.Font = new Font("Arial", 8F);
            this.btnCancel.Location = new System.Drawing.Point(515, 168);
            this.btnCancel.TabIndex = 21;
            this.btnSave.Font = new Font("Arial", 8F);
            this.btnSave.Location = new System.Drawing.Point(422, 168);
            this.btnSave.TabIndex = 20;

            this.txtFtpPortNo.Font = new Font("Arial", 8F);
            this.txtFtpPortNo.Location = new System.Drawing.Point(454, 130);
            this.txtFtpPortNo.TabIndex = 18;
            this.lblFtpPort.Font = new Font("Arial", 8F);
            this.lblFtpPort.Location = new System.Drawing.Point(449, 93);
            this.lblFtpPort.TabIndex = 16;

            this.txtIPv4To.Font = new Font("Arial", 8F);
            this.txtIPv4To.Location = new System.Drawing.Point(181, 47);
            this.txtIPv4To.TabIndex = 6;
            this.lblIPv4To.Font = new Font("Arial", 8F);
            this.lblIPv4To.Location = new System.Drawing.Point(176, 10);
            this.lblIPv4To.TabIndex = 4;
            this.lblRange.Font = new Font("Arial", 8F);
            this.lblRange.Location = new System.Drawing.Point(156, 49);
            this.lblRange.TabIndex = 3;

            this.lblBackModel.Font = new Font("Arial", 8F);
            this.lblBackModel.Location = new System.Drawing.Point(486, 40);
            this.lblBackModel.Size = new System.Drawing.Size(75, 10);
            this.lblBackModel.Visible = false;

            this.lblBackIPv4AddrTo.Font = new Font("Arial", 8F);
            this.lblBackIPv4AddrTo.Location = new System.Drawing.Point(176, 40);
            this.lblBackIPv4AddrTo.TabIndex = 5;
            this.lblBackIPv4AddrFrom.Font = new Font("Arial", 8F);
            this.lblBackIPv4AddrFrom.Location = new System.Drawing.Point(5, 40);
            this.lblBackIPv4AddrFrom.TabIndex = 1;

            this.lblBackHttpPortNo.Font = new Font("Arial", 8F);
            this.lblBackHttpPortNo.Location = new System.Drawing.Point(301, 123);
            this.lblBackHttpPortNo.TabIndex = 14;
            this.lblBackFtpPortNo.Font = new Font("Arial", 8F);
            this.lblBackFtpPortNo.Location = new System.Drawing.Point(449, 123);
            this.lblBackFtpPortNo.TabIndex = 17;
            this.lblBackUserName.Font = new Font("Arial", 8F);
            this.lblBackUserName.Location = new System.Drawing.Point(5, 123);
            this.lblBackUserName.TabIndex = 8;
            this.lblBackPassword.Font = new Font("Arial", 8F);
            this.lblBackPassword.Location = new System.Drawing.Point(153, 123);
            this.lblBackPassword.TabIndex = 11;

            this.ClientSize = new System.Drawing.Size(598, 202);
            this.Name = "DeviceInfoForm";
            this.ResumeLayout(false);
            this.PerformLayout();

            string tt = string.Empty;
            MainApp.SetupFile.GetText("CamMaintenance", ref tt);
            if (tt == "1")
            {
                Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                Icon myicon = new Icon(asm.GetManifestResourceStream("PropDownload.images.multi-setup.ico"));
                this.Icon = myicon;
            }
        }

    }
}
