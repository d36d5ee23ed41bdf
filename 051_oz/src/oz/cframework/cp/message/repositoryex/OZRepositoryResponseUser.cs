/*
 * Decodes a user-related repository response: after the base class's part, an int CP type chooses
 * the payload, which is a user ID, a success flag, one user record or a count-prefixed user list.
 * Fields unrelated to the type keep constructor defaults; read never sets m_strUserName, so
 * getUserName returns an empty string.
 */
namespace oz.cframework.cp.message.repositoryex {
	using common.io;
	using oz.cframework.cp.message.repository;
	internal class OZRepositoryResponseUser : OZRepositoryResponseExImpl {

		private string m_userID;
		private string m_strUserName;
		private bool m_bIsSuccessable;

		OZUserInfo m_pUserInfo;
		OZArray<OZUserInfo> m_pUserInfoList;

		public string getUserID() {
			return m_userID;
		}

		public string getUserName() {
			return m_strUserName;
		}

		public bool isSuccessable() {
			return m_bIsSuccessable;
		}

		public OZUserInfo getUserInfo() {
			return m_pUserInfo;
		}

		public OZArray<OZUserInfo> getUserInfoList() {
			return m_pUserInfoList;
		}

		public OZRepositoryResponseUser() {
			m_userID = "-1";
			m_strUserName = "";
			m_bIsSuccessable = false;
			m_pUserInfo = null;
			m_pUserInfoList = null;

			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseUser");
		}

		public override void read(CJDataInputStream _jdis) {
			base.read(_jdis);

			setCPType(_jdis.readInt());
			switch (getCPType()) {
				case 1:
				case 2:
					m_userID = _jdis.readString();
					break;
				case 4:
				case 8:
				case 16:
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				case 64:
				case 256:
					m_bIsSuccessable = _jdis.readBoolean();
					break;
				case 32:
					m_pUserInfo = new OZUserInfo();
					m_pUserInfo.readEx(_jdis);
					break;
				case 128:
					{
						// Reads the count, then that many OZUserInfo records via readEx in stream
						// order; a count of zero or less leaves an empty list.
						int iCount = _jdis.readInt();
						m_pUserInfoList = new OZArray<OZUserInfo>();
						for (int i = 0; i < iCount; i++) {
							OZUserInfo info = new OZUserInfo();
							info.readEx(_jdis);
							m_pUserInfoList.AddTail(info);
						}
					}
					break;
				default:
					break;
			}

		}
	}
}
