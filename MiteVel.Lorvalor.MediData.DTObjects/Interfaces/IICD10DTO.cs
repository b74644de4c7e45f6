/*
 * Contract for an ICD10 entry: its code, category and description, as strings.
 */
namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IICD10DTO
    {
        string Description { get; set; }
        string Category { get; set; }
        string ICD10Code { get; set; }
    }
}
