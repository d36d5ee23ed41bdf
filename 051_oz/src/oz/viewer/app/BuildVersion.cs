/*
 * Holds the viewer's build number and build version string as compile-time constants.
 */
namespace oz.viewer.app
{
	public class BuildVersion
	{
		public const string BUILD_OZ_NUMBER = "70";
		public const string BUILD_VERSION = "2019,0227,100";
	}

}
