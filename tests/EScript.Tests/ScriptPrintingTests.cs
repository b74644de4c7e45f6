/*
 * Prints a patient's latest script through PROService.PrintScript and checks the PrintEngine that
 * results: each box's text, which boxes may run on to another page, the page count, and that the
 * security line is inked. Boxes and their texts are read from the engine's private fields by
 * reflection. Pages renders the engine through a PreviewPrintController into bitmaps, which Inked
 * scans for dark pixels. Other tests build an engine directly to check word wrapping and that
 * printing ends on an oversized item. The last two call Mapper to check that hidden lines are left
 * out and blank details print as N/A.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using MiteVel.Lorvalor.EScriptDomain.PRO;
using MiteVel.Lorvalor.EScriptDomain.ServiceObjects;
using MiteVel.Printing;
using Xunit;

namespace EScript.Tests
{
    /// <summary>
    /// Needs a printer (stubs/printer.sh) and a display. PrintScript ends in a modal preview: a timer
    /// takes the PrintEngine from it and closes it, and the test then reads the engine's boxes.
    /// </summary>
    public class ScriptPrintingTests
    {
        /// <summary>
        /// One 8-point font, given to every print style, so the layout does not depend on stored
        /// font settings.
        /// </summary>
        static readonly Font F = new Font("Arial", 8);

        static Patient NewPatient(int lines)
        {
            var script = new Script { Repeat = 2, Doctor = new Doctor { DoctorNameAndDegree = "Dr A Jones MBChB" },
                Practice = new Practice { PracticeNumber = "0123", PracticeTel = "021 555", PracticeFax = "021 556", PracticeEmail = "dr@example.org",
                    PracticeAddressLineOne = "1 Main Road", PracticeAddressLineTwo = "Town", PracticeAddressLineThree = "8001",
                    PracticePostalAddressLineOne = "PO Box 1", PracticePostalAddressLineTwo = "Town", PracticePostalAddressLineThree = "8000" } };
            for (int i = 1; i <= lines; i++)
                script.ScriptLineList.Add(new ScriptLine { ProductDescription = "Product " + i, ScriptDescription = "1 tab daily", PackSize = 30,
                    ICD10 = "J45", NappiCodeFirstSixDigits = (100000 + i).ToString(), NappiSuffixLastThreeDigits = i.ToString("000") });
            var patient = new Patient { LastName = "Smith", FirstName = "John", ContactNumber = "082", Address = "2 Side Street",
                MedicalAid = "Aid", MedicalAidNumber = "77", DOB = "1976" };
            patient.ScriptHistoryList.Add(script);
            return patient;
        }

        static PrintEngine Print(Patient patient)
        {
            PROService pro = PROService.Instance();
            pro.DoctorPROFontStyle = pro.PracticePROFontStyle = pro.PracticeAddressPROFontStyle = pro.PatientPROFontStyle = pro.PatientNameFontStyle =
                pro.PatientDetailsPROFontStyle = pro.ProductFontStyle = pro.InstructionFontStyle = pro.SecurityFontStyle =
                pro.ScriptHeadingPROFontStyle = pro.DateHeadingPROFontStyle = pro.SignaturePROFontStyle = pro.RepeatPROFontStyle = F;
            // No signature picture, so nothing needs to be loaded from disk.
            pro.SignaturePicture = "";
            PrintEngine engine = null;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    var preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                    if (preview == null) return;
                    engine = (PrintEngine)preview.Document;
                    preview.Close();
                };
                timer.Start();
                // A4 with 50 for every margin and 0 offsets. The call returns only after the timer
                // has closed the preview and kept its engine.
                pro.PrintScript(patient, "A4", "", 50, 50, 50, 50, 0, 0);
            }
            return engine;
        }

        /// <summary>The printed pages, drawn in hundredths of an inch like the layout.</summary>
        static Bitmap[] Pages(PrintEngine engine)
        {
            var controller = new PreviewPrintController();
            engine.PrintController = controller;
            engine.Print();
            // One bitmap per page the controller produced. Its length is the page count used by
            // the tests.
            return controller.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToArray();
        }

        static bool Inked(Bitmap page, int top, int bottom)
        {
            // Scans rows top to bottom - 1 across the full width. A red value under 128 counts as
            // ink on the white page.
            for (int y = top; y < bottom; y++)
                for (int x = 0; x < page.Width; x++)
                    if (page.GetPixel(x, y).R < 128) return true;
            return false;
        }

        static List<PrintElement> Boxes(PrintEngine engine)
        {
            // The engine keeps its boxes in a private ArrayList, in the order they were added.
            var boxes = (ArrayList)typeof(PrintEngine).GetField("_printElements", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(engine);
            return boxes.Cast<PrintElement>().ToList();
        }

        /// <summary>The texts a box prints, blank lines left out, joined by '|'.</summary>
        static string Texts(PrintElement box)
        {
            var texts = new List<string>();
            foreach (object primitive in (IEnumerable)typeof(PrintElement).GetField("_printPrimitives", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))
            {
                FieldInfo text = primitive.GetType().GetField("Text");
                // A primitive's Text field may hold one string or an array of lines. Both are
                // collected.
                if (text != null) texts.AddRange(text.GetValue(primitive) as string[] ?? new[] { (string)text.GetValue(primitive) });
            }
            return string.Join("|", texts.Where(t => t.Length > 0));
        }

        [Fact]
        public void PrintScriptLaysOutEachSectionAndTheSecurityLine()
        {
            Patient patient = NewPatient(2);
            PrintEngine engine = Print(patient);
            List<PrintElement> boxes = Boxes(engine);

            // Twelve boxes in all. The first eleven are compared here: doctor, contacts,
            // addresses, heading, patient, scheme, date, products (upper-cased with their codes),
            // an empty box, repeats and signature.
            Assert.Equal(new[]
            {
                "Dr A Jones MBChB|0123", "Tel: 021 555|Fax: 021 556|E-Mail: dr@example.org", "1 Main Road|Town|8001|PO Box 1|Town|8000",
                "ELECTRONIC SCRIPT", "Patient Name:|John Smith|Tel Number: 082|Address:|2 Side Street", "Medical Scheme:|Aid|Scheme Number:|77|D.O.B: 1976",
                "     " + patient.LatestScript.DateTime.ToLongDateString(),
                "PRODUCT 1 - [100001 001]|        Sig:1 tab daily- Mitte:30|J45|PRODUCT 2 - [100002 002]|        Sig:1 tab daily- Mitte:30|J45",
                "", "Repeat 2 times", "Dr A Jones MBChB"
            }, boxes.Take(11).Select(Texts));
            // The security line starts with the sums: 100001 + 100002 = 200003, suffixes 001 + 002
            // = 3, and 2 items.
            Assert.StartsWith("#200003-3/2/2-2Items-" + patient.LatestScript.DateTime.ToShortDateString() + "-Electronic script", Texts(boxes[11]));
            // Only the product list may run on; the security line, below its rule, is inked on the page.
            Assert.Equal("SSSSSSSRSSSS", string.Concat(boxes.Select(b => b.RenderFormat == Enums.RenderFormat.Repeatable ? "R" : "S")));
            Bitmap page = Assert.Single(Pages(engine));
            // The scan starts 5 below the box top to pass over the rule, so only the security text
            // itself counts as ink.
            Assert.True(Inked(page, boxes[11].Top + 5, boxes[11].Top + boxes[11].Height));
        }

        [Fact]
        public void ProductListRunsOnToASecondPage()
        {
            // Twenty lines do not fit in the product box on one A4 page, so the list runs on to
            // exactly one more page.
            Assert.Equal(2, Pages(Print(NewPatient(20))).Length);
        }

        /// <summary>
        /// Lets a test supply a box's content as a lambda instead of a PRO class.
        /// </summary>
        sealed class Printable : IPrintable
        {
            readonly System.Action<PrintElement> render;
            public Printable(System.Action<PrintElement> render) { this.render = render; }
            public void Render(PrintElement element) { render(element); }
        }

        /// <summary>Stops after three pages, where an engine that never ends would go on.</summary>
        sealed class ThreePagesAtMost : PrintEngine
        {
            int pages;
            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                base.OnPrintPage(e);
                // Counts pages and forces the end at the third, so the test finishes even if the
                // engine would keep asking for more.
                if (++pages == 3) e.HasMorePages = false;
            }
        }

        [Fact]
        public void AWordWiderThanItsBoxIsPrintedAndAnItemTallerThanTheProductBoxEndsThePrint()
        {
            var engine = new ThreePagesAtMost();
            Rectangle area = engine.UpdatePrintableArea("A4", "", 50, 50, 50, 50);
            engine.AddPrintObject(new Printable(e => e.AddText("E-Mail: reception@averyverylongpracticename.example.org", Brushes.Black, F,
                Enums.Alignment.Left)), Enums.RenderFormat.Static, area.Left, area.Top, 100, 100, Brushes.White);
            // Twenty "Sig" words need more height than this 100×30 Repeatable box. The single page
            // asserted next shows printing ends here instead of repeating the item on new pages.
            engine.AddPrintObject(new Printable(e => e.AddText(string.Join(" ", Enumerable.Repeat("Sig", 20)), Brushes.Black, F,
                Enums.Alignment.Left)), Enums.RenderFormat.Repeatable, area.Left, area.Top + 200, 100, 30, Brushes.White);

            Bitmap page = Assert.Single(Pages(engine));
            // The scan begins below the first printed line, one font height at 100 dpi past the
            // box top plus small offsets. Ink there means the long address wrapped onto the next
            // line.
            Assert.True(Inked(page, area.Top + 4 + (int)F.GetHeight(100) + 2, area.Top + 100));   // the address, on the line below "E-Mail:"
        }

        [Fact]
        public void HiddenLinesAreLeftOutOfProductsAndSecuritySums()
        {
            Patient patient = NewPatient(1);
            List<ScriptLine> lines = patient.LatestScript.ScriptLineList;
            lines.Add(new ScriptLine { ProductDescription = "Free text" });
            lines.Add(new ScriptLine { ProductDescription = "Hidden", NappiCodeFirstSixDigits = "654321", NappiSuffixLastThreeDigits = "002", Visible = false });

            // Each product entry starts with its description before the first '|'. The hidden line
            // is missing and the free-text line is kept.
            Assert.Equal(new[] { "Product 1", "Free text" }, Mapper.ToProduct(patient, F, F).Products.Select(p => p.Split('|')[0]));
            SecurityPRO security = Mapper.ToSecurity(patient, F);
            // Only Product 1's codes are summed: "100001" and suffix 1. The free-text line has no
            // codes but still counts as one of the 2 items.
            Assert.Equal(new[] { "100001", "1", "2" }, new[] { security.SumOfNappiFirstSixCodes, security.SumOfNappiLastThreeCodes, security.NumberOfItems });
        }

        [Fact]
        public void BlankDetailsPrintAsNA()
        {
            // DOB "0" prints as N/A, like the empty scheme fields. The missing first name leaves "
            // Smith" with a leading space, and the empty contact leaves "Tel Number: " with
            // nothing after it.
            var patient = new Patient { LastName = "Smith", DOB = "0" };
            var details = new PrintElement(null, Enums.RenderFormat.Static, 0, 0, 100, 100, Brushes.White);
            var name = new PrintElement(null, Enums.RenderFormat.Static, 0, 0, 100, 100, Brushes.White);
            Mapper.ToPatientDetailsPRO(patient, F).Render(details);
            Mapper.ToPatientPRO(patient, F, F).Render(name);
            Assert.Equal("Medical Scheme:|N/A|Scheme Number:|N/A|D.O.B: N/A", Texts(details));
            Assert.Equal("Patient Name:| Smith|Tel Number: |Address:|N/A", Texts(name));
        }
    }
}
