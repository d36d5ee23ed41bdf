/*
 * Names the path, file name and group-by-report keys for the eform XML.
 */
namespace oz.viewer.param
{
	internal class EForm_Xml
	{
		public const string N_PATH = "eform_xml.path";
		public const string N_FILENAME = "eform_xml.filename";
		public const string N_GROUPBYREPORT = "eform_xml.groupbyreport";
	}
}
