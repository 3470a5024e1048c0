namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    partial class SchProgramListForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCopyOtherDay = new System.Windows.Forms.Panel();
            this.comboCopyOtherPg = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.btnCopy = new System.Windows.Forms.Button();
            this.labelCopyOtherPg = new System.Windows.Forms.Label();
            this.panelPg = new System.Windows.Forms.Panel();
            this.labelListNum = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lstVwSetPg = new System.Windows.Forms.ListView();
            this.panelCopyOtherDay.SuspendLayout();
            this.panelPg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCopyOtherDay
            // 
            this.panelCopyOtherDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelCopyOtherDay.Controls.Add(this.comboCopyOtherPg);
            this.panelCopyOtherDay.Controls.Add(this.btnCopy);
            this.panelCopyOtherDay.Controls.Add(this.labelCopyOtherPg);
            this.panelCopyOtherDay.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelCopyOtherDay.Location = new System.Drawing.Point(18, 20);
            this.panelCopyOtherDay.Name = "panelCopyOtherDay";
            this.panelCopyOtherDay.Size = new System.Drawing.Size(980, 32);
            this.panelCopyOtherDay.TabIndex = 1;
            // 
            // comboCopyOtherPg
            // 
            this.comboCopyOtherPg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCopyOtherPg.FormattingEnabled = true;
            this.comboCopyOtherPg.Location = new System.Drawing.Point(295, 6);
            this.comboCopyOtherPg.Name = "comboCopyOtherPg";
            this.comboCopyOtherPg.Size = new System.Drawing.Size(284, 21);
            this.comboCopyOtherPg.TabIndex = 2;
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopy.Location = new System.Drawing.Point(890, 5);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 3;
            this.btnCopy.Text = "コピー";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // labelCopyOtherPg
            // 
            this.labelCopyOtherPg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCopyOtherPg.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCopyOtherPg.ForeColor = System.Drawing.Color.White;
            this.labelCopyOtherPg.Location = new System.Drawing.Point(0, 0);
            this.labelCopyOtherPg.Name = "labelCopyOtherPg";
            this.labelCopyOtherPg.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCopyOtherPg.Size = new System.Drawing.Size(280, 32);
            this.labelCopyOtherPg.TabIndex = 7;
            this.labelCopyOtherPg.Text = "他曜日の設定をコピー";
            this.labelCopyOtherPg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPg
            // 
            this.panelPg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPg.Controls.Add(this.labelListNum);
            this.panelPg.Controls.Add(this.btnEdit);
            this.panelPg.Controls.Add(this.lstVwSetPg);
            this.panelPg.Location = new System.Drawing.Point(18, 54);
            this.panelPg.Name = "panelPg";
            this.panelPg.Size = new System.Drawing.Size(980, 517);
            this.panelPg.TabIndex = 2;
            // 
            // labelListNum
            // 
            this.labelListNum.AutoSize = true;
            this.labelListNum.Location = new System.Drawing.Point(15, 484);
            this.labelListNum.Name = "labelListNum";
            this.labelListNum.Size = new System.Drawing.Size(43, 13);
            this.labelListNum.TabIndex = 32;
            this.labelListNum.Text = "0 / 64";
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Location = new System.Drawing.Point(890, 486);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lstVwSetPg
            // 
            this.lstVwSetPg.FullRowSelect = true;
            this.lstVwSetPg.HideSelection = false;
            this.lstVwSetPg.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstVwSetPg.Location = new System.Drawing.Point(15, 8);
            this.lstVwSetPg.MultiSelect = false;
            this.lstVwSetPg.Name = "lstVwSetPg";
            this.lstVwSetPg.Size = new System.Drawing.Size(950, 470);
            this.lstVwSetPg.TabIndex = 3;
            this.lstVwSetPg.UseCompatibleStateImageBehavior = false;
            this.lstVwSetPg.View = System.Windows.Forms.View.Details;
            this.lstVwSetPg.SelectedIndexChanged += new System.EventHandler(this.lstVwSetPg_SelectedIndexChanged);
            // 
            // SchProgramListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(1016, 598);
            this.Controls.Add(this.panelPg);
            this.Controls.Add(this.panelCopyOtherDay);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SchProgramListForm";
            this.Load += new System.EventHandler(this.SchProgramListForm_Load);
            this.panelCopyOtherDay.ResumeLayout(false);
            this.panelPg.ResumeLayout(false);
            this.panelPg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCopyOtherDay;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Label labelCopyOtherPg;
        private System.Windows.Forms.Panel panelPg;
        private System.Windows.Forms.ListView lstVwSetPg;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label labelListNum;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboCopyOtherPg;
    }
}
