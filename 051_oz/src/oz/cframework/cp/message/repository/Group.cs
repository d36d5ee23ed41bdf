/*
 * Holds a group ID and group name, fixed at construction; without arguments both start as empty
 * strings, otherwise the two arguments are stored as given.
 */
namespace oz.cframework.cp.message.repository {
	
	using oz.cframework.cp.message.repository;

	internal class Group {
		private string m_groupID;
		private string m_strGroupName;

		public Group() {
			m_groupID = "";
			m_strGroupName = "";
		}

		public Group(string _groupID, string _strGroupName) {
			m_groupID = _groupID;
			m_strGroupName = _strGroupName;

		}

		public string GroupID() {
			return m_groupID;
		}

		public string GroupName() {
			return m_strGroupName;
		}
	}
}
