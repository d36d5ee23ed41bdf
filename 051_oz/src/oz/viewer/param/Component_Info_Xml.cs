/*
 * Names the path and file name parameter keys for the component info XML.
 */
namespace oz.viewer.param
{
	internal class Component_Info_Xml
	{
		public const string N_PATH = "component_info_xml.path";
		public const string N_FILENAME = "component_info_xml.filename";
	}
}
