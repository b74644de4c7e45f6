/*
 * Dosage contract: key, amount and unit strings plus action, instruction, product and route parts,
 * each an IDosagePart.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IDosage
	{
		string DosageKey{get;set;}
		IDosagePart DosageAction{get;set;}
		IDosagePart DosageInstruction{get;set;}
		IDosagePart DosageProduct{get;set;}
		IDosagePart DosageRoute{get;set;}
		string DosageAmount{get;set;}
		string DosageAmountUnit{get;set;}
	}
}
