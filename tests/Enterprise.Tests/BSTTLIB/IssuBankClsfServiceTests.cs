/*
 * Calls the issuing-bank classification client that EndpointFactory builds from its service key,
 * with a BizServiceServer answering. It checks that the request went to the path built from that
 * key and that the rows in the reply are read back.
 */
using JALDETRO.SAFE.BST.TLIB.STRP.IssuBankClsfInfoWS;
using JALDETRO.UIFramework.Communication;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The custody library's issuing-bank classification service, called through the framework's
    /// client factory against a SOAP server on 127.0.0.1.
    /// </summary>
    [Collection("Framework settings")]
    public class IssuBankClsfServiceTests
    {
        [Fact]
        public void ClassificationsAreRetrievedFromTheServiceOfTheKey()
        {
            // The rows carry their values as XML attributes, not as child elements.
            using (var server = new BizServiceServer("http://ws.info.strp.bst.safe.jaldetro/", "retrieveIssuBankClsfDetails",
                "<IssuBankClsfSchResultVO result=\"1\" totalRows=\"2\"/><IssuBankClsfSchResultVO result=\"1\" totalRows=\"2\"/>"))
            using (var client = EndpointFactory.GetProxy<STRPIssuBankClsfInfoWSPortTypeClient>("STRP.IssuBankClsfInfoWS"))
            {
                IssuBankClsfSchResultVO[] rows = client.retrieveIssuBankClsfDetails(new IssuBankClsfSchCondiVO { pageSize = 50 });

                var request = server.Next();
                Assert.Equal("/webservices/STRP.IssuBankClsfInfoWS", request.Path);
                Assert.Contains("retrieveIssuBankClsfDetails", request.Body);
                // The condition's pageSize is likewise written as an attribute of the request
                // element.
                Assert.Contains("pageSize=\"50\"", request.Body);
                Assert.Equal(2, rows.Length);
                Assert.Equal(2, rows[1].totalRows);
            }
        }
    }
}
