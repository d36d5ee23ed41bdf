/*
 * Names the border modes AllPages, ByPage and None as read-only instance string properties, each
 * returning its own property name.
 */
namespace valnolin.client.shape.cmd
{
    internal class BorderTypeConst
    {
        public string AllPages
        {
            get
            {
                return "AllPages";
            }
        }
        public string ByPage
        {
            get
            {
                return "ByPage";
            }
        }
        public string None
        {
            get
            {
                return "None";
            }
        }
    }
}
