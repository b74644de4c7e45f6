/*
 * Contract for a doctor's combined name-and-degree text, implemented by Doctor.
 */
namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces
{
    public interface IDoctor
    {
        string DoctorNameAndDegree { get; set; }
    }
}
