/*
 * Extends AlarmSetInfo with one more combo box for the terminal setup, kept beside the panel,
 * index label, camera, preset and output-terminal controls that go to the base constructor.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	public class AlarmInfoTerminalHD600 : AlarmSetInfo
	{
        /// <summary>
        /// 端子動作
        /// </summary>
        private ComboBoxExt m_comboTerminalSetup = null;
		public ComboBoxExt ComboTerminalSetup { get { return m_comboTerminalSetup; } set { m_comboTerminalSetup = value; } }

		// 引数なしコンストラクタ
		public AlarmInfoTerminalHD600()
		{
		}

		// 引数ありコンストラクタ
        public AlarmInfoTerminalHD600(Panel pnItem,
                                      LabelExt lbIndex,
                                      ComboBoxExt cbRecCam,
                                      TextBoxExt txPreset,
                                      ComboBoxExt cbOutTrm)
            : base(pnItem, lbIndex, cbRecCam, txPreset, cbOutTrm)
		{
		}

		// 引数ありコンストラクタ
        public AlarmInfoTerminalHD600(Panel pnItem, 
									LabelExt lbIndex, 
									ComboBoxExt cbRecCam, 
									TextBoxExt txPreset,
									ComboBoxExt cbOutTrm,
									ComboBoxExt cbTerminalSetup)
            : base(pnItem, lbIndex, cbRecCam, txPreset, cbOutTrm)
		{
			// Only this constructor fills the terminal combo; the parameterless and five-argument
			// constructors leave it null until ComboTerminalSetup is assigned.
			m_comboTerminalSetup = cbTerminalSetup;
		}
	}
}
