/*
 * Shows one help entry. SetData takes a HelpMenu, downloads the matching XPS document over HTTP,
 * registers it in PackageStore under a pack URI and shows its fixed document sequence in
 * uiDocViewer. For UI-help menus it then loads the owners and change history through
 * HelpMenu.GetHelpInfo and lists them with DisplayData. Three toggle buttons switch between the
 * document, history and contact views through PanelSetValue. On Loaded, the user type and employee
 * number are read from the thread principal; they decide which icon grid is shown and are reused
 * later. Links in the document that carry the code prefix are looked up in MainPage and passed on
 * through HelpLinkClicked.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Navigation;

using JALDETRO.Document.HelpReader.Common;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Documents.Serialization;
using System.Printing;

using System.IO;
using System.IO.Packaging;
using System.Net;
using System.Net.Cache;

using System.Diagnostics;
using System.Threading;
using System.Security.Principal;


using System.Collections.Concurrent;
using JALDETRO.UIFramework;

namespace JALDETRO.Document.HelpReader.Panel
{
	/// <summary>
	/// ucMainPanel.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class ucMainPanel : UserControl
	{

		#region [[[ Public Event. Methods ]]]
		/// <summary>
		/// Raised with the HelpMenu found for a clicked document link; the host is expected to do
		/// the navigation.
		/// </summary>
		public event EventHandler<HelpMenuSelectedEventArgs> HelpLinkClicked;

		#endregion
		const string LINK_CODE = "code:";
		const string ERR_NOT_FOUND_HELP = "해당 링크에 맞는 도움말 항목이 존재하지 않습니다.";

        /// <summary>
        /// The host must set this before Loaded fires and before SetData is called, because both
        /// use it without checking for null.
        /// </summary>
        public ucReaderMain MainPage;

        #region [[[ Variable ]]]
        private HelpInfo currentHelpInfo = null;
		private System.Uri DocUri = new System.Uri("pack://document.xps");
		/// <summary>
		/// Stays empty when no session is found on Loaded. Empty is handled like every value other
		/// than "1".
		/// </summary>
		private string userTpCd = "";
		private string jaldetroEmpNo = "";
		private static System.Action EmptyDelegate = new System.Action(() => { });
		#endregion


		public ucMainPanel()
		{
			InitializeComponent();
            this.Loaded += new RoutedEventHandler(ucMainPanel_Loaded);
			// Registered on the viewer so that RequestNavigate events bubbling up from hyperlinks
			// inside any loaded document reach link_RequestNavigate.
			uiDocViewer.AddHandler(Hyperlink.RequestNavigateEvent, new RequestNavigateEventHandler(link_RequestNavigate));
			
		}

        private void ucMainPanel_Loaded(object sender, RoutedEventArgs e)
        {
			// Session values are read only when the current principal implements IKSDUserPrincipal
			// and has an identity. Otherwise userTpCd stays empty and the non-"1" branch below
			// runs.
			IKSDUserPrincipal _iJALDETROUserPrincipal = System.Threading.Thread.CurrentPrincipal as IKSDUserPrincipal;
			if (_iJALDETROUserPrincipal != null && _iJALDETROUserPrincipal.Identity != null)
			{
			UserSessionT _userSession = (((IKSDUserPrincipal)System.Threading.Thread.CurrentPrincipal).Identity as JALDETROUserIdentity).UserSession;
			if (_userSession != null)
			{
				userTpCd = _userSession.USER_TPCD;
				jaldetroEmpNo = _userSession.JALDETRO_EMPNO.ToString();
			}
				}
			//domain에 따른 화면 표시
			if (MainPage.domainURL.Contains("e-safetest"))
			{
				labelTestDataInfo.Visibility = Visibility.Visible;

			}

			//해당 작업자의 사용자유형코드에 따라 아이콘 노출. 1 : 내부, 2 : 협력업체
			if(userTpCd == "1")
			{
				grdTabImageOut.Visibility = Visibility.Collapsed;
			}
			else
			{
				grdTabImageIn.Visibility = Visibility.Collapsed;

				//내부아이콘 UI도움말 비활성화
				uiTgButtonTab2.Visibility = Visibility.Collapsed;
				// Row 1 shrinks to zero and row 2 gets a fixed 160 pixels, so the remaining tab
				// buttons close the gap. grdRightTab must have at least three rows.
				grdRightTab.RowDefinitions[1].Height = new GridLength(0, GridUnitType.Pixel);
				grdRightTab.RowDefinitions[2].Height = new GridLength(160, GridUnitType.Pixel);
				grdRightTab.UpdateLayout();
			}
		}

		private void link_RequestNavigate(object sender, RequestNavigateEventArgs e)
		{
			
			if (e.Uri == null) return;
			Debug.WriteLine("### link_RequestNavigate : " + e.Uri.ToString() + " / " + uiDocViewer.PageCount.ToString() + "," + uiDocViewer.PageViews.Count.ToString());
			string uri = e.Uri.ToString();
			if (string.IsNullOrEmpty(uri)) return;
			// Links without the prefix are ignored. Replace removes every occurrence, so
			// "code:ABC" is looked up as "ABC".
			if (uri.IndexOf(LINK_CODE) < 0) return;

			HelpMenu selMenu = MainPage.SearchHelpMenu(uri.Replace(LINK_CODE, ""));

			if (selMenu == null)
			{
				MessageBox.Show(ERR_NOT_FOUND_HELP);
				return;
			}
			else
			{
				//부모화면 내비게이션 처리.
				if (HelpLinkClicked != null)
					HelpLinkClicked(this, new HelpMenuSelectedEventArgs() { SelectedHelpMenu = selMenu });
			}
			
		}

		/// <summary>
		/// Always switches back to the document tab first. A null menu or an empty Link clears the
		/// viewer, shows the not-found grid and empties the info views.
		/// </summary>
		public void SetData(HelpMenu menu)
		{
			Debug.WriteLine("### SetData ########################");



			PanelSetValue(uiTgButtonTab1);
					
			
			if (menu == null || string.IsNullOrEmpty(menu.Link))
			{
				uiDocViewer.Document = null;
				uiGridDocNotFound.Visibility = Visibility.Visible;
				this.currentHelpInfo = null;
				DisplayData();
			}
			else
			{
				PanelSetValue(uiTgButtonTab1);
				// History and contact tabs are enabled only for UI-help menus, because only those
				// load owner and history data further down.
				uiTgButtonTab2.IsEnabled = (menu.HelpType == HelpTypeCode.UIHelper) ? true : false;
				uiTgButtonTab3.IsEnabled = (menu.HelpType == HelpTypeCode.UIHelper) ? true : false;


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


				MainPage.Cursor = Cursors.Wait;
				
				
				//해당 packageuri 초기화.
                try
                {
                    MainPage.Cursor = Cursors.Wait;
                    this.Cursor = Cursors.Wait;
                    this.uiDocViewer.Document = null;
                    // Each link gets its own pack URI. A package already stored under that URI is
                    // closed and removed first, because PackageStore.AddPackage throws if the URI
                    // is already registered.
                    Uri packageUri = new System.Uri("pack://document.xps/" + menu.Link);
                    Package cachedXpsPackage = PackageStore.GetPackage(packageUri);
                    if (cachedXpsPackage != null)
                    {
                        // The XPS Document is cached, close it, and remove it from cache.
                        cachedXpsPackage.Close();
                        PackageStore.RemovePackage(packageUri);
                    }

					//xps 호출
					WebClient wc = new WebClient();
					// NoCacheNoStore makes every call download the document fresh instead of
					// serving a cached copy.
					wc.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore); 
					
					// GetPath gives the base path for the help type, and any "{0}" placeholder in
					// the joined string is replaced with the current domain URL.
					string targetUrl = JALDETRO.Document.HelpReader.Common.Utils.GetPath(menu.HelpType) + menu.Link;
					targetUrl = targetUrl.Replace("{0}", MainPage.GetDomainURL());

					// The whole document is downloaded synchronously into memory. The stream stays
					// open because the package reads its parts from it.
					MemoryStream stm = new MemoryStream(wc.DownloadData(targetUrl));
					
                    Package package = Package.Open((System.IO.Stream)stm, FileMode.Open, FileAccess.Read);
                    // Registering the package lets the XpsDocument below resolve the pack URI to
                    // this in-memory package.
                    PackageStore.AddPackage(packageUri, package);

                   
                                       XpsDocument xpsDoc = new XpsDocument(package, CompressionOption.NotCompressed, packageUri.AbsoluteUri);
                                       if (xpsDoc == null)
                                       {
                                           uiDocViewer.Document = null; 
                                           uiGridDocNotFound.Visibility = Visibility.Visible; 
                                           return;
                                       }
                                       uiGridDocNotFound.Visibility = Visibility.Collapsed; 
                                       FixedDocumentSequence docSequence = xpsDoc.GetFixedDocumentSequence();
                                       uiDocViewer.Document = docSequence;
                   
                    
                                }
                catch (FileNotFoundException fnfe)
                {
                    uiGridDocNotFound.Visibility = Visibility.Visible; 
                    MainPage.Cursor = Cursors.Arrow;
                    this.Cursor = Cursors.Arrow;
                    Debug.WriteLine("### ERROR File Not Found : SetData #1: " + fnfe.Message);
                }
                catch (Exception x)
                {
                    uiGridDocNotFound.Visibility = Visibility.Visible; 
                    MainPage.Cursor = Cursors.Arrow;
                    this.Cursor = Cursors.Arrow;
					// A message containing "503" is only logged and ends SetData, so nothing below
					// runs. Any other error is shown in a message box.
					if (!string.IsNullOrEmpty(x.Message) && x.Message.IndexOf("503") >= 0)
					{
                        Debug.WriteLine("### ERROR [503 Web Error] : SetData : " + x.Message);
                        return;
					}
					else
					{

						Debug.WriteLine("### ERROR etc : SetData : #1: " + x.Message);
						MessageBox.Show(x.ToString() + "\r\n >>>" + x.Message);
					}
                }
				
				
				
				// On the success path the cursors stay on Wait until here. Both branches reset
				// them whether or not the info load fails.
				if (menu.HelpType != HelpTypeCode.UIHelper)
				{
					MainPage.Cursor = Cursors.Arrow;
					this.Cursor = Cursors.Arrow;
					
				}
				else
				{
					//기타 정보.
					try
					{
						// Loads owner and history data for the menu ID and the user type read on
						// Loaded, and replaces any earlier info.
						currentHelpInfo = HelpMenu.GetHelpInfo(menu.ID, "", userTpCd);

						DisplayData();
					}
					catch (Exception x)
					{
						MainPage.Cursor = Cursors.Arrow;
						this.Cursor = Cursors.Arrow;
						Debug.WriteLine("### ERROR info : SetData : #2" + x.Message);
						MessageBox.Show(x.ToString() + "\r\n >>>" + x.Message);
					}
					MainPage.Cursor = Cursors.Arrow;
					this.Cursor = Cursors.Arrow;
				
				}




			}


            
		}
		/// <summary>
		/// Clears both lists and all five detail text boxes, then adds one ContactTable per owner
		/// and one HelpListItem per history entry. When currentHelpInfo is null, everything is left
		/// empty.
		/// </summary>
		private void DisplayData()
		{
			Debug.WriteLine("### DisplayData ########################");
			this.uiHelpOwnerView.Children.Clear();
            this.uiHelpInfoHistoryView.Children.Clear();

			this.txtCSRNumber.Text = "";
			this.txtEditContent.Text = "";
			this.txtEditor.Text = "";
			this.txtProgramID.Text = "";
			this.txtProgramName.Text = "";

            if (this.currentHelpInfo != null)
            {
                if (this.currentHelpInfo.HelpInfoOwnerList != null && this.currentHelpInfo.HelpInfoOwnerList.Count > 0)
                {
					foreach (HelpInfoOwner owner in currentHelpInfo.HelpInfoOwnerList)
                    {
						this.uiHelpOwnerView.Children.Add(new ContactTable() { Owner = owner });
                    }
                }

                if (this.currentHelpInfo.HelpInfoDetailList != null && this.currentHelpInfo.HelpInfoDetailList.Count > 0)
                {
                    foreach (HelpInfoDetail detail in currentHelpInfo.HelpInfoDetailList)
                    {
						HelpListItem item; item = new HelpListItem() { Info = detail };
						// Clicking an item fills the detail text boxes through
						// history_HelpInfoMouseLeftButtonDown.
						item.HelpInfoMouseLeftButtonDown += new EventHandler<HelpHistorySelectedEventArgs>(history_HelpInfoMouseLeftButtonDown);
	                        
						uiHelpInfoHistoryView.Children.Add(item);

						
                    }
                    
                }
            }
		}

		private void history_HelpInfoMouseLeftButtonDown(object sender, HelpHistorySelectedEventArgs e)
		{
			if (e.SelectedHelpInfo != null)
			{
				// Filling txtCSRNumber here is what later lets btnITMS_Click go ahead.
				this.txtCSRNumber.Text = e.SelectedHelpInfo.csrNo;
				this.txtEditContent.Text = e.SelectedHelpInfo.contents;
				this.txtEditor.Text = e.SelectedHelpInfo.programUpdater;
				this.txtProgramID.Text = e.SelectedHelpInfo.programId;
				this.txtProgramName.Text = e.SelectedHelpInfo.programName;
			}
		}

		private void uiTgButtonTab1_Click(object sender, RoutedEventArgs e)
		{
			PanelSetValue(uiTgButtonTab1);
		}

		private void uiTgButtonTab2_Click(object sender, RoutedEventArgs e)
		{
			PanelSetValue(uiTgButtonTab2);
		}

		private void uiTgButtonTab3_Click(object sender, RoutedEventArgs e)
		{
			PanelSetValue(uiTgButtonTab3);
		}

		/// <summary>
		/// Works like a radio group: all three buttons are unchecked and then only the given one is
		/// checked, and each view is shown only when its button is checked. For example, tab 2
		/// shows uiHystory and collapses the contact grid and the viewer. A null button changes
		/// nothing.
		/// </summary>
		private void PanelSetValue(System.Windows.Controls.Primitives.ToggleButton button)
		{
			if (button == null) return;

			uiTgButtonTab1.IsChecked = false;
			uiTgButtonTab2.IsChecked = false;
			uiTgButtonTab3.IsChecked = false;
			button.IsChecked = true;
			this.uiGridContactTab.Visibility = (uiTgButtonTab3.IsChecked == true ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed);
			this.uiHystory.Visibility = (uiTgButtonTab2.IsChecked == true ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed);
			this.uiDocViewer.Visibility = (uiTgButtonTab1.IsChecked == true ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed);
		}

		private void uiTgButtonTab2_Checked(object sender, RoutedEventArgs e)
		{

		}

		private void btnITMS_Click(object sender, RoutedEventArgs e)
		{
			// txtCSRNumber is filled only by clicking a history item and is cleared again by
			// DisplayData, so the user must pick an entry first.
			if (string.IsNullOrEmpty(this.txtCSRNumber.Text))
			{
				MessageBox.Show("CSR 상세를 선택하시고 클릭하여 주세요.");
				return;
			}
			// Passes the employee number read on Loaded, a fixed target page, the selected CSR
			// number and a popup path to the connector.
			JALDETRO.UIFramework.KSDITMSConnector.KSDITMSConnector itmsConn = new UIFramework.KSDITMSConnector.KSDITMSConnector();
			itmsConn.ITMSConnect(this.jaldetroEmpNo, "itms.example/ITS/jsp/sso/indexCsrSearch.jsp", this.txtCSRNumber.Text, "/xrw/ext/csr_info_pop.xrw");
		}

    }
}
