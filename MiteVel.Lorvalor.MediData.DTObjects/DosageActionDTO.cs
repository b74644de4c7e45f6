using System;
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    /// <summary>
    /// Action part of a dosage, using the same code and description shape as the other
    /// IDosagePartDTO types.
    /// </summary>
    public class DosageActionDTO : IDosagePartDTO
    {
        private string _description;
        private string _code;

        /// <summary>
        /// Class constructor
        /// </summary>
        public DosageActionDTO()
        {
            // Start empty rather than null. The setters do not reject null.
            Description = "";
            Code = "";
        }

        /// <summary>
        /// Returns a string containg the Dosage Action text
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
 
        /// <summary>
        /// Returns a string containing the Dosage Action code assigned by Lorvalor - used to identify the the Dosage Action
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
    }
}
