namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// The window that hosts a screen in a worker process (IApplication.Tag).
    /// </summary>
    public interface IViewHost
    {
        ViewContext ViewContext { get; }
    }
}
