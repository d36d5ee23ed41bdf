/*
 * Checks three value rules of BDRUtil without any server: whether a value counts as empty, with or
 * without zero counted as empty; whether an eight-digit day falls after a fixed conversion day;
 * and how an amount is grouped by thousands.
 */
using System;
using JALDETRO.SAFE.BDR.TLIB;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// BDRUtil's value rules (its other helpers, like BizUtil's department lookup, take WPF
    /// controls or the TaskView, which do not load under Mono).
    /// </summary>
    public class BdrUtilTests
    {
        /// <summary>
        /// A single space is not empty, so the value is not trimmed. "0" counts as empty only when
        /// zeroIsEmpty is true. Each case also checks that isNotEmpty gives the exact opposite.
        /// </summary>
        [Theory]
        [InlineData(null, true, true)]
        [InlineData("", true, true)]
        [InlineData("0", true, true)]
        [InlineData("0", false, false)]
        [InlineData(" ", true, false)]
        public void NullEmptyAndByDefaultZeroAreEmpty(string value, bool zeroIsEmpty, bool empty)
        {
            Assert.Equal(empty, BDRUtil.isEmpty(value, zeroIsEmpty));
            Assert.Equal(!empty, BDRUtil.isNotEmpty(value, zeroIsEmpty));
        }

        /// <summary>
        /// 20101205 counts as after and 20101204 does not, so the boundary lies between those two
        /// days. A dashed day throws FormatException instead of returning false.
        /// </summary>
        [Theory]
        [InlineData("20101205", true)]
        [InlineData("20101204", false)]
        public void OnlyDaysAfterTheConversionDayCountAsAfter(string day, bool after)
        {
            Assert.Equal(after, BDRUtil.isAfConvDd(day));
        }

        [Fact]
        public void ANonNumericDayIsRefused()
        {
            Assert.Throws<FormatException>(() => BDRUtil.isAfConvDd("2010-12-05"));
        }

        /// <summary>
        /// Zero gives an empty string, not "0".
        /// </summary>
        [Theory]
        [InlineData(1234567, "1,234,567")]
        [InlineData(0, "")]
        public void AmountsAreGroupedByThousandsAndZeroIsBlank(long amount, string text)
        {
            Assert.Equal(text, BDRUtil.addComma(amount));
        }
    }
}
