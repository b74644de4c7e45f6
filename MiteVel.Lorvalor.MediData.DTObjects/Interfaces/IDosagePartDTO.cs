/*
 * Contract for one dosage part: a code paired with its description.
 */
namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IDosagePartDTO
    {
        string Description { get; set; }
        string Code { get; set; }
    }
}
