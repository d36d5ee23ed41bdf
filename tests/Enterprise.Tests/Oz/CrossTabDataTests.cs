extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using OzEngine::oz.cframework.cp.client;
using OzEngine::oz.client.util;
using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The cross-tab's data table, built from the rows of its data set: one cell for each row and
    /// column key, its value pivot summed up there; the data set's adapter, copied before a set is
    /// bound; and the height of the cross-tab's value title row.
    /// </summary>
    public class CrossTabDataTests
    {
        /// <summary>
        /// A concurrent stream of one set list "sales" with the text fields REGION and MONTH, the
        /// number field AMOUNT and the rows given.
        /// </summary>
        private static byte[] SalesStream(params string[][] rows)
        {
            var bytes = new ByteArrayOutputStream();
            var os = new CJDataOutputStream(bytes);
            os.writeShort(18);
            foreach (char c in "ORDINARYCONCURRENT")
                os.write(c);
            os.writeInt(1);
            os.writeUTF2("sales");
            os.writeUTF2("");

            os.writeByte(17); // the set list's header: its fields, each a kind, type, name and flag
            os.writeUTF2("sales");
            os.writeUTF2("sales");
            os.writeUTF2("UTFSet");
            os.writeUTF2("");
            os.writeInt(3);
            foreach (var field in new[] { ("REGION", 12), ("MONTH", 12), ("AMOUNT", 4) })
            {
                os.writeInt(1);
                os.writeInt(field.Item2);
                os.writeUTF2(field.Item1);
                os.writeBoolean(false);
            }
            os.writeInt(0);
            os.writeInt(0);
            foreach (string[] values in rows)
            {
                var row = new ByteArrayOutputStream();
                var rs = new CJDataOutputStream(row);
                rs.writeBoolean(false);
                rs.writeUTF2(values[0]);
                rs.writeBoolean(false);
                rs.writeUTF2(values[1]);
                rs.writeUTF2(values[2]);
                byte[] data = row.toByteArray();
                os.writeByte(18);
                os.writeInt(0);
                os.writeInt(data.Length);
                os.write(data, 0, data.Length);
            }
            os.writeByte(19);
            os.writeInt(0);
            os.writeByte(21);
            return bytes.toByteArray();
        }

        private static OzEngine::OZ.GroupSummary Pivot(string field, string aggregation, string sortType)
        {
            var pivot = new OzEngine::OZ.GroupSummary();
            pivot.setAttr("FIELDNAME", field);
            pivot.setAttr("AGGREGATION", aggregation);
            pivot.setAttr("SORTTYPE", sortType);
            return pivot;
        }

        [Fact]
        public void RowsOfTheSameKeysAreSummedIntoOneCellAndTheRowKeysSortAsTheirPivotSays()
        {
            byte[] stream = SalesStream(new[] { "East", "Jan", "1" }, new[] { "West", "Jan", "5" }, new[] { "East", "Jan", "2" });
            var api = new OZFrameDMAPI();
            api.m_bRunThread = false;
            api.broker = (OzEngine::common.MessageBroker)FormatterServices.GetUninitializedObject(typeof(OzEngine::common.MessageBroker));
            var report = api.getFXDataModule(stream, stream.Length, 0, -1, 2, 0, null, null);
            var template = (OzEngine::OZReportTemplate)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZReportTemplate));
            var dataSet = new OzEngine::z4hZ(template, "", "sales");
            dataSet.x63Q = template;
            dataSet.setHCDataSet(report.getSetList("sales"));

            // made without its constructor, which reaches the WPF dispatcher
            var crossTab = (OzEngine::CrosstabComponent)FormatterServices.GetUninitializedObject(typeof(OzEngine::CrosstabComponent));
            crossTab.xmKbQ = (OzEngine::OZProperty)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZProperty));
            crossTab.xmjbQ = template;
            crossTab.setAttr("ROWCNT", "1");
            crossTab.setAttr("COLCNT", "1");
            crossTab.setAttr("VALUECNT", "1");
            crossTab.initNativePivots();
            crossTab.addPivots(Pivot("REGION", "NON", "2")); // text, descending
            crossTab.addPivots(Pivot("MONTH", "NON", "0"));
            crossTab.addValPivots(Pivot("AMOUNT", "SUM", "0"));
            crossTab.setDataSet(dataSet);

            // no band data set: the cross-tab positions its own at the start of group 0
            Assert.True(crossTab.makeCTData(null, null, 0));

            var table = (OZDataTable_Cross)typeof(OzEngine::CrosstabComponent).GetField("xCLbQ", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(crossTab);
            var regions = new OzEngine::OZList<string>();
            table.getkeys(0, regions);
            Assert.Equal(new[] { "West", "East" }, regions);
            var east = new OZCDataKey(2);
            east.add("East", 0);
            east.add("Jan", 1);
            Assert.True(table.init(east, 0));
            Assert.Equal(3.0, double.Parse(table.get_String(0)));
        }

        [Fact]
        public void AnAdapterWithNoDataSetYetIsCopiedUnbound()
        {
            var template = (OzEngine::OZReportTemplate)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZReportTemplate));

            var dataSet = new OzEngine::z4hZ(template, "", "sales");
            dataSet.x63Q = template;

            var copy = dataSet.getInitNew();

            Assert.False(copy.isDetail());
        }

        private static OZCDataKey Key(params string[] values)
        {
            var key = new OZCDataKey(values.Length);
            for (int i = 0; i < values.Length; i++)
                key.add(values[i], i);
            return key;
        }

        [Fact]
        public void ARowPercentageDividesEachColumnGroupByItsOwnTotalAfterAGroupThatSumsToZero()
        {
            var number = new OzEngine::IntArray();
            number.Add(OZDataTable_Cross.CT_VTYPE_NUMBER);
            // one row key, then two column levels: the groups H1 and H2 of two months each
            var table = new OZDataTable_Cross(-1, 10, new OzEngine::IntArray(), new OzEngine::IntArray(), number, 3, 1, true);
            foreach (var cell in new[] { new[] { "H1", "Jan", "0" }, new[] { "H1", "Feb", "0" }, new[] { "H2", "Jul", "1" }, new[] { "H2", "Aug", "3" } })
            {
                table.init(Key("East", cell[0], cell[1]), 0);
                table.put_String(0, cell[2]);
            }

            table.calHper(0);

            Assert.True(table.init(Key("East", "H2", "Jul"), 0));
            Assert.Equal(0.25m, decimal.Parse(table.get_String(0), System.Globalization.CultureInfo.InvariantCulture));
            Assert.True(table.init(Key("East", "H2", "Aug"), 0));
            Assert.Equal(0.75m, decimal.Parse(table.get_String(0), System.Globalization.CultureInfo.InvariantCulture));
        }

        // The value title row is as high as its first value title, not as the first value shape.
        [Fact]
        public void TheValueTitleRowIsAsHighAsItsFirstValueTitle()
        {
            // made without its constructor, which reaches the WPF dispatcher, with three empty
            // value shape lists and three value title lists
            var crossTab = (OzEngine::zcmZ)FormatterServices.GetUninitializedObject(typeof(OzEngine::zcmZ));
            foreach (var name in new[] { "valueShapes", "valueTitleShapes" })
            {
                var lists = new OzEngine::OZList<OzEngine::OZList<OzEngine::CrossTabLabel>>();
                for (int i = 0; i < 3; i++)
                    lists.add(new OzEngine::OZList<OzEngine::CrossTabLabel>());
                typeof(OzEngine::zcmZ).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(crossTab, lists);
            }
            typeof(OzEngine::zcmZ).GetField("valueTitleFlags", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(crossTab, new bool[3]);
            var title = (OzEngine::CrossTabLabel)FormatterServices.GetUninitializedObject(typeof(OzEngine::CrossTabLabel));
            title.setHeight(20);
            crossTab.addVShape(title, 100);

            Assert.Equal(20.0, crossTab.Xx1q());
        }
    }
}
