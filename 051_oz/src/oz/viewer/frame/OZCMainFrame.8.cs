using System;

using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.util;
using oz.viewer.view;

namespace oz.viewer.frame
{
    internal partial class OZCMainFrame
    {
        /// <summary>The next document's lasting number (GetDocIndex), which links keep.</summary>
        private int m_nNextDocIndex = 0;

        /// <summary>
        /// Numbers a new document: its place after the open views, and a lasting number that no
        /// other document of this frame had.
        /// </summary>
        public void SetIndex(OZCViewerReportDoc pDoc)
        {
            pDoc.SetIndex(GetDocCount());
            pDoc.SetDocIndex(m_nNextDocIndex++);
        }

        /// <summary>
        /// A report was put before nIndex: the documents from nIndex on move one place up.
        /// </summary>
        public void ChangeDocIndex(int nIndex)
        {
            ChangeDocIndex(nIndex, true);
        }

        /// <summary>
        /// With bInsert the documents from nIndex on move one place up; without, the report at
        /// nIndex was closed and the documents after it move one place down.
        /// </summary>
        public void ChangeDocIndex(int nIndex, bool bInsert)
        {
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportDoc pDoc = GetDocAt(i);
                if (bInsert)
                {
                    if (pDoc.GetIndex() >= nIndex)
                    {
                        pDoc.SetIndex(pDoc.GetIndex() + 1);
                    }
                }
                else if (pDoc.GetIndex() > nIndex)
                {
                    pDoc.SetIndex(pDoc.GetIndex() - 1);
                }
            }
        }

        /// <summary>
        /// The index of the report to activate for nIndex: nIndex when that report is shown, else
        /// the first shown report; -1 when none is shown.
        /// </summary>
        public int ValidDocIndex(int nIndex)
        {
            int nFirst = -1;
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportDoc pDoc = GetDocAt(i);
                if (pDoc.IsHidden())
                {
                    continue;
                }
                if (pDoc.GetIndex() == nIndex)
                {
                    return nIndex;
                }
                if (nFirst == -1)
                {
                    nFirst = pDoc.GetIndex();
                }
            }
            return nFirst;
        }

        /// <summary>
        /// After a job ends or fails: a direct job's document (pDoc, or any with null) is let go,
        /// and the current document becomes the active view's.
        /// </summary>
        public void InitMembers(OZCViewerReportDoc pDoc)
        {
            if (pDoc == null || pDoc == m_pDirectDoc)
            {
                m_pDirectDoc = null;
            }
            if (pDoc == null || pDoc == m_pCurrentDoc)
            {
                OZCViewerReportView pView = m_wndContainer == null ? null : m_wndContainer.GetAcitveView();
                m_pCurrentDoc = pView == null ? null : pView.GetDocument();
            }
        }

        //==================================================================================== tree

        /// <summary>
        /// Adds the report's entry to the report tree: under its parent report when it is a child
        /// report, else at the top.
        /// </summary>
        public void InsertItemIntoTree(OZCViewerReportDoc pDoc, bool isShow)
        {
            if (m_pWndTreeView == null || pDoc == null)
            {
                return;
            }
            OZCViewerOptApplet pApplet = pDoc.GetOptAll().GetOptApplet();
            bool bChild = pApplet.IsChild() || pApplet.IsMultiDocAsSub();
            m_pWndTreeView.InsertItem(pDoc.GetIndex(), pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), bChild, pDoc.GetIndex() == 0,
                pApplet.GetParentIndex(), isShow, pDoc.IsHidden(), pApplet.GetID(), pApplet.GetParentID(), pApplet.GetMultiDocFocus());
        }

        /// <summary>
        /// Takes the report's entry out of the report tree; with isHide the report stays open,
        /// hidden.
        /// </summary>
        public void DeleteItemTree(int nIndex, bool isHide)
        {
            if (m_pWndTreeView != null)
            {
                m_pWndTreeView.DeleteItem(nIndex, isHide);
            }
        }

        public void SelectTreeItem(int nIndex)
        {
            if (m_pWndTreeView != null)
            {
                m_pWndTreeView.SelectItem(nIndex);
            }
        }

        /// <summary>
        /// Builds the report tree again from the open reports.
        /// </summary>
        public void RefreshTreeView()
        {
            if (m_pWndTreeView == null)
            {
                return;
            }
            m_pWndTreeView.InitTree();
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportDoc pDoc = GetDocAt(i);
                if (!pDoc.IsHidden() && !pDoc.IsErrorReport())
                {
                    InsertItemIntoTree(pDoc, true);
                }
            }
            if (GetDocument() != null)
            {
                m_pWndTreeView.SelectItem(GetDocument().GetIndex());
            }
        }

        public void SelectThumbnailItem(int nPageIndex)
        {
            if (m_pWndThumbnailView != null)
            {
                m_pWndThumbnailView.SelectItem(nPageIndex);
            }
        }

        /// <summary>
        /// Tells the host that the report at nIndex was shown (bShow) or hidden in the tree.
        /// </summary>
        public void CallUserActionCommand(int nIndex, bool bShow)
        {
            if (!isUserActionCommand() || nIndex < 0 || nIndex >= GetDocCount())
            {
                return;
            }
            OZCJson obj = new OZCJson();
            obj.setAttribute("index", nIndex);
            obj.setAttribute("reportname", GetDocAt(nIndex).GetOptAll().GetOptConnection().GetDisplayNameForTree());
            UserActionCommand(bShow ? "ShowReport" : "HideReport", obj.GetString());
        }

        //==================================================================================== windows

        /// <summary>
        /// The links opened from the report with this lasting number are forgotten.
        /// </summary>
        public void RemoveLinkOpt(int nDocIndex)
        {
            if (m_pLinkHandler != null)
            {
                m_pLinkHandler.RemoveLink(nDocIndex);
            }
        }

        /// <summary>
        /// Hides the frame's dialogs; with bDestroy also the script message boxes go.
        /// </summary>
        public void CloseAllWindows(bool bDestroy)
        {
            HideAllDialogs();
            if (bDestroy)
            {
                DestroyScriptMsgBox();
                m_pScriptMsgBox = new zQuZ<UIDialog>();
            }
        }

        /// <summary>
        /// Before a report closes: the dialogs showing it are closed when it is the active one.
        /// </summary>
        private void _CloseAllWindows(OZCViewerReportDoc pDoc, bool bDestroy)
        {
            if (pDoc != null && pDoc == GetDocument())
            {
                CloseAllWindows(bDestroy);
            }
        }

        /// <summary>
        /// With bInit the scroll state goes back to its start (no scrolling seen yet).
        /// </summary>
        public void SetScrollStatus(bool bInit)
        {
            if (bInit)
            {
                _VScrollStatus = SCROLL_STATUS_INIT;
                _HScrollStatus = SCROLL_STATUS_INIT;
            }
        }

        /// <summary>
        /// The toolbar's view mode option: the active report is fitted as its view mode option says.
        /// </summary>
        public void SetToolbarViewMode()
        {
            OZCViewerReportDoc pDoc = GetDocument();
            if (pDoc == null)
            {
                return;
            }
            pDoc.SetZoomScale(zyuZ._toString((int)pDoc.GetZoomScale()));
            UpdateZoomScale(pDoc);
        }

        //==================================================================================== inputs

        public void Enable_input_all()
        {
            SetInputEnable(-1, true);
        }

        public void Disable_input_all()
        {
            SetInputEnable(-1, false);
        }

        public void Enable_input_at(string strDocIndex)
        {
            SetInputEnable(Convertor.strToInt(strDocIndex), true);
        }

        public void Disable_input_at(string strDocIndex)
        {
            SetInputEnable(Convertor.strToInt(strDocIndex), false);
        }

        /// <summary>
        /// Lets the user type into the inputs of the report at nIndex (every report with -1), or not.
        /// </summary>
        private void SetInputEnable(int nIndex, bool bEnable)
        {
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportView pView = m_wndContainer.GetAt(i);
                if (nIndex != -1 && pView.GetDocument().GetIndex() != nIndex)
                {
                    continue;
                }
                pView.m_isInputEnable = bEnable;
                pView.UpdateInputEnable();
            }
        }
    }
}
