/*
 * Builds one row of controls per recording terminal and moves their values between the screen and
 * the shared property store MainApp.PropRec. The Load handler reads the terminal count, fills the
 * template combo boxes, then makes each row from ClonePanel and Clone on the hidden template row,
 * stacks the rows vertically and records them in m_almSetting. UpdateViewStyle fills and enables
 * each row from the stored camera flags and presets. SaveProperties checks every row before
 * writing anything. The detail link saves first, opens the detail dialog, copies its properties
 * back and refreshes the rows, so m_almSetting must be built by Load before any other method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class PageRecEveSite : CommonPageSetup
    {

        #region フィールド

        /// <summary>
        /// Numeric word keys: each is cast to int and passed to MainApp.WordCtrl.GetWord in the
        /// constructor to fetch the display text of the matching control.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,
            LabelTrm = 2232005, // ラベルテキスト「端子/コマンド」
            LabelRecCam = 2232002, //「録画カメラ」
            LabelPreset = 2232003, //「プリセット」
            LabelOutputTrm = 2232004, //「出力端子」
            LabelOperationMode = 2232050, // ラベルテキスト「動作モード」
            LinkAdvanced = 2232052, //「詳細へ」
            LabelTrmNo = 2100014,   // 表のNo
        }


        // アラーム設定のテーブル
        protected AlarmInfoTerminalHD600[] m_almSetting;

        // ページリンク(人物>>画像>>記録)
        protected LinkLabel[] m_pageLinks = null;

        #endregion

        #region コンストラクタ

        public PageRecEveSite()
        {
            // Must run first, because it creates the label fields that the lines below assign;
            // before it they are still null.
            InitializeComponent();

            // ラベル設定
            labelOperationMode.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelOperationMode);
            labelTrm.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrm);
            labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecCam);
            labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            labelOutputTrm.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelOutputTrm);
            linkAdvanced.Text = MainApp.WordCtrl.GetWord((int)WordIds.LinkAdvanced);

            // Only the hidden template keeps this text; every row label made in Load is
            // overwritten with its own row number.
            labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmNo);

            // panelCmdAlarmLst is the template row, so it stays hidden and only the copies made in
            // Load are shown; their positions are still computed from its Location and Height.
            panelCmdAlarmLst.Visible = false;
        }

        #endregion

        #region イベントハンドラ

        private void PageRecEveSite_Load(object sender, System.EventArgs e)
        {
            #region 録画端子
            int ec = 0;

            int nTrmCount = 0;
            // GetArrayLength returns an error code and passes the count back through the ref
            // argument; a nonzero code aborts loading, and a count of zero gives an empty array
            // and no rows.
            ec = MainApp.PropRec.GetArrayLength((int)ConstRec.WordId.TRM_NO, ref nTrmCount);
            // 録画端子数が取得できなかった。
            if (ec != 0)
            {
                throw new AdminConsoleException(AcErrorCode.ERR_DOCUMENT);
            }

            // Indexed by terminal number t; SaveProperties and UpdateViewStyle use the same index
            // as the first property array index.
            m_almSetting = new AlarmInfoTerminalHD600[nTrmCount];

            // プリセット
            CommonControl.SetTextProperty((int)ConstRec.WordId.TRM_PRESET, txtPreset);

            // 詳細へのリンク
            LinkLabelLinkClickedEventHandler onClickedEveTrmDetail = new LinkLabelLinkClickedEventHandler(OnClickedEveTrmDetail);

            // 動作モード
            CommonForm.AddComboBoxItems((int)ConstRec.WordId.SYSTEM_OPE_MODE_WITH_CASINO, comboOperationMode);
            // The operation-mode combo is a single control, so its default is set once here, while
            // each output-terminal combo gets a per-row default inside the loop.
            CommonForm.SetComboBoxDefaultIndex((int)ConstRec.WordId.SYSTEM_OPE_MODE_WITH_CASINO, comboOperationMode);

            // 出力端子
            CommonForm.AddComboBoxItems((int)ConstRec.WordId.TRM_OPE_OUT_TRM, comboOutputTrm);

            // 録画カメラ
            CommonForm.AddComboBoxItems((int)ConstRec.WordId.TRM_OPE_TRG_CAM, comboRecCam);

            // Each pass builds and registers one row, then refreshes it, so UpdateViewStyle(t)
            // only touches rows that already exist in m_almSetting.
            for (int t = 0; t < nTrmCount; t++)
            {
                #region パネル生成(必要な部品は生成したあと更にクローンを生成し、コントロールに追加)

                // Rows are stacked with a one-pixel gap: Y = t * (Height + 1) + template Y, so
                // with the template at Y 45 and height 29, rows 0, 1 and 2 land at 45, 75 and 105.
                Panel panelCmdAlarmCandidate = ClonePanel(panelCmdAlarmLst);
                // パネルの位置を調整
                panelCmdAlarmCandidate.Location = new Point(
                    panelCmdAlarmLst.Location.X,
                    t * (panelCmdAlarmLst.Height + 1) + panelCmdAlarmLst.Location.Y
                    );

                LabelExt labelTrmNoCandidate = labelTrmNo.Clone();
                // Shown numbers are 1-based: t = 0 displays "1".
                labelTrmNoCandidate.Text = (t + 1).ToString();

                //録画カメラ
                Panel panelRecCamCandidate = ClonePanel(panelRecCam);
                // The camera items were added to the template comboRecCam before this loop, and
                // UpdateViewStyle later copies them from that template into each row's combo.
                ComboBoxExt comboRecCamCandidate = comboRecCam.Clone();
                panelRecCamCandidate.Controls.Add(comboRecCamCandidate);

                // プリセット
                Panel panelPresetCandidate = ClonePanel(panelPreset);
                TextBoxExt txtPresetCandidate = txtPreset.Clone();
                panelPresetCandidate.Controls.Add(txtPresetCandidate);

                // 出力端子
                Panel panelOutputTrmCandidate = ClonePanel(panelOutputTrm);
                ComboBoxExt comboOutputTrmCandidate = comboOutputTrm.Clone();
                panelOutputTrmCandidate.Controls.Add(comboOutputTrmCandidate);

                LinkLabelExt linkAdvancedCandidate = null;
                // The detail link is created only when the destination type is not P; otherwise
                // linkAdvancedCandidate stays null.
                if (SharedInstance.CountryDestinationType != SystemAdmin.CountryDestinationTypes.P)
                {
                    // 詳細へのリンク
                    linkAdvancedCandidate = linkAdvanced.Clone();
                    // The terminal index is stored in Tag so that OnClickedEveTrmDetail can cast
                    // it back to int and open the matching terminal's details.
                    linkAdvancedCandidate.Tag = t;
                    // All rows share the single handler delegate created before the loop; only Tag
                    // tells the rows apart.
                    linkAdvancedCandidate.LinkClicked += onClickedEveTrmDetail;
                }

                // 作成したコントロールをパネルに設定
                panelCmdAlarmCandidate.Controls.Add(labelTrmNoCandidate);
                panelCmdAlarmCandidate.Controls.Add(panelRecCamCandidate);
                panelCmdAlarmCandidate.Controls.Add(panelPresetCandidate);
                panelCmdAlarmCandidate.Controls.Add(panelOutputTrmCandidate);
                // Same condition as above, so the null link is never added.
                if (SharedInstance.CountryDestinationType != SystemAdmin.CountryDestinationTypes.P)
                {
                    panelCmdAlarmCandidate.Controls.Add(linkAdvancedCandidate);
                }

                panelTrmAlarmTbl.Controls.Add(panelCmdAlarmCandidate);

                // 生成したパネルを格納
                m_almSetting[t] = new AlarmInfoTerminalHD600(
                    panelCmdAlarmCandidate
                    , labelTrmNoCandidate
                    , comboRecCamCandidate
                    , txtPresetCandidate
                    , comboOutputTrmCandidate
                    , null
                    );

                // コンボボックスの初期選択
                CommonForm.SetComboBoxDefaultIndex((int)ConstRec.WordId.TRM_OPE_OUT_TRM, t, m_almSetting[t].ComboOutTrm);
                #endregion パネル生成
                //コントロール状態更新
                this.UpdateViewStyle(t);
            }
            #endregion 録画端子
        }

        /// <summary>
        /// Works in two phases: every row is checked first, and the first failing value is reported
        /// and returns false with nothing written; only when all rows pass are values written.
        /// OnClickedEveTrmDetail also calls this before it opens the dialog.
        /// </summary>
        public override bool SaveProperties()
        {
            int nViewCount = m_almSetting.Length;
            int ec = 0;

            #region 画面の値のチェック
            try
            {
                for (int i = 0; i < nViewCount; i++)
                {
                    // A disabled camera combo (several cameras flagged, showing "***") is skipped,
                    // so the placeholder is never checked.
                    if (this.m_almSetting[i].ComboRecCam.Enabled)
                    {
                        ec = MainApp.PropRec.CheckValue((int)ConstRec.WordId.TRM_OPE_TRG_CAM, m_almSetting[i].ComboRecCam.GetInternalVal());
                        if (ec != 0)
                        {
                            throw new AdminConsoleException(ec, m_almSetting[i].ComboRecCam);
                        }
                    }

                    if (this.m_almSetting[i].TxtPreset.Enabled)
                    {
                        // The preset is checked together with the selected camera value, not on
                        // its own.
                        ec = MainApp.PropRec.CheckValue((int)ConstRec.WordId.TRM_PRESET, m_almSetting[i].ComboRecCam.GetInternalVal(), m_almSetting[i].TxtPreset.Text);
                        if (ec != 0)
                        {
                            throw new AdminConsoleException(ec, m_almSetting[i].TxtPreset);
                        }
                    }

                    // The output terminal is checked on every row, whatever the camera state.
                    ec = MainApp.PropRec.CheckValue((int)ConstRec.WordId.TRM_OPE_OUT_TRM, m_almSetting[i].ComboOutTrm.GetInternalVal());
                    if (ec != 0)
                    {
                        throw new AdminConsoleException(ec, m_almSetting[i].ComboOutTrm);
                    }
                }
            }
            catch (AdminConsoleException ex)
            {
                // Shows the error code and marks the failing control carried by the exception;
                // returning false tells the caller that nothing was saved.
                CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                return false;
            }
            #endregion

            #region プロパティへ保存
            // The operation mode is written only once all rows have passed the checks.
            MainApp.PropRec.SetValue((int)ConstRec.WordId.SYSTEM_OPE_MODE_WITH_CASINO, comboOperationMode.GetInternalVal());

            for (int i = 0; i < nViewCount; i++)
            {
                // Rows with a disabled camera combo keep their stored camera flags and presets
                // unchanged.
                if (this.m_almSetting[i].ComboRecCam.Enabled)
                {
                    // 録画カメラ選択の初期化
                    for (int j = 0; j < nViewCount; j++)
                    {
                        // Clears every camera flag of terminal i first, so that at most one flag
                        // is On after the save; the terminal count is also used as the camera
                        // column count.
                        MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_OPE_TRG_CAM_SET_FLAG, i, j, (int)ConstRec.FlagValue.Off);
                    }

                    // Internal value 0 means no camera, which leaves every flag Off; value n sets
                    // column n-1, so value 3 turns on flag [i, 2].
                    if (m_almSetting[i].ComboRecCam.GetInternalVal() != 0)
                    {
                        MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_OPE_TRG_CAM_SET_FLAG, i, m_almSetting[i].ComboRecCam.GetInternalVal() - 1, (int)ConstRec.FlagValue.On);

                        // プリセット設定の初期化
                        for (int j = 0; j < nViewCount; j++)
                        {
                            // All preset columns are emptied before the text is stored in the
                            // selected camera's column, e.g. value 3 stores it at [i, 2].
                            MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_PRESET, i, j, string.Empty);
                        }
                        // 録画カメラの位置にプリセット設定
                        MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_PRESET, i, this.m_almSetting[i].ComboRecCam.GetInternalVal() - 1, this.m_almSetting[i].TxtPreset.Text);
                    }
                }


                // 出力端子
                MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_OPE_OUT_TRM, i, this.m_almSetting[i].ComboOutTrm.GetInternalVal());
            }
            #endregion プロパティへ保存

            // Reached only when every row passed its checks and was written.
            return true;
        }

        /// <summary>
        /// 記録詳細設定へのリンククリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnClickedEveTrmDetail(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (sender == null)
                throw new ArgumentNullException("sender");

            // 先に保存
            if (SaveProperties() == false)
            {
                // The save failed and its error has already been shown, so the dialog is not
                // opened over invalid values.
                return;
            }

            // Only the links created in Load use this handler, and they are LinkLabelExt with an
            // int terminal index in Tag.
            LinkLabelExt control = (LinkLabelExt)sender;

            // 操作端子番号
            int trmIndex = (int)control.Tag;
            EveDetailAlarmSiteForm eveForm = new EveDetailAlarmSiteForm(trmIndex);
            // On Cancel, MainApp.PropRec keeps the values that were just saved.
            if (DialogResult.Cancel == eveForm.ShowDialog())
            {
                return;
            }

            // The property set from the dialog is the source for every copy below.
            RecProperties alarmProp = eveForm.PropRec;

            // アラーム相手先テーブルの長さ取得
            int valLength = 0;
            // valLength serves as both the outer terminal index range and the destination column
            // range.
            int ec = MainApp.PropRec.GetArrayLength((int)ConstRec.WordId.TRM_OPE_ALM_DST, ref valLength);
            // アラーム相手先テーブルが取得できなかった。
            if (ec != 0)
            {
                throw new AdminConsoleException(AcErrorCode.ERR_DOCUMENT);
            }


            // Reused as ref output buffers by every GetValue call below.
            int value = 0;
            string strVal = string.Empty;

            // この画面で表示されていない情報は保存しておく
            for (int i = 0; i < valLength; i++)
            {
                #region 操作状態
                // 全体
                int k = (int)ConstRec.AlarmKind.All;
                // Copies both alarm-kind flags, All and CasinoOnly, of terminal i.
                alarmProp.GetValue((int)ConstRec.WordId.TRM_OPE_ALM_DST_SET_FLAG, i, k, ref value);
                MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_OPE_ALM_DST_SET_FLAG, i, k, value);

                // Casinoのみ
                k = (int)ConstRec.AlarmKind.CasinoOnly;
                alarmProp.GetValue((int)ConstRec.WordId.TRM_OPE_ALM_DST_SET_FLAG, i, k, ref value);
                MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_OPE_ALM_DST_SET_FLAG, i, k, value);
                #endregion

                // 相手先の数は変わらないので、プロパティで固定
                for (int j = 0; j < valLength; j++)
                {
                    // 設定相手先フラグ
                    alarmProp.GetValue((int)ConstRec.WordId.TRM_OPE_ALM_DST, i, j, ref value);
                    // Copies the destination flag, IP address and port for each destination j.
                    MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_OPE_ALM_DST, i, j, value);

                    // IP
                    alarmProp.GetValue((int)ConstRec.WordId.TRM_IP_ADDR, i, j, ref strVal);
                    MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_IP_ADDR, i, j, strVal);

                    // ポート番号
                    alarmProp.GetValue((int)ConstRec.WordId.TRM_PORT_NO, i, j, ref strVal);
                    MainApp.PropRec.SetValue((int)ConstRec.WordId.TRM_PORT_NO, i, j, strVal);
                }

                // 録画カメラ・プリセット
                for (int j = 0; j < m_almSetting.Length; j++)
                {
                    // Camera and preset columns use the terminal count, the same width that
                    // SaveProperties uses.
                    alarmProp.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmRecCam, i, j, ref value);
                    MainApp.PropRec.SetValue((int)SetProperty.RecHD600.PropId.RecAlarmRecCam, i, j, value);

                    alarmProp.GetValue((int)SetProperty.RecHD600.PropId.RecAlarmPreset, i, j, ref strVal);
                    MainApp.PropRec.SetValue((int)SetProperty.RecHD600.PropId.RecAlarmPreset, i, j, strVal);
                }
                // Reloads row i from the values just copied; UpdateViewStyle indexes
                // m_almSetting[i], so i must stay below the terminal count.
                this.UpdateViewStyle(i);
            }
        }

        /// <summary>
        /// 録画カメラの選択状態をもとに、各コントロールの有効/無効を制御する
        /// </summary>
        /// <param name="trmIndex"></param>
        void UpdateViewStyle(int trmIndex)
        {
            //端子数取得
            int valLength = 0;
            // The terminal count is also the number of camera flag columns that are scanned.
            int ec = MainApp.PropRec.GetArrayLength((int)ConstRec.WordId.TRM_NO, ref valLength);

            //参照先のIndexを格納
            List<int> camComboIndex = new List<int>();
            // Collects every 0-based camera column whose flag for this terminal is On.
            for (int i = 0; i < valLength; i++)
            {
                int selectedIndex = 0;
                MainApp.PropRec.GetValue((int)ConstRec.WordId.TRM_OPE_TRG_CAM_SET_FLAG, trmIndex, i, ref selectedIndex);
                if ((int)ConstRec.FlagValue.On == selectedIndex)
                {
                    camComboIndex.Add(i); //プロパティのIndexだからカメラコントロールの目的のIndexには＋１をしておく
                }
            }
             
            
            // Two or more cameras cannot be shown in one combo, so the row shows "***" and is
            // disabled; SaveProperties then skips it and keeps the stored flags.
            if (camComboIndex.Count >= 2) 
            {
                //「録画カメラ」プルダウン   
                m_almSetting[trmIndex].ComboRecCam.Clear();
                m_almSetting[trmIndex].ComboRecCam.Items.Add("***");
                m_almSetting[trmIndex].ComboRecCam.SelectedIndex = 0;
                //「プリセット」テキスト
                m_almSetting[trmIndex].TxtPreset.Text = "***";
                //コントロールを無効に変更
                m_almSetting[trmIndex].ComboRecCam.Enabled = false;
                m_almSetting[trmIndex].TxtPreset.Enabled = false;
            }
            else if (1 == camComboIndex.Count)
            {
                //「録画カメラ」プルダウン
                comboRecCam.CopyItems(m_almSetting[trmIndex].ComboRecCam);
                // The combo value is the column plus one, so an On flag at column 2 selects value
                // 3; the preset is read from that same column.
                m_almSetting[trmIndex].ComboRecCam.SetInternalVal(camComboIndex[0] + 1);
                m_almSetting[trmIndex].ComboRecCam.Enabled = true;
                //「プリセット」テキスト
                string str = null;
                MainApp.PropRec.GetValue((int)ConstRec.WordId.TRM_PRESET, trmIndex, camComboIndex[0], ref str);
                m_almSetting[trmIndex].TxtPreset.Text = str;
                m_almSetting[trmIndex].TxtPreset.Enabled = true;
            }
            else
            {
                //「録画カメラ」プルダウン
                comboRecCam.CopyItems(m_almSetting[trmIndex].ComboRecCam);
                // No flag is On, so the combo is set to 0 (no camera) and the preset box is
                // cleared.
                m_almSetting[trmIndex].ComboRecCam.SetInternalVal(0);
                m_almSetting[trmIndex].ComboRecCam.Enabled = true;
                //「プリセット」テキスト
                m_almSetting[trmIndex].TxtPreset.Text = String.Empty;
                m_almSetting[trmIndex].TxtPreset.Enabled = true;
            }
        }
        #endregion イベントハンドラ
    }
}
