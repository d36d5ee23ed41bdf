extern alias OzEngine;

using System.Globalization;
using System.Threading;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The report engine's own rules that run without WPF: the page queue, the input mask items, the
    /// number format a label's pattern builds, the kind of number a text is, the plain digits
    /// strdouble gives, the text a number filter accepts, the numbers a vector image is written
    /// with, the barcode a label's style code picks and the value a label's formula gives.
    /// </summary>
    public class GlobalEngineTests
    {
        private static OzEngine::PGSQueue Queue(params int[] counts)
        {
            var queue = new OzEngine::PGSQueue();
            foreach (int count in counts)
            {
                queue.Add(new OzEngine::PGQueueElement(count));
            }
            return queue;
        }

        [Fact]
        public void TheQueueCursorStopsAtTheLastElementAndACopyKeepsItsPlace()
        {
            var queue = Queue(3, 5, 7);
            queue.Next();
            queue.Next();
            queue.Next();
            Assert.Equal(2, queue.GetCurrentIndex());
            Assert.Equal(7, queue.GetCurrent().GetCount());

            var copy = new OzEngine::PGSQueue(queue);
            Assert.Equal(2, copy.GetCurrentIndex());
            Assert.Equal(3, copy.GetCount());
            Assert.Equal(5, copy.GetAt(1).GetCount());

            queue.Reset();
            Assert.Equal(0, queue.GetCurrentIndex());
            Assert.Equal(2, copy.GetCurrentIndex());
        }

        private static OzEngine::OZList<OzEngine::OZList<OzEngine::MaskPatternItem>> Parse(string pattern, out OzEngine::IntArray lengths)
        {
            lengths = new OzEngine::IntArray();
            return OzEngine::MaskPatternItem.parsePattern_TextBox(pattern, lengths);
        }

        [Fact]
        public void AMaskSplitsIntoLiteralAndInputRunsPerAlternative()
        {
            OzEngine::IntArray lengths;
            var alternatives = Parse(@"(000) 000-0000;\#aa", out lengths);

            Assert.Equal(2, alternatives.GetCount());
            var first = alternatives.GetAt(0);
            string[] runs = { "(", "000", ") ", "000", "-", "0000" };
            Assert.Equal(runs.Length, first.GetCount());
            for (int i = 0; i < runs.Length; i++)
            {
                Assert.Equal(runs[i], first.GetAt(i).strPattern);
                Assert.Equal(i % 2 == 0 ? -1 : 1, first.GetAt(i).nType);
            }
            Assert.Equal(14, lengths.GetAt(0));

            // An escaped mask character is a literal.
            var second = alternatives.GetAt(1);
            Assert.Equal("#", second.GetAt(0).strPattern);
            Assert.Equal(-1, second.GetAt(0).nType);
            Assert.Equal(3, lengths.GetAt(1));
        }

        [Theory]
        [InlineData("000-0000", "123-4567", false, true)]
        [InlineData("000-0000", "12a-4567", false, false)]   // '0' takes digits only
        [InlineData("000-0000", "1234567", false, false)]    // the literal must stand in place
        [InlineData("LL-99", "ab- 7", false, true)]          // '9' also takes a blank
        [InlineData("&&", "가나", false, true)]                // '&' takes any non-ASCII character...
        [InlineData("&&", "가나", true, false)]                // ...unless only ASCII is allowed
        public void ATextIsValidOnlyWhenEveryPositionMatchesItsMaskCharacter(string mask, string text, bool asciiOnly, bool valid)
        {
            OzEngine::IntArray lengths;
            var runs = Parse(mask, out lengths).GetAt(0);

            Assert.Equal(valid, OzEngine::MaskPatternItem.isValid_TextBox(text, runs, lengths.GetAt(0), asciiOnly));
        }

        [Theory]
        [InlineData("000-0000", "1234567", "123-4567")]
        [InlineData(">LLL", "abc", "ABC")]                   // '>' raises the letters that follow
        [InlineData("<LLL", "ABC", "abc")]                   // '<' lowers them
        [InlineData("000-0000", "12", "12_-____")]           // open positions get the prompt character
        public void TypedTextIsLaidOutOverTheMask(string mask, string typed, string masked)
        {
            OzEngine::IntArray lengths;
            var runs = Parse(mask, out lengths).GetAt(0);
            int caret = 0;

            string result = OzEngine::MaskPatternItem.toPattern_exec_TextBox(typed, -1, runs, lengths.GetAt(0), '_', ref caret, null, false, true);

            Assert.Equal(masked, result);
        }

        [Fact]
        public void TheValueOfAMaskedTextLeavesTheLiteralsOut()
        {
            OzEngine::IntArray lengths;
            var runs = Parse("(000) 000-0000", out lengths).GetAt(0);

            Assert.Equal("0212345678", OzEngine::MaskPatternItem.getValid_TextBox("(021) 234-5678", runs));
        }

        [Theory]
        [InlineData("#,##0.###", 1234567.8915, "1,234,567.892")]   // grouping by three, half up
        [InlineData("#,##0.###", -1234.5, "-1,234.5")]             // the negative section's prefix
        [InlineData("0.00", 0.005, "0.01")]
        [InlineData("0.00", 2.5, "2.50")]                           // minimum fraction digits
        [InlineData("000", 7, "007")]                               // minimum integer digits
        [InlineData("ceil_#,##0", 1.01, "2")]
        [InlineData("floor_#,##0", 1.99, "1")]
        [InlineData("#,##0%", 0.256, "26%")]                        // percent multiplies by 100
        [InlineData("thousand/./#,##0", 1234567, "1.234.567")]
        [InlineData("#,##0,", 1234567, "1,235")]                    // a trailing comma scales by 1000
        public void ANumberIsFormattedByItsPattern(string pattern, double value, string text)
        {
            var format = new OzEngine::FormatDigitsNumber(pattern);

            Assert.Equal(text, format.format(value));
        }

        [Theory]
        [InlineData("#,##0.###", "963,969.22", true, 963969.22)]
        [InlineData("#,##0.###", "-0.05", true, -0.05)]
        [InlineData("#,##0%", "25%", true, 0.25)]                    // the multiplier is undone
        [InlineData("#,##0.###", "abc", false, double.NaN)]
        [InlineData("#,##0.###", "0", true, 0.0)]                    // zeros alone are still a number
        public void AFormattedNumberIsReadBack(string pattern, string text, bool parsed, double value)
        {
            var format = new OzEngine::FormatDigitsNumber(pattern);
            bool ok = false;

            double result = format.parse(text, ref ok);

            Assert.Equal(parsed, ok);
            Assert.Equal(value, result, 9);
        }

        // A sign before a lone zero leaves no number; a signed number may carry an exponent.
        [Theory]
        [InlineData("-0", 0)]
        [InlineData("-1E5", 3)]
        public void ASignedTextIsANumberOnlyInAnAcceptedForm(string text, int kind)
        {
            Assert.Equal(kind, OzEngine::NumberFormatUtil.ISNumber(text));
        }

        // strdouble's plain form of a small negative number keeps its sign in front.
        [Fact]
        public void ASmallNegativeNumberLosesItsExponentAndKeepsItsSign()
        {
            Assert.Equal("-0.00125", OzEngine::zVwZ.remove_E("-1.25E-3"));
        }

        // A number filter with separators between a "$" prefix and a "%" suffix (its constructor
        // needs WPF, so the object is made without it).
        [Theory]
        [InlineData("$1,234,567%", 1)]  // a separator before every third digit
        [InlineData("$", -1)]           // the prefix alone
        public void ANumberFilterChecksTheTextBetweenItsAffixes(string text, int valid)
        {
            var filter = (OzEngine::NumberFilterShape)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(OzEngine::NumberFilterShape));
            filter.xmKbQ = (OzEngine::OZProperty)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(OzEngine::OZProperty));
            filter.setUseThousansSeparator(true);
            filter.setUseNegativeSign(false);
            filter.setMinPrecision(0);
            filter.setMaxPrecision(0);
            filter.setMax(double.NaN);
            filter.setMin(double.NaN);
            filter.setPrefix("$");
            filter.setSuffix("%");

            Assert.Equal(valid, filter.checkValid(text));
        }

        // A value truncated to a whole number keeps the zeros of its integer part.
        [Fact]
        public void AVectorNumberTruncatedToAWholeNumberKeepsItsZeros()
        {
            var item = new OzEngine::EmfRecordItem();

            item.writeFloat_4(10.00001f);
            item.writeFloat_2(200.001f);

            Assert.Equal("10,200", item.buffer.ToString());
        }

        [Theory]
        [InlineData(13, "1234", "<1234>")]              // MSI without a check digit
        [InlineData(65549, "1234", "<12344>")]          // MSI MOD10
        [InlineData(131085, "5", "<510>")]              // MSI MOD11, a check value of 10 as two digits
        [InlineData(131073, "12", "<1240<")]            // Code 11 with two check characters
        [InlineData(19, "1", "<1<")]                    // POSTNET frames the digits
        public void ABarcodeOfTheStyleCodeGetsTheCheckCharactersItNames(int style, string data, string symbols)
        {
            var barcode = OzEngine::zLfZ.newInstance(style);

            barcode.setData(data);

            Assert.Equal(symbols, barcode.getFormat());
        }

        [Fact]
        public void AStyleCodeWithNoBarcodeIsRefused()
        {
            Assert.Throws<OzEngine::OZReportException>(() => OzEngine::zLfZ.newInstance(2097159));
        }

        // A culture name with no region part, as the invariant culture's, gives an empty region.
        [Fact]
        public void ACultureWithoutARegionHasAnEmptyRegion()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("", OzEngine::LocaleUtil.Xx3bq());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        // A label's formula multiplies before it adds or subtracts, and then works left to right.
        [Fact]
        public void AFormulaMultipliesFirstThenWorksLeftToRight()
        {
            var template = (OzEngine::OZReportTemplate)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(OzEngine::OZReportTemplate));

            Assert.Equal("5", new OzEngine::FormulaEvaluator("10-2*3+1", template, null).getResult());
        }
    }
}
