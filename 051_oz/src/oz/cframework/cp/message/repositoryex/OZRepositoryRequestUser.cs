/*
 * Builds a user-management request. After the base header and the CP type, write sends only the
 * fields the chosen type uses, in the order the receiver reads them. Ids default to "-1" and text
 * fields to empty strings.
 */
using common.io;

namespace oz.cframework.cp.message.repositoryex
{
	class OZRepositoryRequestUser : OZRepositoryRequestExImpl
	{
		// member for message operator.
		private string m_userID;
		private string m_strUserName;
		private string m_strUserPassword;
		private string m_strDescription;
		private string m_strOldPwd;
		private string m_strNewPwd;

        public void setuID(string _userID) { m_userID = _userID; }
        public void setuName(string _strUserName) { m_strUserName = _strUserName; }
        /// <summary>
        /// Sent by type 1 between name and description, and by type 64 after the user id.
        /// </summary>
        public void setPwd(string _strUserPassword) { m_strUserPassword = _strUserPassword; }
        public void setDesc(string _strDescription) { m_strDescription = _strDescription; }
        public void setOldPwd(string _strOldPwd) { m_strOldPwd = _strOldPwd; }
        public void setNewPwd(string _strNewPwd) { m_strNewPwd = _strNewPwd; }
	
		public OZRepositoryRequestUser()
		{
			m_userID = "-1";
			m_strUserName = "";
			m_strUserPassword = "";
			m_strDescription = "";
			m_strOldPwd = "";
			m_strNewPwd = "";
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestUser");
		}

		public override void write(CJDataOutputStream _jdos)
		{
			base.write(_jdos);
			_jdos.writeInt(getCPType());

			// Unlisted types write nothing after the type.
			switch(getCPType())
			{
			// This type sends no user id, only name, password and description.
			case 1:
				{
					_jdos.writeString(m_strUserName);
					_jdos.writeString(m_strUserPassword);
					_jdos.writeString(m_strDescription);
					break;
				}
			case 2:
				{
					_jdos.writeString(m_userID);
					_jdos.writeString(m_strUserName);
					break;
				}
			case 4:
				{
					// The old and new password fields are sent only in this case, after the user
					// id.
					_jdos.writeString(m_userID);
					_jdos.writeString(m_strOldPwd);
					_jdos.writeString(m_strNewPwd);
					break;
				}
			case 8:
				{
					_jdos.writeString(m_userID);
					_jdos.writeString(m_strDescription);
					break;
				}
			case 16:
			case 32:
			case 256:
				{
					_jdos.writeString(m_userID);
					break;
				}
			case 64:
				{
					_jdos.writeString(m_userID);
					_jdos.writeString(m_strUserPassword);
					break;
				}
			}
		}
	}
}
