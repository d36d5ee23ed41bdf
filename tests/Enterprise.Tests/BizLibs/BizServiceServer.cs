using System;
using JALDETRO.UIFramework.DataModel.Properties;

namespace Enterprise.Tests
{
    /// <summary>
    /// A SOAP server on 127.0.0.1 for the business libraries' service clients: the framework's
    /// address settings point at it while it runs and are put back when it is disposed.
    /// </summary>
    public sealed class BizServiceServer : IDisposable
    {
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;
        public readonly TestHttpServer Server;

        /// <summary>
        /// Answers every call with the operation's response element (in the service's
        /// namespace) holding the given rows.
        /// </summary>
        public BizServiceServer(string wsns, string operation, string rows)
            : this(r => "<ns2:" + operation + "Response xmlns:ns2=\"" + wsns + "\">" + rows + "</ns2:" + operation + "Response>")
        {
        }

        public BizServiceServer(Func<TestHttpServer.Received, string> body)
        {
            Server = new TestHttpServer(r => "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                body(r) + "</S:Body></S:Envelope>");
            Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS("127.0.0.1:" + Server.Port);
        }

        public TestHttpServer.Received Next()
        {
            return Server.Next();
        }

        public void Dispose()
        {
            Server.Dispose();
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
        }
    }
}
