/*
 * Builds and runs a settings page for user and host authentication, auto login and logout, quick
 * login and PSD users, all read from and written to MainApp.PropRec under the keys 327 to 333. The
 * constructor creates the controls and sets their captions, Load fills the controls from the
 * stored values, and SaveProperties writes them back. SaveProperties first checks that host
 * authentication is not turned On while no entry exists under 367. VisibleChanged and Selected
 * reload parts of the page again, so stored values replace choices that have not been saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	/// <summary>
	/// Plugs into CommonPageSetup by overriding SaveProperties and Selected.
	/// </summary>
	public class PageRecUsrBasic : CommonPageSetup
	{

		/// <summary>
		/// Each non-zero member is cast to int and passed to WordCtrl.GetWord in the constructor to
		/// caption one label.
		/// </summary>
		protected enum WordIds
		{
			Dummy = 0,
			UsrAuth = 2281001,
			HostAuth = 2281002,
			LabelNetwork = 2281053,
			LabelFrontPanel = 2281050,
			LabelAutoLoginUser = 2281051,
			LabelAutoLogin = 2281052,
			LabelAutoLogout = 2281100,
			LabelQuickLogin = 2281130,
			LabelPSData = 2281131,
			LabelPSDuser = 2281132,
		}

		private System.ComponentModel.IContainer components = null;
		private Panel panelUsrAuth;
		private RadioButton radioUsrAuthOff;
		private RadioButton radioUsrAuthOn;
		private Label labelUsrAuth;
		private Label labelHostAuth;
		private RadioButton radioHostAuthOn;
		private RadioButton radioHostAuthOff;
		private Panel panelHostAuth;
		private Label labelFrontPanel;
		private Label labelNetwork;
		/// <summary>
		/// Despite its name, this panel holds the auto login user row (comboAutoLoginUser and its
		/// label).
		/// </summary>
		private Panel panelDdnsInterval;
		private ComboBoxExt comboAutoLoginUser;
		private Label labelAutoLoginUser;
		private Panel panel1;
		private Label labelAutoLogin;
		private Panel panel2;
		private ComboBoxExt comboAutoLogout;
		private Label labelAutoLogout;
		private Panel panel3;
		private Label labelQuickLogin;
		private Label labelPSData;
		private Panel panel4;
		private ComboBoxExt comboPSDuser;
		private Label labelPSDuser;
		private RadioButton radioAutoLoginOff;
		private RadioButton radioAutoLoginOn;
		private RadioButton radioQuickLoginOff;
		private RadioButton radioQuickLoginOn;


		/// <summary>
		/// Captions come from the word table and from the option strings of 327 and 328, replacing
		/// the designer text.
		/// </summary>
		public PageRecUsrBasic()
		{
			// Must come first, because every control referenced below is null until
			// InitializeComponent creates it.
			InitializeComponent();

			labelUsrAuth.Text = MainApp.WordCtrl.GetWord((int)WordIds.UsrAuth);
			labelHostAuth.Text = MainApp.WordCtrl.GetWord((int)WordIds.HostAuth);

			// Index 1 of the option strings captions the On button and index 0 captions the Off
			// button, for both 327 and 328.
			radioUsrAuthOn.Text = MainApp.PropRec.GetString(327, 1);
			radioUsrAuthOff.Text = MainApp.PropRec.GetString(327, 0);

			radioHostAuthOn.Text = MainApp.PropRec.GetString(328, 1);
			radioHostAuthOff.Text = MainApp.PropRec.GetString(328, 0);

			labelNetwork.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelNetwork);
			labelFrontPanel.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelFrontPanel);
			labelAutoLoginUser.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAutoLoginUser);
			labelAutoLogin.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAutoLogin);
			labelAutoLogout.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAutoLogout);
			labelQuickLogin.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelQuickLogin);
			labelPSData.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPSData);
			labelPSDuser.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPSDuser);

		}

		private void PageRecUsrBasic_Load(object sender, EventArgs e)
		{

			// Each flag starts at false, so if GetValue leaves it unchanged the Off button is
			// checked.
			bool bValue = false;

			// ユーザー認証 ( On/Off )
			MainApp.PropRec.GetValue(327, ref bValue);
			radioUsrAuthOn.Checked = bValue;
			radioUsrAuthOff.Checked = !bValue;

			// ホスト認証 ( On/Off )
			bValue = false;
			MainApp.PropRec.GetValue(328, ref bValue);
			radioHostAuthOn.Checked = bValue;
			radioHostAuthOff.Checked = !bValue;


			// オートログインユーザー
			string sValue = string.Empty;
			// The list is rebuilt before the stored name is read, so FindStringExact searches the
			// current items.
			CommonForm.AddComboBoxItemsForStringArry(329, comboAutoLoginUser);
			MainApp.PropRec.GetValue(329, ref sValue);
			// FindStringExact matches a whole item from the start of the list and returns -1 when
			// nothing matches, which leaves the combo with no selection.
			comboAutoLoginUser.SelectedIndex = comboAutoLoginUser.FindStringExact(sValue);


			// オートログイン ( On/Off )
			int iValue = 0;
			MainApp.PropRec.GetValue(330, ref iValue);
			// Only a stored value of exactly 1 means On; 0 or any other value shows Off.
			radioAutoLoginOn.Checked = ((iValue == 1) ? true : false);
			radioAutoLoginOff.Checked = !radioAutoLoginOn.Checked;


			// オートログアウト
			CommonForm.AddComboBoxItems(331, comboAutoLogout);
			// Unlike the other rows, nothing is read from 331 here with GetValue, and the initial
			// selection is left to SetComboBoxDefaultIndex.
			CommonForm.SetComboBoxDefaultIndex(331, comboAutoLogout);


			// 簡易ログイン ( On/Off )
			iValue = 0;
			MainApp.PropRec.GetValue(332, ref iValue);
			// Only a stored value of exactly 1 means On; any other value shows Off.
			radioQuickLoginOn.Checked = ((iValue == 1) ? true : false);
			radioQuickLoginOff.Checked = !radioQuickLoginOn.Checked;


			// PSD運用
			sValue = string.Empty;
			CommonForm.AddComboBoxItemsForStringArry(333, comboPSDuser);
			MainApp.PropRec.GetValue(333, ref sValue);
			comboPSDuser.SelectedIndex = comboPSDuser.FindStringExact(sValue);


		}

		/// <summary>
		/// Returns false without writing anything when the host check fails; otherwise every
		/// setting on the page is written and true is returned.
		/// </summary>
		public override bool SaveProperties()
		{
			// ホスト認証すのときで、HDDホストが1つも無い場合はエラー
			if (radioHostAuthOn.Checked)
			{
				// Counts entries under 367 that IsEmpty reports as non-empty. For example, a
				// length of 3 with one empty slot gives 2.
				int iEnabled = 0;
				int iArrayLength = 0;
				MainApp.PropRec.GetArrayLength(367, ref iArrayLength);
				bool bIsEmpty = false;
				// An entry counts as registered only when IsEmpty reports it non-empty; a length
				// of 0 skips the loop and leaves the count at 0.
				for (int i = 0; i < iArrayLength; i++)
				{
					MainApp.PropRec.IsEmpty(367, i, ref bIsEmpty);
					if (!bIsEmpty)
					{
						iEnabled++;
					}
				}

				// Host authentication On with zero registered entries under 367 is refused: the
				// error is shown on the On button and false is returned before anything is
				// written, so no setting on this page is saved.
				if (0 >= iEnabled)
				{
					CommonControl.Error(this, this.radioHostAuthOn, 44);
					return false;
				}
			}
			// ユーザー認証
			MainApp.PropRec.SetValue(327, this.radioUsrAuthOn.Checked);

			// ホスト認証
			MainApp.PropRec.SetValue(328, this.radioHostAuthOn.Checked);

			// オートログインユーザー
			MainApp.PropRec.SetValue(329, this.comboAutoLoginUser.Text);

			// オートログイン
			int iValue = (this.radioAutoLoginOn.Checked) ? 1 : 0;
			// Writes 1 or 0, the same encoding that Load reads back.
			MainApp.PropRec.SetValue(330, iValue);

			// オートログアウト
			MainApp.PropRec.SetValue(331, this.comboAutoLogout.GetInternalVal());

			// 簡易ログイン
			iValue = (this.radioQuickLoginOn.Checked) ? 1 : 0;
			MainApp.PropRec.SetValue(332, iValue);

			// PSD運用
			MainApp.PropRec.SetValue(333, this.comboPSDuser.Text);


			// Reached only when host authentication is Off, or when at least one entry exists
			// under 367.
			return true;
		}

		/// <summary>
		/// Each time visibility changes, the host authentication radios are reloaded from 328, so a
		/// choice not yet saved is replaced by the stored value.
		/// </summary>
		private void PageRecUsrBasic_VisibleChanged(object sender, EventArgs e)
		{
			// VisibleChanged fires when the page is shown and also when it is hidden, so the
			// reload runs both times.
			bool bValue = false;
			// ホスト認証 ( On/Off )
			MainApp.PropRec.GetValue(328, ref bValue);
			radioHostAuthOn.Checked = bValue;
			radioHostAuthOff.Checked = !bValue;
		}

		/// <summary>
		/// Runs when the page is selected, so both user lists are rebuilt from their arrays and the
		/// stored names are matched again.
		/// </summary>
		public override void Selected()
		{
			// オートログインユーザー
			string sValue = string.Empty;
			// Repeats the Load steps for the two user combos only. The radio buttons and the auto
			// logout combo are not refreshed here.
			CommonForm.AddComboBoxItemsForStringArry(329, comboAutoLoginUser);
			MainApp.PropRec.GetValue(329, ref sValue);
			comboAutoLoginUser.SelectedIndex = comboAutoLoginUser.FindStringExact(sValue);


			// PSD運用
			sValue = string.Empty;
			CommonForm.AddComboBoxItemsForStringArry(333, comboPSDuser);
			MainApp.PropRec.GetValue(333, ref sValue);
			comboPSDuser.SelectedIndex = comboPSDuser.FindStringExact(sValue);

		}

		protected override void Dispose(bool disposing)
		{
			// Only a container that was actually assigned is disposed. The base class then
			// releases the controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: each row is a 675×32 panel placed 34 pixels below the previous one,
		/// with a dark 280-wide label docked left and the controls starting at x 295. The Japanese
		/// captions and the Checked = true set on each On button are only defaults, which the
		/// constructor and Load overwrite. The Load and VisibleChanged handlers are wired up near
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelUsrAuth = new Panel();
			this.radioUsrAuthOff = new RadioButton();
			this.radioUsrAuthOn = new RadioButton();
			this.labelUsrAuth = new Label();
			this.labelHostAuth = new Label();
			this.radioHostAuthOn = new RadioButton();
			this.radioHostAuthOff = new RadioButton();
			this.panelHostAuth = new Panel();
			this.labelFrontPanel = new Label();
			this.labelNetwork = new Label();
			this.panelDdnsInterval = new Panel();
			this.comboAutoLoginUser = new ComboBoxExt();
			this.labelAutoLoginUser = new Label();
			this.panel1 = new Panel();
			this.radioAutoLoginOff = new RadioButton();
			this.labelAutoLogin = new Label();
			this.radioAutoLoginOn = new RadioButton();
			this.panel2 = new Panel();
			this.comboAutoLogout = new ComboBoxExt();
			this.labelAutoLogout = new Label();
			this.panel3 = new Panel();
			this.radioQuickLoginOff = new RadioButton();
			this.labelQuickLogin = new Label();
			this.radioQuickLoginOn = new RadioButton();
			this.labelPSData = new Label();
			this.panel4 = new Panel();
			this.comboPSDuser = new ComboBoxExt();
			this.labelPSDuser = new Label();
			this.panelUsrAuth.SuspendLayout();
			this.panelHostAuth.SuspendLayout();
			this.panelDdnsInterval.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelUsrAuth
			// 
			this.panelUsrAuth.BackColor = Color.FromArgb(196, 213, 233);
			this.panelUsrAuth.Controls.Add(this.radioUsrAuthOff);
			this.panelUsrAuth.Controls.Add(this.radioUsrAuthOn);
			this.panelUsrAuth.Controls.Add(this.labelUsrAuth);
			this.panelUsrAuth.Location = new Point(18, 54);
			this.panelUsrAuth.Name = "panelUsrAuth";
			this.panelUsrAuth.Size = new Size(675, 32);
			this.panelUsrAuth.TabIndex = 1;
			// 
			// radioUsrAuthOff
			// 
			this.radioUsrAuthOff.AutoSize = true;
			this.radioUsrAuthOff.BackColor = Color.FromArgb(196, 213, 233);
			this.radioUsrAuthOff.Location = new Point(491, 8);
			this.radioUsrAuthOff.Name = "radioUsrAuthOff";
			this.radioUsrAuthOff.Size = new Size(42, 17);
			this.radioUsrAuthOff.TabIndex = 2;
			this.radioUsrAuthOff.Text = "Off";
			this.radioUsrAuthOff.UseVisualStyleBackColor = false;
			// 
			// radioUsrAuthOn
			// 
			this.radioUsrAuthOn.AutoSize = true;
			this.radioUsrAuthOn.BackColor = Color.FromArgb(196, 213, 233);
			this.radioUsrAuthOn.Checked = true;
			this.radioUsrAuthOn.Location = new Point(295, 8);
			this.radioUsrAuthOn.Name = "radioUsrAuthOn";
			this.radioUsrAuthOn.Size = new Size(41, 17);
			this.radioUsrAuthOn.TabIndex = 1;
			this.radioUsrAuthOn.TabStop = true;
			this.radioUsrAuthOn.Text = "On";
			this.radioUsrAuthOn.UseVisualStyleBackColor = false;
			// 
			// labelUsrAuth
			// 
			this.labelUsrAuth.BackColor = Color.FromArgb(35, 63, 96);
			this.labelUsrAuth.Dock = DockStyle.Left;
			this.labelUsrAuth.ForeColor = Color.White;
			this.labelUsrAuth.Location = new Point(0, 0);
			this.labelUsrAuth.Name = "labelUsrAuth";
			this.labelUsrAuth.Padding = new Padding(10, 0, 5, 0);
			this.labelUsrAuth.Size = new Size(280, 32);
			this.labelUsrAuth.TabIndex = 0;
			this.labelUsrAuth.Text = "ユーザー認証";
			this.labelUsrAuth.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelHostAuth
			// 
			this.labelHostAuth.BackColor = Color.FromArgb(35, 63, 96);
			this.labelHostAuth.Dock = DockStyle.Left;
			this.labelHostAuth.ForeColor = Color.White;
			this.labelHostAuth.Location = new Point(0, 0);
			this.labelHostAuth.Name = "labelHostAuth";
			this.labelHostAuth.Padding = new Padding(10, 0, 5, 0);
			this.labelHostAuth.Size = new Size(280, 32);
			this.labelHostAuth.TabIndex = 0;
			this.labelHostAuth.Text = "ホスト認証";
			this.labelHostAuth.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// radioHostAuthOn
			// 
			this.radioHostAuthOn.AutoSize = true;
			this.radioHostAuthOn.BackColor = Color.FromArgb(196, 213, 233);
			this.radioHostAuthOn.Checked = true;
			this.radioHostAuthOn.Location = new Point(295, 8);
			this.radioHostAuthOn.Name = "radioHostAuthOn";
			this.radioHostAuthOn.Size = new Size(41, 17);
			this.radioHostAuthOn.TabIndex = 1;
			this.radioHostAuthOn.TabStop = true;
			this.radioHostAuthOn.Text = "On";
			this.radioHostAuthOn.UseVisualStyleBackColor = false;
			// 
			// radioHostAuthOff
			// 
			this.radioHostAuthOff.AutoSize = true;
			this.radioHostAuthOff.BackColor = Color.FromArgb(196, 213, 233);
			this.radioHostAuthOff.Location = new Point(491, 8);
			this.radioHostAuthOff.Name = "radioHostAuthOff";
			this.radioHostAuthOff.Size = new Size(42, 17);
			this.radioHostAuthOff.TabIndex = 2;
			this.radioHostAuthOff.Text = "Off";
			this.radioHostAuthOff.UseVisualStyleBackColor = false;
			// 
			// panelHostAuth
			// 
			this.panelHostAuth.BackColor = Color.FromArgb(196, 213, 233);
			this.panelHostAuth.Controls.Add(this.radioHostAuthOff);
			this.panelHostAuth.Controls.Add(this.radioHostAuthOn);
			this.panelHostAuth.Controls.Add(this.labelHostAuth);
			this.panelHostAuth.Location = new Point(18, 88);
			this.panelHostAuth.Name = "panelHostAuth";
			this.panelHostAuth.Size = new Size(675, 32);
			this.panelHostAuth.TabIndex = 2;
			// 
			// labelFrontPanel
			// 
			this.labelFrontPanel.BackColor = Color.FromArgb(35, 63, 96);
			this.labelFrontPanel.ForeColor = Color.White;
			this.labelFrontPanel.Location = new Point(18, 122);
			this.labelFrontPanel.Name = "labelFrontPanel";
			this.labelFrontPanel.Padding = new Padding(5, 0, 5, 0);
			this.labelFrontPanel.Size = new Size(675, 32);
			this.labelFrontPanel.TabIndex = 3;
			this.labelFrontPanel.Text = "フロントパネル運用";
			this.labelFrontPanel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelNetwork
			// 
			this.labelNetwork.BackColor = Color.FromArgb(35, 63, 96);
			this.labelNetwork.ForeColor = Color.White;
			this.labelNetwork.Location = new Point(18, 20);
			this.labelNetwork.Name = "labelNetwork";
			this.labelNetwork.Padding = new Padding(5, 0, 5, 0);
			this.labelNetwork.Size = new Size(675, 32);
			this.labelNetwork.TabIndex = 0;
			this.labelNetwork.Text = "ネットワーク運用";
			this.labelNetwork.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panelDdnsInterval
			// 
			this.panelDdnsInterval.BackColor = Color.FromArgb(196, 213, 233);
			this.panelDdnsInterval.Controls.Add(this.comboAutoLoginUser);
			this.panelDdnsInterval.Controls.Add(this.labelAutoLoginUser);
			this.panelDdnsInterval.Location = new Point(18, 156);
			this.panelDdnsInterval.Name = "panelDdnsInterval";
			this.panelDdnsInterval.Size = new Size(675, 32);
			this.panelDdnsInterval.TabIndex = 4;
			// 
			// comboAutoLoginUser
			// 
			this.comboAutoLoginUser.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAutoLoginUser.FormattingEnabled = true;
			this.comboAutoLoginUser.Location = new Point(295, 6);
			this.comboAutoLoginUser.Name = "comboAutoLoginUser";
			this.comboAutoLoginUser.Size = new Size(130, 21);
			this.comboAutoLoginUser.TabIndex = 1;
			// 
			// labelAutoLoginUser
			// 
			this.labelAutoLoginUser.BackColor = Color.FromArgb(35, 63, 96);
			this.labelAutoLoginUser.Dock = DockStyle.Left;
			this.labelAutoLoginUser.ForeColor = Color.White;
			this.labelAutoLoginUser.Location = new Point(0, 0);
			this.labelAutoLoginUser.Name = "labelAutoLoginUser";
			this.labelAutoLoginUser.Padding = new Padding(10, 0, 5, 0);
			this.labelAutoLoginUser.Size = new Size(280, 32);
			this.labelAutoLoginUser.TabIndex = 0;
			this.labelAutoLoginUser.Text = "オートログインユーザー";
			this.labelAutoLoginUser.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(196, 213, 233);
			this.panel1.Controls.Add(this.radioAutoLoginOff);
			this.panel1.Controls.Add(this.labelAutoLogin);
			this.panel1.Controls.Add(this.radioAutoLoginOn);
			this.panel1.Location = new Point(18, 190);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(675, 32);
			this.panel1.TabIndex = 5;
			// 
			// radioAutoLoginOff
			// 
			this.radioAutoLoginOff.AutoSize = true;
			this.radioAutoLoginOff.BackColor = Color.FromArgb(196, 213, 233);
			this.radioAutoLoginOff.Location = new Point(491, 8);
			this.radioAutoLoginOff.Name = "radioAutoLoginOff";
			this.radioAutoLoginOff.Size = new Size(42, 17);
			this.radioAutoLoginOff.TabIndex = 2;
			this.radioAutoLoginOff.Text = "Off";
			this.radioAutoLoginOff.UseVisualStyleBackColor = false;
			// 
			// labelAutoLogin
			// 
			this.labelAutoLogin.BackColor = Color.FromArgb(35, 63, 96);
			this.labelAutoLogin.Dock = DockStyle.Left;
			this.labelAutoLogin.ForeColor = Color.White;
			this.labelAutoLogin.Location = new Point(0, 0);
			this.labelAutoLogin.Name = "labelAutoLogin";
			this.labelAutoLogin.Padding = new Padding(10, 0, 5, 0);
			this.labelAutoLogin.Size = new Size(280, 32);
			this.labelAutoLogin.TabIndex = 0;
			this.labelAutoLogin.Text = "オートログイン";
			this.labelAutoLogin.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// radioAutoLoginOn
			// 
			this.radioAutoLoginOn.AutoSize = true;
			this.radioAutoLoginOn.BackColor = Color.FromArgb(196, 213, 233);
			this.radioAutoLoginOn.Checked = true;
			this.radioAutoLoginOn.Location = new Point(295, 8);
			this.radioAutoLoginOn.Name = "radioAutoLoginOn";
			this.radioAutoLoginOn.Size = new Size(41, 17);
			this.radioAutoLoginOn.TabIndex = 1;
			this.radioAutoLoginOn.TabStop = true;
			this.radioAutoLoginOn.Text = "On";
			this.radioAutoLoginOn.UseVisualStyleBackColor = false;
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.FromArgb(196, 213, 233);
			this.panel2.Controls.Add(this.comboAutoLogout);
			this.panel2.Controls.Add(this.labelAutoLogout);
			this.panel2.Location = new Point(18, 224);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(675, 32);
			this.panel2.TabIndex = 6;
			// 
			// comboAutoLogout
			// 
			this.comboAutoLogout.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAutoLogout.FormattingEnabled = true;
			this.comboAutoLogout.Location = new Point(295, 6);
			this.comboAutoLogout.Name = "comboAutoLogout";
			this.comboAutoLogout.Size = new Size(130, 21);
			this.comboAutoLogout.TabIndex = 1;
			// 
			// labelAutoLogout
			// 
			this.labelAutoLogout.BackColor = Color.FromArgb(35, 63, 96);
			this.labelAutoLogout.Dock = DockStyle.Left;
			this.labelAutoLogout.ForeColor = Color.White;
			this.labelAutoLogout.Location = new Point(0, 0);
			this.labelAutoLogout.Name = "labelAutoLogout";
			this.labelAutoLogout.Padding = new Padding(10, 0, 5, 0);
			this.labelAutoLogout.Size = new Size(280, 32);
			this.labelAutoLogout.TabIndex = 0;
			this.labelAutoLogout.Text = "オートログアウト";
			this.labelAutoLogout.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel3
			// 
			this.panel3.BackColor = Color.FromArgb(196, 213, 233);
			this.panel3.Controls.Add(this.radioQuickLoginOff);
			this.panel3.Controls.Add(this.labelQuickLogin);
			this.panel3.Controls.Add(this.radioQuickLoginOn);
			this.panel3.Location = new Point(18, 258);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(675, 32);
			this.panel3.TabIndex = 7;
			// 
			// radioQuickLoginOff
			// 
			this.radioQuickLoginOff.AutoSize = true;
			this.radioQuickLoginOff.BackColor = Color.FromArgb(196, 213, 233);
			this.radioQuickLoginOff.Location = new Point(491, 8);
			this.radioQuickLoginOff.Name = "radioQuickLoginOff";
			this.radioQuickLoginOff.Size = new Size(42, 17);
			this.radioQuickLoginOff.TabIndex = 2;
			this.radioQuickLoginOff.Text = "Off";
			this.radioQuickLoginOff.UseVisualStyleBackColor = false;
			// 
			// labelQuickLogin
			// 
			this.labelQuickLogin.BackColor = Color.FromArgb(35, 63, 96);
			this.labelQuickLogin.Dock = DockStyle.Left;
			this.labelQuickLogin.ForeColor = Color.White;
			this.labelQuickLogin.Location = new Point(0, 0);
			this.labelQuickLogin.Name = "labelQuickLogin";
			this.labelQuickLogin.Padding = new Padding(10, 0, 5, 0);
			this.labelQuickLogin.Size = new Size(280, 32);
			this.labelQuickLogin.TabIndex = 0;
			this.labelQuickLogin.Text = "簡易ログイン";
			this.labelQuickLogin.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// radioQuickLoginOn
			// 
			this.radioQuickLoginOn.AutoSize = true;
			this.radioQuickLoginOn.BackColor = Color.FromArgb(196, 213, 233);
			this.radioQuickLoginOn.Checked = true;
			this.radioQuickLoginOn.Location = new Point(295, 8);
			this.radioQuickLoginOn.Name = "radioQuickLoginOn";
			this.radioQuickLoginOn.Size = new Size(41, 17);
			this.radioQuickLoginOn.TabIndex = 1;
			this.radioQuickLoginOn.TabStop = true;
			this.radioQuickLoginOn.Text = "On";
			this.radioQuickLoginOn.UseVisualStyleBackColor = false;
			// 
			// labelPSData
			// 
			this.labelPSData.BackColor = Color.FromArgb(35, 63, 96);
			this.labelPSData.ForeColor = Color.White;
			this.labelPSData.Location = new Point(18, 292);
			this.labelPSData.Name = "labelPSData";
			this.labelPSData.Padding = new Padding(5, 0, 5, 0);
			this.labelPSData.Size = new Size(675, 32);
			this.labelPSData.TabIndex = 8;
			this.labelPSData.Text = "PSD運用";
			this.labelPSData.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			this.panel4.BackColor = Color.FromArgb(196, 213, 233);
			this.panel4.Controls.Add(this.comboPSDuser);
			this.panel4.Controls.Add(this.labelPSDuser);
			this.panel4.Location = new Point(18, 326);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(675, 32);
			this.panel4.TabIndex = 9;
			// 
			// comboPSDuser
			// 
			this.comboPSDuser.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboPSDuser.FormattingEnabled = true;
			this.comboPSDuser.Location = new Point(295, 6);
			this.comboPSDuser.Name = "comboPSDuser";
			this.comboPSDuser.Size = new Size(130, 21);
			this.comboPSDuser.TabIndex = 1;
			// 
			// labelPSDuser
			// 
			this.labelPSDuser.BackColor = Color.FromArgb(35, 63, 96);
			this.labelPSDuser.Dock = DockStyle.Left;
			this.labelPSDuser.ForeColor = Color.White;
			this.labelPSDuser.Location = new Point(0, 0);
			this.labelPSDuser.Name = "labelPSDuser";
			this.labelPSDuser.Padding = new Padding(10, 0, 5, 0);
			this.labelPSDuser.Size = new Size(280, 32);
			this.labelPSDuser.TabIndex = 0;
			this.labelPSDuser.Text = "PSDユーザー";
			this.labelPSDuser.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// PageRecUsrBasic
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.BackColor = Color.FromArgb(54, 83, 120);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelDdnsInterval);
			this.Controls.Add(this.labelNetwork);
			this.Controls.Add(this.labelPSData);
			this.Controls.Add(this.labelFrontPanel);
			this.Controls.Add(this.panelHostAuth);
			this.Controls.Add(this.panelUsrAuth);
			this.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecUsrBasic";
			this.Load += new EventHandler(this.PageRecUsrBasic_Load);
			this.VisibleChanged += new EventHandler(this.PageRecUsrBasic_VisibleChanged);
			this.panelUsrAuth.ResumeLayout(false);
			this.panelUsrAuth.PerformLayout();
			this.panelHostAuth.ResumeLayout(false);
			this.panelHostAuth.PerformLayout();
			this.panelDdnsInterval.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}

}
