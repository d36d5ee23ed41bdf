extern alias OzEngine;

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using NPOI.POIFS.FileSystem;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The print titles the XLS writer puts into the workbook: the sheet's built-in name and the
    /// internal sheet reference its formula points at; and a sheet's printed gridlines and centring.
    /// </summary>
    public class XlsPrintTitleTests
    {
        // Rows alone give one area over all columns; rows and columns give both areas as a list.
        [Theory]
        [InlineData(null, "0B00", "3B0000020003000000FF00")]
        [InlineData("1:1", "1A00", "291700" + "3B0000020003000000FF00" + "3B00000000FFFF0100010010")]
        public void PrintTitlesReachTheWrittenWorkbook(string columns, string formulaLength, string formula)
        {
            var writer = new OzEngine::OZXLSWriter();
            writer.Open("titles.xls");
            writer.AddSheet("First");
            writer.AddSheet("Second");
            Assert.True(writer.SetExcelSheetPrintTitleRows("2:3"));
            Assert.True(columns == null || writer.SetExcelSheetPrintTitleColumns(columns));
            var files = new Hashtable();
            writer.Save(files);
            writer.Save(files);

            var records = GlobalRecords((byte[])files["titles.xls"]);
            // One internal book of 2 sheets, one reference to sheet 1 in it.
            Assert.Equal(new[] { "02000104" }, records.FindAll(r => r.StartsWith("AE01")).ConvertAll(r => r.Substring(8)));
            Assert.Equal(new[] { "0100000001000100" }, records.FindAll(r => r.StartsWith("1700")).ConvertAll(r => r.Substring(8)));
            // Built-in name 7, local to the second sheet, its areas in reference 0.
            Assert.Equal(new[] { "2000" + "00" + "01" + formulaLength + "0000" + "0200" + "00000000" + "010700" + formula },
                records.FindAll(r => r.StartsWith("1800")).ConvertAll(r => r.Substring(8)));
        }

        // Page setup flag 1024 centres the page across; gridlines are flag 512.
        [Fact]
        public void CentringAcrossLeavesThePrintedGridlinesOff()
        {
            var writer = new OzEngine::OZXLSWriter();
            writer.Open("centred.xls");
            writer.AddSheet("First");
            var setup = (OzEngine::XlsPageSetup)typeof(OzEngine::OZXLSWriter).GetMethod("PageSetup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(writer, null);
            setup.setOptions(2 | 1024);
            var files = new Hashtable();
            writer.Save(files);

            var records = GlobalRecords((byte[])files["centred.xls"], 2);
            Assert.Equal(new[] { "0000" }, records.FindAll(r => r.StartsWith("2B00")).ConvertAll(r => r.Substring(8)));
            Assert.Equal(new[] { "0100" }, records.FindAll(r => r.StartsWith("8300")).ConvertAll(r => r.Substring(8)));
        }

        // The workbook stream's records up to the given EOF (the first by default), each as hex:
        // id, length, body.
        private static List<string> GlobalRecords(byte[] file, int eofs = 1)
        {
            var stream = new MemoryStream();
            new POIFSFileSystem(new MemoryStream(file)).CreateDocumentInputStream("Workbook").CopyTo(stream);
            byte[] b = stream.ToArray();
            var records = new List<string>();
            for (int i = 0; i + 4 <= b.Length && eofs > 0; i += 4 + BitConverter.ToUInt16(b, i + 2))
            {
                eofs -= b[i] == 0x0A && b[i + 1] == 0 ? 1 : 0;
                records.Add(BitConverter.ToString(b, i, 4 + BitConverter.ToUInt16(b, i + 2)).Replace("-", ""));
            }
            return records;
        }
    }
}
