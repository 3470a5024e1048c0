/*
 * Entry point of the property download tool. Main runs a fixed sequence of startup steps; a
 * failing step throws AdminConsoleException with an eRET code, and the catch block maps that code
 * to a message box. The config XML loads first, then the command-line flags, the wording files,
 * the single-instance mutex, the parent-process check, the work directory and the parallel count,
 * and only then does MainForm run. Static properties expose the form, the device control, the
 * error info and the loaded config to the rest of the program.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDeviceManager;
using Lorvolin.Bus.AdminConsole.PropDownload;

using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.PropDownload
{
    // Main Application Class
    class MainApp : CmnApp
    {
        // スレッドの終了コード
        public enum eRET
        {
            /// <summary>
            /// Each negative code identifies the startup step that failed. Main's catch block
            /// matches them to messages, and any code it does not match is shown as a raw number.
            /// </summary>
            OK = 0,
            ErrUnknown = -1000,
            ErrIsNotParentProcess = -999,
            ErrRunDuplicated = -998,
            ErrNotEnoughSystemFile = -997,
            ErrReadWordFile = -996,
            ErrXmlOpen = -995,
            ErrSystem = -994,
        };

        /// <summary>
        /// These are positions in args: index 0 is the log flag and index 1 is the language. Max
        /// equals 2.
        /// </summary>
        private enum eCmdLineArgs
        {
            EnableLog=0,
            Language=1,
            
            Max,
        };

        /// <summary>
        /// These IDs are looked up in the loaded wording tables, so they only give text after
        /// SetupWordEnvironment has succeeded.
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

        /// <summary>
        /// Both paths are built from SharedInstance.DataPath when a MainApp is constructed, so
        /// DataPath must already hold its value at that point.
        /// </summary>
        protected string WordFileName = Path.Combine(SharedInstance.DataPath, "words_PropDownload.csv");
        protected string SetupFileName = Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml");

        static MainForm s_Mainform = null;
        static DeviceControl s_DevCtrl = null;
        static ErrorInfoCtrl s_ErrInfo = new ErrorInfoCtrl();
        static String m_sExePath = Application.StartupPath;
        static XmlDoc s_xmlDoc = new XmlDoc();
        public static MainForm MainForm { get { return s_Mainform; } }
        public static DeviceControl DevCtrl { get { return s_DevCtrl; } set { s_DevCtrl = value; } }
        public static String ExePath { get { return Application.StartupPath; } }
        public static ErrorInfoCtrl ErrorInfo{ get{return s_ErrInfo;} }
        public static XmlDoc SetupFile { get { return s_xmlDoc; } }

        [STAThread]
        static void Main(string[] args)
        {
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(SharedInstance.DataPath, "DownloadAction.log"));
            // The named mutex is created without initial ownership. Creating it never blocks; the
            // single-instance check happens later in WaitOne.
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, "LORVOLIN_DEVICE_DOWNLOAD_MAIN");
            MainApp app = new MainApp();
            try
            {
                SharedInstance.AppLog.Write("PropDownload Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

                if (!s_xmlDoc.Load(app.SetupFileName)) { throw new AdminConsoleException((int)eRET.ErrXmlOpen); }

                if (0 < args.Length)
                {
                    // Any first argument other than a case-insensitive "True" turns logging off.
                    // For example, "true" enables it and "1" disables it. With no arguments,
                    // EnableLog keeps its prior value.
                    if(String.Compare(true.ToString(), args[(int)eCmdLineArgs.EnableLog], true, System.Globalization.CultureInfo.CurrentCulture) == 0){
                        SharedInstance.EnableLog = true;
                    }else{
                        SharedInstance.EnableLog = false;
                    }
                }

                // システムチェック
                if (0 > app.CheckSystemRequire())
                {
                    throw new AdminConsoleException((int)eRET.ErrNotEnoughSystemFile);
                }

                // コマンドライン引数から、表示する言語のタイプを取得する.
                if (1 < args.Length)
                {
                    // Only "ENG", in any letter case, selects English; any other second argument
                    // selects Japanese. With fewer than two arguments, Language is left unchanged.
                    if (String.Compare(WordingCtrl.LanguageType.ENG.ToString(), args[(int)eCmdLineArgs.Language], true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                    {
                        SharedInstance.Language = WordingCtrl.LanguageType.ENG;
                    }else{
                        SharedInstance.Language = WordingCtrl.LanguageType.JPN;
                    }
                }

                // 表示テキストのセットアップ
                if (0 != app.SetupWordEnvironment((int)SharedInstance.Language, app.WordFileName))
                {
                    throw new AdminConsoleException((int)eRET.ErrReadWordFile);
                }

                // 多重起動している場合は、Exeを終了させる。
                if (!mutex.WaitOne(0, false))
                {
                    throw new AdminConsoleException((int)eRET.ErrRunDuplicated);
                }

                // 親プロセスが無くなった場合は、自ら終了する。
                if (!CmnApp.IsAliveMainConsole())
                {
                    throw new AdminConsoleException((int)eRET.ErrIsNotParentProcess);
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // ワークディレクトリの作成
                if (!app.CreateWorkDirectory())
                {
                    throw new AdminConsoleException((int)eRET.ErrSystem);
                }
                // 各カメラの設定不可属性を固定する
                SADeviceProperty.CreateStaticVariableData(SharedInstance.WordingCtrl);

                // configファイルから移動
                String temp = String.Empty;
                // If temp is still empty or is not numeric, Convert.ToInt32 throws a
                // FormatException, and the generic Exception handler shows it.
                SetupFile.GetText("ExecutiveParallelCount/DownloadProperty", ref temp);
                DeviceCtrl.ExecutiveParallelCount = Convert.ToInt32(temp);

                // 起動メイン処理
                s_Mainform = new MainForm();
                // Run blocks until the main form closes, so the mutex stays held for the whole
                // session until Close in finally.
                Application.Run(s_Mainform);

            }
            catch(AdminConsoleException exp)
            {
                if ((int)eRET.ErrNotEnoughSystemFile == exp.ErrorCode)
                {
                    MessageBox.Show("Please reinstall the product. The environment to make it boot up a system is not constructed.");
                }
                else if ((int)eRET.ErrReadWordFile == exp.ErrorCode)
                {
                    MessageBox.Show("Could not open the word file.");
                }
                else if ((int)eRET.ErrRunDuplicated == exp.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrBootText),
                        WordCtrl.GetWord((int)eWordIDs.ErrBootTitle),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if ((int)eRET.ErrIsNotParentProcess == exp.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrBootMain),
                        WordCtrl.GetWord((int)eWordIDs.ErrBootTitle),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if ((int)eRET.ErrXmlOpen == exp.ErrorCode)
                {
                    // The text is fixed English because the config file loads before the word texts.
                    MessageBox.Show("Could not open the configuration file.");
                }
                else if ((int)eRET.ErrSystem == exp.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrSystem),
                        WordCtrl.GetWord((int)eWordIDs.ErrBootTitle),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Codes not matched above, such as ErrUnknown, appear as the bare number, for
                    // example "Error!! : -1000".
                    MessageBox.Show("Error!! : " + exp.ErrorCode.ToString());
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error!! : " + exp.Message);
            }
            finally
            {
                mutex.Close();
            }
        }

        // システムが必要とするファイルが存在するかどうかのチェック
        protected override int CheckSystemRequire()
        {
            // Returns OK unconditionally, so Main's system check passes.
            return (int)eRET.OK;
        }

        // 表示テキストのセットアップ
        private int SetupWordEnvironment(int language, String wordFileName)
        {
            SharedInstance.WordingCtrl = new WordingCtrl();
            String[] wordfiles;
            // This tool's word file is listed first and the shared common file second; LoadFile
            // receives both for the chosen language.
            wordfiles = new String[2] {
                wordFileName,
                Path.Combine(SharedInstance.DataPath, "words_Common.csv")
            };
            if (SharedInstance.WordingCtrl.LoadFile(language, wordfiles) != 0)
            {
                return (int)eRET.ErrReadWordFile;
            }

            SharedInstance.StdFontFaceName = SharedInstance.WordingCtrl.GetWord((int)eWordIDs.FONT_FACENAME);

            try
            {
                // If the font-size wording cannot be converted, for example when it is empty or
                // "abc", the standard size falls back to 13; both catch clauses apply the same
                // default.
                SharedInstance.StdFontSize = Convert.ToSingle(WordCtrl.GetWord((int)eWordIDs.FONT_SIZE));
            }
            catch (System.InvalidCastException) {
                SharedInstance.StdFontSize = 13;
            }
            catch (System.Exception) {
                SharedInstance.StdFontSize = 13;
            }
            return (int)eRET.OK;
        }
    }
}
