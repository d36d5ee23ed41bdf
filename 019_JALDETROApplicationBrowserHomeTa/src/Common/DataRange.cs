/*
 * Four range positions; an unset DataRange defaults to Before, not NaN.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    public enum DataRange
    {
        Before,
        In,
        After,
        NaN
    }
}
