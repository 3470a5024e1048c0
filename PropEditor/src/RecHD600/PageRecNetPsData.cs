/*
 * Builds a property page of nine rows: eight labelled drop-down lists and a button that opens a
 * camera-number dialog. The constructor lays out the controls, then replaces each caption with a
 * word looked up by id. On load, each list is filled and given its default from property numbers
 * 312 to 319, and the last five lists are disabled. Saving checks and stores only the first three
 * lists (312 to 314). The button copies array property 320 from the dialog's own property store
 * into MainApp.PropRec once the dialog closes without Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;

using DialogResult = System.Windows.Forms.DialogResult;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
  public class PageRecNetPsData : CommonPageSetup
  {
    IContainer components;
    ComboBoxExt comboUnitAddressSystem;
    Label labelUnitAddressSystem;
    Panel panelSequenceMethod;
    Panel panel1;
    ComboBoxExt comboUnitAddressController;
    Label labelUnitAddressController;
    Panel panel2;
    ComboBoxExt comboBaudRate;
    Label labelBaudRate;
    Panel panel3;
    ComboBoxExt comboDataBit;
    Label labelDataBit;
    Panel panel4;
    ComboBoxExt comboParity;
    Label labelParity;
    Panel panel5;
    ComboBoxExt comboStopBit;
    Label labelStopBit;
    Panel panel6;
    ComboBoxExt comboRetryTiming;
    Label labelRetryTiming;
    Panel panel7;
    ComboBoxExt comboAlarmData;
    Label labelAlarmData;
    Panel panel8;
    Label labelCameraNumberSetup;
    Button btnSetupCameraNumber;
    
    #region Component Designer generated code

    /// <summary>
    /// ページに使用されているリソースを後処理をします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Designer サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    void InitializeComponent()
    {
      this.comboUnitAddressSystem = new AcForms.ComboBoxExt();
      this.labelUnitAddressSystem = new System.Windows.Forms.Label();
      this.panelSequenceMethod = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.comboUnitAddressController = new AcForms.ComboBoxExt();
      this.labelUnitAddressController = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.comboBaudRate = new AcForms.ComboBoxExt();
      this.labelBaudRate = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.comboDataBit = new AcForms.ComboBoxExt();
      this.labelDataBit = new System.Windows.Forms.Label();
      this.panel4 = new System.Windows.Forms.Panel();
      this.comboParity = new AcForms.ComboBoxExt();
      this.labelParity = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.comboStopBit = new AcForms.ComboBoxExt();
      this.labelStopBit = new System.Windows.Forms.Label();
      this.panel6 = new System.Windows.Forms.Panel();
      this.comboRetryTiming = new AcForms.ComboBoxExt();
      this.labelRetryTiming = new System.Windows.Forms.Label();
      this.panel7 = new System.Windows.Forms.Panel();
      this.comboAlarmData = new AcForms.ComboBoxExt();
      this.labelAlarmData = new System.Windows.Forms.Label();
      this.panel8 = new System.Windows.Forms.Panel();
      this.btnSetupCameraNumber = new System.Windows.Forms.Button();
      this.labelCameraNumberSetup = new System.Windows.Forms.Label();
      this.panelSequenceMethod.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel8.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboUnitAddressSystem
      // 
      this.comboUnitAddressSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboUnitAddressSystem.FormattingEnabled = true;
      this.comboUnitAddressSystem.Location = new System.Drawing.Point(286, 6);
      this.comboUnitAddressSystem.Name = "comboUnitAddressSystem";
      this.comboUnitAddressSystem.Size = new System.Drawing.Size(169, 21);
      this.comboUnitAddressSystem.TabIndex = 1;
      // 
      // labelUnitAddressSystem
      // 
      this.labelUnitAddressSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
      this.labelUnitAddressSystem.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelUnitAddressSystem.ForeColor = System.Drawing.Color.White;
      this.labelUnitAddressSystem.Location = new System.Drawing.Point(0, 0);
      this.labelUnitAddressSystem.Name = "labelUnitAddressSystem";
      this.labelUnitAddressSystem.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.labelUnitAddressSystem.Size = new System.Drawing.Size(280, 32);
      this.labelUnitAddressSystem.TabIndex = 0;
      this.labelUnitAddressSystem.Text = "ユニットアドレス( システム )";
      this.labelUnitAddressSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelSequenceMethod
      // 
      this.panelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panelSequenceMethod.Controls.Add(this.comboUnitAddressSystem);
      this.panelSequenceMethod.Controls.Add(this.labelUnitAddressSystem);
      this.panelSequenceMethod.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panelSequenceMethod.Location = new System.Drawing.Point(18, 20);
      this.panelSequenceMethod.Name = "panelSequenceMethod";
      this.panelSequenceMethod.Size = new System.Drawing.Size(675, 32);
      this.panelSequenceMethod.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel1.Controls.Add(this.comboUnitAddressController);
      this.panel1.Controls.Add(this.labelUnitAddressController);
      this.panel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel1.Location = new System.Drawing.Point(18, 54);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(675, 32);
      this.panel1.TabIndex = 1;
      // 
      // comboUnitAddressController
      // 
      this.comboUnitAddressController.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboUnitAddressController.FormattingEnabled = true;
      this.comboUnitAddressController.Location = new System.Drawing.Point(286, 6);
      this.comboUnitAddressController.Name = "comboUnitAddressController";
      this.comboUnitAddressController.Size = new System.Drawing.Size(169, 21);
      this.comboUnitAddressController.TabIndex = 1;
      // 
      // labelUnitAddressController
      // 
      this.labelUnitAddressController.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
      this.labelUnitAddressController.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelUnitAddressController.ForeColor = System.Drawing.Color.White;
      this.labelUnitAddressController.Location = new System.Drawing.Point(0, 0);
      this.labelUnitAddressController.Name = "labelUnitAddressController";
      this.labelUnitAddressController.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.labelUnitAddressController.Size = new System.Drawing.Size(280, 32);
      this.labelUnitAddressController.TabIndex = 0;
      this.labelUnitAddressController.Text = "ユニットアドレス( コントローラー )";
      this.labelUnitAddressController.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel2.Controls.Add(this.comboBaudRate);
      this.panel2.Controls.Add(this.labelBaudRate);
      this.panel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel2.Location = new System.Drawing.Point(18, 88);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(675, 32);
      this.panel2.TabIndex = 2;
      // 
      // comboBaudRate
      // 
      this.comboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBaudRate.FormattingEnabled = true;
      this.comboBaudRate.Location = new System.Drawing.Point(286, 6);
      this.comboBaudRate.Name = "comboBaudRate";
      this.comboBaudRate.Size = new System.Drawing.Size(169, 21);
      this.comboBaudRate.TabIndex = 1;
      // 
      // labelBaudRate
      // 
      this.labelBaudRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel3.Controls.Add(this.comboDataBit);
      this.panel3.Controls.Add(this.labelDataBit);
      this.panel3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel3.Location = new System.Drawing.Point(18, 122);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(675, 32);
      this.panel3.TabIndex = 3;
      // 
      // comboDataBit
      // 
      this.comboDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboDataBit.FormattingEnabled = true;
      this.comboDataBit.Location = new System.Drawing.Point(286, 6);
      this.comboDataBit.Name = "comboDataBit";
      this.comboDataBit.Size = new System.Drawing.Size(169, 21);
      this.comboDataBit.TabIndex = 1;
      // 
      // labelDataBit
      // 
      this.labelDataBit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel4.Controls.Add(this.comboParity);
      this.panel4.Controls.Add(this.labelParity);
      this.panel4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel4.Location = new System.Drawing.Point(18, 156);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(675, 32);
      this.panel4.TabIndex = 4;
      // 
      // comboParity
      // 
      this.comboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboParity.FormattingEnabled = true;
      this.comboParity.Location = new System.Drawing.Point(286, 6);
      this.comboParity.Name = "comboParity";
      this.comboParity.Size = new System.Drawing.Size(169, 21);
      this.comboParity.TabIndex = 1;
      // 
      // labelParity
      // 
      this.labelParity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel5.Controls.Add(this.comboStopBit);
      this.panel5.Controls.Add(this.labelStopBit);
      this.panel5.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel5.Location = new System.Drawing.Point(18, 190);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(675, 32);
      this.panel5.TabIndex = 5;
      // 
      // comboStopBit
      // 
      this.comboStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboStopBit.FormattingEnabled = true;
      this.comboStopBit.Location = new System.Drawing.Point(286, 6);
      this.comboStopBit.Name = "comboStopBit";
      this.comboStopBit.Size = new System.Drawing.Size(169, 21);
      this.comboStopBit.TabIndex = 1;
      // 
      // labelStopBit
      // 
      this.labelStopBit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
      // panel6
      // 
      this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel6.Controls.Add(this.comboRetryTiming);
      this.panel6.Controls.Add(this.labelRetryTiming);
      this.panel6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel6.Location = new System.Drawing.Point(18, 224);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(675, 32);
      this.panel6.TabIndex = 6;
      // 
      // comboRetryTiming
      // 
      this.comboRetryTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboRetryTiming.FormattingEnabled = true;
      this.comboRetryTiming.Location = new System.Drawing.Point(286, 6);
      this.comboRetryTiming.Name = "comboRetryTiming";
      this.comboRetryTiming.Size = new System.Drawing.Size(169, 21);
      this.comboRetryTiming.TabIndex = 1;
      // 
      // labelRetryTiming
      // 
      this.labelRetryTiming.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
      this.labelRetryTiming.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelRetryTiming.ForeColor = System.Drawing.Color.White;
      this.labelRetryTiming.Location = new System.Drawing.Point(0, 0);
      this.labelRetryTiming.Name = "labelRetryTiming";
      this.labelRetryTiming.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.labelRetryTiming.Size = new System.Drawing.Size(280, 32);
      this.labelRetryTiming.TabIndex = 0;
      this.labelRetryTiming.Text = "再送時間";
      this.labelRetryTiming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panel7
      // 
      this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel7.Controls.Add(this.comboAlarmData);
      this.panel7.Controls.Add(this.labelAlarmData);
      this.panel7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel7.Location = new System.Drawing.Point(18, 258);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(675, 32);
      this.panel7.TabIndex = 7;
      // 
      // comboAlarmData
      // 
      this.comboAlarmData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboAlarmData.FormattingEnabled = true;
      this.comboAlarmData.Location = new System.Drawing.Point(286, 6);
      this.comboAlarmData.Name = "comboAlarmData";
      this.comboAlarmData.Size = new System.Drawing.Size(169, 21);
      this.comboAlarmData.TabIndex = 1;
      // 
      // labelAlarmData
      // 
      this.labelAlarmData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
      this.labelAlarmData.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelAlarmData.ForeColor = System.Drawing.Color.White;
      this.labelAlarmData.Location = new System.Drawing.Point(0, 0);
      this.labelAlarmData.Name = "labelAlarmData";
      this.labelAlarmData.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.labelAlarmData.Size = new System.Drawing.Size(280, 32);
      this.labelAlarmData.TabIndex = 0;
      this.labelAlarmData.Text = "アラームデータ";
      this.labelAlarmData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panel8
      // 
      this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
      this.panel8.Controls.Add(this.btnSetupCameraNumber);
      this.panel8.Controls.Add(this.labelCameraNumberSetup);
      this.panel8.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.panel8.Location = new System.Drawing.Point(18, 292);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(675, 32);
      this.panel8.TabIndex = 8;
      // 
      // btnSetupCameraNumber
      // 
      this.btnSetupCameraNumber.BackColor = System.Drawing.SystemColors.Control;
      this.btnSetupCameraNumber.Location = new System.Drawing.Point(287, 5);
      this.btnSetupCameraNumber.Name = "btnSetupCameraNumber";
      this.btnSetupCameraNumber.Size = new System.Drawing.Size(75, 23);
      this.btnSetupCameraNumber.TabIndex = 1;
      this.btnSetupCameraNumber.Text = "設定へ";
      this.btnSetupCameraNumber.UseVisualStyleBackColor = true;
      this.btnSetupCameraNumber.Click += new System.EventHandler(btnSetupCameraNumber_Click);
      // 
      // labelCameraNumberSetup
      // 
      this.labelCameraNumberSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
      this.labelCameraNumberSetup.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelCameraNumberSetup.ForeColor = System.Drawing.Color.White;
      this.labelCameraNumberSetup.Location = new System.Drawing.Point(0, 0);
      this.labelCameraNumberSetup.Name = "labelCameraNumberSetup";
      this.labelCameraNumberSetup.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.labelCameraNumberSetup.Size = new System.Drawing.Size(280, 32);
      this.labelCameraNumberSetup.TabIndex = 0;
      this.labelCameraNumberSetup.Text = "カメラ番号設定";
      this.labelCameraNumberSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PageRecNetPsData
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
      this.Controls.Add(this.panel8);
      this.Controls.Add(this.panel7);
      this.Controls.Add(this.panel6);
      this.Controls.Add(this.panel5);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panelSequenceMethod);
      this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
      this.Name = "PageRecNetPsData";
      this.Load += new System.EventHandler(this.PageRecNetPsData_Load);
      this.panelSequenceMethod.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    #region ページ固有
    /// <summary>
    /// Word ids for the captions; each is cast to int and passed to MainApp.WordCtrl.GetWord, one
    /// per label plus one for the button.
    /// </summary>
    protected enum WordIds
    {
      Dummy = 0,
      LabelUnitAddressSystem          = 2255200,
      LabelUnitAddressController      = 2255201,
      LabelBaudRate                   = 2255202,
      LabelDataBit                    = 2255203,
      LabelParity                     = 2255204,
      LabelStopBit                    = 2255205,
      LabelRetryTiming                = 2255206,
      LabelAlarmData                  = 2255207,
      LabelCameraNumberSetup          = 2255208,
      ButtonSetupCameraNumber         = 3000009
    }

    public PageRecNetPsData()
    {
      InitializeComponent();

      // Runs after InitializeComponent, so these looked-up words overwrite the Japanese captions
      // the designer code set.
      labelUnitAddressSystem.Text     = MainApp.WordCtrl.GetWord((int)WordIds.LabelUnitAddressSystem);
      labelUnitAddressController.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelUnitAddressController);
      labelBaudRate.Text              = MainApp.WordCtrl.GetWord((int)WordIds.LabelBaudRate);
      labelDataBit.Text               = MainApp.WordCtrl.GetWord((int)WordIds.LabelDataBit);
      labelParity.Text                = MainApp.WordCtrl.GetWord((int)WordIds.LabelParity);
      labelStopBit.Text               = MainApp.WordCtrl.GetWord((int)WordIds.LabelStopBit);
      labelRetryTiming.Text           = MainApp.WordCtrl.GetWord((int)WordIds.LabelRetryTiming);
      labelAlarmData.Text             = MainApp.WordCtrl.GetWord((int)WordIds.LabelAlarmData);
      labelCameraNumberSetup.Text     = MainApp.WordCtrl.GetWord((int)WordIds.LabelCameraNumberSetup);
      btnSetupCameraNumber.Text       = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSetupCameraNumber); 
    }

    void PageRecNetPsData_Load(object sender, EventArgs e)
    {
      // Each list uses one property number for both its items and its default, for example 312 for
      // the system unit address. Items are added before the default index is set, so the default
      // applies to a populated list.
      CommonForm.AddComboBoxItems( 312 , comboUnitAddressSystem );
      CommonForm.SetComboBoxDefaultIndex( 312 , comboUnitAddressSystem );

      CommonForm.AddComboBoxItems( 313 , comboUnitAddressController );
      CommonForm.SetComboBoxDefaultIndex( 313 , comboUnitAddressController );

      CommonForm.AddComboBoxItems( 314 , comboBaudRate );
      CommonForm.SetComboBoxDefaultIndex( 314 , comboBaudRate );

      CommonForm.AddComboBoxItems( 315 , comboDataBit );
      CommonForm.SetComboBoxDefaultIndex( 315 , comboDataBit );

      CommonForm.AddComboBoxItems( 316 , comboParity );
      CommonForm.SetComboBoxDefaultIndex( 316 , comboParity );

      CommonForm.AddComboBoxItems( 317 , comboStopBit );
      CommonForm.SetComboBoxDefaultIndex( 317 , comboStopBit );

      CommonForm.AddComboBoxItems( 318 , comboRetryTiming );
      CommonForm.SetComboBoxDefaultIndex( 318 , comboRetryTiming );

      CommonForm.AddComboBoxItems( 319 , comboAlarmData );
      CommonForm.SetComboBoxDefaultIndex( 319 , comboAlarmData );

      // 以下のComboは固定値
      comboDataBit.Enabled = 
      comboParity.Enabled =
      comboStopBit.Enabled =
      comboRetryTiming.Enabled =
      comboAlarmData.Enabled = false;

    }

    public override bool SaveProperties()
    {
      // The checks run in order 312, 313, 314. The first nonzero code is thrown together with its
      // combo box, so later checks are skipped and only that control is reported.
      try
      {
        int error = 0;
        error = MainApp.PropRec.CheckValue(312, comboUnitAddressSystem.GetInternalVal());
        if (0 != error)
          throw (new Lorvolin.Bus.AdminConsole.AcCommon.AdminConsoleException(error, comboUnitAddressSystem));

        error = MainApp.PropRec.CheckValue(313, comboUnitAddressController.GetInternalVal());
        if (0 != error)
          throw (new Lorvolin.Bus.AdminConsole.AcCommon.AdminConsoleException(error, comboUnitAddressController));

        error = MainApp.PropRec.CheckValue(314, comboBaudRate.GetInternalVal());
        if (0 != error)
          throw (new Lorvolin.Bus.AdminConsole.AcCommon.AdminConsoleException(error, comboBaudRate));
      }
      catch (Lorvolin.Bus.AdminConsole.AcCommon.AdminConsoleException ace)
      {
        // Shows the error against the failing control. Returning false here leaves MainApp.PropRec
        // untouched, because every SetValue call comes after this try block.
        CommonControl.Error(this, ace.ErrorControl, ace.ErrorCode);

        return false;
      }

      // Values are written only after all three checks pass, so a failed save stores nothing.
      // Properties 315 to 319 are never written by this page.
      MainApp.PropRec.SetValue(312, comboUnitAddressSystem.GetInternalVal());
      MainApp.PropRec.SetValue(313, comboUnitAddressController.GetInternalVal());
      MainApp.PropRec.SetValue(314, comboBaudRate.GetInternalVal());

      return true;
    }
    #endregion

    #region Control Event
    private void btnSetupCameraNumber_Click(object sender, EventArgs e)
    {
      // The dialog is created with no arguments and keeps its own PropRec, which is read back
      // below.
      NetPsDataCamNumSetup nc = new NetPsDataCamNumSetup(  );

      // Only Cancel skips the copy; any other dialog result goes on to update MainApp.PropRec.
      if (DialogResult.Cancel == nc.ShowDialog())
        return; // キャンセルは何もしない

      int work = 0;
      int arrayLen = 0;

      // The element count comes from MainApp.PropRec, not from the dialog. With a length of 4,
      // elements 0 to 3 are copied; with 0, nothing is copied.
      MainApp.PropRec.GetArrayLength(320, ref arrayLen);
      for (int i = 0; i < arrayLen; i++)
      {
        // Reads element i from the dialog's store into work, then writes it at the same index of
        // property 320 in MainApp.PropRec.
        nc.PropRec.GetValue(320, i, ref work);
        MainApp.PropRec.SetValue(320, i, work);
      }
    }
    #endregion
  }
}
