namespace oz.cframework.cp.message.repository
{

	/// <summary>
	/// group list</summary>
	internal class OZRepositoryResponseGroupList : OZCPResponseAbstract
	{
		protected int type;
		protected OZList<OZGroupInfo> gInfoList;
		protected int cid;


		protected OZGroupInfo info;


		public void setGroupInfo(OZGroupInfo s)
		{
			info = s;
		}

		public OZGroupInfo getGroupInfo()
		{
			return info;
		}

		public OZRepositoryResponseGroupList()
		{
			info = null;
			setClassName("oz.framework.cp.message.repository.OZRepositoryResponseGroupList");
		}

		public int getType()
		{
			return type;
		}

		public void setType(int s)
		{
			type = s;
		}

		public OZList<OZGroupInfo> getGInfoList()
		{
			return gInfoList;
		}

		public void setGInfoList(OZList<OZGroupInfo> s)
		{
			gInfoList = s;
		}

		/// <summary>
		/// id 에 해당하는 category 의 private group id </summary>
		public int getCid()
		{
			return cid;
		}

		/// <summary>
		/// id 에 해당하는 category 의 private group id </summary>
		public void setCid(int s)
		{
			cid = s;
		}


		/// <summary>
		/// The base fields and the type code come first; code 184 carries one group record and the
		/// list codes carry a count followed by that many records.
		/// </summary>
		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				// get group by id
				case 184:
					info = new OZGroupInfo();
					info.read(s);
					break;
				// category 에 속해 있는 group 의 정보를 받아온다.
				// review 체크된 group list
				// reject 해 줄 group list
				case 119:
								// memberinfo
				case 140:
				case 155:
					{
						// Each record reads itself from the stream, so the records are taken in
						// order; a count of 0 leaves an empty list.
						int size = s.readInt();
						OZGroupInfo gInfo;
						gInfoList = new OZList<OZGroupInfo>(size);
						for (int i = 0; i < size; i++)
						{
							gInfo = new OZGroupInfo();
							gInfo.read(s);
							gInfoList.set(i, gInfo);
						}
						break;
					}
				// 스키마에 포함된 카테고리의 그룹 정보들
				// 카테고리 목록 가져오기
				case 311:
				case 406:
					{
						int size = s.readInt();
						OZGroupInfo gInfo;
						gInfoList = new OZList<OZGroupInfo>(size);
						for (int i = 0; i < size; i++)
						{
							gInfo = new OZGroupInfo();
							gInfo.read(s);
							gInfoList.set(i, gInfo);
						}
						break;
					}
			}
		}

		/// <summary>
		/// The list must be set for the list codes, and the single info for 184, before writing.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				// get group by id
				case 184:
					info.write(s);
					break;
				// category 에 속해 있는 group 의 정보를 받아온다.
				// review 체크된 group list
				// 반려자 선택 시 선택된 그룹 목록
				case 119:
								// 폴더 공유 시 그룹 목록을 가져옴
				case 140:
				case 155:
								// 스키마에 포함된 카테고리의 그룹 정보들
				case 311:
								// 카테고리 목록 가져오기
				case 406:
					{
						int size = gInfoList.GetCount();
						s.writeInt(size);
						for (int i = 0; i < size; i++)
						{
							((OZGroupInfo)gInfoList.GetAt(i)).write(s);
						}
						break;
					}
			}
		}

		public  void _printOut()
		{
		}
	}
}
