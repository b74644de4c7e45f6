/*
 * Mims entry: a Mims code with its description, both strings.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IMims
	{
		string MimsCode{get;set;}
		string Description{get;set;}

	}
}
