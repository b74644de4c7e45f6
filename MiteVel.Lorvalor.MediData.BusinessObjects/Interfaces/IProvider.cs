/*
 * Provider contract exposing only a read-write description string.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IProvider
	{
		string Description{get;set;}
	}
}
