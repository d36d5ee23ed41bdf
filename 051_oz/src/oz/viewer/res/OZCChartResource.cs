/*
 * Collects chart resource sub-key sets by class type from a server XML resource, which is handed
 * to a parser along with this object. A class is opened by NewClass, filled by AddElement and
 * stored by CloseClass, all sharing the pending type and set. The type and name lists record each
 * NewClass call in order.
 */
namespace oz.viewer.res
{
	class OZCChartResource
	{
		private JavaMap<string, CChartResSubKeys> m_pChartRes = null;
		private OZList<string> m_pListClassType = null;
		private OZList<string> m_pListClassName = null;
		private string m_strType = null;
		private CChartResSubKeys m_pSubTypes = null;

		public OZCChartResource()
		{
			m_pChartRes = new JavaMap<string, CChartResSubKeys>();
			m_pListClassType = new OZList<string>();
			m_pListClassName = new OZList<string>();
			m_strType = "";
		}

		/// <summary>
		/// Only valid between NewClass and CloseClass; at any other time the pending set is null.
		/// </summary>
		public void AddElement(string strType, string strImage, string strExp)
		{
			m_pSubTypes.AddElement(strType, strImage, strExp);
		}

		public void CreateServerResource(string str_path, string str_lang)
		{
			byte[] pByteSvr = null;
			int byteLength = 0;

			pByteSvr = CResourceLoader.GetXMLResourceByte(str_lang, str_path, ref byteLength, 2);

			// A missing resource leaves every collection unchanged.
			if(null == pByteSvr)
				return;

			OZCChartResParser pParser = new OZCChartResParser(this);
			pParser.Parse(pByteSvr, byteLength);
			if(pByteSvr != null)
			{
				pByteSvr = null;
			}
		}

		public void NewClass(string strClass, string strType)
		{
			m_pListClassType.AddTail(strType);
			m_pListClassName.AddTail(strClass);
			m_strType = strType;
			m_pSubTypes = new CChartResSubKeys();
		}

		public void CloseClass()
		{
			// A repeated type replaces its earlier set in the map, while both lists keep both
			// entries.
			m_pChartRes.put(m_strType, m_pSubTypes);
			m_pSubTypes = null;
			m_strType = "";
		}

		public CChartResSubKeys GetChartResSubKeyByClass(string strClassType)
		{
			CChartResSubKeys pRet = null;

			// With an empty map the result stays null.
			foreach(string strKey in m_pChartRes.Keys)
			{
				pRet = m_pChartRes.get(strKey);
				if(JavaStringMethods.equals(strClassType, strKey))
					break;
			}

			return pRet;
		}

		public OZList<string> GetChartClassType()
		{
			return m_pListClassType;
		}

		public OZList<string> GetChartClassName()
		{
			return m_pListClassName;
		}
	}
}
