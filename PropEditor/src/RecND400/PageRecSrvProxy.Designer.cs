namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	partial class PageRecSrvProxy
	{
		private System.ComponentModel.IContainer components = null;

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
			this.panelProxy = new System.Windows.Forms.Panel();
			this.radioProxyOff = new System.Windows.Forms.RadioButton();
			this.radioProxyOn = new System.Windows.Forms.RadioButton();
			this.labelProxy = new System.Windows.Forms.Label();
			this.panelSrvAdr = new System.Windows.Forms.Panel();
			this.txtSrvAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
			this.labelSrvAdr = new System.Windows.Forms.Label();
			this.panelPortNum = new System.Windows.Forms.Panel();
			this.txtPortNum = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
			this.labelPortNum = new System.Windows.Forms.Label();
			this.panelExceptAdr = new System.Windows.Forms.Panel();
			this.txtExceptAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
			this.labelExceptAdr = new System.Windows.Forms.Label();
			this.panelProxy.SuspendLayout();
			this.panelSrvAdr.SuspendLayout();
			this.panelPortNum.SuspendLayout();
			this.panelExceptAdr.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelProxy
			// 
			this.panelProxy.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelProxy.Controls.Add(this.radioProxyOff);
			this.panelProxy.Controls.Add(this.radioProxyOn);
			this.panelProxy.Controls.Add(this.labelProxy);
			this.panelProxy.Location = new System.Drawing.Point(18, 20);
			this.panelProxy.Name = "panelProxy";
			this.panelProxy.Size = new System.Drawing.Size(675, 32);
			this.panelProxy.TabIndex = 1;
			// 
			// radioProxyOff
			// 
			this.radioProxyOff.AutoSize = true;
			this.radioProxyOff.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.radioProxyOff.Location = new System.Drawing.Point(491, 8);
			this.radioProxyOff.Name = "radioProxyOff";
			this.radioProxyOff.Size = new System.Drawing.Size(42, 17);
			this.radioProxyOff.TabIndex = 9;
			this.radioProxyOff.Text = "Off";
			this.radioProxyOff.UseVisualStyleBackColor = false;
			// 
			// radioProxyOn
			// 
			this.radioProxyOn.AutoSize = true;
			this.radioProxyOn.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.radioProxyOn.Checked = true;
			this.radioProxyOn.Location = new System.Drawing.Point(295, 8);
			this.radioProxyOn.Name = "radioProxyOn";
			this.radioProxyOn.Size = new System.Drawing.Size(41, 17);
			this.radioProxyOn.TabIndex = 8;
			this.radioProxyOn.TabStop = true;
			this.radioProxyOn.Text = "On";
			this.radioProxyOn.UseVisualStyleBackColor = false;
			// 
			// labelProxy
			// 
			this.labelProxy.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelProxy.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelProxy.ForeColor = System.Drawing.Color.White;
			this.labelProxy.Location = new System.Drawing.Point(0, 0);
			this.labelProxy.Name = "labelProxy";
			this.labelProxy.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelProxy.Size = new System.Drawing.Size(280, 32);
			this.labelProxy.TabIndex = 13;
			this.labelProxy.Text = "プロキシ";
			this.labelProxy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSrvAdr
			// 
			this.panelSrvAdr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelSrvAdr.Controls.Add(this.txtSrvAdr);
			this.panelSrvAdr.Controls.Add(this.labelSrvAdr);
			this.panelSrvAdr.Location = new System.Drawing.Point(18, 54);
			this.panelSrvAdr.Name = "panelSrvAdr";
			this.panelSrvAdr.Size = new System.Drawing.Size(675, 32);
			this.panelSrvAdr.TabIndex = 2;
			// 
			// txtSrvAdr
			// 
			this.txtSrvAdr.Location = new System.Drawing.Point(295, 6);
			this.txtSrvAdr.Name = "txtSrvAdr";
			this.txtSrvAdr.Size = new System.Drawing.Size(365, 20);
			this.txtSrvAdr.TabIndex = 4;
			// 
			// labelSrvAdr
			// 
			this.labelSrvAdr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelSrvAdr.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSrvAdr.ForeColor = System.Drawing.Color.White;
			this.labelSrvAdr.Location = new System.Drawing.Point(0, 0);
			this.labelSrvAdr.Name = "labelSrvAdr";
			this.labelSrvAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSrvAdr.Size = new System.Drawing.Size(280, 32);
			this.labelSrvAdr.TabIndex = 12;
			this.labelSrvAdr.Text = "サーバーアドレス";
			this.labelSrvAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelPortNum
			// 
			this.panelPortNum.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelPortNum.Controls.Add(this.txtPortNum);
			this.panelPortNum.Controls.Add(this.labelPortNum);
			this.panelPortNum.Location = new System.Drawing.Point(18, 88);
			this.panelPortNum.Name = "panelPortNum";
			this.panelPortNum.Size = new System.Drawing.Size(675, 32);
			this.panelPortNum.TabIndex = 3;
			// 
			// txtPortNum
			// 
			this.txtPortNum.Location = new System.Drawing.Point(295, 6);
			this.txtPortNum.Name = "txtPortNum";
			this.txtPortNum.Size = new System.Drawing.Size(130, 20);
			this.txtPortNum.TabIndex = 4;
			// 
			// labelPortNum
			// 
			this.labelPortNum.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelPortNum.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelPortNum.ForeColor = System.Drawing.Color.White;
			this.labelPortNum.Location = new System.Drawing.Point(0, 0);
			this.labelPortNum.Name = "labelPortNum";
			this.labelPortNum.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelPortNum.Size = new System.Drawing.Size(280, 32);
			this.labelPortNum.TabIndex = 12;
			this.labelPortNum.Text = "ポート番号";
			this.labelPortNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelExceptAdr
			// 
			this.panelExceptAdr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelExceptAdr.Controls.Add(this.txtExceptAdr);
			this.panelExceptAdr.Controls.Add(this.labelExceptAdr);
			this.panelExceptAdr.Location = new System.Drawing.Point(18, 122);
			this.panelExceptAdr.Name = "panelExceptAdr";
			this.panelExceptAdr.Size = new System.Drawing.Size(675, 32);
			this.panelExceptAdr.TabIndex = 4;
			// 
			// txtExceptAdr
			// 
			this.txtExceptAdr.Location = new System.Drawing.Point(295, 6);
			this.txtExceptAdr.Name = "txtExceptAdr";
			this.txtExceptAdr.Size = new System.Drawing.Size(365, 20);
			this.txtExceptAdr.TabIndex = 4;
			// 
			// labelExceptAdr
			// 
			this.labelExceptAdr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelExceptAdr.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelExceptAdr.ForeColor = System.Drawing.Color.White;
			this.labelExceptAdr.Location = new System.Drawing.Point(0, 0);
			this.labelExceptAdr.Name = "labelExceptAdr";
			this.labelExceptAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelExceptAdr.Size = new System.Drawing.Size(280, 32);
			this.labelExceptAdr.TabIndex = 12;
			this.labelExceptAdr.Text = "プロキシ除外リスト";
			this.labelExceptAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecSrvProxy
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
			this.Controls.Add(this.panelExceptAdr);
			this.Controls.Add(this.panelPortNum);
			this.Controls.Add(this.panelSrvAdr);
			this.Controls.Add(this.panelProxy);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecSrvProxy";
			this.Load += new System.EventHandler(this.PageRecSrvProxy_Load);
			this.panelProxy.ResumeLayout(false);
			this.panelProxy.PerformLayout();
			this.panelSrvAdr.ResumeLayout(false);
			this.panelSrvAdr.PerformLayout();
			this.panelPortNum.ResumeLayout(false);
			this.panelPortNum.PerformLayout();
			this.panelExceptAdr.ResumeLayout(false);
			this.panelExceptAdr.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel panelProxy;
		private System.Windows.Forms.RadioButton radioProxyOff;
		private System.Windows.Forms.RadioButton radioProxyOn;
		private System.Windows.Forms.Label labelProxy;
		private System.Windows.Forms.Panel panelSrvAdr;
		private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtSrvAdr;
		private System.Windows.Forms.Label labelSrvAdr;
		private System.Windows.Forms.Panel panelPortNum;
		private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPortNum;
		private System.Windows.Forms.Label labelPortNum;
		private System.Windows.Forms.Panel panelExceptAdr;
		private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtExceptAdr;
		private System.Windows.Forms.Label labelExceptAdr;
	}
}
