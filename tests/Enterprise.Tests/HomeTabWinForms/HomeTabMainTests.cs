using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using DraraLio.HomeTab;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel.Properties;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Tests of WinForms controls: they run alone, after the others (they point the framework's settings at servers of
    /// their own).
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class WinFormsControls
    {
        public const string Name = "WinForms controls";
    }

    /// <summary>
    /// The WinForms home tab's notice list, loaded when the tab is created, from a SOAP server on 127.0.0.1.
    /// (Its controls need a display: under Mono the tests run under Xvfb.)
    /// </summary>
    [Collection(WinFormsControls.Name)]
    public class HomeTabMainTests : IDisposable
    {
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;

        public void Dispose()
        {
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
        }

        [Fact]
        public void LoadListsTheFirstPageOfNoticesAndTheirCount()
        {
            // The tab runs on a thread of its own, as the shell's window thread.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { LoadOnThisThread(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private void LoadOnThisThread()
        {
            using (var server = new TestHttpServer(r => "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                "<ns2:retrieveNotiClauseMngtDetailsResponse xmlns:ns2=\"http://ws.safesys.syvoto.bcm.safe.jaldetro/\">" +
                "<NotiClauseMngtSchDetailsVO><notientSeq>901</notientSeq><firstRegiDttm>20240105</firstRegiDttm><notientTitleNm>점검 안내</notientTitleNm><notientRegiStcd>2</notientRegiStcd></NotiClauseMngtSchDetailsVO>" +
                "<NotiClauseMngtSchDetailsVO><notientSeq>902</notientSeq><firstRegiDttm>20240106</firstRegiDttm><notientTitleNm>휴무 안내</notientTitleNm><notientRegiStcd>2</notientRegiStcd></NotiClauseMngtSchDetailsVO>" +
                "</ns2:retrieveNotiClauseMngtDetailsResponse></S:Body></S:Envelope>"))
            {
                Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
                Settings.Default.Set_WEB_SERVICE_IP_ADDRESS("127.0.0.1:" + server.Port);

                using (var tab = new HomeTabMain(new UserSessionT { CUST_NM = "홍길동" }))
                {
                    tab.CreateControl();
                    var request = server.Next();

                    Assert.Equal("/webservices/SYVOTO.NotientMngtWS", request.Path);
                    Assert.Contains("<pgIndex>1</pgIndex>", request.Body);
                    Assert.Contains("<pgSize>5</pgSize>", request.Body);
                    Assert.Contains("<firstRegiDtTo>" + DateTime.Today.ToString("yyyyMMdd") + "</firstRegiDtTo>", request.Body);
                    Assert.Equal(new[] { "901", "902" }, tab.ResponseVoCollection.Select(n => n.notientSeq));
                    Assert.Equal("총 2건", tab.Controls.Find("pnlCount", true).Single().Text);
                }
            }
        }
    }
}
