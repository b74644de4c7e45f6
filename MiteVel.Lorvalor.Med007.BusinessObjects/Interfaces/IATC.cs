/*
 * Contract for the ATC record: a level-5 code, descriptions for levels 5 to 2, and DDD.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IATC
	{
		string L5Code { get; set; }
		string L5Description { get; set; }
		string L4Description { get; set; }
		string L3Description { get; set; }
		string L2Description { get; set; }
		string DDD { get; set; }
	}
}
