/*
 * Loads error messages by code: each element start stores its trimmed code attribute, text is
 * collected in currentMessage, and a closing tag passes code and message to OZCErrorMsgLoader when
 * text was found.
 */
using System;
using OZStringUtil = zyuZ;

namespace oz.viewer.res
{
	internal class OZCErrorMsgParser : OZSAXHandler
	{
		private OZCErrorMsgLoader m_pErrMsgLoader;
		String m_str_code;
		String currentMessage = "";
		bool isAdd;

		public OZCErrorMsgParser(OZCErrorMsgLoader ErrMsgLoader)
		{
			m_pErrMsgLoader = ErrMsgLoader;
		}

		public void Parse(byte[] buff, int size)
		{
			OZSAXParser parser = new OZSAXParser(this);
			parser.parse(buff);            
		}

		public void startElement(String namespaceURI, String localName, String tag, OZSAXAttributes attrs)
		{
			// Every element overwrites the code, so the element started last supplies it.
			m_str_code = attrs.getValue("code");
			m_str_code = OZStringUtil.TrimLeft(m_str_code);
			m_str_code = OZStringUtil.TrimRight(m_str_code);
		}
 
		public void endElement(String namespaceURI, String localName, String tag)
		{
			if (isAdd)
			{
				m_pErrMsgLoader.AddElement(m_str_code, currentMessage);
				currentMessage = "";
			}
		}

		public void characters(char[] str, int start, int length)
		{
			currentMessage += new String(str, start, length);
			if(currentMessage != null)
			{
				// Text is trimmed after each chunk, so a message made only of whitespace counts as
				// empty.
				currentMessage = currentMessage.Trim();
			}
			if(!OZStringUtil.isEmpty(currentMessage))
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
