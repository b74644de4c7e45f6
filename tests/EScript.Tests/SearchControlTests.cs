/*
 * Drives a SearchControl bound to the medicines database through a hosted form, the way a user
 * would, with typed text and key presses. It checks the products grid after a search in the first
 * tab and again after a search in the second tab. It also records every AddToScript event and
 * expects exactly one product to be added to the script.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EScript.WindowsFormsControls;
using Xunit;

namespace EScript.Tests
{
    /// <summary>
    /// Joining this xUnit collection keeps the test from running in parallel with other tests in
    /// the same collection.
    /// </summary>
    [Collection("Medicines database")]
    public class SearchControlTests
    {
        [Fact]
        public void ProductsAreFoundByProductAndByActiveSubstanceAndOneIsAddedToTheScript()
        {
            var control = new SearchControl();
            var added = new List<string>();
            // Subscribes before binding and typing, so every AddToScript raised during the test is
            // recorded in order.
            control.AddToScript += (s, e) => added.Add(e.ProductName);
            control.BindControl(MedicinesDb.Provider, MedicinesDb.Create());
            using (var host = new ControlHost(control))
            {
                var grid = host.Find<DataGridView>("grdProducts");
                control.SetFocus();
                host.Type("DOLORAN Tablet 500 mg");
                host.Press(Keys.Return, Keys.Return);
                Assert.Equal(new object[] { "DOLORAN Tablet 500 mg" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                host.Press(Keys.Shift | Keys.Return, Keys.F9);
                // The earlier result row stays, and the PYRETOL product is appended after it.
                Assert.Equal(new object[] { "DOLORAN Tablet 500 mg", "PYRETOL Tablet 500 mg" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                host.Find<TabControl>("tabControl1").SelectedIndex = 1;
                host.Find<TextBox>("txtActiveSubstanceDescription").Select();   // Mono raises Selected before the page shows
                host.Type("PARACETAMOL");
                host.Press(Keys.Return, Keys.Return);
                Assert.Equal(4, grid.Rows.Count);
                host.Type("PYRETOL T");
                host.Press(Keys.Down, Keys.Return);
                // Only one name was recorded, so none of the earlier Return presses in either tab
                // raised AddToScript.
                Assert.Equal(new[] { "PYRETOL Tablet 500 mg" }, added);
            }
        }
    }
}
