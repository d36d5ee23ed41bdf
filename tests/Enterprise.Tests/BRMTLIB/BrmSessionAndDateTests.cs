/*
 * Tests the rights-management session look-up of a department's business number against a local
 * SOAP server. It also tests the date helpers under the invariant culture and two ArrayList
 * comparers.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using JALDETRO.SAFE.BRM.TLIB.BizUtility;
using JALDETRO.SAFE.BRM.TLIB.Utility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The rights-management library: the business number of a department asked of
    /// COMN.IssuSessDdProcRgtCmmWS on a SOAP server on 127.0.0.1, its date text and its
    /// deposit-number order.
    /// </summary>
    [Collection("Framework settings")]
    public class BrmSessionAndDateTests
    {
        private const string Wsns = "http://ws.cmm.comn.brm.safe.jaldetro/";

        [Fact]
        public void ADepartmentsBusinessNumberIsReadBackFromTheVoSentByReference()
        {
            using (var server = new BizServiceServer(Wsns, "retrieveBizInfo",
                "<BrmBizInfoVO><deptNo>310000</deptNo><sectNo>310400</sectNo><bizNo>1018200000</bizNo></BrmBizInfoVO>"))
            {
                // Both department codes go out in the request VO. The business number, 1018200000
                // here, is read from the VO the server returns.
                string bizNo = BRMSessionInfo.retriveBizNo("310000", "310400");

                var request = server.Next();
                Assert.Equal("/webservices/COMN.IssuSessDdProcRgtCmmWS", request.Path);
                Assert.Contains("<deptNo>310000</deptNo>", request.Body);
                Assert.Contains("<sectNo>310400</sectNo>", request.Body);
                Assert.Equal("1018200000", bizNo);
            }
        }

        [Fact]
        public void AFaultOfTheServiceReachesTheCaller()
        {
            using (new BizServiceServer(r => "<S:Fault xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><faultcode>S:Server</faultcode><faultstring>down</faultstring></S:Fault>"))
            {
                // A SOAP fault is not wrapped: a FaultException or a subtype of it reaches the
                // caller.
                Assert.ThrowsAny<System.ServiceModel.FaultException>(() => BRMSessionInfo.retriveBizNo("310000", "310400"));
            }
        }

        /// <summary>
        /// A valid day, given as eight digits or dashed with single-digit parts, is shown as
        /// yyyy-MM-dd and kept as yyyyMMdd. Month 13 is shown as empty but kept as typed. Five
        /// digits or null give empty for both.
        /// </summary>
        [Theory]
        [InlineData("20240305", "2024-03-05", "20240305")]
        [InlineData("2024-3-5", "2024-03-05", "20240305")]
        [InlineData("20241305", "", "20241305")]
        [InlineData("12345", "", "")]
        [InlineData(null, "", "")]
        public void DatesAreShownAsYearMonthDayAndKeptAsEightDigits(string typed, string shown, string kept)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // The culture is fixed so that date parsing and formatting do not depend on the
            // machine. It is restored in finally so later tests keep their own culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal(shown, BRMDateUtil.ReturnDateFormat(typed));
                Assert.Equal(kept, BRMDateUtil.ReturnDate(typed));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void DepositNumbersSortByTheirPaddedFirstPart()
        {
            // The parts before the first dash sort as padded numbers, giving 9, 12, 123, not the
            // text order 12, 123, 9.
            var numbers = new ArrayList { "123-1-1", "12-3-4", "9-9-9" };

            numbers.Sort(new BRMDeporNoSortComparer());

            Assert.Equal(new object[] { "9-9-9", "12-3-4", "123-1-1" }, numbers.ToArray());
        }

        [Theory]
        [InlineData("")]
        [InlineData(null)]
        public void ABlankPriceSortsAsZero(string blank)
        {
            // Blank and null both sort first, as zero. The numbers then sort by value, where as
            // text "125" would come before "30".
            var prices = new ArrayList { "125", blank, "30" };

            prices.Sort(new BRMStandardPriceSortComparer());

            Assert.Equal(new object[] { blank, "30", "125" }, prices.ToArray());
        }
    }
}
