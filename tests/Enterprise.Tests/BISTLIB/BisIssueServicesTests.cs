/*
 * Exercises the issue-information library's search services against a local SOAP server. The tests
 * check which condition fields each search sends or clears, along with the request path and the
 * parsed rows. Several tests reuse one service instance for two searches, to show that the
 * condition it holds is reset between calls. The input-right, Korean-number and bond-name helpers
 * are tested directly, with no server.
 */
using System;
using System.Linq;
using JALDETRO.SAFE.BIS.TLIB;
using JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS;
using JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS;
using JALDETRO.SAFE.BIS.TLIB.UserControl;
using JALDETRO.UIFramework;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The issue-information library: its code searches (trade participants, issuers, postcodes,
    /// securities-company branches, customers) and issuer account look-up against a SOAP server on
    /// 127.0.0.1, and its input-right, Korean-number and bond-name rules.
    /// </summary>
    [Collection("Framework settings")]
    public class BisIssueServicesTests
    {
        /// <summary>
        /// The request path checked in each test does not always echo its namespace. For example,
        /// the postcode search under etcInfoRegi posts to RMDM.ZipMngtWS.
        /// </summary>
        private const string AssetFlowWsns = "http://ws.assetFlow.ismg.bis.safe.jaldetro/";
        private const string SecnRegiWsns = "http://ws.secnRegi.ismg.bis.safe.jaldetro/";
        private const string EtcInfoWsns = "http://ws.etcInfoRegi.rmdm.bis.safe.jaldetro/";
        private const string CustInfoWsns = "http://ws.custInfoRegi.ismg.bis.safe.jaldetro/";
        private const string OperInfoWsns = "http://ws.operInfoProcs.isnd.bis.safe.jaldetro/";

        [Fact]
        public void ATradeParticipantIsSearchedByNumberAndTheConditionIsClearedAfter()
        {
            using (var server = new BizServiceServer(AssetFlowWsns, "retrieveAssetFlowOrgCmm",
                "<PartiOrgVO><trPartiOrgNo>A01</trPartiOrgNo><trPartiOrgNm>기관가</trPartiOrgNm></PartiOrgVO>"))
            {
                var service = new TrPartiOrgSearchService();
                var found = service.SearchByCode("A01").Cast<PartiOrgVO>().ToList();

                var request = server.Next();
                Assert.Equal("/webservices/ISMG.AssetFlowOrgWS", request.Path);
                Assert.Contains("<trPartiOrgNo>A01</trPartiOrgNo>", request.Body);
                Assert.Equal("기관가", found.Single().trPartiOrgNm);
                // After the search, the code in the service's public condition is an empty string,
                // so a later search does not resend it.
                Assert.Equal("", service.requestCondiVO.trPartiOrgNo);
            }
        }

        [Fact]
        public void ABusinessNumberGoesWithOneTickerSearchOnly()
        {
            using (var server = new BizServiceServer(AssetFlowWsns, "retrieveAssetFlowOrgCmm", ""))
            {
                // The business number is preset on the condition. The first ticker search sends it
                // along with the ticker in the name field. The second no longer sends it, so it
                // applies to one search only.
                var service = new TrPartiOrgSearchService2 { requestCondiVO = new TrPartiOrgSchCondiVO { bizno = "1234567890" } };
                service.SearchByTicker("QRT");
                service.SearchByTicker("QRT");

                string first = server.Next().Body, second = server.Next().Body;
                Assert.Contains("<trPartiOrgNm>QRT</trPartiOrgNm>", first);
                Assert.Contains("<bizno>1234567890</bizno>", first);
                Assert.DoesNotContain("1234567890", second);
            }
        }

        [Fact]
        public void AnIssuerIsSearchedByNameWithNoNumber()
        {
            using (var server = new BizServiceServer(AssetFlowWsns, "retrieveIssucoCmm",
                "<IssucoInfoListsVO><issucoCustno>900</issucoCustno><custNm>발행사</custNm></IssucoInfoListsVO>"))
            {
                var found = new IssuinInSearchService().SearchByName("발행").Cast<IssucoInfoListsVO>().ToList();

                string body = server.Next().Body;
                Assert.Contains("<issucoNm>발행</issucoNm>", body);
                // The unused number field is still sent, as an empty element.
                Assert.Contains("<issucoNo />", body);
                Assert.Equal("900", found.Single().issucoCustno);
            }
        }

        [Fact]
        public void APostcodeSearchByCodeBlanksTheTownName()
        {
            using (var server = new BizServiceServer(EtcInfoWsns, "retrieveZipAddr", ""))
            {
                var service = new ZipMngtSearchService();
                service.SearchByName("역삼");
                // The name search runs first so that the code search's body shows the town name
                // blanked rather than carried over. The first request is skipped.
                service.SearchByCode("06236");

                server.Next();
                var request = server.Next();
                Assert.Equal("/webservices/RMDM.ZipMngtWS", request.Path);
                Assert.Contains("<zipCd>06236</zipCd>", request.Body);
                Assert.Contains("<dongNm />", request.Body);
            }
        }

        [Fact]
        public void ABranchSearchCarriesTheCompanyAccount()
        {
            using (var server = new BizServiceServer(CustInfoWsns, "retrieveSecucoBro", ""))
            {
                // acopno is a settable property of the service and goes into the branch request
                // together with the name.
                new SecucoBroSearchService { acopno = "7001" }.SearchByName("강남");

                var request = server.Next();
                Assert.Equal("/webservices/ISMG.SecucoBroRegiWS", request.Path);
                Assert.Contains("<acopno>7001</acopno>", request.Body);
                Assert.Contains("<secucoBroNm>강남</secucoBroNm>", request.Body);
            }
        }

        [Fact]
        public void ACustomerNumberSearchSendsTheNumber()
        {
            using (var server = new BizServiceServer(OperInfoWsns, "retrieveCustNoList", ""))
            {
                new LmgrCustSearchService().SearchByCode("0042");

                var request = server.Next();
                Assert.Equal("/webservices/ISND.LmgrCustUserCtrlWS", request.Path);
                // "0042" is sent as 42, so the code is converted to a number before the call and
                // its leading zeros drop.
                Assert.Contains("<custno>42</custno>", request.Body);
            }
        }

        [Fact]
        public void ANonNumericCustomerNumberFailsBeforeAnyCall()
        {
            // No server runs: a call would fail to connect.
            Assert.Throws<FormatException>(() => new LmgrCustSearchService().SearchByCode("42a"));
        }

        [Fact]
        public void TheIssuersAccountsAreAskedByItsCustomerNumber()
        {
            // Two empty rows come back, and GetAcopno returns them as an array of length two.
            using (var server = new BizServiceServer(SecnRegiWsns, "retrieveAcopnoByCustno", "<AcopnoInfoVO /><AcopnoInfoVO />"))
            {
                var found = BISUserAuthUtil.GetAcopno("55501");

                var request = server.Next();
                Assert.Equal("/webservices/ISMG.CisecRegiWS", request.Path);
                Assert.Contains("<fundCustno>55501</fundCustno>", request.Body);
                Assert.Equal(2, found.Length);
            }
        }

        /// <summary>
        /// Builds a user from the login kind, service, role, manager flag, search-only flag and a
        /// goods list made from the given codes.
        /// </summary>
        private static BISUserAuthInfo User(string tpcd, string service, string role, string mngr, string schOnly, params string[] goods)
        {
            var list = new CommonCodeTCollection();
            foreach (string g in goods) list.Add(new CommonCodeT { CodeValue = g });
            return new BISUserAuthInfo
            {
                LoginUserTpcd = tpcd, LoginUserService = service, LoginUserServiceRole = role,
                LoginMngrUseYn = mngr, LoginSchXuseYn = schOnly, GoodsForThis = list,
            };
        }

        /// <summary>
        /// For kind 2 (service 31, role 02), the right is 2 when the view role is 3102 and the
        /// goods code, if any, is 21. It is 1 for view role 3103 or goods 11. For kind 1 with goods
        /// 21, a manager gets 3, a non-manager gets 2, and a search-only manager gets 1. A
        /// search-only manager with no goods gets 3, and a non-manager given view role 3102 gets 1.
        /// </summary>
        [Theory]
        [InlineData("2", "31", "02", null, null, "3102", null, "2")]
        [InlineData("2", "31", "02", null, null, "3103", null, "1")]
        [InlineData("2", "31", "02", null, null, "3102", "21", "2")]
        [InlineData("2", "31", "02", null, null, "3102", "11", "1")]
        [InlineData("1", null, null, "Y", "N", null, "21", "3")]
        [InlineData("1", null, null, "N", "N", null, "21", "2")]
        [InlineData("1", null, null, "Y", "Y", null, "21", "1")]
        [InlineData("1", null, null, "Y", "Y", null, null, "3")]
        [InlineData("1", null, null, "N", "N", "3102", null, "1")]
        public void TheInputRightFollowsTheRoleTheGoodsAndTheUserKind(string tpcd, string service, string role, string mngr,
            string schOnly, string viewRole, string goods, string expected)
        {
            // Every case gives the user the single goods code "0021".
            var user = User(tpcd, service, role, mngr, schOnly, "0021");
            Assert.Equal(expected, BISUserAuthUtil.GetInputPossType(user, viewRole, goods));
        }

        /// <summary>
        /// 12345 becomes 일만이천삼백사십오, each digit followed by its unit, and 100000000 becomes 일억. Zero
        /// gives an empty string.
        /// </summary>
        [Theory]
        [InlineData(12345, "일만이천삼백사십오")]
        [InlineData(100000000, "일억")]
        [InlineData(11, "일십")]
        [InlineData(0, "")]
        public void ANumberIsSpokenInKorean(long number, string words)
        {
            Assert.Equal(words, BISNumericUtil.NumberToKor(number));
        }

        [Fact]
        public void ABlankNumberIsZeroButTextFails()
        {
            // Blank or null text converts to zero, but text with letters throws FormatException.
            Assert.Equal(0, BISNumericUtil.ToInt32(" "));
            Assert.Equal(0d, BISNumericUtil.ToDouble(null));
            Assert.Throws<FormatException>(() => BISNumericUtil.ToInt32("12a"));
        }

        /// <summary>
        /// Each attribute list is parenthesised and slash-joined. It is in Korean, or in English
        /// when the English-name flag is Y. Going by the expected values, recuWay 21 adds 사모/Priv,
        /// rank 2 adds 후/Sub and rank 3 adds Mid. The last case produces no attributes and gives an
        /// empty string.
        /// </summary>
        [Theory]
        [InlineData("21", "1", "9403", "N", "2", "N", "", "", "(사모/전환/콜/풋/후)")]
        [InlineData("21", "1", "9403", "N", "2", "Y", "", "", "(Priv/CB/Call/Put/Sub)")]
        [InlineData("11", "4", "99", "Y", "1", "N", "", "", "(분리신/강제)")]
        [InlineData("11", "5", "99", "N", "3", "Y", "1", "2", "(Mid/CA)")]
        [InlineData("11", "5", "99", "N", "1", "N", "2", "2", "")]
        public void ABondNameListsItsAttributes(string recuWay, string stkRlCbond, string option, string forcErlyRedYn,
            string rankTpcd, string engNmYn, string exerMbodyTpcd, string intEstmMannTpcd, string expected)
        {
            // The first argument "3", the blank arguments and "KRW" are the same in every case.
            Assert.Equal(expected, BISSecnUtil.CreateBondNm("3", recuWay, stkRlCbond, option, forcErlyRedYn, "", rankTpcd, "KRW", engNmYn,
                "", exerMbodyTpcd, intEstmMannTpcd));
        }
    }
}
