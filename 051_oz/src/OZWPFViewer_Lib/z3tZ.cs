/*
 * Holds four public boolean flags, each false until set.
 */
namespace OZWPFViewer_Lib
{
    class z3tZ
    {
        public bool xbXcQ = false;
        public bool xcXcQ = false;
        public bool xdXcQ = false;
        public bool xeXcQ = false;
    }
}
