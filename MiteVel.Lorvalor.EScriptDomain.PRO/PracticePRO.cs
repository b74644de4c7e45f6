/*
 * Holds the practice's telephone, fax and email numbers that Mapper.ToPracticePRO copies from a
 * Practice, and writes them into a PrintElement as three labelled lines in one font.
 */
using MiteVel.Printing;
using System.Drawing;
using static MiteVel.Printing.Enums;

namespace MiteVel.Lorvalor.EScriptDomain.PRO
{
    /// <summary>
    /// Prints telephone, fax and email, left-aligned, after a larger gap above.
    /// </summary>
    public class PracticePRO : IPrintable
    {
        private string _practiceEmail;
        private string _practiceTel;
        private string _practiceFax;
        private Font _fontStyle;

        public string PracticeEmail
        {
            get { return _practiceEmail; }
            set { _practiceEmail = value; }
        }

        public string PracticeTel
        {
            get { return _practiceTel; }
            set { _practiceTel = value; }
        }

        public string PracticeFax
        {
            get { return _practiceFax; }
            set { _practiceFax = value; }
        }

        /// <summary>
        /// The one font used for all three lines.
        /// </summary>
        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        #region IPrintable Members

        public void Render(PrintElement element)
        {
            // Ten units of space set the contacts further apart from the section above than the
            // usual three.
            element.AddBlankLine(10);

            // Each label is kept even when its value is null or empty, since concatenation turns
            // null into "", so "Tel: " still prints.
            element.AddText("Tel: " + this.PracticeTel, Brushes.Black, this.FontStyle, Alignment.Left);

            // Three units is the usual gap between lines.
            element.AddBlankLine(3);


            element.AddText("Fax: " + this.PracticeFax, Brushes.Black, this.FontStyle, Alignment.Left);

            element.AddBlankLine(3);


            // No blank line follows the email.
            element.AddText("E-Mail: " + this.PracticeEmail, Brushes.Black, this.FontStyle, Alignment.Left);

        }

        #endregion
    }
}
