/*
 * Holds the SVG export settings (saving pages as one file, vertical and horizontal page gaps, link
 * URLs, alternative text and frame-by-link) on top of the shared options in the base class. The
 * constructor sets the defaults: image dpi 72, both gaps 10, link URLs saved, alternative text
 * off, frame-by-link on. Clone copies every SVG field into another instance after the base fields
 * are copied. The gap setters take text, parse it and keep the result only if it is zero or more.
 */
using System;

namespace oz.viewer.opt
{
    using oz.viewer.error;
    using oz.viewer.util;
	
	internal class OZCViewerOptSvg:OZCViewerOptBase
	{
		private bool m_bSaveMultiPage;
		private int m_nVerticalPageGap;
		private int m_nHorizontalPageGap;
		private bool m_bSaveLinkURL;
		private bool m_bSaveAlternativeText;
		private bool m_bFrameByLink;
		
		public OZCViewerOptSvg(OZCViewerOptAll pOptAll):base(pOptAll)
		{
			m_nImg_dpi = 72;

			m_bSaveMultiPage = false;
			
			m_nVerticalPageGap = 10;
			m_nHorizontalPageGap = 10;
			
			m_bSaveLinkURL = true;
			m_bSaveAlternativeText = false;
			
			m_bFrameByLink = true;
		}
		
		/// <summary>
		/// The copy goes from this object into pOptBase, not the other way round. pOptBase must be
		/// an OZCViewerOptSvg, or the cast throws InvalidCastException.
		/// </summary>
		public override void Clone(oz.viewer.opt.OZCViewerOptBase pOptBase)
		{
			base.Clone(pOptBase);
			
			OZCViewerOptSvg pSvgBase = (OZCViewerOptSvg)pOptBase;
			pSvgBase.m_bSaveMultiPage = m_bSaveMultiPage;
			pSvgBase.m_nHorizontalPageGap = m_nHorizontalPageGap;
			pSvgBase.m_nVerticalPageGap = m_nVerticalPageGap;
			
			pSvgBase.m_bSaveLinkURL = m_bSaveLinkURL;
			pSvgBase.m_bSaveAlternativeText = m_bSaveAlternativeText;
			
			pSvgBase.m_bFrameByLink = m_bFrameByLink;
		}
		
		public void  SetSaveMultiPage(bool b)
		{
			m_bSaveMultiPage = b;
		}
		
		public bool IsSaveMultiPage()
		{
			return m_bSaveMultiPage;
		}
		
		public int GetHorizontalPageGap()
		{
			return m_nHorizontalPageGap;
		}
		
		/// <summary>
		/// Empty text leaves the gap as it is. Text that fails to parse shows an error message and
		/// also leaves the gap unchanged. A negative number is dropped without any message. For
		/// example, "15" stores 15, while "-3" and "" keep the previous value.
		/// </summary>
		public void SetHorizontalPageGap(string str)
		{
			if (JavaStringMethods.length(str) == 0)
			{
				return ;
			}
			
			// This 10 never reaches the field by itself, because a failed parse returns before the
			// assignment.
			int nVal = 10;
			try
			{
				nVal = Convertor.strToInt(str);
			}
			catch (System.Exception e1)
			{
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010019, OZCMessage.GetMessageFromStrTable("61139"), OZCMessage.GetErrorMessage(e1)); 
				return ;
			}
			if (nVal >= 0)
			{
				m_nHorizontalPageGap = nVal;
			}
		}
		
		public int GetVerticalPageGap()
		{
			return m_nVerticalPageGap;
		}
		
		/// <summary>
		/// This follows the same rules as SetHorizontalPageGap. Here, though, only OZCException
		/// from the parse is caught, so any other exception type goes on to the caller.
		/// </summary>
		public void  SetVerticalPageGap(string str)
		{
			if (JavaStringMethods.length(str) == 0)
			{
				return ;
			}
			
			int nVal = 10;
			try
			{
				nVal = Convertor.strToInt(str);
			}
			catch (OZCException e)
			{
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010019, OZCMessage.GetMessageFromStrTable("61139"), OZCMessage.GetErrorMessage(e)); 
				return ;
			}
			if (nVal >= 0)
			{
				m_nVerticalPageGap = nVal;
			}
		}
		
		public override void  SetSaveLinkURL(bool b)
		{
			m_bSaveLinkURL = b;
		}
		
		public override bool IsSaveLinkURL()
		{
			return m_bSaveLinkURL;
		}
		
		public void  SetSaveAlternativeText(bool b)
		{
			m_bSaveAlternativeText = b;
		}
		
		public bool IsSaveAlternativeText()
		{
			return m_bSaveAlternativeText;
		}
		
		public void  SetFrameByLink(bool b)
		{
			m_bFrameByLink = b;
		}
		
		public bool IsFrameByLink()
		{
			return m_bFrameByLink;
		}
	}
}
