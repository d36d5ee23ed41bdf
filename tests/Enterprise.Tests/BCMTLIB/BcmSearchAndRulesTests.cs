/*
 * Runs the customer library's code searches against a local fake SOAP server, then its input
 * checks and value-object helpers without a server. The search services are called through
 * ICodeSearchService, as the code-help controls would call them. Each test reads the recorded
 * request to see which condition elements were sent, then checks the rows parsed from the canned
 * reply. The last test uses a nested Row type to exercise clearing and copying over nullable and
 * getter-only properties.
 */
using System.Linq;
using JALDETRO.SAFE.BCM.TLIB;
using JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS;
using JALDETRO.SAFE.BCM.TLIB.UserControl;
using JALDETRO.SAFE.BCM.TLIB.Utility;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI.Controls;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The customer/user library: its code searches over the account-opening service
    /// (IODA.AcopWS) and the branch department list (COMN.CustBrCmmInfoSchWS) against a SOAP
    /// server on 127.0.0.1; then its input checks.
    /// </summary>
    [Collection("Framework settings")]
    public class BcmSearchAndRulesTests
    {
        private const string AcopWsns = "http://ws.depoAcop.ioda.bcm.safe.jaldetro/";
        private const string CmmWsns = "http://ws.cmm.comn.bcm.safe.jaldetro/";

        [Fact]
        public void TheAffiliateSearchByNameReadsTheCompaniesBack()
        {
            // The first record lists its elements out of order and has an extra English name, and
            // the second lacks it. Both are still read back, in reply order.
            using (var server = new BizServiceServer(AcopWsns, "retrieveRelCoList",
                "<RelCoVO><RELCO_ENG_NM>Alpha</RELCO_ENG_NM><RELCO_NO>0101</RELCO_NO><RELCO_NM>알파</RELCO_NM></RelCoVO>" +
                "<RelCoVO><RELCO_NM>베타</RELCO_NM><RELCO_NO>0102</RELCO_NO></RelCoVO>"))
            {
                var rows = ((ICodeSearchService)new RelCoSearchService()).SearchByName("알").Cast<RelCoVO>().ToArray();

                var request = server.Next();
                Assert.Equal("/webservices/IODA.AcopWS", request.Path);
                // The search text is sent in RELCO_NM exactly as given, even when it is only part
                // of a name.
                Assert.Contains("<RELCO_NM>알</RELCO_NM>", request.Body);
                Assert.Equal(new[] { "0101", "0102" }, rows.Select(r => r.RELCO_NO));
                Assert.Equal(new[] { "알파", "베타" }, rows.Select(r => r.RELCO_NM));
            }
        }

        /// <summary>
        /// An empty customer number is still sent, as an empty custno element, rather than left
        /// out.
        /// </summary>
        [Theory]
        [InlineData("", "<custno />")]
        [InlineData("12345", "<custno>12345</custno>")]
        public void TheOpenerSearchKeepsToTheCustomerSetOnIt(string custno, string sent)
        {
            using (var server = new BizServiceServer(AcopWsns, "retrieveAcopNoList",
                "<AcoprInfoVO><acoprVO /><acoprVO /></AcoprInfoVO>"))
            {
                var service = new AcopnoSearchService();
                // The customer is set on the service's own condition object before searching. The
                // code search adds acopno to it without replacing the customer.
                service.AcoprSchCondiTLIBVO.custno = custno;

                var rows = ((ICodeSearchService)service).SearchByCode("77").Cast<AcoprVO>();

                var request = server.Next();
                Assert.Contains(sent, request.Body);
                Assert.Contains("<acopno>77</acopno>", request.Body);
                // Two empty acoprVO elements inside one AcoprInfoVO come back as two rows.
                Assert.Equal(2, rows.Count());
            }
        }

        [Fact]
        public void TheDepartmentListComesBackWithEachTeamsSections()
        {
            // One team record repeats sectNo and sectNm; the repeats become arrays in their reply
            // order.
            using (var server = new BizServiceServer(CmmWsns, "retrieveCustBrDeptList",
                "<CustBrDeptListSchResultVO><teamNo>152700</teamNo><teamNm>부교역BG팀</teamNm>" +
                "<sectNo>600070</sectNo><sectNm>부교실</sectNm><sectNo>600071</sectNo><sectNm>심사실</sectNm></CustBrDeptListSchResultVO>"))
            {
                CustBrDeptListSchResultVO[] rows = DeptSectSearchService.DeptSectGetCode(new CustBrDeptListSchCondiVO());

                Assert.Equal("/webservices/COMN.CustBrCmmInfoSchWS", server.Next().Path);
                var team = Assert.Single(rows);
                Assert.Equal("152700", team.teamNo);
                Assert.Equal(new[] { "600070", "600071" }, team.sectNo);
                Assert.Equal(new[] { "부교실", "심사실" }, team.sectNm);
            }
        }

        /// <summary>
        /// Each failing case breaks a single field: a blank name, a seven-digit birthday, gender
        /// "5", and nationality "3" with gender "2".
        /// </summary>
        [Theory]
        [InlineData("홍길동", "19800101", "1", "1", true)]
        [InlineData(" ", "19800101", "1", "1", false)]
        [InlineData("홍길동", "1980011", "1", "1", false)]
        [InlineData("홍길동", "19800101", "5", "1", false)]
        [InlineData("홍길동", "19800101", "2", "3", false)]
        public void AnIndividualsIdentityNeedsNameBirthdayGenderAndNationality(string name, string birthday, string gender, string nationality, bool valid)
        {
            Assert.Equal(valid, IndiCustMngtUtils.IsVaildIndiIdfiInfoYn(name, birthday, gender, nationality));
        }

        /// <summary>
        /// Hyphens are dropped before the check. "20240230" has eight digits but no such day
        /// exists, and "2024131" has only seven.
        /// </summary>
        [Theory]
        [InlineData("2024-01-31", true)]
        [InlineData("20240230", false)]
        [InlineData("2024131", false)]
        public void ADateIsEightDigitsOfARealDayAfterSeparatorsAreDropped(string text, bool isDate)
        {
            Assert.Equal(isDate, Util.IsDateType(text));
        }

        /// <summary>
        /// Whole syllables and a lone compatibility jamo both count as Korean; Latin letters,
        /// digits and a hyphen do not.
        /// </summary>
        [Theory]
        [InlineData("가나다", true)]
        [InlineData("ㄱ", true)]
        [InlineData("AB-12", false)]
        public void KoreanTextIsSyllablesOrCompatibilityJamo(string text, bool korean)
        {
            Assert.Equal(korean, Util.IsHangleExist(text));
        }

        /// <summary>
        /// Row mixes a string, a nullable int and a getter-only property, so the helpers must skip
        /// what they can't set.
        /// </summary>
        public class Row
        {
            public string Name { get; set; }
            public int? Count { get; set; }
            public string Label { get { return "row"; } }
        }

        [Fact]
        public void AValueObjectIsClearedAndCopiedPastItsNullableAndReadOnlyMembers()
        {
            var row = new Row { Name = "a", Count = 3 };

            // The copy is taken before clearing, so the later asserts show it is a separate object
            // and not the row itself.
            var copy = (Row)ControlHelper.CopyToVO(row);
            ControlHelper.ClearVOValue(row);

            // Clearing sets the string to "" but the nullable int to null, not to zero.
            Assert.Equal("", row.Name);
            Assert.Null(row.Count);
            Assert.Equal("a", copy.Name);
            Assert.Equal(3, copy.Count);
            // With a target given, CopyToVO returns that same object and overwrites it with the
            // cleared row's values, so Count becomes null.
            Assert.Same(copy, ControlHelper.CopyToVO(row, copy));
            Assert.Null(copy.Count);
        }
    }
}
