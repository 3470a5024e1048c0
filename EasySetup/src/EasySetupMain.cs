/*
 * Starts the setup tool and prepares shared state before its main window opens. Main creates the
 * day's log, picks a language and loads the wording files. It then uses named system mutexes to
 * check that neither this tool nor any of four related tools is running, and creates each mutex it
 * does not find so those tools can detect this process. After that it loads the tool's XML
 * settings, trims the recorder, camera, decoder and switch model tables to the listed models, and
 * copies timing and send limits into DeviceManager and static classes. Last, it checks the network
 * adapters and link state and runs MainWindow, closing the mutex handles in Main's finally.
 */
using System;
using System.Collections;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcDocument = Lorvolin.Bus.AdminConsole.AcDocument;
using AcRecCamCtrl = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
	/// <summary>このアプリケーションのメイン クラスです。</summary>
	internal static class EasySetupMain
	{
        /// <summary>キャンセルの戻り値</summary>
        public const int RTN_CANCEL = 2;
        /// <summary>機器の処理状態 (ProcState、DeviceStates の序数)</summary>
        public enum ProcState
        {
            /// <summary>
            /// ProcState members take their values from DeviceStates, so a value cast between the
            /// two enums keeps its meaning; for example (int)ProcState.ERROR equals
            /// (int)DeviceStates.NG.
            /// </summary>
            RESTART_COMPLETE = DeviceStates.OK,
            ERROR = DeviceStates.NG,
            INITIALIZE_SUCCESS = DeviceStates.Initialized,
            ERROR_OVER = DeviceStates.EasyIpSetUnLimited,
        }
        /// <summary>デバイスを管理するクラス</summary>
		static public DeviceManager deviceManager;
		/// <summary>メインウィンドウ</summary>
		static public MainWindow mainWindow;
		/// <summary>ライセンス認証完了ファイルがあるかどうか</summary>
        public static bool IsExistCompFile;
        /// <summary>アプリケーションのミューテックス</summary>
        static private Mutex AdminConsoleEasyMutex;
        /// <summary>アプリケーションのミューテックス</summary>
        static private Mutex MainConsoleMutex;
        /// <summary>アプリケーションのミューテックス</summary>
        static private Mutex MainConsoleBeforeLoginMutex;
        /// <summary>アプリケーションのミューテックス</summary>
        static private Mutex CameraIPSetupMutex;
        /// <summary>アプリケーションのミューテックス</summary>
        static private Mutex RecorderIPSetupMutex;
        /// <summary>初期化ファイル(definition.xml)を管理するクラス</summary>
        static private EasySetupXmlManager _xmlManager;


        /// <summary>Linkup確認結果</summary>
        public static bool IsLinkUpOK;

        /// <summary>
        /// 初期化ファイル(definition.xml)を管理するクラスを取得する
        /// </summary>
        public static EasySetupXmlManager XmlManager
        {
            // Returns the same instance held in _xmlManager, which stays null until
            // prvtLoadEasySetupXMLFile runs inside prvtCheckAppRequire during Main; code reading
            // it before that point gets null.
            get { return _xmlManager; }
        }


	    /// <summary>アプリケーションのエラーコード一覧</summary>
		public enum ERROR_TYPE : int
		{
			/// <summary>実行エラー</summary>
			NG							= -1,
			/// <summary>正常終了</summary>
			Ok							= 0,
			/// <summary>スイッチのIPアドレス設定エラー</summary>
			SetSwitchIP					= 1,
            /// <summary>カメラのIPアドレス設定エラー</summary>
            SetCameraIP = 1,
            /// <summary>レコーダのIPアドレス設定エラー</summary>
            SetRecorderIP = 2,
            /// <summary>PCのIPアドレス設定エラー</summary>
            SetPCIP = 3,
			/// <summary>アップロード処理エラー</summary>
			UploadProperty				= 4,
			/// <summary>機器情報の更新エラー</summary>
			UpdateDeviceInfo			= 5,
			/// <summary>スイッチ情報の更新エラー</summary>
			UpdateSwitchInfo			= 6,
			/// <summary>カメラ情報の更新エラー</summary>
			UpdateCameraInfo			= 7,
			/// <summary>レコーダ情報の更新エラー</summary>
			UpdateRecorderInfo			= 8,
			/// <summary>レコーダにカメラのスパンファイルを送信するときの設定エラー</summary>
			SetChnlToRecorder			= 9,
            /// <summary>カメラにCrt情報を送信するときの設定エラー</summary>
            SetInfoToCamera = 10,
			/// <summary>デバイスに対してIPアドレスを反映エラー</summary>
			UpdateDeviceIPAddress		= 11,
			/// <summary>カメラの初期化エラー</summary>
			InitCamera					= 12,
			/// <summary>レコーダの初期化エラー</summary>
			InitRecorder				= 13,
			/// <summary>スイッチの初期化エラー</summary>
			InitSwitch					= 14,
			/// <summary>指定ファイルが存在しないエラー</summary>
			FileNotExist				= 15,
			/// <summary>ファイル破損エラー</summary>
			FileBroken					= 16,
			/// <summary>ファイル読込み処理のエラー</summary>
			FileRead					= 17,
			/// <summary>ファイル書込み処理のエラー</summary>
			FileWrite					= 18,
			/// <summary>ファイル削除処理のエラー</summary>
			FileDelete					= 19,
			/// <summary>ディレクトリ作成処理のエラー</summary>
			MakeDirectory				= 20,
			/// <summary>カメラ情報ファイルの出力エラー</summary>
			OutputCameraInfo			= 21,
		    /// <summary>レコーダ情報ファイルの出力エラー</summary>
			OutputRecorderInfo			= 22,
            /// <summary>スイッチ情報ファイルの出力エラー</summary>
            OutputSwitchInfo = 23,
            /// <summary>カメラからの応答エラー</summary>
            Unauthorized = 24,
            /// <summary>ネットワーク設定エラー</summary>
            NetworkConnect = 25,
            /// <summary>リンクしていないネットワークです。</summary>
            CheckLinkDown = 26,
            /// <summary>インスタンス作成エラー</summary>
            CreateInstance = 27,
            /// <summary>メッセージ表示エラー</summary>
            DisplayMessage = 28,
	        /// <summary>シーケンス開始エラー</summary>
            StartSequence = 29,
            /// <summary>シーケンスリロードエラー</summary>
            ReloadSequence = 30,
            /// <summary>シーケンスバックエラー</summary>
            BackSequence = 31,
            /// <summary>シーケンスチェックエラー</summary>
            CheckSequence = 32,
            /// <summary>画面更新エラー</summary>
            ChangeScreen = 33,
            /// <summary>機器検出エラー</summary>
            DetectDevice = 34,
            /// <summary>ハローコマンド送信エラー</summary>
            HelloDevice = 35,
            /// <summary>スイッチ検出エラー</summary>
            DetectSwitch = 36,
            /// <summary>カメラ検出エラー</summary>
            DetectCamera = 37,
            /// <summary>レコーダ検出エラー</summary>
            DetectRecorder = 38,
            /// <summary>NICチェック処理エラー</summary>
            DetectNicInfo = 39,
            /// <summary>機器検出停止エラー</summary>
            StopDetectDevice = 40,
            /// <summary>カメラサムネイル取得エラー</summary>
            GetCameraThumbnail = 41,
            /// <summary>ノード選択エラー</summary>
            GetSelectedNode = 42,
            /// <summary>サンプルデートセットエラー</summary>
            SetSampleDate = 43,
	        /// <summary>全ノード削除エラー</summary>
            RemoveAllNodeItems = 44,
	        /// <summary>指定ノード削除エラー</summary>
            RemoveNodeItem = 45,
            /// <summary>機器ツリー作成エラー</summary>
            MakeTreeView = 46,
            /// <summary>ツリー更新エラー</summary>
            UpdateTreeView = 47,
            /// <summary>スイッチノード登録エラー</summary>
            RegistSwitchItem = 48,
            /// <summary>カメラノード登録エラー</summary>
            RegistCameraItem = 49,
            /// <summary>レコーダノード登録エラー</summary>
            RegistRecorderItem = 50,
            /// <summary>PCノード登録エラー</summary>
            RegistPCItem = 51,
            /// <summary>未登録ノード登録エラー</summary>
            RegistUnknownItem = 52,
            /// <summary>ノード選択エラー</summary>
            NodeSelect = 53,
            /// <summary>日付指定エラー</summary>
            DateSet = 54,
            /// <summary>フォーカスを設定エラー</summary>
            SetFocus = 55,
            /// <summary>フォーカスを解除エラー</summary>
            ClearFocus = 56,
            /// <summary>ガイダンス画像表示エラー</summary>
            DisplayGuidanceImage = 57,
            /// <summary>お気に入りURL登録エラー</summary>
            RegistFavoriteURL = 58,
            /// <summary>カメラからの情報取得エラー</summary>
            GetCameraInfo = 59,
            /// <summary>カメラタイトル取得エラー</summary>
            GetCameraTitle = 60,
            /// <summary>カメラタイトルチェック処理エラー</summary>
            CheckCameraTitle = 61,
            /// <summary>カメラ機器制御クラス取得エラー</summary>
            GetCameraControl = 62,
            /// <summary>カメラ機器設定クラス取得エラー</summary>
            GetCameraProperty = 63,
            /// <summary>カメラ機器管理クラス作成エラー</summary>
            MakeCameraManager = 64,
            /// <summary>レコーダからの情報取得エラー</summary>
            GetRecorderInfo = 65,
            /// <summary>レコーダ機器制御クラス取得エラー</summary>
            GetRecorderControl = 66,
            /// <summary>レコーダ機器設定クラス取得エラー</summary>
            GetRecorderProperty = 67,
            /// <summary>レコーダ機器管理クラス作成エラー</summary>
            MakeRecorderManager = 68,
            /// <summary>MACアドレス取得エラー</summary>
            GetMacAddressInfo = 69,
            /// <summary>機器チェック処理エラー</summary>
            DeviceItemCheck = 70,
            /// <summary>スイッチ再起動指示エラー</summary>
            RebootSwitch = 71,
            /// <summary>カメラへの接続エラー</summary>
            ChallengeConnect = 72,
            /// <summary>対応機器インスタンスの作成エラー</summary>
            CreateInstanceOfMNO = 73,
            /// <summary>カメラ情報の統合エラー</summary>
            MergeCameraInfo = 74,
            /// <summary>レコーダ情報の統合エラー</summary>
            MergeRecorderInfo = 75,
            /// <summary>カメラ/レコーダからの情報取得開始エラー</summary>
            GetInfo = 76,
            /// <summary>機器リストとのAddressチェックエラー</summary>
            CheckItemInMacList = 77,
            /// <summary>IPアドレス重複エラー</summary>
            CheckIPAddress = 78,
            /// <summary>サブネットマスク重複エラー</summary>
            CheckSubnetMask = 79,
            /// <summary>ポート番号格納エラー</summary>
            GetPortNo = 80,
            /// <summary>カメラのIconイメージ格納エラー</summary>
            SetCameraIcon = 81,
            /// <summary>レコーダのIconイメージ格納エラー</summary>
            SetRecorderIcon = 82,
            /// <summary>PCのIconイメージ格納エラー</summary>
            SetPCIcon = 83,
            /// <summary>カメラ情報 IP変更エラー</summary>
            SetIPAndGetTitle = 84,
            /// <summary>スイッチ情報取得エラー</summary>
            GetSwitchInfo = 85,
            /// <summary>カメラ/レコーダのコネクト失敗エラー</summary>
            CheckConnectPort = 86,

		};

        /// <summary>メッセージコード</summary>
        private enum MESSAGE_CODE : int
        {
            // 1000: 機器設定ツールのタイトル名
            TOOL_NAME = 1000,
            // 1001: 通信可能なネットワーク機器がありません。
            NIC_NOT_DETECTED = 1001,
            // 1002: ネットワークが複数接続されています。
            NIC_MORE_DETECTED = 1002,
            // 1004：管理者ツールが起動中です。管理者ツールを終了して実行してください。
            RUNNING_ADMIN_CONSOLE = 1004,
            // 1005：機器設定中です。中断しますか？
            CONFIRM_CHANGE_SETTING = 1005,
            // 1006：ネットワーク設定を変更しました。機器設定ツールを起動しなおしてください。
            NOTIFY_NEW_SETTING = 1006,
            // 1500：ダイアログのタイトル名
            DIALOG_TITLE = 1500,
            // 1007：初期化定義ファイルが不正です。
            ErrorXmlFormat = 1007
        };

        /// <summary>単語コード</summary>
        private enum WordID : int
        {
            /// <summary>Windowsの標準のフォント名</summary>
            StandardFontName = 10000000,
            /// <summary>Windowsの標準のフォントサイズ</summary>
            StandardFontSize = 10000001
        };

        /// <summary>リターンコード</summary>
        public enum eRetCode : int
        {
            /// <summary>正常</summary>
            OK = 0,
            /// <summary>キャンセル</summary>
            CANCELED = 1,
            /// <summary>実行時にエラー発生</summary>
            ERR = 2,
            /// <summary>単語ファイルの読み込みに失敗</summary>
            ErrReadWordFile = 3,
            /// <summary>アプリケーションが起動されているため、アプリケーションを終了しなければならない場合に返却する</summary>
            ErrAppToBeClosed = 4,
            /// <summary>管理者ツールの初期化ファイル(definition.xml)の読込みに失敗</summary>
            ERR_XML_ADMIN_CONSOLE = 5,
            /// <summary>サブクラスでオーバーライドを必須とする関数において </summary>
            ErrMustOverride = 6,
            /// <summary>すでに同じIPアドレスバインドされている場合</summary>
            ErrAlreadyUserdIPAddress = 7,
            /// <summary>選択したIPアドレスがリストのアドレスと一致していない場合</summary>
            ErrIsNotMatchIPAddress = 8
        };

		/// <summary>メインのエントリ ポイントです。</summary>
		[STAThread]
		static void Main()
		{
            // Everything from the log set-up to Application.Run sits in one try. Any exception is
            // written to the log and ends Main, including the AdminConsoleException thrown for a
            // failed wording load or a failed start-up check. The finally below still closes
            // whichever mutexes were opened or created.
            try
            {
                // SetCompatibleTextRenderingDefault must run before the first window is created,
                // otherwise WinForms throws InvalidOperationException; both calls therefore come
                // ahead of every MessageBox and MainWindow use.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //UnhandledExceptionイベントハンドラを追加
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // ThreadException covers exceptions raised on the WinForms UI thread, while the
                // domain-level UnhandledException covers other threads; both handlers log and then
                // end the process.
                Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

                // The log is made first, so every failure path below (wording file, instance
                // check, EasySetup.xml) can write to it.
                string logname = System.DateTime.Now.ToString("_yyyyMMdd");
                // The name embeds the current date as yyyyMMdd after "EasySetup_", giving one log
                // name per calendar day in the data folder, so every run on the same day writes to
                // the same file name.
                AcCommon.SharedInstance.AppLog = new AcCommon.AppLogCtrl(System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, "EasySetup" + logname + ".log"));

                //決められたファイルを読み込んで、ファイル内容を返す
                //引数の数は無制限
                string[] wordingFileNames = { System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, "words_Common.csv"), System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, "words_EasySetup.csv") };
                // The value 1 is only a starting point. When the admin console config loads, the
                // result is whatever GetValue leaves in it. When the config fails to load, only a
                // Japanese OS culture replaces it with 0.
                int languageType = 1;
                Debug.Assert(wordingFileNames != null);

                //単語クラスの初期化
                XmlDoc TmpXmlfile = new XmlDoc();
                //ファイルを読み込む
                if (TmpXmlfile.Load(System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, AcCommon.SharedInstance.FileNameAdminConsoleConfig)) == true)
                {
                    // languageType is passed by ref and written by GetValue; on a failed config
                    // load this line is skipped and the culture test below decides instead.
                    TmpXmlfile.GetValue("Language", ref languageType);
                }
                else
                {
                    // 1041 is the Windows LCID for Japanese. For example, with no readable config
                    // on a Japanese OS the language becomes 0, while on any other OS culture it
                    // stays 1.
                    if (System.Globalization.CultureInfo.CurrentCulture.LCID == 1041)
                    {//OSの言語が日本
                        languageType = 0;
                    }
                }
                // The int is cast straight to WordingCtrl.LanguageType, and the same value cast
                // back to int selects the language passed to LoadFile below.
                AcCommon.SharedInstance.Language = (AcCommon.WordingCtrl.LanguageType)languageType;

                AcCommon.SharedInstance.WordingCtrl = new AcCommon.WordingCtrl();//単語クラス生成
                // Any nonzero result from LoadFile counts as failure, and both the common and the
                // tool-specific wording files are loaded in one call. No message box is shown
                // here, since the message texts come from the wording that just failed to load.
                if (AcCommon.SharedInstance.WordingCtrl.LoadFile((int)AcCommon.SharedInstance.Language, wordingFileNames) != 0)
                {
                    // The code passed is ERROR_TYPE.NG (-1); Main's catch only logs the exception
                    // text, so the code does not change what happens next.
                    throw new AdminConsoleException((int)ERROR_TYPE.NG);//単語ファイル読み込みエラー

                }

                // The font name and size are read by their word ids from the wording just loaded,
                // so these lines depend on LoadFile having succeeded.
                AcCommon.SharedInstance.StdFontFaceName = AcCommon.SharedInstance.WordingCtrl.GetWord((int)WordID.StandardFontName);	 // スタンダードフォント
                float fontSize = 0;
                // fontSize starts at 0, and float.TryParse also sets it to 0 when the word is not
                // a number in the current culture. A bad font-size entry therefore yields
                // StdFontSize 0 rather than an exception.
                float.TryParse(AcCommon.SharedInstance.WordingCtrl.GetWord((int)WordID.StandardFontSize), out fontSize);
                AcCommon.SharedInstance.StdFontSize = fontSize;

                // SADeviceProperty's static data is built from the loaded wording, so this call
                // must follow the wording load.
                SADeviceProperty.CreateStaticVariableData(AcCommon.SharedInstance.WordingCtrl);

                // deviceManager must exist before prvtCheckAppRequire, because the XML load inside
                // it reads init-file parameters through deviceManager and stores timing and mode
                // values on it.
                deviceManager = new DeviceManager();
                // A false result has already shown its own message box; the exception only routes
                // control to the catch, which logs it, and the finally, which closes the mutexes.
                if (!prvtCheckAppRequire())
                    throw new AdminConsoleException((int)eRetCode.ErrAppToBeClosed);

                // These tables are built only after every start-up check has passed and the
                // unlisted models have been removed in prvtLoadEasySetupXMLFile.
                deviceManager.makeDeviceIconTbl();
                deviceManager.makeRecorderCameraModelTbl();

                // Logging is switched on only after the start-up checks; the banner and machine
                // details below are written with this flag set.
                AcCommon.SharedInstance.EnableLog = true;

                AcCommon.SharedInstance.AppLog.Write("*****************************************");
                // The version logged is that of the executing assembly, taken from its assembly
                // name.
                AcCommon.SharedInstance.AppLog.Write("EasySetup Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                AcCommon.SharedInstance.AppLog.Write("*****************************************");

                //アプリケーションログに書き込む
                AppLogFileCtrl.Init();
                // PcInfo is read only after AppLogFileCtrl.Init and then indexed 0 through 7. The
                // array therefore needs at least eight entries, or the indexing throws and the
                // outer catch logs it before any window opens.
                string[] array = AppLogFileCtrl.PcInfo;
                AcCommon.SharedInstance.AppLog.Write("[APP] マシン名 : " + array[0]);
                AcCommon.SharedInstance.AppLog.Write("[APP] CPU名 : " + array[1]);
                AcCommon.SharedInstance.AppLog.Write("[APP] CPU数 : " + array[2]);
                AcCommon.SharedInstance.AppLog.Write("[APP] 物理メモリサイズ : " + array[3]);
                AcCommon.SharedInstance.AppLog.Write("[APP] PCが参加しているドメイン名 : " + array[4]);
                AcCommon.SharedInstance.AppLog.Write("[APP] Windowsにログインしているユーザー名 : " + array[5]);
                AcCommon.SharedInstance.AppLog.Write("[APP] OSの種類とバージョン : " + array[6]);
                AcCommon.SharedInstance.AppLog.Write("[APP] .NET Frameworkのバージョン : " + array[7]);
                // These four values are logged as deviceManager holds them once the XML settings
                // and init-file parameters have been read in prvtCheckAppRequire.
                AcCommon.SharedInstance.AppLog.Write("[APP] 機器検出待機時間 => [" + deviceManager.DetectTime + "]秒");
                AcCommon.SharedInstance.AppLog.Write("[APP] リトライカウント => [" + deviceManager.RetryCount + "]回");
                AcCommon.SharedInstance.AppLog.Write("[APP] スイッチ複数台検知のための待機時間 => [" + deviceManager.WaitTimePluralsSwitch + "]秒");
                AcCommon.SharedInstance.AppLog.Write("[APP] スイッチ再起動に伴なうカメラ起動待ち時間 => [" + deviceManager.WaitTimeBootCamera + "]秒");

                //ネットワークインターフェイスの有無チェック
                CommonParts commonParts = new CommonParts();
                // Only results of 2 or more stop start-up here; 0 and 1 both go on to the link
                // check and the main window.
                int nicStatusCode = commonParts.pubDetectNicInfo();

                if (nicStatusCode >= 2)
                {   //有効なネットワークインターフェイスが複数見つかった
                    MessageBox.Show(AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.NIC_MORE_DETECTED), AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.DIALOG_TITLE), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returning from inside the try still runs the finally, so the mutexes created
                    // during the checks are closed and the other tools can start again.
                    return;
                }

                // The if/else below just copies this result into the static IsLinkUpOK, which is
                // set before MainWindow is constructed and so is available from the moment the
                // window exists.
                bool IsLinkupPort = Network.IsLinkup();
                if (IsLinkupPort == true) //リンクアップしているかチェックする。
                {
                    IsLinkUpOK = true;

                }
                else
                {
                    IsLinkUpOK = false;
                }

                mainWindow = new MainWindow();
                // Application.Run blocks until mainWindow closes. Only then does control reach the
                // finally, so the mutexes stay held for the whole session.
                Application.Run(mainWindow);
            }
            catch (Exception e)
            {
                // The full exception text, including its stack trace, goes to the day's log;
                // nothing is shown to the user from here.
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
            }
            finally
            {
                // Each field is non-null either when it holds a handle to another process's mutex
                // or when it holds one created here, and closing it releases this process's handle
                // in both cases. A named mutex disappears once no process has a handle to it, so
                // the other tools then see the name as free.
                if (AdminConsoleEasyMutex != null)
                {
                    AdminConsoleEasyMutex.Close();
                }
                if (MainConsoleMutex != null)
                {
                    MainConsoleMutex.Close();
                }
                if (MainConsoleBeforeLoginMutex != null)
                {
                    MainConsoleBeforeLoginMutex.Close();
                }
                if (CameraIPSetupMutex != null)
                {
                    CameraIPSetupMutex.Close();
                }
                if (RecorderIPSetupMutex != null)
                {
                    RecorderIPSetupMutex.Close();
                }
            }
        }

		/// <summary>
        /// 各アプリケーションの多重起動チェック
        /// </summary>
        /// <returns>各アプリケーションの多重起動チェック結果</returns>
		static private bool prvtCheckAppRequire()
		{
            // The checks run in a fixed order and stop at the first failure, and every mutex check
            // shows the same RUNNING_ADMIN_CONSOLE message. Mutexes created by earlier passing
            // checks stay in their fields until Main's finally closes them.
            if (!prvtCheckEasySetupRequire()) 
            {
                MessageBox.Show(AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.RUNNING_ADMIN_CONSOLE), AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.DIALOG_TITLE), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			// The two admin console checks probe different mutex names; either one existing is
			// enough to stop start-up.
			if (!prvtCheckAdminConsoleRequire())//AdminConsoleのミューテックスを取得できなかったらfalse
			{
                MessageBox.Show(AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.RUNNING_ADMIN_CONSOLE), AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.DIALOG_TITLE), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
            if (!prvtCheckAdminConsoleBeforeLoginRequire())//AdminConsoleのミューテックスを取得できなかったらfalse
            {
                MessageBox.Show(AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.RUNNING_ADMIN_CONSOLE), AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.DIALOG_TITLE), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The camera and recorder setup tool names are probed the same way as the admin
            // console names, so a running instance of either also blocks this tool.
            if (!prvtCheckEasyIPSetupCameraRequire())//カメラ設定ツールのミューテックスを取得できなかったらfalse
            {
                MessageBox.Show(AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.RUNNING_ADMIN_CONSOLE), AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.DIALOG_TITLE), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!prvtCheckEasyIPSetupRecorderRequire())//レコーダ設定ツールのミューテックスを取得できなかったらfalse
            {
                MessageBox.Show(AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.RUNNING_ADMIN_CONSOLE), AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.DIALOG_TITLE), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            //初期化ファイル(definition.xml)のロード
            if (!prvtLoadEasySetupXMLFile())
            {
                // The XML load runs only after all five mutex checks have passed. Any failure
                // inside it, including an exception it caught and logged, leads to the XML-format
                // message.
                MessageBox.Show(AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.ErrorXmlFormat), AcCommon.SharedInstance.WordingCtrl.GetWord((int)MESSAGE_CODE.DIALOG_TITLE), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

			// true means this process now holds newly created handles for all five names and has
			// finished loading its settings.
			return true;
		}

        /// <summary>
        /// 機器設定ツールの多重起動有無を判別する
        /// </summary>
        /// <returns>確認結果</returns>
        static private bool prvtCheckEasySetupRequire()
        {
            //機器設定ツールのミューテックスを取得できていればfalse
            //機器設定ツールのミューテックスを取得できていなければtrue
            try
            {
                // OpenExisting succeeds only when some process already has a mutex by this name.
                // The empty catch swallows any exception it throws, not only the not-found case,
                // and leaves the field null.
                AdminConsoleEasyMutex = Mutex.OpenExisting("LORVOLIN_ADMINCONSOLE_EASYSETUP");
            }
            catch
            {
            }
            // The mutex is never waited on; its existence alone marks a running instance, so a
            // non-null field means another process holds the name and false is returned.
            if (AdminConsoleEasyMutex != null)
            {
                return false;
            }
            else
            {
                // initiallyOwned is false, so nothing is acquired; creating the named object is
                // enough for a later instance's OpenExisting on the same name to succeed while
                // this handle stays open.
                AdminConsoleEasyMutex = new Mutex(false, "LORVOLIN_ADMINCONSOLE_EASYSETUP");
                return true;
            }
        }
        /// <summary>
        /// 管理者ツールの多重起動有無を判別する
        /// </summary>
        /// <returns>確認結果</returns>
        static private bool prvtCheckAdminConsoleRequire()

        //AdminConsoleのミューテックスを取得できていればfalse
        //AdminConsoleのミューテックスを取得できていなければtrue
        {
            try
            {
                // Same open-or-create pattern as prvtCheckEasySetupRequire, applied to the admin
                // console's main mutex name. Creating it here makes the name visible to any
                // process that checks it the same way.
                MainConsoleMutex = Mutex.OpenExisting("LORVOLIN_ADMINCONSOLE_MAIN");
            }
            catch
            {
            }
            if (MainConsoleMutex != null)
            {
                return false;
            }
            else
            {
                MainConsoleMutex = new Mutex(false, "LORVOLIN_ADMINCONSOLE_MAIN");
                return true;
            }
        }

        /// <summary>
        /// 管理者ツールの多重起動有無を判別する
        /// </summary>
        /// <returns>確認結果</returns>
        static private bool prvtCheckAdminConsoleBeforeLoginRequire()

        //AdminConsoleのミューテックスを取得できていればfalse
        //AdminConsoleのミューテックスを取得できていなければtrue
        {
            try
            {
                // Same pattern again for a second admin console name; the two admin console checks
                // differ only in the name probed.
                MainConsoleBeforeLoginMutex = Mutex.OpenExisting("LORVOLIN_ADMINCONSOLE");
            }
            catch
            {
            }
            if (MainConsoleBeforeLoginMutex != null)
            {
                return false;
            }
            else
            {
                MainConsoleBeforeLoginMutex = new Mutex(false, "LORVOLIN_ADMINCONSOLE");
                return true;
            }
        }

        /// <summary>
        /// カメラ設定ツールの多重起動有無を判別する
        /// </summary>
        /// <returns>確認結果</returns>
        static private bool prvtCheckEasyIPSetupCameraRequire()
        {
            try
            {
                // Same open-or-create pattern for the camera setup tool's mutex name.
                CameraIPSetupMutex = Mutex.OpenExisting("EasyIpSetup.InstanceString");
            }
            catch
            {
            }
            if (CameraIPSetupMutex != null)
            {
                return false;
            }
            else
            {
                CameraIPSetupMutex = new Mutex(false, "EasyIpSetup.InstanceString");
                return true;
            }
        }

        /// <summary>
        /// レコーダ設定ツールの多重起動有無を判別する
        /// </summary>
        /// <returns>確認結果</returns>
        static private bool prvtCheckEasyIPSetupRecorderRequire()
        {
            try
            {
                // Same open-or-create pattern for the recorder setup tool's mutex name.
                RecorderIPSetupMutex = Mutex.OpenExisting("ND300EasySetUpTool");
            }
            catch
            {
            }
            if (RecorderIPSetupMutex != null)
            {
                return false;
            }
            else
            {
                RecorderIPSetupMutex = new Mutex(false, "ND300EasySetUpTool");
                return true;
            }
        }

        /// <summary>
        /// 初期化ファイル(definition.xml)をロードする
        /// </summary>
        /// <returns>ロード結果</returns>
        static private bool prvtLoadEasySetupXMLFile()
        {

            try
            {
                // A new manager is made on each call, and the XmlManager property returns this
                // same instance afterwards.
                _xmlManager = new EasySetupXmlManager();

                //初期化ファイル
                if (!_xmlManager.Load())
                    return false;

                //パラメータ取得
                if (!deviceManager.pubReadInitFileAndGetParameter())
                {
                    // pubReadInitFileAndGetParameter runs on deviceManager, which Main creates
                    // before calling prvtCheckAppRequire.
                    return false;
                }


                //--------定義ファイル読込み

                //支持デバイスの設定
                //レコーダ
                string[] array = null;
                // array is passed by ref and filled with the recorder model names from the
                // settings; a false result ends the load.
                if (!XmlManager.GetSupportModels(SystemAdmin.eSaDeviceKinds.DevRecorder, ref array))
                    return false;
                // The Hashtable serves as a set of model indices to keep, with the index stored as
                // both key and value.
                Hashtable target = new Hashtable();

                // Indices 0 to 12 of ModelRecorder are checked. Each index is turned into its enum
                // member name and compared with the XML strings, so a match needs the exact,
                // case-sensitive name.
                const int ModelRecorderCount = 13;

                //対応しているレコーダ機種を探す
                //ModelRecorderCount = 13
                for (int di = 0; di < ModelRecorderCount; ++di)
                {
                    foreach (string data in array)
                    {
                        // Enum.ToString gives the member name, or the number as text when no
                        // member has that value, and such text only matches a list entry with the
                        // same digits.
                        if (((SystemAdmin.ModelRecorder)di).ToString() == data)
                        {
                            // Each index is visited once and the inner loop stops after its first
                            // match, so repeated names in the list never add an index twice.
                            if (target.ContainsKey(di))
                                break;

                            target.Add(di, di);
                            break;
                        }
                    }
                }

                //対応しているものは残し、それ以外はリストから除外する
                //ModelRecorderCount = 13
                for (int i = 0; i < ModelRecorderCount; ++i)
                {
                    // This pass removes every index from 0 to 12 that was not found. For example,
                    // if the XML names only the members at indices 2 and 5, target holds {2, 5}
                    // and the other 11 indices are removed.
                    if (target.ContainsKey(i))
                        continue;
                    else //対応していない機種はリストから除外	
                    {
                        // The two RemoveModel calls are paired so that the control table and the
                        // property table drop the same models.
                        AcRecCamCtrl.DeviceCtrl.RemoveModel(SystemAdmin.eSaDeviceKinds.DevRecorder, i);
                        AcDocument.SADeviceProperty.RemoveModel(SystemAdmin.eSaDeviceKinds.DevRecorder, i);
                    }

                }

                //カメラ
                string[] arrayCamera = null;
                // Camera and encoder names are read as two separate lists, but both are compared
                // with ModelCamera member names and feed one keep-set.
                if (!XmlManager.GetSupportModels(SystemAdmin.eSaDeviceKinds.DevCamera, ref arrayCamera))
                    return false;

                string[] arrayCameras = null;
                if (!XmlManager.GetSupportModels(SystemAdmin.eSaDeviceKinds.DevEncoder, ref arrayCameras))
                    return false;

                // If both lists are null, no camera model is removed. If either list is present,
                // any ModelCamera index named in neither list is removed.
                if (arrayCamera != null || arrayCameras != null)
                {
                    target = new Hashtable();

                    // Indices 0 to 114 of ModelCamera are checked.
                    const int ModelCameraSwitchCount = 115;

                    //対応しているカメラ機種を探す
                    //ModelCameraSwitchCount = 115
                    for (int di = 0; di < ModelCameraSwitchCount; ++di)
                    {
                        if (arrayCamera != null)
                        {
                            foreach (string data in arrayCamera)
                            {
                                if (((SystemAdmin.ModelCamera)di).ToString() == data)
                                {
                                    if (target.ContainsKey(di))
                                        break;
                                    target.Add(di, di);
                                    break;
                                }
                            }
                        }

                        //上でターゲットに入ってしまったら検索しないように
                        if (arrayCameras != null)
                        {
                            foreach (string data in arrayCameras)
                            {
                                if (((SystemAdmin.ModelCamera)di).ToString() == data)
                                {
                                    // A model already kept from the camera list is not added again
                                    // from the encoder list; the ContainsKey test stops
                                    // Hashtable.Add from throwing ArgumentException on the
                                    // repeated key.
                                    if (target.ContainsKey(di))
                                        break;
                                    target.Add(di, di);
                                    break;
                                }
                            }
                        }
                    }


                    //対応しているものは残し、それ以外はリストから除外する
                    //ModelCameraSwitchCount = 115
                    for (int i = 0; i < ModelCameraSwitchCount; ++i)
                    {
                        if (target.ContainsKey(i))
                            continue;
                        else //対応していない機種はリストから除外
                        {
                            // Removal always uses DevCamera, including for models whose names
                            // appear only in the encoder list.
                            AcRecCamCtrl.DeviceCtrl.RemoveModel(SystemAdmin.eSaDeviceKinds.DevCamera, i);
                            AcDocument.SADeviceProperty.RemoveModel(SystemAdmin.eSaDeviceKinds.DevCamera, i);
                        }
                    }
                }

                //デコーダ
                string[] arrayDeCoder = null;
                // A null decoder list skips the decoder pass entirely, so all decoder models stay.
                if (!XmlManager.GetSupportModels(SystemAdmin.eSaDeviceKinds.DevDecoder, ref arrayDeCoder))
                    return false;

                //対応している機器がある場合だけ処理を行う
                if (arrayDeCoder != null)
                {
                    target = new Hashtable();

                    // Only index 0 of ModelDecoder is checked, so the decoder table either keeps
                    // or loses that single model.
                    const int ModelDecoderCount = 1;

                    //対応しているデコード機種を探す
                    //ModelDecoderCount = 1
                    for (int di = 0; di < ModelDecoderCount; ++di)
                    {
                        foreach (string data in arrayDeCoder)
                        {
                            if (((SystemAdmin.ModelDecoder)di).ToString() == data)
                            {
                                if (target.ContainsKey(di))
                                    break;

                                target.Add(di, di);
                                break;
                            }
                        }
                    }

                    //対応しているものは残し、それ以外はリストから除外する
                    //ModelDecoderCount = 1
                    for (int i = 0; i < ModelDecoderCount; ++i)
                    {
                        if (target.ContainsKey(i))
                            continue;
                        else //対応していない機種はリストから除外 	
                        {
                            AcRecCamCtrl.DeviceCtrl.RemoveModel(SystemAdmin.eSaDeviceKinds.DevDecoder, i);
                            AcDocument.SADeviceProperty.RemoveModel(SystemAdmin.eSaDeviceKinds.DevDecoder, i);
                        }
                    }

                }

                //スイッチ
                string[] arraySwitch = null;
                // Switch models use the DevMNO kind together with the ModelMNO enum.
                if (!XmlManager.GetSupportModels(SystemAdmin.eSaDeviceKinds.DevMNO, ref arraySwitch))
                    return false;

                //対応しているスイッチがある場合だけ処理を行う
                if (arraySwitch != null)
                {
                    target = new Hashtable();

                    // Indices 0 to 25 of ModelMNO are checked.
                    const int ModelSwitchCount = 26;

                    //対応しているスイッチ機種を探す
                    //ModelSwitchCount = 26
                    for (int di = 0; di < ModelSwitchCount; ++di)
                    {
                        foreach (string data in arraySwitch)
                        {
                            // Unlike the other kinds, the inner loop keeps scanning after a match.
                            // A later repeat of the same name hits ContainsKey and breaks, which
                            // keeps Hashtable.Add from throwing.
                            if (((SystemAdmin.ModelMNO)di).ToString() == data)
                            {
                                if (target.ContainsKey(di))
                                    break;

                                target.Add(di, di);
                            }
                        }
                    }

                    //対応しているものは残し、それ以外はリストから除外する
                    //ModelSwitchCount = 26
                    for (int i = 0; i < ModelSwitchCount; ++i)
                    {
                        // Same removal pass as for recorders, over the 26 switch indices.
                        if (target.ContainsKey(i))
                            continue;
                        else //対応していない機種はリストから除外	
                        {
                            AcRecCamCtrl.DeviceCtrl.RemoveModel(SystemAdmin.eSaDeviceKinds.DevMNO, i);
                            AcDocument.SADeviceProperty.RemoveModel(SystemAdmin.eSaDeviceKinds.DevMNO, i);
                        }
                    }

                }

                //IP関連値取得(ポーリング間隔/AG時間/AG時間(機種探索))
                // スイッチ

                //ポーリング間隔
                int data1 = 0;
                // The numeric argument picks which DevMNO default value is read; 2, 3 and 4 go
                // into SntpPollInterval, AgTimeDefault and AgTimeDetect in that order. A failed
                // read returns false with the earlier values already stored.
                if (!XmlManager.GetDefaultDevicePropertyValue(SystemAdmin.eSaDeviceKinds.DevMNO, 2, ref data1))
                    return false;
                deviceManager.SntpPollInterval = data1;

                //AG時間
                int data2 = 0;
                if (!XmlManager.GetDefaultDevicePropertyValue(SystemAdmin.eSaDeviceKinds.DevMNO, 3, ref data2))
                    return false;
                deviceManager.AgTimeDefault = data2;

                //AG時間(機種探索)
                int data3 = 0;
                if (!XmlManager.GetDefaultDevicePropertyValue(SystemAdmin.eSaDeviceKinds.DevMNO, 4, ref data3))
                    return false;
                deviceManager.AgTimeDetect = data3;

                // data4 starts at 5, but a false result returns at once, so 5 only reaches
                // ExecutiveParallelCount if GetValue reports success without writing to it.
                int data4 = 5;	//M-NETの機器の同時送信数が取れなかったらデフォルトの５を使う
                if (!XmlManager.GetValue("EasySetup/Network/ExecutiveParallelCount/ExceptChangeIPAddress", ref data4))
                    return false;
                // ExecutiveParallelCount is a static on DeviceCtrl, so this limit applies
                // process-wide rather than to deviceManager alone.
                DeviceCtrl.ExecutiveParallelCount = data4;

                int data5 = 5;	//IPアドレス変更パケット送信時の同時送信数が取れなかったらデフォルトの５を使う
                if (!XmlManager.GetValue("EasySetup/Network/ExecutiveParallelCount/ChangeIPAddress", ref data5))
                    return false;
                // The IP-change limit is read from the sibling ChangeIPAddress node and stored on
                // ProtocolCommon, independent of the DeviceCtrl limit above.
                ProtocolCommon.ExecutiveParallelCount = data5;

                int processmode = 0;
                // These last two reads write their own message to both Trace and AppLog before
                // failing; the earlier reads return false without logging here.
                if (!_xmlManager.pXmlfileGetProcessMode(ref processmode))
                {
                    string errMessage = "XMLファイル取得失敗(処理モード設定)";
                    Trace.WriteLine(errMessage);
                    AcCommon.SharedInstance.AppLog.Write(errMessage);
                    return false;
                }

                // The mode is stored exactly as read, with no range check in this method.
                deviceManager.processmode = processmode;

                int regist_point = 0;
                if (!_xmlManager.pXmlfileGetCamRegistPoint(ref regist_point))
                {
                    string errMessage = "XMLファイル取得失敗(カメラ登録位置)";
                    Trace.WriteLine(errMessage);
                    AcCommon.SharedInstance.AppLog.Write(errMessage);
                    return false;
                }
                // Reached only after every read above has succeeded.
                deviceManager.CamRegistPoint = regist_point;
            }
            catch (Exception e)
            {
                // Any exception during the load, including one from the model-table calls, is
                // logged and turned into false. prvtCheckAppRequire then shows the XML-format
                // message, and Main's catch does not handle this exception.
                AcCommon.SharedInstance.AppLog.Write(e.ToString());
                return false;
            }
            // The model removals, DeviceManager fields and static limits have all been applied by
            // this point.
            return true;
        }

        /// <summary>
        /// On a UI-thread exception the entry is logged and Environment.Exit ends the process with
        /// code -1 at once. Main's finally does not run, and the operating system releases the
        /// mutex handles as the process ends.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The fallback writes the event args' own text when no exception object is attached.
            AcCommon.SharedInstance.AppLog.Write("Application_ThreadException : " + (e.Exception != null ? e.Exception.ToString() : e.ToString()));
            Environment.Exit(-1);
        }
        static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed object and need not be an Exception, so the as-cast can
            // give null; that case logs the event args' text instead.
            Exception exception = e.ExceptionObject as Exception;
            if (exception != null)
            {
                AcCommon.SharedInstance.AppLog.Write("Application_UnhandledException : " + exception.ToString());
            }
            else
            {
                AcCommon.SharedInstance.AppLog.Write("Application_UnhandledException : " + e.ToString());
            }
            // As with the UI-thread handler, exiting with -1 here skips Main's finally, and the
            // handles are released when the process ends.
            Environment.Exit(-1);
        }

    }
}
