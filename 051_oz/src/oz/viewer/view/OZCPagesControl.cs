using oz.client.shape.cmd;
using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.report;
using oz.viewer.ui.dlg;
using oz.viewer.util;
using System;
using System.Windows;
using System.Windows.Controls;

namespace oz.viewer.view {
	using ZComponent = global::OZPage;
	using ZException = oz.viewer.error.OZCException;
	using ZUIInvoker = global::ViewerContext;
	using ZString = global::zyuZ;

	/// <summary>
	/// Keeps one report structure's current page in step with the frame's tree, thumbnails,
	/// navigator and views, and reports page changes; every move goes through ChangePage.
	/// </summary>
	class OZCPagesControl {
		private IReportStructure   m_pStructure;           // 보고서 중에서 하나의 구조 매니저.
		private OZCViewerReportDoc m_pDoc;                 // 보고서 매니저 포인터.
		private OZNavigator        m_pNavigator;           // 네비게이션 다이얼로그.
		private int      m_nCurVPage;               // 현재 페이지.
		private int      m_nCurHPage;               // 현재 페이지.
		private int      m_oldVPage;
		private int      m_oldHPage;
		private OZCMainFrame m_pFrame;

		/// <summary>
		/// 페이지 매니저의 생성자
		/// </summary>
		/// <param name="pDoc"></param>
		/// <param name="pStructure"></param>
		public OZCPagesControl(OZCViewerReportDoc pDoc, IReportStructure pStructure) {
			m_pFrame = pDoc.m_pFrame;
			m_pStructure          = pStructure;
			m_pDoc                = pDoc;
			m_pNavigator          = null;     // OZNavigator
			// -1 marks that no page has been shown yet; the current position itself is read back
			// from the structure.
			m_nCurVPage           = -1;
			m_nCurHPage           = -1;
			// The last page that was shown. ChangePage compares against it to pick the move
			// direction and to decide whether to log a user action.
			m_oldVPage            = 0;
			m_oldHPage            = 0;
		}

		/// <summary>
		/// 상하, 좌우 페이지의 제일 첫번째 페이지로 이동한다.
		/// </summary>
		/// <param name="isVertical">상하 페이지간 이동:true, 좌우 페이지간 이동:false</param>
		public void PageToHome(bool isVertical) {		
			if (isVertical) {
				if (m_pStructure.GetTotalHPage() < 0 || m_pStructure.GetTotalVPage() < 0) return;
				// Keeps the current column when the first row is wide enough; otherwise it passes
				// the row's last column.
				if (m_pStructure.GetTotalHPageAt(0) > m_pStructure.GetCurHPage()) {
					ChangePage(0, m_pStructure.GetCurHPage(), false);
				} else {
					ChangePage(0, m_pStructure.GetTotalHPageAt(0) - 1, false);
				}
			} else {
				ChangePage(m_pStructure.GetCurVPage(), 0, false);
			}
		}

		/// <summary>
		/// 상하, 좌우 페이지의 제일 마지막 페이지로 이동한다.
		/// </summary>
		/// <param name="isVertical">상하 페이지간 이동:true, 좌우 페이지간 이동:false</param>
		public void PageToEnd(bool isVertical) {
			if (isVertical) {
				// Keeps the current column. If the last row is narrower, IsCorrectPage in
				// ChangePage may refuse the move, and it is then dropped silently.
				ChangePage(m_pStructure.GetTotalVPage() - 1, m_pStructure.GetCurHPage(), false);
			} else {
				ChangePage(m_pStructure.GetCurVPage(), m_pStructure.GetTotalHPage() - 1, false);
			}
		}

		/// <summary>
		/// 상하, 좌우 페이지의 이전 페이지로 이동한다.
		/// </summary>
		/// <param name="isVertical">상하 페이지간 이동:true, 좌우 페이지간 이동:false</param>
		/// <returns></returns>
		public bool PageToPrevious(bool isVertical) {
			int vPage = m_pStructure.GetCurVPage();
			int hPage = m_pStructure.GetCurHPage();

			// Only one axis changes. A horizontal move is passed on as is and relies on
			// ChangePage's range check.
			if (!isVertical) hPage--;
			else vPage--;

			// 좌우 페이지 이동
			if (!isVertical) return ChangePage(vPage, hPage, false);

			// 상하 페이지 이동
			if (vPage < 0) return false;

			// Clamps the column to the target row's width. The return value of ChangePage is
			// ignored, so the method reports true even when the move is refused.
			if (m_pStructure.GetTotalHPageAt(vPage) > hPage) ChangePage(vPage, hPage, false);
			else ChangePage(vPage, m_pStructure.GetTotalHPageAt(vPage) - 1, false);

			return true;
		}

		/// <summary>
		/// 상하, 좌우 페이지의 다음 페이지로 이동한다.
		/// </summary>
		/// <param name="isVertical">상하 페이지간 이동:true, 좌우 페이지간 이동:false</param>
		/// <returns></returns>
		public bool PageToNext(bool isVertical) {
			int    vPage = m_pStructure.GetCurVPage();
			int    hPage = m_pStructure.GetCurHPage();
		
			if (!isVertical) hPage++;
			else vPage++;

			if (!isVertical) return ChangePage(vPage, hPage, false);

			// Checks against the widest row and the last row before moving down. Past the end, it
			// returns false with no page change.
			if (hPage > m_pStructure.GetTotalHPage() - 1 || vPage > m_pStructure.GetTotalVPage() - 1) return false;
			if (m_pStructure.GetTotalHPageAt(vPage) > hPage) ChangePage(vPage, hPage, false);
			else ChangePage(vPage, m_pStructure.GetTotalHPageAt(vPage) - 1, false);

			return true;
		}

		/// <summary>
		/// 표시할 보고서 상단의 페이지로 이동한다.
		/// </summary>
		/// <param name="bLeft"></param>
		public void PageToTop(bool bLeft) {
			PageToTop(bLeft, true, true);
		}

		/// <summary>
		/// 표시할 보고서 상단의 페이지로 이동한다.
		/// </summary>
		/// <param name="bLeft"></param>
		/// <param name="bSelectTree"></param>
		/// <param name="bSelectThumbnail"></param>
		public void PageToTop(bool bLeft, bool bSelectTree, bool bSelectThumbnail) {
			// Concatenated reports first select the first report in the tree, so that the active
			// document matches row 0.
			if (m_pStructure.IsConcatPage() || m_pStructure.IsConcatPreview()) m_pFrame.SelectTreeItem(0);
			if (bLeft) ChangePage(0, 0, false, bSelectTree, bSelectThumbnail);
			else ChangePage(0 , m_pStructure.GetTotalHPageAt(0) -1, false, bSelectTree, bSelectThumbnail);
		}

		/// <summary>
		/// 표시할 보고서 하단의 페이지로 이동한다.
		/// </summary>
		/// <param name="bLeft"></param>
		public void PageToBottom(bool bLeft) {
			PageToBottom(bLeft, true, true);
		}

		/// <summary>
		/// 표시할 보고서 하단의 페이지로 이동한다.
		/// </summary>
		/// <param name="bLeft"></param>
		/// <param name="bSelectTree"></param>
		/// <param name="bSelectThumbnail"></param>
		public void PageToBottom(bool bLeft, bool bSelectTree, bool bSelectThumbnail) {
			// Concatenated reports first select the last tree entry; GetSize() - 1 is the index of
			// the last report.
			if (m_pStructure.IsConcatPage() || m_pStructure.IsConcatPreview()) m_pFrame.SelectTreeItem(m_pFrame.m_wndContainer.GetSize() - 1);
			if (bLeft) ChangePage(m_pStructure.GetTotalVPage() - 1, 0, false, bSelectTree, bSelectThumbnail);
			else ChangePage(m_pStructure.GetTotalVPage() - 1, m_pStructure.GetTotalHPageAt(m_pStructure.GetTotalVPage() - 1) - 1, false, bSelectTree, bSelectThumbnail);
		}

		/// <summary>
		/// 보고서의 특정 페이지로 이동한다. (row, col 좌표 지정시 사용)
		/// </summary>
		/// <param name="row"></param>
		/// <param name="col"></param>
		/// <returns></returns>
		public ZComponent PageMoveTo(int row, int col) {
			return PageMoveTo(row, col, false);
		}

		/// <summary>
		/// 보고서의 특정 페이지로 이동한다. (row, col 좌표 지정시 사용)
		/// </summary>
		/// <param name="row"></param>
		/// <param name="col"></param>
		/// <param name="isSearch"></param>
		/// <returns></returns>
		public ZComponent PageMoveTo(int row, int col, bool isSearch) {
			return PageMoveTo(row, col, isSearch, false, true, true);
		}

		/// <summary>
		///  보고서의 특정 페이지로 이동한다. (row, col 좌표 지정시 사용)
		/// </summary>
		/// <param name="row"></param>
		/// <param name="col"></param>
		/// <param name="isSearch"></param>
		/// <param name="bSelectTree"></param>
		/// <param name="bSelectThumbnail"></param>
		/// <returns></returns>
		public ZComponent PageMoveTo(int row, int col, bool isSearch, bool bSelectTree, bool bSelectThumbnail) {
			return PageMoveTo(row, col, isSearch, bSelectTree, bSelectThumbnail, false);
		}

		/// <summary>
		///  보고서의 특정 페이지로 이동한다. (row, col 좌표 지정시 사용)
		/// </summary>
		/// <param name="row"></param>
		/// <param name="col"></param>
		/// <param name="isSearch"></param>
		/// <param name="bSelectTree"></param>
		/// <param name="bSelectThumbnail"></param>
		/// <param name="bByContinuousScroll"></param>
		/// <returns></returns>
		public ZComponent PageMoveTo(int row, int col, bool isSearch, bool bSelectTree, bool bSelectThumbnail, bool bByContinuousScroll) {
			// The move is tried even when it is out of range. The component is looked up only when
			// the coordinates are valid, and null is returned otherwise.
			ChangePage(row, col, isSearch, bSelectTree, bSelectThumbnail, bByContinuousScroll);

			if (!m_pStructure.IsCorrectPage(row, col)) return null;
			ZComponent pPageComponent = m_pStructure.GetPageComponent(row, col);
			return pPageComponent;
		}

		/// <summary>
		/// 페이지 문서 구조를 리턴
		/// </summary>
		/// <returns></returns>
		public IReportStructure GetPageStructure() {
			return m_pStructure;
		}

		/// <summary>
		/// 네비게이터를 설정.
		/// </summary>
		/// <param name="pNavigator"></param>
		public void SetNavigator(OZNavigator pNavigator) {
			m_pNavigator = pNavigator;
		}

		/// <summary>
		/// 네비게이터를 갱신.
		/// </summary>
		public void UpdateNavigator() {
			// Sends the 1-based "current / total" text to the frame. For example, a 0-based page 4
			// of 12 is shown as "5 / 12".
			m_pFrame.SENDMESSAGE(29, (m_pStructure.GetCurPage() + 1) + " / " + m_pStructure.GetTotalPage());

			// The navigator dialog is optional; the frame text is updated even without it.
			if (m_pNavigator == null) return;

			m_pNavigator.UpdateButtons(m_pStructure.GetCurHPage(), m_pStructure.GetCurVPage());
		}

		/// <summary>
		/// 특정 위치의 페이지 컴포넌트를 얻는다.
		/// </summary>
		/// <param name="nVPage">z방향 좌표</param>
		/// <param name="nHPage">x방향 좌표</param>
		/// <returns></returns>
		public ZComponent GetPageComponent(int nVPage, int nHPage) {
			return m_pDoc.GetReportManager().GetPageComponent(nVPage, nHPage, true);
		}

		public OZCViewerReportManager GetReportManager() {
			if (m_pDoc != null)
				return m_pDoc.GetReportManager();
			else
				return null;
		}

		/// <summary>
		/// 페이지 넘기기.
		/// </summary>
		private bool ChangePage(int nVPage, int nHPage, bool isSearch) {
			return ChangePage(nVPage, nHPage, isSearch, true, true);
		}

		/// <summary>
		/// 페이지 넘기기.
		/// </summary>
		private bool ChangePage(int nVPage, int nHPage, bool isSearch, bool bSelectTree, bool bSelectThumbnail) {
			return ChangePage(nVPage, nHPage, isSearch, bSelectTree, bSelectThumbnail, false);
		}

		/// <summary>
		/// 페이지 넘기기.
		/// </summary>
		private bool ChangePage(int nVPage, int nHPage, bool isSearch, bool bSelectTree, bool bSelectThumbnail, bool bByContinuousScroll)
		{
			// Every move rejects coordinates the structure does not hold, before any state or UI
			// changes.
			if (!m_pStructure.IsCorrectPage(nVPage, nHPage)) return false;

			int nDocIndex = m_pDoc.GetIndex();
			int nPageDisplay = m_pDoc.GetReportManager().GetPageDisplay();

			if (m_pStructure.IsConcatPage() || m_pStructure.IsConcatPreview()) {
				// In a concatenated view, the row decides which report the page belongs to. That
				// index replaces this document's own index for the tree sync below.
				nDocIndex = m_pStructure.GetStructureIndex(nVPage);

				int totalRep   = m_pFrame.m_wndContainer.GetSize();
				int totalPage  = 0;
				int prevTotalPage = 0;
				int select_index = m_pFrame.GetTreeView().GetSelectedIndex();
				int correct_vPage = nVPage;

				// Two-page display: a right-hand page whose pair belongs to a different report is
				// counted against the previous row and report, so the tree selects the report of
				// the left-hand page.
				if (nPageDisplay == 2) {
					ZComponent currentPageComp = m_pStructure.GetPageComponent(nVPage, nHPage);
					if (currentPageComp != null && !m_pDoc.GetReportManager().isLeftPageAtDoublePage(currentPageComp)) {
						ZComponent previousPageComp = m_pDoc.GetReportManager().getPairPageAtDoublePage(currentPageComp);
						if (previousPageComp != null) {
							if (previousPageComp.GetComponentIndex() != currentPageComp.GetComponentIndex()) {
								correct_vPage--;
								nDocIndex--;
							}
						}
					}
				}

				// GetTotalVPageToIndex(i) is taken as the running row total up to report i. The
				// report whose range (prev, total] holds correct_vPage + 1 is the owner. For
				// example, with totals 3 and 7, row 4 (1-based 5) falls in report 1.
				for (int i=0; i < totalRep; i++) {
					totalPage     = m_pStructure.GetTotalVPageToIndex(i);
					if (totalPage >= correct_vPage+1   &&   correct_vPage+1 > prevTotalPage) {
						if (select_index != i) {
							// When tree selection is suppressed, the owning report is found but
							// not selected, so the active document may stay the same.
							if (!bSelectTree) {
								break;
							}
							m_pFrame.SelectTreeItem(i);
							break;
						}
					}
					prevTotalPage = totalPage;
				}

				OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
				// Selecting the tree item can switch the frame's active document. The move is then
				// handed to that document's pages control, and this one only records the position.
				if (m_pDoc != pDoc) {
					m_oldVPage = nVPage;
					m_oldHPage = nHPage;
					return pDoc.GetPagesControl().ChangePage(nVPage, nHPage, isSearch, bSelectTree, bSelectThumbnail, bByContinuousScroll);
				}
			}

			if (nVPage < 0 || nHPage < 0) return false;

			// SetCurPage may still refuse the page. In that case nothing is updated or logged.
			if (!m_pStructure.SetCurPage(nVPage, nHPage)) return false;

			try {
				UpdateNavigator();
				// Page moves caused by search keep the current search state. Bit 16 of the page
				// display mode also skips the reset.
				if (!isSearch && (nPageDisplay & 16) == 0) {
					bool b = m_pDoc.GetOptAll().GetOptApplet().IsPointUpTOCLabel();
					m_pFrame.InitSearch(b);
				}
			} catch (Exception e) {
				// Any failure while updating the navigator or search state is rethrown wrapped in
				// ZException.
				throw new ZException(e);
			}

			String direction = "";
			// The direction is worked out before the old position is overwritten. It stays empty
			// when the same page is set again, and then no MovePage action is sent.
			if (nVPage != m_oldVPage && nHPage != m_oldHPage) {
				direction = "both";
			} else if (nVPage != m_oldVPage) {
				direction = "vertical";
			} else if (nHPage != m_oldHPage) {
				direction = "horizontal";
			}
			
			// user action 남겨야 하는지 체크
			bool isWriteActionLog = false;
			if (m_oldVPage != nVPage || m_oldHPage != nHPage) {
				isWriteActionLog = true;
			}
			
			// Must be set only after the direction and the log check above, since both compare
			// against the old values.
			m_oldVPage = nVPage;
			m_oldHPage = nHPage;

			m_pFrame.UpdateToolBar(m_pDoc);
			// Two-page display is fully repainted at the current zoom, because the pair's size
			// changes with the page.
			if (nPageDisplay == 2) {
				//양면인경우에는 Size를 다시 계산해야함.
				m_pDoc.Repaint(m_pDoc.GetOptAll().GetOptApplet().GetZoom(), false, 100, false, false, false);
			} else if (m_pDoc.GetTemplate().X8kbq() == 1 && !m_pDoc.m_bSamePaperInfoAtMultiReport) {
				if (nPageDisplay == 1) {
					m_pDoc.Repaint(m_pDoc.GetOptAll().GetOptApplet().GetZoom(), false);
				}
			} else if (nPageDisplay == 1) {
				//view 모드가 항상 페이지 일때
				if (m_pDoc.GetOptAll().GetOptApplet().GetViewMode() == 103) {
					m_pDoc.InitSizes();
				}
			}

			// [9236] 연속 스크롤에서 팝업캘린더나 팝업리스트 에디트 컨트롤러를 켜놓은 상태에서 페이지이동(다음, 이전, 이동버튼 클릭)을 하면 팝업이 삭제됨. 
			// 연속보기 스크롤에서 페이지이동을 하면 해당 페이지로 스크롤됨. 즉, bByContinuousScroll 이 true 라면 스크롤에 의한 페이지이동인데 
			// 이 때는 위치를 setCurrentPageVisible 할 필요가 없음.
			if (!bByContinuousScroll) {
				// Page display mode 1 does not scroll the page into view here. A move caused by
				// continuous scrolling never does, since the page is already on screen.
				if (nPageDisplay != 1) {
					if ((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null) {
						m_pFrame.GetAcitveView().setCurrentPageVisible();
					}
					else {
						m_pDoc.GetReportView().setCurrentPageVisible();
					}
				}
			}
											
			if (bSelectTree) {
				ZComponent page = m_pStructure.GetPageComponent(nVPage, nHPage);
				if (page != null) {
					// The tree thumbnail sync is marshalled to the UI thread. It uses nDocIndex,
					// which in concatenated views is the owning report's index.
					ZUIInvoker.InvokeUIDelegate callback = delegate() {
						m_pFrame.GetTreeView().SyncTreeViewImage(page.GetTreeIndex(), nDocIndex);
					};

					ZUIInvoker.InvokeUI(callback);
				}
			}

			if (bSelectThumbnail) {
				ZComponent page = m_pStructure.GetPageComponent(nVPage, nHPage);
				if (page != null) {
					int nIndex = 0;
					// Converts (row, column) into a flat thumbnail index by adding up the widths
					// of earlier rows. For example, rows of 2 and 3 pages with (2, 1) give 2 + 3 +
					// 1 = 6.
					for (int i = 0; i < nVPage; i++) nIndex += m_pStructure.GetTotalHPageAt(i);
					nIndex += nHPage;

					m_pFrame.SelectThumbnailItem(nIndex);
				}

			}

			// The concatenated view redraws the active view, so the title page is included.
			// Otherwise this document's own view is redrawn.
			if ((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) && m_pFrame.GetAcitveView() != null) {
				// 연속보고서인 경우에만 ReportView에 Title Page 를 추가해서 다시 그려야 함.
				m_pFrame.GetAcitveView().Repaint();
				m_pFrame.GetAcitveView().InvalidateComment();
			}
			else {
				m_pDoc.GetReportView().Repaint();
				m_pDoc.GetReportView().InvalidateComment();
			}

			if (isWriteActionLog) {
				if (m_pDoc.GetOptAll().GetOptApplet().IsPageChangeCommand()) {
					string CMD_OZ_PAGE_CHANGE_COMMAND = "OZPageChangeCommand";
					OZList<string> args = new OZList<string>();

					ZComponent page = m_pStructure.GetPageComponent(nVPage, nHPage);
					// Sends the component index of the page when it exists, and falls back to the
					// document index otherwise.
					if (page != null) args.Add(ZString._toString(page.GetComponentIndex()));    // RI index, docIndex아님.
					else args.Add(ZString._toString(m_pDoc.GetIndex()));

					// VIEWER_TYPE 2 writes the event to the system-output notifier instead of
					// posting it to the host.
					if (m_pFrame.mi.VIEWER_TYPE != 2) {
						m_pFrame.PostMessage_Flash(1127, CMD_OZ_PAGE_CHANGE_COMMAND, args);
					} else {
						oz.viewer.notify.CNotifierToSystemOut.PageChangeEventOut(args);
					}
				}

				if (isSearch == false && m_pFrame.isUserActionCommand() == true) {
					if (String.IsNullOrEmpty(direction) == false) {
						OZCJson json = new OZCJson();
						
						ZComponent page = m_pStructure.GetPageComponent(nVPage, nHPage);
						if (page != null) {
							string sReportName = page.m_pFile.GetDoc().GetOptAll().GetOptConnection().GetDisplayNameForTree();
							json.setAttribute("reportname", sReportName);
						} else {
							string sReportName = m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
							json.setAttribute("reportname", sReportName);
						}

						json.setAttribute("direction", direction);

						if (m_pFrame.GetDocument().GetOptAll().GetOptGlobal().IsConcatPreview()) {
							// view type 이 연속 미리보기의 경우 index는 vertical으로 넘어가야 함. (pageNumber는 사용하지않음)
							// vertical에서 총페이지중 현재보고서의 첫번째 페이지가 몇page인지를 구해야한다.
							ZComponent startVPage = m_pFrame.GetDocument().GetReportManager().GetPageStructure(true).GetPageComponent(m_pFrame.GetDocument().GetReportManager().GetCurrentVPage(), m_pFrame.GetDocument().GetReportManager().GetCurrentHPage());
							// startVPage is not null-checked, so the frame's current position must
							// map to a page component in concatenated preview.
							int startPageNumber = startVPage.GetPageNumber() +1;
							json.setAttribute("index", startPageNumber);

						} else {
							json.setAttribute("index", m_pStructure.GetCurPage() + 1);
						}
						m_pFrame.UserActionCommand("MovePage", json.GetString());
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// 특정 페이지로 이동한다. (Multi에서 Snapshot을 얻을 때 사용)
		/// </summary>
		/// <returns></returns>
		public ZComponent PageToMovePage(int nMovePage) {
			return PageToMovePage(nMovePage, true, true);
		}

		/// <summary>
		/// 특정 페이지로 이동한다. 
		/// </summary>
		/// <param name="nMovePage"></param>
		/// <param name="bSelectTree"></param>
		/// <returns></returns>
		public ZComponent PageToMovePage(int nMovePage, bool bSelectTree) {
			return PageToMovePage(nMovePage, bSelectTree, true);
		}

		/// <summary>
		/// 특정 페이지로 이동한다. 
		/// </summary>
		/// <param name="nMovePage"></param>
		/// <param name="bSelectTree"></param>
		/// <param name="bSelectThumbnail"></param>
		/// <returns></returns>
		public ZComponent PageToMovePage(int nMovePage, bool bSelectTree, bool bSelectThumbnail) {
			// nMovePage is 1-based across all pages in row order.
			int nHPage     = 0;
			int nHPage_tmp = 0;
			int nVPage     = 0;

			int totVPage = m_pStructure.GetTotalVPage();
			for (int i = 0; i < totVPage; i++) {
				int totHPage = m_pStructure.GetTotalHPageAt(i);
				// Finds the first row whose running page total reaches nMovePage. For example,
				// with rows of 2, 3 and 2 pages, page 4 gives row 1 and column 4 - 2 - 1 = 1.
				if (totHPage + nHPage_tmp >= nMovePage) {
					nVPage = i;
					break;
				}
				nHPage_tmp += totHPage;
			}
			// When nMovePage is past the end, the row stays 0 and the column goes out of range, so
			// ChangePage refuses it and null is returned.
			nHPage = nMovePage - nHPage_tmp -1;

			ChangePage(nVPage, nHPage, false, bSelectTree, bSelectThumbnail);
			if (!m_pStructure.IsCorrectPage(nVPage, nHPage)) return null;

			ZComponent comp = m_pStructure.GetPageComponent(nVPage, nHPage);
			return comp;
		}

		public OZCViewerReportView GetReportView() {
			return m_pDoc.GetReportView();
		}
	}
}
