namespace EScript.WindowsFormsControls
{
	partial class PatientControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.pnlPatient = new EScript.WindowsFormsControls.CustomizedPanel();
			this.pnlMoreInformation = new EScript.WindowsFormsControls.CustomizedPanel();
			this.grdMoreInformation = new EScript.WindowsFormsControls.CustomizedGrid();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.txtPatientContact = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.txtPatientFirstName = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnLoadRepeatScript = new System.Windows.Forms.Button();
			this.btnNewPatient = new System.Windows.Forms.Button();
			this.btnOpenPatientFile = new System.Windows.Forms.Button();
			this.txtPatientMedicalAidNumber = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.txtPatientMedicalAid = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.txtPatientAddress = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.txtPatientLastName = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.lblPatientName = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.txtPatientFileNumber = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPatientAge = new EScript.WindowsFormsControls.CustomizedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlPatient.SuspendLayout();
			this.pnlMoreInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMoreInformation)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlPatient
			// 
			this.pnlPatient.BackColor = System.Drawing.Color.White;
			this.pnlPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPatient.Controls.Add(this.pnlMoreInformation);
			this.pnlPatient.Controls.Add(this.progressBar1);
			this.pnlPatient.Controls.Add(this.txtPatientContact);
			this.pnlPatient.Controls.Add(this.txtPatientFirstName);
			this.pnlPatient.Controls.Add(this.label2);
			this.pnlPatient.Controls.Add(this.btnLoadRepeatScript);
			this.pnlPatient.Controls.Add(this.btnNewPatient);
			this.pnlPatient.Controls.Add(this.btnOpenPatientFile);
			this.pnlPatient.Controls.Add(this.txtPatientMedicalAidNumber);
			this.pnlPatient.Controls.Add(this.txtPatientMedicalAid);
			this.pnlPatient.Controls.Add(this.txtPatientAddress);
			this.pnlPatient.Controls.Add(this.txtPatientLastName);
			this.pnlPatient.Controls.Add(this.label17);
			this.pnlPatient.Controls.Add(this.label26);
			this.pnlPatient.Controls.Add(this.lblPatientName);
			this.pnlPatient.Controls.Add(this.label28);
			this.pnlPatient.Controls.Add(this.label29);
			this.pnlPatient.Controls.Add(this.txtPatientFileNumber);
			this.pnlPatient.Controls.Add(this.label3);
			this.pnlPatient.Controls.Add(this.txtPatientAge);
			this.pnlPatient.Controls.Add(this.label1);
			this.pnlPatient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPatient.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlPatient.Location = new System.Drawing.Point(0, 0);
			this.pnlPatient.Name = "pnlPatient";
			this.pnlPatient.Size = new System.Drawing.Size(757, 116);
			this.pnlPatient.TabIndex = 32;
			this.pnlPatient.CtrlPPressed += new EScript.WindowsFormsControls.CustomizedPanel.CtrlPPressedDelegate(this.pnl_CtrlPPressed);
			this.pnlPatient.CtrlNPressed += new EScript.WindowsFormsControls.CustomizedPanel.CtrlNPressedDelegate(this.pnl_CtrlNPressed);
			// 
			// pnlMoreInformation
			// 
			this.pnlMoreInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMoreInformation.Controls.Add(this.grdMoreInformation);
			this.pnlMoreInformation.Location = new System.Drawing.Point(3, 33);
			this.pnlMoreInformation.Name = "pnlMoreInformation";
			this.pnlMoreInformation.Size = new System.Drawing.Size(749, 77);
			this.pnlMoreInformation.TabIndex = 56;
			this.pnlMoreInformation.EnterPressed += new EScript.WindowsFormsControls.CustomizedPanel.EnterPressedDelegate(this.grdMoreInformation_EnterPressed);
			this.pnlMoreInformation.Leave += new System.EventHandler(this.pnlMoreInformation_Leave);
			this.pnlMoreInformation.EscPressed += new EScript.WindowsFormsControls.CustomizedPanel.EscPressedDelegate(this.pnlMoreInformation_EscPressed);
			this.pnlMoreInformation.Enter += new System.EventHandler(this.grdMoreInformation_Enter);
			// 
			// grdMoreInformation
			// 
			this.grdMoreInformation.AllowUserToAddRows = false;
			this.grdMoreInformation.AllowUserToDeleteRows = false;
			this.grdMoreInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grdMoreInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdMoreInformation.Location = new System.Drawing.Point(0, 0);
			this.grdMoreInformation.MultiSelect = false;
			this.grdMoreInformation.Name = "grdMoreInformation";
			this.grdMoreInformation.ReadOnly = true;
			this.grdMoreInformation.RowHeadersVisible = false;
			this.grdMoreInformation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdMoreInformation.Size = new System.Drawing.Size(750, 77);
			this.grdMoreInformation.TabIndex = 0;
			this.grdMoreInformation.Enter += new System.EventHandler(this.grdMoreInformation_Enter);
			this.grdMoreInformation.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdMoreInformation_ColumnHeaderMouseClick);
			this.grdMoreInformation.Leave += new System.EventHandler(this.pnlMoreInformation_Leave);
			this.grdMoreInformation.EnterPressed += new EScript.WindowsFormsControls.CustomizedGrid.EnterPressedDelegate(this.grdMoreInformation_EnterPressed);
			this.grdMoreInformation.EscPressed += new EScript.WindowsFormsControls.CustomizedGrid.EscPressedDelegate(this.pnlMoreInformation_EscPressed);
			this.grdMoreInformation.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedGrid.ShiftEnterPressedDelegate(this.grdMoreInformation_ShiftEnterPressed);
			this.grdMoreInformation.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdMoreInformation_CellMouseDoubleClick);
			this.grdMoreInformation.Resize += new System.EventHandler(this.grdMoreInformation_Resize);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(270, 4);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(100, 23);
			this.progressBar1.TabIndex = 55;
			this.progressBar1.Visible = false;
			// 
			// txtPatientContact
			// 
			this.txtPatientContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientContact.Location = new System.Drawing.Point(473, 34);
			this.txtPatientContact.Name = "txtPatientContact";
			this.txtPatientContact.Size = new System.Drawing.Size(133, 20);
			this.txtPatientContact.TabIndex = 53;
			this.txtPatientContact.TabStop = false;
			this.txtPatientContact.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPatientContact_ShiftEnterPressed);
			this.txtPatientContact.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatient_CtrlEnterPressed);
			this.txtPatientContact.Enter += new System.EventHandler(this.txtPatientContact_Enter);
			this.txtPatientContact.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientContact_EnterPressed);
			// 
			// txtPatientFirstName
			// 
			this.txtPatientFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientFirstName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPatientFirstName.Location = new System.Drawing.Point(127, 34);
			this.txtPatientFirstName.Name = "txtPatientFirstName";
			this.txtPatientFirstName.Size = new System.Drawing.Size(243, 20);
			this.txtPatientFirstName.TabIndex = 51;
			this.txtPatientFirstName.TabStop = false;
			this.txtPatientFirstName.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPatientFirstName_ShiftEnterPressed);
			this.txtPatientFirstName.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatient_CtrlEnterPressed);
			this.txtPatientFirstName.Enter += new System.EventHandler(this.txtPatientFirstName_Enter);
			this.txtPatientFirstName.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientFirstName_EnterPressed);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(5, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 14);
			this.label2.TabIndex = 52;
			this.label2.Text = "Patient First Name:";
			// 
			// btnLoadRepeatScript
			// 
			this.btnLoadRepeatScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadRepeatScript.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
			this.btnLoadRepeatScript.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoadRepeatScript.ForeColor = System.Drawing.Color.Black;
			this.btnLoadRepeatScript.Location = new System.Drawing.Point(566, 5);
			this.btnLoadRepeatScript.Name = "btnLoadRepeatScript";
			this.btnLoadRepeatScript.Size = new System.Drawing.Size(180, 22);
			this.btnLoadRepeatScript.TabIndex = 50;
			this.btnLoadRepeatScript.TabStop = false;
			this.btnLoadRepeatScript.Text = "LOAD REPEAT SCRIPT (CTRL-L)";
			this.btnLoadRepeatScript.UseVisualStyleBackColor = false;
			this.btnLoadRepeatScript.Click += new System.EventHandler(this.btnLoadRepeatScript_Click);
			// 
			// btnNewPatient
			// 
			this.btnNewPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNewPatient.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
			this.btnNewPatient.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNewPatient.ForeColor = System.Drawing.Color.Black;
			this.btnNewPatient.Location = new System.Drawing.Point(512, 5);
			this.btnNewPatient.Name = "btnNewPatient";
			this.btnNewPatient.Size = new System.Drawing.Size(48, 22);
			this.btnNewPatient.TabIndex = 49;
			this.btnNewPatient.TabStop = false;
			this.btnNewPatient.Text = "NEW";
			this.btnNewPatient.UseVisualStyleBackColor = false;
			this.btnNewPatient.Click += new System.EventHandler(this.btnNewPatient_Click);
			// 
			// btnOpenPatientFile
			// 
			this.btnOpenPatientFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpenPatientFile.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
			this.btnOpenPatientFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOpenPatientFile.ForeColor = System.Drawing.Color.Black;
			this.btnOpenPatientFile.Location = new System.Drawing.Point(454, 5);
			this.btnOpenPatientFile.Name = "btnOpenPatientFile";
			this.btnOpenPatientFile.Size = new System.Drawing.Size(48, 22);
			this.btnOpenPatientFile.TabIndex = 41;
			this.btnOpenPatientFile.TabStop = false;
			this.btnOpenPatientFile.Text = "ENTER";
			this.btnOpenPatientFile.UseVisualStyleBackColor = false;
			this.btnOpenPatientFile.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// txtPatientMedicalAidNumber
			// 
			this.txtPatientMedicalAidNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientMedicalAidNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPatientMedicalAidNumber.Location = new System.Drawing.Point(566, 86);
			this.txtPatientMedicalAidNumber.Name = "txtPatientMedicalAidNumber";
			this.txtPatientMedicalAidNumber.Size = new System.Drawing.Size(180, 20);
			this.txtPatientMedicalAidNumber.TabIndex = 38;
			this.txtPatientMedicalAidNumber.TabStop = false;
			this.txtPatientMedicalAidNumber.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPatientMedicalAidNumber_ShiftEnterPressed);
			this.txtPatientMedicalAidNumber.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatient_CtrlEnterPressed);
			this.txtPatientMedicalAidNumber.Enter += new System.EventHandler(this.txtPatientMedicalAidNumber_Enter);
			this.txtPatientMedicalAidNumber.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientMedicalAidNumber_EnterPressed);
			// 
			// txtPatientMedicalAid
			// 
			this.txtPatientMedicalAid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientMedicalAid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPatientMedicalAid.Location = new System.Drawing.Point(127, 86);
			this.txtPatientMedicalAid.Name = "txtPatientMedicalAid";
			this.txtPatientMedicalAid.Size = new System.Drawing.Size(309, 20);
			this.txtPatientMedicalAid.TabIndex = 35;
			this.txtPatientMedicalAid.TabStop = false;
			this.txtPatientMedicalAid.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPatientMedicalAid_ShiftEnterPressed);
			this.txtPatientMedicalAid.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatient_CtrlEnterPressed);
			this.txtPatientMedicalAid.Enter += new System.EventHandler(this.txtPatientMedicalAid_Enter);
			this.txtPatientMedicalAid.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientMedicalAid_EnterPressed);
			// 
			// txtPatientAddress
			// 
			this.txtPatientAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPatientAddress.Location = new System.Drawing.Point(127, 60);
			this.txtPatientAddress.Name = "txtPatientAddress";
			this.txtPatientAddress.Size = new System.Drawing.Size(309, 20);
			this.txtPatientAddress.TabIndex = 34;
			this.txtPatientAddress.TabStop = false;
			this.txtPatientAddress.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPatientAddress_ShiftEnterPressed);
			this.txtPatientAddress.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatient_CtrlEnterPressed);
			this.txtPatientAddress.Enter += new System.EventHandler(this.txtPatientAddress_Enter);
			this.txtPatientAddress.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientAddress_EnterPressed);
			// 
			// txtPatientLastName
			// 
			this.txtPatientLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientLastName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPatientLastName.Location = new System.Drawing.Point(127, 6);
			this.txtPatientLastName.Name = "txtPatientLastName";
			this.txtPatientLastName.Size = new System.Drawing.Size(321, 20);
			this.txtPatientLastName.TabIndex = 0;
			this.txtPatientLastName.TabStop = false;
			this.txtPatientLastName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtPatientLastName_MouseDoubleClick);
			this.txtPatientLastName.DownArrowPressed += new EScript.WindowsFormsControls.CustomizedTextBox.DownArrowPressedDelegate(this.txtPatientLastName_DownArrowPressed);
			this.txtPatientLastName.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatientLastName_CtrlEnterPressed);
			this.txtPatientLastName.EscPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EscPressedDelegate(this.txtPatientLastName_EscPressed);
			this.txtPatientLastName.Enter += new System.EventHandler(this.txtPatientLastName_Enter);
			this.txtPatientLastName.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientLastName_EnterPressed);
			this.txtPatientLastName.TextChanged += new System.EventHandler(this.txtPatientLastName_TextChanged);
			// 
			// label17
			// 
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(455, 89);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(105, 14);
			this.label17.TabIndex = 32;
			this.label17.Text = "Medical Aid Number:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(5, 89);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(65, 14);
			this.label26.TabIndex = 31;
			this.label26.Text = "Medical Aid:";
			// 
			// lblPatientName
			// 
			this.lblPatientName.AutoSize = true;
			this.lblPatientName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPatientName.Location = new System.Drawing.Point(5, 9);
			this.lblPatientName.Name = "lblPatientName";
			this.lblPatientName.Size = new System.Drawing.Size(96, 14);
			this.lblPatientName.TabIndex = 30;
			this.lblPatientName.Text = "Patient Last Name:";
			// 
			// label28
			// 
			this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(380, 37);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(87, 14);
			this.label28.TabIndex = 29;
			this.label28.Text = "Contact Number:";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(5, 63);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(87, 14);
			this.label29.TabIndex = 28;
			this.label29.Text = "Patient Address:";
			// 
			// txtPatientFileNumber
			// 
			this.txtPatientFileNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientFileNumber.Location = new System.Drawing.Point(566, 60);
			this.txtPatientFileNumber.Name = "txtPatientFileNumber";
			this.txtPatientFileNumber.Size = new System.Drawing.Size(180, 20);
			this.txtPatientFileNumber.TabIndex = 60;
			this.txtPatientFileNumber.TabStop = false;
			this.txtPatientFileNumber.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPatientFileNumber_ShiftEnterPressed);
			this.txtPatientFileNumber.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatient_CtrlEnterPressed);
			this.txtPatientFileNumber.Enter += new System.EventHandler(this.txtPatientFileNumber_Enter);
			this.txtPatientFileNumber.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientFileNumber_EnterPressed);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(455, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 14);
			this.label3.TabIndex = 59;
			this.label3.Text = "File Number:";
			// 
			// txtPatientAge
			// 
			this.txtPatientAge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPatientAge.Location = new System.Drawing.Point(653, 34);
			this.txtPatientAge.MaxLength = 8;
			this.txtPatientAge.Name = "txtPatientAge";
			this.txtPatientAge.Size = new System.Drawing.Size(93, 20);
			this.txtPatientAge.TabIndex = 58;
			this.txtPatientAge.TabStop = false;
			this.txtPatientAge.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(this.txtPatientAge_ShiftEnterPressed);
			this.txtPatientAge.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(this.txtPatient_CtrlEnterPressed);
			this.txtPatientAge.Enter += new System.EventHandler(this.txtPatientDOB_Enter);
			this.txtPatientAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientAge_KeyPress);
			this.txtPatientAge.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(this.txtPatientAge_EnterPressed);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(612, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 14);
			this.label1.TabIndex = 57;
			this.label1.Text = "D.O.B";
			// 
			// PatientControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlPatient);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PatientControl";
			this.Size = new System.Drawing.Size(757, 116);
			this.pnlPatient.ResumeLayout(false);
			this.pnlPatient.PerformLayout();
			this.pnlMoreInformation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMoreInformation)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private EScript.WindowsFormsControls.CustomizedPanel pnlPatient;
		private System.Windows.Forms.Button btnOpenPatientFile;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientMedicalAidNumber;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientMedicalAid;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientAddress;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientLastName;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label lblPatientName;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Button btnNewPatient;
		private System.Windows.Forms.Button btnLoadRepeatScript;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientFirstName;
		private System.Windows.Forms.Label label2;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientContact;
		private System.Windows.Forms.ProgressBar progressBar1;
		private EScript.WindowsFormsControls.CustomizedPanel pnlMoreInformation;
		private EScript.WindowsFormsControls.CustomizedGrid grdMoreInformation;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientFileNumber;
		private System.Windows.Forms.Label label3;
		private EScript.WindowsFormsControls.CustomizedTextBox txtPatientAge;
		private System.Windows.Forms.Label label1;
	}
}
