// Stand-in for Microsoft.Practices.Composite.Logging, the logging facade of the composite-application library that
// the UI framework logs through. Only the members the parts use.
namespace Microsoft.Practices.Composite.Logging
{
    /// <summary>
    /// Kind of a log entry.
    /// </summary>
    public enum Category
    {
        Debug,
        Info,
    }

    /// <summary>
    /// Priority of a log entry.
    /// </summary>
    public enum Priority
    {
        None,
        High,
    }

    /// <summary>
    /// Writes a message to the log the application set up.
    /// </summary>
    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }
}
