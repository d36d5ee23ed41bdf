namespace oz.cframework.cp.message.repository
{
	/// <summary>
	/// authority checking 에 대한 response</summary>
	internal class OZRepositoryResponseAuthority : OZCPResponseAbstract
	{
		/// <summary>
		/// This class keeps its own type field; the accessors below work on it.
		/// </summary>
		protected int type;
		/*
		 * permission level
		 */
		protected byte perm;

		public OZRepositoryResponseAuthority()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryResponseAuthority");
		}

		public int getType()
		{
			return type;
		}

		public void setType(int s)
		{
			type = s;
		}

		public byte getPermission()
		{
			return perm;
		}

		public void setPermission(byte s)
		{
			perm = s;
		}

		/// <summary>
		/// Only the four codes in the first group carry a permission byte; every other code ends
		/// right after the type.
		/// </summary>
		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				// 삭제 권한	Type_CategoryDelete, Type_CategoryDelete2
				// 수정 권한 : Type_CategoryModify
				case 135:
				case 136:
				// 수정 권한
				case 150:
				// 삭제 권한
				case 151:
					setPermission(s.readByte());
					break;

					// 관리자 권한	Type_IsGroupAdmin
				case 133:
					break;

					// ADMIN HOME	Type_AdminHome
				case 134:
					break;

					// OZ Automation (ActiveX) 권한 있는지 체크 : Type_UseOzProgram
				case 148:
					break;

					// 대리 저장 권한	Type_UseProxySave
				case 149:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Writes the permission byte for exactly the same codes that read expects it for.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				case 135:
				case 136:
				case 150:
				case 151:
					s.writeByte(getPermission());
					break;
				case 133:
					break;
				case 134:
					break;
				case 148:
					break;
				case 149:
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
