/*
 * Code and description pair that fills each of a dosage's four slots.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IDosagePart
	{
		string Description { get; set; }
		string Code { get; set; }

	}
}
