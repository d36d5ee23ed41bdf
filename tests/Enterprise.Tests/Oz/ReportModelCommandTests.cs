extern alias OzEngine;

using System.Runtime.Serialization;
using Xunit;
using OzEngine::oz.client.util;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The chart data mapping: data rows keyed by their series and X values into one row per key
    /// (OZDataTable_String), the keys read back per level as series and items, the rows of a scatter
    /// chart put in numeric order, and the chart model built from them; and the script command each
    /// component hands out.
    /// </summary>
    public class ReportModelCommandTests
    {
        private static OzEngine::OZList<string> Strings(params string[] items)
        {
            var list = new OzEngine::OZList<string>();
            foreach (string s in items)
                list.Add(s);
            return list;
        }

        private static OzEngine::zuZ.mk.DoubleArrayList Row(params double[] values)
        {
            var row = new OzEngine::zuZ.mk.DoubleArrayList();
            foreach (double v in values)
                row.Add(v);
            return row;
        }

        private static string Join(OzEngine::OZList<string> list)
        {
            var items = new string[list.GetCount()];
            for (int i = 0; i < items.Length; i++)
                items[i] = list.GetAt(i);
            return string.Join(",", items);
        }

        /// <summary>
        /// Keys the rows (series, X, value) as the chart mapping does, one table row per key, and
        /// sums the values of a repeated key.
        /// </summary>
        private static OZDataTable_String Table(params string[][] rows)
        {
            var table = new OZDataTable_String(2);
            foreach (string[] row in rows)
            {
                var key = new OZCDataKey(2);
                key.add(row[0], 0);
                key.add(row[1], 1);
                double value = double.Parse(row[2]);
                if (table.init(key))
                    table.put_double(0, table.get_double(0) + value);
                else
                    table.put_double(0, value);
            }
            return table;
        }

        [Fact]
        public void RowsOfOneSeriesAndXKeyBecomeOneItemOfTheChart()
        {
            var table = Table(
                new[] { "East", "Jan", "10" },
                new[] { "West", "Jan", "4" },
                new[] { "East", "Feb", "5" },
                new[] { "East", "Jan", "7" });

            var east = new OZCDataKey(2);
            east.add("East", 0);
            east.add("Jan", 1);
            Assert.True(table.init2(east));
            Assert.Equal(17.0, table.get_double(0));

            var none = new OZCDataKey(2);
            none.add("West", 0);
            none.add("Feb", 1);
            Assert.False(table.init2(none));
            Assert.True(double.IsNaN(table.get_double(0)));
        }

        [Theory]
        [InlineData(null, 0, "East,West")]  // the series, in the order the rows bring them
        [InlineData(null, 1, "Jan,Feb")]    // the items over all series, each once
        [InlineData("East", 1, "Jan,Feb")]  // the items of one series
        [InlineData("West", 1, "Jan")]
        public void TheKeysOfALevelAreReadBackPerSeries(string series, int level, string keys)
        {
            var table = Table(
                new[] { "East", "Jan", "10" },
                new[] { "West", "Jan", "4" },
                new[] { "East", "Feb", "5" },
                new[] { "East", "Jan", "7" });
            OZCSearchKey search = null;
            if (series != null)
            {
                search = new OZCSearchKey(2);
                search.add(series, 0);
            }

            Assert.Equal(keys, Join(table.getkeys(level, search)));
        }

        [Fact]
        public void ScatterRowsAreSortedByTheirNumericNameWithTheirValuesAndCaptions()
        {
            var names = Strings("10", "2.5", "7");
            var values = new OzEngine::OZList<OzEngine::zuZ.mk.DoubleArrayList>();
            values.Add(Row(100));
            values.Add(Row(25));
            values.Add(Row(70));
            var captions = new OzEngine::OZList<OzEngine::OZList<string>>();
            captions.Add(Strings("ten"));
            captions.Add(Strings("two and a half"));
            captions.Add(Strings("seven"));

            OzEngine::ChartDataBuilder.sort_For_X(values, names, captions, null, null);

            Assert.Equal(new[] { 2.5, 7, 10 }, new[] { double.Parse(names.GetAt(0)), double.Parse(names.GetAt(1)), double.Parse(names.GetAt(2)) });
            Assert.Equal(new[] { 25.0, 70, 100 }, new[] { values.GetAt(0).GetAt(0), values.GetAt(1).GetAt(0), values.GetAt(2).GetAt(0) });
            Assert.Equal(new[] { "two and a half", "seven", "ten" }, new[] { captions.GetAt(0).GetAt(0), captions.GetAt(1).GetAt(0), captions.GetAt(2).GetAt(0) });
        }

        [Theory]
        [InlineData(true, 1, 30.0)]  // the left axis holds the plan series
        [InlineData(true, -1, 45.0)] // the right axis the actual series; its empty cell is skipped
        [InlineData(false, 1, 45.0)] // without axis assignment every series is on the left
        public void ASeriesMaximumCoversTheSeriesOfItsAxisAndSkipsEmptyCells(bool rightAxis, int axis, double max)
        {
            // Rows and series as the chart mapping hands them to the model: one row per X key, one
            // value per series, double.MaxValue where a key has no data.
            var values = new OzEngine::OZList<OzEngine::zuZ.mk.DoubleArrayList>();
            values.Add(Row(10, 45));
            values.Add(Row(30, double.MaxValue));
            values.Add(Row(20, 5));
            var model = new OZChartModel1(values, Strings("Plan", "Actual"), Strings("Jan", "Feb", "Mar"),
                null, null, null, null, null, true);
            if (rightAxis)
            {
                var sides = new OzEngine::IntArray();
                sides.Add(1);
                sides.Add(-1);
                model.setRightColVector(sides);
            }

            Assert.Equal(max, model.seriesMax(axis));
        }

        [Fact]
        public void AChartModelWrittenForAVersionBeforeDatePatternsIsReadBackToItsEnd()
        {
            var values = new OzEngine::OZList<OzEngine::zuZ.mk.DoubleArrayList>();
            values.Add(Row(10));
            values.Add(Row(20));
            var model = new OZChartModel1(values, Strings("Sales"), Strings("1672531200000", "1675209600000"),
                null, null, null, new OzEngine::ChartPosition(1), new OzEngine::ChartPosition(1), true);
            model.strRowDateTypePattern = "yyyy-MM";
            var bytes = new OzEngine::java.io.ByteArrayOutputStream();
            var os = new OzEngine::common.io.CJDataOutputStream(bytes);
            model.writeMe(os, 3000);
            os.writeInt(77); // what the chart writes after its model

            var ins = new OzEngine::common.io.CJDataInputStream(bytes.toByteArray());
            new OZChartModel1(ins, 3000);

            Assert.Equal(77, ins.readInt());
            Assert.Equal(0, ins.available());
        }

        [Fact]
        public void AnXLabelAboveTheLeavesIsKeyedAtItsOwnLevelOfThePivot()
        {
            // X keys year, half and month as a tree under an unlabelled root
            var root = new OZChartTreeNode();
            var half = root.addElement_String("2023").addElement_String("H1");
            half.addElement_String("Jan");
            half.addElement_String("Feb");
            var values = new OzEngine::OZList<OzEngine::zuZ.mk.DoubleArrayList>();
            values.Add(Row(10));
            values.Add(Row(20));
            var model = new OZChartModel2(values, Strings("Sales"), root, null, null, null,
                new OzEngine::ChartPosition(3), new OzEngine::ChartPosition(0), true);

            model.setDepthRow(1); // the halves
            model.first();
            model.next();
            var pivot = model.getRowPivot();

            Assert.Equal(new[] { "2023", "H1", "" }, new[] { pivot.getKey(0), pivot.getKey(1), pivot.getKey(2) });
        }

        /// <summary>
        /// A component of the kind as the command table sees it: its class, type and parent. The
        /// constructors set up the component's property sheet, which needs WPF, so the object is
        /// made without them.
        /// </summary>
        private static OzEngine::OZCBaseComponent Component(string kind)
        {
            System.Type type;
            int code = 44;
            OzEngine::OZContainer parent = null;
            switch (kind)
            {
                case "note": type = typeof(OzEngine::NoteComponent); code = 45; break;
                case "crosstab": type = typeof(OzEngine::CrosstabComponent); code = 33; break;
                case "region": type = typeof(OzEngine::T_Component); code = 42; break;
                case "gantt bar": type = typeof(OzEngine::oz.client.shape.cmd.run.OZGanttBar); code = 47; break;
                case "table label":
                    type = typeof(OzEngine::LabelComponent);
                    parent = (OzEngine::OZContainer)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZTableComponent));
                    break;
                case "label": type = typeof(OzEngine::LabelComponent); break;
                default: type = typeof(OzEngine::OZBand); code = 6; break;
            }
            var comp = (OzEngine::OZCBaseComponent)FormatterServices.GetUninitializedObject(type);
            comp.setType(code);
            comp.setParent(parent);
            return comp;
        }

        [Theory]
        [InlineData("note", "OZCNoteCmd")]
        [InlineData("crosstab", "OZCCrosstabCmd")]
        [InlineData("region", "OZCRegionCmd")]
        [InlineData("gantt bar", "OZCGanttBarCmd")]
        [InlineData("table label", "OZCTableLabelCmd")]
        [InlineData("label", "OZCOneCmd")] // a label outside a table keeps the label command
        [InlineData("tail band", "OZCTailBandCmd")]
        public void AComponentGetsTheCommandOfItsKind(string kind, string command)
        {
            Assert.Equal("oz.client.shape.cmd." + command, Component(kind).GetIDispatchImpl(false).GetType().FullName);
        }
    }
}
