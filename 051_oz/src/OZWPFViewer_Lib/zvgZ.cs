/*
 * A zygZ subclass that adds nothing of its own.
 */
namespace OZWPFViewer_Lib
{
    class zvgZ : zygZ
    {
        public zvgZ() : base()
        {

        }
    }
}
