/*
 * Keeps the viewer's navigation tree of report documents and their table-of-contents entries in
 * step with the main frame. Every tree item carries an integer slot into m_PtrArray, where an
 * OZTreeData holds its document index, TOC level, page and component id. Report nodes hang under a
 * root whose index is the sentinel 99999. TOC nodes hang under their report or under a shallower
 * TOC node. InitTree must run first and SetMainFrame before any insert or selection; the
 * InsertItem overloads then add reports and child reports, InsertContentItem appends TOC entries,
 * inserts of child reports and deletes renumber the document indices stored in the tree, and
 * valueChanged sends selection changes back to the main frame.
 */
using System;
using System.Windows;
using OZUtil = zyuZ;


namespace oz.viewer.ui.main
{
    using oz.viewer.doc;
    using oz.viewer.error;
    using oz.viewer.frame;
    using oz.viewer.ui.item;

	/// <summary>
	/// Builds on OZComponentTree; the tree control comes from its componentTree member and the
	/// main-frame link from the controller member that SetMainFrame assigns.
	/// </summary>
	class OZCViewerTreeView : OZComponentTree
	{
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Store for all node data: a tree item's user object is its slot here. Edits append the
        /// same OZTreeData reference again and point the item at the new slot, so the array only
        /// grows until InitTree empties it.
        /// </summary>
        private OZArray<OZTreeData> m_PtrArray = new OZArray<OZTreeData>();
		private string m_strTreeViewTitle;
		private bool m_bConcatPage;
		private bool m_bConcatPreview;
        /// <summary>
        /// Set by ChangesIDs when a child-report insert shifted later documents; m_nNewIndex then
        /// holds the index left free for the new child. The 10-argument InsertItem reads both and
        /// resets the flag.
        /// </summary>
        private bool m_bIsChangedID;
        private int m_nNewIndex;
        /// <summary>
        /// Cache for InsertContentItem: the document that last got a TOC entry and the TOC node
        /// added last. Consecutive entries of one document are placed relative to that node without
        /// searching from the root.
        /// </summary>
        private int m_nDocIndex;

        private OZTreeItem m_hPrevContent;
		private OZTreeItem htiRoot;
        /// <summary>
        /// TOC node currently drawn with the selected icon; SyncTreeViewImage resets it on the next
        /// call.
        /// </summary>
        private OZTreeItem m_hOldTocTreeItem;
        /// <summary>
        /// Last top-level report node created by the 6-argument InsertItem. It is the default
        /// parent for child reports when neither a parent id nor a parent index is given.
        /// </summary>
        private OZTreeItem m_hParent;

		public OZCViewerTreeView(string strTreeViewTitle)
		{	
			m_bIsChangedID = false;
			m_bConcatPage = false;
			m_bConcatPreview = false;
			m_nNewIndex = -1;
			m_hPrevContent = null;
			m_nDocIndex = -1;

			m_strTreeViewTitle = strTreeViewTitle;
			m_hOldTocTreeItem = null;
			
			// The tree is navigation only, so labels cannot be edited in place.
			GetTreeCtrl().setEditable(false);

            // Every selection change is forwarded through valueChanged to activate a report or a
            // TOC entry.
            GetTreeCtrl().addTreeSelectionListener(new RoutedPropertyChangedEventHandler<object>(valueChanged));
		}

		/// <summary>
		/// Must be called before any insert or selection event, since those paths dereference
		/// controller.mf. The two concat flags change which new node gets selected and whether
		/// managers are rearranged after a child insert.
		/// </summary>
		public void SetMainFrame(OZCMainFrameController controller, bool isConcatPage, bool isConcatPreview) 
        {
            this.controller = controller;
			m_bConcatPage = isConcatPage;
			m_bConcatPreview = isConcatPreview;
		}

		public OZTreeCtrl GetTreeCtrl() 
        {
			return componentTree;
		}

		/// <summary>
		/// Resets the data store and creates the root. Call it before any insert, because FindTree
		/// and InsertItem start from htiRoot.
		/// </summary>
		public void InitTree()
		{
            m_PtrArray.GetSize();
			m_PtrArray.RemoveAll();

            String strTitle = m_strTreeViewTitle;
			
			OZTreeData TreeData = new OZTreeData();
			TreeData.isReport = true;
			// 99999 marks the root, so valueChanged ignores it and FindParent stops there.
			// tocLevel -1 equals the level of every report node and is below any TOC level, so
			// InsertContentItem's upward walk ends at a report or the root.
			TreeData.index = 99999;
			TreeData.tocLevel = -1;
			TreeData.strID = "";
			TreeData.treeIcon = OZUIConst.ROOT_NODE_ICON;
			TreeData.displayText = strTitle;
			TreeData.aryChild = new OZArray<int>();

			OZTreeItem hItem = new OZTreeItem(TreeData, m_PtrArray.Add(TreeData));

			hItem.setAllowsChildren(true);
			GetTreeCtrl().setRoot(hItem);

            htiRoot = hItem;
		}

        /// <summary>
        /// Maps the selected item back to its data. A report node activates its document, unless
        /// its index is negative or the root sentinel. A TOC node activates its content by text,
        /// document index, level, component id and page.
        /// </summary>
        public void valueChanged(Object sender, EventArgs te)
        {
            OZTreeItem hItem = GetTreeCtrl().getSelectedItem();
            if (hItem == null)
                return;
            int nItemData = hItem.getUserObject();
            OZTreeData TreeData = (OZTreeData)m_PtrArray.GetAt(nItemData);
            if (TreeData.isReport)
            {
                if (TreeData.index < 0)
                    return;
                if (TreeData.index != 99999)
                    controller.mf.SetActiveReport(TreeData.index, true);
            }
            else
                controller.mf.SetActiveContent(TreeData.displayText, TreeData.index, TreeData.tocLevel, TreeData.compID, TreeData.pageNum);
        }

        /// <summary>
        /// Walks up the report chain of a hidden document. nRet gets the highest hidden ancestor
        /// passed, and the return value is the strID of the last entry visited. Example: 5 hidden
        /// under 3 hidden under 1 visible gives nRet 3 and the strID of 1. If the report is
        /// visible, nRet is untouched and an empty string comes back.
        /// </summary>
        public String FindParent(int nIndex, ref int nRet)
		{
			OZTreeData ItemData = null;
			int nParentIndex = -1;
			String   strID= "";

			for (int i = 0; i < m_PtrArray.GetCount(); i++)
			{
				ItemData = (OZTreeData)m_PtrArray.GetAt(i);
				if (ItemData.isReport && ItemData.index == nIndex)
				{
					if (ItemData.isHide)
					{
						nParentIndex = ItemData.ParentIndex;
						nRet = ItemData.index;
						break;
					}
					else
					{
						ItemData = null;
						break;
					}
				}
			}
            // The hidden report sits directly under the root, so there is no report above it and
            // the empty id is returned.
            if (nParentIndex == 99999)
			    return strID;

			// Each pass looks up the entry for nParentIndex. A visible one ends the walk with its
			// id, while a hidden one updates nRet and moves one level higher. The walk also ends
			// once the next parent is the root sentinel.
			while (ItemData != null)
			{
				ItemData = null;
				for (int i = 0; i < m_PtrArray.GetCount(); i++)
				{
					ItemData = (OZTreeData)m_PtrArray.GetAt(i);
					if (ItemData.index == nParentIndex)
					{
						if (!ItemData.isHide)
							break;
						else
							nRet = ItemData.index;
                        break;
					}
				}
				if (ItemData != null)
				{
					nParentIndex = ItemData.ParentIndex;
					strID = ItemData.strID;
                    if (!ItemData.isHide)
                        break;
				}
                if (nParentIndex == 99999)
                    break;
			}

			return strID;
		}
		/// <summary>
		/// Returns the highest visible sibling index below nIndex under the same parent, or -1.
		/// Example: visible siblings 1, 2 and 4 with nIndex 5 give 4; if 4 is hidden, 2. An index
		/// not present in the store is compared against siblings of the root sentinel.
		/// </summary>
		public int FindPreSiblingIndex(int nIndex)
		{
			int nParentIndex = 99999;
			OZTreeData ItemData = null;

			for (int i = 0; i < m_PtrArray.GetCount(); i++)
			{
				ItemData = (OZTreeData)m_PtrArray.GetAt(i);
				if (ItemData.index == nIndex)
				{
					nParentIndex = ItemData.ParentIndex;
					break;
				}
			}

			int nPreIndex = -1;
			for (int i = 0; i < m_PtrArray.GetCount(); i++)
			{
				ItemData = (OZTreeData)m_PtrArray.GetAt(i);
				if (ItemData.ParentIndex == nParentIndex && ItemData.index < nIndex && !ItemData.isHide && ItemData.index > nPreIndex)
				{
					nPreIndex = ItemData.index;
				}
			}

			return nPreIndex;
		}

		/// <summary>
		/// Adds or re-shows a top-level report under the root, then re-adds any child nodes
		/// recorded for it.
		/// </summary>
		public void InsertItem(int index, String strName, bool isShow, bool isHidden, String strID, int nFocusIndex)
		{
			OZTreeItem hParent = null;

			// 이미 등록된 보고서이면 등록하지 않는다.
			hParent = FindTree(htiRoot, index);
			if (hParent != null)
			    return;

            if (index == 0)
            {
                hParent = null;
            }
			else if (isShow)
			{
				int nPreIndex = FindPreSiblingIndex(index);
                if (nPreIndex > -1)
                    hParent = FindTree(htiRoot, nPreIndex);
			}
			else
			    hParent = FindTree(htiRoot, index - 1);

            OZTreeData TreeData = null;
            if (isShow)
            {
                for (int i = 0; i < m_PtrArray.GetCount(); i++)
                {
                    TreeData = (OZTreeData)m_PtrArray.GetAt(i);
                    if (TreeData.index == index)
                    {
                        OZTreeItem hItem = FindTree(htiRoot, TreeData.ParentIndex);
                        break;
                    }
                }
            }

            // With isShow the report had been hidden, so its existing entry is reused and
            // unhidden. This keeps the slot that its parent's aryChild already lists. Otherwise a
            // new entry is appended.
            int nItemData = -1;
            if (isShow)
            {
                for (int i = 0; i < m_PtrArray.GetCount(); i++)
                {
                    TreeData = (OZTreeData)m_PtrArray.GetAt(i);
                    if (TreeData.index == index)
                    {
                        controller.mf.GetDocAt(index).SetHidden(false);
                        TreeData.isHide = false;
                        nItemData = i;
                        break;
                    }
                }
            }
            else
            {
                TreeData = new OZTreeData();
                TreeData.isHide = isHidden;
                TreeData.isReport = true;
                TreeData.index = index;
                TreeData.strID = strID;
                TreeData.tocLevel = -1;
                // ParentIndex 99999 records that this report is top level, which
                // FindPreSiblingIndex and FindParent rely on.
                TreeData.ParentIndex = 99999;
                TreeData.strTreeName = strName;
                TreeData.displayText = strName;
                TreeData.treeIcon = OZUIConst.REPORT_NODE_ICON;
                TreeData.aryChild = new OZArray<int>();

                nItemData = (int)(m_PtrArray.Add(TreeData));
            }
            int dataIndex = (int)nItemData;
            // Tree changes run through ozform.InvokeUI. A hidden report gets a data entry but no
            // visible node.
            ozform.InvokeUI(() =>
                {
                    if (!isHidden)
                    {
                        m_hParent = new OZTreeItem(TreeData, dataIndex);
                        htiRoot.add(m_hParent);
                        GetTreeCtrl().expandPath(htiRoot);

                        if (!isShow)
                        {
                            // A newly added report is selected when it is document 0 outside
                            // concat-page mode, or when it is the requested focus index.
                            if ((!m_bConcatPage && index == 0) || (nFocusIndex != -1 && nFocusIndex == index))
                                GetTreeCtrl().setSelectionPath(m_hParent);
                        }

                        GetTreeCtrl().updateTree();
                    }
                }
            );
            
            // A re-shown report gets its user action command re-enabled, matching HideChildren,
            // which disabled it.
            if (isShow)
                controller.mf.CallUserActionCommand(index, true);

            // aryChild lists the child slots recorded by InsertItemAtChild and InsertContentItem;
            // those nodes were removed with the report and are rebuilt under the new node.
            if (TreeData.aryChild.GetCount() > 0)
                this.ShowAllChilds(TreeData.aryChild, m_hParent);
		}

        /// <summary>
        /// Recursively rebuilds the nodes listed in aryChild under hParent, unhiding each document
        /// and re-enabling report commands. TOC entries listed there also unhide the document they
        /// belong to.
        /// </summary>
        private void ShowAllChilds(OZArray<int> aryChild, OZTreeItem hParent)
        {
            OZTreeData TreeData = null;
            for (int i = 0; i < aryChild.GetCount(); i++)
            {
                OZTreeItem hChild = null;
                int nCIndex = aryChild.GetAt(i);
                TreeData = (OZTreeData)m_PtrArray.GetAt(nCIndex);

                controller.mf.GetDocAt(TreeData.index).SetHidden(false);
                TreeData.isHide = false;
                int dataIndex = nCIndex;
                ozform.InvokeUI(() =>
                    {
                        hChild = new OZTreeItem(TreeData, dataIndex);
                        hParent.add(hChild);
                        GetTreeCtrl().expandPath(hParent);
                        GetTreeCtrl().updateTree();
                    }
                );

                if (TreeData.isReport)
                    controller.mf.CallUserActionCommand(TreeData.index, true);

                // Descends so that grandchildren listed in the child's own aryChild are rebuilt
                // under the node just made.
                ShowAllChilds(TreeData.aryChild, hChild);
            }
        }

		/// <summary>
		/// Adds a report beneath hParent. A new entry is also linked into the parent's aryChild and
		/// gets the parent's document index as ParentIndex. That link is what ShowAllChilds follows
		/// when the parent is shown again.
		/// </summary>
		public void InsertItemAtChild(OZTreeItem hParent, int index, String strName, bool isShow, bool isHidden, String strID)
		{
			OZTreeItem hChild = hParent;
			OZTreeData TreeData = null;
            int nItemData = -1;

            if (isShow)
            {
                for (int i = 0; i < m_PtrArray.GetCount(); i++)
                {
                    TreeData = (OZTreeData)m_PtrArray.GetAt(i);
                    if (TreeData.index == index)
                    {
                        controller.mf.GetDocAt(index).SetHidden(false);
                        TreeData.isHide = false;
                        nItemData = i;
                        break;
                    }
                }
            }
            else
            {
                TreeData = new OZTreeData();
                TreeData.isHide = isHidden;
                TreeData.isReport = true;
                TreeData.index = index;
                TreeData.strID = strID;
                TreeData.tocLevel = -1;
                TreeData.displayText = strName;
                TreeData.treeIcon = OZUIConst.CONTENT_NODE_ICON;
                TreeData.aryChild = new OZArray<int>();

                nItemData = (int)(m_PtrArray.Add(TreeData));
            }

            OZTreeItem newItem = null;
            if (!isHidden)
            {
                newItem = new OZTreeItem(TreeData, nItemData);
                hChild.add(newItem);
                GetTreeCtrl().expandPath(hChild);

                if (!isShow)
                {
                    // Selection goes to the parent node hChild, not to the new item.
                    if (!m_bConcatPage || index == 0)
                        GetTreeCtrl().setSelectionPath(hChild);
                }
            }

            // Only new entries are linked; a re-shown entry is already in its parent's aryChild,
            // and adding it again would duplicate it.
            if (!isShow)
            {
                int nParentData = hParent.getUserObject();
                OZTreeData ParentTreeData = (OZTreeData)m_PtrArray.GetAt(nParentData);
                ParentTreeData.aryChild.Add(nItemData);

                TreeData.ParentIndex = ParentTreeData.index;
            }
			
			if (TreeData.aryChild.GetCount() > 0 && newItem != null)
				this.ShowAllChilds(TreeData.aryChild, newItem);
			GetTreeCtrl().updateTree();
		}

		/// <summary>
		/// Appends a TOC entry for pDoc, placed by its level relative to the previous entry of the
		/// same document. If the document has no report node in the tree, nothing is added.
		/// </summary>
		public void InsertContentItem(OZCViewerReportDoc pDoc, String strName, int nPageNum, int nTocIndex, int nCompID)
		{
			int nIndex = pDoc.GetIndex();

			// A different document than last time means the cached node is stale, so the search
			// restarts at that document's report node.
			if (m_nDocIndex != nIndex)
				m_hPrevContent = FindTree(GetTreeCtrl().getRoot(), nIndex);

			if (m_hPrevContent != null)
			{
				int nData = m_hPrevContent.getUserObject();
				OZTreeData TreeData = (OZTreeData)m_PtrArray.GetAt(nData);
				// The cached node can belong to another document when indices have shifted since
				// the last call. The code then looks it up again and returns if the report is
				// gone.
				if (TreeData.index != nIndex)
				{
					m_hPrevContent = FindTree(GetTreeCtrl().getRoot(), nIndex);
                    if (m_hPrevContent != null)
                    {
                        nData = m_hPrevContent.getUserObject();
                        TreeData = (OZTreeData)m_PtrArray.GetAt(nData);
                    }
                    else
                        return;
				}

				OZTreeItem hItem = m_hPrevContent;

				// Climbs until it reaches a node shallower than the new entry. Example: previous
				// entry at level 2, new at level 1: 2 and 1 are passed, and the walk stops at the
				// level-0 node, so the new entry becomes a sibling of the old level-1 one. The
				// report node's level -1 stops the walk for any level of 0 or more.
				while (TreeData.tocLevel >= nTocIndex)
				{
					hItem = hItem.parent();

                    nData = hItem.getUserObject();
                    TreeData = (OZTreeData)m_PtrArray.GetAt(nData);
				}

				TreeData = null;
				TreeData = new OZTreeData();
				TreeData.isReport = false;
				TreeData.index = nIndex;
				TreeData.pageNum = nPageNum;
				TreeData.tocLevel = nTocIndex;
				TreeData.compID = nCompID;
				TreeData.strID = "";
				TreeData.displayText = strName;
				TreeData.treeIcon = OZUIConst.CONTENT_NODE_ICON;
				TreeData.aryChild = new OZArray<int>();

                nData = (int)(m_PtrArray.Add(TreeData));
				OZTreeItem hChild = new OZTreeItem(TreeData, nData);

				hItem.add(hChild);

                // Recording the child in the parent's aryChild lets ShowAllChilds rebuild this
                // entry after the report is hidden and shown.
                int nParentData = hItem.getUserObject();
                OZTreeData ParentTreeData = (OZTreeData)m_PtrArray.GetAt(nParentData);
                ParentTreeData.aryChild.Add(nData);

				GetTreeCtrl().expandPath(hItem);

				m_hPrevContent = hChild;
				m_nDocIndex = nIndex;

				// The page component keeps the node handle, so page changes can highlight it
				// through SyncTreeViewImage.
				OZCPageComponent pageComp = pDoc.GetReportManager().GetPageComponentInMyDOc(nPageNum, true);
				if (pageComp != null)
                    pageComp.setTocTreeHandle(hChild);

				GetTreeCtrl().updateTree();
			}
		}

		/// <summary>
		/// Searches below the root for the report node with this document index and selects it.
		/// </summary>
		public void SelectItem(int index)
		{
            OZTreeItem hParent = GetTreeCtrl().getRoot();
			SelectItem(hParent, index);
		}
		
		/// <summary>
		/// Starts the sibling search at the first child; a leaf has no children to search.
		/// </summary>
		public void SelectItem(OZTreeItem hItem, int index)
		{
            if (hItem == null)
                return;
			if (!hItem.isLeaf())
            {
				OZTreeItem hChild = hItem.firstChild();
				SelectSiblingItem(hChild, index);
			}
		}

        /// <summary>
        /// Depth-first search that selects the first report node whose index matches, checking
        /// hItem itself before its children.
        /// </summary>
        public void SelectChildrenItem(OZTreeItem hItem, int index)
		{
            if (hItem == null)
                return;
			if (DeleteOrSelectItem(hItem, index, false, false))
				return;

			for (OZTreeItem hChild = hItem.firstChild(); hChild != null; hChild = hChild.nextSibling())
			{
				if (!hChild.isLeaf())
				{
					SelectChildrenItem(hChild, index);
				}
				else
				{
					if (DeleteOrSelectItem(hChild, index, false, false))
						break;
				}
			}
		}

		/// <summary>
		/// Scans hItem and its following siblings, descending into each non-leaf, and selects a
		/// matching report node.
		/// </summary>
		public void SelectSiblingItem(OZTreeItem hItem, int index)
		{
            if (hItem == null)
                return;
            if (DeleteOrSelectItem(hItem, index, false, false))
				return;

			while (hItem != null)
			{
				if (DeleteOrSelectItem(hItem, index, false, false))
					break;

				if (!hItem.isLeaf())
					SelectSiblingItem(hItem.firstChild(),  index);

				hItem = hItem.nextSibling();
			}
		}
		
		/// <summary>
		/// Shifts every stored index above nIndex down by one to close the gap left by a removed
		/// document.
		/// </summary>
		public void ReduceTreeDataIndex(int nIndex)
		{
            OZTreeItem hParent = GetTreeCtrl().getRoot().firstChild();
			this.ChangesIDs2(nIndex, hParent, null, false);
		}
		
		/// <summary>
		/// Removes a report node and its TOC entries, or hides it. Then it renumbers later
		/// documents: for a delete they move down by one; for a hide the indices stay and the
		/// entries are only re-slotted.
		/// </summary>
		public void DeleteItem(int index, bool isHide)
		{
			OZTreeItem hItem = FindTree(htiRoot, index);
			if (hItem == null)
				return;

			this.DeleteItem(hItem, index, isHide);
			
			// The cached document index shifts along with the renumbering.
			m_nDocIndex--;

            OZTreeItem hParent = GetTreeCtrl().getRoot().firstChild();
			
			this.ChangesIDs2(index, hParent, null, isHide);
			m_bIsChangedID = false;
		}

		/// <summary>
		/// Returns false with an error message when the selected node's first child is a child
		/// report. It also returns false when nothing is selected, and true otherwise. Only the
		/// first child is examined.
		/// </summary>
		public bool ReportHasChildren()
		{
            OZTreeItem hItem = GetTreeCtrl().getSelectedItem();
			if (hItem == null)
				return false;
			int nItemData1;
			OZTreeData TreeData;
			if (!hItem.isLeaf())
			{
				OZTreeItem hChild = hItem.firstChild();
				if (hChild != null)
				{
					nItemData1 = hChild.getUserObject();
					TreeData = (OZTreeData)(m_PtrArray.GetAt(nItemData1));
					if (TreeData.isReport && TreeData.index != 99999)
					{
						OZCMessage.Showerrmsg(1020150000, 1020150001);
						return false;
					}
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Looks for the report under hParent first. When hiding, it falls back to a search from
		/// the root before deleting.
		/// </summary>
		public void DeleteItem(OZTreeItem hParent, int index, bool isHide)
		{
			OZTreeItem hItem = FindTree(hParent, index);
			if (isHide && hItem == null)
				hItem = FindTree(htiRoot, index);

			this.DeleteOrSelectItem(hItem, index, true, isHide);
		}
		
		/// <summary>
		/// Post-order hide of a subtree. The recursive calls pass bFirst false so that siblings
		/// inside the subtree are visited, while the starting node's own siblings are skipped. Each
		/// report entry has its document hidden, its user action command disabled and isHide set;
		/// TOC entries are untouched.
		/// </summary>
		private void HideChildren(OZTreeItem hItem, bool bFirst)
		{
			if (hItem != null)
			{
				int nItemData = hItem.getUserObject();
				OZTreeData TreeData = (OZTreeData)m_PtrArray.GetAt(nItemData);

				this.HideChildren(hItem.firstChild(), false);

				if (!bFirst)
					this.HideChildren(hItem.nextSibling(), false);

				if (TreeData.isReport)
				{
					controller.mf.GetDocAt(TreeData.index).SetHidden(true);
					controller.mf.CallUserActionCommand(TreeData.index, false);
					TreeData.isHide = true;
				}
			}
		}
		
		/// <summary>
		/// Shared by selection and deletion. It returns true only for a report node whose index
		/// matches; TOC nodes and null always give false.
		/// </summary>
		public bool DeleteOrSelectItem(OZTreeItem hItem, int index, bool bDelete, bool isHide)
		{
            if (hItem == null)
                return false;
			int nItemData = hItem.getUserObject();
			OZTreeData TreeData = (OZTreeData)m_PtrArray.GetAt(nItemData);
			if (!TreeData.isReport)
				return false;

			if (isHide)
			{
				TreeData.isHide = true;
				HideChildren(hItem, true);
			}
			if (TreeData.index == index)
			{
				if (bDelete)
				{
					// TOC entries of the document are removed before the report node itself is
					// detached.
					DeleteContentItem(hItem, index, isHide);
                    GetTreeCtrl().removeNodeFromParent(hItem);
                    GetTreeCtrl().updateTree();
				}
				else
				    GetTreeCtrl().setSelectionPath(hItem);

				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Removes the TOC entries of a document, but only when that document's report node is the
		/// current selection.
		/// </summary>
		public void DeleteToc(int index)
		{
			if (GetTreeCtrl().getSelectedItem() == null)
				return;
            OZTreeItem hItem = GetTreeCtrl().getSelectedItem();
            if (hItem == null)
                return;
            int nItemData = hItem.getUserObject();
			OZTreeData TreeData = (OZTreeData)m_PtrArray.GetAt(nItemData);
			if (!TreeData.isReport)
				return;
			if (TreeData.index == index)
				DeleteContentItem(hItem, index, false);

			m_nDocIndex--;
		}
		
		/// <summary>
		/// Dispatches on the UI thread. bFirst and the plain case add a top-level report, and
		/// bChild adds under a parent resolved by id, then by index, then by m_hParent. If no
		/// parent is found, an error is sent and the report goes to the top level.
		/// </summary>
		public void InsertItem(int index, String strName, bool bChild, bool bFirst, int nParentIndex, bool isShow, bool isHidden, String strID, String strParentID, int nFocusIndex)
		{
            ozform.InvokeUI(() =>
                {
                    if (bFirst)
                    {
                        InsertItem(index, strName, isShow, isHidden, strID, nFocusIndex);
                        return;
                    }

                    if (bChild)
                    {
                        m_nNewIndex = -1;
                        OZTreeItem hParentItem = null;
                        if (strParentID.length() > 0)
                            hParentItem = GetParentTreeHandle(strParentID);
                        else if (nParentIndex != - 1)
                            hParentItem = GetParentTreeHandle(nParentIndex);
                        else
                            hParentItem = m_hParent;

                        if (hParentItem == null)
                        {
                            OZUtil.SEND_ERROR("parent report dose not exist");
                            InsertItem(index, strName, isShow, isHidden, strID, nFocusIndex);
                            return;
                        }

                        int nITemData = hParentItem.getUserObject();
                        OZTreeData ParentTreeData = (OZTreeData)m_PtrArray.GetAt(nITemData);

                        // Child reports may only hang under report nodes; under a TOC node the
                        // request is dropped.
                        if (!ParentTreeData.isReport)
                            return;

                        OZTreeItem hParent = GetTreeCtrl().getRoot().firstChild();
                        // A new child needs a free index right after its parent's place. Example:
                        // reports 0, 1 and 2 at top level, new child of 0: 1 becomes 2 and 2
                        // becomes 3, m_nNewIndex is 1, and the child is inserted as 1.
                        if (!isShow)
                            ChangesIDs(ParentTreeData.index, hParent, hParentItem);

                        // When indices moved, the child takes the freed index, the current
                        // document is renumbered to match, and in concat modes the managers are
                        // rearranged from the requested index to the new one.
                        if (m_bIsChangedID)
                        {
                            InsertItemAtChild(hParentItem, m_nNewIndex, strName, isShow, isHidden, strID);
                            controller.mf.GetDocument().SetIndex(m_nNewIndex);
                            if (m_bConcatPage || m_bConcatPreview)
                                controller.mf.ReArraneManager(m_nNewIndex, index);
                        }
                        else
                            InsertItemAtChild(hParentItem, index, strName, isShow, isHidden, strID);

                        // Clears the flag so the next child insert starts a fresh renumbering.
                        m_bIsChangedID = false;
                        return;
                    }
                    InsertItem(index, strName, isShow, isHidden, strID, nFocusIndex); 
                }
            );
		}

		/// <summary>
		/// Pre-order search over hItem, its descendants and its following siblings for a report
		/// whose strID matches case-insensitively. Starting from the root, it covers the whole
		/// tree.
		/// </summary>
		public OZTreeItem FindTree(OZTreeItem hItem, String strParentID)
		{
			OZTreeItem hret = null;
			if (hItem != null)
			{
				int nItemData = hItem.getUserObject();
				OZTreeData TreeData = (OZTreeData)m_PtrArray.GetAt(nItemData);
				if (OZUtil.CompareNoCase(strParentID, TreeData.strID) == 0 && TreeData.isReport)
					return hItem;

				if (!hItem.isLeaf())
                    hret = FindTree(hItem.firstChild(), strParentID);

				if (hret != null)
					return hret;

				hret = FindTree(hItem.nextSibling(), strParentID);
				if (hret != null)
					return hret;
			}
			
			return hret;
		}
		
		/// <summary>
		/// Same search by document index. Only report nodes match, so TOC entries sharing the index
		/// are skipped.
		/// </summary>
		public OZTreeItem FindTree(OZTreeItem hItem, int index)
		{
			OZTreeItem hret = null;

			if (hItem != null)
			{
                int nItemData = hItem.getUserObject();
				OZTreeData TreeData = (OZTreeData)m_PtrArray.GetAt(nItemData);
				if (TreeData.index == index && TreeData.isReport)
					return hItem;

				if (!hItem.isLeaf())
					hret = FindTree(hItem.firstChild(), index);

				if (hret != null)
					return hret;
				hret = FindTree(hItem.nextSibling(), index);
				if (hret != null)
					return hret;
			}
			
			return hret;
		}

		public OZTreeItem GetParentTreeHandle(String strParentID)
		{
            OZTreeItem hItem = GetTreeCtrl().getRoot();
            return FindTree(hItem, strParentID);
		}
		
		public OZTreeItem GetParentTreeHandle(int index)
		{
            OZTreeItem hItem = GetTreeCtrl().getRoot();
            return FindTree(hItem, index);
		}

        /// <summary>
        /// Pre-order renumbering used before a child-report insert: every node with an index above
        /// nDocIndex moves up by one, and TOC entries follow their document. A node directly under
        /// hParent with a higher index ends its branch without changes, so existing children of
        /// that parent keep their numbers.
        /// </summary>
        public void ChangesIDs(int nDocIndex, OZTreeItem hItem, OZTreeItem hParent)
		{
			if (hItem != null)
			{
				int nData = hItem.getUserObject();
				OZTreeData ItemData = (OZTreeData)m_PtrArray.GetAt(nData);
				OZTreeItem hResult = hItem.parent();
				if (ItemData.index > nDocIndex && hParent != hResult)
				{
					ItemData.index++;
                    nData = (int)(m_PtrArray.Add(ItemData));
					hItem.setUserObject(ItemData, nData);
					// The first shifted node's old index is the slot freed for the new child, and
					// the main frame is told about it once.
					if (!m_bIsChangedID)
					{
						m_nNewIndex = ItemData.index - 1;
						controller.mf.ChangeDocIndex(m_nNewIndex);
					}

					m_bIsChangedID = true;
				}
                else if (ItemData.index > nDocIndex && hParent == hResult) 
                {
                    return;
                }

				if (!hItem.isLeaf())
					ChangesIDs(nDocIndex, hItem.firstChild(), hParent);
				ChangesIDs(nDocIndex, hItem.nextSibling(), hParent);
			}
		}
		
		/// <summary>
		/// Renumbering after a removal: nodes above nDocIndex drop by one unless isHide is set, and
		/// are re-slotted either way. hParent is only passed along.
		/// </summary>
		public void ChangesIDs2(int nDocIndex, OZTreeItem hItem, OZTreeItem hParent, bool isHide)
		{
			if (hItem != null)
			{
				int nData = hItem.getUserObject();
				OZTreeData ItemData = (OZTreeData)m_PtrArray.GetAt(nData);
				if (ItemData.index > nDocIndex)
				{
				    if (!isHide)
						ItemData.index--;
					nData = (int)(m_PtrArray.Add(ItemData));
					hItem.setUserObject(ItemData, nData);
				}

				ChangesIDs2(nDocIndex, hItem.firstChild(), hParent, isHide);

				ChangesIDs2(nDocIndex, hItem.nextSibling(), hParent, isHide);
			}
		}

		/// <summary>
		/// Index of the selected report or TOC entry. It returns 0 when nothing is selected, the
		/// same value as document 0.
		/// </summary>
		public int GetSelectedIndex()
		{
			OZTreeItem hItem = GetTreeCtrl().getSelectedItem();
			if (hItem != null)
			{
                int nItemData = hItem.getUserObject();
				OZTreeData TreeData = (OZTreeData)(m_PtrArray.GetAt(nItemData));
				
				return TreeData.index;
			}

			return 0;
		}
		
		/// <summary>
		/// Post-order walk over hItem's descendants and following siblings that detaches TOC
		/// entries of the given document. Each node's children and siblings are handled before it
		/// is removed, so removal does not cut off the walk.
		/// </summary>
		public void DeleteContentItem(OZTreeItem hItem, int index, bool isHide)
		{
			if (hItem != null)
			{
				int nData = hItem.getUserObject();
				OZTreeData ItemData = (OZTreeData)m_PtrArray.GetAt(nData);

				if (!hItem.isLeaf())
				{
					DeleteContentItem(hItem.firstChild(), index, isHide);			
				}
				DeleteContentItem(hItem.nextSibling(), index, isHide);
				if (!ItemData.isReport)
				{
					if (index == ItemData.index)
                        GetTreeCtrl().removeNodeFromParent(hItem);
				}
			}
		}

        /// <summary>
        /// Selects a TOC entry by a slash path of display texts starting below the root. Example:
        /// "A/B" becomes "/A/B" and matches node B under top-level node A. Only TOC entries are
        /// activated; report matches are ignored.
        /// </summary>
        public void SetLinkToc(String strTocURL)
        {
            if (strTocURL.length() < 1)
                return;
            if (strTocURL.charAt(0) != '/')
                strTocURL = "/" + strTocURL;

            OZTreeItem hParent = GetTreeCtrl().getRoot();
            OZTreeItem hItem = FindTreeofName(hParent, "", strTocURL);
            if (hItem != null)
            {
                int nItemData = hItem.getUserObject();               
                OZTreeData itemData = (OZTreeData)m_PtrArray.GetAt(nItemData);

                if (!itemData.isReport)
                {
                    String strDisplayZext = itemData.displayText;

                    GetTreeCtrl().setSelectionPath(hItem);
                    controller.mf.SetActiveContent(strDisplayZext, itemData.index, itemData.tocLevel, itemData.compID, itemData.pageNum);

                }
            }
        }
        /// <summary>
        /// Depth-first search that builds each node's path from its parent's path, comparing
        /// case-insensitively, and returns the first match. The root's own text is not part of any
        /// path.
        /// </summary>
        public OZTreeItem FindTreeofName(OZTreeItem hParentItem, String strParentPath, String strName)
        {
            OZTreeItem hItem = null;

            if (!hParentItem.isLeaf())
                hItem = hParentItem.firstChild();

            while (hItem != null)
            {
                int nItemData = hItem.getUserObject();
                OZTreeData itemData = (OZTreeData)m_PtrArray.GetAt(nItemData);

                String strPath = strParentPath + "/" + itemData.displayText;

                if (OZUtil.CompareNoCase(strName, strPath) == 0)
                    return hItem;

                OZTreeItem hItemFind = FindTreeofName(hItem, strPath, strName);
                if (hItemFind != null)
                    return hItemFind;

                hItem = hItem.nextSibling();
            }
            return null;
        }

        /// <summary>
        /// Renames the root on the UI thread and re-slots its entry so the tree picks up the new
        /// text.
        /// </summary>
        public void SetTreeViewTitle(String strTreeViewTitle)
        {
            ozform.InvokeUI(() =>
                {
                    m_strTreeViewTitle = strTreeViewTitle;
                    int nItemData = htiRoot.getUserObject();
                    OZTreeData itemData = (OZTreeData)m_PtrArray.GetAt(nItemData);
                    itemData.displayText = strTreeViewTitle;
                    nItemData = (int)(m_PtrArray.Add(itemData));
                    htiRoot.setUserObject(itemData, nItemData);
                    GetTreeCtrl().updateTree();
                }
            );
        }
		/// <summary>
		/// Moves the selected-content icon from the last highlighted TOC node to hTocTreeItem and
		/// selects it. With no TOC node, the document's report node is selected instead.
		/// </summary>
		public void SyncTreeViewImage(OZTreeItem hTocTreeItem, int nDocIndex)
		{
			if (m_hOldTocTreeItem != null)
			{
				int nItemData = m_hOldTocTreeItem.getUserObject();
				OZTreeData itemData = (OZTreeData)m_PtrArray.GetAt(nItemData);
				itemData.treeIcon = OZUIConst.CONTENT_NODE_ICON;
				nItemData = (int)(m_PtrArray.Add(itemData));
				m_hOldTocTreeItem.setUserObject(itemData, nItemData);
			}

			if (hTocTreeItem != null)
			{
				int nItemData = hTocTreeItem.getUserObject();
				OZTreeData itemData = (OZTreeData)m_PtrArray.GetAt(nItemData);
				itemData.treeIcon = OZUIConst.SELLECT_CONTENT_NODE_ICON;
				nItemData = (int)(m_PtrArray.Add(itemData));
				hTocTreeItem.setUserObject(itemData, nItemData);
                GetTreeCtrl().setSelectionPath(hTocTreeItem);
			}
			else
                GetTreeCtrl().setSelectionPath(FindTree(GetTreeCtrl().getRoot(), nDocIndex));

			
			m_hOldTocTreeItem = hTocTreeItem;
		}

        /// <summary>
        /// Clears the nodes under the root; m_PtrArray is left as is, and only InitTree empties it.
        /// </summary>
        public void DeleteAllItems()
        {
            GetTreeCtrl().getRoot().clear();
            GetTreeCtrl().updateTree();
        }
	}
}
