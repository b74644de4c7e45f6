using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EScript.WindowsFormsControls.EventArguments;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.EscriptDomain.ServiceObjects;
using MiteVel.Lorvalor.Med007.DTObjects;
using MiteVel.Lorvalor.Med007.DTObjects.Interfaces;

namespace EScript.WindowsFormsControls
{
    public class ScriptControl : UserControl
    {
        private readonly AutoCompleteStringCollection _ac_dosageActionList;
        private readonly AutoCompleteStringCollection _ac_dosageInstructionList;
        private readonly AutoCompleteStringCollection _ac_dosageProductList;
        private readonly AutoCompleteStringCollection _ac_dosageRouteList;
        private readonly AutoCompleteStringCollection _ac_icd10List;
        private readonly AutoCompleteStringCollection _ac_productList;
        private string _connectionString;
        private string _dataProvider;
        private bool _dataWasBound;

        private SortableBindingList<IDosagePartDTO> _sb_dosageActionList;
        private SortableBindingList<IDosagePartDTO> _sb_dosageInstructionList;
        private SortableBindingList<IDosagePartDTO> _sb_dosageProductList;
        private SortableBindingList<IDosagePartDTO> _sb_dosageRouteList;
        private SortableBindingList<IICD10DTO> _sb_icd10List;
        private double _schedule0Markup;
        private double _schedule1to7Cond1Markup;
        private double _schedule1to7Cond1RValue;
        private double _schedule1to7Cond2Markup;
        private double _schedule1to7Cond2RValue;
        private double _schedule99Markup;
        private IScript _script;
        private object _grdMoreInformationBindableList;
        private CustomizedTextBox _textBoxInvokingFKey;
        private IContainer components;

        public delegate void LeaveRecordBackwardDelegate(object sender, IScript e);

        public delegate void LeaveRecordForwardDelegate(object sender, IScript e);

        public delegate void MessageDelegate(object sender, string message);

        public delegate void NewInstructionDelegate(object sender, InstructionEventArgs e);

        public delegate void NewRecordDelegate(object sender, IScript e);

        public delegate void PrintRecordDelegate(object sender, IScript e);

        public delegate void ShowGenericAndEthnicProductBrowserDelegate(object sender, IScript e);

        public ScriptControl()
        {
            InitializeComponent();

            _ac_dosageActionList = new AutoCompleteStringCollection();
            _ac_dosageInstructionList = new AutoCompleteStringCollection();
            _ac_dosageProductList = new AutoCompleteStringCollection();
            _ac_dosageRouteList = new AutoCompleteStringCollection();
            _ac_productList = new AutoCompleteStringCollection();
            _ac_icd10List = new AutoCompleteStringCollection();

            txtProductDescription.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtProductDescription.AutoCompleteSource = AutoCompleteSource.CustomSource;

            txtDosageAction.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtDosageAction.AutoCompleteSource = AutoCompleteSource.CustomSource;

            txtDosageInstruction.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtDosageInstruction.AutoCompleteSource = AutoCompleteSource.CustomSource;

            txtDosageRoute.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtDosageRoute.AutoCompleteSource = AutoCompleteSource.CustomSource;

            txtDosageProduct.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtDosageProduct.AutoCompleteSource = AutoCompleteSource.CustomSource;

            txtScriptICD10Code.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtScriptICD10Code.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        ///     Determines whether the print button should be visible or not on this user control
        /// </summary>
        [Browsable(true)]
        public bool PrintVisible
        {
            get { return btnPrint.Visible; }
            set { btnPrint.Visible = value; }
        }

        /// <summary>
        ///     Determines whether the repeat times quantifier should be visible or not
        /// </summary>
        [Browsable(true)]
        public bool RepeatTimesVisible
        {
            get { return txtScriptRepeat.Visible; }
            set
            {
                txtScriptRepeat.Visible = value;
                lblRepeatScriptTimes.Visible = value;
                lblRepeat.Visible = value;
            }
        }


        /// <summary>
        ///     Gets the repeat number
        /// </summary>
        [Browsable(true)]
        public string Repeat
        {
            get { return txtScriptRepeat.Text; }
            set { txtScriptRepeat.Text = value; }
        }

        public IScript Script
        {
            get { return _script; }
            set
            {
                _script = value;

                if (_script != null)
                {
                    foreach (ScriptLine scriptLine in _script.ScriptLineList)
                    {
                        IProductDTO product = GetLorvalorProduct(scriptLine.ProductDescription);
                        if (product != null)
                        {
                            scriptLine.StandardPackSize = product.StandardPackSize;
                            scriptLine.UnitCost = product.CostPriceInclVat;
                            int schedule;
                            if (int.TryParse(product.DrugSchedule, out schedule))
                            {
                                scriptLine.Schedule = schedule;
                            }
                            if (schedule == 6 || schedule == 7)
                            {
                                scriptLine.IsSchedule6or7 = true;
                            }
                            scriptLine.Price = CalcPrice(scriptLine.UnitCost,
                                scriptLine.StandardPackSize,
                                scriptLine.PackSize, scriptLine.Schedule);
                        }
                    }
                }

                BindControl(_script,
                    _dataProvider, _connectionString,
                    _schedule0Markup, _schedule1to7Cond1RValue, _schedule1to7Cond1Markup, _schedule1to7Cond2RValue,
                    _schedule1to7Cond2Markup,
                    _schedule99Markup);
            }
        }

        /// <summary>
        ///     Build a new script
        /// </summary>
        public void ResetScript()
        {
            _script = new Script();
            BindScript();
            txtScriptRepeat.Text = _script.Repeat.ToString();
            SetFocus();
        }

        /// <summary>
        ///     Tell the form to position the cursor
        /// </summary>
        public void SetFocus()
        {
            txtProductDescription.Focus();
        }

        /// <summary>
        ///     Set the my bound data, this is actually the business handle, encapsulating the data in a script business object
        /// </summary>
        /// <param name="script"></param>
        public bool BindControl(IScript script,
            string dataProvider, string connectionString, double schedule0Markup, double schedule1to7Cond1RValue,
            double schedule1to7Cond1Markup, double schedule1to7Cond2RValue, double schedule1to7Cond2Markup,
            double schedule99Markup)
        {
            _script = script;
            _dataProvider = dataProvider;
            _connectionString = connectionString;
            _schedule0Markup = schedule0Markup;
            _schedule1to7Cond1RValue = schedule1to7Cond1RValue;
            _schedule1to7Cond1Markup = schedule1to7Cond1Markup;
            _schedule1to7Cond2RValue = schedule1to7Cond2RValue;
            _schedule1to7Cond2Markup = schedule1to7Cond2Markup;
            _schedule99Markup = schedule99Markup;

            int repeatScript = _script != null ? _script.Repeat : 0;

            ClearForm();
            BindScript();

            pnlMoreInformation.Visible = false;
            txtScriptRepeat.Text = repeatScript.ToString();
            txtFreeTextScriptLine.Visible = false;
            IsFreeTextProductEntryState = false;
            UpdateProductEntryState();

            //The autocomplete lists are bound once when this form is used initially. Not for each prescription
            try
            {
                if (!_dataWasBound)
                {
                    txtProductDescription.AutoCompleteCustomSource =
                        AC_GetProductList();
                    txtDosageAction.AutoCompleteCustomSource =
                        AC_GetDosageActionList();
                    txtDosageInstruction.AutoCompleteCustomSource =
                        AC_GetDosageInstructionList();
                    txtDosageRoute.AutoCompleteCustomSource =
                        AC_GetDosageRouteList();
                    txtDosageProduct.AutoCompleteCustomSource =
                        AC_GetDosageProductList();
                    txtScriptICD10Code.AutoCompleteCustomSource =
                        AC_GetICD10List();
                    _dataWasBound = true;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public void ToggleBetweenFreeTextAndStandardScript()
        {
            IsFreeTextProductEntryState = !IsFreeTextProductEntryState;
            UpdateProductEntryState();
        }


        /// <summary>
        ///     Inject a product name into Free/Standard Script entry, and set the Free/Standard Script entry accordingly,
        ///     by clicking the Enter button and shifting focus to the appropriate box for further text entry
        /// </summary>
        /// <param name="productName"></param>
        public void InjectProductNameToScript(string productName)
        {
            txtProductDescription.Text = productName;
            OpenProduct();
            if (IsFreeTextProductEntryState)
            {
                NavigateToFreeText();
                return;
            }
            NavigateToDosageAction();
        }

        #region Event Subscription

        private void btnEthnicalAndGenericProductBrowser_Click(object sender, EventArgs e)
        {
            if (ShowGenericAndEthnicProductBrowser != null)
            {
                ShowGenericAndEthnicProductBrowser(this, _script);
            }
        }

        private void pnl_CtrlNPressed(object sender, EventArgs e)
        {
            if (NewRecord != null)
            {
                NewRecord(this, _script);
            }
        }

        private void pnl_CtrlPPressed(object sender, EventArgs e)
        {
            if (PrintRecord != null)
            {
                PrintRecord(this, _script);
            }
        }
        public event LeaveRecordForwardDelegate LeaveRecordForward;
        public event LeaveRecordBackwardDelegate LeaveRecordBackward;
        public event NewRecordDelegate NewRecord;
        public event PrintRecordDelegate PrintRecord;
        public event NewInstructionDelegate NewInstruction;
        public event MessageDelegate Message;
        public event ShowGenericAndEthnicProductBrowserDelegate ShowGenericAndEthnicProductBrowser;

        #endregion

        #region Script Code Entry User Commands

        private void btnAddScriptLine_Click(object sender, EventArgs e)
        {
            if (!AddScriptLine())
            {
                NavigateToProduct();
            }
            else
            {
                CleanProductEntryLine();
                NavigateToProduct();
            }
        }

        private void btnCancelReset_Click(object sender, EventArgs e)
        {
            ResetScript();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (PrintRecord != null)
            {
                PrintRecord(this, _script);
            }
        }

        private void pnlProduct_CtrlTPressed(object sender, EventArgs e)
        {
            ToggleBetweenFreeTextAndStandardScript();
        }

        #endregion

        #region Product / Script Controls

        private void txtProduct_CtrlEnterPressed(object sender, EventArgs e)
        {
            if (!AddScriptLine())
            {
                NavigateToProduct();
            }
            else
            {
                CleanProductEntryLine();
                NavigateToFirstScriptLine();
            }
        }

        private void txtProductDescription_CtrlEnterPressed(object sender, EventArgs e)
        {
            OpenProduct();
            if (txtProductDescription.Text.Length > 0)
            {
                if (!AddScriptLine())
                {
                    NavigateToProduct();
                    return;
                }
            }
            CleanProductEntryLine();
            NavigateToFirstScriptLine();
        }

        private void btnProductDescriptionEnter_Click(object sender, EventArgs e)
        {
            OpenProduct();
            if (IsFreeTextProductEntryState)
            {
                NavigateToFreeText();
                return;
            }
            NavigateToDosageAction();
        }


        private int _doubleEnterCounter;

        private void txtProductDescription_EnterPressed(object sender, EventArgs e)
        {
            _doubleEnterCounter++; //Hack to wait for AutoCompleteMode to finish selecting a value before hitting the second time
            if (_doubleEnterCounter < 2)
            {
                return;
            }
            _doubleEnterCounter = 0;

            OpenProduct();
            if (IsFreeTextProductEntryState)
            {
                NavigateToFreeText();
                return;
            }
            NavigateToDosageAction();
        }

        private void txtProductDescription_Leave(object sender, EventArgs e)
        {
            _doubleEnterCounter = 0;
        }

        private void txtProductDescription_ShiftEnterPressed(object sender, EventArgs e)
        {
            GoBack();
        }

        private void txtProductDescription_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_ProductDescription" });
            }
        }

        private void txtFreeTextScriptLine_EnterPressed(object sender, EventArgs e)
        {
            NavigateToDosagePackage();
        }

        private void txtFreeTextScriptLine_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToProduct();
        }

        private void txtFreeTextScriptLine_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_FreeTextScriptLine" });
            }
        }


        private void txtDosageAction_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsLetter(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void txtDosageAction_EnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageAmount();
        }

        private void txtDosageAction_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToProduct();
        }

        private void txtDosageAction_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_DosageAction" });
            }
        }

        private void txtDosageAction_MouseClick(object sender, MouseEventArgs e)
        {
            OpenProduct();
        }

        private void txtDosageAmount_EnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageProduct();
        }

        private void txtDosageAmount_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageAction();
        }

        private void txtDosageAmount_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_DosageAmount" });
            }
        }

        private void txtDosageInstruction_EnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageRoute();
        }

        private void txtDosageInstruction_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageProduct();
        }

        private void txtDosageInstruction_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_DosageInstruction" });
            }
        }

        private void txtDosageProduct_EnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageInstruction();
        }

        private void txtDosageProduct_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageAmount();
        }

        private void txtDosageProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsLetter(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void txtDosageProduct_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_DosageProduct" });
            }
        }

        private void txtDosageRoute_EnterPressed(object sender, EventArgs e)
        {
            NavigateToDosagePackage();
        }

        private void txtDosageRoute_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToDosageInstruction();
        }

        private void txtDosageRoute_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_DosageRoute" });
            }
        }

        private void txtDosageRoute_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsLetter(e.KeyChar) || char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void txtProductPackSize_EnterPressed(object sender, EventArgs e)
        {
            NavigateToScriptICD10();
        }

        private void txtProductPackSize_ShiftEnterPressed(object sender, EventArgs e)
        {
            if (IsFreeTextProductEntryState)
            {
                NavigateToFreeText();
                return;
            }
            NavigateToDosageRoute();
        }

        private void txtProductPackSize_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_ProductPackSize" });
            }
        }

        private void txtScriptICD10Code_EnterPressed(object sender, EventArgs e)
        {
            if (!AddScriptLine())
            {
                NavigateToProduct();
            }
            else
            {
                CleanProductEntryLine();
                NavigateToProduct();
            }
        }

        private void txtScriptICD10Code_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToDosagePackage();
        }

        private void txtScriptICD10Code_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_ScriptICD10Code" });
            }
        }

        private void txtScriptRepeat_EnterPressed(object sender, EventArgs e)
        {
            Done();
        }

        private void txtScriptRepeat_ShiftEnterPressed(object sender, EventArgs e)
        {
            NavigateToFirstScriptLine();
        }

        private void txtScriptRepeat_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_ScriptRepeat" });
            }
        }

        private void txtScriptRepeat_TextChanged(object sender, EventArgs e)
        {
            if (_script != null)
            {
                try
                {
                    if (txtScriptRepeat.Text.Length > 0)
                    {
                        _script.Repeat = int.Parse(txtScriptRepeat.Text);
                    }
                }
                catch
                {
                    txtScriptRepeat.Text = "0";
                    _script.Repeat = 0;
                }
            }
        }

        private void pnlProduct_Resize(object sender, EventArgs e)
        {
            int width = pnlProduct.Width - 60;
            int extra = width - 698;
            int extrashare = extra / 7;

            txtDosageAction.Left = 8;
            txtDosageAction.Width = 105 + extrashare;
            lblDosageAction.Left = txtDosageAction.Left;

            txtDosageAmount.Left = 8 + txtDosageAction.Left + txtDosageAction.Width;
            txtDosageAmount.Width = 70 + extrashare;
            lblDosageAmount.Left = txtDosageAmount.Left;

            txtDosageProduct.Left = 8 + txtDosageAmount.Left + txtDosageAmount.Width;
            txtDosageProduct.Width = 120 + extrashare;
            lblDosageProduct.Left = txtDosageProduct.Left;

            txtDosageInstruction.Left = 8 + txtDosageProduct.Left + txtDosageProduct.Width;
            txtDosageInstruction.Width = 120 + extrashare;
            lblDosageInstruction.Left = txtDosageInstruction.Left;

            txtDosageRoute.Left = 8 + txtDosageInstruction.Left + txtDosageInstruction.Width;
            txtDosageRoute.Width = 50 + extrashare;
            lblDosageRoute.Left = txtDosageRoute.Left;

            txtProductPackSize.Left = 8 + txtDosageRoute.Left + txtDosageRoute.Width;
            txtProductPackSize.Width = 50 + extrashare;
            lblProductPackSize.Left = txtProductPackSize.Left;

            txtScriptICD10Code.Left = 8 + txtProductPackSize.Left + txtProductPackSize.Width;
            txtScriptICD10Code.Width = 120 + extrashare;
            lblScriptICD10Code.Left = txtScriptICD10Code.Left;

            btnAddScriptLine.Left = pnlProduct.Left + pnlProduct.Width - 60;
            btnAddScriptLine.Width = 50;

            txtFreeTextScriptLine.Left = txtDosageAction.Left;
            txtFreeTextScriptLine.Top = txtDosageAction.Top;
            txtFreeTextScriptLine.Height = txtDosageAction.Height;
            txtFreeTextScriptLine.Width = txtDosageRoute.Left + txtDosageRoute.Width - txtDosageAction.Left;
        }

        #endregion

        #region MoreInformation Grid

        private void txtMoreInformationFilter_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_MoreInformationFilter" });
            }
        }

        private void grdMoreInformation_Enter(object sender, EventArgs e)
        {
            if (_textBoxInvokingFKey.Tag.ToString() == "GenericEquivalentsLookup|Generic Equivalents")
            {
                if (NewInstruction != null)
                {
                    NewInstruction(this,
                        new InstructionEventArgs
                        { Instruction = "SCRIPT_MoreInformationGrid_F9" });
                }
            }
            else
            {
                if (_textBoxInvokingFKey.Tag.ToString() == "ActiveSubstancesLookup|")
                {
                    if (NewInstruction != null)
                    {
                        NewInstruction(this,
                            new InstructionEventArgs
                            { Instruction = "SCRIPT_MoreInformationGrid_F7" });
                    }
                }
                else
                {
                    if (NewInstruction != null)
                    {
                        NewInstruction(this,
                            new InstructionEventArgs
                            { Instruction = "SCRIPT_MoreInformationGrid_Other" });
                    }
                }
            }
        }

        private void txtProductDescription_FKeyPressed(object sender, FKeyEventArgs e)
        {
            _textBoxInvokingFKey = (CustomizedTextBox)sender;
            if (_textBoxInvokingFKey.Text == "")
            {
                return;
            }
            switch (e.KeyNumber)
            {
                case Keys.F9:
                    {
                        progressBar1.Left = _textBoxInvokingFKey.Left;
                        progressBar1.Top = _textBoxInvokingFKey.Top;
                        progressBar1.Width = _textBoxInvokingFKey.Width;
                        progressBar1.Height = _textBoxInvokingFKey.Height;
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = 100;
                        progressBar1.Step = 33;
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                        Application.DoEvents();

                        progressBar1.PerformStep();
                        IProductDTO product =
                            GetLorvalorProduct(_textBoxInvokingFKey.Text);
                        if (product == null)
                        {
                            if (Message != null)
                            {
                                Message(this, "The product could not be found. Please make sure the product is a valid lorvalor product before checking for generic equavalents");
                            }
                            progressBar1.Visible = false;
                            return;
                        }
                        progressBar1.PerformStep();
                        var productsByGenericCode =
                            ProductList.FindAll(delegate(ProductDTO c) { return c.LorvalorGenericIdCode == product.LorvalorGenericIdCode; });
                        progressBar1.PerformStep();

                        var genericEquivalents =
                            new SortableBindingList<ProductDTO>();
                        foreach (var equivProduct in productsByGenericCode)
                        {
                            genericEquivalents.Add(equivProduct);
                        }

                        grdMoreInformation.AutoGenerateColumns = false;
                        grdMoreInformation.Columns.Clear();

                        grdMoreInformation.Columns.Add("Generic Equivalents", "Product Description");
                        grdMoreInformation.Columns[0].DataPropertyName = "ProductDescription";
                        grdMoreInformation.Columns.Add("StandardPackSize", "Standard PackSize");
                        grdMoreInformation.Columns[1].DataPropertyName = "StandardPackSize";
                        grdMoreInformation.Columns.Add("StandardPackPriceExclVat", "Standard Pack Price (Excl. Vat)");
                        grdMoreInformation.Columns[2].DataPropertyName = "StandardPackPriceExclVat";

                        grdMoreInformation.Columns[0].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[0].FillWeight = 40F;
                        grdMoreInformation.Columns[0].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[1].FillWeight = 20F;
                        grdMoreInformation.Columns[1].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[2].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[2].FillWeight = 20F;
                        grdMoreInformation.Columns[2].SortMode =
                            DataGridViewColumnSortMode.Programmatic;

                        _grdMoreInformationBindableList = genericEquivalents;
                        grdMoreInformation.DataSource = _grdMoreInformationBindableList;
                        grdMoreInformation.Sort(grdMoreInformation.Columns[0],
                            ListSortDirection.Ascending);
                        grdMoreInformation.Columns[0].HeaderCell.SortGlyphDirection =
                            SortOrder.Ascending;
                        _textBoxInvokingFKey.Tag = "GenericEquivalentsLookup|Generic Equivalents";
                        progressBar1.Visible = false;
                        pnlMoreInformation.Visible = true;
                        txtMoreInformationFilter.Text = "";
                        txtMoreInformationFilter.Focus();
                        break;
                    }
                case Keys.F7:
                    {
                        progressBar1.Left = _textBoxInvokingFKey.Left;
                        progressBar1.Top = _textBoxInvokingFKey.Top;
                        progressBar1.Width = _textBoxInvokingFKey.Width;
                        progressBar1.Height = _textBoxInvokingFKey.Height;
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = 100;
                        progressBar1.Step = 33;
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                        Application.DoEvents();

                        progressBar1.PerformStep();
                        IProductDTO product =
                            GetLorvalorProduct(_textBoxInvokingFKey.Text);
                        if (product == null)
                        {
                            if (Message != null)
                            {
                                Message(this, "The product could not be found. Please make sure the product is a valid lorvalor product before checking for generic equavalents");
                            }
                            progressBar1.Visible = false;
                            return;
                        }
                        progressBar1.PerformStep();
                        var activeSubstanceList =
                            DTOService.Instance(
                                _dataProvider,
                                _connectionString)
                                .GetActiveSubstances(product.UniqueLorvalorCode);
                        progressBar1.PerformStep();

                        var activeSubstances =
                            new SortableBindingList<ActiveSubstanceDTO>();
                        foreach (var equivActiveSubstance in activeSubstanceList)
                        {
                            activeSubstances.Add(equivActiveSubstance);
                        }

                        grdMoreInformation.AutoGenerateColumns = false;
                        grdMoreInformation.Columns.Clear();
                        grdMoreInformation.Columns.Add("Active Substances", "Description");
                        grdMoreInformation.Columns[0].DataPropertyName = "Description";
                        grdMoreInformation.Columns.Add("Dosage", "Dosage");
                        grdMoreInformation.Columns[1].DataPropertyName = "Dosage";
                        grdMoreInformation.Columns[0].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[0].FillWeight = 70F;
                        grdMoreInformation.Columns[0].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[1].FillWeight = 30F;
                        grdMoreInformation.Columns[1].SortMode =
                            DataGridViewColumnSortMode.Programmatic;

                        _grdMoreInformationBindableList = activeSubstances;
                        grdMoreInformation.DataSource = _grdMoreInformationBindableList;
                        grdMoreInformation.Sort(grdMoreInformation.Columns[0],
                            ListSortDirection.Ascending);
                        grdMoreInformation.Columns[0].HeaderCell.SortGlyphDirection =
                            SortOrder.Ascending;
                        _textBoxInvokingFKey.Tag = "ActiveSubstancesLookup|";
                        progressBar1.Visible = false;
                        pnlMoreInformation.Visible = true;
                        txtMoreInformationFilter.Text = "";
                        txtMoreInformationFilter.Focus();
                        break;
                    }
            }
        }

        private void txtDosageRoute_FKeyPressed(object sender, FKeyEventArgs e)
        {
            switch (e.KeyNumber)
            {
                case Keys.F8:
                    {
                        SortableBindingList<IDosagePartDTO> dataSource =
                            SB_GetDosageRouteList();
                        grdMoreInformation.AutoGenerateColumns = false;
                        grdMoreInformation.Columns.Clear();

                        grdMoreInformation.Columns.Add("Code", "Code");
                        grdMoreInformation.Columns[0].DataPropertyName = "Code";
                        grdMoreInformation.Columns.Add("Description", "Route");
                        grdMoreInformation.Columns[1].DataPropertyName = "Description";

                        grdMoreInformation.Columns[0].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[0].FillWeight = 20F;
                        grdMoreInformation.Columns[0].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[1].FillWeight = 80F;
                        grdMoreInformation.Columns[1].SortMode =
                            DataGridViewColumnSortMode.Programmatic;

                        _grdMoreInformationBindableList = dataSource;
                        grdMoreInformation.DataSource = _grdMoreInformationBindableList;
                        grdMoreInformation.Sort(grdMoreInformation.Columns[1],
                            ListSortDirection.Ascending);
                        grdMoreInformation.Columns[1].HeaderCell.SortGlyphDirection =
                            SortOrder.Ascending;
                        _textBoxInvokingFKey = (CustomizedTextBox)sender;
                        _textBoxInvokingFKey.Tag = "DosageRouteLookup|Code";
                        pnlMoreInformation.Visible = true;
                        txtMoreInformationFilter.Text = "";
                        txtMoreInformationFilter.Focus();
                        if (txtDosageRoute.Text.Length == 0)
                        {
                            return;
                        }
                        foreach (DataGridViewRow dataRow in grdMoreInformation.Rows)
                        {
                            if (((DosageRouteDTO)dataRow.DataBoundItem).Code ==
                                txtDosageRoute.Text)
                            {
                                dataRow.Selected = true;
                                grdMoreInformation.CurrentCell = dataRow.Cells[0];
                                break;
                            }
                        }

                        break;
                    }
            }
        }

        private void txtDosageInstruction_FKeyPressed(object sender, FKeyEventArgs e)
        {
            switch (e.KeyNumber)
            {
                case Keys.F8:
                    {
                        SortableBindingList<IDosagePartDTO> dataSource =
                            SB_GetDosageInstructionList();
                        grdMoreInformation.AutoGenerateColumns = false;
                        grdMoreInformation.Columns.Clear();

                        grdMoreInformation.Columns.Add("Description", "Instruction");
                        grdMoreInformation.Columns[0].DataPropertyName = "Description";
                        grdMoreInformation.Columns.Add("Code", "Code");
                        grdMoreInformation.Columns[1].DataPropertyName = "Code";

                        grdMoreInformation.Columns[0].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[0].FillWeight = 80F;
                        grdMoreInformation.Columns[0].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[1].FillWeight = 20F;
                        grdMoreInformation.Columns[1].SortMode =
                            DataGridViewColumnSortMode.Programmatic;

                        _grdMoreInformationBindableList = dataSource;
                        grdMoreInformation.DataSource = _grdMoreInformationBindableList;
                        grdMoreInformation.Sort(grdMoreInformation.Columns[0],
                            ListSortDirection.Ascending);
                        grdMoreInformation.Columns[0].HeaderCell.SortGlyphDirection =
                            SortOrder.Ascending;
                        _textBoxInvokingFKey = (CustomizedTextBox)sender;
                        _textBoxInvokingFKey.Tag = "DosageInstructionLookup|Code";
                        pnlMoreInformation.Visible = true;
                        txtMoreInformationFilter.Text = "";
                        txtMoreInformationFilter.Focus();
                        if (txtDosageInstruction.Text.Length == 0)
                        {
                            return;
                        }
                        foreach (DataGridViewRow dataRow in grdMoreInformation.Rows)
                        {
                            if (((DosageInstructionDTO)dataRow.DataBoundItem).Code ==
                                txtDosageInstruction.Text)
                            {
                                dataRow.Selected = true;
                                grdMoreInformation.CurrentCell = dataRow.Cells[0];
                                break;
                            }
                        }

                        break;
                    }
            }
        }

        private void txtDosageProduct_FKeyPressed(object sender, FKeyEventArgs e)
        {
            switch (e.KeyNumber)
            {
                case Keys.F8:
                    {
                        SortableBindingList<IDosagePartDTO> dataSource =
                            SB_GetDosageProductList();
                        grdMoreInformation.AutoGenerateColumns = false;
                        grdMoreInformation.Columns.Clear();
                        grdMoreInformation.Columns.Add("Description", "Product");
                        grdMoreInformation.Columns[0].DataPropertyName = "Description";
                        grdMoreInformation.Columns.Add("Code", "Code");
                        grdMoreInformation.Columns[1].DataPropertyName = "Code";

                        grdMoreInformation.Columns[0].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[0].FillWeight = 80F;
                        grdMoreInformation.Columns[0].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[1].FillWeight = 20F;
                        grdMoreInformation.Columns[1].SortMode =
                            DataGridViewColumnSortMode.Programmatic;

                        _grdMoreInformationBindableList = dataSource;
                        grdMoreInformation.DataSource = _grdMoreInformationBindableList;
                        grdMoreInformation.Sort(grdMoreInformation.Columns[0],
                            ListSortDirection.Ascending);
                        grdMoreInformation.Columns[0].HeaderCell.SortGlyphDirection =
                            SortOrder.Ascending;
                        _textBoxInvokingFKey = (CustomizedTextBox)sender;
                        _textBoxInvokingFKey.Tag = "DosageProductLookup|Description";
                        pnlMoreInformation.Visible = true;
                        txtMoreInformationFilter.Text = "";
                        txtMoreInformationFilter.Focus();
                        if (txtDosageProduct.Text.Length == 0)
                        {
                            return;
                        }
                        foreach (DataGridViewRow dataRow in grdMoreInformation.Rows)
                        {
                            if (((DosageProductDTO)dataRow.DataBoundItem).Description.
                                ToUpper() == txtDosageProduct.Text.ToUpper())
                            {
                                dataRow.Selected = true;
                                grdMoreInformation.CurrentCell = dataRow.Cells[0];
                                break;
                            }
                        }

                        break;
                    }
            }
        }

        private void txtDosageAction_FKeyPressed(object sender, FKeyEventArgs e)
        {
            switch (e.KeyNumber)
            {
                case Keys.F8:
                    {
                        SortableBindingList<IDosagePartDTO> dataSource =
                            SB_GetDosageActionList();
                        grdMoreInformation.AutoGenerateColumns = false;
                        grdMoreInformation.Columns.Clear();
                        grdMoreInformation.Columns.Add("Description", "Action");
                        grdMoreInformation.Columns[0].DataPropertyName = "Description";
                        grdMoreInformation.Columns.Add("Code", "Code");
                        grdMoreInformation.Columns[1].DataPropertyName = "Code";

                        grdMoreInformation.Columns[0].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[0].FillWeight = 80F;
                        grdMoreInformation.Columns[0].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[1].FillWeight = 20F;
                        grdMoreInformation.Columns[1].SortMode =
                            DataGridViewColumnSortMode.Programmatic;

                        _grdMoreInformationBindableList = dataSource;
                        grdMoreInformation.DataSource = _grdMoreInformationBindableList;
                        grdMoreInformation.Sort(grdMoreInformation.Columns[0],
                            ListSortDirection.Ascending);
                        grdMoreInformation.Columns[0].HeaderCell.SortGlyphDirection =
                            SortOrder.Ascending;
                        _textBoxInvokingFKey = (CustomizedTextBox)sender;
                        _textBoxInvokingFKey.Tag = "DosageActionLookup|Description";
                        pnlMoreInformation.Visible = true;
                        txtMoreInformationFilter.Text = "";
                        txtMoreInformationFilter.Focus();
                        if (txtDosageAction.Text.Length == 0)
                        {
                            return;
                        }
                        foreach (DataGridViewRow dataRow in grdMoreInformation.Rows)
                        {
                            if (((DosageActionDTO)dataRow.DataBoundItem).Description.
                                ToUpper() == txtDosageAction.Text.ToUpper())
                            {
                                dataRow.Selected = true;
                                grdMoreInformation.CurrentCell = dataRow.Cells[0];
                                break;
                            }
                        }

                        break;
                    }
            }
        }

        private void txtScriptICD10Code_FKeyPressed(object sender, FKeyEventArgs e)
        {
            switch (e.KeyNumber)
            {
                case Keys.F8:
                    {
                        SortableBindingList<IICD10DTO> dataSource =
                            SB_GetICD10List();
                        grdMoreInformation.AutoGenerateColumns = false;
                        grdMoreInformation.Columns.Clear();

                        grdMoreInformation.Columns.Add("Category", "Category");
                        grdMoreInformation.Columns[0].DataPropertyName = "Category";
                        grdMoreInformation.Columns.Add("Description", "Description");
                        grdMoreInformation.Columns[1].DataPropertyName = "Description";
                        grdMoreInformation.Columns.Add("ICD10 Code", "ICD10Code");
                        grdMoreInformation.Columns[2].DataPropertyName = "ICD10Code";

                        grdMoreInformation.Columns[0].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[0].FillWeight = 30F;
                        grdMoreInformation.Columns[0].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[1].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[1].FillWeight = 50F;
                        grdMoreInformation.Columns[1].SortMode =
                            DataGridViewColumnSortMode.Programmatic;
                        grdMoreInformation.Columns[2].AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.Fill;
                        grdMoreInformation.Columns[2].FillWeight = 20F;
                        grdMoreInformation.Columns[2].SortMode =
                            DataGridViewColumnSortMode.Programmatic;

                        _grdMoreInformationBindableList = dataSource;
                        grdMoreInformation.DataSource = _grdMoreInformationBindableList;
                        grdMoreInformation.Sort(grdMoreInformation.Columns[0],
                            ListSortDirection.Ascending);
                        grdMoreInformation.Columns[0].HeaderCell.SortGlyphDirection =
                            SortOrder.Ascending;
                        _textBoxInvokingFKey = (CustomizedTextBox)sender;
                        _textBoxInvokingFKey.Tag = "ICD10Lookup|ICD10 Code";
                        pnlMoreInformation.Visible = true;
                        txtMoreInformationFilter.Text = "";
                        txtMoreInformationFilter.Focus();
                        if (txtScriptICD10Code.Text.Length == 0)
                        {
                            return;
                        }
                        foreach (DataGridViewRow dataRow in grdMoreInformation.Rows)
                        {
                            if (((ICD10DTO)dataRow.DataBoundItem).ICD10Code ==
                                txtScriptICD10Code.Text)
                            {
                                dataRow.Selected = true;
                                grdMoreInformation.CurrentCell = dataRow.Cells[0];
                                break;
                            }
                        }

                        break;
                    }
            }
        }

        private void grdMoreInformation_EnterPressed(object sender, EventArgs e)
        {
            string[] tagSplit = _textBoxInvokingFKey.Tag.ToString().Split('|');
            if (tagSplit[1].Length == 0)
            {
                _textBoxInvokingFKey.Focus();
                pnlMoreInformation.Visible = false;
                return;
            }

            if (grdMoreInformation.CurrentRow != null)
            {
                _textBoxInvokingFKey.Text = grdMoreInformation.CurrentRow.Cells[tagSplit[1]].Value.ToString();
                _textBoxInvokingFKey.Focus();
                pnlMoreInformation.Visible = false;
            }
        }

        private void grdMoreInformation_CellMouseDoubleClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            string[] tagSplit = _textBoxInvokingFKey.Tag.ToString().Split('|');
            if (tagSplit[1].Length == 0)
            {
                _textBoxInvokingFKey.Focus();
                pnlMoreInformation.Visible = false;
                return;
            }

            if ((grdMoreInformation.CurrentRow != null) && (grdMoreInformation.SelectedRows.Count > 0))
            {
                if (e.RowIndex >= 0)
                {
                    _textBoxInvokingFKey.Text = grdMoreInformation.Rows[e.RowIndex].Cells[tagSplit[1]].Value.ToString();
                    _textBoxInvokingFKey.Focus();
                    pnlMoreInformation.Visible = false;
                }
            }
        }

        private void txtMoreInformationFilter_EnterPressed(object sender, EventArgs e)
        {
            string[] tagSplit = _textBoxInvokingFKey.Tag.ToString().Split('|');
            if (tagSplit[1].Length == 0)
            {
                _textBoxInvokingFKey.Focus();
                pnlMoreInformation.Visible = false;
                return;
            }

            if (grdMoreInformation.CurrentRow != null)
            {
                _textBoxInvokingFKey.Text = grdMoreInformation.CurrentRow.Cells[tagSplit[1]].Value.ToString();
                _textBoxInvokingFKey.Focus();
                pnlMoreInformation.Visible = false;
            }
        }

        private void pnlMoreInformation_EscPressed(object sender, EventArgs e)
        {
            _textBoxInvokingFKey.Focus();
            pnlMoreInformation.Visible = false;
        }

        private void pnlMoreInformation_Leave(object sender, EventArgs e)
        {
            _textBoxInvokingFKey.Focus();
            pnlMoreInformation.Visible = false;
        }

        private void grdMoreInformation_ShiftEnterPressed(object sender, EventArgs e)
        {
            txtMoreInformationFilter.Focus();
        }

        private void grdMoreInformation_ColumnHeaderMouseClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn = grdMoreInformation.Columns[e.ColumnIndex];

            DataGridViewColumn oldColumn = grdMoreInformation.SortedColumn;
            ListSortDirection direction;
            if (oldColumn != null)
            {
                // Sort the same column again, reversing the SortOrder. 
                if ((oldColumn == newColumn) &&
                    (grdMoreInformation.SortOrder == SortOrder.Ascending))
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    // Sort a new column and remove the old SortGlyph. 
                    direction = ListSortDirection.Ascending;
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            // Sort the selected column. 
            if (newColumn != null)
            {
                grdMoreInformation.Sort(newColumn, direction);
                newColumn.HeaderCell.SortGlyphDirection = (direction == ListSortDirection.Ascending)
                    ? SortOrder.Ascending
                    : SortOrder.Descending;
            }
        }

        private void txtMoreInformationFilter_DownArrowPressed(object sender, EventArgs e)
        {
            grdMoreInformation.Focus();
        }

        private void txtMoreInformationFilter_TextChanged(object sender, EventArgs e)
        {
            string[] tagSplit = _textBoxInvokingFKey.Tag.ToString().Split('|');

            switch (tagSplit[0])
            {
                case "GenericEquivalentsLookup":
                    {
                        var filtered =
                            new SortableBindingList<IProductDTO>();

                        var unfiltered =
                            (IEnumerable<IProductDTO>)
                                _grdMoreInformationBindableList;
                        foreach (var product in unfiltered)
                        {
                            if (
                                product.ProductDescription.ToUpper().Contains(
                                    (txtMoreInformationFilter.Text.ToUpper())))
                            {
                                filtered.Add(product);
                            }
                        }

                        grdMoreInformation.DataSource = filtered;
                        break;
                    }
                case "ActiveSubstancesLookup":
                    {
                        var filtered =
                            new SortableBindingList<IActiveSubstanceDTO>();

                        var unfiltered =
                            (IEnumerable<IActiveSubstanceDTO>)
                                _grdMoreInformationBindableList;
                        foreach (var substance in unfiltered)
                        {
                            if (
                                substance.Description.ToUpper().Contains(
                                    (txtMoreInformationFilter.Text.ToUpper())))
                            {
                                filtered.Add(substance);
                            }
                        }

                        grdMoreInformation.DataSource = filtered;
                        break;
                    }
                case "DosageRouteLookup":
                    {
                        var filtered =
                            new SortableBindingList<IDosagePartDTO>();

                        var unfiltered =
                            (SortableBindingList<IDosagePartDTO>)
                                _grdMoreInformationBindableList;
                        foreach (var dosagePart in unfiltered)
                        {
                            if (
                                dosagePart.Description.ToUpper().Contains(
                                    (txtMoreInformationFilter.Text.ToUpper())))
                            {
                                filtered.Add(dosagePart);
                            }
                        }

                        grdMoreInformation.DataSource = filtered;
                        break;
                    }
                case "DosageInstructionLookup":
                    {
                        var filtered =
                            new SortableBindingList<IDosagePartDTO>();

                        var unfiltered =
                            (SortableBindingList<IDosagePartDTO>)
                                _grdMoreInformationBindableList;
                        foreach (var dosagePart in unfiltered)
                        {
                            if (dosagePart.Description.ToUpper().Contains(
                                (txtMoreInformationFilter.Text.ToUpper())))
                            {
                                filtered.Add(dosagePart);
                            }
                        }

                        grdMoreInformation.DataSource = filtered;
                        break;
                    }

                case "DosageProductLookup":
                    {
                        var filtered =
                            new SortableBindingList<IDosagePartDTO>();

                        var unfiltered =
                            (SortableBindingList<IDosagePartDTO>)
                                _grdMoreInformationBindableList;
                        foreach (var dosagePart in unfiltered)
                        {
                            if (
                                dosagePart.Description.ToUpper().Contains(
                                    (txtMoreInformationFilter.Text.ToUpper())))
                            {
                                filtered.Add(dosagePart);
                            }
                        }

                        grdMoreInformation.DataSource = filtered;
                        break;
                    }
                case "DosageActionLookup":
                    {
                        var filtered =
                            new SortableBindingList<IDosagePartDTO>();

                        var unfiltered =
                            (SortableBindingList<IDosagePartDTO>)
                                _grdMoreInformationBindableList;
                        foreach (var dosagePart in unfiltered)
                        {
                            if (
                                dosagePart.Description.ToUpper().Contains(
                                    (txtMoreInformationFilter.Text.ToUpper())))
                            {
                                filtered.Add(dosagePart);
                            }
                        }

                        grdMoreInformation.DataSource = filtered;
                        break;
                    }
                case "ICD10Lookup":
                    {
                        var filtered =
                            new SortableBindingList<IICD10DTO>();

                        var unfiltered =
                            (SortableBindingList<IICD10DTO>)
                                _grdMoreInformationBindableList;
                        foreach (var icd10 in unfiltered)
                        {
                            if (icd10.Category.ToUpper().Contains((txtMoreInformationFilter.Text.ToUpper())))
                            {
                                filtered.Add(icd10);
                            }
                            else
                            {
                                if (icd10.Description.ToUpper().Contains((txtMoreInformationFilter.Text.ToUpper())))
                                {
                                    filtered.Add(icd10);
                                }
                            }
                        }

                        grdMoreInformation.DataSource = filtered;
                        break;
                    }
            }
        }

        private void grdMoreInformation_Resize(object sender, EventArgs e)
        {
            double wid = grdMoreInformation.Width;
            double colCount = grdMoreInformation.Columns.Count;
            double newWid = wid / colCount;
            foreach (DataGridViewColumn dCol in grdMoreInformation.Columns)
            {
                dCol.Width = (int)newWid;
            }
        }
        #endregion

        #region Private Helper Methods

        #region Cursor Navigation Methods

        private void NavigateToProduct()
        {
            txtProductDescription.Select();
        }

        private void NavigateToFreeText()
        {
            txtFreeTextScriptLine.Select();
        }

        private void NavigateToDosageAction()
        {
            txtDosageAction.Select();
        }

        private void NavigateToDosageAmount()
        {
            txtDosageAmount.Select();
        }

        private void NavigateToDosageProduct()
        {
            txtDosageProduct.Select();
        }

        private void NavigateToDosageInstruction()
        {
            txtDosageInstruction.Select();
        }

        private void NavigateToDosageRoute()
        {
            txtDosageRoute.Select();
        }

        private void NavigateToDosagePackage()
        {
            txtProductPackSize.Select();
        }

        private void NavigateToScriptICD10()
        {
            txtScriptICD10Code.Focus();
        }

        private void NavigateToScriptRepeat()
        {
            txtScriptRepeat.Focus();
        }

        #endregion

        #region Script Entry Management

        private void ScriptButtonDel_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var scriptLine = (ScriptLine)button.Tag;
            _script.ScriptLineList.Remove(scriptLine);
            BindScript();
            NavigateToFirstScriptLine();
        }

        private void ScriptButtonEdit_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var scriptLine = (ScriptLine)button.Tag;

            IsFreeTextProductEntryState = true;
            UpdateProductEntryState();
            txtProductDescription.Text = scriptLine.ProductDescription;
            txtScriptICD10Code.Text = scriptLine.ICD10;
            txtProductPackSize.Text = scriptLine.PackSize.ToString();
            txtFreeTextScriptLine.Text = scriptLine.ScriptDescription;
            lblHiddenStandardPackSize.Text = scriptLine.StandardPackSize.ToString();
            _script.ScriptLineList.Remove(scriptLine);

            BindScript();
        }

        private void ScriptButtonHide_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var scriptLine = (ScriptLine)button.Tag;
            string[] names = button.Name.Split('_');
            scriptLine.Visible = !scriptLine.Visible;
            BindScript();
            NavigateToScriptLine(int.Parse(names[1]));
        }

        private void ScriptButtonEnter_Click(object sender, EventArgs e)
        {
            var button = (CustomizedButton)sender;
            var line = int.Parse(button.Name.Split('_')[1]);
            GetNextScriptLine(line, 1);
        }

        private void txtScript_CtrlEnterPressed(object sender, EventArgs e)
        {
            Done();
        }

        private void lbl_CtrlEnterPressed(object sender, EventArgs e)
        {
            Done();
        }

        private void lbl_EnterPressed(object sender, EventArgs e)
        {
            var label = (CustomizedLabel)sender;
            var line = int.Parse(label.Name.Split('_')[1]);

            GetNextScriptLine(line, 1);
        }

        private void lbl_ShiftEnterPressed(object sender, EventArgs e)
        {
            var label = (CustomizedLabel)sender;
            var line = int.Parse(label.Name.Split('_')[1]);

            GetNextScriptLine(line, -1);
        }

        private void lbl_ClearPressed(object sender, EventArgs e)
        {
            var label = (CustomizedLabel)sender;
            var scriptLine = (ScriptLine)label.Tag;
            _script.ScriptLineList.Remove(scriptLine);
            BindScript();
            NavigateToFirstScriptLine();
        }

        private void lbl_Enter(object sender, EventArgs e)
        {
            if (NewInstruction != null)
            {
                NewInstruction(this,
                    new InstructionEventArgs
                    { Instruction = "SCRIPT_ScriptEntryLine" });
            }
        }

        private void GetNextScriptLine(int lineNumber, int direction)
        {
            lineNumber += direction;
            NavigateToScriptLine(lineNumber);
        }

        private void NavigateToFirstScriptLine()
        {
            NavigateToScriptLine(1);
        }

        private void NavigateToScriptLine(int lineNumber)
        {
            if (lineNumber < 1)
            {
                NavigateToProduct();
                return;
            }
            Control[] foundControls = pnlScript.Controls.Find("ScriptLabel_" + lineNumber, false);
            if (foundControls.Length >= 1)
            {
                var label = (CustomizedLabel)foundControls[0];
                label.Focus();
            }
            else
            {
                if (_script.ScriptLineList.Count == 0)
                {
                    NavigateToProduct();
                }
                else
                {
                    NavigateToScriptRepeat();
                }
            }
        }

        private void BindScript()
        {
            for (int i = pnlScript.Controls.Count - 1; i >= 0; i--)
            {
                Control control = pnlScript.Controls[i];
                if ((control.Name.StartsWith("ScriptDelButton")) ||
                    (control.Name.StartsWith("ScriptHideButton")) ||
                    (control.Name.StartsWith("ScriptEditButton")) ||
                    (control.Name.StartsWith("ScriptEnterButton")) ||
                    (control.Name.StartsWith("ScriptLabel")) ||
                    (control.Name.StartsWith("PackSize")) ||
                    (control.Name.StartsWith("ICD10")) ||
                    (control.Name.StartsWith("Price")) ||
                    (control.Name.StartsWith("ScriptProductHeading")) ||
                    (control.Name.StartsWith("ScriptNavigationHeading")) ||
                    (control.Name.StartsWith("ScriptPackSizeHeading")) ||
                    (control.Name.StartsWith("ICD10Heading")) ||
                    (control.Name.StartsWith("PriceHeading"))
                    )
                {
                    pnlScript.Controls.Remove(control);
                    control.Dispose();
                }
            }
            var label = new CustomizedLabel
            {
                Name = "ScriptNavigationHeading",
                Text = "Navigation Controls",
                Left = 5,
                Top = 8,
                AutoSize = true,
                TabStop = false,
                Font = new Font("Arial", 10F),
                Anchor = AnchorStyles.Top |
                         AnchorStyles.Left
            };
            pnlScript.Controls.Add(label);

            label = new CustomizedLabel
            {
                Name = "ScriptProductHeading",
                Text = "Product Description",
                Left = 200,
                Top = 8,
                AutoSize = true,
                TabStop = false,
                Font = new Font("Arial", 10F),
                Anchor = AnchorStyles.Top |
                         AnchorStyles.Left |
                         AnchorStyles.Right
            };
            pnlScript.Controls.Add(label);

            label = new CustomizedLabel
            {
                Name = "ScriptPackSizeHeading",
                Text = "Size",
                Left = pnlScript.Width - 230,
                Top = 8,
                AutoSize = true,
                TabStop = false,
                Font = new Font("Arial", 10F),
                Anchor = AnchorStyles.Top |
                         AnchorStyles.Right
            };
            pnlScript.Controls.Add(label);

            label = new CustomizedLabel
            {
                Name = "ICD10Heading",
                Text = "ICD10",
                Left = pnlScript.Width - 180,
                Top = 8,
                AutoSize = true,
                TabStop = false,
                Font = new Font("Arial", 10F),
                Anchor = AnchorStyles.Top |
                         AnchorStyles.Right
            };
            pnlScript.Controls.Add(label);

            label = new CustomizedLabel
            {
                Name = "PriceHeading",
                Text = "Price (incl.)",
                Left = pnlScript.Width - 110,
                Top = 8,
                AutoSize = true,
                TabStop = false,
                Font = new Font("Arial", 10F),
                Anchor = AnchorStyles.Top |
                         AnchorStyles.Right
            };
            pnlScript.Controls.Add(label);

            int lineNumber = 1;
            int buttonTop = 25;
            int labelTop = 30;
            if ((_script == null) || (_script.ScriptLineList == null))
            {
                return;
            }
            int tabOrder = 0;
            double totalPrice = 0;
            CustomizedButton button;
            foreach (ScriptLine scriptLine in _script.ScriptLineList)
            {
                button = new CustomizedButton
                {
                    Name = "ScriptDelButton_" + lineNumber,
                    Text = "DEL",
                    Left = 5,
                    Top = buttonTop,
                    Tag = scriptLine,
                    TabStop = false,
                    TabIndex = ++tabOrder,
                    Width = 40,
                    Height = 18,
                    Font = new Font("Arial", 6.25F),
                    FlatStyle = FlatStyle.Popup,
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Left
                };
                pnlScript.Controls.Add(button);
                button.EnterPressed += ScriptButtonDel_Click;
                button.Click += ScriptButtonDel_Click;

                button = new CustomizedButton
                {
                    Name = "ScriptEditButton_" + lineNumber,
                    Text = "EDIT",
                    Left = 45,
                    Top = buttonTop,
                    Tag = scriptLine,
                    TabStop = false,
                    TabIndex = ++tabOrder,
                    Width = 40,
                    Height = 18,
                    Font = new Font("Arial", 6.25F),
                    FlatStyle = FlatStyle.Popup,
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Left
                };
                pnlScript.Controls.Add(button);
                button.EnterPressed += ScriptButtonEdit_Click;
                button.Click += ScriptButtonEdit_Click;

                button = new CustomizedButton
                {
                    Name = "ScriptHideButton_" + lineNumber,
                    Left = 85,
                    Top = buttonTop,
                    Tag = scriptLine,
                    TabStop = false,
                    TabIndex = ++tabOrder,
                    Width = 40,
                    Height = 18,
                    Font = new Font("Arial", 6.25F),
                    FlatStyle = FlatStyle.Popup,
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Left
                };
                pnlScript.Controls.Add(button);
                button.EnterPressed += ScriptButtonHide_Click;
                button.Click += ScriptButtonHide_Click;
                button.Text = (scriptLine.Visible ? "HIDE" : "ADD");

                button = new CustomizedButton
                {
                    Name = "ScriptEnterButton_" + lineNumber,
                    Text = "ENTER",
                    Left = 125,
                    Top = buttonTop,
                    Tag = scriptLine,
                    TabStop = false,
                    TabIndex = ++tabOrder,
                    Width = 45,
                    Height = 18,
                    Font = new Font("Arial", 6.25F),
                    FlatStyle = FlatStyle.Popup,
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Left
                };
                pnlScript.Controls.Add(button);
                button.EnterPressed += ScriptButtonEnter_Click;
                button.Click += ScriptButtonEnter_Click;

                label = new CustomizedLabel
                {
                    Name = "ScriptLabel_" + lineNumber,
                    Text = scriptLine.ProductDescription + " " + scriptLine.ScriptDescription,
                    Left = 200,
                    Top = labelTop,
                    Tag = scriptLine,
                    AutoSize = true,
                    TabStop = false,
                    Font = (scriptLine.Visible
                        ? new Font("Arial", 8.25F)
                        : new Font("Arial", 8.25F, FontStyle.Strikeout)),
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Left |
                             AnchorStyles.Right
                };
                pnlScript.Controls.Add(label);
                label.EnterPressed += lbl_EnterPressed;
                label.ClearPressed += lbl_ClearPressed;
                label.CtrlEnterPressed += lbl_CtrlEnterPressed;
                label.ShiftEnterPressed += lbl_ShiftEnterPressed;
                label.Enter += lbl_Enter;

                label = new CustomizedLabel
                {
                    Name = "PackSize_" + lineNumber,
                    Text = scriptLine.PackSize.ToString(),
                    Left = pnlScript.Width - 230,
                    Top = labelTop,
                    Tag = scriptLine,
                    AutoSize = true,
                    TabStop = false,
                    Font = (scriptLine.Visible
                        ? new Font("Arial", 8.25F)
                        : new Font("Arial", 8.25F, FontStyle.Strikeout)),
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Right
                };
                pnlScript.Controls.Add(label);

                label.EnterPressed += lbl_EnterPressed;
                label.ClearPressed += lbl_ClearPressed;
                label.CtrlEnterPressed += lbl_CtrlEnterPressed;
                label.ShiftEnterPressed += lbl_ShiftEnterPressed;
                label.Enter += lbl_Enter;

                label = new CustomizedLabel
                {
                    Name = "ICD10_" + lineNumber,
                    Text = scriptLine.ICD10,
                    Left = pnlScript.Width - 180,
                    Top = labelTop,
                    Tag = scriptLine,
                    AutoSize = true,
                    TabStop = false,
                    Font = (scriptLine.Visible
                        ? new Font("Arial", 8.25F)
                        : new Font("Arial", 8.25F, FontStyle.Strikeout)),
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Right
                };
                pnlScript.Controls.Add(label);

                label.EnterPressed += lbl_EnterPressed;
                label.ClearPressed += lbl_ClearPressed;
                label.CtrlEnterPressed += lbl_CtrlEnterPressed;
                label.ShiftEnterPressed += lbl_ShiftEnterPressed;
                label.Enter += lbl_Enter;

                totalPrice += scriptLine.Price;
                label = new CustomizedLabel
                {
                    Name = "Price_" + lineNumber,
                    Text = scriptLine.Price.ToString("R 0.00"),
                    Left = pnlScript.Width - 110,
                    Top = labelTop,
                    Tag = scriptLine,
                    AutoSize = true,
                    TabStop = false,
                    Font = (scriptLine.Visible
                        ? new Font("Arial", 8.25F)
                        : new Font("Arial", 8.25F, FontStyle.Strikeout)),
                    Anchor = AnchorStyles.Top |
                             AnchorStyles.Right
                };
                pnlScript.Controls.Add(label);

                label.EnterPressed += lbl_EnterPressed;
                label.ClearPressed += lbl_ClearPressed;
                label.CtrlEnterPressed += lbl_CtrlEnterPressed;
                label.ShiftEnterPressed += lbl_ShiftEnterPressed;
                label.Enter += lbl_Enter;

                buttonTop += 30;
                labelTop += 30;
                lineNumber++;
            }

            lblTotalPrice.Text = totalPrice.ToString("R 0.00") + " (incl.)";
        }

        #endregion

        #region Business Logic Methods

        private double CalcPrice(double unitCost, int standardPackSize, int packSize, int schedule)
        {
            if (standardPackSize > 0)
            {
                double rValue = unitCost / standardPackSize * packSize;
                switch (schedule)
                {
                    case 0:
                        return rValue + (rValue * (_schedule0Markup / 100));
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        {
                            if (rValue < _schedule1to7Cond1RValue)
                            {
                                return rValue + (rValue * (_schedule1to7Cond1Markup / 100));
                            }
                            if (rValue >= _schedule1to7Cond2RValue)
                            {
                                return rValue + _schedule1to7Cond2Markup;
                            }
                            // Between the two R-values neither markup applies.
                            return rValue;
                        }
                    case 99:
                        {
                            return rValue + (rValue * (_schedule99Markup / 100));
                        }
                }
            }
            return 0;
        }

        #region Script and Product Entry Controls

        /// <summary>
        ///     Adds the entered line to the script when it validates, otherwise reports the validation errors
        /// </summary>
        /// <returns></returns>
        private bool AddScriptLine()
        {
            int standardPackSize;
            if (!int.TryParse(lblHiddenStandardPackSize.Text, out standardPackSize))
            {
                standardPackSize = 0;
            }

            int packSize;
            if (!int.TryParse(txtProductPackSize.Text, out packSize))
            {
                packSize = 0;
            }

            ScriptLine scriptEntry =
                CreateScriptEntry(txtProductDescription.Text, txtFreeTextScriptLine.Text, txtDosageAction.Text,
                    txtDosageAmount.Text,
                    txtDosageInstruction.Text, txtDosageProduct.Text, txtDosageRoute.Text, packSize, standardPackSize,
                    txtScriptICD10Code.Text);

            if (!scriptEntry.Validate())
            {
                foreach (string error in scriptEntry.ValidationErrors)
                {
                    if (Message != null)
                    {
                        Message(this, error);
                    }
                }
                return false;
            }
            _script.ScriptLineList.Add(scriptEntry);
            BindScript();
            return true;
        }

        private ScriptLine CreateScriptEntry(string productDescription,
            string freeTextDescription, string dosageActionDescription,
            string dosageAmount,
            string dosageInstructionCode, string dosageProduct,
            string dosageRouteCode, int productPackSize,
            int standardPackSize,
            string ICD10)
        {
            string scriptEntryDescription;
            if (IsFreeTextProductEntryState)
            {
                scriptEntryDescription = freeTextDescription;
            }
            else
            {
                IDosagePartDTO dosageInstruction =
                    GetDosageInstruction(dosageInstructionCode);
                string dosageInstructionDescription = dosageInstruction == null
                    ? dosageInstructionCode
                    : dosageInstruction.Description;

                IDosagePartDTO dosageRoute =
                    GetDosageRoute(dosageRouteCode);
                string dosageRouteDescription = dosageRoute == null
                    ? dosageRouteCode
                    : dosageRoute.Description;

                var foundDosageProduct = (DosageProductDTO)GetDosageProduct(dosageProduct);
                string dosageProductDescriptionString = dosageProduct;
                try
                {
                    if (dosageAmount.Length > 0)
                    {
                        double amt = double.Parse(dosageAmount);
                        if (amt > 1)
                        {
                            dosageProductDescriptionString = foundDosageProduct == null
                                ? dosageProduct
                                : foundDosageProduct.PluralDescription;
                        }
                    }
                }
                catch
                {
                    dosageProductDescriptionString = dosageProduct;
                }

                scriptEntryDescription = dosageActionDescription + " " + dosageAmount + " " +
                                         dosageProductDescriptionString
                                         + " " + dosageInstructionDescription + " " + dosageRouteDescription;
            }

            var returnValue = new ScriptLine
            {
                ProductDescription = productDescription,
                ScriptDescription = scriptEntryDescription,
                PackSize = productPackSize,
                StandardPackSize = standardPackSize,
                ICD10 = ICD10
            };

            IProductDTO product = GetLorvalorProduct(productDescription);
            if (product != null)
            {
                returnValue.UniqueLorvalorCode = product.UniqueLorvalorCode;
                returnValue.NappiCodeFirstSixDigits = product.NappiCodeFirstSixDigits;
                returnValue.NappiSuffixLastThreeDigits = product.NappiSuffixLastThreeDigits;
                returnValue.UnitCost = product.CostPriceInclVat;
                int schedule;
                if (int.TryParse(product.DrugSchedule, out schedule))
                {
                    returnValue.Schedule = schedule;
                }
                if (schedule == 6 || schedule == 7)
                {
                    returnValue.IsSchedule6or7 = true;
                }
                returnValue.Price = CalcPrice(returnValue.UnitCost,
                    returnValue.StandardPackSize,
                    returnValue.PackSize, returnValue.Schedule);
            }

            return returnValue;
        }

        private void UpdateProductEntryState()
        {
            NavigateToProduct();
            if (IsFreeTextProductEntryState)
            {
                txtFreeTextScriptLine.Left = txtDosageAction.Left;
                txtFreeTextScriptLine.Top = txtDosageAction.Top;
                txtFreeTextScriptLine.Height = txtDosageAction.Height;
                txtFreeTextScriptLine.Width = txtDosageRoute.Left + txtDosageRoute.Width - txtDosageAction.Left;
                lblFreeTextScriptLine.Left = lblDosageAction.Left;
                lblFreeTextScriptLine.Top = lblDosageAction.Top;

                txtFreeTextScriptLine.Visible = true;
                lblFreeTextScriptLine.Visible = true;
                NavigateToFreeText();

                txtDosageAction.Visible = false;
                lblDosageAction.Visible = false;
                txtDosageAmount.Visible = false;
                lblDosageAmount.Visible = false;
                txtDosageProduct.Visible = false;
                lblDosageProduct.Visible = false;
                txtDosageInstruction.Visible = false;
                lblDosageInstruction.Visible = false;
                txtDosageRoute.Visible = false;
                lblDosageRoute.Visible = false;
            }
            else
            {
                txtDosageAction.Visible = true;
                lblDosageAction.Visible = true;
                txtDosageAmount.Visible = true;
                lblDosageAmount.Visible = true;
                txtDosageProduct.Visible = true;
                lblDosageProduct.Visible = true;
                txtDosageInstruction.Visible = true;
                lblDosageInstruction.Visible = true;
                txtDosageRoute.Visible = true;
                lblDosageRoute.Visible = true;
                NavigateToDosageAction();

                txtFreeTextScriptLine.Visible = false;
                lblFreeTextScriptLine.Visible = false;
            }
        }

        private void CleanProductEntryLine()
        {
            txtFreeTextScriptLine.Text = "";
            txtProductDescription.Text = "";
            txtDosageAction.Text = "";
            txtDosageAmount.Text = "";
            txtDosageProduct.Text = "";
            txtDosageInstruction.Text = "";
            txtDosageRoute.Text = "";
            txtProductPackSize.Text = "";
            txtScriptICD10Code.Text = "";
            lblHiddenStandardPackSize.Text = "";
            IsFreeTextProductEntryState = false;
            UpdateProductEntryState();
        }

        private void OpenProduct()
        {
            var product = GetLorvalorProduct(txtProductDescription.Text);
            if (product == null)
            {
                return;
            }

            txtFreeTextScriptLine.Text = "";
            txtDosageAction.Text = "";
            txtDosageAmount.Text = "";
            txtDosageProduct.Text = "";
            txtDosageInstruction.Text = "";
            txtDosageRoute.Text = "";
            txtProductPackSize.Text = "";
            txtScriptICD10Code.Text = "";
            lblHiddenStandardPackSize.Text = "";

            if (product.Dosage != null)
            {
                txtDosageAction.Text = product.Dosage.DosageAction.Description;
                string pDosageAmountUnit = product.Dosage.DosageAmountUnit != ""
                    ? product.Dosage.DosageAmountUnit
                    : "";

                if (product.Dosage.DosageAmount == "0")
                {
                    txtDosageAmount.Text = pDosageAmountUnit;
                }
                else
                {
                    txtDosageAmount.Text = product.Dosage.DosageAmount + " " + pDosageAmountUnit;
                }

                txtDosageProduct.Text = product.Dosage.DosageProduct.Description;
                txtDosageInstruction.Text = product.Dosage.DosageInstruction.Code;
                txtDosageRoute.Text = product.Dosage.DosageRoute.Code;
            }

            txtProductPackSize.Text = product.StandardPackSize.ToString();
            lblHiddenStandardPackSize.Text = product.StandardPackSize.ToString();
        }

        #endregion

        #region Navigation Controls

        private void Done()
        {
            if (LeaveRecordForward != null)
            {
                LeaveRecordForward(this, _script);
            }
        }

        private void GoBack()
        {
            if (LeaveRecordBackward != null)
            {
                LeaveRecordBackward(this, _script);
            }
        }

        #endregion

        #region Form Cleanup and Clearing

        private static void ClearFormData(Control.ControlCollection controlCollection)
        {
            foreach (Control control in controlCollection)
            {
                if (control.Controls.Count > 0)
                {
                    ClearFormData(control.Controls);
                }

                if (control.GetType() == typeof(CustomizedTextBox))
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
            ClearFormData(pnlProduct.Controls);
            ClearFormData(pnlScript.Controls);
            ClearFormData(Controls);
        }

        #endregion

        #region List Helpers

        public List<ProductDTO> ProductList
        {
            get { return DTOService.Instance(_dataProvider, _connectionString).ProductList; }
        }

        public List<DosageActionDTO> DosageActionList
        {
            get { return DTOService.Instance(_dataProvider, _connectionString).DosageActionList; }
        }

        public List<DosageInstructionDTO> DosageInstructionList
        {
            get { return DTOService.Instance(_dataProvider, _connectionString).DosageInstructionList; }
        }

        public List<DosageProductDTO> DosageProductList
        {
            get { return DTOService.Instance(_dataProvider, _connectionString).DosageProductList; }
        }

        public List<DosageRouteDTO> DosageRouteList
        {
            get { return DTOService.Instance(_dataProvider, _connectionString).DosageRouteList; }
        }

        public List<ICD10DTO> ICD10List
        {
            get { return DTOService.Instance(_dataProvider, _connectionString).ICD10List; }
        }

        public bool IsFreeTextProductEntryState { get; set; }

        public AutoCompleteStringCollection AC_GetProductList()
        {
            if (_ac_productList.Count == 0)
            {
                foreach (IProductDTO iProduct in ProductList)
                {
                    _ac_productList.Add(iProduct.ProductDescription);
                }
            }
            return _ac_productList;
        }

        #region SB Getters

        public SortableBindingList<IDosagePartDTO> SB_GetProductList()
        {
            if (_sb_dosageProductList == null)
            {
                _sb_dosageProductList =
                    new SortableBindingList<IDosagePartDTO>();
                foreach (
                    IDosagePartDTO dosageProduct in DosageProductList)
                {
                    _sb_dosageProductList.Add(dosageProduct);
                }
            }
            return _sb_dosageProductList;
        }

        #endregion SB Getters

        public AutoCompleteStringCollection AC_GetDosageActionList()
        {
            if (_ac_dosageActionList.Count == 0)
            {
                foreach (IDosagePartDTO iDosageAction in DosageActionList)
                {
                    _ac_dosageActionList.Add(iDosageAction.Description);
                }
            }
            return _ac_dosageActionList;
        }

        public SortableBindingList<IDosagePartDTO> SB_GetDosageActionList()
        {
            if (_sb_dosageActionList == null)
            {
                _sb_dosageActionList =
                    new SortableBindingList<IDosagePartDTO>();
                foreach (IDosagePartDTO iDosageAction in DosageActionList)
                {
                    _sb_dosageActionList.Add(iDosageAction);
                }
            }
            return _sb_dosageActionList;
        }

        public AutoCompleteStringCollection AC_GetDosageInstructionList()
        {
            if (_ac_dosageInstructionList.Count == 0)
            {
                foreach (DosageInstructionDTO iDosageInstruction in
                    DosageInstructionList)
                {
                    _ac_dosageInstructionList.Add(iDosageInstruction.Code);
                }
            }
            return _ac_dosageInstructionList;
        }

        public SortableBindingList<IDosagePartDTO> SB_GetDosageInstructionList
            ()
        {
            if (_sb_dosageInstructionList == null)
            {
                _sb_dosageInstructionList =
                    new SortableBindingList<IDosagePartDTO>();
                foreach (DosageInstructionDTO iDosageInstruction in
                    DosageInstructionList)
                {
                    _sb_dosageInstructionList.Add(iDosageInstruction);
                }
            }
            return _sb_dosageInstructionList;
        }

        public AutoCompleteStringCollection AC_GetDosageProductList()
        {
            if (_ac_dosageProductList.Count == 0)
            {
                foreach (IDosagePartDTO iDosageProduct in DosageProductList)
                {
                    _ac_dosageProductList.Add(iDosageProduct.Description);
                }
            }
            return _ac_dosageProductList;
        }

        public SortableBindingList<IDosagePartDTO> SB_GetDosageProductList()
        {
            if (_sb_dosageProductList == null)
            {
                _sb_dosageProductList =
                    new SortableBindingList<IDosagePartDTO>();
                foreach (DosageProductDTO dosageProduct in DosageProductList)
                {
                    _sb_dosageProductList.Add(dosageProduct);
                }
            }
            return _sb_dosageProductList;
        }

        public AutoCompleteStringCollection AC_GetDosageRouteList()
        {
            if (_ac_dosageRouteList.Count == 0)
            {
                foreach (IDosagePartDTO iDosageRoute in DosageRouteList)
                {
                    _ac_dosageRouteList.Add(iDosageRoute.Code);
                }
            }
            return _ac_dosageRouteList;
        }

        public SortableBindingList<IDosagePartDTO> SB_GetDosageRouteList()
        {
            if (_sb_dosageRouteList == null)
            {
                _sb_dosageRouteList =
                    new SortableBindingList<IDosagePartDTO>();
                foreach (DosageRouteDTO iRoute in DosageRouteList)
                {
                    _sb_dosageRouteList.Add(iRoute);
                }
            }
            return _sb_dosageRouteList;
        }

        public AutoCompleteStringCollection AC_GetICD10List()
        {
            if (_ac_icd10List.Count == 0)
            {
                foreach (IICD10DTO icd10 in ICD10List)
                {
                    _ac_icd10List.Add(icd10.ICD10Code);
                }
            }
            return _ac_icd10List;
        }

        public SortableBindingList<IICD10DTO> SB_GetICD10List()
        {
            if (_sb_icd10List == null)
            {
                _sb_icd10List = new SortableBindingList<IICD10DTO>();
                foreach (ICD10DTO icd10 in ICD10List)
                {
                    _sb_icd10List.Add(icd10);
                }
            }
            return _sb_icd10List;
        }

        public IProductDTO GetLorvalorProduct(string productDescription)
        {
            string upperProductDescription = productDescription.Trim().ToUpper();

            return ProductList.Find(delegate(ProductDTO P) { return P.ProductDescription.Trim().ToUpper() == upperProductDescription; });
        }

        public IDosagePartDTO GetDosageInstruction(string code)
        {
            string upperCode = code.Trim().ToUpper();

            return DosageInstructionList.Find(
                delegate(DosageInstructionDTO P) { return P.Code.Trim().ToUpper() == upperCode; });
        }

        public IDosagePartDTO GetDosageRoute(string code)
        {
            string upperCode = code.Trim().ToUpper();

            return DosageRouteList.Find(
                delegate(DosageRouteDTO P) { return P.Code.Trim().ToUpper() == upperCode; });
        }

        public IDosagePartDTO GetDosageProduct(string description)
        {
            string upperDescription = description.Trim().ToUpper();

            return DosageProductList.Find(
                delegate(DosageProductDTO P) { return P.Description.Trim().ToUpper() == upperDescription; });
        }

        public void ClearCache()
        {
            _ac_dosageActionList.Clear();
            _ac_dosageInstructionList.Clear();
            _ac_dosageProductList.Clear();
            _ac_dosageRouteList.Clear();
            _ac_productList.Clear();
            _ac_icd10List.Clear();
            _sb_dosageActionList = null;
            _sb_dosageInstructionList = null;
            _sb_dosageProductList = null;
            _sb_dosageRouteList = null;
            _sb_icd10List = null;
            DTOService.Instance(_dataProvider, _connectionString).ClearCache();

            txtProductDescription.AutoCompleteCustomSource.Clear();
            txtDosageAction.AutoCompleteCustomSource.Clear();
            txtDosageInstruction.AutoCompleteCustomSource.Clear();
            txtDosageRoute.AutoCompleteCustomSource.Clear();
            txtDosageProduct.AutoCompleteCustomSource.Clear();
            txtScriptICD10Code.AutoCompleteCustomSource.Clear();

            _dataWasBound = false;
        }

        #endregion List Helpers

        #endregion Business Logic Methods

        #endregion Private Helper Methods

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
