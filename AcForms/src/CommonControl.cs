/*
 * A static helper that sets one font on a control and on every control nested under it. It walks
 * the tree the same way as CmnUserCtrl.UpdateFontAll but checks only for a null control, so an
 * empty face name or a non-positive size goes straight to the Font constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcForms = Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public class CommonControl
    {
        public CommonControl()
        {
        }

        /// <summary>
        /// すべてのコントロールのフォント設定を行う
        /// </summary>
        public static void UpdateFontAll(Control anyItem, string fontFaceName, float fontSize)
        {
            if (null == anyItem) return;

            int count = anyItem.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                int childCount = anyItem.Controls[i].Controls.Count;
                for (int j = 0; j < childCount; j++)
                {
                    CommonControl.UpdateFontAll(anyItem.Controls[i], fontFaceName, fontSize);
                }
                // A child gets its font after its own subtree has been handled.
                anyItem.Controls[i].Font = new Font(fontFaceName, fontSize);
            }

            anyItem.Font = new Font(fontFaceName, fontSize);
        }
    }
}
