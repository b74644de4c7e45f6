/*
 * Contract for an active substance: codes, a description, dosage text and a UniqueLorvalorCode,
 * all as strings.
 */
namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IActiveSubstanceDTO
    {
        string GenericCode { get; set; }
        string Description { get; set; }
        string ClassCode { get; set; }
        string Dosage { get; set; }
        string UniqueLorvalorCode { get; set; }
    }
}
