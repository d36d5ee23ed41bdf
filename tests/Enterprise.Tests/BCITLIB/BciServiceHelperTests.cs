/*
 * Runs the custody library's helpers against a local fake SOAP server, then checks how its
 * condition builders fill their value objects. Each service test pairs a BizServiceServer with one
 * operation and a canned reply, calls the helper, and then reads the recorded request with Next().
 * It checks the request's path and XML elements, and then the answer parsed from the canned reply.
 * The server lives only for its using block. The "Framework settings" collection makes xUnit run
 * these tests one after another with the other classes in that collection, never in parallel with
 * them.
 */
using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.SAFE.BCI.TLIB.FLED.EltscBondChkWS;
using JALDETRO.SAFE.BCI.TLIB.Utility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The custody/fund library: its electronic-bond placement limit check (FLED.EltscBondChkWS), the offshore
    /// security lookup (FLED.FrgnCisecWS), the English-name lookup (FLED.CdSrchWS) and the important-data access
    /// record (FLED.OtwatchWrtrptBizBrWS), run through the part's helpers against a SOAP server on 127.0.0.1;
    /// then the rules those helpers build the conditions by. (The account search services are not called here:
    /// they build AccountT, a WPF element, which does not load under Mono.)
    /// </summary>
    [Collection("Framework settings")]
    public class BciServiceHelperTests
    {
        /// <summary>
        /// Each namespace is given to a BizServiceServer with an operation name; the cmm namespace
        /// serves two services here, the limit check and the English-name lookup, which the
        /// assertions tell apart by their paths.
        /// </summary>
        private const string CmmWsns = "http://ws.cmm.fled.bci.safe.jaldetro/";
        private const string OfsWsns = "http://ws.ofsFundSvc.fled.bci.safe.jaldetro/";
        private const string RelcoWsns = "http://ws.relcoBr.fled.bci.safe.jaldetro/";

        [Fact]
        public void ThePlacementLimitCheckSendsTheAccountConditionAndReturnsTheAnswer()
        {
            // The canned reply carries its result as an attribute, and the last assertion reads it
            // back as answer.result = 1.
            using (var server = new BizServiceServer(CmmWsns, "retrieveChkEltscPplcmtBondAcnttrLimitByAcbook",
                "<EltscPplcmtBondAcnttrLimitChkSchResultVO result=\"1\"/>"))
            {
                // The quantity 3 goes out unchanged, while the empty process type is why the
                // request below carries procTpcd 0 (see the theory further down).
                EltscPplcmtBondAcnttrLimitChkSchCondiVO condition = BCIEltscSecnUtil.GetEltscPplcmtBondAcnttrLimitChkSchCondiVO(
                    "20240105", "123456", "01", "10", "KR1234567890", 10000, 3, "");

                EltscPplcmtBondAcnttrLimitChkSchResultVO answer = BCIEltscSecnUtil.ChkEltscPplmctBondAcnttrLimitByAcbook(condition);

                // Next() is read after the helper returns, so it yields the one request the helper
                // sent.
                var request = server.Next();
                Assert.Equal("/webservices/FLED.EltscBondChkWS", request.Path);
                Assert.Contains("<acopno>123456</acopno>", request.Body);
                Assert.Contains("<secnCd>KR1234567890</secnCd>", request.Body);
                Assert.Contains("<trUnitAmt>10000</trUnitAmt>", request.Body);
                Assert.Contains("<qtaQty>3</qtaQty>", request.Body);
                Assert.Contains("<procTpcd>0</procTpcd>", request.Body);
                Assert.Equal(1, answer.result);
            }
        }

        [Fact]
        public void AnEnglishNameIsReadFromAFullerReplyInTheServersOrder()
        {
            // The reply wraps engNm in other elements and puts acNm before it, so the helper has
            // to find the English name among them rather than take the first or only field.
            using (var server = new BizServiceServer(CmmWsns, "searchEngNameInfo",
                "<EngNameInfoVO><schType>0</schType><acNm>가나증권</acNm><engNm>GANA SECURITIES</engNm><acopno>1001</acopno></EngNameInfoVO>"))
            {
                // Only the account number is checked in the request; the second argument is not
                // asserted.
                string name = BCIEngNameUtil.getAcEngName("1001", "01");

                var request = server.Next();
                Assert.Equal("/webservices/FLED.CdSrchWS", request.Path);
                Assert.Contains("<acopno>1001</acopno>", request.Body);
                Assert.Equal("GANA SECURITIES", name);
            }
        }

        /// <summary>
        /// The cases trace the builder's rules: 0 with "" sends 1 and "0"; -5 with "2" sends 1 and
        /// keeps "2"; 7 with null sends 7 and null. So a quantity below one becomes one, and only
        /// an empty string, not null, falls back to "0".
        /// </summary>
        [Theory]
        [InlineData(0L, "", 1L, "0")]
        [InlineData(-5L, "2", 1L, "2")]
        [InlineData(7L, null, 7L, null)]
        public void TheLimitConditionSendsAtLeastOneAndFallsBackOnlyForAnEmptyProcessType(long qtaQty, string procTpcd, long sentQty, string sentProcTpcd)
        {
            var vo = BCIEltscSecnUtil.GetEltscPplcmtBondAcnttrLimitChkSchCondiVO("20240105", "1", "01", "10", "S", 100, qtaQty, procTpcd);

            Assert.Equal(sentQty, vo.qtaQty);
            Assert.Equal(sentProcTpcd, vo.procTpcd);
        }

        [Fact]
        public void TransferAndPledgeChecksDefaultToProcessTypeOneAndCarryTheReceivingAccount()
        {
            // Both builders take the paying account first and the receiving account ("2", "02",
            // "20") after it. An empty process type becomes "1" here rather than "0", and a zero
            // quantity is raised to 1.
            var limit = BCIEltscSecnUtil.GetEltscPplcmtBondAcnttrLimitChkSchCondiVOByTrintrOrPlg("20240105", "1", "01", "10", "S", 100, 0, "2", "02", "20", "");
            // The input-check builder takes the date, security and amount first. The first account
            // lands in the dout fields and the second in the tdep fields.
            var input = BCIEltscSecnUtil.GetEltscPplcmtBondInputChkSchCondiVOByTrintr("20240105", "S", 100, "1", "01", "10", "2", "02", "20");

            Assert.Equal("1", limit.procTpcd);
            Assert.Equal(1L, limit.qtaQty);
            Assert.Equal("2", limit.tdepAcopno);
            Assert.Equal("1", input.procTpcd);
            Assert.Equal("1", input.doutAcopno);
            Assert.Equal("20", input.tdepAccacd);
        }

        [Fact]
        public void ClearingAnUploadSummaryResetsItsErrorFees()
        {
            // Only two of the fee fields are set, so the check covers fields that held values
            // before Clear.
            var summary = new UploadSummaryVO { ErrorFee1 = 10, ErrorFee5 = 50 };

            summary.Clear();

            Assert.Equal(new[] { 0m, 0m }, new[] { summary.ErrorFee1, summary.ErrorFee5 });
        }

        [Theory]
        [InlineData("1", "<ofsfundIsin>XS0000000001</ofsfundIsin>", "commonCd")]
        [InlineData("2", "<commonCd>XS0000000001</commonCd>", "ofsfundIsin")]
        public void AnOffshoreSecurityIsLookedUpAsIsinOnlyForSecurityTypeOne(string secnTpcd, string sent, string notSent)
        {
            // The reply holds two results (1 and 2); the final assertion expects 1, so the helper
            // returns the first record.
            using (var server = new BizServiceServer(OfsWsns, "retrieveFrgnCisecSecnSrch",
                "<FrgnCisecSecnSrchSchResultVO result=\"1\"/><FrgnCisecSecnSrchSchResultVO result=\"2\"/>"))
            {
                // Security type "1" sends the code as ofsfundIsin, and any other type, here "2",
                // sends it as commonCd. The element that isn't chosen is left out of the body
                // entirely.
                var found = OfsFundIsinUtil.GetOfsFundIsinInfo("1", secnTpcd, "XS0000000001");

                var request = server.Next();
                Assert.Equal("/webservices/FLED.FrgnCisecWS", request.Path);
                Assert.Contains(sent, request.Body);
                Assert.DoesNotContain("<" + notSent + ">", request.Body);
                Assert.Equal(1, found.result);
            }
        }

        [Fact]
        public void AnImportantDataAccessIsRecordedWithScreenAndWorkType()
        {
            // This operation answers with a bare int element instead of a value object.
            using (var server = new BizServiceServer(RelcoWsns, "registImptDatsAccsStat", "<int>1</int>"))
            {
                BCIOtwatchUtil.RegistImptDatsAccsStat("FLED0061", "fund list", OtwatchWorkTpcd.Downld);

                var request = server.Next();
                Assert.Equal("/webservices/FLED.OtwatchWrtrptBizBrWS", request.Path);
                Assert.Contains("<scrId>FLED0061</scrId>", request.Body);
                Assert.Contains("<workObjDatsContent>fund list</workObjDatsContent>", request.Body);
                // The Downld work type goes on the wire as the number 3.
                Assert.Contains("<otwatchWorkTpcd>3</otwatchWorkTpcd>", request.Body);
            }
        }
    }
}
