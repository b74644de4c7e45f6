/*
 * Carries one ICD-10 record as three string properties behind IICD10DTO; the constructor sets each
 * to an empty string, so a fresh instance reads "" rather than null until values are assigned.
 */
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    public class ICD10DTO : IICD10DTO
    {
        private string _description;
        private string _category;
        private string _iCD10Code;

        /// <summary>
        /// Class constructor
        /// </summary>
        public ICD10DTO()
        {
            Description = "";
            Category = "";
            ICD10Code = "";
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// Stores the code exactly as given, with no format check.
        /// </summary>
        public string ICD10Code
        {
            get { return _iCD10Code; }
            set { _iCD10Code = value; }
        }

    }
}
