/*
 * Bundles one row of the four-screen sequence setting, which holds a panel, an index label and an
 * interval combo but no screen or preset control. The parameterless constructor leaves all three
 * references null; the other constructor stores the given ones unchecked.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 画面数毎の設定画面情報管理クラス
    /// </summary>
    public class SequenceSetInfo4seq
    {
        protected Panel m_panelItem;

        protected Label m_labelIndex;

        protected ComboBoxExt m_comboInterval;

        public Panel PanelItem {
            get { return m_panelItem; }
            set { m_panelItem = value; }
        }
        public Label LabelIndex {
            get { return m_labelIndex; }
            set { m_labelIndex = value; }
        }
        public ComboBoxExt ComboInterval {
            get { return m_comboInterval; }
            set { m_comboInterval = value; }
        }

        
        public SequenceSetInfo4seq()
        {
        }

        public SequenceSetInfo4seq(Panel pnItem, Label lbIndex, ComboBoxExt cbInterval)
        {
            m_panelItem = pnItem;

            m_labelIndex = lbIndex;

            m_comboInterval = cbInterval;

        }
    }
}
