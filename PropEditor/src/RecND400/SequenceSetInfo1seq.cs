/*
 * Groups the controls that make up one row of a sequence setting: the row panel, its index label,
 * the screen and interval combo boxes and the preset text box. It holds only references and has no
 * logic. Whoever builds the row passes the controls in through the five-argument constructor or
 * the properties, and the properties return those same instances.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// シーケンス分割1画面の各設定に関するデータを保持するクラス
    /// </summary>
    public class SequenceSetInfo1seq
    {
        protected Panel m_panelItem;
        protected Label m_labelIndex;
        protected AcForms.ComboBoxExt m_comboScreen;
        protected AcForms.TextBoxExt m_txtPreset;
        protected AcForms.ComboBoxExt m_comboInterval;

        public Panel PanelItem { get { return m_panelItem;  } set { m_panelItem = value; } }
        public Label LabelIndex { get { return m_labelIndex; } set { m_labelIndex = value;  } }
        public AcForms.ComboBoxExt ComboScreen { get { return m_comboScreen; } set { m_comboScreen = value; } }
        public AcForms.TextBoxExt TxtPreset { get { return m_txtPreset; } set { m_txtPreset = value; } }
        public AcForms.ComboBoxExt ComboInterval { get { return m_comboInterval; } set { m_comboInterval = value; } }

        /// <summary>
        /// Leaves every control reference null until the properties are set.
        /// </summary>
        public SequenceSetInfo1seq()
		{
		}

        public SequenceSetInfo1seq(Panel pnItem, Label lbIndex, AcForms.ComboBoxExt cbScreen, AcForms.TextBoxExt txPreset, AcForms.ComboBoxExt cbInterval)
        {
            m_panelItem = pnItem;
            m_labelIndex = lbIndex;
            m_comboScreen = cbScreen;
            m_txtPreset = txPreset;
            m_comboInterval = cbInterval;
        }
    }
}
