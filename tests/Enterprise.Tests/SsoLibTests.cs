/*
 * Checks ssolib.SsoLib.call_sso against a one-request HttpListener that plays the local SSO agent
 * on a free loopback port. The request's type travels as plain JSON and its parameters encrypted
 * as enc_d. The agent's enc_d_a field comes back decrypted under dataMap, and a port with nothing
 * listening yields the code agent.is.off. Both sides use the same agent key through
 * sso_test.Encrypt.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    public class SsoLibTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick an unused port, which is read and then released
        /// for the test to use.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// The key changes every getKeyValidTime() seconds; a call that straddles the change
        /// cannot be read back, so the test starts well inside one period.
        /// </summary>
        static void WaitForFreshKeyPeriod(sso_test.Encrypt enc)
        {
            // Example with a 60-second period: at now % 60 = 55, which is past 50, the test sleeps
            // (60 - 55 + 1) * 1000 = 6000 ms and starts one second into the next period; at 30 it
            // goes on at once.
            long period = enc.getKeyValidTime();
            long now = (long)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).TotalSeconds;
            if (now % period > period - 10)
                System.Threading.Thread.Sleep((int)((period - now % period + 1) * 1000));
        }

        [Fact]
        public void CallSsoSendsEncryptedRequestAndDecryptsTheAgentsAnswer()
        {
            int port = FreePort();
            var agentKey = new sso_test.Encrypt();
            agentKey.setCurrentEncKey("agent-key");
            WaitForFreshKeyPeriod(agentKey);
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://localhost:" + port + "/call/");
                listener.Start();
                string received = null;
                var agent = Task.Run(() =>
                {
                    // Answers exactly one request, which is the single call_sso the test makes.
                    var ctx = listener.GetContext();
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        received = reader.ReadToEnd();
                    // The answer's field is encrypted with the agent's key, so the assertion on
                    // user_nm holds only if call_sso decrypted it with the key it was given.
                    string answer = "{\"result\":true,\"dataMap\":{\"enc_d_a\":\"" + agentKey.encryptSync("{\"user_nm\":\"홍길동\"}") + "\"}}";
                    byte[] body = Encoding.UTF8.GetBytes(answer);
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                });

                string result = new ssolib.SsoLib().call_sso("userinfo", param: "AUTO1", port: port.ToString(), key: "agent-key");
                // Waiting for the agent task before asserting makes sure received has been set and
                // surfaces any exception the agent threw.
                agent.Wait();

                Assert.Equal("홍길동", (string)JObject.Parse(result)["dataMap"]["user_nm"]);
                JObject request = JObject.Parse(received);
                Assert.Equal("userinfo", (string)request["type"]);
                Assert.Equal("AUTO1", (string)JObject.Parse(agentKey.decryptSync((string)request["enc_d"]))["autokey"]);
            }
        }

        [Fact]
        public void CallSsoReportsAgentOffWhenNothingListens()
        {
            // The free port is released before the call, so nothing accepts the connection and
            // call_sso answers with a code field that the test parses.
            string result = new ssolib.SsoLib().call_sso("health", port: FreePort().ToString());
            Assert.Equal("agent.is.off", (string)JObject.Parse(result)["code"]);
        }
    }
}
