using oz.viewer.app;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.param;
using oz.viewer.param.reader;
using oz.viewer.res;

using System;
using System.Collections.Generic;
using CStringUtil = zyuZ;
using JavaString = JavaStringMethods;
using OZTokenizer = StringTokenizer;
using OZAbstractFactory = SystemInfo;

namespace oz.main
{
	internal class COZCReport
	{
		public COZCReport(OZParamHashMap paramMap)
		{
			this.paramMap = paramMap;
		}

		private string m_str_param;

		private oz.viewer.app.OZCViewerInformation mi;

		private SilverlightLauncher m_pLauncherOCX;
		public bool m_bOZZ;
		public OZCMainFrame m_pFrame;
		private bool m_bDirect;
		private ExeLauncher m_pLauncherEXE;
		private OZWebBrowser m_pIWeb;
		private bool m_bIEBrowser;
		private bool m_bKillImeProcess;
		private string m_strImeRestartTime;
		private bool m_bExternalModuleEx;
		private OZReportSilverlight m_pOleControl;
		private List<ExeLauncher> m_ExeLaunchers = new List<ExeLauncher>();
		private OZRViewerCmd m_pViewerCmd;
		private FrameWindow m_pApp;
		/// <summary>
		/// Builds a report launcher from a parameter string. Both the embedded and the external
		/// launchers share one viewer information object and one parameter string.
		/// </summary>
		private static COZCReport CreateLauncherInternal(ReportApplet pOZControl, string lang, bool bExe, string str_param, FrameWindow pApp, bool bOZZ, string str_delimiter, string id)
		{
			if(CStringUtil.CompareNoCase(lang, "Arabic") == 0)
			{
				OZAbstractFactory.SetIsArabic(true);
			}

			OZParamHashMap parameter = new OZParamHashMap();
            parameter.MakeParamHashMap(str_param, str_delimiter);
			COZCReport pOZCReport = new COZCReport(parameter);

			pOZCReport.m_pOleControl = (OZReportSilverlight)pOZControl;
			pOZCReport.m_str_param = str_param;
			pOZCReport.m_pApp = pApp;
			pOZCReport.m_bOZZ = bOZZ;

			if (bExe)
			{
				// Viewer type 2 is used for the executable launch and 1 otherwise. Type 3 is set
				// later, for in-process frames.
				pOZCReport.mi = new oz.viewer.app.OZCViewerInformation(2, parameter, id);
			}
			else
			{
				pOZCReport.mi = new oz.viewer.app.OZCViewerInformation(1, parameter, id);
			}

			pOZCReport.m_pLauncherOCX = new SilverlightLauncher(pOZControl, pOZCReport.mi, pOZCReport.m_str_param);
			pOZCReport.m_pLauncherEXE = new ExeLauncher(pOZControl, pOZCReport.mi, pOZCReport.m_str_param);
			return pOZCReport;
		}

		public static COZCReport CreateLauncher(ReportApplet pOZControl, string lang, bool bExe, string str_param, FrameWindow pApp, bool bOZZ, string str_delimiter, string id)
		{
			return CreateLauncherInternal(pOZControl, lang, bExe, str_param, pApp, bOZZ, str_delimiter, id);
		}

		public static COZCReport CreateLauncher(ReportApplet pOZControl, string lang, bool bExe, string str_param, FrameWindow pApp, bool bOZZ, string id)
		{
			return CreateLauncherInternal(pOZControl, lang, bExe, str_param, pApp, bOZZ, "\n", id);
		}

		public static OZCMainFrame CreateFrame(COZCReport pOZCReport, bool bDirect)
		{
			if(pOZCReport == null)
			{
				return null;
			}

			pOZCReport.m_bDirect = bDirect;

			// IsFrame 2 without a direct request runs the external executable and returns null
			// whether or not the launch succeeds, so callers get no frame here.
			if (pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().GetIsFrame() == 2 && !bDirect)
			{
				if(!pOZCReport.m_pLauncherEXE.LoadExecuteable())
				{
					return null;
				}
				return null;
			}
			else if (pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().GetIsFrame() == 3)
			{
				pOZCReport.mi.VIEWER_TYPE = 3;
				if (pOZCReport.mi.VIEWER_TYPE == 3)
				{
					int tmp = 0;
					pOZCReport.m_pOleControl.OnOZFrameDestory(1, ref tmp);
					if (tmp != 1)
					{
						pOZCReport.mi.VIEWER_TYPE = 1;
					}
				}
			}

			pOZCReport.m_pLauncherOCX.CreateFrame(null);
			pOZCReport.m_pFrame = pOZCReport.m_pLauncherOCX.pFrame;

			// If the embedded viewer cannot be loaded, the frame is cleared so that later script
			// and report calls become no-ops.
			if(pOZCReport.m_pLauncherOCX.LoadEmbeddedAable(pOZCReport.m_pIWeb) == null)
			{
				pOZCReport.m_pFrame = null;
				return null;
			}

			pOZCReport.m_bIEBrowser = pOZCReport.m_pLauncherOCX.m_bIEBrowser;
			return pOZCReport.m_pFrame;
		}

		public static void CreateFrameThread(COZCReport pOZCReport, bool bAllowMultiFrame)
		{
			if(pOZCReport == null)
			{
				return;
			}
			bool bFlag = false;
			pOZCReport.m_bDirect = bFlag;

			pOZCReport.m_pLauncherOCX.CreateFrame(pOZCReport.m_pApp);
			pOZCReport.m_pFrame = pOZCReport.m_pLauncherOCX.pFrame;

			if (pOZCReport.m_pLauncherOCX.LoadEmbeddedAable(pOZCReport.m_pIWeb, bAllowMultiFrame, pOZCReport.m_pApp, pOZCReport.m_bOZZ) == null)
			{
				pOZCReport.m_pFrame = null;
				return;
			}

			pOZCReport.m_bIEBrowser = pOZCReport.m_pLauncherOCX.m_bIEBrowser;
		}

		public static bool PropExchange(ReportApplet pPX, COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return false;
			}

			pOZCReport.GetParam(pPX);

			if (!pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().IsKillProcess())
			{
				pOZCReport.m_pLauncherEXE.m_bKillProcess = false;
			}
			pOZCReport.m_pIWeb = pOZCReport.GetIWebBrowser2(pOZCReport.m_pOleControl);
			if(pOZCReport.m_pIWeb == null)
			{
				// Without a browser host, IsFrame is forced to 1 unless it was set explicitly.
				if (!pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().IsDefinedForIsFrame())
				{
					pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().SetIsFrame(1);
				}
			}

			if (JavaString.length(pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptPrint().GetExternalModuleEx()) != 0)
			{
				pOZCReport.m_bExternalModuleEx = true;
			}

			// The IME process is killed only under a browser host and only when the viewer is not
			// an external executable (IsFrame 2).
			if(pOZCReport.m_pIWeb != null && pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().IsKillImeProcess() && pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().GetIsFrame() != 2)
			{
				pOZCReport.m_bKillImeProcess = true;
				pOZCReport.m_strImeRestartTime = pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().GetImeRestartTime();
			}
			// Returns true only for a direct launch that does not use the external executable.
			return (pOZCReport.m_pLauncherOCX.m_pOptAll.GetOptApplet().GetIsFrame() != 2) && pOZCReport.m_pLauncherOCX.m_bDirect;
		}

		public static void RunScript(string str, COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return ;
			}
			if(pOZCReport.m_pFrame != null)
			{
				// Message ids 10024 to 10027 select script, script-with-arguments, create-report
				// and rebind. Nothing is sent while no frame exists.
				pOZCReport.m_pFrame.PostMessage_Flash(10024, str, "");
			}
		}

		public static int RunScriptEx(string str_cmd, string str_param, string str_delimiter, COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return - 1;
			}

			if(pOZCReport.m_pFrame != null)
			{
				string[] args = new string[]{str_param, str_delimiter} ;
				pOZCReport.m_pFrame.PostMessage_Flash(10025, str_cmd, args);
			}
			// Always returns -1; the script result is not waited for.
			return -1;
		}

		public static void _CreateReport(string str_param, COZCReport pOZCReport)
		{
			 _CreateReportInternal(str_param, "\n", pOZCReport);
		}
        public static void _CreateReportEx(string str_param, string str_delimiter, COZCReport pOZCReport)
		{
			 _CreateReportInternal(str_param, str_delimiter, pOZCReport);
		}

		public static void _CreateReportInternal(string str_param, string str_delimiter, COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return ;
			}

			string value;
			string tmp;

			string isFrame = "";
			OZTokenizer stp = new OZTokenizer(str_param, str_delimiter);
			// Scans the parameters only for the first "viewer.isframe=" entry; all other keys are
			// ignored.
			while(stp.hasMoreTokens())
			{
				value = stp.nextToken();

				int spos = value.IndexOf('=');
				if (spos != -1)
				{
					tmp = CStringUtil.left(value, spos);
					tmp = tmp.Trim();

                    if (CStringUtil.CompareNoCase(tmp, "viewer.isframe") == 0)
					{
                        isFrame = CStringUtil.right(value, JavaString.length(value) - (spos + 1));
                        isFrame = isFrame.Trim();
						break;
					}
				}
			}

            // "true" starts a new external executable for each request. The launchers are kept in
            // a list so they stay referenced, and no embedded frame is touched.
            if (CStringUtil.CompareNoCase(isFrame, "true") == 0)
			{
				OZDefaultReader reader = new OZDefaultReader(null, pOZCReport.mi.GetPath());
				reader.SetParam(str_param, str_delimiter);

				OZCViewerParameter gop = new OZCViewerParameter();
				OZCViewerOptAll opt = gop.getTotalOpt(reader);

				ExeLauncher launcher = new ExeLauncher(pOZCReport.m_pOleControl, pOZCReport.mi, "");
				pOZCReport.m_ExeLaunchers.Add(launcher);
				launcher.SetParam(opt, reader.getString());
				if (!launcher.m_pOptAll.GetOptApplet().IsKillProcess())
				{
					launcher.m_bKillProcess = false;
				}

				opt = null;
				launcher.LoadExecuteable();
				return;
			}
            else if (pOZCReport.mi.VIEWER_TYPE != 3 && CStringUtil.CompareNoCase(isFrame, "inprocess") == 0)
			{
				pOZCReport.mi.VIEWER_TYPE = 3;
				int result = 0;
				if (pOZCReport.mi.VIEWER_TYPE == 3)
				{
					pOZCReport.m_pOleControl.OnOZFrameDestory(1, ref result);
					if (result != 1)
					{
						pOZCReport.mi.VIEWER_TYPE = 1;
					}
				}

				// Closes the current embedded frame (message 16) while the type is still 1, then
				// restores type 3 and drops the frame so a new one is built below.
				if (pOZCReport.mi.VIEWER_TYPE == 3)
				{
					// change the viewer type
					pOZCReport.mi.VIEWER_TYPE = 1;
					if (pOZCReport.m_pFrame != null)
					{
						pOZCReport.m_pFrame.SendMessage(16, 0, 0);
					}

					// change the viewer type
					pOZCReport.mi.VIEWER_TYPE = 3;
					pOZCReport.m_pFrame = null;
				}
			}
			
			// Creates the embedded frame lazily; if loading fails the report request is dropped.
			if(pOZCReport.m_pFrame == null)
			{
				pOZCReport.m_pLauncherOCX.CreateFrame(null);
				pOZCReport.m_pFrame = pOZCReport.m_pLauncherOCX.pFrame;

				if (pOZCReport.m_pLauncherOCX.LoadEmbeddedAable(pOZCReport.m_pIWeb) == null)
				{
					pOZCReport.m_pFrame = null;
					return;
				}

				pOZCReport.m_bIEBrowser = pOZCReport.m_pLauncherOCX.m_bIEBrowser;
			}

			pOZCReport.m_pFrame.PostMessage_Flash(10026, str_param, str_delimiter);
		}

		public static void _ReBind(int nIndex, string str_type, string str_param, string str_delimiter, bool bKeepPage, bool bKeepEditing, COZCReport pOZCReport)
		{
			if (pOZCReport == null || pOZCReport.m_pFrame == null)
			{
				return ;
			}

			// The flags are sent as the strings "true" and "false" because the message takes only
			// string arguments.
			string[] args = new string[] { str_type, str_param, str_delimiter, bKeepPage ? "true" : "false", bKeepEditing ? "true" : "false" };
			pOZCReport.m_pFrame.PostMessage_Flash(10027, (object) nIndex, args);
		}

		public static bool IsIEBrowser(COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return false;
			}
			return pOZCReport.m_bIEBrowser;
		}

		public static string _GetInformation(string str_item, COZCReport pOZCReport)
		{
			string str = "";
			if(pOZCReport == null)
			{
				return str;
			}
			if(pOZCReport.m_pFrame == null)
			{
				return str;
			}

			str = pOZCReport.m_pFrame.GetInformation(str_item);

			return str;
		}

#if VIEWER_CONSOLE
		public static void _ClearConsole(string mode)
		{
			OZGlobalConsoles.ClearConsole(mode);
		}
#endif

		public static void _DrawForBrowser(DrawContext pDC, COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return ;
			}
			if(pOZCReport.m_pFrame != null)
			{
				pOZCReport.m_pFrame.DrawForBrowser(pDC);
			}
		}

		public static OZRViewerCmd GetDocumentDisp(COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return null;
			}
			// The command object is created once and bound to the frame that exists at that
			// moment; a frame created later is not picked up.
			if(pOZCReport.m_pViewerCmd == null)
			{
				pOZCReport.m_pViewerCmd = new OZRViewerCmd(pOZCReport.m_pFrame);
			}
			return pOZCReport.m_pViewerCmd;
		}

		public static void InitSDMMaker(ReportApplet pPX, COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return;
			}
			if(pOZCReport.m_pViewerCmd == null)
			{
				pOZCReport.m_pViewerCmd = new OZRViewerCmd(pOZCReport.m_pFrame);
				pOZCReport.m_pViewerCmd.InitRA(pPX);
			}
		}

		private OZWebBrowser GetIWebBrowser2(ReportApplet pOleControl)
		{
			if(pOleControl == null)
			{
				return null;
			}

			if(pOleControl is OZReportSilverlight)
			{
				if(((OZReportSilverlight)pOleControl).IsBrowser())
				{
					return OZWebBrowser.getBrowser(pOleControl);
				}
				else if(((OZReportSilverlight)pOleControl).IsEmbeded())
				{
					return null;
				}
			}
			return OZWebBrowser.getBrowser(pOleControl);
		}

		private oz.viewer.param.OZParamHashMap paramMap;
		public void GetParam(ReportApplet pPX)
		{
			oz.viewer.param.OZCViewerParameter parameter = new oz.viewer.param.OZCViewerParameter();
			string separator = "";
			int nOut = 0;
			if (pPX != null)
			{
				OZHtmlReader htmlReader = new OZHtmlReader(m_str_param, paramMap);
				htmlReader.SetParam(pPX);
				separator = htmlReader.get("viewer.totalparamseparator", "", "", ref nOut);
				htmlReader = null;
			}

			OZHtmlReader totalReader = new OZHtmlReader(m_str_param, paramMap);
			oz.viewer.param.reader.CIReader baseReader;
			// A "viewer.totalparamseparator" value turns on combined reading: the whole parameter
			// set is taken from "viewer.totalparam" and split on that separator.
			if(JavaString.length(separator) != 0)
			{
				totalReader.SetParam(pPX);
				string totalParam = totalReader.get("viewer.totalparam", "", "", ref nOut);
				totalReader = null;

				CCombinedReader combinedReader = new CCombinedReader(mi.GetPath(), m_str_param, paramMap);
				combinedReader.SetParam(pPX, totalParam, separator);
				baseReader = combinedReader;
			}
			else
			{
				totalReader.SetParam(pPX);
				baseReader = totalReader;
			}

			oz.viewer.opt.OZCViewerOptAll opt = null;
			oz.viewer.opt.OZCViewerOptAll totalopt = parameter.getTotalOpt(baseReader);

			// A config file named by the options (config mode 1 or 3) replaces the base reader,
			// and its options are used instead.
			oz.viewer.param.reader.CIReader reader = GetReader(pPX, totalopt.GetOptApplet());

			if (reader == null)
			{
				opt = totalopt;
				reader = baseReader;
			}
			else
			{
				opt = parameter.getTotalOpt(reader);
				totalopt = null;
			}

			if (!opt.GetOptApplet().IsPreview())
			{
				m_bDirect = true;
			}

			string strParam = reader.getString();

			string str_param_temp = reader.getString();
			int mode = reader.GetMode();
			bool flag = opt.GetOptGlobal().IsInheritParameter();
			string childPrefix;
			{
				int nCount = opt.GetOptApplet().GetChildCount();
				// Child reports are numbered from 1 and read with the prefix "child{n}.", for
				// example "child2.". Each child's parameter string is appended to the launcher
				// parameters.
				for (int pos = 1; pos <= nCount; ++pos)
				{
					childPrefix = String.Format("child{0}.", pos);
					
					oz.viewer.param.reader.CIReader pTmpReader = GetReader(pPX, str_param_temp, mode, childPrefix);

					oz.viewer.opt.OZCViewerOptAll opt_child_copy = null;
					// With parameter inheritance, a child starts from a copy of the parent
					// options, but with the open file cleared and the category path reset to "/".
					if (flag)
					{
						opt_child_copy = new oz.viewer.opt.OZCViewerOptAll();
						opt.Clone(opt_child_copy);
						opt_child_copy.GetOptConnection().SetOpenFile("");
						opt_child_copy.GetOptConnection().SetCategoryPath("/");
					}

					oz.viewer.opt.OZCViewerOptAll opt_child = parameter.getTotalOpt(pTmpReader, opt_child_copy);

					// Global options always come from the parent and overwrite the child's values.
					opt.GetOptGlobal().Clone(opt_child.GetOptGlobal());
					strParam += pTmpReader.getString();
					m_pLauncherOCX.AddChildOpt(opt_child);
					opt_child = null;
				}
			}

			m_pLauncherEXE.SetParam(opt, strParam);
			m_pLauncherOCX.SetParam(opt);
     		opt = null;
		}

		public oz.viewer.param.reader.CIReader GetReader(ReportApplet pPX, OZCViewerOptApplet pOpt, string strchild)
		{
			if (pOpt.GetConfigMode() == 3)
			{
				OZDefaultReader reader = new OZDefaultReader(null, mi.GetPath());
				string str = CResourceLoader.GetResourceString(pOpt.GetCodebase(), pOpt.GetConfigFromFile());
				// "$oz$" in the config text is used as the delimiter; otherwise the reader's
				// default is used.
				if (str.IndexOf("$oz$") > -1)
				{
					reader.SetParam(str, "$oz$");
				}
				else
				{
					reader.SetParam(str);
				}
				reader.SetChild(strchild);
				return reader;
			}
			else if (pOpt.GetConfigMode() == 1)
			{
				CCombinedReader combinedReader = new CCombinedReader(mi.GetPath(), m_str_param,paramMap);
				combinedReader.SetChild(strchild);
				string str = CResourceLoader.GetResourceString(pOpt.GetCodebase(), pOpt.GetConfigFromFile());
				if (str.IndexOf("$oz$") > -1)
				{
					combinedReader.SetParam(pPX, str, "$oz$");
				}
				else
				{
					combinedReader.SetParam(pPX, str);
				}
				return combinedReader;
			}
			return null;
		}

		public oz.viewer.param.reader.CIReader GetReader(ReportApplet pPX, string strfileparam, int MODE, string strchild)
		{
			if (MODE == 3)
			{
				OZDefaultReader reader = new OZDefaultReader(null, mi.GetPath());
				if (strfileparam.IndexOf("$oz$") > -1)
				{
					reader.SetParam(strfileparam, "$oz$");
				}
				else
				{
					reader.SetParam(strfileparam);
				}
				reader.SetChild(strchild);
				return reader;
			}
			else if (MODE == 1)
			{
				CCombinedReader combinedReader = new CCombinedReader(mi.GetPath(), m_str_param,paramMap);
				combinedReader.SetChild(strchild);
				if (strfileparam.IndexOf("$oz$") > -1)
				{
					combinedReader.SetParam(pPX, strfileparam, "$oz$");
				}
				else
				{
					combinedReader.SetParam(pPX, strfileparam);
				}
				return combinedReader;
			}
			// Any mode other than 1 or 3 reads from the HTML parameters.
			OZHtmlReader htmlReader = new OZHtmlReader(m_str_param, paramMap);
			htmlReader.SetParam(pPX);
			htmlReader.SetChild(strchild);
			return htmlReader;
		}

		oz.viewer.param.reader.CIReader GetReader(ReportApplet pPX, OZCViewerOptApplet pOpt)
		{
			return GetReader(pPX, pOpt, "");
		}

		public static void Release(COZCReport pOZCReport)
		{
			if(pOZCReport == null)
			{
				return ;
			}

			// A type 3 frame is closed with message 16 only while it is visible; for type 1 the
			// embedded control is hidden before the frame is destroyed.
			if(pOZCReport.m_pFrame != null && pOZCReport.m_pFrame.m_pApp != null)
			{
				if(pOZCReport.mi.VIEWER_TYPE == 3)
				{
					if (pOZCReport.m_pFrame.m_pApp.isVisible())
					{
						pOZCReport.m_pFrame.SendMessage(16, 0, 0);
					}
				}
				else if(pOZCReport.mi.VIEWER_TYPE == 1)
				{
					if(pOZCReport.m_pFrame.m_pOleControl != null)
					{
						pOZCReport.m_pFrame.m_pOleControl.setVisible(false);
					}
				}
			}

			if (pOZCReport.m_pFrame != null)
			{
				pOZCReport.m_pFrame.destroy();
				pOZCReport.m_pFrame = null;
			}

			pOZCReport = null;
		}
	}
}
