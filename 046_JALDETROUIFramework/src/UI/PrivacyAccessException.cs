using System;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Thrown when the user gives no reason for a print or download of personal data, which cancels
    /// the work.
    /// </summary>
    public class PrivacyAccessException : Exception
    {
        public PrivacyAccessException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// 작업구분: the kind of access to personal data that is logged (its name is sent as the log's
    /// operationType).
    /// </summary>
    public enum OperationType
    {
        Print,
        PrintXDA,
        Download,
        DownloadAtypical,
        Search
    }
}
