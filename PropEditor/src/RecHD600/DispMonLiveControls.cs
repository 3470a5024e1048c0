/*
 * Holds references to one set of display-monitor live controls: a screen combo box, a preset text
 * box and a dwell-time combo box, each exposed through a settable property. The parameterless
 * constructor leaves all three null, so callers must assign them before use. The three-argument
 * constructor keeps the controls it is given.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    internal class DispMonLiveControls
    {
        // ComboBox「画面No」
        ComboBoxExt m_comboScreen;
        // TextBox「プリセット」
        TextBoxExt m_txtPreset;
        // ComboBox「滞在時間」
        ComboBoxExt m_comboDwellTime;

        // プロパティ
        public ComboBoxExt ComboScreen
        {
            set { m_comboScreen = value; }
            get { return m_comboScreen; }
        }
        public TextBoxExt TxtPreset
        {
            set { m_txtPreset = value; }
            get { return m_txtPreset; }
        }
        public ComboBoxExt ComboDwellTime
        {
            set { m_comboDwellTime = value; }
            get { return m_comboDwellTime; }
        }

        public DispMonLiveControls()
        {
            m_comboScreen   = null;
            m_txtPreset     = null;
            m_comboDwellTime = null;
        }

        public DispMonLiveControls(ComboBoxExt cmbScreen, TextBoxExt txtPreset, ComboBoxExt cmbDwellTime)
        {
            m_comboScreen = cmbScreen;
            m_txtPreset = txtPreset;
            m_comboDwellTime = cmbDwellTime;
        }
    }
}
