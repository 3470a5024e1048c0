/*
 * A yes/no confirmation form. The designer code lays out three labels, an icon box and two buttons
 * with Japanese fallback text. On Load, the title, labels and button captions are replaced by
 * strings looked up by number from the shared wording control, and the fonts are resized. The OK
 * and Cancel results are assigned to the buttons, and the system exclamation icon is drawn into
 * the picture box. Each time the form is activated, focus returns to the cancel button.
 */
namespace EasySetup
{
    using Lorvolin.Bus.AdminConsole.AcCommon;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ExclamationDlg : Form
    {
        private IContainer components = null;
        private Label lblExt1;
        private Label lblExt2;
        private Label lblExt3;
        private PictureBox picIcon;
        private Button btnOK;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblExt1 = new System.Windows.Forms.Label();
            this.lblExt2 = new System.Windows.Forms.Label();
            this.lblExt3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.Location = new System.Drawing.Point(273, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(116, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "はい";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(473, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(116, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "いいえ";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(20, 20);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(70, 60);
            this.picIcon.TabIndex = 2;
            this.picIcon.TabStop = false;
            // 
            // lblExt1
            // 
            this.lblExt1.AutoSize = true;
            this.lblExt1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExt1.Location = new System.Drawing.Point(100, 26);
            this.lblExt1.Name = "lblExt1";
            this.lblExt1.Size = new System.Drawing.Size(652, 20);
            this.lblExt1.TabIndex = 0;
            this.lblExt1.Text = "本ソフトウェアは、検出したすべての機器に特定のIPアドレスを割り当てます。";
            // 
            // lblExt2
            // 
            this.lblExt2.AutoSize = true;
            this.lblExt2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExt2.Location = new System.Drawing.Point(100, 54);
            this.lblExt2.Name = "lblExt2";
            this.lblExt2.Size = new System.Drawing.Size(641, 20);
            this.lblExt2.TabIndex = 1;
            this.lblExt2.Text = "すでに運用中の環境下で、本ソフトウェアを使用する場合はご注意ください。";
            // 
            // lblExt3
            // 
            this.lblExt3.AutoSize = true;
            this.lblExt3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExt3.Location = new System.Drawing.Point(100, 82);
            this.lblExt3.Name = "lblExt3";
            this.lblExt3.Size = new System.Drawing.Size(198, 20);
            this.lblExt3.TabIndex = 2;
            this.lblExt3.Text = "処理を継続しますか？";
            // 
            // ExclamationDlg
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 176);
            this.ControlBox = false;
            this.Controls.Add(this.lblExt3);
            this.Controls.Add(this.lblExt2);
            this.Controls.Add(this.lblExt1);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExclamationDlg";
            this.Text = "ExclamationDlg";
            this.Load += new System.EventHandler(this.ExclamationDlg_Load);
            this.Activated += new System.EventHandler(this.ExclamationDlg_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// constructor
        /// </summary>
        public ExclamationDlg()
        {
            InitializeComponent();
        }

        private void ExclamationDlg_Load(object sender, EventArgs e)
        {
            // コントロールの描画を抑止
            this.SuspendLayout();
            // Every designer caption is overwritten here, so the designer text shows only if Load
            // never runs.
            this.Text = SharedInstance.WordingCtrl.GetWord(1500);
            // Font(string, float) measures in points, so a standard size of 9 gives 15, the same
            // as the designer labels.
            this.lblExt1.Font = new Font(SharedInstance.StdFontFaceName, (float)(SharedInstance.StdFontSize + 6));
            this.lblExt1.Text = SharedInstance.WordingCtrl.GetWord(4057);
            this.lblExt2.Font = new Font(SharedInstance.StdFontFaceName, (float)(SharedInstance.StdFontSize + 6));
            this.lblExt2.Text = SharedInstance.WordingCtrl.GetWord(4058);
            this.lblExt3.Font = new Font(SharedInstance.StdFontFaceName, (float)(SharedInstance.StdFontSize + 6));
            this.lblExt3.Text = SharedInstance.WordingCtrl.GetWord(4059);

            // はい
            this.btnOK.DialogResult = DialogResult.OK;
            // The DialogResult set just above is what a ShowDialog caller receives: OK for this
            // button, Cancel for the other.
            this.btnOK.Text = SharedInstance.WordingCtrl.GetWord(4060);
            this.btnOK.Font = new Font(SharedInstance.StdFontFaceName, (float)(SharedInstance.StdFontSize + 6));
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            // いいえ
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Text = SharedInstance.WordingCtrl.GetWord(4061);
            this.btnCancel.Font = new Font(SharedInstance.StdFontFaceName, (float)(SharedInstance.StdFontSize + 6));
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // 「！アイコン」を描画する
            System.Drawing.Bitmap icon_bitmap = new System.Drawing.Bitmap(70, 60);
            // Bitmap and rectangle share the 70x60 size, so the icon fills the whole image.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, 70, 60);
            System.Drawing.Graphics gra = System.Drawing.Graphics.FromImage(icon_bitmap);

            gra.DrawIcon(SystemIcons.Exclamation, rect);
            // Only the Graphics is released; the bitmap stays in use as the picture box image.
            gra.Dispose();
            picIcon.Image = icon_bitmap;
            picIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            picIcon.Size = new System.Drawing.Size(70, 60);

            // コントロールの描画を再開する
            this.ResumeLayout(false);
            // Activating the form raises the Activated handler, which moves focus to the cancel
            // button.
            Activate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Close only ends the form; the caller's answer comes from the DialogResult set in
            // Load.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ExclamationDlg_Activated(object sender, EventArgs e)
        {
            // The cancel button regains focus on every activation and is also the AcceptButton, so
            // pressing Enter answers no.
            btnCancel.Select();
            btnCancel.Focus();
        }
    }
}
