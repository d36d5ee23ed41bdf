using System;

using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.res;

namespace oz.viewer.export
{
	/// <summary>
	/// Writes the selected report pages into PDF files: each page is drawn by the PDF drawing
	/// surface PdfSurface through the PDF writer OZPdfWriter, at the report's size in points, with the PDF
	/// options' document information, passwords and permissions, font embedding, minimum font
	/// resolution and JPEG quality. A page whose split name differs from the previous page's
	/// starts a new file. With the save-one-file export option the file stays open across DoExport
	/// calls, so the pages of several reports go into one file, which Dispose finishes.
	/// </summary>
	internal class CViewerPdfExporter : IDisposable
	{
		private OZCViewerOptPDF m_pOpt;
		private OZCViewerReportManager m_pManager;
		private readonly OZCMainFrame m_pFrame;
		private readonly OZList<string> m_pFileList;
		private readonly string m_strFile;
		private readonly string m_strPath;
		private readonly string m_strName;
		private readonly string m_strExt;
		private readonly bool m_bSaveOneFile;

		private OZPdfWriter m_writer;
		private PdfSurface m_surface;
		private string m_strCurrentFile;

		public CViewerPdfExporter(OZCViewerOptPDF opt, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
		{
			m_pOpt = opt;
			m_pManager = pManager;
			m_pFrame = pFrame;
			m_pFileList = pFileList;
			// "C:\out\rep.pdf" gives the folder "C:/out/", the name "rep" and the extension "pdf".
			string file = zyuZ.TrimRight(zyuZ.TrimLeft(strFile)).Replace('\\', '/');
			m_strFile = file;
			m_strExt = "pdf";
			if (file.LastIndexOf('.') > 0)
			{
				m_strExt = file.Substring(file.LastIndexOf('.') + 1);
				file = file.Substring(0, file.LastIndexOf('.'));
			}
			int slash = file.LastIndexOf('/');
			m_strPath = slash >= 0 ? file.Substring(0, slash + 1) : "";
			m_strName = file.Substring(slash + 1);
			m_bSaveOneFile = pFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
		}

		/// <summary>The options and the report of the next DoExport.</summary>
		public void SetExportInfo(OZCViewerOptPDF opt, OZCViewerReportManager pManager)
		{
			m_pOpt = opt;
			m_pManager = pManager;
		}

		/// <summary>
		/// Draws the selected pages into their files; false when the report has no pages, no page
		/// is selected or a file cannot be written.
		/// </summary>
		public bool DoExport()
		{
			if (m_pManager.GetTotalVPages(false) < 1)
			{
				return false;
			}
			try
			{
				OZList<IntPoint> pages = CViewerHwpExporter.getValidPageNum(m_pOpt, m_pManager, null, OZCBaseComponent.EXPORT_PDF);
				if (pages == null)
				{
					OZCMessage.Showerrmsg(1020040000, 1020220001);
					return false;
				}
				JavaMap<string, int> nameMap = new JavaMap<string, int>();
				string splitName = "";
				for (int i = 0; i < pages.GetSize(); i++)
				{
					OZPage page = m_pManager.GetPageComponent(pages.GetAt(i), false);
					if (page == null)
					{
						continue;
					}
					string newSplitName = page.IsSplitByPage(OZCBaseComponent.EXPORT_PDF, m_strName, splitName);
					if (!zyuZ.isEmpty(newSplitName) && (!m_bSaveOneFile || m_writer == null))
					{
						splitName = newSplitName;
						EndFile();
						StartFile(m_strPath + page.GetExportFileName(newSplitName, nameMap, m_strPath, OZCBaseComponent.EXPORT_PDF) + "." + m_strExt, page);
					}
					else if (m_writer == null)
					{
						StartFile(m_strFile, page);
					}
					DrawPage(page);
				}
				if (!m_bSaveOneFile)
				{
					EndFile();
				}
			}
			catch (Exception e)
			{
				ViewerException.printStackTrace_Debug(e);
				OZCMessage.Showerrmsg(1020090000, 1020090012, CStringResource.GetStringResource("61158"));
				return false;
			}
			return true;
		}

		private void StartFile(string file, OZPage page)
		{
			m_strCurrentFile = file;
			m_writer = new OZPdfWriter(file, 1);
			m_writer.SetInfo(m_pOpt.GetTitle(), m_pOpt.GetSubject(), m_pOpt.GetAuthor(), m_pOpt.GetKeyWord(), m_pOpt.GetCreator());
			// Printing, copying and the changes the option allows: 1 comments and form fields, 2 the
			// page layout, 3 anything.
			int changeable = m_pOpt.GetChangeable();
			int permissions = -64 | (m_pOpt.GetPrintable() ? 4 : 0) | (m_pOpt.IsContentsCopy() ? 16 : 0)
				| ((changeable & 2) != 0 ? 8 : 0) | ((changeable & 1) != 0 ? 32 : 0);
			m_writer.SetPasswords(m_pOpt.GetUserPassword(), m_pOpt.GetMasterPassword(), permissions);
			OZReportTemplate report = page.xmjbQ;
			ViewerContext.InvokeUI(delegate ()
			{
				m_surface = new PdfSurface(report.xQWbQ, file, 3, m_writer, m_pFrame, report.X5kbq(), report.xxWbQ, report.Xxkbq(),
					m_pOpt.GetMinFontDPI(), m_pOpt.IsFontEmbed(), m_pOpt.GetJpgQuality());
			});
		}

		/// <summary>Draws the page on a page of the current file, at the report's size in points.</summary>
		private void DrawPage(OZPage page)
		{
			OZCViewerReportInformation info = page.GetReportInformation();
			double width = info.GetReportSize().width;
			double height = info.GetReportSize().height;
			ViewerContext.InvokeUI(delegate ()
			{
				m_surface.begin_page(width, height, page.xmjbQ.X9kbq());
				page.print(m_surface, page, 3);
				m_surface.XIwq();
			});
		}

		/// <summary>Finishes the current file and adds it to the export file list.</summary>
		private void EndFile()
		{
			if (m_writer == null)
			{
				return;
			}
			OZPdfWriter writer = m_writer;
			PdfSurface surface = m_surface;
			m_writer = null;
			m_surface = null;
			ViewerContext.InvokeUI(delegate ()
			{
				surface.Dispose();
			});
			if (surface.XNwq())
			{
				writer.EndDoc();
				m_pFileList.Add(m_strCurrentFile);
			}
		}

		public void Dispose()
		{
			try
			{
				EndFile();
			}
			catch (Exception e)
			{
				ViewerException.printStackTrace_Debug(e);
			}
		}
	}
}
