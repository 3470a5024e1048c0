/*
 * Asks for a target folder and builds a fixed file name from the current model, the recorder IP
 * address and the version, then exposes the combined path. The caller sets IpAddress, shows the
 * dialog and reads SaveFileName after an OK result. The name box is read-only, so only the folder
 * can change, either by typing or through Browse.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 保存：保存先フォルダの選択。ファイル名は「機種_IPアドレス_バージョン.bin」
    /// （開く処理が機種とバージョンを読み取る形式）で決まる。
    /// </summary>
    public class SaveDialogForm : CommonForm
    {
        private enum WordIds
        {
            Title = 3001007,
            Folder = 12700001,
            FileName = 12700002,
            Browse = 30000113,
            Save = 30000106,
            Cancel = 30000111,
        }

        private Label labelFolder;
        private Label labelFileName;
        private TextBox txtFolder;
        private TextBox txtFileName;
        private Button btnBrowse;
        private Button btnSave;
        private Button btnCancel;
        private string m_ipAddress = string.Empty;

        public SaveDialogForm()
        {
            InitializeComponent();
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            labelFolder.Text = MainApp.WordCtrl.GetWord((int)WordIds.Folder);
            labelFileName.Text = MainApp.WordCtrl.GetWord((int)WordIds.FileName);
            btnBrowse.Text = MainApp.WordCtrl.GetWord((int)WordIds.Browse);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Falls back to the Personal folder when the Desktop path does not exist.
            if (!Directory.Exists(folder))
            {
                folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            txtFolder.Text = folder;
            MakeFileName();
        }

        /// <summary>レコーダーの IP アドレス（ファイル名に入る）</summary>
        public string IpAddress
        {
            set
            {
                // Setting the address rebuilds the name at once; there is no getter.
                m_ipAddress = value;
                MakeFileName();
            }
        }

        /// <summary>保存するファイルのフルパス</summary>
        public string SaveFileName
        {
            get { return Path.Combine(txtFolder.Text, txtFileName.Text); }
        }

        private void MakeFileName()
        {
            // The model comes from DevInfo's model list at IndexModel, so the name follows
            // whatever model and version DevInfo holds when this runs.
            SupportModel model = (SupportModel)MainApp.DevInfo.GetModelList()[MainApp.DevInfo.IndexModel];
            txtFileName.Text = string.Format("{0}_{1}_{2}.bin",
                model.InternalModelName, m_ipAddress, MainApp.DevInfo.VersionString.Replace(".", string.Empty));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = txtFolder.Text;
                if (DialogResult.OK == fbd.ShowDialog(this))
                {
                    txtFolder.Text = fbd.SelectedPath;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the folder's existence is checked before returning OK; the file itself is not
            // touched here.
            if (!Directory.Exists(txtFolder.Text))
            {
                CommonControl.Error(this, txtFolder, 0);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelFolder = new Label();
            this.labelFileName = new Label();
            this.txtFolder = new TextBox();
            this.txtFileName = new TextBox();
            this.btnBrowse = new Button();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.labelFolder.Location = new Point(16, 20);
            this.labelFolder.Size = new Size(100, 20);
            this.labelFolder.ForeColor = Color.White;
            this.txtFolder.Location = new Point(120, 18);
            this.txtFolder.Size = new Size(280, 20);
            this.btnBrowse.Location = new Point(408, 16);
            this.btnBrowse.Size = new Size(86, 24);
            this.btnBrowse.BackColor = SystemColors.Control;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.labelFileName.Location = new Point(16, 56);
            this.labelFileName.Size = new Size(100, 20);
            this.labelFileName.ForeColor = Color.White;
            this.txtFileName.Location = new Point(120, 54);
            this.txtFileName.Size = new Size(374, 20);
            this.txtFileName.ReadOnly = true;
            this.btnSave.Location = new Point(316, 96);
            this.btnSave.Size = new Size(86, 26);
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new Point(408, 96);
            this.btnCancel.Size = new Size(86, 26);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(512, 136);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SaveDialogForm";
            this.ResumeLayout(false);
        }
    }
}
