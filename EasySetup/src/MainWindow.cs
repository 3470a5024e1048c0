/*
 * Runs the setup wizard window through five screens, Step0 to Step4. It swaps the step user
 * controls in and out of Controls and keeps the title, message line, buttons and status strip
 * matched to current_screenid. Slow work runs on worker threads started from the Forward, Reload,
 * Back, Version and Suspend handlers. Those threads send most control updates through Invoke with
 * the private delegates, and check the shared m_FormClosing and m_FormCancel flags to stop early.
 * Startup order: Shown calls InitializeEasySetup, which shows Step0 and starts threadpreSeq;
 * Forward on Step0 starts threadStartSeq, which reloads any saved configuration, sets the PC's IP
 * address and starts device detection. Network events and link polling update
 * EasySetupMain.IsLinkUpOK and adjust the current screen. Suspend saves the configuration, and
 * closeMethod then joins the workers and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using SharedInstance = Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using System.IO;
using System.Net.NetworkInformation;
using System.Globalization;

using EasySetup.Properties;


namespace EasySetup
{
    /// <summary>
    /// 簡単設定ツールのメインウィンドウ
    /// </summary>
    public class MainWindow : CmnMainForm
    {
        // Image
        private Bitmap btnImageDisplayed = Resources.btn_displayed;
        /// <summary>
        /// The three bitmaps are read from the resources once per window. switchColorOfStatusBtn
        /// gives the current step label btnImageDisplayed and every other step label
        /// btnImageUndisplay, and each show-step method puts btnImageDefault back on btnForward.
        /// </summary>
        private Bitmap btnImageUndisplay = Resources.btn_undisplay;
        private Bitmap btnImageDefault = Resources.btn_default2;

        // スクリーン
        private Step0Ctrl step0;
        /// <summary>
        /// step0 to step4 stay null until InitializeEasySetup runs from the Shown event, so the
        /// handlers that dereference them, including the network and key handlers, assume it has
        /// already run. The same instances are kept for the whole session. Screens are swapped with
        /// Controls.Add and Controls.Remove, so going Back shows the same control again with
        /// whatever state it still holds.
        /// </summary>
        private Step1Ctrl step1;
        private Step2Ctrl step2;
        private Step3Ctrl step3;
        private Step4Ctrl step4;
        // 選択中の画面
        private int current_screenid;
        // 選択中のスクリーンの遷移管理構造体
        private ScreenTransition screenTransition;
        // 機種交換情報リスト
        private List<MergeCameraInfo> m_listSwitchInfo = new List<MergeCameraInfo>();
        // カメラ情報リスト
        private List<MergeCameraInfo> m_listMergeCameraInfo = new List<MergeCameraInfo>();
        // レコーダー情報リスト
        private List<MergeRecorderInfo> m_listMergeRecorderInfo = new List<MergeRecorderInfo>();
        // 運用PC情報
        private LocalNicInfo m_localNicInfo = new LocalNicInfo();
        // [Step3]録画情報（＆機種交換有無）情報
        private Step3Ctrl.Step3SelectParam m_stStep3SelectParam = new Step3Ctrl.Step3SelectParam();
        // 運用PCのIP設定スレッド
        public Thread m_preSeq;
        // スタートシーク処理スレッド
        public Thread m_startSeq;
        // 再表示シーク処理スレッド
        public Thread m_reloadSeq;
        // 画面遷移時のシーク処理スレッド
        public Thread m_backSeq;
        // Step3からStep4への機器更新スレッド
        public Thread m_updateSeq;
        // リンク監視開始スレッド 
        public Thread m_checkLinkUp;
        // 中断処理スレッド
        public Thread m_Suspend;
        // 画面(MainWindow)終了位置判定
        public bool m_FormClosing = false;
        // 中断状態判定
        public bool m_FormCancel = false;
        // 運用ＰＣｉｐ設定エラー状態判定
        public bool m_IsLocalPCSetError = false;
        // MNOスイッチ状態判定
        public bool m_IsMnoSwitch = false;
        // 起動時のタイマー
        DateTime m_EasySettingStart;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// lblErrMsg_1 is the one notice line shared by all screens. Worker threads write it
        /// through setErrorMessage with Invoke, and a link-down notice stays until a link-up path
        /// or a later stage writes an empty string. prvtSetMessage also overwrites it with
        /// step-control messages addressed to this window.
        /// </summary>
        public System.Windows.Forms.Label lblErrMsg_1;
        /// <summary>
        /// btnReload, btnForward, the title, the message and the step labels are public, so
        /// pButtonForwordEnabled and the other helpers can reach them through
        /// EasySetupMain.mainWindow. btnReload starts hidden in the designer and is made visible by
        /// showStep1Screen and showStep2Screen.
        /// </summary>
        public ButtonExt btnReload;
        private ButtonExt btnBack;
        private ButtonExt btnSuspend;
        private System.Windows.Forms.Button btnVerInfo;
        private System.Windows.Forms.Panel pnlTop;
        public LabelExt lblScreenTitle;
        public LabelExt lblMessage;
        public ButtonExt btnForward;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The four step labels form a progress strip, not navigation: their Click handlers are
        /// empty, and only setDefaultColorOfStatusBtn and switchColorOfStatusBtn change how they
        /// look.
        /// </summary>
        public LabelExt btnStep1;
        public LabelExt btnStep2;
        public LabelExt btnStep3;
        public LabelExt btnStep4;
        /// <summary>
        /// toolTipVersion is set to ShowAlways in the designer, and the constructor takes its text
        /// from wording BtnVersionToolTips.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipVersion;
        // 文言ID
        private enum eWordID : int
        {
            /// <summary>
            /// Each member is a wording ID passed to CmnForm.GetWord. The trailing comment gives
            /// the expected wording, but the text shown comes from the wording table at run time.
            /// The screen-specific entries are picked by the show-step methods, so a new screen
            /// needs its own title, message and button IDs here.
            /// </summary>
            WIN_TITLE                       = 5000,// メインウィンドウ：「宇宙人 設定ツール」
            BTN_STEP1                       = 5001,// 「Step1：接続ガイダンス」
            BTN_STEP2                       = 5002,// 「Step2：カメラ映像確認」
            BTN_STEP3                       = 5003,//「Step3：録画設定」
            BTN_STEP4                       = 5004,// 「Step4：設定完了」
            BTN_RELOAD                      = 5005,//更新
            BTN_SETTING_DETAILS             = 5010,// 「設定を終了する」
            BTN_SETTING_CLOSE               = 5011,// 「設定のつづきを行う」
            BTN_BACK_STEP2                  = 5020,// 「戻る」
            BTN_BACK_STEP3                  = 5021,// 「前の画面に戻る」
            BTN_FORWARD_STEP1               = 5030,//「先へ進む」 
            BTN_FORWARD_STEP2               = 5031,//「次へ進む」
            BTN_FORWARD_STEP3               = 5032,//「次へ進む」
            /// <summary>
            /// BTN_FORWARD_STEP0 is used by showStep0Screen alone; Step0 also borrows
            /// BTN_SUSPEND_STEP4 for its suspend button, the same text Step4 uses.
            /// </summary>
            BTN_FORWARD_STEP0               = 5033,// 「次へ進む」
            BTN_SUSPEND                     = 5040,// 「設定中断」
            BTN_SUSPEND_STEP4                = 5041,// 「設定を終了する。」       
            /// <summary>
            /// showStep0Screen and showStep1Screen both use the STEP1 title and message, so Step0
            /// and Step1 show the same heading.
            /// </summary>
            LBL_SCREEN_TITLE_STEP1          = 5500,// Step1:接続ガイダンス
            LBL_TOP_MESSAGE_STEP1           = 5501,// ガイダンスに従って、各機器の配線を行ってください
            LBL_SCREEN_TITLE_STEP2          = 5502,//Step2:カメラ映像確認
            LBL_TOP_MESSAGE_STEP2           = 5503,// 各カメラ映像の確認及びカメラタイトルの設定を行ってください
            LBL_SCREEN_TITLE_STEP3          = 5504,//Step3：録画設定
            LBL_TOP_MESSAGE_STEP3           = 5505,//録画の保存先の設定及び、契約容量の設定をしてください
            LBL_SCREEN_TITLE_STEP4          = 5506,//Step4:設定完了
            LBL_TOP_MESSAGE_STEP4           = 5507,// 正常に接続が完了しました
            /// <summary>
            /// LBL_ELAPSED_TIME is the caption written to lblTime; the running value is written to
            /// lblTimeArea by setDisplayTime.
            /// </summary>
            LBL_ELAPSED_TIME                = 5508,   // 経過時間
            BtnVersionToolTips              = 1590
        }
        /// <summary>
        /// lblTimeArea holds the elapsed time as HH:mm:ss and is rewritten each second by
        /// timer1_Tick; lblTime carries the caption.
        /// </summary>
        public LabelExt lblTimeArea;
        public LabelExt lblTime;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainWindow()
        {
            // The constructor does UI setup only: the designer layout, the start time, the wording
            // for the title and buttons, the version tooltip and the network availability
            // subscription. Step controls, threads and configuration are left to
            // InitializeEasySetup, which runs from the Shown event. A network event that arrives
            // before then finds the step controls still null.
            InitializeComponent();
            // m_EasySettingStart is taken once here and not reset anywhere in this window, so the
            // elapsed time counts from construction, across every step and every return to an
            // earlier one.
            m_EasySettingStart = DateTime.Now;
            // timer1 is already enabled by InitializeComponent with a 1000 ms interval; Start
            // leaves it running, so setDisplayTime runs about once a second on the UI thread.
            timer1.Start();

            // These texts are defaults. showStep0Screen and the later show-step methods overwrite
            // btnForward, btnSuspend, btnBack, the title and the message for each screen.
            this.Text = CmnForm.GetWord((int)eWordID.WIN_TITLE);	// 宇宙人 設定ツール
            this.btnStep1.Text = CmnForm.GetWord((int)eWordID.BTN_STEP1); // "Step1:接続ガイダンス";
            this.btnStep2.Text = CmnForm.GetWord((int)eWordID.BTN_STEP2); // "Step2:カメラ映像確認";
            this.btnStep3.Text = CmnForm.GetWord((int)eWordID.BTN_STEP3); // "Step3:録画設定";
            this.btnStep4.Text = CmnForm.GetWord((int)eWordID.BTN_STEP4); // "Step4:設定完了";
            this.btnBack.Text = CmnForm.GetWord((int)eWordID.BTN_BACK_STEP2); //"戻る";
            this.btnForward.Text = CmnForm.GetWord((int)eWordID.BTN_FORWARD_STEP1); // "先へ進む";
            this.btnSuspend.Text = CmnForm.GetWord((int)eWordID.BTN_SUSPEND); // "設定中断";
            this.btnReload.Text = CmnForm.GetWord((int)eWordID.BTN_RELOAD); // 更新;
            this.lblTime.Text = CmnForm.GetWord((int)eWordID.LBL_ELAPSED_TIME); //"経過時間：";

            // バージョン情報の「tooltips」の文言
            toolTipVersion.SetToolTip(btnVerInfo, CmnForm.GetWord((int)eWordID.BtnVersionToolTips));

            // ネットワークの状態変化を監視する
            NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
        }

        /// <summary>
        /// ネットワークの状態変化を監視する
        /// NetworkChange_NetworkAvailabilityChanged(Microsoft.Win32.PowerModeChangedEventHandler)ではIP有無を
        /// NetworkChange_NetworkAddressChanged(EventHandler)ではIPアドレスの変更を
        /// 同時に取ると処理の順番によってはおかしくなるので注意する
        /// </summary>
        /// <param name="sender">S,ed</param>
        /// <param name="e">NetworkInformation.NetworkAvailabilityEventArgs</param>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            // Both branches first record the new state in EasySetupMain.IsLinkUpOK, which
            // threadpreSeq, threadStartSeq and btnBack_Click read. They then apply the per-screen
            // UI changes. Those changes go through Invoke, so the event may arrive on any thread.
            // A failure in the per-screen step is logged and leaves this handler as an
            // AdminConsoleException with LINK_DOWN.
            string cs_StatusLink = null;
            if (e.IsAvailable)
            {   // リンク正常
                cs_StatusLink = string.Format("[APP]■■■リンクアップ■■■");
                Trace.WriteLine(cs_StatusLink);
                SharedInstance.AppLog.Write(cs_StatusLink);

				// リンク正常
				EasySetupMain.IsLinkUpOK = true;

                // Link-up reverses the link-down UI for the screen in current_screenid at the
                // moment the event arrives.
                prvtExecProcOfPCLinkUp();
            }
            else
            {   // リンク断
                cs_StatusLink = string.Format("[APP]■■■リンクダウン■■■");
                Trace.WriteLine(cs_StatusLink);
                SharedInstance.AppLog.Write(cs_StatusLink);

				// リンク断
				EasySetupMain.IsLinkUpOK = false;

                // Link-down replaces the notice with the cable wording and disables the buttons on
                // the current screen that would start network work.
                prvtExecProcOfPCLinkDown();
            }
        }

        /// <summary>
        /// リンクダウン検知後イベント
        /// </summary>
        private void step2_onLinkDownEventToMainWindow()
        {
            // Raised by step2 through onLinkDownEventToMainWindow, which InitializeEasySetup wires
            // up. It applies the same UI as the Step2 branch of prvtExecProcOfPCLinkDown whatever
            // current_screenid holds. It leaves IsLinkUpOK untouched, so only the network event
            // and prvtThreadCheckLinkUp change the recorded link state.
            string message = null;
            try
            {
                // リンクケーブルの接続状態をご確認ください。
                message = SharedInstance.WordingCtrl.GetWord(4050);
                // リンクケーブルの接続が復帰次第、自動で処理を再開します。
                message += Environment.NewLine;
                // The notice is two wording entries, 4050 and 4051, joined by Environment.NewLine.
                // The same pair is built in every link-down path of this window and in the startup
                // waits.
                message += SharedInstance.WordingCtrl.GetWord(4051);
                // 注意文言の表示
                Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
                // 先へ進むボタン有効無効
                Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), false);
                // 更新ボタン有効無効
                Invoke(new delegateInvokeSetbtnEnabled(pButtonReloadEnabled), false);
                // 戻るボタン有効無効
                Invoke(new delegateInvokeSetbtnEnabled(pButtonBackEnabled), false);
                // ツリー上のレコーダーIPアドレスアイコンを全てクリア
                Invoke(new delegateClearTreeViewItem(step2.pubNonRevitalizationPCIcon));
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
                // Any failure, including one from Invoke once the window is gone, is logged and
                // rethrown as LINK_DOWN into the step2 code that raised the event.
                throw new AdminConsoleException((int)AppErrID.LINK_DOWN);
            }
        }

        /// <summary>
        /// リンクアップ時のメイン処理
        /// </summary>
        private void prvtExecProcOfPCLinkUp()
        {
            // Runs from the network event. Each case undoes what the matching case of
            // prvtExecProcOfPCLinkDown did, but only for the buttons that screen uses.
            try
            {
                // 現在の画面モード
                switch (current_screenid)
                {
                    // Step0 clears the notice and allows Forward; Reload and Back play no part on
                    // this screen.
                    case (int)DATA_ENUM.SCREEN0:    // STEP０
						// エラーメッセージのクリア
						Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, "");
                        // 先へ進むボタン有効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), true);
                        break;
                    // Step1 restores the device icons, then lets step1.pubCheckStep1Status decide
                    // whether Forward is enabled instead of enabling it outright, so Forward
                    // follows Step1's own status check.
                    case (int)DATA_ENUM.SCREEN1:    // STEP１
						// エラーメッセージのクリア
						Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, "");
                        // ツリー上のレコーダーとカメラのIPアドレスをアイコンに書きかえ
                        Invoke(new delegateInvokeNoParam(step1.pubRegistAndUpdatePCIcon));
                        // 先へ進むボタン有効無効判定
                        Invoke(new delegateInvokeNoParam(step1.pubCheckStep1Status));
                        // 更新ボタン有効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonReloadEnabled), true);
                        break;
                    // Step2 lets step2 show again any error it had before the link dropped, then
                    // enables Reload, Back and Forward without any further check.
                    case (int)DATA_ENUM.SCREEN2:    // STEP２
						// エラーメッセージのクリア
						Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, "");
                        // ツリー上のレコーダーとカメラのIPアドレスをアイコンに書きかえ
                        Invoke(new delegateInvokeNoParam(step2.pubRegistAndUpdatePCIcon));
                        // [Step2]から戻る場合のエラー画面表示
                        Invoke(new delegateInvokeNoParam(step2.psetStep2errormessageToScreen));
                        // 更新ボタン有効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonReloadEnabled), true);
                        // 戻るボタン有効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonBackEnabled), true);
                        // 先へ進むボタン有効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), true);
                        break;
                    // Step3 does not clear the notice. step3.pjudgeErr rewrites it from Step3's
                    // error flag, which the link-down path set to PcLinkDown. Forward is not
                    // enabled here, so it stays as Step3's own checks leave it.
                    case (int)DATA_ENUM.SCREEN3:    // STEP３
                        // エラ－メッセ－ジ変更
                        Invoke(new delegateInvokeNoParam(step3.pjudgeErr));
                        // 戻るボタン有効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonBackEnabled), true);
                        break;
                    // Step4 only clears the notice; its buttons are not changed here in either
                    // direction.
                    case (int)DATA_ENUM.SCREEN4:    // STEP４
                        // エラーメッセージのクリア
                        Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, "");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.LINK_DOWN);
            }
        }

        /// <summary>
        /// リンクダウン時のメイン処理
        /// </summary>
        private void prvtExecProcOfPCLinkDown()
        {
            // Mirror of prvtExecProcOfPCLinkUp. Each case shows the two-line cable notice and
            // disables the buttons that screen uses. Step1 and Step2 also clear the device icons
            // from their trees through Invoke.
            try
            {
                string message = null;
                // 現在の画面モード
                switch (current_screenid)
                {
                    case (int)DATA_ENUM.SCREEN0:    // STEP０
                        message = SharedInstance.WordingCtrl.GetWord(4050);// リンクケーブルの接続状態をご確認ください。
                        message += Environment.NewLine;
                        message += SharedInstance.WordingCtrl.GetWord(4051);// リンクケーブルの接続が復帰次第、自動で処理を再開します。
                        Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
                        // 先へ進むボタン無効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), false);
                        break;
                    case (int)DATA_ENUM.SCREEN1:    // STEP１
                        message = SharedInstance.WordingCtrl.GetWord(4050);// リンクケーブルの接続状態をご確認ください。
                        message += Environment.NewLine;
                        message += SharedInstance.WordingCtrl.GetWord(4051);// リンクケーブルの接続が復帰次第、自動で処理を再開します。
                        Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
                        // 先へ進むボタン無効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), false);
                        // 更新ボタン無効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonReloadEnabled), false);
                        // ツリー上のカメラとレコーダーのIPアドレスアイコンを全てクリア
                        Invoke(new delegateClearTreeViewItem(step1.pubNonRevitalizationPCIcon));
                        break;
                    case (int)DATA_ENUM.SCREEN2:    // STEP２
						message = SharedInstance.WordingCtrl.GetWord(4050);// リンクケーブルの接続状態をご確認ください。
						message += Environment.NewLine;
						message += SharedInstance.WordingCtrl.GetWord(4051);// リンクケーブルの接続が復帰次第、自動で処理を再開します。
						Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
                        // 先へ進むボタン無効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), false);
                        // 更新ボタン無効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonReloadEnabled), false);
                        // 戻るボタン無効
                        Invoke(new delegateInvokeSetbtnEnabled(pButtonBackEnabled), false);
                        // ツリー上のカメラとレコーダーのIPアドレスアイコンを全てクリア
                        Invoke(new delegateClearTreeViewItem(step2.pubNonRevitalizationPCIcon));
                        break;
                    case (int)DATA_ENUM.SCREEN3:    // STEP３
                        // ストレージ設定エラー表示でない場合
                        if (step3.pgetErrflag() != (int)Step3Ctrl.ErrSet.FlgOn)
                        {
                            message = SharedInstance.WordingCtrl.GetWord(4050);// リンクケーブルの接続状態をご確認ください。
                            message += Environment.NewLine;
                            message += SharedInstance.WordingCtrl.GetWord(4051);// リンクケーブルの接続が復帰次第、自動で処理を再開します。
                            Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
                            // リンクダウンエラー状態にする
                            step3.psetErrflag((int)Step3Ctrl.ErrSet.PcLinkDown);
                            // 先へ進むボタン無効
                            Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), false);
                            // 戻るボタン無効
                            Invoke(new delegateInvokeSetbtnEnabled(pButtonBackEnabled), false);
                        }
                        break;
                    // Step4 only shows the notice; its Suspend button stays usable.
                    case (int)DATA_ENUM.SCREEN4:    // STEP４
                        message = SharedInstance.WordingCtrl.GetWord(4050);// リンクケーブルの接続状態をご確認ください。
                        message += Environment.NewLine;
                        message += SharedInstance.WordingCtrl.GetWord(4051);// リンクケーブルの接続が復帰次第、自動で処理を再開します。
                        Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.LINK_DOWN);
            }
        }

        /// <summary>
        /// リンクダウン確認
        /// </summary>
        /// <param name="isLinkUp">リンク判定（リンクアップしている：true）</param>
        private void prvtCheckLinkDown(bool isLinkUp)
        {
            // Called from btnBack_Click's finally with the stored IsLinkUpOK. The show-step
            // methods and that finally re-enable buttons that the link-down path had disabled, so
            // when the link is down this disables them again for the new screen. A true value does
            // nothing.
            try
            {
                if (!isLinkUp)
                {   // リンクダウンの場合
                    prvtExecProcOfPCLinkDown();
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.LINK_DOWN);
            }
        }

        /// <summary>
        /// EasySetupMainによるインスタンス化後に呼ばれる（初期化用メソッド）
        /// </summary>
        public void InitializeEasySetup()
        {
            // Second-stage setup, called from MainWindow_Shown on the UI thread. The step controls
            // must exist before their events are wired, before step1.pubDetectNicInfo and before
            // showStep0Screen adds step0. Forward and Reload stay disabled until threadpreSeq has
            // read the saved configuration and seen the link up. Exceptions are logged and
            // swallowed, so a failure before the thread starts leaves the window open with Forward
            // disabled.
            try
            {
                SharedInstance.AppLog.Write("[APP][InitializeEasySetup] START");

                Icon = Resources.Main5;
                // ステータスボタン情報初期化
                setDefaultColorOfStatusBtn();
                // 画面遷移管理構造体作成
                screenTransition = new ScreenTransition();
                // スクリーン構造体作成
                step0 = new Step0Ctrl();
                step1 = new Step1Ctrl();
                step2 = new Step2Ctrl();
                step3 = new Step3Ctrl();
                step4 = new Step4Ctrl();
                // Steps 1 to 4 report messages through onMessageEventOccured; each handler passes
                // the message on to prvtSetMessage.
                step1.onMessageEventOccured += new CommonParts.MessageEventHandler(this.step1_onMessageEventOccured);
                step2.onMessageEventOccured += new CommonParts.MessageEventHandler(this.step2_onMessageEventOccured);
                step3.onMessageEventOccured += new CommonParts.MessageEventHandler(this.step3_onMessageEventOccured);
                step4.onMessageEventOccured += new CommonParts.MessageEventHandler(this.step4_onMessageEventOccured);
                step2.onLinkDownEventToMainWindow += new Step2Ctrl.LinkDownEventHandler(step2_onLinkDownEventToMainWindow);

                // ARPテーブルをクリア
                ProtocolARP.DeleteAllHosts();
                // STEP1のポート情報を取得
                step1.pubDetectNicInfo();

                // STEP0画面作成・表示
                showStep0Screen();

                // Forward stays off until threadpreSeq enables it through Invoke at its end.
                btnForward.Enabled = false;
                // 更新ボタン無効
                btnReload.Enabled = false;

                SharedInstance.AppLog.Write("[APP][InitializeEasySetup] スレッド生成(threadpreSeq)");
                // threadpreSeq runs on its own thread, so the configuration read and any wait for
                // the link do not block the UI thread; its handle is kept in m_preSeq.
                m_preSeq = new Thread(this.threadpreSeq);
                m_preSeq.Start();
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
                Trace.WriteLine(ace.ToString());
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
            }
            finally
            {
                SharedInstance.AppLog.Write("[APP][InitializeEasySetup] END");
            }
        }

        /// <summary>
        /// リンクアップ確認及びリンクアップ時のＴＰイベント発生
        /// </summary>
        private void prvtThreadCheckLinkUp()
        {
            // Poll loop used when the link is down at startup. threadpreSeq and threadStartSeq
            // start it and Join it, so they block until it returns. It checks Network.IsLinkup
            // every 3 seconds and leaves early only when m_FormClosing is set; in that case
            // IsLinkUpOK is left unchanged. m_FormCancel does not end the loop.
            try
            {
                SharedInstance.AppLog.Write("[APP][prvtThreadCheckLinkUp]リンクアップ確認 START");

                bool isLinkup;
                string cs_StatusMessage;
                do
                {
                    // The sleep comes before the first check, so even a link that is already
                    // available costs at least 3 seconds.
                    Thread.Sleep(3000);	// リンク切待ち時間
                    if (m_FormClosing)
                    {
                        return;
                    }
                    isLinkup = Network.IsLinkup();
                } while(!isLinkup);

                // リンク正常
                EasySetupMain.IsLinkUpOK = true;

                if (EasySetupMain.IsLinkUpOK)
                {
                    cs_StatusMessage = string.Format("[APP][prvtThreadCheckLinkUp]リンクアップOK");
                }
                else
                {
                    cs_StatusMessage = string.Format("[APP][prvtThreadCheckLinkUp]リンクアップNG");
                }

                Trace.WriteLine(cs_StatusMessage);
                SharedInstance.AppLog.Write(cs_StatusMessage);

                // 運用PCのNIC情報がない場合
                if (EasySetupMain.deviceManager.LocalNicInfo == null || EasySetupMain.deviceManager.LocalNicInfo.NicNo<=0)
                {
                    // Once the link is up, a missing monitoring port (no LocalNicInfo, or a NicNo
                    // of zero or less) triggers a fresh NIC scan. A count of two or more shows
                    // wording 1002 in a modal box through Invoke, and this thread waits until the
                    // box is closed. A smaller count shows nothing.
                    int getNICCount = step1.pubDetectNicInfo();
						// 2：ケーブルあり、ＩＰアドレスの設定なし
                        if (getNICCount >= 2)
                        {
							Invoke(new delegateMessageBox1(MessageBox.Show),
								EasySetupMain.mainWindow,
                                //"通信環境を監視するためのポート未設定",
                                SharedInstance.WordingCtrl.GetWord(1002),
                                SharedInstance.WordingCtrl.GetWord(1500),
								MessageBoxButtons.OK,
								MessageBoxIcon.Exclamation);
                        }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.APP_UNKNOWN_ERROR);
            }
            finally
            {
                SharedInstance.AppLog.Write("[APP][prvtThreadCheckLinkUp]リンクアップ確認 END");
            }
        }

        /// <summary>
        /// 中断イベント発生
        /// </summary>
        private void prvtThreadSuspend()
        {
            // 計測開始サイクル
            DateTime dtStart = DateTime.Now;
            // Runs on m_Suspend, which btnSuspend_Click starts on Steps 1 to 3 after disabling the
            // window. It shows the suspend progress form, sets the form's suspend button through
            // SetPropertyOfBtnSuspend(false), resets step1's FDB timing and hides the form again.
            // threadStopSeq joins this thread before it closes the window.
            string cs_StatusMessage = string.Empty;
            SharedInstance.AppLog.Write("[APP][prvtThreadSuspend]中断処理 START");

            // dtStart is taken again here, so the logged duration covers only the progress-form
            // work.
            dtStart = DateTime.Now;
            cs_StatusMessage = string.Format("[APP][STEPX][時間計測：中断ダイアログ表示] 開始-全体"); 
            SharedInstance.AppLog.Write(cs_StatusMessage);
            // 中断中のプログレスフォームを表示する
            EasySetupMain.mainWindow.ShowProgressForm(CmnDefine.ProgressFormStyle.SUSPEND, 1500, 4062);//設定中断処理中です。このまましばらくお待ちください。

            // 中断用プログレスフォーム
            ProgressFormSuspend pfSuspend = (ProgressFormSuspend)EasySetupMain.mainWindow.ProgressFormObj;
            // キャンセルボタンの属性をセットする
            pfSuspend.SetPropertyOfBtnSuspend(false);
            // FDB連携時間の初期化と設定
            step1.pubFdbAgTimeSet(false);

            // プログレスフォームを非表示にする
            EasySetupMain.mainWindow.HideProgressForm();

            cs_StatusMessage = string.Format("[APP][STEPX][時間計測：中断ダイアログ表示] 終了-全体：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds); 
            SharedInstance.AppLog.Write(cs_StatusMessage);
        }

        /// <summary>
        /// MNO判定
        /// </summary>
        /// <param name="switchInfo">スイッチ情報</param>
        /// <returns>true:対象 false:対象外</returns>
        private bool prvtIsMNOSwitch(MergeCameraInfo switchInfo)
        {
            // Decides whether a switch counts as MNO. threadStartSeq asks it about the first saved
            // switch and stores the answer in m_IsMnoSwitch, which threadReloadSeq uses to pick
            // the Step1 reload path. Listed models pass outright, GE250 and GH400 depend on their
            // version, and every other model fails.
            int outBranchVersion = 0;
            int outRevisionVersion = 0;
            string cs_StatusMessage = null;
            bool ret = false;
            try
            {
                switch (switchInfo.ModelNo)
                {
                    case (int)DATA_ENUM.SC_GEZ25GV:
                    case (int)DATA_ENUM.SC_GEZ40GV:
                    case (int)DATA_ENUM.SC_GES24:
                    case (int)DATA_ENUM.SC_GEZ25GVN:
                    case (int)DATA_ENUM.SC_GK250:
                    case (int)DATA_ENUM.SC_GK250N:
                    case (int)DATA_ENUM.SC_GK40:
                    case (int)DATA_ENUM.SC_GK40N:
                        // These eight models pass without any version check.
                        ret = true;
                        break;
                    // GE250
                    case (int)DATA_ENUM.SC_GE250:
                        // バージョン番号を文字列で附番された場合は、文字列からバージョン（数値）に変換させる
                        // 変換可能でなければ、falseを返す
                        if (!DeviceCtrl.SplitVersionMno(switchInfo.Version, ref outBranchVersion, ref outRevisionVersion))
                        {
                            // スイッチバージョン変換エラー
                            cs_StatusMessage = string.Format("[APP][prvtIsMNOSwitch] スイッチバージョン変換エラー swModelNo:{0}, swVersion:{1}",
                                (int)switchInfo.ModelNo, switchInfo.Version);
                            // A version string that DeviceCtrl.SplitVersionMno cannot split is
                            // logged and treated as not MNO.
                            SharedInstance.AppLog.Write(cs_StatusMessage);
                            Trace.WriteLine(cs_StatusMessage);
                            return false;
                        }

                        // When the branch part equals DeviceCtrl.PRE_CAMERA_BRANCHVERSION, the
                        // result depends only on whether the revision equals
                        // PRE_CONFIG_REVISIONVERSION, and the thresholds below are skipped.
                        if (DeviceCtrl.PRE_CAMERA_BRANCHVERSION == outBranchVersion){
                            ret = DeviceCtrl.PRE_CONFIG_REVISIONVERSION == outRevisionVersion;
                            break;
                        }

                        // Otherwise branch and revision are each checked against their own
                        // minimum. Example, with neither branch equal to PRE_CAMERA_BRANCHVERSION:
                        // branch 2 revision 130 passes, but branch 3 revision 100 fails because
                        // 100 is below 129, however high the branch is.
                        if (outBranchVersion >= 1 && outRevisionVersion >= 129)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    // GH400
                    case (int)DATA_ENUM.SC_GH400:
                        // バージョン番号を文字列で附番された場合は、文字列からバージョン（数値）に変換させる
                        // 変換可能でなければ、falseを返す
                        if (!DeviceCtrl.SplitVersionMno(switchInfo.Version, ref outBranchVersion, ref outRevisionVersion))
                        {
                            // スイッチバージョン変換エラー
                            cs_StatusMessage = string.Format("[APP][prvtIsMNOSwitch] スイッチバージョン変換エラー swModelNo:{0}, swVersion:{1}",
                                (int)switchInfo.ModelNo, switchInfo.Version);
                            SharedInstance.AppLog.Write(cs_StatusMessage);
                            Trace.WriteLine(cs_StatusMessage);
                            return false;
                        }

                        if (DeviceCtrl.PRE_CAMERA_BRANCHVERSION == outBranchVersion){
                            ret = DeviceCtrl.PRE_CONFIG_REVISIONVERSION == outRevisionVersion;
                            break;
                        }

                        // Same rule as GE250 with a revision minimum of 231. Example, with branch
                        // 1 not equal to PRE_CAMERA_BRANCHVERSION: branch 1 revision 231 passes,
                        // and branch 1 revision 230 fails.
                        if (outBranchVersion >= 1 && outRevisionVersion >= 231)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    default:
                        ret = false;
                        break;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                // Any unexpected failure is logged and rethrown as APP_UNKNOWN_ERROR instead of
                // being returned as false.
                throw new AdminConsoleException((int)AppErrID.APP_UNKNOWN_ERROR);
            }

            return ret;
        }

        private void step0_onMessageEventOccured(DetectEventMessage dem)
        {
            try
            {
                prvtSetMessage(dem);
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
            }
        }

        /// <summary>
        /// STEP1の非同期メッセージ出力イベント
        /// </summary>
        /// <param name="dem">メッセージ内容</param>
        private void step1_onMessageEventOccured(DetectEventMessage dem)
        {
            try
            {
                prvtSetMessage(dem);
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
            }
        }

        private void step2_onMessageEventOccured(DetectEventMessage dem)
        {
            try
            {
                prvtSetMessage(dem);
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
            }
        }

        private void step3_onMessageEventOccured(DetectEventMessage dem)
        {
            try
            {
                prvtSetMessage(dem);
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
            }
        }

        private void step4_onMessageEventOccured(DetectEventMessage dem)
        {
            try
            {
                prvtSetMessage(dem);
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
            }
        }

        /// <summary>
        /// メッセージの出力
        /// </summary>
        private void prvtSetMessage(DetectEventMessage dem)
        {
            // Writes the message only when the event is addressed to this window's box,
            // Screeninfo.SetBoxNo_EasySetup; an event for any other box number leaves the notice
            // as it is.
            try
            {
                int nBoxNo = dem.SetBoxNo;
                if (nBoxNo == Screeninfo.SetBoxNo_EasySetup)
                {
                    lblErrMsg_1.Text = dem.EventMessage;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(28);
            }
        }

        /// <summary>
        /// STEP3の入力チェックの処理を記入
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // エンターキーの押下かの判定
            if (Keys.Return == keyData)
            {

                // STEP2の場合
                if (current_screenid == (int)DATA_ENUM.SCREEN2)
                {
                    // カメラタイトルの入力規制
                    if (!step2.pCamTitleblankCheck())
                    {
                        // Returning false without calling the base keeps Enter from reaching the
                        // form's AcceptButton, so btnForward is not clicked while step2 rejects a
                        // camera title.
                        return false;

                    }
                }
                // Enter inside step3's nuPreserveDay is held back in the same way, whatever screen
                // is current, so finishing that entry does not advance the wizard.
                if (step3.nuPreserveDay.Focused)
                {
                    return false;

                }
            }

            // Every other key, and Enter in any other case, takes the normal dialog-key path,
            // where Enter presses the AcceptButton chosen by setAcceptButton.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 閉じるボタンを無効化したウィンドウスタイル
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // CS_NOCLOSE is the Win32 class style that disables the window menu's close item.
                // Together with ControlBox = false in the designer it leaves the user no close
                // control, so closing goes through btnSuspend, which saves state before
                // closeMethod closes the form.
                const int CS_NOCLOSE = 0x200;
                CreateParams cp = base.CreateParams;
                //　閉じるボタンを無効化
                cp.ClassStyle = cp.ClassStyle | CS_NOCLOSE;
                return cp;
            }
        }

        /// <summary>
        /// 構成情報を取得する
        /// </summary>
        /// <returns>結果 true</returns>
        private bool prvtGetComponent()
        {
            // Called from threadpreSeq. It runs the Step0 checks and lets prvtCompFileCheck read
            // any saved configuration into the m_list fields. It clears
            // EasySetupMain.IsExistCompFile when the switch list is empty or null, which includes
            // the no-file case, since the list fields start as empty lists. It returns true or
            // throws COMPFILE; it never returns false.
            try
            {
                // 構成ファイル記録用個別ファイル読み込み（機種交換情報取得用）
                Step1SaveLoad step1SaveLoad = new Step1SaveLoad();

                // 結果格納用変数 
                bool retValue = false;

                // 正常STEP0処理
                step0.pubInitialCheck(EasySetupMain.deviceManager.processmode);
                step0.pubCamRegistPointCheck(EasySetupMain.deviceManager.CamRegistPoint);

                // prvtCompFileCheck returns false both when there is no file and when reading
                // fails; step0 receives only that single result.
                retValue = prvtCompFileCheck(step1SaveLoad);
                step0.pubCompFileCheck(retValue);

                // 構成情報はあるがスイッチ情報がともない
                if (m_listSwitchInfo != null && m_listSwitchInfo.Count < 1)
                {
                    SharedInstance.AppLog.Write("前回構成ファイルから読み込んだがスイッチが「０件」です");
                    EasySetupMain.IsExistCompFile = false;
                }
                else if(m_listSwitchInfo == null)
                {
                    // ファイル読み込みはしたがスイッチ情報が存在しない
                    SharedInstance.AppLog.Write("前回構成ファイルからスイッチ情報が読み込めていません");
                    EasySetupMain.IsExistCompFile = false;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.COMPFILE);
            }
            finally
            {//結果を返す前にメモリ解放を行う
                // The finally drops the lists read here whatever happened, leaving them and
                // m_localNicInfo null; threadStartSeq reads the files again when it needs them.
                m_listSwitchInfo = null;
                m_listMergeCameraInfo = null;
                m_listMergeRecorderInfo = null;
                m_localNicInfo = null;
            }
            return true;
        }

        /// <summary>
        /// 構成ファイルチェック
        /// </summary>
        /// <param name="step1SaveLoad">Step1SaveLoadクラスのインスタンス</param>
        private bool prvtCompFileCheck(Step1SaveLoad step1SaveLoad)
        {
            // Unlike the two dialog variants below, this asks nothing. A missing file gives false.
            // An existing file sets IsExistCompFile and is read at once. A read error gives false
            // but leaves IsExistCompFile true, and prvtGetComponent clears it only if the switch
            // list came back null or empty.
            try
            {
                // 構成情報記録用のファイルがあるかを確認する
                // false:「なし」
                // true:ファイルあり
                if (!step1SaveLoad.pubCheckComponentFiles())
                {
                    return false;
                }
                else
                {   // ファイルがある場合
                    EasySetupMain.IsExistCompFile = true;
                    // 最終設定及び中断判定
                    if (prvtReadAndGetLastSetContent() == (int)AppErrID.COMPFILE_READ)
                    {
                        // ファイル読込エラー
                        return false;

                    }
                    else
                    {
                        //　正常終了
                        //　処理はなし。
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.COMPFILE);
            }

            return true;
        }

        /// <summary>
        /// 通常時の構成ファイル記録用ファイルのチェック
        /// </summary>
        /// <param name="step1SaveLoad">Step1SaveLoadクラスのインスタンス</param>
        /// <returns>構成ファイル記録用ファイルのチェック結果を返す true:正常 false:異常</returns>
        private bool prvtCompFileCheckOfNonInitializeMode(Step1SaveLoad step1SaveLoad)
        {
            // Interactive variant for the non-initialize mode, using wordings 1011 to 1013. It
            // returns false when the user declines to go on, otherwise true with IsExistCompFile
            // set from the choice. No file: Yes continues without saved data, No returns false.
            // Read error: Yes discards the file, No returns false. File read: Yes discards it, No
            // keeps it, Cancel returns false. Every box defaults to its second button, No.
            try
            {
                // 通常時の構成ファイル記録用ファイルのチェック
                // 構成情報記録用のファイルがあるかを確認する
                // false:「なし」
                // true:ファイルあり
                if (!step1SaveLoad.pubCheckComponentFiles())
                {

                    // 構成ファイルがない場合
                    DialogResult result = (DialogResult)Invoke(
                        new delegateMessageBox2(MessageBox.Show),
                        EasySetupMain.mainWindow,
                        //"前回構成情報がありません。\n\n前回構成情報が不要な場合は「はい」を\nファイルがある場合は「いいえ」を押してください。",
                        SharedInstance.WordingCtrl.GetWord(1011),
                        //"前回構成情報なし",
                        SharedInstance.WordingCtrl.GetWord(1500),
                        MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Information, 
                        MessageBoxDefaultButton.Button2, 
                        (MessageBoxOptions)0);
                    if (result == DialogResult.Yes)
                    {   // 無視する場合
                        EasySetupMain.IsExistCompFile = false;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {   // ファイルがある場合
                    EasySetupMain.IsExistCompFile = true;
                    // 最終設定及び中断判定
                    if (prvtReadAndGetLastSetContent() == (int)AppErrID.COMPFILE_READ)
                    {
                        // ファイル読込エラー
                        DialogResult result = (DialogResult)Invoke(
                            new delegateMessageBox2(MessageBox.Show),
                            EasySetupMain.mainWindow,
                            //"前一度設定をした物件の情報が\n正常に読み込めませんでした。\n\n前回設定が不要な場合は「はい」を\nファイルがある場合は「いいえ」を押してください。",
                            SharedInstance.WordingCtrl.GetWord(1013),
                            //"構成情報読み込みエラー",
                            SharedInstance.WordingCtrl.GetWord(1500),
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Exclamation, 
                            MessageBoxDefaultButton.Button2, 
                            (MessageBoxOptions)0);
                        if (result == DialogResult.Yes)
                        {   // ファイルを取り消す
                            EasySetupMain.IsExistCompFile = false;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        DialogResult result = (DialogResult)Invoke(
                            new delegateMessageBox2(MessageBox.Show),
                            EasySetupMain.mainWindow,
                            //"前一度設定をした物件の情報がありました。\n\nこの物件情報を使用する場合は「はい」を\n使用しない場合は「いいえ」を選択してください",
                            SharedInstance.WordingCtrl.GetWord(1012),
                            //"前回構成情報あり",
                            SharedInstance.WordingCtrl.GetWord(1500),
                            MessageBoxButtons.YesNoCancel, 
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button2,
                            (MessageBoxOptions)0);
                        if (result == DialogResult.Yes)
                        {   // ファイルを取り消す
                            EasySetupMain.IsExistCompFile = false;
                        }
                        else if(result == DialogResult.No)
                        {   // ファイルを利用する場合は何もしない
                            EasySetupMain.IsExistCompFile = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.COMPFILE);
            }
            return true;
        }
        
        /// <summary>
        /// 初期化時の構成ファイル記録用ファイルのチェック
        /// </summary>
        /// <param name="step1SaveLoad">Step1SaveLoadクラスのインスタンス</param>
        /// <returns>構成ファイル記録用ファイルのチェック結果を返す true:正常 false:異常</returns>
        private bool prvtCompFileCheckOfInitializeMode(Step1SaveLoad step1SaveLoad)
        {
            // Same decision table as prvtCompFileCheckOfNonInitializeMode, with the
            // initialize-mode wordings 1008 to 1010; only the text shown differs.
            try
            {
                // 初期化時の構成ファイル記録用ファイルのチェック
                // 構成情報記録用のファイルがあるかを確認する
                // false:「なし」
                // true:ファイルあり
                if (!step1SaveLoad.pubCheckComponentFiles())
                {
                    // 構成ファイルがない場合
                    DialogResult result = (DialogResult)Invoke(
                        new delegateMessageBox2(MessageBox.Show),
                        EasySetupMain.mainWindow,
                        //"前回構成情報がありません。\n\n前回構成情報が不要な場合は「はい」を\nファイルがある場合は「いいえ」を押してください。",
                        SharedInstance.WordingCtrl.GetWord(1008),
                        //"前回構成情報なし",
                        SharedInstance.WordingCtrl.GetWord(1500) ,
                        MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Information, 
                        MessageBoxDefaultButton.Button2, 
                        (MessageBoxOptions)0);
                    if (result == DialogResult.Yes)
                    {   // 無視する場合
                        EasySetupMain.IsExistCompFile = false;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {   // ファイルがある場合
                    EasySetupMain.IsExistCompFile = true;
                    // 最終設定及び中断判定
                    if (prvtReadAndGetLastSetContent() == (int)AppErrID.COMPFILE_READ)
                    {
                        // ファイル読込エラー
                        DialogResult result = (DialogResult)Invoke(
                            new delegateMessageBox2(MessageBox.Show),
                            EasySetupMain.mainWindow,

                            //"前回ご使用した物件の構成情報が\n正常に読み込めませんでした。\n\n前回設定が不要な場合は「はい」を\nファイルがある場合は「いいえ」を押してください。",
                            SharedInstance.WordingCtrl.GetWord(1010),
                            //"構成情報読み込みエラー",
                            SharedInstance.WordingCtrl.GetWord(1500) ,
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Exclamation, 
                            MessageBoxDefaultButton.Button2, 
                            (MessageBoxOptions)0);
                        if (result == DialogResult.Yes)
                        {   // ファイルを取り消す
                            EasySetupMain.IsExistCompFile = false;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        DialogResult result = (DialogResult)Invoke(
                            new delegateMessageBox2(MessageBox.Show),
                            EasySetupMain.mainWindow,
                            //"前回ご使用した物件情報が見つかりました。\n\nこの物件情報を使用する場合は「はい」を\n使用しない場合は「いいえ」を選択してください",
                            SharedInstance.WordingCtrl.GetWord(1009),
                            //"前回構成情報あり",
                            SharedInstance.WordingCtrl.GetWord(1500) ,
                            MessageBoxButtons.YesNoCancel, 
                            MessageBoxIcon.Information, 
                            MessageBoxDefaultButton.Button2, 
                            (MessageBoxOptions)0);
                        if (result == DialogResult.Yes)
                        {   // ファイルを取り消す
                            EasySetupMain.IsExistCompFile = false;
                        }
                        else if(result == DialogResult.No)
                        {   // ファイルを利用する場合は何もしない
                            EasySetupMain.IsExistCompFile = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.COMPFILE);
            }

            return true;

        }

        /// <summary>
        /// 設定内容を読み込み、最後の設定内容を取得する
        /// </summary>
        /// <returns>取得結果 AppErrID.DEFAULT:成功 AppErrID.COMPFILE_READ:読込エラー</returns>
        private int prvtReadAndGetLastSetContent()
        {
            // Reads the saved switch, camera, recorder, PC and Step3 recording data, in that
            // order, into the member fields and stops at the first hard error. When
            // IsExistCompFile is false it reads nothing and returns DEFAULT. Any exception becomes
            // COMPFILE_READ. Each field is assigned before its check, so a failure part-way leaves
            // the earlier lists filled and the failing one null.
            int outStep = 0;
            // 構成情報記録用個別ファイル読み込み
            Step1SaveLoad step1SaveLoad = new Step1SaveLoad();

            try
            {
                if (EasySetupMain.IsExistCompFile)
                {
                    // スイッチ情報取得
                    m_listSwitchInfo = step1SaveLoad.pubGetCameraInfoFromFile(DEVICE_TYPE.SWITCH, ref outStep);
                    // A null list counts as an error only when outStep also holds
                    // Step1SaveLoad.ErrRet.Err; a null list without that code passes, so callers
                    // must allow for null lists.
                    if (m_listSwitchInfo == null && outStep == (int)Step1SaveLoad.ErrRet.Err)
                    {
                        // ファイル読込エラー
                        return (int)AppErrID.COMPFILE_READ;
                    }

                    //カメラ情報取得
                    m_listMergeCameraInfo = step1SaveLoad.pubGetCameraInfoFromFile(DEVICE_TYPE.CAMERA, ref outStep);
                    if (m_listMergeCameraInfo == null && outStep == (int)Step1SaveLoad.ErrRet.Err)
                    {
                        // ファイル読込エラー
                        return (int)AppErrID.COMPFILE_READ;
                    }

                    // レコーダー情報取得
                    m_listMergeRecorderInfo = step1SaveLoad.pubGetRecorderInfoFromFile(ref outStep);
                    if (m_listMergeRecorderInfo == null && outStep == (int)Step1SaveLoad.ErrRet.Err)
                    {
                        // ファイル読込エラー
                        return (int)AppErrID.COMPFILE_READ;
                    }

                    // 運用ＰＣ情報取得
                    m_localNicInfo = step1SaveLoad.pubGetPCInfoFromFile(ref outStep);
                    if (m_localNicInfo == null && outStep == (int)Step1SaveLoad.ErrRet.Err)
                    {
                        // ファイル読込エラー
                        return (int)AppErrID.COMPFILE_READ;
                    }

                    bool isRecInfoErr = false;     // [Step3]録画情報読み取り状態判定
                    // Step3 data is read by the step3 control on screen, so step3 must already
                    // exist. The read is fatal only when isRecInfoErr stays false while outStep is
                    // Err; in that case prvtMoveCompFile moves the saved files aside before
                    // COMPFILE_READ is returned.
                    m_stStep3SelectParam = step3.pubGetRecInfoFromFile(ref outStep, ref isRecInfoErr);
                    if (!isRecInfoErr && outStep == (int)Step1SaveLoad.ErrRet.Err)
                    {   // 処理続行不能エラーの場合
                        prvtMoveCompFile();
                        // ファイル読込エラー
                        return (int)AppErrID.COMPFILE_READ;
                    }
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                return (int)AppErrID.COMPFILE_READ;
            }

            return (int)AppErrID.DEFAULT;
        }

        /// <summary>
        /// 正常STEP1処理
        /// </summary>
        private void threadStartSeq()
        {
            // 計測開始サイクル
            DateTime dtStart = DateTime.Now;
            // Runs on m_startSeq after Forward on Step0. It waits for the link if needed and
            // reloads a saved configuration into EasySetupMain.deviceManager when one is in use.
            // It then sets the PC's IP address and starts device detection in this run's mode. It
            // returns early when the window is closing or suspended, and the finally runs step1's
            // after-suspend handling whenever m_FormCancel is set.
            string cs_StatusMessage = string.Empty;
            try
            {
                SharedInstance.AppLog.Write("[APP][threadStartSeq] START");
                // This switch only writes the mode to the log; the mode takes effect at the
                // detection step at the end.
                switch (EasySetupMain.deviceManager.processmode)
                {
                    case (int)DeviceManager.PROCESS_TYPE.NON_INITIALIZE:
                        SharedInstance.AppLog.Write("[APP][threadStartSeq] 検出機器の初期化：初期化しない");
                        break;
                    case (int)DeviceManager.PROCESS_TYPE.INITIALIZE:
                        SharedInstance.AppLog.Write("[APP][threadStartSeq] 検出機器の初期化：初期化する");
                        break;
                    default:
                        SharedInstance.AppLog.Write("[APP][threadStartSeq] 検出機器の初期化：不明");
                        break;
                }
				// IsExistCompFile here holds the result left by prvtGetComponent; this block only
				// picks the log text.
				if (!EasySetupMain.IsExistCompFile)
				{
    				SharedInstance.AppLog.Write("[APP][threadStartSeq] 前回設定情報の扱い：無視する(新規)");
				}
				else
				{
					SharedInstance.AppLog.Write("[APP][threadStartSeq] 前回設定情報の扱い：読み込む(更新)");
				}

                // リンクアップ監視
				string message = null;
                int ret = 0;

                // With the link down, this thread blocks on the Join until prvtThreadCheckLinkUp
                // sees the link or the window starts closing.
                if (!EasySetupMain.IsLinkUpOK)
                {
					// リンクケーブルの接続状態をご確認ください。
					message = SharedInstance.WordingCtrl.GetWord(4050);
					// リンクケーブルの接続が復帰次第、自動で処理を再開します。
					message += Environment.NewLine;
					message += SharedInstance.WordingCtrl.GetWord(4051);

					//リンク断検知時は消すまでは出し続ける
					Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
					SharedInstance.AppLog.Write("[APP][threadStartSeq] スレッド生成(prvtThreadCheckLinkUp)");

					// リンクアップ監視
					m_checkLinkUp = new Thread(this.prvtThreadCheckLinkUp);
					m_checkLinkUp.Start();
					// リンク正常まで待つ
					m_checkLinkUp.Join();
                }
				// リンクエラーを消す(リンクアップ時)
				Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, "");

				// 初期化画面でメインフォームがクローズされた場合はなにもしない
				if (m_FormClosing || m_FormCancel)
				{
					// Checked after the wait, because closing or suspending can begin while this
					// thread is blocked on the link.
					return;
				}

                // 前回設定情報のダイアログを表示後 yes選択時
                if (EasySetupMain.IsExistCompFile)
                {
                    // prvtGetComponent emptied the lists, so the files are read again here. A read
                    // error leaves deviceManager as it was, and detection starts without saved
                    // data.
                    if (prvtReadAndGetLastSetContent() != (int)AppErrID.COMPFILE_READ)
                    {
                        // 前回構成情報
                        EasySetupMain.deviceManager.ListSwitchInfo = m_listSwitchInfo;
                        EasySetupMain.deviceManager.ListMergeCameraInfo = m_listMergeCameraInfo;
                        EasySetupMain.deviceManager.ListMergeRecorderInfo = m_listMergeRecorderInfo;
                        // 運用ＰＣ情報
                        EasySetupMain.deviceManager.LocalNicInfo.PortNo 
                            = m_localNicInfo.PortNo;
                        // Only PortNo is copied from the saved PC record. deviceManager keeps its
                        // own LocalNicInfo, and m_localNicInfo now refers to that same object. The
                        // MNO decision that follows looks at the switch at index zero only.
                        m_localNicInfo = EasySetupMain.deviceManager.LocalNicInfo;
                        //　録画情報 & 機種交換
                        step3.stStep3SelectParam = m_stStep3SelectParam;
                        // 機種交換情報mno
                        if (prvtIsMNOSwitch(EasySetupMain.deviceManager.ListSwitchInfo[(int)DATA_ENUM.INT_NUM_ZERO]))
                        {
                            // MNOイベント存在
                            m_IsMnoSwitch = true;
                        }
                        // 更新可能なデバイス情報の登録
                        step1.pubRegistRecoveryDataToDeviceTree();
                        // The saved devices are first registered in step1's device tree; cameras
                        // and then recorders are added to step1's sorted lists.
                        step1.pubAddToSortedListOfCamera();
                        step1.pubAddToSortedListOfRecorder();
                    }
                    else
                    {
                        // ファイル読込エラースルー
                    }
                }
                
                // ---------------------------- 機器接続検知（別スレッド） 開始 -----------------------------
                // 計測開始サイクル
                dtStart = DateTime.Now;
                // dtStart restarts here, so the logged total covers IP setup and starting
                // detection, not the wait for the link.
                cs_StatusMessage = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 開始-全体");
                SharedInstance.AppLog.Write(cs_StatusMessage);

                DateTime dt = DateTime.Now;
                cs_StatusMessage = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 開始-運用PCのIP設定");
                SharedInstance.AppLog.Write(cs_StatusMessage);
                // Blocks this thread until the IP setup thread ends. On failure the notice is
                // already shown and detection is not started.
                ret = prvtCreateThreadSetLocalPcIPAddress();
                if (ret != (int)AppErrID.DEFAULT)
                {
                    return;
                }
                cs_StatusMessage = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 終了-運用PCのIP設定：所要時間 => {0}秒", (DateTime.Now - dt).TotalSeconds);
                SharedInstance.AppLog.Write(cs_StatusMessage);

                // 初期化設定：メインフォームが終了イベントを検知した場合、
                // 別スレッドの終了状態をチェックし、メインフォームは終了させない
                if (m_FormClosing || m_FormCancel)
                {
                    // Checked again because IP setup can spend several retry cycles sleeping,
                    // during which Suspend may have been confirmed.
                    return;
                }

                // 初期化モード判定
                switch (EasySetupMain.deviceManager.processmode)
                {
                    // 初期化しない
                    case (int)DeviceManager.PROCESS_TYPE.NON_INITIALIZE:
                        // NON_INITIALIZE has its own detection call; INITIALIZE and any
                        // unrecognised mode share pubDetectDevices.
                        step1.pubDetectDevicesToNonInitial();
                        break;
                    // 初期化する
                    case (int)DeviceManager.PROCESS_TYPE.INITIALIZE:
                        step1.pubDetectDevices();
                        break;
                    default:
                        step1.pubDetectDevices();
                        break;
                }
                // ---------------------------- 機器接続検知（別スレッド） 終了 -----------------------------
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.COMPFILE);
            }
            finally
            {
                if (EasySetupMain.mainWindow.m_FormCancel)
                {// 中断で抜けてきた場合の後処理
                    step1.pubProcessOfProgressSusupendedAfter();
                }

                cs_StatusMessage = string.Format("[APP][STEP1][時間計測：初期ダイアログ表示] 終了-全体：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                SharedInstance.AppLog.Write(cs_StatusMessage);
                SharedInstance.AppLog.Write("[APP][threadStartSeq] END");
            }
        }

        /// <summary>
        /// 本体起動時の準備処理
        /// </summary>
        private void threadpreSeq()
        {
            // Runs on m_preSeq right after InitializeEasySetup. It reads the saved configuration,
            // waits for the link when it is down, and then enables and focuses Forward through
            // Invoke. Returning early for a closing or suspended window leaves Forward disabled.
            try
            {
                SharedInstance.AppLog.Write("[APP][threadpreSeq] START");
                string message = null;

                // エラーメッセージのクリア
                Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, "");
                // 初期化設定：メインフォームが終了イベントを検知した場合、
                // 別スレッドの終了状態をチェックする
                if (m_FormClosing || m_FormCancel)
                {
                    return;
                }

                // 構成情報を取得する
                if (!prvtGetComponent())
                {
                    return;
                }

                // リンクアップ監視
                if (!EasySetupMain.IsLinkUpOK)
                {
					// リンクケーブルの接続状態をご確認ください。
					message = SharedInstance.WordingCtrl.GetWord(4050);
					// リンクケーブルの接続が復帰次第、自動で処理を再開します。
					message += Environment.NewLine;
					message += SharedInstance.WordingCtrl.GetWord(4051);
					//リンク断検知時は消すまでは出し続ける
					Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1 ,message);
                    SharedInstance.AppLog.Write("[APP][threadpreSeq] スレッド生成(prvtThreadCheckLinkUp)");

					// リンクアップ監視
					m_checkLinkUp = new Thread(this.prvtThreadCheckLinkUp);
					m_checkLinkUp.Start();
					// リンク正常まで待つ
                    m_checkLinkUp.Join();
                }

                //＜前段へ進むボタンの使用許可＞
				Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), true);
				Invoke(new delegateInvokeNoParam(pButtonForwordFocused));
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
                throw new AdminConsoleException((int)AppErrID.COMPFILE);
            }
            finally
            {
                SharedInstance.AppLog.Write("[APP][threadpreSeq] END");
            }
        }

        /// <summary>
        /// 運用PC/スイッチの初期化、及び、検出処理作成
        /// </summary>
        /// <returns>AppErrID.DEFAULT:正常終了 AppErrID.IP_SET:運用PCのIP設定失敗</returns>
        private int prvtCreateThreadSetLocalPcIPAddress()
        {
            // Runs prvtThreadSetLocalPcIPAddress on a new thread and joins it at once, so the
            // caller, threadStartSeq, waits through every retry. The result comes back through
            // m_IsLocalPCSetError. On failure wordings 6095 and 6096 are shown and IP_SET is
            // returned; otherwise the result is DEFAULT.
            Thread thtThread;
            string cs_Message;
            int nRet;
            // 運用ＰＣのＩＰアドレスを設定する
            // 設定は必要に応じてスレッド実行
            try
            {
                SharedInstance.AppLog.Write("[APP][prvtCreateThreadSetLocalPcIPAddress] START");

                SharedInstance.AppLog.Write("[APP][prvtCreateThreadSetLocalPcIPAddress] スレッド生成(prvtThreadSetLocalPcIPAddress)");
                thtThread = new Thread(this.prvtThreadSetLocalPcIPAddress);
                thtThread.Start();
                thtThread.Join();

                // 運用PCのIP設定失敗
                if (m_IsLocalPCSetError)
                {
                    // 運用PCのIPアドレス設定失敗
                    cs_Message = null;
                    cs_Message = SharedInstance.WordingCtrl.GetWord(6095);
                    // ネットワークインターフェースのポート設定をご確認ください。
                    cs_Message += Environment.NewLine;
                    cs_Message += SharedInstance.WordingCtrl.GetWord(6096);
                    Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, cs_Message);
                    nRet = (int)AppErrID.IP_SET;
                }
                else
                {
                    nRet = (int)AppErrID.DEFAULT;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				throw new AdminConsoleException((int)AppErrID.IP_SET);
            }
            finally
            {
                SharedInstance.AppLog.Write("[APP][prvtCreateThreadSetLocalPcIPAddress] END");
            }
            return nRet;
        }

        /// <summary>
        /// ローカルPCのIPアドレスを設定する
        /// </summary>
        private void prvtThreadSetLocalPcIPAddress()
        {
            // Tries step1.pubSetLocalPcIPAddress up to RetryCount times, with two 2-second sleeps
            // after each failure and a closing check after each sleep. Example with RetryCount 3:
            // three failures sleep about 12 seconds, end with ctr 3 and set the error flag.
            // Success on the second try breaks with ctr 1 and clears the flag. A RetryCount of
            // zero makes no attempt and reports an error.
            try
            {
                SharedInstance.AppLog.Write("[APP][prvtThreadSetLocalPcIPAddress] 運用PCのIP設定 START");
                int ctr;
                // ローカルPCのIPアドレスを設定する
                for (ctr = 0; ctr < EasySetupMain.deviceManager.RetryCount; ctr++)
                {
                    // ローカルPCのIPアドレスを設定する
                    if (step1.pubSetLocalPcIPAddress())
                    {
                        // 成功の場合
                        break;
                    }
                    System.Threading.Thread.Sleep(2000);
                    if (m_FormClosing || m_FormCancel)
                    {// メインフォーム閉じられた場合、処理を抜ける
                        return;
                    }
                    // The flag is raised after the first sleep of each failed attempt. An early
                    // return from the first sleep of the first attempt leaves it as it was, and
                    // any later early return leaves it set.
                    m_IsLocalPCSetError = true;

                    // リトライする場合は一定時間待つ
                    System.Threading.Thread.Sleep(2000);
                    if (m_FormClosing || m_FormCancel)
                    {// メインフォーム閉じられた場合、処理を抜ける
                        return;
                    }

                    // ツールに表示
                    string cs_Message = "[APP][prvtThreadSetLocalPcIPAddress] 運用PCのIP設定：リトライ";
                    Trace.WriteLine(cs_Message);
                    SharedInstance.AppLog.Write(cs_Message);
                }

                // ローカルPCのセットが失敗した場合
                if (ctr == EasySetupMain.deviceManager.RetryCount)
                {
                    m_IsLocalPCSetError = true;
                }
                else
                {
                    m_IsLocalPCSetError = false;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				throw new AdminConsoleException((int)AppErrID.IP_SET);
            }
            finally
            {
                SharedInstance.AppLog.Write("[APP][prvtThreadSetLocalPcIPAddress] 運用PCのIP設定 END");
            }
        }

        /// <summary>
        /// 表示更新シーク処理(スレッド)生成
        /// </summary>
        private void prvtCreateThreadReloadSeq()
        {
            // Starts threadReloadSeq unless the previous reload thread is still alive, so repeated
            // Reload clicks never run two reloads at once; a click during a reload starts nothing.
            try
            {
                if (m_reloadSeq == null || m_reloadSeq.IsAlive == false)
                {
                    SharedInstance.AppLog.Write("MainWindow.prvtCreateThreadReloadSeq() スレッド生成(threadReloadSeq)");

                    m_reloadSeq = new Thread(this.threadReloadSeq);
                    m_reloadSeq.Start();
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				throw new AdminConsoleException(30);
            }
        }

        /// <summary>
        /// 表示更新シーク処理
        /// </summary>
        private void threadReloadSeq()
        {
            // Reload worker. On Step1 it runs detection again, choosing the MNO or non-MNO variant
            // from m_IsMnoSwitch. On Step2 it shows the progress form, rebuilds the tables,
            // registers channels and fetches the camera images again. Other screens do nothing.
            // The finally hides the progress form on every path, including Step1 where none was
            // shown, and forces a garbage collection.
            try
            {
                SharedInstance.AppLog.Write("MainWindow.threadReloadSeq() START");
                if (m_FormClosing || m_FormCancel)
                {
                    return;
                }
                // 更新対象となる画面か判定する
                switch (current_screenid)
                {
                    case (int)DATA_ENUM.SCREEN1:    // 機器接続ガイダンス
                        if (m_IsMnoSwitch)
                        {
                            step1.pubDetectDevicesReloadMNO();
                        }
                        else
                        {
                            step1.pubDetectDevicesReloadNotMNO();
                        }
                        break;
                    case (int)DATA_ENUM.SCREEN2:    // カメラ映像確認

                        // 計測開始サイクル
                        DateTime dtStart = DateTime.Now;
                        string cs_StatusMessage = null;
                        cs_StatusMessage = string.Format("[APP][STEP2][時間計測：画像更新表示] 開始-全体");
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        //画像更新
                        // プログレスフォームの表示
                        EasySetupMain.mainWindow.ShowProgressForm(CmnDefine.ProgressFormStyle.PICTURE_RELOAD, 1500, 4008);//カメラ画像更新中です。このまましばらくお待ち下さい。
                        // 検出したレコーダーの表示
                        prvtCreateTableAndRegistChannel();
                        step2.pubGetCameraInfoAndSetToScreen();

                        cs_StatusMessage = string.Format("[APP][STEP2][時間計測：画像更新表示] 終了-全体：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                        SharedInstance.AppLog.Write(cs_StatusMessage);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				throw new AdminConsoleException(30);
            }
            finally
            {
                // プログレスフォームを非表示にする
                EasySetupMain.mainWindow.HideProgressForm();
                GC.Collect(); //強制的にガベージコレクションを実行し解放できないオブジェクトは現状のままにする
                SharedInstance.AppLog.Write("MainWindow.threadReloadSeq() END");
            }
        }

        /// <summary>
        /// Step1の画面からStep2の画面に遷移するまでのスレッド
        /// </summary>
        private void threadChangeScreenStep1toStep2()
        {
            // Step1 to Step2 transition, started by btnForward_Click. Controls are swapped on the
            // UI thread through Invoke: step1 is removed, the thumbnails are reset and
            // showStep2Screen adds step2. The slow part is handed to threadGetAndSetCameraInfo,
            // which is not joined, so this thread ends while images are still being fetched.
            string cs_StatusMessage = null;
            try
            {
                cs_StatusMessage = string.Format("[APP][threadChangeScreenStep1toStep2][画面遷移時のスレッド生成] 情報１：START");
                SharedInstance.AppLog.Write(cs_StatusMessage);

                // スレッドのPIDを記録するための箱
                System.Threading.Thread detectDevicesThread;

                // 「STEP2」がクリック。コントロール解放
                Invoke(new delegateRemoveScreen(Controls.Remove), step1);

                // Images, selection and the date overlay from an earlier visit are cleared before
                // step2 is shown again; btnReload_Click clears them the same way on Step2.
                foreach (PictureBoxThumbnail thumbnailBox in step2.ThumbnailBoxes)
                {
                    thumbnailBox.Image = null;
                    thumbnailBox.Selected = false;
                    thumbnailBox.IsDateOn = false;
                    thumbnailBox.DateStr = null;
                }
                // showStep2Screen runs through Invoke, so this thread waits until Step2 and its
                // trees are on screen before it starts the image fetch.
                Invoke(new delegateAddScreen(showStep2Screen));

                //------------------------------------------
                //画像取得
                //------------------------------------------
                //スレッド生成
                cs_StatusMessage = string.Format("[APP][threadChangeScreenStep1toStep2][画面遷移時のスレッド生成] 情報１：スレッド生成(threadGetAndSetCameraInfo)");
                SharedInstance.AppLog.Write(cs_StatusMessage);
                detectDevicesThread = new Thread(this.threadGetAndSetCameraInfo);
                detectDevicesThread.Start();
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException(33);
            }
            finally
            {
                cs_StatusMessage = string.Format("[APP][threadChangeScreenStep1toStep2][画面遷移時のスレッド生成] 情報１：END");
                SharedInstance.AppLog.Write(cs_StatusMessage);
            }
        }

        /// <summary>
        /// カメラ情報取得と画面表示
        /// </summary>
        private void threadGetAndSetCameraInfo()
        {
            // 計測開始サイクル
            DateTime dtStart = DateTime.Now;
            // Stops Step1 detection and waits for step1's worker, so no detection runs while the
            // recorder and camera tables are built. It then builds them, enables Forward, clears
            // the notice and fetches the camera images. Failures are only logged, and the progress
            // form is hidden on every path.
            string cs_StatusMessage = null;
            try
            {
                cs_StatusMessage = string.Format("[APP][STEP2][時間計測：初期画像表示] 開始-全体");
                SharedInstance.AppLog.Write(cs_StatusMessage);

                // プログレスフォームの表示
                EasySetupMain.mainWindow.ShowProgressForm(CmnDefine.ProgressFormStyle.PICTURE_RELOAD, 1500, 4008);//カメラ画像取得中です。このまましばらくお待ち下さい。

                //------------------------------------------
                //検出処理の停止
                //------------------------------------------
                step1.pubStopDetectDevice();

                //------------------------------------------
                //step1 の作業スレッド終了待ち
                //------------------------------------------
                step1.pubWaitForWorkerThread();

                //------------------------------------------
                //検出したレコーダーの表示
                //------------------------------------------
                prvtCreateTableAndRegistChannel();

                // 先へ進むボタンの有効
                Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), true);
                // エラ－ラベル情報削除
                Invoke(new delegateInvokeNoParam(lblErrMsg_1.ResetText));

                //検出したカメラの画面表示
                step2.pubGetCameraInfoAndSetToScreen();
            }
            catch (Exception e)
            {
                // Logged only, since this runs on a worker thread; the finally block hides the
                // progress form.
                SharedInstance.AppLog.Write(e.ToString());
            }
            finally
            {
                // プログレスフォームを非表示にする
                EasySetupMain.mainWindow.HideProgressForm();
                // 計測時間＝画像取得表示＆レコーダー接続時間
                cs_StatusMessage = string.Format("[APP][STEP2][時間計測：初期画像表示] 終了-全体：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                SharedInstance.AppLog.Write(cs_StatusMessage);
                cs_StatusMessage = string.Format("[APP][threadGetAndSetCameraInfo][カメラ情報取得と画面表示] 情報１：[STEP2]への遷移終了");
                Trace.WriteLine(cs_StatusMessage);
                SharedInstance.AppLog.Write(cs_StatusMessage);

            }
        }

        /// <summary>
        /// 検出レコーダー管理テーブルの作成 &（Chnl登録）
        /// </summary>
        private bool prvtCreateTableAndRegistChannel()
        {
            // 計測開始サイクル
            DateTime dtStart = DateTime.Now;
            // Builds step1's camera management table, then step2's recorder table. If step2 cannot
            // reach a recorder, its error display runs through Invoke and false is returned with
            // no channels registered. Otherwise channels are registered through deviceManager and
            // true is returned. Called from worker threads and from btnForward_Click on the UI
            // thread, where Invoke runs the delegate directly.
            try
            {
                // 管理テーブルの作成
                step1.pubMakeCameraManagementTable();

                // STEP2で取得情報を画面/内部構造体へ設定
                // また検出したレコーダーの情報(アイコン、シリアルなど)を
                // レコーダー用管理テーブルに格納する
                if (!step2.pubMakeRecorderManagementTable())
                {
                    // レコーダーとの接続エラーが発生
                    // イベントハンドラで画面に文書を表示させる
                    Invoke(new delegateInvokeNoParam(step2.pubErrorProcOfRecorderNonConnect));
                    return false;
                }

                step2.pubNormalProcOfRecorderConnect();

                // レコーダーチャンネルに対してカメラチャンネルを登録する
                // 宇宙人のレコーダーに対して「本体用Chnl」、及び、「解像度確認用Chnl」を登録要求をする
                EasySetupMain.deviceManager.SetChnlToRecorderManagementTable();
                return true;
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException((int)AppErrID.NONCONNECT);
            }
            finally
            {
                SharedInstance.AppLog.Write(string.Format("[APP][prvtCreateTableAndRegistChannel][インスタンス生成＆Chnl登録] 情報１：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds));
            }
        }

        /// <summary>
        /// Step2の画面からStep3の画面に遷移するまでのスレッド
        /// </summary>
        private void threadChangeScreenStep2toStep3()
        {
            // 計測開始サイクル
            DateTime dtStart = DateTime.Now;
            // Step2 to Step3 worker. btnForward_Click starts it after step3 is shown, and
            // btnVerInfo_Click starts it when going back from Step4. It saves the camera titles,
            // sets the pre-update camera information, builds the recorder table if missing or
            // empty, registers channels and sets up Step3 from the first recorder in the table.
            string cs_StatusMessage = null;
            string cs_StatusMessage1 = string.Empty;

            try
            {
                cs_StatusMessage = string.Format("[APP][threadChangeScreenStep3toStep4][画面遷移] 情報１：開始 [Step2]->[Step3]画面遷移時の処理");
                Trace.WriteLine(cs_StatusMessage);
                SharedInstance.AppLog.Write(cs_StatusMessage);

                dtStart = DateTime.Now;
                cs_StatusMessage1 = string.Format("[APP][STEP3][時間計測：HDD容量取得表示] 開始-全体");
                SharedInstance.AppLog.Write(cs_StatusMessage1);

                // プログレスフォームの表示
                EasySetupMain.mainWindow.ShowProgressForm(CmnDefine.ProgressFormStyle.PICTURE_RELOAD, 1500, 4011);//レコーダー情報取得中です。このまましばらくお待ち下さい。

                //---------------------------------------
                // カメラ毎にタイトルを記録
                // --------------------------------------
                step2.pubSetCameraTitleToList();

                // カメラ登録前の情報を設定(直前に設定した情報を再度登録のとき
                EasySetupMain.deviceManager.SetCameraInfoBeforeUpdate();

                // Create Management Table of Recorder
                if (EasySetupMain.deviceManager.TableRecorderManager == null
                || EasySetupMain.deviceManager.TableRecorderManager.Count == 0)
                {
                    // Built here only when missing or empty. On the Forward path
                    // prvtCreateTableAndRegistChannel has just built it; the path from
                    // btnVerInfo_Click has no such step before this.
                    step2.pubMakeRecorderManagementTable();
                }
                // Set channel to the recorder management table 
                EasySetupMain.deviceManager.SetChnlToRecorderManagementTable();
                // step3取得情報設置
                step3.isResolution = false;
                // The loop body runs at most once: the first recorder sets up Step3 and the break
                // that follows ends the loop. With three recorders only the first is used; with an
                // empty table step3 is not set up at all.
                int flg = 0;    // カメラ容量の複数レコーダー対応で追加 

                // レコーダーを検索
                foreach (KeyValuePair<MergeRecorderInfo, DeviceCtrlAndProperty> tmpKVPR in EasySetupMain.deviceManager.TableRecorderManager)
                {
                    SARecControl SaveManagementDeviceContext = (SARecControl)tmpKVPR.Value.DevControl;
                    PropRecorder outProperty = (PropRecorder)tmpKVPR.Value.DevProperty;
                    if (flg == 0)
                    {
                        // Step3の初期化
                        step3.pubMakeScreenComponentOfStep3(SaveManagementDeviceContext, ref outProperty);
                        flg++;
                    }
                    // 最初に見つかった機器を対象とする
                    break;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                throw new AdminConsoleException((int)AppErrID.STEP3ERR);
            }
            finally
            {
                // プログレスフォームを非表示にする
                EasySetupMain.mainWindow.HideProgressForm();
                cs_StatusMessage1 = string.Format("[APP][STEP3][時間計測：HDD容量取得表示] 終了-全体：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                SharedInstance.AppLog.Write(cs_StatusMessage1);
                cs_StatusMessage = string.Format("[APP][threadChangeScreenStep3toStep4][画面遷移] 情報１：終了 [Step2]->[Step3]画面遷移時の処理");
                Trace.WriteLine(cs_StatusMessage);
                SharedInstance.AppLog.Write(cs_StatusMessage);
            }
        }

		/// <summary>
		/// Step3の画面からStep4の画面に遷移するまでのスレッド
		/// </summary>
        private void threadChangeScreenStep3toStep4()
		{
            // Step3 to Step4 worker, started by btnForward_Click with its handle kept in
            // m_updateSeq. It stops at the first refusal: step3.pjudgeUpload, the confirmation box
            // (Yes is the default) or a failed device update. Only a successful update swaps step3
            // for step4 on the UI thread. The finally re-enables Forward in every case, as
            // btnForward_Click expects.
            string cs_StatusMessage = null;
			try
			{
				cs_StatusMessage = string.Format("[APP][threadChangeScreenStep3toStep4][画面遷移] 情報１：開始 [Step3]->[Step4]画面遷移時の処理");
				Trace.WriteLine(cs_StatusMessage);
				SharedInstance.AppLog.Write(cs_StatusMessage);

				// アップロード可能かの最終判定
				if (!step3.pjudgeUpload())
				{// アップロード禁止判定の場合
					cs_StatusMessage = string.Format("[APP][threadChangeScreenStep3toStep4][画面遷移] 情報１：ERROR アップロード不可");
                    Trace.WriteLine(cs_StatusMessage);
                    SharedInstance.AppLog.Write(cs_StatusMessage);
					return;//これ以後の処理はすべて行わない
				}

                // 録画機器の設定開始メッセージを出して良いか問い合わせ
                DialogResult dialogResult = (DialogResult)Invoke(
					new delegateMessageBox2(MessageBox.Show),
					EasySetupMain.mainWindow,
                    // "録画機器の設定を開始してよろしいですか？",
                    SharedInstance.WordingCtrl.GetWord(4052),
					//"録画機器設定開始のご確認",
                    SharedInstance.WordingCtrl.GetWord(1500) ,
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Information, 
					MessageBoxDefaultButton.Button1, 
					(MessageBoxOptions)0);
				// 録画機器の設定開始メッセージを出して「いいえ」を選択
				if (dialogResult == DialogResult.No)
				{
					return ;//何もしない
				}

				// 機器設定の更新
				RetCode retCode = prvtUpdtDeviceSettings();

				// 更新NGの場合
				if (retCode.m_retCode != (int)RetErr.OK)
				{
					// A failed update is thrown and caught just below, where it is only logged, so
					// the user stays on Step3 with Forward enabled again.
					throw new AdminConsoleException((int)AppErrID.DEVICE_UPDATE_ERROR);
				}

				// 設定を開始する場合
				Invoke(new delegateRemoveScreen(Controls.Remove), step3);

				//「Step4:機器設定」を画面に表示する
				Invoke(new delegateAddScreen(showStep4Screen));
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				return;
			}
			finally
			{
				// btnForward_Click left Forward disabled while this thread ran; it opens again
				// whether the wizard moved to Step4 (where Forward is hidden) or stayed on Step3.
				try
				{
					Invoke(new delegateInvokeSetbtnEnabled(pButtonForwordEnabled), true);
				}
				catch (Exception e)
				{
					// The window may already be closed.
					SharedInstance.AppLog.Write(e.ToString());
				}
				cs_StatusMessage = string.Format("[APP][threadChangeScreenStep3toStep4][画面遷移] 情報１：終了 [Step3]->[Step4]画面遷移時の処理");
                Trace.WriteLine(cs_StatusMessage);
                SharedInstance.AppLog.Write(cs_StatusMessage);
			}
		}
		#region Step3 -> Step4 --------------->>>>

		/// <summary>
		/// STEP3で設定した内容による機器設定の更新処理
		/// </summary>
		/// <returns>終了コード</returns>
		private RetCode prvtUpdtDeviceSettings()
		{
			// Runs the two Step3 stages in order, pre-processing and then the device update, and
			// turns failure into a code instead of an exception. The code is OK when both succeed,
			// the AdminConsoleException's ErrorCode when a stage throws one (CONPONENT_COMBINE for
			// the two checks here), and APP_UNKNOWN_ERROR for anything else.
			RetCode retMethod = new RetCode();
			try
			{
				// step3設定後、機器更新前に必要な事前処理
				if (!step3.pubPreProccessOfDisplayStep4())
				{
					retMethod.m_retCode = (int)RetErr.NG;
					throw new AdminConsoleException((int)AppErrID.CONPONENT_COMBINE);
				}

				//機器の更新
				if (!step3.pubUpdateDevices())
				{
					retMethod.m_retCode = (int)RetErr.NG;
					throw new AdminConsoleException((int)AppErrID.CONPONENT_COMBINE);
				}

				// 終了
				retMethod.m_retCode = (int)RetErr.OK;
			}
			catch (AdminConsoleException e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				retMethod.m_retCode = e.ErrorCode;
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				retMethod.m_retCode = (int)AppErrID.APP_UNKNOWN_ERROR;
			}
			return retMethod;
		}

		/// <summary>
		/// Holder for the result code; m_retCode is zero, the int default, until a path assigns it.
		/// </summary>
		private class RetCode
		{
			public int m_retCode;
		}
		#endregion Step3 -> Step4 <<<<---------------

		// Stepメニューボタン
		private void btnStep1_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The step labels' Click handlers do nothing, so the strip cannot be used to jump between
		/// screens.
		/// </summary>
		private void btnStep2_Click(object sender, EventArgs e)
		{
		}
		private void btnStep3_Click(object sender, EventArgs e)
		{
		}
		private void btnStep4_Click(object sender, EventArgs e)
		{
		}

        #region 更新ボタン（再検出）がクリック --->	
        /// <summary>
        /// Reload. On Step1 it clears the ARP cache and IsExistCompFile, so later code such as
        /// showStep2Screen treats the run as having no saved configuration, then reruns detection.
        /// On Step2 it blanks the thumbnails and refreshes the images. Both start threadReloadSeq
        /// and return at once, so the button is enabled again while the reload still runs;
        /// prvtCreateThreadReloadSeq starts nothing until that thread ends.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            try
            {
                SharedInstance.AppLog.Write("[APP]■■■更新ボタンクリック■■■");

                // 更新ボタン無効
                btnReload.Enabled = false;

                // エラ－ラベル情報削除
                lblErrMsg_1.ResetText();

                switch (current_screenid)
                {
                    // 機器接続ガイダンス
                    case (int)DATA_ENUM.SCREEN1:
                        // ARPキャッシュのクリア
                        ProtocolARP.DeleteAllHosts();

                        //構成ファイルがあるか？
                        EasySetupMain.IsExistCompFile = false;

                        // 再検出処理
                        prvtCreateThreadReloadSeq();
                        break;
                    case (int)DATA_ENUM.SCREEN2:
                        foreach (PictureBoxThumbnail thumbnailBox in step2.ThumbnailBoxes)
                        {
                            thumbnailBox.Image = null;
                            thumbnailBox.Selected = false;
                            thumbnailBox.IsDateOn = false;
                            thumbnailBox.DateStr = null;
                        }

                        prvtCreateThreadReloadSeq();
                        break;
                }

                // 更新ボタン有効
                btnReload.Enabled = true;
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
            }
        }
        #endregion <--- 更新ボタン（再検出）がクリック	

        #region 「次へ進む」がクリック --->	
        /// <summary>
        /// Forward. It is disabled while the handler runs. The finally enables it again unless a
        /// thread started here will do so, then focuses Forward, or Suspend on Step4. Step0 needs
        /// the ExclamationDlg confirmed, Step1 needs pubCheckStep1Component, Step2 needs every
        /// thumbnail and a recorder connection, and Step3 must not already be updating. Step0 and
        /// Step2 swap screens here and leave the loading to a thread; Step1 and Step3 leave both to
        /// a thread.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            string cs_StatusMessage = null;
            // Set when a thread started here re-enables Forward itself once it ends, so the finally
            // block leaves it disabled.
            bool forwardEnabledByThread = false;
            try
            {
                // 「先に進む」ボタン解除
                btnForward.Enabled = false;

                switch (current_screenid)
                {
                    // 機器の接続ガイダンス
                    case (int)DATA_ENUM.SCREEN0:
                        // Screen-0からScreen-1への画面遷移
                        cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：[STEP1]への遷移開始");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        #region MSG_ID_4001
                        ExclamationDlg exclamationDlg = new ExclamationDlg();
                        exclamationDlg.StartPosition = FormStartPosition.CenterParent;
                        // ShowDialog is modal on the UI thread; any result but OK leaves the
                        // wizard on Step0, and the finally enables Forward again.
                        DialogResult result = exclamationDlg.ShowDialog(this);

                        // OKボタンを押下
                        if (result == DialogResult.OK)
                        {
                            // エラ－ラベル情報削除
                            lblErrMsg_1.ResetText();
                            // Step1初期化処理
                            step1.pubInitTypeView();
                            // ガイダンス画面操作
                            step0.pubStep0toStep1View();

                            // 「Step1:機器接続ガイダンス」を画面に表示する
                            showStep1Screen();
                            // [Step0]を画面から消す
                            Controls.Remove(step0);

                            // スレッド生成
                            cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：スレッド生成(threadStartSeq)");
                            SharedInstance.AppLog.Write(cs_StatusMessage);
                            // showStep1Screen has already run, so current_screenid is SCREEN1 when
                            // threadStartSeq starts and when the finally picks the focus.
                            m_startSeq = new Thread(this.threadStartSeq);
                            m_startSeq.Start();
                        }
                        #endregion MSG_ID_4001
                        break;
                    //機器接続ガイダンス
                    case (int)DATA_ENUM.SCREEN1:
                        // Screen-1からScreen-2への画面遷移
                        cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：[STEP2]への遷移開始");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        // lblMessage is widened to 1015 for Step2 and later; btnBack_Click sets it
                        // back to 783 when the wizard returns to Step1.
                        lblMessage.Size = new Size(1015, 42);

                        // エラー情報クリア
                        lblErrMsg_1.ResetText();

                        // 状態チェック
                        if (!step1.pubCheckStep1Component())
                        {
                            // A failed Step1 check returns at once; the finally re-enables
                            // Forward, and current_screenid is still SCREEN1.
                            return;
                        }

                        // スレッド生成
                        cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：スレッド生成(threadChangeScreenStep1toStep2)");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);
                        {
                            Thread detectDevicesThread;
                            // current_screenid changes only when showStep2Screen runs on the UI
                            // thread after this handler has returned, so the finally still sees
                            // SCREEN1 and focuses Forward.
                            detectDevicesThread = new Thread(this.threadChangeScreenStep1toStep2);
                            detectDevicesThread.Start();
                        }
                        break;
                    // カメラ映像確認
                    case (int)DATA_ENUM.SCREEN2:
                        // Screen-2からScreen-3への画面遷移
                        cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：[STEP3]への遷移開始");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        // エラー情報クリア
                        lblErrMsg_1.ResetText();

                        // サムネイル取得確認
                        if (! prvtCheckGetThumnail())
                        {
                            // A missing thumbnail keeps the wizard on Step2 with the notice shown
                            // by prvtCheckGetThumnail.
                            return;
                        }

                        // Runs on the UI thread and holds it while the tables are built and
                        // channels registered; a failure leaves the wizard on Step2.
                        if (!prvtCreateTableAndRegistChannel())
                        {
                            return;
                        }
                        // [Step3]の画面に切り替えるためにStep2を画面から消す
                        Controls.Remove(step2);
                        // [Step3]の画面に切り替えるために「Step3:録画設定」を画面に表示する
                        showStep3Screen();

                        // Step2からStpe3への画面遷移管理
                        cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：スレッド生成(threadChangeScreenStep2toStep3)");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        Thread step2toStep3Thread;
                        step2toStep3Thread = new Thread(new ThreadStart(threadChangeScreenStep2toStep3));
                        // showStep3Screen has already set SCREEN3, so the finally focuses Forward
                        // on Step3 while the thread fills in Step3's values.
                        step2toStep3Thread.Start();
                        break;
                    // Screen-3からScreen-4への画面遷移
                    case (int)DATA_ENUM.SCREEN3:
                        // The screen stays on Step3 until the update thread has written the
                        // devices, so a click while it runs would start a second update. Only one
                        // runs at a time; it re-enables Forward when it ends.
                        if (m_updateSeq != null && m_updateSeq.IsAlive)
                        {
                            forwardEnabledByThread = true;
                            return;
                        }

                        cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：[STEP4]への遷移開始");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        // Screen-3からScreen-4への画面遷移管理
                        // スレッド生成
                        cs_StatusMessage = string.Format("[APP][btnForward_Click][画面遷移] 情報１：スレッド生成(threadChangeScreenStep3toStep4)");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        Thread step3toStep4Thread;
                        step3toStep4Thread = new Thread(new ThreadStart(threadChangeScreenStep3toStep4));
                        step3toStep4Thread.Start();
                        m_updateSeq = step3toStep4Thread;
                        // Forward stays disabled while the devices are written; the thread's
                        // finally block enables it again, whether the update succeeded or not.
                        forwardEnabledByThread = true;

                        break;
                    // 機器の設定完了
                    case (int)DATA_ENUM.SCREEN4:
                        // エラー情報クリア
                        lblErrMsg_1.ResetText();
                        break;
                }
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
            }
            finally
            {
                // 「先に進む」ボタン解除
                if (!forwardEnabledByThread)
                {
                    btnForward.Enabled = true;
                }
                // ボタンに応じたフォーカスを当てておく
                switch (current_screenid)
                {
                    case (int)DATA_ENUM.SCREEN0:
                    case (int)DATA_ENUM.SCREEN1:
                    case (int)DATA_ENUM.SCREEN2:
                    case (int)DATA_ENUM.SCREEN3:
                        btnForward.Focus();
                        break;
                    case (int)DATA_ENUM.SCREEN4:
                        btnSuspend.Focus();
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion <--- 「次へ進む」がクリック

        /// <summary>
        /// サムネイルが取得できているかをチェック
        /// </summary>
        /// <returns>true：取得済み false：未取得</returns>
        private bool prvtCheckGetThumnail()
        {
            // Check made before leaving Step2. It stops at the first camera in
            // deviceManager.ListMergeCameraInfo whose ThumbnailResult is not a success per
            // DeviceCtrl.IsSuccess or equals -1, and shows wording 4025. An empty camera list
            // passes. Called on the UI thread, so its Invoke runs directly.
            string message = null;
            foreach (MergeCameraInfo camInfo in EasySetupMain.deviceManager.ListMergeCameraInfo)
            {
                if (!DeviceCtrl.IsSuccess(camInfo.ThumbnailResult) || camInfo.ThumbnailResult == -1)
                {	// サムネイル取得失敗
                    message = SharedInstance.WordingCtrl.GetWord(4025);
                    Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, message);
                    return false;
                }
            }
            return true;
        }

        #region 「戻る」がクリック --->	
        /// <summary>
        /// Back. The current screen is removed before the switch, which then shows the previous
        /// one: Step2 goes to Step1, Step3 to Step2. Going to Step2 only rebuilds its view through
        /// showStep2Screen and does not fetch images again. The finally enables Back and Forward,
        /// reruns step1's component check, then reapplies the link-down UI when the link is down,
        /// since enabling the buttons would otherwise undo it.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            string cs_StatusMessage = null;
            try
            {
                // 「戻る」ボタン解除
                btnBack.Enabled = false;
                // 現在の画面を削除
                removeScreen(current_screenid);

                // エラー情報クリア
                lblErrMsg_1.ResetText();

                switch (current_screenid)
                {
                    // Screen-2 からScreen-1への戻るボタン処理
                    case (int)DATA_ENUM.SCREEN2:
                        // Screen-2 からScreen-1へ戻る
                        cs_StatusMessage = string.Format("[APP][btnBack_Click][画面遷移] 情報１：[STEP1]への遷移開始");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        // Restores the Step1 width that btnForward_Click had widened to 1015.
                        lblMessage.Size = new Size(783, 42);

                        showStep1Screen();
                        // If Step2 failed to reach a recorder, the recorder entries are removed
                        // from step1's list before the user selects devices again.
                        if (step2.IsErrorConnectRecorder)
                        {
                            // 情報をクリアする
                            step1.pubRemoveAllDataOfRecorderInfoList();
                            cs_StatusMessage = string.Format("[APP][btnBack_Click][画面遷移] 情報１：レコーダー未接続検知→レコーダー情報を画面/バッファから削除)");
                            Trace.WriteLine(cs_StatusMessage);
                            SharedInstance.AppLog.Write(cs_StatusMessage);
                        }
                        // "ガイドに沿って配置された機器を選択して下さい。"

                        Invoke(new delegateMessageBox1(MessageBox.Show),
                            EasySetupMain.mainWindow,
                            SharedInstance.WordingCtrl.GetWord(1014),
                            SharedInstance.WordingCtrl.GetWord(1500) ,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        
                        
                        // The message box above is modal; since this runs on the UI thread, its
                        // Invoke calls MessageBox.Show directly and returns when the box closes.
                        cs_StatusMessage = string.Format("[APP][btnBack_Click][画面遷移] 情報１：[STEP1]への遷移終了");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);
                        break;
                    // Screen-3 からScreen-2への戻るボタン処理
                    case (int)DATA_ENUM.SCREEN3:
                        // Screen-3 からScreen-2へ戻る
                        cs_StatusMessage = string.Format("[APP][btnBack_Click][画面遷移] 情報１：[STEP2]への遷移開始");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);

                        showStep2Screen();

                        cs_StatusMessage = string.Format("[APP][btnBack_Click][画面遷移] 情報１：[STEP2]への遷移終了");
                        Trace.WriteLine(cs_StatusMessage);
                        SharedInstance.AppLog.Write(cs_StatusMessage);
                        break;
                }
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
            }
            finally
            {
                // 戻るボタン有効
                btnBack.Enabled = true;
                // 先に進むボタン有効
                btnForward.Enabled = true;
                // Runs on every Back, including Step3 to Step2, where step1 is not on screen.
                step1.pubCheckStep1Component();

                // リンクダウン判定
                prvtCheckLinkDown(EasySetupMain.IsLinkUpOK);
            }
        }
        #endregion <--- 「戻る」がクリック
        
        /// <summary>
        /// Version button. The version dialog is modal. Afterwards, on Step4 and when the folder
        /// Datas\St.St exists relative to the current directory, the wizard returns to Step3 and
        /// reruns threadChangeScreenStep2toStep3 so Step3 is filled in again. The button is
        /// disabled meanwhile, so a second dialog cannot be opened from it.
        /// </summary>
        private void btnVerInfo_Click(object sender, EventArgs e)
        {
            try
            {
                btnVerInfo.Enabled = false;
                VersionForm vinfoForm = new VersionForm();
                vinfoForm.ShowDialog();

                // [Step4:機器の設定完了画面]でバージョン確認の画面が終わると
                // [Step3:録画設定画面]からやり直せる
                if (current_screenid == (int)DATA_ENUM.SCREEN4)
                {
                    string cs_FolderPath = @"Datas\St.St\";
                    // ディレクトリがある場合
                    if (Directory.Exists(cs_FolderPath))
                    {
                        // [Step3]の画面に切り替えるためにStep4を画面から消す
                        Controls.Remove(step4);
                        // [Step3]の画面に切り替えるために「Step3:録画設定」を画面に表示する
                        showStep3Screen();

                        // Step2からStpe3への画面遷移管理
                        Thread step2toStep3Thread;
                        step2toStep3Thread = new Thread(new ThreadStart(threadChangeScreenStep2toStep3));
                        step2toStep3Thread.Start();
                    }
                }
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
            }
            finally
            {
                btnVerInfo.Enabled = true;
            }
        }

        #region 「設定中断するボタン」がクリック --->	
        /// <summary>
        /// Suspend, which reads as finishing on Step0 and Step4. It asks first on Steps 0 to 3,
        /// defaulting to No, and shows no box on Step4, where DialogResult.None counts as
        /// confirmed. On confirmation it sets m_FormClosing so worker loops stop, starts
        /// prvtThreadSuspend on Steps 1 to 3, disables the window and saves the current step's
        /// configuration. The finally then aborts camera control and calls closeMethod.
        /// </summary>
        private void btnSuspend_Click(object sender, EventArgs e)
        {
            string cs_StatusMessage = null;
            DialogResult result = DialogResult.None;
            try
            {
                // 閉じていいかの問い合わせ
                int current_screenid = this.current_screenid;
                // The local current_screenid copied on the line above hides the field, so this
                // handler keeps working on the screen that was current at the click.
                switch (current_screenid)
                {
                    // Screen-0
                    case (int)DATA_ENUM.SCREEN0:
					result = (DialogResult)Invoke(
						new delegateMessageBox2(MessageBox.Show),
						EasySetupMain.mainWindow,
						//設定を中断すると、今まで設定した設定値は破棄され、現在の画面に戻ります。\nよろしいですか？",
                        SharedInstance.WordingCtrl.GetWord(1015),
						//Confirmation
                        SharedInstance.WordingCtrl.GetWord(1500) ,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button2,
						(MessageBoxOptions)0);
                        break;
                    // Screen-1 or Screen-2 or Screen-3
                    case (int)DATA_ENUM.SCREEN1:
                    case (int)DATA_ENUM.SCREEN2:
                    case (int)DATA_ENUM.SCREEN3:
					result = (DialogResult)Invoke(
						new delegateMessageBox2(MessageBox.Show),
						EasySetupMain.mainWindow,
						//"設定を終了すると録画開始日時の計時が開始し、以後、カメラの技術情報の登録ができなくなります。\nよろしいですか？",
                        SharedInstance.WordingCtrl.GetWord(1016),
						//"確認",
                        SharedInstance.WordingCtrl.GetWord(1500) ,
						MessageBoxButtons.YesNo, 
						MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button2,
						(MessageBoxOptions)0);
                        break;
                    default:
                        break;
                }

                // Example: on Step2 a No answer leaves result as No, so nothing below runs and
                // m_FormClosing stays false; on Step4 result stays None and the condition holds.
                if (result == DialogResult.Yes || (result == DialogResult.None && current_screenid == (int)DATA_ENUM.SCREEN4))
                {
                    // メインウィンドウの更新監視スレッドを終了させる
                    m_FormClosing = true;

                    // 常時監視のスレッドを終了させる
                    if (current_screenid != (int)DATA_ENUM.SCREEN0)
                    {
                        EasySetupMain.mainWindow.step1.prvtCheckAbortStatus();
                    }
                    cs_StatusMessage = string.Format("[APP][btnSuspend_Click][中断処理] 情報１：処理の中断／終了");
                    System.Diagnostics.Trace.WriteLine(cs_StatusMessage);
                    SharedInstance.AppLog.Write(cs_StatusMessage);
                    // 中断ボタン押下時のスレッド生成
                    if (current_screenid == (int)DATA_ENUM.SCREEN1 || current_screenid == (int)DATA_ENUM.SCREEN2 || current_screenid == (int)DATA_ENUM.SCREEN3)
                    {
                        SharedInstance.AppLog.Write("[APP][btnSuspend_Click] スレッド生成(prvtThreadSuspend)");
                        m_Suspend = new Thread(this.prvtThreadSuspend);
                        m_Suspend.Start();
                    }

                    //設定中断ボタンを無効に
                    btnSuspend.Enabled = false;
                    // Disabling the whole form blocks further input while saving and shutdown run;
                    // closeMainForm enables it again just before Close.
                    Enabled = false;

                    // 計測開始サイクル
                    DateTime dtStart = DateTime.Now;
                    cs_StatusMessage = string.Format("[APP][btnSuspend_Click][中断処理] 情報１：所要時間チェック－ファイル保存");
                    SharedInstance.AppLog.Write(cs_StatusMessage);

                    // スイッチが交換に切り替わったか
                    switch (current_screenid)
                    {
                        // [STEP1]スイッチ交換
                        case (int)DATA_ENUM.SCREEN1:
                            // When step1 has seen the switch replaced, the saved files are moved
                            // aside instead of written, so the next run starts from nothing.
                            if (step1.IsChangedSwitch)
                            {
                                // ファイル移動
                                prvtMoveCompFile();
                                cs_StatusMessage = string.Format("[APP][btnSuspend_Click][中断処理] 情報１：【注】スイッチ交換で「中断」は新規にやり直させるためファイルは移動し、且つ作成は行いません");
                                SharedInstance.AppLog.Write(cs_StatusMessage);
                            }
                            else
                            {   // ファイル保存
                                prvtOutputDeviceSetting(current_screenid);
                            }
                            break;
                        case (int)DATA_ENUM.SCREEN2:
                            // Step2's titles are written into the camera list first, so the saved
                            // file contains them.
                            step2.pubSetCameraTitleToList();
                            prvtOutputDeviceSetting(current_screenid);
                            break;
                        case (int)DATA_ENUM.SCREEN3:
                            prvtOutputDeviceSetting(current_screenid);
                            break;
                    }
                    cs_StatusMessage = string.Format("[APP][btnSuspend_Click][中断処理] 情報１：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                    SharedInstance.AppLog.Write(cs_StatusMessage);
                }
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
            }
            finally
            {
                // m_FormClosing is set by the confirmation above or earlier by threadStopSeq;
                // after a No answer on a running wizard it is false, and the window stays open.
                if (m_FormClosing)
                {
                    // 計測開始サイクル
                    DateTime dtStart = DateTime.Now;
                    cs_StatusMessage = string.Format("[APP][btnSuspend_Click][中断処理] 情報１：所要時間チェック－画面終了処理");
                    SharedInstance.AppLog.Write(cs_StatusMessage);

                    // CamCtrlは呼ばれていないはずなので、結果は何であれ解放できる様にしておく必要がある
                    CamCtrl.IsAbort(true);
                    // 終了処理の場合
                    closeMethod(true);

                    cs_StatusMessage = string.Format("[APP][btnSuspend_Click][中断処理] 情報１：所要時間 => {0}秒", (DateTime.Now - dtStart).TotalSeconds);
                    SharedInstance.AppLog.Write(cs_StatusMessage);

                }
            }
        }
        #endregion <--- 「設定中断する」がクリック	

        /// <summary>
        /// スクリーン削除
        /// </summary>
        /// <param name="screen_id"></param>
        private void removeScreen(int screen_id)
        {
            // Removes the step control for the given screen id. Step0 has no case here;
            // btnForward_Click removes step0 itself.
            try
            {
                switch (screen_id)
                {
                    case (int)DATA_ENUM.SCREEN1:
                        // Step1を画面から消す
                        Controls.Remove(step1);
                        break;
                    case (int)DATA_ENUM.SCREEN2:
                        // Step2を画面から消す
                        Controls.Remove(step2);
                        break;
                    case (int)DATA_ENUM.SCREEN3:
                        // Step3を画面から消す
                        Controls.Remove(step3);
                        break;
                    case (int)DATA_ENUM.SCREEN4:
                        // Step4を画面から消す
                        Controls.Remove(step4);
                        break;
                }
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				throw new AdminConsoleException(33);
            }
        }

        /// <summary>
        /// Step0画面表示
        /// </summary>
        private bool showStep0Screen()
        {
            // Shows Step0. It sets current_screenid first, reuses the Step1 title and message,
            // shows Forward and Suspend but not Back, lights the Step1 label and adds step0.
            // InitializeEasySetup is its one caller, and Back has no path to Step0.
            try
            {
				current_screenid = (int)DATA_ENUM.SCREEN0;
                // 画面タイトル
                lblScreenTitle.Text = CmnForm.GetWord((int)eWordID.LBL_SCREEN_TITLE_STEP1); // "Step1:接続ガイダンス";
                lblMessage.Text = CmnForm.GetWord((int)eWordID.LBL_TOP_MESSAGE_STEP1); // "ガイダンスに従って、各機器の配線を行ってください"; // 説明

                // ステップボタンを表示する
                VisibleChangeStepBtn(true);
                //　戻るボタン
                btnBack.Visible = false;
                //　先へすすむボタン
				btnForward.Visible = true;
                //　設定中断ボタン
                btnSuspend.Visible = true;
                // ボタンを先に進むボタンに矢印を表示する
                btnForward.Text = CmnForm.GetWord((int)eWordID.BTN_FORWARD_STEP0); // "先へ進む 　→";
                btnSuspend.Text = CmnForm.GetWord((int)eWordID.BTN_SUSPEND_STEP4); // "設定を終了する。";

                // ボタンに表示するを画像を消す
                btnForward.BackgroundImage = btnImageDefault;

                // ボタンにフォーカス位置を移動する
                setAcceptButton();

                // ステータスバーの色を変える
                switchColorOfStatusBtn(1);

                // [Step0]を画面に表示する
                Controls.Add(step0);
                screenTransition.IsShownStep0 = true;
                
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				throw new AdminConsoleException(33);
            }
            return true;
        }

        /// <summary>
        /// Step1画面表示
        /// </summary>
        private bool showStep1Screen()
        {
            // Shows Step1 with Back hidden and Reload shown. current_screenid is set first, so
            // setAcceptButton and later readers see SCREEN1; the focus is placed on Forward once
            // step1 is added.
            try
            {
				current_screenid = (int)DATA_ENUM.SCREEN1;
				
				// 画面タイトル
                lblScreenTitle.Text = CmnForm.GetWord((int)eWordID.LBL_SCREEN_TITLE_STEP1); // "Step1:接続ガイダンス";
                lblMessage.Text = CmnForm.GetWord((int)eWordID.LBL_TOP_MESSAGE_STEP1); // "ガイダンスに従って、各機器の配線を行ってください"; // 説明

                // ステップボタンを表示する
                VisibleChangeStepBtn(true);
                //　戻るボタン
                btnBack.Visible = false;
                //　先へすすむボタン
                btnForward.Visible = true;
                //　設定中断ボタン
                btnSuspend.Visible = true;
                //　更新ボタン
                btnReload.Visible = true;
                // ボタンを先に進むボタンに矢印を表示する
                btnForward.Text = CmnForm.GetWord((int)eWordID.BTN_FORWARD_STEP1); // "先へ進む";
                btnSuspend.Text = CmnForm.GetWord((int)eWordID.BTN_SUSPEND); // "設定中断";

                // ボタンに表示するを画像を消す
                btnForward.BackgroundImage = btnImageDefault;

                // ボタンにフォーカス位置を移動する
                setAcceptButton();

                // ステータスバーの色を変える
                switchColorOfStatusBtn(1);

                // [Step1:機器接続ガイダンス画面]を画面に表示する
                Controls.Add(step1);
                btnForward.Focus();
                screenTransition.IsShownStep1 = true;
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				throw new AdminConsoleException(33);
            }
            return true;
        }

        /// <summary>
        /// Step2画面表示
        /// </summary>
        private void showStep2Screen()
        {
            // Shows Step2. Unlike the other show-step methods it sets current_screenid last, after
            // step2 is added and its trees are built, so setAcceptButton runs with the previous
            // screen id. Step1 and Step3 both map to btnForward, so the result is the same. The
            // date option is enabled only when a saved configuration is in use.
            try
            {
                // 画面タイトル
                lblScreenTitle.Text = CmnForm.GetWord((int)eWordID.LBL_SCREEN_TITLE_STEP2); // "Step2:カメラ映像確認"; 
                lblMessage.Text = CmnForm.GetWord((int)eWordID.LBL_TOP_MESSAGE_STEP2); // "各カメラ映像の確認及びカメラタイトルの設定を行ってください"; // 説明

                // ステップボタンを見える様にする
                VisibleChangeStepBtn(true);
                // マウスをクリックすると飛べるボタンを表示する
                btnBack.Visible = true;
                //　先へすすむボタン
                btnForward.Visible = true;
                //　設定中断ボタン
                btnSuspend.Visible = true;
                //　更新ボタン
                btnReload.Visible = true;
                // ボタンを戻る、先へ進むボタンに矢印を表示する
                btnBack.Text = CmnForm.GetWord((int)eWordID.BTN_BACK_STEP2); // "戻る";
                btnForward.Text = CmnForm.GetWord((int)eWordID.BTN_FORWARD_STEP2); // "次へ進む";
                btnSuspend.Text = CmnForm.GetWord((int)eWordID.BTN_SUSPEND); // "設定中断";

                // ボタンに表示するを画像を消す
                btnForward.BackgroundImage = btnImageDefault;

                // ボタンにフォーカス位置を移動する
                setAcceptButton();

                // ステータスバーの色を変える
                switchColorOfStatusBtn(2);

                // 構成ファイルがあるか？
                // 「日時表示」有効・無効設定
                if (EasySetupMain.IsExistCompFile)
                {
                    step2.pubSetPropertyOfDateTimeOn();
                }

                // 「カメラタイトル」入力可不可属性設定
                step2.pubSetPropertyOfCamTitleCheckBox();

                // [Step2:カメラ画像取得画面]を画面に表示する
                Controls.Add(step2);

                // カメラ登録状態の変更
                step2.SetCamRegistChange();

                //ツリー作成
                step2.pubMakeViewSwitchTree();
                step2.pubMakeViewDeviceTree();

                screenTransition.IsShownStep2 = true;
				current_screenid = (int)DATA_ENUM.SCREEN2;
            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				throw new AdminConsoleException(33);
            }
        }

        /// <summary>
        /// Step3画面表示
        /// </summary>
        private void showStep3Screen()
        {
            // Shows Step3 with Reload hidden. step3's values are filled in later by
            // threadChangeScreenStep2toStep3, so step3 is on screen before they are loaded.
            try
            {
                current_screenid = (int)DATA_ENUM.SCREEN3;

                // 画面タイトル
                lblScreenTitle.Text = CmnForm.GetWord((int)eWordID.LBL_SCREEN_TITLE_STEP3); // "Step3:録画設定"; 
                lblMessage.Text = CmnForm.GetWord((int)eWordID.LBL_TOP_MESSAGE_STEP3); // "録画の保存先の設定及び、契約容量の設定をしてください"; // 説明

                // ステップボタンを見える様にする			
                VisibleChangeStepBtn(true);

                // マウスをクリックすると飛べるボタンを表示する
                btnBack.Visible = true;
                //　先へすすむボタン
                btnForward.Visible = true;
                //　設定中断ボタン
                btnSuspend.Visible = true;
                //　更新ボタン
                btnReload.Visible = false;

                // ボタンを戻る、先へ進むボタンに矢印を表示する
                btnBack.Text = CmnForm.GetWord((int)eWordID.BTN_BACK_STEP3); // "前の画面に戻る";
                // ボタンに表示するを画像を消す
                btnForward.BackgroundImage = btnImageDefault;

                btnForward.Text = CmnForm.GetWord((int)eWordID.BTN_FORWARD_STEP3); //  "次へ進む";
                btnSuspend.Text = CmnForm.GetWord((int)eWordID.BTN_SUSPEND); //"設定中断";

                // ボタンにフォーカス位置を移動する
                setAcceptButton();

                // ステータスバーの色を変える
                switchColorOfStatusBtn(3);

                // [Step3:機器の設定画面]を画面に表示する
                Controls.Add(step3);

                screenTransition.IsShownStep3 = true;

            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
				throw new AdminConsoleException(33);
            }
        }

        /// <summary>
        /// Step4画面表示(以降、更新処理)
        /// </summary>
        private void showStep4Screen()
        {
            // Shows Step4 and does its work on the UI thread. Forward, Back and Reload are hidden,
            // and Suspend becomes the finish and accept button. step4 registers the device URL,
            // and the final configuration is saved, including the coordinated file. Runs through
            // Invoke from threadChangeScreenStep3toStep4, whose thread waits until it ends.
            try
            {
                current_screenid = (int)DATA_ENUM.SCREEN4;
                // 画面タイトル
                lblScreenTitle.Text = CmnForm.GetWord((int)eWordID.LBL_SCREEN_TITLE_STEP4);
                lblMessage.Text = CmnForm.GetWord((int)eWordID.LBL_TOP_MESSAGE_STEP4); // "正常に接続が完了しました"; // 説明

                // ステップボタンを表示する
                VisibleChangeStepBtn(true);

                // 戻るボタン
                btnBack.Visible = false;
                //　先へすすむボタン
				btnForward.Visible = false;
                //　設定中断ボタン
                btnSuspend.Visible = true;
                //　更新ボタン
                btnReload.Visible = false;

                // ボタンを次へ進むボタンに画像を表示する
                btnForward.BackgroundImage = btnImageDefault;
                btnSuspend.Text = CmnForm.GetWord((int)eWordID.BTN_SUSPEND_STEP4); // "設定を終了する。";

                // ボタンにフォーカス位置を移動する
                setAcceptButton();

                // ステータスバーの色を変える
                switchColorOfStatusBtn(4);

                // [Step4:機器の設定実行中画面]を画面に表示する
                Controls.Add(step4);
                screenTransition.IsShownStep4 = true;

                // 物件情報登録(単一レコーダーモデルの場合に行う)
                step4.pubRegistDeviceURL();

                // 最終設定内容を別途ファイルに保存
                prvtOutputDeviceSetting(current_screenid);

                // 設定処理でエラー5063が発生した場合のエラー文言
				foreach (DeviceCtrlAndProperty deviceInfo in EasySetupMain.deviceManager.TableCameraManager.Values)
				{
					// Shows wording 4055 once when any camera's result carries DLL error detail
					// 5063; the break stops at the first match. An empty camera table shows
					// nothing.
					if (5063 == DeviceCtrl.GetDllErrDetail(deviceInfo.Result))
					{
						string cs_Message = "";
						cs_Message = SharedInstance.WordingCtrl.GetWord(4055); // "HDD空き容量の不足で設定処理に失敗しました。";
						//画面表示
						Invoke(new delegateShowErrorMessage(setErrorMessage), lblErrMsg_1, cs_Message);
						break;
					}
				}
				

                System.Diagnostics.Trace.WriteLine("【DEBUG】btnForward_Click：[STEP4]への遷移終了");
                SharedInstance.AppLog.Write("btnForward_Click：[STEP4]への遷移終了");

            }
            catch (Exception e)
            {
                SharedInstance.AppLog.Write(e.ToString());
                System.Diagnostics.Trace.WriteLine(e.ToString());
				throw new AdminConsoleException(33);
            }
        }

        /// <summary>
        /// Exposes step1's first-detection state through the window.
        /// </summary>
        public bool pubIsFirstDetectToStep1()
        {
               return step1.pubIsFirstDetect();
        }

        /// <summary>
        /// [Enter]ボタンが押されたときに実行されるボタン指定
        /// </summary>
        public void setAcceptButton()
        {
            // Maps Enter to a button: Forward on Steps 0 to 3, and Suspend on Step4, where Forward
            // is hidden. Any other id leaves AcceptButton as it was.
            switch (current_screenid)
            {
                default:
                    break;
                // 機器接続状態の検出
                case (int)DATA_ENUM.SCREEN0:
                case (int)DATA_ENUM.SCREEN1:
                case (int)DATA_ENUM.SCREEN2:
                case (int)DATA_ENUM.SCREEN3:
                    // 「次へ進む」ボタンをセットする
                    AcceptButton = btnForward;
                    break;

                // 設定完了
                case (int)DATA_ENUM.SCREEN4:
                    // 「設定を終了する」ボタンをセットする
                    AcceptButton = btnSuspend;
                    break;
            }
        }

        /// <summary>
        /// ボタン表示/非表示
        /// </summary>
        /// <param name="visibility"></param>
        private void VisibleChangeStepBtn(bool visibility)
        {
            // All four step labels share one visibility; every caller in this window passes true.
            btnStep1.Visible = visibility;
            btnStep2.Visible = visibility;
            btnStep3.Visible = visibility;
            btnStep4.Visible = visibility;
        }

        /// <summary>
        /// ステータスボタン情報初期化
        /// </summary>
        private void setDefaultColorOfStatusBtn()
        {
            // Starting look of the strip before any screen is shown: all four dim, with white
            // text.
            this.btnStep1.BackgroundImage = btnImageUndisplay;
            this.btnStep2.BackgroundImage = btnImageUndisplay;
            this.btnStep3.BackgroundImage = btnImageUndisplay;
            this.btnStep4.BackgroundImage = btnImageUndisplay;
            this.btnStep1.ForeColor = Color.White;
            this.btnStep2.ForeColor = Color.White;
            this.btnStep3.ForeColor = Color.White;
            this.btnStep4.ForeColor = Color.White;
        }


        /// <summary>
        /// ステータスバーの色を変える
        /// </summary>
        /// <param name="screen_id"></param>
        private void switchColorOfStatusBtn(int screen_id)
        {
            // Resets all four labels to the dim image and colour, then lights one. Callers pass
            // literal numbers that are compared with the DATA_ENUM screen values; a number
            // matching none of SCREEN1 to SCREEN4 leaves all four dim.
            this.btnStep1.BackgroundImage = btnImageUndisplay;
            this.btnStep2.BackgroundImage = btnImageUndisplay;
            this.btnStep3.BackgroundImage = btnImageUndisplay;
            this.btnStep4.BackgroundImage = btnImageUndisplay;

            this.btnStep1.BackColor = SystemColors.ControlDarkDark;
            this.btnStep2.BackColor = SystemColors.ControlDarkDark;
            this.btnStep3.BackColor = SystemColors.ControlDarkDark;
            this.btnStep4.BackColor = SystemColors.ControlDarkDark;

			switch (screen_id)
			{
				default:
					break;
				case (int)DATA_ENUM.SCREEN1:
                    this.btnStep1.BackColor = Color.Blue;
					this.btnStep1.BackgroundImage = btnImageDisplayed; // １：セクションを点灯
					break;
				case (int)DATA_ENUM.SCREEN2:
                    this.btnStep2.BackColor = Color.Blue;
					this.btnStep2.BackgroundImage = btnImageDisplayed; // ２：セクションを点灯
					break;
				case (int)DATA_ENUM.SCREEN3:
                    this.btnStep3.BackColor = Color.Blue;
					this.btnStep3.BackgroundImage = btnImageDisplayed; //３：セクションを点灯
					break;
				case (int)DATA_ENUM.SCREEN4:
                    this.btnStep4.BackColor = Color.Blue;
					this.btnStep4.BackgroundImage = btnImageDisplayed; //４：セクションを点灯
					break;
			}
        }

		/// <summary>
		/// Invoke targets for worker threads. They go through EasySetupMain.mainWindow rather than
		/// this, so they act on the window stored there.
		/// </summary>
		private void pButtonForwordEnabled(bool bSetEnabled)
		{
			EasySetupMain.mainWindow.btnForward.Enabled = bSetEnabled;
		}

		private void pButtonReloadEnabled(bool bSetEnabled)
		{
			EasySetupMain.mainWindow.btnReload.Enabled = bSetEnabled;
		}

		private void pButtonBackEnabled(bool bSetEnabled)
		{
			EasySetupMain.mainWindow.btnBack.Enabled = bSetEnabled;
		}

		private void pButtonForwordFocused()
		{
			// CanFocus is false for a hidden or disabled button, so focus is only attempted when
			// Forward can take it.
			if (EasySetupMain.mainWindow.btnForward.CanFocus)
			{
				EasySetupMain.mainWindow.btnForward.Focus();
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// 経過時間
			setDisplayTime();
		}

		/// <summary>
		/// Runs on the UI thread from the timer. The culture is set to en-US on each tick, so the
		/// HH:mm:ss format does not follow the user's regional settings; the change also holds for
		/// any later formatting on the UI thread.
		/// </summary>
		private void setDisplayTime()
		{
			// 経過時間の表示エリア
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
			DateTime dt = DateTime.Now;

			// Subtracting the start's time of day from now gives a DateTime whose clock part is
			// the elapsed time. Example: start 09:15:00 and now 10:20:05 the same day gives
			// 01:05:05. Start 23:50:00 and now 00:10:00 the next day gives 00:20:00. Elapsed times
			// of 24 hours or more wrap, because only HH:mm:ss is shown.
			DateTime elapsed = dt.Subtract(m_EasySettingStart.TimeOfDay);
			lblTimeArea.Text = elapsed.ToString("HH:mm:ss");
		}

        /// <summary>
        /// setErrorMessageのデリゲード
        /// </summary>
        /// <param name="msgArea"></param>
        /// <param name="message"></param>
        private void setErrorMessage(Label msgArea, string message)
        {
			// Target of delegateShowErrorMessage; an empty string clears the notice.
			msgArea.Text = message;

        }

		/// <summary>
		/// Empty; closing is driven by btnSuspend_Click, threadStopSeq and closeMainForm.
		/// </summary>
		private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		#region private methods

		/// <summary>
		/// 初期化画面で「OK」を押した場合
		/// 構成ファイルを削除と「Data」フォルダを削除を行う
		/// </summary>
		/// <returns>正常True/異常False</returns>
		private bool prvtDeleteCompFile()
		{
			// Deletes the saved configuration through Step1SaveLoad; returns true or throws
			// NONCOMPFILE_DELETE.
			try
			{
				Step1SaveLoad step1SaveLoad = new Step1SaveLoad();
				step1SaveLoad.DeleteCompFile();
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				throw new AdminConsoleException((int)AppErrID.NONCOMPFILE_DELETE);
			}
			return true;
		}

		/// <summary>
		/// 初期化画面で「NG」を押した場合
		/// 構成ファイルを「StSave」を移動と「Data」フォルダを「DataSave」へ移動させる
		/// </summary>
		/// <returns>結果 true:成功 false:異常</returns>
		private bool prvtMoveCompFile()
		{
			// Moves both saved stores aside: the configuration files through Step1SaveLoad, and
			// the Step3 recording data through a new Step3Ctrl instance rather than the step3 on
			// screen. Used by Suspend after a switch change, and by prvtReadAndGetLastSetContent
			// when the Step3 data cannot be read. Returns true or throws code 19.
			try
			{
				// 中断的要素を含んでいるため、ファイルを移動させる
				Step1SaveLoad step1SaveLoad = new Step1SaveLoad();
				Step3Ctrl step3Ctrl = new Step3Ctrl();

				// 構成ファイル保存ディクトリを以下の場所に移動させる
				// [StSave] → ［StOld］
				step1SaveLoad.MoveCompFile();
				// [Data\St.St] → [Data.Old]
				step3Ctrl.MoveCompFile();
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				throw new AdminConsoleException(19);
			}
			return true;
		}

		/// <summary>
		/// 構成情報を出力する
		/// ※「中断ボタン」を押すたびにInitializeをやることになるので注意が必要
		/// </summary>
		/// <param name="current_screenid">確認の画面</param>
		/// <returns>true</returns>
		private bool prvtOutputDeviceSetting(int current_screenid)
		{
			// Saves the configuration from deviceManager's current lists. On Step4 the coordinated
			// file is written first. Step3's recording data is saved only once Step3 has been set
			// up. The parameter hides the field, so the caller decides which screen's rules apply.
			try
			{
				if ((int)DATA_ENUM.SCREEN4 == current_screenid)
				{
					// Master.xmlファイルの出力
                    step4.pubOutputCoordinatedFileOfAdminConsole();
				}
				Step1SaveLoad step1SaveLoad = new Step1SaveLoad(EasySetupMain.deviceManager.ListSwitchInfo,
					EasySetupMain.deviceManager.ListMergeCameraInfo,
					EasySetupMain.deviceManager.ListMergeRecorderInfo,
					EasySetupMain.deviceManager.LocalNicInfo);

				// 構成ファイル記録用ファイルの出力
				step1SaveLoad.pubOutputDeviceComponent();

				// [Step3]表示済み状態
				if (step3.pGetfirstSetflagOfStep3())
				{
					// [Step3]録画情報をリストから検索して記録する
					step3.Step3Load(step3.stStep3SelectParam);
					// [Step3]録画情報ファイルをセーブする
					step3.pubOutputRecInfoComponent();
				}
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				throw new AdminConsoleException(18);
			}
			return true;
		}

		/// <summary>
		/// 中断／正常時の終了
		/// </summary>
		/// <param name="closeMain">メインフォームのclose判定</param>
        private void closeMethod(bool closeMain)
        {
            // Starts threadStopSeq on its own thread and returns at once. The UI thread has to
            // stay free, because threadStopSeq ends by Invoking closeMainForm, and that Invoke
            // would wait forever if the UI thread were blocked joining it.
            Thread SuspendThread = new Thread(new ParameterizedThreadStart(threadStopSeq));
            SuspendThread.Start(closeMain);
        }

        /// <summary>
        /// アプリケーション停止時の処理
        /// </summary>
        /// <param name="closeMain">true : 終了 false : 終了しない</param>
        private void threadStopSeq(object closeMain)
        {
            // Shutdown worker. On Step1 it holds step1's lock, sets m_FormClosing, stops
            // detection, joins the link, start, reload, back and suspend threads and step1's
            // worker, then closes the window through Invoke before releasing the lock. On other
            // screens it only joins the suspend thread before closing. A failure is logged, and
            // the window is then not closed.
            try
            {
                SharedInstance.AppLog.Write("MainWindow.threadStopSeq() START");
                switch (current_screenid)
                {
                    case (int)DATA_ENUM.SCREEN1:

                        DateTime dtStart;
                        dtStart = DateTime.Now;

                        // START Mutex                
                        step1.pubLockThread();

                        // メインウィンドウのクローズ判定後：メンバ変数保持により、別のスレッド動作が終了
                        m_FormClosing = true;

                        dtStart = DateTime.Now;
                        // 機器検出を行っているスレッドが終了するのを待つ
                        Trace.WriteLine("[Before] step1.pubStopDetectDevice");
                        SharedInstance.AppLog.Write("[Before] step1.pubStopDetectDevice");

                        dtStart = DateTime.Now;
                        // 機器検出を行っているスレッドが終了するのを待つ
                        step1.pubStopDetectDevice();
                        Trace.WriteLine("[After] step1.pubStopDetectDevice");
                        SharedInstance.AppLog.Write("[After] step1.pubStopDetectDevice");

                        dtStart = DateTime.Now;
                        // リンクアップ監視スレッドの終了を待つ
                        if (m_checkLinkUp != null)
                        {
                            // This Join returns because m_FormClosing is already set, which ends
                            // the link poll within about 3 seconds.
                            m_checkLinkUp.Join();
                            m_checkLinkUp = null;
                        }

                        dtStart = DateTime.Now;
                        if (m_startSeq != null)
                        {
                            m_startSeq.Join();
                            m_startSeq = null;
                        }

                        dtStart = DateTime.Now;
                        if (m_reloadSeq != null)
                        {
                            m_reloadSeq.Join();
                            m_reloadSeq = null;
                        }

                        dtStart = DateTime.Now;
                        if (m_backSeq != null)
                        {
                            m_backSeq.Join();
                            m_backSeq = null;
                        }

                        dtStart = DateTime.Now;
                        if (m_Suspend != null)
                        {
                            m_Suspend.Join();
                            m_Suspend = null;
                        }

                        dtStart = DateTime.Now;
                        // 表示更新を行っているスレッドが終了するのを待つ
                        step1.pubWaitForWorkerThread();

                        dtStart = DateTime.Now;
                        // closeMain is the boxed bool that closeMethod passed to Start.
                        if ((bool)closeMain)
                        {
                            // UIスレッドが別スレッドに対して処理を依頼し
                            // UIスレッドが別スレッドの処理終了待ちをしているので、
                            // 依頼をした後に別スレッドの終了を待たなくても終了する。
                            Invoke(new delegateCloseMainForm(closeMainForm));
                        }

                        dtStart = DateTime.Now;
                        // END Mutex
                        step1.pubUnLockThread();

                        break;

                // current_screenid is read when this thread runs; Suspend on Step0, Step2, Step3
                // and Step4 all arrive here.
                default:
                        // 中断処理スレッドの終了を待つ
                        if (m_Suspend != null)
                        {
                            m_Suspend.Join();
                            m_Suspend = null;
                        }
                        if ((bool)closeMain)
                        {
                            // UIスレッドが別スレッドに対して処理を依頼し
                            // UIスレッドが別スレッドの処理終了待ちをしているので、
                            // 依頼をした後に別スレッドの終了を待たなくても終了する。
                            Invoke(new delegateCloseMainForm(closeMainForm));
                        }
                        break;
                }
            }
            catch (AdminConsoleException ace)
            {
                SharedInstance.AppLog.Write(ace.ToString());
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
            }
            finally
            {
                SharedInstance.AppLog.Write("MainWindow.threadStopSeq() END");
            }
        }

		/// <summary>
		/// Runs on the UI thread through Invoke from threadStopSeq. It hides any progress form,
		/// enables the window that btnSuspend_Click disabled, and closes it.
		/// </summary>
		private void closeMainForm()
		{
			HideProgressForm();
			// btnSuspend_Click left the window disabled; Mono ignores Close on a disabled form.
			Enabled = true;
			Close();
		}
		#endregion private methods

		#region delegate methods

		/// <summary>
		/// 画面操作呼び出しデリゲード
		/// </summary>
		private delegate void delegateSuspendSequence(bool closeMain);
		/// <summary>
		/// Delegate types for Control.Invoke; each matches the signature of the method it wraps, so
		/// worker threads can run those methods on the UI thread.
		/// </summary>
		private delegate void delegateShowErrorMessage(Label msgArea, string message);
		private delegate void delegateRemoveScreen(UserControl control);
		private delegate void delegateAddScreen();
        private delegate void delegateCloseMainForm();
		private delegate void delegateInvokeNoParam();
		/// <summary>
		/// The two message-box delegates match MessageBox.Show overloads; callers passing
		/// (MessageBoxOptions)0 ask for no options.
		/// </summary>
		private delegate DialogResult delegateMessageBox1(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
		private delegate DialogResult delegateMessageBox2(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions opt);
        private delegate void delegateInvokeSetbtnEnabled(bool bSetEnabled);
        private delegate void delegateClearTreeViewItem();

		#endregion delegate methods

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it timer1 and toolTipVersion, before the
            // base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// Designer layout of the 1018 by 736 window: the top panel with title, elapsed time and
        /// version button, the message line, the step strip, the notice line and the four buttons.
        /// It enables timer1 at 1000 ms, hides btnReload, removes the control box, and wires Shown
        /// to MainWindow_Shown, which calls InitializeEasySetup once the form is on screen.
        /// Form_Load later replaces several of these fonts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblErrMsg_1 = new System.Windows.Forms.Label();
            this.btnVerInfo = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTimeArea = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblTime = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblScreenTitle = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblMessage = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStep1 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.btnStep2 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.btnStep3 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.btnStep4 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.toolTipVersion = new System.Windows.Forms.ToolTip(this.components);
            this.btnSuspend = new EasySetup.ButtonExt();
            this.btnBack = new EasySetup.ButtonExt();
            this.btnForward = new EasySetup.ButtonExt();
            this.btnReload = new EasySetup.ButtonExt();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblErrMsg_1
            // 
            this.lblErrMsg_1.BackColor = System.Drawing.Color.Black;
            this.lblErrMsg_1.Font = new System.Drawing.Font("Arial", 12F);
            this.lblErrMsg_1.ForeColor = System.Drawing.Color.White;
            this.lblErrMsg_1.Location = new System.Drawing.Point(6, 681);
            this.lblErrMsg_1.Name = "lblErrMsg_1";
            this.lblErrMsg_1.Size = new System.Drawing.Size(634, 49);
            this.lblErrMsg_1.TabIndex = 0;
            // 
            // btnVerInfo
            // 
            this.btnVerInfo.AutoSize = true;
            this.btnVerInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnVerInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVerInfo.BackgroundImage")));
            this.btnVerInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnVerInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVerInfo.Location = new System.Drawing.Point(977, 4);
            this.btnVerInfo.Margin = new System.Windows.Forms.Padding(0);
            this.btnVerInfo.Name = "btnVerInfo";
            this.btnVerInfo.Size = new System.Drawing.Size(38, 38);
            this.btnVerInfo.TabIndex = 1;
            this.btnVerInfo.UseVisualStyleBackColor = false;
            this.btnVerInfo.Click += new System.EventHandler(this.btnVerInfo_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTop.Controls.Add(this.lblTimeArea);
            this.pnlTop.Controls.Add(this.lblTime);
            this.pnlTop.Controls.Add(this.lblScreenTitle);
            this.pnlTop.Controls.Add(this.btnVerInfo);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1024, 50);
            this.pnlTop.TabIndex = 5;
            // 
            // lblTimeArea
            // 
            this.lblTimeArea.BackColor = System.Drawing.SystemColors.Highlight;
            this.lblTimeArea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTimeArea.FixedDraw = true;
            this.lblTimeArea.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTimeArea.ForeColor = System.Drawing.Color.White;
            this.lblTimeArea.Location = new System.Drawing.Point(894, 15);
            this.lblTimeArea.Name = "lblTimeArea";
            this.lblTimeArea.Size = new System.Drawing.Size(69, 15);
            this.lblTimeArea.TabIndex = 13;
            this.lblTimeArea.Text = " 00:00:00";
            this.lblTimeArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.SystemColors.Highlight;
            this.lblTime.FixedDraw = true;
            this.lblTime.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(737, 16);
            this.lblTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(155, 15);
            this.lblTime.TabIndex = 14;
            this.lblTime.Text = "経過時間：";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblScreenTitle
            // 
            this.lblScreenTitle.BackColor = System.Drawing.SystemColors.Highlight;
            this.lblScreenTitle.FixedDraw = true;
            this.lblScreenTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblScreenTitle.ForeColor = System.Drawing.Color.White;
            this.lblScreenTitle.Location = new System.Drawing.Point(314, 6);
            this.lblScreenTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblScreenTitle.Name = "lblScreenTitle";
            this.lblScreenTitle.Size = new System.Drawing.Size(397, 43);
            this.lblScreenTitle.TabIndex = 0;
            this.lblScreenTitle.Text = "Step1:機器接続ガイダンス";
            this.lblScreenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Black;
            this.lblMessage.FixedDraw = true;
            this.lblMessage.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(0, 64);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(783, 42);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "ガイダンスに従って、各機器の配線を行ってください";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnStep1);
            this.panel1.Controls.Add(this.btnStep2);
            this.panel1.Controls.Add(this.btnStep3);
            this.panel1.Controls.Add(this.btnStep4);
            this.panel1.Location = new System.Drawing.Point(136, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(746, 31);
            this.panel1.TabIndex = 12;
            // 
            // btnStep1
            // 
            this.btnStep1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnStep1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStep1.FixedDraw = true;
            this.btnStep1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStep1.ForeColor = System.Drawing.SystemColors.Info;
            this.btnStep1.Location = new System.Drawing.Point(0, 0);
            this.btnStep1.Margin = new System.Windows.Forms.Padding(0);
            this.btnStep1.Name = "btnStep1";
            this.btnStep1.Size = new System.Drawing.Size(184, 30);
            this.btnStep1.TabIndex = 7;
            this.btnStep1.Text = "Step1:機器接続ガイダンス";
            this.btnStep1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStep1.Click += new System.EventHandler(this.btnStep1_Click);
            // 
            // btnStep2
            // 
            this.btnStep2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnStep2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStep2.FixedDraw = true;
            this.btnStep2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStep2.ForeColor = System.Drawing.SystemColors.Info;
            this.btnStep2.Location = new System.Drawing.Point(187, 0);
            this.btnStep2.Margin = new System.Windows.Forms.Padding(0);
            this.btnStep2.Name = "btnStep2";
            this.btnStep2.Size = new System.Drawing.Size(184, 30);
            this.btnStep2.TabIndex = 8;
            this.btnStep2.Text = "Step2：カメラ映像確認";
            this.btnStep2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStep2.Click += new System.EventHandler(this.btnStep2_Click);
            // 
            // btnStep3
            // 
            this.btnStep3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnStep3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStep3.FixedDraw = true;
            this.btnStep3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStep3.ForeColor = System.Drawing.SystemColors.Info;
            this.btnStep3.Location = new System.Drawing.Point(374, 0);
            this.btnStep3.Margin = new System.Windows.Forms.Padding(0);
            this.btnStep3.Name = "btnStep3";
            this.btnStep3.Size = new System.Drawing.Size(184, 30);
            this.btnStep3.TabIndex = 9;
            this.btnStep3.Text = "Step3:録画設定";
            this.btnStep3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStep3.Click += new System.EventHandler(this.btnStep3_Click);
            // 
            // btnStep4
            // 
            this.btnStep4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnStep4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStep4.FixedDraw = true;
            this.btnStep4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStep4.ForeColor = System.Drawing.SystemColors.Info;
            this.btnStep4.Location = new System.Drawing.Point(561, 0);
            this.btnStep4.Margin = new System.Windows.Forms.Padding(0);
            this.btnStep4.Name = "btnStep4";
            this.btnStep4.Size = new System.Drawing.Size(184, 30);
            this.btnStep4.TabIndex = 10;
            this.btnStep4.Text = "Step4:設定完了";
            this.btnStep4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStep4.Click += new System.EventHandler(this.btnStep4_Click);
            // 
            // toolTipVersion
            // 
            this.toolTipVersion.ShowAlways = true;
            // 
            // btnSuspend
            // 
            this.btnSuspend.BackgroundImage = global::EasySetup.Properties.Resources.btn_default2;
            this.btnSuspend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSuspend.FixedDraw = false;
            this.btnSuspend.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSuspend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSuspend.ForeColor = System.Drawing.Color.White;
            this.btnSuspend.Location = new System.Drawing.Point(894, 675);
            this.btnSuspend.Margin = new System.Windows.Forms.Padding(0);
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.Size = new System.Drawing.Size(116, 30);
            this.btnSuspend.TabIndex = 4;
            this.btnSuspend.Text = "設定中断";
            this.btnSuspend.UseVisualStyleBackColor = true;
            this.btnSuspend.Click += new System.EventHandler(this.btnSuspend_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackgroundImage = global::EasySetup.Properties.Resources.btn_default2;
            this.btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBack.FixedDraw = false;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(650, 675);
            this.btnBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(116, 30);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "戻る";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnForward
            // 
            this.btnForward.BackgroundImage = global::EasySetup.Properties.Resources.btn_default2;
            this.btnForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnForward.FixedDraw = false;
            this.btnForward.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnForward.ForeColor = System.Drawing.Color.White;
            this.btnForward.Location = new System.Drawing.Point(772, 675);
            this.btnForward.Margin = new System.Windows.Forms.Padding(0);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(116, 30);
            this.btnForward.TabIndex = 3;
            this.btnForward.Text = "Forward";
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnReload
            // 
            this.btnReload.AutoSize = true;
            this.btnReload.BackgroundImage = global::EasySetup.Properties.Resources.btn_default_s;
            this.btnReload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReload.FixedDraw = false;
            this.btnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReload.ForeColor = System.Drawing.Color.White;
            this.btnReload.Location = new System.Drawing.Point(955, 110);
            this.btnReload.Margin = new System.Windows.Forms.Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(60, 30);
            this.btnReload.TabIndex = 11;
            this.btnReload.Text = "更新";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Visible = false;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.lblErrMsg_1);
            this.Controls.Add(this.btnSuspend);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.btnReload);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SystemAdmin";
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 画面表示時に初期化処理を実行する
        /// </summary>
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            // 派生フォームが出来上がっている時にInitializeEasySetup()を実行
            // InitializeEasySetup()で別スレッドが起動しているので、
            // UIスレッドではInitializeEasySetup()終了後も処理を行います。
            InitializeEasySetup();
        }

        /// <summary>
        /// Form_Load
        /// </summary>
		protected override void Form_Load(object sender, EventArgs e)
		{
			base.Form_Load(sender, e);

			this.lblScreenTitle.Font = new Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + (float)15.0);
			this.lblMessage.Font = new Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + (float)9.0);

			this.btnStep1.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnStep1.Font = new Font(this.btnStep1.Font.FontFamily, 11);
			this.btnStep2.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnStep2.Font = new Font(this.btnStep2.Font.FontFamily, 11);
			this.btnStep3.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnStep3.Font = new Font(this.btnStep3.Font.FontFamily, 11);
			this.btnStep4.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnStep4.Font = new Font(this.btnStep4.Font.FontFamily, 11);
			this.lblErrMsg_1.Font = new Font(this.btnStep4.Font.FontFamily, 14);

		}
    }
}
