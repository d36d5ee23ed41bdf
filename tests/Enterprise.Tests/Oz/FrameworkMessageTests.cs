extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using OzEngine::oz.cframework.cp.message;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// A client-protocol request: what write puts on the stream, read takes back into a new
    /// message, the environment first and then the fields of the message's type.
    /// </summary>
    public class FrameworkMessageTests
    {
        [Fact]
        public void AParameterRequestIsReadBackAsWritten()
        {
            var sent = new FrameworkRequestParameter();
            sent.setType(OZFrameworkConst.GET_DEFAULT_PARAMETER);
            sent.setItemName("월별매출.odi");
            sent.setItemType(OZFrameworkConst.ODI_FILE);
            sent.setCategoryName("/sales");
            var bytes = new ByteArrayOutputStream();
            sent.write(new CJDataOutputStream(bytes));

            var received = new FrameworkRequestParameter();
            var ins = new CJDataInputStream(bytes.toByteArray());
            received.read(ins);

            Assert.Equal(OZFrameworkConst.GET_DEFAULT_PARAMETER, received.getType());
            Assert.Equal("월별매출.odi", received.getItemName());
            Assert.Equal(OZFrameworkConst.ODI_FILE, received.getItemType());
            Assert.Equal("/sales", received.getCategoryName());
            Assert.Equal(0, ins.available());
        }
    }
}
