namespace oz.cframework.cp.message
{
	using common.io;

	/// <summary>
	/// Reply to a server-information request: the base fields, the type code, and for the version
	/// request the server's version text.
	/// </summary>
	internal class FrameworkResponseServerInfo : OZCPResponseAbstract
	{
		protected int type;
		protected string version = "";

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

		public string getVersion()
		{
			return version;
		}

		public void setVersion(string s)
		{
			version = s;
		}

		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			if (type == FrameworkTypeConstant.GET_SERVER_VERSION_INFO)
			{
				version = ins.readString();
			}
		}

		public override void write(CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			if (type == FrameworkTypeConstant.GET_SERVER_VERSION_INFO)
			{
				os.writeString(version);
			}
		}
	}
}
