/*
 * Checks the launcher's behaviour by running its real Main through LauncherRun and answering each
 * window in turn. The cases cover first start, login and language change, password change, cancel,
 * menu layout, tool launch, account change from the menu, and a words file without the chosen
 * language, plus the mark a tool checks for. Each test writes the config it needs before the run
 * and reads values back afterwards, decoding the account fields with the key the launcher saved
 * them under. The constructor keeps the config file's bytes and Dispose writes them back. The
 * Launcher collection keeps these tests from running in parallel with other classes in it that use
 * the same file and shared state.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.MainConsole;
using Xunit;

namespace AdminConsole.Tests.Core
{
    /// <summary>
    /// The launcher's jobs, run through its own Main in the output folder (its DataPath). Each test
    /// writes the config it needs; the shipped config is put back afterwards.
    /// </summary>
    [Collection("Launcher")]
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// Key given to CryptographyCtrl.Decode to read back the encrypted account fields.
        /// </summary>
        private const string Key = "YOUR_ENCRYPTION_KEY";
        private readonly byte[] m_shippedConfig;

        public LauncherTests()
        {
            // Null when no config existed, in which case Dispose leaves whatever the test wrote.
            m_shippedConfig = File.Exists(LauncherRun.ConfigPath) ? File.ReadAllBytes(LauncherRun.ConfigPath) : null;
        }

        public void Dispose()
        {
            if (null != m_shippedConfig) File.WriteAllBytes(LauncherRun.ConfigPath, m_shippedConfig);
        }

        /// <summary>
        /// Lets a form type serve as a step's match predicate.
        /// </summary>
        private static bool Is<T>(Form f) { return f is T; }

        private static Action<Form> Login(string user, string pass)
        {
            // Fills the login form's two text boxes by control name and clicks OK.
            return f => { LauncherRun.Type(f, "txtUserName", user); LauncherRun.Type(f, "txtPassword", pass); LauncherRun.Click(f, "btnOK"); };
        }

        private static void CloseMenu(Form f) { f.Close(); }

        [Fact]
        public void FirstStartCreatesConfigWithCultureLanguageAndShowsMenuTexts()
        {
            // Without a config the launcher creates one; under ja-JP the menu shows the Japanese
            // text and Language and Log are saved as 0.
            File.Delete(LauncherRun.ConfigPath);
            string button = null;
            new LauncherRun()
                .Expect(Is<MainForm>, f => { button = LauncherRun.Find<Button>(f, "btnSystemAdmin").Text; f.Close(); })
                .Run(culture: "ja-JP");

            Assert.Equal("システムの共通設定", button);
            Assert.Equal("0", LauncherRun.ReadConfig("Language"));
            Assert.Equal("0", LauncherRun.ReadConfig("Log"));
        }

        [Fact]
        public void LoginRefusesWrongAccountChangesLanguageAndSavesChangedPassword()
        {
            // With Language 1 the dialogs use the English captions the steps match.
            LauncherRun.WriteConfig("<CamMaintenance>0</CamMaintenance><Language>1</Language><Log>0</Log>");
            string japaneseTitle = null;
            // 54321 is refused; index 0 and OK reopens the login in Japanese, whose title is kept;
            // index 1 and OK returns to English; ADMIN with 12345 then logs in and offers a
            // password change.
            new LauncherRun()
                .Expect(Is<LoginForm>, Login("ADMIN", "54321"))
                .ExpectMessage("Input error", DialogResult.OK)
                .Expect(Is<LoginForm>, f => { LauncherRun.Find<ComboBox>(f, "cmbLanguage").SelectedIndex = 0; LauncherRun.Click(f, "btnOK"); })
                .Expect(Is<LoginForm>, f => { japaneseTitle = f.Text; LauncherRun.Find<ComboBox>(f, "cmbLanguage").SelectedIndex = 1; LauncherRun.Click(f, "btnOK"); })
                .Expect(Is<LoginForm>, Login("ADMIN", "12345"))
                .ExpectMessage("Change password", DialogResult.Yes)
                .Expect(Is<ChangeAppAccountForm>, f =>
                {
                    LauncherRun.Type(f, "txtUserName", "OPERATOR");
                    LauncherRun.Type(f, "txtCurPasswd", "12345");
                    LauncherRun.Type(f, "txtNewPasswd", "abcde");
                    // The confirmation differs from the new password, so an Input error follows
                    // and the form stays open for a second try.
                    LauncherRun.Type(f, "txtConfirmNewPasswd", "abcdf");
                    LauncherRun.Click(f, "btnOK");
                })
                .ExpectMessage("Input error", DialogResult.OK)
                .Expect(Is<ChangeAppAccountForm>, f => { LauncherRun.Type(f, "txtConfirmNewPasswd", "abcde"); LauncherRun.Click(f, "btnOK"); })
                .Expect(Is<MainForm>, CloseMenu)
                .Run();

            Assert.Equal("ログイン", japaneseTitle);
            Assert.Equal("1", LauncherRun.ReadConfig("Language"));
            // The user name is saved encrypted under UserAccount/UserName; the next run refuses
            // the default account and accepts OPERATOR with abcde.
            Assert.Equal("OPERATOR", CryptographyCtrl.Decode(Key, LauncherRun.ReadConfig("UserAccount/UserName")));

            // The next start asks for the saved account, not the default one.
            new LauncherRun()
                .Expect(Is<LoginForm>, Login("ADMIN", "12345"))
                .ExpectMessage("Input error", DialogResult.OK)
                .Expect(Is<LoginForm>, Login("OPERATOR", "abcde"))
                .Expect(Is<MainForm>, CloseMenu)
                .Run();
        }

        [Fact]
        public void CancelAtLoginQuits()
        {
            // Cancel at the login ends Main with no further window; any other window would fail
            // the run.
            LauncherRun.WriteConfig("<CamMaintenance>0</CamMaintenance><Language>1</Language><Log>0</Log>");
            new LauncherRun()
                .Expect(Is<LoginForm>, f => LauncherRun.Click(f, "btnCancel"))
                .Run();
        }

        /// <summary>
        /// With no CamMaintenance the menu has 7 buttons in a 444 by 363 client area; 1 and 2 leave
        /// 2 or 1 buttons in 419 by 241. Only buttons placed directly on the form are counted.
        /// </summary>
        [Theory]
        [InlineData(null, 7, 444, 363)]
        [InlineData("1", 2, 419, 241)]
        [InlineData("2", 1, 419, 241)]
        public void MenuLayoutFollowsCamMaintenance(string camMaintenance, int buttons, int width, int height)
        {
            LauncherRun.WriteConfig((null == camMaintenance ? "" : "<CamMaintenance>" + camMaintenance + "</CamMaintenance>") + "<Language>1</Language><Log>0</Log>");
            int count = 0;
            System.Drawing.Size size = System.Drawing.Size.Empty;
            new LauncherRun()
                .Expect(Is<MainForm>, f => { count = f.Controls.OfType<Button>().Count(); size = f.ClientSize; f.Close(); })
                .Run();

            Assert.Equal(buttons, count);
            Assert.Equal(new System.Drawing.Size(width, height), size);
        }

        [Fact]
        public void ToolButtonStartsPresentExeWithLoggingAndLanguageAndShowsMenuAgain()
        {
            string dir = Path.Combine(Path.GetTempPath(), "h1-tools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string record = Path.Combine(dir, "started.txt");
            // A stand-in tool that records its arguments and whether the launcher's mark reached it, through a dll
            // beside it as the real tools load theirs: it runs only when started from its own folder.
            var compiler = new Microsoft.CSharp.CSharpCodeProvider();
            string dll = Path.Combine(dir, "ToolPart.dll");
            // Record writes the arguments joined by spaces, then a bar, then the value of the
            // launcher's environment variable.
            Assert.False(compiler.CompileAssemblyFromSource(new CompilerParameters { OutputAssembly = dll },
                "public static class ToolPart { public static void Record(string[] a) { System.IO.File.WriteAllText(@\"" + record + "\", string.Join(\" \", a) + \"|\" + System.Environment.GetEnvironmentVariable(\"LORVOLIN_ADMINCONSOLE_MAIN\")); } }").Errors.HasErrors);
            Assert.False(compiler.CompileAssemblyFromSource(
                new CompilerParameters(new[] { dll }) { GenerateExecutable = true, OutputAssembly = Path.Combine(dir, "PropEditor.exe") },
                "class P { static void Main(string[] a) { ToolPart.Record(a); } }").Errors.HasErrors);
            // No CamMaintenance, so the full menu is shown.
            LauncherRun.WriteConfig("<Language>1</Language><Log>0</Log>");

            // Each starts opposite to its expected result, so a step that never ran cannot pass.
            bool editor = false, systemAdmin = true, visibleAgain = false;
            new LauncherRun()
                .Expect(Is<MainForm>, f =>
                {
                    editor = LauncherRun.Find<Button>(f, "btnEditor").Enabled;
                    systemAdmin = LauncherRun.Find<Button>(f, "btnSystemAdmin").Enabled;
                    // PerformClick runs the launcher's handler on the UI thread; the form's
                    // visibility is read as soon as it returns.
                    LauncherRun.Click(f, "btnEditor");
                    visibleAgain = f.Visible;
                    f.Close();
                })
                .Run(dir);

            Assert.True(editor);
            // dir holds only PropEditor.exe, and the button for the other tool is disabled.
            Assert.False(systemAdmin);
            Assert.True(visibleAgain);
            // False matches Log 0, ENG matches Language 1, and the 1 after the bar shows the mark
            // reached the tool.
            Assert.Equal("False ENG|1", File.ReadAllText(record));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ChangeUserFromMenuChecksCurrentPasswordAndSaves()
        {
            LauncherRun.WriteConfig("<Language>1</Language><Log>0</Log>");
            // 99999 is refused as the current password and 12345 is accepted, since the account is
            // still the default one.
            new LauncherRun()
                .Expect(Is<MainForm>, f => LauncherRun.Click(f, "btnChangeUser"))
                .Expect(Is<ChangeAppAccountForm>, f =>
                {
                    LauncherRun.Type(f, "txtUserName", "NEWUSER");
                    LauncherRun.Type(f, "txtCurPasswd", "99999");
                    LauncherRun.Type(f, "txtNewPasswd", "pass1");
                    LauncherRun.Type(f, "txtConfirmNewPasswd", "pass1");
                    LauncherRun.Click(f, "btnOK");
                })
                .ExpectMessage("Input error", DialogResult.OK)
                .Expect(Is<ChangeAppAccountForm>, f => { LauncherRun.Type(f, "txtCurPasswd", "12345"); LauncherRun.Click(f, "btnOK"); })
                .Expect(Is<MainForm>, CloseMenu)
                .Run();

            Assert.Equal("NEWUSER", CryptographyCtrl.Decode(Key, LauncherRun.ReadConfig("UserAccount/UserName")));
            // The password is saved encrypted under the same key as the user name.
            Assert.Equal("pass1", CryptographyCtrl.Decode(Key, LauncherRun.ReadConfig("UserAccount/Password")));
        }

        [Fact]
        public void WordsFileWithoutTheLanguageColumnEndsTheStartWithItsMessage()
        {
            // 2 = French, a column the shipped words files do not have.
            LauncherRun.WriteConfig("<Language>2</Language><Log>0</Log>");
            // The text is read by reflection from MessageBoxForm's non-public msgbox_text field,
            // and this box is the only window before Main ends.
            new LauncherRun()
                .Expect(f => f.GetType().Name == "MessageBoxForm" && (string)f.GetType().GetField("msgbox_text",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f) == "Failed to load words file. Please check it.",
                    f => f.DialogResult = DialogResult.OK)
                .Run();
        }

        [Fact]
        public void ToolAcceptsMainConsoleOnlyWithTheLaunchersMark()
        {
            // Unset gives false and 1 gives true; the variable is cleared at the end so later
            // tests start without it.
            Environment.SetEnvironmentVariable(SharedInstance.MainMutex, null);
            Assert.False(CmnApp.IsAliveMainConsole());
            Environment.SetEnvironmentVariable(SharedInstance.MainMutex, "1");
            Assert.True(CmnApp.IsAliveMainConsole());
            Environment.SetEnvironmentVariable(SharedInstance.MainMutex, null);
        }
    }
}
