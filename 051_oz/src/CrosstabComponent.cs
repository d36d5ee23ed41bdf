/*
 * Builds a crosstab's row and column trees from the pivot keys in xCLbQ, then walks both trees to
 * fill the flat cell array xVLbQ with label copies. rowTreeMaking and colTreeMaking recurse one
 * pivot per level and add summary nodes through processTreeMaking. rowVTadd and colVTadd then
 * count and record the nodes whose X6abq is true (x2LbQ/xWLbQ, x3LbQ/xXLbQ). makeValueCell needs
 * those counts first: it sizes xVLbQ from them and moves the cursors x4LbQ and x5LbQ through the
 * same nodes, sending each cell to an exact lookup or to an aggregate. FetchRowNodes separately
 * groups auto-size nodes by level.
 */
using System;
using oz.client.util;

partial class CrosstabComponent
    : OZContainer
{
    //============================================================================================
    // Counts the leaf nodes below a node
	//
    private int getFixedLabelCount(OZXCrossNode pNode)
    {
        // Adds one for pNode itself when its X6abq is true. It then adds one for each child with
        // no children of its own (XQabq of zero) and the recursive total for every other child.
        // E.g. a node with X6abq false, one childless child and one child holding three childless
        // children (X6abq false) gives 1 + 3 = 4.
        int nPivotLabel = 0;


        OZList<OZXCrossNode> pArrayOfChildren
            = new OZList<OZXCrossNode>();

        if (pNode.X6abq())
        {
            nPivotLabel++;
        }

        // The loop bound comes from pNode.XQabq while the items come from XOabq, so the list is
        // expected to hold at least XQabq children.
        pArrayOfChildren = pNode.XOabq();

        for (int i = 0; i < pNode.XQabq(); i++)
        {
            OZXCrossNode pTestNode = pArrayOfChildren.GetAt(i);

            if (pTestNode.XQabq() != 0)
            {
                nPivotLabel
                    = nPivotLabel + getFixedLabelCount(pArrayOfChildren.GetAt(i));
            }

            else
            {
                nPivotLabel++;
            }
        }

        return nPivotLabel;
    }


    // Add title(s) to row tree
	//
    private void rowVTadd(ChatTree pRowTree, OZXCrossNode parent, int titleID)
    {
        // The row cursor x4LbQ in the cell builders advances once per row node with X6abq true, in
        // depth-first, child-index order. It indexes xWLbQ, so this walk records those nodes in
        // that same order, counting them in x2LbQ.
        pRowTree.setCurNode(parent);
        if (pRowTree.Xcnbq().X6abq())
        {
            x2LbQ++;
            xWLbQ
                .push(pRowTree.Xcnbq());

            // Value-title nodes go under row nodes only when xNLbQ is set and x4KbQ is false.
            // colVTadd handles the x4KbQ-true case, so each title set lands on exactly one side.
            if (xNLbQ
                && !x4KbQ)
            {
                // Adds one child per value slot, xsLbQ of them, each with node type 3, an empty
                // caption, index -1 and the current node's XPabq. Each child is labelled with its
                // own copy of the template xxLbQ[titleID][i], owned by xncbQ.
                for (int i = 0; i < xsLbQ; i++)
                {
                    OZXCrossNode pRowNode
                        = new OZXCrossNode("", -1,
                            pRowTree.Xcnbq().XPabq());

                    pRowNode.setParent(parent);
                    pRowNode.setNodeType(3);
                    OZCBaseComponent pRowTitleInfo
                        = xxLbQ
                            .@get(titleID)
                                .@get(i)
                                    .copyMe();
                    pRowTitleInfo
                        .setOwner(xncbQ);
                    pRowNode
                        .setNodeLabel(
                            (OZCrossTabShape)(object)pRowTitleInfo);
                    // These title nodes are attached after the push, so they are not counted in
                    // x2LbQ.
                    pRowTree
                        .addToLeaf(pRowNode);
                }
            }
        }

        else
        {
            OZList<OZXCrossNode> pArrayOfRowChildren
                = parent.XOabq();
            int size
                = parent.XQabq();

            // Nodes with X6abq false are only passed through: each child recurses with its own
            // XYabq as titleID. The titleID of the first call therefore matters only if the
            // starting node itself has X6abq set.
            for (int i = 0; i < size; i++)
            {
                OZXCrossNode pRowChild
                    = pArrayOfRowChildren
                        .@get(i);

                rowVTadd(pRowTree, pRowChild, pRowChild.XYabq());
            }
        }
    }

    // Add title(s) to column tree
	//
    private void colVTadd(ChatTree pColTree, OZXCrossNode parent, int titleID)
    {
        // Column counterpart of rowVTadd: counts into x3LbQ and records in xXLbQ for the column
        // cursor x5LbQ. It adds value-title nodes only when xNLbQ and x4KbQ are both true.
        pColTree.setCurNode(parent);
        if (pColTree.Xcnbq().X6abq())
        {
            x3LbQ++;
            xXLbQ
                .push(pColTree.Xcnbq());

            if (xNLbQ
                && x4KbQ)
            {
                for (int i = 0; i < xsLbQ; i++)
                {
                    OZXCrossNode pColNode
                        = new OZXCrossNode("", -1,
                            pColTree.Xcnbq().XPabq());

                    pColNode.setParent(parent);
                    pColNode.setNodeType(3);
                    OZCBaseComponent pColTitleInfo
                        = xxLbQ
                            .@get(titleID)
                                .@get(i)
                                    .copyMe();
                    pColTitleInfo
                        .setOwner(xncbQ);
                    pColNode
                        .setNodeLabel(
                            (OZCrossTabShape)(object)pColTitleInfo);
                    pColTree
                        .addToLeaf(pColNode);
                }
            }
        }

        else
        {
            OZList<OZXCrossNode> pArrayOfColChildren
                = parent.XOabq();
            int size
                = parent.XQabq();

            for (int i = 0; i < size; i++)
            {
                OZXCrossNode pColChild
                    = pArrayOfColChildren
                        .@get(i);

                colVTadd(pColTree, pColChild, pColChild.XYabq());
            }
        }
    }

    /// <summary>
    /// Adds one summary node for each of currentPivot's XIhbq entries whose type matches the bPre
    /// pass. Each node has type 2, caption "%^summary^%" and index -1, and is attached through
    /// pTree.addToChild after the caller has made parent current. bPre true takes types starting
    /// with "PRE" in any case; false takes the rest. The tree builders call it with true before a
    /// level's value nodes and with false after them.
    /// </summary>
    void processTreeMaking(ChatTree pTree, zZmZ currentPivot, OZXCrossNode parent, bool bPre)
    {
        int nNumberOfTitle
            = currentPivot.XIhbq();

        for (int i = 0; i < nNumberOfTitle; i++)
        {
            // Compares the first three characters case-insensitively, then compares that boolean
            // with bPre, so one condition serves both passes.
            if (zyuZ
                    .CompareNoCase(
                        zyuZ
                            .substr(
                                currentPivot.XXabq(),
                                0,
                                3), "PRE") == 0 == bPre)
            {
                OZXCrossNode psumNode
                    = new OZXCrossNode("%^summary^%", -1,
                        parent.XPabq());

                psumNode
                    .setParent(parent);
                psumNode
                    .setNodeType(2);
                // Stores the type with any "PRE" prefix; makeSummaryCellPhase3 removes such a
                // prefix from the types it receives.
                psumNode
                    .setSummaryType(currentPivot.XXabq());
                psumNode
                    .setTitleID(currentPivot.XKhbq());
                OZCBaseComponent pSumTitle
                    = currentPivot
                        .XJhbq()
                            .copyMe();
                pSumTitle
                    .setOwner(xncbQ);
                psumNode
                    .setNodeLabel(
                        (OZCrossTabShape)(object)pSumTitle);
                psumNode
                    .setForceNewPage(currentPivot.X9Kq());
                psumNode
                    .setInvisible(currentPivot.X4abq());
                psumNode
                    .setForceNewPageByPivot(currentPivot.X2abq());
                pTree
                    .addToChild(psumNode);
            }

            // Called on every pass, whether or not a node was added. The reads above take no loop
            // index, so moving on to the next entry rests on this call.
            currentPivot
                .XLhbq();
        }
    }
    //============================================================================================

    //============================================================================================
    // Row Tree Making
	//
    private bool rowTreeMaking(ChatTree pRowTree, int curDepth, int depth,
        OZCIntSearchKey search, OZXCrossNode parent)
    {
        // Checked at every level, so a stopped bind (xmjbQ.xKVbQ) aborts the whole recursion by
        // exception rather than by return value.
        if (xmjbQ.xKVbQ)
        {
            throw new OZBindStoppedException();
        }

        // curDepth arrives as the parent's level and is raised first, so a top call with -1 works
        // on level 0. Level 0 reads slot 0 unfiltered, and an empty result fails the build. Deeper
        // levels read slot curDepth filtered by search, which holds the child index chosen at each
        // ancestor level.
        curDepth++;

        OZCBaseComponent pTitleInfo;
        OZXCrossNode pNode
            = null;
        OZList<String> captions
            = new OZList<String>();
        IntArray positions
            = new IntArray();

        if (curDepth < 1)
        {
            xCLbQ
                .getkeysNDSIndex(
                    0, captions, positions);

            if (captions
                    .size() == 0)
            {
                return false;
            }
        }
        else
        {
            xCLbQ
                .getkeysNDSIndex_int(curDepth, captions, positions, search);
        }

        // Row pivots are indexed by level, so depth must not exceed the last index of xnLbQ.
        zZmZ pCurrentPivot = xnLbQ
            .@get(curDepth);

        bool bMergeAddingPre = false;

        int childrenCount
            = captions
                .size();

        if (childrenCount == 1)
        {
            // With exactly one caption, both summary passes are suppressed when the pivot's XOhbq
            // is true. They are also suppressed when xaMbQ is set, parent's X7abq is false and
            // parent's XSabq equals that single caption. Because && binds tighter than ||, XOhbq
            // alone is enough.
            if (pCurrentPivot
                    .XOhbq() || !parent.X7abq()
                    && parent.XSabq().CompareTo(captions.@get(0)) == 0
                && xaMbQ)
            {
                bMergeAddingPre = true;
            }
        }

        pRowTree.setCurNode(parent);
        // Leading summaries are skipped when the pivot's type is "non" in any case, when its XNhbq
        // is true, or when the merge flag is set. The trailing pass after the loop uses the same
        // test.
        if (zyuZ
                .CompareNoCase(
                    pCurrentPivot.XXabq(),
                    "non") != 0
            && !pCurrentPivot.XNhbq()
            && !bMergeAddingPre)
        {
            processTreeMaking(
                pRowTree,
                pCurrentPivot,
                parent,
                true);
        }

        for (int i = 0; i < childrenCount; i++)
        {
            // Reset to parent for every child, because the previous iteration made its own node
            // current and the recursion moved it further.
            pRowTree.setCurNode(parent);
            // Each node takes its caption, its index i among its siblings and the matching entry
            // of positions.
            pNode
                = new OZXCrossNode(captions.@get(i), i, positions.@get(i));
            pNode
                .setParent(parent);
            pNode
                .setTitleID(pCurrentPivot.XEhbq());

            // A visible pivot labels its nodes with a copy of its own XFhbq template.
            if (!pCurrentPivot.X4abq())
            {
                pTitleInfo
                    = pCurrentPivot
                        .XFhbq()
                            .copyMe();
                pTitleInfo
                    .setOwner(xncbQ);
                pNode
                    .setNodeLabel(
                        (OZCrossTabShape)(object)pTitleInfo);
            }

            // Invisible pivot
			// 
			// Show not a invisible pivot title, BUT show a visible title preceding 
            else {	
                // The scan starts at the last row pivot, not at curDepth, and stops at the first
                // visible one, leaving i2 at its index or at -1. E.g. for row pivots visible,
                // invisible, invisible, i2 ends at 0. If all three are invisible it ends at -1,
                // and the column pivots are scanned the same way.
                int i2
                    = xqLbQ - 1;
                for (int i3
                    = xqLbQ - 1; i3 >= 0; i3--)
                {
                    if (!xnLbQ
                            .@get(i3).X4abq())
                    {
                        break;
                    }
                    i2--;
                }

                if (i2 >= 0)
                {
                    pTitleInfo
                        = xnLbQ
                            .@get(i2)
                                .XFhbq()
                                    .copyMe();
                    pTitleInfo
                        .setOwner(xncbQ);
                    pNode
                        .setNodeLabel(
                            (OZCrossTabShape)(object)pTitleInfo);
                }

                else
                {
                    i2
                        = xrLbQ - 1;
                    for (int i3
                        = xrLbQ - 1; i3 >= 0; i3--)
                    {
                        if (!xoLbQ
                                .@get(i3).X4abq())
                        {
                            break;
                        }

                        i2--;
                    }

                    // The error is sent and false returned only when every row and every column
                    // pivot is invisible. The nested call's result is not read, so this false
                    // reaches the caller only from the top level.
                    if (i2 < 0)
                    {
                        zyuZ.SEND_ERROR("ERROR: " +
                                    "Row and Column Pivots are all INVISIBLE !!");
                        return false;
                    }

                    else
                    {
                        pTitleInfo
                            = xoLbQ
                                .@get(i2)
                                    .XFhbq()
                                        .copyMe();
                        pTitleInfo
                            .setOwner(xncbQ);
                        pNode
                            .setNodeLabel(
                                (OZCrossTabShape)(object)pTitleInfo);
                    }
                }
            }

            // Paging and visibility flags come from this level's pivot whichever title was chosen.
            // A node labelled with another pivot's title still keeps its own pivot's invisible
            // flag.
            pNode
                .setForceNewPage(
                    pCurrentPivot.X9Kq());
            pNode
                .setInvisible(
                    pCurrentPivot.X4abq());
            pNode
                .setForceNewPageByPivot(
                    pCurrentPivot.X2abq());
            pRowTree
                .addToChild(pNode);

            // Made current so the recursive call builds the next level under this node.
            pRowTree
                .setCurNode(pNode);

            // depth is the last level to build, counted from 0; e.g. depth 2 gives three levels.
            // At level 0 the search key is cleared before each child, so whatever the caller
            // passed in is discarded.
            if (curDepth < depth)
            {
                if (curDepth < 1)
                {
                    search
                        .clear();
                }

                // The sibling index i, not its key position, goes into this level's slot. It is
                // removed after the recursion so the next sibling's subtree is not filtered by it.
                search
                    .@add(i, curDepth);

                rowTreeMaking(
                    pRowTree,
                    curDepth,
                    depth,
                    search,
                    pNode);

                search
                    .@remove(curDepth);
            }
        }

        // parent is made current again so the trailing summaries attach under it after its value
        // nodes.
        pRowTree
            .setCurNode(parent);
        if (zyuZ
                .CompareNoCase(
                    pCurrentPivot.XXabq(),
                    "non") != 0
            && !pCurrentPivot.XNhbq()
            && !bMergeAddingPre)
        {
            processTreeMaking(
                pRowTree,
                pCurrentPivot,
                parent,
                false);
        }

        // true means the level was built. false comes only from an empty level 0 or from the
        // all-invisible case.
        return true;
    }
    //============================================================================================

    //============================================================================================
    // Col Tree Making
	//
    private bool colTreeMaking(ChatTree pColTree, int curDepth, int depth,
        OZCIntSearchKey search, OZXCrossNode parent)
    {
        if (xmjbQ.xKVbQ)
        {
            throw new OZBindStoppedException();
        }

        // Column counterpart of rowTreeMaking. Pivots come from xoLbQ, and the key slots follow
        // the xqLbQ row slots: level 0 reads slot xqLbQ and deeper levels read xqLbQ + curDepth.
        curDepth++;

        OZCBaseComponent pTitleInfo;
        OZXCrossNode pNode
            = null;
        OZList<String> captions
            = new OZList<String>();
        IntArray positions
            = new IntArray();

        if (curDepth < 1)
        {
            xCLbQ
                .getkeysNDSIndex(
                    xqLbQ, captions, positions);

            if (captions
                    .size() == 0)
            {
                return false;
            }
        }
        else
        {
            // E.g. with 2 row slots, column level 1 filters slot 3.
            xCLbQ
                .getkeysNDSIndex_int(
                    xqLbQ + curDepth,
                    captions,
                    positions,
                    search);
        }

        zZmZ pCurrentPivot
            = xoLbQ
                .@get(curDepth);

        bool bMergeAddingPre = false;

        int childrenCount
            = captions
                .size();

        if (childrenCount == 1)
        {
            if (pCurrentPivot
                    .XOhbq() || !parent.X7abq()
                    && parent.XSabq().CompareTo(captions.@get(0)) == 0
                && xaMbQ)
            {
                bMergeAddingPre = true;
            }
        }

        pColTree
            .setCurNode(parent);
        if (zyuZ
                .CompareNoCase(
                    pCurrentPivot.XXabq(),
                    "non") != 0
            && !pCurrentPivot.XNhbq()
            && !bMergeAddingPre)
        {
            processTreeMaking(
                pColTree,
                pCurrentPivot,
                parent,
                true);
        }

        for (int i = 0; i < childrenCount; i++)
        {
            pColTree
                .setCurNode(parent);
            pNode
                = new OZXCrossNode(captions.@get(i), i, positions.@get(i));
            pNode
                .setParent(parent);
            pNode
                .setTitleID(pCurrentPivot.XEhbq());

            if (!pCurrentPivot.X4abq())
            {
                pTitleInfo
                    = pCurrentPivot
                        .XFhbq()
                            .copyMe();
                pTitleInfo
                    .setOwner(xncbQ);
                pNode
                    .setNodeLabel(
                        (OZCrossTabShape)(object)pTitleInfo);
            }

            else
            {
                // For an invisible column pivot, the column pivots are scanned first, from the
                // last one down, then the row pivots. E.g. column pivots invisible, visible give
                // i2 = 1.
                int i2
                    = xrLbQ - 1;
                for (int i3
                    = xrLbQ - 1; i3 >= 0; i3--)
                {
                    if (!xoLbQ
                            .@get(i3).X4abq())
                    {
                        break;
                    }
                    i2--;
                }

                if (i2 >= 0)
                {
                    pTitleInfo
                        = xoLbQ
                            .@get(i2)
                                .XFhbq()
                                    .copyMe();
                    pTitleInfo
                        .setOwner(xncbQ);
                    pNode
                        .setNodeLabel(
                            (OZCrossTabShape)(object)pTitleInfo);
                }

                else
                {
                    i2
                        = xqLbQ - 1;
                    for (int i3
                        = xqLbQ - 1; i3 >= 0; i3--)
                    {
                        if (!xnLbQ
                                .@get(i3).X4abq())
                        {
                            break;
                        }

                        i2--;
                    }

                    if (i2 < 0)
                    {
                        zyuZ
                            .SEND_ERROR("ERROR: " +
                                "Row and Column Pivots are all INVISIBLE !!");
                        return false;
                    }

                    else
                    {
                        pTitleInfo
                            = xnLbQ
                                .@get(i2)
                                    .XFhbq()
                                        .copyMe();
                        pTitleInfo
                            .setOwner(xncbQ);
                        pNode
                            .setNodeLabel(
                                (OZCrossTabShape)(object)pTitleInfo);
                    }
                }
            }

            pNode
                .setForceNewPage(
                    pCurrentPivot.X9Kq());
            pNode
                .setInvisible(
                    pCurrentPivot.X4abq());
            pNode
                .setForceNewPageByPivot(
                    pCurrentPivot.X2abq());
            pColTree
                .addToChild(pNode);

            pColTree
                .setCurNode(pNode);

            if (curDepth < depth)
            {
                // Tests curDepth == 0 where the row version tests curDepth < 1. The two agree for
                // a top call of -1, since curDepth is then at least 0 after the increment.
                if (curDepth == 0)
                {
                    search
                        .clear();
                }

                // Column search entries use the offset slot and are removed again after the
                // recursion.
                search
                    .@add(i, xqLbQ + curDepth);

                colTreeMaking(
                    pColTree,
                    curDepth,
                    depth,
                    search,
                    pNode);

                search
                    .@remove(xqLbQ + curDepth);
            }
        }

        pColTree
            .setCurNode(parent);
        if (zyuZ
                .CompareNoCase(
                    pCurrentPivot.XXabq(),
                    "non") != 0
            && !pCurrentPivot.XNhbq()
            && !bMergeAddingPre)
        {
            processTreeMaking(
                pColTree,
                pCurrentPivot,
                parent,
                false);
        }

        return true;
    }
    //============================================================================================

    //============================================================================================
    // Make Value Cell
    //
	private void makeValueCell(ChatTree pRowTree, ChatTree pColTree)
    {
        // Capacity is rows × columns × value slots; e.g. 3 row nodes, 4 column nodes and 2 values
        // give 24. x2LbQ and x3LbQ must already have been counted by rowVTadd and colVTadd.
        xVLbQ
            = new OZList<CrossTabLabel>(x2LbQ * x3LbQ * xsLbQ);
        // x4LbQ and x5LbQ are the row and column cursors into xWLbQ, xXLbQ and the cell index. The
        // walks below advance them, and every cell builder reads them.
        x4LbQ = 0;
        x5LbQ = 0;

        OZXCrossNode pRowCurNode, pRowChild;
        OZList<OZXCrossNode> pArrayOfRowChildren;
        // Both keys hold Xa2q slots. dataKey is shared by the whole walk and each slot is
        // overwritten whenever the walk reaches that level. The search key is rebuilt per branch.
        OZCIntDataKey dataKey
            = new OZCIntDataKey(Xa2q());
        OZCIntSearchKey searchKey
            = new OZCIntSearchKey(Xa2q());

        // Only the root's children are handled here. Deeper rows go through rowCellMaking, which
        // repeats the same handling one level down.
        pRowTree
            .setCurNode(pRowTree.Xdnbq());
        pRowCurNode
            = pRowTree.Xcnbq();

        int depth = 0;
        pArrayOfRowChildren
            = pRowTree.XOabq();
        {
            int size
                = pRowTree.XQabq();

            for (int i = 0; i < size; i++)
            {
                searchKey
                    .clear();

                pRowTree
                    .setCurNode(pRowCurNode);
                pRowChild
                    = pArrayOfRowChildren.@get(i);
                // The row's XRabq goes into data slot 0 before the X6abq test, so it is present
                // for both value rows and summary rows.
                dataKey
                    .@add(pRowChild.XRabq(), depth);

                if (pRowChild.X6abq())
                {
                    // XUabq equal to 1 marks a plain value row: its slot is added to the search
                    // key too, and the columns are walked for exact cells. Any other value sends
                    // the row to makeSummaryCell with its XXabq as the type, and the search key
                    // leaves this level's slot out.
                    if (pRowChild
                            .XUabq() == 1)
                    {
                        searchKey
                            .@add(pRowChild.XRabq(), depth);

                        makeValueCellPhase2(pColTree, dataKey,
                                searchKey, pRowChild.XYabq());
                    }

                    else
                    {
                        makeSummaryCell(pColTree, searchKey, pRowChild.XYabq(),
                            pRowChild.XXabq());
                    }

                    // After each X6abq row of either kind, the row cursor moves on and the column
                    // cursor restarts at 0. E.g. the third such row writes from index 2 × x3LbQ ×
                    // xsLbQ.
                    x4LbQ++;
                    x5LbQ = 0;
                }

                else
                {
					// Row chain making
					
                    searchKey
                        .@add(pRowChild
                            .XRabq(), depth);

                    // A row node without X6abq adds its slot to the search key and hands its
                    // children to rowCellMaking at depth 0, which raises it to 1 for them.
                    rowCellMaking(pRowTree, pColTree, depth,
                        dataKey, searchKey, pRowChild);
                }
            }
        }
    }

    //============================================================================================
    // Make Value Cell - Only For Data(Not a Summary Cell)
    // get Col Leaf Summary Info
    //
    private void makeValueCellPhase2(ChatTree pColTree,
        OZCIntDataKey dataKey, OZCIntSearchKey searchKey,
        int rowTitleID)
    {
        OZXCrossNode pColCurNode, pColChild;
        OZList<OZXCrossNode> pArrayOfColChildren
            = new OZList<OZXCrossNode>();

        // Walks the column tree from its root for one value row. Column slots in both keys are
        // offset by xqLbQ, so top-level columns write slot xqLbQ.
        pColTree
            .setCurNode(pColTree.Xdnbq());
        pColCurNode
            = pColTree.Xcnbq();

        int depth = 0;
        pArrayOfColChildren
            = pColTree.XOabq();
        {
            int size
                = pColTree.XQabq();

            for (int i = 0; i < size; i++)
            {
                // Each column child gets its own copy of the row's search key, so slots added for
                // one column branch never leak into its siblings.
                OZCIntSearchKey searchKeyPhase2
                    = searchKey.copyMe();

                pColTree
                    .setCurNode(pColCurNode);
                pColChild
                    = pArrayOfColChildren.@get(i);
                dataKey
                    .@add(pColChild.XRabq(), xqLbQ + depth);

                if (pColChild.X6abq())
                {
                    // A plain value column leads to an exact lookup with the full dataKey. A
                    // summary column aggregates with the row side passed as "nor" and the column's
                    // XXabq as its type, using a search key without this column's slot.
                    if (pColChild.XUabq() == 1)
                    {
                        makeValueCellPhase3(dataKey, rowTitleID,
                            pColChild.XYabq());
                    }

                    else
                    {
                        makeSummaryCellPhase3(searchKeyPhase2, rowTitleID,
                            pColChild.XYabq(), "nor",
                            pColChild.XXabq());
                    }

                    // Advances once per column node with X6abq true, in the same depth-first order
                    // colVTadd used to record them in xXLbQ.
                    x5LbQ++;
                }

                else
                {
                    searchKeyPhase2
                        .@add(pColChild.XRabq(), xqLbQ + depth);

                    colCellMaking(pColTree, depth, dataKey, searchKeyPhase2,
                        pColChild, rowTitleID);
                }
            }
        }
    }

    //============================================================================================
    // Make Value Cell - Only For Data(Not a Summary Cell)
    // make Cell Grid Final Step
    //
    private void makeValueCellPhase3(OZCIntDataKey dataKey,
        int rowTitleID, int colTitleID)
    {
        OZCBaseComponent pCellInfo;

        OZList<String> brokenCaptionList
            = new OZList<String>();

        String strCaption,
            strHolder,
            strFinal;

        // init2 is given the full dataKey, and its result chooses between an empty cell set and
        // one filled from xCLbQ. The get_String and get_double reads below follow it with no key
        // of their own.
        bool bExists
            = xCLbQ
                .init2(dataKey);

        // With no record, each of the xsLbQ value slots still gets a label marked blank and NULL,
        // so the grid has no gaps. Blank type 6 shows "0", 7 shows "-", and any other type an
        // empty caption.
        if (!bExists)
        {
            // Slot i of the current cell goes to index x3LbQ·xsLbQ·x4LbQ + xsLbQ·x5LbQ + i. E.g. 4
            // columns, 2 values, row 1, column 2, value 1 gives 8 + 4 + 1 = 13.
            for (int i = 0; i < xsLbQ; i++)
            {
                pCellInfo
                    = xyLbQ
                        .@get(rowTitleID)
                            .@get(colTitleID)
                                .@get(i).copyMe();

                pCellInfo
                    .setOwner(xncbQ);

                ((CrossTabLabel)(object)pCellInfo)
                    .rowCell = xWLbQ
                                .GetAt(x4LbQ);
                ((CrossTabLabel)(object)pCellInfo)
                    .colCell = xXLbQ
                                .GetAt(x5LbQ);

                ((CrossTabLabel)(object)pCellInfo)
                    .setDataKey(dataKey, xqLbQ);
                ((CrossTabLabel)(object)pCellInfo)
                    .setDataRowIndex(0);
                ((CrossTabLabel)(object)pCellInfo)
                    .setVKey(i);
                ((CrossTabLabel)(object)pCellInfo)
                    .setDataKeyLength(Xa2q());
                ((CrossTabLabel)(object)pCellInfo)
                    .setCtData(xCLbQ);
                ((CrossTabLabel)(object)pCellInfo)
                    .setIsBlank(true);
                if (((CrossTabLabel)(object)pCellInfo)
                        .getBlankType()
                            == 6)
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption2("0");
                }

                else if (((CrossTabLabel)(object)pCellInfo)
                        .getBlankType()
                            == 7)
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption2("-");
                }

                else
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption2("");
                }

                // Prepared empty cell
                ((CrossTabLabel)(object)pCellInfo)
                    .setIsNULL(true);

                // to array
                xVLbQ
                    .@set(x3LbQ * xsLbQ * x4LbQ
                            + xsLbQ * x5LbQ + i,
                                (CrossTabLabel)(object)pCellInfo);
            }

            // Returning here skips the data path below.
            return;
        }

        // Each value column i of the record becomes one label. The data row index is read from
        // column xsLbQ, just past value columns 0 to xsLbQ-1, and truncated to int.
        for (int i = 0; i < xsLbQ; i++)
        {
            pCellInfo = xyLbQ
                    .@get(rowTitleID)
                        .@get(colTitleID)
                            .@get(i).copyMe();

            pCellInfo
                .setOwner(xncbQ);

            ((CrossTabLabel)(object)pCellInfo)
                .rowCell = xWLbQ
                            .GetAt(x4LbQ);
            ((CrossTabLabel)(object)pCellInfo)
                .colCell = xXLbQ
                            .GetAt(x5LbQ);

            ((CrossTabLabel)(object)pCellInfo)
                .setDataKey(dataKey, xqLbQ);
            ((CrossTabLabel)(object)pCellInfo)
                .setDataRowIndex(
                    (int)xCLbQ.get_double(xsLbQ));
            ((CrossTabLabel)(object)pCellInfo)
                .setCtData(xCLbQ);

            // Get a caption for each summary column
            strCaption
                = xCLbQ.get_String(i);
            // if virtual null cell
            if (JavaStringMethods
                .equals(
                    strCaption,
                    "^%OZ_VIRTUAL_NULL$#"))
            {
                ((CrossTabLabel)(object)pCellInfo)
                    .setVKey(i);
                ((CrossTabLabel)(object)pCellInfo)
                    .setDataKeyLength(Xa2q());
                ((CrossTabLabel)(object)pCellInfo)
                    .setCtData(xCLbQ);
                ((CrossTabLabel)(object)pCellInfo)
                    .setIsNULL(true);
                // A virtual-null value is shown by Xfebq: 1 gives "null data", 6 gives "0", 7
                // gives "-", and any other value an empty caption. This branch reads Xfebq, while
                // the missing-record branch reads getBlankType.
                if (((CrossTabLabel)(object)pCellInfo)
                        .Xfebq()
                            == 1)
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption2("null data");
                }

                else if (((CrossTabLabel)(object)pCellInfo)
                        .Xfebq()
                            == 6)
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption2("0");
                }

                else if (((CrossTabLabel)(object)pCellInfo)
                        .Xfebq()
                            == 7)
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption2("-");
                }

                else
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption2("");
                }
            }

            else
            {
                // break string whenever '\n' letter is appeared
                brokenCaptionList
                    .clear();
                // Multi-line values are split on "\n". Each piece is passed through setCaption and
                // read back with getCaption, so the label's own caption handling applies line by
                // line. E.g. "12\n34" gives two formatted lines rejoined with one newline.
                StringTokenizer e
                    = new StringTokenizer(strCaption, "\n");
                while (e.XNnq())
                {
                    String s
                        = e.XQnq();
                    brokenCaptionList
                        .@add(s);
                }

                // strFinal collects the formatted text. setCaption3 receives it with true only
                // when there was exactly one piece.
                strFinal
                    = "";
                // If the tokenizer yields no piece, the whole string goes through setCaption once.
                if (brokenCaptionList
                        .GetCount() == 0)
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setCaption(strCaption);
                    strFinal
                        += ((CrossTabLabel)(object)pCellInfo)
                            .getCaption();
                }

                else
                {
                    for (int j = 0;
                            j < brokenCaptionList.GetCount(); j++)
                    {
                        strHolder
                            = brokenCaptionList[j];
                        ((CrossTabLabel)(object)pCellInfo)
                            .setCaption(strHolder);
                        strFinal
                            += ((CrossTabLabel)(object)pCellInfo)
                                .getCaption();
                        // No newline is added after the last piece.
                        if (j + 1 < brokenCaptionList.GetCount())
                        {
                            strFinal += "\n";
                        }
                    }
                }

                ((CrossTabLabel)(object)pCellInfo)
                    .setVKey(i);
                ((CrossTabLabel)(object)pCellInfo)
                    .setDataKeyLength(Xa2q());
                ((CrossTabLabel)(object)pCellInfo)
                    .setCtData(xCLbQ);
                ((CrossTabLabel)(object)pCellInfo)
                    .setCaption3(strFinal,
                    brokenCaptionList.GetCount() == 1);
            }

            // to array
            xVLbQ
                .@set(x3LbQ * xsLbQ * x4LbQ
                        + xsLbQ * x5LbQ + i,
                            (CrossTabLabel)(object)pCellInfo);
        }
    }
    //============================================================================================

    //============================================================================================
    // Row Cell Making
    //
    private void rowCellMaking(ChatTree pRowTree, ChatTree pColTree,
        int curDepth, OZCIntDataKey dataKey,
        OZCIntSearchKey searchKey, OZXCrossNode parent)
    {
        // Recursive part of the row walk begun in makeValueCell. curDepth is raised so children
        // write data slot and search slot curDepth; e.g. children of a top-level row use slot 1.
        curDepth++;

        OZXCrossNode pRowChild;
        OZList<OZXCrossNode> pArrayOfRowChildren
            = parent.XOabq();
        int size = parent.XQabq();

        for (int i = 0; i < size; i++)
        {
            // Each child starts from its own copy of the search key, so a sibling's slot never
            // carries over. dataKey is not copied; its slot is simply overwritten.
            OZCIntSearchKey searchKeyPhase2
                = searchKey.copyMe();

            pRowTree
                .setCurNode(parent);
            pRowChild
                = pArrayOfRowChildren.@get(i);
            dataKey
                .@add(pRowChild.XRabq(), curDepth);

            // Same handling as makeValueCell. Plain rows add their slot and walk the columns,
            // summary rows aggregate without it, and either way x4LbQ advances and x5LbQ restarts.
            if (pRowChild.X6abq())
            {
                if (pRowChild
                        .XUabq() == 1)
                {
                    searchKeyPhase2
                        .@add(pRowChild.XRabq(), curDepth);

                    makeValueCellPhase2(pColTree, dataKey,
                        searchKeyPhase2, pRowChild.XYabq());
                }

                else
                {
                    makeSummaryCell(pColTree, searchKeyPhase2,
                            pRowChild.XYabq(), pRowChild.XXabq());
                }

                x4LbQ++;
                x5LbQ = 0;
            }

            else
            {
                searchKeyPhase2
                    .@add(pRowChild.XRabq(), curDepth);

                rowCellMaking(pRowTree, pColTree, curDepth,
                    dataKey, searchKeyPhase2, pRowChild);
            }
        }
    }
    //============================================================================================

    //============================================================================================
    // Col Cell Making
    //
    private void colCellMaking(ChatTree pColTree,
        int curDepth, OZCIntDataKey dataKey,
        OZCIntSearchKey searchKey, OZXCrossNode parent,
        int rowTitleID)
    {
        // Recursive part of the column walk for one value row. Children use slot xqLbQ + curDepth;
        // e.g. with 2 row slots, children of a top-level column write slot 3.
        curDepth++;

        OZXCrossNode pColChild;
        OZList<OZXCrossNode> pArrayOfColChildren
            = parent.XOabq();
        int size = parent.XQabq();

        for (int i = 0; i < size; i++)
        {
            OZCIntSearchKey searchKeyPhase2
                = searchKey.copyMe();

            pColTree
                .setCurNode(parent);
            pColChild
                = pArrayOfColChildren.@get(i);
            dataKey
                .@add(pColChild.XRabq(), xqLbQ + curDepth);

            // Same rules as makeValueCellPhase2: an exact cell when XUabq is 1, otherwise an
            // aggregate with row type "nor". x5LbQ advances for each X6abq column either way.
            if (pColChild.X6abq())
            {
                if (pColChild.XUabq() == 1)
                {
                    makeValueCellPhase3(dataKey,
                            rowTitleID, pColChild.XYabq());
                }

                else
                {
                    makeSummaryCellPhase3(searchKeyPhase2,
                        rowTitleID, pColChild
                                    .XYabq(), "nor",
                        pColChild.XXabq());
                }

                x5LbQ++;
            }

            else
            {
                searchKeyPhase2
                    .@add(pColChild.XRabq(), xqLbQ + curDepth);

                colCellMaking(pColTree, curDepth,
                    dataKey, searchKeyPhase2, pColChild,
                    rowTitleID);
            }
        }
    }
    //============================================================================================

    //============================================================================================
    // Make Summary Cell
    // get Col Leaf Summary Info
    //
    private void makeSummaryCell(ChatTree pColTree, 
        OZCIntSearchKey searchKey, int rowTitleID,
        String rowSummaryType)
    {
        // Walks the column tree for one summary row. No dataKey is built, because every cell here
        // is an aggregate over the search key. That key holds the row path without the summary
        // row's own slot, plus the column path.
        pColTree.setCurNode(pColTree.Xdnbq());
        OZXCrossNode pColCurNode
            = pColTree.Xcnbq();
        OZXCrossNode pColChild;
        OZList<OZXCrossNode> pArrayOfColChildren
            = new OZList<OZXCrossNode>();

        int depth = 0;
        pArrayOfColChildren
            = pColTree.XOabq();
        {
            int size
                = pColTree.XQabq();

            for (int i = 0; i < size; i++)
            {
                OZCIntSearchKey searchKeyPhase2
                    = searchKey.copyMe();

                pColTree
                    .setCurNode(pColCurNode);
                pColChild
                    = pArrayOfColChildren.@get(i);

                if (pColChild.X6abq())
                {
                    // Col Summary Type is NONE
                    if (pColChild.XUabq() == 1)
                    {
                        // A plain column adds its slot and passes "nor" as its type, leaving the
                        // choice to the priority rules in makeSummaryCellPhase3.
                        searchKeyPhase2
                            .@add(pColChild.XRabq(), xqLbQ + depth);

                        makeSummaryCellPhase3(searchKeyPhase2, rowTitleID,
                            pColChild.XYabq(), rowSummaryType,
                            "nor");
                    }

                    // Col Summary Type is non NONE
                    else
                    {
                        // A summary column adds no slot and passes its own XXabq. Both types then
                        // reach makeSummaryCellPhase3, where the label's pivot summary type and
                        // getRowPriority pick one.
                        makeSummaryCellPhase3(searchKeyPhase2, rowTitleID,
                            pColChild.XYabq(), rowSummaryType,
                            pColChild.XXabq());
                    }

                    // Advances once per X6abq column, keeping the cell index in step with
                    // makeValueCellPhase2 for plain rows.
                    x5LbQ++;
                }

                else
                {
                    searchKeyPhase2
                        .@add(pColChild.XRabq(), xqLbQ + depth);

                    // Deeper columns continue in makeSummaryCellPhase2 with depth 0, which it
                    // raises to 1.
                    makeSummaryCellPhase2(pColTree, depth,
                            searchKeyPhase2, pColChild,
                                rowTitleID, rowSummaryType);
                }
            }
        }
    }
    //============================================================================================

    //============================================================================================
    // Make Summary Cell - Only For Summary
    // get Col Leaf Summary Info
    //
    private void makeSummaryCellPhase2(ChatTree pColTree,
        int curDepth, OZCIntSearchKey searchKey,
        OZXCrossNode parent, int rowTitleID,
        String rowSummaryType)
    {
        // Recursive column walk for a summary row. It differs from colCellMaking only in writing
        // no dataKey and in sending plain columns to an aggregate rather than an exact lookup.
        curDepth++;

        OZXCrossNode pColChild;
        OZList<OZXCrossNode> pArrayOfColChildren
            = parent.XOabq();
        int size = parent.XQabq();

        for (int i = 0; i < size; i++)
        {
            OZCIntSearchKey searchKeyPhase2
                = searchKey.copyMe();

            pColTree
                .setCurNode(parent);
            pColChild
                = pArrayOfColChildren.@get(i);

            if (pColChild.X6abq())
            {
                if (pColChild.XUabq() == 1)
                {
                    searchKeyPhase2
                        .@add(pColChild.XRabq(), xqLbQ + curDepth);

                    makeSummaryCellPhase3(searchKeyPhase2, rowTitleID,
                        pColChild.XYabq(), rowSummaryType,
                        "nor");
                }

                else
                {
                    makeSummaryCellPhase3(searchKeyPhase2, rowTitleID,
                        pColChild.XYabq(), rowSummaryType,
                        pColChild.XXabq());
                }

                x5LbQ++;
            }

            else
            {
                searchKeyPhase2
                    .@add(pColChild.XRabq(), xqLbQ + curDepth);

                makeSummaryCellPhase2(pColTree, curDepth,
                    searchKeyPhase2, pColChild, rowTitleID,
                    rowSummaryType);
            }
        }
    }

    //============================================================================================
    // Make Summary Cell - Only For Summary
    // make Cell Grid Final Step
    //
    private void makeSummaryCellPhase3(OZCIntSearchKey searchKey,
        int rowTitleID, int colTitleID,
        String rowST, String colST)
    {
        OZCBaseComponent pCellInfo;

        String strCaption = string.Empty;

        // A "PRE" prefix, matched in any case, is removed by keeping the last three characters;
        // e.g. "PREsum" becomes "sum". Types without the prefix pass unchanged.
        if (zyuZ
                .CompareNoCase(
                    zyuZ.substr(rowST, 0, 3), "PRE") == 0)
        {
            rowST
                = zyuZ.substr(rowST, JavaStringMethods
                                        .length(rowST) - 3, 3);
        }

        if (zyuZ
                .CompareNoCase(
                    zyuZ.substr(colST, 0, 3), "PRE") == 0)
        {
            colST
                = zyuZ.substr(colST, JavaStringMethods
                                        .length(colST) - 3, 3);
        }


        // Each value slot i gets its own label and its own aggregate over value column i. Results
        // are stored at the same index formula as exact cells.
        for (int i = 0; i < xsLbQ; i++)
        {
            pCellInfo
                = (CrossTabLabel)(object)xyLbQ
                    .@get(rowTitleID)
                        .@get(colTitleID)
                            .@get(i).copyMe();
            pCellInfo
                .setOwner(xncbQ);

            ((CrossTabLabel)(object)pCellInfo)
                .rowCell = xWLbQ
                            .GetAt(x4LbQ);
            ((CrossTabLabel)(object)pCellInfo)
                .colCell = xXLbQ
                            .GetAt(x5LbQ);

            ((CrossTabLabel)(object)pCellInfo)
                .setSearchKey(searchKey, xqLbQ);
            ((CrossTabLabel)(object)pCellInfo)
                .setCtData(xCLbQ);
            // int.MinValue marks that no aggregate has reported a row. A MinValue or MaxValue left
            // after the calls is handled below as no data row.
            int nDisplayedRow
                = int.MinValue;

            // Precedence: a non-zero pivot summary type on the label wins. Otherwise, with
            // getRowPriority true, rowST decides and colST is consulted only when rowST is "nor".
            // Without it, colST decides and rowST is consulted only when colST is "nor".
            if (((CrossTabLabel)(object)pCellInfo)
                    .getPivotSummaryType()
                != 0)
            {
                // Case 1 calls OZsum_int, 2 OZmax_int, 3 OZmin_int and 4 OZave_int. Any other
                // non-zero value calls no aggregate.
                switch (((CrossTabLabel)(object)pCellInfo)
                            .getPivotSummaryType())
                {
                case 1 :
                    strCaption
                        = xCLbQ.OZsum_int(
                            i, searchKey,
                            	ref nDisplayedRow);
                    break;

                case 2 :
                    strCaption
                        = xCLbQ.OZmax_int(
                            i, searchKey,
                            	ref nDisplayedRow);
                    break;

                case 3 :
                    strCaption
                        = xCLbQ.OZmin_int(
                            i, searchKey,
                            	ref nDisplayedRow);
                    break;

                case 4 :
                    strCaption
                        = xCLbQ.OZave_int(
                            i, searchKey,
                            	ref nDisplayedRow);
                    break;

                default :
                    break;
                }
            }

            else if (((CrossTabLabel)(object)pCellInfo)
                    .getRowPriority())
            {
                // Matching is case-insensitive. E.g. rowST "sum" aggregates whatever colST is,
                // while rowST "nor" with colST "max" calls OZmax_int.
                if (zyuZ
                        .CompareNoCase(
                            rowST, "sum") == 0)    // sum : Summary type is Sum
				{
                    strCaption
                        = xCLbQ.OZsum_int(i, searchKey,
                            ref nDisplayedRow);
				}
                else if (zyuZ
                        .CompareNoCase(rowST, "avg") == 0) // avg : Summary type is Average
                {
                    strCaption
                        = xCLbQ.OZave_int(i, searchKey,
                            ref nDisplayedRow);
                }
                else if (zyuZ
                        .CompareNoCase(rowST, "max") == 0) // max : Summary type is maximum
                {
                    strCaption
                        = xCLbQ.OZmax_int(i, searchKey,
                            ref nDisplayedRow);
                }
                else if (zyuZ
                        .CompareNoCase(rowST, "min") == 0) // min : Summary type is minimum
                {
                    strCaption
                        = xCLbQ.OZmin_int(i, searchKey,
                            ref nDisplayedRow);
                }

                else if (zyuZ
                        .CompareNoCase(rowST, "nor") == 0) // priority is col pivot - [ NOR, NOR ]
                {
                    if (zyuZ
                            .CompareNoCase(
                                colST, "sum") == 0)
                    {
                        strCaption
                            = xCLbQ.OZsum_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else if (zyuZ
                            .CompareNoCase(colST, "avg") == 0)
                    {
                        strCaption
                            = xCLbQ.OZave_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else if (zyuZ
                            .CompareNoCase(colST, "max") == 0)
                    {
                        strCaption
                            = xCLbQ.OZmax_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else if (zyuZ
                            .CompareNoCase(colST, "min") == 0)
                    {
                        strCaption
                            = xCLbQ.OZmin_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else
                    {
                        // No aggregate was called, so nDisplayedRow keeps int.MinValue and this
                        // empty caption ends in the blank branch below, not the NULL one.
                        strCaption
                            = string.Empty;
                    }
                }

                else
                {
                    strCaption
                        = string.Empty;
                }
            }

            else
            {
                // Without row priority, colST is checked first, and rowST is consulted only when
                // colST is "nor".
                if (zyuZ
                        .CompareNoCase(colST, "sum") == 0)     // sum : Summary type is Sum
                {
                    strCaption
                        = xCLbQ.OZsum_int(i,
                            searchKey, ref nDisplayedRow);
                }
                
                else if (zyuZ
                        .CompareNoCase(colST, "avg") == 0)    // avg : Summary type is Average
                {
                    strCaption
                        = xCLbQ.OZave_int(i,
                            searchKey, ref nDisplayedRow);
                }
                
                else if (zyuZ
                        .CompareNoCase(colST, "max") == 0)    // max : Summary type is maximum
                {
                    strCaption
                        = xCLbQ.OZmax_int(i,
                            searchKey, ref nDisplayedRow);
                }
                
                else if (zyuZ
                        .CompareNoCase(colST, "min") == 0)    // min : Summary type is minimum
                {
                    strCaption
                        = xCLbQ.OZmin_int(i,
                            searchKey, ref nDisplayedRow);
                }
                
                else if (zyuZ
                        .CompareNoCase(colST, "nor") == 0)    // priority is row pivot - [ NOR, NOR ]
                {
                    if (zyuZ
                            .CompareNoCase(rowST, "sum") == 0)
                    {
                        strCaption
                            = xCLbQ.OZsum_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else if (zyuZ
                            .CompareNoCase(rowST, "avg") == 0)
                    {
                        strCaption
                            = xCLbQ.OZave_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else if (zyuZ
                            .CompareNoCase(rowST, "max") == 0)
                    {
                        strCaption
                            = xCLbQ.OZmax_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else if (zyuZ
                            .CompareNoCase(rowST, "min") == 0)
                    {
                        strCaption
                            = xCLbQ.OZmin_int(i,
                                    searchKey, ref nDisplayedRow);
                    }

                    else
                    {
                        strCaption
                            = string.Empty;
                    }
                }

                else
                {
                    strCaption
                        = string.Empty;
                }
            }

            // Returns a blank cell when no data row was found
            if (nDisplayedRow == int.MaxValue
                || nDisplayedRow == int.MinValue)
            {
                // A sentinel row index is stored as 0. Blank marking applies only when the caption
                // is also empty, so a caption returned without a row is kept as it is.
                nDisplayedRow
                    = 0;

                if (zyuZ
                        .IsEmpty(strCaption))
                {
                    ((CrossTabLabel)(object)pCellInfo)
                        .setIsBlank(true);

                    // Blank type 6 shows "0" and 7 shows "-"; any other type keeps the empty
                    // caption.
                    if (((CrossTabLabel)(object)pCellInfo)
                            .getBlankType()
                        == 6)
                    {
                        strCaption
                            = "0";
                    }

                    else if (((CrossTabLabel)(object)pCellInfo)
                            .getBlankType()
                        == 7)
                    {
                        strCaption
                            = "-";
                    }
                }
            }
            // Returns empty cell when user summary's type is not correct
            else if (JavaStringMethods
                .length(strCaption) == 0)
            {
                ((CrossTabLabel)(object)pCellInfo)
                    .setIsNULL(true);

                // Reached only when an aggregate left a row index other than the two sentinels but
                // returned an empty caption. Xfebq 1 shows "null data", 6 shows "0", 7 shows "-",
                // and any other value stays empty.
                if (((CrossTabLabel)(object)pCellInfo)
                        .Xfebq()
                            == 1)
                {
                    strCaption
                        = "null data";
                }

                else if (((CrossTabLabel)(object)pCellInfo)
                        .Xfebq()
                            == 6)
                {
                    strCaption
                        = "0";
                }

                else if (((CrossTabLabel)(object)pCellInfo)
                        .Xfebq()
                            == 7)
                {
                    strCaption
                        = "-";
                }
            }

            ((CrossTabLabel)(object)pCellInfo)
                .setDataRowIndex(nDisplayedRow);
            ((CrossTabLabel)(object)pCellInfo)
                .setVKey(i);
            ((CrossTabLabel)(object)pCellInfo)
                .setDataKeyLength(Xa2q());
            ((CrossTabLabel)(object)pCellInfo)
                .setCtData(xCLbQ);
            ((CrossTabLabel)(object)pCellInfo)
                .setCaption2(strCaption);

            // put cell to final array
            xVLbQ
                .@set(x3LbQ * xsLbQ * x4LbQ
                        + xsLbQ * x5LbQ + i,
                            (CrossTabLabel)(object)pCellInfo);
        }
    }
    //============================================================================================

    //============================================================================================
    // GET Row Nodes count ratio
	// (These row nodes are leaf node level AND they will be resized by width)
	//
    private void FetchRowNodes(OZList<OZList<OZXCrossNode>> pArrayArray,
                OZXCrossNode parent, int nLevel)
    {
        // Collects the visible auto-size nodes below parent into pArrayArray, one list per level.
        // All nodes qualify when the component is auto-size; otherwise only those whose
        // XTabq().isAutoSize() is true. A collected node sends its children to the next list,
        // while a skipped node is still descended but its children stay on its level. E.g. visible
        // A, invisible child B and visible grandchild C put A in list nLevel and C in nLevel + 1.
        OZList<OZXCrossNode>
            pArrayOfRowChildren
                = parent.XOabq();

        {
            int i
                = parent.XQabq();

            OZXCrossNode pColChild;

            for (int j = 0; j < i; j++)
            {
                bool nextLevel
                    = false;
                pColChild
                    = pArrayOfRowChildren.@get(j);

                if (isAutoSize()
                    || pColChild
                        .XTabq().isAutoSize())
                {
                    if (!pColChild.X4abq())
                    {
                        // pArrayArray must already hold a list for every level reached; none is
                        // created here.
                        pArrayArray
                            .@get(nLevel).Add(pColChild);
                        nextLevel
                            = true;
                    }
                }

                FetchRowNodes(
                    pArrayArray,
                    pColChild, nextLevel
                                    ? nLevel + 1 : nLevel);
            }
        }
    }

    /// <summary>
    /// The width of a data key: every row pivot plus every column pivot; in list or dummy mode
    /// (x6LbQ) one side collapses to a single slot, e.g. 3 row pivots give 3 + 1 = 4.
    /// </summary>
    private int Xa2q() {
        if (!x6LbQ) {
            return xqLbQ + xrLbQ;
        }
        // x8LbQ picks which side keeps full width in the x6LbQ case: true keeps the xqLbQ row
        // slots, false the xrLbQ column slots. E.g. 2 row and 3 column pivots give 5 normally, and
        // 3 or 4 in that case.
        if (x8LbQ) {
            return xqLbQ + 1;
        }
        return xrLbQ + 1;
    }
}
