/*
 * Serializes a category list response. After the base header and type, codes 132, 152, 153, 192,
 * 194 and 195 carry a count followed by that many category records, code 171 carries a single
 * record, and 193 and other codes carry nothing more. Each record reads and writes itself through
 * OZCategoryInfo.
 */
namespace oz.cframework.cp.message.repository
{

	/// <summary>
	/// category list by parent cid</summary>
	internal class OZRepositoryResponseCategoryList : OZCPResponseAbstract
	{
		protected int type;

		protected OZList<OZCategoryInfo> cInfoList;

		protected OZCategoryInfo info;


		public OZCategoryInfo getCategoryInfo()
		{
			return info;
		}

		public void setCategoryInfo(OZCategoryInfo s)
		{
			info = s;
		}

		public OZRepositoryResponseCategoryList()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryResponseCategoryList");
		}

		public OZList<OZCategoryInfo> getCInfo()
		{
			return cInfoList;
		}

		public void setCInfo(OZList<OZCategoryInfo> s)
		{
			cInfoList = s;
		}

		public int getType()
		{
			return type;
		}

		public void setType(int s)
		{
			type = s;
		}

		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			int size;
			// This local shadows the info field; the field is set only through setCategoryInfo in
			// code 171.
			OZCategoryInfo info;
			OZList<OZCategoryInfo> l;
			int i;
			switch (type)
			{
				// category에 속한 category 정보를 받아온다.
				case 132:
				case 152:
				case 153:
				// 키워드 복사
				case 192:
				// 키워드 이동
				case 194:
				// 키워드 복사
				case 195:
					size = s.readInt();
					info = null;
					// The list is sized to the count and filled by position; a count of zero gives
					// an empty list.
					l = new OZList<OZCategoryInfo>(size);
					for (i = 0; i < size; i++)
					{
						info = new OZCategoryInfo();
						info.read(s);
						l.set(i, info);
					}
					setCInfo(l);
					break;
				// 카테고리에 속한 문서들을 삭제
				// 카테고리 삭제
				case 171:
					info = new OZCategoryInfo();
					info.read(s);
					setCategoryInfo(info);
					break;
				case 193:
					break;
			}
		}

		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			int size, i;
			switch (type)
			{
				// category에 속한 category 정보를 받아온다.
				case 132:
				case 152:
				case 153:
				// 키워드 복사
				case 192:
				// 키워드 이동
				case 194:
				// 키워드 복사
				case 195:
					// The count sent is taken from cInfoList, so the list must be set before these
					// codes are written; code 171 likewise needs info to be set.
					size = cInfoList.GetCount();
					s.writeInt(size);
					for (i = 0; i < size; i++)
					{
						((OZCategoryInfo)cInfoList.GetAt(i)).write(s);
					}
					break;
				// 카테고리에 속한 문서들을 삭제
				// 카테고리 삭제
				case 171:
					info.write(s);
					break;
				case 193:
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
