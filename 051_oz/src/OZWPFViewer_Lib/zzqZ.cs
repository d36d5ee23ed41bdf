/*
 * Empty type with only a constructor; zvoZ holds a reference to one.
 */
namespace OZWPFViewer_Lib
{
    class zzqZ
    {
        public zzqZ()
        {
        }
    }
}
