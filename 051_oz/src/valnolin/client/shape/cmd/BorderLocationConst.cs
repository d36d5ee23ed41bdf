/*
 * Names the border positions Inside, Center and OutSide as instance string properties; an exact
 * comparison needs the capital S in "OutSide".
 */
namespace valnolin.client.shape.cmd
{
    internal class BorderLocationConst
    {
        public string Inside
        {
            get
            {
                return "Inside";
            }
        }
        public string Center
        {
            get
            {
                return "Center";
            }
        }
        public string OutSide
        {
            get
            {
                return "OutSide";
            }
        }
    }
}
