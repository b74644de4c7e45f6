namespace EScript.WindowsFormsApplication
{
    partial class PrintingConfigurationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintingConfigurationForm));
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnViewSamplePage = new System.Windows.Forms.Button();
            this.ddlPaperSize = new System.Windows.Forms.ComboBox();
            this.ddlPrinter = new System.Windows.Forms.ComboBox();
            this.btnFontPracticeNameAndNumber = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnFontPracticeAddress = new System.Windows.Forms.Button();
            this.btnFontScriptLineHeading = new System.Windows.Forms.Button();
            this.btnFontPatientName = new System.Windows.Forms.Button();
            this.btnFontPatientAddress = new System.Windows.Forms.Button();
            this.btnFontPatientContact = new System.Windows.Forms.Button();
            this.btnFontDateLineHeading = new System.Windows.Forms.Button();
            this.btnFontScriptProduct = new System.Windows.Forms.Button();
            this.btnFontPracticeContact = new System.Windows.Forms.Button();
            this.btnFontScriptInstruction = new System.Windows.Forms.Button();
            this.btnFontScriptSignature = new System.Windows.Forms.Button();
            this.groupBoxFontSettings = new System.Windows.Forms.GroupBox();
            this.btnFontScriptRepeat = new System.Windows.Forms.Button();
            this.lblFontRepeat = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontPracticeContact = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontDateHeading = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontPracticeAddress = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontScriptProduct = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontPatientName = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontScriptHeading = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontScriptInstruction = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontPatient = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontSignature = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontPatientDetails = new EScript.WindowsFormsControls.CustomizedLabel();
            this.lblFontDoctorNameAndPracticeNumber = new EScript.WindowsFormsControls.CustomizedLabel();
            this.groupBoxPaperSettings = new System.Windows.Forms.GroupBox();
            this.lblPrinter = new EScript.WindowsFormsControls.CustomizedLabel();
            this.customizedLabel1 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.groupBoxSignatureSettings = new System.Windows.Forms.GroupBox();
            this.txtTopOffset = new EScript.WindowsFormsControls.CustomizedTextBox();
            this.txtLeftOffset = new EScript.WindowsFormsControls.CustomizedTextBox();
            this.customizedLabel8 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.customizedLabel9 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.txtPathToPicture = new EScript.WindowsFormsControls.CustomizedTextBox();
            this.customizedLabel3 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.picSignature = new System.Windows.Forms.PictureBox();
            this.btnPicturePath = new System.Windows.Forms.Button();
            this.customizedLabel2 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxMarginSettings = new System.Windows.Forms.GroupBox();
            this.txtRightMargin = new EScript.WindowsFormsControls.CustomizedTextBox();
            this.txtBottomMargin = new EScript.WindowsFormsControls.CustomizedTextBox();
            this.txtTopMargin = new EScript.WindowsFormsControls.CustomizedTextBox();
            this.txtLeftMargin = new EScript.WindowsFormsControls.CustomizedTextBox();
            this.customizedLabel7 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.customizedLabel6 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.customizedLabel5 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.customizedLabel4 = new EScript.WindowsFormsControls.CustomizedLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnReset = new System.Windows.Forms.Button();
            this.interactiveHelpControl1 = new EScript.WindowsFormsControls.InteractiveHelpControl();
            this.groupBoxFontSettings.SuspendLayout();
            this.groupBoxPaperSettings.SuspendLayout();
            this.groupBoxSignatureSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSignature)).BeginInit();
            this.groupBoxMarginSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(626, 578);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 22);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(707, 578);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 22);
            this.btnSave.TabIndex = 26;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "SAVE";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnViewSamplePage
            // 
            this.btnViewSamplePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewSamplePage.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnViewSamplePage.ForeColor = System.Drawing.Color.Black;
            this.btnViewSamplePage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnViewSamplePage.Location = new System.Drawing.Point(663, 18);
            this.btnViewSamplePage.Name = "btnViewSamplePage";
            this.btnViewSamplePage.Size = new System.Drawing.Size(107, 22);
            this.btnViewSamplePage.TabIndex = 8;
            this.btnViewSamplePage.TabStop = false;
            this.btnViewSamplePage.Text = "VIEW SAMPLE";
            this.btnViewSamplePage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnViewSamplePage.UseVisualStyleBackColor = false;
            this.btnViewSamplePage.Click += new System.EventHandler(this.btnViewSamplePage_Click);
            // 
            // ddlPaperSize
            // 
            this.ddlPaperSize.FormattingEnabled = true;
            this.ddlPaperSize.Location = new System.Drawing.Point(477, 19);
            this.ddlPaperSize.Name = "ddlPaperSize";
            this.ddlPaperSize.Size = new System.Drawing.Size(173, 22);
            this.ddlPaperSize.TabIndex = 70;
            // 
            // ddlPrinter
            // 
            this.ddlPrinter.FormattingEnabled = true;
            this.ddlPrinter.Location = new System.Drawing.Point(87, 19);
            this.ddlPrinter.Name = "ddlPrinter";
            this.ddlPrinter.Size = new System.Drawing.Size(308, 22);
            this.ddlPrinter.TabIndex = 69;
            // 
            // btnFontPracticeNameAndNumber
            // 
            this.btnFontPracticeNameAndNumber.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontPracticeNameAndNumber.ForeColor = System.Drawing.Color.Black;
            this.btnFontPracticeNameAndNumber.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontPracticeNameAndNumber.Location = new System.Drawing.Point(10, 16);
            this.btnFontPracticeNameAndNumber.Name = "btnFontPracticeNameAndNumber";
            this.btnFontPracticeNameAndNumber.Size = new System.Drawing.Size(39, 22);
            this.btnFontPracticeNameAndNumber.TabIndex = 78;
            this.btnFontPracticeNameAndNumber.TabStop = false;
            this.btnFontPracticeNameAndNumber.Text = "SET";
            this.btnFontPracticeNameAndNumber.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontPracticeNameAndNumber.UseVisualStyleBackColor = false;
            this.btnFontPracticeNameAndNumber.Click += new System.EventHandler(this.btnFontPracticeNameAndNumber_Click);
            // 
            // btnFontPracticeAddress
            // 
            this.btnFontPracticeAddress.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontPracticeAddress.ForeColor = System.Drawing.Color.Black;
            this.btnFontPracticeAddress.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontPracticeAddress.Location = new System.Drawing.Point(10, 80);
            this.btnFontPracticeAddress.Name = "btnFontPracticeAddress";
            this.btnFontPracticeAddress.Size = new System.Drawing.Size(39, 22);
            this.btnFontPracticeAddress.TabIndex = 80;
            this.btnFontPracticeAddress.TabStop = false;
            this.btnFontPracticeAddress.Text = "SET";
            this.btnFontPracticeAddress.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontPracticeAddress.UseVisualStyleBackColor = false;
            this.btnFontPracticeAddress.Click += new System.EventHandler(this.btnFontPracticeAddress_Click);
            // 
            // btnFontScriptLineHeading
            // 
            this.btnFontScriptLineHeading.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontScriptLineHeading.ForeColor = System.Drawing.Color.Black;
            this.btnFontScriptLineHeading.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontScriptLineHeading.Location = new System.Drawing.Point(318, 48);
            this.btnFontScriptLineHeading.Name = "btnFontScriptLineHeading";
            this.btnFontScriptLineHeading.Size = new System.Drawing.Size(39, 22);
            this.btnFontScriptLineHeading.TabIndex = 82;
            this.btnFontScriptLineHeading.TabStop = false;
            this.btnFontScriptLineHeading.Text = "SET";
            this.btnFontScriptLineHeading.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontScriptLineHeading.UseVisualStyleBackColor = false;
            this.btnFontScriptLineHeading.Click += new System.EventHandler(this.btnFontScriptLineHeading_Click);
            // 
            // btnFontPatientName
            // 
            this.btnFontPatientName.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontPatientName.ForeColor = System.Drawing.Color.Black;
            this.btnFontPatientName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontPatientName.Location = new System.Drawing.Point(571, 16);
            this.btnFontPatientName.Name = "btnFontPatientName";
            this.btnFontPatientName.Size = new System.Drawing.Size(39, 22);
            this.btnFontPatientName.TabIndex = 83;
            this.btnFontPatientName.TabStop = false;
            this.btnFontPatientName.Text = "SET";
            this.btnFontPatientName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontPatientName.UseVisualStyleBackColor = false;
            this.btnFontPatientName.Click += new System.EventHandler(this.btnFontPatientName_Click);
            // 
            // btnFontPatientAddress
            // 
            this.btnFontPatientAddress.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontPatientAddress.ForeColor = System.Drawing.Color.Black;
            this.btnFontPatientAddress.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontPatientAddress.Location = new System.Drawing.Point(571, 48);
            this.btnFontPatientAddress.Name = "btnFontPatientAddress";
            this.btnFontPatientAddress.Size = new System.Drawing.Size(39, 22);
            this.btnFontPatientAddress.TabIndex = 84;
            this.btnFontPatientAddress.TabStop = false;
            this.btnFontPatientAddress.Text = "SET";
            this.btnFontPatientAddress.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontPatientAddress.UseVisualStyleBackColor = false;
            this.btnFontPatientAddress.Click += new System.EventHandler(this.btnFontPatientAddress_Click);
            // 
            // btnFontPatientContact
            // 
            this.btnFontPatientContact.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontPatientContact.ForeColor = System.Drawing.Color.Black;
            this.btnFontPatientContact.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontPatientContact.Location = new System.Drawing.Point(571, 80);
            this.btnFontPatientContact.Name = "btnFontPatientContact";
            this.btnFontPatientContact.Size = new System.Drawing.Size(39, 22);
            this.btnFontPatientContact.TabIndex = 86;
            this.btnFontPatientContact.TabStop = false;
            this.btnFontPatientContact.Text = "SET";
            this.btnFontPatientContact.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontPatientContact.UseVisualStyleBackColor = false;
            this.btnFontPatientContact.Click += new System.EventHandler(this.btnFontPatientContact_Click);
            // 
            // btnFontDateLineHeading
            // 
            this.btnFontDateLineHeading.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontDateLineHeading.ForeColor = System.Drawing.Color.Black;
            this.btnFontDateLineHeading.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontDateLineHeading.Location = new System.Drawing.Point(318, 16);
            this.btnFontDateLineHeading.Name = "btnFontDateLineHeading";
            this.btnFontDateLineHeading.Size = new System.Drawing.Size(39, 22);
            this.btnFontDateLineHeading.TabIndex = 89;
            this.btnFontDateLineHeading.TabStop = false;
            this.btnFontDateLineHeading.Text = "SET";
            this.btnFontDateLineHeading.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontDateLineHeading.UseVisualStyleBackColor = false;
            this.btnFontDateLineHeading.Click += new System.EventHandler(this.btnFontDateLineHeading_Click);
            // 
            // btnFontScriptProduct
            // 
            this.btnFontScriptProduct.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontScriptProduct.ForeColor = System.Drawing.Color.Black;
            this.btnFontScriptProduct.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontScriptProduct.Location = new System.Drawing.Point(318, 80);
            this.btnFontScriptProduct.Name = "btnFontScriptProduct";
            this.btnFontScriptProduct.Size = new System.Drawing.Size(39, 22);
            this.btnFontScriptProduct.TabIndex = 92;
            this.btnFontScriptProduct.TabStop = false;
            this.btnFontScriptProduct.Text = "SET";
            this.btnFontScriptProduct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontScriptProduct.UseVisualStyleBackColor = false;
            this.btnFontScriptProduct.Click += new System.EventHandler(this.btnFontScriptProduct_Click);
            // 
            // btnFontPracticeContact
            // 
            this.btnFontPracticeContact.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontPracticeContact.ForeColor = System.Drawing.Color.Black;
            this.btnFontPracticeContact.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontPracticeContact.Location = new System.Drawing.Point(10, 48);
            this.btnFontPracticeContact.Name = "btnFontPracticeContact";
            this.btnFontPracticeContact.Size = new System.Drawing.Size(39, 22);
            this.btnFontPracticeContact.TabIndex = 94;
            this.btnFontPracticeContact.TabStop = false;
            this.btnFontPracticeContact.Text = "SET";
            this.btnFontPracticeContact.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontPracticeContact.UseVisualStyleBackColor = false;
            this.btnFontPracticeContact.Click += new System.EventHandler(this.btnFontPracticeContact_Click);
            // 
            // btnFontScriptInstruction
            // 
            this.btnFontScriptInstruction.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontScriptInstruction.ForeColor = System.Drawing.Color.Black;
            this.btnFontScriptInstruction.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontScriptInstruction.Location = new System.Drawing.Point(318, 112);
            this.btnFontScriptInstruction.Name = "btnFontScriptInstruction";
            this.btnFontScriptInstruction.Size = new System.Drawing.Size(39, 22);
            this.btnFontScriptInstruction.TabIndex = 96;
            this.btnFontScriptInstruction.TabStop = false;
            this.btnFontScriptInstruction.Text = "SET";
            this.btnFontScriptInstruction.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontScriptInstruction.UseVisualStyleBackColor = false;
            this.btnFontScriptInstruction.Click += new System.EventHandler(this.btnFontScriptInstruction_Click);
            // 
            // btnFontScriptSignature
            // 
            this.btnFontScriptSignature.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontScriptSignature.ForeColor = System.Drawing.Color.Black;
            this.btnFontScriptSignature.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontScriptSignature.Location = new System.Drawing.Point(571, 112);
            this.btnFontScriptSignature.Name = "btnFontScriptSignature";
            this.btnFontScriptSignature.Size = new System.Drawing.Size(39, 22);
            this.btnFontScriptSignature.TabIndex = 98;
            this.btnFontScriptSignature.TabStop = false;
            this.btnFontScriptSignature.Text = "SET";
            this.btnFontScriptSignature.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontScriptSignature.UseVisualStyleBackColor = false;
            this.btnFontScriptSignature.Click += new System.EventHandler(this.btnFontScriptSignature_Click);
            // 
            // groupBoxFontSettings
            // 
            this.groupBoxFontSettings.Controls.Add(this.btnFontScriptRepeat);
            this.groupBoxFontSettings.Controls.Add(this.lblFontRepeat);
            this.groupBoxFontSettings.Controls.Add(this.lblFontPracticeContact);
            this.groupBoxFontSettings.Controls.Add(this.btnFontPatientContact);
            this.groupBoxFontSettings.Controls.Add(this.btnFontDateLineHeading);
            this.groupBoxFontSettings.Controls.Add(this.lblFontDateHeading);
            this.groupBoxFontSettings.Controls.Add(this.lblFontPracticeAddress);
            this.groupBoxFontSettings.Controls.Add(this.btnFontPatientAddress);
            this.groupBoxFontSettings.Controls.Add(this.lblFontScriptProduct);
            this.groupBoxFontSettings.Controls.Add(this.btnFontPracticeAddress);
            this.groupBoxFontSettings.Controls.Add(this.btnFontPatientName);
            this.groupBoxFontSettings.Controls.Add(this.btnFontScriptInstruction);
            this.groupBoxFontSettings.Controls.Add(this.lblFontPatientName);
            this.groupBoxFontSettings.Controls.Add(this.btnFontScriptSignature);
            this.groupBoxFontSettings.Controls.Add(this.lblFontScriptHeading);
            this.groupBoxFontSettings.Controls.Add(this.lblFontScriptInstruction);
            this.groupBoxFontSettings.Controls.Add(this.btnFontScriptProduct);
            this.groupBoxFontSettings.Controls.Add(this.lblFontPatient);
            this.groupBoxFontSettings.Controls.Add(this.btnFontPracticeNameAndNumber);
            this.groupBoxFontSettings.Controls.Add(this.btnFontPracticeContact);
            this.groupBoxFontSettings.Controls.Add(this.btnFontScriptLineHeading);
            this.groupBoxFontSettings.Controls.Add(this.lblFontSignature);
            this.groupBoxFontSettings.Controls.Add(this.lblFontPatientDetails);
            this.groupBoxFontSettings.Controls.Add(this.lblFontDoctorNameAndPracticeNumber);
            this.groupBoxFontSettings.Location = new System.Drawing.Point(6, 173);
            this.groupBoxFontSettings.Name = "groupBoxFontSettings";
            this.groupBoxFontSettings.Size = new System.Drawing.Size(776, 139);
            this.groupBoxFontSettings.TabIndex = 102;
            this.groupBoxFontSettings.TabStop = false;
            this.groupBoxFontSettings.Text = "Font Settings";
            this.groupBoxFontSettings.Enter += new System.EventHandler(this.groupBoxFontSettings_Enter);
            // 
            // btnFontScriptRepeat
            // 
            this.btnFontScriptRepeat.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnFontScriptRepeat.ForeColor = System.Drawing.Color.Black;
            this.btnFontScriptRepeat.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFontScriptRepeat.Location = new System.Drawing.Point(10, 112);
            this.btnFontScriptRepeat.Name = "btnFontScriptRepeat";
            this.btnFontScriptRepeat.Size = new System.Drawing.Size(39, 22);
            this.btnFontScriptRepeat.TabIndex = 102;
            this.btnFontScriptRepeat.TabStop = false;
            this.btnFontScriptRepeat.Text = "SET";
            this.btnFontScriptRepeat.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFontScriptRepeat.UseVisualStyleBackColor = false;
            this.btnFontScriptRepeat.Click += new System.EventHandler(this.btnFontScriptRepeat_Click);
            // 
            // lblFontRepeat
            // 
            this.lblFontRepeat.AutoSize = true;
            this.lblFontRepeat.Location = new System.Drawing.Point(55, 117);
            this.lblFontRepeat.Name = "lblFontRepeat";
            this.lblFontRepeat.Size = new System.Drawing.Size(65, 14);
            this.lblFontRepeat.TabIndex = 101;
            this.lblFontRepeat.Text = "Repeat Font";
            // 
            // lblFontPracticeContact
            // 
            this.lblFontPracticeContact.AutoSize = true;
            this.lblFontPracticeContact.Location = new System.Drawing.Point(56, 52);
            this.lblFontPracticeContact.Name = "lblFontPracticeContact";
            this.lblFontPracticeContact.Size = new System.Drawing.Size(121, 14);
            this.lblFontPracticeContact.TabIndex = 93;
            this.lblFontPracticeContact.Text = "Practice Contact Details";
            // 
            // lblFontDateHeading
            // 
            this.lblFontDateHeading.AutoSize = true;
            this.lblFontDateHeading.Location = new System.Drawing.Point(363, 20);
            this.lblFontDateHeading.Name = "lblFontDateHeading";
            this.lblFontDateHeading.Size = new System.Drawing.Size(125, 14);
            this.lblFontDateHeading.TabIndex = 88;
            this.lblFontDateHeading.Text = "Script Date Line Heading";
            // 
            // lblFontPracticeAddress
            // 
            this.lblFontPracticeAddress.AutoSize = true;
            this.lblFontPracticeAddress.Location = new System.Drawing.Point(55, 84);
            this.lblFontPracticeAddress.Name = "lblFontPracticeAddress";
            this.lblFontPracticeAddress.Size = new System.Drawing.Size(90, 14);
            this.lblFontPracticeAddress.TabIndex = 18;
            this.lblFontPracticeAddress.Text = "Practice Address";
            // 
            // lblFontScriptProduct
            // 
            this.lblFontScriptProduct.AutoSize = true;
            this.lblFontScriptProduct.Location = new System.Drawing.Point(363, 84);
            this.lblFontScriptProduct.Name = "lblFontScriptProduct";
            this.lblFontScriptProduct.Size = new System.Drawing.Size(81, 14);
            this.lblFontScriptProduct.TabIndex = 91;
            this.lblFontScriptProduct.Text = "Script Products";
            // 
            // lblFontPatientName
            // 
            this.lblFontPatientName.AutoSize = true;
            this.lblFontPatientName.Location = new System.Drawing.Point(616, 20);
            this.lblFontPatientName.Name = "lblFontPatientName";
            this.lblFontPatientName.Size = new System.Drawing.Size(69, 14);
            this.lblFontPatientName.TabIndex = 69;
            this.lblFontPatientName.Text = "Patient Name";
            // 
            // lblFontScriptHeading
            // 
            this.lblFontScriptHeading.AutoSize = true;
            this.lblFontScriptHeading.Location = new System.Drawing.Point(363, 52);
            this.lblFontScriptHeading.Name = "lblFontScriptHeading";
            this.lblFontScriptHeading.Size = new System.Drawing.Size(100, 14);
            this.lblFontScriptHeading.TabIndex = 81;
            this.lblFontScriptHeading.Text = "Script Line Heading";
            // 
            // lblFontScriptInstruction
            // 
            this.lblFontScriptInstruction.AutoSize = true;
            this.lblFontScriptInstruction.Location = new System.Drawing.Point(363, 117);
            this.lblFontScriptInstruction.Name = "lblFontScriptInstruction";
            this.lblFontScriptInstruction.Size = new System.Drawing.Size(94, 14);
            this.lblFontScriptInstruction.TabIndex = 95;
            this.lblFontScriptInstruction.Text = "Script Instructions";
            // 
            // lblFontPatient
            // 
            this.lblFontPatient.AutoSize = true;
            this.lblFontPatient.Location = new System.Drawing.Point(616, 84);
            this.lblFontPatient.Name = "lblFontPatient";
            this.lblFontPatient.Size = new System.Drawing.Size(114, 14);
            this.lblFontPatient.TabIndex = 85;
            this.lblFontPatient.Text = "Patient Contact Details";
            // 
            // lblFontSignature
            // 
            this.lblFontSignature.AutoSize = true;
            this.lblFontSignature.Location = new System.Drawing.Point(616, 117);
            this.lblFontSignature.Name = "lblFontSignature";
            this.lblFontSignature.Size = new System.Drawing.Size(84, 14);
            this.lblFontSignature.TabIndex = 97;
            this.lblFontSignature.Text = "Script Signature";
            // 
            // lblFontPatientDetails
            // 
            this.lblFontPatientDetails.AutoSize = true;
            this.lblFontPatientDetails.Location = new System.Drawing.Point(616, 52);
            this.lblFontPatientDetails.Name = "lblFontPatientDetails";
            this.lblFontPatientDetails.Size = new System.Drawing.Size(118, 14);
            this.lblFontPatientDetails.TabIndex = 73;
            this.lblFontPatientDetails.Text = "Patient Address Details";
            // 
            // lblFontDoctorNameAndPracticeNumber
            // 
            this.lblFontDoctorNameAndPracticeNumber.AutoSize = true;
            this.lblFontDoctorNameAndPracticeNumber.BackColor = System.Drawing.Color.White;
            this.lblFontDoctorNameAndPracticeNumber.Location = new System.Drawing.Point(55, 20);
            this.lblFontDoctorNameAndPracticeNumber.Name = "lblFontDoctorNameAndPracticeNumber";
            this.lblFontDoctorNameAndPracticeNumber.Size = new System.Drawing.Size(154, 14);
            this.lblFontDoctorNameAndPracticeNumber.TabIndex = 10;
            this.lblFontDoctorNameAndPracticeNumber.Text = "Doctor Name, Practice Number";
            // 
            // groupBoxPaperSettings
            // 
            this.groupBoxPaperSettings.Controls.Add(this.btnViewSamplePage);
            this.groupBoxPaperSettings.Controls.Add(this.ddlPaperSize);
            this.groupBoxPaperSettings.Controls.Add(this.ddlPrinter);
            this.groupBoxPaperSettings.Controls.Add(this.lblPrinter);
            this.groupBoxPaperSettings.Controls.Add(this.customizedLabel1);
            this.groupBoxPaperSettings.Location = new System.Drawing.Point(6, 117);
            this.groupBoxPaperSettings.Name = "groupBoxPaperSettings";
            this.groupBoxPaperSettings.Size = new System.Drawing.Size(776, 50);
            this.groupBoxPaperSettings.TabIndex = 103;
            this.groupBoxPaperSettings.TabStop = false;
            this.groupBoxPaperSettings.Text = "Printer and Paper Settings";
            this.groupBoxPaperSettings.Enter += new System.EventHandler(this.groupBoxPaperSettings_Enter);
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(17, 22);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(41, 14);
            this.lblPrinter.TabIndex = 16;
            this.lblPrinter.Text = "Printer:";
            // 
            // customizedLabel1
            // 
            this.customizedLabel1.AutoSize = true;
            this.customizedLabel1.Location = new System.Drawing.Point(411, 22);
            this.customizedLabel1.Name = "customizedLabel1";
            this.customizedLabel1.Size = new System.Drawing.Size(62, 14);
            this.customizedLabel1.TabIndex = 68;
            this.customizedLabel1.Text = "Paper Size:";
            // 
            // groupBoxSignatureSettings
            // 
            this.groupBoxSignatureSettings.Controls.Add(this.txtTopOffset);
            this.groupBoxSignatureSettings.Controls.Add(this.txtLeftOffset);
            this.groupBoxSignatureSettings.Controls.Add(this.customizedLabel8);
            this.groupBoxSignatureSettings.Controls.Add(this.customizedLabel9);
            this.groupBoxSignatureSettings.Controls.Add(this.txtPathToPicture);
            this.groupBoxSignatureSettings.Controls.Add(this.customizedLabel3);
            this.groupBoxSignatureSettings.Controls.Add(this.picSignature);
            this.groupBoxSignatureSettings.Controls.Add(this.btnPicturePath);
            this.groupBoxSignatureSettings.Controls.Add(this.customizedLabel2);
            this.groupBoxSignatureSettings.Location = new System.Drawing.Point(6, 375);
            this.groupBoxSignatureSettings.Name = "groupBoxSignatureSettings";
            this.groupBoxSignatureSettings.Size = new System.Drawing.Size(776, 197);
            this.groupBoxSignatureSettings.TabIndex = 104;
            this.groupBoxSignatureSettings.TabStop = false;
            this.groupBoxSignatureSettings.Text = "Script Signature Image (Optional, Leave blank to display text signature only)";
            this.groupBoxSignatureSettings.Enter += new System.EventHandler(this.groupBoxSignatureSettings_Enter);
            // 
            // txtTopOffset
            // 
            this.txtTopOffset.Location = new System.Drawing.Point(87, 78);
            this.txtTopOffset.MaxLength = 3;
            this.txtTopOffset.Name = "txtTopOffset";
            this.txtTopOffset.Size = new System.Drawing.Size(53, 20);
            this.txtTopOffset.TabIndex = 86;
            this.txtTopOffset.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtTopOffset_ShiftEnterPressed);
            this.txtTopOffset.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtTopOffset_EnterPressed);
            this.txtTopOffset.TextChanged += new System.EventHandler(this.txtOffset_TextChanged);
            // 
            // txtLeftOffset
            // 
            this.txtLeftOffset.Location = new System.Drawing.Point(87, 52);
            this.txtLeftOffset.MaxLength = 3;
            this.txtLeftOffset.Name = "txtLeftOffset";
            this.txtLeftOffset.Size = new System.Drawing.Size(53, 20);
            this.txtLeftOffset.TabIndex = 85;
            this.txtLeftOffset.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtLeftOffset_ShiftEnterPressed);
            this.txtLeftOffset.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtLeftOffset_EnterPressed);
            this.txtLeftOffset.TextChanged += new System.EventHandler(this.txtOffset_TextChanged);
            // 
            // customizedLabel8
            // 
            this.customizedLabel8.AutoSize = true;
            this.customizedLabel8.Location = new System.Drawing.Point(17, 81);
            this.customizedLabel8.Name = "customizedLabel8";
            this.customizedLabel8.Size = new System.Drawing.Size(61, 14);
            this.customizedLabel8.TabIndex = 84;
            this.customizedLabel8.Text = "Top Offset:";
            // 
            // customizedLabel9
            // 
            this.customizedLabel9.AutoSize = true;
            this.customizedLabel9.Location = new System.Drawing.Point(17, 55);
            this.customizedLabel9.Name = "customizedLabel9";
            this.customizedLabel9.Size = new System.Drawing.Size(63, 14);
            this.customizedLabel9.TabIndex = 83;
            this.customizedLabel9.Text = "Left Offset:";
            // 
            // txtPathToPicture
            // 
            this.txtPathToPicture.Location = new System.Drawing.Point(87, 25);
            this.txtPathToPicture.Name = "txtPathToPicture";
            this.txtPathToPicture.Size = new System.Drawing.Size(608, 20);
            this.txtPathToPicture.TabIndex = 82;
            this.txtPathToPicture.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPathToPicture_ShiftEnterPressed);
            this.txtPathToPicture.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPathToPicture_EnterPressed);
            // 
            // customizedLabel3
            // 
            this.customizedLabel3.AutoSize = true;
            this.customizedLabel3.Location = new System.Drawing.Point(17, 171);
            this.customizedLabel3.Name = "customizedLabel3";
            this.customizedLabel3.Size = new System.Drawing.Size(483, 14);
            this.customizedLabel3.TabIndex = 81;
            this.customizedLabel3.Text = "The Image should not be larger than 200 pixels Wide X 130 pixels High and should fit into this frame";
            // 
            // picSignature
            // 
            this.picSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSignature.Location = new System.Drawing.Point(509, 55);
            this.picSignature.Name = "picSignature";
            this.picSignature.Size = new System.Drawing.Size(200, 130);
            this.picSignature.TabIndex = 80;
            this.picSignature.TabStop = false;
            // 
            // btnPicturePath
            // 
            this.btnPicturePath.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnPicturePath.ForeColor = System.Drawing.Color.Black;
            this.btnPicturePath.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPicturePath.Location = new System.Drawing.Point(701, 24);
            this.btnPicturePath.Name = "btnPicturePath";
            this.btnPicturePath.Size = new System.Drawing.Size(62, 22);
            this.btnPicturePath.TabIndex = 79;
            this.btnPicturePath.TabStop = false;
            this.btnPicturePath.Text = "BROWSE";
            this.btnPicturePath.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPicturePath.UseVisualStyleBackColor = false;
            this.btnPicturePath.Click += new System.EventHandler(this.btnPicturePath_Click);
            // 
            // customizedLabel2
            // 
            this.customizedLabel2.AutoSize = true;
            this.customizedLabel2.Location = new System.Drawing.Point(17, 28);
            this.customizedLabel2.Name = "customizedLabel2";
            this.customizedLabel2.Size = new System.Drawing.Size(31, 14);
            this.customizedLabel2.TabIndex = 17;
            this.customizedLabel2.Text = "Path:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBoxMarginSettings
            // 
            this.groupBoxMarginSettings.Controls.Add(this.txtRightMargin);
            this.groupBoxMarginSettings.Controls.Add(this.txtBottomMargin);
            this.groupBoxMarginSettings.Controls.Add(this.txtTopMargin);
            this.groupBoxMarginSettings.Controls.Add(this.txtLeftMargin);
            this.groupBoxMarginSettings.Controls.Add(this.customizedLabel7);
            this.groupBoxMarginSettings.Controls.Add(this.customizedLabel6);
            this.groupBoxMarginSettings.Controls.Add(this.customizedLabel5);
            this.groupBoxMarginSettings.Controls.Add(this.customizedLabel4);
            this.groupBoxMarginSettings.Location = new System.Drawing.Point(6, 318);
            this.groupBoxMarginSettings.Name = "groupBoxMarginSettings";
            this.groupBoxMarginSettings.Size = new System.Drawing.Size(776, 51);
            this.groupBoxMarginSettings.TabIndex = 106;
            this.groupBoxMarginSettings.TabStop = false;
            this.groupBoxMarginSettings.Text = "Margin Settings";
            this.groupBoxMarginSettings.Enter += new System.EventHandler(this.groupBoxMarginSettings_Enter);
            // 
            // txtRightMargin
            // 
            this.txtRightMargin.Location = new System.Drawing.Point(656, 19);
            this.txtRightMargin.MaxLength = 2;
            this.txtRightMargin.Name = "txtRightMargin";
            this.txtRightMargin.Size = new System.Drawing.Size(53, 20);
            this.txtRightMargin.TabIndex = 28;
            this.txtRightMargin.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtRightMargin_ShiftEnterPressed);
            this.txtRightMargin.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtRightMargin_EnterPressed);
            this.txtRightMargin.TextChanged += new System.EventHandler(this.txtMargin_TextChanged);
            // 
            // txtBottomMargin
            // 
            this.txtBottomMargin.Location = new System.Drawing.Point(477, 19);
            this.txtBottomMargin.MaxLength = 2;
            this.txtBottomMargin.Name = "txtBottomMargin";
            this.txtBottomMargin.Size = new System.Drawing.Size(53, 20);
            this.txtBottomMargin.TabIndex = 27;
            this.txtBottomMargin.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtBottomMargin_ShiftEnterPressed);
            this.txtBottomMargin.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtBottomMargin_EnterPressed);
            this.txtBottomMargin.TextChanged += new System.EventHandler(this.txtMargin_TextChanged);
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.Location = new System.Drawing.Point(273, 19);
            this.txtTopMargin.MaxLength = 2;
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(53, 20);
            this.txtTopMargin.TabIndex = 26;
            this.txtTopMargin.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtTopMargin_ShiftEnterPressed);
            this.txtTopMargin.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtTopMargin_EnterPressed);
            this.txtTopMargin.TextChanged += new System.EventHandler(this.txtMargin_TextChanged);
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.Location = new System.Drawing.Point(87, 19);
            this.txtLeftMargin.MaxLength = 2;
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(53, 20);
            this.txtLeftMargin.TabIndex = 25;
            this.txtLeftMargin.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtLeftMargin_ShiftEnterPressed);
            this.txtLeftMargin.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtLeftMargin_EnterPressed);
            this.txtLeftMargin.TextChanged += new System.EventHandler(this.txtMargin_TextChanged);
            // 
            // customizedLabel7
            // 
            this.customizedLabel7.AutoSize = true;
            this.customizedLabel7.Location = new System.Drawing.Point(581, 22);
            this.customizedLabel7.Name = "customizedLabel7";
            this.customizedLabel7.Size = new System.Drawing.Size(69, 14);
            this.customizedLabel7.TabIndex = 24;
            this.customizedLabel7.Text = "Right Margin:";
            // 
            // customizedLabel6
            // 
            this.customizedLabel6.AutoSize = true;
            this.customizedLabel6.Location = new System.Drawing.Point(393, 22);
            this.customizedLabel6.Name = "customizedLabel6";
            this.customizedLabel6.Size = new System.Drawing.Size(78, 14);
            this.customizedLabel6.TabIndex = 22;
            this.customizedLabel6.Text = "Bottom Margin:";
            // 
            // customizedLabel5
            // 
            this.customizedLabel5.AutoSize = true;
            this.customizedLabel5.Location = new System.Drawing.Point(205, 22);
            this.customizedLabel5.Name = "customizedLabel5";
            this.customizedLabel5.Size = new System.Drawing.Size(62, 14);
            this.customizedLabel5.TabIndex = 20;
            this.customizedLabel5.Text = "Top Margin:";
            // 
            // customizedLabel4
            // 
            this.customizedLabel4.AutoSize = true;
            this.customizedLabel4.Location = new System.Drawing.Point(17, 22);
            this.customizedLabel4.Name = "customizedLabel4";
            this.customizedLabel4.Size = new System.Drawing.Size(64, 14);
            this.customizedLabel4.TabIndex = 16;
            this.customizedLabel4.Text = "Left Margin:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnReset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReset.Location = new System.Drawing.Point(6, 578);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 22);
            this.btnReset.TabIndex = 107;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "RESET";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // interactiveHelpControl1
            // 
            this.interactiveHelpControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.interactiveHelpControl1.CloseText = "...";
            this.interactiveHelpControl1.CloseVisible = true;
            this.interactiveHelpControl1.Location = new System.Drawing.Point(6, 6);
            this.interactiveHelpControl1.Name = "interactiveHelpControl1";
            this.interactiveHelpControl1.Size = new System.Drawing.Size(776, 105);
            this.interactiveHelpControl1.TabIndex = 105;
            this.interactiveHelpControl1.TabStop = false;
            // 
            // PrintingConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 607);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.groupBoxMarginSettings);
            this.Controls.Add(this.interactiveHelpControl1);
            this.Controls.Add(this.groupBoxSignatureSettings);
            this.Controls.Add(this.groupBoxPaperSettings);
            this.Controls.Add(this.groupBoxFontSettings);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 635);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 635);
            this.Name = "PrintingConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lorvalor E-Script Printing Configuration";
            this.Load += new System.EventHandler(this.PrintingConfigurationForm_Load);
            this.groupBoxFontSettings.ResumeLayout(false);
            this.groupBoxFontSettings.PerformLayout();
            this.groupBoxPaperSettings.ResumeLayout(false);
            this.groupBoxPaperSettings.PerformLayout();
            this.groupBoxSignatureSettings.ResumeLayout(false);
            this.groupBoxSignatureSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSignature)).EndInit();
            this.groupBoxMarginSettings.ResumeLayout(false);
            this.groupBoxMarginSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private EScript.WindowsFormsControls.CustomizedLabel lblFontDoctorNameAndPracticeNumber;
        private EScript.WindowsFormsControls.CustomizedLabel lblPrinter;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontPracticeAddress;
        private System.Windows.Forms.Button btnViewSamplePage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontPatientDetails;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontPatientName;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel1;
        private System.Windows.Forms.Button btnFontPracticeNameAndNumber;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button btnFontScriptLineHeading;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontScriptHeading;
        private System.Windows.Forms.Button btnFontPracticeAddress;
        private System.Windows.Forms.Button btnFontPatientName;
        private System.Windows.Forms.Button btnFontPatientAddress;
        private System.Windows.Forms.Button btnFontPatientContact;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontPatient;
        private System.Windows.Forms.Button btnFontScriptProduct;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontScriptProduct;
        private System.Windows.Forms.Button btnFontDateLineHeading;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontDateHeading;
        private System.Windows.Forms.Button btnFontPracticeContact;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontPracticeContact;
        private System.Windows.Forms.Button btnFontScriptInstruction;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontScriptInstruction;
        private System.Windows.Forms.Button btnFontScriptSignature;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontSignature;
        private System.Windows.Forms.ComboBox ddlPaperSize;
        private System.Windows.Forms.ComboBox ddlPrinter;
        private System.Windows.Forms.GroupBox groupBoxFontSettings;
        private System.Windows.Forms.GroupBox groupBoxPaperSettings;
        private System.Windows.Forms.GroupBox groupBoxSignatureSettings;
        private System.Windows.Forms.PictureBox picSignature;
        private System.Windows.Forms.Button btnPicturePath;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel3;
        private EScript.WindowsFormsControls.InteractiveHelpControl interactiveHelpControl1;
        private System.Windows.Forms.Button btnFontScriptRepeat;
        private EScript.WindowsFormsControls.CustomizedLabel lblFontRepeat;
        private EScript.WindowsFormsControls.CustomizedTextBox txtPathToPicture;
        private System.Windows.Forms.GroupBox groupBoxMarginSettings;
        private EScript.WindowsFormsControls.CustomizedTextBox txtRightMargin;
        private EScript.WindowsFormsControls.CustomizedTextBox txtBottomMargin;
        private EScript.WindowsFormsControls.CustomizedTextBox txtTopMargin;
        private EScript.WindowsFormsControls.CustomizedTextBox txtLeftMargin;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel7;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel6;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel5;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel4;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnReset;
        private EScript.WindowsFormsControls.CustomizedTextBox txtTopOffset;
        private EScript.WindowsFormsControls.CustomizedTextBox txtLeftOffset;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel8;
        private EScript.WindowsFormsControls.CustomizedLabel customizedLabel9;
    }
}
