/*
 * Loads resource strings by id: each element start stores its trimmed id attribute, text gathers
 * in str_msg, and a closing tag passes id and text to OZResourceFileLoader when the text is not
 * empty.
 */
using System;
using OZStringUtil = zyuZ;

namespace oz.viewer.res
{
	internal class OZResourceFileParser : OZSAXHandler
	{
		private OZResourceFileLoader m_pResFileLoader;
		private bool isAdd;
		private String m_str_id = "";
		private String str_msg = "";

		public OZResourceFileParser(OZResourceFileLoader resFileLoader)
		{
			m_pResFileLoader = resFileLoader;
		}

		public void Parse(byte[] buff, int size)
		{
            OZSAXParser parser = new OZSAXParser(this);
            
			parser.parse(buff);            
		}

		public void startElement(String namespaceURI, String localName, String tag, OZSAXAttributes attrs)
		{
			m_str_id = attrs.getValue("id");
			m_str_id = OZStringUtil.TrimLeft(m_str_id);
			m_str_id = OZStringUtil.TrimRight(m_str_id);
		}
 
		public void endElement(String namespaceURI, String localName, String name)
		{
			if (isAdd)
			{
				// After adding, both text and id are cleared, so a following close without a new
				// start carries an empty id.
				m_pResFileLoader.AddElement(m_str_id, str_msg);
				str_msg = "";
				m_str_id = "";
			}
		}

		public void characters(char[] str, int start, int length)
		{
			str_msg += new String(str, start, length);
			if (str_msg != null)
			{
				// Trimming after each chunk drops blanks between chunks as well as at the ends.
				str_msg = str_msg.Trim();
			}
			if (!OZStringUtil.isEmpty(str_msg))
			{
				isAdd = true;
			}
			else
			{
				isAdd = false;
			}
		}
	}
}
