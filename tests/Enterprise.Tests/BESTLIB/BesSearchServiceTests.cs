/*
 * Runs the branch search service and an extended account-check proxy against a local SOAP server.
 * Each test then inspects the recorded request path and body and the parsed answer. Each server is
 * opened in a using block, so it is disposed when its test ends. The collection attribute groups
 * these tests with others that share framework settings, so xUnit does not run them in parallel
 * with each other.
 */
using System.Linq;
using JALDETRO.SAFE.BES.TLIB;
using JALDETRO.SAFE.BES.TLIB.BizUtility;
using JALDETRO.SAFE.BES.TLIB.COMN.DepoScrCmmWS;
using JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS;
using JALDETRO.UIFramework.Communication;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The securities-lending library's searches: the financial-institution branch search of the
    /// common search controls and the account check behind the wait box, against a SOAP server on
    /// 127.0.0.1.
    /// </summary>
    [Collection("Framework settings")]
    public class BesSearchServiceTests
    {
        /// <summary>
        /// Namespace of the ESTB common service. It is passed to the server together with the
        /// operation name that the test expects.
        /// </summary>
        private const string EstbWsns = "http://ws.estbCommon.estb.bes.safe.jaldetro/";

        [Fact]
        public void ABranchCodeIsSearchedOnTheFirstPageOfAHundred()
        {
            // Two result rows are returned, so the count check shows the search hands back every
            // row and not just the first.
            using (var server = new BizServiceServer(EstbWsns, "retrieveFncecoInfo",
                "<ESTBFncecoMoffiBroInfoVO result=\"1\"/><ESTBFncecoMoffiBroInfoVO result=\"1\"/>"))
            {
                var found = new ESTBFncecoSearchService().SearchByCode("0881").Cast<ESTBFncecoMoffiBroInfoVO>();

                var request = server.Next();
                Assert.Equal("/webservices/ESTB.EstbCmnWS", request.Path);
                Assert.Contains("<fncecoBrono>0881</fncecoBrono>", request.Body);
                // The code search is sent as page 1 with a page size of 100.
                Assert.Contains("page=\"1\"", request.Body);
                Assert.Contains("pageSize=\"100\"", request.Body);
                Assert.Equal(2, found.Count());
            }
        }

        [Fact]
        public void ANameSearchClearsTheCodeOfAnEarlierSearch()
        {
            using (var server = new BizServiceServer(EstbWsns, "retrieveFncecoInfo", "<ESTBFncecoMoffiBroInfoVO/>"))
            {
                var service = new ESTBFncecoSearchService();
                service.SearchByCode("0881");
                // The code search's request is taken first, so the next Next() returns the name
                // search.
                server.Next();

                service.SearchByName("본점");

                string body = server.Next().Body;
                Assert.Contains("<fncecoBroNm>본점</fncecoBroNm>", body);
                // The same service instance is reused, and the earlier code must not stay in the
                // condition that the name search sends.
                Assert.DoesNotContain("0881", body);
            }
        }

        [Theory]
        [InlineData("<ns2:retrieveFncecoInfoResponse xmlns:ns2=\"http://ws.estbCommon.estb.bes.safe.jaldetro/\"/>")]
        [InlineData("<S:Fault xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><faultcode>S:Server</faultcode><faultstring>down</faultstring></S:Fault>")]
        public void NoAnswerOrAFaultIsOneSearchError(string body)
        {
            // A response with no rows and a SOAP fault must both surface as a plain Exception. It
            // carries the branch-search error text and no inner exception, so callers see one
            // error type for both.
            using (new BizServiceServer(r => body))
            {
                var error = Assert.Throws<System.Exception>(() => new ESTBFncecoSearchService().SearchByName("본점"));

                Assert.Contains("금융기관 지점 조회시 에러", error.Message);
                Assert.Null(error.InnerException);
            }
        }

        [Fact]
        public void AnAccountCheckRunsBehindTheWaitBox()
        {
            using (var server = new BizServiceServer(r => "<AcVerfResultVO><errorTpcd>0</errorTpcd><acType>2</acType></AcVerfResultVO>"))
            {
                var box = new ImmediateWaitBox();
                // The extended proxy is built with the wait box passed in. Shown equal to 1 shows
                // the call ran through the box exactly once.
                var client = EndpointFactory.GetExtendedProxy<COMNDepoScrCmmWSPortTypeClient_Extended>("COMN.DepoScrCmmWS", null, box);

                // acopno is numeric, so the body is checked only up to the closing tag after
                // 12345.
                AcVerfResultVO result = client.requestAcVerf(new AcVerfVO { acopno = 12345, acopseq = "01", accacd = "01", svcCd = "65" });

                string request = server.Next().Body;
                Assert.Equal(1, box.Shown);
                Assert.Contains(">12345</acopno>", request);
                Assert.Equal("0", result.errorTpcd);
                Assert.Equal("2", result.acType);
            }
        }
    }
}
