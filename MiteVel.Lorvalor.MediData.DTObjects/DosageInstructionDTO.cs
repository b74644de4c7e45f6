using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    /// <summary>
    /// Instruction part of a dosage, with the same code and description shape as the other
    /// IDosagePartDTO types.
    /// </summary>
    public class DosageInstructionDTO : IDosagePartDTO
    {
        private string _description;
        private string _code;

        /// <summary>
        /// Class constructor
        /// </summary>
        public DosageInstructionDTO()
        {
            // Start empty rather than null. The setters do not reject null.
            Description = "";
            Code = "";
        }

        /// <summary>
        /// Returns a string containg the Dosage instrucation text
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Returns a string containing the Dosage instruction code assigned by Lorvalor - used to identify the the Dosage instruction
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
    }
}
