namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// ネットワーク設定（基本）設定を行う画面です。
    /// </summary>
    public partial class PageRecNetBasic
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定して、それ以外の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHttpPortNum = new System.Windows.Forms.Panel();
            this.txtHttpPortNum = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelHttpPortNum = new System.Windows.Forms.Label();
            this.panelFtpPortNum = new System.Windows.Forms.Panel();
            this.txtFtpPortNum = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelFtpPortNum = new System.Windows.Forms.Label();
            this.panelIpSetUp = new System.Windows.Forms.Panel();
            this.labelMntPort = new System.Windows.Forms.Label();
            this.labelNetPort = new System.Windows.Forms.Label();
            this.labelV4SetUp = new System.Windows.Forms.Label();
            this.panelDhcp = new System.Windows.Forms.Panel();
            this.panelMntPortDhcp = new System.Windows.Forms.Panel();
            this.panelClPcPortDhcp = new System.Windows.Forms.Panel();
            this.radioClPcPortDhcpOff = new System.Windows.Forms.RadioButton();
            this.radioClPcPortDhcpOn = new System.Windows.Forms.RadioButton();
            this.labelDhcp = new System.Windows.Forms.Label();
            this.panelIpAdr = new System.Windows.Forms.Panel();
            this.panelMntPort = new System.Windows.Forms.Panel();
            this.txtMntPortIpAdr4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtMntPortIpAdr3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtMntPortIpAdr2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtMntPortIpAdr1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelCamIpAdr = new System.Windows.Forms.Panel();
            this.txtCamIpAdr2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtCamIpAdr4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtCamIpAdr3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCamIpAdr1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label1 = new System.Windows.Forms.Label();
            this.labelIpAdr = new System.Windows.Forms.Label();
            this.panelGateway = new System.Windows.Forms.Panel();
            this.panelMntGateway = new System.Windows.Forms.Panel();
            this.panelComGateway = new System.Windows.Forms.Panel();
            this.txtGateway4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtGateway1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtGateway3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtGateway2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelGateway = new System.Windows.Forms.Label();
            this.panelMntPortSubnetMask = new System.Windows.Forms.Panel();
            this.txtMntPortSubnetMask4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtMntPortSubnetMask3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtMntPortSubnetMask2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtMntPortSubnetMask1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panelComLineSpeed = new System.Windows.Forms.Panel();
            this.comboComLineSpeed = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelCamSubnetMask = new System.Windows.Forms.Panel();
            this.txtCamSubnetMask4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtCamSubnetMask3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtCamSubnetMask2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtCamSubnetMask1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelSubnetMask = new System.Windows.Forms.Label();
            this.panelNetMask = new System.Windows.Forms.Panel();
            this.labelLineSpeed = new System.Windows.Forms.Label();
            this.panelMntLineSpeed = new System.Windows.Forms.Panel();
            this.labelMntLineSpeed = new System.Windows.Forms.Label();
            this.panelLineSpeed = new System.Windows.Forms.Panel();
            this.panelHttpPortNum.SuspendLayout();
            this.panelFtpPortNum.SuspendLayout();
            this.panelIpSetUp.SuspendLayout();
            this.panelDhcp.SuspendLayout();
            this.panelClPcPortDhcp.SuspendLayout();
            this.panelIpAdr.SuspendLayout();
            this.panelMntPort.SuspendLayout();
            this.panelCamIpAdr.SuspendLayout();
            this.panelGateway.SuspendLayout();
            this.panelComGateway.SuspendLayout();
            this.panelMntPortSubnetMask.SuspendLayout();
            this.panelComLineSpeed.SuspendLayout();
            this.panelCamSubnetMask.SuspendLayout();
            this.panelNetMask.SuspendLayout();
            this.panelMntLineSpeed.SuspendLayout();
            this.panelLineSpeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHttpPortNum
            // 
            this.panelHttpPortNum.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelHttpPortNum.Controls.Add(this.txtHttpPortNum);
            this.panelHttpPortNum.Controls.Add(this.labelHttpPortNum);
            this.panelHttpPortNum.Location = new System.Drawing.Point(18, 20);
            this.panelHttpPortNum.Name = "panelHttpPortNum";
            this.panelHttpPortNum.Size = new System.Drawing.Size(675, 32);
            this.panelHttpPortNum.TabIndex = 0;
            // 
            // txtHttpPortNum
            // 
            this.txtHttpPortNum.EnableCopyPaste = true;
            this.txtHttpPortNum.Enabled = false;
            this.txtHttpPortNum.LimitedMode = true;
            this.txtHttpPortNum.Location = new System.Drawing.Point(295, 6);
            this.txtHttpPortNum.Name = "txtHttpPortNum";
            this.txtHttpPortNum.Size = new System.Drawing.Size(130, 20);
            this.txtHttpPortNum.TabIndex = 1;
            this.txtHttpPortNum.ValidCharcters = "";
            // 
            // labelHttpPortNum
            // 
            this.labelHttpPortNum.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelHttpPortNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHttpPortNum.ForeColor = System.Drawing.Color.White;
            this.labelHttpPortNum.Location = new System.Drawing.Point(0, 0);
            this.labelHttpPortNum.Name = "labelHttpPortNum";
            this.labelHttpPortNum.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelHttpPortNum.Size = new System.Drawing.Size(280, 32);
            this.labelHttpPortNum.TabIndex = 0;
            this.labelHttpPortNum.Text = "HTPPポート番号";
            this.labelHttpPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFtpPortNum
            // 
            this.panelFtpPortNum.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelFtpPortNum.Controls.Add(this.txtFtpPortNum);
            this.panelFtpPortNum.Controls.Add(this.labelFtpPortNum);
            this.panelFtpPortNum.Location = new System.Drawing.Point(18, 54);
            this.panelFtpPortNum.Name = "panelFtpPortNum";
            this.panelFtpPortNum.Size = new System.Drawing.Size(675, 32);
            this.panelFtpPortNum.TabIndex = 1;
            // 
            // txtFtpPortNum
            // 
            this.txtFtpPortNum.EnableCopyPaste = true;
            this.txtFtpPortNum.Enabled = false;
            this.txtFtpPortNum.LimitedMode = true;
            this.txtFtpPortNum.Location = new System.Drawing.Point(295, 6);
            this.txtFtpPortNum.Name = "txtFtpPortNum";
            this.txtFtpPortNum.Size = new System.Drawing.Size(130, 20);
            this.txtFtpPortNum.TabIndex = 1;
            this.txtFtpPortNum.ValidCharcters = "";
            // 
            // labelFtpPortNum
            // 
            this.labelFtpPortNum.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelFtpPortNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFtpPortNum.ForeColor = System.Drawing.Color.White;
            this.labelFtpPortNum.Location = new System.Drawing.Point(0, 0);
            this.labelFtpPortNum.Name = "labelFtpPortNum";
            this.labelFtpPortNum.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelFtpPortNum.Size = new System.Drawing.Size(280, 32);
            this.labelFtpPortNum.TabIndex = 0;
            this.labelFtpPortNum.Text = "FTPポート番号";
            this.labelFtpPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelIpSetUp
            // 
            this.panelIpSetUp.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelIpSetUp.Controls.Add(this.labelMntPort);
            this.panelIpSetUp.Controls.Add(this.labelNetPort);
            this.panelIpSetUp.Controls.Add(this.labelV4SetUp);
            this.panelIpSetUp.Location = new System.Drawing.Point(18, 88);
            this.panelIpSetUp.Name = "panelIpSetUp";
            this.panelIpSetUp.Size = new System.Drawing.Size(675, 32);
            this.panelIpSetUp.TabIndex = 2;
            // 
            // labelMntPort
            // 
            this.labelMntPort.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelMntPort.ForeColor = System.Drawing.Color.White;
            this.labelMntPort.Location = new System.Drawing.Point(452, 0);
            this.labelMntPort.Name = "labelMntPort";
            this.labelMntPort.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMntPort.Size = new System.Drawing.Size(168, 32);
            this.labelMntPort.TabIndex = 2;
            this.labelMntPort.Text = "メンテナンスポート";
            this.labelMntPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNetPort
            // 
            this.labelNetPort.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelNetPort.ForeColor = System.Drawing.Color.White;
            this.labelNetPort.Location = new System.Drawing.Point(282, 0);
            this.labelNetPort.Name = "labelNetPort";
            this.labelNetPort.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelNetPort.Size = new System.Drawing.Size(168, 32);
            this.labelNetPort.TabIndex = 1;
            this.labelNetPort.Text = "ネットワークポート";
            this.labelNetPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelV4SetUp
            // 
            this.labelV4SetUp.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelV4SetUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelV4SetUp.ForeColor = System.Drawing.Color.White;
            this.labelV4SetUp.Location = new System.Drawing.Point(0, 0);
            this.labelV4SetUp.Name = "labelV4SetUp";
            this.labelV4SetUp.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelV4SetUp.Size = new System.Drawing.Size(280, 32);
            this.labelV4SetUp.TabIndex = 0;
            this.labelV4SetUp.Text = "IPv4ネットワーク設定";
            this.labelV4SetUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDhcp
            // 
            this.panelDhcp.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelDhcp.Controls.Add(this.panelMntPortDhcp);
            this.panelDhcp.Controls.Add(this.panelClPcPortDhcp);
            this.panelDhcp.Controls.Add(this.labelDhcp);
            this.panelDhcp.Location = new System.Drawing.Point(18, 122);
            this.panelDhcp.Name = "panelDhcp";
            this.panelDhcp.Size = new System.Drawing.Size(675, 32);
            this.panelDhcp.TabIndex = 3;
            // 
            // panelMntPortDhcp
            // 
            this.panelMntPortDhcp.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelMntPortDhcp.Location = new System.Drawing.Point(451, 0);
            this.panelMntPortDhcp.Name = "panelMntPortDhcp";
            this.panelMntPortDhcp.Size = new System.Drawing.Size(168, 32);
            this.panelMntPortDhcp.TabIndex = 2;
            // 
            // panelClPcPortDhcp
            // 
            this.panelClPcPortDhcp.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelClPcPortDhcp.Controls.Add(this.radioClPcPortDhcpOff);
            this.panelClPcPortDhcp.Controls.Add(this.radioClPcPortDhcpOn);
            this.panelClPcPortDhcp.Location = new System.Drawing.Point(281, 0);
            this.panelClPcPortDhcp.Name = "panelClPcPortDhcp";
            this.panelClPcPortDhcp.Size = new System.Drawing.Size(168, 32);
            this.panelClPcPortDhcp.TabIndex = 1;
            // 
            // radioClPcPortDhcpOff
            // 
            this.radioClPcPortDhcpOff.AutoSize = true;
            this.radioClPcPortDhcpOff.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.radioClPcPortDhcpOff.Enabled = false;
            this.radioClPcPortDhcpOff.Location = new System.Drawing.Point(86, 8);
            this.radioClPcPortDhcpOff.Name = "radioClPcPortDhcpOff";
            this.radioClPcPortDhcpOff.Size = new System.Drawing.Size(42, 17);
            this.radioClPcPortDhcpOff.TabIndex = 1;
            this.radioClPcPortDhcpOff.Text = "Off";
            this.radioClPcPortDhcpOff.UseVisualStyleBackColor = false;
            // 
            // radioClPcPortDhcpOn
            // 
            this.radioClPcPortDhcpOn.AutoSize = true;
            this.radioClPcPortDhcpOn.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.radioClPcPortDhcpOn.Checked = true;
            this.radioClPcPortDhcpOn.Enabled = false;
            this.radioClPcPortDhcpOn.Location = new System.Drawing.Point(10, 8);
            this.radioClPcPortDhcpOn.Name = "radioClPcPortDhcpOn";
            this.radioClPcPortDhcpOn.Size = new System.Drawing.Size(41, 17);
            this.radioClPcPortDhcpOn.TabIndex = 0;
            this.radioClPcPortDhcpOn.TabStop = true;
            this.radioClPcPortDhcpOn.Text = "On";
            this.radioClPcPortDhcpOn.UseVisualStyleBackColor = false;
            this.radioClPcPortDhcpOn.CheckedChanged += new System.EventHandler(this.radioCameraPortDhcpOn_CheckedChanged);
            // 
            // labelDhcp
            // 
            this.labelDhcp.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelDhcp.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDhcp.ForeColor = System.Drawing.Color.White;
            this.labelDhcp.Location = new System.Drawing.Point(0, 0);
            this.labelDhcp.Name = "labelDhcp";
            this.labelDhcp.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDhcp.Size = new System.Drawing.Size(280, 32);
            this.labelDhcp.TabIndex = 0;
            this.labelDhcp.Text = "DHCP";
            this.labelDhcp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelIpAdr
            // 
            this.panelIpAdr.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelIpAdr.Controls.Add(this.panelMntPort);
            this.panelIpAdr.Controls.Add(this.panelCamIpAdr);
            this.panelIpAdr.Controls.Add(this.labelIpAdr);
            this.panelIpAdr.Location = new System.Drawing.Point(18, 156);
            this.panelIpAdr.Name = "panelIpAdr";
            this.panelIpAdr.Size = new System.Drawing.Size(675, 32);
            this.panelIpAdr.TabIndex = 4;
            // 
            // panelMntPort
            // 
            this.panelMntPort.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelMntPort.Controls.Add(this.txtMntPortIpAdr4);
            this.panelMntPort.Controls.Add(this.txtMntPortIpAdr3);
            this.panelMntPort.Controls.Add(this.txtMntPortIpAdr2);
            this.panelMntPort.Controls.Add(this.txtMntPortIpAdr1);
            this.panelMntPort.Controls.Add(this.label13);
            this.panelMntPort.Controls.Add(this.label14);
            this.panelMntPort.Controls.Add(this.label15);
            this.panelMntPort.Location = new System.Drawing.Point(451, 0);
            this.panelMntPort.Name = "panelMntPort";
            this.panelMntPort.Size = new System.Drawing.Size(168, 32);
            this.panelMntPort.TabIndex = 2;
            // 
            // txtMntPortIpAdr4
            // 
            this.txtMntPortIpAdr4.EnableCopyPaste = true;
            this.txtMntPortIpAdr4.Enabled = false;
            this.txtMntPortIpAdr4.LimitedMode = true;
            this.txtMntPortIpAdr4.Location = new System.Drawing.Point(124, 6);
            this.txtMntPortIpAdr4.MaxLength = 3;
            this.txtMntPortIpAdr4.Name = "txtMntPortIpAdr4";
            this.txtMntPortIpAdr4.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortIpAdr4.TabIndex = 6;
            this.txtMntPortIpAdr4.ValidCharcters = "";
            // 
            // txtMntPortIpAdr3
            // 
            this.txtMntPortIpAdr3.EnableCopyPaste = true;
            this.txtMntPortIpAdr3.Enabled = false;
            this.txtMntPortIpAdr3.LimitedMode = true;
            this.txtMntPortIpAdr3.Location = new System.Drawing.Point(86, 6);
            this.txtMntPortIpAdr3.MaxLength = 3;
            this.txtMntPortIpAdr3.Name = "txtMntPortIpAdr3";
            this.txtMntPortIpAdr3.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortIpAdr3.TabIndex = 4;
            this.txtMntPortIpAdr3.ValidCharcters = "";
            // 
            // txtMntPortIpAdr2
            // 
            this.txtMntPortIpAdr2.EnableCopyPaste = true;
            this.txtMntPortIpAdr2.Enabled = false;
            this.txtMntPortIpAdr2.LimitedMode = true;
            this.txtMntPortIpAdr2.Location = new System.Drawing.Point(48, 6);
            this.txtMntPortIpAdr2.MaxLength = 3;
            this.txtMntPortIpAdr2.Name = "txtMntPortIpAdr2";
            this.txtMntPortIpAdr2.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortIpAdr2.TabIndex = 2;
            this.txtMntPortIpAdr2.ValidCharcters = "";
            // 
            // txtMntPortIpAdr1
            // 
            this.txtMntPortIpAdr1.EnableCopyPaste = true;
            this.txtMntPortIpAdr1.Enabled = false;
            this.txtMntPortIpAdr1.LimitedMode = true;
            this.txtMntPortIpAdr1.Location = new System.Drawing.Point(10, 6);
            this.txtMntPortIpAdr1.MaxLength = 3;
            this.txtMntPortIpAdr1.Name = "txtMntPortIpAdr1";
            this.txtMntPortIpAdr1.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortIpAdr1.TabIndex = 0;
            this.txtMntPortIpAdr1.ValidCharcters = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(117, 13);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = ".";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(79, 13);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(10, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = ".";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(41, 13);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(10, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = ".";
            // 
            // panelCamIpAdr
            // 
            this.panelCamIpAdr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelCamIpAdr.Controls.Add(this.txtCamIpAdr2);
            this.panelCamIpAdr.Controls.Add(this.txtCamIpAdr4);
            this.panelCamIpAdr.Controls.Add(this.txtCamIpAdr3);
            this.panelCamIpAdr.Controls.Add(this.label3);
            this.panelCamIpAdr.Controls.Add(this.label2);
            this.panelCamIpAdr.Controls.Add(this.txtCamIpAdr1);
            this.panelCamIpAdr.Controls.Add(this.label1);
            this.panelCamIpAdr.Location = new System.Drawing.Point(281, 0);
            this.panelCamIpAdr.Name = "panelCamIpAdr";
            this.panelCamIpAdr.Size = new System.Drawing.Size(168, 32);
            this.panelCamIpAdr.TabIndex = 1;
            // 
            // txtCamIpAdr2
            // 
            this.txtCamIpAdr2.EnableCopyPaste = true;
            this.txtCamIpAdr2.Enabled = false;
            this.txtCamIpAdr2.LimitedMode = true;
            this.txtCamIpAdr2.Location = new System.Drawing.Point(48, 6);
            this.txtCamIpAdr2.MaxLength = 3;
            this.txtCamIpAdr2.Name = "txtCamIpAdr2";
            this.txtCamIpAdr2.Size = new System.Drawing.Size(33, 20);
            this.txtCamIpAdr2.TabIndex = 2;
            this.txtCamIpAdr2.ValidCharcters = "";
            // 
            // txtCamIpAdr4
            // 
            this.txtCamIpAdr4.EnableCopyPaste = true;
            this.txtCamIpAdr4.Enabled = false;
            this.txtCamIpAdr4.LimitedMode = true;
            this.txtCamIpAdr4.Location = new System.Drawing.Point(124, 6);
            this.txtCamIpAdr4.MaxLength = 3;
            this.txtCamIpAdr4.Name = "txtCamIpAdr4";
            this.txtCamIpAdr4.Size = new System.Drawing.Size(33, 20);
            this.txtCamIpAdr4.TabIndex = 6;
            this.txtCamIpAdr4.ValidCharcters = "";
            // 
            // txtCamIpAdr3
            // 
            this.txtCamIpAdr3.EnableCopyPaste = true;
            this.txtCamIpAdr3.Enabled = false;
            this.txtCamIpAdr3.LimitedMode = true;
            this.txtCamIpAdr3.Location = new System.Drawing.Point(86, 6);
            this.txtCamIpAdr3.MaxLength = 3;
            this.txtCamIpAdr3.Name = "txtCamIpAdr3";
            this.txtCamIpAdr3.Size = new System.Drawing.Size(33, 20);
            this.txtCamIpAdr3.TabIndex = 4;
            this.txtCamIpAdr3.ValidCharcters = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(117, 14);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = ".";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(79, 14);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = ".";
            // 
            // txtCamIpAdr1
            // 
            this.txtCamIpAdr1.EnableCopyPaste = true;
            this.txtCamIpAdr1.Enabled = false;
            this.txtCamIpAdr1.LimitedMode = true;
            this.txtCamIpAdr1.Location = new System.Drawing.Point(10, 6);
            this.txtCamIpAdr1.MaxLength = 3;
            this.txtCamIpAdr1.Name = "txtCamIpAdr1";
            this.txtCamIpAdr1.Size = new System.Drawing.Size(33, 20);
            this.txtCamIpAdr1.TabIndex = 0;
            this.txtCamIpAdr1.ValidCharcters = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = ".";
            // 
            // labelIpAdr
            // 
            this.labelIpAdr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelIpAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelIpAdr.ForeColor = System.Drawing.Color.White;
            this.labelIpAdr.Location = new System.Drawing.Point(0, 0);
            this.labelIpAdr.Name = "labelIpAdr";
            this.labelIpAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelIpAdr.Size = new System.Drawing.Size(280, 32);
            this.labelIpAdr.TabIndex = 0;
            this.labelIpAdr.Text = "IPアドレス";
            this.labelIpAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelGateway
            // 
            this.panelGateway.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelGateway.Controls.Add(this.panelMntGateway);
            this.panelGateway.Controls.Add(this.panelComGateway);
            this.panelGateway.Controls.Add(this.labelGateway);
            this.panelGateway.Location = new System.Drawing.Point(18, 224);
            this.panelGateway.Name = "panelGateway";
            this.panelGateway.Size = new System.Drawing.Size(675, 32);
            this.panelGateway.TabIndex = 6;
            // 
            // panelMntGateway
            // 
            this.panelMntGateway.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelMntGateway.Location = new System.Drawing.Point(451, 0);
            this.panelMntGateway.Name = "panelMntGateway";
            this.panelMntGateway.Size = new System.Drawing.Size(168, 32);
            this.panelMntGateway.TabIndex = 2;
            // 
            // panelComGateway
            // 
            this.panelComGateway.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelComGateway.Controls.Add(this.txtGateway4);
            this.panelComGateway.Controls.Add(this.txtGateway1);
            this.panelComGateway.Controls.Add(this.txtGateway3);
            this.panelComGateway.Controls.Add(this.txtGateway2);
            this.panelComGateway.Controls.Add(this.label19);
            this.panelComGateway.Controls.Add(this.label20);
            this.panelComGateway.Controls.Add(this.label21);
            this.panelComGateway.Location = new System.Drawing.Point(281, 0);
            this.panelComGateway.Name = "panelComGateway";
            this.panelComGateway.Size = new System.Drawing.Size(168, 32);
            this.panelComGateway.TabIndex = 1;
            // 
            // txtGateway4
            // 
            this.txtGateway4.EnableCopyPaste = true;
            this.txtGateway4.Enabled = false;
            this.txtGateway4.LimitedMode = true;
            this.txtGateway4.Location = new System.Drawing.Point(124, 6);
            this.txtGateway4.MaxLength = 3;
            this.txtGateway4.Name = "txtGateway4";
            this.txtGateway4.Size = new System.Drawing.Size(33, 20);
            this.txtGateway4.TabIndex = 4;
            this.txtGateway4.ValidCharcters = "";
            // 
            // txtGateway1
            // 
            this.txtGateway1.EnableCopyPaste = true;
            this.txtGateway1.Enabled = false;
            this.txtGateway1.LimitedMode = true;
            this.txtGateway1.Location = new System.Drawing.Point(10, 6);
            this.txtGateway1.MaxLength = 3;
            this.txtGateway1.Name = "txtGateway1";
            this.txtGateway1.Size = new System.Drawing.Size(33, 20);
            this.txtGateway1.TabIndex = 0;
            this.txtGateway1.ValidCharcters = "";
            // 
            // txtGateway3
            // 
            this.txtGateway3.EnableCopyPaste = true;
            this.txtGateway3.Enabled = false;
            this.txtGateway3.LimitedMode = true;
            this.txtGateway3.Location = new System.Drawing.Point(86, 6);
            this.txtGateway3.MaxLength = 3;
            this.txtGateway3.Name = "txtGateway3";
            this.txtGateway3.Size = new System.Drawing.Size(33, 20);
            this.txtGateway3.TabIndex = 2;
            this.txtGateway3.ValidCharcters = "";
            // 
            // txtGateway2
            // 
            this.txtGateway2.EnableCopyPaste = true;
            this.txtGateway2.Enabled = false;
            this.txtGateway2.LimitedMode = true;
            this.txtGateway2.Location = new System.Drawing.Point(48, 6);
            this.txtGateway2.MaxLength = 3;
            this.txtGateway2.Name = "txtGateway2";
            this.txtGateway2.Size = new System.Drawing.Size(33, 20);
            this.txtGateway2.TabIndex = 1;
            this.txtGateway2.ValidCharcters = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(203, 13);
            this.label19.Margin = new System.Windows.Forms.Padding(3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(10, 13);
            this.label19.TabIndex = 6;
            this.label19.Text = ".";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(165, 13);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(10, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = ".";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(127, 13);
            this.label21.Margin = new System.Windows.Forms.Padding(3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(10, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = ".";
            // 
            // labelGateway
            // 
            this.labelGateway.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelGateway.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelGateway.ForeColor = System.Drawing.Color.White;
            this.labelGateway.Location = new System.Drawing.Point(0, 0);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelGateway.Size = new System.Drawing.Size(280, 32);
            this.labelGateway.TabIndex = 0;
            this.labelGateway.Text = "デフォルトゲートウェイ";
            this.labelGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMntPortSubnetMask
            // 
            this.panelMntPortSubnetMask.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelMntPortSubnetMask.Controls.Add(this.txtMntPortSubnetMask4);
            this.panelMntPortSubnetMask.Controls.Add(this.txtMntPortSubnetMask3);
            this.panelMntPortSubnetMask.Controls.Add(this.txtMntPortSubnetMask2);
            this.panelMntPortSubnetMask.Controls.Add(this.txtMntPortSubnetMask1);
            this.panelMntPortSubnetMask.Controls.Add(this.label16);
            this.panelMntPortSubnetMask.Controls.Add(this.label17);
            this.panelMntPortSubnetMask.Controls.Add(this.label18);
            this.panelMntPortSubnetMask.Location = new System.Drawing.Point(451, 0);
            this.panelMntPortSubnetMask.Name = "panelMntPortSubnetMask";
            this.panelMntPortSubnetMask.Size = new System.Drawing.Size(168, 32);
            this.panelMntPortSubnetMask.TabIndex = 2;
            // 
            // txtMntPortSubnetMask4
            // 
            this.txtMntPortSubnetMask4.EnableCopyPaste = true;
            this.txtMntPortSubnetMask4.Enabled = false;
            this.txtMntPortSubnetMask4.LimitedMode = true;
            this.txtMntPortSubnetMask4.Location = new System.Drawing.Point(124, 6);
            this.txtMntPortSubnetMask4.MaxLength = 3;
            this.txtMntPortSubnetMask4.Name = "txtMntPortSubnetMask4";
            this.txtMntPortSubnetMask4.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortSubnetMask4.TabIndex = 6;
            this.txtMntPortSubnetMask4.ValidCharcters = "";
            // 
            // txtMntPortSubnetMask3
            // 
            this.txtMntPortSubnetMask3.EnableCopyPaste = true;
            this.txtMntPortSubnetMask3.Enabled = false;
            this.txtMntPortSubnetMask3.LimitedMode = true;
            this.txtMntPortSubnetMask3.Location = new System.Drawing.Point(86, 6);
            this.txtMntPortSubnetMask3.MaxLength = 3;
            this.txtMntPortSubnetMask3.Name = "txtMntPortSubnetMask3";
            this.txtMntPortSubnetMask3.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortSubnetMask3.TabIndex = 4;
            this.txtMntPortSubnetMask3.ValidCharcters = "";
            // 
            // txtMntPortSubnetMask2
            // 
            this.txtMntPortSubnetMask2.EnableCopyPaste = true;
            this.txtMntPortSubnetMask2.Enabled = false;
            this.txtMntPortSubnetMask2.LimitedMode = true;
            this.txtMntPortSubnetMask2.Location = new System.Drawing.Point(48, 6);
            this.txtMntPortSubnetMask2.MaxLength = 3;
            this.txtMntPortSubnetMask2.Name = "txtMntPortSubnetMask2";
            this.txtMntPortSubnetMask2.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortSubnetMask2.TabIndex = 2;
            this.txtMntPortSubnetMask2.ValidCharcters = "";
            // 
            // txtMntPortSubnetMask1
            // 
            this.txtMntPortSubnetMask1.EnableCopyPaste = true;
            this.txtMntPortSubnetMask1.Enabled = false;
            this.txtMntPortSubnetMask1.LimitedMode = true;
            this.txtMntPortSubnetMask1.Location = new System.Drawing.Point(10, 6);
            this.txtMntPortSubnetMask1.MaxLength = 3;
            this.txtMntPortSubnetMask1.Name = "txtMntPortSubnetMask1";
            this.txtMntPortSubnetMask1.Size = new System.Drawing.Size(33, 20);
            this.txtMntPortSubnetMask1.TabIndex = 0;
            this.txtMntPortSubnetMask1.ValidCharcters = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(117, 12);
            this.label16.Margin = new System.Windows.Forms.Padding(3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(10, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = ".";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(79, 12);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(10, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = ".";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(41, 12);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = ".";
            // 
            // panelComLineSpeed
            // 
            this.panelComLineSpeed.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelComLineSpeed.Controls.Add(this.comboComLineSpeed);
            this.panelComLineSpeed.Location = new System.Drawing.Point(281, 0);
            this.panelComLineSpeed.Name = "panelComLineSpeed";
            this.panelComLineSpeed.Size = new System.Drawing.Size(168, 32);
            this.panelComLineSpeed.TabIndex = 1;
            // 
            // comboComLineSpeed
            // 
            this.comboComLineSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboComLineSpeed.Enabled = false;
            this.comboComLineSpeed.FormattingEnabled = true;
            this.comboComLineSpeed.Location = new System.Drawing.Point(10, 5);
            this.comboComLineSpeed.Name = "comboComLineSpeed";
            this.comboComLineSpeed.Size = new System.Drawing.Size(147, 21);
            this.comboComLineSpeed.TabIndex = 0;
            // 
            // panelCamSubnetMask
            // 
            this.panelCamSubnetMask.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelCamSubnetMask.Controls.Add(this.txtCamSubnetMask4);
            this.panelCamSubnetMask.Controls.Add(this.txtCamSubnetMask3);
            this.panelCamSubnetMask.Controls.Add(this.txtCamSubnetMask2);
            this.panelCamSubnetMask.Controls.Add(this.txtCamSubnetMask1);
            this.panelCamSubnetMask.Controls.Add(this.label4);
            this.panelCamSubnetMask.Controls.Add(this.label5);
            this.panelCamSubnetMask.Controls.Add(this.label6);
            this.panelCamSubnetMask.Location = new System.Drawing.Point(281, 0);
            this.panelCamSubnetMask.Name = "panelCamSubnetMask";
            this.panelCamSubnetMask.Size = new System.Drawing.Size(168, 32);
            this.panelCamSubnetMask.TabIndex = 1;
            // 
            // txtCamSubnetMask4
            // 
            this.txtCamSubnetMask4.EnableCopyPaste = true;
            this.txtCamSubnetMask4.Enabled = false;
            this.txtCamSubnetMask4.LimitedMode = true;
            this.txtCamSubnetMask4.Location = new System.Drawing.Point(124, 6);
            this.txtCamSubnetMask4.MaxLength = 3;
            this.txtCamSubnetMask4.Name = "txtCamSubnetMask4";
            this.txtCamSubnetMask4.Size = new System.Drawing.Size(33, 20);
            this.txtCamSubnetMask4.TabIndex = 6;
            this.txtCamSubnetMask4.ValidCharcters = "";
            // 
            // txtCamSubnetMask3
            // 
            this.txtCamSubnetMask3.EnableCopyPaste = true;
            this.txtCamSubnetMask3.Enabled = false;
            this.txtCamSubnetMask3.LimitedMode = true;
            this.txtCamSubnetMask3.Location = new System.Drawing.Point(86, 6);
            this.txtCamSubnetMask3.MaxLength = 3;
            this.txtCamSubnetMask3.Name = "txtCamSubnetMask3";
            this.txtCamSubnetMask3.Size = new System.Drawing.Size(33, 20);
            this.txtCamSubnetMask3.TabIndex = 4;
            this.txtCamSubnetMask3.ValidCharcters = "";
            // 
            // txtCamSubnetMask2
            // 
            this.txtCamSubnetMask2.EnableCopyPaste = true;
            this.txtCamSubnetMask2.Enabled = false;
            this.txtCamSubnetMask2.LimitedMode = true;
            this.txtCamSubnetMask2.Location = new System.Drawing.Point(48, 6);
            this.txtCamSubnetMask2.MaxLength = 3;
            this.txtCamSubnetMask2.Name = "txtCamSubnetMask2";
            this.txtCamSubnetMask2.Size = new System.Drawing.Size(33, 20);
            this.txtCamSubnetMask2.TabIndex = 2;
            this.txtCamSubnetMask2.ValidCharcters = "";
            // 
            // txtCamSubnetMask1
            // 
            this.txtCamSubnetMask1.EnableCopyPaste = true;
            this.txtCamSubnetMask1.Enabled = false;
            this.txtCamSubnetMask1.LimitedMode = true;
            this.txtCamSubnetMask1.Location = new System.Drawing.Point(10, 6);
            this.txtCamSubnetMask1.MaxLength = 3;
            this.txtCamSubnetMask1.Name = "txtCamSubnetMask1";
            this.txtCamSubnetMask1.Size = new System.Drawing.Size(33, 20);
            this.txtCamSubnetMask1.TabIndex = 0;
            this.txtCamSubnetMask1.ValidCharcters = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(117, 13);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = ".";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(79, 13);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = ".";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(41, 13);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = ".";
            // 
            // labelSubnetMask
            // 
            this.labelSubnetMask.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelSubnetMask.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSubnetMask.ForeColor = System.Drawing.Color.White;
            this.labelSubnetMask.Location = new System.Drawing.Point(0, 0);
            this.labelSubnetMask.Name = "labelSubnetMask";
            this.labelSubnetMask.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSubnetMask.Size = new System.Drawing.Size(280, 32);
            this.labelSubnetMask.TabIndex = 0;
            this.labelSubnetMask.Text = "サブネットマスク";
            this.labelSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelNetMask
            // 
            this.panelNetMask.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelNetMask.Controls.Add(this.labelSubnetMask);
            this.panelNetMask.Controls.Add(this.panelMntPortSubnetMask);
            this.panelNetMask.Controls.Add(this.panelCamSubnetMask);
            this.panelNetMask.Location = new System.Drawing.Point(18, 190);
            this.panelNetMask.Name = "panelNetMask";
            this.panelNetMask.Size = new System.Drawing.Size(675, 32);
            this.panelNetMask.TabIndex = 5;
            // 
            // labelLineSpeed
            // 
            this.labelLineSpeed.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelLineSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLineSpeed.ForeColor = System.Drawing.Color.White;
            this.labelLineSpeed.Location = new System.Drawing.Point(0, 0);
            this.labelLineSpeed.Name = "labelLineSpeed";
            this.labelLineSpeed.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLineSpeed.Size = new System.Drawing.Size(280, 32);
            this.labelLineSpeed.TabIndex = 0;
            this.labelLineSpeed.Text = "通信速度";
            this.labelLineSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMntLineSpeed
            // 
            this.panelMntLineSpeed.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelMntLineSpeed.Controls.Add(this.labelMntLineSpeed);
            this.panelMntLineSpeed.Location = new System.Drawing.Point(451, 0);
            this.panelMntLineSpeed.Name = "panelMntLineSpeed";
            this.panelMntLineSpeed.Size = new System.Drawing.Size(168, 32);
            this.panelMntLineSpeed.TabIndex = 2;
            // 
            // labelMntLineSpeed
            // 
            this.labelMntLineSpeed.Location = new System.Drawing.Point(65, 10);
            this.labelMntLineSpeed.Name = "labelMntLineSpeed";
            this.labelMntLineSpeed.Size = new System.Drawing.Size(35, 12);
            this.labelMntLineSpeed.TabIndex = 0;
            this.labelMntLineSpeed.Text = "label1";
            // 
            // panelLineSpeed
            // 
            this.panelLineSpeed.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelLineSpeed.Controls.Add(this.panelComLineSpeed);
            this.panelLineSpeed.Controls.Add(this.panelMntLineSpeed);
            this.panelLineSpeed.Controls.Add(this.labelLineSpeed);
            this.panelLineSpeed.Location = new System.Drawing.Point(18, 258);
            this.panelLineSpeed.Name = "panelLineSpeed";
            this.panelLineSpeed.Size = new System.Drawing.Size(675, 32);
            this.panelLineSpeed.TabIndex = 7;
            // 
            // PageRecNetBasic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.Controls.Add(this.panelLineSpeed);
            this.Controls.Add(this.panelGateway);
            this.Controls.Add(this.panelNetMask);
            this.Controls.Add(this.panelIpAdr);
            this.Controls.Add(this.panelDhcp);
            this.Controls.Add(this.panelIpSetUp);
            this.Controls.Add(this.panelFtpPortNum);
            this.Controls.Add(this.panelHttpPortNum);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecNetBasic";
            this.Load += new System.EventHandler(this.PageRecNetBasic_Load);
            this.panelHttpPortNum.ResumeLayout(false);
            this.panelHttpPortNum.PerformLayout();
            this.panelFtpPortNum.ResumeLayout(false);
            this.panelFtpPortNum.PerformLayout();
            this.panelIpSetUp.ResumeLayout(false);
            this.panelDhcp.ResumeLayout(false);
            this.panelClPcPortDhcp.ResumeLayout(false);
            this.panelClPcPortDhcp.PerformLayout();
            this.panelIpAdr.ResumeLayout(false);
            this.panelMntPort.ResumeLayout(false);
            this.panelMntPort.PerformLayout();
            this.panelCamIpAdr.ResumeLayout(false);
            this.panelCamIpAdr.PerformLayout();
            this.panelGateway.ResumeLayout(false);
            this.panelComGateway.ResumeLayout(false);
            this.panelComGateway.PerformLayout();
            this.panelMntPortSubnetMask.ResumeLayout(false);
            this.panelMntPortSubnetMask.PerformLayout();
            this.panelComLineSpeed.ResumeLayout(false);
            this.panelCamSubnetMask.ResumeLayout(false);
            this.panelCamSubnetMask.PerformLayout();
            this.panelNetMask.ResumeLayout(false);
            this.panelMntLineSpeed.ResumeLayout(false);
            this.panelLineSpeed.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region メンバ

        /// <summary>ポート数（定数）</summary>
        protected const int PORT_CNT = 3;

        /// <summary>除外IPアドレス：ポート転送</summary>
        protected const string EXCLUSION_IP = "0.0.0.0";

        /// <summary>HTTP</summary>
        protected  System.Windows.Forms.Panel panelHttpPortNum;
        /// <summary>HTTPポート番号</summary>
        private AcForms.TextBoxExt txtHttpPortNum;
        /// <summary>HTTPポート番号ラベル</summary>
        private System.Windows.Forms.Label labelHttpPortNum;

        /// <summary>FTP</summary>
        protected  System.Windows.Forms.Panel panelFtpPortNum;
        /// <summary>FTPポート番号</summary>
        private AcForms.TextBoxExt txtFtpPortNum;
        /// <summary>FTPポート番号ラベル</summary>
        private System.Windows.Forms.Label labelFtpPortNum;

        /// <summary>ネットワークポートラベル</summary>
        private System.Windows.Forms.Label labelNetPort;
        /// <summary>メンテナンスポートラベル</summary>
        private System.Windows.Forms.Label labelMntPort;

        /// <summary>IPv4ネットワーク設定</summary>
        protected  System.Windows.Forms.Panel panelIpSetUp;
        /// <summary>IPv4ネットワーク設定ラベル</summary>
        private System.Windows.Forms.Label labelV4SetUp;

        /// <summary>DHCP</summary>
        protected  System.Windows.Forms.Panel panelDhcp;
        /// <summary>クリアランスカメラ通信ポート：DHCP</summary>
        private System.Windows.Forms.Panel panelClPcPortDhcp;
        /// <summary>クリアランスカメラ通信ポート：DHCP；Off</summary>
        private System.Windows.Forms.RadioButton radioClPcPortDhcpOff;
        /// <summary>クリアランスカメラ通信ポート：DHCP；On</summary>
        private System.Windows.Forms.RadioButton radioClPcPortDhcpOn;
        /// <summary>メンテナンスポート：DHCP</summary>
        private System.Windows.Forms.Panel panelMntPortDhcp;
        /// <summary>DHCPラベル</summary>
        private System.Windows.Forms.Label labelDhcp;

        /// <summary>IPアドレス</summary>
        protected  System.Windows.Forms.Panel panelIpAdr;
        /// <summary>IPアドレス：クリアランスカメラ通信ポート</summary>
        private System.Windows.Forms.Panel panelCamIpAdr;
        /// <summary>クリアランスカメラ通信ポート　IPアドレス4</summary>
        private AcForms.TextBoxExt txtCamIpAdr4;
        /// <summary>クリアランスカメラ通信ポート　IPアドレス3</summary>
        private AcForms.TextBoxExt txtCamIpAdr3;
        /// <summary>クリアランスカメラ通信ポート　IPアドレス2</summary>
        private AcForms.TextBoxExt txtCamIpAdr2;
        /// <summary>クリアランスカメラ通信ポート　IPアドレス1</summary>
        private AcForms.TextBoxExt txtCamIpAdr1;
        /// <summary>IPアドレス：メンテナンスポート</summary>
        private System.Windows.Forms.Panel panelMntPort;
        /// <summary>IPアドレス4</summary>
        private AcForms.TextBoxExt txtMntPortIpAdr4;
        /// <summary>IPアドレス3</summary>
        private AcForms.TextBoxExt txtMntPortIpAdr3;
        /// <summary>IPアドレス2</summary>
        private AcForms.TextBoxExt txtMntPortIpAdr2;
        /// <summary>IPアドレス1</summary>
        private AcForms.TextBoxExt txtMntPortIpAdr1;
        /// <summary>IPアドレスラベル</summary>
        private System.Windows.Forms.Label labelIpAdr;

        /// <summary>デフォルトゲートウェイ</summary>
        protected  System.Windows.Forms.Panel panelGateway;
        /// <summary>デフォルトゲートウェイ：ネットワークポート</summary>
        private System.Windows.Forms.Panel panelComGateway;
        /// <summary>デフォルトゲートウェイ4</summary>
        private AcForms.TextBoxExt txtGateway4;
        /// <summary>デフォルトゲートウェイ1</summary>
        private AcForms.TextBoxExt txtGateway1;
        /// <summary>デフォルトゲートウェイ3</summary>
        private AcForms.TextBoxExt txtGateway3;
        /// <summary>デフォルトゲートウェイ2</summary>
        private AcForms.TextBoxExt txtGateway2;
        /// <summary>デフォルトゲートウェイ：メンテナンスポート</summary>
        private System.Windows.Forms.Panel panelMntGateway;
        /// <summary>デフォルトゲートウェイラベル</summary>
        private System.Windows.Forms.Label labelGateway;

        /// <summary>通信速度</summary>
        protected  System.Windows.Forms.Panel panelLineSpeed;
        /// <summary>通信速度：ネットワークポート</summary>
        private System.Windows.Forms.Panel panelComLineSpeed;
        /// <summary>通信速度</summary>
        private AcForms.ComboBoxExt comboComLineSpeed;
        /// <summary>通信速度：メンテナンスポート</summary>
        private System.Windows.Forms.Panel panelMntLineSpeed;
        /// <summary>メンテナンスリンクスピード</summary>
        private System.Windows.Forms.Label labelMntLineSpeed;
        /// <summary>通信速度ラベル</summary>
        private System.Windows.Forms.Label labelLineSpeed;

        /// <summary>サブネットマスク</summary>
        protected  System.Windows.Forms.Panel panelNetMask;
        /// <summary>サブネットマスク:クリアランスカメラ通信ポート</summary>
        private System.Windows.Forms.Panel panelCamSubnetMask;
        /// <summary>クリアランスカメラ通信ポート　サブネットマスク4</summary>
        private AcForms.TextBoxExt txtCamSubnetMask4;
        /// <summary>クリアランスカメラ通信ポート　サブネットマスク3</summary>
        private AcForms.TextBoxExt txtCamSubnetMask3;
        /// <summary>クリアランスカメラ通信ポート　サブネットマスク2</summary>
        private AcForms.TextBoxExt txtCamSubnetMask2;
        /// <summary>クリアランスカメラ通信ポート　サブネットマスク1</summary>
        private AcForms.TextBoxExt txtCamSubnetMask1;
        /// <summary>サブネットマスク:メンテナンスポート</summary>
        private System.Windows.Forms.Panel panelMntPortSubnetMask;
        /// <summary>サブネットマスク4</summary>
        private AcForms.TextBoxExt txtMntPortSubnetMask4;
        /// <summary>サブネットマスク3</summary>
        private AcForms.TextBoxExt txtMntPortSubnetMask3;
        /// <summary>サブネットマスク2</summary>
        private AcForms.TextBoxExt txtMntPortSubnetMask2;
        /// <summary>サブネットマスク1</summary>
        private AcForms.TextBoxExt txtMntPortSubnetMask1;
        /// <summary>サブネットマスクラベル</summary>
        private System.Windows.Forms.Label labelSubnetMask;

        /// <summary>区切り文字ラベル</summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;

        #endregion

        /// <summary>文言ＩＤ</summary>
        protected enum WordIds : int
        {
            Dummy = 0,

            /// <remarks>リンクダウン検出する</remarks>
            LinkDownDete = 2271001,

            /// <remarks>帯域制限する</remarks>
            BandwidthCtr = 2271002,

            /// <remarks>HTTPポート番号</remarks>
            HttpPortNum = 2271003,

            /// <remarks>FTPポート番号</remarks>
            FtpPortNum = 2271004,

            /// <remarks>IPv4ネットワーク設定</remarks>
            V4SetUp = 2271028,

            /// <remarks>ネットワークポート</remarks>
            NetPort = 2271027,

            /// <remarks>クリアランスカメラ通信ポート</remarks>
            ClPcPort = 2271007,

            /// <remarks>メンテナンスポート</remarks>
            MntPort = 2271008,

            /// <remarks>DHCP</remarks>
            Dhcp = 2271009,

            /// <remarks>IPアドレス</remarks>
            IpAdr = 2271010,

            /// <remarks>サブネットマスク</remarks>
            SubnetMask = 2271011,

            /// <remarks>デフォルトゲートウェイ</remarks>
            Gateway = 2271012,

            /// <remarks>通信速度</remarks>
            LineSpeed = 2271013,

            /// <remarks>DNSサーバ</remarks>
            Dns = 2271014,

            /// <remarks>プライマリアドレスv4</remarks>
            PrimaryAdr = 2271015,

            /// <remarks>セカンダリアドレスv4</remarks>
            SecondaryAdr = 2271016,

            /// <remarks>ドメイン名</remarks>
            DomainName = 2271017,

            /// <remarks>ポート転送</remarks>
            PortForwarding = 2271018,

            /// <remarks>ポート転送</remarks>
            PortForwardingSet = 3000009,
        }

        /// <summary>エラー文言ＩＤ</summary>
        protected enum ErrorWordIds : int
        {
            Dummy = 0,
            /// <remarks>エラー</remarks>
            ErrorTitle = 3011015,
            /// <remarks>エラー</remarks>
            ErrorPrimaryIP = 3011021,

        }

    }
}
