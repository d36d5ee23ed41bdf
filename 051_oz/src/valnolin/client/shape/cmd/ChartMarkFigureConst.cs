/*
 * Names the chart point mark figures as read-only instance string properties, each returning its
 * own property name. The names parallel the integer Mark constants of MarkDrawer, with
 * _Transparent where MarkDrawer adds Transparent without a separator, but these values are strings
 * and carry no number.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartMarkFigureConst
    {
        /// <summary>
        /// Each of Circle, Diamond, InvertedTriangle, Rectangle, Triangle and Star is followed by
        /// its _Transparent twin.
        /// </summary>
        public string Circle
        {
            get
            {
                return "Circle";
            }
        }
        public string Circle_Transparent
        {
            get
            {
                return "Circle_Transparent";
            }
        }
        public string Diamond
        {
            get
            {
                return "Diamond";
            }
        }
        public string Diamond_Transparent
        {
            get
            {
                return "Diamond_Transparent";
            }
        }
        public string Empty
        {
            get
            {
                return "Empty";
            }
        }
        /// <summary>
        /// Five numbered horizontal line figures, 1 to 5, share one base name; in MarkDrawer the
        /// matching integer codes 10 to 14 have no drawing case.
        /// </summary>
        public string HorizontalLine1
        {
            get
            {
                return "HorizontalLine1";
            }
        }
        public string HorizontalLine2
        {
            get
            {
                return "HorizontalLine2";
            }
        }
        public string HorizontalLine3
        {
            get
            {
                return "HorizontalLine3";
            }
        }
        public string HorizontalLine4
        {
            get
            {
                return "HorizontalLine4";
            }
        }
        public string HorizontalLine5
        {
            get
            {
                return "HorizontalLine5";
            }
        }
        public string InvertedTriangle
        {
            get
            {
                return "InvertedTriangle";
            }
        }
        public string InvertedTriangle_Transparent
        {
            get
            {
                return "InvertedTriangle_Transparent";
            }
        }
        /// <summary>
        /// LongBar and ShortBar are separate figures; in MarkDrawer the short bar is 0.7 of the
        /// long bar's width.
        /// </summary>
        public string LongBar
        {
            get
            {
                return "LongBar";
            }
        }
        public string Plus
        {
            get
            {
                return "Plus";
            }
        }
        public string Rectangle
        {
            get
            {
                return "Rectangle";
            }
        }
        public string Rectangle_Transparent
        {
            get
            {
                return "Rectangle_Transparent";
            }
        }
        /// <summary>
        /// Scissor and Snow are both line figures in MarkDrawer, where Snow adds a vertical stroke
        /// to Scissor's cross.
        /// </summary>
        public string Scissor
        {
            get
            {
                return "Scissor";
            }
        }
        public string ShortBar
        {
            get
            {
                return "ShortBar";
            }
        }
        public string Snow
        {
            get
            {
                return "Snow";
            }
        }
        public string Triangle
        {
            get
            {
                return "Triangle";
            }
        }
        public string Triangle_Transparent
        {
            get
            {
                return "Triangle_Transparent";
            }
        }
        public string VerticalLine
        {
            get
            {
                return "VerticalLine";
            }
        }
        /// <summary>
        /// Entries run alphabetically up to VerticalLine, and Star, Star_Transparent and Doughnut
        /// follow outside that order.
        /// </summary>
        public string Star
        {
            get
            {
                return "Star";
            }
        }
        public string Star_Transparent
        {
            get
            {
                return "Star_Transparent";
            }
        }
        /// <summary>
        /// Doughnut matches MarkDrawer's highest code, 26, which is also MarkMax.
        /// </summary>
        public string Doughnut
        {
            get
            {
                return "Doughnut";
            }
        }
    }
}
