using System;

/// <summary>
/// Thrown by the PDF document classes when an argument is not allowed (an empty URL or script, a
/// negative page index, ...); the message is the key of the text that describes it.
/// </summary>
internal class PdfArgumentException : ArgumentException
{
    public PdfArgumentException(string messageKey)
        : base(messageKey)
    {
    }
}
