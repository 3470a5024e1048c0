/*
 * Builds a live-sequence editing grid with one row per step, each row holding a screen choice and
 * a dwell-time choice, and writes those choices back to the recorder properties on save. The
 * constructor sets captions and hides the template row. Load reads the step count from property
 * 183, clones the template row once per step and keeps each row's combos in m_controls.
 * SaveProperties reads those combos back by the same step index, so nothing is written unless Load
 * has run.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class DispNetLiveSeqScrn4Form : CommonForm
    {
        #region member

        /// <summary>
        /// Numeric ids passed to MainApp.WordCtrl.GetWord to fetch the display texts.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,                                  // ダミー
            Title = 2254330,                            // ライブシーケンスモニタ4
            LabelStep = 2253003,                        // ステップ
            LabelScreen = 2253004,                      // 画面
            LabelPreset = 2253005,                      // プリセット
            LabelDwellTime = 2253010,                   // 間隔
            ButtonSave = 3000003,                       // 保存
            ButtonCancel = 10200041,                    // クリア
        }

        /// <summary>
        /// One entry per step, indexed by step number; sized and filled in Load.
        /// </summary>
        private DispMonLiveControls[] m_controls;
        private RecProperties m_recorderProperty;

        /// <summary>
        /// 登録数
        /// </summary>
        private int m_stepCount;

        #endregion

        #region property

        /// <summary>
        /// Returns the copy of MainApp.PropRec taken in the constructor, not the object
        /// SaveProperties writes to.
        /// </summary>
        public RecProperties PropRec
        {
            get { return m_recorderProperty; }
        }

        #endregion

        #region ctor

        public DispNetLiveSeqScrn4Form()
        {
            InitializeComponent();
            // テキスト設定
            Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            labelStep.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelStep);
            labelScreen.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelScreen);
            labelDwellTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelDwellTime);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);

            // The designer row is only a template for cloning and is never shown itself.
            panelStepList.Visible = false;

            m_recorderProperty = MainApp.PropRec.Copy();;
        }

        #endregion

        #region event handler

        private void DispNetLiveSeqScrn4Form_Load(object sender, EventArgs e)
        {
            m_stepCount = 0;
            int ret = MainApp.PropRec.GetArrayLength(183, ref m_stepCount);
            // Any nonzero return from GetArrayLength counts as failure and stops the load.
            if (ret != 0)
            {
                throw new AdminConsoleException(-1);
            }

            m_controls = new DispMonLiveControls[m_stepCount];

            // Fills the template combos before the loop clones them.
            AddComboBoxItems(183, comboScreen);
            AddComboBoxItems(184, comboDwellTime);

            for (int i = 0; i < m_stepCount; i++)
            {
                Panel panelVariety = ClonePanel(panelStepList);
                // Stacks rows 1 pixel apart below the template's position: with Y 36 and height
                // 29, steps 0, 1 and 2 land at 36, 66 and 96.
                panelVariety.Location = new Point(panelStepList.Location.X, i * (panelStepList.Height + 1) + panelStepList.Location.Y);

                LabelExt labelStepIndex = labelStepNo.Clone();
                labelStepIndex.Text = (i + 1).ToString();

                Panel panelVarietyScreen = ClonePanel(panelScreen);

                ComboBoxExt comboTargetScreen = comboScreen.Clone();
                // The screen combo carries its step index; the dwell-time combo gets no Tag.
                comboTargetScreen.Tag = i;
                panelVarietyScreen.Controls.Add(comboTargetScreen);

                Panel panelVarietyDwellTime = ClonePanel(panelDwellTime);

                ComboBoxExt comboTargetTime = comboDwellTime.Clone();
                panelVarietyDwellTime.Controls.Add(comboTargetTime);

                panelVariety.Controls.Add(labelStepIndex);
                panelVariety.Controls.Add(panelVarietyScreen);
                panelVariety.Controls.Add(panelVarietyDwellTime);

                panelLiveSequence.Controls.Add(panelVariety);

                // The text box slot is null because these rows have only two combos.
                m_controls[i] = new DispMonLiveControls(comboTargetScreen, (TextBoxExt)null, comboTargetTime);

                // Preselects each combo from element i of its property array.
                SetComboBoxDefaultIndex(183, i, comboTargetScreen);
                SetComboBoxDefaultIndex(184, i, comboTargetTime);
            }
        }

        private void SaveProperties()
        {
            for (int i = 0; i < m_stepCount; i++)
            {
                MainApp.PropRec.SetValue(183, i, m_controls[i].ComboScreen.GetInternalVal());
                MainApp.PropRec.SetValue(184, i, m_controls[i].ComboDwellTime.GetInternalVal());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Clearing the result first means that if SaveProperties throws, the result stays None
            // and the dialog stays open; it is set to OK only once every value is written.
            DialogResult = DialogResult.None;
            SaveProperties();
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
