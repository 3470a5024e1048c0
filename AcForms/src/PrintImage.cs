using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// This class implements the printout of print target item(Control).
	/// </summary>
	public class PrintImage
	{
		// 最終エラーメッセージ
		private string m_strLastErr;
		/// <summary>
		/// 最終エラーメッセージ
		/// </summary>
		public string LastErrText{
			get{return m_strLastErr;}
		}

		// print image
		private Bitmap m_printBmpImage ;
		
		// the size of print target item(Control).
		private Size m_ImgSize;
		
		// the print document.
		private PrintDocument m_printDocument = new PrintDocument();

		/// <summary>
		/// Subscribes once per instance, so one PrintImage can be reused for several printouts;
		/// each Print call raises PrintPage and then EndPrint.
		/// </summary>
		public PrintImage()
		{
			m_printDocument.PrintPage += new PrintPageEventHandler(this.OnPrintPage);
			m_printDocument.EndPrint += new PrintEventHandler(this.OnEndPrint);
		}

		~PrintImage()
		{
			if(null != m_printBmpImage)
				m_printBmpImage.Dispose();

			m_printDocument.Dispose();
		}

		/// <summary>
		/// 印刷ダイアログを表示し、ユーザが印刷を選択したら
		/// 対象コントロールの画像を印刷する
		/// </summary>
		/// <param name="printTargetItem">print target item</param>
		/// <returns>When printout was executed or canceled, the return value is true.</returns>
		public bool Printout(Control printTargetItem )
		{
			if(null == printTargetItem)
			{
				MessageBox.Show("Bad param. PrintImage.Printout","Error",MessageBoxButtons.OK,
					                                                     MessageBoxIcon.Warning,
					                                                     MessageBoxDefaultButton.Button1);
				return false;
			}

			//print dialog
			PrintDialog	printDialog=new PrintDialog();

			//landscape mode
			PageSettings pageSettings = new PageSettings(printDialog.PrinterSettings);
			pageSettings.Landscape=true;

			// Cancel counts as success: the return value only signals a printer error, so callers
			// must not treat true as "printed".
			if(DialogResult.Cancel==printDialog.ShowDialog())
			{
				printDialog.Dispose();
				return true;
			}

			// The bitmap is captured after the dialog closes, so the dialog itself never appears
			// in the image.
			m_ImgSize = printTargetItem.Size;

			Graphics g = printTargetItem.CreateGraphics();
			m_printBmpImage = new Bitmap(m_ImgSize.Width, m_ImgSize.Height, g);
			printTargetItem.DrawToBitmap(m_printBmpImage, new Rectangle(0, 0, m_ImgSize.Width, m_ImgSize.Height));
			g.Dispose();

			try
			{
				// The result is a page offset, not a scaled size; m_ImgSize is reused to carry it
				// into OnPrintPage.
				m_ImgSize = AdjustPrintImageScale(m_ImgSize, pageSettings.PaperSize.Width,
					                             pageSettings.PaperSize.Height,
					                             pageSettings.Landscape);
				// The settings must be copied before Print, or the document prints to the default
				// printer rather than the chosen one.
				m_printDocument.PrinterSettings = printDialog.PrinterSettings;
				m_printDocument.DefaultPageSettings = pageSettings;
				m_printDocument.Print();
			}
			catch (InvalidPrinterException e)
			{
				printDialog.Dispose();
				m_strLastErr = e.Message;
				return false;
			}

			printDialog.Dispose();
			return true;
		}


		// print page event handler to print.
		private void OnPrintPage(System.Object sender, PrintPageEventArgs e)
		{
			// EndPrint clears the bitmap, so a PrintPage raised after a finished job draws
			// nothing.
			if(null == m_printBmpImage)
				return;

			// draw a figure to a print device.
			e.Graphics.DrawImage(m_printBmpImage, m_ImgSize.Width, m_ImgSize.Height);
		}

		// print handler to end the print.
		private void OnEndPrint(object sender, PrintEventArgs e)
		{
			// Runs after every job, so each Printout call must capture a fresh bitmap.
			m_printBmpImage.Dispose();
			m_printBmpImage = null;
		}

		// set the size to print.
		private Size AdjustPrintImageScale(Size imgSize, int width, int height, bool flagPaperLandScape)
		{
			int w = imgSize.Width;
			int h = imgSize.Height;
			Size relativeOffset = new Size();


			// In landscape the image width is checked against paper height and vice versa.
			// Example: a 600x400 image on an 850x1100 paper gives offsets (850-400)/2=225 and
			// (1100-600)/2=250.
			if(flagPaperLandScape)
			{
				relativeOffset.Width = (width - h)/2;
				relativeOffset.Height = (height -w)/2;

				// An image larger than the paper is not shrunk; it starts at the edge and is
				// clipped.
				if(0 > relativeOffset.Width)
					relativeOffset.Width =0;
				if(0>relativeOffset.Height)
					relativeOffset.Height =0;
			}
			else
			{
				relativeOffset.Width = (width - w)/2;
				relativeOffset.Height = (height -h)/2;

				if(0 > relativeOffset.Width)
					relativeOffset.Width =0;
				if(0>relativeOffset.Height)
					relativeOffset.Height =0;
			}

			return relativeOffset;
		}
	} // class PrintImage
}
