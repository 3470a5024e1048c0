/*
 * A LinkLabel subclass whose Clone builds a new label copying layout, colors, alignment, text and
 * tab order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{ 
    // LinkLabelを拡張するクラス
    public class LinkLabelExt : LinkLabel
    {
        #region コンストラクタ

        // コンストラクタ
        public LinkLabelExt()
        {
        }

        #endregion

        #region メソッド

        // Cloneメソッド
        public LinkLabelExt Clone()
        {
            // Only the listed properties are copied; font, link area, event handlers and parent
            // are not, so the caller must add the copy to a container.
            LinkLabelExt label = new LinkLabelExt();
            // プロパティ
            label.Dock = this.Dock;
            label.Size = this.Size;
            label.AutoSize = this.AutoSize;
            label.BackColor = this.BackColor;
            label.ForeColor = this.ForeColor;
            label.TextAlign = this.TextAlign;
            label.Padding = this.Padding;
            label.Location = this.Location;
            label.Text = this.Text;
            label.TabIndex = this.TabIndex;

            return label;
        }
        #endregion
    }
}
