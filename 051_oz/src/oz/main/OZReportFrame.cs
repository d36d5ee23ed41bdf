/*
 * Hosts a report viewer in its own window. initInstance turns the parameter string into settings
 * for language, multi-frame and preview, builds a launcher with executable mode on, and runs
 * PropExchange before building the frame. setMainFrame then attaches the main frame's panel, icon,
 * drop handler and window state. A static flag records whether the program is exiting, and
 * finalizing the main frame can send the exit-work notification.
 */
using oz.viewer.frame;
using oz.viewer.param;

using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Diagnostics;
using CStringUtil = zyuZ;
using JavaString = JavaStringMethods;

namespace oz.main
{
	internal class OZReportFrame : FrameWindow
	{
		/// <summary>
		/// This runs only after setMainFrame has set main, and only when the applet options enable
		/// the exit command.
		/// </summary>
		~OZReportFrame()
		{
			if (isMainFrame && main.m_pOpt.GetOptApplet().IsExitCommand())
			{
				oz.viewer.notify.CNotifierToSystemOut.ExitWorkEventOut();
			}
		}

		private string LoadResource(string strLanguage)
		{
			return oz.viewer.res.CResourceLoader.GetResource(strLanguage);
		}

		public void initInstance(string parameter, string token, int mode)
		{
			PresentationTraceSources.DataBindingSource.Switch.Level = SourceLevels.Critical;
			OZParamHashMap paramMap = new OZParamHashMap();
			paramMap.MakeParamHashMap(parameter, token);
			// "global.language" is used first. "language" is read only when that value is null or
			// empty.
			string language = paramMap.GetParameter("global.language");
			if (language == null || JavaString.length(language) == 0)
			{
				language = paramMap.GetParameter("language");
			}

			string strLanguage = LoadResource(language);
			// The lookup falls back from "viewer.allowmultiframe" to "applet.allowmultiframe" to
			// "allowmultiframe". If all three are empty, the value is "false".
			string strAllowFrame = paramMap.GetParameter("viewer.allowmultiframe");
			if(JavaString.length(strAllowFrame) == 0)
			{
				strAllowFrame = paramMap.GetParameter("applet.allowmultiframe");
				if (JavaString.length(strAllowFrame) == 0)
				{
					strAllowFrame = paramMap.GetParameter("allowmultiframe");
				}
			}
			if(JavaString.length(strAllowFrame) == 0)
			{
				strAllowFrame = "false";
			}
			string mode2 = paramMap.GetParameter("viewer.mode");
			if(JavaString.length(mode2) == 0)
			{
				mode2 = paramMap.GetParameter("applet.mode");
			}
			// With no mode given, preview is used. Otherwise preview is chosen whenever the mode
			// text contains "preview" anywhere, matched with case as written.
			bool bPreview = false;
			if(JavaString.length(mode2) == 0)
			{
				mode2 = "preview";
				bPreview = true;
			}
			else
			{
                if (mode2.IndexOf("preview") == -1)
				{
					bPreview = false;
				}
				else
				{
					bPreview = true;
				}
			}
			COZCReport pOZCReport = null;
            // An empty or newline token uses the overload whose delimiter defaults to "\n". Any
            // other token is passed on as the delimiter. Mode 3 marks the launch as OZZ.
            if (CStringUtil.IsEmpty(token) || JavaString.equals(token, "\n"))
		    {
				pOZCReport = COZCReport.CreateLauncher(null, strLanguage, true, parameter, this, mode == 3, "");
			}
			else
			{
				pOZCReport = COZCReport.CreateLauncher(null, strLanguage, true, parameter, this, mode == 3, token, "");
			}
		        
			// This must come before a frame is created, because it loads the parsed options into
			// the launchers that CreateFrame reads.
			COZCReport.PropExchange(null, pOZCReport);

			// Non-preview modes use CreateFrame. Preview uses CreateFrameThread, which builds the
			// frame with this window as its parent application.
			if(!bPreview)
			{
				COZCReport.CreateFrame(pOZCReport, CStringUtil.CompareNoCase(strAllowFrame, "true") == 0 || this != null);
			}
			else
			{
				COZCReport.CreateFrameThread(pOZCReport, CStringUtil.CompareNoCase(strAllowFrame, "true") == 0 || this != null);
			}
		}

		private OZCMainFrame main;
		private bool isMainFrame = false;
		public void setMainFrame(OZCMainFrame frame)
		{
            isMainFrame = true;
			main = frame;
			addWindowListener(new EventHandler(windowClosing));
            frame.defIcon = BitmapFrame.Create(new Uri(CStringUtil.getImage("viewer.ico")));
            this.setIconImage(this.main.defIcon);
			this.main.init();
            this.add(this.main.thisPanel);

            // Drag-and-drop, main-window assignment and the window state are set only after the
            // main frame's panel has been added. Show-frame mode 1 maximizes, 2 minimizes, and any
            // other value gives a normal window. Menus are initialized last.
            getOriginal().AllowDrop = true;
            getOriginal().Visibility = Visibility.Visible;
            getOriginal().Drop += new DragEventHandler(new OZDragNDropAction(frame).drop);

            System.Windows.Application.Current.MainWindow = (Window)getOriginal();
                                
			if (frame.m_pOpt.GetOptApplet().GetShowFrameMode() == 1)
			{
                ((Window)getOriginal()).WindowState = WindowState.Maximized;
			}
			else if (frame.m_pOpt.GetOptApplet().GetShowFrameMode() == 2)
			{
                ((Window)getOriginal()).WindowState = WindowState.Minimized;
			}
			else
			{
                ((Window)getOriginal()).WindowState = WindowState.Normal;
			}
            
			this.main.initMenubar();
		}
		public void windowClosing(object sender, EventArgs windowevent)
		{
            this.main.OnClose();
		}
		/// <summary>
		/// A process-wide flag shared by all frames. This class only stores it and never acts on
		/// it.
		/// </summary>
		private static bool _isExit;
		public static bool isExit()
		{
			return _isExit;
		}
		public static void setExit(bool b)
		{
			_isExit = b;
		}
	}
}
