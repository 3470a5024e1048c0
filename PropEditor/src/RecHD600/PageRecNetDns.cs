/*
 * A Windows Forms settings page that shows the DNS mode, the primary and secondary DNS addresses
 * and a domain name, all read from MainApp.PropRec. The constructor builds the controls and then
 * swaps the designer label text for words looked up by ID. The Load handler fills each four-box
 * address by splitting the stored dotted string on '.'. It fills the DNS combo with the options
 * chosen by the PC DHCP flag, then selects the stored DNS value. GetIpAddress and SetIpAddress
 * convert between byte arrays in PropRec and a row of octet boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// Read-only DNS page: every input is disabled in the designer and SaveProperties writes
    /// nothing, so the values shown are those already held in PropRec.
    /// </summary>
    public class PageRecNetDns : CommonPageSetup
    {
        #region エラー文言ID
        /// <summary>
        /// エラー文言ID
        /// </summary>
        protected enum ErrorWordIds
        {
            Dummy = 0,
            ErrorTitle = 3011015,
            ErrorPrimaryIP = 3011021,
        }
        #endregion
        #region 文言ID
        /// <summary>
        /// 文言ID
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// Zero is kept as a placeholder; real IDs start at 2271001 and each following member
            /// takes the next number until PortForwardingSet resets to 3000009.
            /// </summary>
            Dummy = 0,					// ゼロ番地ダミー
            /// <summary>
            /// Counting up from here gives Dns 2271014, PrimaryAdr 2271015, SecondaryAdr 2271016
            /// and DomainName 2271017, the four IDs the constructor looks up.
            /// </summary>
            LinkDownDete = 2271001,		// LINK Down Detection
            BandwidthCtr,			// Band Width Control
            HttpPortNum,			// HTTP Port番号設定
            FtpPortNum,				// FTP 転送プロトコル
            V4SetUp,				// IPv4 設定
            CamPort,				// Camera Port
            ClPcPort,				// Client/PC Port 
            MntPort,				// Maintenance Port
            Dhcp,					// DHCP
            IpAdr,					// IP アドレス
            SubnetMask,				// サブネットマスク
            Gateway,				// ゲートウェイ
            LineSpeed,				// 回線速度
            Dns,					// DNS
            PrimaryAdr,				// プライマリアドレス
            SecondaryAdr,			// セカンダリアドレス
            DomainName,				// ドメイン名
            PortForwarding,         // PortForwarding
            /// <summary>
            /// This member sets its own value, so members after it would continue from 3000010, not
            /// from the 22710xx range.
            /// </summary>
            PortForwardingSet = 3000009		// ネットワーク機能の再起動が必要です。
        }
        #endregion

        protected const int PORT_CNT = 3;
        /// <summary>
        /// 対象外となるIP
        /// </summary>
        protected const string EXCLUSION_IP = "0.0.0.0";

        /// <summary>
        /// Holds designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelDns;
        private System.Windows.Forms.Label labelPrimaryAdr;
        private System.Windows.Forms.Label labelSecondaryAdr;
        private System.Windows.Forms.Label labelDomainName;

        private TextBoxExt txtDomainName;
        /// <summary>
        /// The numeric suffix gives screen position, not declaration order: box 1 sits at x=295, 2
        /// at 333, 3 at 371 and 4 at 409, a 38-pixel pitch.
        /// </summary>
        private TextBoxExt txtPrimaryAdr4;
        private TextBoxExt txtPrimaryAdr3;
        private TextBoxExt txtPrimaryAdr2;
        private TextBoxExt txtPrimaryAdr1;
        /// <summary>
        /// Declared in the order 4, 1, 3, 2 but laid out like the primary row; the arrays built in
        /// the Load handler, not this order, decide which octet each box shows.
        /// </summary>
        private TextBoxExt txtSecondaryAdr4;
        private TextBoxExt txtSecondaryAdr1;
        private TextBoxExt txtSecondaryAdr3;
        private TextBoxExt txtSecondaryAdr2;

        private ComboBoxExt comboDns;
        /// <summary>
        /// label22 to label24 are the dot separators between the primary boxes, and label25 to
        /// label27 do the same for the secondary row.
        /// </summary>
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// DNS帯
        /// </summary>
        protected Panel panelDns;
        /// <summary>
        /// プライマリアドレス帯
        /// </summary>
        protected Panel panelPrimaryAdr;
        /// <summary>
        /// セカンダリアドレス帯
        /// </summary>
        protected Panel panelSecondaryAdr;
        /// <summary>
        /// ドメイン名
        /// </summary>
        protected Panel panelDomainName;

        #region コンストラクタ・デストラクタ
        //---------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecNetDns()
        {
            // Labels are replaced with looked-up words after the designer sets its fixed text, so
            // the designer text only shows in the designer.
            InitializeComponent();
            //文言展開
            this.labelDns.Text = MainApp.GetWordString((int)WordIds.Dns); //"DNS";
            this.labelPrimaryAdr.Text = MainApp.GetWordString((int)WordIds.PrimaryAdr); //"プライマリアドレス";
            this.labelSecondaryAdr.Text = MainApp.GetWordString((int)WordIds.SecondaryAdr); //"セカンダリアドレス";
            this.labelDomainName.Text = MainApp.GetWordString((int)WordIds.DomainName); //"ドメイン名";
        }
        #endregion

        #region メソッド
        //---------------------------------------------------------------
        /// <summary>
        /// ロード動作を記述
        /// </summary>
        private void PageRecNetDns_Load(object sender, EventArgs e)
        {
            // Order of this array decides which octet goes to which box: index 0 is the leftmost
            // box at x=295.
            TextBoxExt[] textPrimary = new TextBoxExt[4] { txtPrimaryAdr1, txtPrimaryAdr2, txtPrimaryAdr3, txtPrimaryAdr4 };
            // All four boxes get the same property kind, because together they show one address
            // rather than four separate properties.
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_PRIMARY, txtPrimaryAdr1);
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_PRIMARY, txtPrimaryAdr2);
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_PRIMARY, txtPrimaryAdr3);
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_PRIMARY, txtPrimaryAdr4);

            string valPrimary = null;
            MainApp.PropRec.GetValue((int)PropertyKindRec.DNS_IP_PRIMARY, ref valPrimary);
            string[] valPrimaryBuf = valPrimary.Split('.');
            // Bounded by the number of parts, not boxes: a three-part string leaves box 4 with its
            // designer text, and more than four parts would index past the array and throw.
            for (int i = 0; i < valPrimaryBuf.Length; i++)
            {
                textPrimary[i].Text = valPrimaryBuf[i];
            }

            TextBoxExt[] textSecondary = new TextBoxExt[4] { txtSecondaryAdr1, txtSecondaryAdr2, txtSecondaryAdr3, txtSecondaryAdr4 };
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_2ND, txtSecondaryAdr1);
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_2ND, txtSecondaryAdr2);
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_2ND, txtSecondaryAdr3);
            CommonControl.SetTextProperty((int)PropertyKindRec.DNS_IP_2ND, txtSecondaryAdr4);

            string valSecondary = null;
            MainApp.PropRec.GetValue((int)PropertyKindRec.DNS_IP_2ND, ref valSecondary);
            // Same split and fill as the primary address, using the secondary property.
            string[] valSecondaryBuf = valSecondary.Split('.');
            // Same bound as the primary loop; textSecondary has four entries, so a fifth part
            // would throw.
            for (int i = 0; i < valSecondaryBuf.Length; i++)
            {
                textSecondary[i].Text = valSecondaryBuf[i];
            }
            //DNSドメイン名
            CommonControl.SetTextProperty((int)PropertyKindRec.DDNS_DOMAIN, txtDomainName);
            // Combo items must exist before SetInternalVal selects the stored DNS mode;
            // SetDnsComboItems first selects the first item, then the stored value replaces it.
            SetDnsComboItems();
            int dns = 0;
            MainApp.PropRec.GetValue((int)PropertyKindRec.DNS, ref dns);
            // Selects by the stored number, the same kind of value SetDnsComboItems used as each
            // item's internal value, so the page shows the saved mode instead of the first option.
            comboDns.SetInternalVal(dns);
            // The domain text is filled only after SetTextProperty has been applied to the same
            // box earlier in this handler.
            string domain = null;
            MainApp.PropRec.GetValue((int)PropertyKindRec.DDNS_DOMAIN, ref domain);
            txtDomainName.Text = domain;
        }

        //---------------------------------------------------------------
        /// <summary>
        /// 設定値保存処理
        /// </summary>
        /// <returns>処理結果</returns>
        public override bool SaveProperties()
        {
            // Nothing on this page is written back, matching the disabled inputs.
            return true;
        }

        //-------------------------------------------------------------------------
        /// <summary>IPアドレス取得</summary>
        /// <param name="propertyKind">プロパティ記述ＩＤ</param>
        /// <param name="textBoxString">表示位置情報</param>
        private void GetIpAddress(int propertyKind, TextBoxExt[] textBoxString)
        {
            //プロパティからIPアドレスの取得
            byte[] bytIPAdr = new byte[textBoxString.Length];
            // Buffer is sized from the box count, so four boxes read four octets.
            MainApp.PropRec.GetValue(propertyKind, ref bytIPAdr);
            // Each stored byte is shown in decimal, so {192, 168, 0, 1} becomes "192", "168", "0",
            // "1"; if GetValue swaps in an array shorter than the box count, indexing throws.
            for (int i = 0; i < textBoxString.Length; i++)
            {
                textBoxString[i].Text = bytIPAdr[i].ToString();
            }
        }
        //-------------------------------------------------------------------------
        /// <summary>IPアドレス登録</summary>
        /// <param name="propertyKind">プロパティ記述ＩＤ</param>
        /// <param name="textBoxString">表示位置情報</param>
        private void SetIpAddress(int propertyKind, TextBoxExt[] textBoxString)
        {
            // IPアドレスをバイトに変換しプロパティに設定
            byte[] bytIPAdr = new byte[textBoxString.Length];
            // Current stored bytes are read so that IsChanged is raised only when an octet
            // differs; it is never reset here, so a change flagged elsewhere still causes the
            // write.
            byte[] bytIPAdrNew = new byte[textBoxString.Length];
            MainApp.PropRec.GetValue(propertyKind, ref bytIPAdrNew);
            // Every box is parsed before anything is written, so one bad box stops the method with
            // no partial write.
            for (int i = 0; i < textBoxString.Length; i++)
            {
                // byte.Parse accepts only 0 to 255; an empty box or larger number throws.
                bytIPAdr[i] = byte.Parse(textBoxString[i].Text);
                if (bytIPAdr[i] != bytIPAdrNew[i])
                    MainApp.PropRec.IsChanged = true;
            }
            // The write sends all octets together; the check reads the shared flag, so it also
            // writes when another page set IsChanged even if this address is unchanged.
            if (MainApp.PropRec.IsChanged)
                MainApp.PropRec.SetValue(propertyKind, bytIPAdr);
        }

        //-------------------------------------------------------------------------
        /// <summary>DNSComboBoxのアイテムの設定</summary>
        protected void SetDnsComboItems()
        {
            //value
            int[] val = null;

            //コンボボックスの初期化
            comboDns.Clear();

            //登録されているコンボボックスアイテムを取得
            MainApp.PropRec.GetOption((int)PropertyKindRec.DNS, ChangePcDhcpValue(), ref val);   //val:有効な項目（数値）が入る

            //コンボボックスにアイテムの追加
            for (int j = 0; j < val.Length; j++)
            {
                // Each option shows the property's text for that value while keeping the number as
                // the internal value.
                comboDns.Add(val[j], MainApp.PropRec.GetString((int)PropertyKindRec.DNS, val[j]));
            }
            //初期選択値
            comboDns.SetInternalVal(val[0]);
        }

        //-------------------------------------------------------------------------
        /// <summary>PC DHCP ステータスを取得する</summary>
        protected int ChangePcDhcpValue()
        {
            //PCのDHCP取得情報
            bool pcDhcp = false;
            // The PC DHCP flag chooses which DNS option set is returned: 1 when on, 0 when off.
            MainApp.PropRec.GetValue((int)PropertyKindRec.PC_DHCP, ref pcDhcp);
            // The returned 0 or 1 is the selector SetDnsComboItems passes to GetOption, so the
            // DHCP setting decides which DNS modes the combo offers.
            if (pcDhcp)
            {
                return 1;
            }
            return 0;
        }

        #region Dispose

        //---------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true), never
            // from a finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always gets its own Dispose call, whichever branch ran.
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// Builds four 675 by 32 panels stacked at y = 20, 54, 88 and 122, a 34-pixel pitch. Each
        /// has a 280-wide caption docked left and inputs starting at x = 295. Layout is suspended
        /// while controls are added and resumed at the end. The Load subscription here is the only
        /// thing that makes PageRecNetDns_Load run.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDns = new System.Windows.Forms.Panel();
            this.comboDns = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelDns = new System.Windows.Forms.Label();
            this.panelPrimaryAdr = new System.Windows.Forms.Panel();
            this.txtPrimaryAdr4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtPrimaryAdr3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtPrimaryAdr2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtPrimaryAdr1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelPrimaryAdr = new System.Windows.Forms.Label();
            this.panelSecondaryAdr = new System.Windows.Forms.Panel();
            this.txtSecondaryAdr4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtSecondaryAdr1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtSecondaryAdr3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtSecondaryAdr2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelSecondaryAdr = new System.Windows.Forms.Label();
            this.panelDomainName = new System.Windows.Forms.Panel();
            this.txtDomainName = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelDomainName = new System.Windows.Forms.Label();
            this.panelDns.SuspendLayout();
            this.panelPrimaryAdr.SuspendLayout();
            this.panelSecondaryAdr.SuspendLayout();
            this.panelDomainName.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDns
            // 
            this.panelDns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDns.Controls.Add(this.comboDns);
            this.panelDns.Controls.Add(this.labelDns);
            this.panelDns.Location = new System.Drawing.Point(18, 20);
            this.panelDns.Name = "panelDns";
            this.panelDns.Size = new System.Drawing.Size(675, 32);
            this.panelDns.TabIndex = 0;
            // 
            // comboDns
            // 
            this.comboDns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDns.Enabled = false;
            this.comboDns.FormattingEnabled = true;
            this.comboDns.Location = new System.Drawing.Point(295, 7);
            this.comboDns.Name = "comboDns";
            this.comboDns.Size = new System.Drawing.Size(147, 21);
            this.comboDns.TabIndex = 1;
            // 
            // labelDns
            // 
            this.labelDns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelDns.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDns.ForeColor = System.Drawing.Color.White;
            this.labelDns.Location = new System.Drawing.Point(0, 0);
            this.labelDns.Name = "labelDns";
            this.labelDns.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDns.Size = new System.Drawing.Size(280, 32);
            this.labelDns.TabIndex = 0;
            this.labelDns.Text = "DNS";
            this.labelDns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPrimaryAdr
            // 
            this.panelPrimaryAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPrimaryAdr.Controls.Add(this.txtPrimaryAdr4);
            this.panelPrimaryAdr.Controls.Add(this.txtPrimaryAdr3);
            this.panelPrimaryAdr.Controls.Add(this.txtPrimaryAdr2);
            this.panelPrimaryAdr.Controls.Add(this.txtPrimaryAdr1);
            this.panelPrimaryAdr.Controls.Add(this.label22);
            this.panelPrimaryAdr.Controls.Add(this.label23);
            this.panelPrimaryAdr.Controls.Add(this.label24);
            this.panelPrimaryAdr.Controls.Add(this.labelPrimaryAdr);
            this.panelPrimaryAdr.Location = new System.Drawing.Point(18, 54);
            this.panelPrimaryAdr.Name = "panelPrimaryAdr";
            this.panelPrimaryAdr.Size = new System.Drawing.Size(675, 32);
            this.panelPrimaryAdr.TabIndex = 1;
            // 
            // txtPrimaryAdr4
            // 
            this.txtPrimaryAdr4.EnableCopyPaste = true;
            this.txtPrimaryAdr4.Enabled = false;
            this.txtPrimaryAdr4.LimitedMode = true;
            this.txtPrimaryAdr4.Location = new System.Drawing.Point(409, 6);
            this.txtPrimaryAdr4.MaxLength = 3;
            this.txtPrimaryAdr4.Name = "txtPrimaryAdr4";
            this.txtPrimaryAdr4.Size = new System.Drawing.Size(33, 20);
            this.txtPrimaryAdr4.TabIndex = 7;
            this.txtPrimaryAdr4.ValidCharcters = "";
            // 
            // txtPrimaryAdr3
            // 
            this.txtPrimaryAdr3.EnableCopyPaste = true;
            this.txtPrimaryAdr3.Enabled = false;
            this.txtPrimaryAdr3.LimitedMode = true;
            this.txtPrimaryAdr3.Location = new System.Drawing.Point(371, 6);
            this.txtPrimaryAdr3.MaxLength = 3;
            this.txtPrimaryAdr3.Name = "txtPrimaryAdr3";
            this.txtPrimaryAdr3.Size = new System.Drawing.Size(33, 20);
            this.txtPrimaryAdr3.TabIndex = 5;
            this.txtPrimaryAdr3.ValidCharcters = "";
            // 
            // txtPrimaryAdr2
            // 
            this.txtPrimaryAdr2.EnableCopyPaste = true;
            this.txtPrimaryAdr2.Enabled = false;
            this.txtPrimaryAdr2.LimitedMode = true;
            this.txtPrimaryAdr2.Location = new System.Drawing.Point(333, 6);
            this.txtPrimaryAdr2.MaxLength = 3;
            this.txtPrimaryAdr2.Name = "txtPrimaryAdr2";
            this.txtPrimaryAdr2.Size = new System.Drawing.Size(33, 20);
            this.txtPrimaryAdr2.TabIndex = 3;
            this.txtPrimaryAdr2.ValidCharcters = "";
            // 
            // txtPrimaryAdr1
            // 
            this.txtPrimaryAdr1.EnableCopyPaste = true;
            this.txtPrimaryAdr1.Enabled = false;
            this.txtPrimaryAdr1.LimitedMode = true;
            this.txtPrimaryAdr1.Location = new System.Drawing.Point(295, 6);
            this.txtPrimaryAdr1.MaxLength = 3;
            this.txtPrimaryAdr1.Name = "txtPrimaryAdr1";
            this.txtPrimaryAdr1.Size = new System.Drawing.Size(33, 20);
            this.txtPrimaryAdr1.TabIndex = 1;
            this.txtPrimaryAdr1.ValidCharcters = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(402, 13);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(10, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = ".";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(364, 13);
            this.label23.Margin = new System.Windows.Forms.Padding(3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(10, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = ".";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(326, 13);
            this.label24.Margin = new System.Windows.Forms.Padding(3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(10, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = ".";
            // 
            // labelPrimaryAdr
            // 
            this.labelPrimaryAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPrimaryAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPrimaryAdr.ForeColor = System.Drawing.Color.White;
            this.labelPrimaryAdr.Location = new System.Drawing.Point(0, 0);
            this.labelPrimaryAdr.Name = "labelPrimaryAdr";
            this.labelPrimaryAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPrimaryAdr.Size = new System.Drawing.Size(280, 32);
            this.labelPrimaryAdr.TabIndex = 0;
            this.labelPrimaryAdr.Text = "プライマリアドレス";
            this.labelPrimaryAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSecondaryAdr
            // 
            this.panelSecondaryAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSecondaryAdr.Controls.Add(this.txtSecondaryAdr4);
            this.panelSecondaryAdr.Controls.Add(this.txtSecondaryAdr1);
            this.panelSecondaryAdr.Controls.Add(this.txtSecondaryAdr3);
            this.panelSecondaryAdr.Controls.Add(this.txtSecondaryAdr2);
            this.panelSecondaryAdr.Controls.Add(this.label25);
            this.panelSecondaryAdr.Controls.Add(this.label26);
            this.panelSecondaryAdr.Controls.Add(this.label27);
            this.panelSecondaryAdr.Controls.Add(this.labelSecondaryAdr);
            this.panelSecondaryAdr.Location = new System.Drawing.Point(18, 88);
            this.panelSecondaryAdr.Name = "panelSecondaryAdr";
            this.panelSecondaryAdr.Size = new System.Drawing.Size(675, 32);
            this.panelSecondaryAdr.TabIndex = 2;
            // 
            // txtSecondaryAdr4
            // 
            this.txtSecondaryAdr4.EnableCopyPaste = true;
            this.txtSecondaryAdr4.Enabled = false;
            this.txtSecondaryAdr4.LimitedMode = true;
            this.txtSecondaryAdr4.Location = new System.Drawing.Point(409, 6);
            this.txtSecondaryAdr4.MaxLength = 3;
            this.txtSecondaryAdr4.Name = "txtSecondaryAdr4";
            this.txtSecondaryAdr4.Size = new System.Drawing.Size(33, 20);
            this.txtSecondaryAdr4.TabIndex = 7;
            this.txtSecondaryAdr4.ValidCharcters = "";
            // 
            // txtSecondaryAdr1
            // 
            this.txtSecondaryAdr1.EnableCopyPaste = true;
            this.txtSecondaryAdr1.Enabled = false;
            this.txtSecondaryAdr1.LimitedMode = true;
            this.txtSecondaryAdr1.Location = new System.Drawing.Point(295, 6);
            this.txtSecondaryAdr1.MaxLength = 3;
            this.txtSecondaryAdr1.Name = "txtSecondaryAdr1";
            this.txtSecondaryAdr1.Size = new System.Drawing.Size(33, 20);
            this.txtSecondaryAdr1.TabIndex = 1;
            this.txtSecondaryAdr1.ValidCharcters = "";
            // 
            // txtSecondaryAdr3
            // 
            this.txtSecondaryAdr3.EnableCopyPaste = true;
            this.txtSecondaryAdr3.Enabled = false;
            this.txtSecondaryAdr3.LimitedMode = true;
            this.txtSecondaryAdr3.Location = new System.Drawing.Point(371, 6);
            this.txtSecondaryAdr3.MaxLength = 3;
            this.txtSecondaryAdr3.Name = "txtSecondaryAdr3";
            this.txtSecondaryAdr3.Size = new System.Drawing.Size(33, 20);
            this.txtSecondaryAdr3.TabIndex = 5;
            this.txtSecondaryAdr3.ValidCharcters = "";
            // 
            // txtSecondaryAdr2
            // 
            this.txtSecondaryAdr2.EnableCopyPaste = true;
            this.txtSecondaryAdr2.Enabled = false;
            this.txtSecondaryAdr2.LimitedMode = true;
            this.txtSecondaryAdr2.Location = new System.Drawing.Point(333, 6);
            this.txtSecondaryAdr2.MaxLength = 3;
            this.txtSecondaryAdr2.Name = "txtSecondaryAdr2";
            this.txtSecondaryAdr2.Size = new System.Drawing.Size(33, 20);
            this.txtSecondaryAdr2.TabIndex = 3;
            this.txtSecondaryAdr2.ValidCharcters = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(402, 13);
            this.label25.Margin = new System.Windows.Forms.Padding(3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = ".";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(364, 13);
            this.label26.Margin = new System.Windows.Forms.Padding(3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(10, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = ".";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(326, 13);
            this.label27.Margin = new System.Windows.Forms.Padding(3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(10, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = ".";
            // 
            // labelSecondaryAdr
            // 
            this.labelSecondaryAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSecondaryAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSecondaryAdr.ForeColor = System.Drawing.Color.White;
            this.labelSecondaryAdr.Location = new System.Drawing.Point(0, 0);
            this.labelSecondaryAdr.Name = "labelSecondaryAdr";
            this.labelSecondaryAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSecondaryAdr.Size = new System.Drawing.Size(280, 32);
            this.labelSecondaryAdr.TabIndex = 0;
            this.labelSecondaryAdr.Text = "セカンダリアドレス";
            this.labelSecondaryAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDomainName
            // 
            this.panelDomainName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDomainName.Controls.Add(this.txtDomainName);
            this.panelDomainName.Controls.Add(this.labelDomainName);
            this.panelDomainName.Location = new System.Drawing.Point(18, 122);
            this.panelDomainName.Name = "panelDomainName";
            this.panelDomainName.Size = new System.Drawing.Size(675, 32);
            this.panelDomainName.TabIndex = 3;
            // 
            // txtDomainName
            // 
            this.txtDomainName.EnableCopyPaste = true;
            this.txtDomainName.Enabled = false;
            this.txtDomainName.LimitedMode = true;
            this.txtDomainName.Location = new System.Drawing.Point(295, 6);
            this.txtDomainName.Name = "txtDomainName";
            this.txtDomainName.Size = new System.Drawing.Size(365, 20);
            this.txtDomainName.TabIndex = 1;
            this.txtDomainName.ValidCharcters = "";
            // 
            // labelDomainName
            // 
            this.labelDomainName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelDomainName.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDomainName.ForeColor = System.Drawing.Color.White;
            this.labelDomainName.Location = new System.Drawing.Point(0, 0);
            this.labelDomainName.Name = "labelDomainName";
            this.labelDomainName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDomainName.Size = new System.Drawing.Size(280, 32);
            this.labelDomainName.TabIndex = 0;
            this.labelDomainName.Text = "ドメイン名";
            this.labelDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecNetDns
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelDomainName);
            this.Controls.Add(this.panelSecondaryAdr);
            this.Controls.Add(this.panelPrimaryAdr);
            this.Controls.Add(this.panelDns);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecNetDns";
            this.Load += new System.EventHandler(this.PageRecNetDns_Load);
            this.panelDns.ResumeLayout(false);
            this.panelPrimaryAdr.ResumeLayout(false);
            this.panelPrimaryAdr.PerformLayout();
            this.panelSecondaryAdr.ResumeLayout(false);
            this.panelSecondaryAdr.PerformLayout();
            this.panelDomainName.ResumeLayout(false);
            this.panelDomainName.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
