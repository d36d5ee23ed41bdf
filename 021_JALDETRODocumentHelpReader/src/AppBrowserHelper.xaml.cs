/*
 * Hosts a help reader view. Once loaded, it reads the helper URL, activation code and session from
 * the view context and hands them, with a menu definition read from HelperMenuT.xml, to the inner
 * helpReaderMain control. It then fetches three help lists on a background worker. When the worker
 * finishes, the lists are copied onto helpReaderMain, the left panel is refreshed and widened, and
 * the initial menu is selected if a code was given. The left and main panels are cross-wired so
 * that a selection in one updates the other.
 */
namespace JALDETRO.Document.HelpReader {
    using System;
    using System.Windows;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Common;
    using KMAN.HelpMngtWS;

    using WsHelp = KMAN.HelpMngtWS;

    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.FxExtension;
    using JALDETRO.UIFramework.UI;
    
    /// <summary>
    /// Carries the help menu picked in one panel to the handler that mirrors it in the other panel.
    /// </summary>
    public class HelpMenuSelectedEventArgs : EventArgs {
        public HelpMenu SelectedHelpMenu { get; set; }
    } // end of HelpMenuSelectedEventArgs

    public partial class AppBrowserHelper : TaskView {
        

        #region #- Properties ------------------------------
        public UserSessionT UserSession { get; set; }
        #endregion #- Properties -------------------------------

        /// <summary>
        /// Filled by worker_DoWork on the background thread and copied to helpReaderMain only in
        /// worker_RunWorkerCompleted, so they are complete only after the worker finishes.
        /// </summary>
        public List<HelpMenu> HelpListAppBrowser;
        public List<HelpMenu> HelpListUIHelper;
        public List<HelpMenu> HelpListWorkKnow;
        public HelpMenu CurrentHelpMenu;

        /// <summary>
        /// Deserialized from HelperMenuT.xml in the current directory by an action the constructor
        /// queues. It becomes appMenus in the Loaded handler and feeds GetAppMenus.
        /// </summary>
        private CategoryMenuT paramMenuT;
        private BackgroundWorker worker = null;
        public string DefaultURL = "safetest.example";

        /// <summary>
        /// Guards the Loaded handler, which can be raised more than once, so the worker and event
        /// subscriptions are set up a single time.
        /// </summary>
        private bool IsLoad = false;
        
        public MenuT appMenus { private get; set; }
        public string initMenuCode { private get; set; }
        public string domainURL { get; set; }



        public AppBrowserHelper()
       {
            // Required to initialize variables
            InitializeComponent();
            this.Loaded += AppBrowserHelper_Loaded;
            // The read is queued on the dispatcher rather than run inline, so paramMenuT is still
            // null when the constructor returns.
            this.Dispatcher.BeginInvoke(new Action(() => {
                paramMenuT = SerializationExtension.FileToObject<CategoryMenuT>(Environment.CurrentDirectory + @"\HelperMenuT.xml");
            }));
        }

        void AppBrowserHelper_Loaded ( object sender , RoutedEventArgs e ) {
            if(IsLoad == false) {
                // Both values come from the view host, so this needs the view to be hosted.
                // strCode later picks the initial menu.
                string srtUrl = this.ViewHost.ViewContext.HelperUri;
                string strCode = this.ViewHost.ViewContext.HelperActivatedCode;

                

                this.UserSession = this.ViewHost.ViewContext.UserSession;

                // The values go both to helpReaderMain and to this view, because worker_DoWork and
                // worker_RunWorkerCompleted read this view's copies.
                this.helpReaderMain.appMenus = this.paramMenuT;
                this.helpReaderMain.initMenuCode = strCode;
                this.helpReaderMain.domainURL = srtUrl;

                this.appMenus = paramMenuT;
                this.initMenuCode = strCode;
                this.domainURL = srtUrl;

                // Set before Load so that a repeated Loaded event does not start a second worker.
                IsLoad = true;
                Load();
            }
        }

        #region #- Function(s) -------------------------------
        private void Load() {
            this.worker = new BackgroundWorker();
            this.worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            this.worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            this.helpReaderMain.uiUcLeftPanel.HelpMenuChanged += this.uiUcLeftPanel_HelpMenuChanged;
            this.helpReaderMain.uiUcMainPanel.HelpLinkClicked += this.uiUcMainPanel_HelpLinkClicked;
            // The left panel starts collapsed at width 0 and is opened to 240 once the lists
            // arrive.
            this.helpReaderMain.uiGridLeftPanel.Width = 0.0;
            this.helpReaderMain.uiUcLeftPanel.MainPage = helpReaderMain;
            this.helpReaderMain.uiUcMainPanel.MainPage = helpReaderMain;
            this.worker.RunWorkerAsync();
        }
        // uiUcMainPanel_HelpLinkClicked
        /// <summary>
        /// 도움말 링크 클릭
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event Args</param>
        void uiUcMainPanel_HelpLinkClicked ( object sender , HelpMenuSelectedEventArgs e ) {
            // A link clicked in the main panel selects the matching entry in the left panel. The
            // handler below covers the reverse direction, which keeps the two panels in step.
            this.helpReaderMain.uiUcLeftPanel.SetData(e.SelectedHelpMenu);
        } // end of uiUcMainPanel_HelpLinkClicked

        // uiUcLeftPanel_HelpMenuChanged
        /// <summary>
        /// 도움말 선택 변경
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event Args</param>
        void uiUcLeftPanel_HelpMenuChanged ( object sender , HelpMenuSelectedEventArgs e ) {
            this.helpReaderMain.uiUcMainPanel.SetData(e.SelectedHelpMenu);
        } // end of uiUcLeftPanel_HelpMenuChanged


        /// <summary>
        /// 메뉴 설정 완료
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event Args</param>
        void worker_RunWorkerCompleted ( object sender , RunWorkerCompletedEventArgs e ) {
            // On failure the hourglass is cleared and the message is shown. The lists are not
            // assigned and the left panel stays collapsed.
            if (e.Error != null) {
                this.helpReaderMain.ShowHourGlass(false);
                System.Windows.MessageBox.Show(e.Error.Message);
                return;
            }

            this.helpReaderMain.HelpListAppBrowser = this.HelpListAppBrowser;
            this.helpReaderMain.HelpListUIHelper = this.HelpListUIHelper;
            this.helpReaderMain.HelpListWorkKnow = this.HelpListWorkKnow;

            this.helpReaderMain.uiUcLeftPanel.HelpLoaded();

            // Empty and "0" both mean no initial menu. For example, code "0" skips the search,
            // while any other code is looked up with SearchHelpMenu and passed to SetData with
            // false.
            if (string.IsNullOrEmpty(this.initMenuCode) == false && this.initMenuCode != "0") {
                this.helpReaderMain.uiUcLeftPanel.SetData(this.helpReaderMain.SearchHelpMenu(this.initMenuCode) , false);
            }
            
            // Cleared so the initial selection is applied only once.
            this.initMenuCode = "";
            
            this.helpReaderMain.uiGridLeftPanel.Width = 240.0;
            this.helpReaderMain.uiButtonSlider.Content = "<";

            this.helpReaderMain.ShowHourGlass(false);
        } // end of worker_RunWorkerCompleted


        /// <summary>
        /// 앱브라우져 도움말 및 UIHelper 데이터 조회
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event args</param>
        void worker_DoWork ( object sender , DoWorkEventArgs e ) {
            // Runs on the worker thread and assigns the three lists that the completed handler
            // later publishes.
            this.HelpListAppBrowser = HelpMenu.GetHelpMenuAppBrowser();
            this.HelpListUIHelper = HelpMenu.GetAppMenus(this.appMenus);
            
            BizKnowlMenuVO searchVo = new BizKnowlMenuVO();

            // These empty defaults stay in place when no session is found on the thread principal.
            searchVo.bizKnowlUseTpcd = "";
            searchVo.supaDeptno = "";

            
            IKSDUserPrincipal useP = System.Threading.Thread.CurrentPrincipal as IKSDUserPrincipal;
                if(useP != null && useP.Identity != null) {
                    // The cast assumes the identity is a JALDETROUserIdentity; any other identity
                    // type makes this a null dereference.
                    UserSessionT userSession = (useP.Identity as JALDETRO.UIFramework.JALDETROUserIdentity).UserSession;

                    if(userSession != null) {
                        System.Diagnostics.Debug.WriteLine("### >>>>>> HELP : Session TP CD : '" + userSession.USER_TPCD + "' <<<<<<<<<<<<<<<<<");
                        // Any USER_TPCD other than "1", including null, maps to "2". For example,
                        // "3" becomes "2".
                        searchVo.bizKnowlUseTpcd = ( userSession.USER_TPCD == "1" ? "1" : "2");
                        searchVo.supaDeptno = userSession.DEPTNO;
                    }
                }
            

            this.HelpListWorkKnow = HelpMenu.GetHelpMenuWorkKnow(searchVo); //메뉴 or 업무별 지식정보 조회 후 트리 및 리스트로 return
        } // end of worker_DoWork
        #endregion #- Function(s) ------------------------------

    } // end of Class AppBrowserHelper
}
