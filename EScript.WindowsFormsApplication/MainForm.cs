/*
 * Runs the prescribing screen: a patient panel, a script panel and a product browser that takes
 * the script panel's place, with a red message line at the bottom and a menu that opens the
 * printing configuration. The constructor connects the panels' events to one another and to this
 * form, binds the browser once, then starts the first record. NewRecord rebinds the patient and
 * script panels to a fresh script. A repeat request copies an earlier script into the script
 * panel. PrintRecord validates the patient, stamps the script with the practice details, saves the
 * patient file and prints. All database, path, pricing and print values come from Settings.
 */
using System;
using System.Windows.Forms;
using EScript.WindowsFormsControls;
using EScript.WindowsFormsControls.EventArguments;
using IxteLor.WindowsFormsSettings;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EScriptDomain.ServiceObjects;
using MiteVel.Lorvalor.EscriptDomain.ServiceObjects;

namespace EScript.WindowsFormsApplication
{
    /// <summary>
    /// The main window: binds the patient, script and product browser screens to the settings and
    /// joins their events.
    /// </summary>
    public class MainForm : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem mnuPrintingConfiguration;
        private InteractiveHelpControl interactiveHelpControl;
        private PatientControl patientControl;
        private ScriptControl scriptControl;
        private SearchControl searchControl;
        private Label lblMessage;

        public MainForm()
        {
            InitializeComponent();

            // Return past the end of one panel moves focus to the next. The panels only report
            // navigation, new, print, help and message requests, and this form decides what each
            // one does.
            patientControl.LeaveRecordForward += (s, p) => scriptControl.SetFocus();
            scriptControl.LeaveRecordBackward += (s, sc) => patientControl.SetBackwardFocus();
            patientControl.NewRecord += (s, p) => NewRecord();
            scriptControl.NewRecord += (s, sc) => NewRecord();
            patientControl.PrintRecord += (s, p) => PrintRecord();
            scriptControl.PrintRecord += (s, sc) => PrintRecord();
            // The repeat script is used when set, else the latest one. When both are null,
            // NewScriptFrom returns null and that null is assigned as it is.
            patientControl.LoadRepeatScript += (s, p) => scriptControl.Script = NewScriptFrom(p.RepeatScript ?? p.LatestScript);
            // Swaps the script panel for the browser, and AddToScript swaps it back.
            scriptControl.ShowGenericAndEthnicProductBrowser += (s, sc) => ShowProductBrowser(true);
            searchControl.AddToScript += searchControl_AddToScript;
            patientControl.Message += (s, m) => ShowMessage(m);
            scriptControl.Message += (s, m) => ShowMessage(m);
            searchControl.Message += (s, m) => ShowMessage(m);
            interactiveHelpControl.HelpError += (s, m) => ShowMessage(m);
            patientControl.NewInstruction += (s, e) => ShowHelp(e);
            scriptControl.NewInstruction += (s, e) => ShowHelp(e);
            searchControl.NewInstruction += (s, e) => ShowHelp(e);
            interactiveHelpControl.CloseClicked += (s, e) => interactiveHelpControl.Visible = false;
            mnuPrintingConfiguration.Click += (s, e) => new PrintingConfigurationForm().ShowDialog(this);

            // Only the browser is bound here. The patient and script panels are bound again by
            // each NewRecord.
            searchControl.BindControl(Settings.DataProvider, Settings.ConnectionStringXP);
            // Called after every handler is connected, so the first record starts with the browser
            // hidden and the patient panel focused.
            NewRecord();
        }

        private void NewRecord()
        {
            ShowProductBrowser(false);
            patientControl.BindControl(Settings.PatientFilePath, Settings.DataProvider, Settings.ConnectionStringXP);
            // Binding to new Script() drops whatever the script panel held. The six pricing values
            // go in this fixed order.
            scriptControl.BindControl(new Script(), Settings.DataProvider, Settings.ConnectionStringXP,
                Settings.Schedule0Markup, Settings.Schedule1to7Cond1RValue, Settings.Schedule1to7Cond1Markup,
                Settings.Schedule1to7Cond2RValue, Settings.Schedule1to7Cond2Markup, Settings.Schedule99Markup);
            patientControl.SetFocus();
        }

        /// <summary>
        /// A new script (its own ID and date) with copies of the lines and the repeat count of a script
        /// from the patient's history, so that editing and printing it leave that entry as it was.
        /// </summary>
        private static Script NewScriptFrom(Script script)
        {
            if (script == null) return null;
            Script copy = new Script();
            // Only Repeat and the lines are taken. PrintRecord fills doctor and practice later,
            // from Settings.
            copy.Repeat = script.Repeat;
            foreach (ScriptLine line in script.ScriptLineList)
            {
                // A property added to ScriptLine must be added here too, or repeated scripts lose
                // it.
                copy.ScriptLineList.Add(new ScriptLine
                {
                    UniqueLorvalorCode = line.UniqueLorvalorCode,
                    ProductDescription = line.ProductDescription,
                    NappiCodeFirstSixDigits = line.NappiCodeFirstSixDigits,
                    NappiSuffixLastThreeDigits = line.NappiSuffixLastThreeDigits,
                    ScriptDescription = line.ScriptDescription,
                    PackSize = line.PackSize,
                    StandardPackSize = line.StandardPackSize,
                    ICD10 = line.ICD10,
                    Visible = line.Visible,
                    IsSchedule6or7 = line.IsSchedule6or7,
                    Schedule = line.Schedule,
                    UnitCost = line.UnitCost,
                    Price = line.Price
                });
            }
            return copy;
        }

        private void ShowProductBrowser(bool visible)
        {
            // The browser and the script panel sit at the same place, (0, 250), so exactly one of
            // them is shown.
            searchControl.Visible = visible;
            scriptControl.Visible = !visible;
            if (visible)
                searchControl.SetFocus();
        }

        private void searchControl_AddToScript(object sender, AddToScriptEventArgs e)
        {
            // The script panel is shown again before the product name is put into it.
            ShowProductBrowser(false);
            scriptControl.InjectProductNameToScript(e.ProductName);
        }

        private void ShowMessage(string message)
        {
            lblMessage.Text = message;
        }

        private void ShowHelp(InstructionEventArgs e)
        {
            // With help turned off, instructions are ignored and the help panel keeps whatever
            // state it had.
            if (!Settings.ShowHelp) return;
            interactiveHelpControl.Visible = true;
            // The picture path is built from the instruction. For instruction Name and startup
            // folder C:\App, it is C:\App\JPG\Help\Name.gif.
            interactiveHelpControl.ShowHelp(Application.StartupPath + "\\JPG\\Help\\" + e.Instruction + ".gif");
        }

        /// <summary>
        /// Signs the script with the doctor and practice from Settings, files it in the patient's
        /// history, saves the patient and prints it with the printing configuration.
        /// </summary>
        private void PrintRecord()
        {
            Patient patient = (Patient)patientControl.Patient;
            // Validation comes first, so an invalid patient leaves the script, the history and the
            // file untouched. Every error is then listed, one per line.
            if (!patient.Validate())
            {
                ShowMessage(string.Join(Environment.NewLine, patient.ValidationErrors.ToArray()));
                return;
            }
            Script script = (Script)scriptControl.Script;
            // Doctor and Practice are written over on every print, so details changed in Settings
            // apply to the next print.
            script.Doctor.DoctorNameAndDegree = Settings.DoctorNameAndDegree;
            Practice practice = script.Practice;
            practice.PracticeName = Settings.PracticeName;
            practice.PracticeNumber = Settings.PracticeNumber;
            practice.PracticeEmail = Settings.PracticeEmail;
            practice.PracticeTel = Settings.PracticeTel;
            practice.PracticeFax = Settings.PracticeFax;
            practice.PracticeAddressLineOne = Settings.PracticeAddressLineOne;
            practice.PracticeAddressLineTwo = Settings.PracticeAddressLineTwo;
            practice.PracticeAddressLineThree = Settings.PracticeAddressLineThree;
            practice.PracticePostalAddressLineOne = Settings.PracticePostalAddressLineOne;
            practice.PracticePostalAddressLineTwo = Settings.PracticePostalAddressLineTwo;
            practice.PracticePostalAddressLineThree = Settings.PracticePostalAddressLineThree;
            // The script joins the history before the save, so the saved file holds it.
            patient.ScriptHistoryList.Add(script);
            // A null result from SavePatientFile counts as a failed save and stops before
            // printing.
            if (new PatientManagementFileService().SavePatientFile(Settings.PatientFilePath, patient, false) == null)
            {
                ShowMessage("The patient could not be saved!");
                return;
            }

            // Every font and the signature picture are set again before each print, so print
            // settings changed since the last print take effect.
            PROService pro = PROService.Instance();
            pro.PracticeAddressPROFontStyle = Settings.FontPracticeAddress;
            pro.PracticePROFontStyle = Settings.FontPracticeContact;
            pro.DoctorPROFontStyle = Settings.FontDoctorNameAndPracticeNumber;
            pro.DateHeadingPROFontStyle = Settings.FontDateHeading;
            pro.PatientPROFontStyle = Settings.FontPatient;
            pro.PatientDetailsPROFontStyle = Settings.FontPatientDetails;
            pro.PatientNameFontStyle = Settings.FontPatientName;
            pro.ScriptHeadingPROFontStyle = Settings.FontScriptHeading;
            pro.ProductFontStyle = Settings.FontScriptProduct;
            pro.InstructionFontStyle = Settings.FontScriptInstruction;
            pro.SignaturePROFontStyle = Settings.FontSignature;
            pro.RepeatPROFontStyle = Settings.FontRepeat;
            pro.SecurityFontStyle = Settings.FontScriptSecurity;
            pro.SignaturePicture = Settings.SignaturePicturePath;
            // PrintScript receives the patient, whose history now holds this script. The margins
            // go in the order left, right, top, bottom.
            pro.PrintScript(patient, Settings.PaperName, Settings.PrinterName, Settings.MarginLeft,
                Settings.MarginRight, Settings.MarginTop, Settings.MarginBottom, Settings.LeftOffset, Settings.TopOffset);
        }

        /// <summary>
        /// The help panel and the browser both start hidden, so the patient and script panels show
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.mnuPrintingConfiguration = new ToolStripMenuItem();
            this.interactiveHelpControl = new InteractiveHelpControl();
            this.patientControl = new PatientControl();
            this.scriptControl = new ScriptControl();
            this.searchControl = new SearchControl();
            this.lblMessage = new Label();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.Add(this.mnuPrintingConfiguration);
            this.menuStrip.Name = "menuStrip";
            this.mnuPrintingConfiguration.Name = "mnuPrintingConfiguration";
            this.mnuPrintingConfiguration.Text = "&Printing Configuration";
            // 
            // interactiveHelpControl
            // 
            this.interactiveHelpControl.Location = new System.Drawing.Point(0, 24);
            this.interactiveHelpControl.Name = "interactiveHelpControl";
            this.interactiveHelpControl.Visible = false;
            // 
            // patientControl
            // 
            this.patientControl.Location = new System.Drawing.Point(0, 130);
            this.patientControl.Name = "patientControl";
            // 
            // scriptControl
            // 
            this.scriptControl.Location = new System.Drawing.Point(0, 250);
            this.scriptControl.Name = "scriptControl";
            // 
            // searchControl
            // 
            this.searchControl.Location = new System.Drawing.Point(0, 250);
            this.searchControl.Name = "searchControl";
            this.searchControl.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = DockStyle.Bottom;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(760, 40);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(760, 730);
            this.Controls.Add(this.interactiveHelpControl);
            this.Controls.Add(this.patientControl);
            this.Controls.Add(this.scriptControl);
            this.Controls.Add(this.searchControl);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EScript";
            this.menuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
