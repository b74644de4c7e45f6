/*
 * Contract for a substance lookup entry: generic code, description and class code.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IActiveSubstanceLookup
	{
		string GenericCode { get; set; }
		string Description { get; set; }
		string ClassCode { get; set; }
	}
}
