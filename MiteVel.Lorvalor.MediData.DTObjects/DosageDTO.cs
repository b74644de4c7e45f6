/*
 * Holds one dosage entry: a key, an amount and an amount unit as strings, plus four IDosagePartDTO
 * parts for action, instruction, product and route. The constructor fills every member, so a fresh
 * instance has empty strings and a separate new part object in each slot rather than null.
 */
using MiteVel.Lorvalor.MediData.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.MediData.DTObjects
{
    public class DosageDTO : IDosageDTO
    {
        private string myKey ;
        private IDosagePartDTO myAction;
        private IDosagePartDTO myInstruction;
        private IDosagePartDTO myProduct;
        private IDosagePartDTO myRoute;
        /// <summary>
        /// The amount and its unit are kept as text, not numbers, so any parsing is left to
        /// callers.
        /// </summary>
        private string myDosageAmount;
        private string myDosageAmountUnit;

        /// <summary>
        /// Callers can read Code or Description on any part right after construction without a null
        /// check. That holds until a setter puts null in, because none of the setters check their
        /// value.
        /// </summary>
        public DosageDTO()
        {
            this.DosageKey = "" ;
            this.DosageAction = new DosageActionDTO();
            this.DosageInstruction = new DosageInstructionDTO() ;
            this.DosageRoute = new DosageRouteDTO();
            this.DosageProduct = new DosageProductDTO();
            this.DosageAmount = "";
            this.DosageAmountUnit = "";
        }

        public string DosageKey
        {
            get { return myKey; }
            set { myKey = value; }
        }

        public IDosagePartDTO DosageAction
        {
            get { return myAction; }
            set { myAction = value; }
        }

        public IDosagePartDTO DosageInstruction
        {
            get { return myInstruction; }
            set { myInstruction = value; }
        }

        public IDosagePartDTO DosageProduct
        {
            get { return myProduct; }
            set { myProduct = value; }
        }

        public IDosagePartDTO DosageRoute
        {
            get { return myRoute; }
            set { myRoute = value; }
        }

        public string DosageAmount
        {
            get { return myDosageAmount; }
            set { myDosageAmount = value; }
        }

        public string DosageAmountUnit
        {
            get { return myDosageAmountUnit; }
            set { myDosageAmountUnit = value; }
        }
    }
}
