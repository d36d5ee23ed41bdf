/*
 * Reads memo markup for a report and attaches its memo shapes and comments to the matching page
 * components. LoadMemo hands the bytes to OZSAXParser with this object as handler, which then
 * calls startElement, characters and endElement in document order. m_curDepth holds the tag opened
 * last, or a parent level restored on close, and the handlers use it to decide whether a memo may
 * start and where text belongs. A PAGE element selects m_curBands from its V and H attributes;
 * memo elements directly under a BAND of that page become shapes on it, and text gathered in
 * tmpMultiLineString becomes a label caption or the page's comment.
 */
using System;
using System.Text;
using OZStringUtil = zyuZ;
using OZJString = JavaStringMethods;
using OZCComponent = OZCBaseComponent;
using OZCLabel = LabelComponent;
using OZCBand = OZContainer;
using OZCMemoLabel = oz.viewer.highextends.OZMemoLabelShape;
using OZCMemoLine = OZXMemoLine;
using OZCMemoRectangle = OZXMemoRectangle;
using OZCMemoCircle = OZXMemoCircle;

namespace oz.viewer.report
{
	internal class OZCViewerReportMemoLoader : OZSAXHandler
	{
		private const string OZMODI_END_TAG = "</OZMODI>";

		private const string OZMODI = "OZMODI";
		private const string REPORT = "REPORT";
		private const string PAGE = "PAGE";
		private const string BAND = "BAND";
		private const string MEMOLABEL = "OZMEMOLABEL";
		private const string MEMOLINE = "OZMEMOLINE";
		private const string MEMOARROW = "OZMEMOARROW";
		private const string MEMORECTANGLE = "OZMEMORECTANGLE";
		private const string MEMOCIRCLE = "OZMEMOCIRCLE";
		private const string EDITEDLABEL = "OZEDITEDLABEL";
		private const string COMMENT = "OZCOMMENT";

		/// <summary>
		/// Starts at OZMODI; endElement walks it back to a parent level for the tags it knows, and
		/// memo tags are only accepted while it equals BAND.
		/// </summary>
		private string m_curDepth = OZMODI;

		/// <summary>
		/// Text of the current memo label or comment; characters appends chunks to it, and
		/// endElement applies it and then clears it.
		/// </summary>
		private String tmpMultiLineString = "";

		private int hPage = 0;
		private int vPage = 0;

		private OZCComponent m_CurLabel = null;

		private OZCViewerReportManager m_pMgr;
		private OZCPageComponent m_curBands;
		/// <summary>
		/// Set as soon as a PAGE element has non-negative V and H, even if the page lookup then
		/// fails; read through IsFoundPage.
		/// </summary>
		private bool bFoundPage = false;
		private bool m_bIgnoreRevision = false;

		public OZCViewerReportMemoLoader()
		{
		}

		public void LoadMemo(OZCViewerReportManager mgr, byte[] modi, int len, bool bIgnoreRevision)
		{
			m_pMgr = mgr;
			m_bIgnoreRevision = bIgnoreRevision;
			java.io.ByteArrayInputStream modiBA = null;
			OZSAXParser parser = null;
			try
			{
				//modi에 </OZMODI>가 포함되었는지 확인해서 포함되지 않은 경우 파서에서 1043(문서에러) 발생하여 수정
				string strModi = OZJString.GetString(modi, "utf-8");
				// The check looks only at the end of the trimmed text; when the tag is absent, its
				// bytes are copied after the original bytes into a new, longer array, which then
				// replaces modi.
				if (!strModi.Trim().EndsWith(OZMODI_END_TAG))
				{
					byte[] totalModi = new byte[modi.Length + OZJString.getBytes(OZMODI_END_TAG, "utf-8").Length];
					System.Array.Copy(modi, 0, totalModi, 0, modi.Length);
					System.Array.Copy(OZJString.getBytes(OZMODI_END_TAG, "utf-8"), 0, totalModi, modi.Length,
										OZJString.getBytes(OZMODI_END_TAG, "utf-8").Length);
					modi = totalModi;
				}

				modiBA = new java.io.ByteArrayInputStream(modi); // modi:byte[],
				parser = new OZSAXParser(this);
				parser.parse(modiBA, true);
			}
			catch (System.Exception e)
			{
				// A parse failure is reported through OZCMessage and not rethrown, so memos
				// handled before the failure stay attached to their pages.
				oz.viewer.error.OZCMessage.Showerrmsg(1020250000,
									1020250001,
									oz.viewer.error.OZCMessage.GetErrorMessage(e));
			}
			finally
			{
				// Errors from closing the stream are swallowed so cleanup cannot throw out of
				// LoadMemo.
				if (modiBA != null)
				{
					try
					{
						modiBA.close();    
					}
					catch (System.Exception)
					{
					}
				}
				parser = null;
			}
		}

		public void startElement(String namespaceURI, String localName, String tag, OZSAXAttributes attrs)
		{
			if (tag.CompareTo(PAGE) == 0)
			{
				try
				{
					// If reading either number throws, both are set to -1, which leaves m_curBands
					// null so every memo under this page is skipped.
					vPage = OZStringUtil._tcstoi(attrs.getValue("V"));
					hPage = OZStringUtil._tcstoi(attrs.getValue("H"));
				}
				catch (System.Exception)
				{
					vPage = -1;
					hPage = -1;
				}
				if (vPage >= 0 && hPage >= 0)
				{
					try
					{

						bFoundPage = true;

						// The page comes from the manager's document-wide lookup; a failed lookup
						// also leaves m_curBands null.
						m_curBands = (OZCPageComponent) (m_pMgr
								.GetPageComponentAtDoc(vPage, hPage,
										false));
					}
					catch (System.Exception)
					{
						m_curBands = null;
					}
				}
				else
				{
					m_curBands = null;
				}

			}
			else if (tag.CompareTo(BAND) == 0 && m_curDepth.CompareTo(PAGE) == 0)
			{
				// nothing to do
			}
			else if (m_curDepth.CompareTo(BAND) == 0)
			{
				// Only these six tags count as memos, and only while the last opened tag is BAND;
				// any other child of a band changes m_curDepth without creating anything.
				if ((tag.CompareTo(MEMOLABEL) == 0)
						|| (tag.CompareTo(MEMOLINE) == 0)
						|| (tag.CompareTo(MEMOARROW) == 0)
						|| (tag.CompareTo(MEMORECTANGLE) == 0)
						|| (tag.CompareTo(MEMOCIRCLE) == 0)
						|| (tag.CompareTo(EDITEDLABEL) == 0))
				{
					if (m_curBands != null)
					{
						try
						{
							//메모를 출력 Band에 설정하면 페이지 출력 시 메모도 함께 출력됨.
							if (tag.CompareTo(MEMOLABEL) == 0)
							{
								m_CurLabel = new OZCMemoLabel((OZCBand)m_curBands);
							}
							else if (tag.CompareTo(MEMOLINE) == 0)
							{
								m_CurLabel = new OZCMemoLine((OZCBand)m_curBands);
							}
							else if (tag.CompareTo(MEMOARROW) == 0)
							{
								m_CurLabel = new OZCMemoArrow((OZCBand)m_curBands);
							}
							else if (tag.CompareTo(MEMORECTANGLE) == 0)
							{
								m_CurLabel = new OZCMemoRectangle((OZCBand)m_curBands);
							}
							else if (tag.CompareTo(MEMOCIRCLE) == 0)
							{
								m_CurLabel = new OZCMemoCircle((OZCBand)m_curBands);
							}
							else if (tag.CompareTo(EDITEDLABEL) == 0)
							{
								// An edited label is not created: the component at the INDEX
								// position of the page is fetched and flagged as edited, and its
								// caption is replaced in endElement. It gets no attributes and is
								// not added again.
								m_CurLabel = (OZCComponent)m_curBands
										.getComponent(oz.viewer.util.Convertor
												.strToInt(attrs.getValue("INDEX")));
								((OZCLabel)m_CurLabel).setTextEdited(true);
							}
							if (tag.CompareTo(EDITEDLABEL) != 0)
							{
								int size = attrs.getLength();
								String strMargin_x = "";
								String strMargin_y = "";
								// Attributes are applied in document order; the two NOMARGIN
								// values are held back so that the margin-shifted LEFT and TOP set
								// after the loop override any plain LEFT or TOP.
								for (int i = 0; i < size; i++)
								{
									String qName = attrs.getQName(i);
									String value = attrs.getValue(i);
									if (OZJString.equals(qName, "NOMARGINLEFT"))
									{
										strMargin_x = value;
									}
									else if (OZJString.equals(qName, "NOMARGINTOP"))
									{
										strMargin_y = value;
									}
									else
									{
										m_CurLabel.setAttr(qName, value);
									}
								}
								// NOMARGINLEFT is relative to the report margin: with a left
								// margin of 20 and a value of 5, LEFT is set to the string form of
								// 25. TOP is derived the same way from NOMARGINTOP.
								if (OZJString.length(strMargin_x) != 0)
								{
									m_CurLabel.setAttr("LEFT",
											OZStringUtil._toString(m_curBands.GetReportInformation().GetReportMargin().left
											+ OZStringUtil._ttof(strMargin_x)));
								}
								if (OZJString.length(strMargin_y) != 0)
								{
									m_CurLabel.setAttr("TOP",
											OZStringUtil._toString(m_curBands.GetReportInformation().GetReportMargin().top
											+ OZStringUtil._ttof(strMargin_y)));
								}
	                            m_curBands.addComponent(m_CurLabel);
							}
							// Every memo tag, edited labels included, marks the page as needing to
							// be written and as holding a memo.
							m_curBands.setNeedWritePage(true);
							m_curBands.setHasMemo(true);
						}
						catch (System.Exception)
						{
							// A failure while building one memo is reported and parsing continues
							// with the next element.
							oz.viewer.error.OZCMessage.Showerrmsg(
									1020250000,
									1020220002);
						}

					}
				}
			}
			// Runs for every tag, including PAGE and BAND, so after any start m_curDepth names the
			// tag just opened.
			m_curDepth = tag;
		}

		public void endElement(String namespaceURI, String localName, String tag)
		{
			// The decision uses m_curDepth, not the closing tag: text is applied when the
			// innermost open tag was a label or a comment.
			if (m_curDepth.CompareTo(MEMOLABEL) == 0 || m_curDepth.CompareTo(EDITEDLABEL) == 0)
			{
				if (m_CurLabel != null)
				{
	                ((OZCLabel)m_CurLabel).setCaption(tmpMultiLineString);
				}
			}
			else if (m_curDepth.CompareTo(COMMENT) == 0)
			{
				if (m_curBands != null)
				{
	                // The m_bIgnoreRevision value given to LoadMemo is passed along with the
	                // comment text.
	                m_curBands.setCommentData(tmpMultiLineString, m_bIgnoreRevision);
				}
			}
			// Cleared on every closing tag so text does not carry over into the next element.
			tmpMultiLineString = "";
			if ((tag.CompareTo(MEMOLABEL) == 0) || (tag.CompareTo(MEMORECTANGLE) == 0)
					|| (tag.CompareTo(MEMOCIRCLE) == 0)
					|| (tag.CompareTo(MEMOLINE) == 0) || (tag.CompareTo(MEMOARROW) == 0)
					|| (tag.CompareTo(EDITEDLABEL) == 0))
			{
				// Closing a memo returns to band level so the next sibling memo is accepted; tags
				// not listed here leave m_curDepth unchanged.
				m_CurLabel = null;
				m_curDepth = BAND;
			}
			else if (tag.CompareTo(BAND) == 0)
			{
				m_curDepth = PAGE;
			}
			else if (tag.CompareTo(COMMENT) == 0)
			{
				m_curDepth = PAGE;
			}
			else if (tag.CompareTo(PAGE) == 0)
			{
				m_curDepth = REPORT;
			}
			else if (tag.CompareTo(REPORT) == 0)
			{
				m_curDepth = OZMODI;
			}
		}

		public void characters(char[] str, int start, int length)
		{
			// Text is collected only when there is a target for it: a live label on a found page,
			// or a found page for a comment.
			if (m_curDepth.CompareTo(MEMOLABEL) == 0 || m_curDepth.CompareTo(EDITEDLABEL) == 0)
			{
				if (m_curBands != null && m_CurLabel != null)
				{
					tmpMultiLineString += new string(str, start, length);
				}
			}
			else if (m_curDepth.CompareTo(COMMENT) == 0)
			{
				if (m_curBands != null)
				{
					tmpMultiLineString += new string(str, start, length);
				}
			}
		}

		public bool IsFoundPage()
		{
			return bFoundPage;
		}
	}
}
