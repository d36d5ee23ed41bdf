/*
 * Names the two custom bar layouts, BundleBar and CumulativeBar, as instance string properties
 * that return their own names.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartCustomBarTypeConst
    {
        public string BundleBar
        {
            get
            {
                return "BundleBar";
            }
        }
        public string CumulativeBar
        {
            get
            {
                return "CumulativeBar";
            }
        }
    }
}
