/*
 * A modal dialog edits one extra mail destination, made of an address and two flags for warning
 * and alarm mail. The caller sets Index, ToAddress, MailWarning and MailAlm before showing it, and
 * the Load handler copies them into the controls. Save checks each input through
 * MainApp.PropRec.CheckValue and stops at the first nonzero error code. Only when all checks pass
 * does it copy the controls back into the fields and set DialogResult to OK, so the caller should
 * read the properties only after OK. Cancel sets DialogResult without touching the fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 追加メール先設定ダイアログクラス
    /// </summary>
    public class SrvMailForm : CommonForm
    {
        #region 定数定義
        /// <summary>
        /// Each value other than Dummy is cast to int and passed to MainApp.WordCtrl.GetWord in the
        /// constructor to fetch the caption of one control.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,

            ToAdr =                 2263010,    // [WORD_CODE]送信先メールアドレス
            Save =                  3000003,    // [WORD_CODE]保存(&S)
            Cancel =                10200041,   // [WORD_CODE]キャンセル(&N)
            Warning =               2000193,    // 障害
            Alarm =                 2000194,    // アラーム
        }
        #endregion

        #region メンバーフィールド
        /// <summary>
        /// Zero-based position that is shown one-based in the window title.
        /// </summary>
        protected int m_index;
        /// <summary>
        /// Null means no address was supplied, which the Load handler treats as a new entry.
        /// </summary>
        protected string m_ToAdr;
        protected bool m_mailWarning;
        protected bool m_mailAlmMail;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelToAdr;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtToAdr;
        private System.Windows.Forms.CheckBox chkboxAlarm;
        private System.Windows.Forms.CheckBox chkboxWarning;
        private System.Windows.Forms.Label labelToAdr;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        #endregion

        #region メンバープロパティ
        // インデックス
        public int Index
        {
            get
            {
                return this.m_index;
            }
            set
            {
                this.m_index = value;
            }
        }

        // アドレス
        public string ToAddress
        {
            get
            {
                return this.m_ToAdr;
            }
            set
            {
                this.m_ToAdr = value;
            }
        }

        // 障害
        public bool MailWarning
        {
            get
            {
                return this.m_mailWarning;
            }
            set
            {
                this.m_mailWarning = value;
            }
        }

        // アラーム
        public bool MailAlm
        {
            get
            {
                return this.m_mailAlmMail;
            }
            set
            {
                this.m_mailAlmMail = value;
            }
        }
        #endregion

        #region メンバーメソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SrvMailForm()
        {
            InitializeComponent();

            // These captions overwrite the designer text set in InitializeComponent, so they must
            // run after it.
            this.labelToAdr.Text = MainApp.WordCtrl.GetWord((int)SrvMailForm.WordIds.ToAdr);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)SrvMailForm.WordIds.Save);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)SrvMailForm.WordIds.Cancel);
            this.chkboxWarning.Text = MainApp.WordCtrl.GetWord((int)SrvMailForm.WordIds.Warning);
            this.chkboxAlarm.Text = MainApp.WordCtrl.GetWord((int)SrvMailForm.WordIds.Alarm);

        }

        /// <summary>
        /// Formロードイベントハンドラ関数
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void SrvMailForm_Load(object sender, System.EventArgs e)
        {
            // For example, an Index of 2 gives the title "No.3".
            this.Text = string.Format("No.{0}", this.m_index + 1);

            // テキストボックスのプロパティを設定する	
            CommonControl.SetTextProperty(241, this.txtToAdr);

            // Only null counts as missing. An empty string still loads the check boxes from the
            // fields.
            if (this.m_ToAdr != null )
            {
                this.txtToAdr.Text = this.m_ToAdr;
                this.chkboxWarning.Checked = this.m_mailWarning;
                this.chkboxAlarm.Checked = this.m_mailAlmMail;
            }
            else
            {
                // Save stays disabled until txtToAdr_TextChanged sees non-empty text.
                this.btnSave.Enabled = false;
            }


        }

        /// <summary>
        /// キャンセルボタンのクリックイベントハンドラ関数
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存ボタンのクリックイベントハンドラ関数
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            //--入力チェック
            int iErrCode = 0;
            // The checks run in order: address, then warning, then alarm. On the first failure,
            // CommonControl.Error reports against that control and the method returns, so the
            // fields stay unchanged and the dialog stays open.
            iErrCode = MainApp.PropRec.CheckValue(237, this.txtToAdr.Text);
            if (iErrCode != 0)
            {
                CommonControl.Error(this, this.txtToAdr, iErrCode);
                return;
            }

            iErrCode = MainApp.PropRec.CheckValue(238, this.chkboxWarning.Checked);
            if (iErrCode != 0)
            {
                CommonControl.Error(this, this.chkboxWarning, iErrCode);
                return;
            }

            iErrCode = MainApp.PropRec.CheckValue(239, this.chkboxAlarm.Checked);
            if (iErrCode != 0)
            {
                CommonControl.Error(this, this.chkboxAlarm, iErrCode);
                return;
            }

            // The fields are written only after all three checks have returned 0.
            this.m_ToAdr = this.txtToAdr.Text;
            this.m_mailWarning = chkboxWarning.Checked;
            this.m_mailAlmMail = chkboxAlarm.Checked;
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;

        }

        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. The Text values set here are replaced by word lookups in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelToAdr = new System.Windows.Forms.Panel();
            this.txtToAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.chkboxAlarm = new System.Windows.Forms.CheckBox();
            this.chkboxWarning = new System.Windows.Forms.CheckBox();
            this.labelToAdr = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelToAdr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelToAdr
            // 
            this.panelToAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelToAdr.Controls.Add(this.txtToAdr);
            this.panelToAdr.Controls.Add(this.chkboxAlarm);
            this.panelToAdr.Controls.Add(this.chkboxWarning);
            this.panelToAdr.Controls.Add(this.labelToAdr);
            this.panelToAdr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelToAdr.Location = new System.Drawing.Point(18, 20);
            this.panelToAdr.Name = "panelToAdr";
            this.panelToAdr.Size = new System.Drawing.Size(675, 66);
            this.panelToAdr.TabIndex = 0;
            // 
            // txtToAdr
            // 
            this.txtToAdr.EnableCopyPaste = true;
            this.txtToAdr.LimitedMode = true;
            this.txtToAdr.Location = new System.Drawing.Point(295, 12);
            this.txtToAdr.Name = "txtToAdr";
            this.txtToAdr.Size = new System.Drawing.Size(365, 20);
            this.txtToAdr.TabIndex = 1;
            this.txtToAdr.ValidCharcters = "";
            this.txtToAdr.TextChanged += new System.EventHandler(this.txtToAdr_TextChanged);
            // 
            // chkboxAlarm
            // 
            this.chkboxAlarm.AutoSize = true;
            this.chkboxAlarm.Location = new System.Drawing.Point(492, 40);
            this.chkboxAlarm.Name = "chkboxAlarm";
            this.chkboxAlarm.Size = new System.Drawing.Size(73, 17);
            this.chkboxAlarm.TabIndex = 3;
            this.chkboxAlarm.Text = "アラーム";
            this.chkboxAlarm.UseVisualStyleBackColor = true;
            // 
            // chkboxWarning
            // 
            this.chkboxWarning.AutoSize = true;
            this.chkboxWarning.Location = new System.Drawing.Point(295, 40);
            this.chkboxWarning.Name = "chkboxWarning";
            this.chkboxWarning.Size = new System.Drawing.Size(52, 17);
            this.chkboxWarning.TabIndex = 2;
            this.chkboxWarning.Text = "障害";
            this.chkboxWarning.UseVisualStyleBackColor = true;
            // 
            // labelToAdr
            // 
            this.labelToAdr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelToAdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelToAdr.ForeColor = System.Drawing.Color.White;
            this.labelToAdr.Location = new System.Drawing.Point(0, 0);
            this.labelToAdr.Name = "labelToAdr";
            this.labelToAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelToAdr.Size = new System.Drawing.Size(280, 66);
            this.labelToAdr.TabIndex = 0;
            this.labelToAdr.Text = "送信先メールアドレス";
            this.labelToAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(511, 93);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(606, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SrvMailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(714, 127);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelToAdr);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SrvMailForm";
            this.Load += new System.EventHandler(this.SrvMailForm_Load);
            this.panelToAdr.ResumeLayout(false);
            this.panelToAdr.PerformLayout();
            this.ResumeLayout(false);

        }

        private void txtToAdr_TextChanged(object sender, System.EventArgs e)
        {
            // Save is enabled for any non-empty text, including whitespace only. Validation of the
            // content is left to the Save handler.
            if (this.txtToAdr.Text == null || this.txtToAdr.Text == "")
            {
                btnSave.Enabled = false;
            }
            else
            {
                btnSave.Enabled = true;
            }
        }

    }
}
