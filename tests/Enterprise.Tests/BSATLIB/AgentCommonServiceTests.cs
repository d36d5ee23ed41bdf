/*
 * Calls the agent common search proxy directly against a local SOAP server. It checks the request
 * path, the issuer number sent and the two parsed rows. The stacked using blocks dispose the proxy
 * before the server.
 */
using JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS;
using JALDETRO.UIFramework.Communication;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The transfer-agent library's common search service, as BSAComnWs calls it (that class
    /// holds a TaskView and does not load without WPF), against a SOAP server on 127.0.0.1.
    /// </summary>
    [Collection("Framework settings")]
    public class AgentCommonServiceTests
    {
        private const string Wsns = "http://ws.cmm.comn.bsa.safe.jaldetro/";

        [Fact]
        public void IssuerRightDatesAreRetrievedForTheIssuer()
        {
            using (var server = new BizServiceServer(Wsns, "retrieveIssucoByRecentRgtDtAndRgtRacd",
                "<IssucoByRgtStddtDetailsVO><rgtRacd>01</rgtRacd><rgtStddt>20240131</rgtStddt></IssucoByRgtStddtDetailsVO>" +
                "<IssucoByRgtStddtDetailsVO><rgtRacd>02</rgtRacd><rgtStddt>20240131</rgtStddt></IssucoByRgtStddtDetailsVO>"))
            using (var client = EndpointFactory.GetProxy<COMNAgCmmSchWSPortTypeClient>("COMN.AgCmmSchWS"))
            {
                // rgtRacd carries a quoted, comma-separated list of codes as one string. The rows
                // come back in server order, 01 then 02.
                var rows = client.retrieveIssucoByRecentRgtDtAndRgtRacd(new IssucoByRgtStddtSchCondiVO { issucoCustno = "12345", rgtRacd = "'01', '02'" });

                var request = server.Next();
                Assert.Equal("/webservices/COMN.AgCmmSchWS", request.Path);
                Assert.Contains("<issucoCustno>12345</issucoCustno>", request.Body);
                Assert.Equal(new[] { "01", "02" }, System.Array.ConvertAll(rows, r => r.rgtRacd));
                Assert.Equal("20240131", rows[0].rgtStddt);
            }
        }
    }
}
