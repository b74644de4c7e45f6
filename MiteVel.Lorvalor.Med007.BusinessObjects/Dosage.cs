/*
 * Holds one dosage record as a BusinessObject: a key, an amount with its unit, and four
 * IDosagePart slots for action, instruction, product and route, each a code-and-description pair.
 * The properties pass values straight through with no checks.
 */
using MiteVel.Business;
using MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.BusinessObjects
{
	/// <summary>
	/// Dosage derives from BusinessObject, like most records here; ATC implements its interface
	/// directly.
	/// </summary>
	public class Dosage : BusinessObject, IDosage
	{
		#region Private Variables

		string dosageKey;
		IDosagePart dosageAction;
		IDosagePart dosageInstruction;
		IDosagePart dosageProduct;
		IDosagePart dosageRoute;
		string dosageAmount; 
		string dosageAmountUnit;

		#endregion

		#region Constructors

		/// <summary>
		/// Every string starts empty and each slot gets its own new part object, so a fresh Dosage
		/// can be read through, for example DosageRoute.Code, without a null check. The setters
		/// still accept null later.
		/// </summary>
		public Dosage()
		{
			DosageKey = "";
			DosageAction = new DosageAction();
			DosageInstruction = new DosageInstruction();
			DosageRoute = new DosageRoute();
			DosageProduct = new DosageProduct();
			DosageAmount = "";
			DosageAmountUnit = "";
		}

		#endregion

		#region Public Properties

		public string DosageKey
		{
			get { return dosageKey; }
			set { dosageKey = value; }
		}

		public IDosagePart DosageAction
		{
			get { return dosageAction; }
			set { dosageAction = value; }
		}

		public IDosagePart DosageInstruction
		{
			get { return dosageInstruction; }
			set { dosageInstruction = value; }
		}

		public IDosagePart DosageProduct
		{
			get { return dosageProduct; }
			set { dosageProduct = value; }
		}

		public IDosagePart DosageRoute
		{
			get { return dosageRoute; }
			set { dosageRoute = value; }
		}

		public string DosageAmount
		{
			get { return dosageAmount; }
			set { dosageAmount = value; }
		}

		public string DosageAmountUnit
		{
			get { return dosageAmountUnit; }
			set { dosageAmountUnit = value; }
		}

		#endregion
	}
}
