/*
 * Drives the MTOM client against MtomTestServer the way the download controls use it. A FileItem
 * made from a folder and a name is sent to GetFileInfo as folder/name, and the returned info sets
 * MTomFileInfo, from which MTomFileSize and GetFileFullPath are read. An encrypted file is then
 * read from filePath/decryptFileName and that copy is deleted with DeleteDecFile, while a plain
 * file is read at its own path. An empty or -1 answer leaves the size at -1.
 */
using System;
using System.Linq;
using System.ServiceModel;
using JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService;
using Xunit;
using FileItem = DraraLio.Controls.FileTransfer.FileItem;

namespace Enterprise.Tests
{
    /// <summary>
    /// The download steps of 044's FileDownloadBehindControl and FileDownloadMonitorWindow, through the file
    /// service client they make (the controls themselves are WPF): GetFileInfo for each queued FileItem, its
    /// chunks read from GetFileFullPath(), and the server's decrypted copy removed after an encrypted file.
    /// </summary>
    public class FileTransferDownloadTests
    {
        /// <summary>
        /// The received-size limit is raised to 100 MiB from the binding's 65,536-byte default so
        /// that large chunk answers are not refused; the 5000-byte answer here would fit either
        /// way.
        /// </summary>
        private static COMNKSDMtomPortTypeClient Client(string address)
        {
            var binding = new BasicHttpBinding();
            binding.MessageEncoding = WSMessageEncoding.Mtom;
            binding.MaxReceivedMessageSize = 104857600;
            return new COMNKSDMtomPortTypeClient(binding, new EndpointAddress(address));
        }

        /// <summary>
        /// The response element is named for the operation plus Response, in the service namespace;
        /// Data, when given, goes out as the attachment that cid:data in the value refers to.
        /// </summary>
        private static MtomTestServer.Answer Returns(string operation, string value, byte[] data = null)
        {
            return new MtomTestServer.Answer
            {
                Body = "<ns2:" + operation + "Response xmlns:ns2=\"" + MtomTestServer.Namespace + "\">" + value + "</ns2:" + operation + "Response>",
                Data = data,
            };
        }

        /// <summary>
        /// decryptFileName and filePath are what an encrypted file's read path is built from, and
        /// fileSize becomes MTomFileSize.
        /// </summary>
        private static string FileInfo(long size, bool encrypted)
        {
            return "<JALDETROMtomResVO><decryptFileName>dec_4711.pdf</decryptFileName><encrypted>" + (encrypted ? "true" : "false")
                + "</encrypted><filePath>comn/tmp</filePath><fileSize>" + size + "</fileSize></JALDETROMtomResVO>";
        }

        [Fact]
        public void AnEncryptedFileIsReadFromItsDecryptedCopyWhichIsThenRemoved()
        {
            // 5000 bytes of i * 13 truncated to a byte, so a chunk that arrived shifted or cut
            // short would not compare equal.
            byte[] data = Enumerable.Range(0, 5000).Select(i => (byte)(i * 13)).ToArray();
            using (var server = new MtomTestServer(c =>
            {
                switch (c.Operation.Name.LocalName)
                {
                    // Any operation other than these two, here only DeleteDecFile, takes the
                    // default answer.
                    case "GetFileInfo": return Returns("GetFileInfo", FileInfo(data.Length, true));
                    case "DownloadChunk": return Returns("DownloadChunk", "<return><xop:Include xmlns:xop=\"http://www.w3.org/2004/08/xop/include\" href=\"cid:data\"/></return>", data);
                    default: return Returns("DeleteDecFile", "<return>true</return>");
                }
            }))
            using (var client = Client(server.Address))
            {
                // As FileDownloadBehindControl.Add and Transfer queue and look up the file.
                var item = new FileItem("comn/board", "report.pdf");
                item.MTomFileInfo = client.GetFileInfo(item.FilePath + "/" + item.FileName);
                // 64 * 4096 = 262,144 bytes are asked for from offset 0, as the arg1 and arg2
                // check below expects; the server returns all 5000 bytes.
                byte[] chunk = client.DownloadChunk(item.GetFileFullPath(), 0, 64 * 4096);
                bool deleted = client.DeleteDecFile(item.MTomFileInfo.filePath + "/" + item.MTomFileInfo.decryptFileName);

                MtomTestServer.Call info, read, delete;
                // The three calls are made one after another and the server records each one after
                // answering it, so they are taken in call order; the 5-second wait covers the gap
                // between the client getting its answer and the server recording the call.
                Assert.True(server.Calls.TryTake(out info, 5000));
                Assert.True(server.Calls.TryTake(out read, 5000));
                Assert.True(server.Calls.TryTake(out delete, 5000));
                Assert.Equal("comn/board/report.pdf", info.Arg("String"));
                Assert.Equal(5000L, item.MTomFileSize);
                // Because encrypted was true, GetFileFullPath gave comn/tmp plus dec_4711.pdf
                // rather than the item's own comn/board/report.pdf.
                Assert.Equal("comn/tmp/dec_4711.pdf", read.Arg("arg0"));
                Assert.Equal(new[] { "0", "262144" }, new[] { read.Arg("arg1"), read.Arg("arg2") });
                Assert.Equal(data, chunk);
                Assert.Equal("DeleteDecFile", delete.Operation.Name.LocalName);
                Assert.Equal("comn/tmp/dec_4711.pdf", delete.Arg("arg0"));
                Assert.True(deleted);
            }
        }

        [Fact]
        public void APlainFileIsReadWhereItIs()
        {
            // Every call gets the GetFileInfo answer, which is enough because only GetFileInfo is
            // called.
            using (var server = new MtomTestServer(c => Returns("GetFileInfo", FileInfo(12, false))))
            using (var client = Client(server.Address))
            {
                var item = new FileItem("comn/board", "report.pdf");
                item.MTomFileInfo = client.GetFileInfo("comn/board/report.pdf");

                Assert.Equal("comn/board/report.pdf", item.GetFileFullPath());
            }
        }

        /// <summary>
        /// Both an explicit -1 and an empty response element with no result at all must come out as
        /// MTomFileSize -1.
        /// </summary>
        [Theory]
        [InlineData("<JALDETROMtomResVO><encrypted>false</encrypted><fileSize>-1</fileSize></JALDETROMtomResVO>")]
        [InlineData("")]
        public void AFileTheServiceDoesNotHaveHasTheSizeMinusOne(string answer)
        {
            using (var server = new MtomTestServer(c => Returns("GetFileInfo", answer)))
            using (var client = Client(server.Address))
            {
                var item = new FileItem("comn/board", "gone.pdf");
                item.MTomFileInfo = client.GetFileInfo("comn/board/gone.pdf");

                // The controls report "파일이 존재하지 않습니다" and download nothing for this size.
                Assert.Equal(-1L, item.MTomFileSize);
            }
        }
    }
}
