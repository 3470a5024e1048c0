using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropDownload
{
	partial class MainForm
	{
		private System.Windows.Forms.PictureBox pictureBoxDesSavePath;
		private System.Windows.Forms.Button btnBrowseFolder;
		private System.Windows.Forms.Label lblSavePath;
		private System.Windows.Forms.Label lblDesSavePath;
		private System.Windows.Forms.Label lblExplainFileName;
		private Label lblListTitle;
		private Panel panel1;
		private Label lblExplain;
		private Panel panel2;
		private Label lblDevCnt;

		/// <summary>
		///  Windows Form Designer 生成コード
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.pictureBoxDesSavePath = new System.Windows.Forms.PictureBox();
			this.btnBrowseFolder = new System.Windows.Forms.Button();
			this.lblSavePath = new System.Windows.Forms.Label();
			this.lblDesSavePath = new System.Windows.Forms.Label();
			this.lblExplainFileName = new System.Windows.Forms.Label();
			this.lblListTitle = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblExplain = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblDevCnt = new System.Windows.Forms.Label();
			System.Windows.Forms.Panel panel6 = new System.Windows.Forms.Panel();
			panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDesSavePath)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstVwDevices
			// 
			this.lstVwDevices.Size = new System.Drawing.Size(837, 266);
			// 
			// chkBxSelAll
			// 
			this.chkBxSelAll.Location = new System.Drawing.Point(9, 276);
			this.chkBxSelAll.Size = new System.Drawing.Size(594, 18);
			// 
			// lblSelDeviceCnt
			// 
			this.lblSelDeviceCnt.Location = new System.Drawing.Point(681, 267);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(859, 12);
			// 
			// btnEdt
			// 
			this.btnEdt.Location = new System.Drawing.Point(859, 49);
			// 
			// btnDel
			// 
			this.btnDel.Location = new System.Drawing.Point(859, 86);
			// 
			// btnOpenDeviceInfoFile
			// 
			this.btnOpenDeviceInfoFile.Location = new System.Drawing.Point(859, 211);
			// 
			// btnSaveDeviceInfoFile
			// 
			this.btnSaveDeviceInfoFile.Location = new System.Drawing.Point(859, 248);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(3, 5);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(100, 5);
			// 
			// m_DeviceImageList
			// 
			this.m_DeviceImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_DeviceImageList.ImageStream")));
			this.m_DeviceImageList.Images.SetKeyName(0, "");
			this.m_DeviceImageList.Images.SetKeyName(1, "");
			this.m_DeviceImageList.Images.SetKeyName(2, "");
			this.m_DeviceImageList.Images.SetKeyName(3, "");
			this.m_DeviceImageList.Images.SetKeyName(4, "");
			// 
			// panel6
			// 
			panel6.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
			panel6.Controls.Add(this.pictureBoxDesSavePath);
			panel6.Controls.Add(this.btnBrowseFolder);
			panel6.Controls.Add(this.lblSavePath);
			panel6.Controls.Add(this.lblDesSavePath);
			panel6.Location = new System.Drawing.Point(3, 403);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(948, 33);
			panel6.TabIndex = 3;
			// 
			// pictureBoxDesSavePath
			// 
			this.pictureBoxDesSavePath.BackColor = System.Drawing.Color.FromArgb(32, 68, 98);
			this.pictureBoxDesSavePath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBoxDesSavePath.Location = new System.Drawing.Point(4, 10);
			this.pictureBoxDesSavePath.Name = "pictureBoxDesSavePath";
			this.pictureBoxDesSavePath.Size = new System.Drawing.Size(12, 12);
			this.pictureBoxDesSavePath.TabIndex = 4;
			this.pictureBoxDesSavePath.TabStop = false;
			// 
			// btnBrowseFolder
			// 
			this.btnBrowseFolder.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnBrowseFolder.Location = new System.Drawing.Point(859, 5);
			this.btnBrowseFolder.Name = "btnBrowseFolder";
			this.btnBrowseFolder.Size = new System.Drawing.Size(80, 23);
			this.btnBrowseFolder.TabIndex = 2;
            this.btnBrowseFolder.Text = "参照";
			this.btnBrowseFolder.UseVisualStyleBackColor = true;
			this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
			// 
			// lblSavePath
			// 
			this.lblSavePath.AutoEllipsis = true;
			this.lblSavePath.Location = new System.Drawing.Point(201, 7);
			this.lblSavePath.Name = "lblSavePath";
			this.lblSavePath.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblSavePath.Size = new System.Drawing.Size(641, 18);
			this.lblSavePath.TabIndex = 1;
			this.lblSavePath.Text = "『ディレクトリ』";
			this.lblSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDesSavePath
			// 
			this.lblDesSavePath.BackColor = System.Drawing.Color.FromArgb(32, 68, 98);
			this.lblDesSavePath.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblDesSavePath.ForeColor = System.Drawing.Color.White;
			this.lblDesSavePath.Location = new System.Drawing.Point(0, 0);
			this.lblDesSavePath.Name = "lblDesSavePath";
			this.lblDesSavePath.Padding = new System.Windows.Forms.Padding(20, 0, 5, 0);
			this.lblDesSavePath.Size = new System.Drawing.Size(201, 33);
			this.lblDesSavePath.TabIndex = 0;
            this.lblDesSavePath.Text = "保存ディレクトリ";
			this.lblDesSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblExplainFileName
			// 
			this.lblExplainFileName.ForeColor = System.Drawing.Color.White;
			this.lblExplainFileName.Location = new System.Drawing.Point(8, 439);
			this.lblExplainFileName.Name = "lblExplainFileName";
			this.lblExplainFileName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblExplainFileName.Size = new System.Drawing.Size(749, 50);
			this.lblExplainFileName.TabIndex = 4;
			this.lblExplainFileName.Text = "label1";
			this.lblExplainFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblListTitle
			// 
			this.lblListTitle.BackColor = System.Drawing.Color.FromArgb(32, 68, 98);
			this.lblListTitle.ForeColor = System.Drawing.Color.White;
			this.lblListTitle.Location = new System.Drawing.Point(3, 65);
			this.lblListTitle.Name = "lblListTitle";
			this.lblListTitle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblListTitle.Size = new System.Drawing.Size(948, 29);
			this.lblListTitle.TabIndex = 1;
			this.lblListTitle.Text = "機器情報の登録";
			this.lblListTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.btnStart);
			this.panel1.Location = new System.Drawing.Point(765, 449);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(186, 34);
			this.panel1.TabIndex = 5;
			// 
			// lblExplain
			// 
			this.lblExplain.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
			this.lblExplain.ForeColor = System.Drawing.Color.White;
			this.lblExplain.Location = new System.Drawing.Point(9, 7);
			this.lblExplain.Name = "lblExplain";
			this.lblExplain.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblExplain.Size = new System.Drawing.Size(936, 52);
			this.lblExplain.TabIndex = 0;
			this.lblExplain.Text = "--画面の説明文";
			this.lblExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
			this.panel2.Controls.Add(this.chkBxSelAll);
			this.panel2.Controls.Add(this.btnSaveDeviceInfoFile);
			this.panel2.Controls.Add(this.btnOpenDeviceInfoFile);
			this.panel2.Controls.Add(this.btnDel);
			this.panel2.Controls.Add(this.btnEdt);
			this.panel2.Controls.Add(this.btnAdd);
			this.panel2.Controls.Add(this.lstVwDevices);
			this.panel2.Controls.Add(this.lblSelDeviceCnt);
			this.panel2.Controls.Add(this.lblDevCnt);
			this.panel2.Location = new System.Drawing.Point(3, 95);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(948, 302);
			this.panel2.TabIndex = 2;
			this.panel2.Controls.SetChildIndex(this.lblDevCnt, 0);
			this.panel2.Controls.SetChildIndex(this.lblSelDeviceCnt, 0);
			this.panel2.Controls.SetChildIndex(this.lstVwDevices, 0);
			this.panel2.Controls.SetChildIndex(this.btnAdd, 0);
			this.panel2.Controls.SetChildIndex(this.btnEdt, 0);
			this.panel2.Controls.SetChildIndex(this.btnDel, 0);
			this.panel2.Controls.SetChildIndex(this.btnOpenDeviceInfoFile, 0);
			this.panel2.Controls.SetChildIndex(this.btnSaveDeviceInfoFile, 0);
			this.panel2.Controls.SetChildIndex(this.chkBxSelAll, 0);
			// 
			// lblDevCnt
			// 
			this.lblDevCnt.BackColor = System.Drawing.Color.FromArgb(197, 214, 238);
			this.lblDevCnt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDevCnt.Location = new System.Drawing.Point(665, 283);
			this.lblDevCnt.Name = "lblDevCnt";
			this.lblDevCnt.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.lblDevCnt.Size = new System.Drawing.Size(172, 18);
			this.lblDevCnt.TabIndex = 6;
			this.lblDevCnt.Text = "登録件数  0/ 264";
			this.lblDevCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(954, 492);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblExplainFileName);
			this.Controls.Add(this.lblListTitle);
			this.Controls.Add(this.lblExplain);
			this.Controls.Add(panel6);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDesSavePath)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
