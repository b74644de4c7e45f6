/*
 * Contract for a provider, which carries only a settable description.
 */
namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IProviderDTO
    {
        string Description { get; set; }
    }
}
