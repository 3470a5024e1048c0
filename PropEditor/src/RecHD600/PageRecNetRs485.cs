/*
 * Builds a settings page of six rows: five pair a label with a drop-down list for a numbered item
 * (321, 322, 324, 325, 326), and one holds a button that opens a camera assignment dialog. The
 * constructor lays out the controls and replaces the label and button texts from the word table.
 * The Load handler then fills each list and picks its default for the same item number.
 * SaveProperties checks all five selections with MainApp.PropRec.CheckValue before writing any
 * with SetValue, while the button handler copies item 323 from the dialog's own PropRec into
 * MainApp.PropRec unless the dialog was cancelled.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    using System;
    using System.Windows.Forms;
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using Lorvolin.Bus.AdminConsole.AcForms;

    /// <summary>
    /// RS485 ネットワーク設定ページ。
    /// </summary>
    public class PageRecNetRs485 : CommonPageSetup
    {
        #region DEFINE
        
        /// <summary>
        /// ラベル、ボタンのテキスト文字列ID。
        /// </summary>
        protected enum WordIds
        {
            /// <summary>ダミー（必ず最初に宣言する）。</summary>
            Dummy = 0,

            /// <summary>プロトコル。</summary>
            LabelProtocol = 2256000,

            /// <summary>ボーレート。</summary>
            LabelBaudRate = 2255202,

            /// <summary>カメラ割付。</summary>
            LabelControlCameraCh = 2256001,

            /// <summary>データビット。</summary>
            LabelDataBit = 2255203,

            /// <summary>パリティチェック。</summary>
            LabelParity = 2255204,

            /// <summary>ストップビット。</summary>
            LabelStopBit = 2255205,
            
            /// <summary>設定へ。</summary>
            ButtonControlCameraCh = 3000009,
        }

        #endregion

        #region コントロール

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top row container at y 20; despite its name it holds the protocol label and the list for
        /// item 321.
        /// </summary>
        private System.Windows.Forms.Panel panelSequenceMethod;
        private System.Windows.Forms.Label labelProtocol;
        /// <summary>
        /// Drop-down for item 321; SaveProperties reads it through GetInternalVal, so the stored
        /// value is the internal value, not the displayed text.
        /// </summary>
        private ComboBoxExt comboProtocol;
        /// <summary>
        /// Second row at y 54, holding the baud rate label and the list for item 322.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelBaudRate;
        private ComboBoxExt comboBaudRate;
        /// <summary>
        /// Third row at y 88; unlike the other rows it holds a button instead of a list, so
        /// SaveProperties checks and writes nothing for it.
        /// </summary>
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Opens the camera assignment dialog; InitializeComponent wires its Click event to
        /// btnControlCameraCh_Click.
        /// </summary>
        private System.Windows.Forms.Button btnControlCameraCh;
        private System.Windows.Forms.Label labelControlCameraCh;
        /// <summary>
        /// Rows continue at 34 pixel steps, a 32 pixel panel plus a 2 pixel gap: panel2 at y 122
        /// for item 324, panel3 at 156 for item 325 and panel4 at 190 for item 326.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelDataBit;
        private ComboBoxExt comboDataBit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelParity;
        private ComboBoxExt comboParity;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelStopBit;
        private ComboBoxExt comboStopBit;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PageRecNetRs485()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            // 文言コントロールの文字列を設定する。
            this.labelProtocol.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelProtocol);
            // Each label text is replaced at run time from the word table, overriding the text set
            // in InitializeComponent.
            this.labelBaudRate.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelBaudRate);
            this.labelControlCameraCh.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelControlCameraCh);
            // Each WordIds member is cast to its integer ID for the lookup; for example,
            // LabelDataBit becomes 2255203.
            this.labelDataBit.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelDataBit);
            this.labelParity.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelParity);
            this.labelStopBit.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelStopBit);
            // The button caption also comes from the word table, so the designer text only shows
            // when the table lookup is not applied.
            this.btnControlCameraCh.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonControlCameraCh);
        }

        /// <summary>
        /// 使用されているリソースを解放する。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this guard keeps Dispose
            // from dereferencing null.
            if (disposing && this.components != null)
            {
                // Runs only on an explicit dispose; on the finalizer path disposing is false and
                // managed objects are left alone.
                this.components.Dispose();
            }
            // Always called so the base page releases its own resources whether or not components
            // exists.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSequenceMethod = new System.Windows.Forms.Panel();
            this.labelProtocol = new System.Windows.Forms.Label();
            this.comboProtocol = new ComboBoxExt();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBaudRate = new ComboBoxExt();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnControlCameraCh = new System.Windows.Forms.Button();
            this.labelControlCameraCh = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDataBit = new System.Windows.Forms.Label();
            this.comboDataBit = new ComboBoxExt();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboParity = new ComboBoxExt();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelStopBit = new System.Windows.Forms.Label();
            this.comboStopBit = new ComboBoxExt();
            this.panelSequenceMethod.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSequenceMethod
            // 
            this.panelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSequenceMethod.Controls.Add(this.labelProtocol);
            this.panelSequenceMethod.Controls.Add(this.comboProtocol);
            this.panelSequenceMethod.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSequenceMethod.Location = new System.Drawing.Point(18, 20);
            this.panelSequenceMethod.Name = "panelSequenceMethod";
            this.panelSequenceMethod.Size = new System.Drawing.Size(675, 32);
            this.panelSequenceMethod.TabIndex = 0;
            // 
            // labelProtocol
            // 
            this.labelProtocol.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelProtocol.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelProtocol.ForeColor = System.Drawing.Color.White;
            this.labelProtocol.Location = new System.Drawing.Point(0, 0);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelProtocol.Size = new System.Drawing.Size(280, 32);
            this.labelProtocol.TabIndex = 0;
            this.labelProtocol.Text = "プロトコル";
            this.labelProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboProtocol
            // 
            this.comboProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProtocol.FormattingEnabled = true;
            this.comboProtocol.Location = new System.Drawing.Point(288, 6);
            this.comboProtocol.Name = "comboProtocol";
            this.comboProtocol.Size = new System.Drawing.Size(220, 21);
            this.comboProtocol.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel1.Controls.Add(this.labelBaudRate);
            this.panel1.Controls.Add(this.comboBaudRate);
            this.panel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel1.Location = new System.Drawing.Point(18, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 32);
            this.panel1.TabIndex = 1;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelBaudRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBaudRate.ForeColor = System.Drawing.Color.White;
            this.labelBaudRate.Location = new System.Drawing.Point(0, 0);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelBaudRate.Size = new System.Drawing.Size(280, 32);
            this.labelBaudRate.TabIndex = 0;
            this.labelBaudRate.Text = "ボーレート";
            this.labelBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaudRate.FormattingEnabled = true;
            this.comboBaudRate.Location = new System.Drawing.Point(288, 6);
            this.comboBaudRate.Name = "comboBaudRate";
            this.comboBaudRate.Size = new System.Drawing.Size(220, 21);
            this.comboBaudRate.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel8.Controls.Add(this.btnControlCameraCh);
            this.panel8.Controls.Add(this.labelControlCameraCh);
            this.panel8.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel8.Location = new System.Drawing.Point(18, 88);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(675, 32);
            this.panel8.TabIndex = 2;
            // 
            // btnControlCameraCh
            // 
            this.btnControlCameraCh.BackColor = System.Drawing.SystemColors.Control;
            this.btnControlCameraCh.Location = new System.Drawing.Point(287, 5);
            this.btnControlCameraCh.Name = "btnControlCameraCh";
            this.btnControlCameraCh.Size = new System.Drawing.Size(75, 23);
            this.btnControlCameraCh.TabIndex = 1;
            this.btnControlCameraCh.Text = "設定へ";
            this.btnControlCameraCh.UseVisualStyleBackColor = true;
            this.btnControlCameraCh.Click += new System.EventHandler(this.btnControlCameraCh_Click);
            // 
            // labelControlCameraCh
            // 
            this.labelControlCameraCh.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelControlCameraCh.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlCameraCh.ForeColor = System.Drawing.Color.White;
            this.labelControlCameraCh.Location = new System.Drawing.Point(0, 0);
            this.labelControlCameraCh.Name = "labelControlCameraCh";
            this.labelControlCameraCh.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelControlCameraCh.Size = new System.Drawing.Size(280, 32);
            this.labelControlCameraCh.TabIndex = 0;
            this.labelControlCameraCh.Text = "カメラ割付";
            this.labelControlCameraCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel2.Controls.Add(this.labelDataBit);
            this.panel2.Controls.Add(this.comboDataBit);
            this.panel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel2.Location = new System.Drawing.Point(18, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(675, 32);
            this.panel2.TabIndex = 3;
            // 
            // labelDataBit
            // 
            this.labelDataBit.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelDataBit.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDataBit.ForeColor = System.Drawing.Color.White;
            this.labelDataBit.Location = new System.Drawing.Point(0, 0);
            this.labelDataBit.Name = "labelDataBit";
            this.labelDataBit.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelDataBit.Size = new System.Drawing.Size(280, 32);
            this.labelDataBit.TabIndex = 0;
            this.labelDataBit.Text = "データビット";
            this.labelDataBit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboDataBit
            // 
            this.comboDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDataBit.FormattingEnabled = true;
            this.comboDataBit.Location = new System.Drawing.Point(288, 6);
            this.comboDataBit.Name = "comboDataBit";
            this.comboDataBit.Size = new System.Drawing.Size(220, 21);
            this.comboDataBit.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel3.Controls.Add(this.labelParity);
            this.panel3.Controls.Add(this.comboParity);
            this.panel3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel3.Location = new System.Drawing.Point(18, 156);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(675, 32);
            this.panel3.TabIndex = 4;
            // 
            // labelParity
            // 
            this.labelParity.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelParity.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelParity.ForeColor = System.Drawing.Color.White;
            this.labelParity.Location = new System.Drawing.Point(0, 0);
            this.labelParity.Name = "labelParity";
            this.labelParity.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelParity.Size = new System.Drawing.Size(280, 32);
            this.labelParity.TabIndex = 0;
            this.labelParity.Text = "パリティチェック";
            this.labelParity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboParity
            // 
            this.comboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboParity.FormattingEnabled = true;
            this.comboParity.Location = new System.Drawing.Point(288, 6);
            this.comboParity.Name = "comboParity";
            this.comboParity.Size = new System.Drawing.Size(220, 21);
            this.comboParity.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel4.Controls.Add(this.labelStopBit);
            this.panel4.Controls.Add(this.comboStopBit);
            this.panel4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel4.Location = new System.Drawing.Point(18, 190);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(675, 32);
            this.panel4.TabIndex = 5;
            // 
            // labelStopBit
            // 
            this.labelStopBit.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelStopBit.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelStopBit.ForeColor = System.Drawing.Color.White;
            this.labelStopBit.Location = new System.Drawing.Point(0, 0);
            this.labelStopBit.Name = "labelStopBit";
            this.labelStopBit.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelStopBit.Size = new System.Drawing.Size(280, 32);
            this.labelStopBit.TabIndex = 0;
            this.labelStopBit.Text = "ストップビット";
            this.labelStopBit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboStopBit
            // 
            this.comboStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStopBit.FormattingEnabled = true;
            this.comboStopBit.Location = new System.Drawing.Point(288, 6);
            this.comboStopBit.Name = "comboStopBit";
            this.comboStopBit.Size = new System.Drawing.Size(220, 21);
            this.comboStopBit.TabIndex = 1;
            // 
            // PageRecNetRs485
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSequenceMethod);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecNetRs485";
            this.Load += new System.EventHandler(this.PageRecNetRs485_Load);
            this.panelSequenceMethod.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region フォーム イベント処理

        /// <summary>
        /// 登録処理、画面表示を行う。
        /// </summary>
        /// <remarks>
        /// １．コントロールパッドにコンボボックスの項目を登録する
        /// ２．画面にデータを表示する
        /// </remarks>
        private void PageRecNetRs485_Load(object sender, System.EventArgs e)
        {
            // プロトコル
            CommonForm.AddComboBoxItems(321, this.comboProtocol);
            // The default index is set after the items are added, since it selects among the items
            // just added for the same item ID.
            CommonForm.SetComboBoxDefaultIndex(321, this.comboProtocol);

            // ボーレート
            CommonForm.AddComboBoxItems(322, this.comboBaudRate);
            // Uses the same fill-then-default pair as the protocol list; every list is
            // DropDownList style, so the user can pick only from the items added here.
            CommonForm.SetComboBoxDefaultIndex(322, this.comboBaudRate);

            // データビット
            CommonForm.AddComboBoxItems(324, this.comboDataBit);
            // Item 323 is not loaded here; it is an array edited only through the camera
            // assignment dialog.
            CommonForm.SetComboBoxDefaultIndex(324, this.comboDataBit);

            // パリティチェック
            CommonForm.AddComboBoxItems(325, this.comboParity);
            // The item number passed for filling and for the default must match the one
            // SaveProperties checks and writes for the same list, here 325.
            CommonForm.SetComboBoxDefaultIndex(325, this.comboParity);

            // ストップビット
            CommonForm.AddComboBoxItems(326, this.comboStopBit);
            // This is the last row filled; the camera row is skipped because its button needs no
            // items.
            CommonForm.SetComboBoxDefaultIndex(326, this.comboStopBit);
        }

        #endregion

        #region フォーム メソッド

        /// <summary> 設定保存処理。
        /// </summary>
        public override bool SaveProperties()
        {
            // Each check reuses this result; a nonzero value is the error code shown to the user
            // and stops the save.
            int iRet = 0;

            // All five values are checked before any is stored, so a failure on a later field
            // leaves the temporary table untouched rather than half updated.
            try
            {
                ////////////////////////////////////////////////////////////////////////////
                // 入力値チェック
                ////////////////////////////////////////////////////////////////////////////
                // プロトコル
                iRet = MainApp.PropRec.CheckValue(
                    321, this.comboProtocol.GetInternalVal());
                // Any nonzero code stops the checks here, so lists further down are not validated
                // until this one passes.
                if (iRet != 0)
                {
                    // The exception carries the code and the failing list to the catch block,
                    // which passes both to CommonControl.Error.
                    throw new AdminConsoleException(iRet, this.comboProtocol);
                }

                // ボーレート
                iRet = MainApp.PropRec.CheckValue(
                    322, this.comboBaudRate.GetInternalVal());
                if (iRet != 0)
                {
                    throw new AdminConsoleException(iRet, this.comboBaudRate);
                }

                // データビット
                iRet = MainApp.PropRec.CheckValue(
                    324, this.comboDataBit.GetInternalVal());
                // Item 323 is skipped in these checks, as it is in Load; the button handler writes
                // it on its own path.
                if (iRet != 0)
                {
                    throw new AdminConsoleException(iRet, this.comboDataBit);
                }

                // パリティチェック
                iRet = MainApp.PropRec.CheckValue(
                    325, this.comboParity.GetInternalVal());
                if (iRet != 0)
                {
                    throw new AdminConsoleException(iRet, this.comboParity);
                }

                // ストップビット
                iRet = MainApp.PropRec.CheckValue(
                    326, this.comboStopBit.GetInternalVal());
                if (iRet != 0)
                {
                    throw new AdminConsoleException(iRet, this.comboStopBit);
                }
            }
            catch (AdminConsoleException ex)
            {
                // The error is reported against the control that failed, using the code returned
                // by CheckValue.
                PropEditor.CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                // Returning false tells the caller the page was not saved, and the remaining
                // values are not written.
                return false;
            }

            ////////////////////////////////////////////////////////////////////////////
            // テンポラリテーブルにセットする
            ////////////////////////////////////////////////////////////////////////////

            // プロトコル
            MainApp.PropRec.SetValue(321, this.comboProtocol.GetInternalVal());

            // ボーレート
            MainApp.PropRec.SetValue(322, this.comboBaudRate.GetInternalVal());

            // データビット
            MainApp.PropRec.SetValue(324, this.comboDataBit.GetInternalVal());

            // パリティチェック
            MainApp.PropRec.SetValue(325, this.comboParity.GetInternalVal());

            // ストップビット
            MainApp.PropRec.SetValue(326, this.comboStopBit.GetInternalVal());

            // Reached only after every check has passed and every value has been stored.
            return true;
        }
        #endregion


        /// <summary>
        /// カメラ割付ボタン押下イベント
        /// </summary>
        private void btnControlCameraCh_Click(object sender, System.EventArgs e)
        {
            // Stays 0 if GetArrayLength leaves it unchanged, in which case the loop copies
            // nothing.
            int cnt = 0;        // 配列数
            // Holds each element read from the dialog's table before it is written to the main
            // table.
            int tmpVal = 0;     // バッファ
            // A new dialog is created on every click, and its own PropRec, not MainApp.PropRec,
            // holds the edits made in it.
            NetRs485CamCtrlSetup setup = new NetRs485CamCtrlSetup();

            // Only Cancel is treated as abandoning the dialog; any other result, including a close
            // that returns OK or None, copies the dialog's values into the main table.
            if (DialogResult.Cancel == setup.ShowDialog())
            {
                // On Cancel nothing is copied, so item 323 in the main table stays as it was.
                return;
            }

            // テンポラリーテーブルにセットする。
            MainApp.PropRec.GetArrayLength(323, ref cnt);
            // The count is read from MainApp.PropRec and also bounds the reads from setup.PropRec;
            // with cnt 4, indices 0 to 3 are copied.
            for (int i = 0; i < cnt; i++)
            {
                // The copy is element by element because the dialog edits its own PropRec, so
                // nothing reaches MainApp.PropRec until this loop runs.
                setup.PropRec.GetValue(323, i, ref tmpVal);
                // These writes skip CheckValue and happen at click time, apart from and before any
                // later SaveProperties call.
                MainApp.PropRec.SetValue(323, i, tmpVal);
            }
        }
   }
}
