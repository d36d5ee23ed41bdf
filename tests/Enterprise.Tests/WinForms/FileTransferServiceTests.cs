/*
 * Checks the MTOM client against MtomTestServer as the WinForms upload and download controls would
 * call it. AppendChunk's path, bytes and length reach /webservices/COMN.JALDETROMtom as arg0, an
 * attachment and arg2. A SOAP fault comes back as a FaultException carrying its faultstring. Both
 * controls' CalcFileSize format the same sizes alike.
 */
using System;
using System.Linq;
using System.ServiceModel;
using DraraLio.Controls.FileTransfer;
using JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The MTOM file service client of the WinForms file transfer (052), made as FileUploadControl and
    /// FileDownloadMonitor make it, against a service on this machine. (The controls themselves need a
    /// display, and their client's cookie behaviour needs WPF, so the tests go through the client.)
    /// </summary>
    public class FileTransferServiceTests
    {
        /// <summary>
        /// This client keeps the binding's default received-size limit, since every answer here is
        /// small.
        /// </summary>
        private static COMNKSDMtomPortTypeClient Client(string address)
        {
            var binding = new BasicHttpBinding();
            binding.MessageEncoding = WSMessageEncoding.Mtom;
            return new COMNKSDMtomPortTypeClient(binding, new EndpointAddress(address));
        }

        private static MtomTestServer.Answer Returns(string operation, string value, byte[] data = null)
        {
            return new MtomTestServer.Answer
            {
                Body = "<ns2:" + operation + "Response xmlns:ns2=\"" + MtomTestServer.Namespace + "\">" + value + "</ns2:" + operation + "Response>",
                Data = data,
            };
        }

        /// <summary>
        /// Takes the next recorded call, failing with a message after 5 seconds; the server records
        /// a call only after writing its answer, so the record can lag behind the client's return.
        /// </summary>
        private static MtomTestServer.Call Next(MtomTestServer server)
        {
            MtomTestServer.Call call;
            Assert.True(server.Calls.TryTake(out call, 5000), "the service got no call");
            return call;
        }

        [Fact]
        public void UploadChunkGoesAsAnAttachmentWithItsPathAndOffset()
        {
            // 32,768 bytes of i * 7 + 3, compared byte for byte after the attachment is read back
            // with Call.Bytes.
            byte[] chunk = Enumerable.Range(0, 32768).Select(i => (byte)(i * 7 + 3)).ToArray();
            using (var server = new MtomTestServer(c => Returns("AppendChunk", "<return>20240105093000_report.xlsx</return>")))
            using (var client = Client(server.Address))
            {
                string stored = client.AppendChunk("comn/report.xlsx", chunk, 32768);
                var call = Next(server);

                // The client posts to the path of the address it was given, which MtomTestServer
                // builds as /webservices/COMN.JALDETROMtom.
                Assert.Equal("/webservices/COMN.JALDETROMtom", call.Path);
                Assert.Equal("AppendChunk", call.Operation.Name.LocalName);
                Assert.Equal(MtomTestServer.Namespace, call.Operation.Name.NamespaceName);
                Assert.Equal("comn/report.xlsx", call.Arg("arg0"));
                Assert.Equal(chunk, call.Bytes("arg1"));
                Assert.Equal("32768", call.Arg("arg2"));
                Assert.Equal("20240105093000_report.xlsx", stored);
            }
        }

        [Fact]
        public void AFaultOfTheServiceReachesTheCallerWithItsText()
        {
            // The server sends status 500 because the body holds :Fault, which is how a SOAP 1.1
            // fault travels, and the client raises the fault's faultstring as the exception
            // message.
            using (var server = new MtomTestServer(c => new MtomTestServer.Answer
            {
                Body = "<S:Fault xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><faultcode>S:Server</faultcode><faultstring>no such file: comn/none.bin</faultstring></S:Fault>",
            }))
            using (var client = Client(server.Address))
            {
                var fault = Assert.ThrowsAny<FaultException>(() => client.GetFileSize("comn/none.bin"));

                Assert.Equal("no such file: comn/none.bin", fault.Message);
            }
        }

        /// <summary>
        /// Traced: 0 bytes shows as 1 Kb and 1536 as 2 Kb; exactly 1 MiB still shows as 1024 Kb and
        /// exactly 1 GiB as 1024.00 Mb, so each larger unit starts only above its step; Mb and Gb
        /// carry two decimals and Kb none.
        /// </summary>
        [Theory]
        [InlineData(0L, "1 Kb")]
        [InlineData(1536L, "2 Kb")]
        [InlineData(1048576L, "1024 Kb")]
        [InlineData(1572864L, "1.50 Mb")]
        [InlineData(1073741824L, "1024.00 Mb")]
        [InlineData(1610612736L, "1.50 Gb")]
        public void SizesShowInKbMbOrGbAboveEachStep(long bytes, string shown)
        {
            Assert.Equal(shown, FileUploadControl.CalcFileSize(bytes));
            Assert.Equal(shown, FileDownloadMonitor.CalcFileSize(bytes));
        }
    }
}
