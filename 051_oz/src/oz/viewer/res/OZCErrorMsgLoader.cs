/*
 * Maps error codes to messages. CreateErrorResource loads one XML resource per stored index, and
 * the parser feeds entries back through AddElement. Both GetExceptionMsg overloads then fall back
 * to a string resource when a code is unknown or empty.
 */
namespace oz.viewer.res
{
	internal class OZCErrorMsgLoader
	{
		private IntArray m_aryIndex = new IntArray();

		private IntMap<string> m_CodeMap = new IntMap<string>();

		public OZCErrorMsgLoader(IntArray aryIndex)
		{
			m_aryIndex.Copy(aryIndex);
		}

		public string GetExceptionMsg(int nCode)
		{
			string s = "";
			if (m_CodeMap.containsKey(nCode))
			{
				s = m_CodeMap.get(nCode);
			}
			if (s == null || zyuZ.isEmpty(s))
			{
				return CStringResource.GetStringResource("61121");
			}
			return s;
		}

		public string GetExceptionMsg(int nCode, string nResStrID)
		{
			string s = "";
			if (m_CodeMap.containsKey(nCode))
			{
				s = m_CodeMap.get(nCode);
			}
			string text = "";
			if (s == null || JavaStringMethods.length(s) == 0)
			{
				// A nResStrID of "0" selects the default resource 61121; any other id names the
				// fallback resource.
				text = ((!JavaStringMethods.equals(nResStrID, "0")) ? CStringResource.GetStringResource(nResStrID) : CStringResource.GetStringResource("61121"));
			}
			else
			{
				text = s;
			}
			return text;
		}

		public void CreateErrorResource(string str_path, string str_lang)
		{
			byte[] array = null;
			int outSize = 0;
			int count = m_aryIndex.GetCount();
			for (int i = 0; i < count; i++)
			{
				array = CResourceLoader.GetXMLResourceByte(str_lang, str_path, ref outSize, m_aryIndex.GetAt(i));
				if (array != null)
				{
					new OZCErrorMsgParser(this).Parse(array, outSize);
					if (array != null)
					{
						array = null;
					}
				}
			}
		}

		public void AddElement(string code, string msg)
		{
			// Codes arrive as text and are converted with _ttoi.
			m_CodeMap.put(zyuZ._ttoi(code), msg);
		}
	}
}
