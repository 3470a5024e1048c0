namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecBasRecording
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRecording = new System.Windows.Forms.Label();
            this.labelEmbeddedRecTimeDate = new System.Windows.Forms.Label();
            this.labelEmbeddedRecTitle = new System.Windows.Forms.Label();
            this.comboEmbeddedRecTitle = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.comboEmbeddedRecTimeDate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelDateFormat = new System.Windows.Forms.Panel();
            this.comboRecording = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelAutoAdjustTime = new System.Windows.Forms.Panel();
            this.panelTimeZone = new System.Windows.Forms.Panel();
            this.panelDateFormat.SuspendLayout();
            this.panelAutoAdjustTime.SuspendLayout();
            this.panelTimeZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRecording
            // 
            this.labelRecording.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRecording.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRecording.ForeColor = System.Drawing.Color.White;
            this.labelRecording.Location = new System.Drawing.Point(0, 0);
            this.labelRecording.Name = "labelRecording";
            this.labelRecording.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelRecording.Size = new System.Drawing.Size(280, 32);
            this.labelRecording.TabIndex = 0;
            this.labelRecording.Text = "録画動作";
            this.labelRecording.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEmbeddedRecTimeDate
            // 
            this.labelEmbeddedRecTimeDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEmbeddedRecTimeDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEmbeddedRecTimeDate.ForeColor = System.Drawing.Color.White;
            this.labelEmbeddedRecTimeDate.Location = new System.Drawing.Point(0, 0);
            this.labelEmbeddedRecTimeDate.Name = "labelEmbeddedRecTimeDate";
            this.labelEmbeddedRecTimeDate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEmbeddedRecTimeDate.Size = new System.Drawing.Size(280, 32);
            this.labelEmbeddedRecTimeDate.TabIndex = 0;
            this.labelEmbeddedRecTimeDate.Text = "時刻埋め込み";
            this.labelEmbeddedRecTimeDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEmbeddedRecTitle
            // 
            this.labelEmbeddedRecTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEmbeddedRecTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEmbeddedRecTitle.ForeColor = System.Drawing.Color.White;
            this.labelEmbeddedRecTitle.Location = new System.Drawing.Point(0, 0);
            this.labelEmbeddedRecTitle.Name = "labelEmbeddedRecTitle";
            this.labelEmbeddedRecTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEmbeddedRecTitle.Size = new System.Drawing.Size(280, 32);
            this.labelEmbeddedRecTitle.TabIndex = 0;
            this.labelEmbeddedRecTitle.Text = "タイトル埋め込み";
            this.labelEmbeddedRecTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboEmbeddedRecTitle
            // 
            this.comboEmbeddedRecTitle.DropDownHeight = 510;
            this.comboEmbeddedRecTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEmbeddedRecTitle.FormattingEnabled = true;
            this.comboEmbeddedRecTitle.IntegralHeight = false;
            this.comboEmbeddedRecTitle.Location = new System.Drawing.Point(295, 6);
            this.comboEmbeddedRecTitle.Name = "comboEmbeddedRecTitle";
            this.comboEmbeddedRecTitle.Size = new System.Drawing.Size(284, 21);
            this.comboEmbeddedRecTitle.TabIndex = 1;
            // 
            // comboEmbeddedRecTimeDate
            // 
            this.comboEmbeddedRecTimeDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEmbeddedRecTimeDate.FormattingEnabled = true;
            this.comboEmbeddedRecTimeDate.Location = new System.Drawing.Point(295, 6);
            this.comboEmbeddedRecTimeDate.Name = "comboEmbeddedRecTimeDate";
            this.comboEmbeddedRecTimeDate.Size = new System.Drawing.Size(284, 21);
            this.comboEmbeddedRecTimeDate.TabIndex = 1;
            // 
            // panelDateFormat
            // 
            this.panelDateFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelDateFormat.Controls.Add(this.comboRecording);
            this.panelDateFormat.Controls.Add(this.labelRecording);
            this.panelDateFormat.Location = new System.Drawing.Point(18, 20);
            this.panelDateFormat.Name = "panelDateFormat";
            this.panelDateFormat.Size = new System.Drawing.Size(675, 32);
            this.panelDateFormat.TabIndex = 0;
            // 
            // comboRecording
            // 
            this.comboRecording.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRecording.FormattingEnabled = true;
            this.comboRecording.Location = new System.Drawing.Point(295, 6);
            this.comboRecording.Name = "comboRecording";
            this.comboRecording.Size = new System.Drawing.Size(284, 21);
            this.comboRecording.TabIndex = 1;
            // 
            // panelAutoAdjustTime
            // 
            this.panelAutoAdjustTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelAutoAdjustTime.Controls.Add(this.comboEmbeddedRecTimeDate);
            this.panelAutoAdjustTime.Controls.Add(this.labelEmbeddedRecTimeDate);
            this.panelAutoAdjustTime.Location = new System.Drawing.Point(18, 88);
            this.panelAutoAdjustTime.Name = "panelAutoAdjustTime";
            this.panelAutoAdjustTime.Size = new System.Drawing.Size(675, 32);
            this.panelAutoAdjustTime.TabIndex = 2;
            // 
            // panelTimeZone
            // 
            this.panelTimeZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelTimeZone.Controls.Add(this.comboEmbeddedRecTitle);
            this.panelTimeZone.Controls.Add(this.labelEmbeddedRecTitle);
            this.panelTimeZone.Location = new System.Drawing.Point(18, 54);
            this.panelTimeZone.Name = "panelTimeZone";
            this.panelTimeZone.Size = new System.Drawing.Size(675, 32);
            this.panelTimeZone.TabIndex = 1;
            // 
            // PageRecBasRecording
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelDateFormat);
            this.Controls.Add(this.panelTimeZone);
            this.Controls.Add(this.panelAutoAdjustTime);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecBasRecording";
            this.Load += new System.EventHandler(this.PageRecBasRecording_Load);
            this.panelDateFormat.ResumeLayout(false);
            this.panelAutoAdjustTime.ResumeLayout(false);
            this.panelTimeZone.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelRecording;
        private System.Windows.Forms.Label labelEmbeddedRecTimeDate;
        private System.Windows.Forms.Label labelEmbeddedRecTitle;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEmbeddedRecTitle;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEmbeddedRecTimeDate;
        private System.Windows.Forms.Panel panelDateFormat;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboRecording;
        private System.Windows.Forms.Panel panelAutoAdjustTime;
        private System.Windows.Forms.Panel panelTimeZone;
    }
}
