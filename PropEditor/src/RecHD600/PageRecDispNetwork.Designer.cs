namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecDispNetwork
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designerで作成された変数・メソッド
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSequenceMethod = new System.Windows.Forms.Panel();
            this.labelSequenceMethod = new System.Windows.Forms.Label();
            this.comboSequenceMethod = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.btn1ScreenLiveSequence = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1ScreenLiveSequence = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4ScreenLiveSequence = new System.Windows.Forms.Label();
            this.btn4ScreenLiveSequence = new System.Windows.Forms.Button();
            this.panelSequenceMethod.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSequenceMethod
            // 
            this.panelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSequenceMethod.Controls.Add(this.labelSequenceMethod);
            this.panelSequenceMethod.Controls.Add(this.comboSequenceMethod);
            this.panelSequenceMethod.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSequenceMethod.Location = new System.Drawing.Point(18, 20);
            this.panelSequenceMethod.Name = "panelSequenceMethod";
            this.panelSequenceMethod.Size = new System.Drawing.Size(675, 32);
            this.panelSequenceMethod.TabIndex = 0;
            // 
            // labelSequenceMethod
            // 
            this.labelSequenceMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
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
            // comboSequenceMethod
            // 
            this.comboSequenceMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSequenceMethod.FormattingEnabled = true;
            this.comboSequenceMethod.Location = new System.Drawing.Point(290, 6);
            this.comboSequenceMethod.Name = "comboSequenceMethod";
            this.comboSequenceMethod.Size = new System.Drawing.Size(114, 21);
            this.comboSequenceMethod.TabIndex = 1;
            // 
            // btn1ScreenLiveSequence
            // 
            this.btn1ScreenLiveSequence.BackColor = System.Drawing.SystemColors.Control;
            this.btn1ScreenLiveSequence.Location = new System.Drawing.Point(290, 4);
            this.btn1ScreenLiveSequence.Name = "btn1ScreenLiveSequence";
            this.btn1ScreenLiveSequence.Size = new System.Drawing.Size(75, 23);
            this.btn1ScreenLiveSequence.TabIndex = 1;
            this.btn1ScreenLiveSequence.Text = "設定へ";
            this.btn1ScreenLiveSequence.UseVisualStyleBackColor = true;
            this.btn1ScreenLiveSequence.Click += new System.EventHandler(this.btn1ScreenLiveSequence_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.label1ScreenLiveSequence);
            this.panel1.Controls.Add(this.btn1ScreenLiveSequence);
            this.panel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel1.Location = new System.Drawing.Point(18, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 32);
            this.panel1.TabIndex = 1;
            // 
            // label1ScreenLiveSequence
            // 
            this.label1ScreenLiveSequence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.label1ScreenLiveSequence.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1ScreenLiveSequence.ForeColor = System.Drawing.Color.White;
            this.label1ScreenLiveSequence.Location = new System.Drawing.Point(0, 0);
            this.label1ScreenLiveSequence.Name = "label1ScreenLiveSequence";
            this.label1ScreenLiveSequence.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1ScreenLiveSequence.Size = new System.Drawing.Size(280, 32);
            this.label1ScreenLiveSequence.TabIndex = 0;
            this.label1ScreenLiveSequence.Text = "1画ライブシーケンス";
            this.label1ScreenLiveSequence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel2.Controls.Add(this.label4ScreenLiveSequence);
            this.panel2.Controls.Add(this.btn4ScreenLiveSequence);
            this.panel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel2.Location = new System.Drawing.Point(18, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(675, 32);
            this.panel2.TabIndex = 2;
            // 
            // label4ScreenLiveSequence
            // 
            this.label4ScreenLiveSequence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.label4ScreenLiveSequence.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4ScreenLiveSequence.ForeColor = System.Drawing.Color.White;
            this.label4ScreenLiveSequence.Location = new System.Drawing.Point(0, 0);
            this.label4ScreenLiveSequence.Name = "label4ScreenLiveSequence";
            this.label4ScreenLiveSequence.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4ScreenLiveSequence.Size = new System.Drawing.Size(280, 32);
            this.label4ScreenLiveSequence.TabIndex = 0;
            this.label4ScreenLiveSequence.Text = "4画ライブシーケンス";
            this.label4ScreenLiveSequence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn4ScreenLiveSequence
            // 
            this.btn4ScreenLiveSequence.BackColor = System.Drawing.SystemColors.Control;
            this.btn4ScreenLiveSequence.Location = new System.Drawing.Point(290, 5);
            this.btn4ScreenLiveSequence.Name = "btn4ScreenLiveSequence";
            this.btn4ScreenLiveSequence.Size = new System.Drawing.Size(75, 23);
            this.btn4ScreenLiveSequence.TabIndex = 1;
            this.btn4ScreenLiveSequence.Text = "設定へ";
            this.btn4ScreenLiveSequence.UseVisualStyleBackColor = true;
            this.btn4ScreenLiveSequence.Click += new System.EventHandler(this.btn4ScreenLiveSequence_Click);
            // 
            // PageRecDispNetwork
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSequenceMethod);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecDispNetwork";
            this.Load += new System.EventHandler(this.PageRecDispNetwork_Load);
            this.panelSequenceMethod.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private System.Windows.Forms.Panel panelSequenceMethod;
        private System.Windows.Forms.Label labelSequenceMethod;
        private AcForms.ComboBoxExt comboSequenceMethod;
        private System.Windows.Forms.Button btn1ScreenLiveSequence;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1ScreenLiveSequence;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4ScreenLiveSequence;
        private System.Windows.Forms.Button btn4ScreenLiveSequence;
    }
}
