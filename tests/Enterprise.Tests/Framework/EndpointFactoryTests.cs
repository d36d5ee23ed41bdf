using System;
using System.ServiceModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.DataModel.Properties;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Runs a wait box's call at once, as the window does while it is shown.
    /// </summary>
    public class ImmediateWaitBox : IWaitMessageBox
    {
        /// <summary>
        /// Counts the calls to ShowByModal.
        /// </summary>
        public int Shown;
        public object[] Arguments { get; set; }
        public Delegate Subroutine { get; set; }
        public object ReturnValue { get; private set; }

        public void ShowByModal()
        {
            Shown++;
            // Runs the subroutine synchronously with the given arguments and keeps its result, so
            // the call has already finished when ShowByModal returns.
            ReturnValue = Subroutine.DynamicInvoke(Arguments);
        }
    }

    /// <summary>
    /// Putting this class in the "Framework settings" collection stops xUnit from running it in
    /// parallel with other classes in that collection that also change the static settings.
    /// </summary>
    [Collection("Framework settings")]
    public class EndpointFactoryTests : IDisposable
    {
        /// <summary>
        /// Field initializers run for each test instance, so these capture the settings before a
        /// test changes them.
        /// </summary>
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;

        /// <summary>
        /// Restores both settings and resets the cookie, the record host and the timing map, so no
        /// test sees another's state.
        /// </summary>
        public void Dispose()
        {
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
            CommunicationData.SharedCookie = null;
            ServiceUri.Host = "";
            CommunicationTimeMap.Instance.IsStart = false;
            CommunicationTimeMap.Instance.HttpResponseList.Clear();
        }

        private static void UseServer(string server)
        {
            // {0} takes the server address and {1} the service name, which becomes the request
            // path checked below.
            Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(server);
        }

        private static string Envelope(string body)
        {
            // Wraps a reply body in a SOAP 1.1 envelope, as the client expects to receive.
            return "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" + body + "</S:Body></S:Envelope>";
        }

        [Fact]
        public void ClientForKeyCallsTheServiceAtTheAddressOfTheSettings()
        {
            // The server answers every request with this envelope, whose mngrUseYn value "Y" is
            // checked on the result.
            using (var server = new TestHttpServer(r => Envelope(
                "<ns2:retrieveMngrUseYnResponse xmlns:ns2=\"http://ws.cmm.comn.bcm.safe.jaldetro/\">" +
                "<MngrUseYnVO><mngrUseYn>Y</mngrUseYn></MngrUseYnVO></ns2:retrieveMngrUseYnResponse>")))
            {
                UseServer("127.0.0.1:" + server.Port);

                MngrUseYnVO result;
                using (var client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
                {
                    result = client.retrieveMngrUseYn(new MngrUseYnSchCondiVO { menuRegiSeq = 12, userRegiSeq = 34 });
                }
                // Next returns the request the server received; the call above has already
                // completed, since it is synchronous.
                var request = server.Next();

                Assert.Equal("/webservices/COMN.CustBrCmmInfoSchWS", request.Path);
                Assert.Contains("<menuRegiSeq>12</menuRegiSeq>", request.Body);
                Assert.Contains("<userRegiSeq>34</userRegiSeq>", request.Body);
                Assert.Equal("Y", result.mngrUseYn);
            }
        }

        [Fact]
        public void CallCarriesTheSessionCookieAndLeavesItsTimeAndRecord()
        {
            // A second server receives the call record; its empty reply is all that is needed.
            using (var splunk = new TestHttpServer(r => ""))
            using (var server = new TestHttpServer(r => Envelope(
                "<ns2:retrieveMngrUseYnResponse xmlns:ns2=\"http://ws.cmm.comn.bcm.safe.jaldetro/\">" +
                "<MngrUseYnVO><mngrUseYn>Y</mngrUseYn></MngrUseYnVO></ns2:retrieveMngrUseYnResponse>")))
            {
                UseServer("127.0.0.1:" + server.Port);
                // The record goes to this host, the session cookie is attached to calls, and
                // recording and timing are switched on.
                ServiceUri.Host = "http://127.0.0.1:" + splunk.Port + "/";
                CommunicationData.SharedCookie = "JSESSIONID=s1";
                CommunicationData.IsTransSplunk = true;
                CommunicationTimeMap.Instance.IsStart = true;

                using (var client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
                {
                    client.retrieveMngrUseYn(new MngrUseYnSchCondiVO { menuRegiSeq = 12 });
                }
                var request = server.Next();
                var record = splunk.Next();

                Assert.Equal("JSESSIONID=s1", request.Cookie);
                // Exactly one timing entry is left, named service.method, not marked as an error,
                // and with a response rate of zero or more.
                var time = Assert.Single(CommunicationTimeMap.Instance.HttpResponseList);
                Assert.Equal("COMN.CustBrCmmInfoSchWS.retrieveMngrUseYn", time.WSName);
                Assert.False(time.IsError);
                Assert.True(time.ResponseRate >= 0);
                Assert.Equal("JSESSIONID=s1", record.Cookie);
                // The record carries the same cookie, and its body is a pipe-separated line that
                // starts with the source and includes service.method.
                Assert.StartsWith("source=www_service|", record.Body);
                Assert.Contains("|COMN.CustBrCmmInfoSchWS.retrieveMngrUseYn|", record.Body);
            }
        }

        [Fact]
        public void ExtendedClientRunsItsCallBehindTheWaitBox()
        {
            using (var server = new TestHttpServer(r => Envelope(
                "<ns2:processFileLogResponse xmlns:ns2=\"http://ws.cmm.comn.bcm.safe.jaldetro/\"/>")))
            {
                UseServer("127.0.0.1:" + server.Port);
                var box = new ImmediateWaitBox();

                // The extended proxy gets the wait box, and the call runs through ShowByModal,
                // which is shown exactly once.
                using (var client = EndpointFactory.GetExtendedProxy<COMNImptInfoHandlLoggingWSPortTypeClient_Extended>("COMN.ImptInfoHandlLoggingWS", null, new BehaviorParameterT(), box))
                {
                    client.processFileLog(new JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS.ImptInfoHandlLoggingReqVO { fileName = "a.xlsx" });
                }
                var request = server.Next();

                Assert.Equal(1, box.Shown);
                Assert.Equal("/webservices/COMN.ImptInfoHandlLoggingWS", request.Path);
                Assert.Contains("<fileName>a.xlsx</fileName>", request.Body);
            }
        }

        [Fact]
        public void PrivacyFileIsLoggedWithItsScreenAndQuery()
        {
            using (var server = new TestHttpServer(r => Envelope(
                "<ns2:processFileLogResponse xmlns:ns2=\"http://ws.cmm.comn.bcm.safe.jaldetro/\"/>")))
            {
                UseServer("127.0.0.1:" + server.Port);

                // The path, file name, screen id, mass-data flag, query id and its parameters
                // become fields of a processFileLog request; true for the mass-data flag is sent
                // as "Y".
                new PrivacyFileLogging().SetLogging(@"C:\Down", "list.xlsx", "BCS_0001", true, "xda.list", "a=1");
                var request = server.Next();

                Assert.Equal("/webservices/COMN.ImptInfoHandlLoggingWS", request.Path);
                Assert.Contains("<filePath>C:\\Down</filePath>", request.Body);
                Assert.Contains("<massDataYn>Y</massDataYn>", request.Body);
                Assert.Contains("<prgmId>BCS_0001</prgmId>", request.Body);
                Assert.Contains("<xdaId>xda.list</xdaId>", request.Body);
            }
        }

        [Fact]
        public void CallWithNothingListeningFailsAsNoEndpoint()
        {
            // FreePort gives a port with nothing listening, so the call fails, and ThrowsAny
            // accepts any CommunicationException subtype.
            UseServer("127.0.0.1:" + TestHttpServer.FreePort());

            using (var client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                Assert.ThrowsAny<CommunicationException>(() => client.retrieveSchXuseYn(new SchXuseYnCondiVO()));
            }
        }

        [Theory]
        [InlineData("https://{0}/webservices/{1}", BasicHttpSecurityMode.Transport)]
        [InlineData("http://{0}/webservices/{1}", BasicHttpSecurityMode.None)]
        public void SettingsDecideAddressAndTransportSecurity(string url, BasicHttpSecurityMode mode)
        {
            Settings.Default["WEB_SERVICE_URL"] = url;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS("server.test");

            // The second argument, 30, becomes the binding's send timeout in seconds.
            using (var client = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("FLED.CdSrchWS", 30, null))
            {
                Assert.Equal(string.Format(url, "server.test", "FLED.CdSrchWS"), client.Endpoint.Address.Uri.ToString());
                var binding = (BasicHttpBinding)client.Endpoint.Binding;
                // An https URL format selects transport security; an http format selects none.
                Assert.Equal(mode, binding.Security.Mode);
                Assert.Equal(TimeSpan.FromSeconds(30), binding.SendTimeout);
                // A reply's strings and arrays may be as long as the reply (WCF's default quota is 8,192).
                Assert.Equal(binding.MaxReceivedMessageSize, binding.ReaderQuotas.MaxStringContentLength);
                Assert.Equal(binding.MaxReceivedMessageSize, binding.ReaderQuotas.MaxArrayLength);
            }
        }
    }
}
