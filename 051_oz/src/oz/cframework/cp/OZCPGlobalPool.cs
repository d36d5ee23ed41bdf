namespace oz.cframework.cp
{
	/// <summary>
	/// Values the client protocol keeps for the whole process: the privacy items the server names
	/// in its repository reply.
	/// </summary>
	internal static class OZCPGlobalPool
	{
		public static readonly JavaMap<string, string> global_pool_PRIVACY_INFO = new JavaMap<string, string>();
	}
}
