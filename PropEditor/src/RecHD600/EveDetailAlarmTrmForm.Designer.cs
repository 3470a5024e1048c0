#pragma warning disable 649
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument.ND300;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class EveDetailAlarmTrmForm : CommonForm
    {
        private IContainer components = null;
        #region "コンポーネントデザイナによって生成されたコード"

        //フォームをオーバーライドしてコンポーネント一覧を消去します。
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //コンポーネント デザイナで必要です。
        //インスタンスを作成できるのはコンポーネント デザイナだけです。
        //コンポーネント デザイナを使って変更してください。コード エディタでは変更しないでください。
        private LabelExt labelTerminalCommand;
        private global::System.Windows.Forms.Panel panelTrmAlarmTbl;
        private global::System.Windows.Forms.Panel panelCmdAlarmLst;
        private TextBoxExt txtPreset;
        private LabelExt labelTrmNo;

        private ComboBoxExt comboRecCam;

        private global::System.Windows.Forms.Panel panelTitle;
        private LabelExt labelPreset;
        private LabelExt labelRecCam;
        private LabelExt labelCamera;
        private global::System.Windows.Forms.Panel panel1;
        private ComboBoxExt comboTerminalCommand;
        private global::System.Windows.Forms.Panel panel2;
        private global::System.Windows.Forms.Panel panel3;
        private LabelExt labelMonitor2Action;
        private ComboBoxExt comboMonitor2Action;
        private LabelExt labelMonitor1Action;
        private ComboBoxExt comboMonitor1Action;
        private global::System.Windows.Forms.Button btnCancel;
        private global::System.Windows.Forms.Button btnSave;
        private Panel panelPreset;
        private Panel panelRecCam;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTerminalCommand = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboTerminalCommand = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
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
            this.panel1.Controls.Add(this.labelTerminalCommand);
            this.panel1.Controls.Add(this.comboTerminalCommand);
            this.panel1.Location = new System.Drawing.Point(18, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 32);
            this.panel1.TabIndex = 0;
            // 
            // labelTerminalCommand
            // 
            this.labelTerminalCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTerminalCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTerminalCommand.ForeColor = System.Drawing.Color.White;
            this.labelTerminalCommand.Location = new System.Drawing.Point(0, 0);
            this.labelTerminalCommand.Name = "labelTerminalCommand";
            this.labelTerminalCommand.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTerminalCommand.Size = new System.Drawing.Size(208, 32);
            this.labelTerminalCommand.TabIndex = 0;
            this.labelTerminalCommand.Text = "端子/コマンド";
            this.labelTerminalCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // EveDetailAlarmTrmForm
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
            this.Name = "EveDetailAlarmTrmForm";
            this.Load += new System.EventHandler(this.EveDetailAlarmTrmForm_Load);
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
    }
}
