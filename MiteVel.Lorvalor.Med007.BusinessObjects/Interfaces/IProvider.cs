/*
 * Contract for a provider, carrying only a description.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IProvider
	{
		string Description { get; set; }

	}
}
