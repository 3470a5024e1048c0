using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using EasySetup.Properties;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace EasySetup
{
    public partial class Step1Ctrl : CommonParts
    {
        /// <summary>
        /// Lays out the connection guide, the switch port table and the device trees; column order
        /// is switch, camera, recorder, PC.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblNotes4 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblNotes3 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblNotes2 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblNotes1 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.pnlGuidance = new System.Windows.Forms.Panel();
            this.lblHelpMsg4 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPCTableHead = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWTableHead = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecTableHead = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCameTableHead = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblHelpMsg2 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblHelpMsg1 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblHelpMsg3 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.pnlGuidanceImage = new System.Windows.Forms.Panel();
            this.tblSwitchInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblPCM24GPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM24GPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM24GPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM24GPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM8esPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM8esPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM8esPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM8esPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamUnknown = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWUnknown = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCUnknown = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecUnknown = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM5eGPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM5eGPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM5eGPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM5eGPWR_PLUS = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM5ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM5ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM5ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM8ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM8ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM8ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM5ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM8ePWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM24DCPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM24HiPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM24DCPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM24HiPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM24DCPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM24HiPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM24DCPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM24HiPWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM24PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM16PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM24PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM24PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM24PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM16PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM16PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM16PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblPCM12PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblRecM12PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblCamM12PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblSWM12PWR = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblGuid7 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblGuid6 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblGuid5 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblGuid2 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.lblGuid1 = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.pnlListView = new System.Windows.Forms.Panel();
            this.vwSwitchTree = new Lorvolin.Bus.AdminConsole.AcForms.TreeViewExt();
            this.vwDeviceTree = new EasySetup.NetworkTreeView();
            this.pictBoxNotes = new System.Windows.Forms.PictureBox();
            this.lblInitMode = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.pictureBoxInitMode = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.pnlGuidance.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblSwitchInfo.SuspendLayout();
            this.pnlListView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitMode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblNotes4);
            this.panel2.Controls.Add(this.lblNotes3);
            this.panel2.Controls.Add(this.lblNotes2);
            this.panel2.Controls.Add(this.lblNotes1);
            this.panel2.Controls.Add(this.pnlGuidance);
            this.panel2.Controls.Add(this.pnlListView);
            this.panel2.Controls.Add(this.pictBoxNotes);
            this.panel2.Location = new System.Drawing.Point(4, 141);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1017, 533);
            this.panel2.TabIndex = 0;
            // 
            // lblNotes4
            // 
            this.lblNotes4.FixedDraw = true;
            this.lblNotes4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.lblNotes4.Location = new System.Drawing.Point(890, 505);
            this.lblNotes4.Name = "lblNotes4";
            this.lblNotes4.Size = new System.Drawing.Size(110, 14);
            this.lblNotes4.TabIndex = 5;
            this.lblNotes4.Text = ":未対応";
            // 
            // lblNotes3
            // 
            this.lblNotes3.FixedDraw = true;
            this.lblNotes3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.lblNotes3.Location = new System.Drawing.Point(890, 480);
            this.lblNotes3.Name = "lblNotes3";
            this.lblNotes3.Size = new System.Drawing.Size(110, 14);
            this.lblNotes3.TabIndex = 3;
            this.lblNotes3.Text = ":検出";
            // 
            // lblNotes2
            // 
            this.lblNotes2.FixedDraw = true;
            this.lblNotes2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.lblNotes2.Location = new System.Drawing.Point(750, 505);
            this.lblNotes2.Name = "lblNotes2";
            this.lblNotes2.Size = new System.Drawing.Size(110, 14);
            this.lblNotes2.TabIndex = 4;
            this.lblNotes2.Text = ":接続誤り";
            // 
            // lblNotes1
            // 
            this.lblNotes1.FixedDraw = true;
            this.lblNotes1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.lblNotes1.Location = new System.Drawing.Point(750, 480);
            this.lblNotes1.Name = "lblNotes1";
            this.lblNotes1.Size = new System.Drawing.Size(110, 14);
            this.lblNotes1.TabIndex = 2;
            this.lblNotes1.Text = ":正常";
            // 
            // pnlGuidance
            // 
            this.pnlGuidance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGuidance.Controls.Add(this.lblHelpMsg4);
            this.pnlGuidance.Controls.Add(this.tableLayoutPanel1);
            this.pnlGuidance.Controls.Add(this.lblHelpMsg2);
            this.pnlGuidance.Controls.Add(this.lblHelpMsg1);
            this.pnlGuidance.Controls.Add(this.lblHelpMsg3);
            this.pnlGuidance.Controls.Add(this.pnlGuidanceImage);
            this.pnlGuidance.Controls.Add(this.tblSwitchInfo);
            this.pnlGuidance.Controls.Add(this.lblGuid7);
            this.pnlGuidance.Controls.Add(this.lblGuid6);
            this.pnlGuidance.Controls.Add(this.lblGuid5);
            this.pnlGuidance.Controls.Add(this.lblGuid2);
            this.pnlGuidance.Controls.Add(this.lblGuid1);
            this.pnlGuidance.Location = new System.Drawing.Point(-1, 9);
            this.pnlGuidance.Name = "pnlGuidance";
            this.pnlGuidance.Size = new System.Drawing.Size(712, 521);
            this.pnlGuidance.TabIndex = 0;
            // 
            // lblHelpMsg4
            // 
            this.lblHelpMsg4.BackColor = System.Drawing.Color.Black;
            this.lblHelpMsg4.FixedDraw = true;
            this.lblHelpMsg4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHelpMsg4.ForeColor = System.Drawing.Color.White;
            this.lblHelpMsg4.Location = new System.Drawing.Point(8, 481);
            this.lblHelpMsg4.Name = "lblHelpMsg4";
            this.lblHelpMsg4.Size = new System.Drawing.Size(702, 36);
            this.lblHelpMsg4.TabIndex = 11;
            this.lblHelpMsg4.Text = "※ カメラの登録位置方法を変更したい場合は、アプリケーションを一度終了し再度本画面を指定しなおしてください。";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lblPCTableHead, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSWTableHead, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRecTableHead, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCameTableHead, 1, 0);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(17, 292);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(628, 22);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // lblPCTableHead
            // 
            this.lblPCTableHead.AutoSize = true;
            this.lblPCTableHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblPCTableHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCTableHead.FixedDraw = true;
            this.lblPCTableHead.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCTableHead.ForeColor = System.Drawing.Color.White;
            this.lblPCTableHead.Location = new System.Drawing.Point(467, 1);
            this.lblPCTableHead.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCTableHead.Name = "lblPCTableHead";
            this.lblPCTableHead.Size = new System.Drawing.Size(160, 21);
            this.lblPCTableHead.TabIndex = 3;
            this.lblPCTableHead.Text = "運用PC";
            this.lblPCTableHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWTableHead
            // 
            this.lblSWTableHead.AutoSize = true;
            this.lblSWTableHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblSWTableHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWTableHead.FixedDraw = true;
            this.lblSWTableHead.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWTableHead.ForeColor = System.Drawing.Color.White;
            this.lblSWTableHead.Location = new System.Drawing.Point(1, 1);
            this.lblSWTableHead.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWTableHead.Name = "lblSWTableHead";
            this.lblSWTableHead.Size = new System.Drawing.Size(145, 21);
            this.lblSWTableHead.TabIndex = 0;
            this.lblSWTableHead.Text = "スイッチ品番";
            this.lblSWTableHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecTableHead
            // 
            this.lblRecTableHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblRecTableHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecTableHead.FixedDraw = true;
            this.lblRecTableHead.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecTableHead.ForeColor = System.Drawing.Color.White;
            this.lblRecTableHead.Location = new System.Drawing.Point(307, 1);
            this.lblRecTableHead.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecTableHead.Name = "lblRecTableHead";
            this.lblRecTableHead.Size = new System.Drawing.Size(159, 21);
            this.lblRecTableHead.TabIndex = 2;
            this.lblRecTableHead.Text = "レコーダー";
            this.lblRecTableHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCameTableHead
            // 
            this.lblCameTableHead.AutoSize = true;
            this.lblCameTableHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblCameTableHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCameTableHead.FixedDraw = true;
            this.lblCameTableHead.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCameTableHead.ForeColor = System.Drawing.Color.White;
            this.lblCameTableHead.Location = new System.Drawing.Point(147, 1);
            this.lblCameTableHead.Margin = new System.Windows.Forms.Padding(0);
            this.lblCameTableHead.Name = "lblCameTableHead";
            this.lblCameTableHead.Size = new System.Drawing.Size(159, 21);
            this.lblCameTableHead.TabIndex = 1;
            this.lblCameTableHead.Text = "カメラ";
            this.lblCameTableHead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHelpMsg2
            // 
            this.lblHelpMsg2.BackColor = System.Drawing.Color.Black;
            this.lblHelpMsg2.FixedDraw = true;
            this.lblHelpMsg2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHelpMsg2.ForeColor = System.Drawing.Color.White;
            this.lblHelpMsg2.Location = new System.Drawing.Point(8, 443);
            this.lblHelpMsg2.Name = "lblHelpMsg2";
            this.lblHelpMsg2.Size = new System.Drawing.Size(702, 19);
            this.lblHelpMsg2.TabIndex = 9;
            this.lblHelpMsg2.Text = "※ スイッチ検出後にスイッチを交換した場合、設定を中断し、起動時に新規設定を選択してください。";
            // 
            // lblHelpMsg1
            // 
            this.lblHelpMsg1.BackColor = System.Drawing.Color.Black;
            this.lblHelpMsg1.FixedDraw = true;
            this.lblHelpMsg1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHelpMsg1.ForeColor = System.Drawing.Color.White;
            this.lblHelpMsg1.Location = new System.Drawing.Point(8, 424);
            this.lblHelpMsg1.Name = "lblHelpMsg1";
            this.lblHelpMsg1.Size = new System.Drawing.Size(702, 19);
            this.lblHelpMsg1.TabIndex = 8;
            this.lblHelpMsg1.Text = "※ 接続機器が表示されない場合、[更新]ボタンクリックにより最新の情報に更新してください。";
            // 
            // lblHelpMsg3
            // 
            this.lblHelpMsg3.BackColor = System.Drawing.Color.Black;
            this.lblHelpMsg3.FixedDraw = true;
            this.lblHelpMsg3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHelpMsg3.ForeColor = System.Drawing.Color.White;
            this.lblHelpMsg3.Location = new System.Drawing.Point(8, 462);
            this.lblHelpMsg3.Name = "lblHelpMsg3";
            this.lblHelpMsg3.Size = new System.Drawing.Size(702, 18);
            this.lblHelpMsg3.TabIndex = 10;
            this.lblHelpMsg3.Text = "※ 初期化ありを選択した場合、新規接続または交換した機器を初期化します。";
            // 
            // pnlGuidanceImage
            // 
            this.pnlGuidanceImage.Location = new System.Drawing.Point(-2, 44);
            this.pnlGuidanceImage.Name = "pnlGuidanceImage";
            this.pnlGuidanceImage.Size = new System.Drawing.Size(710, 135);
            this.pnlGuidanceImage.TabIndex = 1;
            // 
            // tblSwitchInfo
            // 
            this.tblSwitchInfo.AutoScroll = true;
            this.tblSwitchInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblSwitchInfo.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblSwitchInfo.ColumnCount = 4;
            this.tblSwitchInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tblSwitchInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSwitchInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSwitchInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSwitchInfo.Controls.Add(this.lblPCM24GPWR_PLUS, 3, 9);
            this.tblSwitchInfo.Controls.Add(this.lblRecM24GPWR_PLUS, 2, 9);
            this.tblSwitchInfo.Controls.Add(this.lblCamM24GPWR_PLUS, 1, 9);
            this.tblSwitchInfo.Controls.Add(this.lblSWM24GPWR_PLUS, 0, 9);
            this.tblSwitchInfo.Controls.Add(this.lblPCM8esPWR, 3, 3);
            this.tblSwitchInfo.Controls.Add(this.lblRecM8esPWR, 2, 3);
            this.tblSwitchInfo.Controls.Add(this.lblCamM8esPWR, 1, 3);
            this.tblSwitchInfo.Controls.Add(this.lblSWM8esPWR, 0, 3);
            this.tblSwitchInfo.Controls.Add(this.lblCamUnknown, 1, 10);
            this.tblSwitchInfo.Controls.Add(this.lblSWUnknown, 0, 10);
            this.tblSwitchInfo.Controls.Add(this.lblPCUnknown, 3, 10);
            this.tblSwitchInfo.Controls.Add(this.lblRecUnknown, 2, 10);
            this.tblSwitchInfo.Controls.Add(this.lblPCM5eGPWR_PLUS, 3, 1);
            this.tblSwitchInfo.Controls.Add(this.lblRecM5eGPWR_PLUS, 2, 1);
            this.tblSwitchInfo.Controls.Add(this.lblCamM5eGPWR_PLUS, 1, 1);
            this.tblSwitchInfo.Controls.Add(this.lblSWM5eGPWR_PLUS, 0, 1);
            this.tblSwitchInfo.Controls.Add(this.lblCamM5ePWR, 1, 0);
            this.tblSwitchInfo.Controls.Add(this.lblRecM5ePWR, 2, 0);
            this.tblSwitchInfo.Controls.Add(this.lblPCM5ePWR, 3, 0);
            this.tblSwitchInfo.Controls.Add(this.lblCamM8ePWR, 1, 2);
            this.tblSwitchInfo.Controls.Add(this.lblSWM8ePWR, 0, 2);
            this.tblSwitchInfo.Controls.Add(this.lblRecM8ePWR, 2, 2);
            this.tblSwitchInfo.Controls.Add(this.lblSWM5ePWR, 0, 0);
            this.tblSwitchInfo.Controls.Add(this.lblPCM8ePWR, 3, 2);
            this.tblSwitchInfo.Controls.Add(this.lblPCM24DCPWR, 3, 8);
            this.tblSwitchInfo.Controls.Add(this.lblSWM24HiPWR, 0, 7);
            this.tblSwitchInfo.Controls.Add(this.lblRecM24DCPWR, 2, 8);
            this.tblSwitchInfo.Controls.Add(this.lblCamM24HiPWR, 1, 7);
            this.tblSwitchInfo.Controls.Add(this.lblCamM24DCPWR, 1, 8);
            this.tblSwitchInfo.Controls.Add(this.lblRecM24HiPWR, 2, 7);
            this.tblSwitchInfo.Controls.Add(this.lblSWM24DCPWR, 0, 8);
            this.tblSwitchInfo.Controls.Add(this.lblPCM24HiPWR, 3, 7);
            this.tblSwitchInfo.Controls.Add(this.lblSWM24PWR, 0, 6);
            this.tblSwitchInfo.Controls.Add(this.lblPCM16PWR, 3, 5);
            this.tblSwitchInfo.Controls.Add(this.lblCamM24PWR, 1, 6);
            this.tblSwitchInfo.Controls.Add(this.lblPCM24PWR, 3, 6);
            this.tblSwitchInfo.Controls.Add(this.lblRecM24PWR, 2, 6);
            this.tblSwitchInfo.Controls.Add(this.lblRecM16PWR, 2, 5);
            this.tblSwitchInfo.Controls.Add(this.lblCamM16PWR, 1, 5);
            this.tblSwitchInfo.Controls.Add(this.lblSWM16PWR, 0, 5);
            this.tblSwitchInfo.Controls.Add(this.lblPCM12PWR, 3, 4);
            this.tblSwitchInfo.Controls.Add(this.lblRecM12PWR, 2, 4);
            this.tblSwitchInfo.Controls.Add(this.lblCamM12PWR, 1, 4);
            this.tblSwitchInfo.Controls.Add(this.lblSWM12PWR, 0, 4);
            this.tblSwitchInfo.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tblSwitchInfo.Location = new System.Drawing.Point(17, 314);
            this.tblSwitchInfo.Name = "tblSwitchInfo";
            this.tblSwitchInfo.RowCount = 12;
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSwitchInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tblSwitchInfo.Size = new System.Drawing.Size(645, 107);
            this.tblSwitchInfo.TabIndex = 7;
            // 
            // lblPCM24GPWR_PLUS
            // 
            this.lblPCM24GPWR_PLUS.AutoSize = true;
            this.lblPCM24GPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM24GPWR_PLUS.FixedDraw = true;
            this.lblPCM24GPWR_PLUS.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM24GPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblPCM24GPWR_PLUS.Location = new System.Drawing.Point(467, 190);
            this.lblPCM24GPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM24GPWR_PLUS.Name = "lblPCM24GPWR_PLUS";
            this.lblPCM24GPWR_PLUS.Size = new System.Drawing.Size(160, 20);
            this.lblPCM24GPWR_PLUS.TabIndex = 39;
            this.lblPCM24GPWR_PLUS.Text = "23";
            this.lblPCM24GPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM24GPWR_PLUS
            // 
            this.lblRecM24GPWR_PLUS.AutoSize = true;
            this.lblRecM24GPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM24GPWR_PLUS.FixedDraw = true;
            this.lblRecM24GPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblRecM24GPWR_PLUS.Location = new System.Drawing.Point(307, 190);
            this.lblRecM24GPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM24GPWR_PLUS.Name = "lblRecM24GPWR_PLUS";
            this.lblRecM24GPWR_PLUS.Size = new System.Drawing.Size(159, 20);
            this.lblRecM24GPWR_PLUS.TabIndex = 38;
            this.lblRecM24GPWR_PLUS.Text = "24";
            this.lblRecM24GPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM24GPWR_PLUS
            // 
            this.lblCamM24GPWR_PLUS.AutoSize = true;
            this.lblCamM24GPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM24GPWR_PLUS.FixedDraw = true;
            this.lblCamM24GPWR_PLUS.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM24GPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblCamM24GPWR_PLUS.Location = new System.Drawing.Point(147, 190);
            this.lblCamM24GPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM24GPWR_PLUS.Name = "lblCamM24GPWR_PLUS";
            this.lblCamM24GPWR_PLUS.Size = new System.Drawing.Size(159, 20);
            this.lblCamM24GPWR_PLUS.TabIndex = 37;
            this.lblCamM24GPWR_PLUS.Text = "1 ～ 16";
            this.lblCamM24GPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM24GPWR_PLUS
            // 
            this.lblSWM24GPWR_PLUS.AutoSize = true;
            this.lblSWM24GPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM24GPWR_PLUS.FixedDraw = true;
            this.lblSWM24GPWR_PLUS.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM24GPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblSWM24GPWR_PLUS.Location = new System.Drawing.Point(1, 190);
            this.lblSWM24GPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM24GPWR_PLUS.Name = "lblSWM24GPWR_PLUS";
            this.lblSWM24GPWR_PLUS.Size = new System.Drawing.Size(145, 20);
            this.lblSWM24GPWR_PLUS.TabIndex = 36;
            this.lblSWM24GPWR_PLUS.Text = "  Switch-M24GPWR+";
            this.lblSWM24GPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPCM8esPWR
            // 
            this.lblPCM8esPWR.AutoSize = true;
            this.lblPCM8esPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM8esPWR.FixedDraw = true;
            this.lblPCM8esPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM8esPWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM8esPWR.Location = new System.Drawing.Point(467, 64);
            this.lblPCM8esPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM8esPWR.Name = "lblPCM8esPWR";
            this.lblPCM8esPWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM8esPWR.TabIndex = 15;
            this.lblPCM8esPWR.Text = "8";
            this.lblPCM8esPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM8esPWR
            // 
            this.lblRecM8esPWR.AutoSize = true;
            this.lblRecM8esPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM8esPWR.FixedDraw = true;
            this.lblRecM8esPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM8esPWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM8esPWR.Location = new System.Drawing.Point(307, 64);
            this.lblRecM8esPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM8esPWR.Name = "lblRecM8esPWR";
            this.lblRecM8esPWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM8esPWR.TabIndex = 14;
            this.lblRecM8esPWR.Text = "9";
            this.lblRecM8esPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM8esPWR
            // 
            this.lblCamM8esPWR.AutoSize = true;
            this.lblCamM8esPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM8esPWR.FixedDraw = true;
            this.lblCamM8esPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM8esPWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM8esPWR.Location = new System.Drawing.Point(147, 64);
            this.lblCamM8esPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM8esPWR.Name = "lblCamM8esPWR";
            this.lblCamM8esPWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM8esPWR.TabIndex = 13;
            this.lblCamM8esPWR.Text = "1 ～ 6";
            this.lblCamM8esPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM8esPWR
            // 
            this.lblSWM8esPWR.AutoSize = true;
            this.lblSWM8esPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM8esPWR.FixedDraw = true;
            this.lblSWM8esPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM8esPWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM8esPWR.Location = new System.Drawing.Point(1, 64);
            this.lblSWM8esPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM8esPWR.Name = "lblSWM8esPWR";
            this.lblSWM8esPWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM8esPWR.TabIndex = 12;
            this.lblSWM8esPWR.Text = "  Switch-M8esPWR";
            this.lblSWM8esPWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCamUnknown
            // 
            this.lblCamUnknown.AutoSize = true;
            this.lblCamUnknown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamUnknown.FixedDraw = true;
            this.lblCamUnknown.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamUnknown.ForeColor = System.Drawing.Color.White;
            this.lblCamUnknown.Location = new System.Drawing.Point(147, 211);
            this.lblCamUnknown.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamUnknown.Name = "lblCamUnknown";
            this.lblCamUnknown.Size = new System.Drawing.Size(159, 20);
            this.lblCamUnknown.TabIndex = 41;
            this.lblCamUnknown.Text = "--";
            this.lblCamUnknown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWUnknown
            // 
            this.lblSWUnknown.AutoSize = true;
            this.lblSWUnknown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWUnknown.FixedDraw = true;
            this.lblSWUnknown.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWUnknown.ForeColor = System.Drawing.Color.White;
            this.lblSWUnknown.Location = new System.Drawing.Point(1, 211);
            this.lblSWUnknown.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWUnknown.Name = "lblSWUnknown";
            this.lblSWUnknown.Size = new System.Drawing.Size(145, 20);
            this.lblSWUnknown.TabIndex = 40;
            this.lblSWUnknown.Text = "  上記以外";
            this.lblSWUnknown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPCUnknown
            // 
            this.lblPCUnknown.AutoSize = true;
            this.lblPCUnknown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCUnknown.FixedDraw = true;
            this.lblPCUnknown.ForeColor = System.Drawing.Color.White;
            this.lblPCUnknown.Location = new System.Drawing.Point(467, 211);
            this.lblPCUnknown.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCUnknown.Name = "lblPCUnknown";
            this.lblPCUnknown.Size = new System.Drawing.Size(160, 20);
            this.lblPCUnknown.TabIndex = 43;
            this.lblPCUnknown.Text = "--";
            this.lblPCUnknown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecUnknown
            // 
            this.lblRecUnknown.AutoSize = true;
            this.lblRecUnknown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecUnknown.FixedDraw = true;
            this.lblRecUnknown.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecUnknown.ForeColor = System.Drawing.Color.White;
            this.lblRecUnknown.Location = new System.Drawing.Point(307, 211);
            this.lblRecUnknown.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecUnknown.Name = "lblRecUnknown";
            this.lblRecUnknown.Size = new System.Drawing.Size(159, 20);
            this.lblRecUnknown.TabIndex = 42;
            this.lblRecUnknown.Text = "--";
            this.lblRecUnknown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPCM5eGPWR_PLUS
            // 
            this.lblPCM5eGPWR_PLUS.AutoSize = true;
            this.lblPCM5eGPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM5eGPWR_PLUS.FixedDraw = true;
            this.lblPCM5eGPWR_PLUS.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM5eGPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblPCM5eGPWR_PLUS.Location = new System.Drawing.Point(467, 22);
            this.lblPCM5eGPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM5eGPWR_PLUS.Name = "lblPCM5eGPWR_PLUS";
            this.lblPCM5eGPWR_PLUS.Size = new System.Drawing.Size(160, 20);
            this.lblPCM5eGPWR_PLUS.TabIndex = 7;
            this.lblPCM5eGPWR_PLUS.Text = "5";
            this.lblPCM5eGPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM5eGPWR_PLUS
            // 
            this.lblRecM5eGPWR_PLUS.AutoSize = true;
            this.lblRecM5eGPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM5eGPWR_PLUS.FixedDraw = true;
            this.lblRecM5eGPWR_PLUS.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM5eGPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblRecM5eGPWR_PLUS.Location = new System.Drawing.Point(307, 22);
            this.lblRecM5eGPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM5eGPWR_PLUS.Name = "lblRecM5eGPWR_PLUS";
            this.lblRecM5eGPWR_PLUS.Size = new System.Drawing.Size(159, 20);
            this.lblRecM5eGPWR_PLUS.TabIndex = 6;
            this.lblRecM5eGPWR_PLUS.Text = "6";
            this.lblRecM5eGPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM5eGPWR_PLUS
            // 
            this.lblCamM5eGPWR_PLUS.AutoSize = true;
            this.lblCamM5eGPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM5eGPWR_PLUS.FixedDraw = true;
            this.lblCamM5eGPWR_PLUS.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM5eGPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblCamM5eGPWR_PLUS.Location = new System.Drawing.Point(147, 22);
            this.lblCamM5eGPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM5eGPWR_PLUS.Name = "lblCamM5eGPWR_PLUS";
            this.lblCamM5eGPWR_PLUS.Size = new System.Drawing.Size(159, 20);
            this.lblCamM5eGPWR_PLUS.TabIndex = 5;
            this.lblCamM5eGPWR_PLUS.Text = "1 ～ 4";
            this.lblCamM5eGPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM5eGPWR_PLUS
            // 
            this.lblSWM5eGPWR_PLUS.AutoSize = true;
            this.lblSWM5eGPWR_PLUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM5eGPWR_PLUS.FixedDraw = true;
            this.lblSWM5eGPWR_PLUS.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM5eGPWR_PLUS.ForeColor = System.Drawing.Color.White;
            this.lblSWM5eGPWR_PLUS.Location = new System.Drawing.Point(1, 22);
            this.lblSWM5eGPWR_PLUS.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM5eGPWR_PLUS.Name = "lblSWM5eGPWR_PLUS";
            this.lblSWM5eGPWR_PLUS.Size = new System.Drawing.Size(145, 20);
            this.lblSWM5eGPWR_PLUS.TabIndex = 4;
            this.lblSWM5eGPWR_PLUS.Text = "  Switch-M5eGPWR+";
            this.lblSWM5eGPWR_PLUS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCamM5ePWR
            // 
            this.lblCamM5ePWR.AutoSize = true;
            this.lblCamM5ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM5ePWR.FixedDraw = true;
            this.lblCamM5ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM5ePWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM5ePWR.Location = new System.Drawing.Point(147, 1);
            this.lblCamM5ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM5ePWR.Name = "lblCamM5ePWR";
            this.lblCamM5ePWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM5ePWR.TabIndex = 1;
            this.lblCamM5ePWR.Text = "1 ～ 3";
            this.lblCamM5ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM5ePWR
            // 
            this.lblRecM5ePWR.AutoSize = true;
            this.lblRecM5ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM5ePWR.FixedDraw = true;
            this.lblRecM5ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM5ePWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM5ePWR.Location = new System.Drawing.Point(307, 1);
            this.lblRecM5ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM5ePWR.Name = "lblRecM5ePWR";
            this.lblRecM5ePWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM5ePWR.TabIndex = 2;
            this.lblRecM5ePWR.Text = "5";
            this.lblRecM5ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPCM5ePWR
            // 
            this.lblPCM5ePWR.AutoSize = true;
            this.lblPCM5ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM5ePWR.FixedDraw = true;
            this.lblPCM5ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM5ePWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM5ePWR.Location = new System.Drawing.Point(467, 1);
            this.lblPCM5ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM5ePWR.Name = "lblPCM5ePWR";
            this.lblPCM5ePWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM5ePWR.TabIndex = 3;
            this.lblPCM5ePWR.Text = "4";
            this.lblPCM5ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM8ePWR
            // 
            this.lblCamM8ePWR.AutoSize = true;
            this.lblCamM8ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM8ePWR.FixedDraw = true;
            this.lblCamM8ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM8ePWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM8ePWR.Location = new System.Drawing.Point(147, 43);
            this.lblCamM8ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM8ePWR.Name = "lblCamM8ePWR";
            this.lblCamM8ePWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM8ePWR.TabIndex = 9;
            this.lblCamM8ePWR.Text = "1 ～ 6";
            this.lblCamM8ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM8ePWR
            // 
            this.lblSWM8ePWR.AutoSize = true;
            this.lblSWM8ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM8ePWR.FixedDraw = true;
            this.lblSWM8ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM8ePWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM8ePWR.Location = new System.Drawing.Point(1, 43);
            this.lblSWM8ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM8ePWR.Name = "lblSWM8ePWR";
            this.lblSWM8ePWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM8ePWR.TabIndex = 8;
            this.lblSWM8ePWR.Text = "  Switch-M8ePWR";
            this.lblSWM8ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRecM8ePWR
            // 
            this.lblRecM8ePWR.AutoSize = true;
            this.lblRecM8ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM8ePWR.FixedDraw = true;
            this.lblRecM8ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM8ePWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM8ePWR.Location = new System.Drawing.Point(307, 43);
            this.lblRecM8ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM8ePWR.Name = "lblRecM8ePWR";
            this.lblRecM8ePWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM8ePWR.TabIndex = 10;
            this.lblRecM8ePWR.Text = "9";
            this.lblRecM8ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM5ePWR
            // 
            this.lblSWM5ePWR.AutoSize = true;
            this.lblSWM5ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM5ePWR.FixedDraw = true;
            this.lblSWM5ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM5ePWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM5ePWR.Location = new System.Drawing.Point(1, 1);
            this.lblSWM5ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM5ePWR.Name = "lblSWM5ePWR";
            this.lblSWM5ePWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM5ePWR.TabIndex = 0;
            this.lblSWM5ePWR.Text = "  Switch-M5ePWR";
            this.lblSWM5ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPCM8ePWR
            // 
            this.lblPCM8ePWR.AutoSize = true;
            this.lblPCM8ePWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM8ePWR.FixedDraw = true;
            this.lblPCM8ePWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM8ePWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM8ePWR.Location = new System.Drawing.Point(467, 43);
            this.lblPCM8ePWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM8ePWR.Name = "lblPCM8ePWR";
            this.lblPCM8ePWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM8ePWR.TabIndex = 11;
            this.lblPCM8ePWR.Text = "8";
            this.lblPCM8ePWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPCM24DCPWR
            // 
            this.lblPCM24DCPWR.AutoSize = true;
            this.lblPCM24DCPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM24DCPWR.FixedDraw = true;
            this.lblPCM24DCPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM24DCPWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM24DCPWR.Location = new System.Drawing.Point(467, 169);
            this.lblPCM24DCPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM24DCPWR.Name = "lblPCM24DCPWR";
            this.lblPCM24DCPWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM24DCPWR.TabIndex = 35;
            this.lblPCM24DCPWR.Text = "24";
            this.lblPCM24DCPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM24HiPWR
            // 
            this.lblSWM24HiPWR.AutoSize = true;
            this.lblSWM24HiPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM24HiPWR.FixedDraw = true;
            this.lblSWM24HiPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM24HiPWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM24HiPWR.Location = new System.Drawing.Point(1, 148);
            this.lblSWM24HiPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM24HiPWR.Name = "lblSWM24HiPWR";
            this.lblSWM24HiPWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM24HiPWR.TabIndex = 28;
            this.lblSWM24HiPWR.Text = "  Switch-M24HiPWR";
            this.lblSWM24HiPWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRecM24DCPWR
            // 
            this.lblRecM24DCPWR.AutoSize = true;
            this.lblRecM24DCPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM24DCPWR.FixedDraw = true;
            this.lblRecM24DCPWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM24DCPWR.Location = new System.Drawing.Point(307, 169);
            this.lblRecM24DCPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM24DCPWR.Name = "lblRecM24DCPWR";
            this.lblRecM24DCPWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM24DCPWR.TabIndex = 34;
            this.lblRecM24DCPWR.Text = "25";
            this.lblRecM24DCPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM24HiPWR
            // 
            this.lblCamM24HiPWR.AutoSize = true;
            this.lblCamM24HiPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM24HiPWR.FixedDraw = true;
            this.lblCamM24HiPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM24HiPWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM24HiPWR.Location = new System.Drawing.Point(147, 148);
            this.lblCamM24HiPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM24HiPWR.Name = "lblCamM24HiPWR";
            this.lblCamM24HiPWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM24HiPWR.TabIndex = 29;
            this.lblCamM24HiPWR.Text = "1 ～ 16";
            this.lblCamM24HiPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM24DCPWR
            // 
            this.lblCamM24DCPWR.AutoSize = true;
            this.lblCamM24DCPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM24DCPWR.FixedDraw = true;
            this.lblCamM24DCPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM24DCPWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM24DCPWR.Location = new System.Drawing.Point(147, 169);
            this.lblCamM24DCPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM24DCPWR.Name = "lblCamM24DCPWR";
            this.lblCamM24DCPWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM24DCPWR.TabIndex = 33;
            this.lblCamM24DCPWR.Text = "1 ～ 16";
            this.lblCamM24DCPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM24HiPWR
            // 
            this.lblRecM24HiPWR.AutoSize = true;
            this.lblRecM24HiPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM24HiPWR.FixedDraw = true;
            this.lblRecM24HiPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM24HiPWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM24HiPWR.Location = new System.Drawing.Point(307, 148);
            this.lblRecM24HiPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM24HiPWR.Name = "lblRecM24HiPWR";
            this.lblRecM24HiPWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM24HiPWR.TabIndex = 30;
            this.lblRecM24HiPWR.Text = "25";
            this.lblRecM24HiPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM24DCPWR
            // 
            this.lblSWM24DCPWR.AutoSize = true;
            this.lblSWM24DCPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM24DCPWR.FixedDraw = true;
            this.lblSWM24DCPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM24DCPWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM24DCPWR.Location = new System.Drawing.Point(1, 169);
            this.lblSWM24DCPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM24DCPWR.Name = "lblSWM24DCPWR";
            this.lblSWM24DCPWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM24DCPWR.TabIndex = 32;
            this.lblSWM24DCPWR.Text = "  Switch-M24DCPWR";
            this.lblSWM24DCPWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPCM24HiPWR
            // 
            this.lblPCM24HiPWR.AutoSize = true;
            this.lblPCM24HiPWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM24HiPWR.FixedDraw = true;
            this.lblPCM24HiPWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM24HiPWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM24HiPWR.Location = new System.Drawing.Point(467, 148);
            this.lblPCM24HiPWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM24HiPWR.Name = "lblPCM24HiPWR";
            this.lblPCM24HiPWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM24HiPWR.TabIndex = 31;
            this.lblPCM24HiPWR.Text = "24";
            this.lblPCM24HiPWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM24PWR
            // 
            this.lblSWM24PWR.AutoSize = true;
            this.lblSWM24PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM24PWR.FixedDraw = true;
            this.lblSWM24PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM24PWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM24PWR.Location = new System.Drawing.Point(1, 127);
            this.lblSWM24PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM24PWR.Name = "lblSWM24PWR";
            this.lblSWM24PWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM24PWR.TabIndex = 24;
            this.lblSWM24PWR.Text = "  Switch-M24PWR";
            this.lblSWM24PWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPCM16PWR
            // 
            this.lblPCM16PWR.AutoSize = true;
            this.lblPCM16PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM16PWR.FixedDraw = true;
            this.lblPCM16PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM16PWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM16PWR.Location = new System.Drawing.Point(467, 106);
            this.lblPCM16PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM16PWR.Name = "lblPCM16PWR";
            this.lblPCM16PWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM16PWR.TabIndex = 23;
            this.lblPCM16PWR.Text = "16";
            this.lblPCM16PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM24PWR
            // 
            this.lblCamM24PWR.AutoSize = true;
            this.lblCamM24PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM24PWR.FixedDraw = true;
            this.lblCamM24PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM24PWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM24PWR.Location = new System.Drawing.Point(147, 127);
            this.lblCamM24PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM24PWR.Name = "lblCamM24PWR";
            this.lblCamM24PWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM24PWR.TabIndex = 25;
            this.lblCamM24PWR.Text = "1 ～ 16";
            this.lblCamM24PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPCM24PWR
            // 
            this.lblPCM24PWR.AutoSize = true;
            this.lblPCM24PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM24PWR.FixedDraw = true;
            this.lblPCM24PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM24PWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM24PWR.Location = new System.Drawing.Point(467, 127);
            this.lblPCM24PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM24PWR.Name = "lblPCM24PWR";
            this.lblPCM24PWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM24PWR.TabIndex = 27;
            this.lblPCM24PWR.Text = "24";
            this.lblPCM24PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM24PWR
            // 
            this.lblRecM24PWR.AutoSize = true;
            this.lblRecM24PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM24PWR.FixedDraw = true;
            this.lblRecM24PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM24PWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM24PWR.Location = new System.Drawing.Point(307, 127);
            this.lblRecM24PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM24PWR.Name = "lblRecM24PWR";
            this.lblRecM24PWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM24PWR.TabIndex = 26;
            this.lblRecM24PWR.Text = "25";
            this.lblRecM24PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM16PWR
            // 
            this.lblRecM16PWR.AutoSize = true;
            this.lblRecM16PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM16PWR.FixedDraw = true;
            this.lblRecM16PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM16PWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM16PWR.Location = new System.Drawing.Point(307, 106);
            this.lblRecM16PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM16PWR.Name = "lblRecM16PWR";
            this.lblRecM16PWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM16PWR.TabIndex = 22;
            this.lblRecM16PWR.Text = "17";
            this.lblRecM16PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM16PWR
            // 
            this.lblCamM16PWR.AutoSize = true;
            this.lblCamM16PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM16PWR.FixedDraw = true;
            this.lblCamM16PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM16PWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM16PWR.Location = new System.Drawing.Point(147, 106);
            this.lblCamM16PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM16PWR.Name = "lblCamM16PWR";
            this.lblCamM16PWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM16PWR.TabIndex = 21;
            this.lblCamM16PWR.Text = "1 ～ 14";
            this.lblCamM16PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM16PWR
            // 
            this.lblSWM16PWR.AutoSize = true;
            this.lblSWM16PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM16PWR.FixedDraw = true;
            this.lblSWM16PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM16PWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM16PWR.Location = new System.Drawing.Point(1, 106);
            this.lblSWM16PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM16PWR.Name = "lblSWM16PWR";
            this.lblSWM16PWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM16PWR.TabIndex = 20;
            this.lblSWM16PWR.Text = "  Switch-M16PWR";
            this.lblSWM16PWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPCM12PWR
            // 
            this.lblPCM12PWR.AutoSize = true;
            this.lblPCM12PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPCM12PWR.FixedDraw = true;
            this.lblPCM12PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPCM12PWR.ForeColor = System.Drawing.Color.White;
            this.lblPCM12PWR.Location = new System.Drawing.Point(467, 85);
            this.lblPCM12PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblPCM12PWR.Name = "lblPCM12PWR";
            this.lblPCM12PWR.Size = new System.Drawing.Size(160, 20);
            this.lblPCM12PWR.TabIndex = 19;
            this.lblPCM12PWR.Text = "12";
            this.lblPCM12PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecM12PWR
            // 
            this.lblRecM12PWR.AutoSize = true;
            this.lblRecM12PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecM12PWR.FixedDraw = true;
            this.lblRecM12PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecM12PWR.ForeColor = System.Drawing.Color.White;
            this.lblRecM12PWR.Location = new System.Drawing.Point(307, 85);
            this.lblRecM12PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecM12PWR.Name = "lblRecM12PWR";
            this.lblRecM12PWR.Size = new System.Drawing.Size(159, 20);
            this.lblRecM12PWR.TabIndex = 18;
            this.lblRecM12PWR.Text = "13";
            this.lblRecM12PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCamM12PWR
            // 
            this.lblCamM12PWR.AutoSize = true;
            this.lblCamM12PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCamM12PWR.FixedDraw = true;
            this.lblCamM12PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCamM12PWR.ForeColor = System.Drawing.Color.White;
            this.lblCamM12PWR.Location = new System.Drawing.Point(147, 85);
            this.lblCamM12PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblCamM12PWR.Name = "lblCamM12PWR";
            this.lblCamM12PWR.Size = new System.Drawing.Size(159, 20);
            this.lblCamM12PWR.TabIndex = 17;
            this.lblCamM12PWR.Text = "1 ～ 10";
            this.lblCamM12PWR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSWM12PWR
            // 
            this.lblSWM12PWR.AutoSize = true;
            this.lblSWM12PWR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSWM12PWR.FixedDraw = true;
            this.lblSWM12PWR.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSWM12PWR.ForeColor = System.Drawing.Color.White;
            this.lblSWM12PWR.Location = new System.Drawing.Point(1, 85);
            this.lblSWM12PWR.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWM12PWR.Name = "lblSWM12PWR";
            this.lblSWM12PWR.Size = new System.Drawing.Size(145, 20);
            this.lblSWM12PWR.TabIndex = 16;
            this.lblSWM12PWR.Text = "  Switch-M12PWR";
            this.lblSWM12PWR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGuid7
            // 
            this.lblGuid7.BackColor = System.Drawing.Color.Black;
            this.lblGuid7.FixedDraw = true;
            this.lblGuid7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGuid7.ForeColor = System.Drawing.Color.White;
            this.lblGuid7.Location = new System.Drawing.Point(8, 271);
            this.lblGuid7.Name = "lblGuid7";
            this.lblGuid7.Size = new System.Drawing.Size(702, 20);
            this.lblGuid7.TabIndex = 5;
            this.lblGuid7.Text = "③ カメラをスイッチの指定ポートに接続してください";
            // 
            // lblGuid6
            // 
            this.lblGuid6.BackColor = System.Drawing.Color.Black;
            this.lblGuid6.FixedDraw = true;
            this.lblGuid6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGuid6.ForeColor = System.Drawing.Color.White;
            this.lblGuid6.Location = new System.Drawing.Point(8, 250);
            this.lblGuid6.Name = "lblGuid6";
            this.lblGuid6.Size = new System.Drawing.Size(702, 21);
            this.lblGuid6.TabIndex = 4;
            this.lblGuid6.Text = "② レコーダーをスイッチの指定ポートに接続してください";
            // 
            // lblGuid5
            // 
            this.lblGuid5.BackColor = System.Drawing.Color.Black;
            this.lblGuid5.FixedDraw = true;
            this.lblGuid5.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGuid5.ForeColor = System.Drawing.Color.White;
            this.lblGuid5.Location = new System.Drawing.Point(8, 230);
            this.lblGuid5.Name = "lblGuid5";
            this.lblGuid5.Size = new System.Drawing.Size(702, 20);
            this.lblGuid5.TabIndex = 3;
            this.lblGuid5.Text = "① 運用PCをスイッチの指定ポートに接続してください";
            // 
            // lblGuid2
            // 
            this.lblGuid2.BackColor = System.Drawing.Color.Black;
            this.lblGuid2.FixedDraw = true;
            this.lblGuid2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGuid2.ForeColor = System.Drawing.Color.White;
            this.lblGuid2.Location = new System.Drawing.Point(3, 204);
            this.lblGuid2.Name = "lblGuid2";
            this.lblGuid2.Size = new System.Drawing.Size(376, 25);
            this.lblGuid2.TabIndex = 2;
            this.lblGuid2.Text = "□ 機器接続手順";
            // 
            // lblGuid1
            // 
            this.lblGuid1.BackColor = System.Drawing.Color.Black;
            this.lblGuid1.FixedDraw = true;
            this.lblGuid1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGuid1.ForeColor = System.Drawing.Color.White;
            this.lblGuid1.Location = new System.Drawing.Point(3, 8);
            this.lblGuid1.Name = "lblGuid1";
            this.lblGuid1.Size = new System.Drawing.Size(707, 21);
            this.lblGuid1.TabIndex = 0;
            this.lblGuid1.Text = "□ 機器接続イメージ";
            // 
            // pnlListView
            // 
            this.pnlListView.Controls.Add(this.vwSwitchTree);
            this.pnlListView.Controls.Add(this.vwDeviceTree);
            this.pnlListView.Location = new System.Drawing.Point(717, 8);
            this.pnlListView.Name = "pnlListView";
            this.pnlListView.Size = new System.Drawing.Size(295, 450);
            this.pnlListView.TabIndex = 1;
            // 
            // vwSwitchTree
            // 
            this.vwSwitchTree.BackColor = System.Drawing.Color.Black;
            this.vwSwitchTree.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.vwSwitchTree.Enabled = false;
            this.vwSwitchTree.ForeColor = System.Drawing.Color.White;
            this.vwSwitchTree.LineColor = System.Drawing.Color.Red;
            this.vwSwitchTree.Location = new System.Drawing.Point(0, 1);
            this.vwSwitchTree.Name = "vwSwitchTree";
            this.vwSwitchTree.ShowLines = false;
            this.vwSwitchTree.Size = new System.Drawing.Size(295, 68);
            this.vwSwitchTree.TabIndex = 0;
            this.vwSwitchTree.TabStop = false;
            this.vwSwitchTree.TextAlign = Lorvolin.Bus.AdminConsole.AcForms.TreeViewExt.TextAlignment.LEFT;
            // 
            // vwDeviceTree
            // 
            this.vwDeviceTree.BackColor = System.Drawing.Color.Black;
            this.vwDeviceTree.ForeColor = System.Drawing.Color.White;
            this.vwDeviceTree.FullRowSelect = true;
            this.vwDeviceTree.IsModified = false;
            this.vwDeviceTree.Location = new System.Drawing.Point(0, 75);
            this.vwDeviceTree.MultiSelect = false;
            this.vwDeviceTree.Name = "vwDeviceTree";
            this.vwDeviceTree.OwnerDraw = true;
            this.vwDeviceTree.SelectedNode = null;
            this.vwDeviceTree.Size = new System.Drawing.Size(295, 372);
            this.vwDeviceTree.TabIndex = 1;
            this.vwDeviceTree.TabStop = false;
            this.vwDeviceTree.UseCompatibleStateImageBehavior = false;
            this.vwDeviceTree.View = System.Windows.Forms.View.Details;
            this.vwDeviceTree.SelectedIndexChanged += new System.EventHandler(this.vwDeviceTree_SelectedIndexChanged);
            // 
            // pictBoxNotes
            // 
            this.pictBoxNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictBoxNotes.Image = global::EasySetup.Properties.Resources.step1_notes;
            this.pictBoxNotes.Location = new System.Drawing.Point(717, 464);
            this.pictBoxNotes.Name = "pictBoxNotes";
            this.pictBoxNotes.Size = new System.Drawing.Size(295, 66);
            this.pictBoxNotes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictBoxNotes.TabIndex = 13;
            this.pictBoxNotes.TabStop = false;
            // 
            // lblInitMode
            // 
            this.lblInitMode.BackColor = System.Drawing.Color.Black;
            this.lblInitMode.FixedDraw = true;
            this.lblInitMode.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInitMode.ForeColor = System.Drawing.Color.White;
            this.lblInitMode.Location = new System.Drawing.Point(874, 67);
            this.lblInitMode.Name = "lblInitMode";
            this.lblInitMode.Size = new System.Drawing.Size(126, 20);
            this.lblInitMode.TabIndex = 13;
            this.lblInitMode.Text = "初期化モード";
            this.lblInitMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxInitMode
            // 
            this.pictureBoxInitMode.Image = global::EasySetup.Properties.Resources.lblInitMode;
            this.pictureBoxInitMode.Location = new System.Drawing.Point(858, 62);
            this.pictureBoxInitMode.Name = "pictureBoxInitMode";
            this.pictureBoxInitMode.Size = new System.Drawing.Size(156, 30);
            this.pictureBoxInitMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxInitMode.TabIndex = 14;
            this.pictureBoxInitMode.TabStop = false;
            // 
            // Step1Ctrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.lblInitMode);
            this.Controls.Add(this.pictureBoxInitMode);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.SystemColors.Info;
            this.Name = "Step1Ctrl";
            this.Load += new System.EventHandler(this.Step1Ctrl_Load);
            this.panel2.ResumeLayout(false);
            this.pnlGuidance.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblSwitchInfo.ResumeLayout(false);
            this.tblSwitchInfo.PerformLayout();
            this.pnlListView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInitMode)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
