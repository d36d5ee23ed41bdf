/*
 * Writes MetaCodeDetail.data once for the class and checks what CommonCodeDatabaseProvider.GetCode
 * returns from it. The rows of one code ID come back sorted by the screen-order column and
 * narrowed by higher code, higher value and the second use flag. Fields are split by CSVRow, which
 * keeps quoted commas and doubled quotes inside a field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The local code file (MetaCodeDetail.data beside the program) as CommonCodeDatabaseProvider
    /// serves it: columns 0 name, 1 code ID, 2 value, 3 description, 4/5 higher code and value,
    /// 6/7 use flags, 8 screen order.
    /// </summary>
    public class CommonCodeFileTests
    {
        /// <summary>
        /// A static constructor runs once before the first test of the class, so every test reads
        /// the same six rows; the quoted descriptions, one holding a comma and one doubled quotes,
        /// must stay one field each or the later columns would shift.
        /// </summary>
        static CommonCodeFileTests()
        {
            // The provider reads the file with Encoding.Default, so it is written with it.
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MetaCodeDetail.data"), new[]
            {
                "지역번호,TEL_AREA_NO_TPCD,031,031,,,Y,Y,2",
                "지역번호,TEL_AREA_NO_TPCD,02,02,,,Y,Y,1",
                "지역번호,TEL_AREA_NO_TPCD,010,010,,,Y,N,3",
                "구분,SETL_SEC_TPCD,1,\"주식, 채권\",MKT,KRX,Y,Y,1",
                "구분,SETL_SEC_TPCD,2,\"기타 \"\"OTC\"\"\",MKT,OTC,Y,Y,2",
                "구분,SETL_SEC_TPCD,3,폐지,MKT,KRX,Y,N,3",
            }, Encoding.Default);
        }

        [Fact]
        public void CodesOfACodeIdComeAsCommonCodesInScreenOrder()
        {
            IList<CommonCodeT> codes = new CommonCodeDatabaseProvider().GetCode("TEL_AREA_NO_TPCD");

            // Screen orders 2, 1, 3 in file order come back as 02, 031, 010; the 010 row, whose
            // second use flag is N, is still listed because usable-only was not asked for.
            Assert.Equal(new[] { "02", "031", "010" }, codes.Select(c => c.CodeValue));
            CommonCodeT first = codes[0];
            Assert.Equal("TEL_AREA_NO_TPCD", first.CodeID);
            Assert.Equal("지역번호", first.CodeName);
            Assert.Equal("02", first.CodeValueDescription);
            Assert.Equal(1, first.ScreenOrder);
        }

        /// <summary>
        /// Traced through the SETL_SEC_TPCD rows: MKT with KRX keeps 1 and 3; a null higher code
        /// with OTC keeps only 2, so a null argument does not filter; MKT with usableOnly drops 3,
        /// whose second use flag is N.
        /// </summary>
        [Theory]
        [InlineData(null, null, false, "1,2,3")]
        [InlineData("MKT", "KRX", false, "1,3")]
        [InlineData(null, "OTC", false, "2")]
        [InlineData("MKT", null, true, "1,2")]
        public void HigherCodeAndUsableOnlyNarrowTheCodes(string higherCode, string higherCodeValue, bool usableOnly, string values)
        {
            IList<CommonCodeT> codes = new CommonCodeDatabaseProvider().GetCode("SETL_SEC_TPCD", higherCode, higherCodeValue, usableOnly);

            Assert.Equal(values, string.Join(",", codes.Select(c => c.CodeValue)));
        }

        [Fact]
        public void EachCallReadsTheWholeFileAgain()
        {
            CommonCodeDatabaseProvider provider = new CommonCodeDatabaseProvider();

            // One provider answers a second code ID and then the usable-only overload, which drops
            // 010, giving 3, 3 and 2.
            Assert.Equal(3, provider.GetCode("TEL_AREA_NO_TPCD").Count);
            Assert.Equal(3, provider.GetCode("SETL_SEC_TPCD").Count);
            Assert.Equal(2, provider.GetCode("TEL_AREA_NO_TPCD", true).Count);
        }

        /// <summary>
        /// A trailing comma yields an empty last field, a quoted empty field stays empty, and a
        /// quote left open runs to the end of the line.
        /// </summary>
        [Theory]
        [InlineData("a,,b,", new[] { "a", "", "b", "" })]
        [InlineData("\"\",x", new[] { "", "x" })]
        [InlineData("\"a\"\"\",\"b", new[] { "a\"", "b" })]
        public void RowsSplitAtCommasOutsideQuotes(string line, string[] fields)
        {
            Assert.Equal(fields, new CSVRow(line).ColumnData);
        }
    }
}
