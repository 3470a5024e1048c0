/*
 * Shows a progress dialog with a message label, a progress bar and an animated image while a
 * worker thread, started from its Load handler, does the work. The worker reports through the
 * public setters, and each setter re-runs itself on the UI thread through Invoke when called from
 * another thread. Reads and writes of the bar are wrapped in a named mutex. While open, the dialog
 * disables its owner. The close command and Escape become a cancel that notifies an IAppState
 * owner and a cancel callback, and a close must pass the owner's ClosingProgressForm before the
 * closed callback fires. The base form's timer can push the bar forward by a fixed step on each
 * tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 進捗状況を表示するがココでは表示だけであって操作を行う別のスレッドはForm外で起動している。
    /// </summary>
    public class ProgressForm : CmnForm, IProgressForm
    {
        #region 変数類
        /// <summary>フォームの表示スタイル</summary>
        public CmnDefine.ProgressFormStyle FormStyle
        { get { return m_formStyle; } }
        /// <summary>フォームの表示スタイル</summary>
        protected CmnDefine.ProgressFormStyle m_formStyle = CmnDefine.ProgressFormStyle.Standard;
        /// <summary>更新中にUIスレッドが更新の停止と画面情報が不一致になることを防ぐ</summary>
        protected Mutex DataLockMutex = new Mutex(false, "SYSTEMADMIN_PROGRESS_FORM_DATA_LOCK_MUTEX");

        /// <summary>
        /// Started only in ProgressForm_Load, so a thread stored after the form has loaded is never
        /// started.
        /// </summary>
        private System.Threading.Thread m_Thread;
        /// <summary>
        /// When non-null it is handed to Thread.Start(object), which requires the thread to have
        /// been built with a ParameterizedThreadStart.
        /// </summary>
        object m_ThreadParm;

        /// <summary>
        /// Set only by the owner constructor, and only when the owner implements IAppState;
        /// otherwise a cancel records m_bCancel and calls the cancel callback, if one is set.
        /// </summary>
        private IAppState m_IAppState = null;
        /// <summary>
        /// Amount added to the bar on each timer tick; zero or a negative value makes the tick do
        /// nothing.
        /// </summary>
        private int m_nForceEachPercent;
        /// <summary>
        /// False by default, so a system close command becomes a cancel instead of closing the form
        /// until EnableCloseForm(true) is called.
        /// </summary>
        protected bool m_bEnableClose;
        /// <summary>
        /// Invoked from FormClosed with the form's final DialogResult.
        /// </summary>
        protected CmnMainForm.DelegateNoticeClosedForm formClosedCallback = null;
        protected CmnMainForm.DelegateNoticeCanceledForm formCanceledCallback = null;
        /// <summary>
        /// When true and an owner is set, FormClosing lets the owner veto the close.
        /// </summary>
        private bool m_bEnableNoticeClosingForm = true;
        /// <summary>
        /// Set by every cancel request and not cleared anywhere in this class; once set,
        /// FormClosing reports Cancel to the owner instead of OK.
        /// </summary>
        bool m_bCancel = false;

        /// <summary>
        /// The image drawn in the animation panel; Load replaces it with the resource image.
        /// </summary>
        private Bitmap m_animatedImage = null;
        /// <summary>
        /// Gates both the frame-change repaint and the drawing in the panel's Paint handler.
        /// </summary>
        private bool m_bEnableAnimation;
        #endregion 変数類

        #region Control.Invoke(...)用デリゲート
        /// <summary>閉じる前の通知の有無を切り替える</summary>
        /// <param name="bEnable">true:通知する/false:通知しない</param>
        private delegate void DelegateEnableNoticeClosingForm(bool bEnable);
        /// <summary>進行状況アニメーションを置き換える</summary>
        /// <param name="newAnimation">参照をメンバ変数に保持する</param>
        private delegate void DelegateSetProgressAnimation(Bitmap newAnimation);
        #endregion Control.Invoke(...)用デリゲート

        #region 機器の状態
        /// <summary>機器の状態</summary>
        public enum DeviceStates : int
        {
            Unknown = -1,
            Run = 0,
            Wait = 1,
            Cancel = 2,
            NG = 3,
            OK = 4,
        }
        #endregion 機器の状態

        #region コンストラクタ
        /// <summary>
        /// Leaves the style at Standard and the owner unset.
        /// </summary>
        public ProgressForm()
        {
            Init();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressForm(CmnDefine.ProgressFormStyle formStyle)
        {
            m_formStyle = formStyle;
            Init();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="formStyle"></param>
        /// <param name="owner"></param>
        public ProgressForm(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner)
            : this(formStyle)
        {
            // Runs after Init, which clears m_IAppState, so the assignment below is kept.
            Owner = owner;
            // The as-cast leaves m_IAppState null when the owner does not implement IAppState, and
            // DoCancel then skips that step.
            m_IAppState = owner as IAppState;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="formStyle"></param>
        /// <param name="owner"></param>
        /// <param name="thread">通常用途の演算処理スレッド</param>
        /// <param name="threadParm">スレッド起動のパラメタ</param>
        public ProgressForm(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner, Thread thread, object threadParm)
            :this(formStyle, owner)
        {
            // Overwrites the nulls that Init set during the chained constructors.
            m_Thread = thread;
            m_ThreadParm = threadParm;
        }
        /// <summary>
        /// Chains to the parameterless constructor, so Init runs while the style is still Standard;
        /// the style is set afterwards, and Init does not read it. No owner is set, so the owner
        /// notice on closing is skipped.
        /// </summary>
        public ProgressForm(CmnDefine.ProgressFormStyle formStyle, Thread thread, object threadParm)
            : this()
        {
            m_formStyle = formStyle;
            m_Thread = thread;
            m_ThreadParm = threadParm;
        }
        #endregion コンストラクタ

        #region インスタンス変数初期化＆マルチスレッド使用のロックメソッド
        /// <summary>
        /// コンストラクタのインスタンス処理の分離
        /// </summary>
        protected virtual void Init()
        {
            // Creates the controls before any line below touches them. Init is virtual and called
            // from every constructor, so an override runs before the subclass constructor body.
            InitializeComponent();
            // Replaces the designer values (Maximum 50, Value 50) with an empty bar on a 0 to 100
            // scale.
            ProgressBarCtrl.Value = 0;
            ProgressBarCtrl.Maximum = 100;
            m_Thread = null;
            m_ThreadParm = null;
            m_IAppState = null;
            // Default tick period of three seconds; SetTimerForceProgressPercent replaces it.
            m_WatchTimer.Interval = 3000;
        }

        /// <summary>進捗データの更新と参照を排他する。</summary>
        /// <param name="bLock">true：ロック開始/false：解除</param>
        protected void DataLock(bool bLock)
        {
            // The mutex is named, so every instance of this form, in this or another process on
            // the machine, shares one lock. WaitOne and ReleaseMutex must pair up on the same
            // thread, and the callers in this class make both calls on the UI thread.
            if (DataLockMutex == null)
                return;
            if (bLock)
                DataLockMutex.WaitOne();    // 解放されるまで待つ
            else
                DataLockMutex.ReleaseMutex();   // 解放
        }
        #endregion

        #region スレッドでの使用

        #region ・ラベルとボタン
        /// <summary>
        /// フォーム表示時に起動するスレッドを設定するメソッド
        /// </summary>
        /// <param name="trd"></param>
        /// <param name="trdParm"></param>
        public void SetThread(Thread trd, object trdParm)
        {
            // Invoke blocks the calling thread until the UI thread has run the call, so the values
            // are stored before this method returns.
            if (InvokeRequired) // 他スレッドからの呼出しの場合は、UIスレッドでSetThreadメソッドをInvokeする。
            {
                SetThreadDelegate dele = new SetThreadDelegate(SetThread);
                object[] obj = new object[2]; obj[0] = trd; obj[1] = trdParm;
                this.Invoke((Delegate)dele, obj);
            }
            else
            {   // UiThreadである
                // Takes effect only if Load has not yet run, because the thread is started only
                // there.
                m_Thread = trd;
                m_ThreadParm = trdParm;
            }
        }
        /// <summary>Show()メソッドで表示した後か、前か、自由に動かせるThread修飾子をつけたメソッドを別Threadから動かして進捗Display</summary>
        public void SetTitle(string strTitle)
        {
            // A null title is ignored rather than cleared.
            if (null == strTitle)
                return;
            if (InvokeRequired)
            {
                SetTitleDelegate dele = new SetTitleDelegate(SetTitle);
                Object[] param = new Object[1]; param[0] = strTitle;
                this.Invoke((Delegate)dele, param);
            }
            else
            {
                // Invalidate followed by Update repaints at once instead of waiting for the
                // message loop to reach the paint.
                this.Text = strTitle;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>Show()メソッドで表示した後か、前か、自由に動かせるThread修飾子をつけたメソッドを別Thre進捗Display</summary>
        public void SetMsgText(string strMsgText)
        {
            // Same pattern as SetTitle: null is ignored, and the label repaints immediately.
            if (null == strMsgText)
                return;
            if (InvokeRequired)
            {
                SetMsgTextDelegate dele = new SetMsgTextDelegate(SetMsgText);
                Object[] param = new Object[1]; param[0] = strMsgText;
                this.Invoke((Delegate)dele, param);
            }
            else
            {
                lblProgressText.Text = strMsgText;
                this.Invalidate();
                this.Update();
            }
        }

        /// <summary>
        /// Sets the bar's absolute value and clamps anything above Maximum to it; with the 0 to 100
        /// range, 130 becomes 100. Values below Minimum pass through unchanged and are rejected by
        /// ProgressBar with ArgumentOutOfRangeException, so callers must pass at least Minimum.
        /// </summary>
        public void SetProgressBarPos(int nNewPos)
        {
            if (InvokeRequired)
            {
                SetProgressBarPosDelegate dele = new SetProgressBarPosDelegate(SetProgressBarPos);
                Object[] param = new Object[1]; param[0] = nNewPos;
                this.Invoke((Delegate)dele, param);
            }
            else
            {
                DataLock(true);
                if (nNewPos > ProgressBarCtrl.Maximum)
                    ProgressBarCtrl.Value = ProgressBarCtrl.Maximum;
                else
                    ProgressBarCtrl.Value = nNewPos;

                this.Invalidate();
                this.Update();
                DataLock(false);
            }
        
        }

        /// <summary>
        /// GetCurProressPercent, IncrimentProgressPercent and the timer step all work in these raw
        /// units, so with any range other than 0 to 100 they no longer mean percentages.
        /// </summary>
        public void SetProgressBarRange(int nMin, int nMax)
        {
            if (InvokeRequired)
            {
                SetProgressBarRangeDelegate dele = new SetProgressBarRangeDelegate(SetProgressBarRange);
                Object[] param = new Object[2]; param[0] = nMin; param[1] = nMax;
                this.Invoke((Delegate)dele, param);
            }
            else
            {
                DataLock(true);
                ProgressBarCtrl.Minimum = nMin;
                ProgressBarCtrl.Maximum = nMax;
                DataLock(false);
            }
        }

        /// <summary>
        /// Returns the bar's raw Value, which equals a percentage only while the range is 0 to 100
        /// as Init sets it.
        /// </summary>
        public int GetCurProressPercent()
        {
            if (InvokeRequired)
            {
                // Invoke hands back the UI-thread result as an object, which is unboxed here.
                return (int)this.Invoke(new GetCurProressPercentDelegate(GetCurProressPercent));
            }
            else
            {
                DataLock(true);
                int curPercent = ProgressBarCtrl.Value;
                DataLock(false);
                return curPercent;
            }
        }

        /// <summary>進行状況アニメーションを変更させます。</summary>
        /// <param name="newAnimation">以後、参照に保持する</param>
        public void SetProgressAnimation(Bitmap newAnimation)
        {
            if (InvokeRequired)
            {
                DelegateSetProgressAnimation deleg = new DelegateSetProgressAnimation(SetProgressAnimation);
                object[] prm = new object[1]; prm[0] = newAnimation;
                this.Invoke((Delegate)deleg, prm); // デリゲートを送る
            }
            else
            {
                // newAnimation must be non-null, because its Height is read. Stopping first
                // detaches the frame handler from the old image, since PlayProgressAnimation works
                // on whichever image the field currently holds.
                PlayProgressAnimation(false);   // 中止
                // The panel height follows the image height; the width stays, and Paint stretches
                // the image to fit it.
                pnlAnimation.Height = newAnimation.Height;
                m_animatedImage = newAnimation;
                PlayProgressAnimation(true);    // 再開
                pnlAnimation.Invalidate();      // Repaint
            }
        }
        #endregion ・ラベルとボタン

        #region 機能ON/OFF
        /// <summary>閉じるボタンでの終了の可否を設定する</summary>
        public void EnableCloseForm(bool bEnable)
        {
            if(InvokeRequired)
            {
                EnableCloseFormDelegate dele = new EnableCloseFormDelegate(EnableCloseForm);
                object[] prm = new object[1]; prm[0] = bEnable;
                this.Invoke((Delegate)dele, prm);
            }
            else
                m_bEnableClose = bEnable;
        }

        /// <summary>閉じる前にオーナーへ通知するかを設定する</summary>
        /// <param name="bEnable">true:通知する/false:通知しない</param>
        public void EnableNoticeClosingForm(bool bEnable)
        {
            if (InvokeRequired)
            {
                DelegateEnableNoticeClosingForm dele = new DelegateEnableNoticeClosingForm(EnableNoticeClosingForm);
                object[] prm = new object[1]; prm[0] = bEnable;
                this.Invoke((Delegate)dele, prm);// デリゲートを送る
            }
            else
                m_bEnableNoticeClosingForm = bEnable;

        }
        #endregion 機能ON/OFF

        #region 進捗の加算
        /// <summary>Progress値を相対的に増やすためのメソッド</summary>
        public void IncrimentProgressPercent(int nPrgVal)
        {
            // Runs entirely on the UI thread, where the read and the write take the lock
            // separately. For example, Value 40 plus 15 gives 55, and 95 plus 10 gives 105, which
            // is clamped to 100.
            if (InvokeRequired)
            {
                IncrimentProgressPercentDelegate dele = new IncrimentProgressPercentDelegate(IncrimentProgressPercent);
                object[] param = new object[1]; param[0] = nPrgVal;
                this.Invoke((Delegate)dele, param);
            }
            else
                SetProgressBarPos(GetCurProressPercent() + nPrgVal);
        }
        #endregion 進捗の加算
        #endregion スレッドでの使用

        #region メッセージ送信
        /// <summary>
        /// ウィンドウメッセージの処理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Only WM_SYSCOMMAND with SC_CLOSE is gated by m_bEnableClose; every other message
            // reaches the base handler.
            bool bClose;
            // 0x0112:WM_SYSCOMMAND, 0xF060:SC_CLOSE（閉じるボタン）
            if (0x0112 == m.Msg && 0xF060 == m.WParam.ToInt32())
                bClose = m_bEnableClose;    // 閉鎖可能状態ならば閉じる。
            else
                bClose = true;

            // A blocked close is swallowed and turned into a cancel request, so the window stays
            // open.
            if (false == bClose)
            {
                DoCancel();
            }
            else
                base.WndProc(ref m);
        }

        /// <summary>
        /// IAppStateにキャンセルの処理をさせる
        /// </summary>
        private void DoCancel()
        {
            m_bCancel = true;

            // IAppStateにキャンセルの処理をさせる
            if (null != m_IAppState)
                m_IAppState.DoCancel();

            // Resetting DialogResult to None keeps a modal dialog from closing on this request.
            DialogResult = DialogResult.None;

            // The caller that registered a cancel callback (SetNoticeCanceledFormCallback) is told
            // of every cancel request, on the UI thread, with Cancel as the result.
            if (null != formCanceledCallback)
                formCanceledCallback(DialogResult.Cancel);
        }
        #endregion メッセージ送信

        #region イベント処理
            #region ProgressFormのイベント
        /// <summary>
        /// ImageAnimator calls this when the image's frame changes. It only queues a repaint of the
        /// panel, which advances and draws the frame in pnlAnimation_Paint; the IsDisposed check
        /// skips a panel that has already been torn down.
        /// </summary>
        void OnAnimationFrameChanged(object o, EventArgs e)
        {
            if (m_bEnableAnimation)
            {
                if (!pnlAnimation.IsDisposed)
                {
                    pnlAnimation.Invalidate();
                }
            }
        }

        /// <summary>ProgressForm表示時</summary>
        protected virtual void ProgressForm_Load(object sender, EventArgs e)
        {
            // The Extra4 style hides the bar, moves the animation up by the bar's height and
            // shrinks the form by the same amount, so no gap remains.
            if (CmnDefine.ProgressFormStyle.Extra4 == FormStyle) //プログレスバーを表示しない画面の場合
            {
                ProgressBarCtrl.Visible = false;
                pnlAnimation.Location = new Point(pnlAnimation.Location.X, pnlAnimation.Location.Y - ProgressBarCtrl.Height);
                this.Height -= ProgressBarCtrl.Height;
            }

            // Resourceの進行状況アニメーション画像
            m_animatedImage = Resources.Progress;
            // Load overwrites any image passed earlier to SetProgressAnimation with the resource
            // image and starts its frame callbacks.
            ImageAnimator.Animate(m_animatedImage, OnAnimationFrameChanged);
            m_bEnableAnimation = true;

            // 副演算スレッド
            if (null != m_Thread)
            {
                // With a parameter, Thread.Start(object) throws unless the thread was built with
                // ParameterizedThreadStart; without one, the plain Start is used.
                if (null != m_ThreadParm)
                {
                    m_Thread.Start(m_ThreadParm);
                }
                else
                    m_Thread.Start();
            }

            // The owner stays disabled until ProgressForm_FormClosed re-enables it.
            if (null != Owner)
                Owner.Enabled = false;// 親フォームを操作できないように
        }

        /// <summary>ProgressFormが閉じられた後</summary>
        private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every completed close, including one the owner allowed in FormClosing,
            // and hands the callback the final DialogResult.
            if (null != Owner)
            {
                Owner.Enabled = true;// 親フォームを操作できるように
                Owner.Focus();
            }

            if(null != formClosedCallback)
                formClosedCallback(DialogResult);

        }

        /// <summary>キー押し下げ</summary>
        private void ProgressForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape cancels through the same path as a blocked close command, whatever
            // m_bEnableClose is set to.
            if (e.KeyChar == (char)(Keys.Escape))
            {
                DoCancel();
            }
        }
        #endregion ProgressFormのイベント

        /// <summary>
        /// 一定時間ごとに進捗を強制的に加算するタイマーを開始する
        /// </summary>
        /// <param name="waitTime">ミリ秒</param>
        /// <param name="forceEachPercent"></param>
        public void SetTimerForceProgressPercent(int waitTime, int forceEachPercent)
        {
            // Stores the step and interval on the UI thread and starts the timer. Each tick adds
            // forceEachPercent with the clamp of SetProgressBarPos; for example, 1000 ms and 5
            // fill an empty 0 to 100 bar in 20 seconds.
            if (InvokeRequired)
            {
                SetTimerForceProgressPercentDelegate deleg = new SetTimerForceProgressPercentDelegate(SetTimerForceProgressPercent);
                Object[] param = new Object[2];
                param[0] = waitTime;
                param[1] = forceEachPercent;
                this.Invoke((Delegate)deleg, param); // デリゲートを送りUIスレッド側で動かして貰う
            }
            else
            {
                m_nForceEachPercent = forceEachPercent;
                WatchTimer.Interval = waitTime;
                WatchTimer.Start();
            }
        }

        /// <summary>
        /// Attached to the base form's timer in InitializeComponent.
        /// </summary>
        public override void OnWatchTimerTick(object sender, EventArgs e)
        {
            if (0 < m_nForceEachPercent)
                IncrimentProgressPercent(m_nForceEachPercent);
        }
        #endregion イベント処理

        #region IProgressFormインターフェースに宣言があるもの
        #region ListViewItem(不必要だが?)
        /// <summary>ListViewItemを追加し設定する。(このクラスでは何もしない)</summary>
        /// <param name="ipv4Address">IPアドレス</param>
        /// <param name="state">状態</param>
        public virtual void AddDevice(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates state){}

        /// <summary>MacAddとVersion付きで追加する。(このクラスでは何もしない)</summary>
        /// <param name="ipv4Address">IPアドレス</param>
        /// <param name="state">状態</param>
        public virtual void AddDevice(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates state, string macAddress, string version){}

        /// <summary>ListViewItemを探して設定する。(このクラスでは何もしない)</summary>
        /// <param name="ipv4Address">IPアドレス</param>
        /// <param name="newState">状態</param>
        public virtual void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState) { }
        /// <summary>ListViewItemを探して設定する。(このクラスでは何もしない)</summary>
        /// <param name="ipv4Address">IPアドレス</param>
        /// <param name="newState">状態</param>
        public virtual void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState, string errorMessage) { }
        /// <summary>MacAddress/Version付きで設定するメソッド</summary>
        public virtual void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState, string macAddress, string version) { }
        /// <summary>MacAddress/Version付きで設定するメソッド</summary>
        public virtual void SetDeviceState(SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, DeviceStates newState, string macAddress, string version, string errorMessage) { }

        /// <summary>代用(このクラスでは何もしない)</summary>
        public virtual void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf) { }
        /// <summary>代用(このクラスでは何もしない)</summary>
        public virtual void SetDeviceState(DeviceStates newState, TargetDeviceInfo devInf, String errorMessage) { }

        #endregion ListViewItem(不必要だが?)

        #region ラベルとボタンへのアクセス
        /// <summary>
        /// ボタンの有効状態を変更する
        /// </summary>
        /// <param name="con">ボタン種類</param>
        /// <param name="bEnable">true:ボタンを有効にする</param>
        public virtual void EnableControl(CmnDefine.eControls con, bool bEnable) { }
        /// <summary>
        /// These interface members have empty bodies or return String.Empty here; subclasses
        /// override them.
        /// </summary>
        public virtual void SetMaxDeviceCount(int maxDeviceCount) { }
        public virtual String GetControlText(CmnDefine.eControls typ) { return String.Empty; }
        public virtual void SetControlText(CmnDefine.eControls typ, String captionText) { }
        public virtual void SetControlText(CmnDefine.eControls typ, int columnNo, String columnText) { }
        public virtual void SetControlText(CmnDefine.eControls typ, int columnNo, String columnText, int columnWidth) { }
        #endregion ラベルとボタンへのアクセス

        /// <summary>
        /// Not marshalled, so it must run on the UI thread. Playing clears the static background
        /// and lets Paint draw live frames; stopping detaches the frame handler and shows the
        /// current image as the panel's stretched background.
        /// </summary>
        public virtual void PlayProgressAnimation(bool bPlay)
        {
            m_bEnableAnimation = bPlay;

            if (m_bEnableAnimation)
            {
                pnlAnimation.BackgroundImage = null;
                ImageAnimator.Animate(m_animatedImage, OnAnimationFrameChanged);
            }
            else
            {
                ImageAnimator.StopAnimate(m_animatedImage, OnAnimationFrameChanged);
                pnlAnimation.BackgroundImage = m_animatedImage;
            }
        }

        /// <summary>
        /// Replaces any earlier callback; passing null turns the notice off.
        /// </summary>
        public virtual void SetNoticeClosedFormCallback(CmnMainForm.DelegateNoticeClosedForm callback)
        {
            formClosedCallback = callback;
        }

        /// <summary>
        /// Called from DoCancel with Cancel on each cancel request, and by subclasses that raise
        /// their own notices.
        /// </summary>
        public virtual void SetNoticeCanceledFormCallback(CmnMainForm.DelegateNoticeCanceledForm callback)
        {
            formCanceledCallback = callback;
        }

        /// <summary>
        /// Unlike IncrimentProgressPercent, this does not marshal to the UI thread, so callers must
        /// already be on it. Sums that reach Maximum are clamped to it: 95 plus 5 gives 100, and 70
        /// plus 10 gives 80.
        /// </summary>
        public virtual void IncrementPercent(int nIncrementPercent)
        {
            DataLock(true);

            if (ProgressBarCtrl.Value + nIncrementPercent < ProgressBarCtrl.Maximum)
                ProgressBarCtrl.Value += nIncrementPercent;
            else
                ProgressBarCtrl.Value = ProgressBarCtrl.Maximum;
            DataLock(false);
        }

        #endregion

        /// <summary>
        /// アニメーションを表現します。
        /// </summary>
        private void pnlAnimation_Paint(object sender, PaintEventArgs e)
        {
            // UpdateFrames moves the image to its current frame before the image is stretched over
            // the whole panel. While stopped, nothing is drawn here, and the panel's
            // BackgroundImage shows instead.
            if (m_bEnableAnimation && null != m_animatedImage)
            {
                ImageAnimator.UpdateFrames();
                e.Graphics.DrawImage(m_animatedImage, 0, 0, pnlAnimation.Width, pnlAnimation.Height);
            }
        }

        /// <summary>
        /// ProgressFormが閉じられる前
        /// </summary>
        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without an owner, no one is asked and the close goes ahead.
            if (null == Owner)
                return;

            if (m_bEnableNoticeClosingForm)
            {
                // The owner is cast to CmnMainForm, as the owner constructors set it; a false
                // return from ClosingProgressForm cancels the close, so the form stays open.
                CmnMainForm CMF = (CmnMainForm)Owner;
                if (false == CMF.ClosingProgressForm(m_bCancel ? DialogResult.Cancel : DialogResult.OK))
                {
                    e.Cancel = true;
                }
            }
        }

        #region ・プラットフォーム生成コード
        /// <summary>
        /// 使用されているリソースに、後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && null != m_animatedImage)
            {
                // Detaches the frame callback so ImageAnimator stops calling into the disposed
                // form.
                ImageAnimator.StopAnimate(m_animatedImage, OnAnimationFrameChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// プラットフォーム生成コード
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProgressText = new System.Windows.Forms.Label();
            this.ProgressBarCtrl = new System.Windows.Forms.ProgressBar();
            this.pnlAnimation = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // m_WatchTimer
            // 
            this.m_WatchTimer.Tick += new System.EventHandler(this.OnWatchTimerTick);
            // 
            // lblProgressText
            // 
            this.lblProgressText.AutoSize = true;
            this.lblProgressText.BackColor = System.Drawing.Color.Transparent;
            this.lblProgressText.ForeColor = System.Drawing.Color.White;
            this.lblProgressText.Location = new System.Drawing.Point(20, 15);
            this.lblProgressText.Name = "lblProgressText";
            this.lblProgressText.Size = new System.Drawing.Size(170, 14);
            this.lblProgressText.TabIndex = 7;
            this.lblProgressText.Text = "文言はその時に応じたのに変えます";
            // 
            // ProgressBarCtrl
            // 
            this.ProgressBarCtrl.Location = new System.Drawing.Point(22, 45);
            this.ProgressBarCtrl.MarqueeAnimationSpeed = 1000;
            this.ProgressBarCtrl.Maximum = 50;
            this.ProgressBarCtrl.Name = "ProgressBarCtrl";
            this.ProgressBarCtrl.Size = new System.Drawing.Size(346, 23);
            this.ProgressBarCtrl.TabIndex = 6;
            this.ProgressBarCtrl.Value = 50;
            // 
            // pnlAnimation
            // 
            this.pnlAnimation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAnimation.Location = new System.Drawing.Point(56, 71);
            this.pnlAnimation.Name = "pnlAnimation";
            this.pnlAnimation.Size = new System.Drawing.Size(276, 60);
            this.pnlAnimation.TabIndex = 13;
            this.pnlAnimation.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAnimation_Paint);
            // 
            // ProgressForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 84, 120);
            this.ClientSize = new System.Drawing.Size(389, 132);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAnimation);
            this.Controls.Add(this.lblProgressText);
            this.Controls.Add(this.ProgressBarCtrl);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgressForm";
            this.Load += new System.EventHandler(this.ProgressForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressForm_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProgressForm_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblProgressText;
        /// <summary>
        /// Protected so that subclasses can hide or move the bar and the panel, as the Suspend form
        /// does.
        /// </summary>
        protected System.Windows.Forms.ProgressBar ProgressBarCtrl;
        protected System.Windows.Forms.Panel pnlAnimation;
        #endregion

        #region デリゲート用プロシージャ
        /// <summary>閉じるボタンでの終了の可否を切り替えるデリゲート用</summary>
        /// <param name="bEnable">有効か無効か</param>
        private delegate void EnableCloseFormDelegate(bool bEnable);

        /// <summary>現在の進捗値を取得するデリゲート用</summary>
        private delegate int GetCurProressPercentDelegate();

        /// <summary>進行中状況右に移動用デリゲート</summary>
        /// <param name="nPrgVal">進行中状況の増加量</param>
        private delegate void IncrimentProgressPercentDelegate(int nPrgVal);

        /// <summary>進行状況Labelの文字列を置き換える</summary>
        /// <param name="strMsgText">進行状況Labelの文字列</param>
        private delegate void SetMsgTextDelegate( string strMsgText);

        /// <summary>進行状況Barの位置をなおす</summary>
        /// <param name="nNewPos">進行状況barの位置</param>
        private delegate void SetProgressBarPosDelegate( int nNewPos);

        /// <summary>進行状況バーの範囲を変化させる</summary>
        private delegate void SetProgressBarRangeDelegate( int nMin, int nMax);

        /// <summary>Threadを途中から追加する用デリゲート</summary>
        private delegate void SetThreadDelegate(System.Threading.Thread trd, object trdParm);

        /// <summary>タイマーで進捗を強制加算させる。waitTime=タイマーのinterval(ミリ秒)</summary>
        /// <param name="forceEachPercent">タイマー動作毎に強制的に加算する進捗値</param>
        private delegate void SetTimerForceProgressPercentDelegate(int waitTime, int forceEachPercent);

        /// <summary>タイトルdelegate</summary>
        /// <param name="strTitle">タイトル</param>
        private delegate void SetTitleDelegate( string strTitle);
        #endregion デリゲート用プロシージャ
    }

}
