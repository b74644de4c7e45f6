/*
 * Contract a Dosage fulfils: key, amount and unit, plus action, instruction, product and route
 * parts that setters can replace.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IDosage
	{
		string DosageKey { get; set; }
		IDosagePart DosageAction { get; set; }
		IDosagePart DosageInstruction { get; set; }
		IDosagePart DosageProduct { get; set; }
		IDosagePart DosageRoute { get; set; }
		string DosageAmount { get; set; }
		string DosageAmountUnit { get; set; }

	}
}
