/*
 * Contract for a Mims entry: its code and a description.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IMims
	{
		string MimsCode { get; set; }
		string Description { get; set; }

	}
}
