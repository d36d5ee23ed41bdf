/*
 * Exports report data to one file whose writer is picked by extension: xls or xlsx go to zjuZ, xml
 * to OZCViewerXmlDataWriter, and every other extension, including the forced txt case, to
 * OZHandlingCSV. XJpbq builds that writer, disposes it in a finally block, and on a false result
 * deletes the pre-created file and reports an error; on success it appends the file name to
 * fileList. SetFrame must be called before XJpbq, because the error path reads mainFrame.
 */
using oz.api;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.res;

internal class COZHdmExporter
{

	private OZCViewerOptHdm hdmOpt = null;

	private OZReportTemplate dataModule = null;

	private string fileName = null;

	private string exportType = null;

	private OZList<string> fileList = null;

	private OZCMainFrame mainFrame = null;

	public COZHdmExporter(OZCViewerOptHdm pTxt, string strFile, string type, OZReportTemplate dataModule, OZList<string> pFileList)
	{
		hdmOpt = pTxt;
		fileName = strFile;
		this.dataModule = dataModule;
		exportType = type;
		fileList = pFileList;
	}

	public void SetFrame(OZCMainFrame pFrame)
	{
		mainFrame = pFrame;
	}

	public bool XJpbq()
	{
		if (JavaStringMethods.equals(exportType, "TXT"))
		{
			/*
			화일 이름의 확장자가 .jsp 인경우에도 정상적으로 txt로 업 로드 됨
			ex)파일이름 20151201154336277.5651.jsp.txt
			여기서 .jsp를 제거 해야한다.
			*/
			fileName = fileName.LastIndexOf('.') > -1 ? zyuZ.left(fileName, fileName.LastIndexOf('.') + (1)) : fileName + ".";
			// Either branch leaves the name ending at its last dot, so a.jsp becomes a.txt and a
			// name with no dot becomes name.txt.
			fileName += ("txt");
		}
		bool isSuccess = true;
		string strExt;
		// After the TXT rewrite the extension is always txt; otherwise it is the text after the
		// last dot, or the option's extension when the name has no dot.
		int dotIndex = fileName.LastIndexOf('.');
		if (dotIndex > -1)
		{
			strExt = zyuZ.substr(fileName, dotIndex + 1);
		}
		else
		{
			strExt = hdmOpt.GetExtension();
		}
		{
			try
			{
				bool ret = false;
				java.io.File nf = new common.io.@file.OZFile(fileName);
				// The Excel branch creates no file beforehand, and it is the only branch that can
				// set isSuccess to false, through XW2bq.
				if (zyuZ.compareToIgnoreCase(strExt, "xls") == 0 || zyuZ.compareToIgnoreCase(strExt, "xlsx") == 0)
				{
					{
						zjuZ forXL = null;
						try
						{
							bool isXlsx = zyuZ.compareToIgnoreCase(strExt, "xlsx") == 0;
							forXL = new zjuZ(hdmOpt, fileName, dataModule, isXlsx);
							ret = forXL.XQ2bq();
							isSuccess = forXL.XW2bq();
						}
						finally
						{
							if (forXL != null) forXL.Dispose();
						}
					}
				}
				else
				{
					// Other formats get an empty file created first, unless the memory file API is
					// on; the failure path below deletes it.
					if (!OZReportAPI.isMemFileAPI()) nf.createNewFile();
					if (zyuZ.CompareNoCase(strExt, "xml") == 0)
					{

						OZCViewerXmlDataWriter forXML = null;
						try
						{
							forXML = new OZCViewerXmlDataWriter(hdmOpt, fileName, dataModule, strExt, fileList);
							ret = forXML.XQ2bq();
						}
						finally
						{
							if (forXML != null) forXML.Dispose();
						}
					}
					else
					{
						OZHandlingCSV forTxt = null;
						try
						{
							forTxt = new OZHandlingCSV(hdmOpt, fileName, dataModule, strExt, fileList);
							ret = forTxt.XQ2bq();
						}
						finally
						{
							if (forTxt != null) forTxt.Dispose();
						}
					}
				}
				// A false ret removes the file and builds message 1020070001. The message is shown
				// only when the applet option allows it, and is always passed to OZNotify and
				// SEND_ERROR.
				if (!ret)
				{
					if (!OZReportAPI.isMemFileAPI()) nf.delete();
					string sResource = mainFrame.GetViewerResource().GetExceptionMsg(1020070001, "60013");
					if (mainFrame.GetDocument().GetOptAll().GetOptApplet().IsShowErrorMessage())
					{
						string sTitle = CStringResource.GetStringResource("60012");
						MessageDialog.showMessageDialog(mainFrame.thisPanel, sResource, sTitle, 1);
					}
					OZCMessage.OZNotify(zyuZ._toString<int>(1020070001), sResource, "", mainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree(), mainFrame.GetDocument().GetOptAll().GetOptApplet().IsErrorCommand());
					zyuZ.SEND_ERROR(sResource);
				}
				else
				{
					fileList.Add(fileName);
				}
			}
			catch (System.Exception e)
			{
				OZCMessage.Showerrmsg(1020090000, 1020090004, OZCMessage.GetErrorMessage(e));
				return false;
			}
		}
		return isSuccess;
	}
}
