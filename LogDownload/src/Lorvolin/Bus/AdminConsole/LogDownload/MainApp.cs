using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Globalization;
using System.Reflection;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcDeviceManager;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    /// <summary>
    /// Main node class for the Common Framework.
    /// </summary>
    class MainApp : CmnApp
    {
        /// <summary>
        /// Describes the errors.
        /// </summary>
        public enum eRET
        {
            /// <summary>
            /// Normal end
            /// </summary>
            OK = 0,
            /// <summary>
            /// Unknown error
            /// </summary>
            ErrUnknown = -1000,
            /// <summary>
            /// In no parent application
            /// </summary>
            ErrIsNotParentProcess,
            /// <summary>Duplicated execution process exists.</summary>
            ErrRunDuplicated,
            /// <summary>
            /// The environment to make it boot up a system is not constructed.
            /// </summary>
            ErrNotEnoughSystemFile,
            /// <summary>
            /// An error occurred while it read words file.
            /// </summary>
            ErrReadWordFile,
            /// <summary>
            /// XML open fail.
            /// </summary>
            ErrXmlOpen,
            /// <summary>
            /// The system file not found.
            /// </summary>
            ErrSystem
        }
        /// <summary>
        /// Words file
        /// </summary>
        protected string WordFileName = Path.Combine( AcCommon.SharedInstance.DataPath, @"words_DownloadLog.csv" );
        /// <summary>
        /// Setup file name.
        /// </summary>
        protected string SetupFileName = Path.Combine( AcCommon.SharedInstance.DataPath, @"AdminConsoleConfig.xml" );
        /// <summary>
        /// Describes the command line argument.
        /// </summary>
        enum CommandLineArgument
        {
            /// <summary>
            /// Enable/Disable log
            /// </summary>
            EnableLog = 0,
            /// <summary>
            /// Language
            /// </summary>
            Language,
            /// <summary>
            /// Max of command line argument
            /// </summary>
            Max
        }
        /// <summary>
        /// IDs of word file.
        /// </summary>
        enum WordId
        {
            /// <summary>
            /// ID for font face name
            /// </summary>
            FontFaceName = 10000000,
            /// <summary>
            /// ID for font size
            /// </summary>
            FontSize = 10000001,
            /// <summary>
            /// ID for boot title
            /// </summary>
            ErrBootTitle = 40000210,
            /// <summary>
            /// ID for boot text
            /// </summary>
            ErrBootText = 40000211,
            /// <summary>
            /// ID for boot main
            /// </summary>
            ErrBootMain = 40000212,
            /// <summary>
            /// ID for xml open error
            /// </summary>
            ErrXmlOpen = 10212001,
            /// <summary>
            /// This is the word ID for the message shown when the work directory cannot be created
            /// (eRET.ErrSystem, -994).
            /// </summary>
            ErrSystem = 40000213
        }
        /// <summary>
        /// error information.
        /// </summary>
        static private ErrorInfoCtrl s_ErrInfo = new ErrorInfoCtrl();
        /// <summary>
        /// main form.
        /// </summary>
        static private MainForm s_Mainform = null;
        /// <summary>
        /// main form accessor.
        /// </summary>
        static public MainForm MainForm { get { return s_Mainform; } }
        /// <summary>
        /// control for the device.
        /// </summary>
        private static AcDeviceManager.DeviceControl s_DevCtrl = null;
        /// <summary>
        /// device control accessor.
        /// </summary>
        static public AcDeviceManager.DeviceControl DevCtrl
        {
            get { return s_DevCtrl; }
            set { s_DevCtrl = value; }
        }
        /// <summary>
        /// directive path.
        /// </summary>
        private static string m_sExePath = Application.StartupPath;
        /// <summary>
        /// the path of directory.
        /// </summary>
        static public string ExePath { get { return Application.StartupPath; } }
        /// <summary>
        /// error information accessor.
        /// </summary>
        static public ErrorInfoCtrl ErrorInfo { get { return s_ErrInfo; } }
        /// <summary>
        /// AdminConsoleConfig.xml's XmlDoc object
        /// </summary>
        private static XmlDoc s_xmlDoc = new XmlDoc();
        /// <summary>
        /// This returns the document loaded from AdminConsoleConfig.xml in Main. Before that load
        /// it is an empty XmlDoc.
        /// </summary>
        static public XmlDoc SetupFile { get { return s_xmlDoc; } }

        /// <summary>
        /// The main entry point.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Create application log output object
            AcCommon.SharedInstance.AppLog = new AppLogCtrl( Path.Combine( AcCommon.SharedInstance.DataPath, "LogDownloadAction.log" ) );

            // On starting double prevention
            Mutex cMutex = new Mutex(false, "LORVOLIN_DEVICE_DOWNLOAD_LOG_MAIN");

            // The instance is needed only for its file names and setup methods. The main form and
            // device control are held in static fields.
            MainApp cMainApp = new MainApp();
            try
            {
                AcCommon.SharedInstance.AppLog.Write( "LogDownload Ver." + Assembly.GetExecutingAssembly().GetName().Version.ToString() );
                // Read the setting file.
                if( !s_xmlDoc.Load( cMainApp.SetupFileName) )
                {
                    throw new AdminConsoleException( (int)MainApp.eRET.ErrXmlOpen);
                }

                // The first argument turns logging on only when it equals "True", ignoring case.
                // Any other value turns it off. With no arguments, EnableLog keeps its current
                // value.
                if(0 < args.Length)
                {
                    if(string.Compare(true.ToString(), args[0], true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                    {
                        AcCommon.SharedInstance.EnableLog = true;
                    }
                    else
                    {
                        AcCommon.SharedInstance.EnableLog = false;
                    }
                }

                // CheckSystemRequire in this class always returns 0, so this branch is never taken
                // here.
                if(0 > cMainApp.CheckSystemRequire())
                {
                    throw new AdminConsoleException( (int)MainApp.eRET.ErrNotEnoughSystemFile);
                }

                // For the language
                if(1 < args.Length)
                {
                    if(string.Compare(AcCommon.WordingCtrl.LanguageType.ENG.ToString(), args[1], true, CultureInfo.CurrentCulture) == 0)
                    {
                        AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.ENG;
                    }
                    else
                    {
                        AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.JPN;
                    }
                }

                // Word file loading.
                if(0 != cMainApp.SetupWordEnvironment( (int)AcCommon.SharedInstance.Language, cMainApp.WordFileName ))
                {
                    throw new AdminConsoleException( (int)MainApp.eRET.ErrReadWordFile);
                }


                // Double prevention
                if(!cMutex.WaitOne(0, false))
                {
                    throw new AdminConsoleException( (int)MainApp.eRET.ErrRunDuplicated);
                }

                // Whether there is a parent process.
                if( !CmnApp.IsAliveMainConsole())
                {
                    throw new AdminConsoleException( (int)MainApp.eRET.ErrIsNotParentProcess);
                }

                // Both calls must run before the first window is created.
                // SetCompatibleTextRenderingDefault throws once any window exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                if( !cMainApp.CreateWorkDirectory())
                {
                    throw new AdminConsoleException( (int)MainApp.eRET.ErrSystem);
                }

                // This needs the word list that SetupWordEnvironment has just loaded, so it must
                // stay after that call.
                SADeviceProperty.CreateStaticVariableData(AcCommon.SharedInstance.WordingCtrl);

                // Get the Synchro number of simultaneous connections from the setting file.
                string sValue=String.Empty;
                // Convert.ToInt32 throws FormatException if the text stays empty or is not an
                // integer. That exception is caught by the general handler and the main window
                // never opens.
                SetupFile.GetText( "ExecutiveParallelCount/DownloadLog", ref sValue);
                // The limit on devices handled at once is set before MainForm is constructed, so
                // the window never starts work with an unset value.
                DeviceCtrl.ExecutiveParallelCount = Convert.ToInt32(sValue);
                // Generate application.
                s_Mainform = new MainForm();
                Application.Run(s_Mainform);
            }
            catch(AdminConsoleException cExcep)
            {
                // These literals mirror eRET, which counts up from ErrUnknown = -1000: -999 parent
                // process, -998 duplicate, -997 system files, -996 word file, -995 XML, -994
                // system. Inserting or reordering eRET members would silently break this mapping.
                if ( -997 == cExcep.ErrorCode )
                {
                    // The environment to make it boot up a system is not constructed.
                    MessageBox.Show( "Please reinstall the product. The environment to make it boot up a system is not constructed." );
                }
                else if ( -996 == cExcep.ErrorCode )
                {
                    // Could not open the word file.
                    MessageBox.Show( "Could not open the word file." );
                }
                else if ( -998 == cExcep.ErrorCode )
                {
                    // Double prevention
                    MessageBox.Show( CmnApp.WordCtrl.GetWord( (int)WordId.ErrBootText ), CmnApp.WordCtrl.GetWord( (int)WordId.ErrBootTitle ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                else if ( -999 == cExcep.ErrorCode )
                {
                    //Although it started alone, a middle ware main program does not start.
                    MessageBox.Show( CmnApp.WordCtrl.GetWord( (int)WordId.ErrBootMain ), CmnApp.WordCtrl.GetWord( (int)WordId.ErrBootTitle ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                else if( -995 == cExcep.ErrorCode)
                {
                    // The text is fixed English because the setting file loads before the word texts.
                    MessageBox.Show( "Could not open the setting file." );
                }
                else if( -994 == cExcep.ErrorCode)
                {
                    MessageBox.Show( CmnApp.WordCtrl.GetWord( (int)WordId.ErrSystem ), CmnApp.WordCtrl.GetWord( (int)WordId.ErrBootTitle ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                else
                {
                    MessageBox.Show("Error!! : " + cExcep.ErrorCode.ToString());
                }
            }
            catch(Exception cExcep)
            {
                // Any exception other than AdminConsoleException, including format errors from the
                // settings file or word lists, ends up here and only its message is shown.
                MessageBox.Show("Error!! : " + cExcep.Message);
                return;
            }
            finally
            {
                // Delete Mutex.
                cMutex.Close();
            }
        }

        /// <summary>
        /// Check system files.
        /// </summary>
        /// <returns>result</returns>
        protected override int CheckSystemRequire()
        {
            return 0;
        }

        /// <summary>
        /// Load the word information.
        /// </summary>
        /// <returns>0:success</returns>
        private int SetupWordEnvironment(int nLang, string strWordFileName)
        {
            // Word class instance.
            AcCommon.SharedInstance.WordingCtrl = new AcCommon.WordingCtrl();

            // Shared words are listed before this tool's own file, and both are loaded by a single
            // LoadFile call for the selected language.
            string[] astrWordFileName = { Path.Combine( AcCommon.SharedInstance.DataPath, "words_Common.csv" ), strWordFileName };

            // Read word information.
            if( 0 != AcCommon.SharedInstance.WordingCtrl.LoadFile( nLang, astrWordFileName ) ) 
            {
                // This returns the same value as ErrReadWordFile, but the caller only tests for a
                // nonzero result and throws its own code.
                return -996;
            }

            AcCommon.SharedInstance.StdFontFaceName = AcCommon.SharedInstance.WordingCtrl.GetWord((int)WordId.FontFaceName);
            try
            {
                // Convert.ToSingle parses using the current culture, so the decimal separator in
                // the word file must match that culture.
                AcCommon.SharedInstance.StdFontSize = Convert.ToSingle(CmnApp.WordCtrl.GetWord((int)WordId.FontSize));
            }
            catch(System.InvalidCastException)
            {
                // If the font size entry cannot be converted, the standard size falls back to 13.
                // The font face name set above is kept as it is.
                AcCommon.SharedInstance.StdFontSize = 13;
            }
            catch(Exception)
            {
                AcCommon.SharedInstance.StdFontSize = 13;
            }

            return 0;
        }
    }
}
