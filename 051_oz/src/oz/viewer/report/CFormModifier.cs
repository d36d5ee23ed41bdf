/*
 * Builds an XML document as a list of string fragments, covering the pages of the current report:
 * for each page it writes components of selected types and any page comment. GenerateXML calls the
 * Open*, Add* and Close* helpers in a fixed order so the tags nest as OZMODI, then REPORT, then
 * PAGE, then BAND or OZCOMMENT. Afterwards GetTag joins the collected fragments into one string.
 * The fragment list is the only state the methods share.
 */
using System;
using oz.viewer.util;

namespace oz.viewer.report
{
	internal class CFormModifier
	{
		/// <summary>
		/// Component type codes that AddLabel compares against getType(). A component whose type is
		/// not listed here writes nothing.
		/// </summary>
		private const int TYPE_EDITEDLABEL = 44;
		private const int TYPE_SECUTIYLABEL = 47;
		private const int TYPE_MULTIEDITEDLABEL = 61;
		private const int TYPE_PASSWORDLABEL = 63;
		private const int TYPE_MULTISELECTBOX = 64;
		private const int TYPE_CHART = 80;
		private const int TYPE_BAND = 83;
		private const int TYPE_GROUPBAND = 84;
		private const int TYPE_CROSSTABLE = 85;
		private const int TYPE_CROSSTABLE_FIELD = 86;

		/// <summary>
		/// Collects every fragment in order. Nothing here clears it, so GetTag returns all output
		/// since construction, including that of earlier GenerateXML calls.
		/// </summary>
		private OZList<string> m_strarr;
		private OZCViewerReportManager m_pMgr;

		public CFormModifier(OZCViewerReportManager mgr)
		{
			m_pMgr = mgr;
			m_strarr = new OZList<string>();
		}

		/// <summary>
		/// Returns true only when at least one PAGE element was written. The XML header and the
		/// REPORT and OZMODI wrappers are written either way.
		/// </summary>
		public bool GenerateXML(bool bIgnoreRevision)
		{
			OpenXML(m_strarr);
			OpenOZMODI(m_strarr);
			OpenOZReport(m_strarr);

			OZPage page;

			bool bResult = false;
			IReportStructure pageDef = m_pMgr.GetPageStructure(false);
			// When the structure holds several page structures, the one matching the current
			// document's index is used instead.
			if(pageDef.IsPageStructures())
			{
				pageDef = pageDef.GetPageStructure(m_pMgr.m_pDoc.GetIndex());
			}

			// Pages are visited row by row: all horizontal pages k of vertical page j before j+1.
			// Each PAGE tag records the pair as V=j H=k.
			for (int nVPage = pageDef.GetTotalVPage(), j = 0; j < nVPage; j++)
			{
				for (int nHPage = pageDef.GetTotalHPageAt(j), k = 0; k < nHPage; k++)
				{
					page = pageDef.GetPageComponent(j, k);
					
					// Pages for which Xegbq() is true get a BAND at position 0 holding their
					// serialized components. ApplyPageQueue runs on the page before AddLabel reads
					// its components.
					bool isRevisionPage = page.Xegbq();                                                                                                           
					if (isRevisionPage)
					{
						OpenPage(m_strarr, j, k);
						m_pMgr.ApplyPageQueue(page);
						OpenBand(m_strarr, 0);
						AddLabel(m_strarr, page);
						CloseBand(m_strarr);
					}
					String comment = page.getCommentData(bIgnoreRevision);

					if (JavaStringMethods.length(comment) != 0)
					{
						// A page already opened for its band is not opened again, so the comment
						// sits in the same PAGE element.
						if (isRevisionPage == false) OpenPage(m_strarr, j, k);
						
						m_strarr.Add("<OZCOMMENT>");
						m_strarr.Add(OZXmlUtil.convertREF(comment));
						m_strarr.Add("</OZCOMMENT>\n");
					}

					// One ClosePage matches whichever branch opened the page. A page with Xegbq()
					// false and an empty comment writes nothing at all.
					if ((isRevisionPage) || (JavaStringMethods.length(comment) != 0))
					{
						ClosePage(m_strarr);
						bResult = true;
					}
				} 
			}

			CloseReport(m_strarr);
			CloseOZMODI(m_strarr);
			return bResult;
		}  // GenerateXML()

		public void OpenBand(OZList<String> strxml, int pos)
		{
			strxml.Add("<BAND POS=\"");
			strxml.Add(zyuZ.valueOf(pos));
			strxml.Add("\">");
			strxml.Add("\n");
		}  // OpenBand()

		public void OpenXML(OZList<String> strxml)
		{
			strxml.Add("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			strxml.Add("\n");	
		}  // OpenXML()

		public void OpenOZMODI(OZList<String> strxml)
		{
			strxml.Add("<OZMODI VERSION=\"1.0\">");
			strxml.Add("\n");	
		}  // OpenOZMODI()

		public void OpenOZReport(OZList<String> strxml)
		{
			strxml.Add("<REPORT>");
			strxml.Add("\n");	
		}  // OpenOZReport()

		public void OpenPage(OZList<String> strxml, int vPos, int hPos)
		{
			strxml.Add("<PAGE V=\"");
			strxml.Add(zyuZ.valueOf(vPos));
			strxml.Add("\" H=\"");
			strxml.Add(zyuZ.valueOf(hPos));
			strxml.Add("\">");
			strxml.Add("\n");	
		}   // OpenPage()

		/// <summary>
		/// INDEX is the component's position in the page, counting components of every type. If
		/// component 0 is a chart and component 2 an edited label, the label is written with
		/// INDEX="2".
		/// </summary>
		public void AddLabel(OZList<String> strxml, OZPage page)
		{
			for(int i = 0; i < page.size(); i++)
			{ 
				OZCBaseComponent component = page.getComponent(i);

				if (component.getType() == TYPE_CHART)
				{
					zMmZ chart = (zMmZ)component;
					strxml.Add(chart.GetXmlString(page));
				}
				else if (component.getType() == TYPE_CROSSTABLE)
				{
					OZXMemoLine table = (OZXMemoLine)component;
					strxml.Add(table.GetXmlString(page));
				}
				else if (component.getType() == TYPE_CROSSTABLE_FIELD)
				{
					OZCMemoArrow field = (OZCMemoArrow)component;
					strxml.Add(field.GetXmlString(page));
				}
				else if (component.getType() == TYPE_BAND)
				{
					OZXMemoRectangle band= (OZXMemoRectangle)component;
					strxml.Add(band.GetXmlString(page));
				}
				else if (component.getType() == TYPE_GROUPBAND)
				{
					OZXMemoCircle groupBand = (OZXMemoCircle)component;
					strxml.Add(groupBand.GetXmlString(page));
				}
				else if( 
					component.getType() == TYPE_EDITEDLABEL      ||
					component.getType() == TYPE_MULTIEDITEDLABEL ||
					component.getType() == TYPE_PASSWORDLABEL    ||
					component.getType() == TYPE_MULTISELECTBOX   ||
					component.getType() == TYPE_SECUTIYLABEL
					)
				{
					// Label-type components are written only when XQcbq() is true. Their caption
					// passes through OZXmlUtil.convertREF before it goes between the tags.
					if(((LabelComponent)component).XQcbq()) {
						LabelComponent label = (LabelComponent)component;
						String caption = label.getCaption();
						String str = string.Format("<OZEDITEDLABEL INDEX=\"{0}\">{1}</OZEDITEDLABEL>", i, OZXmlUtil.convertREF(caption));
						strxml.Add(str);
					}
				}
			}  // for
		}  // AddLabel()

		public void CloseBand(OZList<String> strxml)
		{
			strxml.Add("</BAND>\n");	
		}  // CloseBand()

		public void CloseOZMODI(OZList<String> strxml)
		{
			strxml.Add("</OZMODI>\n");	
		}  // CloseOZMODI()

		public void ClosePage(OZList<String> strxml)
		{
			strxml.Add("</PAGE>\n");	
		}  // ClosePage()

		public void CloseReport(OZList<String> strxml)
		{
			strxml.Add("</REPORT>\n");	
		}  // CloseReport()

		/// <summary>
		/// Joins the fragments in order with no separator; line breaks come only from the fragments
		/// themselves.
		/// </summary>
		public String GetTag()
		{
			String str = "";
			for(int i=0; i<m_strarr.GetSize(); i++)
			{
				str += m_strarr.ElementAt(i);
			}
			return str;
		}  // GetTag()
	}
}
