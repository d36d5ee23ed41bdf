extern alias OzEngine;

using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The 3D chart's upright line segment (its line style, 90) on the box the chart fills under
    /// the names it uses, its numeric X axes on a log scale, and its right axis base values; the
    /// bubble chart's painter; and the bound of a pie slice.
    /// </summary>
    public class Chart3DTests
    {
        [Fact]
        public void TheUprightLineSegmentIsPickedAtTheEndOfItsRise()
        {
            var property = (OzEngine::ChartProperty)FormatterServices.GetUninitializedObject(typeof(OzEngine::ChartProperty));
            property.xqBbQ = 2;
            var box = new OzEngine::Box3D();
            box.make(0, 0, 0, 0, 100, 5, 0x0000FF, property, null);
            box.xMrQ = 10;
            box.xKrbQ = 50;
            box.xMrbQ = 20;

            // from height 10 at the previous point to 30 at this one, 20 to the right
            var segment = new OzEngine::Segment3D(null, box, 10, 30, 30);
            segment.reShape(new OzEngine::ChartMatrix3D(), new OzEngine::Point3D(0, 0, 0), 1);

            Assert.Same(segment, segment.contains(30, 30));
            Assert.Null(segment.contains(30, 60));
            Assert.Null(segment.contains(10, 50));
        }

        // Data from 3 to 4500 gives a log X axis from 0.1 to 10000, which the axes take as the
        // whole numbers 0 and 10000; each numeric X axis of the chart is still built.
        [Theory]
        [InlineData("labelled")]
        [InlineData("unlabelled")]
        [InlineData("labelled depth-first")]
        [InlineData("unlabelled depth-first")]
        public void ALogXAxisFromALowerBoundOfZeroIsBuilt(string axis)
        {
            var property = (OzEngine::ChartProperty)FormatterServices.GetUninitializedObject(typeof(OzEngine::ChartProperty));
            var box = new OzEngine::Box3D();
            box.make(10, 10, 0, 200, 100, 20, 0x0000FF, property, null);

            var error = Record.Exception(() =>
            {
                switch (axis)
                {
                    case "labelled":
                        new OzEngine::z1jZ("X", "", box, 47, 4, 2, 10, 1, 0, 10000, 0, 0, 0, null, 1, true);
                        break;
                    case "unlabelled":
                        new OzEngine::XAxisGridShape("X", "", box, 47, 4, 2, 10, 1, 0, 10000, 0, 0, 0, null, 1, true);
                        break;
                    case "labelled depth-first":
                        new OzEngine::OZWPFViewer_Lib.Chart3DShape1("X", "", box, 47, 4, 2, 10, 1, 0, 10000, 0, 0, 0, null, 1, true);
                        break;
                    default:
                        new OzEngine::XZAxisGridShape("X", "", box, 47, 4, 2, 10, 1, 0, 10000, 0, 0, 0, null, 1, true);
                        break;
                }
            });

            Assert.Null(error);
        }

        private class Grid3D : OzEngine::OZ.Client.Lib.OZGChart.ChartAxisRenderer
        {
            private Grid3D() : base(null, null, null, null, null) { }

            public static Grid3D RightAxisOnly(OzEngine::ChartProperty property)
            {
                var grid = (Grid3D)FormatterServices.GetUninitializedObject(typeof(Grid3D));
                grid.xlmbQ = property;
                grid.xrmbQ = new OzEngine::ChartLayers(false);
                grid.xGmbQ = new OzEngine::oz.@internal.OZRect();
                grid.xNmbQ = (OzEngine::oz.client.util.OZChartModel1)FormatterServices.GetUninitializedObject(typeof(OzEngine::oz.client.util.OZChartModel1));
                var right = new OzEngine::IntArray();
                right.Add(-1);
                grid.xNmbQ.setRightColVector(right);
                // A right scale from 0 to 1000 in 10 steps of 100, each 10 high.
                foreach (var f in new[] { ("rightMax", 1000d), ("rightStep", 100d), ("rightGridIncrement", 10d), ("rightReferenceValue", double.NaN) })
                    typeof(OzEngine::zQjZ).GetField(f.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, f.Item2);
                typeof(OzEngine::zQjZ).GetField("rightStepCount", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, 10);
                return grid;
            }

            public OzEngine::ChartLayers Draw()
            {
                drawGrid(new OzEngine::OZSize(200, 100));
                return xrmbQ;
            }
        }

        // A 3D chart whose only series is on the right axis still draws that axis' base value.
        [Fact]
        public void ARightAxisBaseValueIsDrawnWhenTheChartHasNoLeftSeries()
        {
            var property = new OzEngine::ChartProperty(null, null, null);
            property.setStyle(41);
            property.XtNq().setList("1,Y2,500,0,255,1,0,0");

            var layers = Grid3D.RightAxisOnly(property).Draw();

            // the grid line at 0, the base value line at 500 and the right base line at 0
            Assert.Equal(3, layers.xqpbQ.XeGq().GetCount());
        }

        private class BubblePainter : OzEngine::zvjZ
        {
            public BubblePainter(OzEngine::oz.client.util.OZChartModel3 model) : base(null, model, null, null, null) { }
            public int Rows => x3mbQ;
            public int ExtraValues => x4mbQ;
        }

        // Two rows with three values each, two of them plotted, give the bubble painter two rows
        // and one extra value per point.
        [Fact]
        public void TheBubblePainterTakesItsCountsFromItsModel()
        {
            var rows = new OzEngine::OZList<string>();
            rows.Add("a");
            rows.Add("b");
            var model = new OzEngine::oz.client.util.OZChartModel3(new OzEngine::OZList<OzEngine::OZList<OzEngine::zuZ.mk.DoubleArrayList>>(), new OzEngine::OZList<string>(), rows, null, null, null);
            model.setValueCount(3, 2);

            var painter = new BubblePainter(model);

            Assert.Equal(2, painter.Rows);
            Assert.Equal(1, painter.ExtraValues);
        }

        // A whole turn from 0 degrees reaches every edge of the pie's box.
        [Fact]
        public void AFullPieSliceIsBoundedByItsWholeBox()
        {
            var bound = OzEngine::PieArcShape.GetMaxBound(new OzEngine::oz.@internal.OZRect(0, 0, 100, 100), 0, 360, 1);

            Assert.Equal(new[] { 0d, 0d, 100d, 100d }, new[] { bound.xCibQ, bound.xEibQ, bound.xDibQ, bound.xFibQ });
        }
    }
}
