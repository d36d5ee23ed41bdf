extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using OzEngine::oz.cframework.cp.client;
using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The real-time report: a concurrent data module stream (its set lists, then tagged blocks of
    /// header, rows and ends) read into the report stream's file or memory cache, and the data sets
    /// of the report reading the rows from it.
    /// </summary>
    public class RealTimeReportTests
    {
        /// <summary>
        /// A concurrent stream of one set list "sales" with a text field CITY and the rows given.
        /// </summary>
        private static byte[] ConcurrentStream(params string[] cities)
        {
            var bytes = new ByteArrayOutputStream();
            var os = new CJDataOutputStream(bytes);
            os.writeShort(18);
            foreach (char c in "ORDINARYCONCURRENT")
                os.write(c);
            os.writeInt(1);
            os.writeUTF2("sales");
            os.writeUTF2("");

            os.writeByte(17); // the set list's header
            os.writeUTF2("sales");
            os.writeUTF2("sales");
            os.writeUTF2("UTFSet");
            os.writeUTF2("");
            os.writeInt(1);
            os.writeInt(1);
            os.writeInt(12);
            os.writeUTF2("CITY");
            os.writeBoolean(false);
            os.writeInt(0);
            os.writeInt(0);
            foreach (string city in cities)
            {
                var row = new ByteArrayOutputStream();
                var rs = new CJDataOutputStream(row);
                rs.writeBoolean(false);
                rs.writeUTF2(city);
                byte[] data = row.toByteArray();
                os.writeByte(18); // a row of data set 0 of the first list
                os.writeInt(0);
                os.writeInt(data.Length);
                os.write(data, 0, data.Length);
            }
            os.writeByte(19);
            os.writeInt(0);
            os.writeByte(21);
            return bytes.toByteArray();
        }

        [Theory]
        [InlineData(3)] // file cache
        [InlineData(2)] // memory cache
        public void TheDataSetsOfARealTimeReportReadTheRowsWrittenToItsCache(int dmType)
        {
            byte[] stream = ConcurrentStream("Seoul", "Busan");
            var api = new OZFrameDMAPI();
            api.m_bRunThread = false;
            // The stream is at hand, so no connection is made; the broker's constructor reads the
            // viewer's cached login, which needs WPF.
            api.broker = (OzEngine::common.MessageBroker)FormatterServices.GetUninitializedObject(typeof(OzEngine::common.MessageBroker));

            var report = api.getFXDataModule(stream, stream.Length, 0, -1, dmType, 0, null, null);

            var dataSet = report.getSetList("sales").GetDataSet(0);
            var fields = dataSet.getFields();
            Assert.True(dataSet.trymove(1, fields));
            Assert.Equal("Seoul", fields.GetAt(0).getString());
            Assert.True(dataSet.trymove(2, fields));
            Assert.Equal("Busan", fields.GetAt(0).getString());
            Assert.False(dataSet.trymove(3, fields));
            Assert.Equal(2, dataSet.getRealRowCount());
        }
    }
}
