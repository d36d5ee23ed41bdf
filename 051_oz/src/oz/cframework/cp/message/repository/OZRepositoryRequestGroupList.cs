/*
 * Carries a list request whose payload depends on a type code. Codes 119, 184 and 406 send a gid.
 * Code 140 sends an item id and code 155 sends a cid, each followed by a one-byte permission, and
 * code 311 sends a uid. read and write handle the base fields, then the type code, then that
 * payload in the same order.
 */
using common.io;

namespace oz.cframework.cp.message.repository
{
	internal class OZRepositoryRequestGroupList : OZCPRequestAbstract
	{
		protected int gid;
		/// <summary>
		/// The permission travels as a single byte, so only values that fit in a byte survive the
		/// round trip.
		/// </summary>
		protected byte perm;
		protected int itemId;
		protected int cid;
		protected int uid;
		public OZRepositoryRequestGroupList():base()
		{
			setClassName("valnolin.framework.cp.message.repository.OZRepositoryRequestGroupList");
		}
		public int getGid()
		{
			return gid;
		}
		public void setGid(int s)
		{
			gid = s;
		}
		public int getUid()
		{
			return uid;
		}
		public void setUid(int s)
		{
			uid = s;
		}
		public int getItemId()
		{
			return itemId;
		}
		public void setItemId(int s)
		{
			itemId = s;
		}
		public byte getPermission()
		{
			return perm;
		}
		public void setPermission(byte s)
		{
			perm = s;
		}
		public int getCid()
		{
			return cid;
		}
		public void setCid(int s)
		{
			cid = s;
		}
		public override void read(CJDataInputStream s)
		{
			base.read(s);
			this.setType(s.readInt());
			// Codes not listed read nothing further and leave the fields unchanged.
			switch (type)
			{
				
				case 119: 
				case 184:
                case 406:
                    {
					    setGid(s.readInt());
					    break;
				    }
				
				case 140:
					setItemId(s.readInt());
					setPermission(s.readByte());
					break;
				
				case 155:
					setCid(s.readInt());
					setPermission(s.readByte());
					break;
				
				case 311:
					setUid(s.readInt());
					break;
				}
		}
		public override void write(CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			// Each code writes exactly the fields its read case expects, in the same order.
			switch (type)
			{
				
				case 119: 
				case 184:
                case 406:
                    {
					    s.writeInt(getGid());
					    break;
				    }
				
				case 140:
					s.writeInt(getItemId());
					s.writeByte(getPermission());
					break;
				
				case 155:
					s.writeInt(getCid());
					s.writeByte(getPermission());
					break;
				
				case 311:
					s.writeInt(getUid());
					break;
				}
		}
		private void _printOut()
		{
		}
	}
}
