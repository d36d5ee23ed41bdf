/*
 * Names the chart label kinds as read-only instance string properties that return their own names,
 * covering titles, axis labels, the legend and data labels.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartLabelTypeConst
    {
        /// <summary>
        /// The top and bottom titles carry no axis letter, while the axis titles put the axis
        /// letter first and the side last, as in XAxisRightTitle.
        /// </summary>
        public string TopTitle
        {
            get
            {
                return "TopTitle";
            }
        }
        public string BottomTitle
        {
            get
            {
                return "BottomTitle";
            }
        }
        public string XAxisRightTitle
        {
            get
            {
                return "XAxisRightTitle";
            }
        }
        public string XAxisBottomTitle
        {
            get
            {
                return "XAxisBottomTitle";
            }
        }
        public string YAxisTopTitle
        {
            get
            {
                return "YAxisTopTitle";
            }
        }
        public string YAxisLeftTitle
        {
            get
            {
                return "YAxisLeftTitle";
            }
        }
        /// <summary>
        /// The axis labels differ from the axis titles: there is one X label and one Z label, while
        /// Y has separate left and right labels, with the side placed between Y and Axis.
        /// </summary>
        public string XAxisLabel
        {
            get
            {
                return "XAxisLabel";
            }
        }
        public string YLeftAxisLabel
        {
            get
            {
                return "YLeftAxisLabel";
            }
        }
        public string YRightAxisLabel
        {
            get
            {
                return "YRightAxisLabel";
            }
        }
        public string ZAxisLabel
        {
            get
            {
                return "ZAxisLabel";
            }
        }
        /// <summary>
        /// LegendTitle and Legend are distinct strings, so a prefix test on Legend matches both.
        /// </summary>
        public string LegendTitle
        {
            get
            {
                return "LegendTitle";
            }
        }
        public string Legend
        {
            get
            {
                return "Legend";
            }
        }
        public string DataLabel
        {
            get
            {
                return "DataLabel";
            }
        }
    }
}
