/*
 * A ByteArrayOutputStream that can write its buffered bytes starting from an offset, which
 * writeStream uses to skip leading bytes.
 */
using System.Runtime.CompilerServices;

namespace oz.cframework.cp.message
{
	/// <summary>
	/// Summary description for OffsetByteArrayOutputStream.
	/// </summary>
	class OffsetByteArrayOutputStream : java.io.ByteArrayOutputStream
	{	
		public OffsetByteArrayOutputStream()
		{
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void writeTo(java.io.OutputStream os, int off)
		{
			os.write(buf, off, count - off);
		}
	}
}
