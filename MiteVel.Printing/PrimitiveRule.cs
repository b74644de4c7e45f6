/*
 * Draws a horizontal line of a set thickness across an element's bounds, or only reports the space
 * it takes. The public Draw and CalculateHeight both use the private Draw, which clamps and
 * positions the line the same way and draws only when its flag is set.
 */
using System.Drawing; 

namespace MiteVel.Printing 
{
	internal class PrimitiveRule : IPrintPrimitive
	{
		int height;
		int width;
		Brush printBrush;
		Font printFont;
		Enums.Alignment alignment;

		public PrimitiveRule()
		{
			PrintBrush = Brushes.Black;
			PrintFont = new Font("Arial", 10.0f);
			Height = 1;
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
		/// The pen thickness comes from Height, and Height is also returned as the vertical space
		/// the rule uses. Example: with Height 3 the next primitive starts 3 px lower. Width and
		/// Height are clamped to the bounds less 4 and stored back.
		/// </summary>
		float Draw(bool makeItStick, PrintEngine engine, Graphics graphics, Rectangle elementBounds)
		{
			var pen = new Pen(PrintBrush, Height);
			// The line sits 2 px below the top of the bounds, matching the margin that the
			// clamping leaves.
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
				// The line is Width long from x. Example: Right alignment with Width 100 gives a
				// 100 px line ending 2 px short of the right edge.
				graphics.DrawLine(pen, x, y, x + Width, y);
			}

			pen.Dispose();
			return Height;
		}
	}
}
