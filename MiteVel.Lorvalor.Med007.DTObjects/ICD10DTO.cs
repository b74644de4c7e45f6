/*
 * Holds an ICD-10 code with its description and category, each starting as an empty string so none
 * is null.
 */
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class ICD10DTO : IICD10DTO
	{
		public ICD10DTO()
		{
			Description = "";
			Category = "";
			ICD10Code = "";
		}

		public string Description { get; set; }
		
		public string Category { get; set; }
		
		public string ICD10Code { get; set; }
	}
}
