/*
 * Base main form that lets worker threads drive one shared progress dialog and show message and
 * error dialogs without touching controls off the UI thread. Nearly every progress method checks
 * InvokeRequired and, if it is on another thread, re-invokes itself on the UI thread through a
 * private delegate of matching signature, then forwards the call to m_ProgressForm. The
 * ShowProgressForm overloads all funnel into the six-parameter overload, which creates the dialog
 * once and shows it modeless. HideProgressForm and DisposeProgressForm release the dialog and null
 * the field, and most other wrappers then do nothing. The CallbackChangedDeviceState overloads
 * turn device state changes into dialog row updates and progress steps, with the cancel flag set
 * by DoCancel and cleared on each show.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 共通のメインフォームで使用する共通メソッドと変数を提供
    /// </summary>
    public class CmnMainForm : CmnForm, I2ProgressForm, IAppState
    {
        /// <summary>
        /// DeviceListで対象とする各列の定義。
        /// </summary>
        public enum DeviceListColumn
        {
            /// <summary>
            /// Columns are numbered from 0, so SeqNo through Result take the values 0 to 10 in
            /// declaration order; inserting a member shifts every later index.
            /// </summary>
            SeqNo = 0,
            IPAddr,
            ModelName,
            MacAddr,
            Version,
            SerialNo,
            UserName,
            HttpPortNo,
            FtpPortNo,
            TelnetPortNo,
            Result,
            /// <summary>
            /// NoOfColumn is Result + 1, which is 11 here, the count of real columns; it stays
            /// correct only while Result remains the last real column.
            /// </summary>
            NoOfColumn = Result + 1
        };

        /// <summary>
        /// Holds an eScreenStyle value as a plain int, because eScreenStyle is private and cannot
        /// appear in a public signature.
        /// </summary>
        public int ScreenStyle
        {
            get { return m_nScreenStyle; }
            set { m_nScreenStyle = value; }
        }
        /// <summary>
        /// Returns the cached common image list, which stays null until CreateCommonImageList has
        /// run once.
        /// </summary>
        public ImageList CmnImageList
        {
            get { return m_DeviceImageList; }
        }

        /// <summary>
        /// Only the base class can name these values; derived forms and callers see the raw int
        /// through ScreenStyle.
        /// </summary>
        private enum eScreenStyle
        {
            DEFAULT = 0,
            WIZARD,
            SYSTEM_STRUCTURE,
        }

        /// <summary>
        /// These indexes match the order in which CreateCommonImageList adds images (0 Dummy to 4
        /// SortDescending), so changing one list means changing the other.
        /// </summary>
        protected enum CommonImageIndex
        {
            Dummy = 0,
            StateOK,
            StateNG,
            SortAscending,
            SortDescending,
        }

        /// <summary>
        /// Set to true by DoCancel on the UI thread and reset to false whenever the six-parameter
        /// ShowProgressForm runs; worker code reads it through IsCancledProgressForm to decide
        /// whether to stop.
        /// </summary>
        protected bool FlagCancelProgressForm = false;
        /// <summary>
        /// The one progress dialog this form owns. Null means no dialog is showing. Most wrappers
        /// below check this field and return without action when it is null.
        /// </summary>
        protected ProgressForm m_ProgressForm = null;
     
        /// <summary>20130704追加　共通イメージリスト</summary>
        protected ImageList m_DeviceImageList;

	    /// <summary>画面構造</summary>
	    protected int m_nScreenStyle = (int)eScreenStyle.DEFAULT;

        // ProgressBarの進捗量に対する比率
        protected int m_nProgressBarEachIncrementPercent = 0;
	    /// <summary>Status用ImageList</summary>
	    protected ImageList m_StateImageList;

        /// <summary>
        /// 通信結果に対する良否判定のデリゲート。引数が結果値と判定結果で返します。
        /// </summary>
        /// <param name="result">結果値</param>
        /// <returns>true:良 false:否</returns>
        public delegate Boolean DelegateIsSucceededDeviceResult(int result);

        /// <summary>
        /// Nothing in this class assigns this delegate. A derived form has to set it before any
        /// Terminated state reaches CallbackChangedDeviceState, because invoking a null delegate
        /// throws NullReferenceException.
        /// </summary>
        protected DelegateIsSucceededDeviceResult m_isSucceededDeviceResult;
        /// <summary>
        /// 通信結果に対する、良・否の判定メソッドを呼出すためのプロパティ
        /// </summary>
        public DelegateIsSucceededDeviceResult IsSucceededDeviceResult
        {
            // Read-only, so callers get the judging delegate and invoke it; they cannot replace
            // it.
            get { return m_isSucceededDeviceResult; }
        }

        // IPv4のIPアドレスをキーにして、ListView内のアイテムを設定。
        // ProgressForm用の操作を綺麗にするためだけに使っているので、この設定と表示処理用のキーとは別のものにしています。
        protected Dictionary<int, ListViewItem> m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();

        /// <summary>
        /// 設定に差異が発生した場合"TRUE"
        /// </summary>
        protected bool SettingModifyFlag
        {
            get { return m_SettingModifyFlag; }
            set { m_SettingModifyFlag = value; }
	    }
        private Boolean m_SettingModifyFlag = false;
        protected Color m_OkTextColor;

        /// <summary>処理開始日時</summary>
        protected DateTime m_dtTranStart;
        /// <summary>処理終了日時</summary>
        protected DateTime m_dtTranFinish;

        protected Object m_devInfs = null;

        /// <summary>
        /// 処理のキャンセルをするか？の状態を返します。
        /// </summary>
        public bool IsCancledProgressForm { get { return FlagCancelProgressForm; } }

        /// <summary>
        /// ProgressBarの進捗量に対する比率
        /// </summary>
        public int ProgressBarEachIncrementPercent
        {
            // Step added to the bar each time a device reaches Terminated in
            // CallbackChangedDeviceState; for example 10 with ten devices adds 100 once all ten
            // finish.
            get { return m_nProgressBarEachIncrementPercent; }
            set { m_nProgressBarEachIncrementPercent = value; }
        }

        /// <summary>
        /// 表示中のProgressForm
        /// </summary>
        public ProgressForm ProgressFormObj
        {
            // Exposes the live dialog or null, with no marshalling, so callers on other threads
            // must not touch its controls directly.
            get { return m_ProgressForm; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmnMainForm()
        {
            // Hooks Shown and Load to virtual handlers, so derived forms override Form_Load and
            // Form_Shown instead of subscribing again.
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.Load += new System.EventHandler(this.Form_Load);
        }

        /// <summary>
        /// Uses the Extra1 style when the caller names none.
        /// </summary>
        public virtual void ShowModalErrorInfoForm(ErrorInfoCtrl errInfCtrl)
        {
            this.ShowModalErrorInfoForm( errInfCtrl, CmnDefine.ErrorInformationFormStyle.Extra1 );
        }

        // IInvokeRequiredでInvokeしなくてはいけないメソッドだが、
        // 呼出し側としてこのメソッドのInvokeを自前でしたくない為に、このメソッド内にてInvokeを書いている
        private delegate void ShowModalErrorInfoFormDelegate(ErrorInfoCtrl errInfCtrl, CmnDefine.ErrorInformationFormStyle style);
        /// <summary>
        /// エラー情報出力フォームを指定されたラベルの場所にモーダルで表示する。
        /// </summary>
        /// <param name="errInfCtrl"></param>
        public virtual void ShowModalErrorInfoForm(ErrorInfoCtrl errInfCtrl, CmnDefine.ErrorInformationFormStyle style)
        {
            // From a worker thread the call re-enters itself on the UI thread. Because Invoke is
            // synchronous and ShowDialog is modal, the worker stays blocked until the user closes
            // the error form.
            if (this.InvokeRequired)
            {
                // The delegate's parameter list selects the two-argument overload of
                // ShowModalErrorInfoForm from the method group.
                ShowModalErrorInfoFormDelegate dlgtEif = new ShowModalErrorInfoFormDelegate(ShowModalErrorInfoForm);
                this.Invoke(dlgtEif, errInfCtrl, style);
            }
            else
            {
                // エラー情報出力フォームを作成
                CmnErrInfoForm errInfForm = new CmnErrInfoForm(errInfCtrl, style);

                // モーダルで表示
                errInfForm.ShowDialog();

                // 処理終了後にnull
                errInfForm.Dispose();
                // Clears the local reference after Dispose; the form is not reused.
                errInfForm = null;
            }
        }

        /// <summary>
        /// 確認表示メッセージのShowMsg呼び出しの簡略化
        /// </summary>
        public System.Windows.Forms.DialogResult ShowConfirmMsg(int wordIdMessageText, int wordIdCaption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            // Looks up both the message and the caption through WordingCtrl by word ID and always
            // shows the question icon; the caller chooses the default button.
            return (this.ShowMsg(
                SharedInstance.WordingCtrl.GetWord(wordIdMessageText)       // メッセージ
                , SharedInstance.WordingCtrl.GetWord(wordIdCaption)         // キャプション
                , buttons
                , MessageBoxIcon.Question
                , defaultButton));
        }

        /// <summary>
        /// 確認表示メッセージのShowMsg呼び出しの簡略化
        /// </summary>
        public System.Windows.Forms.DialogResult ShowConfirmMsg(int wordIdMessageText, int wordIdCaption, MessageBoxButtons buttons)
        {
            // Same as the overload above, but the second button is the default, so with
            // MessageBoxButtons.YesNo the focus starts on No.
            return (this.ShowMsg(
                SharedInstance.WordingCtrl.GetWord(wordIdMessageText)       // メッセージ
                , SharedInstance.WordingCtrl.GetWord(wordIdCaption)         // キャプション
                , buttons
                , MessageBoxIcon.Question
                , MessageBoxDefaultButton.Button2));
        }

        /// <summary>
        /// Form Load Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void Form_Load(object sender, EventArgs e)
        {
            // 起動直後に対象のフォームがEnableにならない事象がごく稀に、
            // 一部のメーカで発生するため、明示的に呼び出してみる.
            // 起動後に人が触る時間的に問題がないので、一番上の階層のFormのみの適用とした
            this.Activate();
        }

        /// <summary>
        /// Form Show Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void Form_Shown(object sender, EventArgs e)
        {
            // nop...派生先に構成依存の内容をゆだねている
        }

        public delegate void DelegateDoCancel();
        /// <summary>
        /// Marshals to the UI thread before setting the flag, so the write happens on the same
        /// thread that clears it in ShowProgressForm.
        /// </summary>
        public virtual void DoCancel()
        {
            if (this.InvokeRequired)
            {
                DelegateDoCancel dlgt = new DelegateDoCancel(DoCancel);
                this.Invoke(dlgt);
            }
            else
            {
                // Only raises the flag; closing the dialog and stopping the work are left to the
                // code that polls IsCancledProgressForm.
                FlagCancelProgressForm = true;
            }
        }

        private delegate void DelegateShowProgressForm(CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID);
        /// <summary>
        /// ProgressFormを起動し、ProgressBarで自動で100%になるまで回し続ける。
        /// </summary>
        /// <param name="formTyp">ProgressFormのスタイルを設定してください。</param>
        /// <param name="nProgressFormTitle">WordCtrlのID。Titleの文言を元に表示されます。-1を入力した場合、表示されません。</param>
        /// <param name="nProgressTextWordID">WordCtrlのID。メッセージの文言を元に表示されます。</param>
        public void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID)
        {

            // The title and message overload hands off through the five-parameter overload, which
            // passes this form as owner, so the dialog is created without a worker thread.
            if (this.InvokeRequired)
            {
                DelegateShowProgressForm dlgtSpf = new DelegateShowProgressForm(ShowProgressForm);
                this.Invoke(dlgtSpf, formTyp, nProgressFormTitle, nProgressTextWordID);
            }
            else
            {
                ShowProgressForm(formTyp, nProgressFormTitle, nProgressTextWordID, null, null);
                 Trace.WriteLine("Show progress dialog[1].");
            }
        }

        private delegate void ShowProgressFormDelegate3(CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID, Thread thread, Object threadParam);
        /// <summary>
        /// Core of every ShowProgressForm overload. On the UI thread it clears the cancel flag,
        /// creates the dialog if none exists, then resets and shows it. An exception during
        /// creation or display is only logged, so m_ProgressForm can stay null and later wrappers
        /// quietly skip their work.
        /// </summary>
        public void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID, Thread thread, Object threadParam)
        {
            try
            {
                // もし、InvokeRequiredがtrueだったら、自分で作ったDelegateを呼んで、Invokeします
                if (this.InvokeRequired)
                {
                    // Picks the six-parameter overload by delegate signature and returns once the
                    // UI thread has done the whole job.
                    ShowProgressFormDelegate3 dlgtSpf = new ShowProgressFormDelegate3(ShowProgressForm);
                    this.Invoke(dlgtSpf, formTyp, owner, nProgressFormTitle, nProgressTextWordID, thread, threadParam);
                    return;
                }

                // Each new show starts uncanceled, so a cancel left over from an earlier run does
                // not stop the next one.
                FlagCancelProgressForm = false;


                // もし、InvokeRequiredがtrueだったら、自分で作ったDelegateを呼んで、Invokeします
                if (this.InvokeRequired)
                {
                    ShowProgressFormDelegate2 dlgtSpf = new ShowProgressFormDelegate2(ShowProgressForm);
                    this.Invoke(dlgtSpf, thread, threadParam);
                    return;
                }

                // ProgressFormが未起動の場合のみ生成する
                if (null == m_ProgressForm)
                {
                    // Chosen by style. Normal and Extra4 give ProgressForm, Extra5 gives
                    // ProgressFormSuspend, and any other style gives ProgressFormExt.
                    Type formType = null;

                    if( (CmnDefine.ProgressFormStyle.Normal == formTyp) || (CmnDefine.ProgressFormStyle.Extra4 == formTyp) )
                    {
                        formType = typeof(ProgressForm);
                    }else if( CmnDefine.ProgressFormStyle.Extra5 == formTyp )
                    {
                        formType = typeof(ProgressFormSuspend);
                    }else
                    {
                        formType = typeof(ProgressFormExt);
                    }

                    // The constructor is picked by argument count: (style) when there is no thread
                    // and no owner, (style, owner) when there is an owner, and (style, owner,
                    // thread, threadParam) when there is a thread, even if the owner is null.
                    if (null == thread)
                    {
                        if (null == owner)
                        {
                            Object[] paramObj = { formTyp };
                            // Activator.CreateInstance picks the constructor that matches the
                            // runtime argument types. If formType has no such constructor it
                            // throws MissingMethodException, which the catch below logs.
                            m_ProgressForm = (ProgressForm)Activator.CreateInstance(formType, formTyp);
                        }
                        else
                        {
                            Object[] paramObj = { formTyp, owner };

                            // Both branches store the result into the ProgressForm field, so
                            // ProgressFormSuspend has to be assignable to ProgressForm.
                            if( CmnDefine.ProgressFormStyle.Extra5 == formTyp )
                            {
                                m_ProgressForm = (ProgressFormSuspend)Activator.CreateInstance(formType, paramObj );
                            }else 
                            {
                                m_ProgressForm = (ProgressForm)Activator.CreateInstance(formType, paramObj );
                            }
                        }
                    }
                    else
                    {
                        // In the thread case the owner is passed as given, which may be null when
                        // this overload is called directly.
                        Object[] paramObj = { formTyp, owner, thread, threadParam };

                        if( CmnDefine.ProgressFormStyle.Extra5 == formTyp )
                        {
                            m_ProgressForm = (ProgressFormSuspend)Activator.CreateInstance(formType, paramObj);
                        }else
                        {
                            m_ProgressForm = (ProgressForm)Activator.CreateInstance(formType, paramObj);
                        }
                    }
                }

                // Runs for a newly created dialog and also for one already showing. An existing
                // dialog is reused with its bar set back to 0 and its title and message replaced.
                m_ProgressForm.SetProgressBarPos(0);
                m_ProgressForm.SetTitle(SharedInstance.WordingCtrl.GetWord(nProgressFormTitle));
                m_ProgressForm.SetMsgText(SharedInstance.WordingCtrl.GetWord(nProgressTextWordID));

                // Show is modeless, so the caller continues while the dialog stays up.
                m_ProgressForm.Show();
                // Update paints the dialog at once, so it appears even if the UI thread is then
                // busy before it processes more messages.
                m_ProgressForm.Update();
                Trace.WriteLine("Show progress dialog[2].");
            }
            catch (Exception ex)
            {
                // Catches any failure during creation or display and only writes it to the
                // application log; the caller gets no sign that no dialog appeared.
                SharedInstance.AppLog.Write(ex.ToString());
            }
        }

        private delegate void ShowProgressFormDelegate2(CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID, Thread thread, Object threadParam);
        /// <summary>
        /// ProgressFormを起動し、ProgressBarで自動で100%になるまで回し続ける。
        /// </summary>
        /// <param name="formTyp">ProgressFormのスタイルを設定してください。</param>
        /// <param name="nProgressFormTitle">WordCtrlのID。Titleの文言を元に表示されます。-1を入力した場合、表示されません。</param>
        /// <param name="nProgressTextWordID">WordCtrlのID。メッセージの文言を元に表示されます。</param>
        public void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID, Thread thread, Object threadParam)
        {

            // Marshals with its own delegate type so the Invoke lands back on this five-parameter
            // overload.
            if (this.InvokeRequired)
            {
                ShowProgressFormDelegate2 dlgtSpf = new ShowProgressFormDelegate2(ShowProgressForm);
                this.Invoke(dlgtSpf, formTyp, nProgressFormTitle, nProgressTextWordID, thread, threadParam);
            }
            else
            {
                // Always passes this form as owner, so the owner-less constructor is reached only
                // through the four-parameter overload with a null owner.
                ShowProgressForm(formTyp, this, nProgressFormTitle, nProgressTextWordID, thread, threadParam);
                Trace.WriteLine("Show progress dialog[3].");
            }
        }

        private delegate void ShowProgressFormDelegate4(CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID);
        /// <summary>
        /// Lets the caller choose the owner form; there is no worker thread and no thread
        /// parameter.
        /// </summary>
        public void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, Form owner,int nProgressFormTitle, int nProgressTextWordID)
        {
            if (this.InvokeRequired)
            {
                ShowProgressFormDelegate4 dlgtSpf = new ShowProgressFormDelegate4(ShowProgressForm);
                this.Invoke(dlgtSpf, formTyp, owner, nProgressFormTitle, nProgressTextWordID);
            }
            else
            {
                // Forwards null for thread and threadParam, so the (style) or (style, owner)
                // constructor is used.
                ShowProgressForm(formTyp, owner, nProgressFormTitle, nProgressTextWordID, null, null);
                Trace.WriteLine("Show progress dialog[4].");
            }
        }

        private delegate void HideProgressFormDelegate();
        /// <summary>
        /// ProgressFormを閉じる。
        /// </summary>
        public void HideProgressForm()
        {
            // 準備中
            if (null == m_ProgressForm) return;

            // The null check above runs on the calling thread before marshalling, so a call made
            // when no dialog exists returns at once.
            if (this.InvokeRequired)
            {
                HideProgressFormDelegate dlgt = new HideProgressFormDelegate(HideProgressForm);
                this.Invoke(dlgt);
            }
            else
            {
                // Close, then Dispose, then null. Once the field is null, later wrapper calls do
                // nothing until ShowProgressForm creates a fresh dialog.
                m_ProgressForm.Close();
                m_ProgressForm.Dispose();
                m_ProgressForm = null;
                Trace.WriteLine("Hide progress dialog."); 
            }
        }

        /// <summary>
        /// Takes the title text itself, not a word ID as ShowProgressForm does.
        /// </summary>
        private delegate void SetProgressTitleDelegate(String strTitle);
        /// <summary>
        /// ProgressFormのタイトルバーにタイトルを設定します。
        /// </summary>
        /// <param name="strTitle"></param>
        public void SetProgressTitle(String strTitle)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            // Same pattern as the wrappers that follow: return if there is no dialog, re-invoke on
            // the UI thread if needed, else forward.
            if (this.InvokeRequired)
            {
                SetProgressTitleDelegate dlgt = new SetProgressTitleDelegate(SetProgressTitle);
                this.Invoke(dlgt, strTitle);
            }
            else
            {
                m_ProgressForm.SetTitle(strTitle);
            }
        }

        private delegate void SetProgressMsgTextDelegate(String strMsgText);
        /// <summary>
        /// ProgressFormのメッセージ箇所にメッセージを設定します。
        /// </summary>
        /// <param name="strMsgText"></param>
        public void SetProgressMsgText(String strMsgText)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            // Replaces only the message text; the title and bar are left as they are.
            if (this.InvokeRequired)
            {
                SetProgressMsgTextDelegate dlgt = new SetProgressMsgTextDelegate(SetProgressMsgText);
                this.Invoke(dlgt, strMsgText);
            }
            else
            {
                m_ProgressForm.SetMsgText(strMsgText);
            }
        }

        /// <summary>
        /// Delegate for the animation swap below, which both replaces the image and starts
        /// playback.
        /// </summary>
        private delegate void DelegateSetProgressAnimation(Bitmap newAnimation);
        /// <summary>
        /// ProgressFormのアニメーションを差し換え可能です。
        /// </summary>
        /// <param name="newAnimation"></param>
        public void SetProgressAnimation(Bitmap newAnimation)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetProgressAnimation dlgt = new DelegateSetProgressAnimation(SetProgressAnimation);
                this.Invoke(dlgt, newAnimation);
            }
            else
            {
                // Playback is started right after the swap, so the caller does not need a separate
                // PlayProgressAnimation(true).
                m_ProgressForm.SetProgressAnimation(newAnimation);
                m_ProgressForm.PlayProgressAnimation(true);
            }
        }

        /// <summary>
        /// ProgressForm上に端末を追加します。
        /// 初期状態（ProgressForm.DeviceStates.Wait）で追加される。
        /// </summary>
        /// <param name="modelNo">機種を特定するための管理コード。</param>
        /// <param name="ipv4Address"></param>
        private delegate void DelegateAddDeviceOnProgressForm1( AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address);
        /// <summary>
        /// Adds a row in the Wait state; use the overloads that take initialState to start a row in
        /// another state.
        /// </summary>
        public void AddDeviceOnProgressForm(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateAddDeviceOnProgressForm1 dlgt = new DelegateAddDeviceOnProgressForm1(AddDeviceOnProgressForm);
                this.Invoke(dlgt, deviceType, modelNo, ipv4Address);
            }
            else
            {
                // 端末情報を追加する
                m_ProgressForm.AddDevice(deviceType, modelNo, ipv4Address, ProgressForm.DeviceStates.Wait);
            }
        }

        /// <summary>
        /// ProgressForm上に端末を追加します。
        /// </summary>
        /// <param name="modelNo">機種を特定するための管理コード。</param>
        /// <param name="ipv4Address"></param>
        /// <param name="initialState">初期値として表示しておく状態</param>
        private delegate void DelegateAddDeviceOnProgressForm2(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState);
        /// <summary>
        /// Like the Wait overload, but the caller sets the starting state of the row.
        /// </summary>
        public void AddDeviceOnProgressForm(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateAddDeviceOnProgressForm2 dlgt = 
                    new DelegateAddDeviceOnProgressForm2(AddDeviceOnProgressForm);
                this.Invoke(dlgt, deviceType, modelNo, ipv4Address, initialState);
            }
            else
            {
                m_ProgressForm.AddDevice(deviceType, modelNo, ipv4Address, initialState);
            }
        }

        /// <summary>
        /// ProgressForm上に端末を追加する。
        /// </summary>
        /// <param name="modelNo">機種を特定するための管理コード。</param>
        /// <param name="ipv4Address"></param>
        /// <param name="initialState">初期値として表示しておく状態</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="version">バージョン</param>
        private delegate void DelegateAddDeviceOnProgressForm3(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState, string macAddress, string version);
        /// <summary>
        /// Also fills the MAC address and version shown for the row.
        /// </summary>
        public void AddDeviceOnProgressForm(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates initialState, string macAddress, string version)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateAddDeviceOnProgressForm3 dlgt = 
                    new DelegateAddDeviceOnProgressForm3(AddDeviceOnProgressForm);
                this.Invoke(dlgt, deviceType, modelNo, ipv4Address, initialState, macAddress, version);
            }
            else
            {
                m_ProgressForm.AddDevice(deviceType, modelNo, ipv4Address, initialState, macAddress, version);
            }
        }

        /// <summary>
        /// 既に存在するデバイスの状態を更新する。
        /// </summary>
        /// <param name="modelNo">機種を特定するための管理コード。</param>
        /// <param name="ipv4Address"></param>
        /// <param name="newState">置換わる状態</param>
        protected delegate void DelegateSetDeviceStateOnProgressForm1(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState);
        /// <summary>
        /// Updates a row found by device kind, model number and IPv4 address, with no error text.
        /// </summary>
        public void SetDeviceStateOnProgressForm(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState)
        { 
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetDeviceStateOnProgressForm1 dlgt = 
                    new DelegateSetDeviceStateOnProgressForm1(SetDeviceStateOnProgressForm);
                this.Invoke(dlgt, deviceType, modelNo, ipv4Address, newState);
            }
            else
            {
                m_ProgressForm.SetDeviceState(deviceType, modelNo, ipv4Address, newState);
            }
        }

        /// <summary>
        /// 既に存在するデバイスの状態を更新する。
        /// </summary>
        /// <param name="modelNo">機種を特定するための管理コード。</param>
        /// <param name="ipv4Address">ipv4アドレス</param>
        /// <param name="newState">置換わる状態</param>
        /// <param name="errorMessage">エラー精報</param>
        protected delegate void DelegateSetDeviceStateOnProgressForm2(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string errorMessage);
        /// <summary>
        /// Adds an error message to the row update; CallbackChangedDeviceState uses this overload
        /// to report Terminated results.
        /// </summary>
        public void SetDeviceStateOnProgressForm(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string errorMessage)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetDeviceStateOnProgressForm2 dlgt = 
                    new DelegateSetDeviceStateOnProgressForm2(SetDeviceStateOnProgressForm);
                this.Invoke(dlgt, deviceType, modelNo, ipv4Address, newState, errorMessage);
            }
            else
            {
                m_ProgressForm.SetDeviceState(deviceType, modelNo, ipv4Address, newState, errorMessage);
            }
        }

        /// <summary>
        /// 既に存在するデバイスの状態を更新する。
        /// </summary>
        /// <param name="modelNo">機種を特定するための管理コード。</param>
        /// <param name="ipv4Address">ipv4アドレス</param>
        /// <param name="newState">置換わる状態</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="version">バージョン</param>
        protected delegate void DelegateSetDeviceStateOnProgressForm3(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version);
        /// <summary>
        /// Updates the state and also refreshes the MAC address and version of the row.
        /// </summary>
        public void SetDeviceStateOnProgressForm(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version)
        { 
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetDeviceStateOnProgressForm3 dlgt =
                    new DelegateSetDeviceStateOnProgressForm3(SetDeviceStateOnProgressForm);
                this.Invoke(dlgt, deviceType, modelNo, ipv4Address, newState, macAddress, version);
            }
            else
            {
                m_ProgressForm.SetDeviceState(deviceType, modelNo, ipv4Address, newState, macAddress, version);
            }
        }

        /// <summary>
        /// 既に存在するデバイスの状態を更新する。
        /// </summary>
        /// <param name="modelNo">機種を特定するための管理コード。</param>
        /// <param name="ipv4Address">ipv4アドレス</param>
        /// <param name="newState">置換わる状態</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="version">バージョン</param>
        /// <param name="errorMessage">エラー精報</param>
        protected delegate void DelegateSetDeviceStateOnProgressForm4(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version, string errorMessage);
        public void SetDeviceStateOnProgressForm(AcCommon.SystemAdmin.eSaDeviceKinds deviceType, int modelNo, int ipv4Address, ProgressForm.DeviceStates newState, string macAddress, string version, string errorMessage)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetDeviceStateOnProgressForm4 dlgt =
                    new DelegateSetDeviceStateOnProgressForm4(SetDeviceStateOnProgressForm);
                this.Invoke(dlgt, deviceType, modelNo, ipv4Address, newState, macAddress, version, errorMessage);
            }
            else
            {
                m_ProgressForm.SetDeviceState(deviceType, modelNo, ipv4Address, newState, macAddress, version, errorMessage);
            }
        }

        /// <summary>
        /// 既に存在するデバイスの状態を更新する。 ProgressFormExtに使う
        /// </summary>
        /// <param name="newState"></param>
        /// <param name="devInfo"></param>
        protected delegate void DelegateSetDeviceStateOnProgressForm5(ProgressForm.DeviceStates newState, AcCommon.TargetDeviceInfo devInfo);
        /// <summary>
        /// Identifies the row by a TargetDeviceInfo rather than separate key values; the second
        /// CallbackChangedDeviceState uses this form for Run.
        /// </summary>
        public void SetDeviceStateOnProgressForm(ProgressForm.DeviceStates newState, AcCommon.TargetDeviceInfo devInfo)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetDeviceStateOnProgressForm5 dlgt = new DelegateSetDeviceStateOnProgressForm5(SetDeviceStateOnProgressForm);
                this.Invoke(dlgt, newState, devInfo);
            }
            else
            {
                m_ProgressForm.SetDeviceState(newState,devInfo);
            }
        }

        /// <summary>
        /// 既に存在するデバイスの状態を更新する。 ProgressFormExtに使う
        /// </summary>
        /// <param name="newState"></param>
        /// <param name="devInfo"></param>
        /// <param name="errorMessage"></param>
        protected delegate void DelegateSetDeviceStateOnProgressForm6(ProgressForm.DeviceStates newState, AcCommon.TargetDeviceInfo devInfo, string errorMessage);
        /// <summary>
        /// TargetDeviceInfo variant with error text, used for Terminated by the second
        /// CallbackChangedDeviceState.
        /// </summary>
        public void SetDeviceStateOnProgressForm(ProgressForm.DeviceStates newState, AcCommon.TargetDeviceInfo devInfo, string errorMessage)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetDeviceStateOnProgressForm6 dlgt = new DelegateSetDeviceStateOnProgressForm6(SetDeviceStateOnProgressForm);
                this.Invoke(dlgt, newState, devInfo, errorMessage);
            }
            else
            {
                m_ProgressForm.SetDeviceState(newState, devInfo, errorMessage);
            }
        }

        private delegate void DelegateEnableControl(CmnDefine.eControls con, bool bEnable);
        /// <summary>
        /// Virtual, so a derived form can enable or disable controls differently, but the base
        /// version only forwards to the dialog.
        /// </summary>
        public virtual void EnableControl(CmnDefine.eControls con, bool bEnable)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateEnableControl dlgt = new DelegateEnableControl(EnableControl);
                this.Invoke(dlgt, con, bEnable);
            }
            else
            {
                m_ProgressForm.EnableControl(con, bEnable);
            }
        }

        private delegate void DelegateDisposeProgressForm();
        /// <summary>
        /// Unlike HideProgressForm, this skips Close and writes no trace line before disposing and
        /// clearing the field.
        /// </summary>
        public virtual void DisposeProgressForm()
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateDisposeProgressForm dlgt = new DelegateDisposeProgressForm(DisposeProgressForm);
                this.Invoke(dlgt);
            }
            else
            {
                // The field is cleared right after Dispose, so no later wrapper reaches the
                // disposed dialog.
                m_ProgressForm.Dispose();
                m_ProgressForm = null;
            }
        }

        private delegate void DelegateEnableProgressFromClose(bool bEnable);
        /// <summary>
        /// Forwards bEnable to the dialog's EnableCloseForm on the UI thread.
        /// </summary>
        public virtual void EnableProgressFromClose(bool bEnable)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateEnableProgressFromClose dlgt = new DelegateEnableProgressFromClose(EnableProgressFromClose);
                this.Invoke(dlgt, bEnable);
            }
            else
            {
                m_ProgressForm.EnableCloseForm(bEnable);
            }
        }

        private delegate void DelegateEnableNoticeClosingForm(bool bEnable);
        /// <summary>
        /// Forwards bEnable to the dialog's EnableNoticeClosingForm; not virtual, unlike the
        /// neighbouring enable methods.
        /// </summary>
        public void EnableNoticeClosingForm(bool bEnable)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateEnableNoticeClosingForm dlgt = new DelegateEnableNoticeClosingForm(EnableNoticeClosingForm);
                this.Invoke(dlgt, bEnable);
            }
            else
            {
                m_ProgressForm.EnableNoticeClosingForm( bEnable);
            }
        }



        /// <summary>
        /// (ProgressFormExt利用時)完了報告の送信先。この値によって完了報告を行う回数が変わる。
        /// </summary>
        private delegate void DelegateSetProgressMaxDeviceCount(int maxDeviceCount);
        /// <summary>
        /// Passes the device count on to the current dialog; the call is dropped if no dialog
        /// exists yet, so it belongs after ShowProgressForm.
        /// </summary>
        public void SetProgressMaxDeviceCount(int maxDeviceCount)
        {
            // 準備中
            if (null == m_ProgressForm) return;
            if (this.InvokeRequired)
            {
                DelegateSetProgressMaxDeviceCount dlgt = new DelegateSetProgressMaxDeviceCount(SetProgressMaxDeviceCount);
                this.Invoke(dlgt, maxDeviceCount);
            }
            else
            {
                m_ProgressForm.SetMaxDeviceCount(maxDeviceCount);
            }
        }

        private delegate string DelegateGetProgressControlText(CmnDefine.eControls typ);
        /// <summary>
        /// Returns String.Empty when no dialog exists, so callers cannot tell a missing dialog from
        /// an empty control.
        /// </summary>
        public String GetProgressControlText(CmnDefine.eControls typ)
        {
            // 準備中
            if (null == m_ProgressForm) return String.Empty;

            if (this.InvokeRequired)
            {
                DelegateGetProgressControlText dlgt = new DelegateGetProgressControlText(GetProgressControlText);
                // Invoke returns the UI-thread result boxed as object, so it is cast back to
                // string here.
                return (string)this.Invoke(dlgt, typ);
            }
            else
            {
                return m_ProgressForm.GetControlText(typ);
            }
        }

        private delegate void DelegateSetProgressControlText(CmnDefine.eControls typ, String strText);
        /// <summary>
        /// Sets the text of one dialog control chosen by typ.
        /// </summary>
        public void SetProgressControlText(CmnDefine.eControls typ, String strText)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            if (this.InvokeRequired)
            {
                DelegateSetProgressControlText dlgt = new DelegateSetProgressControlText(SetProgressControlText);
                this.Invoke(dlgt, typ, strText);
            }
            else
            {
                m_ProgressForm.SetControlText(typ, strText);
            }
        }
        private delegate void DelegateSetProgressControlText2(CmnDefine.eControls typ, int nColNo, String strText);
        /// <summary>
        /// Column-aware overload: nColNo picks the column within the control chosen by typ.
        /// </summary>
        public void SetProgressControlText(CmnDefine.eControls typ, int nColNo, String strText)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            if (this.InvokeRequired)
            {
                DelegateSetProgressControlText2 dlgt = new DelegateSetProgressControlText2(SetProgressControlText);
                this.Invoke(dlgt, typ, nColNo, strText);
            }
            else
            {
                m_ProgressForm.SetControlText(typ, nColNo, strText);
            }
        }

        private delegate void DelegateSetProgressControlText3(CmnDefine.eControls typ, int nColNo, String strText, int columnWidth);
        /// <summary>
        /// Also passes a column width along with the text.
        /// </summary>
        public void SetProgressControlText(CmnDefine.eControls typ, int nColNo, String strText, int columnWidth)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            if (this.InvokeRequired)
            {
                DelegateSetProgressControlText3 dlgt = new DelegateSetProgressControlText3(SetProgressControlText);
                this.Invoke(dlgt, typ, nColNo, strText, columnWidth);
            }
            else
            {
                m_ProgressForm.SetControlText(typ, nColNo, strText, columnWidth);
            }
        }



        /// <summary>
        /// 閉じられた時のコールバックを返します。
        /// </summary>
        /// <param name="res"></param>
        public delegate void DelegateNoticeClosedForm(System.Windows.Forms.DialogResult res);
        private delegate void DelegateSetProgressNoticeClosedFormCallback(DelegateNoticeClosedForm callback);
        /// <summary>
        /// The callback is stored on the current dialog only. A call made before ShowProgressForm
        /// is dropped by the null check, so register it after showing.
        /// </summary>
        public void SetProgressNoticeClosedFormCallback(DelegateNoticeClosedForm callback)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            if (this.InvokeRequired)
            {
                DelegateSetProgressNoticeClosedFormCallback dlgt = new DelegateSetProgressNoticeClosedFormCallback(SetProgressNoticeClosedFormCallback);
                this.Invoke(dlgt, callback);
            }
            else
            {
                // The dialog holds the delegate and later calls it with the DialogResult of its
                // close.
                m_ProgressForm.SetNoticeClosedFormCallback(callback);
            }
        }

        /// <summary>
        /// キャンセルした時のコールバック
        /// </summary>
        /// <param name="res"></param>
        public delegate void DelegateNoticeCanceledForm(System.Windows.Forms.DialogResult res);
        private delegate void DelegateSetProgressNoticeCanceledFormCallback(DelegateNoticeCanceledForm callback);
        /// <summary>
        /// Same rule as the closed callback: register it while a dialog exists, or it is dropped.
        /// </summary>
        public void SetProgressNoticeCanceledFormCallback(DelegateNoticeCanceledForm callback)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            if (this.InvokeRequired)
            {
                DelegateSetProgressNoticeCanceledFormCallback dlgt = new DelegateSetProgressNoticeCanceledFormCallback(SetProgressNoticeCanceledFormCallback);
                this.Invoke(dlgt, callback);
            }
            else
            {
                m_ProgressForm.SetNoticeCanceledFormCallback(callback);
            }
        }


        private delegate void DelegateProgressIncrementPercent(int nIncrementValue);
        /// <summary>
        /// Adds nIncrementValue to the bar of the current dialog; CallbackChangedDeviceState calls
        /// it with ProgressBarEachIncrementPercent.
        /// </summary>
        public void ProgressIncrementPercent(int nIncrementValue)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            if (this.InvokeRequired)
            {
                DelegateProgressIncrementPercent dlgt = new DelegateProgressIncrementPercent(ProgressIncrementPercent);
                this.Invoke(dlgt, nIncrementValue);
            }
            else
            {
                // Accumulation and any bound on the value are handled inside
                // ProgressForm.IncrementPercent.
                m_ProgressForm.IncrementPercent(nIncrementValue);
            }
        }

        /// <summary>
        /// ProgressForm.CloseCancel()の値を判断する。
        /// </summary>
        /// <returns></returns>
        private delegate bool DelegateClosingProgressForm(System.Windows.Forms.DialogResult res);
        /// <summary>
        /// Virtual hook with no null check on m_ProgressForm. The base version answers on the UI
        /// thread without looking at res, and derived forms can override it to decide from res.
        /// </summary>
        public virtual bool ClosingProgressForm(System.Windows.Forms.DialogResult res)
        {
            if (this.InvokeRequired)
            {
                DelegateClosingProgressForm dlgt = new DelegateClosingProgressForm(ClosingProgressForm);
                // The bool comes back from the UI thread boxed and is unboxed here.
                return (bool)this.Invoke(dlgt, res);
            }
            else
            {
                // いったんすべてtrue、を返すようにしています
                return true;
            }
        }

        private delegate void DelegatePlayProgressAnimation(bool bPlay);
        public void PlayProgressAnimation(bool bPlay)
        {
            // 準備中
            if (null == m_ProgressForm) return;

            if (this.InvokeRequired)
            {
                DelegatePlayProgressAnimation dlgt = new DelegatePlayProgressAnimation(PlayProgressAnimation);
                this.Invoke(dlgt, bPlay);
            }
            else
            {
                m_ProgressForm.PlayProgressAnimation(bPlay);
            }
        }

        private delegate void DelegateSetTimerForceProgressPercent(int waitTime, int nForceEachPercent);
        /// <summary>
        /// Unlike most wrappers, the null check sits inside the UI-thread branch, so the field is
        /// tested on the thread that clears it.
        /// </summary>
        public void SetTimerForceProgressPercent(int waitTime, int forceEachPercent)
        {
            if (this.InvokeRequired)
            {
                DelegateSetTimerForceProgressPercent dlgt = new DelegateSetTimerForceProgressPercent(SetTimerForceProgressPercent);
                this.Invoke(dlgt, waitTime, forceEachPercent);
            }
            else
            {
                // Both values are passed through unchanged to the dialog's timer setup.
                if (null != m_ProgressForm) m_ProgressForm.SetTimerForceProgressPercent(waitTime, forceEachPercent);
            }
        }



        private delegate void DelegateSetProgressBarPos(int newProgressbarPosition);
        /// <summary>
        /// Marshals first and checks for a dialog afterwards; without a dialog the position is
        /// discarded.
        /// </summary>
        public void SetProgressBarPos(int newProgressbarPosition)
        {
            if (this.InvokeRequired)
            {
                DelegateSetProgressBarPos dlgt = new DelegateSetProgressBarPos(SetProgressBarPos);
                this.Invoke(dlgt, newProgressbarPosition);
            }
            else
            {
                if (null != m_ProgressForm) m_ProgressForm.SetProgressBarPos(newProgressbarPosition);
            }
        }

        private delegate int DelegateGetProgressBarPos();
        /// <summary>
        /// Returns 0 when no dialog exists, so 0 can mean either no dialog or a bar at its start.
        /// </summary>
        public int GetProgressBarPos()
        {
            if (this.InvokeRequired)
            {
                DelegateGetProgressBarPos dlgt = new DelegateGetProgressBarPos(GetProgressBarPos);
                return (int)this.Invoke(dlgt);
            }
            else
            {
                // Reads the current percentage from the dialog on the UI thread.
                if (null != m_ProgressForm) return m_ProgressForm.GetCurProressPercent();
                return 0;
            }
        }

        private delegate void DelegateSetProgressBarRange(int minimumValue, int maximumValue);
        /// <summary>
        /// Passes the range to the dialog on the UI thread; without a dialog the call does nothing.
        /// </summary>
        public void SetProgressBarRange(int minimumValue, int maximumValue)
        {
            if (this.InvokeRequired)
            {
                DelegateSetProgressBarRange dlgt = new DelegateSetProgressBarRange(SetProgressBarRange);
                this.Invoke(dlgt, minimumValue, maximumValue);
            }
            else
            {
                // Checked after marshalling, the same way as SetProgressBarPos.
                if (null == m_ProgressForm) return;
                m_ProgressForm.SetProgressBarRange(minimumValue, maximumValue);
            }
        }

        /// <summary>
        /// 内部コードを表示文言に変換する
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
	    public virtual string ChangeErrorText(int errorCode)
        {
            // 仮想関数なので派生先で中身を実装する
            return String.Empty;
        }

        /// <summary>
        /// 共通画像リストを生成する
        /// </summary>
        /// <returns></returns>
	    protected ImageList CreateCommonImageList()
        {
            // 初担画像リストが生成済みの場合は、そのまま参照を返す
            if (null != m_DeviceImageList) return m_DeviceImageList;

            // 共通画像リストを生成する
            m_DeviceImageList = new ImageList();
            // Magenta pixels in the added bitmaps are drawn as transparent.
            m_DeviceImageList.TransparentColor = System.Drawing.Color.Magenta;
            // 16-bit color depth for every image in the shared list.
            m_DeviceImageList.ColorDepth = ColorDepth.Depth16Bit;
            // Adding order fixes the indexes 0 to 4 that CommonImageIndex names, so new images
            // must be appended at the end.
            m_DeviceImageList.Images.Add(Resources.Dummy);          // 共通画像リスト.0 = 空白(未設定時)
            m_DeviceImageList.Images.Add(Resources.StateOK);        // 共通画像リスト.1 = 成功(OK)
            m_DeviceImageList.Images.Add(Resources.StateNG);        // 共通画像リスト.2 = 失敗(NG)
            m_DeviceImageList.Images.Add(Resources.SortAscending);  // 共通画像リスト.3 = 昇順(矢印)
            m_DeviceImageList.Images.Add(Resources.SortDescending); // 共通画像リスト.4 = 降順(矢印)
            // Later calls return this same cached instance from the early return above, so derived
            // forms share one list.
            return m_DeviceImageList;
        }

	/// <summary>
	/// ユニットの状態が変化したときに呼び出されるコールバック先
	/// </summary>
	/// <param name="newState">更新する状態</param>
        protected virtual void CallbackChangedDeviceState(
               eProgressDeviceStates newState, int result, 
               int deviceType, int modelNo, InfoIpAddr ipAddress)
        {
             // Only Run and Terminated update the dialog. Any other state is
             // ignored.
             if (eProgressDeviceStates.Run == newState)
            {
                // 処理中
                SetDeviceStateOnProgressForm((eSaDeviceKinds)deviceType, modelNo, ipAddress.IpAddr,
                           ProgressForm.DeviceStates.Run); 
            }
            else if (eProgressDeviceStates.Terminated == newState)
            {
                // 処理完了
                ProgressForm.DeviceStates dvState = ProgressForm.DeviceStates.OK;
                // An empty message means no error text for an OK row.
                String errorMsg = String.Empty;
                // A false result from the delegate marks the row NG. For example, a result judged
                // false gets NG and ChangeErrorText(result) as its text, which the base version
                // leaves empty unless a derived form overrides it.
                if (!this.IsSucceededDeviceResult(result))
                {
                    dvState = ProgressForm.DeviceStates.NG;
                    // The message is built only for failures, so ChangeErrorText is never called
                    // for successful results.
                    errorMsg = ChangeErrorText(result);
                }

                // 端末情報を登録
                SetDeviceStateOnProgressForm((eSaDeviceKinds)deviceType, modelNo, ipAddress.IpAddr, dvState, errorMsg);

                // ProgressBarを更新する
                ProgressIncrementPercent(this.ProgressBarEachIncrementPercent);
            }
	    }

        /// <summary>
	    /// ユニットの状態が変化したときに呼び出されるコールバック先
	    /// </summary>
	    /// <param name="newState">更新する状態</param>
        protected virtual void CallbackChangedDeviceState(
            TargetDeviceInfo devInf )
        {
            // Same decision as the overload above, but the state and result come from devInf.
            // States other than Run and Terminated fall through without any update.
            if (eProgressDeviceStates.Run == devInf.DeviceState)
            {
                // 処理中
                SetDeviceStateOnProgressForm( ProgressForm.DeviceStates.Run, devInf );
            }
            else if (eProgressDeviceStates.Terminated == devInf.DeviceState )
            {
                // 処理完了
                ProgressForm.DeviceStates dvState = ProgressForm.DeviceStates.OK;
                String errorMsg = String.Empty;
                // Same success check as above, applied to devInf.Result; a null judging delegate
                // throws here as well.
                if (!this.IsSucceededDeviceResult(devInf.Result) )
                {
                    dvState = ProgressForm.DeviceStates.NG;
                    // ChangeErrorText turns the internal result code into display text for the NG
                    // row.
                    errorMsg = ChangeErrorText(devInf.Result);
                }

                // 端末情報を登録
                SetDeviceStateOnProgressForm(dvState, devInf, errorMsg);

                // ProgressBarを更新する
                ProgressIncrementPercent(this.ProgressBarEachIncrementPercent);
            }
	    }


        /// <summary>
        /// 保存先はユーザーのデスクトップを固定とする
        /// </summary>
        /// <param name="strFilter"></param>
        /// <param name="strLogPathFileName"></param>
        /// <returns></returns>
        protected DialogResult SelectSaveActionLogFilename(string strFilter, ref string strLogPathFileName)
        {
            // 保存ダイアログはユーザーのデスクトップを保存先に設定
            SaveFileDialog sfd = new SaveFileDialog();

            // Always opens on the current user's desktop, whatever folder strLogPathFileName
            // names.
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
	        // Keeps only the file name part, so a value like "C:\\logs\\a.log" shows as "a.log" on
	        // the desktop.
	        sfd.FileName = Path.GetFileName(strLogPathFileName);
            // Used as the extension when the user types a name without one.
            sfd.DefaultExt = "log";
            sfd.Filter = strFilter;

            // OKボタンが押された時は、OK
            if (DialogResult.Cancel == sfd.ShowDialog(this))
                return( DialogResult.Cancel);

            // The ref argument changes only when the dialog is not canceled; on Cancel the
            // caller's value is left as it was.
            strLogPathFileName = sfd.FileName;
            return (DialogResult.OK);
        }

        /// <summary>
        /// 画像タイプによって共通画像リストから対象となる画像を切り出す
        /// </summary>
        public enum ImageType
        {
            /// <summary>
            /// Only these two values map to an image; GetImage returns null for any other value
            /// cast to this enum.
            /// </summary>
            Dummy = 0,      // 空白(未設定時)
            FolderSave,     // フォルダ保存
        }
        /// <summary>
        /// Each call builds a new one-image ImageList and returns its copy of the chosen bitmap.
        /// </summary>
        public Image GetImage(CmnMainForm.ImageType imageType)
        {
            Bitmap shareImage = null;
            // Picks the resource bitmap for the given type; shareImage stays null for an unmapped
            // value.
            if (ImageType.FolderSave == imageType)
            {
                shareImage = Resources.FolderSave;
            }else if( ImageType.Dummy == imageType ){
                shareImage = Resources.Dummy;
            }
            // Returns null without building a list when the type has no image.
            if( null == shareImage ) return( null );

            // ImageListを生成し１個だけ登録、これが無いと動かない仕様っぽい
            ImageList imageList = new ImageList();
            // Same transparency and color depth as the common list, so the returned image matches
            // the icons there.
            imageList.TransparentColor = System.Drawing.Color.Magenta;
            imageList.ColorDepth = ColorDepth.Depth16Bit;
            imageList.Images.Add(shareImage);
            // Returns the ImageList's converted copy, sized to the list's default ImageSize, not
            // the resource bitmap itself.
            return (imageList.Images[0]);
        }


    }
}
