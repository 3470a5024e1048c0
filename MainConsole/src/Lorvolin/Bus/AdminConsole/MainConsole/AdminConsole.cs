/*
 * Starts the admin console and shows its menu of tools. Main opens the action log and loads the
 * config XML. It reads the language and logging flags from that XML, writing defaults back when
 * they are missing, and loads the word tables. It then refuses to start when another console or
 * EasySetup is running, and runs a login loop only when CamMaintenance is "0". After that it
 * creates the main-menu mutex and runs MainForm. State is shared through the static SharedInstance
 * and MainApp members, so SetupWordEnvironment must run before any form is built. MainForm
 * launches child executables from the startup folder and hides itself until each one exits.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;


namespace Lorvolin.Bus.AdminConsole.MainConsole
{
	/// <summary>
	/// メインのまとめ
	/// </summary>
	internal static class MainApp
	{
		/// <summary>
		/// Main loads this file from SharedInstance.DataPath, and MainForm_Load reads
		/// CamMaintenance from the same loaded document.
		/// </summary>
		public const string XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";
		/// <summary>
		/// SetupWordEnvironment loads this file after words_Common.csv for the current language.
		/// </summary>
		private static string WORD_FILE = "words_admin_console.csv";

		/// <summary>
		/// The text for these IDs is looked up through WordCtrl, so it is only available after
		/// SetupWordEnvironment has succeeded.
		/// </summary>
		private enum WordIds
		{
			/// <summary>画面フォント</summary>
			FontFaceName = 10000000,
			/// <summary>画面フォント</summary>
			FontSize = 10000001,
			/// <summary>パスワード変更促し</summary>
			PassChangeTitle = 1000001,
			PassChangeText = 1000002,
			/// <summary>多重起動エラー</summary>
			ErrBootTitle = 1000055,
			ErrBootText = 1000056
		}

		private const string XML_PATH_LANGUAGE = "Language";
		private const string XML_PATH_LOGGING = "Log";
		/// <summary>
		/// Main turns logging on only when the stored value parses to a number above zero, so "0"
		/// means logging is off.
		/// </summary>
		private const string XML_VALUE_DEFAULT_LOG = "0";
		internal const string XML_VALUE_DEFAULT_USER = "ADMIN";
		/// <summary>
		/// Main compares the password typed into the login dialog with this constant to decide
		/// whether to suggest a password change.
		/// </summary>
		internal const string XML_VALUE_DEFAULT_PASS = "12345";

		internal const string ENC_ADMINCONSOLE_KEY = "YOUR_ENCRYPTION_KEY";

		/// <summary>
		/// Main creates this mutex at startup and tries to take it without waiting; a second
		/// console that fails to take it shows a warning and exits.
		/// </summary>
		public const string MutexNameAdminConsole = "LORVOLIN_ADMINCONSOLE";
		/// <summary>
		/// Main creates this mutex only after login, so while it exists the main menu is up; it is
		/// closed in Main's finally block.
		/// </summary>
		public const string MutexNameAdminConsoleMain = "LORVOLIN_ADMINCONSOLE_MAIN";
		/// <summary>
		/// If a mutex with this name already exists when the console starts, the console refuses to
		/// start.
		/// </summary>
		public const string MutexNameAdminEasySetup = "LORVOLIN_ADMINCONSOLE_EASYSETUP";

		/// <summary>
		/// Assigned once in Main just before Application.Run; until then it and the MainForm
		/// property are null.
		/// </summary>
		public static MainForm m_sMainFrom = null;
		/// <summary>
		/// Read once when the class is initialised; child executables are looked up and started
		/// relative to this folder.
		/// </summary>
		public static string m_sExePath = Application.StartupPath;

		/// <summary>共通クラスのXML(DOC)操作クラスインスタンス</summary>
		private static XmlCtrl m_sXmlCtrl = null;

		/// <summary>
		/// MainのExeファイルがあるパス
		/// </summary>
		public static string ExePath
		{
			get { return m_sExePath; }
		}

		/// <summary>
		/// 共通操作の応用ログ制御クラス
		/// </summary>
		public static AppLogCtrl AppLog
		{
			get { return SharedInstance.AppLog; }
		}

		/// <summary>処理のログを保存するかどうか</summary>
		public static bool EnableLogging
		{
			get { return SharedInstance.EnableLog; }
		}

		/// <summary> 共通のXML操作クラス</summary>
		public static XmlCtrl ConfigXml
		{
			get { return m_sXmlCtrl; }
		}

		/// <summary>
		/// 文言操作クラスの参照
		/// </summary>
		public static WordingCtrl WordCtrl
		{
			get { return SharedInstance.WordingCtrl; }
		}

		/// <summary>
		/// 言語タイプ
		/// </summary>
		public static WordingCtrl.LanguageType Language
		{
			get { return SharedInstance.Language; }
		}

		/// <summary>
		/// メインフォーム
		/// </summary>
		public static MainForm MainForm
		{
			get { return m_sMainFrom; }
		}

		/// <summary>
		/// メインエントリー処理
		/// </summary>
		[STAThread]
		static void Main()
		{
			// The log is created before anything else, so the version line is written even if
			// config loading fails later.
			SharedInstance.AppLog = new AppLogCtrl(
				System.IO.Path.Combine(SharedInstance.DataPath, "AdminConsoleAction.log"));
			SharedInstance.AppLog.Write("Start AdminConsole Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

			// Created without initial ownership; ownership is only tried later with WaitOne(0),
			// after the words are loaded, so the duplicate-start warning can be shown in the
			// user's language.
			System.Threading.Mutex system_mutex = 
				new System.Threading.Mutex(false, MutexNameAdminConsole);
			// Stays null unless startup gets past login; the finally block closes it only when it
			// was created.
			System.Threading.Mutex main_mutex = null;
			try
			{
				try
				{
					//設定ファイルが開けるか
					if (MainApp.ConfigXml == null)
					{
						m_sXmlCtrl = new XmlCtrl();
						// A failed load throws code 5, and the catch shows a fixed English message
						// because no word table is loaded yet.
						if (!MainApp.ConfigXml.Load(System.IO.Path.Combine(SharedInstance.DataPath, XML_ADMINCONSOLE_FILENAME)))
						{
							//Config XMLファイルのロードに失敗しました。
							throw new AdminConsoleException(5);
						}
					}

					//"言語(code)","ログ出力(on/off)"の取得
					int lang_code;
					string strLanguage = string.Empty;
					// The language is stored as an integer; text that is not a number makes
					// Convert.ToInt32 throw, and the general catch reports it.
					if (MainApp.ConfigXml.GetXmlText(XML_PATH_LANGUAGE, ref strLanguage))
						lang_code = Convert.ToInt32(strLanguage);
					else
					{
						//未設定なら、日本語/英語の切り替え
						System.Globalization.CultureInfo culInfo =
							System.Globalization.CultureInfo.CurrentCulture;
						// With no stored language, a culture LCID of 1041 selects JPN and any
						// other culture selects ENG; the choice is written back so later starts
						// use the stored value.
						lang_code = ((1041 == culInfo.LCID)
							? (int)WordingCtrl.LanguageType.JPN : (int)WordingCtrl.LanguageType.ENG);
						//保存しておく
						MainApp.ConfigXml.SetXmlText(XML_PATH_LANGUAGE,
							Convert.ToString(lang_code));
					}

					string strLog = null;
					// A missing Log element is saved as "0". A stored "2" gives iLog 2 and turns
					// logging on, while "0" or a negative value leaves it off.
					if (MainApp.ConfigXml.GetXmlText(XML_PATH_LOGGING, ref strLog) == false)
					{
						//未設定なら、OFFで設定ファイルに保存しておく
						strLog = XML_VALUE_DEFAULT_LOG;
						MainApp.ConfigXml.SetXmlText(XML_PATH_LOGGING, strLog);
					}
					int iLog = Convert.ToInt32(strLog);

					//ログの指定
					SharedInstance.EnableLog = (0 < iLog) ? true : false;

					//言語指定があった場合、日本語/英語ディレクトリパスを変更する
					SharedInstance.Language = (WordingCtrl.LanguageType)lang_code;

					//Word.csvを英日辞書に振り分け
					SetupWordEnvironment(System.IO.Path.Combine(SharedInstance.DataPath, WORD_FILE));


					//多重起動を防止する対応
					System.Threading.Mutex main_mutex_chk = null;

					try
					{
						// OpenExisting throws when no mutex with that name exists, and the catch
						// turns that into null, so a non-null value means EasySetup is running.
						main_mutex_chk = System.Threading.Mutex.OpenExisting(MutexNameAdminEasySetup);
					}
					catch (Exception)
					{
						main_mutex_chk = null;
					}

					// WaitOne(0, false) returns at once and is false when another console holds
					// the mutex. Either condition shows the warning and throws code 4, which the
					// catch ends without another message.
					if (main_mutex_chk != null ||
						system_mutex.WaitOne(0, false) == false)
					{
						MessageBox.Show(MainApp.WordCtrl.GetWord((int)WordIds.ErrBootText),
							MainApp.WordCtrl.GetWord((int)WordIds.ErrBootTitle),
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						//エラーのエクセプションを起こして終了させること。
						throw new AdminConsoleException(4);
					}

					// These must run before the first form, the login dialog, is created.
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);

					// 起動ユーザー、パスワードファイル作成
					string xmlFile = System.IO.Path.Combine(SharedInstance.DataPath, XML_ADMINCONSOLE_FILENAME);

					// PASS変更抑止属性がCam、StdAdminの場合の処理
					string strValue = string.Empty;
					// Login runs only when the value is exactly "0"; any other value, including an
					// empty one, goes straight to the main form.
					ConfigXml.GetXmlText("CamMaintenance", ref strValue);
					if (strValue == "0")
					{

						//ユーザー･アカウント情報をファイルに保存します
						CommonControls commCtr = new CommonControls();
						string strUserName = null;
						string strPassword = null;
						// The stored account is read first and passed to the dialog as its
						// starting values.
						commCtr.LoadUserAcctToXml(ref strUserName, ref strPassword);

						LoginForm dlgLogin =
							new LoginForm(SharedInstance.Language, strUserName, strPassword);
						// Cancel throws code 4 and ends the app without a message. OK with a
						// changed language saves that language, reloads the words and shows the
						// same dialog again. Any other OK leaves the loop.
						while (true)
						{
							if (DialogResult.Cancel == dlgLogin.ShowDialog())
							{
								//双方、無し。アプリを終了する
								dlgLogin.Dispose();
								throw new AdminConsoleException(4);
							}
							else
							{
								if (dlgLogin.IsChangedLanguage())
								{
									//再設定
									SharedInstance.Language = dlgLogin.Language;
									MainApp.ConfigXml.SetXmlText(XML_PATH_LANGUAGE,
										((int)SharedInstance.Language).ToString());
									// Reloading replaces SharedInstance.WordingCtrl, so every
									// later GetWord call returns text in the new language.
									SetupWordEnvironment(System.IO.Path.Combine(SharedInstance.DataPath, WORD_FILE));
								}
								else
								{
									//言語以外で確定。
									break;
								}
							}

						} //while (true)

						//　パスワード変更はダイアログ要求
						if (XML_VALUE_DEFAULT_PASS == dlgLogin.Password)
						{
							// The prompt appears only when the typed password equals the default.
							// Answering No, or cancelling the next dialog, leaves the stored
							// account unchanged.
							DialogResult drYesNo = MessageBox.Show(
								MainApp.WordCtrl.GetWord((int)WordIds.PassChangeText),
								MainApp.WordCtrl.GetWord((int)WordIds.PassChangeTitle),
								MessageBoxButtons.YesNo,
								MessageBoxIcon.Information,
								MessageBoxDefaultButton.Button1);
							if (DialogResult.Yes == drYesNo)
							{
								// The dialog starts with the default password as the current one,
								// and only an OK result saves the new name and password.
								ChangeAppAccountForm f2 = new ChangeAppAccountForm(
									ChangeAppAccountForm.DisplayStyle.ChangePassword,
									dlgLogin.UserName, XML_VALUE_DEFAULT_PASS);
								//変更キャンセル
								if (DialogResult.Cancel == f2.ShowDialog())
								{
									f2.Dispose();
								}
								else
								{
									// ユーザーアカウント情報をファイルに保存して次にいく
									commCtr.SaveUserAcctToXml(f2.NewUserName, f2.NewPassword);
									f2.Dispose();
								}
							}
						}
						dlgLogin.Dispose();
					}

					// Created only after a successful login, so its existence marks the running
					// main menu.
					main_mutex = new System.Threading.Mutex(false, MutexNameAdminConsoleMain);
					// Mono sees a named mutex only inside its own process, so the tools started
					// from the menu also find this mark in the environment they inherit.
					Environment.SetEnvironmentVariable(MutexNameAdminConsoleMain, "1");

					// The MainForm constructor reads StdFontFaceName and StdFontSize, which
					// SetupWordEnvironment sets, so the form must be created after the words are
					// loaded.
					m_sMainFrom = new MainForm();
					Application.Run(m_sMainFrom);
				}
				catch (WordingException ex)
				{
					// This message is built without WordCtrl because the word table is what
					// failed.
					MessageBox.Show("[システムエラー]\n文言の操作でエラーが発生しました。ErrCode:=" +
						ex.ErrorCode.ToString() + " WordID:=" + ex.WordId.ToString());
				}
				catch (AdminConsoleException ex)
				{
					// Codes other than 4 and 5 show the error text.
					if (ex.ErrorCode == 5)
					{
						// Code 5 is raised before any words are loaded, so this text is fixed
						// English.
						MessageBox.Show("Failed to access configXML file.");
					}
					else if (ex.ErrorCode != 4)
					{
						MessageBox.Show(ex.ErrorText);
					}
				}
				catch (Exception e)
				{
					MessageBox.Show(string.Format("修正必須なエラーが発生しました。ErrText:={0:s}, Stack:={1:s}, Source:={2:s} ",
						e.Message, e.StackTrace, e.Source));
				}
			}
			finally
			{
				// Runs on every exit path, including errors and the silent code 4 exits.
				system_mutex.Close();
				if (main_mutex != null)
				{
					main_mutex.Close();
				}
			}

		}

		/// <summary>
		/// 文言管理のファイパスセットアップ
		/// </summary>
		/// <param name="strWordFileName">追加で文言を記述した独自のcsvファイル名</param>
		private static void SetupWordEnvironment(string strWordFileName)
		{
			// A new WordingCtrl is created on each call, so a reload after a language change
			// replaces the earlier tables instead of adding to them.
			SharedInstance.WordingCtrl = new WordingCtrl();
			string[] aryCommonWordFileName =
				{ System.IO.Path.Combine(SharedInstance.DataPath, "words_Common.csv") ,
					  strWordFileName } ;
			// Loads the common file and then the given file for the current language; any non-zero
			// result throws code 3, whose text Main's catch shows.
			int iRet = MainApp.WordCtrl.LoadFile((int)MainApp.Language, aryCommonWordFileName);
			if (iRet != 0)
			{
				throw new AdminConsoleException(3);
			}

			//プロパティ変更対応
			// 更新した場合、フォームを再度開かないと変更されない
			// フォームを閉じずに変更を反映するためには、
			// フォームごとにコントロールに適用する作業が必要になる
			SharedInstance.StdFontFaceName = MainApp.WordCtrl.GetWord(10000000);
			try
			{
				// Any conversion failure falls back to 13.0f, so text such as "abc" gives 13.0f
				// while "11" gives 11.0f; the second catch also covers cast errors, so both
				// branches act the same.
				SharedInstance.StdFontSize = Convert.ToSingle(MainApp.WordCtrl.GetWord(10000001));
			}
			catch (System.InvalidCastException)
			{
				//デフォルト値を渡す
				SharedInstance.StdFontSize = 13.0f;
			}
			catch (Exception)
			{
				//デフォルト値を渡す
				SharedInstance.StdFontSize = 13.0f;
			}

		}
	}

	/// <summary>
	/// Carries a numeric code that Main's catch uses to choose a message; ErrorText is set only for
	/// codes 3 and 6 and is empty for every other code.
	/// </summary>
	internal class AdminConsoleException : Exception
	{
		/// <summary>エラーコード</summary>
		public int ErrorCode { get { return m_nErrorCode; } }
		/// <summary>エラー時のテキスト</summary>
		public string ErrorText { get { return m_strErrorText; } }

		/// <summary>エラーコード</summary>
		private int m_nErrorCode = 2;
		/// <summary>エラーのテキスト</summary>
		private string m_strErrorText = string.Empty;

		/// <summary>
		/// 引数付き生成
		/// </summary>
		/// <param name="nErrCode"></param>
		public AdminConsoleException(int nErrCode)
		{
			// Every instance comes from this constructor, so the field's initial value of 2 is
			// always replaced.
			m_nErrorCode = nErrCode;
			switch (nErrCode)
			{
				case 3: m_strErrorText = "Failed to load words file. Please check it."; break;
				case 6: m_strErrorText = "The 'SaveProperties' function is no inherited in the subclass of the CommonPageSetup class."; break;
				default: m_strErrorText = string.Empty; break;
			}
		}
	}

	/// <summary> アプリケーション フォーム</summary>
	public class CommonForm : CmnForm
	{
		/// <summary>
		/// コンストラクタ
		/// 色とアイコンを直接付与する
		/// </summary>
		public CommonForm()
			: base()
		{
			// These are set after the base constructor has run, so they take effect for every
			// CommonForm.
			this.BackColor = Color.FromArgb(65, 97, 131);
			this.Icon = global::MainConsole.Properties.Resources.AC;
		}
	}

	/// <summary>
	/// 起動時に表示するMainWindow
	/// </summary>
	public class MainForm : CommonForm
	{
		#region Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSystemAdmin;
		private System.Windows.Forms.Button btnEditor;
		private System.Windows.Forms.Button btnChangeUser;
		private System.Windows.Forms.Button btnFirmUp;
		private System.Windows.Forms.Button btnUpload;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.Label lblMainTitile;
		private System.Windows.Forms.Button btnDownloadLog;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The button texts set here are replaced by word-table text in MainForm_Load, and the menu
		/// button fonts are replaced in the constructor. Only btnChangeUser gets its Click handler
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSystemAdmin = new System.Windows.Forms.Button();
			this.btnEditor = new System.Windows.Forms.Button();
			this.btnChangeUser = new System.Windows.Forms.Button();
			this.btnFirmUp = new System.Windows.Forms.Button();
			this.btnUpload = new System.Windows.Forms.Button();
			this.btnDownload = new System.Windows.Forms.Button();
			this.lblMainTitile = new System.Windows.Forms.Label();
			this.btnDownloadLog = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnSystemAdmin
			// 
			this.btnSystemAdmin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnSystemAdmin.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSystemAdmin.Location = new System.Drawing.Point(20, 53);
			this.btnSystemAdmin.Name = "btnSystemAdmin";
			this.btnSystemAdmin.Size = new System.Drawing.Size(218, 30);
			this.btnSystemAdmin.TabIndex = 0;
			this.btnSystemAdmin.Text = "システムの共通設定";
			this.btnSystemAdmin.UseVisualStyleBackColor = false;
			// 
			// btnEditor
			// 
			this.btnEditor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnEditor.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditor.Location = new System.Drawing.Point(20, 96);
			this.btnEditor.Name = "btnEditor";
			this.btnEditor.Size = new System.Drawing.Size(218, 30);
			this.btnEditor.TabIndex = 1;
			this.btnEditor.Text = "レコーダーの設定ツール";
			this.btnEditor.UseVisualStyleBackColor = false;
			// 
			// btnChangeUser
			// 
			this.btnChangeUser.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnChangeUser.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnChangeUser.Location = new System.Drawing.Point(20, 316);
			this.btnChangeUser.Name = "btnChangeUser";
			this.btnChangeUser.Size = new System.Drawing.Size(218, 30);
			this.btnChangeUser.TabIndex = 5;
			this.btnChangeUser.Text = "起動ユーザーの変更";
			this.btnChangeUser.UseVisualStyleBackColor = false;
			this.btnChangeUser.Click += new System.EventHandler(this.btnChangeUser_Click);
			// 
			// btnFirmUp
			// 
			this.btnFirmUp.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnFirmUp.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFirmUp.Location = new System.Drawing.Point(20, 225);
			this.btnFirmUp.Name = "btnFirmUp";
			this.btnFirmUp.Size = new System.Drawing.Size(218, 30);
			this.btnFirmUp.TabIndex = 4;
			this.btnFirmUp.Text = "ソフトウェアのバージョンアップ";
			this.btnFirmUp.UseVisualStyleBackColor = false;
			// 
			// btnUpload
			// 
			this.btnUpload.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnUpload.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUpload.Location = new System.Drawing.Point(20, 182);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(218, 30);
			this.btnUpload.TabIndex = 3;
			this.btnUpload.Text = "設定のアップロード";
			this.btnUpload.UseVisualStyleBackColor = false;
			// 
			// btnDownload
			// 
			this.btnDownload.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnDownload.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDownload.Location = new System.Drawing.Point(20, 139);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(218, 30);
			this.btnDownload.TabIndex = 2;
			this.btnDownload.Text = "設定のダウンロード";
			this.btnDownload.UseVisualStyleBackColor = false;
			// 
			// lblMainTitile
			// 
			this.lblMainTitile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
			this.lblMainTitile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMainTitile.ForeColor = System.Drawing.Color.White;
			this.lblMainTitile.Location = new System.Drawing.Point(3, 10);
			this.lblMainTitile.Name = "lblMainTitile";
			this.lblMainTitile.Size = new System.Drawing.Size(440, 16);
			this.lblMainTitile.TabIndex = 6;
			this.lblMainTitile.Text = "Administrator Console";
			this.lblMainTitile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnDownloadLog
			// 
			this.btnDownloadLog.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.btnDownloadLog.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDownloadLog.Location = new System.Drawing.Point(20, 270);
			this.btnDownloadLog.Name = "btnDownloadLog";
			this.btnDownloadLog.Size = new System.Drawing.Size(218, 30);
			this.btnDownloadLog.TabIndex = 5;
			this.btnDownloadLog.Text = "ログの取得";
			this.btnDownloadLog.UseVisualStyleBackColor = false;
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackgroundImage = global::MainConsole.Properties.Resources._02menubase;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(444, 363);
			this.Controls.Add(this.lblMainTitile);
			this.Controls.Add(this.btnEditor);
			this.Controls.Add(this.btnDownloadLog);
			this.Controls.Add(this.btnChangeUser);
			this.Controls.Add(this.btnFirmUp);
			this.Controls.Add(this.btnUpload);
			this.Controls.Add(this.btnDownload);
			this.Controls.Add(this.btnSystemAdmin);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ResumeLayout(false);

		}

		#endregion
		#region Cstor
		/// <summary>メニューから起動するボタン</summary>
		private Button[] m_btnExes;

		public MainForm()
		{
			InitializeComponent();

			//メニューで運用できる実行ファイル名
			m_btnExes = new Button[] { btnSystemAdmin, btnEditor, btnDownload, btnUpload,
									   btnFirmUp, btnDownloadLog };
			// This array must match the order of m_btnExes, because index i pairs each button with
			// the file name stored in its Tag, which ExeButtons_Clicked later reads.
			string[] aryExeName =
				{
					EXE_SYSTEM_ADMIN, EXE_PROP_EDITOR, EXE_DOWNLOAD, EXE_UPLOAD,
					EXE_FIRMWARE_UP, EXE_GET_LOG
				};

			for (int i = 0; i < m_btnExes.Length; i++)
			{
				m_btnExes[i].Click += new System.EventHandler(this.ExeButtons_Clicked);
				m_btnExes[i].Tag = aryExeName[i];

				//プロパティ変更対応
				//ここで、フォントを再設定する
				m_btnExes[i].Font
					= new System.Drawing.Font(SharedInstance.StdFontFaceName,
					SharedInstance.StdFontSize + 2.0f);


			}

		}

		/// <summary>
		/// The WinTitle entries are format strings, and MainForm_Load fills their {0} with
		/// Application.ProductVersion.
		/// </summary>
		protected enum WordIds
		{
			Dummy = 0,
			WinTitle = 10000045,
			ProductName = 10000050,
			BtnSystemAdmin = 10000051,
			ButtonEditor = 10000052,
			ButtonDownload = 10000053,
			ButtonUpload = 10000054,
			ButtonFirmware = 10000055,
			ButtonLog = 10000056,
			ButtonChangeUser = 1000038,
			WinTitle2 = 10000046,
			ProductName2 = 10000060,
			ButtonDownload2 = 10000063,
			ButtonUpload2 = 10000064,
			WinTitle3 = 10000047,
			ProductName3 = 10000065
		}


		#endregion

		/// <summary>
		/// フォームがロードされたときのイベント
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			//言語切り替えを配置
			this.Text = string.Format(MainApp.WordCtrl.GetWord((int)WordIds.WinTitle), Application.ProductVersion);
			lblMainTitile.Text = MainApp.WordCtrl.GetWord((int)WordIds.ProductName);
			lblMainTitile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			btnSystemAdmin.Text = MainApp.WordCtrl.GetWord((int)WordIds.BtnSystemAdmin);
			btnEditor.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonEditor);
			btnDownload.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonDownload);
			btnUpload.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonUpload);
			btnFirmUp.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonFirmware);
			btnDownloadLog.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonLog);
			btnChangeUser.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonChangeUser);

			//パス変更抑止の対応
			//CamMaintenance値の取得
			//CamMaintenance値によって起動するAdministorの切り替
			string configPath = System.IO.Path.Combine(SharedInstance.DataPath, MainApp.XML_ADMINCONSOLE_FILENAME);
			string strValue = string.Empty;
			// Mode "1" keeps only download and upload in the top two slots, mode "2" keeps only
			// the firmware button, and any other value keeps all six buttons.
			MainApp.ConfigXml.GetXmlText("CamMaintenance", ref strValue);
			if (strValue == "1")
			{
				// Removing a control only takes it off the form; the button stays in m_btnExes
				// with its Click handler attached.
				this.Controls.Remove(btnEditor);
				this.Controls.Remove(btnDownloadLog);
				this.Controls.Remove(btnFirmUp);
				this.Controls.Remove(btnSystemAdmin);
				this.Controls.Remove(btnChangeUser);

				//文言変更
				this.Text = String.Format(MainApp.WordCtrl.GetWord((int)WordIds.WinTitle2), Application.ProductVersion);
				lblMainTitile.Text = MainApp.WordCtrl.GetWord((int)WordIds.ProductName2);
				btnDownload.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonDownload2);
				btnUpload.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonUpload2);
				//押せるaryだけを押せるように変更する
				ExistsExes(EXE_DOWNLOAD, btnDownload);
				ExistsExes(EXE_UPLOAD, btnUpload);
				btnDownload.Location = new System.Drawing.Point(20, 53);
				btnUpload.Location = new System.Drawing.Point(20, 96);

				System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				// The icon and background come from embedded resources under these exact names,
				// and the window shrinks to fit the two remaining buttons.
				System.IO.Stream myStream = myAssembly.GetManifestResourceStream("MainConsole.images.multi-setup.ico");
				System.Drawing.Icon myIcon = new System.Drawing.Icon(myStream);
				this.Icon = myIcon;
				System.IO.Stream myStreamImage = myAssembly.GetManifestResourceStream("MainConsole.images.03-menubase.gif");
				System.Drawing.Bitmap myImage = new System.Drawing.Bitmap(myStreamImage);
				this.BackgroundImage = myImage;
				this.ClientSize = new System.Drawing.Size(419, 241);
			}
			else if (strValue == "2")
			{
				this.Controls.Remove(btnEditor);
				this.Controls.Remove(btnDownloadLog);
				this.Controls.Remove(btnSystemAdmin);
				this.Controls.Remove(btnChangeUser);
				this.Controls.Remove(btnDownload);
				this.Controls.Remove(btnUpload);
				//文言変更
				this.Text = string.Format(MainApp.WordCtrl.GetWord((int)WordIds.WinTitle3), Application.ProductVersion);
				lblMainTitile.Text = MainApp.WordCtrl.GetWord((int)WordIds.ProductName3);

				//押せるaryだけを押せるように変更する
				ExistsExes(EXE_FIRMWARE_UP, btnFirmUp);
				// The only remaining button moves to the second slot of the smaller layout.
				btnFirmUp.Location = new System.Drawing.Point(20, 96);

				//配置対象のリソースファイルを取出して表示する
				System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				System.IO.Stream myStream = myAssembly.GetManifestResourceStream("MainConsole.images.Main3.ico");
				System.Drawing.Icon myIcon = new System.Drawing.Icon(myStream);
				this.Icon = myIcon;
				System.IO.Stream myStreamImage = myAssembly.GetManifestResourceStream("MainConsole.images.03-menubase.gif");
				System.Drawing.Bitmap myImage = new System.Drawing.Bitmap(myStreamImage);
				this.BackgroundImage = myImage;
				this.ClientSize = new System.Drawing.Size(419, 241);

			}
			else
			{
				// In the full menu, each button is enabled only if its executable is present in
				// the startup folder.
				ExistsExes(EXE_SYSTEM_ADMIN, btnSystemAdmin);
				ExistsExes(EXE_PROP_EDITOR, btnEditor);
				ExistsExes(EXE_DOWNLOAD, btnDownload);
				ExistsExes(EXE_UPLOAD, btnUpload);
				ExistsExes(EXE_FIRMWARE_UP, btnFirmUp);
				ExistsExes(EXE_GET_LOG, btnDownloadLog);
			}

		}

		/// <summary>
		/// 子ダイアログの実行文字列
		/// </summary>
		private const string EXE_SYSTEM_ADMIN = "SystemAdmin.exe"; //数字混在コードを変数にまとめました
		private const string EXE_PROP_EDITOR = "PropEditor.exe";
		private const string EXE_DOWNLOAD = "PropDownload.exe";
		private const string EXE_UPLOAD = "PropUpload.exe";
		private const string EXE_FIRMWARE_UP = "FirmVerUp.exe";
		private const string EXE_GET_LOG = "LogDownload.exe";

		/// <summary>
		/// ExeButtons_Clicked 子の実行メソッド
		/// </summary>
		private void ExeButtons_Clicked(object sender, EventArgs e)
		{
			//元の表示位置を保存しておく
			int iLeft = this.Left;
			int iTop = this.Top;
			// The menu is hidden while a child program runs, and its saved position is put back
			// afterwards.
			this.Visible = false;

			//押されたボタンに記述された実行ファイル
			Button btn = (Button)sender;
			string strExePath = System.IO.Path.Combine(MainApp.ExePath, (string)btn.Tag);

			//実行開始
			System.Threading.Thread task = new System.Threading.Thread(
				new System.Threading.ParameterizedThreadStart(LaunchExe));
			// Join blocks the UI thread until the worker thread returns, so the menu takes no
			// input until the child process exits.
			task.Start((object)strExePath);
			//終了を待つ
			task.Join();

			//表示位置をもとに戻して、表示に戻る
			this.Left = iLeft;
			this.Top = iTop;
			this.Visible = true;

		}

		/// <summary>
		/// ExeButtons_Clicked 子のExeスレッド生成用
		/// </summary>
		private void LaunchExe(Object parm)
		{
			// The arguments are the logging flag's bool text and the language enum member name;
			// for example, logging on with JPN gives "True JPN".
			string exepath = (string)parm;

			//子ダイアログを実行し、終了を待つ
			//パラメータとしてログのフラグと言語を引き渡す
			System.Diagnostics.Process pr =
				System.Diagnostics.Process.Start(exepath, MainApp.EnableLogging.ToString() + " " + MainApp.Language.ToString());

			MainApp.AppLog.Write("Starting : OtherApp-> Path [" + exepath + "]");
			MainApp.AppLog.Write("Starting : OtherApp-> Param [" + MainApp.EnableLogging.ToString() + " " + MainApp.Language.ToString() + "]");
			// Waiting here keeps the worker thread alive until the child exits, which is what
			// releases the Join in ExeButtons_Clicked.
			pr.WaitForExit();
			pr.Refresh();
			pr.Close();
		}

		/// <summary>
		/// 起動ユーザーの変更ボタンがクリックされた時の処理
		/// </summary>
		private void btnChangeUser_Click(object sender, EventArgs e)
		{
			// Reads the stored account, shows the change dialog, and saves the result only when
			// the dialog is not cancelled.
			CommonControls commCtr = new CommonControls();
			// ユーザー名とパスワードを読み出す
			string newUserName = null;
			string newPassword = null;
			commCtr.LoadUserAcctToXml(ref newUserName, ref newPassword);

			ChangeAppAccountForm f2 = new ChangeAppAccountForm(ChangeAppAccountForm.DisplayStyle.ChangePassword, newPassword);

			if (DialogResult.Cancel == f2.ShowDialog())
			{
				f2.Dispose();
				return;
			}

			// ユーザー･アカウント情報をファイルに保存します
			commCtr.SaveUserAcctToXml(f2.NewUserName, f2.NewPassword);
			f2.Dispose();
		}

		/// <summary>
		/// Called only from MainForm_Load, so an executable added while the menu is open stays
		/// disabled until the next start.
		/// </summary>
		private void ExistsExes(string exeName, Button buttonObj)
		{
			if (System.IO.File.Exists(MainApp.ExePath + "\\" + exeName))
			{
				buttonObj.Enabled = true;
			}
			else
			{
				buttonObj.Enabled = false;
			}
		}

	}


}
