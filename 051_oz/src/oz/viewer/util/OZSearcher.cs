using System;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.view;

namespace oz.viewer.util
{
    /// <summary>
    /// Finds text in the labels of a report's pages. A search walks the pages row by row from
    /// the place the search options hold (page and child index), down or up, and stops at the
    /// next label whose text holds the string: that page is shown and the label selected. The
    /// flags are the find dialog's: 1 searches down, 2 whole words only, 4 matches case.
    /// </summary>
    internal class OZSearcher
    {
        private const int FR_DOWN = 1;
        private const int FR_WHOLEWORD = 2;
        private const int FR_MATCHCASE = 4;

        /// <summary>The component selected by the last hit or SelectComponent, and its view.</summary>
        private OZCBaseComponent m_pSelected;
        private OZCViewerReportView m_pSelectedView;

        /// <summary>
        /// Starts a new search: the last hit is no longer selected.
        /// </summary>
        public void Start()
        {
            Deselect(false);
        }

        public bool Find(OZSearchOpt opt, int dwFlags, string strFind, OZCPagesControl pPages, OZCViewerReportManager pManager)
        {
            if (opt == null || pPages == null || pManager == null || string.IsNullOrEmpty(strFind))
            {
                return false;
            }
            bool bDown = (dwFlags & FR_DOWN) != 0;
            bool bWholeWord = (dwFlags & FR_WHOLEWORD) != 0;
            bool bMatchCase = (dwFlags & FR_MATCHCASE) != 0;

            IReportStructure pStructure = pManager.GetPageStructure(true);
            int nTotalV = pStructure.GetTotalVPage();
            int v = opt.getVPage();
            int h = opt.getHPage();
            // The first search of a page takes its children from the start (or the end going up);
            // a later one goes on after (or before) the last hit.
            bool bFirst = opt.isFirst();
            int nChild = opt.getChild();
            while (v >= 0 && v < nTotalV)
            {
                int nTotalH = pStructure.GetTotalHPageAt(v);
                if (h >= 0 && h < nTotalH)
                {
                    OZPage pPage = pStructure.GetPageComponent(v, h);
                    OZList<OZCBaseComponent> children = pPage == null ? null : pPage.X5Zq();
                    if (children != null && children.size() > 0)
                    {
                        int i;
                        if (bFirst)
                            i = bDown ? 0 : children.size() - 1;
                        else
                            i = bDown ? nChild + 1 : nChild - 1;
                        for (; i >= 0 && i < children.size(); i += bDown ? 1 : -1)
                        {
                            LabelComponent label = children.get(i) as LabelComponent;
                            if (label != null && Contains(label.getTocString(null), strFind, bWholeWord, bMatchCase))
                            {
                                opt.setVPage(v);
                                opt.setHPage(h);
                                opt.setChild(i);
                                opt.setHCComp(pPage);
                                opt.setFirst(false);
                                pPages.PageMoveTo(v, h, true);
                                Select(label, pPages.GetReportView());
                                return true;
                            }
                        }
                    }
                }
                bFirst = true;
                if (bDown)
                {
                    h++;
                    if (h >= nTotalH)
                    {
                        v++;
                        h = 0;
                    }
                }
                else
                {
                    h--;
                    if (h < 0)
                    {
                        v--;
                        h = v >= 0 ? pStructure.GetTotalHPageAt(v) - 1 : 0;
                    }
                }
            }
            // Nothing more: the next search starts over.
            opt.Init();
            return false;
        }

        /// <summary>
        /// Selects the component with the id on the page (the label a table of contents entry
        /// points at), when the options ask for the label to be pointed up.
        /// </summary>
        public void SelectComponent(OZPage pPageComp, OZCPagesControl pPageCtrl, int nCompID, bool bPointUpTOCLabel)
        {
            Deselect(bPointUpTOCLabel);
            if (!bPointUpTOCLabel || pPageComp == null || pPageCtrl == null)
            {
                return;
            }
            OZList<OZCBaseComponent> children = pPageComp.X5Zq();
            if (children == null)
            {
                return;
            }
            for (int i = 0; i < children.size(); i++)
            {
                OZCBaseComponent comp = children.get(i);
                if (comp != null && comp.GetCompID() == nCompID)
                {
                    Select(comp, pPageCtrl.GetReportView());
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the selection the last hit or table of contents entry made.
        /// </summary>
        public void Deselect(bool bPointUpTOCLabel)
        {
            if (m_pSelected != null)
            {
                m_pSelected.setSelected(false);
                if (m_pSelectedView != null)
                {
                    m_pSelectedView.Invalidate();
                }
            }
            m_pSelected = null;
            m_pSelectedView = null;
        }

        private void Select(OZCBaseComponent comp, OZCViewerReportView view)
        {
            Deselect(false);
            comp.setSelected(true);
            m_pSelected = comp;
            m_pSelectedView = view;
            if (view != null)
            {
                view.Invalidate();
            }
        }

        /// <summary>
        /// Whether the text holds the string; with bWholeWord only where neither neighbour is a
        /// letter or digit.
        /// </summary>
        private static bool Contains(string text, string find, bool bWholeWord, bool bMatchCase)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            StringComparison cmp = bMatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int pos = text.IndexOf(find, cmp);
            while (pos >= 0)
            {
                if (!bWholeWord)
                {
                    return true;
                }
                int end = pos + find.Length;
                bool before = pos == 0 || !char.IsLetterOrDigit(text[pos - 1]);
                bool after = end >= text.Length || !char.IsLetterOrDigit(text[end]);
                if (before && after)
                {
                    return true;
                }
                pos = text.IndexOf(find, pos + 1, cmp);
            }
            return false;
        }
    }
}
