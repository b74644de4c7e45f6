/*
 * Carries the generic code, description and class code fields found on ActiveSubstance, without
 * its unique code and dosage; each property stores and returns its field unchanged, and the
 * constructor starts all three at an empty string.
 */
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	public class ActiveSubstanceLookup : MiteVel.Business.BusinessObject, IActiveSubstanceLookup
    {
        private string _GenericCode;
        private string _Description;
        private string _ClassCode;

        /// <summary>
        /// Because of these empty strings, a new lookup never returns null from a property until
        /// null is assigned.
        /// </summary>
        public ActiveSubstanceLookup()
        {
            this.GenericCode = "";
            this.Description = "";
            this.ClassCode = "";
        }

        public string GenericCode
        {
            get
            {
                return this._GenericCode;
            }
            set
            {
                this._GenericCode = value;
            }
        }

        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        public string ClassCode
        {
            get
            {
                return this._ClassCode;
            }
            set
            {
                this._ClassCode = value;
            }
        }
    }
}
