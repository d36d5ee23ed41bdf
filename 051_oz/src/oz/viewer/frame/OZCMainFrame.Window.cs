/*
 * Rebuilds the main frame's UI from viewer options: it swaps the report-view container between
 * tabbed and plain, then reapplies toolbars, the comment toolbar, tree, border, status bar and
 * menu bar, and finally positions the window. When no options object is passed, the frame's own
 * m_pOpt is used, and MoveMainWindow and MoveWindow follow the same rule. Frameless setup,
 * bankbook export to a JSON array with event firing, and host-control accessors share the same
 * frame fields.
 */
using System;
using System.Drawing;
using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.util;
using oz.viewer.view;

namespace oz.viewer.frame
{
    using OZWebComponent = global::OZPage;
    using OZStringBuffer = global::TextBuilder;
    using DoOZBankbook = oz.viewer.opt.ZKnzBook;
	using OZEnviroment = UnsupportedFeatures;
	internal partial class OZCMainFrame
	{
		/// <summary>
		/// レイアウトやツールバーをスクリプトかホストからの指定で
		/// ペインの初期化後に再生成する処理
		/// 
		/// Code Full ReGenerate UI by Scripted Parameters
		/// </summary>
		private void ReGenerateUIByScriptedParameters(OZCViewerOptAll pOpt)
		{
			// Returns before any UI is touched when IsDirectJob reports true.
			if (IsDirectJob())
				return;

			bool bTab = false;
			// A null argument means the frame's stored m_pOpt drives the rest of the method.
			OZCViewerOptAll pOpt_ = pOpt;
			if(pOpt == null)
				pOpt_ = m_pOpt;
			bTab = pOpt_.GetOptApplet().IsShowTab();
			// A new tab container is built only when tabs are requested and the current container
			// is not already one; each existing report view is reparented into it in index order,
			// so open reports carry over.
			if ( bTab && (!(m_wndContainer is oz.viewer.ui.item.CTabContainer)) ) {
				oz.viewer.main.IContainer m_pOldWndContainer = m_wndContainer;

				m_wndContainer = new oz.viewer.ui.item.CTabContainer(controller);
				for(int i=0; i<m_pOldWndContainer.GetSize(); i++) {
					oz.viewer.view.OZCViewerReportView view = m_pOldWndContainer.GetAt(i);
					view.SetParent(m_wndContainer);
					m_wndContainer.InsertChildView(view);
				}

				// The new container replaces the old one as the tree bar's right-hand component.
				m_pWndTreeBar.setRightComponent((UIComponent)m_wndContainer);

				if(m_pOldWndContainer != null)
					m_pOldWndContainer = null;
			} 
			// This is the mirror case for plain views; since bTab selects one branch, at most one
			// swap happens per call.
			if ( !bTab && (!(m_wndContainer is oz.viewer.ui.item.CViewContainer)) ) {
				oz.viewer.main.IContainer m_pOldWndContainer = m_wndContainer;

				m_wndContainer = new oz.viewer.ui.item.CViewContainer(controller);
				for(int i=0; i<m_pOldWndContainer.GetSize(); i++) {
					oz.viewer.view.OZCViewerReportView view = m_pOldWndContainer.GetAt(i);
					view.SetParent(m_wndContainer);
					m_wndContainer.InsertChildView(view);
				}

				m_pWndTreeBar.setRightComponent((UIComponent)m_wndContainer);

				if(m_pOldWndContainer != null)
					m_pOldWndContainer = null;
			}

			m_pToolCtrl.SetToolbarOption(pOpt_.GetOptToolbar());			
			m_pToolCtrl.InitToolbars(m_pOpt.GetOptToolbar());
			// Only bit 1 of the view mode is tested, so mode 3 calls SetToolbarViewMode and mode 2
			// does not.
			if ((pOpt_.GetOptToolbar().GetViewMode() & 1) != 0 )
				SetToolbarViewMode();
			m_pToolCtrl.DockingToolBar();

			//コメントツールバー
			if (oz.cframework.cp.io.Environment.s_beForm)
			{
				m_pCommentToolCtrl.InitToolbars(m_pOpt.GetOptComment());
				m_pCommentToolCtrl.DockingToolBar();

				// The comment toolbar's parent is shown only when at least one toolbar exists and
				// the parent is non-null, and hidden otherwise; RecalcLayout then lays out again
				// after this visibility change.
				if (GetCommentToolBar().GetToolbarCount() > 0
						&& GetCommentToolBar().getOriginal().Parent != null)
					OZComponentUtil.setVisible((System.Windows.UIElement)GetCommentToolBar().getOriginal().Parent, true);
				else
					OZComponentUtil.setVisible((System.Windows.UIElement)GetCommentToolBar().getOriginal().Parent, false);
			
				RecalcLayout();
			}

			// When the thumbnail option is on, it takes precedence and the tree visibility option
			// is not applied.
			if(pOpt_.GetOptApplet().GetShowThumbnail()) {
				controller.SetThumbnailWindowStyleByOptions(pOpt_.GetOptApplet().GetShowThumbnail());
			} else {
				controller.SetWindowStyleByOptions(pOpt_.GetOptApplet().IsShowTree());
			}

			SetOutBorderStyle(pOpt_.GetOptApplet().GetUseOutBorder());
			GetTreeView().SetTreeViewTitle(pOpt_.GetOptApplet().GetTreeViewTitle());
			GetTreeView().SetMainFrame(controller, m_pOpt.GetOptGlobal().IsConcatPage(), m_pOpt.GetOptGlobal().IsConcatPreview());
			m_pWndTreeBar.setTreeBarWidth(pOpt_.GetOptApplet().GetTreeViewSize());

			MoveMainWindow(pOpt_);

			// The status bar's visibility is changed on the UI thread.
			OZUIThread.InvokeUI(() => {
				m_wndStatusBar.setVisible(pOpt_.GetOptApplet().GetUseStatusBar());
			});


			// The menu bar is attached only when it is enabled and both the app and menu objects
			// exist.
			if (pOpt_.GetOptApplet().GetUseMenuBar()){
				if (m_pApp != null && m_pMenu != null)
					m_pApp.setJMenuBar(m_pMenu);
			}
		}

		/// <summary>
		/// To move frame window position
		/// フレームウインドウの位置を変更する
		/// </summary>
		public void MoveMainWindow()
		{
			// Passing null makes the stored m_pOpt applet options decide the position.
			MoveMainWindow(null);
		}
		private void MoveMainWindow(OZCViewerOptAll pOpt)
		{
			// These are the fallback origin and size, used for any value that the options leave
			// unset.
			Point ptFrame = new Point(10,10);
			Size szFrame = new Size(700,750);
			bool bMove = false;

			OZCViewerOptApplet pOptApp = null;
			if(pOpt != null)
				pOptApp = pOpt.GetOptApplet();
			else
				pOptApp = m_pOpt.GetOptApplet();

			// Nothing moves when VIEWER_TYPE is 1 or the applet options are null.
			if(pOptApp != null && mi.VIEWER_TYPE != 1)
			{
				// X and Y accept zero, but width and height must be positive; any one given value
				// sets bMove, and the others keep their defaults. For example, X=100 alone gives
				// the rectangle (100,10,700,750).
				if(pOptApp.GetFrameX() >= 0)
				{
					ptFrame.X = pOptApp.GetFrameX();	//position
					bMove = true;
				}
				if(pOptApp.GetFrameY() >= 0)
				{
					ptFrame.Y = pOptApp.GetFrameY();
					bMove = true;
				}

				if(pOptApp.GetFrameWidth() > 0)
				{
					szFrame.Width = pOptApp.GetFrameWidth();	//size
					bMove = true;
				}
				if(pOptApp.GetFrameHeight() > 0)
				{
					szFrame.Height = pOptApp.GetFrameHeight();	//size
					bMove = true;
				}

				if(bMove)
				{
					MoveWindow(new Rectangle(ptFrame, szFrame));
				}
				else
				{
					// With no frame values, the default size is centred on the screen. For
					// example, on a 1920x1080 screen X=(1920-700)/2=610 and Y=(1080-750)/2=165; if
					// the screen height is 700, Y becomes 10 and the height 680.
					int nScreenW = OZUIConst.getScreenWidthSize();
					int nScreenH = OZUIConst.getScreenHeightSize();

					if(szFrame.Width > nScreenW)
					{
						ptFrame.X = 10;
						szFrame.Width = nScreenW-20;
					}
					else
					{
						ptFrame.X = (nScreenW - szFrame.Width)/2;
					}

					if(szFrame.Height > nScreenH)
					{
						ptFrame.Y = 10;
						szFrame.Height = nScreenH-20;
					}
					else
					{
						ptFrame.Y = (nScreenH - szFrame.Height)/2;
					}

					MoveWindow(new Rectangle(ptFrame, szFrame));
				}
			}
		}

		private void MoveWindow(Rectangle rect)
		{
			// setBounds runs on the UI thread and is skipped while m_pApp is null.
			OZUIThread.InvokeUI(() => {
				if(m_pApp != null) {
					m_pApp.setBounds(rect.X, rect.Y, rect.Width, rect.Height);
				}
			});
		}

		/// <summary>
		/// フレームなしの初期化
		/// </summary>
		public void InitWithoutFrame()
		{
			// The file logger is set up first, using the log folder, the number of days to keep
			// logs and the on/off flag.
			OZCViewerFileLogger.Init(mi.GetLogFolder(), m_pOpt.GetOptInformation().GetKeepdays(), m_pOpt.GetOptInformation().IsUseLogFile());

			// Report structures are created only when page or preview concatenation is on, and the
			// concat count comes from the applet child count.
			if(m_pOpt.GetOptGlobal().IsConcatPage() || m_pOpt.GetOptGlobal().IsConcatPreview())
			{
				m_pRStructures = new oz.viewer.report.OZCViewerReportStructures(null);
				m_pRStructures.SetPageDisplay(m_pOpt.GetOptApplet().GetPageDisplay(), m_pOpt.GetOptApplet().GetShowPageMargin(),null);
				m_pRStructures.SetConcatPage(m_pOpt.GetOptGlobal().IsConcatPage());
				m_pRStructures.SetConcatPreview(m_pOpt.GetOptGlobal().IsConcatPreview());
				((oz.viewer.report.OZCViewerReportStructures)m_pRStructures).SetConcatCount(m_pOpt.GetOptApplet().GetChildCount());
			}

			// Only a positive value forces the given BSA; zero or a negative value leaves the
			// environment unchanged.
			int nBsa = m_pOpt.GetOptGlobal().GetForceToUseGivenBSA();
			if(nBsa > 0)
				OZEnviroment.forceToUseGivenBSA(nBsa);
		}

		/// <summary>
		/// OZCViewerResourceFileを取得する。
		/// 
		/// Gets a resource file OZCViewerResourceFile.
		/// </summary>
		public OZResourceFileLoader GetViewerResFile()
		{
			return m_pResFile;
		}
		/// <summary>
		/// 現在表示されているChartResourceを取得する。
		/// 
		/// To get ChartResource currently displayed.
		/// </summary>
		public OZCChartResource GetChartResource()
		{
			return m_pChartRes;
		}

		/// <summary>
		/// Bankbookイメージを作成し、OZBankBookPrintCommandイベントを発火する
		/// 
		/// Create a Bankbook image, and fires event OZBankBookPrintCommand
		/// </summary>
		public void BankbookPrint()
		{
			OZCViewerReportDoc reportdoc = GetDocument();
			DoOZBankbook bankbook = new DoOZBankbook(reportdoc.GetReportManager(), this, reportdoc.GetOptAll().GetOptBankbook());

			// When there are no vertical pages, the method returns without exporting anything or
			// firing an event.
			if(reportdoc.GetReportManager().GetTotalVPages(false) < 1)
				return;

			OZWebComponent wc = null;
			OZStringBuffer buf = new OZStringBuffer();
			// Builds a JSON array by walking every horizontal page of every vertical page; null
			// page components are skipped.
			buf.write("[");
			for(int i = 0; i < reportdoc.GetReportManager().GetTotalVPages(false); i++)
			{
				for( int j = 0; j < reportdoc.GetReportManager().GetTotalHPageAt(i, false); j++){
					wc = reportdoc.GetReportManager().GetPageComponent(i,j, false);
					if(wc != null){
						buf.write(OZCJson.ConvertString(bankbook.Export(wc)));
						// A comma follows every element except the last horizontal page of the
						// last vertical page, so two vertical pages with one horizontal page each
						// yield "[a,b]".
						if(i!=(reportdoc.GetReportManager().GetTotalVPages(false)-1) || j!=(reportdoc.GetReportManager().GetTotalHPageAt(i, false)-1)){
							buf.write(",");
						}
					}
				}
			}
			buf.write("]");
					
			// The event fires only when the option is set; with VIEWER_TYPE 2 the array goes to
			// the system-out notifier instead of the control.
			if(reportdoc.GetOptAll().GetOptApplet().IsBankBookPrintCommand()) {
				string name = "OZBankBookPrintCommand";
				OZList<string> args = new OZList<string>();
				args.Add(buf.toString());
				if(mi.VIEWER_TYPE != 2){
					((oz.main.OZReportSilverlight)(object)m_pOleControl).FireOZCommand(name,args);
				}else{
					oz.viewer.notify.CNotifierToSystemOut.BankBookPrintEventOut(args);
				}
			}
			// A user action is reported separately, carrying the report's tree display name and
			// its total page count.
			if(m_pOpt.GetOptApplet().IsUserActionCommand())
			{
				OZCJson obj = new OZCJson();
				string filename = GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
				obj.setAttribute("reportname", filename);
				obj.setAttribute("pagecount", reportdoc.GetReportManager().GetTotalPages(false));
				UserActionCommand("BankbookPrint", obj.GetString());
			}
		}

		//Set OLEコントロール
		public void SetOLEControl(OZReportControl pOZCtrl)
		{
			m_pOleControl = pOZCtrl;
			// The event notifier is bound to the same control that is stored here.
			m_pNotifier = new oz.viewer.notify.CNotifierToEvent(pOZCtrl);
		}

		/// <summary>
		/// IWebBrowser2を設定する
		/// Set IWebBrowser2
		/// </summary>
		public void SetIWebBrowser(oz.main.OZWebBrowser pWebBrowser2)
		{
			m_iWebBrowser2 = pWebBrowser2;
		}
		public oz.main.OZWebBrowser GetIWebBrowser()
		{
			return m_iWebBrowser2;
		}

		public void ScriptFunction(string command)
		{
			// The one-argument form passes 0 as the second argument.
			ScriptFunction(command, 0);
		}
	}
}
