/*
 * Runs the collateral library's service clients against a local fake SOAP server, then its
 * value-object copy helpers and day count without a server. The converter test passes a counting
 * wait box to the client and checks that one call shows it once. The fund search test reuses one
 * service for three searches to show that each search clears the other criterion on the shared
 * condition object. The nested Source and target types differ in property names and types, so the
 * copy tests can tell what is skipped and what throws.
 */
using System;
using JALDETRO.SAFE.BCS.TLIB;
using JALDETRO.SAFE.BCS.TLIB.BizUtility;
using JALDETRO.SAFE.BCS.TLIB.COMN.BcsEngConverterWS;
using JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS;
using JALDETRO.SAFE.BCS.TLIB.Utility;
using JALDETRO.UIFramework.Communication;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The collateral/repo library: its English-name converter client run through the wait box
    /// (COMN.BcsEngConverterWS), the derivative subscription account check (FUTR.FutrSubtCmmSchWS) and
    /// the fund search (SLBS.SlbCmmSchWS), against a SOAP server on 127.0.0.1; then the value-object
    /// copy and date rules. (BCSEngConverter's own helpers are not called here: their class names
    /// AccountT, a WPF element, which does not load under Mono.)
    /// </summary>
    [Collection("Framework settings")]
    public class BcsConverterAndSearchTests
    {
        private const string ComnWsns = "http://ws.cmm.comn.bcs.safe.jaldetro/";
        private const string FutrWsns = "http://ws.cmm.futr.bcs.safe.jaldetro/";
        private const string SlbsWsns = "http://ws.cmm.slbs.bcs.safe.jaldetro/";

        [Fact]
        public void TheConverterClientAsksForEnglishNamesInTheWaitBox()
        {
            // The reply's convType differs from the one sent, and the rows returned are the
            // reply's, not an echo of the request.
            using (var server = new BizServiceServer(ComnWsns, "retrieveBcsEngConverter",
                "<BcsEngConverterSchResultVO><convType>ACCOUNT_NAME</convType><engStr>Account</engStr><korStr>계좌명</korStr></BcsEngConverterSchResultVO>"))
            {
                var box = new ImmediateWaitBox();
                // The proxy is made by service name; the request path checked below is
                // /webservices/ plus that name.
                var client = EndpointFactory.GetProxy<COMNBcsEngConverterWSPortTypeClient_Extended>("COMN.BcsEngConverterWS");
                // The wait box is set on the client before the call; Shown = 1 afterwards means
                // one call showed it once.
                client.WaitMessageBox = box;

                BcsEngConverterVO[] rows = client.retrieveBcsEngConverter(new[] { new BcsEngConverterVO { convType = "ACCOUNT_ENG_NAME", korStr = "9900-0006-01" } });

                var request = server.Next();
                Assert.Equal("/webservices/COMN.BcsEngConverterWS", request.Path);
                Assert.Contains("<convType>ACCOUNT_ENG_NAME</convType>", request.Body);
                Assert.Contains("<korStr>9900-0006-01</korStr>", request.Body);
                Assert.Equal(1, box.Shown);
                Assert.Equal("Account", Assert.Single(rows).engStr);
            }
        }

        [Fact]
        public void ADerivativeAccountIsCheckedWithZeroBranchAndTrustNumber()
        {
            using (var server = new BizServiceServer(FutrWsns, "retrieveFutrSubtAc",
                "<FutrSubtAcChkResultVO result=\"1\"><futcoAcopseq>01</futcoAcopseq></FutrSubtAcChkResultVO>"))
            {
                // Only the account number and its sequence are passed; branch number and trust
                // account number go out as 0.
                var found = new ServiceFutrSubtAc().RetrieveFutrSubtAc(1234, "01");

                var request = server.Next();
                Assert.Equal("/webservices/FUTR.FutrSubtCmmSchWS", request.Path);
                Assert.Contains("<futcoAcopno>1234</futcoAcopno>", request.Body);
                Assert.Contains("<futcoBrono>0</futcoBrono>", request.Body);
                Assert.Contains("<futcoTrustAcno>0</futcoTrustAcno>", request.Body);
                Assert.Equal(1, found.result);
            }
        }

        [Fact]
        public void AFundSearchSendsOnlyItsOwnCriterion()
        {
            using (var server = new BizServiceServer(SlbsWsns, "retrieveBizByFundDetailsSch", "<SlbBizByFundSchDetailsVO/>"))
            {
                // One service and one condition object serve all three searches. Next() after the
                // first search takes that request off the server, so byCode and byName are the
                // second and third requests.
                var service = new FundSearchService { SearchConditionVO = new SlbBizByFundSchCondiVO() };
                service.SearchByName("성장펀드");
                server.Next();
                service.SearchByCode("F001");
                string byCode = server.Next().Body;
                service.SearchByName("가치펀드");
                string byName = server.Next().Body;

                Assert.Contains("<fundCd>F001</fundCd>", byCode);
                // The name from the earlier search is gone from the code search's body, and the
                // code is gone from the later name search's body.
                Assert.DoesNotContain("성장펀드", byCode);
                Assert.Contains("<fundNm>가치펀드</fundNm>", byName);
                Assert.DoesNotContain("F001", byName);
            }
        }

        /// <summary>
        /// Count is int here but long in Target, and Extra has no counterpart, so neither is
        /// copied.
        /// </summary>
        public class Source { public string Name { get; set; } public int Count { get; set; } public string Extra { get; set; } }
        public class Target { public string Name { get; set; } public long Count { get; set; } }
        /// <summary>
        /// Name is int here but string in Source, so a by-name copy into it has mismatched types.
        /// </summary>
        public class NumberedTarget { public int Name { get; set; } }
        /// <summary>
        /// Memo has no counterpart in Source, so a copy into this type has to leave it alone.
        /// </summary>
        public class WiderTarget { public string Name { get; set; } public string Memo { get; set; } }

        [Fact]
        public void AValueObjectCopyTakesOnlySameNamedSameTypedProperties()
        {
            // Count keeps its 7 because int and long are different types; only Name, same name and
            // type, is copied.
            Target target = BCSUtil.CopyValueObject(new Source { Name = "A", Count = 3, Extra = "x" }, new Target { Count = 7 });

            Assert.Equal("A", target.Name);
            Assert.Equal(7L, target.Count);
        }

        [Fact]
        public void AByNameCopySkipsTargetPropertiesTheSourceLacks()
        {
            var target = new WiderTarget { Memo = "m" };
            // Unlike CopyValueObject, CopyVO is driven by the target's properties; Memo is missing
            // from Source and is left as it was.
            BCSUtil.CopyVO(new Source { Name = "A" }, target);

            Assert.Equal("A", target.Name);
            Assert.Equal("m", target.Memo);
        }

        [Fact]
        public void AByNameCopyThrowsOnATypeMismatch()
        {
            // CopyVO does not skip a same-named property of another type: copying string into int
            // throws an ArgumentException or a subtype.
            Assert.ThrowsAny<ArgumentException>(() => BCSUtil.CopyVO(new Source { Name = "A" }, new NumberedTarget()));
        }

        [Fact]
        public void DaysBetweenAreStartMinusEnd()
        {
            // The second date is subtracted from the first: the tenth minus the first of the month
            // gives 9, so an earlier first date would give a negative count.
            Assert.Equal(9, BCSUtil.GetBetweenDays("20240110", "20240101"));
        }
    }
}
