/*
 * Builds one editable row per entry of the array that property 82 reports, by cloning the template
 * controls in the hidden row panelCmdAlarmLst, and keeps each row's controls in m_almSetting under
 * the same zero-based index. Load fills the template combo boxes, builds the rows and lets
 * UpdateViewStyle set each row's state from properties 81 and 84. SaveProperties checks every
 * enabled row before it writes anything, then writes the operation mode, cameras and presets. The
 * detail link saves first, opens a dialog for one row, then copies the dialog's values back and
 * refreshes every row. Load must run before saving or link clicks, because m_almSetting is created
 * there.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600 {
    ///<summary>
    /// ビデオ欠落(HD600)
    /// </summary>
    public class PageRecEveVideoLoss : CommonPageSetup {
        /// <summary>
        /// 画面表示文言ID
        /// </summary>
        protected enum WordIds {
            /// <summary>ダミー</summary>
            Dummy = 0,
            /// <summary>「カメラ」</summary>
            LabelCamera = 2233004,
            /// <summary>「録画カメラ」</summary>
            LabelRecCam = 2232002,
            /// <summary>「プリセット」</summary>
            LabelPreset = 2232003,
            /// <summary>「出力端子」</summary>
            LabelOutputTrm = 2232004,
            /// <summary>「動作モード」</summary>
            LabelOperationMode = 2232050,
            /// <summary>「端末アラーム設定」</summary>
            LabelTerminalSetup = 2232051,
            /// <summary>「詳細へ」</summary>
            LinkAdvanced = 2232052,
            /// <summary>「端子番号」</summary>
            LabelTrmNo = 2100014
        }

        /// <summary>
        /// One entry per generated row, indexed by row number; UpdateViewStyle, SaveProperties and
        /// the link Tag all use this same index.
        /// </summary>
        protected AlarmInfoVideolossHD600[] m_almSetting;
        protected LinkLabel[] m_pageLinks;

        private System.ComponentModel.IContainer components = null;
        private LabelExt labelOperationMode;
        private Panel panelTrmAlarmTbl;
        private Panel panelCmdAlarmLst;
        private TextBoxExt txtPreset;
        private LabelExt labelTrmNo;
        private ComboBoxExt comboRecCam;
        private Panel panelTitle;
        private LabelExt labelPreset;
        private LabelExt labelRecCam;
        private LabelExt labelCamera;
        private Panel panel1;
        private LinkLabelExt linkAdvanced;
        private ComboBoxExt comboOperationMode;
        private Panel panelPreset;
        private Panel panelRecCam;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecEveVideoLoss() {
            // Must run first, since the word lookups below write into controls that it creates.
            InitializeComponent();
            //コントロールに語句設定
            labelOperationMode.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelOperationMode);
            labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecCam); ;
            labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            linkAdvanced.Text = MainApp.WordCtrl.GetWord((int)WordIds.LinkAdvanced);
            labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmNo);
            //ビデオ欠落(HD600)の設定PanelはVisible = false
            panelCmdAlarmLst.Visible = false;
        }
        /// <summary>
        /// Load
        /// </summary>
        private void PageRecEveVideoLoss_Load(object sender, System.EventArgs e) {
            int ret_val;
            int video_count = 0;
            // ビデオ欠落(HD600)のID数を取得する
            ret_val = MainApp.PropRec.GetArrayLength(82, ref video_count);
            // A non-zero return means the row count could not be read, so the load aborts with an
            // exception instead of building rows.
            if (ret_val != 0) {
                throw new AdminConsoleException(-1);
            }
            //ビデオ欠落(HD600)の数分のAlarmInfoVideolossHD600を宣言
            m_almSetting = new AlarmInfoVideolossHD600[video_count];

            // Runs on the template text box before the loop clones it.
            CommonControl.SetTextProperty(84, this.txtPreset);
            // One handler instance is shared by every row's link; the handler finds the row from
            // the link's Tag.
            LinkLabelLinkClickedEventHandler procEveTrmDetail = new LinkLabelLinkClickedEventHandler(OnClickedEveTrmDetail);

            // コンボボックス設定
            // 動作モード
            CommonForm.AddComboBoxItems(85, this.comboOperationMode);
            // Only the operation mode gets a default index; the recording camera items go into the
            // template, and UpdateViewStyle copies them into each row's combo.
            CommonForm.SetComboBoxDefaultIndex(85, this.comboOperationMode);
            // 録画カメラ
            CommonForm.AddComboBoxItems(80, this.comboRecCam);

            //ビデオ欠落(HD600)の数分でループ
            for (int i = 0; i < video_count; i++) {
                //ビデオ欠落(HD600)の数分のPanelを、x軸、y軸方向に１ピクセルずつずらして生成する
                Panel videoPanel = new Panel();
                // Rows keep the template's X and stack downward with a one-pixel gap: with the
                // template at Y 45 and height 29, rows 0, 1 and 2 land at Y 45, 75 and 105.
                videoPanel.Location = new System.Drawing.Point(panelCmdAlarmLst.Location.X, (i * (panelCmdAlarmLst.Height + 1)) + panelCmdAlarmLst.Location.Y);
                videoPanel.Size = panelCmdAlarmLst.Size;
                videoPanel.BorderStyle = panelCmdAlarmLst.BorderStyle;

                //テンプレートラベルを生成してビデオ欠落(HD600)毎に追加
                LabelExt trm_no_lbl = this.labelTrmNo.Clone();
                // Displayed numbers start at 1 while indices start at 0.
                trm_no_lbl.Text = (i + 1).ToString();

                //テンプレートPanelを生成してビデオ欠落(HD600)毎に追加
                Panel RecCam_panel = this.ClonePanel(panelRecCam);
                //テンプレートComboBoxを生成してビデオ欠落(HD600)毎に追加
                ComboBoxExt cmbRec = this.comboRecCam.Clone();
                RecCam_panel.Controls.Add(cmbRec);
                //テンプレートPanelを生成してビデオ欠落(HD600)毎に追加
                Panel Preset_panel = ClonePanel(panelPreset);
                //テンプレートTextBoxを生成してビデオ欠落(HD600)毎に追加
                TextBoxExt txtPre = this.txtPreset.Clone();
                Preset_panel.Controls.Add(txtPre);
                //AdvancedSetテンプレートLinkLabelを生成してビデオ欠落(HD600)毎に追加（暫定対応）
                LinkLabelExt linkAdvSet = null;
                // Detail links exist only when CountryDestinationType is non-zero; otherwise
                // linkAdvSet stays null and the row has no link.
                if(SharedInstance.CountryDestinationType != 0) {
                    linkAdvSet = this.linkAdvanced.Clone();
                    // The Tag holds the zero-based row index that OnClickedEveTrmDetail reads
                    // back.
                    linkAdvSet.Tag = i;
                    linkAdvSet.LinkClicked += procEveTrmDetail;
                }

                videoPanel.Controls.Add(trm_no_lbl);
                videoPanel.Controls.Add(RecCam_panel);
                videoPanel.Controls.Add(Preset_panel);
                // Same condition as above, so a null link is never added.
                if(SharedInstance.CountryDestinationType != 0) {
                    videoPanel.Controls.Add(linkAdvSet);
                }

                //生成したPanelを、tableLayouにadd
                this.panelTrmAlarmTbl.Controls.Add(videoPanel);

                //m_almSetting[]に、生成したownerPanelの情報を設定
                m_almSetting[i] = new AlarmInfoVideolossHD600(videoPanel, trm_no_lbl,
                    cmbRec, txtPre);

                // Must follow the m_almSetting assignment, because UpdateViewStyle reads this
                // row's controls from the array.
                UpdateViewStyle(i);
            }
        }
        /// <summary>
        /// 表示を更新する。
        /// </summary>
        /// <param name="videoIndex"></param>
        private void UpdateViewStyle(int videoIndex) {
            // The same array length is used as the column count of property 81 for this row.
            int destinationCount = 0;
            int retVal = MainApp.PropRec.GetArrayLength(82, ref destinationCount);
            if(retVal != 0) {
                throw new AdminConsoleException(-1);
            }
            List<int> indexs = new List<int>();

            // Collects the columns whose value is 1: values 0,1,0,1 give columns 1 and 3.
            for(int i = 0; i < destinationCount; ++i) {
                int val = 0;
                MainApp.PropRec.GetValue(81, videoIndex, i, ref val);
                if(1 == val) {
                    indexs.Add(i);
                }
            }
            // Two or more marked columns can't be shown as one choice, so both controls show "***"
            // and are disabled, and SaveProperties then skips them for this row.
            if(2 <= indexs.Count) {
                m_almSetting[videoIndex].ComboRecCam.Clear();
                m_almSetting[videoIndex].ComboRecCam.Items.Add("***");
                m_almSetting[videoIndex].ComboRecCam.SelectedIndex = 0;
                m_almSetting[videoIndex].TxtPreset.Text = "***";
                m_almSetting[videoIndex].ComboRecCam.Enabled = false;
                m_almSetting[videoIndex].TxtPreset.Enabled = false;
            } else {
                if(1 == indexs.Count) {
                    // Items are copied back from the template because an earlier "***" state may
                    // have cleared this combo.
                    this.comboRecCam.CopyItems(m_almSetting[videoIndex].ComboRecCam);
                    // Stored as column plus 1 so that 0 stays free for the no-selection case
                    // below; column 2 becomes internal value 3.
                    m_almSetting[videoIndex].ComboRecCam.SetInternalVal(indexs[0] + 1);
                    m_almSetting[videoIndex].ComboRecCam.Enabled = true;
                    string val = null;
                    // Reads the preset stored at this row and the selected column.
                    MainApp.PropRec.GetValue(84, videoIndex, indexs[0], ref val);
                    m_almSetting[videoIndex].TxtPreset.Text = val;
                    m_almSetting[videoIndex].TxtPreset.Enabled = true;
                } else {
                    this.comboRecCam.CopyItems(m_almSetting[videoIndex].ComboRecCam);
                    m_almSetting[videoIndex].ComboRecCam.SetInternalVal(0);
                    m_almSetting[videoIndex].ComboRecCam.Enabled = true;
                    m_almSetting[videoIndex].TxtPreset.Text = string.Empty;
                    m_almSetting[videoIndex].TxtPreset.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 設定情報の保存
        /// </summary>
        public override bool SaveProperties() {
            // Two passes: every enabled row is checked first, so a single failure writes nothing.
            int count = m_almSetting.Length;
            int ret_val = 0;
            int row, col;
            try {
                for(row = 0; row < count; row++) {
                    // Disabled controls belong to rows with several marked columns and are neither
                    // checked nor written.
                    if(m_almSetting[row].ComboRecCam.Enabled) {
                        // 録画カメラ
                        ret_val = MainApp.PropRec.CheckValue(80, m_almSetting[row].ComboRecCam.GetInternalVal());
                        if(ret_val != 0) {
                            throw new AdminConsoleException(ret_val, m_almSetting[row].ComboRecCam);
                        }
                    }
                    if(m_almSetting[row].TxtPreset.Enabled) {
                        // プリセット
                        ret_val = MainApp.PropRec.CheckValue(84, m_almSetting[row].ComboRecCam.GetInternalVal(), m_almSetting[row].TxtPreset.Text);
                        if(ret_val != 0) {
                            throw new AdminConsoleException(ret_val, m_almSetting[row].TxtPreset);
                        }
                    }
                }
            } catch(AdminConsoleException exc) {
                // Shows the error on the failing control and returns false, which also stops the
                // detail link from opening its dialog.
                CommonControl.Error(this, exc.ErrorControl, exc.ErrorCode);
                return false;
            }

            // 動作モード
            MainApp.PropRec.SetValue(85, comboOperationMode.GetInternalVal());

            // Write pass, reached only when every check passed.
            for(row = 0; row < count; row++) {
                if(m_almSetting[row].ComboRecCam.Enabled) {
                    // 録画カメラ
                    MainApp.PropRec.SetValue(80, row, m_almSetting[row].ComboRecCam.GetInternalVal());
                }
                if(m_almSetting[row].TxtPreset.Enabled) {
                    //プリセットをクリア
                    for(col = 0; col < count; col++) {
                        // Clears the row's preset in every column, so only the column written
                        // below keeps a value.
                        MainApp.PropRec.SetValue(84, row, col, string.Empty);
                    }
                    // プリセット
                    int dstCol = m_almSetting[row].ComboRecCam.GetInternalVal() - 1;
                    // Camera value 0 gives -1 and falls back to the row's own column: row 2 with
                    // value 0 writes column 2, and value 3 also writes column 2.
                    MainApp.PropRec.SetValue(84, row, (dstCol >= 0) ? dstCol : row, m_almSetting[row].TxtPreset.Text);
                }
            }
            return true;
        }
        /// <summary>
        /// 「詳細へ」が選択された時のイベント
        /// </summary>
        private void OnClickedEveTrmDetail(object sender, LinkLabelLinkClickedEventArgs e) {
            // The handler is only attached to the generated links, so a null sender is rejected
            // outright.
            if(null == sender) {
                throw new System.ArgumentNullException("sender");
            }
            // Saves the current edits so the dialog works from them; a failed check cancels the
            // transition.
            if(!SaveProperties()) {
                return;
            }
            LinkLabelExt lblSender = (LinkLabelExt)sender;
            // Row index stored on the link during Load.
            int drSelIndex = (int)lblSender.Tag;
            //画面遷移
            EveDetailAlarmVideoForm eveTrmDetailForm = new EveDetailAlarmVideoForm(drSelIndex);
            // Cancel leaves MainApp.PropRec as it was.
            if(DialogResult.Cancel == eveTrmDetailForm.ShowDialog()) {
                return;
            }
            // The dialog edits its own property set, and its values are copied into
            // MainApp.PropRec only after the dialog closes without Cancel.
            RecProperties copyPropRec = eveTrmDetailForm.PropRec;
            int count = 0;
            int ret_val = MainApp.PropRec.GetArrayLength(82, ref count);
            if(ret_val != 0) {
                throw new AdminConsoleException(-1);
            }
            int videoOperationMode = 0;
            string presetString = string.Empty;
            // For every row, not just the clicked one, copies columns 0 and 1 of property 86 and
            // every column of properties 81 and 84; videoOperationMode is reused as the buffer for
            // the 81 values.
            for(int y = 0; y < count; ++y) {
                int x = 0;
                copyPropRec.GetValue(86, y, x, ref videoOperationMode);
                MainApp.PropRec.SetValue(86, y, x, videoOperationMode);
                x = 1;
                copyPropRec.GetValue(86, y, x, ref videoOperationMode);
                MainApp.PropRec.SetValue(86, y, x, videoOperationMode);
                for(int n = 0; n < count; ++n) {
                    copyPropRec.GetValue(81, y, n, ref videoOperationMode);
                    MainApp.PropRec.SetValue(81, y, n, videoOperationMode);
                    copyPropRec.GetValue(84, y, n, ref presetString);
                    MainApp.PropRec.SetValue(84, y, n, presetString);
                }
                // Refreshes the row because the copied 81 values can change how many columns are
                // marked, and so whether the row is locked.
                UpdateViewStyle(y);
            }


            return;
        }
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing and non-null.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base class is disposed in every case.
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new Panel();
            this.labelOperationMode = new LabelExt();
            this.comboOperationMode = new ComboBoxExt();
            this.panelTrmAlarmTbl = new Panel();
            this.panelCmdAlarmLst = new Panel();
            this.linkAdvanced = new LinkLabelExt();
            this.labelTrmNo = new LabelExt();
            this.panelPreset = new Panel();
            this.txtPreset = new TextBoxExt();
            this.panelRecCam = new Panel();
            this.comboRecCam = new ComboBoxExt();
            this.panelTitle = new Panel();
            this.labelPreset = new LabelExt();
            this.labelRecCam = new LabelExt();
            this.labelCamera = new LabelExt();
            this.panel1.SuspendLayout();
            this.panelTrmAlarmTbl.SuspendLayout();
            this.panelCmdAlarmLst.SuspendLayout();
            this.panelPreset.SuspendLayout();
            this.panelRecCam.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel1.Controls.Add(this.labelOperationMode);
            this.panel1.Controls.Add(this.comboOperationMode);
            this.panel1.Location = new System.Drawing.Point(18, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 32);
            this.panel1.TabIndex = 0;
            // 
            // labelOperationMode
            // 
            this.labelOperationMode.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelOperationMode.Dock = DockStyle.Left;
            this.labelOperationMode.ForeColor = System.Drawing.Color.White;
            this.labelOperationMode.Location = new System.Drawing.Point(0, 0);
            this.labelOperationMode.Name = "labelOperationMode";
            this.labelOperationMode.Padding = new Padding(5, 0, 5, 0);
            this.labelOperationMode.Size = new System.Drawing.Size(238, 32);
            this.labelOperationMode.TabIndex = 0;
            this.labelOperationMode.Text = "動作モード";
            this.labelOperationMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboOperationMode
            // 
            this.comboOperationMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboOperationMode.FormattingEnabled = true;
            this.comboOperationMode.Location = new System.Drawing.Point(250, 6);
            this.comboOperationMode.Name = "comboOperationMode";
            this.comboOperationMode.Size = new System.Drawing.Size(95, 21);
            this.comboOperationMode.TabIndex = 1;
            // 
            // panelTrmAlarmTbl
            // 
            this.panelTrmAlarmTbl.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelTrmAlarmTbl.Controls.Add(this.panelCmdAlarmLst);
            this.panelTrmAlarmTbl.Controls.Add(this.panelTitle);
            this.panelTrmAlarmTbl.Location = new System.Drawing.Point(18, 63);
            this.panelTrmAlarmTbl.Name = "panelTrmAlarmTbl";
            this.panelTrmAlarmTbl.Size = new System.Drawing.Size(678, 531);
            this.panelTrmAlarmTbl.TabIndex = 1;
            // 
            // panelCmdAlarmLst
            // 
            this.panelCmdAlarmLst.Controls.Add(this.linkAdvanced);
            this.panelCmdAlarmLst.Controls.Add(this.labelTrmNo);
            this.panelCmdAlarmLst.Controls.Add(this.panelPreset);
            this.panelCmdAlarmLst.Controls.Add(this.panelRecCam);
            this.panelCmdAlarmLst.Location = new System.Drawing.Point(0, 45);
            this.panelCmdAlarmLst.Name = "panelCmdAlarmLst";
            this.panelCmdAlarmLst.Size = new System.Drawing.Size(678, 29);
            this.panelCmdAlarmLst.TabIndex = 21;
            // 
            // linkAdvanced
            // 
            this.linkAdvanced.AutoSize = true;
            this.linkAdvanced.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkAdvanced.LinkColor = System.Drawing.Color.White;
            this.linkAdvanced.Location = new System.Drawing.Point(617, 7);
            this.linkAdvanced.Name = "linkAdvanced";
            this.linkAdvanced.Size = new System.Drawing.Size(46, 13);
            this.linkAdvanced.TabIndex = 3;
            this.linkAdvanced.TabStop = true;
            this.linkAdvanced.Text = "詳細へ";
            // 
            // labelTrmNo
            // 
            this.labelTrmNo.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTrmNo.Dock = DockStyle.Left;
            this.labelTrmNo.ForeColor = System.Drawing.Color.White;
            this.labelTrmNo.Location = new System.Drawing.Point(0, 0);
            this.labelTrmNo.Name = "labelTrmNo";
            this.labelTrmNo.Padding = new Padding(5, 0, 5, 0);
            this.labelTrmNo.Size = new System.Drawing.Size(203, 29);
            this.labelTrmNo.TabIndex = 0;
            this.labelTrmNo.Text = "1";
            this.labelTrmNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPreset
            // 
            this.panelPreset.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPreset.Controls.Add(this.txtPreset);
            this.panelPreset.Location = new System.Drawing.Point(408, 1);
            this.panelPreset.Name = "panelPreset";
            this.panelPreset.Size = new System.Drawing.Size(203, 28);
            this.panelPreset.TabIndex = 2;
            // 
            // txtPreset
            // 
            this.txtPreset.EnableCopyPaste = true;
            this.txtPreset.LimitedMode = true;
            this.txtPreset.Location = new System.Drawing.Point(64, 4);
            this.txtPreset.Name = "txtPreset";
            this.txtPreset.Size = new System.Drawing.Size(76, 20);
            this.txtPreset.TabIndex = 0;
            this.txtPreset.ValidCharcters = "";
            // 
            // panelRecCam
            // 
            this.panelRecCam.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelRecCam.Controls.Add(this.comboRecCam);
            this.panelRecCam.Location = new System.Drawing.Point(204, 1);
            this.panelRecCam.Name = "panelRecCam";
            this.panelRecCam.Size = new System.Drawing.Size(203, 28);
            this.panelRecCam.TabIndex = 1;
            // 
            // comboRecCam
            // 
            this.comboRecCam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboRecCam.FormattingEnabled = true;
            this.comboRecCam.Location = new System.Drawing.Point(64, 3);
            this.comboRecCam.Name = "comboRecCam";
            this.comboRecCam.Size = new System.Drawing.Size(76, 21);
            this.comboRecCam.TabIndex = 0;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelTitle.Controls.Add(this.labelPreset);
            this.panelTitle.Controls.Add(this.labelRecCam);
            this.panelTitle.Controls.Add(this.labelCamera);
            this.panelTitle.Location = new System.Drawing.Point(0, 10);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(678, 34);
            this.panelTitle.TabIndex = 20;
            // 
            // labelPreset
            // 
            this.labelPreset.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPreset.ForeColor = System.Drawing.Color.White;
            this.labelPreset.Location = new System.Drawing.Point(408, 0);
            this.labelPreset.Margin = new Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new System.Drawing.Size(203, 34);
            this.labelPreset.TabIndex = 2;
            this.labelPreset.Text = "プリセット";
            this.labelPreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRecCam
            // 
            this.labelRecCam.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelRecCam.ForeColor = System.Drawing.Color.White;
            this.labelRecCam.Location = new System.Drawing.Point(204, 0);
            this.labelRecCam.Name = "labelRecCam";
            this.labelRecCam.Size = new System.Drawing.Size(203, 34);
            this.labelRecCam.TabIndex = 1;
            this.labelRecCam.Text = "録画カメラ";
            this.labelRecCam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelCamera.Dock = DockStyle.Left;
            this.labelCamera.ForeColor = System.Drawing.Color.White;
            this.labelCamera.Location = new System.Drawing.Point(0, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(203, 34);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageRecEveVideoLoss
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTrmAlarmTbl);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecEveVideoLoss";
            this.Load += new System.EventHandler(this.PageRecEveVideoLoss_Load);
            this.panel1.ResumeLayout(false);
            this.panelTrmAlarmTbl.ResumeLayout(false);
            this.panelCmdAlarmLst.ResumeLayout(false);
            this.panelCmdAlarmLst.PerformLayout();
            this.panelPreset.ResumeLayout(false);
            this.panelPreset.PerformLayout();
            this.panelRecCam.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
