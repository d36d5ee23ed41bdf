extern alias OzEngine;

using System.Collections;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// An XLS export opens in NPOI: its fonts, cell text, page footer and shapes read back; an
    /// export with an open password is encrypted so that NPOI decrypts it with the password; an
    /// XLSX export's frozen columns and merges read back.
    /// </summary>
    public class XlsExportNpoiTests
    {
        [Fact]
        public void ExportOpensInNpoiWithItsFontsAndText()
        {
            var writer = NewWriter();
            int title = writer.AddCellFormat();
            writer.SetCellFontIndex(writer.FindFont("Tahoma", 14, 0, true, false));
            int body = writer.AddCellFormat();
            writer.SetCellFontIndex(writer.FindFont("굴림", 9, 0, false, true));
            writer.WriteString(0, 0, title, "Total");
            writer.WriteString(1, 2, body, "합계");

            var book = Open(writer);
            var sheet = book.GetSheetAt(0);
            AssertCell(book, sheet.GetRow(0).GetCell(0), "Total", "Tahoma", 14, true);
            AssertCell(book, sheet.GetRow(2).GetCell(1), "합계", "굴림", 9, false);
        }

        // The footer, a shape's object record and a text longer than one record each have a
        // writing branch of their own.
        [Theory]
        [InlineData("footer")]
        [InlineData("shape")]
        [InlineData("long text")]
        public void RecordsOfTheirOwnBranchOpenInNpoi(string part)
        {
            var writer = NewWriter();
            string text = part == "long text" ? new string('가', 5000) : "Text";
            writer.WriteString(0, 0, writer.AddCellFormat(), text);
            if (part == "footer") writer.SetFooter("&CPage");
            if (part == "shape") writer.AddShape(1, 1, 3, 3, 1);

            var sheet = Open(writer).GetSheetAt(0);
            Assert.Equal(text, sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal(part == "footer" ? "Page" : "", sheet.Footer.Center);
            Assert.Equal(part == "shape" ? 1 : 0, (sheet.DrawingPatriarch as HSSFPatriarch)?.Children.Count ?? 0);
        }

        // A workbook with an open password goes out as an encrypted package that the password opens.
        [Fact]
        public void AnExportWithAnOpenPasswordIsWrittenEncrypted()
        {
            var files = new Hashtable();
            var stream = new OzEngine::EncryptedOutputStream("book.xlsx", "secret", files);
            byte[] book = System.Text.Encoding.ASCII.GetBytes("PK workbook parts");
            stream.write(book, 0, book.Length);
            stream.close();

            var fs = new NPOI.POIFS.FileSystem.POIFSFileSystem(new MemoryStream((byte[])files["book.xlsx"]));
            var decryptor = NPOI.POIFS.Crypt.Decryptor.GetInstance(new NPOI.POIFS.Crypt.EncryptionInfo(fs));
            Assert.True(decryptor.VerifyPassword("secret"));
            byte[] plain = new byte[book.Length];
            Assert.Equal(book.Length, decryptor.GetDataStream(fs).Read(plain, 0, plain.Length));
            Assert.Equal(book, plain);
        }

        // An XLSX export frozen after column Z scrolls from column AA.
        [Fact]
        public void AnXlsxExportFrozenAfterColumnZScrollsFromColumnAA()
        {
            var book = new OzEngine::OZWPFViewer.XLSXBook();
            book.Open("export.xlsx");
            book.AddSheet("Sheet1");
            book.WriteString(0, 0, book.AddCellFormat(), "Text");
            book.SetFreezePanesColumn("Z");
            var files = new Hashtable();
            book.Save(files);

            var sheet = new XSSFWorkbook(new MemoryStream((byte[])files["export.xlsx"])).GetSheetAt(0);
            Assert.Equal("Text", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal(26, sheet.PaneInformation.VerticalSplitLeftColumn);
        }

        // A merge that overlaps one starting on an earlier row is left out of an XLSX export.
        [Fact]
        public void AnXlsxMergeOverlappingAnEarlierOneIsLeftOut()
        {
            var book = new OzEngine::OZWPFViewer.XLSXBook();
            book.Open("export.xlsx");
            book.AddSheet("Sheet1");
            book.WriteString(0, 0, book.AddCellFormat(), "Text");
            book.MergeCells(0, 0, 1, 3);
            book.MergeCells(1, 2, 2, 4);
            var files = new Hashtable();
            book.Save(files);

            var sheet = new XSSFWorkbook(new MemoryStream((byte[])files["export.xlsx"])).GetSheetAt(0);
            Assert.Equal(1, sheet.NumMergedRegions);
        }

        private static OzEngine::OZXLSWriter NewWriter()
        {
            var writer = new OzEngine::OZXLSWriter();
            writer.Open("export.xls");
            writer.AddSheet("Sheet1");
            return writer;
        }

        private static HSSFWorkbook Open(OzEngine::OZXLSWriter writer)
        {
            var files = new Hashtable();
            writer.Save(files);
            return new HSSFWorkbook(new MemoryStream((byte[])files["export.xls"]));
        }

        private static void AssertCell(HSSFWorkbook book, NPOI.SS.UserModel.ICell cell, string text, string fontName, int size, bool bold)
        {
            Assert.Equal(text, cell.StringCellValue);
            var font = cell.CellStyle.GetFont(book);
            Assert.Equal(fontName, font.FontName);
            Assert.Equal(size, font.FontHeightInPoints);
            Assert.Equal(bold, font.IsBold);
        }
    }
}
