/*
 * Prints the doctor's name and degree right-aligned as the signature text, but only when it is
 * non-empty. The constructor sets it to an empty string so the Length check works before any value
 * is assigned.
 */
using MiteVel.Printing;
using System.Drawing;
using static MiteVel.Printing.Enums;

namespace MiteVel.Lorvalor.EScriptDomain.PRO
{
    public class SignaturePRO :IPrintable
    {
        private Font _fontStyle;
        private string _doctorNameAndDegree;

        public SignaturePRO()
        {
            this.DoctorNameAndDegree = "";
        }

        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        public string DoctorNameAndDegree
        {
            get { return _doctorNameAndDegree; }
            set { _doctorNameAndDegree = value; }
        }

        #region IPrintable Members

        public void Render(PrintElement element)
        {
            // The property must stay non-null, since Length is read without a null check.
            if (this.DoctorNameAndDegree.Length > 0)
            {
                element.AddText(DoctorNameAndDegree, Brushes.Black, this.FontStyle, Alignment.Right);
            }
        }

        #endregion
    }
}
