/// <summary>
/// An internal exception type whose three constructors pass any message and inner exception
/// unchanged to System.Exception.
/// </summary>
internal class ViewerException : System.Exception
{
	public ViewerException() { }

	public ViewerException(string message)
		: base(message)
	{ }

	public ViewerException(string message, System.Exception innerException)
		: base(message, innerException) { }
}
