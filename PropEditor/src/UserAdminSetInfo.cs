/*
 * Groups the three controls of one camera permission row: the row's panel, the label showing the
 * camera number and the combo box holding the permission, so a form can handle each displayed row
 * as one object. UsrBasicForm keeps these rows in m_userSetting.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// カメラごとの権限設定1行分（パネル・カメラ番号・コンボ）
    /// </summary>
    public class UserAdminSetInfo
    {
        Panel m_panelItem;          // 設定値行表示用のパネル
        Label m_labelCamIndex;      // カメラ番号
        ComboBoxExt m_comboCamCtrl; // 権限

        // プロパティ
        public Panel PanelItem
        {
            set { m_panelItem = value; }
            get { return m_panelItem; }
        }

        public Label LabelCamIndex
        {
            set { m_labelCamIndex = value; }
            get { return m_labelCamIndex; }
        }

        public ComboBoxExt ComboCamCtrl
        {
            set { m_comboCamCtrl = value; }
            get { return m_comboCamCtrl; }
        }

        /// <summary>
        /// Stores the given controls without any null check, so a null argument leaves the matching
        /// property null.
        /// </summary>
        public UserAdminSetInfo(Panel pnItem, Label lbCamIndex, ComboBoxExt cbCamCtrl)
        {
            m_panelItem = pnItem;
            m_labelCamIndex = lbCamIndex;
            m_comboCamCtrl = cbCamCtrl;
        }
    }
}
