/*
 * Lets the user pick a month, day and weekday for one special-day entry in a modal dialog. The
 * caller sets SpecialIndex and the Special* values before showing it. Load fills the three combos
 * from the option lists of property ids 145, 146 and 148, then selects either the given values or
 * 99 in all three when SpecialMonth is 0. Save checks each value, then month and day together,
 * copies them into the fields and closes with OK, so callers should read the Special* properties
 * only after an OK result. Save stays disabled while any combo holds 99.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// 特定日設定画面クラスです。
    /// </summary>
    public class SchSpDayForm : CommonForm
    {
        /// <summary>
        /// 文言ID列挙体
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// Keys passed to MainApp.WordCtrl.GetWord for the two labels and the two buttons.
            /// </summary>
            Dummy = 0,
            Date = 2242002,
            DateMode = 2242003,
            Save = 3000003,
            Cancel = 10200041,
        }

        /// <summary>
        /// 設定ページNo
        /// </summary>
        protected int m_index;

        /// <summary>
        /// 月
        /// </summary>
        protected int m_Month;

        /// <summary>
        /// 日
        /// </summary>
        protected int m_Date;

        /// <summary>
        /// 曜日
        /// </summary>
        protected int m_Day;

        /// <summary>
        /// チェックコンボボックス
        /// </summary>
        protected ComboBoxExt[] m_CheckBoX;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelDate;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Panel panelDateMode;
        private System.Windows.Forms.Label labelDateMode;
        private System.Windows.Forms.Label labelSeparator;
        private ComboBoxExt comboMonth;
        private ComboBoxExt comboDay;
        private ComboBoxExt comboDate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;

        #region プロパティ
        /// <summary>
        /// 設定ページNoプロパティです。
        /// </summary>
        public int SpecialIndex
        {
            // Zero-based; Load shows it one-based in the title bar.
            get { return m_index; }
            set { m_index = value; }
        }

        /// <summary>
        /// 月プロパティです。
        /// </summary>
        public int SpecialMonth
        {
            set { m_Month = value; }
            get { return m_Month; } 
        }

        /// <summary>
        /// 日付プロパティです。
        /// </summary>
        public int SpecialDate
        {
            set { m_Date = value; }
            get { return m_Date; }
        }

        /// <summary>
        /// 曜日プロパティです。
        /// </summary>
        public int SpecialDay
        {
            // SpecialDay pairs with comboDay and SpecialDate with comboDate, both when Load
            // selects them and when btnSave_Click stores them.
            set { m_Day = value; }
            get { return m_Day; }
        }
        #endregion

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SchSpDayForm()
        {
            InitializeComponent();

            //文言の取得
            labelDate.Text = MainApp.WordCtrl.GetWord((int)WordIds.Date);
            labelDateMode.Text = MainApp.WordCtrl.GetWord((int)WordIds.DateMode);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);

            //チェックコンボボックスの登録
            m_CheckBoX = new ComboBoxExt[] {comboMonth, comboDay, comboDate};
            // The three combos share one handler, so the Save button state is re-evaluated
            // whenever any of them changes; Tag records each combo's position in the array.
            for (int i = 0; i < m_CheckBoX.Length; i++)
            {
                m_CheckBoX[i].SelectedIndexChanged += new System.EventHandler(m_CheckBoX_SelectedIndexChanged);
                m_CheckBoX[i].Tag = i;
            }

        }

        /// <summary>
        /// キャンセルボタンクリック時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発生元であるオブジェクトを格納します。</param>
        /// <param name="e">イベント データを格納します。</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; the Special* fields keep the values
            // they had before the dialog opened.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// 画面ロード時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発生元であるオブジェクトを格納します。</param>
        /// <param name="e">イベント データを格納します。</param>
        private void SchSpDayForm_Load(object sender, System.EventArgs e)
        {
            // Load reads m_index, so SpecialIndex must be set before the form is shown; index 0
            // gives the title No.1.
            this.Text = string.Format(null, "No.{0}", (m_index + 1));
            new ComboItemInfo();
            int[] listOptVal = null;
            int propId = 0;

            //--------- 
            //月
            propId = 145;
            // Each combo receives every value in its property's option list, paired with that
            // value's display text.
            MainApp.PropRec.GetOption(propId, out listOptVal);
            foreach (int val in listOptVal)
            {
                comboMonth.Add(val, MainApp.PropRec.GetString(propId, val));
            }

            //--------- 
            //日
            propId = 146;
            MainApp.PropRec.GetOption(propId, out listOptVal);
            foreach (int val in listOptVal)
            {
                comboDay.Add(val, MainApp.PropRec.GetString(propId, val));
            }

            //--------- 
            //曜日
            propId = 148;
            MainApp.PropRec.GetOption(propId, out listOptVal);
            foreach (int val in listOptVal)
            {
                comboDate.Add(val, MainApp.PropRec.GetString(propId, val));
            }

            // A month of 0 selects 99 in all three combos, which m_CheckBoX_SelectedIndexChanged
            // treats as not chosen; otherwise the caller's values are selected. If SetInternalVal
            // changes a selection, the handlers attached in the constructor update the Save
            // button.
            if (m_Month == 0)
            {
                comboMonth.SetInternalVal(99);
                comboDay.SetInternalVal(99);
                comboDate.SetInternalVal(99);
            }
            else
            {
                comboMonth.SetInternalVal(m_Month);
                comboDay.SetInternalVal(m_Day);
                comboDate.SetInternalVal(m_Date);
            }
        }

        /// <summary>
        /// 設定保存ボタンクリック時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベントの発生元であるオブジェクトを格納します。</param>
        /// <param name="e">イベント データを格納します。</param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            int err = (int)PropInfo.E_OK;
            AcDocument.DateIO dtioTmp = new AcDocument.DateIO();

            //月         
            err = MainApp.PropRec.CheckValue(145, comboMonth.GetInternalVal());
            // Combos are checked one at a time, month, then day, then weekday; the first failure
            // shows its error against that combo and leaves the dialog open with the fields
            // unchanged.
            if (err != (int)PropInfo.E_OK)
            {
                CommonControl.Error(this, comboMonth, err);
                return;
            }

            //日
            err = MainApp.PropRec.CheckValue(146, comboDay.GetInternalVal());
            if (err != (int)PropInfo.E_OK)
            {
                CommonControl.Error(this, comboDay, err);
                return;
            }

            //曜日
            err = MainApp.PropRec.CheckValue(148, comboDate.GetInternalVal());
            if (err != (int)PropInfo.E_OK)
            {
                CommonControl.Error(this, comboDate, err);
                return;
            }

            //特指定日 月と日同時チェック
            dtioTmp.TimeMonth = comboMonth.GetInternalVal();
            dtioTmp.TimeDay = comboDay.GetInternalVal();
            // Once all three pass alone, month and day are checked together as one DateIO value
            // for Id147, so a pair can be refused even when each part is valid; the error is shown
            // against comboMonth.
            err = MainApp.PropRec.CheckValue((int)PropRecPropId.Id147, dtioTmp);
            if (err != (int)PropInfo.E_OK)
            {
                CommonControl.Error(this, comboMonth, err);
                return;
            }

            //格納
            m_Month = comboMonth.GetInternalVal();
            m_Date = comboDate.GetInternalVal();
            m_Day = comboDay.GetInternalVal();

            // OK closes the modal form; the caller then reads the stored values through the
            // Special* properties.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 選択変更協にイベント
        /// </summary>
        /// <param name="sender">イベントの発生元であるオブジェクトを格納します。</param>
        /// <param name="e">イベント データを格納します。</param>
        private void m_CheckBoX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save is disabled as soon as any combo holds 99 and enabled only if none does. With
            // month 3 and day 99, the first pass enables, the second disables and breaks, so Save
            // stays disabled with greyed text.
            for (int i = 0; i < m_CheckBoX.Length; i++)
            {
                if (m_CheckBoX[i].GetInternalVal() == 99)
                {
                    btnSave.Enabled = false;
                    btnSave.ForeColor = SystemColors.ControlLightLight;
                    break;
                }
                else
                {
                    btnSave.Enabled = true;
                    btnSave.ForeColor = SystemColors.ControlText;
                }
            }
        }

        #region Windows フォーム デザイナで生成されたコード 

        /// <summary> 
        /// Dispose
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelDate = new System.Windows.Forms.Panel();
            this.labelSeparator = new System.Windows.Forms.Label();
            this.comboDay = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.comboMonth = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelDate = new System.Windows.Forms.Label();
            this.panelDateMode = new System.Windows.Forms.Panel();
            this.labelDateMode = new System.Windows.Forms.Label();
            this.comboDate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelDate.SuspendLayout();
            this.panelDateMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDate
            // 
            this.panelDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDate.Controls.Add(this.labelSeparator);
            this.panelDate.Controls.Add(this.comboDay);
            this.panelDate.Controls.Add(this.comboMonth);
            this.panelDate.Controls.Add(this.labelDate);
            this.panelDate.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelDate.Location = new System.Drawing.Point(18, 20);
            this.panelDate.Name = "panelDate";
            this.panelDate.Size = new System.Drawing.Size(596, 32);
            this.panelDate.TabIndex = 1;
            // 
            // labelSeparator
            // 
            this.labelSeparator.Location = new System.Drawing.Point(368, 0);
            this.labelSeparator.Name = "labelSeparator";
            this.labelSeparator.Size = new System.Drawing.Size(40, 32);
            this.labelSeparator.TabIndex = 29;
            this.labelSeparator.Text = "/";
            this.labelSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboDay
            // 
            this.comboDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDay.FormattingEnabled = true;
            this.comboDay.Location = new System.Drawing.Point(412, 6);
            this.comboDay.Name = "comboDay";
            this.comboDay.Size = new System.Drawing.Size(69, 21);
            this.comboDay.TabIndex = 6;
            // 
            // comboMonth
            // 
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(295, 6);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(69, 21);
            this.comboMonth.TabIndex = 5;
            // 
            // labelDate
            // 
            this.labelDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDate.ForeColor = System.Drawing.Color.White;
            this.labelDate.Location = new System.Drawing.Point(0, 0);
            this.labelDate.Name = "labelDate";
            this.labelDate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDate.Size = new System.Drawing.Size(280, 32);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = "日付";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDateMode
            // 
            this.panelDateMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDateMode.Controls.Add(this.labelDateMode);
            this.panelDateMode.Controls.Add(this.comboDate);
            this.panelDateMode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelDateMode.Location = new System.Drawing.Point(18, 54);
            this.panelDateMode.Name = "panelDateMode";
            this.panelDateMode.Size = new System.Drawing.Size(596, 32);
            this.panelDateMode.TabIndex = 2;
            // 
            // labelDateMode
            // 
            this.labelDateMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelDateMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDateMode.ForeColor = System.Drawing.Color.White;
            this.labelDateMode.Location = new System.Drawing.Point(0, 0);
            this.labelDateMode.Name = "labelDateMode";
            this.labelDateMode.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDateMode.Size = new System.Drawing.Size(280, 32);
            this.labelDateMode.TabIndex = 0;
            this.labelDateMode.Text = "曜日";
            this.labelDateMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboDate
            // 
            this.comboDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDate.FormattingEnabled = true;
            this.comboDate.Location = new System.Drawing.Point(295, 6);
            this.comboDate.MaxDropDownItems = 9;
            this.comboDate.Name = "comboDate";
            this.comboDate.Size = new System.Drawing.Size(130, 21);
            this.comboDate.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(432, 92);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(527, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SchSpDayForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(634, 124);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelDateMode);
            this.Controls.Add(this.panelDate);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SchSpDayForm";
            this.Load += new System.EventHandler(this.SchSpDayForm_Load);
            this.panelDate.ResumeLayout(false);
            this.panelDateMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
