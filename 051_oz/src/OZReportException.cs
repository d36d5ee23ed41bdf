using System;

/// <summary>
/// A run-time error of the engine with a message, or wrapping the exception that caused it.
/// </summary>
internal class OZReportException : Exception
{
    public OZReportException(string message) : base(message)
    {
    }

    public OZReportException(Exception cause) : base(cause == null ? "" : cause.Message, cause)
    {
    }

    /// <summary>
    /// The message as it was given.
    /// </summary>
    public string GetErrorMessageSuper()
    {
        return Message;
    }
}
