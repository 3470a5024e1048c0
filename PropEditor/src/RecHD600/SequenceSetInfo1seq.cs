/*
 * Bundles the controls of one row of the one-screen sequence setting so code can pass the row
 * around as a single object. That row holds a panel, an index label, a screen combo, a preset text
 * box and an interval combo. The properties read and replace these references directly, and the
 * parameterless constructor leaves all of them null until they are set.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 画面数毎の設定画面情報管理クラス
    /// </summary>
    public class SequenceSetInfo1seq
    {
        protected Panel m_panelItem;

        protected Label m_labelIndex;

        protected ComboBoxExt m_comboScreen;

        protected TextBoxExt m_txtPreset;

        protected ComboBoxExt m_comboInterval;

        public Panel PanelItem {
            get { return m_panelItem; }
            set { m_panelItem = value; }
        }
        public Label LabelIndex {
            get { return m_labelIndex; }
            set { m_labelIndex = value; }
        }
        public ComboBoxExt ComboScreen {
            get { return m_comboScreen; }
            set { m_comboScreen = value; }
        }
        public TextBoxExt TxtPreset {
            get { return m_txtPreset; }
            set { m_txtPreset = value; }
        }
        public ComboBoxExt ComboInterval {
            get { return m_comboInterval; }
            set { m_comboInterval = value; }
        }

        
        public SequenceSetInfo1seq()
        {
        }

        /// <summary>
        /// Stores the given references as passed, with no null check; the controls stay shared with
        /// the form that created them.
        /// </summary>
        public SequenceSetInfo1seq(Panel pnItem, Label lbIndex, ComboBoxExt cbScreen, TextBoxExt txPreset,ComboBoxExt cbInterval)
        {
            m_panelItem = pnItem;

            m_labelIndex = lbIndex;

            m_comboScreen = cbScreen;

            m_txtPreset = txPreset;

            m_comboInterval = cbInterval;

        }
    }
}
