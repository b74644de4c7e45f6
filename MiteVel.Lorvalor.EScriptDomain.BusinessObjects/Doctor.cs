/*
 * Keeps the doctor's name-and-degree text behind IDoctor and inherits the rule machinery from
 * BusinessObject.
 */
using MiteVel.Business;
using MiteVel.Business.BusinessRules;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects
{
    /// <summary>
    /// Prescribing doctor; the constructor adds the rule that the name and degree are required.
    /// </summary>
    public class Doctor : BusinessObject, IDoctor
    {
        private string _doctorNameAndDegree;

        public Doctor()
        {
            // The rule names the property by the string "DoctorNameAndDegree", so keep this
            // literal in step if the property is renamed.
            base.AddRule(new ValidateRequired("DoctorNameAndDegree", "The doctors's Name and Degree must be filled in"));
        }

        #region IDoctor Members

        /// <summary>
        /// The setter itself accepts any value, including null or empty.
        /// </summary>
        public string DoctorNameAndDegree
        {
            get
            {
                return _doctorNameAndDegree;
            }
            set
            {
                _doctorNameAndDegree = value;
            }
        }

        #endregion
    }
}
