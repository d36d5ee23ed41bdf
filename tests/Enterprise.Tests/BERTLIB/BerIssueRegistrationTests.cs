/*
 * Drives the issue-registration library's service clients against a BizServiceServer, which
 * answers each call with a fixed SOAP response. Each service test makes a call, takes the request
 * with Next and checks its path and body elements. The remaining tests call the library's string
 * and copy helpers directly, and in one case a private method through reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JALDETRO.SAFE.BER.TLIB.BizUtility;
using JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS;
using JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS;
using JALDETRO.SAFE.BER.TLIB.Utility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The issue-registration library: its financial-institution broker search (RMDM.FncecoSchWS)
    /// and issuer account lookup (COMN.IssuRegiCmmWS) against a SOAP server on 127.0.0.1, and its
    /// fixed-width number text.
    /// </summary>
    [Collection("Framework settings")]
    public class BerIssueRegistrationTests
    {
        /// <summary>
        /// Response namespace for the issuer account lookup; BizServiceServer puts the operation's
        /// response element in it.
        /// </summary>
        private const string Wsns = "http://ws.cmm.comn.ber.safe.jaldetro/";

        /// <summary>
        /// Response namespace for the broker search of RMDM.FncecoSchWS.
        /// </summary>
        private const string RmdmWsns = "http://ws.fncecoSch.rmdm.ber.safe.jaldetro/";

        [Fact]
        public void ABrokerNumberIsSearchedByHeadOfficeAndBranch()
        {
            // Two empty result rows are returned, so the search should give two broker entries
            // whatever their fields hold.
            using (var server = new BizServiceServer(RmdmWsns, "retrieveFncecoInfo",
                "<FncecoMoffiBroInfoVO/><FncecoMoffiBroInfoVO/>"))
            {
                // The customer number in the condition is what makes the search send the split
                // number parts; WithoutACustomerOnlyTheNumberIsSent checks the case without one.
                var service = new FncecoSearchService { srchCondiVO = new FncecoSchCondiVO { custno = "10034" } };

                // From 12-34-5 the first part 12 is expected in fncecoMofno and the second part 34
                // in fncecoBrono, while the whole text stays in fncecoNo.
                var found = service.SearchByCode("12-34-5").Cast<FncecoMoffiBroInfoVO>();

                var request = server.Next();
                Assert.Equal("/webservices/RMDM.FncecoSchWS", request.Path);
                Assert.Contains("<fncecoNo>12-34-5</fncecoNo>", request.Body);
                Assert.Contains("<fncecoMofno>12</fncecoMofno>", request.Body);
                Assert.Contains("<fncecoBrono>34</fncecoBrono>", request.Body);
                // With schType left unset, CONTROL is expected; the name test sets POPUP and
                // expects that instead.
                Assert.Contains("<schType>CONTROL</schType>", request.Body);
                // The request asks for page 1 with 100 rows per page.
                Assert.Contains("page=\"1\"", request.Body);
                Assert.Contains("pageSize=\"100\"", request.Body);
                Assert.Equal(2, found.Count());
            }
        }

        /// <summary>
        /// The comma splits the name: the text before it is the head-office name and the text after
        /// it is the branch name. With nothing before the comma, the test expects an empty
        /// head-office element and the whole text, comma included, as the branch name.
        /// </summary>
        [Theory]
        [InlineData("본점,강남지점", "<fncecoMoffiNm>본점</fncecoMoffiNm>", "<fncecoBroNm>강남지점</fncecoBroNm>")]
        [InlineData(",강남지점", "<fncecoMoffiNm />", "<fncecoBroNm>,강남지점</fncecoBroNm>")]
        public void ANameIsSplitIntoHeadOfficeAndBranchAtTheComma(string name, string moffi, string bro)
        {
            using (var server = new BizServiceServer(RmdmWsns, "retrieveFncecoInfo", ""))
            {
                var service = new FncecoSearchService { schType = "POPUP", srchCondiVO = new FncecoSchCondiVO { custno = "10034" } };
                // A code search is made first and its request is taken off, so the next request
                // read is the name search's.
                service.SearchByCode("12");
                server.Next();

                service.SearchByName(name);

                string body = server.Next().Body;
                Assert.Contains(moffi, body);
                Assert.Contains(bro, body);
                // A name search sends fncecoNo empty even though a code was searched just before.
                Assert.Contains("<fncecoNo />", body);
                Assert.Contains("<schType>POPUP</schType>", body);
            }
        }

        [Fact]
        public void WithoutACustomerOnlyTheNumberIsSent()
        {
            using (var server = new BizServiceServer(RmdmWsns, "retrieveFncecoInfo", ""))
            {
                // With no condition object and no customer number, only fncecoNo is expected and
                // none of the split parts.
                new FncecoSearchService().SearchByCode("12-34");

                string body = server.Next().Body;
                Assert.Contains("<fncecoNo>12-34</fncecoNo>", body);
                Assert.DoesNotContain("fncecoMofno", body);
            }
        }

        [Fact]
        public void NothingTypedAsksNothing()
        {
            using (var server = new BizServiceServer(RmdmWsns, "retrieveFncecoInfo", ""))
            {
                var service = new FncecoSearchService();
                // Null search text gives an empty result without a request; the check below relies
                // on this, since the code search must be the first request read.
                Assert.Empty(service.SearchByCode(null).Cast<object>());
                Assert.Empty(service.SearchByName(null).Cast<object>());
                service.SearchByCode("12");

                // The first call the server records is the one with a number typed.
                Assert.Contains("<fncecoNo>12</fncecoNo>", server.Next().Body);
            }
        }

        [Fact]
        public void TheIssuerAccountLookupSendsTheSecurityTypeOnlyWhenGiven()
        {
            using (var server = new BizServiceServer(Wsns, "retrieveCustnoIssurMngtAcno",
                "<CustnoIssurMngtAcnoSchResultVO/>"))
            {
                // The one-argument overload leaves issuRegiSecTpcd out entirely; the two-argument
                // overload sends it.
                Assert.NotNull(IssuRegiCmmSch.RetrieveCustnoIssurMngtAcno("10034"));
                string first = server.Next().Body;
                IssuRegiCmmSch.RetrieveCustnoIssurMngtAcno("10034", "11");
                string second = server.Next().Body;

                Assert.Contains("<corpCustno>10034</corpCustno>", first);
                Assert.DoesNotContain("issuRegiSecTpcd", first);
                Assert.Contains("<issuRegiSecTpcd>11</issuRegiSecTpcd>", second);
            }
        }

        [Fact]
        public void ANewAccountSearchKeepsTheAccountTypeFilter()
        {
            // accacd holds a comma-separated list of account types and must survive the reset.
            var condition = new IssucoAcnoListSchCondiVO { accacd = "11,12", acopno = "1001", acNm = "가" };

            // clearSearchCondiVO is private, so it is reached by reflection; renaming it breaks
            // this test at run time, not at compile time.
            typeof(AcSearchSevice).GetMethod("clearSearchCondiVO", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new AcSearchSevice(), new object[] { condition });

            Assert.Equal("11,12", condition.accacd);
            Assert.Equal("", condition.acopno);
            Assert.Equal("", condition.acNm);
        }

        /// <summary>
        /// A minus sign stays in front and counts toward the width (-5 at width 4 gives -005), a
        /// decimal point is dropped (1.5 gives 0015), and text already at the width is kept as is.
        /// </summary>
        [Theory]
        [InlineData("42", 5, "00042")]
        [InlineData("-5", 4, "-005")]
        [InlineData("1.5", 4, "0015")]
        [InlineData("12345", 5, "12345")]
        public void NumbersAreZeroFilledToTheirWidth(string text, int width, string filled)
        {
            Assert.Equal(filled, BERStringUtil.SetFillZero(text, width));
        }

        /// <summary>
        /// The fraction is padded with zeros to the given places and the point is removed (1.5 with
        /// 3 places gives 1500). A longer fraction is kept whole, so 1.2345 with 2 places gives
        /// 12345, not a rounded value.
        /// </summary>
        [Theory]
        [InlineData("1.5", 3, "1500")]
        [InlineData("1.2345", 2, "12345")]
        [InlineData("7", 2, "700")]
        public void TheDecimalPointGivesWayToAFixedFraction(string text, int places, string filled)
        {
            Assert.Equal(filled, BERStringUtil.SetFillDecPoint(text, places));
        }

        /// <summary>
        /// A type with an array property and a list property, for CopyVO's handling of collections.
        /// </summary>
        public class CodesVO
        {
            public int[] Counts { get; set; }

            public List<string> Names { get; set; }
        }

        [Fact]
        public void ACopyKeepsNumbersAndTextInItsArraysAndLists()
        {
            var copy = new CodesVO();
            BERCommonUtil.CopyVO(new CodesVO { Counts = new[] { 3, 7 }, Names = new List<string> { "가", "b" } }, copy);
            var numbers = new int[2];
            // CopyVO is also given plain arrays, and the values are expected in the existing
            // destination array.
            BERCommonUtil.CopyVO(new[] { 5, 9 }, numbers);

            Assert.Equal(new[] { 3, 7 }, copy.Counts);
            Assert.Equal(new[] { "가", "b" }, copy.Names);
            Assert.Equal(new[] { 5, 9 }, numbers);
        }

        /// <summary>
        /// The last places digits become the fraction and leading zeros go, so 00060000000 with 3
        /// places gives 60000.000; a leading minus is kept.
        /// </summary>
        [Theory]
        [InlineData("00060000000", 3, "60000.000")]
        [InlineData("-99999999991", 3, "-99999999.991")]
        public void AFeeIsReadWithItsLastDigitsAsTheFraction(string fee, int places, string amount)
        {
            Assert.Equal(amount, BERStringUtil.GetFeeExchange(fee, places));
        }
    }
}
