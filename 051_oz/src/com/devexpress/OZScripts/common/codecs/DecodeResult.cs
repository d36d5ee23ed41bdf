/*
 * Holds a zBsZ for XJUbq to return; xpwQ is a shared instance wrapping an empty zBsZ.
 */
namespace com.devexpress.OZScripts.common.codecs
{
	internal class DecodeResult
	{
		public static readonly DecodeResult xpwQ = new DecodeResult(new zBsZ());
		private zBsZ parameters;

		public DecodeResult(zBsZ parameters)
		{
			this.parameters = parameters;
		}

		public zBsZ XJUbq()
		{
			return parameters;
		}
	}
}
