/*
 * Reads the repository's auth response. After the base fields and the CP type, read fills one
 * result by type: a success flag, a permission int, or a counted list of group, item, user or
 * category records, each parsed with its own readEx. Only the list the type names is created; the
 * others stay null from the constructor, so callers must check for null. Each list starts with an
 * int count, and its records follow back to back on the same stream.
 */
using common.io;
using common;

using oz.cframework.cp.message.repository;

namespace oz.cframework.cp.message.repositoryex
{
	class OZRepositoryResponseAuth : OZRepositoryResponseExImpl
	{
		private string m_userID;
		private string m_strUserName;
		private bool m_bIsSuccessable;
		private int m_permission;
		private OZList<OZItemInfo> m_pItemInfoList;
		private OZList<OZUserInfo> m_pUserInfoList;
		private OZList<OZGroupInfo> m_pGroupInfoList;
		private OZList<OZCategoryInfo> m_pCategoryInfoList;

        public string getUserID() { return m_userID; }
        public string getUserName() { return m_strUserName; }
        public bool isSuccessable() { return m_bIsSuccessable; }
        public int getPerm() { return m_permission; }

        public OZList<OZItemInfo> getItemInfoList() { return m_pItemInfoList; }
        public OZList<OZUserInfo> getUserInfoList() { return m_pUserInfoList; }
        public OZList<OZGroupInfo> getGroupInfoList() { return m_pGroupInfoList; }
        public OZList<OZCategoryInfo> getCategoryInfoList() { return m_pCategoryInfoList; }
		
		public OZRepositoryResponseAuth()
		{
			m_userID = "-1";
			m_strUserName = "";
			m_bIsSuccessable = false;
			m_permission = 0;
			m_pItemInfoList = null;
			m_pUserInfoList = null;
			m_pGroupInfoList = null;
			m_pCategoryInfoList = null;
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseAuth");
		}

		public override void read(CJDataInputStream _jdis)
		{
			base.read(_jdis);
			setCPType(_jdis.readInt());
			
			// Types not listed read nothing further, leaving every result at its default.
			switch(getCPType())
			{
			case 1:
				{
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				}
			case 2:
				{
					m_permission = _jdis.readInt();
					break;
				}
			case 4:
			case 64:
				{
					 // A count of zero or less gives an empty list rather than null.
					 int nItemCnt = _jdis.readInt();
					 // A new list replaces any earlier one, so reading again drops the previous
					 // results.
					 m_pGroupInfoList = new OZList<OZGroupInfo>();
					 for(int ii=0; ii<nItemCnt; ++ii)
					 {
						OZGroupInfo pInfo = new OZGroupInfo();
						pInfo.readEx(_jdis);
						m_pGroupInfoList.AddTail(pInfo);
					 }
					 break;
				}
			case 8:
			case 128:
			case 2048:
				{
					 int nItemCnt = _jdis.readInt();
					 m_pItemInfoList = new OZList<OZItemInfo>();
					 for(int ii=0; ii<nItemCnt; ++ii)
					 {
						OZItemInfo pInfo = new OZItemInfo();
						pInfo.readEx(_jdis);
						m_pItemInfoList.AddTail(pInfo);
					 }
					 break;
				}
			case 1024:
				{
					 int nItemCnt = _jdis.readInt();
					 m_pUserInfoList = new OZList<OZUserInfo>();
					 for(int ii=0; ii<nItemCnt; ++ii)
					 {
						OZUserInfo pInfo = new OZUserInfo();
						pInfo.readEx(_jdis);
						m_pUserInfoList.AddTail(pInfo);
					 }
					 break;
				}
			// Reads item records exactly as types 8, 128 and 2048 do.
			case 32768:
				{
					 int nItemCnt = _jdis.readInt();
					 m_pItemInfoList = new OZList<OZItemInfo>();
					 for(int ii=0; ii<nItemCnt; ++ii)
					 {
						OZItemInfo pInfo = new OZItemInfo();
						pInfo.readEx(_jdis);
						m_pItemInfoList.AddTail(pInfo);
					 }
					 break;
				}
			case 65536:
			case 131072:
				{
					 int nItemCnt = _jdis.readInt();
					 m_pCategoryInfoList = new OZList<OZCategoryInfo>();
					 for(int ii=0; ii<nItemCnt; ++ii)
					 {
						OZCategoryInfo pInfo = new OZCategoryInfo();
						pInfo.readEx(_jdis);
						m_pCategoryInfoList.AddTail(pInfo);
					 }
					 break;
				}
			// Same success-flag read as type 1.
			case 16:
			case 256:
			case 4096:
				{
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				}
			// Same permission read as type 2.
			case 32:
			case 512:
			case 8192:
				{
					m_permission = _jdis.readInt();
					break;
				}
			// Same user-list read as type 1024.
			case 16384:
				{
					int nItemCnt = _jdis.readInt();
					m_pUserInfoList = new OZList<OZUserInfo>();
					for(int ii=0; ii<nItemCnt; ++ii)
					{
					OZUserInfo pInfo = new OZUserInfo();
					pInfo.readEx(_jdis);
					m_pUserInfoList.AddTail(pInfo);
					}
					break;
				}
			}
		}
	}
}
