using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  /// <summary>
  /// Shape of a dosage: a key, four descriptive parts and a text amount with its unit.
  /// </summary>
  public interface IDosageDTO
  {
    /// <summary>
    /// The Unique code for a a Dosage Comprising Dosage Action, Dosage Instuction, Dosage-Product, and Dosage-Route parts (Can be 4 to 6 digits long)
    /// </summary>
    string DosageKey { get; set; }

    /// <summary>
    /// Dosage Action describes the Action of a Product's Active Substance Dosage; ie the action on the Medicine's Active Substance Dosage instead of the tablet is to heal the colon.
    /// </summary>
    DosageActionDTO DosageAction { get; set; }

    /// <summary>
    /// Dosage Instruction describes how often a Product's Dosage must be taken
    /// </summary>
    DosageInstructionDTO DosageInstruction { get; set; }

    /// <summary>
    /// Dosage Product describes any addition context required below Pharmaceutical Dose-Form and Medicine Name ie; Master Mix / Eligard Syringe
    /// </summary>
    DosageProductDTO DosageProduct { get; set; }

    /// <summary>
    /// Dosage Route describes the Pharmaceutical Dose-Form (Routes of administration) for a Product
    /// </summary>
    DosageRouteDTO DosageRoute { get; set; }

    /// <summary>
    /// The amount of Active Product to administer above the Dosage Instruction
    /// </summary>
    string DosageAmount { get; set; }
    /// <summary>
    /// The Unit of measure applicable to the amount of Active Product to administer above the Dosage Instruction
    /// </summary>
    string DosageAmountUnit { get; set; }
  }
}
