/*
 * Names the legend positions as instance string properties that return their own names, listed
 * alphabetically: Bottom, Left, Right, Top. Comparison with == is exact and case-sensitive.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartLegendPositionConst
    {
        public string Bottom
        {
            get
            {
                return "Bottom";
            }
        }
        public string Left
        {
            get
            {
                return "Left";
            }
        }
        public string Right
        {
            get
            {
                return "Right";
            }
        }
        public string Top
        {
            get
            {
                return "Top";
            }
        }
    }
}
