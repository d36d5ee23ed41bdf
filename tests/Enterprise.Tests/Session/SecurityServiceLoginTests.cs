/*
 * Points SecurityService at a TestHttpServer on the loopback address by rewriting two framework
 * settings, then checks both the SOAP request the service sends and what Login makes of the canned
 * answer. The settings are read when each test instance is built and put back in Dispose, and the
 * "Framework settings" collection keeps tests that change them from running at the same time.
 * Login fills UserLoginCategories from the accounts in the answer. It returns false, handing back
 * the SOAP fault, when the login is refused; it also returns false for an answer without accounts
 * and for a user without an ID.
 */
using System;
using System.ServiceModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel.Properties;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Login through SecurityService against a login service on 127.0.0.1.
    /// </summary>
    [Collection("Framework settings")]
    public class SecurityServiceLoginTests : IDisposable
    {
        /// <summary>
        /// Field initializers run for each test instance, before UseServer changes the settings.
        /// </summary>
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;

        public void Dispose()
        {
            // xUnit calls Dispose after every test, so both settings are put back even when an
            // assertion fails.
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
        }

        private static void UseServer(TestHttpServer server)
        {
            Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS("127.0.0.1:" + server.Port);
        }

        private static string Envelope(string body)
        {
            return "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" + body + "</S:Body></S:Envelope>";
        }

        /// <summary>
        /// The response element is named after the operation and holds two accounts, 1001 with type
        /// code 1 and 1002 with type code 2.
        /// </summary>
        private static string Users(string operation)
        {
            return Envelope("<ns2:" + operation + "Response xmlns:ns2=\"http://ws.cmm.comn.bcm.safe.jaldetro/\">" +
                "<JALDETROLoginVO><USER_REGI_SEQ>1001</USER_REGI_SEQ><USER_TPCD>1</USER_TPCD><USER_TPNM>외부</USER_TPNM></JALDETROLoginVO>" +
                "<JALDETROLoginVO><USER_REGI_SEQ>1002</USER_REGI_SEQ><USER_TPCD>2</USER_TPCD><USER_TPNM>내부</USER_TPNM></JALDETROLoginVO>" +
                "</ns2:" + operation + "Response>");
        }

        [Fact]
        public void LoginWithIdAndPasswordListsTheUsersAuthorities()
        {
            using (var server = new TestHttpServer(r => Users("loginIdPwd")))
            {
                UseServer(server);
                var user = new UserT { UserID = "kim", Password = "pw1", LoginType = LoginType.WithIDPassword };
                Exception ex = null;

                // This Login overload hands back through ref the exception that ended the call.
                bool ok = ((ISecurityService)new SecurityService()).Login(user, ref ex);
                var request = server.Next();

                Assert.True(ok);
                Assert.Equal("/webservices/COMN.LoginMngWS", request.Path);
                Assert.Contains("<MEM_LOGIN_ID>kim</MEM_LOGIN_ID>", request.Body);
                Assert.Contains("<MEM_LOGIN_PWD>pw1</MEM_LOGIN_PWD>", request.Body);
                // Both accounts in the answer become categories in answer order, so index 1 is
                // account 1002.
                Assert.Equal(2, user.UserLoginCategories.Count);
                Assert.Equal(1002, user.UserLoginCategories[1].UserRegiSeq);
                Assert.Equal("2", user.UserLoginCategories[1].UserTpcd);
            }
        }

        [Fact]
        public void RefusedLoginHandsBackTheServicesFault()
        {
            // A SOAP fault in place of a response; its faultstring should reach the caller.
            using (var server = new TestHttpServer(r => Envelope(
                "<S:Fault><faultcode>S:Server</faultcode><faultstring>(1/5) password wrong</faultstring></S:Fault>")))
            {
                UseServer(server);
                var user = new UserT { UserID = "kim", Password = "bad", LoginType = LoginType.WithIDPassword };
                Exception ex = null;

                bool ok = ((ISecurityService)new SecurityService()).Login(user, ref ex);

                Assert.False(ok);
                Assert.IsAssignableFrom<FaultException>(ex);
                Assert.Contains("(1/5) password wrong", ex.Message);
                // A refused login adds no categories.
                Assert.Empty(user.UserLoginCategories);
            }
        }

        [Fact]
        public void LoginWithoutAnAccountIsRefusedAlsoOnALockedScreen()
        {
            // A response element without any accounts.
            using (var server = new TestHttpServer(r => Envelope("<ns2:loginIdPwdResponse xmlns:ns2=\"http://ws.cmm.comn.bcm.safe.jaldetro/\"/>")))
            {
                UseServer(server);
                var locked = new SecurityService { IsLocked = true };

                // An answer without accounts makes Login return false even on a locked screen.
                Assert.False(((ISecurityService)locked).Login(new UserT { UserID = "kim", Password = "pw1", LoginType = LoginType.WithIDPassword }));
                Assert.False(((ISecurityService)new SecurityService()).Login(new UserT { LoginType = LoginType.WithoutID }));
            }
        }

        [Theory]
        [InlineData(LoginType.WithJALDETROCertification, "loginJALDETROCerti", false)]
        [InlineData(LoginType.WithGenCertification, "loginGenCerti", true)]
        [InlineData(LoginType.WithSSO, "loginJALDETROCerti", false)]
        public void EachLoginTypeCallsItsOperation(LoginType type, string operation, bool sendsIdAndPassword)
        {
            using (var server = new TestHttpServer(r => Users(operation)))
            {
                UseServer(server);
                // Every certification field is set so that each login type finds the data it
                // sends.
                var user = new UserT { UserID = "kim", Password = "pw1", LoginType = type, CertificationDN = "cn=kim", CertificationSignData = "sig", CertiSign = "sig" };

                bool ok = ((ISecurityService)new SecurityService()).Login(user);
                var request = server.Next();

                Assert.True(ok);
                // The optional prefix allows a namespaced element, and the trailing space or '>'
                // keeps a longer element name from matching; SSO uses the same operation as
                // JALDETRO certification.
                Assert.Matches("<(\\w+:)?" + operation + "[ >]", request.Body);
                Assert.Contains("<CERTISIGN>sig</CERTISIGN>", request.Body);
                // Of the three types, only the general-certificate login sends the ID and
                // password.
                Assert.Equal(sendsIdAndPassword, request.Body.Contains("<MEM_LOGIN_PWD>pw1</MEM_LOGIN_PWD>"));
            }
        }
    }
}
