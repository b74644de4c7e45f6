using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    /// <summary>
    /// One ingredient of a product. ProductDTO keeps a list of these.
    /// </summary>
    public class ActiveSubstanceDTO : IActiveSubstanceDTO
    {
        private string _genericCode;
        private string _description;
        private string _classCode;
        private string _uniqueLorvalorCode;
        private string _dosage;

        /// <summary>
        /// Class constructor
        /// </summary>
        public ActiveSubstanceDTO()
        {
            // Every text starts empty. None is checked when set, so null or any format may be
            // stored.
            GenericCode = "";
            Description = "";
            ClassCode = "";
            UniqueLorvalorCode = "";
            Dosage = "";
        }

        /// <summary>
        /// Returns a string containg the Generic Code
        /// </summary>
        public string GenericCode
        {
            get { return _genericCode; }
            set { _genericCode = value; }
        }

        /// <summary>
        /// Returns a string containing the Generic description 
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Returns the Pharmacotherapeutic Group (therapeutic classification) assigned to the Generic by Lorvalor
        /// </summary>
        public string ClassCode
        {
            get { return _classCode; }
            set { _classCode = value; }
        }

        /// <summary>
        /// Amount per final Product 
        /// </summary>
        public string Dosage
        {
            // Kept as free text, so amount and unit are not separated and no arithmetic is done on
            // it.
            get { return _dosage; }
            set { _dosage = value; }
        }


        #region IActiveSubstanceDTO members

        /// <summary>
        /// Required by IActiveSubstanceDTO. Holds a code string independent of GenericCode.
        /// </summary>
        public string UniqueLorvalorCode
        {
            get { return _uniqueLorvalorCode; }
            set { _uniqueLorvalorCode = value; }
        }

        #endregion
    }
}
