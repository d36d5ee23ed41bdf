/*
 * Hosts the help reader: a left menu panel, a main content panel, a slide toggle and a splash
 * overlay. On load it shows the splash and runs a BackgroundWorker that fetches three menu lists:
 * app browser help, UI help built from appMenus, and work-knowledge help filtered by the current
 * user's session. When the worker finishes, it removes the splash, notifies the left panel, and
 * opens initMenuCode's menu when one was given. After that, a selection in the left panel is shown
 * in the main panel, and a link clicked in the main panel is selected in the left panel. appMenus
 * and initMenuCode must be set before Loaded fires, because the worker and the completion handler
 * read them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using JALDETRO.Document.Helper.HelpReader.Common;
using System.ComponentModel;
using System.Threading;
using System.Security.Principal;
using JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS;
using JALDETRO.UIFramework;
using JALDETRO.Document.Helper.HelpReader.Controls;
using Linq.Extensions;
using Splash = JALDETRO.Document.HelpReader.Splash;

namespace JALDETRO.Document.Helper.HelpReader
{
    public partial class ucReaderMain : UserControl
    {
        BackgroundWorker worker = null;

        public MenuT appMenus { private get; set; }

        public string initMenuCode { private get; set; }

        /// <summary>
        /// Each list stays null until worker_DoWork assigns it, so the search methods below can
        /// only run after the worker has completed.
        /// </summary>
        public List<HelpMenu> HelpListAppBrowser;
        public List<HelpMenu> HelpListUIHelper;
        public List<HelpMenu> HelpListWorkKnow;

        public HelpMenu CurrentHelpMenu;

        public String domainURL { get; set; }

        public String DefaultURL = "help.example";
        
        public ucReaderMain()
        {
            Debug.WriteLine("### >>>>>>> ucReaderMain Init : Step 1");
            InitializeComponent();

            // The worker is created once and reused; its DoWork runs off the UI thread, and its
            // RunWorkerCompleted is raised back on the thread that called RunWorkerAsync.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

            uiUcLeftPanel.HelpMenuChanged += uiUcLeftPanel_HelpMenuChanged;
            uiUcMainPanel.HelpLinkClicked += uiUcMainPanel_HelpLinkClicked;
            // The left panel starts collapsed and is widened to 240 in UserControl_Loaded;
            // uiButtonSlider_Click toggles between these same two widths.
            uiGridLeftPanel.Width = 0;

            // Both panels get this control as MainPage, so they can reach its menu lists and
            // search methods.
            uiUcLeftPanel.MainPage = this;
            uiUcMainPanel.MainPage = this;
            

            Debug.WriteLine("### >>>>>>> ucReaderMain Init : Step 2");
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            uiGridLeftPanel.Width = 240;

            uiButtonSlider.Content = "<";

            ShowHourGlass(true);

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Only fetches data and assigns fields here; it touches no UI element, because it runs on
        /// a worker thread.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e) // 도움말 메뉴 조회
        {
            HelpListAppBrowser = HelpMenu.GetHelpMenuAppBrowser();

            HelpListUIHelper = HelpMenu.GetAppMenus(appMenus);

            // 업무지식 메뉴는 조회 조건이 다르다.
            // 조회 조건 : 업무지식 목록자료 유형 코드  -- 구분 : (1:사무직 업무) (2:기계정비 업무), supaDeptno : 세션사업소 번호
            BizKnowlMenuVO searchVO = new BizKnowlMenuVO();
            // Empty strings are the criteria that are sent when there is no matching principal or
            // no session.
            searchVO.bizKnowlUseTpcd = "";
            searchVO.supaDeptno = "";

            IKSDUserPrincipal principal = Thread.CurrentPrincipal as IKSDUserPrincipal;
            if (principal != null && principal.Identity != null)
            {
                // The "as" cast yields null for any other identity type, and reading UserSession
                // then throws inside the worker; the exception surfaces in RunWorkerCompleted's
                // e.Error, where the handler stops before touching the menus.
                UserSessionT session = (principal.Identity as JALDETROUserIdentity).UserSession;
                if (session != null)
                {
                    Debug.WriteLine("### >>>>>> HELP : Session TP CD : '" + session.USER_TPCD + "' <<<<<<<<<<<<<<<<<");
                    // Any type code other than "1" maps to "2"; for example "3", "" or null all
                    // search with "2".
                    searchVO.bizKnowlUseTpcd = session.USER_TPCD == "1" ? "1" : "2"; 
                    searchVO.supaDeptno = session.DEPTNO;
                }
            }

            HelpListWorkKnow = HelpMenu.GetHelpMenuWorkKnow(searchVO);
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The splash is removed before the error check, so it disappears on both the failure
            // and the success path.
            ShowHourGlass(false);

            if (e.Error != null)
            {
                Debug.WriteLine("### >>>>>>> worker_RunWorkerCompleted : Error [" + e.Error.Message + "]");
                MessageBox.Show(e.Error.Message);
                return;
            }

            uiUcLeftPanel.HelpLoaded();

            Debug.WriteLine("### >>>>>>> worker_RunWorkerCompleted : Step 3 [" + initMenuCode + "]");

            // "0" is treated the same as no initial menu.
            if (!String.IsNullOrEmpty(initMenuCode) && initMenuCode != "0" )
            {
                // 외부 요청에 의한 '상세보기' 일때 처리 : 
                uiUcLeftPanel.SetData(SearchHelpMenu(initMenuCode), false);
            }

            // Cleared so the initial menu is applied only once.
            initMenuCode = "";
        }

        void uiUcMainPanel_HelpLinkClicked(object sender, HelpMenuSelectedEventArgs e)
        {
            uiUcLeftPanel.SetData(e.SelectedHelpMenu);
        }

        void uiUcLeftPanel_HelpMenuChanged(object sender, HelpMenuSelectedEventArgs e)
        {
            uiUcMainPanel.SetData(e.SelectedHelpMenu);
        }

        private void uiButtonSlider_Click(object sender, RoutedEventArgs e)
        {
            // Width 0 means collapsed: the button then shows ">" to expand, and "<" to collapse.
            if (uiGridLeftPanel.Width > 0)
            {
                uiGridLeftPanel.Width = 0;
                uiButtonSlider.Content = ">";
            }
            else
            {
                uiGridLeftPanel.Width = 240;
                uiButtonSlider.Content = "<";
            }
        }

        public void ShowHourGlass(bool IsShow)
        {
            // Clearing first keeps at most one splash, even when true is passed repeatedly.
            uiGridHourGlassArea.Children.Clear();
            if (!IsShow) return;

            uiGridHourGlassArea.Children.Add(new Splash());
        }

        #region -- 도움말 메뉴 선택 Functions ---------------------------------

        // 지정된 텍스트가 포함된 메뉴를 목록으로 반환
        public List<HelpMenu> SearchHelpMenuTitle(string findString)
        {
            // Returns null for a null or empty search text, otherwise a list that may be empty.
            // Recurse visits each root and its SubHelps descendants, and the match is a
            // case-sensitive substring test. Results keep list order: app browser first, then UI
            // help, then work knowledge.
            List<HelpMenu> returnList;

            if (String.IsNullOrEmpty(findString))
            {
                returnList = null;
            }
            else
            {
                returnList = new List<HelpMenu>();

                foreach (HelpMenu item1 in HelpListAppBrowser )
                {
                    foreach (HelpMenu item2 in LinqExtensions.Recurse(item1, x => x.SubHelps).Where(x => x.Title.IndexOf(findString) >= 0) )
                    {
                        returnList.Add(item2);
                    }
                }

                foreach (HelpMenu item1 in HelpListUIHelper )
                {
                    foreach (HelpMenu item2 in LinqExtensions.Recurse(item1, x => x.SubHelps).Where(x => x.Title.IndexOf(findString) >= 0))
                    {
                        returnList.Add(item2);
                    }
                }

                foreach (HelpMenu item1 in HelpListWorkKnow)
                {
                    foreach (HelpMenu item2 in LinqExtensions.Recurse(item1, x => x.SubHelps).Where(x => x.Title.IndexOf(findString) >= 0))
                    {
                        returnList.Add(item2);
                    }
                }                
            }

            return returnList;
        }


        // 지정된 '메뉴 ID'인 HelpMemu 정보 반환
        public HelpMenu SearchHelpMenu(string id)
        {
            // Every match overwrites returnItem, so the last match wins. If an ID appears in both
            // HelpListAppBrowser and HelpListWorkKnow, the work-knowledge item is returned; if
            // nothing matches, the result is null.
            HelpMenu returnItem;

            if (String.IsNullOrEmpty(id))
            {
                returnItem = null;
            }
            else
            {
                // Reading Count needs all three lists to be loaded, so this method must run after
                // the worker completes.
                Debug.WriteLine("### >>>>>>> SearchHelpMenu : Current = '" + id + "' (" + HelpListAppBrowser.Count.ToString() + "/" + HelpListUIHelper.Count.ToString() + "/" + HelpListWorkKnow.Count.ToString() + ")");

                returnItem = null;

                foreach (HelpMenu item1 in HelpListAppBrowser  )
                {
                    foreach (HelpMenu item2 in LinqExtensions.Recurse(item1, x => x.SubHelps).Where(x => x.ID == id))
                    {
                        returnItem = item2;
                    }
                }

                foreach (HelpMenu item1 in HelpListUIHelper  )
                {
                    foreach (HelpMenu item2 in LinqExtensions.Recurse(item1, x => x.SubHelps).Where(x => x.ID == id))
                    {
                        returnItem = item2;
                    }
                }

                foreach (HelpMenu item1 in HelpListWorkKnow )
                {
                    foreach (HelpMenu item2 in LinqExtensions.Recurse(item1, x => x.SubHelps).Where(x => x.ID == id))
                    {
                        returnItem = item2;
                    }
                }                
            }

            return returnItem;
        }

        #endregion


        /// <summary>
        /// Falls back to DefaultURL when domainURL is null or empty; for example, an unset
        /// domainURL returns "help.example".
        /// </summary>
        public String GetDomainURL() {
            if (String.IsNullOrEmpty(this.domainURL)) {
                return this.DefaultURL;
            } else {
                return this.domainURL;
            }
        }
    }
}
