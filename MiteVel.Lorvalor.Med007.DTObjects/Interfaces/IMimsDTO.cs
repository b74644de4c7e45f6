/*
 * Contract pairing a MimsCode value with a settable text description.
 */
namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  public interface IMimsDTO
  {
    string MimsCode { get; set; }
    string Description { get; set; }

  }
}
