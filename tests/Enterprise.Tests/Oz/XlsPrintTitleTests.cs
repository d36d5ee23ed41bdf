extern alias OzEngine;

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.POIFS.FileSystem;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The print titles the XLS writer puts into the workbook: the sheet's built-in name and the
    /// internal sheet reference its formula points at.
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

        // The workbook stream's records up to the first EOF, each as hex: id, length, body.
        private static List<string> GlobalRecords(byte[] file)
        {
            var stream = new MemoryStream();
            new POIFSFileSystem(new MemoryStream(file)).CreateDocumentInputStream("Workbook").CopyTo(stream);
            byte[] b = stream.ToArray();
            var records = new List<string>();
            for (int i = 0; i + 4 <= b.Length && (records.Count == 0 || !records[records.Count - 1].StartsWith("0A00")); i += 4 + BitConverter.ToUInt16(b, i + 2))
            {
                records.Add(BitConverter.ToString(b, i, 4 + BitConverter.ToUInt16(b, i + 2)).Replace("-", ""));
            }
            return records;
        }
    }
}
