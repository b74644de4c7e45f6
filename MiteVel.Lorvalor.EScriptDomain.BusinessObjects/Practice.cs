/*
 * Holds a practice's number, name, contact channels and two three-line addresses as a plain
 * BusinessObject implementing IPractice. Each property reads and writes its own backing field with
 * no checks or conversion. No validation rules are added, so unlike Doctor an instance is accepted
 * with every value null. Script creates an empty Practice by default, so callers fill these values
 * in after construction.
 */
using MiteVel.Business;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects
{
    public class Practice : BusinessObject, IPractice
    {
        /// <summary>
        /// There is one backing field per property, and all of them start as null because no
        /// constructor sets them.
        /// </summary>
        private string _practiceNumber;
        private string _practiceName;
        private string _practiceEmail;
        private string _practiceFax;
        private string _practiceTel;
        /// <summary>
        /// The street address is split over three separate lines and nothing joins them, so callers
        /// must combine or display them in order.
        /// </summary>
        private string _practiceAddressLineOne;
        private string _practiceAddressLineTwo;
        private string _practiceAddressLineThree;
        /// <summary>
        /// Postal lines are independent of the street lines; nothing copies one set into the other
        /// when the two addresses are the same.
        /// </summary>
        private string _practicePostalAddressLineOne;
        private string _practicePostalAddressLineTwo;
        private string _practicePostalAddressLineThree;

        /// <summary>
        /// This is stored as a string, so leading zeros or letters are kept exactly as entered, and
        /// no format is checked.
        /// </summary>
        public string PracticeNumber
        {
            get
            {
                return _practiceNumber;
            }
            set
            {
                _practiceNumber = value;
            }
        }

        public string PracticeName
        {
            get
            {
                return _practiceName;
            }
            set
            {
                _practiceName = value;
            }
        }

        /// <summary>
        /// The email format is not checked; any string, including empty or null, is stored.
        /// </summary>
        public string PracticeEmail
        {
            get
            {
                return _practiceEmail;
            }
            set
            {
                _practiceEmail = value;
            }
        }

        /// <summary>
        /// Fax and telephone are free text with no normalisation, so spaces, dashes or country
        /// prefixes are kept as given.
        /// </summary>
        public string PracticeFax
        {
            get
            {
                return _practiceFax;
            }
            set
            {
                _practiceFax = value;
            }
        }

        public string PracticeTel
        {
            get
            {
                return _practiceTel;
            }
            set
            {
                _practiceTel = value;
            }
        }

        public string PracticeAddressLineOne
        {
            get
            {
                return _practiceAddressLineOne;
            }
            set
            {
                _practiceAddressLineOne = value;
            }
        }

        public string PracticeAddressLineTwo
        {
            get
            {
                return _practiceAddressLineTwo;
            }
            set
            {
                _practiceAddressLineTwo = value;
            }
        }

        public string PracticeAddressLineThree
        {
            get
            {
                return _practiceAddressLineThree;
            }
            set
            {
                _practiceAddressLineThree = value;
            }
        }

        public string PracticePostalAddressLineOne
        {
            get
            {
                return _practicePostalAddressLineOne;
            }
            set
            {
                _practicePostalAddressLineOne = value;
            }
        }

        public string PracticePostalAddressLineTwo
        {
            get
            {
                return _practicePostalAddressLineTwo;
            }
            set
            {
                _practicePostalAddressLineTwo = value;
            }
        }

        public string PracticePostalAddressLineThree
        {
            get
            {
                return _practicePostalAddressLineThree;
            }
            set
            {
                _practicePostalAddressLineThree = value;
            }
        }
    }
}
