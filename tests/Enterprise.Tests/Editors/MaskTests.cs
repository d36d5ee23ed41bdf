using System;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;
using Xunit;

namespace Enterprise.Tests
{
    // The masked text box of 001 keeps its text in a SegmentList: the mask is parsed by RegexParser into a query tree,
    // turned into the automaton a PatternMatcher walks, and each edit is applied with Extract (typing, replacing,
    // deleting) or Derive (setting the text). MaskedTextBox passes its IsCaseSensitive as the last argument.
    public class MaskTests
    {
        static LookupTable Lookup(string name) { return (LookupTable)Enum.Parse(typeof(LookupTable), name); }

        [Fact]
        public void TypingIntoAPhoneMaskFillsTheDigitsAndInsertsTheSeparator()
        {
            var mask = new SegmentList(@"\d{3}-\d{4}");

            int caret;
            SegmentList typed = mask.Extract(0, 0, "1234567", false, out caret);

            Assert.Equal("123-4567", typed.BuildText);
            Assert.Equal(LookupTable.MatchedTerminally, typed.Lookup);
            Assert.Equal(8, caret);
        }

        [Theory]
        [InlineData(4, 1, "9", "123-9567", "MatchedTerminally")]   // replace one digit
        [InlineData(7, 1, null, "123-456", "Partial")]              // delete the last digit
        [InlineData(1, 1, null, "134-567", "Partial")]              // delete a digit: the rest moves left past the separator
        public void EditsOfAFilledMaskKeepTheSeparatorInPlace(int start, int length, string text, string expected, string lookup)
        {
            int caret;
            SegmentList filled = new SegmentList(@"\d{3}-\d{4}").Extract(0, 0, "1234567", false, out caret);

            SegmentList edited = filled.Extract(start, length, text, false, out caret);

            Assert.Equal(expected, edited.BuildText);
            Assert.Equal(Lookup(lookup), edited.Lookup);
        }

        [Theory]
        [InlineData(@"a{2,3}", "a", "Partial")]
        [InlineData(@"a{2,3}", "aa", "Matched")]
        [InlineData(@"a{2,3}", "aaa", "MatchedTerminally")]
        [InlineData(@"a{2,3}", "aaaa", "None")]
        [InlineData(@"\d+", "12", "Matched")]
        [InlineData(@"\d*x", "x", "MatchedTerminally")]
        [InlineData(@"(ab|cd)x", "cdx", "MatchedTerminally")]
        [InlineData(@"(ab|cd)x", "ad", "None")]
        [InlineData(@"[^0-9]", "x", "MatchedTerminally")]
        [InlineData(@"[^0-9]", "5", "None")]
        [InlineData(@"[a-cx-z]", "y", "MatchedTerminally")]
        [InlineData(@"[a-cx-z]", "d", "None")]
        [InlineData(@"a.", "a\n", "None")]
        [InlineData(@"a.", "a-", "MatchedTerminally")]
        [InlineData(@"\u0041b", "Ab", "MatchedTerminally")]
        [InlineData(@"a\.b", "a.b", "MatchedTerminally")]
        [InlineData(@"a\.b", "axb", "None")]
        public void TextIsMatchedAgainstThePattern(string pattern, string text, string expected)
        {
            PatternMatcher matcher = new RegexParser().Parse(pattern, false).CreateMatcher();

            Assert.Equal(Lookup(expected), matcher.Match(text, false));
        }

        [Theory]
        [InlineData(true, "None")]
        [InlineData(false, "MatchedTerminally")]
        public void UpperCaseLettersMeetALowerCaseClassOnlyWhenTheBoxIsNotCaseSensitive(bool isCaseSensitive, string expected)
        {
            Assert.Equal(Lookup(expected), new SegmentList("[a-z]{2}").Derive("AB", isCaseSensitive).Lookup);
        }

        [Fact]
        public void ACaseInsensitivePatternTakesBothCases()
        {
            PatternMatcher matcher = new RegexParser().Parse("ab[c-d]", true).CreateMatcher();

            Assert.Equal(LookupTable.MatchedTerminally, matcher.Match("aBD", true));
        }

        [Fact]
        public void SettingTheStartOfAnAlternativeCompletesItsLiteralCharacters()
        {
            SegmentList derived = new SegmentList("(ab|cd)x").Derive("c", false);

            Assert.Equal("cdx", derived.BuildText);
            Assert.Equal(LookupTable.Partial, derived.Lookup);
        }

        [Fact]
        public void AFilledMaskCountsEverySegmentAsComplete()
        {
            int caret;
            Assert.Equal(8, new SegmentList(@"\d{3}-\d{4}").Extract(0, 0, "1234567", false, out caret).SegmentCount);
        }

        [Fact]
        public void TextThatDoesNotFitTheMaskLeavesNoSegments()
        {
            SegmentList derived = new SegmentList(@"\d{3}-\d{4}").Derive("12a", false);

            Assert.Equal(LookupTable.None, derived.Lookup);
            Assert.Equal(string.Empty, derived.BuildText);
        }

        [Theory]
        [InlineData("a{,3}")]   // repetition without a minimum
        [InlineData("a{3,2}")]  // repetition bounds out of order
        [InlineData("{name}")]  // a named pattern: none is defined
        [InlineData("|a")]      // alternation without a left side
        [InlineData("[ab")]     // character class not closed
        [InlineData("a\nb")]    // line break in the pattern
        [InlineData("a\\")]     // escape at the end of the pattern
        [InlineData("a{2")]     // repetition not closed
        public void AnInvalidMaskIsRefused(string pattern)
        {
            Assert.Throws<InvalidRegexPatternException>(() => new SegmentList(pattern));
        }
    }
}
