/*
 * Builds a group-management request for the repository. Callers set the fields an operation needs
 * and set the CP type on the base request. write then serializes the base header, the type, and
 * only the fields that type uses, in a fixed order the receiver reads them in, so reordering a
 * case changes the wire format. Ids start at "-1" and text at empty strings, so a field the caller
 * never set still writes a defined value.
 */
using common.io;

namespace oz.cframework.cp.message.repositoryex
{
	class OZRepositoryRequestGroup : OZRepositoryRequestExImpl
	{
		// member for message operator.
		private string m_groupID;
		private string m_oldGroupID;
		private string m_newGroupID;
		private string m_strGroupName;
		private string m_parentGroupID;
		private string m_strDescription;
		private string m_userID;
		private string m_strUserName;
		private string m_strPassword;

        public void setgID(string _groupID) { m_groupID = _groupID; }
        public void setOldgID(string _oldGroupID) { m_oldGroupID = _oldGroupID; }
        public void setNewgID(string _newGroupID) { m_newGroupID = _newGroupID; }
        public void setgName(string _strGroupName) { m_strGroupName = _strGroupName; }
        public void setpgID(string _parentGroupID) { m_parentGroupID = _parentGroupID; }
        public void setDesc(string _strDescription) { m_strDescription = _strDescription; }
        public void setuID(string _userID) { m_userID = _userID; }
        public void setuName(string _strUserName) { m_strUserName = _strUserName; }
        public void setPwd(string _strPassword) { m_strPassword = _strPassword; }
	
		public OZRepositoryRequestGroup()
		{
			m_groupID = "-1";
			m_oldGroupID = "-1";
			m_newGroupID = "-1";
			m_strGroupName = "";
			m_parentGroupID = "-1";
			m_strDescription= "";
			m_userID = "-1";
			m_strUserName = "";
			m_strPassword = "";
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestGroup");
		}

		public override void write(CJDataOutputStream _jdos)
		{
			// The header must come first, then the type, because the reader uses the type to
			// decide which fields follow.
			base.write(_jdos);
			_jdos.writeInt(getCPType());

			// A type not listed here writes only the header and the type.
			switch(getCPType())
			{
			// This type carries nothing beyond the header and type.
			case 3:
				{
					break;
				}
			case 2:
				{
					_jdos.writeString(m_groupID);
					_jdos.writeString(m_strGroupName);
					break;
				}
			case 1:
				{
					_jdos.writeString(m_strGroupName);
					_jdos.writeString(m_parentGroupID);
					_jdos.writeString(m_strDescription);
					break;
				}
			case 4:
				{
					_jdos.writeString(m_groupID);
					_jdos.writeString(m_strDescription);
					break;
				}
			case 8:
				{
					_jdos.writeString(m_groupID);
					break;
				}
			case 16:
				{
					_jdos.writeString(m_strUserName);
					_jdos.writeString(m_strPassword);
					_jdos.writeString(m_groupID);
					_jdos.writeString(m_strDescription);
					break;
				}
			case 1024:
				{
					_jdos.writeString(m_userID);
					break;
				}
			// These three types share one payload: the user id followed by the group id.
			case 2048:
			case 4096:
			case 8192:
				{
					_jdos.writeString(m_userID);
					_jdos.writeString(m_groupID);
					break;
				}
			// Sends m_newGroupID rather than m_groupID as the group.
			case 32:
				{
					_jdos.writeString(m_userID);
					_jdos.writeString(m_newGroupID);
					break;
				}
			case 64:
			case 128:
			case 256:
			case 512:
				{
					_jdos.writeString(m_groupID);
					break;
				}
			case 16384:
				{
					_jdos.writeString(m_groupID);
					break;
				}
			case 32768:
				{
					// Sends both the current and the new group id, in that order.
					_jdos.writeString(m_groupID);
					_jdos.writeString(m_newGroupID);
					break;
				}
			}
		}
	}
}
