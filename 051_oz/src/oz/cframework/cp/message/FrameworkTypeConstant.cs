namespace oz.cframework.cp.message
{
	/// <summary>
	/// Type codes of the server-information request. GET_SERVER_VERSION_INFO is the GET_VERSIONS
	/// code the channels send; the other codes follow it, apart from the codes in OZFrameworkConst.
	/// </summary>
	internal class FrameworkTypeConstant
	{
		public const int GET_SERVER_VERSION_INFO = OZFrameworkConst.GET_VERSIONS;
		public const int GET_SERVER_CAPABILITY_INFO = 4101;
		public const int GET_SERVER_SYSTEM_INFO = 4102;
		public const int GET_USE_JAVA_ADAPTER = 4103;
		public const int REQUEST_SERVERINFO_GSI = 4104;
		public const int REQEUST_HTML5_NOTIFIER_IP = 4105;
		public const int REQUEST_HTML5_NOTIFIER_TCP_PORT = 4106;
		public const int REQUEST_REPOSITORY_INFO = 4107;
		public const int TBEATONOTIFIER_SERVER_VERSION = 4108;
	}
}
