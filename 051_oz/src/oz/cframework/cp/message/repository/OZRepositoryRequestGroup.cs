/*
 * Carries one group request. read and write first handle the base fields, then an int type code
 * that decides which group fields follow. The two switches must list the same fields in the same
 * order for every code, or the peer reads the wrong values.
 */
using common.io;

namespace oz.cframework.cp.message.repository
{
	internal class OZRepositoryRequestGroup : OZCPRequestAbstract
	{
		/// <summary>
		/// Name, upper gid, gid and description are sent only by the codes that list them; the
		/// others keep whatever value they already had.
		/// </summary>
		protected string groupName;
		protected int upperGid;
		protected int gid;
		protected string description;
		public string getDescription()
		{
			return description;
		}
		public void setDescription(string s)
		{
			description = s;
		}
		public OZRepositoryRequestGroup():base()
		{
			setClassName("valnolin.framework.cp.message.repository.OZRepositoryRequestGroup");
		}
		public string getGroupName()
		{
			return groupName;
		}
		public void setGroupName(string s)
		{
			groupName = s;
		}
		public int getGid()
		{
			return gid;
		}
		public void setGid(int s)
		{
			gid = s;
		}
		public int getUpperGid()
		{
			return upperGid;
		}
		public void setUpperGid(int s)
		{
			upperGid = s;
		}
		public override void read(CJDataInputStream s)
		{
			base.read(s);
			this.setType(s.readInt());
			// Switches on the inherited type field just after setType was given the value read. A
			// code not listed here reads nothing more.
			switch (type)
			{
				// Code 304 is the only layout that carries the description, and it comes after the
				// name and the upper gid.
				case 304: 
					setGroupName(s.readString());
					setUpperGid(s.readInt());
					setDescription(s.readString());
					break;
				
				case 113: 
					setGroupName(s.readString());
					setUpperGid(s.readInt());
					break;
				
				case 114: 
					setGid(s.readInt());
					break;
				
				case 117:
					setGid(s.readInt());
					setUpperGid(s.readInt());
					break;
				
				case 144:
					setGid(s.readInt());
					setGroupName(s.readString());
					break;
				
				// Codes 115 and 116 carry only the type code.
				case 115:
				case 116:
					break;
				}
		}
		public override void write(CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			// Same order as read; moving a field here would shift every later field the peer
			// reads.
			switch (type)
			{
				case 304: 
					s.writeString(getGroupName());
					s.writeInt(getUpperGid());
                    s.writeString(getDescription());
					break;
				
				case 113: 
					s.writeString(getGroupName());
					s.writeInt(getUpperGid());
					break;
				
				case 114: 
					s.writeInt(getGid());
					break;
				
				case 117:
					s.writeInt(getGid());
					s.writeInt(getUpperGid());
					break;
				
				case 144:
					s.writeInt(getGid());
					s.writeString(getGroupName());
					break;
				
				case 115:
				case 116:
					break;
				}
		}
		public void _printOut()
		{
		}
	}
}
