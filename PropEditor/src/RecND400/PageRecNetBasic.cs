/*
 * Shows and saves the ND400 network basics: link-down detection, bandwidth control, HTTP and FTP
 * ports, DHCP, the IPv4 address, subnet mask and gateway, line speed and DNS. InitializeComponent
 * builds fixed-height label rows through RowPanel, and the Load handler fills the controls from
 * MainApp.PropRec. SaveProperties parses and checks every field before it writes any of them
 * through the SetIfChanged overloads. The port forwarding button only opens a dialog that shows
 * stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// ネットワーク 基本設定（ND400）。ポート番号・IPv4・DNS・回線速度と、ポートフォワーディングの設定ダイアログ。
    /// </summary>
    public class PageRecNetBasic : CommonPageSetup
    {
        // 設定項目の id
        protected enum NetPropIds
        {
            HttpPort = 250,
            FtpPort = 251,
            Dhcp = 252,
            IpAddress = 257,
            LinkDownDetection = 258,
            BandwidthCtrl = 259,
            SubnetMask = 266,
            Gateway = 267,
            LineSpeed = 270,
            DnsPrimary = 273,
            DnsSecondary = 274,
            DomainName = 275,
        }

        private enum BaseWordIds
        {
            LinkDownDete = 2271001,
            BandwidthCtr = 2271002,
            HttpPortNum = 2271003,
            FtpPortNum = 2271004,
            V4SetUp = 2271005,
            Dhcp = 2271009,
            IpAdr = 2271010,
            SubnetMask = 2271011,
            Gateway = 2271012,
            LineSpeed = 2271013,
            Dns = 2271014,
            PrimaryAdr = 2271015,
            SecondaryAdr = 2271016,
            DomainName = 2271017,
            PortForwarding = 2271018,
            PortForwardingSet = 3000009,
        }

        protected Panel panelLinkDownDetection;
        protected Panel panelBandwidthCtrl;
        protected Panel panelHttpPortNum;
        protected Panel panelFtpPortNum;
        protected Panel panelPortForwarding;
        protected Panel panelIpSetUp;
        protected Panel panelDhcp;
        protected Panel panelIpAdr;
        protected Panel panelNetMask;
        protected Panel panelGateway;
        protected Panel panelLineSpeed;
        protected Panel panelDns;
        protected Panel panelPrimaryAdr;
        protected Panel panelSecondaryAdr;
        protected Panel panelDomainName;

        protected RadioButton radioLinkDownOn;
        protected RadioButton radioLinkDownOff;
        protected ComboBoxExt comboBandwidthCtrl;
        protected TextBoxExt txtHttpPortNum;
        protected TextBoxExt txtFtpPortNum;
        protected Button btnPortForwarding;
        protected RadioButton radioDhcpOn;
        protected RadioButton radioDhcpOff;
        protected TextBoxExt[] txtIpAdr;
        protected TextBoxExt[] txtNetMask;
        protected TextBoxExt[] txtGateway;
        protected ComboBoxExt comboLineSpeed;
        protected TextBoxExt txtPrimaryAdr;
        protected TextBoxExt txtSecondaryAdr;
        protected TextBoxExt txtDomainName;

        public PageRecNetBasic()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.PageRecNetBasic_Load);
        }

        private void PageRecNetBasic_Load(object sender, EventArgs e)
        {
            bool bVal = false;
            int iVal = 0;
            string sVal = string.Empty;

            // The radio captions come from the record's strings for values 1 and 0. On therefore
            // stands for true and Off for false, both when the value is shown here and when
            // radioLinkDownOn.Checked is saved.
            radioLinkDownOn.Text = MainApp.PropRec.GetString((int)NetPropIds.LinkDownDetection, 1);
            radioLinkDownOff.Text = MainApp.PropRec.GetString((int)NetPropIds.LinkDownDetection, 0);
            // bVal is reused for DHCP below, and each GetValue overwrites it before it is read.
            MainApp.PropRec.GetValue((int)NetPropIds.LinkDownDetection, ref bVal);
            radioLinkDownOn.Checked = bVal;
            radioLinkDownOff.Checked = !bVal;

            // Both combos are filled with the record's choices and set to their default index.
            // SaveProperties later writes whichever entry they show, through GetInternalVal.
            CommonForm.AddComboBoxItems((int)NetPropIds.BandwidthCtrl, comboBandwidthCtrl);
            CommonForm.SetComboBoxDefaultIndex((int)NetPropIds.BandwidthCtrl, comboBandwidthCtrl);

            CommonControl.SetTextProperty((int)NetPropIds.HttpPort, txtHttpPortNum);
            MainApp.PropRec.GetValue((int)NetPropIds.HttpPort, ref iVal);
            txtHttpPortNum.Text = iVal.ToString();
            CommonControl.SetTextProperty((int)NetPropIds.FtpPort, txtFtpPortNum);
            MainApp.PropRec.GetValue((int)NetPropIds.FtpPort, ref iVal);
            txtFtpPortNum.Text = iVal.ToString();

            radioDhcpOn.Text = MainApp.PropRec.GetString((int)NetPropIds.Dhcp, 1);
            radioDhcpOff.Text = MainApp.PropRec.GetString((int)NetPropIds.Dhcp, 0);
            MainApp.PropRec.GetValue((int)NetPropIds.Dhcp, ref bVal);
            radioDhcpOn.Checked = bVal;
            radioDhcpOff.Checked = !bVal;

            // Each address is shown across four boxes, one byte per box.
            GetIpAddress((int)NetPropIds.IpAddress, txtIpAdr);
            GetIpAddress((int)NetPropIds.SubnetMask, txtNetMask);
            GetIpAddress((int)NetPropIds.Gateway, txtGateway);

            CommonForm.AddComboBoxItems((int)NetPropIds.LineSpeed, comboLineSpeed);
            CommonForm.SetComboBoxDefaultIndex((int)NetPropIds.LineSpeed, comboLineSpeed);

            MainApp.PropRec.GetValue((int)NetPropIds.DnsPrimary, ref sVal);
            txtPrimaryAdr.Text = sVal;
            MainApp.PropRec.GetValue((int)NetPropIds.DnsSecondary, ref sVal);
            txtSecondaryAdr.Text = sVal;
            CommonControl.SetTextProperty((int)NetPropIds.DomainName, txtDomainName);
            MainApp.PropRec.GetValue((int)NetPropIds.DomainName, ref sVal);
            txtDomainName.Text = sVal;
        }

        public override bool SaveProperties()
        {
            int httpPort, ftpPort;
            // A port that does not parse as an int, or that fails CheckValue, stops the save and
            // reports ErrCode on the port's box.
            if (!Int32.TryParse(txtHttpPortNum.Text, out httpPort) || 0 != MainApp.PropRec.CheckValue((int)NetPropIds.HttpPort, httpPort))
            {
                CommonControl.Error(this, txtHttpPortNum, MainApp.PropRec.ErrCode);
                return false;
            }
            if (!Int32.TryParse(txtFtpPortNum.Text, out ftpPort) || 0 != MainApp.PropRec.CheckValue((int)NetPropIds.FtpPort, ftpPort))
            {
                CommonControl.Error(this, txtFtpPortNum, MainApp.PropRec.ErrCode);
                return false;
            }
            // All three addresses must parse and pass their checks. The || chain stops at the
            // first failure, which has already shown its own error.
            byte[] ipAdr = null, netMask = null, gateway = null;
            if (!ReadIpAddress((int)NetPropIds.IpAddress, txtIpAdr, ref ipAdr) ||
                !ReadIpAddress((int)NetPropIds.SubnetMask, txtNetMask, ref netMask) ||
                !ReadIpAddress((int)NetPropIds.Gateway, txtGateway, ref gateway))
            {
                return false;
            }
            // The two DNS servers and the domain name are checked in one loop, and saved further
            // down with the same pairing of control and id.
            TextBoxExt[] strCtrls = { txtPrimaryAdr, txtSecondaryAdr, txtDomainName };
            int[] strIds = { (int)NetPropIds.DnsPrimary, (int)NetPropIds.DnsSecondary, (int)NetPropIds.DomainName };
            for (int i = 0; i < strCtrls.Length; i++)
            {
                int err = MainApp.PropRec.CheckValue(strIds[i], strCtrls[i].Text);
                if (0 != err)
                {
                    CommonControl.Error(this, strCtrls[i], err);
                    return false;
                }
            }

            // Writes begin only after every check has passed, so a failed save never leaves part
            // of the page stored.
            SetIfChanged((int)NetPropIds.LinkDownDetection, radioLinkDownOn.Checked);
            SetIfChanged((int)NetPropIds.BandwidthCtrl, comboBandwidthCtrl.GetInternalVal());
            SetIfChanged((int)NetPropIds.HttpPort, httpPort);
            SetIfChanged((int)NetPropIds.FtpPort, ftpPort);
            SetIfChanged((int)NetPropIds.Dhcp, radioDhcpOn.Checked);
            SetIfChanged((int)NetPropIds.IpAddress, ipAdr);
            SetIfChanged((int)NetPropIds.SubnetMask, netMask);
            SetIfChanged((int)NetPropIds.Gateway, gateway);
            SetIfChanged((int)NetPropIds.LineSpeed, comboLineSpeed.GetInternalVal());
            for (int i = 0; i < strCtrls.Length; i++)
            {
                SetIfChanged(strIds[i], strCtrls[i].Text);
            }
            return true;
        }

        private void btnPortForwarding_Click(object sender, EventArgs e)
        {
            // ダイアログ（表示のみ）は渡された値を表示する
            using (PortForwardingForm frm = new PortForwardingForm())
            {
                // Copies the on/off value and one value per TxtNumCam entry into the dialog.
                // Nothing is read back after it closes.
                bool on = false;
                MainApp.PropRec.GetValue(276, ref on);
                frm.RadioPortForwarding = on;
                for (int i = 0; i < frm.TxtNumCam.Length; i++) MainApp.PropRec.GetValue(277, i, ref frm.TxtNumCam[i]);
                frm.ShowDialog();
            }
        }

        #region 値の読み書き
        /// <summary>
        /// Fills the boxes from the stored byte array. A missing array, or a box beyond the array's
        /// length, shows "0", so a null value appears as 0 in all four boxes.
        /// </summary>
        private void GetIpAddress(int id, TextBoxExt[] boxes)
        {
            byte[] ip = null;
            MainApp.PropRec.GetValue(id, ref ip);
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = (null != ip && i < ip.Length) ? ip[i].ToString() : "0";
            }
        }

        /// <summary>
        /// Parses each box as a byte, so "256", "-1" or an empty box fails with error 18 on that
        /// box. The whole address then goes to CheckValue, and any error is shown on the first box.
        /// ip is replaced with a new array on every call, even one that fails.
        /// </summary>
        private bool ReadIpAddress(int id, TextBoxExt[] boxes, ref byte[] ip)
        {
            ip = new byte[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                if (!Byte.TryParse(boxes[i].Text, out ip[i]))
                {
                    CommonControl.Error(this, boxes[i], 18);
                    return false;
                }
            }
            int err = MainApp.PropRec.CheckValue(id, ip);
            if (0 != err)
            {
                CommonControl.Error(this, boxes[0], err);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The SetIfChanged overloads write a value and set IsChanged only when it differs from the
        /// stored one, so saving an untouched page does not mark the record changed.
        /// </summary>
        private void SetIfChanged(int id, int value)
        {
            int now = 0;
            MainApp.PropRec.GetValue(id, ref now);
            if (now != value) { MainApp.PropRec.SetValue(id, value); MainApp.PropRec.IsChanged = true; }
        }

        private void SetIfChanged(int id, bool value)
        {
            bool now = false;
            MainApp.PropRec.GetValue(id, ref now);
            if (now != value) { MainApp.PropRec.SetValue(id, value); MainApp.PropRec.IsChanged = true; }
        }

        private void SetIfChanged(int id, string value)
        {
            string now = string.Empty;
            MainApp.PropRec.GetValue(id, ref now);
            if (now != value) { MainApp.PropRec.SetValue(id, value); MainApp.PropRec.IsChanged = true; }
        }

        /// <summary>
        /// Arrays are compared element by element, and a missing stored array always counts as a
        /// change.
        /// </summary>
        private void SetIfChanged(int id, byte[] value)
        {
            byte[] now = null;
            MainApp.PropRec.GetValue(id, ref now);
            if (null == now || !System.Linq.Enumerable.SequenceEqual(now, value)) { MainApp.PropRec.SetValue(id, value); MainApp.PropRec.IsChanged = true; }
        }
        #endregion

        #region 画面の構成
        /// <summary>
        /// Builds one row: a 165-wide caption docked left, then the given controls from x 175, each
        /// placed 6 pixels after the previous one's width. The four 40-wide IP boxes therefore sit
        /// at x 175, 221, 267 and 313. With no controls the row is a caption only, as used for the
        /// IPv4 and DNS headings.
        /// </summary>
        private Panel RowPanel(int y, int wordId, params Control[] items)
        {
            Panel panel = new Panel();
            panel.Location = new Point(18, y);
            panel.Size = new Size(675, 32);
            panel.BackColor = Color.FromArgb(196, 213, 233);
            Label label = new Label();
            label.BackColor = Color.FromArgb(35, 63, 96);
            label.ForeColor = Color.White;
            label.Dock = DockStyle.Left;
            label.Size = new Size(165, 32);
            label.Padding = new Padding(5, 0, 5, 0);
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Text = MainApp.WordCtrl.GetWord(wordId);
            panel.Controls.Add(label);
            int x = 175;
            foreach (Control item in items)
            {
                item.Location = new Point(x, 5);
                x += item.Width + 6;
                panel.Controls.Add(item);
            }
            this.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// Makes four boxes of at most three characters each, one per address byte, matching the
        /// four-element arrays that GetIpAddress and ReadIpAddress work through.
        /// </summary>
        private static TextBoxExt[] IpBoxes()
        {
            TextBoxExt[] boxes = new TextBoxExt[4];
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i] = new TextBoxExt();
                boxes[i].Size = new Size(40, 20);
                boxes[i].MaxLength = 3;
            }
            return boxes;
        }

        private static RadioButton Radio()
        {
            RadioButton radio = new RadioButton();
            radio.Size = new Size(120, 22);
            return radio;
        }

        /// <summary>
        /// Each radio pair sits in its own panel, so the DHCP pair and the link-down pair switch
        /// independently, with Off placed 130 pixels right of On. Row positions step by 34, with
        /// wider gaps before the IPv4 and DNS headings.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            radioLinkDownOn = Radio();
            radioLinkDownOff = Radio();
            Panel groupLinkDown = new Panel();
            groupLinkDown.Size = new Size(260, 22);
            radioLinkDownOff.Location = new Point(130, 0);
            groupLinkDown.Controls.Add(radioLinkDownOn);
            groupLinkDown.Controls.Add(radioLinkDownOff);
            comboBandwidthCtrl = new ComboBoxExt();
            comboBandwidthCtrl.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBandwidthCtrl.Size = new Size(200, 22);
            txtHttpPortNum = new TextBoxExt();
            txtHttpPortNum.Size = new Size(80, 20);
            txtFtpPortNum = new TextBoxExt();
            txtFtpPortNum.Size = new Size(80, 20);
            btnPortForwarding = new Button();
            btnPortForwarding.Size = new Size(75, 23);
            btnPortForwarding.BackColor = SystemColors.Control;
            btnPortForwarding.Text = MainApp.WordCtrl.GetWord((int)BaseWordIds.PortForwardingSet);
            btnPortForwarding.Click += new EventHandler(this.btnPortForwarding_Click);
            radioDhcpOn = Radio();
            radioDhcpOff = Radio();
            Panel groupDhcp = new Panel();
            groupDhcp.Size = new Size(260, 22);
            radioDhcpOff.Location = new Point(130, 0);
            groupDhcp.Controls.Add(radioDhcpOn);
            groupDhcp.Controls.Add(radioDhcpOff);
            txtIpAdr = IpBoxes();
            txtNetMask = IpBoxes();
            txtGateway = IpBoxes();
            comboLineSpeed = new ComboBoxExt();
            comboLineSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            comboLineSpeed.Size = new Size(200, 22);
            txtPrimaryAdr = new TextBoxExt();
            txtPrimaryAdr.Size = new Size(200, 20);
            txtSecondaryAdr = new TextBoxExt();
            txtSecondaryAdr.Size = new Size(200, 20);
            txtDomainName = new TextBoxExt();
            txtDomainName.Size = new Size(300, 20);

            panelLinkDownDetection = RowPanel(18, (int)BaseWordIds.LinkDownDete, groupLinkDown);
            panelBandwidthCtrl = RowPanel(52, (int)BaseWordIds.BandwidthCtr, comboBandwidthCtrl);
            panelHttpPortNum = RowPanel(86, (int)BaseWordIds.HttpPortNum, txtHttpPortNum);
            panelFtpPortNum = RowPanel(120, (int)BaseWordIds.FtpPortNum, txtFtpPortNum);
            panelPortForwarding = RowPanel(154, (int)BaseWordIds.PortForwarding, btnPortForwarding);
            panelIpSetUp = RowPanel(200, (int)BaseWordIds.V4SetUp);
            panelDhcp = RowPanel(234, (int)BaseWordIds.Dhcp, groupDhcp);
            panelIpAdr = RowPanel(268, (int)BaseWordIds.IpAdr, txtIpAdr);
            panelNetMask = RowPanel(302, (int)BaseWordIds.SubnetMask, txtNetMask);
            panelGateway = RowPanel(336, (int)BaseWordIds.Gateway, txtGateway);
            panelLineSpeed = RowPanel(370, (int)BaseWordIds.LineSpeed, comboLineSpeed);
            panelDns = RowPanel(414, (int)BaseWordIds.Dns);
            panelPrimaryAdr = RowPanel(448, (int)BaseWordIds.PrimaryAdr, txtPrimaryAdr);
            panelSecondaryAdr = RowPanel(482, (int)BaseWordIds.SecondaryAdr, txtSecondaryAdr);
            panelDomainName = RowPanel(516, (int)BaseWordIds.DomainName, txtDomainName);
            this.Name = "PageRecNetBasic";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
