/*
 * Loads an image file, shrinks it to fit the element bounds while keeping its aspect ratio, and
 * draws it aligned and offset, or only measures it. Draw and CalculateHeight both run the private
 * Draw, and only its flag decides whether DrawImage is called. The result is the scaled image's
 * height, or Height when Path is empty or loading throws.
 */
using System.Drawing; 

namespace MiteVel.Printing 
{
	public class PrimitivePicture : IPrintPrimitive
	{
		string path;
		int height;
		int width;
		int leftOffset;
		int topOffset;
		Brush printBrush;
		Font printFont;
		Enums.Alignment alignment;

		public PrimitivePicture()
		{
			PrintBrush = Brushes.Black;
			PrintFont = new Font("Arial", 10.0f);
			Height = 10000;
			Width = 10000;
			Path = "";
			LeftOffset = 0;
			TopOffset = 0;
			Alignment = Enums.Alignment.Centre;
		}

		public string Path
		{
			get { return path; }
			set { path = value; }
		}

		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		public int LeftOffset
		{
			get { return leftOffset; }
			set { leftOffset = value; }
		}

		public int TopOffset
		{
			get { return topOffset; }
			set { topOffset = value; }
		}

		public Brush PrintBrush
		{
			get { return printBrush; }
			set { printBrush = value; }
		}

		public Font PrintFont
		{
			get { return printFont; }
			set { printFont = value; }
		}

		public Enums.Alignment Alignment
		{
			get { return alignment; }
			set { alignment = value; }
		}

		public float Draw(PrintEngine engine, Graphics graphics, Rectangle elementBounds)
		{
			return Draw(true, engine, graphics, elementBounds);
		}

		public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle elementBounds)
		{
			return Draw(false, engine, graphics, elementBounds);
		}

		float Draw(bool makeItStick, PrintEngine engine, Graphics graphics, Rectangle elementBounds)
		{
			Image img = null;
			float y = elementBounds.Top + 2;
			float x = elementBounds.Left + 2;
			Size size;

			// The clamped Width and Height are stored back and become the fit box that ResizeImage
			// scales into.
			if (Width > (elementBounds.Width - 4))
			{
				Width = elementBounds.Width - 4;
			}
			if (Height > (elementBounds.Height - 4))
			{
				Height = elementBounds.Height - 4;
			}

			try
			{
				if (Path.Length > 0)
				{
					img = new Bitmap(Path);
					// Negative offsets are raised to 0 and stored, so the picture never shifts
					// left of or above its aligned position.
					if (LeftOffset < 0)
					{
						LeftOffset = 0;
					}
					if (TopOffset < 0)
					{
						TopOffset = 0;
					}
					size = new Size(Width, Height);
					Image loaded = img;
					// Either overflow resizes the image to fit the whole box. After a width resize
					// the scaled height already fits, so the height check does not fire again.
					if (img.Width > Width)
					{
						img = ResizeImage(img, size);
					}
					if (img.Height > Height)
					{
						img = ResizeImage(img, size);
					}
					// The loaded bitmap is disposed here only when a resized copy replaced it. The
					// finally block disposes whatever img holds at the end.
					if (img != loaded) loaded.Dispose();
					switch(Alignment)
					{
						case Enums.Alignment.Left:
							x = elementBounds.Left + 2;
							break;
						case Enums.Alignment.Centre:
							x = elementBounds.Left + (elementBounds.Width - img.Width) / 2;
							break;
						case Enums.Alignment.Right:
							x = elementBounds.Right - 2 - img.Width;
							break;
					}

					if (makeItStick)
					{
						// Offsets are applied only when drawing, so the height reported by
						// CalculateHeight ignores TopOffset.
						x += LeftOffset;
						y += TopOffset;
						graphics.DrawImage(img, x, y, img.Width, img.Height);
					}

					return img.Height;
				}
			}
			catch {
				return Height;
			}
			finally {
				if (img != null) img.Dispose();
			}

			return Height;
		}

		/// <summary>
		/// Scales by the smaller of the width and height ratios so both sides fit and the aspect
		/// ratio is kept. Example: an 800x400 image into 400x300 gives ratios 0.5 and 0.75, so it
		/// scales by 0.5 to 400x200. The caller owns the returned bitmap.
		/// </summary>
		static Image ResizeImage(Image imgToResize, Size size)
		{
			int sourceWidth = imgToResize.Width;
			int sourceHeight = imgToResize.Height;

			float nPercent = 0;
			float nPercentW = 0;
			float nPercentH = 0;

			nPercentW = ((float)size.Width / (float)sourceWidth);
			nPercentH = ((float)size.Height / (float)sourceHeight);

			if (nPercentH < nPercentW)
				nPercent = nPercentH;
			else
				nPercent = nPercentW;

			int destWidth = (int)(sourceWidth * nPercent);
			int destHeight = (int)(sourceHeight * nPercent);

			Bitmap b = new Bitmap(destWidth, destHeight);
			Graphics g = Graphics.FromImage(b);
		    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
			g.Dispose();

			return b;
		}
	}
}
