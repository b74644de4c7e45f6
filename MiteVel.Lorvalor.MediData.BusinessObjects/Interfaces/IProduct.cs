/*
 * Product contract: prices excluding VAT as doubles, an integer standard pack size, and the
 * remaining identifiers, amounts and descriptions as strings.
 */
namespace MiteVel.Lorvalor.MediData.BusinessObjects.Interfaces
{
	public interface IProduct
	{
		double CostPriceExclVat{get;set;}
		double SmallestUnitPriceExclVat{get;set;}
		double StandardPackPriceExclVat{get;set;}
		int StandardPackSize{get;set;}
		string UniqueLorvalorCode{get;set;}
		string ProductName{get;set;}
		string DosageProductCode{get;set;}
		string ProductAmount{get;set;}
		string ProductUnit{get;set;}
		string ProductVolume{get;set;}
		string ProductVolumeUnit{get;set;}
		string DispensingVolumePacksize{get;set;}
		string NappiCodeFirstSixDigits{get;set;}
		string NappiSuffixLastThreeDigits{get;set;}
		string DrugSchedule{get;set;}
		string LorvalorGenericIdCode{get;set;}
		string ManufacturerDescription{get;set;}
		/// <summary>
		/// DosageKey and ATCL5Code sit beside the Dosage and ATC objects; nothing in this interface
		/// ties each key to its object.
		/// </summary>
		string DosageKey{get;set;}
		string MimsCode{get;set;}
		string ATCL5Code{get;set;}
		string ProductDescription{get;set;}
		IDosage Dosage{get;set;}
		IATC ATC{get;set;}
	}
}
