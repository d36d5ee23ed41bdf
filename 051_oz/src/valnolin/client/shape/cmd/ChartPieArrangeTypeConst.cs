/*
 * Names the pie arrangement types Default, Horizontal and Vertical as read-only instance string
 * properties, each returning its own property name.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartPieArrangeTypeConst
    {
        public string Default
        {
            get
            {
                return "Default";
            }
        }
        public string Horizontal
        {
            get
            {
                return "Horizontal";
            }
        }
        public string Vertical
        {
            get
            {
                return "Vertical";
            }
        }
    }
}
