global using zXsZ = com.devexpress.OZScripts.common.codecs.zXsZ;
namespace com.devexpress.OZScripts.common.codecs
{
	internal class zXsZ
	{
		public static zWsZ getFilter(string filterName)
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
