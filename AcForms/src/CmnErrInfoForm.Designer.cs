namespace Lorvolin.Bus.AdminConsole.AcForms
{
    partial class CmnErrInfoForm
    {
        /// <summary>
        /// デザイナ変数。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lstVwError = new System.Windows.Forms.ListView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstVwError
            // 
            this.lstVwError.FullRowSelect = true;
            this.lstVwError.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstVwError.Location = new System.Drawing.Point(13, 13);
            this.lstVwError.Name = "lstVwError";
            this.lstVwError.Size = new System.Drawing.Size(560, 265);
            this.lstVwError.TabIndex = 0;
            this.lstVwError.UseCompatibleStateImageBehavior = false;
            this.lstVwError.View = System.Windows.Forms.View.Details;
            this.lstVwError.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lstVwError_ColumnWidthChanged);
            this.lstVwError.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lstVwError_ColumnWidthChanging);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(255, 293);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSave.Location = new System.Drawing.Point(498, 293);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CmnErrInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(84)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(585, 331);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstVwError);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmnErrInfoForm";
            this.ShowInTaskbar = false;
            this.Text = "WizardConfirmErrorForm";
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.ListView lstVwError;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnSave;

    }
}
