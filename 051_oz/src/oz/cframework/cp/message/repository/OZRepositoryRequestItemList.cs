/*
 * Serializes a repository item request whose fields depend on the type code that follows the base
 * header. Codes 131, 137 and 138 carry one id (cid, uid or gid), the last two with a permission
 * byte; 191 and 193 carry a cid, then a uid or gid, then a permission; 197 to 199 start with a
 * category name; 172 carries an item id; 161 carries a string list and an int array, each prefixed
 * by its count. read and write must keep the same field order for each code, or the peer misreads
 * every field after the first difference.
 */
namespace oz.cframework.cp.message.repository
{
	using System;

	/// <summary>
	/// Category Copy</summary>
	internal class OZRepositoryRequestItemList : OZCPRequestAbstract
	{
		/*
		 * 복사할 document의 id
		 */
		protected int cid;

		protected int gid;

		protected int uid;

		protected int itemId;

		protected byte perm;

		/*
		 * 원본 document들의 ItemIndex들
		 */
		protected OZList<System.String> itemIndex;

		/*
		 * 보안 옵션
		 */
		protected int[] oper;
		/// <summary>
		/// Element count written for oper in code 161; it is set through setOperator and not
		/// derived from the array length.
		/// </summary>
		protected int size;


		protected System.String categoryName;
		public void setCategoryName(System.String s)
		{
			categoryName = s;
		}
		public System.String getCategoryName()
		{
			return categoryName;
		}

		public OZRepositoryRequestItemList()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryRequestItemList");
		}

		public int getItemId()
		{
			return itemId;
		}

		public void setItemId(int s)
		{
			itemId = s;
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

		public int getUid()
		{
			return uid;
		}

		public void setUid(int s)
		{
			uid = s;
		}

		public byte getPermission()
		{
			return perm;
		}

		public void setPermission(byte s)
		{
			perm = s;
		}

		public void setItemIndex(OZList<System.String> list)
		{
			itemIndex = list;
		}

		public OZList<System.String> getItemIndex()
		{
			return itemIndex;
		}

		/// <summary>
		/// write emits len entries from s, so len must not exceed s.Length; for example, s of
		/// length 3 with len 2 sends only the first two entries.
		/// </summary>
		public void setOperator(int[] s, int len)
		{
			oper = s;
			size = len;
		}

		public int[] getOperator()
		{
			return oper;
		}

		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			// This local counts the item index strings, while this.size holds the operator count;
			// the two counts are read separately from the stream.
			int size;
			int i;
			switch (type)
			{
				default:
					break;

					// 문서 복사
					// 문서 이동
				case 131:
				case 137:
				case 138:
					switch (type)
					{
						// 문서 복사
						case 131:
							setCid(s.readInt());
							break;
						// 문서 이동
						case 137:
							setUid(s.readInt());
							setPermission(s.readByte());
							break;
						case 138:
							setGid(s.readInt());
							setPermission(s.readByte());
							break;
					}
					break;
				case 191:
				case 193:
				case 198:
				case 199:
				case 197:
					switch (type)
					{
						case 191:
							setCid(s.readInt());
							setUid(s.readInt());
							setPermission(s.readByte());
							break;
						case 193:
							setCid(s.readInt());
							setGid(s.readInt());
							setPermission(s.readByte());
							break;
						case 198:
							setCategoryName(s.readString());
							setUid(s.readInt());
							setPermission(s.readByte());
							break;
						case 199:
							setCategoryName(s.readString());
							setGid(s.readInt());
							setPermission(s.readByte());
							break;
						case 197:
							setCategoryName(s.readString());
							break;
					}
					break;
				case 172:
					setItemId(s.readInt());
					break;
				// Codes 192 and 194 to 196 carry nothing after the type.
				case 192:
				case 194:
				case 195:
				case 196:
					break;
				case 161:
					size = s.readInt();
					i = 0;
					// The list is created with the received count and filled by position, so a
					// count of zero yields an empty list and no strings are read.
					itemIndex = new OZList<System.String>(size);
					for (i = 0; i < size; i++)
					{
						{
							itemIndex.set(i, s.readString());
						}
					}
					// The operator count follows the last index string; a zero count leaves oper
					// as an empty array.
					this.size = s.readInt();
					oper = new int[this.size];
					for (i = 0; i < this.size; i++)
					{
						oper[i] = s.readInt();
					}
					break;
			}
		}

		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			int size;
			int i;
			switch (type)
			{
				default:
					break;

					// 문서 복사
					// 문서 이동
				case 131:
				case 137:
				case 138:
					switch (type)
					{
						case 131:
							s.writeInt(getCid());
							break;
						case 137:
							s.writeInt(getUid());
							s.writeByte(getPermission());
							break;
						case 138:
							s.writeInt(getGid());
							s.writeByte(getPermission());
							break;
					}
					break;

					// 키워드로 복사
					// 키워드로 이동
				case 191:
				case 193:
				case 198:
				case 199:
				case 197:
					switch (type)
					{
						case 191:
							s.writeInt(getCid());
							s.writeInt(getUid());
							s.writeByte(getPermission());
							break;
						case 193:
							s.writeInt(getCid());
							s.writeInt(getGid());
							s.writeByte(getPermission());
							break;
						case 198:
							s.writeString(getCategoryName());
							s.writeInt(getUid());
							s.writeByte(getPermission());
							break;
						case 199:
							s.writeString(getCategoryName());
							s.writeInt(getGid());
							s.writeByte(getPermission());
							break;
						case 197:
							s.writeString(getCategoryName());
							break;
					}
					break;
				case 172:
					s.writeInt(getItemId());
					break;
				case 192:
				case 194:
				case 195:
				case 196:
					break;
				case 161:
					// The index count comes from the list itself here, so itemIndex must be set
					// before code 161 is written; the operator count instead comes from the stored
					// size.
					size = itemIndex.GetCount();
					i = 0;
					s.writeInt(size);
					for (i = 0; i < size; i++)
					{
						s.writeString(itemIndex.GetAt(i));
					}
					s.writeInt(this.size);
					for (i = 0; i < this.size; i++)
					{
						s.writeInt(oper[i]);
					}
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
