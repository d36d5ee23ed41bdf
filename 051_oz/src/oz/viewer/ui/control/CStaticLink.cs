/*
 * Label shown as a link: link colour on creation, the link cursor once a non-empty URL is set, and
 * optional underlining of the URL text.
 */
using System;
using System.Windows.Controls;
using oz.viewer.ui.item;
using System.Windows.Input;
using System.Windows;
using OZStringUtil = zyuZ;

namespace oz.viewer.ui.control
{
	using OZStaticText = UILabel;

	class CStaticLink : OZStaticText
	{
		public const int ulHover = -1;
		public const int ulNone = 0;
		public const int ulAlways = 1;

		private String m_strURL;
		private int m_nUnderline;
		private System.Windows.Input.Cursor m_hLinkCursor;
		private OZColor m_crLinkColour;

		public CStaticLink()
		{
			m_nUnderline = ulHover;
			m_crLinkColour = new OZColor(0, 0, 238);
			m_hLinkCursor = OZUIConst.linkCursor;
			this.setOpacity(1);
			this.setForeground(m_crLinkColour);
		}

		public String GetURL()
		{
			return m_strURL;
		}

		public void SetUnderline(int nUnderline)
		{
			if (m_nUnderline == nUnderline)
			{
				return;
			}

			// Text is rewritten only while visible, and only ulAlways underlines, so ulHover and
			// ulNone both show the plain URL here. The mode is stored either way.
			if (isVisible())
			{
				if (nUnderline == ulAlways)
				{
					setText("<html><u>" + m_strURL + "</u></html>");
				}
				else
				{
					setText(m_strURL);
				}
			}
			m_nUnderline = nUnderline;
		}

		public void SetURL(String strURL)
		{
			m_strURL = strURL;
			if (!OZStringUtil.IsEmpty(m_strURL))
			{
				setCursor(m_hLinkCursor);
			}
		}
	}
}
