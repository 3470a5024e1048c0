/*
 * The main editor window of the settings tool. It labels its menus and toolbar through
 * MainApp.WordCtrl, loads a default settings file when it starts, and hosts three panels:
 * model/version display, menu group and setup console. The panels are rebuilt each time a new or
 * opened file becomes active. New, Open and Save work through shared MainApp state:
 * MainApp.DevInfo holds the chosen model/version, CreateNewDataObject and CreateNewFileObject turn
 * that choice into a matching record and file handler, and LoadFileDatas installs the loaded
 * record as MainApp.PropRec. Starting another application is deferred: a handler sets m_otherApp
 * and closes the form, and MainForm_FormClosing launches the application.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Lorvolin.Bus.AdminConsole.PropEditor.Properties;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// メインウインドウフォームクラス
    /// </summary>
    public class MainForm : CommonForm
    {
        #region *** 列挙型 ***

        // 文言ID
        protected enum WordIds
        {
            /// <summary>(内部処理用)</summary>
            Dummy = 0,

            /// <summary>ウインドウタイトル：ツール名</summary>
            WinTitle = 10000052,

            /// <summary>メニュー項目：「ファイル」</summary>
            MenuBarFile = 3001002,

            /// <summary>メニュー項目：「新規作成」</summary>
            MenuBarNew = 3001004,

            /// <summary>メニュー項目：「開く」</summary>
            MenuBarOpen = 3001005,

            /// <summary>メニュー項目：「保存」</summary>
            ManuBarSave = 3001007,

            /// <summary>メニュー項目：「終了」</summary>
            ManuBarExit = 3001008,

            /// <summary>メニュー項目：「ツール」</summary>
            ManuBarTool = 3001009,

            /// <summary>メニュー項目：「設定データのダウンロード」</summary>
            ManuBarDown = 3001010,

            /// <summary>メニュー項目：「設定データのアップロード」</summary>
            ManuBarUp = 3001011,

            /// <summary>ツールバー：「新規作成」</summary>
            ToolTipTextNew = 3001012,

            /// <summary>ツールバー：「開く」</summary>
            ToolTipTextOpen = 3001013,

            /// <summary>ツールバー：「保存」</summary>
            ToolTipTextSave = 3001014,

            /// <summary>ツールバー：「設定データのダウンロード」</summary>
            ToolTipTextDown = 3001015,

            /// <summary>ツールバー：「設定データのアップロード」</summary>
            ToolTipTextUp = 3001016,

            /// <summary>エラーメッセージ：エラーテキスト(ファイル関係)</summary>
            ErrTitle = 3011002,

            /// <summary>エラーメッセージ：エラーテキスト(ファイル関係)</summary>
            ErrFileText = 3011001,

            /// <summary>エラーメッセージ：保存エラー</summary>
            ErrFileSave = 3011011,

            /// <summary>エラーメッセージ：読込エラー</summary>
            ErrFileLoad = 3011012,

            /// <summary>ファイルダイアログ：開くファイル名フィルタ</summary>
            FilterOpenFile = 3205001,

            /// <summary>確認ウィンドウ：確認タイトル</summary>
            ComfirmTitle = 3011003,

            /// <summary>確認ウィンドウ</summary>
            ComfirmSaveFile = 3011010,
        };

        #endregion

        /// <summary>設定フォームコンソール</summary>
        protected SetupMain m_setupConsole;

        /// <summary>編集中(開いているか保存したファイル)のファイル名</summary>
        protected string m_nowEditFile;

        /// <summary>起動予定の外部アプリケーションの識別子</summary>
        protected OtherAppIds m_otherApp = OtherAppIds.None;

        /// <summary>
        /// 破棄
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null unless set
            // elsewhere. The null check keeps Dispose from throwing in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。

        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStripEditor = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEditor = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnUp = new System.Windows.Forms.ToolStripButton();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.panelSetup = new System.Windows.Forms.Panel();
            this.panelModel = new System.Windows.Forms.Panel();
            this.menuStripEditor.SuspendLayout();
            this.toolStripEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripEditor
            // 
            this.menuStripEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolToolStripMenuItem});
            this.menuStripEditor.Location = new System.Drawing.Point(0, 0);
            this.menuStripEditor.Name = "menuStripEditor";
            this.menuStripEditor.Size = new System.Drawing.Size(1016, 24);
            this.menuStripEditor.TabIndex = 0;
            this.menuStripEditor.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.newToolStripMenuItem.Text = "新規作成(&N)";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.openToolStripMenuItem.Text = "開く(&O)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveToolStripMenuItem.Text = "保存(&S)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.closeToolStripMenuItem.Text = "終了(&X)";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downToolStripMenuItem,
            this.upToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.toolToolStripMenuItem.Text = "ツール(&T)";
            // 
            // downToolStripMenuItem
            // 
            this.downToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            this.downToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.downToolStripMenuItem.Text = "ダウンロード(&D)";
            // 
            // upToolStripMenuItem
            // 
            this.upToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            this.upToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.upToolStripMenuItem.Text = "アップロード(&U)";
            // 
            // toolStripEditor
            // 
            this.toolStripEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnNew,
            this.toolStripBtnOpen,
            this.toolStripBtnSave,
            this.toolStripSeparator3,
            this.toolStripBtnDown,
            this.toolStripBtnUp});
            this.toolStripEditor.Location = new System.Drawing.Point(0, 24);
            this.toolStripEditor.Name = "toolStripEditor";
            this.toolStripEditor.Size = new System.Drawing.Size(1016, 25);
            this.toolStripEditor.TabIndex = 1;
            this.toolStripEditor.Text = "toolStrip1";
            // 
            // toolStripBtnNew
            // 
            this.toolStripBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnNew.Name = "toolStripBtnNew";
            this.toolStripBtnNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnNew.Text = "toolStripButton1";
            // 
            // toolStripBtnOpen
            // 
            this.toolStripBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnOpen.Name = "toolStripBtnOpen";
            this.toolStripBtnOpen.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnOpen.Text = "toolStripButton1";
            // 
            // toolStripBtnSave
            // 
            this.toolStripBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnSave.Name = "toolStripBtnSave";
            this.toolStripBtnSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnSave.Text = "toolStripButton1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBtnDown
            // 
            this.toolStripBtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnDown.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnDown.Image")));
            this.toolStripBtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDown.Name = "toolStripBtnDown";
            this.toolStripBtnDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnDown.Text = "toolStripButton1";
            // 
            // toolStripBtnUp
            // 
            this.toolStripBtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnUp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnUp.Image")));
            this.toolStripBtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnUp.Name = "toolStripBtnUp";
            this.toolStripBtnUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnUp.Text = "toolStripButton2";
            // 
            // panelMenu
            // 
            this.panelMenu.Location = new System.Drawing.Point(0, 118);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(256, 593);
            this.panelMenu.TabIndex = 2;
            // 
            // panelSetup
            // 
            this.panelSetup.Location = new System.Drawing.Point(256, 49);
            this.panelSetup.Name = "panelSetup";
            this.panelSetup.Size = new System.Drawing.Size(762, 652);
            this.panelSetup.TabIndex = 3;
            // 
            // panelModel
            // 
            this.panelModel.Location = new System.Drawing.Point(0, 49);
            this.panelModel.Name = "panelModel";
            this.panelModel.Size = new System.Drawing.Size(256, 77);
            this.panelModel.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1016, 700);
            this.Controls.Add(this.panelModel);
            this.Controls.Add(this.panelSetup);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.toolStripEditor);
            this.Controls.Add(this.menuStripEditor);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStripEditor;
            this.MinimizeBox = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStripEditor.ResumeLayout(false);
            this.menuStripEditor.PerformLayout();
            this.toolStripEditor.ResumeLayout(false);
            this.toolStripEditor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created controls. Text, tooltips and images set on them in InitializeComponent
        /// are placeholders that the constructor replaces.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStripEditor;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripEditor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripBtnNew;
        private System.Windows.Forms.ToolStripButton toolStripBtnOpen;
        private System.Windows.Forms.ToolStripButton toolStripBtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Panel panelSetup;
        private System.Windows.Forms.Panel panelModel;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripBtnDown;
        private System.Windows.Forms.ToolStripButton toolStripBtnUp;
        private System.Windows.Forms.ToolStripMenuItem downToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upToolStripMenuItem;

        #endregion
        #region *** コンストラクタ ***

        /// <summary>
        /// 初期化の初めに実行するルーチン
        /// </summary>
        public MainForm()
        {
            // InitializeComponent must run first. The lines after it overwrite Text, ToolTipText
            // and Image on the controls it creates, replacing designer strings such as "Form1"
            // with words looked up by WordIds.
            InitializeComponent();

            //表示文言
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.WinTitle);
            ShowInTaskbar = true;

            // Each menu label is looked up by its WordIds number. The enum member names are used
            // as declared, including the ManuBar spelling.
            fileToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.MenuBarFile);
            newToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.MenuBarNew);
            openToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.MenuBarOpen);
            saveToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.ManuBarSave);
            closeToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.ManuBarExit);
            toolToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.ManuBarTool);
            downToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.ManuBarDown);
            upToolStripMenuItem.Text = MainApp.WordCtrl.GetWord((int)WordIds.ManuBarUp);
            toolStripBtnNew.ToolTipText = MainApp.WordCtrl.GetWord((int)WordIds.ToolTipTextNew);
            toolStripBtnOpen.ToolTipText = MainApp.WordCtrl.GetWord((int)WordIds.ToolTipTextOpen);
            toolStripBtnSave.ToolTipText = MainApp.WordCtrl.GetWord((int)WordIds.ToolTipTextSave);
            toolStripBtnDown.ToolTipText = MainApp.WordCtrl.GetWord((int)WordIds.ToolTipTextDown);
            toolStripBtnUp.ToolTipText = MainApp.WordCtrl.GetWord((int)WordIds.ToolTipTextUp);

            //メニューイメージ
            newToolStripMenuItem.Image = Resources.NewDocumentHS;
            // Menu items and toolbar buttons for the same command share one resource image, so the
            // two stay visually matched.
            openToolStripMenuItem.Image = Resources.openHS;
            saveToolStripMenuItem.Image = Resources.saveHS;
            downToolStripMenuItem.Image = Resources.download;
            upToolStripMenuItem.Image = Resources.upload;
            toolStripBtnNew.Image = Resources.NewDocumentHS;
            toolStripBtnOpen.Image = Resources.openHS;
            toolStripBtnSave.Image = Resources.saveHS;
            toolStripBtnDown.Image = Resources.download;
            toolStripBtnUp.Image = Resources.upload;

            //イベントハンドラ登録
            newToolStripMenuItem.Click += new EventHandler(this.MenuNew_Click);
            // The menu item and toolbar button for each command are wired to the same handler, so
            // both paths behave the same. The exit item is wired in InitializeComponent instead
            // and has no toolbar button.
            toolStripBtnNew.Click += new EventHandler(this.MenuNew_Click);
            openToolStripMenuItem.Click += new EventHandler(this.MenuOpen_Click);
            toolStripBtnOpen.Click += new EventHandler(this.MenuOpen_Click);
            saveToolStripMenuItem.Click += new EventHandler(this.MenuSave_Click);
            toolStripBtnSave.Click += new EventHandler(this.MenuSave_Click);
            downToolStripMenuItem.Click += new EventHandler(this.MenuDownload_Click);
            toolStripBtnDown.Click += new EventHandler(this.MenuDownload_Click);
            upToolStripMenuItem.Click += new EventHandler(this.MenuUpload_Click);
            toolStripBtnUp.Click += new EventHandler(this.MenuUpload_Click);
        }

        #endregion

        #region ウィンドウの表示処理

        /// <summary>
        /// 起動時の処理
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // At start-up the default file for the current MainApp.DevInfo model/version is loaded
            // in NewSetupFile mode. If loading fails, LoadFileDatas has already shown the load
            // error box, and the form then throws, because no record exists to edit.
            if (!LoadFileDatas(MainApp.ApplicationModes.NewSetupFile, MainApp.DevInfo.DefaultFile))
            {
                throw new PropEditorException((int)PropEditorErrorCode.LoadBinFileErr);
            }
            MainApp.ApplicationMode = MainApp.ApplicationModes.NewSetupFile;

            // 読み込んだbinファイルの表示言語に変更する。
            int lang;
            // The language property of the freshly loaded record is overwritten to follow the
            // shared UI language. JPN maps to Japanese and every other language maps to English,
            // so the language value stored in the default file is not kept.
            if(AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.JPN)
            {
                lang = (int)AcCommon.LanguageType.Japanese;
            }
            else
            {
                lang = (int)AcCommon.LanguageType.English;
            }
            MainApp.PropRec.SetValue((int)PropId.PPr_AdLanguage, lang);

            // No EraceCurSetup call is needed here because the panels are still empty on first
            // load.
            CreateNewWindow();
        }

        /// <summary>
        /// 新規作成を選択
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void MenuNew_Click(object sender, EventArgs e)
        {
            // SaveEditingData commits the current page and offers to save unsaved changes. A false
            // result means the user cancelled or the save failed, so nothing is replaced.
            if (!SaveEditingData())
            {
                return;
            }

            /// 対象機種・バージョン選択ウィンドウ表示
            using (SelectModelVerForm selModelVer = new SelectModelVerForm())
            {
                // Only Cancel aborts. Any other dialog result continues to the checks below, which
                // read the selection from MainApp.DevInfo.IdxModelVer.
                if (DialogResult.Cancel == selModelVer.ShowDialog())
                {
                    return;
                }
            }

            // ND300 is not edited in this form. The handler records which application to start and
            // closes the form, and MainForm_FormClosing launches it. For AdminNd300, FormClosing
            // runs SaveEditingData a second time.
            if ((int)ModelVerIds.ND300_v101x == MainApp.DevInfo.IdxModelVer)
            {
                // ND300選択時
                this.m_otherApp = OtherAppIds.AdminNd300;
                this.Close();    // this.Close()で上記アプリ起動
                return;
            }
            // ND200 takes the same deferred-launch path. FormClosing skips the save prompt for
            // AdminNd200.
            if ((int)ModelVerIds.ND200_v224x == MainApp.DevInfo.IdxModelVer)
            {
                // ND200選択時
                this.m_otherApp = OtherAppIds.AdminNd200;
                this.Close();    // this.Close()で上記アプリ起動
                return;
            }

            // ND4の処理
            if (!LoadFileDatas(MainApp.ApplicationModes.NewSetupFile, MainApp.DevInfo.DefaultFile))
            {
                return;
            }
            MainApp.ApplicationMode = MainApp.ApplicationModes.NewSetupFile;

            // 読み込んだbinファイルの表示言語に変更する。
            int lang;
            if (AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.JPN)
            {
                lang = (int)AcCommon.LanguageType.Japanese;
            }
            else
            {
                lang = (int)AcCommon.LanguageType.English;
            }
            MainApp.PropRec.SetValue((int)PropId.PPr_AdLanguage, lang);

            // The flag is cleared after the language value is written, so a brand-new file does
            // not count as having unsaved edits.
            MainApp.PropRec.IsChanged = false;
            // The old panel controls are disposed before CreateNewWindow adds new ones built for
            // the newly loaded record.
            EraceCurSetup();
            CreateNewWindow();
        }

        /// <summary>
        /// 開くを選択
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void MenuOpen_Click(object sender, EventArgs e)
        {
            // The same save-or-cancel guard as New: returning here leaves the current file open.
            if (!SaveEditingData())
            {
                return;
            }

            // ファイル選択
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // The dialog opens on the desktop, with its file-name filter taken from a word ID.
                ofd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                ofd.Filter = MainApp.WordCtrl.GetWord((int)WordIds.FilterOpenFile);
                if (DialogResult.OK != ofd.ShowDialog())
                {
                    return;
                }
                string filePath = ofd.FileName; ;
                ofd.Dispose();

                // 読み込んだファイルから機種とバージョンを判定する
                string ext = Path.GetExtension(filePath);
                // The extension is upper-cased before comparison, so "x.bin" and "x.Bin" both
                // pass. Any other extension, or none, shows the file error and stops.
                ext = ext.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                if (".BIN" != ext)
                {
                    // ファイルの拡張子が異なる場合
                    CommonControl.ShowErrMsgBox(this, (int)WordIds.ErrTitle, (int)WordIds.ErrFileText);
                    return;
                }

                // Product ID が英数字でない場合
                string[] splitChk = null;
                // CheckParam.IsSetupNameFormat fills splitChk with parts of the file name, and
                // only RetFormatOther rejects the file. The code below reads splitChk[0] as the
                // model part and splitChk[2] as the version part.
                if ((int)CheckParam.ChkRet.RetFormatOther == CheckParam.IsSetupNameFormat(filePath, ref splitChk))
                {
                    CommonControl.ShowErrMsgBox(this, (int)WordIds.ErrTitle, (int)WordIds.ErrFileText);
                    return;
                }

                int readModel = 0;
                int readVersion = 0;

                // 機種判定
                bool isSupport = false;
                // The model table's int keys and SupportModel values are copied into parallel
                // arrays, and Array.Sort(keys, items) sorts both by key. The search therefore runs
                // in ascending model ID, whatever order the Hashtable enumerates in.
                Hashtable htModels = MainApp.DevInfo.GetModelList();
                int[] keyOfModels = new int[htModels.Keys.Count];
                SupportModel[] wkModels = new SupportModel[htModels.Values.Count];
                htModels.Keys.CopyTo(keyOfModels, 0);
                htModels.Values.CopyTo(wkModels, 0);
                Array.Sort(keyOfModels, wkModels);

                string strTemp1, strTemp2;
                // The match is a case-insensitive substring test. The first model whose
                // InternalModelName occurs anywhere in splitChk[0] is chosen, so if one internal
                // name contains another, the lower key wins.
                for (int i = 0; i < keyOfModels.Length; i++)
                {
                    strTemp1 = splitChk[0].ToUpper();
                    strTemp2 = wkModels[i].InternalModelName.ToUpper();
                    if (0 <= strTemp1.IndexOf(strTemp2))
                    {
                        readModel = keyOfModels[i];
                        isSupport = true;
                        break;
                    }
                }
                if (!isSupport)
                {
                    CommonControl.ShowErrMsgBox(this, (int)WordIds.ErrTitle, (int)WordIds.ErrFileText);
                    return;
                }

                // バージョン判定
                isSupport = false;
                //   「vN.nx」形式のバージョン文字列を、「N.nx」形式の変換する
                string wkVer = null;
                // With fewer than four parts, the third part still carries the file extension, so
                // it is stripped. With four or more parts it is used as is.
                if (4 > splitChk.Length)
                {
                    wkVer = Path.GetFileNameWithoutExtension(splitChk[2]);
                }
                else
                {
                    wkVer = splitChk[2];
                }
                int wkLen = wkVer.Length;
                // From the first digit on, that digit becomes the major number and the rest the
                // minor part, rebuilt as "v{major}.{rest}x" with ".." collapsed. For example,
                // "v12" becomes "v1.2x" and "v1.2" becomes "v1.2x". If fewer than two characters
                // remain from the first digit, the loop stops and leaves that suffix, for example
                // "v1" becomes "1". A string with no digit is left unchanged.
                for (int i = 0; i < wkLen; i++)
                {
                    if (Char.IsDigit(wkVer[i]))
                    {
                        wkVer = wkVer.Substring(i);
                        if (2 > wkVer.Length)
                        {
                            break;
                        }
                        int intDiv1 = 0;
                        string strDiv1 = wkVer.Substring(0, 1);
                        if (Char.IsDigit(strDiv1[0]))
                        {
                            intDiv1 = Convert.ToInt32(strDiv1, null);
                        }
                        string strDiv2 = "00";
                        strDiv2 = wkVer.Substring(1);
                        wkVer = String.Format(null, "v{0}.{1}x", intDiv1, strDiv2);
                        wkVer = wkVer.Replace("..", ".");
                        break;
                    }
                }

                // The version table for the detected model is sorted by key in the same way as the
                // model table, so the lowest matching version ID wins.
                Hashtable htVers = MainApp.DevInfo.GetVersionList(readModel);
                int[] keyOfVers = new int[htVers.Keys.Count];
                string[] wkVers = new string[htVers.Values.Count];
                htVers.Keys.CopyTo(keyOfVers, 0);
                htVers.Values.CopyTo(wkVers, 0);
                Array.Sort(keyOfVers, wkVers);

                for (int i = 0; i < keyOfVers.Length; i++)
                {
                    // Each version pattern is turned into a regex: "x" becomes one alphanumeric
                    // character and "." a literal dot. For example, "v1.2x" becomes
                    // "v1\.2[0-9A-Za-z]", which matches both "v1.2x" and "v1.25". The match is
                    // unanchored, so the pattern may occur anywhere in wkVer.
                    wkVers[i] = wkVers[i].Replace("x", "[0-9A-Za-z]");
                    wkVers[i] = wkVers[i].Replace(".", @"\.");
                    if (Regex.IsMatch(wkVer, wkVers[i]))
                    {
                        readVersion = keyOfVers[i];
                        isSupport = true;
                        break;
                    }
                }
                if (!isSupport)
                {
                    CommonControl.ShowErrMsgBox(this, (int)WordIds.ErrTitle, (int)WordIds.ErrFileText);
                    return;
                }

                // SetThisProperties switches DevInfo to the detected pair. IndexModel and
                // IndexVersion still hold the previously active pair until they are updated at the
                // end, which is why every failure path here restores DevInfo from them.
                if (!MainApp.DevInfo.SetThisProperties(readModel, readVersion))
                {
                    // 予期しないエラー発生時はカレントの機種・バージョンに戻しておく
                    MainApp.DevInfo.SetThisProperties(MainApp.DevInfo.IndexModel, MainApp.DevInfo.IndexVersion);
                    throw new PropEditorException((int)PropEditorErrorCode.OthersCallError);
                }

                // ND300 and ND200 binaries are recognised but rejected here. DevInfo is put back
                // to the active pair before returning.
                if ((int)ModelVerIds.ND300_v101x == MainApp.DevInfo.IdxModelVer ||
                    (int)ModelVerIds.ND200_v224x == MainApp.DevInfo.IdxModelVer)
                {
                    // ND300 or ND200 のバイナリファイルだった場合
                    CommonControl.ShowErrMsgBox(this, (int)WordIds.ErrTitle, (int)WordIds.ErrFileText);
                    MainApp.DevInfo.SetThisProperties(MainApp.DevInfo.IndexModel, MainApp.DevInfo.IndexVersion);
                    return;
                }

                // ND4ファイル開く処理
                if (!LoadFileDatas(MainApp.ApplicationModes.OpenSetupFile, filePath))
                {
                    // The load error has already been shown, so only the model/version switch is
                    // undone.
                    MainApp.DevInfo.SetThisProperties(MainApp.DevInfo.IndexModel, MainApp.DevInfo.IndexVersion);
                    return;
                }
                MainApp.ApplicationMode = MainApp.ApplicationModes.OpenSetupFile;
                EraceCurSetup();
                CreateNewWindow();

                // The active pair is recorded only after the load and the panel rebuild succeed,
                // so every earlier exit can still restore the previous model/version.
                MainApp.DevInfo.IndexModel = readModel;
                MainApp.DevInfo.IndexVersion = readVersion;
            }
        }

        /// <summary>
        /// 保存を選択
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void MenuSave_Click(object sender, EventArgs e)
        {
            // The current page must commit before saving. Save always opens the save dialog
            // through SaveAsFile, whether or not IsChanged is set, and uses the file handler for
            // the current model/version.
            if (!m_setupConsole.SaveCurPage())
            {
                return;
            }

            DataFileCtrl fileIoObj = null;
            CreateNewFileObject(ref fileIoObj);
            SaveAsFile(MainApp.PropRec, fileIoObj);
        }

        #endregion
        #region *** ウインドウ ***

        /// <summary>
        /// 終了を選択
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises MainForm_FormClosing. With m_otherApp at None, nothing is launched and
            // no save prompt is shown.
            this.Close();   // 終了通知
        }

        /// <summary>
        /// 終了時処理
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt runs only when another application is pending and it is not
            // AdminNd200, for example Download, Upload or AdminNd300. A plain close with
            // m_otherApp at None closes without asking.
            if (OtherAppIds.AdminNd200 != m_otherApp &&
                OtherAppIds.None != m_otherApp)
            {
                if (!SaveEditingData())
                {
                    // Cancelling keeps the form open, and the pending application is cleared so
                    // that a later plain close does not launch it.
                    e.Cancel = true;
                    this.m_otherApp = OtherAppIds.None;
                    return;
                }
            }

            // 外部アプリケーション起動
            if (OtherAppIds.None != m_otherApp)
            {
                // The application is started while the form is closing, and the field is then
                // reset to None.
                MainApp.RunOtherApplication(m_otherApp);
                this.m_otherApp = OtherAppIds.None;
            }
            return;
        }

        #endregion
        #region 他のモジュールの呼び出し

        /// <summary>
        /// ダウンロードアプリケーション起動
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void MenuDownload_Click(object sender, EventArgs e)
        {
            // Download and Upload only mark the pending application and close. Their save prompt
            // happens in MainForm_FormClosing.
            this.m_otherApp = OtherAppIds.Download;
            this.Close();    // this.Close()で上記アプリ起動
            return;
        }

        /// <summary>
        /// アップロードアプリケーション起動
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void MenuUpload_Click(object sender, EventArgs e)
        {
            this.m_otherApp = OtherAppIds.Upload;
            this.Close();    // this.Close()で上記アプリ起動
            return;
        }

        #endregion

        /// <summary>
        /// 表示領域作成
        /// </summary>
        private void CreateNewWindow()
        {
            // Each call adds one new control to each of the three panels and replaces
            // m_setupConsole. Callers run EraceCurSetup first when panels already hold controls,
            // so old and new controls are not stacked.
            this.panelModel.Controls.Add(new DisplayModelVer());
            this.panelMenu.Controls.Add(new MenuSetupGroup(MainApp.DevInfo.ListMenuIds));  // メニューID配列引き渡し
            this.m_setupConsole = new SetupMain();
            this.panelSetup.Controls.Add(this.m_setupConsole);
        }

        /// <summary>
        /// 表示領域削除
        /// </summary>
        private void EraceCurSetup()
        {
            Control.ControlCollection wkCtrlCollect = null;
            wkCtrlCollect = this.panelModel.Controls;
            // Every child of the three panels is disposed. foreach casts each child to
            // UserControl, so a panel child of another control type would throw
            // InvalidCastException. m_setupConsole keeps pointing at the disposed console until
            // CreateNewWindow replaces it.
            foreach (UserControl ctrl in wkCtrlCollect)
            {
                ctrl.Dispose();
            }
            wkCtrlCollect = this.panelMenu.Controls;
            foreach (UserControl ctrl in wkCtrlCollect)
            {
                ctrl.Dispose();
            }
            wkCtrlCollect = this.panelSetup.Controls;
            foreach (UserControl ctrl in wkCtrlCollect)
            {
                ctrl.Dispose();
            }
        }

        /// <summary>
        /// 表示メニュー変更
        /// </summary>
        /// <param name="menuIndex">選択したメニューインデックス</param>
        /// <returns>判定結果[true:切り替え可/false:切り替え不可]</returns>
        public bool ChangeSelectMenu(int menuIndex)
        {
            // Before the first CreateNewWindow there is no console, so a menu switch is refused.
            // Otherwise the decision is left to the setup console.
            if (null == this.m_setupConsole)
            {
                return false;
            }
            return this.m_setupConsole.ChangeSelectMenu(menuIndex);
        }

        /// <summary>
        /// 編集データ保存確認
        /// </summary>
        /// <returns>判定結果[true:保存終了/false:中止]</returns>
        protected bool SaveEditingData()
        {
            // If the current page cannot be committed, the caller stops. Without unsaved changes
            // it returns true at once. Yes saves and returns the save result, No returns true and
            // discards the edits, and Cancel returns false.
            if (!m_setupConsole.SaveCurPage())
            {
                return false;
            }

            if (MainApp.PropRec.IsChanged)
            {
                DialogResult result = MessageBox.Show(
                    MainApp.WordCtrl.GetWord((int)WordIds.ComfirmSaveFile),
                    MainApp.WordCtrl.GetWord((int)WordIds.ComfirmTitle),
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);
                if (DialogResult.Yes == result)
                {
                    // A cancelled or failed save stops the caller, so the edits are kept.
                    DataFileCtrl fileIoObj = null;
                    CreateNewFileObject(ref fileIoObj);
                    if (!SaveAsFile(MainApp.PropRec, fileIoObj))
                    {
                        return false;
                    }
                }
                else if (DialogResult.Cancel == result)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 新規データ構造体の作成
        /// </summary>
        /// <param name="propObj">プロパティ構造体</param>
        protected void CreateNewDataObject(ref RecProperties propObj)
        {
            Type type = null;

            // Maps the selected model/version ID to a record class. Some IDs share a class:
            // ND4_v12x and ND4_v12x_MULTI use V12x, and ND4_v24x and ND4w_v24x_MULTI use V24x. Any
            // unlisted ID throws LoadBinFileErr.
            if ((int)ModelVerIds.ND4_v10x == MainApp.DevInfo.IdxModelVer ||
                (int)ModelVerIds.ND4_v10x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V10x);
            }
            else if ((int)ModelVerIds.ND4_v12x == MainApp.DevInfo.IdxModelVer ||
                    (int)ModelVerIds.ND4_v12x_MULTI == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V12x);
            }
            else if ((int)ModelVerIds.ND4_v20x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V20x);
            }
            else if ((int)ModelVerIds.ND4_v21x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V21x);
            }
            else if ((int)ModelVerIds.ND4_v22x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V22x);
            }
            else if ((int)ModelVerIds.ND4_v24x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V24x);
            }
            else if ((int)ModelVerIds.ND4w_v24x_MULTI == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V24x);
            }
            else if ((int)ModelVerIds.ND4_v25x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V25x);
            }
            else if ((int)ModelVerIds.ND4_v30x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V30x);
            }
            else if ((int)ModelVerIds.ND4_v31x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesNd4V31x);
            }
            else if ((int)ModelVerIds.HD600_v10x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesHd600v10x);
            }
            else if ((int)ModelVerIds.HD600_v22x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesHd600v22x);
            }
            else if ((int)ModelVerIds.HD700_v10x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesHd700v10x);
            }
            else if ((int)ModelVerIds.HD700_v22x == MainApp.DevInfo.IdxModelVer)
            {
                type = typeof(RecPropertiesHd700v22x);
            }
            else
            {
                throw new PropEditorException((int)PropEditorErrorCode.LoadBinFileErr);
            }
            // Activator.CreateInstance needs a public parameterless constructor on the chosen
            // type. InitFuncs(true) is called before the record is handed back for loading.
            propObj = (RecProperties)Activator.CreateInstance(type);
            propObj.InitFuncs(true);
        }

        /// <summary>
        /// 新規ファイルオブジェクトの作成
        /// </summary>
        /// <param name="fileIoObj">ファイルオブジェクト</param>
        protected void CreateNewFileObject(ref DataFileCtrl fileIoObj)
        {
            // Selects the file reader/writer for the same model/version IDs as
            // CreateNewDataObject. The two mappings must stay in step so a record is always paired
            // with the handler for its format. An unlisted ID throws LoadBinFileErr.
            if ((int)ModelVerIds.ND4_v10x == MainApp.DevInfo.IdxModelVer ||
                (int)ModelVerIds.ND4_v10x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V10x();
            }
            else if ((int)ModelVerIds.ND4_v12x == MainApp.DevInfo.IdxModelVer ||
                     (int)ModelVerIds.ND4_v12x_MULTI == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V12x();
            }
            else if ((int)ModelVerIds.ND4_v20x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V20x();
            }
            else if ((int)ModelVerIds.ND4_v21x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V21x();
            }
            else if ((int)ModelVerIds.ND4_v22x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V22x();
            }
            else if ((int)ModelVerIds.ND4_v24x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V24x();
            }
            else if ((int)ModelVerIds.ND4w_v24x_MULTI == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V24x();
            }
            else if ((int)ModelVerIds.ND4_v25x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V25x();
            }
            else if ((int)ModelVerIds.ND4_v30x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V30x();
            }
            else if ((int)ModelVerIds.ND4_v31x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileNd4V31x();
            }
            else if ((int)ModelVerIds.HD600_v10x == MainApp.DevInfo.IdxModelVer ||
                     (int)ModelVerIds.HD600_v10x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileCtrlHd600v10x();
            }
            else if ((int)ModelVerIds.HD600_v22x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileCtrlHd600v22x();
            }
            else if ((int)ModelVerIds.HD700_v10x == MainApp.DevInfo.IdxModelVer ||
                     (int)ModelVerIds.HD700_v10x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileCtrlHd700v10x();
            }
            else if ((int)ModelVerIds.HD700_v22x == MainApp.DevInfo.IdxModelVer)
            {
                fileIoObj = new DataFileCtrlHd700v22x();
            }
            else
            {
                throw new PropEditorException((int)PropEditorErrorCode.LoadBinFileErr);
            }
        }

        /// <summary>
        /// ファイル読込処理
        /// </summary>
        /// <param name="applicationMode">アプリケーションモード</param>
        /// <param name="fileName">ファイル名</param>
        /// <returns>判定結果[true:正常/false:異常]</returns>
        protected bool 
            LoadFileDatas(MainApp.ApplicationModes applicationMode, string fileName)
        {
            RecProperties propObj = null;
            // A fresh record and file handler are built for the current DevInfo model/version. On
            // a failed load the error box is shown and false is returned, leaving MainApp.PropRec
            // and m_nowEditFile unchanged.
            CreateNewDataObject(ref propObj);

            DataFileCtrl fileIoObj = null;
            CreateNewFileObject(ref fileIoObj);
            if (!fileIoObj.Load(1, fileName, propObj))
            {
                CommonControl.ShowErrMsgBox(this, (int)WordIds.ErrTitle, (int)WordIds.ErrFileLoad);
                return false;
            }

            // ファイルを開く時、表示終了日を過ぎている時間帯設定を削除する
            // （表示終了日はNDUのみ設定可能なので）
            if (MainApp.ApplicationModes.OpenSetupFile == applicationMode)
            {
                int arrayLength = 0;
                propObj.GetArrayLength((int)PropId.PPr_AdSrvTimeControl, ref arrayLength);
                int oldValue = 0;
                // The loop walks from the last index down to 0, so if Erase shifts later entries,
                // the entries still to be visited do not move.
                for (int i = arrayLength - 1; i >= 0; i--)
                {
                    bool is_empty = true;
                    // バイナリの時間帯設定が行わたれているか確認
                    propObj.IsEmpty((int)PropId.PPr_AdSrvTimeControl, i, ref is_empty);

                    if (!is_empty)
                    {
                        // 時間帯設定が行われている場合は、非表示に関する表示終了日以前の
                        // 時間帯設定か確認を行う
                        propObj.GetValue((int)PropId.PPr_AdSrvDisable_EndTime_Year, i, ref oldValue);

                        // An entry is erased if its disable end year is before
                        // MainApp.CurrentYear, otherwise if its hide end year is. With CurrentYear
                        // Y, an end year of Y-1 is erased, and an entry whose end years both equal
                        // Y is kept, because the test is strictly greater.
                        if (MainApp.CurrentYear > oldValue)
                        {
                            propObj.Erase((int)PropId.PPr_AdSrvTimeControl, i);
                        }
                        else
                        {
                            propObj.GetValue((int)PropId.PPr_AdSrvHide_EndTime_Year, i, ref oldValue);

                            if (MainApp.CurrentYear > oldValue)
                            {
                                propObj.Erase((int)PropId.PPr_AdSrvTimeControl, i);
                            }
                        }
                    }
                }
            }

            // Only a successful load replaces the shared record. It starts unchanged, and the file
            // name is remembered.
            MainApp.PropRec = propObj;
            MainApp.PropRec.IsChanged = false;
            m_nowEditFile = fileName;
            return true;
        }

        /// <summary>
        /// ファイル保存処理
        /// </summary>
        /// <param name="propObj">プロパティ構造体</param>
        /// <param name="fileIoObj">ファイルオブジェクト</param>
        /// <returns>判定結果[true:正常/false:異常]</returns>
        protected bool SaveAsFile(RecProperties propObj, DataFileCtrl fileIoObj)
        {
            if (null == propObj)
            {
                throw new ArgumentNullException("propObj");
            }
            if (null == fileIoObj)
            {
                throw new ArgumentNullException("fileIoObj");
            }

            // The dialog is seeded with the record's IP address and returns the chosen file name.
            // Cancel returns false, which makes SaveEditingData stop its caller.
            SaveDialogForm saveDialog = new SaveDialogForm();
            saveDialog.IpAddress = propObj.GetIpAddr();
            if (DialogResult.Cancel == saveDialog.ShowDialog())
            {
                saveDialog.Dispose();
                return false;
            }

            // On a failed save the error box is shown and IsChanged stays set, so a later prompt
            // will offer to save again.
            if (!fileIoObj.Save(1, saveDialog.SaveFileName, propObj))
            {
                CommonControl.ShowErrMsgBox(this, (int)WordIds.ErrTitle, (int)WordIds.ErrFileSave);
                return false;
            }

            // The changed flag is cleared only after a successful save.
            propObj.IsChanged = false;

            saveDialog.Dispose();

            return true;
        }
    }
}
