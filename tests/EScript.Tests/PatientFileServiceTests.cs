/*
 * Exercises PatientManagementFileService and Patient without any UI. A patient with one script is
 * saved to a new temp directory, found through the index by a prefix typed in another case, and
 * read back field by field, including its script history, line and repeat script. The patient is
 * then moved to a new key with MovePatientFile. The descriptor (last name, first name, contact,
 * file number and DOB, lower-cased and joined by underscores) is the file's key throughout, so
 * changing the last name changes where the file lives. Two smaller tests pin the descriptor format
 * and the validation messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EScriptDomain.ServiceObjects;
using Xunit;

namespace EScript.Tests
{
    public class PatientFileServiceTests
    {
        [Fact]
        public void PatientFileIsSavedIndexedOpenedAndRenamed()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var service = new PatientManagementFileService();
            var script = new Script { Repeat = 3, Doctor = new Doctor { DoctorNameAndDegree = "Dr A Jones MBChB" }, Practice = new Practice { PracticeNumber = "0123" } };
            // Visible = false shows that a hidden line is stored and read back as hidden, not
            // dropped.
            script.ScriptLineList.Add(new ScriptLine { ProductDescription = "Zinc 10mg", NappiCodeFirstSixDigits = "123456", PackSize = 30, Visible = false });
            var patient = new Patient { LastName = "Smith", FirstName = "John", ContactNumber = "0825555555", FileNumber = "F12", DOB = "1976",
                Address = "1 Main Road", MedicalAid = "Aid", MedicalAidNumber = "77", IDNumber = "7601015555088" };
            patient.ScriptHistoryList.Add(script);
            patient.RepeatScript = script;

            service.SavePatientFile(dir, patient, false);
            // "SMi" finds "smith_…", so the prefix match ignores case.
            List<Patient> index = service.GetPatientIndex(dir, "SMi");
            Patient row = Assert.Single(index);
            // "Smith", "John", "0825555555", "F12" and "1976" give
            // "smith_john_0825555555_f12_1976". Address, medical aid and ID number are not part of
            // the key.
            Assert.Equal("smith_john_0825555555_f12_1976", row.Descriptor);

            Patient read = service.GetPatientFile(dir, row.Descriptor, false);
            Assert.Equal(patient.PatientID, read.PatientID);
            Assert.Equal(new[] { "Smith", "John", "0825555555", "F12", "1976", "1 Main Road", "Aid", "77", "7601015555088" },
                new[] { read.LastName, read.FirstName, read.ContactNumber, read.FileNumber, read.DOB, read.Address, read.MedicalAid, read.MedicalAidNumber, read.IDNumber });
            Script latest = read.LatestScript;
            Assert.Single(read.ScriptHistoryList);
            // DateTime is compared with Equals, which compares ticks, so the saved time must come
            // back with no precision lost.
            Assert.Equal(new object[] { script.ScriptID, 3, "Dr A Jones MBChB", "0123", script.DateTime },
                new object[] { latest.ScriptID, latest.Repeat, latest.Doctor.DoctorNameAndDegree, latest.Practice.PracticeNumber, latest.DateTime });
            ScriptLine line = Assert.Single(latest.ScriptLineList);
            Assert.Equal(new object[] { "Zinc 10mg", "123456", 30, false }, new object[] { line.ProductDescription, line.NappiCodeFirstSixDigits, line.PackSize, line.Visible });
            Assert.Equal(script.ScriptID, read.RepeatScript.ScriptID);

            // With the last name changed, read.Descriptor becomes
            // "brown_john_0825555555_f12_1976", the new key passed to MovePatientFile.
            read.LastName = "Brown";
            Assert.True(service.MovePatientFile(dir, row.Descriptor, read.Descriptor));
            // After the move, no index entry starts with "sm", so the old key is gone and not
            // copied.
            Assert.Empty(service.GetIndex(dir, "sm"));
            // The file under the new key still holds the same patient.
            Assert.Equal(patient.PatientID, service.GetPatientFile(dir, read.Descriptor, false).PatientID);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DescriptorJoinsTheFileKeyFieldsLowerCased()
        {
            var patient = new Patient { LastName = "Van Wyk", FirstName = "Anna", ContactNumber = "021", FileNumber = "A1", DOB = "80", Address = "x" };
            // The space in "Van Wyk" is kept. Only the case changes, and Address ("x") is left
            // out.
            Assert.Equal("van wyk_anna_021_a1_80", patient.Descriptor);
        }

        [Fact]
        public void PatientNeedsALastNameAndScriptLineAProductDescription()
        {
            var patient = new Patient { FirstName = "John" };
            var line = new ScriptLine { ScriptDescription = "1 tab daily" };
            // Validate returns false and fills ValidationErrors. Only the last-name message
            // appears, although contact, DOB and the other fields are empty.
            Assert.False(patient.Validate());
            Assert.Equal(new[] { "The patient's Last Name must be filled in" }, patient.ValidationErrors);
            // A line with instructions but no product description fails with exactly one message.
            Assert.False(line.Validate());
            Assert.Equal(new[] { "The Product Description must be filled in" }, line.ValidationErrors);
        }
    }
}
