namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  public interface IActiveSubstanceDTO
  {

    /// <summary>
    /// The Active Substance's Lorvalor Generic Unique Code
    /// </summary>
    string GenericCode { get; set; }
    /// <summary>
    /// Unlike the generic code, the description carries no uniqueness rule.
    /// </summary>
    string Description { get; set; }
    string ClassCode { get; set; }

    /// <summary>
    /// Dosage is free text here rather than the structured DosageDTO used on products.
    /// </summary>
    string Dosage { get; set; }

    /// <summary>
    /// Lorvalor's own Unique Code (Only unkiue in combination with the dosage-key and dosage-route combined
    /// </summary>
    string UniqueLorvalorCode { get; set; }

  }
}
