/*
 * Active substance data as strings: code, dosage, generic code, description, class code.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IActiveSubstance 
	{
		string UniqueLorvalorCode{get;set;}
		string Dosage{get;set;}
		string GenericCode{get;set;}
		string Description{get;set;}
		string ClassCode{get;set;}
	}
}
