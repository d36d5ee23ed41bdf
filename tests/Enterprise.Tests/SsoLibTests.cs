using Xunit;

namespace Enterprise.Tests
{
    public class SsoLibTests
    {
        [Fact]
        public void EncryptRoundTrip()
        {
            var enc = new sso_test.Encrypt();
            enc.setCurrentEncKey("k");
            string cipher = enc.encryptSync("안녕 sso");
            Assert.NotEqual("안녕 sso", cipher);
            Assert.Equal("안녕 sso", enc.decryptSync(cipher));
        }
    }
}
