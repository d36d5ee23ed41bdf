internal partial class CrosstabComponent : OZContainer {
    /// <summary>
    /// Sizes every header title and cell of the crosstab in place. Heights are settled first, then
    /// column widths. A single oversized cell throws an exception; any other size that exceeds the
    /// page area in xMLbQ sends an error and returns false. With xcMbQ set, the width each
    /// row-header level gains is stored per level in xiMbQ and totalled in xjMbQ, and makeRowTitle
    /// uses these to shift and widen its copies.
    /// </summary>
    private bool autoSizeProcess_(int totalDepthW, int totalDepthH, ChatTree pRowTree, ChatTree pColTree) {
        // Both counters start at zero: makeRowTitle compares x5LbQ against x3LbQ and advances
        // x4LbQ row by row as it pages.
        x4LbQ = 0;
        x5LbQ = 0;
        OZXCrossNode pColNode;
        OZList<OZXCrossNode> childS;
        int i, j, k;
        double xPos, yMaxH, yH;
        OZCrossTabShape title;
        LabelComponent c = null;
        i = 0;
        double w, colW;
        OZCBaseComponent m;
        // Cells sit in the flat list xVLbQ in row-major order: row i (of x2LbQ), column j (of
        // x3LbQ), sub-slot k (of xsLbQ), at index x3LbQ*xsLbQ*i + xsLbQ*j + k. With x3LbQ=4 and
        // xsLbQ=2, cell (1,2,1) is at 8+4+1=13. Every nested loop below uses this formula.
        for (; i < x2LbQ; i++) {
            j = 0;
            for (; j < x3LbQ; j++) {
                k = 0;
                for (; k < xsLbQ; k++) {
                    m = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k);
                    reSize(m);
                    // A cell that is still taller than the page's Xlabq() or wider than its width
                    // after its own autosize is first clamped to the page. The whole layout is
                    // then aborted with an exception rather than a false return.
                    if (m.getHeight() > xMLbQ.Xlabq() || m.getWidth() > xMLbQ.getWidth()) {
                        if (m.getHeight() > xMLbQ.Xlabq()) {
                            m.setHeight(xMLbQ.Xlabq());
                        }
                        if (m.getWidth() > xMLbQ.getWidth()) {
                            m.setWidth(xMLbQ.getWidth());
                        }
                        zyuZ.SEND_ERROR("CrossTab Error: Cell size is bigger than page size!! - autosize is not supported.");
                        throw new OZReportException("CrossTab Error: Cell size is bigger than page size!! - autosize is not supported.");
                    }
                }
            }
        }
        OZXCrossNode pNprNode = null;
        int depthH_All = xWLbQ.GetCount();
        i = 0;
        // Walks xWLbQ until it meets the first node whose XUabq() is not 2. That node's X1abq()
        // becomes the depth used to index xiMbQ and to place sub-row titles. If every node has
        // XUabq() 2, the last node is used.
        for (; i < depthH_All; i++) {
            pNprNode = xWLbQ.GetAt(i);
            if (pNprNode.XUabq() != 2) {
                break;
            }
        }
        int depthH_NPR = pNprNode.X1abq();
        // When that node's X4abq() is true, the depth grows by one if x6LbQ is set or Xn2q() is
        // false.
        if (pNprNode.X4abq()) {
            if (x6LbQ || !Xn2q()) {
                depthH_NPR++;
            }
        }
        // With xcMbQ, each depth level of the row header is given one common width: the widest
        // autosized title at that level. The growth over the former width is recorded in that
        // level's xiMbQ slot.
        if (xcMbQ && depthH_NPR >= 0) {
            int colPivotsMaxW;
            OZList<OZList<OZXCrossNode>> rowPivotColsNodes = new OZList<OZList<OZXCrossNode>>();
            i = 0;
            // Creates one bucket per depth from 0 to depthH_NPR, which FetchRowNodes fills from
            // the row tree root. Only the first depthH_NPR buckets are sized in the loop below.
            for (; i < depthH_NPR + 1; i++) {
                rowPivotColsNodes.push(new OZList<OZXCrossNode>());
            }
            FetchRowNodes(rowPivotColsNodes, pRowTree.Xdnbq(), 0);
            i = 0;
            for (; i < depthH_NPR; i++) {
                colPivotsMaxW = 0;
                OZList<OZXCrossNode> vectr = rowPivotColsNodes.@get(i);
                depthH_All = vectr.size();
                // colW ends as the pre-autosize width of the last title measured at this level, or
                // 0 if none was measured. For example, titles growing from 30 to 40 and from 30 to
                // 55 give a level width of 55 and an xiMbQ delta of 55 - 30 = 25.
                colW = 0d;
                j = 0;
                for (; j < depthH_All; j++) {
                    pColNode = vectr.@get(j);
                    if (isAutoSize() || pColNode.XTabq().isAutoSize()) {
                        if (!pColNode.X4abq()) {
                            title = pColNode.XTabq();
                            if (pColNode.XUabq() != 2) {
                                colW = title.getWidth();
                                title.setCaption2(pColNode.XSabq());
                                if (isAutoSize()) {
                                    title.setAutoSize(true);
                                }
                                // autoSizeOffSet gets one of two offsets depending on XRKq(). The
                                // width is truncated to int before taking the maximum.
                                title.autoSizeOffSet(xFmbQ, title.XRKq() ? 51 : 3);
                                colPivotsMaxW = zyuZ.__max(colPivotsMaxW, (int)title.getWidth());
                            }
                        }
                    }
                }
                // A second pass is needed because the maximum is known only once every title at
                // the level has been measured. Hidden (X4abq) nodes and XUabq() 2 nodes keep their
                // widths.
                j = 0;
                for (; j < depthH_All; j++) {
                    if (isAutoSize() || vectr.@get(j).XTabq().isAutoSize()) {
                        if (!vectr.@get(j).X4abq() && vectr.@get(j).XUabq() != 2) {
                            vectr.@get(j).XTabq().setWidth(colPivotsMaxW);
                        }
                    }
                }
                xiMbQ.@set(i, (int)(colPivotsMaxW - colW));
                // Levels are checked one at a time, so an oversized level returns false after the
                // earlier levels have already been widened.
                if (colPivotsMaxW > xMLbQ.getWidth()) {
                    zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                    return false;
                }
            }
            colPivotsMaxW = 0;
            colW = 0d;
            // Heights in the row tree start from 0 at the root. With the last flag true, only
            // word-wrapped titles whose XUabq() is not 2 are re-measured.
            autoSizeNodeHeight(pRowTree.Xdnbq(), 0d, true, xcMbQ);
            if (!x4KbQ) {
                // With xNLbQ and no x4KbQ, each row node has xsLbQ child titles, one per stacked
                // sub-row. Each child's height becomes the larger of its own autosized height and
                // the tallest k-th sub-cell across all columns. The row's height is the sum of its
                // children: for example, children needing 12 and 18, with sub-row 0 cells reaching
                // 15, give 15 + 18 = 33.
                if (xNLbQ) {
                    int colTreeMaxW = 0;
                    w = 0d;
                    i = 0;
                    for (; i < x2LbQ; i++) {
                        xPos = 0d;
                        pColNode = xWLbQ.@get(i);
                        childS = pColNode.XOabq();
                        if (isAutoSize() || pColNode.XTabq().isAutoSize()) {
                            if (!pColNode.X4abq()) {
                                title = pColNode.XTabq();
                                if (pColNode.XUabq() != 2) {
                                    colW = title.getWidth();
                                    title.setCaption2(pColNode.XSabq());
                                    if (isAutoSize()) {
                                        title.setAutoSize(true);
                                    }
                                    title.autoSizeOffSet(xFmbQ, title.XRKq() ? 51 : 3);
                                    colPivotsMaxW = zyuZ.__max(colPivotsMaxW, (int)title.getWidth());
                                }
                            }
                        }
                        k = 0;
                        for (; k < xsLbQ; k++) {
                            // yH restarts at 0 for each child, so a child that does not autosize
                            // takes its height from its cells alone.
                            yH = 0d;
                            pNprNode = childS.@get(k);
                            w = pNprNode.XTabq().getWidth();
                            if (isAutoSize() || pNprNode.XTabq().isAutoSize()) {
                                c = pNprNode.XTabq();
                                if (isAutoSize()) {
                                    c.setAutoSize(true);
                                }
                                c.autoSizeOffSet(xFmbQ, c.XRKq() ? 51 : 3);
                                yH = c.getHeight();
                            }
                            // colTreeMaxW tracks the widest child title across all rows, whether
                            // autosized or not. Every child receives this width after the loop.
                            colTreeMaxW = zyuZ.__max(colTreeMaxW, (int)pNprNode.XTabq().getWidth());
                            j = 0;
                            for (; j < x3LbQ; j++) {
                                yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getHeight();
                                yH = yH > yMaxH ? yH : yMaxH;
                            }
                            pNprNode.XTabq().setHeight(yH);
                            j = 0;
                            for (; j < x3LbQ; j++) {
                                xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setHeight(yH);
                            }
                            xPos += yH;
                        }
                        // The summed height of one row is compared with the page height, and a row
                        // taller than a page ends sizing with false.
                        if (xPos > xMLbQ.Xlabq()) {
                            zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                            return false;
                        }
                        pColNode.setHeight(xPos);
                    }
                    if (colPivotsMaxW > xMLbQ.getWidth()) {
                        zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                        return false;
                    }
                    if (colTreeMaxW > xMLbQ.getWidth()) {
                        zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                        return false;
                    }
                    // Slot depthH_NPR records the growth of the row-title column and slot
                    // depthH_NPR+1 the growth of the child column. The child column's base is w,
                    // the pre-autosize width of the last child read.
                    xiMbQ.@set(depthH_NPR, (int)(colPivotsMaxW - colW));
                    xiMbQ.@set(depthH_NPR + 1, (int)(colTreeMaxW - w));
                    // Widths are applied only after every row has passed its height check. XUabq()
                    // 2 row titles keep their width, and every child gets colTreeMaxW.
                    i = 0;
                    for (; i < x2LbQ; i++) {
                        pColNode = xWLbQ.@get(i);
                        if (pColNode.XUabq() != 2) {
                            pColNode.XTabq().setWidth(colPivotsMaxW);
                        }
                        childS = pColNode.XOabq();
                        k = 0;
                        for (; k < xsLbQ; k++) {
                            childS.@get(k).XTabq().setWidth(colTreeMaxW);
                        }
                    }
                } else {
                    // Without xNLbQ, sub-rows have no titles of their own. The node's height is
                    // split evenly across its xsLbQ sub-rows, and each share is raised to its
                    // tallest cell: a 60-high node with xsLbQ 3 starts each sub-row at 20, while a
                    // "dummy" node starts at 0. With xsLbQ 1, the starting value is the autosized
                    // title height, or 0.
                    i = 0;
                    for (; i < x2LbQ; i++) {
                        xPos = 0d;
                        yH = 0d;
                        pColNode = xWLbQ.@get(i);
                        if (isAutoSize() || pColNode.XTabq().isAutoSize()) {
                            if (!pColNode.X4abq()) {
                                title = pColNode.XTabq();
                                if (pColNode.XUabq() != 2) {
                                    colW = title.getWidth();
                                    title.setCaption2(pColNode.XSabq());
                                    if (isAutoSize()) {
                                        title.setAutoSize(true);
                                    }
                                    title.autoSizeOffSet(xFmbQ, title.XRKq() ? 51 : 3);
                                    colPivotsMaxW = zyuZ.__max(colPivotsMaxW, (int)title.getWidth());
                                }
                                // The title height is taken for any visible autosizing node,
                                // including XUabq() 2 nodes that were not re-measured.
                                yH = title.getHeight();
                            }
                        }
                        k = 0;
                        for (; k < xsLbQ; k++) {
                            if (xsLbQ > 1) {
                                if (JavaStringMethods.equals(pColNode.XSabq(), "dummy")) {
                                    yH = 0d;
                                } else {
                                    yH = pColNode.getHeight() / xsLbQ;
                                }
                            }
                            j = 0;
                            for (; j < x3LbQ; j++) {
                                yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getHeight();
                                yH = yH > yMaxH ? yH : yMaxH;
                            }
                            j = 0;
                            for (; j < x3LbQ; j++) {
                                xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setHeight(yH);
                            }
                            xPos += yH;
                        }
                        if (xPos > xMLbQ.Xlabq()) {
                            zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                            return false;
                        }
                        pColNode.setHeight(xPos);
                    }
                    if (colPivotsMaxW > xMLbQ.getWidth()) {
                        zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                        return false;
                    }
                    // Only one xiMbQ slot is written on this path, since there are no child
                    // titles.
                    xiMbQ.@set(depthH_NPR, (int)(colPivotsMaxW - colW));
                    i = 0;
                    for (; i < x2LbQ; i++) {
                        pColNode = xWLbQ.@get(i);
                        if (pColNode.XUabq() != 2) {
                            if (isAutoSize() || pColNode.XTabq().isAutoSize()) {
                                pColNode.XTabq().setWidth(colPivotsMaxW);
                            }
                        }
                    }
                }
            } else {
                // With x4KbQ, sub-slots sit side by side, so each row gets one height. That height
                // is the largest of its visible autosized title and all x3LbQ*xsLbQ cells in the
                // row, and it is written to the node and to every cell.
                i = 0;
                for (; i < x2LbQ; i++) {
                    yH = 0d;
                    pColNode = xWLbQ.@get(i);
                    if (isAutoSize() || pColNode.XTabq().isAutoSize()) {
                        if (!pColNode.X4abq()) {
                            title = pColNode.XTabq();
                            if (pColNode.XUabq() != 2) {
                                title.setCaption2(pColNode.XSabq());
                                colW = title.getWidth();
                                if (isAutoSize()) {
                                    title.setAutoSize(true);
                                }
                                title.autoSizeOffSet(xFmbQ, title.XRKq() ? 51 : 3);
                                colPivotsMaxW = zyuZ.__max(colPivotsMaxW, (int)title.getWidth());
                            }
                            yH = title.getHeight();
                        }
                    }
                    j = 0;
                    for (; j < x3LbQ; j++) {
                        k = 0;
                        for (; k < xsLbQ; k++) {
                            yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getHeight();
                            yH = yH > yMaxH ? yH : yMaxH;
                        }
                    }
                    pColNode.setHeight(yH);
                    j = 0;
                    for (; j < x3LbQ; j++) {
                        k = 0;
                        for (; k < xsLbQ; k++) {
                            xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setHeight(yH);
                        }
                    }
                }
                if (colPivotsMaxW > xMLbQ.getWidth()) {
                    zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                    return false;
                }
                xiMbQ.@set(depthH_NPR, (int)(colPivotsMaxW - colW));
                i = 0;
                for (; i < x2LbQ; i++) {
                    pColNode = xWLbQ.@get(i);
                    if (isAutoSize() || pColNode.XTabq().isAutoSize()) {
                        if (!pColNode.X4abq() && pColNode.XUabq() != 2) {
                            if (isAutoSize() || pColNode.XTabq().isAutoSize()) {
                                pColNode.XTabq().setWidth(colPivotsMaxW);
                            }
                        }
                    }
                }
            }
            // xjMbQ is the sum of every xiMbQ slot. makeRowTitle uses it to widen XUabq() 2 titles
            // and to shift sub-row titles to the right.
            xjMbQ = 0d;
            i = 0;
            for (; i < xiMbQ.size(); i++) {
                xjMbQ += xiMbQ.@get(i);
            }
        } else if (!x4KbQ) {
            autoSizeNodeHeight(pRowTree.Xdnbq(), 0d, false, false);
            // Follows the same per-child height rule as the xcMbQ path, but child titles are not
            // re-autosized: their current height is the starting value.
            if (xNLbQ) {
                i = 0;
                for (; i < x2LbQ; i++) {
                    xPos = 0d;
                    pColNode = xWLbQ.@get(i);
                    childS = pColNode.XOabq();
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        pNprNode = childS.@get(k);
                        c = pNprNode.XTabq();
                        yH = c.getHeight();
                        j = 0;
                        for (; j < x3LbQ; j++) {
                            yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getHeight();
                            yH = yH > yMaxH ? yH : yMaxH;
                        }
                        pNprNode.XTabq().setHeight(yH);
                        j = 0;
                        for (; j < x3LbQ; j++) {
                            xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setHeight(yH);
                        }
                        xPos += yH;
                    }
                    if (xPos > xMLbQ.Xlabq()) {
                        zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                        return false;
                    }
                    pColNode.setHeight(xPos);
                }
            } else {
                // Uses the same even split as above. The yH set before the loop matters only when
                // xsLbQ is 1: a "dummy" row then starts at 0 and any other row at its current
                // height.
                i = 0;
                for (; i < x2LbQ; i++) {
                    xPos = 0d;
                    pColNode = xWLbQ.@get(i);
                    if (JavaStringMethods.equals(pColNode.XSabq(), "dummy")) {
                        yH = 0d;
                    } else {
                        yH = pColNode.getHeight();
                    }
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        if (xsLbQ > 1) {
                            if (JavaStringMethods.equals(pColNode.XSabq(), "dummy")) {
                                yH = 0d;
                            } else {
                                yH = pColNode.getHeight() / xsLbQ;
                            }
                        }
                        j = 0;
                        for (; j < x3LbQ; j++) {
                            yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getHeight();
                            yH = yH > yMaxH ? yH : yMaxH;
                        }
                        j = 0;
                        for (; j < x3LbQ; j++) {
                            xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setHeight(yH);
                        }
                        xPos += yH;
                    }
                    if (xPos > xMLbQ.Xlabq()) {
                        zyuZ.SEND_ERROR("Error: Cell size is bigger than page size!!");
                        return false;
                    }
                    pColNode.setHeight(xPos);
                }
            }
        } else {
            // With x4KbQ and no xcMbQ, row tree heights are re-measured skipping hidden nodes.
            // Each row then takes one height shared by the node and all its cells.
            autoSizeNodeHeight(pRowTree.Xdnbq(), 0d, true, false);
            i = 0;
            for (; i < x2LbQ; i++) {
                pColNode = xWLbQ.@get(i);
                if (JavaStringMethods.equals(pColNode.XSabq(), "dummy")) {
                    yH = 0d;
                } else {
                    yH = pColNode.getHeight();
                }
                j = 0;
                for (; j < x3LbQ; j++) {
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getHeight();
                        yH = yH > yMaxH ? yH : yMaxH;
                    }
                }
                pColNode.setHeight(yH);
                j = 0;
                for (; j < x3LbQ; j++) {
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setHeight(yH);
                    }
                }
            }
        }
        // Column widths are set after all heights. Without x4KbQ, column node j in xXLbQ gets one
        // width: the largest of its own width (0 for "dummy") and every cell in column j across
        // all rows and sub-slots. yH is reused here to hold widths.
        if (!x4KbQ) {
            // autoSizeNodeWidth starts at the column tree root with 0. Titles that do not autosize
            // therefore end with their even share of their parent's width.
            autoSizeNodeWidth(pColTree.Xdnbq(), 0d, true);
            j = 0;
            for (; j < x3LbQ; j++) {
                pNprNode = xXLbQ.@get(j);
                if (JavaStringMethods.equals(pNprNode.XSabq(), "dummy")) {
                    yH = 0d;
                } else {
                    yH = pNprNode.getWidth();
                }
                i = 0;
                for (; i < x2LbQ; i++) {
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getWidth();
                        yH = yH > yMaxH ? yH : yMaxH;
                    }
                }
                pNprNode.setWidth(yH);
                i = 0;
                for (; i < x2LbQ; i++) {
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setWidth(yH);
                    }
                }
            }
        } else {
            // With x4KbQ, each column splits into xsLbQ side-by-side sub-columns. The false flag
            // means hidden nodes are measured too.
            autoSizeNodeWidth(pColTree.Xdnbq(), 0d, false);
            // Each sub-column's child title and its cells share the widest of them, and the column
            // node's width is their sum. Here an over-wide column only sends an error; sizing
            // continues and keeps the oversized width.
            if (xNLbQ) {
                j = 0;
                for (; j < x3LbQ; j++) {
                    xPos = 0d;
                    pNprNode = xXLbQ.@get(j);
                    childS = pNprNode.XOabq();
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        pColNode = childS.@get(k);
                        c = pColNode.XTabq();
                        yH = c.getWidth();
                        i = 0;
                        for (; i < x2LbQ; i++) {
                            yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getWidth();
                            yH = yH > yMaxH ? yH : yMaxH;
                        }
                        pColNode.XTabq().setWidth(yH);
                        i = 0;
                        for (; i < x2LbQ; i++) {
                            xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setWidth(yH);
                        }
                        xPos += yH;
                    }
                    if (xPos > xMLbQ.getWidth()) {
                        zyuZ.SEND_ERROR("CrossTab Error: Cell size is bigger than page size!! - autosize is limited.");
                    }
                    pNprNode.setWidth(xPos);
                }
            } else {
                // Without child titles, a column's width is divided evenly among its sub-columns,
                // and each share grows to its widest cell. A 90-wide column with xsLbQ 3 starts
                // each sub-column at 30; a "dummy" column starts each at 0.
                j = 0;
                for (; j < x3LbQ; j++) {
                    xPos = 0d;
                    pNprNode = xXLbQ.@get(j);
                    if (JavaStringMethods.equals(pNprNode.XSabq(), "dummy")) {
                        yH = 0d;
                    } else {
                        yH = pNprNode.getWidth();
                    }
                    k = 0;
                    for (; k < xsLbQ; k++) {
                        if (xsLbQ > 1) {
                            if (JavaStringMethods.equals(pNprNode.XSabq(), "dummy")) {
                                yH = 0d;
                            } else {
                                yH = pNprNode.getWidth() / xsLbQ;
                            }
                        }
                        i = 0;
                        for (; i < x2LbQ; i++) {
                            yMaxH = xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).getWidth();
                            yH = yH > yMaxH ? yH : yMaxH;
                        }
                        i = 0;
                        for (; i < x2LbQ; i++) {
                            xVLbQ.@get(x3LbQ * xsLbQ * i + xsLbQ * j + k).setWidth(yH);
                        }
                        xPos += yH;
                    }
                    if (xPos > xMLbQ.getWidth()) {
                        zyuZ.SEND_ERROR("CrossTab Error: Cell size is bigger than page size!! - autosize is limited.");
                    }
                    pNprNode.setWidth(xPos);
                }
            }
        }
        // Reached once every height fit and every width either fit or was only reported.
        return true;
    }
    /// <summary>
    /// Recursively sizes the subtree below parent. Each child's title height is first set to an
    /// even share of parentH (90 across three children gives 30 each), then autosized if that
    /// applies. The resulting height is passed down as parentH for the child's own children. A
    /// title that does not autosize keeps only its share, which is 0 below a root started at 0.
    /// </summary>
    private void autoSizeNodeHeight(OZXCrossNode parent, double parentH, bool bCheckInvisible, bool bRowPivotHExtend) {
        OZXCrossNode childN;
        OZList<OZXCrossNode> childS = parent.XOabq();
        int size = childS.GetSize();
        double childH = 0d;
        if (size > 0) {
            childH = parentH / size;
        }
        for (int i = 0; i < size; i++) {
            childN = childS.GetAt(i);
            OZCrossTabShape title = null;
            if (childN.XUabq() == 3) {
                title = childN.XTabq();
            } else {
                title = childN.XTabq();
            }
            title.setHeight(childH);
            if (isAutoSize() || title.isAutoSize()) {
                // When bCheckInvisible is true, nodes whose X4abq() is true are not measured; when
                // it is false, every node qualifies.
                if (bCheckInvisible ? !childN.X4abq() : true) {
                    // In normal mode the title is wrapped, its caption is set only for XUabq() 1
                    // nodes, and it is measured unless its caption is "dummy". In extended mode
                    // (bRowPivotHExtend), only titles that already word-wrap and are not XUabq() 2
                    // are re-measured, and their caption is always set.
                    if (!bRowPivotHExtend) {
                        title.applyWordWrap2(true, true);
                        if (childN.XUabq() == 1) {
                            title.setCaption(childN.XSabq());
                        }
                        if (isAutoSize()) {
                            title.setAutoSize(true);
                        }
                        if (!JavaStringMethods.equals(childN.XSabq(), "dummy")) {
                            title.autoSizeOffSet(xFmbQ, title.XRKq() ? 34 : 2);
                        }
                    } else if (title.isWordWrap() && childN.XUabq() != 2) {
                        title.applyWordWrap2(true, true);
                        title.setCaption(childN.XSabq());
                        if (isAutoSize()) {
                            title.setAutoSize(true);
                        }
                        if (!JavaStringMethods.equals(childN.XSabq(), "dummy")) {
                            title.autoSizeOffSet(xFmbQ, title.XRKq() ? 34 : 2);
                        }
                    }
                }
            }
            // The child's final height, not the share it was given, feeds the next level down; the
            // recursion goes as deep as the tree.
            autoSizeNodeHeight(childN, title.getHeight(), bCheckInvisible, bRowPivotHExtend);
        }
    }
    /// <summary>
    /// Width counterpart of autoSizeNodeHeight, using the same even split (120 across four children
    /// gives 30 each) and the same recursion. It differs in three ways: wrapping is applied with
    /// false as the first argument, there is no extended mode, and a different offset pair is
    /// chosen by XRKq().
    /// </summary>
    private void autoSizeNodeWidth(OZXCrossNode parent, double parentW, bool bCheckInvisible) {
        OZXCrossNode childN;
        OZList<OZXCrossNode> childS = parent.XOabq();
        int size = childS.GetSize();
        double childW = 0d;
        if (size > 0) {
            childW = parentW / size;
        }
        for (int i = 0; i < size; i++) {
            childN = childS.GetAt(i);
            OZCrossTabShape title = null;
            if (childN.XUabq() == 3) {
                title = childN.XTabq();
            } else {
                title = childN.XTabq();
            }
            title.setWidth(childW);
            if (isAutoSize() || title.isAutoSize()) {
                if (bCheckInvisible ? !childN.X4abq() : true) {
                    title.applyWordWrap2(false, true);
                    if (childN.XUabq() == 1) {
                        title.setCaption(childN.XSabq());
                    }
                    if (isAutoSize()) {
                        title.setAutoSize(true);
                    }
                    if (!JavaStringMethods.equals(childN.XSabq(), "dummy")) {
                        title.autoSizeOffSet(xFmbQ, title.XRKq() ? 17 : 1);
                    }
                }
            }
            autoSizeNodeWidth(childN, title.getWidth(), bCheckInvisible);
        }
    }
    /// <summary>
    /// The object cast means every component passed in must be a LabelComponent, or an
    /// InvalidCastException is thrown. When autosizing applies, the label is re-measured and its
    /// buffer rebuilt with xkEbQ.
    /// </summary>
    private void reSize(OZCBaseComponent c) {
        LabelComponent title = (LabelComponent)(object)c;
        if (isAutoSize() || title.isAutoSize()) {
            if (isAutoSize()) {
                title.setAutoSize(true);
            }
            title.autoSizeOffSet(xFmbQ, title.XRKq() ? 51 : 3);
            title.reMakeBuffer(xkEbQ);
        }
    }
    /// <summary>
    /// Splits the sized rows into pages, and each pass of the loop produces one page group of
    /// copied row titles. For each page, xYLbQ gets the row count, x1LbQ the bottom position, and
    /// xuLbQ the copied cells. x4LbQ is the running row cursor across all pages.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> makeRowTitle(ChatTree pRowTree, int totalDepthW, int totalDepthH, int maxDepthW) {
        x4LbQ = 0;
        OZCBaseComponent copyOfRowTitle, copyOfRowTreeTitle;
        OZXCrossNode pRowNode;
        int i;
        OZList<OZList<OZCBaseComponent>> prtV = new OZList<OZList<OZCBaseComponent>>();
        OZList<OZCBaseComponent> copyRowTitle_F1 = new OZList<OZCBaseComponent>();
        xuLbQ = new OZList<OZList<OZCBaseComponent>>();
        int rowStartInd;
        double t, h;
        bool bNext = false;
        bool bFirstPage = true;
        bool bFirstDepth = false;
        // rowSpancolNum is the number of cell-index rows that one header row spans: xsLbQ when
        // sub-rows stack vertically (no x4KbQ), otherwise 1.
        int rowSpancolNum = 1;
        if (!x4KbQ) {
            rowSpancolNum = xsLbQ;
        }
        pRowNode = xWLbQ.@get(x4LbQ);
        int depthH_NPR = pRowNode.X1abq();
        OZLimit rect = new OZLimit();
        int k;
        // yMulti sums the heights of the first xJLbQ rows, using the first yAll slots of column 0.
        // With xeLbQ, later pages start their rows that much lower, below the copies kept in
        // copyRowTitle_F1.
        double yMulti = 0d;
        int yAll = x4KbQ ? 1 : xsLbQ;
        k = 0;
        for (; k < xJLbQ; k++) {
            {
                OZCBaseComponent title;
                int s = 0;
                for (; s < yAll; s++) {
                    title = xVLbQ.GetAt(x3LbQ * xsLbQ * k + s);
                    yMulti += title.getHeight();
                }
            }
        }
        // The first page uses the xLLbQ bounds, starting at xSLbQ. With xTLbQ, every page uses the
        // xLLbQ bounds; otherwise later pages use xMLbQ. Later pages start at xSLbQ + yMulti when
        // xeLbQ is set, else at 0. A pending bFirstDepth forces the xMLbQ area.
        do {
            if (x4LbQ == 0 && !bFirstDepth) {
                rect.setLeft(xLLbQ.getLeft());
                rect.setRight(xLLbQ.Xoabq());
                rect.setTop(xSLbQ);
                rect.setBottom(xLLbQ.Xkabq());
            } else if (xTLbQ && !bFirstDepth) {
                rect.setLeft(xLLbQ.getLeft());
                rect.setRight(xLLbQ.Xoabq());
                if (xeLbQ) {
                    rect.setTop(xSLbQ + yMulti);
                } else {
                    rect.setTop(0d);
                }
                rect.setBottom(xLLbQ.Xkabq());
            } else {
                rect.setLeft(xMLbQ.getLeft());
                rect.setRight(xMLbQ.Xoabq());
                if (xeLbQ) {
                    rect.setTop(xSLbQ + yMulti);
                } else {
                    rect.setTop(0d);
                }
                rect.setBottom(xMLbQ.Xkabq());
            }
            // This is the only exit from the page loop: all columns (x5LbQ) or all rows have been
            // used, or the area has a zero bottom.
            if (x5LbQ >= x3LbQ || x4LbQ >= x2LbQ || rect.Xkabq() == 0d) {
                break;
            }
            rowStartInd = x4LbQ;
            int q;
            OZList<OZCBaseComponent> tablizedRowHeaderGroup = new OZList<OZCBaseComponent>();
            OZList<OZCBaseComponent> tablizedRowHeaderGroupTree = new OZList<OZCBaseComponent>();
            pRowNode = pRowTree.Xdnbq();
            // Parent heights are reset once per page, before that page's rows add to them through
            // addParentHeight.
            resetAllParentHeight(pRowNode);
            t = rect.getTop();
            // Counts how many rows fit from x4LbQ within the area's bottom less its top. The first
            // page and xTLbQ pages also pass false.
            if ((x4LbQ == 0 || xTLbQ) && !bFirstDepth) {
                i = getRowCount(x4LbQ, rect.Xlabq() - xLLbQ.getTop(), false);
            } else {
                i = getRowCount(x4LbQ, rect.Xlabq() - xMLbQ.getTop());
            }
            bool bEof = false;
            // If no row fits, one row is still attempted. On the very first page, bEof makes that
            // attempt push 0 to xYLbQ and set bFirstDepth, which emits an empty page, so the row
            // starts on the next page in the xMLbQ area.
            if (i == 0) {
                if (x4LbQ == 0 && !bFirstDepth) {
                    bEof = true;
                }
                i = 1;
            }
            bool bFirstRow = true;
            k = 0;
            for (; k < i; k++) {
                // A stop request is checked before each row and aborts paging with
                // OZBindStoppedException.
                if (xmjbQ.xKVbQ) {
                    throw new OZBindStoppedException();
                }
                h = 0d;
                bNext = false;
                pRowNode = xWLbQ.@get(x4LbQ);
                t += pRowNode.getHeight();
                // The same fallback applies when the first row is taller than the first page's
                // space below xSLbQ.
                if (bEof || !bFirstDepth && x4LbQ == 0 && pRowNode.getHeight() > xLLbQ.Xlabq() - xSLbQ) {
                    bFirstDepth = true;
                    xYLbQ.push(0);
                    break;
                }
                bFirstDepth = false;
                // The row index is counted from the page start as (x4LbQ -
                // rowStartInd)*rowSpancolNum + totalDepthH. For example, with rowSpancolNum 2 and
                // totalDepthH 3, the third row of a page gets 2*2+3 = 7.
                pRowNode.addParentHeight(pRowNode.getHeight(), (x4LbQ - rowStartInd) * rowSpancolNum + totalDepthH, rowSpancolNum);
                if (xcMbQ) {
                    AddParentWidth(pRowNode);
                }
                copyOfRowTitle = pRowNode.XTabq().copyMe();
                copyOfRowTitle.setOwner(xncbQ);
                // On later pages with xeLbQ, the saved titles of the first rows open the group,
                // added once per page.
                if (xeLbQ && rowStartInd > 0) {
                    if (bFirstRow && copyRowTitle_F1.size() > 0) {
                        tablizedRowHeaderGroup.Append((System.Collections.Generic.List<OZCBaseComponent>)copyRowTitle_F1);
                        bFirstRow = false;
                    }
                }
                if (!pRowNode.X4abq()) {
                    // The copy is placed so that its bottom meets the running position t.
                    copyOfRowTitle.setTop(t - copyOfRowTitle.getHeight());
                    if (xcMbQ) {
                        // With xcMbQ, the copy moves right by the growth of all shallower levels:
                        // xiMbQ of [10,5,8] at depth 2 adds 10+5 = 15.
                        int j = pRowNode.X1abq();
                        int f = 0;
                        for (; f < j; f++) {
                            h += xiMbQ.@get(f);
                        }
                        copyOfRowTitle.setLeft(copyOfRowTitle.getLeft() + h);
                        // XUabq() 2 titles widen by the total growth xjMbQ minus the growth of the
                        // levels above their depth. When xNLbQ is set without x4KbQ, the last slot
                        // (the child column) is also excluded. With [10,5,8], depth 1 and that
                        // slot excluded, the title widens by 23 - 18 = 5.
                        if (pRowNode.XUabq() == 2) {
                            double xSpanW = 0d;
                            f = 0;
                            for (; f < pRowNode.X1abq(); f++) {
                                xSpanW += xiMbQ.@get(f);
                            }
                            if (!x4KbQ && xNLbQ) {
                                q = xiMbQ.GetCount() - 1;
                                xSpanW += xiMbQ.@get(q);
                            }
                            copyOfRowTitle.setWidth(copyOfRowTitle.getWidth() + (xjMbQ - xSpanW));
                        }
                    }
                    // XUabq() 1 nodes take their caption from the node with a fourth argument of
                    // 1; other nodes bind their caption with maxDepthW - depth. On later pages the
                    // row index is shifted by xJLbQ times the sub-row count, so these rows follow
                    // the repeated first rows.
                    if (pRowNode.XUabq() == 1) {
                        ((OZCrossTabShape)(object)copyOfRowTitle).setCaption2(pRowNode.XSabq());
                        if (rowStartInd > 0) {
                            ((LabelComponent)(object)copyOfRowTitle).SetCellIndex(0, pRowNode.X1abq(), (x4LbQ - rowStartInd) * rowSpancolNum + totalDepthH + xJLbQ * (x4KbQ ? 1 : xsLbQ), 1, rowSpancolNum);
                        } else {
                            ((LabelComponent)(object)copyOfRowTitle).SetCellIndex(0, pRowNode.X1abq(), (x4LbQ - rowStartInd) * rowSpancolNum + totalDepthH, 1, rowSpancolNum);
                        }
                    } else {
                        ((LabelComponent)(object)copyOfRowTitle).setBindCaption();
                        int depthW = pRowNode.X1abq();
                        if (rowStartInd > 0) {
                            ((LabelComponent)(object)copyOfRowTitle).SetCellIndex(0, depthW, (x4LbQ - rowStartInd) * rowSpancolNum + totalDepthH + xJLbQ * (x4KbQ ? 1 : xsLbQ), maxDepthW - depthW, rowSpancolNum);
                        } else {
                            ((LabelComponent)(object)copyOfRowTitle).SetCellIndex(0, depthW, (x4LbQ - rowStartInd) * rowSpancolNum + totalDepthH, maxDepthW - depthW, rowSpancolNum);
                        }
                    }
                    // With xaMbQ, getNPWidth can return a wider extent along with a count n
                    // through ref. In that case the copy grows to the left, keeping its right
                    // edge, and the two XVbbq counters move by n.
                    if (xaMbQ) {
                        int n = 0;
                        double npH = OZXCrossNode.getNPWidth(pRowNode, pRowNode.getWidth(), ref n);
                        if (npH > pRowNode.getWidth()) {
                            copyOfRowTitle.setLeft(copyOfRowTitle.getLeft() - npH + pRowNode.getWidth());
                            copyOfRowTitle.setWidth(npH);
                            ((LabelComponent)(object)copyOfRowTitle).XVbbq().xJubQ -= n;
                            ((LabelComponent)(object)copyOfRowTitle).XVbbq().xLubQ += n;
                        }
                    }
                    tablizedRowHeaderGroup.push(copyOfRowTitle);
                    // On the first page, the group as it stands at row index xJLbQ-1 is saved into
                    // copyRowTitle_F1 so that it can open later pages.
                    if (xeLbQ && rowStartInd == 0 && xJLbQ - 1 == k && tablizedRowHeaderGroup.size() > 0) {
                        copyRowTitle_F1.Append((System.Collections.Generic.List<OZCBaseComponent>)tablizedRowHeaderGroup);
                    }
                }
                // With xeLbQ, the row's cells for the first xKLbQ columns are also copied into a
                // separate tree group, positioned from the row title's top.
                if (xeLbQ) {
                    double imH = 0d;
                    double iH = t - copyOfRowTitle.getHeight();
                    int ind = 0;
                    for (; ind < xKLbQ; ind++) {
                        yAll = x4KbQ ? xsLbQ : 1;
                        for (int mainColInd = 0; mainColInd < xsLbQ; mainColInd++) {
                            copyOfRowTreeTitle = xVLbQ.GetAt(x3LbQ * xsLbQ * x4LbQ + xsLbQ * ind + mainColInd).copyMe();
                            copyOfRowTreeTitle.setOwner(xncbQ);
                            // With x4KbQ, sub-slot copies sit side by side at the row top. From
                            // the second column on, each copy starts where the previous one ended
                            // (imH). The column index is ind*xsLbQ + totalDepthW + mainColInd.
                            if (x4KbQ) {
                                if (ind > 0) {
                                    copyOfRowTreeTitle.setLeft(imH);
                                }
                                imH = copyOfRowTreeTitle.getLeft() + copyOfRowTreeTitle.getWidth();
                                copyOfRowTreeTitle.setTop(iH);
                                if (mainColInd == yAll - 1 && ind == xKLbQ - 1) {
                                    iH += copyOfRowTreeTitle.getHeight();
                                }
                                if (rowStartInd > 0) {
                                    ((LabelComponent)(object)copyOfRowTreeTitle).SetCellIndex(0, ind * xsLbQ + totalDepthW + mainColInd, x4LbQ - rowStartInd + totalDepthH + xJLbQ, 1, 1);
                                } else {
                                    ((LabelComponent)(object)copyOfRowTreeTitle).SetCellIndex(0, ind * xsLbQ + totalDepthW + mainColInd, x4LbQ - rowStartInd + totalDepthH, 1, 1);
                                }
                            } else {
                                // Without x4KbQ, sub-slot copies stack downward within the column.
                                // After the last slot, the top resets to the row top and imH moves
                                // to the right edge, where the next column starts. The row index
                                // adds mainColInd to (x4LbQ - rowStartInd)*xsLbQ + totalDepthH.
                                copyOfRowTreeTitle.setTop(iH);
                                iH = copyOfRowTreeTitle.getTop() + copyOfRowTreeTitle.getHeight();
                                if (ind > 0) {
                                    copyOfRowTreeTitle.setLeft(imH);
                                }
                                if (mainColInd == xsLbQ - 1) {
                                    iH = t - copyOfRowTitle.getHeight();
                                    imH = copyOfRowTreeTitle.getLeft() + copyOfRowTreeTitle.getWidth();
                                }
                                if (rowStartInd > 0) {
                                    ((LabelComponent)(object)copyOfRowTreeTitle).SetCellIndex(0, ind + totalDepthW, (x4LbQ - rowStartInd) * xsLbQ + totalDepthH + xJLbQ * xsLbQ + mainColInd, 1, 1);
                                } else {
                                    ((LabelComponent)(object)copyOfRowTreeTitle).SetCellIndex(0, ind + totalDepthW, (x4LbQ - rowStartInd) * xsLbQ + totalDepthH + mainColInd, 1, 1);
                                }
                            }
                            tablizedRowHeaderGroupTree.@add(copyOfRowTreeTitle);
                        }
                    }
                }
                x4LbQ++;
                // Before the last row of a page, nodes whose X5abq() is true call rowDrawParent,
                // which can end the page after this row. While x4LbQ has not passed xJLbQ, the
                // repeated-rows call runs too, and its result replaces the first.
                if (pRowNode.X5abq() && k < i - 1) {
                    bNext = pRowNode.rowDrawParent(rect, t, tablizedRowHeaderGroup, xULbQ, xaMbQ, x4KbQ ? 1 : xsLbQ, rowStartInd > 0 ? xJLbQ : 0);
                    if (xeLbQ && xJLbQ > 0 && xJLbQ >= x4LbQ) {
                        bNext = pRowNode.rowDrawParent(rect, t, copyRowTitle_F1, xULbQ, xaMbQ, x4KbQ ? 1 : xsLbQ);
                    }
                }
                if (bNext) {
                    break;
                }
            }
            // A skipped first page pushes an empty group and records xSLbQ below the xLLbQ top.
            // Otherwise prtV, xYLbQ and x1LbQ each get one entry per page.
            if (bFirstDepth) {
                prtV.push(tablizedRowHeaderGroup);
                x1LbQ.Add(xLLbQ.getTop() + xSLbQ);
            } else {
                // The finished page draws its parents for the final t. xYLbQ records how many rows
                // were placed, and x1LbQ records the area top plus t.
                pRowNode.rowDrawAllParent(rect, t, tablizedRowHeaderGroup, xaMbQ, x4KbQ ? 1 : xsLbQ, rowStartInd > 0 ? xJLbQ : 0);
                xYLbQ.Add(x4LbQ - rowStartInd);
                if (bFirstPage || xTLbQ) {
                    x1LbQ.Add(xLLbQ.getTop() + t);
                    bFirstPage = false;
                } else {
                    x1LbQ.Add(xMLbQ.getTop() + t);
                }
                // Sub-row titles for the page's rows rowStartInd to x4LbQ-1 are stacked from the
                // area top. They go in column depthH_NPR+1, with row indexes running on from
                // totalDepthH. rowStartInd is consumed by this loop, so savedRowStart keeps its
                // value for the offset test.
                if (xNLbQ && !x4KbQ) {
                    int ind = totalDepthH;
                    t = rect.getTop();
                    OZXCrossNode _childN;
                    int savedRowStart = rowStartInd;
                    for (; rowStartInd < x4LbQ; rowStartInd++) {
                        pRowNode = xWLbQ.@get(rowStartInd);
                        OZList<OZXCrossNode> childS = pRowNode.XOabq();
                        k = 0;
                        for (; k < xsLbQ; k++) {
                            _childN = childS.@get(k);
                            copyOfRowTitle = _childN.XTabq().copyMe();
                            copyOfRowTitle.setOwner(xncbQ);
                            ((LabelComponent)(object)copyOfRowTitle).setBindCaption();
                            if (xeLbQ && savedRowStart > 0) {
                                ((LabelComponent)(object)copyOfRowTitle).SetCellIndex(0, depthH_NPR + 1, ind + xJLbQ * (x4KbQ ? 1 : xsLbQ), 1, 1);
                            } else {
                                ((LabelComponent)(object)copyOfRowTitle).SetCellIndex(0, depthH_NPR + 1, ind, 1, 1);
                            }
                            ind++;
                            copyOfRowTitle.setTop(t);
                            // With xcMbQ, sub-row titles move right by every level's growth except
                            // the last slot, which is the child column's own growth.
                            if (xcMbQ) {
                                q = xiMbQ.size() - 1;
                                copyOfRowTitle.setLeft(copyOfRowTitle.getLeft() + xjMbQ - xiMbQ.@get(q));
                            }
                            tablizedRowHeaderGroup.push(copyOfRowTitle);
                            // Titles of the first xJLbQ rows are also copied into copyRowTitle_F1
                            // so they repeat on later pages.
                            if (xeLbQ && rowStartInd < xJLbQ) {
                                copyRowTitle_F1.push(copyOfRowTitle.copyMe());
                            }
                            t += _childN.XTabq().getHeight();
                        }
                    }
                }
                prtV.push(tablizedRowHeaderGroup);
                // xuLbQ gets a group only for pages where cells were copied, so it can hold fewer
                // entries than prtV.
                if (tablizedRowHeaderGroupTree.size() > 0) {
                    xuLbQ.push(tablizedRowHeaderGroupTree);
                }
            }
        } while (true);
        // prtV holds one group per page, including an empty one for a skipped first page.
        return prtV;
    }
}
