namespace oz.cframework.cp.message.repository
{

	/// <summary>
	/// info by item</summary>
	internal class OZRepositoryResponseInfoByItem : OZCPResponseAbstract
	{
		protected int itemid;
		protected int cid;
		protected int gid;

		protected int type;


		public OZRepositoryResponseInfoByItem()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryResponseInfoByItem");
		}

		public int getItemid()
		{
			return itemid;
		}

		public void setItemid(int s)
		{
			itemid = s;
		}



		public int getGid()
		{
			return gid;
		}

		public void setGid(int s)
		{
			gid = s;
		}

		public int getCid()
		{
			return cid;
		}

		public void setCid(int s)
		{
			cid = s;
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
		/// The base fields and the type code come first; each of codes 123, 124 and 201 carries a
		/// single int, and 125 and 126 carry nothing.
		/// </summary>
		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				// drawing에 대한 카테고리 명.
				case 123:
				    setCid(s.readInt());
				    break;
				// drawing에 대한 그룹명.
				case 124:
				    setGid(s.readInt());
				    break;
				// drawing 이미지 객체의 itemid가 시스템에 등록되었는지 확인.
				case 201:
				    setItemid(s.readInt());
				    break;
				// 문서 상세 보기 정보.
				case 125:
				// 폴더 이력
				case 126:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Mirrors read, so each of codes 123, 124 and 201 writes exactly one int after the type.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				// drawing에 대한 카테고리 명.
				case 123:
				    s.writeInt(getCid());
				    break;
				// drawing에 대한 그룹명.
				case 124:
				    s.writeInt(getGid());
				    break;
				// drawing 이미지 객체의 itemid가 시스템에 등록되었는지 확인.
				case 201:
				    s.writeInt(getItemid());
				    break;
				// 문서 상세 보기 정보.
				case 125:
				// 폴더 이력
				case 126:
					break;
				default:
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
