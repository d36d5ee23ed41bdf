using System.Linq;
using JALDETRO.SAFE.BDA.TLIB;
using JALDETRO.UIFramework.UI.Controls;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The deposit library's account search by account type (the account controls' search
    /// service). Its results are AccountT, a WPF element that does not load here, so the checks
    /// it makes before its service call are tested.
    /// </summary>
    public class AcSortAccountSearchTests
    {

        [Theory]
        [InlineData("A123")]
        [InlineData("12345-")]
        public void AMalformedAccountCodeIsRefusedBeforeAnyCall(string code)
        {
            Assert.Throws<System.Exception>(() => new AcSortAcSearchService("10", false).SearchByCode(code, AccountFormat.NONE));
        }

        [Fact]
        public void AccountTypesAreRequiredAndAtMostTen()
        {
            Assert.Throws<System.Exception>(() => new AcSortAcSearchService((string[])null, false));
            Assert.Throws<System.Exception>(() => new AcSortAcSearchService("", false));
            Assert.Throws<System.Exception>(() => new AcSortAcSearchService(Enumerable.Repeat("10", 11).ToArray(), false));
            Assert.Equal(10, new AcSortAcSearchService(Enumerable.Repeat("10", 10).ToArray(), true).AcSortTpcdArray.Length);
        }
    }
}
