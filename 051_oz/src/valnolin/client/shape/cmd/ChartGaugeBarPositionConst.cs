/*
 * Names the gauge bar positions Center, In and Out as read-only instance string properties that
 * return their own names.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartGaugeBarPositionConst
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
    }
}
