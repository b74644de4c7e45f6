using System.Drawing;

namespace EScript.WindowsFormsControls
{
    partial class ScriptControl
    {
        #region Designer Generated Code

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
            lblRepeatScriptTimes = new System.Windows.Forms.Label();
            lblRepeat = new System.Windows.Forms.Label();
            btnPrint = new System.Windows.Forms.Button();
            btnCancelReset = new System.Windows.Forms.Button();
            lblTotalPrice = new System.Windows.Forms.Label();
            pnlMoreInformation = new EScript.WindowsFormsControls.CustomizedPanel();
            grdMoreInformation = new EScript.WindowsFormsControls.CustomizedGrid();
            label1 = new System.Windows.Forms.Label();
            txtMoreInformationFilter = new EScript.WindowsFormsControls.CustomizedTextBox();
            lblMoreInformationFilter = new System.Windows.Forms.Label();
            txtScriptRepeat = new EScript.WindowsFormsControls.CustomizedTextBox();
            pnlScript = new EScript.WindowsFormsControls.CustomizedPanel();
            pnlProduct = new EScript.WindowsFormsControls.CustomizedPanel();
            btnEthnicalAndGenericProductBrowser = new System.Windows.Forms.Button();
            btnProductDescriptionEnter = new System.Windows.Forms.Button();
            lblFreeTextScriptLine = new System.Windows.Forms.Label();
            lblProductPackSize = new System.Windows.Forms.Label();
            txtProductPackSize = new EScript.WindowsFormsControls.CustomizedTextBox();
            btnAddScriptLine = new System.Windows.Forms.Button();
            txtScriptICD10Code = new EScript.WindowsFormsControls.CustomizedTextBox();
            txtDosageRoute = new EScript.WindowsFormsControls.CustomizedTextBox();
            lblScriptICD10Code = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            txtDosageInstruction = new EScript.WindowsFormsControls.CustomizedTextBox();
            txtFreeTextScriptLine = new EScript.WindowsFormsControls.CustomizedTextBox();
            txtDosageProduct = new EScript.WindowsFormsControls.CustomizedTextBox();
            txtDosageAmount = new EScript.WindowsFormsControls.CustomizedTextBox();
            txtDosageAction = new EScript.WindowsFormsControls.CustomizedTextBox();
            txtProductDescription = new EScript.WindowsFormsControls.CustomizedTextBox();
            lblDosageRoute = new System.Windows.Forms.Label();
            lblDosageInstruction = new System.Windows.Forms.Label();
            lblDosageProduct = new System.Windows.Forms.Label();
            lblDosageAmount = new System.Windows.Forms.Label();
            lblDosageAction = new System.Windows.Forms.Label();
            lblProductDescription = new System.Windows.Forms.Label();
            lblHiddenStandardPackSize = new System.Windows.Forms.Label();
            pnlMoreInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdMoreInformation)).BeginInit();
            pnlProduct.SuspendLayout();
            SuspendLayout();
            // 
            // lblRepeatScriptTimes
            // 
            lblRepeatScriptTimes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblRepeatScriptTimes.AutoSize = true;
            lblRepeatScriptTimes.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRepeatScriptTimes.Location = new System.Drawing.Point(227, 292);
            lblRepeatScriptTimes.Name = "lblRepeatScriptTimes";
            lblRepeatScriptTimes.Size = new System.Drawing.Size(89, 14);
            lblRepeatScriptTimes.TabIndex = 50;
            lblRepeatScriptTimes.Text = "Repeat the script";
            // 
            // lblRepeat
            // 
            lblRepeat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblRepeat.AutoSize = true;
            lblRepeat.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRepeat.Location = new System.Drawing.Point(368, 292);
            lblRepeat.Name = "lblRepeat";
            lblRepeat.Size = new System.Drawing.Size(32, 14);
            lblRepeat.TabIndex = 56;
            lblRepeat.Text = "times";
            // 
            // btnPrint
            // 
            btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            btnPrint.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnPrint.ForeColor = System.Drawing.Color.Black;
            btnPrint.Location = new System.Drawing.Point(657, 288);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(91, 22);
            btnPrint.TabIndex = 61;
            btnPrint.TabStop = false;
            btnPrint.Text = "PRINT (CTRL-P)";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnCancelReset
            // 
            btnCancelReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnCancelReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            btnCancelReset.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCancelReset.ForeColor = System.Drawing.Color.Black;
            btnCancelReset.Location = new System.Drawing.Point(3, 288);
            btnCancelReset.Name = "btnCancelReset";
            btnCancelReset.Size = new System.Drawing.Size(162, 22);
            btnCancelReset.TabIndex = 62;
            btnCancelReset.TabStop = false;
            btnCancelReset.Text = "RESET THIS SCRIPT (CTRL-R)";
            btnCancelReset.UseVisualStyleBackColor = false;
            btnCancelReset.Click += new System.EventHandler(btnCancelReset_Click);
            // 
            // lblTotalPrice
            // 
            lblTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            lblTotalPrice.AutoSize = true;
            lblTotalPrice.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTotalPrice.Location = new System.Drawing.Point(519, 292);
            lblTotalPrice.Name = "lblTotalPrice";
            lblTotalPrice.Size = new System.Drawing.Size(72, 14);
            lblTotalPrice.TabIndex = 69;
            lblTotalPrice.Text = "R 0.00 (excl.)";
            // 
            // pnlMoreInformation
            // 
            pnlMoreInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            pnlMoreInformation.BackColor = System.Drawing.Color.White;
            pnlMoreInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMoreInformation.Controls.Add(grdMoreInformation);
            pnlMoreInformation.Controls.Add(label1);
            pnlMoreInformation.Controls.Add(txtMoreInformationFilter);
            pnlMoreInformation.Controls.Add(lblMoreInformationFilter);
            pnlMoreInformation.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            pnlMoreInformation.Location = new System.Drawing.Point(0, 86);
            pnlMoreInformation.Name = "pnlMoreInformation";
            pnlMoreInformation.Size = new System.Drawing.Size(752, 226);
            pnlMoreInformation.TabIndex = 68;
            pnlMoreInformation.EscPressed += new EScript.WindowsFormsControls.CustomizedPanel.EscPressedDelegate(pnlMoreInformation_EscPressed);
            pnlMoreInformation.Leave += new System.EventHandler(pnlMoreInformation_Leave);
            // 
            // grdMoreInformation
            // 
            grdMoreInformation.AllowUserToAddRows = false;
            grdMoreInformation.AllowUserToDeleteRows = false;
            grdMoreInformation.AllowUserToResizeRows = false;
            grdMoreInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            grdMoreInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdMoreInformation.GridColor = System.Drawing.Color.White;
            grdMoreInformation.Location = new System.Drawing.Point(4, 35);
            grdMoreInformation.MultiSelect = false;
            grdMoreInformation.Name = "grdMoreInformation";
            grdMoreInformation.ReadOnly = true;
            grdMoreInformation.RowHeadersVisible = false;
            grdMoreInformation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdMoreInformation.Size = new System.Drawing.Size(742, 184);
            grdMoreInformation.TabIndex = 0;
            grdMoreInformation.EnterPressed += new EScript.WindowsFormsControls.CustomizedGrid.EnterPressedDelegate(grdMoreInformation_EnterPressed);
            grdMoreInformation.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedGrid.ShiftEnterPressedDelegate(grdMoreInformation_ShiftEnterPressed);
            grdMoreInformation.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(grdMoreInformation_CellMouseDoubleClick);
            grdMoreInformation.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(grdMoreInformation_ColumnHeaderMouseClick);
            grdMoreInformation.Enter += new System.EventHandler(grdMoreInformation_Enter);
            grdMoreInformation.Resize += new System.EventHandler(grdMoreInformation_Resize);
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(454, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(177, 14);
            label1.TabIndex = 50;
            label1.Text = "(Type Description to Search / Filter)";
            // 
            // txtMoreInformationFilter
            // 
            txtMoreInformationFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txtMoreInformationFilter.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtMoreInformationFilter.Location = new System.Drawing.Point(46, 6);
            txtMoreInformationFilter.Name = "txtMoreInformationFilter";
            txtMoreInformationFilter.Size = new System.Drawing.Size(401, 20);
            txtMoreInformationFilter.TabIndex = 49;
            txtMoreInformationFilter.TabStop = false;
            txtMoreInformationFilter.DownArrowPressed += new EScript.WindowsFormsControls.CustomizedTextBox.DownArrowPressedDelegate(txtMoreInformationFilter_DownArrowPressed);
            txtMoreInformationFilter.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtMoreInformationFilter_EnterPressed);
            txtMoreInformationFilter.TextChanged += new System.EventHandler(txtMoreInformationFilter_TextChanged);
            txtMoreInformationFilter.Enter += new System.EventHandler(txtMoreInformationFilter_Enter);
            // 
            // lblMoreInformationFilter
            // 
            lblMoreInformationFilter.AutoSize = true;
            lblMoreInformationFilter.Location = new System.Drawing.Point(2, 10);
            lblMoreInformationFilter.Name = "lblMoreInformationFilter";
            lblMoreInformationFilter.Size = new System.Drawing.Size(42, 14);
            lblMoreInformationFilter.TabIndex = 2;
            lblMoreInformationFilter.Text = "Search";
            // 
            // txtScriptRepeat
            // 
            txtScriptRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            txtScriptRepeat.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtScriptRepeat.Location = new System.Drawing.Point(319, 289);
            txtScriptRepeat.Name = "txtScriptRepeat";
            txtScriptRepeat.Size = new System.Drawing.Size(43, 20);
            txtScriptRepeat.TabIndex = 63;
            txtScriptRepeat.TabStop = false;
            txtScriptRepeat.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtScriptRepeat_EnterPressed);
            txtScriptRepeat.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtScriptRepeat_ShiftEnterPressed);
            txtScriptRepeat.TextChanged += new System.EventHandler(txtScriptRepeat_TextChanged);
            txtScriptRepeat.Enter += new System.EventHandler(txtScriptRepeat_Enter);
            // 
            // pnlScript
            // 
            pnlScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            pnlScript.AutoScroll = true;
            pnlScript.BackColor = System.Drawing.Color.White;
            pnlScript.BackgroundImage = Properties.Resources.E_script_generator__30__smaller_;
            pnlScript.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pnlScript.Location = new System.Drawing.Point(0, 86);
            pnlScript.Name = "pnlScript";
            pnlScript.Size = new System.Drawing.Size(752, 197);
            pnlScript.TabIndex = 35;
            pnlScript.CtrlPPressed += new EScript.WindowsFormsControls.CustomizedPanel.CtrlPPressedDelegate(pnl_CtrlPPressed);
            pnlScript.CtrlNPressed += new EScript.WindowsFormsControls.CustomizedPanel.CtrlNPressedDelegate(pnl_CtrlNPressed);
            // 
            // pnlProduct
            // 
            pnlProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            pnlProduct.BackColor = System.Drawing.Color.White;
            pnlProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlProduct.Controls.Add(lblHiddenStandardPackSize);
            pnlProduct.Controls.Add(btnEthnicalAndGenericProductBrowser);
            pnlProduct.Controls.Add(btnProductDescriptionEnter);
            pnlProduct.Controls.Add(lblFreeTextScriptLine);
            pnlProduct.Controls.Add(lblProductPackSize);
            pnlProduct.Controls.Add(txtProductPackSize);
            pnlProduct.Controls.Add(btnAddScriptLine);
            pnlProduct.Controls.Add(txtScriptICD10Code);
            pnlProduct.Controls.Add(txtDosageRoute);
            pnlProduct.Controls.Add(lblScriptICD10Code);
            pnlProduct.Controls.Add(progressBar1);
            pnlProduct.Controls.Add(txtDosageInstruction);
            pnlProduct.Controls.Add(txtFreeTextScriptLine);
            pnlProduct.Controls.Add(txtDosageProduct);
            pnlProduct.Controls.Add(txtDosageAmount);
            pnlProduct.Controls.Add(txtDosageAction);
            pnlProduct.Controls.Add(txtProductDescription);
            pnlProduct.Controls.Add(lblDosageRoute);
            pnlProduct.Controls.Add(lblDosageInstruction);
            pnlProduct.Controls.Add(lblDosageProduct);
            pnlProduct.Controls.Add(lblDosageAmount);
            pnlProduct.Controls.Add(lblDosageAction);
            pnlProduct.Controls.Add(lblProductDescription);
            pnlProduct.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            pnlProduct.Location = new System.Drawing.Point(0, 0);
            pnlProduct.Name = "pnlProduct";
            pnlProduct.Size = new System.Drawing.Size(752, 80);
            pnlProduct.TabIndex = 34;
            pnlProduct.CtrlTPressed += new EScript.WindowsFormsControls.CustomizedPanel.CtrlTPressedDelegate(pnlProduct_CtrlTPressed);
            pnlProduct.CtrlPPressed += new EScript.WindowsFormsControls.CustomizedPanel.CtrlPPressedDelegate(pnl_CtrlPPressed);
            pnlProduct.CtrlNPressed += new EScript.WindowsFormsControls.CustomizedPanel.CtrlNPressedDelegate(pnl_CtrlNPressed);
            pnlProduct.Resize += new System.EventHandler(pnlProduct_Resize);
            // 
            // btnEthnicalAndGenericProductBrowser
            // 
            btnEthnicalAndGenericProductBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnEthnicalAndGenericProductBrowser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            btnEthnicalAndGenericProductBrowser.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnEthnicalAndGenericProductBrowser.ForeColor = System.Drawing.Color.Black;
            btnEthnicalAndGenericProductBrowser.Location = new System.Drawing.Point(512, 5);
            btnEthnicalAndGenericProductBrowser.Name = "btnEthnicalAndGenericProductBrowser";
            btnEthnicalAndGenericProductBrowser.Size = new System.Drawing.Size(229, 22);
            btnEthnicalAndGenericProductBrowser.TabIndex = 66;
            btnEthnicalAndGenericProductBrowser.TabStop = false;
            btnEthnicalAndGenericProductBrowser.Text = "ETHICAL && GENERIC PRODUCT BROWSER";
            btnEthnicalAndGenericProductBrowser.UseVisualStyleBackColor = false;
            btnEthnicalAndGenericProductBrowser.Click += new System.EventHandler(btnEthnicalAndGenericProductBrowser_Click);
            // 
            // btnProductDescriptionEnter
            // 
            btnProductDescriptionEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnProductDescriptionEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            btnProductDescriptionEnter.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnProductDescriptionEnter.ForeColor = System.Drawing.Color.Black;
            btnProductDescriptionEnter.Location = new System.Drawing.Point(454, 5);
            btnProductDescriptionEnter.Name = "btnProductDescriptionEnter";
            btnProductDescriptionEnter.Size = new System.Drawing.Size(48, 22);
            btnProductDescriptionEnter.TabIndex = 65;
            btnProductDescriptionEnter.TabStop = false;
            btnProductDescriptionEnter.Text = "ENTER";
            btnProductDescriptionEnter.UseVisualStyleBackColor = false;
            btnProductDescriptionEnter.Click += new System.EventHandler(btnProductDescriptionEnter_Click);
            // 
            // lblFreeTextScriptLine
            // 
            lblFreeTextScriptLine.AutoSize = true;
            lblFreeTextScriptLine.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFreeTextScriptLine.Location = new System.Drawing.Point(640, 6);
            lblFreeTextScriptLine.Name = "lblFreeTextScriptLine";
            lblFreeTextScriptLine.Size = new System.Drawing.Size(111, 14);
            lblFreeTextScriptLine.TabIndex = 64;
            lblFreeTextScriptLine.Text = "Free Text Script Entry";
            // 
            // lblProductPackSize
            // 
            lblProductPackSize.AutoSize = true;
            lblProductPackSize.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblProductPackSize.Location = new System.Drawing.Point(518, 32);
            lblProductPackSize.Name = "lblProductPackSize";
            lblProductPackSize.Size = new System.Drawing.Size(30, 14);
            lblProductPackSize.TabIndex = 63;
            lblProductPackSize.Text = "Pack";
            // 
            // txtProductPackSize
            // 
            txtProductPackSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            txtProductPackSize.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtProductPackSize.Location = new System.Drawing.Point(518, 51);
            txtProductPackSize.Name = "txtProductPackSize";
            txtProductPackSize.Size = new System.Drawing.Size(50, 20);
            txtProductPackSize.TabIndex = 62;
            txtProductPackSize.TabStop = false;
            txtProductPackSize.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProduct_CtrlEnterPressed);
            txtProductPackSize.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtProductPackSize_EnterPressed);
            txtProductPackSize.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtProductPackSize_ShiftEnterPressed);
            txtProductPackSize.Enter += new System.EventHandler(txtProductPackSize_Enter);
            // 
            // btnAddScriptLine
            // 
            btnAddScriptLine.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            btnAddScriptLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            btnAddScriptLine.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnAddScriptLine.ForeColor = System.Drawing.Color.Black;
            btnAddScriptLine.Location = new System.Drawing.Point(701, 50);
            btnAddScriptLine.Name = "btnAddScriptLine";
            btnAddScriptLine.Size = new System.Drawing.Size(48, 22);
            btnAddScriptLine.TabIndex = 60;
            btnAddScriptLine.TabStop = false;
            btnAddScriptLine.Text = "ADD";
            btnAddScriptLine.UseVisualStyleBackColor = false;
            btnAddScriptLine.Click += new System.EventHandler(btnAddScriptLine_Click);
            // 
            // txtScriptICD10Code
            // 
            txtScriptICD10Code.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            txtScriptICD10Code.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtScriptICD10Code.Location = new System.Drawing.Point(574, 51);
            txtScriptICD10Code.Name = "txtScriptICD10Code";
            txtScriptICD10Code.Size = new System.Drawing.Size(121, 20);
            txtScriptICD10Code.TabIndex = 52;
            txtScriptICD10Code.TabStop = false;
            txtScriptICD10Code.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtScript_CtrlEnterPressed);
            txtScriptICD10Code.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtScriptICD10Code_EnterPressed);
            txtScriptICD10Code.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtScriptICD10Code_ShiftEnterPressed);
            txtScriptICD10Code.FKeyPressed += new EScript.WindowsFormsControls.CustomizedTextBox.FKeyPressedDelegate(txtScriptICD10Code_FKeyPressed);
            txtScriptICD10Code.Enter += new System.EventHandler(txtScriptICD10Code_Enter);
            // 
            // txtDosageRoute
            // 
            txtDosageRoute.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            txtDosageRoute.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDosageRoute.Location = new System.Drawing.Point(455, 51);
            txtDosageRoute.Name = "txtDosageRoute";
            txtDosageRoute.Size = new System.Drawing.Size(57, 20);
            txtDosageRoute.TabIndex = 53;
            txtDosageRoute.TabStop = false;
            txtDosageRoute.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProduct_CtrlEnterPressed);
            txtDosageRoute.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtDosageRoute_EnterPressed);
            txtDosageRoute.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtDosageRoute_ShiftEnterPressed);
            txtDosageRoute.FKeyPressed += new EScript.WindowsFormsControls.CustomizedTextBox.FKeyPressedDelegate(txtDosageRoute_FKeyPressed);
            txtDosageRoute.Enter += new System.EventHandler(txtDosageRoute_Enter);
            txtDosageRoute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDosageRoute_KeyPress);
            // 
            // lblScriptICD10Code
            // 
            lblScriptICD10Code.AutoSize = true;
            lblScriptICD10Code.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblScriptICD10Code.Location = new System.Drawing.Point(574, 32);
            lblScriptICD10Code.Name = "lblScriptICD10Code";
            lblScriptICD10Code.Size = new System.Drawing.Size(107, 14);
            lblScriptICD10Code.TabIndex = 43;
            lblScriptICD10Code.Text = "ICD10 - F8 to Search";
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(718, 3);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(34, 22);
            progressBar1.TabIndex = 54;
            progressBar1.Visible = false;
            // 
            // txtDosageInstruction
            // 
            txtDosageInstruction.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            txtDosageInstruction.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDosageInstruction.Location = new System.Drawing.Point(327, 51);
            txtDosageInstruction.Name = "txtDosageInstruction";
            txtDosageInstruction.Size = new System.Drawing.Size(122, 20);
            txtDosageInstruction.TabIndex = 52;
            txtDosageInstruction.TabStop = false;
            txtDosageInstruction.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProduct_CtrlEnterPressed);
            txtDosageInstruction.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtDosageInstruction_EnterPressed);
            txtDosageInstruction.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtDosageInstruction_ShiftEnterPressed);
            txtDosageInstruction.FKeyPressed += new EScript.WindowsFormsControls.CustomizedTextBox.FKeyPressedDelegate(txtDosageInstruction_FKeyPressed);
            txtDosageInstruction.Enter += new System.EventHandler(txtDosageInstruction_Enter);
            // 
            // txtFreeTextScriptLine
            // 
            txtFreeTextScriptLine.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFreeTextScriptLine.Location = new System.Drawing.Point(691, 3);
            txtFreeTextScriptLine.Name = "txtFreeTextScriptLine";
            txtFreeTextScriptLine.Size = new System.Drawing.Size(50, 20);
            txtFreeTextScriptLine.TabIndex = 55;
            txtFreeTextScriptLine.TabStop = false;
            txtFreeTextScriptLine.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProduct_CtrlEnterPressed);
            txtFreeTextScriptLine.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtFreeTextScriptLine_EnterPressed);
            txtFreeTextScriptLine.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtFreeTextScriptLine_ShiftEnterPressed);
            txtFreeTextScriptLine.Enter += new System.EventHandler(txtFreeTextScriptLine_Enter);
            // 
            // txtDosageProduct
            // 
            txtDosageProduct.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            txtDosageProduct.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDosageProduct.Location = new System.Drawing.Point(198, 51);
            txtDosageProduct.Name = "txtDosageProduct";
            txtDosageProduct.Size = new System.Drawing.Size(123, 20);
            txtDosageProduct.TabIndex = 51;
            txtDosageProduct.TabStop = false;
            txtDosageProduct.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProduct_CtrlEnterPressed);
            txtDosageProduct.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtDosageProduct_EnterPressed);
            txtDosageProduct.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtDosageProduct_ShiftEnterPressed);
            txtDosageProduct.FKeyPressed += new EScript.WindowsFormsControls.CustomizedTextBox.FKeyPressedDelegate(txtDosageProduct_FKeyPressed);
            txtDosageProduct.Enter += new System.EventHandler(txtDosageProduct_Enter);
            txtDosageProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDosageProduct_KeyPress);
            // 
            // txtDosageAmount
            // 
            txtDosageAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            txtDosageAmount.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDosageAmount.Location = new System.Drawing.Point(120, 50);
            txtDosageAmount.Name = "txtDosageAmount";
            txtDosageAmount.Size = new System.Drawing.Size(72, 20);
            txtDosageAmount.TabIndex = 50;
            txtDosageAmount.TabStop = false;
            txtDosageAmount.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProduct_CtrlEnterPressed);
            txtDosageAmount.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtDosageAmount_EnterPressed);
            txtDosageAmount.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtDosageAmount_ShiftEnterPressed);
            txtDosageAmount.Enter += new System.EventHandler(txtDosageAmount_Enter);
            // 
            // txtDosageAction
            // 
            txtDosageAction.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top);
            txtDosageAction.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDosageAction.Location = new System.Drawing.Point(7, 50);
            txtDosageAction.Name = "txtDosageAction";
            txtDosageAction.Size = new System.Drawing.Size(107, 20);
            txtDosageAction.TabIndex = 48;
            txtDosageAction.TabStop = false;
            txtDosageAction.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProduct_CtrlEnterPressed);
            txtDosageAction.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtDosageAction_EnterPressed);
            txtDosageAction.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtDosageAction_ShiftEnterPressed);
            txtDosageAction.FKeyPressed += new EScript.WindowsFormsControls.CustomizedTextBox.FKeyPressedDelegate(txtDosageAction_FKeyPressed);
            txtDosageAction.MouseClick += new System.Windows.Forms.MouseEventHandler(txtDosageAction_MouseClick);
            txtDosageAction.Enter += new System.EventHandler(txtDosageAction_Enter);
            txtDosageAction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDosageAction_KeyPress);
            // 
            // txtProductDescription
            // 
            txtProductDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txtProductDescription.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtProductDescription.Location = new System.Drawing.Point(127, 6);
            txtProductDescription.Name = "txtProductDescription";
            txtProductDescription.Size = new System.Drawing.Size(322, 20);
            txtProductDescription.TabIndex = 39;
            txtProductDescription.TabStop = false;
            txtProductDescription.CtrlEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.CtrlEnterPressedDelegate(txtProductDescription_CtrlEnterPressed);
            txtProductDescription.EnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.EnterPressedDelegate(txtProductDescription_EnterPressed);
            txtProductDescription.ShiftEnterPressed += new EScript.WindowsFormsControls.CustomizedTextBox.ShiftEnterPressedDelegate(txtProductDescription_ShiftEnterPressed);
            txtProductDescription.FKeyPressed += new EScript.WindowsFormsControls.CustomizedTextBox.FKeyPressedDelegate(txtProductDescription_FKeyPressed);
            txtProductDescription.Enter += new System.EventHandler(txtProductDescription_Enter);
            txtProductDescription.Leave += new System.EventHandler(txtProductDescription_Leave);
            // 
            // lblDosageRoute
            // 
            lblDosageRoute.AutoSize = true;
            lblDosageRoute.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDosageRoute.Location = new System.Drawing.Point(455, 32);
            lblDosageRoute.Name = "lblDosageRoute";
            lblDosageRoute.Size = new System.Drawing.Size(35, 14);
            lblDosageRoute.TabIndex = 47;
            lblDosageRoute.Text = "Route";
            // 
            // lblDosageInstruction
            // 
            lblDosageInstruction.AutoSize = true;
            lblDosageInstruction.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDosageInstruction.Location = new System.Drawing.Point(327, 32);
            lblDosageInstruction.Name = "lblDosageInstruction";
            lblDosageInstruction.Size = new System.Drawing.Size(59, 14);
            lblDosageInstruction.TabIndex = 46;
            lblDosageInstruction.Text = "Frequency";
            // 
            // lblDosageProduct
            // 
            lblDosageProduct.AutoSize = true;
            lblDosageProduct.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDosageProduct.Location = new System.Drawing.Point(198, 31);
            lblDosageProduct.Name = "lblDosageProduct";
            lblDosageProduct.Size = new System.Drawing.Size(67, 14);
            lblDosageProduct.TabIndex = 45;
            lblDosageProduct.Text = "Presentation";
            // 
            // lblDosageAmount
            // 
            lblDosageAmount.AutoSize = true;
            lblDosageAmount.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDosageAmount.Location = new System.Drawing.Point(120, 31);
            lblDosageAmount.Name = "lblDosageAmount";
            lblDosageAmount.Size = new System.Drawing.Size(44, 14);
            lblDosageAmount.TabIndex = 44;
            lblDosageAmount.Text = "Amount";
            // 
            // lblDosageAction
            // 
            lblDosageAction.AutoSize = true;
            lblDosageAction.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDosageAction.Location = new System.Drawing.Point(7, 31);
            lblDosageAction.Name = "lblDosageAction";
            lblDosageAction.Size = new System.Drawing.Size(65, 14);
            lblDosageAction.TabIndex = 42;
            lblDosageAction.Text = "Take / Apply";
            // 
            // lblProductDescription
            // 
            lblProductDescription.AutoSize = true;
            lblProductDescription.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblProductDescription.Location = new System.Drawing.Point(7, 9);
            lblProductDescription.Name = "lblProductDescription";
            lblProductDescription.Size = new System.Drawing.Size(101, 14);
            lblProductDescription.TabIndex = 40;
            lblProductDescription.Text = "Product Description";
            // 
            // lblHiddenStandardPackSize
            // 
            lblHiddenStandardPackSize.AutoSize = true;
            lblHiddenStandardPackSize.Location = new System.Drawing.Point(72, 27);
            lblHiddenStandardPackSize.Name = "lblHiddenStandardPackSize";
            lblHiddenStandardPackSize.Size = new System.Drawing.Size(39, 14);
            lblHiddenStandardPackSize.TabIndex = 67;
            lblHiddenStandardPackSize.Text = "hidden";
            lblHiddenStandardPackSize.Visible = false;
            // 
            // ScriptControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightGray;
            Controls.Add(pnlMoreInformation);
            Controls.Add(txtScriptRepeat);
            Controls.Add(btnCancelReset);
            Controls.Add(btnPrint);
            Controls.Add(lblRepeat);
            Controls.Add(pnlScript);
            Controls.Add(pnlProduct);
            Controls.Add(lblRepeatScriptTimes);
            Controls.Add(lblTotalPrice);
            Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "ScriptControl";
            Size = new System.Drawing.Size(752, 312);
            pnlMoreInformation.ResumeLayout(false);
            pnlMoreInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grdMoreInformation)).EndInit();
            pnlProduct.ResumeLayout(false);
            pnlProduct.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        private CustomizedPanel pnlScript;
        private CustomizedTextBox txtScriptICD10Code;
        private System.Windows.Forms.Label lblRepeatScriptTimes;
        private System.Windows.Forms.Label lblScriptICD10Code;

        #endregion Designer Generated Code

        #region Control Variables

        private CustomizedPanel pnlProduct;
        private System.Windows.Forms.Label lblProductPackSize;
        private CustomizedTextBox txtProductPackSize;
        private System.Windows.Forms.Button btnAddScriptLine;
        private CustomizedTextBox txtDosageRoute;
        private CustomizedTextBox txtDosageInstruction;
        private CustomizedTextBox txtDosageProduct;
        private CustomizedTextBox txtDosageAmount;
        private CustomizedTextBox txtDosageAction;
        private CustomizedTextBox txtProductDescription;
        private System.Windows.Forms.Label lblDosageRoute;
        private System.Windows.Forms.Label lblDosageInstruction;
        private System.Windows.Forms.Label lblDosageProduct;
        private System.Windows.Forms.Label lblDosageAmount;
        private System.Windows.Forms.Label lblDosageAction;
        private System.Windows.Forms.Label lblProductDescription;
        private System.Windows.Forms.ProgressBar progressBar1;

        #endregion Control Variables

        #region Control Declaration

        private CustomizedGrid grdMoreInformation;
        private CustomizedTextBox txtFreeTextScriptLine;
        private System.Windows.Forms.Label lblRepeat;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancelReset;
        private CustomizedPanel pnlMoreInformation;
        private System.Windows.Forms.Label lblMoreInformationFilter;
        private CustomizedTextBox txtMoreInformationFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFreeTextScriptLine;
        private System.Windows.Forms.Button btnProductDescriptionEnter;
        private CustomizedTextBox txtScriptRepeat;
        private System.Windows.Forms.Button btnEthnicalAndGenericProductBrowser;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.Label lblHiddenStandardPackSize;

        #endregion Control Declaration
    }
}
