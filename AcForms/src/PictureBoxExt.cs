using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// This class implements the drawing of target frame line of PictureBox.
	/// </summary>
	public class PictureBoxExt : PictureBox
	{
		// "Selected" property
		private bool m_bSelected = false;
		/// <summary>
		/// "Selected" property.
		/// </summary>
		public bool Selected{
			get{
				return m_bSelected;
			}
			set{
				m_bSelected = value;
				// Repaints at once, so the frame appears or vanishes without waiting for another
				// paint.
				this.Invalidate();
			}
		}

		// "SelectedFrameLineBrush" property
		private Brush m_SelectedFrameLineBrush;
		/// <summary>
		/// "SelectedFrameLineBrush" property.
		/// </summary>
		public Brush SelectedFrameLineBrush{
			get{
				return m_SelectedFrameLineBrush;
			}
			set{
				m_SelectedFrameLineBrush = value;
				this.Invalidate();
			}
		}
		
		
		// "SelectedFrameLineWidth" property
		private int m_SelectedFrameLineWidth;
		/// <summary>
		/// "SelectedFrameLineWidth" property.
		/// </summary>
		public int SelectedFrameLineWidth{
			get{
				return m_SelectedFrameLineWidth;
			}
			set{
				m_SelectedFrameLineWidth = value;
				this.Invalidate();
			}
		}

		public PictureBoxExt()
		{
			// set the default properties.
			m_SelectedFrameLineBrush = Brushes.Blue;
			// Width is in pixels; the pen is centred on the border, so about half of it falls
			// outside the client area and is clipped.
			m_SelectedFrameLineWidth = 5;
			
			// add the paint event handler.
			this.Paint += new PaintEventHandler(this.OnPaint);
		}

		
		// paint event handler to draw a target frame line.
		protected virtual void OnPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The frame is drawn after the image, on top of it, from the Paint event rather than
			// an OnPaint override.
			if(true == Selected)
			{
				Pen pen = new Pen(m_SelectedFrameLineBrush, (float)m_SelectedFrameLineWidth);
				
				try	
				{
					// Height is reduced by one so the bottom edge lands inside the client area;
					// the right edge is not reduced.
					e.Graphics.DrawRectangle(pen, this.ClientRectangle.X, this.ClientRectangle.Y,
					                              this.ClientRectangle.Width, this.ClientRectangle.Height - 1);
				}
				finally
				{
					if(null != pen)
					    pen.Dispose();
				}
			}
		}

	}  // class PictureBoxExt

}
