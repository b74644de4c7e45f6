/*
 * Contract for a dosage entry: a key, an amount and a unit as strings, plus four
 * code-and-description parts for action, instruction, product and route.
 */
namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IDosageDTO
    {
        string DosageKey { get; set; }
        IDosagePartDTO DosageAction { get; set;}
        IDosagePartDTO DosageInstruction { get; set; }
        IDosagePartDTO DosageProduct { get; set; }
        IDosagePartDTO DosageRoute { get; set; }
        string DosageAmount { get; set; }
        string DosageAmountUnit { get; set; }
    }
}
