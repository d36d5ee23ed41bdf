/// <summary>
/// Thrown when a member looked up by name does not exist.
/// </summary>
internal class zQeZ : System.Exception
{
    public zQeZ(string message) : base(message)
    {
    }
}
