/*
 * Opens the WinFormsShell's TabForm from a session file and lets its home tab call the notice
 * service on a local TestHttpServer. The captured request and the HomeTabMain are then handed to a
 * check. Open writes the session file and then, on an STA thread, starts the server and points the
 * framework's service URL and address at it. It then builds the form from Program.ReadSession and
 * shows it, and server.Next waits for the tab's notice request. Dispose restores the saved
 * settings, clears the shared cookie, and deletes the temporary file.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using DraraLio.HomeTab;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.DataModel.Properties;
using WinFormsShell;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The shell's window for a session file: its home tab's notice call, to a SOAP server on 127.0.0.1, and the notice
    /// list read from the reply.
    /// </summary>
    [Collection(WinFormsControls.Name)]
    public class ShellHomeTabNoticeTests : IDisposable
    {
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;
        /// <summary>
        /// Path.GetTempFileName creates an empty file at once; Open overwrites it and Dispose
        /// deletes it.
        /// </summary>
        private readonly string sessionFile = Path.GetTempFileName();

        public void Dispose()
        {
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
            // SharedCookie is static shared state, and clearing it keeps this test's session
            // cookie out of later tests.
            CommunicationData.SharedCookie = null;
            File.Delete(sessionFile);
        }

        /// <summary>
        /// Opens the shell's window for a session file on a thread of its own; its home tab loads the notices from a
        /// server answering with the given ones.
        /// </summary>
        private void Open(string notices, Action<TestHttpServer.Received, HomeTabMain> check)
        {
            // The session file supplies the cookie the notice call must carry and the user session
            // the home tab is built with.
            File.WriteAllText(sessionFile, "<ParentSession><Context><SharedCookie>JSESSIONID=shell-7</SharedCookie></Context>" +
                "<View><UserSession><CUST_NM>홍길동</CUST_NM></UserSession></View></ParentSession>", Encoding.UTF8);
            Exception failure = null;
            // WinForms controls need a single-threaded apartment thread, and any failure on it is
            // captured here for the test thread to rethrow.
            var thread = new Thread(() =>
            {
                try
                {
                    using (var server = new TestHttpServer(r => "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                        "<ns2:retrieveNotiClauseMngtDetailsResponse xmlns:ns2=\"http://ws.safesys.syvoto.bcm.safe.jaldetro/\">" + notices +
                        "</ns2:retrieveNotiClauseMngtDetailsResponse></S:Body></S:Envelope>"))
                    {
                        Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
                        Settings.Default.Set_WEB_SERVICE_IP_ADDRESS("127.0.0.1:" + server.Port);
                        // The server must be running and the settings pointed at it before this
                        // step, because showing the form sends the notice call.
                        using (var form = new TabForm(Program.ReadSession(sessionFile)))
                        {
                            form.Show();
                            // The home tab is the form's first control, and server.Next returns
                            // the request the tab made while it was being shown.
                            check(server.Next(), (HomeTabMain)form.Controls[0]);
                        }
                    }
                }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // ExceptionDispatchInfo rethrows the captured exception with its original stack trace,
            // so the test reports the real failing assertion.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        [Fact]
        public void NoticeCallCarriesTheSessionFilesCookie()
        {
            Open("<NotiClauseMngtSchDetailsVO><notientSeq>901</notientSeq></NotiClauseMngtSchDetailsVO>",
                (request, tab) => Assert.Equal("JSESSIONID=shell-7", request.Cookie));
        }

        [Fact]
        public void NoticeListReadsAReplyWhoseMembersComeInAnotherOrder()
        {
            // A member the list does not know (notientRdcnt) and the known ones out of their declared order.
            Open("<NotiClauseMngtSchDetailsVO><notientRegiStcd>2</notientRegiStcd><notientRdcnt>15</notientRdcnt>" +
                "<notientTitleNm>점검 안내</notientTitleNm><writerNm>김철수</writerNm><firstRegiDttm>20240105</firstRegiDttm>" +
                "<notientSeq>901</notientSeq></NotiClauseMngtSchDetailsVO>",
                (request, tab) =>
                {
                    // Reply members out of their declared order, plus one the list does not know,
                    // still yield a single notice with each known field filled.
                    var notice = Assert.Single(tab.ResponseVoCollection);
                    Assert.Equal(new[] { "2", "점검 안내", "김철수", "20240105", "901" },
                        new[] { notice.notientRegiStcd, notice.notientTitleNm, notice.writerNm, notice.firstRegiDttm, notice.notientSeq });
                });
        }
    }
}
