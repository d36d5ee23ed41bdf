namespace com.devexpress.OZScripts.common.codecs
{
	internal class zVsZ
	{
		public static readonly zVsZ xpwQ = new zVsZ(new zBsZ());
		private zBsZ parameters;

		public zVsZ(zBsZ parameters)
		{
			this.parameters = parameters;
		}

		public zBsZ XJUbq()
		{
			return parameters;
		}
	}
}
