/*
 * Shows a property page with five drop-down settings for the recorder's live stream, each a label
 * and combo pair on its own panel. The constructor builds the controls and replaces the label
 * captions with words looked up by id. Load fills each combo from the property item it edits and
 * selects that item's default. SaveProperties writes each combo's selected internal value back to
 * MainApp.PropRec under the same item id. A combo is tied to its setting only by that shared item
 * id, so adding a setting needs a matching call in both Load and SaveProperties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public class PageRecNetTransmission : CommonPageSetup
    {
        //---------------------------------------------------------------------
        protected enum WordIds
        {
            Dummy = 0,						// ダミー。単語ID は 1～

            LabelLiveVideoResolution = 2271050,				            // ライブ画解像度
            LabelLiveVideoRateRecResolution = 2271100,				    // ライブ配信レート(録画解像度)
            LabelLiveVideoQualityRecResolution = 2271150,				// ライブ画画質(録画解像度)
            LabelLiveVideoRateQVGA = 2271200,				            // ライブ配信レート(QVGA)
            LabelBandwidthControl = 2271002,                            // 配信量制御
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //---------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer; the base
            // class is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------------------------------
        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容
        /// をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDdns = new System.Windows.Forms.Panel();
            this.comboLiveVideoResolution = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelLiveVideoResolution = new System.Windows.Forms.Label();
            this.panelHostName = new System.Windows.Forms.Panel();
            this.comboBandwidthControl = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelBandwidthControl = new System.Windows.Forms.Label();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.comboLiveVideoQualityRecResolution = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelLiveVideoQualityRecResolution = new System.Windows.Forms.Label();
            this.panelUserName = new System.Windows.Forms.Panel();
            this.comboLiveVideoRateRecResolution = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelLiveVideoRateRecResolution = new System.Windows.Forms.Label();
            this.panelDdnsInterval = new System.Windows.Forms.Panel();
            this.comboLiveVideoRateQVGA = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelLabelLiveVideoRateQVGA = new System.Windows.Forms.Label();
            this.panelDdns.SuspendLayout();
            this.panelHostName.SuspendLayout();
            this.panelPassword.SuspendLayout();
            this.panelUserName.SuspendLayout();
            this.panelDdnsInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDdns
            // 
            this.panelDdns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDdns.Controls.Add(this.comboLiveVideoResolution);
            this.panelDdns.Controls.Add(this.labelLiveVideoResolution);
            this.panelDdns.Location = new System.Drawing.Point(18, 20);
            this.panelDdns.Name = "panelDdns";
            this.panelDdns.Size = new System.Drawing.Size(675, 32);
            this.panelDdns.TabIndex = 0;
            // 
            // comboLiveVideoResolution
            // 
            this.comboLiveVideoResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLiveVideoResolution.FormattingEnabled = true;
            this.comboLiveVideoResolution.Location = new System.Drawing.Point(295, 6);
            this.comboLiveVideoResolution.Name = "comboLiveVideoResolution";
            this.comboLiveVideoResolution.Size = new System.Drawing.Size(130, 21);
            this.comboLiveVideoResolution.TabIndex = 1;
            // 
            // labelLiveVideoResolution
            // 
            this.labelLiveVideoResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelLiveVideoResolution.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLiveVideoResolution.ForeColor = System.Drawing.Color.White;
            this.labelLiveVideoResolution.Location = new System.Drawing.Point(0, 0);
            this.labelLiveVideoResolution.Name = "labelLiveVideoResolution";
            this.labelLiveVideoResolution.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLiveVideoResolution.Size = new System.Drawing.Size(280, 32);
            this.labelLiveVideoResolution.TabIndex = 0;
            this.labelLiveVideoResolution.Text = "ライブ画解像度";
            this.labelLiveVideoResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelHostName
            // 
            this.panelHostName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelHostName.Controls.Add(this.comboBandwidthControl);
            this.panelHostName.Controls.Add(this.labelBandwidthControl);
            this.panelHostName.Location = new System.Drawing.Point(18, 156);
            this.panelHostName.Name = "panelHostName";
            this.panelHostName.Size = new System.Drawing.Size(675, 32);
            this.panelHostName.TabIndex = 4;
            // 
            // comboBandwidthControl
            // 
            this.comboBandwidthControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBandwidthControl.FormattingEnabled = true;
            this.comboBandwidthControl.Location = new System.Drawing.Point(295, 5);
            this.comboBandwidthControl.Name = "comboBandwidthControl";
            this.comboBandwidthControl.Size = new System.Drawing.Size(130, 21);
            this.comboBandwidthControl.TabIndex = 1;
            // 
            // labelBandwidthControl
            // 
            this.labelBandwidthControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelBandwidthControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBandwidthControl.ForeColor = System.Drawing.Color.White;
            this.labelBandwidthControl.Location = new System.Drawing.Point(0, 0);
            this.labelBandwidthControl.Name = "labelBandwidthControl";
            this.labelBandwidthControl.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelBandwidthControl.Size = new System.Drawing.Size(280, 32);
            this.labelBandwidthControl.TabIndex = 0;
            this.labelBandwidthControl.Text = "配信量制御";
            this.labelBandwidthControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPassword
            // 
            this.panelPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPassword.Controls.Add(this.comboLiveVideoQualityRecResolution);
            this.panelPassword.Controls.Add(this.labelLiveVideoQualityRecResolution);
            this.panelPassword.Location = new System.Drawing.Point(18, 88);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(675, 32);
            this.panelPassword.TabIndex = 2;
            // 
            // comboLiveVideoQualityRecResolution
            // 
            this.comboLiveVideoQualityRecResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLiveVideoQualityRecResolution.FormattingEnabled = true;
            this.comboLiveVideoQualityRecResolution.Location = new System.Drawing.Point(295, 6);
            this.comboLiveVideoQualityRecResolution.Name = "comboLiveVideoQualityRecResolution";
            this.comboLiveVideoQualityRecResolution.Size = new System.Drawing.Size(130, 21);
            this.comboLiveVideoQualityRecResolution.TabIndex = 1;
            // 
            // labelLiveVideoQualityRecResolution
            // 
            this.labelLiveVideoQualityRecResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelLiveVideoQualityRecResolution.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLiveVideoQualityRecResolution.ForeColor = System.Drawing.Color.White;
            this.labelLiveVideoQualityRecResolution.Location = new System.Drawing.Point(0, 0);
            this.labelLiveVideoQualityRecResolution.Name = "labelLiveVideoQualityRecResolution";
            this.labelLiveVideoQualityRecResolution.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLiveVideoQualityRecResolution.Size = new System.Drawing.Size(280, 32);
            this.labelLiveVideoQualityRecResolution.TabIndex = 0;
            this.labelLiveVideoQualityRecResolution.Text = "ライブ画画質(録画解像度)";
            this.labelLiveVideoQualityRecResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelUserName
            // 
            this.panelUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelUserName.Controls.Add(this.comboLiveVideoRateRecResolution);
            this.panelUserName.Controls.Add(this.labelLiveVideoRateRecResolution);
            this.panelUserName.Location = new System.Drawing.Point(18, 54);
            this.panelUserName.Name = "panelUserName";
            this.panelUserName.Size = new System.Drawing.Size(675, 32);
            this.panelUserName.TabIndex = 1;
            // 
            // comboLiveVideoRateRecResolution
            // 
            this.comboLiveVideoRateRecResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLiveVideoRateRecResolution.FormattingEnabled = true;
            this.comboLiveVideoRateRecResolution.Location = new System.Drawing.Point(295, 6);
            this.comboLiveVideoRateRecResolution.Name = "comboLiveVideoRateRecResolution";
            this.comboLiveVideoRateRecResolution.Size = new System.Drawing.Size(130, 21);
            this.comboLiveVideoRateRecResolution.TabIndex = 1;
            // 
            // labelLiveVideoRateRecResolution
            // 
            this.labelLiveVideoRateRecResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelLiveVideoRateRecResolution.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLiveVideoRateRecResolution.ForeColor = System.Drawing.Color.White;
            this.labelLiveVideoRateRecResolution.Location = new System.Drawing.Point(0, 0);
            this.labelLiveVideoRateRecResolution.Name = "labelLiveVideoRateRecResolution";
            this.labelLiveVideoRateRecResolution.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLiveVideoRateRecResolution.Size = new System.Drawing.Size(280, 32);
            this.labelLiveVideoRateRecResolution.TabIndex = 0;
            this.labelLiveVideoRateRecResolution.Text = "ライブ配信レート(録画解像度)";
            this.labelLiveVideoRateRecResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDdnsInterval
            // 
            this.panelDdnsInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDdnsInterval.Controls.Add(this.comboLiveVideoRateQVGA);
            this.panelDdnsInterval.Controls.Add(this.labelLabelLiveVideoRateQVGA);
            this.panelDdnsInterval.Location = new System.Drawing.Point(18, 122);
            this.panelDdnsInterval.Name = "panelDdnsInterval";
            this.panelDdnsInterval.Size = new System.Drawing.Size(675, 32);
            this.panelDdnsInterval.TabIndex = 3;
            // 
            // comboLiveVideoRateQVGA
            // 
            this.comboLiveVideoRateQVGA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLiveVideoRateQVGA.FormattingEnabled = true;
            this.comboLiveVideoRateQVGA.Location = new System.Drawing.Point(295, 6);
            this.comboLiveVideoRateQVGA.Name = "comboLiveVideoRateQVGA";
            this.comboLiveVideoRateQVGA.Size = new System.Drawing.Size(130, 21);
            this.comboLiveVideoRateQVGA.TabIndex = 1;
            // 
            // labelLabelLiveVideoRateQVGA
            // 
            this.labelLabelLiveVideoRateQVGA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelLabelLiveVideoRateQVGA.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLabelLiveVideoRateQVGA.ForeColor = System.Drawing.Color.White;
            this.labelLabelLiveVideoRateQVGA.Location = new System.Drawing.Point(0, 0);
            this.labelLabelLiveVideoRateQVGA.Name = "labelLabelLiveVideoRateQVGA";
            this.labelLabelLiveVideoRateQVGA.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLabelLiveVideoRateQVGA.Size = new System.Drawing.Size(280, 32);
            this.labelLabelLiveVideoRateQVGA.TabIndex = 0;
            this.labelLabelLiveVideoRateQVGA.Text = "ライブ配信レート(QVGA)";
            this.labelLabelLiveVideoRateQVGA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecNetTransmission
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelDdnsInterval);
            this.Controls.Add(this.panelPassword);
            this.Controls.Add(this.panelUserName);
            this.Controls.Add(this.panelHostName);
            this.Controls.Add(this.panelDdns);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecNetTransmission";
            this.Load += new System.EventHandler(this.PageRecNetTransmission_Load);
            this.panelDdns.ResumeLayout(false);
            this.panelHostName.ResumeLayout(false);
            this.panelPassword.ResumeLayout(false);
            this.panelUserName.ResumeLayout(false);
            this.panelDdnsInterval.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Each panel holds one label docked left at 280 pixels wide and one combo at x 295. The
        /// panels stack 34 pixels apart at y 20, 54, 88, 122 and 156, with tab order 0 to 4, so a
        /// new row would go at y 190.
        /// </summary>
        private Panel panelDdns;
        private Label labelLiveVideoResolution;
        private Panel panelHostName;
        private Label labelBandwidthControl;
        private Panel panelPassword;
        private Label labelLiveVideoQualityRecResolution;
        private Panel panelUserName;
        private Label labelLiveVideoRateRecResolution;
        private Panel panelDdnsInterval;
        AcForms.ComboBoxExt comboLiveVideoRateQVGA;
        private Label labelLabelLiveVideoRateQVGA;
        AcForms.ComboBoxExt comboLiveVideoResolution;
        AcForms.ComboBoxExt comboBandwidthControl;
        AcForms.ComboBoxExt comboLiveVideoQualityRecResolution;
        AcForms.ComboBoxExt comboLiveVideoRateRecResolution;

        //---------------------------------------------------------------------
        public PageRecNetTransmission()
        {
            // InitializeComponent must run first because the label fields stay null until it
            // creates them; the looked-up words then replace the designer captions.
            InitializeComponent();

            // 単語
            labelLiveVideoResolution.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelLiveVideoResolution);
            labelLiveVideoRateRecResolution.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelLiveVideoRateRecResolution);
            labelLiveVideoQualityRecResolution.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelLiveVideoQualityRecResolution);
            labelLabelLiveVideoRateQVGA.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelLiveVideoRateQVGA);
            labelBandwidthControl.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelBandwidthControl);
        }

        //---------------------------------------------------------------------
        private void PageRecNetTransmission_Load(object sender, EventArgs e)
        {
            // Items are added to all five combos before any default is set, so each default index
            // has entries to select from. Each item id here must match the id written for the same
            // combo in SaveProperties.
            CommonForm.AddComboBoxItems((int)Prop2.ItemId.RECORDER_STREAM_RESOLUTION_INT, comboLiveVideoResolution);
            CommonForm.AddComboBoxItems((int)Prop2.ItemId.RECORDER_STREAM_RATE_INT, comboLiveVideoRateRecResolution);
            CommonForm.AddComboBoxItems((int)Prop2.ItemId.RECORDER_STREAM_QUALITY_INT, comboLiveVideoQualityRecResolution);
            CommonForm.AddComboBoxItems((int)Prop2.ItemId.RECORDER_STREAM_QVGA_RATE_INT, comboLiveVideoRateQVGA);
            CommonForm.AddComboBoxItems((int)Prop2.ItemId.RECORDER_STREAM_LARGECAPACITY_INT, comboBandwidthControl);

            CommonForm.SetComboBoxDefaultIndex((int)Prop2.ItemId.RECORDER_STREAM_RESOLUTION_INT, comboLiveVideoResolution);
            CommonForm.SetComboBoxDefaultIndex((int)Prop2.ItemId.RECORDER_STREAM_RATE_INT, comboLiveVideoRateRecResolution);
            CommonForm.SetComboBoxDefaultIndex((int)Prop2.ItemId.RECORDER_STREAM_QUALITY_INT, comboLiveVideoQualityRecResolution);
            CommonForm.SetComboBoxDefaultIndex((int)Prop2.ItemId.RECORDER_STREAM_QVGA_RATE_INT, comboLiveVideoRateQVGA);
            CommonForm.SetComboBoxDefaultIndex((int)Prop2.ItemId.RECORDER_STREAM_LARGECAPACITY_INT, comboBandwidthControl);
        }

        //---------------------------------------------------------------------
        public override bool SaveProperties()
        {
            // Stays false unless all five writes complete.
            bool retValb = false;

            // If any SetValue throws AdminConsoleException, the error is shown and false is
            // returned; values written before the failing call are not undone here.
            try
            {
                // ライブ画解像度
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_STREAM_RESOLUTION_INT, (int)comboLiveVideoResolution.GetInternalVal());
                // ライブ配信レート(録画解像度)
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_STREAM_RATE_INT, (int)comboLiveVideoRateRecResolution.GetInternalVal());
                // ライブ画画質(録画解像度)
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_STREAM_QUALITY_INT, (int)comboLiveVideoQualityRecResolution.GetInternalVal());
                // ライブ配信レート(QVGA)
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_STREAM_QVGA_RATE_INT, (int)comboLiveVideoRateQVGA.GetInternalVal());
                // 配信量制御
                MainApp.PropRec.SetValue((int)Prop2.ItemId.RECORDER_STREAM_LARGECAPACITY_INT, (int)comboBandwidthControl.GetInternalVal());

                retValb = true;
            }
            catch (AdminConsoleException exc)
            {
                CommonControl.Error(this, exc.ErrorControl, exc.ErrorCode);
                retValb = false;
            }

            return retValb;
        }
    }
}
