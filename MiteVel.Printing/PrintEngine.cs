/*
 * Extends the standard print document so a caller can choose a printer, a paper and margins, get
 * back the printable rectangle, and queue print elements that are rendered as they are added.
 * During a print or preview run, every element gets BeginDraw once, then Draw on each page with
 * the page's margin bounds, then EndDraw once. A new page follows whenever any element's Draw
 * returns true.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using PaperSize = System.Drawing.Printing.PaperSize;

namespace MiteVel.Printing
{
	public class PrintEngine: PrintDocument
	{
		/// <summary>
		/// An empty name keeps the default printer or paper, and so does a name that matches
		/// nothing.
		/// </summary>
		public Rectangle UpdatePrintableArea(string paperName,string printerName,int marginLeft,int marginRight,int marginTop,int marginBottom)
		{
			// A fresh PrinterSettings starts from the default printer, so a printer chosen by an
			// earlier call does not carry over.
			this.PrinterSettings=new PrinterSettings();

			int paperHeight,paperWidth;

			if(printerName.Length>0)
			{
				foreach(object printer in PrinterSettings.InstalledPrinters)
				{
					if(printer.ToString()!=printerName)
					{
						continue;
					}

					this.PrinterSettings.PrinterName=printerName;
					break;
				}
			}

			// PrinterSettings.DefaultPageSettings may hand out a new copy on each read, so the page
			// settings are taken once, for the chosen printer, and the paper, margins and area below
			// are set and read on the document's own. The pages are printed with them too, so the
			// boxes laid out in this area sit inside the page's margin bounds.
			this.DefaultPageSettings=this.PrinterSettings.DefaultPageSettings;

			if(paperName.Length>0)
			{
				foreach(PaperSize paperSize in this.PrinterSettings.PaperSizes)
				{
					if(paperSize.PaperName!=paperName)
					{
						continue;
					}

					this.DefaultPageSettings.PaperSize=paperSize;
					break;
				}
			}

			this.DefaultPageSettings.Margins.Top=marginTop;
			this.DefaultPageSettings.Margins.Bottom=marginBottom;
			this.DefaultPageSettings.Margins.Left=marginLeft;
			this.DefaultPageSettings.Margins.Right=marginRight;
			// Portrait is forced so the paper's width and height below are not swapped.
			this.DefaultPageSettings.Landscape=false;

			// Paper and margins are both in hundredths of an inch; for example 850 by 1100 paper
			// with margins of 100 gives Rectangle(100, 100, 650, 900).
			paperHeight=this.DefaultPageSettings.PaperSize.Height;
			paperHeight-=this.DefaultPageSettings.Margins.Top;
			paperHeight-=this.DefaultPageSettings.Margins.Bottom;

			paperWidth=this.DefaultPageSettings.PaperSize.Width;
			paperWidth-=this.DefaultPageSettings.Margins.Left;
			paperWidth-=this.DefaultPageSettings.Margins.Right;

			return new Rectangle(this.DefaultPageSettings.Margins.Left,
				this.DefaultPageSettings.Margins.Top,paperWidth,paperHeight);
		}

		/// <summary>
		/// Elements are drawn in the order they were added; the same list drives the begin, page
		/// and end steps.
		/// </summary>
		private readonly ArrayList _printElements=new ArrayList();

		public void AddPrintObject(IPrintable printObject,Enums.RenderFormat renderFormat,int left,int top,int width,
			int height,Brush borderBrush)
		{
			PrintElement element=new PrintElement(printObject,renderFormat,left,top,width,height,borderBrush);

			this._printElements.Add(element);
			// Rendering happens once, at add time, before any print run.
			element.Render();
		}

		public void AddPrintObject(IPrintable printObject,Enums.RenderFormat renderFormat,int left,int top,
			Brush borderBrush)
		{
			PrintElement element=new PrintElement(printObject,renderFormat,left,top,borderBrush);
			// This overload has no size arguments, so it sets a zero width and height.
			element.Width=0;
			element.Height=0;

			this._printElements.Add(element);
			element.Render();
		}

		public void ShowPreview()
		{
			using(PrintPreviewDialog printPreviewDialog=new PrintPreviewDialog())
			{
				printPreviewDialog.Document=this;
				printPreviewDialog.Width=800;
				printPreviewDialog.Height=600;

				// The preview runs the full begin, page and end cycle on this document.
				printPreviewDialog.ShowDialog();
			}
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			foreach(PrintElement element in this._printElements)
			{
				// Each element is prepared before the base class raises BeginPrint.
				element.BeginDraw();
			}

			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			Rectangle pageBounds=new Rectangle(e.MarginBounds.Left,e.MarginBounds.Top,e.MarginBounds.Width,
				e.MarginBounds.Height);

			bool hasMorePages=false;

			foreach(PrintElement element in this._printElements)
			{
				// Every element is drawn on every page, even after another element has already
				// asked for more pages.
				if(element.Draw(this,e.Graphics,pageBounds))
				{
					hasMorePages=true;
				}
			}

			e.HasMorePages=hasMorePages;
		}

		protected override void OnEndPrint(PrintEventArgs e)
		{
			foreach(PrintElement element in this._printElements)
			{
				element.EndDraw();
			}

			base.OnEndPrint(e);
		}
	}
}
