/*
 * Shows and edits the DDNS settings held in MainApp.PropRec as a settings page: a mode drop-down
 * on top and three detail panels beneath it. On Load, stored values and option lists are read into
 * the controls. Changing the mode combo shows at most one panel, the one for that mode, directly
 * under the combo. SaveProperties validates the host name, then writes back only the values that
 * differ from the stored ones, setting IsChanged and copying some of them into TERAKOYA_
 * properties. The constructor runs InitializeComponent before it sets any label text, because the
 * labels must exist first.
 */
using Lorvolin.Bus.AdminConsole.AcForms;
using System;
using System.Text;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// DDNSサービス
    /// </summary>
    public class PageRecNetDdnsV31x : CommonPageSetup
    {
        #region ワードID

        /// <summary>
        /// ワードID
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// ダミー
            /// </summary>
            Dummy = 0,

            /// <summary>
            /// DDNS
            /// </summary>
            Ddns = 2272001,

            /// <summary>
            /// ホスト名
            /// </summary>
            HostName = 2272002,

            /// <summary>
            /// ユーザー名
            /// </summary>
            UserName = 2272003,

            /// <summary>
            /// パスワード
            /// </summary>
            Password = 2272004,

            /// <summary>
            /// アクセス間隔
            /// </summary>
            DdnsInterval = 2272005,

            /// <summary>
            /// [DDNS]TR-069Page
            /// </summary>
            Tr069 = 2272013,

            /// <summary>
            /// [DDNS]ViewNetPage
            /// </summary>
            ViewNet = 2272014,

            /// <summary>
            /// [DDNS]更新依頼型
            /// </summary>
            Update = 2272015,

            /// <summary>
            /// [DDNS]本機URL
            /// </summary>
            RecorderURL = 2272016,

            /// <summary>
            /// [DDNS]サービスへのリンク
            /// </summary>
            ServiceURL = 2272017,
        }

        #endregion



        /// <summary>
        /// Created in InitializeComponent, each detail group is a panel of 32-pixel rows. Each row
        /// is a dark caption label docked left plus a value control or a read-only lbl label.
        /// </summary>
        private Panel panelMode;
        private Label labelMode;
        private ComboBoxExt comboMode;
        /// <summary>
        /// panelTr069 holds two read-only URL rows, filled from DDNS_TR069_RECORDER and
        /// DDNS_TR069_SERVICE on Load; nothing in it is saved by this page.
        /// </summary>
        private Panel panelTr069;
        private Panel panelTr069RecorderURL;
        private Label labelTr069RecorderURL;
        private Label lblTr069RecorderURL;
        private Panel panelTr069ServiceURL;
        private Label labelTr069ServiceURL;
        private Label lblTr069ServiceURL;
        /// <summary>
        /// panelViewNet holds the two ViewNet URL rows plus the interval combo that SaveProperties
        /// writes to DDNS_VIEWNET_INTERVAL.
        /// </summary>
        private Panel panelViewNet;
        private Panel panelViewNetInterval;
        private Label labelViewNetInterval;
        private ComboBoxExt comboViewNetInterval;
        private Panel panelViewNetServiceURL;
        private Label labelViewNetServiceURL;
        private Label lblViewNetServiceURL;
        private Panel panelViewNetRecorderURL;
        private Label labelViewNetRecorderURL;
        private Label lblViewNetRecorderURL;
        /// <summary>
        /// panelUpdate holds the host name box and its interval combo; the host name is validated
        /// only when the mode value is 4.
        /// </summary>
        private Panel panelUpdate;
        private Panel panelUpdateInterval;
        private Label labelUpdateInterval;
        private ComboBoxExt comboUpdateInterval;
        private Panel panelUpdateHostName;
        private Label labelUpdateHostName;
        private TextBoxExt txtUpdateHostName;



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecNetDdnsV31x()
        {
            // Controls must exist before the label texts below replace the designer-set Japanese
            // texts with words from MainApp.WordCtrl.
            InitializeComponent();

            this.labelMode.Text = MainApp.WordCtrl.GetWord((int)WordIds.Ddns);

            // The same RecorderURL and ServiceURL words label both the Tr069 and the ViewNet
            // panels.
            this.labelTr069RecorderURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecorderURL);
            this.labelTr069ServiceURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.ServiceURL);

            this.labelViewNetRecorderURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecorderURL);
            this.labelViewNetServiceURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.ServiceURL);
            this.labelViewNetInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.DdnsInterval);

            this.labelUpdateHostName.Text = MainApp.WordCtrl.GetWord((int)WordIds.HostName);
            this.labelUpdateInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.DdnsInterval);
        }


        /// <summary>
        /// Builds the control tree from nested panels at fixed pixel positions, with layout
        /// suspended on each of them until all children are added and resumed at the end. The Load
        /// handler and comboMode's SelectedIndexChanged handler are wired here, so both depend on
        /// this running first.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTr069 = new System.Windows.Forms.Panel();
            this.panelTr069ServiceURL = new System.Windows.Forms.Panel();
            this.lblTr069ServiceURL = new System.Windows.Forms.Label();
            this.labelTr069ServiceURL = new System.Windows.Forms.Label();
            this.panelTr069RecorderURL = new System.Windows.Forms.Panel();
            this.lblTr069RecorderURL = new System.Windows.Forms.Label();
            this.labelTr069RecorderURL = new System.Windows.Forms.Label();
            this.panelViewNet = new System.Windows.Forms.Panel();
            this.panelViewNetInterval = new System.Windows.Forms.Panel();
            this.comboViewNetInterval = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelViewNetInterval = new System.Windows.Forms.Label();
            this.panelViewNetServiceURL = new System.Windows.Forms.Panel();
            this.lblViewNetServiceURL = new System.Windows.Forms.Label();
            this.labelViewNetServiceURL = new System.Windows.Forms.Label();
            this.panelViewNetRecorderURL = new System.Windows.Forms.Panel();
            this.lblViewNetRecorderURL = new System.Windows.Forms.Label();
            this.labelViewNetRecorderURL = new System.Windows.Forms.Label();
            this.panelUpdate = new System.Windows.Forms.Panel();
            this.panelUpdateInterval = new System.Windows.Forms.Panel();
            this.comboUpdateInterval = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelUpdateInterval = new System.Windows.Forms.Label();
            this.panelUpdateHostName = new System.Windows.Forms.Panel();
            this.txtUpdateHostName = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelUpdateHostName = new System.Windows.Forms.Label();
            this.panelMode = new System.Windows.Forms.Panel();
            this.comboMode = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelMode = new System.Windows.Forms.Label();
            this.panelTr069.SuspendLayout();
            this.panelTr069ServiceURL.SuspendLayout();
            this.panelTr069RecorderURL.SuspendLayout();
            this.panelViewNet.SuspendLayout();
            this.panelViewNetInterval.SuspendLayout();
            this.panelViewNetServiceURL.SuspendLayout();
            this.panelViewNetRecorderURL.SuspendLayout();
            this.panelUpdate.SuspendLayout();
            this.panelUpdateInterval.SuspendLayout();
            this.panelUpdateHostName.SuspendLayout();
            this.panelMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTr069
            // 
            this.panelTr069.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTr069.Controls.Add(this.panelTr069ServiceURL);
            this.panelTr069.Controls.Add(this.panelTr069RecorderURL);
            this.panelTr069.Location = new System.Drawing.Point(18, 54);
            this.panelTr069.Name = "panelTr069";
            this.panelTr069.Size = new System.Drawing.Size(675, 67);
            this.panelTr069.TabIndex = 3;

            // 
            // panelTr069ServiceURL
            // 
            this.panelTr069ServiceURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelTr069ServiceURL.Controls.Add(this.lblTr069ServiceURL);
            this.panelTr069ServiceURL.Controls.Add(this.labelTr069ServiceURL);
            this.panelTr069ServiceURL.Location = new System.Drawing.Point(0, 34);
            this.panelTr069ServiceURL.Name = "panelTr069ServiceURL";
            this.panelTr069ServiceURL.Size = new System.Drawing.Size(675, 32);
            this.panelTr069ServiceURL.TabIndex = 0;
            // 
            // lblTr069ServiceURL
            // 
            this.lblTr069ServiceURL.Location = new System.Drawing.Point(286, 7);
            this.lblTr069ServiceURL.Name = "lblTr069ServiceURL";
            this.lblTr069ServiceURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTr069ServiceURL.Size = new System.Drawing.Size(354, 18);
            this.lblTr069ServiceURL.TabIndex = 0;
            this.lblTr069ServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTr069ServiceURL.AutoEllipsis = true;
            // 
            // labelTr069ServiceURL
            // 
            this.labelTr069ServiceURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTr069ServiceURL.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTr069ServiceURL.ForeColor = System.Drawing.Color.White;
            this.labelTr069ServiceURL.Location = new System.Drawing.Point(0, 0);
            this.labelTr069ServiceURL.Name = "labelTr069ServiceURL";
            this.labelTr069ServiceURL.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTr069ServiceURL.Size = new System.Drawing.Size(280, 32);
            this.labelTr069ServiceURL.TabIndex = 1;
            this.labelTr069ServiceURL.Text = "サービスへのリンク";
            this.labelTr069ServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTr069RecorderURL
            // 
            this.panelTr069RecorderURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelTr069RecorderURL.Controls.Add(this.lblTr069RecorderURL);
            this.panelTr069RecorderURL.Controls.Add(this.labelTr069RecorderURL);
            this.panelTr069RecorderURL.Location = new System.Drawing.Point(0, 0);
            this.panelTr069RecorderURL.Name = "panelTr069RecorderURL";
            this.panelTr069RecorderURL.Size = new System.Drawing.Size(675, 32);
            this.panelTr069RecorderURL.TabIndex = 1;
            // 
            // lblTr069RecorderURL
            // 
            this.lblTr069RecorderURL.Location = new System.Drawing.Point(286, 7);
            this.lblTr069RecorderURL.Name = "lblTr069RecorderURL";
            this.lblTr069RecorderURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTr069RecorderURL.Size = new System.Drawing.Size(354, 18);
            this.lblTr069RecorderURL.TabIndex = 0;
            this.lblTr069RecorderURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTr069RecorderURL.AutoEllipsis = true;
            // 
            // labelTr069RecorderURL
            // 
            this.labelTr069RecorderURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTr069RecorderURL.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTr069RecorderURL.ForeColor = System.Drawing.Color.White;
            this.labelTr069RecorderURL.Location = new System.Drawing.Point(0, 0);
            this.labelTr069RecorderURL.Name = "labelTr069RecorderURL";
            this.labelTr069RecorderURL.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTr069RecorderURL.Size = new System.Drawing.Size(280, 32);
            this.labelTr069RecorderURL.TabIndex = 1;
            this.labelTr069RecorderURL.Text = "本機のURL";
            this.labelTr069RecorderURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelViewNet
            // 
            this.panelViewNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelViewNet.Controls.Add(this.panelViewNetInterval);
            this.panelViewNet.Controls.Add(this.panelViewNetServiceURL);
            this.panelViewNet.Controls.Add(this.panelViewNetRecorderURL);
            this.panelViewNet.Location = new System.Drawing.Point(18, 180);
            this.panelViewNet.Name = "panelViewNet";
            this.panelViewNet.Size = new System.Drawing.Size(675, 100);
            this.panelViewNet.TabIndex = 2;
            // 
            // panelViewNetInterval
            // 
            this.panelViewNetInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelViewNetInterval.Controls.Add(this.comboViewNetInterval);
            this.panelViewNetInterval.Controls.Add(this.labelViewNetInterval);
            this.panelViewNetInterval.Location = new System.Drawing.Point(0, 68);
            this.panelViewNetInterval.Name = "panelViewNetInterval";
            this.panelViewNetInterval.Size = new System.Drawing.Size(675, 32);
            this.panelViewNetInterval.TabIndex = 0;
            // 
            // comboViewNetInterval
            // 
            this.comboViewNetInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboViewNetInterval.FormattingEnabled = true;
            this.comboViewNetInterval.Location = new System.Drawing.Point(295, 6);
            this.comboViewNetInterval.Name = "comboViewNetInterval";
            this.comboViewNetInterval.Size = new System.Drawing.Size(130, 22);
            this.comboViewNetInterval.TabIndex = 1;
            // 
            // labelViewNetInterval
            // 
            this.labelViewNetInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelViewNetInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelViewNetInterval.ForeColor = System.Drawing.Color.White;
            this.labelViewNetInterval.Location = new System.Drawing.Point(0, 0);
            this.labelViewNetInterval.Name = "labelViewNetInterval";
            this.labelViewNetInterval.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelViewNetInterval.Size = new System.Drawing.Size(280, 32);
            this.labelViewNetInterval.TabIndex = 2;
            this.labelViewNetInterval.Text = "アクセス間隔";
            this.labelViewNetInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelViewNetServiceURL
            // 
            this.panelViewNetServiceURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelViewNetServiceURL.Controls.Add(this.lblViewNetServiceURL);
            this.panelViewNetServiceURL.Controls.Add(this.labelViewNetServiceURL);
            this.panelViewNetServiceURL.Location = new System.Drawing.Point(0, 34);
            this.panelViewNetServiceURL.Name = "panelViewNetServiceURL";
            this.panelViewNetServiceURL.Size = new System.Drawing.Size(675, 32);
            this.panelViewNetServiceURL.TabIndex = 1;
            // 
            // lblViewNetServiceURL
            // 
            this.lblViewNetServiceURL.Location = new System.Drawing.Point(286, 7);
            this.lblViewNetServiceURL.Name = "lblViewNetServiceURL";
            this.lblViewNetServiceURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblViewNetServiceURL.Size = new System.Drawing.Size(354, 18);
            this.lblViewNetServiceURL.TabIndex = 0;
            this.lblViewNetServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblViewNetServiceURL.AutoEllipsis = true;
            // 
            // labelViewNetServiceURL
            // 
            this.labelViewNetServiceURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelViewNetServiceURL.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelViewNetServiceURL.ForeColor = System.Drawing.Color.White;
            this.labelViewNetServiceURL.Location = new System.Drawing.Point(0, 0);
            this.labelViewNetServiceURL.Name = "labelViewNetServiceURL";
            this.labelViewNetServiceURL.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelViewNetServiceURL.Size = new System.Drawing.Size(280, 32);
            this.labelViewNetServiceURL.TabIndex = 1;
            this.labelViewNetServiceURL.Text = "サービスへのリンク";
            this.labelViewNetServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelViewNetRecorderURL
            // 
            this.panelViewNetRecorderURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelViewNetRecorderURL.Controls.Add(this.lblViewNetRecorderURL);
            this.panelViewNetRecorderURL.Controls.Add(this.labelViewNetRecorderURL);
            this.panelViewNetRecorderURL.Location = new System.Drawing.Point(0, 0);
            this.panelViewNetRecorderURL.Name = "panelViewNetRecorderURL";
            this.panelViewNetRecorderURL.Size = new System.Drawing.Size(675, 32);
            this.panelViewNetRecorderURL.TabIndex = 2;
            // 
            // lblViewNetRecorderURL
            // 
            this.lblViewNetRecorderURL.Location = new System.Drawing.Point(286, 7);
            this.lblViewNetRecorderURL.Name = "lblViewNetRecorderURL";
            this.lblViewNetRecorderURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblViewNetRecorderURL.Size = new System.Drawing.Size(354, 18);
            this.lblViewNetRecorderURL.TabIndex = 0;
            this.lblViewNetRecorderURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblViewNetRecorderURL.AutoEllipsis = true;
            // 
            // labelViewNetRecorderURL
            // 
            this.labelViewNetRecorderURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelViewNetRecorderURL.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelViewNetRecorderURL.ForeColor = System.Drawing.Color.White;
            this.labelViewNetRecorderURL.Location = new System.Drawing.Point(0, 0);
            this.labelViewNetRecorderURL.Name = "labelViewNetRecorderURL";
            this.labelViewNetRecorderURL.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelViewNetRecorderURL.Size = new System.Drawing.Size(280, 32);
            this.labelViewNetRecorderURL.TabIndex = 1;
            this.labelViewNetRecorderURL.Text = "本機のURL";
            this.labelViewNetRecorderURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelUpdate
            // 
            this.panelUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelUpdate.Controls.Add(this.panelUpdateInterval);
            this.panelUpdate.Controls.Add(this.panelUpdateHostName);
            this.panelUpdate.Location = new System.Drawing.Point(18, 300);
            this.panelUpdate.Name = "panelUpdate";
            this.panelUpdate.Size = new System.Drawing.Size(675, 66);
            this.panelUpdate.TabIndex = 1;
            // 
            // panelUpdateInterval
            // 
            this.panelUpdateInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelUpdateInterval.Controls.Add(this.comboUpdateInterval);
            this.panelUpdateInterval.Controls.Add(this.labelUpdateInterval);
            this.panelUpdateInterval.Location = new System.Drawing.Point(0, 34);
            this.panelUpdateInterval.Name = "panelUpdateInterval";
            this.panelUpdateInterval.Size = new System.Drawing.Size(675, 32);
            this.panelUpdateInterval.TabIndex = 0;
            // 
            // comboUpdateInterval
            // 
            this.comboUpdateInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUpdateInterval.FormattingEnabled = true;
            this.comboUpdateInterval.Location = new System.Drawing.Point(295, 6);
            this.comboUpdateInterval.Name = "comboUpdateInterval";
            this.comboUpdateInterval.Size = new System.Drawing.Size(130, 22);
            this.comboUpdateInterval.TabIndex = 2;
            // 
            // labelUpdateInterval
            // 
            this.labelUpdateInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelUpdateInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUpdateInterval.ForeColor = System.Drawing.Color.White;
            this.labelUpdateInterval.Location = new System.Drawing.Point(0, 0);
            this.labelUpdateInterval.Name = "labelUpdateInterval";
            this.labelUpdateInterval.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelUpdateInterval.Size = new System.Drawing.Size(280, 32);
            this.labelUpdateInterval.TabIndex = 3;
            this.labelUpdateInterval.Text = "アクセス間隔";
            this.labelUpdateInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelUpdateHostName
            // 
            this.panelUpdateHostName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelUpdateHostName.Controls.Add(this.txtUpdateHostName);
            this.panelUpdateHostName.Controls.Add(this.labelUpdateHostName);
            this.panelUpdateHostName.Location = new System.Drawing.Point(0, 0);
            this.panelUpdateHostName.Name = "panelUpdateHostName";
            this.panelUpdateHostName.Size = new System.Drawing.Size(675, 32);
            this.panelUpdateHostName.TabIndex = 1;
            // 
            // txtUpdateHostName
            // 
            this.txtUpdateHostName.EnableCopyPaste = true;
            this.txtUpdateHostName.LimitedMode = true;
            this.txtUpdateHostName.Location = new System.Drawing.Point(295, 6);
            this.txtUpdateHostName.Name = "txtUpdateHostName";
            this.txtUpdateHostName.Size = new System.Drawing.Size(284, 20);
            this.txtUpdateHostName.TabIndex = 1;
            this.txtUpdateHostName.ValidCharcters = "";
            // 
            // labelUpdateHostName
            // 
            this.labelUpdateHostName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelUpdateHostName.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUpdateHostName.ForeColor = System.Drawing.Color.White;
            this.labelUpdateHostName.Location = new System.Drawing.Point(0, 0);
            this.labelUpdateHostName.Name = "labelUpdateHostName";
            this.labelUpdateHostName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelUpdateHostName.Size = new System.Drawing.Size(280, 32);
            this.labelUpdateHostName.TabIndex = 2;
            this.labelUpdateHostName.Text = "ホスト名";
            this.labelUpdateHostName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMode
            // 
            this.panelMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelMode.Controls.Add(this.comboMode);
            this.panelMode.Controls.Add(this.labelMode);
            this.panelMode.Location = new System.Drawing.Point(18, 20);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(675, 32);
            this.panelMode.TabIndex = 0;
            // 
            // comboMode
            // 
            this.comboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMode.FormattingEnabled = true;
            this.comboMode.Location = new System.Drawing.Point(295, 6);
            this.comboMode.Name = "comboMode";
            this.comboMode.Size = new System.Drawing.Size(200, 22);
            this.comboMode.TabIndex = 0;
            this.comboMode.SelectedIndexChanged += new System.EventHandler(this.DdnsComboBox_SelectedIndexChanged);
            // 
            // labelMode
            // 
            this.labelMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMode.ForeColor = System.Drawing.Color.White;
            this.labelMode.Location = new System.Drawing.Point(0, 0);
            this.labelMode.Name = "labelMode";
            this.labelMode.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMode.Size = new System.Drawing.Size(280, 32);
            this.labelMode.TabIndex = 1;
            this.labelMode.Text = "DDNS";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // PageRecNetDdnsV31x
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelMode);
            this.Controls.Add(this.panelUpdate);
            this.Controls.Add(this.panelViewNet);
            this.Controls.Add(this.panelTr069);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageRecNetDdnsV31x";
            this.Load += new System.EventHandler(this.PageRecNetDdns_Load);
            this.panelTr069.ResumeLayout(false);
            this.panelTr069ServiceURL.ResumeLayout(false);
            this.panelTr069RecorderURL.ResumeLayout(false);
            this.panelViewNet.ResumeLayout(false);
            this.panelViewNetInterval.ResumeLayout(false);
            this.panelViewNetServiceURL.ResumeLayout(false);
            this.panelViewNetRecorderURL.ResumeLayout(false);
            this.panelUpdate.ResumeLayout(false);
            this.panelUpdateInterval.ResumeLayout(false);
            this.panelUpdateHostName.ResumeLayout(false);
            this.panelUpdateHostName.PerformLayout();
            this.panelMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills every control from MainApp.PropRec when the page loads. GetValue writes through
        /// its ref argument, so each local starts as null or 0 and holds the stored value
        /// afterwards.
        /// </summary>
        private void PageRecNetDdns_Load(object sender, EventArgs e)
        {
            // The property's text rules are applied to the host name box before the stored value
            // is put into it.
            CommonControl.SetTextProperty((int)PropRecND400.Id.DDNS_UHOST_NM, this.txtUpdateHostName);

            string oldVal = null;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_UHOST_NM, ref oldVal);
            this.txtUpdateHostName.Text = oldVal;

            // The four URL labels are display-only: their values are shown with AutoEllipsis and
            // never written back by SaveProperties.
            string oldTr069RecorderURL = null;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_TR069_RECORDER, ref oldTr069RecorderURL);
            this.lblTr069RecorderURL.Text = oldTr069RecorderURL;

            string oldTr069ServiceURL = null;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_TR069_SERVICE, ref oldTr069ServiceURL);
            this.lblTr069ServiceURL.Text = oldTr069ServiceURL;

            string oldViewNetRecorderURL = null;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_VIEWNET_RECORDER, ref oldViewNetRecorderURL);
            this.lblViewNetRecorderURL.Text = oldViewNetRecorderURL;

            string oldViewNetServiceURL = null;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_VIEWNET_SERVICE, ref oldViewNetServiceURL);
            this.lblViewNetServiceURL.Text = oldViewNetServiceURL;


            // options is reused for all three combos; each GetOption call fills it with the option
            // list of the current propId.
            int[] options = null;
            int propId = 0;

            // ドロップダウンリスト作成
            bool OldStatus_UseDdnsViewnet = false;
            // These two flags decide whether the ViewNet and TR-069 entries of the mode list are
            // offered at all.
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_VIEWNET_EN, ref OldStatus_UseDdnsViewnet);
            bool OldStatus_UseDdnsTr069 = false;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_TR069_EN, ref OldStatus_UseDdnsTr069);

            propId = (int)PropRecND400.Id.DDNS_MODE;

            MainApp.PropRec.GetOption(propId, ref options);

            // Filtering goes by position in the option list, not by option value. The entry at
            // position 1 is added only when DDNS_VIEWNET_EN is true, and the entry at position 2
            // only when DDNS_TR069_EN is true. Every other position is always added, so with both
            // flags false and four options the combo gets positions 0 and 3.
            for (int i = 0; i < options.Length; i++)
            {
                if (i == 1)
                {
                    if (OldStatus_UseDdnsViewnet == true)
                    {
                        this.comboMode.Add(options[i], MainApp.PropRec.GetString(propId, options[i]));
                    }
                }
                else if (i == 2)
                {
                    if (OldStatus_UseDdnsTr069 == true)
                    {
                        this.comboMode.Add(options[i], MainApp.PropRec.GetString(propId, options[i]));
                    }
                }
                else
                {
                    this.comboMode.Add(options[i], MainApp.PropRec.GetString(propId, options[i]));
                }
            }

            // モードの古い値を取得して、セット
            int OldVal = 0;
            // The stored mode value, not a list position, is passed to SetInternalVal; the handler
            // below and SaveProperties read it back with GetInternalVal.
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_MODE, ref OldVal);
            this.comboMode.SetInternalVal(OldVal);


            // ViewNetのドロップダウンリスト作成
            propId = (int)PropRecND400.Id.DDNS_VIEWNET_INTERVAL;

            // Unlike the mode list, the ViewNet interval list is not filtered, and every option
            // returned is added.
            MainApp.PropRec.GetOption(propId, ref options);

            for (int i = 0; i < options.Length; i++)
            {
                this.comboViewNetInterval.Add(options[i], MainApp.PropRec.GetString(propId, options[i]));
            }

            // ViewNetの古い値を取得して、セット
            OldVal = 0;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_VIEWNET_INTERVAL, ref OldVal);
            this.comboViewNetInterval.SetInternalVal(OldVal);

            // 更新依頼のドロップダウンリスト作成
            propId = (int)PropRecND400.Id.DDNS_UINTERVAL;

            // The update interval list is built the same way, from the options of DDNS_UINTERVAL.
            MainApp.PropRec.GetOption(propId, ref options);

            for (int i = 0; i < options.Length; i++)
            {
                this.comboUpdateInterval.Add(options[i], MainApp.PropRec.GetString(propId, options[i]));
            }

            // 更新依頼の古い値を取得して、セット
            OldVal = 0;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_UINTERVAL, ref OldVal);
            this.comboUpdateInterval.SetInternalVal(OldVal);

        }

        /// <summary>
        /// モードコンボボックスのインデックス変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DdnsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // sender is cast to ComboBoxExt, so this handler must stay attached only to such a
            // combo; here that is comboMode.
            ComboBoxExt cmb = (ComboBoxExt)sender;
            // GetInternalVal yields the mode value, so the cases compare against the same
            // DDNS_MODE values that Load sets and SaveProperties writes.
            int nIndex = cmb.GetInternalVal();

            switch (nIndex)
            {
                // Tr-069レコーダ
                case 2:
                    // Each shown panel is moved to y 54, just under the mode row, in place of its
                    // designer position of 54, 180 or 300, so the chosen panel sits directly below
                    // the combo.
                    this.panelTr069.Location = new System.Drawing.Point(18, 54);
                    this.panelTr069.Visible = true;
                    this.panelViewNet.Visible = false;
                    this.panelUpdate.Visible = false;
                    break;
                // viewNet DDNSサーバー
                case 3:
                    this.panelViewNet.Location = new System.Drawing.Point(18, 54);
                    this.panelTr069.Visible = false;
                    this.panelViewNet.Visible = true;
                    this.panelUpdate.Visible = false;
                    break;
                // 更新依頼型
                case 4:
                    this.panelUpdate.Location = new System.Drawing.Point(18, 54);
                    this.panelTr069.Visible = false;
                    this.panelViewNet.Visible = false;
                    this.panelUpdate.Visible = true;
                    break;
                // Any other mode value, including 0 and 1, hides all three panels.
                default:
                    this.panelTr069.Visible = false;
                    this.panelViewNet.Visible = false;
                    this.panelUpdate.Visible = false;
                    break;


            }


        }


        /// <summary>
        /// セットの値変更
        /// </summary>
        /// <returns></returns>
        public override bool SaveProperties()
        {
            //------------------------------------------
            // ホスト名
            //------------------------------------------
            int nRes = 0;

            // The host name is checked only when the mode value is 4. A nonzero CheckValue result
            // is an error code that is passed to CommonControl.Error, and saving stops with false
            // before anything is written.
            if (this.comboMode.GetInternalVal() == 4)
            {
                nRes = MainApp.PropRec.CheckValue((int)PropRecND400.Id.DDNS_UHOST_NM, this.txtUpdateHostName.Text);
                if (nRes != 0)
                {
                    CommonControl.Error(this, txtUpdateHostName, nRes);
                    return false;
                }

            }


            // Each setting below is written only when it differs from the stored value, and each
            // such write also sets IsChanged.
            int OldVal = 0;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_MODE, ref OldVal);
            this.comboMode.GetInternalVal();

            // 値が異なる場合に保存
            if (this.comboMode.GetInternalVal() != OldVal)
            {

                MainApp.PropRec.SetValue((int)PropRecND400.Id.DDNS_MODE, (int)this.comboMode.GetInternalVal());
                MainApp.PropRec.IsChanged = true;

                // DDNS_STATUS is derived from the mode: false for mode 0 and true for any other
                // value. It is rewritten only when the mode itself changed.
                if (this.comboMode.GetInternalVal() == 0)
                {
                    MainApp.PropRec.SetValue((int)PropRecND400.Id.DDNS_STATUS, false);
                }
                else
                {
                    MainApp.PropRec.SetValue((int)PropRecND400.Id.DDNS_STATUS, true);
                }
            }


            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_VIEWNET_INTERVAL, ref OldVal);
            this.comboViewNetInterval.GetInternalVal();
            // 値が異なる場合に保存
            if (this.comboViewNetInterval.GetInternalVal() != OldVal)
            {
                MainApp.PropRec.SetValue((int)PropRecND400.Id.DDNS_VIEWNET_INTERVAL, (int)this.comboViewNetInterval.GetInternalVal());
                MainApp.PropRec.IsChanged = true;

                // The chosen interval value is mapped to a position in TERAKOYA_INTERVAL: 10, 30,
                // 60, 360 and 1440 become 0 to 4, so choosing 60 stores 2. Any other value leaves
                // TERAKOYA_INTERVAL as it was.
                int selectInterVal = this.comboViewNetInterval.GetInternalVal();
                switch (selectInterVal)
                {
                    case 10:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 0);
                        break;
                    case 30:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 1);
                        break;
                    case 60:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 2);
                        break;
                    case 360:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 3);
                        break;
                    case 1440:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 4);
                        break;
                    default:
                        break;
                }

            }


            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_UINTERVAL, ref OldVal);
            this.comboUpdateInterval.GetInternalVal();
            // 値が異なる場合に保存
            if (this.comboUpdateInterval.GetInternalVal() != OldVal)
            {
                MainApp.PropRec.SetValue((int)PropRecND400.Id.DDNS_UINTERVAL, (int)this.comboUpdateInterval.GetInternalVal());
                MainApp.PropRec.IsChanged = true;

                // The same mapping is applied to the update interval. When both intervals changed,
                // this write runs last, so its value is the one left in TERAKOYA_INTERVAL.
                switch (this.comboUpdateInterval.GetInternalVal())
                {
                    case 10:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 0);
                        break;
                    case 30:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 1);
                        break;
                    case 60:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 2);
                        break;
                    case 360:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 3);
                        break;
                    case 1440:
                        MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_INTERVAL, 4);
                        break;
                    default:
                        break;
                }

            }


            // A separate string local holds the stored host name, because OldVal is an int.
            string oldVal = null;
            MainApp.PropRec.GetValue((int)PropRecND400.Id.DDNS_UHOST_NM, ref oldVal);

            // 値が異なる場合に保存
            if (this.txtUpdateHostName.Text != oldVal)
            {
                // When the text differs, it is stored under DDNS_UHOST_NM and copied unchanged to
                // TERAKOYA_UHOST_NM.
                MainApp.PropRec.SetValue((int)PropRecND400.Id.DDNS_UHOST_NM, this.txtUpdateHostName.Text);
                MainApp.PropRec.IsChanged = true;

                MainApp.PropRec.SetValue((int)PropRecND400.Id.TERAKOYA_UHOST_NM, this.txtUpdateHostName.Text);
            }

            // true tells the caller that validation passed; the changed values are already in
            // MainApp.PropRec, and IsChanged is set only if something was written.
            return true;

        }

    }
}
