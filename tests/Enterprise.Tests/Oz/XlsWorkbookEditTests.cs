extern alias OzEngine;

using System.Reflection;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// Edits to a workbook being built for export: a picture's transparent colour reads back as it
    /// was set, and a deleted sheet leaves the sheet list.
    /// </summary>
    public class XlsWorkbookEditTests
    {
        // Colours are held with red in the low byte; pure red is stored as "FF0000".
        [Theory]
        [InlineData(0x0000FF)]
        [InlineData(0x123456)]
        public void APicturesTransparentColourReadsBackAsSet(long colour)
        {
            // AddPicture2 reaches the WPF dispatcher, so the picture goes into the list directly.
            var book = new OzEngine::OZWPFViewer.XLSXBook();
            var workbook = (OzEngine::XLSXWorkbook)Field(book, "workbook");
            ((OzEngine::OZList<OzEngine::XlsxPicture>)Field(workbook, "pictures")).Add(new OzEngine::XlsxPicture());

            book.Picture_setTransparentColor(colour);
            Assert.Equal(colour, book.Picture_getTransparentColor());
        }

        [Fact]
        public void ADeletedSheetLeavesTheSheetList()
        {
            var sheets = new OzEngine::XlsBook().getSheets();
            sheets.Add().setName(new byte[] { (byte)'A' });
            sheets.Add().setName(new byte[] { (byte)'B' });
            int count = sheets.getCount();

            sheets.Delete(count - 2);
            Assert.Equal(count - 1, sheets.getCount());
            Assert.Equal(new byte[] { (byte)'B' }, sheets.getItems(count - 2).getName());
        }

        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
