/*
 * Holds three independent strings, a display code, a code and a description, in private fields
 * behind plain get/set properties, so it can be used through IDosagePart.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
    /// <summary>
    /// Dosage part with a display code alongside the code and description, and all three start
    /// empty.
    /// </summary>
    public class DosageInstruction : MiteVel.Business.BusinessObject, IDosagePart
    {
        private string _displaycode;
        private string _description;
        private string _code;

        /// <summary>
        /// Assigns through the setters, so none of the three reads null until a caller sets one to
        /// null, which the setters accept unchecked.
        /// </summary>
        public DosageInstruction()
        {
            this.Description = "";
            this.Code = "";
            this.DisplayCode = "";
        }

        /// <summary>
        /// Nothing here keeps DisplayCode in step with Code.
        /// </summary>
        public string DisplayCode
        {
            get { return this._displaycode; }
            set { this._displaycode = value; }
        }

        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }
    }
}
