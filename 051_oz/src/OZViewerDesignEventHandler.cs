/// <summary>
/// Turns mouse, keyboard and input-control events on a report view into component selection,
/// moving, resizing, memo drawing, link following, text selection and context-menu work. Wrap
/// builds one PageCompVector per shown page and wraps each page component in a
/// CompSelectionTracker, or in an InputControlTracker for input types; most handlers then find
/// components through those vectors and the shared selection list. A press records pressPoint,
/// pressState and execMode, drags feed the BoundedTracker, and the release reads execMode to commit
/// a move, resize, rubber-band selection or new memo before resetting it to 0. Edits mark the
/// owning page with setNeedWritePage and refresh the view through setEditMode and update. When the
/// main frame wants user action commands, they also send a JSON record through UserActionCommand.
/// </summary>
internal class OZViewerDesignEventHandler : IOZCEventHandler
{
	public const int xtabQ = 0;
	public const int xuabQ = 1;
	public const int xvabQ = 2;
	public const int xwabQ = 3;
	public const int xxabQ = 4;
	public const int xyabQ = 0;
	public const int xzabQ = 1;
	public const int xAabQ = 2;
	public const int xBabQ = 3;
	public const int xCabQ = 4;
	public const int xDabQ = 5;
	/// <summary>
	/// These five values serve both as execMode codes and as component types. They become execMode
	/// codes when OnMouseDrag copies addMemoMode into execMode; OnLButtonUp then turns them into a
	/// new label memo, rectangle, circle, line or arrow. DeleteSelectedMemos removes only selected
	/// components whose type is one of them.
	/// </summary>
	public const int xEabQ = 80;
	public const int xFabQ = 83;
	public const int xGabQ = 84;
	public const int xHabQ = 85;
	public const int xIabQ = 86;

	/// <summary>
	/// Main frame that supplies the global comment options (input mode, selected pen, concat
	/// flags), the document container used in concat mode, and the UserActionCommand channel.
	/// </summary>
	private oz.viewer.frame.OZCMainFrame mainFrame;
	private oz.viewer.view.OZCViewerReportView reportView;
	/// <summary>
	/// One vector per wrapped page, kept in the order Wrap received the pages. paintAll indexes it
	/// by that order, while lookups match a page by reference through X5Bq.
	/// </summary>
	private OZList<PageCompVector> pageCompVectors;
	/// <summary>
	/// Currently selected trackers. The select paths keep them on one page: select(comp) clears the
	/// list when the page differs, and select(list) skips trackers from other pages.
	/// </summary>
	private CompSelectionVector selection;
	private OZColor editModeColor;
	/// <summary>
	/// Cursor the handler wants shown. OnMouseMove pushes it to the view only when it differs from
	/// lastCursor, so repeated moves do not set the cursor again.
	/// </summary>
	private System.Windows.Input.Cursor currentCursor;
	private System.Windows.Input.Cursor lastCursor;
	/// <summary>
	/// View coordinates of the last left or right press. It anchors the rubber-band, move and memo
	/// outlines in the tracker, the memo start corner and the text-selection drag angle.
	/// </summary>
	private IntPoint pressPoint;
	/// <summary>
	/// Press classification read by OnMouseDrag: 0 drags a rubber band, 1 and 2 start a move, 3
	/// resizes from a handle, and 4 (a press on a link) makes drags do nothing.
	/// </summary>
	private int pressState;
	private bool isMoving;
	/// <summary>
	/// Action committed by OnLButtonUp: 1 deselects, 2 ends a move, 3 selects by rubber band, 4
	/// selects one, 5 ends a resize, and the memo codes add a shape. OnLButtonUp resets it to 0
	/// afterwards.
	/// </summary>
	private int execMode;
	/// <summary>
	/// Handle index from searchSide for the single selected tracker, or -1 when the press was not
	/// on a handle.
	/// </summary>
	private int resizeSide;
	/// <summary>
	/// Set by OnRButtonDown and cleared by OnLButtonDown; while it is set, OnMouseDrag ignores
	/// drags.
	/// </summary>
	private bool rButtonPressed;
	private bool ignoreDrag;
	/// <summary>
	/// Mirrors the chart edit state read from OZPageChartBase.XhYq(). IsChartEditing needs it true
	/// before mouse events are forwarded to a selected chart.
	/// </summary>
	private bool chartEditMode;
	/// <summary>
	/// Nonzero while the user is drawing a memo or shape. The value becomes execMode on the first
	/// drag, and setAddMemoMode(0) ends the mode.
	/// </summary>
	private int addMemoMode;
	/// <summary>
	/// When false, a press in memo mode reports an error and draws nothing.
	/// </summary>
	private bool memoAllowed;
	/// <summary>
	/// When true, OnLButtonUp and OnMouseDrag return at once and OnMouseMove only syncs the cursor.
	/// A left press then only focuses the view. The E key toggles it and Escape clears it.
	/// </summary>
	private bool editMode;
	/// <summary>
	/// True while the link cursor is shown. linkRect then holds the link bounds, in page
	/// coordinates, which preProcessMouseMove tests before repainting the highlight.
	/// </summary>
	private bool linkHighlighted;
	private zbjZ linkRect;
	/// <summary>
	/// Tracker under the last press, or the one reached by keyboard navigation. getLinkOpt,
	/// EditSelectedComp and CalculateRect all read it, so it must point at the right tracker before
	/// they run.
	/// </summary>
	private CompSelectionTracker currentComp;
	/// <summary>
	/// Component that the context menu's image, table and input items act on. OnRButtonUp sets it
	/// only when the matching item is enabled.
	/// </summary>
	private OZCBaseComponent selectedComp;
	/// <summary>
	/// Draws the passing outlines for rubber-band, move, resize and memo drags and reports their
	/// final geometry on release.
	/// </summary>
	private BoundedTracker tracker;
	private zHiZ aligner;
	/// <summary>
	/// Set when the last left press missed every page; OnMouseDrag then ignores the drag.
	/// </summary>
	private bool pressOutsidePage;
	private oz.viewer.res.OZCChartResource chartResource;
	/// <summary>
	/// Last tooltip text pushed to the panel, so the same text is not set again on every move.
	/// </summary>
	private string lastTooltip;
	/// <summary>
	/// In-place caption editor opened by EditSelectedComp. CloseEditor releases it, and
	/// ReposControl keeps it over its component.
	/// </summary>
	public LabelCaptionEditor xbbbQ;
	private oz.viewer.ui.item.OZContextMenu contextMenu;
	/// <summary>
	/// Page a memo drag started on. OnMouseMove judges the cross cursor against it once it is set.
	/// </summary>
	private OZPage memoPage;
	/// <summary>
	/// Text selection ends, each stored as page index (XOfbq), line and character. -1 in all six
	/// fields means no selection, and an end line or character of -1 means to the end.
	/// </summary>
	private int selStartPage;
	private int selStartLine;
	private int selStartChar;
	private int selEndPage;
	private int selEndLine;
	private int selEndChar;
	/// <summary>
	/// Angle of the start text line from getTextLineRad. OnMouseDrag compares the drag direction
	/// with it to decide whether the selection runs forward.
	/// </summary>
	private double selLineAngle;

	/// <summary>
	/// Starts with no selection, no text selection (all six indices -1), no memo mode and default
	/// cursors. pgComp is the view whose events arrive here, and piframe supplies options and the
	/// chart resource.
	/// </summary>
	public OZViewerDesignEventHandler(oz.viewer.view.OZCViewerReportView pgComp, oz.viewer.frame.OZCMainFrame piframe) : base()
	{
		// The context menu is created through ViewerContext.InvokeUI, on the UI side.
		ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() => {
			this.contextMenu = new oz.viewer.ui.item.OZContextMenu();
		}));

		this.mainFrame = piframe;
		this.reportView = pgComp;
		this.pageCompVectors = new OZList<PageCompVector>();
		this.currentCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
		this.lastCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
		this.tracker = new BoundedTracker();
		this.aligner = new zHiZ();
		this.resizeSide = -1;
		this.rButtonPressed = this.ignoreDrag = false;
		this.editMode = false;
		this.currentComp = null;
		this.selection = new CompSelectionVector();
		// Starts from the shared chart edit state, which OnMenuChartEdit toggles through
		// OZPageChartBase.setEditMode.
		this.chartEditMode = OZPageChartBase.XhYq();
		this.addMemoMode = 0;
		this.memoAllowed = true;
		this.isMoving = false;
		this.linkHighlighted = false;
		this.pressState = 0;
		this.execMode = 0;
		this.xbbbQ = null;
		this.editModeColor = null;
		this.pressOutsidePage = false;
		// Chart resource handed to the chart properties dialog in OnMenuEdit.
		this.chartResource = (piframe.GetChartResource());
		this.memoPage = null;
		this.selectedComp = null;
		this.selStartPage = -1;
		this.selStartLine = -1;
		this.selStartChar = -1;
		this.selEndPage = -1;
		this.selEndLine = -1;
		this.selEndChar = -1;
		this.selLineAngle = 0.0;
	}

	/// <summary>
	/// Disposes each page vector before emptying the list, then closes any open caption editor.
	/// Afterwards, lookups through the vectors find nothing until Wrap runs again.
	/// </summary>
	public void Delete()
	{
		if (this.pageCompVectors != null)
		{
			for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
			{
				this.pageCompVectors.GetAt(i).dispose();
			}
			this.pageCompVectors.RemoveAll();
		}
		this.CloseEditor();
	}

	/// <summary>
	/// Applies a radio click to the radios of the clicked group (name and page) in the event's
	/// template, then syncs the on-screen radio controls and refreshes multi-screen views if
	/// anything changed. stat becomes 1 when the group's Xa8q() is true and -1 otherwise, including
	/// when the group is missing. Other members are unchecked only when stat is -1 or the index is
	/// negative. Example: with stat -1, members 0, 1 and 2 listed in that order and member 0
	/// checked, clicking 2 unchecks 0 and then calls OnClicked2 on 2.
	/// </summary>
	public void ICRadioClicked(object wParam, bool bMain)
	{
		InputFieldEvent lParamThis = (InputFieldEvent)wParam;
		string name = lParamThis.xv2bQ;
		int page = lParamThis.xw2bQ;
		int index = lParamThis.xx2bQ;
		OZReportTemplate repTemp = lParamThis.xy2bQ;
		// 0 until the first group member is seen; afterwards 1 or -1 as decided from that member's
		// group.
		int stat = 0;
		bool bUpdate = false;
		OZList<OZCBaseComponent> alist = repTemp.XFkbq();
		for (int i = 0; i < alist.size(); i++)
		{
			OZCBaseComponent temp = alist.@get(i);
			// Type 52 is the radio type here; GetCompTypeString names it radiobutton.
			if (temp.getType() == 52)
			{
				zUmZ comp = (zUmZ)temp;
				OZInputRadioButton comp_fin = (OZInputRadioButton)comp;
				if (comp_fin.IsCorrectGroup(name, page))
				{
					if (stat == 0)
					{
						OZRadioGroup data = comp_fin.XE7q();
						if (data != null)
						{
							if (data.Xa8q())
							{
								stat = 1;
							}
							else
							{
								stat = -1;
							}
						}
						else
						{
							stat = -1;
						}
					}
					// This is the clicked member, matched by its XsYq() index.
					if (comp.XsYq() == index)
					{
						OZInputRadioButton comp_temp = (OZInputRadioButton)comp;
						if (stat < 0)
						{
							// With stat -1 the members after the clicked one are scanned here too,
							// unchecking any checked one, because the outer loop stops at the
							// break below.
							i++;
							for (; i < alist.size(); i++)
							{
								OZCBaseComponent comp_final = alist.@get(i);
								if (comp_final.getType() == 52)
								{
									comp = (zUmZ)comp_final;
									comp_fin = (OZInputRadioButton)comp;
									if (comp_fin.IsCorrectGroup(name, page) && comp.XsYq() != index && comp_fin.Xx6q())
									{
										// The component's page must be rewritten to show the new
										// state, so it is flagged before the check mark is
										// cleared.
										if (comp.xFcbQ != null)
										{
											comp.xFcbQ.setNeedWritePage(true);
										}
										comp_fin.setChecked(false);
										bUpdate = true;
									}
								}
							}
						}
						// OnClicked2 reports whether the click itself changed anything; either
						// that or an uncheck triggers the multi-screen update.
						if (comp_temp.OnClicked2(true, bMain))
						{
							bUpdate = true;
						}
						break;
					}
					else
					{
						// Members before the clicked one are unchecked only when stat is -1 or the
						// index is negative. With a negative index no member matches the clicked
						// index, so every checked member of the group is cleared.
						if (stat < 0 || index < 0)
						{
							if (comp_fin.Xx6q())
							{
								if (comp.xFcbQ != null)
								{
									comp.xFcbQ.setNeedWritePage(true);
								}
								comp_fin.setChecked(false);
								bUpdate = true;
							}
						}
					}
				}
			}
		}
		// Mirrors the model state onto the live radio controls: each wrapped radio of the same
		// template and group gets setSelected from its Xx6q() value and is repainted.
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			PageCompVector comp_v = this.pageCompVectors.GetAt(i);
			for (int j = 0; j < comp_v.size(); j++)
			{
				CompSelectionTracker wcomp = comp_v.getElementAt(j);
				OZCBaseComponent comp = wcomp.X4Bq();
				// Compared by reference, so components of other templates shown on the same pages
				// are left alone.
				if (unchecked((object)comp.xmjbQ) == unchecked((object)repTemp))
				{
					int type = comp.getType();
					if (type == 52)
					{
						zUmZ uicomp = (zUmZ)comp;
						if (((InputControlTracker)wcomp).XlCq() != null && ((OZInputRadioButton)uicomp).IsCorrectGroup(name, page))
						{
							((OZRadioButton)((InputControlTracker)wcomp).XlCq()).setSelected(((OZInputRadioButton)uicomp).Xx6q());
							((OZRadioButton)((InputControlTracker)wcomp).XlCq()).repaint();
						}
					}
				}
			}
		}
		// Only a real change triggers UpdateMultiScreen.
		if (bUpdate)
		{
			this.reportView.UpdateMultiScreen();
		}
	}

	/// <summary>
	/// Sends the inputs of the event's template when a submit button fires. Method 4 goes through
	/// OZFrameDMAPI as a transaction, 3 posts XML, 7 posts JSON, 2 and 6 send a GET with a query
	/// string, and other methods post a form-urlencoded body. In form mode (Environment.s_beForm)
	/// the HTTP outcome, body text or error goes back through the button's OnResponse; otherwise
	/// failures show an error message. The button's Xa6q() is called on every early exit and before
	/// any HTTP request is built.
	/// </summary>
	public void ICSubmit(object wParam)
	{
		InputFieldEvent lParamThis = (InputFieldEvent)wParam;
		ButtonComponent postThis = lParamThis.xz2bQ;
		// Any xt2bQ value other than 1 ends the submit right away.
		if (lParamThis.xt2bQ != (int) 1)
		{
			postThis.Xa6q();
			return;
		}
		string resource = lParamThis.xqlbQ;
		int method = lParamThis.xu2bQ;
		OZReportTemplate templateSel = lParamThis.xy2bQ;
		oz.viewer.doc.OZCViewerReportDoc doc = this.reportView.GetDocument();
		oz.client.util.CJOZAttributeList inputList = new oz.client.util.CJOZAttributeList();
		new JavaMap<string, bool>();
		// Collects name/value pairs for the inputs of the selected template into inputList.
		doc.getInputs(templateSel, inputList);
		// A false result from the button's Xd8q() check stops the submit.
		if (postThis != null && !postThis.Xd8q())
		{
			postThis.Xa6q();
			return;
		}
		if (JavaStringMethods.length(resource) == 0)
		{
			postThis.Xa6q();
			return;
		}
		// Method 4 runs only in form mode and reports its result through OnResponse before
		// returning.
		if (method == (int) 4)
		{
			if (!oz.cframework.cp.io.Environment.s_beForm)
			{
				postThis.Xa6q();
				return;
			}
			bool bSuccess = false;
			int code = 0;
			string response = "";
			oz.cframework.cp.client.OZFrameDMAPI frameDMAPI = new oz.cframework.cp.client.OZFrameDMAPI();
			zkjZ rpAgent = doc.GetRepositoryAgent();
			// With an empty x9kbQ the five-argument connection setup is used; otherwise the
			// four-argument one built on x9kbQ.
			if (JavaStringMethods.length(rpAgent.x9kbQ) == 0)
			{
				frameDMAPI.setConnectionInfo(rpAgent.x8kbQ, rpAgent.xVkbQ, rpAgent.xalbQ, rpAgent.xblbQ, false);
			}
			else
			{
				frameDMAPI.setConnectionInfo(rpAgent.x9kbQ, rpAgent.xalbQ, rpAgent.xblbQ, false);
			}
			frameDMAPI.RequestTransactionFunc(resource, doc.m_pFrame.GetInputJSON(false), postThis.Xd6q(), ref bSuccess, ref code, ref response);
			postThis.OnResponse(bSuccess, code, response);
			postThis.Xa6q();
			return;
		}
		else
		{
			// The button is released here, before the request is sent, for every method that
			// reaches the HTTP path.
			postThis.Xa6q();
		}
		// Builds the request body: XML or JSON from the main frame, or name=value pairs joined by
		// '&'.
		TextBuilder buf = new TextBuilder();
		if (method == (int) 3)
		{
			buf.write(this.mainFrame.MakeInputXML(inputList));
		}
		else if (method == (int) 7)
		{
			buf.write(this.mainFrame.MakeInputJSON(inputList));
		}
		else
		{
			// Methods 5 and 6 encode with JavaURLEncode in UTF8, the rest with URLEncode. Method 5
			// is still posted, while 2 and 6 go out as GET.
			bool isGet = method == (int) 6 || method == (int) 5;
			int nLength = inputList.getLength();
			bool bFirst = true;
			for (int i = 0; i < nLength; i++)
			{
				string name = inputList.getName(i);
				// Inputs with an empty name are left out of the body.
				if (zyuZ.IsEmpty(name))
				{
					continue;
				}
				// In form mode every pair is skipped, so the form-encoded body stays empty.
				if (oz.cframework.cp.io.Environment.s_beForm)
				{
					continue;
				}
				// bFirst keeps '&' out before the first pair, giving a=1&b=2.
				if (bFirst)
				{
					bFirst = false;
				}
				else
				{
					buf.writeChar('&');
				}
				if (isGet)
				{
					buf.write(URLUtil.JavaURLEncode(name, "UTF8"));
					buf.writeChar('=');
					buf.write(URLUtil.JavaURLEncode(inputList.getValue(i), "UTF8"));
				}
				else
				{
					buf.write(URLUtil.URLEncode(name));
					buf.writeChar('=');
					buf.write(URLUtil.URLEncode(inputList.getValue(i)));
				}
			}
		}
		zDnZ request = null;
		try
		{
			// Gets the request object from zEnZ; the finally block closes it whatever happens.
			request = (zEnZ.Xypbq());
			bool rt = false;
			if (method == (int) 3)
			{
				// The XML body goes out as UTF8 bytes with content type text/xml.
				if (request.OpenRequest(resource, "POST"))
				{
					request.SetRequestHeaderContentType("text/xml");
					byte[] bytes = JavaStringMethods.getBytes(buf.XJnq(), "UTF8");
					rt = request.SendRequest(bytes, bytes.Length);
				}
			}
			else if (method == (int) 7)
			{
				if (request.OpenRequest(resource, "POST"))
				{
					request.SetRequestHeaderContentType("application/json");
					byte[] bytes = JavaStringMethods.getBytes(buf.XJnq(), "UTF8");
					rt = request.SendRequest(bytes, bytes.Length);
				}
			}
			else if (method == (int) 2 || method == (int) 6)
			{
				resource += "?" + buf.XJnq();
				if (request.OpenRequest(resource, "GET"))
				{
					request.SetRequestHeaderContentType("application/x-www-form-urlencoded");
					rt = request.Xupbq();
				}
			}
			else
			{
				// The remaining methods post the encoded string with content type
				// application/x-www-form-urlencoded.
				if (request.OpenRequest(resource, "POST"))
				{
					request.SetRequestHeaderContentType("application/x-www-form-urlencoded");
					rt = request.SendRequest(buf.XJnq());
				}
			}
			// Only form mode reports the outcome back to the button; otherwise the response is not
			// read.
			if (oz.cframework.cp.io.Environment.s_beForm)
			{
				if (rt)
				{
					System.Net.HttpStatusCode code = (request.Xspbq());
					// Any status from 200 up to 399 counts as success; 0, 404 and every other code
					// count as failure.
					if (code >= System.Net.HttpStatusCode.OK && code < System.Net.HttpStatusCode.BadRequest) // OK
					{
						rt = true;
					}
					else if ((int) code == 0 || code == System.Net.HttpStatusCode.NotFound)
					{
						rt = false;
					}
					else
					{
						rt = false;
					}
					if (rt)
					{
						// The body bytes are decoded with the charset that getResponseCharSet
						// takes from the response header. An empty header string is passed when
						// none is returned.
						byte[] arr = (request.Xlpbq());
						string s_head = "Content-Type";
						s_head = (request.Xhpbq());
						if (s_head == null)
						{
							s_head = "";
						}
						string s_resp_charset = oz.cframework.cp.client.OZFrameDMAPI.getResponseCharSet(s_head);
						string strResponse = "";
						if (arr != null && arr.Length > 0)
						{
							strResponse = (DelimitedTextReader.OZMultiByteToWideChar(arr, arr.Length, s_resp_charset));
						}
						postThis.OnResponse(true, 0, strResponse);
					}
					else
					{
						// A failed status reports its numeric code, with the resource in the
						// message.
						postThis.OnResponse(false, (int) code, "error : " + resource);
					}
				}
				else
				{
					// A request that could not be opened or sent is reported with code 404.
					postThis.OnResponse(false, 404, "error : " + resource);
				}
			}
		}
		catch (ViewerException ex)
		{
			// In form mode, a button with a non-empty attribute 2229786 receives the failure
			// through OnResponse; otherwise the error dialog is shown.
			if (oz.cframework.cp.io.Environment.s_beForm && postThis.xmKbQ.ContainKey(2229786) && !zyuZ.IsEmpty(postThis.xmKbQ.GetString(2229786)))
			{
				postThis.OnResponse(false, 404, ex.getMessage());
			}
			else
			{
				oz.viewer.error.OZCMessage.Showerrmsg(1020310000, 1020310001, ex.getMessage());
			}
		}
		catch (System.Exception ex)
		{
			if (oz.cframework.cp.io.Environment.s_beForm && postThis.xmKbQ.ContainKey(2229786) && !zyuZ.IsEmpty(postThis.xmKbQ.GetString(2229786)))
			{
				postThis.OnResponse(false, 404, (JavaStringMethods.getMessage(ex)));
			}
			else
			{
				oz.viewer.error.OZCMessage.Showerrmsg(1020310000, 1020310001, JavaStringMethods.getMessage(ex));
			}
		}
		finally
		{
			if (request != null)
			{
				request.close();
			}
		}
	}

	/// <summary>
	/// Starts a left-button gesture. The order of checks matters: a press outside a page, memo
	/// mode, a resize handle on a single selection, text selection mode, comment mode and edit mode
	/// each end handling before ordinary component selection. For a component, Ctrl and the
	/// existing selection decide what the release will do (execMode) and what a drag will do
	/// (pressState). A press on empty space or on a read-only component starts a rubber band.
	/// </summary>
	public void OnLButtonDown(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint point, int nClickCount)
	{
		// Each new press drops the previous text selection and current component.
		this.currentComp = null;
		this.selStartPage = -1;
		this.selStartLine = -1;
		this.selStartChar = -1;
		this.selEndPage = -1;
		this.selEndLine = -1;
		this.selEndChar = -1;
		// A press counts as inside a page only if FindPageIn finds one and the point lies within
		// that page's bounds.
		OZPage findPage = (this.reportView.FindPageIn(point.xT3Q, point.xU3Q));
		if (findPage == null)
		{
			this.pressOutsidePage = true;
			return;
		}
		zbjZ pb = (this.reportView.getPageBounds(findPage));
		if (point.xT3Q < pb.xCibQ || point.xT3Q > pb.xDibQ || point.xU3Q < pb.xEibQ || point.xU3Q > pb.xFibQ)
		{
			this.pressOutsidePage = true;
			return;
		}
		// Resets the drag state left over from earlier gestures.
		this.isMoving = false;
		this.pressOutsidePage = false;
		this.rButtonPressed = false;
		this.ClearLinkHighlight();
		this.pressPoint = point;
		// Memo mode starts the rubber band from the press point, bounded by the page; the memo is
		// created on release.
		if (this.addMemoMode != 0)
		{
			if (!this.memoAllowed)
			{
				zyuZ.SEND_ERROR("Add memo is not allowed in this report!");
				return;
			}
			if (!this.editMode)
			{
				// The existing selection is dropped unless edit mode is on.
				this.deselectAll(this.reportView.IsAccessible());
			}
			this.memoPage = findPage;
			this.tracker.drawFrom(g, new zajZ(this.pressPoint.xT3Q, this.pressPoint.xU3Q), this.reportView.getPageBounds(findPage));
			return;
		}
		// With exactly one selection, a press on one of its handles starts a resize instead of a
		// selection change.
		if (this.selection.size() == 1)
		{
			this.currentComp = this.selection.getElementAt(0);
			// searchSide works in page coordinates and receives the page scale, so the handle hit
			// areas follow the zoom.
			this.resizeSide = this.currentComp.searchSide(this.reportView.getScale(this.currentComp.X5Bq()), this.reportView.translatePoint(this.currentComp.X5Bq(), this.pressPoint));
			if (this.resizeSide >= 0)
			{
				// pressState 3 makes drags resize, and execMode 5 makes the release apply the new
				// size.
				this.pressState = 3;
				this.execMode = 5;
				zbjZ tmpBounds = new zbjZ(this.currentComp.getLeft(), this.currentComp.getTop(), this.currentComp.getLeft() + this.currentComp.getWidth(), this.currentComp.getTop() + this.currentComp.getHeight());
				// The tracker's resize starts from the view point that getCenterOf returns for the
				// hit side. The component's bounds are converted back to view coordinates and
				// limited to its page.
				zajZ oppPoint = (this.reportView.reversePoint(this.currentComp.X5Bq(), this.currentComp.getCenterOf(this.resizeSide)));
				this.tracker.resizeFrom(g, oppPoint, (this.reportView.reverseBounds(this.currentComp.X5Bq(), tmpBounds)), (this.reportView.getPageBounds(this.currentComp.X5Bq())));
				this.reportView.setCursor(this.selection.getElementAt(0).getCursorOf(this.resizeSide));
				return;
			}
		}
		// Text selection mode (report type 3 in input mode) records where the selection starts.
		// DoMouseClickEventProcess then widens it for double, triple and quadruple clicks.
		if (this.IsTextSelectMode())
		{
			PageCompVector pageWcomp = (this.FindWrappingCompVector(findPage));
			if (pageWcomp != null)
			{
				zajZ ptr = (this.reportView.translatePoint(findPage, this.pressPoint));
				// findTextLineIndex gives line and character. A negative line means the press was
				// not on text, and no start is recorded.
				IntPoint lineIdx = (pageWcomp.xpcbQ.findTextLineIndex(ptr));
				if (lineIdx.xT3Q >= 0)
				{
					this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.textCursor);
					this.selStartPage = findPage.XOfbq();
					this.selStartLine = lineIdx.xT3Q;
					this.selStartChar = lineIdx.xU3Q;
					this.selLineAngle = pageWcomp.xpcbQ.getTextLineRad(this.selStartLine);
				}
			}
			this.DoMouseClickEventProcess(nClickCount);

			this.reportView.Invalidate();
			this.reportView.SetFocus();

			return;
		}
		// Outside input mode only comment pens 3 and 4 act: they hand the input component under
		// the cursor to the page's comment layer.
		bool bChartStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		if (!bChartStopState)
		{
			int selPen = this.mainFrame.GetGlobalOptAll().GetOptComment().GetSelectedPen();
			if (selPen == 3 || selPen == 4)
			{
				CompSelectionTracker comp = (this.FindCommentComp(point));
				if (comp != null)
				{
					PageCompVector pageWcomp = (this.FindWrappingCompVector(comp.X5Bq()));
					if (pageWcomp != null)
					{
						if (pageWcomp.xLcbQ != null)
						{
							pageWcomp.xLcbQ.SelectComp(comp.X4Bq());
						}
					}
				}
			}
			return;
		}
		// findComp applies the report-type filters, so a hit is skipped when the component lacks
		// the editable, movable, changeable or linkable property that the type requires.
		this.currentComp = this.findComp(this.pressPoint);
		// In edit mode a press only focuses the view when an editor is open; the selection stays
		// as it is.
		if (this.editMode)
		{
			if (this.xbbbQ != null)
			{
				this.reportView.SetFocus();
			}
			return;
		}
		if (this.currentComp != null)
		{
			// Without Ctrl, a press on a selected component keeps the selection and leaves the
			// decision to the release: execMode 4 selects it alone if no drag happens.
			if ((flag & System.Windows.Input.ModifierKeys.Control) == 0)
			{
				if (this.selection.contains(this.currentComp))
				{
					this.execMode = 4;
					this.currentCursor = oz.viewer.ui.item.OZUIConst.moveCursor;
				}
				else
				{
					// A press on an unselected component first checks for a link under the point.
					// Report types 0 and 1 follow it at once and set pressState 4 so that drags do
					// nothing.
					OZLinkOption linkOpt = (this.getLinkOpt(point));
					int repType = (this.reportView.GetDocument().GetTemplate().Xflbq());

					if (linkOpt != null)
					{
						if (repType == 0 || repType == 1)
						{
							this.pressState = 4;
							if (97 == linkOpt.getType())
							{
								// An event link (type 97) is followed on a left press only if bit
								// 1 of xZZbQ is set. Its name and button are filled in before
								// onLink_internal sends it.
								if ((linkOpt.xZZbQ & 1) == 0)
								{ // handle only left click
									return;
								}
								linkOpt.xWZbQ = this.currentComp.X4Bq().getName();
								linkOpt.x1ZbQ = "Left";
							}
							this.onLink_internal(linkOpt);
							return;
						}
					}
					// Report types 1 and 4 do not select on a press.
					if (this.editMode || repType == 1 || repType == 4)
					{
					}
					else
					{
						// selectOne replaces the selection and sends a SelectComp action tagged
						// LButtonDown.
						this.selectOne(this.currentComp, false, true);
					}
				}
			}
			else
			{
				// With Ctrl, a selected component is marked for removal on release (execMode 1).
				// An unselected one is added to the selection unless it carries a link or the
				// report type is 1 or 4.
				if (this.selection.contains(this.currentComp))
				{
					this.execMode = 1;
				}
				else
				{
					if (this.getLinkOpt(point) != null)
					{
						this.pressState = 4;
						return;
					}
					switch (this.reportView.GetDocument().GetTemplate().Xflbq())
					{
					case 1:
					case 4:
						break;
					default:
						this.select(this.currentComp);
						break;
					}
				}
			}
			// A read-only component cannot be moved, so the press starts a rubber band; otherwise
			// pressState 2 lets the drag move the selection.
			if (this.currentComp.isReadOnly() == true)
			{
				this.pressState = 0;
				this.tracker.drawFrom(g, new zajZ(this.pressPoint.xT3Q, this.pressPoint.xU3Q), this.reportView.getPageBounds(this.currentComp.X5Bq()));
			}
			else
			{
				this.pressState = 2;
			}
		}
		else
		{
			// On empty space, without Ctrl and outside edit mode, the selection is cleared; the
			// drag will then draw a rubber band on this page.
			if (((flag & System.Windows.Input.ModifierKeys.Control) == 0) && (this.editMode == false))
			{
				this.deselectAll(this.reportView.IsAccessible());
			}
			this.pressState = 0;
			this.tracker.drawFrom(g, new zajZ(this.pressPoint.xT3Q, this.pressPoint.xU3Q), this.reportView.getPageBounds(findPage));
		}

		// Chart editing gets the raw press after the selection is settled.
		if (bChartStopState)
		{
			if (IsChartEditing())
			{
				this.onChartEdit("mousePressed", point, flag);
				return;
			}
		}
		this.reportView.SetFocus();
	}

	/// <summary>
	/// Forwards a mouse event to the first selected chart, in its page coordinates truncated to
	/// integers. If the first selection is not an OZPageChart the cast throws, and the exception is
	/// logged and the event dropped. Drags also mark the page for rewrite and refresh the view.
	/// </summary>
	private void onChartEdit(string function, IntPoint p, System.Windows.Input.ModifierKeys flag)
	{
		OZPageChart chart;
		try
		{
			chart = (OZPageChart)(this.selection.getOZCCompAt(0));
		}
		catch (System.Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
			return;
		}
		zajZ scrollLocation = (this.reportView.translatePoint(this.selection.getElementAt(0).X5Bq(), p));
		IntPoint clientPoint = new IntPoint();
		clientPoint.xT3Q = (int) scrollLocation.xT3Q;
		clientPoint.xU3Q = (int) scrollLocation.xU3Q;
		if (JavaStringMethods.equals(function, "mousePressed"))
		{
			chart.mousePressed(clientPoint);
		}
		else if (JavaStringMethods.equals(function, "mouseClicked"))
		{
			// A click passes 2 and whether Shift is held.
			chart.mouseClicked(clientPoint, 2, ((flag & System.Windows.Input.ModifierKeys.Shift) != 0));
		}
		else if (JavaStringMethods.equals(function, "mouseDragged"))
		{
			chart.mouseDragged(clientPoint);
			this.selection.getElementAt(0).X5Bq().setNeedWritePage(true);
			this.reportView.setEditMode(this.editMode);
			this.reportView.update();
		}
	}

	/// <summary>
	/// True only when both the selection's XMBq() test and chartEditMode hold.
	/// </summary>
	private bool IsChartEditing()
	{
		if (this.selection.XMBq() && this.chartEditMode)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Adds one tracker to the selection; Ctrl-click and new label memos use it. A tracker that is
	/// already selected and visible is left alone. The tracker is marked selected in any case but
	/// joins the list only when its component's X9Bq() is true. In that case a selection on a
	/// different page is dropped first, so the list stays on one page.
	/// </summary>
	private void select(CompSelectionTracker comp)
	{
		if (this.selection.contains(comp) && comp.X4Bq().IsMultiScreenVisible(comp.X4Bq().xmjbQ.Xwlbq()))
		{
			return;
		}
		comp.setSelected(true);
		if (comp.X4Bq().X9Bq())
		{
			if (this.selection.size() > 0 && unchecked((object)this.selection.getElementAt(0).X5Bq()) != unchecked((object)comp.X5Bq()))
			{
				CompSelectionTracker wcomp = null;
				int ws = this.selection.size();
				for (int ws1 = 0; ws1 < ws; ws1++)
				{
					wcomp = this.selection.getElementAt(ws1);
					wcomp.setSelected(false);
				}
				this.selection.removeAllElements();
			}
			this.selection.add(comp);
			this.reportView.setEditMode(this.editMode);
			this.reportView.update();
			this.currentCursor = oz.viewer.ui.item.OZUIConst.moveCursor;
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.moveCursor);
			// Sends a SelectComp action tagged LButtonDown when the frame wants user actions.
			if (this.mainFrame != null && this.mainFrame.isUserActionCommand())
			{
				this.CallUserActionCommand(comp, "LButtonDown");
			}
		}
	}

	private void selectOne(CompSelectionTracker comp, bool bScroll)
	{
		this.selectOne(comp, bScroll, false);
	}

	/// <summary>
	/// Makes comp the only selection, unless it already is and is visible. bScroll comes from
	/// keyboard navigation: it scrolls the view to the component and, in accessible mode, updates
	/// the accessible text. bLButtonDown picks the action tag LButtonDown or RButtonDown.
	/// </summary>
	private void selectOne(CompSelectionTracker comp, bool bScroll, bool bLButtonDown)
	{
		if (this.selection.size() == 1 && this.selection.contains(comp) && comp.X4Bq().IsMultiScreenVisible(comp.X4Bq().xmjbQ.Xwlbq()))
		{
			return;
		}
		CompSelectionTracker temp = null;
		int size = this.selection.size();
		for (int i = 0; i < size; i++)
		{
			temp = this.selection.getElementAt(i);
			temp.setSelected(false);
		}
		this.selection.removeAllElements();
		// In accessible mode with scrolling, selection is set on the component model rather than
		// on the tracker, only when X9Bq() is false, and the page is flagged for rewrite.
		if (bScroll && this.reportView.IsAccessible() && !this.reportView.IsAccessible_TotalInPage())
		{
			if (!comp.X4Bq().X9Bq())
			{
				comp.X4Bq().setSelected(true);
				comp.X5Bq().setNeedWritePage(true);
			}
		}
		else
		{
			comp.setSelected(true);
		}
		// Only trackers whose component passes X9Bq() enter the selection list and get the move
		// cursor.
		if (comp.X4Bq().X9Bq())
		{
			this.selection.add(comp);
			this.currentCursor = oz.viewer.ui.item.OZUIConst.moveCursor;
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.moveCursor);
		}
		this.reportView.setEditMode(this.editMode);
		if (bScroll)
		{
			this.reportView.MoveComponent(comp.X5Bq(), comp.X4Bq(), false);
			if (this.reportView.IsAccessible() && !this.reportView.IsAccessible_TotalInPage())
			{
				this.reportView.UpdateAccessible(comp.X4Bq().getAccessibleText());
			}
		}
		this.reportView.update();
		if (comp.X4Bq().X9Bq() && this.mainFrame != null && this.mainFrame.isUserActionCommand())
		{
			this.CallUserActionCommand(comp, bLButtonDown ? "LButtonDown" : "RButtonDown");
		}
	}

	private static bool convertFilePath(ref string rt)
	{
		string target = rt;
		// Matching is case-insensitive on a lower-cased copy, while the cut is made on the
		// original text.
		target = target.ToLower();
		if (target.IndexOf("file:///") != -1)
		{
			rt = zyuZ.substr(rt, 8, JavaStringMethods.length(rt));
		}
		else if (target.IndexOf("file://") != -1)
		{
			rt = zyuZ.substr(rt, 7, JavaStringMethods.length(rt));
		}
		else if (target.IndexOf("file:/") != -1)
		{
			rt = zyuZ.substr(rt, 6, JavaStringMethods.length(rt));
		}
		else
		{
			return (false);
		}
		if (!OZSystemInfo.Xjgq())
		{
			if (rt.Length > 0 && JavaStringMethods.charAt(rt, 0) != '/')
			{
				rt = "/" + rt;
			}
		}

		return true;
	}

	/// <summary>
	/// Opens a link URL. Without an embedded browser, the post data is appended as a query string
	/// and the URL goes to the system. With one, a non-empty post parameter selects a POST window
	/// with the given target, option and bounds, and an empty one a GET. Failures are reported
	/// through SEND_ERROR, not thrown.
	/// </summary>
	private static void OpenURL(oz.viewer.frame.OZCMainFrame m_piframe, string curl, string target, int dwBrowserOption, int nLeft, int nTop, int nWidth, int nHeight, string strPostData)
	{
		try
		{
			string conv_p = curl;
			// The return value is ignored; non-file URLs pass through unchanged.
			convertFilePath(ref conv_p);
			oz.main.OZWebBrowser iweb = m_piframe.GetIWebBrowser();
			string url = conv_p;
			string post_param = strPostData;
			string conv_p_l = curl;
			conv_p_l = conv_p_l.ToLower();
			if (iweb == null)
			{
				if (!string.IsNullOrEmpty(strPostData))
				{
					url = url + "?" + strPostData;
				}

				OZSystemInfo.openURLProcessQuotation(url);
			}
			else
			{
				if (!zyuZ.IsEmpty(post_param))
				{
					iweb.openPostURL(url, target, dwBrowserOption, nLeft, nTop, nWidth, nHeight, strPostData);
				}
				else
				{
					iweb.openGetURL(url, target);
				}
			}
		}
		catch (System.Exception e)
		{
			zyuZ.SEND_ERROR("Fail to Open URL", e);
		}
	}

	/// <summary>
	/// Handles a repository link: fetches the item's bytes, then either writes them to a fresh
	/// temporary file and runs it, or lets the user save them. Missing, empty or failing downloads
	/// return silently. So do write failures and a cancelled save dialog, and in those cases no
	/// Link action is sent.
	/// </summary>
	private static void OZLinkURL_construct(oz.viewer.frame.OZCMainFrame m_piframe, string strMode, OZLinkOption linkOpt, zkjZ pRepository, oz.viewer.util.OZCJson pObj, string strOZPFile, string strExt)
	{
		ByteArrayStream pData = null;
		string strURL = linkOpt.XXnbq();
		try
		{
			pRepository.GetItemBinary(ref strURL, ref pData, false);
			if (pData == null || pData.X46bq() == 0)
			{
				return;
			}
		}
		catch (System.Exception)
		{
			return;
		}
		// Modes are compared case-insensitively.
		if (zyuZ.CompareNoCase(strMode, "run") == 0)
		{
			string tmpFile;
			string fileName;
			java.io.File outputFile = null;
			int nIdx = 0;
			// Picks the first free name ozlinktmp_N.ext in the working folder, counting N up from
			// 0, so files from earlier runs are not overwritten.
			while (true)
			{
				fileName = "ozlinktmp_" + (nIdx) + "." + (strExt);
				tmpFile = (m_piframe.mi.GetWorkingFolder() + "/" + fileName);
				outputFile = new java.io.File(tmpFile);
				if (!outputFile.exists())
				{
					break;
				}
				nIdx++;
			}
			java.io.OutputStream output = null;
			try
			{
				// The stream is closed before the file is run. The finally block closes it again
				// only if an exception left it open, and releases the buffer with XKgq.
				output = new java.io.FileOutputStream(outputFile);
				output.write(pData.XW6bq(), 0, pData.X46bq());
				output.close();
				output = null;
				OZSystemInfo.runFileProcess(tmpFile);
			}
			catch (System.Exception)
			{
				return;
			}
			finally
			{
				try
				{
					if (output != null)
					{
						output.close();
						output = null;
					}
				}
				catch (System.Exception)
				{
				}
				pData.XKgq();
				pData = null;
			}
		}
		else if (zyuZ.CompareNoCase(strMode, "save") == 0)
		{
			OZCFileDialog fc = new OZCFileDialog();
			fc.setFileHidingEnabled(true);
			fc.setSelectedFile(strOZPFile);
			fc.setAcceptAllFileFilterUsed(true);
			fc.setDialogTitle(oz.viewer.ui.item.OZUIConst.getResource("save.path.dlg.title.label"));

			int returnVal = fc.showSaveDialog(m_piframe.thisPanel);

			// 0 from showSaveDialog means the user chose a file; any other value releases the
			// buffer and stops.
			if (returnVal == 0)
			{
				strOZPFile = fc.XXtcq();
			}
			else
			{
				pData.XKgq();
				return;
			}

			// save to file
			java.io.OutputStream output = null;
			try
			{
				output = new common.io.file.OZFileOutputStream(strOZPFile);
				output.write(pData.XW6bq(), 0, pData.X46bq());
			}//try
			catch (System.Exception)
			{
				return;
			}
			finally
			{
				try
				{
					if (output != null)
					{
						output.close();
						output = null;
					}
				}
				catch (System.Exception)
				{
				}
				pData.XKgq();
				pData = null;
				pData = null;
			}//finally
		}
		// Reports the link with linktype setlinkrepository, its URL and its mode.
		if (m_piframe != null && m_piframe.isUserActionCommand())
		{
			pObj.setAttribute("linktype", "setlinkrepository");
			pObj.setAttribute("url", linkOpt.XXnbq());
			pObj.setAttribute("mode", linkOpt.XYnbq());
			m_piframe.UserActionCommand("Link", pObj.GetString());
		}
	}

	/// <summary>
	/// Follows a link only in input mode and only for report types 0 and 1, through onLink_global
	/// without a callback; otherwise it returns false.
	/// </summary>
	private bool onLink_internal(OZLinkOption linkOpt)
	{
		bool bChartStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		if (!bChartStopState)
		{
			return (false);
		}
		OZReportTemplate templateSel = this.reportView.GetDocument().GetTemplate();
		int repType = templateSel.Xflbq();
    
		if (repType != 0 && repType != 1)
		{
			return false;
		}
	
		return onLink_global(this.reportView.GetDocument(), linkOpt, null);
	}

	/// <summary>
	/// Carries out a link by its type: 33 moves the tree to a table-of-contents tag, 17 and 18 open
	/// a URL (18 with post data), 129 fetches a repository file, 65 starts a program, 97 raises an
	/// event link to the host, and 1 opens or activates another report document. Most branches
	/// report a Link action with their own linktype when the frame wants user actions. It returns
	/// true for every type, including unknown ones and the early exits.
	/// </summary>
	public static bool onLink_global(oz.viewer.doc.OZCViewerReportDoc pMyDoc, OZLinkOption linkOpt, ScriptFunction callback)
	{
		oz.viewer.frame.OZCMainFrame m_piframe = pMyDoc.m_pFrame;
		oz.viewer.util.OZCJson pObj = new oz.viewer.util.OZCJson();
		string curTreeTopItemName;
		// The report name goes into the shared JSON only when user actions are on; each branch
		// adds its own attributes to it.
		if (m_piframe != null && m_piframe.isUserActionCommand())
		{
			curTreeTopItemName = pMyDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree();
			pObj.setAttribute("reportname", curTreeTopItemName);
		}
		int linkType = linkOpt.getType();
		if (linkType == 33) // toclink
		{
			m_piframe.GetTreeView().SetLinkToc(linkOpt.X2nbq());
			if (m_piframe != null && m_piframe.isUserActionCommand())
			{
				pObj.setAttribute("linktype", "setlinktoc");
				pObj.setAttribute("tag", linkOpt.X2nbq());
				m_piframe.UserActionCommand("Link", pObj.GetString());
			}
		}
		else if (linkType == 17 || linkType == 18) // urllink, posturllink 
		{
			OpenURL(m_piframe, linkOpt.XWnbq(), linkOpt.XUnbq(), linkOpt.XOnbq(), linkOpt.XNnbq(), linkOpt.XPnbq(), linkOpt.XQnbq(), linkOpt.XMnbq(), linkOpt.XZnbq());
			if (linkType == 17)
			{
				if (m_piframe != null && m_piframe.isUserActionCommand())
				{
					pObj.setAttribute("linktype", "setlinkurl");
				}
			}
			else if (linkType == 18)
			{
				if (m_piframe != null && m_piframe.isUserActionCommand())
				{
					pObj.setAttribute("linktype", "setlinkposturl");
					pObj.setAttribute("postparam", linkOpt.XZnbq());
				}
			}
			if (m_piframe != null && m_piframe.isUserActionCommand())
			{
				pObj.setAttribute("url", linkOpt.XWnbq());
				pObj.setAttribute("target", linkOpt.XUnbq());
				m_piframe.UserActionCommand("Link", pObj.GetString());
			}
		}
		else if (linkType == 129) // ozrlink
		{
			oz.viewer.doc.OZCViewerReportDoc pMyDocThis = m_piframe.GetDocument();
			zkjZ pRepository = pMyDocThis.GetRepositoryAgent();

			string mode = linkOpt.XYnbq();
			OZURLInfo pRepositoryInfo = new OZURLInfo();
			string repositoryUrl = linkOpt.XXnbq();
			// ProcessOZURL rewrites the repository URL and fills pRepositoryInfo; the rewritten
			// URL is stored back into the link.
			pRepository.ProcessOZURL(ref repositoryUrl, pRepositoryInfo);
			linkOpt.setLinkURL(repositoryUrl);
			string strOZPFile = pRepositoryInfo.xElbQ;
			// The extension is the text after the last '.'. For 'report.pdf', idx is 6 and
			// right(10 - 1 - 6 = 3) gives 'pdf'; a name with no dot leaves it empty.
			int idx = strOZPFile.LastIndexOf('.');
			string strExt = "";
			if (idx > -1)
			{
				strExt = (zyuZ.right(strOZPFile, JavaStringMethods.length(strOZPFile) - 1 - idx));
			}
			// Modes other than run or save ask the user. A DoModal result of 1 cancels; otherwise
			// GetMode 1 means save and anything else means run.
			if ((zyuZ.CompareNoCase(mode, "run") != 0) && (zyuZ.CompareNoCase(mode, "save") != 0))
			{
				string strQuestion = oz.viewer.res.CStringResource.GetStringResource("21");
				oz.viewer.ui.dlg.OZLinkMessage dlg = new oz.viewer.ui.dlg.OZLinkMessage(m_piframe);
				dlg.SetFileName(strOZPFile);
				if (1 == dlg.DoModal())
				{
					return (true);
				}
				if (dlg.GetMode() == 1)
				{
					mode = ("save");
				}
				else
				{
					mode = ("run");
				}
			}
			OZLinkURL_construct(m_piframe, mode, linkOpt, pRepository, pObj, strOZPFile, strExt);
		}
		else if (linkType == 65) // exelink
		{
			try
			{
				// If the program fails to start, the method returns without sending the Link
				// action.
				OZSystemInfo.runProgramProcess(linkOpt.XRnbq(), linkOpt.XSnbq());
			}
			catch (System.Exception)
			{
				return (true);
			}
			if (m_piframe != null && m_piframe.isUserActionCommand())
			{
				pObj.setAttribute("linktype", "setlinkexecute");
				pObj.setAttribute("cmd", linkOpt.XRnbq());
				pObj.setAttribute("parameter", linkOpt.XSnbq());
				m_piframe.UserActionCommand("Link", pObj.GetString());
			}
		}
		else if (linkType == 97) // event link
		{
			// Event links are delivered only when the applet's link command option is on;
			// otherwise nothing happens apart from returning true.
			bool bApplet = pMyDoc.GetOptAll().GetOptApplet().IsLinkCommand();

			if (bApplet)
			{
				string command = "OZLinkCommand";
				OZList<string> sParam = new OZList<string>();
				// Parameters, in order: the document index, xWZbQ (the component name set by the
				// caller), xVZbQ, xXZbQ and the mouse button text.
				sParam.Add(zyuZ.valueOf(pMyDoc.GetIndex()));
				sParam.Add(linkOpt.xWZbQ);
				sParam.Add(linkOpt.xVZbQ);
				sParam.Add(linkOpt.xXZbQ);
				sParam.Add(linkOpt.x1ZbQ);
				// VIEWER_TYPE 2 writes the event to the system-out notifier; other viewer types
				// post message 1127 to the host.
				if (m_piframe.mi.VIEWER_TYPE != 2)
				{
					m_piframe.PostMessage_Flash(1127, command, sParam);
				}
				else
				{
					oz.viewer.notify.CNotifierToSystemOut.LinkEventOut(sParam);
				}
				if (m_piframe != null && m_piframe.isUserActionCommand())
				{
					pObj.setAttribute("linktype", "setlinkevent");
					pObj.setAttribute("tag", linkOpt.xVZbQ);
					pObj.setAttribute("value", linkOpt.xXZbQ);
					pObj.setAttribute("mousebutton", linkOpt.x1ZbQ);
					pObj.setAttribute("usepopupmenu", linkOpt.xYZbQ, true);
					m_piframe.UserActionCommand("Link", pObj.GetString());
				}
			}
		}
		else if (linkType == 1)
		{ // same document
			// Same-document links: a link with no recorded ID whose parameters (xXZbQ) are not yet
			// open starts a new sub-document, and an already open one is activated by its ID.
			if (m_piframe.GetLinkHandler().GetID(linkOpt) == -1)
			{
				oz.viewer.opt.OZCViewerOptAll newAll = new oz.viewer.opt.OZCViewerOptAll();
				int m_docId = m_piframe.GetLinkHandler().GetID(linkOpt.xXZbQ);
				if (m_docId == -1)
				{
					oz.viewer.doc.OZCViewerReportDoc m_doc = m_piframe.GetDocument();
					m_doc.GetOptAll().GetOptApplet().SetMultiDocument(true);
					// The new document starts from a clone of the current options. ODI parameters,
					// the open file and the display name are cleared, and form and data are taken
					// from the server. The link's parameters are then laid over these options.
					m_doc.GetOptAll().Clone(newAll);
					oz.viewer.param.OZCViewerParameter viewerParam = new oz.viewer.param.OZCViewerParameter();
					oz.viewer.param.reader.OZDefaultReader pZReader = new oz.viewer.param.reader.OZDefaultReader((JavaMap<string, string>)null, m_piframe.mi.GetPath());
					pZReader.SetParam(linkOpt.xXZbQ);

					newAll.GetOptODI().RemoveODIParameter();
					newAll.GetOptConnection().SetUseScheduledDataEmpty();
					newAll.GetOptConnection().SetOpenFile("");
					newAll.GetOptConnection().SetFormFromServer(true);
					newAll.GetOptConnection().SetDataFromServer(true);
					newAll.GetOptConnection().SetDisplayName("");
					newAll = viewerParam.getTotalOpt(pZReader, newAll);
					int bError = 0;
					string serverCon = pZReader.@get("repository_agent.ozserver.server", "server", "connection.server", ref bError);
					string servletCon = pZReader.@get("repository_agent.ozserver.servlet", "servlet", "connection.servlet", ref bError);
					// servletCon is read again from the url keys whenever bError is still 0 after
					// the two lookups.
					if (bError == 0)
					{
						servletCon = pZReader.@get("repository_agent.ozserver.servlet", "url", "connection.url", ref bError);
					}
					// A server address wins and empties the servlet address; otherwise a servlet
					// address empties the server address and port, so only one connection kind
					// stays.
					if (!zyuZ.IsEmpty(serverCon))
					{
						newAll.GetOptAll().GetOptConnection().EmptyServletAddress();
					}
					else if (!zyuZ.IsEmpty(servletCon))
					{
						newAll.GetOptAll().GetOptConnection().EmptyServerAddress();
						newAll.GetOptAll().GetOptConnection().EmptyServerPort();
					}
					// The old index is kept to tell afterwards whether RunWithOpt produced a new
					// current document.
					int oldDocIndex = m_doc.GetDocIndex();
					newAll.GetOptApplet().SetMultiDocument(true);
					newAll.GetOptApplet().SetIsMultidocAsSub(true);
					newAll.GetOptApplet().SetParentIndex(m_doc.GetIndex());
					if (m_piframe != null && m_piframe.isUserActionCommand())
					{
						// The Link action names a server or a servlet connection according to
						// X1nbq() being 0 or 1, with the address from the new options.
						if (linkOpt.X1nbq() == 0)
						{
							pObj.setAttribute("linktype", "setlinkserver");
							pObj.setAttribute("server", newAll.GetOptConnection().GetServerAddress());
							pObj.setAttribute("port", newAll.GetOptConnection().GetServerPort());
						}
						else if (linkOpt.X1nbq() == 1)
						{
							pObj.setAttribute("linktype", "setlinkservlet");
							pObj.setAttribute("url", newAll.GetOptConnection().GetServletAddress());
						}
					}
					try
					{
						// A failed run returns without linking or reporting.
						m_piframe.RunWithOpt(newAll);
					}
					catch (System.Exception)
					{
						return (true);
					}
					oz.viewer.doc.OZCViewerReportDoc oldDoc = m_doc;
					m_doc = m_piframe.GetDocument();
					// When a new document became current it is tied to the old one. The old
					// template registers the callback, and the child stores the parent index and
					// the callback id. The link is recorded with the child's index, so a later
					// click activates that document.
					if (m_doc != null && oldDocIndex != m_doc.GetDocIndex())
					{
						int res = oldDoc.GetTemplate().RegCallBackJSFunc(callback);
						m_doc.m_parent_docindex = oldDoc.GetDocIndex();
						m_doc.m_parent_callbackfunc = res;
						linkOpt.setID(m_doc.GetDocIndex());
						m_piframe.GetLinkHandler().AddLink(linkOpt);
					}
				}
				else
				{
					linkOpt.setID(m_docId);
					m_piframe.SetActiveReportByDocIndex(m_docId);
				}
			}
			else
			{
				// A link that is already recorded activates its document by the stored index.
				m_piframe.SetActiveReportByDocIndex(linkOpt.XVnbq());
			}
			// The Link action goes out both for new documents and for activated ones.
			if (m_piframe != null && m_piframe.isUserActionCommand())
			{
				m_piframe.UserActionCommand("Link", pObj.GetString());
			}
		}
		return true;
	}

	/// <summary>
	/// Looks up the link at p on currentComp rather than on a fresh hit test, so callers must set
	/// currentComp for the same point first. p is translated into page coordinates. Returns null
	/// when there is no current component or no link at the point.
	/// </summary>
	public OZLinkOption getLinkOpt(IntPoint p)
	{
		OZLinkOption linkOpt;
		if (this.currentComp == null)
		{
			return null;
		}
		zajZ ptr = (this.reportView.translatePoint(this.currentComp.X5Bq(), p));
		linkOpt = this.currentComp.X4Bq().getLinkOpt(ptr.xT3Q, ptr.xU3Q);
		if (linkOpt == null)
		{
			return null;
		}
		return (linkOpt);
	}

	private CompSelectionTracker findComp(IntPoint p)
	{
		return (this.findComp(p, false));
	}

	/// <summary>
	/// Returns the tracker at p on the page under it, searching the page vector from the end
	/// backwards so later entries win over earlier ones at the same point. Only visible components
	/// count. Report type 4 finds nothing unless bRButtonUp is set. With bRButtonUp, the first
	/// visible hit is returned with no further filter.
	/// </summary>
	private CompSelectionTracker findComp(IntPoint p, bool bRButtonUp)
	{
		PageCompVector pageWcomp = (this.FindWrappingCompVector(this.reportView.FindPageIn(p.xT3Q, p.xU3Q)));
		if (pageWcomp == null)
		{
			return null;
		}
		OZReportTemplate tempSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		int repType = tempSel.Xflbq();
		if (bRButtonUp == false && repType == 4)
		{
			return null;
		}
		int size = pageWcomp.size() - 1;
		// The point is converted once into this page's coordinates for the containment tests.
		zajZ cp = (this.reportView.translatePoint(pageWcomp.X5Bq(), p));
		CompSelectionTracker comp;
		for (int i = size; i >= 0; i--)
		{
			comp = pageWcomp.getElementAt(i);
			if (comp.contains(cp.xT3Q, cp.xU3Q) && comp.X4Bq().IsMultiScreenVisible(comp.X4Bq().xmjbQ.Xwlbq()))
			{
				if (bRButtonUp)
				{
					return comp;
				}
				// Type 2 wants editable, movable or changeable components, type 0 also accepts
				// linkable ones, and type 1 only linkable ones; other types accept any visible
				// hit. A rejected hit lets the search go on to the components beneath.
				if (repType == 2)
				{
					if (!(comp.X4Bq().isEditable() || comp.X4Bq().isMovable() || comp.X4Bq().isChangeable()))
					{
						continue;
					}
				}
				else if (repType == 0)
				{
					if (!(comp.X4Bq().isEditable() || comp.X4Bq().isMovable() || comp.X4Bq().isChangeable() || comp.X4Bq().isLinkable()))
					{
						continue;
					}
				}
				else if (repType == 1)
				{
					if (!comp.X4Bq().isLinkable())
					{
						continue;
					}
				}
				return (comp);
			}
		}
		return (null);
	}

	/// <summary>
	/// Clears the whole selection and hides the popup. The view is refreshed after the selected
	/// flags are cleared but before the list is emptied. In memo mode the view cursor is not reset,
	/// so the cross cursor stays. The memo page is forgotten, and the accessible text is cleared
	/// when asked and not in total-in-page mode.
	/// </summary>
	public void deselectAll(bool bUpdateAccessible)
	{
		if (this.contextMenu != null)
		{
			this.contextMenu.hidePopupMenu();
		}
		CompSelectionTracker comp = null;
		int size = this.selection.size();
		for (int i = 0; i < size; i++)
		{
			comp = this.selection.getElementAt(i);
			comp.setSelected(false);
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
		this.selection.removeAllElements();
		this.currentCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
		if (this.addMemoMode == 0)
		{
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
		}

		this.memoPage = null;
		if (bUpdateAccessible && !this.reportView.IsAccessible_TotalInPage())
		{
			this.reportView.UpdateAccessible("");
		}
	}

	/// <summary>
	/// Drops the link highlight and shrinks linkRect to zero width and height at its left-top
	/// corner.
	/// </summary>
	private void ClearLinkHighlight()
	{
		if (this.linkHighlighted)
		{
			this.linkHighlighted = false;
			this.linkRect.xDibQ = this.linkRect.xCibQ;
			this.linkRect.xFibQ = this.linkRect.xEibQ;
		}
	}

	/// <summary>
	/// Commits the gesture recorded by the press and the drags according to execMode, then resets
	/// execMode to 0. Moves and resizes write back geometry from the tracker. Rubber bands select
	/// what they enclose and may follow a chart link, and the memo codes create the new shape.
	/// Nothing happens in edit mode.
	/// </summary>
	public void OnLButtonUp(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint p)
	{
		oz.viewer.util.OZCJson pObj = new oz.viewer.util.OZCJson();

		if (this.editMode)
		{
			return;
		}

		OZList<zajZ> previousPoints = null;
		zajZ point = new zajZ();
		new zajZ();
		IntPoint lp = new IntPoint();
		new IntPoint();
		int nSize = 0;
		// execMode 0, a plain click that needs no commit, falls to default and does nothing.
		switch (this.execMode)
		{
		case 2:
			string curTreeTopItemName;
			int type;
			this.tracker.@remove(g);
			previousPoints = new OZList<zajZ>();
			// The new left-top points come back in view coordinates in selection order, because
			// startMove built the tracker rectangles from the selection.
			this.tracker.getLeftTopArray(previousPoints);
			nSize = this.selection.size();
			for (int i = 0; i < nSize; i++)
			{
				CompSelectionTracker comp = this.selection.getElementAt(i);
				OZPage curPage = comp.X5Bq();
				IntPoint tmp = new IntPoint();
				tmp.xT3Q = (int) previousPoints.GetAt(i).xT3Q;
				tmp.xU3Q = (int) previousPoints.GetAt(i).xU3Q;
				// Each point is translated into its own page's coordinates before it becomes the
				// new left and top.
				zajZ newPoint = (this.reportView.translatePoint(curPage, tmp));
				comp.setLeft(newPoint.xT3Q);
				comp.setTop(newPoint.xU3Q);
				// Each component sends a MoveComp action with its new box, the report name and its
				// name. Its type word covers types 23, 24, 25, 49, 44, 45, 32, 33, 34 and 30 and
				// is empty for other types.
				if (this.mainFrame != null && this.mainFrame.isUserActionCommand())
				{
					pObj.StringEmpty();
					pObj.setAttribute("xpos", comp.getLeft());
					pObj.setAttribute("ypos", comp.getTop());
					pObj.setAttribute("width", comp.getWidth());
					pObj.setAttribute("height", comp.getHeight());
					curTreeTopItemName = this.reportView.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
					pObj.setAttribute("reportname", curTreeTopItemName);
					type = comp.getType();
					if (type == 23)
					{
						pObj.setAttribute("comptype", "rect");
					}
					else if (type == 24)
					{
						pObj.setAttribute("comptype", "circle");
					}
					else if (type == 25)
					{
						pObj.setAttribute("comptype", "line");
					}
					else if (type == 49)
					{
						pObj.setAttribute("comptype", "arrow");
					}
					else if (type == 44)
					{
						pObj.setAttribute("comptype", "label");
					}
					else if (type == 45)
					{
						pObj.setAttribute("comptype", "note");
					}
					else if (type == 32)
					{
						pObj.setAttribute("comptype", "crosstab");
					}
					else if (type == 33)
					{
						pObj.setAttribute("comptype", "crosstab2");
					}
					else if (type == 34)
					{
						pObj.setAttribute("comptype", "chart");
					}
					else if (type == 30)
					{
						pObj.setAttribute("comptype", "ozgroupdatalabel");
					}
					else
					{
						pObj.setAttribute("comptype", "");
					}
					pObj.setAttribute("compname", this.selection.getElementAt(i).X4Bq().getName());
					this.mainFrame.UserActionCommand("MoveComp", pObj.GetString());
				}
				comp.X5Bq().setNeedWritePage(true);
			}
			this.reportView.setEditMode(this.editMode);
			this.reportView.update();
			// EndMove clears isMoving, so the next drag calls startMove again.
			this.EndMove();
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
			break;
		// A Ctrl-click on a selected component without a drag removes it from the selection.
		case 1:
		{
			this.deselect(this.currentComp);
			break;
		}
		case 3:
		{
			this.tracker.@remove(g);
			OZList<CompSelectionTracker> list = new OZList<CompSelectionTracker>();
			// Rubber band: the tracker rectangle, in view coordinates, is converted to the
			// coordinates of the page under the press point.
			IntRect rect = (this.tracker.XvBq());
			PageCompVector pageWcomp = (this.FindWrappingCompVector(this.reportView.FindPageIn(this.pressPoint.xT3Q, this.pressPoint.xU3Q)));
			nSize = pageWcomp != null ? pageWcomp.size() : 0;
			CompSelectionTracker comp;
			CompSelectionTracker selectedChart = null;
			for (int i = 0; i < nSize; i++)
			{
				comp = pageWcomp.getElementAt(i);
				zbjZ tmpBounds = (this.reportView.translateBounds(comp.X5Bq(), new zbjZ(rect.xCibQ, rect.xEibQ, rect.xDibQ, rect.xFibQ)));
				// Only trackers that lie fully inside the band are selected.
				if (comp.included(tmpBounds) == true)
				{
					list.Add(pageWcomp.getElementAt(i));
				}
				// The first chart the band merely overlaps is remembered. X and Y are its left and
				// top, W and H its right and bottom. A chart at 10,10 sized 100 by 50 spans
				// 10..110 and 10..60, so a band 100..200 by 50..80 overlaps it.
				if (selectedChart == null && comp.getType() == 34)
				{
					OZCBaseComponent chartmp = comp.X4Bq();
					double X = chartmp.getLeft();
					double Y = chartmp.getTop();
					double W = X + chartmp.getWidth();
					double H = Y + chartmp.getHeight();
					if (!(tmpBounds.xCibQ >= W || tmpBounds.xDibQ <= X || tmpBounds.xEibQ >= H || tmpBounds.xFibQ <= Y))
					{
						selectedChart = comp;
					}
				}
			}
			// Selects with bDrag true, so each added tracker sends a Drag action.
			this.select(list, true);
			list.RemoveAll();
			list = null;
			if (selectedChart != null)
			{
				OZCBaseComponent chmp = selectedChart.X4Bq();
				zbjZ tbounds2 = (this.reportView.translateBounds(selectedChart.X5Bq(), new zbjZ(rect.xCibQ, rect.xEibQ, rect.xDibQ, rect.xFibQ)));
				// The chart resolves a link from the whole band rectangle; an event link gets the
				// chart's name before it is followed.
				OZLinkOption tLinkOpt = (((OZPageChart)chmp).getLinkOpt(tbounds2));
				if (tLinkOpt != null)
				{
					if (97 == tLinkOpt.getType())
					{
						tLinkOpt.xWZbQ = chmp.getName();
					}
					this.onLink_internal(tLinkOpt);
				}
			}
			break;
		}
		// A click on an already selected component with no drag makes it the only selection.
		case 4:
		{
			this.selectOne(this.currentComp, false);
			break;
		}
		case 5:
		{
			this.tracker.@remove(g);
			// Resize: the tracker's final point, in view coordinates, is converted to page
			// coordinates and applied to the handle side recorded at press time.
			point = (this.tracker.XuBq());
			lp.xT3Q = (int) point.xT3Q;
			lp.xU3Q = (int) point.xU3Q;
			this.selection.getElementAt(0).resize(this.resizeSide, this.reportView.translatePoint(this.selection.getElementAt(0).X5Bq(), lp));
			this.selection.getElementAt(0).X5Bq().setNeedWritePage(true);
			this.reportView.setEditMode(this.editMode);
			this.reportView.update();
			// An open caption editor is resized to match the new component box.
			if (this.xbbbQ != null)
			{
				if (this.xbbbQ.XGBq())
				{
					IntRect rt = new IntRect();
					this.xbbbQ.GetRect(rt);

					this.CalculateRect(ref rt);
					this.xbbbQ.SetRect(rt);
				}
			}

			// The resize is reported as a MoveComp action with the new box, the same as a move.
			if (this.mainFrame != null && this.mainFrame.isUserActionCommand())
			{
				pObj.StringEmpty();
				pObj.setAttribute("xpos", this.selection.getElementAt(0).getLeft());
				pObj.setAttribute("ypos", this.selection.getElementAt(0).getTop());
				pObj.setAttribute("width", this.selection.getElementAt(0).getWidth());
				pObj.setAttribute("height", this.selection.getElementAt(0).getHeight());
				curTreeTopItemName = this.reportView.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
				pObj.setAttribute("reportname", curTreeTopItemName);
				type = this.selection.getElementAt(0).getType();
				if (type == 23)
				{
					pObj.setAttribute("comptype", "rect");
				}
				else if (type == 24)
				{
					pObj.setAttribute("comptype", "circle");
				}
				else if (type == 25)
				{
					pObj.setAttribute("comptype", "line");
				}
				else if (type == 49)
				{
					pObj.setAttribute("comptype", "arrow");
				}
				else if (type == 44)
				{
					pObj.setAttribute("comptype", "label");
				}
				else if (type == 45)
				{
					pObj.setAttribute("comptype", "note");
				}
				else if (type == 32)
				{
					pObj.setAttribute("comptype", "crosstab");
				}
				else if (type == 33)
				{
					pObj.setAttribute("comptype", "crosstab2");
				}
				else if (type == 34)
				{
					pObj.setAttribute("comptype", "chart");
				}
				else if (type == 30)
				{
					pObj.setAttribute("comptype", "ozgroupdatalabel");
				}
				else
				{
					pObj.setAttribute("comptype", "");
				}
				pObj.setAttribute("compname", this.selection.getElementAt(0).X4Bq().getName());
				this.mainFrame.UserActionCommand("MoveComp", pObj.GetString());
			}
			break;
		}
		// Memo codes: the shape spans from the press point to the release point.
		case xEabQ: // ADD memo Here
			this.AddMemoAndShape(g, p, this.pressPoint, "AddMemo");
			break;
		case xHabQ: // ADD Line Here
			this.AddMemoAndShape(g, p, this.pressPoint, "AddLine");
			break;
		case xIabQ: // ADD Arrow Here
			this.AddMemoAndShape(g, p, this.pressPoint, "AddArrow");
			break;
		case xFabQ: // ADD Rectangle Here
			this.AddMemoAndShape(g, p, this.pressPoint, "AddRectangle");
			break;
		case xGabQ: // ADD Circle Here
			this.AddMemoAndShape(g, p, this.pressPoint, "AddCircle");
			break;
		default:
		{
			break;
		}
		}
		if (previousPoints != null)
		{
			nSize = previousPoints.GetCount();
			for (int i = 0; i < nSize; i++)
			{
				zajZ p1 = previousPoints.GetAt(i);
				if (p1 != null)
				{
					p1 = null;
				}
			}
			previousPoints.RemoveAll();
			previousPoints = null;
		}
		// Reset, so the next gesture starts with no pending action.
		this.execMode = 0;
		// In chart edit mode the view is refreshed after every release.
		if (this.chartEditMode)
		{
			this.reportView.setEditMode(this.editMode);
			this.reportView.update();
		}
		if (this.currentComp == null)
		{
			return;
		}
		if (this.execMode == 4 && this.currentComp.X4Bq().isLinkable() == true)
		{
			this.onLink(p);
		}
	}

	/// <summary>
	/// Ends a memo drag. It removes the outline, creates the label or shape from the press point
	/// curPoint to the release point p, leaves memo mode, and reports the action with the shape's
	/// start in page coordinates. width and height are raw view-coordinate differences and can be
	/// negative: a press at 200,150 and a release at 120,180 give width -80 and height 30.
	/// </summary>
	private void AddMemoAndShape(OZGraphics g, IntPoint p, IntPoint curPoint, string strUserAction)
	{
		zajZ point = new zajZ();
		IntPoint _s = new IntPoint();

		this.tracker.@remove(g);
		point.xT3Q = p.xT3Q;
		point.xU3Q = p.xU3Q;
		point = this.tracker.makeCheckedPoint(point);

		_s.xT3Q = curPoint.xT3Q;
		_s.xU3Q = curPoint.xU3Q;

		OZPage curPage = null;
		// The label path also selects the new label and opens its caption editor before memo mode
		// is left.
		if (strUserAction == "AddMemo")
		{
			curPage = (this.addMemoLabel(_s, p));
		}
		else if (strUserAction == "AddLine" || strUserAction == "AddArrow" || strUserAction == "AddRectangle" || strUserAction == "AddCircle")
		{
			curPage = (this.addShape(_s, p, strUserAction));
		}
		// Leaving memo mode resets the cursor and clears currentComp and memoPage.
		this.setAddMemoMode(0);
		if (curPage != null && this.mainFrame != null && this.mainFrame.isUserActionCommand())
		{
			oz.viewer.util.OZCJson pObj = new oz.viewer.util.OZCJson();
			zajZ _newPS = (this.reportView.translatePoint(curPage, _s));
			pObj.StringEmpty();
			pObj.setAttribute("xpos", _newPS.xT3Q);
			pObj.setAttribute("ypos", _newPS.xU3Q);
			pObj.setAttribute("width", p.xT3Q - curPoint.xT3Q);
			pObj.setAttribute("height", p.xU3Q - curPoint.xU3Q);
			string curTreeTopItemName = this.reportView.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			pObj.setAttribute("reportname", curTreeTopItemName);
			this.mainFrame.UserActionCommand(strUserAction, pObj.GetString());
		}
	}

	/// <summary>
	/// Follows the link under p on currentComp at release time; event links get the component's
	/// name first.
	/// </summary>
	private void onLink(IntPoint p)
	{
		zajZ ptr = (this.reportView.translatePoint(this.currentComp.X5Bq(), p));
		OZLinkOption linkOpt = this.currentComp.X4Bq().getLinkOpt(ptr.xT3Q, ptr.xU3Q);
		if (linkOpt == null)
		{
			return;
		}
		if (97 == linkOpt.getType())
		{
			linkOpt.xWZbQ = this.currentComp.X4Bq().getName();
		}
		this.onLink_internal(linkOpt);
	}

	/// <summary>
	/// Creates a line, arrow, rectangle or circle memo on the page under the start point, styled
	/// from the document's matching options. Both ends are translated into that page's coordinates
	/// and normalised to a box: start 50,40 and end 20,90 give left 20, top 40, width 30, height
	/// 50. Returns the page, or null when the start is outside every page.
	/// </summary>
	private OZPage addShape(IntPoint _s, IntPoint _e, string strUserAction)
	{
		OZPage curPage = (this.reportView.FindPageIn(_s.xT3Q, _s.xU3Q));
		if (curPage == null)
		{
			return null;
		}
		zajZ ps = (this.reportView.translatePoint(curPage, _s));
		zajZ pe = (this.reportView.translatePoint(curPage, _e));

		OZCBaseComponent comp = null;
		if (strUserAction == "AddLine")
		{
			comp = new OZXMemoLine(curPage);
			oz.viewer.opt.OZCViewerOptLine pOpt = this.reportView.GetDocument().GetOptAll().GetOptLine();
			this.ChangeLineProperties((OZXMemoLine)comp, pOpt);
		}
		else if (strUserAction == "AddArrow")
		{
			comp = (new OZCMemoArrow(curPage));
			oz.viewer.opt.OZCViewerOptArrow pOpt = this.reportView.GetDocument().GetOptAll().GetOptArrow();
			this.ChangeArrowProperties((OZCMemoArrow)comp, pOpt);
		}
		else if (strUserAction == "AddRectangle")
		{
			comp = new OZXMemoRectangle(curPage);
			oz.viewer.opt.OZCViewerOptRectangle pOpt = this.reportView.GetDocument().GetOptAll().GetOptRectangle();
			this.ChangeRectangleProperties((OZXMemoRectangle)comp, pOpt);
		}
		else if (strUserAction == "AddCircle")
		{
			comp = (new OZXMemoCircle(curPage));
			oz.viewer.opt.OZCViewerOptCircle pOpt = this.reportView.GetDocument().GetOptAll().GetOptCircle();
			this.ChangeCircleProperties((OZXMemoCircle)comp, pOpt);
		}

		comp.setLeft(ps.xT3Q < pe.xT3Q ? ps.xT3Q : pe.xT3Q);
		comp.setTop(ps.xU3Q < pe.xU3Q ? ps.xU3Q : pe.xU3Q);
		double width = System.Math.Abs(pe.xT3Q - ps.xT3Q);
		comp.setWidth(width);
		double height = System.Math.Abs(pe.xU3Q - ps.xU3Q);
		comp.setHeight(height);

		// The page is marked as holding memos and as needing a rewrite, so the new shape is kept.
		curPage.addComponent(comp);
		curPage.setHasMemo(true);
		curPage.setNeedWritePage(true);
		PageCompVector svPg = null;
		// In concat page or preview mode the same page object can be wrapped by several documents'
		// views, so each view that wraps it gets its own tracker for the shape.
		if (this.mainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || this.mainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
		{
			int docCnt = this.mainFrame.m_wndContainer.GetSize();
			for (int i = 0; i < docCnt; i++)
			{
				oz.viewer.doc.OZCViewerReportDoc tDoc = this.mainFrame.m_wndContainer.GetAt(i).GetDocument();
				svPg = tDoc.GetReportView().eventHandler.FindWrappingCompVector(curPage);
				if (svPg != null)
				{
					CompSelectionTracker uiComp = new CompSelectionTracker(curPage, comp);
					svPg.add(uiComp);
				}
				tDoc.GetReportView().setEditMode(this.editMode);
			}
		}
		else
		{
			// Otherwise only this handler's vector for the page gets the tracker; the new shape is
			// not selected.
			svPg = this.FindWrappingCompVector(curPage);
			if (svPg != null)
			{
				CompSelectionTracker uiComp = new CompSelectionTracker(curPage, comp);
				svPg.add(uiComp);
			}
			this.reportView.setEditMode(this.editMode);
		}
		this.reportView.update();
		return curPage;
	}

	/// <summary>
	/// Creates a label memo like addShape but styled from the label options. The new tracker is
	/// selected and the caption editor is opened on it, so the user can type at once.
	/// </summary>
	private OZPage addMemoLabel(IntPoint _s, IntPoint _e)
	{
		OZPage curPage = (this.reportView.FindPageIn(_s.xT3Q, _s.xU3Q));
		if (curPage == null)
		{
			return null;
		}
		zajZ ps = (this.reportView.translatePoint(curPage, _s));
		zajZ pe = (this.reportView.translatePoint(curPage, _e));

		zMmZ newLabel = new zMmZ(curPage);
		oz.viewer.opt.COptLabel pOptLabel = this.reportView.GetDocument().GetOptAll().GetOptLabel();
		this.ChangeLabelProperties(newLabel, pOptLabel);
		newLabel.setLeft(ps.xT3Q < pe.xT3Q ? ps.xT3Q : pe.xT3Q);
		newLabel.setTop(ps.xU3Q < pe.xU3Q ? ps.xU3Q : pe.xU3Q);
		double width = System.Math.Abs(pe.xT3Q - ps.xT3Q);
		newLabel.setWidth(width);
		double height = System.Math.Abs(pe.xU3Q - ps.xU3Q);
		newLabel.setHeight(height);

		curPage.addComponent(newLabel);
		curPage.setHasMemo(true);
		curPage.setNeedWritePage(true);
		PageCompVector svPg = null;
		if (this.mainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || this.mainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
		{
			int docCnt = this.mainFrame.m_wndContainer.GetSize();
			for (int i = 0; i < docCnt; i++)
			{
				oz.viewer.doc.OZCViewerReportDoc tDoc = this.mainFrame.m_wndContainer.GetAt(i).GetDocument();
				// In concat mode each view wrapping the page gets a tracker, and currentComp ends
				// up as the last one added.
				svPg = tDoc.GetReportView().eventHandler.FindWrappingCompVector(curPage);
				if (svPg != null)
				{
					CompSelectionTracker uiComp = new CompSelectionTracker(curPage, newLabel);
					svPg.add(uiComp);
					this.currentComp = uiComp;
					this.select(this.currentComp);
				}
				tDoc.GetReportView().setEditMode(this.editMode);
			}
		}
		else
		{
			svPg = this.FindWrappingCompVector(curPage);
			if (svPg != null)
			{
				CompSelectionTracker uiComp = new CompSelectionTracker(curPage, newLabel);
				svPg.add(uiComp);
				this.currentComp = uiComp;
				this.select(this.currentComp);
			}
			this.reportView.setEditMode(this.editMode);
		}
		this.reportView.update();
		this.EditSelectedComp();
		return curPage;
	}

	/// <summary>
	/// Both list overloads lead to the three-argument select with update true; this one also sends
	/// Drag actions.
	/// </summary>
	private void select(OZList<CompSelectionTracker> list)
	{
		this.select(list, true);
	}

	private void select(OZList<CompSelectionTracker> pPtr, bool bDrag)
	{
		this.select(pPtr, true, bDrag);
	}

	/// <summary>
	/// Adds several trackers to the selection while keeping it on one page. The page comes from the
	/// current first selection or, if the selection is empty, from the first accepted tracker.
	/// Trackers that are already selected, invisible or on another page are skipped. The view is
	/// refreshed only when update is true and at least one tracker joined the list.
	/// </summary>
	private void select(OZList<CompSelectionTracker> pPtr, bool update, bool bDrag)
	{
		if (pPtr.GetCount() == 0)
		{
			return;
		}
		CompSelectionTracker comp = null;
		bool isSelected = false;
		OZPage oldPage = null;
		if (this.selection.size() > 0)
		{
			oldPage = this.selection.getElementAt(0).X5Bq();
		}
		bool bExecuteUserActionCommand = false;
		if (this.mainFrame != null && this.mainFrame.isUserActionCommand())
		{
			bExecuteUserActionCommand = true;
		}
		int size = pPtr.GetCount();
		for (int i = 0; i < size; i++)
		{
			comp = pPtr.ElementAt(i);
			if (this.selection.contains(comp) == true)
			{
				continue;
			}
			if (comp.X4Bq().IsMultiScreenVisible(comp.X4Bq().xmjbQ.Xwlbq()) == false)
			{
				continue;
			}
			if (oldPage != null)
			{
				if (unchecked((object)oldPage) != unchecked((object)comp.X5Bq()))
				{
					continue;
				}
			}
			else
			{
				oldPage = comp.X5Bq();
			}
			// The tracker is marked selected even when X9Bq() keeps it out of the list.
			comp.setSelected(true);
			if (comp.X4Bq().X9Bq())
			{
				this.selection.add(comp);
				isSelected = true;
			}
			// With bDrag, a Drag action is sent for every tracker that reaches this point, whether
			// or not it joined the list.
			if (bExecuteUserActionCommand)
			{
				if (bDrag)
				{
					this.CallUserActionCommand(comp, "Drag");
				}
			}
		}
		if (isSelected)
		{
			if (update)
			{
				this.reportView.setEditMode(this.editMode);
				this.reportView.update();
			}
		}
	}

	/// <summary>
	/// Removes one tracker from the selection without deleting it, since it still belongs to its
	/// page vector.
	/// </summary>
	private void deselect(CompSelectionTracker comp)
	{
		comp.setSelected(false);
		this.selection.removeElement_NoDelete(comp);
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
		this.currentCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
		this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
	}

	/// <summary>
	/// Ends a move, so the next drag starts a new one and the next release has no pending action.
	/// </summary>
	private void EndMove()
	{
		this.isMoving = false;
		this.execMode = 0;
	}

	/// <summary>
	/// Follows a left drag. After the guards (edit mode, outside input mode, a press outside a
	/// page, report types 1 and 4), it extends a text selection for type 3, draws the memo outline
	/// in memo mode, or forwards to chart editing. Otherwise pressState chooses between a rubber
	/// band, moving the selection and resizing. Drags after a right press or a link press do
	/// nothing.
	/// </summary>
	public void OnMouseDrag(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint p)
	{
		// Reapplies currentCursor when the panel's cursor is of another runtime type.
		if( this.reportView.thisPanel.XAucq().GetType().Equals( this.currentCursor.GetType() ) == false ) 
		{
			this.reportView.setCursor( this.currentCursor );
		}
		if( this.editMode )
		{
			return;
		}

		bool bChartStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		if( !bChartStopState )
		{
			return;
		}

		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		int repType = tmpSel.Xflbq();

		if( this.pressOutsidePage || repType == 1 || repType == 4 )
		{
			return;
		}

		if( repType == 3 )
		{
			if( this.selStartPage >= 0 )
			{
				this.reportView.setCursor( oz.viewer.ui.item.OZUIConst.textCursor );

				// Drag direction in degrees, negated. A drag along the positive first axis gives 0
				// and the opposite one -180. With selLineAngle 0 the first is within 90 degrees
				// and runs forward; the second does not.
				double tempmpRad = -(System.Math.Atan2(p.xU3Q - this.pressPoint.xU3Q, p.xT3Q - this.pressPoint.xT3Q) * 180.0 / (System.Math.PI));
				bool bFilpForward = System.Math.Abs(this.selLineAngle - tempmpRad) <= 90.0;

				OZPage findPage = (this.reportView.FindPageIn(p.xT3Q, p.xU3Q));
				// Outside every page the selection ends on the start page: a forward drag runs to
				// the end (-1, -1), a backward one back to the start (0, 0).
				if( findPage == null )
				{
					this.selEndPage = this.selStartPage;
					if( bFilpForward )
					{
						this.selEndLine = -1;
						this.selEndChar = -1;
					}
					else
					{
						this.selEndLine = 0;
						this.selEndChar = 0;
					}
					return;
				}
				PageCompVector pageWcomp = (this.FindWrappingCompVector(findPage));
				if( pageWcomp != null )
				{
					zajZ _e = (this.reportView.translatePoint(findPage, p));
					// The press point is translated into the current page's coordinates, so the
					// bounding box below spans the press and the cursor on this page.
					zajZ _s = (this.reportView.translatePoint(findPage, this.pressPoint));
				
					zbjZ p2DBound = new zbjZ();
					p2DBound.xCibQ = zyuZ.__min(_e.xT3Q, _s.xT3Q);
					p2DBound.xEibQ = zyuZ.__min(_e.xU3Q, _s.xU3Q);
					p2DBound.xDibQ = zyuZ.__max(_e.xT3Q, _s.xT3Q);
					p2DBound.xFibQ = zyuZ.__max(_e.xU3Q, _s.xU3Q);

					// The start line is passed as a hint only while the cursor is still on the
					// start page; otherwise -1.
					int initCompIdx = -1;
					if( this.selStartPage == findPage.XOfbq() )
					{
						initCompIdx = this.selStartLine;
					}

					// A negative line from findEndTextLineIndex leaves the end unchanged and skips
					// the repaint.
					IntPoint _eLineIdx = (pageWcomp.xpcbQ.findEndTextLineIndex(p2DBound, _e, initCompIdx, this.selStartChar, bFilpForward));

					if( _eLineIdx.xT3Q >= 0 )
					{
						this.selEndPage = findPage.XOfbq();
						this.selEndLine = _eLineIdx.xT3Q;
						this.selEndChar = _eLineIdx.xU3Q;
						this.reportView.Invalidate();
					}
				}
			}
			return;
		}

		// Memo mode hands addMemoMode to execMode so the release knows which shape to create.
		if( this.addMemoMode != 0 )
		{
			this.execMode = this.addMemoMode;
			this.reportView.setCursor( oz.viewer.ui.item.OZUIConst.defaultCursor );
			this.tracker.drawTo(g, new zajZ(p.xT3Q, p.xU3Q));
			if( this.currentCursor.GetType().Equals( oz.viewer.ui.item.OZUIConst.defaultCursor.GetType() ) == false ) 
			{			
				this.reportView.setCursor( oz.viewer.ui.item.OZUIConst.defaultCursor );
				this.currentCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
			}

			return;
		}
		if( this.rButtonPressed || this.ignoreDrag )
		{
			return;
		}

		if( bChartStopState )
		{
			if( IsChartEditing() )
			{
				this.onChartEdit("mouseDragged", p, flag);
				return;
			}
		}
		
		// pressState 0 turns the drag into a rubber band, which the release commits as execMode 3.
		if( this.pressState == 0 ) // contains none
		{
			this.execMode = 3;
			this.tracker.drawTo(g, new zajZ(p.xT3Q, p.xU3Q));
			return;
		}
		else if( this.pressState == 2 || this.pressState == 1 )
		{
			// The first drag of a move builds the tracker outlines; a selection with no movable
			// tracker ends the move.
			if( this.isMoving == false )
			{
				if( this.startMove(g) == false )
				{
					return;
				}
			}
			this.tracker.moveTo(g, new zajZ(p.xT3Q, p.xU3Q));
		}
		else if( this.pressState == 3 )
		{
			this.reportView.setCursor( this.currentCursor );
			this.tracker.resizeTo(g, new zajZ(p.xT3Q, p.xU3Q));
		}
	}

	/// <summary>
	/// Returns the topmost visible input-control tracker at p, searching the page vector from the
	/// end. Non-input components are passed over because is_only_nonic stays true.
	/// </summary>
	private CompSelectionTracker FindCommentComp(IntPoint p)
	{
		PageCompVector pageWcomp = (this.FindWrappingCompVector(this.reportView.FindPageIn(p.xT3Q, p.xU3Q)));
		if (pageWcomp == null)
		{
			return null;
		}
		int size = pageWcomp.size() - 1;
		CompSelectionTracker comp;
		zajZ cp = (this.reportView.translatePoint(pageWcomp.X5Bq(), p));
		bool is_only_nonic = true;
		for (int i = size; i >= 0; i--)
		{
			comp = pageWcomp.getElementAt(i);
			if (!(comp.contains(cp.xT3Q, cp.xU3Q) && comp.X4Bq().IsMultiScreenVisible(comp.X4Bq().xmjbQ.Xwlbq())))
			{
				continue;
			}
			if (is_only_nonic && !InputComponentTypes.isOneICType(comp.X4Bq().getType()))
			{
				continue;
			}
			return (comp);
		}
		return (null);
	}

	/// <summary>
	/// Updates cursor, link highlight, tooltip and status text as the pointer moves. Comment mode,
	/// memo mode and text mode each pick the cursor and return. Otherwise preProcessMouseMove
	/// handles hover, and the cursor then follows the selection. A movable single selection shows
	/// its handle cursor, the inside of a selected tracker shows the body cursor (getCursorOf(8)),
	/// and anywhere else gets the default.
	/// </summary>
	public void OnMouseMove(OZGraphics g, System.Windows.Input.ModifierKeys flag, IntPoint p)
	{
		if (this.currentCursor != this.lastCursor)
		{
			this.lastCursor = this.currentCursor;
			this.reportView.setCursor(this.currentCursor);
		}
		if (this.editMode)
		{
			return;
		}

		bool bChartStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		// Outside input mode only comment pens 3 and 4 change anything: the cursor is cleared over
		// an input control.
		if (!bChartStopState)
		{
			int selPen = this.mainFrame.GetGlobalOptAll().GetOptComment().GetSelectedPen();
			if (selPen == 3 || selPen == 4)
			{
				CompSelectionTracker comp = (this.FindCommentComp(p));
				if (comp != null)
				{
					this.reportView.setCursor(null);
				}
			}
			return;
		}
		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		int repType = tmpSel.Xflbq();

		if (this.addMemoMode != 0)
		{
			// Once a memo press has set memoPage, the cursor is judged against that page; before
			// that, against the page under the pointer. With no page at all, the later checks run.
			OZPage curPage = this.memoPage;
			if (curPage == null)
			{
				curPage = this.reportView.FindPageIn(p.xT3Q, p.xU3Q);
			}
			if (curPage != null)
			{
				zbjZ curBounds = (this.reportView.getPageBounds(curPage));
				if (p.xT3Q >= curBounds.xCibQ && p.xT3Q <= curBounds.xDibQ && p.xU3Q >= curBounds.xEibQ && p.xU3Q <= curBounds.xFibQ)
				{
					this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.crossCurosr);
				}
				else
				{
					this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
				}
				return;
			}
		}
		// Text mode shows the text cursor over a text line and leaves it unchanged elsewhere.
		if (repType == 3)
		{
			OZPage findPage = (this.reportView.FindPageIn(p.xT3Q, p.xU3Q));
			if (findPage == null)
			{
				return;
			}
			PageCompVector pageWcomp = (this.FindWrappingCompVector(findPage));
			if (pageWcomp != null)
			{
				zajZ ptr = (this.reportView.translatePoint(findPage, p));
				IntPoint lineIdx = (pageWcomp.xpcbQ.findTextLineIndex(ptr));
				if (lineIdx.xT3Q >= 0)
				{
					this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.textCursor);
				}
			}
			return;
		}

		this.preProcessMouseMove(p);

		// With no selection the cursor falls back to the default.
		int viewCompSize = this.selection.size();
		if (viewCompSize <= 0)
		{
			if (this.currentCursor.GetType().Equals( oz.viewer.ui.item.OZUIConst.defaultCursor.GetType() ) == false ) 
			{			
				this.reportView.setCursor( oz.viewer.ui.item.OZUIConst.defaultCursor );
				this.currentCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
			}
			return;
		}
		// Handle cursors appear only for a movable single selection, matching the resize test in
		// OnLButtonDown.
		if (viewCompSize == 1)
		{
			OZCBaseComponent _pOneOZCComp = (this.selection.getOZCCompAt(0));
			int _pSide = (this.selection.getElementAt(0).searchSide(this.reportView.getScale(this.selection.getElementAt(0).X5Bq()), this.reportView.translatePoint(this.selection.getElementAt(0).X5Bq(), p)));

			if( _pSide >= 0 && _pOneOZCComp.isMovable() == true ) 
			{
				System.Windows.Input.Cursor tmpCursor = this.selection.getElementAt(0).getCursorOf(_pSide);
				if (this.currentCursor != tmpCursor) 
				{			
					this.reportView.setCursor( tmpCursor );
					this.currentCursor = tmpCursor;
				}
				return;
			}
		}
		// Inside any selected tracker the cursor is the one for index 8.
		for (int i = 0; i < viewCompSize; i++)
		{
			if (this.selection.getElementAt(i).contains(this.reportView.translatePoint(this.selection.getElementAt(i).X5Bq(), p)))
			{
				System.Windows.Input.Cursor tmpCursor = this.selection.getElementAt(i).getCursorOf(8);
				if (this.currentCursor != tmpCursor) 
				{			
					this.reportView.setCursor( tmpCursor );
					this.currentCursor = tmpCursor;
				}
				return;
			}
		}

		if (this.currentCursor.GetType().Equals( oz.viewer.ui.item.OZUIConst.defaultCursor.GetType() ) == false ) 
		{			
			this.reportView.setCursor( oz.viewer.ui.item.OZUIConst.defaultCursor );
			this.currentCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
		}
	}

	/// <summary>
	/// Begins a move from the press point. The first movable tracker in the selection supplies the
	/// page; if there is none, the move is ended and false returned. Each selected tracker's
	/// rectangle is converted to view coordinates with that page, which holds because the selection
	/// stays on one page. The tracker then moves all the rectangles together within the page
	/// bounds.
	/// </summary>
	private bool startMove(OZGraphics g)
	{
		OZPage compPage = null;
		bool bCompIsMovable = false;
		int nSize;
		for (nSize = 0; nSize < this.selection.size(); nSize++)
		{
			if (this.selection.getElementAt(nSize).isMovable())
			{
				compPage = this.selection.getElementAt(nSize).X5Bq();
				bCompIsMovable = true;
				break;
			}
		}
		if (bCompIsMovable == false)
		{
			EndMove();
			return false;
		}
		this.isMoving = true;
		// execMode 2 makes the release write the new positions back.
		this.execMode = 2;
		OZList<zbjZ> compRectArr = new OZList<zbjZ>();
		// getCompRectArr returns the rectangles in selection order.
		this.selection.getCompRectArr(compRectArr);
		OZList<zbjZ> tmpRectArr = new OZList<zbjZ>();
		tmpRectArr.SetCount(compRectArr.GetCount());
		for (int i = 0; i < compRectArr.GetCount(); i++)
		{
			zbjZ compRect = compRectArr.GetAt(i);
			zbjZ tmpCompRect = new zbjZ(compRect.xCibQ, compRect.xEibQ, compRect.xDibQ, compRect.xFibQ);
			zbjZ reRect = (this.reportView.reverseBounds(compPage, tmpCompRect));
			zbjZ reCompRect = new zbjZ(reRect.xCibQ, reRect.xEibQ, reRect.xDibQ, reRect.xFibQ);
			tmpRectArr.SetAt(i, reCompRect);
		}
		// The outlines start at the press point and cannot leave compPage's bounds.
		this.tracker.moveFrom(g, new zajZ(this.pressPoint.xT3Q, this.pressPoint.xU3Q), tmpRectArr, this.reportView.getPageBounds(compPage));
		if (compRectArr != null)
		{
			for (int i = compRectArr.GetCount(), j = 0; j < i; j++)
			{
				zbjZ rc = compRectArr.GetAt(j);
				if (rc != null)
				{
					rc = null;
				}
			}
			compRectArr.RemoveAll();
			compRectArr = null;
		}

		return true;
	}

	/// <summary>
	/// Handles hover for the first page that has a visible component under p. It paints or clears
	/// the link highlight, updates the tooltip, and sends a status line through SENDMESSAGE(28).
	/// The line holds the type name plus the changeable, movable, editable and linkable flags.
	/// Returns that tracker, or null after clearing the highlight and tooltip when nothing is under
	/// the pointer on any page.
	/// </summary>
	private CompSelectionTracker preProcessMouseMove(IntPoint p)
	{
		OZCBaseComponent pOneOZCComp;
		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		int repType = tmpSel.Xflbq();
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			PageCompVector pageWcomp = this.pageCompVectors.GetAt(i);
			zajZ ptr = (this.reportView.translatePoint(pageWcomp.X5Bq(), p));
			int saveIndex = -1;
			bool isSaveCompLinkable = false;
			bool isSaveCompEditable = false;

			// First pass, for report types other than 3 and 4: find the topmost visible hit that
			// can act. That means linkable in types 0 and 1, or movable, editable or changeable in
			// types 2 and 0.
			if (repType != 3 && repType != 4)
			{
				for (int j = pageWcomp.size() - 1; j >= 0; j--)
				{
					if (pageWcomp.getElementAt(j).contains(ptr) == false)
					{
						continue;
					}
					pOneOZCComp = pageWcomp.getOZCCompAt(j);
					if (pOneOZCComp.IsMultiScreenVisible(pOneOZCComp.xmjbQ.Xwlbq()) == false)
					{
						continue;
					}
					isSaveCompLinkable = pOneOZCComp.isLinkable() && (repType == 0 || repType == 1);
					isSaveCompEditable = (pOneOZCComp.isMovable() || pOneOZCComp.isEditable() || pOneOZCComp.isChangeable()) && (repType == 2 || repType == 0);
					if (isSaveCompLinkable || isSaveCompEditable)
					{
						saveIndex = j;
						break;
					}
				}
			}

			// Without such a hit, currentCursor is restored before the plain hover pass.
			if (saveIndex < 0)
			{
				this.reportView.setCursor(this.currentCursor);
			}
			for (int j = pageWcomp.size() - 1; j >= 0; j--)
			{
				if (pageWcomp.getElementAt(j).contains(ptr) == false)
				{
					continue;
				}
				// When the first pass found a tracker that can act, it replaces the topmost hit,
				// so an inert component on top does not hide a link or an editable component
				// below.
				if (saveIndex > -1)
				{
					j = saveIndex;
				}
				pOneOZCComp = pageWcomp.getOZCCompAt(j);
				if (pOneOZCComp.IsMultiScreenVisible(pOneOZCComp.xmjbQ.Xwlbq()) == false)
				{
					continue;
				}

				if (pOneOZCComp.isLinkable() && (repType == 0 || repType == 1))
				{
					zbjZ tempLinkRect = pageWcomp.getElementAt(j).X1Bq();
					// Inside the current highlight rectangle the highlight is kept; charts (type
					// 34) are excluded from this test. Otherwise the highlight is repainted and
					// linkRect updated from X1Bq().
					bool bInsideLink = this.linkHighlighted && pOneOZCComp.getType() != 34 && this.linkRect.xCibQ <= ptr.xT3Q && ptr.xT3Q <= this.linkRect.xDibQ && this.linkRect.xEibQ <= ptr.xU3Q && ptr.xU3Q <= this.linkRect.xFibQ;
					if (!bInsideLink)
					{
						this.paintLink(pOneOZCComp.getType(), p);
						this.linkRect = tempLinkRect;
					}
				}
				else
				{
					this.ClearLinkHighlight();
				}

				string strTip;
				try
				{
					// Tooltip coordinates are relative to the component's left-top.
					strTip = pOneOZCComp.getTooltip(ptr.xT3Q - pOneOZCComp.getLeft(), ptr.xU3Q - pOneOZCComp.getTop());
					this.UpdateTooltipText(this.reportView, strTip, p);
				}
				catch (System.Exception e)
				{
					ViewerException.printStackTrace_Debug(e);
				}

				string str_comp_stat = "(" + oz.viewer.res.CStringResource.GetStringResource("61046") + "=";
				str_comp_stat = (str_comp_stat + this.GetBoolToString(pOneOZCComp.isChangeable()) + "), (");
				str_comp_stat = (str_comp_stat + oz.viewer.res.CStringResource.GetStringResource("61047") + "=");
				str_comp_stat = (str_comp_stat + this.GetBoolToString(pOneOZCComp.isMovable()) + "), (");
				str_comp_stat = (str_comp_stat + oz.viewer.res.CStringResource.GetStringResource("61048") + "=");
				str_comp_stat = (str_comp_stat + this.GetBoolToString(pOneOZCComp.isEditable()) + "), (");
				str_comp_stat = (str_comp_stat + oz.viewer.res.CStringResource.GetStringResource("61049") + "=");
				str_comp_stat = (str_comp_stat + this.GetBoolToString(pOneOZCComp.isLinkable()) + ")");
				// The type name resource comes from getNameOf. When that yields -1, the label's
				// paint type Xtcbq() is used instead, which casts the component to LabelComponent.
				int compType = InputComponentTypes.getNameOf(pOneOZCComp.getType());
				if (compType == -1)
				{
					compType = InputComponentTypes.getNameOf(((LabelComponent)pOneOZCComp).Xtcbq());
				}
				string str_comp_type = "";
				switch (compType)
				{
				case 23:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61053");
					break;
				}
				case 24:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61054");
					break;
				}
				case 25:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61055");
					break;
				}
				case 49:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61056");
					break;
				}
				case 34:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61057");
					break;
				}
				case 80:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61058");
					break;
				}
				case 1:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61059");
					break;
				}
				case 3:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61060");
					break;
				}
				case 4:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61061");
					break;
				}
				case 2:
				{
					str_comp_type = oz.viewer.res.CStringResource.GetStringResource("61062");
					break;
				}
				}
				str_comp_stat = str_comp_type + " : " + str_comp_stat;
				this.mainFrame.SENDMESSAGE(28, str_comp_stat);

				// Returns at the first hit; later pages are not examined.
				return pageWcomp.getElementAt(j);
			}
		}
		this.ClearLinkHighlight();
		this.UpdateTooltipText(this.reportView, "", p);

		return null;
	}

	private string GetBoolToString(bool b)
	{
		if (b)
		{
			return oz.viewer.res.CStringResource.GetStringResource("61050");
		}
		return oz.viewer.res.CStringResource.GetStringResource("61051");
	}

	/// <summary>
	/// Sets the panel tooltip only when the text differs from lastTooltip. An empty text returns
	/// early and leaves both the panel tooltip and lastTooltip unchanged.
	/// </summary>
	private void UpdateTooltipText(oz.viewer.view.OZCViewerReportView pageComp, string str_tip, IntPoint pt)
	{
		if (JavaStringMethods.equals(str_tip, this.lastTooltip) == false)
		{
			if (JavaStringMethods.length(str_tip) == 0)
			{
				return;
			}
			pageComp.thisPanel.setToolTipText(str_tip);
			this.lastTooltip = str_tip;
		}
	}

	/// <summary>
	/// Pushes the tooltip to the input control's own UI element.
	/// </summary>
	private void UpdateTooltipText(string str_tip, InputControlTracker comp)
	{
		comp.UpdateUIToolTipText(str_tip);
	}

	/// <summary>
	/// Chart components (type 34) are hit-tested with findComp and getLinkOpt at p, and the
	/// highlight is shown only over a link. Other linkable components are highlighted over their
	/// whole area.
	/// </summary>
	private void paintLink(int type, IntPoint p)
	{
		if (type == 34) // OZ_CHART
		{
			CompSelectionTracker comp = (this.findComp(p));
			OZLinkOption linkOpt = null;
			if (comp != null)
			{
				zajZ ptr = (this.reportView.translatePoint(comp.X5Bq(), p));
				linkOpt = comp.X4Bq().getLinkOpt(ptr.xT3Q, ptr.xU3Q);
			}
			if (linkOpt != null)
			{
				if (this.linkHighlighted == false)
				{
					this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.linkCursor);
					this.linkHighlighted = true;
				}
			}
			else
			{
				this.ClearLinkHighlight();
				this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
			}
		}
		else
		{
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.linkCursor);
			this.linkHighlighted = true;
		}
	}

	/// <summary>
	/// Starts a right-button gesture in input mode. Report type 3 keeps the text selection, which
	/// OnRButtonUp checks to enable item 14; other types clear it, and types 1 and 4 stop there. A
	/// press on an unselected component selects it alone (pressState 2), and a press on a selected
	/// one keeps the multi-selection (pressState 1). A press on empty space clears the selection.
	/// An event link with bit 2 of xZZbQ set is followed with button text Right.
	/// </summary>
	public void OnRButtonDown(System.Windows.Input.ModifierKeys flag, IntPoint p)
	{
		oz.viewer.opt.OZCViewerOptComment commOpt = (this.reportView.m_pMainFrame.GetGlobalOptAll().GetOptComment());
		if (commOpt.IsInputMode() == false)
		{
			return;
		}

		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		int repType = tmpSel.Xflbq();
		if (repType == 3)
		{ // OZ_TYPE_TEMPSEL_RUN
			this.reportView.setCursor(this.currentCursor);
			return;
		}
		this.selStartPage = -1;
		this.selStartLine = -1;
		this.selStartChar = -1;
		this.selEndPage = -1;
		this.selEndLine = -1;
		this.selEndChar = -1;

		if (repType == 1 || repType == 4)
		{ // OZ_TYPE_TEMPSEL_PRINTSELECT, OZ_TYPE_TEMPSEL_GUIDESELECT
			return;
		}
		// rButtonPressed makes OnMouseDrag ignore drags until the next left press.
		this.rButtonPressed = true;
		this.execMode = 0; // OZIC_EXEC_NONE
		this.pressPoint = p;

		this.currentComp = this.findComp(this.pressPoint);

		if (this.currentComp == null)
		{
			this.deselectAll(this.reportView.IsAccessible());
			this.pressState = 0;
		}
		else
		{
			if (!this.selection.contains(this.currentComp))
			{
				this.pressState = 2;
				this.selectOne(this.currentComp, false, false);
			}
			else
			{
				this.pressState = 1;
			}

			if (repType == 0 || repType == 1)
			{ // OZ_TYPE_RUN, OZ_TYPE_PRINTRUN
				OZLinkOption linkOpt = (this.getLinkOpt(p));
				if (linkOpt != null && 97 == linkOpt.getType() && (linkOpt.xZZbQ & 2) != 0)
				{ // handle only right click
					linkOpt.xWZbQ = this.currentComp.X4Bq().getName();
					linkOpt.x1ZbQ = "Right";
					this.onLink_internal(linkOpt);
				}
			}
		}
		this.reportView.SetFocus();
	}

	/// <summary>
	/// Builds and shows the context menu. With the popup option, menu 2 gets page, mode, view and
	/// text items, plus items for the component under the pointer. With a selection in input mode
	/// and report types other than 1, 3 and 4, component items are appended or loaded and enabled
	/// according to what the selection allows. The menu appears at p shifted by the scroll
	/// position.
	/// </summary>
	public void OnRButtonUp(System.Windows.Input.ModifierKeys flag, IntPoint p)
	{
		bool bChartStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		int repType = (this.reportView.GetDocument().GetTemplate().Xflbq());
		if (bChartStopState && this.currentComp != null)
		{
			if (repType == 0 || repType == 1)
			{
				OZLinkOption linkOpt = (this.getLinkOpt(p));
				// An event link that handles the right click (bit 2 of xZZbQ) and whose xYZbQ,
				// reported elsewhere as usepopupmenu, is false suppresses the menu.
				if (linkOpt != null && 97 == linkOpt.getType() && (linkOpt.xZZbQ & 2) != 0 && !linkOpt.xYZbQ)
				{
					return;
				}
			}
		}
		// The menu is reset before items are loaded or appended.
		this.contextMenu.init();
		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		bool usePopup = this.reportView.GetDocument().GetOptAll().GetOptApplet().GetUsePopupMenu();
		if (usePopup)
		{
			this.contextMenu.LoadMenu(2);
			int nPage = this.reportView.GetDocument().GetReportManager().GetCurrentPage();
			// Item 8 is disabled on the first page and item 9 on the last; with 5 pages, page
			// index 4 disables item 9.
			if (nPage == 0)
			{
				this.contextMenu.EnableMenuItem(8, false);
			}

			int totalPages = this.reportView.GetDocument().GetReportManager().GetTotalPages(true);
			if (nPage == totalPages - 1)
			{
				this.contextMenu.EnableMenuItem(9, false);
			}
			// The checked mode item follows input mode and report type 1, 2 or 3.
			if (bChartStopState == false)
			{
				this.contextMenu.CheckMenuItem(32929, true);
			}
			else
			{
				if (repType == 1)
				{ // OZ_TYPE_TEMPSEL_PRINTSELECT
					this.contextMenu.CheckMenuItem(32889, true);
				}
				else if (repType == 2)
				{ // OZ_TYPE_TEMPSEL_REVIEW
					this.contextMenu.CheckMenuItem(32890, true);
				}
				else if (repType == 3)
				{ // OZ_TYPE_TEMPSEL_RUN
					this.contextMenu.CheckMenuItem(32895, true);
				}
			}

			int viewMode = this.reportView.GetDocument().GetOptAll().GetOptApplet().GetViewMode();
			// View mode items are consecutive: mode 100 checks 32876 and mode 102 checks 32878.
			this.contextMenu.CheckMenuItem(32876 + (viewMode - 100), true);
			int viewStyle = this.reportView.GetDocument().GetOptAll().GetOptApplet().GetPageDisplay();
			if (viewStyle == 1)
			{
				this.contextMenu.CheckMenuItem(32881, true);
			}
			else if (viewStyle == 17)
			{
				this.contextMenu.CheckMenuItem(32882, true);
			}
			else if (viewStyle == 16)
			{
				this.contextMenu.CheckMenuItem(32883, true);
			}

			if (bChartStopState && repType == 3)
			{
				this.contextMenu.AppendMenu(10);
				this.contextMenu.AppendMenu(14);
				// Item 14 is disabled when no text is selected, the same all -1 test that
				// selectedTextCopy uses.
				if (this.selStartPage == -1 && this.selStartLine == -1 && this.selStartChar == -1 && this.selEndPage == -1 && this.selEndLine == -1 && this.selEndChar == -1)
				{
					this.contextMenu.EnableMenuItem(14, false);
				}
				this.contextMenu.AppendMenu(15);
				this.contextMenu.AppendMenu(16);
			}
			bool bUse = this.reportView.GetDocument().GetOptAll().GetOptApplet().IsUseSaveAsImageMenu();
			if (bUse || oz.cframework.cp.io.Environment.s_beForm)
			{
				// findComp with bRButtonUp true takes any visible component under the pointer,
				// without the report-type filters.
				CompSelectionTracker imageComp = (this.findComp(p, true));
				int imgCompType = 0;
				bool isUsage1 = false, isUsage2 = false;
				if (imageComp != null)
				{
					imgCompType = imageComp.X4Bq().getType();
				}
				if (imageComp != null)
				{
					if (bUse)
					{
						// Item 32871 is offered for type 82 and type 34 components and for labels
						// with paint type 2, 3, 5, 7, 9 or 10.
						if (imgCompType == 82 || imgCompType == 34 || (InputComponentTypes.isOneType(imgCompType) && (((LabelComponent)imageComp.X4Bq()).Xtcbq() == 2 || ((LabelComponent)imageComp.X4Bq()).Xtcbq() == 3 || ((LabelComponent)imageComp.X4Bq()).Xtcbq() == 5 || ((LabelComponent)imageComp.X4Bq()).Xtcbq() == 7 || ((LabelComponent)imageComp.X4Bq()).Xtcbq() == 9 || ((LabelComponent)imageComp.X4Bq()).Xtcbq() == 10)))
						{
							isUsage2 = true;
						}
					}
				}
				// Item 32872 is offered in form mode when inputs are not stopped: for types 54,
				// 82, 57 and 58 in any case, and for 60, 59, 55 and 87 when XEKq() holds.
				if (imageComp != null && oz.cframework.cp.io.Environment.s_beForm && !this.IsInputStopState(true))
				{
					if (imgCompType == 54 || imgCompType == 82 || imgCompType == 57 || imgCompType == 58)
					{
						isUsage1 = true;
					}
					else if (imgCompType == 60 || imgCompType == 59 || imgCompType == 55 || imgCompType == 87)
					{
						if (((zUmZ)imageComp.X4Bq()).XEKq())
						{
							isUsage1 = true;
						}
					}
				}
				if (isUsage2 || isUsage1)
				{
					this.contextMenu.AppendMenu(10);
				}
				if (isUsage1)
				{
					bool bEnable = false;
					this.contextMenu.AppendMenu(32872);
					// Item 32872 is enabled only when the template's Xtlbq() and the component's
					// multi-screen enable hold and the component holds a value. That means a
					// non-empty value for 82, 57 and 58, a selection other than -1 for 55 and 87,
					// and a non-empty parameter value for 60, 59 and 54.
					if (imageComp.X4Bq().xmjbQ.Xtlbq() && imageComp.X4Bq().IsMultiScreenEnable(imageComp.X4Bq().xmjbQ.Xwlbq()))
					{
						if (imgCompType == 82 || imgCompType == 57 || imgCompType == 58)
						{
							if (!zyuZ.IsEmpty(((zUmZ)imageComp.X4Bq()).getValue()))
							{
								bEnable = true;
							}
						}
						else if (imgCompType == 55)
						{
							if (((OZComboBox)imageComp.X4Bq()).Xo7q() != -1)
							{
								bEnable = true;
							}
						}
						else if (imgCompType == 87)
						{
							if (((ToggleButtonComponent)imageComp.X4Bq()).Xo7q() != -1)
							{
								bEnable = true;
							}
						}
						else if (imgCompType == 60 || imgCompType == 59 || imgCompType == 54)
						{
							if (JavaStringMethods.length(((zUmZ)imageComp.X4Bq()).getParamValue()) != 0)
							{
								bEnable = true;
							}
						}
					}
					// selectedComp is set only when the item is enabled.
					if (bEnable == false)
					{
						this.contextMenu.EnableMenuItem(32872, false);
					}
					else
					{
						this.contextMenu.EnableMenuItem(32872, true);
						this.selectedComp = imageComp.X4Bq();
					}
				}
				if (isUsage2)
				{
					this.contextMenu.AppendMenu(32871);
					bool enableSaveImage = true;
					if (imgCompType == 82)
					{
						if (JavaStringMethods.length(((ImagePickerComponent)imageComp.X4Bq()).getValue()) == 0)
						{
							enableSaveImage = false;
						}
					}
					else if (InputComponentTypes.isOneType(imgCompType))
					{
						int od = ((LabelComponent)imageComp.X4Bq()).Xtcbq();
						if (od == 2)
						{
							OZReportImage csc = tmpSel.x8VbQ.getImage(((LabelComponent)imageComp.X4Bq()).getCaption(), false, ((LabelComponent)imageComp.X4Bq()).Xecbq());
							if (csc != null)
							{
								if (csc.getImage(null) == null)
								{
									enableSaveImage = false;
								}
							}
							else
							{
								enableSaveImage = false;
							}
						}
						else if (od == 7)
						{
							OZReportImage csc = ((LabelComponent)imageComp.X4Bq()).Xmcbq();
							enableSaveImage = !(csc == null);
						}
						else if (od == 9)
						{
							OZReportImage csc = ((LabelComponent)imageComp.X4Bq()).Xvcbq();
							enableSaveImage = !(csc == null);
						}
						else if (od == 10)
						{
							OZReportImage csc = ((LabelComponent)imageComp.X4Bq()).X4bbq();
							enableSaveImage = !(csc == null);
						}
					}
					// Item 32871 is disabled with more than one selected component or when the
					// image to save is missing.
					if (this.selection.size() > 1 || enableSaveImage == false)
					{
						this.contextMenu.EnableMenuItem(32871, false);
					}
					else
					{
						this.selectedComp = imageComp.X4Bq();
					}
				}
			}
			bool bUseTableAsPNG = this.reportView.GetDocument().GetOptAll().GetOptApplet().IsUseSaveTableAsPNGMenu();
			bool bUseTableAsHTML = this.reportView.GetDocument().GetOptAll().GetOptApplet().IsUseSaveTableAsHTMLMenu();
			if (bUseTableAsPNG || bUseTableAsHTML)
			{
				int compType = 0;
				CompSelectionTracker component = (this.findComp(p, true));
				if (component != null)
				{
					compType = component.X4Bq().getType();
				}
				// The table items need a label-type component with table information. With a
				// multi-selection, every selected label-type component must belong to the same
				// table (same xNubQ); otherwise the items are disabled.
				if (InputComponentTypes.isOneType(compType) || InputComponentTypes.isOneICType(compType))
				{
					OZTableCellInfo tbl = ((LabelComponent)component.X4Bq()).XVbbq();
					if (tbl != null)
					{
						this.contextMenu.AppendMenu(10);
						if (bUseTableAsPNG)
						{
							this.contextMenu.AppendMenu(32873);
							bool enableSaveTableAsPNG = true;
							if (this.selection.size() > 1)
							{
								for (int i = 0; i < this.selection.size(); i++)
								{
									compType = this.selection.getElementAt(i).X4Bq().getType();
									if (InputComponentTypes.isOneType(compType) || InputComponentTypes.isOneICType(compType))
									{
										OZTableCellInfo t = ((LabelComponent)this.selection.getElementAt(i).X4Bq()).XVbbq();
										if (t == null || t.xNubQ != tbl.xNubQ)
										{
											enableSaveTableAsPNG = false;
											break;
										}
									}
								}
							}
							if (enableSaveTableAsPNG)
							{
								this.selectedComp = component.X4Bq();
							}
							else
							{
								this.contextMenu.EnableMenuItem(32873, false);
							}
						}
						if (bUseTableAsHTML)
						{
							this.contextMenu.AppendMenu(32874);
							bool enableSaveTableAsHTML = true;
							if (this.selection.size() > 1)
							{
								for (int i = 0; i < this.selection.size(); i++)
								{
									compType = this.selection.getElementAt(i).X4Bq().getType();
									if (InputComponentTypes.isOneType(compType) || InputComponentTypes.isOneICType(compType))
									{
										OZTableCellInfo t = ((LabelComponent)this.selection.getElementAt(i).X4Bq()).XVbbq();
										if (t == null || t.xNubQ != tbl.xNubQ)
										{
											enableSaveTableAsHTML = false;
											break;
										}
									}
								}
							}
							if (enableSaveTableAsHTML)
							{
								this.selectedComp = component.X4Bq();
							}
							else
							{
								this.contextMenu.EnableMenuItem(32874, false);
							}
						}
					}
				}
			}
		}
		// Component items are appended to the popup, or loaded as menu 1 (selection type 3) or
		// menu 0, and then enabled according to the selection.
		if (bChartStopState && this.selection.size() > 0 && repType != 1 && repType != 3 && repType != 4)
		{
			int selectionType = (this.selection.XKBq());
			if (usePopup)
			{
				this.contextMenu.AppendMenu(10);
				this.contextMenu.AppendMenu(7);
				if (selectionType != 3)
				{
					this.contextMenu.AppendMenu(10);
					this.contextMenu.AppendMenu(11);
				}
				this.contextMenu.AppendMenu(10);
				this.contextMenu.AppendMenu(0);
				if (selectionType == 3)
				{
					this.contextMenu.AppendMenu(10);
					this.contextMenu.AppendMenu(1);
				}
			}
			else if (selectionType == 3)
			{
				this.contextMenu.LoadMenu(1);
			}
			else
			{
				this.contextMenu.LoadMenu(0);
			}
			int size = this.selection.size();
			bool isChangeable = false;
			for (int i = 0; i < size; i++)
			{
				OZCBaseComponent pComp = this.selection.getElementAt(i).X4Bq();
				if (pComp.isChangeable() == true)
				{
					isChangeable = true;
					break;
				}
			}
			// Items 7 and 0 need at least one changeable component.
			if (isChangeable == false)
			{
				this.contextMenu.EnableMenuItem(7, false);
				this.contextMenu.EnableMenuItem(0, false);
			}
			// Selection types 8, 2 and 0 disable the paint-type items 6, 4, 5, 3, 12, 13 and 2.
			// Types 8 and 0 also disable item 7 when the components' types differ.
			if (selectionType == 8 || selectionType == 2 || selectionType == 0)
			{
				if (selectionType != 2)
				{
					bool typeDifferent = false;
					OZCBaseComponent tempPOne = this.selection.getElementAt(0).X4Bq();
					int prevType = tempPOne.getType();
					for (int i = 0; i < size; i++)
					{
						if (prevType != this.selection.getOZCCompAt(i).getType())
						{
							typeDifferent = true;
							break;
						}
					}
					if (typeDifferent)
					{
						this.contextMenu.EnableMenuItem(7, false);
					}
				}
				this.contextMenu.EnableMenuItem(6, false);
				this.contextMenu.EnableMenuItem(4, false);
				this.contextMenu.EnableMenuItem(5, false);
				this.contextMenu.EnableMenuItem(3, false);
				this.contextMenu.EnableMenuItem(12, false);
				this.contextMenu.EnableMenuItem(13, false);
				this.contextMenu.EnableMenuItem(2, false);
			}
			else if (selectionType == 7)
			{
				// Selection type 7: each paint-type item stays enabled only if some changeable
				// label allows that type. The pairing is 1→6, 2→5, 3→4, 7→3, 9→12, 10→13 and 8→2,
				// the same as the check mapping below. Mixed paint types disable all of them and
				// item 7.
				if (!isChangeable)
				{
					this.contextMenu.EnableMenuItem(6, false);
					this.contextMenu.EnableMenuItem(5, false);
					this.contextMenu.EnableMenuItem(4, false);
					this.contextMenu.EnableMenuItem(3, false);
					this.contextMenu.EnableMenuItem(12, false);
					this.contextMenu.EnableMenuItem(13, false);
					this.contextMenu.EnableMenuItem(2, false);
				}
				else
				{
					bool typeDifferent = false;
					bool allowType1 = false;
					bool allowType3 = false;
					bool allowType2 = false;
					bool allowType7 = false;
					bool allowType9 = false;
					bool allowType10 = false;
					bool allowType8 = false;

					OZCBaseComponent tempPOne = this.selection.getElementAt(0).X4Bq();
					LabelComponent tempOne = (LabelComponent)tempPOne;
					int prevType = tempOne.Xtcbq();
					for (int i = 0; i < size; i++)
					{
						tempOne = (LabelComponent)this.selection.getOZCCompAt(i);
						if (prevType != tempOne.Xtcbq())
						{
							typeDifferent = true;
							break;
						}

						if (tempOne.isChangeable())
						{
							if (tempOne.isAllowable(1))
							{
								allowType1 = true;
							}
							if (tempOne.isAllowable(3))
							{
								allowType3 = true;
							}
							if (tempOne.isAllowable(2))
							{
								allowType2 = true;
							}
							if (tempOne.isAllowable(7))
							{
								allowType7 = true;
							}
							if (tempOne.isAllowable(9))
							{
								allowType9 = true;
							}
							if (tempOne.isAllowable(10))
							{
								allowType10 = true;
							}
							if (tempOne.isAllowable(8))
							{
								allowType8 = true;
							}
						}
					}
					if (typeDifferent)
					{
						this.contextMenu.EnableMenuItem(7, false);
						this.contextMenu.EnableMenuItem(6, false);
						this.contextMenu.EnableMenuItem(5, false);
						this.contextMenu.EnableMenuItem(4, false);
						this.contextMenu.EnableMenuItem(3, false);
						this.contextMenu.EnableMenuItem(12, false);
						this.contextMenu.EnableMenuItem(13, false);
						this.contextMenu.EnableMenuItem(2, false);
					}
					else
					{
						if (!allowType1)
						{
							this.contextMenu.EnableMenuItem(6, false);
						}
						if (!allowType2)
						{
							this.contextMenu.EnableMenuItem(5, false);
						}
						if (!allowType3)
						{
							this.contextMenu.EnableMenuItem(4, false);
						}
						if (!allowType7)
						{
							this.contextMenu.EnableMenuItem(3, false);
						}
						if (!allowType9)
						{
							this.contextMenu.EnableMenuItem(12, false);
						}
						if (!allowType10)
						{
							this.contextMenu.EnableMenuItem(13, false);
						}
						if (!allowType8)
						{
							this.contextMenu.EnableMenuItem(2, false);
						}
						// Checks the item of the current paint type; paint type 3 checks item 4,
						// and types without a case check item 6.
						int addMenu = 6;
						switch (prevType)
						{
						case 2:
							addMenu = 5;
							break;
						case 3:
							addMenu = 4;
							break;
						case 7:
							addMenu = 3;
							break;
						case 9:
							addMenu = 12;
							break;
						case 10:
							addMenu = 13;
							break;
						case 8:
							addMenu = 2;
							break;
						}
						this.contextMenu.CheckMenuItem(addMenu, true);
					}
				}
			}
			else if (selectionType == 3)
			{
				// Chart selections check item 1 according to the shared chart edit state.
				OZCBaseComponent groupComp = this.selection.getElementAt(0).X4Bq();
				OZPageChart chart = (OZPageChart)groupComp;
				bool bStat = OZPageChartBase.XhYq();
				if (bStat)
				{
					this.contextMenu.CheckMenuItem(1, true);
				}
				else
				{
					this.contextMenu.CheckMenuItem(1, false);
				}
			}
			// Item 0 is checked only when the first component is no-print and every changeable one
			// shares that state; one printable changeable component leaves it unchecked.
			bool allVisible = true;
			OZCBaseComponent comppp = this.selection.getElementAt(0).X4Bq();
			bool val = !comppp.isNoPrint();
			for (int i = 0; i < size; i++)
			{
				comppp = this.selection.getElementAt(i).X4Bq();
				if (comppp.isChangeable() == true)
				{
					if (val == comppp.isNoPrint())
					{
						allVisible = false;
						break;
					}
				}
			}

			if (allVisible && !val)
			{
				this.contextMenu.CheckMenuItem(0, true);
			}
			else
			{
				this.contextMenu.CheckMenuItem(0, false);
			}
		}
		if (this.contextMenu != null)
		{
			// The menu is placed at p plus the rounded scroll position. The default cursor is
			// shown while it tracks, and currentCursor is restored afterwards.
			IntPoint point = new IntPoint(p);
			zajZ ptr = (this.reportView.GetScrollPosition());
			point.xT3Q += (int) zyuZ._round(ptr.xT3Q);
			point.xU3Q += (int) zyuZ._round(ptr.xU3Q);
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
			this.contextMenu.TrackPopupMenu(0, point.xT3Q, point.xU3Q, this.reportView);
			this.reportView.setCursor(this.currentCursor);
		}
	}

	/// <summary>
	/// Handles a key and returns true when the key is consumed. Enter edits. Ctrl+Shift arrows move
	/// the selection one unit. Ctrl arrows align to the last selected component, Ctrl+W/H copy its
	/// size, and Ctrl+U/J space evenly. Shift arrows resize by one unit. Plain keys scroll outside
	/// input mode and in report types 1, 3 and 4. Otherwise they toggle edit mode (E), refresh (S,
	/// A), delete memos (Delete), move to a neighbouring component (arrows) or clear the selection
	/// (Escape).
	/// </summary>
	public bool OnKeyDown(System.Windows.Input.Key nChar, int repCnt, System.Windows.Input.ModifierKeys flags)
	{
		if ((flags & System.Windows.Input.ModifierKeys.Control) == 0 && (flags & System.Windows.Input.ModifierKeys.Shift) == 0 && nChar == System.Windows.Input.Key.Return)
		{
			this.EditSelectedComp();
			return (true);
		}
		if ((flags & System.Windows.Input.ModifierKeys.Control) != 0 && (flags & System.Windows.Input.ModifierKeys.Shift) != 0)
		{
			if (nChar == System.Windows.Input.Key.Left)
			{
				this.moveSelection("HORIZON", -1);
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Right)
			{
				this.moveSelection("HORIZON", 1);
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Up)
			{
				this.moveSelection("VERTICAL", -1);
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Down)
			{
				this.moveSelection("VERTICAL", 1);
				return (true);
			}
		}
		else if ((flags & System.Windows.Input.ModifierKeys.Control) != 0)
		{
			if (nChar == System.Windows.Input.Key.Left)
			{
				this.AlignLeft();
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Right)
			{
				this.AlignRight();
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Up)
			{
				this.AlignTop();
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Down)
			{
				this.AlignBottom();
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.W)
			{
				this.SameWidth();
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.H)
			{
				this.SameHeight();
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.U)
			{
				this.evenlySpace("horizontal");
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.J)
			{
				this.evenlySpace("vertical");
				return (true);
			}
		}
		else if ((flags & System.Windows.Input.ModifierKeys.Shift) != 0)
		{
			if (nChar == System.Windows.Input.Key.Up)
			{
				this.resizeSelection("UP", 1);
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Down)
			{
				this.resizeSelection("DOWN", 1);
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Left)
			{
				this.resizeSelection("LEFT", 1);
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Right)
			{
				this.resizeSelection("RIGHT", 1);
				return (true);
			}
		}
		else
		{ // no additional key(ctrl, shift)
			bool bChartStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
			int repType = (this.reportView.GetDocument().GetTemplate().Xflbq());
			bool bAccessible = this.reportView.IsAccessible() && !this.reportView.IsAccessible_TotalInPage();
			// In the scroll branch, arrows move the scrollbar by 10 when it is enabled; E, S, A
			// and Delete are not handled here.
			if (bChartStopState == false || repType == 1 || repType == 3 || repType == 4)
			{ // OZ_TYPE_TEMPSEL_PRINTSELECT, OZ_TYPE_TEMPSEL_RUN, OZ_TYPE_TEMPSEL_GUIDESELECT
				string target = "VERTICAL";
				int move = 0;
				if (nChar == System.Windows.Input.Key.Up)
				{
					move = -10;
				}
				else if (nChar == System.Windows.Input.Key.Down)
				{
					move = 10;
				}
				else if (nChar == System.Windows.Input.Key.Left)
				{
					target = "HORIZONTAL";
					move = -10;
				}
				else if (nChar == System.Windows.Input.Key.Right)
				{
					target = "HORIZONTAL";
					move = 10;
				}
				// In accessible mode the arrows are not consumed here and fall through to
				// component navigation below.
				if (move != 0 && !bAccessible)
				{
					z6BZ scb = this.reportView.GetScrollBarCtrl(target);
					bool barOn = scb != null && scb.isEnabled();
					if (barOn)
					{
						int scrollPos = this.reportView.GetScrollPos(target);
						this.reportView.SetScrollPos(target, scrollPos + move);
						this.reportView.Invalidate();
					}
					// The key is consumed even when the scrollbar is off.
					return (true);
				}
			}
			else if (nChar == System.Windows.Input.Key.E)
			{
				// Entering edit mode selects every tracker on the selection's page or, with no
				// selection, on the structure's current page. Exceptions are swallowed, so the key
				// still toggles the mode.
				if (!this.editMode)
				{
					this.editMode = !this.editMode;
					try
					{
						OZPage m_pCurPage = null;
						if (this.selection.size() > 0)
						{
							m_pCurPage = this.selection.getElementAt(0).X5Bq();
						}
						else
						{
							oz.viewer.doc.OZCViewerReportDoc pMyDoc = this.reportView.GetDocument();
							oz.viewer.report.IReportStructure pStructure = (pMyDoc.GetPageStructure(false));
							oz.viewer.report.OZCViewerReportManager tmpMgr = pMyDoc.GetReportManager();
							if (tmpMgr != null && pStructure.IsCorrectPage(pStructure.GetCurVPage(), pStructure.GetCurHPage()))
							{
								m_pCurPage = pStructure.GetPageComponent(pStructure.GetCurVPage(), pStructure.GetCurHPage());
							}
						}
						if (m_pCurPage != null)
						{
							OZList<CompSelectionTracker> vec = new OZList<CompSelectionTracker>();
							PageCompVector vcomp = (this.FindWrappingCompVector(m_pCurPage));
							int vcompSize = vcomp != null ? vcomp.size() : 0;
							for (int i = 0; i < vcompSize; i++)
							{
								// Only trackers whose page is that page are collected.
								if (unchecked((object)vcomp.getElementAt(i).X5Bq()) != unchecked((object)m_pCurPage))
								{
									continue;
								}
								vec.Add(vcomp.getElementAt(i));
							}
							// select(vec) sends a Drag action per tracker.
							this.select(vec);
							vec.RemoveAll();
						}
					}//try
					catch (System.Exception)
					{
					}//catch

				}
				else
				{
					// Leaving edit mode unselects the trackers with the edit colour and clears the
					// list; the cross cursor is kept in memo mode.
					this.editMode = !this.editMode;
					CompSelectionTracker wcomp = null;
					int size = this.selection.size();
					for (int i = 0; i < size; i++)
					{
						wcomp = this.selection.getElementAt(i);
						wcomp.setSelected(false);
						wcomp.setEditColor(true);
					}
					this.reportView.setEditMode(this.editMode);
					this.reportView.update();
					this.selection.removeAllElements();
					this.currentCursor = oz.viewer.ui.item.OZUIConst.defaultCursor;
					if (this.addMemoMode == 0)
					{
						this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
					}

					this.memoPage = null;
				}
			}
			else if (nChar == System.Windows.Input.Key.S)
			{
				this.reportView.setEditMode(this.editMode);
				this.reportView.update();
			}
			else if (nChar == System.Windows.Input.Key.A)
			{
				this.reportView.setEditMode(this.editMode);
				this.reportView.update();
			}
			else if (nChar == System.Windows.Input.Key.Delete)
			{
				// Delete removes only memo components from the selection.
				this.DeleteSelectedMemos();
			}

			// Arrow navigation starts from the last selected tracker, or from the first tracker of
			// the first page. It selects the nearest neighbour found by shiftTo*, with scrolling,
			// and stays put when no neighbour qualifies.
			if (nChar == System.Windows.Input.Key.Up)
			{
				CompSelectionTracker curComp;
				PageCompVector pageWcomp;

				curComp = this.GetLastSelectedComp();
				pageWcomp = curComp == null ? null : this.FindWrappingCompVector(curComp.X5Bq());
				if (pageWcomp != null)
				{
					this.currentComp = (this.shiftToUp(this.GetLastSelectedComp(), pageWcomp.XwCq(), bAccessible));
					this.selectOne(this.currentComp, true);
				}
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Down)
			{
				CompSelectionTracker curComp;
				PageCompVector pageWcomp;
				curComp = this.GetLastSelectedComp();
				pageWcomp = curComp == null ? null : this.FindWrappingCompVector(curComp.X5Bq());
				if (pageWcomp != null)
				{
					this.currentComp = (this.shiftToDown(this.GetLastSelectedComp(), pageWcomp.XwCq(), bAccessible));
					this.selectOne(this.currentComp, true);
				}
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Left)
			{
				CompSelectionTracker curComp;
				PageCompVector pageWcomp;
				curComp = this.GetLastSelectedComp();
				pageWcomp = curComp == null ? null : this.FindWrappingCompVector(curComp.X5Bq());
				if (pageWcomp != null)
				{
					this.currentComp = (this.shiftToLeft(this.GetLastSelectedComp(), pageWcomp.XwCq(), bAccessible));
					this.selectOne(this.currentComp, true);
				}
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Right)
			{
				CompSelectionTracker curComp;
				PageCompVector pageWcomp;
				curComp = this.GetLastSelectedComp();
				pageWcomp = curComp == null ? null : this.FindWrappingCompVector(curComp.X5Bq());
				if (pageWcomp != null)
				{
					this.currentComp = (this.shiftToRight(this.GetLastSelectedComp(), pageWcomp.XwCq(), bAccessible));
					this.selectOne(this.currentComp, true);
				}
				return (true);
			}
			else if (nChar == System.Windows.Input.Key.Escape)
			{
				// Escape also leaves edit mode, besides clearing the selection.
				this.deselectAll(this.reportView.IsAccessible());
				this.editMode = false;
				return (true);
			}
		}
		return (false);
	}

	/// <summary>
	/// Deletes the selected memos (types 80 and 83–86); other components stay selected. Each memo
	/// is removed from its page, the page is flagged, and its tracker leaves the wrapping vectors;
	/// in concat mode that covers every document's vector and other handlers' selections. The index
	/// steps back after a removal so the next element is not skipped. With [memoA, label, memoB],
	/// memoA goes, the label is kept at index 0, and memoB goes at index 1.
	/// </summary>
	private void DeleteSelectedMemos()
	{
		for (int i = 0; i < this.selection.size(); i++)
		{
			int type = this.selection.getOZCCompAt(i).getType();
			switch (type)
			{
			case xEabQ:
			case xHabQ:
			case xIabQ:
			case xFabQ:
			case xGabQ:
			{
				CompSelectionTracker comp = this.selection.getElementAt(i);
				OZPage pTmpSel = comp.X5Bq();
				pTmpSel.removeComponent(comp.X4Bq());
				pTmpSel.setNeedWritePage(true);
				if (this.mainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() || this.mainFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
				{
					OZCBaseComponent tmpComp = comp.X4Bq();
					int docCnt = this.mainFrame.m_wndContainer.GetSize();
					for (int j = 0; j < docCnt; j++)
					{
						oz.viewer.doc.OZCViewerReportDoc tDoc = this.mainFrame.m_wndContainer.GetAt(j).GetDocument();
						OZViewerDesignEventHandler tEventHandler = (OZViewerDesignEventHandler)tDoc.GetReportView().eventHandler;
						PageCompVector svPg = tEventHandler.FindWrappingCompVector(pTmpSel);
						// removeOZCComp reports whether the vector held the component; only then
						// is the highlight updated.
						if (svPg != null && svPg.removeOZCComp(comp.X4Bq()))
						{
							tEventHandler.UpdateHighlight(svPg);
						}
						// Other views' handlers drop the component from their selection; this
						// handler's own selection is trimmed below by index.
						if (unchecked((object)tEventHandler) != unchecked((object)this))
						{
							tEventHandler.selection.removeElement_NoDelete(tmpComp);
						}
					}
				}
				else
				{
					PageCompVector pageWcomp = this.FindWrappingCompVector(pTmpSel);
					if (pageWcomp != null && pageWcomp.removeOZCComp(comp.X4Bq()))
					{
						this.UpdateHighlight(pageWcomp);
					}
				}
				this.selection.removeElementAt_NoDelete(i);
				i--;
				break;
			}
			}
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Picks the component that the Right key moves to. Candidates must lie strictly to the right
	/// (larger left) and pass the filter: in accessible mode visible with accessible text,
	/// otherwise not read-only. The winner has the smallest vertical misalignment; ties go to the
	/// nearer left. Example, current top 100 and height 20: a candidate at top 100 with height 30
	/// (misalignment 0) beats one at top 105 with height 20 (misalignment 5). With no winner the
	/// current tracker is returned.
	/// </summary>
	private CompSelectionTracker shiftToRight(CompSelectionTracker curComp, OZList<CompSelectionTracker> compArr, bool bAccessible)
	{
		CompSelectionTracker nextComp = null;
		double curL = curComp.getLeft();
		double curT = curComp.getTop();
		curComp.getWidth();
		double curB = curT + curComp.getHeight();
		int idx = -1;
		double minH = 1000.0;
		for (int i = 0;i < compArr.GetSize();i++)
		{
			nextComp = compArr.GetAt( i );
			if( unchecked( (object) curComp ) != unchecked( (object) nextComp ) )
			{
				OZCBaseComponent tc = compArr.GetAt(i).X4Bq();
				if (bAccessible)
				{
					if (tc.IsMultiScreenVisible(tc.xmjbQ.Xwlbq()) == false)
					{
						continue;
					}
					if (zyuZ.IsEmpty(tc.getAccessibleText()))
					{
						continue;
					}
				}
				else
				{
					if (tc.isReadOnly())
					{
						continue;
					}
				}
				// Vertical misalignment is the smaller of the top and bottom edge differences.
				double tmpDelX = System.Math.Abs(nextComp.getTop() - curT);
				double tmpDelXB = System.Math.Abs(nextComp.getTop() + nextComp.getHeight() - curB);
				double distX = tmpDelX < tmpDelXB ? tmpDelX : tmpDelXB;
				// Only candidates strictly to the right can win, and minH starts at 1000, so
				// misalignments of 1000 or more never win.
				if (distX < minH && nextComp.getLeft() - curL > 0)
				{
					minH = distX;
					idx = i;
				}
				else if (distX == minH)
				{
					// On equal misalignment, the candidate with the smaller positive horizontal
					// gap wins.
					tmpDelX = nextComp.getLeft() - curL;
					if (0 < tmpDelX && tmpDelX < compArr.GetAt(idx).getLeft() - curL)
					{
						idx = i;
					}
				}
			}
		}
		if (idx == -1)
		{
			return curComp;
		}
		else
		{
			return compArr.GetAt(idx);
		}
	}

	/// <summary>
	/// Left-key counterpart: a candidate's right edge must lie left of the current right edge (curR
	/// minus that edge above 0). Candidates are ranked by vertical misalignment and, on ties, by
	/// that gap.
	/// </summary>
	private CompSelectionTracker shiftToLeft(CompSelectionTracker curComp, OZList<CompSelectionTracker> compArr, bool bAccessible)
	{
		CompSelectionTracker nextComp = null;
		double curL = curComp.getLeft();
		double curT = curComp.getTop();
		double curR = curL + curComp.getWidth();
		double curB = curT + curComp.getHeight();
		int idx = -1;
		double minH = 1000.0;
		for (int i = 0;i < compArr.GetSize();i++)
		{
			nextComp = compArr.GetAt( i );
			if( unchecked( (object) curComp ) != unchecked( (object) nextComp ) )
			{
				OZCBaseComponent tc = compArr.GetAt(i).X4Bq();
				if (bAccessible)
				{
					if (tc.IsMultiScreenVisible(tc.xmjbQ.Xwlbq()) == false)
					{
						continue;
					}
					if (zyuZ.IsEmpty(tc.getAccessibleText()))
					{
						continue;
					}
				}
				else
				{
					if (tc.isReadOnly())
					{
						continue;
					}
				}
				double tmpDelX = System.Math.Abs(nextComp.getTop() - curT);
				double tmpDelXB = System.Math.Abs(nextComp.getTop() + nextComp.getHeight() - curB);
				double distX = tmpDelX < tmpDelXB ? tmpDelX : tmpDelXB;
				if (distX < minH && curR - nextComp.getLeft() - nextComp.getWidth() > 0)
				{
					minH = distX;
					idx = i;
				}
				else if (distX == minH)
				{
					tmpDelX = curR - nextComp.getLeft() - nextComp.getWidth();
					if (0 < tmpDelX && tmpDelX < curR - compArr.GetAt(idx).getLeft() - compArr.GetAt(idx).getWidth())
					{
						idx = i;
					}
				}
			}
		}
		if (idx == -1)
		{
			return curComp;
		}
		else
		{
			return compArr.GetAt(idx);
		}
	}

	/// <summary>
	/// Down-key counterpart: candidates must have a larger top. They are ranked by horizontal
	/// misalignment, the lesser of the left and right edge differences, and on ties by the nearer
	/// top.
	/// </summary>
	private CompSelectionTracker shiftToDown(CompSelectionTracker curComp, OZList<CompSelectionTracker> compArr, bool bAccessible)
	{
		CompSelectionTracker nextComp = null;
		double curL = curComp.getLeft();
		double curT = curComp.getTop();
		double curR = curL + curComp.getWidth();
		curComp.getHeight();
		int idx = -1;
		double minH = 1000.0;
		for (int i = 0;i < compArr.GetSize();i++)
		{
			nextComp = compArr.GetAt( i );
			if( unchecked( (object) curComp ) != unchecked( (object) nextComp ) )
			{
				OZCBaseComponent tc = compArr.GetAt(i).X4Bq();
				if (bAccessible)
				{
					if (tc.IsMultiScreenVisible(tc.xmjbQ.Xwlbq()) == false)
					{
						continue;
					}
					if (zyuZ.IsEmpty(tc.getAccessibleText()))
					{
						continue;
					}
				}
				else
				{
					if (tc.isReadOnly())
					{
						continue;
					}
				}
				double tmpDelX = System.Math.Abs(nextComp.getLeft() - curL);
				double tmpDelXR = System.Math.Abs(nextComp.getLeft() + nextComp.getWidth() - curR);
				double distX = tmpDelX < tmpDelXR ? tmpDelX : tmpDelXR;
				if (distX < minH && nextComp.getTop() - curT > 0)
				{
					minH = distX;
					idx = i;
				}
				else if (distX == minH)
				{
					tmpDelX = nextComp.getTop() - curT;
					if (0 < tmpDelX && tmpDelX < compArr.GetAt(idx).getTop() - curT)
					{
						idx = i;
					}
				}
			}
		}
		if (idx == -1)
		{
			return curComp;
		}
		else
		{
			return compArr.GetAt(idx);
		}
	}

	/// <summary>
	/// Up-key counterpart: a candidate's bottom must lie above the current bottom (curB minus that
	/// bottom above 0). Candidates are ranked by horizontal misalignment and, on ties, by that gap.
	/// </summary>
	private CompSelectionTracker shiftToUp(CompSelectionTracker curComp, OZList<CompSelectionTracker> compArr, bool bAccessible)
	{
		CompSelectionTracker nextComp = null;
		double curL = curComp.getLeft();
		double curT = curComp.getTop();
		double curR = curL + curComp.getWidth();
		double curB = curT + curComp.getHeight();
		int idx = -1;
		double minH = 1000.0;
		for (int i = 0;i < compArr.GetSize();i++)
		{
			nextComp = compArr.GetAt( i );
			if( unchecked( (object) curComp ) != unchecked( (object) nextComp ) )
			{
				OZCBaseComponent tc = compArr.GetAt(i).X4Bq();
				if (bAccessible)
				{
					if (tc.IsMultiScreenVisible(tc.xmjbQ.Xwlbq()) == false)
					{
						continue;
					}
					if (zyuZ.IsEmpty(tc.getAccessibleText()))
					{
						continue;
					}
				}
				else
				{
					if (tc.isReadOnly())
					{
						continue;
					}
				}
				double tmpDelX = System.Math.Abs(nextComp.getLeft() - curL);
				double tmpDelXR = System.Math.Abs(nextComp.getLeft() + nextComp.getWidth() - curR);
				double distX = tmpDelX < tmpDelXR ? tmpDelX : tmpDelXR;
				if (distX < minH && curB - nextComp.getTop() - nextComp.getHeight() > 0)
				{
					minH = distX;
					idx = i;
				}
				else if (distX == minH)
				{
					tmpDelX = curB - nextComp.getTop() - nextComp.getHeight();
					if (0 < tmpDelX && tmpDelX < curB - compArr.GetAt(idx).getTop() - compArr.GetAt(idx).getHeight())
					{
						idx = i;
					}
				}
			}
		}
		if (idx == -1)
		{
			return curComp;
		}
		else
		{
			return compArr.GetAt(idx);
		}
	}

	/// <summary>
	/// Returns the last selected tracker, or with no selection the first tracker of the first page;
	/// null when nothing is wrapped.
	/// </summary>
	private CompSelectionTracker GetLastSelectedComp()
	{
		if (this.selection.size() == 0)
		{
			if (this.pageCompVectors.GetCount() == 0 || this.pageCompVectors.GetAt(0).size() == 0)
			{
				return null;
			}
			return this.pageCompVectors.GetAt(0).getElementAt(0);
		}
		else
		{
			return this.selection.getElementAt(this.selection.size() - 1);
		}
	}

	/// <summary>
	/// Grows or shrinks each selected tracker by step toward dir, flagging its page. The loop stops
	/// at the first tracker that would fall below 15 units or cross the report size, and returns
	/// without a refresh, so the trackers before it keep their change. Shrinking a height of 15 by
	/// 1 would give 14, so it stops there.
	/// </summary>
	private void resizeSelection(string dir, int step)
	{
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		if (list.GetSize() <= 0)
		{
			return;
		}
		oz.viewer.report.OZCViewerReportInformation info = null;
		if (JavaStringMethods.equals(dir, "UP"))
		{
			for (int i = 0; i < list.GetSize(); i++)
			{
				CompSelectionTracker comp = list.GetAt(i);
				info = (comp.X5Bq().GetReportInformation());
				info.GetReportSize();
				// UP shrinks the height and stops at the first tracker whose height would drop
				// below 15.
				if (comp.getHeight() - step < 15)
				{
					return;
				}
				comp.setHeight(comp.getHeight() - step);
				comp.X5Bq().setNeedWritePage(true);
			}
		}
		else if (JavaStringMethods.equals(dir, "DOWN"))
		{
			for (int i = 0; i < list.GetSize(); i++)
			{
				CompSelectionTracker comp = list.GetAt(i);
				info = (comp.X5Bq().GetReportInformation());
				OZSize rSize = info.GetReportSize();
				// Growth is limited by the report height (xHibQ) for DOWN and by the report width
				// (xGibQ) for RIGHT.
				if (comp.getTop() + comp.getHeight() + step > rSize.xHibQ)
				{
					return;
				}
				comp.setHeight(comp.getHeight() + step);
				comp.X5Bq().setNeedWritePage(true);
			}
		}
		else if (JavaStringMethods.equals(dir, "RIGHT"))
		{
			for (int i = 0; i < list.GetSize(); i++)
			{
				CompSelectionTracker comp = list.GetAt(i);
				info = (comp.X5Bq().GetReportInformation());
				OZSize rSize = info.GetReportSize();
				if (comp.getLeft() + comp.getWidth() + step > rSize.xGibQ)
				{
					return;
				}
				comp.setWidth(comp.getWidth() + step);
				comp.X5Bq().setNeedWritePage(true);
			}
		}
		else if (JavaStringMethods.equals(dir, "LEFT"))
		{
			for (int i = 0; i < list.GetSize(); i++)
			{
				CompSelectionTracker comp = list.GetAt(i);
				info = (comp.X5Bq().GetReportInformation());
				info.GetReportSize();
				// LEFT shrinks the width with the same 15-unit floor.
				if (comp.getWidth() - step < 15)
				{
					return;
				}
				comp.setWidth(comp.getWidth() - step);
				comp.X5Bq().setNeedWritePage(true);
			}
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Even spacing needs at least three components; the aligner does the work on the selection
	/// list.
	/// </summary>
	private void evenlySpace(string stretch)
	{
		if (this.selection.size() < 3)
		{
			return;
		}
		this.aligner.evenlySpace(this.selection.XwCq(), stretch);
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	public void evenlySpace(string stretch, int space)
	{
		if (this.selection.size() < 3)
		{
			return;
		}
		this.aligner.evenlySpace(this.selection.XwCq(), stretch, (float) space);
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Gives every selected tracker the height of the last selected one.
	/// </summary>
	private void SameHeight()
	{
		if (this.selection.size() < 2)
		{
			return;
		}
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		double stretchedH = -10000;
		// The reference is the last entry of the selection list.
		stretchedH = list.GetAt(list.GetSize() - 1).getHeight();
		for (int i = 0; i < list.GetSize(); i++)
		{
			list.GetAt(i).setHeight(stretchedH);
			list.GetAt(i).X5Bq().setNeedWritePage(true);
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	private void SameWidth()
	{
		if (this.selection.size() < 2)
		{
			return;
		}
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		double stretchedW = -10000;
		stretchedW = list.GetAt(list.GetSize() - 1).getWidth();
		for (int i = 0; i < list.GetSize(); i++)
		{
			list.GetAt(i).setWidth(stretchedW);
			list.GetAt(i).X5Bq().setNeedWritePage(true);
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Aligns bottoms to the last selected tracker: a reference top of 100 with height 40 puts a
	/// 25-high tracker at top 115.
	/// </summary>
	private void AlignBottom()
	{
		if (this.selection.size() < 2)
		{
			return;
		}
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		double stretchedTop = 10000;
		double stretchedH = -10000;
		stretchedTop = list.GetAt(list.GetSize() - 1).getTop();
		stretchedH = list.GetAt(list.GetSize() - 1).getHeight();
		for (int i = 0; i < list.GetSize(); i++)
		{
			list.GetAt(i).setTop(stretchedTop + stretchedH - list.GetAt(i).getHeight());
			list.GetAt(i).X5Bq().setNeedWritePage(true);
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Aligns tops to the last selected tracker.
	/// </summary>
	private void AlignTop()
	{
		if (this.selection.size() < 2)
		{
			return;
		}
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		double stretchedTop = 10000;
		stretchedTop = list.GetAt(list.GetSize() - 1).getTop();
		for (int i = 0; i < list.GetSize(); i++)
		{
			list.GetAt(i).setTop(stretchedTop);
			list.GetAt(i).X5Bq().setNeedWritePage(true);
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Aligns right edges to the last selected tracker: left = reference left + reference width -
	/// own width.
	/// </summary>
	private void AlignRight()
	{
		if (this.selection.size() < 2)
		{
			return;
		}
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		double stretchedL = 10000;
		double stretchedW = -10000;
		stretchedL = list.GetAt(list.GetSize() - 1).getLeft();
		stretchedW = list.GetAt(list.GetSize() - 1).getWidth();
		for (int i = 0; i < list.GetSize(); i++)
		{
			list.GetAt(i).setLeft(stretchedL + stretchedW - list.GetAt(i).getWidth());
			list.GetAt(i).X5Bq().setNeedWritePage(true);
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Aligns lefts to the last selected tracker.
	/// </summary>
	private void AlignLeft()
	{
		if (this.selection.size() < 2)
		{
			return;
		}
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		double stretchedL = 10000;
		stretchedL = list.GetAt(list.GetSize() - 1).getLeft();
		for (int i = 0; i < list.GetSize(); i++)
		{
			list.GetAt(i).setLeft(stretchedL);
			list.GetAt(i).X5Bq().setNeedWritePage(true);
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Moves each selected tracker by step (±1) along dir. A tracker moves only if, for -1, its
	/// left or top is above 0, or, for +1, its far edge is inside the report size. Trackers at a
	/// border therefore stay while the others move.
	/// </summary>
	private void moveSelection(string dir, int step)
	{
		OZList<CompSelectionTracker> list = this.selection.XwCq();
		if (list.GetSize() <= 0)
		{
			return;
		}
		oz.viewer.report.OZCViewerReportInformation info = null;
		if (JavaStringMethods.equals(dir, "HORIZON"))
		{
			for (int i = 0; i < list.GetSize(); i++)
			{
				CompSelectionTracker comp = list.GetAt(i);
				info = (comp.X5Bq().GetReportInformation());
				OZSize rSize = info.GetReportSize();
				if ((step == -1 && comp.getLeft() > 0) || (step == 1 && rSize.xGibQ > comp.getLeft() + comp.getWidth()))
				{
					comp.setLeft(comp.getLeft() + step);
					comp.X5Bq().setNeedWritePage(true);
				}
			}
		}
		else if (JavaStringMethods.equals(dir, "VERTICAL"))
		{
			for (int i = 0; i < list.GetSize(); i++)
			{
				CompSelectionTracker comp = list.GetAt(i);
				info = (comp.X5Bq().GetReportInformation());
				OZSize rSize = info.GetReportSize();
				if ((step == -1 && comp.getTop() > 0) || (step == 1 && rSize.xHibQ > comp.getTop() + comp.getHeight()))
				{
					comp.setTop(comp.getTop() + step);
					comp.X5Bq().setNeedWritePage(true);
				}
			}
		}
		this.reportView.setEditMode(this.editMode);
		this.reportView.update();
	}

	/// <summary>
	/// Opens an editor for currentComp when it is editable (X7Bq). A picture label (paint type 2)
	/// gets the image dialog, whose callback sets the caption to the chosen path and reports an
	/// EditComp action with the old and new captions. Other paint types get the in-place caption
	/// editor over the component. Dynamic shapes and charts (type 34) keep od at -1 and get no
	/// editor.
	/// </summary>
	private void EditSelectedComp()
	{
		if (this.currentComp == null || !this.currentComp.X7Bq())
		{ // isEditable
			return;
		}

		LabelComponent pOne = (LabelComponent)this.currentComp.X4Bq();
		if (pOne == null)
		{
			return;
		}

		int od = -1;
		int type = this.currentComp.X4Bq().getType();
		if (!InputComponentTypes.isDynamicShape(type) && type != 34)
		{
			od = pOne.Xtcbq();
		}

		if (od == 2)
		{
			oz.viewer.ui.dlg.OZImageEditDlg imageEditDlg = new oz.viewer.ui.dlg.OZImageEditDlg(this.mainFrame, pOne.getCaption());
			imageEditDlg.DoModal(() =>
			{
				string prvCaption = pOne.getCaption();
				pOne.setCaption(imageEditDlg.m_strFilePath);
				this.reportView.update();
				if (this.mainFrame.isUserActionCommand())
				{
					oz.viewer.util.OZCJson pOneResValue = new oz.viewer.util.OZCJson();
					oz.viewer.util.OZCJson pOneComponent = new oz.viewer.util.OZCJson();
					oz.viewer.util.OZCJson pOneOrgValue = new oz.viewer.util.OZCJson();
					string curTreeTopItemName = this.mainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
					pOneOrgValue.setAttribute("caption", prvCaption);
					pOneComponent.setAttribute("reportname", curTreeTopItemName);
					pOneComponent.setAttribute("comptype", pOne.getTypeString(pOne.Xtcbq()));
					pOneResValue.setAttribute("compname", pOne.getName());
					pOneComponent.setAttribute("caption", pOne.getCaption());
					pOneResValue.setAttribute("newvalue", pOneComponent);
					pOneResValue.setAttribute("oldvalue", pOneOrgValue);
					this.mainFrame.UserActionCommand("EditComp", pOneResValue.GetString());
				}
			}, null);
		}
		else if (od != -1)
		{
			// The editor rectangle is in panel coordinates, including scroll, with a minimum size.
			IntRect rect = new IntRect();
			this.CalculateRect(ref rect);
			if (this.xbbbQ != null)
			{
				this.xbbbQ = null;
			}
			this.xbbbQ = zNiZ.Create(pOne);
			this.xbbbQ.SetRect(rect);
			this.xbbbQ.SetParent(this.mainFrame, this.reportView.thisPanel);
			this.xbbbQ.CreateControl(this.reportView.getScale(this.currentComp.X5Bq()));
			this.xbbbQ.SetFocus();

			// Line breaks are widened to CRLF for the editor.
			this.xbbbQ.SetText(OZXmlUtil.replace(pOne.getCaption(), "\n", "\r\n"));
		}

		return;
	}

	/// <summary>
	/// Computes the caption editor's rectangle: the component's left-top converted to view
	/// coordinates plus the scroll position, at least 50 by 25 units scaled by the page scale. At
	/// scale 1.5, a width of 30 gives 75 pixels and a width of 80 gives 120.
	/// </summary>
	private void CalculateRect(ref IntRect rect)
	{
		zajZ ap = new zajZ();
		ap.xT3Q = this.currentComp.getLeft();
		ap.xU3Q = this.currentComp.getTop();
		zajZ op = (this.reportView.reversePoint(this.currentComp.X5Bq(), ap));
		zajZ scroll = (this.reportView.GetScrollPosition());
		rect.xCibQ = (int) op.xT3Q + (int) scroll.xT3Q;
		if (this.currentComp.X4Bq().getWidth() < 50)
		{
			rect.xDibQ = rect.xCibQ + (int)(50 * this.reportView.getScale(this.currentComp.X5Bq()));
		}
		else
		{
			rect.xDibQ = rect.xCibQ + (int)(this.currentComp.X4Bq().getWidth() * this.reportView.getScale(this.currentComp.X5Bq()));
		}
		rect.xEibQ = (int) op.xU3Q + (int) scroll.xU3Q;
		if (this.currentComp.X4Bq().getHeight() < 25)
		{
			rect.xFibQ = rect.xEibQ + (int)(25 * this.reportView.getScale(this.currentComp.X5Bq()));
		}
		else
		{
			rect.xFibQ = rect.xEibQ + (int)(this.currentComp.X4Bq().getHeight() * this.reportView.getScale(this.currentComp.X5Bq()));
		}
	}

	/// <summary>
	/// Key releases are not consumed.
	/// </summary>
	public bool OnKeyUp(System.Windows.Input.Key nChar, int nRepCnt, System.Windows.Input.ModifierKeys nFlags)
	{
		return (false);
	}

	/// <summary>
	/// In text mode, double clicks are handled by the click count in OnLButtonDown, so they return
	/// here. Otherwise a chart in edit mode gets mouseClicked, and the current component is edited.
	/// </summary>
	public void OnLButtonDblClk(System.Windows.Input.ModifierKeys flag, IntPoint p)
	{
		if (this.IsTextSelectMode())
		{
			return;
		}
		bool bInputStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();

		if (bInputStopState)
		{
			if (IsChartEditing())
			{
				this.onChartEdit("mouseClicked", p, flag);

			}
		}
		this.EditSelectedComp();
	}

	/// <summary>
	/// Gives keyboard focus to the tracker of myComp, found on the page vector whose page is the
	/// component's xFcbQ.
	/// </summary>
	public void ICSetFocus(OZCBaseComponent myComp, bool bSubScreenIgnoreCommand)
	{
		CompSelectionTracker pComp;
		for (int pageIndex = 0; pageIndex < this.pageCompVectors.GetCount(); pageIndex++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(pageIndex);
			if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)myComp.xFcbQ))
			{
				for (int i = 0;i < pMyPgCompVector.size();i++)
				{
					pComp = pMyPgCompVector.getElementAt(i);
					if (unchecked((object) pComp.X4Bq() ) == unchecked((object) myComp ) )
					{
						pComp.setFocus();
						return;
					}
				}
			}
		}
		return;
	}

	public void ICKillFocus(OZCBaseComponent myComp, bool bSubScreenIgnoreCommand)
	{
		CompSelectionTracker pComp;
		for (int pageIndex = 0; pageIndex < this.pageCompVectors.GetCount(); pageIndex++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(pageIndex);
			if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)myComp.xFcbQ))
			{
				for (int i = 0;i < pMyPgCompVector.size();i++)
				{
					pComp = pMyPgCompVector.getElementAt(i);
					if (unchecked((object) pComp.X4Bq() ) == unchecked((object) myComp ) )
					{
						return;
					}
				}
			}
		}
		return;
	}


	/// <summary>
	/// Realigns live controls after scrolling or zooming. It closes the caption editor if XGBq() is
	/// false and repositions each input control with its page's offset and scale. An open editor is
	/// moved over its component, and each page's comment layer is repositioned.
	/// </summary>
	public void ReposControl()
	{
		if (this.xbbbQ != null)
		{
			if (!this.xbbbQ.XGBq())
			{
				this.CloseEditor();
			}
		}
		CompSelectionTracker pComp;
		for (int pageIndex = 0; pageIndex < this.pageCompVectors.GetCount(); pageIndex++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(pageIndex);
			zajZ offset = (this.reportView.getOffset(pMyPgCompVector.X5Bq()));
			double scale = this.reportView.getScale(pMyPgCompVector.X5Bq());

			for (int i = 0;i < pMyPgCompVector.size();i++)
			{
				pComp = pMyPgCompVector.getElementAt(i);
				OZCBaseComponent ref_comp = (OZCBaseComponent)pComp.X4Bq();
				if (InputComponentTypes.isOneICType(ref_comp.getType()))
				{
					if (((InputControlTracker)pComp).XlCq() != null)
					{
						((InputControlTracker)pComp).ReposControl(offset, scale);
					}
				}

				// Moves the editor over its component. Unlike CalculateRect, no scroll is added;
				// the height gets 40 extra pixels, and paint type 8 is widened to at least 450
				// pixels.
				if (this.xbbbQ != null && unchecked((object)this.xbbbQ.Xcyq()) == unchecked((object)ref_comp))
				{
					zajZ dp = new zajZ();
					dp.xT3Q = ref_comp.getLeft();
					dp.xU3Q = ref_comp.getTop();
					zajZ op = (this.reportView.reversePoint(pComp.X5Bq(), dp));
					// currentComp is filled in when missing so the size below can be read.
					if (this.currentComp == null)
					{
						this.currentComp = pComp;
					}
					IntRect rect = new IntRect();
					rect.xCibQ = (int) op.xT3Q;
					rect.xDibQ = rect.xCibQ + (int)(this.currentComp.X4Bq().getWidth() * this.reportView.getScale(pComp.X5Bq()));
					rect.xEibQ = (int) op.xU3Q;
					rect.xFibQ = rect.xEibQ + (int)(this.currentComp.X4Bq().getHeight() * this.reportView.getScale(pComp.X5Bq())) + 40;
					if (((LabelComponent)ref_comp).Xtcbq() == 8 && rect.xDibQ - rect.xCibQ < 450)
					{
						rect.xDibQ = rect.xCibQ + 450;
					}

					this.xbbbQ.MoveWindow(rect.xCibQ, rect.xEibQ, rect.xDibQ - rect.xCibQ, rect.xFibQ - rect.xEibQ);
				}
			}
			if (pMyPgCompVector.xLcbQ != null)
			{
				IntRect pgRect = (this.GetPageRect(pMyPgCompVector.X5Bq()));
				pMyPgCompVector.xLcbQ.ReposControl(pgRect);
			}
		}
		return;
	}

	/// <summary>
	/// Wraps one page component into wCompVector. Input types (51–55, 57–60, 82, 87, 88) get an
	/// InputControlTracker; its native control is created at the scaled rectangle only when inputs
	/// are not stopped, and the method returns what TryHighlight reported. Other types get a plain
	/// tracker, tinted when an edit-mode colour is set, and the method returns false. In edit mode
	/// the tracker starts selected.
	/// </summary>
	private bool WrapComp(PageCompVector wCompVector, OZPage page, OZCBaseComponent comp, zajZ offset, double scale, bool bInputStopState, bool editMode)
	{
		IntRect rect = new IntRect();
		bool rt = false;
		CompSelectionTracker uicomp;
		switch (comp.getType())
		{
		case 51:
		case 52:
		case 53:
		case 54:
		case 55:
		case 57:
		case 58:
		case 59:
		case 60:
		case 82:
		case 87:
		case 88:
		{
			// The rectangle is scaled and then shifted by the scaled offset: left 10, top 20, size
			// 100 by 30, scale 2 and offset 5,7 give 30,54 to 230,114.
			rect.xCibQ = (int) zyuZ._round(comp.getLeft() * scale);
			rect.xEibQ = (int) zyuZ._round(comp.getTop() * scale);
			rect.xDibQ = (int) zyuZ._round((comp.getWidth() + comp.getLeft()) * scale);
			rect.xFibQ = (int) zyuZ._round((comp.getHeight() + comp.getTop()) * scale);
			rect.OffsetRect(new IntPoint((int) zyuZ._round(offset.xT3Q * scale), (int) zyuZ._round(offset.xU3Q * scale)));
			uicomp = new InputControlTracker(page, comp);
			wCompVector.add(uicomp);
			// TryHighlight gets the tracker's index in the vector, so it must run after the add.
			rt = wCompVector.TryHighlight(wCompVector.size() - 1, uicomp, comp.xmjbQ.Xtlbq());
			// With inputs stopped only the tracker exists; no native control is made.
			if (bInputStopState == false)
			{
				((InputControlTracker)uicomp).Create(rect, this.reportView);
				((InputControlTracker)uicomp).SetFont(scale);
				try
				{
					string mTip = comp.getTooltip(0, 0);
					this.UpdateTooltipText(mTip, (InputControlTracker)uicomp);
				}
				catch (System.Exception e)
				{
					ViewerException.printStackTrace_Debug(e);
				}
				if (((InputControlTracker)uicomp).XlCq() != null)
				{
					((InputControlTracker)uicomp).ReposControl(offset, scale);
				}
			}
			break;
		}
		default:
		{
			// When editModeColor is set, later trackers are tinted with its XF6bq() value and get
			// the edit flag.
			if (this.editModeColor == null)
			{
				uicomp = new CompSelectionTracker(page, comp);
			}
			else
			{
				uicomp = new CompSelectionTracker(page, comp, this.editModeColor.XF6bq(), editMode);
			}
			wCompVector.add(uicomp);
			break;
		}
		}
		if (editMode)
		{
			uicomp.setSelected(true);
		}
		return (rt);
	}

	/// <summary>
	/// Rebuilds the page vectors for the pages now shown. The vector of a page that is already
	/// wrapped is reused by moving it to the new list, new pages get fresh trackers, and vectors of
	/// pages no longer shown are disposed. The selection is then rebuilt from trackers whose X9Bq()
	/// holds, on the previously selected page if its vector survived and otherwise on all pages.
	/// With no manager or no pages, everything is disposed and the selection cleared.
	/// </summary>
	public void Wrap(OZList<OZPage> curPages)
	{
		this.CloseEditor();
		oz.viewer.doc.OZCViewerReportDoc doc = this.reportView.GetDocument();
		oz.viewer.report.OZCViewerReportManager tmpMgr = (doc.GetReportManager());
		if (tmpMgr == null || curPages == null || curPages.size() == 0)
		{
			OZList<PageCompVector> oldVector = this.pageCompVectors;
			this.pageCompVectors = new OZList<PageCompVector>();
			for (int i = 0; i < oldVector.GetCount(); i++)
			{
				oldVector.GetAt(i).dispose();
			}
			oldVector.RemoveAll();
			this.currentComp = null;
			this.selection.removeAllElements();
			return;
		}
		OZList<PageCompVector> newVector = new OZList<PageCompVector>();
		PageCompVector foundCompVector = null;
		for (int i = 0; i < curPages.size(); i++)
		{
			OZPage page = curPages.@get(i);
			// ApplyPageQueue runs for every page, reused or new.
			tmpMgr.ApplyPageQueue(page);

			int index = 0;
			index = 0;
			// Linear search by page reference; an index equal to the count means not found.
			while (index < this.pageCompVectors.GetCount())
			{
				foundCompVector = this.pageCompVectors.GetAt(index);
				if (unchecked((object) foundCompVector.X5Bq() ) == unchecked((object) page ) )
				{
					break;
				}
				index++;
			}
			if (index != this.pageCompVectors.GetCount())
			{
				newVector.Add(foundCompVector);
				this.pageCompVectors.RemoveAt(index);
			}
			else
			{
				foundCompVector = new PageCompVector(page);
				newVector.Add(foundCompVector);
				// For a new page, each component from X5Zq() is wrapped with the page's current
				// offset and scale.
				OZList<OZCBaseComponent> tComps = (page.X5Zq());
				oz.viewer.opt.OZCViewerOptComment commOpt = (this.reportView.m_pMainFrame.GetGlobalOptAll().GetOptComment());

				zajZ ap = (this.reportView.getOffset(page));
				double dScale = this.reportView.getScale(page);
				for (int j = 0; j < tComps.size(); j++)
				{
					OZCBaseComponent comp = tComps.@get(j);

					this.WrapComp(foundCompVector, page, comp, ap, dScale, this.IsInputStopState(true), this.editMode);
				}
				if (oz.cframework.cp.io.Environment.s_beForm)
				{
					// In form mode a comment layer is added when comments are not hidden in input
					// mode and the page has xJSbQ, or when input mode is off. The layer's comment
					// mode is on outside input mode unless pen 3 or 4 is chosen.
					if (!commOpt.IsHideAtInputMode() && page.xJSbQ != null || !commOpt.IsInputMode())
					{

						IntRect pgRect = (this.GetPageRect(page));
						foundCompVector.xLcbQ = (new PageCommentLayer(page, this.reportView, pgRect));
						bool bIs = !commOpt.IsInputMode();
						if (bIs)
						{
							int selPen = this.mainFrame.GetGlobalOptAll().GetOptComment().GetSelectedPen();
							if (selPen == 3 || selPen == 4)
							{
								bIs = false;
							}
						}
						foundCompVector.xLcbQ.SetCommentMode(bIs);
					}
				}
			}
		}
		foundCompVector = null;
		OZList<CompSelectionTracker> list = new OZList<CompSelectionTracker>();
		// The old selection is emptied, but its page is kept to find that page's vector.
		if (this.selection.size() > 0)
		{
			OZPage curPage = null;
			curPage = this.selection.getElementAt(0).X5Bq();
			this.selection.removeAllElements();
  
			foundCompVector = (this.FindWrappingCompVector(curPage));
		}
		OZList<PageCompVector> tmp = this.pageCompVectors;
		this.pageCompVectors = newVector;

		for (int i = 0; i < tmp.GetCount(); i++)
		{
			PageCompVector wv = tmp.GetAt(i);
			// If the selected page's vector is disposed here it was not reused, so the selection
			// is rebuilt across all pages.
			if (wv == foundCompVector)
			{
				foundCompVector = null;
			}
			wv.dispose();
		}
		tmp.RemoveAll();
		if (foundCompVector != null)
		{
			int lSize = foundCompVector.size();
			for (int i = 0;i < lSize;i++)
			{
				CompSelectionTracker value = foundCompVector.getElementAt(i);
				if (value != null && value.X9Bq())
				{
					list.Add(value);
				}
			}
		}
		else
		{
			for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
			{
				foundCompVector = this.pageCompVectors.GetAt(i);
				int size = foundCompVector.size();
				for (int j = 0; j < size; j++)
				{
					CompSelectionTracker value = foundCompVector.getElementAt(j);
					if (value != null && value.X9Bq())
					{
						list.Add(value);
					}
				}
			}
		}
    
		// Reselects without Drag actions; the view is refreshed if anything was selected.
		this.select(list, false);
		list.RemoveAll();
		list = null;

		this.currentComp = null;

	}

	/// <summary>
	/// Closes the caption editor through XDBq and forgets it.
	/// </summary>
	private void CloseEditor()
	{
		if (this.xbbbQ != null)
		{
			this.xbbbQ.XDBq();
			this.xbbbQ = null;
		}
	}

	public int getAddMemoMode()
	{
		return (this.addMemoMode);
	}

	public void setChartEditMode(bool b)
	{
		this.chartEditMode = b;
	}

	/// <summary>
	/// Paints the selection frames of the vector at nPageIndex. In text mode with a selection, it
	/// then paints the selected text of that page. A single page is painted from start to end; the
	/// first page of a range from its end point to the page end, the last page from the page start
	/// to its end point, and pages in between whole. A selection from page 2 to page 5 paints 2 and
	/// 5 in part and 3 and 4 fully. A backward drag swaps which pair marks the first and the last
	/// page.
	/// </summary>
	public void paintAll(OZCDC pDC, int nPageIndex)
	{
		// An index past the last vector paints nothing.
		if (nPageIndex > this.pageCompVectors.GetCount() - 1)
		{
			return;
		}
		PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(nPageIndex);
		if (pMyPgCompVector == null)
		{
			return;
		}

		CompSelectionTracker pComp = null;
		int size = pMyPgCompVector.size();
		for (int i = 0; i < size; i++)
		{
			pComp = pMyPgCompVector.getElementAt(i);
			pComp.paintSelection(pDC);
		}

		bool bChartStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		int repType = tmpSel.Xflbq();

		if (bChartStopState)
		{
			if (repType == 3 && this.selStartPage >= 0 && this.selEndPage >= 0)
			{ // single line
				int start, end;
				// bForward is false when both ends are on one page, but that case uses the
				// single-page branch.
				bool bForward = this.selStartPage < this.selEndPage;
				if (bForward)
				{
					start = this.selStartPage;
					end = this.selEndPage;
				}
				else
				{
					start = this.selEndPage;
					end = this.selStartPage;
				}

				int pageIndex = pMyPgCompVector.X5Bq().XOfbq();
				// Both ends on one page: only that page gets the span between the two points.
				if (start == end)
				{
					if (start == pageIndex)
					{
						pMyPgCompVector.xpcbQ.paintTextLines((OZCanvasDC)pDC, this.selStartLine, this.selStartChar, this.selEndLine, this.selEndChar);
					}
				}
				else
				{
					if (start == pageIndex)
					{
						if (bForward)
						{
							pMyPgCompVector.xpcbQ.paintTextLines((OZCanvasDC)pDC, this.selStartLine, this.selStartChar, -1, -1);
						}
						else
						{
							pMyPgCompVector.xpcbQ.paintTextLines((OZCanvasDC)pDC, this.selEndLine, this.selEndChar, -1, -1);
						}
					}
					else if (end == pageIndex)
					{
						if (bForward)
						{
							pMyPgCompVector.xpcbQ.paintTextLines((OZCanvasDC)pDC, -1, -1, this.selEndLine, this.selEndChar);
						}
						else
						{
							pMyPgCompVector.xpcbQ.paintTextLines((OZCanvasDC)pDC, -1, -1, this.selStartLine, this.selStartChar);
						}
					}
					else
					{
						// Pages strictly between the first and the last are painted whole.
						if (end > pageIndex && start < pageIndex)
						{
							pMyPgCompVector.xpcbQ.paintTextLines((OZCanvasDC)pDC, -1, -1, -1, -1);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// A nonzero b enters memo mode with the cross cursor, and 0 leaves it; either way the current
	/// component and memo page are cleared.
	/// </summary>
	public void setAddMemoMode(int b)
	{
		if (b != 0)
		{
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.crossCurosr);
		}
		else
		{
			this.reportView.setCursor(oz.viewer.ui.item.OZUIConst.defaultCursor);
		}
		this.addMemoMode = b;
		this.currentComp = null;
		this.memoPage = null;
	}

	public void setEditMode(bool b)
	{
		this.editMode = b;
	}

	/// <summary>
	/// Only trackers created by later wraps use this colour.
	/// </summary>
	public void setEditModeColor(int c)
	{
		this.editModeColor = new OZColor(c);
	}

	public void setMemoAllowed(bool b)
	{
		this.memoAllowed = b;
	}

	/// <summary>
	/// Copies the format of pOneSource onto label, so the format dialog edits a copy rather than
	/// the selected component.
	/// </summary>
	private void SetPropertiesToLabel(LabelComponent label, LabelComponent pOneSource)
	{
		label.setPType(pOneSource.Xtcbq());
		label.setPattern(pOneSource.getPattern());

		label.setHorzAlign(pOneSource.getHorzAlign());
		label.setVertAlign(pOneSource.getVertAlign());
		label.setStretch(pOneSource.getStretch());
		label.setV_Stretch(pOneSource.getV_Stretch());
		label.setH_Stretch(pOneSource.getH_Stretch());
		label.setMargin_l(pOneSource.Xcebq());
		label.setMargin_t(pOneSource.Xeebq());
		label.setMargin_r(pOneSource.Xdebq());
		label.setMargin_b(pOneSource.Xbebq());
		label.setWordWrap(pOneSource.isWordWrap());
		label.setWordWrapType(pOneSource.getWordWrapType());
		label.setClip(pOneSource.isClip());
		label.setWrapSpace(pOneSource.getWrapSpace());
		label.setOZFont(pOneSource.getOZFont());
		label.setSpacing(pOneSource.getSpacing());
		label.setTextColor(pOneSource.getTextColor());
		label.setEffect(pOneSource.getEffect());
		label.setFillColor(pOneSource.getFillColor());
		label.setTransparent(pOneSource.isTransparent());
		label.setBackGroundAlpha(pOneSource.XSbbq());
		label.setNoFrame(pOneSource.isNoFrame());
		label.setLeftLineColor(pOneSource.getLeftLineColor());
		label.setRightLineColor(pOneSource.getRightLineColor());
		label.setTopLineColor(pOneSource.getTopLineColor());
		label.setBottomLineColor(pOneSource.getBottomLineColor());
		label.setFrameDrawingMode(pOneSource.getFrameDrawingMode());
		label.setBorderLeft(pOneSource.getBorderLeft());
		label.setBorderTop(pOneSource.getBorderTop());
		label.setBorderRight(pOneSource.getBorderRight());
		label.setBorderBottom(pOneSource.getBorderBottom());
		label.setBorderDashLeft(pOneSource.XgMq());
		label.setBorderDashRight(pOneSource.XlMq());
		label.setBorderDashTop(pOneSource.XmMq());
		label.setBorderDashBottom(pOneSource.XfMq());
		label.setBorderDashOffsetLeft(pOneSource.XiMq());
		label.setBorderDashOffsetRight(pOneSource.XjMq());
		label.setBorderDashOffsetTop(pOneSource.XkMq());
		label.setBorderDashOffsetBottom(pOneSource.XhMq());
		label.setBorderRadiusTopLeft(pOneSource.XpMq());
		label.setBorderRadiusTopRight(pOneSource.XqMq());
		label.setBorderRadiusBottomRight(pOneSource.XoMq());
		label.setBorderRadiusBottomLeft(pOneSource.XnMq());
		label.setInclined(pOneSource.getInclined());
		label.setUseGradient(pOneSource.XEMq());
		label.setGradientColor(pOneSource.XsMq());
		label.setGradientType(pOneSource.XtMq());
		label.setImageStyle(pOneSource.Xfcbq());
		label.setBarStyle(pOneSource.getBarStyle());
		label.setBarDataGap(pOneSource.getBarDataGap());
		label.setBarDataPosition(pOneSource.getBarDataPosition());
		label.setBarMargins(pOneSource.getBarMargins());
		label.setBarHorizontalAlignment(pOneSource.getBarHorizontalAlignment());
		label.setBarRatio(pOneSource.getBarRatio());
		label.setBarScale(pOneSource.getBarScale());
		label.setBarAPrintScale(pOneSource.getBarAPrintScale());
		label.setBarRotation(pOneSource.getBarRotation());
		label.setBarTitle(pOneSource.getBarTitle());
		label.setBarTextGap(pOneSource.getBarTextGap());
		label.setBarTextPosition(pOneSource.getBarTextPosition());
		label.setBarErrorOption(pOneSource.XTbbq());
		label.setPDFRowNum(pOneSource.Xpcbq());
		label.setPDFColNum(pOneSource.Xncbq());
		label.setPDFECC(pOneSource.Xocbq());
		label.setPDFXScale(pOneSource.Xqcbq());
		label.setPDFYScale(pOneSource.Xrcbq());
		label.setQREncoding(pOneSource.Xycbq());
		label.setQRECC(pOneSource.Xxcbq());
		label.setQRBarcodeMargin(pOneSource.Xwcbq());
		label.setDMEncoding(pOneSource.X5bbq());
		label.setTooltipText(pOneSource.XIYq());
		label.setTextIndent(pOneSource.getTextIndent());
		label.setType(pOneSource.getType());
		label.setDataMatrixBarcodeMargin(pOneSource.XZbbq());
	}

	/// <summary>
	/// Opens the properties dialog for the selection type: label types 7 and 8 get a format sheet
	/// seeded from the last selected label, shapes (2) a shape dialog, and charts (3) a chart
	/// dialog. Their callbacks flag each selected page and refresh the view.
	/// </summary>
	public void OnMenuEdit()
	{
		int nSelType;
		OZReportTemplate tmpSel;
		ChartLabelComponent memoMenuForDialog;
		LabelComponent cselectedItem;
		FormatSheet cadd;
		string strCapital;

		nSelType = this.selection.XKBq();
		if (nSelType == 7 || nSelType == 8)
		{
			tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
			// The dialog edits a ChartLabelComponent copy built on the template.
			memoMenuForDialog = new ChartLabelComponent(tmpSel);
			cselectedItem = (LabelComponent)(this.selection.getOZCCompAt(this.selection.size() - 1));
			this.SetPropertiesToLabel(memoMenuForDialog, cselectedItem);

			// The format sheet's table mode follows whether the label has table information.
			cadd = new FormatSheet("Format", this.mainFrame, cselectedItem.XVbbq() == null ? false : true);

			strCapital = oz.viewer.res.CStringResource.GetStringResource("60016");
			cadd.SetTitle(strCapital);
			cadd.SetLabelWizMode(true);
			cadd.SetLabel(memoMenuForDialog, this.selection);
			cadd.DoModal(() =>
			{
				this.reportView.update();

				int rtSize = this.selection.size();
				for (int j = 0;j < rtSize;j++)
				{
					this.currentComp = this.selection.getElementAt(j);
					this.currentComp.X5Bq().setNeedWritePage(true);

					// Input controls with dynamic type 8 are refreshed with XmCq after the format
					// change.
					if (InputComponentTypes.getDynamicTypeIC(this.currentComp.X4Bq().getType()) == 8)
					{
						((InputControlTracker)this.currentComp).XmCq();
					}
				}
			}, null);
		}
		else if (nSelType == 2)
		{
			// The shape dialog reads and writes the whole selection.
			ShapeProp dlg = new ShapeProp(this.mainFrame);
			dlg.initProperty(this.selection);
			ShapeProp cadvanceGraphic = dlg;
			cadvanceGraphic.DoModal(() =>
			{
				dlg.updateProperty(this.selection);
				int rtSize = this.selection.size();
				for (int j = 0;j < rtSize;j++)
				{
					this.currentComp = this.selection.getElementAt(j);
					this.currentComp.X5Bq().setNeedWritePage(true);
				}
			}, null, (object sender, System.EventArgs e) =>
			{
				this.reportView.update();
			});

		}
		else if (nSelType == 3)
		{ // Chart Properties
			// The chart dialog gets the chart resource and the selection.
			zEiZ chdlgChart = new zEiZ(this.mainFrame);
			chdlgChart.setChartRes(this.chartResource);
			chdlgChart.setSelectionList(this.selection);
			chdlgChart.DoModal(() =>
			{
				int rtSize = this.selection.size();
				for (int j = 0;j < rtSize;j++)
				{
					this.currentComp = this.selection.getElementAt(j);
					this.currentComp.X5Bq().setNeedWritePage(true);
				}
			}, null, (object sender, System.EventArgs e) =>
			{
				this.reportView.update();
			});
		}
	}

	/// <summary>
	/// Changes the paint type of each changeable selected label through setPTypeWithCeck and
	/// reports ChangeComp. compname and the old type hold the last changeable component's values,
	/// since each pass overwrites them.
	/// </summary>
	public void OnMenuChangePType(int nPType)
	{
		oz.viewer.util.OZCJson pObj = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson pObj2 = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson pObj3 = new oz.viewer.util.OZCJson();
		oz.viewer.frame.OZCMainFrame m_pMainFrame = this.reportView.m_pMainFrame;
		bool isUserActionCmd = false;
		if (m_pMainFrame != null && m_pMainFrame.isUserActionCommand())
		{
			isUserActionCmd = true;
		}
		if (isUserActionCmd)
		{
			string curTreeTopItemName = m_pMainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			pObj.setAttribute("reportname", curTreeTopItemName);
		}
		int nSize = this.selection.size();
		for (int i = 0; i < nSize; i++)
		{
			LabelComponent p1 = (LabelComponent)this.selection.getOZCCompAt(i);
			if (p1.isChangeable() == true)
			{
				if (isUserActionCmd)
				{
					pObj.setAttribute("compname", p1.getName());
				}
				if (isUserActionCmd)
				{
					pObj3.setAttribute("comptype", p1.getTypeString(p1.Xtcbq()));
				}
				// setPTypeWithCeck applies the new paint type to each changeable label.
				p1.setPTypeWithCeck(nPType);
				if (isUserActionCmd)
				{
					pObj2.setAttribute("comptype", p1.getTypeString(nPType));
				}
			}
		}
		if (isUserActionCmd)
		{
			pObj.setAttribute("newvalue", pObj2);
			pObj.setAttribute("oldvalue", pObj3);
			m_pMainFrame.UserActionCommand("ChangeComp", pObj.GetString());
		}
		this.reportView.update();
	}

	/// <summary>
	/// Toggles no-print on the changeable selected components. If any of them is printable, all
	/// become no-print; otherwise all become printable, and the menu item follows. Reports
	/// PrintableComp with the first selected tracker's type and new state, so the selection must
	/// not be empty.
	/// </summary>
	public void OnMenuDonotprint()
	{
		bool b_allVisible = true;
		OZCBaseComponent comp;

		int selectionSize = this.selection.size();
		// b_allVisible ends true only when every changeable component is already no-print, or when
		// none is changeable.
		for (int i = 0; i < selectionSize; i++)
		{
			comp = this.selection.getElementAt(i).X4Bq();
			if (comp.isChangeable() == true)
			{
				if (comp.isNoPrint() == false)
				{
					b_allVisible = false;
					break;
				}
			}
		}
		if (b_allVisible == false)
		{
			selectionSize = this.selection.size();
			for (int i = 0; i < selectionSize; i++)
			{
				comp = this.selection.getElementAt(i).X4Bq();
				if (comp.isChangeable() == true)
				{
					comp.setNoPrint(true);
					this.selection.getElementAt(i).X5Bq().setNeedWritePage(true);
				}
			}
			oz.viewer.ui.item.OZContextMenu.MENU_DONOTPRINT.setSelected(true);
		}
		else
		{
			selectionSize = this.selection.size();
			for (int i = 0; i < selectionSize; i++)
			{
				comp = this.selection.getElementAt(i).X4Bq();
				if (comp.isChangeable() == true)
				{
					comp.setNoPrint(false);
					this.selection.getElementAt(i).X5Bq().setNeedWritePage(true);
				}
			}
			oz.viewer.ui.item.OZContextMenu.MENU_DONOTPRINT.setSelected(false);
		}
		this.reportView.update();

		if (this.mainFrame != null && this.mainFrame.isUserActionCommand())
		{
			oz.viewer.util.OZCJson tmpActObj = new oz.viewer.util.OZCJson();
			string curTreeTopItemName = this.reportView.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			tmpActObj.setAttribute("reportname", curTreeTopItemName);
			int type = this.selection.getElementAt(0).getType();
			if (type == 23)
			{
				tmpActObj.setAttribute("comptype", "rect");
			}
			else if (type == 24)
			{
				tmpActObj.setAttribute("comptype", "circle");
			}
			else if (type == 25)
			{
				tmpActObj.setAttribute("comptype", "line");
			}
			else if (type == 49)
			{
				tmpActObj.setAttribute("comptype", "arrow");
			}
			else if (type == 44)
			{
				tmpActObj.setAttribute("comptype", "label");
			}
			else if (type == 45)
			{
				tmpActObj.setAttribute("comptype", "note");
			}
			else if (type == 32)
			{
				tmpActObj.setAttribute("comptype", "crosstab");
			}
			else if (type == 33)
			{
				tmpActObj.setAttribute("comptype", "crosstab2");
			}
			else if (type == 34)
			{
				tmpActObj.setAttribute("comptype", "chart");
			}
			else if (type == 30)
			{
				tmpActObj.setAttribute("comptype", "ozgroupdatalabel");
			}
			else
			{
				tmpActObj.setAttribute("comptype", "");
			}
			comp = this.selection.getElementAt(0).X4Bq();
			tmpActObj.setAttribute("state", comp.isNoPrint(), true);
			this.mainFrame.UserActionCommand("PrintableComp", tmpActObj.GetString());
		}
	}

	/// <summary>
	/// Toggles the shared chart edit state and this handler's copy, syncs the menu item, and
	/// reports ChartEditMode. The first selected tracker must be a chart.
	/// </summary>
	public void OnMenuChartEdit()
	{
		bool bStat = true;
		OZCBaseComponent comp = this.selection.getElementAt(0).X4Bq();
		OZPageChart chart = (OZPageChart)comp;
		bStat = OZPageChartBase.XhYq();
		if (bStat == false)
		{
			OZPageChartBase.setEditMode(true);
			this.setChartEditMode(true);
			oz.viewer.ui.item.OZContextMenu.MENU_CHARTEDIT.setSelected(true);
		}
		else
		{
			OZPageChartBase.setEditMode(false);
			this.setChartEditMode(false);
			oz.viewer.ui.item.OZContextMenu.MENU_CHARTEDIT.setSelected(false);
		}
		// The first selected tracker's page is flagged so the chart is redrawn.
		this.selection.getElementAt(0).X5Bq().setNeedWritePage(true);
		this.reportView.update();
		if (this.mainFrame != null && this.mainFrame.isUserActionCommand())
		{
			oz.viewer.util.OZCJson tmpActObj = new oz.viewer.util.OZCJson();
			string curTreeTopItemName = this.reportView.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			tmpActObj.setAttribute("reportname", curTreeTopItemName);
			tmpActObj.setAttribute("state", OZPageChartBase.XhYq(), true);
			this.mainFrame.UserActionCommand("ChartEditMode", tmpActObj.GetString());
		}

	}

	/// <summary>
	/// Applies label options to a new memo label, but only values that differ from the ones tested
	/// here as defaults. Those include font size 10, margins 2, 0, 2, 0, line width 0.125, export
	/// option 4096, gradient type 6 and alpha 255. Options left at these values keep the label's
	/// own values.
	/// </summary>
	public void ChangeLabelProperties(zMmZ pLabel, oz.viewer.opt.COptLabel pOptLabel)
	{
		if (JavaStringMethods.length(pOptLabel.GetFontName()) != 0)
		{
			pLabel.setFontName(pOptLabel.GetFontName());
		}
		if (pOptLabel.GetFontSize() != 10)
		{
			pLabel.setFontSize(pOptLabel.GetFontSize());
		}
		if (pOptLabel.GetFontStyle() != 0)
		{
			pLabel.setFontStyle1(pOptLabel.GetFontStyle());
		}
		if (pOptLabel.GetFontColor() != 0)
		{
			pLabel.setTextColor(pOptLabel.GetFontColor());
		}
		// The fill colour is skipped when it equals the XF6bq() value of white.
		if (pOptLabel.GetFillColor() != new OZColor(255, 255, 255).XF6bq())
		{
			pLabel.setFillColor(pOptLabel.GetFillColor());
		}
		if (pOptLabel.GetBorderColor() != 0)
		{
			int color = pOptLabel.GetBorderColor();
			pLabel.setLeftLineColor(color);
			pLabel.setTopLineColor(color);
			pLabel.setRightLineColor(color);
			pLabel.setBottomLineColor(color);
		}
		// Per-side border colours come after the all-sides colour and override it.
		if (pOptLabel.GetLeftBorderColor() != 0)
		{
			pLabel.setLeftLineColor(pOptLabel.GetLeftBorderColor());
		}
		if (pOptLabel.GetTopBorderColor() != 0)
		{
			pLabel.setTopLineColor(pOptLabel.GetTopBorderColor());
		}
		if (pOptLabel.GetRightBorderColor() != 0)
		{
			pLabel.setRightLineColor(pOptLabel.GetRightBorderColor());
		}
		if (pOptLabel.GetBottomBorderColor() != 0)
		{
			pLabel.setBottomLineColor(pOptLabel.GetBottomBorderColor());
		}
		if (pOptLabel.GetLeftLine().XGCq() != 0.125)
		{
			pLabel.setBorderLeft(pOptLabel.GetLeftLine());
		}
		if (pOptLabel.GetTopLine().XGCq() != 0.125)
		{
			pLabel.setBorderTop(pOptLabel.GetTopLine());
		}
		if (pOptLabel.GetRightLine().XGCq() != 0.125)
		{
			pLabel.setBorderRight(pOptLabel.GetRightLine());
		}
		if (pOptLabel.GetBottomLine().XGCq() != 0.125)
		{
			pLabel.setBorderBottom(pOptLabel.GetBottomLine());
		}
		if (JavaStringMethods.length(pOptLabel.GetLeftLineDash().XJnq()) != 0)
		{
			pLabel.setBorderDashLeft(pOptLabel.GetLeftLineDash());
		}
		if (JavaStringMethods.length(pOptLabel.GetTopLineDash().XJnq()) != 0)
		{
			pLabel.setBorderDashTop(pOptLabel.GetTopLineDash());
		}
		if (JavaStringMethods.length(pOptLabel.GetRightLineDash().XJnq()) != 0)
		{
			pLabel.setBorderDashRight(pOptLabel.GetRightLineDash());
		}
		if (JavaStringMethods.length(pOptLabel.GetBottomLineDash().XJnq()) != 0)
		{
			pLabel.setBorderDashBottom(pOptLabel.GetBottomLineDash());
		}
		if (pOptLabel.GetLeftLineDashOffset() > 0)
		{
			pLabel.setBorderDashOffsetLeft(pOptLabel.GetLeftLineDashOffset());
		}
		if (pOptLabel.GetTopLineDashOffset() > 0)
		{
			pLabel.setBorderDashOffsetTop(pOptLabel.GetTopLineDashOffset());
		}
		if (pOptLabel.GetRightLineDashOffset() > 0)
		{
			pLabel.setBorderDashOffsetRight(pOptLabel.GetRightLineDashOffset());
		}
		if (pOptLabel.GetBottomLineDashOffset() > 0)
		{
			pLabel.setBorderDashOffsetBottom(pOptLabel.GetBottomLineDashOffset());
		}
		if (!JavaStringMethods.equals(pOptLabel.GetTopLeftRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusTopLeft(pOptLabel.GetTopLeftRadius());
		}
		if (!JavaStringMethods.equals(pOptLabel.GetTopRightRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusTopRight(pOptLabel.GetTopRightRadius());
		}
		if (!JavaStringMethods.equals(pOptLabel.GetBottomRightRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusBottomRight(pOptLabel.GetBottomRightRadius());
		}
		if (!JavaStringMethods.equals(pOptLabel.GetBottomLeftRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusBottomLeft(pOptLabel.GetBottomLeftRadius());
		}
		if (pOptLabel.GetTextRotation() != 0)
		{
			pLabel.setInclined(pOptLabel.GetTextRotation());
		}
		if (JavaStringMethods.length(pOptLabel.GetCaption()) != 0)
		{
			pLabel.setCaption(pOptLabel.GetCaption());
		}
		if (pOptLabel.GetMovable() == false)
		{
			pLabel.setMovable(false);
		}
		if (pOptLabel.GetEditable() == false)
		{
			pLabel.setEditable(false);
		}
		if (pOptLabel.GetChangeable() == false)
		{
			pLabel.setChangeable(false);
		}
		if (pOptLabel.GetNoPrint())
		{
			pLabel.setNoPrint(true);
		}
		if (pOptLabel.GetExportOption() != 4096)
		{
			pLabel.setExportProperty(pOptLabel.GetExportOption());
		}
		if (pOptLabel.GetWordWrap())
		{
			pLabel.setWordWrap(pOptLabel.GetWordWrap());
		}
		if (pOptLabel.GetWordWrapType() != 1)
		{
			pLabel.setWordWrapType(pOptLabel.GetWordWrapType());
		}
		if (pOptLabel.GetClip())
		{
			pLabel.setClip(pOptLabel.GetClip());
		}
		if (pOptLabel.GetSpacing() > 0)
		{
			pLabel.setSpacing(pOptLabel.GetSpacing());
		}
		if (pOptLabel.GetFontStretch() > 0)
		{
			pLabel.setFontWidth(pOptLabel.GetFontStretch());
		}
		if (pOptLabel.GetWrapSpace() > 0)
		{
			pLabel.setWrapSpace(pOptLabel.GetWrapSpace());
		}
		if (pOptLabel.GetEffect() != 1)
		{
			pLabel.setEffect(pOptLabel.GetEffect());
		}
		if (pOptLabel.GetStretch() != 1)
		{
			pLabel.setStretch(pOptLabel.GetStretch());
		}
		if (pOptLabel.GetHAlign() != 0)
		{
			pLabel.setHorzAlign(pOptLabel.GetHAlign());
		}
		if (pOptLabel.GetVAlign() != 0)
		{
			pLabel.setVertAlign(pOptLabel.GetVAlign());
		}
		if (pOptLabel.GetUseGradient())
		{
			pLabel.setUseGradient(pOptLabel.GetUseGradient());
		}
		if (pOptLabel.GetGradientColor() != zyuZ.RGB(255, 255, 255))
		{
			pLabel.setGradientColor(pOptLabel.GetGradientColor());
		}
		if (pOptLabel.GetGradientType() != 6)
		{
			pLabel.setGradientType(pOptLabel.GetGradientType());
		}
		if (pOptLabel.GetTransparent())
		{
			pLabel.setTransparent(pOptLabel.GetTransparent());
		}
		if (pOptLabel.GetBackGroundAlpha() != 255)
		{
			pLabel.setBackGroundAlpha(pOptLabel.GetBackGroundAlpha());
		}
		if (pOptLabel.GetMarginLeft() != 2)
		{
			pLabel.setMargin_l(pOptLabel.GetMarginLeft());
		}
		if (pOptLabel.GetMarginTop() != 0)
		{
			pLabel.setMargin_t(pOptLabel.GetMarginTop());
		}
		if (pOptLabel.GetMarginRight() != 2)
		{
			pLabel.setMargin_r(pOptLabel.GetMarginRight());
		}
		if (pOptLabel.GetMarginBottom() != 0)
		{
			pLabel.setMargin_b(pOptLabel.GetMarginBottom());
		}
		if (pOptLabel.GetTextIndent() != 0)
		{
			pLabel.setTextIndent(pOptLabel.GetTextIndent());
		}
		if (pOptLabel.GetMultiscreenVisibility() != 0)
		{
			pLabel.setMultiscreenInputType(pOptLabel.GetMultiscreenVisibility());
		}

		// Together with the earlier radius checks, these set each corner radius whatever its
		// value.
		if (JavaStringMethods.equals(pOptLabel.GetTopLeftRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusTopLeft(pOptLabel.GetTopLeftRadius());
		}
		if (JavaStringMethods.equals(pOptLabel.GetTopRightRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusTopRight(pOptLabel.GetTopRightRadius());
		}
		if (JavaStringMethods.equals(pOptLabel.GetBottomLeftRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusBottomLeft(pOptLabel.GetBottomLeftRadius());
		}
		if (JavaStringMethods.equals(pOptLabel.GetBottomRightRadius().XJnq(), "0"))
		{
			pLabel.setBorderRadiusBottomRight(pOptLabel.GetBottomRightRadius());
		}
	}

	/// <summary>
	/// Finds the vector wrapping pPage by reference; null for a null page or one this handler has
	/// not wrapped.
	/// </summary>
	public PageCompVector FindWrappingCompVector(OZPage pPage)
	{
		if (pPage == null)
		{
			return (null);
		}
		PageCompVector pMyPgCompVector;
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			pMyPgCompVector = this.pageCompVectors.GetAt(i);
			if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)pPage))
			{
				return (pMyPgCompVector);
			}
		}
		return (null);
	}

	/// <summary>
	/// Wraps a component added after Wrap into its page's vector when type is 268435456; other
	/// types do nothing. The tracker is not marked selected even in edit mode, and the view is
	/// refreshed.
	/// </summary>
	public void UpdateWrap(OZCBaseComponent comp, int type)
	{
		if (type == 268435456)
		{
			PageCompVector pMyPgCompVector;
			zajZ ap;
			double dScale;
			OZPage thepage;
			for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
			{
				pMyPgCompVector = this.pageCompVectors.GetAt(i);
				thepage = comp.xFcbQ;
				if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)thepage))
				{
					ap = this.reportView.getOffset(thepage);
					dScale = this.reportView.getScale(thepage);
					if (this.WrapComp(pMyPgCompVector, thepage, comp, ap, dScale, this.IsInputStopState(true), false))
					{
						this.UpdateHighlight(pMyPgCompVector);
					}
					this.reportView.update();
					return;
				}

			}
		}
		return;
	}

	/// <summary>
	/// Applies a change notice, given as bits in type, to the input control of pComp. Bits in 4080
	/// re-check visibility: the control is hidden (XhCq), or a missing one is created and placed
	/// after the last other input control. Bits in 15 add 50331648 and call XoCq; bits in 61440 add
	/// 16777216 and reposition. The 16777216 bit then retries the highlight, else the 33554432 bit
	/// removes it. 50331648 holds both bits, so a change in 15 retries.
	/// </summary>
	public void UpdateIC(zUmZ pComp, int type)
	{
		bool bInputStopState = this.IsInputStopState(true);
		CompSelectionTracker uiComp;
		UIComponent lastIC = null;
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(i);
			if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)pComp.xFcbQ))
			{
				for (int _i = 0;_i < pMyPgCompVector.size();_i++)
				{
					uiComp = pMyPgCompVector.getElementAt(_i);
					OZCBaseComponent tempComp = uiComp.X4Bq();
					// Other components are skipped, but the last input control with a live UI
					// element is remembered for ordering.
					if (unchecked((object)tempComp) != unchecked((object)pComp))
					{
						// get last IC component except current IC
						if (InputComponentTypes.isOneICType(tempComp.getType()) && ((InputControlTracker)uiComp).XlCq() != null)
						{
							lastIC = ((InputControlTracker)uiComp).XlCq();
						}
						continue;
					}
					if ((type & 4080) != 0)
					{
						tempComp = ((InputControlTracker)uiComp).X4Bq();
						bool bVisible = tempComp.IsMultiScreenVisible(tempComp.xmjbQ.Xwlbq());
						if (bVisible == false)
						{
							((InputControlTracker)uiComp).XhCq();
						}
						else if (((InputControlTracker)uiComp).XlCq() == null)
						{
							// A missing control is created only when it is visible and inputs are
							// not stopped, using the same scaled rectangle as WrapComp.
							if (bVisible && !bInputStopState)
							{
								zajZ offset = (this.reportView.getOffset(pComp.xFcbQ));
								double scale = this.reportView.getScale(pComp.xFcbQ);
								IntRect rect = new IntRect();
								rect.xCibQ = (int) zyuZ._round(tempComp.getLeft() * scale);
								rect.xEibQ = (int) zyuZ._round(tempComp.getTop() * scale);
								rect.xDibQ = (int) zyuZ._round((tempComp.getWidth() + tempComp.getLeft()) * scale);
								rect.xFibQ = (int) zyuZ._round((tempComp.getHeight() + tempComp.getTop()) * scale);
								rect.OffsetRect(new IntPoint((int) zyuZ._round(offset.xT3Q * scale), (int) zyuZ._round(offset.xU3Q * scale)));
								((InputControlTracker)uiComp).Create(rect, this.reportView);
								if (((InputControlTracker)uiComp).XlCq() != null)
								{
									// The new control gets the z-order just after lastIC, or 0
									// when there is none.
									if (lastIC != null)
									{
										this.reportView.thisPanel.setComponentZOrder(((InputControlTracker)uiComp).XlCq(), this.reportView.thisPanel.getComponentZOrder(lastIC) + 1);
									}
									else
									{
										this.reportView.thisPanel.setComponentZOrder(((InputControlTracker)uiComp).XlCq(), 0);
									}
								}
								((InputControlTracker)uiComp).ReposControl(this.reportView.getOffset(uiComp.X5Bq()), this.reportView.getScale(uiComp.X5Bq()));
							}
						}
						((InputControlTracker)uiComp).XmCq();
					}
					if ((type & 15) != 0)
					{
						type |= 50331648;
						((InputControlTracker)uiComp).XoCq();
					}
					if ((type & 61440) != 0)
					{
						type |= 16777216;
						((InputControlTracker)uiComp).ReposControl(this.reportView.getOffset(uiComp.X5Bq()), this.reportView.getScale(uiComp.X5Bq()));
					}
					bool bChanged = false;
					if ((type & 16777216) != 0)
					{
						bChanged = pMyPgCompVector.TryHighlight(_i, uiComp, tempComp.xmjbQ.Xtlbq());
					}
					else if ((type & 33554432) != 0)
					{
						bChanged = pMyPgCompVector.RemoveHighlight(_i, uiComp);
					}
					if (bChanged)
					{
						this.UpdateHighlight(pMyPgCompVector);
					}
	
					// Xulbq() decides whether the view is refreshed after the change.
					if (tempComp.xmjbQ.Xulbq())
					{ // AutoRegenerate
						this.reportView.update();
					}
					return;
				}
			}
		}
	}

	/// <summary>
	/// Moves to the next or previous tab stop on the page of the last selected tracker. A negative
	/// index clears the selection and returns false; with nothing wrapped it also returns false.
	/// </summary>
	public bool NavigateTab(bool bReverse, bool bFirst)
	{
		CompSelectionTracker curComp = this.GetLastSelectedComp();
		PageCompVector pMyPgCompVector = curComp == null ? null : this.FindWrappingCompVector(curComp.X5Bq());
		if (pMyPgCompVector != null)
		{
			// bFirst passes null as the starting tracker, so navigation begins at the start of the
			// page's tab order.
			int wIdx = pMyPgCompVector.NavigateTab(bReverse, bFirst ? null : curComp);
			if (wIdx < 0)
			{
				this.deselectAll(false);
				return false;
			}
			this.currentComp = pMyPgCompVector.getElementAt((int) wIdx);
			this.selectOne(this.currentComp, true);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Finds pComp's tracker in the vector of its page (xFcbQ); null when it is not wrapped.
	/// </summary>
	public CompSelectionTracker FindWrappingCompFromOZCComp(OZCBaseComponent pComp)
	{
		CompSelectionTracker uiComp;
		for (int pageIndex = 0; pageIndex < this.pageCompVectors.GetCount(); pageIndex++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(pageIndex);
			if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)pComp.xFcbQ))
			{
				for (int i = 0;i < pMyPgCompVector.size();i++)
				{
					uiComp = pMyPgCompVector.getElementAt(i);
					OZCBaseComponent tempComp = uiComp.X4Bq();
					if (unchecked((object)tempComp) == unchecked((object)pComp))
					{
						return (uiComp);
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Finds the tracker that owns a native control, searching all pages.
	/// </summary>
	public CompSelectionTracker FindWrappingCompFromControl(UIComponent pWnd)
	{
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			PageCompVector mVec = this.pageCompVectors.GetAt(i);
			int size = mVec.size();
			for (int j = 0; j < size; j++)
			{
				CompSelectionTracker comp = mVec.getElementAt(j);
				if (comp != null && comp.IsOwnerWithControl(pWnd))
				{
					return comp;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Styles a new line memo from the line options. No-print is applied only when the option is
	/// true, and the export option only when it is not 4096.
	/// </summary>
	private void ChangeLineProperties(OZXMemoLine pLine, oz.viewer.opt.OZCViewerOptLine pOpt)
	{
		pLine.setDash(pOpt.GetLineDash());
		pLine.setGap(pOpt.GetLineGap());
		pLine.setLineType(pOpt.GetLineType());
		pLine.setThickness(pOpt.GetLineThickness());
		pLine.setLineColor(pOpt.GetLIneColor());
		pLine.setMovable(pOpt.GetMovable());
		pLine.setChangeable(pOpt.GetChangeable());
		pLine.setTooltipText(pOpt.GetToolTipText());
		pLine.setLineDashType(pOpt.GetLineDashType());
		pLine.setMultiscreenInputType(pOpt.GetMultiscreenVisibility());
		if (pOpt.GetNoPrint())
		{
			pLine.setNoPrint(true);
		}
		if (pOpt.GetExportOption() != 4096)
		{
			pLine.setExportProperty(pOpt.GetExportOption());
		}
	}

	private void ChangeArrowProperties(OZCMemoArrow pArrow, oz.viewer.opt.OZCViewerOptArrow pOpt)
	{
		pArrow.setArrowSize(pOpt.GetArrowSize());
		pArrow.setArrowDirection(pOpt.GetArrowType());
		pArrow.setArrowType(pOpt.GetArrowShape());
		pArrow.setDash(pOpt.GetLineDash());
		pArrow.setGap(pOpt.GetLineGap());
		pArrow.setLineType(pOpt.GetLineType());
		pArrow.setThickness(pOpt.GetLineThickness());
		pArrow.setLineColor(pOpt.GetLIneColor());
		pArrow.setMovable(pOpt.GetMovable());
		pArrow.setChangeable(pOpt.GetChangeable());
		pArrow.setTooltipText(pOpt.GetToolTipText());
		pArrow.setMultiscreenInputType(pOpt.GetMultiscreenVisibility());
		if (pOpt.GetNoPrint())
		{
			pArrow.setNoPrint(true);
		}
		if (pOpt.GetExportOption() != 4096)
		{
			pArrow.setExportProperty(pOpt.GetExportOption());
		}
	}

	private void ChangeRectangleProperties(OZXMemoRectangle pRectangle, oz.viewer.opt.OZCViewerOptRectangle pOpt)
	{
		pRectangle.setFillColor(pOpt.GetFillColor());
		pRectangle.setTransparent(pOpt.GetTransparent());
		pRectangle.setLineColor(pOpt.GetBorderColor());
		pRectangle.setThickness(pOpt.GetBorderThickness());
		pRectangle.setRound(pOpt.GetRoundingValue());
		pRectangle.setMovable(pOpt.GetMovable());
		pRectangle.setChangeable(pOpt.GetChangeable());
		pRectangle.setTooltipText(pOpt.GetToolTipText());
		pRectangle.setMultiscreenInputType(pOpt.GetMultiscreenVisibility());
		if (pOpt.GetNoPrint())
		{
			pRectangle.setNoPrint(true);
		}
		if (pOpt.GetExportOption() != 4096)
		{
			pRectangle.setExportProperty(pOpt.GetExportOption());
		}
	}

	private void ChangeCircleProperties(OZXMemoCircle pCircle, oz.viewer.opt.OZCViewerOptCircle pOpt)
	{
		pCircle.setFillColor(pOpt.GetFillColor());
		pCircle.setTransparent(pOpt.GetTransparent());
		pCircle.setLineColor(pOpt.GetBorderColor());
		pCircle.setThickness(pOpt.GetBorderThickness());
		pCircle.setMovable(pOpt.GetMovable());
		pCircle.setChangeable(pOpt.GetChangeable());
		pCircle.setTooltipText(pOpt.GetToolTipText());
		pCircle.setMultiscreenInputType(pOpt.GetMultiscreenVisibility());

		if (pOpt.GetNoPrint())
		{
			pCircle.setNoPrint(true);
		}

		if (pOpt.GetExportOption() != 4096)
		{
			pCircle.setExportProperty(pOpt.GetExportOption());
		}

	}

	/// <summary>
	/// In form mode, creates or disposes each page's comment layer, using the same visibility and
	/// pen rules as Wrap. A null pPage means all pages.
	/// </summary>
	public void UpdateCommentView(OZPage pPage)
	{
		if (!oz.cframework.cp.io.Environment.s_beForm)
		{
			return;
		}
		oz.viewer.opt.OZCViewerOptComment commOpt = (this.reportView.m_pMainFrame.GetGlobalOptAll().GetOptComment());
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(i);
			if (pPage == null || unchecked((object)pPage) == unchecked((object)pMyPgCompVector.X5Bq()))
			{
				// Visible when comments are not hidden in input mode and the page has xJSbQ, or
				// when input mode is off; && binds before ||.
				bool bVisible = !commOpt.IsHideAtInputMode() && pMyPgCompVector.X5Bq().xJSbQ != null || !commOpt.IsInputMode();
				if (bVisible)
				{
					if (pMyPgCompVector.xLcbQ == null)
					{
						IntRect pgRect = (this.GetPageRect(pMyPgCompVector.X5Bq()));
						pMyPgCompVector.xLcbQ = (new PageCommentLayer(pMyPgCompVector.X5Bq(), this.reportView, pgRect));
					}
					bool bIs = !commOpt.IsInputMode();
					if (bIs)
					{
						int selPen = this.mainFrame.GetGlobalOptAll().GetOptComment().GetSelectedPen();
						if (selPen == 3 || selPen == 4)
						{
							bIs = false;
						}
					}
					pMyPgCompVector.xLcbQ.SetCommentMode(bIs);
				}
				else if (pMyPgCompVector.xLcbQ != null)
				{
					// Hidden comment layers are disposed and forgotten, so a later call can
					// rebuild them.
					pMyPgCompVector.xLcbQ.dispose();
					pMyPgCompVector.xLcbQ = null;
				}
			}
		}
	}

	/// <summary>
	/// Enables each input control when the template's Xtlbq() holds and the component is
	/// multi-screen enabled for the template's Xwlbq(). It retries the highlight and notes changes
	/// per page.
	/// </summary>
	public void UpdateInputEnable()
	{
		bool bInput = this.reportView.GetDocument().GetTemplate().Xwlbq() ;
		CompSelectionTracker ui;
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(i);
			bool bHighlightChanged = false;
			for (int j = 0; j < pMyPgCompVector.size(); j++)
			{
				ui = pMyPgCompVector.getElementAt(j);
				OZCBaseComponent comp = ui.X4Bq();
				if (InputComponentTypes.isOneICType(comp.getType()))
				{
					bool bNew = comp.xmjbQ.Xtlbq();
					((InputControlTracker)ui).UpdateInputEnable(bNew && comp.IsMultiScreenEnable(bInput));

					// A TryHighlight result of true marks the page for UpdateHighlight.
					if (pMyPgCompVector.TryHighlight(j, ui, bNew))
					{
						bHighlightChanged = true;
					}
				}
			}
			if (bHighlightChanged)
			{
				this.UpdateHighlight(pMyPgCompVector);
			}
		}
		return;
	}

	/// <summary>
	/// Runs only when the template's Xulbq() holds. In input mode with report type 0 or 1 it
	/// creates the missing controls of visible input components; otherwise it hides every input
	/// control with XhCq. Existing controls are left as they are in input mode. Type 88 components
	/// whose XS9q() holds are skipped.
	/// </summary>
	public void UpdateInputVisible()
	{
		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		if (tmpSel.Xulbq() == false)
		{ // AutoRegenerate
			return;
		}
		bool bInputStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		int repType = tmpSel.Xflbq();
		bool isRightMode = bInputStopState && (repType == 0 || repType == 1); // OZ_TYPE_RUN || OZ_TYPE_PRINTRUN
		CompSelectionTracker uiComp;
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(i);
			for (int j = 0; j < pMyPgCompVector.size(); j++)
			{
				uiComp = pMyPgCompVector.getElementAt(j);
				OZCBaseComponent tempComp = uiComp.X4Bq();
				switch (tempComp.getType())
				{
					case 51:
					case 52:
					case 53:
					case 54:
					case 55:
					case 57:
					case 58:
					case 59:
					case 60:
					case 82:
					case 87:
					case 88:
						if (tempComp.getType() == 88 && ((MediaComponent)tempComp).XS9q())
						{
						}
						else
						{
							if (isRightMode)
							{
								bool bVisible = tempComp.IsMultiScreenVisible(tempComp.xmjbQ.Xwlbq());
								if (((InputControlTracker)uiComp).XlCq() == null)
								{
									if (bVisible)
									{
										zajZ offset = (this.reportView.getOffset(tempComp.xFcbQ));
										double scale = this.reportView.getScale(tempComp.xFcbQ);
										IntRect rect = new IntRect();
										rect.xCibQ = (int) zyuZ._round(tempComp.getLeft() * scale);
										rect.xEibQ = (int) zyuZ._round(tempComp.getTop() * scale);
										rect.xDibQ = (int) zyuZ._round((tempComp.getWidth() + tempComp.getLeft()) * scale);
										rect.xFibQ = (int) zyuZ._round((tempComp.getHeight() + tempComp.getTop()) * scale);
										rect.OffsetRect(new IntPoint((int) zyuZ._round(offset.xT3Q * scale), (int) zyuZ._round(offset.xU3Q * scale)));
										((InputControlTracker)uiComp).Create(rect, this.reportView);

										((InputControlTracker)uiComp).ReposControl(this.reportView.getOffset(uiComp.X5Bq()), this.reportView.getScale(uiComp.X5Bq()));
										((InputControlTracker)uiComp).XmCq();
									}
								}
							}
							else
							{
								((InputControlTracker)uiComp).XhCq();
							}
						}
						break;
				} // switch
			}
		}
	}

	/// <summary>
	/// Returns the text selection of a textbox (type 54) control; -1 for other types or when pComp
	/// is not wrapped.
	/// </summary>
	public int GetTextSelection(OZCBaseComponent pComp, int type)
	{
		CompSelectionTracker ui;
		for (int pageIndex = 0; pageIndex < this.pageCompVectors.GetCount(); pageIndex++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(pageIndex);
			if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)pComp.xFcbQ))
			{
				for (int i = 0;i < pMyPgCompVector.size();i++)
				{
					ui = pMyPgCompVector.getElementAt(i);
					OZCBaseComponent pCompTemp = ui.X4Bq();
					if (unchecked((object)pCompTemp) == unchecked((object)pComp))
					{
						switch (pCompTemp.getType())
						{
							case 54:
								return (((InputControlTracker)ui).GetTextSelection(type));
							default:
								return (-1);
						} // switch
					}
				}
			}
		}
		return (-1);
	}

	/// <summary>
	/// Sets the text selection of a textbox (type 54) control; other components are ignored.
	/// </summary>
	public void SetTextSelection(OZCBaseComponent pComp, int start, int len)
	{
		CompSelectionTracker ui;
		for (int pageIndex = 0; pageIndex < this.pageCompVectors.GetCount(); pageIndex++)
		{
			PageCompVector pMyPgCompVector = this.pageCompVectors.GetAt(pageIndex);
			if (unchecked((object)pMyPgCompVector.X5Bq()) == unchecked((object)pComp.xFcbQ))
			{
				for (int i = 0;i < pMyPgCompVector.size();i++)
				{
					ui = pMyPgCompVector.getElementAt(i);
					OZCBaseComponent pCompTemp = ui.X4Bq();
					if (unchecked((object)pCompTemp) == unchecked((object)pComp))
					{
						switch (pCompTemp.getType())
						{
							case 54:
								((InputControlTracker)ui).SetTextSelection(start, len);
								return;
						} // switch
						return;
					}
				}
			}
		}
		return;
	}

	/// <summary>
	/// Component chosen by the last context menu, or null.
	/// </summary>
	public OZCBaseComponent GetSelectedComp()
	{
		return (this.selectedComp);
	}

	/// <summary>
	/// Widens the text selection for multi-clicks from the start recorded by OnLButtonDown: 2
	/// clicks select a word, 3 the line, 4 the page. Counts above 4 act as 1, which changes
	/// nothing. Words break at spaces: in 'hello big world', a click at character 7 gives start 6
	/// (after the space at 5) and end 9 (the next space). A double click on a space or past the
	/// line end clears the selection.
	/// </summary>
	private void DoMouseClickEventProcess(int nClickCount)
	{
		if (nClickCount > 4)
		{
			nClickCount = 1;
		}
		string sLine = "";
		if (this.selStartPage < 0)
		{
			return;
		}
		PageCompVector selPageWcomp = null;
		// The start page's vector is found by page index, not by reference.
		for (int i = 0; i < this.pageCompVectors.GetCount(); i++)
		{
			if (this.pageCompVectors.GetAt(i).X5Bq().XOfbq() == this.selStartPage)
			{
				selPageWcomp = this.pageCompVectors.GetAt(i);
				break;
			}
		}
		if (selPageWcomp == null)
		{
			return;
		}
		sLine = selPageWcomp.xpcbQ.getDbClkSelectedText(this.selStartLine);
		if (nClickCount == 2)
		{
			if (JavaStringMethods.length(sLine) > 0)
			{
				if (JavaStringMethods.length(sLine) <= this.selStartChar || JavaStringMethods.charAt(sLine, this.selStartChar) == ' ')
				{
					this.DoSelectText(false);
					return;
				}
				// LastIndexOf(' ') + 1 is the word start; with no space before the click it is 0.
				this.selStartChar = zyuZ.__max(JavaStringMethods.substring(sLine, 0, this.selStartChar).LastIndexOf(' ') + (1), 0);
				// IndexOf returns -1 when the word runs to the line end, which here means to the
				// end.
				this.selEndChar = sLine.IndexOf(" ", this.selStartChar + 1);
				if (this.selEndChar < 0)
				{
					this.selEndChar = -1;
				}
				this.selEndLine = this.selStartLine;
				this.selEndPage = this.selStartPage;
			}
		}
		else if (nClickCount == 3)
		{
			if (JavaStringMethods.length(sLine) > 0)
			{
				// Triple click selects the whole start line, characters 0 to -1.
				this.selStartChar = 0;
				this.selEndChar = -1;
				this.selEndLine = this.selStartLine;
				this.selEndPage = this.selStartPage;
			}
		}
		else if (nClickCount == 4)
		{
			// Quadruple click selects every line of the start page.
			this.selEndPage = this.selStartPage;
			this.selStartLine = 0;
			this.selEndLine = -1;
			this.selStartChar = 0;
			this.selEndChar = -1;
		}
	}

	public void DoSelectText(bool bSelect)
	{
		if (bSelect)
		{
			oz.viewer.report.OZCViewerReportManager tmpMgr = this.reportView.GetDocument().GetReportManager();
			OZList<IntPoint> sequenceTable = (tmpMgr.changeTo1DBook());
			if (this.reportView.GetDocument().GetOptAll().GetOptApplet().GetPageDisplay() == 1)
			{
				if (this.pageCompVectors.GetCount() > 0)
				{
					this.selStartPage = this.pageCompVectors.GetAt(0).X5Bq().XOfbq();
					this.selEndPage = this.pageCompVectors.GetAt(0).X5Bq().XOfbq();
				}
			}
			else
			{
				this.selStartPage = 0;
				this.selEndPage = sequenceTable.GetSize() - 1;
			}
			this.selStartLine = 0;
			this.selEndLine = -1;
			this.selStartChar = 0;
			this.selEndChar = -1;
		}
		else
		{
			this.selStartPage = -1;
			this.selStartLine = -1;
			this.selStartChar = -1;
			this.selEndPage = -1;
			this.selEndLine = -1;
			this.selEndChar = -1;
		}
		this.reportView.Invalidate();
	}

	/// <summary>
	/// Text selection mode means report type 3 in input mode.
	/// </summary>
	private bool IsTextSelectMode()
	{
		return this.reportView.GetDocument().GetTemplate().Xflbq() == 3 && this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
	}

	/// <summary>
	/// Copies the selected text to the clipboard and reports CopySelectedText. Returns false when
	/// there is no selection, no text, or the clipboard fails. Pages are walked in 1D book order,
	/// and each page in range gives its part from the wrapped vector's text lines. A page that is
	/// not wrapped is printed into a TextLines collector on a 1×1 measuring bitmap at the document
	/// zoom. Parts are joined with CRLF.
	/// </summary>
	public bool selectedTextCopy()
	{
		if (this.selStartPage == -1 && this.selStartLine == -1 && this.selStartChar == -1 && this.selEndPage == -1 && this.selEndLine == -1 && this.selEndChar == -1)
		{
			return false;
		}
		int bp, ep;
		// bForward compares page indices only; one page counts as not forward but uses the
		// single-page rule.
		bool bForward = this.selStartPage < this.selEndPage;
		if (bForward)
		{
			bp = this.selStartPage;
			ep = this.selEndPage;
		}
		else
		{
			bp = this.selEndPage;
			ep = this.selStartPage;
		}

		TextBuilder pTb = new TextBuilder();
		oz.viewer.report.OZCViewerReportManager tmpMgr = this.reportView.GetDocument().GetReportManager();
		oz.viewer.report.IReportStructure pStructure = (this.reportView.GetDocument().GetPageStructure(true));
		OZList<IntPoint> sequenceTable = (tmpMgr.changeTo1DBook());
		int nPageCount = sequenceTable.GetSize();
		OZPage tmpPage;
		bool bSelect = false;
		int start_line_startIndex = -1;
		int start_line_endIndex = -1;
		int end_line_startIndex = -1;
		int end_line_endIndex = -1;
		// A 1×1 bitmap used only to measure text for pages that are not wrapped.
		OZBitmap MeasureDC = new OZBitmap(1, 1);
		try
		{
			for (int i = 0; i < nPageCount; i++)
			{
				tmpPage = pStructure.GetPageComponent(sequenceTable.GetAt(i).xT3Q, sequenceTable.GetAt(i).xU3Q);
				if (tmpPage != null)
				{
					bSelect = false;
					string selectedText = "";
					// Same range rules as paintAll: one page uses both ends, while the first and
					// last pages of a longer range use one end each, swapped for a backward drag.
					// Pages in between are taken whole.
					if (bp == ep)
					{
						if (bp == i)
						{
							bSelect = true;
							start_line_startIndex = this.selStartLine;
							start_line_endIndex = this.selStartChar;
							end_line_startIndex = this.selEndLine;
							end_line_endIndex = this.selEndChar;
						}
					}
					else
					{
						if (bp == i)
						{
							if (bForward)
							{
								bSelect = true;
								start_line_startIndex = this.selStartLine;
								start_line_endIndex = this.selStartChar;
								end_line_startIndex = -1;
								end_line_endIndex = -1;
							}
							else
							{
								bSelect = true;
								start_line_startIndex = this.selEndLine;
								start_line_endIndex = this.selEndChar;
								end_line_startIndex = -1;
								end_line_endIndex = -1;
							}
						}
						else if (ep == i)
						{
							if (bForward)
							{
								bSelect = true;
								start_line_startIndex = -1;
								start_line_endIndex = -1;
								end_line_startIndex = this.selEndLine;
								end_line_endIndex = this.selEndChar;
							}
							else
							{
								bSelect = true;
								start_line_startIndex = -1;
								start_line_endIndex = -1;
								end_line_startIndex = this.selStartLine;
								end_line_endIndex = this.selStartChar;
							}
						}
						else if (ep > i && bp < i)
						{
							bSelect = true;
							start_line_startIndex = -1;
							start_line_endIndex = -1;
							end_line_startIndex = -1;
							end_line_endIndex = -1;
						}
					}
					if (bSelect)
					{
						PageCompVector pageWcomp = (this.FindWrappingCompVector(tmpPage));
						if (pageWcomp != null)
						{
							selectedText = pageWcomp.xpcbQ.getSelectedText(start_line_startIndex, start_line_endIndex, end_line_startIndex, end_line_endIndex);
						}
						else
						{
							tmpPage = tmpMgr.GetPageComponent(sequenceTable.GetAt(i).xT3Q, sequenceTable.GetAt(i).xU3Q, true);
							TextLines DisplayInterface = new TextLines();
							double tmpZoom = this.reportView.GetDocument().GetZoomScale();
							// The scale is zoom/100 times the page ratio; zoom 150 with ratio 1
							// gives 1.5.
							OZCanvasDC pDC = (new OZCanvasDC( tmpPage.xmjbQ.xQWbQ, true, tmpPage.xmjbQ.Xplbq(), MeasureDC.X65bq(), tmpPage.xmjbQ.X5kbq(), tmpPage.xmjbQ.xxWbQ, tmpPage.xmjbQ.Xxkbq(), this.reportView.GetDocument().GetDisplayDPI(), (float)tmpZoom / 100.0f * tmpPage.GetReportInformation().GetRatio(), (IImageListener)null, 1));
							pDC.xqZQ = DisplayInterface;
							tmpPage.print((OZCDC)pDC, tmpPage, 5, (zbjZ)null);

							pDC.xqZQ = null;
							selectedText = DisplayInterface.getSelectedText(start_line_startIndex, start_line_endIndex, end_line_startIndex, end_line_endIndex);

							pDC.Dispose();
						}
						if (zyuZ.IsEmpty(selectedText) == false)
						{
							// CRLF goes only between non-empty parts.
							if (pTb.size() != 0)
							{
								pTb.write("\r\n");
							}
							pTb.write(selectedText);
						}
					}
				}
			}
		}
		finally
		{
			// The measuring bitmap is released even if rendering throws.
			MeasureDC.Dispose();
		}

		if (pTb.size() == 0)
		{
			return false;
		}

		// windows clipboard set text
		try
		{
			// A clipboard failure returns false and sends no action.
			System.Windows.Clipboard.SetText(pTb.XJnq()) ;
		}
		catch (System.Exception)
		{
			return false;
		}

		if (this.mainFrame != null && this.mainFrame.isUserActionCommand())
		{
			oz.viewer.util.OZCJson tmpActObj = new oz.viewer.util.OZCJson();
			string curTreeTopItemName = this.reportView.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			tmpActObj.setAttribute("reportname", curTreeTopItemName);
			tmpActObj.setAttribute("clipboardtext", pTb.XJnq());
			this.mainFrame.UserActionCommand("CopySelectedText", tmpActObj.GetString());
		}
		return true;
	}

	/// <summary>
	/// Type word for SelectComp actions; memo types 80 and 83–86 share the words of their drawn
	/// counterparts.
	/// </summary>
	private string GetCompTypeString(int nType)
	{
		switch (nType)
		{
		case 23:
		case 83:
		{
			return ("rect");
		}
		case 24:
		case 84:
		{
			return ("circle");
		}
		case 25:
		case 85:
		{
			return ("line");
		}
		case 49:
		case 86:
		{
			return ("arrow");
		}
		case 34:
		{
			return ("chart");
		}
		case 44:
		case 80:
		{
			return ("label");
		}
		case 45:
		{
			return ("note");
		}
		case 51:
		{
			return ("button");
		}
		case 52:
		{
			return ("radiobutton");
		}
		case 53:
		{
			return ("checkbox");
		}
		case 54:
		{
			return ("textbox");
		}
		case 55:
		{
			return ("combobox");
		}
		case 57:
		{
			return ("signpad");
		}
		case 58:
		{
			return ("voicerecorder");
		}
		case 59:
		{
			return ("datetimepicker");
		}
		case 60:
		{
			return ("numericupdown");
		}
		case 82:
		{
			return ("imagepicker");
		}
		case 87:
		{
			return ("togglebutton");
		}
		case 88:
		{
			return ("videoplayer");
		}
		default:
		{
			return ("");
		}
		}
	}

	/// <summary>
	/// Reports a SelectComp action with the component's name, type word, select type, movable,
	/// editable and changeable flags, and its box.
	/// </summary>
	private void CallUserActionCommand(CompSelectionTracker comp, string strSelectType)
	{
		oz.viewer.util.OZCJson pObj = new oz.viewer.util.OZCJson();
		string curTreeTopItemName = this.reportView.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
		pObj.setAttribute("reportname", curTreeTopItemName);
		int nType = comp.getType();
		pObj.setAttribute("comptype", this.GetCompTypeString(nType));
		pObj.setAttribute("compname", comp.X4Bq().getName());
		pObj.setAttribute("selecttype", strSelectType);
		pObj.setAttribute("movable", zyuZ._toString_Bool(comp.isMovable()));
		pObj.setAttribute("editable", zyuZ._toString_Bool(comp.X7Bq()));
		pObj.setAttribute("changeable", zyuZ._toString_Bool(comp.X8Bq()));
		pObj.setAttribute("xpos", comp.getLeft());
		pObj.setAttribute("ypos", comp.getTop());
		pObj.setAttribute("width", comp.getWidth());
		pObj.setAttribute("height", comp.getHeight());
		this.mainFrame.UserActionCommand("SelectComp", pObj.GetString());
	}

	/// <summary>
	/// Decides whether input controls stay inactive. It returns false when the template's Xulbq()
	/// is false, true outside input mode, true for report types 2 and 3 (and 4 when bGuide), and
	/// false otherwise. WrapComp creates native controls only when it returns false.
	/// </summary>
	private bool IsInputStopState(bool bGuide)
	{
		OZReportTemplate tmpSel = this.reportView.GetDocument().GetReportManager().GetReportTemplate();
		if (tmpSel.Xulbq() == false)
		{ // AutoRegenerate
			return (false);
		}
		bool bInputStopState = this.mainFrame.GetGlobalOptAll().GetOptComment().IsInputMode();
		if (bInputStopState == false)
		{
			return (true);
		}
		int repType = tmpSel.Xflbq();
		if (repType == 2)
		{
			return (true);
		}
		else if (repType == 3)
		{
			return (true);
		}
		else if (bGuide && repType == 4)
		{
			return (true);
		}
		return (false);
	}

	/// <summary>
	/// Returns the page rectangle in view pixels. Without shown margins, the report box is moved by
	/// the margin's left and top; then it is scaled and offset. A margin left of 20, scale 1 and
	/// offset 10 give a left of 30.
	/// </summary>
	private IntRect GetPageRect(OZPage pPage)
	{
		oz.viewer.doc.OZCViewerReportDoc pMyDoc = this.reportView.GetDocument();
		bool bShowPageMargin = pMyDoc.GetReportManager().GetShowPageMargin();
		oz.viewer.report.OZCViewerReportInformation pInfo = pPage.GetReportInformation();
		OZSize rSize = pInfo.GetReportSizeX(bShowPageMargin);
		zbjZ rect = new zbjZ(0, 0, rSize.xGibQ, rSize.xHibQ);
		if (bShowPageMargin == false)
		{
			rect.xCibQ = pInfo.GetReportMargin().xCibQ;
			rect.xEibQ = pInfo.GetReportMargin().xEibQ;
			rect.xDibQ = rect.xCibQ + rSize.xGibQ;
			rect.xFibQ = rect.xEibQ + rSize.xHibQ;
		}
		zajZ offset = (this.reportView.getOffset(pPage));
		double scale = this.reportView.getScale(pPage);
		IntRect pgRect = new IntRect();
		pgRect.xCibQ = (int) zyuZ._round(rect.xCibQ * scale) + (int) zyuZ._round(offset.xT3Q * scale);
		pgRect.xDibQ = pgRect.xCibQ + (int) zyuZ._round(rect.XaEq() * scale);
		pgRect.xEibQ = (int) zyuZ._round(rect.xEibQ * scale) + (int) zyuZ._round(offset.xU3Q * scale);
		pgRect.xFibQ = pgRect.xEibQ + (int) zyuZ._round(rect.XWDq() * scale);
		return (pgRect);
	}

	private void UpdateHighlight(PageCompVector wCompVector)
	{
	}

	/// <summary>
	/// Saves the image of the component the context menu was opened on as a PNG file the user
	/// chooses: the image a picture, PDF417, QR code or DataMatrix label or an image input holds,
	/// else the component as drawn, at its size.
	/// </summary>
	public void OnMenuSaveAsImage()
	{
		OZCBaseComponent comp = this.selectedComp;
		if (comp == null)
		{
			return;
		}
		string path = ChooseSaveFile(comp.getName() + ".png");
		if (path == null)
		{
			return;
		}
		try
		{
			// A held image is saved as it is; otherwise the component is drawn.
			BufferedImage held = HeldImage(comp);
			if (held != null && held.gdiplusImage != null)
			{
				held.gdiplusImage.Save(path, System.Drawing.Imaging.ImageFormat.Png);
				return;
			}
			// The bitmap size is the component size rounded up, at least 1: a size of 10.2 by 0
			// gives 11 by 1.
			int width = System.Math.Max(1, (int)System.Math.Ceiling(comp.getWidth()));
			int height = System.Math.Max(1, (int)System.Math.Ceiling(comp.getHeight()));
			OZReportTemplate template = comp.xmjbQ;
			OZBitmap org = new OZBitmap(width, height, zyuZ.RGB(255, 255, 255));
			System.Drawing.Bitmap bitmap = null;
			try
			{
				// Drawn at 72 dpi and scale 1 on a white bitmap, so one unit is one pixel.
				OZCanvasDC dc = new OZCanvasDC(template.xQWbQ, true, template.Xplbq(), org.X65bq(),
						template.X5kbq(), template.xxWbQ, template.Xxkbq(), 72, 1, null, 3);
				comp.paintMySelf(dc, 0, 0);
				dc.Dispose();
				// The bitmap is taken before the finally block disposes the drawing surface.
				bitmap = org.X55bq();
			}
			finally
			{
				org.Dispose();
			}
			bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			bitmap.Dispose();
		}
		catch (System.Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
			oz.viewer.error.OZCMessage.Showerrmsg(1020090000, 1020090003);
		}
	}

	/// <summary>
	/// The image a component holds: an image input's value, or a label's picture (paint type 2),
	/// PDF417 (7), QR code (9) or DataMatrix (10) image; null for others.
	/// </summary>
	private BufferedImage HeldImage(OZCBaseComponent comp)
	{
		OZReportImage image = null;
		int type = comp.getType();
		if (type == 82)
		{
			string value = ((zUmZ)comp).getValue();
			if (zyuZ.IsEmpty(value))
			{
				return null;
			}
			// An image input's value is loaded as a URL into a new report image.
			image = new OZReportImage(comp.xmjbQ.X9kbq(), comp.xmjbQ.Xwfbq(), false, 72, false);
			image.setUrl(value);
		}
		else if (InputComponentTypes.isOneType(type))
		{
			LabelComponent label = (LabelComponent)comp;
			int paintType = label.Xtcbq();
			if (paintType == 2)
			{
				image = comp.xmjbQ.x8VbQ.getImage(label.getCaption(), false, label.Xecbq());
			}
			else if (paintType == 7)
			{
				image = label.Xmcbq();
			}
			else if (paintType == 9)
			{
				image = label.Xvcbq();
			}
			else if (paintType == 10)
			{
				image = label.X4bbq();
			}
		}
		// null when no image applies or it could not be built.
		return image == null ? null : image.getImage();
	}

	/// <summary>
	/// The cells of the table the context menu was opened on: the components of its page whose
	/// cell information names the same table.
	/// </summary>
	private OZList<LabelComponent> SelectedTableCells()
	{
		OZList<LabelComponent> cells = new OZList<LabelComponent>();
		LabelComponent comp = this.selectedComp as LabelComponent;
		// Empty without a label that has table information and a page.
		if (comp == null || comp.XVbbq() == null || comp.xFcbQ == null)
		{
			return cells;
		}
		int tableId = comp.XVbbq().xNubQ;
		OZList<OZCBaseComponent> comps = comp.xFcbQ.X5Zq();
		// The cells are every label on the page whose table id matches, not only the selected
		// ones.
		for (int i = 0; i < comps.size(); i++)
		{
			LabelComponent cell = comps.get(i) as LabelComponent;
			if (cell != null && cell.XVbbq() != null && cell.XVbbq().xNubQ == tableId)
			{
				cells.add(cell);
			}
		}
		return cells;
	}

	private string ChooseSaveFile(string defaultName)
	{
		OZCFileDialog fc = new OZCFileDialog();
		fc.setFileHidingEnabled(true);
		fc.setAcceptAllFileFilterUsed(true);
		fc.setSelectedFile(defaultName);
		fc.setDialogTitle(oz.viewer.ui.item.OZUIConst.getResource("save.path.dlg.title.label"));
		// null when the dialog is cancelled (a non-zero result) or the path is empty.
		if (fc.showSaveDialog(this.mainFrame == null ? null : this.mainFrame.thisPanel) != 0 || zyuZ.IsEmpty(fc.XXtcq()))
		{
			return null;
		}
		return fc.XXtcq();
	}

	/// <summary>
	/// Saves the table the context menu was opened on as one PNG image: its cells drawn at their
	/// places on the page, cut to the box around them.
	/// </summary>
	public void OnMenuSaveTableAsPNG()
	{
		// Nothing to do without table cells.
		OZList<LabelComponent> cells = SelectedTableCells();
		if (cells.size() == 0)
		{
			return;
		}
		string path = ChooseSaveFile(this.selectedComp.getName() + ".png");
		if (path == null)
		{
			return;
		}
		// Bounding box of the cells: cells at 100,50 (40 by 20) and 140,50 (60 by 20) give
		// 100..200 by 50..70.
		double left = double.MaxValue, top = double.MaxValue, right = double.MinValue, bottom = double.MinValue;
		for (int i = 0; i < cells.size(); i++)
		{
			LabelComponent cell = cells.get(i);
			left = System.Math.Min(left, cell.getLeft());
			top = System.Math.Min(top, cell.getTop());
			right = System.Math.Max(right, cell.getLeft() + cell.getWidth());
			bottom = System.Math.Max(bottom, cell.getTop() + cell.getHeight());
		}
		try
		{
			OZReportTemplate template = this.selectedComp.xmjbQ;
			OZBitmap org = new OZBitmap(System.Math.Max(1, (int)System.Math.Ceiling(right - left)), System.Math.Max(1, (int)System.Math.Ceiling(bottom - top)), zyuZ.RGB(255, 255, 255));
			System.Drawing.Bitmap bitmap = null;
			try
			{
				OZCanvasDC dc = new OZCanvasDC(template.xQWbQ, true, template.Xplbq(), org.X65bq(),
						template.X5kbq(), template.xxWbQ, template.Xxkbq(), 72, 1, null, 3);
				for (int i = 0; i < cells.size(); i++)
				{
					LabelComponent cell = cells.get(i);
					// Each cell is drawn relative to the box, so the second cell above lands at
					// 40,0.
					cell.paintMySelf(dc, cell.getLeft() - left, cell.getTop() - top);
				}
				dc.Dispose();
				bitmap = org.X55bq();
			}
			finally
			{
				org.Dispose();
			}
			bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			bitmap.Dispose();
		}
		catch (System.Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
			oz.viewer.error.OZCMessage.Showerrmsg(1020090000, 1020090003);
		}
	}

	/// <summary>
	/// Saves the table the context menu was opened on as an HTML table (UTF-8): one cell per table
	/// cell at its row and column, with its row and column spans and its text.
	/// </summary>
	public void OnMenuSaveTableAsHTML()
	{
		OZList<LabelComponent> cells = SelectedTableCells();
		if (cells.size() == 0)
		{
			return;
		}
		string path = ChooseSaveFile(this.selectedComp.getName() + ".html");
		if (path == null)
		{
			return;
		}
		int rows = 0, cols = 0;
		for (int i = 0; i < cells.size(); i++)
		{
			OZTableCellInfo info = cells.get(i).XVbbq();
			// Grid size: rows from xKubQ + xMubQ and columns from xJubQ + xLubQ, taking the
			// largest over all cells.
			rows = System.Math.Max(rows, info.xKubQ + info.xMubQ);
			cols = System.Math.Max(cols, info.xJubQ + info.xLubQ);
		}
		// starts holds the cell whose span begins at a slot; covered marks the slots that any span
		// occupies.
		LabelComponent[,] starts = new LabelComponent[rows, cols];
		bool[,] covered = new bool[rows, cols];
		for (int i = 0; i < cells.size(); i++)
		{
			LabelComponent cell = cells.get(i);
			OZTableCellInfo info = cell.XVbbq();
			// A cell with a negative position, or one starting in a slot another span covers, is
			// dropped.
			if (info.xKubQ < 0 || info.xJubQ < 0 || covered[info.xKubQ, info.xJubQ])
			{
				continue;
			}
			starts[info.xKubQ, info.xJubQ] = cell;
			// Marks every slot of the span; row 0, column 0 with column span 2 covers 0,0 and 0,1.
			for (int r = info.xKubQ; r < info.xKubQ + info.xMubQ; r++)
			{
				for (int c = info.xJubQ; c < info.xJubQ + info.xLubQ; c++)
				{
					covered[r, c] = true;
				}
			}
		}
		System.Text.StringBuilder html = new System.Text.StringBuilder();
		html.Append("<html>\n<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head>\n<body>\n");
		html.Append("<table border=\"1\" cellspacing=\"0\" style=\"border-collapse:collapse\">\n");
		for (int r = 0; r < rows; r++)
		{
			html.Append("<tr>");
			for (int c = 0; c < cols; c++)
			{
				LabelComponent cell = starts[r, c];
				// A cell origin emits one td with its spans. Slots covered by a span emit nothing,
				// and uncovered gaps get an empty td so the rows stay aligned.
				if (cell != null)
				{
					OZTableCellInfo info = cell.XVbbq();
					html.Append("<td");
					if (info.xMubQ > 1)
					{
						html.Append(" rowspan=\"").Append(info.xMubQ).Append("\"");
					}
					if (info.xLubQ > 1)
					{
						html.Append(" colspan=\"").Append(info.xLubQ).Append("\"");
					}
					html.Append(">");
					// Captions are HTML-encoded and newlines become <br>; a null caption gives an
					// empty cell.
					html.Append(System.Net.WebUtility.HtmlEncode(cell.getCaption() ?? "").Replace("\n", "<br>"));
					html.Append("</td>");
				}
				else if (!covered[r, c])
				{
					html.Append("<td></td>");
				}
			}
			html.Append("</tr>\n");
		}
		html.Append("</table>\n</body>\n</html>\n");
		try
		{
			// Written as UTF-8 without a byte-order mark.
			System.IO.File.WriteAllText(path, html.ToString(), new System.Text.UTF8Encoding(false));
		}
		catch (System.Exception e)
		{
			ViewerException.printStackTrace_Debug(e);
			oz.viewer.error.OZCMessage.Showerrmsg(1020090000, 1020090003);
		}
	}

	/// <summary>
	/// Clears the input the context menu was opened on: an image, sign or text value becomes
	/// empty, a radio or toggle selection becomes none, a check box, combo or date value becomes
	/// empty. The menu offers it only for an input that holds a value.
	/// </summary>
	public void OnMenuInitilizeInputData()
	{
		OZCBaseComponent comp = this.selectedComp;
		if (comp == null)
		{
			return;
		}
		int type = comp.getType();
		// Other component types return without change.
		if (type == 82 || type == 57 || type == 58)
		{
			((zUmZ)comp).setValue("");
		}
		else if (type == 55)
		{
			((OZComboBox)comp).setSelection(-1);
		}
		else if (type == 87)
		{
			((ToggleButtonComponent)comp).setSelection(-1);
		}
		else if (type == 60 || type == 59 || type == 54)
		{
			((zUmZ)comp).setParamValue("");
		}
		else
		{
			return;
		}
		// The pages of selected trackers wrapping this component are flagged for rewrite.
		for (int i = 0; i < this.selection.size(); i++)
		{
			if (this.selection.getElementAt(i).X4Bq() == comp)
			{
				this.selection.getElementAt(i).X5Bq().setNeedWritePage(true);
			}
		}
		this.reportView.update();
	}
}
