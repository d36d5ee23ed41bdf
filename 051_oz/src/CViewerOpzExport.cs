/*
 * Exports report pages one file per page. The constructor splits the target name into a directory
 * and a base name with no extension. Export takes the page list from
 * CViewerHwpExporter.getValidPageNum, builds each page's file name and calls MakeBinary for that
 * page. MakeBinary lets the page write itself to that path, reads the bytes back from the memory
 * export map or from disk, and rewrites the file with a boolean orientation flag in front of them.
 * Export returns false when there are no pages, when no page list is returned or when an exception
 * is thrown; the last two cases also show an error message.
 */
using System;
using oz.viewer.opt;
using oz.viewer.report;
using common.io.@file;
using oz.viewer.res;
using oz.viewer.error;
using System.IO;

/// <summary>
/// レポートの各ページをバイナリファイルに出力する。
/// </summary>
internal class CViewerOpzExport
{
	private oz.viewer.opt.OZCViewerOptOpz m_pOpt = null;
	private oz.viewer.report.OZCViewerReportManager m_pManager = null;
	private string m_strFile = null;//ファイル名
	private oz.viewer.frame.OZCMainFrame m_pFrame = null;
	private OZList<string> m_pFileList = null;

	private string m_strDir = null;
	private string m_strBaseName = null;
	
	public CViewerOpzExport(oz.viewer.opt.OZCViewerOptOpz opt, oz.viewer.report.OZCViewerReportManager pManager, string strFile, oz.viewer.frame.OZCMainFrame pFrame, OZList<string> pFileList)
	{
		m_pOpt = opt;
		m_pManager = pManager;
		m_strFile = strFile;
		
		m_strFile = zyuZ.TrimLeft(m_strFile);
		m_strFile = zyuZ.TrimRight(m_strFile);
		// Backslashes become '/' so that the one LastIndexOf('/') below finds the directory part
		// of both Windows and '/'-separated paths.
		m_strFile = m_strFile.Replace('\\', '/');
		
		// The extension is dropped only when the last '.' comes after the first character, so ".x"
		// stays whole. For example, " C:\out\rep.opz " becomes "C:/out/rep", giving m_strDir
		// "C:/out/" and m_strBaseName "rep".
		if (m_strFile.LastIndexOf('.') > 0)
			m_strFile = zyuZ.substr(m_strFile, 0, m_strFile.LastIndexOf('.'));
		string s = m_strFile;
		int loc = s.LastIndexOf('/');
		// When no '/' follows the first character, m_strDir is empty and m_strBaseName is the
		// whole name.
		m_strDir = "";
		m_strBaseName = s;
		if (loc > 0)
		{
			// m_strDir keeps its trailing '/', so callers can append a file name to it directly.
			m_strDir = zyuZ.substr(s, 0, loc + 1);
		}
		
		if (loc > 0)
		{
			m_strBaseName = zyuZ.substr(s, loc + 1);
		}
		
		m_pFrame = pFrame;
		m_pFileList = pFileList;
	}

	private void MakeBinary(string s, OZPage page)
	{
		int start = 0;
		int end = - 1;
		page.writePage(s, true, true, false, ref start, end);
		byte[] b = null;

		s = s.Replace(@"\", "\\");
		// The path is rewritten with backslashes before it is used as the key into API_USE_MSG and
		// for disk reads.
		s = s.Replace("/", "\\");
		if (OZFileOutputStream.API_USE_MSG != null)
			b = (byte[])OZFileOutputStream.API_USE_MSG[s];
		// Outside the memory-file API writePage wrote the page to the file itself.
		if (b == null)
			b = File.ReadAllBytes(s);

		bool flg;
		OZCViewerReportInformation ri = page.GetReportInformation();
		ri.GetReportSize();
		ri.GetReportMargin();
		flg = ri.GetOrientation();
		java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
		common.io.CJDataOutputStream dos = new common.io.CJDataOutputStream(bos);
		// The output layout is one boolean from GetOrientation followed by the unchanged page
		// bytes.
		dos.writeBoolean(flg);
		try
		{
			dos.write(b);
			dos.flush();
			dos.close();
		} catch (System.Exception)
		{
		}
		java.io.OutputStream os = null;
		byte[] outb = bos.toByteArray();
		try
		{
			// The same path is overwritten through OZFileOutputStream with the frame's memory
			// export map, replacing the page bytes that writePage produced.
			os = new java.io.BufferedOutputStream(new common.io.@file.OZFileOutputStream(s, m_pFrame.GetMemExportFileMap()));
			os.write(outb, 0, outb.Length);
		} catch (System.IO.FileNotFoundException)
		{
		} finally
		{
			if (os != null)
			{
				os.close();
			}
		}
	}
	
	/// <summary>
	/// foramt is appended after a dot as the extension of each output file.
	/// </summary>
	public bool Export(string foramt)
	{
		if (m_pManager.GetTotalVPages(false) < 1)
		{
			return false;
		}
		OZPage page = null;
		string outFile = "";
		JavaMap<string, int> binderByBitmap = new JavaMap<string, int>();
		OZList<string> fileNameOnPage;
		try
		{
			fileNameOnPage = new OZList<string>();
			OZList<IntPoint> total = CViewerHwpExporter.getValidPageNum(m_pOpt, m_pManager, fileNameOnPage, 0);
			if (total == null)
			{
				//エラーメッセージ
				OZCMessage.Showerrmsg(1020040000, 1020220001);
				return false;
			}
			int size = total.GetSize();
			for (int i = 0; i < size; i++)
			{
				// Page numbers whose page component is null are skipped without producing a file.
				page = m_pManager.GetPageComponent(total.GetAt(i), false);
				if (page == null)
					continue;
				string s = page.IsSplitByPage(0x400000, m_strBaseName, "");

				// A split name that differs from the base name is used as it is. When it equals
				// the base name, pages after the first get their fileNameOnPage entry appended;
				// for example, base "rep" with entry "_2" gives "rep_2" before GetExportFileName
				// runs.
				if (!zyuZ.IsEmpty(s) && !JavaStringMethods.equals(s, m_strBaseName))
				{
					string name1 = page.GetExportFileName(s, binderByBitmap, m_strDir, 0x400000);
					outFile = m_strDir + name1 + "." + foramt;
				}
				else if (JavaStringMethods.equals(s, m_strBaseName))
				{
					if (i != 0)
					{
						s += fileNameOnPage.GetAt(i);
					}
					string name2 = page.GetExportFileName(s, binderByBitmap, m_strDir, 0x400000);
					//2ページ目以降はページ毎の名前を末尾に付ける
					outFile = m_strDir + name2 + "." + foramt;
				}
				
				MakeBinary(outFile, page);
			}
			total.RemoveAll();
			total = null;
		} catch (System.Exception)
		{
			string strMsg = CStringResource.GetStringResource("61158");
			OZCMessage.Showerrmsg(1020090000, 1020090012, strMsg);
			return false;
		}
		return true;
	}
}
