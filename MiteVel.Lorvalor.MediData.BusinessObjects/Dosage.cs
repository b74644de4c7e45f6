/*
 * Dosage record built on BusinessObject: a key, an amount and a unit as strings, and four
 * IDosagePart pieces for action, instruction, route and product. The constructor gives each piece
 * a fresh concrete part and each string an empty value, so a new instance reads no nulls until a
 * caller assigns one.
 */
using MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces;
using MiteVel.Business;

namespace MiteVel.Lorvalor.MediData.BusinessObjects
{
	public class Dosage : BusinessObject,IDosage
	{
		public Dosage()
		{
			this.DosageKey = "";
			// Each part is created here for this instance alone, so editing one Dosage's parts
			// leaves another's alone.
			this.DosageAction = new DosageAction();
			this.DosageInstruction = new DosageInstruction();
			this.DosageRoute = new DosageRoute();
			this.DosageProduct = new DosageProduct();
			this.DosageAmount = "";
			this.DosageAmountUnit = "";

			
		}
		string dosageKey;
		public string DosageKey
		{
			get { return dosageKey; }
			set { dosageKey = value; }
		}
		IDosagePart dosageAction;
		public IDosagePart DosageAction
		{
			get { return dosageAction; }
			set { dosageAction = value; }
		}
		IDosagePart dosageInstruction;
		public IDosagePart DosageInstruction
		{
			get { return dosageInstruction; }
			set { dosageInstruction = value; }
		}
		IDosagePart dosageProduct;
		public IDosagePart DosageProduct
		{
			get { return dosageProduct; }
			set { dosageProduct = value; }
		}
		IDosagePart dosageRoute;
		public IDosagePart DosageRoute
		{
			get { return dosageRoute; }
			set { dosageRoute = value; }
		}
		string dosageAmount;
		public string DosageAmount
		{
			get { return dosageAmount; }
			set { dosageAmount = value; }
		}
		string dosageAmountUnit;
		public string DosageAmountUnit
		{
			get { return dosageAmountUnit; }
			set { dosageAmountUnit = value; }
		}
		
	}
}
