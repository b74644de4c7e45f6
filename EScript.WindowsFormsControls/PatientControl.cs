/*
 * Edits one patient record. Typing in the last-name box searches a patient index and lists matches
 * in a grid, and Enter and Shift+Enter move through the other detail boxes. BindControl must run
 * first: it stores the file path, data provider and connection string used for lookups, opening,
 * saving and the provider list. OpenPatient loads the typed name or the chosen grid row into
 * _patient and the boxes. UpdatePatient copies the boxes back, validates them and saves through
 * the file service. The control reports outward only through its events: leaving the record, new,
 * print, repeat script, messages, and an instruction key for the focused field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using EScript.WindowsFormsControls.EventArguments;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects.Interfaces;
using MiteVel.Lorvalor.EScriptDomain.ServiceObjects;
using MiteVel.Lorvalor.EscriptDomain.ServiceObjects;
using MiteVel.Lorvalor.Med007.DTObjects;

namespace EScript.WindowsFormsControls
{
	public partial class PatientControl : UserControl
	{
		#region declarations
		#region delegates
		/// <summary>
		/// Raised with the current patient after UpdatePatient runs, either from Ctrl+Enter in a
		/// detail box or from Enter in the medical aid number box. It is also raised after a
		/// successful OpenPatient from Ctrl+Enter in the last-name box.
		/// </summary>
		public delegate void LeaveRecordForwardDelegate(object sender, Patient e);
		public event LeaveRecordForwardDelegate LeaveRecordForward;
		public delegate void LeaveRecordBackwardDelegate(object sender, Patient e);
		public event LeaveRecordBackwardDelegate LeaveRecordBackward;
		/// <summary>
		/// Raised by Ctrl+N on the panel and by the NEW button, both passing the current patient
		/// unchanged.
		/// </summary>
		public delegate void NewRecordDelegate(object sender, Patient e);
		public event NewRecordDelegate NewRecord;
		/// <summary>
		/// Raised by Ctrl+P on the panel.
		/// </summary>
		public delegate void PrintRecordDelegate(object sender, Patient e);
		public event PrintRecordDelegate PrintRecord;
		/// <summary>
		/// Carries user-facing text: validation errors, an empty name on open, a failed file move
		/// or a failed save.
		/// </summary>
		public delegate void MessageDelegate(object sender, string message);
		public event MessageDelegate Message;
		/// <summary>
		/// Carries a key naming the focused field, such as "PATIENT_PatientContact". The last-name
		/// and first-name keys end in "_New" or "_Existing" depending on whether _patient has a
		/// PatientID.
		/// </summary>
		public delegate void NewInstructionDelegate(object sender, InstructionEventArgs e);
		public event NewInstructionDelegate NewInstruction;
		/// <summary>
		/// Raised only from the button, and only when the patient has both a PatientID and a
		/// non-empty last name.
		/// </summary>
		public delegate void LoadRepeatScriptDelegate(object sender, Patient e);
		public event LoadRepeatScriptDelegate LoadRepeatScript;
		public delegate void SaveRepeatScriptDelegate(object sender, Patient e);
		public event SaveRepeatScriptDelegate SaveRepeatScript;
		#endregion delegates
		/// <summary>
		/// Provider descriptions used for medical-aid autocomplete. AC_GetProviderList fills this
		/// once, and only ClearCache empties it, so it survives repeated BindControl calls.
		/// </summary>
		private readonly AutoCompleteStringCollection
			_ac_providerList = new AutoCompleteStringCollection();

		/// <summary>
		/// Set by BindControl and read by ProviderList to reach the DTOService.
		/// </summary>
		private string _connectionString;
		private string _dataProvider;
		/// <summary>
		/// True once the autocomplete source has been assigned. While it is set, BindControl skips
		/// reloading providers; ClearCache resets it.
		/// </summary>
		private bool _dataWasBound;
		/// <summary>
		/// The record being edited. The constructor, BindControl and OpenPatient always assign a
		/// Patient object here. An empty PatientID marks a patient that was not found or not yet
		/// saved, and many handlers branch on that.
		/// </summary>
		private IPatient _patient;
		/// <summary>
		/// Passed to every PatientManagementFileService call for index, load, move and save.
		/// </summary>
		private string _patientFilePath;
		/// <summary>
		/// True once the index for the typed text is cached in _grdMoreInformationBindableList.
		/// Later keystrokes then filter that cache instead of searching again. It is cleared when
		/// the text drops under two characters, by UnBindControl, and when a lookup fails.
		/// </summary>
		private bool _patientLastNameBound;
		/// <summary>
		/// The full SortableBindingList&lt;Patient&gt; from the last lookup. It is stored as object
		/// and cast back when filtering; the grid's DataSource is later replaced by filtered lists,
		/// but this keeps every match.
		/// </summary>
		object _grdMoreInformationBindableList;

		#endregion declarations

		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public PatientControl()
		{
			// The designer must build the boxes before their autocomplete settings can be applied.
			InitializeComponent();
			// Gives the handlers a patient object to test even before BindControl has been called.
			_patient = new Patient();
			// Suggest mode draws from AutoCompleteCustomSource, which BindControl fills with
			// provider descriptions.
			txtPatientMedicalAid.AutoCompleteMode = AutoCompleteMode.Suggest;
			txtPatientMedicalAid.AutoCompleteSource = AutoCompleteSource.CustomSource;
		}
		#endregion constructors

		#region properties
		/// <summary>
		/// After a successful UpdatePatient this is the object returned by SavePatientFile, not the
		/// one that was loaded.
		/// </summary>
		public IPatient Patient { get { return _patient; } }
		#endregion properties

		#region public methods

		/// <summary>
		/// Forward entry point: focuses the panel, then lands on the last-name box.
		/// </summary>
		public void SetFocus()
		{
			pnlPatient.Focus();
			NavigateToPatient();
		}

		/// <summary>
		/// Forces the next BindControl to read the provider list again, because both the cache and
		/// _dataWasBound are reset.
		/// </summary>
		public void ClearCache()
		{
			_ac_providerList.Clear();
			txtPatientMedicalAid.AutoCompleteCustomSource.Clear();
			_dataWasBound = false;
		}

		/// <summary>
		/// Entry point when returning from a later section: lands on the medical aid number, the
		/// last field in Enter order.
		/// </summary>
		public void SetBackwardFocus()
		{
			pnlPatient.Focus();
			NavigateToPatientMedicalAidNumber();
		}

		/// <summary>
		/// Resets the control to a blank new patient and stores the data settings. Returns false
		/// only if loading the provider list throws. In that case the form is left uncleared and
		/// the TextChanged handler is not re-attached.
		/// </summary>
		public bool BindControl(string patientFilePath, string dataProvider, string connectionString)
		{
			_patient = new Patient();

			_patientFilePath = patientFilePath;
			_dataProvider = dataProvider;
			_connectionString = connectionString;

			lblPatientName.Text = "New Patient Last Name";
			lblPatientName.ForeColor = Color.Red;
			btnLoadRepeatScript.Visible = false;
			UnBindControl();

			try
			{
				// The provider list is read only on the first bind or after ClearCache. On an
				// exception _dataWasBound stays false, so the next bind tries again.
				if (!_dataWasBound)
				{
					txtPatientMedicalAid.AutoCompleteCustomSource =
						AC_GetProviderList();
					_dataWasBound = true;
				}
			}
			catch
			{
				return false;
			}
			// Clears every text box. Emptying the last-name box fires TextChanged, which drops any
			// cached lookup and hides the grid.
			ClearForm();
			// Removing before adding leaves exactly one subscription. The designer attaches one,
			// and the handler detaches and re-attaches itself during a lookup; -= does nothing if
			// the handler is not attached.
			txtPatientLastName.TextChanged -= txtPatientLastName_TextChanged;
			txtPatientLastName.TextChanged += txtPatientLastName_TextChanged;
			pnlMoreInformation.Visible = false;
			return true;
		}
		#endregion public methods

		#region event handlers
		#region pnl

		/// <summary>
		/// The customized panel raises this for Ctrl+N anywhere inside it.
		/// </summary>
		private void pnl_CtrlNPressed(object sender, EventArgs e)
		{
			if (NewRecord != null)
			{
				NewRecord(this, (Patient)_patient);
			}
		}

		/// <summary>
		/// Raised by the panel for Ctrl+P anywhere inside it.
		/// </summary>
		private void pnl_CtrlPPressed(object sender, EventArgs e)
		{
			if (PrintRecord != null)
			{
				PrintRecord(this, (Patient)_patient);
			}
		}
		#endregion pnl

		#region patient

		/// <summary>
		/// The instruction key depends on whether a patient is loaded; an empty PatientID selects
		/// the "_New" key.
		/// </summary>
		private void txtPatientLastName_Enter(object sender, EventArgs e)
		{
			if (_patient.PatientID.Length == 0)
			{
				if (NewInstruction != null)
					NewInstruction(this,
								   new InstructionEventArgs()
									   {
										   Instruction = "PATIENT_PatientLastName_New"
									   });
			}
			else
			{
				if (NewInstruction != null)
					NewInstruction(this,
								   new InstructionEventArgs()
									   {
										   Instruction = "PATIENT_PatientLastName_Existing"
									   });
			}
		}

		/// <summary>
		/// Makes the same New/Existing choice as the last-name box.
		/// </summary>
		private void txtPatientFirstName_Enter(object sender, EventArgs e)
		{
			if (_patient.PatientID.Length == 0)
			{
				if (NewInstruction != null)
					NewInstruction(this,
								   new InstructionEventArgs()
									   {
										   Instruction = "PATIENT_PatientFirstName_New"
									   });
			}
			else
			{
				if (NewInstruction != null)
					NewInstruction(this,
								   new InstructionEventArgs()
									   {
										   Instruction =
											   "PATIENT_PatientFirstName_Existing"
									   });
			}
		}

		/// <summary>
		/// This box, and the D.O.B, address, file number and medical aid boxes, send a fixed key
		/// whatever the patient state.
		/// </summary>
		private void txtPatientContact_Enter(object sender, EventArgs e)
		{
			if (NewInstruction != null)
				NewInstruction(this,
							   new InstructionEventArgs()
								   {
									   Instruction = "PATIENT_PatientContact"
								   });
		}

		/// <summary>
		/// The designer wires this to txtPatientAge, the D.O.B box.
		/// </summary>
		private void txtPatientDOB_Enter(object sender, EventArgs e)
		{
			if (NewInstruction != null)
				NewInstruction(this,
							   new InstructionEventArgs()
								   {
									   Instruction = "PATIENT_PatientDOB"
								   });
		}

		private void txtPatientAddress_Enter(object sender, EventArgs e)
		{
			if (NewInstruction != null)
				NewInstruction(this,
							   new InstructionEventArgs()
								   {
									   Instruction = "PATIENT_PatientAddress"
								   });
		}

		/// <summary>
		/// Only digits and control keys such as Backspace reach the box; every other key is marked
		/// handled and dropped. With MaxLength 8, the box holds at most eight digits.
		/// </summary>
		private void txtPatientAge_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
		}

		private void txtPatientFileNumber_Enter(object sender, EventArgs e)
		{
			if (NewInstruction != null)
				NewInstruction(this,
							   new InstructionEventArgs()
								   {
									   Instruction =
										   "PATIENT_PatientFileNumber"
								   });
		}

		private void txtPatientMedicalAid_Enter(object sender, EventArgs e)
		{
			if (NewInstruction != null)
				NewInstruction(this,
							   new InstructionEventArgs()
								   {
									   Instruction =
										   "PATIENT_PatientMedicalAid"
								   });
		}

		private void txtPatientMedicalAidNumber_Enter(object sender, EventArgs e)
		{
			if (NewInstruction != null)
				NewInstruction(this,
							   new InstructionEventArgs()
								   {
									   Instruction =
										   "PATIENT_PatientMedicalAidNumber"
								   });
		}

		private void btnLoadRepeatScript_Click(object sender, EventArgs e)
		{
			// Uses the same "found patient" test as OpenPatient: no PatientID or an empty last
			// name means there is nothing to repeat.
			if ((_patient.PatientID.Length == 0) || (_patient.LastName == "")) return;
			if (LoadRepeatScript != null)
				LoadRepeatScript(this, (Patient)_patient);
		}

		/// <summary>
		/// The ENTER button.
		/// </summary>
		private void btnOpen_Click(object sender, EventArgs e)
		{
			OpenPatient();
		}

		/// <summary>
		/// Does the same as Ctrl+N on the panel.
		/// </summary>
		private void btnNewPatient_Click(object sender, EventArgs e)
		{
			if (NewRecord != null)
				NewRecord(this, (Patient)_patient);
		}

		/// <summary>
		/// Shared by every detail box except last name: Ctrl+Enter saves and then leaves the record
		/// forward.
		/// </summary>
		private void txtPatient_CtrlEnterPressed(object sender, EventArgs e)
		{
			UpdatePatient();
			if (LeaveRecordForward != null)
				LeaveRecordForward(this, (Patient)_patient);
		}

		private void txtPatientLastName_CtrlEnterPressed(object sender, EventArgs e)
		{
			// Leaves forward only when OpenPatient succeeded, which means the selection was
			// non-empty. A name with no match still opens, as a new unsaved patient.
			if (!OpenPatient()) return;
			if (LeaveRecordForward != null)
				LeaveRecordForward(this, (Patient)_patient);
		}

		private void txtPatientLastName_EnterPressed(object sender, EventArgs e)
		{
			OpenPatient();
		}

		private void txtPatientLastName_MouseDoubleClick(object sender,
															MouseEventArgs e)
		{
			OpenPatient();
		}

		private void txtPatientLastName_EscPressed(object sender, EventArgs e)
		{
			// Hides the list but keeps its rows and the cached lookup, so typing again filters the
			// same cache.
			pnlMoreInformation.Visible = false;
		}

		/// <summary>
		/// Live lookup. It runs only while no patient is loaded, since typing into a loaded
		/// patient's name is an edit. When the text first reaches two characters with no space, one
		/// index search runs and its result is cached. Each later change filters that cache by
		/// space-separated tokens. Example: typing "SM" loads the index; then "SMITH J" keeps rows
		/// whose last name starts with SMITH and whose first name starts with J.
		/// </summary>
		private void txtPatientLastName_TextChanged(object sender, EventArgs e)
		{
			if (_patient.PatientID.Length > 0) return;

			if ((!_patientLastNameBound) && (txtPatientLastName.Text.Length >= 2) && (!txtPatientLastName.Text.Contains(" ")))
			{
				try
				{
					// The handler detaches itself while loading so that messages pumped by
					// Application.DoEvents cannot start a second lookup. It re-attaches on both
					// success and failure.
					txtPatientLastName.TextChanged -= txtPatientLastName_TextChanged;
					var pmfs = new PatientManagementFileService();
					List<Patient> listPatients =
						pmfs.GetPatientIndex(_patientFilePath,
											 txtPatientLastName.Text);

					Application.DoEvents();
					progressBar1.PerformStep();
					// Uppercasing the cached names lets the case-sensitive StartsWith filter match
					// the uppercased tokens. This changes the Patient objects the service
					// returned.
					var patients = new SortableBindingList<Patient>();
					foreach (var patient in listPatients)
					{
						patient.LastName = patient.LastName.ToUpper();
						patient.FirstName = patient.FirstName.ToUpper();
						patient.FileNumber = patient.FileNumber.ToUpper();
						patients.Add(patient);
					}
					// Columns are rebuilt on every lookup. The fill weights 25/25/20/20/10 share
					// the width among the five visible columns. The hidden Descriptor column is
					// the value OpenPatient reads by name to identify the chosen row.
					grdMoreInformation.AutoGenerateColumns = false;
					grdMoreInformation.Columns.Clear();
					grdMoreInformation.Columns.Add("LastName", "Last Name");
					grdMoreInformation.Columns[0].DataPropertyName = "LastName";
					grdMoreInformation.Columns.Add("FirstName", "First Name");
					grdMoreInformation.Columns[1].DataPropertyName = "FirstName";
					grdMoreInformation.Columns.Add("ContactNumber",
												   "Contact Number");
					grdMoreInformation.Columns[2].DataPropertyName =
						"ContactNumber";
					grdMoreInformation.Columns.Add("FileNumber", "File Number");
					grdMoreInformation.Columns[3].DataPropertyName =
						"FileNumber";
					grdMoreInformation.Columns.Add("DOB", "D.O.B");
					grdMoreInformation.Columns[4].DataPropertyName = "DOB";
					grdMoreInformation.Columns.Add("Descriptor", "Descriptor");
					grdMoreInformation.Columns[5].DataPropertyName =
						"Descriptor";
					grdMoreInformation.Columns[0].AutoSizeMode =
						DataGridViewAutoSizeColumnMode.Fill;
					grdMoreInformation.Columns[0].FillWeight = 25.0f;
					grdMoreInformation.Columns[0].SortMode =
						DataGridViewColumnSortMode.Programmatic;
					grdMoreInformation.Columns[1].AutoSizeMode =
						DataGridViewAutoSizeColumnMode.Fill;
					grdMoreInformation.Columns[1].FillWeight = 25.0f;
					grdMoreInformation.Columns[1].SortMode =
						DataGridViewColumnSortMode.Programmatic;
					grdMoreInformation.Columns[2].AutoSizeMode =
						DataGridViewAutoSizeColumnMode.Fill;
					grdMoreInformation.Columns[2].FillWeight = 20.0f;
					grdMoreInformation.Columns[2].SortMode =
						DataGridViewColumnSortMode.Programmatic;
					grdMoreInformation.Columns[3].AutoSizeMode =
						DataGridViewAutoSizeColumnMode.Fill;
					grdMoreInformation.Columns[3].FillWeight = 20.0f;
					grdMoreInformation.Columns[3].SortMode =
						DataGridViewColumnSortMode.Programmatic;
					grdMoreInformation.Columns[4].AutoSizeMode =
						DataGridViewAutoSizeColumnMode.Fill;
					grdMoreInformation.Columns[4].FillWeight = 10.0f;
					grdMoreInformation.Columns[4].SortMode =
						DataGridViewColumnSortMode.Programmatic;
					grdMoreInformation.Columns[5].Visible = false;
					// Keeps the full result as the filter source; only DataSource is swapped for
					// filtered lists afterwards.
					_grdMoreInformationBindableList = patients;
					grdMoreInformation.DataSource = _grdMoreInformationBindableList;
					// The columns use Programmatic sort mode, so the glyph must be set by hand
					// after sorting.
					grdMoreInformation.Sort(grdMoreInformation.Columns[0],
											ListSortDirection.Ascending);
					grdMoreInformation.Columns[0].HeaderCell.SortGlyphDirection =
						SortOrder.Ascending;
					// With no row selected, OpenPatient falls back to the typed text until the
					// user picks a row.
					foreach (DataGridViewRow dgvr in grdMoreInformation.SelectedRows)
					{
						dgvr.Selected = false;
					}
					txtPatientLastName.Tag = "PatientsLookup|Descriptor";
					pnlMoreInformation.Visible = true;
					txtPatientLastName.TextChanged += txtPatientLastName_TextChanged;

					Application.DoEvents();
				}
				catch
				{
					// Leaving the flag false makes the next keystroke retry the search.
					_patientLastNameBound = false;
					txtPatientLastName.TextChanged += txtPatientLastName_TextChanged;
					return;
				}
				_patientLastNameBound = true;
			}
			// Runs straight after a fresh load too, so the first list shown is already filtered by
			// the typed text.
			if (_patientLastNameBound)
			{
				var filteredPatients = new SortableBindingList<Patient>();
				SortableBindingList<Patient> cachedPatients =
					(SortableBindingList<Patient>)
					_grdMoreInformationBindableList;
				foreach (Patient patient in cachedPatients)
				{
					if (txtPatientLastName.Text.Length > 0)
					{
						// Only the first three tokens count: last name, first name, then contact
						// number prefix. Example: "SMITH JOHN 082" keeps rows where all three
						// prefixes match. Empty text adds no rows.
						string[] tokens = txtPatientLastName.Text.Split(' ');
						if (tokens.Length == 1)
						{
							if (patient.LastName.StartsWith(tokens[0].ToUpper()))
								filteredPatients.Add(patient);
						}
						else if (tokens.Length == 2)
						{
							if (patient.LastName.StartsWith(tokens[0].ToUpper()) &&
								(patient.FirstName.StartsWith(
									tokens[1].ToUpper())))
								filteredPatients.Add(patient);
						}
						else if (tokens.Length >= 3)
						{
							if (patient.LastName.StartsWith(tokens[0].ToUpper()) &&
								(patient.FirstName.StartsWith(
									tokens[1].ToUpper())) &&
								(patient.ContactNumber.StartsWith(
									tokens[2].ToUpper())))
								filteredPatients.Add(patient);
						}
					}
				}
				// The cache itself is untouched, so deleting characters widens the match again
				// without a new search, as long as two or more characters remain.
				grdMoreInformation.DataSource = filteredPatients;
				foreach (DataGridViewRow dgvr in grdMoreInformation.SelectedRows)
				{
					dgvr.Selected = false;
				}
				pnlMoreInformation.Visible = true;
			}
			// Below two characters the cache is dropped and the list hidden. Example: "SM", then
			// Backspace to "S", unbinds; typing "SA" then runs a new search.
			if (txtPatientLastName.Text.Length < 2)
			{
				_patientLastNameBound = false;
				txtPatientLastName.Focus();
				pnlMoreInformation.Visible = false;
			}
		}

		private void txtPatientLastName_DownArrowPressed(object sender,
															EventArgs e)
		{
			// Does nothing unless the list is showing. Otherwise it selects the first row so that
			// Enter in the grid opens that match.
			if (!pnlMoreInformation.Visible)
				return;
			if (grdMoreInformation.Rows.Count > 0)
			{
				grdMoreInformation.Rows[0].Selected = true;
			}
			grdMoreInformation.Focus();
		}

		/// <summary>
		/// Enter order: first name, contact, D.O.B, address, file number, medical aid, medical aid
		/// number. Shift+Enter walks the same chain backwards.
		/// </summary>
		private void txtPatientFirstName_EnterPressed(object sender, EventArgs e)
		{
			NavigateToPatientContact();
		}

		private void txtPatientFirstName_ShiftEnterPressed(object sender,
															EventArgs e)
		{
			// Shift+Enter from the first field returns to the last-name box.
			NavigateToPatient();
		}

		private void txtPatientContact_EnterPressed(object sender, EventArgs e)
		{
			NavigateToPatientAge();
		}

		private void txtPatientContact_ShiftEnterPressed(object sender,
															EventArgs e)
		{
			NavigateToPatientFirstName();
		}

		private void txtPatientAge_EnterPressed(object sender, EventArgs e)
		{
			NavigateToPatientAddress();
		}

		private void txtPatientAge_ShiftEnterPressed(object sender, EventArgs e)
		{
			NavigateToPatientContact();
		}

		private void txtPatientAddress_EnterPressed(object sender, EventArgs e)
		{
			NavigateToPatientFileNumber();
		}

		private void txtPatientAddress_ShiftEnterPressed(object sender,
															EventArgs e)
		{
			NavigateToPatientAge();
		}

		private void txtPatientFileNumber_EnterPressed(object sender,
														EventArgs e)
		{
			NavigateToPatientMedicalAid();
		}

		private void txtPatientFileNumber_ShiftEnterPressed(object sender,
															EventArgs e)
		{
			NavigateToPatientAddress();
		}

		private void txtPatientMedicalAid_EnterPressed(object sender,
														EventArgs e)
		{
			NavigateToPatientMedicalAidNumber();
		}

		private void txtPatientMedicalAid_ShiftEnterPressed(object sender,
															EventArgs e)
		{
			NavigateToPatientFileNumber();
		}

		private void txtPatientMedicalAidNumber_EnterPressed(object sender,
															EventArgs e)
		{
			// Enter on the last field saves and leaves forward, the same as Ctrl+Enter.
			UpdatePatient();
			if (LeaveRecordForward != null)
				LeaveRecordForward(this, (Patient)_patient);
		}

		private void txtPatientMedicalAidNumber_ShiftEnterPressed(object sender,
															EventArgs e)
		{
			NavigateToPatientMedicalAid();
		}

		#region navigations
		private void NavigateToPatient()
		{
			txtPatientLastName.Select();
		}

		private void NavigateToPatientFirstName()
		{
			txtPatientFirstName.Select();
		}

		private void NavigateToPatientContact()
		{
			txtPatientContact.Select();
		}

		private void NavigateToPatientAge()
		{
			txtPatientAge.Select();
		}

		private void NavigateToPatientAddress()
		{
			txtPatientAddress.Select();
		}

		private void NavigateToPatientFileNumber()
		{
			txtPatientFileNumber.Select();
		}

		private void NavigateToPatientMedicalAid()
		{
			txtPatientMedicalAid.Select();
		}

		private void NavigateToPatientMedicalAidNumber()
		{
			txtPatientMedicalAidNumber.Select();
		}
		#endregion navigations
		#endregion patient

		#region grd

		/// <summary>
		/// Attached to both the grid and its panel.
		/// </summary>
		private void grdMoreInformation_Enter(object sender, EventArgs e)
		{
			if (NewInstruction != null)
				NewInstruction(this,
							   new InstructionEventArgs()
								   {
									   Instruction =
										   "PATIENT_MoreInformationGrid_F8"
								   });
		}

		private void grdMoreInformation_EnterPressed(object sender, EventArgs e)
		{
			// Opens using the selected row's Descriptor. Double-click in the grid does the same.
			OpenPatient();
		}

		private void grdMoreInformation_CellMouseDoubleClick(object sender,
															DataGridViewCellMouseEventArgs e)
		{
			OpenPatient();
		}

		private void pnlMoreInformation_EscPressed(object sender, EventArgs e)
		{
			// Esc, Leave and Shift+Enter all close the list: they clear rows, return focus to the
			// last-name box and hide the panel.
			grdMoreInformation.Rows.Clear();
			NavigateToPatient();
			pnlMoreInformation.Visible = false;
		}

		private void pnlMoreInformation_Leave(object sender, EventArgs e)
		{
			grdMoreInformation.Rows.Clear();
			NavigateToPatient();
			pnlMoreInformation.Visible = false;
		}

		private void grdMoreInformation_ShiftEnterPressed(object sender,
														EventArgs e)
		{
			grdMoreInformation.Rows.Clear();
			NavigateToPatient();
			pnlMoreInformation.Visible = false;
		}

		/// <summary>
		/// Toggles the sort. Clicking the sorted column while it is ascending makes it descending.
		/// Clicking any other column, or the sorted one while descending, sorts ascending; a
		/// different column also clears the old column's glyph. Example: Last Name ascending, click
		/// Last Name, gives descending; click File Number and it sorts ascending with the Last Name
		/// glyph removed. Exceptions are swallowed, so a failed sort leaves the grid as it was.
		/// </summary>
		private void grdMoreInformation_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				DataGridViewColumn newColumn = grdMoreInformation.Columns[e.ColumnIndex];
				DataGridViewColumn oldColumn = grdMoreInformation.SortedColumn;
				ListSortDirection direction;
				if (oldColumn != null)
				{
					// Sort the same column again, reversing the SortOrder.
					if (oldColumn == newColumn &&
						grdMoreInformation.SortOrder == SortOrder.Ascending)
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
					newColumn.HeaderCell.SortGlyphDirection =
						direction == ListSortDirection.Ascending
							? SortOrder.Ascending
							: SortOrder.Descending;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Gives every column an equal share of the grid width. Columns.Count includes the hidden
		/// Descriptor column, so a 750-pixel grid with six columns sets each width to 125.
		/// </summary>
		private void grdMoreInformation_Resize(object sender, EventArgs e)
		{
			double width = grdMoreInformation.Width;
			double columnCount = grdMoreInformation.Columns.Count;
			double columnWidth = width / columnCount;
			foreach (DataGridViewColumn column in grdMoreInformation.Columns)
			{
				column.Width = (Int32)columnWidth;
			}
		}
		#endregion grd

		#endregion event handlers

		#region private methods

		/// <summary>
		/// Chooses the selected grid row's Descriptor, or else the typed last name. An empty choice
		/// raises a message and returns false. If a patient is already loaded, it only moves to the
		/// first name; otherwise it loads the file, falling back to a new Patient when the result
		/// is null or an exception is thrown. Every path after the empty check returns true.
		/// </summary>
		public bool OpenPatient()
		{
			string patientSelection;
			// Both checks are needed: CurrentRow can stay set after the selection has been
			// cleared.
			if ((grdMoreInformation.CurrentRow == null) ||
				(grdMoreInformation.SelectedRows.Count == 0))
				patientSelection = txtPatientLastName.Text;
			else
				patientSelection =
					grdMoreInformation.Rows[
						grdMoreInformation.SelectedRows[0].
							Index].Cells["Descriptor"].Value.ToString();
			pnlMoreInformation.Visible = false;
			if (patientSelection == "")
			{
				if (Message != null)
					Message(this, "You must enter at least a patient name to open!");
				NavigateToPatient();
				return false;
			}
			if (_patient.PatientID.Length > 0)
			{
				NavigateToPatientFirstName();
				return true;
			}
			// Clearing the boxes also fires TextChanged on the last-name box, which drops the
			// cached lookup and hides the grid.
			ClearForm();
			try
			{
				var pmfs = new PatientManagementFileService();
				_patient = pmfs.GetPatientFile(_patientFilePath,
											   patientSelection, false) ??
						  new Patient();
			}
			catch (Exception)
			{
				MessageBox.Show("Invalid Patient File", "Invalid Patient File",
								MessageBoxButtons.OK);
				_patient = new Patient();
			}
			// No ID or an empty last name means no match was found. The chosen text becomes the
			// new patient's last name; for a grid pick, that is the Descriptor string.
			if ((_patient.PatientID.Length == 0) || (_patient.LastName == ""))
			{
				_patient.LastName = patientSelection;
				lblPatientName.Text = "New Patient Last Name";
				lblPatientName.ForeColor = Color.Red;
			}
			else
			{
				lblPatientName.Text = "Exist Patient Last Name";
				lblPatientName.ForeColor = Color.Green;
				btnLoadRepeatScript.Visible = true;
			}

			txtPatientFirstName.Text = _patient.FirstName;
			// For a new patient, this can restart the live lookup through TextChanged.
			// UnBindControl below hides any list it shows.
			txtPatientLastName.Text = _patient.LastName;
			txtPatientContact.Text = _patient.ContactNumber;
			txtPatientMedicalAid.Text = _patient.MedicalAid;
			txtPatientMedicalAidNumber.Text = _patient.MedicalAidNumber;
			txtPatientAddress.Text = _patient.Address;
			txtPatientAge.Text = _patient.DOB;
			txtPatientFileNumber.Text = _patient.FileNumber;

			UnBindControl();
			NavigateToPatientFirstName();
			return true;
		}

		/// <summary>
		/// Writes the boxes back to the record and saves it. For a loaded patient, any change to
		/// last name, first name or contact needs confirmation. Validation errors are raised one
		/// Message each and nothing is saved. A new patient is saved as built from the boxes. A
		/// loaded patient first has its file moved if the Descriptor changed, then receives the
		/// edited values. _patient is replaced only when SavePatientFile returns an object.
		/// </summary>
		public void UpdatePatient()
		{
			var patient = (Patient)_patient;
			if (_patient.PatientID.Length > 0)
			{
				if ((txtPatientLastName.Text != patient.LastName) ||
					(txtPatientFirstName.Text != patient.FirstName) ||
					(txtPatientContact.Text != patient.ContactNumber))
				{
					string changes = "";

					// Example: changing SMITH to SMYTH adds "You have changed your patient's Last
					// Name from SMITH to SMYTH." Several such sentences can be joined into one
					// message.
					if (txtPatientLastName.Text != patient.LastName)
						changes +=
						   "You have changed your patient's Last Name from " +
							   patient.LastName + " to " +
							   txtPatientLastName.Text + ".";
					if (txtPatientFirstName.Text != patient.FirstName)
						changes +=
						   "You have changed your patient's First Name from " +
							   patient.FirstName + " to " +
							   txtPatientFirstName.Text + ".";
					if (txtPatientContact.Text != patient.ContactNumber)
						changes +=
						   "You have changed your patient's Contact Number from " +
							   patient.ContactNumber + " to " +
							   txtPatientContact.Text + ".";

					// Button2, Cancel, is the default button, so pressing Enter at the prompt
					// restores the three boxes and saves nothing.
					if (MessageBox.Show(changes +
									" If this was accidental click on 'Cancel'.  NOTE: To create a new patient you must click on the 'New' button! ",
									"Changing Patient Particulars",
									MessageBoxButtons.OKCancel,
									MessageBoxIcon.Question,
									MessageBoxDefaultButton.Button2) ==
						DialogResult.Cancel)
					{
						txtPatientLastName.Text = patient.LastName;
						txtPatientFirstName.Text = patient.FirstName;
						txtPatientContact.Text = patient.ContactNumber;
						NavigateToPatient();
						return;
					}
				}
			}
			// Built from the form only to validate and compare descriptors; it carries no
			// PatientID, and the ID number, which the form does not show, is the loaded one's.
			var editedPatient = new Patient()
					 {
						 IDNumber = patient.IDNumber,
						 LastName = txtPatientLastName.Text,
						 FirstName = txtPatientFirstName.Text,
						 DOB = txtPatientAge.Text,
						 MedicalAid = txtPatientMedicalAid.Text,
						 MedicalAidNumber =
							 txtPatientMedicalAidNumber.Text,
						 ContactNumber = txtPatientContact.Text,
						 Address = txtPatientAddress.Text,
						 FileNumber = txtPatientFileNumber.Text
					 };

			if (!editedPatient.Validate())
			{
				foreach (string error in editedPatient.ValidationErrors)
				{
					if (Message != null) Message(this, error);
				}
				NavigateToPatient();
				return;
			}
			var pmfs = new PatientManagementFileService();
			if (_patient.PatientID.Length == 0)
			{
				patient = editedPatient;
			}
			else
			{
				// A different Descriptor means the stored file must move from the old descriptor
				// to the new one before saving. If MovePatientFile returns false, the save is
				// abandoned and the record keeps its old values.
				if (editedPatient.Descriptor != patient.Descriptor)
				{
					if (!pmfs.MovePatientFile(_patientFilePath, patient.Descriptor,
											  editedPatient.Descriptor))
					{
						if (Message != null)
							Message(this,
									"The patient file name was changed but the file name could not be renamed because it already exists. Please change the patient name back to the original name or create a new patient instead!");
						NavigateToPatient();
						return;
					}
				}
				// Copying into the loaded object, rather than saving editedPatient, keeps its
				// PatientID and any other properties the form does not show.
				patient.IDNumber = editedPatient.IDNumber;
				patient.LastName = editedPatient.LastName;
				patient.FirstName = editedPatient.FirstName;
				patient.MedicalAidNumber = editedPatient.MedicalAidNumber;
				patient.MedicalAid = editedPatient.MedicalAid;
				patient.ContactNumber = editedPatient.ContactNumber;
				patient.Address = editedPatient.Address;
				patient.FileNumber = editedPatient.FileNumber;
				patient.DOB = editedPatient.DOB;
			}

			Patient savedPatient = pmfs.SavePatientFile(_patientFilePath, patient, false);
			// A null result means the save failed. _patient keeps the edited values but is not
			// replaced.
			if (savedPatient == null)
			{
				if (Message != null)
					Message(this, "The patient could not be saved!");
				NavigateToPatient();
				return ;
			}
			_patient = savedPatient;
		}


		/// <summary>
		/// Drops the cached-lookup flag, hides the list and focuses the last-name box. The grid's
		/// DataSource is left as it is.
		/// </summary>
		private void UnBindControl()
		{
			_patientLastNameBound = false;
			pnlMoreInformation.Visible = false;
			NavigateToPatient();
		}

		/// <summary>
		/// Walks child controls recursively. It clears only controls whose exact type is
		/// CustomizedTextBox, so labels, buttons and subclasses are left untouched. Boxes that are
		/// already empty are not assigned.
		/// </summary>
		private static void ClearFormData(Control.ControlCollection
												controlCollection)
		{
			foreach (Control item in controlCollection)
			{
				if (item.Controls.Count > 0)
				{
					ClearFormData(item.Controls);
				}
				if ((item.GetType() == typeof(CustomizedTextBox)) &&
					(item.Text != ""))
				{
					item.Text = "";
				}
			}
		}

		private void ClearForm()
		{
			ClearFormData(pnlPatient.Controls);
		}

		/// <summary>
		/// Asks DTOService.Instance for the list on every read, using the settings stored by
		/// BindControl.
		/// </summary>
		public List<ProviderDTO> ProviderList
		{
			get
			{
				DTOService appService = DTOService.Instance(_dataProvider,
															_connectionString);
				return appService.ProviderList;
			}
		}

		public AutoCompleteStringCollection AC_GetProviderList()
		{
			// Fills the cache only while it is empty. If the service returns no providers, the
			// next call reads the list again.
			if (_ac_providerList.Count == 0)
			{
				foreach (var provider in ProviderList)
				{
					_ac_providerList.Add(provider.Description);
				}
			}
			return _ac_providerList;
		}
		#endregion private methods
	}
}
