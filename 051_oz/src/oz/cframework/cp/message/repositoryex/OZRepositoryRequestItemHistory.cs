/*
 * Builds an item-history request: the base header, then the CP type, then the item fields that
 * type needs, in a fixed order. The item id starts at "-1", the version at 0 and the compress flag
 * at false, so unset fields still write defined values.
 */
using common.io;

namespace oz.cframework.cp.message.repositoryex
{
	class OZRepositoryRequestItemHistory : OZRepositoryRequestExImpl
	{
		protected string m_itemID;
		protected string m_strComment;
		protected int m_nItemVersion;
		protected bool m_bIsCompress; // for history record by diff

        public void setiID(string _itemID) { m_itemID = _itemID; }
        public void setiComment(string _strComment) { m_strComment = _strComment; }
        public void setItemVersion(int _nVersion) { m_nItemVersion = _nVersion; }
        public void setCompress(bool _bisCompress) { m_bIsCompress = _bisCompress; }
	
		public OZRepositoryRequestItemHistory()
		{
			m_itemID = "-1";
			m_strComment = "";
			m_nItemVersion = 0;
			m_bIsCompress = false;
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestItemHistory");
		}

		public override void write(CJDataOutputStream _jdos)
		{
			base.write(_jdos);
			_jdos.writeInt(getCPType());

			// Unlisted types write nothing after the type.
			switch(getCPType())
			{
			case 1:
				{
					_jdos.writeString(m_itemID);
					_jdos.writeInt(m_nItemVersion);
					_jdos.writeString(m_strComment);
					break;
				}
			case 2:
				{
					_jdos.writeString(m_itemID);
					_jdos.writeInt(m_nItemVersion);
					// Only this type sends the compress flag, and it comes after the version.
					_jdos.writeBoolean(m_bIsCompress);
					break;
				}
			case 4:
			case 8:
				{
					_jdos.writeString(m_itemID);
					break;
				}
			case 16:
				{
					_jdos.writeString(m_itemID);
					_jdos.writeInt(m_nItemVersion);
					break;
				}
			}
		}
	}
}
