/*
 * Declares the contract for listing, loading, saving and renaming patient records kept under a
 * directory path. Each record is addressed by a descriptor string, and the load and save calls
 * take a flag for decryption or encryption.
 */
using System.Collections.Generic;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;

namespace MiteVel.Lorvalor.EscriptDomain.ServiceObjects.Interfaces
{
    public interface IPatientManagementService
    {
        #region Patient methods

        List<string> GetIndex(string dirPath);

        List<string> GetIndex(string dirPath, string startsWith);

        List<Patient> GetPatientIndex(string dirPath, string startsWith);

        List<Patient> GetPatientIndex(string dirPath, string startsWith, bool decryptData);

        Patient GetPatientFile(string dirPath, string descriptor, bool decryptData);

        Patient SavePatientFile(string dirPath, Patient patient, bool encryptData);
        bool MovePatientFile(string dirPath, string previousDescriptor, string newDescriptor);

        #endregion
    }
}
