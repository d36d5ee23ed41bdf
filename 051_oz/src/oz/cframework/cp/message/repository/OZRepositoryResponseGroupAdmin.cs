/*
 * Serializes a group admin response. After the base header and its own type field, only code 116
 * carries a payload, one boolean admin flag; codes 115, 305, 306 and any other code carry only the
 * type.
 */
namespace oz.cframework.cp.message.repository
{
	/// <summary>
	/// group admin check</summary>
	internal class OZRepositoryResponseGroupAdmin : OZCPResponseAbstract
	{
		protected int type;
		/*
		 * 관리자 확인 여부
		 */
		protected bool checkAdmin;

		public OZRepositoryResponseGroupAdmin()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryResponseGroupAdmin");
		}

		public int getType()
		{
			return type;
		}

		public void setType(int s)
		{
			type = s;
		}

		public bool getCheckAdmin()
		{
			return checkAdmin;
		}

		public void setCheckAdmin(bool s)
		{
			checkAdmin = s;
		}


		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				// 얻어온 그룹 정보들 중 관리자 확인 여부.
				case 116:
					setCheckAdmin(s.readBoolean());
					break;
				case 115:
					break;
				case 305:
					break;
				case 306:
					break;
			}
		}

		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				// 얻어온 그룹 정보들 중 관리자 확인 여부.
				case 116:
					// The flag is sent only for 116; for other codes checkAdmin is left out even
					// if it was set.
					s.writeBoolean(getCheckAdmin());
					break;
				case 115:
					break;
				case 305:
					break;
				case 306:
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
