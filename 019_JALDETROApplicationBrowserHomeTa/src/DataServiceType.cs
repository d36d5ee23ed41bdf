/*
 * Lists six data service kinds; members take implicit values zero through five.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab
{
    public enum DataServiceType
    {
        DeadLine,
        VOC,
        Notice,
        ProgressTask,
        TodayTask,
        TaskService
    }
}
