/*
 * Edits two recorder settings on one settings page: the automatic time adjustment flag (setting
 * 210) and the server address (setting 211). The constructor fills the label and radio captions,
 * and the Load handler copies the stored values into the controls. SaveProperties validates both
 * entries before writing either, so a rejected value leaves both settings as they were. Only
 * values that differ from what is stored are written, and each write marks MainApp.PropRec as
 * changed.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	public class PageRecSrvNtp : CommonPageSetup
	{
		///<summary>NTP自動時刻合わせの設定番号</summary>
		private const int PROP_TIME_ADJUST = 210;
		///<summary>NTPサーバーアドレスの設定番号</summary>
		private const int PROP_NTP_SRV_ADR = 211;

		#region 1.インナーコンポーネント
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelTimeAdjust;
		private System.Windows.Forms.RadioButton radioTimeAdjustOff;
		private System.Windows.Forms.RadioButton radioTimeAdjustOn;
		private System.Windows.Forms.Label labelTimeAdjust;
		private System.Windows.Forms.Panel panelNtpSrvAdr;
		private System.Windows.Forms.Label labelNtpSrvAdr;
		private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtNtpSrvAdr;
		#endregion

		#region 2.ページ
		public PageRecSrvNtp()
		{
			InitializeComponent();

			labelTimeAdjust.Text = MainApp.WordCtrl.GetWord((int)WordIds.TimeAdjust);
			labelNtpSrvAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.NtpSrvAdr);
			// The radio captions are the flag setting's display strings for its values 1 and 0, so
			// the On button stands for true.
			radioTimeAdjustOn.Text = MainApp.PropRec.GetString(PROP_TIME_ADJUST, 1);
			radioTimeAdjustOff.Text = MainApp.PropRec.GetString(PROP_TIME_ADJUST, 0);
		}

		private void PageRecSrvNtp_Load(object sender, System.EventArgs e)
		{
			CommonControl.SetTextProperty(PROP_NTP_SRV_ADR, txtNtpSrvAdr);

			bool timeAdjust = false;
			MainApp.PropRec.GetValue(PROP_TIME_ADJUST, ref timeAdjust);
			// Exactly one of the two radios is checked, so SaveProperties can read the whole flag
			// from radioTimeAdjustOn alone.
			radioTimeAdjustOn.Checked = timeAdjust;
			radioTimeAdjustOff.Checked = !timeAdjust;

			string ntpSrvAdr = null;
			MainApp.PropRec.GetValue(PROP_NTP_SRV_ADR, ref ntpSrvAdr);
			txtNtpSrvAdr.Text = ntpSrvAdr;
		}

		public override bool SaveProperties()
		{
			int err = 0;

			// On the first failing check, the error is shown against the related control and false
			// is returned before any SetValue call, so nothing has been written yet.
			err = MainApp.PropRec.CheckValue(PROP_TIME_ADJUST, radioTimeAdjustOn.Checked);
			if(0 != err){ CommonControl.Error(this, radioTimeAdjustOn, err); return false; }
			err = MainApp.PropRec.CheckValue(PROP_NTP_SRV_ADR, txtNtpSrvAdr.Text);
			if(0 != err){ CommonControl.Error(this, txtNtpSrvAdr, err); return false; }

			bool timeAdjust = false;
			MainApp.PropRec.GetValue(PROP_TIME_ADJUST, ref timeAdjust);
			// Comparing with the stored value keeps IsChanged untouched when the user leaves the
			// flag as it was loaded.
			if(radioTimeAdjustOn.Checked != timeAdjust)
			{
				MainApp.PropRec.SetValue(PROP_TIME_ADJUST, radioTimeAdjustOn.Checked);
				MainApp.PropRec.IsChanged = true;
			}

			string ntpSrvAdr = null;
			MainApp.PropRec.GetValue(PROP_NTP_SRV_ADR, ref ntpSrvAdr);
			if(txtNtpSrvAdr.Text != ntpSrvAdr)
			{
				MainApp.PropRec.SetValue(PROP_NTP_SRV_ADR, txtNtpSrvAdr.Text);
				MainApp.PropRec.IsChanged = true;
			}
			return true;
		}
		#endregion

		#region ワード
		protected enum WordIds
		{
			Dummy = 0,
			TimeAdjust = 2261001,
			NtpSrvAdr = 2261002,
		};
		#endregion

		#region 3.コードジェネレータコード
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.panelTimeAdjust = new System.Windows.Forms.Panel();
			this.radioTimeAdjustOff = new System.Windows.Forms.RadioButton();
			this.radioTimeAdjustOn = new System.Windows.Forms.RadioButton();
			this.labelTimeAdjust = new System.Windows.Forms.Label();
			this.panelNtpSrvAdr = new System.Windows.Forms.Panel();
			this.txtNtpSrvAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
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
			this.panelTimeAdjust.TabIndex = 0;
			// 
			// radioTimeAdjustOff
			// 
			this.radioTimeAdjustOff.AutoSize = true;
			this.radioTimeAdjustOff.Location = new System.Drawing.Point(475, 8);
			this.radioTimeAdjustOff.Name = "radioTimeAdjustOff";
			this.radioTimeAdjustOff.Size = new System.Drawing.Size(42, 17);
			this.radioTimeAdjustOff.TabIndex = 2;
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
			this.radioTimeAdjustOn.TabIndex = 1;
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
			this.panelNtpSrvAdr.TabIndex = 1;
			// 
			// txtNtpSrvAdr
			// 
			this.txtNtpSrvAdr.EnableCopyPaste = true;
			this.txtNtpSrvAdr.LimitedMode = true;
			this.txtNtpSrvAdr.Location = new System.Drawing.Point(295, 6);
			this.txtNtpSrvAdr.Name = "txtNtpSrvAdr";
			this.txtNtpSrvAdr.Size = new System.Drawing.Size(365, 20);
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
	}
}
