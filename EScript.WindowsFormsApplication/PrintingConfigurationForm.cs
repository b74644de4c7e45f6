/*
 * Edits the print layout settings: printer and paper, twelve label fonts, four margins, the
 * signature image path and its two offsets. Load copies values from Settings and the installed
 * printers into the controls. The controls then hold the working copy until Save writes them back
 * to Settings, or View Sample hands them to PROService.Instance() to print a made-up script. Every
 * font button shares fontDialog1 and stores its choice in the Font of its own label. TextChanged
 * handlers check margins against 0–99 and offsets against 0–300 through errorProvider1, and valid
 * offsets also move the signature preview.
 */
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EScriptDomain.ServiceObjects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using EScript.WindowsFormsControls;
using IxteLor.WindowsFormsSettings;
using PrinterSettings = System.Drawing.Printing.PrinterSettings;

namespace EScript.WindowsFormsApplication
{
    public partial class PrintingConfigurationForm : Form
    {
        /// <summary>
        /// Set true only by the Cancel button and by Load when no printer is installed. Save, and
        /// closing the window any other way, leave it at the false set in the constructor, so a
        /// caller should read it once the form has closed.
        /// </summary>
        public bool Cancelled { get; set; }

        public PrintingConfigurationForm()
        {
            InitializeComponent();
            this.Cancelled = false;
        }

        private void PrintingConfigurationForm_Load(object sender, EventArgs e)
        {
            // A fresh PrinterSettings describes the system's default printer. Both the printer
            // fallback and the paper size list below come from it, not from the printer shown in
            // ddlPrinter.
            PrinterSettings ps = new PrinterSettings();
            bool printerMatch = false;
            bool paperMatch = false;

            // With no printers installed the form is closed and marked cancelled, and nothing
            // below reads the missing printer's settings.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("You have not installed any printers! You cannot Configure Printer and Font Settings without a printer installed!",
                    "No Printers Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cancelled = true;
                this.Close();
                return;
            }
            // Every installed printer is listed, and the flag records whether the saved name is
            // among them. A printer removed since the last save therefore falls back to the
            // default printer below.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                ddlPrinter.Items.Add(printer);
                if (Settings.PrinterName == printer) printerMatch = true;
            }
            if (printerMatch)
            {
                ddlPrinter.Text = Settings.PrinterName;
            }
            else
            {
                ddlPrinter.Text = ps.PrinterName;
            }

            // Only A4 and A5 are offered when the default printer reports them. A driver listing
            // Letter, A4 and A5 yields the two entries A4 and A5. If neither exists, the else
            // branch offers every paper size the driver reports.
            List<string> papers = new List<string>();
            foreach (PaperSize size in ps.PaperSizes)
            {
                if (size.PaperName == "A4") papers.Add(size.PaperName);
                if (size.PaperName == "A5") papers.Add(size.PaperName);
            }
            if (papers.Count > 0)
            {
                foreach (string paperName in papers)
                {
                    ddlPaperSize.Items.Add(paperName);
                    if (Settings.PaperName == paperName) paperMatch = true;
                }
            }
            else
            {
                foreach (PaperSize size in ps.PaperSizes)
                {
                    ddlPaperSize.Items.Add(size.PaperName);
                    if (Settings.PaperName == size.PaperName) paperMatch = true;
                }
            }
            // A saved paper name that is no longer offered is replaced by the default printer's
            // current paper size.
            if (paperMatch)
            {
                ddlPaperSize.Text = Settings.PaperName;
            }
            else
            {
                ddlPaperSize.Text = ps.DefaultPageSettings.PaperSize.PaperName;
            }

            // Each label's Font is the working value for one printed element. Save, View Sample
            // and the font buttons read these labels, not Settings.
            this.lblFontPracticeAddress.Font = Settings.FontPracticeAddress;
            this.lblFontPracticeContact.Font = Settings.FontPracticeContact;
            this.lblFontDoctorNameAndPracticeNumber.Font = Settings.FontDoctorNameAndPracticeNumber;
            this.lblFontDateHeading.Font = Settings.FontDateHeading;
            this.lblFontPatient.Font = Settings.FontPatient;
            this.lblFontPatientDetails.Font = Settings.FontPatientDetails;
            this.lblFontPatientName.Font = Settings.FontPatientName;
            this.lblFontScriptHeading.Font = Settings.FontScriptHeading;
            this.lblFontScriptProduct.Font = Settings.FontScriptProduct;
            this.lblFontScriptInstruction.Font = Settings.FontScriptInstruction;
            this.lblFontSignature.Font = Settings.FontSignature;
            this.lblFontRepeat.Font = Settings.FontRepeat;

            // A saved signature path whose file no longer exists is cleared in Settings at once,
            // before any save, so the path box below shows empty.
            if (Settings.SignaturePicturePath.Length > 0)
            {
                if (File.Exists(Settings.SignaturePicturePath))
                {
                    this.picSignature.Image = new Bitmap(Settings.SignaturePicturePath);
                }
                else
                {
                    MessageBox.Show("The file that you selected for the signature does not exist. Please select another file!", "Invalid File",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Settings.SignaturePicturePath = "";
                }
            }
            this.txtPathToPicture.Text = Settings.SignaturePicturePath;

            // Setting these texts raises the TextChanged validators. Saved values outside 0–99 or
            // 0–300 are therefore reported while the form loads, and the offset handler already
            // adjusts the preview padding.
            this.txtLeftMargin.Text = Settings.MarginLeft.ToString();
            this.txtTopMargin.Text = Settings.MarginTop.ToString();
            this.txtBottomMargin.Text = Settings.MarginBottom.ToString();
            this.txtRightMargin.Text = Settings.MarginRight.ToString();

            this.txtLeftOffset.Text = Settings.LeftOffset.ToString();
            this.txtTopOffset.Text = Settings.TopOffset.ToString();

            // PF1.gif is the opening help image. Entering a group box replaces it with that
            // group's image, and the close link is hidden.
            this.interactiveHelpControl1.ShowHelp(Application.StartupPath + "\\JPG\\Help\\PF1.gif");
            this.interactiveHelpControl1.CloseVisible = false;
            SetPicturePadding();
            this.ddlPrinter.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancelled = true;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the signature path is checked before saving, and an empty path is allowed.
            // Returning leaves the form open with nothing written to Settings.
            if (this.txtPathToPicture.Text.Length > 0)
            {
                if (!File.Exists(this.txtPathToPicture.Text))
                {
                    MessageBox.Show("The file that you selected for the signature does not exist. Please select another file or clear the text!",
                        "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            Settings.SignaturePicturePath = this.txtPathToPicture.Text;
            Settings.PrinterName = this.ddlPrinter.Text;
            Settings.PaperName = this.ddlPaperSize.Text;
            Settings.FontPracticeContact = this.lblFontPracticeContact.Font;
            Settings.FontPracticeAddress = this.lblFontPracticeAddress.Font;
            Settings.FontDoctorNameAndPracticeNumber = this.lblFontDoctorNameAndPracticeNumber.Font;
            Settings.FontDateHeading = this.lblFontDateHeading.Font;
            Settings.FontPatient = this.lblFontPatient.Font;
            Settings.FontPatientDetails = this.lblFontPatientDetails.Font;
            Settings.FontPatientName = this.lblFontPatientName.Font;
            Settings.FontScriptHeading = this.lblFontScriptHeading.Font;
            Settings.FontScriptProduct = this.lblFontScriptProduct.Font;
            Settings.FontScriptInstruction = this.lblFontScriptInstruction.Font;
            Settings.FontSignature = this.lblFontSignature.Font;
            Settings.FontRepeat = this.lblFontRepeat.Font;

            // Empty boxes are saved as 0, and any other text goes through int.Parse. The
            // TextChanged handlers have already turned non-numeric input into "0" by this point.
            Settings.MarginLeft = string.IsNullOrEmpty(this.txtLeftMargin.Text) ? 0 : int.Parse(this.txtLeftMargin.Text);
            Settings.MarginTop = string.IsNullOrEmpty(this.txtTopMargin.Text) ? 0 : int.Parse(this.txtTopMargin.Text);
            Settings.MarginBottom = string.IsNullOrEmpty(this.txtBottomMargin.Text) ? 0 : int.Parse(this.txtBottomMargin.Text);
            Settings.MarginRight = string.IsNullOrEmpty(this.txtRightMargin.Text) ? 0 : int.Parse(this.txtRightMargin.Text);

            Settings.LeftOffset = string.IsNullOrEmpty(this.txtLeftOffset.Text) ? 0 : int.Parse(this.txtLeftOffset.Text);
            Settings.TopOffset = string.IsNullOrEmpty(this.txtTopOffset.Text) ? 0 : int.Parse(this.txtTopOffset.Text);

            this.Close();
        }

        /// <summary>
        /// Every font button follows this pattern: seed fontDialog1 with the label's font, show it,
        /// and copy its Font back. The dialog result is not checked. On Cancel the dialog's Font
        /// remains the value just seeded, so the label keeps its font. This button edits
        /// lblFontDoctorNameAndPracticeNumber, and nothing reaches Settings until Save.
        /// </summary>
        private void btnFontPracticeNameAndNumber_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontDoctorNameAndPracticeNumber.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontDoctorNameAndPracticeNumber.Font = this.fontDialog1.Font;
        }

        private void btnFontPracticeContact_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontPracticeContact.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontPracticeContact.Font = this.fontDialog1.Font;
        }

        private void btnFontPracticeAddress_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontPracticeAddress.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontPracticeAddress.Font = this.fontDialog1.Font;
        }

        private void btnFontDateLineHeading_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontDateHeading.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontDateHeading.Font = this.fontDialog1.Font;
        }

        private void btnFontScriptLineHeading_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontScriptHeading.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontScriptHeading.Font = this.fontDialog1.Font;
        }

        private void btnFontScriptProduct_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontScriptProduct.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontScriptProduct.Font = this.fontDialog1.Font;
        }

        private void btnFontScriptInstruction_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontScriptInstruction.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontScriptInstruction.Font = this.fontDialog1.Font;
        }

        private void btnFontPatientName_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontPatientName.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontPatientName.Font = this.fontDialog1.Font;
        }

        private void btnFontPatientAddress_Click(object sender, EventArgs e)
        {
            // The patient address button edits lblFontPatientDetails, which Save stores as
            // Settings.FontPatientDetails.
            this.fontDialog1.Font = this.lblFontPatientDetails.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontPatientDetails.Font = this.fontDialog1.Font;
        }

        private void btnFontPatientContact_Click(object sender, EventArgs e)
        {
            // The patient contact button edits lblFontPatient, which Save stores as
            // Settings.FontPatient.
            this.fontDialog1.Font = this.lblFontPatient.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontPatient.Font = this.fontDialog1.Font;
        }

        private void btnFontScriptSignature_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontSignature.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontSignature.Font = this.fontDialog1.Font;
        }

        private void btnFontScriptRepeat_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = this.lblFontRepeat.Font;
            this.fontDialog1.ShowDialog(this);
            this.lblFontRepeat.Font = this.fontDialog1.Font;
        }

        private void btnViewSamplePage_Click(object sender, EventArgs e)
        {
            // The sample uses fixed patient and script-line data. The doctor and practice details
            // come from Settings, so the printed sample carries the configured practice details.
            Patient pat = new Patient();
            pat.Address = "Number 1 Table Mountain Drive, Cape Town";
            pat.ContactNumber = "082 555 5555";
            pat.DOB = "1976";
            pat.FirstName = "John";
            pat.LastName = "Doe";
            pat.IDNumber = "1234567891234";
            pat.MedicalAid = "My Medical Aid";
            pat.MedicalAidNumber = "1234567";

            Doctor doc = new Doctor();
            doc.DoctorNameAndDegree = Settings.DoctorNameAndDegree;

            Practice prac = new Practice();
            prac.PracticeAddressLineOne = Settings.PracticeAddressLineOne;
            prac.PracticeAddressLineThree = Settings.PracticeAddressLineThree;
            prac.PracticeAddressLineTwo = Settings.PracticeAddressLineTwo;
            prac.PracticeEmail = Settings.PracticeEmail;
            prac.PracticeFax = Settings.PracticeFax;
            prac.PracticeName = Settings.PracticeName;
            prac.PracticeNumber = Settings.PracticeNumber;
            prac.PracticePostalAddressLineOne = Settings.PracticePostalAddressLineOne;
            prac.PracticePostalAddressLineThree = Settings.PracticePostalAddressLineThree;
            prac.PracticePostalAddressLineTwo = Settings.PracticePostalAddressLineTwo;
            prac.PracticeTel = Settings.PracticeTel;

            List<ScriptLine> lines = new List<ScriptLine>();
            lines.Add(new ScriptLine()
            {
                ICD10 = "ICD10",
                NappiCodeFirstSixDigits = "123456",
                NappiSuffixLastThreeDigits = "123",
                PackSize = 30,
                ProductDescription = "This is a test line for the Product Description",
                ScriptDescription = "This is a test line for the script description",
                Visible = true,
                UniqueLorvalorCode = "12345",
                UnitCost = 0,
                IsSchedule6or7 = false,
                Schedule = 0,
                StandardPackSize = 0,
                Price = 0
            });
            // A single sample Script with Repeat 6 holds the one line built above and is attached
            // to the patient. That patient is the only data object passed to PrintScript.
            pat.ScriptHistoryList.Add(new Script()
            {
                DateTime = DateTime.Now,
                Doctor = doc,
                Practice = prac,
                Repeat = 6,
                ScriptID = "12345",
                ScriptLineList = lines
            });

            // The fonts are taken from the labels, so unsaved choices can be tried on paper. The
            // security font has no label on this form and is read from Settings instead.
            PROService.Instance().PracticeAddressPROFontStyle = this.lblFontPracticeAddress.Font;
            PROService.Instance().PracticePROFontStyle = this.lblFontPracticeContact.Font;
            PROService.Instance().DoctorPROFontStyle = this.lblFontDoctorNameAndPracticeNumber.Font;
            PROService.Instance().DateHeadingPROFontStyle = this.lblFontDateHeading.Font;
            PROService.Instance().PatientPROFontStyle = this.lblFontPatient.Font;
            PROService.Instance().PatientDetailsPROFontStyle = this.lblFontPatientDetails.Font;
            PROService.Instance().PatientNameFontStyle = this.lblFontPatientName.Font;
            PROService.Instance().ScriptHeadingPROFontStyle = this.lblFontScriptHeading.Font;
            PROService.Instance().ProductFontStyle = this.lblFontScriptProduct.Font;
            PROService.Instance().InstructionFontStyle = this.lblFontScriptInstruction.Font;
            PROService.Instance().SignaturePROFontStyle = this.lblFontSignature.Font;
            PROService.Instance().RepeatPROFontStyle = this.lblFontRepeat.Font;
            PROService.Instance().SecurityFontStyle = Settings.FontScriptSecurity;

            // This check runs after the fonts have been assigned to the service. A missing file
            // stops the print but leaves those fonts assigned.
            if (this.txtPathToPicture.Text.Length > 0)
            {
                if (!File.Exists(this.txtPathToPicture.Text))
                {
                    MessageBox.Show("The file that you selected for the signature does not exist. Please select another file or clear the text!",
                        "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // An empty path is passed unchanged, which the check above allows.
            PROService.Instance().SignaturePicture = this.txtPathToPicture.Text;

            // The same empty-as-zero rule as Save, read from the boxes rather than Settings so
            // unsaved values are used.
            int marginLeft = string.IsNullOrEmpty(this.txtLeftMargin.Text) ? 0 : int.Parse(this.txtLeftMargin.Text);
            int marginTop = string.IsNullOrEmpty(this.txtTopMargin.Text) ? 0 : int.Parse(this.txtTopMargin.Text);
            int marginBottom = string.IsNullOrEmpty(this.txtBottomMargin.Text) ? 0 : int.Parse(this.txtBottomMargin.Text);
            int marginRight = string.IsNullOrEmpty(this.txtRightMargin.Text) ? 0 : int.Parse(this.txtRightMargin.Text);
            int offsetTop = string.IsNullOrEmpty(this.txtTopOffset.Text) ? 0 : int.Parse(this.txtTopOffset.Text);
            int offsetLeft = string.IsNullOrEmpty(this.txtLeftOffset.Text) ? 0 : int.Parse(this.txtLeftOffset.Text);

            // Paper and printer are passed by the text in the combo boxes. Both keep the default
            // editable DropDown style, so this can be typed text and not only a listed entry.
            PROService.Instance().PrintScript(pat, this.ddlPaperSize.Text, this.ddlPrinter.Text, marginLeft, 
                marginRight, marginTop, marginBottom, offsetLeft, offsetTop);
        }

        private void btnPicturePath_Click(object sender, EventArgs e)
        {
            // The filter offers JPG first and GIF second. FilterIndex is 1-based, so 2 preselects
            // GIF.
            this.openFileDialog1.InitialDirectory = "c:\\";
            this.openFileDialog1.Filter = "JPG Image files (*.jpg)|*.jpg|GIF Image files (*.gif)|*.gif";
            this.openFileDialog1.FilterIndex = 2;
            this.openFileDialog1.RestoreDirectory = true;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Choosing a file writes Settings.SignaturePicturePath straight away, before Save.
                // Pressing Cancel afterwards does not undo it.
                Settings.SignaturePicturePath = this.openFileDialog1.FileName;
                Bitmap signatureBitmap = new Bitmap(Settings.SignaturePicturePath);
                // The previous preview bitmap is disposed before it is replaced, so its resources
                // are released.
                if (this.picSignature.Image != null) this.picSignature.Image.Dispose();
                this.picSignature.Image = signatureBitmap;
                this.txtPathToPicture.Text = Settings.SignaturePicturePath;
            }
        }

        /// <summary>
        /// Each group box's Enter event swaps the help image: CFP1 for paper, CFP2 for fonts, CFP3
        /// for signature and CFP4 for margins.
        /// </summary>
        private void groupBoxPaperSettings_Enter(object sender, EventArgs e)
        {
            this.interactiveHelpControl1.ShowHelp(Application.StartupPath + "\\JPG\\Help\\CFP1.gif");
        }

        private void groupBoxFontSettings_Enter(object sender, EventArgs e)
        {
            this.interactiveHelpControl1.ShowHelp(Application.StartupPath + "\\JPG\\Help\\CFP2.gif");
        }

        private void groupBoxMarginSettings_Enter(object sender, EventArgs e)
        {
            this.interactiveHelpControl1.ShowHelp(Application.StartupPath + "\\JPG\\Help\\CFP4.gif");
        }

        private void groupBoxSignatureSettings_Enter(object sender, EventArgs e)
        {
            this.interactiveHelpControl1.ShowHelp(Application.StartupPath + "\\JPG\\Help\\CFP3.gif");
        }

        /// <summary>
        /// Enter and Shift+Enter walk a fixed chain forward and back: left, top, bottom and right
        /// margin, then signature path, left offset, top offset and Save. Shift+Enter from the left
        /// margin goes back to the paper size box.
        /// </summary>
        private void txtLeftMargin_EnterPressed(object sender, EventArgs e)
        {
            this.txtTopMargin.Focus();
        }
        private void txtLeftMargin_ShiftEnterPressed(object sender, EventArgs e)
        {
            this.ddlPaperSize.Focus();
        }
        private void txtTopMargin_EnterPressed(object sender, EventArgs e)
        {
            this.txtBottomMargin.Focus();
        }
        private void txtTopMargin_ShiftEnterPressed(object sender, EventArgs e)
        {
            this.txtLeftMargin.Focus();
        }
        private void txtBottomMargin_EnterPressed(object sender, EventArgs e)
        {
            this.txtRightMargin.Focus();
        }
        private void txtBottomMargin_ShiftEnterPressed(object sender, EventArgs e)
        {
            this.txtTopMargin.Focus();
        }
        private void txtRightMargin_EnterPressed(object sender, EventArgs e)
        {
            this.txtPathToPicture.Focus();
        }
        private void txtRightMargin_ShiftEnterPressed(object sender, EventArgs e)
        {
            this.txtBottomMargin.Focus();
        }
        private void txtPathToPicture_ShiftEnterPressed(object sender, EventArgs e)
        {
            this.txtRightMargin.Focus();
        }
        private void txtPathToPicture_EnterPressed(object sender, EventArgs e)
        {
            this.txtLeftOffset.Focus();
        }
        private void txtLeftOffset_EnterPressed(object sender, EventArgs e)
        {
            this.txtTopOffset.Focus();
        }
        private void txtTopOffset_EnterPressed(object sender, EventArgs e)
        {
            this.btnSave.Focus();
        }
        private void txtLeftOffset_ShiftEnterPressed(object sender, EventArgs e)
        {
            this.txtPathToPicture.Focus();
        }
        private void txtTopOffset_ShiftEnterPressed(object sender, EventArgs e)
        {
            this.txtLeftOffset.Focus();
        }


        /// <summary>
        /// Shared by all four margin boxes through the sender. Empty text returns early without
        /// clearing an error set earlier.
        /// </summary>
        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
            CustomizedTextBox txt = (CustomizedTextBox)sender;
            if (string.IsNullOrEmpty(txt.Text)) return;

            try
            {
                int val = int.Parse(txt.Text);
                // An out-of-range value such as "-5", which MaxLength 2 still allows, keeps its
                // text. The box is refocused and flagged but not corrected.
                if (val < 0 || val > 99)
                {
                    txt.Focus();
                    this.errorProvider1.SetIconPadding(txt, 15);
                    this.errorProvider1.SetError(txt, "Enter a whole numeric value!");
                    MessageBox.Show("The value you have entered is not a valid numeric value. Please enter a valid numeric between 0 and 99!");
                    return;
                }

                this.errorProvider1.SetError(txt, "");
            }
            catch
            {
                // Non-numeric text such as "7x" makes int.Parse throw. Setting Text to "0"
                // re-enters this handler, which parses 0 and clears the error. Control then
                // returns here and sets the error again, so the box ends up showing 0 with the
                // error icon.
                txt.Text = "0";
                txt.Focus();
                this.errorProvider1.SetIconPadding(txt, 15);
                this.errorProvider1.SetError(txt, "Enter a whole numeric value!");
                MessageBox.Show("The value you have entered is not a valid numeric value. Please enter a valid numeric between 0 and 99!");
                return;
            }
        }

        /// <summary>
        /// Restores default fonts on the labels only; those reach Settings on Save. The security
        /// font has no label, so its default is written to Settings at once and is kept even if the
        /// form is cancelled.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.lblFontDoctorNameAndPracticeNumber.Font = new Font("Arial", 12);
            this.lblFontPracticeAddress.Font = new Font("Arial", 10);
            this.lblFontPracticeContact.Font = new Font("Arial", 10);
            this.lblFontDateHeading.Font = new Font("Arial", 11, FontStyle.Bold);
            this.lblFontPatient.Font = new Font("Arial", 10);
            this.lblFontPatientDetails.Font = new Font("Arial", 10);
            this.lblFontPatientName.Font = new Font("Arial", 10, FontStyle.Bold);
            this.lblFontScriptHeading.Font = new Font("Arial", 12, FontStyle.Bold);
            this.lblFontScriptProduct.Font = new Font("Arial", 12);
            this.lblFontScriptInstruction.Font = new Font("Arial", 12, FontStyle.Italic);
            this.lblFontSignature.Font = new Font("Arial", 9);
            this.lblFontRepeat.Font = new Font("Arial", 9);
            Settings.FontScriptSecurity = new Font("Arial", 9);
        }

        /// <summary>
        /// Applies the margin handler's checks with a 0–300 range (MaxLength 3). A valid value also
        /// repositions the signature preview.
        /// </summary>
        private void txtOffset_TextChanged(object sender, EventArgs e)
        {
            CustomizedTextBox txt = (CustomizedTextBox)sender;
            if (string.IsNullOrEmpty(txt.Text)) return;

            try
            {
                int val = int.Parse(txt.Text);
                if (val < 0 || val > 300)
                {
                    txt.Focus();
                    this.errorProvider1.SetIconPadding(txt, 15);
                    this.errorProvider1.SetError(txt, "Enter a whole numeric value!");
                    MessageBox.Show("The value you have entered is not a valid numeric value. Please enter a valid numeric between 0 and 300!");
                    return;
                }

                this.errorProvider1.SetError(txt, "");
                SetPicturePadding();
            }
            catch
            {
                // As in the margin handler, writing "0" re-enters this method, which also resets
                // the preview padding before the outer call flags the box again.
                txt.Text = "0";
                txt.Focus();
                this.errorProvider1.SetIconPadding(txt, 15);
                this.errorProvider1.SetError(txt, "Enter a whole numeric value!");
                MessageBox.Show("The value you have entered is not a valid numeric value. Please enter a valid numeric between 0 and 300!");
                return;
            }
        }

        /// <summary>
        /// Shifts the preview image by a third of each offset, using integer division. A left
        /// offset of 100 gives 33 pixels of padding, and the 0–300 range maps to 0–100. An empty
        /// box counts as 0.
        /// </summary>
        private void SetPicturePadding()
        {
            int paddingLeft = 0;
            if (this.txtLeftOffset.Text.Length > 0)
            {
                paddingLeft = int.Parse(this.txtLeftOffset.Text);
                paddingLeft = paddingLeft / 3;
            }

            int paddingTop = 0;
            if (this.txtTopOffset.Text.Length > 0)
            {
                paddingTop = int.Parse(this.txtTopOffset.Text);
                paddingTop = paddingTop / 3;
            }

            // Padding changes only while an image is shown. With no image the previous padding
            // stays.
            if (this.picSignature.Image != null)
            {
                this.picSignature.Padding = new Padding(paddingLeft, paddingTop, 0, 0);
            }
            this.picSignature.Refresh();
        }

    }
}
