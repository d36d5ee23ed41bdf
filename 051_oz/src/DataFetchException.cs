/// <summary>
/// A data set's rows could not be fetched: the fetching thread failed, with this message.
/// </summary>
internal class DataFetchException : OZDataBindException
{
    public DataFetchException(string message) : base(message, "", "")
    {
    }

    public DataFetchException(System.Exception cause, string message) : base(message, "", "")
    {
    }
}
