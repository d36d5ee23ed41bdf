/*
 * Drives TransferSplunk.PostSend and SplunkSend.GetSessionKey against a local TestHttpServer and
 * checks the pipe-separated records that each action type produces. The constructor points the
 * static ServiceUri.Host at this test's server, and Dispose stops the server and clears the host.
 * The shared collection keeps these tests from running at the same time as the others that change
 * the same framework settings. WithBase builds the part common to every record, and each test then
 * reads the bodies in the order server.Next returns them.
 */
using System;
using System.Collections.Generic;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("Framework settings")]
    public class SplunkTests : IDisposable
    {
        /// <summary>
        /// Answers every request with an empty body, since the tests only look at what was sent.
        /// </summary>
        private readonly TestHttpServer server = new TestHttpServer(r => "");

        public SplunkTests()
        {
            ServiceUri.Host = "http://127.0.0.1:" + server.Port + "/";
        }

        public void Dispose()
        {
            server.Dispose();
            ServiceUri.Host = "";
        }

        /// <summary>
        /// Holds the base fields shared by each record. ProgramVersion holds two comma-separated
        /// values, and the records below show only the second one, 2.5.
        /// </summary>
        private static SplunkUserInfo WithBase(SplunkActionType type)
        {
            return new SplunkUserInfo
            {
                ActionType = type,
                BaseInfo = new SplunkBaseInfo { ApplicationGuid = "GUID1", ProgramId = "BCS_0001", ProgramName = "Screen", UserID = "user1", ProgramVersion = "1.0,2.5", IsSearchOnly = true }
            };
        }

        [Fact]
        public void WebServiceCallIsSentAsOneRecordWithTheSessionCookie()
        {
            var info = WithBase(SplunkActionType.WEB_SERVICE);
            var start = new DateTime(2024, 1, 1, 9, 0, 0);
            info.ServiceInfo = new WebServiceInfo { WSName = "FLED.CdSrchWS.retrieveCd", BodyContents = "a|b", ActionStart = start, ActionEnd = start.AddMilliseconds(250),
                OutboundReal = 1, OutboundNetwork = 2, InboundReal = 3, InboundNetwork = 4 };

            TransferSplunk.Instance.PostSend(info, "JSESSIONID=abc", "PC01", true);
            var request = server.Next();

            Assert.Equal("JSESSIONID=abc", request.Cookie);
            // The body text a|b arrives as a_b, so a pipe inside a value cannot split the record's
            // fields; %TIMESTAMP% is sent as literal text.
            Assert.StartsWith("source=www_service|%TIMESTAMP%|GUID1|BCS_0001|Screen|user1|2.5||True|False|False|FLED.CdSrchWS.retrieveCd|a_b|", request.Body);
            Assert.Contains("|250|", request.Body);
            // The four outbound and inbound figures come in order, 1, 2, 3 and 4, followed by the
            // 250 ms between ActionStart and ActionEnd.
            Assert.Contains("|1|2|3|4|250|", request.Body);
            Assert.EndsWith("|PC01_TLS", request.Body);
        }

        [Fact]
        public void SessionKeyIsAskedOfTheLoginAddress()
        {
            using (var login = new TestHttpServer(r => "<response><sessionKey>k1</sessionKey></response>"))
            {
                // GetSessionKey posts the user name and password as a form body and returns the
                // sessionKey element of the reply.
                string key = SplunkSend.Instance.GetSessionKey("http://127.0.0.1:" + login.Port + "/services/auth/login", "admin", "pw");

                Assert.Equal("k1", key);
                Assert.Equal("username=admin&password=pw", login.Next().Body);
            }
        }

        [Fact]
        public void UploadIsSentAsAFileRecordPerFile()
        {
            var info = WithBase(SplunkActionType.Upload);
            info.FileInfos = new List<AttchFileInfo>
            {
                new AttchFileInfo { FileName = " a.xlsx ", FileSize = 2048, IsUpload = true },
                new AttchFileInfo { FileName = "b.pdf", FileSize = 1024, IsUpload = true }
            };

            // An upload produces one request per attached file, in list order, so two files give
            // two reads of server.Next.
            TransferSplunk.Instance.PostSend(info, "JSESSIONID=abc", "PC01", true);
            var first = server.Next();
            var second = server.Next();

            Assert.StartsWith("source=file_info|", first.Body);
            // The spaces around the first file's name are trimmed before the record is sent.
            Assert.Contains("|a.xlsx|2048|True|", first.Body);
            Assert.Contains("|b.pdf|1024|True|", second.Body);
        }

        [Fact]
        public void ExceptionIsSentAsAnErrorRecordWithItsId()
        {
            var info = WithBase(SplunkActionType.Exception);
            info.Error = new ErrorInfo { ErrorId = "E-1", ErrorContents = "line1" };

            TransferSplunk.Instance.PostSend(info, "JSESSIONID=abc", "PC01", true);
            var request = server.Next();

            Assert.StartsWith("source=error_info|%TIMESTAMP%|GUID1|BCS_0001|Screen|user1|2.5|E-1|", request.Body);
            Assert.Contains("|E-1|line1|", request.Body);
            // No second request arrives within the short wait, so an exception yields exactly one
            // record.
            Assert.Null(server.Next(300));
        }

        [Fact]
        public void LoginCallsAndCallsWithoutSessionAreNotSent()
        {
            // Makes three calls: a login service call, a call with an empty cookie, and an
            // ordinary call with a session; only the last should produce a record.
            foreach (var call in new[] { new[] { "COMN.LoginMngWS.loginIdPwd", "JSESSIONID=abc" }, new[] { "FLED.CdSrchWS.retrieveCd", "" },
                new[] { "FLED.CdSrchWS.retrieveCdNm", "JSESSIONID=abc" } })
            {
                var info = WithBase(SplunkActionType.WEB_SERVICE);
                info.ServiceInfo = new WebServiceInfo { WSName = call[0] };
                TransferSplunk.Instance.PostSend(info, call[1], "PC01", true);
            }

            // The first record the server gets is the last call's.
            Assert.Contains("|FLED.CdSrchWS.retrieveCdNm|", server.Next().Body);
        }
    }
}
