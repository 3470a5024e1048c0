/*
 * Extends AlarmSetInfo with a detection combo box, taking the same five base controls as the
 * terminal variant.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	public class AlarmInfoVmdHD600 : AlarmSetInfo
	{
		/// <summary>
		/// 動画検知
		/// </summary>
        private ComboBoxExt m_comboDetect = null;
        public ComboBoxExt ComboDetect { get { return m_comboDetect; } set { m_comboDetect = value; } }

		// 引数なしコンストラクタ
		public AlarmInfoVmdHD600()
		{
		}

		// 引数ありコンストラクタ
		public AlarmInfoVmdHD600(Panel pnItem, 
									LabelExt lbIndex, 
									ComboBoxExt cbRecCam, 
									TextBoxExt txPreset,
									ComboBoxExt cbOutTrm,
                                    ComboBoxExt cbDetect)
			: base(pnItem, lbIndex, cbRecCam, txPreset, cbOutTrm)
		{
			// The parameterless constructor leaves this null until ComboDetect is assigned.
			m_comboDetect = cbDetect;
		}
	}
}
