/*
 * Serializes a request that carries an item name, item type and category name. read and write
 * mirror each other: first the base request fields, then an int type code, then, only for type
 * 381, the body in the order string, int, string. Any other type code carries no body.
 */
namespace oz.cframework.cp.message
{
	using CJDataInputStream = common.io.CJDataInputStream;
	using CJDataOutputStream = common.io.CJDataOutputStream;

	/// <summary>
	/// Request패킷객체이며 
	/// Framework와 연관해서 Parameter에 관련된 사항을 패킷수신 후 처리하기 위한 Request Packet이다.
	/// </summary>
	/// <seealso cref= FrameworkResponseParameter </seealso>

	internal class FrameworkRequestParameter : OZCPRequestAbstract
	{
		protected string itemName;
		protected int itemType;
		protected string categoryName;
		protected z_objx paramss;
		public FrameworkRequestParameter()
		{
			setClassName("oz.framework.cp.message.FrameworkRequestParameter");
		}

		public string getItemName()
		{
			return itemName;
		}

		public void setItemName(string s)
		{
			itemName = s;
		}

		public int getItemType()
		{
			return itemType;
		}
		public void setItemType(int s)
		{
			itemType = s;
		}
		public void setCategoryName(string s)
		{
			categoryName = s;
		}
		public string getCategoryName()
		{
			return categoryName;
		}
		// CPType 에 따라서 Server 에게 BDO 형식에 맞추어 값을 write

		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			// read must consume fields in exactly the order write emits them. For a type other
			// than 381, the three fields keep their previous values.
			switch (type)
			{
				case 381: // FrameworkRequestParameter
					setItemName(ins.readString());
					setItemType(ins.readInt());
					setCategoryName(ins.readString());
				break;
			}
		}

		public override void write(CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			switch (type)
			{
				case 381: // FrameworkRequestParameter
					os.writeString(getItemName());
					os.writeInt(getItemType());
					os.writeString(getCategoryName());
				break;
			}
		}

		public void _printOut()
		{
		}
	}
}
