extern alias OzEngine;

using System;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The bounds of an arrow take in its heads where they are drawn, at the ends of its line.
    /// </summary>
    public class ArrowBoundsTests
    {
        // A falling line over a 30 by 40 box with a circle head of radius 10 at its end (direction
        // 1) or start (direction 2); the circle sits on the shaft 10 back from that end.
        [Theory]
        [InlineData(1, 0, 0, 34, 42)]
        [InlineData(2, -4, -2, 30, 40)]
        public void ACircleHeadWidensTheBoundsAtItsOwnEnd(int direction, double left, double top, double right, double bottom)
        {
            var arrow = (OzEngine::OZON.ArrowComp)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZON.ArrowComp));
            arrow.xmKbQ = (OzEngine::OZProperty)FormatterServices.GetUninitializedObject(typeof(OzEngine::OZProperty));
            arrow.xQrQ = 30;
            arrow.xRrQ = 40;
            arrow.setLineType(4);
            arrow.setArrowType(5);
            arrow.setArrowDirection(direction);
            arrow.setArrowSize(10);

            var rect = arrow.XHKq();
            Assert.Equal(new[] { left, top, right, bottom }, new[] { rect.left, rect.top, rect.right, rect.bottom }.Select(d => Math.Round(d, 6)));
        }
    }
}
