/*
 * Dialog that collects a user name and a new password, checks them against a current password
 * given by the caller, and closes with OK only when every check passes. The constructor swaps the
 * designer's label and button texts for words looked up by ID, stores the current user and
 * password, sets length and input limits on the four boxes, and disables OK. Each text change in
 * any box re-decides whether OK is enabled, and clicking OK runs the checks. After
 * DialogResult.OK, callers read NewUserName and NewPassword; the designer's Cancel button returns
 * Cancel.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    public partial class ChangeAppAccountForm : CommonForm
    {
        private string m_strCurUser = null;
        /// <summary>
        /// Compared as typed against the current password box in btnOK_Click.
        /// </summary>
        private string m_strCurPass = null;

        #region enums

        public enum DisplayStyle
        {
            ChangeUserPassword,
            ChangePassword
        }

        /// <summary>
        /// Values are word IDs passed to MainApp.WordCtrl.GetWord to fetch display text; every
        /// validation failure shows the same ErrText and ErrTitle pair.
        /// </summary>
        protected enum WordId
        {
            Dummy = 0,
            WinTitle = 1000038,
            LblUserName = 1000022,
            LblCurrentPassword = 1000023,
            LblNewPassword = 1000024,
            LblConfirmPassword = 1000025,
            BtnOK = 1000041,
            BtnCancel = 1000042,

            ErrTitle = 1000053,
            ErrText = 1000057,
        }
        /// <summary>
        /// The maximums set MaxLength in the constructor and the minimums are checked in
        /// btnOK_Click, so a user name must be 5 to 14 characters and each password 5 to 8.
        /// </summary>
        protected enum UserAccountSize
        {
            Dummy = 0,
            MinimumUserNameLength = 5,
            MaximumUserNameLength = 14,
            MinimumPasswordLength = 5,
            MaximumPasswordLength = 8
        }

        #endregion
        #region property
        /// <summary>
        /// Setting this changes the user name box text, which raises TextChanged and re-evaluates
        /// the OK button.
        /// </summary>
        public string NewUserName
        {
            get { return this.txtUserName.Text; }
            set { this.txtUserName.Text = value; }
        }
        public string NewPassword
        {
            get { return this.txtNewPasswd.Text; }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Chains to the three-argument constructor with an empty current user name.
        /// </summary>
        public ChangeAppAccountForm(DisplayStyle eStyle,string strCurPass) : this(eStyle, "", strCurPass)
        {
        }
        public ChangeAppAccountForm(DisplayStyle eStyle, string strCurUser, string strCurPass)
        {
            InitializeComponent();

            // translate ui
            labelUserName.Text = MainApp.WordCtrl.GetWord((int)WordId.LblUserName);
            labelCurPassword.Text = MainApp.WordCtrl.GetWord((int)WordId.LblCurrentPassword);
            labelNewPassword.Text = MainApp.WordCtrl.GetWord((int)WordId.LblNewPassword);
            labelConfirmPassword.Text = MainApp.WordCtrl.GetWord((int)WordId.LblConfirmPassword);

            btnOK.Text = MainApp.WordCtrl.GetWord((int)WordId.BtnOK);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordId.BtnCancel);

            this.Text = MainApp.WordCtrl.GetWord((int)WordId.WinTitle);

            m_strCurUser = strCurUser;
            m_strCurPass = strCurPass;

            // setup user account restriction
            this.txtUserName.MaxLength = (int)UserAccountSize.MaximumUserNameLength;
            txtUserName.SetInputMode((int)TextBoxExt.InputModes.Alphanumeric);

            this.txtCurPasswd.MaxLength = (int)UserAccountSize.MaximumPasswordLength;
            this.txtNewPasswd.MaxLength = (int)UserAccountSize.MaximumPasswordLength;
            this.txtConfirmNewPasswd.MaxLength = (int)UserAccountSize.MaximumPasswordLength;

            txtCurPasswd.SetInputMode((int)TextBoxExt.InputModes.Alphanumeric);
            txtNewPasswd.SetInputMode((int)TextBoxExt.InputModes.Alphanumeric);
            txtConfirmNewPasswd.SetInputMode((int)TextBoxExt.InputModes.Alphanumeric);

            // disabled OK button
            this.btnOK.Enabled = false;

            // Enter is routed to OK, which starts disabled until every box has text.
            this.AcceptButton = btnOK;

            // With no main form, the dialog shows in the taskbar itself, overriding the designer's
            // ShowInTaskbar = false.
            if (MainApp.MainForm == null)
            {
                //No Dialog
                this.ShowInTaskbar = true;
            }

            string strConfigFile = System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, "AdminConsoleConfig.xml");
            string strCamMaintenance = string.Empty;
            // The CamMaintenance value picks an embedded icon: "1" and "2" each load a different
            // resource, and any other value keeps the form's default icon.
            MainApp.ConfigXml.GetXmlText("CamMaintenance", ref strCamMaintenance);
            if (strCamMaintenance == "1")
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                Icon icon1 = new Icon(myAssembly.GetManifestResourceStream("MainConsole.images.multi-setup.ico"));
                this.Icon = icon1;
            }
            else if (strCamMaintenance == "2")
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                Icon icon1 = new Icon(myAssembly.GetManifestResourceStream("MainConsole.Main3.ico"));
                this.Icon = icon1;
            }

        }

        #endregion


        /// <summary>
        /// Warning box owned by this form, with message and title both looked up by word ID.
        /// </summary>
        protected void ShowMsg(int nMsgWordID, int nTitleWordID)
        {
            System.Windows.Forms.MessageBox.Show(
                this,
                MainApp.WordCtrl.GetWord(nMsgWordID),
                MainApp.WordCtrl.GetWord(nTitleWordID),
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the box at fault: user name
        /// length, current password match, new and confirm lengths, then new equal to confirm. Only
        /// when all pass is DialogResult set to OK, which closes the modal dialog; otherwise it
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // validate
            if ((this.txtUserName.Text == null || txtUserName.Text.Length < (int)UserAccountSize.MinimumUserNameLength))
            {
                this.txtUserName.Focus();

                ShowMsg((int)WordId.ErrText, (int)WordId.ErrTitle);
                return;
            }

            // Ordinal string comparison; the box text must equal the stored password exactly,
            // including case.
            if (m_strCurPass != this.txtCurPasswd.Text)
            {
                this.txtCurPasswd.Focus();

                ShowMsg((int)WordId.ErrText, (int)WordId.ErrTitle);
                return;
            }

            if (this.txtNewPasswd.Text.Length < (int)UserAccountSize.MinimumPasswordLength)
            {
                this.txtNewPasswd.Focus();

                ShowMsg((int)WordId.ErrText, (int)WordId.ErrTitle);
                return;
            }

            if (this.txtConfirmNewPasswd.Text.Length < (int)UserAccountSize.MinimumPasswordLength)
            {
                this.txtConfirmNewPasswd.Focus();

                ShowMsg((int)WordId.ErrText, (int)WordId.ErrTitle);
                return;
            }


            // A mismatch focuses the new password box, not the confirm box.
            if (txtNewPasswd.Text != txtConfirmNewPasswd.Text)
            {
                this.txtNewPasswd.Focus();

                ShowMsg((int)WordId.ErrText, (int)WordId.ErrTitle);
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Shared by all four boxes: OK is enabled only when none is empty. Minimum lengths are
        /// left to btnOK_Click, so "abc" in every box enables OK but is still rejected on click.
        /// </summary>
        private void UserAccount_TextChanged(object sender, EventArgs e)
        {
            bool bEnabled = true;

            if (this.txtUserName.Text.Length == 0 ||
                this.txtCurPasswd.Text.Length == 0 ||
                this.txtNewPasswd.Text.Length == 0 ||
                this.txtConfirmNewPasswd.Text.Length == 0)
            {
                bEnabled = false;
            }

            this.btnOK.Enabled = bEnabled;
        }
    }
}
