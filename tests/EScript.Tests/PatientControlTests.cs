/*
 * Drives a PatientControl by keystrokes in a ControlHost, against a fresh medicines database and a
 * new temp patient directory, in three passes over the same control with BindControl called before
 * each. The first pass types and saves a new patient. The second opens that patient from the grid
 * that a two-letter prefix brings up, edits the address and saves again. The third tries to open
 * and save with no last name. Every message the control raises in any pass goes into one list, so
 * the last assertion checks the whole sequence in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EScript.WindowsFormsControls;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EScriptDomain.ServiceObjects;
using Xunit;

namespace EScript.Tests
{
    /// <summary>
    /// Joins the "Medicines database" collection, so it never runs at the same time as other tests
    /// that set the static data-layer settings.
    /// </summary>
    [Collection("Medicines database")]
    public class PatientControlTests
    {
        [Fact]
        public void PatientIsSavedListedByTwoLettersOpenedEditedAndAnEmptyLastNameIsReported()
        {
            // A GUID-named directory keeps this run's patient files apart from any other run's.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string connectionString = MedicinesDb.Create();
            var control = new PatientControl();
            var messages = new List<string>();
            control.Message += (s, m) => messages.Add(m);
            using (var host = new ControlHost(control))
            {
                control.BindControl(dir, MedicinesDb.Provider, connectionString);
                control.SetFocus();
                host.Type("Smith");
                host.Press(Keys.Return);
                host.Type("John");
                host.Press(Keys.Return);
                host.Type("0825551234");
                // Ctrl+Return saves. File number and DOB were never typed, so the descriptor is
                // the five key fields, lower-cased and joined by underscores, with two empty ends:
                // "smith_john_0825551234__".
                host.Press(Keys.Control | Keys.Return);
                Assert.Empty(messages);
                var service = new PatientManagementFileService();
                Patient first = service.GetPatientFile(dir, "smith_john_0825551234__", false);
                first.IDNumber = "7601015555088";   // kept in the file; the form does not show it
                service.SavePatientFile(dir, first, false);

                control.BindControl(dir, MedicinesDb.Provider, connectionString);
                control.SetFocus();
                // Typing only "Sm" fills grdMoreInformation with matching patients, names
                // upper-cased.
                host.Type("Sm");
                var grid = host.Find<DataGridView>("grdMoreInformation");
                Assert.True(grid.Visible);
                Assert.Equal(new object[] { "SMITH", "JOHN" }, new[] { grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value });
                // Down moves into the grid and Return opens the selected row.
                host.Press(Keys.Down, Keys.Return);
                Assert.Equal(new[] { "Exist Patient Last Name", "John", "0825551234" }, new[] { host.Find<Label>("lblPatientName").Text,
                    host.Find<TextBox>("txtPatientFirstName").Text, host.Find<TextBox>("txtPatientContact").Text });
                host.Press(Keys.Return, Keys.Return, Keys.Return);
                host.Type("5 Oak Street");
                host.Press(Keys.Control | Keys.Return);
                Patient saved = service.GetPatientFile(dir, "smith_john_0825551234__", false);
                // Same descriptor and same PatientID: the form's save overwrote the existing file
                // instead of adding a patient.
                Assert.Equal(new[] { "5 Oak Street", "7601015555088", first.PatientID }, new[] { saved.Address, saved.IDNumber, saved.PatientID });

                control.BindControl(dir, MedicinesDb.Provider, connectionString);
                control.SetFocus();
                // Return with the last name empty raises "You must enter at least a patient name
                // to open!".
                host.Press(Keys.Return);
                // Focus jumps straight to the first name so the last name stays empty. The
                // Ctrl+Return save then fails Patient validation and raises the last-name message.
                host.Find<TextBox>("txtPatientFirstName").Select();
                host.Type("Ann");
                host.Press(Keys.Control | Keys.Return);
                Assert.Equal(new[] { "You must enter at least a patient name to open!", "The patient's Last Name must be filled in" }, messages);
            }
            Directory.Delete(dir, true);
        }
    }
}
