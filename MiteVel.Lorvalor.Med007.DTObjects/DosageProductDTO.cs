/*
 * A code and description for a dosage product, plus a plural form of the description. All three
 * start as empty strings.
 */
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class DosageProductDTO : IDosagePartDTO
	{
		public DosageProductDTO()
		{
			Description = "";
			Code = "";
			PluralDescription = "";
		}

		public string PluralDescription { get; set; }
		
		public string Description { get; set; }
		
		public string Code { get; set; }
	}
}
