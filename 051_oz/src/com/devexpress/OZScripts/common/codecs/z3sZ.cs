global using z3sZ = com.devexpress.OZScripts.common.codecs.z3sZ;
namespace com.devexpress.OZScripts.common.codecs
{
	/// <summary>
	/// Holds image dimensions, a mask and a raw byte buffer. setMask never stores null, so the
	/// field starts and stays on the default instance until a real mask is given.
	/// </summary>
	internal class z3sZ
	{
		/// <summary>
		/// Returns the mask.
		/// </summary>
		/// <returns>the mask</returns>
		public ImageMaskBase X3Abq()
		{
			return currentMask;
		}

		/// <summary>
		/// Sets the mask. <CODE>null</CODE> sets the default mask.
		/// </summary>
		/// <param name="mask">input can be any object that extends ImageMaskBase</param>
		public void setMask(ImageMaskBase mask)
		{
			// A null mask is replaced by the shared default, so callers may pass null to reset.
			if (mask == null)
				mask = ImageMaskBase.x9HQ;
			// The comparison is by reference; setting the instance already held leaves the state
			// unchanged.
			if (!((object)currentMask == (object)mask))
			{
				if ((object) currentMask != (object) ImageMaskBase.x9HQ)
					currentMask = null;
				currentMask = mask;
			}
		}

		public void setDataLength(int length)
		{
			rawData.setSize(length);
		}

		/// <summary>
		/// Get raw data to rebuild a pdf objects
		/// </summary>
		/// <returns>raw data to rebuild a pdf objects</returns>
		public ByteArrayStream getData()
		{
			return rawData;
		}

		/// <summary>
		/// Get current data length.
		/// </summary>
		/// <returns>the current length of data</returns>
		public int XSUbq()
		{
			return rawData.size();
		}

		/// <summary>
		/// Set the image width in samples
		/// </summary>
		/// <param name="value">width in samples</param>
		public void setWidth(int value)
		{
			imageWidth = value;
		}

		/// <summary>
		/// Get the image width.
		/// </summary>
		/// <returns>Value of property width.</returns>
		public int getWidth()
		{
			return imageWidth;
		}

		/// <summary>
		/// Set height of the image in samples
		/// </summary>
		/// <param name="value">height in samples</param>
		public void setHeight(int value)
		{
			imageHeight = value;
		}

		/// <summary>
		/// Get height of the image.
		/// </summary>
		/// <returns>Value of property height.</returns>
		public int getHeight()
		{
			return imageHeight;
		}



		protected int imageWidth;
		protected int imageHeight;
		protected ImageMaskBase currentMask = ImageMaskBase.x9HQ;
		protected ByteArrayStream rawData = new ByteArrayStream();
	}
}
