using System;
using System.IO;

using common.io.file;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.res;

namespace oz.viewer.export
{
	/// <summary>
	/// Writes each selected report page to a JPEG file of its own at the option's zoom and
	/// quality, and adds every written path to the caller's export file list.
	/// </summary>
	internal class CViewJpegExporter
	{
		private readonly OZCViewerOptJpeg m_pOpt;
		private readonly OZCViewerReportManager m_pManager;
		private readonly OZCMainFrame m_pFrame;
		private readonly OZList<string> m_pFileList;
		private readonly string m_strPath;
		private readonly string m_strName;

		public CViewJpegExporter(OZCViewerOptJpeg opt, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
		{
			m_pOpt = opt;
			m_pManager = pManager;
			m_pFrame = pFrame;
			m_pFileList = pFileList;
			// "C:\out\rep.jpg" gives the folder "C:/out/" and the name "rep"; with no folder the
			// folder is empty and the name is the whole name, as in the other image exporters.
			string file = zyuZ.TrimRight(zyuZ.TrimLeft(strFile)).Replace('\\', '/');
			if (file.LastIndexOf('.') > 0)
			{
				file = file.Substring(0, file.LastIndexOf('.'));
			}
			int slash = file.LastIndexOf('/');
			m_strPath = "";
			m_strName = file;
			if (slash > 0)
			{
				m_strPath = file.Substring(0, slash + 1);
				m_strName = file.Substring(slash + 1);
			}
		}

		/// <summary>
		/// Exports the selected pages with the extension format; false when the report has no
		/// pages or a page cannot be written.
		/// </summary>
		public bool Export(string format)
		{
			if (m_pManager.GetTotalVPages(false) < 1)
			{
				return false;
			}
			string fileName = "";
			JavaMap<string, int> nameMap = new JavaMap<string, int>();
			try
			{
				OZList<string> docIds = new OZList<string>();
				OZList<IntPoint> pages = CViewerHwpExporter.getValidPageNum(m_pOpt, m_pManager, docIds, 256);
				if (pages == null)
				{
					OZCMessage.Showerrmsg(1020040000, 1020220001);
					return false;
				}
				for (int i = 0; i < pages.GetSize(); i++)
				{
					OZPage page = m_pManager.GetPageComponent(pages.GetAt(i), false);
					if (page == null)
					{
						continue;
					}
					string prefix = page.IsSplitByPage(256, m_strName, "");
					if (!zyuZ.IsEmpty(prefix) && !JavaStringMethods.equals(prefix, m_strName))
					{
						fileName = m_strPath + page.GetExportFileName(prefix, nameMap, m_strPath, 256) + "." + format;
					}
					else if (JavaStringMethods.equals(prefix, m_strName))
					{
						// Later pages that carry the bare report name get their document id, so
						// they do not overwrite the first page's file.
						if (i != 0)
						{
							prefix += docIds.GetAt(i);
						}
						fileName = m_strPath + page.GetExportFileName(prefix, nameMap, m_strPath, 256) + "." + format;
					}
					MakePage(page, fileName);
				}
			}
			catch (Exception)
			{
				OZCMessage.Showerrmsg(1020090000, 1020090012, CStringResource.GetStringResource("61158"));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Paints the page at the display resolution times the zoom on a white surface and writes
		/// it as JPEG of the option's quality.
		/// </summary>
		private void MakePage(OZPage page, string file)
		{
			int dpi = m_pFrame.GetDocument().GetDisplayDPI();
			double width = page.GetReportInformation().GetReportSize().width * dpi / 72.0;
			double height = page.GetReportInformation().GetReportSize().height * dpi / 72.0;
			float zoom = m_pOpt.GetZoom() / 100.0f;
			int w = (int)zyuZ._round(width * zoom);
			int h = (int)zyuZ._round(height * zoom);

			ViewerContext.InvokeUI(delegate ()
			{
				MemoryStream buffer = new MemoryStream();
				if (!OZCDC.OZ_USE_CANVAS)
				{
					OZBitmap surface = new OZBitmap(w, h, zyuZ.RGB(255, 255, 255));
					System.Drawing.Bitmap bitmap = null;
					try
					{
						OZCanvasDC painter = new OZCanvasDC(page.xmjbQ.xQWbQ, true, false, surface.X65bq(), page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq(), dpi, zoom, null, 3);
						page.print(painter, page, 4);
						painter.Dispose();
						bitmap = surface.X55bq();
					}
					finally
					{
						surface.Dispose();
					}
					if (bitmap == null)
					{
						return;
					}
					BufferedImage.saveJpg_gdiplus(bitmap, buffer, m_pOpt.GetQuality());
				}
				else
				{
					BufferedImage image = new BufferedImage(w, h, 1);
					OZCanvasDC background = new OZCanvasDC(image.XYuq().xl3cQ, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());
					background.FillSolidRect(0, 0, w, h, zyuZ.RGB(255, 255, 255));
					OZCanvasDC painter = new OZCanvasDC(image.XYuq().xl3cQ, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq(), dpi, zoom, null, 3);
					page.print(painter, page, 4);
					System.Windows.Media.Imaging.JpegBitmapEncoder encoder = new System.Windows.Media.Imaging.JpegBitmapEncoder();
					encoder.QualityLevel = Math.Max(1, Math.Min(100, m_pOpt.GetQuality()));
					encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(image.getCanvasBitmap(dpi, dpi)));
					encoder.Save(buffer);
				}
				OZFileOutputStream os = null;
				try
				{
					os = new OZFileOutputStream(file, m_pFrame.GetMemExportFileMap());
					os.write(buffer.ToArray());
				}
				catch (Exception e)
				{
					OZCMessage.Showerrmsg(1020090000, 1020090003, OZCMessage.getCauseMesssage(e));
					return;
				}
				finally
				{
					if (os != null)
					{
						os.close();
					}
				}
				m_pFileList.Add(file);
			});
		}
	}
}
