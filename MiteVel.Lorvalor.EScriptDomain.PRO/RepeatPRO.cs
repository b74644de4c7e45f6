/*
 * Prints one left-aligned line stating how many times the script repeats. The int defaults to 0,
 * so an unset object prints "Repeat 0 times".
 */
using MiteVel.Printing;
using System.Drawing;
using static MiteVel.Printing.Enums;

namespace MiteVel.Lorvalor.EscriptDomain.PRO
{
    public class RepeatPRO : IPrintable
    {
        private Font _fontStyle;
        private int _repeat;

        public RepeatPRO()
        {
            this.Repeat = 0;
        }

        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        public int Repeat
        {
            get { return _repeat; }
            set { _repeat = value; }
        }

        #region IPrintable Members

        public void Render(PrintElement element)
        {
            element.AddText("Repeat " + Repeat + " times", Brushes.Black, this.FontStyle, Alignment.Left);
        }

        #endregion
    }
}
