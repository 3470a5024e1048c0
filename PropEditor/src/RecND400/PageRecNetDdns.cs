/*
 * Loads five DDNS settings from MainApp.PropRec into the page's controls when the Load event
 * fires, and writes them back in SaveProperties. The constructor builds the controls and replaces
 * their designer captions with word-table and store strings. SaveProperties checks all five values
 * with CheckValue in a fixed order: enable, host name, user name, password, interval. It stops at
 * the first nonzero result and reports it against that control. Only when every check passes does
 * it compare each value with the stored one and write the ones that differ.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	/// <summary>
	/// Settings page for dynamic DNS: enable switch, host name, user name, password and update
	/// interval.
	/// </summary>
	public class PageRecNetDdns : CommonPageSetup
	{
		/// <summary>
		/// Word table ids for the label captions; they must match entries in the word table.
		/// </summary>
		protected enum WordIds
		{
			/// <summary>
			/// Dummy is not passed to GetWord here; only the five ids below are.
			/// </summary>
			Dummy = 0,

			Ddns = 2272001,
			HostName = 2272002,
			UserName = 2272003,
			Password = 2272004,
			DdnsInterval = 2272005,
		}

		/// <summary>
		/// InitializeComponent never assigns this field, so the null check in Dispose is what keeps
		/// Dispose from failing.
		/// </summary>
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
		/// Disposes the designer container only when called from Dispose(), not from the finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on the page and each panel while controls are created and placed,
		/// then resumed. Each row is 32 high with a 2-pixel gap. From y 20 that gives 20, 54, 88,
		/// 122 and 156 for the DDNS, user name, password, interval and host name rows. Their
		/// TabIndex values 0 to 4 follow the same order.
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
			this.radioDdnsOff.TabIndex = 1;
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
			this.radioDdnsOn.TabIndex = 0;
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
			this.labelDdns.TabIndex = 13;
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
			this.txtHostName.TabIndex = 0;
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
			this.labelHostName.TabIndex = 12;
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
			this.txtPassword.TabIndex = 0;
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
			this.labelPassword.TabIndex = 12;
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
			this.txtUserName.TabIndex = 0;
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
			this.labelUserName.TabIndex = 12;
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
			this.comboDdnsInterval.TabIndex = 0;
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
			this.labelDdnsInterval.TabIndex = 12;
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

		public PageRecNetDdns()
		{
			// This call must come first, because the label and radio fields stay null until
			// InitializeComponent creates them.
			InitializeComponent();

			// 語句の設定
			this.labelDdns.Text = MainApp.WordCtrl.GetWord((int)WordIds.Ddns);                // DDNS
			// Each label's designer text is overwritten here, so the designer captions appear only
			// in the designer.
			this.labelHostName.Text = MainApp.WordCtrl.GetWord((int)WordIds.HostName);        // ホスト名
			this.labelUserName.Text = MainApp.WordCtrl.GetWord((int)WordIds.UserName);        // ユーザー名
			this.labelPassword.Text = MainApp.WordCtrl.GetWord((int)WordIds.Password);        // パスワード
			this.labelDdnsInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.DdnsInterval);// アクセス頻度

			// The radio captions come from the store's strings for the On and Off values of the
			// enable property, replacing the designer text.
			this.radioDdnsOn.Text = MainApp.PropRec.GetString((int)IndexN.rw_rb_ip_ddns_ena, (int)PropValue.rw_rb_ip_ddns_ena.On);
			this.radioDdnsOff.Text = MainApp.PropRec.GetString((int)IndexN.rw_rb_ip_ddns_ena, (int)PropValue.rw_rb_ip_ddns_ena.Off);

		}

		/// <summary>
		/// Input limits are set before the text is loaded so each box applies its property's rules
		/// to the stored value.
		/// </summary>
		private void PageRecNetDdns_Load(object sender, System.EventArgs e)
		{
			// テキストボックスに入力制限を設ける
			CommonControl.SetTextProperty((int)IndexN.el_st_nm_ip_ddns_user, txtUserName);
			CommonControl.SetTextProperty((int)IndexN.el_st_nm_ip_ddns_pwd, txtPassword);
			CommonControl.SetTextProperty((int)IndexN.el_st_nm_ip_ddns_fqdn, txtHostName);
			// One variable is reused for the three string reads; each GetValue call overwrites it
			// before use.
			string valStr = null;

			// ユーザ名
			MainApp.PropRec.GetValue((int)IndexN.el_st_nm_ip_ddns_user, ref valStr);
			this.txtUserName.Text = valStr;

			// パスワード
			MainApp.PropRec.GetValue((int)IndexN.el_st_nm_ip_ddns_pwd, ref valStr);
			this.txtPassword.Text = valStr;

			// ホスト名
			MainApp.PropRec.GetValue((int)IndexN.el_st_nm_ip_ddns_fqdn, ref valStr);
			this.txtHostName.Text = valStr;

			// アクセス間隔
			int[] indexes = null;
			int index = (int)IndexN.el_rb_ip_ddns_intvl;
			// The loop reads indexes.Length, so GetOption must leave a non-null array here; an
			// empty array leaves the combo with no entries.
			MainApp.PropRec.GetOption(index, ref indexes);

			// The interval list comes from the option indexes the store reports for this property;
			// each entry keeps its option value, so the combo holds values, not positions.
			for (int i = 0; i < indexes.Length; i++)
			{
				// For example, if the store reports options 3 and 5, the combo gets two entries
				// keyed 3 and 5. Their captions come from GetString(index, 3) and GetString(index,
				// 5).
				this.comboDdnsInterval.Add(indexes[i], MainApp.PropRec.GetString(index, indexes[i]));
			}

			int valInt = 0;
			MainApp.PropRec.GetValue((int)IndexN.el_rb_ip_ddns_intvl, ref valInt);
			// Must run after the list is filled, since the stored value can only be selected once
			// its entry exists.
			this.comboDdnsInterval.SetInternalVal(valInt);

			// IP通知機能の有効無効
			bool valBool = false;
			MainApp.PropRec.GetValue((int)IndexN.rw_rb_ip_ddns_ena, ref valBool);
			// Both buttons are set explicitly so the designer default of On never shows when the
			// stored value is off.
			this.radioDdnsOn.Checked = valBool;
			this.radioDdnsOff.Checked = !valBool;
		}

		// 内容を保存
		public override bool SaveProperties()
		{
			// Zero from CheckValue means the value is accepted; any other value is an error code
			// that is handed to CommonControl.Error.
			int res = 0;

			// 範囲のエラーチェックを事前に行う
			res = MainApp.PropRec.CheckValue((int)IndexN.rw_rb_ip_ddns_ena, this.radioDdnsOn.Checked);
			// Returning false before any SetValue means a failed check leaves the store untouched,
			// even for fields checked earlier that passed.
			if (res != 0)
			{
				CommonControl.Error(this, this.radioDdnsOn, res);
				return false;
			}

			res = MainApp.PropRec.CheckValue((int)IndexN.el_st_nm_ip_ddns_fqdn, this.txtHostName.Text);
			if (res != 0)
			{
				CommonControl.Error(this, this.txtHostName, res);
				return false;
			}

			res = MainApp.PropRec.CheckValue((int)IndexN.el_st_nm_ip_ddns_user, this.txtUserName.Text);
			if (res != 0)
			{
				CommonControl.Error(this, this.txtUserName, res);
				return false;
			}

			res = MainApp.PropRec.CheckValue((int)IndexN.el_st_nm_ip_ddns_pwd, this.txtPassword.Text);
			if (res != 0)
			{
				CommonControl.Error(this, this.txtPassword, res);
				return false;
			}

			// The interval is checked as the selected entry's option value, not its position in
			// the list.
			res = MainApp.PropRec.CheckValue((int)IndexN.el_rb_ip_ddns_intvl, this.comboDdnsInterval.GetInternalVal());
			if (res != 0)
			{
				CommonControl.Error(this, this.comboDdnsInterval, res);
				return false;
			}

			// ユーザー名
			string valStr = null;

			// Each field is re-read from the store and written only when it differs, and IsChanged
			// is set only then, so saving an unchanged page marks nothing as changed.
			MainApp.PropRec.GetValue((int)IndexN.el_st_nm_ip_ddns_user, ref valStr);
			if (this.txtUserName.Text != valStr)
			{
				MainApp.PropRec.SetValue((int)IndexN.el_st_nm_ip_ddns_user, this.txtUserName.Text);
				MainApp.PropRec.IsChanged = true;
			}

			// パスワード

			MainApp.PropRec.GetValue((int)IndexN.el_st_nm_ip_ddns_pwd, ref valStr);
			if (this.txtPassword.Text != valStr)
			{
				MainApp.PropRec.SetValue((int)IndexN.el_st_nm_ip_ddns_pwd, this.txtPassword.Text);
				MainApp.PropRec.IsChanged = true;
			}

			// ホスト名

			MainApp.PropRec.GetValue((int)IndexN.el_st_nm_ip_ddns_fqdn, ref valStr);
			if (this.txtHostName.Text != valStr)
			{
				MainApp.PropRec.SetValue((int)IndexN.el_st_nm_ip_ddns_fqdn, this.txtHostName.Text);
				MainApp.PropRec.IsChanged = true;
			}

			// アクセス間隔
			int valInt = 0;

			MainApp.PropRec.GetValue((int)IndexN.el_rb_ip_ddns_intvl, ref valInt);
			if (this.comboDdnsInterval.GetInternalVal() != valInt)
			{
				MainApp.PropRec.SetValue((int)IndexN.el_rb_ip_ddns_intvl, this.comboDdnsInterval.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}

			// IP通知機能の有効無効
			bool valBool = false;

			MainApp.PropRec.GetValue((int)IndexN.rw_rb_ip_ddns_ena, ref valBool);
			// Only radioDdnsOn is read, because the two buttons share one panel and checking one
			// unchecks the other.
			if (this.radioDdnsOn.Checked != valBool)
			{
				MainApp.PropRec.SetValue((int)IndexN.rw_rb_ip_ddns_ena, this.radioDdnsOn.Checked);
				MainApp.PropRec.IsChanged = true;
			}

			// True tells the caller that every check passed, whether or not any value was actually
			// written.
			return true;
		}
	}
}
