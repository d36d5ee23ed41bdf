/*
 * Exports each valid page of a report as a GIF image file. The constructor cleans up the report
 * name (trims it, turns backslashes into slashes, drops the extension) and splits it into a
 * directory prefix and a base name. Export gets the valid page list, builds an output name for
 * each page from its split info, and passes each page to makePage. makePage draws the page on the
 * UI thread into a white bitmap scaled by DPI and zoom, saves it as GIF through the frame's memory
 * export file map, and records the file in the shared list.
 */
using System;
using System.IO;
using common.io.file;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.res;
using CModPath = zyuZ;
using CModString = JavaStringMethods;
using CModHelper = ViewerContext;
using CViewerComponent = OZPage;
using OZDefine = OZCDC;
using OZCanvas = OZBitmap;

internal class ExportGif {
	private OZCViewerOptGif m_viewerOpt;
	private OZCViewerReportManager m_viewerReportManager;
	private string m_viewerReportname;
	private OZCMainFrame m_mainFrame;
	private OZList<string> m_pExportFileList;
	private string m_sFilePath;
	private string m_sFileName;

	public ExportGif(OZCViewerOptGif opt, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList) {
		m_viewerOpt = opt;
		m_viewerReportManager = pManager;
		m_viewerReportname = strFile;
		m_viewerReportname = CModPath.TrimLeft(m_viewerReportname);
		m_viewerReportname = CModPath.TrimRight(m_viewerReportname);
		m_viewerReportname = m_viewerReportname.Replace('\\', '/');
		// The check uses > 0, so a leading dot is kept: "rep.ozd" becomes "rep", while ".ozd"
		// stays unchanged.
		if (m_viewerReportname.LastIndexOf('.') > 0) {
			m_viewerReportname = m_viewerReportname.Substring(0, m_viewerReportname.LastIndexOf('.'));
		}
		string strPath = m_viewerReportname;
		int i = strPath.LastIndexOf('/');
		// With no slash past position 0, the path is empty and the file name is the whole name.
		m_sFilePath = "";
		m_sFileName = strPath;
		// Example: "dir/rep" gives i = 3, a path of "dir/" and a name of "rep".
		if (i > 0) {
			m_sFilePath = strPath.Substring(0, i + 1);
		}
		if (i > 0) {
			m_sFileName = strPath.Substring(i + 1);
		}
		m_mainFrame = pFrame;
		m_pExportFileList = pFileList;
	}
	public bool Export(String foramt) {
		// With no pages at all, this returns false without showing any message.
		if (m_viewerReportManager.GetTotalVPages(false) < 1) {
			return false;
		}

		String filename = "";

		CViewerComponent pViewerComponent = null;
		JavaMap<string, int> ExportNameMap = new JavaMap<string, int>();
		OZList<string> validPage;
		OZList<IntPoint> tmpValidPage;
		try {
			validPage = new OZList<string>();
			tmpValidPage = CViewerHwpExporter.getValidPageNum(m_viewerOpt, m_viewerReportManager, validPage,
					2097152);
			if (tmpValidPage == null) {
				OZCMessage.Showerrmsg(1020040000, 1020220001);
				return false;
			}

			int validSize = tmpValidPage.GetSize();
			for (int i = 0; i < validSize; i++) {
				pViewerComponent = m_viewerReportManager.GetPageComponent(tmpValidPage.GetAt(i), false);
				if (pViewerComponent != null) {
					String splitinfo = pViewerComponent.IsSplitByPage(256,
							m_sFileName, "");

					// Split info that differs from the base name becomes the export name. When it
					// equals the base name, pages after the first get their validPage entry
					// appended so their names do not collide; for example, "rep" plus "2" gives
					// "rep2".
					if (!CModPath.IsEmpty(splitinfo) && !CModString.equals(splitinfo, m_sFileName)) {
						String exportfilename = pViewerComponent.GetExportFileName(splitinfo, ExportNameMap,
								m_sFilePath, 2097152);
						filename = m_sFilePath + exportfilename + "." + foramt;
					} else if (CModString.equals(splitinfo, m_sFileName)) {
						if (i != 0) {
							splitinfo = splitinfo + validPage.GetAt(i);
						}
						String exportfilename = pViewerComponent.GetExportFileName(splitinfo, ExportNameMap,
								m_sFilePath, 2097152);
						filename = m_sFilePath + exportfilename + "." + foramt;
					}

					makePage(pViewerComponent, filename, foramt, m_pExportFileList);
				}
			}
			tmpValidPage.RemoveAll();
			tmpValidPage = null;
		} catch (Exception) {
			string errMsgBase = CStringResource.GetStringResource("61158");
			OZCMessage.Showerrmsg(1020090000, 1020090012,
					errMsgBase);
			return false;
		}

		return true;
	}
	private void makePage(CViewerComponent page, String file, String format, OZList<string> fileList) {
		int dpi = m_mainFrame.GetDocument().GetDisplayDPI();
		// Report sizes are in 1/72-inch units and are converted to pixels at the display DPI. For
		// example, a width of 595 at 96 DPI gives about 793.3, and a zoom of 150 then rounds it to
		// 1190.
		double width = page.GetReportInformation().GetReportSize().width * dpi / 72.0;
		double height = page.GetReportInformation().GetReportSize().height * dpi / 72.0;

		CModHelper.InvokeUI(delegate () {
			// The zoom option is clamped to 10–1000 when it is set, so the rate ranges from 0.1 to
			// 10.
			float rate = m_viewerOpt.GetZoom() / 100.0f;

			if (!OZDefine.OZ_USE_CANVAS) {
				OZCanvas _image = new OZCanvas((int)CModPath._round(width * rate), (int)CModPath._round(height * rate), 
					CModPath.RGB(255,255,255));
				System.Drawing.Bitmap destimage = null;
				try {
					OZCanvasDC graphics = new OZCanvasDC(page.xmjbQ.xQWbQ, true, false, _image.X65bq(), page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq(), dpi, rate, null, 3);

					page.print(graphics, page, 4);
					graphics.Dispose();

					// The image is taken out before the finally block disposes the drawing bitmap.
					destimage = _image.X55bq();
				} finally {
					_image.Dispose();
				}
				if (destimage != null) {
					OZFileOutputStream os = null;
					try {
						os = new OZFileOutputStream(file, m_mainFrame.GetMemExportFileMap());
						MemoryStream outStream = new MemoryStream();
						destimage.Save(outStream, System.Drawing.Imaging.ImageFormat.Gif);
						os.write(outStream.ToArray());
					} catch (Exception e) {
						OZCMessage.Showerrmsg(1020090000,
								1020090003, OZCMessage.getCauseMesssage(e));
						return;
					} finally {
						if (os != null) {
							os.close();
						}
					}

					fileList.Add(file);
				}
			}
		});
	}
}
