/*
 * Declares the render formats and alignments, the contract content uses to render into a
 * PrintElement, and the contract for primitives that draw and measure height within element
 * bounds.
 */
using System.Drawing;

namespace MiteVel.Printing
{
	public static class Enums
	{
		public enum RenderFormat
		{
			Static=0,
			Repeatable=1
		}

		public enum Alignment
		{
			Left=0,
			Centre=1,
			Right=2
		}
	}

	public interface IPrintable
	{
		void Render(PrintElement element);
	}

	public interface IPrintPrimitive
	{
		Brush PrintBrush{get;set;}
		Font PrintFont{get;set;}
		Enums.Alignment Alignment{get;set;}

		float Draw(PrintEngine engine,Graphics graphics,Rectangle elementBounds);
		float CalculateHeight(PrintEngine engine,Graphics graphics,Rectangle elementBounds);
	}
}
