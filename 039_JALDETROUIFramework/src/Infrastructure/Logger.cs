using System;
using System.Diagnostics;

namespace JALDETRO.UIFramework.Infrastructure
{
    /// <summary>
    /// The framework's error log. Entries go to the trace listeners, which the application's
    /// configuration (system.diagnostics) routes to a file or elsewhere.
    /// </summary>
    public class Logger
    {
        private static readonly Logger intance = new Logger();

        /// <summary>
        /// The one logger (the name is spelled as its callers spell it).
        /// </summary>
        public static Logger Intance
        {
            get { return intance; }
        }

        public void Write(Exception exception)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, exception);
        }
    }
}
