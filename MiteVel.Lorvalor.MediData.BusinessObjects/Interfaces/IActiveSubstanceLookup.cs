/*
 * Lookup row: generic code with description and class code, all strings.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IActiveSubstanceLookup
	{
		string GenericCode{get;set;}
		string Description{get;set;}
		string ClassCode{get;set;}
	}
}
