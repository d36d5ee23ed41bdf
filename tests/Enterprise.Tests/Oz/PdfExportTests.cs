/*
 * Drives the PDF export writer the way a drawing surface would, then opens its output with the
 * PdfPig reader to check pages, text, sizes, outlines and password protection. Each writer test
 * starts a document with BeginDoc on a Hashtable, sets the page size and font, draws, and after
 * EndDoc takes the finished file from that table. Text goes out one character per call between
 * BeginText and EndText, so the reader must join those glyphs back into words. The last test
 * builds a PdfFile page directly and checks how dotted field names are filed into nested groups.
 */
extern alias OzEngine;

using System.Collections;
using UglyToad.PdfPig;
using Xunit;
using PdfWriter = OzEngine::OZPdfWriter;

namespace Enterprise.Tests
{
    /// <summary>
    /// The PDF export's writer, as the PDF drawing surface drives it: a page with a line and a
    /// text in a standard font, and a second page of another size, written into the export memory
    /// map and opened with a PDF reader; and the form fields, filed in the groups their dotted
    /// names give.
    /// </summary>
    public class PdfExportTests
    {
        /// <summary>
        /// Advances x by a fixed 7 units per character, so "Total" drawn from 20 puts its glyphs at
        /// 20, 27, 34, 41 and 48 on one baseline.
        /// </summary>
        private static void DrawText(PdfWriter writer, string text, double x, double y)
        {
            writer.BeginText();
            foreach (char ch in text)
            {
                writer.CharOutEx(x, y, 0, ch, 0);
                x += 7;
            }
            writer.EndText();
        }

        [Fact]
        public void PagesDrawnThroughTheWriterOpenAsAPdfWithTheirTextAndSizes()
        {
            var writer = new PdfWriter("out/report.pdf", 1);
            writer.SetInfo("Statement", "", "", "", "");
            var files = new Hashtable();
            writer.BeginDoc(files);
            // The size set after BeginDoc and before any drawing is the size of the first page,
            // which the reader later sees as 300 by 200.
            writer.SetPageWidth(300);
            writer.SetPageHeight(200);
            writer.SetRGBColorStroke(1, 0, 0);
            writer.MoveTo(10, 20);
            writer.LineTo(290, 20);
            writer.Stroke();
            writer.SetFont("Arial", 12, false, false);
            DrawText(writer, "Total", 20, 40);
            // NewPage closes the first page, so the sizes and font set after it apply only to the
            // second page, 400 by 250.
            writer.NewPage();
            writer.SetPageWidth(400);
            writer.SetPageHeight(250);
            writer.SetFont("Courier New", 10, true, false);
            DrawText(writer, "(Page 2)", 20, 40);
            writer.EndDoc();

            // The finished bytes are stored under the same path that was passed to the
            // constructor, so this key must match it.
            byte[] pdf = (byte[])files["out/report.pdf"];
            Assert.StartsWith("%PDF-1.4", System.Text.Encoding.ASCII.GetString(pdf, 0, 8));
            using (var doc = PdfDocument.Open(pdf))
            {
                Assert.Equal(2, doc.NumberOfPages);
                Assert.Equal("Statement", doc.Information.Title);
                var first = doc.GetPage(1);
                Assert.Equal(300, first.Width);
                Assert.Equal(200, first.Height);
                Assert.Equal("Total", first.Text);
                var second = doc.GetPage(2);
                Assert.Equal(400, second.Width);
                Assert.Equal("(Page 2)", second.Text);
            }
        }

        [Fact]
        public void GlyphsReadBackAsTheTextTheyStandForAndOutlineItemsNest()
        {
            var writer = new PdfWriter("glyphs.pdf", 0);
            var files = new Hashtable();
            writer.BeginDoc(files);
            writer.SetFont("Malgun Gothic", 12, false, false);
            writer.BeginText();
            // The reader builds the page text from the character given with each glyph, not from
            // the glyph number. GlyphOutMulti ties one glyph to the two letters "fi".
            writer.GlyphOut(20, 40, 0, 0x0D28, '\uD55C');
            writer.GlyphOutMulti(34, 40, 0, 0x0D29, "fi");
            writer.EndText();
            // A parent of -1 makes a top-level item, and the returned handle is passed as the
            // parent of "Detail" so that it nests under "Accounts".
            int top = writer.AddOutline(-1, "Accounts", 0, 0);
            writer.AddOutline(top, "Detail", 0, 100);
            writer.EndDoc();

            using (var doc = PdfDocument.Open((byte[])files["glyphs.pdf"]))
            {
                Assert.Equal("\uD55Cfi", doc.GetPage(1).Text);
                Assert.True(doc.TryGetBookmarks(out var bookmarks));
                var root = Assert.Single(bookmarks.Roots);
                Assert.Equal("Accounts", root.Title);
                Assert.Equal("Detail", Assert.Single(root.Children).Title);
            }
        }

        [Fact]
        public void APasswordEncryptsTheFileSoOnlyThePasswordOpensIt()
        {
            var writer = new PdfWriter("locked.pdf", 1);
            writer.SetInfo("Statement", "", "", "", "");
            // The reader is given the first password, "secret", further down.
            writer.SetPasswords("secret", "owner", -64 | 4);
            var files = new Hashtable();
            writer.BeginDoc(files);
            writer.SetFont("Arial", 12, false, false);
            DrawText(writer, "Total", 20, 40);
            writer.EndDoc();

            byte[] pdf = (byte[])files["locked.pdf"];
            // Without the password, the first page cannot be read, and any exception type passes.
            Assert.ThrowsAny<System.Exception>(() => PdfDocument.Open(pdf).GetPage(1));
            using (var doc = PdfDocument.Open(pdf, new ParsingOptions { Password = "secret" }))
            {
                Assert.Equal("Statement", doc.Information.Title);
                Assert.Equal("Total", doc.GetPage(1).Text);
            }
        }

        // A field under a group of a group that exists goes into the nested group, made for it.
        [Fact]
        public void AFieldGoesIntoItsNestedGroupUnderAnExistingGroup()
        {
            // Builds a page straight from a PdfFile over a memory stream, without going through
            // the writer.
            var page = new OzEngine::PdfFile(new OzEngine::OZMemoryStream(), 72, 0).xKWcQ.Add();
            new OzEngine::PdfPushButton(page, "acct.ok");
            var button = new OzEngine::PdfPushButton(page, "acct.detail.print");

            var fields = new OzEngine::PdfFormFieldList();
            // Only the print button lies under "acct.detail"; "acct.ok" sits one level up, so the
            // lookup finds exactly one field.
            page.getOwner().X8Vbq().GetFields("acct.detail", fields, false);

            Assert.Equal(1, fields.getCount());
            Assert.Same(button, fields.getControl(0));
        }
    }
}
