/*
 * Holds one ATC record as plain strings: an L5 code, descriptions for L5 down to L2, and a DDD
 * value, exposed through IATCDTO. Each property only gets or sets its backing field, with no
 * checks. A new instance therefore starts with all six values null until a caller sets them.
 */
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;


namespace MiteVel.Lorvalor.MediData.DTObjects
{
    public class ATCDTO : IATCDTO
    {
        private string myL5Code;
        private string myL5Description;
        private string myL4Description;
        private string myL3Description;
        private string myL2Description;
        private string myDDD;

        public string L5Code
        {
            get { return myL5Code; }
            set { myL5Code = value; }
        }        

        public string L5Description
        {
            get { return myL5Description; }
            set { myL5Description = value; }
        }

        public string L4Description
        {
            get { return myL4Description; }
            set { myL4Description = value; }
        }

        public string L3Description
        {
            get { return myL3Description; }
            set { myL3Description = value; }
        }

        public string L2Description
        {
            get { return myL2Description; }
            set { myL2Description = value; }
        }

        public string DDD
        {
            get { return myDDD; }
            set { myDDD = value; }
        }
    }
}
