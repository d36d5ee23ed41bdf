/*
 * Serializes a category response that keeps its own type field. After the base header and type,
 * codes 128, 179 and 200 carry a category id, 175 carries an item count, and 129, 130, 307, 308
 * and other codes carry nothing more.
 */
namespace oz.cframework.cp.message.repository
{
	///	<summary>
	/// id 에 해당하는 category를 복사
	/// </summary>
	internal class OZRepositoryResponseCategory : OZCPResponseAbstract
	{
		protected int type;
		protected int cid;
		protected int itemCountInCategory;

		public int getItemCountInCategory()
		{
			return itemCountInCategory;
		}

		public void setItemCountInCategory(int s)
		{
			itemCountInCategory = s;
		}


		public OZRepositoryResponseCategory()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryResponseCategory");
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


		public override void read(common.io.CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			switch (type)
			{
				// 새로운 문서 해당하는 category의 공유 아이디. type_CategoryCopyById
				// 자동 키워드 복사
				case 128:
				    // write groups 128 with 179 and 200 in one case, while read handles it
				    // separately; the layout, one int cid, is the same.
				    setCid(ins.readInt());
				    break;
				case 129:
				case 130:
				case 307:
				case 308:
					break;
				// 해당 category에 poly doc전체 수 추가
				case 175:
				    setItemCountInCategory(ins.readInt());
				    break;
				case 179:
				case 200:
				    setCid(ins.readInt());
				    break;
				default:
					break;
			}
		}

		public override void write(common.io.CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			switch (type)
			{
				case 128:
				case 179:
				case 200:
					os.writeInt(getCid());
					break;
				case 129:
				case 130:
				case 307:
				case 308:
					break;
				// Only this code carries the item count; for other codes the field keeps whatever
				// was set before.
				case 175:
					os.writeInt(getItemCountInCategory());
					break;
				default:
					break;
			}
		}

		private  void _printOut()
		{
		}
	}
}
