namespace oz.cframework.cp.message.repository {
	using oz.cframework.cp.message.repository;
	/// <summary>
	/// 어드민 정보 구조체
	/// </summary>
	internal class Admin {
		private string m_userID;
		private string m_strUserName;

		/// <summary>
		/// 생성자
		/// </summary>
		public Admin() {
			m_userID = "";
			m_strUserName = "";
		}

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="_userID">사용자ID</param>
		/// <param name="_strUserName">사용자명</param>
		public Admin(string _userID, string _strUserName) {
			m_userID = _userID;
			m_strUserName = _strUserName;

		}
		/// <summary>
		/// 사용자ID 읽기 함수
		/// </summary>
		/// <returns>사용자ID</returns>
		public string UserID() {
			return m_userID;
		}
		/// <summary>
		/// 사용자명 읽기 함수
		/// </summary>
		/// <returns>사용자명</returns>
		public string UserName() {
			return m_strUserName;
		}
	}
}
