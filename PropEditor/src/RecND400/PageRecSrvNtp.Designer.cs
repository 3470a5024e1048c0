namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    partial class PageRecSrvNtp
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTimeAdjust = new System.Windows.Forms.Panel();
            this.radioTimeAdjustOff = new System.Windows.Forms.RadioButton();
            this.radioTimeAdjustOn = new System.Windows.Forms.RadioButton();
            this.labelTimeAdjust = new System.Windows.Forms.Label();
            this.panelNtpSrvAdr = new System.Windows.Forms.Panel();
            this.txtNtpSrvAdr = new global::Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelNtpSrvAdr = new System.Windows.Forms.Label();
            this.panelTimeAdjust.SuspendLayout();
            this.panelNtpSrvAdr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTimeAdjust
            // 
            this.panelTimeAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelTimeAdjust.Controls.Add(this.radioTimeAdjustOff);
            this.panelTimeAdjust.Controls.Add(this.radioTimeAdjustOn);
            this.panelTimeAdjust.Controls.Add(this.labelTimeAdjust);
            this.panelTimeAdjust.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelTimeAdjust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelTimeAdjust.Location = new System.Drawing.Point(18, 20);
            this.panelTimeAdjust.Name = "panelTimeAdjust";
            this.panelTimeAdjust.Size = new System.Drawing.Size(675, 32);
            this.panelTimeAdjust.TabIndex = 1;
            // 
            // radioTimeAdjustOff
            // 
            this.radioTimeAdjustOff.AutoSize = true;
            this.radioTimeAdjustOff.Location = new System.Drawing.Point(475, 8);
            this.radioTimeAdjustOff.Name = "radioTimeAdjustOff";
            this.radioTimeAdjustOff.Size = new System.Drawing.Size(42, 17);
            this.radioTimeAdjustOff.TabIndex = 7;
            this.radioTimeAdjustOff.Text = "Off";
            this.radioTimeAdjustOff.UseVisualStyleBackColor = true;
            // 
            // radioTimeAdjustOn
            // 
            this.radioTimeAdjustOn.AutoSize = true;
            this.radioTimeAdjustOn.Checked = true;
            this.radioTimeAdjustOn.Location = new System.Drawing.Point(295, 8);
            this.radioTimeAdjustOn.Name = "radioTimeAdjustOn";
            this.radioTimeAdjustOn.Size = new System.Drawing.Size(41, 17);
            this.radioTimeAdjustOn.TabIndex = 6;
            this.radioTimeAdjustOn.TabStop = true;
            this.radioTimeAdjustOn.Text = "On";
            this.radioTimeAdjustOn.UseVisualStyleBackColor = true;
            // 
            // labelTimeAdjust
            // 
            this.labelTimeAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTimeAdjust.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTimeAdjust.ForeColor = System.Drawing.Color.White;
            this.labelTimeAdjust.Location = new System.Drawing.Point(0, 0);
            this.labelTimeAdjust.Name = "labelTimeAdjust";
            this.labelTimeAdjust.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTimeAdjust.Size = new System.Drawing.Size(280, 32);
            this.labelTimeAdjust.TabIndex = 0;
            this.labelTimeAdjust.Text = "NTP自動時刻合わせ";
            this.labelTimeAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelNtpSrvAdr
            // 
            this.panelNtpSrvAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelNtpSrvAdr.Controls.Add(this.txtNtpSrvAdr);
            this.panelNtpSrvAdr.Controls.Add(this.labelNtpSrvAdr);
            this.panelNtpSrvAdr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelNtpSrvAdr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelNtpSrvAdr.Location = new System.Drawing.Point(18, 54);
            this.panelNtpSrvAdr.Name = "panelNtpSrvAdr";
            this.panelNtpSrvAdr.Size = new System.Drawing.Size(675, 32);
            this.panelNtpSrvAdr.TabIndex = 2;
            // 
            // txtNtpSrvAdr
            // 
            this.txtNtpSrvAdr.EnableCopyPaste = true;
            this.txtNtpSrvAdr.LimitedMode = true;
            this.txtNtpSrvAdr.Location = new System.Drawing.Point(295, 6);
            this.txtNtpSrvAdr.Name = "txtNtpSrvAdr";
            this.txtNtpSrvAdr.Size = new System.Drawing.Size(365, 20);
            this.txtNtpSrvAdr.TabIndex = 5;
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
            this.labelNtpSrvAdr.Text = "NTPサーバーアドレス";
            this.labelNtpSrvAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecSrvNtp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelNtpSrvAdr);
            this.Controls.Add(this.panelTimeAdjust);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "PageRecSrvNtp";
            this.Load += new System.EventHandler(this.PageRecSrvNtp_Load);
            this.panelTimeAdjust.ResumeLayout(false);
            this.panelTimeAdjust.PerformLayout();
            this.panelNtpSrvAdr.ResumeLayout(false);
            this.panelNtpSrvAdr.PerformLayout();
            this.ResumeLayout(false);
            
        }

        #endregion

        private System.Windows.Forms.Panel panelTimeAdjust;
        private System.Windows.Forms.RadioButton radioTimeAdjustOff;
        private System.Windows.Forms.RadioButton radioTimeAdjustOn;
        private System.Windows.Forms.Label labelTimeAdjust;
        private System.Windows.Forms.Panel panelNtpSrvAdr;
        private System.Windows.Forms.Label labelNtpSrvAdr;
        private global::Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtNtpSrvAdr;
    }
}
