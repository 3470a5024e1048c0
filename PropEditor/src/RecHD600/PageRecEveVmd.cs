/*
 * Builds a settings page for motion-detection (VMD) recording events, with one row of controls for
 * each entry in the DetVmd property array. The rows are made by cloning a hidden template row when
 * the page loads. UpdateViewStyle then reads the VmdCam flags for each row and chooses whether the
 * recording camera and preset can be edited. SaveProperties checks every row before it writes
 * anything to MainApp.PropRec. The detail link on each row saves the page, opens a dialog, copies
 * the dialog's VmdSens, VmdCam and VmdPreset values back into MainApp.PropRec, and refreshes every
 * row. The Load handler must run first, because it creates m_almSetting, which the other methods
 * index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;   // ControlEx

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 録画イベント画面（動体検知VMD）の実装クラス
    /// </summary>
    public class PageRecEveVmd : CommonPageSetup
    {
        #region const

        /// <summary>
        /// WordXml定数クラスです
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,  // ダミーです

            /// <summary>
            /// Each value is an ID into the word list, passed to MainApp.WordCtrl.GetWord to get
            /// the label text shown on the page.
            /// </summary>
            LabelCamera = 2233004,        // カメラ
            LabelRecCam = 2232002,        // 録画カメラ
            LabelPreset = 2232003,        // プリセット
            LabelOutputTrm = 2232004,     // 出力端子
            LabelDetect = 2235002,        // 検出

            LabelOperationMode = 2232050, // 動作モード
            LabelTerminalSetup = 2232051, // 動体検知端子設定
            LinkAdvanced = 2232052,       // 詳細へ

            LabelTrmNo = 2100014,                  // No.
        }

        #endregion

        /// <summary>
        /// Holds one entry for each row, created in the Load handler; index i matches index i of
        /// the DetVmd, OutVmd, Vmd and RecCamType property arrays.
        /// </summary>
        protected AlarmInfoVmdHD600[] m_almSetting;
        protected LinkLabel[] m_pageLinks;               // ページ選択用リンク
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ（アプリケーション設定、録画イベント画面（動体検知VMD））
        /// </summary>
        public PageRecEveVmd()
        {
            InitializeComponent();
            // Replaces the designer's fixed label text with text from the word list, so these
            // assignments must come after InitializeComponent.
            this.labelOperationMode.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelOperationMode);
            this.labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            this.labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecCam);
            this.labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            this.labelOutputTrm.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelOutputTrm);
            this.labelDetect.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelDetect);
            this.linkAdvanced.Text = MainApp.WordCtrl.GetWord((int)PageRecEveVmd.WordIds.LinkAdvanced);

            this.labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmNo);

            // The template row is never shown; Load only uses it as the source for clones and as a
            // guide for their size and position.
            this.panelCmdAlarmLst.Visible = false;
        }

        #endregion

        #region #108412 #111091 VMDサイズのみ表示する対応

        /// <summary>
        /// フォームロード時の処理を実装します
        /// </summary>
        /// <remarks>
        /// フォームロードイベントより呼ばれます。
        /// </remarks>
        private void PageRecEveVmd_Load(object sender, EventArgs e)
        {
            int error;
            int detCount = 0;
            // The row count comes from the length of the DetVmd array; if reading it fails, the
            // page raises a program error instead of building a partial table.
            error = MainApp.PropRec.GetArrayLength((int)PropIdRec.DetVmd, ref detCount);

            if (error != 0)
            {
                throw new AdminConsoleException((int)ErrorId.ProgramError);
            }

            m_almSetting = new AlarmInfoVmdHD600[detCount];

            // The text property is set on the template text box before the loop below clones it
            // for each row.
            CommonControl.SetTextProperty((int)PropIdRec.VmdPreset, this.txtPreset);

            LinkLabelLinkClickedEventHandler del = new LinkLabelLinkClickedEventHandler(OnClickedEveTrmDetail);

            // The template combo boxes are filled before cloning, and UpdateViewStyle later copies
            // comboRecCam's items back into row combos, so comboRecCam must keep its full item
            // list.
            CommonForm.AddComboBoxItems((int)PropIdRec.RecMode, this.comboOperationMode);       // 動作モード用プルダウン
            CommonForm.SetComboBoxDefaultIndex((int)PropIdRec.RecMode, this.comboOperationMode);
            CommonForm.AddComboBoxItems((int)PropIdRec.OutVmd, this.comboOutputTrm);
            CommonForm.AddComboBoxItems((int)PropIdRec.Vmd, this.comboDetect);
            CommonForm.AddComboBoxItems((int)PropIdRec.RecCamType, this.comboRecCam);
            for (int i = 0; i < detCount; i++)  // 各行を追加
            {
                Panel newPanel = new Panel();
                // Each row is placed one template height plus one pixel below the previous one;
                // with the template at Y 45 and height 29, rows 0, 1 and 2 sit at Y 45, 75 and
                // 105.
                newPanel.Location = new Point(panelCmdAlarmLst.Location.X, i * (panelCmdAlarmLst.Height + 1) + panelCmdAlarmLst.Location.Y);
                newPanel.Size = panelCmdAlarmLst.Size;
                newPanel.BorderStyle = panelCmdAlarmLst.BorderStyle;

                LabelExt labelTrmNoWk = this.labelTrmNo.Clone();
                labelTrmNoWk.Text = (i + 1).ToString();

                Panel newPanelRecCam = ClonePanel(panelRecCam);
                ComboBoxExt newComboRecCam = this.comboRecCam.Clone();
                newPanelRecCam.Controls.Add(newComboRecCam);

                Panel newPanelPreset = ClonePanel(panelPreset);
                TextBoxExt newTxtPreset = this.txtPreset.Clone();
                newPanelPreset.Controls.Add(newTxtPreset);

                Panel newPanelOutput = ClonePanel(panelOutputTrm);
                ComboBoxExt newComboOutput = this.comboOutputTrm.Clone();
                newPanelOutput.Controls.Add(newComboOutput);

                Panel newPanelDetect = ClonePanel(panelDetect);
                ComboBoxExt newComboDetect = this.comboDetect.Clone();
                newPanelDetect.Controls.Add(newComboDetect);

                LinkLabelExt newLinkAdvanced = null;
                
                // A detail link is created only when the destination type is not None; otherwise
                // newLinkAdvanced stays null and is never added to the row.
                if (SharedInstance.CountryDestinationType != SystemAdmin.CountryDestinationTypes.None)
                {
                    newLinkAdvanced = this.linkAdvanced.Clone();
                    // The Tag holds the row index, which OnClickedEveTrmDetail casts back to an
                    // int to know which entry to open.
                    newLinkAdvanced.Tag = i;
                    newLinkAdvanced.LinkClicked += del;
                }

                newPanel.Controls.Add(labelTrmNoWk);
                newPanel.Controls.Add(newPanelRecCam);
                newPanel.Controls.Add(newPanelPreset);
                newPanel.Controls.Add(newPanelOutput);
                newPanel.Controls.Add(newPanelDetect);

                if (SharedInstance.CountryDestinationType != SystemAdmin.CountryDestinationTypes.None)
                {
                    newPanel.Controls.Add(newLinkAdvanced);
                }
                panelTrmAlarmTbl.Controls.Add(newPanel);

                // Groups the cloned controls of row i so the save and view methods can reach them
                // by index.
                m_almSetting[i] =
                    new AlarmInfoVmdHD600(newPanel, labelTrmNoWk,
                                newComboRecCam, newTxtPreset,
                                newComboOutput, newComboDetect);

                // Output terminal and detection combos start from element i of their property
                // arrays; UpdateViewStyle then sets the recording camera and preset from the
                // stored VmdCam flags.
                CommonForm.SetComboBoxDefaultIndex((int)PropIdRec.OutVmd, i, m_almSetting[i].ComboOutTrm);
                CommonForm.SetComboBoxDefaultIndex((int)PropIdRec.Vmd, i, m_almSetting[i].ComboDetect);
                UpdateViewStyle(i);
            }
        }

        #endregion

        #region プロパティ保存

        /// <summary>
        /// プロパティ内容を保存します。
        /// </summary>
        /// <returns>エラー時は false 、下記以外は true 。ページ別ではなく、装置間で依存関係がある場合に false となることがあります</returns>
        /// <remarks>
        /// 保存先は、必ずこの関数で指定してください。
        /// </remarks>
        public override bool SaveProperties()
        {
            // Uses the row array built in Load, so this method cannot run before the page has
            // loaded.
            int detCount = m_almSetting.Length;
            int error = 0;

            // エラー確認
            try
            {
                // 全ての組合せを見るとO(n^2)となるためエラー確認とプロパティへの設定で処理を分けています
                for (int i = 0; i < detCount; i++) //動作モードは0とする
                {
                    // Disabled combos belong to rows that UpdateViewStyle marked with "***"
                    // because two or more cameras are flagged; they are not checked here and are
                    // not written below, which keeps that multi-camera setting.
                    if (m_almSetting[i].ComboRecCam.Enabled == true)//ComboBoxExt.Enableでも確認
                    {
                        error = MainApp.PropRec.CheckValue((int)PropIdRec.RecCamType, m_almSetting[i].ComboRecCam.GetInternalVal());
                        if (error != 0)
                        {
                            throw new AdminConsoleException(error, m_almSetting[i].ComboRecCam);
                        }
                    }

                    if (m_almSetting[i].TxtPreset.Enabled == true)//TextBoxExt.Enableでも確認
                    {
                        // The preset text is checked together with the camera chosen on the same
                        // row.
                        error = MainApp.PropRec.CheckValue((int)PropIdRec.VmdPreset, m_almSetting[i].ComboRecCam.GetInternalVal(), m_almSetting[i].TxtPreset.Text);
                        if (error != 0)
                        {
                            throw new AdminConsoleException(error, m_almSetting[i].TxtPreset);
                        }
                    }

                    // The output terminal and detection values are checked on every row, whether
                    // or not the camera controls are enabled.
                    error = MainApp.PropRec.CheckValue((int)PropIdRec.OutVmd, m_almSetting[i].ComboOutTrm.GetInternalVal());
                    if (error != 0)
                    {
                        throw new AdminConsoleException(error, m_almSetting[i].ComboOutTrm);
                    }

                    error = MainApp.PropRec.CheckValue((int)PropIdRec.Vmd, m_almSetting[i].ComboDetect.GetInternalVal());
                    if (error != 0)
                    {
                        throw new AdminConsoleException(error, m_almSetting[i].ComboDetect);
                    }
                }
            }
            catch (AdminConsoleException tsEx)
            {
                // The first failing check stops validation, reports the error code on the control
                // that caused it, and returns false before any property has been written.
                CommonControl.Error(this, tsEx.ErrorControl, tsEx.ErrorCode);
                return false;
            }

            // プロパティへ設定
            MainApp.PropRec.SetValue((int)PropIdRec.RecMode, this.comboOperationMode.GetInternalVal());
            // The operation mode is written once, then each row's values are written to index i.
            for (int i = 0; i < detCount; i++) //動作モードは0とする
            {
                if (m_almSetting[i].ComboRecCam.Enabled == true)
                {
                    MainApp.PropRec.SetValue((int)PropIdRec.RecCamType, i, m_almSetting[i].ComboRecCam.GetInternalVal());
                }
                if (m_almSetting[i].TxtPreset.Enabled == true)
                {
                    // Every preset slot of this row is cleared first, so after the write below
                    // only the selected camera holds a preset.
                    for (int j = 0; j < detCount; j++)//すでに録画カメラに登録されているプリセットをクリアします
                    {
                        MainApp.PropRec.SetValue((int)PropIdRec.VmdPreset, i, j, string.Empty);
                    }
                    // A combo value of 0 means no camera; value k means the camera at index k-1,
                    // which mirrors the +1 in UpdateViewStyle. For example, value 3 stores the
                    // preset at [i, 2].
                    if (0 != m_almSetting[i].ComboRecCam.GetInternalVal())
                    {
                        MainApp.PropRec.SetValue((int)PropIdRec.VmdPreset, i, (m_almSetting[i].ComboRecCam.GetInternalVal() - 1), m_almSetting[i].TxtPreset.Text);
                    }
                    else if (!string.IsNullOrEmpty(m_almSetting[i].TxtPreset.Text))
                    {
                        // No camera selected but preset text entered ends the save with false; the
                        // operation mode and earlier rows have already been written by this point.
                        return false;
                    }
                }

                // Output terminal and detection are written for every row.
                MainApp.PropRec.SetValue((int)PropIdRec.OutVmd, i, m_almSetting[i].ComboOutTrm.GetInternalVal());
                MainApp.PropRec.SetValue((int)PropIdRec.Vmd, i, m_almSetting[i].ComboDetect.GetInternalVal());
            }

            return true;
        }

        #endregion

        #region クリックイベント

        /// <summary>
        /// アラーム入力端子詳細表示(リンクラベル)イベントハンドラ
        /// </summary>
        private void OnClickedEveTrmDetail(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (null == sender) throw new ArgumentNullException("sender");

            // The page's current values are saved first; if any check fails, the dialog is not
            // opened.
            if (!SaveProperties())
            {
                return;
            }

            LinkLabelExt sendDet = (LinkLabelExt)sender;
            int tagVmdNum = (int)sendDet.Tag;

            EveDetailAlarmVmdForm form = new EveDetailAlarmVmdForm(tagVmdNum);

            // Cancel leaves MainApp.PropRec as the page's save left it.
            if (DialogResult.Cancel == form.ShowDialog())
            {
                return;
            }

            // 下位から反映する
            RecProperties trm = form.PropRec;

            int trmMax = 0;
            // Both loops below use the length of the Vmd array as their bound, for the detection
            // index and for the camera index.
            int error = MainApp.PropRec.GetArrayLength((int)PropIdRec.Vmd, ref trmMax);

            if (error != 0)
            {
                throw new AdminConsoleException((int)ErrorId.ProgramError);
            }

            // Shared buffers reused for every GetValue call in the copy loop.
            int camset = 0;
            string strnam = string.Empty;

            // For each entry, the two VmdSens sub-values, then every VmdCam flag and VmdPreset
            // string, are copied from the dialog's properties; then UpdateViewStyle rebuilds that
            // row, since the camera count may have changed.
            for (int i = 0; i < trmMax; i++)
            {
                // チャンネル設定
                int id = 0;
                trm.GetValue((int)PropIdRec.VmdSens, i, id, ref camset);
                MainApp.PropRec.SetValue((int)PropIdRec.VmdSens, i, id, camset);
                id = 1;//HDD600は周波数も保存する必要がある
                trm.GetValue((int)PropIdRec.VmdSens, i, id, ref camset);
                MainApp.PropRec.SetValue((int)PropIdRec.VmdSens, i, id, camset);
                for (int j = 0; j < trmMax; j++)
                {
                    // Each VmdCam flag is copied together with its preset, so the flags and
                    // presets stay paired by index.
                    trm.GetValue((int)PropIdRec.VmdCam, i, j, ref camset);
                    MainApp.PropRec.SetValue((int)PropIdRec.VmdCam, i, j, camset);
                    trm.GetValue((int)PropIdRec.VmdPreset, i, j, ref strnam);
                    MainApp.PropRec.SetValue((int)PropIdRec.VmdPreset, i, j, strnam);
                }
                // 内部２に詳細設定を反映
                UpdateViewStyle(i);
            }
        }
        #endregion
        #region ビュー更新

        /// <summary>
        /// Sets how row vmdIndex looks by counting the cameras whose VmdCam flag equals 1. With
        /// flags 0,1,0,1 there are two, so the row shows "***" and is locked. With flags 0,0,1,0
        /// the combo value becomes 3 and the preset is loaded from camera 2. With no flags, the
        /// combo value becomes 0 and the preset is empty.
        /// </summary>
        private void UpdateViewStyle(int vmdIndex)
        {
            int detCount = 0;
            // The camera count comes from the DetVmd array length, the same bound SaveProperties
            // uses when clearing presets.
            int error = MainApp.PropRec.GetArrayLength((int)PropIdRec.DetVmd, ref detCount);
            if (error != 0)
            {
                throw new AdminConsoleException((int)ErrorId.ProgramError);
            }
            List<int> recCamValList = new List<int>();
            for (int i = 0; i < detCount; i++)
            {
                int wk = 0;
                MainApp.PropRec.GetValue((int)PropIdRec.VmdCam, vmdIndex, i, ref wk);
                if (1 == wk)
                {
                    recCamValList.Add(i);
                }
            }
            // With two or more cameras, both controls are disabled, so SaveProperties neither
            // checks nor overwrites the camera and preset settings made in the dialog.
            if (2 <= recCamValList.Count)
            {
                m_almSetting[vmdIndex].ComboRecCam.Clear();
                m_almSetting[vmdIndex].ComboRecCam.Items.Add("***");
                m_almSetting[vmdIndex].ComboRecCam.SelectedIndex = 0;
                m_almSetting[vmdIndex].TxtPreset.Text = "***";
                m_almSetting[vmdIndex].ComboRecCam.Enabled = false;
                m_almSetting[vmdIndex].TxtPreset.Enabled = false;
            }
            else if (1 == recCamValList.Count)
            {
                // The item list is restored from the template, because the "***" case may have
                // replaced it with a single entry.
                this.comboRecCam.CopyItems(m_almSetting[vmdIndex].ComboRecCam);
                m_almSetting[vmdIndex].ComboRecCam.SetInternalVal(recCamValList[0] + 1);
                m_almSetting[vmdIndex].ComboRecCam.Enabled = true;

                string txtPreset = null;
                // The preset is read from the slot of the one flagged camera, the same slot
                // SaveProperties writes to.
                MainApp.PropRec.GetValue((int)PropIdRec.VmdPreset, vmdIndex, recCamValList[0], ref txtPreset);
                m_almSetting[vmdIndex].TxtPreset.Text = txtPreset;
                m_almSetting[vmdIndex].TxtPreset.Enabled = true;
            }
            else
            {
                this.comboRecCam.CopyItems(m_almSetting[vmdIndex].ComboRecCam);
                m_almSetting[vmdIndex].ComboRecCam.SetInternalVal(0);
                m_almSetting[vmdIndex].ComboRecCam.Enabled = true;
                m_almSetting[vmdIndex].TxtPreset.Text = string.Empty;
                m_almSetting[vmdIndex].TxtPreset.Enabled = true;
            }
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base class release the controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を Windows の 
        /// コード エディタで修正しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelOperationMode = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboOperationMode = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelTrmAlarmTbl = new System.Windows.Forms.Panel();
            this.panelCmdAlarmLst = new System.Windows.Forms.Panel();
            this.panelDetect = new System.Windows.Forms.Panel();
            this.comboDetect = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.linkAdvanced = new Lorvolin.Bus.AdminConsole.AcForms.LinkLabelExt();
            this.panelOutputTrm = new System.Windows.Forms.Panel();
            this.comboOutputTrm = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelTrmNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelPreset = new System.Windows.Forms.Panel();
            this.txtPreset = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.panelRecCam = new System.Windows.Forms.Panel();
            this.comboRecCam = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelDetect = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelOutputTrm = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelPreset = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelRecCam = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panel1.SuspendLayout();
            this.panelTrmAlarmTbl.SuspendLayout();
            this.panelCmdAlarmLst.SuspendLayout();
            this.panelDetect.SuspendLayout();
            this.panelOutputTrm.SuspendLayout();
            this.panelPreset.SuspendLayout();
            this.panelRecCam.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.labelOperationMode);
            this.panel1.Controls.Add(this.comboOperationMode);
            this.panel1.Location = new System.Drawing.Point(18, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 32);
            this.panel1.TabIndex = 0;
            // 
            // labelOperationMode
            // 
            this.labelOperationMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelOperationMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelOperationMode.ForeColor = System.Drawing.Color.White;
            this.labelOperationMode.Location = new System.Drawing.Point(0, 0);
            this.labelOperationMode.Name = "labelOperationMode";
            this.labelOperationMode.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelOperationMode.Size = new System.Drawing.Size(238, 32);
            this.labelOperationMode.TabIndex = 0;
            this.labelOperationMode.Text = "動作モード";
            this.labelOperationMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboOperationMode
            // 
            this.comboOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOperationMode.FormattingEnabled = true;
            this.comboOperationMode.Location = new System.Drawing.Point(250, 6);
            this.comboOperationMode.Name = "comboOperationMode";
            this.comboOperationMode.Size = new System.Drawing.Size(95, 21);
            this.comboOperationMode.TabIndex = 1;
            // 
            // panelTrmAlarmTbl
            // 
            this.panelTrmAlarmTbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTrmAlarmTbl.Controls.Add(this.panelCmdAlarmLst);
            this.panelTrmAlarmTbl.Controls.Add(this.panelTitle);
            this.panelTrmAlarmTbl.Location = new System.Drawing.Point(18, 63);
            this.panelTrmAlarmTbl.Name = "panelTrmAlarmTbl";
            this.panelTrmAlarmTbl.Size = new System.Drawing.Size(678, 531);
            this.panelTrmAlarmTbl.TabIndex = 1;
            // 
            // panelCmdAlarmLst
            // 
            this.panelCmdAlarmLst.Controls.Add(this.panelDetect);
            this.panelCmdAlarmLst.Controls.Add(this.linkAdvanced);
            this.panelCmdAlarmLst.Controls.Add(this.panelOutputTrm);
            this.panelCmdAlarmLst.Controls.Add(this.labelTrmNo);
            this.panelCmdAlarmLst.Controls.Add(this.panelPreset);
            this.panelCmdAlarmLst.Controls.Add(this.panelRecCam);
            this.panelCmdAlarmLst.Location = new System.Drawing.Point(0, 45);
            this.panelCmdAlarmLst.Name = "panelCmdAlarmLst";
            this.panelCmdAlarmLst.Size = new System.Drawing.Size(678, 29);
            this.panelCmdAlarmLst.TabIndex = 21;
            // 
            // panelDetect
            // 
            this.panelDetect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDetect.Controls.Add(this.comboDetect);
            this.panelDetect.Location = new System.Drawing.Point(490, 1);
            this.panelDetect.Name = "panelDetect";
            this.panelDetect.Size = new System.Drawing.Size(121, 28);
            this.panelDetect.TabIndex = 4;
            // 
            // comboDetect
            // 
            this.comboDetect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDetect.FormattingEnabled = true;
            this.comboDetect.Location = new System.Drawing.Point(23, 3);
            this.comboDetect.Name = "comboDetect";
            this.comboDetect.Size = new System.Drawing.Size(76, 21);
            this.comboDetect.TabIndex = 0;
            // 
            // linkAdvanced
            // 
            this.linkAdvanced.AutoSize = true;
            this.linkAdvanced.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkAdvanced.LinkColor = System.Drawing.Color.White;
            this.linkAdvanced.Location = new System.Drawing.Point(617, 7);
            this.linkAdvanced.Name = "linkAdvanced";
            this.linkAdvanced.Size = new System.Drawing.Size(46, 13);
            this.linkAdvanced.TabIndex = 5;
            this.linkAdvanced.TabStop = true;
            this.linkAdvanced.Text = "詳細へ";
            // 
            // panelOutputTrm
            // 
            this.panelOutputTrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelOutputTrm.Controls.Add(this.comboOutputTrm);
            this.panelOutputTrm.Location = new System.Drawing.Point(368, 1);
            this.panelOutputTrm.Name = "panelOutputTrm";
            this.panelOutputTrm.Size = new System.Drawing.Size(121, 28);
            this.panelOutputTrm.TabIndex = 3;
            // 
            // comboOutputTrm
            // 
            this.comboOutputTrm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputTrm.FormattingEnabled = true;
            this.comboOutputTrm.Location = new System.Drawing.Point(23, 3);
            this.comboOutputTrm.Name = "comboOutputTrm";
            this.comboOutputTrm.Size = new System.Drawing.Size(76, 21);
            this.comboOutputTrm.TabIndex = 0;
            // 
            // labelTrmNo
            // 
            this.labelTrmNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTrmNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTrmNo.ForeColor = System.Drawing.Color.White;
            this.labelTrmNo.Location = new System.Drawing.Point(0, 0);
            this.labelTrmNo.Name = "labelTrmNo";
            this.labelTrmNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTrmNo.Size = new System.Drawing.Size(123, 29);
            this.labelTrmNo.TabIndex = 0;
            this.labelTrmNo.Text = "1";
            this.labelTrmNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPreset
            // 
            this.panelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPreset.Controls.Add(this.txtPreset);
            this.panelPreset.Location = new System.Drawing.Point(246, 1);
            this.panelPreset.Name = "panelPreset";
            this.panelPreset.Size = new System.Drawing.Size(121, 28);
            this.panelPreset.TabIndex = 2;
            // 
            // txtPreset
            // 
            this.txtPreset.EnableCopyPaste = true;
            this.txtPreset.LimitedMode = true;
            this.txtPreset.Location = new System.Drawing.Point(23, 4);
            this.txtPreset.Name = "txtPreset";
            this.txtPreset.Size = new System.Drawing.Size(76, 20);
            this.txtPreset.TabIndex = 0;
            this.txtPreset.ValidCharcters = "";
            // 
            // panelRecCam
            // 
            this.panelRecCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelRecCam.Controls.Add(this.comboRecCam);
            this.panelRecCam.Location = new System.Drawing.Point(124, 1);
            this.panelRecCam.Name = "panelRecCam";
            this.panelRecCam.Size = new System.Drawing.Size(121, 28);
            this.panelRecCam.TabIndex = 1;
            // 
            // comboRecCam
            // 
            this.comboRecCam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRecCam.FormattingEnabled = true;
            this.comboRecCam.Location = new System.Drawing.Point(23, 3);
            this.comboRecCam.Name = "comboRecCam";
            this.comboRecCam.Size = new System.Drawing.Size(76, 21);
            this.comboRecCam.TabIndex = 0;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTitle.Controls.Add(this.labelDetect);
            this.panelTitle.Controls.Add(this.labelOutputTrm);
            this.panelTitle.Controls.Add(this.labelPreset);
            this.panelTitle.Controls.Add(this.labelRecCam);
            this.panelTitle.Controls.Add(this.labelCamera);
            this.panelTitle.Location = new System.Drawing.Point(0, 10);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(678, 34);
            this.panelTitle.TabIndex = 20;
            // 
            // labelDetect
            // 
            this.labelDetect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelDetect.ForeColor = System.Drawing.Color.White;
            this.labelDetect.Location = new System.Drawing.Point(490, 0);
            this.labelDetect.Name = "labelDetect";
            this.labelDetect.Size = new System.Drawing.Size(121, 34);
            this.labelDetect.TabIndex = 4;
            this.labelDetect.Text = "検出";
            this.labelDetect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutputTrm
            // 
            this.labelOutputTrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelOutputTrm.ForeColor = System.Drawing.Color.White;
            this.labelOutputTrm.Location = new System.Drawing.Point(368, 0);
            this.labelOutputTrm.Name = "labelOutputTrm";
            this.labelOutputTrm.Size = new System.Drawing.Size(121, 34);
            this.labelOutputTrm.TabIndex = 3;
            this.labelOutputTrm.Text = "出力端子";
            this.labelOutputTrm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPreset
            // 
            this.labelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPreset.ForeColor = System.Drawing.Color.White;
            this.labelPreset.Location = new System.Drawing.Point(246, 0);
            this.labelPreset.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new System.Drawing.Size(121, 34);
            this.labelPreset.TabIndex = 2;
            this.labelPreset.Text = "プリセット";
            this.labelPreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRecCam
            // 
            this.labelRecCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRecCam.ForeColor = System.Drawing.Color.White;
            this.labelRecCam.Location = new System.Drawing.Point(124, 0);
            this.labelRecCam.Name = "labelRecCam";
            this.labelRecCam.Size = new System.Drawing.Size(121, 34);
            this.labelRecCam.TabIndex = 1;
            this.labelRecCam.Text = "録画カメラ";
            this.labelRecCam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCamera.ForeColor = System.Drawing.Color.White;
            this.labelCamera.Location = new System.Drawing.Point(0, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(123, 34);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageRecEveVmd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTrmAlarmTbl);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecEveVmd";
            this.Load += new System.EventHandler(this.PageRecEveVmd_Load);
            this.panel1.ResumeLayout(false);
            this.panelTrmAlarmTbl.ResumeLayout(false);
            this.panelCmdAlarmLst.ResumeLayout(false);
            this.panelCmdAlarmLst.PerformLayout();
            this.panelDetect.ResumeLayout(false);
            this.panelOutputTrm.ResumeLayout(false);
            this.panelPreset.ResumeLayout(false);
            this.panelPreset.PerformLayout();
            this.panelRecCam.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer fields; panelCmdAlarmLst and the controls inside it form the template row that
        /// Load clones, while panelTrmAlarmTbl holds the title strip and every generated row.
        /// </summary>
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
        private Panel panelDetect;
        private ComboBoxExt comboDetect;
        private Panel panelOutputTrm;
        private ComboBoxExt comboOutputTrm;
        private LabelExt labelDetect;
        private LabelExt labelOutputTrm;

        #endregion
    }
}
