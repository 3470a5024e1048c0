/*
 * Shows one scheduled-recording program as a per-camera table of quality, rate and event
 * pre/post-time values, and edits those values directly in MainApp.PropRec. On load it reads the
 * camera count, fills the resolution combo and a copy-source combo listing every other program,
 * and draws the list. Only then does it attach its handlers. Changing the resolution stores it and
 * lowers any rate the new resolution no longer offers. Edit opens SchProgramEditForm for one
 * camera and writes back only the values that differ. Copy overwrites this program's resolution
 * and every column with another program's values. Each of these paths ends by redrawing the list
 * from PropRec.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// スケジュール録画プログラム1件の一覧（カメラごとの画質・レート）。
    /// 解像度の選択、他プログラムからのコピー、カメラ1台の編集（SchProgramEditForm）を行う。
    /// 変更は MainApp.PropRec に直接書き込む。
    /// </summary>
    public class SchProgramListForm : CommonForm
    {
        protected enum WordIds
        {
            Dummy = 0,
            LabelResolution = 2241040,
            CopyOtherPg = 2241022,
            Copy = 3000007,
            Edit = 3000005,
            Close = 3000008,
            ListViewNo = 2212010,
            ManRec = 2241025,
            SchRec = 2241026,
            EventRec = 2241034,
            Quality = 2235001,
            Rate = 2235000,
            PreTime = 2241028,
            PostTime = 2241029,
        }

        // 一覧の列の項目（先頭の列はカメラ番号）
        private static readonly int[] s_columnIds = new int[]
        {
            (int)RecProperties.ItemIds.ManQuality,
            (int)RecProperties.ItemIds.ManRate,
            (int)RecProperties.ItemIds.SchQuality,
            (int)RecProperties.ItemIds.SchRate,
            (int)RecProperties.ItemIds.EventQuality,
            (int)RecProperties.ItemIds.EventRate,
            (int)RecProperties.ItemIds.EventPreTime,
            (int)RecProperties.ItemIds.EventPostTime,
        };

        private const int ResolutionId = 126;   // プログラムの解像度 [プログラム]
        /// <summary>
        /// ProgramTableId is only used here to read the camera count at load; the per-camera values
        /// themselves are addressed through the ids in s_columnIds with a program and camera index.
        /// </summary>
        private const int ProgramTableId = 144; // プログラム表 [プログラム][カメラ]

        protected int m_programNo;
        /// <summary>
        /// Row count of the list, filled at load; until then it is 0 and RefreshScheduleList draws
        /// no rows.
        /// </summary>
        protected int m_nMaxCameraCount;
        /// <summary>
        /// Raised only while btnCopy_Click is writing the copied values.
        /// </summary>
        protected bool m_nowCopying;

        protected Panel panelPg;
        protected ComboBoxExt comboResolution;
        protected ComboBoxExt comboCopyOtherPg;
        protected ListView lstVwSetPg;
        protected Button btnEdit;
        protected Button btnCopy;
        protected Button btnClose;
        private Label labelResolution;
        private Label labelCopyOtherPg;

        protected int ProgramNo
        {
            get { return m_programNo; }
        }

        public SchProgramListForm(int programNo)
        {
            m_programNo = programNo;
            InitializeComponent();

            labelResolution.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelResolution);
            labelCopyOtherPg.Text = MainApp.WordCtrl.GetWord((int)WordIds.CopyOtherPg);
            btnCopy.Text = MainApp.WordCtrl.GetWord((int)WordIds.Copy);
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnClose.Text = MainApp.WordCtrl.GetWord((int)WordIds.Close);
            string quality = MainApp.WordCtrl.GetWord((int)WordIds.Quality);
            string rate = MainApp.WordCtrl.GetWord((int)WordIds.Rate);
            string man = MainApp.WordCtrl.GetWord((int)WordIds.ManRec);
            string sch = MainApp.WordCtrl.GetWord((int)WordIds.SchRec);
            string evt = MainApp.WordCtrl.GetWord((int)WordIds.EventRec);
            // The first column is the camera number, and the remaining columns must follow
            // s_columnIds order, because RefreshScheduleList appends sub-items in that order.
            lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo), 40);
            lstVwSetPg.Columns.Add(man + " " + quality, 110);
            lstVwSetPg.Columns.Add(man + " " + rate, 110);
            lstVwSetPg.Columns.Add(sch + " " + quality, 110);
            lstVwSetPg.Columns.Add(sch + " " + rate, 110);
            lstVwSetPg.Columns.Add(evt + " " + quality, 110);
            lstVwSetPg.Columns.Add(evt + " " + rate, 110);
            lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.PreTime), 110);
            lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.PostTime), 110);

            this.Load += new EventHandler(this.SchProgramListForm_Load);
            // Edit stays disabled until exactly one row is selected.
            this.btnEdit.Enabled = false;
        }

        #region イベント
        protected virtual void SchProgramListForm_Load(object sender, EventArgs e)
        {
            // The title is one-based, so program 0 shows as "No.1".
            this.Text = string.Format("No.{0}", m_programNo + 1);
            MainApp.PropRec.GetArrayLength(ProgramTableId, ref m_nMaxCameraCount);

            CommonForm.AddComboBoxItems(ResolutionId, comboResolution);
            CommonForm.SetComboBoxDefaultIndex(ResolutionId, m_programNo, comboResolution);

            // コピー元は自分以外のプログラム
            int count = 0;
            // The length of the resolution array is taken as the program count. For example, with
            // 4 programs and this being program 1, the combo gets "No.1", "No.3" and "No.4", with
            // internal values 0, 2 and 3.
            MainApp.PropRec.GetArrayLength(ResolutionId, ref count);
            for (int i = 0; i < count; i++)
            {
                if (i != m_programNo)
                {
                    comboCopyOtherPg.Add(i, string.Format("No.{0}", i + 1));
                }
            }
            if (0 < comboCopyOtherPg.Items.Count)
            {
                comboCopyOtherPg.SelectedIndex = 0;
            }

            RefreshScheduleList();
            // Handlers are attached only after the default index is set and the list is drawn, so
            // that initial selection does not run comboResolution_SelectedIndexChanged and write
            // to PropRec.
            this.comboResolution.SelectedIndexChanged += new EventHandler(this.comboResolution_SelectedIndexChanged);
            this.lstVwSetPg.SelectedIndexChanged += new EventHandler(this.lstVwSetPg_SelectedIndexChanged);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
        }

        protected virtual void comboResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            int resolution = comboResolution.GetInternalVal();
            int prevResolution = 0;
            MainApp.PropRec.GetValue(ResolutionId, m_programNo, ref prevResolution);
            // The resolution is written and IsChanged raised only when the choice really differs,
            // but the rates are still checked against it afterwards.
            if (resolution != prevResolution)
            {
                MainApp.PropRec.SetValue(ResolutionId, m_programNo, resolution);
                MainApp.PropRec.IsChanged = true;
            }
            AdjustRates(resolution);
            RefreshScheduleList();
        }

        protected virtual void lstVwSetPg_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnEdit.Enabled = (1 == this.lstVwSetPg.SelectedItems.Count);
        }

        protected virtual void btnEdit_Click(object sender, EventArgs e)
        {
            if (0 >= this.lstVwSetPg.SelectedItems.Count)
            {
                return;
            }
            // The row index equals the camera number, because RefreshScheduleList adds exactly one
            // row per camera in order.
            int camNo = this.lstVwSetPg.SelectedItems[0].Index;
            // The dialog is given the resolution currently shown in the combo, along with the
            // program and camera.
            using (SchProgramEditForm editForm = new SchProgramEditForm(m_programNo, comboResolution.GetInternalVal(), camNo))
            {
                if (DialogResult.OK != editForm.ShowDialog())
                {
                    return;
                }
                // 編集用の複製から、このプログラム・カメラの値を戻す
                foreach (int id in s_columnIds)
                {
                    int val = 0;
                    int now = 0;
                    // Each column value is read from the dialog's own PropRec and compared with
                    // the main store, so only the values that changed are written and mark
                    // IsChanged.
                    editForm.PropRec.GetValue(id, m_programNo, camNo, ref val);
                    MainApp.PropRec.GetValue(id, m_programNo, camNo, ref now);
                    if (val != now)
                    {
                        MainApp.PropRec.SetValue(id, m_programNo, camNo, val);
                        MainApp.PropRec.IsChanged = true;
                    }
                }
            }
            RefreshScheduleList();
            // The refresh clears all items, so the edited camera's row is selected and focused
            // again here.
            this.lstVwSetPg.Items[camNo].Selected = true;
            this.lstVwSetPg.Items[camNo].Focused = true;
        }

        protected virtual void btnCopy_Click(object sender, EventArgs e)
        {
            if (0 > comboCopyOtherPg.SelectedIndex)
            {
                return;
            }
            // srcNo is the source program index stored as the item's internal value, not its
            // position in the combo.
            int srcNo = comboCopyOtherPg.GetInternalVal();
            m_nowCopying = true;
            int val = 0;
            MainApp.PropRec.GetValue(ResolutionId, srcNo, ref val);
            // Copy writes unconditionally and always raises IsChanged, even when the source holds
            // the same values.
            MainApp.PropRec.SetValue(ResolutionId, m_programNo, val);
            comboResolution.SetInternalVal(val);
            for (int camNo = 0; camNo < m_nMaxCameraCount; camNo++)
            {
                foreach (int id in s_columnIds)
                {
                    MainApp.PropRec.GetValue(id, srcNo, camNo, ref val);
                    MainApp.PropRec.SetValue(id, m_programNo, camNo, val);
                }
            }
            MainApp.PropRec.IsChanged = true;
            m_nowCopying = false;
            RefreshScheduleList();
            this.btnEdit.Enabled = false;
        }
        #endregion

        #region 関数
        /// <summary>解像度を変えたとき、選べなくなったレートを選べる最大値に下げる</summary>
        protected virtual void AdjustRates(int newResolution)
        {
            // Only the three rate items are checked against the resolution; quality and event
            // times are left as they are.
            int[] rateIds = new int[] { (int)RecProperties.ItemIds.ManRate, (int)RecProperties.ItemIds.SchRate, (int)RecProperties.ItemIds.EventRate };
            for (int camNo = 0; camNo < m_nMaxCameraCount; camNo++)
            {
                foreach (int id in rateIds)
                {
                    int val = 0;
                    MainApp.PropRec.GetValue(id, m_programNo, camNo, ref val);
                    int[] options = null;
                    MainApp.PropRec.GetOption(id, newResolution, ref options);
                    // If the stored rate is not among the options for the new resolution, it is
                    // replaced with the last option. For example, options {1, 2, 5} with a stored
                    // 10 give 5. When the options are null or empty, the value is kept.
                    if (null != options && 0 < options.Length && Array.IndexOf(options, val) < 0)
                    {
                        MainApp.PropRec.SetValue(id, m_programNo, camNo, options[options.Length - 1]);
                    }
                }
            }
        }

        /// <summary>一覧をこのプログラムの値で描き直す</summary>
        protected virtual void RefreshScheduleList()
        {
            // BeginUpdate and EndUpdate stop the list from repainting while it is cleared and
            // rebuilt.
            lstVwSetPg.BeginUpdate();
            lstVwSetPg.Items.Clear();
            for (int camNo = 0; camNo < m_nMaxCameraCount; camNo++)
            {
                ListViewItem item = new ListViewItem((camNo + 1).ToString());
                foreach (int id in s_columnIds)
                {
                    int val = 0;
                    MainApp.PropRec.GetValue(id, m_programNo, camNo, ref val);
                    // GetString turns the raw stored value into the text shown for that item.
                    item.SubItems.Add(MainApp.PropRec.GetString(id, val));
                }
                lstVwSetPg.Items.Add(item);
            }
            lstVwSetPg.EndUpdate();
        }
        #endregion

        private void InitializeComponent()
        {
            this.panelPg = new Panel();
            this.labelResolution = new Label();
            this.comboResolution = new ComboBoxExt();
            this.labelCopyOtherPg = new Label();
            this.comboCopyOtherPg = new ComboBoxExt();
            this.btnCopy = new Button();
            this.lstVwSetPg = new ListView();
            this.btnEdit = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.labelResolution.Location = new Point(18, 20);
            this.labelResolution.Size = new Size(270, 20);
            this.labelResolution.ForeColor = Color.White;
            this.comboResolution.Location = new Point(295, 18);
            this.comboResolution.Size = new Size(284, 22);
            this.comboResolution.DropDownStyle = ComboBoxStyle.DropDownList;
            this.labelCopyOtherPg.Location = new Point(18, 56);
            this.labelCopyOtherPg.Size = new Size(270, 20);
            this.labelCopyOtherPg.ForeColor = Color.White;
            this.comboCopyOtherPg.Location = new Point(295, 54);
            this.comboCopyOtherPg.Size = new Size(180, 22);
            this.comboCopyOtherPg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnCopy.Location = new Point(485, 53);
            this.btnCopy.Size = new Size(94, 24);
            this.btnCopy.BackColor = SystemColors.Control;
            this.panelPg.Location = new Point(18, 88);
            this.panelPg.Size = new Size(980, 480);
            this.lstVwSetPg.Dock = DockStyle.Fill;
            this.lstVwSetPg.View = View.Details;
            this.lstVwSetPg.FullRowSelect = true;
            this.lstVwSetPg.MultiSelect = false;
            this.lstVwSetPg.HideSelection = false;
            this.panelPg.Controls.Add(this.lstVwSetPg);
            this.btnEdit.Location = new Point(806, 584);
            this.btnEdit.Size = new Size(94, 26);
            this.btnEdit.BackColor = SystemColors.Control;
            this.btnClose.Location = new Point(904, 584);
            this.btnClose.Size = new Size(94, 26);
            this.btnClose.BackColor = SystemColors.Control;
            this.btnClose.DialogResult = DialogResult.OK;
            this.ClientSize = new Size(1016, 631);
            this.Controls.Add(this.labelResolution);
            this.Controls.Add(this.comboResolution);
            this.Controls.Add(this.labelCopyOtherPg);
            this.Controls.Add(this.comboCopyOtherPg);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.panelPg);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SchProgramListForm";
            this.ResumeLayout(false);
        }
    }
}
