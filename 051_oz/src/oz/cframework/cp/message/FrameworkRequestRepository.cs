namespace oz.cframework.cp.message
{
	using CJDataInputStream = common.io.CJDataInputStream;
	using CJDataOutputStream = common.io.CJDataOutputStream;
	using CJOZAttributeList = oz.client.util.CJOZAttributeList;

	/// <summary>
	/// Repository에 정의된 명령을 Framework에 사용하는 경우에 사용하는 패킷
	/// 700대 명령이며 RequestID는 1300대이다.
	/// </summary>
	/// <seealso cref= OZCPRequest </seealso>
	/// <seealso cref= OZCPResponse </seealso>

	internal class FrameworkRequestRepository : OZCPRequestAbstract
	{
		/// <summary>
		/// Not created in the constructor. setProperty must be called before a 701 read or write,
		/// or prop is null.
		/// </summary>
		protected CJOZAttributeList prop;

		/// <summary>
		/// Assigning to the parameter does not reach the caller, so this method does not hand out
		/// prop.
		/// </summary>
		public void getProperty(CJOZAttributeList s)
		{
			s = prop;
		}

		public void setProperty(CJOZAttributeList s)
		{
			prop = s;
		}

		public FrameworkRequestRepository()
		{
			setClassName("oz.framework.cp.message.FrameworkRequestRepository");
		}
		// CPType 에 따라서 Server 에게 BDO 형식에 맞추어 값을 write

		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			// Only type 701 has a body, the property attribute list. Any other type carries just
			// the base fields and the type.
			switch (type)
			{
				case 701: // Repository getProperty
					prop.read(ins);
					break;
			}
		}

		public override void write(CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			switch (type)
			{
				case 701: // Repository getProperty
					prop.write(os);
				break;
			}
		}
	}

}
