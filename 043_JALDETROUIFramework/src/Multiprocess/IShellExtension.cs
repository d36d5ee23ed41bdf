namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// A shell that opens screens in tabs, in the same window or a new one.
    /// </summary>
    public interface IShellExtension
    {
        void OpenTaskView(string viewKey, string headerName, bool activate, OpenParameters openParams, bool newWindow);
    }
}
