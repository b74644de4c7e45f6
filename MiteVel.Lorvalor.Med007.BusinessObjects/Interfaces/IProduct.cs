/*
 * Contract for a product record: prices, pack size, name, amounts, volumes, codes and manufacturer
 * as flat fields, plus the linked Dosage and ATC objects.
 */
namespace MiteVel.Lorvalor.Med007.BusinessObjects.Interfaces
{
	public interface IProduct
	{
		double CostPriceInclVat { get; set; }
		double CostPriceExclVat { get; set; }
		double SmallestUnitPriceExclVat { get; set; }
		double StandardPackPriceExclVat { get; set; }
		int StandardPackSize { get; set; }
		string UniqueLorvalorCode { get; set; }
		string ProductName { get; set; }
		string DosageProductCode { get; set; }
		string ProductAmount { get; set; }
		string ProductUnit { get; set; }
		string ProductVolume { get; set; }
		string ProductVolumeUnit { get; set; }
		string DispensingVolumePacksize { get; set; }
		string NappiCodeFirstSixDigits { get; set; }
		string NappiSuffixLastThreeDigits { get; set; }
		string DrugSchedule { get; set; }
		string LorvalorGenericIdCode { get; set; }
		string ManufacturerDescription { get; set; }
		/// <summary>
		/// DosageKey and ATCL5Code sit beside the Dosage and ATC objects. Nothing in this contract
		/// keeps the strings and the objects matching, so they can differ unless whoever fills the
		/// product sets both.
		/// </summary>
		string DosageKey { get; set; }
		string MimsCode { get; set; }
		string ATCL5Code { get; set; }
		string ProductDescription { get; set; }
		IDosage Dosage { get; set; }
		IATC ATC { get; set; }

	}
}
