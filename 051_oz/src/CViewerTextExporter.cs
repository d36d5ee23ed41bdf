/*
 * Writes the visible report pages as CSV or plain text, or, with the keep-form option, as text
 * produced by zKnZ. XJpbq streams pages through one shared writer. It opens a new file whenever a
 * page starts a split group or, for CSV, passes the row limit, and records each finished file in
 * fileList. With saveOneFile the writer stays open across calls, so later reports go into the same
 * file, and Dispose closes it.
 */
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;
using zKnZ = oz.viewer.opt.ZKnzBook;

internal class CViewerTextExporter : System.IDisposable
{

	private OZCViewerOptTxt txtOpt = null; //!< OZCViewerOptTxt 인스턴스

	private OZCViewerReportManager reportManager = null; //!< OZCViewerReportManager 인스턴스

	private string fileName = ""; //!< 화일 이름

	private string exportType = ""; //!< csv, txt로 저장하는지의 여부

	private int totalPage; //!< 총 페이지 수

	private OZList<string> fileList = null; //!< 생성된 임시 화일 이름을 보관한다.

	private string fileDir = null; //!< 화일 디렉토리

	private string splitName = null; //!< split by page name

	private java.io.Writer writer = null; //!< Writer

	/// <summary>
	/// Counts pages over the instance's lifetime, not per call; only page 1 is treated as the
	/// first.
	/// </summary>
	private int pageIndex;

	private bool saveOneFile;

	private OZCMainFrame mainFrame = null;

	protected bool disposed;

	public CViewerTextExporter(OZCViewerOptTxt pTxt, OZCViewerReportManager pManager, string strFile, string type, OZCMainFrame pFrame, OZList<string> pFileList)
	{
		txtOpt = pTxt;
		reportManager = pManager;
		fileName = strFile;
		exportType = type;
		mainFrame = pFrame;
		fileList = pFileList;
		pageIndex = 1;
		// Same split as in the SVG exporter but without trimming; fileName itself keeps the
		// original path until the first group opens a file.
		string strFileName = strFile;
		strFileName = strFileName.Replace('\\', '/');
		if (strFileName.LastIndexOf('.') > 0)
		{
			strFileName = zyuZ.substr(strFileName, 0, strFileName.LastIndexOf('.'));
		}
		int nNamePos = strFileName.LastIndexOf('/');
		fileDir = "";
		splitName = strFileName;
		if (nNamePos > 0)
		{
			fileDir = zyuZ.substr(strFileName, 0, nNamePos + (1));
		}
		if (nNamePos > 0)
		{
			splitName = zyuZ.substr(strFileName, nNamePos + (1));
		}
		saveOneFile = pFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
	}

	/// <summary>
	/// The writer is closed here only in saveOneFile mode, the one case where XJpbq leaves it open;
	/// close errors are ignored.
	/// </summary>
	public void Dispose()
	{
		if (!disposed)
		{
			if (saveOneFile)
			{
				{
					try
					{
						if (writer != null)
						{
							writer.close();
							writer = null;
						}
					}
					catch (System.Exception e)
					{
					}
				}
			}
			disposed = true;
		}
	}

	public bool XJpbq()
	{
		/*Export Page*/
		string type = exportType;
		type = type.ToLower();
		bool bCSV;
		int nLimitRow;
		// A row limit applies only to CSV; 0 turns row-based splitting off.
		if (zyuZ.CompareNoCase(type, "csv") == 0)
		{
			bCSV = true;
			nLimitRow = txtOpt.GetFileRowLimit();
		}
		else
		{
			bCSV = false;
			nLimitRow = 0;
		}
		OZList<IntPoint> vVisiblePage = CViewerHwpExporter.getValidPageNum(txtOpt, reportManager, null, txtOpt.IsKeepForm() ? 131072 : bCSV ? 128 : 64);
		if (vVisiblePage == null)
		{
			OZCMessage.Showerrmsg(1020040000, 1020220001);
			return false;
		}
		totalPage = vVisiblePage.GetSize();
		// No visible pages returns false before any file is opened.
		if (totalPage < 1) return false;
		OZPage somePage;
		bool isFirstCSVFile = false;
		bool isLastTXTFile = false;
		try
		{
			string CurFileGroup = "";
			JavaMap<string, int> htFileNameCounter = new JavaMap<string, int>();
			int rowCount = 0;
			for (int i = 0; i < totalPage; i++)
			{
				if (pageIndex == 1) isFirstCSVFile = true; else isFirstCSVFile = false;
				if (i == totalPage - 1)
				{
					// The last page of a call is marked last unless saveOneFile is on and
					// mainFrame reports child frames.
					if (!saveOneFile || (saveOneFile && mainFrame.GetChildCount() == 0))
					{
						isLastTXTFile = true;
					}
				}
				else
				{
					isLastTXTFile = false;
				}
				somePage = reportManager.GetPageComponent(vVisiblePage.GetAt(i), false);
				if (somePage != null)
				{
					string group = somePage.IsSplitByPage(bCSV ? 128 : 64, splitName, CurFileGroup);
					int nRowCount = 0;
					// chkRow counts this page's rows. When the running total passes the limit on a
					// page with no group, splitName is used as the group to force a new file.
					// Example: with a limit of 100 and pages of 60 and 50 rows, 110 exceeds it, so
					// the second page opens a new file and rowCount restarts at 50.
					if (nLimitRow != 0)
					{
						nRowCount = chkRow(somePage, bCSV);
						rowCount += nRowCount;
						if (nLimitRow < rowCount && zyuZ.IsEmpty(group))
						{
							group = splitName;
						}
					}
					if (!zyuZ.IsEmpty(group))
					{
						if (!saveOneFile || pageIndex <= 1)
						{
							CurFileGroup = group;
							// The previous file is closed and listed before fileName is
							// overwritten below; page 1 has nothing to close.
							if (!isFirstCSVFile)
							{
								/*Close current output stream and set next output stream*/
								try
								{
									if (writer != null)
									{
										writer.close();
										writer = null;
									}
								}
								catch (System.Exception e)
								{
								}
								/*Set Next Output File Descriptor*/
								fileList.Add(fileName);
								if (nLimitRow != 0) rowCount = nRowCount;
							}
							string strFileName = somePage.GetExportFileName(group, htFileNameCounter, fileDir, bCSV ? 128 : 64);
							fileName = fileDir + strFileName + "." + type;
							try
							{
								java.io.OutputStream fos = new common.io.@file.OZFileOutputStream(fileName, mainFrame.GetMemExportFileMap());
								java.io.BufferedOutputStream bos = new java.io.BufferedOutputStream(fos);
								// With the unicode charset and no keep form, the UNICODE encoding
								// is used and character 65279 is written first; otherwise the
								// system default encoding is used.
								if (JavaStringMethods.equals(txtOpt.GetCharset(), ("unicode")) && txtOpt.IsKeepForm() == false)
								{
									writer = new java.io.OutputStreamWriter(bos, ("UNICODE"));
									writer.write(65279);
								}
								else
								{
									writer = new java.io.OutputStreamWriter(bos, System.Text.Encoding.Default);
								}
							}
							catch (System.Exception e)
							{
								OZCMessage.Showerrmsg(1020090000, 1020090003);
								if (vVisiblePage != null) vVisiblePage = null;
								return false;
							}
						}
					}
					if (txtOpt.IsKeepForm())
					{
						zKnZ dataExport = new zKnZ(reportManager, mainFrame, txtOpt.GetOptAll().GetOptBankbook());
						string strResult = dataExport.Export(somePage);
						writer.write(strResult);
					}
					else
					{
						#pragma warning disable 219
						// Only the construction matters here; the instance is not used afterwards.
						TextPageExporter PageExporter = new TextPageExporter(txtOpt, somePage, writer, isFirstCSVFile, isLastTXTFile, pageIndex, exportType, false);
						#pragma warning restore 219
					}
					pageIndex++;
				}
			}
			// With saveOneFile the file is listed only while the list is empty, so a file shared
			// across calls is not listed again.
			if (!saveOneFile)
			{
				fileList.Add(fileName);
			}
			else
			{
				if (fileList.GetCount() == 0) fileList.Add(fileName);
			}
			if (vVisiblePage != null)
			{
				vVisiblePage = null;
			}
		}
		catch (System.Exception e)
		{
			OZCMessage.Showerrmsg(1020100000, 1020090004, OZCMessage.GetErrorMessage(e));
			if (vVisiblePage != null) vVisiblePage = null;
			return false;
		}
		finally
		{
			/*Close current output stream and set next output stream*/
			if (!saveOneFile)
			{
				// The writer is closed on every exit unless saveOneFile keeps it open for later
				// calls.
				try
				{
					if (writer != null)
					{
						writer.close();
						writer = null;
					}
				}
				catch (System.Exception e)
				{
				}
			}
		}
		return true;
	}

	public void SetExportInfo(OZCViewerOptTxt opt, OZCViewerReportManager pManager)
	{
		txtOpt = opt;
		reportManager = pManager;
	}

	/// <summary>
	/// Counts the distinct top positions among the components that pass the CSV or text flag test
	/// and chk_Type; tops 0, 20, 20 and 40 give 3 rows.
	/// </summary>
	private int chkRow(OZPage page, bool bCSV)
	{
		OZList<OZCBaseComponent> v = page.X5Zq();
		OZCBaseComponent someComp;
		JavaMap<int, int> htRowList = new JavaMap<int, int>();
		int nTop = -1;
		for (int i = v.size(), j = 0; j < i; j++)
		{
			someComp = v.@get(j);
			if (bCSV)
			{
				if (!someComp.XMYq()) continue;
			}
			else
			{
				if (!someComp.X1Yq()) continue;
			}
			if (TextPageExporter.chk_Type(someComp)) /*only remove topmost same values */
			{
				nTop = (int)someComp.getTop();
				someComp.getHeight();
				if (!htRowList.containsKey(nTop))
				{
					htRowList.put(nTop, nTop);
				}
			}
		}
		return htRowList.size();
	}
}
