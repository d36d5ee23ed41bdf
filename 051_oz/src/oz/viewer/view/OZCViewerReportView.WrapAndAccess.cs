/*
 * Scrolls the report view so a component rectangle becomes visible while respecting fixed frames,
 * repaints views that show a given page, tests whether a page is on screen, and moves keyboard
 * focus between input components. MoveComponentByRect turns a page rectangle into pixel insets
 * from the fixed frame, document offset and optional report margins, then clamps a new scroll
 * position to the scrollable range. When the global concat-page or concat-preview option is set,
 * InvalidateIfWrap and UpdateCommentView act on every view in the main frame's container instead
 * of only this one. The navigation methods walk chains of input components and record each
 * component ID in a map, so a walk that loops back ends instead of repeating.
 */
using System;

namespace oz.viewer.view
{
	using OZCMainFrame = global::oz.viewer.frame.OZCMainFrame;

	using OZCViewerReportDoc = global::oz.viewer.doc.OZCViewerReportDoc;

	using OZCViewerReportInformation = global::oz.viewer.report.OZCViewerReportInformation;

	using IReportStructure = global::oz.viewer.report.IReportStructure;

	using OZComponent = global::OZCBaseComponent;

	using OZEnvironment = global::oz.cframework.cp.io.Environment;

	using OZRectangle = global::oz.@internal.OZRect;

	using Insets = global::oz.@internal.OZRect;

	using Point = global::oz.@internal.OZPoint;

	using OZPoint = global::oz.@internal.OZPoint;

	using OZMath = global::zyuZ;

	using OZCComponent = global::OZCBaseComponent;

	using OZWrappingComponent = global::CompSelectionTracker;

	using ZComponent = global::UIComponent;

	using ZSize = global::OZSize;

	internal partial class OZCViewerReportView
	{
		/// <summary>
		/// Returns without scrolling when the page structure says to ignore component moves or
		/// there is no panel. When CheckFixedFrame(0) fails, the work is handed to ScrollByPageRect
		/// with the same arguments. Otherwise the scroll position is chosen per axis so the
		/// rectangle lands inside the area not covered by fixed frames. With bMoveTop the leading
		/// edge is aligned; without it the view scrolls only as far as needed.
		/// </summary>
		public void MoveComponentByRect(OZPage pPage, OZRectangle comp_position, bool isOffset, bool bMoveTop)
		{
			IReportStructure pageStructure = m_pDoc.GetPageStructure(true);
			if (pageStructure != null && pageStructure.IsIgnoreMoveComp())
			{
				return;
			}
			if (thisPanel == null)
			{
				return;
			}
			if (!CheckFixedFrame(0))
			{
				ScrollByPageRect(pPage, comp_position, isOffset, bMoveTop);
				return;
			}
			// From here on comp_position is compared with pixel insets and scroll extents, so the
			// converted rectangle must be used rather than the caller's.
			comp_position = reverseBounds(pPage, comp_position);
			Point point = new Point((int)comp_position.left, (int)comp_position.top);
			double scale = getScale(pPage);
			getScale(null);
			OZCViewerReportInformation reportInformation = pPage.GetReportInformation();
			double ratio = reportInformation.GetRatio();
			System.Windows.Controls.ScrollViewer scrollPane = getScrollPane().scrollViewer;
			// Scroll ranges stay 0 on an axis whose scroll bar is hidden, so the clamp at the end
			// pins that axis to 0.
			bool flag = scrollPane.ComputedVerticalScrollBarVisibility == System.Windows.Visibility.Visible;
			bool flag2 = scrollPane.ComputedHorizontalScrollBarVisibility == System.Windows.Visibility.Visible;
			int num = 0;
			if (flag)
			{
				num = (int)scrollPane.ScrollableHeight;
			}
			int num2 = 0;
			if (flag2)
			{
				num2 = (int)scrollPane.ScrollableWidth;
			}
			Dimension dimension = new Dimension(GetScrollWidth(), GetScrollHeight());
			OZPoint scrollPosition = GetScrollPosition();

			// A page's own fixed frame takes precedence over the report-wide one.
			OZRectangle oZRectangle = pPage.m_rPageFixedFrame;
			if (oZRectangle == null)
			{
				oZRectangle = reportInformation.m_rFixedFrame;
			}
			bool showPageMargin = m_pDoc.GetReportManager().GetShowPageMargin();
			// A side gets an inset only when its axis can scroll and that frame side is positive;
			// otherwise the inset stays 0.
			bool flag3 = flag2 && oZRectangle.left > 0.0;
			bool flag4 = flag2 && oZRectangle.right > 0.0;
			bool flag5 = flag && oZRectangle.top > 0.0;
			bool flag6 = flag && oZRectangle.bottom > 0.0;
			Insets insets = new Insets(0, 0, 0, 0);
			double num3;
			if (flag3)
			{
				// Example: offset x 20, ratio 2, frame left 30, shown margin 10, scale 1.5 gives
				// (10 + 30 + 10) * 1.5 = 75 pixels.
				num3 = m_pDoc.m_Offset1.x / ratio + oZRectangle.left;
				if (showPageMargin)
				{
					num3 += reportInformation.GetReportMargin().left;
				}
				insets.left = (int)OZMath._round(scale * num3);
			}
			double num4;
			if (flag4)
			{
				num4 = m_pDoc.m_Offset1.x / ratio + oZRectangle.right;
				if (showPageMargin)
				{
					num4 += reportInformation.GetReportMargin().right;
				}
				insets.right = (int)OZMath._round(scale * num4);
			}
			double num5;
			if (flag5)
			{
				num5 = m_pDoc.m_Offset1.y / ratio + oZRectangle.top;
				if (showPageMargin)
				{
					num5 += reportInformation.GetReportMargin().top;
				}
				insets.top = (int)OZMath._round(scale * num5);
			}
			double num6;
			if (flag6)
			{
				num6 = m_pDoc.m_Offset1.y / ratio + oZRectangle.bottom;
				if (showPageMargin)
				{
					num6 += reportInformation.GetReportMargin().bottom;
				}
				insets.bottom = (int)OZMath._round(scale * num6);
			}
			// insets2 is the free region between the frames, given as left, top, right and bottom
			// edges rather than widths. It is then shrunk by the padding on every side.
			Insets insets2 = new Insets(insets.left, insets.top, dimension.width - insets.right, dimension.height - insets.bottom);
			// 56 pixels of padding are kept between the component and the frame edges. The same
			// amount is subtracted again when the scroll position is set, so a point value of 56
			// leaves that axis unscrolled.
			int num7 = 7 * 8;
			insets2.left += num7;
			insets2.top += num7;
			insets2.right -= num7;
			insets2.bottom -= num7;
			if (bMoveTop)
			{
				// A component entirely before the leading frame, or entirely past the trailing
				// one, keeps the current scroll offset on that axis.
				if (scrollPosition.x + comp_position.right <= insets.left)
				{
					point.x = num7;
				}
				else if (scrollPosition.x + comp_position.left >= num2 + dimension.width - insets.right)
				{
					point.x = num7;
				}
				else if (insets2.left <= comp_position.left && insets2.right >= comp_position.left)
				{
					// Both edges inside the padded region means the component is already visible,
					// so no scroll is needed.
					if (insets2.left <= comp_position.right && insets2.right >= comp_position.right)
					{
						point.x = num7;
					}
					else
					{
						// The new scroll moves by left - insets.left - 56, placing the component's
						// left edge 56 pixels inside the left frame.
						point.x = (int)(comp_position.left - (double)insets.left);
					}
				}
				else
				{
					point.x = (int)(comp_position.left - (double)insets.left);
				}
				if (scrollPosition.y + comp_position.bottom <= insets.top)
				{
					point.y = num7;
				}
				else if (scrollPosition.y + comp_position.top >= num + dimension.height - insets.bottom)
				{
					point.y = num7;
				}
				else if (insets2.top <= comp_position.top && insets2.bottom >= comp_position.top)
				{
					if (insets2.top <= comp_position.bottom && insets2.bottom >= comp_position.bottom)
					{
						point.y = num7;
					}
					else
					{
						point.y = (int)(comp_position.top - (double)insets.top);
					}
				}
				else
				{
					point.y = (int)(comp_position.top - (double)insets.top);
				}
			}
			else
			{
				// Minimal-scroll mode: the view moves only far enough to bring the overflowing
				// edge into the padded region.
				if (scrollPosition.x + comp_position.right <= insets.left)
				{
					point.x = num7;
				}
				else if (scrollPosition.x + comp_position.left >= num2 + dimension.width - insets.right)
				{
					point.x = num7;
				}
				else if (insets2.left <= comp_position.left && insets2.right >= comp_position.left)
				{
					if (insets2.left <= comp_position.right && insets2.right >= comp_position.right)
					{
						point.x = num7;
					}
					else
					{
						// The scroll grows by right - insets2.right. For example, a right edge of
						// 900 against a padded edge of 800 scrolls 100 pixels, so the right edge
						// lands on the padded edge.
						point.x = (int)((double)num7 + comp_position.right - (double)insets2.right);
						// When the component is wider than this bound, the left edge is aligned to
						// the left inset instead, because the whole component cannot fit.
						if (comp_position.right > comp_position.left + (double)insets2.right + (double)num7)
						{
							point.x = (int)((double)num7 + comp_position.left - (double)insets.left);
						}
					}
				}
				else if (insets2.right < comp_position.left)
				{
					point.x = (int)((double)num7 + comp_position.right - (double)insets2.right);
					if (comp_position.right > comp_position.left + (double)insets2.right + (double)num7)
					{
						point.x = (int)((double)num7 + comp_position.left - (double)insets.left);
					}
				}
				else
				{
					// A component before the padded region gets its left edge 56 pixels inside the
					// left frame. A component that is too wide gets 56 more, so its left edge sits
					// on the frame itself.
					point.x = (int)(comp_position.left - (double)insets.left);
					if (comp_position.right > comp_position.left + (double)insets2.right + (double)num7)
					{
						point.x += num7;
					}
				}
				if (scrollPosition.y + comp_position.bottom <= insets.top)
				{
					point.y = num7;
				}
				else if (scrollPosition.y + comp_position.top >= num + dimension.height - insets.bottom)
				{
					point.y = num7;
				}
				else if (insets2.top <= comp_position.top && insets2.bottom >= comp_position.top)
				{
					if (insets2.top <= comp_position.bottom && insets2.bottom >= comp_position.bottom)
					{
						point.y = num7;
					}
					else
					{
						point.y = (int)((double)num7 + comp_position.bottom - (double)insets2.bottom);
						if (comp_position.bottom > comp_position.top + (double)insets2.bottom + (double)num7)
						{
							point.y = (int)((double)num7 + comp_position.top - (double)insets.top);
						}
					}
				}
				else if (insets2.bottom < comp_position.top)
				{
					point.y = (int)((double)num7 + comp_position.bottom - (double)insets2.bottom);
					if (comp_position.bottom > comp_position.top + (double)insets2.bottom + (double)num7)
					{
						point.y = (int)((double)num7 + comp_position.top - (double)insets.top);
					}
				}
				else
				{
					point.y = (int)(comp_position.top - (double)insets.top);
					if (comp_position.bottom > comp_position.top + (double)insets2.bottom + (double)num7)
					{
						point.y += num7;
					}
				}
			}
			// The result is clamped between 0 and the scrollable range. The view is then repainted
			// and the current-page tracking is refreshed from the new position.
			_SetScrollPosition(new OZPoint(OZMath.__min((double)num2, OZMath.__max(0.0, (double)point.x + scrollPosition.x - (double)num7)), OZMath.__min((double)num, OZMath.__max(0.0, (double)point.y + scrollPosition.y - (double)num7))));
			Invalidate();
			ScrollUpdateCurrentPage();
		}

		/// <summary>
		/// Repaints only views whose curPages list holds this exact page reference, and each
		/// matching view repaints at most once. Nothing happens when there is no event handler or
		/// no view container.
		/// </summary>
		public void InvalidateIfWrap(OZPage pCheckPage, bool bTableBorder)
		{
			if (eventHandler == null)
			{
				return;
			}
			if (m_pMainFrame.m_wndContainer == null)
			{
				return;
			}
			if (m_pMainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pMainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
			{
				for (int i = 0; i < m_pMainFrame.m_wndContainer.GetSize(); i++)
				{
					OZCViewerReportView at = m_pMainFrame.m_wndContainer.GetAt(i);
					if (at.curPages != null)
					{
						for (int j = 0; j < at.curPages.size(); j++)
						{
							OZPage oZPage = at.curPages.get(j);
							if (oZPage == pCheckPage)
							{
								at.Invalidate();
								break;
							}
						}
					}
				}
			}
			else
			{
				if (curPages == null)
				{
					return;
				}
				for (int k = 0; k < curPages.size(); k++)
				{
					OZPage oZPage2 = curPages.get(k);
					if (oZPage2 == pCheckPage)
					{
						Invalidate();
						break;
					}
				}
			}
		}

		public void InvalidateComment()
		{
		}

		/// <summary>
		/// Always false, so the deselectAll calls in UpdateCommentView always receive false.
		/// </summary>
		public bool IsAccessible()
		{
			return false;
		}

		public bool IsAccessible_TotalInPage()
		{
			return false;
		}

		public void UpdateAccessible(string text)
		{
		}

		public void EmptyWrap()
		{
			EmptyWrap(true);
		}

		/// <summary>
		/// Clearing curPages makes InvalidateIfWrap skip this view in non-concat mode until the
		/// list is filled again. The parameterless overload passes true, so Wrap runs.
		/// </summary>
		public void EmptyWrap(bool isWrap)
		{
			curPages = null;
			if (isWrap)
			{
				Wrap();
			}
		}

		public void UpdateCommentView()
		{
			UpdateCommentView(null);
		}

		/// <summary>
		/// The parameterless overload passes a null page. In concat mode, each view that has an
		/// event handler refreshes its comments and clears its selection.
		/// </summary>
		public void UpdateCommentView(OZPage pPage)
		{
			if (eventHandler != null)
			{
				if (m_pMainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || m_pMainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
				{
					for (int i = 0; i < m_pMainFrame.m_wndContainer.GetSize(); i++)
					{
						OZCViewerReportView at = m_pMainFrame.m_wndContainer.GetAt(i);
						IOZCEventHandler oZDesignEventHandler = at.eventHandler;
						if (oZDesignEventHandler != null)
						{
							oZDesignEventHandler.UpdateCommentView(pPage);
							oZDesignEventHandler.deselectAll(IsAccessible());
						}
					}
				}
				else
				{
					eventHandler.UpdateCommentView(pPage);
					eventHandler.deselectAll(IsAccessible());
				}
			}
		}

		/// <summary>
		/// Resizes the visible thumbnail view and selects the wanted page. A negative page index
		/// skips both calls.
		/// </summary>
		public void UpdateMultiScreen()
		{
			if (m_pMainFrame.GetThumbnailView() != null && m_pMainFrame.GetThumbnailView().isVisible())
			{
				int wantPageInfo = m_pMainFrame.GetWantPageInfo(false);
				if (wantPageInfo > -1)
				{
					m_pMainFrame.GetThumbnailView().OnSize();
					m_pMainFrame.GetThumbnailView().SelectItem(wantPageInfo);
				}
			}
		}

		/// <summary>
		/// In page display mode 1, only the current page counts as visible; mode 2 also accepts its
		/// paired double page. Other modes build the visible rectangle in page units and collect
		/// the pages it covers with FindPagesIn. A null page always gives false.
		/// </summary>
		public bool IsComponentInPages(OZPage page)
		{
			if (page == null)
			{
				return false;
			}
			IReportStructure pageStructure = m_pDoc.GetPageStructure(true);
			int pageDisplay = m_pDoc.GetReportManager().GetPageDisplay();
			if (pageDisplay == 1)
			{
				if (pageStructure != null && pageStructure.IsCorrectPage(pageStructure.GetCurVPage(), pageStructure.GetCurHPage()))
				{
					OZPage pageComponent = pageStructure.GetPageComponent(pageStructure.GetCurVPage(), pageStructure.GetCurHPage());
					if (page == pageComponent)
					{
						return true;
					}
				}
				return false;
			}
			if (pageDisplay == 2)
			{
				if (pageStructure != null && pageStructure.IsCorrectPage(pageStructure.GetCurVPage(), pageStructure.GetCurHPage()))
				{
					OZPage pageComponent2 = pageStructure.GetPageComponent(pageStructure.GetCurVPage(), pageStructure.GetCurHPage());
					if (page == pageComponent2)
					{
						return true;
					}
					OZPage pairPageAtDoublePage = m_pDoc.GetReportManager().getPairPageAtDoublePage(pageComponent2);
					if (pairPageAtDoublePage == page)
					{
						return true;
					}
				}
				return false;
			}
			Vector<OZPage> vector = new Vector<OZPage>();
			OZPoint scrollPosition = GetScrollPosition();
			double scale = getScale(null);
			OZRectangle oZRectangle = new OZRectangle();
			// Converts scroll pixels to page units. Example: scroll x 300, offset x 20, scale 2
			// gives (300 - 40) / 2 = 130.
			oZRectangle.left = (scrollPosition.x - m_pDoc.m_Offset1.x * scale) / scale;
			oZRectangle.top = (scrollPosition.y - m_pDoc.m_Offset1.y * scale) / scale;
			ZSize viewSize = thisPanel.GetViewSize();
			Insets viewRect = new Insets(0, 0, viewSize.width, viewSize.height);
			oZRectangle.right = (viewRect.Width() + scrollPosition.x - m_pDoc.m_Offset1.x * scale) / scale;
			oZRectangle.bottom = (viewRect.Height() + scrollPosition.y - m_pDoc.m_Offset1.y * scale) / scale;
			if (pageStructure == null)
			{
				return false;
			}
			double num = 0.0;
			double num2 = 0.0;
			// Stacked structures are laid out top to bottom. Each visible one starts where the
			// previous one ended, that is, its height plus one page margin per page row. The loop
			// stops once a start passes the visible bottom.
			if (pageStructure.IsPageStructures() && (pageDisplay != 18 || !pageStructure.IsBindEnd()))
			{
				int pageStructureCount = pageStructure.GetPageStructureCount();
				IReportStructure reportStructure = null;
				for (int i = 0; i < pageStructureCount; i++)
				{
					if (oZRectangle.bottom < num2)
					{
						break;
					}
					reportStructure = pageStructure.GetPageStructure(i);
					if (reportStructure != null && reportStructure.IsValid() && !reportStructure.IsHidden())
					{
						num = num2;
						num2 += (double)((int)reportStructure.GetTotalHeight());
						int num3;
						if (pageDisplay == 18)
						{
							// Mode 18 counts rows as half the pages rounded up: 5 pages give 3
							// rows.
							num3 = (reportStructure.GetTotalPage() + 1) / 2;
						}
						else if (pageDisplay == 17)
						{
							num3 = reportStructure.GetTotalPage();
						}
						else
						{
							num3 = reportStructure.GetTotalVPage();
						}
						num2 += num3 * m_pDoc.getYPAGE_MARGIN() / scale;
						FindPagesIn(scale, reportStructure, oZRectangle, num, vector);
					}
				}
			}
			else
			{
				FindPagesIn(scale, pageStructure, oZRectangle, 0.0, vector);
			}
			bool result = false;
			if (vector.size() > 0)
			{
				for (int j = 0; j < vector.size(); j++)
				{
					if (vector.get(j) == page)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns -1 when there is no event handler or the template's main-screen flag differs
		/// from bMainScreen.
		/// </summary>
		public int GetTextSelection(OZComponent pComp, int type, bool bMainScreen)
		{
			if (eventHandler == null)
			{
				return -1;
			}
			if (m_pDoc.GetTemplate().IsMainScreen() == bMainScreen)
			{
				return eventHandler.GetTextSelection(pComp, type);
			}
			return -1;
		}

		public void SetTextSelection(OZComponent pComp, int start, int len, bool bMainScreen)
		{
			if (eventHandler == null)
			{
				return;
			}
			if (m_pDoc.GetTemplate().IsMainScreen() == bMainScreen)
			{
				eventHandler.SetTextSelection(pComp, start, len);
			}
		}

		/// <summary>
		/// Walks forward from the current component until it finds a type 51 component enabled for
		/// the given screen. It returns null if the walk ends or revisits an ID. In display modes 1
		/// and 2, a target on another page, or on a page other than the paired one in mode 2, is
		/// rejected unless the prev/next page-navigation option is set.
		/// </summary>
		public OZCComponent GetNextButton(bool bIsMain, OZCComponent pCurrentEditComp)
		{
			if (pCurrentEditComp == null)
			{
				return null;
			}
			bool next = true;
			m_pDoc.GetReportManager().GetPageDisplay();
			HashMap<object, object> hashMap = new HashMap<object, object>();
			hashMap.put(pCurrentEditComp.GetCompID(), null);
			OZCComponent nextPrevInput = getNextPrevInput(pCurrentEditComp, next);
			while (true)
			{
				if (nextPrevInput == null)
				{
					break;
				}
				if (hashMap.containsKey(nextPrevInput.GetCompID()))
				{
					return null;
				}
				if (nextPrevInput.getType() == 51 && nextPrevInput.IsMultiScreenEnable(bIsMain))
				{
					if (pCurrentEditComp == nextPrevInput)
					{
						return null;
					}
					int pageDisplay = m_pDoc.GetReportManager().GetPageDisplay();
					if (pageDisplay == 1)
					{
						if (pCurrentEditComp.m_pLogPage != nextPrevInput.m_pLogPage && !m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
						{
							nextPrevInput = null;
						}
					}
					else if (pageDisplay == 2 && pCurrentEditComp.m_pLogPage != nextPrevInput.m_pLogPage)
					{
						OZPage pairPageAtDoublePage = m_pDoc.GetReportManager().getPairPageAtDoublePage(pCurrentEditComp.m_pLogPage);
						if (pairPageAtDoublePage != nextPrevInput.m_pLogPage && !m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
						{
							nextPrevInput = null;
						}
					}
					return nextPrevInput;
				}
				hashMap.put(nextPrevInput.GetCompID(), null);
				nextPrevInput = getNextPrevInput(nextPrevInput, next);
			}
			return null;
		}

		public OZCComponent FindPrevNextInputComponent(bool bNext, OZCComponent comp)
		{
			if (comp == null)
			{
				return null;
			}
			// Returns null outside form mode or when the component has no screen or options.
			// Otherwise it calls GetNextComp with zero position and size.
			if (!OZEnvironment.s_beForm || comp == null)
			{
				return null;
			}
			if (comp.m_pOzScr == null || comp.m_pOzScr.GetOptAll() == null)
			{
				return null;
			}
			int x = 0;
			int width = 0;
			int height = 0;
			return GetNextComp(true, comp, bNext, x, width, height);
		}

		/// <summary>
		/// Returns true whenever the control belongs to a wrapping component, even if focus does
		/// not move, and false otherwise. Components that are not multi-screen enabled for their
		/// own screen are skipped, and a repeated ID ends the search. Shift reverses the direction.
		/// </summary>
		public bool TabNvigation(bool bIsSHIFTpressed, ZComponent pWnd)
		{
			if (pWnd != null)
			{
				OZViewerDesignEventHandler oZDesignEventHandler = (OZViewerDesignEventHandler)eventHandler;
				OZWrappingComponent oZWrappingComponent = oZDesignEventHandler.FindWrappingCompFromControl(pWnd);
				if (oZWrappingComponent != null)
				{
					OZComponent compRef = oZWrappingComponent.X4Bq();
					if (!compRef.m_pOzScr.IsEnableTabNavigation())
					{
						return true;
					}
					HashMap<object, object> hashMap = new HashMap<object, object>();
					hashMap.put(compRef.GetCompID(), null);
					OZCComponent oZComponent = FindPrevNextInputComponent(!bIsSHIFTpressed, (OZCComponent)compRef);
					while (true)
					{
						if (oZComponent == null)
						{
							return true;
						}
						if (hashMap.containsKey(oZComponent.GetCompID()))
						{
							return true;
						}
						if (oZComponent.IsMultiScreenEnable(oZComponent.m_pOzScr.IsMainScreen()))
						{
							break;
						}
						hashMap.put(oZComponent.GetCompID(), null);
						oZComponent = FindPrevNextInputComponent(!bIsSHIFTpressed, oZComponent);
					}
					// Focus moves in a fixed order: both this view and the active view scroll to
					// the target, both call TryWrap(false), and the focused wrapper is the one the
					// active view returns after its TryWrap call.
					oZComponent = FindPrevNextComponent(compRef, oZComponent);
					if (oZComponent != null)
					{
						MoveComponent(oZComponent.m_pLogPage, oZComponent, false);
						OZCViewerReportView acitveView = m_pMainFrame.GetAcitveView();
						if (acitveView != this)
						{
							acitveView.MoveComponent(oZComponent.m_pLogPage, oZComponent, false);
						}
						acitveView.TryWrap(false);
						OZWrappingComponent oZWrappingComponent2 = acitveView.FindWrappingCompFromOZCComp(oZComponent);
						TryWrap(false);
						if (oZWrappingComponent2 != null)
						{
							oZWrappingComponent2.setFocus();
						}
					}
					return true;
				}
			}
			return false;
		}

		public void UpdateInputEnable()
		{
			if (eventHandler != null)
			{
				eventHandler.UpdateInputEnable();
			}
		}

		/// <summary>
		/// Returns null when there is no event handler.
		/// </summary>
		public OZWrappingComponent FindWrappingCompFromOZCComp(OZComponent pComp)
		{
			if (eventHandler != null)
			{
				return eventHandler.FindWrappingCompFromOZCComp(pComp);
			}
			return null;
		}
	}
}
