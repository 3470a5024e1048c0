/*
 * Lets the user pick a model and then one of that model's versions, both listed in ascending key
 * order, and applies the pair to MainApp.DevInfo on OK. The version list is rebuilt whenever the
 * model changes. If DevInfo rejects the pair, its previous selection is reapplied and the dialog
 * stays open.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 新規作成：対象の機種とバージョンの選択。OK で MainApp.DevInfo をその機種・バージョンにする。
    /// </summary>
    public class SelectModelVerForm : CommonForm
    {
        private enum WordIds
        {
            Title = 3001004,
            Model = 30000122,
            Version = 3001101,
            Ok = 10200040,
            Cancel = 30000111,
        }

        private Label labelModel;
        private Label labelVersion;
        private ComboBoxExt comboModel;
        private ComboBoxExt comboVersion;
        private Button btnOk;
        private Button btnCancel;

        public SelectModelVerForm()
        {
            InitializeComponent();
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            labelModel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Model);
            labelVersion.Text = MainApp.WordCtrl.GetWord((int)WordIds.Version);
            btnOk.Text = MainApp.WordCtrl.GetWord((int)WordIds.Ok);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);

            // 機種は番号順
            Hashtable models = MainApp.DevInfo.GetModelList();
            int[] keys = new int[models.Count];
            models.Keys.CopyTo(keys, 0);
            Array.Sort(keys);
            foreach (int key in keys)
            {
                comboModel.Add(key, ((SupportModel)models[key]).DispModelName);
            }
            // The handler is subscribed before the model is preselected, so SetInternalVal fills
            // the version list. Only after that can the stored IndexVersion be selected in it.
            comboModel.SelectedIndexChanged += new EventHandler(this.comboModel_SelectedIndexChanged);
            comboModel.SetInternalVal(MainApp.DevInfo.IndexModel);
            comboVersion.SetInternalVal(MainApp.DevInfo.IndexVersion);
        }

        private void comboModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboVersion.Clear();
            Hashtable versions = MainApp.DevInfo.GetVersionList(comboModel.GetInternalVal());
            // A model with no version list leaves the version box empty.
            if (null == versions)
            {
                return;
            }
            int[] keys = new int[versions.Count];
            versions.Keys.CopyTo(keys, 0);
            Array.Sort(keys);
            foreach (int key in keys)
            {
                comboVersion.Add(key, (string)versions[key]);
            }
            // Defaults to the highest key: keys 0, 1 and 2 select index 2. An empty list gives -1,
            // which means no selection.
            comboVersion.SelectedIndex = keys.Length - 1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int model = comboModel.GetInternalVal();
            int version = comboVersion.GetInternalVal();
            // On rejection, the current IndexModel and IndexVersion are reapplied, so DevInfo's
            // properties match the indexes it still holds.
            if (!MainApp.DevInfo.SetThisProperties(model, version))
            {
                MainApp.DevInfo.SetThisProperties(MainApp.DevInfo.IndexModel, MainApp.DevInfo.IndexVersion);
                return;
            }
            // The indexes are stored only after DevInfo has accepted the pair.
            MainApp.DevInfo.IndexModel = model;
            MainApp.DevInfo.IndexVersion = version;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelModel = new Label();
            this.labelVersion = new Label();
            this.comboModel = new ComboBoxExt();
            this.comboVersion = new ComboBoxExt();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.labelModel.Location = new Point(16, 20);
            this.labelModel.Size = new Size(100, 20);
            this.labelModel.ForeColor = Color.White;
            this.comboModel.Location = new Point(120, 18);
            this.comboModel.Size = new Size(180, 20);
            this.comboModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.labelVersion.Location = new Point(16, 56);
            this.labelVersion.Size = new Size(100, 20);
            this.labelVersion.ForeColor = Color.White;
            this.comboVersion.Location = new Point(120, 54);
            this.comboVersion.Size = new Size(180, 20);
            this.comboVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnOk.Location = new Point(120, 96);
            this.btnOk.Size = new Size(86, 26);
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new Point(214, 96);
            this.btnCancel.Size = new Size(86, 26);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 136);
            this.Controls.Add(this.labelModel);
            this.Controls.Add(this.comboModel);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.comboVersion);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SelectModelVerForm";
            this.ResumeLayout(false);
        }
    }
}
