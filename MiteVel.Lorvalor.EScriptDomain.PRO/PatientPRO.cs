/*
 * Prints a patient's name, telephone number and address onto a PrintElement as left-aligned black
 * text, with a three-unit blank line between lines. Only the name uses FontStyleName; every other
 * line uses FontStyle.
 */
using MiteVel.Printing;
using static MiteVel.Printing.Enums;
using System.Drawing;
using MiteVel.Lorvalor.EScriptDomain;
namespace MiteVel.Lorvalor.EScriptDomain.PRO
{
    public class PatientPRO : IPrintable
    {
        public string Name { get; set; }
        public string ContactNumber { get; set; }
        public string Address { get; set; }
        public Font FontStyle { get; set; }
        public Font FontStyleName { get; set; }
        public void Render(PrintElement element)
        {
            // Only Address gets an "N/A" fallback, and it is written back into the property. An
            // empty ContactNumber prints as "Tel Number: " with nothing after it.
            if (Address.Length == 0)
            {
                Address = "N/A";
            }
            
            element.AddText("Patient Name:",
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            element.AddBlankLine(3);
             
            element.AddText(Name,
            Brushes.Black,
            FontStyleName,
            Alignment.Left);
            element.AddBlankLine(3);
             
            element.AddText("Tel Number: " + ContactNumber,
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            element.AddBlankLine(3);

            element.AddText("Address:",
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            element.AddBlankLine(3);

            // No blank line follows the address, so whatever the caller adds next sits directly
            // below it.
            element.AddText(Address,
            Brushes.Black,
            FontStyle,
            Alignment.Left);
            
           
        }
    }
}
