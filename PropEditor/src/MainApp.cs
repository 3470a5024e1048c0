/*
 * Starts the property editor and returns a MainRetCode as the process exit code. Main creates the
 * log, loads the setup XML, reads the optional log and language arguments, and loads the word
 * files. It then takes a named mutex to block a second copy, checks that the parent console is
 * still running, builds the device info and runs MainForm. Each startup failure is thrown as an
 * AdminConsoleException whose code picks the message box and becomes the return value. The setup
 * document, device info, record properties and mode live in static fields exposed through public
 * static properties, and RunOtherApplication starts sibling tools with the same argument pair.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// Word id looked up through WordCtrl by the default branch of RunOtherApplication, so it only
    /// resolves after the word files have loaded.
    /// </summary>
    enum ErrWordId
    {
        ErrFailOpenFile = 40000201 //"ファイルが開けません。"
    }

    #region "// proprety editorアプリ終了コード"
    /// <summary>
    /// Exit codes of the property editor; the numeric values are positional from Ok = 0, so new
    /// codes go at the end to keep existing values.
    /// </summary>
    public enum MainRetCode
    {
        Ok = 0,
        Canceled,
        Err,
        ErrBadParm,
        ErrSystem,
        ErrBrokenSomeSystemFile,
        ErrReadWordFile,
        ErrAppToBeClosed,
        ErrCreateDirectory,
        ErrXmlPropEditor,
        // 実行環境がvista以降で同一ドライブ上にインストールされていない場合における、
        // プロパティエディタ起動コードを標準外部コードに定義
        ErrNotFoundPath,
        ErrMustOverride

    };

    /// <summary>
    /// AdminNd300 starts at 0 so the ids can index arrays sized by NoOfItems; None is -1 to stay
    /// outside that range.
    /// </summary>
    public enum OtherAppIds
    {
        None = -1,
        AdminNd300 = 0,
        AdminNd200,
        Download,
        Upload,
        /// <summary>
        /// Count of the real ids; with AdminNd300 = 0 it equals 4.
        /// </summary>
        NoOfItems
    }
    #endregion


    // Main Application Class
    public class MainApp : CmnApp
    {
        /// <summary>起動モード</summary>
        public enum ApplicationModes
        {
            NewSetupFile,
            OpenSetupFile
        }

        /// <summary>
        /// Positions in the args array: args[0] holds the log flag and args[1] the language.
        /// </summary>
        private enum eCmdLineArgs
        {
            EnableLog = 0,
            Language = 1,

            Max,
        };

        /// <summary>
        /// Ids looked up in the word files loaded by SetupWordEnvironment; they only resolve after
        /// that load succeeds.
        /// </summary>
        private enum eWordIDs
        {
            FONT_FACENAME = 10000000,
            FONT_SIZE = 10000001,
            ErrBootTitle = 40000210,
            ErrBootText = 40000211,
            ErrBootMain = 40000212,
            ErrXmlOpen = 10212001,
            ErrSystem = 40000213,
        }

        /// <summary>HD600 FTP ページの項目（値は AcDocument RecPropertiesTable の id）</summary>
        public enum PropType
        {
            REC_FTP_MODE = 212,
            REC_FTP_NTP_SERVER_ADDRESS = 213,
            REC_FTP_USER_NAME = 214,
            REC_FTP_PASSWORD = 215,
            REC_FTP_ALM_DIRECTORY = 217,
            REC_FTP_PRE_SEND_TIME = 218,
            REC_FTP_POST_SEND_TIME = 219,
            REC_FTP_SEND_INTERVAL_UNIT = 220,
            REC_FTP_ALM_ERR = 223,
        }

        /// <summary>HD600 FTP ページの項目値</summary>
        public class PropRecFtp
        {
            public enum MODE { ACTIVE, PASSIVE }
            public enum SEND_INTERVAL_UNIT { SECOND, MINUTE }
            public enum ALM_ERR { ON, OFF }
        }

        // 起動直後に表示する機種・バージョン
        private const int DefaultModel = (int)MngDeviceInfo.ModelCode.ND400;
        /// <summary>
        /// Main applies these defaults to s_devInfo both as its properties and as its selected
        /// model and version indexes.
        /// </summary>
        private const int DefaultVersion = (int)MngDeviceInfo.VersionCode.Ver31x;

        /// <summary>
        /// Field initializers run when the MainApp instance is constructed, so
        /// SharedInstance.DataPath must already hold its value at that point.
        /// </summary>
        protected string WordFileName = Path.Combine(SharedInstance.DataPath, "words_PropEditor.csv");
        protected string SetupFileName = Path.Combine(SharedInstance.DataPath, SharedInstance.FileNameAdminConsoleConfig);

        /// <summary>
        /// Created at type initialization and filled by Load in Main; unlike the other static
        /// fields it is never null.
        /// </summary>
        static XmlDoc s_xmlDoc = new XmlDoc();
        static MngDeviceInfo s_devInfo = null;
        static RecProperties s_propRec = null;
        static ApplicationModes s_appMode = ApplicationModes.NewSetupFile;

        public static XmlDoc SetupFile { get { return s_xmlDoc; } }
        public static MngDeviceInfo DevInfo { get { return s_devInfo; } set { s_devInfo = value; } }
        public static RecProperties PropRec { get { return s_propRec; } set { s_propRec = value; } }
        public static ApplicationModes ApplicationMode { get { return s_appMode; } set { s_appMode = value; } }
        /// <summary>
        /// Reads the clock on every access, so the value can change across a year boundary while
        /// the editor is open.
        /// </summary>
        public static int CurrentYear { get { return DateTime.Now.Year; } }

        [STAThread]
        static int Main(string[] args)
        {
            // The log is created before the try block so every catch below can write to it.
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(SharedInstance.DataPath, "PropEditor.log"));
            // The name is shared by all copies, so only one instance can own it.
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, "LORVOLIN_DEVICE_PROPEDITOR_MAIN");
            // Constructed only to reach the instance file names and SetupWordEnvironment; MainForm
            // is created separately.
            MainApp app = new MainApp();
            MainRetCode ret = MainRetCode.Ok;
            try
            {
                SharedInstance.AppLog.Write("PropEditor Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

                if (!s_xmlDoc.Load(app.SetupFileName)) { throw new AdminConsoleException((int)MainRetCode.ErrXmlPropEditor); }

                if (0 < args.Length)
                {
                    // True.ToString() gives "True", so only that text matches, in any case; any
                    // other value such as "yes" or "1" turns logging off.
                    SharedInstance.EnableLog = (String.Compare(true.ToString(), args[(int)eCmdLineArgs.EnableLog], true, System.Globalization.CultureInfo.CurrentCulture) == 0);
                }

                // コマンドライン引数から、表示する言語のタイプを取得する.
                if (1 < args.Length)
                {
                    // Any second argument other than ENG, in any case, selects JPN. With fewer
                    // than two arguments, Language keeps whatever SharedInstance already holds.
                    if (String.Compare(WordingCtrl.LanguageType.ENG.ToString(), args[(int)eCmdLineArgs.Language], true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                    {
                        SharedInstance.Language = WordingCtrl.LanguageType.ENG;
                    }
                    else
                    {
                        SharedInstance.Language = WordingCtrl.LanguageType.JPN;
                    }
                }

                // 表示テキストのセットアップ
                if (0 != app.SetupWordEnvironment((int)SharedInstance.Language, app.WordFileName))
                {
                    // SetupWordEnvironment returns 0 on success and ErrReadWordFile on failure.
                    throw new AdminConsoleException((int)MainRetCode.ErrReadWordFile);
                }

                // 多重起動している場合は、Exeを終了させる。
                if (!mutex.WaitOne(0, false))
                {
                    // WaitOne(0) returns at once instead of blocking. It runs after the word load
                    // so the duplicate-start warning can use the loaded text.
                    throw new AdminConsoleException((int)MainRetCode.Canceled);
                }

                // 親プロセスが無くなった場合は、自ら終了する。
                if (!CmnApp.IsAliveMainConsole())
                {
                    throw new AdminConsoleException((int)MainRetCode.ErrAppToBeClosed);
                }

                // Must run before any form or control is created.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // ワークディレクトリの作成
                if (!app.CreateWorkDirectory())
                {
                    throw new AdminConsoleException((int)MainRetCode.ErrCreateDirectory);
                }

                // 機種情報（文言の読み込み後に作る）
                s_devInfo = new MngDeviceInfo();
                // On failure the code is ErrBrokenSomeSystemFile, which has no branch of its own,
                // so the user sees "Error!! : 5" (Ok = 0 counting up to 5).
                if (!s_devInfo.SetThisProperties(DefaultModel, DefaultVersion))
                {
                    throw new AdminConsoleException((int)MainRetCode.ErrBrokenSomeSystemFile);
                }
                // The selected indexes are set to the same defaults so the first view matches the
                // properties loaded above.
                s_devInfo.IndexModel = DefaultModel;
                s_devInfo.IndexVersion = DefaultVersion;

                // 起動メイン処理
                Application.Run(new MainForm());
            }
            catch (AdminConsoleException exp)
            {
                // The code is cast without a range check, so an ErrorCode outside MainRetCode is
                // still returned unchanged as the exit code.
                ret = (MainRetCode)exp.ErrorCode;
                if ((int)MainRetCode.ErrReadWordFile == exp.ErrorCode)
                {
                    // The text is fixed English because the word file itself failed to load.
                    MessageBox.Show("Could not open the word file.");
                }
                else if ((int)MainRetCode.Canceled == exp.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrBootText),
                        WordCtrl.GetWord((int)eWordIDs.ErrBootTitle),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if ((int)MainRetCode.ErrAppToBeClosed == exp.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrBootMain),
                        WordCtrl.GetWord((int)eWordIDs.ErrBootTitle),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if ((int)MainRetCode.ErrXmlPropEditor == exp.ErrorCode)
                {
                    // The word file is not loaded yet when the config file is read.
                    MessageBox.Show("Could not open the setting file.");
                }
                else if ((int)MainRetCode.ErrCreateDirectory == exp.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrSystem),
                        WordCtrl.GetWord((int)eWordIDs.ErrBootTitle),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Covers ErrBrokenSomeSystemFile and any other code, showing only the number.
                    MessageBox.Show("Error!! : " + exp.ErrorCode.ToString());
                }
            }
            catch (PropEditorException exp)
            {
                // The stack trace goes only to the log; the user sees just the code, and the exit
                // code is Err (2).
                SharedInstance.AppLog.Write("PropEditorException : " + exp.ErrorCode.ToString() + " " + exp.StackTrace);
                MessageBox.Show("Error!! : " + exp.ErrorCode.ToString());
                ret = MainRetCode.Err;
            }
            catch (Exception exp)
            {
                // Any other exception is logged in full and ends with ErrSystem (4).
                SharedInstance.AppLog.Write(exp.ToString());
                MessageBox.Show("Error!! : " + exp.Message);
                ret = MainRetCode.ErrSystem;
            }
            finally
            {
                // Runs on every path, including Canceled, so the mutex handle is closed before the
                // exit code is returned.
                mutex.Close();
            }
            return (int)ret;
        }

        // システムが必要とするファイルが存在するかどうかのチェック
        protected override int CheckSystemRequire()
        {
            // No requirement is checked; it always reports success.
            return (int)MainRetCode.Ok;
        }

        // 表示テキストのセットアップ
        private int SetupWordEnvironment(int language, String wordFileName)
        {
            SharedInstance.WordingCtrl = new WordingCtrl();
            // The editor's own word file comes first, followed by the shared common file.
            String[] wordfiles = new String[2] {
                wordFileName,
                Path.Combine(SharedInstance.DataPath, "words_Common.csv")
            };
            // LoadFile returns nonzero on failure.
            if (SharedInstance.WordingCtrl.LoadFile(language, wordfiles) != 0)
            {
                return (int)MainRetCode.ErrReadWordFile;
            }

            SharedInstance.StdFontFaceName = SharedInstance.WordingCtrl.GetWord((int)eWordIDs.FONT_FACENAME);
            try
            {
                // A missing or non-numeric size word makes Convert throw, and the size falls back
                // to 13.
                SharedInstance.StdFontSize = Convert.ToSingle(WordCtrl.GetWord((int)eWordIDs.FONT_SIZE));
            }
            catch (System.Exception)
            {
                SharedInstance.StdFontSize = 13;
            }
            return (int)MainRetCode.Ok;
        }

        /// <summary>文言の取得（HD600 ページ用）</summary>
        public static string GetWordString(int wordId)
        {
            // Lets the HD600 pages read words without going through SharedInstance.
            return WordCtrl.GetWord(wordId);
        }

        /// <summary>
        /// 他のアプリケーションを起動する（引数はメインコンソールと同じ "ログ 言語"）
        /// </summary>
        public static void RunOtherApplication(OtherAppIds appId)
        {
            string exeName;
            // Only Download and Upload map to an executable. None, AdminNd300, AdminNd200 and
            // NoOfItems all reach the default branch.
            switch (appId)
            {
            case OtherAppIds.Download:
                exeName = "PropDownload.exe";
                break;
            case OtherAppIds.Upload:
                exeName = "PropUpload.exe";
                break;
            default:
                // ND300/ND200 の管理ツールは同梱されていない
                MessageBox.Show(WordCtrl.GetWord((int)ErrWordId.ErrFailOpenFile));
                return;
            }
            string exePath = Path.Combine(SharedInstance.DataPath, exeName);
            // Builds the same "log language" pair that Main parses, for example "True ENG".
            string param = SharedInstance.EnableLog.ToString() + " " + SharedInstance.Language.ToString();
            SharedInstance.AppLog.Write("Starting : OtherApp-> Path [" + exePath + "] Param [" + param + "]");
            // The call does not wait for the child to exit. A missing exe makes Process.Start
            // throw, and this method does not catch the exception.
            Process.Start(exePath, param);
        }
    }

}
