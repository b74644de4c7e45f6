/*
 * Draws a rectangular outline inside an element's bounds, or only reports how tall it is. Both
 * public entry points go through one private Draw, and its flag decides whether the rectangle
 * reaches the Graphics. The size clamping and the returned Height are the same either way.
 */
using System.Drawing; 

namespace MiteVel.Printing 
{
	internal class PrimitiveBorder : IPrintPrimitive
	{
		int height;
		int width;
		Brush printBrush;
		Font printFont;
		Enums.Alignment alignment;

		public PrimitiveBorder()
		{
			PrintBrush = Brushes.Black;
			PrintFont = new Font("Arial", 10.0f);
			Height = 5;
			Width = 10000;
			Alignment = Enums.Alignment.Centre;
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

		/// <summary>
		/// Width and Height are clamped to the bounds less a 2 px margin on each side, and the
		/// clamped values are stored back so later calls see them. Then x is chosen from Alignment.
		/// Example: bounds Left 0 and Width 500 with the default Width 10000 give Width 496 and a
		/// centred x of 2.
		/// </summary>
		float Draw(bool makeItStick, PrintEngine engine, Graphics graphics, Rectangle elementBounds)
		{
			var pen = new Pen(PrintBrush, 1.0f);
			var y = elementBounds.Top + 2;
			var x = elementBounds.Left + 2;

			if (Width > (elementBounds.Width - 4))
			{
				Width = elementBounds.Width - 4;
			}
			if (Height > (elementBounds.Height - 4))
			{
				Height = elementBounds.Height - 4;
			}

			switch (Alignment)
			{
				case Enums.Alignment.Left:
					x = elementBounds.Left + 2;
					break;
				case Enums.Alignment.Centre:
					x = elementBounds.Left + (elementBounds.Width - Width) / 2;
					break;
				case Enums.Alignment.Right:
					x = elementBounds.Right - 2 - Width;
					break;
			}

			if (makeItStick)
			{
				graphics.DrawRectangle(pen, x, y, Width, Height);
			}
			pen.Dispose();

			return Height;
		}
	}
}
