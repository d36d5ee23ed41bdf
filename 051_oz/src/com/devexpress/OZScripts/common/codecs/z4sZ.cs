global using z4sZ = com.devexpress.OZScripts.common.codecs.z4sZ;
namespace com.devexpress.OZScripts.common.codecs
{
	/// <summary>
	/// Base mask object
	/// Is used to simulate an stenceling mask for images
	/// </summary>
	internal class z4sZ
	{
		public const int xnVcQ = 0;
		public const int xoVcQ = 1;
		public const int xpVcQ = 2;

		protected z4sZ()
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
		public static readonly z4sZ x9HQ = new z4sZ();
	}
}
