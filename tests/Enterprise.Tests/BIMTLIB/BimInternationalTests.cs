/*
 * Drives the international library's code-list loader, securities-sort search and
 * settlement-terminal check against a local SOAP server. Each test checks the request path and
 * body and the parsed result. It also tests the ISIN check-digit rule and the nation/currency rule
 * directly, with no server. The two code-list tests share one canned answer of three codes and
 * vary only the filter string and whether an all entry is added.
 */
using System.Collections;
using System.Linq;
using JALDETRO.SAFE.BIM.TLIB;
using JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS;
using JALDETRO.UIFramework.UI.Controls;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The international-business library: its code list of the bond exercise service
    /// (RIGT.FrsecXrcDmanWS), securities-sort search (COMN.IfmgCmmWS) and settlement-terminal check
    /// (COMN.IntlBizCacdRegiWS) against a SOAP server on 127.0.0.1, and its ISIN and
    /// nation/currency checks.
    /// </summary>
    [Collection("Framework settings")]
    public class BimInternationalTests
    {
        private const string RigtWsns = "http://ws.frsecExer.rigt.bim.safe.jaldetro/";
        private const string CmmWsns = "http://ws.cmm.comn.bim.safe.jaldetro/";

        /// <summary>
        /// The server returns codes 1303, 1304 and 1305 in that order. The filter argument decides
        /// which of them survive.
        /// </summary>
        private const string Codes =
            "<CmmCdAndCdNmDetailsVO><cd>1303</cd><cdNm>가</cdNm></CmmCdAndCdNmDetailsVO>" +
            "<CmmCdAndCdNmDetailsVO><cd>1304</cd><cdNm>나</cdNm></CmmCdAndCdNmDetailsVO>" +
            "<CmmCdAndCdNmDetailsVO><cd>1305</cd><cdNm>다</cdNm></CmmCdAndCdNmDetailsVO>";

        [Fact]
        public void TheBusinessCodeListKeepsOnlyTheListedCodesAfterAll()
        {
            using (var server = new BizServiceServer(RigtWsns, "retrieveFrcurBondDmanReqAndReciDmanRsn", Codes))
            {
                // 27 is sent as a bare long element. Filter "1305,1303" with true keeps 1303 and
                // 1305 in the server's order, not the filter's. It also puts an entry with an
                // empty code, named 전체, first.
                var list = IntlBizCacdList.LoadIntlBizCacdList(27, "1305,1303", true);

                var request = server.Next();
                Assert.Equal("/webservices/RIGT.FrsecXrcDmanWS", request.Path);
                Assert.Contains("<long xmlns=\"\">27</long>", request.Body);
                Assert.Equal(new[] { "", "1303", "1305" }, list.Select(c => c.cd));
                Assert.Equal("전체", list[0].cdNm);
            }
        }

        [Fact]
        public void ASpaceAfterTheCommaLosesTheCode()
        {
            using (var server = new BizServiceServer(RigtWsns, "retrieveFrcurBondDmanReqAndReciDmanRsn", Codes))
            {
                // The second piece of "1303, 1304" is " 1304", which matches no code because the
                // pieces are not trimmed. false adds no all entry.
                var list = IntlBizCacdList.LoadIntlBizCacdList(27, "1303, 1304", false);

                Assert.Equal(new[] { "1303" }, list.Select(c => c.cd));
            }
        }

        [Fact]
        public void ASecuritiesSortIsSearchedWithinItsClassification()
        {
            using (var server = new BizServiceServer(CmmWsns, "retrieveFrsecInfoSecSortList",
                "<FrsecInfoSecSortVO><frsecifSecSortCd>B1</frsecifSecSortCd><frsecifSecSortNm>채권</frsecifSecSortNm></FrsecInfoSecSortVO>"))
            {
                // "2" is the classification code sent with the search. A name search sends the
                // name and leaves out the sort-code element entirely.
                ICodeSearchService search = new FrsecInfoSecSortSearchService("2");
                var found = search.SearchByName("채").Cast<FrsecInfoSecSortVO>().ToList();

                var request = server.Next();
                Assert.Equal("/webservices/COMN.IfmgCmmWS", request.Path);
                Assert.Contains("<frsecifSecSortClsfTpcd>2</frsecifSecSortClsfTpcd>", request.Body);
                Assert.Contains("<frsecifSecSortNm>채</frsecifSecSortNm>", request.Body);
                Assert.DoesNotContain("frsecifSecSortCd", request.Body);
                Assert.Equal("B1", found.Single().frsecifSecSortCd);
            }
        }

        [Fact]
        public void TheSettlementTerminalCheckAnswersTheFlagOfTheAccount()
        {
            using (var server = new BizServiceServer(CmmWsns, "retrieveFrsecSetlTmnAcnoYn",
                "<ClosTimeSchCondiVO><gubun>Y</gubun></ClosTimeSchCondiVO>"))
            {
                // The result is the gubun field of the returned VO. The body checks cover the
                // first and third arguments only.
                Assert.Equal("Y", BizCommon.GetFrsecSetlAcnoTmn(1001, "01", "3"));

                var request = server.Next();
                Assert.Equal("/webservices/COMN.IntlBizCacdRegiWS", request.Path);
                Assert.Contains("<acopno>1001</acopno>", request.Body);
                Assert.Contains("<accacd>3</accacd>", request.Body);
            }
        }

        /// <summary>
        /// A 12-character ISIN is checked and upper-cased in place. An 11-character one gets its
        /// check digit appended, so KR700593000 becomes KR7005930003. A wrong digit, as in ...1006,
        /// another length, or an empty string returns false and leaves the text as passed.
        /// </summary>
        [Theory]
        [InlineData("US0378331005", true, "US0378331005")]
        [InlineData("us0378331005", true, "US0378331005")]
        [InlineData("US0378331006", false, "US0378331006")]
        [InlineData("KR700593000", true, "KR7005930003")]
        [InlineData("KR70059300", false, "KR70059300")]
        [InlineData("", false, "")]
        public void AnIsinIsCheckedOrCompletedByItsCheckDigit(string isin, bool ok, string after)
        {
            Assert.Equal(ok, BizCommon.CheckFrsecIsin(ref isin));
            Assert.Equal(after, isin);
        }

        /// <summary>
        /// HK accepts CNY but not EUR, and BR accepts BRL. A three-letter nation code or a null
        /// currency is refused.
        /// </summary>
        [Theory]
        [InlineData("HK", "CNY", true)]
        [InlineData("HK", "EUR", false)]
        [InlineData("BR", "BRL", true)]
        [InlineData("USA", "USD", false)]
        [InlineData("US", null, false)]
        public void ANationTakesOnlyItsListedCurrencies(string nation, string cur, bool ok)
        {
            Assert.Equal(ok, BizCommon.CheckFrncurNationCur(ref nation, ref cur));
        }
    }
}
