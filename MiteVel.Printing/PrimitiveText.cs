/*
 * Lays out and prints one text string inside a rectangle, wrapping it at spaces when it is wider
 * than the rectangle less a 2-unit margin on each side. The public Draw and CalculateHeight both
 * run one private routine that either draws or only measures, so the height reported before
 * printing matches the height used when drawing. Widths come from measuring the string's
 * character-range region in the current font, and each line is placed by the chosen alignment.
 */
namespace MiteVel.Printing {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Windows.Forms;


	internal class PrimitiveText : IPrintPrimitive {
		public string Text = "";
		private Brush m_PrintBrush;
		private Font m_PrintFont;
		private Enums.Alignment m_Alignment;

		/// <summary>
		/// Defaults are a black brush, 10-point Arial and left alignment; PrimitiveTextRow
		/// overwrites all three after construction.
		/// </summary>
		public PrimitiveText(string buf) {
			Text = buf;
			this.PrintBrush = Brushes.Black;
			this.PrintFont = new Font("Arial",10.0F);
			this.Alignment = Enums.Alignment.Left;
		}

		#region IPrintPrimitive Members
		public Brush PrintBrush {
			get { return m_PrintBrush; }
			set { m_PrintBrush = value; }
		}
		public Font PrintFont {
			get { return m_PrintFont; }
			set { m_PrintFont = value; }
		}
		public Enums.Alignment Alignment {
			get { return m_Alignment; }
			set { m_Alignment = value; }
		}
		public float Draw(PrintEngine engine, Graphics graphics, Rectangle elementBounds) {
			return this.Draw(true, engine, graphics, elementBounds);
		}
		public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle elementBounds) {
			return this.Draw(false, engine, graphics, elementBounds);
		}
		/// <summary>
		/// When makeItStick is false nothing is drawn, but every measuring step still runs. Wrapped
		/// text returns 2 plus the font height plus 2 for each line, so a 16-unit font over 3 lines
		/// gives 2 + 3 × 18 = 56. A single line returns just the font height.
		/// </summary>
		private float Draw(bool makeItStick, PrintEngine engine, Graphics graphics, Rectangle elementBounds) {
			float length=this.CalculateWidth(this.Text, engine, graphics);
			float y=elementBounds.Top+2;
			float x=elementBounds.Left+2;
			// The space available for text is the bounds width minus 4, the 2-unit margin on each
			// side.
			if(length>elementBounds.Width-4) {
				List<string> strings=new List<string>();
				string text=this.Text;
				int reducedLength=0;
				// Each pass cuts the remaining text at its last space until the piece fits,
				// records it, and goes on with whatever follows it in the original text.
				while(length>(elementBounds.Width-4)) {
					text=this.ReduceLength(text, engine, graphics, elementBounds);
					// When no space is left to cut at, the rest of the original text becomes one
					// final line, even if it is still too wide.
					if(text.Length==0) { text=this.Text.Remove(0,reducedLength); break; }
					strings.Add(text);
					reducedLength+=text.Length;
					// reducedLength counts the characters already taken; once it reaches the end,
					// the remainder is empty, measures 0 and ends the loop.
					text=(reducedLength>(this.Text.Length-1)) ? "" : this.Text.Remove(0,reducedLength);
					length=CalculateWidth(text, engine, graphics);
				}
				if(text.Length>0) { strings.Add(text); }
				foreach(string str in strings) {
					float lineLength=CalculateWidth(str, engine, graphics);
					if(lineLength>length) { length=lineLength; }
				}

				// Lines start 2 units below the top margin and move down by the font height plus a
				// 2-unit gap.
				float height=2F;
				switch(this.Alignment) {
					case Enums.Alignment.Left:
						foreach(string str in strings) {
							x=elementBounds.Left+2;
							if(makeItStick) {
								graphics.DrawString(str, this.PrintFont, this.PrintBrush, x, height+y, new StringFormat());
							}
							height+=PrintFont.GetHeight(graphics)+2F;
						}
						return height;
					case Enums.Alignment.Centre:
						foreach(string str in strings) {
							length=CalculateWidth(str, engine, graphics);
							// Each line is centred on its own measured width within the full
							// bounds width.
							x=elementBounds.Left+(elementBounds.Width-length)/2;
							if(makeItStick) {
								graphics.DrawString(str, this.PrintFont, this.PrintBrush, x, height+y, new StringFormat());
							}
							height+=PrintFont.GetHeight(graphics)+2F;
						}
						return height;
					case Enums.Alignment.Right:
						foreach(string str in strings) {
							length=CalculateWidth(str, engine, graphics);
							x=elementBounds.Right-2-length;
							if(makeItStick) {
								graphics.DrawString(str, this.PrintFont, this.PrintBrush, x, height+y, new StringFormat());
							}
							height+=PrintFont.GetHeight(graphics)+2F;
						}
						return height;
				}
			}
			switch(this.Alignment) {
				case Enums.Alignment.Left:
					x=elementBounds.Left+2;
					break;
				case Enums.Alignment.Centre:
					// Centring uses the full bounds width: with Left 10, Width 200 and a text
					// width of 50, x = 10 + 75 = 85.
					x=elementBounds.Left+(elementBounds.Width-length)/2;
					break;
				case Enums.Alignment.Right:
					x=elementBounds.Right-2-length;
					break;
			}
			if(makeItStick) {
				graphics.DrawString(this.Text, this.PrintFont, this.PrintBrush, x, y, new StringFormat());
			}
			return this.PrintFont.GetHeight(graphics);
		}
		/// <summary>
		/// Returns 0 for null or empty text; otherwise it returns the width of the text's measured
		/// region plus 2.
		/// </summary>
		private float CalculateWidth(string text, PrintEngine engine, Graphics graphics) {
			if(text==null) { return 0F; }
			if(text.Length==0) { return 0F; }
			RectangleF bounds;
			// The region is disposed here after its bounds are read, because getCharRegion passes
			// ownership to the caller.
			using(Region region=getCharRegion(text, graphics)) { bounds=region.GetBounds(graphics); }
			return bounds.Width+2F;
		}
		/// <summary>
		/// Recursively drops everything after the last space until the prefix is no wider than the
		/// full bounds width. It returns an empty string when no space remains or the prefix
		/// measures 0, and the caller reads that as a signal to stop cutting.
		/// </summary>
		private string ReduceLength(string text, PrintEngine engine, Graphics graphics, Rectangle elementBounds) {
			int pos=text.LastIndexOf(' ');
			if(pos<0) { return ""; }
			string retVal=text.Substring(0, pos);
			float length=CalculateWidth(retVal, engine, graphics);
			if(length<=0) { return ""; }
			if(length>elementBounds.Width) {
				retVal=ReduceLength(retVal, engine, graphics, elementBounds);
			}
			return retVal;
		}
		/// <summary>
		/// Measures with no wrapping or clipping and one character range spanning the whole text,
		/// so the single returned region covers every glyph.
		/// </summary>
		private Region getCharRegion(string text, Graphics g) {
			using(StringFormat sFormat=new StringFormat()) {
				sFormat.Trimming=StringTrimming.None;
				sFormat.FormatFlags=StringFormatFlags.NoWrap|StringFormatFlags.NoClip;
				sFormat.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, text.Length) });
				SizeF size=g.MeasureString(text, PrintFont, (int)this.PrintFont.Style);
				RectangleF rectF=new RectangleF(0.0F, 0.0F, size.Width, size.Height);
				Region[] chRange=g.MeasureCharacterRanges(text, this.PrintFont, rectF, sFormat);
				return chRange[0];
			}
		}
		#endregion
	}
}
