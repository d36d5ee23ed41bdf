		/// <summary>
		/// Holds version constants: an application version string, a client version number, a short
		/// version string and a client version list.
		/// </summary>
		internal class VersionConstants
		{
			public const string AP_VERSION = "3.0.2003.07.24";
			public const int CLIENT_VERSION = 2040;
			public const string VERSION_STRING = "3.0";
			public static readonly int[] MX_CLIENT_VER = new int[]{2030, 2040, 0};
		}
