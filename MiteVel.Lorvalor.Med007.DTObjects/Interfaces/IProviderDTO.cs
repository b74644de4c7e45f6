/*
 * Contract for a provider record that carries only a settable description.
 */
namespace MiteVel.Lorvalor.Med007.DTObjects.Interfaces
{
  public interface IProviderDTO
  {
    string Description { get; set; }
  }
}
