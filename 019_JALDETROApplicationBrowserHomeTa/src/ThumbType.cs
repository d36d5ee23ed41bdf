/*
 * Lists six ThumbType values, None last; members take implicit values zero through five.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab
{
    public enum ThumbType
    {
        Today,
        Notice,
        VOC,
        Progress,
        Deadline,
        None
    }
}
