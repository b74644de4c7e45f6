/*
 * Contract that pairs a MimsCode with its description, both settable strings.
 */
namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IMimsDTO
    {
        string MimsCode { get; set; }
        string Description { get; set; }
    }
}
