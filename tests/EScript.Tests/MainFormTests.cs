using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EScript.WindowsFormsApplication;
using EScript.WindowsFormsControls;
using EScript.WindowsFormsControls.EventArguments;
using IxteLor.WindowsFormsSettings;
using Xunit;

namespace EScript.Tests
{
    [Collection("Medicines database")]
    public class MainFormTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void TheProductBrowserOpensFromTheScriptAndHandsItsProductToTheScriptLine()
        {
            string db = Path.GetTempFileName();
            MedicinesDb.Create(db);
            MediScriptSettings.Default["LorvalorFolderPath"] = db;
            using (MainForm form = new MainForm())
            {
                form.Show();
                ScriptControl script = Field<ScriptControl>(form, "scriptControl");
                SearchControl search = Field<SearchControl>(form, "searchControl");

                Field<Button>(script, "btnEthnicalAndGenericProductBrowser").PerformClick();
                Assert.True(search.Visible);
                Assert.False(script.Visible);

                Field<SearchControl.AddToScriptDelegate>(search, "AddToScript")(search,
                    new AddToScriptEventArgs { ProductName = "PYRETOL PAED Syrup 100 ml" });
                Assert.False(search.Visible);
                Assert.Equal("PYRETOL PAED Syrup 100 ml", Field<CustomizedTextBox>(script, "txtProductDescription").Text);
                Assert.Equal("5 ml", Field<CustomizedTextBox>(script, "txtDosageAmount").Text);
            }
        }
    }
}
