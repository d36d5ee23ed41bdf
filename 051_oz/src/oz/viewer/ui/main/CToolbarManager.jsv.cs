/*
 * Builds and rebuilds the viewer's main toolbar from a toolbar option object. SetToolbarOption or
 * InitToolbars stores the option, and InitMembers turns its integer settings into show or hide
 * flags by testing bit 0 of each, then derives group flags that go off when all their members are
 * off. DockingToolBar then empties the bar on the UI thread and walks the icon position table,
 * calling one Insert method per group code. Each Insert method creates its buttons on first use,
 * re-adds the same instances on later rebuilds, and may end its group with a separator. Side
 * docking (dwDockPos 2 or 4) leaves out the parameter bar, the zoom combo and the page text
 * controls, and SetToolbarOption also turns separators off for it.
 */
using System;
using System.Linq;
using oz.viewer.frame;
using oz.viewer.ui.item;
using oz.viewer.util;
using oz.viewer.ui.util;
using oz.viewer.opt;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace oz.viewer.ui.main
{
    /**
     * The toolbar manager. This class is responsible for managing the default toolbar's behavior,
     * including button positions and what buttons are shown.
     * Also initializes toolbars.
     */
    class CToolbarManager : OZToolBar
    {
        private const long serialVersionUID = -6547490392269002359L;
        /// <summary>
        /// Dock code read by getToolBarPosition and by the side-dock checks: 1 is top (the
        /// constructor default), 2 is left, 3 is bottom and 4 is right. The values 2 and 4 count as
        /// side docking, which narrows what the Insert methods add.
        /// </summary>
        public int dwDockPos;
        /// <summary>
        /// Option object read by InitMembers, SetIconSizes, the page text sizing and AddZoomString.
        /// It is null until SetToolbarOption or InitToolbars stores one, so none of those may run
        /// before that.
        /// </summary>
        OZCViewerOptToolbar m_pTool;
        /// <summary>
        /// Slot table walked by DockingToolBar; each of its first 13 entries holds a group code
        /// that decides which Insert method runs at that position. It stays null until InitMembers
        /// copies it from the option.
        /// </summary>
        IntArray m_pIconPos;
        int m_bIconAlign;
        bool m_bAll, m_bUseSeparator;
        bool m_bOption;
        bool m_bShowTree, m_bShowThumbnail;
        bool m_bPageSetup;
        bool m_bFile;
        /// <summary>
        /// Chooses between the two navigator layouts: false gives first/previous/edit
        /// box/total/next/last, true gives the page navigator toggle and the scroll buttons.
        /// </summary>
        public bool m_bPageSel;
        bool m_bLeftMost, m_bBottom, m_bUp, m_bTop, m_bRightMost;
        bool m_bHandTool;
        bool m_bEditTool;
        bool m_bTextSelectTool;
        bool m_bRight, m_bLeft, m_bDown;
        bool m_bZoom;
        bool m_bSaveAs;
        bool m_bHCData;
        bool m_bSearch;
        bool m_bZoomIn, m_bZoomOut, m_bZoomReset, m_bZoomType;
        bool m_bRefresh;
        bool m_bClose, m_bCloseAll;
        bool m_bInputParam;
        bool m_bPageNavigator;
        bool m_bOpen;
        bool m_bAddMemo;
        bool m_bLINE, m_bARROW, m_bRECTANGLE, m_bCIRCLE;
        bool m_bHelp;
        bool m_bAbout;
        /// <summary>
        /// Background colour as an int for OZColor; -1 means no custom background, and
        /// CreateToolbar then clears toolbarColor.
        /// </summary>
        int m_bgColor;
        bool m_bExit;
        bool m_bParameter;
        public bool m_bPage;
        public bool m_bPrevious;
        /// <summary>
        /// A bit field, not a page number: bit 0 (value 1) shows the page edit box and bit 1 (value
        /// 2) makes it read-only. Example: 3 shows a read-only box, while 2 shows no box at all.
        /// </summary>
        public int m_nCurrentPage;
        public bool m_bTotalPage;
        public bool m_bNext;
        bool m_bMht;
        bool m_bInversePaper;
        bool m_bViewMode;
        bool m_bMail;
        bool m_bHML97;
        bool m_bHML;
        bool m_bSVG;
        bool m_bTIF;
        bool m_bJPG;
        bool m_bPNG;
        bool m_bGIF;
        bool m_bTXT;
        bool m_bCSV;
        bool m_bHTML;
        bool m_bPPT;
        bool m_bOZD;
        bool m_bDOC, m_bXLS, m_bXLSX, m_bNXL;
        bool m_bPDF;
        bool m_bPrint;
        bool m_bBankBookPrint;
        bool m_bSinglePage_FitToFrame, m_bSinglePageContinuous_FitToWidth;
        bool m_bFinds;
        bool m_bPageControl, m_bETC;
        /// <summary>
        /// Inclusive percentage bounds that AddZoomString uses to filter the configured zoom list.
        /// Defaults are 20 and 100000, and only SetZoomMinMax changes them.
        /// </summary>
        double m_nZoomMin, m_nZoomMax;
        /// <summary>
        /// The same controller passed to the base constructor; used here to reach the global
        /// options, the protection check and the web browser host.
        /// </summary>
        OZCMainFrameController m_pFrame;

        /// <summary>
        /// Sets the defaults that apply until an option object is read: top docking, separators on,
        /// a core set of file, option, zoom and page buttons shown, and all export formats hidden.
        /// InitMembers replaces most of these flags. m_bPageControl and m_bFinds are not loaded
        /// from the option; they start true here and can only be cleared.
        /// </summary>
        public CToolbarManager(OZCMainFrameController m)
            : base(m)
        {
            m_pFrame = m;
            // 1 is the top position in getToolBarPosition's mapping.
            dwDockPos = 1;// OZCToolBar::DOCK_TOP;
            m_pIconPos = null;
            m_bIconAlign = 1;// ALIGN_CENTER;
            m_bAll = true;
            m_bUseSeparator = true;
            m_bFile = true;
            m_bOpen = false;
            m_bClose = false;
            m_bCloseAll = false;
            m_bSaveAs = true;
            m_bPrint = true;
            m_bOption = true;
            m_bShowTree = true;
            m_bShowThumbnail = true;
            m_bRefresh = true;
            m_bInputParam = false;
            m_bAddMemo = true;
            m_bHCData = true;
            m_bPageSel = false;
            m_bPageNavigator = false;
            m_bTop = false;
            m_bUp = false;
            m_bDown = false;
            m_bBottom = false;
            m_bLeftMost = false;
            m_bLeft = false;
            m_bRight = false;
            m_bRightMost = false;
            m_bHandTool = false;
            m_bEditTool = false;
            m_bTextSelectTool = false;
            m_bZoom = true;
            m_bZoomType = true;
            m_bZoomIn = true;
            m_bZoomOut = true;
            m_bZoomReset = false;
            m_pTool = null;
            // -1 keeps the default background; see CreateToolbar.
            m_bgColor = -1;
            m_bPage = true;
            m_bPrevious = true;
            // Value 1 sets bit 0 only, so the page edit box is shown and stays editable.
            m_nCurrentPage = 1;
            m_bTotalPage = true;
            m_bNext = true;
            m_bBankBookPrint = false;
            m_bMail = false;
            m_bOZD = false;
            m_bPDF = false;
            m_bXLS = false;
            m_bXLSX = false;
            m_bNXL = false;
            m_bDOC = false;
            m_bPPT = false;
            m_bHTML = false;
            m_bCSV = false;
            m_bTXT = false;
            m_bJPG = false;
            m_bPNG = false;
            m_bGIF = false;
            m_bTIF = false;
            m_bSVG = false;
            m_bHML = false;
            m_bHML97 = false;
            m_bMht = false;
            m_bPageControl = true;
            m_bPageSetup = false;
            m_bInversePaper = true;
            m_bSinglePage_FitToFrame = true;
            m_bSinglePageContinuous_FitToWidth = true;
            m_bFinds = true;
            m_bSearch = true;
            m_bParameter = true;
            m_bAbout = false;
            m_bHelp = false;
            m_bETC = true;
            m_bLINE = false;
            m_bARROW = false;
            m_bRECTANGLE = false;
            m_bCIRCLE = false;
            m_bExit = false;
            // InitMembers leaves the zoom bounds alone; only SetZoomMinMax changes them
            // afterwards.
            m_nZoomMin = 20;
            m_nZoomMax = 100000;
        }

        /// <summary>
        /// Stores the option, reloads every flag through InitMembers and then maps the option's
        /// docking code onto dwDockPos. Code 5 gives 3 (Bottom), 1 gives 2 (Left), 2 gives 4
        /// (Right) and 4 gives 1 (Top); any other code leaves dwDockPos unchanged. Button sizes are
        /// not set here; InitToolbars does that.
        /// </summary>
        public void SetToolbarOption(OZCViewerOptToolbar pTool)
        {
            m_pTool = pTool;
            //MIOS-2837 캐쉬 10M 크면 300%로 띄웠을때 모든 버튼이 사라진다. 해결됨.
            InitMembers();
            if (pTool.GetDocking() == /*OZCToolBar::DOCK_RIGHT*/ 5)
            {
                // 3 maps to Dock.Bottom in getToolBarPosition.
                dwDockPos = 3;
            }
            else if (pTool.GetDocking() == 1)
            {
                //MIOS-2837
                setOrientation();
                // 2 maps to Dock.Left. It counts as side docking for the zoom combo, the page text
                // controls and the parameter bar.
                dwDockPos = 2;
                // Side-docked bars get no separators. The override lasts only until InitMembers
                // runs again, for example through InitToolbars.
                m_bUseSeparator = false;

            }
            else if (pTool.GetDocking() == 2)
            {

                setOrientation();
                // 4 maps to Dock.Right and is treated as side docking, the same as code 1.
                dwDockPos = 4;
                m_bUseSeparator = false;
            }
            else if (pTool.GetDocking() == /*OZCToolBar::DOCK_TOP*/ 4)
            {
                // Option code 4 gives the default top position.
                dwDockPos = 1;
            }

        }

        /**
         * 툴바 위치를 얻는 함수.
         * @return 툴바 위치 (DOCK_LEFT=0, DOCK_TOP=1, DOCK_BIGHT=2, DOCK_BOTTOM=3)
         */
        public Dock getToolBarPosition()
        {
            // Translates dwDockPos: 3 gives Bottom, 2 gives Left, 4 gives Right, and every other
            // value, including the default 1, gives Top.
            if (dwDockPos == 3)
                return Dock.Bottom;
            else if (dwDockPos == 2)
                return Dock.Left;
            else if (dwDockPos == 4)
                return Dock.Right;
            else
                return Dock.Top;
        }
        /**
         * This function initialize the toolbar members and color it and sets its background.
         */
        public void CreateToolbar()
        {
            // Reads m_bgColor, so it reflects the option only after InitMembers has run; before
            // that, the constructor's -1 leaves no custom background.
            if (m_bgColor != -1)
            {
                toolbarColor = new OZColor(m_bgColor);
                this.setBackground(toolbarColor);
            }
            else
                toolbarColor = null;

            //RTL 모드 설정 
            if (SystemInfo.XIgcq())
                controller.mf.m_pToolCtrl.setComponentOrientation(1); // right to left
        }

        /// <summary>
        /// Requires m_pTool to be set. Most options are ints whose bit 0 alone decides visibility:
        /// a value of 1 or 3 shows the item, and 0 or 2 hides it. m_bUseSeparator and m_bTotalPage
        /// come straight from bool getters, and m_pIconPos, m_bIconAlign, m_nCurrentPage and
        /// m_bgColor are copied as they are.
        /// </summary>
        public void InitMembers()
        {
            // DockingToolBar reads this table on every rebuild to order the groups.
            m_pIconPos = m_pTool.GetIconPos();
            m_bIconAlign = m_pTool.GetIconAlign();
            m_bAll = (m_pTool.GetAll() & 0x01) != 0 ? true : false;
            m_bUseSeparator = m_pTool.GetUseSeparator();
            m_bOption = (m_pTool.GetOption() & 0x01) != 0 ? true : false;
            m_bShowTree = (m_pTool.GetShowTree() & 0x01) != 0 ? true : false;
            m_bShowThumbnail = (m_pTool.GetShowThumbnail() & 0x01) != 0 ? true : false;
            m_bPageSetup = (m_pTool.GetPageSetup() & 0x01) != 0 ? true : false;
            m_bFile = (m_pTool.GetFile() & 0x01) != 0 ? true : false;
            m_bPageSel = (m_pTool.GetPageSel() & 0x01) != 0 ? true : false;
            m_bLeftMost = (m_pTool.GetLeftMost() & 0x01) != 0 ? true : false;
            m_bBottom = (m_pTool.GetBottom() & 0x01) != 0 ? true : false;
            m_bUp = (m_pTool.GetUp() & 0x01) != 0 ? true : false;
            m_bTop = (m_pTool.GetTop() & 0x01) != 0 ? true : false;
            m_bRightMost = (m_pTool.GetRightMost() & 0x01) != 0 ? true : false;
            m_bRight = (m_pTool.GetRight() & 0x01) != 0 ? true : false;
            m_bLeft = (m_pTool.GetLeft() & 0x01) != 0 ? true : false;
            m_bDown = (m_pTool.GetDown() & 0x01) != 0 ? true : false;
            m_bZoom = (m_pTool.GetZoom() & 0x01) != 0 ? true : false;
            // The Save As flag follows GetSaveData.
            m_bSaveAs = (m_pTool.GetSaveData() & 0x01) != 0 ? true : false;
            m_bHCData = (m_pTool.GetHCData() & 0x01) != 0 ? true : false;
            m_bSearch = (m_pTool.GetSearch() & 0x01) != 0 ? true : false;
            m_bPrint = (m_pTool.GetPrint() & 0x01) != 0 ? true : false;
            m_bZoomIn = (m_pTool.GetZoomIn() & 0x01) != 0 ? true : false;
            m_bZoomOut = (m_pTool.GetZoomOut() & 0x01) != 0 ? true : false;
            m_bZoomReset = (m_pTool.GetZoomReset() & 0x01) != 0 ? true : false;
            m_bZoomType = (m_pTool.GetZoomType() & 0x01) != 0 ? true : false;
            m_bRefresh = (m_pTool.GetRefresh() & 0x01) != 0 ? true : false;
            m_bClose = (m_pTool.GetClose() & 0x01) != 0 ? true : false;
            m_bCloseAll = (m_pTool.GetCloseAll() & 0x01) != 0 ? true : false;
            m_bInputParam = (m_pTool.GetInputParam() & 0x01) != 0 ? true : false;
            m_bPageNavigator = (m_pTool.GetPageNavigator() & 0x01) != 0 ? true : false;
            m_bOpen = (m_pTool.GetOpen() & 0x01) != 0 ? true : false;
            m_bAddMemo = (m_pTool.GetAddMemo() & 0x01) != 0 ? true : false;
            m_bLINE = (m_pTool.GetLine() & 0x01) != 0 ? true : false;
            m_bARROW = (m_pTool.GetArrow() & 0x01) != 0 ? true : false;
            m_bRECTANGLE = (m_pTool.GetRectangle() & 0x01) != 0 ? true : false;
            m_bCIRCLE = (m_pTool.GetCircle() & 0x01) != 0 ? true : false;
            m_bHelp = (m_pTool.GetHelp() & 0x01) != 0 ? true : false;
            m_bAbout = (m_pTool.GetAbout() & 0x01) != 0 ? true : false;
            m_bETC = (m_pTool.GetETC() & 0x01) != 0 ? true : false;
            m_bExit = (m_pTool.GetExit() & 0x01) != 0 ? true : false;
            // Copied whole; -1 from the option means CreateToolbar applies no background.
            m_bgColor = m_pTool.GetBGColor();
            m_bParameter = (m_pTool.GetParameter() & 0x01) != 0 ? true : false;
            m_bPage = (m_pTool.GetPage() & 0x01) != 0 ? true : false;
            m_bPrevious = (m_pTool.GetPrevious() & 0x01) != 0 ? true : false;
            // Copied unmasked, because the navigator code later tests bit 0 for the edit box and
            // bit 1 for read-only.
            m_nCurrentPage = m_pTool.GetCurrentPage();
            m_bTotalPage = m_pTool.GetTotalPage();
            m_bNext = (m_pTool.GetNext() & 0x01) != 0 ? true : false;
            m_bPDF = (m_pTool.GetExpPDF() & 0x01) != 0 ? true : false;
            m_bXLS = (m_pTool.GetExpXLS() & 0x01) != 0 ? true : false;
            m_bXLSX = (m_pTool.GetExpXLSX() & 0x01) != 0 ? true : false;
            m_bNXL = (m_pTool.GetExpNXL() & 0x01) != 0 ? true : false;
            // When the viewer reports IsProected, or the applet options say it was launched from
            // the designer or the API, the OZD value is masked with 0, so m_bOZD is false whatever
            // the option holds. Otherwise bit 0 decides, as for the other formats.
            if (m_pFrame.mf.mozv.IsProected() || m_pTool.GetOptAll().GetOptApplet().IsLaunchFromDesigner() || m_pTool.GetOptAll().GetOptApplet().IsLaunchFromAPI()) // MIOS-3394
                m_bOZD = (m_pTool.GetExpOZD() & 0) != 0 ? true : false;
            else
                m_bOZD = (m_pTool.GetExpOZD() & 0x01) != 0 ? true : false;
            m_bDOC = (m_pTool.GetExpDOC() & 0x01) != 0 ? true : false;
            m_bPPT = (m_pTool.GetExpPPT() & 0x01) != 0 ? true : false;
            m_bHTML = (m_pTool.GetExpHTML() & 0x01) != 0 ? true : false;
            m_bCSV = (m_pTool.GetExpCSV() & 0x01) != 0 ? true : false;
            m_bTXT = (m_pTool.GetExpTXT() & 0x01) != 0 ? true : false;
            m_bJPG = (m_pTool.GetExpJPG() & 0x01) != 0 ? true : false;
            m_bPNG = (m_pTool.GetExpPNG() & 0x01) != 0 ? true : false;
            m_bGIF = (m_pTool.GetExpGIF() & 0x01) != 0 ? true : false;
            m_bTIF = (m_pTool.GetExpTIF() & 0x01) != 0 ? true : false;
            m_bSVG = (m_pTool.GetExpSVG() & 0x01) != 0 ? true : false;
            m_bHML = (m_pTool.GetExpHML() & 0x01) != 0 ? true : false;
            m_bHML97 = (m_pTool.GetExpHML97() & 0x01) != 0 ? true : false;
            m_bMht = (m_pTool.GetExpMHT() & 0x01) != 0 ? true : false;
            m_bBankBookPrint = (m_pTool.GetBankBookPrint() & 0x01) != 0 ? true : false;
            m_bMail = (m_pTool.GetSendMail() & 0x01) != 0 ? true : false;
            m_bViewMode = (m_pTool.GetViewMode() & 0x01) != 0 ? true : false;
            m_bInversePaper = (m_pTool.GetInversePaper() & 0x01) != 0 ? true : false;
            m_bHandTool = (m_pTool.GetHandTool() & 0x01) != 0 ? true : false;
            m_bEditTool = (m_pTool.GetEditTool() & 0x01) != 0 ? true : false;
            m_bTextSelectTool = (m_pTool.GetTextSelectTool() & 0x01) != 0 ? true : false;
            m_bSinglePage_FitToFrame = (m_pTool.GetSinglePage_FitToFrame() & 0x01) != 0 ? true : false;
            m_bSinglePageContinuous_FitToWidth = (m_pTool.GetSinglePageContinuous_FitToWidth() & 0x01) != 0 ? true : false;

            // Group flags are derived last so they see the member flags above. Each is cleared
            // when every member it covers is off, which lets the group's Insert method return
            // early. None is set true here, so a group flag the option turned off stays off even
            // when its members are on.
            if (m_bPrint == false && m_bSaveAs == false && m_bOpen == false && m_bClose == false && m_bCloseAll == false)
                m_bFile = false;
            // The option group goes off when tree, refresh, input parameter, thumbnail, memo, data
            // and all four drawing tools are off.
            if (m_bShowTree == false && m_bRefresh == false && m_bInputParam == false && m_bShowThumbnail == false && m_bAddMemo == false && m_bHCData == false && m_bLINE == false && m_bARROW == false && m_bRECTANGLE == false && m_bCIRCLE == false)
                m_bOption = false;
            // m_bPageSel is cleared only when every flag in this list is off; m_bUseSeparator is
            // part of the test, so while separators are on, m_bPageSel keeps the option's value.
            if (m_bRightMost == false && m_bRight == false && m_bLeft == false && m_bLeftMost == false && m_bUseSeparator == false && m_bBottom == false && m_bDown == false && m_bUp == false && m_bTop == false && m_bPageNavigator == false)
                m_bPageSel = false;
            // The zoom group goes off when the zoom combo, zoom-out and zoom-in flags are all off.
            if (m_bZoomType == false && m_bZoomOut == false && m_bZoomIn == false)
                m_bZoom = false;
            if (m_bInversePaper == false && m_bSinglePage_FitToFrame == false && m_bSinglePageContinuous_FitToWidth == false)
                m_bPageControl = false;
            if (m_bSearch == false)
                m_bFinds = false;
            // The page group goes off only when first/previous, the edit box (bit 0 of
            // m_nCurrentPage), the total label and next/last are all off. Example: m_nCurrentPage
            // 2 with the three flags off hides the group, because 2 & 1 is 0.
            if (m_bPrevious == false && (m_nCurrentPage & 1) == 0 && m_bTotalPage == false && m_bNext == false)
                m_bPage = false;
        }
        /// <summary>
        /// Initialization path that stores the option, reloads the flags and sizes the buttons. It
        /// leaves dwDockPos as it is, and because InitMembers reloads m_bUseSeparator, a side-dock
        /// separator override from SetToolbarOption does not survive this call.
        /// </summary>
        public void InitToolbars(OZCViewerOptToolbar pTool)
        {
            m_pTool = pTool;
            InitMembers();
            // Sizing reads dwDockPos, so the dock position has to be set already for a side bar to
            // get the wider preferred size.
            SetIconSizes();
        }
        /// <summary>
        /// Returns the last stored option, or null before SetToolbarOption or InitToolbars has run.
        /// </summary>
        public OZCViewerOptToolbar GetOpt()
        {
            return m_pTool;
        }
        /**
         * 툴바의 아이콘의 사이즈를 조절하는 함수.
         */
        private void SetIconSizes()
        {
            // buttonSize adds 7 to the icon size's xGibQ and 6 to its xHibQ; separators and the
            // total label take their second dimension from it. Example: a 16 by 16 icon gives a
            // buttonSize of 23 by 22. Side-docked bars (2 or 4) prefer 12 more in the first
            // dimension, so 35 by 22 here; other bars prefer buttonSize itself.
            IntSize iconSize = m_pTool.GetIconSize();
            buttonSize = new Dimension2D(iconSize.xGibQ + 7, iconSize.xHibQ + 6);
            if (dwDockPos == 2 || dwDockPos == 4)
                setPreferredSize(new Dimension2D(buttonSize.xQrQ + 12, buttonSize.xRrQ));
            else
                setPreferredSize(buttonSize);
        }

        /// <summary>
        /// Adds the hand, edit and text-select toggle buttons in that order. It adds a
        /// comment/input mode toggle as well when the global comment option's IsAll holds and
        /// Environment.s_beForm is set. Each button is created once with its icon and tooltip keys
        /// and re-added with the one-argument setButton on later rebuilds, since DockingToolBar
        /// empties the bar first.
        /// </summary>
        private void InsertScreenToolButtons()
        {
            // m_bAll false hides every group; each Insert method starts with this same test.
            if (m_bAll == false)
                return;

            if (m_bHandTool == true)
            {
                if (handtoolButton == null)
                {
                    handtoolButton = new ToggleButtonWrapper();
                    this.setButton(handtoolButton, "handMode", "hand.mode.tooltip");
                }
                else
                {
                    this.setButton(handtoolButton);
                }
            }
            if (m_bEditTool == true)
            {
                if (edittoolButton == null)
                {
                    edittoolButton = new ToggleButtonWrapper();
                    this.setButton(edittoolButton, "editMode", "edit.mode.tooltip");
                }
                else
                {
                    this.setButton(edittoolButton);
                }
            }
            if (m_bTextSelectTool == true)
            {
                if (textselecttoolButton == null)
                {
                    textselecttoolButton = new ToggleButtonWrapper();
                    this.setButton(textselecttoolButton, "textselectMode", "textselect.mode.tooltip");
                }
                else
                {
                    this.setButton(textselecttoolButton);
                }
            }

            //MIOS-3467	Designer MIP WinForm 버튼상태 툴바 동기화
            if (m_pFrame.mf.GetGlobalOptAll().GetOptComment().IsAll() &&
                oz.cframework.cp.io.Environment.s_beForm)
            {
                // On creation the icon key matches the current input mode and the tooltip key
                // names the other mode.
                if (commenttoolButton == null)
                {
                    commenttoolButton = new ToggleButtonWrapper();
                    if (m_pFrame.mf.GetGlobalOptAll().GetOptComment().IsInputMode() == false)
                        this.setButton(commenttoolButton, "comment_mode", "input.mode.tooltip");
                    else
                        this.setButton(commenttoolButton, "input_mode", "comment.mode.tooltip");
                }
                else
                {
                    // On a rebuild the keys are chosen again from the current mode and passed with
                    // false, so the existing button gets the pair for the mode now set.
                    if (m_pFrame.mf.GetGlobalOptAll().GetOptComment().IsInputMode())
                        this.setButton(commenttoolButton, "input_mode", "comment.mode.tooltip", false);
                    else
                        this.setButton(commenttoolButton, "comment_mode", "input.mode.tooltip", false);
                }
            }
            // The separator depends only on the three screen tools; the comment toggle on its own
            // produces none.
            if (m_bUseSeparator == true)
            {
                if (m_bHandTool == true || m_bEditTool == true || m_bTextSelectTool == true)
                {
                    this.add(createSeperator());
                }
            }
        }
        /// <summary>
        /// Rebuilds the whole bar and needs m_pIconPos, so SetToolbarOption or InitToolbars must
        /// have run first. The work goes through ViewerContext.InvokeUI, and removeAll runs first
        /// so that each Insert method appends to an empty bar in slot order.
        /// </summary>
        public void DockingToolBar()
        {
            //MIOS-3470	Designer Tab 웹기반 MIP WinForm 버튼클릭이 제대로 안됨.
            ViewerContext.InvokeUI(delegate()
            {
                // 쓰레드 내부에서는 UI 조작을 할 수 없다.
                removeAll();
                // Only slots 0 to 12 are read. Codes: 0 file, 1 export, 2 screen tools, 3 option,
                // 4 or 5 navigator, 6 zoom, 7 page control, 8 find, 9 parameter, 10 about, 11
                // help, 12 ETC, 13 exit; any other value adds nothing. Example: a table starting
                // 0, 6, 4 gives the file buttons, then zoom, then navigation.
                for (int i = 0; i < 13; i++)
                {
                    if (m_pIconPos.get(i) == 0)
                    {
                        InsertFileButtons();
                    }
                    else if (m_pIconPos.get(i) == 3)
                    {
                        InsertOptionButtons();
                    }
                    else if (m_pIconPos.get(i) == 4 || m_pIconPos.get(i) == 5)
                    {
                        // 4 and 5 both lead to the same navigator group; m_bPageSel chooses its
                        // layout inside.
                        InsertNavigatorButtons();
                    }
                    else if (m_pIconPos.get(i) == 6)
                    {
                        InsertZoomButtons();
                    }
                    else if (m_pIconPos.get(i) == 10)
                    {
                        InsertAboutButtons();
                    }
                    else if (m_pIconPos.get(i) == 1)
                    {
                        InsertExportButtons();
                    }
                    else if (m_pIconPos.get(i) == 9)
                    {
                        InsertParamterButtons();
                    }
                    else if (m_pIconPos.get(i) == 2)
                    {
                        InsertScreenToolButtons();
                    }
                    else if (m_pIconPos.get(i) == 7)
                    {
                        InsertPageControlButtons();
                    }
                    else if (m_pIconPos.get(i) == 8)
                    {
                        InsertFindsButtons();
                    }
                    else if (m_pIconPos.get(i) == 11)
                    {
                        InsertHelpButtons();
                    }
                    else if (m_pIconPos.get(i) == 12)
                    {
                        InsertETCButtons();
                    }
                    else if (m_pIconPos.get(i) == 13)
                    {
                        InsertExitButtons();
                    }
                }
            });
        }

        /**
        * This function initialize the parameter button and the parameter combo box for searching.
        * The searching condition be seted by Template Designer.
        */
        private void InsertParamterButtons()
        {
            // Adds nothing when groups are hidden, the parameter flag is off, no document or
            // template is loaded, the template's X4kbq() count is zero, or the bar is side docked.
            if (m_bAll == false)
                return;

            if (m_bParameter == false)
                return;

            if (controller.mf.GetDocument() == null || controller.mf.GetDocument().GetTemplate() == null)
                return;

            if (controller.mf.GetDocument().GetTemplate().X4kbq().GetCount() == 0)
                return;

            if (dwDockPos == 2 || dwDockPos == 4)
                return; // ParameterBar does not show when the toolbar docked in left or right.

            // A new OZParamToolBar is built on every call and this toolbar is added into it. Bit 1
            // (value 2) of the parameter option disables it while bit 0 still decides visibility.
            // Example: option value 3 shows a disabled bar.
            m_wndParamToolBar = new OZParamToolBar(controller);
            if ((m_pTool.GetParameter() & 0x02) != 0)
                m_wndParamToolBar.setEnabled(false);
            m_wndParamToolBar.setVisible(true);
            m_wndParamToolBar.add(this);

            // The search button is also created anew on each call, not reused as in the other
            // groups.
            searchParamButton = new zFBZ();
            this.setButton(searchParamButton, "searchParam", "searchParam.tooltip");
            if (m_bUseSeparator == true)
            {
                this.add(createSeperator());
            }
        }
        /**
         * 툴바에 seperator를 넣는 함수.
         */
        private UILabel createSeperator()
        {
            // Returns a fresh separator whose first dimension is 8 and whose second copies
            // buttonSize, so it matches the buttons only once SetIconSizes has set buttonSize.
            OZToolBarSeperator toolbarSeperator = new OZToolBarSeperator();
            toolbarSeperator.setPreferredSize(new Dimension2D(8, buttonSize.xRrQ));
            toolbarSeperator.setIconSize();
            return toolbarSeperator;
        }
        /// <summary>
        /// Adds one button per enabled format, in this fixed order: bank book print, mail, OZD,
        /// PDF, XLS, XLSX, NXL, DOC, PPT, HTML, CSV, TXT, JPG, PNG, GIF, TIF, SVG, HML, HML97, MHT.
        /// Each button is created once and re-added on later rebuilds.
        /// </summary>
        private void InsertExportButtons()
        {
            if (m_bAll == false)
                return;

            // Records whether any button was added, so the group ends with a separator only when
            // it is not empty.
            bool bShowButton = false;

            if (m_bBankBookPrint == true)
            {
                if (bankBookPrintButton == null)
                {
                    bankBookPrintButton = new zFBZ();
                    this.setButton(bankBookPrintButton, "bankBookPrint", "bankBookPrint.tooltip");
                }
                else
                {
                    this.setButton(bankBookPrintButton);
                }
                bShowButton = true;
            }

            if (m_bMail == true)
            {
                if (mailButton == null)
                {
                    mailButton = new zFBZ();
                    this.setButton(mailButton, "mail", "mail.tooltip");
                }
                else
                {
                    this.setButton(mailButton);
                }
                bShowButton = true;
            }
            // m_bOZD is already false when the viewer is protected or was launched from the
            // designer or the API; see InitMembers.
            if (m_bOZD == true)
            {
                if (ozdButton == null)
                {
                    ozdButton = new zFBZ();
                    setButton(ozdButton, "ozd", "ozd.tooltip");
                }
                else
                {
                    this.setButton(ozdButton);
                }
                bShowButton = true;
            }
            if (m_bPDF == true)
            {
                if (pdfButton == null)
                {
                    pdfButton = new zFBZ();
                    setButton(pdfButton, "pdf", "pdf.tooltip");
                }
                else
                {
                    this.setButton(pdfButton);
                }
                bShowButton = true;
            }
            if (m_bXLS == true)
            {
                if (xlsButton == null)
                {
                    xlsButton = new zFBZ();
                    setButton(xlsButton, "xls", "xls.tooltip");
                }
                else
                {
                    this.setButton(xlsButton);
                }
                bShowButton = true;
            }
            if (m_bXLSX == true)
            {
                if (xlsxButton == null)
                {
                    xlsxButton = new zFBZ();
                    setButton(xlsxButton, "xlsx", "xlsx.tooltip");
                }
                else
                {
                    this.setButton(xlsxButton);
                }
                bShowButton = true;
            }
            if (m_bNXL == true)
            {
                if (nxlButton == null)
                {
                    nxlButton = new zFBZ();
                    setButton(nxlButton, "nxl", "nxl.tooltip");
                }
                else
                {
                    this.setButton(nxlButton);
                }
                bShowButton = true;
            }
            if (m_bDOC == true)
            {
                if (docButton == null)
                {
                    docButton = new zFBZ();
                    setButton(docButton, "doc", "doc.tooltip");
                }
                else
                {
                    this.setButton(docButton);
                }
                bShowButton = true;
            }
            if (m_bPPT == true)
            {
                if (pptButton == null)
                {
                    pptButton = new zFBZ();
                    setButton(pptButton, "ppt", "ppt.tooltip");
                }
                else
                {
                    this.setButton(pptButton);
                }
                bShowButton = true;
            }
            if (m_bHTML == true)
            {
                if (htmlButton == null)
                {
                    htmlButton = new zFBZ();
                    setButton(htmlButton, "html", "html.tooltip");
                }
                else
                {
                    this.setButton(htmlButton);
                }
                bShowButton = true;
            }
            if (m_bCSV == true)
            {
                if (csvButton == null)
                {
                    csvButton = new zFBZ();
                    setButton(csvButton, "csv", "csv.tooltip");
                }
                else
                {
                    this.setButton(csvButton);
                }
                bShowButton = true;
            }
            if (m_bTXT == true)
            {
                if (txtButton == null)
                {
                    txtButton = new zFBZ();
                    setButton(txtButton, "txt", "txt.tooltip");
                }
                else
                {
                    this.setButton(txtButton);
                }
                bShowButton = true;
            }
            if (m_bJPG == true)
            {
                if (jpgButton == null)
                {
                    jpgButton = new zFBZ();
                    setButton(jpgButton, "jpg", "jpg.tooltip");
                }
                else
                {
                    this.setButton(jpgButton);
                }
                bShowButton = true;
            }
            if (m_bPNG == true)
            {
                if (pngButton == null)
                {
                    pngButton = new zFBZ();
                    setButton(pngButton, "png", "png.tooltip");
                }
                else
                {
                    this.setButton(pngButton);
                }
                bShowButton = true;
            }
            if (m_bGIF == true)
            {
                if (gifButton == null)
                {
                    gifButton = new zFBZ();
                    setButton(gifButton, "gif", "gif.tooltip");
                }
                else
                {
                    this.setButton(gifButton);
                }
                bShowButton = true;
            }
            if (m_bTIF == true)
            {
                if (tifButton == null)
                {
                    tifButton = new zFBZ();
                    setButton(tifButton, "tif", "tif.tooltip");
                }
                else
                {
                    this.setButton(tifButton);
                }
                bShowButton = true;
            }

            if (m_bSVG == true)
            {
                if (svgButton == null)
                {
                    svgButton = new zFBZ();
                    setButton(svgButton, "svg", "svg.tooltip");
                }
                else
                {
                    this.setButton(svgButton);
                }
                bShowButton = true;
            }
            if (m_bHML == true)
            {
                if (hmlButton == null)
                {
                    hmlButton = new zFBZ();
                    setButton(hmlButton, "hml", "hml.tooltip");
                }
                else
                {
                    this.setButton(hmlButton);
                }
                bShowButton = true;
            }
            if (m_bHML97 == true)   // 20090303 : Hwp 버튼 추가
            {
                if (hml97Button == null)
                {
                    hml97Button = new zFBZ();
                    setButton(hml97Button, "hml97", "hml97.tooltip");
                }
                else
                {
                    this.setButton(hml97Button);
                }
                bShowButton = true;
            }
            if (m_bMht == true)
            {
                if (mhtButton == null)
                {
                    mhtButton = new zFBZ();
                    setButton(mhtButton, "mht", "mht.tooltip");
                }
                else
                {
                    this.setButton(mhtButton);
                }
                bShowButton = true;
            }
            // With every format off, nothing is added here, not even the separator.
            if (m_bUseSeparator == true)
            {
                if (bShowButton)
                {
                    this.add(createSeperator());
                }
            }
        }
        /// <summary>
        /// The separator sits inside the flag test here, unlike in the zoom, navigator and option
        /// groups, so a hidden about button leaves no separator behind.
        /// </summary>
        private void InsertAboutButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bAbout == true)
            {
                if (infoButton == null)
                {
                    infoButton = new zFBZ();
                    this.setButton(infoButton, "info", "info.tooltip");
                }
                else
                {
                    this.setButton(infoButton);
                }
                if (m_bUseSeparator == true)
                {
                    this.add(createSeperator());
                }
            }
        }
        /// <summary>
        /// Same pattern as the about group: with the help flag off, neither the button nor its
        /// separator is added.
        /// </summary>
        private void InsertHelpButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bHelp == true)
            {
                if (helpButton == null)
                {
                    helpButton = new zFBZ();
                    this.setButton(helpButton, "help", "help.tooltip");
                }
                else
                {
                    this.setButton(helpButton);
                }
                if (m_bUseSeparator == true)
                {
                    this.add(createSeperator());
                }
            }
        }
        private void InsertExitButtons()
        {
            if (m_bAll == false)
                return;
            // Read before the flag test and used only to suppress the button below.
            int IsFrame = m_pFrame.mf.GetGlobalOptAll().GetOptApplet().GetIsFrame();   // 20100621 : DataPlugIn으로 띄울 때 종료 버튼 안보이게
            if (m_bExit == true)
            {
                // With an attached web browser and frame mode 1, the method returns before adding
                // the button or its separator.
                if (m_pFrame.mf.GetIWebBrowser() != null && IsFrame == /*OZCConstIF.DATAVIEWFRAME*/ 1)
                    return;

                // As in the other groups, an existing exit button is added again on a rebuild.
                if (exitButton == null)
                {
                    exitButton = new zFBZ();
                    this.setButton(exitButton, "exit", "exit.tooltip");
                }
                else
                {
                    this.setButton(exitButton);
                }
                if (m_bUseSeparator == true)
                {
                    this.add(createSeperator());
                }
            }
        }
        /// <summary>
        /// The last group in code order; it never adds a separator, whatever m_bUseSeparator says.
        /// </summary>
        private void InsertETCButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bETC == true)
            {
                if (etcButton == null)
                {
                    etcButton = new zFBZ();
                    this.setButton(etcButton, "etc", "etc.tooltip");
                }
                else
                {
                    this.setButton(etcButton);
                }
            }
        }
        /// <summary>
        /// Adds zoom-out, zoom-in and reset buttons, all ComboBoxButton instances tied to
        /// controller.mf, followed by the zoom combo. m_bZoom is off only when InitMembers found
        /// the combo, zoom-out and zoom-in flags all off, or when the option itself clears it.
        /// </summary>
        private void InsertZoomButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bZoom == false)
                return;

            if (m_bZoomOut == true)
            {
                if (smallButton == null)
                {
                    smallButton = new ComboBoxButton(controller.mf);
                    this.setButton(smallButton, "small", "small.tooltip");
                }
                else
                {
                    this.setButton(smallButton);
                }
            }

            if (m_bZoomIn == true)
            {
                if (bigButton == null)
                {
                    bigButton = new ComboBoxButton(controller.mf);
                    this.setButton(bigButton, "big", "big.tooltip");
                }
                else
                {
                    this.setButton(bigButton);
                }
            }

            if (m_bZoomReset == true)
            {
                if (normalButton == null)
                {
                    normalButton = new ComboBoxButton(controller.mf);
                    this.setButton(normalButton, "normal", "normal.tooltip");
                }
                else
                {
                    this.setButton(normalButton);
                }
            }

            // The combo is left out on side-docked bars. AddZoomString fills it only when it is
            // first created, so SetZoomMinMax and the zoom list must be set before that to affect
            // its items.
            if (m_bZoomType == true && (dwDockPos != 2 && dwDockPos != 4))
            {
                if (m_wndComboZoom == null)
                {
                    m_wndComboZoom = new OZCZoomCombo(controller);
                    AddZoomString();
                    this.add(m_wndComboZoom);
                }
                else
                    this.add(m_wndComboZoom);
            }

            // Added whenever the group gets past its early checks, even if no button or combo was
            // added.
            if (m_bUseSeparator == true)
            {
                this.add(createSeperator());
            }
        }
        /// <summary>
        /// Returns early only when both layouts are off. With m_bPageSel false it builds the page
        /// layout: first and previous together, edit box, total label, then next and last together.
        /// With m_bPageSel true it builds the scroll layout: page navigator toggle, then top, up,
        /// down, bottom, leftmost, left, right and rightmost buttons.
        /// </summary>
        private void InsertNavigatorButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bPageSel == false && m_bPage == false) //if all shows false
                return;

            if (m_bPageSel == false)
            {
                // m_bPrevious controls two buttons, first page and previous page; m_bNext below
                // likewise adds next page and last page.
                if (m_bPrevious == true)
                {
                    if (previousMostButton == null)
                    {
                        previousMostButton = new zFBZ();
                        this.setButton(previousMostButton, "fullLeft", "firstpage.tooltip");
                    }
                    else
                    {
                        this.setButton(previousMostButton);
                    }
                    if (previousButton == null)
                    {
                        previousButton = new zFBZ();
                        this.setButton(previousButton, "left", "previouspage.tooltip");
                    }
                    else
                    {
                        this.setButton(previousButton);
                    }
                }
                // Bit 0 of m_nCurrentPage; CreateEditBox tests the same bit again before doing
                // anything.
                if ((m_nCurrentPage & 1) != 0) // show edit box
                {
                    CreateEditBox();
                }
                if (m_bTotalPage == true)
                {
                    CreateStaticTotal();
                }
                if (m_bNext == true)
                {
                    if (nextButton == null)
                    {
                        nextButton = new zFBZ();
                        this.setButton(nextButton, "right", "nextpage.tooltip");
                    }
                    else
                    {
                        this.setButton(nextButton);
                    }
                    if (nextMostButton == null)
                    {
                        nextMostButton = new zFBZ();
                        this.setButton(nextMostButton, "fullRight", "lastpage.tooltip");
                    }
                    else
                    {
                        this.setButton(nextMostButton);
                    }
                }
            }
            else
            {
                // In this layout m_bPage and its member flags play no part.
                if (m_bPageNavigator == true)
                {
                    if (pageButton == null)
                    {
                        pageButton = new ToggleButtonWrapper();
                        this.setButton(pageButton, "page", "page.tooltip");
                    }
                    else
                    {
                        this.setButton(pageButton);
                    }
                }
                if (m_bTop == true)
                {
                    if (fullUpButton == null)
                    {
                        fullUpButton = new zFBZ();
                        this.setButton(fullUpButton, "fullUp", "fullUp.tooltip");
                    }
                    else
                    {
                        this.setButton(fullUpButton);
                    }
                }
                if (m_bUp == true)
                {
                    if (upButton == null)
                    {
                        upButton = new zFBZ();
                        this.setButton(upButton, "up", "up.tooltip");
                    }
                    else
                    {
                        this.setButton(upButton);
                    }
                }
                if (m_bDown == true)
                {
                    if (downButton == null)
                    {
                        downButton = new zFBZ();
                        this.setButton(downButton, "down", "down.tooltip");
                    }
                    else
                    {
                        this.setButton(downButton);
                    }
                }
                if (m_bBottom == true)
                {
                    if (fullDownButton == null)
                    {
                        fullDownButton = new zFBZ();
                        this.setButton(fullDownButton, "fullDown", "fullDown.tooltip");
                    }
                    else
                    {
                        this.setButton(fullDownButton);
                    }
                }
                // fullLeftButton and leftButton reuse the icon keys of the page layout's first and
                // previous buttons, but have their own fields and tooltips.
                if (m_bLeftMost == true)
                {
                    if (fullLeftButton == null)
                    {
                        fullLeftButton = new zFBZ();
                        this.setButton(fullLeftButton, "fullLeft", "fullLeft.tooltip");
                    }
                    else
                    {
                        this.setButton(fullLeftButton);
                    }
                }
                if (m_bLeft == true)
                {
                    if (leftButton == null)
                    {
                        leftButton = new zFBZ();
                        this.setButton(leftButton, "left", "left.tooltip");
                    }
                    else
                    {
                        this.setButton(leftButton);
                    }
                }
                if (m_bRight == true)
                {
                    if (rightButton == null)
                    {
                        rightButton = new zFBZ();
                        this.setButton(rightButton, "right", "right.tooltip");
                    }
                    else
                    {
                        this.setButton(rightButton);
                    }
                }
                if (m_bRightMost == true)
                {
                    if (fullRightButton == null)
                    {
                        fullRightButton = new zFBZ();
                        this.setButton(fullRightButton, "fullRight", "fullRight.tooltip");
                    }
                    else
                    {
                        this.setButton(fullRightButton);
                    }
                }
            }
            // The separator is added for either layout, even when every member flag in that layout
            // is off.
            if (m_bUseSeparator == true)
            {
                this.add(createSeperator());
            }
        }
        /// <summary>
        /// The label width is 30 plus the option's UI page display size when that size is positive;
        /// zero or a negative size keeps 30. Example: 20 gives a width of 50. Its second dimension
        /// follows buttonSize, and nothing is added when the bar is side docked.
        /// </summary>
        private void CreateStaticTotal()
        {
            if (m_bTotalPage == true)
            {
                int nlength = 30;
                int xPix = m_pTool.GetUIPageDisplaySize();
                if (xPix > 0)
                {
                    nlength = nlength + xPix;
                }
                if (dwDockPos != 2 && dwDockPos != 4)
                {
                    // Created once with centred vertical and left horizontal alignment; on later
                    // rebuilds its text is cleared and validate() is called before it is re-added.
                    if (m_wndStaticPages == null)
                    {
                        m_wndStaticPages = new UILabel();
                        m_wndStaticPages.setVerticalAlignment(VerticalAlignment.Center);
                        m_wndStaticPages.setHorizontalAlignment(HorizontalAlignment.Left);
                        m_wndStaticPages.setMargin(0);
                        m_wndStaticPages.setOpaque(false);
                    }
                    else
                    {
                        m_wndStaticPages.setText("");
                        validate();
                    }
                    m_wndStaticPages.setPreferredSize(new Dimension2D(nlength, buttonSize.xRrQ));
                    this.add(m_wndStaticPages);
                }
            }
        }
        /// <summary>
        /// Configures and adds the inherited m_wndEditPages, which this method never creates, so it
        /// must exist before a rebuild that shows the edit box. The width follows the same
        /// 30-plus-display-size rule as the total label, but the second dimension is fixed at 22,
        /// not taken from buttonSize.
        /// </summary>
        private void CreateEditBox()
        {
            if ((m_nCurrentPage & 1) != 0) // show edit box
            {
                int nLegth = 30;
                int xPix = m_pTool.GetUIPageDisplaySize();
                if (xPix > 0)
                {
                    nLegth = nLegth + xPix;
                }
                if (dwDockPos != 2 && dwDockPos != 4)
                {
                    m_wndEditPages.setText("");
                    m_wndEditPages.setPreferredSize(new Dimension2D(nLegth, 22));
                    m_wndEditPages.setVisible(true);
                    m_wndEditPages.setAutoscrolls(false);
                    m_wndEditPages.setHorizontalAlignment(UITextField.xvIQ);
                    // Bit 1 of m_nCurrentPage makes the box read-only. Example: value 3 gives a
                    // visible box that cannot be edited.
                    if ((m_nCurrentPage & 2) != 0)
                    {
                        m_wndEditPages.setEditable(false);
                    }
                    m_wndEditPages.SetMessageID(controller.mf);
                    this.add(m_wndEditPages);
                }
            }
        }
        /// <summary>
        /// Order: tree, thumbnail, refresh, input parameter, memo, line, arrow, rectangle, circle,
        /// data. Tree, thumbnail, memo and the drawing tools are toggle buttons; refresh, input
        /// parameter and data are zFBZ buttons.
        /// </summary>
        private void InsertOptionButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bOption == false)
                return;

            if (m_bShowTree == true)
            {
                if (treeButton == null)
                {
                    treeButton = new ToggleButtonWrapper();
                    this.setButton(treeButton, "tree", "tree.tooltip");
                }
                else
                {
                    this.setButton(treeButton);
                }
            }

            if (m_bShowThumbnail == true)
            {
                if (thumbnailButton == null)
                {
                    thumbnailButton = new ToggleButtonWrapper();
                    this.setButton(thumbnailButton, "thumbnail", "thumbnail.tooltip");
                }
                else
                {
                    this.setButton(thumbnailButton);
                }
            }

            if (m_bRefresh == true)
            {
                if (refreshButton == null)
                {
                    refreshButton = new zFBZ();
                    this.setButton(refreshButton, "refresh", "refresh.tooltip");
                }
                else
                {
                    this.setButton(refreshButton);
                }
            }

            if (m_bInputParam == true)
            {
                if (parameterButton == null)
                {
                    parameterButton = new zFBZ();
                    this.setButton(parameterButton, "parameter", "parameter.tooltip");
                }
                else
                {
                    this.setButton(parameterButton);
                }
            }
            if (m_bAddMemo == true)
            {
                if (memoButton == null)
                {
                    memoButton = new ToggleButtonWrapper();
                    this.setButton(memoButton, "memo", "memo.tooltip");
                }
                else
                {
                    this.setButton(memoButton);
                }
            }
            if (m_bLINE == true)
            {
                if (lineButton == null)
                {
                    lineButton = new ToggleButtonWrapper();
                    this.setButton(lineButton, "line", "line.tooltip");
                }
                else
                {
                    this.setButton(lineButton);
                }
            }
            if (m_bARROW == true)
            {
                if (arrowButton == null)
                {
                    arrowButton = new ToggleButtonWrapper();
                    this.setButton(arrowButton, "arrow", "arrow.tooltip");
                }
                else
                {
                    this.setButton(arrowButton);
                }
            }
            if (m_bRECTANGLE == true)
            {
                if (rectButton == null)
                {
                    rectButton = new ToggleButtonWrapper();
                    this.setButton(rectButton, "rectangle", "rect.tooltip");
                }
                else
                {
                    this.setButton(rectButton);
                }
            }
            if (m_bCIRCLE == true)
            {
                if (circleButton == null)
                {
                    circleButton = new ToggleButtonWrapper();
                    this.setButton(circleButton, "circle", "circle.tooltip");
                }
                else
                {
                    this.setButton(circleButton);
                }
            }
            if (m_bHCData == true)
            {
                if (dataButton == null)
                {
                    dataButton = new zFBZ();
                    this.setButton(dataButton, "data", "data.tooltip");
                }
                else
                {
                    this.setButton(dataButton);
                }
            }
            // Added whenever the group gets past m_bOption. InitMembers clears m_bOption when
            // every member is off, so this group does not leave a lone separator.
            if (m_bUseSeparator == true)
            {
                this.add(createSeperator());
            }
        }
        /// <summary>
        /// Order: open, close, close all, save, print. m_bFile can be off because of its own option
        /// or because InitMembers found all five members off.
        /// </summary>
        private void InsertFileButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bFile == false) //if all shows false
                return;

            if (m_bOpen == true)
            {
                if (openButton == null)
                {
                    openButton = new zFBZ();
                    this.setButton(openButton, "open", "open.tooltip");
                }
                else
                {
                    this.setButton(openButton);
                }
            }

            if (m_bClose == true)
            {
                if (closeButton == null)
                {
                    closeButton = new zFBZ();
                    this.setButton(closeButton, "close", "close.tooltip");
                }
                else
                {
                    this.setButton(closeButton);
                }
            }
            if (m_bCloseAll == true)
            {
                if (closeAllButton == null)
                {
                    closeAllButton = new zFBZ();
                    this.setButton(closeAllButton, "closeall", "closeall.tooltip");
                }
                else
                {
                    this.setButton(closeAllButton);
                }
            }
            if (m_bSaveAs == true)
            {
                if (saveButton == null)
                {
                    saveButton = new zFBZ();
                    this.setButton(saveButton, "save", "save.tooltip");
                }
                else
                {
                    this.setButton(saveButton);
                }
            }
            if (m_bPrint == true)
            {
                if (printButton == null)
                {
                    printButton = new zFBZ();
                    this.setButton(printButton, "print", "print.tooltip");
                }
                else
                {
                    this.setButton(printButton);
                }
            }

            if (m_bUseSeparator == true)
            {
                this.add(createSeperator());
            }
        }
        /// <summary>
        /// The only group check is m_bAll. The page setup, paper orientation, continuous
        /// fit-to-width and single fit-to-frame buttons appear by their own flags, with a separator
        /// only if at least one of them is on.
        /// </summary>
        private void InsertPageControlButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bPageSetup == true)
            {
                if (pageSetupButton == null)
                {
                    pageSetupButton = new zFBZ();
                    this.setButton(pageSetupButton, "pagesetup", "pagesetup.tooltip");
                }
                else
                {
                    this.setButton(pageSetupButton);
                }
            }
            if (m_bInversePaper == true)
            {
                // The icon and tooltip keys follow the loaded template's Xukbq().GetOrientation():
                // true uses the tovert keys and false the tohori keys. Without a document or
                // template the tohori keys are used.
                if (controller.mf.GetDocument() != null && controller.mf.GetDocument().GetTemplate() != null &&
                    controller.mf.GetDocument().GetTemplate().Xukbq().GetOrientation())  // MIOS-2159
                {
                    if (toPaperChangeButton == null)
                    {
                        toPaperChangeButton = new ToggleButtonWrapper();
                        this.setButton(toPaperChangeButton, "tovert", "tovert.tooltip");
                    }
                    else
                    {
                        // On a rebuild setButton2 receives the keys again, so the existing button
                        // gets the pair chosen for the document that is loaded now.
                        this.setButton2(toPaperChangeButton, "tovert", "tovert.tooltip");
                    }
                }
                else if (controller.mf.GetDocument() != null && controller.mf.GetDocument().GetTemplate() != null &&
                    !controller.mf.GetDocument().GetTemplate().Xukbq().GetOrientation())  // MIOS-2159
                {
                    if (toPaperChangeButton == null)
                    {
                        toPaperChangeButton = new ToggleButtonWrapper();
                        this.setButton(toPaperChangeButton, "tohori", "tohori.tooltip");
                    }
                    else
                    {
                        this.setButton2(toPaperChangeButton, "tohori", "tohori.tooltip");
                    }
                }
                else
                {
                    if (toPaperChangeButton == null)
                    {
                        toPaperChangeButton = new ToggleButtonWrapper();
                        this.setButton(toPaperChangeButton, "tohori", "tohori.tooltip");
                    }
                    else
                    {
                        this.setButton2(toPaperChangeButton, "tohori", "tohori.tooltip");
                    }
                }
            }
            if (m_bSinglePageContinuous_FitToWidth == true)
            {
                if (continuous_fittowidthButton == null)
                {
                    continuous_fittowidthButton = new zFBZ();
                    this.setButton(continuous_fittowidthButton, "continuous_fittowidth", "continuous_fittowidth.tooltip");
                }
                else
                {
                    this.setButton(continuous_fittowidthButton);
                }
            }
            if (m_bSinglePage_FitToFrame == true)
            {
                if (single_fittoframeButton == null)
                {
                    single_fittoframeButton = new zFBZ();
                    this.setButton(single_fittoframeButton, "single_fittoframe", "single_fittoframe.tooltip");
                }
                else
                {
                    this.setButton(single_fittoframeButton);
                }
            }

            if (m_bUseSeparator == true)
            {
                if (m_bPageSetup == true || m_bInversePaper == true || m_bSinglePageContinuous_FitToWidth == true || m_bSinglePage_FitToFrame == true)
                {
                    this.add(createSeperator());
                }
            }
        }
        /// <summary>
        /// Uses m_bSearch directly; the separator appears only together with the find button.
        /// </summary>
        private void InsertFindsButtons()
        {
            if (m_bAll == false)
                return;

            if (m_bSearch == true)
            {
                if (findButton == null)
                {
                    findButton = new zFBZ();
                    this.setButton(findButton, "find", "find.tooltip");
                }
                else
                {
                    this.setButton(findButton);
                }

                if (m_bUseSeparator == true)
                {
                    this.add(createSeperator());
                }
            }
        }
        /// <summary>
        /// Stores the inclusive bounds used by AddZoomString. They take effect only when that
        /// method next runs, which happens when the zoom combo is first created.
        /// </summary>
        public void SetZoomMinMax(double nZoomMin, double nZoomMax)
        {
            m_nZoomMin = nZoomMin;
            m_nZoomMax = nZoomMax;
        }
        /// <summary>
        /// Fills m_wndComboZoom, which must already exist, from the option's comma-separated zoom
        /// list. Numeric entries inside [m_nZoomMin, m_nZoomMax] become items, numeric entries
        /// outside the bounds are dropped silently, and every other entry is reported through
        /// zyuZ.SEND_ERROR and skipped.
        /// </summary>
        private void AddZoomString()
        {
            //Add Zoom string from string list
            String strZoomList;
            String strZoomValue;
            strZoomList = m_pTool.GetZoomList();
            StringTokenizer strTokenList = new StringTokenizer(strZoomList, ",");
            // Loops while XMnq returns true, taking each token from XPnq. Example with bounds 20
            // to 100000 and the list 50,100,abc,200000: items 50% and 100% are added, abc is
            // reported as Invalid zoomsize (abc), and 200000 is dropped.
            while (strTokenList.XMnq())
            {
                strZoomValue = (String)strTokenList.XPnq();
                if (oz.viewer.util.Convertor.ISNumber(strZoomValue) == 1)
                {
                    int nZoomValue = oz.viewer.util.Convertor.strToInt(strZoomValue);
                    // The bounds are inclusive and compared against the int value; with the
                    // defaults, 20 is accepted and 19 rejected.
                    if (nZoomValue >= m_nZoomMin && m_nZoomMax >= nZoomValue)
                    {
                        // The value is trimmed but the label is not: a token " 75" gives the value
                        // 75 and the label " 75%".
                        m_wndComboZoom.addItem(new ComboBoxValue(strZoomValue.Trim(), strZoomValue + "%"));
                    }
                }
                else
                {
                    String strError = String.Format("Invalid zoomsize ({0})", strZoomValue);
                    zyuZ.SEND_ERROR(strError);
                }
            }

        }
    }
}
