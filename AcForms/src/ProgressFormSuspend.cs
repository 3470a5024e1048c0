/*
 * Extends the progress dialog with a Suspend button and a label laid over it. When the button is
 * enabled, the label is hidden. When the button is disabled, the label stays visible in gray and
 * clicks on it are ignored. A click records that Suspend was pressed and passes the form's current
 * DialogResult to the cancel callback registered on the base form. The Init override builds the
 * base controls first, then its own, then sets both captions. The Load override also moves the
 * button and label up when the Extra5 style hides the progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public class ProgressFormSuspend : ProgressForm, IProgressForm
    {
        #region ・変数

        /// <summary>
        /// "Suspend"ボタンがクリックされたか
        /// </summary>
        private Boolean m_isClickedSuspendBtn;

        /// <summary>
        /// "Suspend"ボタンを使用可能か設定します。
        /// </summary>
        private Boolean m_isActiveSuspendBtn = false;

        #endregion

        #region ・プロパティ

        /// <summary>
        /// Suspendボタンを有効化・無効化します。
        /// </summary>
        public bool IsActiveSuspendBtn
        {
            get { return m_isActiveSuspendBtn; }
            set
            {
                // The setter touches controls directly; from a worker thread, use
                // SetPropertyOfBtnSuspend, which marshals to the UI thread.
                m_isActiveSuspendBtn = value;
                if (m_isActiveSuspendBtn == true)
                {
                    btnSuspend.Enabled = true;
                    if (lblSuspend.Visible == true)
                        lblSuspend.Visible = false;
                }
                else
                {
                    btnSuspend.Enabled = false;
                    if (lblSuspend.Visible == false)
                        lblSuspend.Visible = true;
                    // Gray text shows the Suspend action as unavailable while the button
                    // underneath is disabled.
                    lblSuspend.ForeColor = Color.Gray ;
                }
            }
        }

        /// <summary>
        /// "Suspend"ボタンがクリックされたかが取得できます。
        /// </summary>
        /// <remarks>
        /// "Suspend"ボタン以外がクリックされた場合は、falseを返します。
        /// </remarks>
        public bool IsClickedSuspendBtn
        {
            // Set by a click and not reset by this class, so it stays true for the rest of the
            // form's life.
            get { return m_isClickedSuspendBtn; }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressFormSuspend()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="formStyle"></param>
        /// <param name="owner"></param>
        public ProgressFormSuspend(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner)
            : base(formStyle, owner)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="formStyle"></param>
        /// <param name="owner"></param>
        /// <param name="thread">通常用途の演算処理スレッド</param>
        /// <param name="threadParm">スレッド起動のパラメタ</param>
        public ProgressFormSuspend(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner, Thread thread, object threadParm)
            : base(formStyle, owner, thread, threadParm)
        {
        }

        /// <summary>
        /// Chains to the base constructor that takes no owner, so neither an IAppState cancel nor
        /// the owner's close check applies.
        /// </summary>
        public ProgressFormSuspend(CmnDefine.ProgressFormStyle formStyle, Thread thread, object threadParm)
            : base(formStyle,thread, threadParm)
        {
        }

        #endregion

        #region デリゲート用プロシージャ
        /// <summary>
        /// Suspendボタン活性化用デリゲート
        /// </summary>
        /// <param name="flag"></param>
        private delegate void delegateSetPropertyOfBtnSuspend(bool flag);
        #endregion

        #region ・インスタンス変数初期化
        /// <summary>
        /// インスタンス変数初期化
        /// </summary>
        protected override void Init()
        {
            // The base Init creates the shared controls first. This class's InitializeComponent
            // then sets their fonts and adds the button and label, so the two calls cannot swap
            // order.
            base.Init();
            InitializeComponent();

            // 30000111 is the value of eWordID.ButtonCancel below, and the button and the label
            // get the same caption.
            btnSuspend.Text = GetWord(30000111);
            lblSuspend.Text = GetWord(30000111);
        }
        #endregion

        #region ・ボタン
        /// <summary>
        /// Suspendボタンのプロパティを設定します。
        /// </summary>
        public void SetPropertyOfBtnSuspend(bool flag)
        {
            if (InvokeRequired)
            {
                delegateSetPropertyOfBtnSuspend deleg = new delegateSetPropertyOfBtnSuspend(SetPropertyOfBtnSuspend);
                Object[] param = new Object[1];
                param[0] = flag;
                this.Invoke(deleg, param); // デリゲートを送る
                // Returns after the synchronous Invoke so that the body does not run a second time
                // on the calling thread.
                return;
            }
            
            if (flag == true)
            {
                IsActiveSuspendBtn = true;
            }
            else
            {
                IsActiveSuspendBtn = false;
            }
        }
        #endregion
        
        #region ・イベント処理  ◎
        /// <summary>
        /// Loadイベント固有処理
        /// </summary>
        protected override void ProgressForm_Load(object sender, EventArgs e)
        {
            // The base Load runs first: it starts the worker, disables the owner and, for the
            // Extra4 style, already shifts the panel.
            base.ProgressForm_Load(sender, e);

            //画像キャプチャ中は、プログレスバーを非表示にします。
            if (CmnDefine.ProgressFormStyle.Extra5 == FormStyle)
            {
                // For Extra5, the bar is hidden, and the panel, button and label all move up by
                // its height, with the form shortened to match.
                ProgressBarCtrl.Visible = false;
                pnlAnimation.Location = new Point(pnlAnimation.Location.X, pnlAnimation.Location.Y - ProgressBarCtrl.Height);
                btnSuspend.Location = new Point(btnSuspend.Location.X, btnSuspend.Location.Y - ProgressBarCtrl.Height);
                lblSuspend.Location = new Point(lblSuspend.Location.X, lblSuspend.Location.Y - ProgressBarCtrl.Height);
                this.Height -= ProgressBarCtrl.Height;
            }
        }

        /// <summary>
        /// "Suspend"ボタンがクリックされた際の処理です。
        /// </summary>
        private void btnSuspend_Click(object sender, EventArgs e)
        {
            // The current DialogResult is passed instead of the Cancel that DoCancel passes, and
            // m_bCancel stays unset, so FormClosing still reports OK to the owner.
            m_isClickedSuspendBtn = true;
            if (null != formCanceledCallback)
            {
                formCanceledCallback(DialogResult);
            }
        }

        /// <summary>
        /// ProgressFormが閉じられた後（固有のイベント処理）
        /// </summary>
        private void ProgressFormSuspend_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Attached after the base class's own FormClosed handler, so it runs after that
            // handler.
            if (null != Owner)
            {
                Owner.Enabled = true;// 親フォームを操作できるように
                Owner.Focus();
            }

            if (null != formClosedCallback)
            {
                formClosedCallback(DialogResult);
            }
        }

        /// <summary>
        /// Suspendラベル上でマウスがクリックされた際の処理
        /// </summary>
        private void lblSuspend_Click(object sender, EventArgs e)
        {
            // The label lies over the button, so a click on it is forwarded only while the button
            // is enabled.
            if(!btnSuspend.Enabled)
            { 
                return;
            }
            btnSuspend_Click(sender, e);
        }
        #endregion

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
            base.Dispose(disposing);
        }

        /// <summary>
        /// プラットフォーム生成コード
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSuspend = new System.Windows.Forms.Button();
            this.lblSuspend = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblProgressText
            // 
            this.lblProgressText.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // ProgressBarCtrl
            // 
            this.ProgressBarCtrl.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // pnlAnimation
            // 
            this.pnlAnimation.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // btnSuspend
            // 
            this.btnSuspend.BackColor = System.Drawing.SystemColors.Control;
            this.btnSuspend.ForeColor = System.Drawing.Color.Black;
            this.btnSuspend.Location = new System.Drawing.Point(268, 152);
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.Size = new System.Drawing.Size(100, 36);
            this.btnSuspend.TabIndex = 14;
            this.btnSuspend.Text = "suspend";
            this.btnSuspend.UseVisualStyleBackColor = false;
            this.btnSuspend.Click += new System.EventHandler(this.btnSuspend_Click);
            // 
            // lblSuspend
            // 
            this.lblSuspend.BackColor = System.Drawing.SystemColors.Control;
            this.lblSuspend.Location = new System.Drawing.Point(278, 160);
            this.lblSuspend.Margin = new System.Windows.Forms.Padding(0);
            this.lblSuspend.Name = "lblSuspend";
            this.lblSuspend.Size = new System.Drawing.Size(80, 20);
            this.lblSuspend.TabIndex = 15;
            this.lblSuspend.Text = "suspend";
            this.lblSuspend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSuspend.Click += new System.EventHandler(this.lblSuspend_Click);
            // 
            // ProgressFormSuspend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 206);
            this.Controls.Add(this.lblSuspend);
            this.Controls.Add(this.btnSuspend);
            this.Name = "ProgressFormSuspend";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressFormSuspend_FormClosed);
            this.Controls.SetChildIndex(this.btnSuspend, 0);
            this.Controls.SetChildIndex(this.pnlAnimation, 0);
            this.Controls.SetChildIndex(this.ProgressBarCtrl, 0);
            this.Controls.SetChildIndex(this.lblProgressText, 0);
            this.Controls.SetChildIndex(this.lblSuspend, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSuspend;
        #endregion
        private System.Windows.Forms.Label lblSuspend;

        /// <summary>使われる言語やDBが異なる場合は、主キーの値を変える(use ::GetWord(int))</summary>
        protected enum eWordID : int { Dummy = 0, ButtonCancel = 30000111, };
    }
}
