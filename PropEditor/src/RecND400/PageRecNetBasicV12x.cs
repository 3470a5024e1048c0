/*
 * Adds one row to the base network settings page: a label and a panel whose button opens
 * StaticRootForm as a modal dialog on MainApp.PropRec. InitializeComponent places the new row at
 * y=404, moves the inherited DNS panels below it (y=448 to 550) and renumbers the inherited
 * panels' tab indexes. The constructor then replaces the designer's placeholder texts with words
 * looked up by ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// ネットワーク基本設定クラス
    /// </summary>
    public class PageRecNetBasicV12x : PageRecNetBasic
    {
        #region 定数定義
        /// <summary>
        /// IDs passed to MainApp.WordCtrl.GetWord; only StaticRoot and PortForwardingSet are looked
        /// up in this class.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,                  // 初期値

            LinkDownDete = 2271001,     // リンクダウン＆IP アドレス変化検出機能
            BandwidthCtr = 2271002,     // 帯域制御
            HttpPortNum = 2271003,      // HTTP ポート番号
            FtpPortNum = 2271004,       // FTP ポート番号
            V4SetUp = 2271005,          // IPv4 設定
            CamPort = 2271006,          // カメラ画像ポート
            ClPcPort = 2271007,         // Client PC ポート
            MntPort = 2271008,          // 保守専用ポート
            Dhcp = 2271009,             // DHCP
            IpAdr = 2271010,            // IPアドレス
            SubnetMask = 2271011,       // サブネットマスク
            Gateway = 2271012,          // ゲートウェイ
            LineSpeed = 2271013,        // 回線速度
            Dns = 2271014,              // DNS
            PrimaryAdr = 2271015,       // 優先DNSサーバ
            SecondaryAdr = 2271016,     // 代替DNSサーバ
            DomainName = 2271017,       // ドメイン名

            PortForwarding = 2271018,   // ポートフォワーディング
            StaticRoot = 2271023,
            PortForwardingSet = 3000009,   // 設定へ
        };
        #endregion


        #region コントロール
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStaticRootSet;
        private System.Windows.Forms.Label labelStaticRoot;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecNetBasicV12x()
        {
            // Must run before the two text assignments below, because it creates the label and
            // button and gives them designer texts that these lines overwrite.
            InitializeComponent();

            labelStaticRoot.Text = MainApp.WordCtrl.GetWord((int)WordIds.StaticRoot);
            btnStaticRootSet.Text = MainApp.WordCtrl.GetWord((int)WordIds.PortForwardingSet);
        }
        #endregion

        #region コンポーネントデザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStaticRootSet = new System.Windows.Forms.Button();
            this.labelStaticRoot = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDns
            // 
            this.panelDns.Location = new System.Drawing.Point(18, 448);
            this.panelDns.TabIndex = 6;
            // 
            // panelPrimaryAdr
            // 
            this.panelPrimaryAdr.Location = new System.Drawing.Point(18, 482);
            this.panelPrimaryAdr.TabIndex = 7;
            // 
            // panelSecondaryAdr
            // 
            this.panelSecondaryAdr.Location = new System.Drawing.Point(18, 516);
            this.panelSecondaryAdr.TabIndex = 8;
            // 
            // panelDomainName
            // 
            this.panelDomainName.Location = new System.Drawing.Point(18, 550);
            this.panelDomainName.TabIndex = 9;
            // 
            // panelLinkDownDetection
            // 
            this.panelLinkDownDetection.TabIndex = 0;
            // 
            // panelBandwidthCtrl
            // 
            this.panelBandwidthCtrl.TabIndex = 1;
            // 
            // panelHttpPortNum
            // 
            this.panelHttpPortNum.TabIndex = 2;
            // 
            // panelFtpPortNum
            // 
            this.panelFtpPortNum.TabIndex = 3;
            // 
            // panelPortForwarding
            // 
            this.panelPortForwarding.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.btnStaticRootSet);
            this.panel1.Location = new System.Drawing.Point(185, 404);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(508, 32);
            this.panel1.TabIndex = 5;
            // 
            // btnStaticRootSet
            // 
            this.btnStaticRootSet.BackColor = System.Drawing.SystemColors.Control;
            this.btnStaticRootSet.Location = new System.Drawing.Point(96, 5);
            this.btnStaticRootSet.Name = "btnStaticRootSet";
            this.btnStaticRootSet.Size = new System.Drawing.Size(75, 23);
            this.btnStaticRootSet.TabIndex = 13;
            this.btnStaticRootSet.Text = "設定へ";
            this.btnStaticRootSet.UseVisualStyleBackColor = true;
            this.btnStaticRootSet.Click += new System.EventHandler(this.btnStaticRootSet_Click);
            // 
            // labelStaticRoot
            // 
            this.labelStaticRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelStaticRoot.ForeColor = System.Drawing.Color.White;
            this.labelStaticRoot.Location = new System.Drawing.Point(18, 404);
            this.labelStaticRoot.Name = "labelStaticRoot";
            this.labelStaticRoot.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelStaticRoot.Size = new System.Drawing.Size(165, 32);
            this.labelStaticRoot.TabIndex = 12;
            this.labelStaticRoot.Text = "ポートフォワーディング";
            this.labelStaticRoot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecNetBasicV12x
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelStaticRoot);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageRecNetBasicV12x";
            this.Controls.SetChildIndex(this.panelLinkDownDetection, 0);
            this.Controls.SetChildIndex(this.panelBandwidthCtrl, 0);
            this.Controls.SetChildIndex(this.panelHttpPortNum, 0);
            this.Controls.SetChildIndex(this.panelFtpPortNum, 0);
            this.Controls.SetChildIndex(this.panelPortForwarding, 0);
            this.Controls.SetChildIndex(this.panelIpSetUp, 0);
            this.Controls.SetChildIndex(this.panelDhcp, 0);
            this.Controls.SetChildIndex(this.panelIpAdr, 0);
            this.Controls.SetChildIndex(this.panelNetMask, 0);
            this.Controls.SetChildIndex(this.panelGateway, 0);
            this.Controls.SetChildIndex(this.panelLineSpeed, 0);
            this.Controls.SetChildIndex(this.panelDns, 0);
            this.Controls.SetChildIndex(this.panelPrimaryAdr, 0);
            this.Controls.SetChildIndex(this.panelSecondaryAdr, 0);
            this.Controls.SetChildIndex(this.panelDomainName, 0);
            this.Controls.SetChildIndex(this.labelStaticRoot, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #region イベントハンドラー
        private void btnStaticRootSet_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked, so any change happens inside StaticRootForm
            // itself. A form shown with ShowDialog is not disposed when it closes, so it is
            // disposed here once ShowDialog returns.
            StaticRootForm frm = new StaticRootForm(MainApp.PropRec);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion
    }
}
