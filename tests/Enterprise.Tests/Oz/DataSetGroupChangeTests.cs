extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The changes of a set list as it writes them for its saved data sets and reads them back.
    /// </summary>
    public class DataSetGroupChangeTests
    {
        // A released data set number leaves an empty slot; the changes are written for the sets
        // still held, as many as a reloaded list holds.
        [Fact]
        public void ChangesAreWrittenForTheSetsLeftAfterOneIsReleased()
        {
            var group = new OzEngine::DataSetGroup("sales");
            group.add(new OzEngine::ReportDataSet());
            group.add(new OzEngine::ReportDataSet());
            group.SetAvailableNo(0);

            Assert.False(group.cud_has_cud());
            var bytes = new ByteArrayOutputStream();
            group.writeChange(new CJDataOutputStream(bytes), 1001);

            var loaded = new OzEngine::DataSetGroup("sales");
            loaded.add(new OzEngine::ReportDataSet());
            var ins = new CJDataInputStream(bytes.toByteArray());
            loaded.readChange(ins, 1001);
            Assert.Equal(-1, ins.read());
        }
    }
}
