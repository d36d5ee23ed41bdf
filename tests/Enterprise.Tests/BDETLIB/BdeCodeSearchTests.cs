/*
 * Runs the securities-deposit library's code searches against a local fake SOAP server, then its
 * issue-number check without a server. The broker and managing-company searches are called through
 * ICodeSearchService on a condition object handed to the service. Several tests search twice on
 * the same service and inspect the second request, which shows whether the earlier criterion is
 * carried over. The department lookup builds its client directly, as its helpers do. The last
 * tests feed BizOcrUtil.CHKCirclNtimes stock and bond records.
 */
using System;
using System.Linq;
using JALDETRO.SAFE.BDE.TLIB;
using JALDETRO.SAFE.BDE.TLIB.BizUtility;
using JALDETRO.SAFE.BDE.TLIB.COMN.BizNoByDeptWS;
using JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS;
using JALDETRO.SAFE.BDE.TLIB.COMN.DeporBroSchWS;
using JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The securities-deposit library's code helps (brokers on COMN.DeporBroSchWS, managing
    /// companies on COMN.MngtCorpSchWS) and its department business lookup (COMN.BizNoByDeptWS)
    /// against a SOAP server on 127.0.0.1, and its check of a scanned certificate's issue number
    /// against the verified security.
    /// </summary>
    [Collection("Framework settings")]
    public class BdeCodeSearchTests
    {
        /// <summary>
        /// Shared by every server here except the department lookup, which answers under the bcm
        /// namespace.
        /// </summary>
        private const string Wsns = "http://ws.cmm.comn.bde.safe.jaldetro/";

        [Fact]
        public void ABrokerIsSearchedByItsNumber()
        {
            // Three empty result elements still give three results.
            using (var server = new BizServiceServer(Wsns, "retrieveDeporBro",
                "<FncecoBroSchResultVO/><FncecoBroSchResultVO/><FncecoBroSchResultVO/>"))
            {
                ICodeSearchService search = new CustomBroSearchService { reqVo = new FncecoBroSchCondiVO() };

                var found = search.SearchByCode("0881").Cast<FncecoBroSchResultVO>();

                var request = server.Next();
                Assert.Equal("/webservices/COMN.DeporBroSchWS", request.Path);
                Assert.Contains("<secucoBrono>0881</secucoBrono>", request.Body);
                // Counting the results proves each empty element is parsed as a row.
                Assert.Equal(3, found.Count());
            }
        }

        [Fact]
        public void ANameSearchDropsTheNumberOfAnEarlierSearch()
        {
            using (var server = new BizServiceServer(Wsns, "retrieveDeporBro", ""))
            {
                ICodeSearchService search = new CustomBroSearchService { reqVo = new FncecoBroSchCondiVO() };
                search.SearchByCode("0881");
                server.Next();

                search.SearchByName("강남");

                string body = server.Next().Body;
                Assert.Contains("<secucoBroNm>강남</secucoBroNm>", body);
                // The broker number element is dropped entirely on a name search, not sent empty.
                Assert.DoesNotContain("<secucoBrono>", body);
            }
        }

        /// <summary>
        /// The customer number is sent as a number: "" becomes 0 and "00123" loses its zeros to
        /// become 123.
        /// </summary>
        [Theory]
        [InlineData("", "<issucoCustno>0</issucoCustno>")]
        [InlineData("00123", "<issucoCustno>123</issucoCustno>")]
        public void AManagingCompanyIsSearchedByCustomerNumber(string code, string sent)
        {
            using (var server = new BizServiceServer(Wsns, "retrieveMngtCorp",
                "<MngtCorpSchResultVO><custNm>가나증권</custNm><issucoCustno>123</issucoCustno></MngtCorpSchResultVO>"))
            {
                ICodeSearchService search = new CustomMngtCorpSearchService { reqVo = new MngtCorpSchCondiVO() };

                var found = search.SearchByCode(code).Cast<MngtCorpSchResultVO>().Single();

                Assert.Contains(sent, server.Next().Body);
                Assert.Equal("가나증권", found.custNm);
                // The reply's customer number is parsed as a number, 123.
                Assert.Equal(123, found.issucoCustno);
            }
        }

        [Fact]
        public void ANonNumericCustomerNumberIsRefusedBeforeAnyCall()
        {
            using (var server = new BizServiceServer(Wsns, "retrieveMngtCorp", ""))
            {
                ICodeSearchService search = new CustomMngtCorpSearchService { reqVo = new MngtCorpSchCondiVO() };

                // A code with a letter gives an empty result and sends nothing, so the first
                // recorded request is the one from the following numeric search.
                Assert.Empty(search.SearchByCode("12A"));
                search.SearchByCode("00123");

                // The first call the server records is the one with a number.
                Assert.Contains("<issucoCustno>123</issucoCustno>", server.Next().Body);
            }
        }

        [Fact]
        public void ANameSearchDropsTheCustomerNumberOfAnEarlierSearch()
        {
            using (var server = new BizServiceServer(Wsns, "retrieveMngtCorp", ""))
            {
                ICodeSearchService search = new CustomMngtCorpSearchService { reqVo = new MngtCorpSchCondiVO() };
                search.SearchByCode("00123");
                server.Next();

                search.SearchByName("가나");

                string body = server.Next().Body;
                Assert.Contains("<custNm>가나</custNm>", body);
                // Unlike the broker number, the customer number is not dropped on a name search;
                // it goes out reset to 0.
                Assert.Contains("<issucoCustno>0</issucoCustno>", body);
            }
        }

        [Theory]
        [InlineData("20190913", true)]
        [InlineData("20190912", false)]
        public void AnEightDigitDayIsComparedWithTheSealDay(string day, bool after)
        {
            // The day before the cutoff gives false and the cutoff day itself gives true.
            Assert.Equal(after, BDEUtil.CompareEltscDt(day));
        }

        // BizUtil.GetDeptno and its siblings take a TaskView (WPF, absent under Mono); their call is made here
        // as they make it.
        [Fact]
        public void ADepartmentsBusinessIsAskedOfTheCommonService()
        {
            // The service here is a BDE client, but the operation element carries the bcm
            // namespace, as the assertion on the body shows.
            using (var server = new BizServiceServer("http://ws.cmm.comn.bcm.safe.jaldetro/", "retrieveBizInfoByDept",
                "<BizNoByDeptVO><bizNm>채권등록</bizNm><bizNo>310100</bizNo></BizNoByDeptVO>"))
            {
                BizNoByDeptVO answer;
                // The client is disposed right after its one call.
                using (var client = EndpointFactory.GetProxy<COMNBizNoByDeptWSPortTypeClient>("COMN.BizNoByDeptWS"))
                    answer = client.retrieveBizInfoByDept(new BizNoByDeptSchCondiVO { deptNo = "3100", sectNo = "01" });

                var request = server.Next();
                Assert.Equal("/webservices/COMN.BizNoByDeptWS", request.Path);
                Assert.Contains("<retrieveBizInfoByDept xmlns=\"http://ws.cmm.comn.bcm.safe.jaldetro/\">", request.Body);
                Assert.Contains("<deptNo>3100</deptNo>", request.Body);
                Assert.Equal("310100", answer.bizNo);
                Assert.Equal("채권등록", answer.bizNm);
            }
        }

        /// <summary>
        /// Stock makes a stock record (secType "21") with one issue entry for each pair: the issue
        /// number and whether it was replaced ("Y" or "N").
        /// </summary>
        private static SecnVerfInfoVO Stock(params (int issue, string replaced)[] issues)
        {
            return new SecnVerfInfoVO
            {
                secType = "21",
                stkSecnNtimeInfoVO = issues.Select(i => new StkSecnNtimeInfoVO { secnIssuNtimes = i.issue, fmnmBfreplNtimesYn = i.replaced }).ToArray(),
            };
        }

        [Fact]
        public void AStockCertificateMustBeOfAnIssueNotReplaced()
        {
            // Issue 2, not replaced, passes. Issue 1 fails because it was replaced, issue 3 fails
            // because it is not listed, and a record with no issue list fails.
            Assert.True(BizOcrUtil.CHKCirclNtimes(Stock((1, "Y"), (2, "N")), 2));
            Assert.False(BizOcrUtil.CHKCirclNtimes(Stock((1, "Y"), (2, "N")), 1));
            Assert.False(BizOcrUtil.CHKCirclNtimes(Stock((2, "N")), 3));
            Assert.False(BizOcrUtil.CHKCirclNtimes(new SecnVerfInfoVO { secType = "21" }, 2));
        }

        [Theory]
        [InlineData("3", 3, true)]
        [InlineData("3", 4, false)]
        public void ABondCertificateMustBeOfTheBondsIssue(string bondIssue, int scanned, bool ok)
        {
            // A bond record (secType "11") keeps its issue number as text, and the scanned number
            // is compared with it as a number.
            var bond = new SecnVerfInfoVO { secType = "11", bwSecnVerfInfoVO = new BwSecnVerfInfoVO { cbondIssuNtimes = bondIssue } };

            Assert.Equal(ok, BizOcrUtil.CHKCirclNtimes(bond, scanned));
        }

        [Fact]
        public void ABondWithoutItsRecordOrANumberFailsTheCheck()
        {
            Assert.False(BizOcrUtil.CHKCirclNtimes(new SecnVerfInfoVO { secType = "11" }, 3));
            // Text that isn't a number makes the check throw FormatException rather than return
            // false, so the bond's issue text is parsed as an integer.
            Assert.Throws<FormatException>(() => BizOcrUtil.CHKCirclNtimes(
                new SecnVerfInfoVO { secType = "11", bwSecnVerfInfoVO = new BwSecnVerfInfoVO { cbondIssuNtimes = "III" } }, 3));
        }
    }
}
