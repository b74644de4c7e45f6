/*
 * Prints a patient's medical scheme, scheme number and date of birth onto a PrintElement as
 * left-aligned black text in FontStyle. Render first replaces empty fields with "N/A" on the
 * object itself. It then adds each label and its trimmed value in a fixed order, with three-unit
 * blank lines between them.
 */
using MiteVel.Lorvalor.EScriptDomain;
using MiteVel.Printing;
using static MiteVel.Printing.Enums;
using System;
using System.Drawing;

namespace MiteVel.Lorvalor.EScriptDomain.PRO
{
    public class PatientDetailsPRO : IPrintable
    {
        public string MedicalAid { get; set; }
        public string MedicalAidNumber { get; set; }
        public string IDNumber { get; set; }
        public string DOB { get; set; }
        public Font FontStyle { get; set; }
        public void Render(PrintElement element)
        {
            // Length is read directly, so a null field throws here instead of being replaced. The
            // "N/A" is stored back into the property, so later reads also see it.
            if (this.MedicalAid.Length == 0)
	        {
                 this.MedicalAid = "N/A";
	        }
            if (this.MedicalAidNumber.Length == 0)
	        {
                 this.MedicalAidNumber = "N/A";
	        }
            // A DOB of "0" counts as missing, so "0" prints as "D.O.B: N/A".
            if (this.DOB == "0" || this.DOB.Length == 0)
	        {
                 this.DOB = "N/A";
	        }

            element.AddText("Medical Scheme:",
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            element.AddBlankLine(3);

            element.AddText(MedicalAid.TrimEnd(),
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            element.AddBlankLine(3);

            element.AddText("Scheme Number:",
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            element.AddBlankLine(3);

            element.AddText(MedicalAidNumber.TrimEnd(),
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            element.AddBlankLine(3);

            element.AddText("D.O.B: " + DOB.TrimEnd(),
            Brushes.Black,
            FontStyle,
            Alignment.Left);
        }
    }
}
