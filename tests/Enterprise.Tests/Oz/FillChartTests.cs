extern alias OzEngine;

using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The horizontal fill chart's series shapes for a data set without rows.
    /// </summary>
    public class FillChartTests
    {
        private class Fill : OzEngine::oz.client.charts.FillChart
        {
            private Fill() : base(null, null, null, null, null) { }

            public static object Series(int style)
            {
                var chart = (Fill)FormatterServices.GetUninitializedObject(typeof(Fill));
                chart.xlmbQ = new OzEngine::ChartProperty(null, null, null);
                chart.xlmbQ.setStyle(style);
                chart.xrmbQ = new OzEngine::ChartLayers(false);
                chart.xGmbQ = new OzEngine::oz.@internal.OZRect();
                var none = new OzEngine::OZList<string>();
                chart.xNmbQ = new OzEngine::oz.client.util.OZChartModel1(new OzEngine::OZList<OzEngine::zuZ.mk.DoubleArrayList>(),
                    none, none, null, null, null, new OzEngine::ChartPosition(1), new OzEngine::ChartPosition(1), true);
                return chart.basicSeries(new OzEngine::OZSize(200, 100), 1, 0, null, null, null, 0, 0, null);
            }
        }

        // An area (504) or step (508) series of a data set with no rows is an empty shape.
        [Theory]
        [InlineData(504)]
        [InlineData(508)]
        public void AnAreaOrStepSeriesWithoutRowsIsAnEmptyShape(int style)
        {
            Assert.IsType<OzEngine::ChartAreaShape>(Fill.Series(style));
        }
    }
}
