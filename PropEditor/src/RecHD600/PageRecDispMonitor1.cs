/*
 * Localizes and runs a page of display settings. The constructor replaces each designer label text
 * with a word looked up by its WordIds number. Load fills six combo boxes with the items for a
 * property number and picks a default for each. SaveProperties writes each combo box's internal
 * value back under the same number. The live-sequence row has a button instead of a combo box; it
 * opens a modal dialog, and this page saves no value for that row.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
   /// <summary>
    /// 監視
    /// </summary>
    public partial class PageRecDispMonitor1 : CommonPageSetup
    {
        /// <summary>
        /// ワード
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// The constructor never looks up Dummy; every other value is a word id passed to
            /// WordCtrl.GetWord.
            /// </summary>
            Dummy = 0,
            LabelTimeDateDisplay = 2254200,
            LabelCameraTitleDisplay = 2254201,
            LabelAlarmDisplay = 2254202,
            LabelLoginScreen = 2254230,
            LabelSecretView = 2254300,
            LabelLiveSequence = 2254330,
            LabelSequenceTiming = 2254400,
            ButtonSetup = 3000009
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PageRecDispMonitor1()
        {
            // This must run first because the labels and the button are created inside
            // InitializeComponent, so setting Text before it would hit null fields.
            InitializeComponent();
            labelTimeDateDisplay.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTimeDateDisplay);
            labelCameraTitleDisplay.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCameraTitleDisplay);
            labelAlarmDisplay.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAlarmDisplay);
            labelLoginScreen.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelLoginScreen);
            labelSecretView.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelSecretView);
            labelLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelLiveSequence);
            labelSequenceTiming.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelSequenceTiming);
            btnLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSetup);
        }

        /// <summary>
        /// 初期表示
        /// </summary>
        private void PageRecDispMonitor1_Load(object sender, EventArgs e)
        {
            // タイムデート表示
            CommonForm.AddComboBoxItems(156, this.comboTimeDateDisplay);
            // This runs after AddComboBoxItems so the default can be chosen from the items just
            // added, and number 156 ties the combo box to the property that SaveProperties writes.
            CommonForm.SetComboBoxDefaultIndex(156, this.comboTimeDateDisplay);
            // カメラタイトル表示
            CommonForm.AddComboBoxItems(157, this.comboCameraTitleDisplay);
            CommonForm.SetComboBoxDefaultIndex(157, this.comboCameraTitleDisplay);
            // アラーム表示
            CommonForm.AddComboBoxItems(158, this.comboAlarmDisplay);
            CommonForm.SetComboBoxDefaultIndex(158, this.comboAlarmDisplay);
            // ログイン待機画面
            CommonForm.AddComboBoxItems(159, this.comboLoginScreen);
            CommonForm.SetComboBoxDefaultIndex(159, this.comboLoginScreen);
            // シークレットビュー
            CommonForm.AddComboBoxItems(160, this.comboSecretView);
            CommonForm.SetComboBoxDefaultIndex(160, this.comboSecretView);
            // シーケンスタイミング
            CommonForm.AddComboBoxItems(165, this.comboSequenceTiming);
            // Every number used here is written back by SaveProperties, so changing one means
            // changing both places.
            CommonForm.SetComboBoxDefaultIndex(165, this.comboSequenceTiming);
        }

        /// <summary>
        /// 設定値の保存
        /// </summary>
        public override bool SaveProperties()
        {
            // 保存
            MainApp.PropRec.SetValue(156, this.comboTimeDateDisplay.GetInternalVal());
            MainApp.PropRec.SetValue(157, this.comboCameraTitleDisplay.GetInternalVal());
            MainApp.PropRec.SetValue(158, this.comboAlarmDisplay.GetInternalVal());
            MainApp.PropRec.SetValue(159, this.comboLoginScreen.GetInternalVal());
            MainApp.PropRec.SetValue(160, this.comboSecretView.GetInternalVal());
            MainApp.PropRec.SetValue(165, this.comboSequenceTiming.GetInternalVal());
            // This always returns true, whatever the combo boxes hold.
            return true;
        }
        
        private void btnLiveSequence_Click(object sender, EventArgs e)
        {
            DispMon1LiveSeqForm dispMon1LiveSeq = new DispMon1LiveSeqForm();
            // ShowDialog blocks until the dialog closes; a Cancel result ends the handler early,
            // and no other result is read here.
            if (DialogResult.Cancel == dispMon1LiveSeq.ShowDialog())
            {
                return;
            }
        }
    }
}
