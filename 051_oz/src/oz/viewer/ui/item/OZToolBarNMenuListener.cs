/*
 * Routes clicks from the viewer's toolbar, main menu, view-mode combo box, context menu and
 * comment toolbar to the matching command on a frame controller. Every event reaches one handler,
 * actionPerformed. It finds the element that raised the event and walks a single else-if chain,
 * comparing that element with the underlying control behind each known item. The first match runs
 * its controller command and the rest of the chain is skipped. Items are read through the
 * controller's toolbar and menu objects and through static fields of OZContextMenu and
 * ComboBoxButton, and each is null-checked before it is compared. Once SetNullController has run,
 * the handler does nothing.
 */
using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.print;
using System;
using System.Windows;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// Holds one controller reference and no other state between calls. The outcome of each event
    /// therefore depends only on its source and on which controls the controller and the static
    /// menus expose at that moment.
    /// </summary>
    internal class OZToolBarNMenuListener
    {
        /// <summary>
        /// Every dispatched command is called on this controller, and it is also how the toolbar,
        /// comment toolbar and main menu are reached during matching. A null value means the
        /// listener is detached.
        /// </summary>
        protected OZCMainFrameController controller;
        /// <summary>
        /// Detaches the listener. With the controller set to null, actionPerformed returns at its
        /// first check, so events from controls that are still wired to this handler run no command
        /// and change no focus.
        /// </summary>
        public void SetNullController()
        {
            controller = null;
        }

        /// <summary>
        /// Stores the controller that actionPerformed searches for matching controls and sends
        /// commands to. Passing null leaves the listener as inert as SetNullController does.
        /// </summary>
        public OZToolBarNMenuListener(OZCMainFrameController m)
        {
            this.controller = m;
        }

        /// <summary>
        /// Shared handler for every item: source is the sender and e the event data. Matching is
        /// first-wins in source order, so if one control object could be reached from two branches,
        /// only the earlier branch runs. A source that matches nothing falls through every test and
        /// has no effect. Example: a click on the PDF toolbar button fails each earlier test,
        /// matches pdfButton, calls OnExportPDF, and then makes pdfButton non-focusable.
        /// </summary>
        public void actionPerformed(object source, EventArgs e)
        {

            // This check must come first because every later branch dereferences controller,
            // whether to call a command or to reach the toolbar and menu.
            if (controller == null)
            {
                // Returns without touching the event. The handler never sets Handled on routed
                // arguments, on this path or on any other.
                return;
            }

            // For WPF routed events the sender is the element the handler is attached to, while
            // Source is the element that raised the event. Preferring Source lets a handler
            // attached to a container still match the specific item inside it. Plain EventArgs, or
            // routed arguments with a null Source, keep the sender as given.
            if (e is RoutedEventArgs && (e as RoutedEventArgs).Source != null)
            {
                // Only the local parameter is reassigned; the caller's sender value is left
                // unchanged.
                source = (e as RoutedEventArgs).Source;
            }

            // Each test pairs a null check with a comparison against getOriginal(), the underlying
            // control the wrapper exposes. The null check is on the left of &&, so absent items
            // are skipped without being dereferenced. Open can come from the toolbar button or the
            // main-menu item, and both routes run the same command.
            if ((controller.getToolBar().openButton != null && controller.getToolBar().openButton.getOriginal() == source) ||
                    (controller.mf.m_pMenu.openItem != null && controller.mf.m_pMenu.openItem.getOriginal() == source))
            {
                // The command runs before any focus change, whichever of the two items raised the
                // event.
                controller.OnOZZOpen();
                // The toolbar button is made non-focusable even when the click came from the menu
                // item, as long as the button exists. The same holds for every dual
                // toolbar-and-menu branch below.
                if (controller.getToolBar().openButton != null)
                    controller.getToolBar().openButton.Focusable = false;
            }
            else if ((controller.getToolBar().saveButton != null && controller.getToolBar().saveButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.saveItem != null && controller.mf.m_pMenu.saveItem.getOriginal() == source))
            {
                // Save accepts the same two sources. Because || short-circuits, the menu item is
                // examined only when the toolbar button is absent or did not raise the event.
                controller.OnFileEtcsave();
                if (controller.getToolBar().saveButton != null)
                    controller.getToolBar().saveButton.Focusable = false;
            }
            else if ((controller.getToolBar().printButton != null && controller.getToolBar().printButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.printItem != null && controller.mf.m_pMenu.printItem.getOriginal() == source))
            {
                // Print follows the same pattern: one command for both routes, then the toolbar
                // button's focus is cleared.
                controller.OnFilePrint();
                // Setting Focusable to false means the button cannot take keyboard focus after the
                // click. This is done only when the toolbar button exists.
                if (controller.getToolBar().printButton != null)
                    controller.getToolBar().printButton.Focusable = false;
            }
            else if ((controller.getToolBar().treeButton != null && controller.getToolBar().treeButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.treeItem != null && controller.mf.m_pMenu.treeItem.getOriginal() == source))
            {
                // Toggles the report explorer. The toolbar button and the main-menu item lead to
                // the same controller command.
                controller.OnViewReportExplorer();
                if (controller.getToolBar().treeButton != null)
                    controller.getToolBar().treeButton.Focusable = false;
            }
            else if ((controller.getToolBar().thumbnailButton != null && controller.getToolBar().thumbnailButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.thumbnailItem != null && controller.mf.m_pMenu.thumbnailItem.getOriginal() == source))
            {
                // Thumbnail view is likewise reachable from both the toolbar and the main menu.
                controller.OnViewReportThumbnail();
                if (controller.getToolBar().thumbnailButton != null)
                    controller.getToolBar().thumbnailButton.Focusable = false;
            }
            else if (controller.getToolBar().refreshButton != null && controller.getToolBar().refreshButton.getOriginal() == source)
            {
                // Refresh, parameters, memo and the drawing tools below exist only as toolbar
                // buttons, so only the toolbar is searched for them.
                controller.OnOptRefresh();
                if (controller.getToolBar().refreshButton != null)
                    controller.getToolBar().refreshButton.Focusable = false;
            }

            else if (controller.getToolBar().parameterButton != null && controller.getToolBar().parameterButton.getOriginal() == source)
            {
                // Parameters command. Like the other toolbar-only branches, it ends by clearing
                // its own button's focusability.
                controller.OnOptParameters();
                if (controller.getToolBar().parameterButton != null)
                    controller.getToolBar().parameterButton.Focusable = false;
            }

            else if (controller.getToolBar().memoButton != null && controller.getToolBar().memoButton.getOriginal() == source)
            {
                // The memo button runs OnOptLabel. Each toolbar branch calls exactly one
                // controller method before adjusting focus.
                controller.OnOptLabel();
                if (controller.getToolBar().memoButton != null)
                    controller.getToolBar().memoButton.Focusable = false;
            }

            else if (controller.getToolBar().lineButton != null && controller.getToolBar().lineButton.getOriginal() == source)
            {
                // The line, arrow, rectangle and circle buttons each map to their own add command
                // and share the same focus handling.
                controller.OnOptAddLine();
                if (controller.getToolBar().lineButton != null)
                    controller.getToolBar().lineButton.Focusable = false;
            }

            else if (controller.getToolBar().arrowButton != null && controller.getToolBar().arrowButton.getOriginal() == source)
            {
                controller.OnOptAddArrow();
                if (controller.getToolBar().arrowButton != null)
                    controller.getToolBar().arrowButton.Focusable = false;
            }

            else if (controller.getToolBar().rectButton != null && controller.getToolBar().rectButton.getOriginal() == source)
            {
                controller.OnOptAddRectangle();
                if (controller.getToolBar().rectButton != null)
                    controller.getToolBar().rectButton.Focusable = false;
            }

            else if (controller.getToolBar().circleButton != null && controller.getToolBar().circleButton.getOriginal() == source)
            {
                controller.OnOptAddCircle();
                if (controller.getToolBar().circleButton != null)
                    controller.getToolBar().circleButton.Focusable = false;
            }

            else if (controller.getToolBar().dataButton != null && controller.getToolBar().dataButton.getOriginal() == source)
            {
                // Data command, from the toolbar only.
                controller.OnHCData();
                if (controller.getToolBar().dataButton != null)
                    controller.getToolBar().dataButton.Focusable = false;
            }
            else if (controller.getToolBar().findButton != null && controller.getToolBar().findButton.getOriginal() == source)
            {
                // Search command, from the toolbar only.
                controller.OnSearch();
                if (controller.getToolBar().findButton != null)
                    controller.getToolBar().findButton.Focusable = false;
            }
            else if (controller.getToolBar().pageButton != null && controller.getToolBar().pageButton.getOriginal() == source)
            {
                // Page-control command from the toolbar. It is separate from page setup in the
                // next branch, which also accepts a menu item.
                controller.OnPageControl();
                if (controller.getToolBar().pageButton != null)
                    controller.getToolBar().pageButton.Focusable = false;
            }

            else if ((controller.mf.m_pMenu.pageItem != null && controller.mf.m_pMenu.pageItem.getOriginal() == source) ||
                        (controller.getToolBar().pageSetupButton != null && controller.getToolBar().pageSetupButton.getOriginal() == source))
            {
                // Page setup tests the menu item before the toolbar button, the reverse of the
                // other dual branches. Each test only compares identity, so the order within the
                // || does not change which command runs.
                controller.OnViewPageSetup();
                if (controller.getToolBar().pageSetupButton != null)
                    controller.getToolBar().pageSetupButton.Focusable = false;
            }

            else if ((controller.getToolBar().infoButton != null && controller.getToolBar().infoButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.infoItem != null && controller.mf.m_pMenu.infoItem.getOriginal() == source))
            {
                // The about command is reachable from the toolbar and the main menu.
                controller.OnAppAbout();
                if (controller.getToolBar().infoButton != null)
                    controller.getToolBar().infoButton.Focusable = false;
            }
            else if ((controller.getToolBar().helpButton != null && controller.getToolBar().helpButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.helpItem != null && controller.mf.m_pMenu.helpItem.getOriginal() == source))
            {
                // The help command is reachable from the toolbar and the main menu.
                controller.OnViewerHelp();
                if (controller.getToolBar().helpButton != null)
                    controller.getToolBar().helpButton.Focusable = false;
            }

            else if ((controller.getToolBar().closeButton != null && controller.getToolBar().closeButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.closeItem != null && controller.mf.m_pMenu.closeItem.getOriginal() == source))
            {
                // Close and close-all are separate branches matched against different controls, so
                // one click runs at most one of them.
                controller.OnFileClose();
                if (controller.getToolBar().closeButton != null)
                    controller.getToolBar().closeButton.Focusable = false;
            }
            else if ((controller.getToolBar().closeAllButton != null && controller.getToolBar().closeAllButton.getOriginal() == source) ||
                        (controller.mf.m_pMenu.allCloseItem != null && controller.mf.m_pMenu.allCloseItem.getOriginal() == source))
            {
                // Close-all accepts the toolbar button or the menu item that the menu object names
                // allCloseItem.
                controller.OnFileCloseAll();
                if (controller.getToolBar().closeAllButton != null)
                    controller.getToolBar().closeAllButton.Focusable = false;
            }


            else if (controller.getToolBar().smallButton != null && controller.getToolBar().smallButton.getButton().getOriginal() == source)
            {//ZoomOut
                // The zoom buttons are compound controls. getButton() returns their inner button,
                // and that inner button is both compared with the source and made non-focusable.
                controller.OnZoomOut();
                if (controller.getToolBar().smallButton != null)
                    controller.getToolBar().smallButton.getButton().Focusable = false;
            }
            else if (OZContextMenu.MENU_SMALL_PAGE != null && OZContextMenu.MENU_SMALL_PAGE.getOriginal() == source)
            {
                // The context-menu entry calls ZoomOut rather than OnZoomOut and leaves toolbar
                // focus alone. MENU_SMALL_PAGE is read as a static of OZContextMenu, so whatever
                // control it holds at the moment of the click is the one compared.
                controller.ZoomOut();
            }

            else if (controller.getToolBar().bigButton != null && controller.getToolBar().bigButton.getButton().getOriginal() == source)
            {
                // Zoom in uses the same inner-button lookup as zoom out.
                controller.OnZoomIn();
                if (controller.getToolBar().bigButton != null)
                    controller.getToolBar().bigButton.getButton().Focusable = false;
            }
            else if (OZContextMenu.MENU_BIG_PAGE != null && OZContextMenu.MENU_BIG_PAGE.getOriginal() == source)
            {
                // The context-menu zoom-in entry calls ZoomIn directly, without any focus change.
                controller.ZoomIn();
            }

            else if ((controller.mf.m_pMenu.realSizeItem != null && controller.mf.m_pMenu.realSizeItem.getOriginal() == source) || (ComboBoxButton.realSizeItem != null && ComboBoxButton.realSizeItem.getOriginal() == source) || (OZContextMenu.realSizeItem != null && OZContextMenu.realSizeItem.getOriginal() == source))
            {
                // View-size modes are offered in three places: the main menu, ComboBoxButton's
                // static items and OZContextMenu's static items. Any of the three triggers the
                // same command, and none of these branches changes focus.
                controller.OnViewNormal(false);
            }
            else if ((controller.mf.m_pMenu.screenItem != null && controller.mf.m_pMenu.screenItem.getOriginal() == source) || (ComboBoxButton.screenItem != null && ComboBoxButton.screenItem.getOriginal() == source) || (OZContextMenu.screenItem != null && OZContextMenu.screenItem.getOriginal() == source))
            {
                // Fit-to-frame passes false to its command, as the normal, fit-to-width,
                // fit-to-contents and print-size branches do.
                controller.OnViewFittoFrame(false);
            }
            else if ((controller.mf.m_pMenu.widthItem != null && controller.mf.m_pMenu.widthItem.getOriginal() == source) || (ComboBoxButton.widthItem != null && ComboBoxButton.widthItem.getOriginal() == source) || (OZContextMenu.widthItem != null && OZContextMenu.widthItem.getOriginal() == source))
            {
                controller.OnViewFittoWidth(false);
            }
            else if ((controller.mf.m_pMenu.contentsItem != null && controller.mf.m_pMenu.contentsItem.getOriginal() == source) || (ComboBoxButton.contentsItem != null && ComboBoxButton.contentsItem.getOriginal() == source) || (OZContextMenu.contentsItem != null && OZContextMenu.contentsItem.getOriginal() == source))
            {
                // Fit-to-contents, checked against the same-named field on each of the three
                // holders.
                controller.OnViewFittoContents(false);
            }
            else if ((controller.mf.m_pMenu.pirntWidthItem != null && controller.mf.m_pMenu.pirntWidthItem.getOriginal() == source) || (ComboBoxButton.pirntWidthItem != null && ComboBoxButton.pirntWidthItem.getOriginal() == source) || (OZContextMenu.pirntWidthItem != null && OZContextMenu.pirntWidthItem.getOriginal() == source))
            {
                // Print size is looked up through the field named pirntWidthItem on all three
                // holders.
                controller.OnViewPrintSize(false);
            }
            else if ((controller.mf.m_pMenu.singlePageItem != null && controller.mf.m_pMenu.singlePageItem.getOriginal() == source) || (ComboBoxButton.singlePageItem != null && ComboBoxButton.singlePageItem.getOriginal() == source) || (OZContextMenu.singlePageItem != null && OZContextMenu.singlePageItem.getOriginal() == source))
            {
                // The page-layout modes (single, single continuous and continuous) take no
                // argument. Like the size modes, they accept menu, combo box and context-menu
                // sources.
                controller.OnViewSinglePage();
            }
            else if ((controller.mf.m_pMenu.singlePageContinuousItem != null && controller.mf.m_pMenu.singlePageContinuousItem.getOriginal() == source) || (ComboBoxButton.singlePageContinuousItem != null && ComboBoxButton.singlePageContinuousItem.getOriginal() == source) || (OZContextMenu.singlePageContinuousItem != null && OZContextMenu.singlePageContinuousItem.getOriginal() == source))
            {
                controller.OnViewSinglePageContinuous();
            }
            else if ((controller.mf.m_pMenu.continuousItem != null && controller.mf.m_pMenu.continuousItem.getOriginal() == source) || (ComboBoxButton.continuousItem != null && ComboBoxButton.continuousItem.getOriginal() == source) || (OZContextMenu.continuousItem != null && OZContextMenu.continuousItem.getOriginal() == source))
            {
                // Continuous layout is the last of the three-source view branches; the branches
                // after it return to toolbar buttons.
                controller.OnViewContinuous();
            }
            else if (controller.getToolBar().fullUpButton != null && controller.getToolBar().fullUpButton.getOriginal() == source)
            {
                // Top, up, down and bottom move through pages vertically. Each is a toolbar-only
                // branch that clears its button's focus.
                controller.OnPageTop();
                if (controller.getToolBar().fullUpButton != null)
                    controller.getToolBar().fullUpButton.Focusable = false;
            }
            else if (controller.getToolBar().upButton != null && controller.getToolBar().upButton.getOriginal() == source)
            {
                controller.OnPageUp();
                if (controller.getToolBar().upButton != null)
                    controller.getToolBar().upButton.Focusable = false;
            }
            else if (controller.getToolBar().downButton != null && controller.getToolBar().downButton.getOriginal() == source)
            {
                // Page down, from the toolbar only.
                controller.OnPageDown();
                if (controller.getToolBar().downButton != null)
                    controller.getToolBar().downButton.Focusable = false;
            }
            else if (controller.getToolBar().fullDownButton != null && controller.getToolBar().fullDownButton.getOriginal() == source)
            {
                controller.OnPageBottom();
                if (controller.getToolBar().fullDownButton != null)
                    controller.getToolBar().fullDownButton.Focusable = false;
            }

            else if (controller.getToolBar().fullLeftButton != null && controller.getToolBar().fullLeftButton.getOriginal() == source)
            {
                // Leftmost, left, right and rightmost are the horizontal counterparts, also
                // toolbar-only.
                controller.OnPageLeftmost();
                if (controller.getToolBar().fullLeftButton != null)
                    controller.getToolBar().fullLeftButton.Focusable = false;
            }
            else if (controller.getToolBar().leftButton != null && controller.getToolBar().leftButton.getOriginal() == source)
            {
                controller.OnPageLeft();
                if (controller.getToolBar().leftButton != null)
                    controller.getToolBar().leftButton.Focusable = false;
            }
            else if (controller.getToolBar().rightButton != null && controller.getToolBar().rightButton.getOriginal() == source)
            {
                controller.OnPageRight();
                if (controller.getToolBar().rightButton != null)
                    controller.getToolBar().rightButton.Focusable = false;
            }
            else if (controller.getToolBar().fullRightButton != null && controller.getToolBar().fullRightButton.getOriginal() == source)
            {
                // Rightmost page, from the toolbar only.
                controller.OnPageRightmost();
                if (controller.getToolBar().fullRightButton != null)
                    controller.getToolBar().fullRightButton.Focusable = false;
            }

            else if (controller.getToolBar().nextButton != null && controller.getToolBar().nextButton.getOriginal() == source)
            {
                // The toolbar next button goes through the controller's OnPageNext.
                controller.OnPageNext();
                if (controller.getToolBar().nextButton != null)
                    controller.getToolBar().nextButton.Focusable = false;
            }
            else if (OZContextMenu.MENU_NEXT_PAGE != null && OZContextMenu.MENU_NEXT_PAGE.getOriginal() == source)
            {
                // The context-menu next entry calls the main frame's PageNext directly instead of
                // the controller's OnPageNext, and no toolbar focus is touched.
                controller.mf.PageNext();
            }

            else if (controller.getToolBar().nextMostButton != null && controller.getToolBar().nextMostButton.getOriginal() == source)
            {
                // Jumps to the last page through OnPageNextmost, from the toolbar only.
                controller.OnPageNextmost();
                if (controller.getToolBar().nextMostButton != null)
                    controller.getToolBar().nextMostButton.Focusable = false;
            }

            else if (controller.getToolBar().previousButton != null && controller.getToolBar().previousButton.getOriginal() == source)
            {
                // The toolbar previous button goes through the controller's OnPagePrevious.
                controller.OnPagePrevious();
                if (controller.getToolBar().previousButton != null)
                    controller.getToolBar().previousButton.Focusable = false;
            }
            else if (OZContextMenu.MENU_PRE_PAGE != null && OZContextMenu.MENU_PRE_PAGE.getOriginal() == source)
            {
                // The context-menu previous entry likewise calls the main frame's PagePrevious
                // directly, with no focus change.
                controller.mf.PagePrevious();
            }

            else if (controller.getToolBar().previousMostButton != null && controller.getToolBar().previousMostButton.getOriginal() == source)
            {
                // Jumps to the first page through OnPagePreviousmost, from the toolbar only.
                controller.OnPagePreviousmost();
                if (controller.getToolBar().previousMostButton != null)
                    controller.getToolBar().previousMostButton.Focusable = false;
            }

            else if (controller.getToolBar().toPaperChangeButton != null && controller.getToolBar().toPaperChangeButton.getOriginal() == source)
            {
                // Paper change command, from the toolbar only.
                controller.OnInversePaper();
                if (controller.getToolBar().toPaperChangeButton != null)
                    controller.getToolBar().toPaperChangeButton.Focusable = false;
            }

            else if (controller.getToolBar().searchParamButton != null && controller.getToolBar().searchParamButton.getOriginal() == source)
            {
                // Search-parameter command, distinct from the plain search button handled earlier.
                controller.OnSearchParam();
                if (controller.getToolBar().searchParamButton != null)
                    controller.getToolBar().searchParamButton.Focusable = false;
            }

            else if (controller.mf.m_pMenu.exitItem != null && controller.mf.m_pMenu.exitItem.getOriginal() == source)
            {
                // Exit is menu-only and has no toolbar button, so there is no focus to clear.
                controller.OnOzExeExit();
            }

            else if (controller.getToolBar().mailButton != null && controller.getToolBar().mailButton.getOriginal() == source)
            {
                // Mail command, from the toolbar only.
                controller.OnSendMail();
                if (controller.getToolBar().mailButton != null)
                    controller.getToolBar().mailButton.Focusable = false;
            }

            else if (controller.getToolBar().ozdButton != null && controller.getToolBar().ozdButton.getOriginal() == source)
            {
                // Each export button calls its own controller export command. The branches are
                // independent, so one click runs at most one export.
                controller.OnExportOZD();
                if (controller.getToolBar().ozdButton != null)
                    controller.getToolBar().ozdButton.Focusable = false;
            }
            else if (controller.getToolBar().pdfButton != null && controller.getToolBar().pdfButton.getOriginal() == source)
            {
                // PDF export, the branch traced in the handler's example.
                controller.OnExportPDF();
                if (controller.getToolBar().pdfButton != null)
                    controller.getToolBar().pdfButton.Focusable = false;
            }
            else if (controller.getToolBar().xlsButton != null && controller.getToolBar().xlsButton.getOriginal() == source)
            {
                controller.OnExportXLS();
                if (controller.getToolBar().xlsButton != null)
                    controller.getToolBar().xlsButton.Focusable = false;
            }

            else if (controller.getToolBar().xlsxButton != null && controller.getToolBar().xlsxButton.getOriginal() == source)
            {
                // XLSX has its own button and command, separate from XLS.
                controller.OnExportXLSX();
                if (controller.getToolBar().xlsxButton != null)
                    controller.getToolBar().xlsxButton.Focusable = false;
            }

            else if (controller.getToolBar().nxlButton != null && controller.getToolBar().nxlButton.getOriginal() == source)
            {
                controller.OnExportNXL();
                if (controller.getToolBar().nxlButton != null)
                    controller.getToolBar().nxlButton.Focusable = false;
            }
            else if (controller.getToolBar().docButton != null && controller.getToolBar().docButton.getOriginal() == source)
            {
                controller.OnExportDOC();
                if (controller.getToolBar().docButton != null)
                    controller.getToolBar().docButton.Focusable = false;
            }
            else if (controller.getToolBar().pptButton != null && controller.getToolBar().pptButton.getOriginal() == source)
            {
                controller.OnExportPPT();
                if (controller.getToolBar().pptButton != null)
                    controller.getToolBar().pptButton.Focusable = false;
            }
            else if (controller.getToolBar().htmlButton != null && controller.getToolBar().htmlButton.getOriginal() == source)
            {
                controller.OnExportHTML();
                if (controller.getToolBar().htmlButton != null)
                    controller.getToolBar().htmlButton.Focusable = false;
            }
            else if (controller.getToolBar().txtButton != null && controller.getToolBar().txtButton.getOriginal() == source)
            {
                controller.OnExportTXT();
                if (controller.getToolBar().txtButton != null)
                    controller.getToolBar().txtButton.Focusable = false;
            }
            else if (controller.getToolBar().csvButton != null && controller.getToolBar().csvButton.getOriginal() == source)
            {
                controller.OnExportCSV();
                if (controller.getToolBar().csvButton != null)
                    controller.getToolBar().csvButton.Focusable = false;
            }
            else if (controller.getToolBar().tifButton != null && controller.getToolBar().tifButton.getOriginal() == source)
            {
                controller.OnExportTIF();
                if (controller.getToolBar().tifButton != null)
                    controller.getToolBar().tifButton.Focusable = false;
            }
            else if (controller.getToolBar().svgButton != null && controller.getToolBar().svgButton.getOriginal() == source)
            {
                controller.OnExportSVG();
                if (controller.getToolBar().svgButton != null)
                    controller.getToolBar().svgButton.Focusable = false;
            }
            else if (controller.getToolBar().jpgButton != null && controller.getToolBar().jpgButton.getOriginal() == source)
            {
                controller.OnExportJPG();
                if (controller.getToolBar().jpgButton != null)
                    controller.getToolBar().jpgButton.Focusable = false;
            }
            else if (controller.getToolBar().pngButton != null && controller.getToolBar().pngButton.getOriginal() == source)
            {
                controller.OnExportPNG();
                if (controller.getToolBar().pngButton != null)
                    controller.getToolBar().pngButton.Focusable = false;
            }
            else if (controller.getToolBar().gifButton != null && controller.getToolBar().gifButton.getOriginal() == source)
            {
                controller.OnExportGIF();
                if (controller.getToolBar().gifButton != null)
                    controller.getToolBar().gifButton.Focusable = false;
            }
            else if (controller.getToolBar().hmlButton != null && controller.getToolBar().hmlButton.getOriginal() == source)
            {
                // hmlButton leads to OnExportHWP, while hml97Button below leads to OnExportHML97.
                controller.OnExportHWP();
                if (controller.getToolBar().hmlButton != null)
                    controller.getToolBar().hmlButton.Focusable = false;
            }

            else if (controller.getToolBar().hml97Button != null && controller.getToolBar().hml97Button.getOriginal() == source)
            {
                controller.OnExportHML97();
                if (controller.getToolBar().hml97Button != null)
                    controller.getToolBar().hml97Button.Focusable = false;
            }

            else if (controller.getToolBar().mhtButton != null && controller.getToolBar().mhtButton.getOriginal() == source)
            {
                // MHT export is the last of the export buttons.
                controller.OnExportMht();
                if (controller.getToolBar().mhtButton != null)
                    controller.getToolBar().mhtButton.Focusable = false;
            }

            else if (controller.getToolBar().normalButton != null && controller.getToolBar().normalButton.getButton().getOriginal() == source)
            {//ZoomReset
                // Zoom reset uses the same compound-button lookup as zoom in and zoom out.
                controller.OnZoomReset();
                if (controller.getToolBar().normalButton != null)
                    controller.getToolBar().normalButton.getButton().Focusable = false;
            }

            else if (OZContextMenu.MENU_NORMAL_PAGE != null && OZContextMenu.MENU_NORMAL_PAGE.getOriginal() == source)
            {
                // The context-menu reset entry calls ZoomReset rather than OnZoomReset.
                controller.ZoomReset();
                if (controller.getToolBar().printButton != null)
                    controller.getToolBar().printButton.Focusable = false;
            }

            else if (controller.getToolBar().bankBookPrintButton != null && controller.getToolBar().bankBookPrintButton.getOriginal() == source)
            {
                // Bankbook print command, from the toolbar only.
                controller.OnBankbookPrint();
                if (controller.getToolBar().bankBookPrintButton != null)
                    controller.getToolBar().bankBookPrintButton.Focusable = false;
            }
            else if (controller.getToolBar().handtoolButton != null && controller.getToolBar().handtoolButton.getOriginal() == source
                        || (controller.mf.m_pMenu.handItem != null && controller.mf.m_pMenu.handItem.getOriginal() == source)
                        || OZContextMenu.MENU_HAND_MODE != null && OZContextMenu.MENU_HAND_MODE.getOriginal() == source)
            {
                // The hand tool accepts three sources joined by ||. Because && binds tighter than
                // ||, each null check still guards only its own comparison.
                controller.OnScreenToolHand();

                if (controller.getToolBar().handtoolButton != null)
                    controller.getToolBar().handtoolButton.Focusable = false;
            }
            else if (controller.getToolBar().edittoolButton != null && controller.getToolBar().edittoolButton.getOriginal() == source
                || (controller.mf.m_pMenu.editItem != null && controller.mf.m_pMenu.editItem.getOriginal() == source)
                || OZContextMenu.MENU_EDIT_MODE != null && OZContextMenu.MENU_EDIT_MODE.getOriginal() == source)
            {
                // The edit tool uses the same three-source pattern and precedence as the hand
                // tool.
                controller.OnScreenToolEdit();
                if (controller.getToolBar().edittoolButton != null)
                    controller.getToolBar().edittoolButton.Focusable = false;

            }
            else if ((controller.getToolBar().textselecttoolButton != null && controller.getToolBar().textselecttoolButton.getOriginal() == source) || (controller.mf.m_pMenu.textselectItem != null && controller.mf.m_pMenu.textselectItem.getOriginal() == source || OZContextMenu.MENU_TEXTSELECT_MODE != null && OZContextMenu.MENU_TEXTSELECT_MODE.getOriginal() == source))
            {
                // Here the menu and context-menu tests share one pair of parentheses. The grouping
                // does not change the result, because every term is joined by ||.
                controller.OnScreenToolTextSelect();

                if (controller.getToolBar().textselecttoolButton != null)
                    controller.getToolBar().textselecttoolButton.Focusable = false;
            }
            else if ((controller.getToolBar().commenttoolButton != null && controller.getToolBar().commenttoolButton.getOriginal() == source)
                    || (controller.mf.m_pMenu.commentItem != null && controller.mf.m_pMenu.commentItem.getOriginal() == source)
                    || (OZContextMenu.MENU_COMMENT_MODE != null && OZContextMenu.MENU_COMMENT_MODE.getOriginal() == source))
            {
                // Comment mode accepts the toolbar button, the main-menu item or the context-menu
                // entry.
                controller.OnScreenToolComment();
                if (controller.getToolBar().commenttoolButton != null)
                    controller.getToolBar().commenttoolButton.Focusable = false;
            }
            else if (controller.getToolBar().commenttoolButton != null && controller.getToolBar().commenttoolButton.getOriginal() == source)
            {
                controller.OnScreenToolComment();
                if (controller.getToolBar().commenttoolButton != null)
                    controller.getToolBar().commenttoolButton.Focusable = false;
            }

            else if (controller.getToolBar().single_fittoframeButton != null && controller.getToolBar().single_fittoframeButton.getOriginal() == source)
            {
                // Single page with fit-to-frame, applied through one command from its own toolbar
                // button.
                controller.OnSinglePage_FitToFrame();
                if (controller.getToolBar().single_fittoframeButton != null)
                    controller.getToolBar().single_fittoframeButton.Focusable = false;
            }
            else if (controller.getToolBar().continuous_fittowidthButton != null && controller.getToolBar().continuous_fittowidthButton.getOriginal() == source)
            {
                // Single-page continuous with fit-to-width, likewise from its own toolbar button.
                controller.OnSinglePageContinuous_FitToWidth();
                if (controller.getToolBar().continuous_fittowidthButton != null)
                    controller.getToolBar().continuous_fittowidthButton.Focusable = false;
            }
            else if (controller.getToolBar().etcButton != null && controller.getToolBar().etcButton.getOriginal() == source)
            {
                // Runs OnETC from the toolbar's etc button and clears that button's focus.
                controller.OnETC();
                if (controller.getToolBar().etcButton != null)
                    controller.getToolBar().etcButton.Focusable = false;
            }
            else if (controller.getToolBar().commenttoolButton != null && controller.getToolBar().commenttoolButton.getOriginal() == source)
            {
                controller.OnScreenToolComment();
                if (controller.getToolBar().etcButton != null)
                    controller.getToolBar().etcButton.Focusable = false;
            }
            else if (controller.getCommentToolBar().hideCommentButton != null && controller.getCommentToolBar().hideCommentButton.getOriginal() == source)
            {
                // Comment-toolbar buttons come from getCommentToolBar(), an object separate from
                // getToolBar(). These branches only call a controller command and change no focus.
                controller.OnCommentHide();
            }
            else if (controller.getCommentToolBar().PenButton != null && controller.getCommentToolBar().PenButton.getOriginal() == source)
            {
                // Pen command, from the comment toolbar.
                controller.OnCommentPen();
            }
            else if (controller.getCommentToolBar().HPenButton != null && controller.getCommentToolBar().HPenButton.getOriginal() == source)
            {
                // HPen command, from the comment toolbar.
                controller.OnCommentHPen();
            }
            else if (controller.getCommentToolBar().EraserPenButton != null && controller.getCommentToolBar().EraserPenButton.getOriginal() == source)
            {
                // Eraser command, from the comment toolbar.
                controller.OnCommentEraser();
            }
            else if (controller.getCommentToolBar().ClearButton != null && controller.getCommentToolBar().ClearButton.getOriginal() == source)
            {
                // Clear command, from the comment toolbar.
                controller.OnCommentClear();
            }
            else if (controller.getCommentToolBar().Size2Button != null && controller.getCommentToolBar().Size2Button.getOriginal() == source)
            {
                controller.OnCommentSize1();
            }
            else if (controller.getCommentToolBar().Size10Button != null && controller.getCommentToolBar().Size10Button.getOriginal() == source)
            {
                controller.OnCommentSize10();
            }
            else if (controller.getCommentToolBar().Size18Button != null && controller.getCommentToolBar().Size18Button.getOriginal() == source)
            {
                controller.OnCommentSize18();
            }
            else if (controller.getCommentToolBar().Color1Button != null && controller.getCommentToolBar().Color1Button.getOriginal() == source)
            {
                // Six color buttons follow, each mapped to its numbered color command.
                controller.OnCommentColor1();
            }
            else if (controller.getCommentToolBar().Color2Button != null && controller.getCommentToolBar().Color2Button.getOriginal() == source)
            {
                controller.OnCommentColor2();
            }
            else if (controller.getCommentToolBar().Color3Button != null && controller.getCommentToolBar().Color3Button.getOriginal() == source)
            {
                controller.OnCommentColor3();
            }
            else if (controller.getCommentToolBar().Color4Button != null && controller.getCommentToolBar().Color4Button.getOriginal() == source)
            {
                controller.OnCommentColor4();
            }
            else if (controller.getCommentToolBar().Color5Button != null && controller.getCommentToolBar().Color5Button.getOriginal() == source)
            {
                controller.OnCommentColor5();
            }
            else if (controller.getCommentToolBar().Color6Button != null && controller.getCommentToolBar().Color6Button.getOriginal() == source)
            {
                // This is the final branch, so a source that reaches this point without matching
                // leaves the handler with no effect.
                controller.OnCommentColor6();
            }
        }
    }
}
