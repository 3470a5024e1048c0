/*
 * Shows a grid of check boxes, with one column per user level (LV1 to LV3) and one row per
 * restrictable function, and moves it to and from MainApp.PropRec. The constructor localizes the
 * labels, builds m_chkboxs and the parallel m_IDIndex table, locks the LV1 column and wires the
 * LV2/LV3 handlers. The Load handler then fills the boxes, and SaveProperties writes them back;
 * both index the store by (m_IDIndex[j], level row i). Within LV2 and LV3, CheckedChanged handlers
 * keep the top setting box consistent with the five boxes under it (easy, server, network, user,
 * maintenance).
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class PageRecUsrLevel : CommonPageSetup
    {
        /// <summary>
        /// Values double as row indices into m_chkboxs: Level1 = 0 is row 0, Level3 = 2 is row 2,
        /// and NoOfLevel equals the row count 3.
        /// </summary>
        private enum UserLevels
        {
            Level1 = 0,
            Level2,
            Level3,
            NoOfLevel
        }

        /// <summary>
        /// Word ids passed to MainApp.WordCtrl.GetWord in the constructor to replace the designer
        /// texts of the matching labels.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,
            Lv1 = 2284001,
            Lv2 = 2284002,
            Lv3 = 2284003,
            Lv4 = 2284004,
            LabelSetting = 2284005,
            LabelEasy = 2284006,
            LabelServerSetting = 2284008,
            LabelNetWkSetting = 2284009,
            LabelUserSetting = 2284010,
            LabelMntSetting = 2284011,
            LabelCamCtrl = 2284012,
            LabelAlarmReset = 2284017,
            LabelErrReset = 2284018,
            LabelAlarmSuspend = 2284019,
            LabelCopy = 2284020,
            LabelManualRecOpe = 2284021,
            LabelPlaybackOpe = 2284022,
        }

        /// <summary>
        /// Jagged table indexed [level][item]; each row holds the same 13 items in the same order,
        /// and item j of every row pairs with m_IDIndex[j].
        /// </summary>
        protected CheckBox[][] m_chkboxs;
        /// <summary>
        /// Property id for each item column of m_chkboxs, so its length must stay equal to each
        /// row's length or the save and load loops go out of range.
        /// </summary>
        protected int[] m_IDIndex;

        public PageRecUsrLevel() : base()
        {
            // Must run first, because the label and check box fields are created here and
            // everything below dereferences them.
            InitializeComponent();

            // マルチリンガル対応
            labelLv1.Text = MainApp.WordCtrl.GetWord((int)WordIds.Lv1);
            labelLv2.Text = MainApp.WordCtrl.GetWord((int)WordIds.Lv2);
            labelLv3.Text = MainApp.WordCtrl.GetWord((int)WordIds.Lv3);
            labelSetting.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelSetting);
            labelEasy.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelEasy);
            labelSvrSetting.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelServerSetting);
            labelNetWkSetting.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelNetWkSetting);
            labelUsrSetting.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelUserSetting);
            labelMntSetting.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMntSetting);
            labelCamCtrl.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamCtrl);
            labelAlarmReset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAlarmReset);
            labelErrReset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelErrReset);
            labelAlarmSuspend.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAlarmSuspend);
            labelCopy.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCopy);
            labelManualRecOpe.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelManualRecOpe);
            labelPlaybackOpe.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPlaybackOpe);

            // Row order follows UserLevels, and column order must match m_IDIndex: for example,
            // column 10 (copy) uses id 388 and column 11 (manual recording) uses id 385.
            m_chkboxs = new CheckBox[][]
            {
                new CheckBox[]{
                    chkboxSettingLv1, chkboxEasyLv1, chkboxSvrSettingLv1, chkboxNetWkSettingLv1, chkboxUsrSettingLv1,
                    chkboxMntSettingLv1, chkboxCamCtrlLv1,
                    chkboxAlarmResetLv1, chkboxErrResetLv1, chkboxAlarmSuspendLv1,
                    chkboxCopyLv1, chkboxManualRecOperationLv1, chkboxPlaybackOperationLv1
                },
                new CheckBox[]{
                    chkboxSettingLv2, chkboxEasyLv2, chkboxSvrSettingLv2, chkboxNetWkSettingLv2, chkboxUsrSettingLv2,
                    chkboxMntSettingLv2, chkboxCamCtrlLv2,
                    chkboxAlarmResetLv2, chkboxErrResetLv2, chkboxAlarmSuspendLv2,
                    chkboxCopyLv2, chkboxManualRecOperationLv2, chkboxPlaybackOperationLv2
                },
                new CheckBox[]{
                    chkboxSettingLv3, chkboxEasyLv3, chkboxSvrSettingLv3, chkboxNetWkSettingLv3, chkboxUsrSettingLv3,
                    chkboxMntSettingLv3, chkboxCamCtrlLv3,
                    chkboxAlarmResetLv3, chkboxErrResetLv3, chkboxAlarmSuspendLv3,
                    chkboxCopyLv3, chkboxManualRecOperationLv3, chkboxPlaybackOperationLv3
                }
            };

            // Lv1のチェックボックスは使用禁止
            for (int j = 0, n = m_chkboxs[(int)UserLevels.Level1].Length; j < n; j++)
            {
                // Disabled LV1 boxes are still filled on Load and written by SaveProperties, so
                // their stored values pass through unchanged.
                m_chkboxs[(int)UserLevels.Level1][j].Enabled = false;
            }

            // チェックボックスにイベントを割り当てる
            // Lv2
            chkboxSettingLv2.CheckedChanged += chkboxSettingLv2_CheckedChanged;
            // Only the five boxes under the setting item are linked; camera control and the rows
            // after it have no handler and change independently.
            chkboxEasyLv2.CheckedChanged += ChkboxLv2_CheckedChanged;
            chkboxSvrSettingLv2.CheckedChanged += ChkboxLv2_CheckedChanged;
            chkboxNetWkSettingLv2.CheckedChanged += ChkboxLv2_CheckedChanged;
            chkboxUsrSettingLv2.CheckedChanged += ChkboxLv2_CheckedChanged;
            chkboxMntSettingLv2.CheckedChanged += ChkboxLv2_CheckedChanged;
            // Lv3
            chkboxSettingLv3.CheckedChanged += chkboxSettingLv3_CheckedChanged;
            chkboxEasyLv3.CheckedChanged += ChkboxLv3_CheckedChanged;
            chkboxSvrSettingLv3.CheckedChanged += ChkboxLv3_CheckedChanged;
            chkboxNetWkSettingLv3.CheckedChanged += ChkboxLv3_CheckedChanged;
            chkboxUsrSettingLv3.CheckedChanged += ChkboxLv3_CheckedChanged;
            chkboxMntSettingLv3.CheckedChanged += ChkboxLv3_CheckedChanged;

            // ユーザレベルで制限可能な項目
            m_IDIndex = new int[]{369, 370, 373, 374, 375, 376, 377,
                                  382, 383, 384, 388,
                                  385, 386};
        }

        /// <summary>
        /// Walks every level row and item column, storing each box's Checked state under
        /// (m_IDIndex[j], i); it returns true in every case.
        /// </summary>
        public override bool SaveProperties()
        {
            bool flag = false;
            for (int i = 0; i < m_chkboxs.Length; i++)
            {
                for (int j = 0; j < m_chkboxs[i].Length; j++)
                {
                    MainApp.PropRec.GetValue(m_IDIndex[j], i, ref flag);
                    MainApp.PropRec.SetValue(m_IDIndex[j], i, m_chkboxs[i][j].Checked);
                }
            }
            return true;
        }

        /// <summary>
        /// Assigning Checked here raises the LV2/LV3 handlers, so the shown state can differ from
        /// the store. With setting stored false and easy stored true, setting is assigned first and
        /// raises no event because it is already false; easy then turns true, and
        /// ChkboxLv2_CheckedChanged checks setting.
        /// </summary>
        private void PageRecUsrLevel_Load(object sender, EventArgs e)
        {
            bool flag = false;
            for (int i = 0; i < m_chkboxs.Length; i++)
            {
                for (int j = 0; j < m_chkboxs[i].Length; j++)
                {
                    MainApp.PropRec.GetValue(m_IDIndex[j], i, ref flag);
                    m_chkboxs[i][j].Checked = flag;
                }
            }
        } // Load

        #region イベント

        // Lv2
        private void ChkboxLv2_CheckedChanged(object sender, EventArgs e)
        {
            // 各項目をチェックしたとき、上位のLvにもチェックをつける
            if (((CheckBox)sender).Checked)
            {
                // Setting only ever turns on here, so its own handler, which acts only on
                // unchecking, does nothing in return.
                chkboxSettingLv2.Checked = true;
            }
        }
        private void chkboxSettingLv2_CheckedChanged(object sender, EventArgs e)
        {
            // Lv2:設定がチェック外れたとき、下位のLv(上記の項目)のチェックもはずす
            if (!((CheckBox)sender).Checked)
            {
                // Clearing the sub-items raises ChkboxLv2_CheckedChanged for each one, but those
                // handlers see Checked false and leave setting alone, so the two handlers do not
                // loop.
                ChangeChkboxChecked((int)UserLevels.Level2);
            }
        }
        // Lv3
        private void ChkboxLv3_CheckedChanged(object sender, EventArgs e)
        {
            // 各項目をチェックしたとき、上位のLvにもチェックをつける
            if (((CheckBox)sender).Checked)
            {
                // Same rule as LV2, applied to the LV3 column.
                chkboxSettingLv3.Checked = true;
            }
        }
        private void chkboxSettingLv3_CheckedChanged(object sender, EventArgs e)
        {
            // Lv3:設定がチェック外れたとき、下位のLv(上記の項目)のチェックもはずす
            if (!((CheckBox)sender).Checked)
            {
                ChangeChkboxChecked((int)UserLevels.Level3);
            }
        }
        /// <summary>
        /// Unchecks the five sub-items of the given level row; any other value, including Level1,
        /// falls to default and changes nothing.
        /// </summary>
        private void ChangeChkboxChecked(int Lv)
        {
            switch(Lv)
            {
                case (int)UserLevels.Level2:
                    chkboxEasyLv2.Checked = false;
                    chkboxSvrSettingLv2.Checked = false;
                    chkboxNetWkSettingLv2.Checked = false;
                    chkboxUsrSettingLv2.Checked = false;
                    chkboxMntSettingLv2.Checked = false;
                    break;
                case (int)UserLevels.Level3:
                    chkboxEasyLv3.Checked = false;
                    chkboxSvrSettingLv3.Checked = false;
                    chkboxNetWkSettingLv3.Checked = false;
                    chkboxUsrSettingLv3.Checked = false;
                    chkboxMntSettingLv3.Checked = false;
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
