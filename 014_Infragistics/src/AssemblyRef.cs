/// <summary>
/// Holds compile-time constants for the assembly: the base name used to look up string resources,
/// plus the assembly name, product, description and build configuration text.
/// </summary>
internal class AssemblyRef
{
	public const string BaseResourceName        = "Infragistics.Documents.Core.strings";
	
	internal const string AssemblyName                  = "LordeDex.Documents.Core.v12.2";
	internal const string AssemblyProduct               = "LordeDex.Documents.Core";
	internal const string AssemblyDescriptionBase       = "Infragistics Documents Core class library";
	internal const string Configuration                 = "Release";
	internal const string ProductTitleSuffix            = "";
}
