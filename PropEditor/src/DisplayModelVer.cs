/*
 * Fixed 256 by 77 panel that shows the model name in 14-point bold with the version below it, both
 * in white on the shared settings background. Both texts are read once from MainApp.DevInfo in the
 * constructor, so the labels keep the values DevInfo held at that moment.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 編集中の機種名とバージョンの表示
    /// </summary>
    public class DisplayModelVer : UserControl
    {
        private Label labelModel;
        private Label labelVersion;

        public DisplayModelVer()
        {
            this.Size = new Size(256, 77);
            this.BackColor = Color.FromArgb(65, 97, 131);
            labelModel = new Label();
            labelModel.Location = new Point(16, 10);
            labelModel.Size = new Size(224, 26);
            labelModel.ForeColor = Color.White;
            labelModel.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            labelModel.Text = MainApp.DevInfo.ModelString;
            labelVersion = new Label();
            labelVersion.Location = new Point(16, 42);
            labelVersion.Size = new Size(224, 22);
            labelVersion.ForeColor = Color.White;
            labelVersion.Text = MainApp.DevInfo.VersionString;
            this.Controls.Add(labelModel);
            this.Controls.Add(labelVersion);
        }
    }
}
