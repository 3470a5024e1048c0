namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecSrvFtp
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.panelNtpSrvAdr = new System.Windows.Forms.Panel();
            this.txtNtpSrvAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelNtpSrvAdr = new System.Windows.Forms.Label();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.txtPassword = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelPassword = new System.Windows.Forms.Label();
            this.panelUserName = new System.Windows.Forms.Panel();
            this.txtUserName = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelUserName = new System.Windows.Forms.Label();
            this.panelMode = new System.Windows.Forms.Panel();
            this.radioPassive = new System.Windows.Forms.RadioButton();
            this.radioActive = new System.Windows.Forms.RadioButton();
            this.labelMode = new System.Windows.Forms.Label();
            this.panelSendInterval = new System.Windows.Forms.Panel();
            this.radioMinute = new System.Windows.Forms.RadioButton();
            this.radioSecond = new System.Windows.Forms.RadioButton();
            this.labelSendInterval = new System.Windows.Forms.Label();
            this.labelAlmErr = new System.Windows.Forms.Label();
            this.radioAlmErrOn = new System.Windows.Forms.RadioButton();
            this.radioAlmErrOff = new System.Windows.Forms.RadioButton();
            this.panelAlmErr = new System.Windows.Forms.Panel();
            this.labelPostSndTime = new System.Windows.Forms.Label();
            this.panelPostSndTime = new System.Windows.Forms.Panel();
            this.comboPostSndTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelPreSndTime = new System.Windows.Forms.Label();
            this.panelPreSndTime = new System.Windows.Forms.Panel();
            this.comboPreSndTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelSndAlm = new System.Windows.Forms.Label();
            this.panelSrvDirAlm = new System.Windows.Forms.Panel();
            this.txtSrvDirAlm = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelSrvDirAlm = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelNtpSrvAdr.SuspendLayout();
            this.panelPassword.SuspendLayout();
            this.panelUserName.SuspendLayout();
            this.panelMode.SuspendLayout();
            this.panelAlmErr.SuspendLayout();
            this.panelPostSndTime.SuspendLayout();
            this.panelPreSndTime.SuspendLayout();
            this.panelSrvDirAlm.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNtpSrvAdr
            // 
            this.panelNtpSrvAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNtpSrvAdr.Controls.Add(this.txtNtpSrvAdr);
            this.panelNtpSrvAdr.Controls.Add(this.labelNtpSrvAdr);
            this.panelNtpSrvAdr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNtpSrvAdr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelNtpSrvAdr.Location = new System.Drawing.Point(0, 0);
            this.panelNtpSrvAdr.Name = "panelNtpSrvAdr";
            this.panelNtpSrvAdr.Size = new System.Drawing.Size(659, 32);
            this.panelNtpSrvAdr.TabIndex = 0;
            // 
            // txtNtpSrvAdr
            // 
            this.txtNtpSrvAdr.EnableCopyPaste = true;
            this.txtNtpSrvAdr.LimitedMode = true;
            this.txtNtpSrvAdr.Location = new System.Drawing.Point(295, 6);
            this.txtNtpSrvAdr.Name = "txtNtpSrvAdr";
            this.txtNtpSrvAdr.Size = new System.Drawing.Size(349, 20);
            this.txtNtpSrvAdr.TabIndex = 1;
            this.txtNtpSrvAdr.ValidCharcters = "";
            // 
            // labelNtpSrvAdr
            // 
            this.labelNtpSrvAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelNtpSrvAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelNtpSrvAdr.ForeColor = System.Drawing.Color.White;
            this.labelNtpSrvAdr.Location = new System.Drawing.Point(0, 0);
            this.labelNtpSrvAdr.Name = "labelNtpSrvAdr";
            this.labelNtpSrvAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelNtpSrvAdr.Size = new System.Drawing.Size(280, 32);
            this.labelNtpSrvAdr.TabIndex = 0;
            this.labelNtpSrvAdr.Text = "FTPサーバーアドレス";
            this.labelNtpSrvAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPassword
            // 
            this.panelPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPassword.Controls.Add(this.txtPassword);
            this.panelPassword.Controls.Add(this.labelPassword);
            this.panelPassword.Location = new System.Drawing.Point(0, 68);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(659, 32);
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
            this.txtPassword.Size = new System.Drawing.Size(284, 19);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.ValidCharcters = "";
            // 
            // labelPassword
            // 
            this.labelPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
            this.panelUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelUserName.Controls.Add(this.txtUserName);
            this.panelUserName.Controls.Add(this.labelUserName);
            this.panelUserName.Location = new System.Drawing.Point(0, 34);
            this.panelUserName.Name = "panelUserName";
            this.panelUserName.Size = new System.Drawing.Size(659, 32);
            this.panelUserName.TabIndex = 1;
            // 
            // txtUserName
            // 
            this.txtUserName.EnableCopyPaste = true;
            this.txtUserName.LimitedMode = true;
            this.txtUserName.Location = new System.Drawing.Point(295, 6);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(284, 19);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.ValidCharcters = "";
            // 
            // labelUserName
            // 
            this.labelUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
            // panelMode
            // 
            this.panelMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelMode.Controls.Add(this.radioPassive);
            this.panelMode.Controls.Add(this.radioActive);
            this.panelMode.Controls.Add(this.labelMode);
            this.panelMode.Location = new System.Drawing.Point(0, 102);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(659, 32);
            this.panelMode.TabIndex = 3;
            // 
            // radioPassive
            // 
            this.radioPassive.AutoSize = true;
            this.radioPassive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioPassive.Location = new System.Drawing.Point(491, 8);
            this.radioPassive.Name = "radioPassive";
            this.radioPassive.Size = new System.Drawing.Size(66, 16);
            this.radioPassive.TabIndex = 2;
            this.radioPassive.Text = "パッシブ";
            this.radioPassive.UseVisualStyleBackColor = false;
            // 
            // radioActive
            // 
            this.radioActive.AutoSize = true;
            this.radioActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioActive.Checked = true;
            this.radioActive.Location = new System.Drawing.Point(295, 8);
            this.radioActive.Name = "radioActive";
            this.radioActive.Size = new System.Drawing.Size(74, 16);
            this.radioActive.TabIndex = 1;
            this.radioActive.TabStop = true;
            this.radioActive.Text = "アクティブ";
            this.radioActive.UseVisualStyleBackColor = false;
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
            this.labelMode.TabIndex = 0;
            this.labelMode.Text = "操作モード";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSendInterval
            // 
            this.panelSendInterval.Location = new System.Drawing.Point(0, 0);
            this.panelSendInterval.Name = "panelSendInterval";
            this.panelSendInterval.Size = new System.Drawing.Size(200, 100);
            this.panelSendInterval.TabIndex = 19;
            // 
            // radioMinute
            // 
            this.radioMinute.AutoSize = true;
            this.radioMinute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioMinute.Location = new System.Drawing.Point(570, 8);
            this.radioMinute.Name = "radioMinute";
            this.radioMinute.Size = new System.Drawing.Size(41, 16);
            this.radioMinute.TabIndex = 19;
            this.radioMinute.Text = "min";
            this.radioMinute.UseVisualStyleBackColor = false;
            // 
            // radioSecond
            // 
            this.radioSecond.AutoSize = true;
            this.radioSecond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioSecond.Checked = true;
            this.radioSecond.Location = new System.Drawing.Point(491, 8);
            this.radioSecond.Name = "radioSecond";
            this.radioSecond.Size = new System.Drawing.Size(41, 16);
            this.radioSecond.TabIndex = 18;
            this.radioSecond.TabStop = true;
            this.radioSecond.Text = "sec";
            this.radioSecond.UseVisualStyleBackColor = false;
            // 
            // labelSendInterval
            // 
            this.labelSendInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSendInterval.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSendInterval.ForeColor = System.Drawing.Color.White;
            this.labelSendInterval.Location = new System.Drawing.Point(0, 0);
            this.labelSendInterval.Name = "labelSendInterval";
            this.labelSendInterval.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSendInterval.Size = new System.Drawing.Size(280, 32);
            this.labelSendInterval.TabIndex = 13;
            this.labelSendInterval.Text = "送信間隔";
            this.labelSendInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAlmErr
            // 
            this.labelAlmErr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelAlmErr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAlmErr.ForeColor = System.Drawing.Color.White;
            this.labelAlmErr.Location = new System.Drawing.Point(0, 0);
            this.labelAlmErr.Name = "labelAlmErr";
            this.labelAlmErr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAlmErr.Size = new System.Drawing.Size(280, 32);
            this.labelAlmErr.TabIndex = 0;
            this.labelAlmErr.Text = "改ざん検出";
            this.labelAlmErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioAlmErrOn
            // 
            this.radioAlmErrOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioAlmErrOn.Checked = true;
            this.radioAlmErrOn.Location = new System.Drawing.Point(295, 8);
            this.radioAlmErrOn.Name = "radioAlmErrOn";
            this.radioAlmErrOn.Size = new System.Drawing.Size(171, 17);
            this.radioAlmErrOn.TabIndex = 1;
            this.radioAlmErrOn.TabStop = true;
            this.radioAlmErrOn.Text = "ON";
            this.radioAlmErrOn.UseVisualStyleBackColor = false;
            // 
            // radioAlmErrOff
            // 
            this.radioAlmErrOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioAlmErrOff.Location = new System.Drawing.Point(491, 8);
            this.radioAlmErrOff.Name = "radioAlmErrOff";
            this.radioAlmErrOff.Size = new System.Drawing.Size(122, 17);
            this.radioAlmErrOff.TabIndex = 2;
            this.radioAlmErrOff.Text = "OFF";
            this.radioAlmErrOff.UseVisualStyleBackColor = false;
            // 
            // panelAlmErr
            // 
            this.panelAlmErr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAlmErr.Controls.Add(this.radioAlmErrOff);
            this.panelAlmErr.Controls.Add(this.radioAlmErrOn);
            this.panelAlmErr.Controls.Add(this.labelAlmErr);
            this.panelAlmErr.Location = new System.Drawing.Point(0, 281);
            this.panelAlmErr.Name = "panelAlmErr";
            this.panelAlmErr.Size = new System.Drawing.Size(659, 32);
            this.panelAlmErr.TabIndex = 8;
            // 
            // labelPostSndTime
            // 
            this.labelPostSndTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPostSndTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPostSndTime.ForeColor = System.Drawing.Color.White;
            this.labelPostSndTime.Location = new System.Drawing.Point(0, 0);
            this.labelPostSndTime.Name = "labelPostSndTime";
            this.labelPostSndTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPostSndTime.Size = new System.Drawing.Size(280, 32);
            this.labelPostSndTime.TabIndex = 0;
            this.labelPostSndTime.Text = "ポスト送信時間";
            this.labelPostSndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPostSndTime
            // 
            this.panelPostSndTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPostSndTime.Controls.Add(this.comboPostSndTime);
            this.panelPostSndTime.Controls.Add(this.labelPostSndTime);
            this.panelPostSndTime.Location = new System.Drawing.Point(0, 247);
            this.panelPostSndTime.Name = "panelPostSndTime";
            this.panelPostSndTime.Size = new System.Drawing.Size(659, 32);
            this.panelPostSndTime.TabIndex = 7;
            // 
            // comboPostSndTime
            // 
            this.comboPostSndTime.DropDownHeight = 180;
            this.comboPostSndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPostSndTime.FormattingEnabled = true;
            this.comboPostSndTime.IntegralHeight = false;
            this.comboPostSndTime.Location = new System.Drawing.Point(295, 6);
            this.comboPostSndTime.Name = "comboPostSndTime";
            this.comboPostSndTime.Size = new System.Drawing.Size(284, 20);
            this.comboPostSndTime.TabIndex = 1;
            // 
            // labelPreSndTime
            // 
            this.labelPreSndTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPreSndTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPreSndTime.ForeColor = System.Drawing.Color.White;
            this.labelPreSndTime.Location = new System.Drawing.Point(0, 0);
            this.labelPreSndTime.Name = "labelPreSndTime";
            this.labelPreSndTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPreSndTime.Size = new System.Drawing.Size(280, 32);
            this.labelPreSndTime.TabIndex = 0;
            this.labelPreSndTime.Text = "プレ送信時間";
            this.labelPreSndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPreSndTime
            // 
            this.panelPreSndTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPreSndTime.Controls.Add(this.comboPreSndTime);
            this.panelPreSndTime.Controls.Add(this.labelPreSndTime);
            this.panelPreSndTime.Location = new System.Drawing.Point(0, 213);
            this.panelPreSndTime.Name = "panelPreSndTime";
            this.panelPreSndTime.Size = new System.Drawing.Size(659, 32);
            this.panelPreSndTime.TabIndex = 6;
            // 
            // comboPreSndTime
            // 
            this.comboPreSndTime.DropDownHeight = 180;
            this.comboPreSndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPreSndTime.FormattingEnabled = true;
            this.comboPreSndTime.IntegralHeight = false;
            this.comboPreSndTime.Location = new System.Drawing.Point(295, 6);
            this.comboPreSndTime.Name = "comboPreSndTime";
            this.comboPreSndTime.Size = new System.Drawing.Size(284, 20);
            this.comboPreSndTime.TabIndex = 1;
            // 
            // labelSndAlm
            // 
            this.labelSndAlm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSndAlm.ForeColor = System.Drawing.Color.White;
            this.labelSndAlm.Location = new System.Drawing.Point(0, 145);
            this.labelSndAlm.Name = "labelSndAlm";
            this.labelSndAlm.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSndAlm.Size = new System.Drawing.Size(659, 32);
            this.labelSndAlm.TabIndex = 4;
            this.labelSndAlm.Text = "アラーム送信";
            this.labelSndAlm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSrvDirAlm
            // 
            this.panelSrvDirAlm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSrvDirAlm.Controls.Add(this.txtSrvDirAlm);
            this.panelSrvDirAlm.Controls.Add(this.labelSrvDirAlm);
            this.panelSrvDirAlm.Location = new System.Drawing.Point(0, 179);
            this.panelSrvDirAlm.Name = "panelSrvDirAlm";
            this.panelSrvDirAlm.Size = new System.Drawing.Size(659, 32);
            this.panelSrvDirAlm.TabIndex = 5;
            // 
            // txtSrvDirAlm
            // 
            this.txtSrvDirAlm.EnableCopyPaste = true;
            this.txtSrvDirAlm.LimitedMode = true;
            this.txtSrvDirAlm.Location = new System.Drawing.Point(295, 6);
            this.txtSrvDirAlm.Name = "txtSrvDirAlm";
            this.txtSrvDirAlm.Size = new System.Drawing.Size(284, 19);
            this.txtSrvDirAlm.TabIndex = 1;
            this.txtSrvDirAlm.ValidCharcters = "";
            // 
            // labelSrvDirAlm
            // 
            this.labelSrvDirAlm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSrvDirAlm.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSrvDirAlm.ForeColor = System.Drawing.Color.White;
            this.labelSrvDirAlm.Location = new System.Drawing.Point(0, 0);
            this.labelSrvDirAlm.Name = "labelSrvDirAlm";
            this.labelSrvDirAlm.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSrvDirAlm.Size = new System.Drawing.Size(280, 32);
            this.labelSrvDirAlm.TabIndex = 0;
            this.labelSrvDirAlm.Text = "サーバーディレクトリ";
            this.labelSrvDirAlm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panel1.Controls.Add(this.panelAlmErr);
            this.panel1.Controls.Add(this.panelPostSndTime);
            this.panel1.Controls.Add(this.panelPreSndTime);
            this.panel1.Controls.Add(this.panelSrvDirAlm);
            this.panel1.Controls.Add(this.panelNtpSrvAdr);
            this.panel1.Controls.Add(this.labelSndAlm);
            this.panel1.Controls.Add(this.panelUserName);
            this.panel1.Controls.Add(this.panelPassword);
            this.panel1.Controls.Add(this.panelMode);
            this.panel1.Controls.Add(this.panelSendInterval);
            this.panel1.Location = new System.Drawing.Point(18, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(682, 561);
            this.panel1.TabIndex = 0;
            // 
            // PageRecSrvFtp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "PageRecSrvFtp";
            this.Size = new System.Drawing.Size(723, 596);
            this.Load += new System.EventHandler(this.PageRecSrvFtp_Load);
            this.panelNtpSrvAdr.ResumeLayout(false);
            this.panelNtpSrvAdr.PerformLayout();
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.panelUserName.ResumeLayout(false);
            this.panelUserName.PerformLayout();
            this.panelMode.ResumeLayout(false);
            this.panelMode.PerformLayout();
            this.panelAlmErr.ResumeLayout(false);
            this.panelPostSndTime.ResumeLayout(false);
            this.panelPreSndTime.ResumeLayout(false);
            this.panelSrvDirAlm.ResumeLayout(false);
            this.panelSrvDirAlm.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelNtpSrvAdr;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtNtpSrvAdr;
        private System.Windows.Forms.Label labelNtpSrvAdr;
        private System.Windows.Forms.Panel panelPassword;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Panel panelUserName;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtUserName;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Panel panelMode;
        private System.Windows.Forms.RadioButton radioPassive;
        private System.Windows.Forms.RadioButton radioActive;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.Panel panelSendInterval;
        private System.Windows.Forms.Label labelSendInterval;
        private System.Windows.Forms.Label labelAlmErr;
        private System.Windows.Forms.RadioButton radioAlmErrOn;
        private System.Windows.Forms.RadioButton radioAlmErrOff;
        private System.Windows.Forms.Panel panelAlmErr;
        private System.Windows.Forms.Label labelPostSndTime;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboPostSndTime;
        private System.Windows.Forms.Panel panelPostSndTime;
        private System.Windows.Forms.Label labelPreSndTime;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboPreSndTime;
        private System.Windows.Forms.Panel panelPreSndTime;
        private System.Windows.Forms.Label labelSndAlm;
        private System.Windows.Forms.Panel panelSrvDirAlm;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtSrvDirAlm;
        private System.Windows.Forms.Label labelSrvDirAlm;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.RadioButton radioMinute;
        protected System.Windows.Forms.RadioButton radioSecond;
    }
}
