/*
 * Holds the print layout as typed properties, each keyed by its own name and reached through the
 * shared Default instance. PrintRecord reads the layout through Settings on every print. The
 * printer and paper names, the signature picture, thirteen fonts and six integer margins and
 * offsets go to PROService and PrintScript.
 */
using System.Configuration;
using System.Drawing;

namespace IxteLor.WindowsFormsSettings
{
    /// <summary>
    /// Per-user store of the print layout that Settings reads: printer, paper, signature picture,
    /// the fonts (defaults as PrintingConfigurationForm's Reset sets them), margins and offsets.
    /// </summary>
    public sealed class PrinterSettings : SettingsStore
    {
        /// <summary>
        /// Built once, on first use, and shared by every reader of Default.
        /// </summary>
        private static readonly PrinterSettings defaultInstance = (PrinterSettings)Synchronized(new PrinterSettings());

        public static PrinterSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// PrinterName and PaperName are handed to PrintScript as text.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PrinterName
        {
            get { return (string)this["PrinterName"]; }
            set { this["PrinterName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PaperName
        {
            get { return (string)this["PaperName"]; }
            set { this["PaperName"] = value; }
        }

        /// <summary>
        /// Given to PROService as SignaturePicture on each print.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SignaturePicturePath
        {
            get { return (string)this["SignaturePicturePath"]; }
            set { this["SignaturePicturePath"] = value; }
        }

        /// <summary>
        /// Font defaults are font text converted into Font values. "style=Bold" or "style=Italic"
        /// adds that style, and without it the font is regular.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Arial, 10pt")]
        public Font FontPracticeContact
        {
            get { return (Font)this["FontPracticeContact"]; }
            set { this["FontPracticeContact"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 12pt")]
        public Font FontDoctorNameAndPracticeNumber
        {
            get { return (Font)this["FontDoctorNameAndPracticeNumber"]; }
            set { this["FontDoctorNameAndPracticeNumber"] = value; }
        }

        /// <summary>
        /// PrintRecord pairs FontPracticeAddress with PracticeAddressPROFontStyle and
        /// FontPracticeContact with PracticePROFontStyle. The names differ, so a new font needs its
        /// pair added there by hand.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Arial, 10pt")]
        public Font FontPracticeAddress
        {
            get { return (Font)this["FontPracticeAddress"]; }
            set { this["FontPracticeAddress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 11pt, style=Bold")]
        public Font FontDateHeading
        {
            get { return (Font)this["FontDateHeading"]; }
            set { this["FontDateHeading"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 10pt")]
        public Font FontPatient
        {
            get { return (Font)this["FontPatient"]; }
            set { this["FontPatient"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 10pt")]
        public Font FontPatientDetails
        {
            get { return (Font)this["FontPatientDetails"]; }
            set { this["FontPatientDetails"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 10pt, style=Bold")]
        public Font FontPatientName
        {
            get { return (Font)this["FontPatientName"]; }
            set { this["FontPatientName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 12pt, style=Bold")]
        public Font FontScriptHeading
        {
            get { return (Font)this["FontScriptHeading"]; }
            set { this["FontScriptHeading"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 12pt")]
        public Font FontScriptProduct
        {
            get { return (Font)this["FontScriptProduct"]; }
            set { this["FontScriptProduct"] = value; }
        }

        /// <summary>
        /// The only italic default. Instruction lines print slanted next to upright product lines
        /// of the same size, 12pt.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Arial, 12pt, style=Italic")]
        public Font FontScriptInstruction
        {
            get { return (Font)this["FontScriptInstruction"]; }
            set { this["FontScriptInstruction"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 9pt")]
        public Font FontSignature
        {
            get { return (Font)this["FontSignature"]; }
            set { this["FontSignature"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 9pt")]
        public Font FontRepeat
        {
            get { return (Font)this["FontRepeat"]; }
            set { this["FontRepeat"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Arial, 9pt")]
        public Font FontScriptSecurity
        {
            get { return (Font)this["FontScriptSecurity"]; }
            set { this["FontScriptSecurity"] = value; }
        }

        /// <summary>
        /// Margins are declared left, top, bottom, right, but PrintScript takes them left, right,
        /// top, bottom, so arguments must be matched by name, not by position here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int MarginLeft
        {
            get { return (int)this["MarginLeft"]; }
            set { this["MarginLeft"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int MarginTop
        {
            get { return (int)this["MarginTop"]; }
            set { this["MarginTop"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int MarginBottom
        {
            get { return (int)this["MarginBottom"]; }
            set { this["MarginBottom"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int MarginRight
        {
            get { return (int)this["MarginRight"]; }
            set { this["MarginRight"] = value; }
        }

        /// <summary>
        /// LeftOffset and TopOffset default to 0 like the margins and are the last two PrintScript
        /// arguments, after the four margins.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LeftOffset
        {
            get { return (int)this["LeftOffset"]; }
            set { this["LeftOffset"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int TopOffset
        {
            get { return (int)this["TopOffset"]; }
            set { this["TopOffset"] = value; }
        }
    }
}
