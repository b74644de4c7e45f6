/*
 * Contract for an ICD10 entry: its code, full description and category.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IICD10
	{
		string ICD10_Code { get; set; }
		string FullDescription { get; set; }
		string Category { get; set; }

	}
}
