/*
 * Holds one active substance record as plain strings. The constructor sets every field to an empty
 * string, so none reads as null until a caller assigns one.
 */
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class ActiveSubstanceDTO : IActiveSubstanceDTO
	{	
		public ActiveSubstanceDTO()
		{
			GenericCode = "";
			Description = "";
			ClassCode = "";
			UniqueLorvalorCode = "";
			Dosage = "";
		}

		public string GenericCode { get; set; }
		
		public string Description { get; set; }
		
		public string ClassCode { get; set; }
		
		public string Dosage { get; set; }
		
		public string UniqueLorvalorCode { get; set; }
	}
}
