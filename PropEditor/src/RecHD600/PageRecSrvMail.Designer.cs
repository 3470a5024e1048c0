namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecSrvMail
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelSmtpSrvAdr;
        private System.Windows.Forms.Label labelSmtpSrvAdr;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtSmtpSrvAdr;
        private System.Windows.Forms.Panel panelSmtpPortNum;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtSmtpPortNum;
        private System.Windows.Forms.Label labelSmtpPortNum;
        private System.Windows.Forms.Panel panelPopSrvAdr;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPopSrvAdr;
        private System.Windows.Forms.Label labelPopSrvAdr;
        private System.Windows.Forms.Panel panelAuth;
        private System.Windows.Forms.Label labelAuth;
        private System.Windows.Forms.Panel panelUserName;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Panel panelPassword;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtUserName;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Panel panelFromAdr;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtFromAdr;
        private System.Windows.Forms.Label labelFromAdr;
        private System.Windows.Forms.Panel panelToAdr;
        private System.Windows.Forms.Label labelToAdr;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListView lstVwToAdr;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPassword;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAuth;
        private System.Windows.Forms.Label labelListNum;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelSmtpSrvAdr = new System.Windows.Forms.Panel();
            this.txtSmtpSrvAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelSmtpSrvAdr = new System.Windows.Forms.Label();
            this.panelSmtpPortNum = new System.Windows.Forms.Panel();
            this.txtSmtpPortNum = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelSmtpPortNum = new System.Windows.Forms.Label();
            this.panelPopSrvAdr = new System.Windows.Forms.Panel();
            this.txtPopSrvAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelPopSrvAdr = new System.Windows.Forms.Label();
            this.panelAuth = new System.Windows.Forms.Panel();
            this.comboAuth = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelAuth = new System.Windows.Forms.Label();
            this.panelUserName = new System.Windows.Forms.Panel();
            this.txtUserName = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelUserName = new System.Windows.Forms.Label();
            this.txtPassword = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.labelPassword = new System.Windows.Forms.Label();
            this.panelFromAdr = new System.Windows.Forms.Panel();
            this.txtFromAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelFromAdr = new System.Windows.Forms.Label();
            this.panelToAdr = new System.Windows.Forms.Panel();
            this.labelListNum = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstVwToAdr = new System.Windows.Forms.ListView();
            this.labelToAdr = new System.Windows.Forms.Label();
            this.panelSmtpSrvAdr.SuspendLayout();
            this.panelSmtpPortNum.SuspendLayout();
            this.panelPopSrvAdr.SuspendLayout();
            this.panelAuth.SuspendLayout();
            this.panelUserName.SuspendLayout();
            this.panelPassword.SuspendLayout();
            this.panelFromAdr.SuspendLayout();
            this.panelToAdr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSmtpSrvAdr
            // 
            this.panelSmtpSrvAdr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSmtpSrvAdr.Controls.Add(this.txtSmtpSrvAdr);
            this.panelSmtpSrvAdr.Controls.Add(this.labelSmtpSrvAdr);
            this.panelSmtpSrvAdr.Location = new System.Drawing.Point(18, 20);
            this.panelSmtpSrvAdr.Name = "panelSmtpSrvAdr";
            this.panelSmtpSrvAdr.Size = new System.Drawing.Size(675, 32);
            this.panelSmtpSrvAdr.TabIndex = 0;
            // 
            // txtSmtpSrvAdr
            // 
            this.txtSmtpSrvAdr.EnableCopyPaste = true;
            this.txtSmtpSrvAdr.LimitedMode = true;
            this.txtSmtpSrvAdr.Location = new System.Drawing.Point(295, 6);
            this.txtSmtpSrvAdr.Name = "txtSmtpSrvAdr";
            this.txtSmtpSrvAdr.Size = new System.Drawing.Size(365, 20);
            this.txtSmtpSrvAdr.TabIndex = 1;
            this.txtSmtpSrvAdr.ValidCharcters = "";
            // 
            // labelSmtpSrvAdr
            // 
            this.labelSmtpSrvAdr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelSmtpSrvAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSmtpSrvAdr.ForeColor = System.Drawing.Color.White;
            this.labelSmtpSrvAdr.Location = new System.Drawing.Point(0, 0);
            this.labelSmtpSrvAdr.Name = "labelSmtpSrvAdr";
            this.labelSmtpSrvAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSmtpSrvAdr.Size = new System.Drawing.Size(280, 32);
            this.labelSmtpSrvAdr.TabIndex = 0;
            this.labelSmtpSrvAdr.Text = "SMTPサーバーアドレス";
            this.labelSmtpSrvAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSmtpPortNum
            // 
            this.panelSmtpPortNum.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSmtpPortNum.Controls.Add(this.txtSmtpPortNum);
            this.panelSmtpPortNum.Controls.Add(this.labelSmtpPortNum);
            this.panelSmtpPortNum.Location = new System.Drawing.Point(18, 54);
            this.panelSmtpPortNum.Name = "panelSmtpPortNum";
            this.panelSmtpPortNum.Size = new System.Drawing.Size(675, 32);
            this.panelSmtpPortNum.TabIndex = 1;
            // 
            // txtSmtpPortNum
            // 
            this.txtSmtpPortNum.EnableCopyPaste = true;
            this.txtSmtpPortNum.LimitedMode = true;
            this.txtSmtpPortNum.Location = new System.Drawing.Point(295, 6);
            this.txtSmtpPortNum.Name = "txtSmtpPortNum";
            this.txtSmtpPortNum.Size = new System.Drawing.Size(130, 20);
            this.txtSmtpPortNum.TabIndex = 1;
            this.txtSmtpPortNum.ValidCharcters = "";
            // 
            // labelSmtpPortNum
            // 
            this.labelSmtpPortNum.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelSmtpPortNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSmtpPortNum.ForeColor = System.Drawing.Color.White;
            this.labelSmtpPortNum.Location = new System.Drawing.Point(0, 0);
            this.labelSmtpPortNum.Name = "labelSmtpPortNum";
            this.labelSmtpPortNum.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSmtpPortNum.Size = new System.Drawing.Size(280, 32);
            this.labelSmtpPortNum.TabIndex = 0;
            this.labelSmtpPortNum.Text = "SMTPポート番号";
            this.labelSmtpPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPopSrvAdr
            // 
            this.panelPopSrvAdr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPopSrvAdr.Controls.Add(this.txtPopSrvAdr);
            this.panelPopSrvAdr.Controls.Add(this.labelPopSrvAdr);
            this.panelPopSrvAdr.Location = new System.Drawing.Point(18, 88);
            this.panelPopSrvAdr.Name = "panelPopSrvAdr";
            this.panelPopSrvAdr.Size = new System.Drawing.Size(675, 32);
            this.panelPopSrvAdr.TabIndex = 2;
            // 
            // txtPopSrvAdr
            // 
            this.txtPopSrvAdr.EnableCopyPaste = true;
            this.txtPopSrvAdr.LimitedMode = true;
            this.txtPopSrvAdr.Location = new System.Drawing.Point(295, 6);
            this.txtPopSrvAdr.Name = "txtPopSrvAdr";
            this.txtPopSrvAdr.Size = new System.Drawing.Size(365, 20);
            this.txtPopSrvAdr.TabIndex = 1;
            this.txtPopSrvAdr.ValidCharcters = "";
            // 
            // labelPopSrvAdr
            // 
            this.labelPopSrvAdr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPopSrvAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPopSrvAdr.ForeColor = System.Drawing.Color.White;
            this.labelPopSrvAdr.Location = new System.Drawing.Point(0, 0);
            this.labelPopSrvAdr.Name = "labelPopSrvAdr";
            this.labelPopSrvAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPopSrvAdr.Size = new System.Drawing.Size(280, 32);
            this.labelPopSrvAdr.TabIndex = 0;
            this.labelPopSrvAdr.Text = "POPサーバーアドレス";
            this.labelPopSrvAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelAuth
            // 
            this.panelAuth.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelAuth.Controls.Add(this.comboAuth);
            this.panelAuth.Controls.Add(this.labelAuth);
            this.panelAuth.Location = new System.Drawing.Point(18, 122);
            this.panelAuth.Name = "panelAuth";
            this.panelAuth.Size = new System.Drawing.Size(675, 32);
            this.panelAuth.TabIndex = 3;
            // 
            // comboAuth
            // 
            this.comboAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAuth.FormattingEnabled = true;
            this.comboAuth.Location = new System.Drawing.Point(295, 6);
            this.comboAuth.Name = "comboAuth";
            this.comboAuth.Size = new System.Drawing.Size(130, 21);
            this.comboAuth.TabIndex = 1;
            // 
            // labelAuth
            // 
            this.labelAuth.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelAuth.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAuth.ForeColor = System.Drawing.Color.White;
            this.labelAuth.Location = new System.Drawing.Point(0, 0);
            this.labelAuth.Name = "labelAuth";
            this.labelAuth.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAuth.Size = new System.Drawing.Size(280, 32);
            this.labelAuth.TabIndex = 0;
            this.labelAuth.Text = "認証方法";
            this.labelAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelUserName
            // 
            this.panelUserName.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelUserName.Controls.Add(this.txtUserName);
            this.panelUserName.Controls.Add(this.labelUserName);
            this.panelUserName.Location = new System.Drawing.Point(18, 156);
            this.panelUserName.Name = "panelUserName";
            this.panelUserName.Size = new System.Drawing.Size(675, 32);
            this.panelUserName.TabIndex = 4;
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
            // panelPassword
            // 
            this.panelPassword.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPassword.Controls.Add(this.txtPassword);
            this.panelPassword.Controls.Add(this.labelPassword);
            this.panelPassword.Location = new System.Drawing.Point(18, 190);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(675, 32);
            this.panelPassword.TabIndex = 5;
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
            // panelFromAdr
            // 
            this.panelFromAdr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelFromAdr.Controls.Add(this.txtFromAdr);
            this.panelFromAdr.Controls.Add(this.labelFromAdr);
            this.panelFromAdr.Location = new System.Drawing.Point(18, 224);
            this.panelFromAdr.Name = "panelFromAdr";
            this.panelFromAdr.Size = new System.Drawing.Size(675, 32);
            this.panelFromAdr.TabIndex = 6;
            // 
            // txtFromAdr
            // 
            this.txtFromAdr.EnableCopyPaste = true;
            this.txtFromAdr.LimitedMode = true;
            this.txtFromAdr.Location = new System.Drawing.Point(295, 6);
            this.txtFromAdr.Name = "txtFromAdr";
            this.txtFromAdr.Size = new System.Drawing.Size(365, 20);
            this.txtFromAdr.TabIndex = 1;
            this.txtFromAdr.ValidCharcters = "";
            // 
            // labelFromAdr
            // 
            this.labelFromAdr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelFromAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFromAdr.ForeColor = System.Drawing.Color.White;
            this.labelFromAdr.Location = new System.Drawing.Point(0, 0);
            this.labelFromAdr.Name = "labelFromAdr";
            this.labelFromAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelFromAdr.Size = new System.Drawing.Size(280, 32);
            this.labelFromAdr.TabIndex = 0;
            this.labelFromAdr.Text = "送信者メールアドレス";
            this.labelFromAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelToAdr
            // 
            this.panelToAdr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelToAdr.Controls.Add(this.labelListNum);
            this.panelToAdr.Controls.Add(this.btnDel);
            this.panelToAdr.Controls.Add(this.btnEdit);
            this.panelToAdr.Controls.Add(this.btnAdd);
            this.panelToAdr.Controls.Add(this.lstVwToAdr);
            this.panelToAdr.Controls.Add(this.labelToAdr);
            this.panelToAdr.Location = new System.Drawing.Point(18, 258);
            this.panelToAdr.Name = "panelToAdr";
            this.panelToAdr.Size = new System.Drawing.Size(675, 263);
            this.panelToAdr.TabIndex = 7;
            // 
            // labelListNum
            // 
            this.labelListNum.AutoSize = true;
            this.labelListNum.Location = new System.Drawing.Point(15, 245);
            this.labelListNum.Name = "labelListNum";
            this.labelListNum.Size = new System.Drawing.Size(43, 13);
            this.labelListNum.TabIndex = 5;
            this.labelListNum.Text = "0 / 64";
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.Location = new System.Drawing.Point(590, 154);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Location = new System.Drawing.Point(590, 97);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.Location = new System.Drawing.Point(590, 40);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstVwToAdr
            // 
            this.lstVwToAdr.FullRowSelect = true;
            this.lstVwToAdr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstVwToAdr.HideSelection = false;
            this.lstVwToAdr.Location = new System.Drawing.Point(15, 40);
            this.lstVwToAdr.Name = "lstVwToAdr";
            this.lstVwToAdr.Size = new System.Drawing.Size(566, 203);
            this.lstVwToAdr.TabIndex = 1;
            this.lstVwToAdr.UseCompatibleStateImageBehavior = false;
            this.lstVwToAdr.View = System.Windows.Forms.View.Details;
            this.lstVwToAdr.SelectedIndexChanged += new System.EventHandler(this.lstVwToAdr_SelectedIndexChanged);
            // 
            // labelToAdr
            // 
            this.labelToAdr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelToAdr.ForeColor = System.Drawing.Color.White;
            this.labelToAdr.Location = new System.Drawing.Point(0, 0);
            this.labelToAdr.Name = "labelToAdr";
            this.labelToAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelToAdr.Size = new System.Drawing.Size(675, 32);
            this.labelToAdr.TabIndex = 0;
            this.labelToAdr.Text = "送信先メールアドレス";
            this.labelToAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecSrvMail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.Controls.Add(this.panelToAdr);
            this.Controls.Add(this.panelFromAdr);
            this.Controls.Add(this.panelPassword);
            this.Controls.Add(this.panelUserName);
            this.Controls.Add(this.panelAuth);
            this.Controls.Add(this.panelPopSrvAdr);
            this.Controls.Add(this.panelSmtpPortNum);
            this.Controls.Add(this.panelSmtpSrvAdr);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecSrvMail";
            this.Load += new System.EventHandler(this.PageRecSrvMail_Load);
            this.panelSmtpSrvAdr.ResumeLayout(false);
            this.panelSmtpSrvAdr.PerformLayout();
            this.panelSmtpPortNum.ResumeLayout(false);
            this.panelSmtpPortNum.PerformLayout();
            this.panelPopSrvAdr.ResumeLayout(false);
            this.panelPopSrvAdr.PerformLayout();
            this.panelAuth.ResumeLayout(false);
            this.panelUserName.ResumeLayout(false);
            this.panelUserName.PerformLayout();
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.panelFromAdr.ResumeLayout(false);
            this.panelFromAdr.PerformLayout();
            this.panelToAdr.ResumeLayout(false);
            this.panelToAdr.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
