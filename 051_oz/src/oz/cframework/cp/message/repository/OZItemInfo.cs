/*
 * Holds the metadata of one repository item and moves it to and from a data stream as a key/value
 * attribute list. The item's metadata includes its category and admin lists. read and write mirror
 * each other's short-key layout. readEx reads a differently keyed list and derives the item type
 * from the file extension in the name instead of reading it. Admins and categories travel as a
 * count key plus one numbered key pair per entry. The effective permission is computed from the
 * direct and indirect values rather than read under its own key.
 */
using System;
using TAux = zyuZ;
using TStringAux = JavaStringMethods;

namespace oz.cframework.cp.message.repository
{
	using CJDataOutputStream = common.io.CJDataOutputStream;
	using CJDataInputStream = common.io.CJDataInputStream;
	using CJOZAttributeList = oz.client.util.CJOZAttributeList;

	internal class OZItemInfo
	{
		/// <summary>
		/// read and write use the short keys. readEx looks its values up under _EX-named keys,
		/// together with the comment and perm keys.
		/// </summary>
		public const string RP_ATTR_ITEM_ID = "i";
		public const string RP_ATTR_ITEM_ID_EX = "iID";

		public const string RP_ATTR_ITEM_NAME = "n";
		public const string RP_ATTR_ITEM_NAME_EX = "iName";

		public const string RP_ATTR_ITEM_TYPE = "t";

		public const string RP_ATTR_ITEM_DESC = "d";
		public const string RP_ATTR_ITEM_DESC_EX = "desc";
		public const string RP_ATTR_ITEM_COMMENT = "comment";
		public const string RP_ATTR_ITEM_ACCESSIP_EX = "allowip";

		public const string RP_ATTR_CHECK_OUT_USER_ID = "ci";
		public const string RP_ATTR_CHECK_OUT_USER_ID_EX = "checkOutUser";
		public const string RP_ATTR_CHECK_OUT_USER_NAME = "cu";
		public const string RP_ATTR_CHECK_OUT_FOLDER = "f";
		public const string RP_ATTR_CHECK_OUT_FOLDER_EX = "checkOutLocalPath";

		public const string RP_ATTR_UPDATE_TIME = "u";
		public const string RP_ATTR_UPDATE_TIME_EX = "updateTime";
		public const string RP_ATTR_DIRECT_PERM = "p";
		public const string RP_ATTR_INDIRECT_PERM = "ip";
		public const string RP_ATTR_PERM = "perm";
		/// <summary>
		/// Count keys give the number of entries. Each entry's keys append a 1-based index, so two
		/// admins become ai1/an1 and ai2/an2.
		/// </summary>
		public const string RP_ATTR_ADMIN_COUNT = "a#";
		public const string RP_ATTR_ADMIN_ID = "ai";
		public const string RP_ATTR_ADMIN_NAME = "an";
		public const string RP_ATTR_CATEGORY_COUNT = "c#";
		public const string RP_ATTR_CATEGORY_ID = "ci";
		public const string RP_ATTR_CATEGORY_ID_EX = "cID";
		public const string RP_ATTR_CATEGORY_NAME = "cn";
		public const string RP_ATTR_CATEGORY_NAME_EX = "cName";

		protected string m_itemID;
		protected string m_strItemName;
		protected int m_itemType;
		protected string m_strItemDescription;
		protected string m_checkOutUserID;
		protected string m_strCheckOutUserName;
		protected string m_strCheckOutFolder;
		protected string m_strUpdateTime;
		protected int m_directPerm;
		protected int m_indirectPerm;
		protected int m_permission;
		/// <summary>
		/// Both lists keep insertion order. Index 0 of the category list is the one GetCategoryID
		/// and the no-argument GetCategoryFullName return.
		/// </summary>
		protected vector<Category> m_categoryList;
		protected vector<Admin> m_adminList;
		protected string m_strComment;

		/// <summary>
		/// The constructor starts with empty strings, item type -1, zero permissions and empty
		/// lists. m_strComment is not set here, so it stays null until SetComment or readEx assigns
		/// it.
		/// </summary>
		public OZItemInfo()
		{
			m_itemID = "";
			m_strItemName = "";
			m_itemType = -1;
			m_strItemDescription = "";
			m_checkOutUserID = "";
			m_strCheckOutUserName = "";
			m_strCheckOutFolder = "";
			m_strUpdateTime = "";
			m_directPerm = 0;
			m_indirectPerm = 0;
			m_permission = 0;
			m_categoryList = new vector<Category>();
			m_adminList = new vector<Admin>();
		}

		/// <summary>
		/// Matches the extension without its dot and ignoring case, so "OZR" and "ozr" both give
		/// 20001. Several extensions share a code, and any unmatched text returns 40000.
		/// </summary>
		public static int GetItemTypeByExt(string _strFileExt)
		{
			if (TStringAux.equalsIgnoreCase(_strFileExt, "odi")) { return 10000; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "ozr")) { return 20001; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "oza")) { return 20000; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "ozc")) { return 20002; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "sdm")) { return 20002; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "ozf")) { return 20003; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "ozs")) { return 20004; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "ozd")) { return 20004; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "jpg")) { return 30001; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "gif")) { return 30001; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "png")) { return 30001; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "tif")) { return 30001; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "tiff")) { return 30001; }
			if (TStringAux.equalsIgnoreCase(_strFileExt, "bmp")) { return 30002; }
			return 40000;
		}

		public void SetItemID(string _itemID)
		{
			m_itemID = _itemID;
		}

		public string GetItemID()
		{
			return m_itemID;
		}

		public void SetItemName(string _strItemName)
		{
			m_strItemName = _strItemName;
		}

		public string GetItemName()
		{
			return m_strItemName;
		}

		public void SetItemType(int _itemType)
		{
			m_itemType = _itemType;
		}

		public int GetItemType()
		{
			return m_itemType;
		}

		public void SetItemDescription(string _strItemDescription)
		{
			m_strItemDescription = _strItemDescription;
		}

		public string GetItemDescription()
		{
			return m_strItemDescription;
		}

		public void SetCheckOutUserID(string _checkOutUserID)
		{
			m_checkOutUserID = _checkOutUserID;
		}

		public string GetCheckOutUserID()
		{
			return m_checkOutUserID;
		}

		public void SetCheckOutUserName(string _strUserName)
		{
			m_strCheckOutUserName = _strUserName;
		}
		public string GetCheckOutUserName()
		{
			return m_strCheckOutUserName;
		}

		public void SetCheckOutFolder(string _strCheckOutFolder)
		{
			m_strCheckOutFolder = _strCheckOutFolder;
		}

		public string GetCheckOutFolder()
		{
			return m_strCheckOutFolder;
		}

		public void SetUpdateTime(string _strUpdateTime)
		{
			m_strUpdateTime = _strUpdateTime;
		}

		public string GetUpdateTime()
		{
			return m_strUpdateTime;
		}

		/// <summary>
		/// Check-in and check-out time both return the single update-time field.
		/// </summary>
		public string GetCheckInTime()
		{
			return GetUpdateTime();
		}
		public string GetCheckOutTime()
		{
			return GetUpdateTime();
		}


		public int GetPermission()
		{
			return m_permission;
		}
		public void SetPermission(int _perm)
		{
			m_permission = _perm;
		}

		/// <summary>
		/// The linked count is simply the number of categories held.
		/// </summary>
		public int GetLinkedCount()
		{
			return m_categoryList.GetCount();
		}

		public void ClearAdminList()
		{
			m_adminList.RemoveAll();
		}

		public void ClearCategoryList()
		{
			m_categoryList.RemoveAll();
		}

		/// <summary>
		/// Clears the caller's list first, then appends each admin in stored order, so earlier
		/// contents of that list are lost.
		/// </summary>
		public void GetAdminList(vector<Admin> _rAdminList)
		{
			_rAdminList.RemoveAll();
			for (int i = 0; i < m_adminList.length(); i++)
			{
				_rAdminList.AddTail(m_adminList.get(i));
			}
		}

		public void GetCategoryList(vector<Category> _rCategoryList)
		{
			_rCategoryList.RemoveAll();
			for (int i = 0; i < m_categoryList.length(); i++)
			{
				_rCategoryList.AddTail(m_categoryList.get(i));
			}
		}

		/// <summary>
		/// Returns the first category's ID, or "" when no category has been added.
		/// </summary>
		public string GetCategoryID()
		{
			if (m_categoryList.IsEmpty())
			{
				return "";
			}
			return m_categoryList.get(0).CategoryID();
		}

		public string GetCategoryFullName()
		{
			if (m_categoryList.IsEmpty())
			{
				return "";
			}
			return m_categoryList.get(0).FullName();
		}

		/// <summary>
		/// Does a linear search for an exact ID match and returns the first match's full name, or
		/// "" if none matches.
		/// </summary>
		public string GetCategoryFullName(string _categoryID)
		{
			for (int i = 0; i < m_categoryList.length(); i++)
			{
				if (TStringAux.equals(m_categoryList.get(i).CategoryID(), _categoryID))
				{
					return m_categoryList.get(i).FullName();
				}
			}
			return "";
		}

		public void AddCategory(string _categoryID, string _strFullPath)
		{
			Category category = new Category(_categoryID, _strFullPath);
			m_categoryList.AddTail(category);
		}

		public void AddAdmin(string _userID, string _strUserName)
		{
			Admin admin = new Admin(_userID, _strUserName);
			m_adminList.AddTail(admin);
		}

		public void SetComment(string _comment)
		{
			m_strComment = _comment;
		}

		public string GetComment()
		{
			return m_strComment;
		}

		/// <summary>
		/// The whole attribute list is read before any field is assigned. A stream failure is
		/// rethrown as OZOLAPException and leaves this object unchanged.
		/// </summary>
		public void read(CJDataInputStream _jdis)
		{
			CJOZAttributeList attributeList = new CJOZAttributeList();
			try
			{
				attributeList.read(_jdis);
			}
			catch (Exception e)
			{
				throw new OZOLAPException(e);
			}

			m_itemID = attributeList.get(RP_ATTR_ITEM_ID);
			m_strItemName = attributeList.get(RP_ATTR_ITEM_NAME);
			m_itemType = TAux._ttoi(attributeList.get(RP_ATTR_ITEM_TYPE));
			m_strItemDescription = attributeList.get(RP_ATTR_ITEM_DESC);
			m_checkOutUserID = attributeList.get(RP_ATTR_CHECK_OUT_USER_ID);
			m_strCheckOutUserName = attributeList.get(RP_ATTR_CHECK_OUT_USER_NAME);
			m_strCheckOutFolder = attributeList.get(RP_ATTR_CHECK_OUT_FOLDER);
			m_strUpdateTime = attributeList.get(RP_ATTR_UPDATE_TIME);
			m_directPerm = TAux._ttoi(attributeList.get(RP_ATTR_DIRECT_PERM));
			m_indirectPerm = TAux._ttoi(attributeList.get(RP_ATTR_INDIRECT_PERM));

			// The effective permission is the larger of the two. For example, direct 3 and
			// indirect 5 give 5.
			m_permission = m_directPerm > m_indirectPerm ? m_directPerm : m_indirectPerm;

			int nAdminCount = TAux._ttoi(attributeList.get(RP_ATTR_ADMIN_COUNT));
			// Both lists are cleared before refilling, so calling read twice on one object does
			// not accumulate entries.
			m_adminList.RemoveAll();
			// The loop runs from 1 to the count inclusive, matching the 1-based keys that write
			// produces. A count of 0 adds nothing.
			for (int i = 1; i <= nAdminCount; i++)
			{
				AddAdmin(attributeList.get(RP_ATTR_ADMIN_ID + TAux.valueOf(i)), attributeList.get(RP_ATTR_ADMIN_NAME + TAux.valueOf(i)));
			}
			int nCategoryCount = TAux._ttoi(attributeList.get(RP_ATTR_CATEGORY_COUNT));
			m_categoryList.RemoveAll();
			for (int i = 1; i <= nCategoryCount; i++)
			{
				// "ci" is the same key text as RP_ATTR_CATEGORY_ID, which write uses for category
				// IDs.
				AddCategory(attributeList.get("ci" + TAux.valueOf(i)), attributeList.get(RP_ATTR_CATEGORY_NAME + TAux.valueOf(i)));
			}
		}

		/// <summary>
		/// Builds a fresh attribute list from the fields and writes it in one call. Write errors
		/// are wrapped in OZOLAPException, as in read.
		/// </summary>
		public void write(CJDataOutputStream _jdos)
		{
			CJOZAttributeList attributeList = new CJOZAttributeList();
			attributeList.put(RP_ATTR_ITEM_ID, m_itemID);
			attributeList.put(RP_ATTR_ITEM_NAME, m_strItemName);
			attributeList.put(RP_ATTR_ITEM_TYPE, TAux.valueOf(m_itemType));
			attributeList.put(RP_ATTR_ITEM_DESC, m_strItemDescription);
			attributeList.put(RP_ATTR_CHECK_OUT_USER_ID, m_checkOutUserID);
			attributeList.put(RP_ATTR_CHECK_OUT_USER_NAME, m_strCheckOutUserName);
			attributeList.put(RP_ATTR_CHECK_OUT_FOLDER, m_strCheckOutFolder);
			attributeList.put(RP_ATTR_UPDATE_TIME, m_strUpdateTime);

			// The direct key receives the larger of direct and effective permission, so a value
			// raised through SetPermission survives a round trip. For example, direct 2 and
			// permission 4 write 4, and read then yields max(4, indirect).
			if(m_directPerm < m_permission)
				attributeList.put(RP_ATTR_DIRECT_PERM, TAux.valueOf(m_permission));
			else
				attributeList.put(RP_ATTR_DIRECT_PERM, TAux.valueOf(m_directPerm));

			attributeList.put(RP_ATTR_INDIRECT_PERM, TAux.valueOf(m_indirectPerm));

			// The counter restarts at 1 for each list so the numbered keys line up with read's
			// loops. The count key is taken from GetCount, so it equals the number of numbered
			// pairs written.
			int nConut = 1;
			attributeList.put(RP_ATTR_ADMIN_COUNT, TAux.valueOf(m_adminList.GetCount()));
			for (int i = 0; i < m_adminList.length(); i++)
			{
				Admin admin = m_adminList.get(i);
				attributeList.put(RP_ATTR_ADMIN_ID + TAux.valueOf(nConut), admin.UserID());
				attributeList.put(RP_ATTR_ADMIN_NAME + TAux.valueOf(nConut), admin.UserName());
				nConut++;
			}

			nConut = 1;
			attributeList.put(RP_ATTR_CATEGORY_COUNT, TAux.valueOf(m_categoryList.GetCount()));
			for (int i = 0; i < m_categoryList.length(); i++)
			{
				Category category = m_categoryList.get(i);
				attributeList.put(RP_ATTR_CATEGORY_ID + TAux.valueOf(nConut), category.CategoryID());
				attributeList.put(RP_ATTR_CATEGORY_NAME + TAux.valueOf(nConut), category.FullName());
				nConut++;
			}

			try
			{
				attributeList.write(_jdos);
			}
			catch (Exception e)
			{
				throw new OZOLAPException(e);
			}
		}

		/// <summary>
		/// Reads the alternate key set. Item type, permissions and the category list are derived
		/// here rather than copied one-to-one as in read.
		/// </summary>
		public void readEx(CJDataInputStream _jdis)
		{
			CJOZAttributeList attributeList = new CJOZAttributeList();
			try
			{
				attributeList.read(_jdis);
			}
			catch (Exception e)
			{
				throw new OZOLAPException(e);
			}

			m_itemID = attributeList.get(RP_ATTR_ITEM_ID_EX);
			m_strItemName = attributeList.get(RP_ATTR_ITEM_NAME_EX);

			// A name without a dot gets type 40000. Otherwise idx becomes the number of characters
			// from the last dot to the end, so idx-1 is the extension length. For example,
			// "report.ozr" has length 10 and a dot at 6, giving idx 4 and an extension of length
			// 3.
			int idx = m_strItemName.LastIndexOf('.');
			if (idx == -1)
			{
				m_itemType = 40000;
			} else {
				idx = TStringAux.length(m_strItemName) - idx;
				string strFileExt = TAux.right(m_strItemName, idx-1);
				m_itemType = GetItemTypeByExt(strFileExt);
			}

			m_strItemDescription = attributeList.get(RP_ATTR_ITEM_DESC_EX);
			m_checkOutUserID = attributeList.get(RP_ATTR_CHECK_OUT_USER_ID_EX);
			m_strCheckOutUserName = attributeList.get(RP_ATTR_CHECK_OUT_USER_ID_EX);
			m_strCheckOutFolder = attributeList.get(RP_ATTR_CHECK_OUT_FOLDER_EX);
			m_strUpdateTime = TAux.ToLocalTimeFormat(attributeList.get(RP_ATTR_UPDATE_TIME_EX));
			m_directPerm = TAux._ttoi(attributeList.get(RP_ATTR_PERM));
			// The single perm value is copied to direct, indirect and effective permission, so all
			// three agree after readEx.
			m_indirectPerm = m_directPerm;
			m_permission = m_directPerm;

			// Admins are not carried in this key set, and the category list is reset to exactly
			// one entry built from the cID attribute.
			m_adminList.RemoveAll();
			m_categoryList.RemoveAll();
			AddCategory(attributeList.get(RP_ATTR_CATEGORY_ID_EX), attributeList.get(RP_ATTR_CATEGORY_ID_EX));
			// Only readEx fills the comment. read and write neither read nor write it.
			m_strComment = attributeList.get(RP_ATTR_ITEM_COMMENT);
		}

		public void _printOut()
		{
		}
	}

}
