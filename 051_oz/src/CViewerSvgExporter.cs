/*
 * Renders report pages as SVG documents. The constructor splits the target path into a directory
 * and a base name. XJpbq either writes one SVG per page, or stacks pages vertically on one canvas
 * and flushes it to a file whenever a page starts a new split group. With saveOneFile, the final
 * write is left to Dispose. makePage renders each page through an SvgSurface into buffered text;
 * the surfaces also fill the shared defsMap. writeFile joins the header, the defs and the page
 * bodies, then clears every buffer. paintDelegate paints single components and wraps them in links
 * or alternative text.
 */
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;
using OZWPFViewer.viewer;

internal class CViewerSvgExporter : IPaintDelegate
{

	private OZCViewerOptSvg svgOpt = null;

	private OZCViewerReportManager reportManager = null;

	private string fileName = "";

	private bool zipMode = false;

	private OZCMainFrame mainFrame = null;

	private OZList<string> fileList = new OZList<string>();

	private string fileDir = null;

	private string splitName = null;

	private int imageCount;

	private bool saveOneFile;

	private bool singlePage;

	private int pageIndex;

	/// <summary>
	/// Shared with every SvgSurface built in makePage; writeFile emits its entries as the defs
	/// block and clears it, so definitions are collected per output file.
	/// </summary>
	private JavaMap<string, string> defsMap = null;

	/// <summary>
	/// Running size of the combined output: xGibQ is written as the width and xHibQ as the height;
	/// null means no canvas has been started for the current file.
	/// </summary>
	private IntSize canvasSize = null;

	/// <summary>
	/// pageBodies, pageWidths and pageOffsets are parallel lists with one entry per rendered page,
	/// filled by makePage and emptied by writeFile.
	/// </summary>
	private OZList<string> pageBodies = new OZList<string>();

	private IntArray pageWidths = new IntArray();

	private IntArray pageOffsets = new IntArray();

	/// <summary>
	/// Bottom edge of the last stacked page, used to place the next one.
	/// </summary>
	private int currentY;

	private int horizontalGap = 10;

	private int verticalGap = 10;

	protected bool disposed;

	public CViewerSvgExporter(OZCViewerOptSvg opt, OZCViewerReportManager pManager, string strFile, bool isZip, OZCMainFrame pFrame, OZList<string> pFileList): base()
	{
		svgOpt = opt;
		reportManager = pManager;
		fileName = strFile;
		zipMode = isZip;
		mainFrame = pFrame;
		fileList = pFileList;
		imageCount = 0;
		pageIndex = 1;
		currentY = 0;
		canvasSize = null;
		defsMap = new JavaMap<string, string>();
		// Example: " C:\out\report.svg " becomes C:/out/report, with fileDir C:/out/ and splitName
		// report. The extension is cut only when the last dot is past position 0.
		fileName = zyuZ.TrimLeft(fileName);
		fileName = zyuZ.TrimRight(fileName);
		fileName = zyuZ.Replace(fileName, '\\', '/');
		if (fileName.LastIndexOf('.') > 0)
		{
			fileName = zyuZ.substr(fileName, 0, fileName.LastIndexOf('.'));
		}
		string strFilePath = fileName;
		int nNamePos = strFilePath.LastIndexOf('/');
		// A name with no slash, or one starting at position 0, leaves fileDir empty and splitName
		// the whole name.
		fileDir = "";
		splitName = strFilePath;
		if (nNamePos > 0)
		{
			fileDir = zyuZ.substr(strFilePath, 0, nNamePos + (1));
		}
		if (nNamePos > 0)
		{
			splitName = zyuZ.substr(strFilePath, nNamePos + (1));
		}
		fileList = pFileList;
		// The gap defaults of 10 are replaced here by the option values.
		horizontalGap = svgOpt.GetHorizontalPageGap();
		verticalGap = svgOpt.GetVerticalPageGap();
		saveOneFile = mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
		// saveOneFile overrides the multi-page option, so all pages go onto one stacked canvas.
		singlePage = !svgOpt.IsSaveMultiPage();
		if (saveOneFile)
		{
			singlePage = false;
		}
	}

	/// <summary>
	/// In saveOneFile mode XJpbq never writes the file; Dispose writes whatever canvas has built
	/// up, and a write failure only shows an error message.
	/// </summary>
	public void Dispose()
	{
		if (!disposed)
		{
			disposed = true;
			if (saveOneFile == true)
			{
				{
					try
					{
						writeFile(fileName);
					}
					catch (System.Exception e)
					{
						OZCMessage.Showerrmsg(1020090000, 1020090003);
					}
				}
			}
		}
	}

	/// <summary>
	/// Lets the same instance export another report; pageIndex, canvasSize and the buffers are
	/// kept, so in saveOneFile mode further pages join the same canvas.
	/// </summary>
	public void SetExportInfo(OZCViewerOptSvg opt, OZCViewerReportManager pManager)
	{
		svgOpt = opt;
		reportManager = pManager;
	}

	public bool XJpbq()
	{
		/*Export Page*/
		if (reportManager.GetTotalVPages(false) < 1)
		{
			return false;
		}
		OZPage somePage;
		string curFile = "";
		string @group;
		string CurFileGroup = "";
		JavaMap<string, int> htFileNameCounter = new JavaMap<string, int>();
		int i;
		/*Check Target page Count & Page Number*/
		if (singlePage)
		{
			// One SVG per page. A group equal to splitName gets, after the first page, entry i of
			// strPageVector (the list handed to getValidPageNum) appended. An empty group keeps
			// curFile from the previous page.
			OZList<string> strPageVector = new OZList<string>();
			OZList<IntPoint> vVisiblePage = CViewerHwpExporter.getValidPageNum(svgOpt, reportManager, strPageVector, 512);
			if (vVisiblePage == null)
			{
				OZCMessage.Showerrmsg(1020040000, 1020220001);
				return false;
			}
			int nValidPageCount = vVisiblePage.GetSize();
			for (i = 0; i < nValidPageCount; i++)
			{
				somePage = reportManager.GetPageComponent(vVisiblePage.GetAt(i), false);
				if (somePage != null)
				{
					@group = somePage.IsSplitByPage(512, splitName, "");
					if (!zyuZ.IsEmpty(@group) && !JavaStringMethods.equals(@group, splitName))
					{
						CurFileGroup = @group;
						string strFileName = somePage.GetExportFileName(@group, htFileNameCounter, fileDir, 512);
						curFile = fileDir + strFileName;
					}
					else if (JavaStringMethods.equals(@group, splitName))
					{
						if (i != 0)
						{
							@group += strPageVector.GetAt(i);
						}
						string strFileName = somePage.GetExportFileName(@group, htFileNameCounter, fileDir, 512);
						curFile = fileDir + strFileName;
					}
					// In this mode makePage writes the file itself.
					makePage(somePage, curFile);
				}
			}
			vVisiblePage.RemoveAll();
			vVisiblePage = null;
		}
		else
		{
			OZList<IntPoint> vVisiblePage = CViewerHwpExporter.getValidPageNum(svgOpt, reportManager, null, 512);
			if (vVisiblePage == null)
			{
				OZCMessage.Showerrmsg(1020040000, 1020220001);
				return false;
			}
			int nValidPageCount = vVisiblePage.GetSize();
			bool isStarting = false;
			for (i = 0; i < nValidPageCount; i++)
			{
				somePage = reportManager.GetPageComponent(vVisiblePage.GetAt(i), false);
				if (somePage != null)
				{
					int curWidth = (int)somePage.GetReportInformation().GetReportSize().xHibQ;
					int curHeight = (int)somePage.GetReportInformation().GetReportSize().xGibQ;
					if (canvasSize == null)
					{
						// The first page starts the canvas at its own size plus a gap on each
						// side. Later pages widen it to the widest page and add their height plus
						// one gap. Example with gaps of 10 and two pages sized 600 by 800: the
						// canvas is 620 by 820, then 620 by 1630. curHeight holds the report
						// size's xGibQ, which writeFile emits as the width.
						canvasSize = new IntSize(curHeight + (horizontalGap * 2), curWidth + (verticalGap * 2));
						isStarting = true;
					}
					@group = somePage.IsSplitByPage(512, splitName, CurFileGroup);
					if (!zyuZ.IsEmpty(@group))
					{
						// A new group flushes the previous canvas under the old fileName before
						// fileName switches; with saveOneFile only the very first page names the
						// file and later groups are ignored.
						if (!saveOneFile || pageIndex == 1)
						{
							CurFileGroup = @group;
							if (pageIndex != 1)
							{
								// 탭을 스위치로 바꿀때 마다 파일을 생성 하도록 변경
								writeFile(fileName);
								canvasSize = new IntSize(curHeight + (horizontalGap * 2), curWidth + (verticalGap * 2));
								isStarting = true;
							}
							string strFileName = somePage.GetExportFileName(@group, htFileNameCounter, fileDir, 512);
							fileName = fileDir + strFileName;
						}
					}
					if (!isStarting)
					{
						canvasSize.xGibQ = zyuZ.__max(canvasSize.xGibQ, curHeight + (horizontalGap * 2));
						canvasSize.xHibQ = (canvasSize.xHibQ + (curWidth + verticalGap));
					}
					else
					{
						isStarting = false;
					}
					// curFile stays empty here; makePage reads its file argument only in
					// single-page mode.
					makePage(somePage, curFile);
					pageIndex++;
				}
			}
			vVisiblePage.RemoveAll();
			vVisiblePage = null;
			/*      최종 파일 생성		        */
			if (!saveOneFile) writeFile(fileName);
		}
		return true;
	}

	/// <summary>
	/// Writes the XML header and an svg root sized by canvasSize, then the defs, then each buffered
	/// page body. In multi-page mode each body is preceded by a group translated to centre the page
	/// horizontally at its offset: a canvas width of 620 and a page width of 600 give x = 10.
	/// </summary>
	private void writeFile(string file)
	{
		TextBuilder sb = new TextBuilder();
		string root = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n";
		sb.write(root);
		root = "<svg xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" xml:space=\"preserve\" width=\"";
		root = root + (zyuZ._toString<int>(canvasSize.xGibQ));
		root = root + ("px\" height=\"");
		root = root + (zyuZ._toString<int>(canvasSize.xHibQ));
		root = root + ("px\" viewBox=\"0 0 ");
		root = root + (zyuZ._toString<int>(canvasSize.xGibQ));
		root = root + (" ");
		root = root + (zyuZ._toString<int>(canvasSize.xHibQ));
		root = root + ("\">\n");
		sb.write(root);
		IntSize dim = new IntSize(canvasSize.xGibQ, canvasSize.xHibQ);
		// The written canvas is cleared; after a group switch the caller starts the next one.
		canvasSize = null;
		sb.write("<defs>\n");
		// s inverts defsMap, so entries come out in ascending order of defsMap's values. Each
		// value is written as the id, followed by its defsMap key; keys sharing one value keep a
		// single entry.
		OZTreeMap<string, string> s = new OZTreeMap<string, string>();
		System.Collections.Generic.IEnumerator<string> iterator = (System.Collections.Generic.IEnumerator<string>)defsMap.Keys.GetEnumerator();
		while (((System.Collections.IEnumerator)iterator).MoveNext())
		{
			string key = iterator.Current;
			string tmp = defsMap.@get(key);
			s.put(tmp, key);
		}
		OZTreeMap<string, string>.Entry v = s.getMin();
		while (v != null)
		{
			string key = v.getKey();
			string tmp = v.getValue();
			if (key.IndexOf("svg_img_") >= 0)
			{
				sb.write("<symbol");
			}
			else
			{
				sb.write("<g");
			}
			sb.write(" id=\"");
			sb.write(key);
			sb.write("\"");
			sb.write(tmp);

			sb.write("\n");

			v = s.nextEntry(v);
		}
		sb.write("</defs>\n");
		// In zipMode nothing is written and fileList is left unchanged, but the buffers below are
		// still cleared.
		if (!zipMode)
		{
			fileList.Add(file + ".svg");
			java.io.OutputStreamWriter osw = null;
			try
			{
				osw = new java.io.OutputStreamWriter(new common.io.@file.OZFileOutputStream(file + ".svg", mainFrame.GetMemExportFileMap()), "UTF-8");
				osw.write(sb.XJnq());
				for (int i = 0; i < pageBodies.GetCount(); i++)
				{
					string body;
					if (!singlePage)
					{
						body = "<g  transform=\"translate(";
						body = body + zyuZ._toString((dim.xGibQ - pageWidths.GetAt(i)) / 2f);
						body = body + ", ";
						body = body + zyuZ._toString<int>(pageOffsets.GetAt(i));
						body = body + ")\">";
						osw.write(body);
					}
					body = pageBodies.GetAt(i);
					osw.write(body);
				}
				osw.write("</svg>\n");
				osw.flush();
			}
			catch (System.Exception e)
			{
				// Write errors are rethrown as OZCException; a failure while closing the stream is
				// ignored.
				throw new OZCException(e);
			}
			finally
			{
				if (osw != null)
				{
					try
					{
						osw.close();
					}
					catch (java.io.IOException e)
					{
					}
				}
			}
		}
		// This clearing is what lets the next group or page start from an empty canvas.
		pageBodies.RemoveAll();
		pageWidths.RemoveAll();
		pageOffsets.RemoveAll();
		defsMap.clear();
		currentY = 0;
	}

	/// <summary>
	/// Renders one page through an SvgSurface into its own text buffer. In multi-page mode it
	/// records the page width and offset, wraps the page in a nested svg and outlines it in thin
	/// dark grey. In single-page mode it sets the canvas to the exact page size and writes the file
	/// at once.
	/// </summary>
	private void makePage(OZPage page, string file)
	{
		int nWidth = (int)page.GetReportInformation().GetReportSize().xGibQ;
		int nHeight = (int)page.GetReportInformation().GetReportSize().xHibQ;
		TextBuilder root = new TextBuilder();
		if (!singlePage)
		{
			pageWidths.Add(nWidth);
			// Offsets step by page height plus gap: with a gap of 10 and height 800, pages land at
			// 10, 820, 1630.
			pageOffsets.Add(currentY + verticalGap);
			currentY = (currentY + (nHeight + verticalGap));
			string body = "<svg width=\"";
			body = body + nWidth;
			body = body + ("px\" height=\"");
			body = body + nHeight;
			body = body + ("px\" viewBox=\"0 0 ");
			body = body + nWidth;
			body = body + (" ");
			body = body + nHeight;
			body = body + ("\">\n");
			root.write(body);
		}
		SvgSurface dc = new SvgSurface(page.Xvfbq(), page.xCSbQ, page.xmjbQ.xQWbQ, root, nWidth, nHeight, 3, mainFrame, defsMap, (page.xmjbQ.X5kbq()), page.xmjbQ.xxWbQ, (page.xmjbQ.Xxkbq()), (page.xmjbQ.X9kbq()));
		dc.SetFrameByLink(svgOpt.IsFrameByLink());
		page.print(dc, this, 2);
		if (!singlePage)
		{
			LinePen svgPen = dc.CreateThinPen(zyuZ.RGB(64, 64, 64));
			LinePen oldPen = dc.SelectPen(svgPen);
			FillBrush oldBrush = dc.SelectBrush(null);
			dc.BeginPath();
			dc.MoveTo(0, 0);
			dc.LineTo(nWidth, 0);
			dc.LineTo(nWidth, nHeight);
			dc.LineTo(0, nHeight);
			dc.CloseFigure();
			dc.EndPath();
			dc.SelectPen(oldPen);
			dc.SelectBrush(oldBrush);
		}
		if (dc != null)
		{
			dc.Dispose();
			dc = null;
		}
		if (!singlePage)
		{
			// The extra closing g ends the translate group that writeFile opens before this body.
			root.write("</svg>\n");
			root.write("</g>\n");
			pageBodies.Add(root.XJnq());
		}
		else
		{
			canvasSize = new IntSize(nWidth, nHeight);
			pageBodies.Add(root.XJnq());
			writeFile(file);
		}
	}

	/// <summary>
	/// Wraps the component in a link when the option is on and the link type is 17 or 18 with a
	/// non-empty URL. Wraps it in alternative text when that option is on and the text is not
	/// empty. The casts assume pDC is an SvgSurface. The wrappers close in reverse order,
	/// alternative text first, so they nest.
	/// </summary>
	public void paintDelegate(OZCDC pDC, OZCBaseComponent tmp, bool bNoFrame, int nIndexInPage)
	{
		int cType = -1;
		cType = tmp.getType();
		bool hasLink = false;
		if (svgOpt.IsSaveLinkURL())
		{
			OZLinkOption link = tmp.getLinkOpt(0, 0);
			if (link != null)
			{
				if (link.getType() == 17 || link.getType() == 18)
				{
					string strURL = link.XWnbq();
					if (!zyuZ.IsEmpty(strURL))
					{
						((SvgSurface)(pDC)).StartLink(strURL, link.XUnbq());
						hasLink = true;
					}
				}
			}
		}
		bool hasDescription = false;
		if (svgOpt.IsSaveAlternativeText() && !zyuZ.IsEmpty(tmp.XqYq()))
		{
			hasDescription = true;
			((SvgSurface)(pDC)).StartAlternativeText(tmp.XqYq());
		}
		// Labels passing this type test are drawn as a raster image made at the option's image DPI
		// and stretched to the component bounds, with the frame painted on top unless bNoFrame is
		// set.
		if (InputComponentTypes.getDynamicType(cType) == 7 && ((LabelComponent)tmp).Xtcbq() == 5 && ((LabelComponent)tmp).XNbbq() == false)
		{
			string filename = "";
			byte[] data = paintImage(tmp, true, ref filename);
			imageCount++;
			BufferedImage pngOrg = getPicture(data);
			pDC.drawImage_(pngOrg, filename, (int)tmp.getLeft(), (int)tmp.getTop(), (int)tmp.getWidth(), (int)tmp.getHeight(), 0, 0, pngOrg.getWidth(), pngOrg.getHeight());
			if (!bNoFrame) ((LabelComponent)tmp).paintFrame(pDC, tmp.getLeft(), tmp.getTop());
		}
		else
		{
			// With bNoFrame the label's background and contents are painted without its frame.
			if (bNoFrame)
			{
				((LabelComponent)tmp).paintBackground(pDC, tmp.getLeft(), tmp.getTop());
				((LabelComponent)tmp).paintContents(pDC, tmp.getLeft(), tmp.getTop());
			}
			else
			{
				tmp.paint(pDC);
			}
		}
		if (hasDescription == true) ((SvgSurface)pDC).Xo2bq();
		if (hasLink == true) ((SvgSurface)pDC).Xp2bq();
	}


	/// <summary>
	/// fileName is passed through unchanged, so drawImage_ receives an empty name.
	/// </summary>
	private byte[] paintImage(OZCBaseComponent comp, bool bNoFrame, ref string fileName)
	{
		return HwpmlPageWriter.s_paintImage(comp, svgOpt.GetImageDpi(), false, bNoFrame);
	}

	/// <summary>
	/// Returns null when the data cannot be read.
	/// </summary>
	private BufferedImage getPicture(byte[] data)
	{
		try
		{
			return zBBZ.read(data);
		}
		catch (System.Exception e)
		{
		}
		return null;
	}
}
