using System;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
  public class DosageDTO : IDosageDTO
  {
    /// <summary>
    /// Every string starts empty and every part object is created, so a new dosage can be read or
    /// displayed without null checks.
    /// </summary>
    public DosageDTO()
    {
      DosageKey = "";
      // The four parts are built here rather than left null because callers can reach into
      // DosageAction, DosageInstruction, DosageRoute and DosageProduct straight away.
      DosageAction = new DosageActionDTO();
      DosageInstruction = new DosageInstructionDTO();
      DosageRoute = new DosageRouteDTO();
      DosageProduct = new DosageProductDTO();
      // Amount and unit are text, so no numeric range or parsing is enforced at this level.
      DosageAmount = "";
      DosageAmountUnit = "";
    }
    /// <summary>
    /// The Unique code for a a Dosage Comprising Dosage Action, Dosage Instuction, Dosage-Product, and Dosage-Route parts (Can be 4 to 6 digits long)
    /// </summary>
    public string DosageKey { get; set; }

    /// <summary>
    /// Dosage Action describes the Action of a Product's Active Substance Dosage; ie the action on the Medicine's Active Substance Dosage instead of the tablet is to heal the colon.
    /// </summary>
    public DosageActionDTO DosageAction { get; set; }

    /// <summary>
    /// Dosage Instruction describes how often a Product's Dosage must be taken
    /// </summary>
    public DosageInstructionDTO DosageInstruction { get; set; }

    /// <summary>
    /// Dosage Product describes any addition context required below Pharmaceutical Dose-Form and Medicine Name ie; Master Mix / Eligard Syringe
    /// </summary>
    public DosageProductDTO DosageProduct { get; set; }

    /// <summary>
    /// Dosage Route describes the Pharmaceutical Dose-Form (Routes of administration) for a Product
    /// </summary>
    public DosageRouteDTO DosageRoute { get; set; }

    /// <summary>
    /// The amount of Active Product to administer above the Dosage Instruction
    /// </summary>
    public string DosageAmount { get; set; }

    /// <summary>
    /// The Unit of measure applicable to the amount of Active Product to administer above the Dosage Instruction
    /// </summary>
    public string DosageAmountUnit { get; set; }
  }
}
