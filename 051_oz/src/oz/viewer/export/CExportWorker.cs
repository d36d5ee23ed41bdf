using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows;
using common.io;
using oz.api;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.mail;
using oz.viewer.notify;
using oz.viewer.opt;
using oz.viewer.ozz;
using oz.viewer.res;
using oz.viewer.report;
using oz.viewer.ui.dlg;
using oz.viewer.util;
using oz.viewer.print;
using OZUtil = zyuZ;
using OZStringWrapper = JavaStringMethods;
using StringResource = zyuZ;
using CViewerPPTExporter = PptExporter;
using CViewerEFormXmlExport = oz.viewer.dlg.OZCViewerExportEForm_XmlDlg;
using OZComponentInfoXmlExport = oz.viewer.opt.OZCViewerXmlExport;
using CViewPngExporter = oz.viewer.report.exporter.PdfExportInfo;
using CViewGifExporter = ExportGif;
using OZCViewerReport = OZReportTemplate;
using OZReportPageSize = OZSize;
using OZReportPageMargin = oz.@internal.OZRect;
using OZProcessUtil = OZSystemInfo;
using OZFile = FileUtil;
using ZipOutputStream = ICSharpCode.SharpZipLib.Zip.ZipOutputStream;
using ZipEntry = ICSharpCode.SharpZipLib.Zip.ZipEntry;

namespace oz.viewer.export
{
	internal class CExportWorker
	{
		private const string NAME_EXCEL = "ozexcel.dll";
		private const string NAME_PPT = "ozppt.dll";
		private const string NAME_WORD = "ozword.dll";
		private const string NAME_PDF = "ozpdf.dll";

		public bool m_bExcel;

		// exports TIFF format
		public bool m_bTiff;

		// exports PDF format
		public bool m_bPdf;

		public bool m_bExtensionAdded;

		// the specified path and filename to export
		public string m_strFile;

		public int m_nDirection;

		// true if progress bar is on.
		private bool m_bProgress;

		private OZCViewerOptAll m_pOptAll;

		private OZCViewerReportManager m_pManager;

		// count of export formats that the user selects in the user interface - for action log
		private int m_nUserExportCnt;

		private bool m_bOnlydata;
		private bool m_bMultiExport;
		private bool m_bError;
		private bool bSaveToTempPath;
		private bool m_bSkipAtSaveOnFile;
		private int m_nSaveOnefileFormat;

		// ODFF
		private COZZManager m_pOZZManager;

		private OZProgressDlg m_pProgressbar;
		private OZCMainFrame m_pFrame;
		private ArrayList<string> m_pFileList;
		private string m_strTmpExt;

		// PDF Exporter
		private CViewerPdfExporter m_pdfExporter;

		// TIFF Exporter
		private CViewerTiffExporter m_tiffExporter;

		//CViewerExcelExporter
		private COZExcelExporter m_excelExporter;

		//CViewerWordExporter
		private CViewerWordExporter m_wordExporter;

		//CViewerPPTExporter
		private CViewerPPTExporter m_pptExporter;

		//CViewerTextExporter
		private CViewerTextExporter m_textExporter;

		//CViewerHtmlExport
		private CViewerHtmlExport m_htmlExporter;

		//CViewerHwpExporter
		private CViewerHwpExporter m_hwpExporter;

		//CViewerHwp97Exporter
		private CViewerHwp97Exporter m_hwp97Exporter;

		//CViewerMhtExport
		private CViewerMhtExport m_mthExporter;

		//CViewerEFormXmlExport
		private CViewerEFormXmlExport m_eform_xmlExporter;

		//CViewerSvgExporter
		private CViewerSvgExporter m_svgExporter;

		//CViewerOpzExport
		private CViewerOpzExport m_opzExporter;

		//CViewerComponentInfoXmlExport
		private OZComponentInfoXmlExport m_Component_Info_xmlExporter;

		//CViewerReportDoc
		private OZCViewerReportDoc m_pDoc;

		//backup memory export
		private Hashtable m_pBackupMap;

		protected bool disposed = false;
		private string m_strTempFilePath = "";

		public CExportWorker() : this(true, null)
		{
		}

		public CExportWorker(bool bProgress) : this(bProgress, null)
		{
		}

		public CExportWorker(bool bProgress, OZCMainFrame pFrame)
		{
			m_pDoc = null;
			m_pFrame = pFrame;
			m_pOptAll = null;
			m_pManager = null;
			m_strFile = "";
			m_bOnlydata = false;
			m_bMultiExport = false;
			m_nUserExportCnt = 0;
			m_pProgressbar = null;

			// m_bError true means "show the saved message at the end". Each exporter and every
			// failed check clear it, so the message appears only when nothing ran.
			m_bError = true;

			m_pOZZManager = null;
			m_bTiff = true;
			m_bExcel = true;
			m_bPdf = true;
			m_bProgress = bProgress;
			m_bExtensionAdded = false;
			m_pdfExporter = null;
			m_tiffExporter = null;
			m_excelExporter = null;
			m_wordExporter = null;
			m_pptExporter = null;
			m_textExporter = null;
			m_htmlExporter = null;
			m_hwpExporter = null;
			m_hwp97Exporter = null;
			m_mthExporter = null;
			m_eform_xmlExporter = null;
			m_svgExporter = null;
			m_opzExporter = null;
			m_Component_Info_xmlExporter = null;
			m_nDirection = 0;

			m_nDirection = 0;
			bSaveToTempPath = false;

			m_nSaveOnefileFormat = -1;

			m_bSkipAtSaveOnFile = false;
			// Every exporter appends its output paths here. The list is then used for the
			// notification, the file to open, the mail attachments and the large-bundle list.
			m_pFileList = new ArrayList<string>();

			m_pBackupMap = null;
		}

		~CExportWorker()
		{
			dispose();
		}

		public void dispose()
		{
			// The progress window is closed on the UI thread, and m_bTerminated is cleared first.
			ViewerContext.InvokeUIDelegate invokeUIDelegate = null;

			if (disposed != true)
			{
				if (m_pProgressbar != null)
				{
					//PROGRESSBAR_DESTROY
					m_pProgressbar.setVisible(false);

					if (invokeUIDelegate == null)
					{
						invokeUIDelegate = new ViewerContext.InvokeUIDelegate(() =>
						{
							if (m_pProgressbar.getOriginal() is Window)
							{
								m_pProgressbar.m_bTerminated = false;
								((Window)m_pProgressbar.getOriginal()).Close();
							}
						});
					}

					ViewerContext.InvokeUI(invokeUIDelegate);
					m_pProgressbar = null;
				}

				if (m_pOZZManager != null)
				{
					m_pOZZManager = null;
				}

				DeletePDF();
				DeleteTiff();
				DeleteExcel();
				DeleteWord();
				DeletePPT();
				DeleteText();
				DeleteHTML();
				DeleteHwp();
				DeleteHwp97();
				DeleteMht();
				DeleteEForm_Xml();
				DeleteComponent_Info_Xml();
				DeleteSvg();
				DeleteOpz();

				disposed = true;
			}
		}

		private void DeletePDF()
		{
			if (m_pdfExporter != null)
			{
				m_pdfExporter.Dispose();
				m_pdfExporter = null;
			}
		}

		private void DeleteTiff()
		{
			if (m_tiffExporter != null)
			{
				m_tiffExporter.Dispose();
				m_tiffExporter = null;
			}
		}

		private void DeleteExcel()
		{
			if (m_excelExporter != null)
			{
				m_excelExporter.Dispose();
				m_excelExporter = null;
			}
		}

		private void DeleteWord()
		{
			if (m_wordExporter != null)
			{
				m_wordExporter.Dispose();
				m_wordExporter = null;
			}
		}

		private void DeletePPT()
		{
			if (m_pptExporter != null)
			{
				m_pptExporter.Dispose();
				m_pptExporter = null;
			}
		}

		private void DeleteText()
		{
			if (m_textExporter != null)
			{
				m_textExporter.Dispose();
				m_textExporter = null;
			}
		}

		private void DeleteHTML()
		{
			if (m_htmlExporter != null)
			{
				m_htmlExporter.Dispose();
				m_htmlExporter = null;
			}
		}

		private void DeleteHwp()
		{
			if (m_hwpExporter != null)
			{
				m_hwpExporter.Dispose();
				m_hwpExporter = null;
			}
		}

		private void DeleteHwp97()
		{
			if (m_hwp97Exporter != null)
			{
				m_hwp97Exporter.Dispose();
				m_hwp97Exporter = null;
			}
		}

		private void DeleteMht()
		{
			if (m_mthExporter != null)
			{
				m_mthExporter.Dispose();
				m_mthExporter = null;
			}
		}

		private void DeleteEForm_Xml()
		{
			if (m_eform_xmlExporter != null)
			{
				m_eform_xmlExporter.Dispose();
				m_eform_xmlExporter = null;
			}
		}

		private void DeleteComponent_Info_Xml()
		{
			if (m_Component_Info_xmlExporter != null)
			{
				m_Component_Info_xmlExporter.Dispose();
				m_Component_Info_xmlExporter = null;
			}
		}

		private void DeleteSvg()
		{
			if (m_svgExporter != null)
			{
				m_svgExporter.Dispose();
				m_svgExporter = null;
			}
		}

		private void DeleteOpz()
		{
			if (m_opzExporter != null)
			{
				m_opzExporter = null;
			}
		}

		public void StartProgressbar()
		{
			int nProgress = 0;
			bool bThread = false;
			ViewerContext.InvokeUIDelegate invokeUIDelegate = null;

			nProgress = m_pOptAll.GetOptExport().GetUseProgressBar();

			bThread = false;

			// No dialog is created in API mode or with progress setting 3. Setting 2 always uses a
			// thread, and setting 1 uses one only when the viewer and this worker both allow a
			// progress bar.
			if (!OZReportAPI.isAPI() && nProgress != 3)
			{
				if (m_pProgressbar == null)
				{
					m_pProgressbar = new OZProgressDlg(m_pFrame);
				}

				string strTitle = ""; //$NON-NLS-1$
				string strMessage = ""; //$NON-NLS-1$
				strTitle = m_pFrame.GetViewerResFile().GetResourceString("EXPORT_PROGRESSBAR_TITLE");
				strMessage = m_pFrame.GetViewerResFile().GetResourceString("EXPORT_PROGRESSBAR_MESSAGE");

				// Only the title has a fallback string. An empty message leaves the dialog's
				// default message.
				if (StringResource.IsEmpty(strTitle))
				{
					strTitle = CStringResource.GetStringResource("61045");
				}

				ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
				{
					((OZProgressDlg)m_pProgressbar).SetDlgItemText(0, strTitle);
					if (OZStringWrapper.length(strMessage) > 0)
					{
						((OZProgressDlg)m_pProgressbar).SetDlgItemText(1, strMessage);
					}
					((OZProgressDlg)m_pProgressbar).SetRange(3);
				}));

				if (nProgress == 1)
				{
					if (m_pFrame.mi.IsUseProgressBar())
					{
						if (m_bProgress)
						{
							bThread = true;
						}
					}
				}
				else if (nProgress == 2)
				{
					bThread = true;
				}

				if (invokeUIDelegate == null)
				{
					invokeUIDelegate = new ViewerContext.InvokeUIDelegate(() =>
					{
						m_pProgressbar.SetPos();
					});
				}

				ViewerContext.InvokeUI(invokeUIDelegate);
				m_pProgressbar.starNoThread(bThread);
			}
		}

		private void SetPos()
		{
			ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
			{
				m_pProgressbar.SetPos();
			}));
		}

		public void SetDocument(OZCViewerReportDoc pDoc)
		{
			m_pDoc = pDoc;

			m_pManager = pDoc.GetReportManager();
			m_pOptAll = pDoc.GetOptAll();
		}

		public void SetUserAction_OZD_HDM(OZCJson json)
		{
			string strpath = m_strFile;
			strpath = strpath.Replace("\\", "/");
			string dir = "";
			string filename = "";

			// The path is split at the last slash after backslashes are normalized. A path with no
			// slash logs an empty directory and an empty file name.
			int n = strpath.LastIndexOf('/');

			if (n >= 0 && n < strpath.Length)
			{
				dir = strpath.Substring(0, n + 1);
				filename = strpath.Substring(n + 1, (strpath.Length) - (n + 1));
			}

			json.setAttribute("filename", filename);
			json.setAttribute("path", dir);

			json.setAttribute("zip", false, true);
			json.setAttribute("zippassword", false, true);
			json.setAttribute("zippath", "");
			json.setAttribute("zipfilename", "");
		}

		public void SetUserAction(OZCJson json, bool bExportRet, OZCViewerOptBase pOptBase)
		{
			string strpath = m_strFile;
			strpath = strpath.Replace("\\", "/");
			string dir = "";
			string filename = "";

			int n = strpath.LastIndexOf('/');

			if (n >= 0 && n < strpath.Length)
			{
				dir = strpath.Substring(0, n + 1);
				filename = strpath.Substring(n + 1, (strpath.Length) - (n + 1));
			}

			m_pOptAll.GetOptExport().GetExportFormat();
			json.setAttribute("zip", m_pOptAll.GetOptExport().IsZip(), true);
			json.setAttribute("zippassword", !StringResource.IsEmpty(m_pOptAll.GetOptExport().GetZipPassword()), true);

			string zippath = "";
			string zipfilename = "";

			zippath = m_pOptAll.GetOptExport().GetZipPath();
			if (m_pOptAll.GetOptExport().IsZip() && StringResource.IsEmpty(zippath))
			{
				zippath = pOptBase.GetPath();
				if (StringResource.IsEmpty(zippath))
				{
					zippath = m_pOptAll.GetOptExport().GetPath();
				}
			}

			zipfilename = m_pOptAll.GetOptExport().GetZipFilename();
			if (m_pOptAll.GetOptExport().IsZip() && StringResource.IsEmpty(zipfilename))
			{
				zipfilename = pOptBase.GetFileName();
				if (StringResource.IsEmpty(zipfilename))
				{
					zipfilename = m_pOptAll.GetOptExport().GetFileName();
				}
			}

			// ".zip" is appended to a zip name longer than 4 characters that does not end in it.
			// Names of 4 characters or fewer are left unchanged.
			if (zipfilename.Length > 4 && StringResource.CompareNoCase(zipfilename.Substring(zipfilename.Length - 4, zipfilename.Length - (zipfilename.Length - 4)), ".zip") != 0)
			{
				zipfilename += ".zip";
			}

			// Zip의 경우라면 경로에 zip 경로 세팅
			if (m_pOptAll.GetOptExport().IsZip())
			{
				dir = zippath;
			}

			json.setAttribute("filename", filename);
			json.setAttribute("path", dir);
			json.setAttribute("zippath", zippath);
			json.setAttribute("zipfilename", zipfilename);
			json.setAttribute("code", bExportRet, true);
			json.setAttribute("largebundle", pOptBase.GetCheckLargeBundleExport(), true);
			json.setAttribute("exportbypage", pOptBase.IsExportByPage(), true);
			json.setAttribute("executefile", m_pOptAll.GetOptExport().IsExecuteFile(), true);
			json.setAttribute("convertedimagedpi", pOptBase.GetImageDpi(), false);
			json.setAttribute("saveonefile", pOptBase.IsSaveOneFile(), true); //Main Only
			json.setAttribute("savemultidoc", m_pOptAll.GetOptExport().IsSaveMultiDoc(), true); //Main Only
			json.setAttribute("silentexecute", m_pFrame.m_bSilentExecute, true);

			string pagemode = "";
			int savemode = pOptBase.GetSaveRangeMode();

			if (savemode == 1) //SS_TOTALRANGE
			{
				pagemode = "All";
			}
			else if (savemode == 2) //SS_CURRENTRANGE
			{
				pagemode = "Current";
			}
			else if (savemode == 3) //SS_SELECTEDRANGE
			{
				pagemode = "Selected";
			}
			else if (savemode == 4) //SS_SEPARATERANGE
			{
				pagemode = "Range";
				json.setAttribute("pagerange", pOptBase.GetSaveRanges());
			}

			json.setAttribute("pagemode", pagemode);

			json.setAttribute("savelabel", pOptBase.IsSaveLabel(), true);
			json.setAttribute("saveimage", pOptBase.IsSaveImage(), true);
			json.setAttribute("savebarcode", pOptBase.IsSaveBarcode(), true);
			json.setAttribute("savepdf417", pOptBase.IsSavePdf417(), true);
			json.setAttribute("saveqrbarcode", pOptBase.IsSaveQRBarcode(), true);
			json.setAttribute("savedatamatrixbarcode", pOptBase.IsSaveDMBarcode(), true);
			json.setAttribute("savehtml", pOptBase.IsSaveHTML(), true);
			json.setAttribute("savechart", pOptBase.IsSaveChart(), true);
			json.setAttribute("saveline", pOptBase.IsSaveLine(), true);
			json.setAttribute("savecircle", pOptBase.IsSaveCircle(), true);
			json.setAttribute("savearrow", pOptBase.IsSaveArrow(), true);
			json.setAttribute("saverect", pOptBase.IsSaveRect(), true);
		}

		public void SetUserActionHml(OZCJson json)
		{
			json.setAttribute("keeplabelsize", m_pOptAll.GetOptHwp().GetSavemode(), true);
			json.setAttribute("saveastable", m_pOptAll.GetOptHwp().GetSaveAsTable(), true);
			json.setAttribute("verttoparagraph", m_pOptAll.GetOptHwp().GetVertRelToPara(), true);
			json.setAttribute("savetobackground", m_pOptAll.GetOptHwp().GetSavetoBackground(), true);
			json.setAttribute("savetoheaderfooter", m_pOptAll.GetOptHwp().GetSavetoHeaderFooter(), true);
			json.setAttribute("savelinkurl", m_pOptAll.GetOptHwp().IsSaveLinkURL(), true);
			json.setAttribute("savelinktoc", m_pOptAll.GetOptHwp().IsSaveLinkToc(), true);
		}

		public void SetUserActionExcel(OZCJson json)
		{
			string exportmode = "";
			int exportmodeint = m_pOptAll.GetOptExcel().GetSaveMode();
			if (exportmodeint == 1)
			{
				exportmode = "keepform";
			}
			else if (exportmodeint == 2)
			{
				exportmode = "ignoreprops";
			}
			else if (exportmodeint == 3)
			{
				exportmode = "ignoreblank";
			}
			json.setAttribute("savemode", exportmode);

			exportmodeint = m_pOptAll.GetOptExcel().GetMatchMode();
			if (exportmodeint == 1)
			{
				exportmode = "pagepersheet";
			}
			else if (exportmodeint == 2)
			{
				exportmode = "columnpersheet";
			}
			json.setAttribute("matchmode", exportmode);

			exportmodeint = m_pOptAll.GetOptExcel().GetMatchSubMode();
			if (exportmodeint == 1)
			{
				exportmode = "rowfirst";
			}
			else if (exportmodeint == 2)
			{
				exportmode = "columnfirst";
			}
			json.setAttribute("matchsubmode", exportmode);

			json.setAttribute("removeblank", m_pOptAll.GetOptExcel().getRemoveBlank(), true);
			json.setAttribute("usesavefont", m_pOptAll.GetOptExcel().IsSaveFont(), true);
			json.setAttribute("savefont", m_pOptAll.GetOptExcel().GetSaveFont());
			json.setAttribute("savefontsize", m_pOptAll.GetOptExcel().GetSaveFontSize());
			json.setAttribute("removeoption", m_pOptAll.GetOptExcel().GetRemoveOption());
			string removeRange = m_pOptAll.GetOptExcel().GetRemoveRange();
			json.setAttribute("removerange", (StringResource.IsEmpty(removeRange) ? m_pOptAll.GetOptExcel().GetRemoveRanges() : removeRange));

			json.setAttribute("savetointeger", m_pOptAll.GetOptExcel().IsSaveToInt(), true);
			json.setAttribute("savenumbertype", m_pOptAll.GetOptExcel().IsSaveNumberFormat(), true);
			json.setAttribute("savenumberformat", m_pOptAll.GetOptExcel().GetFormat());
			json.setAttribute("autofit", m_pOptAll.GetOptExcel().GetAutoFit(), true);
			json.setAttribute("autofitwidth", m_pOptAll.GetOptExcel().GetFitWidth());
			json.setAttribute("autofitheight", m_pOptAll.GetOptExcel().GetFitHeight());
			json.setAttribute("minimumcellwidth", m_pOptAll.GetOptExcel().GetCellMinWidth());
			json.setAttribute("minimumcellheight", m_pOptAll.GetOptExcel().GetCellMinHeight());
			json.setAttribute("savebyhtml", m_pOptAll.GetOptExcel().IsSaveByHtml(), true);
			json.setAttribute("savelinkurl", m_pOptAll.GetOptExcel().IsSaveLinkURL(), true);
			json.setAttribute("savetogeneral", m_pOptAll.GetOptExcel().IsSaveToGeneral(), true);
			json.setAttribute("showgridlines", m_pOptAll.GetOptExcel().IsShowGridLines(), true);
			json.setAttribute("shrinktofit", m_pOptAll.GetOptExcel().IsShrinkToFit(), true);
			json.setAttribute("zoom", m_pOptAll.GetOptExcel().GetZoom());
			json.setAttribute("freezepanes_row", m_pOptAll.GetOptExcel().GetFreezePanesRow());
			json.setAttribute("freezepanes_column", m_pOptAll.GetOptExcel().GetFreezePanesColumn());
		}

		public void SetUserActionXlsx(OZCJson json)
		{
			string exportmode = "";
			int exportmodeint = m_pOptAll.GetOptXlsx().GetSaveMode();
			if (exportmodeint == 1)
			{
				exportmode = "keepform";
			}
			else if (exportmodeint == 2)
			{
				exportmode = "ignoreprops";
			}
			else if (exportmodeint == 3)
			{
				exportmode = "ignoreblank";
			}
			json.setAttribute("savemode", exportmode);

			exportmodeint = m_pOptAll.GetOptXlsx().GetMatchMode();
			if (exportmodeint == 1)
			{
				exportmode = "pagepersheet";
			}
			else if (exportmodeint == 2)
			{
				exportmode = "columnpersheet";
			}
			json.setAttribute("matchmode", exportmode);

			exportmodeint = m_pOptAll.GetOptXlsx().GetMatchSubMode();
			if (exportmodeint == 1)
			{
				exportmode = "rowfirst";
			}
			else if (exportmodeint == 2)
			{
				exportmode = "columnfirst";
			}
			json.setAttribute("matchsubmode", exportmode);

			json.setAttribute("removeblank", m_pOptAll.GetOptXlsx().getRemoveBlank(), true);
			json.setAttribute("usesavefont", m_pOptAll.GetOptXlsx().IsSaveFont(), true);
			json.setAttribute("savefont", m_pOptAll.GetOptXlsx().GetSaveFont());
			json.setAttribute("savefontsize", m_pOptAll.GetOptXlsx().GetSaveFontSize());
			json.setAttribute("removeoption", m_pOptAll.GetOptXlsx().GetRemoveOption());

			string removeRange = m_pOptAll.GetOptXlsx().GetRemoveRange();
			json.setAttribute("removerange", (OZStringWrapper.length(removeRange) == 0 ? m_pOptAll.GetOptXlsx().GetRemoveRanges() : removeRange));

			json.setAttribute("savenumbertype", m_pOptAll.GetOptXlsx().IsSaveNumberFormat(), true);

			json.setAttribute("savenumberformat", m_pOptAll.GetOptXlsx().GetFormat());
			json.setAttribute("autofit", m_pOptAll.GetOptXlsx().GetAutoFit(), true);
			json.setAttribute("autofitwidth", m_pOptAll.GetOptXlsx().GetFitWidth());
			json.setAttribute("autofitheight", m_pOptAll.GetOptXlsx().GetFitHeight());
			json.setAttribute("minimumcellwidth", m_pOptAll.GetOptXlsx().GetCellMinWidth());
			json.setAttribute("minimumcellheight", m_pOptAll.GetOptXlsx().GetCellMinHeight());
			json.setAttribute("savelinkurl", m_pOptAll.GetOptXlsx().IsSaveLinkURL(), true);
			json.setAttribute("savetogeneral", m_pOptAll.GetOptXlsx().IsSaveToGeneral(), true);
			json.setAttribute("showgridlines", m_pOptAll.GetOptXlsx().IsShowGridLines(), true);
			json.setAttribute("shrinktofit", m_pOptAll.GetOptXlsx().IsShrinkToFit(), true);
			json.setAttribute("zoom", m_pOptAll.GetOptXlsx().GetZoom());
			json.setAttribute("freezepanes_row", m_pOptAll.GetOptXlsx().GetFreezePanesRow());
			json.setAttribute("freezepanes_column", m_pOptAll.GetOptXlsx().GetFreezePanesColumn());
		}

		//------------------
		//	region	run export

		/// <summary>
		/// TYPE_VALUES의 index에 따라서 분기해서 Export하도록 함수 수정
		/// </summary>
		public void Export()
		{
			Export("");
		}

		public void Export(string strtype)
		{
			// When zipping, OZD or HDM cannot be mixed with any other format. The format string is
			// searched with both names removed, and any other type name that remains aborts the
			// export with a message.
			if (m_pDoc.GetOptAll().GetOptExport().IsZip())
			{
				if (strtype.IndexOf("ozd", StringComparison.Ordinal) != -1 || strtype.IndexOf("hdm", StringComparison.Ordinal) != -1)
				{
					string tmp = strtype;
					tmp = tmp.Replace("ozd", "");
					tmp = tmp.Replace("hdm", "");

					IEnumerator keys = (IEnumerator)OZCViewerOptExport.TYPE_VALUES.Keys.GetEnumerator();
					while (keys.MoveNext())
					{
						int key = Convertor.strToInt(StringResource.valueOf(keys.Current));
						string value = OZCViewerOptExport.TYPE_VALUES.get(key);
						if (tmp.IndexOf(value, System.StringComparison.Ordinal) != -1)
						{
							OZCMessage.Showerrmsg(1020090000, 1020090015);
							Notify(0, -1);
							return;
						}
					}
				}
			}

			OZCViewerOptAll pOptAllBackup = null;

			if (m_pDoc.GetOptAll().GetOptExport().IsZip())
			{
				pOptAllBackup = new OZCViewerOptAll();
				m_pOptAll.Clone(pOptAllBackup);
			}

			bool bMakePass;
			bMakePass = (m_nDirection == 0 ? false : true);

			//PROGRESSBAR_START
			StartProgressbar();
			//이전실행 결과물이 남아있을 수 있으므로
			m_pFrame.MemExportCheckIn();
			ZipExportCheckIn();

			try
			{
				m_bMultiExport = m_pOptAll.GetOptExport().IsMultiExport();
				if (ExportBankBookPrint())
				{
					return;
				}

				// 전체 실행상황에 대한 로그를 만든다.
				OZCJson actionLog = new OZCJson();
				OZCJsonArray actionLogFname = new OZCJsonArray();

				int nExportTarget = 0;
				if (m_pFrame.isUserActionCommand())
				{
					actionLog.setAttribute("format", m_pOptAll.GetOptExport().GetExportFormat());
					nExportTarget = m_pOptAll.GetOptExport().GetExportTarget();
					// Target 0 is disk and 1 is email. Because the previous test already takes 1,
					// the third branch is reached only when the target is 2.
					if (nExportTarget == 0)
					{
						actionLog.setAttribute("target", "disk");
					}
					else if (nExportTarget == 1)
					{
						actionLog.setAttribute("target", "email");
					}
					else if (nExportTarget == 1 || nExportTarget == 2)
					{
						actionLog.setAttribute("target", "ozmail");
					}

					//export reportname
					if (m_pFrame.GetDocCount() > 0)
					{
						for (int i = 0; i < m_pFrame.GetDocCount(); i++)
						{
							OZCViewerReportDoc doc = m_pFrame.GetDocAt(i);
							if (doc.IsHidden())
							{
								continue;
							}
							actionLogFname.setAttribute(doc.GetTitle());
						}
						actionLog.setAttribute("reportname", actionLogFname);
					}
				}

				if (OZStringWrapper.length(strtype) == 0)
				{
					strtype = m_pOptAll.GetOptExport().GetExportFormat();
				}

				// 확인 메시지부터 출력
				string crm_str = "";

				if (m_pOptAll.GetOptExport().IsZip())
				{
					crm_str = m_pOptAll.GetOptExport().GetZipFullPath();
					crm_str += "\r\n";
				}
				else
				{
					IEnumerator keys = (IEnumerator)OZCViewerOptExport.TYPE_VALUES.Keys.GetEnumerator();
					while (keys.MoveNext())
					{
						int key = Convertor.strToInt(StringResource.valueOf(keys.Current));
						string value = OZCViewerOptExport.TYPE_VALUES.get(key);
						if (strtype.IndexOf(value, System.StringComparison.Ordinal) != -1)
						{
							switch (key)
							{
								case 0:
									// Key 0's type name also matches inside the XLSX name, so XLSX
									// is tested for first, and XLS is added only if its own name
									// remains after the XLSX name is removed.
									if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(23), System.StringComparison.Ordinal) != -1)
									{
										crm_str = m_pOptAll.GetOptXlsx().GetFullPath();
										string tmp = strtype;
										tmp = tmp.Replace(OZCViewerOptExport.TYPE_VALUES.get(23), "");

										if (tmp.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(0), System.StringComparison.Ordinal) != -1)
										{
											crm_str += "\r\n";
											crm_str += m_pOptAll.GetOptExcel().GetFullPath();
										}
									}
									else
									{
										crm_str = m_pOptAll.GetOptExcel().GetFullPath();
									}
									break;
								case 17:
									crm_str = m_pOptAll.GetOptExcel().GetFullPath();
									break;
								case 1:
									crm_str = m_pOptAll.GetOptPpt().GetFullPath();
									break;
								case 2:
									crm_str = m_pOptAll.GetOptWord().GetFullPath();
									break;
								case 3:
									crm_str = m_pOptAll.GetOptPDF().GetFullPath();
									break;
								case 4:
									crm_str = m_pOptAll.GetOptText().GetFullPath();
									break;
								case 5:
									crm_str = m_pOptAll.GetOptCsv().GetFullPath();
									break;
								case 6:
									crm_str = m_pOptAll.GetOptSvg().GetFullPath();
									break;
								case 8:
									crm_str = m_pOptAll.GetOptHtml().GetFullPath();
									break;
								case 9:
									crm_str = m_pOptAll.GetOptJpeg().GetFullPath();
									break;
								case 24:
									crm_str = m_pOptAll.GetOptPng().GetFullPath();
									break;
								case 25:
									crm_str = m_pOptAll.GetOptGif().GetFullPath();
									break;
								case 10:
									crm_str = m_pOptAll.GetOptTiff().GetFullPath();
									break;
								case 11:
									crm_str = m_pOptAll.GetOptOZD().GetFullPath();
									break;
								case 13:
									crm_str = m_pOptAll.GetOptHdm().GetFullPath();
									break;
								case 14:
								case 15:
									crm_str = m_pOptAll.GetOptHwp().GetFullPath();
									break;
								case 16:
									crm_str = m_pOptAll.GetOptHwp97().GetFullPath();
									break;
								case 19:
									crm_str = m_pOptAll.GetOptMht().GetFullPath();
									break;
								case 22:
									crm_str = m_pOptAll.GetOptEForm_Xml().GetFullPath();
									break;
								// Unlike the other cases, OPZ and component-info append to crm_str
								// instead of replacing it.
								case 26:
									crm_str += m_pOptAll.GetOptOpz().GetFullPath();
									break;
								case 27:
									crm_str += m_pOptAll.GetOptComponent_Info_Xml().GetFullPath();
									break;
							}
						}
					}
				}

				// The confirm dialog is skipped in mode 1, and for the child parts of a
				// save-one-file export.
				if (!(m_pOptAll.GetOptExport().GetMode() == 1) && m_pOptAll.GetOptExport().IsConfirmSave())
				{
					if (!(m_pOptAll.GetOptExport().IsChild() && m_pOptAll.GetOptExport().IsSaveOneFile()))
					{
						// Only the bare zip separator is left when the zip path is empty, so the
						// export stops with the invalid-name message.
						if (OZStringWrapper.equals(crm_str, "\r\n"))
						{
							OZCMessage.Showerrmsg(1020090000, 1020090010);
							if (m_pProgressbar != null)
							{
								//PROGRESSBAR_DESTROY
								m_pProgressbar.setVisible(false);
							}
							return;
						}

						int result = 0;
						//UI에 대한 개체 Invoke 처리
						ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
						{
							OZExportConfirm pdlg = new OZExportConfirm(m_pFrame, crm_str);
							result = pdlg.DoModal();
						}));

						// A non-zero result from the dialog means the user cancelled.
						if (result != 0)
						{
							Notify(0, -1);
							//PROGRESSBAR_DESTROY
							if (m_pProgressbar != null)
							{
								m_pProgressbar.setVisible(false);
							}
							return;
						}
					}
				}

				//PROGRESSBAR_WRITE
				if (m_pProgressbar != null)
				{
					SetPos();
				}

				bool bExportAll = false;
				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(12), System.StringComparison.Ordinal) != -1)
				{
					bExportAll = true;
				}

				bool bEnableHwp = false;
				bool bEnableGul = false;
				string lang = StringResource.GetLocale();
				if (OZReportAPI.isServerAPI() || StringResource.CompareNoCase(lang, "ko_kr") == 0 || StringResource.CompareNoCase(lang, "en_us") == 0)
				{
					bEnableHwp = true;
					bEnableGul = true;
				}

				if (!bEnableHwp)
				{
					if (m_pOptAll.GetOptExport().IsEnableHwp_IgnoreLocale())
					{
						bEnableHwp = true;
					}
				}

				if (!bEnableGul)
				{
					if (m_pOptAll.GetOptExport().IsEnableGul_IgnoreLocale())
					{
						bEnableGul = true;
					}
				}

				OZCViewerReportDoc pDocBackup = m_pDoc;
				if (m_pDoc.GetOptAll().GetOptInformation().IsBMT())
				{
					m_pFrame.BMTOUT(CStringResource.GetStringResource("61077") + OZCUtility.GetSystemTime());
				}

				// Export 시작
				if (!StringResource.isEmpty(m_pFrame.GetDocument().GetOptAll().GetOptExport().GetExternalModule()))
				{
					Type hInstance = m_pFrame.GetUserExportHandle(m_pFrame.GetDocument().GetOptAll().GetOptExport().GetExternalModule());
					if (hInstance != null)
					{
						MethodInfo p = null;
						p = hInstance.GetMethod("OZ_PrepareExport");
						if (p != null)
						{
							// With concatenated pages, the external module is prepared once per
							// document with that document's page count. The count is the
							// difference between its accumulated total and the previous document's
							// total. For example, accumulated totals of 3 and 8 give counts of 3
							// and 5.
							if (m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage())
							{
								int nTotalPages = 0;
								OZCViewerReportDoc pDoc = null;
								for (int i = 0; i < m_pFrame.GetDocCount(); i++)
								{
									pDoc = m_pFrame.GetDocAt(i);
									int acc = pDoc.GetReportManager().GetPageStructure(false).GetTotalAccPage(pDoc.GetIndex());
									// A false return from the external module cancels the whole
									// export before any file is written.
									bool bRet = (bool)p.Invoke(null, new object[] {pDoc.dwPrintEx_TlsIndex, strtype, acc - nTotalPages, null});
									if (!bRet)
									{
										Notify(0, -1);
										//PROGRESSBAR_DESTROY
										if (m_pProgressbar != null)
										{
											m_pProgressbar.setVisible(false);
										}
										return;
									}
									nTotalPages = acc;
								}
							}
							else
							{
								int totalPages = m_pFrame.GetDocument().GetReportManager().GetTotalPages(false);
								bool bRet = (bool)p.Invoke(null, new object[] {m_pFrame.GetDocument().dwPrintEx_TlsIndex, strtype, totalPages, null});
								if (!bRet)
								{
									Notify(0, -1);
									//PROGRESSBAR_DESTROY
									if (m_pProgressbar != null)
									{
										m_pProgressbar.setVisible(false);
									}
									return;
								}
							}
						}
					}
				}

				/// <summary>
				/// 1. Preview 파일을 초기화 한다.
				/// 2. Excel,Word,Ppt,Pdf Export 처리.
				/// </summary>
				string pOptHdmFileName = m_pOptAll.GetOptExport().GetFullPath();
				// A non-zero direction, or no export file name while open-after-export is on,
				// sends the output to a temporary file in the export folder.
				if (bMakePass || (StringResource.IsEmpty(pOptHdmFileName) && m_pOptAll.GetOptExport().IsExecuteFile()))
				{
					bMakePass = true;
					if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(13), System.StringComparison.Ordinal) != -1 && OZStringWrapper.length(m_pOptAll.GetOptHdm().GetExtension()) != 0)
					{
						SetTempFilePath(m_pOptAll, m_pOptAll.GetOptHdm().GetExtension());
					}
					else
					{
						SetTempFilePath(m_pOptAll, strtype);
					}
				}

				bool bExportRet = true;

				m_nUserExportCnt = 0;
				string tmpstr = "";

				if (!StringResource.isEmpty(m_pOptAll.GetOptAll().GetOptExport().GetFileName()))
				{
					string strFileName = m_pOptAll.GetOptAll().GetOptExport().GetFileName();
				}

				// XLSX is tested before XLS, and its type name is then removed from strtype. The
				// XLS type name may be a substring of the XLSX one, so without this removal the
				// XLS branch below would also run on an XLSX-only request.
				if ((strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(23), System.StringComparison.Ordinal) != -1 && m_bExcel) || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptXlsx(), 23) && CheckFileName(m_pOptAll.GetOptXlsx(), 23))
					{
						m_strFile = m_pOptAll.GetOptXlsx().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportXlsx();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptXlsx());
							SetUserActionXlsx(actionLog);
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}

					//슬래쉬를 기준으로 분기하는 strtype을 처리해야 줌...
					strtype = StringResource.Replace(strtype, OZCViewerOptExport.TYPE_VALUES.get(23), "");
				}

				// Each format branch works from the same strtype, so a request that names several
				// formats exports them one after another in this fixed order. bExportRet keeps
				// only the result of the last export that ran.
				if ((strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(0), System.StringComparison.Ordinal) != -1 && m_bExcel) || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptExcel(), 0) && CheckFileName(m_pOptAll.GetOptExcel(), 0))
					{
						m_strFile = m_pOptAll.GetOptExcel().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportExcel(false);
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptExcel());
							SetUserActionExcel(actionLog);
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}
				if ((strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(17), System.StringComparison.Ordinal) != -1 && m_bExcel) || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptExcel(), 17) && CheckFileName(m_pOptAll.GetOptExcel(), 17))
					{
						m_strFile = m_pOptAll.GetOptExcel().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportExcel(true);
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptExcel());
							SetUserActionExcel(actionLog);
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(1), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptPpt(), 1) && CheckFileName(m_pOptAll.GetOptPpt(), 1))
					{
						m_strFile = m_pOptAll.GetOptPpt().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportPPT();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptPpt());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(2), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptWord(), 2) && CheckFileName(m_pOptAll.GetOptWord(), 2))
					{
						m_strFile = m_pOptAll.GetOptWord().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportWord();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptWord());
							actionLog.setAttribute("saveastable", m_pOptAll.GetOptWord().GetSaveAsTable(), true);
							actionLog.setAttribute("saveasxml", m_pOptAll.GetOptWord().GetSaveAsXml(), true);
							actionLog.setAttribute("savelinkurl", m_pOptAll.GetOptWord().IsSaveLinkURL(), true);
							actionLog.setAttribute("savelinktoc", m_pOptAll.GetOptWord().IsSaveLinkToc(), true);
							actionLog.setAttribute("savetoheaderfooter", m_pOptAll.GetOptWord().GetSavetoHeaderFooter(), true);
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if ((strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(3), System.StringComparison.Ordinal) != -1 && m_bPdf) || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptPDF(), 3))
					{
						//MR#20060711 Export: No:08 Export > Task
						//Multi-file를 위해 파일명 체크함.. 기존 Check를 'TRUE==m_pOptAll.getOptExport().getUseExportOptional()' 조건을 추가
						if (m_pOptAll.GetOptPDF().IsMultiFileSave() || CheckFileName(m_pOptAll.GetOptPDF(), 3))
						{
							m_strFile = m_pOptAll.GetOptPDF().GetFullPath();
							m_pFrame.SetSaveFullPath(m_strFile);
							bExportRet = ExportPDF();
							if (m_pFrame.isUserActionCommand())
							{
								SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptPDF());
								actionLog.setAttribute("title", m_pOptAll.GetOptPDF().GetTitle());
								actionLog.setAttribute("subject", m_pOptAll.GetOptPDF().GetSubject());
								actionLog.setAttribute("author", m_pOptAll.GetOptPDF().GetAuthor());
								actionLog.setAttribute("producer", m_pOptAll.GetOptPDF().GetCreator());
								actionLog.setAttribute("keyword", m_pOptAll.GetOptPDF().GetKeyWord());
								// The master password sets the "userpassword" log key and the user
								// password sets "masterpassword". The keys are crossed exactly as
								// the code writes them.
								if (m_pOptAll.GetOptPDF().GetMasterPassword().CompareTo("") == 0)
								{
									actionLog.setAttribute("userpassword", false, true);
								}
								else
								{
									actionLog.setAttribute("userpassword", true, true);
								}
								if (m_pOptAll.GetOptPDF().GetUserPassword().CompareTo("") == 0)
								{
									actionLog.setAttribute("masterpassword", false, true);
								}
								else
								{
									actionLog.setAttribute("masterpassword", true, true);
								}
								actionLog.setAttribute("printable", m_pOptAll.GetOptPDF().GetPrintable(), true);
								actionLog.setAttribute("savecharttoimage", m_pOptAll.GetOptPDF().IsChartToImage(), true);
								actionLog.setAttribute("fontembedding", m_pOptAll.GetOptPDF().IsFontEmbed(), true);
								actionLog.setAttribute("savelinkurl", m_pOptAll.GetOptPDF().IsSaveLinkURL(), true);
								actionLog.setAttribute("savelinktoc", m_pOptAll.GetOptPDF().IsSaveLinkToc(), true);
								actionLog.setAttribute("contentscopy", m_pOptAll.GetOptPDF().IsContentsCopy(), true);
								actionLog.setAttribute("changeable", OZCViewerOptPDF.ChangeableMap.get(m_pOptAll.GetOptPDF().GetChangeable()));
								m_pFrame.UserActionCommand("Export", actionLog.GetString());
							}
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(4), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptText(), 4) && CheckFileName(m_pOptAll.GetOptText(), 4))
					{
						m_strFile = m_pOptAll.GetOptText().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportText();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptText());
							actionLog.setAttribute("addseparator", m_pOptAll.GetOptText().GetChangeNumber(), true);
							actionLog.setAttribute("separator", m_pOptAll.GetOptText().GetSeparator());
							actionLog.setAttribute("pagestyle", m_pOptAll.GetOptText().GetPageFormat());
							actionLog.setAttribute("pagetitle", m_pOptAll.GetOptText().GetPageLetter());
							actionLog.setAttribute("pageline", m_pOptAll.GetOptText().GetIntervalOfLine());
							tmpstr = (m_pOptAll.GetOptText().GetRemoveFrom()) + "-" + (m_pOptAll.GetOptText().GetRemoveTo());
							actionLog.setAttribute("removerange", tmpstr);
							actionLog.setAttribute("exceptfirstpage", m_pOptAll.GetOptText().GetFisrtPageExcept(), true);
							actionLog.setAttribute("saveastable", m_pOptAll.GetOptText().GetSaveAsTable(), true);
							actionLog.setAttribute("charset", m_pOptAll.GetOptText().GetCharset());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(5), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptCsv(), 5) && CheckFileName(m_pOptAll.GetOptCsv(), 5))
					{
						m_strFile = m_pOptAll.GetOptCsv().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportCSV();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptCsv());
							actionLog.setAttribute("addseparator", m_pOptAll.GetOptCsv().GetChangeNumber(), true);
							actionLog.setAttribute("separator", m_pOptAll.GetOptCsv().GetSeparator());
							actionLog.setAttribute("pagestyle", m_pOptAll.GetOptCsv().GetPageFormat());
							actionLog.setAttribute("pagetitle", m_pOptAll.GetOptCsv().GetPageLetter());
							actionLog.setAttribute("pageline", m_pOptAll.GetOptCsv().GetIntervalOfLine());
							tmpstr = (m_pOptAll.GetOptCsv().GetRemoveFrom()) + "-" + (m_pOptAll.GetOptCsv().GetRemoveTo());
							actionLog.setAttribute("removerange", tmpstr);
							actionLog.setAttribute("exceptfirstpage", m_pOptAll.GetOptCsv().GetFisrtPageExcept(), true);
							actionLog.setAttribute("saveastable", m_pOptAll.GetOptCsv().GetSaveAsTable(), true);
							actionLog.setAttribute("charset", m_pOptAll.GetOptCsv().GetCharset());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(8), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptHtml(), 8) && CheckFileName(m_pOptAll.GetOptHtml(), 8))
					{
						m_strFile = m_pOptAll.GetOptHtml().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportHTML();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptHtml());
							if (m_pOptAll.GetOptHtml().GetFontSize() == -1)
							{
								actionLog.setAttribute("usefontsize", false, true);
							}
							else
							{
								actionLog.setAttribute("usefontsize", true, true);
							}
							actionLog.setAttribute("fontsize", m_pOptAll.GetOptHtml().GetFontSize());
							actionLog.setAttribute("imagepath", (m_pOptAll.GetOptExport().IsZip() ? "" : m_pOptAll.GetOptHtml().GetImagePath()));
							actionLog.setAttribute("horizontal", m_pOptAll.GetOptHtml().GetSpaceHorizontal());
							actionLog.setAttribute("vertical", m_pOptAll.GetOptHtml().GetSpaceVertical());
							actionLog.setAttribute("offsetx", m_pOptAll.GetOptHtml().GetStartX());
							actionLog.setAttribute("offsety", m_pOptAll.GetOptHtml().GetStartY());
							actionLog.setAttribute("savebypage", m_pOptAll.GetOptHtml().GetIsSaveByPage(), true);
							actionLog.setAttribute("charset", m_pOptAll.GetOptHtml().GetCharset());
							actionLog.setAttribute("savelinkurl", m_pOptAll.GetOptHtml().IsSaveLinkURL());
							actionLog.setAttribute("savelinktoc", m_pOptAll.GetOptHtml().IsSaveLinkToc(), true);
							actionLog.setAttribute("pagetitle", m_pOptAll.GetOptHtml().GetPageTitle());
							actionLog.setAttribute("version", m_pOptAll.GetOptHtml().GetVersion());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(6), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptSvg(), 6) && CheckFileName(m_pOptAll.GetOptSvg(), 6))
					{
						m_strFile = m_pOptAll.GetOptSvg().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportSVG(false);
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptSvg());
							actionLog.setAttribute("savelinkurl", m_pOptAll.GetOptSvg().IsSaveLinkURL(), true);
							actionLog.setAttribute("savemultipage", m_pOptAll.GetOptSvg().IsSaveMultiPage(), true);
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(9), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptJpeg(), 9) && CheckFileName(m_pOptAll.GetOptJpeg(), 9))
					{
						m_strFile = m_pOptAll.GetOptJpeg().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportJPEG();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptJpeg());
							actionLog.setAttribute("zoom", m_pOptAll.GetOptJpeg().GetZoom());
							actionLog.setAttribute("quality", m_pOptAll.GetOptJpeg().GetQuality());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(24), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptPng(), 24) && CheckFileName(m_pOptAll.GetOptPng(), 24))
					{
						m_strFile = m_pOptAll.GetOptPng().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportPNG();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptPng());
							actionLog.setAttribute("zoom", m_pOptAll.GetOptPng().GetZoom());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(25), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptGif(), 25) && CheckFileName(m_pOptAll.GetOptGif(), 25))
					{
						m_strFile = m_pOptAll.GetOptGif().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportGif();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptGif());
							actionLog.setAttribute("zoom", m_pOptAll.GetOptGif().GetZoom());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if ((strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(10), System.StringComparison.Ordinal) != -1 && m_bTiff) || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptTiff(), 10) && CheckFileName(m_pOptAll.GetOptTiff(), 10))
					{
						m_strFile = m_pOptAll.GetOptTiff().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportTIFF();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptTiff());
							nExportTarget = m_pOptAll.GetOptTiff().GetEncodeMode();
							if (nExportTarget == 3)
							{
								tmpstr = "G3";
							}
							else if (nExportTarget == 4)
							{
								tmpstr = "G4";
							}
							else if (nExportTarget == 5)
							{
								tmpstr = "JPG";
							}
							actionLog.setAttribute("encode", tmpstr);
							actionLog.setAttribute("savemultipage", m_pOptAll.GetOptTiff().IsSaveMultiPage(), true);
							actionLog.setAttribute("zoom", m_pOptAll.GetOptTiff().GetZoom());

							nExportTarget = m_pOptAll.GetOptTiff().GetSizeMode();
							if (nExportTarget == 0)
							{
								tmpstr = "zoom";
							}
							else if (nExportTarget == 1)
							{
								tmpstr = "size";
							}
							else
							{
								tmpstr = "dpi";
							}
							actionLog.setAttribute("sizemode", tmpstr);
							actionLog.setAttribute("width", m_pOptAll.GetOptTiff().GetWidth());
							actionLog.setAttribute("height", m_pOptAll.GetOptTiff().GetHeight());
							actionLog.setAttribute("dpi", m_pOptAll.GetOptTiff().GetDpi());
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(11), System.StringComparison.Ordinal) != -1 || bExportAll)
				{
					if (CheckPath(m_pOptAll.GetOptOZD(), 11) && CheckFileName(m_pOptAll.GetOptOZD(), 11))
					{
						m_strFile = m_pOptAll.GetOptOZD().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportOZD();
						if (m_pFrame.isUserActionCommand())
						{
							SetUserAction_OZD_HDM(actionLog);
							actionLog.setAttribute("code", bExportRet, true);
							actionLog.setAttribute("saveall", m_pOptAll.GetOptOZD().IsSaveAll(), true);
							actionLog.setAttribute("memoallowed", m_pOptAll.GetOptOZD().IsMemoAllowed(), true);
							actionLog.setAttribute("savelink", m_pOptAll.GetOptOZD().IsSaveImage(), true);
							// The log records "password" as false only when the OZD password
							// equals this fixed string. Any other value is logged as true.
							if (m_pOptAll.GetOptOZD().GetPassword().CompareTo("OZD_MASTER_PASSWORD_PLACEHOLDER") == 0)
							{
								actionLog.setAttribute("password", false, true);
							}
							else
							{
								actionLog.setAttribute("password", true, true);
							}
							actionLog.setAttribute("includeimage", m_pOptAll.GetOptOZD().IsSaveImage(), true);
							actionLog.setAttribute("includeedits", m_pOptAll.GetOptOZD().IsIncludeEdits(), true);
							m_pFrame.UserActionCommand("Export", actionLog.GetString());
						}
					}
				}

				// HDM passes null options. CheckPath and CheckFileName then read the path and name
				// from GetOptHdm(), and bExportAll does not include this format.
				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(13), System.StringComparison.Ordinal) != -1 && CheckPath(null, 13) && CheckFileName(null, 13))
				{
					m_strFile = m_pOptAll.GetOptHdm().GetFullPath();
					m_pFrame.SetSaveFullPath(m_strFile);
					bExportRet = ExportHDM();

					//HDM인경우 removeall
					if (!m_pFrame.IsDirectJob(m_pDoc))
					{
						// HDM results are cleared from the file list here, except for a direct
						// job, so they are neither mailed nor appended to the large-bundle list.
						m_pFileList.RemoveAll();
					}

					if (m_pFrame.isUserActionCommand())
					{
						SetUserAction_OZD_HDM(actionLog);
						actionLog.setAttribute("code", bExportRet, true);
						actionLog.setAttribute("separator", m_pOptAll.GetOptHdm().GetSeparator());
						actionLog.setAttribute("indent", m_pOptAll.GetOptHdm().IsIndent(), true);
						actionLog.setAttribute("extension", m_pOptAll.GetOptHdm().GetExtension());
						actionLog.setAttribute("charset", m_pOptAll.GetOptHdm().GetCharset());
						m_pFrame.UserActionCommand("Export", actionLog.GetString());
					}
				}

				// The word-processor formats are not part of bExportAll and run only when the
				// locale allows them or the ignore-locale option is set.
				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(14), System.StringComparison.Ordinal) != -1)
				{
					if (bEnableHwp)
					{
						if (CheckPath(m_pOptAll.GetOptHwp(), 14) && CheckFileName(m_pOptAll.GetOptHwp(), 14))
						{
							m_strFile = m_pOptAll.GetOptHwp().GetFullPath();
							m_pFrame.SetSaveFullPath(m_strFile);
							bExportRet = ExportHwp(false);
							if (m_pFrame.isUserActionCommand())
							{
								SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptHwp());
								SetUserActionHml(actionLog);
								m_pFrame.UserActionCommand("Export", actionLog.GetString());
							}
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(15), System.StringComparison.Ordinal) != -1)
				{
					if (bEnableHwp)
					{
						if (CheckPath(m_pOptAll.GetOptHwp(), 15) && CheckFileName(m_pOptAll.GetOptHwp(), 15))
						{
							m_strFile = m_pOptAll.GetOptHwp().GetFullPath();
							m_pFrame.SetSaveFullPath(m_strFile);
							bExportRet = ExportHwp(true);
							if (m_pFrame.isUserActionCommand())
							{
								SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptHwp());
								SetUserActionHml(actionLog);
								m_pFrame.UserActionCommand("Export", actionLog.GetString());
							}
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(16), System.StringComparison.Ordinal) != -1)
				{
					if (bEnableHwp)
					{
						if (CheckPath(m_pOptAll.GetOptHwp97(), 16) && CheckFileName(m_pOptAll.GetOptHwp97(), 16))
						{
							m_strFile = m_pOptAll.GetOptHwp97().GetFullPath();
							m_pFrame.SetSaveFullPath(m_strFile);
							bExportRet = ExportHwp97();
							if (m_pFrame.isUserActionCommand())
							{
								SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptHwp97());
								actionLog.setAttribute("keeplabelsize", m_pOptAll.GetOptHwp97().GetSavemode(), true);
								actionLog.setAttribute("saveastable", m_pOptAll.GetOptHwp97().GetSaveAsTable(), true);
								actionLog.setAttribute("savelinkurl", m_pOptAll.GetOptHwp97().IsSaveLinkURL(), true);
								actionLog.setAttribute("savelinktoc", m_pOptAll.GetOptHwp97().IsSaveLinkToc(), true);
								m_pFrame.UserActionCommand("Export", actionLog.GetString());
							}
						}
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(19), System.StringComparison.Ordinal) != -1 && CheckPath(m_pOptAll.GetOptMht(), 19) && CheckFileName(m_pOptAll.GetOptMht(), 19))
				{
					m_strFile = m_pOptAll.GetOptMht().GetFullPath();
					m_pFrame.SetSaveFullPath(m_strFile);
					bExportRet = ExportMht();
					if (m_pFrame.isUserActionCommand())
					{
						SetUserAction(actionLog, bExportRet, m_pOptAll.GetOptMht());
						actionLog.setAttribute("usesavefont", m_pOptAll.GetOptMht().IsSaveFont(), true);
						actionLog.setAttribute("savefont", m_pOptAll.GetOptMht().GetSaveFont());
						actionLog.setAttribute("savefontsize", m_pOptAll.GetOptMht().GetSaveFontSize());
						actionLog.setAttribute("savelinkurl", m_pOptAll.GetOptMht().IsSaveLinkURL(), true);
						m_pFrame.UserActionCommand("Export", actionLog.GetString());
					}
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(27), System.StringComparison.Ordinal) != -1)
				{
					if (CheckPath(m_pOptAll.GetOptComponent_Info_Xml(), 27) && CheckFileName(m_pOptAll.GetOptComponent_Info_Xml(), 27))
					{
						m_strFile = m_pOptAll.GetOptComponent_Info_Xml().GetFullPath();
						m_pFrame.SetSaveFullPath(m_strFile);
						bExportRet = ExportComponent_Info_Xml();

					}
					// The component-info type name is removed from strtype after its export. The
					// e-form XML check below may otherwise match inside it.
					strtype = StringResource.Replace(strtype, OZCViewerOptExport.TYPE_VALUES.get(27), "");
				}


				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(22), System.StringComparison.Ordinal) != -1 && CheckPath(m_pOptAll.GetOptEForm_Xml(), 22) && CheckFileName(m_pOptAll.GetOptEForm_Xml(), 22))
				{
					m_strFile = m_pOptAll.GetOptEForm_Xml().GetFullPath();
					m_pFrame.SetSaveFullPath(m_strFile);
					bExportRet = ExportEForm_Xml();
				}

				if (strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(26), System.StringComparison.Ordinal) != -1 && CheckPath(m_pOptAll.GetOptOpz(), 26) && CheckFileName(m_pOptAll.GetOptOpz(), 26))
				{
					m_strFile = m_pOptAll.GetOptOpz().GetFullPath();
					m_pFrame.SetSaveFullPath(m_strFile);
					bExportRet = ExportOpz();
				}

				// Export 종료
				if (!StringResource.isEmpty(m_pFrame.GetDocument().GetOptAll().GetOptExport().GetExternalModule()))
				{
					Type hInstance = m_pFrame.GetUserExportHandle(m_pFrame.GetDocument().GetOptAll().GetOptExport().GetExternalModule());
					if (hInstance != null)
					{
						MethodInfo p = null;
						p = hInstance.GetMethod("OZ_EndExport");
						if (p != null)
						{
							if (m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage())
							{
								OZCViewerReportDoc pDoc = null;
								for (int i = 0; i < m_pFrame.GetDocCount(); i++)
								{
									pDoc = m_pFrame.GetDocAt(i);
									p.Invoke(null, new object[] {pDoc.dwPrintEx_TlsIndex, strtype, null});
								}
							}
							else
							{
								p.Invoke(null, new object[] {m_pFrame.GetDocument().dwPrintEx_TlsIndex, strtype, null});
							}
						}
					}
				}

				// SetTempFilePath overwrote the export file name with a temporary name, so the
				// name saved at the start of the run is put back here.
				if (bMakePass)
				{
					m_pOptAll.GetOptExport().SetFileName(pOptHdmFileName, true);
				}

				if (m_bError)
				{
					// 저장 완료
					OZCMessage.Showerrmsg(1020090000, 1020090007);
				}

				//PROGRESSBAR_WRITE
				if (m_pProgressbar != null)
				{
					SetPos();
				}

				/// <summary>
				/// 종료 Function
				/// </summary>
				if (pDocBackup.GetOptAll().GetOptInformation().IsBMT())
				{
					m_pFrame.BMTOUT(CStringResource.GetStringResource("61078") + OZCUtility.GetSystemTime());
				}

				// In save-one-file mode with child reports still pending, the exporters are kept
				// alive so that the next child appends to the same output. They are disposed and
				// the zip is built only when the child count reaches zero.
				bool bOneFlag = pDocBackup.GetOptAll().GetOptExport().IsSaveOneFile();
				if (bOneFlag && m_pFrame.GetChildCount() == 0)
				{
					DeletePDF();
					DeleteTiff();
					DeleteExcel();
					DeleteWord();
					DeletePPT();
					DeleteText();
					DeleteHTML();
					DeleteHwp();
					DeleteHwp97();
					DeleteMht();
					DeleteEForm_Xml();
					DeleteSvg();
					DeleteOpz();
					DeleteComponent_Info_Xml();
					MakeZip();
					// 확장 Export 모듈
					if (!StringResource.IsEmpty(m_pDoc.GetOptAll().GetOptExport().GetExternalModule()) && m_nSaveOnefileFormat != -1)
					{
						bool bExportRet1 = UserExport(m_pDoc, m_nSaveOnefileFormat);
						if (!bExportRet1)
						{
							OZCMessage.Showerrmsg(1020090000, 1020090004);
						}
						m_nSaveOnefileFormat = -1;
					}
				}
				else if (!bOneFlag)
				{
					MakeZip();
				}

				// 실행 옵션 체크
				// Export 한 파일 exec 한다.
				if (!bOneFlag || (bOneFlag && m_pFrame.GetChildCount() == 0))
				{
					// The file is opened after export only for a zip export, or when no in-memory
					// export map is active, because otherwise no file exists on disk to open.
					bool bExecOption = pDocBackup.GetOptAll().GetOptExport().IsExecuteFile() && (pDocBackup.GetOptAll().GetOptExport().IsZip() || m_pFrame.GetMemExportFileMap() == null);
					if (bExportRet)
					{
						// OZD is never opened after export.
						if (bExecOption && strtype.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(11), System.StringComparison.Ordinal) == -1)
						{
							try
							{
								// A short pause before the exported file is opened.
								Thread.Sleep(500);
							}
							catch (Exception)
							{
							}

							/// <summary>
							/// 압축과 관련한 실행 수정
							/// </summary>
							try
							{
								if (pDocBackup.GetOptAll().GetOptExport().IsZip())
								{
									JavaMap<string, OZMemExportInfo> zipPathMap = m_pFrame.GetZipPathToZipInfo();

									// Only the first zip path in the map is opened. The loop exits
									// after one entry in every case.
									foreach (string key in zipPathMap.Keys)
									{
										OZMemExportInfo m_pZipInfo = null;
										if (!zipPathMap.TryGetValue(key, out m_pZipInfo))
										{
											break;
										}
										OZProcessUtil.runFileProcess(key);
										break;
									}
								}
								else
								{
									OZProcessUtil.runFileProcess(m_strFile);
								}
							}
							catch (Exception e)
							{
								//No:17 데이터 Export 후 파일실행 처리 개선 -에러메세지보다 하위에 나타나도록 갱신
								string err = ("filename : " + m_strFile + "\r\n" + OZCMessage.GetErrorMessage(e));
								OZCMessage.Showerrmsg(1020090000, 1020090011, err);
							}
						}
					}
				}

				// Inside a large-bundle run, files are collected into the main file list instead
				// of being mailed after each export.
				if (!m_pFrame.m_bCalledByLargeBundle)
				{
					SendMailFunction(m_pFileList, pDocBackup.GetOptAll().GetOptExport().GetExportTarget(), m_pOptAll);
				}

				if (m_pFrame.m_bCalledByLargeBundle && m_pFileList.GetSize() > 0)
				{
					m_pFrame.m_pMainFileList.Append(m_pFileList);
				}

				//zip에 넣기위한 것도 있으니 결과물은 지우면 안된다.
				if (m_pFileList != null && m_pFileList.GetSize() > 0)
				{
					if (!bOneFlag || (bOneFlag && m_pFrame.GetChildCount() == 0))
					{
						m_pFileList.RemoveAll();
					}
				}
			}
			catch (Exception e)
			{
				OZCMessage.Showerrmsg(1020090000, 1020220002, OZCMessage.GetErrorMessage(e));
			}
			finally
			{
				//exception 발생시 처리를 위해 finally 문으로
				//PROGRESSBAR_DESTROY

				if (m_pProgressbar != null)
				{
					m_pProgressbar.setVisible(false);
				}

				m_pFrame.MemExportCheckOut();

				// For zip exports, the options cloned into pOptAllBackup before the run are copied
				// back here, because CheckPath and CheckFileName write zip paths and names into
				// the per-format options during the run.
				if (m_pDoc.GetOptAll().GetOptExport().IsZip())
				{
					ZipExportCheckOut();
					m_pFrame.RemoveZipPathToZipInfo();
					m_pFrame.MemExportCheckOut();
					// pOptAllBackup is non-null only when IsZip() was already true at the start of
					// Export, so this restore depends on the zip flag having the same value at
					// entry and at exit.
					pOptAllBackup.Clone(m_pOptAll);
					pOptAllBackup = null;
				}
			}
		}

		public void SendMailFunction(ArrayList<string> pArrFileList, int nExportTarget, OZCViewerOptAll pOptAll)
		{
			//no:22 zip 파일에 대한 자동 압축해제 요청
			bool bZip = m_pOptAll.GetOptExport().IsZip();

			if (bZip)
			{
				// For a zip export the list is rebuilt so that only the zip files are mailed, not
				// the files packed into them.
				pArrFileList.RemoveAll();
				JavaMap<string, OZMemExportInfo> zipPathMap = m_pFrame.GetZipPathToZipInfo();
				OZMemExportInfo m_pZipInfo = null;
				string key = "";

				foreach (string key2 in zipPathMap.Keys)
				{
					if (zipPathMap.TryGetValue(key2, out m_pZipInfo))
					{
						key = key2;
						if (!StringResource.IsEmpty(key))
						{
							pArrFileList.Add(key);
						}
					}
				}
			}


			bool bOneFlag = pOptAll.GetOptExport().IsSaveOneFile();

			//Send Mail
			if (pArrFileList != null && pArrFileList.GetSize() > 0 && nExportTarget != 0)
			{
				if (!bOneFlag || (bOneFlag && m_pFrame.GetChildCount() == 0))
				{
					if (nExportTarget == 1)
					{
						//send mail using the value in the optMail.dat file.
						OZSendMail sendMail = new OZSendMail();
						sendMail.SendMail(m_pOptAll, pArrFileList, (m_pFrame.GetMemExportFileMap() == null));
						return;
					}

					if (nExportTarget == 2)
					{
						//show the send mail dlg
						ViewerContext.InvokeUIDelegate invokeShowDialog = null;

						// 임시 배열 복사본을 생성하여 UI조작
						ArrayList<string> strArrfileName = new ArrayList<string>();

						string strfilename = "";

						for (int i = pArrFileList.GetSize(), j = 0; j < i; j++)
						{
							strfilename = pArrFileList.GetAt(j);
							strArrfileName.Add(strfilename);
						}

						OZCViewerOptMail pMail = pOptAll.GetOptMail();
						string strSubject = pMail.GetSubject();
						// An empty subject falls back to the report's tree display name and is
						// saved into the mail options.
						if (OZStringWrapper.length(strSubject) == 0)
						{
							strSubject = pOptAll.GetOptConnection().GetDisplayNameForTree();
							pMail.SetSubject(strSubject);
						}
						if (pMail.GetMailMode() == 2)
						{
							SendOZMail(strArrfileName, pOptAll);
							return;
						}

						if (invokeShowDialog == null)
						{
							invokeShowDialog = new ViewerContext.InvokeUIDelegate(() =>
							{
								OZEmailDlg dlg = new OZEmailDlg(m_pFrame);
								dlg.SetOption(pMail, strArrfileName);
								m_pFrame.m_pModalDlg = dlg;
								// Zero from the dialog means send.
								if (dlg.DoModal() == 0)
								{
									m_pFrame.m_pModalDlg = null;
									SendOZMail(strArrfileName, pOptAll);
								}
								else
								{
									//cancel

									m_pFrame.m_pModalDlg = null;
								}
							});
						}

						ViewerContext.InvokeUI(invokeShowDialog);
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the bank-book print was the whole job. With multi-export on, it
		/// returns false so the other formats still run.
		/// </summary>
		public bool ExportBankBookPrint()
		{
			string temp = m_pOptAll.GetOptExport().GetExportFormat();

			if (temp.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(18), System.StringComparison.Ordinal) == -1)
			{
				return false;
			}

			//PROGRESSBAR_WRITE
			if (m_pProgressbar != null)
			{
				SetPos();
			}

			/// <summary>
			/// 통장 프린트는 바로 출력 한다.
			/// </summary>
			if (m_pDoc.GetOptAll().GetOptInformation().IsBMT())
			{
				m_pFrame.BMTOUT(CStringResource.GetStringResource("61077") + OZCUtility.GetSystemTime());
			}

			if (temp.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(18), System.StringComparison.Ordinal) != -1)
			{
				// No "saved" message is shown after a bank-book print.
				m_bError = false;
				m_pFrame.BankbookPrint();
			}

			//PROGRESSBAR_WRITE
			if (m_pProgressbar != null)
			{
				SetPos();
			}

			if (m_pDoc.GetOptAll().GetOptInformation().IsBMT())
			{
				m_pFrame.BMTOUT(CStringResource.GetStringResource("61078") + OZCUtility.GetSystemTime());
			}

			//PROGRESSBAR_DESTROY
			if (m_pProgressbar != null)
			{
				m_pProgressbar.setVisible(false);
			}

			if (m_bMultiExport)
			{
				return false;
			}
			return true;
		}

		public bool UserExport(OZCViewerReportDoc pDoc, int format)
		{
			return true;
		}

		public bool Make2DCodeBinary(Type hInst, ArrayList<string> aryFileNames, int nTotalSize, string strBarcodePath)
		{
			object param = m_pDoc.dwExportEx_TlsIndex;

			string[] files = null;
			int nCount = aryFileNames.GetCount();
			int nSize = nCount;

			//no:54 quick-qr 연동개선---파일명 잘못된 경로 수정
			if (nSize > 0)
			{
				files = new string[nSize];
			}

			int nNewlineChar = 0;
			string lpStr;


			for (int i = 0; i < nSize; i++)
			{
				lpStr = aryFileNames.GetAt(i);

				files[nNewlineChar] = lpStr;
				nNewlineChar++;
			}

			OZCViewerReportInformation temp = m_pManager.GetReportTemplate().GetReportInfo();
			OZReportPageSize size = temp.GetReportSize();
			OZReportPageMargin margin = temp.GetReportMargin();

			MethodInfo p = hInst.GetMethod("OZ_Get2DCodeDataEx");
			if (p != null)
			{
				bool r = (bool)p.Invoke(null, new object[] {param, nSize, files, nTotalSize, temp.GetOrientation(), size.width, size.height, margin.left, margin.top, margin.right, margin.bottom, m_pOptAll.GetOptConnection().Get2DBarcodeURL(), strBarcodePath});
				if (!r)
				{
					return false;
				}
			}

			//free memory..
			for (int i2 = 0; i2 < nSize; i2++)
			{
				files[i2] = null;
			}
			if (files != null)
			{
				files = null;
			}

			return true;
		}

		private void OzMailLog(bool nSuccess, OZCViewerOptMail pMail)
		{
			OzMailLog(nSuccess, pMail, null);
		}

		private void OzMailLog(bool nSuccess, OZCViewerOptMail pMail, ArrayList<string> strArrfileName)
		{
			OZCJson json = new OZCJson();
			OZCJsonArray strArrfileJsonArray = new OZCJsonArray();


			if (m_pFrame.isUserActionCommand())
			{
				if (pMail != null && strArrfileName != null)
				{
					json.setAttribute("code", nSuccess, true);
					json.setAttribute("from", pMail.GetMailFrom());
					json.setAttribute("sendto", pMail.GetMailTo());
					json.setAttribute("cc", pMail.GetCc());
					json.setAttribute("bcc", pMail.GetBcc());
					json.setAttribute("title", pMail.GetSubject());
					json.setAttribute("contents", pMail.GetBody());
					int size = strArrfileName.GetCount();
					for (int i = 0; i < size; i++)
					{
						string strTemp = strArrfileName.GetAt(i);
						strTemp = strTemp.Replace('\\', '/');
						int pos = strTemp.LastIndexOf('/');
						string strDir = StringResource.left(strTemp, pos + 1);
						string strFilename = StringResource.substr(strTemp, pos + 1, OZStringWrapper.length(strTemp));
						strArrfileJsonArray.setAttribute(strFilename);
					}
					json.setAttribute("filename", strArrfileJsonArray);
				}
				else
				{
					json.setAttribute("code", nSuccess, true);
					json.setAttribute("from", "");
					json.setAttribute("sendto", "");
					json.setAttribute("cc", "");
					json.setAttribute("bcc", "");
					json.setAttribute("title", "");
					json.setAttribute("contents", "");
					json.setAttribute("filename", "");
				}
				m_pFrame.UserActionCommand("Mail", json.GetString());
			}
		}

		public bool ExportExcel(bool bNexel)
		{
			m_bError = false;

			string name = m_pOptAll.GetOptConnection().GetDisplayName();
			// The display name is cut to 28 characters before it is passed to the Excel exporter.
			if (OZStringWrapper.length(name) > 28)
			{
				name = OZStringWrapper.substring(name, 0, 28);
			}

			// no:21 확장자 하드코딩 수정
			string strExtension = GetExtension(bNexel ? 17 : 0);
			if (OZStringWrapper.length(strExtension) == 0)
			{
				return false;
			}

			if (m_excelExporter == null)
			{
				m_excelExporter = new COZExcelExporter(m_pOptAll.GetOptExcel(), m_pManager, strExtension, m_pFrame, m_pFileList, name, bNexel);
			}
			else
			{
				m_excelExporter.SetExportInfo(m_pOptAll.GetOptExcel(), m_pManager, name);
			}

			//#0008818
			if (m_excelExporter.Export(false))
			{
				// Because && binds tighter than ||, the exporter is disposed either when
				// save-one-file is off, or when this is an export command and no children remain.
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_excelExporter.Dispose();
					m_excelExporter = null;
				}
				return Notify(1, 0);
			}
			Notify(0, 0);
			return false;
		}

		public bool ExportXlsx()
		{
			m_bError = false;

			string name = m_pOptAll.GetOptConnection().GetDisplayName();
			string strExtension = GetExtension(23);
			if (OZStringWrapper.length(strExtension) == 0)
			{
				return false;
			}

			if (m_excelExporter == null)
			{
				m_excelExporter = new COZExcelExporter(m_pOptAll.GetOptXlsx(), m_pManager, strExtension, m_pFrame, m_pFileList, name, false);
			}
			else
			{
				m_excelExporter.SetExportInfo(m_pOptAll.GetOptXlsx(), m_pManager, name);
			}

			//#0008818
			if (m_excelExporter.Export(true))
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_excelExporter.Dispose();
					m_excelExporter = null;
				}
				return Notify(1, 23);
			}
			Notify(0, 23);
			return false;
		}

		public bool ExportPPT()
		{
			m_bError = false;

			string strExt = GetExtension(1);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_pptExporter == null)
			{
				m_pptExporter = new CViewerPPTExporter(m_pOptAll.GetOptPpt(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_pptExporter.SetExportInfo(m_pOptAll.GetOptPpt(), m_pManager);
			}

			if (m_pptExporter.Export())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_pptExporter.Dispose();
					m_pptExporter = null;
				}
				return Notify(1, 1);
			}
			Notify(0, 1);
			return false;
		}

		public bool ExportWord()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(2);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_wordExporter == null)
			{
				m_wordExporter = new CViewerWordExporter(m_pOptAll.GetOptWord(), m_pManager, strExt, m_pFrame, m_pFileList, m_pOptAll.GetOptGlobal().IsConcatPage());
			}
			else
			{
				m_wordExporter.SetExportInfo(m_pOptAll.GetOptWord(), m_pManager);
			}

			if (m_wordExporter.XJpbq())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_wordExporter.Dispose();
					m_wordExporter = null;
				}
				return Notify(1, 2);
			}
			Notify(0, 2);
			return false;
		}

		public bool ExportPDF()
		{
			m_bError = false;

			//PDF
			if (m_pdfExporter != null && !(m_pOptAll.GetOptExport().IsSaveOneFile()))
			{
				if (m_pdfExporter != null)
				{
					m_pdfExporter.Dispose();
				}
				m_pdfExporter = null;
			}

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(3);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_pdfExporter == null)
			{
				m_pdfExporter = new CViewerPdfExporter(m_pOptAll.GetOptPDF(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_pdfExporter.SetExportInfo(m_pOptAll.GetOptPDF(), m_pManager);
			}

			if (m_pdfExporter.DoExport())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_pdfExporter.Dispose();
					m_pdfExporter = null;
				}
				return Notify(1, 3);
			}
			Notify(0, 3);
			return false;
		}

		public bool ExportCSV()
		{
			if (ExportText(false))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 텍스트 옵션셋팅을 넘겨 받아서 텍스트 화일을 생성.
		/// </summary>
		public bool ExportText()
		{
			return ExportText(true);
		}

		public bool ExportText(bool bTxt)
		{
			OZCViewerOptTxt optTxt;
			int format;
			if (bTxt)
			{
				optTxt = m_pOptAll.GetOptText();
				format = 4;
			}
			else
			{
				optTxt = m_pOptAll.GetOptCsv();
				format = 5;
			}
			m_bError = false;

			/// <summary>
			/// no:03 txt,csv확장자 적용되지 않는 문제 수정
			/// GetExtension함수에 구분할 수 있는 flag를 추가시켰다/
			/// </summary>
			string strExt = GetExtension(bTxt ? 4 : 5);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_textExporter == null)
			{
				if (bTxt)
				{
					m_textExporter = new CViewerTextExporter(optTxt, m_pManager, strExt, "TXT", m_pFrame, m_pFileList);
				}
				else
				{
					m_textExporter = new CViewerTextExporter(optTxt, m_pManager, strExt, "CSV", m_pFrame, m_pFileList);
				}
			}
			else
			{
				m_textExporter.SetExportInfo(optTxt, m_pManager);
			}

			if (m_textExporter.XJpbq())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_textExporter.Dispose();
					m_textExporter = null;
				}
				return Notify(1, format);
			}
			Notify(0, format);
			return false;
		}

		/// <summary>
		/// HTML 옵션셋팅을 넘겨 받아서 HTML화일을 생성.
		/// </summary>
		public bool ExportHTML()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(8);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_htmlExporter == null)
			{
				m_htmlExporter = new CViewerHtmlExport(m_pOptAll.GetOptHtml(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_htmlExporter.SetExportInfo(m_pOptAll.GetOptHtml(), m_pManager);
			}

			if (m_htmlExporter.XJpbq())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_htmlExporter.Dispose();
					m_htmlExporter = null;
				}
				return Notify(1, 8);
			}
			Notify(0, 8);
			return false;
		}

		public bool ExportSVG()
		{
			return ExportSVG(false);
		}

		public bool ExportSVG(bool bZipped)
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(6);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_svgExporter == null)
			{
				m_svgExporter = new CViewerSvgExporter(m_pOptAll.GetOptSvg(), m_pManager, strExt, bZipped, m_pFrame, m_pFileList);
			}
			else
			{
				m_svgExporter.SetExportInfo(m_pOptAll.GetOptSvg(), m_pManager);
			}

			if (m_svgExporter.XJpbq())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					if (m_svgExporter != null)
					{
						m_svgExporter.Dispose();
					}
					m_svgExporter = null;
				}
				return Notify(1, 6);
			}
			Notify(0, 6);
			return false;
		}

		public bool ExportJPEG()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(9);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			CViewJpegExporter jpegExporter = new CViewJpegExporter(m_pOptAll.GetOptJpeg(), m_pManager, strExt, m_pFrame, m_pFileList);

			if (jpegExporter.Export(m_strTmpExt))
			{
				return Notify(1, 9);
			}
			Notify(0, 9);
			return false;
		}

		public bool ExportPNG()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(24);
			if (StringResource.isEmpty(strExt))
			{
				return false;
			}

			CViewPngExporter exporter = new CViewPngExporter(m_pOptAll.GetOptPng(), m_pManager, strExt, m_pFrame, m_pFileList);

			if (exporter.Export(m_strTmpExt))
			{
				return Notify(1, 24);
			}
			Notify(0, 24);
			return false;
		}

		public bool ExportGif()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(25);
			if (StringResource.isEmpty(strExt))
			{
				return false;
			}

			CViewGifExporter exporter = new CViewGifExporter(m_pOptAll.GetOptGif(), m_pManager, strExt, m_pFrame, m_pFileList);

			if (exporter.Export(m_strTmpExt))
			{
				return Notify(1, 25);
			}
			Notify(0, 25);
			return false;
		}

		public bool ExportTIFF()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(10);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_tiffExporter == null)
			{
				m_tiffExporter = new CViewerTiffExporter(m_pOptAll.GetOptTiff(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_tiffExporter.SetExportInfo(m_pOptAll.GetOptTiff(), m_pManager);
			}

			try
			{
				bool nRet = false;
				//UI 개체는 UI 스레드에서 실행하도록 한다.
				ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
				{
					nRet = m_tiffExporter.XJpbq();
				}));

				if (nRet)
				{
					if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
					{
						if (m_tiffExporter != null)
						{
							m_tiffExporter.Dispose();
						}
						m_tiffExporter = null;
					}
					return Notify(1, 10);
				}
				Notify(0, 10);
				return false;
			}
			catch (java.io.IOException e)
			{
				throw new CJIOException(e);
			}
		}

		public bool ExportEForm_Xml()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(22);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_eform_xmlExporter == null)
			{
				m_eform_xmlExporter = new CViewerEFormXmlExport(m_pOptAll.GetOptEForm_Xml(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_eform_xmlExporter.SetExportInfo(m_pOptAll.GetOptEForm_Xml(), m_pManager);
			}

			if (m_eform_xmlExporter.DoExport())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_eform_xmlExporter.Dispose();
					m_eform_xmlExporter = null;
				}
				return Notify(1, 22);
			}
			Notify(0, 22);
			return false;
		}

		public bool ExportOpz()
		{
			m_bError = false;

			string strExt = GetExtension(26);
			if (StringResource.IsEmpty(strExt))
			{
				return false;
			}

			if (m_opzExporter == null)
			{
				m_opzExporter = new CViewerOpzExport(m_pOptAll.GetOptOpz(), m_pManager, strExt, m_pFrame, m_pFileList);
			}

			if (m_opzExporter.Export(m_strTmpExt))
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_opzExporter = null;
				}
				return Notify(1, 26);
			}
			Notify(0, 26);
			return false;
		}

		/// <summary>
		/// OZD 옵션셋팅을 넘겨 받아서 OZD화일을 생성.
		/// </summary>
		public bool ExportOZD()
		{
			//OZD Encryption option
			COptOZZ pOption = m_pOptAll.GetOptOZD();
			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(11);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			//Save Option Value
			string masterpasswd = pOption.GetPassword();
			bool memoAllowed = pOption.IsMemoAllowed();
			bool includeReport = pOption.IsSaveAll();

			OZCViewerReportDoc pDocBackup = null;

			try
			{
				if (m_pOZZManager == null)
				{
					//Start
					m_pOZZManager = new COZZManager(strExt, masterpasswd, memoAllowed, includeReport, m_pFrame);
					m_pOZZManager.SetOZZOpt(pOption);

					//00086419 ODFF 키 DRM 작업시 Exception 발생
					m_pOZZManager.CreateSaver();
#if NEW_DRM
					if (ReportInfo.HasNewDRM() && m_pOZZManager.GetSaveOZProject() != null)
					{
						m_pOZZManager.GetSaveOZProject().SetDoNotEncrypt(pOption.IsDoNotEncrypt());
					}
#endif

					// With include-report set, every document of the frame is saved into one OZD.
					// It uses GetAryDoc when that holds documents and the frame's document list
					// otherwise, or only the current document when both are empty.
					if (includeReport)
					{
						int nTotalSize = 0;

						if (m_pFrame.GetAryDoc().length() != 0)
						{
							nTotalSize = m_pFrame.GetAryDoc().length();
						}
						else
						{
							nTotalSize = m_pFrame.GetDocCount();
						}

						if (nTotalSize == 0)
						{
							pDocBackup = m_pDoc;
							if (!m_pOZZManager.Save(pDocBackup.GetReportManager(), m_pOptAll.GetOptConnection()))
							{
								return false;
							}
						}
						else
						{
							for (int i = 0; i < nTotalSize; i++)
							{
								if (m_pFrame.GetAryDoc().GetSize() != 0)
								{
									pDocBackup = (OZCViewerReportDoc)m_pFrame.GetAryDoc().GetAt(i);
								}
								else
								{
									pDocBackup = (OZCViewerReportDoc)m_pFrame.GetDocAt(i);
								}
								if (!m_pOZZManager.Save(pDocBackup.GetReportManager(), pDocBackup.GetOptAll().GetOptConnection()))
								{
									return false;
								}
							}
						}
					}
					else
					{
						pDocBackup = m_pDoc;
						// Without include-report, each child call adds to the same saver. The
						// saver is closed and the file listed only when no children remain.
						m_pFrame.SetChildCount(m_pOptAll.GetOptApplet().GetChildCount());
						if (!m_pOZZManager.Save(pDocBackup.GetReportManager(), m_pOptAll.GetOptConnection()))
						{
							return false;
						}

						if (m_pFrame.GetChildCount() > 0)
						{
							Notify(1, 11);
						}
					}
					if (!includeReport || (includeReport && m_pFrame.GetChildCount() == 0))
					{
						m_pOZZManager.CloseSaver(m_pFrame.GetMemExportFileMap());
						//no:17 데이터 Export 후 파일실행 처리 개선
						m_pFileList.Add(strExt);
						Notify(1, 11);
						if (m_pOZZManager != null)
						{
							m_pOZZManager = null;
						}
					}
				}
				else
				{
					m_pOZZManager.SetOZZOpt(pOption);
					pDocBackup = m_pDoc;
					if (!m_pOZZManager.Save(pDocBackup.GetReportManager(), m_pOptAll.GetOptConnection()))
					{
						//실패 메시지는 내부에서 띄우므로 여기에서 따로 띄우지 않는다.
						return false;
					}
					if (m_pFrame.GetChildCount() == 0)
					{
						m_pOZZManager.CloseSaver(m_pFrame.GetMemExportFileMap());
						//no:17 데이터 Export 후 파일실행 처리 개선
						m_pFileList.Add(strExt);
						Notify(1, 11);
						if (m_pOZZManager != null)
						{
							m_pOZZManager = null;
						}
					}
					else
					{
						Notify(1, 11);
					}
				}
				m_bError = false;
				return true;
			}
			catch (Exception e)
			{
				// On any exception the saver is dropped, so the next export starts a new OZD.
				Notify(0, 11);
				OZCMessage.Showerrmsg(1020090000, 1020090009, OZCMessage.GetErrorMessage(e));
				if (m_pOZZManager != null)
				{
					m_pOZZManager = null;
				}
				return false;
			}
		}

		public bool ExportHDM()
		{

			m_bError = false;
			string _strHDM_Header = "HDM";

			OZCViewerReport pReport = m_pManager.GetReportTemplate();
			if (pReport == null)
			{
				Notify(0, 13);
				return false;
			}

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(13);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			COZHdmExporter exporter = new COZHdmExporter(m_pOptAll.GetOptHdm(), strExt, _strHDM_Header, pReport, m_pFileList);
			exporter.SetFrame(m_pFrame);
			if (exporter.XJpbq())
			{
				return Notify(1, 13);
			}
			Notify(0, 13);
			return false;
		}

		public bool ExportHwp(bool isHwp)
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(isHwp ? 15 : 14);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_hwpExporter == null)
			{
				m_hwpExporter = new CViewerHwpExporter(m_pOptAll.GetOptHwp(), m_pManager, strExt, m_pFrame, m_pFileList, m_pOptAll.GetOptGlobal().IsConcatPage());
			}
			else
			{
				m_hwpExporter.SetExportInfo(m_pOptAll.GetOptHwp(), m_pManager);
			}

			if (m_hwpExporter.XJpbq())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_hwpExporter.Dispose();
					m_hwpExporter = null;
				}
				return Notify(1, 14);
			}
			Notify(0, 14);
			return false;
		}

		public bool ExportHwp97()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(14);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_hwp97Exporter == null)
			{
				m_hwp97Exporter = new CViewerHwp97Exporter(m_pOptAll.GetOptHwp97(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_hwp97Exporter.SetExportInfo(m_pOptAll.GetOptHwp97(), m_pManager);
			}

			if (m_hwp97Exporter.XJpbq())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_hwp97Exporter.Dispose();
					m_hwp97Exporter = null;
				}
				return Notify(1, 16);
			}
			Notify(0, 16);
			return false;
		}

		public bool ExportMht()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(19);
			if (OZStringWrapper.length(strExt) == 0)
			{
				return false;
			}

			if (m_mthExporter == null)
			{
				m_mthExporter = new CViewerMhtExport(m_pOptAll.GetOptMht(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_mthExporter.SetExportInfo(m_pOptAll.GetOptMht(), m_pManager);
			}

			if (m_mthExporter.XJpbq())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_mthExporter.Dispose();
					m_mthExporter = null;
				}
				return Notify(1, 19);
			}
			Notify(0, 19);
			return false;
		}

		public bool ExportComponent_Info_Xml()
		{
			m_bError = false;

			//no:21 확장자 하드코딩 수정
			string strExt = GetExtension(22);
			if (strExt == "")
			{
				return false;
			}

			if (m_Component_Info_xmlExporter == null)
			{
				m_Component_Info_xmlExporter = new OZComponentInfoXmlExport(m_pOptAll.GetOptComponent_Info_Xml(), m_pManager, strExt, m_pFrame, m_pFileList);
			}
			else
			{
				m_Component_Info_xmlExporter.SetExportInfo(m_pOptAll.GetOptComponent_Info_Xml(), m_pManager);
			}

			if (m_Component_Info_xmlExporter.ExportXml())
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile() || m_pOptAll.GetOptApplet().IsExportCommand() && m_pFrame.GetChildCount() == 0)
				{
					m_Component_Info_xmlExporter = null;
				}
				return Notify(1, 27);
			}
			Notify(0, 27);
			return false;
		}

		private OZCViewerOptBase GetExportOpt(int format)
		{
			return GetExportOpt(m_pOptAll, format);
		}

		/// <summary>
		/// The option page of an export format number (OZConstants.EXPORT_*) in the given options;
		/// null for a format without its own page.
		/// </summary>
		internal static OZCViewerOptBase GetExportOpt(OZCViewerOptAll pOptAll, int format)
		{
			int nType = format;
			switch (nType)
			{
				case 0:
					return pOptAll.GetOptExcel();
				case 1:
					return pOptAll.GetOptPpt();
				case 2:
				case 21:
					return pOptAll.GetOptWord();
				case 3:
					return pOptAll.GetOptPDF();
				case 4:
					return pOptAll.GetOptText();
				case 5:
					return pOptAll.GetOptCsv();
				case 6:
					return pOptAll.GetOptSvg();
				case 8:
					return pOptAll.GetOptHtml();
				case 9:
					return pOptAll.GetOptJpeg();
				case 10:
					return pOptAll.GetOptTiff();
				case 11:
					return pOptAll.GetOptOZD();
				case 13:
					return null;
				case 14:
				case 15:
					return pOptAll.GetOptHwp();
				case 16:
					return pOptAll.GetOptHwp97();
				case 19:
					return pOptAll.GetOptMht();
				case 22:
					return pOptAll.GetOptEForm_Xml();
				case 20:
					return null;
				case 23:
					return pOptAll.GetOptXlsx();
				case 24:
					return pOptAll.GetOptPng();
				case 25:
					return pOptAll.GetOptGif();
				case 27:
					return pOptAll.GetOptComponent_Info_Xml();
				default :
					return null;
			}
		}

		public void ExportLargeBundle(OZCViewerOptAll pOpt)
		{
			OZCViewerOptAll pOptBackup = new OZCViewerOptAll();
			pOpt.Clone(pOptBackup);

			// The run works on a cloned copy of the options, set to silent export with no confirm
			// dialog, so the caller's options stay unchanged.
			pOptBackup.GetOptApplet().SetLargeBundle(true);
			pOptBackup.GetOptApplet().SetAppletMode("export");
			pOptBackup.GetOptExport().SetExportMode("silent");
			pOptBackup.GetOptExport().SetConfirmSave(false);
			pOptBackup.GetOptExport().SetLargeBundleExport(true);

			string fullPath;

			// When data is saved in advance, the report runs from the saved data in the working
			// folder instead of the server. The form also comes from the working folder when it is
			// not cached.
			if (pOptBackup.GetOptConnection().GetPreSaveData() && !(pOptBackup.GetOptConnection().GetCashedForm()))
			{
				fullPath = m_pFrame.mi.GetWorkingFolder() + "\\" + pOptBackup.GetOptConnection().GetTempFormName();
				pOptBackup.GetOptConnection().SetReportName(fullPath);

				fullPath = m_pFrame.mi.GetWorkingFolder() + "\\" + pOptBackup.GetOptConnection().GetTempDataName();
				pOptBackup.GetOptConnection().SetUseScheduledData(fullPath);

				pOptBackup.GetOptConnection().SetFormFromServer(false);
				pOptBackup.GetOptConnection().SetDataFromServer(false);
			}
			else if (pOptBackup.GetOptConnection().GetPreSaveData())
			{
				fullPath = m_pFrame.mi.GetWorkingFolder() + "\\" + pOptBackup.GetOptConnection().GetTempDataName();
				pOptBackup.GetOptConnection().SetUseScheduledData(fullPath);
				pOptBackup.GetOptConnection().SetDataFromServer(false);
			}

			try
			{
				m_pFrame.RunWithOpt(pOptBackup, true);
			}
			catch (Exception ex)
			{
				throw new common.swfexception.LargeBundleException(ex);
			}
		}

		public void ExportSaveByPage(OZCViewerOptAll pOpt)
		{
			OZCViewerOptAll pOptBackup = new OZCViewerOptAll();
			pOpt.Clone(pOptBackup);

			pOptBackup.GetOptApplet().SetLargeBundle(false);
			pOptBackup.GetOptApplet().SetAppletMode("export");
			pOptBackup.GetOptExport().SetExportMode("silent");
			pOptBackup.GetOptExport().SetConfirmSave(false);
			pOptBackup.GetOptExport().SetLargeBundleExportByPage(true);

			string fullPath;

			if (pOptBackup.GetOptConnection().GetPreSaveData() && !(pOptBackup.GetOptConnection().GetCashedForm()))
			{
				fullPath = m_pFrame.mi.GetWorkingFolder() + "\\" + pOptBackup.GetOptConnection().GetTempFormName();
				pOptBackup.GetOptConnection().SetReportName(fullPath);

				fullPath = m_pFrame.mi.GetWorkingFolder() + "\\" + pOptBackup.GetOptConnection().GetTempDataName();
				pOptBackup.GetOptConnection().SetUseScheduledData(fullPath);

				pOptBackup.GetOptConnection().SetFormFromServer(false);
				pOptBackup.GetOptConnection().SetDataFromServer(false);
			}
			else if (pOptBackup.GetOptConnection().GetPreSaveData())
			{
				fullPath = m_pFrame.mi.GetWorkingFolder() + "\\" + pOptBackup.GetOptConnection().GetTempDataName();
				pOptBackup.GetOptConnection().SetUseScheduledData(fullPath);
				pOptBackup.GetOptConnection().SetDataFromServer(false);
			}

			try
			{
				m_pFrame.RunWithOpt(pOptBackup, true);
			}
			catch (Exception ex)
			{
				throw new common.swfexception.LargeBundleException(ex);
			}
		}

		public bool IsPossible()
		{
			return true;
		}

		/// <summary>
		/// optExport 포맷를 받아서 화일에 확장자를 붙여서 준다.
		/// char* fileName   변경시 client에서 파라미터로 넘어오는 명령어에서 파일명 추출처리 오류로 파일명 처리 변경
		/// </summary>
		private string GetExtension(int format)
		{
			string strType = OZCViewerOptExport.TYPE_VALUES.get(format);
			string strFileName = m_strFile;

			int n_index = strFileName.LastIndexOf('.');

			// For HDM the extension comes from the file name itself or from the HDM options, and
			// anything outside txt, csv, xla, xls, xlsx and xml falls back to txt. For example,
			// ".dt" becomes txt.
			if (StringResource.CompareNoCase(strType, "hdm") == 0)
			{
				//HDM 방식
				if (n_index != -1)
				{
					strType = StringResource.substr(strFileName, n_index + 1);
				}
				else
				{
					strType = m_pOptAll.GetOptHdm().GetExtension();
				}

				//#0006705 옵션에서 ".dt"와 같은 확장자 설정 시에 저장안됨
				if (OZStringWrapper.length(strType) < 1 || (StringResource.compareToIgnoreCase(strType, "txt") != 0 && StringResource.compareToIgnoreCase(strType, "csv") != 0 && StringResource.compareToIgnoreCase(strType, "xla") != 0 && StringResource.compareToIgnoreCase(strType, "xls") != 0 && StringResource.compareToIgnoreCase(strType, "xlsx") != 0 && StringResource.compareToIgnoreCase(strType, "xml") != 0))
				{
					strType = "txt";
				}
			}
			else if (m_pOptAll.GetOptExport().IsSaveMultiDoc())
			{
				string strExportFileName = m_pOptAll.GetOptExport().GetFileName();

				if (OZStringWrapper.length(strExportFileName) == 0)
				{
					//보고서 이름으로 파일명 생성
					strFileName += m_pOptAll.GetOptConnection().GetDisplayNameForTree();
				}
			}

			if (n_index != -1)
			{
				m_strTmpExt = StringResource.substr(strFileName, n_index + 1);
				// An existing extension is kept when it already matches the format or is one of
				// the image or HTML extensions listed here. Otherwise the format extension is
				// appended, so "report.v1" becomes "report.v1.pdf".
				if (StringResource.compareToIgnoreCase(strType, m_strTmpExt) != 0 && StringResource.compareToIgnoreCase(m_strTmpExt, "bmp") != 0 && StringResource.compareToIgnoreCase(m_strTmpExt, "jpg") != 0 && StringResource.compareToIgnoreCase(m_strTmpExt, "jpeg") != 0 && StringResource.CompareNoCase(m_strTmpExt, "html") != 0 && StringResource.CompareNoCase(m_strTmpExt, "htm") != 0)
				{
					strFileName += ".";
					strFileName += strType;

					m_strTmpExt = strType;
					m_bExtensionAdded = true;
				}
			}
			else
			{
				strFileName += ".";
				strFileName += strType;

				m_strTmpExt = strType;
				m_bExtensionAdded = true;
			}
			m_strFile = strFileName;

			//no:13 파일 이름과 확장자 설정이 잘못되었다는 메세지 처리
			if (!bSaveToTempPath && m_pOptAll.GetOptExport().IsShowOverwriteMessage())
			{
				java.io.File file = new java.io.File(m_strFile);
				if (file.exists() && !file.isDirectory())
				{
					OZExportFileExists dlg = new OZExportFileExists(m_pFrame);
					dlg.SetFileName(m_strFile);
					int nRet = dlg.DoModal();

					// A zero result means the user chose a new path. It is split at the last
					// backslash and written back into the format's options.
					if (nRet == 0)
					{
						m_strFile = strFileName = dlg.m_strFullPath;
						//파일명 및 경로를 재설정
						int nindex = m_strFile.LastIndexOf('\\');

						if (format == 13)
						{
							m_pOptAll.GetOptHdm().SetPath(OZStringWrapper.substring(m_strFile, 0, nindex + 1));
							m_pOptAll.GetOptHdm().SetFileName(OZStringWrapper.substring(m_strFile, nindex + 1, OZStringWrapper.length(m_strFile)));
						}
						else
						{
							OZCViewerOptBase pOpt = GetExportOpt(format);
							pOpt.SetFileName(OZStringWrapper.substring(m_strFile, nindex + 1, OZStringWrapper.length(m_strFile)));
							//no:12 Overwrite dialog에 Cancel 버튼 추가
							pOpt.SetPath(OZStringWrapper.substring(m_strFile, 0, nindex + 1));
						}
						m_bExtensionAdded = false;
					}
					else
					{
						Notify(0, format);
						m_bError = false;
						return "";
					}
				}
			}
			return strFileName;
		}

		/// <summary>
		/// 입력받은 path가 유효하지 않으면 현재 등록된 WebReportDocument 원본경로로 대체한다.
		/// </summary>
		private bool CheckPath(OZCViewerOptBase pOpt, int format)
		{
			string strPath;
			if (pOpt == null)
			{
				strPath = m_pOptAll.GetOptHdm().GetPath();
			}
			else
			{
				strPath = pOpt.GetPath();
			}

			// zip path값을 얻어온다
			string zipPath = m_pOptAll.GetOptExport().IsZip() ? m_pOptAll.GetOptExport().GetZipPath() : "";

			if (m_pOptAll.GetOptExport().IsZip() && format != 11 && format != 13)
			{
				if (StringResource.IsEmpty(strPath) && !StringResource.IsEmpty(zipPath))
				{
					strPath = zipPath;
				}

				// pOpt is null only for HDM, and that format is excluded by the test above.
				pOpt.SetPath(strPath);
			}

			//memory export ref count check
			if (m_pFrame.m_pMemExportRefCountInfo == null || (m_pBackupMap == null && m_pOptAll.GetOptExport().IsZip()))
			{
				//기존 소스 유지 및 zip파일인 zip경로 지원 추가
				if (!OZFile.CreateFullPath(StringResource.IsEmpty(zipPath) ? strPath : zipPath))
				{
					OZCMessage.Showerrmsg(1020090000, 1020090008, strPath);
					Notify(0, format);
					m_bError = false;
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// 입력받은 파일에 대해서 에러 검사를 수행한다.(Null, 경로, 잘못된 문자)
		/// </summary>
		private bool CheckFileName(OZCViewerOptBase pOpt, int format)
		{
			// Multi-document saves build their names from report titles, so no name check is done.
			if (m_pOptAll.GetOptExport().IsSaveMultiDoc())
			{
				return true;
			}

			string strFileName = "";

			if (pOpt == null)
			{
				strFileName = m_pOptAll.GetOptHdm().GetFileName();
			}
			else
			{
				strFileName = pOpt.GetFileName();
			}

			// 압축의 경우 Export 파일명 처리
			if (m_pOptAll.GetOptExport().IsZip() && format != 11 && format != 13)
			{
				string zipfilename = m_pOptAll.GetOptExport().GetZipFilename();
				if (StringResource.IsEmpty(strFileName) && !StringResource.IsEmpty(zipfilename))
				{
					strFileName = zipfilename;

					//8 zip 확장자 처리
					if (StringResource.CompareNoCase(OZStringWrapper.substring(strFileName, OZStringWrapper.length(strFileName) - 4, OZStringWrapper.length(strFileName)), ".zip") == 0)
					{
						strFileName = OZStringWrapper.substring(strFileName, 0, OZStringWrapper.length(strFileName) - 4);
					}
					pOpt.SetFileName(strFileName);
				}
			}

			bool bError = false;

			// A name that is empty or begins with a dot is rejected. Each forbidden path character
			// found shows its own message.
			if (OZStringWrapper.length(strFileName) == 0 || strFileName.IndexOf('.') == 0)
			{
				bError = true;
				OZCMessage.Showerrmsg(1020090000, 1020090010);
			}
			else
			{
				//문자체크..
				string strWrongChar = "\\/:*?\"<>|";

				// Characters that cannot appear in a Windows file name.
				for (int i = OZStringWrapper.length(strWrongChar) - 1; i >= 0; i--)
				{
					if (strFileName.IndexOf(OZStringWrapper.charAt(strWrongChar, i)) >= 0)
					{
						bError = true;
						OZCMessage.Showerrmsg(1020090000, 1020090013, strFileName);
					}
				}
			}

			if (bError)
			{
				Notify(0, format);
				m_bError = false;
				return false;
			}

			return true;
		}

		/// <summary>
		/// code is 1 for success and 0 for failure. When an external module is set, success is
		/// re-decided by UserExport, or in save-one-file mode the format is stored so it can run
		/// once at the end. Returns true when the final code is non-zero.
		/// </summary>
		private bool Notify(int code, int format)
		{
			if (code != 0 && !StringResource.IsEmpty(m_pDoc.GetOptAll().GetOptExport().GetExternalModule()))
			{
				if (!m_pOptAll.GetOptExport().IsSaveOneFile())
				{
					code = (!UserExport(m_pDoc, format) ? 0 : 1);
					if (code == 0)
					{
						OZCMessage.Showerrmsg(1020090000, 1020090004);
					}
				}
				else
				{
					m_nSaveOnefileFormat = format;
				}
			}

			// For command-driven exports, the listener receives the code, path, file name, page
			// count and every file in the list, joined with '|'.
			if (m_pOptAll.GetOptExport().GetCommand() || m_pOptAll.GetOptApplet().IsExportCommand())
			{
				string strPath = "";
				string strFile = "";
				OZCViewerOptBase pOpt = GetExportOpt(format);

				string strRange = "";

				if (pOpt != null)
				{
					strPath = pOpt.GetPath();
					strFile = pOpt.GetFileName();
					int nRangeMode = pOpt.GetSaveRangeMode();
					// Range mode 1 reports the total pages, mode 2 reports 1, mode 3 leaves the
					// range empty, and mode 4 reports the number of ranges after conversion.
					if (nRangeMode == 1)
					{
						strRange = StringResource.valueOf(m_pManager.GetTotalPages(false));
					}
					else if (nRangeMode == 2)
					{
						strRange = StringResource.valueOf(1);
					}
					else if (nRangeMode == 3)
					{
					}
					else if (nRangeMode == 4)
					{
						OZList<IntPoint> pArray;

						pArray = m_pManager.changeTo1DBook(pOpt.GetSaveRanges());

						int nCount = pArray.GetCount();

						strRange = StringResource._toString(nCount);

						pArray.RemoveAll();
						pArray = null;
					}
				}
				else if (format == 13)
				{
					strPath = m_pOptAll.GetOptHdm().GetPath();
					strFile = m_pOptAll.GetOptHdm().GetFileName();
				}

				// When GetExtension added an extension, it is appended to the reported name once
				// and the flag is reset.
				if (m_bExtensionAdded)
				{
					strFile += ".";
					strFile += m_strTmpExt;
					m_bExtensionAdded = false;
				}

				string exportFAA = "";

				for (int i = m_pFileList.GetSize(), j = 0; j < i; j++)
				{
					exportFAA += m_pFileList.GetAt(j);

					if (j != i - 1)
					{
						exportFAA += '|';
					}
				}

				//No:08 출력물 화면이 멈춘 상태로 남는 현상
				//mr21832
				if (m_pFrame.mi.VIEWER_TYPE != 2)
				{
					ArrayList<string> list = new ArrayList<string>();
					list.Add(StringResource.valueOf(code));
					list.Add(strPath);
					list.Add(strFile);
					list.Add(strRange);
					list.Add(exportFAA);
					m_pFrame.m_pNotifier.OZNotify("OZExportCommand", list);
				}
				else
				{
					CNotifierToSystemOut.ExportWorkEventOut(StringResource.valueOf(code), strPath, strFile, strRange, exportFAA);
				}
			}

			if (code != 0)
			{
				return true;
			}

			return false;
		}

		private void SendOZMail(ArrayList<string> strArrfileName, OZCViewerOptAll pOpt)
		{
			if (m_pOptAll == null)
			{
				m_pOptAll = pOpt;
			}

			OZCViewerOptMail pMail = m_pOptAll.GetOptMail();

			// Server, recipient and sender are required. Each missing one stops the send, shows a
			// message and logs a failure.
			if (OZStringWrapper.length(pMail.GetServerIP()) == 0)
			{
				OZMailNotify("0", 1020280000, 1020280001, OZCMessage.GetMessageFromStrTable("61154"));
				OzMailLog(false);
				return;
			}

			if (OZStringWrapper.length(pMail.GetMailTo()) == 0)
			{
				OZMailNotify("0", 1020280000, 1020280001, OZCMessage.GetMessageFromStrTable("61155"));
				OzMailLog(false);
				return;
			}

			if (OZStringWrapper.length(pMail.GetMailFrom()) == 0)
			{
				OZMailNotify("0", 1020280000, 1020280001, OZCMessage.GetMessageFromStrTable("61156"));
				OzMailLog(false);
				return;
			}

			//PROGRESSBAR_START
			OZProgressDlg m_pProgressbarMail = null;

			//29 api 수준의 처리
			if (!OZReportAPI.isAPI())
			{
				int nProgress = m_pOptAll.GetOptExport().GetUseProgressBar();

				if (nProgress == 1)
				{
					if (m_bProgress)
					{
						if (m_pFrame.mi.IsUseProgressBar())
						{
							m_pProgressbarMail = new OZProgressDlg(m_pFrame);
						}
					}
				}
				else if (nProgress == 2)
				{
					m_pProgressbarMail = new OZProgressDlg(m_pFrame);
				}
			}

			//PROGRESSBAR_START
			bool bUseThread = false;

			if (m_pProgressbarMail != null)
			{
				((OZProgressDlg)m_pProgressbarMail).SetDlgItemText(0, CStringResource.GetStringResource("61153"));
				((OZProgressDlg)m_pProgressbarMail).SetRange(3);
				bUseThread = true;
				((OZProgressDlg)m_pProgressbarMail).start(bUseThread);
			}

			if (m_pProgressbarMail != null)
			{
				ViewerContext.InvokeUIDelegate invokeSetPos = null;

				if (invokeSetPos == null)
				{
					invokeSetPos = new ViewerContext.InvokeUIDelegate(() => m_pProgressbarMail.SetPos());
				}

				ViewerContext.InvokeUI(invokeSetPos);
			}

			//Mail Session Setting
			CSMTPConnection conn = new CSMTPConnection(pMail.GetEncryptedConnectionType());

			// A null ID or password becomes an empty string through the concatenation.
			if (!conn.Connect(pMail.GetServerIP(), pMail.GetServerPort(), pMail.IsAuth(), ("" + pMail.GetID()), ("" + pMail.GetPass())))
			{
				destroyMailLoadingDlg(m_pProgressbarMail);

				string strErr = conn.GetLastCommandResponse();
				if (OZStringWrapper.length(strErr) == 0)
				{
					strErr = "Failed to connect to SMTP server";
				}
				OZMailNotify("0", 1020280000, 1020280001, strErr);
				OzMailLog(false);
				return;
			}

			CSMTPMessage pMsg = new CSMTPMessage(conn);

			try
			{
				CSMTPAddress from = new CSMTPAddress(pMail.GetMailFrom(), 1);
				pMsg.setFrom(from);

				//메일주소의 To
				CSMTPAddress to = new CSMTPAddress(pMail.GetMailTo(), 0);
				pMsg.AddRecipient(to, 0);

				string tmp = pMail.GetCc();
				if (!StringResource.IsEmpty(tmp))
				{
					//메일주소의 CC
					CSMTPAddress cc = new CSMTPAddress(tmp, 2);
					pMsg.AddRecipient(cc, 2);
				}

				string tmp2 = pMail.GetBcc();
				if (!StringResource.IsEmpty(tmp2))
				{
					//메일주소의 BCC
					CSMTPAddress bcc = new CSMTPAddress(tmp2, 3);
					pMsg.AddRecipient(bcc, 3);
				}

				pMsg.setSubject(pMail.GetSubject());
				pMsg.AddBody(pMail.GetBody());
				pMsg.AddBodyType(pMail.GetBodyType());
				pMsg.setReplyTo(from);
			}
			catch (Exception e)
			{
				StringResource.trace("Failed to create Mail Address\n");

				destroyMailLoadingDlg(m_pProgressbarMail);

				string strResponse = OZStringWrapper.getMessage(e);
				if (strResponse == null || OZStringWrapper.length(strResponse) == 0)
				{
					strResponse = "Failed to create Mail Address";
				}

				OZMailNotify("0", 1020280000, 1020280001, strResponse);
				OzMailLog(false);
				return;
			}

			//PROGRESSBAR_WRITE
			if (m_pProgressbarMail != null)
			{
				ViewerContext.InvokeUIDelegate invokeSetPos = null;

				if (invokeSetPos == null)
				{
					invokeSetPos = new ViewerContext.InvokeUIDelegate(() => m_pProgressbarMail.SetPos());
				}

				ViewerContext.InvokeUI(invokeSetPos);
			}

			int nSize = strArrfileName.GetCount();

			// 첨부 파일명이 확장자 관련 처리하여 이상하게 수정하여 처리됨
			// mr#0113870 35.  배포 메일 발송시 첨부 파일 이름을 optMailTemplate.dat 파일에 지정은 했으나 변경되는 현상
			string attName = "";
			string realFileName = "";
			string attFileName = pMail.GetAttachName();
			bool isHTMLType = false;

			for (int i = 0; i < nSize; i++)
			{
				string strTemp = strArrfileName.GetAt(i);
				strTemp = strTemp.Replace('\\', '/');
				int pos = strTemp.LastIndexOf('/');

				// The base name of the first file is what the attachment name option replaces in
				// every file name. An .html first file marks the mail as HTML, and then only .html
				// files are renamed.
				if (i == 0)
				{
					attName = strTemp.Substring(pos + 1, (strTemp.Length) - (pos + 1));

					int extPos = attName.LastIndexOf('.');
					if (extPos < 0)
					{
						extPos = OZStringWrapper.length(attName);
					}

					attName = OZStringWrapper.substring(attName, 0, extPos);

					// 본문 어제히 할것인가
					//no:35 html이
					if (strTemp.Length > 5 && StringResource.CompareNoCase(strTemp.Substring(strTemp.Length - 5, strTemp.Length - (strTemp.Length - 5)), ".html") == 0)
					{
						isHTMLType = true;
					}
				}

				realFileName = strTemp.Substring(pos + 1, (strTemp.Length) - (pos + 1));

				if (OZStringWrapper.length(attFileName) > 0)
				{
					///본문이 html일경우  첨부 파일명을 바꿀수 없게 조정
					if (!isHTMLType || (isHTMLType && StringResource.CompareNoCase(strTemp.Substring(strTemp.Length - 5, strTemp.Length - (strTemp.Length - 5)), ".html") == 0))
					{
						/// 인자로 넘어온 첨부 파일명과 실제 파일명의 확장자 체크 처리
						int realExtPos = realFileName.LastIndexOf('.');
						int attExtPos = attFileName.LastIndexOf('.');

						///확장자가 같다면...
						if (realExtPos > 0 && attExtPos > 0)
						{
							if (StringResource.CompareNoCase(realFileName.Substring(realExtPos, (realFileName.Length) - realExtPos), attFileName.Substring(attExtPos, (attFileName.Length) - attExtPos)) == 0)
							{
								attFileName = OZStringWrapper.substring(attFileName, 0, attExtPos);
							}
						}

						realFileName = StringResource.Replace(realFileName, attName, attFileName);
					}
				}

				CSMTPAttachment pAtt = new CSMTPAttachment(conn);
				try
				{
					// Attachments are read from the backup map when one exists, and otherwise from
					// the frame's memory map.
					pAtt.Attach(strArrfileName.GetAt(i), realFileName, null != m_pBackupMap ? m_pBackupMap : m_pFrame.GetMemExportFileMap());
				}
				catch (Exception e)
				{
					StringResource.trace("Failed to attatch file\n");

					destroyMailLoadingDlg(m_pProgressbarMail);

					string strResponse = OZStringWrapper.getMessage(e);
					if (strResponse == null || OZStringWrapper.length(strResponse) == 0)
					{
						strResponse = "Failed to attatch file";
					}

					OZMailNotify("0", 1020280000, 1020280001, strResponse);
					OzMailLog(false);
					return;
				}
			} //end of for

			if (!conn.SendMessage(pMsg))
			{
				StringResource.trace("Failed to send the SMTP message\n");

				destroyMailLoadingDlg(m_pProgressbarMail);

				string strResponse = conn.GetLastCommandResponse();
				if (OZStringWrapper.length(strResponse) == 0)
				{
					strResponse = "Failed to send the SMTP message";
				}

				OZMailNotify("0", 1020280000, 1020280001, strResponse);
				OzMailLog(false);
				return;
			}

			//PROGRESSBAR_WRITE
			if (m_pProgressbarMail != null)
			{
				((OZProgressDlg)m_pProgressbarMail).SetPos();
				destroyMailLoadingDlg(m_pProgressbarMail);
			}

			OZMailNotify("1", 1020280000, 0, "");
			OzMailLog(true, pMail, strArrfileName);
		}

		private void OzMailLog(bool nSuccess)
		{
			OzMailLog(nSuccess, null, null);
		}

		private void OZMailNotify(string strCode, int Category, int msg, string strDesription)
		{
			if (strCode.CompareTo("0") == 0)
			{
				OZCMessage.Showerrmsg(Category, msg, strDesription);
			}

			if (!m_pOptAll.GetOptApplet().GetMailCommand())
			{
				return;
			}

			if (m_pFrame.mi.VIEWER_TYPE != 2)
			{
				ArrayList<string> list = new ArrayList<string>();
				list.Add(strCode);

				m_pFrame.m_pNotifier.OZNotify("OZMailCommand", list);
			}
			else
			{
				CNotifierToSystemOut.MailEventOut(strCode);
			}
		}

		private void destroyMailLoadingDlg(OZProgressDlg m_pProgressbarMail)
		{
			ViewerContext.InvokeUIDelegate invokeUIDelegate = null;

			//PROGRESSBAR_DESTROY
			if (m_pProgressbarMail != null)
			{
				((OZProgressDlg)m_pProgressbarMail).setVisible(false);

				if (invokeUIDelegate == null)
				{
					invokeUIDelegate = new ViewerContext.InvokeUIDelegate(() =>
					{
						if (((OZProgressDlg)m_pProgressbarMail).getOriginal() is Window)
						{
							((OZProgressDlg)m_pProgressbarMail).m_bTerminated = false;
							((Window)((OZProgressDlg)m_pProgressbarMail).getOriginal()).Close();
						}
					});
				}

				ViewerContext.InvokeUI(invokeUIDelegate);
				m_pProgressbarMail = null;
			}
		}

		/// <summary>
		/// 001 ODFF 작업
		/// 변경된 Export시에는 직접 파일 명으로 옵션이 했지만, optExport의 fileName을 설정해서 하는 것으로 변경
		/// </summary>
		public string GetTempFilePath()
		{
			return m_strTempFilePath;
		}

		/// <summary>
		/// SilentExecute 에 처리와 관련한 변경 2006/11/14
		/// </summary>
		private void SetTempFilePath(OZCViewerOptAll pOptAll, string strext)
		{
			string strTempFileName = pOptAll.GetOptConnection().GetFileName();

			// The type name "han97" is saved with the extension "hml".
			if (strext.CompareTo("han97") == 0)
			{
				strext = "hml";
			}

			if (OZStringWrapper.length(strTempFileName) == 0)
			{
				strTempFileName = pOptAll.GetOptConnection().GetDisplayNameForTree();
			}
			// A name that already contains the extension text is kept unchanged. Otherwise its
			// last extension is replaced and the base name is cut to 100 characters. For example,
			// "sales.ozr" with pdf becomes "sales.pdf".
			if (strTempFileName.IndexOf(strext, 0) == -1)
			{
				int n_index = strTempFileName.LastIndexOf('.');
				if (n_index != -1)
				{
					strTempFileName = OZStringWrapper.substring(strTempFileName, 0, n_index);
				}
				if (OZStringWrapper.length(strTempFileName) > 100)
				{
					strTempFileName = OZStringWrapper.substring(strTempFileName, 0, 100);
				}
				strTempFileName += ".";
				strTempFileName += strext;
			}
			// LOCAL_PRINT_FOLDER_NAME
			pOptAll.GetOptExport().SetPath(m_pFrame.mi.GetExportFolder());
			pOptAll.GetOptExport().SetFileName(strTempFileName);
			m_strTempFilePath = pOptAll.GetOptExport().GetFullPath();
			m_pFrame.SetSaveFullPath(m_pOptAll.GetOptExport().GetFullPath());
		}

		/// <summary>
		/// 압축 대상 파일들을 ZipFile로 만든다.
		/// </summary>
		public void MakeZip()
		{
			bool bZip = m_pOptAll.GetOptExport().IsZip();

			if (!bZip)
			{
				return;
			}

			string strFileName = "";
			string subPath = "";

			JavaMap<string, OZMemExportInfo> zipPathMap = m_pFrame.GetZipPathToZipInfo();
			m_pOptAll.GetOptExport().GetExportFormat();

			// Zips are built only from the in-memory export map. Each entry is stored under its
			// bare file name, so files with the same name in different sub-paths clash inside the
			// archive.
			if (zipPathMap != null && m_pFrame.GetMemExportFileMap() != null)
			{
				ArrayList<string> m_pFileList = null;
				ArrayList<string> m_pSubPaths = null;

				string zipPath = "";
				OZMemExportInfo m_pZipInfo;

				foreach (string key in zipPathMap.Keys)
				{
					zipPath = key;
					m_pZipInfo = zipPathMap.get(zipPath);

					if (m_pZipInfo != null)
					{
						//환경변수 설정
						MemoryStream zipData = new MemoryStream();

						//ZipFile Name
						ZipOutputStream jarOut = new ZipOutputStream(zipData);
						// The password and compression level are set only when the password is all
						// ASCII. Otherwise the archive is written without a password.
						if (CViewerHtmlExport.CheckOnlyAsciiCharacter(m_pZipInfo.GetPassword()))
						{
							jarOut.Password = m_pZipInfo.GetPassword();
							jarOut.SetLevel(4);
						}

						//Create Zip
						m_pFileList = m_pZipInfo.GetFileList();
						m_pSubPaths = m_pZipInfo.GetSubPaths();
						for (int i = 0; i < m_pFileList.GetCount(); i++)
						{
							strFileName = m_pFileList.GetAt(i);
							subPath = strFileName;
							subPath = m_pSubPaths.GetAt(i) + subPath;
							subPath = subPath.Replace("\\", "/");

							if (m_pFrame.GetMemExportFileMap().ContainsKey(strFileName) || m_pFrame.GetMemExportFileMap().ContainsKey(subPath))
							{
								Hashtable ht = m_pFrame.GetMemExportFileMap();
								// The content is looked up by the plain file name, or by the
								// sub-path key when only that key matched.
								byte[] contents = (byte[])(ht.ContainsKey(strFileName) ? ht[strFileName] : ht[subPath]);

								subPath = OZStringWrapper.substring(subPath, subPath.LastIndexOf('/') + 1, OZStringWrapper.length(subPath));

								jarOut.PutNextEntry(new ZipEntry(subPath));
								jarOut.Write(contents, 0, contents.Length);
							}
						}

						jarOut.CloseEntry();
						jarOut.Finish();

						// For target 2 the frame's memory map is kept as the backup so that the
						// mail step can attach the zip from memory. When the backup map exists,
						// the zip bytes go into that map instead of onto disk.
						if (m_pOptAll.GetOptExport().GetExportTarget() == 2 && m_pBackupMap == null)
						{
							m_pBackupMap = m_pFrame.GetMemExportFileMap();
						}

						if (m_pBackupMap != null)
						{
							m_pBackupMap.Add(zipPath, zipData.ToArray());
						}
						else
						{
							FileStream fos = new FileStream(zipPath, FileMode.Create, FileAccess.Write);
							fos.Write(zipData.ToArray(), 0, (int)zipData.Length);
							fos.Close();
						}
					}
				}
			}
		}

		private void ReadWriteStream(Stream readStream, Stream writeStream)
		{
			int BUFFER_SIZE = 256;
			byte[] bytes = new byte[BUFFER_SIZE];

			int size = readStream.Read(bytes, 0, BUFFER_SIZE);
			while (size > 0)
			{
				writeStream.Write(bytes, 0, size);
				size = readStream.Read(bytes, 0, BUFFER_SIZE);
			}
			readStream.Close();
			writeStream.Close();
		}

		public void ZipExportCheckIn()
		{
			bool bZip = m_pOptAll.GetOptExport().IsZip();

			if (!bZip)//mr#20213
			{
				return;
			}

			// In save-one-file mode the check-in runs only for the first part, and the check-out
			// below runs only after the last child, so all parts share one memory map.
			if (!m_bSkipAtSaveOnFile)
			{
				// The frame's current memory map is kept in m_pBackupMap and replaced so that this
				// zip run starts with an empty one. ZipExportCheckOut restores it.
				m_pBackupMap = m_pFrame.GetMemExportFileMap();
				m_pFrame.SetMemExportFileMap(null);

				if (m_pFrame.m_pMemExportRefCountInfo == null)
				{
					m_pFrame.m_pMemExportRefCountInfo = new OZMemExportRefCountInfo();
				}
				// The memory export is preloaded except for OZD and HDM.
				if (m_pFrame.GetMemExportFileMap() == null && StringResource.CompareNoCase(m_pOptAll.GetOptExport().GetExportFormat(), "ozd") != 0 && StringResource.CompareNoCase(m_pOptAll.GetOptExport().GetExportFormat(), "hdm") != 0)
				{
					m_pFrame.preLoadMemExport();
				}

				if (m_pDoc.GetOptAll().GetOptExport().IsSaveOneFile())
				{
					m_bSkipAtSaveOnFile = true;
				}
			}
		}

		public void ZipExportCheckOut()
		{
			bool bZip = m_pOptAll.GetOptExport().IsZip();

			if (!bZip)
			{
				return;
			}

			if (!m_bSkipAtSaveOnFile || (m_bSkipAtSaveOnFile && m_pFrame.GetChildCount() == 0))
			{
				m_pFrame.postLoadMemExport();

				m_pFrame.SetMemExportFileMap(m_pBackupMap);
				m_bSkipAtSaveOnFile = false;
			}
		}
	}
}
