/*
 * Three processing states; an unset DataStatus defaults to Idle, its zero value.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    public enum DataStatus
    {
        Idle,
        Processing,
        Error
    }
}
