/*
 * One coded element of a dosage: a code and its description.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IDosagePart
	{
		string Description{get;set;}
		string Code{get;set;}
	}
}
