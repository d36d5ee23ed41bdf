/*
 * Carries an item-info request. After the base fields and a type code, 123 sends an item id, 125
 * sends cid, new cid and item id, and 201 sends cid and item id. Codes 124 and 126 send nothing
 * more. read and write follow the same order.
 */
using common.io;

namespace oz.cframework.cp.message.repository
{
	internal class OZRepositoryRequestInfoByItem : OZCPRequestAbstract
	{
		protected int cid;
		/// <summary>
		/// Used only by code 125, where it is sent right after the current cid.
		/// </summary>
		protected int new_cid;
		protected int itemId;
		public OZRepositoryRequestInfoByItem():base()
		{
			setClassName("valnolin.framework.cp.message.repository.OZRepositoryRequestInfoByItem");
		}
		public int getCid()
		{
			return cid;
		}
		public void setCid(int s)
		{
			cid = s;
		}
		public int getNewCid()
		{
			return new_cid;
		}
		public void setNewCid(int s)
		{
			new_cid = s;
		}
		public int getItemId()
		{
			return itemId;
		}
		public void setItemId(int s)
		{
			itemId = s;
		}
		public override void read(CJDataInputStream s)
		{
			base.read(s);
			this.setType(s.readInt());
			switch (type)
			{
				
				case 123: 
				{
					setItemId(s.readInt());
					break;
				}
				
				case 125:
					setCid(s.readInt());
					setNewCid(s.readInt());
					setItemId(s.readInt());
					break;
				
				case 201: 
					setCid(s.readInt());
					setItemId(s.readInt());
					break;
				
				case 124:
				case 126:
					break;
				}
		}
		public override void write(CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			// Fields go out in the order read expects; reordering them would misalign the peer.
			switch (type)
			{
				
				case 123: 
				{
					s.writeInt(getItemId());
					break;
				}
				
				case 125:
					s.writeInt(getCid());
					s.writeInt(getNewCid());
					s.writeInt(getItemId());
					break;
				
				case 201: 
					s.writeInt(getCid());
					s.writeInt(getItemId());
					break;
				
				case 124:
				case 126:
					break;
				}
		}
		private void _printOut()
		{
		}
	}
}
