/*
 * Two display modes; an unset DataMode defaults to Thumb, its zero value.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    public enum DataMode
    {
        Thumb,
        Detail
    }
}
