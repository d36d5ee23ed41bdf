/*
 * Reads a chart resource description into OZCChartResource: class elements open and close a class,
 * and each type element's NAME and IMAGE, with its text, is added as an element when the type
 * closes.
 */
using System;
using OZStringUtil = zyuZ;

namespace oz.viewer.res
{
	internal class OZCChartResParser : OZSAXHandler
	{
		private OZCChartResource m_pChartRes;
		private string m_strType;
		private string m_strImage;
		private bool isAdd;
		private String m_strExp = "";

		public OZCChartResParser(OZCChartResource pChartRes)
		{
			m_pChartRes = pChartRes;
		}

		public void Parse(byte[] buff, int size)
		{
			OZSAXParser parser = new OZSAXParser(this);

			parser.parse(buff);           
		}

		public void startElement(String namespaceURI, String localName, string tag, OZSAXAttributes attrs)
		{
			if (OZStringUtil.CompareNoCase(tag, "class")==0)
			{
				m_pChartRes.NewClass(attrs.getValue("NAME"), attrs.getValue("TYPE"));
			}
			else if(OZStringUtil.CompareNoCase(tag, "type") == 0)
			{
				m_strType = attrs.getValue("NAME");
				m_strImage = attrs.getValue("IMAGE");
			}
		}
    
		public void endElement(String namespaceURI, String localName, String name)
		{
			if (OZStringUtil.CompareNoCase(name, "class") == 0)
			{
				m_pChartRes.CloseClass();
			}
			else if (OZStringUtil.CompareNoCase(name, "TYPE") == 0)
			{
				// Only types whose gathered text is non-empty are added; the text is then reset
				// for the next type.
				if(isAdd)
				{
					m_pChartRes.AddElement(m_strType, m_strImage, m_strExp);
					m_strExp = "";
				}
            }
        }

		public void characters(char[] str, int start, int length)
		{
			//OZ9-2이후 데이터 처리도 type을 이용함.

			m_strExp += new String(str, start, length);
			if (m_strExp != null)
			{
				// Trimming after every chunk joins chunks without their outer blanks: "a " then
				// "b" gives "ab".
				m_strExp = m_strExp.Trim();
			}
			if (!OZStringUtil.isEmpty(m_strExp))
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
