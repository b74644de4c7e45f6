namespace EScript.WindowsFormsControls
{
    partial class SearchControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label l5DescriptionLabel;
            System.Windows.Forms.Label l4DescriptionLabel;
            System.Windows.Forms.Label l3DescriptionLabel;
            System.Windows.Forms.Label l2DescriptionLabel1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.progressBarByProduct = new System.Windows.Forms.ProgressBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.progressBarByActiveSubstance = new System.Windows.Forms.ProgressBar();
            this.btnShowActiveSubstances = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtActiveSubstanceDescription = new CustomizedTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnShowProducts = new System.Windows.Forms.Button();
            this.btnProductTherapeudicEquavalents = new System.Windows.Forms.Button();
            this.txtProductDescription = new CustomizedTextBox();
            this.btnProductGenericEquavalents = new System.Windows.Forms.Button();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.l5DescriptionLabel1 = new System.Windows.Forms.Label();
            this.bindingSourceProductDTO = new System.Windows.Forms.BindingSource(this.components);
            this.l4DescriptionLabel1 = new System.Windows.Forms.Label();
            this.l3DescriptionLabel1 = new System.Windows.Forms.Label();
            this.l2DescriptionLabel2 = new System.Windows.Forms.Label();
            this.pnlActiveSubstance = new CustomizedPanel();
            this.grdActiveSubstancesForProduct = new CustomizedGrid();
            this.pnlMoreInformation = new CustomizedPanel();
            this.txtProductsFilter = new CustomizedTextBox();
            this.lblMoreInformationFilter = new System.Windows.Forms.Label();
            this.grdProducts = new CustomizedGrid();
            l5DescriptionLabel = new System.Windows.Forms.Label();
            l4DescriptionLabel = new System.Windows.Forms.Label();
            l3DescriptionLabel = new System.Windows.Forms.Label();
            l2DescriptionLabel1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProductDTO)).BeginInit();
            this.pnlActiveSubstance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdActiveSubstancesForProduct)).BeginInit();
            this.pnlMoreInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // l5DescriptionLabel
            // 
            l5DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            l5DescriptionLabel.AutoSize = true;
            l5DescriptionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            l5DescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            l5DescriptionLabel.Location = new System.Drawing.Point(345, 414);
            l5DescriptionLabel.Name = "l5DescriptionLabel";
            l5DescriptionLabel.Size = new System.Drawing.Size(91, 14);
            l5DescriptionLabel.TabIndex = 118;
            l5DescriptionLabel.Text = "Active Ingredient:";
            // 
            // l4DescriptionLabel
            // 
            l4DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            l4DescriptionLabel.AutoSize = true;
            l4DescriptionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            l4DescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            l4DescriptionLabel.Location = new System.Drawing.Point(345, 394);
            l4DescriptionLabel.Name = "l4DescriptionLabel";
            l4DescriptionLabel.Size = new System.Drawing.Size(53, 14);
            l4DescriptionLabel.TabIndex = 117;
            l4DescriptionLabel.Text = "Chemical:";
            // 
            // l3DescriptionLabel
            // 
            l3DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            l3DescriptionLabel.AutoSize = true;
            l3DescriptionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            l3DescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            l3DescriptionLabel.Location = new System.Drawing.Point(7, 414);
            l3DescriptionLabel.Name = "l3DescriptionLabel";
            l3DescriptionLabel.Size = new System.Drawing.Size(88, 14);
            l3DescriptionLabel.TabIndex = 114;
            l3DescriptionLabel.Text = "Pharmacological:";
            // 
            // l2DescriptionLabel1
            // 
            l2DescriptionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            l2DescriptionLabel1.AutoSize = true;
            l2DescriptionLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            l2DescriptionLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            l2DescriptionLabel1.Location = new System.Drawing.Point(7, 394);
            l2DescriptionLabel1.Name = "l2DescriptionLabel1";
            l2DescriptionLabel1.Size = new System.Drawing.Size(67, 14);
            l2DescriptionLabel1.TabIndex = 113;
            l2DescriptionLabel1.Text = "Therapeutic:";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            label2.Location = new System.Drawing.Point(7, 272);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(176, 14);
            label2.TabIndex = 122;
            label2.Text = "Active Substances For Product";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(119)))), ((int)(((byte)(155)))));
            label4.Location = new System.Drawing.Point(5, 99);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(57, 14);
            label4.TabIndex = 123;
            label4.Text = "Products";
            // 
            // progressBarByProduct
            // 
            this.progressBarByProduct.Location = new System.Drawing.Point(542, 33);
            this.progressBarByProduct.Name = "progressBarByProduct";
            this.progressBarByProduct.Size = new System.Drawing.Size(100, 25);
            this.progressBarByProduct.TabIndex = 73;
            this.progressBarByProduct.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.progressBarByActiveSubstance);
            this.tabPage2.Controls.Add(this.btnShowActiveSubstances);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txtActiveSubstanceDescription);
            this.tabPage2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(737, 67);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Search By Active Substance";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // progressBarByActiveSubstance
            // 
            this.progressBarByActiveSubstance.Location = new System.Drawing.Point(343, 33);
            this.progressBarByActiveSubstance.Name = "progressBarByActiveSubstance";
            this.progressBarByActiveSubstance.Size = new System.Drawing.Size(100, 25);
            this.progressBarByActiveSubstance.TabIndex = 74;
            this.progressBarByActiveSubstance.Visible = false;
            // 
            // btnShowActiveSubstances
            // 
            this.btnShowActiveSubstances.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowActiveSubstances.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnShowActiveSubstances.ForeColor = System.Drawing.Color.Black;
            this.btnShowActiveSubstances.Location = new System.Drawing.Point(675, 5);
            this.btnShowActiveSubstances.Name = "btnShowActiveSubstances";
            this.btnShowActiveSubstances.Size = new System.Drawing.Size(56, 22);
            this.btnShowActiveSubstances.TabIndex = 50;
            this.btnShowActiveSubstances.TabStop = false;
            this.btnShowActiveSubstances.Text = "ENTER";
            this.btnShowActiveSubstances.UseVisualStyleBackColor = false;
            this.btnShowActiveSubstances.Click += new System.EventHandler(this.btnShowActiveSubstances_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 14);
            this.label3.TabIndex = 48;
            this.label3.Text = "Active Substance";
            // 
            // txtActiveSubstanceDescription
            // 
            this.txtActiveSubstanceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActiveSubstanceDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActiveSubstanceDescription.Location = new System.Drawing.Point(125, 5);
            this.txtActiveSubstanceDescription.Name = "txtActiveSubstanceDescription";
            this.txtActiveSubstanceDescription.Size = new System.Drawing.Size(544, 20);
            this.txtActiveSubstanceDescription.TabIndex = 47;
            this.txtActiveSubstanceDescription.TabStop = false;
            this.txtActiveSubstanceDescription.EnterPressed += new CustomizedTextBox.EnterPressedDelegate(this.txtActiveSubstanceDescription_EnterPressed);
            this.txtActiveSubstanceDescription.Enter += new System.EventHandler(this.txtActiveSubstanceDescription_Enter);
            this.txtActiveSubstanceDescription.Leave += new System.EventHandler(this.txtActiveSubstanceDescription_Leave);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.btnShowProducts);
            this.tabPage1.Controls.Add(this.btnProductTherapeudicEquavalents);
            this.tabPage1.Controls.Add(this.txtProductDescription);
            this.tabPage1.Controls.Add(this.btnProductGenericEquavalents);
            this.tabPage1.Controls.Add(this.lblProductDescription);
            this.tabPage1.Controls.Add(this.progressBarByProduct);
            this.tabPage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(737, 67);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Search By Product";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnShowProducts
            // 
            this.btnShowProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnShowProducts.ForeColor = System.Drawing.Color.Black;
            this.btnShowProducts.Location = new System.Drawing.Point(675, 5);
            this.btnShowProducts.Name = "btnShowProducts";
            this.btnShowProducts.Size = new System.Drawing.Size(56, 22);
            this.btnShowProducts.TabIndex = 51;
            this.btnShowProducts.TabStop = false;
            this.btnShowProducts.Text = "ENTER";
            this.btnShowProducts.UseVisualStyleBackColor = false;
            this.btnShowProducts.Click += new System.EventHandler(this.btnShowProducts_Click);
            // 
            // btnProductTherapeudicEquavalents
            // 
            this.btnProductTherapeudicEquavalents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnProductTherapeudicEquavalents.ForeColor = System.Drawing.Color.Black;
            this.btnProductTherapeudicEquavalents.Location = new System.Drawing.Point(311, 33);
            this.btnProductTherapeudicEquavalents.Name = "btnProductTherapeudicEquavalents";
            this.btnProductTherapeudicEquavalents.Size = new System.Drawing.Size(180, 22);
            this.btnProductTherapeudicEquavalents.TabIndex = 48;
            this.btnProductTherapeudicEquavalents.TabStop = false;
            this.btnProductTherapeudicEquavalents.Text = "THERAPEUDIC EQUAVALENTS";
            this.btnProductTherapeudicEquavalents.UseVisualStyleBackColor = false;
            this.btnProductTherapeudicEquavalents.Click += new System.EventHandler(this.btnProductTherapeudicEquavalents_Click);
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductDescription.BackColor = System.Drawing.Color.White;
            this.txtProductDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductDescription.Location = new System.Drawing.Point(125, 5);
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.Size = new System.Drawing.Size(544, 20);
            this.txtProductDescription.TabIndex = 1;
            this.txtProductDescription.TabStop = false;
            this.txtProductDescription.EnterPressed += new CustomizedTextBox.EnterPressedDelegate(this.txtProductDescription_EnterPressed);
            this.txtProductDescription.FKeyPressed += new CustomizedTextBox.FKeyPressedDelegate(this.txtProductDescription_FKeyPressed);
            this.txtProductDescription.Enter += new System.EventHandler(this.txtProductDescription_Enter);
            this.txtProductDescription.Leave += new System.EventHandler(this.txtProductDescription_Leave);
            // 
            // btnProductGenericEquavalents
            // 
            this.btnProductGenericEquavalents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.btnProductGenericEquavalents.ForeColor = System.Drawing.Color.Black;
            this.btnProductGenericEquavalents.Location = new System.Drawing.Point(125, 33);
            this.btnProductGenericEquavalents.Name = "btnProductGenericEquavalents";
            this.btnProductGenericEquavalents.Size = new System.Drawing.Size(180, 22);
            this.btnProductGenericEquavalents.TabIndex = 47;
            this.btnProductGenericEquavalents.TabStop = false;
            this.btnProductGenericEquavalents.Text = "GENERIC EQUAVALENTS";
            this.btnProductGenericEquavalents.UseVisualStyleBackColor = false;
            this.btnProductGenericEquavalents.Click += new System.EventHandler(this.btnProductGenericEquavalents_Click);
            // 
            // lblProductDescription
            // 
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductDescription.Location = new System.Drawing.Point(8, 9);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(101, 14);
            this.lblProductDescription.TabIndex = 46;
            this.lblProductDescription.Text = "Product Description";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(745, 94);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // l5DescriptionLabel1
            // 
            this.l5DescriptionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.l5DescriptionLabel1.AutoSize = true;
            this.l5DescriptionLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceProductDTO, "ATC.L5Description", true));
            this.l5DescriptionLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l5DescriptionLabel1.Location = new System.Drawing.Point(435, 414);
            this.l5DescriptionLabel1.Name = "l5DescriptionLabel1";
            this.l5DescriptionLabel1.Size = new System.Drawing.Size(16, 14);
            this.l5DescriptionLabel1.TabIndex = 120;
            this.l5DescriptionLabel1.Text = "...";
            // 
            // bindingSourceProductDTO
            // 
            this.bindingSourceProductDTO.DataSource = typeof(MiteVel.Lorvalor.Med007.DTObjects.ProductDTO);
            // 
            // l4DescriptionLabel1
            // 
            this.l4DescriptionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.l4DescriptionLabel1.AutoSize = true;
            this.l4DescriptionLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceProductDTO, "ATC.L4Description", true));
            this.l4DescriptionLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l4DescriptionLabel1.Location = new System.Drawing.Point(435, 394);
            this.l4DescriptionLabel1.Name = "l4DescriptionLabel1";
            this.l4DescriptionLabel1.Size = new System.Drawing.Size(16, 14);
            this.l4DescriptionLabel1.TabIndex = 119;
            this.l4DescriptionLabel1.Text = "...";
            // 
            // l3DescriptionLabel1
            // 
            this.l3DescriptionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.l3DescriptionLabel1.AutoSize = true;
            this.l3DescriptionLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceProductDTO, "ATC.L3Description", true));
            this.l3DescriptionLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l3DescriptionLabel1.Location = new System.Drawing.Point(94, 414);
            this.l3DescriptionLabel1.Name = "l3DescriptionLabel1";
            this.l3DescriptionLabel1.Size = new System.Drawing.Size(16, 14);
            this.l3DescriptionLabel1.TabIndex = 116;
            this.l3DescriptionLabel1.Text = "...";
            // 
            // l2DescriptionLabel2
            // 
            this.l2DescriptionLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.l2DescriptionLabel2.AutoSize = true;
            this.l2DescriptionLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceProductDTO, "ATC.L2Description", true));
            this.l2DescriptionLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l2DescriptionLabel2.Location = new System.Drawing.Point(94, 394);
            this.l2DescriptionLabel2.Name = "l2DescriptionLabel2";
            this.l2DescriptionLabel2.Size = new System.Drawing.Size(16, 14);
            this.l2DescriptionLabel2.TabIndex = 115;
            this.l2DescriptionLabel2.Text = "...";
            // 
            // pnlActiveSubstance
            // 
            this.pnlActiveSubstance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlActiveSubstance.BackColor = System.Drawing.Color.White;
            this.pnlActiveSubstance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlActiveSubstance.Controls.Add(this.grdActiveSubstancesForProduct);
            this.pnlActiveSubstance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlActiveSubstance.Location = new System.Drawing.Point(3, 281);
            this.pnlActiveSubstance.Name = "pnlActiveSubstance";
            this.pnlActiveSubstance.Size = new System.Drawing.Size(741, 108);
            this.pnlActiveSubstance.TabIndex = 121;
            this.pnlActiveSubstance.EscPressed += new CustomizedPanel.EscPressedDelegate(this.pnlActiveSubstance_EscPressed);
            // 
            // grdActiveSubstancesForProduct
            // 
            this.grdActiveSubstancesForProduct.AllowUserToAddRows = false;
            this.grdActiveSubstancesForProduct.AllowUserToDeleteRows = false;
            this.grdActiveSubstancesForProduct.AllowUserToResizeRows = false;
            this.grdActiveSubstancesForProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdActiveSubstancesForProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdActiveSubstancesForProduct.GridColor = System.Drawing.Color.White;
            this.grdActiveSubstancesForProduct.Location = new System.Drawing.Point(4, 9);
            this.grdActiveSubstancesForProduct.MultiSelect = false;
            this.grdActiveSubstancesForProduct.Name = "grdActiveSubstancesForProduct";
            this.grdActiveSubstancesForProduct.ReadOnly = true;
            this.grdActiveSubstancesForProduct.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.grdActiveSubstancesForProduct.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdActiveSubstancesForProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdActiveSubstancesForProduct.Size = new System.Drawing.Size(731, 90);
            this.grdActiveSubstancesForProduct.TabIndex = 0;
            this.grdActiveSubstancesForProduct.TabStop = false;
            this.grdActiveSubstancesForProduct.EscPressed += new CustomizedGrid.EscPressedDelegate(this.pnlActiveSubstance_EscPressed);
            this.grdActiveSubstancesForProduct.ShiftEnterPressed += new CustomizedGrid.ShiftEnterPressedDelegate(this.grdActiveSubstancesForProduct_ShiftEnterPressed);
            this.grdActiveSubstancesForProduct.Enter += new System.EventHandler(this.grdActiveSubstancesForProduct_Enter);
            // 
            // pnlMoreInformation
            // 
            this.pnlMoreInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMoreInformation.BackColor = System.Drawing.Color.White;
            this.pnlMoreInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMoreInformation.Controls.Add(this.txtProductsFilter);
            this.pnlMoreInformation.Controls.Add(this.lblMoreInformationFilter);
            this.pnlMoreInformation.Controls.Add(this.grdProducts);
            this.pnlMoreInformation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMoreInformation.Location = new System.Drawing.Point(3, 107);
            this.pnlMoreInformation.Name = "pnlMoreInformation";
            this.pnlMoreInformation.Size = new System.Drawing.Size(741, 162);
            this.pnlMoreInformation.TabIndex = 69;
            this.pnlMoreInformation.EscPressed += new CustomizedPanel.EscPressedDelegate(this.pnlMoreInformation_EscPressed);
            // 
            // txtProductsFilter
            // 
            this.txtProductsFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductsFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductsFilter.Location = new System.Drawing.Point(46, 6);
            this.txtProductsFilter.Name = "txtProductsFilter";
            this.txtProductsFilter.Size = new System.Drawing.Size(403, 20);
            this.txtProductsFilter.TabIndex = 49;
            this.txtProductsFilter.TabStop = false;
            this.txtProductsFilter.DownArrowPressed += new CustomizedTextBox.DownArrowPressedDelegate(this.txtProductsFilter_DownArrowPressed);
            this.txtProductsFilter.ShiftEnterPressed += new CustomizedTextBox.ShiftEnterPressedDelegate(this.txtProductsFilter_ShiftEnterPressed);
            this.txtProductsFilter.TextChanged += new System.EventHandler(this.txtProductsFilter_TextChanged);
            this.txtProductsFilter.Enter += new System.EventHandler(this.txtProductsFilter_Enter);
            // 
            // lblMoreInformationFilter
            // 
            this.lblMoreInformationFilter.AutoSize = true;
            this.lblMoreInformationFilter.Location = new System.Drawing.Point(3, 10);
            this.lblMoreInformationFilter.Name = "lblMoreInformationFilter";
            this.lblMoreInformationFilter.Size = new System.Drawing.Size(42, 14);
            this.lblMoreInformationFilter.TabIndex = 2;
            this.lblMoreInformationFilter.Text = "Search";
            // 
            // grdProducts
            // 
            this.grdProducts.AllowUserToAddRows = false;
            this.grdProducts.AllowUserToDeleteRows = false;
            this.grdProducts.AllowUserToResizeRows = false;
            this.grdProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProducts.GridColor = System.Drawing.Color.White;
            this.grdProducts.Location = new System.Drawing.Point(5, 31);
            this.grdProducts.MultiSelect = false;
            this.grdProducts.Name = "grdProducts";
            this.grdProducts.ReadOnly = true;
            this.grdProducts.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.grdProducts.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProducts.Size = new System.Drawing.Size(730, 124);
            this.grdProducts.TabIndex = 0;
            this.grdProducts.TabStop = false;
            this.grdProducts.EscPressed += new CustomizedGrid.EscPressedDelegate(this.pnlMoreInformation_EscPressed);
            this.grdProducts.EnterPressed += new CustomizedGrid.EnterPressedDelegate(this.grdProducts_EnterPressed);
            this.grdProducts.CtrlEnterPressed += new CustomizedGrid.CtrlEnterPressedDelegate(this.grdProducts_CtrlEnterPressed);
            this.grdProducts.ShiftEnterPressed += new CustomizedGrid.ShiftEnterPressedDelegate(this.grdProducts_ShiftEnterPressed);
            this.grdProducts.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdProducts_CellMouseDoubleClick);
            this.grdProducts.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdProducts_ColumnHeaderMouseClick);
            this.grdProducts.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProducts_RowEnter);
            this.grdProducts.Enter += new System.EventHandler(this.grdProducts_Enter);
            // 
            // SearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(label4);
            this.Controls.Add(label2);
            this.Controls.Add(this.pnlActiveSubstance);
            this.Controls.Add(l5DescriptionLabel);
            this.Controls.Add(this.l5DescriptionLabel1);
            this.Controls.Add(l4DescriptionLabel);
            this.Controls.Add(this.l4DescriptionLabel1);
            this.Controls.Add(l3DescriptionLabel);
            this.Controls.Add(this.l3DescriptionLabel1);
            this.Controls.Add(l2DescriptionLabel1);
            this.Controls.Add(this.l2DescriptionLabel2);
            this.Controls.Add(this.pnlMoreInformation);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(750, 431);
            this.Name = "SearchControl";
            this.Size = new System.Drawing.Size(748, 435);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProductDTO)).EndInit();
            this.pnlActiveSubstance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdActiveSubstancesForProduct)).EndInit();
            this.pnlMoreInformation.ResumeLayout(false);
            this.pnlMoreInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CustomizedPanel pnlMoreInformation;
        private CustomizedTextBox txtProductsFilter;
        private System.Windows.Forms.Label lblMoreInformationFilter;
        private CustomizedGrid grdProducts;
        private System.Windows.Forms.ProgressBar progressBarByProduct;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnShowActiveSubstances;
        private System.Windows.Forms.Label label3;
        private CustomizedTextBox txtActiveSubstanceDescription;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnProductTherapeudicEquavalents;
        private System.Windows.Forms.Button btnProductGenericEquavalents;
        private CustomizedTextBox txtProductDescription;
        private System.Windows.Forms.Label lblProductDescription;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button btnShowProducts;
        private System.Windows.Forms.BindingSource bindingSourceProductDTO;
        private System.Windows.Forms.Label l5DescriptionLabel1;
        private System.Windows.Forms.Label l4DescriptionLabel1;
        private System.Windows.Forms.Label l3DescriptionLabel1;
        private System.Windows.Forms.Label l2DescriptionLabel2;
        private CustomizedPanel pnlActiveSubstance;
        private CustomizedGrid grdActiveSubstancesForProduct;
        private System.Windows.Forms.ProgressBar progressBarByActiveSubstance;
    }
}
