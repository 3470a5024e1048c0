using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    partial class ChangeAppAccountForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeAppAccountForm));
            this.labelCurPassword = new System.Windows.Forms.Label();
            this.txtCurPasswd = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.txtConfirmNewPasswd = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelConfirmPassword = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtNewPasswd = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.txtUserName = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelUserName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // labelCurPassword
            // 
            this.labelCurPassword.AutoSize = true;
            this.labelCurPassword.ForeColor = System.Drawing.Color.White;
            this.labelCurPassword.Location = new System.Drawing.Point(13, 50);
            this.labelCurPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCurPassword.Name = "labelCurPassword";
            this.labelCurPassword.Size = new System.Drawing.Size(74, 12);
            this.labelCurPassword.TabIndex = 39;
            this.labelCurPassword.Text = "古いパスワード";
            // 
            // txtCurPasswd
            // 
            this.txtCurPasswd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCurPasswd.Location = new System.Drawing.Point(165, 50);
            this.txtCurPasswd.Margin = new System.Windows.Forms.Padding(2);
            this.txtCurPasswd.MaxLength = 8;
            this.txtCurPasswd.Name = "txtCurPasswd";
            this.txtCurPasswd.ShortcutsEnabled = false;
            this.txtCurPasswd.Size = new System.Drawing.Size(217, 19);
            this.txtCurPasswd.TabIndex = 31;
            this.txtCurPasswd.UseSystemPasswordChar = true;
            this.txtCurPasswd.TextChanged += new System.EventHandler(this.UserAccount_TextChanged);
            // 
            // txtConfirmNewPasswd
            // 
            this.txtConfirmNewPasswd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtConfirmNewPasswd.Location = new System.Drawing.Point(165, 120);
            this.txtConfirmNewPasswd.Margin = new System.Windows.Forms.Padding(2);
            this.txtConfirmNewPasswd.MaxLength = 8;
            this.txtConfirmNewPasswd.Name = "txtConfirmNewPasswd";
            this.txtConfirmNewPasswd.ShortcutsEnabled = false;
            this.txtConfirmNewPasswd.Size = new System.Drawing.Size(217, 19);
            this.txtConfirmNewPasswd.TabIndex = 33;
            this.txtConfirmNewPasswd.UseSystemPasswordChar = true;
            this.txtConfirmNewPasswd.TextChanged += new System.EventHandler(this.UserAccount_TextChanged);
            // 
            // labelConfirmPassword
            // 
            this.labelConfirmPassword.ForeColor = System.Drawing.Color.White;
            this.labelConfirmPassword.Location = new System.Drawing.Point(13, 120);
            this.labelConfirmPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelConfirmPassword.Name = "labelConfirmPassword";
            this.labelConfirmPassword.Size = new System.Drawing.Size(148, 31);
            this.labelConfirmPassword.TabIndex = 38;
            this.labelConfirmPassword.Text = "新しいパスワード確認";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(217, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(107, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 34;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtNewPasswd
            // 
            this.txtNewPasswd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNewPasswd.Location = new System.Drawing.Point(165, 85);
            this.txtNewPasswd.Margin = new System.Windows.Forms.Padding(2);
            this.txtNewPasswd.MaxLength = 8;
            this.txtNewPasswd.Name = "txtNewPasswd";
            this.txtNewPasswd.ShortcutsEnabled = false;
            this.txtNewPasswd.Size = new System.Drawing.Size(217, 19);
            this.txtNewPasswd.TabIndex = 32;
            this.txtNewPasswd.UseSystemPasswordChar = true;
            this.txtNewPasswd.TextChanged += new System.EventHandler(this.UserAccount_TextChanged);
            // 
            // labelNewPassword
            // 
            this.labelNewPassword.AutoSize = true;
            this.labelNewPassword.ForeColor = System.Drawing.Color.White;
            this.labelNewPassword.Location = new System.Drawing.Point(13, 85);
            this.labelNewPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNewPassword.Name = "labelNewPassword";
            this.labelNewPassword.Size = new System.Drawing.Size(83, 12);
            this.labelNewPassword.TabIndex = 37;
            this.labelNewPassword.Text = "新しいパスワード";
            // 
            // txtUserName
            // 
            this.txtUserName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUserName.Location = new System.Drawing.Point(165, 15);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(2);
            this.txtUserName.MaxLength = 14;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ShortcutsEnabled = false;
            this.txtUserName.Size = new System.Drawing.Size(217, 19);
            this.txtUserName.TabIndex = 30;
            this.txtUserName.TextChanged += new System.EventHandler(this.UserAccount_TextChanged);
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.ForeColor = System.Drawing.Color.White;
            this.labelUserName.Location = new System.Drawing.Point(13, 18);
            this.labelUserName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(57, 12);
            this.labelUserName.TabIndex = 36;
            this.labelUserName.Text = "ユーザー名";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(99, 156);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(208, 37);
            this.panel1.TabIndex = 40;
            // 
            // ChangeAppAccountForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(399, 198);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelCurPassword);
            this.Controls.Add(this.labelConfirmPassword);
            this.Controls.Add(this.labelNewPassword);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtCurPasswd);
            this.Controls.Add(this.txtConfirmNewPasswd);
            this.Controls.Add(this.txtNewPasswd);
            this.Controls.Add(this.txtUserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeAppAccountForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChangeAppAccountForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labelCurPassword;
        private TextBoxExt txtCurPasswd;
        private TextBoxExt txtConfirmNewPasswd;
        private Label labelConfirmPassword;
        private Button btnCancel;
        private Button btnOK;
        private TextBoxExt txtNewPasswd;
        private Label labelNewPassword;
        private TextBoxExt txtUserName;
        private Label labelUserName;
        private Panel panel1;
    }
}
