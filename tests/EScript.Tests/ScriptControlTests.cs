/*
 * Drives ScriptControl by keystrokes and button clicks against a fresh medicines database. It
 * checks a product opened with its dosage looked up and priced, a free-text line, and lines
 * hidden, edited and deleted. It also checks the schedule 6 or 7 flag, reset, and the private
 * CalcPrice markup rules. Each test binds a new control through Bind, which also builds a new
 * database file, and hosts it in a ControlHost. Lines and the repeat count land in the Script
 * passed in, which the tests then read directly. The shared collection keeps the static data-layer
 * settings from being changed by two tests at once.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EScript.WindowsFormsControls;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using Xunit;

namespace EScript.Tests
{
    [Collection("Medicines database")]
    public class ScriptControlTests
    {
        // Bound as the main window binds it, with the markups of the settings store's defaults.
        private static ScriptControl Bind(Script script, double cond1RValue = 100)
        {
            var control = new ScriptControl();
            // MedicinesDb.Create builds a new temp database each time, so no test sees another's
            // data. Only the second markup number, Cond1RValue, differs between tests. The
            // theory's row with 50 shows it is this position.
            control.BindControl(script, MedicinesDb.Provider, MedicinesDb.Create(), 25, cond1RValue, 50, 100, 30, 25);
            return control;
        }

        private static object[] Grid(ControlHost host)
        {
            // First cell of each row in the suggestion grid, which is where the tests read the
            // suggested names from.
            return host.Find<DataGridView>("grdMoreInformation").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray();
        }

        [Fact]
        public void ProductIsOpenedItsDosagePartsLookedUpAndTheLineAddedWithItsPrice()
        {
            var script = new Script();
            ScriptControl control = Bind(script);
            using (var host = new ControlHost(control))
            {
                control.SetFocus();
                host.Type("DOLORAN Tablet 500 mg");
                // F9 fills the grid with two products, the one typed first.
                host.Press(Keys.F9);
                Assert.Equal(new object[] { "DOLORAN Tablet 500 mg", "PYRETOL Tablet 500 mg" }, Grid(host));
                host.Press(Keys.Escape, Keys.F7);
                Assert.Equal(new object[] { "PARACETAMOL" }, Grid(host));
                // Escape closes the grid. The two Returns then open the product and fill the
                // dosage boxes from the database. Note the trailing space in "1 ", which is what
                // the amount box holds.
                host.Press(Keys.Escape, Keys.Return, Keys.Return);
                Assert.Equal(new[] { "Take", "1 ", "Tablet", "tds", "OR", "20" }, new[] { "txtDosageAction", "txtDosageAmount", "txtDosageProduct",
                    "txtDosageInstruction", "txtDosageRoute", "txtProductPackSize" }.Select(n => host.Find<TextBox>(n).Text));

                host.Press(Keys.Return);
                host.Type("2");
                host.Press(Keys.Return, Keys.Return, Keys.F8);
                host.Type("twice");
                host.Press(Keys.Return, Keys.Return, Keys.Return);
                host.Type("30");
                host.Press(Keys.Return, Keys.F8);
                host.Type("Head");
                host.Press(Keys.Return, Keys.Return);

                ScriptLine line = Assert.Single(script.ScriptLineList);
                // The description is built from the parts: amount 2 makes "Tablets" plural and
                // route "OR" prints as "by mouth". The price is for the pack of 30 typed, not the
                // default 20.
                Assert.Equal(new object[] { "DOLORAN Tablet 500 mg", "0100001", "Take 2 Tablets twice a day by mouth", 30, "R51", 17.31 },
                    new object[] { line.ProductDescription, line.UniqueLorvalorCode, line.ScriptDescription, line.PackSize, line.ICD10, Math.Round(line.Price, 2) });
                // The total label shows the sum of the line prices, in rand with "(incl.)".
                Assert.Equal("R 17.31 (incl.)", host.Find<Label>("lblTotalPrice").Text);
                // After a line is added, focus returns to the product box, ready for the next
                // line.
                Assert.Same(host.Find<TextBox>("txtProductDescription"), host.Focused);
            }
        }

        [Fact]
        public void FreeTextLineIsAddedAndLinesAreHiddenEditedAndDeleted()
        {
            var script = new Script();
            ScriptControl control = Bind(script);
            using (var host = new ControlHost(control))
            {
                control.SetFocus();
                host.Type("VITAMIN C");
                // Ctrl+T makes the typed product a free-text line. The text typed next becomes its
                // description.
                host.Press(Keys.Control | Keys.T);
                host.Type("1 daily");
                host.Press(Keys.Return);
                host.Type("30");
                host.Press(Keys.Control | Keys.Return);
                host.Find<TextBox>("txtProductDescription").Select();
                host.Type("CODOLAN Tablet 500/10 mg");
                // Two Returns take CODOLAN's dosage from the database, which builds "Take 0.5
                // Tablet twice a day by mouth" with a double space. Ctrl+Return then adds the
                // line.
                host.Press(Keys.Return, Keys.Return, Keys.Control | Keys.Return);
                Assert.Equal(new[] { "VITAMIN C 1 daily", "CODOLAN Tablet 500/10 mg Take 0.5  Tablet twice a day by mouth" },
                    new[] { host.Find<Label>("ScriptLabel_1").Text, host.Find<Label>("ScriptLabel_2").Text });
                // Only CODOLAN is priced: the free-text line adds nothing to the R 50.79 total.
                Assert.Equal("R 50.79 (incl.)", host.Find<Label>("lblTotalPrice").Text);

                // Hiding keeps the line in the list but sets Visible false and strikes its label
                // through.
                host.Find<Button>("ScriptHideButton_1").PerformClick();
                Assert.False(script.ScriptLineList[0].Visible);
                Assert.True(host.Find<Label>("ScriptLabel_1").Font.Strikeout);

                // Edit loads a line back into the boxes, with its whole description in the
                // free-text box rather than the dosage parts.
                host.Find<Button>("ScriptEditButton_2").PerformClick();
                Assert.Equal(new[] { "CODOLAN Tablet 500/10 mg", "Take 0.5  Tablet twice a day by mouth", "30" }, new[] { "txtProductDescription",
                    "txtFreeTextScriptLine", "txtProductPackSize" }.Select(n => host.Find<TextBox>(n).Text));
                host.Find<TextBox>("txtFreeTextScriptLine").Select();
                host.Type("Take half a tablet twice a day");
                // Saving the edit moves focus to the first line's label. Delete then removes that
                // line (VITAMIN C), and Return moves on to where "2" sets the repeat count.
                host.Press(Keys.Control | Keys.Return);
                Assert.Same(host.Find<Label>("ScriptLabel_1"), host.Focused);
                host.Press(Keys.Delete, Keys.Return);
                host.Type("2");

                ScriptLine line = Assert.Single(script.ScriptLineList);
                Assert.Equal(new object[] { "CODOLAN Tablet 500/10 mg", "Take half a tablet twice a day", 50.79, 2 },
                    new object[] { line.ProductDescription, line.ScriptDescription, Math.Round(line.Price, 2), script.Repeat });
                // Deleting the unpriced free-text line leaves the total at R 50.79.
                Assert.Equal("R 50.79 (incl.)", host.Find<Label>("lblTotalPrice").Text);
            }
        }

        [Fact]
        public void OnlyLinesOfSchedule6Or7ProductsAreFlaggedSo()
        {
            var script = new Script();
            ScriptControl control = Bind(script);
            // The product's schedule is changed in place for this test and put back in finally, so
            // later tests see the original value.
            var product = control.GetLorvalorProduct("CODOLAN Tablet 500/10 mg");
            string schedule = product.DrugSchedule;
            try
            {
                product.DrugSchedule = "99";
                using (var host = new ControlHost(control))
                {
                    control.SetFocus();
                    host.Type("CODOLAN Tablet 500/10 mg");
                    host.Press(Keys.Return, Keys.Return, Keys.Control | Keys.Return);
                }
                ScriptLine line = Assert.Single(script.ScriptLineList);
                // Schedule "99" is not 6 or 7, so the line added under it is not flagged.
                Assert.False(line.IsSchedule6or7);
                control.Script = script;   // handed back, as a repeat script is
                // Handing the script back with the schedule unchanged leaves the flag false.
                Assert.False(line.IsSchedule6or7);
                product.DrugSchedule = "7";
                control.Script = script;
                // Once the product's schedule is "7", assigning the script again re-reads it and
                // sets the flag on the existing line.
                Assert.True(line.IsSchedule6or7);
            }
            finally
            {
                product.DrugSchedule = schedule;
            }
        }

        [Fact]
        public void ResetMakesANewScriptAndTheRepeatBoxShowsItsCount()
        {
            var script = new Script();
            ScriptControl control = Bind(script);
            using (var host = new ControlHost(control))
            {
                host.Find<TextBox>("txtScriptRepeat").Text = "3";
                host.Find<Button>("btnCancelReset").PerformClick();
                Assert.NotSame(script, control.Script);
                // Reset replaces the script. The old object keeps its repeat of 3, and the new one
                // and the repeat box start at 0.
                Assert.Equal(3, script.Repeat);
                Assert.Equal("0", control.Repeat);
                Assert.Equal(0, control.Script.Repeat);
            }
        }

        [Theory]
        [InlineData(10, 20, 30, 0, 100, 18.75)]     // schedule 0: 25% on the pack's share of the cost
        [InlineData(60, 30, 30, 5, 100, 90)]        // schedules 1-7 below Cond1RValue: 50%
        [InlineData(150, 30, 30, 7, 100, 180)]      // schedules 1-7 from Cond2RValue up: R30 flat
        [InlineData(75, 30, 30, 3, 50, 75)]         // schedules 1-7 between the two R-values: no markup
        [InlineData(40, 20, 20, 99, 100, 50)]       // schedule 99: 25%
        [InlineData(40, 20, 20, 8, 100, 0)]         // any other schedule
        [InlineData(40, 0, 20, 0, 100, 0)]          // no standard pack size
        public void CalcPricePricesEachScheduleByItsMarkup(double unitCost, int standardPackSize, int packSize, int schedule,
            double cond1RValue, double expected)
        {
            // The theory's worked rows, taking the cost as unitCost / standardPackSize * packSize:
            // 10/20*30 = 15 and 15*1.25 = 18.75. Next, 60/30*30 = 60 and 60*1.5 = 90. Next, 150 +
            // 30 = 180. With Cond1RValue 50, 75 gets no markup. Last, 40/20*20 = 40 and 40*1.25 =
            // 50. A standard pack size of 0 gives 0 instead of dividing by zero.
            ScriptControl control = Bind(new Script(), cond1RValue);
            // CalcPrice is private, so it is found by reflection and called with the same four
            // arguments the theory supplies.
            object price = typeof(ScriptControl).GetMethod("CalcPrice", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { unitCost, standardPackSize, packSize, schedule });
            // Compared to six decimal places, since the markups are worked in doubles.
            Assert.Equal(expected, (double)price, 6);
        }
    }
}
