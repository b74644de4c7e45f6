/*
 * ICD10 entry: code, full description and category, all as strings.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IICD10
	{
		string ICD10_Code {get;set;}
		string FullDescription{get;set;}
		string Category{get;set;}
	}
}
