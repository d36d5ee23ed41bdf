/*
 * Base for stream filters: subclasses decode and encode between java.io streams, and
 * getDecodeParams picks the zBsZ that applies to one filter position.
 */
global using PdfFilter = com.devexpress.OZScripts.common.codecs.PdfFilter;
using java.io;

using IOException = java.io.IOException;
using String = System.String;

namespace com.devexpress.OZScripts.common.codecs
{
	internal abstract class PdfFilter
	{
		public abstract DecodeResult decode(InputStream encoded, OutputStream decoded, zBsZ parameters, int index);

		public abstract void encode(InputStream input, OutputStream encoded, zBsZ parameters);

		protected zBsZ getDecodeParams(zBsZ dictionary, int index)
		{
			COSBase arrayOrDict = dictionary.getDictionaryObject_Second(COSName.x1OcQ, COSName.xxPcQ);

			if (arrayOrDict is zBsZ)
			{
				return (zBsZ)arrayOrDict;
			}
			else if (arrayOrDict is COSValueArray)
			{
				COSValueArray array = (COSValueArray)arrayOrDict;
				// In the array case, index selects that position's entry. An index past the end,
				// or any other value under the key, falls back to a new empty zBsZ.
				if (index < array.size())
				{
					return (zBsZ)array.getObject(index);
				}
			}
			return new zBsZ();//forgiving
		}
	}
}
