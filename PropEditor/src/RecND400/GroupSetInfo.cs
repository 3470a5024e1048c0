/*
 * Holds references to the controls that make up one row of the group screen: a base panel, a
 * label, a text-box panel and a text box. It creates, lays out and reads no controls itself, so
 * the owning page must build them first and then hand them over through the four-argument
 * constructor or the properties.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400 {
    /// <summary>
    /// グループ画面の一行分の情報を保持するクラス
    /// </summary>
    public class GroupSetInfo {

        #region FIELD(S)

        private Panel m_panelBase = null;     // グループパネル
        private LabelExt m_labelGrp = null;    // グループラベル
        private Panel m_panelGrp = null;      // テキストボックスパネル

        /// <summary>
        /// Despite the "combo" in its name, this field holds a TextBoxExt, and the ComboGrp
        /// property returns this same text box.
        /// </summary>
        private TextBoxExt m_comboGrpName = null;   // グループ名テキストボックス

        #endregion // FIELD(S)

        #region PROPERTY(S)

        public System.Windows.Forms.Panel PanelBase {
            get { return m_panelBase; }
            set { this.m_panelBase = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.LabelExt LabelGrp {
            get { return m_labelGrp; }
            set { this.m_labelGrp = value; }
        }

        public System.Windows.Forms.Panel PanelGrp {
            get { return m_panelGrp; }
            set { this.m_panelGrp = value; }
        }

        public Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt ComboGrp {
            get { return m_comboGrpName; }
            set { this.m_comboGrpName = value; }
        }

        #endregion // PROPERTY(S)

        #region .ctor

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// 利用者はこのメソッドを利用せず、次のメソッドを利用すること
        /// </summary>
        public GroupSetInfo() {
        }

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// パネル・ラベル・コンボボックス等を関連付ける
        /// </summary>
        public GroupSetInfo(System.Windows.Forms.Panel pnBase,
         Lorvolin.Bus.AdminConsole.AcForms.LabelExt lbGrp,
         System.Windows.Forms.Panel pnGrp,
         Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt cbGrp) {
            // ---		
            m_panelBase = pnBase;
            // References are stored exactly as passed, with no null checks, so a null argument
            // simply leaves that slot null for later callers.
            m_labelGrp = lbGrp;
            m_panelGrp = pnGrp;
            m_comboGrpName = cbGrp;
        }

        #endregion // .ctor

    }
}
