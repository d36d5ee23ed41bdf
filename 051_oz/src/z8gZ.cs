/// <summary>
/// A data set's rows could not be fetched: the fetching thread failed, with this message.
/// </summary>
internal class z8gZ : zZhZ
{
    public z8gZ(string message) : base(message, "", "")
    {
    }

    public z8gZ(System.Exception cause, string message) : base(message, "", "")
    {
    }
}
