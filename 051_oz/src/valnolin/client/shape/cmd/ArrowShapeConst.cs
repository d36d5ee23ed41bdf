/*
 * Offers the arrow head shape names as read-only instance string properties, each getter returning
 * a literal spelled exactly like its property name, so a caller needs an ArrowShapeConst object to
 * read them.
 */
namespace valnolin.client.shape.cmd
{
    internal class ArrowShapeConst
    {
        public string Triangle
        {
            get
            {
                return "Triangle";
            }
        }
        public string SharpTriangle
        {
            get
            {
                return "SharpTriangle";
            }
        }
        /// <summary>
        /// Values are case-sensitive under ==, so "opentriangle" does not equal OpenTriangle.
        /// </summary>
        public string OpenTriangle
        {
            get
            {
                return "OpenTriangle";
            }
        }
        public string Diamond
        {
            get
            {
                return "Diamond";
            }
        }
        public string Circle
        {
            get
            {
                return "Circle";
            }
        }
        public string Semicircle
        {
            get
            {
                return "Semicircle";
            }
        }
    }
}
