/*
 * Exports the input values of report documents as UTF-8 XML files. ExportXml either writes the
 * file at once or, when save-one-file or page concatenation is on, only gathers inputs into
 * m_pInputs or fragments into m_strGroupXml. Dispose then writes the gathered XML to
 * m_strFileName, so it must follow ExportXml for those modes to produce any output. With
 * group-by-report, each document's fragment carries its tree display name, and the fragments share
 * one ozform root.
 */
using commonPackage = zyuZ;
namespace oz.viewer.dlg
{
internal class OZCViewerExportEForm_XmlDlg : System.IDisposable
{
	/// <summary>
	/// Name/value inputs gathered from documents and shared by ExportXml, GetInputXML and Dispose;
	/// cleared after each grouped fragment so that no fragment repeats an earlier document's
	/// inputs.
	/// </summary>
	private oz.client.util.CJOZAttributeList m_pInputs;
	private oz.viewer.opt.OZCViewerOptEForm_Xml m_pOpt;
	private oz.viewer.report.OZCViewerReportManager m_pManager;
	private string m_strFileName; // exported file name
	private OZList<string> m_pFileList; // list of exported files
	private oz.viewer.frame.OZCMainFrame m_pFrame;
	private bool m_bSaveOneFile = false;
	private bool m_bConcatPage = false;
	private bool m_bUAC;
	/// <summary>
	/// Per-document fragments appended by ExportXml; Dispose adds the ozform root around them.
	/// </summary>
	private string m_strGroupXml;
	protected bool m_bDisposed;

	public OZCViewerExportEForm_XmlDlg(oz.viewer.opt.OZCViewerOptEForm_Xml pXml, oz.viewer.report.OZCViewerReportManager pManager, string strFile, oz.viewer.frame.OZCMainFrame pFrame, OZList<string> pFileList)
	{
		m_pOpt = pXml;
		m_pManager = pManager;
		m_strFileName = strFile;
		m_pFrame = pFrame;
		m_pFileList = pFileList;
		m_strGroupXml = "";
		m_bUAC = m_pOpt.GetOptAll().GetOptExport().IsUAC();
		m_pInputs = new oz.client.util.CJOZAttributeList();
	}

	public void Dispose()
	{
		if (!m_bDisposed)
		{
			// Only the deferred modes write here, since the single-file mode already wrote in
			// ExportXml; m_bDisposed keeps a second Dispose from writing again.
			if (m_bSaveOneFile || m_bConcatPage)
			{
				string xml = "";
				xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";
				if (m_pOpt.GetGroupByReport())
				{
					xml += "<ozform>";
					xml += m_strGroupXml;
					xml += "</ozform>";
				}
				else
				{
					xml += GetInputXML(true);
				}
				WriteToFile(m_strFileName, xml);
			}
			m_bDisposed = true;
		}
	}

	public bool DoExport()
	{
		return ExportXml();
	}

	public bool ExportXml()
	{
		m_bSaveOneFile = m_pOpt.GetOptAll().GetOptExport().IsSaveOneFile();
		m_bConcatPage = m_pFrame.GetDocument().GetOptAll().GetOptGlobal().IsConcatPage();
		// The target name is recorded on each call, even in the deferred modes where the file is
		// written only by Dispose.
		m_pFileList.Add(m_strFileName);

		if (!m_bSaveOneFile && !m_bConcatPage)
		{
			string xml = "";
			xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";
			xml += GetInputXML(false);
			WriteToFile(m_strFileName, xml);
		}
		else
		{
			// Concatenated pages read every document, from the window container when previewing
			// and otherwise from the document array, skipping null entries. Without grouping, all
			// inputs merge into m_pInputs, and a name repeated across documents keeps the later
			// value.
			if (m_pFrame.GetDocument().GetOptAll().GetOptGlobal().IsConcatPage() == true)
			{
				int nRptCount = 0;
				bool bPreview = m_pOpt.GetOptAll().GetOptApplet().IsPreview();
				if (bPreview == true)
				{
					nRptCount = m_pFrame.m_wndContainer.GetSize();
				}
				else
				{
					nRptCount = m_pFrame.GetAryDoc().GetCount();
				}
				oz.viewer.doc.OZCViewerReportDoc pDoc;
				for (int i = 0; i < nRptCount; i++)
				{
					if (bPreview == true)
					{
						pDoc = m_pFrame.GetDocAt(i);
					}
					else
					{
						pDoc = m_pFrame.GetAryDoc().GetAt(i);
					}
					if (pDoc != null)
					{
						pDoc.getInputs(pDoc.GetTemplate(), m_pInputs);
                        if (m_pOpt.GetGroupByReport() == true)
                        {
                            m_strGroupXml += m_pFrame.MakeInputXML(m_pInputs, pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), true);
                            m_pInputs.clear();
                        }
					}
				}
			}
			else
			{
				if (m_bSaveOneFile)
				{
					// Without concatenation only the manager's document is read, so each call adds
					// one grouped fragment.
					m_pManager.m_pDoc.getInputs(m_pManager.m_pDoc.GetTemplate(), m_pInputs);
                    if (m_pOpt.GetGroupByReport() == true)
                    {
                        m_strGroupXml += m_pFrame.MakeInputXML(m_pInputs, m_pManager.m_pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), true);
                        m_pInputs.clear();
                    }
				}
			}
		}
		return true;
	}

	public void SetExportInfo(oz.viewer.opt.OZCViewerOptEForm_Xml opt, oz.viewer.report.OZCViewerReportManager pManager)
	{
		m_pOpt = opt;
		m_pManager = pManager;
	}

	private bool WriteToFile(string strRealFileName, string strContent)
	{
		java.io.OutputStreamWriter pfileWriter = null;
		try
		{
			pfileWriter = new java.io.OutputStreamWriter(new global::common.io.file.OZFileOutputStream(strRealFileName, m_pFrame.GetMemExportFileMap()), "UTF-8");
			// Newlines become CRLF before encoding, including the one after the XML declaration.
			strContent = commonPackage.Replace(strContent, "\n", "\r\n");
			pfileWriter.write(strContent);
			pfileWriter.flush();
		}
		catch (System.Exception)
		{
			// Any failure while opening or writing shows a message and returns false; errors on
			// close are ignored.
			oz.viewer.error.OZCMessage.Showerrmsg(1020090000, 1020090003);
			return false;
		}
		finally
		{
			if (pfileWriter != null)
			{
				try
				{
					pfileWriter.close();
				}
				catch (java.io.IOException)
				{
				}
			}
		}
		return true;
	}

	private string GetInputXML(bool bAll)
	{
		// Only Dispose passes true, which goes straight to the inputs already gathered.
		if (!bAll)
		{
		oz.viewer.doc.OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
		if (pDoc == null)
		{
			return "";
		}
		// With concatenated pages, the document that owns the current page is used instead of the
		// frame's document; if there is no page component, the result is empty.
		if (m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage())
		{
			OZPage pPageComponent = pDoc.GetReportManager().GetPageStructure(true).GetPageComponent(pDoc.GetReportManager().GetCurrentVPage(), pDoc.GetReportManager().GetCurrentHPage());
			if (pPageComponent == null)
			{
				return "";
			}
			pDoc = pPageComponent.m_pOwner.GetDocument();
		}

		pDoc.getInputs(pDoc.GetTemplate(), m_pInputs);
        if (m_pOpt.GetGroupByReport() == true)
        {
            m_strGroupXml = "<ozform>" + m_pFrame.MakeInputXML(m_pInputs, pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), true) + "</ozform>";
            return m_strGroupXml;
		}
		}
		return m_pFrame.MakeInputXML(m_pInputs);
	}
}

}
