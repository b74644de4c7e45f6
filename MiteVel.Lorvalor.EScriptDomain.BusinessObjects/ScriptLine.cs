/*
 * One script line as plain data, validated through BusinessObject by a single rule that
 * ProductDescription is filled. Strings start empty, numbers start at zero and Visible starts
 * true, so a new line fails Validate until a product description is set.
 */
using MiteVel.Business;
using MiteVel.Business.BusinessRules;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects
{
    /// <summary>
    /// One product on a script. A line starts visible; a hidden line stays on the script but is
    /// neither printed nor counted in the security line.
    /// </summary>
    public class ScriptLine : BusinessObject, IScriptLine
    {
        private string _uniqueLorvalorCode = "";
        private string _productDescription = "";
        /// <summary>
        /// Kept as strings, so leading zeros in a six-digit part such as "012345" survive; nothing
        /// here joins the two parts or checks their length.
        /// </summary>
        private string _nappiCodeFirstSixDigits = "";
        private string _nappiSuffixLastThreeDigits = "";
        private string _scriptDescription = "";
        /// <summary>
        /// The line's own pack size is separate from StandardPackSize; nothing here relates the
        /// two, and both start at 0.
        /// </summary>
        private int _packSize;
        private int _standardPackSize;
        private string _icd10 = "";
        private bool _visible = true;
        /// <summary>
        /// IsSchedule6or7 and Schedule are set separately; this class does not derive one from the
        /// other.
        /// </summary>
        private bool _isSchedule6or7;
        private int _schedule;
        private double _unitCost;
        /// <summary>
        /// Price starts at 0.0 and holds only what a caller sets; this class computes nothing from
        /// UnitCost or PackSize.
        /// </summary>
        private double _price;

        public ScriptLine()
        {
            // The rule finds the property by this string, so renaming ProductDescription needs the
            // string changed too, or Validate throws.
            base.AddRule(new ValidateRequired("ProductDescription", "The Product Description must be filled in"));
        }

        #region IScriptLine Members

        public string UniqueLorvalorCode
        {
            get { return _uniqueLorvalorCode; }
            set { _uniqueLorvalorCode = value; }
        }

        public string ProductDescription
        {
            get { return _productDescription; }
            set { _productDescription = value; }
        }

        public string NappiCodeFirstSixDigits
        {
            get { return _nappiCodeFirstSixDigits; }
            set { _nappiCodeFirstSixDigits = value; }
        }

        public string NappiSuffixLastThreeDigits
        {
            get { return _nappiSuffixLastThreeDigits; }
            set { _nappiSuffixLastThreeDigits = value; }
        }

        public string ScriptDescription
        {
            get { return _scriptDescription; }
            set { _scriptDescription = value; }
        }

        public int PackSize
        {
            get { return _packSize; }
            set { _packSize = value; }
        }

        public int StandardPackSize
        {
            get { return _standardPackSize; }
            set { _standardPackSize = value; }
        }

        public string ICD10
        {
            get { return _icd10; }
            set { _icd10 = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public bool IsSchedule6or7
        {
            get { return _isSchedule6or7; }
            set { _isSchedule6or7 = value; }
        }

        public int Schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        public double UnitCost
        {
            get { return _unitCost; }
            set { _unitCost = value; }
        }

        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }

        #endregion
    }
}
