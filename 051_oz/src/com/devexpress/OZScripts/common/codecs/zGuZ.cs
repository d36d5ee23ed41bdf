global using zGuZ = com.devexpress.OZScripts.common.codecs.zGuZ;
using common.io;

namespace com.devexpress.OZScripts.common.codecs
{
	/// <summary>
	/// Alpha mask based on ImageMaskBase
	/// <code>MaskTypeImage</code>
	/// 
	/// Can be used to create a byte mask for an image
	/// </summary>
	internal class zGuZ : ImageMaskBase
	{

		/// <summary>
		/// Starts with an empty alpha buffer and a recorded length of zero.
		/// </summary>
		public zGuZ()
		{
			alphaData = new ByteArrayStream();
			alphaDataLength = 0;
		}

		/// <summary>
		/// Set this to <CODE>null</CODE> to free some memory.
		/// </summary>
		public void dispose()
		{
			// After this, XB6bq returns null and setAlphaDataLength throws a
			// NullReferenceException, so call it last.
			alphaData = null;
		}

		/// <summary>
		/// Gets the mask type of ImageByteMask.
		/// Its an
		/// MASK_TYPE_IMAGE
		/// </summary>
		/// <returns>the mask type</returns>
		public override int maskType()
		{
			return xpVcQ;
		}

		/// <summary>
		/// set the length of the user managed byte array
		/// </summary>
		/// <param name="length">length in bytes</param>
		public void setAlphaDataLength(int length)
		{
			alphaData.setSize(length);
			// The recorded length changes only after the resize returns; XC6bq reports this value
			// without asking the buffer.
			alphaDataLength = length;
		}

		/// <summary>
		/// gets the user managed alpha byte array
		/// </summary>
		/// <returns>the user managed alpha byte array</returns>
		public ByteArrayStream XB6bq()
		{
			return alphaData;
		}

		/// <summary>
		/// Get the current user managed alpha byte array's length
		/// </summary>
		/// <returns>the atual length in bytes</returns>
		public int XC6bq()
		{
			return alphaDataLength;
		}

		/// <summary>
		/// User managed alpha byte array
		/// </summary>
		private ByteArrayStream alphaData;

		/// <summary>
		/// Current user managed alpha byte array's length
		/// </summary>
		private int alphaDataLength;
	}
}
