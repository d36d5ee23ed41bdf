/*
 * Maps a filter name to a new PdfFilter. Only "FlateDecode" and "Fl" are accepted, and both give a
 * zYsZ; any other name throws CJIOException.
 */
global using FilterManager = com.devexpress.OZScripts.common.codecs.FilterManager;
namespace com.devexpress.OZScripts.common.codecs
{
	internal class FilterManager
	{
		public static PdfFilter getFilter(string filterName)
		{
			if (JavaStringMethods.equals(filterName, "FlateDecode") || JavaStringMethods.equals(filterName, "Fl"))
			{
				return new zYsZ();
			}
			else
			{
				throw new global::common.io.CJIOException("Invalid filter: " + filterName);
			}
		}
	}
}
