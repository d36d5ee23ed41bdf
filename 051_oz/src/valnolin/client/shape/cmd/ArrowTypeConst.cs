/*
 * Holds the arrow direction names Normal, Reverse and Both as read-only instance string properties
 * that return their own names.
 */
namespace valnolin.client.shape.cmd
{
    internal class ArrowTypeConst
    {
        public string Normal
        {
            get
            {
                return "Normal";
            }
        }
        public string Reverse
        {
            get
            {
                return "Reverse";
            }
        }
        public string Both
        {
            get
            {
                return "Both";
            }
        }
    }
}
