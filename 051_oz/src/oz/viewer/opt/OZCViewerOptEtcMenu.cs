/*
 * Holds one visibility flag for each item of the ETC popup menu, and each flag is read and written
 * through its own getter and setter. The flags start from fixed defaults in the constructor and
 * change only through the setters or Clone. Clone copies the whole set onto another instance, so
 * one configuration can seed another. Because the flags are plain booleans, the two instances then
 * change independently.
 */
namespace oz.viewer.opt
{
    /// <summary>
    /// Items of the ETC popup menu: each one is shown when its flag is true.
    /// </summary>
    internal class OZCViewerOptEtcMenu
    {
        /// <summary>
        /// Twenty-eight flags, one per menu item; true shows the item.
        /// </summary>
        private bool m_bOpen;
        private bool m_bClose;
        private bool m_bCloseAll;
        private bool m_bHandTool;
        private bool m_bEditTool;
        private bool m_bTextSelectTool;
        private bool m_bPageNavigator;
        private bool m_bPageSetup;
        private bool m_bShowTree;
        private bool m_bRefresh;
        private bool m_bHelp;
        private bool m_bAbout;
        private bool m_bSave;
        private bool m_bPrint;
        private bool m_bAddMemo;
        private bool m_bSaveDm;
        private bool m_bInversePaper;
        /// <summary>
        /// The two fit-mode flags are separate booleans, and nothing in this class stops both of
        /// them from being true at once.
        /// </summary>
        private bool m_bSinglePageContinuous_FitToWidth;
        private bool m_bSinglePage_FitToFrame;
        private bool m_bFind;
        private bool m_bAddLine;
        private bool m_bAddArrow;
        private bool m_bAddRectangle;
        private bool m_bAddCircle;
        private bool m_bShowThumbnail;
        private bool m_bCopyInputDataJSon;
        private bool m_bCopyInputDataXml;
        private bool m_bOZDHistory;

        /// <summary>
        /// Thirteen items start shown: open, close, close all, the hand and edit tools, page
        /// navigator, page setup, tree, refresh, help, about, thumbnail and OZD history. The other
        /// fifteen start hidden, so a caller must turn each of them on to show it. These are text
        /// select, save, print, memo, the line, arrow, rectangle and circle items, find, paper
        /// inversion, both fit modes, and the JSON and XML data copies.
        /// </summary>
        public OZCViewerOptEtcMenu(OZCViewerOptAll pOptAll)
        {
            m_bOpen = true;
            m_bClose = true;
            m_bCloseAll = true;
            m_bHandTool = true;
            m_bEditTool = true;
            m_bTextSelectTool = false;
            m_bPageNavigator = true;
            m_bPageSetup = true;
            m_bShowTree = true;
            m_bRefresh = true;
            m_bHelp = true;
            m_bAbout = true;
            m_bSave = false;
            m_bPrint = false;
            m_bAddMemo = false;
            m_bSaveDm = false;
            m_bInversePaper = false;
            m_bSinglePageContinuous_FitToWidth = false;
            m_bSinglePage_FitToFrame = false;
            m_bFind = false;
            m_bAddLine = false;
            m_bAddArrow = false;
            m_bAddRectangle = false;
            m_bAddCircle = false;
            m_bShowThumbnail = true;
            m_bCopyInputDataJSon = false;
            m_bCopyInputDataXml = false;
            m_bOZDHistory = true;
        }

        /// <summary>
        /// Each setter stores its value without a check, and each getter returns it as stored; no
        /// flag depends on another.
        /// </summary>
        public void SetOpen(bool b) { m_bOpen = b; }
        public bool GetOpen() { return m_bOpen; }
        public void SetClose(bool b) { m_bClose = b; }
        public bool GetClose() { return m_bClose; }
        public void SetCloseAll(bool b) { m_bCloseAll = b; }
        public bool GetCloseAll() { return m_bCloseAll; }
        public void SetHandTool(bool b) { m_bHandTool = b; }
        public bool GetHandTool() { return m_bHandTool; }
        public void SetEditTool(bool b) { m_bEditTool = b; }
        public bool GetEditTool() { return m_bEditTool; }
        public void SetTextSelectTool(bool b) { m_bTextSelectTool = b; }
        public bool GetTextSelectTool() { return m_bTextSelectTool; }
        public void SetPageNavigator(bool b) { m_bPageNavigator = b; }
        public bool GetPageNavigator() { return m_bPageNavigator; }
        public void SetPageSetup(bool b) { m_bPageSetup = b; }
        public bool GetPageSetup() { return m_bPageSetup; }
        public void SetShowTree(bool b) { m_bShowTree = b; }
        public bool GetShowTree() { return m_bShowTree; }
        public void SetRefresh(bool b) { m_bRefresh = b; }
        public bool GetRefresh() { return m_bRefresh; }
        public void SetHelp(bool b) { m_bHelp = b; }
        public bool GetHelp() { return m_bHelp; }
        public void SetAbout(bool b) { m_bAbout = b; }
        public bool GetAbout() { return m_bAbout; }
        public void SetSave(bool b) { m_bSave = b; }
        public bool GetSave() { return m_bSave; }
        public void SetPrint(bool b) { m_bPrint = b; }
        public bool GetPrint() { return m_bPrint; }
        public void SetAddMemo(bool b) { m_bAddMemo = b; }
        public bool GetAddMemo() { return m_bAddMemo; }
        public void SetSaveDm(bool b) { m_bSaveDm = b; }
        public bool GetSaveDm() { return m_bSaveDm; }
        public void SetInversePaper(bool b) { m_bInversePaper = b; }
        public bool GetInversePaper() { return m_bInversePaper; }
        public void SetSinglePageContinuous_FitToWidth(bool b) { m_bSinglePageContinuous_FitToWidth = b; }
        public bool GetSinglePageContinuous_FitToWidth() { return m_bSinglePageContinuous_FitToWidth; }
        public void SetSinglePage_FitToFrame(bool b) { m_bSinglePage_FitToFrame = b; }
        public bool GetSinglePage_FitToFrame() { return m_bSinglePage_FitToFrame; }
        public void SetFind(bool b) { m_bFind = b; }
        public bool GetFind() { return m_bFind; }
        public void SetAddLine(bool b) { m_bAddLine = b; }
        public bool GetAddLine() { return m_bAddLine; }
        public void SetAddArrow(bool b) { m_bAddArrow = b; }
        public bool GetAddArrow() { return m_bAddArrow; }
        public void SetAddRectangle(bool b) { m_bAddRectangle = b; }
        public bool GetAddRectangle() { return m_bAddRectangle; }
        public void SetAddCircle(bool b) { m_bAddCircle = b; }
        public bool GetAddCircle() { return m_bAddCircle; }
        /// <summary>
        /// This flag is written by SetShowTumbnail and read by GetShowThumbnail; the two names
        /// differ, and each must be used as written.
        /// </summary>
        public void SetShowTumbnail(bool b) { m_bShowThumbnail = b; }
        public bool GetShowThumbnail() { return m_bShowThumbnail; }
        public void SetCopyInputDataJSon(bool b) { m_bCopyInputDataJSon = b; }
        public bool GetCopyInputDataJSon() { return m_bCopyInputDataJSon; }
        public void SetCopyInputDataXml(bool b) { m_bCopyInputDataXml = b; }
        public bool GetCopyInputDataXml() { return m_bCopyInputDataXml; }
        /// <summary>
        /// The history flag starts true, is changed only here, and is carried over by Clone.
        /// </summary>
        public void SetOZDHistory(bool b) { m_bOZDHistory = b; }

        /// <summary>
        /// Copies from this instance into pEtcMenu and overwrites all twenty-eight flags, so the
        /// direction of the call matters: source.Clone(target) makes target match source. A null
        /// pEtcMenu throws a NullReferenceException at the first assignment.
        /// </summary>
        public void Clone(OZCViewerOptEtcMenu pEtcMenu)
        {
            pEtcMenu.m_bOpen = m_bOpen;
            pEtcMenu.m_bClose = m_bClose;
            pEtcMenu.m_bCloseAll = m_bCloseAll;
            pEtcMenu.m_bHandTool = m_bHandTool;
            pEtcMenu.m_bEditTool = m_bEditTool;
            pEtcMenu.m_bTextSelectTool = m_bTextSelectTool;
            pEtcMenu.m_bPageNavigator = m_bPageNavigator;
            pEtcMenu.m_bPageSetup = m_bPageSetup;
            pEtcMenu.m_bShowTree = m_bShowTree;
            pEtcMenu.m_bRefresh = m_bRefresh;
            pEtcMenu.m_bHelp = m_bHelp;
            pEtcMenu.m_bAbout = m_bAbout;
            pEtcMenu.m_bSave = m_bSave;
            pEtcMenu.m_bPrint = m_bPrint;
            pEtcMenu.m_bAddMemo = m_bAddMemo;
            pEtcMenu.m_bSaveDm = m_bSaveDm;
            pEtcMenu.m_bInversePaper = m_bInversePaper;
            pEtcMenu.m_bSinglePageContinuous_FitToWidth = m_bSinglePageContinuous_FitToWidth;
            pEtcMenu.m_bSinglePage_FitToFrame = m_bSinglePage_FitToFrame;
            pEtcMenu.m_bFind = m_bFind;
            pEtcMenu.m_bAddLine = m_bAddLine;
            pEtcMenu.m_bAddArrow = m_bAddArrow;
            pEtcMenu.m_bAddRectangle = m_bAddRectangle;
            pEtcMenu.m_bAddCircle = m_bAddCircle;
            pEtcMenu.m_bShowThumbnail = m_bShowThumbnail;
            pEtcMenu.m_bCopyInputDataJSon = m_bCopyInputDataJSon;
            pEtcMenu.m_bCopyInputDataXml = m_bCopyInputDataXml;
            pEtcMenu.m_bOZDHistory = m_bOZDHistory;
        }
    }
}
