using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Chart
{
    /// <summary>The chart control: holds the scene settings its callers set; it draws no series.</summary>
    public class XamChart : Control
    {
        public XamChart()
        {
            Scene = new Scene();
        }

        public Scene Scene { get; set; }
    }

    /// <summary>The chart's drawing area settings.</summary>
    public class Scene
    {
        public MarginType MarginType { get; set; }

        /// <summary>The area's margin, used when MarginType is Custom.</summary>
        public Thickness Margin { get; set; }
    }

    /// <summary>How a data point's marker and value label look.</summary>
    public class Marker
    {
        public MarkerType Type { get; set; }

        public double MarkerSize { get; set; }

        /// <summary>Format of the value label; a blank one shows no label.</summary>
        public string Format { get; set; }
    }

    public enum MarginType
    {
        Auto,
        Custom
    }

    public enum MarkerType
    {
        None,
        RoundedRectangle
    }

    public enum ChartType
    {
        Column
    }
}
