extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using OzEngine::oz.cframework.cp.message;
using Environment = OzEngine::oz.cframework.cp.io.Environment;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// A data-module request as the data manager sends it: the item, then its parameters (name and
    /// value pairs of the ODI's parameter list), the module kinds and the data sets to leave out;
    /// a byte field of an input data set; and a parameter renamed to the ODI's casing.
    /// </summary>
    public class DataModuleRequestTests
    {
        [Fact]
        public void ARequestCarriesTheParameterListAfterTheItem()
        {
            var parameters = new OzEngine::ParameterList();
            parameters.Add("FROM", "20240101");
            parameters.Add("지점", "서울");
            var invalid = new OzEngine::OZList<string>();
            invalid.Add("detail");

            var request = new FrameworkRequestDataModule();
            request.setType(OZFrameworkConst.GET_DATAMODULE);
            request.setItemName("sales.odi");
            request.setItemType(OZFrameworkConst.ODI_FILE);
            request.setCategoryName("/report");
            request.setParameters(parameters);
            request.setDMType(2);
            request.setCachedDMType(40);
            request.setFetchType(17);
            request.setInvalidDataSetList(invalid);
            var bytes = new ByteArrayOutputStream();
            request.write(new CJDataOutputStream(bytes));

            var ins = new CJDataInputStream(bytes.toByteArray());
            new Environment().read(ins);
            Assert.Equal(OZFrameworkConst.GET_DATAMODULE, ins.readInt());
            Assert.Equal("sales.odi", ins.readString());
            Assert.Equal(OZFrameworkConst.ODI_FILE, ins.readInt());
            Assert.Equal("/report", ins.readString());
            Assert.False(ins.readBoolean());
            Assert.False(ins.readBoolean());
            Assert.Equal("", ins.readString());
            Assert.Equal(2, ins.readInt());
            Assert.Equal("FROM", ins.readString());
            Assert.Equal("20240101", ins.readString());
            Assert.Equal("지점", ins.readString());
            Assert.Equal("서울", ins.readString());
            Assert.Equal(2, ins.readInt());
            Assert.Equal(33, ins.readInt());
            Assert.Equal(17, ins.readInt());
            Assert.Equal(1, ins.readInt());
            Assert.Equal("detail", ins.readString());
            Assert.Equal(0, ins.readInt());
            Assert.Equal(0, ins.available());
        }

        // Gzip data text goes out inflated, led by its length as the other byte forms are.
        [Fact]
        public void AByteFieldGivenAsGzipDataIsWrittenWithItsLength()
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes("abc");
            var bytes = new ByteArrayOutputStream();

            new OzEngine::ByteArrayDataSet().fillDataToStream(new CJDataOutputStream(bytes), -2,
                "data:application/x-gzip-compressed;base64," + System.Convert.ToBase64String(OzEngine::common.io.Zip.GZip.compress(data)));

            Assert.Equal(new byte[] { 0, 0, 0, 3, (byte)'a', (byte)'b', (byte)'c' }, bytes.toByteArray());
        }

        // A parameter renamed to the casing the ODI uses is found under that name only.
        [Fact]
        public void ARenamedParameterIsLookedUpByItsNewName()
        {
            var parameters = new OzEngine::ParameterList("from", "20240101");
            parameters.RenameParameter(new OzEngine::ParameterList("FROM", ""));

            string value = null;
            Assert.True(parameters.Lookup("FROM", ref value));
            Assert.Equal("20240101", value);
            Assert.False(parameters.Lookup("from", ref value));
        }
    }
}
