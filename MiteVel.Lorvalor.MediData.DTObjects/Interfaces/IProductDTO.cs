/*
 * Contract for a product record that brings together prices, pack size, names and codes, along
 * with linked dosage, ATC and active substance objects.
 */
using System.Collections.Generic;

namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IProductDTO
    {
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
        /// DosageKey, MimsCode and ATCL5Code sit beside the Dosage and ATC objects, but nothing in
        /// this contract keeps the plain codes and the linked objects matching.
        /// </summary>
        string DosageKey { get; set; }
        string MimsCode { get; set; }
        string ATCL5Code { get; set; }
        string ProductDescription { get; set; }
        IDosageDTO Dosage { get; set; }
        IATCDTO ATC { get; set; }
        /// <summary>
        /// This is a mutable List with a setter, so callers can replace it or change it in place.
        /// </summary>
        List<IActiveSubstanceDTO> ActiveSubstanceList { get; set; }
    }
}
