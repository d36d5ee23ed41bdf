global using ColorImageMask = com.devexpress.OZScripts.common.codecs.ColorImageMask;
namespace com.devexpress.OZScripts.common.codecs
{
	/// <summary>
	/// A one bit image mask.
	/// </summary>
	internal class ColorImageMask : ImageMaskBase
	{
		/// <summary>
		/// Constructs a Image Mask and set the color
		/// </summary>
		/// <param name="maskColor">Color for the image</param>
		public ColorImageMask(uint maskColor)
		{
			maskColorValue = maskColor;
		}

		/// <summary>
		/// Returns the mask type.
		/// </summary>
		/// <returns>
		/// MASK_TYPE_COLOR
		/// </returns>
		public override int maskType()
		{
			return xoVcQ;
		}

		/// <summary>
		/// Get the color of the image mask
		/// </summary>
		/// <returns>color of the image mask</returns>
		public uint XQUbq()
		{
			return maskColorValue;
		}

		/// <summary>
		/// Set the color of the image mask
		/// </summary>
		/// <param name="maskColor">color of the mask</param>
		public void setMaskColor(uint maskColor)
		{
			maskColorValue = maskColor;
		}

		private uint maskColorValue;
	}
}
