/*
 * Contract for an ICD-10 code with its category and description.
 */
namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  public interface IICD10DTO
  {
    string Description { get; set; }
    string Category { get; set; }
    string ICD10Code { get; set; }
  }
}
