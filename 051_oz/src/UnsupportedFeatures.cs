/*
 * Each method passes the same string to RuntimeUtil.NOT_YET and then, where a return type is
 * declared, returns a fixed literal, so the parameters are never used.
 */
using RuntimeUtil = zyuZ;

internal class UnsupportedFeatures
{
	public static void appName()
	{
		RuntimeUtil.NOT_YET("zJnZ"); // appName()
	}
	public static bool isAlteraVersion()
	{
		RuntimeUtil.NOT_YET("zJnZ"); // isAlteraVersion()
		return true;
	}
	public static int forcePortNumber()
	{
		RuntimeUtil.NOT_YET("zJnZ"); // forcePortNumber()
		return 9015;
	}
	public static bool setBareRepositoryRoot(string path)
	{
		RuntimeUtil.NOT_YET("zJnZ"); // setBareRepositoryRoot()
		return true;
	}
	public static void forceToUseGivenBSA(int port)
	{
		RuntimeUtil.NOT_YET("zJnZ"); // forceToUseGivenBSA()
	}
};
