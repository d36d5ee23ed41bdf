/*
 * Collects chart type, image and expression strings in three parallel lists, so index i in each
 * list describes one entry. The getters return new lists filled by Copy rather than the stored
 * lists themselves.
 */
namespace oz.viewer.res
{
	class CChartResSubKeys
	{
		private OZList<string> m_TypeList;
		private OZList<string> m_ImageList;
		private OZList<string> m_ExpList;
		public CChartResSubKeys()
		{
			m_TypeList = new OZList<string>();
			m_ImageList = new OZList<string>();
			m_ExpList = new OZList<string>();
		}
		public void AddElement(string strType, string strImage, string strExp) 
		{
			m_TypeList.Add(strType);
			m_ImageList.Add(strImage);
			m_ExpList.Add(strExp);
		}
		public OZList<string> GetChartTypeList()
		{
			var aList = new OZList<string>();
			aList.Copy(m_TypeList);
			return aList;
		}
		public OZList<string> GetChartExpList()
		{
			var aList = new OZList<string>();
			aList.Copy(m_ExpList);
			return aList;
		}
	}
}
