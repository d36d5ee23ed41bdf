namespace oz.cframework.cp.message.repository
{
	/// <summary>
	/// User list by type</summary>
	internal class OZRepositoryRequestUserList : OZCPRequestAbstract
	{
		/*
		 * 1. gid
		 */
		protected int gid;
		/// <summary>
		/// These accessors use the uid field declared further down, which only code 182 sends.
		/// </summary>
		public void setUserId(int s)
		{
			uid = s;
		}
		public int getUserId()
		{
			return uid;
		}

		/*
		 * 2. itemId
		 */
		protected int itemId;
		/*
		 * 3. userId, 4. groupId
		 */
		protected byte perm;
		/*
		 * 5. cid
		 */
		protected int cid;
		protected int uid;

		public OZRepositoryRequestUserList()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryRequestUserList");
		}

		public int getGid()
		{
			return gid;
		}

		public void setGid(int s)
		{
			gid = s;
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

		/// <summary>
		/// The base fields and the type code come first; the fields after them depend on the code.
		/// </summary>
		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				// 그룹의 모든 사용자
				case 118:
					setGid(s.readInt());
					break;
				// 문서에 해당하는 모든 사용자 OZRepositoryResponseUserList.UsersWaintingPermissionByItem
				case 139:
					setItemId(s.readInt());
					setPermission(s.readByte());
					break;
				// 문서에 해당하는 모든 사용자 OZRepositoryResponseUserList.UsersWaintingPermissionByCategory
				case 154:
					setCid(s.readInt());
					setPermission(s.readByte());
					break;
				// 관리자 그룹에 속한 사용자들 중 수식한 하나를 제거한다. OZRepositoryResponseUserList.AdminUser
				case 182:
					// 로그인한 사용자의 정보 exe_login()
					setUserId(s.readInt());
					break;
				// all users OZRepositoryResponseUserList.GetAllUser
				case 112:
					break;
			}
		}

		/// <summary>
		/// Mirrors read; codes that are not listed write only the base fields and the type.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				default:
					break;
				// 그룹의 모든 사용자
				case 118:
					s.writeInt(getGid());
					break;
				// 문서에 해당하는 모든 사용자 OZRepositoryResponseUserList.UsersWaintingPermissionByItem
				case 139:
					s.writeInt(getItemId());
					s.writeByte(getPermission());
					break;
				// 문서에 해당하는 모든 사용자 OZRepositoryResponseUserList.UsersWaintingPermissionByCategory
				case 154:
					s.writeInt(getCid());
					s.writeByte(getPermission());
					break;
				// 관리자 그룹에 속한 사용자들 중 수식한 하나를 제거한다. OZRepositoryResponseUserList.AdminUser
				case 182:
				// 로그인한 사용자의 정보 exe_login()
					s.writeInt(getUserId());
					break;
				// all users OZRepositoryResponseUserList.GetAllUser
				case 112:
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
