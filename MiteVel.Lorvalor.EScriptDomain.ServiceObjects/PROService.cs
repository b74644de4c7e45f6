/*
 * Lays out a one-page prescription for a patient's latest script and hands it to a PrintEngine
 * preview. A single shared instance holds a font for each printed block and a signature picture
 * value, and PrintScript reads them on every call. PrintScript passes these settings to Mapper to
 * build printable objects for the doctor, practice and patient. It then asks the engine for the
 * printable area and stacks the header blocks downward from its top. The signature, repeat and
 * security blocks are anchored to the area's bottom, and the product block gets the space in
 * between.
 */
using System.Drawing;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EScriptDomain.PRO;
using MiteVel.Lorvalor.EscriptDomain.PRO;
using MiteVel.Printing;
using static MiteVel.Printing.Enums;

namespace MiteVel.Lorvalor.EScriptDomain.ServiceObjects
{
    public class PROService
    {
        #region Private fields

        /// <summary>
        /// Holds the single shared instance; it stays null until the first call to Instance.
        /// </summary>
        private static PROService _instance;

        #endregion

        /// <summary>
        /// Protected, so outside code gets the object through Instance, while subclasses can still
        /// construct one.
        /// </summary>
        protected PROService()
        {
        }

        /// <summary>
        /// Encapsulation of singleton
        /// </summary>
        /// <returns></returns>
        public static PROService Instance()
        {
            // The first call creates the instance and later calls return the same object. Font
            // settings therefore persist between prints.
            if (_instance == null)
                _instance = new PROService();
            return _instance;
        }

        /// <summary>
        /// Each font is handed to the Mapper call or PRO object for one block. A change applies
        /// from the next PrintScript call.
        /// </summary>
        public Font DoctorPROFontStyle { get; set; }
        public Font PracticePROFontStyle { get; set; }
        public Font PracticeAddressPROFontStyle { get; set; }
        public Font PatientPROFontStyle { get; set; }
        public Font PatientNameFontStyle { get; set; }
        public Font PatientDetailsPROFontStyle { get; set; }
        public Font ProductFontStyle { get; set; }
        public Font InstructionFontStyle { get; set; }
        public Font SecurityFontStyle { get; set; }
        public Font ScriptHeadingPROFontStyle { get; set; }
        public Font DateHeadingPROFontStyle { get; set; }
        public Font SignaturePROFontStyle { get; set; }
        public Font RepeatPROFontStyle { get; set; }
        /// <summary>
        /// Copied as-is into the SignaturePicturePRO, together with the offsets passed to
        /// PrintScript.
        /// </summary>
        public string SignaturePicture { get; set; }

        /// <summary>
        /// The margins only shape the printable area, while offsetLeft and offsetTop are used only
        /// by the signature picture block.
        /// </summary>
        public void PrintScript(Patient patient, string paperName, string printerName, int marginLeft, int marginRight, int marginTop, int marginBottom, int offsetLeft, int offsetTop)
        {
            PrintEngine pe = new PrintEngine();
            // Doctor, practice, date and repeat all come from patient.LatestScript, so that script
            // must be set before printing.
            Doctor doctor = patient.LatestScript.Doctor;
            Practice doctorPractice = patient.LatestScript.Practice;

            DoctorPRO doctorPRO = Mapper.ToDoctorPRO(doctor, doctorPractice, DoctorPROFontStyle);
            PracticePRO practicePRO = Mapper.ToPracticePRO(doctorPractice, PracticePROFontStyle);
            PracticeAddressPRO practiceAddressPRO = Mapper.ToPracticeAddressPRO(doctorPractice, PracticeAddressPROFontStyle);
            PatientPRO patientPRO = Mapper.ToPatientPRO(patient, PatientPROFontStyle, PatientNameFontStyle);
            PatientDetailsPRO patientDetailsPro = Mapper.ToPatientDetailsPRO(patient, PatientDetailsPROFontStyle);
            ProductAndInstructionPRO productPRO = Mapper.ToProduct(patient, InstructionFontStyle, ProductFontStyle);
            SecurityPRO securityPRO = Mapper.ToSecurity(patient, SecurityFontStyle);

            // All positions below are measured from this rectangle's Left, Top, Width and Bottom.
            Rectangle activePrintableArea = pe.UpdatePrintableArea(paperName, printerName, marginLeft, marginRight, marginTop, marginBottom);

            // top is a running cursor, and each header row advances it by its height plus a 5-unit
            // gap. Starting at T, rows begin at T, T+65, T+190, T+225 and T+350, and the products
            // start at T+385.
            int top = activePrintableArea.Top;
            int height = 60;
            pe.AddPrintObject(doctorPRO, RenderFormat.Static, activePrintableArea.Left, top, activePrintableArea.Width, height, Brushes.White);
            top += height + 5;

            height = 120;
            // Practice name fills the left half and the address the right half. Integer division
            // drops one unit when the width is odd.
            pe.AddPrintObject(practicePRO, RenderFormat.Static, activePrintableArea.Left, top, activePrintableArea.Width / 2, height, Brushes.White);
            pe.AddPrintObject(practiceAddressPRO, RenderFormat.Static, activePrintableArea.Left + activePrintableArea.Width / 2, top, activePrintableArea.Width / 2, height, Brushes.White);
            top += height + 5;

            height = 30;
            pe.AddPrintObject(new ScriptHeadingPRO { FontStyle = ScriptHeadingPROFontStyle }, RenderFormat.Static, activePrintableArea.Left, top, activePrintableArea.Width, height, Brushes.White);
            top += height + 5;

            height = 120;
            // The patient row splits 60/40. Each casted width truncates, so the two parts can sum
            // to one less than Width.
            pe.AddPrintObject(patientPRO, RenderFormat.Static, activePrintableArea.Left, top, (int)(activePrintableArea.Width * 0.6), height, Brushes.White);
            pe.AddPrintObject(patientDetailsPro, RenderFormat.Static, activePrintableArea.Left + (int)(activePrintableArea.Width * 0.6), top, (int)(activePrintableArea.Width * 0.4), height, Brushes.White);
            top += height + 5;

            height = 30;
            // ToLongDateString formats the script date using the current culture.
            pe.AddPrintObject(new DateHeadingPRO { ScriptDate = patient.LatestScript.DateTime.ToLongDateString(), FontStyle = DateHeadingPROFontStyle }, RenderFormat.Static, activePrintableArea.Left, top, activePrintableArea.Width, height, Brushes.White);
            top += height + 5;

            // Reserves 205 units below the products for the signature, repeat and security blocks.
            // With Height 1000 and top 385, the products get 1000 - 385 - 205 = 410.
            height = activePrintableArea.Height - top - 205; // Defined space for security and signature

            // This is the only block added with RenderFormat.Repeatable; all others are Static.
            pe.AddPrintObject(productPRO, RenderFormat.Repeatable, activePrintableArea.Left, top, activePrintableArea.Width, height, Brushes.White);

            // The picture spans Bottom-205 to Bottom-75, ending where the repeat and signature row
            // starts. It uses the same 30/70 column split as that row.
            height = 130;
            pe.AddPrintObject(
                new SignaturePicturePRO { SignaturePicture = SignaturePicture, LeftOffSet = offsetLeft, TopOffSet = offsetTop },
                RenderFormat.Static,
                activePrintableArea.Left + (int)(activePrintableArea.Width * 0.3),
                activePrintableArea.Bottom - 205,
                (int)(activePrintableArea.Width * 0.7),
                height,
                Brushes.White);

            // Repeat count and signature text share a row from Bottom-75 to Bottom-25, which
            // leaves the last 25 units free.
            height = 50;
            pe.AddPrintObject(new RepeatPRO { Repeat = patient.LatestScript.Repeat, FontStyle = RepeatPROFontStyle }, RenderFormat.Static, activePrintableArea.Left, activePrintableArea.Bottom - 75, (int)(activePrintableArea.Width * 0.3), height, Brushes.White);
            pe.AddPrintObject(new SignaturePRO { DoctorNameAndDegree = patient.LatestScript.Doctor.DoctorNameAndDegree, FontStyle = SignaturePROFontStyle }, RenderFormat.Static, activePrintableArea.Left + (int)(activePrintableArea.Width * 0.3), activePrintableArea.Bottom - 75, (int)(activePrintableArea.Width * 0.7), height, Brushes.White);

            height = 25;
            // The security strip fills exactly the last 25 units of the area.
            pe.AddPrintObject(securityPRO, RenderFormat.Static, activePrintableArea.Left, activePrintableArea.Bottom - height, activePrintableArea.Width, height, Brushes.White);

            // Called last, after every block has been registered with the engine.
            pe.ShowPreview();
        }
    }
}
