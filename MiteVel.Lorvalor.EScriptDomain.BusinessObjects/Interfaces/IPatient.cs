/*
 * Describes a patient: identity, contact and medical-aid details held as plain strings, plus a
 * list of past scripts and one repeat script. Date of birth is also a string, so nothing here
 * parses dates.
 */
using System.Collections.Generic;

namespace MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces
{
    public interface IPatient
    {
        string PatientID { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string ContactNumber { get; set; }
        string Address { get; set; }
        string MedicalAid { get; set; }
        string MedicalAidNumber { get; set; }
        string IDNumber { get; set; }
        string FileNumber { get; set; }
        string DOB { get; set; }
        List<Script> ScriptHistoryList { get; set; }
        Script RepeatScript { get; set; }
    }
}
