global using ImageMaskBase = com.devexpress.OZScripts.common.codecs.ImageMaskBase;
namespace com.devexpress.OZScripts.common.codecs
{
	/// <summary>
	/// Base mask object
	/// Is used to simulate an stenceling mask for images
	/// </summary>
	internal class ImageMaskBase
	{
		public const int xnVcQ = 0;
		public const int xoVcQ = 1;
		public const int xpVcQ = 2;

		protected ImageMaskBase()
		{
		}

		/// <summary>
		/// Returns the mask type.
		/// </summary>
		/// <returns>Image mask type.</returns>
		public virtual int maskType()
		{
			return xnVcQ;
		}

		/// <summary>
		/// Default mask, used when no mask is set.
		/// </summary>
		public static readonly ImageMaskBase x9HQ = new ImageMaskBase();
	}
}
