/*
 * Displays a report document's wrapped pages inside a scrollable panel and converts between
 * viewport pixels and unscaled document coordinates. The constructor builds the panel and its
 * mouse wiring on the UI thread, but skips this in API mode, so many methods check `thisPanel` for
 * null. `getScale` feeds every coordinate conversion. `GetWrapPages`, `FindPagesIn` and
 * `FindPageIndexAt` work out which pages intersect the visible rectangle. `FindPageIn`,
 * `FindPageIn_Continuous`, `FindPageIn_Double` and `ChoosePageIn_Double` hit-test one point to one
 * page. `SetDocument` must supply `m_pDoc`, and `LoadLibrary` or `SetMainFrame` must supply
 * `m_pMainFrame`, before these run. `OnWrap` caches the visible pages in `curPages`, and
 * `FindPageIn` reads that cache for page display values 1 and 2.
 */
using System;
using ReportViewBase = UIPanel;
using Point = oz.@internal.OZPoint;


namespace oz.viewer.view
{
	using oz.api;
	using oz.viewer.doc;
	using oz.viewer.frame;
	using oz.viewer.main;
	using oz.viewer.report;

	internal partial class OZCViewerReportView : ReportViewBase
	{
		private const long serialVersionUID = 4092295174935757284L;
		/// <summary>
		/// The checkbox, radio and toggle button sets reuse the values 0 and 1, so a bare number
		/// does not say which set it belongs to; only the radio set adds 2.
		/// </summary>
		public const int CHECKBOX_PREV_NEXT_MODE_SINGLE = 0;
		public const int CHECKBOX_PREV_NEXT_MODE_IGNORE = 1;
		public const int RADIO_PREV_NEXT_MODE_SINGLE = 0;
		public const int RADIO_PREV_NEXT_MODE_IGNORE = 1;
		public const int RADIO_PREV_NEXT_MODE_GROUP = 2;
		public const int TOGGLEBUTTON_PREV_NEXT_MODE_SINGLE = 0;
		public const int TOGGLEBUTTON_PREV_NEXT_MODE_IGNORE = 1;
		public const int SCROLL_POSITION_TYPE_CENTER = 0;

		/// <summary>
		/// Starts as whatever the constructor received, possibly null, and is replaced by the
		/// frame's controller in SetMainFrame.
		/// </summary>
		protected OZCMainFrameController controller;
		/// <summary>
		/// Created only outside API mode, inside a UI-thread invoke, so it is null in API mode and
		/// must be null-checked before use.
		/// </summary>
		public OZCViewerReportView.OZViewPanel thisPanel;
		private IContainer parent;
		public int width;
		public int height;
		public OZCMainFrame m_pMainFrame;
		private OZCViewerReportDoc m_pDoc;
		public IOZCEventHandler eventHandler;
		private int m_NoPrintCheck;
		public oz.viewer.print.CPrintWorker m_pPrintWorker;
		/// <summary>
		/// Holds the pages found visible by the last OnWrap; null while a wrap is in progress, when
		/// nothing was visible, or after a lookup error.
		/// </summary>
		private Vector<OZCViewerWrappedPage> curPages;
		private bool m_bIgnoreScroll;
		private bool m_bBackupScrollPos;
		private System.Windows.Controls.Canvas preView;
		/// <summary>
		/// Becomes true once SetScrollSize succeeds from the size timer; after that the timer tick
		/// no longer calls it.
		/// </summary>
		private bool _wasSetScroll;
		private bool mousePressedVar;
		private int clickMgr_nClickCount;
		private bool isDrag;
		private CHandTracker trackHand;
		private bool java_post_onsize;
		private IntPoint clickMgr_DownPoint = new IntPoint();
		private System.DateTime clickMgr_nClickTime = System.DateTime.Now;

		/// <summary>
		/// Chains with a null controller; SetMainFrame can supply one later from the frame.
		/// </summary>
		public OZCViewerReportView() : this(null)
		{
		}

		public OZCViewerReportView(OZCMainFrameController controller)
		{
			this.controller = controller;

			// In API mode nothing below runs, leaving thisPanel null and no mouse or wheel
			// handlers attached.
			if (OZReportAPI.isAPI()==false)
			{
				// The panel is built inside InvokeUI so that the panel and its listeners are
				// created through the UI dispatcher.
				ViewerContext.InvokeUI( new ViewerContext.InvokeUIDelegate( delegate()
				{
					thisPanel = new OZViewPanel(this);
					thisPanel.setLayout(null);
					thisPanel.setBackground(oz.viewer.ui.item.OZUIConst.DEFAULT_MENU_COLOR_BRUSH);

					// OZCViewerReportViewでマウスコントロールをするので、パネルから直接受け取る
					thisPanel.addMouseMotionListener(new System.Windows.Input.MouseEventHandler(this.mouseMoved));
					thisPanel.addRMouseListener(new System.Windows.Input.MouseButtonEventHandler(this.mousePressedR), new System.Windows.Input.MouseButtonEventHandler(this.mouseReleasedR));
					thisPanel.addLMouseListener(new System.Windows.Input.MouseButtonEventHandler(this.mousePressedL), new System.Windows.Input.MouseButtonEventHandler(this.mouseReleasedL));

					// Anchors the underlying WPF element to the top-left corner instead of letting
					// it stretch or centre in its parent.
					thisPanel.getOriginal().HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
					thisPanel.getOriginal().VerticalAlignment = System.Windows.VerticalAlignment.Top;

					thisPanel.getOriginal().MouseWheel += new System.Windows.Input.MouseWheelEventHandler(this.mouseWheelMoved);

					// Runs last, after the panel exists and its listeners are attached.
					CreateScrollPane();
				}));
			}
		}


		/// <summary>
		/// Only forwards to the event handler, which exists only after LoadLibrary ran outside API
		/// mode with dynamic mode not turned off.
		/// </summary>
		public void Delete()
		{
			if (eventHandler != null)
				eventHandler.Delete();
		}

		/// <summary>
		/// Starts at MinValue so the first timer tick always passes the 100 ms throttle.
		/// </summary>
		private System.DateTime _lastOnSize = System.DateTime.MinValue;
		/// <summary>
		/// Throttles the resize work to one run per 100 ms; with ticks at 0, 50 and 120 ms, the
		/// work runs at 0 and 120. The timestamp is updated before the UI call, whether or not
		/// SetScrollSize then succeeds. Any exception is swallowed, so a later tick simply retries
		/// until SetScrollSize returns true.
		/// </summary>
		public void _onSizeTimer_Tick(Object sender, EventArgs e)
		{
			if ((System.DateTime.Now.Subtract(_lastOnSize)).TotalMilliseconds > 100)
			{
				_lastOnSize = System.DateTime.Now;

				ViewerContext.InvokeUI( new ViewerContext.InvokeUIDelegate( delegate()
				{
				if (!_wasSetScroll)
				{
					try
					{
						_wasSetScroll = SetScrollSize(true);

					}
					catch (Exception)
					{
					}
				}
				}));
			}
		}

		public void mouseWheelMoved(object sender, System.Windows.Input.MouseWheelEventArgs e)
		{

			OnMouseWheel(sender, e);

		}

		public bool m_isInputEnable = true;

		/// <summary>
		/// Resolves the cursor to show. Null becomes Arrow. An Arrow request with a template loaded
		/// and screen tool 1 or 4 becomes the hand cursor loaded from handcurs.cur. Any other
		/// cursor is applied as given. This needs thisPanel, and for the Arrow case also m_pDoc, to
		/// be set.
		/// </summary>
		public void setCursor(System.Windows.Input.Cursor c)
		{
			// デフォルトカーソル時には、OZCViewerReportViewからカーソル制御をかける

			// nullが引数で渡されたら、カーソルをArrowにする
			if (c == null)
			{
				thisPanel.setCursor(System.Windows.Input.Cursors.Arrow);
				return;
			}

			if (c.Equals(System.Windows.Input.Cursors.Arrow))
			{
				if (m_pDoc.GetTemplate() != null)
				{
					int tool = GetScreenTool();
					if (tool == 1 || tool == 4)
					{
							thisPanel.setCursor(oz.viewer.ui.item.OZUIConst.createCursor("handcurs.cur"));
							return;
					}
				}
			}
			thisPanel.setCursor(c);
		}

		public void LoadLibrary(OZCMainFrame pFrame)
		{
			// The frame is stored before the early return, so m_pMainFrame is set even when no
			// event handler is created.
			m_pMainFrame = pFrame;

			if (OZReportAPI.isAPI() || pFrame.GetGlobalOptAll().GetOptAll().GetOptInformation().IsTurnOffDynamic())
				return;

			eventHandler = new OZCEventIO(this,pFrame);
		}

		/// <summary>
		/// Does nothing unless LoadLibrary created an event handler.
		/// </summary>
		public void ReposForControl()
		{
			if (eventHandler != null)
				eventHandler.ReposControl();
		}

		/// <summary>
		/// The panel is repainted only when this view is the frame's active view, but
		/// UpdateMultiScreen runs in every case; m_pMainFrame must already be set.
		/// </summary>
		public void Repaint()
		{
			if (m_pMainFrame.GetAcitveView() == this)
			{
				if (thisPanel != null)
				{
					thisPanel.repaint();
				}
			}

			UpdateMultiScreen();
		}

		// ページの拡大率を求める
		// pPage=null の場合は、ズーム率と表示dpiと縮小比のみ
		public double getScale(OZCViewerWrappedPage pPage)
		{
			double scale2;

			// pPageの倍率
			if (pPage == null)
			{
				scale2 = (double)m_pDoc.GetZoomScale() / 100;
			}
			else
			{
				scale2 = (double)m_pDoc.GetZoomScale() / 100 * pPage.GetReportInformation().GetRatio();

			}
			scale2 *= m_pDoc.GetDisplayDPI() / 72d;
			scale2 *= m_pDoc.GetBaseScale();

			return scale2;
		}

		/// <summary>
		/// Same as the four-argument overload with bMoveTop false, which scrolls by the smallest
		/// amount that brings the rectangle into view.
		/// </summary>
		public void ScrollByPageRect(OZCViewerWrappedPage page, zbjZ comp_position, bool isOffset)
		{
			ScrollByPageRect(page, comp_position, isOffset, false);
		}
		/// <summary>
		/// Scrolls so that a component rectangle, compared against the viewport box (0, 0, width,
		/// height), becomes visible. It computes a target in scroll_pos where the value 56 means
		/// "no movement" on that axis, because the final scroll is current + scroll_pos - 56. It
		/// then refreshes the current page.
		/// </summary>
		public void ScrollByPageRect(OZCViewerWrappedPage page, zbjZ comp_position, bool isOffset, bool bMoveTop)
		{
			if (thisPanel == null)
			{
				return;
			}
			comp_position = reverseBounds(page, comp_position);//変形対応

			IntPoint scroll_pos = new IntPoint((int)comp_position.left, (int)comp_position.top);

			zbjZ dim = new zbjZ(0, 0, GetScrollWidth(), GetScrollHeight());
			// dim is the viewport shrunk by 56 pixels on every side; a rectangle counts as already
			// visible only when both of its edges on an axis fall inside this inner box.
			int BorderWidth = 56;
			dim.left += BorderWidth;
			dim.top += BorderWidth;
			dim.right -= BorderWidth;
			dim.bottom -= BorderWidth;

			Point current_pos = GetScrollPosition();
			// With bMoveTop, a rectangle not fully inside the inner box gets its left/top edge
			// placed exactly 56 pixels inside the viewport. With left 300, the scroll moves by 300
			// - 56 = 244 and the edge lands at 56.
			if (bMoveTop)
			{
				if (dim.left <= comp_position.left && dim.right >= comp_position.left)
				{
					if (dim.left <= comp_position.right && dim.right >= comp_position.right)
					{
						scroll_pos.x = BorderWidth;
					}
					else
					{
						scroll_pos.x = (int)comp_position.left;
					}
				}
				else
				{
					scroll_pos.x = (int)comp_position.left;
				}
				if (dim.top <= comp_position.top && dim.bottom >= comp_position.top)
				{
					if (dim.top <= comp_position.bottom && dim.bottom >= comp_position.bottom)
					{
						scroll_pos.y = BorderWidth;
					}
					else
					{
						scroll_pos.y = (int)comp_position.top;
					}
				}
				else
				{
					scroll_pos.y = (int)comp_position.top;
				}
			}
			else
			{
				if (dim.left <= comp_position.left && dim.right >= comp_position.left)
				{
					if (dim.left <= comp_position.right && dim.right >= comp_position.right)
					{
						scroll_pos.x = BorderWidth; // オブジェクトがパネル内に収まっていて表示を変更する必要がない
					}
					else
					{
						// The rectangle starts inside but overhangs on the right, so the view
						// scrolls by the overhang. With a viewport 800 wide, dim.right is 744; a
						// right edge at 800 gives scroll_pos.x 112, a move of 56 that puts the
						// right edge at 744.
						scroll_pos.x = (int)(BorderWidth + comp_position.right - dim.right);
						// The condition reduces to the rectangle being wider than the whole
						// viewport (right - left > dim.right + 56). In that case the view scrolls
						// by left instead, so the left edge lands at viewport x 0.
						if (comp_position.right > comp_position.left + dim.right + BorderWidth)
						{
							scroll_pos.x = (int)(BorderWidth + comp_position.left); // オブジェクトのサイズが描画範囲より大きい場合は左上表示
						}
					}
				}
				else if (dim.right < comp_position.left) // 右側にある
				{
					scroll_pos.x = (int)(BorderWidth + comp_position.right - dim.right);
					if (comp_position.right > comp_position.left + dim.right + BorderWidth)
					{
						scroll_pos.x = (int)(BorderWidth + comp_position.left); // オブジェクトのサイズが描画範囲より大きい場合は左上表示
					}
				}
				else // 左側にある
				{
					// Also covers rectangles starting left of the inner box, including negative
					// lefts. The move is left - 56, so the left edge lands at 56, or at 0 when the
					// extra 56 is added for rectangles wider than the viewport.
					scroll_pos.x = (int)comp_position.left;
					if (comp_position.right > comp_position.left + dim.right + BorderWidth)
					{
						scroll_pos.x += BorderWidth; // オブジェクトのサイズが描画範囲より大きい場合は左上表示;
					}
				}

				// The vertical axis follows exactly the same three cases as the horizontal one,
				// with top/bottom in place of left/right.
				if (dim.top <= comp_position.top && dim.bottom >= comp_position.top)
				{
					if (dim.top <= comp_position.bottom && dim.bottom >= comp_position.bottom)
					{
						scroll_pos.y = BorderWidth; // オブジェクトがパネル内に収まっていて表示を変更する必要がない
					}
					else
					{
						scroll_pos.y = (int)(BorderWidth + comp_position.bottom - dim.bottom);
						if (comp_position.bottom > comp_position.top + dim.bottom + BorderWidth)
						{
							scroll_pos.y = (int)(BorderWidth + comp_position.top); // オブジェクトのサイズが描画範囲より大きい場合は左上表示
						}
					}
				}
				else if (dim.bottom < comp_position.top) // 下側にある
				{
					scroll_pos.y = (int)(BorderWidth + comp_position.bottom - dim.bottom);
					if (comp_position.bottom > comp_position.top + dim.bottom + BorderWidth)
					{
						scroll_pos.y = (int)(BorderWidth + comp_position.top); // オブジェクトのサイズが描画範囲より大きい場合は左上表示
					}
				}
				else
				{
					scroll_pos.y = (int)comp_position.top; // 上側にある
					if (comp_position.bottom > comp_position.top + dim.bottom + BorderWidth)
					{
						scroll_pos.y += BorderWidth; // オブジェクトのサイズが描画範囲より大きい場合は左上表示;
					}
				}
			}

			_SetScrollPosition(new Point(scroll_pos.x + current_pos.x-BorderWidth,scroll_pos.y + current_pos.y-BorderWidth));

			// Runs after the scroll so the current page is recomputed from the new position.
			ScrollUpdateCurrentPage();
		}

		public OZCViewerReportDoc GetDocument()
		{
			return m_pDoc;
		}

		public void SetMainFrame(OZCMainFrame pFrame)
		{
			this.m_pMainFrame = pFrame;
			// The controller is taken from the frame, overriding any controller passed to the
			// constructor.
			this.controller = pFrame.getController();
		}

		public void SetDocument(OZCViewerReportDoc pDoc)
		{
			m_pDoc = pDoc;
		}

		public void Invalidate()
		{
			if (thisPanel != null)
			{
				thisPanel.repaint();
			}
		}

		public void Invalidate(bool bErase)
		{
			if (thisPanel != null)
			{
				thisPanel.repaint();
			}
		}

		/// <summary>
		/// Wrap runs first with curPages cleared. It runs a second time only when GetWrapPages
		/// found visible pages, so the second pass sees the fresh list.
		/// </summary>
		public void OnWrap()
		{
			curPages = null;
			Wrap();
			curPages = GetWrapPages();
			if (curPages != null)
			{
				Wrap();
			}
		}

		private void setAccessibleDescription()
		{
			zyuZ.NOT_YET( "OZCViewerReportView-setAccessibleDescription");
		}

		/// <summary>
		/// Builds the list of visible pages. Page display value 1 gives the current page, and 2
		/// gives the current page plus its pair, ordered left page first. Other values collect
		/// every page intersecting the viewport, expressed in document units. An empty result
		/// becomes null. A failure while reading the current page shows an error message and
		/// returns null.
		/// </summary>
		private Vector<OZCViewerWrappedPage> GetWrapPages()
		{

			Vector<OZCViewerWrappedPage> result = new Vector<OZCViewerWrappedPage>();

			int nPageDisplay = m_pDoc.GetReportManager().GetPageDisplay();

			{
				if (m_pDoc.GetReportManager().GetPageDisplay() == 1)
				{
					IReportStructure ps = m_pDoc.GetPageStructure(true);
					if (ps != null)
					{
						try
						{
							if (ps.IsCorrectPage(ps.GetCurVPage(), ps.GetCurHPage()))
							{
								OZCViewerWrappedPage ret = ps.GetPageComponent(ps.GetCurVPage(), ps.GetCurHPage());
								result.add(ret);
							}
						}
						catch (Exception e)
						{
							oz.viewer.error.OZCMessage.Showerrmsg(1020150000, 1020150002, oz.viewer.error.OZCMessage.GetErrorMessage(e));
							return null;
						}
					}
				}
				else if (nPageDisplay == 2)
				{
					IReportStructure ps = m_pDoc.GetPageStructure(true);
					if (ps != null)
					{
						try
						{
							if (ps.IsCorrectPage(ps.GetCurVPage(), ps.GetCurHPage()))
							{
								OZCViewerWrappedPage ret = ps.GetPageComponent(ps.GetCurVPage(), ps.GetCurHPage());
								OZCViewerWrappedPage pairPage = m_pDoc.GetReportManager().getPairPageAtDoublePage(ret);
								if (pairPage != null)
								{
									bool isLeft = m_pDoc.GetReportManager().isLeftPageAtDoublePage(ret);
									if (isLeft)
									{
										result.add(ret);
										result.add(pairPage);
									}
									else
									{
										result.add(pairPage);
										result.add(ret);
									}
								}
								else
								{
									result.add(ret);
								}
							}
						}
						catch (Exception e)
						{
							oz.viewer.error.OZCMessage.Showerrmsg(1020150000, 1020150002, oz.viewer.error.OZCMessage.GetErrorMessage(e));
							return null;
						}
					}
				}
				else
				{
					Point scroll_pos = GetScrollPosition();
					double scale2 = getScale(null);

					zbjZ view_rect = new zbjZ();
					// Converts viewport pixels into unscaled document units. With scroll.x 300,
					// Offset1.x 20 and scale 2, the result is (300 - 20 * 2) / 2 = 130.
					view_rect.left = (scroll_pos.x - m_pDoc.m_Offset1.x * scale2) / scale2;
					view_rect.top = (scroll_pos.y - m_pDoc.m_Offset1.y * scale2) / scale2;
					view_rect.right = (GetScrollWidth() + scroll_pos.x - m_pDoc.m_Offset1.x * scale2) / scale2;
					view_rect.bottom = (GetScrollHeight() + scroll_pos.y - m_pDoc.m_Offset1.y * scale2) / scale2;


					// For documents made of several structures, except value 18 with bind-end, it
					// stacks structures vertically. Each visible structure adds its height plus
					// one page margin per gap. The loop stops once a structure would start below
					// the view.
					double nLastStructureHeight = 0d;
					IReportStructure ps = GetDocument().GetPageStructure(true);
					double accHeight = 0;
					if (ps.IsPageStructures() && (nPageDisplay != 18 || !ps.IsBindEnd()))
					{
						int nStructureCount = ps.GetPageStructureCount();
						IReportStructure curStructure= null;
						for (int i = 0; i < nStructureCount; i++)
						{
							if (view_rect.bottom < accHeight)
							{
								break;
							}
							curStructure = ps.GetPageStructure(i);
							if (curStructure != null && curStructure.IsValid() && curStructure.IsHidden() == false)
							{
								nLastStructureHeight = accHeight;
								accHeight += curStructure.GetTotalHeight();
								int nGap;
								// Gap count per structure: for value 18, half the page count
								// rounded up (5 pages give 3), for 17 the page count, otherwise
								// the vertical page count. The margin is divided by scale2,
								// converting it into the same unscaled units as the heights.
								if(nPageDisplay==18)
								{
									nGap =(curStructure.GetTotalPage()+1)/2;
								}
								else if(nPageDisplay==17)
								{
									nGap =curStructure.GetTotalPage();
								}
								else
								{
									nGap =curStructure.GetTotalVPage();
								}
								accHeight += nGap * m_pDoc.getYPAGE_MARGIN() / scale2;
								// Receives the structure's starting y so the search can work in
								// that structure's local coordinates.
								FindPagesIn(scale2, curStructure, view_rect, nLastStructureHeight, result);
							}
						}
					}
					else
					{
						FindPagesIn(scale2, ps, view_rect, 0, result);
					}
				}
			}


			if (result.size() == 0)
			{
				result = null;
			}

			return result;
		}

		/// <summary>
		/// Binary search over the vertical rows of ps for the row containing _y. A row's top is its
		/// GetTop plus one margin per preceding page (page index when bSingle, vertical index
		/// otherwise). When bSingle, the row's height is multiplied by its number of horizontal
		/// pages. The result is -1 when a row cannot be fetched, when _y lies before the first row,
		/// or when _y falls in a gap while includeGap is false.
		/// </summary>
		private int FindPageIndexAt(double scale2, IReportStructure ps, double _y, bool includeGap, bool bSingle)
		{
			bool bMargin = m_pDoc.GetReportManager().GetShowPageMargin();

			int size = ps.GetTotalVPage();

			int res = -1;

			int low = 0;
			int high = size - 1;

			while (low <= high)
			{
				Vector<OZCViewerWrappedPage> middle;

				int mid = (low + high) / 2;
				middle = ps.GetPageV(mid);

				// ページが取得できない場合は-1を返す
				if (middle == null)
				{
					return -1;
				}

				OZCViewerWrappedPage pageMiddle = middle.get(0);
				double split;
				if( bSingle)
				{
					split = pageMiddle.GetTop() + pageMiddle.GetPageIndexInDoc() * m_pDoc.getYPAGE_MARGIN() / scale2;//対象ページの上端
				}
				else
				{
					split = pageMiddle.GetTop() + pageMiddle.GetVIndex() * m_pDoc.getYPAGE_MARGIN() / scale2;//対象ページの上端
				}

				// Example with rows whose tops read 0, 100 and 200, height 100, and margin/scale2
				// 10: row 1 spans 110–210 with its gap up to 220. For _y 215, this returns row 2
				// when includeGap is true (clamped to the last row), otherwise -1.
				if (split < _y)
				{
					OZCViewerReportInformation info = pageMiddle.GetReportInformation();
					if( bSingle)
					{
						split += info.GetReportSizeX(bMargin).height * ps.GetTotalHPageAt(mid) * info.GetRatio();
					}
					else
					{
						split += info.GetReportSizeX(bMargin).height * info.GetRatio();
					}
					if (split < _y)
					{
						if (includeGap)
						{
							split += m_pDoc.getYPAGE_MARGIN() / scale2;
							if (split <= _y)
							{
								low = mid + 1;
							}
							else
							{
								return Math.Min(mid + 1, size - 1);
							}
						}
						else
						{
							split += m_pDoc.getYPAGE_MARGIN() / scale2;
							if (split <= _y)
							{
								low = mid + 1;
							}
							else
							{
								return -1;
							}
						}
					}
					else
					{
						res = mid;
						break;
					}
				}
				else if (split > _y)
				{
					high = mid - 1;
				}
				else
				{
					res = mid;
					break;
				}
			}
			return res;
		}


		/// <summary>
		/// Adds to find_pages every page of ps that intersects view_rect. A copy of the rectangle
		/// is shifted by nLastStructureHeight, so the caller's rectangle stays unchanged. Value 18
		/// locates the first and last pages by point lookups and adds everything between them in
		/// row order. Other values locate the first and last rows and test each page in those rows.
		/// </summary>
		private void FindPagesIn(double scale2, IReportStructure ps, zbjZ view_rect, double nLastStructureHeight, Vector<OZCViewerWrappedPage> find_pages)
		{
			view_rect = new zbjZ(view_rect);
			view_rect.top -= nLastStructureHeight;
			view_rect.bottom -= nLastStructureHeight;
			int nPageDisplay = m_pDoc.GetReportManager().GetPageDisplay();
			if (nPageDisplay == 18)
			{
				if (ps.GetTotalVPage() < 1)
				{
					return;
				}

				// An x of -1 is never beyond the total width, so ChoosePageIn_Double resolves to
				// the left page of the spread at the top edge.
				OZCViewerWrappedPage firstPage = FindPageIn_Double(ps, -1, view_rect.top, true, scale2);//左上のページを取得する
				// An x past both total widths plus one margin makes ChoosePageIn_Double resolve to
				// the right page of the spread at the bottom edge.
				OZCViewerWrappedPage lastPage = FindPageIn_Double(ps, m_pDoc.GetReportManager().GetPageStructure(true).GetTotalWidth() + m_pDoc.GetReportManager().GetPageStructure(true).GetTotalWidth2() + m_pDoc.getXPAGE_MARGIN() / scale2 + 1, view_rect.bottom, true, scale2);//右下のページを取得する

				Vector<OZCViewerWrappedPage> tempV;
				//見つからない場合は先頭・末尾のページを使う
				if (firstPage == null)
				{
					tempV = ps.GetPageV(0);
					int maxRows = ps.GetTotalHPageAt(0);
					if (maxRows < 1)
					{
						return;
					}
					firstPage = tempV.GetAt(0);
				}

				if (lastPage == null)
				{
					tempV = ps.GetPageV(ps.GetTotalVPage() - 1);
					int maxRows = ps.GetTotalHPageAt(ps.GetTotalVPage() - 1);
					if (maxRows < 1)
					{
						return;
					}
					lastPage = tempV.GetAt(maxRows - 1);
				}

				bool bConcatEndBind = (ps.IsPageStructures() && ps.IsBindEnd());
				// With bind-end concatenation, rows are addressed by their index across all
				// structures rather than within the page's own structure.
				int firstV = bConcatEndBind ? firstPage.GetTotalVIndex() : firstPage.GetVIndex();
				int lastV = bConcatEndBind ? lastPage.GetTotalVIndex() : lastPage.GetVIndex();

				tempV = ps.GetPageV(firstV);

				if (firstV == lastV)
				{
					for (int h = firstPage.GetHIndex(); h <= lastPage.GetHIndex(); h++)
					{
						OZCViewerWrappedPage page = tempV.get(h);
						find_pages.add(page);
					}
				}
				else
				{
					int maxRows = ps.GetTotalHPageAt(firstV);
					for (int h = firstPage.GetHIndex(); h < maxRows; h++)
					{
						OZCViewerWrappedPage page = tempV.get(h);
						find_pages.add(page);
					}

					for (int v = firstV + 1; v < lastV; v++)
					{
						tempV = ps.GetPageV(v);
						maxRows = ps.GetTotalHPageAt(v);
						for (int h = 0; h < maxRows; h++)
						{
							OZCViewerWrappedPage page = tempV.get(h);
							find_pages.add(page);
						}
					}

					tempV = ps.GetPageV(lastV);
					for (int h = 0; h <= lastPage.GetHIndex(); h++)
					{
						OZCViewerWrappedPage page = tempV.get(h);
						find_pages.add(page);
					}
				}
			}
			else
			{
				// Using includeGap here means a top edge falling in a gap maps to the following
				// row; unresolved indices widen to the first and last rows.
				bool bIncludeFirst = true;
				int firstIndex = FindPageIndexAt(scale2, ps, view_rect.top, bIncludeFirst, nPageDisplay == 17);
				if (firstIndex < 0)
				{
					firstIndex = 0;
				}
				bool bIncludeLast = true;
				int lastIndex = FindPageIndexAt(scale2, ps, view_rect.bottom, bIncludeLast, nPageDisplay == 17);
				if (lastIndex < 0)
				{
					lastIndex = ps.GetTotalVPage() - 1;
				}
				bool bMargin = m_pDoc.GetReportManager().GetShowPageMargin();
				for (int v = firstIndex; v <= lastIndex; v++)
				{
					Vector<OZCViewerWrappedPage> vec2 = ps.GetPageV(v);
					if (vec2 != null)
					{
						int maxRows = ps.GetTotalHPageAt(v);
						bool isFound = false;
						for (int h = 0; h < maxRows; h++)
						{
							OZCViewerWrappedPage page = vec2.get(h);
							if (page != null)
							{
								{
									// Value 17 tests each page's vertical extent and other values
									// test the horizontal extent. Within a row, the pages after
									// the first hit that stop intersecting end the scan, because
									// later pages cannot intersect either.
									if (nPageDisplay == 17)
									{
										OZCViewerReportInformation info = page.GetReportInformation();
										double top, bottom;
										top = page.GetTop() + page.GetPageIndexInDoc() * m_pDoc.getYPAGE_MARGIN() / scale2;
										bottom = top + info.GetReportSizeX(bMargin).height * info.GetRatio();
										if ((view_rect.top <= bottom) && (view_rect.bottom >= top))
										{
											find_pages.add(page);
											isFound = true;
											continue;
										}
										else if (isFound == true)
										{
											// 検索時間短縮のため
											break;
										}
									}
									else
									{
										OZCViewerReportInformation info = page.GetReportInformation();
										double left, right;
										left = page.GetLeft() + page.GetHIndex() * m_pDoc.getXPAGE_MARGIN() / scale2;
										right = left + info.GetReportSizeX(bMargin).width * info.GetRatio();
										if ((view_rect.left <= right) && (view_rect.right >= left))
										{
											find_pages.add(page);
											isFound = true;
										}
										else if (isFound == true)
										{
											break;
										}
									}
								}
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Same as FindPageIn with gaps not counted as part of a page.
		/// </summary>
		public OZCViewerWrappedPage FindPageIn(double x, double y)
		{
			return FindPageIn(x, y, false);
		}

		/// <summary>
		/// Maps viewport point (x, y) to a page. Value 1 returns the current page for any point, as
		/// long as curPages is set. Value 2 looks only at x: the left page spans [0, width) in
		/// document units, a margin gap follows, and then comes the pair. All other values use
		/// FindPageIn_Continuous.
		/// </summary>
		public OZCViewerWrappedPage FindPageIn(double x, double y, bool includeGap)
		{
			int nPageDisplay = m_pDoc.GetReportManager().GetPageDisplay();
			if (nPageDisplay == 1)
			{
				if (curPages == null)
				{
					return null;
				}
				IReportStructure ps = m_pDoc.GetPageStructure(true);
				if (ps != null && ps.IsCorrectPage(ps.GetCurVPage(), ps.GetCurHPage()))
				{
					OZCViewerWrappedPage ret = ps.GetPageComponent(ps.GetCurVPage(), ps.GetCurHPage());
					return ret;
				}
				return null;
			}
			else if (nPageDisplay == 2)
			{
				if (curPages == null)
				{
					return null;
				}
				IReportStructure ps = m_pDoc.GetPageStructure(true);
				if (ps != null && ps.IsCorrectPage(ps.GetCurVPage(), ps.GetCurHPage()))
				{
					OZCViewerWrappedPage page1 = ps.GetPageComponent(ps.GetCurVPage(), ps.GetCurHPage());
					bool isLeft = m_pDoc.GetReportManager().isLeftPageAtDoublePage(page1);

					Point scroll_pos = GetScrollPosition();
					double scale2 = getScale(null);

					double clickX = (x + scroll_pos.x - m_pDoc.m_Offset1.x * scale2) / scale2;

					if (isLeft)
					{
						OZCViewerReportInformation info = page1.GetReportInformation();
						double leftEdge = info.GetReportSizeX(m_pDoc.GetReportManager().GetShowPageMargin()).width * info.GetRatio();
						if (clickX < leftEdge)
						{
							return page1;
						}
						// With a page width of 600 and margin/scale2 10, clickX 605 returns null
						// unless includeGap is true, while 615 returns the pair page.
						if (includeGap == true || !(clickX < leftEdge + m_pDoc.getXPAGE_MARGIN() / scale2))
						{
							OZCViewerWrappedPage page2 = m_pDoc.GetReportManager().getPairPageAtDoublePage(page1);
							if (page2 != null)
							{
								return page2;
							}
						}
						return null;
					}
					else
					{
						OZCViewerWrappedPage page2 = m_pDoc.GetReportManager().getPairPageAtDoublePage(page1);
						if (page2 != null)
						{
							OZCViewerReportInformation info = page2.GetReportInformation();
							double leftEdge = info.GetReportSizeX(m_pDoc.GetReportManager().GetShowPageMargin()).width * info.GetRatio();

							if (clickX < leftEdge)
							{
								return page2;
							}
							if (includeGap == true || !(clickX < leftEdge + m_pDoc.getXPAGE_MARGIN() / scale2))
							{
								return page1;
							}
							return null;
						}
						else
						{
							return page1;
						}
					}
				}
				return null;
			}

			Point scroll = GetScrollPosition();
			double scale = getScale(null);
			return FindPageIn_Continuous(x, y, includeGap, scroll, scale, m_pDoc.m_Offset1, nPageDisplay);
		}


		/// <summary>
		/// Resolves which page of a spread holds x, starting from the page at row v, column h. An
		/// even index (total index with bind-end) is treated as the left page: x beyond the total
		/// width moves to the next page, in this row or at the start of the next row. An odd index
		/// with x within the width moves to the previous page. At the document's ends the given
		/// page is kept.
		/// </summary>
		private OZCViewerWrappedPage ChoosePageIn_Double(IReportStructure ps, Vector<OZCViewerWrappedPage> tempV, OZCViewerWrappedPage page, double _x, int v, int h,bool bConcatEndBind)
		{
			if ((bConcatEndBind ? page.GetTotalPageIndex() : page.GetPageIndexInDoc()) % 2 == 0)
			{
				if (_x <= m_pDoc.GetReportManager().GetPageStructure(true).GetTotalWidth())
				{
					return page;
				}

				if (ps.GetTotalHPageAt(v) > h + 1)
				{
					return tempV.get(h + 1);
				}
				else
				{
					if (ps.GetTotalVPage() > v + 1)
					{
						tempV = ps.GetPageV(v + 1);
						return tempV.get(0);
					}
					else
					{
						return page;
					}
				}
			}
			else
			{
				if (_x <= m_pDoc.GetReportManager().GetPageStructure(true).GetTotalWidth())
				{
					if (h > 0)
					{
						return tempV.get(h - 1);
					}
					else
					{
						if (v < 1)
						{
							return page;
						}
						tempV = ps.GetPageV(v - 1);
						return tempV.get(ps.GetTotalHPageAt(v - 1) - 1);
					}
				}
				else
				{
					return page;
				}


			}
		}

		/// <summary>
		/// Binary search over rows for the spread containing _y, then ChoosePageIn_Double picks the
		/// left or right page from _x. One margin is added per two pages, using integer division,
		/// so page index 5 adds 2 margins. For rows with several pages, the row's bottom is taken
		/// from its last page.
		/// </summary>
		private OZCViewerWrappedPage FindPageIn_Double(IReportStructure ps, double _x, double _y, bool includeGap, double scale2)
		{
			bool bConcatEndBind = (ps.IsPageStructures() && ps.IsBindEnd());

			Vector<OZCViewerWrappedPage> tempV;
			OZCViewerWrappedPage ipPage;

			int size = ps.GetTotalVPage();

			int low = 0;
			int high = size - 1;

			while (low <= high)
			{
				int mid = (low + high) / 2;
				tempV = ps.GetPageV(mid);
				ipPage = tempV.get(0);
				double split = ipPage.GetTop() + (bConcatEndBind ? ipPage.GetTotalPageIndex() : ipPage.GetPageIndexInDoc()) / 2 * m_pDoc.getYPAGE_MARGIN() / scale2;
				if (split < _y)
				{
					OZCViewerReportInformation info = ipPage.GetReportInformation();
					int maxRows = ps.GetTotalHPageAt(mid);

					if (maxRows > 1)
					{
						ipPage = tempV.get(maxRows - 1);
						split = ipPage.GetTop() + (bConcatEndBind ? ipPage.GetTotalPageIndex() : ipPage.GetPageIndexInDoc()) / 2 * m_pDoc.getYPAGE_MARGIN() / scale2;
					}
					split += ipPage.GetHeight();

					if (split < _y)
					{
						// A _y in the gap after row mid resolves, with includeGap, to a page in a
						// following row, falling back to a page in row mid when no row follows;
						// without includeGap it returns null.
						if (includeGap)
						{
							split += m_pDoc.getYPAGE_MARGIN() / scale2;
							if (split <= _y)
							{
								low = mid + 1;
							}
							else if (mid + 1 < size)
							{
								tempV = ps.GetPageV(mid + 1);
								if ((bConcatEndBind ? ipPage.GetTotalPageIndex() : ipPage.GetPageIndexInDoc()) % 2 == 0)
								{
									if (ps.GetTotalHPageAt(mid + 1) > 1)
									{
										ipPage = tempV.get(1);
										return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid + 1, 1,bConcatEndBind);
									}
									else
									{
										if (mid + 2 < size)
										{
											tempV = ps.GetPageV(mid + 2);
											ipPage = tempV.get(0);
											return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid + 2, 0,bConcatEndBind);
										}
										else
										{
											tempV = ps.GetPageV(mid);
											ipPage = tempV.get(0);
											return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid, 0,bConcatEndBind);
										}
									}
								}
								else
								{
									ipPage = tempV.get(0);
									return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid + 1, 0,bConcatEndBind);
								}
							}
							else
							{
								return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid, maxRows - 1,bConcatEndBind);
							}
						}
						else
						{
							split += m_pDoc.getYPAGE_MARGIN() / scale2;
							if (split <= _y)
							{
								low = mid + 1;
							}
							else
							{
								return null;
							}
						}
					}
					else
					{
						// Inside a row holding several pages, each page is checked in turn. A _y
						// inside a page's trailing gap returns null when includeGap is false.
						if (maxRows > 1)
						{
							for (int i = 0; i < maxRows; i++)
							{
								ipPage = tempV.get(i);
								if (ipPage != null)
								{
									double r = ipPage.GetTop() + (bConcatEndBind ? ipPage.GetTotalPageIndex() : ipPage.GetPageIndexInDoc()) / 2 * m_pDoc.getYPAGE_MARGIN() / scale2;
									if (_y >= r)
									{
										r += ipPage.GetHeight();
										if (_y < r)
										{
											return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid, i,bConcatEndBind);
										}
										r += m_pDoc.getYPAGE_MARGIN() / scale2;
										if (!includeGap && _y < r)
										{
											return null;
										}
									}
								}
							}
							return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid, 0,bConcatEndBind);
						}
						else
						{
							return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid, 0,bConcatEndBind);
						}
					}
				}
				else if (split > _y)
				{
					high = mid - 1;
				}
				else
				{
					return ChoosePageIn_Double(ps, tempV, ipPage, _x, mid, 0,bConcatEndBind);
				}
			}
			// Reached when _y lies above every row, or after gaps kept moving the search past the
			// last row.
			return null;
		}

		/// <summary>
		/// Converts the viewport point to document units the same way GetWrapPages does. It then
		/// finds the structure whose stacked span reaches _y, switches ps to it and makes _y local.
		/// The page is then looked up by the double-page search for value 18, or by row search
		/// followed by a scan within the row.
		/// </summary>
		public OZCViewerWrappedPage FindPageIn_Continuous(double x, double y, bool includeGap, Point scroll, double scale2, Point Offset1, int nPageDisplay)
		{
			 double _x = (x + scroll.x - Offset1.x * scale2) / scale2;
			 double _y = (y + scroll.y - Offset1.y * scale2) / scale2;

			bool bMargin = m_pDoc.GetReportManager().GetShowPageMargin();
			IReportStructure ps = m_pDoc.GetPageStructure(true);
			double nLastStructureHeight = 0d;
			double accHeight = 0;
			if (ps.IsPageStructures())
			{
				if (nPageDisplay != 18 || !ps.IsBindEnd())
				{
					int nStructureCount = ps.GetPageStructureCount();
					IReportStructure curStructure = null;
					for (int i = 0; i < nStructureCount; i++)
					{
						// The loop ends at the first structure whose span, including its gaps,
						// reaches _y; curStructure is then the last structure fetched, and
						// nLastStructureHeight is the start of the last visible structure counted.
						if (_y <= accHeight)
						{
							break;
						}
						curStructure = ps.GetPageStructure(i);
						if (curStructure != null && curStructure.IsValid() && curStructure.IsHidden() == false)
						{
							nLastStructureHeight = accHeight;
							accHeight += curStructure.GetTotalHeight();
							int nGap;
							if(nPageDisplay==18)
							{
								nGap =(curStructure.GetTotalPage()+1)/2;
							}
							else if(nPageDisplay==17)
							{
								nGap =curStructure.GetTotalPage();
							}
							else
							{
								nGap =curStructure.GetTotalVPage();
							}
							accHeight += nGap * m_pDoc.getYPAGE_MARGIN() / scale2;
						}
					}

					if (curStructure != null)
					{
						ps = curStructure;
					}
				}
			}
			_y -= nLastStructureHeight;

			if (nPageDisplay == 18)
			{
				// Negative coordinates, above or left of the pages, are moved to the screen
				// margins so they hit the first spread instead of missing.
				if (_x < 0)
				{
					_x = m_pDoc.getXSCREEN_MARGIN();
				}
				if (_y < 0)
				{
					_y = m_pDoc.getYSCREEN_MARGIN();
				}
				return FindPageIn_Double(ps, _x, _y, includeGap, scale2);
			}

			int ipPagetemp = FindPageIndexAt(scale2, ps, _y, includeGap, nPageDisplay == 17);

			if (ipPagetemp < 0)
			{
				return null;
			}

			int size = ps.GetTotalVPage();
			OZCViewerWrappedPage tempPage;
			Vector<OZCViewerWrappedPage> tempV = ps.GetPageV(ipPagetemp);
			OZCViewerReportInformation info;
			int nTotalH = ps.GetTotalHPageAt(ipPagetemp);
			if (nPageDisplay == 17)
			{
				for (int i = 0; i < nTotalH; i++)
				{
					tempPage = tempV.get(i);
					if (tempPage != null)
					{
						double top = tempPage.GetTop() + tempPage.GetPageIndexInDoc() * m_pDoc.getYPAGE_MARGIN() / scale2;
						if (_y >= top)
						{
							info = tempPage.GetReportInformation();
							top += info.GetReportSizeX(bMargin).height * info.GetRatio();
							if (_y < top)
							{
								return tempPage;
							}
							top += m_pDoc.getYPAGE_MARGIN() / scale2;
							if (!includeGap && _y < top)
							{
								return null;
							}
						}
					}
				}
			}
			else
			{
				// The horizontal edge is accumulated from 0 rather than read from each page. With
				// widths 500 and margin/scale2 10, x 505 gives null unless includeGap is true, and
				// x 515 gives the second page.
				double left = 0;
				for (int i = 0; i < nTotalH; i++) // 横ループ
				{
					tempPage = tempV.get(i);
					if (tempPage != null)
					{
						info = tempPage.GetReportInformation();

						left += info.GetReportSizeX(bMargin).width * info.GetRatio();
						if (_x < left)
						{
							return tempPage;
						}

						left += m_pDoc.getXPAGE_MARGIN() / scale2;
						if (!includeGap && _x < left)
						{
							return null;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the y offset at which structure nStructureIndex starts: each visible preceding
		/// structure adds its height times scale, plus its gap count times margin / scale2. Two
		/// preceding structures of height 1000 with 3 vertical pages each, scale 1 and
		/// margin/scale2 10 give 2060. The result is 0 for a single structure, or for value 18 with
		/// bind-end.
		/// </summary>
		private double GetAccTop(int nStructureIndex, double scale,double scale2, int nPageDisplay)
		{
			IReportStructure ps = m_pDoc.GetPageStructure(true);
			if (!ps.IsPageStructures() || (nPageDisplay == 18 && ps.IsBindEnd()))
			{
				return 0;
			}
			double accHeight = 0;
			int nStructureCount = ps.GetPageStructureCount();
			IReportStructure curStructure = null;
			for (int i=0; i<nStructureIndex; i++)
			{
				curStructure = ps.GetPageStructure(i);
				if (curStructure != null && curStructure.IsValid() && curStructure.IsHidden() == false)
				{
					accHeight += curStructure.GetTotalHeight()*scale;
					int nGap;
					if(nPageDisplay==18)
					{
						nGap =(curStructure.GetTotalPage()+1)/2;
					}
					else if(nPageDisplay==17)
					{
						nGap =curStructure.GetTotalPage();
					}
					else
					{
						nGap =curStructure.GetTotalVPage();
					}
					accHeight += nGap * m_pDoc.getYPAGE_MARGIN() / scale2;
				}
			}
			return accHeight;
		}
	}

}
