/*
 * Splits a crosstab's column headers into groups that each fit one page area, and positions copies
 * of the header components for each group. The groups then combine with the row groups into a page
 * set. makeColTitle moves the shared cursor x5LbQ through the column nodes in xXLbQ and asks
 * getColCount how many columns fit the current area. It records each group's column count in xZLbQ
 * and the group's repeated cell copies in xvLbQ. resetAllParentWidth clears parent header sizes
 * before each group so addParentWidth can rebuild them, and getRowCount does for rows what
 * getColCount does for columns. makeCommonValues fills xwLbQ, and makePageSet runs makePage for
 * every pair of row group and column group, carrying the page count through x4LbQ.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

partial class CrosstabComponent : OZContainer
{
    /// <summary>
    /// Returns one list of positioned header copies per column group. Each pass of the outer loop
    /// fills one group starting at x5LbQ, and the loop ends once x5LbQ reaches x3LbQ. The first
    /// entry of xXLbQ is read before the loop, so the column list must not be empty.
    /// </summary>
    private OZList<OZList<OZCBaseComponent>> makeColTitle(ChatTree pColTree, int totalDepthW, int totalDepthH, int maxDepthH)
    {
        // x5LbQ is the column cursor shared with getColCount's start argument and the xVLbQ index
        // arithmetic, so it has to start at zero here.
        x5LbQ = 0;
        OZCBaseComponent child;
        OZCBaseComponent childR;
        OZXCrossNode header;
        int iCellCount;
        OZList<OZList<OZCBaseComponent>> headers = new OZList<OZList<OZCBaseComponent>>();
        OZList<OZCBaseComponent> repeatTitles = new OZList<OZCBaseComponent>();
        // Gets one list of cell copies for each group that produced any, and only when xeLbQ is
        // set.
        xvLbQ = new OZList<OZList<OZCBaseComponent>>();
        double sumChild;
        int nH;
        bool bEndCol = false;
        bool bNoFirst = false;

        // width is the number of grid columns one header occupies: xsLbQ when x4KbQ puts sub-cells
        // side by side, otherwise 1.
        int width = 1;
        if( x4KbQ )
        {
            //Group
            width = xsLbQ;
        }

        header = xXLbQ.get( x5LbQ ); //ptrCols[0];
        // start keeps the depth of the first column node. The extra sub-column title row added
        // under xNLbQ uses start + 1 as its grid row.
        int start = header.X1abq(); // getRowCol();
        OZLimit rect = new OZLimit();
        // nWidthCol sums maxRows cells from xVLbQ for each of the first xKLbQ columns; xVLbQ
        // stores xsLbQ cells per column. With xKLbQ 2, maxRows 3 and every cell 20 wide, nWidthCol
        // is 120, so later groups start 120 further right when xeLbQ is set.
        double nWidthCol = 0;
        int maxRows = x4KbQ ? xsLbQ : 1;
        for( int i = 0; i < xKLbQ; i++ )
        {
            for( int j = 0; j < maxRows; j++ )
            {
                childR = xVLbQ.GetAt( xsLbQ * i + j );
                nWidthCol += childR.getWidth();
            }
        }

        while( true )
        {
            // The first group uses the xLLbQ area, with xRLbQ as its left edge. Later groups use
            // xLLbQ's vertical span when xTLbQ is set and the xMLbQ area otherwise. While bNoFirst
            // is set, the group that would have come first falls through to the xMLbQ area.
            if( x5LbQ == 0 && !bNoFirst )
            {
                rect.setTop( xLLbQ.getTop() );
                rect.setBottom( xLLbQ.Xkabq() ); // SetBottom();
                rect.setLeft( xRLbQ );
                rect.setRight( xLLbQ.Xoabq() ); // right();
            }
            else if( xTLbQ && !bNoFirst )
            {
                rect.setTop( xLLbQ.getTop() );
                rect.setBottom( xLLbQ.Xkabq() ); // SetBottom();
                if( xeLbQ )
                {
                    // Later groups are shifted right by xRLbQ plus nWidthCol, which leaves room
                    // for the repeated titles placed at the start of those groups.
                    rect.setLeft( xMLbQ.getLeft() + xRLbQ + nWidthCol );
                }
                else
                {
                    rect.setLeft( xMLbQ.getLeft() );
                }
                rect.setRight( xLLbQ.Xoabq() ); // right();
            }
            else
            {
                rect.setTop( xMLbQ.getTop() );
                rect.setBottom( xMLbQ.Xkabq() ); // SetBottom();
                if( xeLbQ )
                {
                    rect.setLeft( xMLbQ.getLeft() + xRLbQ + nWidthCol );
                }
                else
                {
                    rect.setLeft( xMLbQ.getLeft() );
                }
                rect.setRight( xMLbQ.Xoabq() ); // right();
            }
            // This is the loop's only exit, reached once every column in xXLbQ has been taken into
            // some group.
            if( x5LbQ >= x3LbQ )
                break;

            // nH marks the first column of this group. x5LbQ - nH is a column's offset within the
            // group, and at the end of the group it is the group's column count.
            nH = x5LbQ;

            OZList<OZCBaseComponent> titles = new OZList<OZCBaseComponent>();
            OZList<OZCBaseComponent> rowGroups = new OZList<OZCBaseComponent>();
            // Clears the sizes of the nodes under pColTree.Xdnbq() so that addParentWidth only
            // accumulates this group's columns.
            header = pColTree.Xdnbq();
            resetAllParentWidth( header );
            // sumChild is the running right edge of the group's columns, starting at the area's
            // left.
            sumChild = rect.getLeft();

            // Get Set Col Count
            if( x5LbQ == 0 || xTLbQ )
            {
                if( !bNoFirst )
                {
                    iCellCount = getColCount( x5LbQ, (rect.getWidth() - xLLbQ.getLeft()), false );
                }
                else
                {
                    iCellCount = getColCount( x5LbQ, rect.getWidth() );
                }
            }
            else
            {
                iCellCount = getColCount( x5LbQ, rect.getWidth() );
            }

            //  overs a page
            bool bForce = false;
            // Handles the case where no column fits. On the very first group, bForce produces an
            // empty group so the columns restart on the next area. Otherwise one column is placed
            // anyway, so the cursor still advances.
            if( iCellCount == 0 )
            {
                if( x5LbQ == 0 && !bNoFirst )
                {
                    bForce = true; // first 0 -> force output
                }
                iCellCount = 1;
            }

            // first makes sure repeatTitles are added only once per later group, before its first
            // column.
            bool first = true;

            for( int j = 0; j < iCellCount; j++ )
            {
                // Layout aborts with OZBindStoppedException as soon as xmjbQ.xKVbQ is set.
                if( xmjbQ.xKVbQ )
                {
                    throw new OZBindStoppedException();
                }
                bEndCol = false;
                header = xXLbQ.get( x5LbQ );
                sumChild += header.getWidth();
                // On the first area, a leading column wider than xLLbQ's width minus xRLbQ cannot
                // fit. The group is then recorded as empty, a count of 0 goes to xZLbQ, and
                // bNoFirst moves those columns to the next area without advancing x5LbQ.
                if( bForce || ( !bNoFirst && x5LbQ == 0 && header.getWidth() > xLLbQ.getWidth() - xRLbQ ) )
                {
                    // Too wide Column Header
                    bNoFirst = true;
                    xZLbQ.push( 0 );
                    break;
                }
                bNoFirst = false;
                // Each header is laid out on the component returned by copyMe, with xncbQ as its
                // owner.
                child = header.XTabq().copyMe();
                child.setOwner( xncbQ );
                // Adds this column's width to its parent nodes for grid column (x5LbQ - nH) *
                // width + totalDepthW.
                header.addParentWidth( header.getWidth(), (x5LbQ - nH) * width + totalDepthW, width );
                // Groups after the first begin with the titles repeated from the first group.
                if( xeLbQ && nH > 0 )
				{
					if(first && repeatTitles.size()>0)
					{
                        titles.Append(repeatTitles);
						first = false;
					}
				}
                if( !header.X4abq() )
                {
                    // The left edge is right-aligned to sumChild. The xjMbQ offset applies to the
                    // first group when xcMbQ is set and to every group when xeLbQ is set;
                    // getColCount subtracts the same xjMbQ from the available width when xcMbQ is
                    // set.
                    if( (xcMbQ && headers.size() == 0) || xeLbQ )
                    {
                        child.setLeft( sumChild - child.getWidth() + xjMbQ );
                    }
                    else
                    {
                        child.setLeft( sumChild - child.getWidth() );
                    }
                    // On later groups the grid column shifts by xKLbQ * maxRows to leave the
                    // repeated columns in front. When XUabq() is 1 the title spans one row.
                    // Otherwise it spans from its own depth down to maxDepthH, so depth 1 with
                    // maxDepthH 3 spans 2 rows.
                    if( header.XUabq() == 1 ) //isBindTitleCopy() )
                    {
                        ((OZCrossTabShape)child).setCaption2( header.XSabq() );
                        if( nH > 0 )
                        {
                            ((LabelComponent)child).SetCellIndex( 0, (x5LbQ - nH) * width + totalDepthW + xKLbQ * maxRows, header.X1abq(), width, 1 );
                        }
                        else
                        {
                            ((LabelComponent)child).SetCellIndex( 0, (x5LbQ - nH) * width + totalDepthW, header.X1abq(), width, 1 );
                        }
                    }
                    else
                    {
                        ( (LabelComponent)child ).setBindCaption();
                        int temp = header.X1abq(); // getRowCol()
                        if( nH > 0 )
                        {
                            ( (LabelComponent)child ).SetCellIndex( 0, (x5LbQ - nH) * width + totalDepthW + xKLbQ * maxRows, temp, width, maxDepthH - temp );
                        }
                        else
                        {
                            ( (LabelComponent)child ).SetCellIndex( 0, (x5LbQ - nH) * width + totalDepthW, temp, width, maxDepthH - temp );
                        }
                    }
                    // With xaMbQ set, a header whose getNPHeight result exceeds its height grows
                    // upward. Its top moves up by the difference, and the cell info's xKubQ is
                    // reduced and xMubQ increased by nCHCount.
                    if( xaMbQ ) //isNowrap() )
                    {
                        int nCHCount = 0;
                        double nWork2 = OZXCrossNode.getNPHeight( header, header.getHeight(), ref nCHCount );
                        if( nWork2 > header.getHeight() )
                        {
                            child.setTop( child.getTop() - nWork2 + header.getHeight() );
                            child.setHeight( nWork2 );
                            ( (LabelComponent)child ).XVbbq().xKubQ -= nCHCount;
                            ( (LabelComponent)child ).XVbbq().xMubQ += nCHCount;
                        }
                    }
                    titles.push( child );
                    // On the first group, the titles collected up to the xKLbQ-th column are
                    // appended to repeatTitles for use by later groups.
                    if( xeLbQ && nH == 0 && ( xKLbQ - 1 ) == j && titles.size() > 0 )
					{
						repeatTitles.Append(titles);
					}
                }
                // With xeLbQ set, this column's cells are copied for each of the xJLbQ rows. xVLbQ
                // holds xsLbQ cells per column and x3LbQ columns per row, so with x3LbQ 4 and
                // xsLbQ 2, row 1, column 3, cell 1 is entry 4*2*1 + 2*3 + 1 = 15.
                if( xeLbQ )
                {
                    double nMultiHeight = 0;
                    for( int k = 0; k < xJLbQ; k++ )
                    {
                        // Despite its name, top holds a horizontal position: the column's left
                        // edge without xjMbQ.
                        double top = sumChild - child.getWidth();
                        for( int l = 0; l < xsLbQ; l++ )
                        {
                            childR = xVLbQ.GetAt( x3LbQ * xsLbQ * k + xsLbQ * x5LbQ + l ).copyMe();
                            childR.setOwner( xncbQ );
                            // Side-by-side layout. Each sub-cell takes its own grid column and
                            // advances top by its width. The first row sits at xSLbQ, and each
                            // later row sits below the previous row's last sub-cell.
                            if( x4KbQ )
                            {
                                childR.setLeft( top );
                                top += childR.getWidth();
                                if( k > 0 )
                                    childR.setTop( nMultiHeight );
                                else
                                    childR.setTop( xSLbQ );
                                if( l == xsLbQ - 1 )
                                {
                                    nMultiHeight = childR.getTop() + childR.getHeight();
                                }
                                if( nH > 0 )
                                {
                                    ( (LabelComponent)childR ).SetCellIndex( 0, totalDepthW + (x5LbQ - nH) * xsLbQ + xKLbQ * xsLbQ + l, k + totalDepthH, 1, 1 );
                                }
                                else
                                {
                                    ( (LabelComponent)childR ).SetCellIndex( 0, totalDepthW + (x5LbQ - nH) * xsLbQ + l, k + totalDepthH, 1, 1 );
                                }
                            }
                            else
                            {
                                // Stacked layout. Sub-cells share the column's left edge and take
                                // consecutive grid rows k * xsLbQ + totalDepthH + l. In rows after
                                // the first, each cell is placed below the previous one.
                                childR.setLeft( top );
                                if( k > 0 )
                                    childR.setTop( nMultiHeight );
                                nMultiHeight = childR.getTop() + childR.getHeight();
                                if( nH > 0 )
                                {
                                    ( (LabelComponent)childR ).SetCellIndex( 0, totalDepthW + (x5LbQ - nH) + xKLbQ * maxRows, (k * xsLbQ + totalDepthH + l), 1, 1 );
                                }
                                else
                                {
                                    ( (LabelComponent)childR ).SetCellIndex( 0, totalDepthW + (x5LbQ - nH) * maxRows, (k * xsLbQ + totalDepthH + l), 1, 1 );
                                }
                            }
                            rowGroups.push( childR );
                        }
                    }
                }

                // The cursor advances before the parent drawing below, so the xKLbQ >= x5LbQ test
                // already counts this column.
                x5LbQ++;
                // A column flagged X5abq that is not the last one planned for the group draws its
                // parents through colDrawParent. A true result ends the group before iCellCount
                // columns are placed.
                if( header.X5abq() && j < ( iCellCount - 1 ) )
                {
                    if( ( xcMbQ && headers.size() == 0 ) || xeLbQ )
                    {
                        if( nH > 0 )
                            bEndCol = header.colDrawParent( rect, sumChild + xjMbQ, titles, xULbQ, xaMbQ, x4KbQ ? width : 1, xKLbQ );
                        else
                            bEndCol = header.colDrawParent( rect, sumChild + xjMbQ, titles, xULbQ, xaMbQ );
                        // While the group is still within the first xKLbQ columns, the parents are
                        // also drawn into repeatTitles.
                        if( xeLbQ && xKLbQ >= x5LbQ )
                            bEndCol = header.colDrawParent( rect, sumChild + xjMbQ, repeatTitles, xULbQ, xaMbQ );
                    }
                    else
                    {
                        bEndCol = header.colDrawParent( rect, sumChild, titles, xULbQ, xaMbQ );
                    }
                }
                if( bEndCol )
                    break;
            }

            // An empty group from the too-wide case is stored without parents or a new count,
            // since 0 was already pushed to xZLbQ.
            if( bNoFirst )
            {
                headers.push( titles );
            }
            else
            {
                // Draws the parents still open at the end of the group, then records the group's
                // column count.
                if( ( xcMbQ && headers.size() == 0 ) || xeLbQ )
                {
                    header.colDrawAllParent( rect, sumChild + xjMbQ, titles, xaMbQ, x4KbQ ? width : 1, nH > 0 ? xKLbQ : 0 );
                }
                else
                {
                    header.colDrawAllParent( rect, sumChild, titles, xaMbQ );
                }
                xZLbQ.push( x5LbQ - nH );

                // With xNLbQ and x4KbQ set, the child nodes of each column in the group become one
                // more title row at start + 1. Each child takes the next grid column and is placed
                // left to right by its component's width.
                if( xNLbQ && x4KbQ )
                {
                    sumChild = rect.getLeft();
                    int virtualCol = totalDepthW;
                    for( ; nH < x5LbQ; nH++ )
                    {
                        header = xXLbQ.get( nH ); // ptrCols[nH];
                        OZList<OZXCrossNode> cols = header.XOabq();
                        for( int l = 0; l < xsLbQ; l++ )
                        {
                            header = cols.get( l );
                            child = header.XTabq().copyMe();
                            child.setOwner( xncbQ );
                            if( ( xcMbQ && headers.size() == 0 ) || xeLbQ )
                            {
                                child.setLeft( sumChild + xjMbQ );
                            }
                            else
                            {
                                child.setLeft( sumChild );
                            }
                            ( (LabelComponent)child ).setBindCaption();
                            // When nH exceeds both xKLbQ and iCellCount, the grid column shifts by
                            // xKLbQ * maxRows. Children of the first xKLbQ columns are also copied
                            // into repeatTitles.
                            if( xeLbQ && nH > xKLbQ && nH > iCellCount )
                                ( (LabelComponent)child ).SetCellIndex( 0, virtualCol + xKLbQ * maxRows, start + 1, 1, 1 );
                            else
                                ( (LabelComponent)child ).SetCellIndex( 0, virtualCol, start + 1, 1, 1 );
                            ++virtualCol;
                            titles.push( child );
                            if( xeLbQ && nH < xKLbQ )
                                repeatTitles.push( child.copyMe() );
                            sumChild += header.XTabq().getWidth();
                        }
                    }
                }


                headers.push( titles );
                if( rowGroups.size() > 0 )
                    xvLbQ.push( rowGroups );
            }
        }

        return headers;
    }

    /// <summary>
    /// Fills xwLbQ with copies of the xVLbQ cells for the first xKLbQ columns across all xJLbQ
    /// rows. It returns without change unless xeLbQ is set and xJLbQ or xKLbQ is nonzero.
    /// </summary>
    private void makeCommonValues( int totalDepthW, int totalDepthH )
    {
        if( !xeLbQ || ( xJLbQ == 0 && xKLbQ == 0 ) )
        {
            return;
        }

        xwLbQ = new OZList<OZCBaseComponent>();

        OZCBaseComponent rowH;
        // top tracks the bottom of the previous row and starts at xSLbQ. left restarts at 0 for
        // each row, and cells in the first column keep their template left.
        double top = xSLbQ;

        for( int i = 0; i < xJLbQ; i++ )
        {
            double left = 0;
            for( int j = 0; j < xKLbQ; j++ )
            {
                double maxW = 0;
                for( int k = 0; k < xsLbQ; k++ )
                {
                    rowH = xVLbQ.GetAt( x3LbQ * xsLbQ * i + xsLbQ * j + k ).copyMe();
                    rowH.setOwner( xncbQ );
                    // Side-by-side layout. Sub-cells follow each other left to right on grid
                    // columns j * xsLbQ + totalDepthW + k. The row's bottom is taken from the last
                    // sub-cell of its last column.
                    if( x4KbQ )
                    {
                        if( j > 0 )
                            rowH.setLeft( left );
                        left = rowH.getLeft() + rowH.getWidth();
                        if( i > 0 )
                            rowH.setTop( top );
                        if( j == ( xKLbQ - 1 ) && k == ( xsLbQ - 1 ) )
                        {
                            top = rowH.getTop() + rowH.getHeight();
                        }
                        ( (LabelComponent)rowH ).SetCellIndex( 0, j * xsLbQ + totalDepthW + k, i + totalDepthH, 1, 1 );
                    }
                    else
                    {
                        // Stacked layout. left advances only after a column's last sub-cell. In
                        // rows after the first, maxW sums heights so each sub-cell goes below the
                        // one before, on grid rows i * xsLbQ + totalDepthH + k.
                        if( j > 0 )
                            rowH.setLeft( left );
                        if( k == ( xsLbQ - 1 ) )
                        {
                            left = rowH.getLeft() + rowH.getWidth();
                        }
                        if( i > 0 )
                        {
                            rowH.setTop( maxW + top );
                            maxW += rowH.getHeight();
                        }
                        if( j == ( xKLbQ - 1 ) && k == ( xsLbQ - 1 ) )
                        {
                            top = rowH.getTop() + rowH.getHeight();
                        }
                        ( (LabelComponent)rowH ).SetCellIndex( 0, j + totalDepthW, i * xsLbQ + totalDepthH + k, 1, 1 );
                    }
                    xwLbQ.push( rowH );
                }
            }
        }
    }


    /// <summary>
    /// Recursively zeroes the height of each child reached through XOabq and resets its cell info:
    /// xNubQ becomes -1, and xKubQ and xMubQ become 0. A child where X6abq() is true is skipped
    /// along with its subtree.
    /// </summary>
    private void resetAllParentHeight( OZXCrossNode parent )
    {
        OZXCrossNode child;
        OZTableCellInfo label;
        OZList<OZXCrossNode> coordinates = parent.XOabq();
        for( int i = 0; i < coordinates.size(); i++ )
        {
            child = coordinates.get( i );
            if( !child.X6abq() )
            {
                child.setHeight( 0 );
                label = child.XTabq().XVbbq();
                if( label != null )
                {
                    label.xNubQ = -1;
                    label.xKubQ = 0;
                    label.xMubQ = 0;
                }
                resetAllParentHeight( child );
            }
        }
    }
    /// <summary>
    /// Counterpart for widths, called by makeColTitle before each group. It zeroes width and clears
    /// xJubQ and xLubQ.
    /// </summary>
    private void resetAllParentWidth( OZXCrossNode parent )
    {
        OZXCrossNode child;
        OZTableCellInfo label;
        OZList<OZXCrossNode> coordinates = parent.XOabq();
        for( int i = 0; i < coordinates.size(); i++ )
        {
            child = coordinates.get( i );
            if( !child.X6abq() )
            {
                child.setWidth( 0 );
                label = child.XTabq().XVbbq();
                if( label != null )
                {
                    label.xNubQ = -1;
                    label.xJubQ = 0;
                    label.xLubQ = 0;
                }
                resetAllParentWidth( child );
            }
        }
    }

    /// <summary>
    /// Uses the default in which an oversized first block still counts as its first row.
    /// </summary>
    private int getRowCount( int start, double remain )
    {
        return getRowCount( start, remain, true );
    }
    /// <summary>
    /// Counts the rows from start that fit in remain, using the same block logic as getColCount but
    /// over xWLbQ, heights and x2LbQ.
    /// </summary>
    private int getRowCount( int start, double remain, bool bNoFirstPage )
    {
        OZXCrossNode wH;
        int count = 0;
        int prog = 0;
        while( start < x2LbQ )
        {
            // When x6LbQ is set and x8LbQ is not, exactly one row is taken regardless of its
            // height.
            if( x6LbQ && !x8LbQ )
            {
                count++;
                break;
            }
            wH = xWLbQ.get( start ); //ptrRows[ start ];
            double nRow = wH.XTabq().getHeight();
            int span = 1;
            int lastDepth = -1;
            OZXCrossNode backChain = wH;
            // Walks up through XDYq until it reaches a node flagged X2abq, whose depth becomes
            // lastDepth, or a node flagged X7abq, which leaves the row as a block of one.
            while( true )
            {
                if( backChain.X2abq() )
                {
                    lastDepth = backChain.X1abq();
                    break;
                }
                else if( backChain.X7abq() )
                {
                    break;
                }
                else
                {
                    backChain = backChain.XDYq();
                }
            }
            double h = nRow;
            while( ( lastDepth > -1 ) && ( xWLbQ.GetSize() > start + span ) )
            {
                OZXCrossNode row = xWLbQ.GetAt( start + span ); // ptrRows[ start + span ];
                double nNextRow = row.XTabq().getHeight();
                int nNextDepth = -1;
                while( true )
                {
                    nNextDepth = row.X1abq();
                    if( nNextDepth == lastDepth || row.X7abq() )
                        break;
                    row = row.XDYq();
                }

                // The next row's ancestor at lastDepth is a different node, so the block ends
                // here.
                if( row != backChain )
                {
                    break;
                }
                h += nNextRow;
                // Only the first block can end the count this way. It returns span or 0, depending
                // on bNoFirstPage.
                if( h > remain && prog == 0 )	// just have fields
                {
                    return bNoFirstPage ? span : 0;
                }

                span++;
            }
            if( nRow < h )
                nRow = h;
            if( nRow > remain )
                break; // too wide height
            remain -= nRow; // rest length
            count += span;
            start += span;
            prog++;
        }
        return count;
    }

    private int getColCount( int start, double remain )
    {
        return getColCount( start, remain, true );
    }
    /// <summary>
    /// Packs column blocks into remain from left to right and returns how many columns fit. With
    /// remain 100 and widths 30, 40, 50 with no shared ancestor: 30 leaves 70, 40 leaves 30, and 50
    /// does not fit, giving 2. If the first two share an ancestor and remain is 50, their sum of 70
    /// overflows on the first block, giving 1 with bNoFirstPage true and 0 with false.
    /// </summary>
    private int getColCount( int start, double remain, bool bNoFirstPage )
    {
        // Reserves xjMbQ, the offset makeColTitle adds to title lefts.
        if( xcMbQ )
            remain -= xjMbQ;
        OZXCrossNode hC;
        int count = 0;
        int prog = 0;
        while( start < x3LbQ )
        {
            // With x6LbQ and x8LbQ both set, exactly one column is taken.
            if( x6LbQ && x8LbQ )
            {
                count++;
                break;
            }
            hC = xXLbQ.get( start ); // ptrCols[ start ];
            double nCol = hC.XTabq().getWidth();
            int span = 1;
            int lastDepth = -1;
            OZXCrossNode backChain = hC;
            while( true )
            {
                if( backChain.X2abq() )
                {
                    lastDepth = backChain.X1abq();
                    break;
                }
                else if( backChain.X7abq() )
                {
                    break;
                }
                else
                {
                    backChain = backChain.XDYq();
                }
            }
            double w = nCol;
            // Extends the block while the next column's ancestor at lastDepth is backChain. A
            // column whose chain reaches an X7abq node first ends the block.
            while( ( lastDepth > -1 ) && ( xXLbQ.GetSize() > start + span ) )
            {
                OZXCrossNode col = xXLbQ.GetAt( start + span ); // ptrCols[ start + span ];
                double nNextCol = col.XTabq().getWidth();
                int nNextDepth = -1;
                while( true )
                {
                    nNextDepth = col.X1abq();
                    if( nNextDepth == lastDepth || col.X7abq() )
                        break;
                    col = col.XDYq();
                }

                if( col != backChain )
                {
                    break;
                }
                w += nNextCol;
                if( w > remain && prog == 0 )	// just have fields
                {
                    return bNoFirstPage ? span : 0;
                }

                span++;
            }
            // nCol becomes the block's total width. A block that does not fit ends the count, so
            // later blocks are never split.
            if( nCol < w )
                nCol = w;
            if( nCol > remain )
                break; // too wide height
            remain -= nCol; // rest length
            count += span;
            start += span;
            prog++;
        }
        return count;
    }

    /// <summary>
    /// For each row group, calls makePage once per column group and pushes that row group's
    /// collected children into xtLbQ.
    /// </summary>
    private void makePageSet( int totalDepthW, int totalDepthH, OZList<OZList<OZCBaseComponent>> rowTitles, OZList<OZList<OZCBaseComponent>> colTitles )
    {
        int pageCount = 0;
        xtLbQ = new OZList<OZList<OZList<OZCBaseComponent>>>();
        x4LbQ = 0;
        OZList<OZList<OZCBaseComponent>> childs;
        zWuZ lastPage = new zWuZ();
        // lowerPages keeps, per column group, the lastPage that makePage returned for the previous
        // row group.
        OZList<zWuZ> lowerPages = new OZList<zWuZ>( colTitles.size() );
        for( int i = 0; i < rowTitles.size(); i++ )
        {
            childs = new OZList<OZList<OZCBaseComponent>>();
            // The column cursor restarts for each row group.
            x5LbQ = 0;
            int groupCol;
            for( groupCol = 0; groupCol < colTitles.size(); groupCol++ )
            {
                // Every column group in a row starts from the same pageCount. After the row,
                // pageCount takes the x4LbQ left by the last makePage.
                x4LbQ = pageCount;
                if( i == 0 )
                {
                    // The first row group has no page above it, so makePage gets null.
                    lastPage = null;
                }
                else
                {
                    lastPage = lowerPages.get( groupCol );
                }
                makePage( i, groupCol, childs, totalDepthW, totalDepthH, rowTitles, colTitles, ref lastPage );
                lowerPages.set( groupCol, lastPage );
            }
            pageCount = x4LbQ;
            xtLbQ.push( childs );
        }
    }
}
