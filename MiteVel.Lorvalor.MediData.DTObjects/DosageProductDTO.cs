using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    /// <summary>
    /// Dosage part naming the product form. Unlike the other parts, it also carries a plural
    /// description.
    /// </summary>
    public class DosageProductDTO : IDosagePartDTO
    {
        private string _pluralDescription;
        private string _description;
        private string _code;

        /// <summary>
        /// Class constructor
        /// </summary>
        public DosageProductDTO()
        {
            // All three texts start empty, so a missing plural form reads as empty rather than
            // null. Nothing derives it from Description.
            Description = "";
            Code = "";
            this.PluralDescription = "";
        }
        /// <summary>
        /// Returns a string containg the plural form of the Lorvalor description of the Product
        /// </summary>
        public string PluralDescription
        {
            get { return _pluralDescription; }
            set { _pluralDescription = value; }
        }

        /// <summary>
        /// Returns a string containg the Lorvalor description of the Product described by the unique Lorvalor Code
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Returns a string containing the Lorvalor unique code assigned by Lorvalor - used to identify the the Lorvalor product
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
    }
}
