/*
 * Lets the viewer handle one report's pages and a joined sequence of reports' pages through the
 * same members. Many members take nStructureIndex to choose which joined structure the call acts
 * on. Pages are located by a vertical index together with a horizontal index within that row.
 */
using oz.viewer.doc;

namespace oz.viewer.report
{
    /// <summary>
    /// The pages of a report as the viewer walks them: rows of vertical pages, each row holding
    /// its horizontal pages, with the current position, the totals and the laid-out size. One
    /// report's structure (OZCViewerReportStructure) or several joined into one sequence
    /// (OZCViewerReportStructures).
    /// </summary>
    internal interface IReportStructure
    {
        /// <summary>
        /// pages is a list of rows, each row an inner list of its horizontal pages; GetPagesPtr
        /// hands back this same shape.
        /// </summary>
        void UpdatePageStructure(OZList<OZList<OZPage>> pages, int nStructureIndex);
        void UpdatePageStructure(OZList<OZList<OZPage>> pages, int nStructureIndex, bool bForceRefresh);
        void AddedPage(int nPageCount, int nStructureIndex);
        /// <summary>
        /// Inserts or removes a whole structure in the joined sequence at index, while the other
        /// members reach a single structure through nStructureIndex.
        /// </summary>
        void AddReportStructure(IReportStructure pStructure, int index);
        void RemoveReportStructure(int index);
        void CreatePages(int nStructureIndex);
        void ResetLastRow(int nStructureIndex);
        void ReArrangeManager(int nNew, int nOld);
        OZList<OZList<OZPage>> GetPagesPtr(int nStructureIndex);
        OZList<OZPage> GetPageV(int nIndex);
        /// <summary>
        /// GetPageComponent, IsCorrectPage, SetCurPage and GetStructureIndexByXY all take the same
        /// pair: the vertical index first, then the horizontal index.
        /// </summary>
        OZPage GetPageComponent(int nVPage, int nHPage);
        OZPage GetLastPage();
        IReportStructure GetPageStructure(int nStructureIndex);
        int GetPageStructureCount();
        bool IsPageStructures();
        /// <summary>
        /// Maps a page position back to an index of a joined structure, from the vertical index
        /// alone or, in the member below, from both indexes.
        /// </summary>
        int GetStructureIndex(int nVPage);
        int GetStructureIndexByXY(int nVPage, int nHPage);
        bool IsCorrectPage(int nVPage, int nHPage);
        bool SetCurPage(int nVPage, int nHPage);
        int GetCurPage();
        int GetCurVPage();
        int GetCurHPage();
        int GetPreviousVPage(int nStructureIndex);
        int GetMaxHPage();
        int GetTotalPage();
        int _GetTotalPage();
        int GetTotalVPage();
        int GetTotalHPage();
        int GetTotalHPageAt(int index);
        int GetTotalPageAtIndex(int nStructureIndex);
        int GetTotalVPageToIndex(int nStructureIndex);
        int GetTotalAccPage(int nStructureIndex);
        int GetOffsetStartPage(int nStructureIndex);
        int GetAccOffsetStartPage(int nStructureIndex);
        int GetOffsetTotalPage(int nStructureIndex);
        int GetAllOffsetTotalPage();
        void SetOffsetStartPage(int nStartPage);
        void SetOffsetTotalPage(int nTotalPage);
        int GetPageDisplay();
        void SetPageDisplay(int n, bool b, OZCViewerReportDoc pDoc);
        bool GetShowPageMargin();
        double GetTotalWidth();
        double GetTotalWidth2();
        double GetTotalHeight();
        void SetTotalWidth(double v);
        void SetTotalWidth2(double v);
        void SetTotalHeight(double v);
        bool IsBindEnd();
        void SetEndBInd();
        bool IsValid();
        bool IsHidden();
        void SetHiddenAt(bool b, int nStructureIndex);
        bool IsConcatPage();
        void SetConcatPage(bool isConcatPage);
        bool IsConcatPreview();
        void SetConcatPreview(bool isConcatPreview);
        bool IsFirstRowAdded();
        void SetFirstRowAdded(bool b);
        bool IsIgnoreMoveComp();
        void SetIgnoreMoveComp(bool b);
    }
}
