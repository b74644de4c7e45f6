/*
 * Exposes the program's persisted options as static typed properties over two keyed settings
 * stores: MediScriptSettings.Default for general, practice, doctor and markup values, and
 * PrinterSettings.Default for print layout. Every getter indexes its store by a string key equal
 * to the property name and casts the returned object to the property's type. Every setter writes
 * the value under the same key and then calls Save on that store, so each assignment is persisted
 * at once. The two connection string properties hold nothing themselves and are rebuilt from other
 * settings on each read. The class keeps no state beyond what the two stores hold.
 */
using System;
using System.Drawing;


namespace IxteLor.WindowsFormsSettings
{
    /// <summary>
    /// Has no fields and needs no setup call, because every member is static. Callers read and
    /// write settings as Settings.Name, provided both stores are usable when a property is first
    /// touched.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Boolean properties like this one unbox the stored object. If the store holds null under
        /// this key, unboxing throws NullReferenceException. If it holds another type, such as the
        /// string "true", the cast throws InvalidCastException rather than converting.
        /// </summary>
        public static bool ShowQuickTipsOnStartup
        {
            get
            {
                // The key string is matched at run time, not compile time. Renaming the property
                // without renaming the key, or the setting in the store, breaks only this member,
                // and only when it is first used.
                return (Boolean)MediScriptSettings.Default["ShowQuickTipsOnStartup"];
            }

            set
            {
                // The store is updated before Save is called, so even if Save throws, later reads
                // in this process already see the new value.
                MediScriptSettings.Default["ShowQuickTipsOnStartup"] = value;
                // Save writes the whole store, not just this key, so assigning five properties in
                // a row saves five times. Any other pending changes to MediScriptSettings.Default
                // are persisted along with this one.
                MediScriptSettings.Default.Save();
            }
        }

        public static bool ShowHelp
        {
            get
            {
                return (Boolean)MediScriptSettings.Default["ShowHelp"];
            }

            set
            {
                MediScriptSettings.Default["ShowHelp"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static bool AgreeToDisclaimer
        {
            get
            {
                return (Boolean)MediScriptSettings.Default["AgreeToDisclaimer"];
            }

            set
            {
                MediScriptSettings.Default["AgreeToDisclaimer"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Stored and returned as a plain int with no conversion here, so the encoding callers use
        /// to write it is the one they must use to read it back.
        /// </summary>
        public static int FirstStartDate
        {
            get
            {
                // The unboxing cast needs the stored object to be exactly an Int32. A boxed long
                // or short under this key throws InvalidCastException, even when the number would
                // fit.
                return (int)MediScriptSettings.Default["FirstStartDate"]; ;
            }

            set
            {
                MediScriptSettings.Default["FirstStartDate"] = value; ;
                MediScriptSettings.Default.Save();
            }
        }

        public static bool FoundDownloaderData
        {
            get
            {
                return (Boolean)MediScriptSettings.Default["FoundDownloaderData"];
            }

            set
            {
                MediScriptSettings.Default["FoundDownloaderData"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Supplies the Data Source part of both connection strings, so setting it changes
        /// ConnectionStringXP and ConnectionStringWin7 on their next read.
        /// </summary>
        public static string LorvalorFolderPath
        {
            get
            {
                return (string)MediScriptSettings.Default["LorvalorFolderPath"];
            }

            set
            {
                MediScriptSettings.Default["LorvalorFolderPath"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Appended verbatim after "Extended Properties=" in both connection strings, so any
        /// separators or quoting inside the value pass through unchanged.
        /// </summary>
        public static string ConnectionStringExtendedProperties
        {
            get
            {
                return (string)MediScriptSettings.Default["ConnectionStringExtendedProperties"];
            }

            set
            {
                MediScriptSettings.Default["ConnectionStringExtendedProperties"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Read only by ConnectionStringWin7 in this class; setting it leaves ConnectionStringXP
        /// unchanged.
        /// </summary>
        public static string ConnectionStringProviderWin7
        {
            get
            {
                return (string)MediScriptSettings.Default["ConnectionStringProviderWin7"];
            }

            set
            {
                MediScriptSettings.Default["ConnectionStringProviderWin7"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Read only by ConnectionStringXP in this class; setting it leaves ConnectionStringWin7
        /// unchanged.
        /// </summary>
        public static string ConnectionStringProviderXP
        {
            get
            {
                return (string)MediScriptSettings.Default["ConnectionStringProviderXP"];
            }

            set
            {
                MediScriptSettings.Default["ConnectionStringProviderXP"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Stored independently of the two provider settings, and nothing in this class ties it to
        /// either connection string.
        /// </summary>
        public static string DataProvider
        {
            get
            {
                return (string)MediScriptSettings.Default["DataProvider"];
            }

            set
            {
                MediScriptSettings.Default["DataProvider"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Read-only: to change it, set ConnectionStringProviderXP, LorvalorFolderPath or
        /// ConnectionStringExtendedProperties.
        /// </summary>
        public static string ConnectionStringXP
        {
            // Rebuilt on every read from three stored settings with nothing cached, so the result
            // always reflects the current in-memory store values.
            get
            {
                // For provider "A", folder path "B" and extended properties "C", the result is
                // "Provider =A; Data Source=B; Extended Properties=C;". A null setting
                // concatenates as an empty string, so a missing path yields "Data Source=;"
                // instead of throwing.
                return "Provider =" + ConnectionStringProviderXP + "; Data Source=" + LorvalorFolderPath + "; Extended Properties=" + ConnectionStringExtendedProperties + ";";
            }
        }

        /// <summary>
        /// Read-only: to change it, set ConnectionStringProviderWin7, LorvalorFolderPath or
        /// ConnectionStringExtendedProperties.
        /// </summary>
        public static string ConnectionStringWin7
        {
            // Each read performs three store lookups and casts. A setting holding a non-string
            // object therefore throws InvalidCastException here, just as its own getter would.
            get
            {

                // Same layout as the XP string, differing only in which provider setting it reads.
                // Both share LorvalorFolderPath and ConnectionStringExtendedProperties, so changing
                // either of those changes both strings.
                return "Provider =" + ConnectionStringProviderWin7 + "; Data Source=" + LorvalorFolderPath + "; Extended Properties=" + ConnectionStringExtendedProperties + ";";

            }
        }

        /// <summary>
        /// String properties like this one return null without error when the store holds null.
        /// Only a non-string object under the key makes the cast throw.
        /// </summary>
        public static string PatientFilePath
        {
            get
            {
                return (string)MediScriptSettings.Default["PatientFilePath"];
            }

            set
            {
                MediScriptSettings.Default["PatientFilePath"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Each practice and doctor text setting is saved on its own, so a form that updates
        /// several of them triggers one Save per field.
        /// </summary>
        public static string DoctorNameAndDegree
        {
            get
            {
                return (string)MediScriptSettings.Default["DoctorNameAndDegree"];
            }

            set
            {
                MediScriptSettings.Default["DoctorNameAndDegree"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticeName
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeName"];
            }

            set
            {
                MediScriptSettings.Default["PracticeName"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticeNumber
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeNumber"];
            }

            set
            {
                MediScriptSettings.Default["PracticeNumber"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticeEmail
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeEmail"];
            }

            set
            {
                MediScriptSettings.Default["PracticeEmail"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticeTel
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeTel"];
            }

            set
            {
                MediScriptSettings.Default["PracticeTel"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticeFax
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeFax"];
            }

            set
            {
                MediScriptSettings.Default["PracticeFax"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// The three street lines and the three postal lines are six independent keys. This class
        /// neither combines them nor copies one set into the other.
        /// </summary>
        public static string PracticeAddressLineOne
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeAddressLineOne"];
            }

            set
            {
                MediScriptSettings.Default["PracticeAddressLineOne"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticeAddressLineTwo
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeAddressLineTwo"];
            }

            set
            {
                MediScriptSettings.Default["PracticeAddressLineTwo"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticeAddressLineThree
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticeAddressLineThree"];
            }

            set
            {
                MediScriptSettings.Default["PracticeAddressLineThree"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticePostalAddressLineOne
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticePostalAddressLineOne"];
            }

            set
            {
                MediScriptSettings.Default["PracticePostalAddressLineOne"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticePostalAddressLineTwo
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticePostalAddressLineTwo"];
            }

            set
            {
                MediScriptSettings.Default["PracticePostalAddressLineTwo"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string PracticePostalAddressLineThree
        {
            get
            {
                return (string)MediScriptSettings.Default["PracticePostalAddressLineThree"];
            }

            set
            {
                MediScriptSettings.Default["PracticePostalAddressLineThree"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// DoctorOne to DoctorSix are six fixed keys rather than a list. Supporting another entry
        /// means adding a new setting to the store and a matching property here.
        /// </summary>
        public static string DoctorOne
        {
            get
            {
                return (string)MediScriptSettings.Default["DoctorOne"];
            }

            set
            {
                MediScriptSettings.Default["DoctorOne"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string DoctorTwo
        {
            get
            {
                return (string)MediScriptSettings.Default["DoctorTwo"];
            }

            set
            {
                MediScriptSettings.Default["DoctorTwo"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string DoctorThree
        {
            get
            {
                return (string)MediScriptSettings.Default["DoctorThree"];
            }

            set
            {
                MediScriptSettings.Default["DoctorThree"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string DoctorFour
        {
            get
            {
                return (string)MediScriptSettings.Default["DoctorFour"];
            }

            set
            {
                MediScriptSettings.Default["DoctorFour"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string DoctorFive
        {
            get
            {
                return (string)MediScriptSettings.Default["DoctorFive"];
            }

            set
            {
                MediScriptSettings.Default["DoctorFive"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static string DoctorSix
        {
            get
            {
                return (string)MediScriptSettings.Default["DoctorSix"];
            }

            set
            {
                MediScriptSettings.Default["DoctorSix"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Markup values are unboxed as double, so the store must hold a Double under each key. A
        /// boxed decimal, float or int there throws InvalidCastException.
        /// </summary>
        public static double Schedule0Markup
        {
            get
            {
                return (double)MediScriptSettings.Default["Schedule0Markup"];
            }

            set
            {
                MediScriptSettings.Default["Schedule0Markup"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Each Cond1 and Cond2 value and its markup are separate keys, saved separately. The class
        /// checks no range or ordering between them, so any relation callers expect must be kept by
        /// the code that sets them.
        /// </summary>
        public static double Schedule1to7Cond1RValue
        {
            get
            {
                return (double)MediScriptSettings.Default["Schedule1to7Cond1RValue"];
            }

            set
            {
                MediScriptSettings.Default["Schedule1to7Cond1RValue"] = value;
                MediScriptSettings.Default.Save();
            }
        }
        public static double Schedule1to7Cond1Markup
        {
            get
            {
                return (double)MediScriptSettings.Default["Schedule1to7Cond1Markup"];
            }

            set
            {
                MediScriptSettings.Default["Schedule1to7Cond1Markup"] = value;
                MediScriptSettings.Default.Save();
            }
        }
        /// <summary>
        /// Independent of the Cond1 pair; writing one pair does not read, adjust or save-check the
        /// other.
        /// </summary>
        public static double Schedule1to7Cond2RValue
        {
            get
            {
                return (double)MediScriptSettings.Default["Schedule1to7Cond2RValue"];
            }

            set
            {
                MediScriptSettings.Default["Schedule1to7Cond2RValue"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        public static double Schedule1to7Cond2Markup
        {
            get
            {
                return (double)MediScriptSettings.Default["Schedule1to7Cond2Markup"];
            }

            set
            {
                MediScriptSettings.Default["Schedule1to7Cond2Markup"] = value;
                MediScriptSettings.Default.Save();
            }
        }

        /// <summary>
        /// Like the other markup settings, this value is returned exactly as stored, with no
        /// rounding or validation.
        /// </summary>
        public static double Schedule99Markup
        {
            get
            {
                return (double)MediScriptSettings.Default["Schedule99Markup"];
            }

            set
            {
                MediScriptSettings.Default["Schedule99Markup"] = value;
                MediScriptSettings.Default.Save();
            }
        }


        /// <summary>
        /// From here on the properties use PrinterSettings.Default, a store separate from
        /// MediScriptSettings.Default. Each setter below therefore saves only the printer store.
        /// </summary>
        public static string PrinterName
        {
            get
            {
                // Returns null if no printer name is stored, so callers passing it on to printing
                // code must handle that case.
                return (string)PrinterSettings.Default["PrinterName"];
            }

            set
            {
                PrinterSettings.Default["PrinterName"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static string PaperName
        {
            get
            {
                return (string)PrinterSettings.Default["PaperName"];
            }

            set
            {
                PrinterSettings.Default["PaperName"] = value;
                PrinterSettings.Default.Save();
            }
        }

        /// <summary>
        /// Only the path string is stored, not the image, so the file must still exist at this
        /// location when a script is printed.
        /// </summary>
        public static string SignaturePicturePath
        {
            // Returns the path as stored, possibly null. This getter does not check that the file
            // exists.
            get
            {
                return (string)PrinterSettings.Default["SignaturePicturePath"];
            }

            set
            {
                PrinterSettings.Default["SignaturePicturePath"] = value;
                PrinterSettings.Default.Save();
            }
        }

        /// <summary>
        /// Font properties cast the stored object back to System.Drawing.Font, so the store must
        /// hold a Font under each key; a null entry comes back as null.
        /// </summary>
        public static Font FontPracticeContact
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontPracticeContact"]);
            }

            set
            {
                // Save runs right after each font change, so a dialog that changes several fonts
                // for one layout saves once per font property.
                PrinterSettings.Default["FontPracticeContact"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontDoctorNameAndPracticeNumber
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontDoctorNameAndPracticeNumber"]);
            }

            set
            {
                PrinterSettings.Default["FontDoctorNameAndPracticeNumber"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontPracticeAddress
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontPracticeAddress"]);
            }

            set
            {
                PrinterSettings.Default["FontPracticeAddress"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontDateHeading
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontDateHeading"]);
            }

            set
            {
                PrinterSettings.Default["FontDateHeading"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontPatient
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontPatient"]);
            }

            set
            {
                PrinterSettings.Default["FontPatient"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontPatientDetails
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontPatientDetails"]);
            }

            set
            {
                PrinterSettings.Default["FontPatientDetails"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontPatientName
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontPatientName"]);
            }

            set
            {
                PrinterSettings.Default["FontPatientName"] = value;
                PrinterSettings.Default.Save();
            }
        }

        /// <summary>
        /// Same pattern as the other fonts; the cast throws InvalidCastException if anything other
        /// than a Font or null is stored under this key.
        /// </summary>
        public static Font FontScriptHeading
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontScriptHeading"]);

            }

            set
            {
                PrinterSettings.Default["FontScriptHeading"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontScriptProduct
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontScriptProduct"]);
            }

            set
            {
                PrinterSettings.Default["FontScriptProduct"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontScriptInstruction
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontScriptInstruction"]);
            }

            set
            {
                PrinterSettings.Default["FontScriptInstruction"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontSignature
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontSignature"]);
            }

            set
            {
                PrinterSettings.Default["FontSignature"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontRepeat
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontRepeat"]);
            }

            set
            {
                PrinterSettings.Default["FontRepeat"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static Font FontScriptSecurity
        {
            get
            {
                return (Font)(PrinterSettings.Default["FontScriptSecurity"]);
            }

            set
            {
                PrinterSettings.Default["FontScriptSecurity"] = value;
                PrinterSettings.Default.Save();
            }
        }

        /// <summary>
        /// Margins and offsets are ints with no unit or range applied here. The class accepts zero
        /// and negative values and saves them as given.
        /// </summary>
        public static int MarginLeft
        {
            get
            {
                // As with the other int settings, the stored object must be a boxed Int32, so a
                // value kept as another numeric type makes this getter throw.
                return (int)(PrinterSettings.Default["MarginLeft"]);
            }

            set
            {
                PrinterSettings.Default["MarginLeft"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static int MarginTop
        {
            get
            {
                return (int)(PrinterSettings.Default["MarginTop"]);
            }

            set
            {
                PrinterSettings.Default["MarginTop"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static int MarginBottom
        {
            get
            {
                return (int)(PrinterSettings.Default["MarginBottom"]);
            }

            set
            {
                PrinterSettings.Default["MarginBottom"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static int MarginRight
        {
            get
            {
                return (int)(PrinterSettings.Default["MarginRight"]);
            }

            set
            {
                PrinterSettings.Default["MarginRight"] = value;
                PrinterSettings.Default.Save();
            }
        }

        /// <summary>
        /// LeftOffset and TopOffset are stored apart from the four margins. This class does not add
        /// them to the margins or combine them in any way.
        /// </summary>
        public static int LeftOffset
        {
            get
            {
                return (int)(PrinterSettings.Default["LeftOffset"]);
            }

            set
            {
                PrinterSettings.Default["LeftOffset"] = value;
                PrinterSettings.Default.Save();
            }
        }

        public static int TopOffset
        {
            get
            {
                return (int)(PrinterSettings.Default["TopOffset"]);
            }

            set
            {
                PrinterSettings.Default["TopOffset"] = value;
                PrinterSettings.Default.Save();
            }
        }

    }
}
