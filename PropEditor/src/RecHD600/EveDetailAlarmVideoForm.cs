/*
 * Lets the user edit, for one videoloss input at a time, the actions of monitor 1 and monitor 2
 * and a table with a camera link and a preset for each row, all held in a working copy of the
 * recorder properties exposed as PropRec. The constructor sets the translated texts, hides the
 * template row and takes the copy. Load reads the input count, builds one row per input by cloning
 * the template controls, and fills every row for the current VideolossNo. Changing the videoloss
 * combo writes the shown values into the previous index and then reloads the rows for the new one,
 * so edits to several indexes build up in the copy. Save checks every row, writes the current
 * index and sets DialogResult to OK; no code in this form writes back to MainApp.PropRec.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Lorvolin.Bus.AdminConsole.PropEditor.RecHD600;
using Lorvolin.Bus.AdminConsole.AcDocument;

#endregion

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 連動動作詳細設定 HD600 ビデオロス画面
    /// </summary>
    public class EveDetailAlarmVideoForm : CommonForm
    {
        #region DataMember

        /// <summary>
        /// モニター
        /// </summary>
        private enum Monitor : int
        {
            /// <summary>
            /// These values are the output index passed to the MonitorActionToVideoloss property,
            /// so No1 must stay 0 and No2 must stay 1.
            /// </summary>
            No1 = 0,     // モニター１
            No2,         // モニター２
            Max
        }

        /// <summary>
        /// These values are ids passed to MainApp.WordCtrl.GetWord to get the shown text. Dummy is
        /// not used for any label.
        /// </summary>
        protected enum WordIds : int
        {
            //dummy
            Dummy = 0,

            //ビデオロス連動動作詳細
            Title = 2232053,
            //モニター1
            LabelMonitorAction1 = 2231007,
            //モニター2
            LabelMonitorAction2 = 2231008,
            //ビデオロス
            LabelVideoloss = 3202038,
            //カメラ
            LabelCamera = 2232005,
            //カメラ連動
            LabelRecCam = 2235003,
            //プリセット動作
            LabelPreset = 2232003,
            //外部出力
            LabelOutputTrm = 2232004,
            //動作モード
            LabelOperationMode = 2232050,

            //番号
            LabelTrmNo = 2100014,

            // 設定保存
            ButtonSave = 3000003,

            // キャンセル
            ButtonCancel = 10200041,
        }

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelVideoloss;
        /// <summary>
        /// Holds the header panel, the hidden template row and the row panels cloned in Load.
        /// </summary>
        private System.Windows.Forms.Panel panelTrmAlarmTbl;
        /// <summary>
        /// Template row that is hidden in the constructor; Load clones it for each input, and its
        /// X, Y and Height set where each clone goes.
        /// </summary>
        private System.Windows.Forms.Panel panelCmdAlarmLst;
        /// <summary>
        /// Template text box for the preset column; each row gets a clone of it rather than this
        /// instance.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPreset;
        /// <summary>
        /// Template for the number label of each row; each clone's text is replaced with the
        /// 1-based row number.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelTrmNo;
        /// <summary>
        /// Template camera combo; Load fills its items before the loop clones it, so every row
        /// combo starts with the same item list.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboRecCam;
        private System.Windows.Forms.Panel panelTitle;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelPreset;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelRecCam;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCamera;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Picks which videoloss index the form is editing; its internal values are 0-based and its
        /// shown texts are 1-based.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboVideoloss;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelMonitor2Action;
        /// <summary>
        /// Holds the action for monitor output 1 of the current videoloss; it is saved under index
        /// Monitor.No2 of MonitorActionToVideoloss.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboMonitor2Action;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelMonitor1Action;
        /// <summary>
        /// Holds the action for monitor output 0 of the current videoloss; it is saved under index
        /// Monitor.No1.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboMonitor1Action;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Template panel for the preset column; each row gets its own clone, which holds that
        /// row's cloned text box.
        /// </summary>
        private System.Windows.Forms.Panel panelPreset;
        /// <summary>
        /// Template panel for the camera column; each row gets its own clone, which holds that
        /// row's cloned combo.
        /// </summary>
        private System.Windows.Forms.Panel panelRecCam;

        /// <summary>
        /// 現在のビデオロス番号
        /// </summary>
        public int VideolossNo
        {
            // The setter changes which videoloss index SaveProperties writes to.
            get { return m_videoLossNo; }
            set { m_videoLossNo = value; }
        }

        //パブリック変数
        public Lorvolin.Bus.AdminConsole.AcDocument.RecProperties PropRec
        {
            // Returns the working copy that the constructor made, not MainApp.PropRec, so values
            // saved here can be read from this property.
            get { return m_recorderProperty; }
        }

        /// <summary>
        /// This is 0-based and matches the internal value of comboVideoloss.
        /// </summary>
        private int m_videoLossNo;      //ビデオロスNo　0スタート
        /// <summary>
        /// Null until Load runs; after that its Length equals m_alarmCount. CheckProperties and
        /// SaveProperties loop over it, so they depend on Load having run.
        /// </summary>
        private AlarmInfoVideolossHD600[] m_controls;   // ビデオロスコントロール配列
        /// <summary>
        /// Set once in the constructor from MainApp.PropRec.Copy() and not reassigned anywhere else
        /// in this form.
        /// </summary>
        private RecProperties m_recorderProperty;       // 録画機Propertyクラス
        /// <summary>
        /// Filled through the ref argument of GetArrayLength in Load, which also uses it to size
        /// m_controls and to run the row loop.
        /// </summary>
        private int m_alarmCount;       // ビデオロス入力数

        #endregion

        #region Methods
        /// <summary>
        /// 後始末
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, not when the object is
            // finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelVideoloss = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboVideoloss = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelTrmAlarmTbl = new System.Windows.Forms.Panel();
            this.panelCmdAlarmLst = new System.Windows.Forms.Panel();
            this.panelPreset = new System.Windows.Forms.Panel();
            this.txtPreset = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.panelRecCam = new System.Windows.Forms.Panel();
            this.comboRecCam = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelTrmNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelPreset = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelRecCam = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelMonitor1Action = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboMonitor1Action = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelMonitor2Action = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboMonitor2Action = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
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
            this.panel1.Controls.Add(this.labelVideoloss);
            this.panel1.Controls.Add(this.comboVideoloss);
            this.panel1.Location = new System.Drawing.Point(18, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 32);
            this.panel1.TabIndex = 0;
            // 
            // labelVideoloss
            // 
            this.labelVideoloss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelVideoloss.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelVideoloss.ForeColor = System.Drawing.Color.White;
            this.labelVideoloss.Location = new System.Drawing.Point(0, 0);
            this.labelVideoloss.Name = "labelVideoloss";
            this.labelVideoloss.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelVideoloss.Size = new System.Drawing.Size(208, 32);
            this.labelVideoloss.TabIndex = 0;
            this.labelVideoloss.Text = "ビデオロス";
            this.labelVideoloss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboVideoloss
            // 
            this.comboVideoloss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoloss.FormattingEnabled = true;
            this.comboVideoloss.Location = new System.Drawing.Point(221, 5);
            this.comboVideoloss.Name = "comboVideoloss";
            this.comboVideoloss.Size = new System.Drawing.Size(162, 21);
            this.comboVideoloss.TabIndex = 1;
            this.comboVideoloss.SelectedIndexChanged += new System.EventHandler(this.comboVideoloss_SelectedIndexChanged);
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
            this.panelCmdAlarmLst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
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
            this.panelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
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
            this.panelRecCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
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
            this.labelTrmNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTrmNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTrmNo.ForeColor = System.Drawing.Color.White;
            this.labelTrmNo.Location = new System.Drawing.Point(0, 0);
            this.labelTrmNo.Name = "labelTrmNo";
            this.labelTrmNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTrmNo.Size = new System.Drawing.Size(129, 29);
            this.labelTrmNo.TabIndex = 0;
            this.labelTrmNo.Text = "1";
            this.labelTrmNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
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
            this.labelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPreset.ForeColor = System.Drawing.Color.White;
            this.labelPreset.Location = new System.Drawing.Point(264, 0);
            this.labelPreset.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new System.Drawing.Size(131, 34);
            this.labelPreset.TabIndex = 2;
            this.labelPreset.Text = "プリセット";
            this.labelPreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRecCam
            // 
            this.labelRecCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRecCam.ForeColor = System.Drawing.Color.White;
            this.labelRecCam.Location = new System.Drawing.Point(132, 0);
            this.labelRecCam.Name = "labelRecCam";
            this.labelRecCam.Size = new System.Drawing.Size(131, 34);
            this.labelRecCam.TabIndex = 1;
            this.labelRecCam.Text = "録画";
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
            this.labelCamera.Size = new System.Drawing.Size(131, 34);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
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
            this.labelMonitor1Action.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.labelMonitor2Action.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // EveDetailAlarmVideoForm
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
            this.Name = "EveDetailAlarmVideoForm";
            this.Load += new System.EventHandler(this.EveDetailAlarmVideoForm_Load);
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

        #endregion

        #region EventHandler

        /// <summary>
        /// 連動動作詳細設定 HD600 ビデオロス画面
        /// </summary>
        /// <param name="VideolossNo">ビデオロス番号</param>
        public EveDetailAlarmVideoForm(int VideolossNo)
        {
            // Must come before the text assignments below, because they set Text on controls that
            // this call creates.
            InitializeComponent();

            // Load and the save handler read this value through VideolossNo, so it picks the
            // videoloss that is shown first.
            m_videoLossNo = VideolossNo;
            
            // 単語を設定
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            this.labelMonitor1Action.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMonitorAction1);
            this.labelMonitor2Action.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMonitorAction2);
            this.labelVideoloss.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelVideoloss);
            this.labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            this.labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecCam);
            this.labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            // labelTrmNo sits in the hidden template row, and each cloned row label gets its own
            // number in Load, so this word is never shown in a row.
            this.labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmNo);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            // Each text replaces the designer default with the word for the current language. The
            // designer strings only show until these calls run.
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);
            // パネル非表示
            this.panelCmdAlarmLst.Visible = false;

            // レコーダのプロパティの保存
            // コピー渡し(参照渡しだと行わなくなった事がなったとき元に戻せないため)
            m_recorderProperty = MainApp.PropRec.Copy();
        }
        
        /// <summary>
        /// 画面ロードイベント
        /// 　テーブルを作成、各項目を初期値表示を行う
        /// </summary>
        private void EveDetailAlarmVideoForm_Load(object sender, EventArgs e)
        {
            // ビデオロス入力数取得     
            m_alarmCount = 0;       // ビデオロス入力数
            // The input count is read from MainApp.PropRec itself, while every other read and
            // write in this form goes through PropRec, the working copy made in the constructor.
            int ret = MainApp.PropRec.GetArrayLength((int)AcDocConsts.RecPropId.VideolossToCameraMonitor, ref m_alarmCount);
            // Any non-zero return stops loading with an exception before any row or combo item is
            // created.
            if (ret != 0)
                throw new AdminConsoleException(-1);

            // One control set per videoloss input, indexed from 0 like keyNo and row. When the
            // count is zero the table stays empty and the loops below do nothing.
            m_controls = new AlarmInfoVideolossHD600[m_alarmCount];

            //プリセットを全部に初期値表示
            CommonControl.SetTextProperty((int)AcDocConsts.RecPropId.VideoPresetToCameraMonitor, this.txtPreset);

            // モニター１動作
            int outputNo = (int)Monitor.No1;
            // Both monitors use the same property id. The monitor index passed as outputNo (0 or
            // 1) tells them apart.
            AddComboBoxItems(this.PropRec, (int)AcDocConsts.RecPropId.MonitorActionToVideoloss, this.comboMonitor1Action);
            // Selects in monitor 1's combo the action stored for the current videoloss at output
            // index 0.
            SetComboBoxDefaultIndex(this.PropRec, (int)AcDocConsts.RecPropId.MonitorActionToVideoloss, VideolossNo, outputNo, this.comboMonitor1Action);
            
            // モニター２動作
            outputNo = (int)Monitor.No2;
            // The item list is built separately for this combo, so each monitor keeps its own
            // selection.
            AddComboBoxItems(this.PropRec, (int)AcDocConsts.RecPropId.MonitorActionToVideoloss, this.comboMonitor2Action);
            // Same lookup as for monitor 1, with output index 1.
            SetComboBoxDefaultIndex(this.PropRec, (int)AcDocConsts.RecPropId.MonitorActionToVideoloss, VideolossNo, outputNo, this.comboMonitor2Action);

            //カメラ
            AddComboBoxItems(this.PropRec, (int)AcDocConsts.RecPropId.EnableCameraToVideoloss, this.comboRecCam);

            // 画面にビデオロスを設定（1〜入力数）
            for (int keyNo = 0; keyNo < m_alarmCount; keyNo++)
            {
                // The internal value is the 0-based index that VideolossNo and the property calls
                // use. The displayed text is 1-based, so index 0 shows as "1".
                this.comboVideoloss.Add(keyNo, (keyNo + 1).ToString());

                // パネルの追加
                Panel panel = this.ClonePanel(this.panelCmdAlarmLst);
                // Each cloned row is placed one pixel below the previous one. With the template at
                // Y=36 and height 29, row 0 sits at 36, row 1 at 66 and row 2 at 96.
                panel.Location = new Point(
                    panelCmdAlarmLst.Location.X,
                    keyNo * (panelCmdAlarmLst.Height + 1) + panelCmdAlarmLst.Location.Y);
                // ビデオロス番号（1〜入力数）
                LabelExt labelKeyNo = this.labelTrmNo.Clone(); 
                // The row label shows the 1-based number. The array index stays 0-based.
                labelKeyNo.Text = (keyNo + 1).ToString();   // 1オリジン
                // カメラ
                Panel recPanel = this.ClonePanel(this.panelRecCam);
                // The cloned combo gets the camera items already added to comboRecCam above, so
                // AddComboBoxItems must run before this loop.
                ComboBoxExt cameraCombo = this.comboRecCam.Clone();
                // The cloned combo goes into the cloned panel, so each row edits its own combo and
                // not the template's.
                recPanel.Controls.Add(cameraCombo);
                // プリセット動作
                Panel presetPanel = this.ClonePanel(this.panelPreset);
                // txtPreset was filled by SetTextProperty above, so each clone starts from the
                // same text settings.
                TextBoxExt presetText = this.txtPreset.Clone();
                // As with the camera column, each row gets its own preset box inside its own
                // panel.
                presetPanel.Controls.Add(presetText);
                
                // コントロールの追加
                panel.Controls.Add(labelKeyNo);
                // The number label, camera panel and preset panel are added in that order; the row
                // panel then goes into the table container.
                panel.Controls.Add(recPanel);
                panel.Controls.Add(presetPanel);
                panelTrmAlarmTbl.Controls.Add(panel);

                // 配列へ格納
                m_controls[keyNo] = new AlarmInfoVideolossHD600(panel, labelKeyNo, cameraCombo, presetText);

                // カメラ取得
                int cameraNo = 0;
                // The row index keyNo is also the array index of the property, so row 0 reads
                // element 0 of the current videoloss.
                this.PropRec.GetValue((int)AcDocConsts.RecPropId.EnableCameraToVideoloss, VideolossNo, keyNo, ref cameraNo);
                // A camera value of 0 is the "no camera" case, which CheckProperties rejects when
                // a preset is also entered.
                m_controls[keyNo].ComboRecCam.SetInternalVal(cameraNo);

                // プリセット動作
                string Preset = null;
                this.PropRec.GetValue((int)AcDocConsts.RecPropId.VideoPresetToCameraMonitor, VideolossNo, keyNo, ref Preset);
                // WinForms treats a null Text as an empty string, so a null read leaves the box
                // empty.
                m_controls[keyNo].TxtPreset.Text = Preset;
            }

            // 共通コンボボックス部分
            comboVideoloss.SetInternalVal(VideolossNo);
        }

        /// <summary>
        /// データの正当性チェック
        /// </summary>
        private bool CheckProperties()
        {
            // Holds the return code of each CheckValue call; zero means the value passed.
            int err = 0; // 実装関数の戻り値

            // Every failure, including the camera-less preset case checked here, is raised as
            // AdminConsoleException so that one catch can report it.
            try
            {
                
                // Rows are checked in order and the first invalid row stops the check, so only one
                // error is reported per save.
                for (int row = 0; row < m_controls.Length; row++)
                {
                    // カメラが無し時に、プリセット動作が入力されていないかチェック
                    //プリセット動作が入れられているとエラー
                    if (m_controls[row].ComboRecCam.GetInternalVal() == 0 && !string.IsNullOrEmpty(m_controls[row].TxtPreset.Text))
                    {
                        //無効な値です。
                        throw new AdminConsoleException(-1, m_controls[row].TxtPreset);
                    }

                    // カメラ連動
                    err = PropRec.CheckValue((int)AcDocConsts.RecPropId.EnableCameraToVideoloss, m_controls[row].ComboRecCam.GetInternalVal());
                    // The non-zero code goes into the exception, so the error shown comes from the
                    // property check and not from a fixed code.
                    if (err != 0)
                    {
                        // The camera combo of the failing row is passed along so that the error
                        // points at it.
                        throw new AdminConsoleException(err, m_controls[row].ComboRecCam);
                    }


                    //プリセット位置
                    err = PropRec.CheckValue((int)AcDocConsts.RecPropId.VideoPresetToCameraMonitor, m_controls[row].ComboRecCam.GetInternalVal(), m_controls[row].TxtPreset.Text);
                    // The preset is checked together with the camera selected in the same row, so
                    // the camera value affects whether a preset is valid.
                    if (err != 0)
                    {
                        // For example, if row 2 holds camera 1 and a preset that CheckValue
                        // rejects, the error points at row 2's preset box and rows 3 and later are
                        // not checked.
                        throw new AdminConsoleException(err, m_controls[row].TxtPreset);
                    }
                }
            }
            catch(AdminConsoleException e)
            {
                // The error is shown against the control carried by the exception, and the false
                // return keeps the values from being saved.
                CommonControl.Error(this, e.ErrorControl, e.ErrorCode);
                return false;
            }
            // Reached only when every row passed all three checks; with no rows the loop does
            // nothing and true is returned.
            return (true);
        }

        /// <summary>
        /// プロパティ保存
        /// </summary>
        private void SaveProperties(int videolossIndex)
        {

            // モニター1動作
            PropRec.SetValue((int)AcDocConsts.RecPropId.MonitorActionToVideoloss, videolossIndex, (int)Monitor.No1, this.comboMonitor1Action.GetInternalVal());
            // モニター2動作
            PropRec.SetValue((int)AcDocConsts.RecPropId.MonitorActionToVideoloss, videolossIndex, (int)Monitor.No2, this.comboMonitor2Action.GetInternalVal());

            // This writes every row without validating it. btnSave_Click checks first, but the
            // videoloss change handler calls this directly.
            for (int row = 0; row < m_controls.Length; row++)
            {
                // カメラ
                PropRec.SetValue((int)AcDocConsts.RecPropId.EnableCameraToVideoloss, videolossIndex, row, m_controls[row].ComboRecCam.GetInternalVal());
                // プリセット動作
                PropRec.SetValue((int)AcDocConsts.RecPropId.VideoPresetToCameraMonitor, videolossIndex, row, m_controls[row].TxtPreset.Text);
            }
        }

        /// <summary>
        ///  設定保存ボタン押下イベント 
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The designer gives btnSave DialogResult.OK, so clicking it would close the dialog on
            // its own. Resetting to None first keeps the dialog open when validation fails. OK is
            // set again only after the values are saved.
            this.DialogResult = DialogResult.None;
            if (!this.CheckProperties())
            {
                return;
            }

            // Writes only the videoloss now on screen; the other indexes were already written when
            // the user switched away from them.
            this.SaveProperties(this.VideolossNo);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        ///  ビデオロス変更イベント
        /// </summary>
        private void comboVideoloss_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 現在のビデオロスにあるプロパティを保存
            SaveProperties(this.VideolossNo);

            // SaveProperties above must run before this line. It writes the rows on screen into
            // the previous videoloss index, and only then does VideolossNo move to the newly
            // selected one. Swapping the order would store the shown values under the new index.
            this.VideolossNo = this.comboVideoloss.GetInternalVal();
            // Used for both monitor reads and reset to 0 before each one.
            int alarmResult = 0;

            // モニター1アラーム
            if (PropRec.GetValue((int)AcDocConsts.RecPropId.MonitorActionToVideoloss, VideolossNo, 0, ref alarmResult) != 0)
            {
                // A non-zero return stops the handler before any row is reloaded. The rows still
                // show the previous videoloss, even though VideolossNo has already changed.
                throw new AdminConsoleException(-1);
            }
            // Shows monitor 1's stored action for the newly selected videoloss.
            this.comboMonitor1Action.SetInternalVal(alarmResult);

            // Reset before the second read, the same as before the first.
            alarmResult = 0;
            // モニター2アラーム
            if (PropRec.GetValue((int)AcDocConsts.RecPropId.MonitorActionToVideoloss, VideolossNo, 1, ref alarmResult) != 0)
            {
                throw new AdminConsoleException(-1);
            }
            // Shows monitor 2's stored action for the newly selected videoloss.
            this.comboMonitor2Action.SetInternalVal(alarmResult);

            // m_alarmCount equals m_controls.Length, set in the load handler, so every row control
            // is refilled for the new index.
            for (int row = 0; row < m_alarmCount; row++)
            {
                // カメラ
                int cameraNo = 0;
                // For example, after switching from videoloss 0 to 2, SaveProperties has written
                // the rows to index 0 and this reads element row of index 2.
                this.PropRec.GetValue((int)AcDocConsts.RecPropId.EnableCameraToVideoloss, VideolossNo, row, ref cameraNo);
                // Same refill as in Load, now for the new index.
                m_controls[row].ComboRecCam.SetInternalVal(cameraNo);

                // プリセット動作
                string Preset = null;
                // The preset is read for the same videoloss index and row as the camera above.
                this.PropRec.GetValue((int)AcDocConsts.RecPropId.VideoPresetToCameraMonitor, VideolossNo, row, ref Preset);
                // Overwrites whatever the previous videoloss left in this row's box, so no text
                // carries over from it.
                m_controls[row].TxtPreset.Text = Preset;
            }
        }
        #endregion
    }
}
