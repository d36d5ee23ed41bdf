extern alias OzEngine;

using System;
using System.Collections.Generic;
using System.Text;
using Xunit;
using OzEngine::oz.viewer.opt;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The text and CSV page writer over the text components of a page (their top, left, width
    /// and text): rows by top, each read from left, the cells joined and quoted, and the text
    /// options applied. Components themselves do not load under Mono (their properties live on
    /// the WPF dispatcher's context), so the page's components are given as the cells the writer
    /// reads from them.
    /// </summary>
    public class TextExportTests
    {
        private static OzEngine::TextPageExporter.Cell Cell(int top, double left, double width, string text)
        {
            return new OzEngine::TextPageExporter.Cell { top = top, left = left, width = width, text = text };
        }

        private static string Write(OZCViewerOptTxt opt, bool csv, bool isFirst, bool isLast, params OzEngine::TextPageExporter.Cell[] cells)
        {
            var bytes = new OzEngine::java.io.ByteArrayOutputStream();
            var writer = new OzEngine::java.io.OutputStreamWriter(bytes, Encoding.UTF8);
            OzEngine::TextPageExporter.writePage(opt, new List<OzEngine::TextPageExporter.Cell>(cells), writer, isFirst, isLast, 3, csv, false);
            return Encoding.UTF8.GetString(bytes.toByteArray());
        }

        // The components come in page order; the file has them by row, each row from the left.
        // CSV quotes a cell holding its separator, a quote or a line break; text writes it as is.
        [Theory]
        [InlineData(true, "Name,Amount\r\n\"Kim, \"\"J\"\"\",\"1,234\"\r\n\"two\nlines\"\r\n")]
        [InlineData(false, "Name\tAmount\r\nKim, \"J\"\t1,234\r\ntwo\nlines\r\n")]
        public void PageComponentsBecomeRowsOfSeparatedCells(bool csv, string expected)
        {
            string written = Write(new OZCViewerOptTxt(null, !csv), csv, true, true,
                Cell(30, 100, 50, "1,234"),
                Cell(10, 100, 50, "Amount"),
                Cell(45, 0, 50, "two\nlines"),
                Cell(30, 0, 50, "Kim, \"J\""),
                Cell(10, 0, 50, "Name"));
            Assert.Equal(expected, written);
        }

        [Theory]
        // Rows 1 to 2 are left out, but on the first page when it is excepted.
        [InlineData("remove", false, false, "c\r\n")]
        [InlineData("remove", true, false, "a\r\nb\r\nc\r\n")]
        // The page line comes first; the interval's blank lines follow all pages but the last.
        [InlineData("page", false, false, "3 Page ------------------\r\na\r\nb\r\nc\r\n\r\n\r\n")]
        [InlineData("page", false, true, "3 Page ------------------\r\na\r\nb\r\nc\r\n")]
        public void PageOptionsShapeThePage(string option, bool isFirst, bool isLast, string expected)
        {
            var opt = new OZCViewerOptTxt(null, false);
            if (option == "remove")
            {
                opt.SetRemoveRange("1,2");
                opt.SetExceptFirstPage("true");
            }
            else
            {
                opt.SetPageFormat("n <PAGE> ---");
                opt.SetIntervalOfLine_int(2);
            }
            Assert.Equal(expected, Write(opt, true, isFirst, isLast, Cell(1, 0, 9, "a"), Cell(2, 0, 9, "b"), Cell(3, 0, 9, "c")));
        }

        // A range without its comma has no end, so no row is left out.
        [Fact]
        public void ARemoveRangeOfOneNumberLeavesEveryRow()
        {
            var opt = new OZCViewerOptTxt(null, false);
            opt.SetRemoveRange("2");
            Assert.Equal("a\r\nb\r\n", Write(opt, true, false, true, Cell(1, 0, 9, "a"), Cell(2, 0, 9, "b")));
        }

        // Adding separators groups the whole part of a plain number; removing them ungroups a
        // grouped one; other text stays.
        [Theory]
        [InlineData(true, "1234567.5|-12,345|12a4", "1,234,567.5|-12,345|12a4")]
        [InlineData(false, "1234567.5|-12,345|12a4", "1234567.5|-12345|12a4")]
        public void NumbersGainOrLoseTheirGrouping(bool add, string cells, string expected)
        {
            var opt = new OZCViewerOptTxt(null, true);
            opt.SetSeparator("|");
            if (add)
                opt.SetChangeNumber(true);
            else
                opt.SetRemoveSeparator(true);
            string[] texts = cells.Split('|');
            Assert.Equal(expected + "\r\n", Write(opt, false, true, true, Cell(0, 0, 9, texts[0]), Cell(0, 10, 9, texts[1]), Cell(0, 20, 9, texts[2])));
        }

        // As a table every row has a cell for each left position of the page; a cell spanning
        // the next position fills it too when merged cells are split.
        [Theory]
        [InlineData(false, "wide,,\r\n,b,c\r\n")]
        [InlineData(true, "wide,wide,\r\n,b,c\r\n")]
        public void TableRowsHaveACellForEachColumn(bool split, string expected)
        {
            var opt = new OZCViewerOptTxt(null, false);
            opt.SetSaveAsTable(true);
            opt.SetSplitMergedCell(split);
            Assert.Equal(expected, Write(opt, true, true, true, Cell(0, 0, 150, "wide"), Cell(5, 100, 50, "b"), Cell(5, 200, 50, "c")));
        }
    }
}
