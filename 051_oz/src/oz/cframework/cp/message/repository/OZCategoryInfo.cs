/*
 * Keeps one repository category's ID, name, description, full name, parent ID, permission values
 * and admin list, and moves them to and from a stream as a CJOZAttributeList. read and readEx
 * first parse the whole attribute list from the stream, then copy values into the fields,
 * replacing earlier state, but they expect different key names. write builds the short-key list
 * from the fields and writes it, so the setters and AddCategoryAdmin can fill the object
 * beforehand.
 */
using JOZUtil = zyuZ;
namespace oz.cframework.cp.message.repository {
	using oz.cframework.cp.message.repository;
	using common.io;
	using oz.client.util;
	using System;
	internal class OZCategoryInfo {
		/// <summary>
		/// Keys shared by read and write; the admin keys get a 1-based index appended, so the first
		/// admin is stored under "u1" and "un1", and "u#" holds the count.
		/// </summary>
		public const string RP_ATTR_CATEGORY_ID = "c";
		public const string RP_ATTR_CATEGORY_NAME = "n";
		public const string RP_ATTR_CATEGORY_DESC = "d";
		public const string RP_ATTR_CATEGORY_FULL_NAME = "f";
		public const string RP_ATTR_PARENT_CATEGORY_ID = "pc";
		public const string RP_ATTR_DIRECT_PERM = "dp";
		public const string RP_ATTR_INDIRECT_PERM = "idp";
		public const string RP_ATTR_ADMIN_COUNT = "u#";
		public const string RP_ATTR_ADMIN_ID = "u";
		public const string RP_ATTR_ADMIN_NAME = "un";

		protected string m_categoryID;
		protected string m_strCategoryName;
		protected string m_strDescription;
		protected string m_strFullName;
		protected string m_parentCategoryID;
		int m_directPerm;
		int m_indirectPerm;
		/// <summary>
		/// Effective permission: read sets it to the larger of the direct and indirect values,
		/// SetPermission overrides it, and write uses it to raise the written direct value.
		/// </summary>
		int m_permission;
		OZArray<CategoryAdmin> m_adminList;

		public OZCategoryInfo() {
			m_categoryID = "";
			m_strCategoryName = "";
			m_strDescription = "";
			m_strFullName = "";
			m_parentCategoryID = "";
			m_directPerm = 0;
			m_indirectPerm = 0;
			m_permission = 0;
			m_adminList = new OZArray<CategoryAdmin>();
		}

		public void SetCategoryID(string _categoryID) {
			m_categoryID = _categoryID;
		}

		public string GetCategoryID() {
			return m_categoryID;
		}

		public void SetCategoryName(string _strCategoryName) {
			m_strCategoryName = _strCategoryName;
		}

		public string GetCategoryName() {
			return m_strCategoryName;
		}

		public void SetDescription(string _strDescription) {
			m_strDescription = _strDescription;
		}

		public string GetDescription() {
			return m_strDescription;
		}

		public void SetFullName(string _strFullName) {
			m_strFullName = _strFullName;
		}

		public string GetFullName() {
			return m_strFullName;
		}

		public void SetParentCategoryID(string _parentCategoryID) {
			m_parentCategoryID = _parentCategoryID;
		}

		public string GetParentCategoryID() {
			return m_parentCategoryID;
		}

		public void SetPermission(int _permission) {
			m_permission = _permission;
		}

		public int GetPermission() {
			return m_permission;
		}

		public void AddCategoryAdmin(string _userID, string _strUserName) {
			CategoryAdmin admin = new CategoryAdmin(_userID, _strUserName);
			m_adminList.AddTail(admin);
		}

		/// <summary>
		/// Empties the caller's list first, so afterwards it holds exactly this category's admins
		/// in insertion order rather than those plus its earlier contents.
		/// </summary>
		public void GetCategoryAdminList(OZArray<CategoryAdmin> _rtnAdminList) {
			_rtnAdminList.RemoveAll();
			for (int i = 0; i < m_adminList.length(); i++) {
				_rtnAdminList.AddTail(m_adminList.get(i));
			}
		}

		public void ClearAdminList() {
			m_adminList.RemoveAll();
		}

		public void read(CJDataInputStream _jdis) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			// A failure while parsing the attribute list is rethrown as a CJOZException wrapping
			// the original, before any field is changed.
			try {
				oAttributeList.read((CJDataInputStream)_jdis);
			} catch (Exception e) {
				throw new CJOZException(e);
			}
			m_categoryID = oAttributeList.get(RP_ATTR_CATEGORY_ID);
			m_strCategoryName = oAttributeList.get(RP_ATTR_CATEGORY_NAME);
			m_strDescription = oAttributeList.get(RP_ATTR_CATEGORY_DESC);
			m_strFullName = oAttributeList.get(RP_ATTR_CATEGORY_FULL_NAME);
			m_parentCategoryID = oAttributeList.get(RP_ATTR_PARENT_CATEGORY_ID);
			m_directPerm = JOZUtil._ttoi(oAttributeList.get(RP_ATTR_DIRECT_PERM));
			m_indirectPerm = JOZUtil._ttoi(oAttributeList.get(RP_ATTR_INDIRECT_PERM));
			// For example direct 1 and indirect 3 give permission 3.
			m_permission = m_directPerm > m_indirectPerm ? m_directPerm : m_indirectPerm;
			// Old admins are cleared so repeated reads don't accumulate; a count of zero or less
			// adds none.
			m_adminList.RemoveAll();
			int adminCount = JOZUtil._ttoi(oAttributeList.get(RP_ATTR_ADMIN_COUNT));
			// Indices run from 1 to the count, matching the numbering that write produces.
			for (int i = 1; i <= adminCount; i++) {
				AddCategoryAdmin(oAttributeList.get(RP_ATTR_ADMIN_ID + i), oAttributeList.get(RP_ATTR_ADMIN_NAME + i));
			}
		}

		public void readEx(CJDataInputStream _jdis) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			try {
				oAttributeList.read((CJDataInputStream)_jdis);
			} catch (Exception e) {
				throw new CJOZException(e);
			}
			// Uses a different key set from read; indirect permission and permission simply mirror
			// the direct value, and no admins are read, so the list ends empty.
			m_categoryID = oAttributeList.get("cID");
			m_strCategoryName = oAttributeList.get("cName");
			m_strDescription = oAttributeList.get("desc");
			m_strFullName = oAttributeList.get("cID");
			m_parentCategoryID = oAttributeList.get("pcID");
			m_directPerm = JOZUtil._ttoi(oAttributeList.get("perm"));
			m_indirectPerm = m_directPerm;
			m_permission = m_directPerm;
			m_adminList.RemoveAll();
		}

		public void write(CJDataOutputStream _jdos) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			oAttributeList.put(RP_ATTR_CATEGORY_ID, m_categoryID);
			oAttributeList.put(RP_ATTR_CATEGORY_NAME, m_strCategoryName);
			oAttributeList.put(RP_ATTR_CATEGORY_DESC, m_strDescription);
			oAttributeList.put(RP_ATTR_CATEGORY_FULL_NAME, m_strFullName);
			oAttributeList.put(RP_ATTR_PARENT_CATEGORY_ID, m_parentCategoryID);
			// Writes the larger of direct permission and permission as the direct value, so a
			// permission raised by SetPermission is kept: direct 2 with permission 5 writes "5".
			if (m_directPerm < m_permission)
				oAttributeList.put(RP_ATTR_DIRECT_PERM, JOZUtil.valueOf(m_permission));
			else
				oAttributeList.put(RP_ATTR_DIRECT_PERM, JOZUtil.valueOf(m_directPerm));
			oAttributeList.put(RP_ATTR_INDIRECT_PERM, JOZUtil.valueOf(m_indirectPerm));
			// i is the 1-based key suffix, always one ahead of the array index j.
			int i = 1;
			oAttributeList.put(RP_ATTR_ADMIN_COUNT, JOZUtil.valueOf(m_adminList.GetCount()));
			for (int j = 0; j < m_adminList.length(); j++) {
				CategoryAdmin oAdmin = (CategoryAdmin)m_adminList.get(j);
				oAttributeList.put(RP_ATTR_ADMIN_ID + i, oAdmin.UserID());
				oAttributeList.put(RP_ATTR_ADMIN_NAME + i, oAdmin.UserName());
				i++;
			}

			try {
				oAttributeList.write((CJDataOutputStream)_jdos);
			} catch (System.Exception e) {
				throw new CJOZException(e);
			}
		}

		/// <summary>
		///	Method(_printOut) is printOut method.
		/// </summary>
		public void _printOut() {
		}
	}
}
