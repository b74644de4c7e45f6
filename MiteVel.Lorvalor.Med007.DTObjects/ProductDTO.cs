/*
 * Describes one product for transfer: its names, its amount, unit and volume as strings, pack size
 * and prices as numbers, and codes that link it to dosage, active substances and classification
 * data. The constructor gives every string an empty value, every number zero and
 * ActiveSubstanceList an empty list, so callers can read or append without null checks. Dosage and
 * ATC are not set, so they stay null until a caller fills them.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
	public class ProductDTO : IProductDTO
	{
		public ProductDTO()
		{
			UniqueLorvalorCode = "";
			ProductName = "";
			ProductDescription = "";
			DosageProductCode = "";
			ProductAmount = "";
			ProductUnit = "";
			ProductVolume = "";
			ProductVolumeUnit = "";
			DispensingVolumePacksize = "";
			// Prices are doubles that default to 0.0, so an unpriced product reads as zero rather
			// than as missing.
			SmallestUnitPriceExclVat = 0.0;
			StandardPackSize = 0;
			StandardPackPriceExclVat = 0.0;
			CostPriceExclVat = 0.0;
			CostPriceInclVat = 0.0;
			NappiCodeFirstSixDigits = "";
			NappiSuffixLastThreeDigits = "";
			DrugSchedule = "";
			LorvalorGenericIdCode = "";
			ManufacturerDescription = "";	
			DosageKey = "";
            MimsCode = "";
            ATCL5Code = "";

			// Each instance gets its own list, so two products never share substance entries.
			ActiveSubstanceList = new List<ActiveSubstanceDTO>();
		}

		public double CostPriceInclVat { get; set;}

		public double SmallestUnitPriceExclVat { get; set;}

		public int StandardPackSize { get; set;}

		public double StandardPackPriceExclVat { get; set;}

		public double CostPriceExclVat { get; set;}

		public string ProductDescription { get; set; }

		public string UniqueLorvalorCode { get; set; }

		public string ProductName { get; set; }

		public string DosageProductCode { get; set; }

		public string ProductAmount { get; set; }

		public string ProductUnit { get; set; }

		public string ProductVolume { get; set; }

		public string ProductVolumeUnit { get; set; }

		public string DispensingVolumePacksize { get; set; }

		public string NappiCodeFirstSixDigits { get; set; }

		public string NappiSuffixLastThreeDigits { get; set; }

		public string DrugSchedule { get; set; }

		public string LorvalorGenericIdCode { get; set; }

		public string ManufacturerDescription { get; set; }
		
		public string DosageKey { get; set; }

		public DosageDTO Dosage { get; set; }

        public string MimsCode { get; set; }

		public string ATCL5Code { get; set; }

		public ATCDTO ATC { get; set; }

		public List<ActiveSubstanceDTO> ActiveSubstanceList{ get; set; }		
	}
}
