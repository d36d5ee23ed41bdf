/*
 * Checks the deposit library's text conversion between web and screen form, and its building of
 * yes/no code lists with an optional leading entry.
 */
using System.Linq;
using JALDETRO.SAFE.BDA.TLIB;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The deposit library's text and list helpers.
    /// </summary>
    public class BdaCommonUtilTests
    {
        /// <summary>
        /// Both &lt;br&gt; and &lt;br/&gt; become CRLF, and a null input gives null rather than an
        /// error.
        /// </summary>
        [Theory]
        [InlineData("a<br>b<br/>c", "a\r\nb\r\nc")]
        [InlineData(null, null)]
        public void WebTextBecomesScreenText(string web, string text)
        {
            Assert.Equal(text, BDACommonUtil.ConvertWebTextToSAFEText(web));
        }

        [Fact]
        public void ScreenTextBecomesWebText()
        {
            // A space becomes &nbsp; on the way to web text.
            Assert.Equal("a&nbsp;b", BDACommonUtil.ConvertSAFETextToWebText("a b"));
        }

        /// <summary>
        /// None gives only Y and N. All and Select add a first entry with a null code value and
        /// their own text, and the given "no" text stays on the last entry.
        /// </summary>
        [Theory]
        [InlineData(FirtItemType.None, new[] { "Y", "N" }, null)]
        [InlineData(FirtItemType.All, new[] { null, "Y", "N" }, "전체")]
        [InlineData(FirtItemType.Select, new[] { null, "Y", "N" }, "선택하세요")]
        public void YesNoListsMayStartWithAnAllOrSelectEntry(FirtItemType first, string[] values, string firstText)
        {
            var list = BDACommonUtil.CreateYesNoData(first, "예", "아니오");

            Assert.Equal(values, list.Select(c => c.CodeValue));
            Assert.Equal("아니오", list.Last().CodeValueDescription);
            if (firstText != null)
            {
                Assert.Equal(firstText, list[0].CodeValueDescription);
            }
        }
    }
}
