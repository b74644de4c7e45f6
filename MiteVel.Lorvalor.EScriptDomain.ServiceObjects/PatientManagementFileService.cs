/*
 * Stores each patient as an XML file written and read with XmlSerializer. The file sits under
 * dirPath in a subfolder named by the first two characters of the descriptor once spaces are
 * removed. The index methods walk these folders recursively and collect lower-cased file names
 * without ".xml". GetPatientIndex then either loads each listed file or splits each name on '_'
 * into patient fields. The _index field is shared state: every GetIndex call replaces it and
 * RebuildIndexFromFileSystem appends to it, so it holds only the latest listing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EscriptDomain.ServiceObjects.Interfaces;

namespace MiteVel.Lorvalor.EScriptDomain.ServiceObjects
{
    public class PatientManagementFileService : IPatientManagementService
    {
        private List<string> _index = new List<string>();

        #region Implementation of IPatientManagementService

        /// <summary>
        /// Walks the whole tree under dirPath, covering every two-character folder and any deeper
        /// subfolders.
        /// </summary>
        public List<string> GetIndex(string dirPath)
        {
            _index = new List<string>();
            DirectoryInfo di = new DirectoryInfo(dirPath);
            RebuildIndexFromFileSystem(di);
            return _index;
        }

        public List<string> GetIndex(string dirPath, string startsWith)
        {
            _index = new List<string>();
            // Only the first two characters of the cleaned prefix pick a folder, and the rest
            // doesn't filter. "Smith J" becomes "smithj" and lists everything under "sm". A prefix
            // under 2 characters returns an empty list.
            string descriptor = startsWith.Replace(" ", "").ToLower();
            if (descriptor.Length >= 2)
            {
                DirectoryInfo di = new DirectoryInfo(dirPath + "\\" + descriptor.Substring(0, 2));
                RebuildIndexFromFileSystem(di);
            }
            return _index;
        }

        public List<Patient> GetPatientIndex(string dirPath, string startsWith, bool decryptData)
        {
            _index = GetIndex(dirPath, startsWith);
            List<Patient> patientList = new List<Patient>();
            foreach (string s in _index)
            {
                // GetPatientFile returns null when a file is missing, so the list can contain null
                // entries.
                Patient patient = GetPatientFile(dirPath, s, decryptData);
                patientList.Add(patient);
            }
            return patientList;
        }

        public List<Patient> GetPatientIndex(string dirPath, string startsWith)
        {
            _index = GetIndex(dirPath, startsWith);
            List<Patient> patientList = new List<Patient>();
            foreach (string s in _index)
            {
                Patient patient = new Patient();
                // A name such as "a_b_c_d_e" maps, in order, to LastName, FirstName,
                // ContactNumber, FileNumber and DOB, all lower-cased. Parts beyond five are
                // ignored.
                string[] descriptorParts = s.Split('_');
                // With fewer than five parts, an empty Patient is still added, so the list stays
                // aligned with the index.
                if (descriptorParts.Length > 4)
                {
                    patient.LastName = descriptorParts[0];
                    patient.FirstName = descriptorParts[1];
                    patient.ContactNumber = descriptorParts[2];
                    patient.FileNumber = descriptorParts[3];
                    patient.DOB = descriptorParts[4];
                }
                patientList.Add(patient);
            }
            return patientList;
        }
        public Patient GetPatientFile(string dirPath, string descriptor, bool decryptData)
        {
            // The folder uses the descriptor without spaces, but the file name keeps them. A
            // descriptor under 2 characters after removing spaces makes Substring throw.
            string descriptorNoSpace = descriptor.Replace(" ", "");
            string filePath = dirPath + "\\" + descriptorNoSpace.Substring(0, 2) + "\\" + descriptor + ".xml";
            FileInfo fi = new FileInfo(filePath);
            if (fi.Exists)
            {
                XmlSerializer xs = new XmlSerializer(typeof(Patient));
                TextReader tr = new StreamReader(filePath);
                // The finally block closes the reader even when Deserialize throws, and the
                // exception still reaches the caller.
                try
                {
                    return (Patient)xs.Deserialize(tr);
                }
                finally
                {
                    tr.Close();
                    tr.Dispose();
                }
            }
            return null;
        }

        public Patient SavePatientFile(string dirPath, Patient patient, bool encryptData)
        {
            // Descriptor decides both the folder and the file name. PatientID must be non-null,
            // and an empty one gets a new GUID before writing, so the file and the returned object
            // carry it.
            string descriptorNoSpace = patient.Descriptor.Replace(" ", "");
            if (patient.PatientID.Length == 0) patient.PatientID = Guid.NewGuid().ToString();
            DirectoryInfo di = new DirectoryInfo(dirPath + "\\" + descriptorNoSpace.Substring(0, 2));
            if (!di.Exists)
            {
                // Creates the two-character folder on the first save into that group.
                di.Create();
            }
            string filePath = di.FullName + "\\" + patient.Descriptor + ".xml";
            XmlSerializer xs = new XmlSerializer(typeof(Patient));
            
            // An empty prefix-to-namespace mapping stops XmlSerializer from adding the default xsi
            // and xsd declarations to the root element.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            // StreamWriter overwrites any existing file with the same descriptor.
            TextWriter tw = new StreamWriter(filePath);
            xs.Serialize(tw, patient, ns);
            tw.Close();
            tw.Dispose();
            return patient;
        }

        /// <summary>
        /// Returns true only when the old file existed and was moved. Any exception returns false,
        /// including a short descriptor or an existing target, which File.Move rejects.
        /// </summary>
        public bool MovePatientFile(string dirPath, string previousDescriptor, string newDescriptor)
        {
            try
            {
                string previousDescriptorNoSpace = previousDescriptor.Replace(" ", "");
                string newDescriptorNoSpace = newDescriptor.Replace(" ", "");
                DirectoryInfo diPrevious = new DirectoryInfo(dirPath + "\\" + previousDescriptorNoSpace.Substring(0, 2));
                if (diPrevious.Exists)
                {
                    string previousFilePath = diPrevious.FullName + "\\" + previousDescriptor + ".xml";
                    if (File.Exists(previousFilePath))
                    {
                        DirectoryInfo diNew = new DirectoryInfo(dirPath + "\\" + newDescriptorNoSpace.Substring(0, 2));
                        if (!diNew.Exists)
                        {
                            diNew.Create();
                        }
                        string newFilePath = diNew.FullName + "\\" + newDescriptor + ".xml";
                        File.Move(previousFilePath, newFilePath);
                        File.Delete(previousFilePath);
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Appends to _index instead of replacing it, and recurses into every subfolder. A folder
        /// that doesn't exist adds nothing.
        /// </summary>
        private void RebuildIndexFromFileSystem(DirectoryInfo directoryInfo)
        {
            if (!directoryInfo.Exists) return;

            foreach (FileInfo f in directoryInfo.GetFiles("*.xml"))
            {
                // Drops the last four characters (".xml") and lower-cases the rest, so "Ab_c.xml"
                // is listed as "ab_c".
                _index.Add(f.Name.Substring(0, f.Name.Length - 4).ToLower());
            }
            foreach (DirectoryInfo d in directoryInfo.GetDirectories())
            {
                RebuildIndexFromFileSystem(d);
            }
        }
    }
}
