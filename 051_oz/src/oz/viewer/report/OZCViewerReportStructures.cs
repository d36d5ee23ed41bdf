/*
 * Combines a list of per-document report structures into one page space: each visible structure
 * contributes rows (vertical pages), and each row holds a count of horizontal pages. A global row
 * index is resolved by walking the structures in order and subtracting their row counts until the
 * owning structure is reached. The current position is kept as a global row plus a column, which
 * the navigation methods move and check against those row counts. Adding, removing, reordering or
 * hiding a structure renumbers pages through UpdatePageInfo or rebuilds the largest horizontal
 * count, and resets or shifts the current position. Width, height, binding state and display mode
 * are either gathered from the held structures or pushed down to them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.doc;
using MathUtil = zyuZ;

namespace oz.viewer.report
{
    /// <summary>
    /// Implements the same IReportStructure interface as the structures it holds, so callers can
    /// use the collection like one structure; IsHidden here returns false and IsPageStructures
    /// returns true.
    /// </summary>
    internal class OZCViewerReportStructures : IReportStructureImpl, IReportStructure
    {
        /// <summary>
        /// Flat 0-based page index; it is refreshed only when GetCurPage runs, and SetHiddenAt
        /// shifts it.
        /// </summary>
        int m_nCurPage;
        /// <summary>
        /// Global 0-based row index across all visible structures; this is the row coordinate every
        /// navigation method works from.
        /// </summary>
        int m_nCurVPage;
        /// <summary>
        /// Column within the current row; SetCurHPage and SetCurVPage keep it below that row's page
        /// count.
        /// </summary>
        int m_nCurHPage;
        /// <summary>
        /// Largest GetMaxHPage among visible structures. UpdatePageStructure, AddedPage and
        /// AddReportStructure only raise it; RemoveReportStructure and SetHiddenAt rebuild it from
        /// zero.
        /// </summary>
        int m_nMaxHPage;
        /// <summary>
        /// Set from outside through SetConcatCount; IsBindEnd compares the number of held
        /// structures against it.
        /// </summary>
        int m_nConcatCount;

        /// <summary>
        /// Display mode, starting at 1 and changed only by SetPageDisplay with a positive value;
        /// mode 18 switches the width and page-display methods to their alternating handling.
        /// </summary>
        int m_nPageDisplay;
        /// <summary>
        /// Returned by GetShowPageMargin; SetPageDisplay overwrites it on every call.
        /// </summary>
        bool m_bShowPageMargin;
        /// <summary>
        /// Subtracted from m_nConcatCount in IsBindEnd, lowering the number of structures that
        /// method waits for; InitializeMembers resets it to 0.
        /// </summary>
        int m_nErrorReportCount;

        // if true, bind end is work well
        bool m_bBindEnd;

        // CODE : 1. report structure array
        // two dimension array
        // 1 dimension array : document
        // 2 dimension array : a page

        CArray<OZCViewerReportStructure> m_pAryStructures = new CArray<OZCViewerReportStructure>();

        /// <summary>
        /// Starts in display mode 1 with margins shown, a concat count of 0 and the position on the
        /// first page.
        /// </summary>
        public OZCViewerReportStructures(CArray<Object> pages)
        {
            m_nPageDisplay = 1;
            m_bShowPageMargin = true;
            m_nConcatCount = 0;

            // Passing -1 resets only the aggregate's own fields; no held structure is touched, and
            // the list is still empty at this point.
            InitializeMembers();

            if(pages != null)
                pages.size();
        }

        /// <summary>
        /// Non-forcing overload: with null or empty pages nothing is reset.
        /// </summary>
        public void UpdatePageStructure(OZList<OZList<PageComponent>> pages, int nStructureIndex)
        {
            UpdatePageStructure(pages, nStructureIndex, false);
        }

        public void UpdatePageStructure(OZList<OZList<PageComponent>> pages, int nStructureIndex, bool bForceRefresh)
        {
            // With null or empty pages, only a forced refresh resets the position and the
            // structure at nStructureIndex; otherwise the pages are handed to that structure.
            if (pages == null || pages.size() == 0)
            {
                // CODE : 1. reset report structure
                if (bForceRefresh)
                    this.InitializeMembers(nStructureIndex);
                return;
            }
            
            // CODE : 2. update structure at nStructureIndex
            IReportStructure pStructure = this.m_pAryStructures.GetAt(nStructureIndex);
            if (pStructure != null)
            {
                IReportStructure pInternalStructure = pStructure as IReportStructure;
                if(pInternalStructure != null)
                {
                    pInternalStructure.UpdatePageStructure(pages, nStructureIndex, bForceRefresh);
                    // A hidden structure's horizontal count is left out of the maximum, so hidden
                    // structures do not widen the column range that GoNextPage scans.
                    if(pInternalStructure.IsHidden() == false)
                        this.m_nMaxHPage = MathUtil.__max(this.m_nMaxHPage, pInternalStructure.GetMaxHPage());
                }
            }
        }

        /// <summary>
        /// Forwards the page-added notice to the structure at that position and raises m_nMaxHPage
        /// the same way UpdatePageStructure does; a null entry makes this a no-op.
        /// </summary>
        public void AddedPage(int nPageCount, int nStructureIndex)
        {
            IReportStructure pStructure = this.m_pAryStructures.GetAt(nStructureIndex);
            if (pStructure != null)
            {
                pStructure.AddedPage(nPageCount, nStructureIndex);
                if (pStructure.IsHidden() == false)
                    m_nMaxHPage = MathUtil.__max(m_nMaxHPage, pStructure.GetMaxHPage());
            }
        }

        // create initial data of structure
        void InitializeMembers()
        {
            InitializeMembers(-1);
        }
        /// <summary>
        /// Resets the position, the cached bind flag, the error count and m_nMaxHPage, which only
        /// later updates raise again; an index other than -1 also resets that one held structure
        /// and leaves the others untouched.
        /// </summary>
        void InitializeMembers(int nStructureIndex)
        {
            m_nMaxHPage = 0;

            m_nCurPage = 0;
            m_nCurHPage = 0;
            m_nCurVPage = 0;

            m_bFirstRowAdded = false;

            // CODE : fix a defect, 
            // defect : data sets are not same except below case.
            // case : scrolling down a document, 
            //        next document is not concatenated, then switch concatenated partner,
            //        rightnow data has wrong data of structure.
            m_bBindEnd = false;
            m_nErrorReportCount = 0;

            if (nStructureIndex != -1)
            {
                OZCViewerReportStructure pStructure = null;
                for (int i = 0, nSize = this.m_pAryStructures.GetSize(); i < nSize; i++)
                {
                    pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null)
                    {
                        if (i == nStructureIndex)
                            pStructure.InitializeMembers();
                    }
                }
            }
        }

        /// <summary>
        /// Sums page counts of structures that are present, valid and visible; invalid or hidden
        /// ones add nothing.
        /// </summary>
        public int GetTotalPage()
        {
            int nTotalPage = 0;
            int nCount = m_pAryStructures.GetSize();

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nCount; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    nTotalPage += pStructure.GetTotalPage();
                }
            }
            return nTotalPage;
        }

        /// <summary>
        /// Same filter as GetTotalPage but sums each structure's _GetTotalPage; the alternating
        /// width logic uses these counts for its parity.
        /// </summary>
        public int _GetTotalPage()
        {
            int nTotalPage = 0;
            int nCount = m_pAryStructures.GetSize();

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nCount; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    nTotalPage += pStructure._GetTotalPage();
                }
            }
            return nTotalPage;
        }

        /// <summary>
        /// Returns 0 when the index is out of range or its structure is null, invalid or hidden.
        /// </summary>
        public int GetTotalPageAtIndex(int nStructureIndex)
        {
            int nTotalPage = 0;
            int nCount = m_pAryStructures.GetSize();

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nCount; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (i == nStructureIndex && pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    nTotalPage = pStructure.GetTotalPage();
                    break;
                }
            }

            return nTotalPage;
        }

        /// <summary>
        /// Cumulative page count of structures 0 through nStructureIndex inclusive; an index of -1
        /// gives 0, which the per-document numbering in UpdatePageInfoConcatpage relies on for the
        /// first document.
        /// </summary>
        public int GetTotalAccPage(int nStructureIndex)
        {
            int totalPage = 0;

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i <= nStructureIndex; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                    totalPage += pStructure.GetTotalPage();
            }

            return totalPage;
        }

        /// <summary>
        /// Uses each structure's GetTotalVPage and also skips invalid structures, whereas
        /// GetRowsSum counts the m_Rows entries of every visible structure.
        /// </summary>
        public int GetTotalVPage()
        {
            int nTotalVPage = 0;
            int nCount = m_pAryStructures.GetSize();

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nCount; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    nTotalVPage += pStructure.GetTotalVPage();
                }
            }
            return nTotalVPage;
        }

        /// <summary>
        /// Page count of one global row. Example: visible structures with rows [3, 2] and [4];
        /// index 2 passes the first structure (sum 2, so mySum = 2) and returns the second
        /// structure's row 2 - 2 = 0, which holds 4.
        /// </summary>
        public int GetTotalHPageAt(int index)
        {
            // With no rows at all, one column is reported.
            if (GetRowsSum() < 1)
                return 1;

            // An index equal to the row sum passes this check, finds no owning row and ends up
            // returning 0.
            if (index > GetRowsSum())
                return -1;

            int nTotalHPage = 0;
            int nSize = m_pAryStructures.GetSize();

            int sum = 0;
            int mySum = 0;

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nSize; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    sum += pStructure.m_Rows.GetSize();

                    // mySum holds the row count of all earlier visible structures, so index -
                    // mySum is the row inside the structure that owns the index.
                    if (index + 1 > sum)
                    {
                        mySum = sum;
                    }
                    else
                    {
                        return pStructure.m_Rows.get(index - mySum);
                    }
                }
            }
            return nTotalHPage;
        }

        /// <summary>
        /// Turns the (row, column) position into a flat 0-based page index by adding the page
        /// counts of all earlier rows to the column. Example: rows [3, 2, 4], row 2 and column 1
        /// give 3 + 2 + 1 = 6.
        /// </summary>
        public int GetCurPage()
        {
            if (GetRowsSum() < 1)
                return 0;

            m_nCurVPage = this.GetCurVPage();
            m_nCurHPage = this.GetCurHPage();

            // On the first row the flat index is the column itself.
            if (m_nCurVPage == 0)
            {
                m_nCurPage = m_nCurHPage;
                return m_nCurPage;
            }

            // compute current page
            int nUserPageSum = 0;
            int nSize = m_pAryStructures.GetSize();
            int nVPageSum = 0;

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nSize; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    for (int j = 0; j < pStructure.m_Rows.GetSize(); j++)
                    {
                        nUserPageSum += pStructure.m_Rows.get(j);

                        // CODE : find paging structure & Page
                        //      ex. [(2), 1, 2][2 | (2),2][2 | (2),1,2]
                        if (m_nCurVPage - 1 == nVPageSum)
                        {
                            // nUserPageSum now holds the pages of every row before the current
                            // one, because the loop stops at row m_nCurVPage - 1.
                            m_nCurPage = nUserPageSum;
                            m_nCurPage += m_nCurHPage;
                            return m_nCurPage;
                        }
                        nVPageSum++;
                    }
                }
            }

            // Falls back to the previously cached value when the current row lies past the last
            // visible row.
            return m_nCurPage;
        }

        public int GetCurHPage()
        {
            return m_nCurHPage;
        }

        public int GetCurVPage()
        {
            return m_nCurVPage;
        }

        /// <summary>
        /// Page count of the current row; 1 when there are no rows and 0 when the current row lies
        /// past the last one.
        /// </summary>
        public int GetTotalHPage()
        {
            if (GetRowsSum() < 1)
                return 1;

            int nSize = m_pAryStructures.GetSize();
            int nSum = 0;

            OZCViewerReportStructure pStructure = null;
            int mySum = 0;

            for (int i = 0; i < nSize; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    nSum += pStructure.m_Rows.GetSize();

                    if (m_nCurVPage + 1 > nSum)
                    {
                        mySum = nSum;
                    }
                    else
                    {
                        // m_nCurVPage - mySum is the current row's index inside the owning
                        // structure.
                        return pStructure.m_Rows.get(m_nCurVPage - mySum);
                    }
                }
            }
            return 0;
        }

        public int GetMaxHPage()
        {
            return m_nMaxHPage;
        }

        /// <summary>
        /// True only when nVPage names an existing global row and nHPage is below that row's page
        /// count. Example: rows [3, 2]; (1, 1) is true and (1, 2) is false.
        /// </summary>
        public bool IsCorrectPage(int nVPage, int nHPage)
        {
            if (nVPage < 0 || nHPage < 0)
                return false;

            int rowSum = GetRowsSum();
            if (rowSum < 1)
                return false;

            // nVPage equal to rowSum passes here, but the loop then finds no owning row and
            // returns false.
            if (nVPage > rowSum)
                return false;

            int nSum = 0;
            OZCViewerReportStructure pStructure = null;
            int nTotal = m_pAryStructures.GetSize();
            int mySum = 0;

            for (int i = 0; i < nTotal; i++)
            {
                pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    nSum += pStructure.m_Rows.GetSize();

                    if (nVPage >= nSum)
                    {
                        mySum = nSum;
                    }
                    else
                    {
                        if (nHPage >= pStructure.m_Rows.get(nVPage - mySum))
                            return false;
                        else
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Horizontal mode steps within the current row, or starts the next row at H 0 once the row
        /// is used up. Otherwise the search walks column by column: it tries every vertical page
        /// for one horizontal index before moving to the next. Only the first column scan starts
        /// below the current vertical page, because sVPage is reset to 0 afterwards.
        /// </summary>
        public bool GoNextPage(bool bHorizontal)
        {
            if (bHorizontal)
            {
                // At the row's last column the position wraps to column 0 of the next row;
                // otherwise it moves one column to the right.
                if (m_nCurHPage + 1 >= GetTotalHPageAt(m_nCurVPage))
                {
                    // Stops when the current row equals GetTotalVPage; failing that, SetCurVPage's
                    // own bound (below GetRowsSum) ends navigation at the last row.
                    if (m_nCurVPage == GetTotalVPage())
                        return false;

                    if (!SetCurVPage(m_nCurVPage + 1))
                        return false;
                    SetCurHPage(0);
                }
                else
                {
                    SetCurHPage(m_nCurHPage + 1);
                }
                return true;
            }

            int sHPage = m_nCurHPage;
            int sVPage = m_nCurVPage + 1;
            int rowSum = GetRowsSum();
            // Both bounds are inclusive; the row rowSum is also tried but IsCorrectPage rejects
            // it.
            for (int i = sHPage; i <= m_nMaxHPage; i++)
            {
                for (int j = sVPage; j <= rowSum; j++)
                {
                    if (IsCorrectPage(j, i))
                    {
                        // The return value is not checked because IsCorrectPage has already
                        // accepted the pair.
                        SetCurPage(j, i);
                        return true;
                    }
                }
                sVPage = 0;
            }
            return false;
        }

        /// <summary>
        /// Only accepted when the value changes and lies between 0 and the row sum. When the
        /// target row has no page at the current horizontal page, the horizontal page is lowered
        /// to that row's last page.
        /// </summary>
        public bool SetCurVPage(int nVPage)
        {
            int rowSum = GetRowsSum();
            if (rowSum < 1)
                return false;

            OZCViewerReportStructure pStructure = null;
            // The row must differ from the current one, so asking for the current row again
            // returns false.
            if (nVPage != m_nCurVPage && 0 <= nVPage && nVPage < rowSum)
            {
                m_nCurVPage = nVPage;
                int nSize = this.m_pAryStructures.GetSize();
                int nSum = 0;
                int mySum = 0;

                for (int i = 0; i < nSize; i++)
                {
                    pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                    {
                        nSum += pStructure.m_Rows.GetSize();

                        if (nVPage + 1 > nSum)
                        {
                            mySum = nSum;
                        }
                        else
                        {
                            // Example: current column 3 and a target row holding 2 pages; 2 <= 3,
                            // so the column becomes 1, the last page of that row.
                            if (pStructure.m_Rows.get(nVPage - mySum) <= m_nCurHPage)
                                m_nCurHPage = pStructure.m_Rows.get(nVPage - mySum) - 1;
                            break;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepted only when the value is below the page count of the current row; a rejected
        /// value leaves m_nCurHPage unchanged.
        /// </summary>
        public bool SetCurHPage(int nHPage)
        {
            int rowSum = GetRowsSum();
            if (rowSum < 1)
                return false;

            int nSize = this.m_pAryStructures.GetSize();
            int nSum = 0;

            OZCViewerReportStructure pStructure = null;
            int mySum = 0;

            for (int i = 0; i < nSize; i++)
            {
                pStructure = m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    nSum += pStructure.m_Rows.GetSize();

                    if (m_nCurVPage + 1 > nSum)
                    {
                        mySum = nSum;
                    }
                    else
                    {
                        if (pStructure.m_Rows.get(m_nCurVPage - mySum) > nHPage)
                        {
                            m_nCurHPage = nHPage;
                            return true;
                        }
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The row is stored before the column is checked, so a false result from SetCurHPage still
        /// leaves the new row in place; unlike SetCurVPage, the column is not lowered to fit the
        /// row.
        /// </summary>
        public bool SetCurPage(int nVPage, int nHPage)
        {
            int rowSum = GetRowsSum();
            if (nVPage < rowSum)
                m_nCurVPage = nVPage;
            else
                return false;

            return SetCurHPage(nHPage);
        }

        /// <summary>
        /// Valid as soon as any visible structure has at least one row.
        /// </summary>
        public bool IsValid()
        {
            if (GetRowsSum() < 1)
                return false;

            return true;
        }

        public void AddReportStructure(IReportStructure pStructure, int index)
        {
            // The as cast stores any other IReportStructure implementation as null. Pages are
            // renumbered before m_nMaxHPage is raised, and here a hidden structure's maximum still
            // counts.
            m_pAryStructures.InsertAt(index, pStructure as OZCViewerReportStructure);

            // page count setting
            UpdatePageInfo();

            if (pStructure != null)
                this.m_nMaxHPage = MathUtil.__max(this.m_nMaxHPage, pStructure.GetMaxHPage());
        }

        // page count 갱신
        void UpdatePageInfo()
        {
            // Preview concatenation numbers each structure separately, page concatenation numbers
            // all structures as one run, and in any other mode no page is renumbered.
            if (IsConcatPreview())
            {
                UpdatePageInfoConcatPreview();
                return;
            }
            else if (IsConcatPage())
            {
                UpdatePageInfoConcatpage();
                return;
            }
        }

        /// <summary>
        /// Numbers pages structure by structure. Example: visible structures of 3 and 2 pages, the
        /// second with offset start 10; its pages get 1 + 10 and 2 + 10 as the shifted count and 3
        /// and 4 as the 0-based running index, and its rows start at global row 3 when the first
        /// has 3 rows.
        /// </summary>
        void UpdatePageInfoConcatPreview()
        {
            PageComponent comp;
            OZList<PageComponent> pCompV;

            int nCount = this.m_pAryStructures.GetSize();
            int nDocTotalPage = 0;
            int nDocPAKIndex = 0;

            for (int i = 0; i < nCount; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    int totalPage = pStructure.GetTotalPage();
                    int docTotalPage = totalPage;
                    int vCount = pStructure.GetTotalVPage();

                    int offsetTotalPage = pStructure.GetAllOffsetTotalPage();

                    int nPage = 0;
                    int nOffsetStartPage = 0;

                    docTotalPage += offsetTotalPage;
                    for (int v = 0; v < vCount; v++)
                    {
                        pCompV = pStructure.GetPageV(v);
                        if (pCompV != null)
                        {
                            int hCount = pStructure.GetTotalHPageAt(v);
                            for (int h = 0; h < hCount; h++)
                            {
                                comp = pCompV.get(h);
                                if (comp != null)
                                {
                                    // nPage counts only non-null components and restarts at 0 for
                                    // each structure.
                                    nPage++;

                                    OZCViewerReportDoc pDoc = comp.Owner.GetDoc();
                                    nOffsetStartPage = pStructure.GetOffsetStartPage(0);

                                    // Passes the global row (rows of earlier visible structures
                                    // added), the local column, the 1-based count shifted by the
                                    // structure's offset start page, and a 0-based index that
                                    // continues across structures through nDocTotalPage.
                                    comp.SetCurPage(v + nDocPAKIndex, h, nPage+nOffsetStartPage, nPage - 1 + nDocTotalPage, hCount, vCount, totalPage);
                                    comp.SetDocIndex(pDoc.GetIndex());
                                }
                            }
                        }
                    }

                    // Both running totals advance only for visible structures, so hidden ones
                    // leave no gap.
                    nDocPAKIndex += vCount;
                    nDocTotalPage += totalPage;
                }
            }
        }
        /// <summary>
        /// Numbers all pages as one run, walking global rows with this collection's own GetPageV
        /// and GetTotalHPageAt; nPage keeps counting across document boundaries.
        /// </summary>
        void UpdatePageInfoConcatpage()
        {
            // CODE : page count setting
            PageComponent comp;
            OZList<PageComponent> pCompV;

            int totalPage = GetTotalPage();
            int docTotalPage = totalPage;
            int vCount = GetTotalVPage();

            int offsetTotalPage = GetAllOffsetTotalPage();

            int nPage = 0;
            int nOffsetStartPage = 0;

            docTotalPage += offsetTotalPage;

            bool bIsConcatpage = IsConcatPage();
            bool bIsEachPageNumberAtConcatPage = false;

            // The per-document numbering option is read once, from the frame of the document that
            // owns the very first page, and applies to every page.
            if (vCount > 0)
            {
                pCompV = GetPageV(0);
                if (pCompV != null)
                {
                    int hCount = GetTotalHPageAt(0);
                    if (hCount > 0)
                    {
                        comp = pCompV.get(0);
                        if (comp != null)
                        {
                            OZCViewerReportDoc pDoc = comp.Owner.GetDoc();
                            if (pDoc.m_pFrame.GetGlobalOptAll().GetOptGlobal().IsEachPageNumberAtConcatPage())
                                bIsEachPageNumberAtConcatPage = true;
                        }
                    }
                }
            }
            
            for (int v = 0; v < vCount; v++)
            {
                pCompV = GetPageV(v);
                if (pCompV != null)
                {
                    int hCount = GetTotalHPageAt(v);
                    for (int h = 0; h < hCount; h++)
                    {
                        comp = pCompV.get(h);
                        if (comp != null)
                        {
                            nPage++;

                            OZCViewerReportDoc pDoc = comp.Owner.GetDoc();
                            // The document's index is used as the structure position in the offset
                            // and page-count lookups below.
                            int ndoc = pDoc.GetIndex();

                            if (bIsConcatpage && !bIsEachPageNumberAtConcatPage)
                            {
                                // Continuous numbering: the offset is the sum of offset start
                                // pages of structures 0 through the page's document, so each
                                // document's offset also shifts every later page.
                                nOffsetStartPage = GetAccOffsetStartPage(ndoc);
                                comp.SetCurPage(v, h, nPage + nOffsetStartPage, nPage - 1, hCount, vCount, totalPage);
                            }
                            else if (bIsConcatpage && bIsEachPageNumberAtConcatPage != false)
                            {
                                // Per-document numbering: subtracting the pages of all earlier
                                // structures restarts the count at each document. Example:
                                // documents of 3 and 2 pages with no offsets; global page 4 lies
                                // in document 1 and gets 4 - 3 = 1.
                                int docOffsetTotalPage = GetOffsetTotalPage(ndoc); ;
                                // docTotalPage becomes this document's own total plus its offset
                                // total, which setSystemLabel receives below instead of the whole
                                // run's total.
                                docTotalPage = GetTotalPageAtIndex(ndoc) + docOffsetTotalPage; ;
                                nOffsetStartPage = GetOffsetStartPage(ndoc);
                                
                                comp.SetCurPage(v, h, nPage + nOffsetStartPage - GetTotalAccPage(ndoc - 1), nPage - 1, hCount, vCount, totalPage);
                            }
                            else
                            {
                                // Here only the owning document's own offset is added, without the
                                // accumulation of the first branch.
                                nOffsetStartPage = GetOffsetStartPage(ndoc);
                                comp.SetCurPage(v, h, nPage + nOffsetStartPage, nPage-1, hCount, vCount, totalPage);
                            }
                            
                            comp.SetDocIndex(pDoc.GetIndex());

                            // In the first and last branches docTotalPage is still the whole run's
                            // page total plus every structure's offset total.
                            comp.setSystemLabel(docTotalPage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After removal the remaining structures are renumbered, m_nMaxHPage is rebuilt from the
        /// visible ones and the position returns to the first page.
        /// </summary>
        public void RemoveReportStructure(int index)
        {
            OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(index);
            pStructure = null;
            this.m_pAryStructures.RemoveAt(index);

            int nSize = this.m_pAryStructures.GetSize();

            UpdatePageInfo();

            m_nMaxHPage = 0;
            for (int i = 0; i < nSize; i++)
            {
                pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    m_nMaxHPage = MathUtil.__max(m_nMaxHPage, pStructure.GetMaxHPage());
                }
            }

            m_nCurPage = 0;
            m_nCurVPage = 0;
            m_nCurHPage = 0;
        }

        /// <summary>
        /// Number of global rows: the m_Rows entries of every visible structure, without the
        /// IsValid check used by GetTotalVPage.
        /// </summary>
        public int GetRowsSum()
        {
            int arrayCount = this.m_pAryStructures.GetSize();
            int rowSum = 0;
            for (int i = 0; i < arrayCount; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    rowSum += pStructure.m_Rows.GetSize();
                }
            }
            return rowSum;
        }

        public void CreatePages(int nStructureIndex)
        {
            OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(nStructureIndex);
            if (pStructure != null)
                pStructure.CreatePages(nStructureIndex);
        }

        /// <summary>
        /// Returns null when no structure is held or the indexed entry is null.
        /// </summary>
        public OZList<OZList<PageComponent>> GetPagesPtr(int nStructureIndex)
        {
            int size = this.m_pAryStructures.GetSize();
            if (size == 0)
                return null;

            OZCViewerReportStructure pStructure = null;
            pStructure = this.m_pAryStructures.GetAt(nStructureIndex);

            if (pStructure == null)
                return null;
            return pStructure.GetPagesPtr(nStructureIndex);
        }
        /// <summary>
        /// Translates a global row into a local row by subtracting the row counts of earlier valid,
        /// visible structures. Example: counts [3, 2]; index 4 becomes local row 1 of the second
        /// structure.
        /// </summary>
        public OZList<PageComponent> GetPageV(int nIndex)
        {
            int nCount = this.m_pAryStructures.GetSize();
            for (int i = 0; i < nCount; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    if (pStructure.GetTotalVPage() < nIndex + 1)
                    {
                        nIndex -= pStructure.GetTotalVPage();
                    }
                    else
                    {
                        if (pStructure.GetPagesPtr(i) != null && pStructure.GetPagesPtr(i).size() > nIndex)
                            return pStructure.GetPagesPtr(i).get(nIndex);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Same translation as GetPageV, then asks the owning structure whether the local (row,
        /// column) exists before fetching it; null otherwise.
        /// </summary>
        public PageComponent GetPageComponent(int nVPage, int nHPage)
        {
            int nCount = this.m_pAryStructures.GetSize();
            for (int i = 0; i < nCount; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    if (nVPage + 1 > pStructure.GetTotalVPage())
                    {
                        nVPage -= pStructure.GetTotalVPage();
                    }
                    else
                    {
                        if (pStructure.IsCorrectPage(nVPage, nHPage))
                            return pStructure.GetPageComponent(nVPage, nHPage);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Same walk as GetPageComponent but returns the list position of the owning structure, or
        /// -1.
        /// </summary>
        public int GetStructureIndexByXY(int nVPage, int nHPage)
        {
            int nCount = this.m_pAryStructures.GetSize();
            for (int i = 0; i < nCount; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    if (nVPage + 1 > pStructure.GetTotalVPage())
                    {
                        nVPage -= pStructure.GetTotalVPage();
                    }
                    else
                    {
                        if (pStructure.IsCorrectPage(nVPage, nHPage))
                            return i;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Rows of valid, visible structures before nStructureIndex, that is, the global row at
        /// which that structure begins.
        /// </summary>
        public int GetPreviousVPage(int nStructureIndex)
        {
            // CODE : total page of previous index pages
            int nVPage = 0;
            for (int i = 0; i < nStructureIndex; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    nVPage += pStructure.GetTotalVPage();
                }
            }
            return nVPage;
        }
        /// <summary>
        /// Inclusive counterpart of GetPreviousVPage: the result equals
        /// GetPreviousVPage(nStructureIndex + 1).
        /// </summary>
        public int GetTotalVPageToIndex(int nStructureIndex)
        {
            // CODE : total page of pages up to index
            int nVPage = 0;
            for (int i = 0; i <= nStructureIndex; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    nVPage += pStructure.GetTotalVPage();
                }
            }
            return nVPage;
        }
        /// <summary>
        /// First structure whose cumulative row count exceeds nVPage. Example: counts [3, 2];
        /// nVPage 3 skips index 0 (3 is not &gt; 3) and returns 1; nVPage 5 returns -1.
        /// </summary>
        public int GetStructureIndex(int nVPage)
        {
            int nCount = this.m_pAryStructures.GetSize();
            int totalVPage = 0;
            for (int index = 0; index < nCount; index++)
            {
                totalVPage = GetTotalVPageToIndex(index);
                if (totalVPage > nVPage)
                {
                    return index;
                }
            }

            return -1;
        }
        public void ReArrangeManager(int nNew, int nOld)
        {
            // The list keeps its size: the entry at nOld is inserted at nNew and the final entry
            // is removed, which amounts to moving the last structure when nOld is the last
            // position.
            OZCViewerReportStructure tV = m_pAryStructures.GetAt(nOld);
            m_pAryStructures.InsertAt(nNew, tV);

            int nCount = this.m_pAryStructures.GetSize();
            this.m_pAryStructures.RemoveAt(nCount - 1);

            UpdatePageInfo();
        }

        public IReportStructure GetPageStructure(int nStructureIndex)
        {
            return this.m_pAryStructures.GetAt(nStructureIndex);
        }

        public void SetOffsetStartPage(int nStartPage)
        {
            // Doc 전체 Sturucture에 대해 한번에 세팅해주는 함수이므로 사용하지 않음
        }
        public void SetOffsetTotalPage(int nTotalPage)
        {
            // Doc 전체 Sturucture에 대해 한번에 세팅해주는 함수이므로 사용하지 않음
        }
        /// <summary>
        /// Sums offset start pages of visible structures 0 through nStructureIndex; the bound is
        /// clamped to the list size, and -1 gives 0.
        /// </summary>
        public int GetAccOffsetStartPage(int nStructureIndex)
        {
            int nCount = this.m_pAryStructures.GetSize();
            nCount = MathUtil.__min(nCount, nStructureIndex + 1);

            int nOffsetStartPage = 0;
            for (int i = 0; i < nCount; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                    nOffsetStartPage += pStructure.GetOffsetStartPage(0);
            }

            return nOffsetStartPage;
        }
        /// <summary>
        /// Offset start page of the structure at exactly that position; 0 if the position is out of
        /// range or its entry is null or hidden.
        /// </summary>
        public int GetOffsetStartPage(int nStructureIndex)
        {
            int nCount = this.m_pAryStructures.GetSize();

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nCount; i++)
            {
                if(i == nStructureIndex)
                {
                    
                    pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                    {
                        return pStructure.GetOffsetStartPage(0);
                    }
                }
            }

            return 0;
        }
        /// <summary>
        /// Offset total of the structure at exactly that position; 0 if the position is out of
        /// range or its entry is null or hidden.
        /// </summary>
        public int GetOffsetTotalPage(int nStructureIndex)
        {
            int nCount = this.m_pAryStructures.GetSize();

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nCount; i++)
            {
                if (i == nStructureIndex)
                {

                    pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                    {
                        return pStructure.GetOffsetTotalPage(0);
                    }
                }
            }

            return 0;
        }
        /// <summary>
        /// Offset totals of all visible structures added together; UpdatePageInfoConcatpage adds
        /// this to the page total.
        /// </summary>
        public int GetAllOffsetTotalPage()
        {
            int nCount = this.m_pAryStructures.GetSize();

            int nTotal = 0;

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < nCount; i++)
            {
                pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    nTotal += pStructure.GetOffsetTotalPage(0);
                }
            }

            return nTotal;
        }


        /// <summary>
        /// Clamps the index to the last held structure. Example: 3 structures and index 5 give
        /// min(3, 6) - 1 = 2.
        /// </summary>
        public void ResetLastRow(int nStructureIndex)
        {
            int nCount = m_pAryStructures.GetSize();
            nCount = MathUtil.__min(nCount, nStructureIndex + 1);

            OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(nCount - 1);
            if (pStructure != null)
                pStructure.ResetLastRow(nStructureIndex);
        }

        /// <summary>
        /// Once cached true, stays true. Otherwise it needs more held structures than
        /// m_nConcatCount - m_nErrorReportCount and every non-null one bound to its end. Example:
        /// concat count 3, one error, 2 structures; 2 &lt;= 2 gives false.
        /// </summary>
        public bool IsBindEnd()
        {
            if (this.m_bBindEnd)
                return true;

            int nCount = this.m_pAryStructures.GetSize();
            if (nCount <= m_nConcatCount - m_nErrorReportCount)
            {
                return false;
            }

            // Null entries are skipped, so they do not hold back the result.
            for (int i = 0; i < nCount; i++)
            {
                OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null)
                {
                    if (pStructure.IsBindEnd() == false)
                        return false;
                }
            }
            return true;
        }
        public void SetErrorReportCount(int nErrCnt)
        {
            this.m_nErrorReportCount = nErrCnt;
        }
        /// <summary>
        /// Caches the result; once true, IsBindEnd returns at once until InitializeMembers clears
        /// the flag.
        /// </summary>
        public void SetEndBInd()
        {
            this.m_bBindEnd = IsBindEnd();
        }

        public void SetConcatCount(int n)
        {
            m_nConcatCount = n;
        }
        public int GetConcatCount()
        {
            return m_nConcatCount;
        }

        /// <summary>
        /// In mode 18 with binding ended, each structure's parity is set by the pages before it: an
        /// even running count takes GetTotalWidth, an odd one GetTotalWidth2. Example: structures
        /// of 3 and 2 pages; the first starts at 0 (even), the second at 3 (odd).
        /// </summary>
        public double GetTotalWidth()
        {
            int nCount = this.m_pAryStructures.GetSize();

            double totalWidth = 0.0;

            if (m_bBindEnd && m_nPageDisplay == 18)
            {
                int nPageCount = 0;
                for (int i = 0; i < nCount; i++)
                {
                    IReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                    {
                        if ((nPageCount % 2) == 0)
                            totalWidth = MathUtil.__max(totalWidth, pStructure.GetTotalWidth());
                        else
                            totalWidth = MathUtil.__max(totalWidth, pStructure.GetTotalWidth2());

                        nPageCount += pStructure._GetTotalPage();
                    }
                }
            }
            else
            {
                // In every other case the widest visible structure sets the width.
                for (int i = 0; i < nCount; i++)
                {
                    IReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                        totalWidth = MathUtil.__max(totalWidth, pStructure.GetTotalWidth());
                }
            }
            return totalWidth;
        }

        /// <summary>
        /// Mirror of GetTotalWidth: in the alternating case an even running count takes
        /// GetTotalWidth2 and an odd one GetTotalWidth.
        /// </summary>
        public double GetTotalWidth2()
        {
            int nCount = this.m_pAryStructures.GetSize();

            double totalWidth = 0.0;

            // when continuous facing page view mode
            //      for consecutive number page,
            //      we have to compute max widht and max 2 width
            if (m_bBindEnd && m_nPageDisplay == 18)
            {
                int nPageCount = 0;
                for (int i = 0; i < nCount; i++)
                {
                    IReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                    {
                        if ((nPageCount % 2) == 0)
                            totalWidth = MathUtil.__max(totalWidth, pStructure.GetTotalWidth2());
                        else
                            totalWidth = MathUtil.__max(totalWidth, pStructure.GetTotalWidth());

                        nPageCount += pStructure._GetTotalPage();
                    }
                }
            }
            else
            {
                for (int i = 0; i < nCount; i++)
                {
                    IReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                        totalWidth = MathUtil.__max(totalWidth, pStructure.GetTotalWidth2());
                }
            }
            return totalWidth;
        }

        /// <summary>
        /// Heights of visible structures are summed, while the width methods take a maximum.
        /// </summary>
        public double GetTotalHeight()
        {
            int nCount = this.m_pAryStructures.GetSize();

            double totalHeight = 0.0;

            for (int i = 0; i < nCount; i++)
            {
                IReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    totalHeight += pStructure.GetTotalHeight();
                }
            }
            return totalHeight;
        }

        /// <summary>
        /// These setters do nothing; the aggregate's sizes come only from the held structures.
        /// </summary>
        public void SetTotalWidth(double v)
        {
        }
        public void SetTotalWidth2(double v)
        {
        }
        public void SetTotalHeight(double v)
        {
        }

        public int GetPageStructureCount()
        {
            return m_pAryStructures.GetSize();
        }

        public bool IsPageStructures()
        {
            return true;
        }

        public void SetPageDisplay(int n, bool b, OZCViewerReportDoc pDoc)
        {
            // A non-positive n keeps the previous mode here, but the raw n is still passed to the
            // structures below.
            if (n > 0)
                m_nPageDisplay = n;

            m_bShowPageMargin = b;

            int nSize = m_pAryStructures.GetSize();
            // The chained layout applies only when mode 18 is in effect and the page structure of
            // the document's report manager reports binding ended.
            if (m_nPageDisplay == 18 && pDoc != null && pDoc.GetReportManager().GetPageStructure(true).IsBindEnd())
            {
                int nLastIndex = -1;
                // Finds the position of the last visible structure so that structure can be told
                // it is the last.
                for (int i = 0; i < nSize; i++)
                {
                    OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null && pStructure.IsHidden() == false)
                    {
                        nLastIndex = i;
                    }
                }

                PageComponent pFirstComponentOfPrevStructure = null;
                double previousStructureTotalHeight = 0.0;
                for (int i = 0; i < nSize; i++)
                {
                    OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null)
                    {
                        if (pStructure.IsHidden())
                        {
                            // Hidden structures get the plain call without a document and do not
                            // advance the chain or the height offset.
                            pStructure.SetPageDisplay(n, b, null);
                            continue;
                        }

                        // Each visible structure receives the component returned by the previous
                        // visible one and the summed heights of those before it, and returns the
                        // component handed to the next.
                        pFirstComponentOfPrevStructure = pStructure._SetPageDisplay(n, b, pDoc, true, pFirstComponentOfPrevStructure, nLastIndex == i, previousStructureTotalHeight);
                        previousStructureTotalHeight += pStructure.GetTotalHeight();
                    }
                }
            }
            else
            {
                for (int i = 0; i < nSize; i++)
                {
                    OZCViewerReportStructure pStructure = this.m_pAryStructures.GetAt(i);
                    if (pStructure != null)
                    {
                        pStructure.SetPageDisplay(n, b,pDoc);
                    }
                }
            }
        }
        public int GetPageDisplay()
        {
            return m_nPageDisplay;
        }
        public bool GetShowPageMargin()
        {
            return m_bShowPageMargin;
        }

        /// <summary>
        /// Global row that holds a flat page index. Example: rows [3, 2]; page 4 is past the first
        /// row (total 3) and inside the second (total 5), so 1 is returned; a negative or
        /// past-the-end page gives -1.
        /// </summary>
        public int GetVPage(int nPage)
        {
            if (nPage < 0)
                return -1;

            int total = 0;
            int arrayCount = this.m_pAryStructures.GetSize();
            int nUsersVPage = 0;

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < arrayCount; i++)
            {
                pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    for (int hPage = 0; hPage < pStructure.m_Rows.GetSize(); hPage++)
                    {
                        total += pStructure.m_Rows.get(hPage);
                        if (nPage < total)
                        {
                            return nUsersVPage;
                        }
                        nUsersVPage++;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Returns the page's column within its row. Example: with rows [3, 2], page 4 gives
        /// 4 - 3 = 1. A negative or past-the-end page gives -1.
        /// </summary>
        public int GetHPage(int nPage)
        {
            if (nPage < 0)
                return -1;

            int total = 0;
            int arrayCount = this.m_pAryStructures.GetSize();
            int nUsersVPage = 0;

            OZCViewerReportStructure pStructure = null;
            for (int i = 0; i < arrayCount; i++)
            {
                pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    for (int hPage = 0; hPage < pStructure.m_Rows.GetSize(); hPage++)
                    {
                        if (nPage < (total + pStructure.m_Rows.GetAt(hPage)))
                        {
                            return nPage - total;
                        }
                        total += pStructure.m_Rows.GetAt(hPage);
                        nUsersVPage++;
                    }
                }
            }
            return -1;
        }

        public bool IsHidden()
        {
            return false;
        }
        /// <summary>
        /// Flips the structure's hidden flag, then shifts the current page and row for the change
        /// and rebuilds m_nMaxHPage from the structures visible afterwards.
        /// </summary>
        public void SetHiddenAt(bool b, int nStructureIndex)
        {
            // hidden operation
            OZCViewerReportStructure pStructure = m_pAryStructures.GetAt(nStructureIndex);
            pStructure.SetHidden(b);

            // CODE : 1. page count update
            int count = this.m_pAryStructures.GetSize();
            int rowsum = 0; int usersum = 0; m_nMaxHPage = 0;
            for (int i = 0; i < count; i++)
            {
                pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && nStructureIndex == i)
                {
                    // usersum and rowsum hold pages and rows of visible structures before this
                    // one. Example: 5 earlier pages and 3 in this structure; current page 6 snaps
                    // to 5, page 9 becomes 6, page 4 stays.
                    if (m_nCurPage < usersum + pStructure.GetTotalPage())
                    {
                        if (m_nCurPage >= usersum)
                            m_nCurPage = usersum;
                    }
                    else
                    {
                        m_nCurPage -= pStructure.GetTotalPage();
                    }

                    // The row gets the same treatment; when it lands on this structure's first row
                    // the column resets to 0, since that row may be shorter.
                    if (m_nCurVPage < rowsum + pStructure.GetTotalVPage())
                    {
                        if (m_nCurVPage >= rowsum)
                        {
                            m_nCurVPage = rowsum;
                            m_nCurHPage = 0;
                        }
                    }
                    else
                    {
                        m_nCurVPage -= pStructure.GetTotalVPage();
                    }
                }

                // This structure's rows are counted only if it is visible after the flag change.
                if (pStructure != null && pStructure.IsHidden() == false)
                {
                    for (int v = 0; v < pStructure.m_Rows.GetSize(); v++)
                    {
                        usersum += pStructure.m_Rows.GetAt(v);
                        rowsum++;
                    }
                    m_nMaxHPage = MathUtil.__max(m_nMaxHPage, pStructure.GetMaxHPage());
                }
            }
        }

        // 마지막 페이지 가져오기
        public PageComponent GetLastPage()
        {
            // Searches from the end, so the last valid, visible structure that has a last page
            // wins; null when none does.
            int nCount = this.m_pAryStructures.GetSize();
            OZCViewerReportStructure pStructure = null;
            for (int i = nCount - 1; i >= 0; i--)
            {
                pStructure = this.m_pAryStructures.GetAt(i);
                if (pStructure != null && pStructure.IsValid() && pStructure.IsHidden() == false)
                {
                    PageComponent pPage = pStructure.GetLastPage();
                    if (pPage != null)
                        return pPage;
                }
            }
            return null;
        }
    }
}
