/*
 * A Label subclass that, when FixedDraw is true, repaints its own background and text from its
 * Paint handler. The text is placed by TextAlign using Margin and Font.Height rather than the base
 * layout. When FixedDraw is false, the handler returns at once and only the base Label drawing
 * shows. Clone builds a new instance with the same layout, colors, alignment, padding, location,
 * text and tab index; it does not copy FixedDraw, Font or Margin.
 */
namespace Lorvolin.Bus.AdminConsole.AcForms
{
    using System;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    /// <summary>
    /// Label with optional fixed-position drawing
    /// </summary>
    public class LabelExt : Label
    { 
        /// <summary>
        /// Draw the text at a fixed position
        /// </summary>
        public bool FixedDraw
        {
            get { return m_fixedDraw; }
            set { m_fixedDraw = value; }
        }
        private bool m_fixedDraw = false;


        /// <summary>
        /// Constructor
        /// </summary>
        public LabelExt()
        {
            // The handler is attached once here, so the fixed drawing runs on every Paint; its
            // FillRectangle covers whatever is already drawn in the client area.
            this.Paint += new PaintEventHandler(this.OnPaint);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public LabelExt Clone()
        {
            LabelExt labelnew = new LabelExt();

            // Property set
            labelnew.Dock = this.Dock;
            labelnew.Size = this.Size;
            labelnew.AutoSize = this.AutoSize;

            labelnew.BackColor = this.BackColor;
            labelnew.ForeColor = this.ForeColor;
            labelnew.TextAlign = this.TextAlign;
            labelnew.Padding = this.Padding;

            labelnew.Location = this.Location;
            labelnew.Text = this.Text;

            labelnew.TabIndex = this.TabIndex;

            return labelnew;
        }

        /// <summary>
        /// Event process
        /// </summary>
        /// <param name="sender">Rise sender</param>
        /// <param name="e">Rise event argument</param>
        private void OnPaint(object sender, PaintEventArgs e)
        {
            // With FixedDraw off, nothing is painted beyond the base Label rendering.
            if (!FixedDraw) return;

            // Backgroung color
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);

            // String size
            Size textSize = TextRenderer.MeasureText(this.Text, this.Font);

            // Write position
            int xPos = 0;
            Point pos = ClientRectangle.Location;

            // Calc position
            switch (TextAlign)
            {
                case ContentAlignment.MiddleLeft:
                    // Vertical centring uses integer halves: Height 23 and Font.Height 13 give 11
                    // - 6 = 5.
                    pos = new Point(this.Margin.Left, this.Height / 2 - this.Font.Height / 2);
                    break;

                case ContentAlignment.MiddleCenter:
                    // Unlike TopCenter and BottomCenter, this case adds no Margin.Left: Width 100
                    // and text width 40 give x = 30.
                    xPos = (this.Width - textSize.Width) / 2;
                    pos = new Point(xPos, this.Height / 2 - this.Font.Height / 2);
                    break;

                case ContentAlignment.MiddleRight:
                    // Right-aligned text ends Margin.Right short of the edge: Width 100, text 40
                    // and Margin.Right 3 give x = 57.
                    xPos = this.Width - textSize.Width - Margin.Right;
                    pos = new Point(xPos, this.Height / 2 - this.Font.Height / 2);
                    break;

                case ContentAlignment.TopLeft:
                    pos = new Point(this.Margin.Left, this.Margin.Top);
                    break;

                case ContentAlignment.TopCenter:
                    xPos = (this.Width - textSize.Width) / 2 + this.Margin.Left;
                    pos = new Point(xPos, this.Margin.Top);
                    break;

                case ContentAlignment.TopRight:
                    xPos = this.Width - textSize.Width - Margin.Right;
                    pos = new Point(xPos, this.Margin.Top);
                    break;

                case ContentAlignment.BottomLeft:
                    // The text's top sits one font height above the bottom margin: Height 23,
                    // Margin.Bottom 3 and Font.Height 13 give y = 7.
                    pos = new Point(this.Margin.Left, this.Height - this.Margin.Bottom - this.Font.Height);
                    break;

                case ContentAlignment.BottomCenter:
                    xPos = (this.Width - textSize.Width) / 2 + this.Margin.Left;
                    pos = new Point(xPos, this.Height - this.Margin.Bottom - this.Font.Height);
                    break;

                case ContentAlignment.BottomRight:
                    xPos = this.Width - textSize.Width - Margin.Right;
                    pos = new Point(xPos, this.Height - this.Margin.Bottom - this.Font.Height);
                    break;

                // Any unlisted alignment value leaves pos at the client rectangle's origin.
                default:
                    break;
            }

            // String drawing
            Rectangle rect = new Rectangle(pos, this.ClientRectangle.Size);
            // The layout rectangle starts at pos but keeps the full client size, so long text
            // wraps at ClientSize.Width measured from pos, not at the control's right edge.
            e.Graphics.DrawString(this.Text
                                , this.Font
                                , new SolidBrush(this.ForeColor)
                                , rect);
        }
    }
}
