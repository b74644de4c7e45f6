namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  /// <summary>
  /// Contract for one ATC classification entry; only the level-5 code is stored, with the higher
  /// levels carried as descriptions alone.
  /// </summary>
  public interface IATCDTO
  {
    /// <summary>
    /// Level 5 ATC code (part of a 7-part alphanumeric code)
    /// </summary>
    string L5Code { get; set; }

    /// <summary>
    /// Description of a level-5 code item
    /// </summary>
    string L5Description { get; set; }

    /// <summary>
    /// Description of a level-4 code item
    /// </summary>
    string L4Description { get; set; }

    /// <summary>
    /// Description of a level-3 code item
    /// </summary>
    string L3Description { get; set; }

    /// <summary>
    /// Description of a level-2 code item
    /// </summary>
    string L2Description { get; set; }

    /// <summary>
    /// Defined daily dose (per adult-class defined by WHO)
    /// </summary>
    string DDD { get; set; }
  }
}
