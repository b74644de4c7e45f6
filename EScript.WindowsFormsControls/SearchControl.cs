/*
 * SearchControl is a WinForms user control for looking up products, either by exact product
 * description or by active substance. Matches go into a sortable grid that can be filtered. When a
 * row becomes current, a second grid shows that product's active substances and the ATC
 * description labels update. All data comes from DTOService.Instance(_dataProvider,
 * _connectionString), and only BindControl sets those two values, so it has to run before any
 * lookup. The two autocomplete caches, the shared double-Enter counter and the unfiltered list
 * behind the products grid are the state the handlers share. Keyboard and focus events from the
 * custom controls either run a search, raise AddToScript or NewInstruction to the host, or send
 * focus back to the search box of the current tab.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVel.Lorvalor.EscriptDomain.ServiceObjects;
using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;
using EScript.WindowsFormsControls.EventArguments;

#endregion

namespace EScript.WindowsFormsControls
{
    public partial class SearchControl : UserControl
    {
        /// <summary>
        /// Active substance descriptions offered as autocomplete suggestions.
        /// AC_GetActiveSubstanceList fills it only while it is empty, and ClearCache does not empty
        /// it, so it keeps its first contents for the life of the control.
        /// </summary>
        private readonly AutoCompleteStringCollection _ac_activeSubstanceList = new AutoCompleteStringCollection();
        /// <summary>
        /// Product descriptions offered as autocomplete suggestions. ClearCache empties it, and the
        /// next AC_GetProductList call fills it again from ProductList.
        /// </summary>
        private readonly AutoCompleteStringCollection _ac_productList = new AutoCompleteStringCollection();
        /// <summary>
        /// Passed with _dataProvider to DTOService.Instance on every data access; only BindControl
        /// assigns it.
        /// </summary>
        private string _connectionString;

        private string _dataProvider;
        /// <summary>
        /// Counts Enter presses in either search box; both boxes share it. The first press only
        /// raises it to 1, the second resets it to 0 and runs the search. Leaving either box resets
        /// it, so presses do not carry over from one box to the other.
        /// </summary>
        private int _doubleEnterCounter;

        /// <summary>
        /// Unfiltered list last handed to BindProductsGrid, held as object and cast back in
        /// txtProductsFilter_TextChanged. It stays null until the first search, and the filter does
        /// nothing while it is null.
        /// </summary>
        private object _grdProductsBindableList;

        /// <summary>
        /// Only the suggestion mode and source kind are set here; BindControl assigns the actual
        /// string collections.
        /// </summary>
        public SearchControl()
        {
            InitializeComponent();

            txtProductDescription.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtProductDescription.AutoCompleteSource = AutoCompleteSource.CustomSource;

            txtActiveSubstanceDescription.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtActiveSubstanceDescription.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        public ProductDTO Product { get; set; }

        /// <summary>
        /// Raised with a user-facing text when a lookup finds nothing. Every raise checks for null
        /// subscribers first.
        /// </summary>
        public event MessageDelegate Message;

        /// <summary>
        /// Raised with an instruction string whenever a search box, the filter box or either grid
        /// gains focus, so the host knows which area is active.
        /// </summary>
        public event NewInstructionDelegate NewInstruction;

        /// <summary>
        /// Raised with the ProductDescription of a grid row when the user presses Enter or
        /// Ctrl+Enter in the products grid or double-clicks a row.
        /// </summary>
        public event AddToScriptDelegate AddToScript;

        public void SetFocus()
        {
            txtProductDescription.Focus();
        }

        /// <summary>
        /// Only the product cache is emptied here; the active substance cache is kept. The product
        /// text box still refers to the same collection object, so it offers no suggestions until
        /// AC_GetProductList fills the collection again.
        /// </summary>
        public void ClearCache()
        {
            _ac_productList.Clear();
            //all goes back to the service which has its own singleton...
            DTOService.Instance(_dataProvider, _connectionString).ClearCache();
        }

        /// <summary>
        /// Returns false if loading either autocomplete list throws. In that case a box whose
        /// source was assigned before the failure keeps it, and the other keeps the null set by
        /// UnBindControl.
        /// </summary>
        public bool BindControl(string dataProvider, string connectionString)
        {
            _dataProvider = dataProvider;
            _connectionString = connectionString;

            UnBindControl();
            // Runs after UnBindControl, so the search boxes are emptied while no custom source is
            // attached.
            ClearForm();

            try
            {
                // Each AC_ method fills its cache only when it is empty, so rebinding to another
                // data source keeps the earlier product names unless ClearCache has run in
                // between.
                txtProductDescription.AutoCompleteCustomSource = AC_GetProductList();
                txtActiveSubstanceDescription.AutoCompleteCustomSource = AC_GetActiveSubstanceList();
            }
            catch
            {
                return false;
            }

            return true;
        }

        #region Events

        #region Control Events

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Any tab other than tabPage1 counts as the active substance tab.
            if (e.TabPage != tabPage1)
            {
                txtActiveSubstanceDescription.Focus();
            }
            else
            {
                txtProductDescription.Focus();
            }
        }

        private void txtProductDescription_Enter(object sender, EventArgs e)
        {
            // The instruction strings raised here and in the other Enter handlers are the only
            // link to the host's behaviour; changing one changes what the host receives.
            if (NewInstruction != null)
            {
                NewInstruction(this, new InstructionEventArgs { Instruction = "SEARCH_ByProduct" });
            }
        }

        private void txtActiveSubstanceDescription_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this, new InstructionEventArgs { Instruction = "SEARCH_ByActiveSubstance" });
            }
        }

        private void txtProductsFilter_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this, new InstructionEventArgs { Instruction = "SCRIPT_MoreInformationFilter" });
            }
        }

        private void btnShowProducts_Click(object sender, EventArgs e)
        {
            OneProductOnly();
        }

        private void btnProductGenericEquavalents_Click(object sender, EventArgs e)
        {
            GenericEquavalentProducts();
        }

        private void btnProductTherapeudicEquavalents_Click(object sender, EventArgs e)
        {
            TherapeudicEquavalentProducts();
        }

        private void btnShowActiveSubstances_Click(object sender, EventArgs e)
        {
            ActiveSubstanceProducts();
        }

        #endregion

        #region Custom Control Events

        private void txtProductDescription_EnterPressed(object sender, EventArgs e)
        {
            // With the counter at 0, the first Enter makes it 1 and returns. The second Enter
            // makes it 2, resets it to 0 and shows the single matching product.
            _doubleEnterCounter++;
            if (_doubleEnterCounter < 2)
            {
                return;
            }

            _doubleEnterCounter = 0;
            OneProductOnly();
        }

        private void txtActiveSubstanceDescription_EnterPressed(object sender, EventArgs e)
        {
            // Same two-press rule as the product box, using the same shared counter.
            _doubleEnterCounter++;
            if (_doubleEnterCounter < 2)
            {
                return;
            }

            _doubleEnterCounter = 0;
            ActiveSubstanceProducts();
        }

        private void txtActiveSubstanceDescription_Leave(object sender, EventArgs e)
        {
            // Resetting on Leave keeps a single Enter in one box from counting toward a search in
            // the other box.
            _doubleEnterCounter = 0;
        }

        private void txtProductDescription_Leave(object sender, EventArgs e)
        {
            _doubleEnterCounter = 0;
        }

        private void txtProductDescription_FKeyPressed(object sender, FKeyEventArgs e)
        {
            // F7 lists therapeutic equivalents and F9 lists generic equivalents; any other
            // function key is ignored.
            switch (e.KeyNumber)
            {
                case Keys.F7:
                    TherapeudicEquavalentProducts();
                    break;
                case Keys.F9:
                    GenericEquavalentProducts();
                    break;
            }
        }

        private void txtProductsFilter_ShiftEnterPressed(object sender, EventArgs e)
        {
            // Shift+Enter, like Esc in the panels below, sends focus back to the search box on
            // whichever tab is selected.
            if (tabControl1.SelectedTab == tabPage1)
            {
                txtProductDescription.Focus();
            }
            else
            {
                txtActiveSubstanceDescription.Focus();
            }
        }

        private void grdProducts_CtrlEnterPressed(object sender, EventArgs e)
        {
            // With no subscriber nothing happens, not even the selection checks.
            if (AddToScript == null)
            {
                return;
            }

            // Only the first selected row is used, and MultiSelect is off, so at most one product
            // is sent. An empty selection or a null description cell raises nothing.
            if (grdProducts.SelectedRows.Count == 0 ||
                grdProducts.SelectedRows[0].Cells["ProductDescription"].Value == null)
            {
                return;
            }

            // The cell is looked up by the column name that BindProductsGrid gives the column, so
            // renaming that column breaks this lookup.
            var product = grdProducts.SelectedRows[0].Cells["ProductDescription"].Value.ToString();
            //add the product to the script...
            AddToScript(this, new AddToScriptEventArgs { ProductName = product });
        }

        private void grdProducts_EnterPressed(object sender, EventArgs e)
        {
            if (AddToScript == null)
            {
                return;
            }

            // Same checks as the Ctrl+Enter handler; both keys add the selected product in the
            // same way.
            if (grdProducts.SelectedRows.Count == 0 ||
                grdProducts.SelectedRows[0].Cells["ProductDescription"].Value == null)
            {
                return;
            }

            var product = grdProducts.SelectedRows[0].Cells["ProductDescription"].Value.ToString();
            //add the product to the script...
            AddToScript(this, new AddToScriptEventArgs { ProductName = product });
        }

        private void grdProducts_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on a header row gives RowIndex -1 and is ignored.
            if (AddToScript == null ||
                grdProducts.CurrentRow == null ||
                grdProducts.SelectedRows.Count <= 0 || 
                e.RowIndex < 0)
            {
                return;
            }

            if (grdProducts.Rows[e.RowIndex].Cells["ProductDescription"].Value == null)
            {
                return;
            }

            // Uses the clicked row, not the first selected row, though a selection must still
            // exist.
            var product = grdProducts.Rows[e.RowIndex].Cells["ProductDescription"].Value.ToString();
            //add the product to the script...
            AddToScript(this, new AddToScriptEventArgs { ProductName = product });
        }

        private void grdProducts_ShiftEnterPressed(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                txtProductDescription.Focus();
            }
            else
            {
                txtActiveSubstanceDescription.Focus();
            }
        }

        private void grdProducts_Enter(object sender, EventArgs e)
        {
            // Both grids report the same "SEARCH_Result" instruction when they gain focus.
            if (NewInstruction != null)
            {
                NewInstruction(this, new InstructionEventArgs { Instruction = "SEARCH_Result" });
            }
        }

        private void grdActiveSubstancesForProduct_ShiftEnterPressed(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                txtProductDescription.Focus();
            }
            else
            {
                txtActiveSubstanceDescription.Focus();
            }
        }

        private void grdActiveSubstancesForProduct_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this, new InstructionEventArgs { Instruction = "SEARCH_Result" });
            }
        }

        private void pnlMoreInformation_EscPressed(object sender, EventArgs e)
        {
            // The designer wires Esc from both the panel and its products grid to this handler.
            if (tabControl1.SelectedTab == tabPage1)
            {
                txtProductDescription.Focus();
            }
            else
            {
                txtActiveSubstanceDescription.Focus();
            }
        }

        private void pnlActiveSubstance_EscPressed(object sender, EventArgs e)
        {
            // Also handles Esc from grdActiveSubstancesForProduct.
            if (tabControl1.SelectedTab == tabPage1)
            {
                txtProductDescription.Focus();
            }
            else
            {
                txtActiveSubstanceDescription.Focus();
            }
        }

        #endregion

        #region Private Events

        //Shows the product typed in the product search box...
        private void OneProductOnly()
        {
            //Progress Bar Default Settings...
            progressBarByProduct.Left = txtProductDescription.Left;
            progressBarByProduct.Top = txtProductDescription.Top;
            progressBarByProduct.Width = txtProductDescription.Width;
            progressBarByProduct.Height = txtProductDescription.Height;
            // The bar is laid over the description box. With Step 33 and Maximum 100, this method
            // performs two steps, reaching 66, before it hides the bar.
            progressBarByProduct.Minimum = 0;
            progressBarByProduct.Maximum = 100;
            progressBarByProduct.Step = 33;
            progressBarByProduct.Value = 0;
            progressBarByProduct.Visible = true;
            // DoEvents lets the bar paint before the lookup, which runs on the UI thread. It also
            // handles any pending input, so other handlers can run at this point.
            Application.DoEvents();
            progressBarByProduct.PerformStep();

            //Validate the product...
            var productDTO = GetLorvalorProduct(txtProductDescription.Text);
            // Null means no product description equals the typed text after both sides are trimmed
            // and uppercased.
            if (productDTO == null)
            {
                if (Message != null)
                {
                    // All product lookups share this text, including the ones that are not about
                    // generic equivalents.
                    Message(this, "The product could not be found. Please make sure the product is a valid lorvalor product before checking for generic equavalents");
                }

                progressBarByProduct.Visible = false;
                return;
            }
            progressBarByProduct.PerformStep();

            //Bind the product to the grid here...
            var sbl = new SortableBindingList<ProductDTO> { productDTO };
            // BindProductsGrid also stores this one-item list as the unfiltered source for the
            // filter box.
            BindProductsGrid(sbl);
            
            progressBarByProduct.Visible = false;
            // Clearing the filter makes the grid show the whole new list. TextChanged fires only
            // if the box held text, and an empty filter matches every row.
            txtProductsFilter.Text = "";
            txtProductsFilter.Focus();
        }

        //Generic Equavalents...
        private void GenericEquavalentProducts()
        {
            //Progress Bar Default Settings...
            progressBarByProduct.Left = txtProductDescription.Left;
            progressBarByProduct.Top = txtProductDescription.Top;
            progressBarByProduct.Width = txtProductDescription.Width;
            progressBarByProduct.Height = txtProductDescription.Height;
            progressBarByProduct.Minimum = 0;
            progressBarByProduct.Maximum = 100;
            progressBarByProduct.Step = 33;
            progressBarByProduct.Value = 0;
            progressBarByProduct.Visible = true;
            Application.DoEvents();
            // Three steps here, 33 each, take the bar to 99 before it is hidden.
            progressBarByProduct.PerformStep();

            //Validate the product...
            var product = GetLorvalorProduct(txtProductDescription.Text);
            if (product == null)
            {
                if (Message != null)
                {
                    Message(this,"The product could not be found. Please make sure the product is a valid lorvalor product before checking for generic equavalents");
                }

                progressBarByProduct.Visible = false;
                return;
            }
            progressBarByProduct.PerformStep();

            //Find all the other products sharing the same lorvalor generic code...
            var productsByGenericCode = ProductList.FindAll(c => c.LorvalorGenericIdCode == product.LorvalorGenericIdCode);
            // The looked-up product shares its own generic code, so it is always in the result.
            // For example, two other products with the same code give three rows.
            progressBarByProduct.PerformStep();

            //Bind all the products to the grid here...
            var sbl = new SortableBindingList<ProductDTO>();
            foreach (var productByGenericCode in productsByGenericCode)
            {
                sbl.Add(productByGenericCode);
            }
            BindProductsGrid(sbl);
            progressBarByProduct.Visible = false;
            txtProductsFilter.Text = "";
            txtProductsFilter.Focus();
        }

        //Therapeudic Equavalents...
        private void TherapeudicEquavalentProducts()
        {
            //Progress Bar Default Settings...
            progressBarByProduct.Left = txtProductDescription.Left;
            progressBarByProduct.Top = txtProductDescription.Top;
            progressBarByProduct.Width = txtProductDescription.Width;
            progressBarByProduct.Height = txtProductDescription.Height;
            progressBarByProduct.Minimum = 0;
            progressBarByProduct.Maximum = 100;
            progressBarByProduct.Step = 33;
            progressBarByProduct.Value = 0;
            progressBarByProduct.Visible = true;
            Application.DoEvents();
            progressBarByProduct.PerformStep();

            //Validate the product...
            var product = GetLorvalorProduct(txtProductDescription.Text);
            if (product == null)
            {
                if (Message != null)
                {
                    Message(this,"The product could not be found. Please make sure the product is a valid lorvalor product before checking for generic equavalents");
                }

                progressBarByProduct.Visible = false;
                return;
            }
            progressBarByProduct.PerformStep();

            //Find all the other products sharing the same MIMS code...
            var productsByMimsCode = ProductList.FindAll(c => c.MimsCode == product.MimsCode);
            // Matching is on MimsCode alone, and the looked-up product is itself included.
            progressBarByProduct.PerformStep();

            //Bind all the products to the grid here...
            var sbl = new SortableBindingList<ProductDTO>();
            foreach (var productByMimsCode in productsByMimsCode)
            {
                sbl.Add(productByMimsCode);
            }
            BindProductsGrid(sbl);
            progressBarByProduct.Visible = false;
            txtProductsFilter.Text = "";
            txtProductsFilter.Focus();
        }

        //Shows all the products containing the active substance typed in the active substance search box.
        private void ActiveSubstanceProducts()
        {
            //Progress Bar Default Settings...
            progressBarByActiveSubstance.Left = txtActiveSubstanceDescription.Left;
            progressBarByActiveSubstance.Top = txtActiveSubstanceDescription.Top;
            progressBarByActiveSubstance.Width = txtActiveSubstanceDescription.Width;
            progressBarByActiveSubstance.Height = txtActiveSubstanceDescription.Height;
            progressBarByActiveSubstance.Minimum = 0;
            progressBarByActiveSubstance.Maximum = 100;
            progressBarByActiveSubstance.Step = 33;
            progressBarByActiveSubstance.Value = 0;
            progressBarByActiveSubstance.Visible = true;
            Application.DoEvents();
            // Uses the bar on the active substance tab, placed over that tab's text box.
            progressBarByActiveSubstance.PerformStep();

            //Validate the active substance...
            var activeSubstanceDTO = GetActiveSubstance(txtActiveSubstanceDescription.Text);
            // Null means no active substance description equals the typed text, trimmed and
            // ignoring case.
            if (activeSubstanceDTO == null)
            {
                if (Message != null)
                {
                    Message(this,"The active substance could not be found. Please make sure the active substance is a valid lorvalor active substance before checking for active substances");
                }
                progressBarByActiveSubstance.Visible = false;
                return;
            }
            progressBarByActiveSubstance.PerformStep();

            //Find all the products containing the active substance...
            var productsByActiveSubstance = DTOService.Instance(_dataProvider, _connectionString).GetProductsForActiveSubstance(activeSubstanceDTO);
            // Unlike the product searches, the matching products come from the service and not
            // from filtering ProductList locally.
            progressBarByActiveSubstance.PerformStep();

            //Bind all the products to the grid here...
            var sbl = new SortableBindingList<ProductDTO>();
            foreach (var productByActiveSubstance in productsByActiveSubstance)
            {
                sbl.Add(productByActiveSubstance);
            }
            BindProductsGrid(sbl);
            progressBarByActiveSubstance.Visible = false;
            txtProductsFilter.Text = "";
            txtProductsFilter.Focus();
        }

        //Fires when the user presses the down arrow key when the search filter has focus.
        private void txtProductsFilter_DownArrowPressed(object sender, EventArgs e)
        {
            pnlMoreInformation.Focus();
            // Focus ends on the products grid, which raises NewInstruction with "SEARCH_Result"
            // through grdProducts_Enter.
            grdProducts.Focus();
        }

        //Fires when the user enters characters in the search box.
        private void txtProductsFilter_TextChanged(object sender, EventArgs e)
        {
            // The filter is rebuilt from the stored unfiltered list on every change, so deleting
            // characters widens the result again.
            var filteredBindableList = new SortableBindingList<IProductDTO>();
            var bindableList = (SortableBindingList<ProductDTO>) _grdProductsBindableList;
            if (_grdProductsBindableList == null)
            {
                return;
            }

            foreach (var product in bindableList)
            {
                // A case-insensitive substring test: a filter of "amox" keeps a row described as
                // "AMOXIL 500MG".
                if (product.ProductDescription.ToUpper().Contains(txtProductsFilter.Text.ToUpper()))
                {
                    filteredBindableList.Add(product);
                }
            }
            // Only the grid's DataSource changes; _grdProductsBindableList still holds the full
            // list.
            grdProducts.DataSource = filteredBindableList;
        }

        private void grdProducts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The columns use programmatic sort mode, so the grid does not sort on a header click;
            // this handler does it.
            var newColumn = grdProducts.Columns[e.ColumnIndex];
            var oldColumn = grdProducts.SortedColumn;
            ListSortDirection direction;

            if (oldColumn != null)
            {
                // A second click on a column sorted ascending makes it descending. Any other click
                // sorts ascending and clears the glyph on the previously sorted column.
                if (oldColumn == newColumn && grdProducts.SortOrder == SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            if (newColumn != null)
            {
                grdProducts.Sort(newColumn, direction);
                newColumn.HeaderCell.SortGlyphDirection =
                    direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
        }

        /// <summary>
        /// Runs whenever a products row becomes current. It looks the product up again by its
        /// description, so when descriptions are duplicated the first match in ProductList is used.
        /// </summary>
        private void grdProducts_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdProducts.Rows[e.RowIndex].Cells["ProductDescription"].Value == null)
            {
                return;
            }

            var productDescription = grdProducts.Rows[e.RowIndex].Cells["ProductDescription"].Value.ToString();
            var product = GetLorvalorProduct(productDescription);

            if (product == null)
            {
                if (Message != null)
                {
                    Message(this, "The product could not be found. Please make sure the product is a valid lorvalor product before checking for generic equavalents");
                }

                progressBarByProduct.Visible = false;
                return;
            }

            //Bind the product to the ActiveSubstancesForProductGrid here...
            var activeSubstanceList = DTOService.Instance(_dataProvider, _connectionString).GetActiveSubstances(product.UniqueLorvalorCode);
            var sbl = new SortableBindingList<ActiveSubstanceDTO>();
            foreach (var activeSubstanceDTO in activeSubstanceList)
            {
                sbl.Add(activeSubstanceDTO);
            }

            BindActiveSubstancesForProductsGrid(sbl);

            // The four ATC value labels are bound to ATC.L2Description through ATC.L5Description
            // on this binding source, so setting the source updates them.
            bindingSourceProductDTO.DataSource = product;
        }
        #endregion

        #endregion

        #region Grid Functions

        /// <summary>
        /// The three columns are rebuilt on every bind, and AutoGenerateColumns is off so no other
        /// ProductDTO properties appear. The column name "ProductDescription" is what every cell
        /// lookup in the handlers uses.
        /// </summary>
        private void BindProductsGrid(SortableBindingList<ProductDTO> sbl)
        {
            grdProducts.AutoGenerateColumns = false;
            grdProducts.Columns.Clear();

            grdProducts.Columns.Add("ProductDescription", "Product");
            grdProducts.Columns[0].DataPropertyName = "ProductDescription";

            grdProducts.Columns.Add("StandardPackSize", "Standard PackSize");
            grdProducts.Columns[1].DataPropertyName = "StandardPackSize";

            grdProducts.Columns.Add("StandardPackPriceExclVat", "Standard Pack Price (Excl. Vat)");
            grdProducts.Columns[2].DataPropertyName = "StandardPackPriceExclVat";

            // Fill weights of 40, 20 and 20 split the width 2:1:1, so the description column takes
            // half of it.
            grdProducts.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdProducts.Columns[0].FillWeight = 40;
            grdProducts.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;

            grdProducts.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdProducts.Columns[1].FillWeight = 20;
            grdProducts.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;

            grdProducts.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdProducts.Columns[2].FillWeight = 20;
            grdProducts.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;

            // The list is stored before binding so txtProductsFilter_TextChanged can filter from
            // it later.
            _grdProductsBindableList = sbl;
            grdProducts.DataSource = _grdProductsBindableList;
            // The new list starts sorted ascending by description, with the glyph set to match, so
            // the next header click on that column sorts it descending.
            grdProducts.Sort(grdProducts.Columns[0], ListSortDirection.Ascending);
            grdProducts.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }

        /// <summary>
        /// Same column set-up as the products grid, with two columns weighted 70 and 30.
        /// </summary>
        private void BindActiveSubstancesForProductsGrid(SortableBindingList<ActiveSubstanceDTO> sbl)
        {
            grdActiveSubstancesForProduct.AutoGenerateColumns = false;
            grdActiveSubstancesForProduct.Columns.Clear();

            grdActiveSubstancesForProduct.Columns.Add("Description", "Active Substance");
            grdActiveSubstancesForProduct.Columns[0].DataPropertyName = "Description";

            grdActiveSubstancesForProduct.Columns.Add("Dosage", "Dosage");
            grdActiveSubstancesForProduct.Columns[1].DataPropertyName = "Dosage";

            grdActiveSubstancesForProduct.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdActiveSubstancesForProduct.Columns[0].FillWeight = 70;
            grdActiveSubstancesForProduct.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
            grdActiveSubstancesForProduct.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdActiveSubstancesForProduct.Columns[1].FillWeight = 30;
            grdActiveSubstancesForProduct.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;

            grdActiveSubstancesForProduct.DataSource = sbl;
            grdActiveSubstancesForProduct.Sort(grdActiveSubstancesForProduct.Columns[0], ListSortDirection.Ascending);
            grdActiveSubstancesForProduct.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }
        #endregion

        private void UnBindControl()
        {
            //unbind the autocomplete sources so that we don't lose the records once we clear the controls...
            txtProductDescription.AutoCompleteCustomSource = null;
            txtActiveSubstanceDescription.AutoCompleteCustomSource = null;
        }

        /// <summary>
        /// Walks the whole control tree by recursion and blanks only controls whose exact type is
        /// CustomizedTextBox, so subclasses of it keep their text.
        /// </summary>
        private static void ClearFormData(Control.ControlCollection controlCollection)
        {
            foreach (Control control in controlCollection)
            {
                //allow only descendants into the recursion...
                if (control.Controls.Count > 0)
                {
                    ClearFormData(control.Controls);
                }

                if (control.GetType() == typeof (CustomizedTextBox))
                {
                    if (control.Text != "")
                    {
                        control.Text = "";
                    }
                }
            }
        }

        private void ClearForm()
        {
            ClearFormData(Controls);
        }

        #region Properties

        //This is a singleton list - services to retrieve the data once only...
        public List<ProductDTO> ProductList
        {
            // The list is fetched from the service on every access, using the values stored by
            // BindControl.
            get { return DTOService.Instance(_dataProvider, _connectionString).ProductList; }
        }

        public List<ActiveSubstanceDTO> ActiveSubstanceList
        {
            get { return DTOService.Instance(_dataProvider, _connectionString).ActiveSubstanceList; }
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Raised by the Message event with a plain text message for the host to show.
        /// </summary>
        public delegate void MessageDelegate(object sender, string message);

        public delegate void NewInstructionDelegate(object sender, InstructionEventArgs e);

        public delegate void AddToScriptDelegate(object sender, AddToScriptEventArgs e);

        #endregion

        #region Boilerplate Code

        //By Product...
        public AutoCompleteStringCollection AC_GetProductList()
        {
            // The cache is filled only when empty; if ProductList is empty, the loop runs again on
            // every call and returns an empty collection.
            if (_ac_productList.Count == 0)
            {
                foreach (var product in ProductList)
                {
                    _ac_productList.Add(product.ProductDescription);
                }
            }

            return _ac_productList;
        }

        //Nested Item...
        public ProductDTO GetLorvalorProduct(string productDescription)
        {
            // Both sides are trimmed and uppercased, so "  panado " matches a product described as
            // "PANADO". Find returns the first match or null.
            var upperProductDescription = productDescription.Trim().ToUpper();
            return ProductList.Find(P => P.ProductDescription.Trim().ToUpper() == upperProductDescription);
        }

        //By Active Substance...
        public AutoCompleteStringCollection AC_GetActiveSubstanceList()
        {
            if (_ac_activeSubstanceList.Count == 0)
            {
                foreach (var activeSubstance in ActiveSubstanceList)
                {
                    _ac_activeSubstanceList.Add(activeSubstance.Description);
                }
            }

            return _ac_activeSubstanceList;
        }

        //Nested Item...
        private ActiveSubstanceDTO GetActiveSubstance(string activeSubstanceDescription)
        {
            // Same matching rule as GetLorvalorProduct, applied to the active substance list.
            var upperDescription = activeSubstanceDescription.Trim().ToUpper();
            return ActiveSubstanceList.Find(P => P.Description.Trim().ToUpper() == upperDescription);
        }

        #endregion
    }
}
