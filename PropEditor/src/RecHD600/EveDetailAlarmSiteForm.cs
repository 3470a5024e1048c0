/*
 * Shows a fixed-size dialog for editing the alarm-linked recorder settings of one terminal command
 * group: two monitor link actions, plus a recording camera and a preset for each alarm. The
 * constructor localizes the texts and takes a working copy of MainApp.PropRec. Load reads the
 * alarm count, fills the combo boxes and builds one row per alarm by cloning the hidden template
 * row inside panelTrmAlarmTbl. Choosing another group first writes the on-screen values into the
 * copy under the old group, then loads the new group's values. Save checks the visible rows,
 * writes the current group and closes with OK, after which the caller reads PropRec.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// State is shared across the handlers. m_trmCmdNo is the group on screen, m_controls holds the
    /// rows built in Load, and every read and write after the alarm count goes through PropRec, the
    /// working copy.
    /// </summary>
    public class EveDetailAlarmSiteForm : CommonForm
    {
        // Word ID
        protected enum WordIds
        {
            /// <summary>
            /// Each ID is passed to MainApp.WordCtrl.GetWord in the constructor, and the result
            /// replaces the design-time text of the matching control or the title; LabelCamera
            /// feeds both labelEditingCamera and labelCamera.
            /// </summary>
            Dummy = 0,
            Title = 2232053,
            LabelMonitorAction1 = 2231007,
            LabelMonitorAction2 = 2231008,
            LabelCamera = 2232005,
            LabelRecCam = 2235003,
            LabelPreset = 2232003,
            LabelOutputTrm = 2232004,
            LabelOperationMode = 2232050,
            LabelTrmNo = 2100014,
            // Button Text
            ButtonSave = 3000003,
            ButtonCancel = 10200041
        }
        // Monitor
        private enum Monitor
        {
            /// <summary>
            /// No1 and No2 are used as the second index of RecAlarmLinkAct, choosing monitor 1 or
            /// monitor 2 within the group.
            /// </summary>
            No1 = 0,
            No2 = 1,
            Max = 2
        }
        /// <summary>
        /// Released in Dispose only when not null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Index of the group on screen. It is set by the constructor, changed by the group
        /// selector, and used as the first index of every per-group read and write.
        /// </summary>
        private int m_trmCmdNo;
        /// <summary>
        /// One entry per alarm row built in Load, indexed by alarm number, so its length equals
        /// m_alarmCount.
        /// </summary>
        private AlarmInfoTerminalHD600[] m_controls;
        // プロパティ
        private Lorvolin.Bus.AdminConsole.AcDocument.RecProperties m_recorderProperty;
        /// <summary>
        /// Alarm count read in Load from the ActionAlarm array; it sizes m_controls, the visible
        /// rows and the selector entries.
        /// </summary>
        private int m_alarmCount;



        /// <summary>
        /// Dispose処理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Builds the design-time layout. panelCmdAlarmLst, holding labelTrmNo, panelRecCam with
        /// comboRecCam and panelPreset with txtPreset, is the template row that Load copies. The
        /// Save button's Click and the group selector's SelectedIndexChanged are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            labelEditingCamera = new LabelExt();
            comboTerminalCommand = new ComboBoxExt();
            panelTrmAlarmTbl = new System.Windows.Forms.Panel();
            panelCmdAlarmLst = new System.Windows.Forms.Panel();
            panelPreset = new System.Windows.Forms.Panel();
            txtPreset = new TextBoxExt();
            panelRecCam = new System.Windows.Forms.Panel();
            comboRecCam = new ComboBoxExt();
            labelTrmNo = new LabelExt();
            panelTitle = new System.Windows.Forms.Panel();
            labelPreset = new LabelExt();
            labelRecCam = new LabelExt();
            labelCamera = new LabelExt();
            panel2 = new System.Windows.Forms.Panel();
            labelMonitor1Action = new LabelExt();
            comboMonitor1Action = new ComboBoxExt();
            panel3 = new System.Windows.Forms.Panel();
            labelMonitor2Action = new LabelExt();
            comboMonitor2Action = new ComboBoxExt();
            btnCancel = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelTrmAlarmTbl.SuspendLayout();
            this.panelCmdAlarmLst.SuspendLayout();
            this.panelPreset.SuspendLayout();
            this.panelRecCam.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.labelEditingCamera);
            this.panel1.Controls.Add(this.comboTerminalCommand);
            this.panel1.Location = new System.Drawing.Point(18, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 32);
            this.panel1.TabIndex = 0;
            // 
            // labelEditingCamera
            // 
            this.labelEditingCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEditingCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEditingCamera.ForeColor = System.Drawing.Color.White;
            this.labelEditingCamera.Location = new System.Drawing.Point(0, 0);
            this.labelEditingCamera.Name = "labelEditingCamera";
            this.labelEditingCamera.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEditingCamera.Size = new System.Drawing.Size(208, 32);
            this.labelEditingCamera.TabIndex = 0;
            this.labelEditingCamera.Text = "カメラ";
            this.labelEditingCamera.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboTerminalCommand
            // 
            this.comboTerminalCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTerminalCommand.FormattingEnabled = true;
            this.comboTerminalCommand.Location = new System.Drawing.Point(221, 5);
            this.comboTerminalCommand.Name = "comboTerminalCommand";
            this.comboTerminalCommand.Size = new System.Drawing.Size(162, 21);
            this.comboTerminalCommand.TabIndex = 1;
            this.comboTerminalCommand.SelectedIndexChanged += new System.EventHandler(this.comboTerminalCommand_SelectedIndexChanged);
            // 
            // panelTrmAlarmTbl
            // 
            this.panelTrmAlarmTbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTrmAlarmTbl.Controls.Add(this.panelCmdAlarmLst);
            this.panelTrmAlarmTbl.Controls.Add(this.panelTitle);
            this.panelTrmAlarmTbl.Location = new System.Drawing.Point(18, 119);
            this.panelTrmAlarmTbl.Name = "panelTrmAlarmTbl";
            this.panelTrmAlarmTbl.Size = new System.Drawing.Size(399, 517);
            this.panelTrmAlarmTbl.TabIndex = 3;
            // 
            // panelCmdAlarmLst
            // 
            this.panelCmdAlarmLst.BackColor = System.Drawing.Color.FromArgb(54,83,120);
            this.panelCmdAlarmLst.Controls.Add(this.panelPreset);
            this.panelCmdAlarmLst.Controls.Add(this.panelRecCam);
            this.panelCmdAlarmLst.Controls.Add(this.labelTrmNo);
            this.panelCmdAlarmLst.Location = new System.Drawing.Point(2, 36);
            this.panelCmdAlarmLst.Name = "panelCmdAlarmLst";
            this.panelCmdAlarmLst.Size = new System.Drawing.Size(395, 29);
            this.panelCmdAlarmLst.TabIndex = 21;
            // 
            // panelPreset
            // 
            this.panelPreset.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPreset.Controls.Add(this.txtPreset);
            this.panelPreset.Location = new System.Drawing.Point(264, 1);
            this.panelPreset.Name = "panelPreset";
            this.panelPreset.Size = new System.Drawing.Size(132, 29);
            this.panelPreset.TabIndex = 2;
            // 
            // txtPreset
            // 
            this.txtPreset.EnableCopyPaste = true;
            this.txtPreset.LimitedMode = true;
            this.txtPreset.Location = new System.Drawing.Point(27, 4);
            this.txtPreset.Name = "txtPreset";
            this.txtPreset.Size = new System.Drawing.Size(76, 20);
            this.txtPreset.TabIndex = 0;
            this.txtPreset.ValidCharcters = "";
            // 
            // panelRecCam
            // 
            this.panelRecCam.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelRecCam.Controls.Add(this.comboRecCam);
            this.panelRecCam.Location = new System.Drawing.Point(131, 1);
            this.panelRecCam.Name = "panelRecCam";
            this.panelRecCam.Size = new System.Drawing.Size(132, 29);
            this.panelRecCam.TabIndex = 1;
            // 
            // comboRecCam
            // 
            this.comboRecCam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRecCam.FormattingEnabled = true;
            this.comboRecCam.Location = new System.Drawing.Point(30, 4);
            this.comboRecCam.Name = "comboRecCam";
            this.comboRecCam.Size = new System.Drawing.Size(76, 21);
            this.comboRecCam.TabIndex = 0;
            // 
            // labelTrmNo
            // 
            this.labelTrmNo.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTrmNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTrmNo.ForeColor = System.Drawing.Color.White;
            this.labelTrmNo.Location = new System.Drawing.Point(0, 0);
            this.labelTrmNo.Name = "labelTrmNo";
            this.labelTrmNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTrmNo.Size = new System.Drawing.Size(129, 29);
            this.labelTrmNo.TabIndex = 0;
            this.labelTrmNo.Text = "1";
            this.labelTrmNo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.panelTitle.Controls.Add(this.labelPreset);
            this.panelTitle.Controls.Add(this.labelRecCam);
            this.panelTitle.Controls.Add(this.labelCamera);
            this.panelTitle.Location = new System.Drawing.Point(2, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(396, 34);
            this.panelTitle.TabIndex = 20;
            // 
            // labelPreset
            // 
            this.labelPreset.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPreset.ForeColor = System.Drawing.Color.White;
            this.labelPreset.Location = new System.Drawing.Point(264, 0);
            this.labelPreset.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new System.Drawing.Size(131, 34);
            this.labelPreset.TabIndex = 2;
            this.labelPreset.Text = "プリセット";
            this.labelPreset.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelRecCam
            // 
            this.labelRecCam.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelRecCam.ForeColor = System.Drawing.Color.White;
            this.labelRecCam.Location = new System.Drawing.Point(132, 0);
            this.labelRecCam.Name = "labelRecCam";
            this.labelRecCam.Size = new System.Drawing.Size(131, 34);
            this.labelRecCam.TabIndex = 1;
            this.labelRecCam.Text = "録画";
            this.labelRecCam.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCamera.ForeColor = System.Drawing.Color.White;
            this.labelCamera.Location = new System.Drawing.Point(0, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(131, 34);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = ContentAlignment.MiddleCenter;
            //panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel2.Controls.Add(this.labelMonitor1Action);
            this.panel2.Controls.Add(this.comboMonitor1Action);
            this.panel2.Location = new System.Drawing.Point(18, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(397, 32);
            this.panel2.TabIndex = 1;
            // 
            // labelMonitor1Action
            // 
            this.labelMonitor1Action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelMonitor1Action.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMonitor1Action.ForeColor = System.Drawing.Color.White;
            this.labelMonitor1Action.Location = new System.Drawing.Point(0, 0);
            this.labelMonitor1Action.Name = "labelMonitor1Action";
            this.labelMonitor1Action.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMonitor1Action.Size = new System.Drawing.Size(208, 32);
            this.labelMonitor1Action.TabIndex = 0;
            this.labelMonitor1Action.Text = "モニター１連動動作";
            this.labelMonitor1Action.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboMonitor1Action
            // 
            this.comboMonitor1Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonitor1Action.FormattingEnabled = true;
            this.comboMonitor1Action.Location = new System.Drawing.Point(221, 5);
            this.comboMonitor1Action.Name = "comboMonitor1Action";
            this.comboMonitor1Action.Size = new System.Drawing.Size(162, 21);
            this.comboMonitor1Action.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel3.Controls.Add(this.labelMonitor2Action);
            this.panel3.Controls.Add(this.comboMonitor2Action);
            this.panel3.Location = new System.Drawing.Point(18, 82);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(397, 32);
            this.panel3.TabIndex = 2;
            // 
            // labelMonitor2Action
            // 
            this.labelMonitor2Action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelMonitor2Action.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMonitor2Action.ForeColor = System.Drawing.Color.White;
            this.labelMonitor2Action.Location = new System.Drawing.Point(0, 0);
            this.labelMonitor2Action.Name = "labelMonitor2Action";
            this.labelMonitor2Action.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMonitor2Action.Size = new System.Drawing.Size(208, 32);
            this.labelMonitor2Action.TabIndex = 0;
            this.labelMonitor2Action.Text = "モニター２連動動作";
            this.labelMonitor2Action.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboMonitor2Action
            // 
            this.comboMonitor2Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonitor2Action.FormattingEnabled = true;
            this.comboMonitor2Action.Location = new System.Drawing.Point(221, 5);
            this.comboMonitor2Action.Name = "comboMonitor2Action";
            this.comboMonitor2Action.Size = new System.Drawing.Size(162, 21);
            this.comboMonitor2Action.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 647);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(235, 647);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // EveDetailAlarmSiteForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(432, 683);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTrmAlarmTbl);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EveDetailAlarmSiteForm";
            this.Load += new System.EventHandler(this.EveDetailAlarmSiteForm_Load);
            this.panel1.ResumeLayout(false);
            this.panelTrmAlarmTbl.ResumeLayout(false);
            this.panelCmdAlarmLst.ResumeLayout(false);
            this.panelPreset.ResumeLayout(false);
            this.panelPreset.PerformLayout();
            this.panelRecCam.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private LabelExt labelEditingCamera;


        #region プロパティ
        /// <summary>
        /// 端子グループ
        /// </summary>
        public int TerminalCommandNo
        {
            get { return this.m_trmCmdNo; }
            // The setter only stores the index; changing it from outside does not reload the rows
            // or the monitor combo boxes.
            set { this.m_trmCmdNo = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcDocument.RecProperties PropRec
        {
            // Returns the edited copy, not MainApp.PropRec, so it holds the user's changes once
            // the dialog has returned OK.
            get { return this.m_recorderProperty; }
        }
        #endregion

        private ComboBoxExt comboTerminalCommand;
        private Panel panel2;
        private Panel panel3;
        private LabelExt labelMonitor2Action;
        private ComboBoxExt comboMonitor2Action;
        private LabelExt labelMonitor1Action;
        private ComboBoxExt comboMonitor1Action;
        private Button btnCancel;
        private Button btnSave;
        private Panel panelPreset;
        private Panel panelRecCam;

        /// <summary>
        /// terminalCommandNo picks the group shown first. No settings are read here beyond the
        /// copy, so the rows appear only when Load runs.
        /// </summary>
        public EveDetailAlarmSiteForm(int terminalCommandNo)
        {
            InitializeComponent();
            m_trmCmdNo = terminalCommandNo;
            Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            labelMonitor1Action.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMonitorAction1);
            labelMonitor2Action.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMonitorAction2);
            labelEditingCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecCam);
            labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmNo);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);
            // This row is only a template for position, size and border. Load clones one visible
            // row per alarm from it.
            panelCmdAlarmLst.Visible = false;
            // All edits go to this copy of the recorder settings, never to MainApp.PropRec itself.
            // The caller reads the result through PropRec after the dialog closes with OK, and
            // Cancel simply drops the copy.
            m_recorderProperty = MainApp.PropRec.Copy();

        }

        /// <summary>
        /// ロード時の処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EveDetailAlarmSiteForm_Load(object sender, EventArgs e)
        {
            // 配列数を取得する
            m_alarmCount = 0;
            // The alarm count comes from the live settings, while the values are read from the
            // copy. Right after the constructor both hold the same data.
            if (MainApp.PropRec.GetArrayLength((int)SetProperty.RecHD600.PropId.ActionAlarm, ref m_alarmCount) != 0)
            {
                // A nonzero return from GetArrayLength aborts Load before m_controls is created,
                // so no rows are built.
                throw new AdminConsoleException((int)ErrorCode.ERR_ID_INVALID);
            }
            // 配列分、Controlを確保
            m_controls = new AlarmInfoTerminalHD600[m_alarmCount];

            // プロパティ値のテキストボックスを直接は入力させない
            CommonControl.SetTextProperty((int)SetProperty.RecHD600.PropId.RecAlarmPreset, txtPreset);

            //「モニタ１連動動作」
            int monitorIndex = (int)Monitor.No1;
            // The item list is added before SetComboBoxDefaultIndex selects the value stored for
            // group m_trmCmdNo and monitor 1; the same pair follows for monitor 2.
            AddComboBoxItems(PropRec, (int)SetProperty.RecHD600.PropId.RecAlarmLinkAct, comboMonitor1Action);
            SetComboBoxDefaultIndex(PropRec, (int)SetProperty.RecHD600.PropId.RecAlarmLinkAct,
                                  m_trmCmdNo, monitorIndex, comboMonitor1Action);

            //「モニタ２連動動作」
            monitorIndex = (int)Monitor.No2;
            AddComboBoxItems(PropRec, (int)SetProperty.RecHD600.PropId.RecAlarmLinkAct, comboMonitor2Action);
            SetComboBoxDefaultIndex(PropRec, (int)SetProperty.RecHD600.PropId.RecAlarmLinkAct,
                                  m_trmCmdNo, monitorIndex, comboMonitor2Action);

            //「録画」
            AddComboBoxItems(PropRec,
                (int)SetProperty.RecHD600.PropId.RecAlarmRecCam, comboRecCam);

            // comboRecCam gets its items above, before any row clones it.
            for (int alarmIndex = 0; alarmIndex < m_alarmCount; alarmIndex++)
            {
                // The group selector gets one entry per alarm, with key alarmIndex and text
                // alarmIndex+1. So the key is 0-based and the label is 1-based.
                comboTerminalCommand.Add(alarmIndex,(alarmIndex+1).ToString());
                // Each row sits one template height plus one pixel below the last. With the
                // template at Y=36 and height 29, alarm 0 lands at Y=36, alarm 1 at 66 and alarm 2
                // at 96.
                Panel panel = new Panel();
                //「アラーム」
                panel.Location = new Point(panelCmdAlarmLst.Location.X,
                    (alarmIndex * (panelCmdAlarmLst.Height + 1) + panelCmdAlarmLst.Location.Y));
                panel.Size = panelCmdAlarmLst.Size;
                panel.BorderStyle = panelCmdAlarmLst.BorderStyle;

                // 「No.1」
                LabelExt labelAlarm = labelTrmNo.Clone();
                // The cloned label shows the 1-based alarm number in place of the localized header
                // text the template got in the constructor.
                labelAlarm.Text = (alarmIndex + 1).ToString();

                //「録画」
                Panel panelClone = ClonePanel(panelRecCam);
                // Each row gets its own panel and control copies, so the hidden template controls
                // are never shown or edited.
                ComboBoxExt comboClone= comboRecCam.Clone();
                panelClone.Controls.Add(comboClone);

                //「プリセット」
                Panel panelPresetClone = ClonePanel(panelPreset);
                TextBoxExt textClone=txtPreset.Clone();
                panelPresetClone.Controls.Add(textClone);

                panel.Controls.Add(labelAlarm);
                panel.Controls.Add(panelClone);
                panel.Controls.Add(panelPresetClone);
                // Rows become children of panelTrmAlarmTbl beside the hidden template, at the
                // positions computed above.
                this.panelTrmAlarmTbl.Controls.Add(panel);
                // Stored by alarm index so CheckProperties, SaveProperties and the group handler
                // can reach this row's combo box and text box.
                m_controls[alarmIndex] = new AlarmInfoTerminalHD600(panel, labelAlarm,
                                                                 comboClone, textClone, null);

                int iValue = 0;
                PropRec.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmRecCam,
                    m_trmCmdNo, alarmIndex, ref iValue);
                // The recording camera and preset are read per group and per alarm, so each row
                // shows the value for group m_trmCmdNo.
                m_controls[alarmIndex].ComboRecCam.SetInternalVal(iValue);

                //プリセット
                string strTemp = null;
                PropRec.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmPreset,
                        m_trmCmdNo, alarmIndex, ref strTemp);
                m_controls[alarmIndex].TxtPreset.Text = strTemp;

            }

            //アラーム編集の端子
            comboTerminalCommand.SetInternalVal(m_trmCmdNo);   
        }
        /// <summary>
        /// 入力されたプロパティの値をチェックします。
        /// </summary>
        /// <returns>true:正常 false:エラー有り</returns>
        private bool CheckProperties()
        {
            // Holds the code from the latest CheckValue; any nonzero value ends the whole check.
            int e = 0;

            try
            {
                // Rows are checked in alarm order and the first failing rule stops the loop, so
                // only one error is shown. Only the group on screen is checked.
                for (int alarmIndex = 0; alarmIndex < this.m_controls.Length; alarmIndex++)
                {
                    // PRESET
                    if (m_controls[alarmIndex].ComboRecCam.GetInternalVal() == (int)SetProperty.RecHD600.TypeRecAlarmRecCam.Invalid &&
                        !string.IsNullOrEmpty(m_controls[alarmIndex].TxtPreset.Text))
                    {
                        // A preset is rejected when the row's camera is Invalid and the text is
                        // not empty; it is reported with code -1 against that row's preset box.
                        throw new AdminConsoleException(-1, m_controls[alarmIndex].TxtPreset);
                    }
                    //　録画
                    e = PropRec.CheckValue( (int)SetProperty.RecHD600.PropId.RecAlarmRecCam,
                            m_controls[alarmIndex].ComboRecCam.GetInternalVal());
                    if (e != 0)
                    {
                        throw new AdminConsoleException(e, m_controls[alarmIndex].ComboRecCam);
                    }
                    // PRESET
                    e = PropRec.CheckValue((int)SetProperty.RecHD600.PropId.RecAlarmPreset,
                        m_controls[alarmIndex].ComboRecCam.GetInternalVal(),
                        m_controls[alarmIndex].TxtPreset.Text);
                    // The preset check receives the row's camera value, so the same text can pass
                    // or fail depending on the chosen camera.
                    if (e != 0)
                    {

                        throw new AdminConsoleException(e, m_controls[alarmIndex].TxtPreset);

                    }
                }

            }
            catch (AdminConsoleException ex)
            {
                // The exception carries the offending control and the code, and both go to
                // CommonControl.Error with this form. Returning false tells btnSave_Click to keep
                // the dialog open.
                CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                return false;
            }

            return true;
        }
        /// <summary>
        /// プロパティの値を渡されたプロパティへ保存します。
        /// </summary>
        /// <param name="trmIndex">端子グループ値</param>
        private void SaveProperties(int trmIndex)
        {
            // The two monitor actions for the group are stored under Monitor.No1 and Monitor.No2
            // as the second index.
            PropRec.SetValue((int)SetProperty.RecHD600.PropId.RecAlarmLinkAct,
                     trmIndex, (int)Monitor.No1, comboMonitor1Action.GetInternalVal());
            PropRec.SetValue((int)SetProperty.RecHD600.PropId.RecAlarmLinkAct,
                     trmIndex, (int)Monitor.No2, comboMonitor2Action.GetInternalVal());


            // Writes each row to the copy under trmIndex, with the alarm number as the second
            // index. Values are written as they appear on screen, with no check here.
            for (int alarmIndex = 0; alarmIndex < m_controls.Length; alarmIndex++)
            {
                PropRec.SetValue((int)SetProperty.RecHD600.PropId.RecAlarmRecCam,
                    trmIndex, alarmIndex ,m_controls[alarmIndex].ComboRecCam.GetInternalVal());

                PropRec.SetValue((int)SetProperty.RecHD600.PropId.RecAlarmPreset,
                   trmIndex, alarmIndex, m_controls[alarmIndex].TxtPreset.Text);
            }
        }
        /// <summary>
        /// 保存ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {

            // The Save button's DialogResult is OK, so the form would close even when the check
            // fails. Resetting it to None here keeps the dialog open, and OK is set again only
            // after the values are stored.
            DialogResult = DialogResult.None;

            // On failure the error has already been shown and DialogResult stays None, so the form
            // remains open.
            if (!CheckProperties())
            {
                return;
            }

            // Only the group shown now is saved here. Other groups were already written to the
            // copy when the selection moved away from them.
            SaveProperties(TerminalCommandNo);

            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// 選んだターミナルのコマンドの連動設定になる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboTerminalCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            //前回の値を保存
            SaveProperties(TerminalCommandNo);//アラーム編集

            // From here on, every read and the next save use the new group.
            TerminalCommandNo=comboTerminalCommand.GetInternalVal();
            //--「モニタ１連動動作」-プロパティ保存値反映--
            int tmp = 0;
            // The on-screen values have already gone to the previous group and TerminalCommandNo
            // now names the new one, so these reads fill the controls for the newly chosen group.
            if (PropRec.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmLinkAct,
                TerminalCommandNo, (int)Monitor.No1, ref tmp) != 0)
            {
                // A failed read throws instead of leaving the combo box on the previous group's
                // value.
                throw new AdminConsoleException((int)ErrorCode.ERR_ID_PARAMETER);
            }
            comboMonitor1Action.SetInternalVal(tmp);

            //--「モニタ２連動動作」-プロパティ保存値反映--
            tmp = 0;
            if (PropRec.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmLinkAct,
                TerminalCommandNo, (int)Monitor.No2, ref tmp) != 0)
            {
                throw new AdminConsoleException((int)ErrorCode.ERR_ID_PARAMETER);
            }
            comboMonitor2Action.SetInternalVal(tmp);

            // Runs m_alarmCount times, matching the rows built in Load, and overwrites each row's
            // camera and preset with the new group's values.
            for (int alarmIndex = 0; alarmIndex < m_alarmCount; alarmIndex++)
            {
                //--「録画」-プロパティ保存値反映--
                int iValue = 0;
                PropRec.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmRecCam,
                    TerminalCommandNo, alarmIndex, ref iValue);
                m_controls[alarmIndex].ComboRecCam.SetInternalVal(iValue);

                //--「プリセット」-プロパティ保存値反映--
                string strTemp = null;
                PropRec.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmPreset,
                        TerminalCommandNo, alarmIndex, ref strTemp);
                m_controls[alarmIndex].TxtPreset.Text = strTemp;
            }
        }
    }
}
