/*
 * Holds one repository group (id, name, parent, path, description, permissions and an ordered
 * admin list) and moves it to and from a stream as a key-value attribute list. read and write
 * share the short keys named by the RP_ATTR constants, so what write emits, read takes back.
 * readEx takes a different key set and is how the auth response builds its group lists. Both read
 * paths clear the admin list before refilling it, so one instance can be read more than once.
 */
using System;

using oz.client.util;

using common.io;
using common;

namespace oz.cframework.cp.message.repository
{
	class OZGroupInfo
	{
		public const string RP_ATTR_GROUP_ID		= "g";
		public const string RP_ATTR_NAME			= "n";
		public const string RP_ATTR_PARENT_ID		= "pg";
		public const string RP_ATTR_FULL_PATH		= "f";
		public const string RP_ATTR_DESC			= "d";
		public const string RP_ATTR_DIRECT_PERM		= "dp";
		public const string RP_ATTR_INDIRECT_PERM	= "idp";
		/// <summary>
		/// Admin entries are stored under RP_ATTR_ADMIN_ID and RP_ATTR_ADMIN_NAME with a 1-based
		/// index appended, and this key holds how many there are.
		/// </summary>
		public const string RP_ATTR_ADMIN_COUNT		= "u#";
		public const string RP_ATTR_ADMIN_ID		= "u";
		public const string RP_ATTR_ADMIN_NAME		= "un";

		protected string m_groupID;
		protected string m_strGroupName;
		protected string m_parentGroupID;
		protected string m_strFullPath;
		protected string m_strDescription;

		protected int m_directPerm;
		protected int m_indirectPerm;
		/// <summary>
		/// Effective permission: the larger of m_directPerm and m_indirectPerm after read, or
		/// whatever SetPermission last stored; write folds it back into the direct permission.
		/// </summary>
		protected int m_permission;

		protected OZList<GroupAdmin> m_adminList;

		public OZGroupInfo()
		{
			m_adminList = new OZList<GroupAdmin>();
		}
		
		public void SetGroupID(string _groupID) { m_groupID = _groupID; }
		public string GetGroupID() { return m_groupID; }

		public void SetGroupName(string _strGroupName) { m_strGroupName = _strGroupName; }
		public string GetGroupName() { return m_strGroupName; }

		public void SetParentGroupID(string _parentGroupID) { m_parentGroupID = _parentGroupID; }
		public string GetParentGroupID() { return m_parentGroupID; }

		public void SetFullPath(string _strFullPath) { m_strFullPath = _strFullPath; }
		public string GetFullPath() { return m_strFullPath; }

		public void SetDescription(string _strDescription) { m_strDescription = _strDescription; }
		public string GetDescription() { return m_strDescription; }

		public void SetPermission(int _perm) { m_permission = _perm; }
		public int GetPermission() { return m_permission; }

		public void AddGroupAdmin(string _userID, string _strUserName)
		{
			GroupAdmin admin = new GroupAdmin(_userID, _strUserName);
			m_adminList.AddTail(admin);
		}

		private void GetGroupAdminList(OZList<GroupAdmin> _rtnAdminList)
		{
			_rtnAdminList.RemoveAll();
			for(int i=0;i<m_adminList.length();++i)
			{
				_rtnAdminList.AddTail(m_adminList.get(i));
			}
		}
		
		public void read(CJDataInputStream _jdis)
		{
			CJOZAttributeList attrList = new CJOZAttributeList();
			// A failure while parsing the attribute list is rethrown as ViewerException, and no
			// field is touched before the parse succeeds.
			try { attrList.read(_jdis); } catch(Exception e) { throw new ViewerException(e); }

			m_groupID = attrList.get(RP_ATTR_GROUP_ID);
			m_strGroupName = attrList.get(RP_ATTR_NAME);
			m_parentGroupID = attrList.get(RP_ATTR_PARENT_ID);
			m_strFullPath = attrList.get(RP_ATTR_FULL_PATH);
			m_strDescription = attrList.get(RP_ATTR_DESC);

			m_directPerm = zyuZ._ttoi(attrList.get(RP_ATTR_DIRECT_PERM));
			m_indirectPerm = zyuZ._ttoi(attrList.get(RP_ATTR_INDIRECT_PERM));
			// The effective permission is the higher of the two: for example, dp 2 and idp 5 give
			// 5.
			m_permission = (m_directPerm > m_indirectPerm)? m_directPerm : m_indirectPerm;

			m_adminList.RemoveAll();
			int adminCnt = zyuZ._ttoi(attrList.get(RP_ATTR_ADMIN_COUNT));
			// Indices run from 1 up to the stored count inclusive, so a count of zero or less
			// leaves the list empty.
			for(int i=1;i<=adminCnt;++i)
			{
					AddGroupAdmin(attrList.get(RP_ATTR_ADMIN_ID + zyuZ.valueOf(i)) // userID
						, attrList.get(RP_ATTR_ADMIN_NAME + zyuZ.valueOf(i)));     // userName
			}
		}
		public void readEx(CJDataInputStream _jdis)
		{
			CJOZAttributeList attrList = new CJOZAttributeList();
			try { attrList.read(_jdis); } catch(Exception e) { throw new ViewerException(e); }

			m_groupID = attrList.get("gID");
			m_strGroupName = attrList.get("gName");
			m_parentGroupID = attrList.get("pgID");
			m_strFullPath = attrList.get("gID");
			m_strDescription = attrList.get("desc");

			m_directPerm = zyuZ._ttoi(attrList.get("perm"));
			// This format carries a single permission, so direct, indirect and effective
			// permission all take it.
			m_indirectPerm = m_directPerm;
			m_permission = m_directPerm;

			m_adminList.RemoveAll();
			int adminCnt = zyuZ._ttoi(attrList.get("gASize"));
			for(int i=1;i<=adminCnt;++i)
			{
					AddGroupAdmin(attrList.get("gAID" + zyuZ.valueOf(i)) // userID
						, attrList.get("gAName" + zyuZ.valueOf(i)));     // userName
			}
		}

		public void write(CJDataOutputStream _jdos)
		{
			CJOZAttributeList attrList = new CJOZAttributeList();

			attrList.put(RP_ATTR_GROUP_ID, m_groupID);
			attrList.put(RP_ATTR_NAME, m_strGroupName);
			attrList.put(RP_ATTR_PARENT_ID, m_parentGroupID);
			attrList.put(RP_ATTR_FULL_PATH, m_strFullPath);
			attrList.put(RP_ATTR_DESC, m_strDescription);
			// Writes the larger of m_directPerm and m_permission as the direct permission, so a
			// raised SetPermission value survives a round trip. For example, after read with dp 2
			// and idp 5, write emits dp 5 and idp 5, and reading that back yields permission 5
			// again.
			if(m_directPerm < m_permission)
				attrList.put(RP_ATTR_DIRECT_PERM, zyuZ.valueOf(m_permission));
			else
				attrList.put(RP_ATTR_DIRECT_PERM, zyuZ.valueOf(m_directPerm));
			attrList.put(RP_ATTR_INDIRECT_PERM, zyuZ.valueOf(m_indirectPerm));

			// Keys are numbered from 1 to match the loop in read.
			int cnt = 1;
			attrList.put(RP_ATTR_ADMIN_COUNT, zyuZ.valueOf(m_adminList.GetCount()));
			for(int i=0;i<m_adminList.length();++i)
			{
				GroupAdmin admin = m_adminList.get(i);
				attrList.put(RP_ATTR_ADMIN_ID + zyuZ.valueOf(cnt), admin.UserID());
				attrList.put(RP_ATTR_ADMIN_NAME + zyuZ.valueOf(cnt), admin.UserName());
				cnt++;
			}

			try { attrList.write(_jdos); } catch(Exception e) { throw new ViewerException(e); }
		}

		public void _printOut()
		{
		}
	}
}
