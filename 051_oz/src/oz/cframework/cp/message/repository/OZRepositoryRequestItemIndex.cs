/*
 * Serializes an item index request whose payload depends on a numeric type code. After the base
 * header and the type, codes 158 and 159 carry an item id followed by an index string, code 160
 * carries only the id, and any other code carries nothing more. read and write mirror each other
 * field for field.
 */
namespace oz.cframework.cp.message.repository
{
	using System;

	/// <summary>
	/// Item index</summary>
	internal class OZRepositoryRequestItemIndex : OZCPRequestAbstract
	{
		/*
		 * ItemIndex
		 */
		protected System.String itemIndex;


		protected int itemId;


		public OZRepositoryRequestItemIndex()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryRequestItemIndex");
		}

		public System.String getItemIndex()
		{
			return itemIndex;
		}

		public void setItemIndex(System.String s)
		{
			itemIndex = s;
		}

		public int getItemId()
		{
			return itemId;
		}

		public void setItemId(int s)
		{
			itemId = s;
		}


		/// <summary>
		/// setType must run before the switch, because the type selects which fields follow on the
		/// stream.
		/// </summary>
		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				default:
					break;
				case 158:
				case 159:
					setItemId(s.readInt());
					setItemIndex(s.readString());
					break;
				case 160:
					setItemId(s.readInt());
					break;
			}
		}

		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				default:
					break;
				case 158:
				case 159:
					s.writeInt(getItemId());
					s.writeString(getItemIndex());
					break;
				case 160:
					s.writeInt(getItemId());
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
