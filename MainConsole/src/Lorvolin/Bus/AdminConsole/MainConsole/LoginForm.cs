/*
 * Login dialog that compares the typed user name and password with the pair given to the
 * constructor and lets the user pick a display language. Every time the form becomes visible, it
 * reloads its texts from MainApp.WordCtrl and preselects the language held in SharedInstance.
 * Pressing OK with a different language selected closes the dialog with OK and skips the account
 * check. After ShowDialog returns OK, IsChangedLanguage tells a language switch apart from a
 * successful login.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    /// <summary>
    /// 起動時のログイン画面(ユーザー名・パスワードの確認と言語の切り替え)
    /// </summary>
    public partial class LoginForm : CommonForm
    {
        private string m_strUserName = null;
        private string m_strPassword = null;
        /// <summary>
        /// The language the texts were last shown in. Language falls back to it when nothing is
        /// selected, and IsChangedLanguage compares against it.
        /// </summary>
        private WordingCtrl.LanguageType m_eShownLanguage;

        #region enums
        /// <summary>
        /// Word ids looked up through MainApp.WordCtrl.GetWord. Dummy is the only member this class
        /// never looks up.
        /// </summary>
        protected enum WordId
        {
            Dummy = 0,
            WinTitle = 1000003,
            LblUserName = 1000022,
            LblPassword = 1000004,
            LblLanguage = 1000005,
            BtnOK = 1000041,
            BtnCancel = 1000042,

            ErrTitle = 1000053,
            ErrText = 1000006,
        }

        /// <summary>選択できる言語(表示名はその言語で書く)</summary>
        private static readonly WordingCtrl.LanguageType[] m_aryLanguages =
            { WordingCtrl.LanguageType.JPN, WordingCtrl.LanguageType.ENG };
        /// <summary>
        /// Parallel to m_aryLanguages by index: combo item i stands for m_aryLanguages[i], so both
        /// arrays must keep the same order and length.
        /// </summary>
        private static readonly string[] m_aryLanguageNames = { "日本語", "English" };
        #endregion

        #region property
        /// <summary>入力されたユーザー名</summary>
        public string UserName
        {
            get { return this.txtUserName.Text; }
        }
        /// <summary>入力されたパスワード</summary>
        public string Password
        {
            get { return this.txtPassword.Text; }
        }
        /// <summary>選択された言語</summary>
        public WordingCtrl.LanguageType Language
        {
            get
            {
                int index = this.cmbLanguage.SelectedIndex;
                // SelectedIndex is -1 when nothing is selected, for example when the shown
                // language is not in m_aryLanguages. The last shown language is then returned, so
                // IsChangedLanguage reports false.
                return (0 <= index) ? m_aryLanguages[index] : m_eShownLanguage;
            }
        }
        #endregion

        #region Constructor
        public LoginForm(WordingCtrl.LanguageType eLanguage, string strUserName, string strPassword)
        {
            InitializeComponent();

            m_strUserName = strUserName;
            m_strPassword = strPassword;
            m_eShownLanguage = eLanguage;

            this.cmbLanguage.Items.AddRange(m_aryLanguageNames);
            this.txtUserName.SetInputMode((int)TextBoxExt.InputModes.Alphanumeric);
            this.txtPassword.SetInputMode((int)TextBoxExt.InputModes.Alphanumeric);

            // With no main window the dialog stands alone, so it needs its own taskbar entry.
            this.ShowInTaskbar = true;
        }
        #endregion

        /// <summary>
        /// 言語の変更で確定したかどうか
        /// </summary>
        public bool IsChangedLanguage()
        {
            return this.Language != m_eShownLanguage;
        }

        /// <summary>
        /// 表示のたびに、現在の言語の文言で表示し直す
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
            {
                // Read again on every show, so reopening the dialog picks up whatever
                // SharedInstance.Language holds at that moment.
                m_eShownLanguage = SharedInstance.Language;
                this.Text = MainApp.WordCtrl.GetWord((int)WordId.WinTitle);
                labelUserName.Text = MainApp.WordCtrl.GetWord((int)WordId.LblUserName);
                labelPassword.Text = MainApp.WordCtrl.GetWord((int)WordId.LblPassword);
                labelLanguage.Text = MainApp.WordCtrl.GetWord((int)WordId.LblLanguage);
                btnOK.Text = MainApp.WordCtrl.GetWord((int)WordId.BtnOK);
                btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordId.BtnCancel);
                // Array.IndexOf returns -1 for a language not in the list, which clears the
                // selection. ENG returns 1, which selects "English".
                this.cmbLanguage.SelectedIndex = Array.IndexOf(m_aryLanguages, m_eShownLanguage);
                // The password is cleared on every show, while the user name keeps its last text.
                this.txtPassword.Text = string.Empty;
                this.txtUserName.Focus();
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// 言語の変更はそのまま確定し、それ以外は保存されたアカウントと照合する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a language change, both fields must equal the stored strings exactly; string
            // != is an ordinal, case-sensitive comparison.
            if (!IsChangedLanguage() &&
                (m_strUserName != this.txtUserName.Text || m_strPassword != this.txtPassword.Text))
            {
                // Focus moves to the password box before the warning, so the user retypes there.
                // The form stays open because DialogResult is left unset.
                this.txtPassword.Focus();
                MessageBox.Show(this,
                    MainApp.WordCtrl.GetWord((int)WordId.ErrText),
                    MainApp.WordCtrl.GetWord((int)WordId.ErrTitle),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // btnOK has no DialogResult of its own; that is what lets the failure path keep the
            // form open, and setting it here closes the modal form.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
