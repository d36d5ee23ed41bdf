/*
 * Runs the registration utility's look-ups and the extended bond registration proxy against a
 * local SOAP server, checking the request path and body and the value returned. The look-ups
 * return either a Hashtable keyed by upper-case column names or a single string. The proxy tests
 * set the wait box after the client is created, and dispose the client by casting it to
 * IDisposable.
 */
using System;
using System.Collections;
using JALDETRO.SAFE.BSR.TLIB;
using JALDETRO.SAFE.BSR.TLIB.BizUtility;
using JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS;
using JALDETRO.UIFramework.Communication;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The bond registration library: its registrant and code-name look-ups (RGTS.CdRegissuWS,
    /// COMN.BSRValidationCheckWS) and its bond registration client with the wait box, against a
    /// SOAP server on 127.0.0.1.
    /// </summary>
    [Collection("Framework settings")]
    public class BsrRegistrationTests
    {
        private const string RgtsWsns = "http://ws.cdRegissu.rgts.bsr.safe.jaldetro/";
        private const string CmmWsns = "http://ws.cmm.comn.bsr.safe.jaldetro/";
        private const string BondWsns = "http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/";

        [Fact]
        public void ARegistrantIsLookedUpByNumber()
        {
            using (var server = new BizServiceServer(RgtsWsns, "retrieveAgentJownChildInfoInputRgtr",
                "<SecregRgtrVO><secregRgtrNm>등록인</secregRgtrNm><secregRgtrRealnmno>8001011234567</secregRgtrRealnmno></SecregRgtrVO>"))
            {
                // The registrant number is sent as a bare String element. The VO fields come back
                // under the keys SECREG_RGTR_NM and SECREG_RGTR_REALNMNO.
                Hashtable found = new RgtrUtility().GetRgtrInfo("R0001");

                var request = server.Next();
                Assert.Equal("/webservices/RGTS.CdRegissuWS", request.Path);
                Assert.Contains("<String xmlns=\"\">R0001</String>", request.Body);
                Assert.Equal("등록인", found["SECREG_RGTR_NM"]);
                Assert.Equal("8001011234567", found["SECREG_RGTR_REALNMNO"]);
            }
        }

        [Fact]
        public void AnIsinIsCheckedWithItsWorkType()
        {
            using (var server = new BizServiceServer(CmmWsns, "retrieveValidationDepoIsin",
                "<SecnValidationRevVO><rgtDmanTpcd>2</rgtDmanTpcd></SecnValidationRevVO>"))
            {
                // Both the ISIN and the work type are sent, and the result is the rgtDmanTpcd
                // field of the answer.
                string kind = new RgtrUtility().GetValidationDepoPossIsinYn("KR6000001234", "B");

                var request = server.Next();
                Assert.Equal("/webservices/COMN.BSRValidationCheckWS", request.Path);
                Assert.Contains("<isin>KR6000001234</isin>", request.Body);
                Assert.Contains("<workType>B</workType>", request.Body);
                Assert.Equal("2", kind);
            }
        }

        [Fact]
        public void AnAccountNameComesBackInTheIsinNameField()
        {
            using (var server = new BizServiceServer(CmmWsns, "retrieveAcNmFromCodeSingle",
                "<IsinListVO><isin>1001</isin><isinNm>계좌명</isinNm></IsinListVO>"))
            {
                // The account number goes out in the isin field, and the name comes back in
                // isinNm.
                string name = new RgtrUtility().GetAcNm("1001");

                Assert.Contains("<isin>1001</isin>", server.Next().Body);
                Assert.Equal("계좌명", name);
            }
        }

        [Fact]
        public void TheBondClientRunsItsCallInTheWaitBox()
        {
            using (var server = new BizServiceServer(BondWsns, "saveIssucoIntCalcWay", "<int>2</int>"))
            {
                var box = new ImmediateWaitBox();
                var client = EndpointFactory.GetProxy<DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended>("DWSR.RegissuDocuReciUbBondWS");
                // The wait box is assigned through a property after the proxy is created, not
                // passed to the factory.
                client.WaitMessageBox = box;

                // Two VOs are sent, and the server's <int>2</int> becomes the return value. Shown
                // equal to 1 shows one box for the whole call.
                int saved = client.saveIssucoIntCalcWay(new[] { new IssucoIntCalcWaySetupVO(), new IssucoIntCalcWaySetupVO() });

                var request = server.Next();
                Assert.Equal("/webservices/DWSR.RegissuDocuReciUbBondWS", request.Path);
                Assert.Contains("saveIssucoIntCalcWay", request.Body);
                Assert.Equal(1, box.Shown);
                Assert.Equal(2, saved);
                ((IDisposable)client).Dispose();
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ABondRefCallHandsBackTheServersValue(bool withBox)
        {
            // Runs both with and without a wait box. Either way, the ref argument is sent and then
            // overwritten with the server's Y.
            using (var server = new BizServiceServer(BondWsns, "retrieveIsinUseYn", "<String>Y</String>"))
            {
                var client = EndpointFactory.GetProxy<DWSRRegissuDocuReciUbBondWSPortTypeClient_Extended>("DWSR.RegissuDocuReciUbBondWS");
                if (withBox) client.WaitMessageBox = new ImmediateWaitBox();
                string value = "KR6000001234";

                client.retrieveIsinUseYn(ref value);

                Assert.Contains("<String xmlns=\"\">KR6000001234</String>", server.Next().Body);
                Assert.Equal("Y", value);
                ((IDisposable)client).Dispose();
            }
        }
    }
}
