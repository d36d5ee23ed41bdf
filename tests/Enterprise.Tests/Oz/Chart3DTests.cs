extern alias OzEngine;

using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The 3D chart's upright line segment (its line style, 90) on the box the chart fills under
    /// the names it uses, and its numeric X axes on a log scale.
    /// </summary>
    public class Chart3DTests
    {
        [Fact]
        public void TheUprightLineSegmentIsPickedAtTheEndOfItsRise()
        {
            var property = (OzEngine::z5lZ)FormatterServices.GetUninitializedObject(typeof(OzEngine::z5lZ));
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
            var property = (OzEngine::z5lZ)FormatterServices.GetUninitializedObject(typeof(OzEngine::z5lZ));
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
    }
}
