/*
 * Edits a per-step live sequence for screen 1, where each step holds a screen choice, a preset
 * name and a dwell time. The constructor sets localized captions, hides the designer's template
 * row and keeps the object returned by MainApp.PropRec.Copy(). On load, the step count read from
 * the screen-1 array decides how many rows are built: the template row and its controls are cloned
 * once per step, stacked vertically, filled from the properties and kept in m_controls. Saving
 * runs CheckProperties over every row, then SaveProperties, and only then sets DialogResult to OK.
 * Changing a row's screen enables or clears that row's preset box.
 */
using System.Drawing;
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// [HD600]ライブ―シーケンス編集スクリーン１
    /// </summary>
    public partial class DispNetLiveSeqScrn1Form : CommonForm
    {
        /// <summary>
        /// 文言ID
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// dummy
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// [HD600]ライブシーケンス編集スクリーン１
            /// </summary>
            Title = 2254330,
            /// <summary>
            /// ステップコントロール内訳名「ステップ」
            /// </summary>
            LabelStep = 2253003,
            /// <summary>
            /// ステップコントロール内訳名「画面」
            /// </summary>
            LabelScreen = 2253004,
            /// <summary>
            /// ステップコントロール内訳名「プリセット」
            /// </summary>
            LabelPreset = 2253005,
            /// <summary>
            /// ステップコントロール内訳名「間隔」
            /// </summary>
            LabelDwellTime = 2253010,
            /// <summary>
            /// [ボタンラベル]設定保存
            /// </summary>
            ButtonSave = 3000003,
            /// <summary>
            /// [ボタンラベル]キャンセル
            /// </summary>
            ButtonCancel = 10200041,
        }
        /// <summary>
        /// ライブシーケンスコントロール
        /// </summary>
        private DispMonLiveControls[] m_controls;
        /// <summary>
        /// レコーダプロパティ
        /// </summary>
        private AcDocument.RecProperties m_recorderProperty;
        /// <summary>
        /// ライブシーケンスのステップ数
        /// </summary>
        private int m_stepCount;

        /// <summary>
        /// 設定されたレコーダプロパティを取得する
        /// </summary>
        public AcDocument.RecProperties PropRec
        {
            // Returns the object taken from MainApp.PropRec.Copy() in the constructor;
            // SaveProperties writes to MainApp.PropRec itself.
            get { return m_recorderProperty; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DispNetLiveSeqScrn1Form()
        {
            // Must run first, because every caption assignment below needs the controls it
            // creates.
            InitializeComponent();
            // フォームの設定
            Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            // 各コントロールの設定
            labelStep.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelStep);
            labelScreen.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelScreen);
            labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            labelDwellTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelDwellTime);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);
            // リストの不可視化
            panelStepList.Visible = false;
            // レコーダプロパティ
            m_recorderProperty = MainApp.PropRec.Copy();
        }
        
        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void DispNetLiveSeqScrn1Form_Load(object sender, EventArgs e)
        {
            // ステップ数の取得
            m_stepCount = 0;
            // The length of the screen-1 array decides the number of rows; the preset-name and
            // dwell-time arrays are read with the same indexes.
            int errorCode = MainApp.PropRec.GetArrayLength(
                AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_SCREEN1, ref m_stepCount);
            if (errorCode != 0)
            {
                // A non-zero error code aborts the load, so no rows are built.
                throw new AdminConsoleException(-1);
            }
            // One entry per step; with zero steps no rows are shown, and the loops in
            // CheckProperties and SaveProperties do nothing.
            m_controls = new DispMonLiveControls[m_stepCount];
            // 画面セレクト
            AddComboBoxItems(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_SCREEN1, comboScreen);
            // 表示間隔
            AddComboBoxItems(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_DWELL_TIME, comboDwellTime);
            // プリセット
            CommonControl.SetTextProperty(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_PRESET_NAME, txtPreset);
            // ステップのコントロールを追加する
            for (int index = 0; index < m_stepCount; index++)
            {
                // 各行を表示するパネルを生成
                Panel panelStep = ClonePanel(panelStepList);
                // Rows sit one pixel apart below the hidden template: with Height 29 and Y 36,
                // index 2 is placed at Y = 2 * 30 + 36 = 96.
                panelStep.Location = new Point(panelStepList.Location.X,
                    index * (panelStepList.Height + 1) + panelStepList.Location.Y);
                // ステップ数ラベルを生成
                Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelStepNum = labelStepNo.Clone();
                // The step label is 1-based while the property index is 0-based.
                labelStepNum.Text = (index + 1).ToString();
                // 画面を選択するコンボボックスを生成
                Panel panelStepScreen = ClonePanel(panelScreen);
                AcForms.ComboBoxExt comboStepScreen = comboScreen.Clone();
                // comboScreen_SelectedIndexChanged reads this index back to find the row's
                // controls in m_controls.
                comboStepScreen.Tag = index;
                // The handler is attached before m_controls[index] is assigned; if the event fires
                // before then, the handler's null check skips it.
                comboStepScreen.SelectedIndexChanged += comboScreen_SelectedIndexChanged;
                panelStepScreen.Controls.Add(comboStepScreen);
                // プリセット名を表示するテキストボックスを生成
                Panel panelStepPreset = ClonePanel(panelPreset);
                // Each cloned editor is added to its own cloned cell panel, not to the template
                // cell.
                AcForms.TextBoxExt txtStepPreset = txtPreset.Clone();
                panelStepPreset.Controls.Add(txtStepPreset);
                // 間隔を表示するコンボボックスを生成
                Panel panelStepDwellTime = ClonePanel(panelDwellTime);
                AcForms.ComboBoxExt comboStepDwellTime = comboDwellTime.Clone();
                panelStepDwellTime.Controls.Add(comboStepDwellTime);
                // 各パネルに各コントロールを追加
                panelStep.Controls.Add(labelStepNum);
                // The cloned cells keep the template's X positions, so adding them lines the
                // columns up under the title labels.
                panelStep.Controls.Add(panelStepScreen);
                panelStep.Controls.Add(panelStepPreset);
                panelStep.Controls.Add(panelStepDwellTime);
                // ステップ数分継続する
                panelLiveSequence.Controls.Add(panelStep);
                // ライブシーケンスのコントロールを格納する（一括処理用）
                m_controls[index] = new DispMonLiveControls(
                    comboStepScreen, txtStepPreset, comboStepDwellTime);
                // 値の表示
                // 画面
                SetComboBoxDefaultIndex(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_SCREEN1,
                    index, comboStepScreen);
                // プリセット名
                string presetName = string.Empty;
                // The preset name is read from PropRec at the same 0-based index as the screen and
                // dwell-time values.
                PropRec.GetValue(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_PRESET_NAME,
                    index, ref presetName);
                txtStepPreset.Text = presetName;
                // 表示間隔
                SetComboBoxDefaultIndex(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_DWELL_TIME,
                    index, comboStepDwellTime);
                
            }
        }
        
        /// <summary>
        /// 設定画面のプロパティチェック
        /// </summary>
        /// <returns>問題ない場合、true</returns>
        private bool CheckProperties()
        {
            int errCode = 0;
            try
            {
                // Rows are checked in order, and the first failure throws, so only the first bad
                // row is reported.
                for (int index = 0; index < m_controls.Length; index++)
                {
                    // 画面がノービューのときはプリセットには内容を設定できない
                    if ((m_controls[index].ComboScreen.GetInternalVal() == 0)
                        && !string.IsNullOrEmpty(m_controls[index].TxtPreset.Text))
                    {
                        // A screen whose internal value is 0 may not have a preset name; the
                        // preset box is named as the control that failed.
                        throw new AdminConsoleException(
                            -1,
                            m_controls[index].TxtPreset);
                    }
                    // ライブシーケンス編集画面１の画面をチェック
                    errCode = PropRec.CheckValue(
                        AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_SCREEN1,
                        m_controls[index].ComboScreen.GetInternalVal());
                    // The screen value is checked on its own before the preset name is checked
                    // against it.
                    if (errCode != 0)
                    {
                        throw new AdminConsoleException(
                            errCode, m_controls[index].ComboScreen);
                    }
                    // ライブシーケンスのプリセット名をチェック
                    errCode = PropRec.CheckValue(
                        AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_PRESET_NAME,
                        m_controls[index].ComboScreen.GetInternalVal(),
                        m_controls[index].TxtPreset.Text);
                    // CheckValue gets both the screen value and the preset text, so a preset name
                    // is judged against its screen.
                    if (errCode != 0)
                    {
                        throw new AdminConsoleException(
                            errCode, m_controls[index].TxtPreset);
                    }
                }
            }
            catch (AdminConsoleException ex)
            {
                // Shows the error for the control that failed and the code that was thrown.
                CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                // Returning false makes btnSave_Click skip the save and keep the form open.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 設定保存
        /// </summary>
        private void SaveProperties()
        {
            // ライブシーケンススクリーン１を設定
            for (int index = 0; index < m_stepCount; index++)
            {
                // 画面
                MainApp.PropRec.SetValue(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_SCREEN1,
                    index, m_controls[index].ComboScreen.GetInternalVal());
                // プリセット名
                MainApp.PropRec.SetValue(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_PRESET_NAME,
                    index, m_controls[index].TxtPreset.Text);
                // 表示間隔
                MainApp.PropRec.SetValue(AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_NETWORK_LIVESEQ_DWELL_TIME,
                    index, m_controls[index].ComboDwellTime.GetInternalVal());
            }
        }
        
        /// <summary>
        /// 設定保存ボタンを押下
        /// </summary>
        /// <param name="sender">差出人</param>
        /// <param name="e">イベント データ</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // btnSave has DialogResult OK in the designer, so it is reset first; otherwise the
            // form would close even when the check fails.
            DialogResult = DialogResult.None;
            if (CheckProperties() == false)
            {
                return;
            }
            // Reached only when every row passed CheckProperties, so nothing is written when any
            // row is invalid.
            SaveProperties();
            // Set only after the save, so the form closes with OK only when the values were
            // written.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 画面のプルダウン変更
        /// </summary>
        /// <param name="sender">差出人</param>
        /// <param name="e">イベント データ</param>
        private void comboScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the exact type, so a subclass of ComboBoxExt returns early here.
            if (sender.GetType() != typeof(AcForms.ComboBoxExt))
            {
                return;
            }
            AcForms.ComboBoxExt cb = (AcForms.ComboBoxExt)sender;
            // The Tag was set to the row index when the row was built in the load handler.
            int index = (int)cb.Tag;
            if (m_controls[index] != null)
            {
                // 選択された画面がプリセット内容を設定できない場合、プリセット名を使用不可とする
                bool flagPreset = true;
                // Checks the selected screen value under the preset-check key with "1"; a non-zero
                // result means the screen takes no preset.
                int errCode = MainApp.PropRec.CheckValue(
                    AcDbDefine.ACDB_SETTING_KEY.HD600_DISP_MULTI_CAM_PVW_CHECK_PRESET,
                    cb.GetInternalVal(), "1");
                if (errCode != 0)
                {
                    flagPreset = false;
                    if (m_controls[index] != null)
                    {
                        // Clearing the text here means a disabled preset box can never pass a
                        // stale name to CheckProperties.
                        m_controls[index].TxtPreset.Text = string.Empty;
                    }
                }
                // Choosing a screen that passes the check enables the box again, but text cleared
                // earlier is not restored.
                m_controls[index].TxtPreset.Enabled = flagPreset;
            }
        }
    }
}
