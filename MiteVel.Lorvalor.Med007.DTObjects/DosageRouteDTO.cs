/*
 * A code and description pair for a dosage route, both starting as empty strings rather than null.
 */
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class DosageRouteDTO : IDosagePartDTO
	{
		public DosageRouteDTO()
		{
			Description = "";
			Code = "";
		}

		public string Description { get; set; }
		
		public string Code { get; set; }
	}
}
