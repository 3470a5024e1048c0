/*
 * A UserControl base that, once loaded, applies the shared standard font to itself and to every
 * nested control, and sets the drop-down height of each combo box in that tree. The constructor
 * hooks Load, and Load calls the virtual ApplyStandardFormProperty, so a subclass can override it
 * to change or extend these settings. Both helpers walk the control tree recursively and are
 * public, so other code can apply them to any control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public class CmnUserCtrl : UserControl
    {
        public CmnUserCtrl()
        {
            this.Load += new EventHandler(CmnUserCtrl_Load);
        }

        // Form読込後の共通処理
        private void CmnUserCtrl_Load(object sender, EventArgs e)
        {
            // Runs at Load, when the designer-created child controls already exist, so the whole
            // tree is reached.
            this.ApplyStandardFormProperty();
        }

        protected virtual void ApplyStandardFormProperty()
        {
            //////////////////////////////////
            // スクリーン設定に基づいた、サイズ、フォントのフォーム適用処理
            //////////////////////////////////
            // FormのFont継承無視対策。再帰的にForm上の全ControlにFontを設定する。
            this.UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize);

            // ComboBoxのドロップダウンの高さ。全コントロールのデフォルト値は 106。
            this.SetComboboxProperties(this, 500);
        }

        public void UpdateFontAll(Control anyItem, string fontFaceName, float fontSize)
        {
            // An empty face name, a size of zero or less, or a null control leaves every font
            // unchanged.
            if (string.IsNullOrEmpty(fontFaceName)) return;
            if (0.0f >= fontSize) return;
            if (null == anyItem) return;

            int count = anyItem.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                int childCount = anyItem.Controls[i].Controls.Count;
                // Recursion happens only for a child that has children of its own, and it repeats
                // once per grandchild with the same result each time. A leaf child is still given
                // its font on the next line.
                for (int j = 0; j < childCount; j++)
                {
                    this.UpdateFontAll(anyItem.Controls[i], fontFaceName, fontSize);
                }
                // Each control receives its own new Font instance.
                anyItem.Controls[i].Font = new Font(fontFaceName, fontSize);
            }

            anyItem.Font = new Font(fontFaceName, fontSize);
        }

        public void SetComboboxProperties(Control anyItem, int dropDownHeight)
        {
            if (null == anyItem) return;

            int count = anyItem.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                int childCount = anyItem.Controls[i].Controls.Count;
                for (int j = 0; j < childCount; j++)
                {
                    this.SetComboboxProperties(anyItem.Controls[i], dropDownHeight);
                }

                Type t = anyItem.Controls[i].GetType();

                // Matching is by exact type name, so a ComboBox subclass with any other name is
                // skipped. A type named ComboBoxExt must derive from ComboBox, or the cast throws.
                if (t.Name == "ComboBox" || t.Name == "ComboBoxExt")
                {
                    ((ComboBox)anyItem.Controls[i]).DropDownHeight = dropDownHeight;
                }
            }

            Type t2 = anyItem.GetType();

            // The control passed in is checked too, so calling this on a combo box directly also
            // works.
            if (t2.Name == "ComboBox" || t2.Name == "ComboBoxExt")
            {
                ((ComboBox)anyItem).DropDownHeight = dropDownHeight;
            }
        }
    }
}
