/*
 * Builds an authorization request between a user or group and an item or category. write emits the
 * base fields and the type code, then a case-specific mix of ids and the permission int. The order
 * differs by case and must match the reader, and unlisted codes send only the header. The setters
 * fill the ids and permission beforehand.
 */
namespace oz.cframework.cp.message.repositoryex
{
	using common.io;

	internal class OZRepositoryRequestAuth : OZRepositoryRequestExImpl
	{
		protected string m_categoryID;

		protected string m_groupID;

		protected string m_itemID;

		protected string m_userID;

		protected int m_permission;

		public OZRepositoryRequestAuth()
		{
			// Group, item and user ids default to "-1" and the permission to 0, while the category
			// id stays null until setcID.
			m_groupID = "-1";
			m_itemID = "-1";
			m_userID = "-1";
			m_permission = 0;
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestAuth");
		}

		public override void write(CJDataOutputStream _jdos)
		{
			base.write(_jdos);
			_jdos.writeInt(getCPType());
			switch (getCPType())
			{
				// Group-category cases put the category id before the group id.
				case OZRepositoryExCPConst.ACCESS_TYPE_MODIFY_CATEGORY_GROUPAUTH:
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_GROUP_IN_CATEGORY:
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_CATEGORYLIST_AUTH_TO_GROUP_IN_CATEGORY:
					_jdos.writeString(m_categoryID);
					_jdos.writeString(m_groupID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_GROUPAUTH_TO_CATEGORY:
					_jdos.writeString(m_categoryID);
					_jdos.writeString(m_groupID);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_GROUPLIST_AUTH_TO_CATEGORY:
				// A list-by-category query sends only the category and the permission, for groups
				// and users alike.
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_USERLIST_AUTH_TO_CATEGORY:
					_jdos.writeString(m_categoryID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_MODIFY_ITEM_GROUPAUTH:
					_jdos.writeString(m_groupID);
					_jdos.writeString(m_itemID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_GROUPAUTH_TO_ITEM:
					_jdos.writeString(m_groupID);
					_jdos.writeString(m_itemID);
					break;
				// This case writes the group id before the category id, the reverse of the
				// group-category cases above.
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_GROUP:
					_jdos.writeString(m_groupID);
					_jdos.writeString(m_categoryID);
					break;
				// Cases naming one user lead with the user id, then the item or category id where
				// one is sent.
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_CATEGORYLIST_AUTH_TO_USER_IN_CATEGORY:
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_USER_IN_CATEGORY:
					_jdos.writeString(m_userID);
					_jdos.writeString(m_categoryID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_MODIFY_ITEM_USERAUTH:
					_jdos.writeString(m_userID);
					_jdos.writeString(m_itemID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_USERAUTH_TO_ITEM:
					_jdos.writeString(m_userID);
					_jdos.writeString(m_itemID);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_GROUPLIST_AUTH_TO_ITEM:
					// List-by-item queries send only the item id and the permission.
					_jdos.writeString(m_itemID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_ITEMLIST_AUTH_TO_USER:
					_jdos.writeString(m_userID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_MODIFY_CATEGORY_USERAUTH:
					_jdos.writeString(m_userID);
					_jdos.writeString(m_categoryID);
					_jdos.writeInt(m_permission);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_USERAUTH_TO_CATEGORY:
					_jdos.writeString(m_userID);
					_jdos.writeString(m_categoryID);
					break;
				case OZRepositoryExCPConst.ACCESS_TYPE_GET_USERLIST_AUTH_TO_ITEM:
					_jdos.writeString(m_itemID);
					_jdos.writeInt(m_permission);
					break;
				// Any other code, including the zero _NOT values, writes nothing after the type.
				default:
					break;
			}
		}

		public void setcID(string _categoryID)
		{
			m_categoryID = _categoryID;
		}

		public void setgID(string _groupID)
		{
			m_groupID = _groupID;
		}

		public void setiID(string _itemID)
		{
			m_itemID = _itemID;
		}

		public void setuID(string _userID)
		{
			m_userID = _userID;
		}

		public void setPerm(int _permission)
		{
			m_permission = _permission;
		}
	}
}
