namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The application's history of opened screens (IApplication.WorkHistory).
    /// </summary>
    public interface IWorkHistoryService
    {
    }
}
