/*
 * Starts the PropUpload program. Main opens the upload log, loads the setup XML, reads the log and
 * language arguments and loads the word tables. It then blocks a second instance with a named
 * mutex, requires the main console to be alive, creates the work directory, reads the TV encoding
 * and parallel-count settings, and runs MainForm. Each startup failure is thrown as an
 * AdminConsoleException whose code picks the message box text. Failures that can occur before the
 * word tables load show fixed English text. Static properties hand the main form, device control,
 * error info and setup document to other code.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.PropUpload
{
    /// <summary>
    /// MainApp の概要の説明です
    /// </summary>
    class MainApp : AcForms.CmnApp
    {
        #region 定数
        /// <summary>
        /// Same file name that SetupFileName uses; Main builds a second, separate path to it from
        /// this constant.
        /// </summary>
        protected const string XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";
        #endregion

        #region "ユーザー定義型"
        /// <summary>
        /// Method 戻り値
        /// </summary>
        public enum eRET : int
        {
            /// <summary>
            /// Each error member takes its value from the matching AdminConsoleException code;
            /// ErrUnknown is fixed at -1000.
            /// </summary>
            OK                              = 0,

            ErrIsNotParentProcess           = AcCommon.AdminConsoleException.ERR_PropUpload_RunIsOnlyParentProc,
            ErrRunDuplicated                = AcCommon.AdminConsoleException.ERR_PropUpload_RunDublicated,
            ErrNotEnoughSystemFile = AcCommon.AdminConsoleException.ERR_PropUpload_NotEnoughSystemFile,
            ErrReadWordFile                 = AcCommon.AdminConsoleException.ERR_PropUpload_ReadingWordFileFailed,
            ErrXmlOpen                      = AcCommon.AdminConsoleException.ERR_PropUpload_XmlOpenFailed,
            ErrSystem                       = AcCommon.AdminConsoleException.ERR_PropUpload_WorkDirMakeFailed,

            ErrUnknown					    = -1000
        }

        /// <summary>コマンドライン　引数 列挙型</summary>
        private enum eCmdLineArgs : int
        {
            /// <summary>
            /// Values are positions in args: args[0] holds the log flag, args[1] the language, and
            /// Max equals the count, 2.
            /// </summary>
            EnableLog = 0,
            Language,
            Max
        }
        #endregion

        #region "予約語";
        /// <summary>わーど表定義：フォント名</summary>
        private enum eWordIDs : int
        {
            /// <summary>
            /// Keys into the word tables loaded by SetupWordEnvironment. The FONT entries are read
            /// there, and the Err entries are read by Main's catch block to build localized
            /// messages.
            /// </summary>
            FONT_FACENAME               = 10000000,
            FONT_SIZE                   = 10000001,

            ErrBootTitle                = 40000210,
            ErrBootText                 = 40000211,
            ErrBootMain                 = 40000212,
            ErrXmlOpen                  = 10212001,
            ErrSystem                   = 40000213
        }
        #endregion

        /// <summary>
        /// These are instance fields, so Main creates a MainApp to reach them. STR_WORD_FILE
        /// becomes the first entry of the word file list.
        /// </summary>
        protected readonly string STR_WORD_FILE    = Path.Combine(AcCommon.SharedInstance.DataPath, "words_PropUpload.csv");
        protected readonly string SetupFileName    = Path.Combine(AcCommon.SharedInstance.DataPath, "AdminConsoleConfig.xml");

        #region "プロパティ"
        /// <summary>
        /// MainForm クラスのインスタンス
        /// </summary>
        public static MainForm MainForm
        {
            // Null until Main creates the form just before Application.Run.
            get
            {
                return s_Mainform;
            }
        }

        /// <summary>
        /// DeviceControlのインスタンス
        /// </summary>
        public static AcDeviceManager.DeviceControl DevCtrl
        {
            get
            {
				return s_DevCtrl;
            }

			// Main does not assign this; it stays null until some caller sets it.
			set
			{
				s_DevCtrl = value;
			}
        }

        /// <summary>
        /// 実行ファイルの場所
        /// </summary>
        public static string ExePath
        {
            get
            {
                // Reads Application.StartupPath on every call.
                return Application.StartupPath;
            }
        }
        /// <summary>
        /// ErrInfoのインスタンス
        /// </summary>
        public static AcCommon.ErrorInfoCtrl ErrorInfo
        {
            get
            {
                return s_ErrInfo;
            }
        }

        /// <summary>
        /// 設定ファイル管理クラスのインスタンス
        /// </summary>
        public static AcFileIO.XmlDoc SetupFile
        {
            get
            {
                // Loaded at the very start of Main. ExecutiveParallelCount and DeviceInfoForm's
                // CamMaintenance flag are read through it.
                return s_xmlDoc;
            }
        }
        #endregion

		#region "メンバ変数"
        /// <summary>
        /// メインフォーム
        /// </summary>
        static private MainForm s_Mainform = null;

        /// <summary>
        /// デバイス管理クラス
        /// </summary>
        static private AcDeviceManager.DeviceControl s_DevCtrl = null;

        /// <summary>
        /// Error管理情報クラス
        /// </summary>
        static private AcCommon.ErrorInfoCtrl s_ErrInfo = new AcCommon.ErrorInfoCtrl();

        /// <summary>
        /// 実行ファイルの場所
        /// </summary>
        static private string m_sExePath = Application.StartupPath;

		/// <summary>
		/// 設定ファイル管理クラス
		/// </summary>
        static private AcFileIO.XmlDoc s_xmlDoc = new AcFileIO.XmlDoc();

        #endregion

        [STAThread]
        static void Main(string[] args)
        {
            // The log is created first, so the version line and any later entries have a target.
            AcCommon.SharedInstance.AppLog = new AcCommon.AppLogCtrl(Path.Combine(AcCommon.SharedInstance.DataPath, "UploadAction.log"));
            // The named mutex is created unowned. Ownership is tested later with WaitOne(0), and
            // the finally block closes the mutex on every path.
            Mutex m = new Mutex(false, "LORVOLIN_DEVICE_UPLOAD_MAIN");

            int nRet;
            // Decides whether an XmlOpenFailed error can use localized text or must fall back to
            // fixed English.
            bool bWordsLoaded = false;
            MainApp clsStart = new MainApp();
            try
            {
                AcCommon.SharedInstance.AppLog.Write("PropUpload Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

                // 設定ファイルの読込み
                if (!(s_xmlDoc.Load(clsStart.SetupFileName)))
                {
                    // xmlファイルの読込みに失敗
                    throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ERR_PropUpload_XmlOpenFailed);
                }

                // コマンドラインの解析
                if( 0 < args.Length )
                {
                    // Compares args[0] with true.ToString(), "True", ignoring case, so "true" or
                    // "TRUE" enables logging and any other text disables it. With no arguments,
                    // EnableLog keeps its prior value.
                    if( 0 == string.Compare(true.ToString(), args[(int)eCmdLineArgs.EnableLog], true, System.Globalization.CultureInfo.CurrentCulture)) // 大文字小文字の区別なしで文字列比較です。
                    {
                        AcCommon.SharedInstance.EnableLog = true;
                    }
                    else
                    {
                        AcCommon.SharedInstance.EnableLog = false;
                    }
                }

                // 動作に必要な環境の検証
                nRet = clsStart.CheckSystemRequire();
                // CheckSystemRequire in this class returns 0, so this branch is not taken here.
                if (0 > nRet)
                {
                    throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ERR_PropUpload_NotEnoughSystemFile);
                }

                // コマンドラインの解析（言語）
                if(1 < args.Length)
                {
                    // Any value other than ENG, ignoring case, selects Japanese. With fewer
                    // than two arguments, Language keeps its prior value.
                    if( 0 == string.Compare(AcCommon.WordingCtrl.LanguageType.ENG.ToString(), args[(int)eCmdLineArgs.Language], true) )
                    {
                        AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.ENG;
                    }
                    else
                    {
                        AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.JPN;
                    }
                }

                // 文字情報の環境設定
                nRet = clsStart.SetupWordEnvironment((int)AcCommon.SharedInstance.Language, clsStart.STR_WORD_FILE );
                // Any nonzero return, such as -996 when a word file fails to load, becomes
                // ReadingWordFileFailed.
                if( 0 != nRet ) 
                {
                    throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ERR_PropUpload_ReadingWordFileFailed);
                }

                // From here on, message boxes can use WordCtrl text. The duplicate-run check
                // follows, so its message is localized; when no other instance owns the mutex,
                // WaitOne(0) takes ownership at once.
                bWordsLoaded = true;

                // 2重起動のCheck
                if (!m.WaitOne(0, false))
                {
                    // 2重起動
                    throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ERR_PropUpload_RunDublicated);
                }

                // 親プロセスとして動作しているかのCheck
                if (!(AcForms.CmnApp.IsAliveMainConsole()))
                {
                    // The program refuses to run unless the main console process is alive.
                    throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ERR_PropUpload_RunIsOnlyParentProc);
                }

                // Must be set before any form is created, which happens only at MainForm below.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // デバイス作業フォルダーを作成処理
                if (!clsStart.CreateWorkDirectory())
                {
                    throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ERR_PropUpload_WorkDirMakeFailed);
                }

				//
                // Open XML File
                //
				AcFileIO.XmlDoc xmlDoc = new AcFileIO.XmlDoc();
                // This separate XmlDoc opens the same file as s_xmlDoc and is used only for
                // TelevisionEncodingType.
                string XML_ADMINCONSOLE_PATH = System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, XML_ADMINCONSOLE_FILENAME);
				if ( !(xmlDoc.Load(XML_ADMINCONSOLE_PATH)) )
				{
					// xmlファイルの読込みに失敗
					throw new AcCommon.AdminConsoleException(AcCommon.AdminConsoleException.ERR_PropUpload_XmlOpenFailed);
				}

                // 国別にたてテレビ符号化方式を変更する処理
                AcCommon.SharedInstance.TelevisionEncodingType = AcCommon.SystemAdmin.TelevisionEncodingTypes.NTSC;
                string sValue = string.Empty;
                // NTSC is the default. Only a value equal to "PAL", ignoring case, switches to
                // PAL; a missing key or any other text keeps NTSC.
                if (xmlDoc.GetText("TelevisionEncodingType", ref sValue) == true
                    && String.Compare(sValue, AcCommon.SystemAdmin.TelevisionEncodingTypes.PAL.ToString(), true) == 0)
                {
                    AcCommon.SharedInstance.TelevisionEncodingType = AcCommon.SystemAdmin.TelevisionEncodingTypes.PAL;
                }

                // Builds static data from the word tables, so it must come after
                // SetupWordEnvironment.
                AcDocument.SADeviceProperty.CreateStaticVariableData(AcCommon.SharedInstance.WordingCtrl);

                // 並列実行数の設定
				string sExecutiveParallelCount = string.Empty;
				SetupFile.GetText("ExecutiveParallelCount/UploadProperty", ref sExecutiveParallelCount);
                // Convert.ToInt32 throws FormatException on non-numeric text. That exception
                // reaches the general catch, which shows its message and ends the program before
                // the form opens.
                AcRecCamCtrl.DeviceCtrl.ExecutiveParallelCount = Convert.ToInt32(sExecutiveParallelCount);

                // 子プロセス制御フォーム　リソースのインスタンス生成
                s_Mainform = new MainForm();
                // Application.Run blocks until MainForm closes, and the mutex stays held for that
                // whole time.
                Application.Run(s_Mainform);
            }
            catch (AcCommon.AdminConsoleException err)
            {
                // NotEnoughSystemFile and ReadingWordFileFailed show fixed English text, because
                // the word tables may not be loaded.
                if (AcCommon.AdminConsoleException.ERR_PropUpload_NotEnoughSystemFile == err.ErrorCode)
                {
                    MessageBox.Show("Please reinstall the product. The environment to make it boot up a system is not constructed.");
                }
                else if (AcCommon.AdminConsoleException.ERR_PropUpload_ReadingWordFileFailed == err.ErrorCode)
                {
                    MessageBox.Show("Could not open the word file.");
                }
                else if (AcCommon.AdminConsoleException.ERR_PropUpload_RunDublicated == err.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrBootText), WordCtrl.GetWord((int)eWordIDs.ErrBootTitle), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (AcCommon.AdminConsoleException.ERR_PropUpload_RunIsOnlyParentProc == err.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrBootMain), WordCtrl.GetWord((int)eWordIDs.ErrBootTitle), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (AcCommon.AdminConsoleException.ERR_PropUpload_XmlOpenFailed == err.ErrorCode)
                {
                    // XmlOpenFailed can be thrown from two places: before the word tables load,
                    // giving English text, and after the second XML load, giving localized text.
                    if (!bWordsLoaded)
                    {
                        MessageBox.Show("Could not open the setup file.");
                    }
                    else
                    {
                        MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrXmlOpen), WordCtrl.GetWord((int)eWordIDs.ErrBootTitle), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (AcCommon.AdminConsoleException.ERR_PropUpload_WorkDirMakeFailed == err.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.ErrSystem), WordCtrl.GetWord((int)eWordIDs.ErrBootTitle), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Any other AdminConsoleException shows only its numeric code.
                    MessageBox.Show("Error!! : " + err.ErrorCode);
                }
            }
            catch (Exception e)
            {
                // Catches non-AdminConsoleException failures, such as a FormatException from the
                // parallel count.
                MessageBox.Show("Error!! : " + e.Message);
                return;
            }
            finally
            {
                // Runs after success, either catch, and the early return alike.
                m.Close();
            }
        }

        protected override int CheckSystemRequire()
        {
            // Always reports success, so Main's system-file check never fails in this class.
            return 0;
        }

		/// <summary>
		/// 文字情報の環境設定
		/// </summary>
		/// <param name="language">言語のタイプ</param>
        /// <param name="strWordFileName">文字データファイル名(ファイルPath)</param>
        /// <remarks>
        /// １．カレントのアプリケーションでの利用に際して以下の文字情報ファイル
        /// 　　「words_PropUpload.csv」
        /// 　　AcCommon内よりSharedInstanceインスタンスに保有されている共通文字データファイル
        /// を利用して文字情報の管理を行う。
        /// ２．言語はSharedInstance.LangurageによってRefer可能
        /// </remarks>
        private int SetupWordEnvironment(int language, string strWordFileName)
        {
            // The program's word file comes first and the shared words_Common.csv second; the list
            // is passed to LoadFile in that order.
            string[] strWordFileList = { strWordFileName, Path.Combine(AcCommon.SharedInstance.DataPath, "words_Common.csv") };

            // 使用可能な文字データ情報クラスのインスタンスの生成
            AcCommon.SharedInstance.WordingCtrl = new AcCommon.WordingCtrl();
            // Each call replaces the shared WordingCtrl with a new one. A nonzero LoadFile result
            // yields -996, which Main turns into ReadingWordFileFailed.
            if (AcCommon.SharedInstance.WordingCtrl.LoadFile(language, strWordFileList) != 0)
            {
                return -996;
            }

            // フォント情報
            AcCommon.SharedInstance.StdFontFaceName = AcCommon.SharedInstance.WordingCtrl.GetWord((int)eWordIDs.FONT_FACENAME);
            // The font size word is converted as text. For example, "12" gives 12.0f, while text
            // that fails to convert falls to the catch blocks, which use 13.0f.
            try
            {
                AcCommon.SharedInstance.StdFontSize = Convert.ToSingle(WordCtrl.GetWord((int)eWordIDs.FONT_SIZE));
            }
            catch (InvalidCastException)
            {
                AcCommon.SharedInstance.StdFontSize = 13.0f;
            }
            catch (Exception)
            {
                AcCommon.SharedInstance.StdFontSize = 13.0f;
            }

            // Reached after the font size is set, whether from the word table or the 13.0f
            // fallback.
            return 0;
        }
    }
}
