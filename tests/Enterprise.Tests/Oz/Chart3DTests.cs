extern alias OzEngine;

using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The 3D chart's upright line segment (its line style, 90) on the box the chart fills under
    /// the names it uses.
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
    }
}
