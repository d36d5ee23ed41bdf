/*
 * Names the chart output directions as read-only instance string properties that return their own
 * names.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartOutDirectionConst
    {
        public string Normal
        {
            get
            {
                return "Normal";
            }
        }
        public string Vertical
        {
            get
            {
                return "Vertical";
            }
        }
        public string Horizontal
        {
            get
            {
                return "Horizontal";
            }
        }
        /// <summary>
        /// One, HLimit and VLimit are further values beside Normal, Vertical and Horizontal; HLimit
        /// and VLimit use a single capital letter as prefix rather than a full word.
        /// </summary>
        public string One
        {
            get
            {
                return "One";
            }
        }
        public string HLimit
        {
            get
            {
                return "HLimit";
            }
        }
        public string VLimit
        {
            get
            {
                return "VLimit";
            }
        }
    }
}
