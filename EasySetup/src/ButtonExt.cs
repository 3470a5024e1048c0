/*
 * Button subclass that, when FixedDraw is set, repaints its face in a Paint handler. The handler
 * fills the whole client area with BackColor, then draws Text in ForeColor at a position worked
 * out from TextAlign, Margin and the measured text size; with FixedDraw false the button paints as
 * usual.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EasySetup
{
  public class ButtonExt : Button
  {
    /// <summary>
    /// Defaults to false, so a new ButtonExt draws exactly like a Button until this is turned on.
    /// </summary>
    private bool m_fixedDraw = false;
    public bool FixedDraw
    {
      get { return m_fixedDraw; }
      set { m_fixedDraw = value; }
    }

    public ButtonExt()
    {
      //　リスナ登録
      this.Paint += new PaintEventHandler(this.OnPaint);
    }
    
    /// <summary>
    /// Handles this control's own Paint event; its two-argument signature overloads Control.OnPaint
    /// rather than overriding it.
    /// </summary>
    private void OnPaint(object sender, PaintEventArgs e)
    {
      if (FixedDraw == false)
      {
        return;
      }
      
      // 余白（マージン）を塗りつぶす
      e.Graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);

      // テキストのX、Y座標を求める
      System.Drawing.Size textSize = TextRenderer.MeasureText(this.Text, this.Font);
      int x = 0;
      Point loc = this.ClientRectangle.Location;
      // Example for MiddleCenter: Width 100, text width 40, Height 30 and font height 12 give x =
      // (100-40)/2 = 30 and y = 15-6 = 9. Left cases start at Margin.Left, right cases end
      // Margin.Right before the edge, and bottom cases sit Font.Height above the bottom margin.
      switch (this.TextAlign)
      {
      case System.Drawing.ContentAlignment.MiddleLeft:
        loc = new Point(Margin.Left, this.Height / 2 - this.Font.Height / 2);
        break;
      case System.Drawing.ContentAlignment.MiddleCenter:
        x = (this.Width - textSize.Width) / 2;
        loc = new Point(x, this.Height / 2 - this.Font.Height / 2);
        break;
      case System.Drawing.ContentAlignment.MiddleRight:
        x = this.Width - textSize.Width - this.Margin.Right;
        loc = new Point(x, this.Height / 2 - this.Font.Height / 2);
        break;
      case System.Drawing.ContentAlignment.TopLeft:
        loc = new Point(Margin.Left, this.Margin.Top);
        break;
      case System.Drawing.ContentAlignment.TopCenter:
        x = (this.Width - textSize.Width) / 2 + this.Margin.Left;
        loc = new Point(x,  this.Margin.Top);
        break;
      case System.Drawing.ContentAlignment.TopRight:
        x = this.Width - textSize.Width - this.Margin.Right;
        loc = new Point(x, this.Margin.Top);
        break;
      case System.Drawing.ContentAlignment.BottomLeft:
        loc = new Point(Margin.Left, this.Height - this.Margin.Bottom - this.Font.Height);
        break;
      case System.Drawing.ContentAlignment.BottomCenter:
        x = (this.Width - textSize.Width) / 2 + this.Margin.Left;
        loc = new Point(x,  this.Height - this.Margin.Bottom - this.Font.Height);
        break;
      case System.Drawing.ContentAlignment.BottomRight:
        x = this.Width - textSize.Width - this.Margin.Right;
        loc = new Point(x,  this.Height - this.Margin.Bottom - this.Font.Height);
        break;
      }

      Rectangle rect = new Rectangle(loc, this.ClientRectangle.Size);

      // 文字列の描画
      e.Graphics.DrawString(this.Text, 
                            this.Font, 
                            new SolidBrush(this.ForeColor), 
                            rect);
    }
    
  }
}
