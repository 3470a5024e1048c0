namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecDispCamTitle
    {
        /// <summary>必要なデザイナ変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGroupHead = new System.Windows.Forms.Panel();
            this.labelGroupHeadTitle = new System.Windows.Forms.Label();
            this.labelCamera = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelEmbeddedRec = new System.Windows.Forms.Panel();
            this.labelEmbeddedRec = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.txtEmbeddedRec = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.panelDisplay = new System.Windows.Forms.Panel();
            this.txtDisplay = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelDisplay = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCameraNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCameraTitle = new System.Windows.Forms.Label();
            this.panelCameraTitleList = new System.Windows.Forms.Panel();
            this.panelGroupHead.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelEmbeddedRec.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.panelCameraTitleList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupHead
            // 
            this.panelGroupHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelGroupHead.Controls.Add(this.labelGroupHeadTitle);
            this.panelGroupHead.Controls.Add(this.labelCamera);
            this.panelGroupHead.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelGroupHead.Location = new System.Drawing.Point(18, 54);
            this.panelGroupHead.Name = "panelGroupHead";
            this.panelGroupHead.Size = new System.Drawing.Size(662, 32);
            this.panelGroupHead.TabIndex = 1;
            // 
            // labelGroupHeadTitle
            // 
            this.labelGroupHeadTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelGroupHeadTitle.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelGroupHeadTitle.ForeColor = System.Drawing.Color.White;
            this.labelGroupHeadTitle.Location = new System.Drawing.Point(109, 0);
            this.labelGroupHeadTitle.Name = "labelGroupHeadTitle";
            this.labelGroupHeadTitle.Padding = new System.Windows.Forms.Padding(13, 0, 5, 0);
            this.labelGroupHeadTitle.Size = new System.Drawing.Size(553, 32);
            this.labelGroupHeadTitle.TabIndex = 1;
            this.labelGroupHeadTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCamera
            // 
            this.labelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCamera.ForeColor = System.Drawing.Color.White;
            this.labelCamera.Location = new System.Drawing.Point(0, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Padding = new System.Windows.Forms.Padding(13, 0, 5, 0);
            this.labelCamera.Size = new System.Drawing.Size(107, 32);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.panelEmbeddedRec);
            this.panelTitle.Controls.Add(this.panelDisplay);
            this.panelTitle.Controls.Add(this.labelCameraNo);
            this.panelTitle.Location = new System.Drawing.Point(2, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(663, 61);
            this.panelTitle.TabIndex = 0;
            // 
            // panelEmbeddedRec
            // 
            this.panelEmbeddedRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelEmbeddedRec.Controls.Add(this.labelEmbeddedRec);
            this.panelEmbeddedRec.Controls.Add(this.txtEmbeddedRec);
            this.panelEmbeddedRec.Location = new System.Drawing.Point(108, 31);
            this.panelEmbeddedRec.Name = "panelEmbeddedRec";
            this.panelEmbeddedRec.Size = new System.Drawing.Size(554, 30);
            this.panelEmbeddedRec.TabIndex = 2;
            // 
            // labelEmbeddedRec
            // 
            this.labelEmbeddedRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEmbeddedRec.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEmbeddedRec.ForeColor = System.Drawing.Color.White;
            this.labelEmbeddedRec.Location = new System.Drawing.Point(0, 0);
            this.labelEmbeddedRec.Name = "labelEmbeddedRec";
            this.labelEmbeddedRec.Padding = new System.Windows.Forms.Padding(13, 0, 5, 0);
            this.labelEmbeddedRec.Size = new System.Drawing.Size(132, 30);
            this.labelEmbeddedRec.TabIndex = 0;
            this.labelEmbeddedRec.Text = "埋め込み";
            this.labelEmbeddedRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmbeddedRec
            // 
            this.txtEmbeddedRec.EnableCopyPaste = true;
            this.txtEmbeddedRec.LimitedMode = true;
            this.txtEmbeddedRec.Location = new System.Drawing.Point(139, 5);
            this.txtEmbeddedRec.Name = "txtEmbeddedRec";
            this.txtEmbeddedRec.Size = new System.Drawing.Size(290, 20);
            this.txtEmbeddedRec.TabIndex = 1;
            this.txtEmbeddedRec.ValidCharcters = "";
            // 
            // panelDisplay
            // 
            this.panelDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDisplay.Controls.Add(this.txtDisplay);
            this.panelDisplay.Controls.Add(this.labelDisplay);
            this.panelDisplay.Location = new System.Drawing.Point(108, 0);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(554, 30);
            this.panelDisplay.TabIndex = 1;
            // 
            // txtDisplay
            // 
            this.txtDisplay.EnableCopyPaste = true;
            this.txtDisplay.LimitedMode = true;
            this.txtDisplay.Location = new System.Drawing.Point(140, 5);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.Size = new System.Drawing.Size(290, 20);
            this.txtDisplay.TabIndex = 1;
            this.txtDisplay.ValidCharcters = "";
            // 
            // labelDisplay
            // 
            this.labelDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDisplay.ForeColor = System.Drawing.Color.White;
            this.labelDisplay.Location = new System.Drawing.Point(0, 0);
            this.labelDisplay.Name = "labelDisplay";
            this.labelDisplay.Padding = new System.Windows.Forms.Padding(13, 0, 5, 0);
            this.labelDisplay.Size = new System.Drawing.Size(132, 30);
            this.labelDisplay.TabIndex = 0;
            this.labelDisplay.Text = "表示";
            this.labelDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCameraNo
            // 
            this.labelCameraNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCameraNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCameraNo.ForeColor = System.Drawing.Color.White;
            this.labelCameraNo.Location = new System.Drawing.Point(0, 0);
            this.labelCameraNo.Name = "labelCameraNo";
            this.labelCameraNo.Padding = new System.Windows.Forms.Padding(13, 0, 5, 0);
            this.labelCameraNo.Size = new System.Drawing.Size(107, 61);
            this.labelCameraNo.TabIndex = 0;
            this.labelCameraNo.Text = "1";
            this.labelCameraNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCameraTitle
            // 
            this.labelCameraTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCameraTitle.ForeColor = System.Drawing.Color.White;
            this.labelCameraTitle.Location = new System.Drawing.Point(18, 20);
            this.labelCameraTitle.Name = "labelCameraTitle";
            this.labelCameraTitle.Padding = new System.Windows.Forms.Padding(13, 0, 5, 0);
            this.labelCameraTitle.Size = new System.Drawing.Size(662, 32);
            this.labelCameraTitle.TabIndex = 0;
            this.labelCameraTitle.Text = "カメラタイトル設定";
            this.labelCameraTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCameraTitleList
            // 
            this.panelCameraTitleList.AutoScroll = true;
            this.panelCameraTitleList.Controls.Add(this.panelTitle);
            this.panelCameraTitleList.Location = new System.Drawing.Point(17, 85);
            this.panelCameraTitleList.Name = "panelCameraTitleList";
            this.panelCameraTitleList.Size = new System.Drawing.Size(687, 506);
            this.panelCameraTitleList.TabIndex = 2;
            // 
            // PageRecDispCamTitle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelCameraTitleList);
            this.Controls.Add(this.labelCameraTitle);
            this.Controls.Add(this.panelGroupHead);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecDispCamTitle";
            this.Load += new System.EventHandler(this.PageRecDispCamTitle_Load);
            this.panelGroupHead.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelEmbeddedRec.ResumeLayout(false);
            this.panelEmbeddedRec.PerformLayout();
            this.panelDisplay.ResumeLayout(false);
            this.panelDisplay.PerformLayout();
            this.panelCameraTitleList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelGroupHead;
        private System.Windows.Forms.Label labelCamera;
        private System.Windows.Forms.Label labelGroupHeadTitle;
        private System.Windows.Forms.Panel panelTitle;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCameraNo;
        private System.Windows.Forms.Panel panelDisplay;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtDisplay;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelEmbeddedRec;
        private System.Windows.Forms.Panel panelEmbeddedRec;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtEmbeddedRec;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelDisplay;
        private System.Windows.Forms.Label labelCameraTitle;
        private System.Windows.Forms.Panel panelCameraTitleList;
    }
}
