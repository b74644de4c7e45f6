/*
 * Contract for an ATC record: an L5 code, descriptions for L5 to L2, and a DDD string.
 */
namespace MiteVel.Lorvalor.MediData.DTObjects.Interfaces
{
    public interface IATCDTO
    {
        string L5Code { get; set; }
        string L5Description { get; set; }
        string L4Description { get; set; }
        string L3Description { get; set; }
        string L2Description { get; set; }
        string DDD { get; set; }
    }
}
