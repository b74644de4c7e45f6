using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EScript.WindowsFormsApplication;
using MiteVel.Printing;
using Xunit;
using Store = IxteLor.WindowsFormsSettings.PrinterSettings;

namespace EScript.Tests
{
    /// <summary>
    /// Needs the printer stand-in (stubs/printer.sh, queue PDF). Puts the saved print settings back.
    /// Runs alone: another test's print preview open at the same time would be taken for its own.
    /// </summary>
    [CollectionDefinition("Printing configuration", DisableParallelization = true)]
    [Collection("Printing configuration")]
    public class PrintingConfigurationFormTests
    {
        [Fact]
        public void PrinterPaperFontMarginsAndOffsetsShowASampleAndAreThereAtTheNextOpen()
        {
            // Snapshot of every stored setting by name, used by the finally block to put the store
            // back.
            var before = Store.Default.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Store.Default[p.Name]);
            try
            {
                PrintEngine sample = null;
                using (var host = new ControlHost(new PrintingConfigurationForm()))
                using (var timer = new Timer { Interval = 200 })
                {
                    Assert.Equal("PDF", host.Find<ComboBox>("ddlPrinter").Text);
                    Assert.Equal(new object[] { "A4", "A5" }, host.Find<ComboBox>("ddlPaperSize").Items.Cast<object>());
                    host.Find<ComboBox>("ddlPaperSize").Text = "A5";
                    host.Find<Label>("lblFontScriptProduct").Font = new Font("Arial", 14, FontStyle.Bold);   // as the font dialog sets it
                    host.Find<TextBox>("txtLeftMargin").Select();
                    foreach (string value in new[] { "10", "12", "8", "9", "", "30", "15" })
                    {
                        host.Type(value);
                        host.Press(Keys.Return);
                    }
                    // A Windows Forms timer ticks on the UI thread, so its ticks keep firing
                    // inside the preview's modal message loop.
                    timer.Tick += delegate
                    {
                        var preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                        if (preview == null) return;
                        sample = (PrintEngine)preview.Document;
                        preview.Close();
                    };
                    timer.Start();
                    // PerformClick returns only after the tick has closed the preview, which is
                    // why sample can be read on the next line.
                    host.Find<Button>("btnViewSamplePage").PerformClick();
                    Assert.Equal(new[] { "PDF", "A5" }, new[] { sample.PrinterSettings.PrinterName, sample.DefaultPageSettings.PaperSize.PaperName });
                    // Once the last Return is pressed, focus has moved on to btnSave.
                    Assert.Same(host.Find<Button>("btnSave"), host.Focused);
                    host.Find<Button>("btnSave").PerformClick();   // Return on a plain Button is Mono's own key-up click
                }
                // Reload drops the in-memory values, so the second form reads what Save wrote.
                Store.Default.Reload();

                using (var host = new ControlHost(new PrintingConfigurationForm()))
                {
                    Assert.Equal(new object[] { "PDF", "A5", 14f, true, "10", "12", "8", "9", "30", "15" }, new object[] {
                        host.Find<ComboBox>("ddlPrinter").Text, host.Find<ComboBox>("ddlPaperSize").Text,
                        host.Find<Label>("lblFontScriptProduct").Font.Size, host.Find<Label>("lblFontScriptProduct").Font.Bold }
                        .Concat(new[] { "txtLeftMargin", "txtTopMargin", "txtBottomMargin", "txtRightMargin", "txtLeftOffset", "txtTopOffset" }
                            .Select(n => host.Find<TextBox>(n).Text)));
                }
            }
            finally
            {
                // Writes every original value back and saves, so later runs and the program see
                // the settings as they were before.
                foreach (var setting in before) Store.Default[setting.Key] = setting.Value;
                Store.Default.Save();
            }
        }
    }
}
