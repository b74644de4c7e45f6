/*
 * Pairs a Mims code with its description. Both start as empty strings.
 */
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class MimsDTO : IMimsDTO
	{
		public MimsDTO()
		{
			MimsCode = "";
			Description = "";
		}

		public string MimsCode { get; set; }
		
		public string Description { get; set; }
		
	}
}
