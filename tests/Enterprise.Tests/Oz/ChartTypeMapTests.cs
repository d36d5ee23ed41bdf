extern alias OzEngine;

using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// A chart type code, split into its family and variant, is the code that pair maps back to.
    /// </summary>
    public class ChartTypeMapTests
    {
        [Fact]
        public void PointChartCodesMapBackToThemselves()
        {
            var map = new OzEngine::ChartTypeMap();
            foreach (int code in new[] { 2, 12, 22, 502 })
            {
                Assert.Equal(code, map.getPropertyType(map.getChartClass(code), map.getChartType(code)));
            }
        }
    }
}
