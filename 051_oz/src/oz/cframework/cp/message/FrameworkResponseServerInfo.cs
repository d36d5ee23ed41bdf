namespace oz.cframework.cp.message
{
	using common.io;

	/// <summary>
	/// Reply to a server-information request: the base fields, the type code, and for the version
	/// request the server's versions (system, runtime, server, protocol and data-module streaming).
	/// </summary>
	internal class FrameworkResponseServerInfo : OZCPResponseAbstract
	{
		protected int type;
		protected oz.cframework.cp.client.VersionInfo versionInfo = new oz.cframework.cp.client.VersionInfo();

		public FrameworkResponseServerInfo()
		{
			setClassName("oz.framework.cp.message.FrameworkResponseServerInfo");
		}

		public void setType(int s)
		{
			type = s;
		}

		public int getType()
		{
			return type;
		}

		/// <summary>The server's version text.</summary>
		public string getVersion()
		{
			return versionInfo.oZServerVersion;
		}

		public void setVersion(string s)
		{
			versionInfo.oZServerVersion = s;
		}

		public oz.cframework.cp.client.VersionInfo getVersionInfo()
		{
			return versionInfo;
		}

		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			if (type == FrameworkTypeConstant.GET_SERVER_VERSION_INFO)
			{
				versionInfo = new oz.cframework.cp.client.VersionInfo();
				versionInfo.read(ins);
			}
		}

		public override void write(CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			if (type == FrameworkTypeConstant.GET_SERVER_VERSION_INFO)
			{
				versionInfo.write(os);
			}
		}
	}
}
