/*
 * Builds the printable sections of a script from the domain Practice, Doctor and Patient objects,
 * pairing the copied values with the fonts they will be drawn in. Most methods copy properties
 * straight across. The product and security methods instead walk the visible lines of the
 * patient's latest script. ToProduct flattens each line into a pipe-delimited string that
 * ProductAndInstructionPRO.Render later splits by position. ToSecurity reduces the same lines to
 * Nappi code totals and an item count, all formatted as strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;

namespace MiteVel.Lorvalor.EScriptDomain.PRO
{
    public static class Mapper
    {
        //Practice
        public static PracticeAddressPRO ToPracticeAddressPRO(Practice practice, Font fontStyle)
        {
            // PracticeAddressPRO.Render prints these in a fixed order: street lines one to three,
            // then postal lines one to three.
            return new PracticeAddressPRO
            {
                PracticeAddressLineOne  = practice.PracticeAddressLineOne,
                PracticeAddressLineThree = practice.PracticeAddressLineThree,
                PracticeAddressLineTwo = practice.PracticeAddressLineTwo,
                PracticePostalAddressLineOne = practice.PracticePostalAddressLineOne,
                PracticePostalAddressLineThree = practice.PracticePostalAddressLineThree,
                PracticePostalAddressLineTwo = practice.PracticePostalAddressLineTwo,
                FontStyle = fontStyle
            };
        }

        public static PracticePRO ToPracticePRO(Practice practice, Font fontStyle)
        {
            return new PracticePRO
            {
                PracticeEmail = practice.PracticeEmail,
                PracticeFax = practice.PracticeFax,
                PracticeTel = practice.PracticeTel,
                FontStyle = fontStyle
            };
        }
        //Doctor
        public static DoctorPRO ToDoctorPRO(Doctor doctor, Practice practice, Font fontStyle)
        {
            // PracticeNumber is taken from the practice, not the doctor, so both objects are
            // needed.
            return new DoctorPRO
            {
                DoctorNameAndDegree = doctor.DoctorNameAndDegree,
                PracticeNumber = practice.PracticeNumber,
                FontStyle = fontStyle
            };
        }
        //Patient
        public static PatientPRO ToPatientPRO(Patient patient, Font fontStyle, Font fontStylePatientName)
        {
            return new PatientPRO
            {
                Address = patient.Address,
                ContactNumber = patient.ContactNumber,
                Name = patient.FirstName + " " + patient.LastName,
                FontStyle = fontStyle,
                FontStyleName = fontStylePatientName
            };
        }

        public static PatientDetailsPRO ToPatientDetailsPRO(Patient patient, Font fontStyle)
        {
            return new PatientDetailsPRO
            {
                DOB = patient.DOB,
                MedicalAid = patient.MedicalAid,
                MedicalAidNumber = patient.MedicalAidNumber,
                IDNumber = patient.IDNumber,
                FontStyle = fontStyle
            };
        }

        //Products
        public static ProductAndInstructionPRO ToProduct(Patient patient, Font fontStyleInstruction, Font fontStyleProduct)
        {
            List<string> productList = new List<string>();

            // Reads patient.LatestScript.ScriptLineList directly, so the patient must have a
            // latest script with a line list.
            foreach (ScriptLine sl in patient.LatestScript.ScriptLineList)
            {
                // Hidden lines are skipped here and in ToSecurity, so they are neither printed nor
                // counted.
                if (!sl.Visible) { continue; }

                // Field order is a contract with ProductAndInstructionPRO.Render, which reads
                // indexes 0 to 5: description, instructions, pack size, ICD10, Nappi first six,
                // then Nappi suffix. A '|' inside any value would shift every later index.
                string product = sl.ProductDescription + "|" + sl.ScriptDescription + "|" + sl.PackSize + "|" + sl.ICD10 + "|" + sl.NappiCodeFirstSixDigits + "|" + sl.NappiSuffixLastThreeDigits;
                productList.Add(product);
            }

            return new ProductAndInstructionPRO
            {
                Products = productList,
                FontStyleInstruction = fontStyleInstruction,
                FontStyleProduct = fontStyleProduct
            };
        }

        //Security
        public static SecurityPRO ToSecurity(Patient patient, Font fontStyle)
        {
            // Running totals over visible lines only; they become strings on the returned
            // SecurityPRO.
            int sumOfItemNappCodeFirstSix = 0;
            int sumOfItemNappCodeLastThree = 0;
            int numberOfItems = 0;

            foreach (ScriptLine sl in patient.LatestScript.ScriptLineList)
            {
                //continue if line is not visible
                if (!sl.Visible) { continue; }

                int iFirstSixNappi;
                int iLastThreeNappi;

                // int.Parse throws on null, empty, non-numeric or out-of-range text, and the catch
                // turns any such value into 0 so the line still counts as an item. Example: codes
                // 123456/001 and 654321/abc give a first-six total of 777777, a suffix total of 1
                // and two items.
                try
                {
                    iFirstSixNappi = int.Parse(sl.NappiCodeFirstSixDigits);
                }
                catch
                {
                    iFirstSixNappi = 0;
                }

                try
                {
                    iLastThreeNappi = int.Parse(sl.NappiSuffixLastThreeDigits);
                }
                catch
                {
                    iLastThreeNappi = 0;
                }

                sumOfItemNappCodeFirstSix = sumOfItemNappCodeFirstSix + iFirstSixNappi;
                sumOfItemNappCodeLastThree = sumOfItemNappCodeLastThree + iLastThreeNappi;
                numberOfItems++;
            }

            return new SecurityPRO
            {
                DateTime = patient.LatestScript.DateTime.ToShortDateString(),
                NumberOfItems = numberOfItems.ToString(),
                SumOfNappiFirstSixCodes = sumOfItemNappCodeFirstSix.ToString(),
                SumOfNappiLastThreeCodes = sumOfItemNappCodeLastThree.ToString(),
                Repeats = patient.LatestScript.Repeat.ToString(),
                FontStyle = fontStyle

            };
        }
    }
}
