/*
 * An AlarmSetInfo variant with no output-terminal combo: its four-argument constructor passes null
 * for that control to the base, and it adds no members of its own.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	public class AlarmInfoVideolossHD600 : AlarmSetInfo
	{
		// 引数なしコンストラクタ
		public AlarmInfoVideolossHD600()
		{
		}

		// 引数ありコンストラクタ
        public AlarmInfoVideolossHD600(Panel pnItem,
                                       LabelExt lbIndex,
                                       ComboBoxExt cbRecCam,
                                       TextBoxExt txPreset)
            : base(pnItem, lbIndex, cbRecCam, txPreset, null)
		{
		}
	}
}
