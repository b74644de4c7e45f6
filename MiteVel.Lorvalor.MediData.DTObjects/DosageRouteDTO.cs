using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    /// <summary>
    /// Route part of a dosage, with the code and description shape shared by all IDosagePartDTO
    /// types.
    /// </summary>
    public class DosageRouteDTO : IDosagePartDTO
    {
        private string _description;
        private string _code;

        /// <summary>
        /// Class constructor
        /// </summary>
        public DosageRouteDTO()
        {
            // Fields start empty, not null, but the setters still accept null.
            Description = "";
            Code = "";
        }

        /// <summary>
        /// Returns a string containg the Dosage Route text
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Returns a string containing the Dosage Route code assigned by Lorvalor - used to identify the the Dosage Route
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
    }
}
