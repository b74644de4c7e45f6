/*
 * A code and description pair for a dosage instruction, both starting as empty strings rather than
 * null.
 */
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class DosageInstructionDTO : IDosagePartDTO
	{
		public DosageInstructionDTO()
		{
			Description = "";
			Code = "";
		}

		public string Description { get; set; }
		
		public string Code { get; set; }
	}
}
