/*
 * Groups the controls that make up one alarm setting row: its container panel, row-number label,
 * two combo boxes and a text box. A page can then keep each row as a single array entry and reach
 * each control by property. PageRecEveTrm builds one instance per row with the five-argument
 * constructor, then fills and reads the row's values through these properties.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// アラーム設定情報
    /// </summary>
    public class AlarmSetInfo
    {
        Panel m_panelItem; // 設定値行表示用のパネル
        LabelExt m_labelIndex; // 行番号
        ComboBoxExt m_comboRecCam;
        TextBoxExt m_txtPreset;
        ComboBoxExt m_comboOutTrm;

        // プロパティ
        public Panel PanelItem
        {
            set { m_panelItem = value; }
            get { return m_panelItem; }
        }

        public LabelExt LabelIndex
        {
            set { m_labelIndex = value; }
            get { return m_labelIndex; }
        }

        public ComboBoxExt ComboRecCam
        {
            set { m_comboRecCam = value; }
            get { return m_comboRecCam; }
        }

        public TextBoxExt TxtPreset
        {
            set { m_txtPreset = value; }
            get { return m_txtPreset; }
        }

        public ComboBoxExt ComboOutTrm
        {
            set { m_comboOutTrm = value; }
            get { return m_comboOutTrm; }
        }

        /// <summary>
        /// Leaves every field null, so each property must be assigned before a page reads it.
        /// </summary>
        public AlarmSetInfo()
        {
        }

        /// <summary>
        /// Stores the given control references as they are; no control is created here.
        /// </summary>
        public AlarmSetInfo(Panel pnItem, LabelExt lbIndex, ComboBoxExt cbRecCam, TextBoxExt txPreset, ComboBoxExt cbOutTrm)
        {
            m_panelItem = pnItem;
            m_labelIndex = lbIndex;
            m_comboRecCam = cbRecCam;
            m_txtPreset = txPreset;
            m_comboOutTrm = cbOutTrm;
        }
    }


}
