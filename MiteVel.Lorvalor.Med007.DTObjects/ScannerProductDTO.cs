/*
 * A smaller product record that carries a bar code with the name, pack size, manufacturer,
 * description and the product code split into six-digit and three-digit parts. Every string starts
 * empty and pack size starts at zero.
 */
using System;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
    /// <summary>
    /// The attribute lets serializers that check for Serializable accept instances of this type.
    /// </summary>
    [Serializable()]
    public class ScannerProductDTO : IScannerProductDTO
    {
        public ScannerProductDTO()
        {
            UniqueLorvalorCode = "";
            ProductName = "";

            StandardPackSize = 0;

            NappiCodeFirstSixDigits = "";
            NappiSuffixLastThreeDigits = "";

            ManufacturerDescription = "";
            ProductDescription = "";

            BarCode = "";
        }

        public string BarCode { get; set; }

        public int StandardPackSize { get; set; }

        public string UniqueLorvalorCode { get; set; }

        public string ProductName { get; set; }

        public string NappiCodeFirstSixDigits { get; set; }

        public string NappiSuffixLastThreeDigits { get; set; }

        public string ManufacturerDescription { get; set; }

        public string ProductDescription { get; set; }
    }
}
