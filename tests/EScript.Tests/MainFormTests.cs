/*
 * Opens the main window on a freshly built medicines database and drives it through private fields
 * and delegates read by reflection. It checks that the product browser hands its choice back to
 * the script, and that loading a repeat script copies the script instead of sharing it with the
 * patient's history.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EScript.WindowsFormsApplication;
using EScript.WindowsFormsControls;
using EScript.WindowsFormsControls.EventArguments;
using IxteLor.WindowsFormsSettings;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using Xunit;

namespace EScript.Tests
{
    /// <summary>
    /// Tests in this xUnit collection run one at a time, which matters because they share the
    /// static Db settings and MediScriptSettings.Default.
    /// </summary>
    [Collection("Medicines database")]
    public class MainFormTests
    {
        private static T Field<T>(object owner, string name)
        {
            // A wrong name makes GetField return null and the call throw.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        // The main window on a fresh stand-in medicines database, shown.
        private static MainForm Open()
        {
            string db = Path.GetTempFileName();
            MedicinesDb.Create(db);
            // Set before new MainForm, so the window reads the database just created at this
            // temporary path.
            MediScriptSettings.Default["LorvalorFolderPath"] = db;
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        [Fact]
        public void TheProductBrowserOpensFromTheScriptAndHandsItsProductToTheScriptLine()
        {
            using (MainForm form = Open())
            {
                ScriptControl script = Field<ScriptControl>(form, "scriptControl");
                SearchControl search = Field<SearchControl>(form, "searchControl");

                Field<Button>(script, "btnEthnicalAndGenericProductBrowser").PerformClick();
                Assert.True(search.Visible);
                Assert.False(script.Visible);

                // Raises the search control's AddToScript directly, as choosing a product would;
                // the script then shows the product and its dosage amount "5 ml".
                Field<SearchControl.AddToScriptDelegate>(search, "AddToScript")(search,
                    new AddToScriptEventArgs { ProductName = "PYRETOL PAED Syrup 100 ml" });
                Assert.False(search.Visible);
                Assert.Equal("PYRETOL PAED Syrup 100 ml", Field<CustomizedTextBox>(script, "txtProductDescription").Text);
                Assert.Equal("5 ml", Field<CustomizedTextBox>(script, "txtDosageAmount").Text);
            }
        }

        [Fact]
        public void ALoadedRepeatScriptIsANewScriptWhoseEditsLeaveThePatientsHistoryAsItWas()
        {
            var printed = new Script { Repeat = 2, DateTime = new DateTime(2026, 1, 5) };
            printed.ScriptLineList.Add(new ScriptLine { ProductDescription = "PYRETOL Tablet 500 mg", ScriptDescription = "Take 2 Tablets", PackSize = 24 });
            var patient = new Patient { LastName = "Mokoena" };
            patient.ScriptHistoryList.Add(printed);
            using (MainForm form = Open())
            {
                PatientControl patientControl = Field<PatientControl>(form, "patientControl");
                ScriptControl script = Field<ScriptControl>(form, "scriptControl");
                Field<PatientControl.LoadRepeatScriptDelegate>(patientControl, "LoadRepeatScript")(patientControl, patient);

                var loaded = (Script)script.Script;
                Assert.NotEqual(printed.ScriptID, loaded.ScriptID);
                // Loading makes a new script, with a different ID and a date later than the
                // printed one, while Repeat is carried over to both the script and its text box.
                Assert.True(loaded.DateTime > printed.DateTime);
                Assert.Equal(new object[] { 2, "2" }, new object[] { loaded.Repeat, script.Repeat });
                ScriptLine line = Assert.Single(loaded.ScriptLineList);
                Assert.Equal(new object[] { "PYRETOL Tablet 500 mg", "Take 2 Tablets", 24, 9.24 },
                    new object[] { line.ProductDescription, line.ScriptDescription, line.PackSize, Math.Round(line.Price, 2) });
                line.ScriptDescription = "Take 1 tablet at night";
                // The printed line keeps its description and its price of 0.0, while the loaded
                // line has a price worked out on loading. So the lines are copies, and loading
                // adds no script to the history.
                Assert.Equal(new object[] { "Take 2 Tablets", 0.0 }, new object[] { printed.ScriptLineList[0].ScriptDescription, printed.ScriptLineList[0].Price });
                Assert.Same(printed, Assert.Single(patient.ScriptHistoryList));
            }
        }
    }
}
