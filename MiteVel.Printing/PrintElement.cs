/*
 * Holds an ordered list of print primitives for one box on a page and lays them out from top to
 * bottom. Each element starts with a border primitive, and the Add methods append text, text rows,
 * rules, blank lines and pictures after it. BeginDraw copies the list into a working list, Draw
 * then lays out that working list, and EndDraw clears it. In Repeatable format the working list
 * shrinks as primitives print, and Draw returns true to ask for another page.
 */
using System.Collections.Generic; 
using System.Drawing; 

namespace MiteVel.Printing 
{
	public class PrintElement
	{
		readonly IPrintable _printObject;
		int top;
		int left;
		int width;
		int height;
		Enums.RenderFormat renderFormat;
		readonly List<IPrintPrimitive> _printPrimitives = new List<IPrintPrimitive>();
		readonly List<IPrintPrimitive> _printingPrimitives = new List<IPrintPrimitive>();

		public PrintElement(IPrintable printObject, Enums.RenderFormat renderFormat, int x, int y, Brush borderBrush)
		{
			_printObject = printObject;
			RenderFormat = renderFormat;
			Left = x;
			Top = y;
			Height = 0;
			Width = 0;
			// The border takes the element's size at construction. AdjustElementBorder only ever
			// shrinks it and never grows it.
			AddPrimitive(new PrimitiveBorder {PrintBrush = borderBrush, Height = Height, Width = Width, PrintFont = new Font("Arial", 10.0f)});
		}

		public PrintElement(IPrintable printObject, Enums.RenderFormat renderFormat, int x, int y, int width, int height, Brush borderBrush)
		{
			_printObject = printObject;
			RenderFormat = renderFormat;
			Left = x;
			Top = y;
			Width = width;
			Height = height;
			AddPrimitive(new PrimitiveBorder {PrintBrush = borderBrush, Height = Height, Width = Width, PrintFont = new Font("Arial", 10.0f)});
		}

		public int Top
		{
			get { return top; }
			set { top = value; }
		}

		public int Left
		{
			get { return left; }
			set { left = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		public Enums.RenderFormat RenderFormat
		{
			get { return renderFormat; }
			set { renderFormat = value; }
		}

		public void AddText(string buf, Brush brush, Font font, Enums.Alignment alignment)
		{
			AddPrimitive(new PrimitiveText(buf) {PrintBrush = brush, PrintFont = font, Alignment = alignment});
		}

		public void AddTextRow(double[] columnsWidthPercentage, string[] buf, Brush brush, Font font, Enums.Alignment alignment)
		{
			AddPrimitive(new PrimitiveTextRow(columnsWidthPercentage, buf) {PrintBrush = brush, PrintFont = font, Alignment = alignment});
		}

		public void AddHorizontalRule(Brush brush, int height, Enums.Alignment alignment)
		{
			AddPrimitive(new PrimitiveRule {PrintBrush = brush, Height = height, Alignment = alignment});
		}

		public void AddBlankLine(float size)
		{
			AddText("", Brushes.Black, new Font("Arial", size), Enums.Alignment.Left);
		}

		public void AddPicture(string path, Enums.Alignment pictureAlignment, int leftOffset, int topOffset)
		{
			AddPrimitive(new PrimitivePicture {Path = path, Alignment = pictureAlignment, LeftOffset = leftOffset, TopOffset = topOffset});
		}

		public void AddPrimitive(IPrintPrimitive primitive)
		{
			_printPrimitives.Add(primitive);
		}

		/// <summary>
		/// Pulls Left and Top to no more than 2 px outside the page edge. A zero or oversize Height
		/// or Width becomes the room left to the page's bottom or right edge minus 4. Example: page
		/// bottom 1000, Top 100 and Height 0 give Height 896. These values overwrite the element's
		/// own properties, and border primitives in the working list are then shrunk to match.
		/// </summary>
		void AdjustElementBorder(Rectangle pageBounds)
		{
			if (Left < (pageBounds.Left - 2))
			{
				Left = pageBounds.Left - 2;
			}
			if (Top < (pageBounds.Top - 2))
			{
				Top = pageBounds.Top - 2;
			}

			if (Height > (pageBounds.Bottom - Top - 4) || Height == 0)
			{
				Height = pageBounds.Bottom - Top - 4;
			}
			if (Width > (pageBounds.Right - Left - 4) || Width == 0)
			{
				Width = pageBounds.Right - Left - 4;
			}

			foreach (var primitive in _printingPrimitives)
			{
				if (primitive.GetType() != typeof(PrimitiveBorder))
				{
					continue;
				}
				var border = (PrimitiveBorder)primitive;

				if (border.Width > Width)
				{
					border.Width = Width;
				}
				if (border.Height > Height)
				{
					border.Height = Height;
				}
			}
		}

		/// <summary>
		/// Copying into a separate working list lets a multi-page run consume primitives while the
		/// original list stays intact.
		/// </summary>
		internal void BeginDraw()
		{
			_printingPrimitives.Clear();
			foreach (var primitive in _printPrimitives)
			{
				_printingPrimitives.Add(primitive);
			}
		}

		/// <summary>
		/// Borders are drawn over the whole box and do not advance y, while every other primitive
		/// is measured first and then drawn at y. The method returns true only when a Repeatable
		/// element ran out of room with primitives still left.
		/// </summary>
		internal bool Draw(PrintEngine engine, Graphics graphics, Rectangle pageBounds)
		{
			AdjustElementBorder(pageBounds);
			var y = Top;
			var remainingPrimitives = new List<IPrintPrimitive>();
			foreach (var primitive in _printingPrimitives)
			{
				remainingPrimitives.Add(primitive);
			}

			foreach (var primitive in _printingPrimitives)
			{
				if (primitive.GetType() == typeof(PrimitiveBorder))
				{
					var primitiveBounds = new Rectangle(Left, Top, Width, Height);
					primitive.Draw(engine, graphics, primitiveBounds);
				}
				else
				{
					switch (RenderFormat)
					{
						case Enums.RenderFormat.Static:
							{
								var primitiveBounds = new Rectangle(Left, y, Width, Height);
								var primitiveHeight = (int)primitive.CalculateHeight(engine, graphics, primitiveBounds);
								// In Static format, the first primitive that would reach the
								// bottom of the box stops drawing and returns false, so the rest
								// of the list is dropped.
								if (y + primitiveHeight < Top + Height)
								{
									y += (int)primitive.Draw(engine, graphics, primitiveBounds);
								}
								else
								{
									return false;
								}
								break;
							}
						case Enums.RenderFormat.Repeatable:
							{
								var primitiveBounds = new Rectangle(Left, y, Width, Height);
								var primitiveHeight = (int)primitive.CalculateHeight(engine, graphics, primitiveBounds);
								// A primitive taller than the whole box is drawn at the top of a page
								// anyway, since no later page has more room for it.
								if (y + primitiveHeight < Top + Height || y == Top)
								{
									y += (int)primitive.Draw(engine, graphics, primitiveBounds);
									// Only printed non-border primitives leave
									// remainingPrimitives, so the border stays in the list and is
									// redrawn on every page.
									remainingPrimitives.Remove(primitive);
								}
								else
								{
									// The working list is replaced by what is left, so the next
									// Draw call starts from the first unprinted primitive.
									_printingPrimitives.Clear();
									foreach (var remaining in remainingPrimitives)
									{
										_printingPrimitives.Add(remaining);
									}

									return true; 
								}
								break;
							}
					}
				}
			}

			return false;
		}

		internal void Render()
		{
			_printObject.Render(this);
		}

		/// <summary>
		/// Only the working list is emptied, so the primitives added through the Add methods remain
		/// for another BeginDraw.
		/// </summary>
		internal void EndDraw()
		{
			_printingPrimitives.Clear();
		}
	}
}
