using System.IO;
using System.Text;
using Xunit;
using PrintModule = OZPrintBarcodeEX.OZPrintBarcodeEX;

namespace Enterprise.Tests
{
    /// <summary>
    /// The print module the engine loads for barcode-issued reports (050 names it in
    /// print.externalmoduleEx): it posts the report's extra parameters to the report address,
    /// hands the viewer the document the server answers, and keeps the document's serial.
    /// </summary>
    public class OZPrintBarcodeEXTests
    {
        [Fact]
        public void TheDocumentIsFetchedWithTheExtraParametersAndKeepsItsSerial()
        {
            using (var server = new TestHttpServer(r => "OZD document"))
            {
                string extra = "ShowCustomPrintUI=true&reportname=BCS_REPO06030V_01.ozr&args1=ISSUG_DOCU_NO=BCQ0001&BCQRE_ID=BCQ0001";
                var os = new MemoryStream();

                object handle = PrintModule.OZ_GetOZDFromServlet("http://127.0.0.1:" + server.Port + "/oz70/bcqre", extra, os);

                TestHttpServer.Received received = server.Next();
                Assert.Equal("/oz70/bcqre", received.Path);
                Assert.Equal(extra, received.Body);
                Assert.Equal("OZD document", Encoding.UTF8.GetString(os.ToArray()));
                Assert.Equal("BCQ0001", PrintModule.OZ_GetDocSerial(handle));
            }
        }
    }
}
