using System.Collections.Generic;
using System.Xml.Serialization;
using MiteVel.Business;
using MiteVel.Business.BusinessRules;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects
{
    /// <summary>
    /// Patient and the scripts written for them, saved to one XML file named by Descriptor. Every
    /// string starts empty, never null, because the screens and the print sections read .Length.
    /// </summary>
    public class Patient : BusinessObject, IPatient
    {
        private string _patientID = "";
        private string _firstName = "";
        private string _lastName = "";
        private string _contactNumber = "";
        private string _address = "";
        private string _medicalAid = "";
        private string _medicalAidNumber = "";
        private string _idNumber = "";
        private string _fileNumber = "";
        private string _dob = "";
        private List<Script> _scriptHistoryList = new List<Script>();
        private Script _repeatScript;

        public Patient()
        {
            base.AddRule(new ValidateRequired("LastName", "The patient's Last Name must be filled in"));
        }

        #region IPatient Members

        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        public string ContactNumber
        {
            get { return _contactNumber; }
            set { _contactNumber = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string MedicalAid
        {
            get { return _medicalAid; }
            set { _medicalAid = value; }
        }

        public string MedicalAidNumber
        {
            get { return _medicalAidNumber; }
            set { _medicalAidNumber = value; }
        }

        public string IDNumber
        {
            get { return _idNumber; }
            set { _idNumber = value; }
        }

        public string FileNumber
        {
            get { return _fileNumber; }
            set { _fileNumber = value; }
        }

        public string DOB
        {
            get { return _dob; }
            set { _dob = value; }
        }

        public List<Script> ScriptHistoryList
        {
            get { return _scriptHistoryList; }
            set { _scriptHistoryList = value; }
        }

        public Script RepeatScript
        {
            get { return _repeatScript; }
            set { _repeatScript = value; }
        }

        #endregion

        /// <summary>
        /// The script added last to the history, the one that is printed; null while there is none.
        /// </summary>
        [XmlIgnore]
        public Script LatestScript
        {
            get { return _scriptHistoryList.Count == 0 ? null : _scriptHistoryList[_scriptHistoryList.Count - 1]; }
        }

        /// <summary>
        /// The patient file's name: LastName_FirstName_ContactNumber_FileNumber_DOB, lower-cased like
        /// the index rows it is rebuilt from, so a descriptor from the index opens the same file.
        /// </summary>
        [XmlIgnore]
        public string Descriptor
        {
            get { return (LastName + "_" + FirstName + "_" + ContactNumber + "_" + FileNumber + "_" + DOB).ToLower(); }
        }
    }
}
