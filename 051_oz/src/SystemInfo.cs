
/*
 * Reports environment facts to the rest of the viewer: the Arabic flag kept on the shared
 * ViewerContext instance, the platform and Windows version, and the fonts folder under the Windows
 * directory. The short-named methods only forward to these checks.
 */
using System;

 internal class SystemInfo {
	  public static Boolean IsArabic()
        {
			return ViewerContext.GetInstance().isArabic;
		}

		public static void SetIsArabic(Boolean arabic)
        {
			ViewerContext.GetInstance().isArabic = arabic;
		}

		internal static Boolean IsWindows()
        {
			return (Environment.OSVersion.Platform == PlatformID.Win32NT);
		}

		internal static Boolean IsWindows8OrLater()
        {
				// A version counts as Windows 8 or later when Major is above 6, or Major is 6 and
				// Minor is above 1: 6.2 passes, while 6.1 fails.
				return ((Environment.OSVersion.Platform == PlatformID.Win32NT) && ((Environment.OSVersion.Version.Major > 6) || ((Environment.OSVersion.Version.Major == 6) && (Environment.OSVersion.Version.Minor > 1))));
		}

		internal static string GetFontsFolder()
        {
			// The windir environment variable must be set; the result is the directory plus
			// "\Fonts\" with a trailing backslash.
			string windir = Environment.GetEnvironmentVariables()["windir"].ToString();
			string fontsDir = windir + "\\Fonts\\";
			return fontsDir;
		}

		/// <summary>The engine's names of the checks above.</summary>
		public static Boolean XIgcq()
        {
			return IsArabic();
		}

		internal static Boolean XJgcq()
        {
			return IsWindows();
		}

		internal static Boolean XKgcq()
        {
			return IsWindows8OrLater();
		}

		internal static string XHgcq()
        {
			return GetFontsFolder();
		}
}
