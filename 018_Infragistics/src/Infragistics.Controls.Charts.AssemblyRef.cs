/*
 * Fixes the assembly version and holds name, product and description constants for it. Resource
 * passes a resource name to SR.GetString and returns the result.
 */
using System.Reflection;

[assembly: AssemblyVersion("12.2.20122.2057")]

internal class AssemblyRef
{
	internal const string AssemblyName = "LordeDex.Controls.Charts.Olap.v12.2";

	internal const string AssemblyProduct = "Infragistics NetAdvantage for WPF";

	internal const string AssemblyDescriptionBase = "Infragistics Olap components for WPF";

	internal const string ProductTitleSuffix = "";
}

namespace Infragistics
{
	internal static class Resource
	{
		public static string GetString(string resourceName)
		{
			return SR.GetString(resourceName);
		}
	}
}
