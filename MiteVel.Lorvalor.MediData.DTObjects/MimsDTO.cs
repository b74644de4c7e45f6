using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    /// <summary>
    /// Formulary entry pairing a Mims code with its description. ProductDTO holds only the code
    /// string, not this object.
    /// </summary>
    public class MimsDTO : IMimsDTO
    {
        private string _mimsCode;
        private string _description;

        /// <summary>
        /// Class constructor
        /// </summary>
        public MimsDTO()
        {
            // Both start empty so reads never return null before a value is set.
            MimsCode = "";
            Description = "";
        }

        /// <summary>
        /// Returns a string containg the Mims Code
        /// </summary>
        public string MimsCode
        {
            get { return _mimsCode; }
            set { _mimsCode = value; }
        }


        /// <summary>
        /// Returns a string containing the Mims description 
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }
}
