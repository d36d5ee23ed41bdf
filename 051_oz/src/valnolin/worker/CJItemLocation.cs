/*
 * Plain holder for an item's key, name, url, type and version.
 */
namespace valnolin.worker
{
	internal class CJItemLocation
	{
		public string key = "";
		public string name = "";
		public string url = "";
		public string type = "";
		public int version;
	}
}
