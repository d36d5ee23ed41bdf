/*
 * Declares a class with no fields, properties or methods.
 */
namespace OZWPFViewer_Lib
{
    class zhtZ
    {
    }
}
