/*
 * Prints a row of text cells side by side, each cell a PrimitiveText given the row's font, brush
 * and alignment. Column widths are percentages of the row width. The row's height is that of its
 * tallest cell, so one wrapping cell makes the whole row taller.
 */
namespace MiteVel.Printing {
	using System.Drawing;
    using System.Drawing.Imaging;
	using System.Windows.Forms;

    internal class PrimitiveTextRow : IPrintPrimitive {
        /// <summary>
        /// Column widths in percent of the row width, read by index for each entry of Text, so this
        /// array needs at least as many entries as Text.
        /// </summary>
        public double[] ColumnsWidthPercentage;
        public string[] Text;

		private Enums.Alignment m_Alignment;
		private Brush m_PrintBrush;
		private Font m_PrintFont;

        public PrimitiveTextRow(double[] columnsWidthPercentage, string[] buf) {
            Text = buf;
            this.ColumnsWidthPercentage = columnsWidthPercentage;
            this.PrintBrush = Brushes.Black;
            this.PrintFont = new Font("Arial", 10F);
            this.Alignment = Enums.Alignment.Left;
        }
		#region IPrintPrimitive Members
		public Enums.Alignment Alignment {
			get { return m_Alignment; }
			set { m_Alignment = value; }
		}
		public Brush PrintBrush {
			get { return m_PrintBrush; }
			set { m_PrintBrush = value; }
		}
		public Font PrintFont {
			get { return m_PrintFont; }
			set { m_PrintFont = value; }
		}
        public float Draw(PrintEngine engine, Graphics graphics, Rectangle elementBounds) {
            return this.Draw(true, engine, graphics, elementBounds);
        }
        public float CalculateHeight(PrintEngine engine, Graphics graphics, Rectangle elementBounds) {
            return this.Draw(false, engine, graphics, elementBounds);
        }
        /// <summary>
        /// Returns 0 when Text is empty.
        /// </summary>
        private float Draw(bool makeItStick, PrintEngine engine, Graphics graphics, Rectangle elementBounds) {
            float retHeight = 0;
            int left = elementBounds.Left;
            int top = elementBounds.Top;

            for (int i = 0; i < Text.Length; i++) {
                PrimitiveText cell = new PrimitiveText(Text[i]);
                cell.Alignment = this.Alignment;
                cell.PrintBrush = this.PrintBrush;
                cell.PrintFont = this.PrintFont;
                // Cell width and the step to the next cell are both truncated to whole units: with
                // a 400-wide row and percentages 25 and 75, the cells are 100 and 300 wide, and
                // the second starts 100 to the right.
                Rectangle cellBounds = new Rectangle(left, top, (int)((elementBounds.Width * this.ColumnsWidthPercentage[i]) / 100), elementBounds.Height);
                // The makeItStick flag chooses between drawing and measuring, so CalculateHeight
                // never draws any cell.
                float height = makeItStick ? cell.Draw(engine, graphics, cellBounds) : cell.CalculateHeight(engine, graphics, cellBounds);
                left += (int)((elementBounds.Width * this.ColumnsWidthPercentage[i]) / 100);
                if (height > retHeight) { retHeight = height; }
            }

            return retHeight;
        }

        #endregion
	}
}
