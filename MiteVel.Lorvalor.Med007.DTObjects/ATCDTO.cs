using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace MiteVel.Lorvalor.Med007.DTObjects
{
  /// <summary>
  /// Holds one ATC classification entry: the level-5 code with the descriptions of its levels 2 to
  /// 5 and the defined daily dose, all kept as strings.
  /// </summary>
  public class ATCDTO : IATCDTO
  {
    /// <summary>
    /// Level 5 ATC code (part of a 7-part alphanumeric code)
    /// </summary>
    public string L5Code { get; set; }

    /// <summary>
    /// Description of a level-5 code item
    /// </summary>
    public string L5Description { get; set; }

    /// <summary>
    /// Description of a level-4 code item
    /// </summary>
    public string L4Description { get; set; }

    /// <summary>
    /// Description of a level-3 code item
    /// </summary>
    public string L3Description { get; set; }

    /// <summary>
    /// Description of a level-2 code item
    /// </summary>
    public string L2Description { get; set; }

    /// <summary>
    /// Defined daily dose (per adult-class defined by WHO)
    /// </summary>
    public string DDD { get; set; }
  }
}
