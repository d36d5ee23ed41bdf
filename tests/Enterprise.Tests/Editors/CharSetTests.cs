/*
 * Checks CharSet's range arithmetic and equality, and IntegerSet's set operations. Each test
 * builds sets by adding characters or ranges in varying order, then asserts the merged ranges,
 * counts and membership that follow. A change to merging, splitting or hashing shows up here.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using Xunit;

namespace Enterprise.Tests
{
    // CharSet holds the character classes of the mask patterns as ordered, merged ranges; the automaton of a mask keys
    // its moves by CharSet, so equal sets must compare and hash equal. IntegerSet holds the accepting states.
    public class CharSetTests
    {
        [Fact]
        public void RangesThatTouchOrOverlapAreMergedIntoOne()
        {
            // a-c and e-g stay apart at first; adding d closes the gap and f-k overlaps, so one
            // range a to k remains, 11 characters.
            var set = new CharSet();
            set.AddCharRange('a', 'c');
            set.AddCharRange('e', 'g');
            set.AddChar('d');
            set.AddCharRange('f', 'k');

            Assert.Equal("a", set[0].Low.ToString());
            Assert.Equal('k', set[0].High);
            Assert.Equal(11, set.CharCount);
            Assert.Single(set);
        }

        [Theory]
        [InlineData('a', true)]
        [InlineData('d', false)]
        [InlineData('h', true)]
        [InlineData('m', true)]
        [InlineData('q', true)]
        [InlineData('r', false)]
        [InlineData('z', true)]
        [InlineData('0', false)]
        public void ContainsCharFindsTheCharacterAmongManyRanges(char c, bool expected)
        {
            // Five separate ranges are built, so membership is tested inside them, in the gaps (d,
            // r) and below the first range (0).
            var set = new CharSet();
            set.AddCharRange('a', 'c');
            set.AddCharRange('h', 'i');
            set.AddChar('m');
            set.AddCharRange('o', 'q');
            set.AddChar('z');

            Assert.Equal(expected, set.ContainsChar(c));
        }

        [Fact]
        public void NegatingTwiceRestoresTheSet()
        {
            // Negating b-d leaves a single a plus everything from e up to char.MaxValue; negating
            // again must give back exactly b-d, equal by value.
            var set = new CharSet('b', 'd');
            set.Negate();

            Assert.True(set.ContainsChar('a'));
            Assert.False(set.ContainsChar('c'));
            Assert.True(set.ContainsChar('e'));
            Assert.True(set.ContainsChar(char.MaxValue));

            set.Negate();
            Assert.True(set.Equals(new CharSet('b', 'd')));
        }

        [Fact]
        public void RemovingTheMiddleOfARangeSplitsIt()
        {
            var set = new CharSet('a', 'z');

            // Remove returns true when characters were taken out; m-n inside a-z leaves a-l and
            // o-z, 26 minus 2 = 24 characters.
            Assert.True(set.Remove(new CharRange('m', 'n')));

            Assert.True(set.ContainsChar('l'));
            Assert.False(set.ContainsChar('m'));
            Assert.False(set.ContainsChar('n'));
            Assert.True(set.ContainsChar('o'));
            Assert.Equal(24, set.CharCount);
        }

        [Fact]
        public void RemovingARangeOverSeveralRangesTrimsThemAll()
        {
            var set = new CharSet();
            set.AddCharRange('a', 'c');
            set.AddCharRange('e', 'g');
            set.AddCharRange('i', 'k');

            // b-j covers the tail of a-c, all of e-g and the head of i-k, leaving only a and k.
            Assert.True(set.Remove(new CharRange('b', 'j')));

            Assert.Equal(2, set.CharCount);
            Assert.True(set.ContainsChar('a'));
            Assert.True(set.ContainsChar('k'));
        }

        [Fact]
        public void ExceptKeepsTheStatesThatTheOtherSetLacks()
        {
            // Except drops 2 and ignores 4, which was never in the set.
            Assert.Equal(new IntegerSet(1, 3), new IntegerSet(1, 2, 3).Except(new[] { 2, 4 }));
        }

        [Fact]
        public void IntersectKeepsTheCommonCharactersOrGivesNull()
        {
            var common = new CharSet('a', 'm').Intersect(new CharSet('k', 'z'));

            Assert.Equal(new CharSet('k', 'm'), common);
            // Disjoint sets intersect to null rather than to an empty set, so a caller must check
            // for null.
            Assert.Null(new CharSet('a', 'c').Intersect(new CharSet('x', 'z')));
        }

        [Theory]
        [InlineData('B', false, true)]
        [InlineData('B', true, false)]
        [InlineData('1', false, false)]
        public void ContainsIgnoreCaseLooksAtTheOtherCaseUnlessCaseMustMatch(char c, bool matchCase, bool expected)
        {
            // B is found in a-c through its lower case unless case must match; a digit has no
            // other case to try.
            Assert.Equal(expected, new CharSet('a', 'c').ContainsIgnoreCase(c, matchCase));
        }

        [Fact]
        public void SetsWithTheSameCharactersAreEqualWhateverTheOrderOfAdding()
        {
            // The same characters arrive in a different order and grouping; both equality and the
            // hash code must ignore that.
            var first = new CharSet();
            first.AddChar('x');
            first.AddCharRange('a', 'c');
            var second = new CharSet();
            second.AddCharRange('a', 'b');
            second.AddChar('c');
            second.AddChar('x');

            Assert.True(first.Equals(second));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
        }

        [Theory]
        [InlineData('\n')]
        [InlineData('\r')]
        [InlineData(' ')]
        public void LineBreaksAreWhitespaceAndNotNonWhitespace(char c)
        {
            // Each of these characters must be in the whitespace set and absent from its
            // complement.
            Assert.True(CharSet.CreateWhitespace.ContainsChar(c));
            Assert.False(CharSet.CreateNonWhitespace.ContainsChar(c));
        }

        [Fact]
        public void IntegerSetHoldsEachValueOnceAndComparesByContent()
        {
            // The duplicate 3 is kept once, so the count is 2.
            var set = new IntegerSet(3, 1, 3);

            Assert.Equal(2, set.Count);
            Assert.True(set.Equals(new IntegerSet(1, 3)));
            Assert.True(set.IsSupersetOf(new[] { 1 }));
            // RemoveAll returns true because 3 was present, even though 7 was not.
            Assert.True(set.RemoveAll(new[] { 3, 7 }));
            Assert.DoesNotContain(3, set);
            Assert.True(set.Union(new[] { 9 }).Equals(new IntegerSet(1, 9)));
        }

        [Fact]
        public void IntegerSetWritesAtMostTheLimitOfValues()
        {
            var set = new IntegerSet(1, 2, 3);

            // With a limit of 2, the third value is written as an ellipsis; ToString writes all
            // three values.
            Assert.Equal("{1, 2, ...}", set.ToDelimitedString(2));
            Assert.Equal("{1, 2, 3}", set.ToString());
        }
    }
}
