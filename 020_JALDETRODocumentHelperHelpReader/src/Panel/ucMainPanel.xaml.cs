/*
 * A user control that shows the help document for a selected menu entry and, for UIHelper entries,
 * history and contact panels. On Loaded it reads the user type code from the current principal and
 * adjusts the tab layout. SetData downloads the entry's XPS file, registers it in PackageStore
 * under a pack URI and shows it in uiDocViewer. For UIHelper entries it then fetches a HelpInfo
 * and DisplayData fills the panels. Document hyperlinks carrying the code prefix are looked up
 * through MainPage and raised as HelpLinkClicked. MainPage must be assigned before SetData runs or
 * a link is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.IO;
using System.IO.Packaging;
using JALDETRO.Document.Helper.HelpReader.Common;
using JALDETRO.Document.Helper.HelpReader.Controls;
using System.Net;
using System.Threading;
using System.Windows.Threading;
using JALDETRO.UIFramework;
using HelpInfoOwner = JALDETRO.Document.HelpReader.Common.HelpInfoOwner;

namespace JALDETRO.Document.Helper.HelpReader.Panel
{
    /// <summary>
    ///  MainPanel에 대한 코드 비하인드
    /// </summary>
    public partial class ucMainPanel : UserControl
    {
        /// <summary>
        /// Prefix that marks a link to another help entry; the link handler removes every
        /// occurrence and looks up the rest, so "code:ABC" becomes "ABC".
        /// </summary>
        private const string LINK_CODE = "code:";
        private const string ERR_NOT_FOUND_HELP = "해당 링크에 맞는 도움말 항목이 존재하지 않습니다.";

        /// <summary>
        /// Set by the host; SetData and the link handler use it for the cursor, menu search and
        /// domain URL, and throw if it is null.
        /// </summary>
        public ucReaderMain MainPage;
        
        /// <summary>
        /// 도움말 항목에 대한 링크 클릭 시에 발생하는 이벤트입니다.
        /// </summary>
        public event EventHandler<HelpMenuSelectedEventArgs> HelpLinkClicked;
        /// <summary>
        /// Set by SetData; when null, DisplayData leaves both panels empty.
        /// </summary>
        HelpInfo currentHelpInfo = null;
        Uri DocUri = new Uri("pack://document.xps");
        /// <summary>
        /// Stays empty until Loaded finds a session; "1" selects the grdTabImageIn layout, and any
        /// other value, including empty, selects the other one.
        /// </summary>
        string userTpCd = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="ucMainPanel"/> class.
        /// </summary>
        public ucMainPanel()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(ucMainPanel_Loaded);
            // Registered on the viewer so RequestNavigate events raised by hyperlinks inside the
            // displayed document reach link_RequestNavigate.
            this.uiDocViewer.AddHandler(System.Windows.Documents.Hyperlink.RequestNavigateEvent, new RequestNavigateEventHandler(this.link_RequestNavigate));
        }

        private void ucMainPanel_Loaded(object sender, RoutedEventArgs e)
        {
			IKSDUserPrincipal user = System.Threading.Thread.CurrentPrincipal as IKSDUserPrincipal;
			if (user != null && user.Identity != null)
			{
				// If the identity is not a JALDETROUserIdentity, the cast yields null and reading
				// UserSession throws.
				UserSessionT session = (user.Identity as JALDETROUserIdentity).UserSession;
				if (session != null)
				{
					// 1 : 사내User
					userTpCd = session.USER_TPCD;
				}
			}
				
            // For users other than type "1", the history tab and the inside image are hidden, grid
            // row 1 is collapsed to zero and row 2 is fixed at 160; UpdateLayout applies the new
            // sizes immediately.
            if (userTpCd == "1")
            {
                grdTabImageOut.Visibility = Visibility.Collapsed;
            }
            else
            {
                grdTabImageIn.Visibility = Visibility.Collapsed;
                uiTgButtonTab2.Visibility = Visibility.Collapsed;

                grdRightTab.RowDefinitions[1].Height = new GridLength(0);
                grdRightTab.RowDefinitions[2].Height = new GridLength(160);
                grdRightTab.UpdateLayout();
            }
        }

        private void link_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            if (e.Uri == null) return;
            System.Diagnostics.Debug.WriteLine("### link_RequestNavigate : " + e.Uri.ToString() + " / " + uiDocViewer.PageCount.ToString() + "," + uiDocViewer.PageViews.Count.ToString());
            string strURI = e.Uri.ToString();
            if (string.IsNullOrEmpty(strURI)) return;

            // IndexOf matches the prefix anywhere in the URI; links without it are ignored by this
            // handler.
            if (strURI.IndexOf(LINK_CODE) >= 0)
            {
                HelpMenu member = MainPage.SearchHelpMenu(strURI.Replace(LINK_CODE, ""));
                if (member == null)
                {
                    MessageBox.Show(ERR_NOT_FOUND_HELP);
                    return;
                }
                else
                {
                    //이벤트 발생
                    if (HelpLinkClicked != null)
                    {
                        HelpLinkClicked(this, new HelpMenuSelectedEventArgs() { SelectedHelpMenu = member });
                    }
                }
            }
        }

        /// <summary>
        /// 전역에서 사용하는 메서드입니다. UI Helper의 경우에만 Display를 순회하면서 같이 표시해줍니다.
        /// </summary>
        public void SetData(HelpMenu menu)
        {
            System.Diagnostics.Debug.WriteLine("### SetData ########################");
            // The first tab is selected before any checks, so the document tab is active even when
            // no menu is given.
            PanelSetValue(uiTgButtonTab1);

            // With no menu or no link, the viewer is cleared, the not-found grid is shown and the
            // panels are emptied through DisplayData.
            if (menu == null || string.IsNullOrEmpty(menu.Link))
            {
                this.uiDocViewer.Document = null;
                this.uiGridDocNotFound.Visibility = Visibility.Visible;
                currentHelpInfo = null;
                this.DisplayData();
                return;
            }

            PanelSetValue(uiTgButtonTab1);
            // The history and contact tabs can only be opened for UIHelper entries.
            this.uiTgButtonTab2.IsEnabled = menu.HelpType == HelpTypeCode.UIHelper;
            this.uiTgButtonTab3.IsEnabled = menu.HelpType == HelpTypeCode.UIHelper;

            if (menu.HelpType == HelpTypeCode.UIHelper)
            {
                grdTabImageHelpOnly.Visibility = Visibility.Collapsed;

                if (userTpCd == "1")
                {
                    grdTabImageIn.Visibility = Visibility.Visible;
                }
                else
                {
                    grdTabImageOut.Visibility = Visibility.Visible;
                }
            }
            else
            {
                grdTabImageHelpOnly.Visibility = Visibility.Visible;
                if (userTpCd == "1")
                {
                    grdTabImageIn.Visibility = Visibility.Collapsed;
                }
                else
                {
                    grdTabImageOut.Visibility = Visibility.Collapsed;
                }
            }

            this.MainPage.Cursor = Cursors.Wait;
                        
            try
            {
                this.MainPage.Cursor = Cursors.Wait;
                this.Cursor = Cursors.Wait;
                
                this.uiDocViewer.Document = null;

                // PackageStore.AddPackage throws if the URI is already registered, so a package
                // left from an earlier load of the same link is closed and removed first.
                Uri u = new Uri(@"pack://document.xps/" + menu.Link);
                Package package = PackageStore.GetPackage(u);
                if (package != null)
                {
                    package.Close();
                    PackageStore.RemovePackage(u);
                }

                WebClient myClient = new WebClient();
                // Caching is turned off, so every call downloads a fresh copy of the file.
                myClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);     // Cache를 하지 않는다.
                // The path is the type's base path plus the link, with "{0}" replaced by the
                // domain URL; a base of "{0}/help/" with domain D gives "D/help/" followed by the
                // link.
                string strPath = Utils.GetPath(menu.HelpType) + menu.Link;
                strPath = strPath.Replace("{0}", this.MainPage.GetDomainURL());
                // The whole file is held in memory, and the package is opened read-only over that
                // stream; the stream is not disposed here because the package reads from it while
                // the document is shown.
                MemoryStream stream = new MemoryStream(myClient.DownloadData(strPath));
                Package p = Package.Open(stream, FileMode.Open, FileAccess.Read);
                PackageStore.AddPackage(u, p);

                // Passing the registered pack URI lets the document's parts be resolved through
                // the PackageStore entry added just above.
                XpsDocument doc = new XpsDocument(p, CompressionOption.NotCompressed, u.AbsoluteUri);
                if (doc == null)
                {
                    this.uiDocViewer.Document = null;
                    this.uiGridDocNotFound.Visibility = Visibility.Visible;
                    return;
                }

                this.uiGridDocNotFound.Visibility = Visibility.Collapsed;

                FixedDocumentSequence fixedDocumentSequence = doc.GetFixedDocumentSequence();
                this.uiDocViewer.Document = fixedDocumentSequence;
                
            }
            catch (FileNotFoundException ex)
            {
                // A missing file shows the not-found grid and restores the cursor; processing
                // continues with the help-info step below.
                this.uiGridDocNotFound.Visibility = Visibility.Visible;
                this.MainPage.Cursor = Cursors.Arrow;
                this.Cursor = Cursors.Arrow;
                System.Diagnostics.Debug.WriteLine("### ERROR File Not Found : SetData #1: " + ex.Message);
            }
            catch (Exception ex)
            {

                this.uiGridDocNotFound.Visibility = Visibility.Visible;
                this.MainPage.Cursor = Cursors.Arrow;
                this.Cursor = Cursors.Arrow;
                // Errors whose message contains "503" are only logged and end SetData; any other
                // error is shown to the user, after which the help-info step still runs.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.IndexOf("503") >= 0)
                {

                    System.Diagnostics.Debug.WriteLine("### ERROR [503 Web Error] : SetData : " + ex.Message);
                    return;
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("### ERROR etc : SetData : #1: " + ex.Message);
                    MessageBox.Show(ex.ToString() + "\r\n >>>" + ex.Message);
                }
            }
            
            // ITMS 도움말이 아닌 경우 애니메이션을 멈춘다.
            if (menu.HelpType != HelpTypeCode.UIHelper)
            {
                this.MainPage.Cursor = Cursors.Arrow;
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                try
                {
                    // Fetches the history and owner data by menu ID and user type; a failure is
                    // shown to the user and the panels are not refreshed.
                    currentHelpInfo = HelpMenu.GetHelpInfo(menu.ID, "", userTpCd);
                    // 해당 도움말에 대한 정보를 조회해서 화면에 보여줌 
                    this.DisplayData();
                }
                catch (Exception ex)
                {
                    this.MainPage.Cursor = Cursors.Arrow;
                    this.Cursor = Cursors.Arrow;
                    System.Diagnostics.Debug.WriteLine("### ERROR info : SetData : #2" + ex.Message);
                    MessageBox.Show(ex.ToString() + "\r\n >>>" + ex.Message);
                }

                // The cursor is restored whether or not the fetch succeeded.
                this.MainPage.Cursor = Cursors.Arrow;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// HelpInfo값을 가져와 화면에 보여준다.
        /// </summary>
        private void DisplayData()
        {
            System.Diagnostics.Debug.WriteLine("### DisplayData ########################");
            // Everything is cleared first, so calling DisplayData with no HelpInfo leaves empty
            // panels and blank detail boxes.
            uiHelpOwnerView.Children.Clear();
            uiHelpInfoHistoryView.Children.Clear();

            txtCSRNumber.Text = "";
            txtEditContent.Text = "";
            txtEditor.Text = "";
            txtProgramID.Text = "";
            txtProgramName.Text = "";


            // ITMS 작업자 탭
            if (currentHelpInfo != null && currentHelpInfo.HelpInfoOwnerList != null && currentHelpInfo.HelpInfoOwnerList.Count > 0)
            {
                // One ContactTable per owner goes to the contact panel.
                foreach (HelpInfoOwner o in currentHelpInfo.HelpInfoOwnerList)
                {
                    uiHelpOwnerView.Children.Add(new ContactTable() { Owner = o });
                }
            }

            if (currentHelpInfo != null && currentHelpInfo.HelpInfoDetailList != null && currentHelpInfo.HelpInfoDetailList.Count > 0)
            {
                foreach (HelpInfoDetail d in currentHelpInfo.HelpInfoDetailList)
                {
                    HelpListItem history = new HelpListItem() { Info = d };
                    // Each history item is wired so that clicking it fills the detail text boxes
                    // through history_HelpInfoMouseLeftButtonDown.
                    history.HelpInfoMouseLeftButtonDown += new EventHandler<HelpHistorySelectedEventArgs>(this.history_HelpInfoMouseLeftButtonDown);
                    uiHelpInfoHistoryView.Children.Add(history);
                }
            }
        }

        private void history_HelpInfoMouseLeftButtonDown(object sender, HelpHistorySelectedEventArgs e)
        {
            if (e.SelectedHelpInfo != null)
            {
                // These boxes show the clicked entry; btnITMS_Click later reads txtCSRNumber from
                // here.
                this.txtCSRNumber.Text = e.SelectedHelpInfo.csrNo;
                this.txtEditContent.Text = e.SelectedHelpInfo.contents;
                this.txtEditor.Text = e.SelectedHelpInfo.updateRequester;
                this.txtProgramID.Text = e.SelectedHelpInfo.programId;
                this.txtProgramName.Text = e.SelectedHelpInfo.programName;
            }
        }

        private void uiTgButtonTab1_Click(object sender, RoutedEventArgs e)
        {
            this.PanelSetValue(uiTgButtonTab1);
        }

        private void uiTgButtonTab2_Click(object sender, RoutedEventArgs e)
        {
            this.PanelSetValue(uiTgButtonTab2);
        }

        private void uiTgButtonTab3_Click(object sender, RoutedEventArgs e)
        {
            this.PanelSetValue(uiTgButtonTab3);
        }

        private static Action EmptyDelegate = delegate() { };

        // Click에 의해서 각 판넬에 대한 스타일 변경
        private void PanelSetValue(System.Windows.Controls.Primitives.ToggleButton button)
        {
            // Works like a radio group: all three buttons are unchecked, then only the given one
            // is checked.
            if (button == null) return;
            uiTgButtonTab1.IsChecked = false;
            uiTgButtonTab2.IsChecked = false;
            uiTgButtonTab3.IsChecked = false;
            button.IsChecked = true;

            // The contact grid shows only while tab 3 is checked and the history grid only while
            // tab 2 is checked; tab 1 leaves both collapsed.
            uiGridContactTab.Visibility = uiTgButtonTab3.IsChecked.GetValueOrDefault() && uiTgButtonTab3.IsChecked.HasValue ? Visibility.Visible : Visibility.Collapsed;
            uiHystory.Visibility = uiTgButtonTab2.IsChecked.GetValueOrDefault() && uiTgButtonTab2.IsChecked.HasValue ? Visibility.Visible : Visibility.Collapsed;
        }

        private void uiTgButtonTab2_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void btnITMS_Click(object sender, RoutedEventArgs e)
        {
            // The number is filled only by clicking a history entry, so the button asks the user
            // to pick one first.
            if (string.IsNullOrEmpty(this.txtCSRNumber.Text))
            {
                MessageBox.Show("CSR 상세를 선택하시고 클릭하여 주세요.");
                return;
            }
            else
            {
                // The number is escaped with Uri.EscapeDataString before it is appended as a query
                // value to the arguments of the started process.
                System.Diagnostics.Process.Start("iexplore.exe", "csr-tracker.example/ITS/jsp/sso/index.jsp?onlyMain=Y&csrNo=" + Uri.EscapeDataString(this.txtCSRNumber.Text) + "&mainPage=/xrw/ext/csr_info_pop.xrw");
            }
            
        }
    }
}
