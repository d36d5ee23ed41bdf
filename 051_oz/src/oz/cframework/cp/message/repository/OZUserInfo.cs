/*
 * Holds one repository user with its groups, permissions and session data, and moves it to and
 * from a stream as a key-value attribute list. read and write share one short key set. readEx
 * takes a different key set; the auth response uses it to build user lists, and it also derives
 * the full path from the group and user name. Both read paths clear the group list and refill it
 * with at least one entry, which the first-group getters rely on. The access IP and full path are
 * filled only by readEx or the setters, and write never emits them.
 */
using System;

using oz.client.util;

using common.io;
using common;

using oz.cframework.cp.message.repositoryex;

namespace oz.cframework.cp.message.repository
{
	class OZUserInfo
	{
		/// <summary>
		/// Created at declaration; entry 0 is treated as the user's primary group.
		/// </summary>
		protected OZList<Group> m_groupList = new OZList<Group>();
		protected string m_userID;
		protected string m_strUserName;
		protected string m_strPassword;
		protected bool m_bIsLogin;
		protected int m_nSessionID;
		protected string m_strDescription;
		protected string m_strFullPath;
		protected string m_strAccessIP;

		protected int m_directPerm;
		protected int m_indirectPerm;
		protected int m_permission;

		public void SetUserName(string _strUserName) { m_strUserName = _strUserName; }
		public string GetUserName() { return m_strUserName; }
		
		public void SetUserID(string _userID) { m_userID = _userID; }
		public string GetUserID() { return m_userID; }

		/// <summary>
		/// Reads entry 0 of the group list, so it needs at least one group. read and readEx always
		/// add one, but a freshly constructed instance has none.
		/// </summary>
		public string GetGroupID() { return (m_groupList.GetAt(0)).GroupID(); }
		public string GetGroupName() { return (m_groupList.GetAt(0)).GroupName(); }

		/// <summary>
		/// Searches linearly by group id and returns the first match's name, or an empty string
		/// when no group has that id.
		/// </summary>
		public string GetGroupName(string _groupID)
		{
			for (int i = 0; i < m_groupList.length(); ++i)
			{        
				if(JavaStringMethods.equals(m_groupList.GetAt(i).GroupID(), _groupID))
					return m_groupList.GetAt(i).GroupName();
			}

			return "";
		}

		public void SetDescription(string _strDescription) { m_strDescription = _strDescription; }
		public string GetDescription() { return m_strDescription; }

		public void SetPassword(string _strPassword) { m_strPassword = _strPassword; }
		public string GetPassword() { return m_strPassword; }

		public void SetAccessIP(string _strAccessIP) { m_strAccessIP = _strAccessIP; }
		public string GetAccessIP() { return m_strAccessIP; }

		public void SetSessionID(int _nSessionID) { m_nSessionID = _nSessionID; }
		public int GetSessionID() { return m_nSessionID; }

		public void SetPermission(int _perm) { m_permission = _perm; }
		public int GetPermission() { return m_permission; }

		public string GetFullPath() { return m_strFullPath; }
		public void SetFullPath(string _strFullPath) { m_strFullPath = _strFullPath; }		

		public void AddGroup(string _groupID, string _strGroupName)
		{
			Group group = new Group(_groupID, _strGroupName);
			m_groupList.AddTail(group);
		}
		
		public OZList<Group> GetGroupList() { return m_groupList; }

		public void read(CJDataInputStream _jdis)
		{
			CJOZAttributeList attrList = new CJOZAttributeList();
			try{ attrList.read(_jdis); } catch(Exception e)	{ throw new ViewerException(e); }

			m_strUserName = attrList.get("n");
			m_userID = attrList.get("u");
			m_strDescription = attrList.get("d");
			m_strPassword = attrList.get("p");

			m_directPerm = zyuZ._ttoi(attrList.get("dp"));
			m_indirectPerm = zyuZ._ttoi(attrList.get("idp"));
			// Same max rule as the group record: dp 3 and idp 1 give an effective permission of 3.
			m_permission = (m_directPerm > m_indirectPerm)? m_directPerm : m_indirectPerm;
			m_nSessionID = zyuZ._ttoi(attrList.get("s"));
			// The login flag is set only when the "l" value equals "t" ignoring case.
			m_bIsLogin = (zyuZ.CompareNoCase(attrList.get("l"), "t") == 0);

			m_groupList.RemoveAll();
			int nGroupCnt = zyuZ._ttoi(attrList.get("g#"));
			// A user with no listed groups gets a single placeholder group with id "0" and name
			// "/", so the first-group getters still find an entry.
			if(nGroupCnt == 0)
			{
				AddGroup("0", "/");
			}
			else
			{
				// Group keys carry a 1-based index, matching the numbering used by write.
				for(int i=1;i<=nGroupCnt;i++)
					AddGroup(attrList.get("gid" + zyuZ.valueOf(i))
						   , attrList.get("gname" + zyuZ.valueOf(i)));				
			}
		}
		public void readEx(CJDataInputStream _jdis)
		{
			CJOZAttributeList attrList = new CJOZAttributeList();
			try{ attrList.read(_jdis); } catch(Exception e)	{ throw new ViewerException(e); }

			m_strUserName = attrList.get("uName");
			m_userID = attrList.get("uID");
			m_strDescription = attrList.get("desc");
			m_strAccessIP = attrList.get("allowip");
			m_strPassword = attrList.get("pwd");

			m_directPerm = zyuZ._ttoi(attrList.get("perm"));
			m_indirectPerm = m_directPerm;
			m_permission = m_directPerm;
			m_nSessionID = zyuZ._ttoi(attrList.get("sessionID"));
			m_bIsLogin = (zyuZ.CompareNoCase(attrList.get("isLogin"), "true") == 0);

			m_groupList.RemoveAll();
			// This format carries exactly one group, which becomes the only entry in the list.
			string groupID = attrList.get("gID");
			AddGroup(groupID, attrList.get("gName"));
			m_strFullPath = groupID;
			// Joins the group id and user name with one slash, without doubling it at the root:
			// group "/" and user "u1" give "/u1", while group "/sales" gives "/sales/u1".
			if(JavaStringMethods.equals(m_strFullPath, "/") == false)
				m_strFullPath += '/';
			m_strFullPath += m_strUserName;
		}

		public void write(CJDataOutputStream _jdos)
		{
			CJOZAttributeList attrList = new CJOZAttributeList();
			
			attrList.put("n", m_strUserName);
			attrList.put("u", m_userID);
			attrList.put("d", m_strDescription);
			attrList.put("p", m_strPassword);
			// As in the group record, the direct permission written is the larger of m_permission
			// and m_directPerm, so a value set with SetPermission comes back on the next read.
			if(m_permission > m_directPerm)
				attrList.put("dp", zyuZ.valueOf(m_permission));
			else
				attrList.put("dp", zyuZ.valueOf(m_directPerm));
			attrList.put("idp", zyuZ.valueOf(m_indirectPerm));
			attrList.put("s", zyuZ.valueOf(m_nSessionID));
			attrList.put("l", m_bIsLogin ? "t" : "f");

			int cnt = 1;
			attrList.put("g#", zyuZ.valueOf(m_groupList.GetCount()));
			for(int i=0;i<m_groupList.length();++i)
			{
				Group group = m_groupList.get(i);
				attrList.put("gid" + zyuZ.valueOf(cnt), group.GroupID());
				attrList.put("gname" + zyuZ.valueOf(cnt), group.GroupName());
				cnt++;
			}

			try { attrList.write(_jdos); } catch(Exception e) { throw new ViewerException(e); }
		}
	}
}
