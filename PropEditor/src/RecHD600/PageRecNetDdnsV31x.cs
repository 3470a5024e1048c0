/*
 * Edits the recorder's dynamic DNS settings held in MainApp.PropRec. When the page loads, stored
 * values are copied into a mode combo, two interval combos, a host name box and four read-only
 * labels, and the mode list is trimmed by the IS_HDDS6D and IS_NETWORK flags. Setting the mode
 * combo fires the selection handler, which lays out the sections by the combo's internal value.
 * SaveProperties first validates the host name when mode 4 is chosen. It then compares each
 * control with its stored value and, for each difference, writes the value together with a
 * dependent key and raises IsChanged.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcComm;
using Lorvolin.Bus.AdminConsole.AcUtility;
using Lorvolin.Bus.AdminConsole.AcEditor;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// Settings page for dynamic DNS. The mode combo decides which one of three sections is shown,
    /// and SaveProperties writes back only the values that differ from the stored ones.
    /// </summary>
    public class PageRecNetDdnsV31x : CommonPageSetup
    {
        /// <summary>
        /// Each member's value is a key handed to MainApp.WordCtrl.GetWord, which returns a
        /// caption. The constructor looks up Ddns, RecorderURL, ServiceURL, DdnsInterval and
        /// HostName.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,                             //ダミー

            Ddns = 2272001,                        //DDNS 
            HostName = 2272002,                    //ホスト名
            UserName = 2272003,                    //ユーザ名
            Password = 2272004,                    //パスワード
            DdnsInterval = 2272005,                //アクセス間隔

            Tr069 = 2272013,                       //遠隔管理
            ViewNet = 2272014,                     //Viewnetワールドワイド接続サービス
            Update = 2272015,                      //アップデート接続サービス

            RecorderURL = 2272016,                 //本機のURL
            ServiceURL = 2272017,                  //サービスへのリンク
        }

        /// <summary>
        /// The mode row sits above three section panels: panelTr069, panelViewNet and panelUpdate.
        /// The selection handler keeps at most one of those sections visible at a time.
        /// </summary>
        private Panel panelMode;
        private Label labelMode;
        /// <summary>
        /// Its internal value is the stored DDNS_MODE number. Both the selection handler and
        /// SaveProperties branch on that number rather than on the selected index.
        /// </summary>
        private ComboBoxExt comboMode;
        private Panel panelTr069;
        private Panel panelTr069RecorderURL;
        private Label labelTr069RecorderURL;
        /// <summary>
        /// The lbl-prefixed labels show values loaded from PropRec, while the label-prefixed ones
        /// beside them carry captions from WordCtrl.
        /// </summary>
        private Label lblTr069RecorderURL;
        private Panel panelTr069ServiceURL;
        private Label labelTr069ServiceURL;
        private Label lblTr069ServiceURL;
        private Panel panelViewNet;
        private Panel panelViewNetInterval;
        private Label labelViewNetInterval;
        /// <summary>
        /// Its internal value is a count of minutes. SaveProperties maps a changed value onto an
        /// HDDS6dAccessInterval member for HDDS6D_ACCESS_INTERVAL.
        /// </summary>
        private ComboBoxExt comboViewNetInterval;
        private Panel panelViewNetServiceURL;
        private Label labelViewNetServiceURL;
        private Label lblViewNetServiceURL;
        private Panel panelViewNetRecorderURL;
        private Label labelViewNetRecorderURL;
        private Label lblViewNetRecorderURL;
        private Panel panelUpdate;
        private Panel panelUpdateInterval;
        private Label labelUpdateInterval;
        /// <summary>
        /// Holds minutes in the same way, mapped on save onto a DDNSAccessInterval member for
        /// DDNS_ACCESS_INTERVAL.
        /// </summary>
        private ComboBoxExt comboUpdateInterval;
        private Panel panelUpdateHostName;
        private Label labelUpdateHostName;
        /// <summary>
        /// Loaded from DDNS_USER_NAME. On save its text is checked only in mode 4, and when it
        /// differs it is written to both DDNS_USER_NAME and DDNSUPDATE_HOST_NAME.
        /// </summary>
        private TextBoxExt txtUpdateHostName;

		public PageRecNetDdnsV31x()
		{
			// InitializeComponent must come first, because the label fields are null until it
			// creates them and the assignments below would throw otherwise.
			InitializeComponent();

            // Load時に実行できなかったので追加
            labelMode.Text = MainApp.WordCtrl.GetWord((int)WordIds.Ddns);
            // These captions replace the designer's fixed text. The Tr069 and ViewNet sections
            // share the RecorderURL and ServiceURL words, and both interval rows share
            // DdnsInterval.
            labelTr069RecorderURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecorderURL);
            labelTr069ServiceURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.ServiceURL);
            labelViewNetRecorderURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecorderURL);
            labelViewNetServiceURL.Text = MainApp.WordCtrl.GetWord((int)WordIds.ServiceURL);
            labelViewNetInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.DdnsInterval);
            labelUpdateHostName.Text = MainApp.WordCtrl.GetWord((int)WordIds.HostName);
            labelUpdateInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.DdnsInterval);
            
        }
      
        /// <summary>
        /// Builds every control, nests each caption label and value control in a row panel and each
        /// row panel in its section panel, and wires the mode combo's SelectedIndexChanged and the
        /// page's Load event. Layout is suspended while properties are set and resumed at the end,
        /// so the panels are laid out once. The sections start at heights 54, 180 and 300, and only
        /// the selection handler moves one of them.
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
            this.lblTr069ServiceURL.AutoEllipsis = true;
            this.lblTr069ServiceURL.Location = new System.Drawing.Point(286, 7);
            this.lblTr069ServiceURL.Name = "lblTr069ServiceURL";
            this.lblTr069ServiceURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTr069ServiceURL.Size = new System.Drawing.Size(354, 18);
            this.lblTr069ServiceURL.TabIndex = 0;
            this.lblTr069ServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblTr069RecorderURL.AutoEllipsis = true;
            this.lblTr069RecorderURL.Location = new System.Drawing.Point(286, 7);
            this.lblTr069RecorderURL.Name = "lblTr069RecorderURL";
            this.lblTr069RecorderURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTr069RecorderURL.Size = new System.Drawing.Size(354, 18);
            this.lblTr069RecorderURL.TabIndex = 0;
            this.lblTr069RecorderURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblViewNetServiceURL.AutoEllipsis = true;
            this.lblViewNetServiceURL.Location = new System.Drawing.Point(286, 7);
            this.lblViewNetServiceURL.Name = "lblViewNetServiceURL";
            this.lblViewNetServiceURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblViewNetServiceURL.Size = new System.Drawing.Size(354, 18);
            this.lblViewNetServiceURL.TabIndex = 0;
            this.lblViewNetServiceURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblViewNetRecorderURL.AutoEllipsis = true;
            this.lblViewNetRecorderURL.Location = new System.Drawing.Point(286, 7);
            this.lblViewNetRecorderURL.Name = "lblViewNetRecorderURL";
            this.lblViewNetRecorderURL.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblViewNetRecorderURL.Size = new System.Drawing.Size(354, 18);
            this.lblViewNetRecorderURL.TabIndex = 0;
            this.lblViewNetRecorderURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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

        #region イベントハンドラ

        /// --------------------------------------------------
        /// <summary>
        /// イベント：ページ読み込み時
        /// </summary>
        /// <remarks>
        /// データをコントロールにセットする。
        /// </remarks>
        /// ----------------------------------------------------
        private void PageRecNetDdns_Load(object sender, EventArgs e)
        {

            // This is applied before the text is loaded, so the input rules tied to DDNS_USER_NAME
            // are in place for the stored value and for later typing.
            CommonControl.SetTextProperty((int)PropRecId.DDNS_USER_NAME, this.txtUpdateHostName);

            // If GetValue leaves userName null, assigning it to Text gives an empty box, because a
            // WinForms TextBox turns null text into an empty string.
            string userName = null;
            MainApp.PropRec.GetValue((int)PropRecId.DDNS_USER_NAME, ref userName);
            // The box is filled from DDNS_USER_NAME. The save path compares against this same key.
            this.txtUpdateHostName.Text = userName;

            // The two DUMMY keys fill the Tr069 labels and the two HDDS6D keys fill the ViewNet
            // labels. Each label shows the stored string as is, and AutoEllipsis trims text wider
            // than the label.
            string dummyId = null;
            MainApp.PropRec.GetValue((int)PropRecId.DUMMY_ID, ref dummyId);
            // These labels are display-only. SaveProperties never reads them back.
            this.lblTr069RecorderURL.Text = dummyId;

            string dummyPw = null;
            MainApp.PropRec.GetValue((int)PropRecId.DUMMY_PW, ref dummyPw);
            this.lblTr069ServiceURL.Text = dummyPw;

            string hdds6dNetwork = null;
            MainApp.PropRec.GetValue((int)PropRecId.HDDS6D_NETWORK, ref hdds6dNetwork);
            this.lblViewNetRecorderURL.Text = hdds6dNetwork;

            string hdds6dScenario = null;
            MainApp.PropRec.GetValue((int)PropRecId.HDDS6D_SCENARIO, ref hdds6dScenario);
            this.lblViewNetServiceURL.Text = hdds6dScenario;

            // opts and type are reused for all three option lists. Each GetOption call replaces
            // opts before its loop reads it.
            int[] opts = null;
            int type = 0;

            // Both flags are read before the mode loop because they decide which option positions
            // it keeps.
            bool isHdds6d = false;
            MainApp.PropRec.GetValue((int)PropRecId.IS_HDDS6D, ref isHdds6d);

            bool isNetwork = false;
            MainApp.PropRec.GetValue((int)PropRecId.IS_NETWORK, ref isNetwork);

            type = (int)PropOptionsId.DDNS_MODE;
            MainApp.PropRec.GetOption(type, ref opts);
            // GetOption must give a non-null array here. Otherwise opts.Length throws before any
            // combo is filled.
            for (int i = 0; i < opts.Length; i++)
            {
                // Options are filtered by position, not by value. Index 1 is added only when
                // IS_HDDS6D is true and index 2 only when IS_NETWORK is true, so reordering the
                // DDNS_MODE option list changes which entry each flag hides.
                if (i == 1)
                {
                    // ViewNet
                    if (isHdds6d)
                    {
                        // Add stores the option's value as the internal value and shows the string
                        // PropRec returns for that value under the DDNS_MODE option type.
                        this.comboMode.Add(opts[i], MainApp.PropRec.GetString(type, opts[i]));
                    }
                }
                else if (i == 2)
                {
                    // Update
                    if (isNetwork)
                    {
                        this.comboMode.Add(opts[i], MainApp.PropRec.GetString(type, opts[i]));
                    }
                }
                else
                {
                    // Every position other than 1 and 2 is always kept. For example, with four
                    // options and both flags false, only positions 0 and 3 reach the combo.
                    this.comboMode.Add(opts[i], MainApp.PropRec.GetString(type, opts[i]));
                }
            }
            int mode = 0;
            MainApp.PropRec.GetValue((int)PropRecId.DDNS_MODE, ref mode);
            // This runs after the items are added so the stored mode can be matched. The selection
            // change then raises DdnsComboBox_SelectedIndexChanged, which sets which section is
            // visible on first display.
            this.comboMode.SetInternalVal(mode);

            // The ViewNet interval list is added unfiltered, then set to the stored
            // HDDS6D_ACCESSINTERVAL minutes.
            type = (int)PropOptionsId.HDDS6D_ACCESSINTERVAL;
            MainApp.PropRec.GetOption(type, ref opts);
            for (int i = 0; i < opts.Length; i++)
            {
                this.comboViewNetInterval.Add(opts[i], MainApp.PropRec.GetString(type, opts[i]));
            }
            int hdds6dAccessinterval = 0;
            MainApp.PropRec.GetValue((int)PropRecId.HDDS6D_ACCESSINTERVAL, ref hdds6dAccessinterval);
            this.comboViewNetInterval.SetInternalVal(hdds6dAccessinterval);


            // The Update interval list follows the same steps with DDNS_ACCESSINTERVAL. This
            // leaves the combo on the stored value that SaveProperties later compares against.
            type = (int)PropOptionsId.DDNS_ACCESSINTERVAL;
            MainApp.PropRec.GetOption(type, ref opts);
            for (int i = 0; i < opts.Length; i++)
            {
                this.comboUpdateInterval.Add(opts[i], MainApp.PropRec.GetString(type, opts[i]));
            }
            int ddnsAccessinterval = 0;
            MainApp.PropRec.GetValue((int)PropRecId.DDNS_ACCESSINTERVAL, ref ddnsAccessinterval);
            this.comboUpdateInterval.SetInternalVal(ddnsAccessinterval);
        }
        #endregion

        #region プリベートメソッド

        /// --------------------------------------------------
        /// <summary>
        /// コンボボックス切り替え時
        /// </summary>
        /// ----------------------------------------------------
        private void DdnsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast holds because InitializeComponent attaches this handler only to comboMode.
            ComboBoxExt combo = (ComboBoxExt)sender;
            int internalVal = combo.GetInternalVal();

            // Internal values 2, 3 and 4 each show one section and hide the other two. Any other
            // value, including 0, hides all three.
            switch (internalVal)
            {

                // Mode 2 shows the Tr069 section, which carries only the two read-only URL rows.
                case 2:
                    // Each section is moved to the same spot just under the mode row. The designer
                    // places them at different heights, so without this the shown section would
                    // float lower on the page.
                    this.panelTr069.Location = new Point(18, 54);
                    this.panelTr069.Visible = true;
                    this.panelViewNet.Visible = false;
                    this.panelUpdate.Visible = false;
                    break;

                // Mode 3 shows the ViewNet section with its interval combo. SaveProperties
                // compares that interval in every mode, whether or not this section is visible.
                case 3:
                    this.panelViewNet.Location = new Point(18, 54);
                    this.panelTr069.Visible = false;
                    this.panelViewNet.Visible = true;
                    this.panelUpdate.Visible = false;
                    break;

                // Mode 4 shows the Update section with the host name box and its interval combo.
                // It is the only mode that runs the host name check on save.
                case 4:
                    this.panelUpdate.Location = new Point(18, 54);
                    this.panelTr069.Visible = false;
                    this.panelViewNet.Visible = false;
                    this.panelUpdate.Visible = true;
                    break;

                // No panel is moved here, so a section moved earlier keeps its new location while
                // hidden.
                default:
                    this.panelTr069.Visible = false;
                    this.panelViewNet.Visible = false;
                    this.panelUpdate.Visible = false;
                    break;
            }
        }
        #endregion

        #region パブリックメソッド

        /// --------------------------------------------------
        /// <summary>
        /// プロパティ保存
        /// </summary>
        /// <remarks>
        /// 入力画面の設定値をプロパティファイルに保存する。
        /// </remarks>
        /// <returns>正常終了/エラー</returns>
        /// ----------------------------------------------------
        public override bool SaveProperties()
        {
            // validateチェック
            int err = 0;
            // This value decides only the validation. The comparisons below call GetInternalVal
            // again on the same combo.
            int selectedMode = this.comboMode.GetInternalVal();
            // The host name is checked only when mode 4 is selected. In other modes its text still
            // reaches the save below without this check.
            if (selectedMode == 4)
            {
                // Update選択時
                err = MainApp.PropRec.CheckValue((int)PropRecId.DDNS_USER_NAME, this.txtUpdateHostName.Text);
                // Any code other than Define.PROP_NOERR counts as a failure and is passed, with
                // the text box, to CommonControl.Error.
                if (err != Define.PROP_NOERR)
                {
                    // Returning false here leaves every stored value untouched, because nothing
                    // has been written yet.
                    CommonControl.Error(this, this.txtUpdateHostName, err);
                    return false;
                }
            }
            
            // 必要なものだけ保存する
            int curVal = 0;

            // DDNSモード
            MainApp.PropRec.GetValue((int)PropRecId.DDNS_MODE, ref curVal);
            // Only a changed mode is written, and only then is IsChanged raised. Saving with no
            // edits leaves IsChanged as it was.
            if (this.comboMode.GetInternalVal() != curVal)
            {
                MainApp.PropRec.SetValue((int)PropRecId.DDNS_MODE, this.comboMode.GetInternalVal());
                MainApp.PropRec.IsChanged = true;

                // UPnP is turned off only for mode 0 and on for every other mode. It is written
                // only when the mode itself changes, so a UPnP value set elsewhere survives a save
                // that keeps the mode.
                if (this.comboMode.GetInternalVal() == 0)
                {
                    // For example, switching from mode 3 to mode 0 writes DDNS_MODE 0 and
                    // ENABLED_UPNP false, and switching from 0 to 4 writes ENABLED_UPNP true.
                    MainApp.PropRec.SetValue((int)PropRecId.ENABLED_UPNP, false);
                }
                else
                {
                    MainApp.PropRec.SetValue((int)PropRecId.ENABLED_UPNP, true);
                }
            }

            // アクセス間隔（ワールドワイド）
            MainApp.PropRec.GetValue((int)PropRecId.HDDS6D_ACCESSINTERVAL, ref curVal);
            // curVal is reused from the mode check. GetValue overwrites it before each comparison.
            if (this.comboViewNetInterval.GetInternalVal() != curVal)
            {
                // The raw minute count is stored under HDDS6D_ACCESSINTERVAL, and the matching
                // enum member goes to the separate key HDDS6D_ACCESS_INTERVAL. The two key names
                // differ only by the underscore.
                MainApp.PropRec.SetValue((int)PropRecId.HDDS6D_ACCESSINTERVAL, this.comboViewNetInterval.GetInternalVal());
                MainApp.PropRec.IsChanged = true;

                // The combo holds minutes and is mapped to an enum member. For example, 360 maps
                // to HOUR_06 (6 h) and 1440 to HOUR_24. A value outside these five updates
                // HDDS6D_ACCESSINTERVAL but leaves HDDS6D_ACCESS_INTERVAL as it was.
                switch (this.comboViewNetInterval.GetInternalVal())
                {
                    // For example, choosing 30 writes 30 to HDDS6D_ACCESSINTERVAL and
                    // (int)HDDS6dAccessInterval.MIN_30 to HDDS6D_ACCESS_INTERVAL.
                    case 10:
                        MainApp.PropRec.SetValue((int)PropRecId.HDDS6D_ACCESS_INTERVAL, (int)HDDS6dAccessInterval.MIN_10);
                        break;
                    case 30:
                        MainApp.PropRec.SetValue((int)PropRecId.HDDS6D_ACCESS_INTERVAL, (int)HDDS6dAccessInterval.MIN_30);
                        break;
                    case 60:
                        MainApp.PropRec.SetValue((int)PropRecId.HDDS6D_ACCESS_INTERVAL, (int)HDDS6dAccessInterval.MIN_60);
                        break;
                    case 360:
                        MainApp.PropRec.SetValue((int)PropRecId.HDDS6D_ACCESS_INTERVAL, (int)HDDS6dAccessInterval.HOUR_06);
                        break;
                    case 1440:
                        MainApp.PropRec.SetValue((int)PropRecId.HDDS6D_ACCESS_INTERVAL, (int)HDDS6dAccessInterval.HOUR_24);
                        break;
                }
            }

            // アクセス間隔（アップデート）
            MainApp.PropRec.GetValue((int)PropRecId.DDNS_ACCESSINTERVAL, ref curVal);
            // This is compared against the stored DDNS_ACCESSINTERVAL whatever mode is selected,
            // so a changed Update interval is saved even while the Update section is hidden.
            if (this.comboUpdateInterval.GetInternalVal() != curVal)
            {
                MainApp.PropRec.SetValue((int)PropRecId.DDNS_ACCESSINTERVAL, this.comboUpdateInterval.GetInternalVal());
                MainApp.PropRec.IsChanged = true;

                // Same minute mapping, using DDNSAccessInterval members, into the update service's
                // own DDNS_ACCESS_INTERVAL.
                switch (this.comboUpdateInterval.GetInternalVal())
                {
                    case 10:
                        MainApp.PropRec.SetValue((int)PropRecId.DDNS_ACCESS_INTERVAL, (int)DDNSAccessInterval.MIN_10);
                        break;
                    case 30:
                        MainApp.PropRec.SetValue((int)PropRecId.DDNS_ACCESS_INTERVAL, (int)DDNSAccessInterval.MIN_30);
                        break;
                    case 60:
                        MainApp.PropRec.SetValue((int)PropRecId.DDNS_ACCESS_INTERVAL, (int)DDNSAccessInterval.MIN_60);
                        break;
                    case 360:
                        MainApp.PropRec.SetValue((int)PropRecId.DDNS_ACCESS_INTERVAL, (int)DDNSAccessInterval.HOUR_06);
                        break;
                    // A value outside 10, 30, 60, 360 and 1440 writes DDNS_ACCESSINTERVAL but
                    // leaves DDNS_ACCESS_INTERVAL as it was.
                    case 1440:
                        MainApp.PropRec.SetValue((int)PropRecId.DDNS_ACCESS_INTERVAL, (int)DDNSAccessInterval.HOUR_24);
                        break;
                }
            }

            // ユーザ名
            string curUserName = null;
            // The stored name is read again here, so the comparison uses PropRec's current value
            // and not the text shown at load time.
            MainApp.PropRec.GetValue((int)PropRecId.DDNS_USER_NAME, ref curUserName);
            // A TextBox's Text is never null. If nothing was stored, null differs from the empty
            // text, so an empty value is written and IsChanged is set.
            if (this.txtUpdateHostName.Text != curUserName)
            {
                MainApp.PropRec.SetValue((int)PropRecId.DDNS_USER_NAME, this.txtUpdateHostName.Text);
                MainApp.PropRec.IsChanged = true;
                // The same text goes to both DDNS_USER_NAME and DDNSUPDATE_HOST_NAME, so the two
                // stay equal whenever this page saves a change.
                MainApp.PropRec.SetValue((int)PropRecId.DDNSUPDATE_HOST_NAME, this.txtUpdateHostName.Text);
            }

            // Reaching this point returns true whether or not anything was written. The only false
            // result comes from the mode 4 check above.
            return true;
        }
        #endregion

    }
}
