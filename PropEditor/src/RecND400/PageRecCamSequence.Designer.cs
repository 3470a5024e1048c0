using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    partial class PageRecCamSequence
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelSequenceMethod = new System.Windows.Forms.Panel();
            this.radio4ScreensLiveSequence = new System.Windows.Forms.RadioButton();
            this.radioSpotLiveSequence = new System.Windows.Forms.RadioButton();
            this.labelSequenceMethod = new System.Windows.Forms.Label();
            this.panelSpotLiveSequence = new System.Windows.Forms.Panel();
            this.panelPageLink = new System.Windows.Forms.Panel();
            this.linkLabelPage4 = new System.Windows.Forms.LinkLabel();
            this.linkLabelPage3 = new System.Windows.Forms.LinkLabel();
            this.linkLabelPage2 = new System.Windows.Forms.LinkLabel();
            this.linkLabelPage1 = new System.Windows.Forms.LinkLabel();
            this.labelSpotLiveSequence = new System.Windows.Forms.Label();
            this.panelSpotLst = new System.Windows.Forms.Panel();
            this.comboSpotInterval = new ComboBoxExt();
            this.txtSpotPreset = new TextBoxExt();
            this.labelSpotStepNo = new LabelExt();
            this.comboSpotScreen = new ComboBoxExt();
            this.panelSpotTitle = new System.Windows.Forms.Panel();
            this.labelSpotPreset = new LabelExt();
            this.labelSpotInterval = new LabelExt();
            this.labelSpotScreen = new LabelExt();
            this.labelSpotStep = new LabelExt();
            this.panel4ScreensLiveSequence = new System.Windows.Forms.Panel();
            this.label4ScreensLiveSequence = new System.Windows.Forms.Label();
            this.panelFourTitle = new System.Windows.Forms.Panel();
            this.labelFourInterval = new LabelExt();
            this.labelFourStep = new LabelExt();
            this.panelFourLst = new System.Windows.Forms.Panel();
            this.labelFourStepNo = new LabelExt();
            this.comboFourInterval = new ComboBoxExt();
            this.panelSequenceMethod.SuspendLayout();
            this.panelSpotLiveSequence.SuspendLayout();
            this.panelPageLink.SuspendLayout();
            this.panelSpotLst.SuspendLayout();
            this.panelSpotTitle.SuspendLayout();
            this.panel4ScreensLiveSequence.SuspendLayout();
            this.panelFourTitle.SuspendLayout();
            this.panelFourLst.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSequenceMethod
            // 
            this.panelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSequenceMethod.Controls.Add(this.radio4ScreensLiveSequence);
            this.panelSequenceMethod.Controls.Add(this.radioSpotLiveSequence);
            this.panelSequenceMethod.Controls.Add(this.labelSequenceMethod);
            this.panelSequenceMethod.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSequenceMethod.Location = new System.Drawing.Point(18, 20);
            this.panelSequenceMethod.Name = "panelSequenceMethod";
            this.panelSequenceMethod.Size = new System.Drawing.Size(675, 32);
            this.panelSequenceMethod.TabIndex = 1;
            // 
            // radio4ScreensLiveSequence
            // 
            this.radio4ScreensLiveSequence.AutoSize = true;
            this.radio4ScreensLiveSequence.Location = new System.Drawing.Point(475, 8);
            this.radio4ScreensLiveSequence.Name = "radio4ScreensLiveSequence";
            this.radio4ScreensLiveSequence.Size = new System.Drawing.Size(45, 17);
            this.radio4ScreensLiveSequence.TabIndex = 2;
            this.radio4ScreensLiveSequence.Text = "4画";
            this.radio4ScreensLiveSequence.UseVisualStyleBackColor = true;
            // 
            // radioSpotLiveSequence
            // 
            this.radioSpotLiveSequence.AutoSize = true;
            this.radioSpotLiveSequence.Checked = true;
            this.radioSpotLiveSequence.Location = new System.Drawing.Point(295, 8);
            this.radioSpotLiveSequence.Name = "radioSpotLiveSequence";
            this.radioSpotLiveSequence.Size = new System.Drawing.Size(45, 17);
            this.radioSpotLiveSequence.TabIndex = 1;
            this.radioSpotLiveSequence.TabStop = true;
            this.radioSpotLiveSequence.Text = "1画";
            this.radioSpotLiveSequence.UseVisualStyleBackColor = true;
            // 
            // labelSequenceMethod
            // 
            this.labelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelSequenceMethod.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSequenceMethod.ForeColor = System.Drawing.Color.White;
            this.labelSequenceMethod.Location = new System.Drawing.Point(0, 0);
            this.labelSequenceMethod.Name = "labelSequenceMethod";
            this.labelSequenceMethod.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSequenceMethod.Size = new System.Drawing.Size(280, 32);
            this.labelSequenceMethod.TabIndex = 0;
            this.labelSequenceMethod.Text = "シーケンス方式";
            this.labelSequenceMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSpotLiveSequence
            // 
            this.panelSpotLiveSequence.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSpotLiveSequence.Controls.Add(this.panelPageLink);
            this.panelSpotLiveSequence.Controls.Add(this.labelSpotLiveSequence);
            this.panelSpotLiveSequence.Controls.Add(this.panelSpotLst);
            this.panelSpotLiveSequence.Controls.Add(this.panelSpotTitle);
            this.panelSpotLiveSequence.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSpotLiveSequence.Location = new System.Drawing.Point(18, 54);
            this.panelSpotLiveSequence.Name = "panelSpotLiveSequence";
            this.panelSpotLiveSequence.Size = new System.Drawing.Size(675, 301);
            this.panelSpotLiveSequence.TabIndex = 2;
            // 
            // panelPageLink
            // 
            this.panelPageLink.Controls.Add(this.linkLabelPage4);
            this.panelPageLink.Controls.Add(this.linkLabelPage3);
            this.panelPageLink.Controls.Add(this.linkLabelPage2);
            this.panelPageLink.Controls.Add(this.linkLabelPage1);
            this.panelPageLink.Location = new System.Drawing.Point(216, 280);
            this.panelPageLink.Name = "panelPageLink";
            this.panelPageLink.Size = new System.Drawing.Size(233, 24);
            this.panelPageLink.TabIndex = 25;
            // 
            // linkLabelPage4
            // 
            this.linkLabelPage4.AutoSize = true;
            this.linkLabelPage4.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage4.Location = new System.Drawing.Point(175, 2);
            this.linkLabelPage4.Name = "linkLabelPage4";
            this.linkLabelPage4.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPage4.TabIndex = 3;
            this.linkLabelPage4.TabStop = true;
            this.linkLabelPage4.Text = "49 - 64";
            // 
            // linkLabelPage3
            // 
            this.linkLabelPage3.AutoSize = true;
            this.linkLabelPage3.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage3.Location = new System.Drawing.Point(116, 2);
            this.linkLabelPage3.Name = "linkLabelPage3";
            this.linkLabelPage3.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPage3.TabIndex = 2;
            this.linkLabelPage3.TabStop = true;
            this.linkLabelPage3.Text = "33 - 48";
            // 
            // linkLabelPage2
            // 
            this.linkLabelPage2.AutoSize = true;
            this.linkLabelPage2.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage2.Location = new System.Drawing.Point(58, 1);
            this.linkLabelPage2.Name = "linkLabelPage2";
            this.linkLabelPage2.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPage2.TabIndex = 1;
            this.linkLabelPage2.TabStop = true;
            this.linkLabelPage2.Text = "17 - 32";
            // 
            // linkLabelPage1
            // 
            this.linkLabelPage1.AutoSize = true;
            this.linkLabelPage1.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage1.Location = new System.Drawing.Point(7, 2);
            this.linkLabelPage1.Name = "linkLabelPage1";
            this.linkLabelPage1.Size = new System.Drawing.Size(43, 13);
            this.linkLabelPage1.TabIndex = 0;
            this.linkLabelPage1.TabStop = true;
            this.linkLabelPage1.Text = "1 - 16";
            // 
            // labelSpotLiveSequence
            // 
            this.labelSpotLiveSequence.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelSpotLiveSequence.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSpotLiveSequence.ForeColor = System.Drawing.Color.White;
            this.labelSpotLiveSequence.Location = new System.Drawing.Point(0, 0);
            this.labelSpotLiveSequence.Name = "labelSpotLiveSequence";
            this.labelSpotLiveSequence.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSpotLiveSequence.Size = new System.Drawing.Size(675, 32);
            this.labelSpotLiveSequence.TabIndex = 0;
            this.labelSpotLiveSequence.Text = "1画ライブシーケンス";
            this.labelSpotLiveSequence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSpotLst
            // 
            this.panelSpotLst.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSpotLst.Controls.Add(this.comboSpotInterval);
            this.panelSpotLst.Controls.Add(this.txtSpotPreset);
            this.panelSpotLst.Controls.Add(this.labelSpotStepNo);
            this.panelSpotLst.Controls.Add(this.comboSpotScreen);
            this.panelSpotLst.Location = new System.Drawing.Point(8, 60);
            this.panelSpotLst.Name = "panelSpotLst";
            this.panelSpotLst.Size = new System.Drawing.Size(325, 26);
            this.panelSpotLst.TabIndex = 24;
            // 
            // comboSpotInterval
            // 
            this.comboSpotInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSpotInterval.FormattingEnabled = true;
            this.comboSpotInterval.Location = new System.Drawing.Point(242, 3);
            this.comboSpotInterval.Name = "comboSpotInterval";
            this.comboSpotInterval.Size = new System.Drawing.Size(76, 21);
            this.comboSpotInterval.TabIndex = 3;
            // 
            // txtSpotPreset
            // 
            this.txtSpotPreset.EnableCopyPaste = true;
            this.txtSpotPreset.LimitedMode = true;
            this.txtSpotPreset.Location = new System.Drawing.Point(154, 3);
            this.txtSpotPreset.Name = "txtSpotPreset";
            this.txtSpotPreset.Size = new System.Drawing.Size(76, 20);
            this.txtSpotPreset.TabIndex = 2;
            // 
            // labelSpotStepNo
            // 
            this.labelSpotStepNo.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelSpotStepNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSpotStepNo.Location = new System.Drawing.Point(0, 1);
            this.labelSpotStepNo.Name = "labelSpotStepNo";
            this.labelSpotStepNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSpotStepNo.Size = new System.Drawing.Size(60, 26);
            this.labelSpotStepNo.TabIndex = 9;
            this.labelSpotStepNo.Text = "1";
            this.labelSpotStepNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboSpotScreen
            // 
            this.comboSpotScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSpotScreen.FormattingEnabled = true;
            this.comboSpotScreen.Location = new System.Drawing.Point(66, 3);
            this.comboSpotScreen.Name = "comboSpotScreen";
            this.comboSpotScreen.Size = new System.Drawing.Size(76, 21);
            this.comboSpotScreen.TabIndex = 1;
            // 
            // panelSpotTitle
            // 
            this.panelSpotTitle.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelSpotTitle.Controls.Add(this.labelSpotPreset);
            this.panelSpotTitle.Controls.Add(this.labelSpotInterval);
            this.panelSpotTitle.Controls.Add(this.labelSpotScreen);
            this.panelSpotTitle.Controls.Add(this.labelSpotStep);
            this.panelSpotTitle.Location = new System.Drawing.Point(8, 34);
            this.panelSpotTitle.Name = "panelSpotTitle";
            this.panelSpotTitle.Size = new System.Drawing.Size(325, 26);
            this.panelSpotTitle.TabIndex = 23;
            // 
            // labelSpotPreset
            // 
            this.labelSpotPreset.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelSpotPreset.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.labelSpotPreset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSpotPreset.Location = new System.Drawing.Point(148, -3);
            this.labelSpotPreset.Margin = new System.Windows.Forms.Padding(0);
            this.labelSpotPreset.Name = "labelSpotPreset";
            this.labelSpotPreset.Size = new System.Drawing.Size(88, 31);
            this.labelSpotPreset.TabIndex = 9;
            this.labelSpotPreset.Text = "プリセット";
            this.labelSpotPreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSpotInterval
            // 
            this.labelSpotInterval.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelSpotInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSpotInterval.Location = new System.Drawing.Point(236, 0);
            this.labelSpotInterval.Name = "labelSpotInterval";
            this.labelSpotInterval.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSpotInterval.Size = new System.Drawing.Size(89, 24);
            this.labelSpotInterval.TabIndex = 22;
            this.labelSpotInterval.Text = "間隔";
            this.labelSpotInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSpotScreen
            // 
            this.labelSpotScreen.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelSpotScreen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSpotScreen.Location = new System.Drawing.Point(60, 0);
            this.labelSpotScreen.Name = "labelSpotScreen";
            this.labelSpotScreen.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSpotScreen.Size = new System.Drawing.Size(88, 24);
            this.labelSpotScreen.TabIndex = 9;
            this.labelSpotScreen.Text = "画面";
            this.labelSpotScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSpotStep
            // 
            this.labelSpotStep.AutoEllipsis = true;
            this.labelSpotStep.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelSpotStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSpotStep.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSpotStep.Location = new System.Drawing.Point(0, 0);
            this.labelSpotStep.Name = "labelSpotStep";
            this.labelSpotStep.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSpotStep.Size = new System.Drawing.Size(60, 26);
            this.labelSpotStep.TabIndex = 9;
            this.labelSpotStep.Text = "端子";
            this.labelSpotStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4ScreensLiveSequence
            // 
            this.panel4ScreensLiveSequence.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel4ScreensLiveSequence.Controls.Add(this.label4ScreensLiveSequence);
            this.panel4ScreensLiveSequence.Controls.Add(this.panelFourTitle);
            this.panel4ScreensLiveSequence.Controls.Add(this.panelFourLst);
            this.panel4ScreensLiveSequence.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel4ScreensLiveSequence.Location = new System.Drawing.Point(18, 361);
            this.panel4ScreensLiveSequence.Name = "panel4ScreensLiveSequence";
            this.panel4ScreensLiveSequence.Size = new System.Drawing.Size(675, 198);
            this.panel4ScreensLiveSequence.TabIndex = 3;
            // 
            // label4ScreensLiveSequence
            // 
            this.label4ScreensLiveSequence.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.label4ScreensLiveSequence.ForeColor = System.Drawing.Color.White;
            this.label4ScreensLiveSequence.Location = new System.Drawing.Point(0, 0);
            this.label4ScreensLiveSequence.Name = "label4ScreensLiveSequence";
            this.label4ScreensLiveSequence.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4ScreensLiveSequence.Size = new System.Drawing.Size(675, 32);
            this.label4ScreensLiveSequence.TabIndex = 0;
            this.label4ScreensLiveSequence.Text = "4画ライブシーケンス";
            this.label4ScreensLiveSequence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFourTitle
            // 
            this.panelFourTitle.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelFourTitle.Controls.Add(this.labelFourInterval);
            this.panelFourTitle.Controls.Add(this.labelFourStep);
            this.panelFourTitle.Location = new System.Drawing.Point(4, 41);
            this.panelFourTitle.Name = "panelFourTitle";
            this.panelFourTitle.Size = new System.Drawing.Size(164, 30);
            this.panelFourTitle.TabIndex = 23;
            // 
            // labelFourInterval
            // 
            this.labelFourInterval.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelFourInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFourInterval.Location = new System.Drawing.Point(110, 0);
            this.labelFourInterval.Name = "labelFourInterval";
            this.labelFourInterval.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelFourInterval.Size = new System.Drawing.Size(54, 30);
            this.labelFourInterval.TabIndex = 9;
            this.labelFourInterval.Text = "Dwell time";
            this.labelFourInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFourStep
            // 
            this.labelFourStep.AutoEllipsis = true;
            this.labelFourStep.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelFourStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFourStep.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFourStep.Location = new System.Drawing.Point(0, 0);
            this.labelFourStep.Name = "labelFourStep";
            this.labelFourStep.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelFourStep.Size = new System.Drawing.Size(110, 30);
            this.labelFourStep.TabIndex = 9;
            this.labelFourStep.Text = "ステップ";
            this.labelFourStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelFourLst
            // 
            this.panelFourLst.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelFourLst.Controls.Add(this.labelFourStepNo);
            this.panelFourLst.Controls.Add(this.comboFourInterval);
            this.panelFourLst.Location = new System.Drawing.Point(4, 70);
            this.panelFourLst.Name = "panelFourLst";
            this.panelFourLst.Size = new System.Drawing.Size(164, 26);
            this.panelFourLst.TabIndex = 24;
            // 
            // labelFourStepNo
            // 
            this.labelFourStepNo.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.labelFourStepNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFourStepNo.Location = new System.Drawing.Point(0, 1);
            this.labelFourStepNo.Margin = new System.Windows.Forms.Padding(0);
            this.labelFourStepNo.Name = "labelFourStepNo";
            this.labelFourStepNo.Size = new System.Drawing.Size(110, 24);
            this.labelFourStepNo.TabIndex = 9;
            this.labelFourStepNo.Text = "16(CAMERA61-64)";
            this.labelFourStepNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboFourInterval
            // 
            this.comboFourInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFourInterval.FormattingEnabled = true;
            this.comboFourInterval.Location = new System.Drawing.Point(111, 3);
            this.comboFourInterval.Name = "comboFourInterval";
            this.comboFourInterval.Size = new System.Drawing.Size(52, 21);
            this.comboFourInterval.TabIndex = 1;
            // 
            // PageRecCamSequence
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.Controls.Add(this.panel4ScreensLiveSequence);
            this.Controls.Add(this.panelSpotLiveSequence);
            this.Controls.Add(this.panelSequenceMethod);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecCamSequence";
            this.Load += new System.EventHandler(this.PageRecCamSequence_Load);
            this.panelSequenceMethod.ResumeLayout(false);
            this.panelSequenceMethod.PerformLayout();
            this.panelSpotLiveSequence.ResumeLayout(false);
            this.panelPageLink.ResumeLayout(false);
            this.panelPageLink.PerformLayout();
            this.panelSpotLst.ResumeLayout(false);
            this.panelSpotLst.PerformLayout();
            this.panelSpotTitle.ResumeLayout(false);
            this.panel4ScreensLiveSequence.ResumeLayout(false);
            this.panelFourTitle.ResumeLayout(false);
            this.panelFourLst.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelSequenceMethod;
        private System.Windows.Forms.RadioButton radio4ScreensLiveSequence;
        private System.Windows.Forms.RadioButton radioSpotLiveSequence;
        private System.Windows.Forms.Label labelSequenceMethod;
        private System.Windows.Forms.Panel panelSpotLiveSequence;
        private System.Windows.Forms.Panel panel4ScreensLiveSequence;
        private System.Windows.Forms.Label label4ScreensLiveSequence;
        private LabelExt labelSpotInterval;
        private System.Windows.Forms.Panel panelSpotLst;
        private ComboBoxExt comboSpotInterval;
        private TextBoxExt txtSpotPreset;
        private LabelExt labelSpotStepNo;
        private ComboBoxExt comboSpotScreen;
        private System.Windows.Forms.Panel panelSpotTitle;
        private LabelExt labelSpotPreset;
        private LabelExt labelSpotScreen;
        private LabelExt labelSpotStep;
        private System.Windows.Forms.Label labelSpotLiveSequence;
        private System.Windows.Forms.Panel panelFourTitle;
        private LabelExt labelFourInterval;
        private LabelExt labelFourStep;
        private System.Windows.Forms.Panel panelFourLst;
        private LabelExt labelFourStepNo;
        private ComboBoxExt comboFourInterval;
        private System.Windows.Forms.Panel panelPageLink;
        private System.Windows.Forms.LinkLabel linkLabelPage4;
        private System.Windows.Forms.LinkLabel linkLabelPage3;
        private System.Windows.Forms.LinkLabel linkLabelPage2;
        private System.Windows.Forms.LinkLabel linkLabelPage1;
    }
}
