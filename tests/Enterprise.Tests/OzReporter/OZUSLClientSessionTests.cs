extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using OzEngine::oz.client.util;
using oz.usl;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// OZUSLClientSession, the client security layer the engine's channel loads: its output stream
    /// sends the client's parameters ahead of the data, and its input stream takes the parameters
    /// off the front and hands on the data as it came.
    /// </summary>
    public class OZUSLClientSessionTests
    {
        [Fact]
        public void ParametersGoAheadOfTheDataAndComeBackFromIt()
        {
            var session = new OZUSLClientSession();
            var sent = new CJOZAttributeList();
            sent.put("USER", "kim");
            sent.put("REPORT", "BCS/REPO/BCS_REPO06030V_01.ozr");
            var bytes = new ByteArrayOutputStream();

            CJDataOutputStream os = session.createSecureOutputStream(new CJDataOutputStream(bytes), sent);
            os.writeString("보고서 data");
            os.writeInt(42);

            var received = new CJOZAttributeList();
            CJDataInputStream ins = session.createSecureInputStream(new CJDataInputStream(bytes.toByteArray()), received);

            Assert.Equal("kim", received.get("USER"));
            Assert.Equal("BCS/REPO/BCS_REPO06030V_01.ozr", received.get("REPORT"));
            Assert.Equal("보고서 data", ins.readString());
            Assert.Equal(42, ins.readInt());
        }
    }
}
