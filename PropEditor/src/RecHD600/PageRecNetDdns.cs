/*
 * Edits five recorder properties through MainApp.PropRec: a DDNS on/off flag (293), user name
 * (294), password (295), access interval (296) and host name (297). The constructor builds the
 * controls and puts localized text on the labels and radio buttons. The Load handler then prepares
 * the text boxes, fills the interval combo from the property's option list and copies the stored
 * values into the controls. SaveProperties checks all five control values first and writes back
 * only the ones that differ from the stored values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// DDNS画面
    /// </summary>
    public class PageRecNetDdns : CommonPageSetup
    {
        /// <summary>各項目IDの定義</summary>
        protected enum WordIds
        {
            /// <summary>ダミー要素(0は使わないようにする)</summary>
            Dummy   = 0,
            /// <summary>
            /// These values are cast to int and passed to MainApp.WordCtrl.GetWord to fetch the
            /// label captions.
            /// </summary>
            Ddns = 2272001,         // "DDNS"
            HostName = 2272002,     // "ホスト名"
            UserName = 2272003,     // "ユーザー名"
            Password = 2272004,     // "パスワード"
            DdnsInterval = 2272005, // "アクセス間隔"
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecNetDdns()
        {
            // This must run first, because the label and radio fields stay null until
            // InitializeComponent creates them.
            InitializeComponent();

            // ラベルを読み込んだ文字に置き換える
            labelDdns.Text = MainApp.WordCtrl.GetWord((int)WordIds.Ddns);
            labelHostName.Text = MainApp.WordCtrl.GetWord((int)WordIds.HostName);
            labelUserName.Text = MainApp.WordCtrl.GetWord((int)WordIds.UserName);
            labelPassword.Text = MainApp.WordCtrl.GetWord((int)WordIds.Password);
            labelDdnsInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.DdnsInterval);

            // The radio captions are the display strings of property 293 for value 1 (On) and
            // value 0 (Off), and they replace the "On" and "Off" text set in InitializeComponent.
            radioDdnsOn.Text = MainApp.PropRec.GetString(293, 1);
            radioDdnsOff.Text = MainApp.PropRec.GetString(293, 0);
        }

        /// <summary>
        /// ページロード.
        /// プロパティ設定値をコントロールに反映
        /// </summary>        
        private void PageRecNetDdns_Load(object sender, EventArgs e)
        {
            CommonControl.SetTextProperty(294, txtUserName);
            CommonControl.SetTextProperty(295, txtPassword);
            CommonControl.SetTextProperty(297, txtHostName);

            // One variable serves all three reads: each GetValue overwrites it by ref before it is
            // copied into its text box.
            string value = null;
            MainApp.PropRec.GetValue(294, ref value);
            txtUserName.Text = value;
            MainApp.PropRec.GetValue(295, ref value);
            txtPassword.Text = value;
            MainApp.PropRec.GetValue(297, ref value);
            txtHostName.Text = value;

            // Option属性を持ったプロパティの項目数取得
            int[] optionTable = null;
            int id = 296;

            // The option table holds the allowed internal values of property 296. Each value is
            // added to the combo with its display string, so the combo must be filled before
            // SetInternalVal below can select the stored interval.
            MainApp.PropRec.GetOption(id, ref optionTable);
            for (int i = 0; i < optionTable.Length; i++)
            {
                comboDdnsInterval.Add(optionTable[i], MainApp.PropRec.GetString(id, optionTable[i]));
            }

            //プロパティ情報から値を取得
            int ddns_interval = 0;
            MainApp.PropRec.GetValue(id, ref ddns_interval);
            comboDdnsInterval.SetInternalVal(ddns_interval);

            // Both radios are set explicitly, because InitializeComponent leaves On checked by
            // default.
            bool onoff = false;
            MainApp.PropRec.GetValue(293, ref onoff);
            radioDdnsOn.Checked = onoff;
            radioDdnsOff.Checked = !onoff;            
        }

        /// <summary>
        /// コントロールの値をプロパティに保存
        /// </summary>
        public override bool SaveProperties()
        {
            // Validation runs in this order: on/off, host name, user name, password, interval. The
            // first non-zero status is reported at its control and the method returns false before
            // anything is written, so a failure leaves every property unchanged.
            int status = MainApp.PropRec.CheckValue(293, (bool)radioDdnsOn.Checked);
            if (status != 0)
            {
                CommonControl.Error(this, radioDdnsOn, status);
                return false;
            }
            status = MainApp.PropRec.CheckValue(297, txtHostName.Text);
            if (status != 0)
            {
                CommonControl.Error(this, txtHostName, status);
                return false;
            }
            status = MainApp.PropRec.CheckValue(294, txtUserName.Text);
            if (status != 0)
            {
                CommonControl.Error(this, txtUserName, status);
                return false;
            }
            status = MainApp.PropRec.CheckValue(295, txtPassword.Text);
            if (status != 0)
            {
                CommonControl.Error(this, txtPassword, status);
                return false;
            }
            status = MainApp.PropRec.CheckValue(296, comboDdnsInterval.GetInternalVal());
            if (status != 0)
            {
                CommonControl.Error(this, comboDdnsInterval, status);
                return false;
            }

            // Each property is written only when the control differs from the stored value. For
            // example, if only the password was edited, SetValue runs for 295 alone. String !=
            // compares the contents, not the references.
            string value = null;
            MainApp.PropRec.GetValue(294, ref value);
            if (txtUserName.Text != value)
            {
                MainApp.PropRec.SetValue(294, txtUserName.Text);
            }

            MainApp.PropRec.GetValue(295, ref value);
            if (txtPassword.Text != value)
            {
                MainApp.PropRec.SetValue(295, txtPassword.Text);
            }

            MainApp.PropRec.GetValue(297, ref value);
            if (txtHostName.Text != value)
            {
                MainApp.PropRec.SetValue(297, txtHostName.Text);
            }

            int valInt = 0;
            MainApp.PropRec.GetValue(296, ref valInt);
            if (comboDdnsInterval.GetInternalVal() != valInt)
            {
                MainApp.PropRec.SetValue(296, comboDdnsInterval.GetInternalVal());
            }

            // The flag is read back and written only when the On radio disagrees with the stored
            // value.
            bool onoff = false;
            MainApp.PropRec.GetValue(293, ref onoff);
            if (radioDdnsOn.Checked != (bool)onoff)
            {
                MainApp.PropRec.SetValue(293, radioDdnsOn.Checked);
            }
            return true;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelDdns;
        private System.Windows.Forms.RadioButton radioDdnsOff;
        private System.Windows.Forms.RadioButton radioDdnsOn;
        private System.Windows.Forms.Label labelDdns;
        private System.Windows.Forms.Panel panelHostName;
        private TextBoxExt txtHostName;
        private System.Windows.Forms.Label labelHostName;
        private System.Windows.Forms.Panel panelPassword;
        private TextBoxExt txtPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Panel panelUserName;
        private TextBoxExt txtUserName;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Panel panelDdnsInterval;
        private ComboBoxExt comboDdnsInterval;
        private System.Windows.Forms.Label labelDdnsInterval;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose is called whether or not components is set.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The five 32-pixel rows sit at y 20, 54, 88, 122 and 156, in the order on/off, user name,
        /// password, interval, host name, and their TabIndex values follow that order. The password
        /// box accepts at most 5 characters and has its shortcuts turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDdns = new System.Windows.Forms.Panel();
            this.radioDdnsOff = new System.Windows.Forms.RadioButton();
            this.radioDdnsOn = new System.Windows.Forms.RadioButton();
            this.labelDdns = new System.Windows.Forms.Label();
            this.panelHostName = new System.Windows.Forms.Panel();
            this.txtHostName = new TextBoxExt();
            this.labelHostName = new System.Windows.Forms.Label();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.txtPassword = new TextBoxExt();
            this.labelPassword = new System.Windows.Forms.Label();
            this.panelUserName = new System.Windows.Forms.Panel();
            this.txtUserName = new TextBoxExt();
            this.labelUserName = new System.Windows.Forms.Label();
            this.panelDdnsInterval = new System.Windows.Forms.Panel();
            this.comboDdnsInterval = new ComboBoxExt();
            this.labelDdnsInterval = new System.Windows.Forms.Label();
            this.panelDdns.SuspendLayout();
            this.panelHostName.SuspendLayout();
            this.panelPassword.SuspendLayout();
            this.panelUserName.SuspendLayout();
            this.panelDdnsInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDdns
            // 
            this.panelDdns.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelDdns.Controls.Add(this.radioDdnsOff);
            this.panelDdns.Controls.Add(this.radioDdnsOn);
            this.panelDdns.Controls.Add(this.labelDdns);
            this.panelDdns.Location = new System.Drawing.Point(18, 20);
            this.panelDdns.Name = "panelDdns";
            this.panelDdns.Size = new System.Drawing.Size(675, 32);
            this.panelDdns.TabIndex = 0;
            // 
            // radioDdnsOff
            // 
            this.radioDdnsOff.AutoSize = true;
            this.radioDdnsOff.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.radioDdnsOff.Location = new System.Drawing.Point(491, 8);
            this.radioDdnsOff.Name = "radioDdnsOff";
            this.radioDdnsOff.Size = new System.Drawing.Size(42, 17);
            this.radioDdnsOff.TabIndex = 2;
            this.radioDdnsOff.Text = "Off";
            this.radioDdnsOff.UseVisualStyleBackColor = false;
            // 
            // radioDdnsOn
            // 
            this.radioDdnsOn.AutoSize = true;
            this.radioDdnsOn.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.radioDdnsOn.Checked = true;
            this.radioDdnsOn.Location = new System.Drawing.Point(295, 8);
            this.radioDdnsOn.Name = "radioDdnsOn";
            this.radioDdnsOn.Size = new System.Drawing.Size(41, 17);
            this.radioDdnsOn.TabIndex = 1;
            this.radioDdnsOn.TabStop = true;
            this.radioDdnsOn.Text = "On";
            this.radioDdnsOn.UseVisualStyleBackColor = false;
            // 
            // labelDdns
            // 
            this.labelDdns.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelDdns.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDdns.ForeColor = System.Drawing.Color.White;
            this.labelDdns.Location = new System.Drawing.Point(0, 0);
            this.labelDdns.Name = "labelDdns";
            this.labelDdns.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDdns.Size = new System.Drawing.Size(280, 32);
            this.labelDdns.TabIndex = 0;
            this.labelDdns.Text = "DDNS";
            this.labelDdns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelHostName
            // 
            this.panelHostName.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelHostName.Controls.Add(this.txtHostName);
            this.panelHostName.Controls.Add(this.labelHostName);
            this.panelHostName.Location = new System.Drawing.Point(18, 156);
            this.panelHostName.Name = "panelHostName";
            this.panelHostName.Size = new System.Drawing.Size(675, 32);
            this.panelHostName.TabIndex = 4;
            // 
            // txtHostName
            // 
            this.txtHostName.EnableCopyPaste = true;
            this.txtHostName.LimitedMode = true;
            this.txtHostName.Location = new System.Drawing.Point(295, 6);
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(284, 20);
            this.txtHostName.TabIndex = 1;
            this.txtHostName.ValidCharcters = "";
            // 
            // labelHostName
            // 
            this.labelHostName.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelHostName.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHostName.ForeColor = System.Drawing.Color.White;
            this.labelHostName.Location = new System.Drawing.Point(0, 0);
            this.labelHostName.Name = "labelHostName";
            this.labelHostName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelHostName.Size = new System.Drawing.Size(280, 32);
            this.labelHostName.TabIndex = 0;
            this.labelHostName.Text = "ホスト名";
            this.labelHostName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPassword
            // 
            this.panelPassword.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPassword.Controls.Add(this.txtPassword);
            this.panelPassword.Controls.Add(this.labelPassword);
            this.panelPassword.Location = new System.Drawing.Point(18, 88);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(675, 32);
            this.panelPassword.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.EnableCopyPaste = true;
            this.txtPassword.LimitedMode = true;
            this.txtPassword.Location = new System.Drawing.Point(295, 6);
            this.txtPassword.MaxLength = 5;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.ShortcutsEnabled = false;
            this.txtPassword.Size = new System.Drawing.Size(284, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.ValidCharcters = "";
            // 
            // labelPassword
            // 
            this.labelPassword.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPassword.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPassword.ForeColor = System.Drawing.Color.White;
            this.labelPassword.Location = new System.Drawing.Point(0, 0);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPassword.Size = new System.Drawing.Size(280, 32);
            this.labelPassword.TabIndex = 0;
            this.labelPassword.Text = "パスワード";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelUserName
            // 
            this.panelUserName.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelUserName.Controls.Add(this.txtUserName);
            this.panelUserName.Controls.Add(this.labelUserName);
            this.panelUserName.Location = new System.Drawing.Point(18, 54);
            this.panelUserName.Name = "panelUserName";
            this.panelUserName.Size = new System.Drawing.Size(675, 32);
            this.panelUserName.TabIndex = 1;
            // 
            // txtUserName
            // 
            this.txtUserName.EnableCopyPaste = true;
            this.txtUserName.LimitedMode = true;
            this.txtUserName.Location = new System.Drawing.Point(295, 6);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(284, 20);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.ValidCharcters = "";
            // 
            // labelUserName
            // 
            this.labelUserName.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelUserName.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUserName.ForeColor = System.Drawing.Color.White;
            this.labelUserName.Location = new System.Drawing.Point(0, 0);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelUserName.Size = new System.Drawing.Size(280, 32);
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "ユーザー名";
            this.labelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDdnsInterval
            // 
            this.panelDdnsInterval.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelDdnsInterval.Controls.Add(this.comboDdnsInterval);
            this.panelDdnsInterval.Controls.Add(this.labelDdnsInterval);
            this.panelDdnsInterval.Location = new System.Drawing.Point(18, 122);
            this.panelDdnsInterval.Name = "panelDdnsInterval";
            this.panelDdnsInterval.Size = new System.Drawing.Size(675, 32);
            this.panelDdnsInterval.TabIndex = 3;
            // 
            // comboDdnsInterval
            // 
            this.comboDdnsInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDdnsInterval.FormattingEnabled = true;
            this.comboDdnsInterval.Location = new System.Drawing.Point(295, 6);
            this.comboDdnsInterval.Name = "comboDdnsInterval";
            this.comboDdnsInterval.Size = new System.Drawing.Size(130, 21);
            this.comboDdnsInterval.TabIndex = 1;
            // 
            // labelDdnsInterval
            // 
            this.labelDdnsInterval.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelDdnsInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDdnsInterval.ForeColor = System.Drawing.Color.White;
            this.labelDdnsInterval.Location = new System.Drawing.Point(0, 0);
            this.labelDdnsInterval.Name = "labelDdnsInterval";
            this.labelDdnsInterval.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDdnsInterval.Size = new System.Drawing.Size(280, 32);
            this.labelDdnsInterval.TabIndex = 0;
            this.labelDdnsInterval.Text = "アクセス間隔";
            this.labelDdnsInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecNetDdns
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.Controls.Add(this.panelDdnsInterval);
            this.Controls.Add(this.panelPassword);
            this.Controls.Add(this.panelUserName);
            this.Controls.Add(this.panelHostName);
            this.Controls.Add(this.panelDdns);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecNetDdns";
            this.Load += new System.EventHandler(this.PageRecNetDdns_Load);
            this.panelDdns.ResumeLayout(false);
            this.panelDdns.PerformLayout();
            this.panelHostName.ResumeLayout(false);
            this.panelHostName.PerformLayout();
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.panelUserName.ResumeLayout(false);
            this.panelUserName.PerformLayout();
            this.panelDdnsInterval.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
