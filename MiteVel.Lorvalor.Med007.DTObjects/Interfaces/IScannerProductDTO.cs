/*
 * Product contract holding a barcode with name, manufacturer, pack size and a NAPPI code kept as
 * separate six-digit and three-digit parts.
 */
namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  public interface IScannerProductDTO
  {
    string UniqueLorvalorCode { get; set; }
    string ProductName { get; set; }

    string NappiCodeFirstSixDigits { get; set; }
    string NappiSuffixLastThreeDigits { get; set; }
    string ManufacturerDescription { get; set; }
    string ProductDescription { get; set; }
    int StandardPackSize { get; set; }
    string BarCode { get; set; }
  }
}
