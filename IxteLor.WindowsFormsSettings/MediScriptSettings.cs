/*
 * Declares the user's saved choices as typed properties over a name-keyed store: each getter casts
 * the stored value and each setter writes it back under the same name. One shared instance is
 * built once and reached through Default. An entry that has never been saved reads as the text in
 * its DefaultSettingValue, converted to the property's type. MainForm takes the data provider, the
 * patient folder, the pricing figures and the practice and doctor details from Settings.
 */
using System.Configuration;

namespace IxteLor.WindowsFormsSettings
{
    /// <summary>
    /// Per-user store of the practice, doctor, pricing and database settings that Settings reads.
    /// The defaults point at the SQLite medicines database next to the program
    /// (|DataDirectory| is the program's folder) and a Patients folder under the working folder,
    /// written "./Patients": under MONO_IOMAP, Mono turns the "\" that the patient file service puts
    /// after the folder into "/" only in a path that already holds a "/"; from a bare "Patients" it
    /// made a folder named "Patients\sm" and the save then failed.
    /// </summary>
    public sealed class MediScriptSettings : SettingsStore
    {
        /// <summary>
        /// Created once, when the class is first used, and wrapped by Synchronized. The cast gives
        /// the typed instance back.
        /// </summary>
        private static readonly MediScriptSettings defaultInstance = (MediScriptSettings)Synchronized(new MediScriptSettings());

        /// <summary>
        /// Every caller shares this one instance, so a value set through it is seen by every reader
        /// of Default.
        /// </summary>
        public static MediScriptSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Each property uses its own name as the store key, as every property here does. Keep the
        /// key and the name alike when adding a setting.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowQuickTipsOnStartup
        {
            // The cast must match the declared type, so the store has to turn the attribute text
            // "True" into a bool before it is read.
            get { return (bool)this["ShowQuickTipsOnStartup"]; }
            set { this["ShowQuickTipsOnStartup"] = value; }
        }

        /// <summary>
        /// Read as Settings.ShowHelp in MainForm. When it is false, the panels' instructions open
        /// no help picture.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowHelp
        {
            get { return (bool)this["ShowHelp"]; }
            set { this["ShowHelp"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AgreeToDisclaimer
        {
            get { return (bool)this["AgreeToDisclaimer"]; }
            set { this["AgreeToDisclaimer"] = value; }
        }

        /// <summary>
        /// Held as an int, not as a date type, and it reads 0 until another value is saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int FirstStartDate
        {
            get { return (int)this["FirstStartDate"]; }
            set { this["FirstStartDate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool FoundDownloaderData
        {
            get { return (bool)this["FoundDownloaderData"]; }
            set { this["FoundDownloaderData"] = value; }
        }

        /// <summary>
        /// Despite Folder in its name, the default names a database file, medicines.db.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("|DataDirectory|medicines.db")]
        public string LorvalorFolderPath
        {
            get { return (string)this["LorvalorFolderPath"]; }
            set { this["LorvalorFolderPath"] = value; }
        }

        /// <summary>
        /// This value and the two provider names below are parts for connection strings. MainForm
        /// itself passes on only Settings.ConnectionStringXP.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("dBASE IV")]
        public string ConnectionStringExtendedProperties
        {
            get { return (string)this["ConnectionStringExtendedProperties"]; }
            set { this["ConnectionStringExtendedProperties"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Microsoft.ACE.OLEDB.12.0")]
        public string ConnectionStringProviderWin7
        {
            get { return (string)this["ConnectionStringProviderWin7"]; }
            set { this["ConnectionStringProviderWin7"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Microsoft.Jet.OLEDB.4.0")]
        public string ConnectionStringProviderXP
        {
            get { return (string)this["ConnectionStringProviderXP"]; }
            set { this["ConnectionStringProviderXP"] = value; }
        }

        /// <summary>
        /// Passed with the connection string to every BindControl in MainForm: once to the browser,
        /// and to the patient and script panels on each new record.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Mono.Data.Sqlite")]
        public string DataProvider
        {
            get { return (string)this["DataProvider"]; }
            set { this["DataProvider"] = value; }
        }

        /// <summary>
        /// The same value binds the patient panel and is the folder PrintRecord saves into, so
        /// changing it moves both.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("./Patients")]
        public string PatientFilePath
        {
            get { return (string)this["PatientFilePath"]; }
            set { this["PatientFilePath"] = value; }
        }

        /// <summary>
        /// PrintRecord copies this value and the practice values below onto each script's Doctor
        /// and Practice, just before the patient is saved and the script printed.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DoctorNameAndDegree
        {
            get { return (string)this["DoctorNameAndDegree"]; }
            set { this["DoctorNameAndDegree"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeName
        {
            get { return (string)this["PracticeName"]; }
            set { this["PracticeName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeNumber
        {
            get { return (string)this["PracticeNumber"]; }
            set { this["PracticeNumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeEmail
        {
            get { return (string)this["PracticeEmail"]; }
            set { this["PracticeEmail"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeTel
        {
            get { return (string)this["PracticeTel"]; }
            set { this["PracticeTel"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeFax
        {
            get { return (string)this["PracticeFax"]; }
            set { this["PracticeFax"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeAddressLineOne
        {
            get { return (string)this["PracticeAddressLineOne"]; }
            set { this["PracticeAddressLineOne"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeAddressLineTwo
        {
            get { return (string)this["PracticeAddressLineTwo"]; }
            set { this["PracticeAddressLineTwo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticeAddressLineThree
        {
            get { return (string)this["PracticeAddressLineThree"]; }
            set { this["PracticeAddressLineThree"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticePostalAddressLineOne
        {
            get { return (string)this["PracticePostalAddressLineOne"]; }
            set { this["PracticePostalAddressLineOne"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticePostalAddressLineTwo
        {
            get { return (string)this["PracticePostalAddressLineTwo"]; }
            set { this["PracticePostalAddressLineTwo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PracticePostalAddressLineThree
        {
            get { return (string)this["PracticePostalAddressLineThree"]; }
            set { this["PracticePostalAddressLineThree"] = value; }
        }

        /// <summary>
        /// DoctorOne to DoctorSix are six separate entries, not a list, so one more doctor means
        /// one more property.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DoctorOne
        {
            get { return (string)this["DoctorOne"]; }
            set { this["DoctorOne"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DoctorTwo
        {
            get { return (string)this["DoctorTwo"]; }
            set { this["DoctorTwo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DoctorThree
        {
            get { return (string)this["DoctorThree"]; }
            set { this["DoctorThree"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DoctorFour
        {
            get { return (string)this["DoctorFour"]; }
            set { this["DoctorFour"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DoctorFive
        {
            get { return (string)this["DoctorFive"]; }
            set { this["DoctorFive"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DoctorSix
        {
            get { return (string)this["DoctorSix"]; }
            set { this["DoctorSix"] = value; }
        }

        /// <summary>
        /// The six pricing values reach ScriptControl.BindControl in the order they are declared:
        /// Schedule0Markup, then the Cond1 pair, then the Cond2 pair, then Schedule99Markup.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("25")]
        public double Schedule0Markup
        {
            get { return (double)this["Schedule0Markup"]; }
            set { this["Schedule0Markup"] = value; }
        }

        /// <summary>
        /// Cond1 and Cond2 default to the same RValue, 100, and differ only in markup, 50 against
        /// 30.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public double Schedule1to7Cond1RValue
        {
            get { return (double)this["Schedule1to7Cond1RValue"]; }
            set { this["Schedule1to7Cond1RValue"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("50")]
        public double Schedule1to7Cond1Markup
        {
            get { return (double)this["Schedule1to7Cond1Markup"]; }
            set { this["Schedule1to7Cond1Markup"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public double Schedule1to7Cond2RValue
        {
            get { return (double)this["Schedule1to7Cond2RValue"]; }
            set { this["Schedule1to7Cond2RValue"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("30")]
        public double Schedule1to7Cond2Markup
        {
            get { return (double)this["Schedule1to7Cond2Markup"]; }
            set { this["Schedule1to7Cond2Markup"] = value; }
        }

        /// <summary>
        /// Defaults to 25, the same as Schedule0Markup.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("25")]
        public double Schedule99Markup
        {
            get { return (double)this["Schedule99Markup"]; }
            set { this["Schedule99Markup"] = value; }
        }
    }
}
