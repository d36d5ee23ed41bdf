namespace oz.cframework.cp.message.repository {
	using oz.cframework.cp.message.repository;
	using oz.client.util;
	using common.io;
	using System;
	/// <summary>
	/// 그룹 인포 객체
	/// </summary>
	internal class OZGroupInfo : object {
		/// <summary>
		/// Group keys share the same naming scheme as category keys. The admin count goes under
		/// "u#", and the numbered "u1"/"un1" pairs start at 1.
		/// </summary>
		public const String RP_ATTR_GROUP_ID = "g";
		public const String RP_ATTR_GROUP_NAME = "n";
		public const String RP_ATTR_GROUP_ADMIN_COUNT = "u#";
		public const String RP_ATTR_GROUP_ADMIN_ID = "u";
		public const String RP_ATTR_GROUP_ADMIN_NAME = "un";

		protected string m_strGroupID;
		/// <summary>
		/// 그룹ID 읽기 함수
		/// </summary>
		/// <returns>그룹ID</returns>
		public string GetGroupID() {
			return m_strGroupID;
		}
		/// <summary>
		/// 그룹ID 설정 함수
		/// </summary>
		/// <param name="strNo">그룹ID</param>
		public void SetGroupID(string strNo) {
			m_strGroupID = (String)strNo;
		}
		protected string m_strGroupName;
		/// <summary>
		/// 그룹명 읽기 함수
		/// </summary>
		/// <returns>그룹명</returns>
		public string GetGroupName() {
			return m_strGroupName;
		}
		/// <summary>
		/// 그룹명 설정 함수
		/// </summary>
		/// <param name="strGroupName">그룹명</param>
		public void SetGroupName(string strGroupName) {
			m_strGroupName = (String)strGroupName;
		}
		/// <summary>
		/// The list is created where the field is declared, so it exists even before read is
		/// called.
		/// </summary>
		OZArray<GroupAdmin> m_adminList = new OZArray<GroupAdmin>();
		/// <summary>
		/// 그룹 어드민 객체 추가 함수
		/// </summary>
		/// <param name="admin">그룹 어드민 객체</param>
		public void AddGroupAdmin(GroupAdmin admin) {
			m_adminList.AddTail(admin);
		}
		/// <summary>
		/// 그룹 어드민 객체 얻기 함수
		/// </summary>
		/// <param name="_rtnAdminList">그룹 어드민 리스트</param>
		public void GetGroupAdminList(OZArray<GroupAdmin> _rtnAdminList) {
			// Empties the caller's list and then adds this group's admin objects by reference, in
			// stored order.
			_rtnAdminList.RemoveAll();
			for (int i = 0; i < m_adminList.length(); i++) {
				_rtnAdminList.AddTail(m_adminList.get(i));
			}
		}

		/// <summary>
		/// CJDataInputStream 객체를 읽어 그룹 정보 구조체를 구성하는 함수
		/// </summary>
		/// <param name="_jdis">CJDataInputStream 객체</param>
		public void read(CJDataInputStream _jdis) {
			/// 속성리스트를 통해서 속성을 [파싱]
			/// 각각의 속성을 [해당 멤버변수]에 [대입]
			/// 반복

			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			try {
				oAttributeList.read((CJDataInputStream)_jdis);
			} catch (System.Exception e) {
				throw new CJOZException(e);
			}
			m_strGroupID = oAttributeList.get(RP_ATTR_GROUP_ID);
			m_strGroupName = oAttributeList.get(RP_ATTR_GROUP_NAME);
			// Clear before refilling so that reading twice into the same object does not duplicate
			// admins.
			m_adminList.RemoveAll();
			int adminCount = JOZUtil._ttoi(oAttributeList.get(RP_ATTR_GROUP_ADMIN_COUNT));
			// The suffix runs from 1 to the count. A missing or zero count leaves the admin list
			// empty.
			for (int i = 1; i <= adminCount; i++) {
				AddGroupAdmin(new GroupAdmin(oAttributeList.get(RP_ATTR_GROUP_ADMIN_ID + i), oAttributeList.get(RP_ATTR_GROUP_ADMIN_NAME + i)));
			}
		}

		/// <summary>
		/// CJDataInputStream 객체를 읽어 그룹 정보 구조체를 구성하는 함수
		/// </summary>
		/// <param name="_jdis">CJDataInputStream 객체</param>
		public void readEx(CJDataInputStream _jdis) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			try {
				oAttributeList.read((CJDataInputStream)_jdis);
			} catch (System.Exception e) {
				throw new CJOZException(e);
			}
			m_strGroupID = oAttributeList.get("gID");
			m_strGroupName = oAttributeList.get("gName");
			m_adminList.RemoveAll();
		}

		/// <summary>
		/// 그룹 정보 구조체로 부터 CJDataOutputStream 객체를 구성하는 함수
		/// </summary>
		/// <param name="_jdos">CJDataOutputStream 객체</param>
		public void write(CJDataOutputStream _jdos) {
			CJOZAttributeList oAttributeList = new CJOZAttributeList();
			oAttributeList.put(RP_ATTR_GROUP_ID, m_strGroupID);
			oAttributeList.put(RP_ATTR_GROUP_NAME, m_strGroupName);
			// i gives each admin its 1-based key suffix, which must match what read expects.
			int i = 1;
			oAttributeList.put(RP_ATTR_GROUP_ADMIN_COUNT, JOZUtil.valueOf(m_adminList.GetCount()));
			for (int j = 0; j < m_adminList.length(); j++) {
				GroupAdmin oAdmin = (GroupAdmin)m_adminList.get(j);
				oAttributeList.put(RP_ATTR_GROUP_ADMIN_ID + i, oAdmin.UserID());
				oAttributeList.put(RP_ATTR_GROUP_ADMIN_NAME + i, oAdmin.UserName());
				i++;
			}
			try {
				oAttributeList.write((CJDataOutputStream)_jdos);
			} catch (System.Exception e) {
				throw new CJOZException(e);
			}
		}

		/// <summary>
		/// Dump 출력 함수
		/// </summary>
		public void _printOut() {
			JOZUtil.printf("+++++++++++++ Dumping Group Infomation ++++++++++\n");
			JOZUtil.printf(RP_ATTR_GROUP_ID + " ::    {0}\n", m_strGroupID);
			JOZUtil.printf(RP_ATTR_GROUP_NAME + " ::  {0}\n", m_strGroupName);
			JOZUtil.printf("\n");
		}
	}
}
