namespace oz.cframework.cp.message.repository {
	using oz.cframework.cp.message.repository;
	/// <summary>
	/// 카테고리 어드민 객체
	/// </summary>
	internal class CategoryAdmin {
		private string m_userID;
		private string m_strUserName;

		/// <summary>
		/// 생성자
		/// </summary>
		public CategoryAdmin() {
			m_userID = "";
			m_strUserName = "";
		}
		/// <summary>
		/// 생성자
		/// </summary>
		///<param name="_userID">사용자ID</param> 
		///<param name="_strUserName">사용자명</param> 
		public CategoryAdmin(string _userID, string _strUserName) {
			m_userID = _userID;
			m_strUserName = _strUserName;

		}
		///<summary>
		/// 사용자ID읽기 함수
		///</summary>
		///<returns>사용자ID</returns>
		public string UserID() {
			return m_userID;
		}
		///<summary>
		/// 사용자명읽기 함수
		///</summary>
		///<returns>사용저명</returns>
		public string UserName() {
			return m_strUserName;
		}
	}
}
