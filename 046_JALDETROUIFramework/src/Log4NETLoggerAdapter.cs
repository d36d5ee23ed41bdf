using log4net;
using Microsoft.Practices.Composite.Logging;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The framework's logging facade written to log4net (configured by the application).
    /// </summary>
    public class Log4NETLoggerAdapter : ILoggerFacade
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(Log4NETLoggerAdapter));

        public void Log(string message, Category category, Priority priority)
        {
            if (category == Category.Debug)
                Logger.Debug(message);
            else
                Logger.Info(message);
        }
    }
}
