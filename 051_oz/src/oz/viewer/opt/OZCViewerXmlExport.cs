/*
 * Writes report pages as UTF-8 XML under an <OZ> root, either as one file per ExportXml call or,
 * in save-one-file mode, as a single file shared across calls. ExportXml opens the writer, hands
 * each page to zTnZ with a running page number, and closes the file itself unless save-one-file
 * mode is on. In that mode Dispose writes the closing tag instead. SetExportInfo swaps the options
 * and manager between calls, while the writer and the page counter carry over.
 */
using System;
using oz.cframework.cp.io;
using oz.viewer.frame;
using oz.viewer.report;
using oz.viewer.error;
using common.io.file;
using common.io;

/*
 * ＯＺｅの XML出力機能を実現するためのクラスです。
 * 
 */
namespace oz.viewer.opt
{
internal class OZCViewerXmlExport : IDisposable
{
	public OZCViewerXmlExport(OZCViewerOptComponent_Info_Xml pXml, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
	{
		m_pXmlOpt = pXml;
		m_pManager = pManager;
		m_strFile = strFile;
		m_pFrame = pFrame;
		m_pFileList = pFileList;
		m_nPageNo = 1;
		m_bSaveOneFile = pFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
		m_bConcatPage = pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage();
	}

	public void Dispose()
	{
		// The m_bDisposed flag turns repeated calls into no-ops, so the closing tag is written at
		// most once.
		if (!m_bDisposed)
		{
			if (m_bSaveOneFile)
			{
				string t;

				t = "";

				t = "</OZ>\n";
				try
				{
					m_pWriter.write(t);
					m_pWriter.flush();
					m_pWriter.close();
				}
				catch (System.Exception)
				{
					OZCMessage.Showerrmsg(1020090000, 1020090003);
				}
			}
			m_bDisposed = true;
			
			m_pWriter = null;
			m_pXmlOpt = null;
			m_pFrame = null;
			m_pManager = null;
			m_pFileList = null;
		}
	}

	/// <summary>
	/// ＯＺｅＸＭＬを出力するメソッドです。
	/// </summary>
	/// <returns>ファイル出力処理が成功したのかどうか</returns>
	public bool ExportXml()
	{
		if (!oz.cframework.cp.io.Environment.s_beForm)
		{
			OZCMessage.Showerrmsg(1020300000, 1020300001);
			return false;
		}

		OZList<IntPoint> pReportVec = m_pManager.changeTo1DBook();
		if (pReportVec == null)
		{
			OZCMessage.Showerrmsg(1020040000, 1020220001);
			return false;
		}

		m_nReportCount = pReportVec.GetSize();
		if (m_nReportCount < 1)
		{
			return false;
		}

		try
		{
			OZPage pCompo;
			string t = "";
			// m_nPageNo starts at 1, so the first call always opens the file; in save-one-file
			// mode later calls see a higher number and keep appending to the same writer.
			if (!m_bSaveOneFile || m_nPageNo <= 1)
			{
				t = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<OZ>\n";
				java.io.OutputStream pStream = new java.io.BufferedOutputStream(new OZFileOutputStream(m_strFile, m_pFrame.GetMemExportFileMap()));
				m_pWriter = new java.io.OutputStreamWriter(pStream);
				m_pWriter.write(t);
			}
			// Without page concatenation, numbering restarts at 1 on each call, after the open
			// check above has already been made.
			if (m_bSaveOneFile && !m_bConcatPage)
			{
				m_nPageNo = 1;
			}
			for (int i = 0; i < m_nReportCount; ++i)
			{
				if (i == m_nReportCount - 1)
				{
					if (m_bSaveOneFile)
					{
						m_pFrame.GetChildCount();
					}
				}
				
				pCompo = m_pManager.GetPageComponent(pReportVec.GetAt(i), false);
				if (pCompo != null)
				{
					// Null page components are skipped and do not use up a page number.
					new zTnZ(m_pXmlOpt, pCompo, m_pWriter, m_nPageNo);
					++m_nPageNo;				
				}
			}


			if (!m_bSaveOneFile)
			{
				t = "</OZ>\n";
				m_pWriter.write(t);
				m_pWriter.flush();
				m_pWriter.close();

				m_pFileList.add(m_strFile);

			}
			else
			{
				// In save-one-file mode the file name is recorded only once, however many calls
				// append to it.
				if (m_pFileList.GetCount() == 0)
				{
					m_pFileList.add(m_strFile);
				}
			}

			if (pReportVec != null)
			{
				pReportVec.RemoveAll();
				pReportVec = null;
			}
		}
		catch (OZCException e)
		{
			// Only OZCException is handled here; other exceptions leave the method uncaught.
			OZCMessage.Showerrmsg(1020300000, 1020090004, e.getMessage());

			if (pReportVec != null)
			{
				pReportVec.RemoveAll();
				pReportVec = null;
			}

			return false;
		}
		return true;
	}

	public void SetExportInfo(OZCViewerOptComponent_Info_Xml opt, OZCViewerReportManager pManager)
	{
		m_pXmlOpt = opt;
		m_pManager = pManager;
	}

	OZCViewerOptComponent_Info_Xml m_pXmlOpt;
	OZCViewerReportManager m_pManager;
	string m_strFile;
	int m_nReportCount;
	OZList<string> m_pFileList;
	OZCMainFrame m_pFrame;
	bool m_bSaveOneFile;
	bool m_bConcatPage;
	java.io.Writer m_pWriter;
	int m_nPageNo;
	protected bool m_bDisposed;
}
}
