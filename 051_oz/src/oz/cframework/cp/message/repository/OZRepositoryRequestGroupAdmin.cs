/*
 * Carries a request that pairs a uid with a gid. After the base fields and the type code, codes
 * 115, 116, 305 and 306 each send the uid and then the gid, and any other code sends nothing more.
 */
using common.io;

namespace oz.cframework.cp.message.repository
{
	internal class OZRepositoryRequestGroupAdmin : OZCPRequestAbstract
	{
		protected int uid;
		protected int gid;
		public OZRepositoryRequestGroupAdmin():base()
		{
			setClassName("valnolin.framework.cp.message.repository.OZRepositoryRequestGroupAdmin");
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
		public override void read(CJDataInputStream s)
		{
			base.read(s);
			this.setType(s.readInt());
			// Any code not listed leaves uid and gid as they were.
			switch (type)
			{

				case 115:
				case 116:
				    {
					    setUid(s.readInt());
					    setGid(s.readInt());
					    break;
				    }
                case 305: // 리포지토리에 그룹 추가
                case 306:
                    {
                        setUid(s.readInt());
                        setGid(s.readInt());
                        break;
                    }
				}
		}
		public override void write(CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			// The order must match read, uid first and then gid, for all four codes.
			switch (type)
			{

				case 115: 
				case 116: 
				{
					s.writeInt(getUid());
					s.writeInt(getGid());
					break;
				}
                case 305: // 리포지토리에 그룹 추가
                case 306:
                    {
                        s.writeInt(getUid());
                        s.writeInt(getGid());
                        break;
                    }
				}
		}
		private void _printOut()
		{
		}
	}
}
