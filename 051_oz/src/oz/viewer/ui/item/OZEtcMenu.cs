/*
 * Builds the report viewer's extra popup menu from the document's options and routes its clicks to
 * the main frame controller. The constructor adds items in groups and puts a separator after each
 * group except the last when that group added at least one item. It then sets each item's enabled
 * and checked state from toolbar option bits, the template's screen tool, the annotation mode and
 * pane visibility. Last, it hooks actionPerformed to every item. TrackPopupMenu shows the menu on
 * a component and hidePopupMenu closes it; after init disposes the menu, both do nothing.
 * actionPerformed finds the clicked item by comparing native controls and calls the matching
 * controller command.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.cframework.cp.io;
using oz.viewer.ui;
using oz.viewer.ui.item;
namespace oz.viewer.ui.item
{
	using Environment = oz.cframework.cp.io.Environment;
	using Document = oz.viewer.doc.OZCViewerReportDoc;
	using OptToolbar = oz.viewer.opt.OZCViewerOptEtcMenu;
	using MainFrame = oz.viewer.frame.OZCMainFrame;
	using OZComponent = UIComponent;

	/**
	 * 報表檢視器的 ETC 彈出選單，依選項建立選單項目並設定其啟用與勾選狀態。
	 */

	internal class OZEtcMenu
	{
		/// <summary>
		/// Null after init; every public method checks for that before using it.
		/// </summary>
		private OZPopupMenu currentPopupMenu;

		/// <summary>
		/// Each item field stays null when its option leaves the item out. Every later use checks
		/// for null, except in the no-document branch, where the items it touches are sure to
		/// exist.
		/// </summary>
		private OZMenuItem openItem; // 開啟檔案	// Open file
		private OZMenuItem closeItem; // 關閉檔案	// Close file
		private OZMenuItem allCloseItem; // 關閉所有檔案	// Close all files
		private OZMenuItem saveItem; // 儲存檔案	// Save file
		private OZMenuItem printItem; // 列印		// Printing
		private OZCheckBoxMenuItem handItem; // 手掌模式	// Hand Mode
		private OZCheckBoxMenuItem editItem; // 編輯模式	// Edit Mode
		private OZCheckBoxMenuItem textselectItem; // 文字選取模式	// Text select Mode
		private OZCheckBoxMenuItem commentItem; // 備註模式（讚與編輯）	// Comment Mode (view and edit)
		private OZCheckBoxMenuItem treeItem; // 目錄結構	// Document map
		private OZCheckBoxMenuItem thumbnailItem; // 縮圖	// Thumbnail
		private OZMenuItem refreshItem; // 更新		// Refresh
		private OZCheckBoxMenuItem memoItem; // 加入註解	// Add annotation
		private OZCheckBoxMenuItem lineItem; // 加入直線		// Add line
		private OZCheckBoxMenuItem arrowItem; // 加入箭號	// Add arrow line
		private OZCheckBoxMenuItem circleItem; // 加入圓形	// Add circle
		private OZCheckBoxMenuItem rectItem; // 加入矩形		// Add rectangle.
		private OZMenuItem saveDataItem; // 儲存數據文件	// Save Data File
		private OZCheckBoxMenuItem navigationItem; // 頁面導航		// Page Navigation
		private OZMenuItem pageItem; // 頁面設置	// page setting
		private OZCheckBoxMenuItem inverseItem; // 顛倒 長/寬		// Invert page Width/height
		private OZMenuItem continuousItem; // 顯示頁面 連續 符合寬度		// Show page continuous in fit-with size
		private OZMenuItem aPageItem; // 顯示單一頁面 - 符合整個size		// Show a whole page in fit-size
		private OZMenuItem findItem; // 搜尋整個報表 (關鍵字搜尋)	// Find the report content by keywords
		private OZMenuItem copyInputXMLItem; // 複製 XML 輸入檔案
		private OZMenuItem copyInputJSONItem; // 複製 JSON 輸入檔案
		private OZMenuItem infoItem; // Report Viewer 相關資訊	// Information about the viewer
		private OZMenuItem helpItem; // 關於		// Help About

		private MainFrame frame;
		public OZEtcMenu(MainFrame frame)
		{
			this.frame = frame;
			// All state is read once here and nothing recomputes it later, so a change in options
			// or view state shows up only in a new instance.
			currentPopupMenu = new OZPopupMenu();
			// Bit tested in each toolbar option value: an item stays enabled only when (value & 2)
			// == 0. For example, 1 enables the item, and 3 disables it because 3 & 2 = 2.
			const int hideStyle = 2;
			Document doc = frame.GetDocument();

			// Without a document or its options, optor stays null. Items tested as "optor == null
			// || ..." then appear by default, and those tested as "optor != null && ..." stay out.
			OptToolbar optor = null;
			if (doc != null && doc.GetOptAll() != null)
				optor = doc.GetOptAll().GetOptEtcMenu();
			// Reset at the start of each group and set by any item added in it, so an empty group
			// adds no separator and two separators never appear next to each other.
			bool isSeperator = false;
			if ((optor == null || optor.GetOpen()))
			{
				isSeperator = true;
				openItem = new OZMenuItem();
				openItem.setAccelerator(Key.O, ModifierKeys.Control);
				// The Key passed here goes to setMnemonic; the three-argument overload passes 0,
				// so no mnemonic is set.
				setMenuItem(currentPopupMenu, openItem, "open.label", Key.O);
			}

			if ((optor == null || optor.GetClose()))
			{
				isSeperator = true;
				closeItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, closeItem, "close.label", Key.C);
			}

			if ((optor == null || optor.GetCloseAll()))
			{
				isSeperator = true;
				allCloseItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, allCloseItem, "allClose.label", Key.F);
			}

			// Unlike open and close, save and print appear only when options exist and turn them
			// on.
			if ((optor != null && optor.GetSave()))
			{
				isSeperator = true;
				saveItem = new OZMenuItem();
				saveItem.setAccelerator(Key.S, ModifierKeys.Control);
				setMenuItem(currentPopupMenu, saveItem, "save.label", Key.S);
			}

			if ((optor != null && optor.GetPrint()))
			{
				isSeperator = true;
				printItem = new OZMenuItem();
				printItem.setAccelerator(Key.P, ModifierKeys.Control);
				setMenuItem(currentPopupMenu, printItem, "print.label", Key.P);
			}

			if (isSeperator)
			{
				currentPopupMenu.addSeparator();
			}

			isSeperator = false;
			if (optor == null || optor.GetHandTool())
			{
				isSeperator = true;
				handItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, handItem, "hand.mode.label");
			}
			if (optor == null || optor.GetEditTool())
			{
				isSeperator = true;
				editItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, editItem, "edit.mode.label");
			}
			if ((optor != null && optor.GetTextSelectTool()))
			{
				isSeperator = true;
				textselectItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, textselectItem, "textselect.mode.label");
			}
			// The comment mode item depends on the global comment option and the form environment
			// flag, not on optor, so it can be absent even when no options are set.
			oz.viewer.opt.OZCViewerOptComment comtOpt = frame.GetGlobalOptAll().GetOptComment();
			bool bForm = Environment.s_beForm;
			if (comtOpt.IsAll() && bForm)
			{
				isSeperator = true;
				commentItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, commentItem, "comment.mode.label");
			}
			if (isSeperator)
			{
				currentPopupMenu.addSeparator();
			}

			isSeperator = false;
			if (optor == null || optor.GetShowTree())
			{
				isSeperator = true;
				treeItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, treeItem, "tree.label");
			}
			if ((optor == null || optor.GetShowThumbnail()))
			{
				isSeperator = true;
				thumbnailItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, thumbnailItem, "thumbnail.label");
			}
			if ((optor == null || optor.GetRefresh()))
			{
				isSeperator = true;
				refreshItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, refreshItem, "refresh.tooltip");
			}
			if (optor != null && optor.GetAddMemo())
			{
				isSeperator = true;
				memoItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, memoItem, "memo.tooltip");
			}
			if (optor != null && optor.GetAddLine())
			{
				isSeperator = true;
				lineItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, lineItem, "line.tooltip");
			}
			if (optor != null && optor.GetAddArrow())
			{
				isSeperator = true;
				arrowItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, arrowItem, "arrow.tooltip");
			}
			if ((optor != null && optor.GetAddRectangle()))
			{
				isSeperator = true;
				rectItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, rectItem, "rect.tooltip");
			}
			if ((optor != null && optor.GetAddCircle()))
			{
				isSeperator = true;
				circleItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, circleItem, "circle.tooltip");
			}
			if ((optor != null && optor.GetSaveDm()))
			{
				isSeperator = true;
				saveDataItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, saveDataItem, "data.tooltip");
			}
			if (isSeperator)
			{
				currentPopupMenu.addSeparator();
			}

			isSeperator = false;
			if ((optor == null || optor.GetPageNavigator()))
			{
				isSeperator = true;
				navigationItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, navigationItem, "page.tooltip");
			}
			if (isSeperator)
			{
				currentPopupMenu.addSeparator();
			}

			isSeperator = false;
			if ((optor == null || optor.GetPageSetup()))
			{
				isSeperator = true;
				pageItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, pageItem, "page.label");
			}
			if (optor != null && optor.GetInversePaper())
			{
				isSeperator = true;
				inverseItem = new OZCheckBoxMenuItem();
				setMenuItem(currentPopupMenu, inverseItem, "tohori.tooltip");
			}
			if (optor != null && optor.GetSinglePageContinuous_FitToWidth())
			{
				isSeperator = true;
				continuousItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, continuousItem, "continuous_fittowidth.tooltip");
			}
			if (optor != null && optor.GetSinglePage_FitToFrame())
			{
				isSeperator = true;
				aPageItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, aPageItem, "single_fittoframe.tooltip");
			}
			if (isSeperator)
			{
				currentPopupMenu.addSeparator();
			}

			isSeperator = false;
			if (optor != null && optor.GetFind())
			{
				isSeperator = true;
				findItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, findItem, "find.tooltip");
			}
			if (isSeperator)
			{
				currentPopupMenu.addSeparator();
			}

			isSeperator = false;
			// Copy as JSON and copy as XML need options and the form environment. Either one also
			// appears when the viewer was launched from the designer, even if its own option is
			// off. JSON is added before XML.
			if (optor != null && Environment.s_beForm)
			{
				if (optor.GetCopyInputDataJSon() || frame.GetDocument().GetOptAll().GetOptApplet().IsLaunchFromDesigner())
				{
					isSeperator = true;
					copyInputJSONItem = new OZMenuItem();
					setMenuItem(currentPopupMenu, copyInputJSONItem, "copyinputjson.tooltip");
				}
			}
			if (optor != null && Environment.s_beForm)
			{
				if (optor.GetCopyInputDataXml() || frame.GetDocument().GetOptAll().GetOptApplet().IsLaunchFromDesigner())
				{
					isSeperator = true;
					copyInputXMLItem = new OZMenuItem();
					setMenuItem(currentPopupMenu, copyInputXMLItem, "copyinputxml.tooltip");
				}
			}
			if (isSeperator)
			{
				currentPopupMenu.addSeparator();
			}

			isSeperator = false;
			if (optor == null || optor.GetAbout())
			{
				isSeperator = true;
				infoItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, infoItem, "info.label", Key.A);
			}
			if (optor == null || optor.GetHelp())
			{
				isSeperator = true;
				helpItem = new OZMenuItem();
				setMenuItem(currentPopupMenu, helpItem, "help.label");
			}

			// No document means optor is null, so close, close-all, hand, edit, tree, thumbnail,
			// refresh, navigation and page setup were all created above and need no checks. Text
			// select and comment depend on other tests, so they are checked. Listeners are
			// attached before the early return so the open, about and help items still respond.
			if ((doc == null))
			{
				closeItem.setEnabled(false);
				allCloseItem.setEnabled(false);

				handItem.setEnabled(false);
				editItem.setEnabled(false);
				if ((textselectItem != null))
					textselectItem.setEnabled(false);
				if ((commentItem != null))
					commentItem.setEnabled(false);
				navigationItem.setEnabled(false);
				pageItem.setEnabled(false);
				treeItem.setEnabled(false);
				thumbnailItem.setEnabled(false);
				refreshItem.setEnabled(false);

				currentPopupMenu.addActionListener(actionPerformed);
				return;
			}

			// From here doc is non-null. Each block sets enabled from its toolbar bit, and some
			// blocks further down override that result.
			if (openItem != null && doc.GetOptAll() != null)
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetOpen()
					& hideStyle) == 0;
				openItem.setEnabled(enabled);
			}
			if ((closeItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetClose() & hideStyle) == 0;
				closeItem.setEnabled(enabled);
			}
			if ((allCloseItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetCloseAll() & hideStyle) == 0;
				allCloseItem.setEnabled(enabled);
			}
			if ((handItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetHandTool() & hideStyle) == 0;
				handItem.setEnabled(enabled);
			}
			if ((editItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetEditTool() & hideStyle) == 0;
				editItem.setEnabled(enabled);
			}
			if ((textselectItem != null && doc.GetOptAll() != null))
			{
				int textselectVal = doc.GetOptAll().GetOptToolbar().GetTextSelectTool();
				var enabled = (textselectVal & hideStyle) == 0;
				// When the applet option turns the text select menu off, the item is disabled
				// whatever the toolbar bit says.
				enabled = (doc.GetOptAll().GetOptApplet().IsUseTextSelectMenu() == false) ? false : enabled;
				textselectItem.setEnabled(enabled);
			}

			if ((navigationItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetPageNavigator() & hideStyle) == 0;
				navigationItem.setEnabled(enabled);
			}
			// Skipped for a missing or HTML template, which leaves the item at the enabled state a
			// new MenuItem starts with. Otherwise the controller's page setup check must pass
			// before the toolbar bit is consulted.
			if ((pageItem != null && doc.GetOptAll() != null
				&& doc.GetTemplate() != null && !doc.GetTemplate().IsHtml()))
			{
				bool enabled = frame.getController()._checkPageSetup(doc);
				if ((enabled))
					enabled = (doc.GetOptAll().GetOptToolbar().GetPageSetup()
						& hideStyle) == 0;
				pageItem.setEnabled(enabled);
			}
			if ((treeItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetShowTree() & hideStyle) == 0;
				treeItem.setEnabled(enabled);
			}
			if ((thumbnailItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetShowThumbnail()
					& hideStyle) == 0;
				thumbnailItem.setEnabled(enabled);
			}
			if ((refreshItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetRefresh()
					& hideStyle) == 0;
				refreshItem.setEnabled(enabled);
				// Refresh is also disabled when the connection uses a scheduled data path or an
				// opened file, or when any ODI entry has a scheduled data path; the loop stops at
				// the first such entry.
				if (!string.IsNullOrEmpty(doc.GetOptAll().GetOptConnection().GetUseScheduledDataFullpath())
					|| !string.IsNullOrEmpty(doc.GetOptAll().GetOptConnection().GetOpenFile()))
				{
					refreshItem.setEnabled(false);
				}
				var odiNames = doc.GetOptAll().GetOptODI().GetODINames();
				for (int i = 0; i < odiNames.GetCount(); i++)
				{
					var odiParam = doc.GetOptAll().GetOptODI().GetODIParamByKey(odiNames.GetAt(i));
					if (!string.IsNullOrEmpty(odiParam.GetUseScheduledDataFullpath()))
					{
						refreshItem.setEnabled(false);
						break;
					}
				}
			}
			if ((helpItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetHelp() & hideStyle) == 0;
				helpItem.setEnabled(enabled);
			}
			if ((infoItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetAbout() & hideStyle) == 0;
				infoItem.setEnabled(enabled);
			}

			// The save item's state comes from the GetSaveData bit, and the data item below uses
			// GetHCData.
			if ((saveItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetSaveData() & hideStyle) == 0;
				saveItem.setEnabled(enabled);
			}
			if ((printItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetPrint() & hideStyle) == 0;
				printItem.setEnabled(enabled);
			}

			if ((memoItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetAddMemo()
					& hideStyle) == 0;
				memoItem.setEnabled(enabled);
				// The hand tool (screen tool 1) disables every annotation tool regardless of the toolbar
				// bit; line and arrow are also left untouched when there is no template.
				if ((doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 1))
				{
					memoItem.setEnabled(false);
				}
			}
			if ((lineItem != null && doc.GetOptAll() != null && doc.GetTemplate() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetLine()
					& hideStyle) == 0;
				lineItem.setEnabled(enabled);
				if ((doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 1))
				{
					lineItem.setEnabled(false);
				}
			}
			if ((arrowItem != null && doc.GetOptAll() != null && doc.GetTemplate() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar().GetArrow()
					& hideStyle) == 0;
				arrowItem.setEnabled(enabled);
				if ((doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 1))
				{
					arrowItem.setEnabled(false);
				}
			}
			if ((rectItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetRectangle() & hideStyle) == 0;
				rectItem.setEnabled(enabled);
				if ((doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 1))
				{
					rectItem.setEnabled(false);
				}
			}
			if ((circleItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetCircle() & hideStyle) == 0;
				circleItem.setEnabled(enabled);
				if ((doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 1))
				{
					circleItem.setEnabled(false);
				}
			}
			if ((saveDataItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetHCData() & hideStyle) == 0;
				saveDataItem.setEnabled(enabled);
			}

			// This result is replaced by the final inverse block, which repeats the bit test only
			// when the controller allows inverting and otherwise disables the item.
			if ((inverseItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetInversePaper() & hideStyle) == 0;
				inverseItem.setEnabled(enabled);
			}
			if ((continuousItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetSinglePageContinuous_FitToWidth() & hideStyle) == 0;
				continuousItem.setEnabled(enabled);
			}
			if ((aPageItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetSinglePage_FitToFrame() & hideStyle) == 0;
				aPageItem.setEnabled(enabled);
			}

			if ((findItem != null && doc.GetOptAll() != null))
			{
				bool enabled = (doc.GetOptAll().GetOptToolbar()
					.GetSearch() & hideStyle) == 0;
				findItem.setEnabled(enabled);
			}

			// Hand, edit and text select are checked when the template's screen tool is 1, 2 or 3
			// in turn, so at most one of them is checked. When global comment input mode is off,
			// all three are unchecked.
			if (handItem != null)
			{
				if ((frame.GetGlobalOptAll() != null && frame.GetGlobalOptAll().GetOptComment().IsInputMode() == false))
				{
					handItem.setSelected(false);
				}
				else if (doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 1)
				{
					handItem.setSelected(true);
				}
				else
				{
					handItem.setSelected(false);
				}
			}
			if (editItem != null)
			{
				if ((frame.GetGlobalOptAll() != null && frame.GetGlobalOptAll().GetOptComment().IsInputMode() == false))
				{
					editItem.setSelected(false);
				}
				else if (doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 2)
				{
					editItem.setSelected(true);
				}
				else
				{
					editItem.setSelected(false);
				}
			}
			if (textselectItem != null)
			{
				if ((frame.GetGlobalOptAll() != null && frame.GetGlobalOptAll().GetOptComment().IsInputMode() == false))
				{
					textselectItem.setSelected(false);
				}
				else if (doc.GetTemplate() != null && doc.GetTemplate().GetScreenTool() == 3)
				{
					textselectItem.setSelected(true);
				}
				else
				{
					textselectItem.setSelected(false);
				}
			}
			// Checked only when global options exist and comment input mode is off, which is
			// exactly when the three screen tool items above are forced off.
			if (commentItem != null)
			{
				if ((frame.GetGlobalOptAll() != null && frame.GetGlobalOptAll().GetOptComment().IsInputMode() == false))
				{
					commentItem.setSelected(true);
				}
				else
				{
					commentItem.setSelected(false);
				}
			}
			// Tree and thumbnail share one tree bar. Each is checked only when the bar is visible
			// and shows that view on its left, so at most one of them is checked.
			if (treeItem != null)
			{
				treeItem.setSelected(frame.m_pWndTreeBar.IsWindowVisible()
					&& frame.m_pWndTreeBar.getLeftComponent()
					== frame.m_pWndTreeView);
			}

			if (thumbnailItem != null)
			{
				thumbnailItem.setSelected(frame.m_pWndTreeBar
					.IsWindowVisible()
					&& frame.m_pWndTreeBar
						.getLeftComponent() == frame.m_pWndThumbnailView);
			}

			if (navigationItem != null)
			{
				if ((frame.m_pNavigator != null && frame.m_pNavigator != null))
				{
					navigationItem.setSelected(frame.m_pNavigator.isVisible());
				}
				else
				{
					navigationItem.setSelected(false);
				}
			}
			// The five annotation items compare getAddMemoMode() against five distinct values, so
			// at most one is checked; any other mode leaves all five unchecked.
			if (memoItem != null)
			{
				if (doc.GetReportView().getAddMemoMode() == 80)
				{
					memoItem.setSelected(true);
				}
				else
				{
					memoItem.setSelected(false);
				}
			}
			if (lineItem != null)
			{
				if (doc.GetReportView().getAddMemoMode() == 85)
				{
					lineItem.setSelected(true);
				}
				else
				{
					lineItem.setSelected(false);
				}
			}
			if (arrowItem != null)
			{
				if (doc.GetReportView().getAddMemoMode() == 86)
				{
					arrowItem.setSelected(true);
				}
				else
				{
					arrowItem.setSelected(false);
				}
			}
			if (rectItem != null)
			{
				if (doc.GetReportView().getAddMemoMode() == 83)
				{
					rectItem.setSelected(true);
				}
				else
				{
					rectItem.setSelected(false);
				}
			}
			if (circleItem != null)
			{
				if (doc.GetReportView().getAddMemoMode() == 84)
				{
					circleItem.setSelected(true);
				}
				else
				{
					circleItem.setSelected(false);
				}
			}
			// Runs after the earlier inverse block and sets the item's final state. When the
			// controller rejects inverting, the item is disabled. Otherwise the toolbar bit sets
			// enabled, and the document's current inversion sets the check.
			if (inverseItem != null)
			{
				bool enPaper = frame.getController()._checkInversePaper(doc);
				if ((enPaper))
				{
					bool enabled = true;
					if ((doc != null && doc.GetOptAll() != null))
						enabled = (doc.GetOptAll().GetOptToolbar().GetInversePaper()
							& hideStyle) == 0;
					inverseItem.setEnabled(enabled);
					inverseItem.setSelected(doc.IsInversePaper());
				}
				else
				{
					inverseItem.setEnabled(false);
				}
			}

			// Must come after every add, because addActionListener reaches only items already in
			// the menu; an item added later would not respond to clicks.
			currentPopupMenu.addActionListener(actionPerformed);
		}
		/// <summary>
		/// Disposes the menu, which detaches it from the component it was last shown on; this
		/// object then holds no menu and cannot show one again.
		/// </summary>
		public void init()
		{
			if (currentPopupMenu != null)
			{
				currentPopupMenu.dispose();
				currentPopupMenu = null;
			}
		}

		/// <summary>
		/// Attaches the menu to pgComp's native element and opens it there; x and y are passed
		/// through to show.
		/// </summary>
		public void TrackPopupMenu(int x, int y, OZComponent pgComp)
		{
			if (currentPopupMenu != null)
			{
				currentPopupMenu.show(pgComp, x, y);
			}
		}

		/** popup menu 를 화면에서 숨긴다.
		 */
		public void hidePopupMenu()
		{
			if (currentPopupMenu != null)
			{
				currentPopupMenu.hide();
			}
		}

		/// <summary>
		/// Passes 0, which is Key.None, so the overload below sets no mnemonic.
		/// </summary>
		private void setMenuItem(OZPopupMenu menu, OZMenuItem item, string label)
		{
			setMenuItem(menu, item, label, 0);
		}

		private void setMenuItem(OZPopupMenu menu, OZMenuItem item, string label, Key memonic)
		{
			// The label argument is a resource key, not display text. Items join the menu in call
			// order, so the constructor's order is the menu's order.
			item.setText(OZUIConst.getResource(label));
			if (memonic != 0)
				item.setMnemonic(memonic);
			menu.add(item);
		}

		/// <summary>
		/// Prefers RoutedEventArgs.Source over the sender, then compares it by reference with each
		/// item's native control. The first match runs its controller command, and a source that
		/// matches no item does nothing. The null checks skip items that were left out of the menu.
		/// </summary>
		public void actionPerformed(object source, EventArgs e)
		{
			if (e is RoutedEventArgs)
			{
				var routedEv = e as RoutedEventArgs;
				if (routedEv.Source != null)
					source = routedEv.Source;
			}
			oz.viewer.frame.OZCMainFrameController frameor = frame
				.getController();
			if (openItem != null && openItem.getOriginal() == source)
			{
				frameor.OnOZZOpen();
			}
			else if (treeItem != null
				&& treeItem.getOriginal() == source)
			{
				frameor.OnViewReportExplorer();
			}
			else if ((thumbnailItem != null && thumbnailItem
				.getOriginal() == source))
			{
				frameor.OnViewReportThumbnail();
			}
			else if ((refreshItem != null && refreshItem
				.getOriginal() == source))
			{
				frameor.OnOptRefresh();
			}
			else if ((navigationItem != null && navigationItem
				.getOriginal() == source))
			{
				frameor.OnPageControl();
			}
			else if ((pageItem != null && pageItem.getOriginal() == source))
			{
				frameor.OnViewPageSetup();
			}

			else if ((infoItem != null && infoItem.getOriginal() == source))
			{
				frameor.OnAppAbout();
			}

			else if ((helpItem != null && helpItem.getOriginal() == source))
			{
				frameor.OnViewerHelp();
			}

			else if ((copyInputXMLItem != null && copyInputXMLItem.getOriginal() == source))
			{
				frameor.OnCopyInputDataXml();
			}
			else if ((copyInputJSONItem != null && copyInputJSONItem.getOriginal() == source))
			{
				frameor.OnCopyInputDataJson();
			}
			else if ((closeItem != null && closeItem
				.getOriginal() == source))
			{
				frameor.OnFileClose();
			}

			else if ((allCloseItem != null && allCloseItem
				.getOriginal() == source))
			{
				frameor.OnFileCloseAll();
			}

			else if ((handItem != null && handItem
				.getOriginal() == source))
			{
				frameor.OnScreenToolHand();
			}

			else if ((editItem != null && editItem.getOriginal() == source))
			{
				frameor.OnScreenToolEdit();
			}
			else if ((textselectItem != null && textselectItem.getOriginal() == source))
			{
				frameor.OnScreenToolTextSelect();
			}

			else if ((commentItem != null && commentItem
				.getOriginal() == source))
			{
				frameor.OnScreenToolComment();
			}

			else if ((saveItem != null && saveItem
				.getOriginal() == source))
			{
				frameor.OnFileEtcsave();
			}

			else if ((printItem != null && printItem
				.getOriginal() == source))
			{
				frameor.OnFilePrint();
			}

			else if ((memoItem != null && memoItem
				.getOriginal() == source))
			{
				frameor.OnOptLabel();
			}

			else if ((lineItem != null && lineItem
				.getOriginal() == source))
			{
				frameor.OnOptAddLine();
			}

			else if ((arrowItem != null && arrowItem
				.getOriginal() == source))
			{
				frameor.OnOptAddArrow();
			}

			else if ((rectItem != null && rectItem
				.getOriginal() == source))
			{
				frameor.OnOptAddRectangle();
			}

			else if ((circleItem != null && circleItem
				.getOriginal() == source))
			{
				frameor.OnOptAddCircle();
			}

			else if ((saveDataItem != null && saveDataItem
				.getOriginal() == source))
			{
				frameor.OnHCData();
			}

			else if ((inverseItem != null && inverseItem
				.getOriginal() == source))
			{
				frameor.OnInversePaper();
			}
			else if ((continuousItem != null && continuousItem
				.getOriginal() == source))
			{
				frameor.OnSinglePageContinuous_FitToWidth();
			}

			else if ((aPageItem != null && aPageItem
				.getOriginal() == source))
			{
				frameor.OnSinglePage_FitToFrame();
			}

			else if ((findItem != null && findItem
				.getOriginal() == source))
			{
				frameor.OnSearch();
			}
		}
	}
}
