/*
 * Builds, lays out and tears down the viewer's main frame, and closes individual report documents
 * inside it. The constructor creates the shared controller and helper objects, and loads the
 * message, resource and chart loaders unless the frame runs under the report API. init() needs
 * m_pOpt to be assigned first. It creates the status bar, toolbars, view container, explorers and
 * navigator in that order, then docks them according to the toolbar position and starts four
 * dispatcher timers. Closing a child document runs on the UI thread and keeps the counter, tree
 * view, container, active report and toolbars in step. destroy() runs once, stopping the timers,
 * deleting documents, closing owned windows and dropping references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Threading;
using oz.api;
using oz.main;
using oz.viewer.app;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.export;
using oz.viewer.main;
using oz.viewer.notify;
using oz.viewer.opt;
using oz.viewer.ozz;
using oz.viewer.report;
using oz.viewer.res;
using oz.viewer.ui.dlg;
using oz.viewer.ui.item;
using oz.viewer.ui.main;
using oz.viewer.view;
using oz.viewer.util;
using OZReuseDataModule = ReportDataModule;
using OZZipEntry = ICSharpCode.SharpZipLib.Zip.ZipEntry;

namespace oz.viewer.frame
{
    internal partial class OZCMainFrame {
    
	    /// <summary>
	    /// Page-movement codes, numbered 0 through 3.
	    /// </summary>
	    public const int PAGE_UP    = 0;
        public const int PAGE_DOWN  = 1;
        public const int PAGE_HOME  = 2;
        public const int PAGE_END   = 3;
        /// <summary>
        /// Scroll-position codes: INIT (-1) is the starting value of both _VScrollStatus and
        /// _HScrollStatus, and 0 to 6 cover the vertical positions, the horizontal positions and
        /// NONE.
        /// </summary>
        public const int SCROLL_STATUS_INIT = -1;
        public const int SCROLL_STATUS_TOP = 0;
        public const int SCROLL_STATUS_MIDDLE = 1;
        public const int SCROLL_STATUS_BOTTOM = 2;
        public const int SCROLL_STATUS_LEFT = 3;
        public const int SCROLL_STATUS_CENTER = 4;
        public const int SCROLL_STATUS_RIGHT = 5;
        public const int SCROLL_STATUS_NONE = 6;
        
        /// <summary>
        /// Created once in the constructor with this frame and passed to nearly every UI part built
        /// here: buttons control, menu bar, status bar, both toolbar managers, the container, tree
        /// bar, tree view, thumbnail view and navigator. destroy() detaches its listener through
        /// SetNullController.
        /// </summary>
        protected readonly OZCMainFrameController controller;

        public System.Windows.Controls.TextBlock dummy = null;
        public OleControl  m_pOleControl = null;
        public UIAppFrame          m_pApp = null;
        public UIPanel thisPanel = null;
        public OZCVersion mozv = null;
        public OZCViewerInformation mi = null;
        public CNotifierToEvent m_pNotifier;
     
        /// <summary>
        /// destroy() calls Delete on both documents. CloseChildDocumentReal clears m_pDirectDoc
        /// when it closes an error report or a direct-job document.
        /// </summary>
        private OZCViewerReportDoc m_pCurrentDoc = null;
        private OZCViewerReportDoc m_pDirectDoc = null;
        /// <summary>
        /// These three loaders are created only when OZReportAPI.isAPI() is false, so under the API
        /// they stay null.
        /// </summary>
        private OZCErrorMsgLoader       m_pViewerRes    = null;
        private OZResourceFileLoader    m_pResFile      = null;
        private OZCChartResource        m_pChartRes     = null;
        /// <summary>
        /// Must be assigned before init(), because init and every Create* method it calls read the
        /// applet, toolbar, comment and global options from it.
        /// </summary>
        public OZCViewerOptAll m_pOpt = null;
        private CLinkHandler    m_pLinkHandler  = null;
        private COZZManager m_pOZZMng;
        private bool m_bDockingReportExplorer = false;
        private bool m_bMultiJobInit = false;
        public OZMenuBar m_pMenu = null;
        
        public OZNavigator m_pNavigator = null;
        private OZProgressDlg m_loadingDlg = null;
        private OZProgressDlg m_ProgressGlobal = null;
        public OZBindStopDlg m_pBindStopDlg = null;
        public OZCPagesControl m_pPageCtrl = null;

        public OZCRealtime m_pRefresh = null;
        public CDockingTreeBar m_pWndTreeBar = null;
        public OZCThumbnailView m_pWndThumbnailView = null;
        public OZCViewerTreeView m_pWndTreeView = null;
        public OZCStatusBar m_wndStatusBar = null;
        public CToolbarManager m_pToolCtrl = null;
        public CCommentToolbarManager m_pCommentToolCtrl = null;
        public UIDialog m_pModalDlg = null;
        public OZCViewerOutputExplorer m_wndOutputExplorer = null;
        public int m_flag;

        string m_strAboutProductName = "";
        string m_strAboutProductIcon = "";
        private int m_nChildCount;
        private int m_nErrorReportCount;
        public Boolean m_bSelectReport;
        OZCViewerOptPrint m_pOptPrint = null;
        private Boolean m_bMultiOZD = false;		
        public IReportStructure m_pRStructures = null;
        private DispatcherTimer toolbarUpdateTimer;
        private DispatcherTimer statusBarTimer;
        /// <summary>
        /// The only timer that stopOZTimer and startOZTimer pause and resume; the other three keep
        /// ticking.
        /// </summary>
        private DispatcherTimer poseMessageTimer;
        private DispatcherTimer _onSizeTimer;
        public int _VScrollStatus = SCROLL_STATUS_INIT;
        public int _HScrollStatus = SCROLL_STATUS_INIT;
        /// <summary>
        /// GetSize() is used as the number of open reports. CloseChildDocumentReal removes one per
        /// closed document, and CloseChildDocument acts on the sizes 0 and 1.
        /// </summary>
        private OZCounter m_pCounter = null;
        public IContainer m_wndContainer;
        private Boolean m_bErrorOccurred = false;
        public Boolean m_bRunFromScript = false;
        public Boolean addMemoMode = false;
        public OZCParameter m_pParameter = null;
        public Boolean m_bPageKeyPress = false;
        public Boolean m_bZoomSelected = false;
        public OZCButtonsControl m_pBtnCtrl = null;
        public Boolean m_bIsUpdateOZParamToolBar = false;
        public OZSearcher m_pSearcher;
        public OZCSearchDlg m_pSearchDlg = null;
        private string m_strSaveFullPath;
        public bool m_bKeyMovePage = false;
        public CExportWorker m_pExportWorker = null;
        public bool m_bSilentExecute = false;
        public bool m_bUseHook;
        public bool m_b2DBarcodeOnLocal = false;
        private bool isFinishAll = false;
        private Boolean m_bScriptedParamterDefined = false;
        /// <summary>
        /// Holds every dialog opened by OnScriptMsgBox so that DestroyScriptMsgBox can hide them
        /// all. The list is set to null once that has run.
        /// </summary>
        private OZList<UIDialog> m_pScriptMsgBox;
    	private OZWebBrowser m_iWebBrowser2;
    	private OZSearchOpt m_pSearchOpt = null;
    	public Boolean m_bOpenOZDFile = false;
    	public Boolean m_bReportChangeCmd;
    	public Boolean m_bOneSpoolForDirect;
        public Boolean m_bCalledByLargeBundle = false;
        public OZList<String> m_pMainFileList = null;
        
        // about oz icon
        public System.Windows.Media.ImageSource m_hAboutIcon;
        public System.Windows.Media.ImageSource defIcon;
        public OZList<OZEFormInputsForwardMap> m_pEFormInputs = null;
        
        private Hashtable m_memExportFileMap;
        
        public OZMemExportRefCountInfo m_pMemExportRefCountInfo;
        
        public JavaMap<String, OZReuseDataModule> m_pReUseDM_Map = null;
        
        private int m_nChildReportID = 0;
        
        private int m_nEFormInputsIndex = 0;
        
        private int m_nCurReportIndex = 0;

        private int m_nClosedDocCount = 0;

        private bool m_bChangeReportByPageMove = false;
        private Type m_hBarCodePrint = null;
        private Type m_hUserExport = null;
        public bool m_bRefreshRunning = false;
        
        IntMap<bool> m_childReportID_Map = new IntMap<bool>();

        IntArray m_arrReportCount = new IntArray();

        /// <summary>
        /// Field initializers run before the constructor body, so this records the managed id of
        /// the thread that constructs the frame.
        /// </summary>
        internal int _threadID = Thread.CurrentThread.ManagedThreadId;
        /// <summary>
        /// The isDestroyed flag in destroy() turns this into a no-op when destroy() has already
        /// been called explicitly.
        /// </summary>
        ~OZCMainFrame() {
            destroy();
        }
        public OZList<OZCViewerReportDoc> m_pAryDoc = new OZList<OZCViewerReportDoc>();
        /// <summary>
        /// A first-in, first-out queue, so pending MessageVo items come out in the order they were
        /// added.
        /// </summary>
        private Queue<MessageVo> postMessage = new Queue<MessageVo>();

        private OZList<OZZipEntry> m_vector = new OZList<OZZipEntry>();
        private OZList<OZZipEntry> name_vector = new OZList<OZZipEntry>();

        private JavaMap<String, OZList<OZZipEntry>> t_hash = new JavaMap<String, OZList<OZZipEntry>>();

        private JavaMap<String, OZZipInfo> m_pZipPathToZipInfo = new JavaMap<String, OZZipInfo>();
        private OZList<String> setNames = new OZList<String>();
        public JavaMap<string, Object> m_userValue = new JavaMap<String, Object>();
        public Object m_globalObject_lock = "";

        /// <summary>
        /// Set at the start of destroy() so that a second call, whether explicit or from the
        /// finalizer, returns at once.
        /// </summary>
        private bool isDestroyed = false;
        private static OZCErrorMsgLoader s_pViewerRes = null;
        private static OZResourceFileLoader s_pResFile = null;
        private static OZCChartResource s_pChartRes = null;
    	private static bool _res_init_for_server = false;

        /// <summary>
        /// Null until CreateContainer runs during init(), and null again after destroy().
        /// </summary>
        public IContainer getContainer() {
            return this.m_wndContainer;
        }

        public OZCMainFrameController getController() {
            return this.controller;
        }

    	/// <summary>
    	/// Construction creates the non-visual helpers only. Panels, bars and timers wait for
    	/// init(), which also needs m_pOpt.
    	/// </summary>
    	public OZCMainFrame() {
            this.dummy = new System.Windows.Controls.TextBlock();
            // Registers this frame with OZCMessage before the controller exists.
            OZCMessage.setFrame(this);
    	    controller = new OZCMainFrameController(this);
            this.m_bUseHook = false;
            this.m_pBtnCtrl = new OZCButtonsControl(controller);
		    this.m_pLinkHandler = new CLinkHandler();
            this.m_pCounter = new OZCounter();
            this.mozv = new OZCVersion(this);
    		// msgTypes carries the values 1 and 6 into the error-message loader and is emptied
    		// afterwards with RemoveAll.
    		if(!OZReportAPI.isAPI()) {
    		    IntArray msgTypes     = new IntArray();
                msgTypes.Add(1);
                msgTypes.Add(6);
                this.m_pViewerRes = new OZCErrorMsgLoader(msgTypes);
                msgTypes.RemoveAll();
                this.m_pResFile = new OZResourceFileLoader();
                this.m_pChartRes = new OZCChartResource();
            }
            this.m_pScriptMsgBox = new OZList<UIDialog>();
            this.m_pSearcher = new OZSearcher();
            // This is a static flag, so resetting it here affects every frame in the process, not
            // only this one.
            OZCPageSetup.isUseDefaut = false;
            this.m_bReportChangeCmd     = false;
            this.m_pCommentToolCtrl     = null;
            this.m_bOneSpoolForDirect   = false;
            this.m_pWndThumbnailView = null;
            this.m_nErrorReportCount = 0;
            this.m_pMainFileList = new OZList<String>();
            this.m_hAboutIcon     = null;
            // Resets the pending count on the shared UIThread singleton, which is also
            // process-wide.
            UIThread.GetInstance().PendingCount = 0;
         }
         /// <summary>
         /// The creation order matters. The status bar and toolbars must exist before the docking
         /// code below adds them. CreateContainer must run before CreateExplorers, because the tree
         /// bar is built around m_wndContainer. SetOutBorderStyle comes after all of them because
         /// it touches each part.
         /// </summary>
         public void init() {
    		this.thisPanel = new UIPanel();
			this.thisPanel.setLayout(new System.Windows.Controls.DockPanel { LastChildFill = true });
			this.thisPanel.setBackground(OZUIConst.DEFAULT_MENU_COLOR_BRUSH);

            // Registers componentHidden as the hide handler on the root panel; the first argument
            // is passed as null.
            this.thisPanel.addComponentListener(null,new EventHandler(componentHidden));
            
            this.controller.initShortCutKey();
            
            WindowHandleManager.SetHWnd(this);
             
			this.m_pSearchDlg 	= null;

			this.m_pMenu = new OZMenuBar(controller);
            CreateStatusbar();
            CreateToolBars();

            this.CreateContainer();
            
            this.CreateExplorers();
            
            this.CreateNavigator();

            // This must follow CreateExplorers, since a false value changes the borders of the
            // container, tree bar, tree view, thumbnail view, toolbar and menu.
            this.SetOutBorderStyle( this.m_pOpt.GetOptApplet().GetUseOutBorder() );

			// When GetToolBar() is null, none of the toolbars or the status bar is added to the
			// panel. Only the tree bar below is added.
			if(this.GetToolBar() != null) {
                Dock toolBarPosition = this.GetToolBar().getToolBarPosition();
                // A visible flag of 0 hides the toolbar but still docks it, so it keeps its place
                // in the layout.
                if( this.GetToolBar().GetVisibleFlag() == 0) {
		            this.GetToolBar().setVisible(false);
                }
	            // Three layouts follow. Top: a nested panel holds the toolbar with the comment
	            // toolbar under it, and the status bar is docked at the bottom. Left or right: the
	            // toolbar docks on its side and the comment toolbar at the top. Bottom: a nested
	            // panel holds the toolbar above the status bar, and the comment toolbar is not
	            // added.
	            if( toolBarPosition != Dock.Bottom) {
	                if(toolBarPosition == Dock.Top) {
	                    UIPanel topPanel = new UIPanel();
						topPanel.setLayout(new System.Windows.Controls.DockPanel { LastChildFill = true });
						topPanel.add(GetToolBar(), Dock.Top);
						if(this.GetCommentToolBar() != null) {
						    topPanel.add(this.GetCommentToolBar(), Dock.Bottom);
						}
						// Hides the element that contains the comment toolbar's underlying
						// control, not only the toolbar itself.
						if(this.GetCommentToolBar().GetVisibleFlag() == 0) {
						    UIElementHelper.setVisible((System.Windows.UIElement) this.GetCommentToolBar().getOriginal().Parent, false);
						}
						this.thisPanel.add(topPanel, Dock.Top);
						this.thisPanel.add(this.m_wndStatusBar, Dock.Bottom);
	                } else {
    				    this.thisPanel.add(this.GetToolBar(), toolBarPosition);
    				    this.thisPanel.add(this.GetCommentToolBar(), Dock.Top);
						this.thisPanel.add(this.m_wndStatusBar, Dock.Bottom);
	                }
	            } else {
 					// In the bottom case, the toolbar and status bar share one nested panel docked
 					// at the bottom of the frame.
 					UIPanel topPanel = new UIPanel();
					topPanel.setLayout(new System.Windows.Controls.DockPanel { LastChildFill = true });
					topPanel.add(GetToolBar(), Dock.Top);
					topPanel.add(this.m_wndStatusBar, Dock.Bottom);
					this.thisPanel.add(topPanel, Dock.Bottom);
				}
            }
            this.SetWindowText(CStringResource.GetStringResource("128"));
             
            // Added after all the bars. The root DockPanel has LastChildFill set, so this last
            // child fills the remaining space whatever its Dock value.
            this.thisPanel.add(this.m_pWndTreeBar,Dock.Bottom);

            this.MoveMainWindow();
            
			// PostMessage 
            this.poseMessageTimer = new DispatcherTimer();
            // Ticks every 10 ms on the dispatcher thread. Each timer sends its Tick to an
            // OnTimerClass bound to this frame and a numeric id, and the same class serves the
            // next two timers with other ids.
            this.poseMessageTimer.Interval = new TimeSpan(0, 0, 0, 0, 10);
            this.poseMessageTimer.Tick += new OnTimerClass(this, 81).actionPerformed;
            this.poseMessageTimer.Start();

            this.toolbarUpdateTimer = new DispatcherTimer();
            this.toolbarUpdateTimer.Interval = new TimeSpan(0, 0, 0, 0, 10);
            this.toolbarUpdateTimer.Tick += new OnTimerClass(this, 2127).actionPerformed;
            this.toolbarUpdateTimer.Start();

            // Timeout for statusbar
            this.statusBarTimer = new DispatcherTimer();
            // TimeSpan(days, hours, minutes, seconds), so this timer fires every 2 seconds.
            this.statusBarTimer.Interval = new TimeSpan(0, 0, 0, 2);
            this.statusBarTimer.Tick += new OnTimerClass(this, 1).actionPerformed;
            this.statusBarTimer.Start();



            this._onSizeTimer = new DispatcherTimer();
            // Ticks every 100 ms.
            this._onSizeTimer.Interval = new TimeSpan(0, 0, 0, 0, 100); 
            this._onSizeTimer.Tick += _onSizeTimer_Tick;
            this._onSizeTimer.Start();
         }

        /// <summary>
        /// Returns the hosting app frame when one is set, and otherwise the root panel. m_pApp is
        /// not cleared by destroy(), so it can still be returned afterwards.
        /// </summary>
        public UIComponent getTopComponent() {
            if (this.m_pApp != null) {
                return this.m_pApp;
            } else {
                return this.thisPanel;
            }

        }

		/// <summary>
		/// The menu bar built in init() is attached only when the options ask for it and a hosting
		/// app frame exists. Otherwise it stays detached.
		/// </summary>
		public void initMenubar() {
			if(this.m_pOpt.GetOptApplet().GetUseMenuBar() && this.m_pApp != null) {
				this.m_pApp.setJMenuBar(this.m_pMenu);
			}
		}
       

		/// <summary>
		/// Only a false value changes anything. Passing true does not restore borders that were
		/// removed earlier.
		/// </summary>
		public void SetOutBorderStyle( Boolean useOutBorder) {
			if(!useOutBorder) {
                System.Windows.Controls.Border nullborder = BorderFactory.XJscq();
                this.thisPanel.setBorder( nullborder );
                ((UIComponent) this.m_wndContainer).setBorder( nullborder );
                this.m_pWndTreeBar.setBorder( nullborder );
                this.m_pWndTreeBar.SetNullDeviderSize();
              
                this.m_pWndTreeView.setBorder( nullborder );
                this.m_pWndTreeView.componentTree.setBorder( nullborder );
                this.m_pWndTreeView.scrollPane.setBorder( nullborder );
              
                this.m_pWndThumbnailView.setBorder( nullborder );
                this.m_pWndThumbnailView.setBorder( nullborder );
				
				this.GetToolBar().setBorderPainted( false );
				this.m_pMenu.setBorderPainted( false );
				
			}
		}
		
         
        public void stopOZTimer(){
            if (this.poseMessageTimer != null) {
                this.poseMessageTimer.Stop();
            }
        }
        public void startOZTimer() {
            if (this.poseMessageTimer != null) {
                this.poseMessageTimer.Start();
            }
        }

        /// <summary>
        /// destroy() stops and drops the timers before nulling the fields their handlers could use.
        /// It then deletes the documents and closes the owned windows on the UI thread, clearing
        /// HideOnClose before each Close. Last it drops the remaining references and the root
        /// panel.
        /// </summary>
        public void destroy() {
            if (isDestroyed == true) {
                return;
            }
            isDestroyed = true;
            // Scroll status is reset first, while the container and other parts are still in
            // place.
            this.SetScrollStatus(true);
            if (this.controller != null) {
                this.controller.listener.SetNullController();
            }
            if (this.poseMessageTimer != null) {
                this.poseMessageTimer.Stop();
                this.poseMessageTimer = null;
            }
            if (this.toolbarUpdateTimer != null) {
                this.toolbarUpdateTimer.Stop();
                this.toolbarUpdateTimer = null;
            }
            if (this.statusBarTimer != null) {
                this.statusBarTimer.Stop();
                this.statusBarTimer = null;
            }
            if (this._onSizeTimer != null) {
                this._onSizeTimer.Stop();
                this._onSizeTimer = null;
            }
            if (this.m_pCurrentDoc != null) {
                this.m_pCurrentDoc.Delete();
                this.m_pCurrentDoc = null;
            }
            if (this.m_pDirectDoc != null) {
                this.m_pDirectDoc.Delete();
                this.m_pDirectDoc = null;
            }
			if( this.m_iWebBrowser2 != null ) {
				this.m_iWebBrowser2.destory();
			}
            if( this.m_pOZZMng != null) {
                this.m_pOZZMng = null;
            }
            if (this.m_pBtnCtrl != null) {
                this.m_pBtnCtrl = null;
            }

            if (this.m_pParameter != null) {
                UIThread.InvokeUI(delegate () {
                // Each owned dialog is closed only when its underlying object is a WPF Window. The
                // close runs through UIThread.InvokeUI, and the field is cleared afterwards.
                if (this.m_pParameter.getOriginal() is System.Windows.Window) {
                    this.m_pParameter.HideOnClose = false;
                    ((System.Windows.Window)(this.m_pParameter.getOriginal())).Close();
                }
                
            });
                this.m_pParameter = null;
            }
            if (this.m_pNavigator != null) {
                UIThread.InvokeUI( delegate () {
                if (this.m_pNavigator.getOriginal() is System.Windows.Window) {
                    this.m_pNavigator.HideOnClose = false;
                    ((System.Windows.Window)(this.m_pNavigator.getOriginal())).Close();
                }

            });
                this.m_pNavigator = null;
            }
            if (this.m_loadingDlg != null) {
                UIThread.InvokeUI( delegate () {
                if (this.m_loadingDlg.getOriginal() is System.Windows.Window) {
                    this.m_loadingDlg.HideOnClose = false;
                    ((System.Windows.Window)(this.m_loadingDlg.getOriginal())).Close();
                }

            });
                this.m_loadingDlg = null;
            }
            if (this.m_ProgressGlobal != null) {
                UIThread.InvokeUI( delegate () {
                if (this.m_ProgressGlobal.getOriginal() is System.Windows.Window) {
                    this.m_ProgressGlobal.HideOnClose = false;
                    ((System.Windows.Window)(this.m_ProgressGlobal.getOriginal())).Close();
                }

            });
                this.m_ProgressGlobal = null;
            }
            
            if (this.m_pLinkHandler != null) {
                this.m_pLinkHandler = null;
            }
            
            if (this.m_pToolCtrl != null) {
                this.m_pToolCtrl = null;
            }
            if (this.m_pCommentToolCtrl != null) {
                this.m_pCommentToolCtrl = null;
            }
			if( this.m_iWebBrowser2 != null) {
				this.m_iWebBrowser2 = null;
			}
            if (this.m_pNotifier != null) {
                this.m_pNotifier = null;
            }
            if (this.m_pCounter != null) {
                this.m_pCounter = null;
            }
            
            if (this.m_wndStatusBar != null) {
                this.m_wndStatusBar = null;
            }
            if (this.m_pSearchDlg != null) {
                UIThread.InvokeUI( delegate () {
                if (this.m_pSearchDlg.getOriginal() is System.Windows.Window) {
                    this.m_pSearchDlg.HideOnClose = false;
                    ((System.Windows.Window)(this.m_pSearchDlg.getOriginal())).Close();
                }

            });
                this.m_pSearchDlg = null;
            }
            // UnLock is called on the viewer information before the reference is dropped.
            if (this.mi != null) {
                this.mi.UnLock();
                this.mi = null;
            }
            if (this.mozv != null) {
                this.mozv = null;
            }
            if (this.m_wndOutputExplorer != null) {
                UIThread.InvokeUI( delegate () {
                if (this.m_wndOutputExplorer.getOriginal() is System.Windows.Window) {
                    this.m_wndOutputExplorer.HideOnClose = false;
                    ((System.Windows.Window)(this.m_wndOutputExplorer.getOriginal())).Close();
                }
                
            });
                this.m_wndOutputExplorer = null;
            }
            if (this.m_pRefresh != null) {
                UIThread.InvokeUI( delegate () {
                if (this.m_pRefresh.getOriginal() is System.Windows.Window) {
                    this.m_pRefresh.HideOnClose = false;
                    ((System.Windows.Window)(this.m_pRefresh.getOriginal())).Close();
                }

            });
                this.m_pRefresh = null;
            }
            if (this.m_wndContainer != null) {
                this.m_wndContainer = null;
            }
            if (this.m_pWndTreeBar != null) {
                this.m_pWndTreeBar = null;
            }
            if (this.m_pViewerRes != null) {
                this.m_pViewerRes = null;
            }
            if (this.m_pResFile != null) {
                this.m_pResFile = null;
            }
            if (this.m_pChartRes != null) {
                this.m_pChartRes = null;
            }
            if (this.m_pSearcher != null) {
                this.m_pSearcher = null;
            }
            if (this.m_pRStructures != null) {
                this.m_pRStructures = null;
            }
            if (this.m_pOptPrint != null) {
                this.m_pOptPrint = null;
            }
            
            if (this.m_pMainFileList != null) {
                this.m_pMainFileList = null;
            }
            if (this.m_pMemExportRefCountInfo != null) {
                this.m_pMemExportRefCountInfo = null;
            }
            
            // The export worker is disposed and the script dialogs are hidden near the end. The
            // root panel is the last field cleared.
            this.DeleteExportWorker();
            
            this.DestroyScriptMsgBox();
            if (this.m_pBindStopDlg != null) {
                this.m_pBindStopDlg = null;
            }
            this.thisPanel = null;
        }
        /// <summary>
        /// Disposes the worker and clears the field, so calling it again does nothing.
        /// </summary>
        public void DeleteExportWorker() {  
            if (this.m_pExportWorker != null) {
                this.m_pExportWorker.dispose();
                this.m_pExportWorker = null;
            }
        }
        /// <summary>
        /// wParam must be the message text and lParam the title. Both are cast to String, so other
        /// types throw InvalidCastException. The text is set before Create and the title after it.
        /// Every call adds a new dialog to the list, and nothing removes it until
        /// DestroyScriptMsgBox runs.
        /// </summary>
        public void OnScriptMsgBox(Object wParam, Object lParam) {
            String str1 = (String) wParam;
            String str2 = (String) lParam;
            ScriptMsgBox dlg = new ScriptMsgBox(this);
            dlg.SetText(str1);
            dlg.Create();
            dlg.setTitle(str2);
            OZUIConst.CenterWindow(dlg);
            dlg.setVisible(true);
            m_pScriptMsgBox.Add(dlg);
        }
        /// <summary>
        /// Hides every dialog, empties the list and sets it to null. A second call returns early on
        /// the null check.
        /// </summary>
        private void DestroyScriptMsgBox() {
            if (this.m_pScriptMsgBox == null) {
                return;
            }
            for (int i = 0; i < this.m_pScriptMsgBox.GetSize(); i++) {
                UIDialog dlg = this.m_pScriptMsgBox.GetAt(i);
                if (dlg != null) {
                    dlg.setVisible(false);
                    dlg = null;
                }
            }
            this.m_pScriptMsgBox.RemoveAll();
            this.m_pScriptMsgBox = null;
        }


        /// <summary>
        /// The tab option picks the container type: CTabContainer with tabs, CViewContainer
        /// without.
        /// </summary>
        public void CreateContainer() {
            if (this.m_pOpt.GetOptApplet().IsShowTab()) {
                this.m_wndContainer = new CTabContainer(controller);
            } else {
                this.m_wndContainer = new CViewContainer(controller);
            }
        }

        /// <summary>
        /// Needs m_wndContainer, because the docking tree bar is built around it. The output
        /// explorer is created hidden, and the thumbnail view is put into the controller's
        /// container.
        /// </summary>
        public void CreateExplorers() {
            this.m_pWndTreeView = new OZCViewerTreeView(this.m_pOpt.GetOptApplet().GetTreeViewTitle());
            this.m_pWndTreeView.SetMainFrame(controller, this.m_pOpt.GetOptGlobal().IsConcatPage(), this.m_pOpt.GetOptGlobal().IsConcatPreview());
            this.m_pWndTreeView.InitTree();

            this.m_pWndTreeBar = new CDockingTreeBar(controller, this.m_wndContainer);
            this.m_pWndTreeBar.setTreeBarWidth(this.m_pOpt.GetOptApplet().GetTreeViewSize());

            this.m_pWndThumbnailView = new OZCThumbnailView();
            this.m_pWndThumbnailView.SetMainFrame(controller);

            this.m_wndOutputExplorer = new OZCViewerOutputExplorer(this);
            this.m_wndOutputExplorer.setVisible(false);

            this.controller.getContainer().InsertThumbnailView(this.m_pWndThumbnailView);
        }

        /// <summary>
        /// The comment toolbar is always created. It is initialised and docked only when the static
        /// Environment.s_beForm flag is set and the comment option IsAll is true. The main toolbar
        /// gets its zoom limits before CreateToolbar and is always initialised and docked.
        /// </summary>
        public void CreateToolBars() {
            this.m_pCommentToolCtrl = new CCommentToolbarManager(controller);
            this.m_pCommentToolCtrl.SetToolbarOption(this.m_pOpt.GetOptComment());
            this.m_pCommentToolCtrl.CreateToolbar();
            if (oz.cframework.cp.io.Environment.s_beForm && this.m_pOpt.GetOptComment().IsAll()) {
                this.m_pCommentToolCtrl.InitToolbars(this.m_pOpt.GetOptComment());
                this.m_pCommentToolCtrl.DockingToolBar();
            }

            this.m_pToolCtrl = new CToolbarManager(controller);
            this.m_pToolCtrl.SetToolbarOption(this.m_pOpt.GetOptToolbar());
            this.m_pToolCtrl.SetZoomMinMax(this.m_pOpt.GetOptApplet().GetZoomMin(), this.m_pOpt.GetOptApplet().GetZoomMax());
            this.m_pToolCtrl.CreateToolbar();
            this.m_pToolCtrl.InitToolbars(this.m_pOpt.GetOptToolbar());
            this.m_pToolCtrl.DockingToolBar();
        }

        /// <summary>
        /// The status bar is created even when the option hides it, so init() can still dock it.
        /// </summary>
        public void CreateStatusbar() {
            this.m_wndStatusBar = new OZCStatusBar(controller);

            this.InitStatusbar();

            this.m_wndStatusBar.setVisible(this.m_pOpt.GetOptApplet().GetUseStatusBar());
        }

        /// <summary>
        /// Panes 0 and 1 get resource strings and pane 2 gets a single space.
        /// </summary>
        public void InitStatusbar() {
            this.m_wndStatusBar.SetRange(3, 0, 10);
			this.m_wndStatusBar.SetText(0, CStringResource.GetStringResource("61033"));
            this.m_wndStatusBar.SetText(2, " ");
			this.m_wndStatusBar.SetText(1, CStringResource.GetStringResource("61036"));
        }

        public void CreateNavigator() {
            this.m_pNavigator = new OZNavigator(controller);
        }

        /// <summary>
        /// Defaults: bRefresh false and bSetActiveReport true.
        /// </summary>
        public void CloseChildDocument(OZCViewerReportDoc pDoc)
        {
            this.CloseChildDocument(pDoc, false);
        }
        
        public void CloseChildDocument(OZCViewerReportDoc pDoc, Boolean bRefresh)
        {
            this.CloseChildDocument(pDoc, bRefresh, true);
        }

        /// <summary>
        /// The whole close runs on the UI thread. In concat-preview mode CloseChildDocumentReal is
        /// skipped and nNewIndex stays -1. Since a container size is never below 0, SetActiveReport
        /// then gets -1.
        /// </summary>
        public void CloseChildDocument(OZCViewerReportDoc pDoc, Boolean bRefresh, Boolean bSetActiveReport) {
            UIThread.InvokeUI(delegate () {
                int nNewIndex = -1;
                if (!this.m_pOpt.GetOptGlobal().IsConcatPreview()) {
                    nNewIndex = this.CloseChildDocumentReal(pDoc, bRefresh, bSetActiveReport);
                }

                this.InitMembers(null);
                // When no reports remain, scroll status, comment input mode and both toolbars are
                // reset.
                if (this.m_pCounter.GetSize() == 0) {
                    this.SetScrollStatus(true);
                    this.GetGlobalOptAll().GetOptComment().SetInputMode(true);
                    this.RefreshToolBar(this.GetDocument());
                    this.RefreshCommentToolBar(this.GetDocument());
                }
                if (!this.IsDirectJob()) {
                    if (bSetActiveReport) {
                        // Example: three views with index 2 active, and 2 is closed. Real returns
                        // 2 and two views remain, so 2 > 2 fails and report 1 is activated. If 0
                        // is closed instead, Real returns 1, 2 > 1 holds, and report 1, the former
                        // 2, stays active.
                        this.SetActiveReport(this.m_wndContainer.GetSize() > nNewIndex ? nNewIndex : nNewIndex - 1);
                    }
                    // pDoc is reused for the document that is now active. If that is null, the
                    // active view's document is tried.
                    pDoc = this.GetDocument();
                    if (pDoc == null && this.m_wndContainer.GetAcitveView() != null) {
                        pDoc = this.m_wndContainer.GetAcitveView().GetDocument();
                    }
                    // With no document left, the view and navigator are cleared and the method
                    // returns. The single-report reset and ChangeOptionsToAllDocument are skipped.
                    if (pDoc == null) {
                        this.m_wndContainer.SetActiveView(null);
                        if (this.m_pNavigator != null) {
                            this.m_pNavigator.SetPageControl(null);
                        }
                        this.SENDMESSAGE(29, "");
                        this.RecalcLayout();
                        return;
                    }
                    this.SelectItemOnTree(pDoc);
                    this.SetActiveReport(pDoc.GetIndex());
                    this.RecalcLayout();
                }

                // When exactly one report remains, the first view's export options are reset:
                // multi-document save is turned off and the file name is cleared.
                if (!this.IsDirectJob() && this.m_pCounter.GetSize() == 1) {
                    pDoc = this.m_wndContainer.GetAt(0).GetDocument();
                    pDoc.GetOptAll().GetOptExport().SetSaveMultiDoc(false);
                    pDoc.GetOptAll().GetOptExport().SetFileName("", true);
                }
                this.ChangeOptionsToAllDocument();
            });
        }

        public int CloseChildDocumentReal(OZCViewerReportDoc pDoc)
        {
            return this.CloseChildDocumentReal(pDoc, false, true);
        }

        /// <summary>
        /// Returns the index to activate next, or -1 when the close is refused. It calls
        /// GetDocument().GetIndex() first, so a current document must exist.
        /// </summary>
        public int CloseChildDocumentReal(OZCViewerReportDoc pDoc, Boolean bRefresh, Boolean bSetActiveReport)
        {
            int nOldIndex = this.GetDocument().GetIndex();
            int nCurIndex = pDoc.GetIndex();

            // Selects pDoc's tree item when it is not the current one, so the tree checks and
            // deletion below act on it.
            if (nOldIndex != nCurIndex) {
                this.m_pWndTreeView.SelectItem(nCurIndex);
            }

            // The close is refused when pDoc is neither an error report nor a direct job and
            // ReportHasChildren is false. The old selection is then restored and nothing is
            // removed.
            if (!pDoc.IsErrorReport() && !this.IsDirectJob(pDoc) && !this.m_pWndTreeView.ReportHasChildren()) {
                this.m_pWndTreeView.SelectItem(nOldIndex);
                return -1;
            }

            // When closing the last report that is not a direct job, the page control and the
            // navigator's reference to it are dropped.
            if (this.m_pCounter.GetSize() == 1 && !this.IsDirectJob(pDoc)) {
                this.m_pPageCtrl = null;
                if (this.m_pNavigator != null) {
                    this.m_pNavigator.SetPageControl(null);
                }
            }

            this.m_pCounter.Remove();

            this.RemoveLinkOpt(pDoc.GetDocIndex());

            // Closing a report before the current one moves the current one down by one. For
            // example, closing 0 while 2 is current returns 1.
            if (nCurIndex < nOldIndex && nOldIndex > 0) {
                nOldIndex--;
            }

            // The refresh path removes the tree item and view and deletes the document. It skips
            // the hidden-document and ChangeDocIndex renumbering steps.
            if (bRefresh) {
                this.DeleteItemTree(nCurIndex, false);
                this.m_wndContainer.DeleteChildView(pDoc.GetReportView());
                pDoc.Delete();
                pDoc = null;
            } else {
                // The normal path makes sure the tree selection is on nCurIndex before deleting.
                // It then shrinks tree indices for a hidden document and renumbers the remaining
                // documents.
                if (!pDoc.IsErrorReport() && !this.IsDirectJob(pDoc)) {
                    int nSelectedIndex = this.m_pWndTreeView.GetSelectedIndex();
                    if (nSelectedIndex != nCurIndex) {
                        this.m_pWndTreeView.SelectItem(nCurIndex);
                    }
                    this.DeleteItemTree(nCurIndex, false);
                    this.m_wndContainer.DeleteChildView(pDoc.GetReportView());
                    if (pDoc.IsHidden()) {
                        this.m_pWndTreeView.ReduceTreeDataIndex(pDoc.GetIndex());
                    }
                    this.ChangeDocIndex(nCurIndex, false);
                    pDoc.Delete();
                    pDoc = null;
                } else {
                    // Error reports and direct-job documents have no tree item here. Only
                    // m_pDirectDoc is cleared and the document is deleted.
                    this.m_pDirectDoc = null;
                    pDoc.Delete();
                    pDoc = null;
                }
            }
            return nOldIndex;
        }

    	/// <summary>
    	/// Only repaints the root panel; it does not measure again.
    	/// </summary>
    	protected void RecalcLayout() {
            this.thisPanel.repaint();
    	}

        /// <summary>
        /// Runs on the UI thread. A null pDoc falls back to the current document, and if that is
        /// null too, the frame-level toolbar options are used. Bit 1 of the view mode selects
        /// SetToolbarViewMode: a mode of 3 calls it, a mode of 2 does not. Zoom limits are updated
        /// only in the document branch.
        /// </summary>
        public void RefreshToolBar(OZCViewerReportDoc pDoc) {
            UIThread.InvokeUI( delegate () {
                if (this.m_pToolCtrl != null) {
                    if (pDoc == null) {
                        pDoc = this.GetDocument();
                    }
                    if (pDoc != null) {
                        this.m_pToolCtrl.InitToolbars(pDoc.GetOptAll().GetOptToolbar());
                        if ((pDoc.GetOptAll().GetOptToolbar().GetViewMode() & 1) != 0) {
                            this.SetToolbarViewMode();
                        }
                        this.m_pToolCtrl.SetZoomMinMax(pDoc.GetOptAll().GetOptApplet().GetZoomMin(), pDoc.GetOptAll().GetOptApplet().GetZoomMax());
                        this.m_pToolCtrl.DockingToolBar();
                    }
                    else {
                        this.m_pToolCtrl.InitToolbars(this.m_pOpt.GetOptToolbar());
                        if ((this.m_pOpt.GetOptToolbar().GetViewMode() & 1) != 0) {
                            this.SetToolbarViewMode();
                        }
                        this.m_pToolCtrl.DockingToolBar();
                    }
                }
            });
        }

        
        public Boolean isMultiOZD() {
            return this.m_bMultiOZD;
        }
        
        public void SetMultiOZD(Boolean bMultiOZD) {
            this.m_bMultiOZD = bMultiOZD;
        }
        
        /// <summary>
        /// Returns null after destroy().
        /// </summary>
        public COZZManager GetOZZManager() {
            return m_pOZZMng;
        }

        /// <summary>
        /// Loads the type once and caches it. The module name matters only until a load succeeds:
        /// later calls return the cached type whatever name they pass. A null result is not cached,
        /// so the load is tried again on the next call.
        /// </summary>
        public Type GetBarCodePrintHandle(String strExternalModuleEx) {
            if(this.m_hBarCodePrint == null) {
                this.m_hBarCodePrint     = AssemblyLoader.getAssemblyType(strExternalModuleEx, "OZPrintBarcodeEX.OZPrintBarcodeEX");
            }
            return this.m_hBarCodePrint;
        }
	}
}
