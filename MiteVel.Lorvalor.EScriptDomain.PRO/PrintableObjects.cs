/*
 * Defines the printable sections of an electronic script. Each one implements IPrintable by
 * appending its content to a PrintElement in Render. Values and fonts are set through properties
 * first, several of them by Mapper. Render only reads those values and writes text, horizontal
 * rules, blank lines of height 3 and, for the signature, an image. Each section controls only its
 * own layout; where it appears on the page depends on the order in which the caller renders the
 * sections.
 */
using System.Collections.Generic;
using System.Drawing;

using MiteVel.Printing;
using static MiteVel.Printing.Enums;
using System.IO;

namespace MiteVel.Lorvalor.EScriptDomain.PRO
{
    /// <summary>
    /// Places a signature image, loaded from a file path, centred and shifted by the two offsets.
    /// </summary>
    public class SignaturePicturePRO : IPrintable
    {
        private string _signaturePicture;
        private int _leftOffSet;
        private int _topOffSet;

        public SignaturePicturePRO()
        {
            // Starting with an empty path lets Render check Length without a null test; assigning
            // null later would make that check throw.
            this.SignaturePicture = "";
        }

        public string SignaturePicture
        {
            get { return _signaturePicture; }
            set { _signaturePicture = value; }
        }

        public int LeftOffSet
        {
            get { return _leftOffSet; }
            set { _leftOffSet = value; }
        }

        public int TopOffSet
        {
            get { return _topOffSet; }
            set { _topOffSet = value; }
        }

        #region IPrintable Members

        public void Render(MiteVel.Printing.PrintElement element)
        {
            // An empty path, or a file that does not exist, skips the picture silently instead of
            // failing the print.
            if (this.SignaturePicture.Length > 0)
            {
                if (File.Exists(SignaturePicture) == true)
                {
                    element.AddPicture(this.SignaturePicture, Alignment.Centre, this.LeftOffSet, this.TopOffSet);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Prints each product as two rows, built from the pipe-delimited strings that Mapper.ToProduct
    /// produces.
    /// </summary>
    public class ProductAndInstructionPRO : IPrintable
    {
        private Font _fontStyleProduct;
        private Font _fontStyleInstruction;
        private List<string> _products;

        public ProductAndInstructionPRO()
        {
            // With an empty list, Render prints nothing for this section.
            this.Products = new List<string>();
        }

        #region IPrintable Members

        public Font FontStyleProduct
        {
            get { return _fontStyleProduct; }
            set { _fontStyleProduct = value; }
        }

        public Font FontStyleInstruction
        {
            get { return _fontStyleInstruction; }
            set { _fontStyleInstruction = value; }
        }
        
        public List<string> Products
        {
            get { return _products; }
            set { _products = value; }
        }

        public void Render(MiteVel.Printing.PrintElement element)
        {
            // Two column widths, 90 and 10. The right column is empty on the product row and holds
            // the ICD10 code on the instruction row.
            double[] widths = { 90, 10 };

            foreach (string product in this.Products)
            {
                // Each string needs at least six fields, or the index reads throw. Example:
                // "syrup|5ml tds|100|J06|123456|001" prints "SYRUP - [123456 001]", then "
                // Sig:5ml tds- Mitte:100" with "J06" beside it.
                string[] fields = product.Split('|');

                //Product Description
                element.AddTextRow(widths, new string[] { fields[0].ToUpper() + " - [" + fields[4] + " " + fields[5] + "]", "" }, Brushes.Black, this.FontStyleProduct, Alignment.Left);
                element.AddBlankLine(3);

                //Product Instruction
                element.AddTextRow(widths, new string[] { "        Sig:" + fields[1] + "- Mitte:" + fields[2], fields[3] }, Brushes.Black, this.FontStyleInstruction, Alignment.Left);
                element.AddBlankLine(3);
            }
        }

        #endregion
    }

    /// <summary>
    /// Right-aligned block of three street address lines and three postal address lines.
    /// </summary>
    public class PracticeAddressPRO : IPrintable
    {
        private string _practiceAddressLineOne;
        private string _practiceAddressLineTwo;
        private string _practiceAddressLineThree;
        private string _practicePostalAddressLineOne;
        private string _practicePostalAddressLineTwo;
        private string _practicePostalAddressLineThree;
        private Font _fontStyle;

        public string PracticeAddressLineOne
        {
            get { return _practiceAddressLineOne; }
            set { _practiceAddressLineOne = value; }
        }

        public string PracticeAddressLineTwo
        {
            get { return _practiceAddressLineTwo; }
            set { _practiceAddressLineTwo = value; }
        }

        public string PracticeAddressLineThree
        {
            get { return _practiceAddressLineThree; }
            set { _practiceAddressLineThree = value; }
        }

        public string PracticePostalAddressLineOne
        {
            get { return _practicePostalAddressLineOne; }
            set { _practicePostalAddressLineOne = value; }
        }

        public string PracticePostalAddressLineTwo
        {
            get { return _practicePostalAddressLineTwo; }
            set { _practicePostalAddressLineTwo = value; }
        }

        public string PracticePostalAddressLineThree
        {
            get { return _practicePostalAddressLineThree; }
            set { _practicePostalAddressLineThree = value; }
        }
      
        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        #region IPrintable Members

        public void Render(MiteVel.Printing.PrintElement element)
        {
            // Lines are printed in field order with a blank gap of 3 after each one except the
            // last.
            element.AddText(PracticeAddressLineOne, Brushes.Black, this.FontStyle, Alignment.Right);
            element.AddBlankLine(3);

            element.AddText(PracticeAddressLineTwo, Brushes.Black, this.FontStyle, Alignment.Right);
            element.AddBlankLine(3);

            element.AddText(PracticeAddressLineThree, Brushes.Black, this.FontStyle, Alignment.Right);
            element.AddBlankLine(3);

            element.AddText(PracticePostalAddressLineOne, Brushes.Black, this.FontStyle, Alignment.Right);
            element.AddBlankLine(3);

            element.AddText(PracticePostalAddressLineTwo, Brushes.Black, this.FontStyle, Alignment.Right);
            element.AddBlankLine(3);

            element.AddText(PracticePostalAddressLineThree, Brushes.Black, this.FontStyle, Alignment.Right);
        }

        #endregion
    }

    /// <summary>
    /// Fixed "ELECTRONIC SCRIPT" title framed by two rules; only the font can be changed.
    /// </summary>
    public class ScriptHeadingPRO : IPrintable
    {
        private Font _fontStyle;

        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        #region IPrintable Members

        public void Render(MiteVel.Printing.PrintElement element)
        {
            element.AddHorizontalRule(Brushes.Black, 1, Alignment.Centre);

            element.AddBlankLine(3);

            element.AddText("ELECTRONIC SCRIPT", Brushes.Black, this.FontStyle, Alignment.Centre);

            element.AddBlankLine(3);

            element.AddHorizontalRule(Brushes.Black , 1, Alignment.Centre);
        }
        #endregion
    }

    /// <summary>
    /// Centred block with the doctor's name and degree above the practice number, which Mapper
    /// takes from the Practice.
    /// </summary>
    public class DoctorPRO : IPrintable
    {
        private string _doctorNameAndDegree;
        private string _practiceNumber;
        private Font _fontStyle;

        public string DoctorNameAndDegree
        {
            get { return _doctorNameAndDegree; }
            set { _doctorNameAndDegree = value; }
        }

        public string PracticeNumber
        {
            get { return _practiceNumber; }
            set { _practiceNumber = value; }
        }

        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        #region IPrintable Members

        public void Render(MiteVel.Printing.PrintElement element)
        {
            element.AddText(DoctorNameAndDegree, Brushes.Black, this.FontStyle, Alignment.Centre);

            element.AddBlankLine(3);

            element.AddText(PracticeNumber, Brushes.Black, this.FontStyle, Alignment.Centre);
        }

        #endregion
    }

    /// <summary>
    /// Holds the preformatted strings from Mapper.ToSecurity and prints them as one check line
    /// under a rule.
    /// </summary>
    public class SecurityPRO : IPrintable
    {
        private string _sumOfNappiFirstSixCodes;
        private string _sumOfNappiLastThreeCodes;
        private string _numberOfItems;
        private string _dateTime;
        private string _repeats;
        private Font _fontStyle;

        public string SumOfNappiFirstSixCodes
        {
            get { return _sumOfNappiFirstSixCodes; }
            set { _sumOfNappiFirstSixCodes = value; }
        }

        public string SumOfNappiLastThreeCodes
        {
            get { return _sumOfNappiLastThreeCodes; }
            set { _sumOfNappiLastThreeCodes = value; }
        }

        public string NumberOfItems
        {
            get { return _numberOfItems; }
            set { _numberOfItems = value; }
        }

        public string DateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        public string Repeats
        {
            get { return _repeats; }
            set { _repeats = value; }
        }
        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        #region IPrintable Members

        public void Render(MiteVel.Printing.PrintElement element)
        {
            // Layout: '#', first-six total, '-', suffix total, '/', repeats, '/', items, '-',
            // items, 'Items-', date, '-', then fixed trailing text. Example: totals 777777 and 1,
            // 2 repeats and 2 items give "#777777-1/2/2-2Items-" followed by the date. Any null
            // property concatenates as empty.
            string securityLine = "#" + this.SumOfNappiFirstSixCodes + "-" + this.SumOfNappiLastThreeCodes + "/" + this.Repeats + "/" + this.NumberOfItems + "-" + this.NumberOfItems + "Items-" + this.DateTime + "-Electronic script generated with the LorvalorRX script module (www.lorvalor.co.za)";

            element.AddHorizontalRule(Brushes.Black, 1, Alignment.Centre);

            element.AddText(securityLine, Brushes.Black, this.FontStyle, Alignment.Centre);
        }

        #endregion
    }

    /// <summary>
    /// The script date arrives as a ready-made string and is printed left-aligned after five
    /// spaces, between two rules.
    /// </summary>
    public class DateHeadingPRO : IPrintable
    {
        private string _scriptDate;
        private Font _fontStyle;

        public string ScriptDate
        {
            get { return _scriptDate; }
            set { _scriptDate = value; }
        }

        public Font FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        #region IPrintable Members

        public void Render(MiteVel.Printing.PrintElement element)
        {
            element.AddHorizontalRule(Brushes.Black, 1, Alignment.Centre);

            element.AddBlankLine(3);

            element.AddText("     " + this.ScriptDate, Brushes.Black, this.FontStyle, Alignment.Left);

            element.AddBlankLine(3);

            element.AddHorizontalRule(Brushes.Black, 1, Alignment.Centre);
        }

        #endregion
    }
}
