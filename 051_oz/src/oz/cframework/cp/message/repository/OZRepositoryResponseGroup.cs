namespace oz.cframework.cp.message.repository
{

	/// <summary>
	/// create repository group</summary>
	internal class OZRepositoryResponseGroup : OZCPResponseAbstract
	{
		/*
		 * group Id
		 */
		protected int gid;
		protected int type;

		public OZRepositoryResponseGroup()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryResponseGroup");
		}

		public int getGid()
		{
			return gid;
		}

		public void setGid(int s)
		{
			gid = s;
		}

		public int getType()
		{
			return type;
		}

		public void setType(int s)
		{
			type = s;
		}


		/// <summary>
		/// Only codes 113 and 304 carry a gid after the type; the other listed codes carry nothing.
		/// </summary>
		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				// group 추가
				case 113:
									   // 업로드할 문서들의 공유 명령을 받아 온다.
				case 304:
					setGid(s.readInt());
					break;
					// 그룹을 삭제
				case 114:
					break;
					// group 을 모두 얻어온다.
				case 115:
					break;
				// 그룹 관리자의 조건을 만족하는 그룹을 찾는다.
				case 116:
					break;
				// group Id로 group name 을 검색한다.
				case 117:
					break;
				// 그룹에 대한 권한을 설정
				case 144:
					break;
			}
		}

		/// <summary>
		/// Mirrors read; only 113 and 304 write the gid.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				// group 추가
				case 113:
									   // 업로드할 문서들의 공유 명령을 받아 온다.
				case 304:
					s.writeInt(getGid());
					break;
					// 그룹을 삭제
				case 114:
					break;
					// group 을 모두 얻어온다.
				case 115:
					break;
				// 그룹 관리자의 조건을 만족하는 그룹을 찾는다.
				case 116:
					break;
				// group Id로 group name 을 검색한다.
				case 117:
					break;
				// 그룹에 대한 권한을 설정
				case 144:
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
