/*
 * Checks the settlement library's service calls and lookup helpers against a BizServiceServer set
 * up in each test. The server answers every SOAP call with canned rows and points the framework's
 * service address at itself. Each test calls a library method, then takes the captured request
 * with Next() to check its path and XML body, and finally checks what the method made of the rows.
 * The code-table and date tests call static helpers directly and need no server. The class is in
 * the "Framework settings" collection because BizServiceServer rewrites shared Settings.Default
 * values while it lives, and xUnit does not run tests of one collection in parallel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.SAFE.BSS.TLIB.BizUtility;
using JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS;
using JALDETRO.SAFE.BSS.TLIB.UserControl;
using JALDETRO.SAFE.BSS.TLIB.Utility;
using JALDETRO.UIFramework;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The settlement library: its account-group search (ORST.SorSetlAcgroupMngtWS), service-account
    /// and recipient checks (COMN.SetlCmmProcWS, COMN.CustBrCmmInfoSchWS) and non-taxable
    /// transaction search (MKST.FncstkTaxxmAndFncstkMngtWS) against a SOAP server on 127.0.0.1,
    /// and its code tables and date text checks.
    /// </summary>
    [Collection("Framework settings")]
    public class BssSettlementTests
    {
        /// <summary>
        /// Each constant is the XML namespace of one service group's response element.
        /// BizServiceServer wraps the canned rows in an element of that namespace, so each test
        /// must pass the namespace of the service it calls.
        /// </summary>
        private const string CmmWsns = "http://ws.cmm.comn.bss.safe.jaldetro/";
        private const string OrstWsns = "http://ws.sorInvstrSetl.orst.bss.safe.jaldetro/";
        private const string MkstWsns = "http://ws.martSetlBr.mkst.bss.safe.jaldetro/";
        private const string BcmWsns = "http://ws.cmm.comn.bcm.safe.jaldetro/";

        [Fact]
        public void AnAccountGroupIsSearchedByTheNumberBeforeTheDash()
        {
            // The two groups share the number 123 and differ only in sequence, so each row can be
            // seen to become its own code.
            using (var server = new BizServiceServer(OrstWsns, "retrieveAcgroupSearchDetails",
                "<AcgroupNoNmVO><acgroupAcopno>123</acgroupAcopno><acgroupNm>그룹가</acgroupNm><acgroupSeq>4</acgroupSeq></AcgroupNoNmVO>" +
                "<AcgroupNoNmVO><acgroupAcopno>123</acgroupAcopno><acgroupNm>그룹나</acgroupNm><acgroupSeq>5</acgroupSeq></AcgroupNoNmVO>"))
            {
                // SearchByCode gets "123-4", but the request check below shows that only the part
                // before the dash reaches the service. The results come back as CommonCodeT
                // values.
                var found = new AcgroupAcSearchService().SearchByCode("123-4").Cast<CommonCodeT>().ToList();

                var request = server.Next();
                Assert.Equal("/webservices/ORST.SorSetlAcgroupMngtWS", request.Path);
                Assert.Contains("<acgroupAcopno>123</acgroupAcopno>", request.Body);
                // Each code value is rebuilt as number, dash, sequence: 123 and 4 give "123-4",
                // and 123 and 5 give "123-5". So every group of the number is returned, not only
                // the typed sequence.
                Assert.Equal(new[] { "123-4", "123-5" }, found.Select(c => c.CodeValue));
                Assert.Equal("그룹나", found[1].CodeName);
            }
        }

        [Fact]
        public void AGroupNameSearchSendsNoNumber()
        {
            // An empty row string leaves the response element empty; only the request is looked
            // at.
            using (var server = new BizServiceServer(OrstWsns, "retrieveAcgroupSearchDetails", ""))
            {
                new AcgroupAcSearchService().SearchByName("그룹");

                string body = server.Next().Body;
                Assert.Contains("<acgroupNm>그룹</acgroupNm>", body);
                // A name search leaves the number element out of the request entirely rather than
                // sending it empty.
                Assert.DoesNotContain("acgroupAcopno", body);
            }
        }

        [Fact]
        public void AServiceAccountIsAskedWithAllPairsInOneRequest()
        {
            // Of the two pairs asked about, the server returns only service 31 with role 03.
            using (var server = new BizServiceServer(CmmWsns, "retrieveSvcAcByAcList",
                "<AcSchVO><acopno>1001</acopno><svcCd>31</svcCd><svcRoleCd>03</svcRoleCd></AcSchVO>"))
            {
                // SVC_CD and SVC_ROLE_CD are parallel lists. The first entries (51, 80) form one
                // pair and the second entries (31, 03) another.
                var found = BSSCmmProc.GetSvcAcByAcList(new Dictionary<string, object>
                {
                    { "ACOPNO", "1001" }, { "ACOP_SEQ", "01" },
                    { "SVC_CD", new List<string> { "51", "31" } }, { "SVC_ROLE_CD", new List<string> { "80", "03" } },
                });

                var request = server.Next();
                Assert.Equal("/webservices/COMN.SetlCmmProcWS", request.Path);
                Assert.Contains("<acopno>1001</acopno>", request.Body);
                // Both lists go into one request as repeated elements in their given order, so a
                // single call covers every pair.
                Assert.Contains("<svcCdArrang>51</svcCdArrang><svcCdArrang>31</svcCdArrang>", request.Body);
                Assert.Contains("<svcRoleCdArrang>80</svcRoleCdArrang><svcRoleCdArrang>03</svcRoleCdArrang>", request.Body);
                // The result holds the returned row's service and role codes, 31 and 03. The pair
                // 51/80, which the server did not return, is absent.
                Assert.Equal(new[] { "31", "03" }, found);
            }
        }

        [Theory]
        [InlineData("COMM9002", false)]
        [InlineData("COMM0000", true)]
        public void AValidServiceAccountIsAnyAnswerButNoAccount(string messageCode, bool expected)
        {
            // The response carries only a user message code, and the method decides from that code
            // alone.
            using (var server = new BizServiceServer(BcmWsns, "retrieveCmmUbAcntbySvcRoleList",
                "<CmmUbAcntbySvcRoleListSchVO><userMsgCd>" + messageCode + "</userMsgCd></CmmUbAcntbySvcRoleListSchVO>"))
            {
                bool valid = BSSCmmProc.GetCmmUbAcntbySvcRole(new Dictionary<string, object>
                {
                    { "SVC_CD", "31" }, { "SVC_ROLE_CD", "02" }, { "ACOPNO", "1001" }, { "ACOP_SEQ", "01" },
                });

                var request = server.Next();
                Assert.Equal("/webservices/COMN.CustBrCmmInfoSchWS", request.Path);
                Assert.Contains("<acopno>1001</acopno>", request.Body);
                Assert.Contains("<svcRoleCd>02</svcRoleCd>", request.Body);
                // COMM9002 gives false and COMM0000 gives true, in line with the test name's rule
                // that any answer other than the no-account one counts as valid.
                Assert.Equal(expected, valid);
            }
        }

        [Theory]
        [InlineData("COMM9002", false)]
        [InlineData("", true)]
        public void AnEmptyAccountAsksForRecipientZero(string answer, bool expected)
        {
            // The reply is a single String element: an empty one gives true and COMM9002 gives
            // false.
            using (var server = new BizServiceServer(CmmWsns, "retrievePostagtYn", "<String>" + answer + "</String>"))
            {
                bool found = BSSCmmProc.GetPostagtYn(new Dictionary<string, object> { { "ACOPNO", "" }, { "ACOP_SEQ", "01" } });

                // An empty ACOPNO is sent as 0, not as an empty element.
                Assert.Contains("<acopno>0</acopno>", server.Next().Body);
                Assert.Equal(expected, found);
            }
        }

        [Fact]
        public void AParticipantTypeNeedsBothCodesOnOneRow()
        {
            // The rows are 31/02 and 51/80. The method must find a single row that holds both the
            // asked service code and role code.
            using (var server = new BizServiceServer(CmmWsns, "retrieveSorPartrType",
                "<AcSchVO><svcCd>31</svcCd><svcRoleCd>02</svcRoleCd></AcSchVO><AcSchVO><svcCd>51</svcCd><svcRoleCd>80</svcRoleCd></AcSchVO>"))
            {
                Assert.True(BSSCmmProc.getSorPartrType("1001", "01", "51", "80"));
                // Both 31 and 80 appear, but on different rows, so the check fails.
                Assert.False(BSSCmmProc.getSorPartrType("1001", "01", "31", "80"));
            }
        }

        [Fact]
        public void ANonNumericInvestorAccountFailsBeforeAnyCall()
        {
            // SECUCO_ACOPNO contains a letter, so converting it to a number fails.
            var parm = new Dictionary<string, object>
            {
                { "SECUCO_ACOPNO", "12a" }, { "SECUCO_ACOPSEQ", "01" }, { "TRSAC_NO", "5" }, { "SECUCO_BRONO", "1" },
                { "INVST_REGNO", "R1" }, { "TRUST_ORG_ACOPNO", "7" }, { "TRUST_ORG_ACOPSEQ", "01" },
            };
            // No server is set up, so the FormatException has to arise before any service call is
            // made.
            Assert.Throws<FormatException>(() => BSSCmmProc.GetRegnoSch(parm));
        }

        [Fact]
        public void NonTaxableTransactionsAccumulateAcrossSearches()
        {
            using (var server = new BizServiceServer(MkstWsns, "retrieveNotxTrsac",
                "<NotxTrsacSchResultJVO><partr>12301</partr><trsacNo>77</trsacNo></NotxTrsacSchResultJVO>"))
            {
                // AcopNo 123 and AcopSeq "01" are joined into the partr value 12301 that the
                // request carries.
                var service = new NotxTrsacSearchService { AcopNo = 123, AcopSeq = "01" };

                service.SearchByCode("77");
                // A second search with the same number does not clear the rows of the first.
                service.SearchByCode("77");

                // Only the first request is inspected; both calls got the same one-row reply.
                var request = server.Next();
                Assert.Equal("/webservices/MKST.FncstkTaxxmAndFncstkMngtWS", request.Path);
                Assert.Contains("<partr>12301</partr>", request.Body);
                Assert.Contains("<trsacNo>77</trsacNo>", request.Body);
                // Two searches with one row each leave two rows, so the collection is appended to,
                // not replaced.
                Assert.Equal(2, service.ResponseVoCollection.Count);
                Assert.Equal("77", service.ResponseVoCollection[0].trsacNo);
            }
        }

        /// <summary>
        /// Under service 31, roles 02, 87 and 03 map to member types 8, 9 and 10. Under service 51,
        /// only role 80 maps, to 1. Any other pair, such as 51/02 or 41/80, gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("31", "02", "8")]
        [InlineData("31", "87", "9")]
        [InlineData("31", "03", "10")]
        [InlineData("51", "80", "1")]
        [InlineData("51", "02", "")]
        [InlineData("41", "80", "")]
        public void AMemberTypeComesFromServiceAndRole(string service, string role, string expected)
        {
            Assert.Equal(expected, BSSOrstBizGeneral.GetOrstMemberType(service, role));
        }

        [Theory]
        [InlineData("1", "80", "83")]
        [InlineData("4", "02", "02")]
        [InlineData("9", null, null)]
        public void TradeSummaryAndSettlementTargetsDifferOnlyForTheFirstKind(string kind, string tdRole, string setlRole)
        {
            // Index 1 of each returned pair is the role. For kind 1 the trade-summary role is 80
            // and the settlement role 83. For kind 4 both are 02. The unknown kind 9 gives null in
            // that position.
            Assert.Equal(tdRole, BSSOrstBizGeneral.GetOrstServiceCodeRoleByTdSumiObjptTpcd(kind)[1]);
            Assert.Equal(setlRole, BSSOrstBizGeneral.GetOrstServiceCodeRoleBySetlAprovorgObjptTpcd(kind)[1]);
        }

        [Theory]
        [InlineData("5", "51", "89")]
        [InlineData("6", "51", "95")]
        [InlineData("8", null, null)]
        public void AParticipantSearchTargetGivesServiceAndRole(string target, string svc, string role)
        {
            // Targets 5 and 6 both give service 51, with roles 89 and 95; the unknown target 8
            // gives a pair of nulls.
            Assert.Equal(new[] { svc, role }, BSSOrstBizGeneral.GetPartrServiceCodeRoleTpcd(target));
        }

        [Theory]
        [InlineData("2024-01-01", true)]
        [InlineData("2024011", false)]
        public void ADateIsCheckedByLengthOnly(string text, bool expected)
        {
            // Only the length counts: the ten characters of "2024-01-01" pass and the seven of
            // "2024011" fail.
            Assert.Equal(expected, BSSDateUtil.ValidateDateFormat(text));
        }

        [Theory]
        [InlineData("20230231", true)]
        [InlineData("18991231", false)]
        [InlineData("20231301", false)]
        [InlineData("", false)]
        public void AnEightDigitDateIsCheckedByRangesOnly(string text, bool expected)
        {
            // Year, month and day are checked against ranges separately, so 20230231 passes
            // although February has no 31st. Year 1899 is below the range, month 13 is above it,
            // and an empty string fails.
            Assert.Equal(expected, MnetUtil.IsDateFormat(text));
        }
    }
}
