/*
 * Names the pie axis label positions as instance string properties that return their own names;
 * the values match the first five of ChartGaugeDataPositionConst, without ShowWithLinkLine.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartPieAxisLabelPositionConst
    {
        public string Center
        {
            get
            {
                return "Center";
            }
        }
        public string In
        {
            get
            {
                return "In";
            }
        }
        public string Out
        {
            get
            {
                return "Out";
            }
        }
        public string Side
        {
            get
            {
                return "Side";
            }
        }
        public string Auto
        {
            get
            {
                return "Auto";
            }
        }
    }
}
