/*
 * Builds the version dialog entirely in code, with two labels and an OK button at fixed pixel
 * positions. The product name comes from word id 1000 through CmnForm.GetWord and is also used as
 * the window title. The version line is read from the running assembly's metadata. OK carries
 * DialogResult.OK and is also the accept button, so Enter or a click ends a ShowDialog call with
 * OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace EasySetup
{
    /// <summary>
    /// バージョン情報ダイアログ
    /// </summary>
    public class VersionForm : Form
    {
        private Label lblProduct;
        private Label lblVersion;
        private Button btnOK;

        public VersionForm()
        {
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new Point(20, 20);
            this.lblProduct.Text = CmnForm.GetWord(1000);
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(20, 50);
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.btnOK.Location = new Point(200, 85);
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(300, 125);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Runs after lblProduct.Text is filled, so the title repeats the looked-up product
            // name.
            this.Text = this.lblProduct.Text;
            this.Name = "VersionForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
