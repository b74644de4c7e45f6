/*
 * Contract for a practice's number, name, email, fax and telephone, plus separate three-line
 * street and postal addresses. Every value is a free-form string, and Practice implements it.
 */
namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces
{
    public interface IPractice
    {
        string PracticeNumber { get; set; }
        string PracticeName { get; set; }
        string PracticeEmail { get; set; }
        string PracticeFax { get; set; }
        string PracticeTel { get; set; }
        string PracticeAddressLineOne { get; set; }
        string PracticeAddressLineTwo { get; set; }
        string PracticeAddressLineThree { get; set; }
        string PracticePostalAddressLineOne { get; set; }
        string PracticePostalAddressLineTwo { get; set; }
        string PracticePostalAddressLineThree { get; set; }
    }
}
