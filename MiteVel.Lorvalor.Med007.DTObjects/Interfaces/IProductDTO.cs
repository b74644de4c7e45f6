using System.Collections.Generic;
using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  /// <summary>
  /// Full product record: prices, pack size, product codes, dosage, ATC classification and active
  /// substances.
  /// </summary>
  public interface IProductDTO
  {
    /// <summary>
    /// All Medicine Products in South Africa (Generic and Brand) have both a retail and a corresponding hospital cost price. A
    /// medicine product only has one single cost price, however it varies by customer type as the cost for a single-dosage package
    /// can differ by pack-size to what a Hospital must pay. This is called a Standard Pack Cost (Or StandardPackPriceExclVat).
    /// All Hospital Classes pay the same Converted price per single dosage unit
    /// </summary>
    double CostPriceInclVat { get; set; }
    /// <summary>
    /// Kept beside CostPriceInclVat as its own value; neither is derived from the other here.
    /// </summary>
    double CostPriceExclVat { get; set; }

    /// <summary>
    /// The Smallest Unit Price is the price per dosage unit for a product, exclusive of vat (Also called the _Converted Pack Price_).
    /// Important Note that for products such as items that come in a multiple that are dispensed in an injectable-box containing more than one
    /// dosage unit per packsize (Such as 1 ml injection ampoules food supplement sold in retail-chemists and other similar products) the
    /// SmallestUnitPrice must be multiplied by the PackSize (which is the number of units of a product in a box/packet) to arrive
    /// at the correct equivalent DISPENSING price for the chemist. This however is not the final box-price (Also called StandardPackCost) as there
    /// are additional markups and mandatory discounts implied to determine the final package cost.
    /// </summary>
    double SmallestUnitPriceExclVat { get; set; }

    /// <summary>
    /// Box price exclusive of VAT, set separately from the unit price; per the note above, it is
    /// not simply SmallestUnitPriceExclVat times StandardPackSize, because markups and discounts
    /// also apply.
    /// </summary>
    double StandardPackPriceExclVat { get; set; }


    /// <summary>
    /// The Standard Pack Size indicates the total number of product and packaging layers combined (such as 5 ml syrup; 1 bottle or 28 tablets
    /// for a medicine product)
    /// </summary>
    int StandardPackSize { get; set; }
    /// <summary>
    /// Per the active substance contract, this code is only unique together with the dosage key and
    /// dosage route.
    /// </summary>
    string UniqueLorvalorCode { get; set; }
    string ProductName { get; set; }

    /// <summary>
    /// Dosage Product code has nothing to do with the word 'PRODUCT' specifically in this context. It refers to additional contextual
    /// information for describing a certain standard product. 
    /// </summary>
    string DosageProductCode { get; set; }
    /// <summary>
    /// ProductAmount and ProductUnit are text, so a value such as 7.5 with unit mg must be parsed
    /// before any calculation.
    /// </summary>
    string ProductAmount { get; set; }
    string ProductUnit { get; set; }
    /// <summary>
    /// Please note that the ProductVolume refers to the total NET volume of the combination of all active substances combined for the
    /// product. Therefore, for example; the product L-Bupivacaine / Ropivacaine 20 ml has a ProductVolume of 20 ml. However, in contrast,
    /// the Ropivacaine SingleActiveSubstance / Sensorcaine 10ml has a ProductAmount of 3.75mg L-Bupivacaine Chloride = 7.5 mg Base which
    /// represents the the amount of base pure active chemical LBupivacaine in the product. However, in this Ropivacaine example,
    /// the ProductVolume is still 20 ml as this is the net amount of L-Bupivacaine / Ropivacaine baseContent in the product.
    /// Only exception, product volume refers to the net product volume only and may not include multiples of units, so if we have
    /// a Penicillin G product in vials and the ActiveSubstance(s)'s volume is 1ml, and its sold with two such vials in the bo, it
    /// is stated in the data as 1ml for the ProductVolume, and the dispensing-volume may need to be calculated by multiplying the
    /// ProductVolume with 2 as there are two such vials containing 1ml volume of active substance in the box carton.
    /// </summary>
    string ProductVolume { get; set; }
    string ProductVolumeUnit { get; set; }
    /// <summary>
    /// Text, not a number, even though it may hold a result worked out from ProductVolume and the
    /// number of units.
    /// </summary>
    string DispensingVolumePacksize { get; set; }
    /// <summary>
    /// The NAPPI code is held in two parts, the first six digits and the last three, which together
    /// give nine digits; both are strings so that leading zeros are kept.
    /// </summary>
    string NappiCodeFirstSixDigits { get; set; }
    string NappiSuffixLastThreeDigits { get; set; }
    string DrugSchedule { get; set; }
    string LorvalorGenericIdCode { get; set; }
    string ManufacturerDescription { get; set; }
    /// <summary>
    /// DosageKey, MimsCode and ATCL5Code are plain codes that sit alongside the Dosage and ATC
    /// objects below, and nothing here keeps them in step.
    /// </summary>
    string DosageKey { get; set; }
    string MimsCode { get; set; }
    string ATCL5Code { get; set; }
    string ProductDescription { get; set; }
    /// <summary>
    /// Concrete types rather than interfaces, so implementers are tied to these classes.
    /// </summary>
    DosageDTO Dosage { get; set; }
    ATCDTO ATC { get; set; }
    /// <summary>
    /// The list may hold one substance or several for a combination product.
    /// </summary>
    List<ActiveSubstanceDTO> ActiveSubstanceList { get; set; }
  }
}
