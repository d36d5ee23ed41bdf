/*
 * Holds a category ID and full name, fixed at construction; without arguments both start as empty
 * strings, otherwise the two arguments are stored unchanged.
 */
namespace oz.cframework.cp.message.repository {
	using oz.cframework.cp.message.repository;
	internal class Category {
		private string m_categoryID;
		private string m_strFullName;

		public Category() {
			m_categoryID = "";
			m_strFullName = "";
		}

		public Category(string _categoryID, string _strFullPath) {
			m_categoryID = _categoryID;
			m_strFullName = _strFullPath;
		}

		public string CategoryID() {
			return m_categoryID;
		}

		public string FullName() {
			return m_strFullName;
		}

	}
}
