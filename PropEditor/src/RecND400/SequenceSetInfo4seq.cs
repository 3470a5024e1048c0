/*
 * Holds references to the three controls of one row of a four-screen sequence setting: the row
 * panel, its index label and the interval combo box. It has no screen or preset controls and no
 * logic.
 */
using System.Windows.Forms;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// シーケンス分割4画面の各設定に関するデータを保持するクラス
    /// </summary>
    public class SequenceSetInfo4seq
    {
        protected Panel m_panelItem;
        protected Label m_labelIndex;
        protected AcForms.ComboBoxExt m_comboInterval;

        public Panel PanelItem { get { return m_panelItem;  } set { m_panelItem = value; } }
        public Label LabelIndex { get { return m_labelIndex; } set { m_labelIndex = value;  } }
        public AcForms.ComboBoxExt ComboInterval { get { return m_comboInterval; } set { m_comboInterval = value; } }

        /// <summary>
        /// Leaves all three references null until the properties are set.
        /// </summary>
        public SequenceSetInfo4seq()
		{
		}

        public SequenceSetInfo4seq(Panel pnItem, Label lbIndex, AcForms.ComboBoxExt cbInterval)
        {
            m_panelItem = pnItem;
            m_labelIndex = lbIndex;
            m_comboInterval = cbInterval;
        }
    }
}
