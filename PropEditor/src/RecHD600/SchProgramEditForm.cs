/*
 * Edits the recording settings of one program and camera: manual quality and rate, scheduled
 * quality and rate, and event quality, rate, pre-time and post-time. The constructor stores the
 * program, resolution and camera numbers, localises the labels and takes a copy of the recorder
 * properties. On load, each combo box is filled from that copy and set to its current value. Save
 * writes each selection back into the copy under the same program and camera numbers and ends the
 * dialog with OK, while Cancel ends it without writing anything.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class SchProgramEditForm : CommonForm
    {
        #region 単語ID
        /// <summary>
        /// Word table IDs used to look up label and button text; the quality and rate entries share
        /// IDs across the three recording sections.
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// Placeholder zero entry; the constructor never looks it up.
            /// </summary>
            Dummy = 0,

            LabelManRec = 2241025,
            LabelManRecQuality = 2235001,
            LabelManRecRate = 2235000,
            LabelSchRec = 2241026,
            /// <summary>
            /// Same value as LabelManRecQuality, which is why the constructor copies label text
            /// instead of looking it up again.
            /// </summary>
            LabelSchRecQuality = 2235001,
            LabelSchRecRate = 2235000,
            LabelEventRec = 2241034,
            LabelEventPreRecTime = 2241028,
            LabelEventPostRecTime = 2241029,

            Save = 3000003,
            Cancel = 10200041
        }
        #endregion

        #region メンバー変数        
        /// <summary>プログラム番号</summary>
        protected int m_programNo;
        /// <summary>解像度</summary>
        protected int m_resolution;
        /// <summary>カメラ番号</summary>
        protected int m_cameraNo;
        #endregion

        /// <summary>
        /// Holds the copy from MainApp.PropRec.Copy(); all reads and writes in this form go to it
        /// through PropRec.
        /// </summary>
        private RecProperties m_recorderProperty;
        #region プロパティ(パブリック)
        /// <summary>プログラム番号</summary>
        public int ProgramNo { get { return m_programNo; } }
        /// <summary>解像度</summary>
        public int Resolution { get { return m_resolution; } }
        /// <summary>カメラ番号</summary>
        public int CameraNo { get { return m_cameraNo; } }
        /// <summary>
        /// Exposes the edited copy, so the values Save wrote can be read once the dialog returns
        /// OK.
        /// </summary>
        public RecProperties PropRec { get { return m_recorderProperty; } }
        #endregion        

        #region コンストラクタ
        public SchProgramEditForm(int programNo, int resolution, int cameraNo)
        {
            // Must run first, because the labels and buttons assigned below are created here.
            InitializeComponent();

            m_programNo = programNo;
            m_resolution = resolution;
            m_cameraNo = cameraNo;

            // Each label gets its text from the word table by ID, replacing the designer text.
            labelManRec.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelManRec);
            labelManRecQuality.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelManRecQuality);
            labelManRecRate.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelManRecRate);
            labelSchRec.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelSchRec);
            // Scheduled and event sections reuse the manual quality and rate text, which comes
            // from the same word IDs.
            labelSchRecQuality.Text = labelManRecQuality.Text;
            labelSchRecRate.Text = labelManRecRate.Text;
            labelEventRec.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelEventRec);
            labelEventRecQuality.Text = labelManRecQuality.Text;
            labelEventRecRate.Text = labelManRecRate.Text;
            labelEventPreRecTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelEventPreRecTime);
            labelEventPostRecTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelEventPostRecTime);

            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);

            // Edits go to this copy, so Cancel leaves MainApp.PropRec as it was.
            m_recorderProperty = MainApp.PropRec.Copy();
        }
        #endregion

        /// <summary>
        /// Virtual so a derived form can change how the combo boxes are filled.
        /// </summary>
        protected virtual void SchProgramEditForm_Load(object sender, EventArgs e)
        {
            // The title shows the zero-based camera number plus one, so camera 0 appears as
            // "No.1".
            this.Text = string.Format("No.{0}", m_cameraNo + 1);

            // 各コンボボックスの初期化
            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.ManQuality, comboManRecQuality);
            // Each box is filled before its default index is set, so the index picks from entries
            // that already exist.
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.ManQuality, ProgramNo, CameraNo, comboManRecQuality);
            // Rate boxes also pass Resolution, so the rate choices can depend on the resolution
            // given to the constructor.
            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.ManRate, Resolution, comboManRecRate);
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.ManRate, ProgramNo, CameraNo, comboManRecRate);

            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.SchQuality, comboSchRecQuality);
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.SchQuality, ProgramNo, CameraNo, comboSchRecQuality);
            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.SchRate, Resolution, comboSchRecRate);
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.SchRate, ProgramNo, CameraNo, comboSchRecRate);

            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.EventQuality, comboEventRecQuality);
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.EventQuality, ProgramNo, CameraNo, comboEventRecQuality);
            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.EventRate, Resolution, comboEventRecRate);
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.EventRate, ProgramNo, CameraNo, comboEventRecRate);

            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.EventPreTime, comboEventPreRecTime);
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.EventPreTime, ProgramNo, CameraNo, comboEventPreRecTime);
            CommonForm.AddComboBoxItems(PropRec, (int)RecProperties.ItemIds.EventPostTime, comboEventPostRecTime);
            CommonForm.SetComboBoxDefaultIndex(PropRec, (int)RecProperties.ItemIds.EventPostTime, ProgramNo, CameraNo, comboEventPostRecTime);
        }

        /// <summary>
        /// Writes the value behind each combo box's selection into the copy, keyed by item ID,
        /// program number and camera number.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            PropRec.SetValue((int)RecProperties.ItemIds.ManQuality, ProgramNo, CameraNo, comboManRecQuality.GetInternalVal());
            PropRec.SetValue((int)RecProperties.ItemIds.ManRate, ProgramNo, CameraNo, comboManRecRate.GetInternalVal());

            PropRec.SetValue((int)RecProperties.ItemIds.SchQuality, ProgramNo, CameraNo, comboSchRecQuality.GetInternalVal());
            PropRec.SetValue((int)RecProperties.ItemIds.SchRate, ProgramNo, CameraNo, comboSchRecRate.GetInternalVal());

            PropRec.SetValue((int)RecProperties.ItemIds.EventQuality, ProgramNo, CameraNo, comboEventRecQuality.GetInternalVal());
            PropRec.SetValue((int)RecProperties.ItemIds.EventRate, ProgramNo, CameraNo, comboEventRecRate.GetInternalVal());
            PropRec.SetValue((int)RecProperties.ItemIds.EventPreTime, ProgramNo, CameraNo, comboEventPreRecTime.GetInternalVal());
            PropRec.SetValue((int)RecProperties.ItemIds.EventPostTime, ProgramNo, CameraNo, comboEventPostRecTime.GetInternalVal());

            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, so the copy keeps the values it had when the form was built.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
