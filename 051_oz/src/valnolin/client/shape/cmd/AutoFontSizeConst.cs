/*
 * Lists the automatic font size modes as read-only instance string properties; even True and False
 * come back as the strings "True" and "False", not as bool values.
 */
namespace valnolin.client.shape.cmd
{
    internal class AutoFontSizeConst
    {
        public string True
        {
            get
            {
                return "True";
            }
        }
        public string False
        {
            get
            {
                return "False";
            }
        }
        public string SmallerOnly
        {
            get
            {
                return "SmallerOnly";
            }
        }
        public string LargerOnly
        {
            get
            {
                return "LargerOnly";
            }
        }
    }
}
