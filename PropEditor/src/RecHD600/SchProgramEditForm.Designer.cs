namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class SchProgramEditForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.panelManRec = new System.Windows.Forms.Panel();
            this.comboManRecQuality = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelManRecQuality = new System.Windows.Forms.Label();
            this.panelSchRec = new System.Windows.Forms.Panel();
            this.comboSchRecRate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelSchRecRate = new System.Windows.Forms.Label();
            this.panelPreRecRate = new System.Windows.Forms.Panel();
            this.comboEventRecRate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelEventRecRate = new System.Windows.Forms.Label();
            this.panelPreRecTime = new System.Windows.Forms.Panel();
            this.comboEventPreRecTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelEventPreRecTime = new System.Windows.Forms.Label();
            this.panelPostRecTime = new System.Windows.Forms.Panel();
            this.comboEventPostRecTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelEventPostRecTime = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboManRecRate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelManRecRate = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboSchRecQuality = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelSchRecQuality = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboEventRecQuality = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelEventRecQuality = new System.Windows.Forms.Label();
            this.labelEventRec = new System.Windows.Forms.Label();
            this.labelManRec = new System.Windows.Forms.Label();
            this.labelSchRec = new System.Windows.Forms.Label();
            this.panelManRec.SuspendLayout();
            this.panelSchRec.SuspendLayout();
            this.panelPreRecRate.SuspendLayout();
            this.panelPreRecTime.SuspendLayout();
            this.panelPostRecTime.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelManRec
            // 
            this.panelManRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelManRec.Controls.Add(this.comboManRecQuality);
            this.panelManRec.Controls.Add(this.labelManRecQuality);
            this.panelManRec.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelManRec.Location = new System.Drawing.Point(150, 13);
            this.panelManRec.Name = "panelManRec";
            this.panelManRec.Size = new System.Drawing.Size(460, 32);
            this.panelManRec.TabIndex = 1;
            // 
            // comboManRecQuality
            // 
            this.comboManRecQuality.DropDownHeight = 195;
            this.comboManRecQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboManRecQuality.FormattingEnabled = true;
            this.comboManRecQuality.IntegralHeight = false;
            this.comboManRecQuality.Location = new System.Drawing.Point(164, 6);
            this.comboManRecQuality.Name = "comboManRecQuality";
            this.comboManRecQuality.Size = new System.Drawing.Size(284, 21);
            this.comboManRecQuality.TabIndex = 1;
            // 
            // labelManRecQuality
            // 
            this.labelManRecQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelManRecQuality.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelManRecQuality.ForeColor = System.Drawing.Color.White;
            this.labelManRecQuality.Location = new System.Drawing.Point(0, 0);
            this.labelManRecQuality.Name = "labelManRecQuality";
            this.labelManRecQuality.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelManRecQuality.Size = new System.Drawing.Size(153, 32);
            this.labelManRecQuality.TabIndex = 0;
            this.labelManRecQuality.Text = "画質";
            this.labelManRecQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSchRec
            // 
            this.panelSchRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSchRec.Controls.Add(this.comboSchRecRate);
            this.panelSchRec.Controls.Add(this.labelSchRecRate);
            this.panelSchRec.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSchRec.Location = new System.Drawing.Point(150, 115);
            this.panelSchRec.Name = "panelSchRec";
            this.panelSchRec.Size = new System.Drawing.Size(460, 32);
            this.panelSchRec.TabIndex = 5;
            // 
            // comboSchRecRate
            // 
            this.comboSchRecRate.DropDownHeight = 195;
            this.comboSchRecRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSchRecRate.FormattingEnabled = true;
            this.comboSchRecRate.IntegralHeight = false;
            this.comboSchRecRate.Location = new System.Drawing.Point(164, 6);
            this.comboSchRecRate.Name = "comboSchRecRate";
            this.comboSchRecRate.Size = new System.Drawing.Size(284, 21);
            this.comboSchRecRate.TabIndex = 1;
            // 
            // labelSchRecRate
            // 
            this.labelSchRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSchRecRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSchRecRate.ForeColor = System.Drawing.Color.White;
            this.labelSchRecRate.Location = new System.Drawing.Point(0, 0);
            this.labelSchRecRate.Name = "labelSchRecRate";
            this.labelSchRecRate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSchRecRate.Size = new System.Drawing.Size(153, 32);
            this.labelSchRecRate.TabIndex = 0;
            this.labelSchRecRate.Text = "レート";
            this.labelSchRecRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPreRecRate
            // 
            this.panelPreRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPreRecRate.Controls.Add(this.comboEventRecRate);
            this.panelPreRecRate.Controls.Add(this.labelEventRecRate);
            this.panelPreRecRate.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelPreRecRate.Location = new System.Drawing.Point(150, 183);
            this.panelPreRecRate.Name = "panelPreRecRate";
            this.panelPreRecRate.Size = new System.Drawing.Size(460, 32);
            this.panelPreRecRate.TabIndex = 8;
            // 
            // comboEventRecRate
            // 
            this.comboEventRecRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEventRecRate.FormattingEnabled = true;
            this.comboEventRecRate.Location = new System.Drawing.Point(164, 6);
            this.comboEventRecRate.Name = "comboEventRecRate";
            this.comboEventRecRate.Size = new System.Drawing.Size(284, 21);
            this.comboEventRecRate.TabIndex = 1;
            // 
            // labelEventRecRate
            // 
            this.labelEventRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEventRecRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEventRecRate.ForeColor = System.Drawing.Color.White;
            this.labelEventRecRate.Location = new System.Drawing.Point(0, 0);
            this.labelEventRecRate.Name = "labelEventRecRate";
            this.labelEventRecRate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEventRecRate.Size = new System.Drawing.Size(153, 32);
            this.labelEventRecRate.TabIndex = 0;
            this.labelEventRecRate.Text = "レート";
            this.labelEventRecRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPreRecTime
            // 
            this.panelPreRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPreRecTime.Controls.Add(this.comboEventPreRecTime);
            this.panelPreRecTime.Controls.Add(this.labelEventPreRecTime);
            this.panelPreRecTime.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelPreRecTime.Location = new System.Drawing.Point(150, 217);
            this.panelPreRecTime.Name = "panelPreRecTime";
            this.panelPreRecTime.Size = new System.Drawing.Size(460, 32);
            this.panelPreRecTime.TabIndex = 9;
            // 
            // comboEventPreRecTime
            // 
            this.comboEventPreRecTime.DropDownHeight = 200;
            this.comboEventPreRecTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEventPreRecTime.FormattingEnabled = true;
            this.comboEventPreRecTime.IntegralHeight = false;
            this.comboEventPreRecTime.Location = new System.Drawing.Point(164, 6);
            this.comboEventPreRecTime.Name = "comboEventPreRecTime";
            this.comboEventPreRecTime.Size = new System.Drawing.Size(284, 21);
            this.comboEventPreRecTime.TabIndex = 1;
            // 
            // labelEventPreRecTime
            // 
            this.labelEventPreRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEventPreRecTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEventPreRecTime.ForeColor = System.Drawing.Color.White;
            this.labelEventPreRecTime.Location = new System.Drawing.Point(0, 0);
            this.labelEventPreRecTime.Name = "labelEventPreRecTime";
            this.labelEventPreRecTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEventPreRecTime.Size = new System.Drawing.Size(153, 32);
            this.labelEventPreRecTime.TabIndex = 0;
            this.labelEventPreRecTime.Text = "プレ録画時間";
            this.labelEventPreRecTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPostRecTime
            // 
            this.panelPostRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPostRecTime.Controls.Add(this.comboEventPostRecTime);
            this.panelPostRecTime.Controls.Add(this.labelEventPostRecTime);
            this.panelPostRecTime.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelPostRecTime.Location = new System.Drawing.Point(150, 251);
            this.panelPostRecTime.Name = "panelPostRecTime";
            this.panelPostRecTime.Size = new System.Drawing.Size(460, 32);
            this.panelPostRecTime.TabIndex = 10;
            // 
            // comboEventPostRecTime
            // 
            this.comboEventPostRecTime.DropDownHeight = 210;
            this.comboEventPostRecTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEventPostRecTime.FormattingEnabled = true;
            this.comboEventPostRecTime.IntegralHeight = false;
            this.comboEventPostRecTime.Location = new System.Drawing.Point(164, 6);
            this.comboEventPostRecTime.Name = "comboEventPostRecTime";
            this.comboEventPostRecTime.Size = new System.Drawing.Size(284, 21);
            this.comboEventPostRecTime.TabIndex = 1;
            // 
            // labelEventPostRecTime
            // 
            this.labelEventPostRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEventPostRecTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEventPostRecTime.ForeColor = System.Drawing.Color.White;
            this.labelEventPostRecTime.Location = new System.Drawing.Point(0, 0);
            this.labelEventPostRecTime.Name = "labelEventPostRecTime";
            this.labelEventPostRecTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEventPostRecTime.Size = new System.Drawing.Size(153, 32);
            this.labelEventPostRecTime.TabIndex = 0;
            this.labelEventPostRecTime.Text = "ポスト録画時間";
            this.labelEventPostRecTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(424, 295);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(519, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel2.Controls.Add(this.comboManRecRate);
            this.panel2.Controls.Add(this.labelManRecRate);
            this.panel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel2.Location = new System.Drawing.Point(150, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(460, 32);
            this.panel2.TabIndex = 2;
            // 
            // comboManRecRate
            // 
            this.comboManRecRate.DropDownHeight = 195;
            this.comboManRecRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboManRecRate.FormattingEnabled = true;
            this.comboManRecRate.IntegralHeight = false;
            this.comboManRecRate.Location = new System.Drawing.Point(164, 6);
            this.comboManRecRate.Name = "comboManRecRate";
            this.comboManRecRate.Size = new System.Drawing.Size(284, 21);
            this.comboManRecRate.TabIndex = 1;
            // 
            // labelManRecRate
            // 
            this.labelManRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelManRecRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelManRecRate.ForeColor = System.Drawing.Color.White;
            this.labelManRecRate.Location = new System.Drawing.Point(0, 0);
            this.labelManRecRate.Name = "labelManRecRate";
            this.labelManRecRate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelManRecRate.Size = new System.Drawing.Size(153, 32);
            this.labelManRecRate.TabIndex = 0;
            this.labelManRecRate.Text = "レート";
            this.labelManRecRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.comboSchRecQuality);
            this.panel1.Controls.Add(this.labelSchRecQuality);
            this.panel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel1.Location = new System.Drawing.Point(150, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 32);
            this.panel1.TabIndex = 4;
            // 
            // comboSchRecQuality
            // 
            this.comboSchRecQuality.DropDownHeight = 195;
            this.comboSchRecQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSchRecQuality.FormattingEnabled = true;
            this.comboSchRecQuality.IntegralHeight = false;
            this.comboSchRecQuality.Location = new System.Drawing.Point(164, 6);
            this.comboSchRecQuality.Name = "comboSchRecQuality";
            this.comboSchRecQuality.Size = new System.Drawing.Size(284, 21);
            this.comboSchRecQuality.TabIndex = 1;
            // 
            // labelSchRecQuality
            // 
            this.labelSchRecQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSchRecQuality.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSchRecQuality.ForeColor = System.Drawing.Color.White;
            this.labelSchRecQuality.Location = new System.Drawing.Point(0, 0);
            this.labelSchRecQuality.Name = "labelSchRecQuality";
            this.labelSchRecQuality.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSchRecQuality.Size = new System.Drawing.Size(153, 32);
            this.labelSchRecQuality.TabIndex = 0;
            this.labelSchRecQuality.Text = "画質";
            this.labelSchRecQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel3.Controls.Add(this.comboEventRecQuality);
            this.panel3.Controls.Add(this.labelEventRecQuality);
            this.panel3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel3.Location = new System.Drawing.Point(150, 149);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(460, 32);
            this.panel3.TabIndex = 7;
            // 
            // comboEventRecQuality
            // 
            this.comboEventRecQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEventRecQuality.FormattingEnabled = true;
            this.comboEventRecQuality.Location = new System.Drawing.Point(164, 6);
            this.comboEventRecQuality.Name = "comboEventRecQuality";
            this.comboEventRecQuality.Size = new System.Drawing.Size(284, 21);
            this.comboEventRecQuality.TabIndex = 1;
            // 
            // labelEventRecQuality
            // 
            this.labelEventRecQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEventRecQuality.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEventRecQuality.ForeColor = System.Drawing.Color.White;
            this.labelEventRecQuality.Location = new System.Drawing.Point(0, 0);
            this.labelEventRecQuality.Name = "labelEventRecQuality";
            this.labelEventRecQuality.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEventRecQuality.Size = new System.Drawing.Size(153, 32);
            this.labelEventRecQuality.TabIndex = 0;
            this.labelEventRecQuality.Text = "画質";
            this.labelEventRecQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEventRec
            // 
            this.labelEventRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEventRec.ForeColor = System.Drawing.Color.White;
            this.labelEventRec.Location = new System.Drawing.Point(18, 149);
            this.labelEventRec.Name = "labelEventRec";
            this.labelEventRec.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEventRec.Size = new System.Drawing.Size(130, 134);
            this.labelEventRec.TabIndex = 6;
            this.labelEventRec.Text = "イベント録画";
            this.labelEventRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelManRec
            // 
            this.labelManRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelManRec.ForeColor = System.Drawing.Color.White;
            this.labelManRec.Location = new System.Drawing.Point(18, 13);
            this.labelManRec.Name = "labelManRec";
            this.labelManRec.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelManRec.Size = new System.Drawing.Size(130, 66);
            this.labelManRec.TabIndex = 0;
            this.labelManRec.Text = "マニュアル録画";
            this.labelManRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSchRec
            // 
            this.labelSchRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSchRec.ForeColor = System.Drawing.Color.White;
            this.labelSchRec.Location = new System.Drawing.Point(18, 81);
            this.labelSchRec.Name = "labelSchRec";
            this.labelSchRec.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSchRec.Size = new System.Drawing.Size(130, 66);
            this.labelSchRec.TabIndex = 3;
            this.labelSchRec.Text = "スケジュール録画";
            this.labelSchRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SchProgramEditForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(625, 332);
            this.Controls.Add(this.labelSchRec);
            this.Controls.Add(this.labelManRec);
            this.Controls.Add(this.labelEventRec);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelPostRecTime);
            this.Controls.Add(this.panelPreRecTime);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelPreRecRate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSchRec);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelManRec);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SchProgramEditForm";
            this.Load += new System.EventHandler(this.SchProgramEditForm_Load);
            this.panelManRec.ResumeLayout(false);
            this.panelSchRec.ResumeLayout(false);
            this.panelPreRecRate.ResumeLayout(false);
            this.panelPreRecTime.ResumeLayout(false);
            this.panelPostRecTime.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelManRec;
        private System.Windows.Forms.Label labelManRecQuality;
        private System.Windows.Forms.Panel panelSchRec;
        private System.Windows.Forms.Label labelSchRecRate;
        private System.Windows.Forms.Panel panelPreRecRate;
        private System.Windows.Forms.Label labelEventRecRate;
        private System.Windows.Forms.Panel panelPreRecTime;
        private System.Windows.Forms.Label labelEventPreRecTime;
        private System.Windows.Forms.Panel panelPostRecTime;
        private System.Windows.Forms.Label labelEventPostRecTime;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelManRecRate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSchRecQuality;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelEventRecQuality;
        private System.Windows.Forms.Label labelEventRec;
        private System.Windows.Forms.Label labelManRec;
        private System.Windows.Forms.Label labelSchRec;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboManRecQuality;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboSchRecRate;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEventRecRate;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEventPreRecTime;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEventPostRecTime;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboManRecRate;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboSchRecQuality;
        protected Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEventRecQuality;
    }
}
