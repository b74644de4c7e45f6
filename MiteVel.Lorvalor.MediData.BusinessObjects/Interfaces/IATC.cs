/*
 * Contract for an ATC record: level-five code, level five-to-two descriptions, DDD string.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IATC
	{
		string L5Code{get;set;}
		string L5Description{get;set;}
		string L4Description{get;set;}
		string L3Description{get;set;}
		string L2Description{get;set;}
		string DDD{get;set;}

	}
}
