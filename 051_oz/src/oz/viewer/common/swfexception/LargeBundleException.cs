namespace oz.viewer.common.swfexception
{
	/// <summary>
	/// A large bundle export failed while the report was bound again for it; the cause is the
	/// inner exception.
	/// </summary>
	internal class LargeBundleException : System.Exception
	{
		public LargeBundleException(System.Exception cause) : base(cause.Message, cause)
		{
		}
	}
}
